/*
 * Declares a direction contract built on IComponentCode rather than IComponent, with no members of
 * its own, and a memberless collection contract.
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
	/// <summary>
	/// Every member comes from IComponentCode.
	/// </summary>
	public interface IDirectionBase : IComponentCode
	{
	}

	public interface IDirection : IDirectionBase
	{
	}

	public interface IDirectionCollectionBase : IComponentCollection
	{
	}

	public interface IDirectionCollection : IDirectionCollectionBase
	{
	}
}
