using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This component provides a strong type <see cref="System.Collections.CollectionBase">CollectionBase</see> collection of instances of <see cref="Welririx.AssetManagement.Roadway.RoadwayToolHistory">RoadwayToolHistory</see> for the RWTOOLHIST table.
	/// </summary>
	[Serializable]
	public class RoadwayToolHistoryCollection: RoadwayToolHistoryCollectionBase, IRoadwayToolHistoryCollection
	{
		/// <summary>
		/// Constructs a new RoadwayToolHistoryCollection component.
		/// </summary>
		public RoadwayToolHistoryCollection()
			: base ()
		{
		}

		/// <summary>
		/// Constructs a new RoadwayToolHistoryCollection component based on the passed-in SerializationInfo and StreamingContext. See <see href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemruntimeserializationiserializableclassconstructortopic.asp">this Microsoft article</see> for a discussion of serialization constructors.
		/// </summary>
		public RoadwayToolHistoryCollection(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}


	}
}
#pragma warning restore 1591
