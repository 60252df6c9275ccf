using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	///		Service Inspection Type Collection business entity class.
	/// </summary>
	[Serializable]
	public class ServiceInspectionTypeCollection : ServiceInspectionTypeCollectionBase, IServiceInspectionTypeCollection
	{
		#region Constructors
		public ServiceInspectionTypeCollection()
		{
		}

		/// This is intended to be used internally by the Framework and will not be surfaced to the user
		public ServiceInspectionTypeCollection(SerializationInfo info, StreamingContext context)
											: base( info, context)
		{
		}

		#endregion

		#region Methods
		/// <summary>
		///		The GetServiceInspTypes method is used to load the collection of Service Inspection Types from the persistent store into the 'Business'
		///		instance of this object. This is the primary method through which the object is poulated with its collection of Service Inspection Types.
		/// </summary>
		/// <returns>
		///		Result class indicating if the GetServiceInspTypes succeeded. If the data is successfully Loaded, it returns
		///		<see cref="Welririx.Core.Result.Success"/>. If no items are found, it returns
		///		<see cref="Welririx.Core.Result.NoDataFound"/>.
		/// </returns>
		public Result GetServiceInspTypes()
		{
			Result rsResult = Result.Success;

			DataSetPager oPager = null;
			CDBSchema oSchema = null;
			DBOperativeCollection oProjectionDBOperativeCollection = new DBOperativeCollection();
			DBOperativeCollection oFilterDBOperativeCollection = new DBOperativeCollection();
			
			// Limits the select to the ServiceInspectionType entity by its common ID. The
			// projection collection is left empty.
			oFilterDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionType"));
			
			DataSource TheDataSource = new DataSource();
			SchemaLoader oSchemaLoader  = ServerApplication.GetSchemaLoader(GetProvider());
			// If the schema cannot be generated, Init and the select are skipped and that failure
			// is returned.
			rsResult = oSchemaLoader.GenerateSchemaByCommonID("AssetManagement.Roadway", "ServiceInspectionType", out oSchema);
			
			if (rsResult.IsSuccess)
			{
				rsResult = TheDataSource.Init(oSchema, GetProvider());
			}
			if (rsResult.IsSuccess)
			{
				rsResult = TheDataSource.Select_AsSingleTable(oFilterDBOperativeCollection, oProjectionDBOperativeCollection, out oPager);
			}
			if (rsResult.IsSuccess)
			{
				// An empty table is reported as NoDataFound rather than Success, and MakeItemList
				// is not called.
				if (oPager.Tables[0].Rows.Count == 0)
				{
					rsResult = Result.NoDataFound;
				}
				else
				{
					rsResult = MakeItemList(oPager.Tables[0]);
				}
			}

			return rsResult;
		}
		
		
		/// <summary>
		///		The GetServiceInspTypes overload method is used to load the collection of Service Inspection Types from the persistent store into a HashTable 
		///		The key of the HashTable will be Service Inspection Type Key and its value will the Service Inspection Type
		/// </summary>
		/// <param name="ExcludeExpired">Boolean value to suggest if expired Inspection Types be excluded from the collection</param>
		/// <param name="myCollects">HashTable to contain service inspection type keys and types.</param>
		/// <returns>
		///		Result class indicating if the GetServiceInspTypes succeeded. If the data is successfully Loaded, it returns
		///		<see cref="Welririx.Core.Result.Success"/>. If no items are found, it returns
		///		<see cref="Welririx.Core.Result.NoDataFound"/>.
		/// </returns>
		public Result GetServiceInspTypes(bool ExcludeExpired, out Hashtable myCollects)
		{
			Result rsResult = Result.Success;

			DataSetPager oPager = null;
			CDBSchema oSchema = null;
			// The table is assigned before anything can fail, so callers always get a Hashtable,
			// never null. It is empty on failure or when no rows are found.
			myCollects = new Hashtable();
			
			DBOperativeCollection oProjectionDBOperativeCollection = new DBOperativeCollection();
			DBOperativeCollection oFilterDBOperativeCollection = new DBOperativeCollection();
			
			// Only the key and name columns are projected. They become the Hashtable key and value
			// below.
			oProjectionDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionType.InspectionTypeKey"));
			oProjectionDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionType.InspectionType"));
			
			DataSource TheDataSource = new DataSource();
			SchemaLoader oSchemaLoader  = ServerApplication.GetSchemaLoader(GetProvider());
			
			if (ExcludeExpired)
			{
				DBOperativeCollection oWhereDBOperativeCollection = new DBOperativeCollection();
				
				// A type counts as unexpired when its expire date is today or later or it has no
				// expire date. A type whose expire date is before today is left out.
				oWhereDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateToday()));
				oWhereDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ServiceInspectionType.ExpireDate", ComparisonOperator.Null, true));
				// The two conditions are nested as one group so that they are joined by Or with
				// each other, while the group itself is joined to the rest of the filter by And.
				oFilterDBOperativeCollection.Add(new IDOpNestCollection( oWhereDBOperativeCollection, Concatinator.Or, Concatinator.And));
			}	
			rsResult = oSchemaLoader.GenerateSchemaByCommonID("AssetManagement.Roadway", "ServiceInspectionType", out oSchema);
			
			if (rsResult.IsSuccess)
			{
				rsResult = TheDataSource.Init(oSchema, GetProvider());
			}
			if (rsResult.IsSuccess)
			{
				rsResult = TheDataSource.Select_AsSingleTable(oProjectionDBOperativeCollection, oFilterDBOperativeCollection, out oPager);
			}
			if (rsResult.IsSuccess)
			{
				if (oPager.Tables[0].Rows.Count == 0)
				{
					  rsResult = Result.NoDataFound;
				}
				else
				{
					foreach (DataRow myRow in oPager.Tables[0].Rows)
					{
						// Hashtable.Add throws ArgumentException on a duplicate key, so two rows
						// with the same INSPTYPEKEY would raise an exception instead of being
						// overwritten.
						myCollects.Add( myRow["INSPTYPEKEY"], myRow["INSPTYPE"]);
					}
				}
			}
			return rsResult;
		}
			
		#endregion
	}
}
