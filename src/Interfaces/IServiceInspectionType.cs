/*
 * Describes a service inspection type with an int key, a string name, a UsesComponents flag and an
 * ObservationSetting of type InspectionObservation; its collection contracts add no members.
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
	public interface IServiceInspectionTypeBase : IComponent
	{
		/// <summary>
		/// Boolean is the same type as bool.
		/// </summary>
		Boolean UsesComponents { get; set; }
		InspectionObservation ObservationSetting { get; set; }
		int InspectionTypeKey { get; set; }
		string InspectionType { get; set; }
	}

	public interface IServiceInspectionType : IServiceInspectionTypeBase
	{
	}

	public interface IServiceInspectionTypeCollectionBase : IComponentCollection
	{
	}

	public interface IServiceInspectionTypeCollection : IServiceInspectionTypeCollectionBase
	{
	}
}
