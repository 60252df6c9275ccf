using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	///This is the definition class for the VALID ELEMENT XSP component.	
	/// </summary>
	public class ValidElementXSP : ValidElementXSPBase, IValidElementXSP
	{
		#region Public Methods
		/// <summary>
		/// Adds a record to the database completely based on the value of its current properties.
		///</summary>
		/// <returns>
		/// A result value that is a collection indicating the result of this action. 
		/// If result is empty, the action may or may not have taken place. 
		/// If result is not empty and contains error messages, the action did not take place.
		/// </returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// The transaction name passed here must match the one given to the commit and rollback
			// below, so all three calls refer to the same transaction.
			oResult = base.BeginTransaction("A_1017_1757");
			if (oResult.IsSuccess)
			{	
				try 
				{
					// Nothing is committed unless AddInternal succeeds; a failing result is rolled
					// back and returned with the rollback's messages added.
					oResult = base.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("A_1017_1757");				
					}
					else
					{
						oResult += base.RollBackTransaction("A_1017_1757");
					}	
				}
				catch (Exception e)
				{
					// An exception also rolls back, and the error is appended to any messages
					// already collected rather than replacing them.
					oResult += base.RollBackTransaction("A_1017_1757");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Updates the database completely based on the value of its current properties.
		///</summary>
		/// <returns>
		/// A result value that is a collection indicating the result of this action. 
		/// If result is empty, the action may or may not have taken place. 
		/// If result is not empty and contains error messages, the action did not take place.
		/// </returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Same pattern as Add: begin, run UpdateInternal, then commit only on success,
			// otherwise roll back under the same name.
			oResult = base.BeginTransaction("U_1017_1757");
			if (oResult.IsSuccess)
			{	
				try 
				{
					oResult = base.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("U_1017_1757");		
					}
					else
					{
						oResult += base.RollBackTransaction("U_1017_1757");
					}				
				}
				catch (Exception e)
				{
					// The caught exception is reported with its own code so an update failure can
					// be told apart from add and delete failures.
					oResult += base.RollBackTransaction("U_1017_1757");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Deletes a database record based on the value of its current properties.
		///</summary>
		/// <returns>
		/// A result value that is a collection indicating the result of this action. 
		/// If result is empty, the action may or may not have taken place. 
		/// If result is not empty and contains error messages, the action did not take place.
		/// </returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Delete follows the same begin, commit or roll back sequence, keyed by its own
			// transaction name.
			oResult = base.BeginTransaction("D_1017_1757");
			if (oResult.IsSuccess)
			{	
				try 
				{
					oResult = base.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("D_1017_1757");		
					}
					else
					{
						oResult += base.RollBackTransaction("D_1017_1757");
					}				
				}
				catch (Exception e)
				{
					// Roll back before recording the exception so the transaction is not left
					// open.
					oResult += base.RollBackTransaction("D_1017_1757");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		#endregion
		#region Private Properties
		#endregion
		#region Private Methods
		#endregion
	}
}
