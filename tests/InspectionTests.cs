/*
 * Tests roadway service inspections and the AssetInspection mirror row kept with each one through
 * add, update and delete. Also covered are observation distances and range checks, lookup tables
 * of key to name, detail ordering, index history values from an event handler, GIS strings, and
 * refusal codes. The constructor builds the shared records afresh for every test: the roadway, the
 * types, observations, severities, handler 5 and the index linked to the type. Tests add records
 * through NewInspection and NewObservation and read results back through fresh objects that have
 * only a key set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.GISLib;
using Xunit;
using static Welririx.AssetManagement.Roadway.Tests.Fixture;
using GeneralAssetType = Welririx.AssetManagement.AssetType;

namespace Welririx.AssetManagement.Roadway.Tests
{
	/// <summary>Service inspections on a roadway: a type PAVE with observations CRACK and RUT, each with two severities, and an index PCI.</summary>
	public class InspectionTests : DataFolder
	{
		private readonly Roadway _rw;
		private readonly ServiceInspectionType _type;
		private readonly RWServiceInspectionTypeObservation _crack, _rut;
		private readonly RWServiceInspectionTypeObSeverity _crackLow, _crackHigh, _rutLow, _rutHigh;
		private readonly AssetInspectionIndex _pci;

		public InspectionTests()
		{
			// DataFolder's constructor runs first, so these records land in the test's own folder.
			// The roadway is 1000 ft long, so the default inspection span of 100..600 ft lies
			// inside it.
			_rw = NewRoadway(DefinitionTests.NewRoadwayType("URBAN"), "RW1", 1000);
			GeneralAssetType roadways = new GeneralAssetType { Description = "Roadway" };
			((Welririx.AssetManagement.IAssetTypeBase)roadways).AssetType = _rw.AssetType.AssetType;
			Ok(roadways.Add());
			// The setting is the character D cast to InspectionObservation, and the first test
			// expects that value back on an inspection of this type.
			_type = NewType("PAVE", (InspectionObservation)'D', true);
			_crack = NewDefinition(_type, "CRACK");
			_rut = NewDefinition(_type, "RUT");
			_crackLow = NewSeverity(_crack, "LOW", 2);
			_crackHigh = NewSeverity(_crack, "HIGH", 5);
			_rutLow = NewSeverity(_rut, "LOW", 1);
			_rutHigh = NewSeverity(_rut, "HIGH", 4);
			// Handler 5 is stored before the index that points to it. The index history tests set
			// WELRIRIX_EVENT_5 and expect stored index values to follow it.
			Ok(new IndexEventHandler { HandlerKey = 5 }.Add());
			_pci = new AssetInspectionIndex();
			// The index name is set through its column INSPNDX.
			_pci.SetDataValue("INSPNDX", "PCI");
			_pci.EventHandler.HandlerKey = 5;
			Ok(_pci.Add());
			// Linking PCI to PAVE lets GetIndexByInspKey find it by the type's key.
			ServiceInspectionTypeIndex link = new ServiceInspectionTypeIndex { Index = _pci, InspectionType = _type };
			Ok(link.Add());
		}

		private static ServiceInspectionType NewType(string name, InspectionObservation setting, bool usesComponents, DateTime? expires = null)
		{
			ServiceInspectionType t = new ServiceInspectionType { InspectionType = name, ObservationSetting = setting, UsesComponents = usesComponents };
			if (expires.HasValue) t.ExpireDate = expires.Value;
			Ok(t.Add());
			return t;
		}

		private static RWServiceInspectionTypeObservation NewDefinition(ServiceInspectionType type, string code)
		{
			RWServiceInspectionTypeObservation d = new RWServiceInspectionTypeObservation { ObservationCode = code, InspectionType = type };
			Ok(d.Add());
			return d;
		}

		private static RWServiceInspectionTypeObSeverity NewSeverity(RWServiceInspectionTypeObservation definition, string degree, double weight)
		{
			RWServiceInspectionTypeObSeverity s = new RWServiceInspectionTypeObSeverity { ObservationSeverity = degree, WeightingFactor = weight };
			s.ObservationDefinitionKey = definition;
			Ok(s.Add());
			return s;
		}

		private RoadwayServiceInspection NewInspection(ServiceInspectionType type, double from = 100, double to = 600)
		{
			// Every inspection is on the shared roadway with ReferenceNumber R-1, and its span
			// defaults to 100..600 ft.
			RoadwayServiceInspection i = new RoadwayServiceInspection { InspectionType = type, LinearFromFeet = from, LinearToFeet = to, ReferenceNumber = "R-1" };
			i.Asset.AssetKey = _rw.AssetKey;
			Ok(i.Add());
			return i;
		}

		private RWServiceInspectionObservation NewObservation(RoadwayServiceInspection insp, RWServiceInspectionTypeObSeverity severity, double from, double to)
		{
			RWServiceInspectionObservation o = new RWServiceInspectionObservation { InspectionKey = insp, ObservationSeverity = severity, StartDistance = from, DistanceTo = to };
			// The definition is copied from the severity, so the observation and its severity
			// cannot disagree here.
			o.ObservationDefinition = severity.ObservationDefinitionKey;
			Ok(o.Add());
			return o;
		}

		/// <summary>
		/// Looks up the AssetInspection row kept with a service inspection, by number, the
		/// roadway's asset type and the Service source. Null means there is no such row.
		/// </summary>
		private AssetInspection Mirror(int inspectionNumber)
		{
			AssetInspection m = new AssetInspection { InspectionNumber = inspectionNumber, AssetType = _rw.AssetType, Source = AssetInspectionSource.Service };
			return m.LoadByID().IsNoDataFound ? null : m;
		}

		private static List<string> Values(Hashtable h)
		{
			List<string> values = new List<string>();
			// Keys are printed as integers so entries read as key=name. They are sorted so
			// comparison does not depend on order.
			foreach (DictionaryEntry e in h) values.Add(Convert.ToInt32(e.Key) + "=" + e.Value);
			values.Sort();
			return values;
		}

		// ---- jobs ----

		[Fact]
		public void AddTakesTheTypesSettingsAndWritesTheMirror()
		{
			RoadwayServiceInspection insp = NewInspection(_type);
			RoadwayServiceInspection stored = new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber };
			// ObservationSetting and UsesComponents were never set on the inspection, so Add takes
			// them from its type.
			Assert.Equal((InspectionObservation)'D', stored.ObservationSetting);
			Assert.True(stored.UsesComponents);

			AssetInspection mirror = Mirror(insp.InspectionNumber);
			Assert.Equal(_rw.AssetKey, mirror.Asset.AssetKey);
			Assert.Equal("PAVE", mirror.InspectionType);
			// The mirror copies the asset, the type's name and the linear range.
			Assert.Equal(600, mirror.LinearToFeet);

			RoadwayServiceInspection plain = NewInspection(NewType("PLAIN", InspectionObservation.None, false));
			RoadwayServiceInspection plainStored = new RoadwayServiceInspection { InspectionNumber = plain.InspectionNumber };
			Assert.Equal(InspectionObservation.None, plainStored.ObservationSetting);
			// An observation setting of None is stored as a null column, not as a value.
			Assert.True(plainStored.IsNull("OBSERVATIONSETTING"));
			Assert.False(plainStored.UsesComponents);
		}

		[Fact]
		public void UpdateCarriesChangesToTheMirrorAndDeleteRemovesBoth()
		{
			RoadwayServiceInspection insp = NewInspection(_type);
			RoadwayServiceInspection loaded = new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber };
			loaded.ReferenceNumber = "R-2";
			// The changes are made on a freshly loaded copy, and Update passes them on to the
			// mirror.
			loaded.LinearToFeet = 800;
			Ok(loaded.Update());
			AssetInspection mirror = Mirror(insp.InspectionNumber);
			Assert.Equal("R-2", mirror.ReferenceNumber);
			Assert.Equal(800, mirror.LinearToFeet);

			Ok(loaded.Delete());
			Assert.True(new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber }.LoadByKey().IsNoDataFound);
			// Delete removes the mirror as well, so Mirror returns null.
			Assert.Null(Mirror(insp.InspectionNumber));
		}

		[Fact]
		public void AnInspectionWithNoMirrorStillUpdatesAndDeletes()
		{
			RoadwayServiceInspection insp = NewInspection(_type);
			// The mirror is deleted by hand first, and Update and Delete still succeed without it.
			Ok(Mirror(insp.InspectionNumber).Delete());
			insp.ReferenceNumber = "R-3";
			Ok(insp.Update());
			Assert.Equal("R-3", new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber }.ReferenceNumber);
			Ok(insp.Delete());
			Assert.True(new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber }.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void ChildCollectionsListObservationsAttachmentsAndSampleUnits()
		{
			RoadwayServiceInspection insp = NewInspection(_type);
			RoadwayServiceInspection other = NewInspection(_type);
			RWServiceInspectionObservation obs = NewObservation(insp, _crackLow, 200, 300);
			NewObservation(insp, _rutHigh, 400, 450);
			// An observation on the other inspection must not show up in the list for insp.
			NewObservation(other, _rutLow, 200, 250);
			Attachment file = new Attachment { FileName = "crack.jpg" };
			Ok(file.Add());
			Ok(new RWServiceInspectionAttachment { Attachment = file, Inspection = insp }.Add());
			// The same attachment is linked both to the inspection and to one of its observations.
			Ok(new RWInspectionObsAttachment { Attachment = file, Observation = obs }.Add());
			Ok(new InspectionSampleUnit { InspectionKey = insp }.Add());

			RoadwayServiceInspection loaded = new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber };
			Assert.Equal(2, loaded.Observations.Count);
			Assert.Equal(1, loaded.InspectionAttachments.Count);
			Assert.Equal(1, loaded.SampleUnits.Count);
			// The observation keeps its own attachment list, apart from the inspection's.
			Assert.Equal(1, new RWServiceInspectionObservation { ObservationKey = obs.ObservationKey }.InspectionAttachments.Count);
		}

		[Fact]
		public void UpdateInspectionSchedulesLinksTheScheduleAndExpiresTheCompletedInspection()
		{
			InspectionSchedule schedule = new InspectionSchedule { LinearFromFeet = 0, LinearToFeet = 1000 };
			schedule.Asset.AssetKey = _rw.AssetKey;
			Ok(schedule.Add());
			RoadwayServiceInspection insp = NewInspection(_type);
			// The completed value carries a time of day. ExpireDate gets only its date part, while
			// the mirror keeps the full value.
			insp.CompletedDateTime = new DateTime(2026, 3, 4, 15, 30, 0);
			// With one schedule stored on the roadway, UpdateInspectionSchedules links the
			// inspection to it, sets ExpireDate and writes CompletedDateTime to the mirror.
			Ok(insp.UpdateInspectionSchedules());

			RoadwayServiceInspection stored = new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber };
			Assert.Equal(schedule.InspectionScheduleKey, ((IInspectionScheduleBase)stored.InspectionSchedule).InspectionScheduleKey);
			Assert.Equal(new DateTime(2026, 3, 4), stored.ExpireDate);
			Assert.Equal(new DateTime(2026, 3, 4, 15, 30, 0), Mirror(insp.InspectionNumber).CompletedDateTime);
		}

		[Fact]
		public void ObservationAddAndUpdateCalculateItsDistances()
		{
			RWServiceInspectionObservation obs = NewObservation(NewInspection(_type), _crackHigh, 200, 300);
			RWServiceInspectionObservation stored = new RWServiceInspectionObservation { ObservationKey = obs.ObservationKey };
			// Take an observation at 200..300 ft on an inspection that starts at 100 ft. It is
			// stored from 60.96 m, with relative distances of 100 and 200 ft measured from the
			// inspection's start.
			Assert.Equal(200 * 0.3048, stored.DistanceFromMeters, 6);
			Assert.Equal(100, stored.RelativeDistanceFrom, 6);
			Assert.Equal(200, stored.RelativeDistanceTo, 6);

			// Moving the start to 250 ft gives 76.2 m, and a relative start of 150 ft, which is
			// 45.72 m.
			stored.StartDistance = 250;
			Ok(stored.Update());
			RWServiceInspectionObservation updated = new RWServiceInspectionObservation { ObservationKey = obs.ObservationKey };
			Assert.Equal(250 * 0.3048, updated.DistanceFromMeters, 6);
			Assert.Equal(150 * 0.3048, updated.RelativmeDistanceFromMeters, 6);
		}

		[Fact]
		public void AnObservationOffItsInspectionIsRefusedAndNotSaved()
		{
			RoadwayServiceInspection insp = NewInspection(_type);
			// 650..700 ft lies past the inspection's end at 600 ft, so Add is refused with 28090
			// and nothing is stored.
			RWServiceInspectionObservation bad = new RWServiceInspectionObservation { InspectionKey = insp, StartDistance = 650, DistanceTo = 700 };
			Assert.Equal(28090, bad.Add()[0].Code);
			Assert.Equal(0, new RoadwayServiceInspection { InspectionNumber = insp.InspectionNumber }.Observations.Count);

			RWServiceInspectionObservation obs = NewObservation(insp, _crackLow, 200, 300);
			// An end before the start, 200 to 150 ft, makes Update fail with 28091, and the stored
			// end stays 300.
			obs.DistanceTo = 150;
			Assert.Equal(28091, obs.Update()[0].Code);
			Assert.Equal(300, new RWServiceInspectionObservation { ObservationKey = obs.ObservationKey }.DistanceTo);
		}

		[Fact]
		public void GetServiceInspTypesListsTypesAndLeavesOutOnlyExpiredOnes()
		{
			ServiceInspectionType today = NewType("TODAY", InspectionObservation.None, false, DateTime.Today);
			// Expire dates are inclusive, so TODAY still counts as effective and GONE, which
			// expired yesterday, does not.
			NewType("GONE", InspectionObservation.None, false, DateTime.Today.AddDays(-1));

			ServiceInspectionTypeCollection all = new ServiceInspectionTypeCollection();
			Ok(all.GetServiceInspTypes());
			// The three are PAVE from the constructor and the two added here, because the plain
			// call ignores expiry.
			Assert.Equal(3, all.Count);
			Hashtable effective, every;
			// With true, only effective types fill the table, keyed by InspectionTypeKey with the
			// type name as the value.
			Ok(new ServiceInspectionTypeCollection().GetServiceInspTypes(true, out effective));
			Assert.Equal(new List<string> { _type.InspectionTypeKey + "=PAVE", today.InspectionTypeKey + "=TODAY" }, Values(effective));
			Ok(new ServiceInspectionTypeCollection().GetServiceInspTypes(false, out every));
			Assert.Equal(3, every.Count);
		}

		[Fact]
		public void AnEmptyTypeTableGivesNoDataFound()
		{
			Assert.True(_type.Delete().IsSuccess);
			Hashtable h;
			Assert.True(new ServiceInspectionTypeCollection().GetServiceInspTypes().IsNoDataFound);
			Assert.True(new ServiceInspectionTypeCollection().GetServiceInspTypes(false, out h).IsNoDataFound);
			// The out table is still created, and it is empty when no rows are found.
			Assert.Equal(0, h.Count);
		}

		[Fact]
		public void LookupsByKeyGiveKeysAndNamesOrNoDataFound()
		{
			Hashtable h;
			Ok(new RWServiceInspectionTypeObservationCollection().GetObservationsByInspKey(_type.InspectionTypeKey, out h));
			Assert.Equal(new List<string> { _crack.ObservationDefinitionKey + "=CRACK", _rut.ObservationDefinitionKey + "=RUT" }, Values(h));
			Assert.True(new RWServiceInspectionTypeObservationCollection().GetObservationsByInspKey(99, out h).IsNoDataFound);

			DBOperativeCollection byRut = new DBOperativeCollection();
			// The severity lookup takes a filter collection, here a single filter on
			// ObservationDefinitionKey.
			byRut.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObSeverity.ObservationDefinitionKey", _rut.ObservationDefinitionKey));
			Ok(new RWServiceInspectionTypeObSeverityCollection().GetObservationDegreesByObsKey(byRut, out h));
			Assert.Equal(new List<string> { _rutLow.ObservationSeverityKey + "=LOW", _rutHigh.ObservationSeverityKey + "=HIGH" }, Values(h));
			DBOperativeCollection byNothing = new DBOperativeCollection();
			byNothing.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObSeverity.ObservationDefinitionKey", 99));
			Assert.True(new RWServiceInspectionTypeObSeverityCollection().GetObservationDegreesByObsKey(byNothing, out h).IsNoDataFound);

			Ok(new ServiceInspectionTypeIndexCollection().GetIndexByInspKey(_type.InspectionTypeKey, out h));
			Assert.Equal(new List<string> { _pci.InspectionIndexKey + "=PCI" }, Values(h));
			Assert.True(new ServiceInspectionTypeIndexCollection().GetIndexByInspKey(99, out h).IsNoDataFound);
		}

		[Fact]
		public void DetailAddGivesTheNextDisplayOrderAndALinkJoinsItToAType()
		{
			ServiceInspDetail first = new ServiceInspDetail();
			Ok(first.Add());
			ServiceInspDetail second = new ServiceInspDetail();
			Ok(second.Add());
			Assert.Equal(1, first.DisplayOrder);
			// Each Add takes the next display order: 1 for the first detail and 2 for the second.
			Assert.Equal(2, new ServiceInspDetail { ServiceInspDetailKey = second.ServiceInspDetailKey }.DisplayOrder);

			Ok(new ServiceInspTypeDetailLink { InspTypeKey = _type, ServiceInspDetailKey = second }.Add());
			ServiceInspectionType loaded = new ServiceInspectionType { InspectionTypeKey = _type.InspectionTypeKey };
			Assert.Equal(1, loaded.ServiceInspTypeDetailLinkType.Count);
			ServiceInspTypeDetailLink link = (ServiceInspTypeDetailLink)loaded.ServiceInspTypeDetailLinkType[0];
			// The link's ServiceInspDetailKey holds the detail object, whose key matches second.
			Assert.Equal(second.ServiceInspDetailKey, link.ServiceInspDetailKey.ServiceInspDetailKey);
		}

		[Fact]
		public void SampleUnitUnitsFollowTheUsersPreferenceElseFeet()
		{
			InspectionSampleUnit unit = new InspectionSampleUnit();
			// Units reads WELRIRIX_PREF_Welririx8_ShortUnitPreferences on each access and falls
			// back to Feet when it is unset. The finally block clears it so later tests see Feet.
			Assert.Equal("Feet", unit.Units);
			Environment.SetEnvironmentVariable("WELRIRIX_PREF_Welririx8_ShortUnitPreferences", "Meters");
			try { Assert.Equal("Meters", unit.Units); }
			finally { Environment.SetEnvironmentVariable("WELRIRIX_PREF_Welririx8_ShortUnitPreferences", null); }
		}

		[Fact]
		public void ConditionIndexHistoryAddsThroughAssetIndexAndUpdatesThroughTheHandler()
		{
			RoadwayServiceInspection insp = NewInspection(_type);
			insp.CompletedDateTime = new DateTime(2026, 5, 6);
			Ok(insp.Update());
			ConditionIndexHistory cih = new ConditionIndexHistory { Asset = _rw.Asset, Index = _pci, Inspection = insp.InspectionNumber };
			// With WELRIRIX_EVENT_5 set, handler 5 gives the index value. Add stores 71.5 and
			// takes InspectionDate from the inspection's completed date.
			Environment.SetEnvironmentVariable("WELRIRIX_EVENT_5", "71.5");
			try
			{
				Ok(cih.Add());
				ConditionIndexHistory stored = new ConditionIndexHistory { IndexHistoryKey = cih.IndexHistoryKey };
				Assert.Equal(71.5, stored.IndexValue);
				Assert.Equal(new DateTime(2026, 5, 6), stored.InspectionDate);

				stored.IndexValue = 10;
				// UpdateIndex stores the value as set, 10, while Update asks the handler again and
				// stores 64.
				Ok(stored.UpdateIndex());
				Assert.Equal(10, new ConditionIndexHistory { IndexHistoryKey = cih.IndexHistoryKey }.IndexValue);
				Environment.SetEnvironmentVariable("WELRIRIX_EVENT_5", "64");
				Ok(stored.Update());
				Assert.Equal(64, new ConditionIndexHistory { IndexHistoryKey = cih.IndexHistoryKey }.IndexValue);
			}
			finally { Environment.SetEnvironmentVariable("WELRIRIX_EVENT_5", null); }
		}

		[Fact]
		public void ConditionIndexHistoryWithoutAHandlerKeepsItsValueAndAMissingHandlerStopsTheUpdate()
		{
			// An index with no handler keeps the value it is given, through both add and update.
			AssetInspectionIndex plain = new AssetInspectionIndex();
			Ok(plain.Add());
			ConditionIndexHistory cih = new ConditionIndexHistory { Asset = _rw.Asset, Index = plain, Inspection = NewInspection(_type).InspectionNumber, IndexValue = 33 };
			Ok(cih.AddIndexHistory());
			cih.IndexValue = 35;
			Ok(cih.Update());
			Assert.Equal(35, new ConditionIndexHistory { IndexHistoryKey = cih.IndexHistoryKey }.IndexValue);

			cih.Index = _pci;
			cih.IndexValue = 40;
			// Switching to PCI makes Update go through handler 5. With no WELRIRIX_EVENT_5 value
			// it fails with 2040, and 35 stays stored.
			Assert.Equal(2040, cih.Update()[0].Code);
			Assert.Equal(35, new ConditionIndexHistory { IndexHistoryKey = cih.IndexHistoryKey }.IndexValue);
		}

		[Fact]
		public void GISLabelLocateAndDistances()
		{
			IGISComponent insp = NewInspection(_type, 0, 600);
			// Both label styles give Roadway Inspection: followed by the number. The icon is
			// empty, and other names throw NotSupportedException.
			Assert.Equal("Roadway Inspection: " + ((RoadwayServiceInspection)insp).InspectionNumber, insp.GISToString("GISLabelOneLine"));
			Assert.Equal(insp.GISToString("GISLabelOneLine"), insp.GISToString("GISLabelTwoLine"));
			Assert.Equal("", insp.GISToString("GISIcon"));
			Assert.Throws<NotSupportedException>(() => insp.GISToString("GISSearchStreet"));
			// LocateProperty is Asset for a stored inspection on the roadway and null for a new,
			// empty one.
			Assert.Equal("Asset", insp.LocateProperty);
			Assert.Null(((IGISComponent)new RoadwayServiceInspection()).LocateProperty);
			// The from-distance and the X coordinate come back as the same fixed constant, while
			// the to-distance is the inspection's own 600 ft.
			Assert.Equal(-8.988465674311579e+307, insp.GPSFromDistance);
			Assert.Equal(600, insp.GPSToDistance);
			Assert.Equal(-8.988465674311579e+307, insp.GPSXCoordinate);
		}

		// ---- rules ----

		[Fact]
		public void RequiredFieldsAreRefused()
		{
			// Each code is the first message of a refused Add, compared as it stands.
			Assert.Equal(4443000, new ServiceInspectionType().Add()[0].Code);
			Assert.Equal(4614002, new RWServiceInspectionTypeObservation { InspectionType = _type }.Add()[0].Code);
			RWServiceInspectionTypeObSeverity severity = new RWServiceInspectionTypeObSeverity();
			severity.ObservationDefinitionKey = _crack;
			Assert.Equal(4616000, severity.Add()[0].Code);
			// Without Inspection set, AddIndexHistory is refused with 4042006.
			Assert.Equal(4042006, new ConditionIndexHistory { Asset = _rw.Asset, Index = _pci }.AddIndexHistory()[0].Code);
		}

		[Fact]
		public void ReferencesToNoStoredRecordAreRefused()
		{
			// No record is expected under key 99, so every Add that refers to one is refused with
			// the code listed.
			ServiceInspectionType noType = new ServiceInspectionType { InspectionTypeKey = 99 };
			RoadwayServiceInspection noInsp = new RoadwayServiceInspection { InspectionNumber = 99 };
			RoadwayServiceInspection insp = new RoadwayServiceInspection();
			insp.InspectionType = noType;
			Assert.Equal(589714989728131, insp.Add()[0].Code);
			Assert.Equal(4443002, new ServiceInspectionType { InspectionType = "X", UnitOfWork = new AssetUnitOfMeasure { Code = "ZZ" } }.Add()[0].Code);
			Assert.Equal(4614001, new RWServiceInspectionTypeObservation { ObservationCode = "X", InspectionType = noType }.Add()[0].Code);
			RWServiceInspectionTypeObSeverity severity = new RWServiceInspectionTypeObSeverity { ObservationSeverity = "X" };
			severity.ObservationDefinitionKey = new RWServiceInspectionTypeObservation { ObservationDefinitionKey = 99 };
			Assert.Equal(4616003, severity.Add()[0].Code);
			Assert.Equal(4447003, new ServiceInspectionTypeIndex { Index = _pci, InspectionType = noType }.Add()[0].Code);
			// Some classes refuse with the shared MsgCode.INVALIDCHILD instead of a number of
			// their own.
			Assert.Equal(MsgCode.INVALIDCHILD, new ServiceInspTypeDetailLink { InspTypeKey = noType }.Add()[0].Code);
			Assert.Equal(MsgCode.INVALIDCHILD, new InspectionSampleUnit { InspectionKey = noInsp }.Add()[0].Code);
			Assert.Equal(7078003, new RWServiceInspectionAttachment { Inspection = noInsp }.Add()[0].Code);
			Assert.Equal(8907003, new RWInspectionObsAttachment { Observation = new RWServiceInspectionObservation { ObservationKey = 99 } }.Add()[0].Code);
			RWServiceInspectionObservation obs = new RWServiceInspectionObservation { InspectionKey = NewInspection(_type), ObservationSeverity = new RWServiceInspectionTypeObSeverity { ObservationSeverityKey = 99 } };
			Assert.Equal(MsgCode.INVALIDCHILD, obs.Add()[0].Code);
			Assert.Equal(4042004, new ConditionIndexHistory { Asset = _rw.Asset, Index = new AssetInspectionIndex { InspectionIndexKey = 99 }, Inspection = 2 }.AddIndexHistory()[0].Code);
		}

		[Fact]
		public void AnExpiredTypeSetAnewIsRefusedWith2029()
		{
			// OLD expired yesterday, so giving it to a new inspection or observation definition is
			// refused with 2029.
			ServiceInspectionType old = NewType("OLD", InspectionObservation.None, false, DateTime.Today.AddDays(-1));
			RoadwayServiceInspection insp = new RoadwayServiceInspection { InspectionType = old };
			insp.Asset.AssetKey = _rw.AssetKey;
			Assert.Equal(2029, insp.Add()[0].Code);
			Assert.Equal(2029, new RWServiceInspectionTypeObservation { ObservationCode = "X", InspectionType = old }.Add()[0].Code);
		}
	}
}
