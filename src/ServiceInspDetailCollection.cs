using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
    #region Summary
    /// <summary>
	/// <para>
    /// The <see cref="ServiceInspDetailCollection"/> component allows client consumers to
	/// load or reload a collection of ServiceInspDetails.
	/// </para>
	/// </summary>
	/// <example>
	/// <code>
	///	Result result = Result.Success ;
    ///	ServiceInspDetailCollection col = ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ServiceInspDetailCollection", req.UserInfo) as ServiceInspDetailCollection;
    ///	result += col.Load() ;
	///	</code>
	/// </example>
    #endregion
	[Serializable]
	public class ServiceInspDetailCollection : ServiceInspDetailCollectionBase, IServiceInspDetailCollection
    {
			//---------------------------------------------------------------------
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ServiceInspDetailCollection class.
		/// </summary>
		public ServiceInspDetailCollection() : base()
		{}

		/// <summary>
		/// Deserializes a ServiceInspDetailCollection using the contents of the info object.
		/// </summary>
		/// <param name='info'>The SerializationInfo to use to populate this ServiceInspDetailCollection</param>
		/// <param name='context'>The StreamingContext to use to populate this ServiceInspDetailCollection</param>
		public ServiceInspDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		#endregion
			//---------------------------------------------------------------------
  }
}
