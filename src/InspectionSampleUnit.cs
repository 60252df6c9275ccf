using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

#pragma warning disable 1591
namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Sample unit record for an inspection; the base class supplies the data fields and the
	/// internal add, update and delete steps wrapped here in transactions.
	/// </summary>
	[Serializable()]
	public class InspectionSampleUnit : InspectionSampleUnitBase, IInspectionSampleUnit
	{
	  public InspectionSampleUnit() 
			: base()
		{}
  
		/// <summary>
		/// Deserialization constructor; state is restored by the base class from the serialized
		/// info.
		/// </summary>
		public InspectionSampleUnit(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		/// <summary>
		/// Returns the Short Unit Preference (Feet, Meters)
		/// </summary>
	  public string Units
	  {
	    get
	    {
	      // Falls back to feet when the user has no stored preference, so callers never get null.
	      string sResult = "Feet";
	      // Any stored preference value is passed through by its string form without checking it
	      // against feet or meters.
	      object oPreference = UserInfo.Preferences.Get("Welririx8", "ShortUnitPreferences");
	      if (oPreference != null)
	        sResult = oPreference.ToString();
	      return sResult;
	    }
	  }

    /// <summary>
    /// This method has been deprecated. Use the Add() method instead.
    /// </summary>
    /// <returns>Result</returns>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result CreateSampleUnit()
    {
      // Kept for older callers; it runs the same transaction as Add, so results match exactly.
      return this.Add();
    }

		/// <summary>
		/// Performs a insert.
		/// </summary>
		/// <remarks>
		/// A reference for the Result class status codes for this operation includes
		/// <list type="bullet">
		/// <item>SUCCESS</item>
		/// <item>SVRDBINSERTFAILURE</item>
		/// </list>
    /// If unsuccessful, the Result status code will be populated with an appropriate DataException code.
		/// </remarks>
		/// <returns>Result</returns>
	  public override Result Add()
	  {
	    // Overwritten by BeginTransaction below; if the transaction cannot start, its failure is
	    // returned and no insert is tried.
	    Result oResult = Result.Success;
	    //If using the default transaction
	    //then make sure it is valid. This needs to be
	    //done after all parent transactions have been created
	    oResult = BeginTransaction("A_1017_4278"); // Begin Transaction
	    if (oResult.IsSuccess)
	    {
	      try
	      {
	        // Save current record
	        oResult = AddInternal();
	        // Commit only after a successful insert so a failed save leaves nothing behind in the
	        // transaction.
	        if (oResult.IsSuccess)
	        {
	          oResult = CommitTransaction("A_1017_4278");
	        }
	        else
	        {
	          // The rollback result is added onto the insert failure so callers see both outcomes.
	          oResult += RollBackTransaction("A_1017_4278");
	        }
	      }
	      catch (Exception ex)
	      {
	        // An exception still ends in a rollback, then error 2031 carrying the exception is
	        // appended.
	        oResult += RollBackTransaction("A_1017_4278");
	        oResult += new Result(2031L, ResultSeverity.Error, ex);
	      }
	    }
	    return oResult;
	  }

		/// <summary>
		/// Performs an update.
		/// </summary>
		/// <remarks>
		/// A reference for the Result class status codes for this operation includes
		/// <list type="bullet">
		/// <item>SUCCESS</item>
		/// <item>SVRDBUPDATEFAILURE</item>
		/// </list>
    /// If unsuccessful, the Result status code will be populated with an appropriate DataException code.
		/// </remarks>
		/// <returns>Result</returns>
	  public override Result Update()
	  {
      // Same transaction pattern as Add, using its own transaction name and error 2032 for
      // exceptions.
      Result oResult = Result.Success;
      //If using the default transaction
      //then make sure it is valid. This needs to be
      //done after all parent transactions have been created
      oResult = BeginTransaction("U_1017_4278"); // Begin Transaction
      if (oResult.IsSuccess)
      {
        try
        {
          // Save current record
          oResult = UpdateInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("U_1017_4278");
          }
          else
          {
            oResult += RollBackTransaction("U_1017_4278");
          }
        }
        catch (Exception ex)
        {
          oResult += RollBackTransaction("U_1017_4278");
          oResult += new Result(2032L, ResultSeverity.Error, ex);
        }
      }
      return oResult;
		}

		/// <summary>
		/// Performs a delete.
		/// </summary>
		/// <remarks>
		/// A reference for the Result class status codes for this operation includes
		/// <list type="bullet">
		/// <item>SUCCESS</item>
		/// <item>SVRDBDELETEFAILURENODELETEPERFORMED</item>
		/// </list>
    /// If unsuccessful, the Result status code will be populated with an appropriate DataException code.
		/// </remarks>
		/// <returns>Result</returns>
	  public override Result Delete()
	  {
      // Same transaction pattern as Add, using its own transaction name and error 2033 for
      // exceptions.
      Result oResult = Result.Success;
      //If using the default transaction
      //then make sure it is valid. This needs to be
      //done after all parent transactions have been created
      oResult = BeginTransaction("D_1017_4278"); // Begin Transaction
      if (oResult.IsSuccess)
      {
        try
        {
          // Delete current record
          oResult = DeleteInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1017_4278");
          }
          else
          {
            oResult += RollBackTransaction("D_1017_4278");
          }
        }
        catch (Exception ex)
        {
          oResult += RollBackTransaction("D_1017_4278");
          oResult += new Result(2033L, ResultSeverity.Error, ex);
        }
      }
      return oResult;
		}
	}
}
#pragma warning restore 1591
