using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.AssetManagement.Roadway
{
    #region Class:AssetTypeBase
        /// <summary>
	/// The design-time class for the component.  
	/// See the component documentation for more information on this component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetTypeBase : Welririx.Core.Business.Component, IAssetTypeBase
	{
		#region Class:AssetTypeBase.AssetTypeBaseData
		/// <summary>
		/// This class stores all the data for the component.
		/// </summary>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetTypeBaseData : ComponentData<AssetTypeBase.AssetTypeBaseData>
		{
			public string	ADDBY;
			public System.DateTime	ADDDTTM;
			public string	ATTMETHD;
			public int	COMPTYPE;
			public string	DETAILPG;
			public string	MODBY;
			public System.DateTime	MODDTTM;
			public string	ROWP;
			public int	RWTYPEKEY;
			#region Constructors
			public AssetTypeBaseData():base(9)
			{
			}

			#endregion
			#region Member Methods
			public override int GetColumnIndex(string name)
			{
				int    iColumnIndex = -1;

				switch (name.ToUpper())
				{
                    case "ADDBY":
                        iColumnIndex = 0;
                        break;
                    case "ADDDTTM":
                        iColumnIndex = 1;
                        break;
                    case "ATTMETHD":
                        iColumnIndex = 2;
                        break;
                    case "COMPTYPE":
                        iColumnIndex = 3;
                        break;
                    case "DETAILPG":
                        iColumnIndex = 4;
                        break;
                    case "MODBY":
                        iColumnIndex = 5;
                        break;
                    case "MODDTTM":
                        iColumnIndex = 6;
                        break;
                    case "ROWP":
                        iColumnIndex = 7;
                        break;
                    case "RWTYPEKEY":
                        iColumnIndex = 8;
                        break;
				}

				return iColumnIndex;
			}
			protected override void Copy(AssetTypeBase.AssetTypeBaseData from, AssetTypeBase.AssetTypeBaseData to)
			{
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ATTMETHD = from.ATTMETHD;
                to.COMPTYPE = from.COMPTYPE;
                to.DETAILPG = from.DETAILPG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ROWP = from.ROWP;
                to.RWTYPEKEY = from.RWTYPEKEY;
			}
			#endregion
		}
		#endregion

		#region Member Variables
		private AssetTypeBase.AssetTypeBaseData _assetTypeBaseData = new AssetTypeBase.AssetTypeBaseData();
                protected static SchemaTable m_SchemaTable;
                private static object m_SchemaTableSync = new object();
		#endregion


		#region Constructor - Destructor
		
                #region AssetTypeBase()

                /// <summary>
                /// Constructor. The 'this' Component is focused on table RWCOMPDF.
                /// </summary>
                public AssetTypeBase()
                {
					m_sTableName = "RWCOMPDF";

					KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
					KeyColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));

					IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
					IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));

				    ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			
					SetDefaultValues();
				}
		#endregion

		#region AssetTypeBase (SerializationInfo, StreamingContext)
		
                /// <summary>
                /// Deserialization constructor. The 'this' Component is focused on table RWCOMPDF.
                /// </summary>
                public AssetTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
                {
					m_sTableName = "RWCOMPDF";

					KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
					KeyColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));

					IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
					IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));

				    ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			
					SetDefaultValues();
				}
		#endregion

		#endregion

		#region Properties

		#region AssetTypeKey
		/// <summary>
		/// Asset Manager Type Key
		/// </summary>
		public virtual int AssetTypeKey
		{
			set
			{
				bool bOldPropertyValue_CallValidate = false;
				bool bOldPropertyValue_NotifyModify = false;

				if (_assetTypeBaseData.COMPTYPE != value)
				{
					_assetTypeBaseData.SetDirty("COMPTYPE");
					bOldPropertyValue_NotifyModify = true;
			        IsValid = false;
			        IsLoaded = false;
			        bOldPropertyValue_CallValidate = true;
				}
				
				if (IsEmptyValue(value))
				{
					_assetTypeBaseData.SetNull("COMPTYPE");
					_assetTypeBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetTypeBaseData.SetNotNull("COMPTYPE");
					_assetTypeBaseData.COMPTYPE = value;
				}
				
				if (bOldPropertyValue_CallValidate) { NotifyParent(); }
				if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE); }
			}
            get 
            {
                return _assetTypeBaseData.COMPTYPE;
            }
		}
		#endregion

		#region AssetTypeKey_Reference
		/// <summary>
		/// Returns a reference to the parent AssetType component.
		/// If the component is not available, returns null.
		/// </summary>
		public virtual Welririx.AssetManagement.IAssetType AssetTypeKey_Reference
		{
            set
            {
                bool bOldPropertyValue_CallValidate = false;
                bool bOldPropertyValue_NotifyModify = false;

                if ((value == null && _assetTypeBaseData.COMPTYPE != NullDefault.IntDefault) || (value != null && _assetTypeBaseData.COMPTYPE != value.AssetType))
                {
                    _assetTypeBaseData.SetDirty("COMPTYPE");
                    bOldPropertyValue_NotifyModify = true;
                    IsValid = false;
                    IsLoaded = false;
                    bOldPropertyValue_CallValidate = true;
                }

                if (value == null || value.AssetType == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetTypeKey_Reference");
                    _assetTypeBaseData.COMPTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetTypeKey_Reference", value);
                    _assetTypeBaseData.COMPTYPE = value.AssetType;
                }

                _assetTypeBaseData.SetNotNull("COMPTYPE");

                if (bOldPropertyValue_CallValidate) { NotifyParent(); }
                if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE); }
            }
            get 
            { 
				Result                      oReadResult = null;
                IComponent                  oReadComponent = null;

               	//If the value is the NullDefault, set the value to the default assettype (1).
				if (_assetTypeBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_assetTypeBaseData.COMPTYPE = 1;
					_assetTypeBaseData.SetNotNull("COMPTYPE");
				}

				oReadResult = GetChild("Welririx.AssetManagement.AssetType", "AssetTypeKey_Reference", ref oReadComponent, true);;

				if (oReadResult[0].Code == 30L)
				{
					((Welririx.AssetManagement.IAssetTypeBase)((Welririx.AssetManagement.IAssetType)oReadComponent)).AssetType = _assetTypeBaseData.COMPTYPE;
				}
				else if (oReadComponent != null)
				{
					_assetTypeBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)((Welririx.AssetManagement.IAssetType)oReadComponent)).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE);
				}

				return (Welririx.AssetManagement.IAssetType)oReadComponent;
            }
		}
		#endregion

		#region AttachmentMethod
		/// <summary>
		/// Attachment Method: 
		/// </summary>
		public virtual string AttachmentMethod
		{
			set
			{
                if (CanAutoLoad("ATTMETHD")) 
                {
                    LoadByKey();
                }
				bool bOldPropertyValue_NotifyModify = false;

				if (_assetTypeBaseData.ATTMETHD != value)
				{
					_assetTypeBaseData.SetDirty("ATTMETHD");
					bOldPropertyValue_NotifyModify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_assetTypeBaseData.SetNull("ATTMETHD");
					_assetTypeBaseData.ATTMETHD = NullDefault.StringDefault;
				}
				else
				{
					_assetTypeBaseData.SetNotNull("ATTMETHD");
					_assetTypeBaseData.ATTMETHD = value;
				}
				
				if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("ATTMETHD", _assetTypeBaseData.ATTMETHD); }
			}
            get 
            {
                if (CanAutoLoad("ATTMETHD")) 
                {
                    LoadByKey();
                }

                return _assetTypeBaseData.ATTMETHD;
            }
		}
		#endregion

		#region DetailPage
		/// <summary>
		/// Hyperlink to the default details page.
		/// </summary>
		public virtual string DetailPage
		{
			set
			{
                if (CanAutoLoad("DETAILPG")) 
                {
                    LoadByKey();
                }
				bool bOldPropertyValue_NotifyModify = false;

				if (_assetTypeBaseData.DETAILPG != value)
				{
					_assetTypeBaseData.SetDirty("DETAILPG");
					bOldPropertyValue_NotifyModify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_assetTypeBaseData.SetNull("DETAILPG");
					_assetTypeBaseData.DETAILPG = NullDefault.StringDefault;
				}
				else
				{
					_assetTypeBaseData.SetNotNull("DETAILPG");
					_assetTypeBaseData.DETAILPG = value;
				}
				
				if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("DETAILPG", _assetTypeBaseData.DETAILPG); }
			}
            get 
            {
                if (CanAutoLoad("DETAILPG")) 
                {
                    LoadByKey();
                }

                return _assetTypeBaseData.DETAILPG;
            }
		}
		#endregion

		#region RightOfWayPositioning
		/// <summary>
		/// Right of Way Positioning:
		/// </summary>
		public virtual string RightOfWayPositioning
		{
			set
			{
                if (CanAutoLoad("ROWP")) 
                {
                    LoadByKey();
                }
				bool bOldPropertyValue_NotifyModify = false;

				if (_assetTypeBaseData.ROWP != value)
				{
					_assetTypeBaseData.SetDirty("ROWP");
					bOldPropertyValue_NotifyModify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_assetTypeBaseData.SetNull("ROWP");
					_assetTypeBaseData.ROWP = NullDefault.StringDefault;
				}
				else
				{
					_assetTypeBaseData.SetNotNull("ROWP");
					_assetTypeBaseData.ROWP = value;
				}
				
				if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("ROWP", _assetTypeBaseData.ROWP); }
			}
            get 
            {
                if (CanAutoLoad("ROWP")) 
                {
                    LoadByKey();
                }

                return _assetTypeBaseData.ROWP;
            }
		}
		#endregion

		#region RoadwayType
		/// <summary>
		/// Roadway Type Key
		/// </summary>
		public virtual int RoadwayType
		{
			set
			{
				bool bOldPropertyValue_CallValidate = false;
				bool bOldPropertyValue_NotifyModify = false;

				if (_assetTypeBaseData.RWTYPEKEY != value)
				{
					_assetTypeBaseData.SetDirty("RWTYPEKEY");
					bOldPropertyValue_NotifyModify = true;
			        IsValid = false;
			        IsLoaded = false;
			        bOldPropertyValue_CallValidate = true;
				}
				
				if (IsEmptyValue(value))
				{
					_assetTypeBaseData.SetNull("RWTYPEKEY");
					_assetTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetTypeBaseData.SetNotNull("RWTYPEKEY");
					_assetTypeBaseData.RWTYPEKEY = value;
				}
				
				if (bOldPropertyValue_CallValidate) { NotifyParent(); }
				if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("RWTYPEKEY", _assetTypeBaseData.RWTYPEKEY); }
			}
            get 
            {
                return _assetTypeBaseData.RWTYPEKEY;
            }
		}
		#endregion

		#region RoadwayType_Reference
		/// <summary>
		/// Returns a reference to the parent RoadwayType component.
		/// If the component is not available, returns null.
		/// </summary>
		public virtual Welririx.AssetManagement.Roadway.IRoadwayType RoadwayType_Reference
		{
            set
            {
                bool bOldPropertyValue_CallValidate = false;
                bool bOldPropertyValue_NotifyModify = false;

                if ((value == null && _assetTypeBaseData.RWTYPEKEY != NullDefault.IntDefault) || (value != null && _assetTypeBaseData.RWTYPEKEY != value.RoadwayTypeKey))
                {
                    _assetTypeBaseData.SetDirty("RWTYPEKEY");
                    bOldPropertyValue_NotifyModify = true;
                    IsValid = false;
                    IsLoaded = false;
                    bOldPropertyValue_CallValidate = true;
                }

                if (value == null || value.RoadwayTypeKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType_Reference");
                    _assetTypeBaseData.RWTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType_Reference", value);
                    _assetTypeBaseData.RWTYPEKEY = value.RoadwayTypeKey;
                }

                _assetTypeBaseData.SetNotNull("RWTYPEKEY");

                if (bOldPropertyValue_CallValidate) { NotifyParent(); }
                if (bOldPropertyValue_NotifyModify) { InternalOnPropertyChanged("RWTYPEKEY", _assetTypeBaseData.RWTYPEKEY); }
            }
            get 
            { 
				Result                      oReadResult = null;
                IComponent                  oReadComponent = null;

               	//If the value is the NullDefault, set the value to the default roadwaytype (1).
				if (_assetTypeBaseData.RWTYPEKEY == NullDefault.IntDefault)
				{
					_assetTypeBaseData.RWTYPEKEY = 1;
					_assetTypeBaseData.SetNotNull("RWTYPEKEY");
				}

				oReadResult = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType_Reference", ref oReadComponent, true);;

				if (oReadResult[0].Code == 30L)
				{
					((Welririx.AssetManagement.Roadway.IRoadwayTypeBase)((Welririx.AssetManagement.Roadway.IRoadwayType)oReadComponent)).RoadwayTypeKey = _assetTypeBaseData.RWTYPEKEY;
				}
				else if (oReadComponent != null)
				{
					_assetTypeBaseData.RWTYPEKEY = ((Welririx.AssetManagement.Roadway.IRoadwayTypeBase)((Welririx.AssetManagement.Roadway.IRoadwayType)oReadComponent)).RoadwayTypeKey;
					InternalOnPropertyChanged("RWTYPEKEY", _assetTypeBaseData.RWTYPEKEY);
				}

				return (Welririx.AssetManagement.Roadway.IRoadwayType)oReadComponent;
            }
		}
		#endregion
		
        #region SystemLicense
        /// <summary>
        /// Get this components system license code.
        /// </summary>
        public override string SystemLicense 
        { 
            get
            {
                return "Asset Roadway";
            }
        }
        #endregion

        #region UnderlyingDataStore
        /// <summary>
        /// The underlying data storage mechanism for this component.
        /// This is used to synchronize our data between component operations (eg: reader)
        /// </summary>
                [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicDeprecated)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetTypeBaseData;
			}
		}
		#endregion

		#endregion

		#region Methods

		#region CheckAllRequired()
		/// <summary>
		/// Validations for the component on a whole record level.
		/// This function validates that all required fields are
		/// set correctly (not NULL and not an empty string). 
		/// This is an internal function for a Component. 
		/// </summary>
		/// <returns>Result containing errors which occurred.</returns>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckAllRequired()
		{
			Result							oResult	= Result.Success;
			Result							oInnerResult = Result.Success;

						
			oResult = base.CheckAllRequired();

			return oResult;
		}
		#endregion

		#region CheckChildrenInDatabase()
		/// <summary>
		/// Data Validation for the component on a whole record level.
		/// This function checks that referential integrity is 
		/// properly maintained before saving to the database. 
		/// This is an internal function for a Component. 
		/// </summary>
		/// <returns>Result containing errors which occurred.</returns>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckChildrenInDatabase()
		{
			Result							oResult	= Result.Success;
			Result							oInnerResult = Result.Success;

						
			oResult = base.CheckChildrenInDatabase();
			if (AssetTypeKey_Reference != null)
			{
				oInnerResult = AssetTypeKey_Reference.CheckInDatabase();
				if (!oInnerResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1751001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssetTypeKey_Reference"})));
					oResult = oResult.Add(oInnerResult);
				}
				else if (IsDirty("COMPTYPE") && !AssetTypeKey_Reference.IsEffective && AssetTypeKey_Reference.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssetTypeKey_Reference"})));
				}
				else
				{
					AssetTypeKey_Reference = AssetTypeKey_Reference;
				}
			}
			if (RoadwayType_Reference != null)
			{
				oInnerResult = RoadwayType_Reference.CheckInDatabase();
				if (!oInnerResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1751003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"RoadwayType_Reference"})));
					oResult = oResult.Add(oInnerResult);
				}
				else if (IsDirty("RWTYPEKEY") && !RoadwayType_Reference.IsEffective && RoadwayType_Reference.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"RoadwayType_Reference"})));
				}
				else
				{
					RoadwayType_Reference = RoadwayType_Reference;
				}
			}

			return oResult;
		}
		#endregion
		
		#region GetDataValue(string)
		/// <summary>
		/// Returns the reference data value for the given column name.
		/// Data is returned as primitive data types such as int, short string, and so on.
		/// This function is only used by internal Welririx code.
		/// </summary>
		/// <param name="name">Column name to query</param>
		/// <returns>The object value of the given column's data</returns>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override object GetDataValue(string name)
		{
			object					value = null;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.ADDBY;
                break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.ADDDTTM;
                break;
			case "ATTMETHD":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.ATTMETHD;
                break;
			case "COMPTYPE":
				value = _assetTypeBaseData.COMPTYPE;
                break;
			case "DETAILPG":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.DETAILPG;
                break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.MODBY;
                break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.MODDTTM;
                break;
			case "ROWP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				value = _assetTypeBaseData.ROWP;
                break;
			case "RWTYPEKEY":
				value = _assetTypeBaseData.RWTYPEKEY;
                break;
			default:
				value = base.GetDataValue(name);
				break;
			}

			return value;
		}
		#endregion

		#region GetFKRelationships()
		/// <summary>
		/// Get all FK relationships for this component.
		/// </summary>
		/// <param name="oFKRelationships">
		/// Out: contains the relationship pair collection
		/// </param>
		/// <returns>Result indicating success or failure</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result										oResult = Result.Success;
		
			return oResult;
		}
		#endregion

		#region GetSchemaTable()
		/// <summary>
		/// Returns the a SchemaTable object with the metadata for this component.
		/// (INCLUDES Inherited fields) Table/Column descriptions for the whole inheritance chain.
		/// </summary>
		/// <param name="oTable">Out: SchemaTable for this component.</param>
		/// <returns>Result.SUCCESS if the call succeeded, Result.FAIL if not</returns>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result                    oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWCOMPDF";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "AssetType";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.AssetType";
						oTable.TableType = TableType.FOCUS_TABLE;

						SchemaColumn oSchemaColumn;
						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "ADDBY";
			oSchemaColumn.CommonID = "AddedBy";
			oSchemaColumn.DataType = "V";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 30;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "ADDDTTM";
			oSchemaColumn.CommonID = "AddedDateTime";
			oSchemaColumn.DataType = "T";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 0;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "GETDATE()";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "COMPTYPE";
			oSchemaColumn.CommonID = "AssetTypeKey";
			oSchemaColumn.DataType = "I";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 0;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("COMPTYPE");
			oTable.Columns.Add("COMPTYPE", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "ATTMETHD";
			oSchemaColumn.CommonID = "AttachmentMethod";
			oSchemaColumn.DataType = "V";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 1;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ATTMETHD", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "DETAILPG";
			oSchemaColumn.CommonID = "DetailPage";
			oSchemaColumn.DataType = "V";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 100;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("DETAILPG", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "MODBY";
			oSchemaColumn.CommonID = "LastModifiedBy";
			oSchemaColumn.DataType = "V";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 30;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "MODDTTM";
			oSchemaColumn.CommonID = "LastModifiedDateTime";
			oSchemaColumn.DataType = "T";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 0;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "ROWP";
			oSchemaColumn.CommonID = "RightOfWayPositioning";
			oSchemaColumn.DataType = "V";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 1;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ROWP", oSchemaColumn);
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "RWTYPEKEY";
			oSchemaColumn.CommonID = "RoadwayType";
			oSchemaColumn.DataType = "I";
			oSchemaColumn.ParentObject = oTable;
					oSchemaColumn.Length = (short) 0;
					oSchemaColumn.UseSearchOrder = (short) 0;
				oSchemaColumn.ShowSearchOrder = (short) 0;
					oSchemaColumn.DefaultValue = "";
					oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("RWTYPEKEY");
			oTable.Columns.Add("RWTYPEKEY", oSchemaColumn);
			m_SchemaTable = oTable;		}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}
		#endregion

		#region GetTableNameOfChildCollection()
		/// <summary>
		/// Returns the name of the table the component uses that is focused on the child
		/// collection given by the FK relationship common ID. If the component does not
		/// contain a collection based on that FK relationship, the method returns null.
		/// </summary>
		/// <param name="sFKCommonID">FK relationship common ID</param>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
            return null;
		}
		#endregion

		#region GetTheSchemaTable()
		/// <summary>
		/// Called only from GetSchema(). This function returns the SchemaTable object with the metadata
		/// of this component. The returned schema table object should be initialized directly from the
		/// metadata in the database. This function just does the schema table initialization. All other
		/// operations are done in GetSchema().
		/// </summary>
		/// <param name="oTable">Out: the SchemaTable. If the call was unsuccessful the function should
		/// return null for the SchemaTable and a non-Success Result object.</param>
		/// <returns></returns>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result						oResult	= Result.Success;
			oTable = null;
				
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		}
		#endregion
		
		#region SetDataValue(string, object)
		/// <summary>
		/// Sets the value of the given column's data.
		/// This function is system use only.
		/// Never use this function in your custom code.
		/// </summary>
		/// <param name="name">Column name</param>
		/// <param name="value">Column data value</param>
		/// <returns>Result.SUCCESS if the get succeeded, Result with error(s) if not</returns>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override Result SetDataValue(string name, object value)
		{
			Result					oResult = Result.Success;

			switch (name.ToUpper())
			{
			case "ADDBY":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.String)
				{
					if ((System.String)value != _assetTypeBaseData.ADDBY)
					{
						_assetTypeBaseData.SetDirty("ADDBY");
						_assetTypeBaseData.ADDBY = (System.String)value;
						InternalOnPropertyChanged("ADDBY", _assetTypeBaseData.ADDBY);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("ADDBY");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			}
			case "ADDDTTM":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _assetTypeBaseData.ADDDTTM)
					{
						_assetTypeBaseData.SetDirty("ADDDTTM");
						_assetTypeBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _assetTypeBaseData.ADDDTTM);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			}
			case "ATTMETHD":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.String)
				{
					if ((System.String)value != _assetTypeBaseData.ATTMETHD)
					{
						_assetTypeBaseData.SetDirty("ATTMETHD");
						_assetTypeBaseData.ATTMETHD = (System.String)value;
						InternalOnPropertyChanged("ATTMETHD", _assetTypeBaseData.ATTMETHD);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("ATTMETHD");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("ATTMETHD");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			}
			case "COMPTYPE":
			{
				if (value is System.Int32)
				{
					if ((System.Int32)value != _assetTypeBaseData.COMPTYPE)
					{
						_assetTypeBaseData.SetDirty("COMPTYPE");
						IsValid = false;
						IsLoaded = false;
						_assetTypeBaseData.COMPTYPE = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("COMPTYPE");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("COMPTYPE");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			}
			case "DETAILPG":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.String)
				{
					if ((System.String)value != _assetTypeBaseData.DETAILPG)
					{
						_assetTypeBaseData.SetDirty("DETAILPG");
						_assetTypeBaseData.DETAILPG = (System.String)value;
						InternalOnPropertyChanged("DETAILPG", _assetTypeBaseData.DETAILPG);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("DETAILPG");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("DETAILPG");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			}
			case "MODBY":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.String)
				{
					if ((System.String)value != _assetTypeBaseData.MODBY)
					{
						_assetTypeBaseData.SetDirty("MODBY");
						_assetTypeBaseData.MODBY = (System.String)value;
						InternalOnPropertyChanged("MODBY", _assetTypeBaseData.MODBY);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("MODBY");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			}
			case "MODDTTM":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _assetTypeBaseData.MODDTTM)
					{
						_assetTypeBaseData.SetDirty("MODDTTM");
						_assetTypeBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _assetTypeBaseData.MODDTTM);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("MODDTTM");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			}
			case "ROWP":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				if (value is System.String)
				{
					if ((System.String)value != _assetTypeBaseData.ROWP)
					{
						_assetTypeBaseData.SetDirty("ROWP");
						_assetTypeBaseData.ROWP = (System.String)value;
						InternalOnPropertyChanged("ROWP", _assetTypeBaseData.ROWP);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("ROWP");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("ROWP");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			}
			case "RWTYPEKEY":
			{
				if (value is System.Int32)
				{
					if ((System.Int32)value != _assetTypeBaseData.RWTYPEKEY)
					{
						_assetTypeBaseData.SetDirty("RWTYPEKEY");
						IsValid = false;
						IsLoaded = false;
						_assetTypeBaseData.RWTYPEKEY = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("RWTYPEKEY", _assetTypeBaseData.RWTYPEKEY);
					}

					if (IsEmptyValue(value))
					{
						_assetTypeBaseData.SetNull("RWTYPEKEY");
					}
					else
					{
						_assetTypeBaseData.SetNotNull("RWTYPEKEY");
					}
				}
				else
				{
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			}
			default:
				oResult = base.SetDataValue(name, value);
				break;
			}

			return oResult;
		}
		#endregion

		#region SetDefaultValues()
		/// <summary>
		/// Initializes the values of each columns to those specified in the data dictionary.
		/// </summary>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override void SetDefaultValues()
		{
			_assetTypeBaseData.ADDBY = NullDefault.StringDefault;
			_assetTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetTypeBaseData.ATTMETHD = NullDefault.StringDefault;
			_assetTypeBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetTypeBaseData.DETAILPG = NullDefault.StringDefault;
			_assetTypeBaseData.MODBY = NullDefault.StringDefault;
			_assetTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetTypeBaseData.ROWP = NullDefault.StringDefault;
			_assetTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

		#endregion
	}
	#endregion
}
