namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [System.CodeDom.Compiler.GeneratedCode("Contoso CodeGen - Asset Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceInspDetailBase : Welririx.Core.Business.Component, IServiceInspDetailBase
    {
        protected static SchemaTable m_SchemaTable = null;
        private ServiceInspDetailBaseData _serviceInspDetailBaseData = new ServiceInspDetailBaseData();

        public ServiceInspDetailBase() : base()
        {
            m_sTableName = "SERVICEINSPDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "SERVICEINSPDETAILKEY"));
            SetDefaultValues();
        }


        public ServiceInspDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "SERVICEINSPDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "SERVICEINSPDETAILKEY"));
            SetDefaultValues();
        }

        #region "Properties"

        public virtual int DisplayOrder
        {
            get
            {
                if(CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }
                return _serviceInspDetailBaseData.DISPLAYORDER;
            }
            set
            {
                if(CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }
                bool triggerChange = false;
                if (_serviceInspDetailBaseData.DISPLAYORDER != value)
                {
                    _serviceInspDetailBaseData.SetDirty("DISPLAYORDER");
                    triggerChange = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _serviceInspDetailBaseData.SetNull("DISPLAYORDER");
                    _serviceInspDetailBaseData.DISPLAYORDER = NullDefault.IntDefault;
                }
                else
                {
                    _serviceInspDetailBaseData.SetNotNull("DISPLAYORDER");
                    _serviceInspDetailBaseData.DISPLAYORDER = value;
                }
                if (triggerChange)
                {
                    InternalOnPropertyChanged("DISPLAYORDER", _serviceInspDetailBaseData.DISPLAYORDER);
                }
            }
        }

        public virtual int ServiceInspDetailKey
        {
            get
            {
                return _serviceInspDetailBaseData.SERVICEINSPDETAILKEY;
            }
            set
            {
                bool switchIsValid = false;
                bool triggerChange = false;
                if (_serviceInspDetailBaseData.SERVICEINSPDETAILKEY != value)
                {
                    _serviceInspDetailBaseData.SetDirty("SERVICEINSPDETAILKEY");
                    triggerChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    switchIsValid = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _serviceInspDetailBaseData.SetNull("SERVICEINSPDETAILKEY");
                    _serviceInspDetailBaseData.SERVICEINSPDETAILKEY = NullDefault.IntDefault;
                }
                else
                {
                    _serviceInspDetailBaseData.SetNotNull("SERVICEINSPDETAILKEY");
                    _serviceInspDetailBaseData.SERVICEINSPDETAILKEY = value;
                }
                if (switchIsValid)
                {
                    NotifyParent();
                }
                if (triggerChange)
                {
                    InternalOnPropertyChanged("SERVICEINSPDETAILKEY", _serviceInspDetailBaseData.SERVICEINSPDETAILKEY);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                if(CanAutoLoad("EXPIREDATE"))
                {
                    LoadByKey();
                }
                if (_serviceInspDetailBaseData.EFFECTIVEDATE != NullDefault.DateTimeDefault && _serviceInspDetailBaseData.EFFECTIVEDATE.Date > System.DateTime.Now.Date)
                {
                    return false;
                }
                if (_serviceInspDetailBaseData.EXPIREDATE != NullDefault.DateTimeDefault)
                {
                    return _serviceInspDetailBaseData.EXPIREDATE.Date >= System.DateTime.Now.Date;
                }
                return true;
            }
        }

        public override string SystemLicense { get { return "Asset Roadway"; } }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _serviceInspDetailBaseData;
            }
        }

        #endregion

        #region "Validation spec"
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            res = base.CheckAllRequired();
            if (IsNull("SERVICEINSPDETAILKEY") && ComponentStatus != ComponentProcessStatus.New)
            {
                res = res.Add(new Result(4471000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ServiceInspDetailKey", "ServiceInspDetail")));
            }
            return res;
        }
        #endregion

        #region "IComponent Implementation"
        public override object GetDataValue(string name)
        {
            object propVal = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.ADDDTTM;
                    break;
                case "CLASSDESC":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.CLASSDESC;
                    break;
                case "CLASSNAME":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.CLASSNAME;
                    break;
                case "DISPLAYORDER":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.DISPLAYORDER;
                    break;
                case "EFFECTIVEDATE":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.EFFECTIVEDATE;
                    break;
                case "EXPIREDATE":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.EXPIREDATE;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.MODDTTM;
                    break;
                case "SERVICEINSPDETAILKEY":
                    propVal = _serviceInspDetailBaseData.SERVICEINSPDETAILKEY;
                    break;
                case "TITLE":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspDetailBaseData.TITLE;
                    break;
                default:
                    propVal = base.GetDataValue(name);
                    break;
            }
            return propVal;
        }

        [System.CodeDom.Compiler.GeneratedCode("Contoso CodeGen - Asset Suite Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceInspDetailBaseData : ComponentData<ServiceInspDetailBase.ServiceInspDetailBaseData>
        {
            public System.String ADDBY;
            public System.Int32 ADDCONDFRMLA;
            public System.DateTime ADDDTTM;
            public System.String CLASSDESC;
            public System.String CLASSNAME;
            public System.Int32 DISPLAYORDER;
            public System.DateTime EFFECTIVEDATE;
            public System.DateTime EXPIREDATE;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.Int32 SERVICEINSPDETAILKEY;
            public System.String TITLE;
            public ServiceInspDetailBaseData() : base(12) {}

            public override int GetColumnIndex(string name)
            {
                int propId = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        propId = 0;
                        break;
                    case "ADDCONDFRMLA":
                        propId = 1;
                        break;
                    case "ADDDTTM":
                        propId = 2;
                        break;
                    case "CLASSDESC":
                        propId = 3;
                        break;
                    case "CLASSNAME":
                        propId = 4;
                        break;
                    case "DISPLAYORDER":
                        propId = 5;
                        break;
                    case "EFFECTIVEDATE":
                        propId = 6;
                        break;
                    case "EXPIREDATE":
                        propId = 7;
                        break;
                    case "MODBY":
                        propId = 8;
                        break;
                    case "MODDTTM":
                        propId = 9;
                        break;
                    case "SERVICEINSPDETAILKEY":
                        propId = 10;
                        break;
                    case "TITLE":
                        propId = 11;
                        break;
                    default:
                        break;
                }
                return propId;
            }

            protected override void Copy(ServiceInspDetailBaseData from, ServiceInspDetailBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.CLASSDESC = from.CLASSDESC;
                to.CLASSNAME = from.CLASSNAME;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFECTIVEDATE = from.EFFECTIVEDATE;
                to.EXPIREDATE = from.EXPIREDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SERVICEINSPDETAILKEY = from.SERVICEINSPDETAILKEY;
                to.TITLE = from.TITLE;
            }
        }

        #endregion
        
        #region "Component Schema Info"

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oRes = Result.Success;
            return oRes;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "SERVICEINSPDETAIL";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "ServiceInspDetail";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.ServiceInspDetail";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard; 
                        Welririx.Core.Data.SchemaColumn col = null;
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ADDCONDFRMLA";
                        col.CommonID = "AddConditionFormula";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDCONDFRMLA", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "GETDATE()";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "CLASSDESC";
                        col.CommonID = "ClassDescription";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("CLASSDESC", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "CLASSNAME";
                        col.CommonID = "ClassName";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("CLASSNAME", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "DISPLAYORDER";
                        col.CommonID = "DisplayOrder";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("DISPLAYORDER", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "EFFECTIVEDATE";
                        col.CommonID = "EffectiveDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFECTIVEDATE", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "EXPIREDATE";
                        col.CommonID = "ExpireDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPIREDATE", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "SERVICEINSPDETAILKEY";
                        col.CommonID = "ServiceInspDetailKey";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.Key = "PRIMARY";
                        col.RefTable = "ZEQ_SERVICEINSPDETAIL";
                        oTable.PrimaryKeyColl.Add("SERVICEINSPDETAILKEY");
                        oTable.Columns.Add("SERVICEINSPDETAILKEY", col);
                        
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "TITLE";
                        col.CommonID = "Title";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("TITLE", col);
                        
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return res;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            oTable = null;
            res = GetSchemaTable(out oTable);
            if (res.IsSuccess)
            {
                res = AppendParentClassColumnsToSchema(ref oTable);
            }
            return res;
        }

        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        
                        if (((System.String)value) != _serviceInspDetailBaseData.ADDBY)
                        {
                            _serviceInspDetailBaseData.SetDirty("ADDBY");
                            _serviceInspDetailBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _serviceInspDetailBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDCONDFRMLA":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
                        
                        if (((System.Int32)value) != _serviceInspDetailBaseData.ADDCONDFRMLA)
                        {
                            _serviceInspDetailBaseData.SetDirty("ADDCONDFRMLA");
                            _serviceInspDetailBaseData.ADDCONDFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _serviceInspDetailBaseData.ADDCONDFRMLA);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        
                        if (((System.DateTime)value) != _serviceInspDetailBaseData.ADDDTTM)
                        {
                            _serviceInspDetailBaseData.SetDirty("ADDDTTM");
                            _serviceInspDetailBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _serviceInspDetailBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "CLASSDESC":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        
                        if (((System.String)value) != _serviceInspDetailBaseData.CLASSDESC)
                        {
                            _serviceInspDetailBaseData.SetDirty("CLASSDESC");
                            _serviceInspDetailBaseData.CLASSDESC = (System.String)value;
                            InternalOnPropertyChanged("CLASSDESC", _serviceInspDetailBaseData.CLASSDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("CLASSDESC");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("CLASSDESC");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "CLASSNAME":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        
                        if (((System.String)value) != _serviceInspDetailBaseData.CLASSNAME)
                        {
                            _serviceInspDetailBaseData.SetDirty("CLASSNAME");
                            _serviceInspDetailBaseData.CLASSNAME = (System.String)value;
                            InternalOnPropertyChanged("CLASSNAME", _serviceInspDetailBaseData.CLASSNAME);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("CLASSNAME");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("CLASSNAME");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "DISPLAYORDER":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
                        
                        if (((System.Int32)value) != _serviceInspDetailBaseData.DISPLAYORDER)
                        {
                            _serviceInspDetailBaseData.SetDirty("DISPLAYORDER");
                            _serviceInspDetailBaseData.DISPLAYORDER = (System.Int32)value;
                            InternalOnPropertyChanged("DISPLAYORDER", _serviceInspDetailBaseData.DISPLAYORDER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("DISPLAYORDER");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "EFFECTIVEDATE":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        
                        if (((System.DateTime)value) != _serviceInspDetailBaseData.EFFECTIVEDATE)
                        {
                            _serviceInspDetailBaseData.SetDirty("EFFECTIVEDATE");
                            _serviceInspDetailBaseData.EFFECTIVEDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFECTIVEDATE", _serviceInspDetailBaseData.EFFECTIVEDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("EFFECTIVEDATE");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("EFFECTIVEDATE");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "EXPIREDATE":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        
                        if (((System.DateTime)value) != _serviceInspDetailBaseData.EXPIREDATE)
                        {
                            _serviceInspDetailBaseData.SetDirty("EXPIREDATE");
                            _serviceInspDetailBaseData.EXPIREDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPIREDATE", _serviceInspDetailBaseData.EXPIREDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("EXPIREDATE");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("EXPIREDATE");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        
                        if (((System.String)value) != _serviceInspDetailBaseData.MODBY)
                        {
                            _serviceInspDetailBaseData.SetDirty("MODBY");
                            _serviceInspDetailBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _serviceInspDetailBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        
                        if (((System.DateTime)value) != _serviceInspDetailBaseData.MODDTTM)
                        {
                            _serviceInspDetailBaseData.SetDirty("MODDTTM");
                            _serviceInspDetailBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _serviceInspDetailBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "SERVICEINSPDETAILKEY":
                    if(value is System.Int32)
                    {
                        
                        if (((System.Int32)value) != _serviceInspDetailBaseData.SERVICEINSPDETAILKEY)
                        {
                            _serviceInspDetailBaseData.SetDirty("SERVICEINSPDETAILKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _serviceInspDetailBaseData.SERVICEINSPDETAILKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("SERVICEINSPDETAILKEY", _serviceInspDetailBaseData.SERVICEINSPDETAILKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("SERVICEINSPDETAILKEY");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("SERVICEINSPDETAILKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "TITLE":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        
                        if (((System.String)value) != _serviceInspDetailBaseData.TITLE)
                        {
                            _serviceInspDetailBaseData.SetDirty("TITLE");
                            _serviceInspDetailBaseData.TITLE = (System.String)value;
                            InternalOnPropertyChanged("TITLE", _serviceInspDetailBaseData.TITLE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspDetailBaseData.SetNull("TITLE");
                        }
                        else
                        {
                            _serviceInspDetailBaseData.SetNotNull("TITLE");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            } 
            return res;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                case "ServiceInspTypeDetailLinkDetail":
                    return "AssetManagement.Roadway.ServiceInspTypeDetailLink";
                default:
                    return null;
            }
            
        }
        #endregion

        public override void SetDefaultValues()
        { 
            _serviceInspDetailBaseData.ADDBY = NullDefault.StringDefault;
            _serviceInspDetailBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _serviceInspDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceInspDetailBaseData.CLASSDESC = NullDefault.StringDefault;
            _serviceInspDetailBaseData.CLASSNAME = NullDefault.StringDefault;
            _serviceInspDetailBaseData.DISPLAYORDER = NullDefault.IntDefault;
            _serviceInspDetailBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
            _serviceInspDetailBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
            _serviceInspDetailBaseData.MODBY = NullDefault.StringDefault;
            _serviceInspDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceInspDetailBaseData.SERVICEINSPDETAILKEY = NullDefault.IntDefault;
            _serviceInspDetailBaseData.TITLE = NullDefault.StringDefault;
            base.SetDefaultValues();
        } 
        private static object m_SchemaTableSync = new object();
    }
}
