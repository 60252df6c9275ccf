/*
 * Describes an observation severity with an int key; its collection contract carries an int
 * ObservationDefinitionKey, the same name the observation-definition contract uses for its own
 * key.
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
	public interface IRWServiceInspectionTypeObSeverityBase : IComponent
	{
		/// <summary>
		/// IRWServiceInspectionObservationCollectionBase refers to a severity through its int
		/// ObservationSeverity member.
		/// </summary>
		int ObservationSeverityKey { get; set; }
	}

	public interface IRWServiceInspectionTypeObSeverity : IRWServiceInspectionTypeObSeverityBase
	{
	}

	public interface IRWServiceInspectionTypeObSeverityCollectionBase : IComponentCollection
	{
		int ObservationDefinitionKey { get; set; }
	}

	public interface IRWServiceInspectionTypeObSeverityCollection : IRWServiceInspectionTypeObSeverityCollectionBase
	{
	}
}
