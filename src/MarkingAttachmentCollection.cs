using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.AssetManagement.Roadway;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Represents a collection of MarkingAttachment
	/// </summary>
	[Serializable()]
	public class MarkingAttachmentCollection : MarkingAttachmentCollectionBase, IMarkingAttachmentCollection
		, Welririx.Core.Attachments.IAttachmentLinkCollection
		
	{

		#region MarkingAttachmentCollection constructors
        /// <summary>
        /// Constructs a new instance of MarkingAttachmentCollection.
        /// </summary>
		public MarkingAttachmentCollection(): base()
		{
		}
		
		#region Deserialization constructor
        /// <summary>
        /// [For internal use only.] Constructs a new instance of the MarkingAttachmentCollection
        /// class and initializes it using serialization.
        /// </summary>
        /// <param name="info">The SerializationInfo to use to initialize.</param>
        /// <param name="context">The StreamingContext to use to initialize.</param>
        /// <seealso cref="ISerializable">System.Runtime.Serialization.ISerializable</seealso>
        public MarkingAttachmentCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
		#endregion //Deserialization constructor
        #endregion //MarkingAttachmentCollection constructors

	}//End of class MarkingAttachmentCollection

}//End of namespace Welririx.AssetManagement.Roadway
