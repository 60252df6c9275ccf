using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement.Roadway;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Represents a collection of <see cref="LaneType"/> components.
	/// </summary>
    [Serializable()]
	public class LaneTypeCollection : LaneTypeCollectionBase, ILaneTypeCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public LaneTypeCollection() : base()
		{}

		/// <summary>
		/// Serializable Constructor Implementation - called during deserialization.
		/// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The serialization context</param>
        public LaneTypeCollection( SerializationInfo info, StreamingContext context ):base(info,context)
        {
		}
		#endregion
	}
}
