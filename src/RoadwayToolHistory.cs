using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Creates and manipulates a RoadwayToolHistory component.
	/// </summary>
	[Serializable]
	public class RoadwayToolHistory: RoadwayToolHistoryBase, IRoadwayToolHistory
	{
		/// <summary>
		/// Constructs a new RoadwayToolHistory component.
		/// </summary>
		public RoadwayToolHistory()
			: base() {}
		
		/// <summary>
		/// Constructs a new RoadwayToolHistory component based on the passed-in SerializationInfo and StreamingContext. See <see href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemruntimeserializationiserializableclassconstructortopic.asp">this Microsoft article</see> for a discussion of serialization constructors.
		/// </summary>
		public RoadwayToolHistory(SerializationInfo info, StreamingContext context)
			: base(info, context) {}



        /// <summary>
        /// Adds the current component to the current database schema
        /// </summary>
        /// <returns>Result.Success if successful; otherwise a Result object containing the error(s).</returns>
        public override Result Add()
        {
        // Each of Add, Update and Delete wraps its internal call in its own named transaction, so
        // a failed step leaves no partial change behind.
        Result returnResult = Result.Success;

            // Start the transaction
            returnResult = BeginTransaction("A_1017_8961");
            if (returnResult.IsSuccess)
            {
                try
                {
                    // Perform insert
                    returnResult = AddInternal();

                    // A failed insert keeps its own errors and appends the rollback result, so the
                    // caller sees both the cause and whether the rollback itself failed.
                    if (!returnResult.IsSuccess)
                    {
                        // If not successful then rollback
                        returnResult += RollBackTransaction("A_1017_8961");
                    }
                    else
                    {
                        // Else commit changes
                        returnResult = CommitTransaction("A_1017_8961");
                    }
                }
                catch (Exception e)
                {
                    // An exception from AddInternal rolls back the transaction first, then adds
                    // error 2031 carrying the exception, so nothing escapes as a throw.
                    returnResult += RollBackTransaction("A_1017_8961");
                    returnResult += new Result(2031, ResultSeverity.Error, e);
                }
            }

            // Callers must check IsSuccess; a failed BeginTransaction is returned as is, and no
            // insert is tried.
            return returnResult;
        }



        /// <summary>
        /// Updates the current component to the current database schema
        /// </summary>
        /// <returns>Result.Success if successful; otherwise a Result object containing the error(s).</returns>
        public override Result Update()
        {
            // Update follows the same begin, run, commit or roll back order as Add, under its own
            // transaction name.
            Result returnResult = Result.Success;

            // Start the transaction
            returnResult = BeginTransaction("U_1017_8961");
            if (returnResult.IsSuccess)
            {
                try
                {
                    // Perform update
                    returnResult = UpdateInternal();

                    if (!returnResult.IsSuccess)
                    {
                        // If not successful then rollback
                        returnResult += RollBackTransaction("U_1017_8961");
                    }
                    else
                    {
                        // Else commit changes
                        returnResult = CommitTransaction("U_1017_8961");
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception rolls back and reports error 2032, keeping any rollback
                    // errors in the same Result.
                    returnResult += RollBackTransaction("U_1017_8961");
                    returnResult += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return returnResult;
        }


        /// <summary>
        /// Deletes the current component
        /// </summary>
        /// <returns>Result.Success if successful; otherwise a Result object containing the error(s).</returns>
        public override Result Delete()
        {
            // Delete follows the same pattern; the transaction name must match across begin,
            // commit and rollback for each call.
            Result returnResult = Result.Success;

            // Start the transaction
            returnResult = BeginTransaction("D_1017_8961");
            if (returnResult.IsSuccess)
            {
                try
                {
                    // Perform delete
                    returnResult = DeleteInternal();

                    if (!returnResult.IsSuccess)
                    {
                        // If not successful then rollback
                        returnResult += RollBackTransaction("D_1017_8961");
                    }
                    else
                    {
                        // Else commit changes
                        returnResult = CommitTransaction("D_1017_8961");
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception rolls back and reports error 2033, so the three
                    // operations can be told apart by error number.
                    returnResult += RollBackTransaction("D_1017_8961");
                    returnResult += new Result(2033, ResultSeverity.Error, e);
                }
            }

            // A successful commit replaces the earlier Result, so only commit errors are reported
            // on that path.
            return returnResult;
        }
	}
}
