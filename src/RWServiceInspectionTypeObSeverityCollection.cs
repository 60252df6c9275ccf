/*
 * Holds observation severity records and offers a query that returns the matching severity keys
 * mapped to their degree values. The query builds a schema from the observation definition key,
 * sets up a data source on the component's provider, and selects a single table limited by the
 * caller's criteria. Each step runs only if the one before it succeeded, so the first failure is
 * the result returned.
 */
#region Using directives
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Data;

using Welririx.Core; 
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
#endregion


namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// RWServiceInspectionTypeObSeverity collection class.
    /// </summary>
    [Serializable()]
    public class RWServiceInspectionTypeObSeverityCollection : RWServiceInspectionTypeObSeverityCollectionBase, IRWServiceInspectionTypeObSeverityCollection
    {
        #region Methods: Public

        #region Method: Constructor
        public RWServiceInspectionTypeObSeverityCollection() : base() {}
        #endregion

        #region Method: Constructor
        public RWServiceInspectionTypeObSeverityCollection(SerializationInfo info, StreamingContext context) : base(info,context) {}
        #endregion

        #region Method: GetObservationDegreesByObsKey

        /// <summary>
        /// Queries the severities that satisfy the passed in criteria and returns them
        /// keyed by their severity key.
        /// </summary>
        /// <param name="oWhere">A collection of DBOperative objects describing the values to limit the search by.</param>
        /// <param name="myCollects">The severities found, keyed by severity key.</param>
        /// <returns>The outcome of the query; NoDataFound when no rows match.</returns>
        public Result GetObservationDegreesByObsKey(DBOperativeCollection oWhere, out Hashtable myCollects)
        { 
            Result oResult = Result.Success;
            DataSetPager oDataSetPager = null;
            CDBSchema oDBSchema = null;
            // The table is created before any query, so callers get an empty Hashtable, never an
            // unassigned one, on failure or when nothing matches.
            myCollects = new Hashtable();
            DBOperativeCollection tempWhere = new DBOperativeCollection();
            // These two common IDs, the severity key and the severity, are passed as the first
            // argument to Select_AsSingleTable, next to the caller's filter.
            tempWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObSeverity.ObservationSeverityKey"));
            tempWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObSeverity.ObservationSeverity"));
            DataSource source = new DataSource();
            // The loader and the data source both use this component's provider, so the schema and
            // the query run against the same store.
            SchemaLoader loader = ServerApplication.GetSchemaLoader(this.GetProvider());
            oResult = loader.GenerateSchemaByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObSeverity.ObservationDefinitionKey", out oDBSchema);
            if (oResult.IsSuccess)
                oResult = source.Init(oDBSchema, this.GetProvider());
            if (oResult.IsSuccess)
                oResult = source.Select_AsSingleTable(tempWhere, oWhere, out oDataSetPager);
            if (oResult.IsSuccess)
            {
                // A successful query with zero rows becomes NoDataFound, and myCollects stays
                // empty.
                if (oDataSetPager.Tables[0].Rows.Count == 0)
                {
                    oResult = Result.NoDataFound;
                }
                else
                {
                    foreach (DataRow row in oDataSetPager.Tables[0].Rows)
                        myCollects.Add(row["OBDEGKEY"], row["DEGREE"]);


                }
            }

            return oResult;
        }
        #endregion
        #endregion
    }
}
