/*
 * Wraps the inherited AddInternal, UpdateInternal and DeleteInternal steps in named transactions
 * so each change either commits or rolls back as a unit. Add, Update and Delete all follow the
 * same order: begin the transaction, run the internal step, commit on success, otherwise roll back
 * and keep the failure. An exception raised after the transaction has begun also triggers a
 * rollback and adds an error result that carries the exception. CreateInspTypeIndex is an obsolete
 * alias that forwards to Add.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// IServiceInspectionTypeIndex interface for ServiceInspectionTypeIndex 
    /// </summary>
    [Serializable]
	public class ServiceInspectionTypeIndex : ServiceInspectionTypeIndexBase, IServiceInspectionTypeIndex, IServiceInspectionTypeIndexBase, ILinkComponent, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		#region Constructors
		public ServiceInspectionTypeIndex() : base()
		{
		}
		/// <summary>
		/// Deserialization constructor; all state is restored by the base class from the
		/// serialization info.
		/// </summary>
		public ServiceInspectionTypeIndex(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region CreateInspTypeIndex Method
		/// <summary>
		/// This method has been deprecated - use the Add method.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method", false)]
		public Result CreateInspTypeIndex()
		{
			
			// Same result as calling Add directly, including its transaction handling.
			return Add();
		}
        #endregion
		#region Add Method
        /// <summary>
        /// Performs add for this component
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Add()
		{
            Result result = Result.Success;
            // If the transaction cannot begin, nothing else runs and this failed result is
            // returned unchanged.
            result = BeginTransaction("A_1017_4447");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the AddInternal result, so a failed commit is
                        // what the caller sees.
                        result = CommitTransaction("A_1017_4447");
                    }
                    else
                    {
                        // The rollback outcome is added onto the failing AddInternal result, so
                        // the caller keeps both.
                        result += RollBackTransaction("A_1017_4447");
                    }
                }
                #pragma warning disable 168
                catch (Exception ex)
                #pragma warning restore 168
                {
                    // The exception may come from AddInternal or from CommitTransaction; in both
                    // cases the transaction is rolled back here.
                    result += RollBackTransaction("A_1017_4447");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
		}
		#endregion Add Method
	

		#region Update Method
        /// <summary>
        /// Performs update for this component
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // Same begin, run, commit-or-rollback pattern as Add, using its own transaction name
            // and exception error code.
            result = BeginTransaction("U_1017_4447");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1017_4447");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1017_4447");
                    }
                }
                #pragma warning disable 168
                catch (Exception ex)
                #pragma warning restore 168
                {
                    result += RollBackTransaction("U_1017_4447");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
		}
		#endregion Update Method
	

        #region Delete Method
        /// <summary>
        /// Performs delete for this component
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Delete()
		{
            Result result = Result.Success;
            // Same begin, run, commit-or-rollback pattern as Add, using its own transaction name
            // and exception error code.
            result = BeginTransaction("D_1017_4447");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1017_4447");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1017_4447");
                    }
                }
                #pragma warning disable 168
                catch (Exception ex)
                #pragma warning restore 168
                {
                    result += RollBackTransaction("D_1017_4447");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
		}
		#endregion Delete Method
	}
}
