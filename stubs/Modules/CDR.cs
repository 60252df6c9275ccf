// Stand-in for the product's CDR modules (permits, licences, cases, planning, projects, use): interfaces only; the
// Roadway code reaches each only behind its "CDR ..." licence, which the licence stand-in refuses. Each interface
// declares only the members the Roadway code uses; no class implements them.
using System;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public enum ApplicationSiteOption { BP, Override, Asset, Property, Main, Linear }

	// Location records that associated properties and applications/cases of every CDR module point at. The Roadway
	// code never names these types; it only copies their keys/codes from one record to another.
	public interface IAddress : IComponent { int AddressKey { get; set; } }
	public interface IBuildingFloor : IComponent { int FloorID { get; set; } }
	public interface IBuildingRoom : IComponent { int RoomID { get; set; } }
	public interface IParcel : IComponent { int ParcelKey { get; set; } }
	public interface IProperty : IComponent { int PropertyKey { get; set; } }
	public interface IPropertyGroup : IComponent { int GroupKey { get; set; } }
	public interface IPropertyOccupancy : IComponent { int PropertyOccupancyKey { get; set; } }
	public interface ISiteStatus : IComponentCode { }
	public interface ISiteRelationship : IComponentCode { }
}

// Licence "CDR Building Permits".
namespace Welririx.CDR.Building
{
	public interface IAssociatedProperty : IComponent
	{
		int AssociatedPropertyKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		ApplicationSiteOption Type { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		IPropertyGroup PropertyGroup { get; }
		IPropertyOccupancy PropertyOccupancy { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		IBuildingApplication BuildingApplication { get; }
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface IBuildingApplication : IComponent
	{
		int BuildingApplicationKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		IPropertyOccupancy PropertyOccupancyKey { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IBuildingApplicationCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}

// Licence "CDR Licensing".
namespace Welririx.CDR.BusinessLicense
{
	public interface IAssociatedProperty : IComponent
	{
		int AssociatedPropertyKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		ApplicationSiteOption Type { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		ILicenseApplication LicenseApplication { get; }
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface ILicenseApplication : IComponent
	{
		int LicenseKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		DateTime InactiveDateTime { get; set; }
	}

	public interface ILicenseApplicationCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}

// Licence "CDR Code Enforcement".
namespace Welririx.CDR.CodeEnforcement
{
	public interface IAssociatedProperty : IComponent
	{
		int AssociatedPropertyKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		ApplicationSiteOption Type { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		ICase Case { get; }
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface ICase : IComponent
	{
		int CaseKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface ICaseCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}

// Licence "CDR Planning".
namespace Welririx.CDR.Planning
{
	public interface IAssociatedProperty : IComponent
	{
		int AssociatedPropertyKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		ApplicationSiteOption Type { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		IPlanningApplication PlanningApplication { get; }
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface IPlanningApplication : IComponent
	{
		int PlanningApplicationKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IPlanningApplicationCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}

// Licence "CDR Project".
namespace Welririx.CDR.Project
{
	public interface IAssociatedProperty : IComponent
	{
		int AssociatedPropertyKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		ApplicationSiteOption Type { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		IProjectApplication ProjectApplication { get; }
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface IProjectApplication : IComponent
	{
		int ProjectApplicationKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IProjectApplicationCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}

// Licence "CDR Use".
namespace Welririx.CDR.Use
{
	public interface IAssociatedProperty : IComponent
	{
		int AssociatedPropertyKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		ApplicationSiteOption Type { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		IPropertyGroup PropertyGroup { get; }
		IPropertyOccupancy PropertyOccupancy { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		IUseApplication UseApplication { get; }
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int Asset { get; set; }
	}

	public interface IUseApplication : IComponent
	{
		int UseApplicationKey { get; set; }
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		IPropertyOccupancy PropertyOccupancyKey { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IUseApplicationCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}
