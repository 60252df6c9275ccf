using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Inspection type detail links type collection that derives from ServiceInspTypeDetailLinkCollectionBase. Inspection type detail links control the availability of detail that belong to a type of inspection.
	/// </summary>
	/// <remarks>
	/// <para>This is a collection of components.  Initiate instances of this object when you need to load, insert, update or delete collections of components in the database that use the SRVINSPTYPEDETAILLINK data source.</para>
	/// </remarks>
	[Serializable()]
	public class ServiceInspTypeDetailLinkCollection : ServiceInspTypeDetailLinkCollectionBase, IServiceInspTypeDetailLinkCollection
	{
		/// <remarks>
		/// <b>*** This method is reserved for internal use. You should never have to call this method yourself. ***</b>
		/// </remarks>
		public ServiceInspTypeDetailLinkCollection(){}

		/// <remarks>
		/// <b>*** This method is reserved for internal use. You should never have to call this method yourself. ***</b>
		/// </remarks>
		public ServiceInspTypeDetailLinkCollection(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
		) : base(info, context) { }
	}
}
