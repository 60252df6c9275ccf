using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.AssetManagement.Roadway;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Represents a single instance of MarkingAttachment
	/// </summary>
	[Serializable()]
	public class MarkingAttachment : MarkingAttachmentBase, IMarkingAttachment
		, Welririx.Core.Attachments.IAttachmentLink
		
	{
		#region MarkingAttachment constructors
        /// <summary>
        /// Constructs a new instance of MarkingAttachment.
        /// </summary>
		public MarkingAttachment(): base()
		{
		}
		
		#region Deserialization constructor
        /// <summary>
        /// [For internal use only.] Constructs a new instance of the MarkingAttachment
        /// class and initializes it using serialization.
        /// </summary>
        /// <param name="info">The SerializationInfo to use to initialize.</param>
        /// <param name="context">The StreamingContext to use to initialize.</param>
        /// <seealso cref="ISerializable">System.Runtime.Serialization.ISerializable</seealso>
        public MarkingAttachment( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
		#endregion //Deserialization constructor
        #endregion //MarkingAttachment constructors

		#region MarkingAttachment Properties

		#endregion //MarkingAttachment Properties

		#region Base Method Overrides
		/// <summary>
		/// Adds this instance of MarkingAttachment to
		/// the underlying data store.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback so they act
			// on one transaction; Update and Delete use their own names.
			result = BeginTransaction( "A_1017_9071" );

			// If the transaction cannot start, nothing is written and the begin failure is
			// returned as is.
			if( result.IsSuccess )
			{
				try
				{
					result = AddInternal();
					if( result.IsSuccess )
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						result = CommitTransaction( "A_1017_9071" );
					}
					else
					{
						// Merging with += keeps the failure from AddInternal in the returned
						// result; the rollback outcome is appended, not substituted.
						result += RollBackTransaction( "A_1017_9071" );
					}
				}
				catch( Exception ex )
				{
					result += RollBackTransaction( "A_1017_9071" );
					// The rollback result is merged before the fatal entry, so a failed rollback
					// still surfaces alongside the exception that caused it.
					result += new Result( 2031, ResultSeverity.Fatal, ex );
				}
			}
			return result;
		}

		/// <summary>
		/// Updates this instance of MarkingAttachment in
		/// the underlying data store.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction( "U_1017_9071" );

			if( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if( result.IsSuccess )
					{
						result = CommitTransaction( "U_1017_9071" );
					}
					else
					{
						result += RollBackTransaction( "U_1017_9071" );
					}
				}
				catch( Exception ex )
				{
					result += RollBackTransaction( "U_1017_9071" );
					// Code 2032 marks an unexpected exception during update; Add uses 2031 and
					// Delete 2033.
					result += new Result( 2032, ResultSeverity.Fatal, ex );
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes this instnace of MarkingAttachment from
		/// the underlying data store.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction( "D_1017_9071" );

			if( result.IsSuccess )
			{
				try
				{
					// Deletion runs inside the same begin, commit or rollback pattern as Add, so a
					// partial delete is rolled back.
					result = DeleteInternal();
					if( result.IsSuccess )
					{
						result = CommitTransaction( "D_1017_9071" );
					}
					else
					{
						result += RollBackTransaction( "D_1017_9071" );
					}
				}
				catch( Exception ex )
				{
					result += RollBackTransaction( "D_1017_9071" );
					result += new Result( 2033, ResultSeverity.Fatal, ex );
				}
			}
			return result;
		}
		#endregion //Base Method Overrides

	}//End of class MarkingAttachment

}//End of namespace Welririx.AssetManagement.Roadway
