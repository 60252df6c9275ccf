using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Contains the logic for managing RWServiceInspectionAttachment objects. RWServiceInspectionAttachment allows you to work with  a single RWATTCHMTSRVINSP business object.
	/// </summary>
	[Serializable()]
	public class RWServiceInspectionAttachment : RWServiceInspectionAttachmentBase, IRWServiceInspectionAttachment
	{

		public RWServiceInspectionAttachment()
			: base()
		{
		}

		public RWServiceInspectionAttachment(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		#region public override Result Add()
		/// <summary>
		/// Saves the current RWServiceInspectionAttachment object to storage
		/// </summary>
		/// <returns> A Result object indicating the result of the operation </returns> 
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to begin, commit and roll back, so that all
			// three act on one transaction.
			result = BeginTransaction("A_1017_7078");

			// If the transaction cannot begin, nothing is written and the begin failure is
			// returned as it is.
			if (result.IsSuccess == true)
			{
				try
				{
					result = AddInternal();
					// AddInternal's failure result is kept and the rollback result is appended to
					// it, so callers see both the save error and any rollback error.
					if (result.IsSuccess == true)
						result = CommitTransaction("A_1017_7078");
					else
						result += RollBackTransaction("A_1017_7078");
				}
				catch (Exception e)
				{
					// Roll back before adding error 2031, so that a thrown exception never leaves
					// the transaction open.
					result += RollBackTransaction("A_1017_7078");
					result += new Result(2031, ResultSeverity.Error, e); // Could not save RWServiceInspectionAttachment
				}
			}

			return result;
		}
		#endregion

		#region public override Result Update()
		/// <summary>
		/// Updates the current RWServiceInspectionAttachment into storage
		/// </summary>
		/// <returns> A Result object indicating the result of the update </returns> 
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1017_7078");

			if (result.IsSuccess == true)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess == true)
						result = CommitTransaction("U_1017_7078");
					else
						result += RollBackTransaction("U_1017_7078");
				}
				catch (Exception e)
				{
					// An exception while updating rolls back the transaction and adds error 2032
					// along with the exception.
					result += RollBackTransaction("U_1017_7078");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion

		#region public override Result Delete()
		/// <summary>
		/// Deletes the current RWServiceInspectionAttachment object from storage
		/// </summary>
		/// <returns> A Result object indicating the result of the deletion </returns> 
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1017_7078");
			if (result.IsSuccess == true)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess == true)
						result = CommitTransaction("D_1017_7078");
					else
						result += RollBackTransaction("D_1017_7078");
				}
				catch (Exception e)
				{
					// An exception while deleting rolls back the transaction and adds error 2033
					// along with the exception.
					result += RollBackTransaction("D_1017_7078");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion
	}
}
