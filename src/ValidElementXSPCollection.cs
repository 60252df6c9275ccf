using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is a Generated Class File from the Framework. {Welririx.ECM.CSharpClassRootExtBlock.ftl, 8.3.0.0.0}
	/// Release Version 8.4.0.1510.*
	/// </summary>
	public class ValidElementXSPCollection : ValidElementXSPCollectionBase, IValidElementXSPCollection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ValidElementXSPCollection() 
		{}
	}//end of root class
}//end of namespace
