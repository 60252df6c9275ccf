namespace Welririx.AssetManagement.Roadway
{
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using System.Data.OleDb;

	/// <summary>
	/// The collection object that provides the business logic for the ValidAssetXSPs collection in the system.
	/// These objects provide lists of all cross sectional positions assets can reside.
	/// </summary>
	public class ValidAssetXSPCollection : ValidAssetXSPCollectionBase, IValidAssetXSPCollection
	{

		/// <summary>
		/// Constructor, calls the base type's constructor.
		/// </summary>
		public ValidAssetXSPCollection() : base() {}


	} // !ValidAssetXSPCollection
} //namespace
