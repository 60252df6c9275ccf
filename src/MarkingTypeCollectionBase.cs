using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is the Business Collection Layer class to support the RWMRKDF table
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]    
	public class MarkingTypeCollectionBase : ComponentCollection, IMarkingTypeCollectionBase
	{
		MarkingTypeBase.MarkingTypeBaseData _markingTypeBaseData = new MarkingTypeBase.MarkingTypeBaseData();
		
		/// <summary>
		/// Constructor for Base Class
		/// </summary>
		public MarkingTypeCollectionBase()
		{
			m_sTableName = "RWMRKDF";
			KeyColumns.Add(new DBRef(m_sTableName, "MRKKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "MRKCODE"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}
	   
		/// <summary>
		/// Constructor for component deserialization
		/// </summary>
		public MarkingTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "RWMRKDF";
			KeyColumns.Add(new DBRef(m_sTableName, "MRKKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "MRKCODE"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();		
		}

		/// <summary>
		/// Returns the type name of the child component
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.MarkingType";
			}
		}

	#region Properties

	/// <summary>
	/// Type the data as int for property MarkingKey
	/// </summary>
	
	public virtual int MarkingKey
	{
		get
		{
			return _markingTypeBaseData.MRKKEY;
		}

		set
		{
			bool notifyParent = false;
			bool notifyBindingList = false;

			if(_markingTypeBaseData.MRKKEY != value)
			{
				_markingTypeBaseData.SetDirty("MRKKEY");
				notifyBindingList = true;
				IsValid = false;
				IsLoaded = false;
				notifyParent = true;
			}

			if(Component.IsEmptyValue(value) == true)
			{
				_markingTypeBaseData.SetNull("MRKKEY");
				_markingTypeBaseData.MRKKEY = NullDefault.IntDefault;
			}
			else
			{
				_markingTypeBaseData.SetNotNull("MRKKEY");
				_markingTypeBaseData.MRKKEY = value;
			}

			if(notifyParent == true)
				NotifyParent();
			
			if(notifyBindingList == true)
				InternalOnPropertyChanged("MRKKEY", _markingTypeBaseData.MRKKEY);

		}
	}
    
	/// <summary>
	/// Type the data as int for property RoadwayType
	/// </summary>    
	public virtual int RoadwayType
	{
		get
		{
            if (CanAutoLoad("RWTYPEKEY"))
                LoadByKey();

			return _markingTypeBaseData.RWTYPEKEY;
		}
		set
		{
            if (CanAutoLoad("RWTYPEKEY"))
                LoadByKey();

			bool notify = false;

			if(_markingTypeBaseData.RWTYPEKEY != value)
			{
				_markingTypeBaseData.SetDirty("RWTYPEKEY");
				notify = true;
				IsValid = false;

				if(Component.IsEmptyValue(value) == true)
				{
					this.MarkingKey = NullDefault.IntDefault;
				}
			}

			if(Component.IsEmptyValue(value) == true)
			{
				_markingTypeBaseData.SetNull("RWTYPEKEY");
				_markingTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
			}
			else
			{
				_markingTypeBaseData.SetNotNull("RWTYPEKEY");
				_markingTypeBaseData.RWTYPEKEY = value;
			}

			if(notify == true)
				InternalOnPropertyChanged("RWTYPEKEY", _markingTypeBaseData.RWTYPEKEY);
		}
	}


    /// <summary>
    /// Retrieves the unique identifier for the application license that this component requires to be usable.
    /// </summary>
    public override string SystemLicense
    {
        get { return "Asset Roadway"; }
    }
  
    /// <summary>
    /// Data storage object
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.ModuleLevel)]
    public override IComponentData UnderlyingDataStore
    {
        get { return _markingTypeBaseData; }
    }


    /// <summary>
    /// Returns the value associated with the passed in <paramref name="name"/>.
    /// </summary>
    /// <param name="name"></param>
    public override object GetDataValue(string name)
    {
      object retVal = null;
      switch(name.ToUpper())
      {
        case "MRKKEY":
          retVal = _markingTypeBaseData.MRKKEY;
          break;
        case "RWTYPEKEY":
          if(CanAutoLoad(name)) 
            LoadByKey();
          retVal = _markingTypeBaseData.RWTYPEKEY;
          break;
        default:
          retVal = base.GetDataValue(name);
          break;
      }
      return retVal;
    }

    
		#endregion

	#region Utility Methodologies

	/// <summary>
	/// Returns the metadata for this component's table schema.
	/// </summary>
	/// <param name="oTable"></param>
	/// <returns></returns>
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
        return MarkingTypeBase.GetSchemaTable(out oTable);
	}

	/// <summary>
	/// Returns the metadata for this component's table schema.
	/// </summary>
	/// <param name="oTable"></param>
	/// <returns></returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable) 
    {
        oTable = null;
        return MarkingTypeBase.GetSchemaTable(out oTable);  
    }


    /// <summary>
    /// Sets the value for a property based on the passed in name.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch(name.ToUpper())
      {
        case "MRKKEY": 
          if(value is int)
          {
            if((int)value != _markingTypeBaseData.MRKKEY)
            {
              _markingTypeBaseData.SetDirty("MRKKEY");
              IsValid = false;
              IsLoaded = false;
              _markingTypeBaseData.MRKKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("MRKKEY", _markingTypeBaseData.MRKKEY);
            }
            if (Component.IsEmptyValue(value) == true)
            {
               _markingTypeBaseData.SetNull("MRKKEY");
            }
            else
            {
               _markingTypeBaseData.SetNotNull("MRKKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32" , Convert.ToString(value)));
          }
          break;
        case "RWTYPEKEY":
          if(CanAutoLoad(name)) 
            LoadByKey();

          if(value is int)
          {
            if((int)value != _markingTypeBaseData.RWTYPEKEY)
            {
              _markingTypeBaseData.SetDirty("RWTYPEKEY");
              IsValid = false;
              _markingTypeBaseData.RWTYPEKEY = (int)value;
              InternalOnPropertyChanged("RWTYPEKEY", _markingTypeBaseData.RWTYPEKEY);

		      if(Component.IsEmptyValue(value) == true)
              {
                 SetDataValue("MRKKEY", NullDefault.IntDefault);
              }
            }
            if (Component.IsEmptyValue(value) == true)
            {
               _markingTypeBaseData.SetNull("RWTYPEKEY");
            }
            else
            {
               _markingTypeBaseData.SetNotNull("RWTYPEKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32" , Convert.ToString(value)));
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }
	#endregion

		#region Default Values
		/// <summary>
		/// Sets the default values for the Component.
		/// </summary>
		public override void SetDefaultValues()
		{

			_markingTypeBaseData.ADDBY= NullDefault.StringDefault;  
			_markingTypeBaseData.ADDDTTM= NullDefault.DateTimeDefault;  
			_markingTypeBaseData.ATTMETHD= NullDefault.StringDefault;  
			_markingTypeBaseData.DETAILPG= NullDefault.StringDefault;  
			_markingTypeBaseData.MODBY= NullDefault.StringDefault;  
			_markingTypeBaseData.MODDTTM= NullDefault.DateTimeDefault;  
			_markingTypeBaseData.MRKCODE= NullDefault.StringDefault;  
			_markingTypeBaseData.MRKDESC= NullDefault.StringDefault;  
			_markingTypeBaseData.MRKKEY= NullDefault.IntDefault;  
			_markingTypeBaseData.ROWP= NullDefault.StringDefault;  
			_markingTypeBaseData.RWTYPEKEY= NullDefault.IntDefault;  
			_markingTypeBaseData.VALIDATIONLST= NullDefault.IntDefault;  
			_markingTypeBaseData.VALREQFLAG= NullDefault.StringDefault;  

			base.SetDefaultValues();
		}
	#endregion
	}

}
