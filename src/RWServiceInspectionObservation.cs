namespace Welririx.AssetManagement.Roadway
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	///  This class is generated from the pkg_rwserviceinspectionobservati_codegen.cg_business procedure.
	///  The RWServiceInspectionObservation is a class object that represents a row in the RWSERVICEINSPOBS table and presents properties for each column in the RWSERVICEINSPOBS table.
	///  The properties are used to set and extract values from a RWSERVICEINSPOBS row.
	///  This class inherits from RWServiceInspectionObservationBase.</summary>
	[System.Serializable]
	public class RWServiceInspectionObservation : RWServiceInspectionObservationBase, IRWServiceInspectionObservation
	{
		#region Constructors
		/// <summary>
		///  This method is the constructor of the RWServiceInspectionObservation class.</summary>
		public RWServiceInspectionObservation() : base() 
		{
		}

		/// <summary>
		///  This constructor is used when deserializing a RWServiceInspectionObservation.</summary>
		/// <param name="info">The serialization data.</param>
		/// <param name="context">The serialization context.</param>
		public RWServiceInspectionObservation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// This method is obsolete.
		/// </summary>
		/// <returns>Result.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateInspObs()
        {
            // This delegates to Add, so callers of the old name still get distance validation and
            // the transaction.
            return Add();
        }
		/// <summary>
		/// This method is obsolete.
		/// </summary>
		/// <returns>Result.</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateInspObs()
        {
            // This delegates to Update, so the same validation and transaction handling apply.
            return Update();
        }

        /// <summary>
        ///  This method is used to create a new RWSERVICEINSPOBS using all the property values in this RWServiceInspectionObservation object.
        ///  The observation distances are validated and calculated first; the row is then inserted in a transaction.</summary>
        /// <returns>This is of type Result, the result will indicate if the RWServiceInspectionObservation was added successfully or not.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// Distances are checked and computed before any transaction opens. If this fails, no
			// transaction is started and the caller gets the validation result unchanged.
			result = AssetInspectionCommon.ValidateAndCalculateObservationDistances(this);
			if (result.IsSuccess)
			{
				// The transaction name must match the one passed to CommitTransaction and
				// RollBackTransaction below, or the commit or rollback will name a different
				// transaction.
				result = BeginTransaction("A_1017_8909");
				if (result.IsSuccess)
				{
  #region Add
					try
					{
						/*
		Call the insert for the base class.
		*/
						result = base.AddInternal();
            // On failure the rollback result is added to the insert result rather than replacing
            // it, so the caller sees both the insert error and any rollback error.
            if ( result.IsSuccess )
						    result = CommitTransaction("A_1017_8909");
            else
              result += RollBackTransaction("A_1017_8909");
					}
					catch ( System.Exception e)
					{
						// If an exception is thrown, the rollback runs first and error 2031
						// carrying the exception is appended after it. Any partial result from
						// AddInternal is kept.
						result += RollBackTransaction("A_1017_8909");
						result += new Result(2031, ResultSeverity.Error, e);
					}
  #endregion
				}
			}
			return result;
		}

		/// <summary>
		///  This method is used to update the RWSERVICEINSPOBS using all the property values in this RWServiceInspectionObservation object.
		///  The observation distances are validated and calculated first; the row is then updated in a transaction.</summary>
		/// <returns>This is of type Result, the result will indicate if the RWServiceInspectionObservation was updated successfully or not.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			// Update runs the same distance validation and calculation as Add, so stored distances
			// are recomputed on every save, not only on insert.
			result = AssetInspectionCommon.ValidateAndCalculateObservationDistances(this);
			if (result.IsSuccess)
			{
				result = BeginTransaction("U_1017_8909");
				if (result.IsSuccess)
				{
  #region Update
					try
					{
						/*
		Call the update for the base class.
		*/
						result = base.UpdateInternal();
            if ( result.IsSuccess )
						    result = CommitTransaction("U_1017_8909");
            else
              result += RollBackTransaction("U_1017_8909");
					}
					catch ( System.Exception e)
					{
						result += RollBackTransaction("U_1017_8909");
						// Error 2032 marks an exception during update; Add uses 2031 and Delete
						// uses 2033.
						result += new Result(2032, ResultSeverity.Error, e);
					}
  #endregion
				}
			}
			return result;
		}

		/// <summary>
		///  This method is used to delete the RWSERVICEINSPOBS row associated with this RWServiceInspectionObservation object.</summary>
		/// <returns>This is of type Result, the result will indicate if the RWServiceInspectionObservation was deleted successfully or not.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			// Delete does no distance validation and only opens the transaction, since the row's
			// values are not being written.
			result = BeginTransaction("D_1017_8909");
			if (result.IsSuccess)
			{
  #region Delete
				try
				{
					/*
		Call the delete for the base class.
		*/
					result = base.DeleteInternal();
          if ( result.IsSuccess ) 
					    result = CommitTransaction("D_1017_8909");
          else
            result += RollBackTransaction("D_1017_8909");
				}
				catch ( System.Exception e)
				{
					result += RollBackTransaction("D_1017_8909");
					result += new Result(2033, ResultSeverity.Error, e);
				}
  #endregion
			}
			return result;
		}
		#endregion

  } // end of RWServiceInspectionObservation
} // end of namespace Welririx.AssetManagement.Roadway
