using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

  namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// Concrete unit-of-measure code record; wraps each base add, update and delete in its own
    /// named transaction.
    /// </summary>
    [System.Serializable()]
    public class  UnitOfMeasure : UnitOfMeasureBase, IUnitOfMeasure
    {
        #region Initializations 
        public UnitOfMeasure() //Constructor		    
        {
        }

        public UnitOfMeasure(SerializationInfo info, StreamingContext context): base(info, context) //Constructor for serialization support		    
        {
        }
    #endregion

     #region Public Functions
       
        /// <summary>
        /// Adds this LU object to the database.
        ///This performs all server-side rules checking before adding
        /// </summary>
        /// <returns>
	    /// The result of the add; error 2031 if an unexpected error occurred while adding.
        /// </returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Begin, commit and rollback must use the same transaction name, A_1017_1127 here; a
            // mismatch would leave the transaction open.
            result = BeginTransaction("A_1017_1127");
            // If the transaction cannot begin, nothing is attempted and that failure is returned.
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the result becomes the commit outcome, so a failed commit is
                        // reported even though the add succeeded.
                        result = CommitTransaction("A_1017_1127");
                    }
                    else
                    {
                        // Rollback results are added to the failing result rather than replacing
                        // it, so the caller still sees the original error.
                        result += RollBackTransaction("A_1017_1127");
                    }
                }
                catch (Exception ex)
                {
                    // An exception during the add rolls back first, then appends error 2031
                    // carrying the exception.
                    result += RollBackTransaction("A_1017_1127");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates this LU object to the database.
        /// This performs all server-side rules checking before updating. 
        /// </summary>
        /// <returns>
	    /// The result of the update; error 2032 if an unexpected error occurred while updating.
        /// </returns>
        public override Result Update()
        {
            Result result = Result.Success;

            // Update follows the same pattern as Add under its own name, U_1017_1127, and reports
            // unexpected exceptions as 2032.
            result = BeginTransaction("U_1017_1127");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1017_1127");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1017_1127");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1017_1127");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
           
            return result;
        }

        /// <summary>
        /// Deletes this LU object from the database.
        /// This performs all server-side rules checking before deleting. 
        /// </summary>
        /// <returns>
	    /// The result of the delete; error 2033 if an unexpected error occurred while deleting.
        /// </returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Delete follows the same pattern under D_1017_1127 and reports unexpected exceptions
            // as 2033.
            result = BeginTransaction("D_1017_1127");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1017_1127");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1017_1127");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1017_1127");
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
   
        #endregion
    }
}
