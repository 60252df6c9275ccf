/*
 * A concrete collection of attribute attachments with no behavior of its own. The table name, key
 * columns and parent linkage come from AttributeAttachmentCollectionBase. The serialization
 * constructor lets the collection be deserialized.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.AssetManagement.Roadway
{
    [Serializable()]
    public class AttributeAttachmentCollection : AttributeAttachmentCollectionBase, IAttributeAttachmentCollection
    {
        #region Constructors
        public AttributeAttachmentCollection()
            :
            base()
        {
        }
        public AttributeAttachmentCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion
    }
}
