/*
 * Describes a marking type bound to one IRoadwayType, with an int MarkingKey and a detail page,
 * plus a collection contract that holds the roadway type as an int.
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
	public interface IMarkingTypeBase : IComponent
	{
		IRoadwayType RoadwayType { get; set; }
		/// <summary>
		/// IMarking refers to this type through MarkingDefinition.
		/// </summary>
		int MarkingKey { get; set; }
		string DetailPage { get; set; }
	}

	public interface IMarkingType : IMarkingTypeBase
	{
	}

	public interface IMarkingTypeCollectionBase : IComponentCollection
	{
		int RoadwayType { get; set; }
	}

	public interface IMarkingTypeCollection : IMarkingTypeCollectionBase
	{
	}
}
