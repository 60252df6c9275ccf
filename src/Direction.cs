/*
 * Direction wraps the add, update and delete operations it inherits through DirectionBase, which
 * maps the RWDIRECTN columns. Each opens a named transaction and runs the matching internal
 * operation. It commits on success and rolls back otherwise. An exception also rolls back and
 * appends an error carrying it.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	[Serializable]
	public class Direction : DirectionBase, IDirection
	{
		#region Construction/Destruction (code for constructors, override it in subclass if you need additional construction/destruction code)
		public Direction()
		{
		}

		/// <summary>
		/// Deserialization constructor: DirectionBase passes the stream to its own base, then
		/// re-runs Init and SetDefaultValues.
		/// </summary>
		public Direction(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region business methods
		public override Result Add()
		{
			Result result = Result.Success;

			// Begin, commit and rollback take the same transaction name. If beginning fails,
			// nothing runs and that failure is returned.
			result = BeginTransaction("A_1017_3807");
			if (!result.IsSuccess) return result;
			try
			{
				result = this.AddInternal();
				if (result.IsSuccess)
				{
					// The commit result replaces the internal result. Rollbacks are added to it,
					// so the failure is kept.
					result = this.CommitTransaction("A_1017_3807");
				}
				else
				{
					result += this.RollBackTransaction("A_1017_3807");
				}
			}
			catch (Exception e)
			{
				result += this.RollBackTransaction("A_1017_3807");
				result += new Result(2031, ResultSeverity.Error, e);
			}
			return result;
		}
    
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1017_3807");
			if (!result.IsSuccess) return result;
			try
			{
				result = this.UpdateInternal();
				if (result.IsSuccess)
				{
					result = this.CommitTransaction("U_1017_3807");
				}
				else
				{
					result += this.RollBackTransaction("U_1017_3807");
				}
			}
			catch (Exception e)
			{
				result += this.RollBackTransaction("U_1017_3807");
				result += new Result(2032, ResultSeverity.Error, e);
			}
			return result;
		}
    
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1017_3807");
			if (!result.IsSuccess) return result;
			try
			{
				result = this.DeleteInternal();
				if (result.IsSuccess)
				{
					result = this.CommitTransaction("D_1017_3807");
				}
				else
				{
					result += this.RollBackTransaction("D_1017_3807");
				}
			}
			catch (Exception e)
			{
				result += this.RollBackTransaction("D_1017_3807");
				// Each operation has its own exception code: 2031 for add, 2032 for update, 2033
				// for delete.
				result += new Result(2033, ResultSeverity.Error, e);
			}
			return result;
		}
		#endregion
	}
}
