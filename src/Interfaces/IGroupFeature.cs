/*
 * Declares a group feature with no members beyond IComponent, and a collection contract that
 * carries an int GroupKey matching the key on IFeatureGroup.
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
	public interface IGroupFeatureBase : IComponent
	{
	}

	public interface IGroupFeature : IGroupFeatureBase
	{
	}

	public interface IGroupFeatureCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The item interface has no GroupKey of its own.
		/// </summary>
		int GroupKey { get; set; }
	}

	public interface IGroupFeatureCollection : IGroupFeatureCollectionBase
	{
	}
}
