namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	
	/// <summary>
	/// This class contains all of the logic specific to the AttributeTypeCollection component.
	/// </summary>
	[Serializable()]
	public class AttributeTypeCollection : AttributeTypeCollectionBase, IAttributeTypeCollection
	{
		#region Constructors
		
		/// <summary>
		/// Table, key, ID columns, parent linkage and defaults are all set by the base constructor,
		/// so this class adds nothing at construction.
		/// </summary>
		public AttributeTypeCollection() : base()
		{
		}
		
		/// <summary>
		/// This initializes a new instance from serialized data.
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context</param>
		public AttributeTypeCollection(SerializationInfo info, StreamingContext context) : base (info , context)
		{
		}
		#endregion
	}
}
