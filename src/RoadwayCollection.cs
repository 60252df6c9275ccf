/*
 * Gives roadway collections a concrete type with only two constructors, each passing straight to
 * RoadwayCollectionBase, which sets the table name, key and ID columns and default field values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.Roadway
{
	/****************************************************************************
	 * <summary>Collection of Roadways</summary>
	 ***************************************************************************/
	[Serializable()]
	public class RoadwayCollection : RoadwayCollectionBase, IRoadwayCollection
	{
		#region < CLASS > - Constructors / Destructor

		//===================================================================
		// Constructors / Destructor
		//-------------------------------------------------------------------	

		public RoadwayCollection() :
			base()
		{
		}

		/// <summary>
		/// Used for deserialization: the base passes info and context further up, then re-adds the
		/// same columns and defaults as the parameterless path.
		/// </summary>
		public RoadwayCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		#endregion Constructors / Destructor
	}
}
