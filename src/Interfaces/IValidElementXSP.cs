/*
 * Declares four empty interfaces: a base and derived pair for a single component and another pair
 * for its collection, all adding no members.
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
	public interface IValidElementXSPBase : IComponent
	{
	}

	public interface IValidElementXSP : IValidElementXSPBase
	{
	}

	public interface IValidElementXSPCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Adds nothing to IComponentCollection, so code typed against it sees only that interface's
	/// members.
	/// </summary>
	public interface IValidElementXSPCollection : IValidElementXSPCollectionBase
	{
	}
}
