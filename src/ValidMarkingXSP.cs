using System ;
using System.CodeDom.Compiler ;
using Welririx.Core ;
using Welririx.Core.Attributes ;
using Welririx.Core.Business ;
using Welririx.Core.Data ;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// <para>Fully implemented ValidMarkingXSP class that is designed to be inherited from.</para>
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	public class ValidMarkingXSP :
		Welririx.AssetManagement.Roadway.ValidMarkingXSPBase,
		Welririx.AssetManagement.Roadway.IValidMarkingXSP
	{

		/// <summary>
		/// <para>Adds this component to the underlying datastore.</para>
		/// </summary>
		/// <returns>Success when add completes successfully, otherwise returns a result containing errors.</returns>
		/// <threadsafety static="true" instance="true" />
		public override Result Add()
		{
			Result r = Result.Success;
			// Begin, commit and roll back must all use the same transaction name, so changing this
			// string alone would unbalance the transaction.
			r = BeginTransaction("A_1017_1764");
			if (r.IsSuccess)
			{
				try
				{
					r = AddInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("A_1017_1764");
					}
					else
					{
						// Rollback results are appended, so the caller sees both the failure from
						// AddInternal and any rollback error.
						r += RollBackTransaction("A_1017_1764");
					}
				}
				catch (Exception eUncaught)
				{
					// An exception thrown inside AddInternal still rolls back before the error is
					// reported; nothing is rethrown and the caller only gets a Result.
					r += RollBackTransaction("A_1017_1764");
					r += new Result(
						2031,
						ResultSeverity.Error,
						eUncaught);
				}
			}
			return r;
		}

		/// <summary>
		/// <para>Update this component to the underlying datastore.</para>
		/// </summary>
		/// <returns>Success when update completes successfully, otherwise returns a result containing errors.</returns>
		/// <threadsafety static="true" instance="true" />
		public override Result Update()
		{
			Result r = Result.Success;
			// Update uses its own transaction name, distinct from the ones used by Add and Delete.
			r = BeginTransaction("U_1017_1764");
			if (r.IsSuccess)
			{
				try
				{
					r = UpdateInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("U_1017_1764");
					}
					else
					{
						// A failed update keeps its errors and adds any rollback error to them.
						r += RollBackTransaction("U_1017_1764");
					}
				}
				catch (Exception eUncaught)
				{
					r += RollBackTransaction("U_1017_1764");
					r += new Result(
						2032,
						ResultSeverity.Error,
						eUncaught);
				}
			}
			return r;
		}

			/// <summary>
		/// <para>Deletes this component from the underlying datastore.</para>
		/// </summary>
		/// <returns>Success when delete completes successfully, otherwise returns a result containing errors.</returns>
		/// <threadsafety static="true" instance="true" />
		public override Result Delete()
		{
			Result r = Result.Success;
			// Delete follows the same begin, commit or rollback order as Add, so a failure leaves
			// no partial delete.
			r = BeginTransaction("D_1017_1764");
			if (r.IsSuccess)
			{
				try
				{
					r = DeleteInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("D_1017_1764");
					}
					else
					{
						r += RollBackTransaction("D_1017_1764");
					}
				}
				catch (Exception eUncaught)
				{
					r += RollBackTransaction("D_1017_1764");
					r += new Result(
						2033,
						ResultSeverity.Error,
						eUncaught);
				}
			}
			return r;
		}

	}
}
