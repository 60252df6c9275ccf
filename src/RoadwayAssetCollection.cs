/*
 * Fills this collection with roadway asset records through two queries.
 * SearchForAssetsByRWListTypeAndValue builds conditions for asset type, a list of roadway
 * component keys, non-expired status and an optional ID match. It runs them against a schema built
 * from the associated asset and its asset type, then turns the first returned table into items.
 * GetRoadwayAssets filters by one roadway key and asset type instead, and hands loading to the
 * inherited Load, newest effective date first.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// A collection of RoadwayAsset. 
    /// </summary>
    [Serializable()]
    public class RoadwayAssetCollection : RoadwayAssetCollectionBase, IRoadwayAssetCollection
    {

		#region Construction

        /// <summary>
        /// The default constructor 
        /// </summary>        
        public RoadwayAssetCollection() 
		{
		}

        /// <summary>
        /// The Serialization constructor
        /// </summary>        
        public RoadwayAssetCollection(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        { 
		}

		#endregion

		#region Public Methods
        #region SearchForAssetsByRWListTypeAndValue
        /// <summary>
        /// Opens the AssetType to compare the AssetType.
        /// </summary>
        /// <param name="rwList">ArrayList.</param>
        /// <param name="astTypeKey">Integer. Asset Type Key.</param>
        /// <param name="astValue">String. Like/Comparison value for Asset ID.</param>
        /// <returns>A result object.</returns>
        public Result SearchForAssetsByRWListTypeAndValue(System.Collections.ArrayList rwList, System.Int32 astTypeKey, System.String astValue)
        {
            Result result = Result.Success;

            try
            {

                DBOperativeCollection pOperative = new DBOperativeCollection();
                // pOperative, aOperative and eOperative are passed, in this order, to
                // Select_AsSingleTable below; the comparison conditions go into aOperative.
                pOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset"));

                DBOperativeCollection aOperative = new DBOperativeCollection();

                aOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.AssociatedAsset.AssetType.AssetType", ComparisonOperator.EqualTo, astTypeKey));
                // rwList is matched with In against the RWCOMP.COMPKEY column rather than a common
                // ID path, so only assets on the listed roadway components are returned.
                aOperative.Add(new IDOperative("AssetManagement.Roadway", "RWCOMP.COMPKEY", ComparisonOperator.In, rwList));

                //-- Make sure the user does not see expired assets.
				DBOperativeCollection expOperative = new DBOperativeCollection();
                expOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.IsExpired", ComparisonOperator.IsNotEqualTo, "Y"));
                expOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.IsExpired", ComparisonOperator.IsNull, true));
                // The two expiry conditions are nested and joined with Or, so a row passes when
                // its flag is anything but "Y" or is null; the nest joins the other conditions
                // with And.
                aOperative.Add(new IDOpNestCollection(expOperative, Concatinator.Or, Concatinator.And));
                
                //-- Filter by ID if one was given.
                if(astValue.Length>0)
                {
                   // A value containing % uses Like, so "RD-%" matches every ID starting with
                   // "RD-"; without % the ID must equal the value exactly. An empty string adds no
                   // ID filter, and a null one throws inside the try, which returns error 1633005.
                   if(astValue.Contains("%"))
                       aOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.AssociatedAsset.ID", ComparisonOperator.Like, astValue));
                    else
                   aOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.AssociatedAsset.ID", ComparisonOperator.EqualTo, astValue));
                }

                DBOperativeCollection eOperative = new DBOperativeCollection();                               
                eOperative.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.AttachedAssetKey"));

                DataSource ds = new DataSource();

                if (null != ds)
                {
                    SchemaLoader loader = ServerApplication.GetSchemaLoader(this.GetProvider());
                    CDBSchema schema = null;
                    result = loader.GenerateSchemaByCommonID("AssetManagement.Roadway", "RoadwayAsset.AssociatedAsset", out schema);
                    if (result.IsSuccess)
                    {
                        // The schema starts from AssociatedAsset and is extended with AssetType,
                        // which the asset-type condition refers to; a failure at either step skips
                        // the query and is returned.
                        result = loader.AddToSchemaByCommonID("AssetManagement.Roadway", "RoadwayAsset.AssociatedAsset.AssetType", ref schema);
                        if (result.IsSuccess)
                        {
                            ds.Init(schema, this.GetProvider());
                            DataSetPager pager = null;
					
                            // Only the first table is turned into items; if the select fails or
                            // gives no pager, the collection is not filled and the select's result
                            // is returned.
                            result = ds.Select_AsSingleTable(pOperative, aOperative, eOperative, out pager);
						
                            if (result.IsSuccess && null != pager)
                            {
                            result += this.MakeItemList(pager.Tables[0]);
                            }
					    }
				    }
                }
            }
            catch (Exception e)
            {    
                // This replaces any result built so far.
                result = new Result(1633005, ResultSeverity.Error, e.Message, e);
            }

            return result;
        }
        #endregion
        
        #region GetRoadwayAssets
        /// <summary>
        /// Loads the assets of the given asset type attached to a roadway, newest effective date first.
        /// </summary>
        /// <param name="p_iRoadwayKey">Key of the Roadway component</param>
        /// <param name="p_iAssetType">Integer</param>
        /// <returns>A result object.</returns>
        public Result GetRoadwayAssets(int p_iRoadwayKey, int p_iAssetType)
        {
            Result result = Result.Success;
            string commonID = "AssetManagement.Roadway";

            DBOperativeCollection queryOperative = new DBOperativeCollection();
            queryOperative.Add(new IDOperativeByCommonID(commonID, "RoadwayAsset.AssociatedAsset.AssetType.AssetType", ComparisonOperator.EqualTo, p_iAssetType));
            queryOperative.Add(new IDOperativeByCommonID(commonID, "RoadwayAsset.Roadway.AssetKey", ComparisonOperator.EqualTo, p_iRoadwayKey));
            DBOperativeCollection sortOperative = new DBOperativeCollection();
            // Descending EffectiveDate puts the most recent record first.
            sortOperative.Add(new IDOperativeByCommonID(commonID, "RoadwayAsset.EffectiveDate", OrderByDirection.Descending));

            // Unlike the search above, no exception is caught here.
            result += this.Load(null, queryOperative, sortOperative, false, true);

            return result;
        }
        #endregion

        #endregion

    }
}
