/*
 * Declares an observation attachment contract with no members beyond IComponent, and a collection
 * contract that carries an int Observation.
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
	public interface IRWInspectionObsAttachmentBase : IComponent
	{
	}

	public interface IRWInspectionObsAttachment : IRWInspectionObsAttachmentBase
	{
	}

	public interface IRWInspectionObsAttachmentCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The item interface has no Observation member, so this int exists only on the collection
		/// side.
		/// </summary>
		int Observation { get; set; }
	}

	public interface IRWInspectionObsAttachmentCollection : IRWInspectionObsAttachmentCollectionBase
	{
	}
}
