/*
 * Pairs a roadway attribute with an attachment. The item contract references one IRWAttribute and
 * one IAttachment, and the collection contract refers to the attribute by an int.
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
	public interface IAttributeAttachmentBase : IComponent
	{
		Welririx.AssetManagement.Roadway.IRWAttribute RoadwayAttribute { get; set; }
		/// <summary>
		/// IsDefault is typed as a string, not a bool.
		/// </summary>
		string IsDefault { get; set; }
		Welririx.Core.Attachments.IAttachment Attachment { get; set; }
	}

	public interface IAttributeAttachment : IAttributeAttachmentBase
	{
	}

	public interface IAttributeAttachmentCollectionBase : IComponentCollection
	{
		int RoadwayAttribute { get; set; }
	}

	public interface IAttributeAttachmentCollection : IAttributeAttachmentCollectionBase
	{
	}
}
