/*
 * Adds no behaviour of its own; both constructors forward to the base class, whose constructors
 * set the table, key columns, parent linkage and default values.
 */
using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Provides constructors used for internal serialization
	/// </summary>
	[Serializable()]
	public class RWServiceInspectionAttachmentCollection : RWServiceInspectionAttachmentCollectionBase, IRWServiceInspectionAttachmentCollection
	{
		#region Constructors/Destructors

		/// <summary>
		/// The base sets two key columns and links each row to its parent SERVICEINSP record
		/// through INSPKEY.
		/// </summary>
		public RWServiceInspectionAttachmentCollection() : base() { }
		/// <summary>
		/// Used for deserialization; the base repeats the default constructor's table and key
		/// setup, so a restored collection is configured the same way.
		/// </summary>
		public RWServiceInspectionAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
	}
}
