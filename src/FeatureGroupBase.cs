namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Security.Authentication;
    using System.Security.Policy;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    /// <summary>
    /// Describes a group of features which will be rendered together in the status posting map.
    ///  The routes are the primary way of displaying the status posting map. This is because a 
    /// route refers to a procedural ordering of an entity instead of a geographical naming scheme. 
    /// 
    /// Most features use a geographical naming scheme to locate features on a map. However, there 
    /// are features (such as bus routes, pedestrian routes, etc) that reference a procedural ordering 
    /// instead of a geographical naming scheme to locate features on a map. This is more intuitive 
    /// because bus routes, for example, vary, from time to time, as buses are rerouted and it does 
    /// not make sense to create a new geographical location system that incorporates all the different 
    /// ways that a bus could travel.
    /// 
    /// As a result, the routes are the primary way of displaying a status posting map because a route 
    ///  refers to a procedural ordering of an entity instead of a geographical naming scheme.
    /// 
    /// Within the route-to-station mapping process, logic exists to deal with routes that contain 
    /// duplicate roadways. This logic allows the program to determine where a station resides on a 
    /// duplicate roadway.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeatureGroupBase : Component, IFeatureGroupBase
    {
        /// <summary>
        /// Defines the underlying structure that contains the field values for a row in the database table FEATGRP.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeatureGroupBaseData : ComponentData<FeatureGroupBase.FeatureGroupBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int GROUPKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string NAME;
            public int USERKEY;

            public FeatureGroupBaseData()
            : base(7)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int retVal = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retVal = 0;
                        break;
                    case "ADDDTTM":
                        retVal = 1;
                        break;
                    case "GROUPKEY":
                        retVal = 2;
                        break;
                    case "MODBY":
                        retVal = 3;
                        break;
                    case "MODDTTM":
                        retVal = 4;
                        break;
                    case "NAME":
                        retVal = 5;
                        break;
                    case "USERKEY":
                        retVal = 6;
                        break;
                }
                return retVal;
            }

            protected override void Copy(FeatureGroupBase.FeatureGroupBaseData from, FeatureGroupBase.FeatureGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.GROUPKEY = from.GROUPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.USERKEY = from.USERKEY;
            }
        }

        #region Private Members

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        FeatureGroupBaseData _featureGroupBaseData = new FeatureGroupBaseData();

        #endregion

        #region Construction

        public FeatureGroupBase()
        {
            this.m_sTableName = "FEATGRP";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GROUPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "USERKEY"));

            this.SetDefaultValues();
        }

        public FeatureGroupBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "FEATGRP";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GROUPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "USERKEY"));

            SetDefaultValues();
        }

        #endregion

        #region FK Properties

        public virtual IGroupFeatureCollection GroupFeatureForeignKey
        {
            get
            {
                IComponent component = null;
                Result myResult = GetChild("Welririx.AssetManagement.Roadway.GroupFeatureCollection",
                    "GroupFeatureForeignKey", ref component);
                if(myResult[0].Code == 30)
                {
                    ((IGroupFeatureCollectionBase)component).GroupKey = this._featureGroupBaseData.GROUPKEY;
                }
                return (IGroupFeatureCollection)component;
            }
        }
        #endregion

        #region Properties

        public virtual int GroupKey
        {
            get
            {
                return _featureGroupBaseData.GROUPKEY;
            }
            set
            {
                bool bWasChanged = false;
                bool bPropWasChanged = false;
                
                    if (_featureGroupBaseData.GROUPKEY != value)
                    {
                        _featureGroupBaseData.SetDirty("GROUPKEY");
                        bPropWasChanged = true;
                        this.IsValid = false;
                        this.IsLoaded = false;
                        bWasChanged = true;
                    }
                
                    if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("GROUPKEY");
                            _featureGroupBaseData.GROUPKEY = NullDefault.IntDefault;
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("GROUPKEY");
                            _featureGroupBaseData.GROUPKEY = value;
                        }

                if (bWasChanged == true)
                {
                    NotifyParent();
                }

                if (bPropWasChanged == true)
                {
                    InternalOnPropertyChanged("GROUPKEY", _featureGroupBaseData.GROUPKEY);
                }

            }
        }
        public virtual string GroupName
        {
            get
            {
                if (this.CanAutoLoad("NAME"))
                {   
                    this.LoadByKey();
                }
                return _featureGroupBaseData.NAME;
            }
            set
            {
                if (this.CanAutoLoad("NAME"))
                {   
                    this.LoadByKey();
                }
                bool bPropWasChanged = false;
                
                    if (_featureGroupBaseData.NAME != value)
                    {
                        _featureGroupBaseData.SetDirty("NAME");
                        bPropWasChanged = true;
                        this.IsValid = false;  
                        if(IsEmptyValue(value))
                        {
                            this.GroupKey = NullDefault.IntDefault;
                            
                        }   
                    }
                
                    if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("NAME");
                            _featureGroupBaseData.NAME = NullDefault.StringDefault;
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("NAME");
                            _featureGroupBaseData.NAME = value;
                        }

                if (bPropWasChanged == true)
                {
                    InternalOnPropertyChanged("NAME", _featureGroupBaseData.NAME);
                }

            }
        }
        public virtual int UserKey
        {
            get
            {
                if (this.CanAutoLoad("USERKEY"))
                {   
                    this.LoadByKey();
                }
                return _featureGroupBaseData.USERKEY;
            }
            set
            {
                if (this.CanAutoLoad("USERKEY"))
                {   
                    this.LoadByKey();
                }
                bool bPropWasChanged = false;
                
                    if (_featureGroupBaseData.USERKEY != value)
                    {
                        _featureGroupBaseData.SetDirty("USERKEY");
                        bPropWasChanged = true;
                        this.IsValid = false;  
                        if(IsEmptyValue(value))
                        {
                            this.GroupKey = NullDefault.IntDefault;
                            
                        }   
                    }
                
                    if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("USERKEY");
                            _featureGroupBaseData.USERKEY = NullDefault.IntDefault;
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("USERKEY");
                            _featureGroupBaseData.USERKEY = value;
                        }

                if (bPropWasChanged == true)
                {
                    InternalOnPropertyChanged("USERKEY", _featureGroupBaseData.USERKEY);
                }

            }
        }
		public override string SystemLicense
		{
		    get
		    {
		       return "Asset Roadway";
		    }
		}
        /// <summary>
        /// DO NOT USE.
        /// This is a Welririx application specific property. Welririx applications require this property to provide data in a specific format.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.MobileClientVisible)]		
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._featureGroupBaseData;
            }
        }

        #endregion
        #region Protected Functions
        protected override Result CheckAllRequired()
        {
            Result myResults = Result.Success;
            Result tempResult = Result.Success;
            myResults = base.CheckAllRequired();

            if (this.IsNull("GROUPKEY")
                && ComponentStatus != ComponentProcessStatus.MergeNewStage
                )
            {
                myResults = myResults.Add(new Result(3914000,
                    ResultSeverity.Error,
                    this.LoadLocalString("Component_ErrorRequired", "GroupKey", "FeatureGroup")));
            }
            if (this.IsNull("NAME"))
            {
                myResults = myResults.Add(new Result(3914001,
                    ResultSeverity.Error,
                    this.LoadLocalString("Component_ErrorRequired", "GroupName", "FeatureGroup")));
            }
            
            return myResults;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result myResults = Result.Success;
            Result tempResult = Result.Success;

            myResults = base.CheckChildrenInDatabase();

            return myResults;
        }
        
        public override object GetDataValue(string name)
        {
            object retVal = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    retVal = _featureGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    retVal = _featureGroupBaseData.ADDDTTM;
                    break;
                case "GROUPKEY":
                    retVal = _featureGroupBaseData.GROUPKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    retVal = _featureGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    retVal = _featureGroupBaseData.MODDTTM;
                    break;
                case "NAME":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    retVal = _featureGroupBaseData.NAME;
                    break;
                case "USERKEY":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    retVal = _featureGroupBaseData.USERKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            return result;
        }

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

                        oTable.Name = "FEATGRP";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "FeatureGroup";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.FeatureGroup";
                        oTable.TableType = TableType.Normal;

                        SchemaColumn Column_ADDBY = new SchemaColumn();
                        Column_ADDBY.Name = "ADDBY";
                        Column_ADDBY.CommonID = "AddedBy";
                        Column_ADDBY.DataType = "V";
                        Column_ADDBY.ParentObject = oTable;
                        Column_ADDBY.Length = 30;
                        Column_ADDBY.UseSearchOrder = 0;
                        Column_ADDBY.ShowSearchOrder = 0;
                        Column_ADDBY.DefaultValue = "";
                        Column_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", Column_ADDBY);

                        SchemaColumn Column_ADDDTTM = new SchemaColumn();
                        Column_ADDDTTM.Name = "ADDDTTM";
                        Column_ADDDTTM.CommonID = "AddedDateTime";
                        Column_ADDDTTM.DataType = "T";
                        Column_ADDDTTM.ParentObject = oTable;
                        Column_ADDDTTM.Length = 0;
                        Column_ADDDTTM.UseSearchOrder = 0;
                        Column_ADDDTTM.ShowSearchOrder = 0;
                        Column_ADDDTTM.DefaultValue = "GETDATE()";
                        Column_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", Column_ADDDTTM);
                        
                        SchemaColumn col_GROUPKEY = new SchemaColumn();
                        col_GROUPKEY.Name = "GROUPKEY";
                        col_GROUPKEY.CommonID = "GroupKey";
                        col_GROUPKEY.DataType = "I";
                        col_GROUPKEY.ParentObject = oTable;
                        col_GROUPKEY.Length = 0;
                        col_GROUPKEY.UseSearchOrder = 0;
                        col_GROUPKEY.ShowSearchOrder = 0;
                        col_GROUPKEY.DefaultValue = "";
                        col_GROUPKEY.HasCheckConstraint = false;
                        col_GROUPKEY.Key = "PRIMARY";
                        col_GROUPKEY.RefTable = "ZEQ_FEATGRP";
                        oTable.PrimaryKeyColl.Add("GROUPKEY");
                        oTable.Columns.Add("GROUPKEY", col_GROUPKEY);
                        					
                        SchemaColumn col_NAME = new SchemaColumn();
                        col_NAME.Name = "NAME";
                        col_NAME.CommonID = "GroupName";
                        col_NAME.DataType = "V";
                        col_NAME.ParentObject = oTable;
                        col_NAME.Length = 20;
                        col_NAME.UseSearchOrder = 0;
                        col_NAME.ShowSearchOrder = 0;
                        col_NAME.DefaultValue = "";
                        col_NAME.HasCheckConstraint = false;
                        col_NAME.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("GroupName");
                        oTable.Columns.Add("NAME", col_NAME);

                        SchemaColumn Column_MODBY = new SchemaColumn();
                        Column_MODBY.Name = "MODBY";
                        Column_MODBY.CommonID = "LastModifiedBy";
                        Column_MODBY.DataType = "V";
                        Column_MODBY.ParentObject = oTable;
                        Column_MODBY.Length = 30;
                        Column_MODBY.UseSearchOrder = 0;
                        Column_MODBY.ShowSearchOrder = 0;
                        Column_MODBY.DefaultValue = "";
                        Column_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", Column_MODBY);

                        SchemaColumn Column_MODDTTM = new SchemaColumn();
                        Column_MODDTTM.Name = "MODDTTM";
                        Column_MODDTTM.CommonID = "LastModifiedDateTime";
                        Column_MODDTTM.DataType = "T";
                        Column_MODDTTM.ParentObject = oTable;
                        Column_MODDTTM.Length = 0;
                        Column_MODDTTM.UseSearchOrder = 0;
                        Column_MODDTTM.ShowSearchOrder = 0;
                        Column_MODDTTM.DefaultValue = "";
                        Column_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", Column_MODDTTM);
                        
                        SchemaColumn col_USERKEY = new SchemaColumn();
                        col_USERKEY.Name = "USERKEY";
                        col_USERKEY.CommonID = "UserKey";
                        col_USERKEY.DataType = "I";
                        col_USERKEY.ParentObject = oTable;
                        col_USERKEY.Length = 0;
                        col_USERKEY.UseSearchOrder = 0;
                        col_USERKEY.ShowSearchOrder = 0;
                        col_USERKEY.DefaultValue = "";
                        col_USERKEY.HasCheckConstraint = false;
                        col_USERKEY.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("UserKey");
                        oTable.Columns.Add("USERKEY", col_USERKEY);
                        					
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("GroupFeatureForeignKey") == 0)
            {
                return "AssetManagement.Roadway.GroupFeature";
            }
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;
            result = FeatureGroupBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result myResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _featureGroupBaseData.ADDBY)
                        {
                            _featureGroupBaseData.SetDirty("ADDBY");
                            _featureGroupBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _featureGroupBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _featureGroupBaseData.ADDDTTM)
                        {
                            _featureGroupBaseData.SetDirty("ADDDTTM");
                            _featureGroupBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _featureGroupBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                case "GROUPKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _featureGroupBaseData.GROUPKEY)
                        {
                            _featureGroupBaseData.SetDirty("GROUPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _featureGroupBaseData.GROUPKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("GROUPKEY", _featureGroupBaseData.GROUPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _featureGroupBaseData.MODBY)
                        {
                            _featureGroupBaseData.SetDirty("MODBY");
                            _featureGroupBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _featureGroupBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _featureGroupBaseData.MODDTTM)
                        {
                            _featureGroupBaseData.SetDirty("MODDTTM");
                            _featureGroupBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _featureGroupBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                case "NAME":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _featureGroupBaseData.NAME)
                        {
                            _featureGroupBaseData.SetDirty("NAME");
                            this.IsValid = false;
                            _featureGroupBaseData.NAME = (System.String)value;
                            InternalOnPropertyChanged("NAME", _featureGroupBaseData.NAME);
                           if(IsEmptyValue(value))   
                           {
                              SetDataValue("GROUPKEY", NullDefault.IntDefault); 
                           }
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("NAME");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("NAME");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "USERKEY":
                    if (this.CanAutoLoad(name))
                    {                
                        this.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _featureGroupBaseData.USERKEY)
                        {
                            _featureGroupBaseData.SetDirty("USERKEY");
                            this.IsValid = false;
                            _featureGroupBaseData.USERKEY = (System.Int32)value;
                            InternalOnPropertyChanged("USERKEY", _featureGroupBaseData.USERKEY);
                           if(IsEmptyValue(value))   
                           {
                              SetDataValue("GROUPKEY", NullDefault.IntDefault); 
                           }
                        }
                        if (IsEmptyValue(value))
                        {
                            _featureGroupBaseData.SetNull("USERKEY");
                        }
                        else
                        {
                            _featureGroupBaseData.SetNotNull("USERKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                default:
                    myResult = base.SetDataValue(name, value);
                    break;
            }
            return myResult;
        }

        public override void SetDefaultValues()
        {
            this._featureGroupBaseData.ADDBY = NullDefault.StringDefault;
            this._featureGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._featureGroupBaseData.GROUPKEY = NullDefault.IntDefault;
            this._featureGroupBaseData.MODBY = NullDefault.StringDefault;
            this._featureGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._featureGroupBaseData.NAME = NullDefault.StringDefault;
            this._featureGroupBaseData.USERKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        #endregion
    }
}
