using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{		
	/// <summary>
	/// Value from the list of reference XSP codes.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ValidAssetXSPBase : Component, IValidAssetXSPBase
	{	
		protected static SchemaTable m_SchemaTable;
		private ValidAssetXSPBaseData _validAssetXSPBaseData = new ValidAssetXSPBaseData();
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ValidAssetXSPBase()
		{
			// set defaults
			m_sTableName = "RWCOMPXP";

			KeyColumns.Add(new DBRef(m_sTableName,"COMPTYPE"));
			KeyColumns.Add(new DBRef(m_sTableName,"XPCODE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ValidAssetXSPBase(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			// set defaults
			m_sTableName = "RWCOMPXP";

			KeyColumns.Add(new DBRef(m_sTableName,"COMPTYPE"));
			KeyColumns.Add(new DBRef(m_sTableName,"XPCODE"));

			SetDefaultValues();
		}

		#region Class Properties

      	/// <summary>
      	/// Description: Asset type
      	///	Data Type  : Int32
      	///	Required   : Yes
		/// Allow Null : No
		/// Has Null Rec: Yes
		/// Is a key column
      	/// </summary>
		public virtual int AssetType
		{
			get
			{
				return _validAssetXSPBaseData.COMPTYPE;
			}
			set
			{
				bool setNotify = false;
				bool notifyChange = false;
				
				if (_validAssetXSPBaseData.COMPTYPE != value)
				{
					// Data value for column is dirty.
					_validAssetXSPBaseData.SetDirty("COMPTYPE");

					// Send property notification in base.OnChildChanged
					notifyChange = true;
					
					// mark the class as NOT valid.
					IsValid = false;
					
					// Set the loaded flag to false
					IsLoaded = false;

					setNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_validAssetXSPBaseData.SetNull("COMPTYPE");
					_validAssetXSPBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_validAssetXSPBaseData.SetNotNull("COMPTYPE");
					_validAssetXSPBaseData.COMPTYPE = value;
				}

				if (setNotify)
				{
					NotifyParent();
				}

				if (notifyChange)
				{
					InternalOnPropertyChanged("COMPTYPE",_validAssetXSPBaseData.COMPTYPE);
				}
			}
		}

        /// <summary>
        /// Description: Asset type
		///	Data Type  : Int32
		///	Required   : Yes
		/// Allow Null : No
		/// Has Null Rec: Yes
		/// Is a key column
        /// </summary>
		public virtual Welririx.AssetManagement.IAssetType AssetType_Reference
		{
			get
			{
				Result lResult = null;
				IComponent iChild = null;
				
				// AssetType is a cached column so we need to validate the local column as well
				// Since this IS a 1 to 1 relation we can just set the local cached column
				if (_validAssetXSPBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_validAssetXSPBaseData.COMPTYPE = 1;
					_validAssetXSPBaseData.SetNotNull("COMPTYPE");
				}

				lResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType_Reference" , ref iChild, true); 

				if (lResult[0].Code == 30)
				{
					((Welririx.AssetManagement.IAssetTypeBase)iChild).AssetType = _validAssetXSPBaseData.COMPTYPE;
				}
				else if (iChild != null)
				{
					_validAssetXSPBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)iChild).AssetType;
					InternalOnPropertyChanged("COMPTYPE",_validAssetXSPBaseData.COMPTYPE);
				}

				return (Welririx.AssetManagement.IAssetType)iChild;
			}
			set
			{
				bool setNotify = false;
				bool notifyChange = false;
				
				// Check if the new child is different than the existing child.
				if (   (value == null && _validAssetXSPBaseData.COMPTYPE != NullDefault.IntDefault) 
					|| (value != null && _validAssetXSPBaseData.COMPTYPE != ((Welririx.AssetManagement.IAssetTypeBase)value).AssetType)) 
				{
					// Data value for column is dirty.
					_validAssetXSPBaseData.SetDirty("COMPTYPE");

					// Send property notification in base.OnChildChanged
					notifyChange = true;
					
					// mark the class as NOT valid.
					IsValid = false;
					
					// Set the loaded flag to false
					IsLoaded = false;

					setNotify = true;
				}
				
				// Set the new child
				if (value == null || ((Welririx.AssetManagement.IAssetTypeBase)value).AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType_Reference");
					_validAssetXSPBaseData.COMPTYPE = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType_Reference" ,(IComponent)value);
					_validAssetXSPBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)value).AssetType;
				}
				 _validAssetXSPBaseData.SetNotNull("COMPTYPE");
				
				if (setNotify)
				{
					NotifyParent();
				}

				if (notifyChange)
				{
					InternalOnPropertyChanged("COMPTYPE",_validAssetXSPBaseData.COMPTYPE);
				}
			}

		}

      	/// <summary>
      	/// Cross Sectional Position code
      	///	Data Type  : String
      	///	Required   : Yes
		/// Allow Null : No
		/// Has Null Rec: Yes
		/// Is a key column
      	/// </summary>
		public virtual string CrossSectionalPosition
		{
			get
			{
				return _validAssetXSPBaseData.XPCODE;
			}
			set
			{
				bool setNotify = false;
				bool notifyChange = false;
				
				if (_validAssetXSPBaseData.XPCODE != value)
				{
					// Data value for column is dirty.
					_validAssetXSPBaseData.SetDirty("XPCODE");

					// Send property notification in base.OnChildChanged
					notifyChange = true;
					
					// mark the class as NOT valid.
					IsValid = false;
					
					// Set the loaded flag to false
					IsLoaded = false;

					setNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_validAssetXSPBaseData.SetNull("XPCODE");
					_validAssetXSPBaseData.XPCODE = NullDefault.StringDefault;
				}
				else
				{
					_validAssetXSPBaseData.SetNotNull("XPCODE");
					_validAssetXSPBaseData.XPCODE = value;
				}

				if (setNotify)
				{
					NotifyParent();
				}

				if (notifyChange)
				{
					InternalOnPropertyChanged("XPCODE",_validAssetXSPBaseData.XPCODE);
				}
			}
		}

		/// <summary>
		/// The name of the optional product license required by this class
		/// </summary>
		public override string SystemLicense 
		{
			get
			{ 
				return "Asset Roadway";
			}
		}
		
		/// <summary>
		/// Provides access to the component data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _validAssetXSPBaseData;
			}

		}
		
		#endregion
		#region Class Methods
		// implement Class Method CheckAllRequired
		protected override Result CheckAllRequired()
		{
			Result Results = Result.Success;

			// Call the base validation method.
			Results = base.CheckAllRequired();
			return Results;
		}
		
		// Class Method implement CheckChildrenInDatabase
		protected override Result CheckChildrenInDatabase()
		{
			Result lResults = Result.Success;
			Result lrCheck = Result.Success;

			lResults = base.CheckChildrenInDatabase();

			// Check the AssetType_Reference component.
			if (AssetType_Reference != null)
			{
				lrCheck = ((IComponent)AssetType_Reference).CheckInDatabase();

				// Set the super class if things are not valid.
				if (!lrCheck.IsSuccess)
				{
					lResults += new Result(1753001,
								ResultSeverity.Fatal,
								LoadLocalString("Component_ErrorInvalidRecord",new string[]{"AssetType_Reference"}));
					lResults += lrCheck;

				}
				// Check that the new child component is "Effective".
				else if (IsDirty("COMPTYPE") && !((IComponent)AssetType_Reference).IsEffective && ((IReadOnlyComponent)AssetType_Reference).IsLoaded)
				{
					lResults += new Result(2029 ,
						ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorNotEffective",new string[]{"AssetType_Reference"}));				
				}
				else
				{
					// Dummy set, to let the class know that your child has been assigned.
					AssetType_Reference = AssetType_Reference;
				}
			}

			return lResults;
		}

		// implement Class Method GetDataValue
		public override object GetDataValue(string name)
		{
			// Return the value.
			object Value = null;

			switch(name.ToUpper())
			{					
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = _validAssetXSPBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = _validAssetXSPBaseData.ADDDTTM;
					break;
				case "COMPTYPE":
					Value = _validAssetXSPBaseData.COMPTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = _validAssetXSPBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = _validAssetXSPBaseData.MODDTTM;
					break;
				case "XPCODE":
					Value = _validAssetXSPBaseData.XPCODE;
					break;
				default:
					Value = base.GetDataValue(name);
					break;
			}

			return Value;

		}

		//implement Class Method GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{

			Result Results = Result.Success;
			return Results;
		}
				
		// implement Class Method GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Set the default return value.
			Result Results = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Set pass by ref values to defaults.
						oTable = new SchemaTable();
						oTable.Name = "RWCOMPXP";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ValidAssetXSP";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ValidAssetXSP";
						oTable.TableType = TableType.DataTable;
				
						SchemaColumn Col;
						// Add The Columns.
						Col = new SchemaColumn();
						Col.Name = "ADDBY";
						Col.CommonID = "AddedBy";
						Col.DataType = "V";
						Col.ParentObject = oTable;
						Col.Length = 30;
						Col.UseSearchOrder = 0;
						Col.ShowSearchOrder = 0;
						Col.DefaultValue = "";
						Col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", Col);

						Col = new SchemaColumn();
						Col.Name = "ADDDTTM";
						Col.CommonID = "AddedDateTime";
						Col.DataType = "T";
						Col.ParentObject = oTable;
						Col.Length = 0;
						Col.UseSearchOrder = 0;
						Col.ShowSearchOrder = 0;
						Col.DefaultValue = "GETDATE()";
						Col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", Col);

						Col = new SchemaColumn();
						Col.Name = "COMPTYPE";
						Col.CommonID = "AssetType";
						Col.DataType = "I";
						Col.ParentObject = oTable;
						Col.Length = 0;
						Col.UseSearchOrder = 0;
						Col.ShowSearchOrder = 0;
						Col.DefaultValue = "";
						Col.HasCheckConstraint = false;
						Col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("COMPTYPE");
						oTable.Columns.Add("COMPTYPE", Col);

						Col = new SchemaColumn();
						Col.Name = "XPCODE";
						Col.CommonID = "CrossSectionalPosition";
						Col.DataType = "V";
						Col.ParentObject = oTable;
						Col.Length = 10;
						Col.UseSearchOrder = 0;
						Col.ShowSearchOrder = 0;
						Col.DefaultValue = "";
						Col.HasCheckConstraint = false;
						Col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("XPCODE");
						oTable.Columns.Add("XPCODE", Col);

						Col = new SchemaColumn();
						Col.Name = "MODBY";
						Col.CommonID = "LastModifiedBy";
						Col.DataType = "V";
						Col.ParentObject = oTable;
						Col.Length = 30;
						Col.UseSearchOrder = 0;
						Col.ShowSearchOrder = 0;
						Col.DefaultValue = "";
						Col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", Col);

						Col = new SchemaColumn();
						Col.Name = "MODDTTM";
						Col.CommonID = "LastModifiedDateTime";
						Col.DataType = "T";
						Col.ParentObject = oTable;
						Col.Length = 0;
						Col.UseSearchOrder = 0;
						Col.ShowSearchOrder = 0;
						Col.DefaultValue = "";
						Col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", Col);

						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			
			return Results;
		}
		
		// implement Class Method GetTableNameOfChildCollection
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;	
		}
		
		// implement Class Method GetTheSchemaTable
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result Results = Result.Success;

			// Set pass by ref values to defaults.
			oTable = null;
			
			// Use the static (Shared) GetSchemaTable method to fill out the SchemaTable object.
			Results = GetSchemaTable(out oTable);
		
			if (Results.IsSuccess)
			{
				 Results = AppendParentClassColumnsToSchema(ref oTable);
			}
		
			return Results;
		}
		
		// implement Class Method SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result Results = Result.Success;

			switch(name.ToUpper())
			{					
				case "ADDBY":
					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (!(value is string))
					{
						Results = new Result (28011,
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String" ,Convert.ToString(value)}));
						break;
					}

					if ((string)value != _validAssetXSPBaseData.ADDBY)
					{
						_validAssetXSPBaseData.SetDirty("ADDBY");
						_validAssetXSPBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY",_validAssetXSPBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_validAssetXSPBaseData.SetNull("ADDBY");
					}
					else
					{
						_validAssetXSPBaseData.SetNotNull("ADDBY");
					}
					
					break;
				case "ADDDTTM":
					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (!(value is DateTime))
					{
						Results = new Result (28011,
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime" ,Convert.ToString(value)}));
						break;
					}

					if ((DateTime)value != _validAssetXSPBaseData.ADDDTTM)
					{
						_validAssetXSPBaseData.SetDirty("ADDDTTM");
						_validAssetXSPBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM",_validAssetXSPBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_validAssetXSPBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_validAssetXSPBaseData.SetNotNull("ADDDTTM");
					}
					
					break;
				case "COMPTYPE":
					
					if (!(value is int))
					{
						Results = new Result (28011,
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32" ,Convert.ToString(value)}));
						break;
					}

					if ((int)value != _validAssetXSPBaseData.COMPTYPE)
					{
						_validAssetXSPBaseData.SetDirty("COMPTYPE");
						
						// mark the class as NOT valid.
						IsValid = false;
						
						// Set the loaded flag to false
						IsLoaded = false;

						_validAssetXSPBaseData.COMPTYPE = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("COMPTYPE",_validAssetXSPBaseData.COMPTYPE);
					}
					if (IsEmptyValue(value))
					{
						_validAssetXSPBaseData.SetNull("COMPTYPE");
					}
					else
					{
						_validAssetXSPBaseData.SetNotNull("COMPTYPE");
					}
					
					break;
				case "MODBY":
					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (!(value is string))
					{
						Results = new Result (28011,
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String" ,Convert.ToString(value)}));
						break;
					}

					if ((string)value != _validAssetXSPBaseData.MODBY)
					{
						_validAssetXSPBaseData.SetDirty("MODBY");
						_validAssetXSPBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY",_validAssetXSPBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_validAssetXSPBaseData.SetNull("MODBY");
					}
					else
					{
						_validAssetXSPBaseData.SetNotNull("MODBY");
					}
					
					break;
				case "MODDTTM":
					
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (!(value is DateTime))
					{
						Results = new Result (28011,
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime" ,Convert.ToString(value)}));
						break;
					}

					if ((DateTime)value != _validAssetXSPBaseData.MODDTTM)
					{
						_validAssetXSPBaseData.SetDirty("MODDTTM");
						_validAssetXSPBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM",_validAssetXSPBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_validAssetXSPBaseData.SetNull("MODDTTM");
					}
					else
					{
						_validAssetXSPBaseData.SetNotNull("MODDTTM");
					}
					
					break;
				case "XPCODE":
					
					if (!(value is string))
					{
						Results = new Result (28011,
								ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String" ,Convert.ToString(value)}));
						break;
					}

					if ((string)value != _validAssetXSPBaseData.XPCODE)
					{
						_validAssetXSPBaseData.SetDirty("XPCODE");
						
						// mark the class as NOT valid.
						IsValid = false;
						
						// Set the loaded flag to false
						IsLoaded = false;

						_validAssetXSPBaseData.XPCODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("XPCODE",_validAssetXSPBaseData.XPCODE);
					}
					if (IsEmptyValue(value))
					{
						_validAssetXSPBaseData.SetNull("XPCODE");
					}
					else
					{
						_validAssetXSPBaseData.SetNotNull("XPCODE");
					}
					
					break;
				default:
					Results = base.SetDataValue(name, value);
					break;
			}

			return Results;
		}
		
		public override void SetDefaultValues()
		{
			_validAssetXSPBaseData.ADDBY = NullDefault.StringDefault;
			_validAssetXSPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_validAssetXSPBaseData.COMPTYPE = NullDefault.IntDefault;
			_validAssetXSPBaseData.MODBY = NullDefault.StringDefault;
			_validAssetXSPBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_validAssetXSPBaseData.XPCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		private static object m_SchemaTableSync = new object();
	
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class ValidAssetXSPBaseData : ComponentData<ValidAssetXSPBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int COMPTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public string XPCODE;
			public ValidAssetXSPBaseData() : base(6) {}
			
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
						case "ADDBY":
							iIndex = 0;
							break;
						case "ADDDTTM":
							iIndex = 1;
							break;
						case "COMPTYPE":
							iIndex = 2;
							break;
						case "MODBY":
							iIndex = 3;
							break;
						case "MODDTTM":
							iIndex = 4;
							break;
						case "XPCODE":
							iIndex = 5;
							break;
				}
				return iIndex;
			}
			protected override void Copy(ValidAssetXSPBaseData from,ValidAssetXSPBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPTYPE = from.COMPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.XPCODE = from.XPCODE;
			}
		}
	}
}
