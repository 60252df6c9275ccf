/*
 * Declares a distance marker whose only member of its own is an Int32 key, together with a
 * collection contract that adds nothing to IComponentCollection.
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
	public interface IDistanceMarkerBase : IComponent
	{
		/// <summary>
		/// System.Int32 is the same type as int.
		/// </summary>
		System.Int32 DistanceMarkerKey { get; set; }
	}

	public interface IDistanceMarker : IDistanceMarkerBase
	{
	}

	public interface IDistanceMarkerCollectionBase : IComponentCollection
	{
	}

	public interface IDistanceMarkerCollection : IDistanceMarkerCollectionBase
	{
	}
}
