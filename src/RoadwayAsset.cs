/*
 * Persists a roadway asset by wrapping each of the inherited AddInternal, UpdateInternal and
 * DeleteInternal steps in its own database transaction. Each public method begins a transaction
 * under a fixed name and runs the internal step. It then commits on success, or rolls back on a
 * failed result or an exception, and reports the outcome through a combined Result. Within one
 * method, the same name is passed to begin, commit and rollback.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The Roadway asset component
	/// </summary>


    [Serializable()]
    public class RoadwayAsset : RoadwayAssetBase, IRoadwayAsset
	{

        /// <summary>
        /// The default constructor 
        /// </summary>        
        public RoadwayAsset() 
           : base() 
		{ 
		

		} 



        /// <summary>
        /// The Serialization constructor
        /// </summary>        
        public RoadwayAsset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {


        }


        /// <summary>
        /// Add this asset and its related Asset component to the database.
        /// </summary>
        /// <returns>A result object.</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot be started, the internal step is skipped and this failed
            // result is returned as is, with no rollback attempted.
            result = this.BeginTransaction("A_1017_1633");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the internal step's result, so a
                        // failed commit is what the caller sees.
                        result = this.CommitTransaction("A_1017_1633");
                    }
                    else
                    {
                        // Appending with += keeps the original failure and adds the rollback
                        // outcome, so both reach the caller.
                        result += this.RollBackTransaction("A_1017_1633");
                    }
                }
                catch (Exception dex)
                {
                    // An exception from the internal step or from the commit lands here; the
                    // rollback result is appended before the severe 2031 result that carries the
                    // exception.
                    result += this.RollBackTransaction("A_1017_1633");
                    result += new Result(2031, ResultSeverity.Severe, dex);
                }
            }

            //-- send back our state

            return result;
        }

        /// <summary>
        /// Updates this asset and related asset component in the database.
        /// </summary>
        /// <returns>A result object.</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("U_1017_1633");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // As in Add, a failed commit becomes the returned result.
                        result = this.CommitTransaction("U_1017_1633");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1017_1633");
                    }
                }
                catch (Exception dex)
                {
                    result += this.RollBackTransaction("U_1017_1633");
                    // Update reports exceptions under code 2032, where Add uses 2031 and Delete
                    // uses 2033.
                    result += new Result(2032, ResultSeverity.Severe, dex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes this asset and the asset's component from the database.
        /// </summary>
        /// <returns>A result object.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("D_1017_1633");

            if (result.IsSuccess)
            {
                try
                {
                    // Delete follows the same begin, run, then commit-or-rollback order as Add and
                    // Update.
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1017_1633");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1017_1633");
                    }
                }
                catch (Exception dex)
                {
                    result += this.RollBackTransaction("D_1017_1633");
                    result += new Result(2033, ResultSeverity.Severe, dex);
                }
            }

            return result;
        }


    }
}
