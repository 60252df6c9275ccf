using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;



namespace Welririx.AssetManagement.Roadway
{
  [System.CodeDom.Compiler.GeneratedCode("Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
  public class MarkingCollectionBase : ComponentCollection, IMarkingCollectionBase
  {
    private MarkingBase.MarkingBaseData _markingBaseData = new MarkingBase.MarkingBaseData();

    #region Constructors
    public MarkingCollectionBase() : base()
    {
      m_sTableName = "RWMRK";

      // Add database table keys to collection
        KeyColumns.Add(new DBRef(m_sTableName,"RWMRKKEY"));

      SetDefaultValues();
    }

    public MarkingCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "RWMRK";

      // Add database table keys to collection
      KeyColumns.Add(new DBRef(m_sTableName,"RWMRKKEY"));

      SetDefaultValues();
    }
    #endregion

    #region Public getters
    
    protected override string ChildMoniker { get { return "Welririx.AssetManagement.Roadway.Marking"; } }
    #endregion

    #region Public properties
    /// <summary>
    /// Gets or sets the MarkingDefinition
    /// </summary>    
    public virtual int MarkingDefinition
    {
      get
      {
        
        if (CanAutoLoad("MRKKEY")) LoadByKey();
        return _markingBaseData.MRKKEY;
      }
      set
      {
        
        if (CanAutoLoad("MRKKEY")) LoadByKey();
        
        
        bool itemChanged = false;
        if (_markingBaseData.MRKKEY != value)
        {
          _markingBaseData.SetDirty("MRKKEY");
          itemChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _markingBaseData.SetNull("MRKKEY");
          _markingBaseData.MRKKEY = NullDefault.IntDefault;
        }
        else
        {
          _markingBaseData.SetNotNull("MRKKEY");
          _markingBaseData.MRKKEY = value;
        }
        
        if (itemChanged)
        {
          InternalOnPropertyChanged("MRKKEY", _markingBaseData.MRKKEY);
        }
      }
    }
    /// <summary>
    /// Gets or sets the RightOfWayPosition
    /// </summary>    
    public virtual int RightOfWayPosition
    {
      get
      {
        
        if (CanAutoLoad("ROWP")) LoadByKey();
        return _markingBaseData.ROWP;
      }
      set
      {
        
        if (CanAutoLoad("ROWP")) LoadByKey();
        
        
        bool itemChanged = false;
        if (_markingBaseData.ROWP != value)
        {
          _markingBaseData.SetDirty("ROWP");
          itemChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _markingBaseData.SetNull("ROWP");
          _markingBaseData.ROWP = NullDefault.IntDefault;
        }
        else
        {
          _markingBaseData.SetNotNull("ROWP");
          _markingBaseData.ROWP = value;
        }
        
        if (itemChanged)
        {
          InternalOnPropertyChanged("ROWP", _markingBaseData.ROWP);
        }
      }
    }
    /// <summary>
    /// Gets or sets the Roadway
    /// </summary>    
    public virtual int Roadway
    {
      get
      {
        
        if (CanAutoLoad("COMPKEY")) LoadByKey();
        return _markingBaseData.COMPKEY;
      }
      set
      {
        
        if (CanAutoLoad("COMPKEY")) LoadByKey();
        
        
        bool itemChanged = false;
        if (_markingBaseData.COMPKEY != value)
        {
          _markingBaseData.SetDirty("COMPKEY");
          itemChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _markingBaseData.SetNull("COMPKEY");
          _markingBaseData.COMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _markingBaseData.SetNotNull("COMPKEY");
          _markingBaseData.COMPKEY = value;
        }
        
        if (itemChanged)
        {
          InternalOnPropertyChanged("COMPKEY", _markingBaseData.COMPKEY);
        }
      }
    }
    /// <summary>
    /// Gets or sets the RoadwayMarkingKey
    /// </summary>    
    public virtual int RoadwayMarkingKey
    {
      get
      {
        
        return _markingBaseData.RWMRKKEY;
      }
      set
      {
        
        bool parentNotify = false;
        bool itemChanged = false;
        if (_markingBaseData.RWMRKKEY != value)
        {
          _markingBaseData.SetDirty("RWMRKKEY");
          itemChanged = true;
          IsValid = false;
          IsLoaded = false;
          parentNotify = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _markingBaseData.SetNull("RWMRKKEY");
          _markingBaseData.RWMRKKEY = NullDefault.IntDefault;
        }
        else
        {
          _markingBaseData.SetNotNull("RWMRKKEY");
          _markingBaseData.RWMRKKEY = value;
        }
        
        if (parentNotify)
        {
          NotifyParent();
        }
        if (itemChanged)
        {
          InternalOnPropertyChanged("RWMRKKEY", _markingBaseData.RWMRKKEY);
        }
      }
    }
    /// <summary>
    /// Gets back the system license the current component collection
    /// is licensed against.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "Asset Roadway";
      }
    }
    /// <summary>
    /// Gets the objects internal underlying data store
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        
        return _markingBaseData;
      }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Gets the generic value by a given identifier.
    ///
    /// </summary>
    public override object GetDataValue(string name)
    {
      object oValue = null;
      switch (name.ToUpper())
      {
        case "COMPKEY" :
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _markingBaseData.COMPKEY;
          break;
        case "MRKKEY" :
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _markingBaseData.MRKKEY;
          break;
        case "ROWP" :
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _markingBaseData.ROWP;
          break;
        case "RWMRKKEY" :
          oValue = _markingBaseData.RWMRKKEY;
          break;
        default:
          oValue = base.GetDataValue(name);
          break;
      }
      return oValue;
    }
    /// <summary>
    ///  Gets the underlying database schema information.
    ///
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return MarkingBase.GetSchemaTable(out oTable);
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return MarkingBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the generic value by a given identifier.
    ///
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "COMPKEY" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is int )
          {
            if ((int)value != _markingBaseData.COMPKEY)
            {
              _markingBaseData.SetDirty("COMPKEY");
              _markingBaseData.COMPKEY = (int)value;
              InternalOnPropertyChanged("COMPKEY", _markingBaseData.COMPKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _markingBaseData.SetNull("COMPKEY");
            }
            else
            {
              _markingBaseData.SetNotNull("COMPKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, String.Concat(typeof(int)) , Convert.ToString(value)));
          }
          break;
        case "MRKKEY" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is int )
          {
            if ((int)value != _markingBaseData.MRKKEY)
            {
              _markingBaseData.SetDirty("MRKKEY");
              _markingBaseData.MRKKEY = (int)value;
              InternalOnPropertyChanged("MRKKEY", _markingBaseData.MRKKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _markingBaseData.SetNull("MRKKEY");
            }
            else
            {
              _markingBaseData.SetNotNull("MRKKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, String.Concat(typeof(int)) , Convert.ToString(value)));
          }
          break;
        case "ROWP" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is int )
          {
            if ((int)value != _markingBaseData.ROWP)
            {
              _markingBaseData.SetDirty("ROWP");
              _markingBaseData.ROWP = (int)value;
              InternalOnPropertyChanged("ROWP", _markingBaseData.ROWP);
            }
            if (Component.IsEmptyValue(value))
            {
              _markingBaseData.SetNull("ROWP");
            }
            else
            {
              _markingBaseData.SetNotNull("ROWP");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, String.Concat(typeof(int)) , Convert.ToString(value)));
          }
          break;
        case "RWMRKKEY" :
          if (value is int )
          {
            if ((int)value != _markingBaseData.RWMRKKEY)
            {
              _markingBaseData.SetDirty("RWMRKKEY");
              IsValid = false;
              IsLoaded = false;
              _markingBaseData.RWMRKKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("RWMRKKEY", _markingBaseData.RWMRKKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _markingBaseData.SetNull("RWMRKKEY");
            }
            else
            {
              _markingBaseData.SetNotNull("RWMRKKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, String.Concat(typeof(int)) , Convert.ToString(value)));
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }
    /// <summary>
    /// Sets the values of all the data fields in this component to their default values.
    ///
    /// </summary>
    public override void SetDefaultValues()
    {
        _markingBaseData.ADDBY = NullDefault.StringDefault;
        _markingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _markingBaseData.COMMENTS = NullDefault.StringDefault;
        _markingBaseData.COMPKEY = NullDefault.IntDefault;
        _markingBaseData.DISTFROMFT = NullDefault.DoubleDefault;
        _markingBaseData.DISTFROMM = NullDefault.DoubleDefault;
        _markingBaseData.DISTTOFT = NullDefault.DoubleDefault;
        _markingBaseData.DISTTOM = NullDefault.DoubleDefault;
        _markingBaseData.EFFDATE = NullDefault.DateTimeDefault;
        _markingBaseData.EXPDTTM = NullDefault.DateTimeDefault;
        _markingBaseData.EXPFLAG = NullDefault.StringDefault;
        _markingBaseData.MODBY = NullDefault.StringDefault;
        _markingBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _markingBaseData.MRKKEY = NullDefault.IntDefault;
        _markingBaseData.OFFSET = NullDefault.DoubleDefault;
        _markingBaseData.OFFSETTO = NullDefault.DoubleDefault;
        _markingBaseData.OFFSETUOM = NullDefault.StringDefault;
        _markingBaseData.ROWP = NullDefault.IntDefault;
        _markingBaseData.RWMRKKEY = NullDefault.IntDefault;
        _markingBaseData.VALCHAR = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion

  }
}
