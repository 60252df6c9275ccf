/*
 * Describes a roadway attribute with a key, its roadway as an IAsset, its definition as an
 * IAttributeType, a numeric value, a from/to span in feet and a read-only collection of attribute
 * attachments. The collection contract holds the roadway as an int.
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
	public interface IRWAttributeBase : IComponent
	{
		int RoadwayAttributeKey { get; set; }
		IAttributeAttachmentCollection RoadwayAttributeAttachments { get; }
		IAsset Roadway { get; set; }
		double FloatFieldValue { get; set; }
		/// <summary>
		/// The span is given only in feet here, while IConditionIndexHistory and IRoadway carry
		/// both meters and feet.
		/// </summary>
		double FeetToEntity { get; set; }
		double FeetFromEntity { get; set; }
		IAttributeType AttributeDefinition { get; set; }
	}

	public interface IRWAttribute : IRWAttributeBase
	{
	}

	public interface IRWAttributeCollectionBase : IComponentCollection
	{
		int Roadway { get; set; }
	}

	public interface IRWAttributeCollection : IRWAttributeCollectionBase
	{
	}
}
