using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Full Access component for the collection of Distance Marker objects.
	/// </summary>
	[Serializable]
	public class DistanceMarkerCollection : DistanceMarkerCollectionBase, IDistanceMarkerCollection
	{
		/// <summary>
		/// Specialized component for Distance Marker.
		/// </summary>
		public DistanceMarkerCollection()
		{}
		
		/// <summary>
		/// Supports deserialization for DistanceMarker
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public DistanceMarkerCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{}
	}
}
