/*
 * Describes a roadway lane that references its roadway as an IAsset and its definition as an
 * ILaneType, and exposes a read-only collection of its lane attachments.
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
	public interface ILaneBase : IComponent
	{
		IAsset Roadway { get; set; }
		ILaneType LaneDefinition { get; set; }
		int RoadwayLaneKey { get; set; }
		ILaneAttachmentCollection RoadwayLaneAttachments { get; }
	}

	public interface ILane : ILaneBase
	{
	}

	public interface ILaneCollectionBase : IComponentCollection
	{
	}

	public interface ILaneCollection : ILaneCollectionBase
	{
		/// <summary>
		/// Unlike IElementCollection and IMarkingCollection, the Roadway int is declared on the
		/// derived interface, not on the Base one, so a Base reference does not see it.
		/// </summary>
		int Roadway { get; set; }
	}
}
