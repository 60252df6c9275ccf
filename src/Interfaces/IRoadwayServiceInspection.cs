/*
 * Describes a roadway service inspection identified by an int number. Its collection contract
 * carries asset and inspection-type ints and an AutoLoad flag, and IRoadway.ServiceInspections
 * returns this collection type.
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
	public interface IRoadwayServiceInspectionBase : IComponent
	{
		int InspectionNumber { get; set; }
	}

	public interface IRoadwayServiceInspection : IRoadwayServiceInspectionBase
	{
	}

	public interface IRoadwayServiceInspectionCollectionBase : IComponentCollection
	{
		int Asset { get; set; }
		int InspectionType { get; set; }
		/// <summary>
		/// AutoLoad is the only bool declared on the collection contracts in this namespace.
		/// </summary>
		bool AutoLoad { get; set; }
	}

	public interface IRoadwayServiceInspectionCollection : IRoadwayServiceInspectionCollectionBase
	{
	}
}
