using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.AssetManagement.Roadway;
using Welririx.Core.Business;




namespace Welririx.AssetManagement.Roadway
{		
	/// <summary>
	/// Value from the list of reference XSP codes.
	/// </summary>
	public class ValidAssetXSP : ValidAssetXSPBase, IValidAssetXSP
	{
		/// <summary>
		/// Add this business object to the database.
		/// </summary>
		public override Result Add()
		{
			Result Results = Result.Success;

			// Add, Update and Delete follow one pattern: the internal step runs only if the
			// transaction began, and commit happens only on success.
			Results = BeginTransaction("A_1017_1753");

			if(Results.IsSuccess)
			{
				//Call the business logic level with the begintrancall 
				try
				{
					Results = AddInternal();
										
					if(Results.IsSuccess)
					{
						Results = CommitTransaction("A_1017_1753");
					}
					else
					{
						// On failure the rollback result is appended, so the caller keeps the
						// original errors as well as any rollback error.
						Results += RollBackTransaction("A_1017_1753");
					}
				}
				catch(Exception e)
				{
					// An exception from the internal step or the commit still rolls back; the
					// exception is wrapped as error 2031 after the rollback result.
					Results += RollBackTransaction("A_1017_1753");
					Results += new Result(2031, ResultSeverity.Error, e);
				}

			}

			// If BeginTransaction fails, its result is returned and AddInternal never runs.
			return Results;
		}

		/// <summary>
		/// Update this business object in the database.
		/// </summary>
		public override Result Update()
		{
			Result Results = Result.Success;

			Results = BeginTransaction("U_1017_1753");

			if(Results.IsSuccess)
			{
				//Call the business logic level with the begintrancall 
				try
				{
					Results = UpdateInternal();
										
					if(Results.IsSuccess)
					{
						Results = CommitTransaction("U_1017_1753");
					}
					else
					{
						Results += RollBackTransaction("U_1017_1753");
					}
				}
				catch(Exception e)
				{
					Results += RollBackTransaction("U_1017_1753");
					// Update reports a caught exception as error 2032, distinct from Add's 2031.
					Results += new Result(2032, ResultSeverity.Error, e);
				}

			}

			return Results;
		}

		/// <summary>
		/// Delete this business object in the database.
		/// </summary>
		public override Result Delete()
		{
			Result Results = Result.Success;

			Results = BeginTransaction("D_1017_1753");

			if(Results.IsSuccess)
			{
				//Call the business logic level with the begintrancall 
				try
				{
					Results = DeleteInternal();
										
					if(Results.IsSuccess)
					{
						Results = CommitTransaction("D_1017_1753");
					}
					else
					{
						Results += RollBackTransaction("D_1017_1753");
					}
				}
				catch(Exception e)
				{
					Results += RollBackTransaction("D_1017_1753");
					// Delete reports a caught exception as error 2033.
					Results += new Result(2033, ResultSeverity.Error, e);
				}

			}

			return Results;
		}
	}
}
