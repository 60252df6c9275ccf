using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.Roadway {
/// <summary>
/// An abstract base class for DistanceMarkerType, which corresponds to a record in table RWDMDF.
/// </summary>
[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class DistanceMarkerTypeBase : Component, IDistanceMarkerTypeBase {
	protected static SchemaTable m_SchemaTable;
	static object m_SchemaTableSync = new object();
	private DistanceMarkerTypeBaseData _distanceMarkerTypeBaseData = new DistanceMarkerTypeBaseData();

	#region Component constructors
	public DistanceMarkerTypeBase() 
	: base() {
	
		m_sTableName = "RWDMDF";

		KeyColumns.Add(new DBRef(m_sTableName, "DMTYPKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "DMCODE"));
		IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));

		ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));

		SetDefaultValues();
	}
	
	public DistanceMarkerTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	: base(info, context) {

		m_sTableName = "RWDMDF";

		KeyColumns.Add(new DBRef(m_sTableName, "DMTYPKEY"));
		IDColumns.Add(new DBRef(m_sTableName, "DMCODE"));
		IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));

		ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));

		SetDefaultValues();
	}
	#endregion
	
	#region Component properties
	
	public virtual string Code {
		get {
			if (CanAutoLoad("DMCODE"))
			{
				LoadByKey();
			}
			return _distanceMarkerTypeBaseData.DMCODE;
		}
		
		set {
			if (CanAutoLoad("DMCODE"))
			{
				LoadByKey();
			}    	 		    	    	    	    	        
			bool changed = false;

			if (_distanceMarkerTypeBaseData.DMCODE != value) {
				_distanceMarkerTypeBaseData.SetDirty("DMCODE");
				changed = true;
				IsValid = false;

				if (Component.IsEmptyValue(value)) {
					DistMarkTypeKey = NullDefault.IntDefault;
									}
			}
			
			if (Component.IsEmptyValue(value)) {
				_distanceMarkerTypeBaseData.SetNull("DMCODE");
				_distanceMarkerTypeBaseData.DMCODE = NullDefault.StringDefault;
			} else {
				_distanceMarkerTypeBaseData.SetNotNull("DMCODE");
				_distanceMarkerTypeBaseData.DMCODE = value;
			}
			
			if (changed) {
				InternalOnPropertyChanged("DMCODE", _distanceMarkerTypeBaseData.DMCODE);
			}
		}
	}
	
	public virtual string Description {
		get {
			if (CanAutoLoad("DMDESC"))
			{
				LoadByKey();
			}
			return _distanceMarkerTypeBaseData.DMDESC;
		}
		
		set {
			if (CanAutoLoad("DMDESC"))
			{
				LoadByKey();
			}    	 		    	    	    	    	        
			bool changed = false;

			if (_distanceMarkerTypeBaseData.DMDESC != value) {
				_distanceMarkerTypeBaseData.SetDirty("DMDESC");
				changed = true;
			}
			
			if (Component.IsEmptyValue(value)) {
				_distanceMarkerTypeBaseData.SetNull("DMDESC");
				_distanceMarkerTypeBaseData.DMDESC = NullDefault.StringDefault;
			} else {
				_distanceMarkerTypeBaseData.SetNotNull("DMDESC");
				_distanceMarkerTypeBaseData.DMDESC = value;
			}
			
			if (changed) {
				InternalOnPropertyChanged("DMDESC", _distanceMarkerTypeBaseData.DMDESC);
			}
		}
	}
	
	public virtual int DistMarkTypeKey {
		get {
			return _distanceMarkerTypeBaseData.DMTYPKEY;
		}
		
		set {
			bool valuePathChanged = false;
			bool changed = false;

			if (_distanceMarkerTypeBaseData.DMTYPKEY != value) {
				_distanceMarkerTypeBaseData.SetDirty("DMTYPKEY");
				changed = true;
				IsValid = false;
				IsLoaded = false;
				valuePathChanged = true;

			}
			
			if (Component.IsEmptyValue(value)) {
				_distanceMarkerTypeBaseData.SetNull("DMTYPKEY");
				_distanceMarkerTypeBaseData.DMTYPKEY = NullDefault.IntDefault;
			} else {
				_distanceMarkerTypeBaseData.SetNotNull("DMTYPKEY");
				_distanceMarkerTypeBaseData.DMTYPKEY = value;
			}
			
			if ( valuePathChanged ) {
				NotifyParent();
			}
			
			if (changed) {
				InternalOnPropertyChanged("DMTYPKEY", _distanceMarkerTypeBaseData.DMTYPKEY);
			}
		}
	}
	
	
	
	public virtual IRoadwayType RoadwayType {
		get {
			if (CanAutoLoad("RWTYPEKEY"))
			{
				LoadByKey();
			}
			Result result = null;
			IComponent obj = null;



			if (_distanceMarkerTypeBaseData.RWTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
			{
			   _distanceMarkerTypeBaseData.RWTYPEKEY = 1;
			   _distanceMarkerTypeBaseData.SetNotNull("RWTYPEKEY");
			}

			result = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", ref obj, true);

			if ( result[0].Code == 30L )
			{
				((IRoadwayTypeBase)obj).RoadwayTypeKey = _distanceMarkerTypeBaseData.RWTYPEKEY;
			}
			else if ( obj != null)
			{
				_distanceMarkerTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)obj).RoadwayTypeKey;
				InternalOnPropertyChanged("RWTYPEKEY", _distanceMarkerTypeBaseData.RWTYPEKEY);
			}
			
			return (IRoadwayType)obj;
		}
		
		set {
			if (CanAutoLoad("RWTYPEKEY"))
			{
				LoadByKey();
			}    	 		    	    	    	    	        
			bool changed = false;

			if((value == null && _distanceMarkerTypeBaseData.RWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
				(value != null && _distanceMarkerTypeBaseData.RWTYPEKEY != ((IRoadwayTypeBase)value).RoadwayTypeKey)) {
				_distanceMarkerTypeBaseData.SetDirty("RWTYPEKEY");
				changed = true;
				IsValid = false;

				if (Component.IsEmptyValue(value)) {
					DistMarkTypeKey = NullDefault.IntDefault;
									}
			}
			
			if (value == null || ((IRoadwayTypeBase)value).RoadwayTypeKey == 0) {
				RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType");
				_distanceMarkerTypeBaseData.RWTYPEKEY = 1;
			}
			else {
				SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", value);
				_distanceMarkerTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)value).RoadwayTypeKey;
			}
			
			_distanceMarkerTypeBaseData.SetNotNull("RWTYPEKEY");
			
			if (changed) {
				InternalOnPropertyChanged("RWTYPEKEY", _distanceMarkerTypeBaseData.RWTYPEKEY);
			}
		}
	}
	
	public virtual string UnitOfMeasure {
		get {
			if (CanAutoLoad("UOM"))
			{
				LoadByKey();
			}
			return _distanceMarkerTypeBaseData.UOM;
		}
		
		set {
			if (CanAutoLoad("UOM"))
			{
				LoadByKey();
			}    	 		    	    	    	    	        
			bool changed = false;

			if (_distanceMarkerTypeBaseData.UOM != value) {
				_distanceMarkerTypeBaseData.SetDirty("UOM");
				changed = true;
			}
			
			if (Component.IsEmptyValue(value)) {
				_distanceMarkerTypeBaseData.SetNull("UOM");
				_distanceMarkerTypeBaseData.UOM = NullDefault.StringDefault;
			} else {
				_distanceMarkerTypeBaseData.SetNotNull("UOM");
				_distanceMarkerTypeBaseData.UOM = value;
			}
			
			if (changed) {
				InternalOnPropertyChanged("UOM", _distanceMarkerTypeBaseData.UOM);
			}
		}
	}
	
	
	public override string SystemLicense {
		get {
			return "Asset Roadway";
		}
	}
	
	[ClientVisibility(ClientVisibility.VisibilityLevel.DataOnly)]
	public override IComponentData UnderlyingDataStore {
		get {
			return _distanceMarkerTypeBaseData;
		}
	}
	#endregion
	#region Component methods
	
	protected override Result CheckAllRequired() {
		Result result = Result.Success;
		
		result = base.CheckAllRequired();
		
		//- Examines each column from this table and calls IsNull() on them.  
		if (this.IsNull("DMCODE")) {
			result = result.Add(new Result(4066000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "Code", "DistanceMarkerType")));
		}
		
		if (this.IsNull("DMTYPKEY") && ComponentStatus != ComponentProcessStatus.Creating) {
			result = result.Add(new Result(4066001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "DistMarkTypeKey", "DistanceMarkerType")));
		}
		
		
		return result;
	}
	
	
	protected override Result CheckChildrenInDatabase() {
		Result result = Result.Success;
		Result childResult = Result.Success;

		result = base.CheckChildrenInDatabase();

		{
			if (this.RoadwayType != null) {
				childResult = ((IComponent)RoadwayType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4066002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "RoadwayType")));
					result = result.Add(childResult);
				}
				else if (this.IsDirty("RWTYPEKEY") && !(((IComponent)RoadwayType)).IsEffective && ((IReadOnlyComponent)RoadwayType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "RoadwayType")));
				}
				else
				{ 
					RoadwayType = this.RoadwayType; 
				} 
			}
		}		

		return result;
	}
	
	
	
	public override object GetDataValue(string name) {
		object value = null; //Hide the warning...

		switch (name.ToUpper()) {
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.ADDBY;
				break;
			
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.ADDDTTM;
				break;
			
			case "DMCODE":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.DMCODE;
				break;
			
			case "DMDESC":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.DMDESC;
				break;
			
			case "DMTYPKEY":
				value = _distanceMarkerTypeBaseData.DMTYPKEY;
				break;
			
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.MODBY;
				break;
			
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.MODDTTM;
				break;
			
			case "RWTYPEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.RWTYPEKEY;
				break;
			
			case "UOM":
				if (CanAutoLoad(name)) LoadByKey();
				value = _distanceMarkerTypeBaseData.UOM;
				break;
			
			default:
				value = base.GetDataValue(name);
				break;
		}

		return value;
	}
	
	
	
	public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
		Result result = Result.Success;
		
		//If this relation is not already in the Relations collection, add it:
		if (oFKRelationships.ContainsKey("FK_RWDMDF_1") == false)
		{
			CRelation newFKRel = new CRelation();
			newFKRel.Name = "FK_RWDMDF_";
			newFKRel.FromProdFamAndTable = "AssetManagement.Roadway.RWDMDF";
			newFKRel.FromKey = "RWTYPEKEY";
			newFKRel.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
			newFKRel.ToKey = "RWKEY";
			newFKRel.CommonID = "FK_RWDMDF_";
			oFKRelationships.Add("FK_RWDMDF_1",newFKRel);
		}
		return result;
	}
	
	
	public static Result GetSchemaTable(out SchemaTable oTable) {
		Result result = Result.Success;
		
		if (m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "RWDMDF";
					oTable.Owner = "AssetManagement_Roadway";
					oTable.CommonID = "DistanceMarkerType";
					oTable.ProductFamily = "AssetManagement.Roadway";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.Roadway.DistanceMarkerType";
					oTable.TableType = TableType.Standard;
					
					SchemaColumn newCol = null;
					
					newCol = new SchemaColumn();
					newCol.Name = "ADDBY";
					newCol.CommonID = "AddedBy";
					newCol.DataType = "V";
					newCol.ParentObject = oTable;
					newCol.Length = (short)30;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "ADDDTTM";
					newCol.CommonID = "AddedDateTime";
					newCol.DataType = "T";
					newCol.ParentObject = oTable;
					newCol.Length = (short)0;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "GETDATE()";
					newCol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "DMCODE";
					newCol.CommonID = "Code";
					newCol.DataType = "V";
					newCol.ParentObject = oTable;
					newCol.Length = (short)10;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					newCol.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("Code");
					oTable.Columns.Add("DMCODE", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "DMDESC";
					newCol.CommonID = "Description";
					newCol.DataType = "V";
					newCol.ParentObject = oTable;
					newCol.Length = (short)300;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					oTable.Columns.Add("DMDESC", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "DMTYPKEY";
					newCol.CommonID = "DistMarkTypeKey";
					newCol.DataType = "I";
					newCol.ParentObject = oTable;
					newCol.Length = (short)0;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					newCol.Key = "PRIMARY";
					newCol.RefTable = "ZEQ_RWDMDF";
					oTable.PrimaryKeyColl.Add("DMTYPKEY");
					oTable.Columns.Add("DMTYPKEY", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "MODBY";
					newCol.CommonID = "LastModifiedBy";
					newCol.DataType = "V";
					newCol.ParentObject = oTable;
					newCol.Length = (short)30;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "MODDTTM";
					newCol.CommonID = "LastModifiedDateTime";
					newCol.DataType = "T";
					newCol.ParentObject = oTable;
					newCol.Length = (short)0;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "RWTYPEKEY";
					newCol.CommonID = "RoadwayType";
					newCol.DataType = "I";
					newCol.ParentObject = oTable;
					newCol.Length = (short)0;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "1";
					newCol.HasCheckConstraint = false;
					newCol.FKey = "AssetManagement.Roadway.RWDEFN";
					newCol.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
					newCol.FKeyColName = "RWKEY";
					newCol.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("RoadwayType");
					oTable.Columns.Add("RWTYPEKEY", newCol);
					
					newCol = new SchemaColumn();
					newCol.Name = "UOM";
					newCol.CommonID = "UnitOfMeasure";
					newCol.DataType = "V";
					newCol.ParentObject = oTable;
					newCol.Length = (short)20;
					newCol.UseSearchOrder = (short)0;
					newCol.ShowSearchOrder = (short)0;
					newCol.DefaultValue = "";
					newCol.HasCheckConstraint = false;
					oTable.Columns.Add("UOM", newCol);

					// Save the constructed schema object in the static member variable cache
					m_SchemaTable = oTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return result;
	}
	
	public static string GetTableNameOfChildCollection(string sFKCommonID) {
		return null;
	}
	
	protected override Result GetTheSchemaTable(out SchemaTable oTable) {
		Result result = Result.Success;
		oTable = null;
		
		result = DistanceMarkerTypeBase.GetSchemaTable(out oTable);
		
		if( result.IsSuccess == true )
			result = base.AppendParentClassColumnsToSchema( ref oTable );

		return result;
	}
	
	
	public override Result SetDataValue(string name, object value) {
		Result result = Result.Success;
		string canonicalizedPropertyName = name.ToUpper();
		switch (canonicalizedPropertyName) {
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is string) {
					if ((string)value != _distanceMarkerTypeBaseData.ADDBY) {
						_distanceMarkerTypeBaseData.SetDirty("ADDBY");
						_distanceMarkerTypeBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _distanceMarkerTypeBaseData.ADDBY);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("ADDBY");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("ADDBY");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is DateTime) {
					if ((DateTime)value != _distanceMarkerTypeBaseData.ADDDTTM) {
						_distanceMarkerTypeBaseData.SetDirty("ADDDTTM");
						_distanceMarkerTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _distanceMarkerTypeBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("ADDDTTM");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("ADDDTTM");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			
			case "DMCODE":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is string) {
					if ((string)value != _distanceMarkerTypeBaseData.DMCODE) {
						_distanceMarkerTypeBaseData.SetDirty("DMCODE");
						IsValid = false;

						_distanceMarkerTypeBaseData.DMCODE = (string)value;
						InternalOnPropertyChanged("DMCODE", _distanceMarkerTypeBaseData.DMCODE);
				
						if (Component.IsEmptyValue(value)) {
							SetDataValue("DMTYPKEY", NullDefault.IntDefault);
						}

					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("DMCODE");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("DMCODE");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "DMDESC":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is string) {
					if ((string)value != _distanceMarkerTypeBaseData.DMDESC) {
						_distanceMarkerTypeBaseData.SetDirty("DMDESC");
						_distanceMarkerTypeBaseData.DMDESC = (string)value;
						InternalOnPropertyChanged("DMDESC", _distanceMarkerTypeBaseData.DMDESC);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("DMDESC");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("DMDESC");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "DMTYPKEY":
				if (value is int) {
					if ((int)value != _distanceMarkerTypeBaseData.DMTYPKEY) {
						_distanceMarkerTypeBaseData.SetDirty("DMTYPKEY");
						IsValid = false;
						IsLoaded = false;
						_distanceMarkerTypeBaseData.DMTYPKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("DMTYPKEY", _distanceMarkerTypeBaseData.DMTYPKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("DMTYPKEY");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("DMTYPKEY");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is string) {
					if ((string)value != _distanceMarkerTypeBaseData.MODBY) {
						_distanceMarkerTypeBaseData.SetDirty("MODBY");
						_distanceMarkerTypeBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _distanceMarkerTypeBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("MODBY");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("MODBY");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is DateTime) {
					if ((DateTime)value != _distanceMarkerTypeBaseData.MODDTTM) {
						_distanceMarkerTypeBaseData.SetDirty("MODDTTM");
						_distanceMarkerTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _distanceMarkerTypeBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("MODDTTM");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("MODDTTM");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			
			case "RWTYPEKEY":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is int) {
					if ((int)value != _distanceMarkerTypeBaseData.RWTYPEKEY) {
						_distanceMarkerTypeBaseData.SetDirty("RWTYPEKEY");
						IsValid = false;

						_distanceMarkerTypeBaseData.RWTYPEKEY = (int)value;
						InternalOnPropertyChanged("RWTYPEKEY", _distanceMarkerTypeBaseData.RWTYPEKEY);
				
						if (Component.IsEmptyValue(value)) {
							SetDataValue("DMTYPKEY", NullDefault.IntDefault);
						}

					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("RWTYPEKEY");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("RWTYPEKEY");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			
			case "UOM":
				if (CanAutoLoad(name)) LoadByKey();

				if (value is string) {
					if ((string)value != _distanceMarkerTypeBaseData.UOM) {
						_distanceMarkerTypeBaseData.SetDirty("UOM");
						_distanceMarkerTypeBaseData.UOM = (string)value;
						InternalOnPropertyChanged("UOM", _distanceMarkerTypeBaseData.UOM);
					}
					if (Component.IsEmptyValue(value)) {
						_distanceMarkerTypeBaseData.SetNull("UOM");
					}
					else {
						_distanceMarkerTypeBaseData.SetNotNull("UOM");
					}
				}
				else {
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		
		return result;
	}
	
	
	
	public override void SetDefaultValues() {
		_distanceMarkerTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		_distanceMarkerTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_distanceMarkerTypeBaseData.DMCODE = Welririx.Core.Business.NullDefault.StringDefault;
		_distanceMarkerTypeBaseData.DMDESC = Welririx.Core.Business.NullDefault.StringDefault;
		_distanceMarkerTypeBaseData.DMTYPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_distanceMarkerTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		_distanceMarkerTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_distanceMarkerTypeBaseData.RWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_distanceMarkerTypeBaseData.UOM = Welririx.Core.Business.NullDefault.StringDefault;
		base.SetDefaultValues();
	}
	
	#endregion

	#region Data Holder Class
	/// <summary>
	/// DistanceMarkerTypeBaseData is the data side of the DistanceMarkerTypeBase component, which corresponds to a record in table RWDMDF.
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class DistanceMarkerTypeBaseData : ComponentData<DistanceMarkerTypeBaseData> {
		public string ADDBY;
		public DateTime ADDDTTM;
		public string DMCODE;
		public string DMDESC;
		public int DMTYPKEY;
		public string MODBY;
		public DateTime MODDTTM;
		public int RWTYPEKEY;
		public string UOM;

		//This constructor passes the count of the number of columns to the base when a new data object is created
		public DistanceMarkerTypeBaseData() : base(9) {
		}
	
		//Fast string-based index into any column
		public override int GetColumnIndex(string name) {
			int index = -1;
			switch (name.ToUpper()) {
				case "ADDBY":
					index = 0;
					break;
				
				case "ADDDTTM":
					index = 1;
					break;
				
				case "DMCODE":
					index = 2;
					break;
				
				case "DMDESC":
					index = 3;
					break;
				
				case "DMTYPKEY":
					index = 4;
					break;
				
				case "MODBY":
					index = 5;
					break;
				
				case "MODDTTM":
					index = 6;
					break;
				
				case "RWTYPEKEY":
					index = 7;
					break;
				
				case "UOM":
					index = 8;
					break;
			}
			return index;
		}
		
		protected override void Copy(DistanceMarkerTypeBaseData from, DistanceMarkerTypeBaseData to) {
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.DMCODE = from.DMCODE;
			to.DMDESC = from.DMDESC;
			to.DMTYPKEY = from.DMTYPKEY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.RWTYPEKEY = from.RWTYPEKEY;
			to.UOM = from.UOM;
		}
	}
	#endregion
}


}
