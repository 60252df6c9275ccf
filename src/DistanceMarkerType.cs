namespace Welririx.AssetManagement.Roadway {

	using System;
	using Welririx.Core;
	using Welririx.Core.Business;


	/// <summary>
	/// A single distance marker type record.
	/// </summary>
	[Serializable]
	public class DistanceMarkerType : DistanceMarkerTypeBase, IDistanceMarkerType  {
		#region Contructors

		public DistanceMarkerType() : base() {}		
		public DistanceMarkerType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		#endregion
		#region Data Handling Methods

		/// <summary>
		/// Adds the current instance to the database within a transaction.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object with the outcome of the attempted action.
		/// </returns>		

		public override Result Add() {
			Result result = Result.Success;
			// The same transaction name must be passed to begin, commit and roll back, so the
			// three calls stay paired.
			result = BeginTransaction("A_1017_4066");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(
							"A_1017_4066");
					}
					else
					{
						// Appending keeps the failure from AddInternal in the returned result
						// alongside any rollback outcome.
						result += RollBackTransaction(
							"A_1017_4066");
					}

				}
				catch (Exception e)
				{
					// An exception after the transaction began still rolls it back before error
					// 2031 is added with the exception.
					result += RollBackTransaction("A_1017_4066");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Saves values to the database if they have been changed.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object with the outcome of the attempted action.
		/// </returns>		

		public override Result Update() {
			Result result = Result.Success;
			result = BeginTransaction("U_1017_4066");
			if (result.IsSuccess)
			{
				try
				{
					// A failed update is rolled back rather than committed, so partial changes are
					// not kept.
					result = UpdateInternal();
					if (result.IsSuccess)
					{ 
						result = CommitTransaction(
							"U_1017_4066");
					}
					else
					{
						result += RollBackTransaction(
							"U_1017_4066");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1017_4066");
					// Error 2032 marks an exception during update; Delete uses 2033 in the same
					// way.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the current instance from the database.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object with the outcome of the attempted action.
		/// </returns>		

		public override Result Delete() {
			Result result = Result.Success;
			result = BeginTransaction("D_1017_4066");
			if (result.IsSuccess)
			{
				try
				{
					// Only a successful DeleteInternal is committed; otherwise the transaction
					// named for delete is rolled back.
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(
							"D_1017_4066");
					}
					else
					{
						result += RollBackTransaction(
							"D_1017_4066");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1017_4066");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		#endregion Data Handling Methods
	}
}
