/*
 * Describes a condition-index history entry tied to one asset over a from/to distance span stored
 * in both meters and feet. The derived interface adds two operations that each report a Result.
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
	public interface IConditionIndexHistoryBase : IComponent
	{
		/// <summary>
		/// Meter and foot values are separate settable properties, and this contract does not link
		/// them to each other.
		/// </summary>
		double DistanceToMeters { get; set; }
		double DistanceToFeet { get; set; }
		double DistanceFromMeters { get; set; }
		double DistanceFromFeet { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
	}

	public interface IConditionIndexHistory : IConditionIndexHistoryBase
	{
		/// <summary>
		/// These operations are declared only on IConditionIndexHistory, so code holding a Base
		/// reference cannot call them.
		/// </summary>
		Result UpdateIndex();
		Result AddIndexHistory();
	}

	public interface IConditionIndexHistoryCollectionBase : IComponentCollection
	{
		System.Int32 Asset { get; set; }
	}

	public interface IConditionIndexHistoryCollection : IConditionIndexHistoryCollectionBase
	{
	}
}
