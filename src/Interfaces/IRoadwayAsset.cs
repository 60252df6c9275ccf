/*
 * Links a roadway to another asset, with both held as IAsset references. The collection contract
 * holds the roadway as an Int32, and IRoadway.RoadwayAssets returns this collection type.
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
	public interface IRoadwayAssetBase : IComponent
	{
		Welririx.AssetManagement.IAsset Roadway { get; set; }
		Welririx.AssetManagement.IAsset AssociatedAsset { get; set; }
	}

	public interface IRoadwayAsset : IRoadwayAssetBase
	{
	}

	public interface IRoadwayAssetCollectionBase : IComponentCollection
	{
		System.Int32 Roadway { get; set; }
	}

	public interface IRoadwayAssetCollection : IRoadwayAssetCollectionBase
	{
	}
}
