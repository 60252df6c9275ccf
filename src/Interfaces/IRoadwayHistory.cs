/*
 * Describes a roadway history record: a roadway reference and RoadwayID, a RoadwayIDMerge string,
 * from/to positions and lengths, a percentage, an operation type as text, and operation and expiry
 * dates. Its collection contracts add no members.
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
	public interface IRoadwayHistoryBase : IComponent
	{
		double ToLength { get; set; }
		double RoadwayTo { get; set; }
		string RoadwayIDMerge { get; set; }
		string RoadwayID { get; set; }
		double RoadwayFrom { get; set; }
		IAsset Roadway { get; set; }
		double Percentage { get; set; }
		string OperationType { get; set; }
		/// <summary>
		/// DateTime is a value type, so these dates cannot be null.
		/// </summary>
		DateTime OperationDate { get; set; }
		double FromLength { get; set; }
		DateTime ExpireDate { get; set; }
	}

	public interface IRoadwayHistory : IRoadwayHistoryBase
	{
	}

	public interface IRoadwayHistoryCollectionBase : IComponentCollection
	{
	}

	public interface IRoadwayHistoryCollection : IRoadwayHistoryCollectionBase
	{
	}
}
