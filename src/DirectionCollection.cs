/*
 * Gives Direction collections a concrete class; both constructors only pass through to
 * DirectionCollectionBase, which sets the table name and key column and then runs
 * SetDefaultValues.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;


namespace Welririx.AssetManagement.Roadway
{
	///<summary>A strongly-typed Direction collection class</summary>
	[Serializable]
	public class DirectionCollection : Welririx.AssetManagement.Roadway.DirectionCollectionBase, IDirectionCollection
	{
		#region Constructors
		public DirectionCollection() : base() {}
		/// <summary>
		/// Deserialization constructor; the base calls SetDefaultValues after base(info, context),
		/// so the Code value ends up at its default.
		/// </summary>
		public DirectionCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		
	}
}
