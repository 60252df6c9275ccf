/*
 * Declares a service-inspection attachment as a single interface with no Base split, plus a
 * collection pair that carries an int Inspection.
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
	/// <summary>
	/// Unlike its collection, this item contract has no separate Base interface.
	/// </summary>
	public interface IRWServiceInspectionAttachment : IComponent
	{
	}

	public interface IRWServiceInspectionAttachmentCollectionBase : IComponentCollection
	{
		int Inspection { get; set; }
	}

	public interface IRWServiceInspectionAttachmentCollection : IRWServiceInspectionAttachmentCollectionBase
	{
	}
}
