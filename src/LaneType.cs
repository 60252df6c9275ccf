using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// Represents an instance of a Lane Type.
    /// </summary>
	[Serializable()]
    public class LaneType : LaneTypeBase, ILaneType
    {
        /// <summary>
        /// Constructors 
        /// </summary>
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LaneType()
        {
        }
        
        /// <summary>
        /// Serializable Constructor Implementation - called during deserialization.
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The serialization context</param>
        public LaneType( SerializationInfo info, StreamingContext context ):base(info,context)
        {
		}

        #endregion

        #region Methods


        /// <summary>
        /// Helper property for databinding to a combobox.
        /// </summary>
        /// <returns>
        /// Database field value to the friendly description.
        /// </returns>        
        public string HasDistanceToString
        {
            get
            {
                // Any code other than P, R or E, including null, falls through to an empty label.
                switch (AttachmentMethod)
                {                 
                    case "P":
                        return "Point";

                    case "R":
                        return "Range";

                    case "E":
                        return "Point or Range";
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Helper property for databinding to a combobox.
        /// </summary>
        /// <returns>
        /// Database field value to the friendly description.
        /// </returns>        
        public string RightOfWayPositionString
        {
            get
            {
                // Any code other than R, A or N, including null, falls through to an empty label.
                switch (RightOfWayPositioningTrait)
                {
                    case "R":
                        return "Required";

                    case "A":
                        return "Available";

                    case "N":
                        return "None";
                }
                return String.Empty;
            }
        }
        
        #endregion

        #region Component Member Methods
	    /// <summary>
		/// Adds the component instance to data source.
		/// </summary>
		/// <returns>The result of the operation.</returns>

        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name is passed to begin, commit and rollback so they all
            // address the one transaction; keep the three strings identical.
            result = BeginTransaction( "A_1017_1758" );
			if( result.IsSuccess )
			{
				try
				{
					result = AddInternal();
					// Commit replaces the result, so a successful add reports only the commit
					// outcome; on failure the rollback result is appended to the add errors.
					if( result.IsSuccess )  result = CommitTransaction( "A_1017_1758" );
					else result += RollBackTransaction( "A_1017_1758" );
				}
				catch(Exception e)
				{
					// An exception from AddInternal still rolls back before error 2031 is added,
					// so no partial insert is left open.
					result += RollBackTransaction( "A_1017_1758" );
					result += new Result(2031, ResultSeverity.Error, e );
				}
			}
			
			return result;
			
        }
        
		/// <summary>
		/// Sends the modified values to the local data source.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Update()
		{
		
            Result result = Result.Success;
			// Same pattern as Add with its own transaction name; a change here needs the matching
			// commit and rollback names changed too.
			result = BeginTransaction( "U_1017_1758" );
			if( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if( result.IsSuccess )  result = CommitTransaction( "U_1017_1758" );
					else result += RollBackTransaction( "U_1017_1758" );
				}
				catch(Exception e)
				{
					result += RollBackTransaction( "U_1017_1758" );
					// Error 2032 marks an exception thrown during update, after the rollback has
					// been attempted.
					result += new Result(2032, ResultSeverity.Error, e );
				}
			}
			
				
			return result;

		}
		
		/// <summary>
		/// Delete the component instance from the data source.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Delete()
		{
		
            Result result = Result.Success;
			// If the transaction cannot start, DeleteInternal is never called and the begin
			// failure is returned as is.
			result = BeginTransaction( "D_1017_1758" );
			if( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if( result.IsSuccess )  result = CommitTransaction( "D_1017_1758" );
					else result += RollBackTransaction( "D_1017_1758" );
				}
				catch(Exception e)
				{
					result += RollBackTransaction( "D_1017_1758" );
					// Error 2033 marks an exception thrown during delete, after the rollback has
					// been attempted.
					result += new Result(2033, ResultSeverity.Error, e );
				}
			}
			
            return result;
		}

		#endregion
    }
}
