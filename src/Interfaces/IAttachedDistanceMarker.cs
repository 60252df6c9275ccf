/*
 * Defines an attached distance marker that references one IRoadway, and its collection contract;
 * each is split into a Base interface and an empty derived interface.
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
	public interface IAttachedDistanceMarkerBase : IComponent
	{
		IRoadway Roadway { get; set; }
	}

	public interface IAttachedDistanceMarker : IAttachedDistanceMarkerBase
	{
	}

	public interface IAttachedDistanceMarkerCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection holds the roadway as an Int32, while the item holds an IRoadway object
		/// under the same name.
		/// </summary>
		Int32 Roadway { get; set; }
	}

	public interface IAttachedDistanceMarkerCollection : IAttachedDistanceMarkerCollectionBase
	{
	}
}
