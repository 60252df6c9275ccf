/*
 * Runs each roadway edit (moving the start, reversing, adding or removing length, splitting and
 * merging) on records made by the fixture's scenarios, then reads every linked record back to
 * check where its span lands. Each test builds its roadways, applies one edit or a short chain of
 * edits through the public methods, and compares reloaded spans, history rows and tool-history
 * messages with values worked out by hand. The helpers load the history and tool-history
 * collections by roadway key. They also gather every record of a kind into a sorted list of span
 * strings, so whole sets can be compared at once.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;
using static Welririx.AssetManagement.Roadway.Tests.Fixture;

namespace Welririx.AssetManagement.Roadway.Tests
{
	/// <summary>
	/// xUnit makes a new instance for every test, so each test gets its own roadway type from the
	/// constructor.
	/// </summary>
	public class EditingTests : DataFolder
	{
		private readonly RoadwayType _type;

		public EditingTests()
		{
			_type = DefinitionTests.NewRoadwayType("URBAN");
		}

		/// <summary>
		/// Compares both ends within 1e-6 so that floating-point results such as metre conversions
		/// still match. The message names the record kind and shows the actual span before the
		/// expected one.
		/// </summary>
		private static void Span(double from, double to, double feetFrom, double feetTo, string what)
		{
			Assert.True(Math.Abs(from - feetFrom) < 1e-6 && Math.Abs(to - feetTo) < 1e-6, what + ": " + feetFrom + ".." + feetTo + " instead of " + from + ".." + to);
		}

		/// <summary>
		/// Checks that every kind of record the scenario linked to the roadway now spans from..to.
		/// Each read uses a fresh reload, so the test sees stored values and not the in-memory
		/// objects the edit may have changed. Lane and group item are also checked in metres, at
		/// 0.3048 m per foot.
		/// </summary>
		private static void AllAt(Scenario s, double from, double to)
		{
			Span(from, to, Reload(s.Lane).FeetFromEntity, Reload(s.Lane).FeetToEntity, "lane");
			Span(from * 0.3048, to * 0.3048, Reload(s.Lane).MetersFromEntity, Reload(s.Lane).MetersToEntity, "lane metres");
			Span(from, to, Reload(s.Element).FeetFromEntity, Reload(s.Element).FeetToEntity, "element");
			Span(from, to, Reload(s.Marking).FeetFromEntity, Reload(s.Marking).FeetToEntity, "marking");
			Span(from, to, Reload(s.Attribute).FeetFromEntity, Reload(s.Attribute).FeetToEntity, "attribute");
			Span(from, to, Reload(s.Asset).FeetFromEntity, Reload(s.Asset).FeetToEntity, "asset");
			Span(from, to, Reload(s.Marker).FeetFromEntity, Reload(s.Marker).FeetToEntity, "marker");
			Span(from, to, Reload(s.IndexHistory).DistanceFromFeet, Reload(s.IndexHistory).DistanceToFeet, "index history");
			Span(from, to, Reload(s.GroupItem).FeetFromEntity, Reload(s.GroupItem).FeetToEntity, "group item");
			Span(from * 0.3048, to * 0.3048, Reload(s.GroupItem).MetersFromEntity, Reload(s.GroupItem).MetersToEntity, "group item metres");
			Span(from, to, Reload(s.Address).FeetFromEntity, Reload(s.Address).FeetToEntity, "address");
		}

		/// <summary>
		/// Loads the roadway's history rows by filtering the collection on the asset key. Expired
		/// and current rows alike are returned, which is why callers find the current one
		/// themselves.
		/// </summary>
		private static List<RoadwayHistory> History(Roadway rw)
		{
			RoadwayHistoryCollection c = new RoadwayHistoryCollection();
			c.Roadway = rw.AssetKey;
			c.Load();
			List<RoadwayHistory> rows = new List<RoadwayHistory>();
			foreach (RoadwayHistory h in c) rows.Add(h);
			return rows;
		}

		/// <summary>
		/// Renders each tool-history row as "from..to message" so a test can compare the exact text
		/// produced by an edit.
		/// </summary>
		private static List<string> ToolHistory(Roadway rw)
		{
			RoadwayToolHistoryCollection c = new RoadwayToolHistoryCollection();
			c.Roadway = rw.AssetKey;
			c.Load();
			List<string> rows = new List<string>();
			foreach (RoadwayToolHistory h in c) rows.Add(h.DistanceFrom + ".." + h.DistanceTo + " " + h.Message);
			return rows;
		}

		[Fact]
		public void AlterRoadwayStartShiftsEveryRecord()
		{
			// The scenario's roadway is 1000 ft long with a start distance of 100, and its records
			// lie at 300..400. Moving the start to 250 shifts everything by 150 ft, so the records
			// land at 450..550. The roadway then covers 250..1250, and 250 ft is 76.2 m.
			Scenario s = NewScenario(_type, "RW1", 1000, 100, 300, 400);
			Ok(s.Roadway.AlterRoadwayStart(true, null, 250));
			Roadway rw = Reload(s.Roadway);
			Assert.Equal(250, rw.StartDistanceFeet);
			Assert.Equal(76.2, rw.StartDistanceMeters, 6);
			AllAt(s, 450, 550);
			List<RoadwayHistory> history = History(rw);
			Assert.Contains(history, h => h.OperationType == "Add" && h.FromLength == 450 && h.ToLength == 550 && h.RoadwayFrom == 250 && h.RoadwayTo == 1250 && h.Percentage == 100);
			Assert.Equal(new List<string> { "250..1250 The start of roadway RW1 was moved to 250 ft." }, ToolHistory(rw));
		}

		/// <summary>
		/// Passing false as the first argument writes no tool-history row, as the last assertion
		/// checks. History rows are still written.
		/// </summary>
		[Fact]
		public void AlterRoadwayStartCarriesTheLatestHistoryRowOn()
		{
			Scenario s = NewScenario(_type, "RW1", 1000, 100, 300, 400);
			Ok(s.Roadway.AlterRoadwayStart(false, null, 250));
			Ok(s.Roadway.AlterRoadwayStart(false, null, 300));
			// Three moves shift the records by 150, 50 and 20 ft: 300..400 becomes 450..550, then
			// 500..600, then 520..620. Three rows exist, and only the one without an expire date
			// must hold the latest span.
			Ok(s.Roadway.AlterRoadwayStart(false, null, 320));
			List<RoadwayHistory> history = History(s.Roadway);
			Assert.Equal(3, history.Count);
			RoadwayHistory current = history.Find(h => Welririx.Core.Business.Component.IsEmptyValue(h.ExpireDate));
			Assert.Equal(520, current.FromLength);
			Assert.Equal(620, current.ToLength);
			Assert.Empty(ToolHistory(s.Roadway));
		}
	
		/// <summary>
		/// Mirroring is measured from the start distance. With start 100 and length 1000, a record
		/// at 300..400 becomes 1000−(400−100)=700 to 1000−(300−100)=800. The start is then reset to
		/// 0, and the directions are swapped.
		/// </summary>
		[Fact]
		public void ReverseRoadwayMirrorsEveryRecord()
		{
			Scenario s = NewScenario(_type, "RW1", 1000, 100, 300, 400);
			Ok(s.Roadway.ReverseRoadway(true, null));
			Roadway rw = Reload(s.Roadway);
			Assert.Equal("SB", rw.FromDirection.Code);
			Assert.Equal("NB", rw.ToDirection.Code);
			Assert.Equal(0, rw.StartDistanceFeet);
			Assert.Equal(0, rw.StartDistanceMeters);
			AllAt(s, 700, 800);
			// The right-of-way position of lanes and elements must be kept as is by the reversal,
			// not flipped.
			Assert.Equal(s.Right.ROWPKey, Reload(s.Lane).RightOfWayPosition.ROWPKey);
			Assert.Equal(s.Right.ROWPKey, Reload(s.Element).RightOfWayPosition.ROWPKey);
			Assert.Equal("R", Reload(s.GroupItem).RightOfWayPosition);
			RoadwayHistory history = Assert.Single(History(rw));
			Assert.Equal("Reverse", history.OperationType);
			Assert.Equal(700, history.FromLength);
			Assert.Equal(800, history.ToLength);
			Assert.Equal(new List<string> { "0..1000 The direction of roadway RW1 was reversed." }, ToolHistory(rw));
		}
	
		[Fact]
		public void AddRoadwayLengthMovesRecordsAfterTheInsertion()
		{
			// The roadway starts at 0 and its records sit at 600..800. 100 ft is inserted at 500,
			// so records after the point move to 700..900. A lane across the point, 400..600,
			// stretches to 400..700, and the index history at 100..200, before the point, stays
			// put.
			Scenario s = NewScenario(_type, "RW1", 1000, 0, 600, 800);
			Lane across = NewLane(s.Roadway, (LaneType)s.Lane.LaneDefinition, 400, 600);
			ConditionIndexHistory before = new ConditionIndexHistory { Inspection = s.Inspection.InspectionNumber, DistanceFromFeet = 100, DistanceToFeet = 200, IndexValue = 70 };
			before.Asset.AssetKey = s.Roadway.AssetKey;
			Ok(before.AddIndexHistory());
			Ok(s.Roadway.AddRoadwayLength(true, null, 100, 500));
			Roadway rw = Reload(s.Roadway);
			Assert.Equal(1100, rw.RoadwayLengthInFeet);
			AllAt(s, 700, 900);
			Span(400, 700, Reload(across).FeetFromEntity, Reload(across).FeetToEntity, "lane across");
			Span(100, 200, Reload(before).DistanceFromFeet, Reload(before).DistanceToFeet, "index history before");
			RoadwayHistory history = Assert.Single(History(rw));
			Assert.Equal("Add", history.OperationType);
			Span(700, 900, history.FromLength, history.ToLength, "history");
			Assert.Equal(1100, history.RoadwayTo);
			Assert.Single(ToolHistory(rw));
		}

		[Fact]
		public void RemoveRoadwayLengthMovesCutsAndExpires()
		{
			Scenario s = NewScenario(_type, "RW1", 1000, 0, 200, 300);
			LaneType laneType = (LaneType)s.Lane.LaneDefinition;
			Lane across = NewLane(s.Roadway, laneType, 0, 400);
			Lane inside = NewLane(s.Roadway, laneType, 120, 140);
			Ok(s.Roadway.RemoveRoadwayLength(true, null, 50, 100));
			Roadway rw = Reload(s.Roadway);
			Assert.Equal(950, rw.RoadwayLengthInFeet);
			AllAt(s, 150, 250);
			Span(0, 350, Reload(across).FeetFromEntity, Reload(across).FeetToEntity, "lane across");
			Assert.True(Reload(inside).IsExpired);
			RoadwayHistory history = Assert.Single(History(rw));
			Assert.Equal("Remove", history.OperationType);
			Span(150, 250, history.FromLength, history.ToLength, "history");
			Assert.Equal(950, history.RoadwayTo);
			Assert.Equal(new List<string> { "0..1000 Roadway RW1 lost 50 ft; roadway RW1 now ends at 950 ft." }, ToolHistory(rw));
		}

		[Fact]
		public void RemoveRoadwayLengthCarriesHistoryRowsAroundTheCut()
		{
			// Each case gives the record span and then the span expected in the "Remove" history
			// row after cutting 100..150. For 120..300, a start inside the cut snaps to 100 and
			// the end moves to 250. For 0..100, a span wholly before the cut is kept. For 50..120,
			// an end inside the cut snaps to 100. For 100..300, the span becomes 100..250.
			foreach (double[] c in new[] { new double[] { 120, 300, 100, 250 }, new double[] { 0, 100, 0, 100 }, new double[] { 50, 120, 50, 100 }, new double[] { 100, 300, 100, 250 } })
			{
				Scenario s = NewScenario(_type, "RW" + c[0] + "-" + c[1], 1000, 0, c[0], c[1]);
				// With start 0, moving the start to 0 changes no distance but writes a history
				// row, so the removal has a row to carry on.
				Ok(s.Roadway.AlterRoadwayStart(false, null, 0));
				Ok(s.Roadway.RemoveRoadwayLength(false, null, 50, 100));
				RoadwayHistory current = History(s.Roadway).Find(h => h.OperationType == "Remove");
				Span(c[2], c[3], current.FromLength, current.ToLength, "history of " + c[0] + ".." + c[1]);
			}
		}
	
		/// <summary>
		/// Loads a roadway by its ID alone and fails the test through Ok if it cannot be found.
		/// </summary>
		private static Roadway ByID(string id)
		{
			Roadway rw = new Roadway { ID = id };
			Ok(rw.LoadByID());
			return rw;
		}

		/// <summary>The spans of the records of a kind on a roadway, unexpired ones only.</summary>
		private static List<string> Spans<T>(Roadway rw, Func<T, bool> onRoadway, Func<T, string> span) where T : Welririx.Core.Business.Component, new()
		{
			// Builds the collection type by inserting "Collection" after the record's type name in
			// its assembly-qualified name. This needs a collection class named that way in the
			// same namespace and assembly. All records load unfiltered, and the predicate picks
			// those that belong; strings sort by text, so the order is lexical.
			List<string> spans = new List<string>();
			dynamic all = Activator.CreateInstance(Type.GetType(typeof(T).AssemblyQualifiedName.Replace(typeof(T).Name + ",", typeof(T).Name + "Collection,")));
			all.Load();
			foreach (T record in all) if (onRoadway(record)) spans.Add(span(record));
			spans.Sort();
			return spans;
		}

		private static List<string> LaneSpans(Roadway rw)
		{
			// Lanes are matched by roadway key and filtered to unexpired ones, since edits expire
			// lanes rather than delete them.
			return Spans<Lane>(rw, l => l.Roadway.AssetKey == rw.AssetKey && !l.IsExpired, l => l.FeetFromEntity + ".." + l.FeetToEntity);
		}

		[Fact]
		public void SplitRoadwayIntoTwoNewRoadways()
		{
			// The split at 400 works on absolute distances. The first roadway keeps start 100 and
			// covers 100..400, so its length is 300. The second starts at 0 with the remaining 700
			// ft. The lane at 300..500 is cut into 300..400 on the first roadway and 0..100 on the
			// second, and the original lane is expired.
			Scenario s = NewScenario(_type, "RW1", 1000, 100, 300, 500);
			Ok(s.Roadway.SplitRoadway(true, null, 400, false, false, "RW1A", "RW1B"));
			Roadway original = Reload(s.Roadway);
			Assert.NotEqual(NullDefault.DateTimeDefault, original.ExpireDateTime);
			Roadway first = ByID("RW1A"), second = ByID("RW1B");
			Assert.Equal(300, first.RoadwayLengthInFeet);
			Assert.Equal(100, first.StartDistanceFeet);
			Assert.Equal(700, second.RoadwayLengthInFeet);
			Assert.Equal(0, second.StartDistanceFeet);
			Assert.Equal(new List<string> { "300..400" }, LaneSpans(first));
			Assert.Equal(new List<string> { "0..100" }, LaneSpans(second));
			Assert.True(Reload(s.Lane).IsExpired);
			Assert.Equal(new List<string> { "300..400" }, Spans<RWAttribute>(first, a => a.Roadway.AssetKey == first.AssetKey, a => a.FeetFromEntity + ".." + a.FeetToEntity));
			// Metre ends are rounded to two places. For example, 100 ft is 30.48 m, and 300..400
			// ft is 91.44..121.92 m.
			Assert.Equal(new List<string> { "0..100 0..30.48" }, Spans<AssetGroupItem>(second, g => g.Asset.AssetKey == second.AssetKey, g => g.FeetFromEntity + ".." + g.FeetToEntity + " " + g.MetersFromEntity + ".." + Math.Round(g.MetersToEntity, 2)));
			Assert.Equal(new List<string> { "300..400 91.44..121.92" }, Spans<AssetGroupItem>(first, g => g.Asset.AssetKey == first.AssetKey, g => g.FeetFromEntity + ".." + g.FeetToEntity + " " + Math.Round(g.MetersFromEntity, 2) + ".." + Math.Round(g.MetersToEntity, 2)));
			Assert.Equal(new List<string> { "0..100" }, Spans<InspectionSchedule>(second, x => x.Asset.AssetKey == second.AssetKey, x => x.LinearFromFeet + ".." + x.LinearToFeet));
			Assert.Equal(new List<string> { "300..400" }, Spans<UnitMaintenanceSchedule>(first, x => x.Asset.AssetKey == first.AssetKey, x => x.LinearFromFeet + ".." + x.LinearToFeet));
			Assert.NotEmpty(History(first));
			Assert.NotEmpty(History(second));
			Assert.Equal(2, ToolHistory(original).Count);
			Assert.Single(ToolHistory(first));
			Assert.Single(ToolHistory(second));
		}

		[Fact]
		public void SplitRoadwayKeepingTheOldIDForTheFirstHalf()
		{
			Scenario s = NewScenario(_type, "RW1", 1000, 100, 300, 500);
			// The flags keep the old ID for the first half. The stored roadway is then shortened
			// to 300 ft and stays current instead of being expired.
			Ok(s.Roadway.SplitRoadway(false, null, 400, true, false, "RW1", "RW1B"));
			Roadway kept = Reload(s.Roadway), second = ByID("RW1B");
			Assert.Equal(300, kept.RoadwayLengthInFeet);
			Assert.True(kept.IsCurrent);
			Assert.Equal(new List<string> { "300..400" }, LaneSpans(kept));
			Assert.Equal(new List<string> { "0..100" }, LaneSpans(second));
		}

		[Fact]
		public void SplitRoadwayKeepingTheOldIDForTheSecondHalf()
		{
			Scenario s = NewScenario(_type, "RW1", 1000, 100, 300, 500);
			// The address at 600..700 lies after the split point. Once the old ID keeps the second
			// half, it must come back at 600−400=200 to 700−400=300, next to the scenario's own
			// address at 0..100.
			AssetAddress past = new AssetAddress { FeetFromEntity = 600, FeetToEntity = 700 };
			past.Asset.AssetKey = s.Roadway.AssetKey;
			Ok(past.Add());
			Ok(s.Roadway.SplitRoadway(false, null, 400, false, true, "RW1A", "RW1"));
			Roadway kept = Reload(s.Roadway), first = ByID("RW1A");
			Assert.Equal(700, kept.RoadwayLengthInFeet);
			Assert.Equal(new List<string> { "300..400" }, LaneSpans(first));
			Assert.Equal(new List<string> { "0..100" }, LaneSpans(kept));
			Assert.Equal(new List<string> { "0..100", "200..300" }, Spans<AssetAddress>(kept, a => a.Asset.AssetKey == kept.AssetKey, a => a.FeetFromEntity + ".." + a.FeetToEntity));
		}

		[Fact]
		public void SplitRoadwayToAnIDInUseIsRefusedAndLeavesTheRoadway()
		{
			// A second roadway already uses the ID asked for the second half, so the split must
			// fail with the code checked below. The length and the lane must be left unchanged.
			Scenario s = NewScenario(_type, "RW1", 1000, 0, 300, 500);
			NewRoadway(_type, "RW2", 100);
			Result r = s.Roadway.SplitRoadway(false, null, 400, true, false, "RW1", "RW2");
			Assert.Equal(589714125129999, r[0].Code);
			Assert.Equal(1000, Reload(s.Roadway).RoadwayLengthInFeet);
			Assert.Equal(new List<string> { "300..500" }, LaneSpans(s.Roadway));
		}
	
		[Fact]
		public void MergeRoadwayKeepingTheFirstID()
		{
			// Both roadways start at 0 with a lane at 100..200. Merged, the second one's records
			// move up by the first one's 500 ft, so they land at 600..700, and the length becomes
			// 800.
			Scenario one = NewScenario(_type, "RW1", 500, 0, 100, 200);
			Scenario two = NewScenario(_type, "RW2", 300, 0, 100, 200);
			Ok(one.Roadway.MergeRoadway(true, null, one.Roadway, two.Roadway, true, false, ""));
			Roadway merged = Reload(one.Roadway);
			Assert.Equal(800, merged.RoadwayLengthInFeet);
			Assert.NotEqual(NullDefault.DateTimeDefault, Reload(two.Roadway).ExpireDateTime);
			Assert.Equal(new List<string> { "100..200", "600..700" }, LaneSpans(merged));
			Assert.Equal(new List<string> { "100..200", "600..700" }, Spans<AssetGroupItem>(merged, g => g.Asset.AssetKey == merged.AssetKey, g => g.FeetFromEntity + ".." + g.FeetToEntity));
			Assert.Equal(new List<string> { "100..200", "600..700" }, Spans<ConditionIndexHistory>(merged, c => c.Asset.AssetKey == merged.AssetKey, c => c.DistanceFromFeet + ".." + c.DistanceToFeet));
			Assert.Contains(History(merged), h => h.OperationType == "Merge" && h.RoadwayTo == 800);
			List<string> tools = ToolHistory(merged);
			tools.Sort();
			// Tool-history rows come back in collection order, so they are sorted before the
			// comparison.
			Assert.Equal(new List<string> { "0..500 Roadway RW1 (500 ft) was merged at the start of roadway RW2 into RW1.", "0..800 Roadway RW1 was made from roadways RW1 and RW2." }, tools);
			Assert.Equal(new List<string> { "0..300 Roadway RW2 (300 ft) was merged at the end of roadway RW1 into RW1." }, ToolHistory(two.Roadway));
		}

		[Fact]
		public void MergeRoadwayKeepingBothIDsKeepsTheFirst()
		{
			Scenario one = NewScenario(_type, "RW1", 500, 0, 100, 200);
			Scenario two = NewScenario(_type, "RW2", 300, 0, 100, 200);
			Ok(one.Roadway.MergeRoadway(false, null, one.Roadway, two.Roadway, true, true, ""));
			Assert.Equal(new List<string> { "100..200", "600..700" }, LaneSpans(Reload(one.Roadway)));
		}

		[Fact]
		public void MergeRoadwayIntoANewRoadwayJoinsAdjacentAddresses()
		{
			// The merge builds a new roadway RW3. Two addresses on the same street meet at the
			// seam: 200..500 on the first roadway and 0..120 on the second, which shifts to
			// 500..620. They must be joined into 200..620. The address at 0..50 with no street set
			// only shifts to 500..550.
			Scenario one = NewScenario(_type, "RW1", 500, 0, 100, 200);
			Scenario two = NewScenario(_type, "RW2", 300, 0, 100, 200);
			Address street = new Address();
			Ok(street.Add());
			AssetAddress end = new AssetAddress { FeetFromEntity = 200, FeetToEntity = 500 };
			end.Asset.AssetKey = one.Roadway.AssetKey;
			end.Address.AddressKey = street.AddressKey;
			AssetAddress start = new AssetAddress { FeetFromEntity = 0, FeetToEntity = 120 };
			start.Asset.AssetKey = two.Roadway.AssetKey;
			start.Address.AddressKey = street.AddressKey;
			AssetAddress other = new AssetAddress { FeetFromEntity = 0, FeetToEntity = 50 };
			other.Asset.AssetKey = two.Roadway.AssetKey;
			foreach (AssetAddress a in new[] { end, start, other }) Ok(a.Add());

			Ok(one.Roadway.MergeRoadway(false, null, one.Roadway, two.Roadway, false, false, "RW3"));
			Roadway merged = ByID("RW3");
			Assert.Equal(800, merged.RoadwayLengthInFeet);
			Assert.NotEqual(NullDefault.DateTimeDefault, Reload(one.Roadway).ExpireDateTime);
			Assert.Equal(new List<string> { "100..200", "600..700" }, LaneSpans(merged));
			Assert.Equal(new List<string> { "100..200", "200..620", "500..550", "600..700" }, Spans<AssetAddress>(merged, a => a.Asset.AssetKey == merged.AssetKey, a => a.FeetFromEntity + ".." + a.FeetToEntity));
		}

		[Fact]
		public void MergeRoadwayToAnIDInUseIsRefused()
		{
			// The new ID is the second roadway's own ID, so the merge must fail. Neither roadway
			// may be expired, moved or given a history row.
			Scenario one = NewScenario(_type, "RW1", 500, 0, 100, 200);
			Scenario two = NewScenario(_type, "RW2", 300, 0, 100, 200);
			Result r = one.Roadway.MergeRoadway(false, null, one.Roadway, two.Roadway, false, false, "RW2");
			Assert.Equal(589714125129999, r[0].Code);
			Assert.Equal(NullDefault.DateTimeDefault, Reload(one.Roadway).ExpireDateTime);
			Assert.Equal(new List<string> { "100..200" }, LaneSpans(one.Roadway));
			Assert.Equal(new List<string> { "100..200" }, LaneSpans(two.Roadway));
			Assert.Empty(History(one.Roadway));
		}
	
		[Fact]
		public void EditsOfARoadwayThatIsNotStoredEndInAnError()
		{
			// A roadway with key 99 and ID GHOST is built in memory but never stored. Each edit
			// must fail. The scenario's stored records must keep their spans, and no history may
			// be written.
			Scenario s = NewScenario(_type, "RW1", 1000, 0, 100, 200);
			Func<Roadway> ghost = () => new Roadway { AssetKey = 99, ID = "GHOST", RoadwayDefinition = _type, RoadwayLengthInFeet = 1000 };
			Assert.False(ghost().AlterRoadwayStart(true, null, 50).IsSuccess);
			Assert.False(ghost().ReverseRoadway(true, null).IsSuccess);
			Assert.False(ghost().AddRoadwayLength(true, null, 100, 0).IsSuccess);
			Assert.False(ghost().RemoveRoadwayLength(true, null, 100, 0).IsSuccess);
			Assert.False(ghost().SplitRoadway(true, null, 500, false, false, "A", "B").IsSuccess);
			Span(100, 200, Reload(s.Lane).FeetFromEntity, Reload(s.Lane).FeetToEntity, "lane");
			Span(100, 200, Reload(s.GroupItem).FeetFromEntity, Reload(s.GroupItem).FeetToEntity, "group item");
			Assert.Empty(History(s.Roadway));
		}
	}
}
