namespace Welririx.AssetManagement.Roadway
{
    using System;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;

    /// <summary>
    /// Represents the CONDINDHIST data object.
    /// </summary>
    [Serializable()]
    public class ConditionIndexHistory : ConditionIndexHistoryBase, IConditionIndexHistory
    {
        #region Constructor

        /// <summary>
        /// Creates a new ConditionIndexHistory object.
        /// </summary>
        public ConditionIndexHistory()
        {

        }

        /// <summary>
        /// Deserialization Constructor.
        /// </summary>
        public ConditionIndexHistory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        #region Public Methods
        /// <summary>
        /// This method has been deprecated - Use Add method instead.
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateIndexHistory()
        {
            return this.Add();
        }
        /// <summary>
        /// This method has been deprecated - Use Update method instead.
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Update method")] 
        public Result UpdateIndexHistory()
        {
            return this.Update();
        }
        /// <summary>
        /// This method has been deprecated - Use Delete method instead.
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteIndexHistory()
        {
            return this.Delete();
        }

        /// <summary>
        /// Adds this connection to the data store through a transaction.
        /// </summary>
        /// <returns>The result of processing the transaction.</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PartOfSDK)]
        public Result AddIndexHistory()
        {
            Result oResult = Result.Success;
            oResult += base.BeginTransaction("AddIndexHistory");
            if (oResult.IsSuccess)
            {
                // AddInternal runs inside the transaction opened above. Any failure falls through
                // to the rollback branch, so a partial insert is not committed.
                oResult += this.AddInternal();
                if (oResult.IsSuccess)
                {
                    oResult += base.CommitTransaction("AddIndexHistory");
                }
                else
                {
                    oResult += base.RollBackTransaction("AddIndexHistory");
                }
            }
                        
            // If BeginTransaction fails, nothing is written and only that failure is returned.
            return oResult;
        }
        /// <summary>
        /// Updates the condition's condition index
        /// </summary>
        /// <returns>The result of updating the condition index.</returns>
        public Result UpdateIndex()
        {
            Result oResult = Result.Success;
            oResult += base.BeginTransaction("UpdateIndexHistory");
            if (oResult.IsSuccess)
            {
                // This calls UpdateInternal directly, so the index recalculation done by Update is
                // not run here.
                oResult += this.UpdateInternal();
                if (oResult.IsSuccess)
                {
                    oResult += base.CommitTransaction("UpdateIndexHistory");
                }
                else
                {
                    oResult += base.RollBackTransaction("UpdateIndexHistory");
                }
            }
            return oResult;           
        }

        /// <summary>
        /// Adds this connection to the data store.
        /// </summary>
        /// <returns>The result of processing the request.</returns>
        public override Welririx.Core.Result Add()
        {
            // The two type names are passed as strings, so they must match the component monikers
            // exactly.
            return AssetIndex.Add(this, "Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "Welririx.AssetManagement.Roadway.Roadway"); 
        }

        /// <summary>
        /// Updates the data store with the current values of this connection.
        /// </summary>
        /// <returns>The result of processing the update request.</returns>
        public override Welririx.Core.Result Update()
        {
          
          Result oResult = Result.Success;
          object oNewValue = null;
          // The event handler recalculates the index only when the inspection index key and the
          // handler key are both above 1. Otherwise the stored IndexValue is saved unchanged.
          if (this.Index != null && this.Index.InspectionIndexKey > 1 && this.Index.EventHandler != null && this.Index.EventHandler.HandlerKey > 1)
          {
            IRoadway oAsset = (IRoadway)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", (Welririx.Core.Business.IComponent)null, UserInfo);
            if (oAsset != null)
            {
              oAsset.AssetKey = this.Asset.AssetKey;
              // LoadByKey's result replaces the running result, and later steps are gated on it.
              oResult = oAsset.LoadByKey();
              oAsset.ServiceInspections.AutoLoad = true;
              // The handler writes its result into oNewValue by reference. Its Result is combined
              // with the load result, so either failure blocks the assignment.
              oResult = oResult + ServerApplication.InvokeSpecificEvent(this.Index.EventHandler.HandlerKey, UserInfo, ref oNewValue, (object)"Service", this.Inspection, oAsset);
              if (oResult.IsSuccess && oNewValue != null)
              {
                // The unboxing cast needs a boxed Double. A boxed int or float would throw here.
                this.IndexValue = (double)oNewValue;
              }
            }
          }

          // If loading or the handler failed, no transaction is opened and nothing is saved.
          if (oResult.IsSuccess)
          {

            oResult = base.BeginTransaction("U_1017_4042");
            if (oResult.IsSuccess)
            {

              try
              {
                oResult = base.UpdateInternal();

                if (oResult.IsSuccess)
              {
                // The commit result replaces the UpdateInternal result rather than being combined
                // with it.
                oResult = base.CommitTransaction("U_1017_4042");
              }
              else
              {
                    oResult += base.RollBackTransaction("U_1017_4042");
                  }
                }
                catch (Exception oEx)
                {
                // An exception from UpdateInternal or the commit is turned into error 2032 after a
                // rollback, so Update never throws from this block.
                oResult += base.RollBackTransaction("U_1017_4042");
                  oResult += new Result(2032, ResultSeverity.Error, oEx);
                }
              }
            }


            return oResult;
        }

        /// <summary>
        /// Deletes this connection from the data store.
        /// </summary>
        /// <returns>A result type.</returns>
        public override Welririx.Core.Result Delete()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("D_1017_4042");

            if (oResult.IsSuccess)
              {

                try
                {
                    // The rollback and commit paths mirror Update. Exceptions are reported as
                    // error 2033 instead of propagating.
                    oResult = base.DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1017_4042");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("D_1017_4042");
                    }
                }
                catch ( Exception oEx )
                {
                    oResult += base.RollBackTransaction("D_1017_4042");
                  oResult += new Result(2033, ResultSeverity.Error, oEx);
                }
            }

            return oResult;
        }
        #endregion
    }
}
