using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Generated base class for ServiceInspectionTypeIndex Business Object.
	/// This is the C# representation of Table SERVICEINSPTYPENDX
	/// Product Family is AssetManagement.Roadway
	/// Version is 8.4
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceInspectionTypeIndexBase : Welririx.Core.Business.LinkComponent, IServiceInspectionTypeIndexBase
	{
		protected static SchemaTable m_SchemaTable;

		public ServiceInspectionTypeIndexBase() : base()
		{
			m_sTableName = "SERVICEINSPTYPENDX";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INDEXKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));

			this.SetDefaultValues();
		}

		public ServiceInspectionTypeIndexBase(SerializationInfo info,StreamingContext context) : base(info, context)
		{
			m_sTableName = "SERVICEINSPTYPENDX";

			this.KeyColumns.Add(new DBRef(m_sTableName, "INDEXKEY"));

			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));

			this.SetDefaultValues();
		}


		/// <summary>
		/// This property accesses the relationship FK_SERVICEINSPTYPENDX_INDEX1.
		/// </summary>
		public virtual Welririx.AssetManagement.IAssetInspectionIndex Index
		{
			get
			{
				Result res = null;
				IComponent oRetComp = null;

				if (_serviceInspectionTypeIndexBaseData.INDEXKEY == NullDefault.IntDefault )
				{
					_serviceInspectionTypeIndexBaseData.INDEXKEY = 1 ;
					_serviceInspectionTypeIndexBaseData.SetNotNull("INDEXKEY");
				}

				res = this.GetChild("Welririx.AssetManagement.AssetInspectionIndex", "Index", ref oRetComp, true);

				if(res[0].Code == 30L)  // was changed to null or empty value
				{
					((AssetManagement.IAssetInspectionIndexBase) (Welririx.AssetManagement.IAssetInspectionIndex) oRetComp).InspectionIndexKey = _serviceInspectionTypeIndexBaseData.INDEXKEY;
				}
				else if (oRetComp != null && _serviceInspectionTypeIndexBaseData.INDEXKEY != ((AssetManagement.IAssetInspectionIndexBase) (Welririx.AssetManagement.IAssetInspectionIndex) oRetComp).InspectionIndexKey)
				{
					_serviceInspectionTypeIndexBaseData.INDEXKEY = ((AssetManagement.IAssetInspectionIndexBase) (Welririx.AssetManagement.IAssetInspectionIndex) oRetComp).InspectionIndexKey;
					this.InternalOnPropertyChanged("INDEXKEY", _serviceInspectionTypeIndexBaseData.INDEXKEY);
				}

				return (Welririx.AssetManagement.IAssetInspectionIndex) oRetComp;
			}

			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;

				if ((value == null && _serviceInspectionTypeIndexBaseData.INDEXKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _serviceInspectionTypeIndexBaseData.INDEXKEY != ((AssetManagement.IAssetInspectionIndexBase) value).InspectionIndexKey))
				{
					_serviceInspectionTypeIndexBaseData.SetDirty("INDEXKEY");
					propertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (value == null || ((AssetManagement.IAssetInspectionIndexBase) value).InspectionIndexKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetInspectionIndex", "Index");
					_serviceInspectionTypeIndexBaseData.INDEXKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetInspectionIndex", "Index", value);
					_serviceInspectionTypeIndexBaseData.INDEXKEY = ((AssetManagement.IAssetInspectionIndexBase) value).InspectionIndexKey;
				}

				_serviceInspectionTypeIndexBaseData.SetNotNull("INDEXKEY");

				if ( notifyParent )
					this.NotifyParent();

				if ( propertyChanged )
					this.InternalOnPropertyChanged("INDEXKEY", (object) _serviceInspectionTypeIndexBaseData.INDEXKEY);
			}
		}
	
		/// <summary>
		/// This property accesses the relationship FK_SERVICEINSPTYPENDX_TYPE1.
		/// </summary>
		public virtual Welririx.AssetManagement.Roadway.IServiceInspectionType InspectionType
		{
			get
			{
				Result res = null;
				IComponent oRetComp = null;

				if (_serviceInspectionTypeIndexBaseData.INSPTYPEKEY == NullDefault.IntDefault )
				{
					_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = 1 ;
					_serviceInspectionTypeIndexBaseData.SetNotNull("INSPTYPEKEY");
				}

				res = this.GetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType", ref oRetComp, true);

				if(res[0].Code == 30L)  // was changed to null or empty value
				{
					((Welririx.AssetManagement.Roadway.IServiceInspectionTypeBase) (Welririx.AssetManagement.Roadway.IServiceInspectionType) oRetComp).InspectionTypeKey = _serviceInspectionTypeIndexBaseData.INSPTYPEKEY;
				}
				else if (oRetComp != null && _serviceInspectionTypeIndexBaseData.INSPTYPEKEY != ((Welririx.AssetManagement.Roadway.IServiceInspectionTypeBase) (Welririx.AssetManagement.Roadway.IServiceInspectionType) oRetComp).InspectionTypeKey)
				{
					_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = ((Welririx.AssetManagement.Roadway.IServiceInspectionTypeBase) (Welririx.AssetManagement.Roadway.IServiceInspectionType) oRetComp).InspectionTypeKey;
					this.InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeIndexBaseData.INSPTYPEKEY);
				}

				return (Welririx.AssetManagement.Roadway.IServiceInspectionType) oRetComp;
			}

			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;

				if ((value == null && _serviceInspectionTypeIndexBaseData.INSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _serviceInspectionTypeIndexBaseData.INSPTYPEKEY != ((Welririx.AssetManagement.Roadway.IServiceInspectionTypeBase) value).InspectionTypeKey))
				{
					_serviceInspectionTypeIndexBaseData.SetDirty("INSPTYPEKEY");
					propertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (value == null || ((Welririx.AssetManagement.Roadway.IServiceInspectionTypeBase) value).InspectionTypeKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType");
					_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType", value);
					_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = ((Welririx.AssetManagement.Roadway.IServiceInspectionTypeBase) value).InspectionTypeKey;
				}

				_serviceInspectionTypeIndexBaseData.SetNotNull("INSPTYPEKEY");

				if ( notifyParent )
					this.NotifyParent();

				if ( propertyChanged )
					this.InternalOnPropertyChanged("INSPTYPEKEY", (object) _serviceInspectionTypeIndexBaseData.INSPTYPEKEY);
			}
		}
	
		/// <summary>
		/// The license for this component
		/// This component uses the Software License "Asset Roadway"
		/// </summary>
		public override string SystemLicense
		{
			get
			  {
				 return "Asset Roadway";
			  }
		   }

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]		
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _serviceInspectionTypeIndexBaseData;
			}
		}
	
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;

			res = base.CheckAllRequired();

			return res;
		}

		// This method checks for valid children keys in the database.
		protected override Result CheckChildrenInDatabase()
		{
			Result resParent = Result.Success;
			Result resSub = Result.Success;

			resParent = base.CheckChildrenInDatabase();

			if(this.Index != null)
			{
				resSub = ((Welririx.Core.Business.IComponent)this.Index).CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					resParent = resParent.Add(new Result(4447001L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Index"})));
					resParent = resParent.Add(resSub);
				}
				else if(this.IsDirty("INDEXKEY") && !((Welririx.Core.Business.IComponent) this.Index).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.Index).IsLoaded)
				{
					resParent = resParent.Add(new Result(2029L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"Index"})));
				}
				else
				{
					// This child relationship is in the database.  Get the record
					// to force it to be loaded.
					this.Index = this.Index;
				}
			}
			
			if(this.InspectionType != null)
			{
				resSub = ((Welririx.Core.Business.IComponent)this.InspectionType).CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					resParent = resParent.Add(new Result(4447003L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionType"})));
					resParent = resParent.Add(resSub);
				}
				else if(this.IsDirty("INSPTYPEKEY") && !((Welririx.Core.Business.IComponent) this.InspectionType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.InspectionType).IsLoaded)
				{
					resParent = resParent.Add(new Result(2029L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionType"})));
				}
				else
				{
					// This child relationship is in the database.  Get the record
					// to force it to be loaded.
					this.InspectionType = this.InspectionType;
				}
			}
			

			return resParent;
		}

		// Method for accessing column values in this business object.
		public override object GetDataValue(string name)
		{
			object val = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					val = _serviceInspectionTypeIndexBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					val = _serviceInspectionTypeIndexBaseData.ADDDTTM;
					break;
				case "INDEXKEY":
					val = _serviceInspectionTypeIndexBaseData.INDEXKEY;
					break;
				case "INSPTYPEKEY":
					val = _serviceInspectionTypeIndexBaseData.INSPTYPEKEY;
					break;
				case "MODBY":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					val = _serviceInspectionTypeIndexBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					val = _serviceInspectionTypeIndexBaseData.MODDTTM;
					break;
				
				default:
					val = base.GetDataValue(name);
					break;
			}

			return val;
		}

		/// <summary>
		/// This method loads all of the foreign key relationships for this business object.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			CRelation relationFK_SERVICEINSPTYPENDX_INDEX1;
			CRelation relationFK_SERVICEINSPTYPENDX_TYPE1;
			

			if (!oFKRelationships.ContainsKey("FK_SERVICEINSPTYPENDX_INDEX1"))
			{
				relationFK_SERVICEINSPTYPENDX_INDEX1 = new CRelation();
				relationFK_SERVICEINSPTYPENDX_INDEX1.Name = "FK_SERVICEINSPTYPENDX_INDEX";
				relationFK_SERVICEINSPTYPENDX_INDEX1.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPENDX";
				relationFK_SERVICEINSPTYPENDX_INDEX1.FromKey = "INDEXKEY";
				relationFK_SERVICEINSPTYPENDX_INDEX1.ToProdFamAndTable = "AssetManagement.ASSETINSPINDEX";
				relationFK_SERVICEINSPTYPENDX_INDEX1.ToKey = "INSPNDXKEY";
				relationFK_SERVICEINSPTYPENDX_INDEX1.CommonID = "ServiceInspectionTypeIndexes";
				oFKRelationships.Add("FK_SERVICEINSPTYPENDX_INDEX1", relationFK_SERVICEINSPTYPENDX_INDEX1);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSPTYPENDX_TYPE1"))
			{
				relationFK_SERVICEINSPTYPENDX_TYPE1 = new CRelation();
				relationFK_SERVICEINSPTYPENDX_TYPE1.Name = "FK_SERVICEINSPTYPENDX_TYPE";
				relationFK_SERVICEINSPTYPENDX_TYPE1.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPENDX";
				relationFK_SERVICEINSPTYPENDX_TYPE1.FromKey = "INSPTYPEKEY";
				relationFK_SERVICEINSPTYPENDX_TYPE1.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPE";
				relationFK_SERVICEINSPTYPENDX_TYPE1.ToKey = "INSPTYPEKEY";
				relationFK_SERVICEINSPTYPENDX_TYPE1.CommonID = "ServiceInspectionTypeIndexType";
				oFKRelationships.Add("FK_SERVICEINSPTYPENDX_TYPE1", relationFK_SERVICEINSPTYPENDX_TYPE1);
			}
			
			return res;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			//Check if there is a valid schema.  If not create it.
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
   
						oTable = new SchemaTable();

						oTable.Name = "SERVICEINSPTYPENDX";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ServiceInspectionTypeIndex";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ServiceInspectionTypeIndex";
						oTable.TableType = TableType.Auxiliary | TableType.Backbone | TableType.Business;

						SchemaColumn oCol;

						//ADDBY (col)
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oCol);

						//ADDDTTM (col)
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oCol);

						//INDEXKEY (col)
						oCol = new SchemaColumn();
						oCol.Name = "INDEXKEY";
						oCol.CommonID = "Index";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.ASSETINSPINDEX";
						oCol.FKeyAsCommonID = "AssetManagement.AssetInspectionIndex";
						oCol.FKeyColName = "INSPNDXKEY";
						
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INDEXKEY");
						oTable.Columns.Add("INDEXKEY", oCol);

						//INSPTYPEKEY (col)
						oCol = new SchemaColumn();
						oCol.Name = "INSPTYPEKEY";
						oCol.CommonID = "InspectionType";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.Roadway.SERVICEINSPTYPE";
						oCol.FKeyAsCommonID = "AssetManagement.Roadway.ServiceInspectionType";
						oCol.FKeyColName = "INSPTYPEKEY";
						
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INSPTYPEKEY");
						oTable.Columns.Add("INSPTYPEKEY", oCol);

						//MODBY (col)
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oCol);

						//MODDTTM (col)
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oCol);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;	
				
			return res;
		}

		/// <summary>
		/// Returns the table name of a shared foreign key relationship.  The name can vary based upon the client implementation.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the shared foreign key.</param>
		/// <returns>The table name corresponding with the foreign key.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
	
 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result ret = Result.Success;
			oTable = null;

			ret = GetSchemaTable(out oTable);

			if (ret.IsSuccess)
				ret = this.AppendParentClassColumnsToSchema(ref oTable);
			
			return ret;
		}

		// Method for accessing column values in this business object.
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{			
				case "ADDBY":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _serviceInspectionTypeIndexBaseData.ADDBY)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("ADDBY");
							_serviceInspectionTypeIndexBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _serviceInspectionTypeIndexBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("ADDBY");
						}
						else
						{
							_serviceInspectionTypeIndexBaseData.SetNotNull("ADDBY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != _serviceInspectionTypeIndexBaseData.ADDDTTM)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("ADDDTTM");
							_serviceInspectionTypeIndexBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _serviceInspectionTypeIndexBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_serviceInspectionTypeIndexBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "INDEXKEY":
					if (value is System.Int32 )
					{
						if ((int) value != _serviceInspectionTypeIndexBaseData.INDEXKEY)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("INDEXKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_serviceInspectionTypeIndexBaseData.INDEXKEY = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("INDEXKEY", _serviceInspectionTypeIndexBaseData.INDEXKEY);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("INDEXKEY");
						}
						else
						{
							_serviceInspectionTypeIndexBaseData.SetNotNull("INDEXKEY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "INSPTYPEKEY":
					if (value is System.Int32 )
					{
						if ((int) value != _serviceInspectionTypeIndexBaseData.INSPTYPEKEY)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("INSPTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeIndexBaseData.INSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							_serviceInspectionTypeIndexBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "MODBY":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _serviceInspectionTypeIndexBaseData.MODBY)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("MODBY");
							_serviceInspectionTypeIndexBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _serviceInspectionTypeIndexBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("MODBY");
						}
						else
						{
							_serviceInspectionTypeIndexBaseData.SetNotNull("MODBY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if ( base.CanAutoLoad(name) )
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != _serviceInspectionTypeIndexBaseData.MODDTTM)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("MODDTTM");
							_serviceInspectionTypeIndexBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _serviceInspectionTypeIndexBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("MODDTTM");
						}
						else
						{
							_serviceInspectionTypeIndexBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				
				default:
					res = base.SetDataValue(name, value);
					break;
			}

			return res;
		}

		// Default values for the properties of this object.  
		public override void SetDefaultValues()
		{
			_serviceInspectionTypeIndexBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceInspectionTypeIndexBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_serviceInspectionTypeIndexBaseData.INDEXKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_serviceInspectionTypeIndexBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_serviceInspectionTypeIndexBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		private ServiceInspectionTypeIndexBaseData _serviceInspectionTypeIndexBaseData = new ServiceInspectionTypeIndexBaseData();

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceInspectionTypeIndexBaseData : ComponentData<ServiceInspectionTypeIndexBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int INDEXKEY;
			public int INSPTYPEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			
			public ServiceInspectionTypeIndexBaseData() : base(6) {}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "INDEXKEY":
						index = 2;
						break;
					case "INSPTYPEKEY":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
				}
				
				return index;
			}

			protected override void Copy(ServiceInspectionTypeIndexBaseData from, ServiceInspectionTypeIndexBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.INDEXKEY = from.INDEXKEY;
				to.INSPTYPEKEY = from.INSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
