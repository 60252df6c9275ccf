/*
 * Adds display labels for two single-letter code properties and wraps Add, Update and Delete in
 * named transactions. Each write method begins a transaction, runs the matching internal call,
 * commits on success and rolls back on failure or exception. Results are combined with +=, so a
 * rollback's outcome is added to the error that caused it.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is the Business Layer class to support the RWMRKDF table
	/// </summary>

	[Serializable()]
	public class MarkingType : MarkingTypeBase, IMarkingType
	{
      
    #region Constructors

		public MarkingType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	   
		public MarkingType(){}
    
    #endregion
		
    #region Properties

    /// <summary>
    /// Maps the AttachmentMethod code to a label: for example, "E" gives "Point or Range". Any
    /// unlisted value, including null, gives an empty string.
    /// </summary>
    public string HasDistanceToString
    {
      get
      {
        switch(AttachmentMethod)
        {
          case "P":
            return "Point";
          case "R":
            return "Range";
          case "E":
            return "Point or Range";
          default:
            return "";
        }
      }
    }

    public string RightOfWayPositionString
    {
      get
      {
        // Uses the same mapping as HasDistanceToString: "R", "A" or "N" gives a label, and
        // anything else gives an empty string.
        switch(RightOfWayPositioningTrait)
        {
          case "R":
            return "Required";
          case "A":
            return "Available";
          case "N":
            return "None";
          default:
            return "";
        }
      }
    }
    #endregion

    #region Transaction Methodologies - (BT, RBT, CT)

    
    /// <summary>
    /// Wraps all the needed SQL to add this roadway marking type and its values.
    /// </summary>
    /// <returns></returns>
    public override Result Add()
    {
      Result r = Result.Success;            
      // The begin result replaces the initial Success. If beginning fails, no work runs and that
      // failure is returned.
      r = base.BeginTransaction("A_1017_1761");

      if (r.IsSuccess)
      {
		try
        {
			// The same transaction name must be passed to begin, commit and rollback.
			r = AddInternal();
					
					if (r.IsSuccess)
          {
						// The commit result replaces the Add result, so the returned value
						// reflects only the commit.
						r = CommitTransaction("A_1017_1761");
					}
					else
          {
						// Keeps the failing result and adds the rollback outcome to it.
						r += RollBackTransaction("A_1017_1761");
					}
        }
				catch (Exception e)
        {
					r += RollBackTransaction("A_1017_1761");
          // Error 2031 marks an exception during Add; Update and Delete use 2032 and 2033 the same
          // way.
          r += new Result(2031, ResultSeverity.Error, e);
				}
			}
			
			return r;
        }

    /// <summary>
    /// Takes in the data changes and persists them to the db
    /// </summary>
    /// <returns>Result</returns>
    public override Result Update()
    {
      Result r = Result.Success;      
      r = base.BeginTransaction("U_1017_1761");
      
      if(r.IsSuccess == true)
      {
        try
        {
          r = UpdateInternal();
          if(r.IsSuccess)
          {
            r = CommitTransaction("U_1017_1761");
          }
          else
          {
            r += RollBackTransaction("U_1017_1761");
          }
        }
        catch(Exception e)
        {
          r += RollBackTransaction("U_1017_1761");
          r += new Result(2032, ResultSeverity.Error, e);
        }
      }

      return r;

    }

    /// <summary>
    /// Deletes roadway marking type from table
    /// </summary>
    /// <returns>Result</returns>
    public override Result Delete()
    {
		Result r = Result.Success;
		r = base.BeginTransaction("D_1017_1761");
      
		if(r.IsSuccess  == true)
		{
			try
			{
				r = DeleteInternal();
            
				if(r.IsSuccess)
				{
					r = CommitTransaction("D_1017_1761");
				}
				else
				{
					r += RollBackTransaction("D_1017_1761");
				}
			}
			catch(Exception e)
			{
				r += RollBackTransaction("D_1017_1761");
				r += new Result(2033, ResultSeverity.Error, e);
			}
		}

		return r;
    }
    #endregion

}
}
