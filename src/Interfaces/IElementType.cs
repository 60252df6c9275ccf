/*
 * Describes an element type bound to one IRoadwayType, with an int key and a detail page, plus a
 * collection contract that holds the roadway type as an int.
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
	public interface IElementTypeBase : IComponent
	{
		Welririx.AssetManagement.Roadway.IRoadwayType RoadwayType { get; set; }
		/// <summary>
		/// The key here is named ElementKey, the same name IElement uses for its own key.
		/// </summary>
		int ElementKey { get; set; }
		string DetailPage { get; set; }
	}

	public interface IElementType : IElementTypeBase
	{
	}

	public interface IElementTypeCollectionBase : IComponentCollection
	{
		int RoadwayType { get; set; }
	}

	public interface IElementTypeCollection : IElementTypeCollectionBase
	{
	}
}
