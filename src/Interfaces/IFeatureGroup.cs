/*
 * Declares a feature group with an int group key, and a collection contract with no members of its
 * own.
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
	public interface IFeatureGroupBase : IComponent
	{
		/// <summary>
		/// IGroupFeatureCollectionBase carries an int GroupKey under the same name.
		/// </summary>
		int GroupKey { get; set; }
	}

	public interface IFeatureGroup : IFeatureGroupBase
	{
	}

	public interface IFeatureGroupCollectionBase : IComponentCollection
	{
	}

	public interface IFeatureGroupCollection : IFeatureGroupCollectionBase
	{
	}
}
