/*
 * Declares a service-inspection-type index contract with no members of its own, and a collection
 * contract that carries an Int32 InspectionType.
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
	public interface IServiceInspectionTypeIndexBase : IComponent
	{
	}

	public interface IServiceInspectionTypeIndex : IServiceInspectionTypeIndexBase
	{
	}

	public interface IServiceInspectionTypeIndexCollectionBase : IComponentCollection
	{
		/// <summary>
		/// IRoadwayServiceInspectionCollectionBase and
		/// IRWServiceInspectionTypeObservationCollectionBase declare an int InspectionType with the
		/// same name and type.
		/// </summary>
		System.Int32 InspectionType { get; set; }
	}

	public interface IServiceInspectionTypeIndexCollection : IServiceInspectionTypeIndexCollectionBase
	{
	}
}
