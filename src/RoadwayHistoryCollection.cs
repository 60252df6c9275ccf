using System;
using Welririx.AssetManagement.Roadway;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The RoadwayHistoryCollection class for roadway history. Represents a collection of RoadwayHistory components.
	/// </summary>
	[Serializable]
	public class RoadwayHistoryCollection: RoadwayHistoryCollectionBase, IRoadwayHistoryCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new RoadwayHistoryCollection instance. This is the defualt constructor. 
		/// </summary>
		public RoadwayHistoryCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new RoadwayHistoryCollection instance. 
		/// This is the serialization constructor. 
		/// </summary>
		/// <param name="info">
		/// The serialization info.
		/// </param>
		/// <param name="context">
		/// The serialization streaming context.
		/// </param>
		public RoadwayHistoryCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
	}
}
