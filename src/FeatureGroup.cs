namespace Welririx.AssetManagement.Roadway
{
	using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;


    /// <summary>
    /// Describes a group of features which will be rendered together in the status posting map.
    ///  The routes are the primary way of displaying the status posting map. This is because a 
    /// route refers to a procedural ordering of an entity instead of a geographical naming scheme. 
    /// 
    /// Most features use a geographical naming scheme to locate features on a map. However, there 
    /// are features (such as bus routes, pedestrian routes, etc) that reference a procedural ordering 
    /// instead of a geographical naming scheme to locate features on a map. This is more intuitive 
    /// because bus routes, for example, vary, from time to time, as buses are rerouted and it does 
    /// not make sense to create a new geographical location system that incorporates all the different 
    /// ways that a bus could travel.
    /// 
    /// As a result, the routes are the primary way of displaying a status posting map because a route 
    ///  refers to a procedural ordering of an entity instead of a geographical naming scheme.
    /// 
    /// Within the route-to-station mapping process, logic exists to deal with routes that contain 
    /// duplicate roadways. This logic allows the program to determine where a station resides on a 
    /// duplicate roadway.
    /// </summary>
    [Serializable]
    public class FeatureGroup : FeatureGroupBase, IFeatureGroup
    {
        #region Construction

        public FeatureGroup()
            : base()
        {
        }
        public FeatureGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Inserts this feature group inside its own named transaction. The commit happens only
        /// when AddInternal reports success.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            
            // If the transaction cannot be started, nothing is written and the BeginTransaction
            // result is returned as is. Begin, commit and rollback must all use the same name,
            // "A_1017_3914".
            result = this.BeginTransaction("A_1017_3914");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("A_1017_3914");

                    }
                    else
                    {
                        // A failed AddInternal is kept as the main result and the rollback result
                        // is appended with +=, so the caller sees both the insert error and any
                        // rollback failure.
                        result += this.RollBackTransaction("A_1017_3914");
                    }
                }
                catch(System.Exception e)
                {
                    // If AddInternal throws, the transaction begun above is rolled back here
                    // before the exception is wrapped as error 2031, so no half-written row is
                    // left open.
                    result += this.RollBackTransaction("A_1017_3914");
                    result += new Result(2031L, ResultSeverity.Error, e);
                }
            }     
            return result;
        }

        /// <summary>
        /// Same pattern as Add, using the transaction name "U_1017_3914". An exception is reported
        /// as error 2032 after rollback.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            
            result = this.BeginTransaction("U_1017_3914");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // A failed commit replaces the success result from UpdateInternal, so the
                        // caller sees only the commit error.
                        result = this.CommitTransaction("U_1017_3914");

                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1017_3914");
                    }
                }
                catch(System.Exception e)
                {
                    result += this.RollBackTransaction("U_1017_3914");
                    result += new Result(2032L, ResultSeverity.Error, e);
                }
            }     
            return result;
        }

        /// <summary>
        /// Same pattern as Add, using the transaction name "D_1017_3914". An exception is reported
        /// as error 2033 after rollback.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            
            result = this.BeginTransaction("D_1017_3914");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1017_3914");

                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1017_3914");
                    }
                }
                catch(System.Exception e)
                {
                    result += this.RollBackTransaction("D_1017_3914");
                    result += new Result(2033L, ResultSeverity.Error, e);
                }
            }     
            return result;
        }
        #endregion
    }
}
