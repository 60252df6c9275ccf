using Welririx.Core;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// The custom assembly for the AssetType component.
    /// </summary>
    /// <remarks>
    /// Add, Delete and Update methods should be overriden in this class.
    /// </remarks>
    [System.Serializable]
    public class AssetType : AssetTypeBase, IAssetType
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetType"/> class.
        /// </summary>
        public AssetType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetType"/> class.
        /// </summary>
        public AssetType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public string HasDistanceToString
        {
            get
            {
                // Maps the one-letter AttachmentMethod code to display text, e.g. "E" gives "Point
                // or Range"; any other code, including null, gives an empty string.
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
                // Maps the one-letter RightOfWayPositioning code to display text, e.g. "A" gives
                // "Available"; unknown codes give an empty string.
                switch (RightOfWayPositioning)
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

        #region AssetType Add, Delete and Update Methods
        /// <summary>
        /// Adds an instance of the <see cref="AssetType"/>
        /// class to the database as a transaction.
        /// </summary>
        /// <returns><see cref="Welririx.Core.Result"></see> of Success or Failure.</returns>
        public override Welririx.Core.Result Add()
        {
            
            Result result = Result.Success;
            // The transaction is begun before the try, so a failed begin returns its result
            // without attempting a rollback; the same name must be passed to the matching commit
            // and rollback.
            result = BeginTransaction("A_1017_1751");
            if (result.IsSuccess == false)
                return result;
			try{
            
            // On failure the rollback result is appended with += rather than replacing it, so the
            // caller still sees why the add failed.
            result = AddInternal();
            if (result.IsSuccess)
            	result = CommitTransaction("A_1017_1751");
            else
                result += RollBackTransaction("A_1017_1751");
			}
			catch (System.Exception ex){
            	// Any exception thrown by AddInternal or the commit rolls back the same
            	// transaction and is reported as result 2031 carrying the exception.
            	result += RollBackTransaction("A_1017_1751");
            	result += new Result(2031, ResultSeverity.Error, ex);	
			}
            
            return result;
        }

        /// <summary>
        /// Updates the database for this <see cref="AssetType"/> class as a transaction.
        /// </summary>
        /// <returns><see cref="Welririx.Core.Result"></see> of Success or Failure.</returns>
        public override Welririx.Core.Result Update()
        {
            
            Result result = Result.Success;
            // Same pattern as Add under its own transaction name; exceptions are reported as
            // result 2032.
            result = BeginTransaction("U_1017_1751");
            if (result.IsSuccess == false)
                return result;
				

			try{
            
            result = UpdateInternal();
            if (result.IsSuccess)
            	result = CommitTransaction("U_1017_1751");
            else
                result += RollBackTransaction("U_1017_1751");
			}
			catch (System.Exception ex){
            	result += RollBackTransaction("U_1017_1751");
            	result += new Result(2032, ResultSeverity.Error, ex);	
			}
            
            return result;
        }
		
        /// <summary>
        /// Deletes this instance of the <see cref="AssetType"/> class from the database as a transaction.
        /// </summary>
        /// <returns><see cref="Welririx.Core.Result"></see> of Success or Failure.</returns>
        public override Welririx.Core.Result Delete()
        {
            
             Result result = Result.Success;
            // Same pattern as Add under its own transaction name; exceptions are reported as
            // result 2033.
            result = BeginTransaction("D_1017_1751");
            if (result.IsSuccess == false)
                return result;
				

			try{
            
            result = DeleteInternal();
            if (result.IsSuccess)
                result = CommitTransaction("D_1017_1751");
           	else
                result += RollBackTransaction("D_1017_1751");
			}
			catch (System.Exception ex){
            	result += RollBackTransaction("D_1017_1751");
            	result += new Result(2033, ResultSeverity.Error, ex);	
			}
            
            return result;
        }
        #endregion AssetType Add, Delete and Update Methods
    }
}
