/*
 * Wraps the inherited internal add, update and delete operations in named transactions, so each
 * write either commits or rolls back as a unit. Each public write method begins a transaction,
 * calls the matching internal method, and commits only if that call succeeded. On a failed result
 * or an exception it rolls back and merges the rollback outcome into the returned result. If the
 * transaction cannot begin, the internal method is never called and the begin result is returned
 * as is.
 */
#region Using directives
using System;
using System.Runtime.Serialization;

using Welririx.Core; 
using Welririx.Core.Attributes;
#endregion


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// RWServiceInspectionTypeObSeverity business class.
	/// </summary>
	[Serializable()]
	public class RWServiceInspectionTypeObSeverity : RWServiceInspectionTypeObSeverityBase, IRWServiceInspectionTypeObSeverity
	{
		#region Methods: Public

        #region Method: RWServiceInspectionTypeObSeverity
        public RWServiceInspectionTypeObSeverity()  : base() {}
		#endregion

		#region Method: RWServiceInspectionTypeObSeverity
		public RWServiceInspectionTypeObSeverity(SerializationInfo info, StreamingContext context) : base(info,context) {}
		#endregion

        #region CreateInspObsDegree
        /// <summary>
        /// Kept as an alias: it forwards to Add, so it gets the same transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateInspObsDegree()
        {
            return Add();
        }
        #endregion

        #region Method: Add
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same transaction name is passed to the commit and rollback calls below, so the
            // three must stay identical.
            oResult = this.BeginTransaction("A_1017_4616");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Add this component and it's collections.
                    oResult = this.AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // Plain assignment here, so on success the caller sees the commit outcome
                        // in place of the AddInternal result.
                        oResult = this.CommitTransaction("A_1017_4616");
                    }
                    else
                    {
                        // The += keeps the AddInternal failure and appends the rollback outcome,
                        // so callers see both the failure and the rollback.
                        oResult += this.RollBackTransaction("A_1017_4616");
                    }
                }
                catch (Exception oException)
                {
                    // oResult still holds whatever was last assigned before the throw, so the
                    // rollback and exception results are added to it.
                    oResult += this.RollBackTransaction("A_1017_4616");
                    // Code 2031 marks an exception thrown during an add; Update and Delete use
                    // 2032 and 2033 in the same place.
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }
        #endregion

        #region Method: Update
        public override Result Update()
        {
            Result oResult = Result.Success;

            // Update follows the same begin, run, then commit-or-rollback pattern as Add, under
            // its own transaction name.
            oResult = this.BeginTransaction("U_1017_4616");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("U_1017_4616");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("U_1017_4616");
                    }
                }
                catch (Exception oException)
                {
                    oResult += this.RollBackTransaction("U_1017_4616");
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }
            // If BeginTransaction failed, this returns that failure untouched because
            // UpdateInternal never ran.
            return oResult;

        }
        #endregion

		#region Method: Delete
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Delete repeats the same pattern under its own transaction name, with error code 2033
            // for exceptions.
            oResult = this.BeginTransaction("D_1017_4616");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("D_1017_4616");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("D_1017_4616");
                    }
                }
                catch (Exception oException)
                {
                    oResult += this.RollBackTransaction("D_1017_4616");
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }
        #endregion
        #endregion
    }
}
