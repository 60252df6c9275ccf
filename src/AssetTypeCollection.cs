using Welririx.Core.Business;
using System.Xml.Serialization;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The collection of instances of the <see cref="AssetType"/> class.
	/// </summary>
	[System.Serializable]
	public class AssetTypeCollection : AssetTypeCollectionBase, IAssetTypeCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AssetTypeCollection"/> class.
		/// </summary>
		/// <param name="info">The serialization information object.</param>
		/// <param name="context">The streaming context object.</param>
		public AssetTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AssetTypeCollection"/> class.
		/// </summary>
		public AssetTypeCollection(): base()
		{
		}
		#endregion
	}
}
