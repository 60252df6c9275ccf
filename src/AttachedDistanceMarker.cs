/*
 * Wraps the inherited add, update and delete operations so that each runs inside its own named
 * database transaction. Each method begins a transaction, runs the matching internal routine
 * inside a try block, commits if that routine succeeds and rolls back otherwise. The outcome is
 * returned as a Result, combined with the rollback result whenever a failure occurs. Within one
 * method, the same transaction name is passed to the begin, commit and rollback calls.
 */
namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class AttachedDistanceMarker.
    /// </summary>
    [Serializable()]
    public class AttachedDistanceMarker : AttachedDistanceMarkerBase, IAttachedDistanceMarker
    {

        /// <summary>Initializes a new instance of the <see cref="AttachedDistanceMarker" /> class.</summary>
        public AttachedDistanceMarker()
            : base()
        { }

        /// <summary>Initializes a new instance of the <see cref="AttachedDistanceMarker" /> class with serialized data.</summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        public AttachedDistanceMarker(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result _oResult = Welririx.Core.Result.Success;
            // If the transaction cannot begin, that result is returned as is, and AddInternal
            // never runs.
            _oResult = BeginTransaction("A_1017_4067");
            if (_oResult.IsSuccess)
            {
                try
                {
                    _oResult = AddInternal();

                    if (_oResult.IsSuccess)
                    {
                        // Plain assignment replaces AddInternal's success result with the commit's
                        // result, so a failed commit is reported as the failure.
                        _oResult = CommitTransaction("A_1017_4067");
                    }
                    else
                    {
                        // Using += keeps AddInternal's failure details and appends the rollback
                        // outcome, rather than discarding either one.
                        _oResult += RollBackTransaction("A_1017_4067");
                    }
                }
                catch (Exception e)
                {
                    // Any exception still leads to a rollback, so the transaction begun above is
                    // not left open.
                    _oResult += RollBackTransaction("A_1017_4067");
                    // Code 2031 with Halt severity carries the caught exception, so the caller
                    // sees both the rollback result and the original error.
                    _oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Halt, e);
                }
            }
            return _oResult;
        }

        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result _oResult = Welririx.Core.Result.Success;
            // Follows the same begin, run, commit or roll back pattern as Add, with its own
            // transaction name.
            _oResult = BeginTransaction("U_1017_4067");
            if (_oResult.IsSuccess)
            {
                try
                {
                    _oResult = UpdateInternal();

                    if (_oResult.IsSuccess)
                    {
                        _oResult = CommitTransaction("U_1017_4067");
                    }
                    else
                    {
                        _oResult += RollBackTransaction("U_1017_4067");
                    }
                }
                catch (Exception e)
                {
                    _oResult += RollBackTransaction("U_1017_4067");
                    // Code 2032 marks an exception thrown during an update.
                    _oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Halt, e);
                }
            }
            return _oResult;
        }

        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result _oResult = Welririx.Core.Result.Success;
            // Follows the same pattern again for deletion, using a separate transaction name.
            _oResult = BeginTransaction("D_1017_4067");
            if (_oResult.IsSuccess)
            {
                try
                {
                    _oResult = DeleteInternal();

                    if (_oResult.IsSuccess)
                    {
                        _oResult = CommitTransaction("D_1017_4067");
                    }
                    else
                    {
                        _oResult += RollBackTransaction("D_1017_4067");
                    }
                }
                catch (Exception e)
                {
                    _oResult += RollBackTransaction("D_1017_4067");
                    // Code 2033 marks an exception thrown during a delete, appended after the
                    // rollback result.
                    _oResult += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Halt, e);
                }
            }
            return _oResult;
        }


    }
}
