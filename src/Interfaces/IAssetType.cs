/*
 * Declares the asset-type contract as a Base interface holding the members plus an empty derived
 * interface, and a matching pair for its collection.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;
using Welririx.Resources;

namespace Welririx.AssetManagement.Roadway
{
	public interface IAssetTypeBase : IComponent
	{
		int RoadwayType { get; set; }
		string DetailPage { get; set; }
		int AssetTypeKey { get; set; }
	}

	public interface IAssetType : IAssetTypeBase
	{
	}

	public interface IAssetTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection repeats RoadwayType as an int, with the same name and type as on the item
		/// interface.
		/// </summary>
		int RoadwayType { get; set; }
	}

	public interface IAssetTypeCollection : IAssetTypeCollectionBase
	{
	}
}
