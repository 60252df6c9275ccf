/*
 * Tests of roadway records against a data store: adding, updating, loading and versioning
 * roadways, and the lanes, attributes, elements, markings, markers, assets, attachments and
 * history rows hung on them. Each test builds its rows through Fixture helpers and DefinitionTests
 * factories, then reads them back through fresh objects that carry only a key or ID, so the
 * assertions check stored state rather than the objects in memory. Versioning tests check that at
 * most one version per ID stays current: adding or reviving a version expires the other one,
 * stamping today's date and the TESTER user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Xunit;
using static Welririx.AssetManagement.Roadway.Tests.Fixture;

namespace Welririx.AssetManagement.Roadway.Tests
{
	public class RoadwayTests : DataFolder
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so every test gets its own URBAN
		/// roadway type from the constructor.
		/// </summary>
		private readonly RoadwayType _type;

		public RoadwayTests()
		{
			_type = DefinitionTests.NewRoadwayType("URBAN");
		}

		/// <summary>
		/// Reads one integer key from each item of a non-generic collection and sorts the keys. The
		/// sort lets tests compare against an expected list without depending on the order the
		/// store returns rows in; passing a key of 0 turns the result into a plain count.
		/// </summary>
		private static List<int> Keys(IEnumerable items, Func<object, int> key)
		{
			List<int> keys = new List<int>();
			foreach (object o in items) keys.Add(key(o));
			keys.Sort();
			return keys;
		}

		[Fact]
		public void AddGivesVersionOneAndRefusesAnIDInUse()
		{
			Roadway rw = NewRoadway(_type, "RW1", 1000);
			Assert.Equal(1, rw.Version);
			Assert.True(rw.IsCurrent);
			Assert.Equal(100, rw.AssetType.AssetType);

			// A second version 1 under the same ID must be refused; the expected error code is
			// reused below for an ID clash on update.
			Roadway again = new Roadway { ID = "RW1", RoadwayDefinition = _type };
			Result duplicate = again.Add();
			Assert.Equal(589714125129999, duplicate[0].Code);

			// Adding version 2 of the same ID succeeds and expires version 1, which is then read
			// back by its key alone.
			Roadway v2 = new Roadway { ID = "RW1", Version = 2, RoadwayDefinition = _type };
			Ok(v2.Add());
			Roadway v1 = new Roadway { AssetKey = rw.AssetKey };
			Assert.False(v1.IsCurrent);
			Assert.Equal(DateTime.Today, v1.ExpireDateTime);
			Assert.Equal("TESTER", v1.ExpiredBy);
		}

		[Fact]
		public void ANewVersionIsNotAddedWhenAnOlderOneCannotBeExpired()
		{
			// This test uses its own type so that deleting the type leaves the shared URBAN type
			// untouched.
			RoadwayType gone = DefinitionTests.NewRoadwayType("GONE");
			Roadway v1 = NewRoadway(gone, "RW1", 1000);
			Ok(new RoadwayType { RoadwayTypeKey = gone.RoadwayTypeKey }.Delete());
			Roadway v2 = new Roadway { ID = "RW1", Version = 2, RoadwayDefinition = _type };
			// Version 1 now points at a deleted type, so it cannot be expired, and the add of
			// version 2 fails as a whole. Version 1 stays current and is still what LoadByID finds
			// for RW1.
			Assert.False(v2.Add().IsSuccess);
			Assert.True(new Roadway { AssetKey = v1.AssetKey }.IsCurrent);
			Roadway current = new Roadway { ID = "RW1" };
			Ok(current.LoadByID());
			Assert.Equal(v1.AssetKey, current.AssetKey);
		}

		[Fact]
		public void UpdateRefusesAnIDInUseAndRevivesAnExpiredVersion()
		{
			Roadway first = NewRoadway(_type, "RW1", 1000);
			NewRoadway(_type, "RW2", 500);
			// Renaming RW1 to the ID held by RW2 must fail with the same code as a duplicate add.
			first.ID = "RW2";
			Assert.Equal(589714125129999, first.Update()[0].Code);

			Roadway v2 = new Roadway { ID = "RW1", Version = 2, RoadwayDefinition = _type };
			Ok(v2.Add());
			Roadway v1 = new Roadway { AssetKey = first.AssetKey };
			// Clearing the expiry date to the null default and updating makes version 1 current
			// again. The test then expects version 2, current until now, to be expired with
			// today's date.
			v1.ExpireDateTime = NullDefault.DateTimeDefault;
			Ok(v1.Update());
			Assert.True(new Roadway { AssetKey = first.AssetKey }.IsCurrent);
			Roadway second = new Roadway { AssetKey = v2.AssetKey };
			Assert.False(second.IsCurrent);
			Assert.Equal(DateTime.Today, second.ExpireDateTime);
		}

		[Fact]
		public void LoadByKeyByIDAndByVersion()
		{
			Roadway v1 = NewRoadway(_type, "RW1", 1000);
			Roadway v2 = new Roadway { ID = "RW1", Version = 2, RoadwayDefinition = _type, RoadwayLengthInFeet = 1200 };
			Ok(v2.Add());

			Roadway byKey = new Roadway { AssetKey = v1.AssetKey };
			Ok(byKey.Load());
			Assert.Equal(1000, byKey.RoadwayLengthInFeet);
			Roadway current = new Roadway { ID = "RW1" };
			Ok(current.Load());
			Assert.Equal(v2.AssetKey, current.AssetKey);
			// The Version set here does not select the row: LoadByID for RW1 with Version 1 is
			// expected to return the current version 2. Version 2 carries its own length of 1200,
			// read back below.
			Roadway version = new Roadway { ID = "RW1", Version = 1 };
			Ok(version.LoadByID());
			Assert.Equal(v2.AssetKey, version.AssetKey);
			Roadway other = new Roadway { ID = "RW1", Version = 2 };
			Ok(other.LoadByID());
			Assert.Equal(1200, other.RoadwayLengthInFeet);
		}

		[Fact]
		public void AReferenceThatIsNotEffectiveIsRefusedWith2029()
		{
			// The direction expired yesterday, so it is no longer effective on the day the roadway
			// is added.
			Direction north = new Direction { Code = "NB", Description = "North", ExpireDate = DateTime.Today.AddDays(-1) };
			Ok(north.Add());
			Roadway rw = new Roadway { ID = "RW1", RoadwayDefinition = _type, FromDirection = new Direction { Code = "NB" } };
			Result r = rw.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(2029, r[0].Code);
			// A roadway type key of 99 matches no stored type and yields a different error code
			// than the expired reference.
			Roadway unknown = new Roadway { ID = "RW2", RoadwayDefinition = new RoadwayType { RoadwayTypeKey = 99 } };
			Assert.Equal(589714124124424, unknown.Add()[0].Code);
		}

		[Fact]
		public void ChildAccessorsListTheRoadwaysRows()
		{
			Roadway rw = NewRoadway(_type, "RW1", 1000);
			Roadway other = NewRoadway(_type, "RW2", 1000);
			LaneType laneType = DefinitionTests.NewLaneType(_type, "TL");
			Lane open = NewLane(rw, laneType, 0, 100);
			Lane expired = NewLane(rw, laneType, 100, 200);
			// The second lane is expired three days back, so it shows up only when Lanes is asked
			// to include non-current rows.
			expired.ExpireDateTime = DateTime.Today.AddDays(-3);
			Ok(expired.Update());
			// A lane on the other roadway must appear in neither list for RW1.
			NewLane(other, laneType, 0, 100);

			// Lanes(true) keeps only the open lane; Lanes(false) adds the expired one as well.
			Assert.Equal(new List<int> { open.RoadwayLaneKey }, Keys(rw.Lanes(true), o => ((Lane)o).RoadwayLaneKey));
			Assert.Equal(new List<int> { open.RoadwayLaneKey, expired.RoadwayLaneKey }, Keys(rw.Lanes(false), o => ((Lane)o).RoadwayLaneKey));

			AttributeType speed = NewNumberAttributeType(_type, "SPEED");
			RWAttribute attribute = NewAttribute(rw, speed, 0, 500, 30);
			Element element = new Element { ElementDefinition = new ElementType { Code = "SW", RoadwayType = _type } };
			Ok(((ElementType)element.ElementDefinition).Add());
			// The element's roadway is set through its key only, and the same is done for the
			// marking and the asset below.
			element.Roadway.AssetKey = rw.AssetKey;
			Ok(element.Add());
			MarkingType markingType = new MarkingType { Code = "CL", RoadwayType = _type };
			Ok(markingType.Add());
			Marking marking = new Marking { MarkingDefinition = markingType };
			marking.Roadway.AssetKey = rw.AssetKey;
			Ok(marking.Add());
			DistanceMarkerType markerType = new DistanceMarkerType { Code = "MP", RoadwayType = _type };
			Ok(markerType.Add());
			AttachedDistanceMarker marker = new AttachedDistanceMarker { DistanceMarkerType = markerType, Roadway = rw, FeetFromEntity = 10 };
			Ok(marker.Add());
			RoadwayAsset asset = new RoadwayAsset();
			asset.AssociatedAsset.AssetKey = NewGeneralAsset(5, "SIGN-1").AssetKey;
			asset.Roadway.AssetKey = rw.AssetKey;
			Ok(asset.Add());

			Assert.Equal(new List<int> { attribute.RoadwayAttributeKey }, Keys(rw.Attributes(true), o => ((RWAttribute)o).RoadwayAttributeKey));
			Assert.Equal(new List<int> { element.ElementKey }, Keys(rw.Elements(true), o => ((Element)o).ElementKey));
			Assert.Equal(new List<int> { marking.RoadwayMarkingKey }, Keys(rw.Markings(true), o => ((Marking)o).RoadwayMarkingKey));
			Assert.Equal(new List<int> { marker.AttachedDistMarkKey }, Keys(rw.AttachedDistanceMarkers(true), o => ((AttachedDistanceMarker)o).AttachedDistMarkKey));
			Assert.Equal(new List<int> { asset.AttachedAssetKey }, Keys(rw.RoadwayAssets(true), o => ((RoadwayAsset)o).AttachedAssetKey));
			// The other roadway has no attributes, so even Attributes(false) returns nothing.
			Assert.Empty(Keys(other.Attributes(false), o => 0));
		}

		[Fact]
		public void GetAvgAttrWeighsEachPieceByItsLength()
		{
			// SPEED covers 100 to 200 with value 4 and 200 to 300 with value 6; WIDTH covers the
			// whole 400 feet and must not leak into the SPEED averages.
			Roadway rw = NewRoadway(_type, "RW1", 400);
			AttributeType speed = NewNumberAttributeType(_type, "SPEED");
			NewAttribute(rw, speed, 100, 200, 4);
			NewAttribute(rw, speed, 200, 300, 6);
			AttributeType width = NewNumberAttributeType(_type, "WIDTH");
			NewAttribute(rw, width, 0, 400, 100);

			double avg;
			// Over 100 to 300 each piece is 100 feet long, so (4 × 100 + 6 × 100) / 200 gives 5.
			Ok(rw.GetAvgAttr(100, 300, "SPEED", out avg));
			Assert.Equal(5, avg, 6);
			// The range runs past the last SPEED piece at 300, and the test expects an average of
			// 0.
			rw.GetAvgAttr(100, 500, "SPEED", out avg);
			Assert.Equal(0, avg);
			// The range starts at 0, where no SPEED piece exists, and again 0 is expected.
			rw.GetAvgAttr(0, 300, "SPEED", out avg);
			Assert.Equal(0, avg);
			// 100 to 150 lies inside the first piece alone, so the average is its value, 4.
			rw.GetAvgAttr(100, 150, "SPEED", out avg);
			Assert.Equal(4, avg, 6);
			// 300 to 400 starts where the second piece ends, and the test expects that piece's
			// value, 6.
			rw.GetAvgAttr(300, 400, "SPEED", out avg);
			Assert.Equal(6, avg, 6);
			// A zero-length range at 250 falls inside the second piece and gives 6.
			rw.GetAvgAttr(250, 250, "SPEED", out avg);
			Assert.Equal(6, avg, 6);
		}

		[Fact]
		public void VersionRoadwayMakesTheNextVersionWithCopies()
		{
			Roadway old = NewRoadway(_type, "RW1", 1000);
			LaneType laneType = DefinitionTests.NewLaneType(_type, "TL");
			Lane lane = NewLane(old, laneType, 0, 100);
			Attachment file = new Attachment { FileName = "lane.pdf" };
			Ok(file.Add());
			LaneAttachment link = new LaneAttachment { Attachment = file, RoadwayLane = lane, IsDefault = "Y" };
			Ok(link.Add());
			NewAttribute(old, NewNumberAttributeType(_type, "SPEED"), 0, 1000, 30);
			Roadway v2 = new Roadway { ID = "RW1", Version = 2, RoadwayDefinition = _type };
			Ok(v2.Add());
			// Version 2 has no lanes of its own; the lane and attribute above belong to version 1.
			Roadway current = new Roadway { AssetKey = v2.AssetKey };

			Roadway versioned = new Roadway();
			// Versioning from version 2 gives version 3, makes it current and expires version 2.
			// With lanes copied from version 2, which has none, the new version also has none.
			Ok(versioned.VersionRoadway(current, new VersionDetails { CopyLanes = true, CopyAttributes = true }));
			Assert.Equal(3, versioned.Version);
			Assert.True(versioned.IsCurrent);
			Assert.False(new Roadway { AssetKey = v2.AssetKey }.IsCurrent);
			Assert.Empty(Keys(versioned.Lanes(false), o => 0));

			Roadway notCurrent = new Roadway { AssetKey = old.AssetKey };
			// Version 1 is no longer current, so versioning from it is refused.
			Assert.Equal(589714125129998, new Roadway().VersionRoadway(notCurrent, new VersionDetails())[0].Code);

			Roadway fromOld = new Roadway();
			// Versioning from the new current version 3 gives version 4.
			Ok(fromOld.VersionRoadway(versioned, new VersionDetails { CopyLanes = true }));
			Assert.Equal(4, fromOld.Version);
		}

		[Fact]
		public void VersionRoadwayCopiesEffectiveLanesAndTheirAttachments()
		{
			Roadway old = NewRoadway(_type, "RW1", 1000);
			Lane lane = NewLane(old, DefinitionTests.NewLaneType(_type, "TL"), 0, 100);
			Attachment file = new Attachment { FileName = "lane.pdf" };
			Ok(file.Add());
			Ok(new LaneAttachment { Attachment = file, RoadwayLane = lane, IsDefault = "Y" }.Add());
			NewAttribute(old, NewNumberAttributeType(_type, "SPEED"), 0, 1000, 30);

			Roadway versioned = new Roadway();
			// Version 1 is current here, so versioning it gives version 2 with copies of its lane
			// and attribute.
			Ok(versioned.VersionRoadway(new Roadway { AssetKey = old.AssetKey }, new VersionDetails { CopyLanes = true, CopyAttributes = true }));
			Assert.Equal(2, versioned.Version);
			List<Lane> lanes = new List<Lane>();
			foreach (Lane l in versioned.Lanes(true)) lanes.Add(l);
			Assert.Single(lanes);
			// The copied lane is a new row with its own key, keeps the lane's 100 foot end, and
			// brings its one attachment link along.
			Assert.NotEqual(lane.RoadwayLaneKey, lanes[0].RoadwayLaneKey);
			Assert.Equal(100, lanes[0].FeetToEntity);
			Assert.Equal(1, lanes[0].RoadwayLaneAttachments.Count);
			Assert.Single(Keys(versioned.Attributes(true), o => 0));
			// The source roadway keeps its own lane after the copy.
			Assert.Single(Keys(old.Lanes(true), o => 0));
		}

		[Fact]
		public void AssetSearchAndRoadwayAssets()
		{
			Roadway rw = NewRoadway(_type, "RW1", 1000);
			Roadway other = NewRoadway(_type, "RW2", 1000);
			// Attaches an asset to a roadway with a chosen effective date and fails the test if
			// the add does not succeed.
			RoadwayAsset Attach(Roadway r, Welririx.AssetManagement.Asset a, DateTime effective)
			{
				RoadwayAsset ra = new RoadwayAsset { EffectiveDate = effective };
				ra.AssociatedAsset.AssetKey = a.AssetKey;
				ra.Roadway.AssetKey = r.AssetKey;
				Ok(ra.Add());
				return ra;
			}
			RoadwayAsset lp100 = Attach(rw, NewGeneralAsset(5, "LP-100"), DateTime.Today.AddDays(-10));
			RoadwayAsset lp101 = Attach(rw, NewGeneralAsset(5, "LP-101"), DateTime.Today.AddDays(-2));
			RoadwayAsset gone = Attach(rw, NewGeneralAsset(5, "LP-102"), DateTime.Today.AddDays(-5));
			// Marking this attachment expired keeps it out of the pattern search but not out of
			// GetRoadwayAssets below.
			gone.IsExpired = true;
			Ok(gone.Update());
			// LP-103 has asset type 6 and LP-104 sits on the other roadway, so neither matches a
			// search for type 5 on RW1.
			Attach(rw, NewGeneralAsset(6, "LP-103"), DateTime.Today);
			Attach(other, NewGeneralAsset(5, "LP-104"), DateTime.Today);

			RoadwayAssetCollection found = new RoadwayAssetCollection();
			// The percent sign acts as a wildcard, so LP-1% matches LP-100 and LP-101; expired
			// LP-102 is left out.
			Ok(found.SearchForAssetsByRWListTypeAndValue(new ArrayList { rw.AssetKey }, 5, "LP-1%"));
			Assert.Equal(new List<int> { lp100.AttachedAssetKey, lp101.AttachedAssetKey }, Keys(found, o => ((RoadwayAsset)o).AttachedAssetKey));
			RoadwayAssetCollection exact = new RoadwayAssetCollection();
			// Searching both roadways for the exact value LP-104 finds only the one row on the
			// other roadway.
			Ok(exact.SearchForAssetsByRWListTypeAndValue(new ArrayList { rw.AssetKey, other.AssetKey }, 5, "LP-104"));
			Assert.Equal(1, exact.Count);

			RoadwayAssetCollection newest = new RoadwayAssetCollection();
			Ok(newest.GetRoadwayAssets(rw.AssetKey, 5));
			List<int> order = new List<int>();
			foreach (RoadwayAsset a in newest) order.Add(a.AttachedAssetKey);
			// The expected order is newest effective date first: 2 days back, then 5, then 10. The
			// expired attachment is included.
			Assert.Equal(new List<int> { lp101.AttachedAssetKey, gone.AttachedAssetKey, lp100.AttachedAssetKey }, order);
		}

		[Fact]
		public void AttachmentsAreListedByTheirRecord()
		{
			Roadway rw = NewRoadway(_type, "RW1", 1000);
			Lane lane = NewLane(rw, DefinitionTests.NewLaneType(_type, "TL"), 0, 100);
			ElementType elementType = new ElementType { Code = "SW", RoadwayType = _type };
			Ok(elementType.Add());
			Element element = new Element { ElementDefinition = elementType };
			element.Roadway.AssetKey = rw.AssetKey;
			Ok(element.Add());
			MarkingType markingType = new MarkingType { Code = "CL", RoadwayType = _type };
			Ok(markingType.Add());
			Marking marking = new Marking { MarkingDefinition = markingType };
			marking.Roadway.AssetKey = rw.AssetKey;
			Ok(marking.Add());
			RWAttribute attribute = NewAttribute(rw, NewNumberAttributeType(_type, "SPEED"), 0, 10, 1);
			Attachment file = new Attachment { FileName = "photo.jpg" };
			Ok(file.Add());

			Ok(new LaneAttachment { Attachment = file, RoadwayLane = lane, IsDefault = "Y" }.Add());
			Ok(new ElementAttachment { Attachment = file, RoadwayElement = element, IsDefault = "N" }.Add());
			Ok(new MarkingAttachment { Attachment = file, RoadwayMarking = marking, IsDefault = "N" }.Add());
			Ok(new AttributeAttachment { Attachment = file, RoadwayAttribute = attribute, IsDefault = "N" }.Add());
			// Attachment key 99 is not stored, so the link is refused.
			Assert.False(new LaneAttachment { Attachment = new Attachment { AttachmentKey = 99 }, RoadwayLane = lane }.Add().IsSuccess);

			// Each record is read back by its key alone and must list exactly the one link made
			// for it.
			Assert.Equal(1, new Lane { RoadwayLaneKey = lane.RoadwayLaneKey }.RoadwayLaneAttachments.Count);
			Assert.Equal(1, new Element { ElementKey = element.ElementKey }.RoadwayElementAttachments.Count);
			Assert.Equal(1, new Marking { RoadwayMarkingKey = marking.RoadwayMarkingKey }.RoadwayMarkingAttachments.Count);
			Assert.Equal(1, new RWAttribute { RoadwayAttributeKey = attribute.RoadwayAttributeKey }.RoadwayAttributeAttachments.Count);
			foreach (LaneAttachment a in new Lane { RoadwayLaneKey = lane.RoadwayLaneKey }.RoadwayLaneAttachments)
			{
				Assert.Equal("photo.jpg", a.Attachment.FileName);
				// Deleting the link leaves the attachment count at 0 when the lane is read again.
				Ok(a.Delete());
			}
			Assert.Equal(0, new Lane { RoadwayLaneKey = lane.RoadwayLaneKey }.RoadwayLaneAttachments.Count);
		}

		[Fact]
		public void AttachedRecordsLoadUpdateAndDelete()
		{
			Scenario s = NewScenario(_type, "RW1", 1000, 0, 100, 200);
			// The six record types share no typed base member for FeetToEntity, Update and Delete,
			// so the loop reaches them through dynamic; kind names the failing type in assertion
			// messages.
			foreach (dynamic record in new Component[] { s.Lane, s.Element, s.Marking, s.Attribute, s.Asset, s.Marker })
			{
				string kind = record.GetType().Name;
				dynamic read = Reload((Component)record);
				Assert.Equal(200, read.FeetToEntity);
				read.FeetToEntity = 250;
				Assert.True(read.Update().IsSuccess, kind);
				Assert.Equal(250.0, ((dynamic)Reload((Component)record)).FeetToEntity);
				Assert.True(read.Delete().IsSuccess, kind);
				// After Delete, loading by the same key must report that no data was found.
				Assert.True(Reload((Component)record).LoadByKey().IsNoDataFound, kind);
			}
		}

		[Fact]
		public void AttachedRecordsNeedAStoredRoadwayAndDefinition()
		{
			Roadway rw = NewRoadway(_type, "RW1", 1000);
			// Each add below names one stored row and one row with key 99, which does not exist,
			// and each must fail.
			Lane noType = new Lane { LaneDefinition = new LaneType { LaneKey = 99 } };
			noType.Roadway.AssetKey = rw.AssetKey;
			Assert.False(noType.Add().IsSuccess);
			Element noRoadway = new Element { ElementDefinition = new ElementType { Code = "SW", RoadwayType = _type } };
			Ok(((ElementType)noRoadway.ElementDefinition).Add());
			noRoadway.Roadway.AssetKey = 99;
			Assert.False(noRoadway.Add().IsSuccess);
			RoadwayAsset noAsset = new RoadwayAsset();
			noAsset.AssociatedAsset.AssetKey = 99;
			noAsset.Roadway.AssetKey = rw.AssetKey;
			Assert.False(noAsset.Add().IsSuccess);
		}

		[Fact]
		public void HistoryAndToolHistoryAddAndLoadByRoadway()
		{
			Roadway rw = NewRoadway(_type, "RW1", 1000);
			RoadwayHistory history = new RoadwayHistory { OperationType = "Add", RoadwayFrom = 0, RoadwayTo = 1000, RoadwayID = "RW1", OperationDate = DateTime.Now, Percentage = 100 };
			history.Roadway.AssetKey = rw.AssetKey;
			Ok(history.Add());
			RoadwayHistoryCollection histories = new RoadwayHistoryCollection();
			// The collection is filtered by roadway key before Load, so only this roadway's
			// history rows come back.
			histories.Roadway = rw.AssetKey;
			Ok(histories.Load());
			Assert.Equal("Add", ((RoadwayHistory)histories[0]).OperationType);

			RoadwayToolHistory tool = new RoadwayToolHistory { Message = "moved", DistanceFrom = 0, DistanceTo = 1000, OperationDate = DateTime.Now, Roadway = rw };
			Ok(tool.Add());
			RoadwayToolHistoryCollection tools = new RoadwayToolHistoryCollection();
			tools.Roadway = rw.AssetKey;
			Ok(tools.Load());
			Assert.Equal("moved", ((RoadwayToolHistory)tools[0]).Message);
		}
	}
}
