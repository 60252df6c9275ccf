namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

	/// <summary>
	/// Class AttachedDistanceMarkerCollection.
	/// </summary>
	[Serializable()]
	public class AttachedDistanceMarkerCollection : AttachedDistanceMarkerCollectionBase, IAttachedDistanceMarkerCollection
    {
		/// <summary>Initializes a new instance of the <see cref="AttachedDistanceMarkerCollection" /> class.</summary>
		public AttachedDistanceMarkerCollection() : base() 
		{ }

		
		/// <summary>Initializes a new instance of the <see cref="AttachedDistanceMarkerCollection" /> class with serialized data.</summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		public AttachedDistanceMarkerCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ }
    }
}
