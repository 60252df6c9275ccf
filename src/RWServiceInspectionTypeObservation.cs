/*
 * Saves a single inspection-type observation by wrapping each of the base class's add, update and
 * delete routines in a named database transaction. Each public operation begins its transaction,
 * runs the matching internal routine, then commits on success or rolls back on failure or
 * exception, and returns the combined Result to the caller. The obsolete Create and Update
 * wrappers only forward to Add and Update.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	#region Custom Transaction Blocks
	[Serializable()]
	public class RWServiceInspectionTypeObservation : RWServiceInspectionTypeObservationBase , IRWServiceInspectionTypeObservation
	{
		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public RWServiceInspectionTypeObservation()
		{
		}

		#endregion

		#region Serialization Support

		/// <summary>
		/// Constructor For Serialization Support
		/// <param name="info">Serialization information object</param>
		/// <param name="context">Streaming context object</param>
		/// </summary>
		public RWServiceInspectionTypeObservation(SerializationInfo info, StreamingContext context) : base(info , context)
		{
		}

		#endregion

		#region public methods

		/// <summary>
		/// Kept for older callers; it behaves exactly like Add, transaction handling included.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateInspObservation()
		{

    		return Add();
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspObservation()
		{
			return Update();
		}

		public override Result Add()
		{

			// Begin, Commit and RollBack all receive this same name, so the transaction that was
			// opened is the one that gets closed.
			const string TRANSACTION_NAME = "A_1017_4614";

			Result result = Result.Success;

			// If the transaction cannot be started, AddInternal never runs and this failure Result
			// is returned as is.
			result = BeginTransaction(TRANSACTION_NAME);

			if( result.IsSuccess )
			{
				try
				{
					result = AddInternal();

					// On success the commit Result replaces the add Result, so a failed commit is
					// what the caller sees; on failure the rollback Result is combined with the
					// add failure so both are reported.
					if( result.IsSuccess )

						result = CommitTransaction(TRANSACTION_NAME);

					else

						result += RollBackTransaction(TRANSACTION_NAME);
				}
				catch( Exception ex )
				{
					// An exception from AddInternal or from the commit is not propagated; it is
					// rolled back and recorded as error 2031 carrying the exception.
					result += RollBackTransaction(TRANSACTION_NAME);

					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public override Result Update()
		{
			const string TRANSACTION_NAME = "U_1017_4614";

			Result result = Result.Success;

			result = BeginTransaction(TRANSACTION_NAME);

			if( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();

					if( result.IsSuccess )

						result = CommitTransaction(TRANSACTION_NAME);

					else

						result += RollBackTransaction(TRANSACTION_NAME);
				}
				catch( Exception ex )
				{
					result += RollBackTransaction(TRANSACTION_NAME);

					// Same pattern as Add, with error 2032 for an exception.
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public override Result Delete()
		{
			const string TRANSACTION_NAME = "D_1017_4614";

			Result result = Result.Success;

			result = BeginTransaction(TRANSACTION_NAME);

			if( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();

					if( result.IsSuccess )

						result = CommitTransaction(TRANSACTION_NAME);

					else

						result += RollBackTransaction(TRANSACTION_NAME);
				}
				catch( Exception ex )
				{
					result += RollBackTransaction(TRANSACTION_NAME);

					// Same pattern as Add, with error 2033 for an exception.
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		#endregion
	}

	#endregion
}
