namespace Welririx.AssetManagement.Roadway {
	using System;

	/// <summary>
	/// Collection of distance marker types.
	/// </summary>
	[Serializable]
	public class DistanceMarkerTypeCollection : DistanceMarkerTypeCollectionBase, IDistanceMarkerTypeCollection  {
		#region Constructors

		/// <summary>
		/// Constructs a new instance of <see cref="DistanceMarkerTypeCollection"/>.
		/// </summary>
		public DistanceMarkerTypeCollection() : base() {}
		/// <summary>
		/// This serialization constructor passes straight to the base, which again sets the table
		/// name, key, ID columns and parent linkage.
		/// </summary>
		public DistanceMarkerTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		#endregion
	}
}
