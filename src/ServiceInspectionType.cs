using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	///		Service Inspection Type business entity class.
	/// </summary>
	[Serializable]
	public class ServiceInspectionType : ServiceInspectionTypeBase, IServiceInspectionType
	{
		#region Constructors
		public ServiceInspectionType() { }

		/// This is intended to be used internally by the Framework and will not be surfaced to the user
		public ServiceInspectionType(SerializationInfo info, StreamingContext context)
											: base( info, context)
		{
		} 
		#endregion

		#region Methods
		/// <summary>
		/// The CreateInspType method is deprecated. Please use the Add method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateInspType()
		{	return Add();	}
		
		/// <summary>
		/// The UpdateInspType method is deprecated. Please use the Update method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspType()
		{	return Update();	}
		
		/// <summary>
		/// The DeleteInspType method is deprecated. Please use the Delete method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteInspType()
		{	return Delete();	}
		
		/// <summary>
		///		The Add method is used to commit new Service Inspection Type data to the persistent data store
		///		within a transaction.
		/// </summary>
		/// <returns>
		///		Result class indicating if the add succeeded. On success it is
		///		<see cref="Result.Success"/>.
		/// </returns>
		public override Result Add()
		{
			Result rsAdd = Result.Success;

			// The same transaction name must be passed to BeginTransaction, CommitTransaction and
			// RollBackTransaction, so keep all three strings identical.
			rsAdd = this.BeginTransaction("A_1017_4443");			
			// If the transaction cannot be started, nothing is written and the begin failure is
			// returned unchanged.
			if (rsAdd.IsSuccess)
			{
				try
				{
					// The AddInternal result replaces the begin result. On failure the rollback
					// result is appended with +=, so the original failure stays in what the caller
					// sees.
					rsAdd = base.AddInternal();
					if (rsAdd.IsSuccess)
						rsAdd = this.CommitTransaction("A_1017_4443");
					else
						rsAdd += this.RollBackTransaction("A_1017_4443");
				}
				catch (Exception e)
				{
					// After an exception the rollback result is appended first. Then error 2031,
					// which carries the exception, is appended, so the caller gets both.
					rsAdd += this.RollBackTransaction("A_1017_4443");
					
					rsAdd += new Result(2031L, 
											ResultSeverity.Error,
											e);
				}
			}
			return rsAdd;
		}
		
		/// <summary>
		///		The Update method is used to commit changes to the Service Inspection Type data to the persistent
		///		data store within a transaction.
		/// </summary>
		/// <returns>
		///		Result class indicating if the update succeeded. On success it is
		///		<see cref="Result.Success"/>.
		/// </returns>
		public override Result Update()
		{
			Result rsUpdate = Result.Success;

			rsUpdate = this.BeginTransaction("U_1017_4443");

			if (rsUpdate.IsSuccess)
			{
				try
				{
					// Works like Add. A failed UpdateInternal keeps its own result and appends the
					// rollback result.
					rsUpdate = base.UpdateInternal();
					if (rsUpdate.IsSuccess)
						rsUpdate = this.CommitTransaction("U_1017_4443");
					else
						rsUpdate += this.RollBackTransaction("U_1017_4443");
				}
				catch (Exception e)
				{
					rsUpdate += this.RollBackTransaction("U_1017_4443");
					
					// Error 2032 marks an exception raised during an update. Add uses 2031 and
					// Delete uses 2033.
					rsUpdate += new Result(2032L, 
											ResultSeverity.Error,
											e);
				}
			}
			return rsUpdate;
		}
		
		/// <summary>
		///		The Delete method is used to delete the Service Inspection Type data from the persistent data store
		///		within a transaction.
		/// </summary>
		/// <returns>
		///		Result class indicating if the delete succeeded. On success it is
		///		<see cref="Result.Success"/>.
		/// </returns>
		public override Result Delete()
		{
			Result rsDelete = Result.Success;

			rsDelete = this.BeginTransaction("D_1017_4443");

			if (rsDelete.IsSuccess)
			{
				try
				{
					// Works like Add. A failed DeleteInternal keeps its own result and appends the
					// rollback result.
					rsDelete = base.DeleteInternal();
					if (rsDelete.IsSuccess)
						rsDelete = this.CommitTransaction("D_1017_4443");
					else
						rsDelete += this.RollBackTransaction("D_1017_4443");
				}
				catch (Exception e)
				{
					rsDelete += this.RollBackTransaction("D_1017_4443");
					
					// Error 2033 marks an exception raised during a delete.
					rsDelete += new Result(2033L, 
											ResultSeverity.Error,
											e);
				}
			}
			return rsDelete;
		}
		#endregion
	}
}
