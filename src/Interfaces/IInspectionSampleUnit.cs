/*
 * Declares an inspection sample unit identified by an int key, and a collection contract carrying
 * an int InspectionKey that the item interface does not expose.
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
	public interface IInspectionSampleUnitBase : IComponent
	{
		int InspectionSampleUnitKey { get; set; }
	}

	public interface IInspectionSampleUnit : IInspectionSampleUnitBase
	{
	}

	public interface IInspectionSampleUnitCollectionBase : IComponentCollection
	{
		/// <summary>
		/// IRWServiceInspectionObservationCollectionBase also declares an int InspectionKey.
		/// </summary>
		int InspectionKey { get; set; }
	}

	public interface IInspectionSampleUnitCollection : IInspectionSampleUnitCollectionBase
	{
	}
}
