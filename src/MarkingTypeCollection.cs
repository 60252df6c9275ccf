using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using System.Runtime.CompilerServices;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is the Business Collection Layer class to support the RWMRKDF table
	/// </summary>
	[Serializable()]
	public class MarkingTypeCollection : MarkingTypeCollectionBase, IMarkingTypeCollection
	{
		#region Constructors
			
		/// <summary>
		/// Deserialization constructor; the base repeats the table, key, ID and parent-link setup
		/// and reapplies the defaults.
		/// </summary>
		public MarkingTypeCollection(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// The base sets up the RWMRKDF key and ID columns and the default values.
		/// </summary>
		public MarkingTypeCollection() : base() {}
	
		#endregion
	}
}
