namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [System.CodeDom.Compiler.GeneratedCode("Contoso CodeGen - Asset Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceInspTypeDetailLinkBase : Welririx.Core.Business.LinkComponent, IServiceInspTypeDetailLinkBase
    {
        protected static SchemaTable m_SchemaTable = null;
        private ServiceInspTypeDetailLinkBaseData _serviceInspTypeDetailLinkBaseData = new ServiceInspTypeDetailLinkBaseData();

        public ServiceInspTypeDetailLinkBase() : base()
        {
            m_sTableName = "SRVINSPTYPEDETAILLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "INSPDETAILKEY"));
            ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
            ParentLinkages.Add(new DBParentLinkage("INSPDETAILKEY", "SERVICEINSPDETAILKEY", "SERVICEINSPDETAIL"));
            SetDefaultValues();
        }


        public ServiceInspTypeDetailLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "SRVINSPTYPEDETAILLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "INSPDETAILKEY"));
            ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
            ParentLinkages.Add(new DBParentLinkage("INSPDETAILKEY", "SERVICEINSPDETAILKEY", "SERVICEINSPDETAIL"));
            SetDefaultValues();
        }

        #region "Properties"

        public virtual IServiceInspectionType InspTypeKey
        {
            get
            {
                Result res = null;
                IComponent o = null;
                
                if (_serviceInspTypeDetailLinkBaseData.INSPTYPEKEY == NullDefault.IntDefault)
                {
                    _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = 1;
                    _serviceInspTypeDetailLinkBaseData.SetNotNull("INSPTYPEKEY");
                }


                res = GetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspTypeKey", ref o, true);
                if (res[0].Code == MsgCode.RECORDNOTFOUND)
                {
                    ((IServiceInspectionTypeBase)o).InspectionTypeKey = _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY;
                }
                else if (o != null)
                {
                    _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = ((IServiceInspectionTypeBase)o).InspectionTypeKey;
                    InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY);
                }
                return (IServiceInspectionType)o;
            }
            set
            {
            
                bool switchIsValid = false;
                bool triggerChange = false;
                if ((value == null && _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY != NullDefault.IntDefault) || (value != null && _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY != ((IServiceInspectionTypeBase)value).InspectionTypeKey))
                {
                    _serviceInspTypeDetailLinkBaseData.SetDirty("INSPTYPEKEY");
                    triggerChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    switchIsValid = true;
                }

                if (value == null || ((IServiceInspectionTypeBase)value).InspectionTypeKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspTypeKey");
                    _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspTypeKey", value);                  
                    _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = ((IServiceInspectionTypeBase)value).InspectionTypeKey;
                }
                _serviceInspTypeDetailLinkBaseData.SetNotNull("INSPTYPEKEY");
                if (switchIsValid)
                {
                    NotifyParent();
                }
                if (triggerChange)
                {
                    InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY);
                }
            }
        
        }

        public virtual IServiceInspDetail ServiceInspDetailKey
        {
            get
            {
                Result res = null;
                IComponent o = null;
                
                if (_serviceInspTypeDetailLinkBaseData.INSPDETAILKEY == NullDefault.IntDefault)
                {
                    _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = 1;
                    _serviceInspTypeDetailLinkBaseData.SetNotNull("INSPDETAILKEY");
                }


                res = GetChild("Welririx.AssetManagement.Roadway.ServiceInspDetail", "ServiceInspDetailKey", ref o, true);
                if (res[0].Code == MsgCode.RECORDNOTFOUND)
                {
                    ((IServiceInspDetailBase)o).ServiceInspDetailKey = _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY;
                }
                else if (o != null)
                {
                    _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = ((IServiceInspDetailBase)o).ServiceInspDetailKey;
                    InternalOnPropertyChanged("INSPDETAILKEY", _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY);
                }
                return (IServiceInspDetail)o;
            }
            set
            {
            
                bool switchIsValid = false;
                bool triggerChange = false;
                if ((value == null && _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY != NullDefault.IntDefault) || (value != null && _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY != ((IServiceInspDetailBase)value).ServiceInspDetailKey))
                {
                    _serviceInspTypeDetailLinkBaseData.SetDirty("INSPDETAILKEY");
                    triggerChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    switchIsValid = true;
                }

                if (value == null || ((IServiceInspDetailBase)value).ServiceInspDetailKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.ServiceInspDetail", "ServiceInspDetailKey");
                    _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.ServiceInspDetail", "ServiceInspDetailKey", value);                  
                    _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = ((IServiceInspDetailBase)value).ServiceInspDetailKey;
                }
                _serviceInspTypeDetailLinkBaseData.SetNotNull("INSPDETAILKEY");
                if (switchIsValid)
                {
                    NotifyParent();
                }
                if (triggerChange)
                {
                    InternalOnPropertyChanged("INSPDETAILKEY", _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY);
                }
            }
        
        }

        public override string SystemLicense { get { return "Asset Roadway"; } }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _serviceInspTypeDetailLinkBaseData;
            }
        }

        #endregion

        #region "Validation spec"
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            res = base.CheckAllRequired();
            return res;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result childRes = Result.Success;

            res = base.CheckChildrenInDatabase();
            if (InspTypeKey != null)
            {
                childRes = InspTypeKey.CheckInDatabase();

                if(! childRes.IsSuccess)
                {
                    res = res.Add(new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspTypeKey")));            
                    res = res.Add(childRes);
                }
                else if (IsDirty("INSPTYPEKEY") && ! InspTypeKey.IsEffective && InspTypeKey.IsLoaded)
                {
                    res = res.Add(new Result(MsgCode.NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspTypeKey")));
                }
                else
                {
                        InspTypeKey = InspTypeKey; // Ensure that value was "synched"
                }
            }
            if (ServiceInspDetailKey != null)
            {
                childRes = ServiceInspDetailKey.CheckInDatabase();

                if(! childRes.IsSuccess)
                {
                    res = res.Add(new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceInspDetailKey")));            
                    res = res.Add(childRes);
                }
                else if (IsDirty("INSPDETAILKEY") && ! ServiceInspDetailKey.IsEffective && ServiceInspDetailKey.IsLoaded)
                {
                    res = res.Add(new Result(MsgCode.NOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ServiceInspDetailKey")));
                }
                else
                {
                        ServiceInspDetailKey = ServiceInspDetailKey; // Ensure that value was "synched"
                }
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
                    propVal = _serviceInspTypeDetailLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspTypeDetailLinkBaseData.ADDDTTM;
                    break;
                case "INSPDETAILKEY":
                    propVal = _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY;
                    break;
                case "INSPTYPEKEY":
                    propVal = _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspTypeDetailLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = _serviceInspTypeDetailLinkBaseData.MODDTTM;
                    break;
                default:
                    propVal = base.GetDataValue(name);
                    break;
            }
            return propVal;
        }

        [System.CodeDom.Compiler.GeneratedCode("Contoso CodeGen - Asset Suite Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceInspTypeDetailLinkBaseData : ComponentData<ServiceInspTypeDetailLinkBase.ServiceInspTypeDetailLinkBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 INSPDETAILKEY;
            public System.Int32 INSPTYPEKEY;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public ServiceInspTypeDetailLinkBaseData() : base(6) {}

            public override int GetColumnIndex(string name)
            {
                int propId = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        propId = 0;
                        break;
                    case "ADDDTTM":
                        propId = 1;
                        break;
                    case "INSPDETAILKEY":
                        propId = 2;
                        break;
                    case "INSPTYPEKEY":
                        propId = 3;
                        break;
                    case "MODBY":
                        propId = 4;
                        break;
                    case "MODDTTM":
                        propId = 5;
                        break;
                    default:
                        break;
                }
                return propId;
            }

            protected override void Copy(ServiceInspTypeDetailLinkBaseData from, ServiceInspTypeDetailLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.INSPDETAILKEY = from.INSPDETAILKEY;
                to.INSPTYPEKEY = from.INSPTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        #endregion
        
        #region "Component Schema Info"

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oRes = Result.Success;
            if((oFKRelationships.ContainsKey("FK_SRVINSPTYPEDETAILLINK_TYPE1") == false))
            {
            CRelation rel = new CRelation();
            rel.Name = "FK_SRVINSPTYPEDETAILLINK_TYPE";
            rel.FromProdFamAndTable = "AssetManagement.Roadway.SRVINSPTYPEDETAILLINK";
            rel.FromKey = "INSPTYPEKEY";
            rel.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPE";
            rel.ToKey = "INSPTYPEKEY";
            rel.CommonID = "ServiceInspTypeDetailLinkType";
            oFKRelationships.Add("FK_SRVINSPTYPEDETAILLINK_TYPE1", rel);
            }
            if((oFKRelationships.ContainsKey("FK_SRVINSPTYPEDETAILLINK_D1") == false))
            {
            CRelation rel = new CRelation();
            rel.Name = "FK_SRVINSPTYPEDETAILLINK_D";
            rel.FromProdFamAndTable = "AssetManagement.Roadway.SRVINSPTYPEDETAILLINK";
            rel.FromKey = "INSPDETAILKEY";
            rel.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPDETAIL";
            rel.ToKey = "SERVICEINSPDETAILKEY";
            rel.CommonID = "ServiceInspTypeDetailLinkDetail";
            oFKRelationships.Add("FK_SRVINSPTYPEDETAILLINK_D1", rel);
            }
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
                        oTable.Name = "SRVINSPTYPEDETAILLINK";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "ServiceInspTypeDetailLink";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.ServiceInspTypeDetailLink";
                        oTable.TableType = Welririx.Core.Data.TableType.TransactionWithChild; 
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
                        col.Name = "INSPTYPEKEY";
                        col.CommonID = "InspTypeKey";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.FKey = "AssetManagement.Roadway.SERVICEINSPTYPE";
                        col.FKeyAsCommonID = "AssetManagement.Roadway.ServiceInspectionType";
                        col.FKeyColName = "INSPTYPEKEY";
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("INSPTYPEKEY");
                        oTable.Columns.Add("INSPTYPEKEY", col);
                        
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
                        col.Name = "INSPDETAILKEY";
                        col.CommonID = "ServiceInspDetailKey";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.FKey = "AssetManagement.Roadway.SERVICEINSPDETAIL";
                        col.FKeyAsCommonID = "AssetManagement.Roadway.ServiceInspDetail";
                        col.FKeyColName = "SERVICEINSPDETAILKEY";
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("INSPDETAILKEY");
                        oTable.Columns.Add("INSPDETAILKEY", col);
                        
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
                        
                        if (((System.String)value) != _serviceInspTypeDetailLinkBaseData.ADDBY)
                        {
                            _serviceInspTypeDetailLinkBaseData.SetDirty("ADDBY");
                            _serviceInspTypeDetailLinkBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _serviceInspTypeDetailLinkBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        
                        if (((System.DateTime)value) != _serviceInspTypeDetailLinkBaseData.ADDDTTM)
                        {
                            _serviceInspTypeDetailLinkBaseData.SetDirty("ADDDTTM");
                            _serviceInspTypeDetailLinkBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _serviceInspTypeDetailLinkBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "INSPDETAILKEY":
                    if(value is System.Int32)
                    {
                        
                        if (((System.Int32)value) != _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY)
                        {
                            _serviceInspTypeDetailLinkBaseData.SetDirty("INSPDETAILKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("INSPDETAILKEY", _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNull("INSPDETAILKEY");
                        }
                        else
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNotNull("INSPDETAILKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "INSPTYPEKEY":
                    if(value is System.Int32)
                    {
                        
                        if (((System.Int32)value) != _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY)
                        {
                            _serviceInspTypeDetailLinkBaseData.SetDirty("INSPTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNull("INSPTYPEKEY");
                        }
                        else
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNotNull("INSPTYPEKEY");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        
                        if (((System.String)value) != _serviceInspTypeDetailLinkBaseData.MODBY)
                        {
                            _serviceInspTypeDetailLinkBaseData.SetDirty("MODBY");
                            _serviceInspTypeDetailLinkBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _serviceInspTypeDetailLinkBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNotNull("MODBY");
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
                        
                        if (((System.DateTime)value) != _serviceInspTypeDetailLinkBaseData.MODDTTM)
                        {
                            _serviceInspTypeDetailLinkBaseData.SetDirty("MODDTTM");
                            _serviceInspTypeDetailLinkBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _serviceInspTypeDetailLinkBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _serviceInspTypeDetailLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        res = new Welririx.Core.Result(Welririx.Core.MsgCode.NOTAVALIDVALUEFORTYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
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
                default:
                    return null;
            }
            
        }
        #endregion

        public override void SetDefaultValues()
        { 
            _serviceInspTypeDetailLinkBaseData.ADDBY = NullDefault.StringDefault;
            _serviceInspTypeDetailLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = NullDefault.IntDefault;
            _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = NullDefault.IntDefault;
            _serviceInspTypeDetailLinkBaseData.MODBY = NullDefault.StringDefault;
            _serviceInspTypeDetailLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        } 
        private static object m_SchemaTableSync = new object();
    }
}
