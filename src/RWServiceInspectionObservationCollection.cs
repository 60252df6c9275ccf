namespace Welririx.AssetManagement.Roadway
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;

	/// <summary>
	///  This class holds the custom business logic for RWServiceInspectionObservationCollectionBase.
	///  The RWServiceInspectionObservationCollection contains a collection of RWServiceInspectionObservation class objects and each object represents a row in the RWSERVICEINSPOBS table.
	///  The properties are used to set and extract values from a RWSERVICEINSPOBS row.</summary>
	[Serializable()]
	public class RWServiceInspectionObservationCollection: RWServiceInspectionObservationCollectionBase, IRWServiceInspectionObservationCollection
	{

    #region Constructors
		/// <summary>
		///  This method is the constructor of the RWServiceInspectionObservationCollection class.</summary>
		public RWServiceInspectionObservationCollection()  : base()
		{
			// Here you can override initial values set by RWServiceInspectionObservationCollectionBase()
		}

		/// <summary>
		///  This constructor is used when deserializing a RWServiceInspectionObservationCollection.</summary>
		/// <param name="info">The serialization data.</param>
		/// <param name="context">The serialization context.</param>
		public RWServiceInspectionObservationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Here you can override initial values set by RWServiceInspectionObservationCollectionBase()
		}
    #endregion
  }
}
