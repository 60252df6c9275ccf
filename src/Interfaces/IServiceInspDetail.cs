/*
 * Declares a service inspection detail with only an int key of its own, and a collection contract
 * pair with no members beyond IComponentCollection.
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
	public interface IServiceInspDetailBase : IComponent
	{
		/// <summary>
		/// This key is the only member the Base interface adds to IComponent.
		/// </summary>
		int ServiceInspDetailKey { get; set; }
	}

	public interface IServiceInspDetail : IServiceInspDetailBase
	{
	}

	public interface IServiceInspDetailCollectionBase : IComponentCollection
	{
	}

	public interface IServiceInspDetailCollection : IServiceInspDetailCollectionBase
	{
	}
}
