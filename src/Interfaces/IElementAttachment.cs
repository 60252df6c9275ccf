/*
 * Links one roadway element to one attachment, with IsDefault held as a string; the collection
 * contract refers to the element by an int under the same RoadwayElement name.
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
	public interface IElementAttachmentBase : IComponent
	{
		/// <summary>
		/// This IElement reference is the item side of the attachment collection that IElement
		/// exposes.
		/// </summary>
		IElement RoadwayElement { get; set; }
		IAttachment Attachment { get; set; }
		string IsDefault { get; set; }
	}

	public interface IElementAttachment : IElementAttachmentBase
	{
	}

	public interface IElementAttachmentCollectionBase : IComponentCollection
	{
		int RoadwayElement { get; set; }
	}

	public interface IElementAttachmentCollection : IElementAttachmentCollectionBase
	{
	}
}
