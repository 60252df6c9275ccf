using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;


namespace Welririx.AssetManagement.Roadway
{
	#region Summary
	/// <summary>
	/// The <see cref="ServiceInspDetail"/> class gives clients
	/// the ability to create, read, update and delete
	/// the data contained in the ServiceInspDetail database table.
	/// </summary>
	#endregion
	[Serializable]
	public class ServiceInspDetail : ServiceInspDetailBase, IServiceInspDetail
    {
			//---------------------------------------------------------------------
		#region Constructors
		//-------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the ServiceInspDetail class.
		/// </summary>
		public ServiceInspDetail() : base() 
		{
		}

		/// <summary>
		/// Deserializes a ServiceInspDetail using the contents of the info object.
		/// </summary>
		/// <param name='info'>The SerializationInfo to use to populate this ServiceInspDetail</param>
		/// <param name='context'>The StreamingContext to use to populate this ServiceInspDetail</param>
		public ServiceInspDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
			//---------------------------------------------------------------------
		
		#region CreateServiceInspDetail, UpdateServiceInspDetail, DeleteServiceInspDetail
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateServiceInspDetail()
		{ return Add(); }

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateServiceInspDetail()
		{ return Update(); }
		
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteServiceInspDetail()
		{ return Delete(); }
		
		//----------------------------------------------
		/// <summary>
		/// Saves a new ServiceInspDetail to the database.
		/// </summary>		
		public override Result Add()
		{		
			Result result = Result.Success;
			if (result.IsSuccess)
			{
				//Place the new detail after the existing ones
				IServiceInspDetailCollection col = (IServiceInspDetailCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ServiceInspDetailCollection", (IComponent)null, UserInfo);
				if (col != null)
				{
					// The count is read outside the transaction, so two adds running at once can
					// both get the same DisplayOrder.
					result = col.Load();
					if (result.IsSuccess)
					{
						// New entries go last: with three details loaded, DisplayOrder becomes 4.
						// If the collection cannot be created or loaded, DisplayOrder keeps its
						// current value and the add still proceeds.
						DisplayOrder = col.Count + 1;
					}
				}
											
				// This replaces any failed load result, so a load failure alone never stops the
				// add.
				result = BeginTransaction("A_1017_4471");
			
				if (result.IsSuccess)
				{
					try
					{
						result = AddInternal();
						if (result.IsSuccess)
						{
							result = CommitTransaction("A_1017_4471");
						}
						else
						{
							// On failure the rollback result is appended with +=, so the original
							// error from AddInternal is kept rather than overwritten.
							result += RollBackTransaction("A_1017_4471");
						}
					}
					catch (Exception x)
					{	
						// An exception also rolls back, and then adds a fatal result carrying the
						// exception, so callers always get a failed result and never see a throw.
						result += RollBackTransaction("A_1017_4471");	
						result += new Result(2031L, ResultSeverity.Fatal, x);
					}
				}
			
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates an existing ServiceInspDetail.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			//Start the transaction
			result = BeginTransaction( "U_1017_4471" );

			if ( result.IsSuccess )
			{
				try
				{
					// The same begin, commit or roll back pattern as Add, under its own
					// transaction name, so an update is never left half applied.
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction( "U_1017_4471" );
					}
					else
					{
						result += RollBackTransaction( "U_1017_4471" );
					}
				}
				catch (Exception x)
				{	
					result += RollBackTransaction( "U_1017_4471" );	
					result += new Result(2032L, ResultSeverity.Fatal, x);
				}
				
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			//Start the transaction
			result = BeginTransaction( "D_1017_4471");

			if ( result.IsSuccess )
			{
				try
				{
					// A delete that fails or throws is rolled back, so the row is either fully
					// removed or left as it was.
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction( "D_1017_4471" );
					}
					else
					{
						result += RollBackTransaction( "D_1017_4471");
					}

				}
				catch (Exception x)
				{	
					result += RollBackTransaction( "D_1017_4471" );	
					result += new Result(2033L, ResultSeverity.Fatal, x);
				}
				
			}
			return result;
		}
		#endregion
    }
	
}
