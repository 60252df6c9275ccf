using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// A business object that represents the database table, RWATTR.  
	/// </summary>
	[Serializable()]
	public class RWAttribute : RWAttributeBase, IRWAttribute
	{
		public RWAttribute() : base()
		{
		}

		public RWAttribute(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		public override Result Add()
		{
			Result oResult = Result.Success;

			// Begin, commit and rollback must pass the same transaction name; if begin fails, the
			// result is returned with no rollback.
			oResult = BeginTransaction("A_1017_1747");
			if (oResult.IsSuccess)
			{
				try
				{
					//Base commit of the row to the database to add it
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1017_1747");
					}
					else
					{
						//Operation was not sucessfull rollback the transaction.
						oResult += RollBackTransaction("A_1017_1747");
					}
				}
				catch (Exception exc)
				{
					// Roll back before recording error 2031, so the exception never leaves the
					// transaction open.
					oResult += RollBackTransaction("A_1017_1747");
					oResult += new Result(2031, ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

			// The name differs per operation (A_, U_, D_), so each method pairs only its own begin
			// and end.
			oResult = BeginTransaction("U_1017_1747");
			if (oResult.IsSuccess)
			{
				try
				{
					//Base commit of the row to the database to update it
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1017_1747");
					}
					else
					{
						//Operation was not sucessfull rollback the transaction.
						oResult += RollBackTransaction("U_1017_1747");
					}
				}
				catch (Exception exc)
				{
					// Error 2032 marks an exception during an update, after rollback.
					oResult += RollBackTransaction("U_1017_1747");
					oResult += new Result(2032, ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1017_1747");
			if (oResult.IsSuccess)
			{
				try
				{
					//Base call to delete this row from the database
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1017_1747");
					}
					else
					{
						//Operation was not sucessfull rollback the transaction.
						oResult += RollBackTransaction("D_1017_1747");
					}
				}
				catch (Exception exc)
				{
					// Error 2033 marks an exception during a delete, after rollback.
					oResult += RollBackTransaction("D_1017_1747");
					oResult += new Result(2033, ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}
	}
}
