/*
 * Defines a serializable roadway service inspection collection that adds no behaviour of its own
 * and passes both construction paths straight to its base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	[Serializable]
	public class RoadwayServiceInspectionCollection :
		RoadwayServiceInspectionCollectionBase,IRoadwayServiceInspectionCollection
	{
		public RoadwayServiceInspectionCollection() : base()
		{
		}
		/// <summary>
		/// Deserialization constructor in the ISerializable pattern, which hands the stored info
		/// and context to the base class unchanged.
		/// </summary>
		public RoadwayServiceInspectionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context){}
	}
}
