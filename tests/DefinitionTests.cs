/*
 * Tests the roadway definition tables. These are roadway types, the lane, marking, element,
 * attribute, distance-marker, asset, right-of-way and cross-sectional-position types keyed to
 * them, and feature groups. NewRoadwayType and NewLaneType store records and assert success, and
 * the other test classes reuse them. Most tests run add, load by id or key, update and delete.
 * Others check the codes for missing required fields and missing references, display strings read
 * from stored codes, defaults, key clearing, child collections and the sorted type list.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;
using GeneralAssetType = Welririx.AssetManagement.AssetType;

namespace Welririx.AssetManagement.Roadway.Tests
{
	public class DefinitionTests : DataFolder
	{
		/// <summary>
		/// Stores a roadway type whose Description is the name in lower case, so URBAN gives urban.
		/// A failed Add stops the calling test at the assertion.
		/// </summary>
		internal static RoadwayType NewRoadwayType(string name)
		{
			RoadwayType t = new RoadwayType();
			t.RoadwayType = name;
			t.Description = name.ToLower();
			Assert.True(t.Add().IsSuccess);
			return t;
		}

		/// <summary>
		/// method and rowp default to R, which DisplayStringsAreReadFromStoredRows shows as Range
		/// and Required.
		/// </summary>
		internal static LaneType NewLaneType(RoadwayType type, string code, string method = "R", string rowp = "R")
		{
			LaneType l = new LaneType();
			l.Code = code;
			l.RoadwayType = type;
			l.AttachmentMethod = method;
			l.RightOfWayPositioningTrait = rowp;
			Assert.True(l.Add().IsSuccess);
			return l;
		}

		/// <summary>
		/// The list is sorted so assertions do not depend on the order in which rows come back.
		/// </summary>
		private static List<string> Codes(IEnumerable<object> items, Func<object, string> code)
		{
			List<string> codes = new List<string>();
			foreach (object o in items) codes.Add(code(o));
			codes.Sort();
			return codes;
		}

		/// <summary>
		/// Turns a non-generic collection into IEnumerable&lt;object&gt; so that Codes can read it.
		/// </summary>
		private static IEnumerable<object> Items(System.Collections.IEnumerable coll)
		{
			foreach (object o in coll) yield return o;
		}

		[Fact]
		public void RoadwayTypeAddLoadUpdateDelete()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			// In an empty folder, the new key is expected to be at least 2.
			Assert.True(t.RoadwayTypeKey >= 2);

			RoadwayType byId = new RoadwayType();
			byId.RoadwayType = "URBAN";
			// LoadByID finds the row by its name and fills in the key assigned at Add.
			Assert.True(byId.LoadByID().IsSuccess);
			Assert.Equal(t.RoadwayTypeKey, byId.RoadwayTypeKey);

			byId.Description = "City streets";
			Assert.True(byId.Update().IsSuccess);
			RoadwayType byKey = new RoadwayType();
			byKey.RoadwayTypeKey = t.RoadwayTypeKey;
			// byKey has only its key set, and reading Description is expected to return the
			// updated stored row.
			Assert.Equal("City streets", byKey.Description);

			Assert.True(byKey.Delete().IsSuccess);
			RoadwayTypeCollection all = new RoadwayTypeCollection();
			all.Load();
			// The table started empty, so no roadway types remain after the delete.
			Assert.Equal(0, all.Count);
		}

		[Fact]
		public void LaneTypeAddLoadUpdateDeleteAndCollectionFilter()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			LaneType lane = NewLaneType(t, "TL");
			// A lane type on a second roadway type gives the collection filter something to leave
			// out.
			NewLaneType(NewRoadwayType("RURAL"), "SH");

			LaneType byId = new LaneType();
			byId.Code = "TL";
			byId.RoadwayType = t;
			// A lane type is found by its code together with its roadway type.
			Assert.True(byId.LoadByID().IsSuccess);
			Assert.Equal(lane.LaneKey, byId.LaneKey);
			byId.Description = "Travel lane";
			Assert.True(byId.Update().IsSuccess);

			LaneTypeCollection ofType = new LaneTypeCollection();
			// The collection filter takes the roadway type's key, not the RoadwayType object that
			// LaneType itself takes.
			ofType.RoadwayType = t.RoadwayTypeKey;
			ofType.Load();
			Assert.Equal(1, ofType.Count);
			Assert.Equal("Travel lane", ((LaneType)ofType[0]).Description);

			Assert.True(byId.Delete().IsSuccess);
			ofType.Load();
			Assert.Equal(0, ofType.Count);
		}

		[Fact]
		public void TypesOfARoadwayTypeAddLoadAndDelete()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			MarkingType marking = new MarkingType { Code = "CL", RoadwayType = t };
			ElementType element = new ElementType { Code = "SW", RoadwayType = t };
			AttributeType attribute = new AttributeType { Code = "SPEED", RoadwayType = t, AttributeType = "NUMBER" };
			DistanceMarkerType markerType = new DistanceMarkerType { Code = "MP", RoadwayType = t, UnitOfMeasure = "MI" };
			// The type name is the assertion message, so a failure shows which of the four records
			// was refused.
			foreach (IComponent c in new IComponent[] { marking, element, attribute, markerType }) Assert.True(c.Add().IsSuccess, c.GetType().Name);

			Assert.Equal("CL", new MarkingType { MarkingKey = marking.MarkingKey }.Code);
			Assert.Equal("SW", new ElementType { ElementKey = element.ElementKey }.Code);
			// AttributeType is loaded by code and roadway type, while the others are read back by
			// key alone.
			AttributeType readAttribute = new AttributeType { Code = "SPEED", RoadwayType = t };
			Assert.True(readAttribute.LoadByID().IsSuccess);
			Assert.Equal("NUMBER", readAttribute.AttributeType);
			Assert.Equal("MI", new DistanceMarkerType { DistMarkTypeKey = markerType.DistMarkTypeKey }.UnitOfMeasure);
			marking.Description = "centre line";
			element.Description = "sidewalk";
			readAttribute.Description = "speed limit";
			markerType.Description = "mile post";
			foreach (IComponent c in new IComponent[] { marking, element, readAttribute, markerType }) Assert.True(c.Update().IsSuccess, c.GetType().Name);
			Assert.Equal("centre line", new MarkingType { MarkingKey = marking.MarkingKey }.Description);
			Assert.Equal("sidewalk", new ElementType { ElementKey = element.ElementKey }.Description);
			Assert.Equal("speed limit", new AttributeType { AttributeTypeKey = attribute.AttributeTypeKey }.Description);
			Assert.Equal("mile post", new DistanceMarkerType { DistMarkTypeKey = markerType.DistMarkTypeKey }.Description);

			// A distance marker refers to its marker type through DistMarkTypeKey, which takes the
			// type object.
			DistanceMarker marker = new DistanceMarker { Name = "MP 1", DistMarkTypeKey = markerType };
			Assert.True(marker.Add().IsSuccess);
			DistanceMarker readMarker = new DistanceMarker { Name = "MP 1", DistMarkTypeKey = markerType };
			Assert.True(readMarker.LoadByID().IsSuccess);
			Assert.Equal(marker.DistanceMarkerKey, readMarker.DistanceMarkerKey);
			readMarker.Description = "first mile";
			Assert.True(readMarker.Update().IsSuccess);
			Assert.Equal("first mile", new DistanceMarker { DistanceMarkerKey = marker.DistanceMarkerKey }.Description);

			// Deletes run in list order, with the marker ahead of the marker type it refers to.
			// Afterwards the marking type table is expected to be empty.
			foreach (IComponent c in new IComponent[] { readMarker, marking, element, readAttribute, markerType }) Assert.True(c.Delete().IsSuccess, c.GetType().Name);
			MarkingTypeCollection markings = new MarkingTypeCollection();
			markings.Load();
			Assert.Equal(0, markings.Count);
		}

		[Fact]
		public void AssetTypeOfARoadwayTypeNeedsTheGeneralAssetType()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			// General asset type 5 is stored first. The AssetType for number 6 below has no
			// general type behind it and is refused.
			GeneralAssetType sign = new GeneralAssetType();
			((Welririx.AssetManagement.IAssetTypeBase)sign).AssetType = 5;
			sign.Description = "Sign";
			Assert.True(sign.Add().IsSuccess);

			AssetType missing = new AssetType { AssetTypeKey = 6, RoadwayType = t.RoadwayTypeKey };
			Assert.False(missing.Add().IsSuccess);

			AssetType a = new AssetType { AssetTypeKey = 5, RoadwayType = t.RoadwayTypeKey, AttachmentMethod = "E", RightOfWayPositioning = "A", DetailPage = "sign.aspx" };
			Assert.True(a.Add().IsSuccess);
			AssetType read = new AssetType { AssetTypeKey = 5, RoadwayType = t.RoadwayTypeKey };
			Assert.True(read.LoadByKey().IsSuccess);
			Assert.Equal("sign.aspx", read.DetailPage);
			// AssetTypeKey_Reference resolves to the general asset type, so its Description is the
			// Sign stored above.
			Assert.Equal("Sign", read.AssetTypeKey_Reference.Description);

			AssetTypeCollection ofType = new AssetTypeCollection();
			ofType.RoadwayType = t.RoadwayTypeKey;
			ofType.Load();
			Assert.Equal(1, ofType.Count);
			Assert.True(read.Delete().IsSuccess);
		}

		[Fact]
		public void RightOfWayPositionsAddLoadUpdateDelete()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			RoadwayROWP left = new RoadwayROWP { ROWP = "L", ROWPDescription = "Left", ReverseROWP = "R", RoadwayType = t };
			Assert.True(left.Add().IsSuccess);
			// A right-of-way position is loaded by its code together with the roadway type.
			RoadwayROWP byId = new RoadwayROWP { ROWP = "L", RoadwayType = t };
			Assert.True(byId.LoadByID().IsSuccess);
			Assert.Equal("R", byId.ReverseROWP);
			byId.ROWPDescription = "Left side";
			Assert.True(byId.Update().IsSuccess);
			RoadwayROWPCollection all = new RoadwayROWPCollection();
			all.Load();
			// The collection is loaded with no filter, and the one stored row is at index 0.
			Assert.Equal("Left side", ((RoadwayROWP)all[0]).ROWPDescription);
			Assert.True(byId.Delete().IsSuccess);
		}

		[Fact]
		public void ValidCrossSectionalPositionsAddLoadDelete()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			LaneType lane = NewLaneType(t, "TL");
			MarkingType marking = new MarkingType { Code = "CL", RoadwayType = t };
			ElementType element = new ElementType { Code = "SW", RoadwayType = t };
			GeneralAssetType sign = new GeneralAssetType();
			((Welririx.AssetManagement.IAssetTypeBase)sign).AssetType = 5;
			// General asset type 5 must be stored for the ValidAssetXSP below, which refers to it
			// by number.
			foreach (IComponent c in new IComponent[] { marking, element, sign }) Assert.True(c.Add().IsSuccess);

			ValidLaneXSP vl = new ValidLaneXSP { CrossSectionalPosition = "1", Lane = lane.LaneKey };
			ValidMarkingXSP vm = new ValidMarkingXSP { CrossSectionalPosition = "2", Marking = marking.MarkingKey };
			ValidElementXSP ve = new ValidElementXSP { CrossSectionalPosition = "3", ElementKey = element.ElementKey };
			ValidAssetXSP va = new ValidAssetXSP { CrossSectionalPosition = "4", AssetType = 5 };
			// The Result text joins the message, so a refusal shows its codes.
			foreach (IComponent c in new IComponent[] { vl, vm, ve, va }) { Result r = c.Add(); Assert.True(r.IsSuccess, c.GetType().Name + " " + r); }

			ValidLaneXSPCollection lanes = new ValidLaneXSPCollection();
			lanes.Lane = lane.LaneKey;
			lanes.Load();
			Assert.Equal(1, lanes.Count);
			// Lane_Reference resolves the stored lane key back to the lane type, whose code is TL.
			Assert.Equal("TL", ((LaneType)((ValidLaneXSP)lanes[0]).Lane_Reference).Code);
			Assert.True(new ValidElementXSP { CrossSectionalPosition = "3", ElementKey = element.ElementKey }.LoadByKey().IsSuccess);

			// No lane type was stored under key 999, so this Add is refused.
			ValidLaneXSP noLane = new ValidLaneXSP { CrossSectionalPosition = "9", Lane = 999 };
			Assert.False(noLane.Add().IsSuccess);
			foreach (IComponent c in new IComponent[] { vl, vm, ve, va }) Assert.True(c.Delete().IsSuccess, c.GetType().Name);
		}

		[Fact]
		public void FeatureGroupListsItsGroupFeatures()
		{
			// Feature groups are found by GroupName together with UserKey.
			FeatureGroup group = new FeatureGroup { GroupName = "Signs", UserKey = 7 };
			Assert.True(group.Add().IsSuccess);
			GroupFeature first = new GroupFeature { FeatureType = "ASSET", FeatureTypeKey = 5, ViewOrder = 1, GroupKey = group };
			GroupFeature second = new GroupFeature { FeatureType = "ASSET", FeatureTypeKey = 6, ViewOrder = 2, GroupKey = group };
			Assert.True(first.Add().IsSuccess);
			Assert.True(second.Add().IsSuccess);
			// A second group for the same user, with no features, checks that the list holds only
			// the features of Signs.
			new FeatureGroup { GroupName = "Other", UserKey = 7 }.Add();

			FeatureGroup read = new FeatureGroup { GroupName = "Signs", UserKey = 7 };
			Assert.True(read.LoadByID().IsSuccess);
			// FeatureTypeKey values become strings and are sorted, so the check does not depend on
			// load order.
			Assert.Equal(new List<string> { "5", "6" }, Codes(Items(read.GroupFeatureForeignKey), o => ((GroupFeature)o).FeatureTypeKey.ToString()));

			second.ViewOrder = 3;
			Assert.True(second.Update().IsSuccess);
			Assert.True(second.Delete().IsSuccess);
			// After the delete, a group read again by key lists only the first feature.
			Assert.Equal(1, new FeatureGroup { GroupKey = group.GroupKey }.GroupFeatureForeignKey.Count);
		}

		[Fact]
		public void RequiredCodesAndNamesAreRefused()
		{
			// Each empty record is refused on Add with its own code as the first message, and the
			// codes are compared as they stand.
			Assert.Equal(1749000, new AttributeType().Add()[0].Code);
			Assert.Equal(1744001, new RoadwayType().Add()[0].Code);
			Assert.Equal(1758000, new LaneType().Add()[0].Code);
			Assert.Equal(1761000, new MarkingType().Add()[0].Code);
			Assert.Equal(1754000, new ElementType().Add()[0].Code);
			Assert.Equal(4066000, new DistanceMarkerType().Add()[0].Code);
			Assert.Equal(3944000, new RoadwayROWP().Add()[0].Code);
			Assert.Equal(3914001, new FeatureGroup().Add()[0].Code);
			// An empty GroupFeature gives two messages, in this order.
			Result feature = new GroupFeature().Add();
			Assert.Equal(3915000, feature[0].Code);
			Assert.Equal(3915001, feature[1].Code);
		}

		[Fact]
		public void AReferenceMustBeStoredAndEffective()
		{
			// Roadway type key 99 is not stored, so the lane type is refused with 1758002.
			LaneType onMissingType = new LaneType { Code = "TL", RoadwayType = new RoadwayType { RoadwayTypeKey = 99 } };
			Result missing = onMissingType.Add();
			Assert.False(missing.IsSuccess);
			Assert.Equal(1758002, missing[0].Code);

			RoadwayType t = NewRoadwayType("URBAN");
			LaneType lane = NewLaneType(t, "TL");
			Assert.True(new ValidLaneXSP { CrossSectionalPosition = "1", Lane = lane.LaneKey }.Add().IsSuccess);
			Result noLane = new ValidLaneXSP { CrossSectionalPosition = "2", Lane = 99 }.Add();
			// A lane key with no stored lane type behind it is refused with 1760000.
			Assert.Equal(1760000, noLane[0].Code);
		}

		[Fact]
		public void DisplayStringsAreReadFromStoredRows()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			// methods and rowps are paired by index with the strings expected for them. X and Q
			// match none of the codes and show as empty strings.
			string[] methods = { "P", "R", "E", "X" };
			string[] expected = { "Point", "Range", "Point or Range", "" };
			string[] rowps = { "R", "A", "N", "Q" };
			string[] rowpExpected = { "Required", "Available", "None", "" };
			for (int i = 0; i < methods.Length; i++)
			{
				LaneType stored = NewLaneType(t, "L" + i, methods[i], rowps[i]);
				// A fresh object keyed only by LaneKey makes the strings come from the stored row,
				// not from the values set before Add.
				LaneType lane = new LaneType { LaneKey = stored.LaneKey };
				Assert.Equal(expected[i], lane.HasDistanceToString);
				Assert.Equal(rowpExpected[i], lane.RightOfWayPositionString);
			}
			MarkingType marking = new MarkingType { Code = "CL", RoadwayType = t, AttachmentMethod = "P", RightOfWayPositioningTrait = "A" };
			// ElementType sets its position through RightOfWayPosition rather than
			// RightOfWayPositioningTrait.
			ElementType element = new ElementType { Code = "SW", RoadwayType = t, AttachmentMethod = "E", RightOfWayPosition = "N" };
			AttributeType attribute = new AttributeType { Code = "SPEED", RoadwayType = t, AttachmentMethod = "R" };
			foreach (IComponent c in new IComponent[] { marking, element, attribute }) Assert.True(c.Add().IsSuccess);
			Assert.Equal("Point", new MarkingType { MarkingKey = marking.MarkingKey }.HasDistanceToString);
			Assert.Equal("Available", new MarkingType { MarkingKey = marking.MarkingKey }.RightOfWayPositionString);
			Assert.Equal("Point or Range", new ElementType { ElementKey = element.ElementKey }.HasDistanceToString);
			Assert.Equal("None", new ElementType { ElementKey = element.ElementKey }.RightOfWayPositionString);
			Assert.Equal("Range", new AttributeType { AttributeTypeKey = attribute.AttributeTypeKey }.HasDistanceToString);
		}

		[Fact]
		public void DefaultsAreStoredAsValuesAndWrongTypesRefused()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			AttributeType attribute = new AttributeType { Code = "SPEED", RoadwayType = t };
			Assert.True(attribute.Add().IsSuccess);
			// AttributeType was left unset at Add and is read back as DATE.
			Assert.Equal("DATE", new AttributeType { AttributeTypeKey = attribute.AttributeTypeKey }.AttributeType);
			Assert.Equal("ASSET", new GroupFeature().FeatureType);
			// A text value for LANEKEY on the collection is refused with 28011, the same code as a
			// wrong-typed value on a Direction.
			Assert.Equal(28011, new LaneTypeCollection().SetDataValue("LANEKEY", "TL")[0].Code);
		}

		[Fact]
		public void ClearingACodeClearsTheKey()
		{
			LaneType lane = NewLaneType(NewRoadwayType("URBAN"), "TL");
			// Setting the code to empty also empties the key that Add filled in.
			lane.Code = "";
			Assert.True(Component.IsEmptyValue(lane.LaneKey));
			// The same holds when the key was set by hand rather than by a load or Add.
			AttributeType attribute = new AttributeType { AttributeTypeKey = 5, Code = "SPEED" };
			attribute.Code = "";
			Assert.True(Component.IsEmptyValue(attribute.AttributeTypeKey));
		}

		[Fact]
		public void ChildCollectionsOfARoadwayTypeAreKeyedToIt()
		{
			RoadwayType t = NewRoadwayType("URBAN");
			NewLaneType(t, "TL");
			NewLaneType(t, "PL");
			Assert.True(new MarkingType { Code = "CL", RoadwayType = t }.Add().IsSuccess);
			RoadwayType other = NewRoadwayType("RURAL");
			NewLaneType(other, "SH");

			RoadwayType read = new RoadwayType { RoadwayTypeKey = t.RoadwayTypeKey };
			Assert.Equal(new List<string> { "PL", "TL" }, Codes(Items(read.LaneTypeForeignKey), o => ((LaneType)o).Code));
			Assert.Equal(new List<string> { "CL" }, Codes(Items(read.MarkingTypeForeignKey), o => ((MarkingType)o).Code));
			// The child collection comes back with its RoadwayType filter set to the parent's key.
			Assert.Equal(t.RoadwayTypeKey, ((LaneTypeCollection)read.LaneTypeForeignKey).RoadwayType);

			GeneralAssetType sign = new GeneralAssetType();
			((Welririx.AssetManagement.IAssetTypeBase)sign).AssetType = 5;
			Assert.True(sign.Add().IsSuccess);
			Assert.True(new AssetType { AssetTypeKey = 5, RoadwayType = t.RoadwayTypeKey }.Add().IsSuccess);
			// RoadwayKeyFK counts the asset types stored for each roadway type: one for t and none
			// for other.
			Assert.Equal(1, new RoadwayType { RoadwayTypeKey = t.RoadwayTypeKey }.RoadwayKeyFK.Count);
			Assert.Equal(0, new RoadwayType { RoadwayTypeKey = other.RoadwayTypeKey }.RoadwayKeyFK.Count);
		}

		[Fact]
		public void OrderedRoadwayTypeCollectionSortsByName()
		{
			NewRoadwayType("URBAN");
			NewRoadwayType("ARTERIAL");
			NewRoadwayType("RURAL");
			RoadwayTypeCollection types = new RoadwayTypeCollection();
			List<string> names = new List<string>();
			// Called on a collection that was never loaded, it still returns all three types
			// sorted by name, not in the order they were added.
			foreach (RoadwayType t in types.OrderedRoadwayTypeCollection()) names.Add(t.RoadwayType);
			Assert.Equal(new List<string> { "ARTERIAL", "RURAL", "URBAN" }, names);
		}
	}
}
