/*
 * Wraps each of the base class's AddInternal, UpdateInternal and DeleteInternal steps in a
 * database transaction. Add, Update and Delete follow the same pattern, each under its own
 * transaction name. Each one begins the transaction, runs the internal step, and commits only if
 * that step succeeds. Otherwise it rolls back. An exception also rolls back and adds a severe
 * error. Every outcome comes back as one combined Result.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.AssetManagement.Roadway
{
    [Serializable()]
    public class AttributeAttachment : AttributeAttachmentBase, IAttributeAttachment
    {
        #region Constructors
        public AttributeAttachment()
        {
        }

        /// <summary>
        /// The serialization constructor passes its state to the base class so that a deserialized
        /// attachment is restored there.
        /// </summary>
        public AttributeAttachment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Required methods for component
        public override Result Add()
        {
            Result result = Result.Success;
            // Commit and rollback must be given the same transaction name as BeginTransaction. If
            // beginning fails, nothing else runs and its failed Result is returned.
            result = BeginTransaction("A_1017_9065");
            if (result.IsSuccess == true)
            {
                try
                {
                    result = AddInternal();
                    // On success the commit Result replaces the result, so a failed commit is
                    // still reported. On failure, += keeps the step's error and adds the rollback
                    // outcome to it.
                    if (result.IsSuccess == true)
                        result = CommitTransaction("A_1017_9065");
                    else
                        result += RollBackTransaction("A_1017_9065");

                }
                catch (Exception exp)
                {
                    // Rolls back first, then adds a severe error that carries the exception. The
                    // codes are 2031 for Add, 2032 for Update and 2033 for Delete, so the log
                    // shows which operation threw.
                    result += RollBackTransaction("A_1017_9065");
                    result += new Result(2031, Welririx.Core.ResultSeverity.SevereError, exp);
                }
            }
            return result;
        }
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1017_9065");
            if (result.IsSuccess == true)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess == true)
                        result = CommitTransaction("U_1017_9065");
                    else
                        result += RollBackTransaction("U_1017_9065");

                }
                catch (Exception exp)
                {
                    result += RollBackTransaction("U_1017_9065");
                    result += new Result(2032, Welririx.Core.ResultSeverity.SevereError, exp);
                }
            }
            return result;
        }
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1017_9065");
            if (result.IsSuccess == true)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess == true)
                        result = CommitTransaction("D_1017_9065");
                    else
                        result += RollBackTransaction("D_1017_9065");
                }
                catch (Exception exp)
                {
                    result += RollBackTransaction("D_1017_9065");
                    result += new Result(2033, Welririx.Core.ResultSeverity.SevereError, exp);
                }
            }
            return result;
        }
        #endregion

    }
}
