using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// ElementAttachmentCollection represents a collection of ElementAttachment instances.
	/// <seealso cref="ElementAttachmentBase"/>
	/// </summary>
	[Serializable()]
	public class ElementAttachmentCollection : ElementAttachmentCollectionBase, IElementAttachmentCollection
	{
		#region Constructors
		/// <summary>
		/// ElementAttachmentCollection Constructor
		/// </summary>
		public ElementAttachmentCollection() : base()
		{
		}

		/// <summary>
		/// This constructor supports the .NET Serialization framework.
		/// </summary>
		/// <param name="info">The serialization information</param>
		/// <param name="context">The serialization context</param>
		public ElementAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
