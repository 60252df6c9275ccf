/*
 * Defines the roadway contract as an extension of IAsset rather than IComponent. The Base
 * interface holds version, currency and expiry fields, start and length values in both meters and
 * feet, from and to directions, a roadway type and a budget. The derived interface adds an expiry
 * time and methods that return the roadway's child collections.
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
	public interface IRoadwayBase : IAsset
	{
		string ExpiredBy { get; set; }
		IAsset Asset { get; }
		short Version { get; set; }
		IDirection ToDirection { get; set; }
		double StartDistanceMeters { get; set; }
		double StartDistanceFeet { get; set; }
		/// <summary>
		/// Length and start values are kept as separate meter and foot properties, and this
		/// contract does not link the two units.
		/// </summary>
		double RoadwayLengthInMeters { get; set; }
		double RoadwayLengthInFeet { get; set; }
		IRoadwayType RoadwayDefinition { get; set; }
		bool IsCurrent { get; set; }
		IDirection FromDirection { get; set; }
		IBudgetNumber Budget { get; set; }
	}

	public interface IRoadway : IRoadwayBase
	{
		IRoadwayServiceInspectionCollection ServiceInspections { get; }
		/// <summary>
		/// Each child-collection method takes an EffectiveOnly flag; the interface does not say how
		/// implementations apply it.
		/// </summary>
		IRoadwayAssetCollection RoadwayAssets(bool EffectiveOnly);
		IMarkingCollection Markings(bool EffectiveOnly);
		ILaneCollection Lanes(bool EffectiveOnly);
		DateTime ExpireDateTime { get; set; }
		IElementCollection Elements(bool EffectiveOnly);
		IRWAttributeCollection Attributes(bool EffectiveOnly);
		IAttachedDistanceMarkerCollection AttachedDistanceMarkers(bool EffectiveOnly);
	}

	public interface IRoadwayCollectionBase : IComponentCollection
	{
	}

	public interface IRoadwayCollection : IRoadwayCollectionBase
	{
	}
}
