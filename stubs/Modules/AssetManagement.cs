// Stand-in for the product's general asset-management module (Welririx.AssetManagement): assets and asset types,
// the linear asset that a roadway builds on, and the records kept against an asset, on the same stand-in framework.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	public interface IBaseAsset : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAssetBase : IBaseAsset
	{
		string ID { get; set; }
		DateTime ExpireDate { get; set; }
	}

	public interface IAsset : IAssetBase
	{
		IAssetType AssetType { get; }
	}

	public interface IAssetTypeBase : IComponent
	{
		int AssetType { get; set; }
		string Description { get; set; }
	}

	public interface IAssetType : IAssetTypeBase { }

	/// <summary>A street address record.</summary>
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
	}

	/// <summary>What the records measured along an asset share.</summary>
	public interface IAssetEntity : IComponent
	{
		IAsset Asset { get; }
		double FeetFromEntity { get; set; }
		double FeetToEntity { get; set; }
		double MetersFromEntity { get; set; }
		double MetersToEntity { get; set; }
	}

	public interface IAssetGroupItem : IAssetEntity
	{
		string RightOfWayPosition { get; set; }
	}

	public interface IAssetGroupItemCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface IAssetAddress : IAssetEntity
	{
		IAddress Address { get; }
	}

	public interface IAssetAddressCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	/// <summary>What the schedules kept against an asset share.</summary>
	public interface IAssetSchedule : IComponent
	{
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
	}

	public interface IInspectionScheduleBase : IAssetSchedule
	{
		int InspectionScheduleKey { get; set; }
	}

	public interface IInspectionSchedule : IInspectionScheduleBase { }

	public interface IInspectionScheduleCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface IUnitMaintenanceSchedule : IAssetSchedule { }

	public interface IUnitMaintenanceScheduleCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public enum AssetInspectionSource { Service }

	public interface IAssetInspection : IComponent
	{
		IAsset Asset { get; }
		IAssetType AssetType { get; set; }
		Welririx.Resources.IEmployee AssignedTo { get; }
		string CompletedBy { get; set; }
		DateTime CompletedDateTime { get; set; }
		int GroupInspection { get; set; }
		int InspectionNumber { get; set; }
		string InspectionType { get; set; }
		string Responsibility { get; set; }
		DateTime ScheduledDateTime { get; set; }
		AssetInspectionSource Source { get; set; }
		DateTime StartDateTime { get; set; }
		double LinearFromFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToFeet { get; set; }
		double LinearToMeters { get; set; }
		bool CancelInspection { get; set; }
		IAssetProblem Problem { get; set; }
		IAssetPriority Priority { get; set; }
		IAssetProject Project { get; set; }
		IAssetSource InspectionSource { get; set; }
		Welririx.Resources.IEmployee InitiatedBy { get; }
		DateTime InitiatedDateTime { get; set; }
		string ReferenceNumber { get; set; }
		Welririx.Resources.IBudgetNumber BudgetNumber { get; }
		Result CalculateInspectionIndexes(IComponent serviceInspection);
	}

	/// <summary>The configured event handler that recalculates an index.</summary>
	public interface IIndexEventHandler : IComponent
	{
		int HandlerKey { get; set; }
	}

	public interface IAssetInspectionIndexBase : IComponent
	{
		int InspectionIndexKey { get; set; }
	}

	public interface IAssetInspectionIndex : IAssetInspectionIndexBase
	{
		IIndexEventHandler EventHandler { get; }
	}

	public interface IAssetServiceInspectionCommon : IComponent { }

	public interface IGroupInspection : IComponent
	{
		int GroupInspectionKey { get; set; }
	}

	public interface IGroupInspectionSchedule : IComponent
	{
		int GroupInspectionScheduleKey { get; set; }
	}

	public interface IAssetSource : IComponentCode { }
	public interface IAssetPriority : IComponentCode { }
	public interface IAssetProblem : IComponentCode { }
	public interface IAssetProject : IComponentCode { }
	public interface IAssetResponsibility : IComponentCode { }
	public interface IAssetUnitOfMeasure : IComponentCode { }
	public interface IInspectionTypeObservationGroup : IComponentCode { }

	/// <summary>How an inspection type records observations (one character each).</summary>
	public enum InspectionObservation { None = 0 }

	/// <summary>How an inspection type sums its indexes (one character each).</summary>
	public enum InspectionIndexSummaryType { None = 0 }

	/// <summary>
	/// An asset measured along a line (a roadway). Its own table holds COMPKEY, UNITID and EXPBY; the general asset
	/// record (table COMP, same key) holds its asset type and expire date and is written with it.
	/// </summary>
	[Serializable]
	public abstract class LinearAsset : Component, IAsset
	{
		protected LinearAsset() { }
		protected LinearAsset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public virtual int AssetKey
		{
			get { return (int)GetDataValue("COMPKEY"); }
			set
			{
				if (value != AssetKey) IsLoaded = false;
				SetDataValue("COMPKEY", value);
			}
		}

		public virtual string ID
		{
			get { return (string)GetDataValue("UNITID"); }
			set { SetDataValue("UNITID", value ?? NullDefault.StringDefault); }
		}

		public virtual string ExpiredBy
		{
			get { return (string)GetDataValue("EXPBY"); }
			set { SetDataValue("EXPBY", value ?? NullDefault.StringDefault); }
		}

		/// <summary>The general asset record of this asset.</summary>
		public virtual IAsset Asset
		{
			get
			{
				IComponent c = null;
				if (GetChild("Welririx.AssetManagement.Asset", "Asset", ref c, true)[0].Code == 30 || ((IAssetBase)c).AssetKey != AssetKey)
					((IAssetBase)c).AssetKey = AssetKey;
				return (IAsset)c;
			}
		}

		public virtual IAssetType AssetType
		{
			get { return Asset.AssetType; }
		}

		public virtual DateTime ExpireDate
		{
			get { return Asset.ExpireDate; }
			set { Asset.ExpireDate = value; }
		}

		public virtual double XCoordinate { get; set; }
		public virtual double YCoordinate { get; set; }
		public virtual double ZCoordinate { get; set; }
		public virtual string[] LocatingProperties { get { return new string[0]; } }

		public Result AddAsset() { return Add(); }
		public Result UpdateAsset() { return Update(); }

		/// <summary>Adds the general asset record, then this one under the same key.</summary>
		public override Result Add()
		{
			IAsset asset = Asset;
			asset.ID = ID;
			Result result = asset.Add();
			if (!result.IsSuccess) return result;
			AssetKey = asset.AssetKey;
			return result + AddInternal();
		}

		public override Result Update()
		{
			IAsset asset = Asset;
			asset.ID = ID;
			Result result = UpdateInternal();
			if (result.IsSuccess) result += asset.Update();
			return result;
		}

		public override Result Delete()
		{
			IAsset asset = Asset;
			Result result = DeleteInternal();
			if (result.IsSuccess) result += asset.Delete();
			return result;
		}
	}

	[Serializable]
	public abstract class LinearAssetCollection : ComponentCollection
	{
		protected LinearAssetCollection() { }
		protected LinearAssetCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
