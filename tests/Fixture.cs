/*
 * Every record is added through Ok, so a failed setup step stops the test and shows its messages.
 * NewScenario builds one roadway with directions and left and right positions. It also builds one
 * each of lane, element, marking, attribute, asset, distance marker, inspection, index history,
 * group item, address, inspection schedule and maintenance schedule, all over the same from..to
 * span in feet and meters. Reload gives a copy read by key, for checking what a change left in
 * storage.
 */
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
		/// <summary>
		/// The Result's text becomes the assertion message, so a failed step reports its own
		/// messages.
		/// </summary>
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
			// Meters are derived at 0.3048 per foot, so a 1000 ft roadway is stored as 304.8 m.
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
			// The lane is attached by setting the key on its Roadway reference, not by assigning
			// the roadway object.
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

		/// <summary>A roadway with one record of each kind kept along it.</summary>
		internal class Scenario
		{
			internal Roadway Roadway;
			internal Lane Lane;
			internal Element Element;
			internal Marking Marking;
			internal RWAttribute Attribute;
			internal RoadwayAsset Asset;
			internal AttachedDistanceMarker Marker;
			internal RoadwayServiceInspection Inspection;
			internal ConditionIndexHistory IndexHistory;
			internal AssetGroupItem GroupItem;
			internal AssetAddress Address;
			internal InspectionSchedule Schedule;
			internal UnitMaintenanceSchedule MaintenanceSchedule;
			internal RoadwayROWP Left;
			internal RoadwayROWP Right;
		}

		/// <summary>Each record runs from..to ft along a roadway of the length, starting at start.</summary>
		internal static Scenario NewScenario(RoadwayType type, string id, double length, double start, double from, double to)
		{
			Scenario s = new Scenario();
			// Left and right name each other as reverse and are stored first, because the lane and
			// element below refer to s.Left.
			s.Left = new RoadwayROWP { ROWP = "L", ReverseROWP = "R", RoadwayType = type };
			s.Right = new RoadwayROWP { ROWP = "R", ReverseROWP = "L", RoadwayType = type };
			Ok(s.Left.Add());
			Ok(s.Right.Add());
			Direction north = new Direction { Code = "NB" };
			Direction south = new Direction { Code = "SB" };
			// Only NB is checked. When it is missing, both NB and SB are added, so a second
			// scenario in one test adds neither again.
			if (!north.CheckInDatabase().IsSuccess) { Ok(north.Add()); Ok(south.Add()); }
			Roadway rw = new Roadway { ID = id, RoadwayDefinition = type, RoadwayLengthInFeet = length, RoadwayLengthInMeters = length * 0.3048, StartDistanceFeet = start, StartDistanceMeters = start * 0.3048, FromDirection = north, ToDirection = south };
			Ok(rw.Add());
			s.Roadway = rw;
			// Each definition goes through Code, which keeps a stored definition with that code
			// and roadway type or adds it.
			s.Lane = new Lane { LaneDefinition = Code<LaneType>(new LaneType { Code = "TL", RoadwayType = type }), RightOfWayPosition = s.Left };
			s.Element = new Element { ElementDefinition = Code<ElementType>(new ElementType { Code = "SW", RoadwayType = type }), RightOfWayPosition = s.Left };
			s.Marking = new Marking { MarkingDefinition = Code<MarkingType>(new MarkingType { Code = "CL", RoadwayType = type }) };
			s.Attribute = new RWAttribute { AttributeDefinition = Code<AttributeType>(new AttributeType { Code = "SPEED", RoadwayType = type, AttributeType = "NUMBER" }), FloatFieldValue = 30 };
			s.Asset = new RoadwayAsset();
			// The asset points at a general asset of type 5 whose ID is SIGN- plus the roadway id,
			// for example SIGN-RW1.
			s.Asset.AssociatedAsset.AssetKey = NewGeneralAsset(5, "SIGN-" + id).AssetKey;
			s.Marker = new AttachedDistanceMarker { DistanceMarkerType = Code<DistanceMarkerType>(new DistanceMarkerType { Code = "MP", RoadwayType = type }), Roadway = rw };
			// dynamic lets one loop set members of the same name on record classes that share no
			// type. A missing member fails only at run time.
			foreach (dynamic record in new object[] { s.Lane, s.Element, s.Marking, s.Attribute, s.Asset })
			{
				record.Roadway.AssetKey = rw.AssetKey;
			}
			// The marker is only in this second loop because its initializer already set its
			// Roadway.
			foreach (dynamic record in new object[] { s.Lane, s.Element, s.Marking, s.Attribute, s.Asset, s.Marker })
			{
				record.FeetFromEntity = from;
				record.FeetToEntity = to;
				record.MetersFromEntity = from * 0.3048;
				record.MetersToEntity = to * 0.3048;
				Ok(record.Add());
			}
			// The inspection and the index history use their own distance member names, so they
			// are built outside the loops.
			s.Inspection = new RoadwayServiceInspection { LinearFromFeet = from, LinearToFeet = to, LinearFromMeters = from * 0.3048, LinearToMeters = to * 0.3048 };
			s.Inspection.Asset.AssetKey = rw.AssetKey;
			Ok(s.Inspection.Add());
			// The index history refers to the inspection by number, so the inspection has to be
			// added first.
			s.IndexHistory = new ConditionIndexHistory { Inspection = s.Inspection.InspectionNumber, DistanceFromFeet = from, DistanceToFeet = to, IndexValue = 70 };
			s.IndexHistory.Asset.AssetKey = rw.AssetKey;
			Ok(s.IndexHistory.AddIndexHistory());
			s.GroupItem = new AssetGroupItem { FeetFromEntity = from, FeetToEntity = to, RightOfWayPosition = "L" };
			s.Address = new AssetAddress { FeetFromEntity = from, FeetToEntity = to };
			s.Schedule = new InspectionSchedule { LinearFromFeet = from, LinearToFeet = to };
			s.MaintenanceSchedule = new UnitMaintenanceSchedule { LinearFromFeet = from, LinearToFeet = to };
			// These four refer to the roadway through Asset instead of Roadway.
			foreach (dynamic record in new object[] { s.GroupItem, s.Address, s.Schedule, s.MaintenanceSchedule })
			{
				record.Asset.AssetKey = rw.AssetKey;
				Ok(record.Add());
			}
			return s;
		}

		/// <summary>The stored definition with the record's code, added if it is not stored yet.</summary>
		private static T Code<T>(T definition) where T : Welririx.Core.Business.Component
		{
			// The same definition object is returned, so the key from its load or Add is filled in
			// for the caller.
			if (!definition.LoadByID().IsSuccess || definition.LoadByID().IsNoDataFound) Ok(definition.Add());
			return definition;
		}

		/// <summary>The record as stored now.</summary>
		internal static T Reload<T>(T record) where T : Welririx.Core.Business.Component
		{
			// Makes an empty object of the record's runtime type and copies only the key columns.
			// Its other values then come from storage, not from the caller's object.
			T fresh = (T)Activator.CreateInstance(record.GetType());
			foreach (Welririx.Core.Data.DBRef key in record.KeyColumns) fresh.SetDataValue(key.ColumnName, record.GetDataValue(key.ColumnName));
			return fresh;
		}

		internal static GeneralAsset NewGeneralAsset(int assetType, string id)
		{
			GeneralAssetType type = new GeneralAssetType();
			((Welririx.AssetManagement.IAssetTypeBase)type).AssetType = assetType;
			// The general asset type is added only when it is not stored yet, so several assets
			// can share one type number.
			if (!type.CheckInDatabase().IsSuccess) Ok(type.Add());
			GeneralAsset asset = new GeneralAsset();
			asset.ID = id;
			((Welririx.AssetManagement.IAssetTypeBase)asset.AssetType).AssetType = assetType;
			Ok(asset.Add());
			return asset;
		}
	}
}
