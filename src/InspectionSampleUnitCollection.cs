using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#pragma warning disable 1591
namespace Welririx.AssetManagement.Roadway
{
  /// <summary>
  /// Inherits from the GENERATED base class.  Hand-written code may be placed in this file.
  /// </summary>
	[Serializable()]
	public class InspectionSampleUnitCollection : InspectionSampleUnitCollectionBase, IInspectionSampleUnitCollection
	{
	  /// <summary>
	  /// Collection of sample units; table, key and parent inspection link come from the base
	  /// constructor.
	  /// </summary>
	  public InspectionSampleUnitCollection() 
			: base()
		{}
  
		/// <summary>
		/// Deserialization constructor; the base reapplies the table and key setup.
		/// </summary>
		public InspectionSampleUnitCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
	}
}
#pragma warning restore 1591
