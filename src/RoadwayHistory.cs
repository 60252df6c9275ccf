using System;
using Welririx.Core;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The RoadwayHistory class for Roadway history.
	/// Represents a RoadwayHistory component.
	/// </summary>
	[Serializable]
	public class RoadwayHistory: RoadwayHistoryBase, IRoadwayHistory
	{
		#region Constructors
		/// <summary>
		/// Initializes a new RoadwayHistory instance. This is the defualt constructor. 
		/// </summary>
		public RoadwayHistory()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new RoadwayHistory instance. 
		/// This is the serialization constructor. 
		/// </summary>
		/// <param name="info">
		/// The serialization info.
		/// </param>
		/// <param name="context">
		/// The serialization streaming context.
		/// </param>
		public RoadwayHistory(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Adds a new database record based on the current state and values of the object's properties.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

		
			// The same transaction name is passed to begin, commit and rollback; they must match
			// for the calls to refer to one transaction.
			result = BeginTransaction("A_1017_7540");
			if (result.IsSuccess)
			{
				try
				{

					result = AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit Result replaces the add Result, so a failed commit
						// is what the caller receives.
						result = CommitTransaction("A_1017_7540");
					}
					else
					{
						// The failing Result is kept and the rollback Result appended to it, so
						// the caller sees why the add failed, not just that the rollback
						// succeeded.
						result += RollBackTransaction("A_1017_7540");
					}	
				}
				catch (System.Exception e)
				{
					// An exception from AddInternal must still roll back, or the named transaction
					// stays open; 2031 records the exception after the rollback outcome.
					result += RollBackTransaction("A_1017_7540");
					result += new Result(2031, ResultSeverity.Exception, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Updates the database record with new values based on the current state and values of the object's properties.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

		
			result = BeginTransaction("U_1017_7540");
			if (result.IsSuccess)
			{
				try
				{

					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1017_7540");
					}
					else
					{
						result += RollBackTransaction("U_1017_7540");
					}	
				}
				catch (System.Exception e)
				{
					// Same rollback-then-report order as Add; 2032 marks an exception during
					// update.
					result += RollBackTransaction("U_1017_7540");
					result += new Result(2032, ResultSeverity.Exception, e);
				}
			}

			return result;
		}


		/// <summary>
		/// Deletes the object's record from the database.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

		
			// If the transaction cannot begin, DeleteInternal is never run and the begin failure
			// is returned as is.
			result = BeginTransaction("D_1017_7540");
			if (result.IsSuccess)
			{
				try
				{

					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1017_7540");
					}
					else
					{
						result += RollBackTransaction("D_1017_7540");
					}	
				}
				catch (System.Exception e)
				{
					// Same rollback-then-report order as Add; 2033 marks an exception during
					// delete.
					result += RollBackTransaction("D_1017_7540");
					result += new Result(2033, ResultSeverity.Exception, e);
				}
			}

			return result;
		}
		#endregion
	}
}
