/*
 * Declares a unit-of-measure contract built on IComponentCode with no members of its own, and a
 * collection contract with none either; IDirection follows the same shape.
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
	public interface IUnitOfMeasureBase : IComponentCode
	{
	}

	public interface IUnitOfMeasure : IUnitOfMeasureBase
	{
	}

	public interface IUnitOfMeasureCollectionBase : IComponentCollection
	{
	}

	public interface IUnitOfMeasureCollection : IUnitOfMeasureCollectionBase
	{
	}
}
