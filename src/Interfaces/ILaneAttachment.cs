/*
 * Links one lane to one attachment, with an IsDefault value typed as a string; the collection
 * contract names the lane by an int rather than an ILane reference.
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
	public interface ILaneAttachmentBase : IComponent
	{
		/// <summary>
		/// ILane exposes the matching read-only collection through RoadwayLaneAttachments.
		/// </summary>
		ILane RoadwayLane { get; set; }
		string IsDefault { get; set; }
		Welririx.Core.Attachments.IAttachment Attachment { get; set; }
	}

	public interface ILaneAttachment : ILaneAttachmentBase
	{
	}

	public interface ILaneAttachmentCollectionBase : IComponentCollection
	{
		int RoadwayLane { get; set; }
	}

	public interface ILaneAttachmentCollection : ILaneAttachmentCollectionBase
	{
	}
}
