/*
 * Add, Update and Delete each run the base class's internal operation for a distance marker inside
 * a transaction. Each begins a transaction, runs the internal step, then commits on success or
 * rolls back on failure. A thrown exception is caught, rolled back and returned as a critical
 * result instead of being rethrown. Each method passes one name string to begin, commit and
 * rollback.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Full Access component for Distance Marker
	/// </summary>
	[Serializable]
	public class DistanceMarker : DistanceMarkerBase, IDistanceMarker
	{
		/// <summary>
		/// Specialized component for Roadway
		/// </summary>
		public DistanceMarker()
		{}
		
		/// <summary>
		/// Supports deserialization for DistanceMarker
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public DistanceMarker(SerializationInfo info, StreamingContext context) : base(info, context) 
		{}

    /// <summary>
    /// Creates a DistanceMarker.
    /// </summary>
    /// <returns></returns>
    public override Welririx.Core.Result Add()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      // If the transaction cannot begin, AddInternal never runs and the begin failure is returned.
      oResult = BeginTransaction("A_1017_4068");

      if (oResult.IsSuccess)
      {
        try
        {
          oResult = AddInternal();

          if (oResult.IsSuccess)
          {
            // The commit result replaces the AddInternal result, so a failed commit is what the
            // caller sees.
            oResult = CommitTransaction("A_1017_4068");
          }
          else
          {
            // Using += combines the rollback's result with the AddInternal failure instead of
            // overwriting it.
            oResult += RollBackTransaction("A_1017_4068");

          }
        }
        catch (Exception ex)
        {
          oResult += RollBackTransaction("A_1017_4068");
          // Code 2031 marks an add failure. Update uses 2032 and Delete uses 2033.
          oResult += new Welririx.Core.Result(2031, ResultSeverity.Critical, ex);

        }
      }

      return oResult;
    }

    /// <summary>
    /// Updates the DistanceMarker, if it has been changed.
    /// </summary>
    /// <returns></returns>
    public override Welririx.Core.Result Update()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      // The same name string must reach CommitTransaction or RollBackTransaction on every path
      // below.
      oResult = BeginTransaction("U_1017_4068");

      if (oResult.IsSuccess)
      {
        try
        {
          oResult = UpdateInternal();

          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("U_1017_4068");
          }
          else
          {
            oResult += RollBackTransaction("U_1017_4068");

          }
        }
        catch (Exception ex)
        {
          oResult += RollBackTransaction("U_1017_4068");
          // The caught exception is attached to the result, so the caller gets it without a throw.
          oResult += new Welririx.Core.Result(2032, ResultSeverity.Critical, ex);

        }
      }

      return oResult;
    }

    /// <summary>
    /// Deletes the DistanceMarker.
    /// </summary>
    /// <returns></returns>
    public override Welririx.Core.Result Delete()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      oResult = BeginTransaction("D_1017_4068");

      if (oResult.IsSuccess)
      {
        try
        {
          oResult = DeleteInternal();

          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1017_4068");
          }
          else
          {
            // A failed DeleteInternal leaves the row in place because the transaction is rolled
            // back.
            oResult += RollBackTransaction("D_1017_4068");

          }
        }
        catch (Exception ex)
        {
          oResult += RollBackTransaction("D_1017_4068");
          oResult += new Welririx.Core.Result(2033, ResultSeverity.Critical, ex);

        }
      }

      return oResult;
    }

}
}
