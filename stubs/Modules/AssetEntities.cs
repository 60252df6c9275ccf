// Stand-ins for the general asset-management module's records kept against an asset along its length
// (Welririx.AssetManagement): asset group items, asset addresses, inspection schedules and unit maintenance
// schedules, with their collections filtered by asset.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class AssetGroupItem : StandInComponent, IAssetGroupItem
	{
		internal static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "ASSETGROUPITEM", "AssetGroupItem", false,
			"*GROUPITEMKEY I AssetGroupItemKey", "COMPKEY I Asset AssetManagement.COMP.COMPKEY", "FEETFROM F FeetFromEntity",
			"FEETTO F FeetToEntity", "METERSFROM F MetersFromEntity", "METERSTO F MetersToEntity", "ROWP V RightOfWayPosition");

		public AssetGroupItem() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public IAsset Asset { get { return Reference<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "AssetKey"); } }
		public double FeetFromEntity { get { return Get<double>("FEETFROM"); } set { Set("FEETFROM", value); } }
		public double FeetToEntity { get { return Get<double>("FEETTO"); } set { Set("FEETTO", value); } }
		public double MetersFromEntity { get { return Get<double>("METERSFROM"); } set { Set("METERSFROM", value); } }
		public double MetersToEntity { get { return Get<double>("METERSTO"); } set { Set("METERSTO", value); } }
		public string RightOfWayPosition { get { return Get<string>("ROWP"); } set { Set("ROWP", value); } }

		protected override Result CheckChildrenInDatabase()
		{
			TakeReference(Asset, "COMPKEY", "AssetKey");
			return Result.Success;
		}
	}

	[Serializable]
	public class AssetGroupItemCollection : StandInCollection, IAssetGroupItemCollection
	{
		public AssetGroupItemCollection() : base(AssetGroupItem.Schema) { }

		public int Asset { get { return (int)GetDataValue("COMPKEY"); } set { SetFilter("COMPKEY", value); } }
	}

	/// <summary>A street address.</summary>
	[Serializable]
	public class Address : StandInComponent, IAddress
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "ADDRESS", "Address", true,
			"*ADDRESSKEY I AddressKey");

		public Address() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int AddressKey { get { return Get<int>("ADDRESSKEY"); } set { SetKey("ADDRESSKEY", value); } }
	}

	[Serializable]
	public class AssetAddress : StandInComponent, IAssetAddress
	{
		internal static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "ASSETADDRESS", "AssetAddress", false,
			"*ASSETADDRESSKEY I AssetAddressKey", "COMPKEY I Asset AssetManagement.COMP.COMPKEY", "ADDRESSKEY I Address AssetManagement.ADDRESS.ADDRESSKEY",
			"FEETFROM F FeetFromEntity", "FEETTO F FeetToEntity", "METERSFROM F MetersFromEntity", "METERSTO F MetersToEntity");

		public AssetAddress() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public IAsset Asset { get { return Reference<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "AssetKey"); } }
		public IAddress Address { get { return Reference<IAddress>("Welririx.AssetManagement.Address", "Address", "ADDRESSKEY", "AddressKey"); } }
		public double FeetFromEntity { get { return Get<double>("FEETFROM"); } set { Set("FEETFROM", value); } }
		public double FeetToEntity { get { return Get<double>("FEETTO"); } set { Set("FEETTO", value); } }
		public double MetersFromEntity { get { return Get<double>("METERSFROM"); } set { Set("METERSFROM", value); } }
		public double MetersToEntity { get { return Get<double>("METERSTO"); } set { Set("METERSTO", value); } }

		protected override Result CheckChildrenInDatabase()
		{
			TakeReference(Asset, "COMPKEY", "AssetKey");
			TakeReference(Address, "ADDRESSKEY", "AddressKey");
			return Result.Success;
		}
	}

	[Serializable]
	public class AssetAddressCollection : StandInCollection, IAssetAddressCollection
	{
		public AssetAddressCollection() : base(AssetAddress.Schema) { }

		public int Asset { get { return (int)GetDataValue("COMPKEY"); } set { SetFilter("COMPKEY", value); } }
	}

	/// <summary>What the two kinds of schedule kept against a stretch of an asset share.</summary>
	[Serializable]
	public abstract class AssetSchedule : StandInComponent, IAssetSchedule
	{
		protected AssetSchedule(SchemaTable table) : base(table) { }

		public IAsset Asset { get { return Reference<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "AssetKey"); } }
		public double LinearFromFeet { get { return Get<double>("LINFROMFT"); } set { Set("LINFROMFT", value); } }
		public double LinearToFeet { get { return Get<double>("LINTOFT"); } set { Set("LINTOFT", value); } }
		public double LinearFromMeters { get { return Get<double>("LINFROMM"); } set { Set("LINFROMM", value); } }
		public double LinearToMeters { get { return Get<double>("LINTOM"); } set { Set("LINTOM", value); } }

		protected override Result CheckChildrenInDatabase()
		{
			TakeReference(Asset, "COMPKEY", "AssetKey");
			return Result.Success;
		}
	}

	[Serializable]
	public class InspectionSchedule : AssetSchedule, IInspectionSchedule
	{
		internal static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "INSPSCHED", "InspectionSchedule", true,
			"*INSPSCHEDKEY I InspectionScheduleKey", "COMPKEY I Asset AssetManagement.COMP.COMPKEY", "LINFROMFT F LinearFromFeet",
			"LINTOFT F LinearToFeet", "LINFROMM F LinearFromMeters", "LINTOM F LinearToMeters");

		public InspectionSchedule() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int InspectionScheduleKey { get { return Get<int>("INSPSCHEDKEY"); } set { SetKey("INSPSCHEDKEY", value); } }
	}

	[Serializable]
	public class InspectionScheduleCollection : StandInCollection, IInspectionScheduleCollection
	{
		public InspectionScheduleCollection() : base(InspectionSchedule.Schema) { }

		public int Asset { get { return (int)GetDataValue("COMPKEY"); } set { SetFilter("COMPKEY", value); } }
	}

	[Serializable]
	public class UnitMaintenanceSchedule : AssetSchedule, IUnitMaintenanceSchedule
	{
		internal static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "UNITMAINTSCHED", "UnitMaintenanceSchedule", false,
			"*UMSKEY I UnitMaintenanceScheduleKey", "COMPKEY I Asset AssetManagement.COMP.COMPKEY", "LINFROMFT F LinearFromFeet",
			"LINTOFT F LinearToFeet", "LINFROMM F LinearFromMeters", "LINTOM F LinearToMeters");

		public UnitMaintenanceSchedule() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }
	}

	[Serializable]
	public class UnitMaintenanceScheduleCollection : StandInCollection, IUnitMaintenanceScheduleCollection
	{
		public UnitMaintenanceScheduleCollection() : base(UnitMaintenanceSchedule.Schema) { }

		public int Asset { get { return (int)GetDataValue("COMPKEY"); } set { SetFilter("COMPKEY", value); } }
	}
}
