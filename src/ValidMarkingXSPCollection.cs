namespace Welririx.AssetManagement.Roadway
{
	using Welririx.AssetManagement.Roadway;
	using Welririx.Core;
	using Core.Attributes;
	using Core.Business;
	using Core.Data;
	using System.Xml.Serialization;

	/// <summary>
	/// Contains a strongly-typed collection of <see cref="ValidMarkingXSP" />  objects. This class generates events that the client tier can use
	/// to notice changes to the collection or to monitor its objects for changes.
	/// </summary>
	public class ValidMarkingXSPCollection : Welririx.AssetManagement.Roadway.ValidMarkingXSPCollectionBase, IValidMarkingXSPCollection
	{
		#region Constructors
		/// <summary>
		/// PUBLIC 
		/// Default constructor.
		/// </summary>
		public ValidMarkingXSPCollection() : base()
		{
		}

		#endregion
	}
}
