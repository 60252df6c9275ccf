// Stand-ins for the general asset-management module's records (Welririx.AssetManagement): the asset (COMP) and the
// asset type (COMPTYPE), on the stand-in framework.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class AssetType : StandInComponent, IAssetType
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "COMPTYPE", "AssetType", true,
			"*COMPTYPE I AssetType", "DESCRIPT V Description");

		public AssetType() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		int IAssetTypeBase.AssetType { get { return Get<int>("COMPTYPE"); } set { SetKey("COMPTYPE", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}

	/// <summary>The general record of an asset, whatever its kind.</summary>
	[Serializable]
	public class Asset : StandInComponent, IAsset
	{
		private static readonly SchemaTable Schema = Table("AssetManagement", "AssetManagement", "COMP", "Asset", true,
			"*COMPKEY I AssetKey", "COMPTYPE I AssetType AssetManagement.COMPTYPE.COMPTYPE", "UNITID V ID", "EXPDATE T ExpireDate");

		public Asset() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int AssetKey { get { return Get<int>("COMPKEY"); } set { SetKey("COMPKEY", value); } }
		public string ID { get { return Get<string>("UNITID"); } set { Set("UNITID", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		public IAssetType AssetType
		{
			get { return Reference<IAssetType>("Welririx.AssetManagement.AssetType", "AssetType", "COMPTYPE", "AssetType"); }
		}

		/// <summary>An asset is effective until its expire date has passed.</summary>
		public override bool IsEffective
		{
			get { return IsEmptyValue(ExpireDate) || ExpireDate.Date >= DateTime.Today; }
		}

		protected override Result CheckChildrenInDatabase()
		{
			TakeReference(AssetType, "COMPTYPE", "AssetType");
			return Result.Success;
		}
	}
}

namespace Welririx.Resources
{
	[Serializable]
	public class Employee : StandInComponent, IEmployee
	{
		private static readonly SchemaTable Schema = Table("Resources", "Resources", "EMPLOYEE", "Employee", true,
			"*EMPID V EmployeeID");

		public Employee() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public string EmployeeID { get { return Get<string>("EMPID"); } set { SetKey("EMPID", value); } }
	}

	[Serializable]
	public class BudgetNumber : StandInComponent, IBudgetNumber
	{
		private static readonly SchemaTable Schema = Table("Resources", "Resources", "BUDGETNUMBER", "BudgetNumber", true,
			"*BUDGETNUMBERKEY I BudgetNumberKey");

		public BudgetNumber() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int BudgetNumberKey { get { return Get<int>("BUDGETNUMBERKEY"); } set { SetKey("BUDGETNUMBERKEY", value); } }
	}
}
