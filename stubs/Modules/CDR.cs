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

	/// <summary>What the associated properties, applications and cases of every CDR module share: a stretch of an asset at a location.</summary>
	public interface ISiteLocation : IComponent
	{
		IAsset Asset { get; }
		double LinearFromFeet { get; set; }
		double LinearToFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToMeters { get; set; }
		IAddress Address { get; }
		IBuildingFloor BuildingFloor { get; }
		IBuildingRoom BuildingRoom { get; }
	}

	/// <summary>What the associated properties of every CDR module share.</summary>
	public interface IAssociatedPropertyBase : ISiteLocation
	{
		int AssociatedPropertyKey { get; set; }
		ApplicationSiteOption Type { get; set; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		ISiteStatus SiteStatus { get; }
		ISiteRelationship SiteRelationship { get; }
		string Comments { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
	}

	/// <summary>The records of a CDR module kept against an asset.</summary>
	public interface ISiteCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}

// Licence "CDR Building Permits".
namespace Welririx.CDR.Building
{
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		IPropertyGroup PropertyGroup { get; }
		IPropertyOccupancy PropertyOccupancy { get; }
		IBuildingApplication BuildingApplication { get; }
	}

	public interface IAssociatedPropertyCollection : ISiteCollection { }

	public interface IBuildingApplication : ISiteLocation
	{
		int BuildingApplicationKey { get; set; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		IPropertyOccupancy PropertyOccupancyKey { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IBuildingApplicationCollection : ISiteCollection { }
}

// Licence "CDR Licensing".
namespace Welririx.CDR.BusinessLicense
{
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		ILicenseApplication LicenseApplication { get; }
	}

	public interface IAssociatedPropertyCollection : ISiteCollection { }

	public interface ILicenseApplication : ISiteLocation
	{
		int LicenseKey { get; set; }
		DateTime InactiveDateTime { get; set; }
	}

	public interface ILicenseApplicationCollection : ISiteCollection { }
}

// Licence "CDR Code Enforcement".
namespace Welririx.CDR.CodeEnforcement
{
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		ICase Case { get; }
	}

	public interface IAssociatedPropertyCollection : ISiteCollection { }

	public interface ICase : ISiteLocation
	{
		int CaseKey { get; set; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface ICaseCollection : ISiteCollection { }
}

// Licence "CDR Planning".
namespace Welririx.CDR.Planning
{
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		IPlanningApplication PlanningApplication { get; }
	}

	public interface IAssociatedPropertyCollection : ISiteCollection { }

	public interface IPlanningApplication : ISiteLocation
	{
		int PlanningApplicationKey { get; set; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IPlanningApplicationCollection : ISiteCollection { }
}

// Licence "CDR Project".
namespace Welririx.CDR.Project
{
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		IProjectApplication ProjectApplication { get; }
	}

	public interface IAssociatedPropertyCollection : ISiteCollection { }

	public interface IProjectApplication : ISiteLocation
	{
		int ProjectApplicationKey { get; set; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IProjectApplicationCollection : ISiteCollection { }
}

// Licence "CDR Use".
namespace Welririx.CDR.Use
{
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		IPropertyGroup PropertyGroup { get; }
		IPropertyOccupancy PropertyOccupancy { get; }
		IUseApplication UseApplication { get; }
	}

	public interface IAssociatedPropertyCollection : ISiteCollection { }

	public interface IUseApplication : ISiteLocation
	{
		int UseApplicationKey { get; set; }
		IParcel Parcel { get; }
		IProperty Property { get; }
		IPropertyOccupancy PropertyOccupancyKey { get; }
		DateTime ExpireDateTime { get; set; }
	}

	public interface IUseApplicationCollection : ISiteCollection { }
}
