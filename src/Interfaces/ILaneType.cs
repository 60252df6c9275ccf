/*
 * Describes a lane type bound to one IRoadwayType, carrying an int LaneKey and a detail page, with
 * a collection contract that holds the roadway type as an int.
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
	public interface ILaneTypeBase : IComponent
	{
		IRoadwayType RoadwayType { get; set; }
		/// <summary>
		/// ILane refers to this type through its LaneDefinition property.
		/// </summary>
		int LaneKey { get; set; }
		string DetailPage { get; set; }
	}

	public interface ILaneType : ILaneTypeBase
	{
	}

	public interface ILaneTypeCollectionBase : IComponentCollection
	{
		int RoadwayType { get; set; }
	}

	public interface ILaneTypeCollection : ILaneTypeCollectionBase
	{
	}
}
