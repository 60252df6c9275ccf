/*
 * Runs the base class add, update and delete of a marking inside a database transaction, each
 * under its own transaction name used for begin, commit and rollback. Each method begins the
 * transaction, runs the matching internal operation, then commits on success or rolls back on
 * failure. An exception rolls back and adds a severe error whose code shows the operation: 2031
 * add, 2032 update, 2033 delete.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
  [Serializable]
  public class Marking : MarkingBase, IMarking
  {
    #region Constructors
    public Marking() : base()
    {
    }

    public Marking(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion

    #region Public method
    /// <summary>
    /// Perform the add method.  Override the base and put it in a transaction.
    ///
    /// </summary>
    public override Result Add()
    {
      Result result = Result.Success;
      // If beginning fails, AddInternal never runs and this failure is returned as is.
      result = BeginTransaction("A_1017_1762") ;

      if (result.IsSuccess)
      {
        try
        {
          result = AddInternal();

          // A successful commit result replaces the add result, so a failed commit is still
          // reported; on failure += keeps the add error and appends the rollback outcome.
          if (result.IsSuccess)
            result = CommitTransaction("A_1017_1762");
          else
            result += RollBackTransaction("A_1017_1762");
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("A_1017_1762");
          // The exception is kept inside the result rather than rethrown, so callers only see
          // failure through the returned result.
          result += new Result(2031L, ResultSeverity.SevereError, ex);
        }
      }
      return result;
    }

    /// <summary>
    /// Perform the update method.  Override the base and put it in a transaction.
    ///
    /// </summary>
    public override Result Update()
    {
      Result result = Result.Success;
      result = BeginTransaction("U_1017_1762") ;

      if (result.IsSuccess)
      {
        try
        {
          result = UpdateInternal();

          if (result.IsSuccess)
            result = CommitTransaction("U_1017_1762");
          else
            result += RollBackTransaction("U_1017_1762");
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("U_1017_1762");
          result += new Result(2032L, ResultSeverity.SevereError, ex);
        }
      }
      return result;
    }

    /// <summary>
    /// Perform the delete method.  Override the base and put it in a transaction.
    ///
    /// </summary>
    public override Result Delete()
    {
      Result result = Result.Success;
      result = BeginTransaction("D_1017_1762") ;

      if (result.IsSuccess)
      {
        try
        {
          result = DeleteInternal();

          if (result.IsSuccess)
            result = CommitTransaction("D_1017_1762");
          else
            result += RollBackTransaction("D_1017_1762");
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("D_1017_1762");
          result += new Result(2033L, ResultSeverity.SevereError, ex);
        }
      }
      return result;
    }
    #endregion
  }
}
