/*
 * Exposes ValidLaneXSPCollectionBase unchanged as a concrete class implementing
 * IValidLaneXSPCollection.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.Roadway
{
    public class ValidLaneXSPCollection : ValidLaneXSPCollectionBase, Welririx.AssetManagement.Roadway.IValidLaneXSPCollection
    {
	#region member variables

    #endregion
	#region constructors
        /// <summary>
        /// The base constructor sets the RWLNXP table, its XPCODE and LANEKEY keys, and default
        /// values.
        /// </summary>
        public ValidLaneXSPCollection():base()
        {

        }
    #endregion
	#region public properties

    #endregion
	#region public methods

    #endregion

    }
}
