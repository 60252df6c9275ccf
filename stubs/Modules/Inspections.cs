// Stand-ins for the general asset-management module's inspection records (Welririx.AssetManagement): the asset
// inspection that mirrors a service inspection, with the index values calculated for it; the inspection indexes and
// their event handlers; group inspections and their schedules; the code tables an inspection refers to; and the
// module's shared inspection logic (AssetIndex, AssetInspectionCommon, AssetServiceInspectionUtils), on the stand-in
// framework. The shared logic reaches the Roadway components through their properties by name.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.AssetManagement
{
	/// <summary>What the code tables of the module share: a record keyed by its code (" " is the null record).</summary>
	[Serializable]
	public abstract class AssetCode : StandInComponent, IComponentCode
	{
		protected AssetCode(SchemaTable table) : base(table) { }

		internal static SchemaTable CodeTable(string name, string commonId)
		{
			return Table("AssetManagement", "AssetManagement", name, commonId, true, "*CODE V Code");
		}

		public string Code { get { return Get<string>("CODE"); } set { SetKey("CODE", value); } }
	}

	[Serializable]
	public class AssetSource : AssetCode, IAssetSource
	{
		private static readonly SchemaTable Schema = CodeTable("ASSETSOURCE", "AssetSource");
		public AssetSource() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class AssetPriority : AssetCode, IAssetPriority
	{
		private static readonly SchemaTable Schema = CodeTable("ASSETPRIORITY", "AssetPriority");
		public AssetPriority() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class AssetProblem : AssetCode, IAssetProblem
	{
		private static readonly SchemaTable Schema = CodeTable("ASSETPROBLEM", "AssetProblem");
		public AssetProblem() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class AssetProject : AssetCode, IAssetProject
	{
		private static readonly SchemaTable Schema = CodeTable("ASSETPROJECT", "AssetProject");
		public AssetProject() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class AssetResponsibility : AssetCode, IAssetResponsibility
	{
		private static readonly SchemaTable Schema = CodeTable("ASSETRESPONSIBILITY", "AssetResponsibility");
		public AssetResponsibility() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class AssetUnitOfMeasure : AssetCode, IAssetUnitOfMeasure
	{
		private static readonly SchemaTable Schema = CodeTable("COMPUNITMEASURE", "AssetUnitOfMeasure");
		public AssetUnitOfMeasure() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class InspectionTypeObservationGroup : AssetCode, IInspectionTypeObservationGroup
	{
		private static readonly SchemaTable Schema = CodeTable("InspTypeObGroup", "InspectionTypeObservationGroup");
		public InspectionTypeObservationGroup() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class GroupInspection : StandInComponent, IGroupInspection
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "GROUPINSP", "GroupInspection", true,
			"*GROUPINSPKEY I GroupInspectionKey");
		public GroupInspection() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int GroupInspectionKey { get { return Get<int>("GROUPINSPKEY"); } set { SetKey("GROUPINSPKEY", value); } }
	}

	[Serializable]
	public class GroupInspectionSchedule : StandInComponent, IGroupInspectionSchedule
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "GROUPINSPSCHED", "GroupInspectionSchedule", true,
			"*GROUPSCHEDKEY I GroupInspectionScheduleKey");
		public GroupInspectionSchedule() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int GroupInspectionScheduleKey { get { return Get<int>("GROUPSCHEDKEY"); } set { SetKey("GROUPSCHEDKEY", value); } }
	}

	/// <summary>A configured event handler (its logic runs in ServerApplication.InvokeSpecificEvent).</summary>
	[Serializable]
	public class IndexEventHandler : StandInComponent, IIndexEventHandler
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "EVENTHANDLER", "IndexEventHandler", true,
			"*HANDLERKEY I HandlerKey");
		public IndexEventHandler() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int HandlerKey { get { return Get<int>("HANDLERKEY"); } set { SetKey("HANDLERKEY", value); } }
	}

	/// <summary>An inspection index (e.g. a condition index), recalculated by its event handler where it has one.</summary>
	[Serializable]
	public class AssetInspectionIndex : StandInComponent, IAssetInspectionIndex
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "ASSETINSPINDEX", "AssetInspectionIndex", true,
			"*INSPNDXKEY I InspectionIndexKey", "INSPNDX V InspectionIndex", "HANDLERKEY I EventHandler AssetManagement.EVENTHANDLER.HANDLERKEY");
		public AssetInspectionIndex() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int InspectionIndexKey { get { return Get<int>("INSPNDXKEY"); } set { SetKey("INSPNDXKEY", value); } }

		public IIndexEventHandler EventHandler
		{
			get { return Reference<IIndexEventHandler>("Welririx.AssetManagement.IndexEventHandler", "EventHandler", "HANDLERKEY", "HandlerKey"); }
		}

		protected override Result CheckChildrenInDatabase()
		{
			TakeReference(EventHandler, "HANDLERKEY", "HandlerKey");
			return Result.Success;
		}
	}

	/// <summary>The value of one index calculated for one asset inspection.</summary>
	[Serializable]
	public class AssetInspectionIndexValue : StandInComponent
	{
		internal static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "ASSETINSPNDXVAL", "AssetInspectionIndexValue", false,
			"*ASSETINSPKEY I AssetInspection AssetManagement.ASSETINSP.ASSETINSPKEY", "*INSPNDXKEY I Index AssetManagement.ASSETINSPINDEX.INSPNDXKEY",
			"NDXVALUE F IndexValue");
		public AssetInspectionIndexValue() : base(Schema) { }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class AssetInspectionIndexValueCollection : StandInCollection
	{
		public AssetInspectionIndexValueCollection() : base(AssetInspectionIndexValue.Schema) { }
		internal AssetInspectionIndexValueCollection(int assetInspection) : this() { SetFilter("ASSETINSPKEY", assetInspection); }
	}

	/// <summary>
	/// The general module's record of an inspection of an asset, whatever its kind. A service inspection keeps one as
	/// its mirror, found by inspection number, asset type and source.
	/// </summary>
	[Serializable]
	public class AssetInspection : StandInComponent, IAssetInspection
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "ASSETINSP", "AssetInspection", false,
			"*ASSETINSPKEY I AssetInspectionKey", "INSPKEY I InspectionNumber", "COMPTYPE I AssetType AssetManagement.COMPTYPE.COMPTYPE",
			"SOURCE I Source", "COMPKEY I Asset AssetManagement.COMP.COMPKEY", "ASSIGNTO V AssignedTo Resources.EMPLOYEE.EMPID",
			"COMPBY V CompletedBy", "COMPDTTM T CompletedDateTime", "GROUPINSPKEY I GroupInspection", "INSPTYPE V InspectionType",
			"RESPONSIBILITY V Responsibility", "SCHEDDTTM T ScheduledDateTime", "STARTDTTM T StartDateTime",
			"DISTFROMFT F LinearFromFeet", "DISTFROMM F LinearFromMeters", "DISTTOFT F LinearToFeet", "DISTTOM F LinearToMeters",
			"CANCELINSP V CancelInspection", "PROBLEM V Problem AssetManagement.ASSETPROBLEM.CODE",
			"PRIORITY V Priority AssetManagement.ASSETPRIORITY.CODE", "PROJECT V Project AssetManagement.ASSETPROJECT.CODE",
			"INSPSOURCE V InspectionSource AssetManagement.ASSETSOURCE.CODE", "INITBY V InitiatedBy Resources.EMPLOYEE.EMPID",
			"INITDTTM T InitiatedDateTime", "REFERENCENO V ReferenceNumber", "BUDGETNUMBER I BudgetNumber Resources.BUDGETNUMBER.BUDGETNUMBERKEY");

		public AssetInspection() : base(Schema)
		{
			IDColumns.Add(new DBRef(Schema.Name, "INSPKEY"));
			IDColumns.Add(new DBRef(Schema.Name, "COMPTYPE"));
			IDColumns.Add(new DBRef(Schema.Name, "SOURCE"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		/// <summary>Sets a reference: the component is kept and its key taken into the column.</summary>
		private void SetReference(string moniker, string property, string column, IComponent value, string keyProperty)
		{
			SetChild(moniker, property, value);
			Set(column, value == null ? null : value.GetProperty(keyProperty));
		}

		public IAsset Asset { get { return Reference<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "AssetKey"); } }

		public IAssetType AssetType
		{
			get { return Reference<IAssetType>("Welririx.AssetManagement.AssetType", "AssetType", "COMPTYPE", "AssetType"); }
			set { SetReference("Welririx.AssetManagement.AssetType", "AssetType", "COMPTYPE", value, "AssetType"); }
		}

		public Welririx.Resources.IEmployee AssignedTo
		{
			get { return Reference<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "AssignedTo", "ASSIGNTO", "EmployeeID"); }
		}

		public Welririx.Resources.IEmployee InitiatedBy
		{
			get { return Reference<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "InitiatedBy", "INITBY", "EmployeeID"); }
		}

		public Welririx.Resources.IBudgetNumber BudgetNumber
		{
			get { return Reference<Welririx.Resources.IBudgetNumber>("Welririx.Resources.BudgetNumber", "BudgetNumber", "BUDGETNUMBER", "BudgetNumberKey"); }
		}

		public IAssetProblem Problem
		{
			get { return Reference<IAssetProblem>("Welririx.AssetManagement.AssetProblem", "Problem", "PROBLEM", "Code"); }
			set { SetReference("Welririx.AssetManagement.AssetProblem", "Problem", "PROBLEM", value, "Code"); }
		}

		public IAssetPriority Priority
		{
			get { return Reference<IAssetPriority>("Welririx.AssetManagement.AssetPriority", "Priority", "PRIORITY", "Code"); }
			set { SetReference("Welririx.AssetManagement.AssetPriority", "Priority", "PRIORITY", value, "Code"); }
		}

		public IAssetProject Project
		{
			get { return Reference<IAssetProject>("Welririx.AssetManagement.AssetProject", "Project", "PROJECT", "Code"); }
			set { SetReference("Welririx.AssetManagement.AssetProject", "Project", "PROJECT", value, "Code"); }
		}

		public IAssetSource InspectionSource
		{
			get { return Reference<IAssetSource>("Welririx.AssetManagement.AssetSource", "InspectionSource", "INSPSOURCE", "Code"); }
			set { SetReference("Welririx.AssetManagement.AssetSource", "InspectionSource", "INSPSOURCE", value, "Code"); }
		}

		public int InspectionNumber { get { return Get<int>("INSPKEY"); } set { Set("INSPKEY", value); } }
		public AssetInspectionSource Source { get { return (AssetInspectionSource)Get<int>("SOURCE"); } set { Set("SOURCE", (int)value); } }
		public string CompletedBy { get { return Get<string>("COMPBY"); } set { Set("COMPBY", value); } }
		public DateTime CompletedDateTime { get { return Get<DateTime>("COMPDTTM"); } set { Set("COMPDTTM", value); } }
		public int GroupInspection { get { return Get<int>("GROUPINSPKEY"); } set { Set("GROUPINSPKEY", value); } }
		public string InspectionType { get { return Get<string>("INSPTYPE"); } set { Set("INSPTYPE", value); } }
		public string Responsibility { get { return Get<string>("RESPONSIBILITY"); } set { Set("RESPONSIBILITY", value); } }
		public DateTime ScheduledDateTime { get { return Get<DateTime>("SCHEDDTTM"); } set { Set("SCHEDDTTM", value); } }
		public DateTime StartDateTime { get { return Get<DateTime>("STARTDTTM"); } set { Set("STARTDTTM", value); } }
		public double LinearFromFeet { get { return Get<double>("DISTFROMFT"); } set { Set("DISTFROMFT", value); } }
		public double LinearFromMeters { get { return Get<double>("DISTFROMM"); } set { Set("DISTFROMM", value); } }
		public double LinearToFeet { get { return Get<double>("DISTTOFT"); } set { Set("DISTTOFT", value); } }
		public double LinearToMeters { get { return Get<double>("DISTTOM"); } set { Set("DISTTOM", value); } }
		public bool CancelInspection { get { return Get<string>("CANCELINSP") == "Y"; } set { Set("CANCELINSP", value ? "Y" : "N"); } }
		public DateTime InitiatedDateTime { get { return Get<DateTime>("INITDTTM"); } set { Set("INITDTTM", value); } }
		public string ReferenceNumber { get { return Get<string>("REFERENCENO"); } set { Set("REFERENCENO", value); } }

		protected override Result CheckChildrenInDatabase()
		{
			TakeReference(Asset, "COMPKEY", "AssetKey");
			TakeReference(AssetType, "COMPTYPE", "AssetType");
			TakeReference(AssignedTo, "ASSIGNTO", "EmployeeID");
			TakeReference(InitiatedBy, "INITBY", "EmployeeID");
			TakeReference(BudgetNumber, "BUDGETNUMBER", "BudgetNumberKey");
			TakeReference(Problem, "PROBLEM", "Code");
			TakeReference(Priority, "PRIORITY", "Code");
			TakeReference(Project, "PROJECT", "Code");
			TakeReference(InspectionSource, "INSPSOURCE", "Code");
			return Result.Success;
		}

		/// <summary>Removes the index values calculated for this inspection, then the inspection.</summary>
		public override Result Delete()
		{
			AssetInspectionIndexValueCollection values = new AssetInspectionIndexValueCollection(Get<int>("ASSETINSPKEY"));
			values.Load();
			Result result = values.Delete();
			return result.IsSuccess ? result + DeleteInternal() : result;
		}

		/// <summary>
		/// Calculates each index of the service inspection's type for this inspection: the sum of the weighting factors
		/// of the severities recorded in the service inspection's observations. Earlier values are replaced.
		/// </summary>
		public Result CalculateInspectionIndexes(IComponent serviceInspection)
		{
			IComponentCollection observations = (IComponentCollection)serviceInspection.GetProperty("Observations");
			IComponentCollection indexes = (IComponentCollection)serviceInspection.GetProperty("InspectionType.ServiceInspectionTypeIndexType");
			Result result = observations.Load() + indexes.Load();
			if (!result.IsSuccess) return result;
			double value = 0;
			foreach (IComponent observation in observations)
			{
				double weight = (double)observation.GetProperty("ObservationSeverity.WeightingFactor");
				if (!IsEmptyValue(weight)) value += weight;
			}
			int key = Get<int>("ASSETINSPKEY");
			AssetInspectionIndexValueCollection earlier = new AssetInspectionIndexValueCollection(key);
			earlier.Load();
			result = earlier.Delete();
			foreach (IComponent index in indexes)
			{
				AssetInspectionIndexValue v = new AssetInspectionIndexValue();
				v.SetDataValue("ASSETINSPKEY", key);
				v.SetDataValue("INSPNDXKEY", index.GetDataValue("INDEXKEY"));
				v.SetDataValue("NDXVALUE", value);
				result += v.Add();
			}
			return result;
		}
	}

	/// <summary>The general module's index calculation for a condition-index history record.</summary>
	public static class AssetIndex
	{
		/// <summary>
		/// Adds the history record: where its index has an event handler, the value comes from the handler (run on the
		/// asset made from the asset moniker); an unset inspection date comes from the inspection's completed date (the
		/// inspection made from the inspection moniker). The record is then written by its AddIndexHistory.
		/// </summary>
		public static Result Add(IComponent indexHistory, string inspectionMoniker, string assetMoniker)
		{
			Result result = Result.Success;
			Welririx.Core.AccessControl.IAccessUser user = ((Component)indexHistory).UserInfo;
			int inspection = (int)indexHistory.GetProperty("Inspection");
			IAssetInspectionIndex index = (IAssetInspectionIndex)indexHistory.GetProperty("Index");
			if (index != null && index.EventHandler != null && index.EventHandler.HandlerKey > 1)
			{
				IBaseAsset asset = (IBaseAsset)ServerApplication.NewComponent(assetMoniker, user);
				asset.AssetKey = ((IBaseAsset)indexHistory.GetProperty("Asset")).AssetKey;
				result = asset.LoadByKey();
				object value = null;
				result += ServerApplication.InvokeSpecificEvent(index.EventHandler.HandlerKey, user, ref value, "Service", inspection, asset);
				if (!result.IsSuccess) return result;
				indexHistory.SetProperty("IndexValue", value);
			}
			if (Component.IsEmptyValue(indexHistory.GetProperty("InspectionDate")) && !Component.IsEmptyValue(inspection))
			{
				IComponent source = ServerApplication.NewComponent(inspectionMoniker, user);
				source.SetProperty("InspectionNumber", inspection);
				if (source.LoadByKey().IsSuccess) indexHistory.SetProperty("InspectionDate", source.GetProperty("CompletedDateTime"));
			}
			return (Result)indexHistory.GetType().GetMethod("AddIndexHistory", Type.EmptyTypes).Invoke(indexHistory, null);
		}
	}

	/// <summary>The general module's checks of an observation's distances.</summary>
	public static class AssetInspectionCommon
	{
		private const double MetersPerFoot = 0.3048;

		/// <summary>
		/// An observation's distances in feet (DISTFROM, DISTTO) must lie on its inspection's stretch (from
		/// LinearFromFeet, 0 when unset, to LinearToFeet where set), from not after to. Then their metres (DISTFROMM,
		/// DISTTOM) and their distances relative to the start of the inspection (RELDISTFR, RELDISTTO, RELDISTFRM,
		/// RELDISTTOM) are calculated; an unset distance leaves its columns unset.
		/// </summary>
		public static Result ValidateAndCalculateObservationDistances(IComponent observation)
		{
			double from = (double)observation.GetDataValue("DISTFROM");
			double to = (double)observation.GetDataValue("DISTTO");
			double start = (double)observation.GetProperty("InspectionKey.LinearFromFeet");
			double end = (double)observation.GetProperty("InspectionKey.LinearToFeet");
			if (Component.IsEmptyValue(start)) start = 0;
			foreach (double d in new[] { from, to })
			{
				if (!Component.IsEmptyValue(d) && (d < start || !Component.IsEmptyValue(end) && d > end))
					return new Result(28090, ResultSeverity.Error, "The observation distance " + d + " lies outside its inspection (" + start + " to " + end + ").");
			}
			if (!Component.IsEmptyValue(from) && !Component.IsEmptyValue(to) && to < from)
				return new Result(28091, ResultSeverity.Error, "The observation ends (" + to + ") before it starts (" + from + ").");
			Result result = Result.Success;
			result += Calculate(observation, from, start, "DISTFROMM", "RELDISTFR", "RELDISTFRM");
			result += Calculate(observation, to, start, "DISTTOM", "RELDISTTO", "RELDISTTOM");
			return result;
		}

		private static Result Calculate(IComponent observation, double feet, double start, string meters, string relative, string relativeMeters)
		{
			bool unset = Component.IsEmptyValue(feet);
			Result result = observation.SetDataValue(meters, unset ? NullDefault.DoubleDefault : feet * MetersPerFoot);
			result += observation.SetDataValue(relative, unset ? NullDefault.DoubleDefault : feet - start);
			result += observation.SetDataValue(relativeMeters, unset ? NullDefault.DoubleDefault : (feet - start) * MetersPerFoot);
			return result;
		}
	}

	/// <summary>The general module's inspection-schedule upkeep for a service inspection.</summary>
	public static class AssetServiceInspectionUtils
	{
		/// <summary>
		/// Links an unlinked inspection to the first inspection schedule of its asset whose stretch holds the
		/// inspection's (an unset end holds any); a completed inspection with no expire date expires on its completed date;
		/// then the inspection is saved, which writes its asset-inspection record too.
		/// </summary>
		public static Result UpdateInspectionSchedules(IComponent serviceInspection)
		{
			IInspectionScheduleBase linked = (IInspectionScheduleBase)serviceInspection.GetProperty("InspectionSchedule");
			if (linked == null || linked.InspectionScheduleKey <= 1)
			{
				double from = (double)serviceInspection.GetProperty("LinearFromFeet");
				double to = (double)serviceInspection.GetProperty("LinearToFeet");
				InspectionScheduleCollection schedules = new InspectionScheduleCollection();
				schedules.Asset = ((IBaseAsset)serviceInspection.GetProperty("Asset")).AssetKey;
				schedules.Load();
				foreach (InspectionSchedule s in schedules)
				{
					if (Holds(s.LinearFromFeet, from, -1) && Holds(s.LinearToFeet, to, 1))
					{
						serviceInspection.SetProperty("InspectionSchedule", s);
						break;
					}
				}
			}
			DateTime completed = (DateTime)serviceInspection.GetProperty("CompletedDateTime");
			if (!Component.IsEmptyValue(completed) && Component.IsEmptyValue(serviceInspection.GetProperty("ExpireDate")))
				serviceInspection.SetProperty("ExpireDate", completed.Date);
			return serviceInspection.Update();
		}

		/// <summary>True when the schedule's end lies at or beyond the inspection's end, in the direction given.</summary>
		private static bool Holds(double scheduleEnd, double inspectionEnd, int direction)
		{
			return Component.IsEmptyValue(scheduleEnd) || Component.IsEmptyValue(inspectionEnd) || (scheduleEnd - inspectionEnd) * direction >= 0;
		}
	}
}
