using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Transactions;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attachments;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
    /// The Inspection Observation Attachments Collection (RWInspectionObsAttachmentCollection) object.
	/// </summary>
	[Serializable]
    public class RWInspectionObsAttachmentCollection : RWInspectionObsAttachmentCollectionBase, IRWInspectionObsAttachmentCollection
	{
		#region Construction

		/// <summary>
		/// Overloaded constructor (public)
		/// </summary>
		public RWInspectionObsAttachmentCollection() : base()
		{
		}

		/// <summary>
		/// Overloaded constructor (public)
		/// </summary>
		public RWInspectionObsAttachmentCollection(SerializationInfo info, StreamingContext context) 
            : base(info, context)
		{
		}
		#endregion
	}
}
