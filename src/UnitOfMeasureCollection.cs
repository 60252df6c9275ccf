/*
 * Concrete UnitOfMeasure collection type that adds only constructors, leaving all behaviour to
 * UnitOfMeasureCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;



namespace Welririx.AssetManagement.Roadway {
	/// <summary>Represents the collection of 
	/// <see cref="UnitOfMeasure">UnitOfMeasure</see> objects.</summary>
	[Serializable]
	public class UnitOfMeasureCollection : UnitOfMeasureCollectionBase, IUnitOfMeasureCollection {
		public UnitOfMeasureCollection() {}
		/// <summary>
		/// Used by serialization; the base constructor reapplies the table name, CODE key column
		/// and default values after restoring state.
		/// </summary>
		public UnitOfMeasureCollection(SerializationInfo info, 
			StreamingContext context) : base(info, context) {}
	}
}
