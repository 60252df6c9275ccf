/*
 * Describes an attribute type bound to one IRoadwayType, with a code, an int key, a name string
 * and a detail page; the collection contract carries the roadway type as an int.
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
	public interface IAttributeTypeBase : IComponent
	{
		IRoadwayType RoadwayType { get; set; }
		string DetailPage { get; set; }
		string Code { get; set; }
		int AttributeTypeKey { get; set; }
		/// <summary>
		/// This member shares its name with the IAttributeType interface but holds a string.
		/// </summary>
		string AttributeType { get; set; }
	}

	public interface IAttributeType : IAttributeTypeBase
	{
	}

	public interface IAttributeTypeCollectionBase : IComponentCollection
	{
		int RoadwayType { get; set; }
	}

	public interface IAttributeTypeCollection : IAttributeTypeCollectionBase
	{
	}
}
