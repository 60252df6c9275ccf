/*
 * Looks up the observations defined for one inspection type and returns them as a map from
 * observation key to observation code. GetObservationsByInspKey generates a schema for the
 * inspection-type relation and initialises a data source on the component's provider. It then runs
 * a single-table select filtered on the given key and copies each row's OBKEY and OBCODE into the
 * output Hashtable. Each step runs only if the previous one succeeded, so the first failing Result
 * is the one returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	#region Collection
	/// <summary>
	/// Collection for <see cref= "Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation"/> .
	/// </summary>
	[Serializable()]
	public class RWServiceInspectionTypeObservationCollection : RWServiceInspectionTypeObservationCollectionBase, 
		IRWServiceInspectionTypeObservationCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public RWServiceInspectionTypeObservationCollection()
		{}

		#region Serialization Support

		/// <summary>
		/// Constructor For Serialization Support
		/// <param name="info">Serialization information object</param>
		/// <param name="context">Streaming context object</param>
		/// </summary>
		public RWServiceInspectionTypeObservationCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion
		#endregion


		public Result GetObservationsByInspKey(int nodeKey, out Hashtable myCollects)
		{
			Result result = Result.Success;
			DataSetPager pager = null;
			CDBSchema cDBSchema = null;

			// The map is assigned before any step can fail, so callers always get a non-null
			// table, which stays empty whenever the Result is not success.
			myCollects = new Hashtable();
			DBOperativeCollection dbPropertyCollection2 = new DBOperativeCollection();
			// Filter criterion: only rows whose inspection type key equals nodeKey are matched.
			dbPropertyCollection2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObservation.InspectionType.InspectionTypeKey", nodeKey));

			DBOperativeCollection dbPropertyCollection1 = new DBOperativeCollection();
			// Columns to return; they produce the OBKEY and OBCODE fields read from each row
			// below.
			dbPropertyCollection1.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObservation.ObservationDefinitionKey"));
			dbPropertyCollection1.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObservation.ObservationCode"));

			DataSource source = new DataSource();
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(GetProvider());

			result = schemaLoader.GenerateSchemaByCommonID("AssetManagement.Roadway", "RWServiceInspectionTypeObservation.InspectionType", out cDBSchema);

			if( result.IsSuccess )
			{
				result = source.Init(cDBSchema, GetProvider());
			}

			if( result.IsSuccess )
			{
				// Runs only after the schema and source set-up succeeded, so pager is non-null
				// when it is read below.
				result = source.Select_AsSingleTable(dbPropertyCollection1, dbPropertyCollection2, out pager);
			}

			if( result.IsSuccess )
			{
				// A successful query that matches no rows is reported as NoDataFound rather than
				// success, and the map is left empty.
				if( pager.Tables[0].Rows.Count == 0 )
				{
					result = Result.NoDataFound;
				}
				else
				{
					foreach (DataRow myRow in pager.Tables[0].Rows)
					{
						// Hashtable.Add throws ArgumentException if two rows carry the same OBKEY,
						// and nothing in this method catches it.
						myCollects.Add(myRow["OBKEY"], myRow["OBCODE"]);
					}
				}
			}

			return result;
		}

	}
	#endregion
}
