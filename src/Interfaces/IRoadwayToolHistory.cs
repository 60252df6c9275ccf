/*
 * Describes a tool history entry for one IRoadway, with an operation date, a text message and a
 * from/to distance pair that carries no unit in its names. Its collection contracts add no
 * members.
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
	public interface IRoadwayToolHistoryBase : IComponent
	{
		/// <summary>
		/// This refers to IRoadway, while IRoadwayHistory uses the wider IAsset for the same name.
		/// </summary>
		IRoadway Roadway { get; set; }
		System.DateTime OperationDate { get; set; }
		string Message { get; set; }
		double DistanceTo { get; set; }
		double DistanceFrom { get; set; }
	}

	public interface IRoadwayToolHistory : IRoadwayToolHistoryBase
	{
	}

	public interface IRoadwayToolHistoryCollectionBase : IComponentCollection
	{
	}

	public interface IRoadwayToolHistoryCollection : IRoadwayToolHistoryCollectionBase
	{
	}
}
