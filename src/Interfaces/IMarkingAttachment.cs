/*
 * Links one marking to one attachment, with IsDefault held as a string; the collection contract
 * refers to the marking by an int under the RoadwayMarking name.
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
	public interface IMarkingAttachmentBase : IComponent
	{
		/// <summary>
		/// This is the item side of IMarking.RoadwayMarkingAttachments, which exposes only a
		/// getter.
		/// </summary>
		IMarking RoadwayMarking { get; set; }
		string IsDefault { get; set; }
		IAttachment Attachment { get; set; }
	}

	public interface IMarkingAttachment : IMarkingAttachmentBase
	{
	}

	public interface IMarkingAttachmentCollectionBase : IComponentCollection
	{
		int RoadwayMarking { get; set; }
	}

	public interface IMarkingAttachmentCollection : IMarkingAttachmentCollectionBase
	{
	}
}
