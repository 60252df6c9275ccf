using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement.Roadway;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.Roadway
{
  /// <summary>
  /// This is the collection class consisting of GroupFeature instances
  /// </summary>
  [Serializable()]
  public class GroupFeatureCollection : GroupFeatureCollectionBase, IGroupFeatureCollection
   {
	#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GroupFeatureCollection():base() {}
        /// <summary>
        /// Serialization constructor
        /// </summary> 
        public GroupFeatureCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	#endregion
   }
}
