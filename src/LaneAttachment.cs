/*
 * Wraps the inherited add, update and delete steps for a lane attachment in named transactions.
 * Each public method begins a transaction, runs the matching internal method, commits when that
 * step succeeds, and rolls back when it fails or throws. It then returns the combined results. If
 * the transaction cannot begin, the internal step never runs.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	[Serializable]
	public class LaneAttachment : LaneAttachmentBase, ILaneAttachment
	{
		public LaneAttachment()
		{
		}

		public LaneAttachment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("A_1017_9069");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						// Assignment rather than += means that, on success, the returned result is
						// the commit's outcome alone.
						oResult = CommitTransaction("A_1017_9069");
					}
					else
					{
						// += keeps the failed internal result alongside the rollback's result.
						oResult += RollBackTransaction("A_1017_9069");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("A_1017_9069");
					// The caught exception goes into an error result whose code marks the add
					// path; update and delete use 2032 and 2033.
					oResult += new Result(2031L, ResultSeverity.Error,
					                      e);
				}
			}

			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1017_9069");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1017_9069");
					}
					else
					{
						oResult += RollBackTransaction("U_1017_9069");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1017_9069");
					oResult += new Result(2032L, ResultSeverity.Error,
					                      e);
				}
			}

			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1017_9069");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1017_9069");
					}
					else
					{
						oResult += RollBackTransaction("D_1017_9069");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1017_9069");
					oResult += new Result(2033L, ResultSeverity.Error,
					                      e);
				}
			}

			return oResult;
		}


	}
}
