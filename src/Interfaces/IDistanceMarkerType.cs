/*
 * Describes a distance-marker type with an int key, and a collection of them that carries an int
 * RoadwayType; the item interface itself has no roadway-type member.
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
	public interface IDistanceMarkerTypeBase : IComponent
	{
		/// <summary>
		/// This key is the only member the Base interface adds to IComponent.
		/// </summary>
		int DistMarkTypeKey { get; set; }
	}

	public interface IDistanceMarkerType : IDistanceMarkerTypeBase
	{
	}

	public interface IDistanceMarkerTypeCollectionBase : IComponentCollection
	{
		int RoadwayType { get; set; }
	}

	public interface IDistanceMarkerTypeCollection : IDistanceMarkerTypeCollectionBase
	{
	}
}
