/*
 * Describes a service-inspection observation identified by an int key. Its collection contract
 * carries four ints, ROWP, severity, definition and inspection key, and none of these appear on
 * the item interface.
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
	public interface IRWServiceInspectionObservationBase : IComponent
	{
		int ObservationKey { get; set; }
	}

	public interface IRWServiceInspectionObservation : IRWServiceInspectionObservationBase
	{
	}

	public interface IRWServiceInspectionObservationCollectionBase : IComponentCollection
	{
		/// <summary>
		/// ROWP is an int here, but IRoadwayROWPBase declares ROWP as a string and keeps a separate
		/// int ROWPKey.
		/// </summary>
		int ROWP { get; set; }
		int ObservationSeverity { get; set; }
		int ObservationDefinition { get; set; }
		int InspectionKey { get; set; }
	}

	public interface IRWServiceInspectionObservationCollection : IRWServiceInspectionObservationCollectionBase
	{
	}
}
