using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// Provides subcomponents support for <see cref="Element" />.
    /// </summary>
    [Serializable()]
    public class ElementCollection : ElementCollectionBase, IElementCollection
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="ElementCollection" /> instance.
        /// </summary>
        /// <remarks>
        /// This method and any overloads of this method are intended to be used only
        /// for deserialization. Application code should instantiate new components using
        /// factory methods defined by <see cref="ComponentFactory" />.
        /// </remarks>
        public ElementCollection()
            : base()
        { }

        /// <summary>
        /// Creates a new, populated <see cref="ElementCollection"/> instance.
        /// </summary>
        /// <param name="info">The serialized data required to reanimate an existing serialized component.</param>
        /// <param name="context">The context to be used during reanimation.</param>
        /// <remarks>
        /// This method and any overloads of this method are intended to be used only
        /// for deserialization. Application code should instantiate new components using
        /// factory methods defined by <see cref="ComponentFactory" />.
        /// </remarks>
        public ElementCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

    }
}
