/*
 * Serializable collection type that adds only constructors; the table name, key and ID columns,
 * parent link and defaults all come from ElementTypeCollectionBase.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Result = Welririx.Core.Result;
using SchemaTable = Welririx.Core.Data.SchemaTable;

namespace Welririx.AssetManagement.Roadway
{

	/// <summary>
	/// ElementTypeCollection is a generated Collection.
	/// </summary> 
	[System.Serializable()]
	public class ElementTypeCollection: ElementTypeCollectionBase, IElementTypeCollection
	{

		#region Constructors
	

		/// <summary>
		/// Runs the base constructor, which binds the collection to RWELMDF and resets its field
		/// values to defaults.
		/// </summary>
		public ElementTypeCollection() {}
		/// <summary>
		/// Deserialization path; the base constructor registers the same columns and defaults
		/// again.
		/// </summary>
		public ElementTypeCollection(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context):base(info, context) {}

		#endregion

	}

}
