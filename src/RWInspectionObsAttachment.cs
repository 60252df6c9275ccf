using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Transactions;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The Inspection Observation Attachments (RWInspectionObsAttachment) object.
	/// </summary>
	[Serializable]
	public class RWInspectionObsAttachment : RWInspectionObsAttachmentBase, IRWInspectionObsAttachment
	{
		#region Construction

		/// <summary>
		/// Overloaded constructor (public)
		/// </summary>
		public RWInspectionObsAttachment() : base()
		{
		}

		/// <summary>
		/// Overloaded constructor (public)
		/// </summary>
		public RWInspectionObsAttachment(SerializationInfo info, StreamingContext context) 
            : base(info, context)
		{
		}

		#endregion

		#region Object Operations

		/// <summary>
		/// Inserts a new occurrence of this type.
		/// </summary>
		/// <returns>A result <see cref="Result"/> object.</returns>
		public override Result Add()
		{
			Result rslt = Result.Success;

			// The same transaction name must be passed to Begin, Commit and RollBack. If the begin
			// fails, nothing is inserted and its result is returned unchanged.
			rslt = this.BeginTransaction("A_1017_8907");
			if (rslt.IsSuccess)
			{
				try
				{
					rslt = this.AddInternal();
					if (rslt.IsSuccess)
					{
						// The commit result replaces the successful insert result, so a failed
						// commit is what the caller sees.
						rslt = this.CommitTransaction("A_1017_8907");
					}
					else
					{
						// The rollback result is combined with the failing result rather than
						// replacing it, so the caller still sees why AddInternal failed.
						rslt += this.RollBackTransaction("A_1017_8907");
					}
				}
				catch (Exception ex)
				{
					// An exception does not reach the caller. The transaction is rolled back and
					// the exception is returned as error 2031, combined with the rollback result.
					rslt += this.RollBackTransaction("A_1017_8907");
					rslt += new Result(2031L, ResultSeverity.Error, ex);
				}
			}

			return rslt;
		}

		/// <summary>
		/// Updates an existing occurrence of this type using the current data.
		/// </summary>
		/// <returns>A result <see cref="Result"/> object.</returns>
		public override Result Update()
		{
			Result rslt = Result.Success;

			rslt = this.BeginTransaction("U_1017_8907");
			if (rslt.IsSuccess)
			{
				try
				{
					rslt = this.UpdateInternal();
					if (rslt.IsSuccess)
					{
						rslt = this.CommitTransaction("U_1017_8907");
					}
					else
					{
						rslt += this.RollBackTransaction("U_1017_8907");
					}
				}
				catch (Exception ex)
				{
					// Same pattern as Add, with error 2032 for an exception.
					rslt += this.RollBackTransaction("U_1017_8907");
					rslt += new Result(2032L, ResultSeverity.Error, ex);
				}
			}

			return rslt;
		}

		/// <summary>
		/// Deletes an existing occurrence of this type.
		/// </summary>
		/// <returns>A result <see cref="Result"/> object.</returns>
		public override Result Delete()
		{
			Result rslt = Result.Success;

			rslt = this.BeginTransaction("D_1017_8907");
			if (rslt.IsSuccess)
			{
				try
				{
					rslt = this.DeleteInternal();
					if (rslt.IsSuccess)
					{
						rslt = this.CommitTransaction("D_1017_8907");
					}
					else
					{
						rslt += this.RollBackTransaction("D_1017_8907");
					}
				}
				catch (Exception ex)
				{
					// Same pattern as Add, with error 2033 for an exception.
					rslt += this.RollBackTransaction("D_1017_8907");
					rslt += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return rslt;
		}

		#endregion
	}
}
