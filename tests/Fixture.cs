using System;
using Welririx.Core;
using Xunit;
using GeneralAsset = Welririx.AssetManagement.Asset;
using GeneralAssetType = Welririx.AssetManagement.AssetType;

namespace Welririx.AssetManagement.Roadway.Tests
{
	/// <summary>Builds the records the tests run on, through the module's own classes.</summary>
	internal static class Fixture
	{
		internal static void Ok(Result r)
		{
			Assert.True(r.IsSuccess, r.ToString());
		}

		internal static Roadway NewRoadway(RoadwayType type, string id, double length, double start = 0)
		{
			Roadway rw = new Roadway();
			rw.ID = id;
			rw.RoadwayDefinition = type;
			rw.RoadwayLengthInFeet = length;
			rw.RoadwayLengthInMeters = length * 0.3048;
			rw.StartDistanceFeet = start;
			rw.StartDistanceMeters = start * 0.3048;
			Ok(rw.Add());
			return rw;
		}

		internal static Lane NewLane(Roadway rw, LaneType type, double from, double to)
		{
			Lane lane = new Lane();
			lane.LaneDefinition = type;
			lane.Roadway.AssetKey = rw.AssetKey;
			lane.FeetFromEntity = from;
			lane.FeetToEntity = to;
			lane.EffectiveDate = DateTime.Today;
			Ok(lane.Add());
			return lane;
		}

		internal static AttributeType NewNumberAttributeType(RoadwayType type, string code)
		{
			AttributeType a = new AttributeType { Code = code, RoadwayType = type, AttributeType = "NUMBER" };
			Ok(a.Add());
			return a;
		}

		internal static RWAttribute NewAttribute(Roadway rw, AttributeType type, double from, double to, double value)
		{
			RWAttribute a = new RWAttribute();
			a.AttributeDefinition = type;
			a.Roadway.AssetKey = rw.AssetKey;
			a.FeetFromEntity = from;
			a.FeetToEntity = to;
			a.FloatFieldValue = value;
			Ok(a.Add());
			return a;
		}

		internal static GeneralAsset NewGeneralAsset(int assetType, string id)
		{
			GeneralAssetType type = new GeneralAssetType();
			((Welririx.AssetManagement.IAssetTypeBase)type).AssetType = assetType;
			if (!type.CheckInDatabase().IsSuccess) Ok(type.Add());
			GeneralAsset asset = new GeneralAsset();
			asset.ID = id;
			((Welririx.AssetManagement.IAssetTypeBase)asset.AssetType).AssetType = assetType;
			Ok(asset.Add());
			return asset;
		}
	}
}
