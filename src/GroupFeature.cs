using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement.Roadway;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.Roadway
{
  /// <summary>
  /// This is the class representing a single GroupFeature instance
  /// </summary>
  [Serializable()]
  public class GroupFeature : GroupFeatureBase, IGroupFeature
   {
	#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GroupFeature():base() {}

        /// <summary>
        /// Serialization constructor
        /// </summary> 
        public GroupFeature(SerializationInfo info, StreamingContext context) : base(info, context) {}
	#endregion

	#region Public Methods
	/// <summary>
	/// Adds an instance of GroupFeature to the database.
	/// </summary>
	/// <returns>Result instance that encapsulates the success or failure of
	/// the operation</returns>
	public override Result Add()
 {
        Result oResult = Result.Success;

        // START TRANSACTION
        oResult = BeginTransaction("A_1017_3915");
        // If the transaction cannot begin, nothing is written and that failure is returned as is.
        if (oResult.IsSuccess)
        {

            try
            {
                // This runs inside the transaction named "A_1017_3915"; commit and rollback must
                // use the same name.
                oResult = AddInternal();

                if (oResult.IsSuccess)
                {
                    // The commit result replaces the earlier one, so Add succeeds only if the
                    // commit succeeds.
                    oResult = CommitTransaction("A_1017_3915");
                }
                else
                {
                    // Adding with += keeps the failure from AddInternal and appends the rollback
                    // outcome, so the caller sees both.
                    oResult += RollBackTransaction("A_1017_3915");
                }
            }
            catch (Exception e)
            {
                // An exception from AddInternal or the commit still rolls back the transaction,
                // and code 2031 then marks the failure as coming from Add.
                oResult += RollBackTransaction("A_1017_3915");
                oResult += new Result(2031, ResultSeverity.Critical, e);
            }
        } // END TRANSACTION

            return oResult;
        }

	/// <summary>
	/// Updates an instance of GroupFeature to the database.
	/// </summary>
	/// <returns>Result instance that encapsulates the success or failure of
	/// the operation</returns>
	public override Result Update()
 {
        Result oResult = Result.Success;
        // START TRANSACTION
        oResult = BeginTransaction("U_1017_3915");
        if (oResult.IsSuccess)
        {

            try
            {
                oResult = UpdateInternal();

                if (oResult.IsSuccess)
                {
                    oResult = CommitTransaction("U_1017_3915");
                }
                else
                {
                    // Adding with += keeps the UpdateInternal failure along with the rollback
                    // outcome.
                    oResult += RollBackTransaction("U_1017_3915");
                }
            }
            catch (Exception e)
            {
                // Code 2032 marks an exception raised during Update, after the rollback.
                oResult += RollBackTransaction("U_1017_3915");
                oResult += new Result(2032, ResultSeverity.Critical, e);
            }
        } // END TRANSACTION

            return oResult;
        }

	   /// <summary>
	   /// Deletes an instance of GroupFeature from the database.
	   /// </summary>
	   /// <returns>Result instance that encapsulates the success or failure of
	   /// the operation</returns>
	   public override Result Delete()
 {
        Result oResult = Result.Success;
        // START TRANSACTION
        oResult = BeginTransaction("D_1017_3915");
        if (oResult.IsSuccess)
        {

            try
            {
                oResult = DeleteInternal();

                if (oResult.IsSuccess)
                {
                    oResult = CommitTransaction("D_1017_3915");
                }
                else
                {
                    // Adding with += keeps the DeleteInternal failure along with the rollback
                    // outcome.
                    oResult += RollBackTransaction("D_1017_3915");
                }
            }
            catch (Exception e)
            {
                // Code 2033 marks an exception raised during Delete, after the rollback.
                oResult += RollBackTransaction("D_1017_3915");
                oResult += new Result(2033, ResultSeverity.Critical, e);
            }
        } // END TRANSACTION

            return oResult;
        }
        #endregion
   }
}
