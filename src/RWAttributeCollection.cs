using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// A collection that represents records in the RWATTR database table.  
	/// </summary>
	/// <seealso cref="RWAttribute" />
	/// <seealso cref="RWAttributeBase" />
	/// <seealso cref="RWAttributeCollectionBase" />
	[Serializable()]
	public class RWAttributeCollection : RWAttributeCollectionBase, IRWAttributeCollection
	{
		/// <summary>
		/// The base constructor sets table RWATTR, key RWATTRKEY and column defaults.
		/// </summary>
		public RWAttributeCollection() : base()
		{

		}

		/// <summary>
		/// The base deserialization constructor also reapplies the defaults.
		/// </summary>
		public RWAttributeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
