/*
 * Describes an observation definition keyed by an int ObservationDefinitionKey, with a collection
 * contract that carries an Int32 InspectionType; the severity collection contract uses the same
 * key name.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;
using Welririx.Resources;

namespace Welririx.AssetManagement.Roadway
{
	public interface IRWServiceInspectionTypeObservationBase : IComponent
	{
		int ObservationDefinitionKey { get; set; }
	}

	public interface IRWServiceInspectionTypeObservation : IRWServiceInspectionTypeObservationBase
	{
	}

	public interface IRWServiceInspectionTypeObservationCollectionBase : IComponentCollection
	{
		/// <summary>
		/// System.Int32 is int, the same type IRoadwayServiceInspectionCollectionBase uses for its
		/// InspectionType.
		/// </summary>
		System.Int32 InspectionType { get; set; }
	}

	public interface IRWServiceInspectionTypeObservationCollection : IRWServiceInspectionTypeObservationCollectionBase
	{
	}
}
