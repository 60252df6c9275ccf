using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.Roadway
{
  /// <summary>
  /// Business class that inherits from <c>Welririx.Core.Business.Component</c> 
  /// and holds a roadway element type record (table RWELMDF).
  /// </summary>
  [Serializable, GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ElementTypeBase : Welririx.Core.Business.Component, Welririx.AssetManagement.Roadway.IElementTypeBase
  {
    public ElementTypeBase() : base()
    {
      m_sTableName = "RWELMDF";      
      KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
      
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ELMCODE"));
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
      SetDefaultValues();
    }

    public ElementTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "RWELMDF";      
      KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
      
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ELMCODE"));
      IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
      SetDefaultValues();
    }
    
    #region AttachmentMethod

    public virtual string AttachmentMethod
    {
      get 
      {
        if (CanAutoLoad("ATTMETHD"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.ATTMETHD;
      }
      
      set 
      {
        if (CanAutoLoad("ATTMETHD"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.ATTMETHD != value)
        {
          _elementTypeBaseData.SetDirty("ATTMETHD");
          doEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("ATTMETHD");
          _elementTypeBaseData.ATTMETHD = NullDefault.StringDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("ATTMETHD");
          _elementTypeBaseData.ATTMETHD = value;
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("ATTMETHD", _elementTypeBaseData.ATTMETHD);
        }
      }
    }
    
    #endregion
    
    #region Code

    public virtual string Code
    {
      get 
      {
        if (CanAutoLoad("ELMCODE"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.ELMCODE;
      }
      
      set 
      {
        if (CanAutoLoad("ELMCODE"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.ELMCODE != value)
        {
          _elementTypeBaseData.SetDirty("ELMCODE");
          doEvent = true;
          IsValid = false;
      
          if (IsEmptyValue(value))
          {
            ElementKey = NullDefault.IntDefault;
          }
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("ELMCODE");
          _elementTypeBaseData.ELMCODE = NullDefault.StringDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("ELMCODE");
          _elementTypeBaseData.ELMCODE = value;
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("ELMCODE", _elementTypeBaseData.ELMCODE);
        }
      }
    }
    
    #endregion
    
    #region Description

    public virtual string Description
    {
      get 
      {
        if (CanAutoLoad("ELMDESC"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.ELMDESC;
      }
      
      set 
      {
        if (CanAutoLoad("ELMDESC"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.ELMDESC != value)
        {
          _elementTypeBaseData.SetDirty("ELMDESC");
          doEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("ELMDESC");
          _elementTypeBaseData.ELMDESC = NullDefault.StringDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("ELMDESC");
          _elementTypeBaseData.ELMDESC = value;
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("ELMDESC", _elementTypeBaseData.ELMDESC);
        }
      }
    }
    
    #endregion
    
    #region DetailPage

    public virtual string DetailPage
    {
      get 
      {
        if (CanAutoLoad("DETAILPG"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.DETAILPG;
      }
      
      set 
      {
        if (CanAutoLoad("DETAILPG"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.DETAILPG != value)
        {
          _elementTypeBaseData.SetDirty("DETAILPG");
          doEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("DETAILPG");
          _elementTypeBaseData.DETAILPG = NullDefault.StringDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("DETAILPG");
          _elementTypeBaseData.DETAILPG = value;
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("DETAILPG", _elementTypeBaseData.DETAILPG);
        }
      }
    }
    
    #endregion

    #region ElementKey

    public virtual int ElementKey
    {
      get 
      {
        return _elementTypeBaseData.ELMKEY;
      }
      
      set 
      {
        bool doParentEvent = false;
        bool doEvent = false;
        if (_elementTypeBaseData.ELMKEY != value)
        {
          _elementTypeBaseData.SetDirty("ELMKEY");
          doEvent = true;
          IsValid = false;
          IsLoaded = false;
          doParentEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("ELMKEY");
          _elementTypeBaseData.ELMKEY = NullDefault.IntDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("ELMKEY");
          _elementTypeBaseData.ELMKEY = value;
        }
        
        if (doParentEvent)
        {
          NotifyParent();
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("ELMKEY", _elementTypeBaseData.ELMKEY);
        }
      }
    }
    
    #endregion
    
    #region IsValueRequired

    public virtual bool IsValueRequired
    {
      get 
      {
        if (CanAutoLoad("VALREQFLAG"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.VALREQFLAG == "Y";
      }
      
      set 
      {
        if (CanAutoLoad("VALREQFLAG"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.VALREQFLAG != (value ? "Y":"N"))
        {
          _elementTypeBaseData.SetDirty("VALREQFLAG");
          doEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("VALREQFLAG");
          _elementTypeBaseData.VALREQFLAG = "N";
        }
        else
        {
          _elementTypeBaseData.SetNotNull("VALREQFLAG");
          _elementTypeBaseData.VALREQFLAG = value ? "Y":"N";
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("VALREQFLAG", _elementTypeBaseData.VALREQFLAG);
        }
      }
    }
    
    #endregion

    #region RightOfWayPosition

    public virtual string RightOfWayPosition
    {
      get 
      {
        if (CanAutoLoad("ROWP"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.ROWP;
      }
      
      set 
      {
        if (CanAutoLoad("ROWP"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.ROWP != value)
        {
          _elementTypeBaseData.SetDirty("ROWP");
          doEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("ROWP");
          _elementTypeBaseData.ROWP = NullDefault.StringDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("ROWP");
          _elementTypeBaseData.ROWP = value;
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("ROWP", _elementTypeBaseData.ROWP);
        }
      }
    }
    
    #endregion
    
    #region RoadwayType

    public virtual Welririx.AssetManagement.Roadway.IRoadwayType RoadwayType
    {
      get 
      {
        if (CanAutoLoad("RWTYPEKEY"))
        {
          LoadByKey();
        }
        
        Result result = null;
        IComponent symbol = null; 

        if (_elementTypeBaseData.RWTYPEKEY == NullDefault.IntDefault)
        {
          _elementTypeBaseData.RWTYPEKEY = 1;
          _elementTypeBaseData.SetNotNull("RWTYPEKEY");          
        }

        result = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", ref symbol, true);
        if (result[0].Code == 30L) // Just becoming loaded
        {
          ((IRoadwayTypeBase)(IRoadwayType)symbol).RoadwayTypeKey = _elementTypeBaseData.RWTYPEKEY;
        }
        else
        {
          if (symbol != null) // Another component exists that had already been retrieved
          {
            _elementTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)(IRoadwayType)symbol).RoadwayTypeKey;
            InternalOnPropertyChanged("RWTYPEKEY", _elementTypeBaseData.RWTYPEKEY);
          }
        }
         
        return (IRoadwayType)symbol;
      }
      
      set 
      {
        if (CanAutoLoad("RWTYPEKEY"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if ((value == null && _elementTypeBaseData.RWTYPEKEY != NullDefault.IntDefault) || 
            (value != null && _elementTypeBaseData.RWTYPEKEY != ((IRoadwayTypeBase)value).RoadwayTypeKey))
        {
          _elementTypeBaseData.SetDirty("RWTYPEKEY");
	        doEvent = true;
          IsValid = false;
      
          if (IsEmptyValue(value))
          {
            ElementKey = NullDefault.IntDefault;
          }
        }

        if (value == null || ((IRoadwayTypeBase)value).RoadwayTypeKey == 0)
        {          
          RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType");
          _elementTypeBaseData.RWTYPEKEY = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", (IComponent)value);
          _elementTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)value).RoadwayTypeKey;
        }
        
        _elementTypeBaseData.SetNotNull("RWTYPEKEY");
        
        if (doEvent)
        {
          InternalOnPropertyChanged("RWTYPEKEY", _elementTypeBaseData.RWTYPEKEY);
        }
      }
    }
    
    #endregion
    
    #region ValidationList

    public virtual int ValidationList
    {
      get 
      {
        if (CanAutoLoad("VALIDATIONLST"))
        {
          LoadByKey();
        }
        return _elementTypeBaseData.VALIDATIONLST;
      }
      
      set 
      {
        if (CanAutoLoad("VALIDATIONLST"))
        {
          LoadByKey();
        }
        bool doEvent = false;
        if (_elementTypeBaseData.VALIDATIONLST != value)
        {
          _elementTypeBaseData.SetDirty("VALIDATIONLST");
          doEvent = true;
        }

        if (IsEmptyValue(value))
        {
          _elementTypeBaseData.SetNull("VALIDATIONLST");
          _elementTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
        }
        else
        {
          _elementTypeBaseData.SetNotNull("VALIDATIONLST");
          _elementTypeBaseData.VALIDATIONLST = value;
        }
        
        if (doEvent)
        {
          InternalOnPropertyChanged("VALIDATIONLST", _elementTypeBaseData.VALIDATIONLST);
        }
      }
    }
    
    #endregion

    public override String SystemLicense 
    {
      get { return "Asset Roadway"; }
    }
    
    /// <summary>
    /// Returns reference to DataItem object
    /// for this component.
    /// </summary>
    /// <returns>object reference</returns>
    [ClientVisibility(ClientVisibility.VisibilityLevel.CodeGenerator)]
    public override IComponentData UnderlyingDataStore 
    { 
      get 
      {
        return _elementTypeBaseData;
      }
    }
    
    ///<summary>
    /// Check if all required fields are loaded
    ///</summary>
    protected override Welririx.Core.Result CheckAllRequired() 
    {
      Result result = Result.Success;
      
      result = base.CheckAllRequired();

      if (IsNull("ELMCODE"))
      {
        result = result.Add(new Welririx.Core.Result(1754000L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", "Code", "ElementType")));
      }
      
      if (IsNull("ELMKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New)
      {
        result = result.Add(new Welririx.Core.Result(1754001L, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", "ElementKey", "ElementType")));
      }
      
      
      return result;
    }

    /// <summary>
    /// Check if any referenced objects are in the database.
    /// </summary>
    protected override Welririx.Core.Result CheckChildrenInDatabase() 
    {
      Result result = Result.Success;
      Result childResult = Result.Success;
      
      result = base.CheckChildrenInDatabase();
      
      // Check RoadwayType to ensure it's been added to the database.
      if (RoadwayType != null)
	  {
        childResult = ((IComponent)RoadwayType).CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Welririx.Core.Result(1754002L, Welririx.Core.ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "RoadwayType")));
          result = result.Add(childResult);
        }
        else if (IsDirty("RWTYPEKEY") && !((IComponent)RoadwayType).IsEffective && ((IReadOnlyComponent)RoadwayType).IsLoaded)
        {
          result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "RoadwayType")));
        }
        else
        {
          RoadwayType = RoadwayType;
        }
      }
      
      return result;
    }
    
    /// <summary>
    /// Retrieves attribute values of data item by name
    /// </summary>
    /// <param name="name">column name of attribute to get value</param>
    /// <returns>attribute value</returns>
    public override object GetDataValue(string name)
    {
      object value = null;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.ADDDTTM;
          break;
        case "ATTMETHD":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.ATTMETHD;
          break;
        case "DETAILPG":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.DETAILPG;
          break;
        case "ELMCODE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.ELMCODE;
          break;
        case "ELMDESC":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.ELMDESC;
          break;
        case "ELMKEY":
          value = _elementTypeBaseData.ELMKEY;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.MODDTTM;
          break;
        case "ROWP":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.ROWP;
          break;
        case "RWTYPEKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.RWTYPEKEY;
          break;
        case "VALIDATIONLST":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.VALIDATIONLST;
          break;
        case "VALREQFLAG":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _elementTypeBaseData.VALREQFLAG;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      } 

      return value;
    }
    
    /// <summary>
    /// Static method to return collection of component FK relationships.
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      
      if (!oFKRelationships.ContainsKey("FK_RWELMDF_1"))
      {
        CRelation aRel = new CRelation();
        aRel.Name = "FK_RWELMDF_";
        aRel.FromProdFamAndTable = "AssetManagement.Roadway.RWELMDF";
        aRel.FromKey = "RWTYPEKEY";
        aRel.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
        aRel.ToKey = "RWKEY";
        aRel.CommonID = "RWTypeKey";
        oFKRelationships.Add("FK_RWELMDF_1", aRel);
      }
      
      return result;
    }
    
    /// <summary>
    /// Static method to return table schema info.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();

            oTable.Name = "RWELMDF";
            oTable.Owner = "AssetManagement_Roadway";
            oTable.CommonID = "ElementType";
            oTable.ProductFamily = "AssetManagement.Roadway";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.AssetManagement.Roadway.ElementType";
            oTable.TableType = TableType.Table;

            SchemaColumn colADDBY = new SchemaColumn();
            colADDBY.Name = "ADDBY";
            colADDBY.CommonID = "AddedBy";
            colADDBY.DataType = "V";
            colADDBY.ParentObject = oTable;
            colADDBY.Length = 30;
            colADDBY.UseSearchOrder = 0;
            colADDBY.ShowSearchOrder = 0;
            colADDBY.DefaultValue = @"";
            colADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", colADDBY);
            SchemaColumn colADDDTTM = new SchemaColumn();
            colADDDTTM.Name = "ADDDTTM";
            colADDDTTM.CommonID = "AddedDateTime";
            colADDDTTM.DataType = "T";
            colADDDTTM.ParentObject = oTable;
            colADDDTTM.Length = 0;
            colADDDTTM.UseSearchOrder = 0;
            colADDDTTM.ShowSearchOrder = 0;
            colADDDTTM.DefaultValue = @"GETDATE()";
            colADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", colADDDTTM);
            SchemaColumn colATTMETHD = new SchemaColumn();
            colATTMETHD.Name = "ATTMETHD";
            colATTMETHD.CommonID = "AttachmentMethod";
            colATTMETHD.DataType = "V";
            colATTMETHD.ParentObject = oTable;
            colATTMETHD.Length = 1;
            colATTMETHD.UseSearchOrder = 0;
            colATTMETHD.ShowSearchOrder = 0;
            colATTMETHD.DefaultValue = @"";
            colATTMETHD.HasCheckConstraint = false;
            oTable.Columns.Add("ATTMETHD", colATTMETHD);
            SchemaColumn colELMCODE = new SchemaColumn();
            colELMCODE.Name = "ELMCODE";
            colELMCODE.CommonID = "Code";
            colELMCODE.DataType = "V";
            colELMCODE.ParentObject = oTable;
            colELMCODE.Length = 10;
            colELMCODE.UseSearchOrder = 1;
            colELMCODE.ShowSearchOrder = 1;
            colELMCODE.DefaultValue = @"";
            colELMCODE.HasCheckConstraint = false;
            colELMCODE.Key = "UNIQUE";

                oTable.UniqueConstraintColl.Add("Code");
            oTable.Columns.Add("ELMCODE", colELMCODE);
            SchemaColumn colELMDESC = new SchemaColumn();
            colELMDESC.Name = "ELMDESC";
            colELMDESC.CommonID = "Description";
            colELMDESC.DataType = "V";
            colELMDESC.ParentObject = oTable;
            colELMDESC.Length = 300;
            colELMDESC.UseSearchOrder = 2;
            colELMDESC.ShowSearchOrder = 2;
            colELMDESC.DefaultValue = @"";
            colELMDESC.HasCheckConstraint = false;
            oTable.Columns.Add("ELMDESC", colELMDESC);
            SchemaColumn colDETAILPG = new SchemaColumn();
            colDETAILPG.Name = "DETAILPG";
            colDETAILPG.CommonID = "DetailPage";
            colDETAILPG.DataType = "V";
            colDETAILPG.ParentObject = oTable;
            colDETAILPG.Length = 100;
            colDETAILPG.UseSearchOrder = 0;
            colDETAILPG.ShowSearchOrder = 0;
            colDETAILPG.DefaultValue = @"";
            colDETAILPG.HasCheckConstraint = false;
            oTable.Columns.Add("DETAILPG", colDETAILPG);
            SchemaColumn colELMKEY = new SchemaColumn();
            colELMKEY.Name = "ELMKEY";
            colELMKEY.CommonID = "ElementKey";
            colELMKEY.DataType = "I";
            colELMKEY.ParentObject = oTable;
            colELMKEY.Length = 0;
            colELMKEY.UseSearchOrder = 0;
            colELMKEY.ShowSearchOrder = 0;
            colELMKEY.DefaultValue = @"";
            colELMKEY.HasCheckConstraint = false;
            colELMKEY.Key = "PRIMARY";
            colELMKEY.RefTable = "ZEQ_RWELMDF";

                oTable.PrimaryKeyColl.Add("ELMKEY");
            oTable.Columns.Add("ELMKEY", colELMKEY);
            SchemaColumn colVALREQFLAG = new SchemaColumn();
            colVALREQFLAG.Name = "VALREQFLAG";
            colVALREQFLAG.CommonID = "IsValueRequired";
            colVALREQFLAG.DataType = "V";
            colVALREQFLAG.ParentObject = oTable;
            colVALREQFLAG.Length = 1;
            colVALREQFLAG.UseSearchOrder = 0;
            colVALREQFLAG.ShowSearchOrder = 0;
            colVALREQFLAG.DefaultValue = @"";
            colVALREQFLAG.HasCheckConstraint = true;
            oTable.Columns.Add("VALREQFLAG", colVALREQFLAG);
            SchemaColumn colMODBY = new SchemaColumn();
            colMODBY.Name = "MODBY";
            colMODBY.CommonID = "LastModifiedBy";
            colMODBY.DataType = "V";
            colMODBY.ParentObject = oTable;
            colMODBY.Length = 30;
            colMODBY.UseSearchOrder = 0;
            colMODBY.ShowSearchOrder = 0;
            colMODBY.DefaultValue = @"";
            colMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", colMODBY);
            SchemaColumn colMODDTTM = new SchemaColumn();
            colMODDTTM.Name = "MODDTTM";
            colMODDTTM.CommonID = "LastModifiedDateTime";
            colMODDTTM.DataType = "T";
            colMODDTTM.ParentObject = oTable;
            colMODDTTM.Length = 0;
            colMODDTTM.UseSearchOrder = 0;
            colMODDTTM.ShowSearchOrder = 0;
            colMODDTTM.DefaultValue = @"";
            colMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", colMODDTTM);
            SchemaColumn colROWP = new SchemaColumn();
            colROWP.Name = "ROWP";
            colROWP.CommonID = "RightOfWayPosition";
            colROWP.DataType = "V";
            colROWP.ParentObject = oTable;
            colROWP.Length = 1;
            colROWP.UseSearchOrder = 0;
            colROWP.ShowSearchOrder = 0;
            colROWP.DefaultValue = @"";
            colROWP.HasCheckConstraint = false;
            oTable.Columns.Add("ROWP", colROWP);
            SchemaColumn colRWTYPEKEY = new SchemaColumn();
            colRWTYPEKEY.Name = "RWTYPEKEY";
            colRWTYPEKEY.CommonID = "RoadwayType";
            colRWTYPEKEY.DataType = "I";
            colRWTYPEKEY.ParentObject = oTable;
            colRWTYPEKEY.Length = 0;
            colRWTYPEKEY.UseSearchOrder = 0;
            colRWTYPEKEY.ShowSearchOrder = 0;
            colRWTYPEKEY.DefaultValue = @"1";
            colRWTYPEKEY.HasCheckConstraint = false;
            colRWTYPEKEY.FKey = "AssetManagement.Roadway.RWDEFN";
            colRWTYPEKEY.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
            colRWTYPEKEY.FKeyColName = "RWKEY";
            colRWTYPEKEY.Key = "UNIQUE";

                oTable.UniqueConstraintColl.Add("RoadwayType");
            oTable.Columns.Add("RWTYPEKEY", colRWTYPEKEY);
            SchemaColumn colVALIDATIONLST = new SchemaColumn();
            colVALIDATIONLST.Name = "VALIDATIONLST";
            colVALIDATIONLST.CommonID = "ValidationList";
            colVALIDATIONLST.DataType = "I";
            colVALIDATIONLST.ParentObject = oTable;
            colVALIDATIONLST.Length = 0;
            colVALIDATIONLST.UseSearchOrder = 0;
            colVALIDATIONLST.ShowSearchOrder = 0;
            colVALIDATIONLST.DefaultValue = @"";
            colVALIDATIONLST.HasCheckConstraint = false;
            oTable.Columns.Add("VALIDATIONLST", colVALIDATIONLST);

            m_SchemaTable = oTable;
          }
        }
      }

      oTable = m_SchemaTable;

      return result;
    }
    
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      string sTableName = null;
      return sTableName;
    }
    
    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess) { result = AppendParentClassColumnsToSchema(ref oTable); }
      
      return result;
    }
    
    /// <summary>
    /// Sets attribute value of data item by name
    /// </summary>
    /// <param name="name">column name of attribute to set value</param>
    /// <param name="value">value object</param>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.ADDBY)
            {
              _elementTypeBaseData.SetDirty("ADDBY");
              _elementTypeBaseData.ADDBY = (String)value;
              InternalOnPropertyChanged("ADDBY", _elementTypeBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ADDBY");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ADDBY");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is DateTime)
          {
            if ((DateTime)value != _elementTypeBaseData.ADDDTTM)
            {
              _elementTypeBaseData.SetDirty("ADDDTTM");
              _elementTypeBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _elementTypeBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ADDDTTM");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          
          break;
        case "ATTMETHD":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.ATTMETHD)
            {
              _elementTypeBaseData.SetDirty("ATTMETHD");
              _elementTypeBaseData.ATTMETHD = (String)value;
              InternalOnPropertyChanged("ATTMETHD", _elementTypeBaseData.ATTMETHD);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ATTMETHD");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ATTMETHD");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "DETAILPG":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.DETAILPG)
            {
              _elementTypeBaseData.SetDirty("DETAILPG");
              _elementTypeBaseData.DETAILPG = (String)value;
              InternalOnPropertyChanged("DETAILPG", _elementTypeBaseData.DETAILPG);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("DETAILPG");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("DETAILPG");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "ELMCODE":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.ELMCODE)
            {
              _elementTypeBaseData.SetDirty("ELMCODE");
              IsValid = false;
              _elementTypeBaseData.ELMCODE = (String)value;
              InternalOnPropertyChanged("ELMCODE", _elementTypeBaseData.ELMCODE);
      
              if (IsEmptyValue(value))
              {
                SetDataValue("ELMKEY", NullDefault.IntDefault);
              }
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ELMCODE");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ELMCODE");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "ELMDESC":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.ELMDESC)
            {
              _elementTypeBaseData.SetDirty("ELMDESC");
              _elementTypeBaseData.ELMDESC = (String)value;
              InternalOnPropertyChanged("ELMDESC", _elementTypeBaseData.ELMDESC);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ELMDESC");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ELMDESC");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "ELMKEY":
          if (value is Int32)
          {
            if ((Int32)value != _elementTypeBaseData.ELMKEY)
            {
              _elementTypeBaseData.SetDirty("ELMKEY");
              IsValid = false;
              IsLoaded = false;
              _elementTypeBaseData.ELMKEY = (Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("ELMKEY", _elementTypeBaseData.ELMKEY);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ELMKEY");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ELMKEY");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          
          break;
        case "MODBY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.MODBY)
            {
              _elementTypeBaseData.SetDirty("MODBY");
              _elementTypeBaseData.MODBY = (String)value;
              InternalOnPropertyChanged("MODBY", _elementTypeBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("MODBY");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("MODBY");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "MODDTTM":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is DateTime)
          {
            if ((DateTime)value != _elementTypeBaseData.MODDTTM)
            {
              _elementTypeBaseData.SetDirty("MODDTTM");
              _elementTypeBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _elementTypeBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("MODDTTM");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("MODDTTM");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          
          break;
        case "ROWP":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.ROWP)
            {
              _elementTypeBaseData.SetDirty("ROWP");
              _elementTypeBaseData.ROWP = (String)value;
              InternalOnPropertyChanged("ROWP", _elementTypeBaseData.ROWP);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("ROWP");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("ROWP");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        case "RWTYPEKEY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is Int32)
          {
            if ((Int32)value != _elementTypeBaseData.RWTYPEKEY)
            {
              _elementTypeBaseData.SetDirty("RWTYPEKEY");
              IsValid = false;
              _elementTypeBaseData.RWTYPEKEY = (Int32)value;
              InternalOnPropertyChanged("RWTYPEKEY", _elementTypeBaseData.RWTYPEKEY);
      
              if (IsEmptyValue(value))
              {
                SetDataValue("ELMKEY", NullDefault.IntDefault);
              }
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("RWTYPEKEY");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("RWTYPEKEY");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          
          break;
        case "VALIDATIONLST":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is Int32)
          {
            if ((Int32)value != _elementTypeBaseData.VALIDATIONLST)
            {
              _elementTypeBaseData.SetDirty("VALIDATIONLST");
              _elementTypeBaseData.VALIDATIONLST = (Int32)value;
              InternalOnPropertyChanged("VALIDATIONLST", _elementTypeBaseData.VALIDATIONLST);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("VALIDATIONLST");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("VALIDATIONLST");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          
          break;
        case "VALREQFLAG":
          if (CanAutoLoad(name)) { LoadByKey(); }
          
          if (value is String)
          {
            if ((String)value != _elementTypeBaseData.VALREQFLAG)
            {
              _elementTypeBaseData.SetDirty("VALREQFLAG");
              _elementTypeBaseData.VALREQFLAG = (String)value;
              InternalOnPropertyChanged("VALREQFLAG", _elementTypeBaseData.VALREQFLAG);
            }
            if (IsEmptyValue(value))
            {
              _elementTypeBaseData.SetNull("VALREQFLAG");
            }
            else
            {
              _elementTypeBaseData.SetNotNull("VALREQFLAG");
            }
            
          }
          else
          {
            result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      
      return result;
    }
    
    /// <summary>
    /// Set default values on item.
    /// </summary>
    public override void SetDefaultValues()
    {
      _elementTypeBaseData.ADDBY = NullDefault.StringDefault;
      _elementTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _elementTypeBaseData.ATTMETHD = NullDefault.StringDefault;
      _elementTypeBaseData.DETAILPG = NullDefault.StringDefault;
      _elementTypeBaseData.ELMCODE = NullDefault.StringDefault;
      _elementTypeBaseData.ELMDESC = NullDefault.StringDefault;
      _elementTypeBaseData.ELMKEY = NullDefault.IntDefault;
      _elementTypeBaseData.MODBY = NullDefault.StringDefault;
      _elementTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _elementTypeBaseData.ROWP = NullDefault.StringDefault;
      _elementTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
      _elementTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
      _elementTypeBaseData.VALREQFLAG = NullDefault.StringDefault;
      
      base.SetDefaultValues();
    }
    
    
    
    private static object m_SchemaTableSync = new object();

    /// <summary>
    /// Holds table schema information used for
    /// validations, table constraint checks, etc.
    /// </summary>
    protected static SchemaTable m_SchemaTable;
    
    private ElementTypeBaseData _elementTypeBaseData = new ElementTypeBaseData();
    
    /// <summary>
    /// Inner class that inherits from <c>Welririx.Core.Business.ComponentData</c> 
    /// used to hold attribute values.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ElementTypeBaseData : ComponentData<ElementTypeBaseData>
    {
      public ElementTypeBaseData() : base(13) { }

      public String ADDBY;
      public DateTime ADDDTTM;
      public String ATTMETHD;
      public String DETAILPG;
      public String ELMCODE;
      public String ELMDESC;
      public Int32 ELMKEY;
      public String MODBY;
      public DateTime MODDTTM;
      public String ROWP;
      public Int32 RWTYPEKEY;
      public Int32 VALIDATIONLST;
      public String VALREQFLAG;

      /// <summary>
      /// GetColumnIndex
      /// </summary>
      /// <param name="name">Column Name to be found</param>
      /// <returns>Returns Index of the Column</returns>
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
          case "ATTMETHD":
            index = 2;
            break;
          case "DETAILPG":
            index = 3;
            break;
          case "ELMCODE":
            index = 4;
            break;
          case "ELMDESC":
            index = 5;
            break;
          case "ELMKEY":
            index = 6;
            break;
          case "MODBY":
            index = 7;
            break;
          case "MODDTTM":
            index = 8;
            break;
          case "ROWP":
            index = 9;
            break;
          case "RWTYPEKEY":
            index = 10;
            break;
          case "VALIDATIONLST":
            index = 11;
            break;
          case "VALREQFLAG":
            index = 12;
            break;
        } // end of switch
        return index;
      }
      
      protected override void Copy(ElementTypeBaseData from, ElementTypeBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.ATTMETHD = from.ATTMETHD;
        to.DETAILPG = from.DETAILPG;
        to.ELMCODE = from.ELMCODE;
        to.ELMDESC = from.ELMDESC;
        to.ELMKEY = from.ELMKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.ROWP = from.ROWP;
        to.RWTYPEKEY = from.RWTYPEKEY;
        to.VALIDATIONLST = from.VALIDATIONLST;
        to.VALREQFLAG = from.VALREQFLAG;
      }
    } // end of class ElementTypeBaseData
  } // end of class ElementTypeBase
} // end of namespace
