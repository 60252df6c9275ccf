/*
 * Reads, for one inspection type key, the linked index keys and index values and returns them as a
 * Hashtable. GetIndexByInspKey builds a schema from the index table plus the inspection-type table
 * and initialises a data source on it. It then selects one flat table, passing the index key and
 * index column identifiers as one operative set and the inspection-type key bound to nodeKey as
 * the other. Each step runs only if the previous one succeeded, so the first failure is the result
 * returned.
 */
using System;
using System.ComponentModel;
using IComponent = Welririx.Core.Business.IComponent;
using Component = Welririx.Core.Business.Component;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// IServiceInspectionTypeIndexCollection interface for ServiceInspectionTypeIndexCollection
    /// </summary>
    [Serializable]
	public class ServiceInspectionTypeIndexCollection :  ServiceInspectionTypeIndexCollectionBase, IServiceInspectionTypeIndexCollection, IServiceInspectionTypeIndexCollectionBase, ILinkComponentCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
	{
		#region Constructors
		public ServiceInspectionTypeIndexCollection() : base()
		{		
		}
		public ServiceInspectionTypeIndexCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

        #region GetIndexByInspKey Method
        /// <summary>
        /// myCollects is set to a new empty Hashtable before any work, so callers get a non-null
        /// table even when the method fails. For example, rows (5, "A") and (7, "B") yield {5: "A",
        /// 7: "B"}.
        /// </summary>
        public Result GetIndexByInspKey(int nodeKey, out Hashtable myCollects)
        {
			Result result = Result.Success;
            DataSetPager dataSetPager = null;
            myCollects = new Hashtable();
            #region Get Schema
            CDBSchema oSchema = null;
            #region Init Operatives
            DBOperativeCollection operativesForTables = new DBOperativeCollection();
            operativesForTables.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionTypeIndex.Index.InspectionIndexKey"));
            operativesForTables.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionTypeIndex.Index.InspectionIndex"));
            DBOperativeCollection operativesForFocusedTables = new DBOperativeCollection();
            operativesForFocusedTables.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionTypeIndex.InspectionType.InspectionTypeKey", nodeKey));
            #endregion
			DataSource oSource = new DataSource();
			SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(GetProvider());
			// The schema loader is obtained for the current provider; if generating the index
			// schema fails, every later step is skipped.
			result = oSchemaLoader.GenerateSchemaByCommonID("AssetManagement.Roadway", "ServiceInspectionTypeIndex.Index", out oSchema);
			if (result.IsSuccess)
			{
	                // Extends the same schema object by reference with the inspection-type table,
	                // so the select can filter on its key.
	                result = oSchemaLoader.AddToSchemaByCommonID("AssetManagement.Roadway", "ServiceInspectionTypeIndex.InspectionType", ref oSchema);

			}
			if (result.IsSuccess)
			{
                result = oSource.Init(oSchema, GetProvider());
			}

            #endregion
			if (result.IsSuccess)
			{
                result = oSource.Select_AsSingleTable(operativesForTables, operativesForFocusedTables, out dataSetPager);
			}
			if (result.IsSuccess)
			{
				// An empty selection is reported as NoDataFound rather than Success, and
				// myCollects stays empty.
				if (dataSetPager.Tables[0].Rows.Count == 0)
				{
					result = Result.NoDataFound;
				}
				else
				{
					foreach (DataRow myRow in dataSetPager.Tables[0].Rows)
					{
                        // Keys are INSPNDXKEY values mapped to INSPNDX; Hashtable.Add throws if the
                        // same INSPNDXKEY appears in two rows.
                        myCollects.Add(myRow["INSPNDXKEY"], myRow["INSPNDX"]);
					}	
				}
			}
			// Returns Success only when every step succeeded and at least one row was read.
			return result;
        }
        #endregion
    }

}
