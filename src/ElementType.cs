using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{

	/// <summary>
	/// Summary description for ElementType.
	/// </summary>
	[System.Serializable]
	public class ElementType : ElementTypeBase, IElementType
	{

		#region Constructors
	

		public ElementType() {}
        /// <summary>
        /// Serialization constructor; it only forwards to the base, so state restored there is all
        /// the object has.
        /// </summary>
        public ElementType(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context):base(info, context) {}

		#endregion

		#region Methods

        public string HasDistanceToString
        {
            get
            {
                // Maps the attachment code P, R or E to display text; any other value, including
                // an unset one, gives an empty string.
                switch (AttachmentMethod)
                {
                    case "P":
                        return "Point";
                    case "R":
                        return "Range";
                    case "E":
                        return "Point or Range";
                }
                return "";
            }
        }

        public string RightOfWayPositionString
        {
            get
            {
                // Maps the right-of-way code R, A or N to display text; any other value gives an
                // empty string.
                switch (RightOfWayPosition)
                {
                    case "R":
                        return "Required";
                    case "A":
                        return "Available";
                    case "N":
                        return "None";
                }
                return "";
            }
        }

		/// <summary>
		/// Add this ElementType to the database - public method.
		/// </summary>
		/// <returns>Result object containing an possible errors or warnings that occur during insert</returns>
		public override Result Add()
		{	
			//track result of main exception block
			Result result = Result.Success;
			
			// The same transaction name is passed to begin, commit and rollback, so all three must
			// change together if it is renamed.
			result = this.BeginTransaction("A_1017_1754");
			if(result.IsSuccess) 
			{
				try
				{
					// Any exception from AddInternal or the commit lands in the catch, which rolls
					// back and appends error 2031 after the rollback result.
					result = this.AddInternal();
					if(result.IsSuccess) 
					{
						// The commit result replaces the insert result, so warnings from
						// AddInternal are dropped on success.
						result = this.CommitTransaction("A_1017_1754");
					}
					else
					{
						//add failed - rollback
						result += this.RollBackTransaction("A_1017_1754");
					}
				}
				catch(System.Exception exp)
				{
					//
					// something failed in the try - rollback in case we
					// we did a partial insert and return whatever we have
					//
					result += this.RollBackTransaction("A_1017_1754");

					// this one wraps caught system exception	
					result += new Result(2031L, ResultSeverity.Error, exp);
				}
			}

			//return... result from call to Add, and rollback are added to the tail
			return result;
		}

		/// <summary>
		/// Update this ElementType in the database - public method.
		/// </summary>
		/// <returns>Result object containing an possible errors or warnings that occur during update</returns>
		public override Result Update()
		{	
			//track result of main exception block
			Result result = Result.Success;
			
			result = this.BeginTransaction("U_1017_1754");
			if(result.IsSuccess) 
			{
				try
				{
                    // Same pattern as Add: failure rolls back, exceptions append error 2032 after
                    // the rollback result.
                    result = this.UpdateInternal();
					if(result.IsSuccess) 
					{
						result = this.CommitTransaction("U_1017_1754");
					}
					else
					{
						//Update failed - rollback
						result += this.RollBackTransaction("U_1017_1754");
					}
				}
				catch(System.Exception exp)
				{
					//
					// something failed in the try - rollback in case we
					// we did a partial Update and return whatever we have
					//
					result += this.RollBackTransaction("U_1017_1754");

					// this one wraps caught system exception	
					result += new Result(2032L, ResultSeverity.Error, exp);
				}
			}

			//return... result from call to Update, and rollback are added to the tail
			return result;
		}

		/// <summary>
		/// Delete this ElementType in the database - public method.
		/// </summary>
		/// <returns>Result object containing an possible errors or warnings that occur during delete</returns>
		public override Result Delete()
		{	
			//track result of main exception block
			Result result = Result.Success;
			
			result = this.BeginTransaction("D_1017_1754");
			if(result.IsSuccess) 
			{
				try
				{
                    // Same pattern as Add: failure rolls back, exceptions append error 2033 after
                    // the rollback result.
                    result = this.DeleteInternal();
					if(result.IsSuccess) 
					{
						result = this.CommitTransaction("D_1017_1754");
					}
					else
					{
						//Delete failed - rollback
						result += this.RollBackTransaction("D_1017_1754");
					}
				}
				catch(System.Exception exp)
				{
					//
					// something failed in the try - rollback in case we
					// we did a partial delete and return whatever we have
					//
					result += this.RollBackTransaction("D_1017_1754");

					// this one wraps caught system exception	
					result += new Result(2033L, ResultSeverity.Error, exp);
				}
			}

			//return... result from call to Delete, and rollback are added to the tail
			return result;
		}
		#endregion
	}
}
