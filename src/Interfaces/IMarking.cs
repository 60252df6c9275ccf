/*
 * Describes a roadway marking with an int key, a read-only collection of its attachments, its
 * roadway as an IAsset and its definition as an IMarkingType. The collection contract holds the
 * roadway as an int.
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
	public interface IMarkingBase : IComponent
	{
		int RoadwayMarkingKey { get; set; }
		IMarkingAttachmentCollection RoadwayMarkingAttachments { get; }
		/// <summary>
		/// Roadway is typed as IAsset here, while IAttachedDistanceMarker uses the narrower
		/// IRoadway.
		/// </summary>
		Welririx.AssetManagement.IAsset Roadway { get; set; }
		IMarkingType MarkingDefinition { get; set; }
	}

	public interface IMarking : IMarkingBase
	{
	}

	public interface IMarkingCollectionBase : IComponentCollection
	{
		int Roadway { get; set; }
	}

	public interface IMarkingCollection : IMarkingCollectionBase
	{
	}
}
