using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// Base class for Welririx.AssetManagement.Roadway.RWServiceInspectionAttachment_Gen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    abstract public class RWServiceInspectionAttachmentBase : Welririx.Core.Attachments.AttachmentLink
    {
        // Protect this as object that is lockable
        private static Object m_SchemaTableSync = new Object();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData _rWServiceInspectionAttachmentBaseData = new RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData();

        public RWServiceInspectionAttachmentBase()
                : base()
        {
            this.m_sTableName = "RWATTCHMTSRVINSP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
            SetDefaultValues();
        }

        // A constructor must exist for serialization to succeed. 
        public RWServiceInspectionAttachmentBase(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
            this.m_sTableName = "RWATTCHMTSRVINSP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
            SetDefaultValues();
        }

        #region Attachment: Data Properties
        public virtual Welririx.Core.Attachments.IAttachment Attachment
        {
            get
            {
                Result oResult = null;
                IComponent oRetValue = null;
                if (_rWServiceInspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
                {
                    _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = 1;
                    _rWServiceInspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                }
                oResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oRetValue, true);
                if (oResult[0].Code == 30)
                {
                    (oRetValue as Welririx.Core.Attachments.IAttachment).AttachmentKey = _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY;
                }
                else if (oRetValue is IComponent)
                {
                    _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = (oRetValue as Welririx.Core.Attachments.IAttachment).AttachmentKey;
                    InternalOnPropertyChanged("ATTCHMTKEY", _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY);
                }
                return oRetValue as Welririx.Core.Attachments.IAttachment;
            }
            set
            {
                bool bNotify = false;
                bool bDataChanged = false;
                if ((value == null && _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY!=NullDefault.IntDefault) ||
                    (value!=null && _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY!=value.AttachmentKey))
                {
                    _rWServiceInspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    bDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (value==null || value.AttachmentKey == 0)
                {
                    RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
                    _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
                    _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
                }
                _rWServiceInspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bDataChanged)
                {
                    InternalOnPropertyChanged("ATTCHMTKEY", _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY);
                }
            }
        }
        #endregion

        #region IsDefault: Data Properties
        public virtual string IsDefault
        {
            get
            {
                if (CanAutoLoad("DEFATTCHMT"))
                {
                    LoadByKey();
                }
                return _rWServiceInspectionAttachmentBaseData.DEFATTCHMT;
            }
            set
            {
                if (CanAutoLoad("DEFATTCHMT"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_rWServiceInspectionAttachmentBaseData.DEFATTCHMT != value)
                {
                    _rWServiceInspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _rWServiceInspectionAttachmentBaseData.SetNull("DEFATTCHMT");
                    _rWServiceInspectionAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
                }
                else
                {
                    _rWServiceInspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
                    _rWServiceInspectionAttachmentBaseData.DEFATTCHMT = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("DEFATTCHMT", _rWServiceInspectionAttachmentBaseData.DEFATTCHMT);
                }
            }
        }
        #endregion

        #region Inspection: Data Properties
        public virtual IRoadwayServiceInspection Inspection
        {
            get
            {
                Result oResult = null;
                IComponent oRetValue = null;
                if (_rWServiceInspectionAttachmentBaseData.INSPKEY == NullDefault.IntDefault)
                {
                    _rWServiceInspectionAttachmentBaseData.INSPKEY = 1;
                    _rWServiceInspectionAttachmentBaseData.SetNotNull("INSPKEY");
                }
                oResult = GetChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "Inspection", ref oRetValue, true);
                if (oResult[0].Code == 30)
                {
                    (oRetValue as IRoadwayServiceInspection).InspectionNumber = _rWServiceInspectionAttachmentBaseData.INSPKEY;
                }
                else if (oRetValue is IComponent)
                {
                    _rWServiceInspectionAttachmentBaseData.INSPKEY = (oRetValue as IRoadwayServiceInspection).InspectionNumber;
                    InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionAttachmentBaseData.INSPKEY);
                }
                return oRetValue as IRoadwayServiceInspection;
            }
            set
            {
                bool bNotify = false;
                bool bDataChanged = false;
                if ((value == null && _rWServiceInspectionAttachmentBaseData.INSPKEY!=NullDefault.IntDefault) ||
                    (value!=null && _rWServiceInspectionAttachmentBaseData.INSPKEY!=value.InspectionNumber))
                {
                    _rWServiceInspectionAttachmentBaseData.SetDirty("INSPKEY");
                    bDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (value==null || value.InspectionNumber == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "Inspection");
                    _rWServiceInspectionAttachmentBaseData.INSPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "Inspection", (IComponent)value);
                    _rWServiceInspectionAttachmentBaseData.INSPKEY = value.InspectionNumber;
                }
                _rWServiceInspectionAttachmentBaseData.SetNotNull("INSPKEY");
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bDataChanged)
                {
                    InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionAttachmentBaseData.INSPKEY);
                }
            }
        }
        #endregion

        #region system: Plumbing Properties
        public override string SystemLicense
        {
            get
            {
                return "Asset Roadway";
            }
        }
        #endregion

        #region _dataStore: Plumbing Properties
        [ClientVisibility(ClientVisibility.VisibilityLevel.Component)]
        override public IComponentData UnderlyingDataStore
        {
            get
            {
                return _rWServiceInspectionAttachmentBaseData;
            }
        }
        #endregion

        protected override Result CheckAllRequired()
        {
            Result oReturn = Result.Success;
            oReturn = base.CheckAllRequired();
            return oReturn;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oReturn = Result.Success;
            Result oChildResult = Result.Success;
            oReturn = base.CheckChildrenInDatabase();
            if (Attachment != null)
            {
                oChildResult = (Attachment as Welririx.Core.Business.IComponent).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oReturn = oReturn.Add(new Result(7078001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
                    oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("ATTCHMTKEY") && !(Attachment as Welririx.Core.Business.IComponent).IsEffective && (Attachment as Welririx.Core.Business.IReadOnlyComponent).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
                }
                else
                {
                    Attachment = Attachment as Welririx.Core.Attachments.IAttachment;
                }
            }
            if (Inspection != null)
            {
                oChildResult = (Inspection as Welririx.Core.Business.IComponent).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oReturn = oReturn.Add(new Result(7078003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
                    oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("INSPKEY") && !(Inspection as Welririx.Core.Business.IComponent).IsEffective && (Inspection as Welririx.Core.Business.IReadOnlyComponent).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Inspection")));
                }
                else
                {
                    Inspection = Inspection as Welririx.AssetManagement.Roadway.IRoadwayServiceInspection;
                }
            }
            return oReturn;
        }
        #region IDataManipulation

        public override object GetDataValue(string name)
        {
            object oReturn = null;
            switch (name.ToUpper())
            {
                case "ADDBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWServiceInspectionAttachmentBaseData.ADDBY;
                    break;
                case "ADDDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWServiceInspectionAttachmentBaseData.ADDDTTM;
                    break;
                case "ATTCHMTKEY" :
                    oReturn = _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY;
                    break;
                case "DEFATTCHMT" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWServiceInspectionAttachmentBaseData.DEFATTCHMT;
                    break;
                case "INSPKEY" :
                    oReturn = _rWServiceInspectionAttachmentBaseData.INSPKEY;
                    break;
                case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWServiceInspectionAttachmentBaseData.MODBY;
                    break;
                case "MODDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWServiceInspectionAttachmentBaseData.MODDTTM;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }
        #endregion


        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oReturn = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_RWATTCHMTSRVINSP_ATTCHMTKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_RWATTCHMTSRVINSP_ATTCHMTKEY";
                oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWATTCHMTSRVINSP";
                oRelation.FromKey = "ATTCHMTKEY";
                oRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
                oRelation.ToKey = "ATTCHMTKEY";
                oRelation.CommonID = "InspectionAttachments";
                oFKRelationships.Add("FK_RWATTCHMTSRVINSP_ATTCHMTKEY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_RWATTCHMTSRVINSP_INSPKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_RWATTCHMTSRVINSP_INSPKEY";
                oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWATTCHMTSRVINSP";
                oRelation.FromKey = "INSPKEY";
                oRelation.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
                oRelation.ToKey = "INSPKEY";
                oRelation.CommonID = "InspectionAttachments";
                oFKRelationships.Add("FK_RWATTCHMTSRVINSP_INSPKEY1", oRelation);
            }
            return oReturn;
        }

        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oReturn = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "RWATTCHMTSRVINSP";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "RWServiceInspectionAttachment";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.RWServiceInspectionAttachment";
                        oTable.TableType = TableType.NormalTable;
                        Welririx.Core.Data.SchemaColumn oCol;
                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ADDBY";
                        oCol.CommonID = "AddedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)30;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ADDDTTM";
                        oCol.CommonID = "AddedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)0;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "GETDATE()";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ATTCHMTKEY";
                        oCol.CommonID = "Attachment";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)0;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "Core.Attachments.ATTCHMT";
                        oCol.FKeyAsCommonID = "Core.Attachments.Attachment";
                        oCol.FKeyColName = "ATTCHMTKEY";
                        oCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
                        oTable.Columns.Add("ATTCHMTKEY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "DEFATTCHMT";
                        oCol.CommonID = "IsDefault";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)1;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("DEFATTCHMT", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "INSPKEY";
                        oCol.CommonID = "Inspection";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)0;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.Roadway.SERVICEINSP";
                        oCol.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayServiceInspection";
                        oCol.FKeyColName = "INSPKEY";
                        oCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("INSPKEY");
                        oTable.Columns.Add("INSPKEY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "MODBY";
                        oCol.CommonID = "LastModifiedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)30;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oCol);

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "MODDTTM";
                        oCol.CommonID = "LastModifiedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)0;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oCol);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oReturn;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oReturn = Result.Success;
            oTable = null;
            oReturn = GetSchemaTable(out oTable);
            if (oReturn.IsSuccess)
            {
                // Add parent class column schema to the table schema object
                oReturn = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oReturn;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oReturn = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionAttachmentBaseData.ADDBY)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("ADDBY");
                            _rWServiceInspectionAttachmentBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _rWServiceInspectionAttachmentBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _rWServiceInspectionAttachmentBaseData.ADDDTTM)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("ADDDTTM");
                            _rWServiceInspectionAttachmentBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _rWServiceInspectionAttachmentBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "ATTCHMTKEY" :
                    if (value is Int32)
                    {
                        if ((Int32)value != _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY", _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "DEFATTCHMT" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionAttachmentBaseData.DEFATTCHMT)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
                            _rWServiceInspectionAttachmentBaseData.DEFATTCHMT = (string)value;
                            InternalOnPropertyChanged("DEFATTCHMT", _rWServiceInspectionAttachmentBaseData.DEFATTCHMT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("DEFATTCHMT");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "INSPKEY" :
                    if (value is Int32)
                    {
                        if ((Int32)value != _rWServiceInspectionAttachmentBaseData.INSPKEY)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("INSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _rWServiceInspectionAttachmentBaseData.INSPKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionAttachmentBaseData.INSPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("INSPKEY");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("INSPKEY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionAttachmentBaseData.MODBY)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("MODBY");
                            _rWServiceInspectionAttachmentBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _rWServiceInspectionAttachmentBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _rWServiceInspectionAttachmentBaseData.MODDTTM)
                        {
                            _rWServiceInspectionAttachmentBaseData.SetDirty("MODDTTM");
                            _rWServiceInspectionAttachmentBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _rWServiceInspectionAttachmentBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _rWServiceInspectionAttachmentBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                default:
                    oReturn = base.SetDataValue(name, value);
                    break;
            }
            return oReturn;
        }

        public override void SetDefaultValues()
        {
            // Initialize all the data columns to NULL
            _rWServiceInspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
            _rWServiceInspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _rWServiceInspectionAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _rWServiceInspectionAttachmentBaseData.INSPKEY = NullDefault.IntDefault;
            _rWServiceInspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
            _rWServiceInspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class RWServiceInspectionAttachmentBaseData : ComponentData<RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ATTCHMTKEY;
            public string DEFATTCHMT;
            public int INSPKEY;
            public string MODBY;
            public DateTime MODDTTM;

            public RWServiceInspectionAttachmentBaseData()
                    : base(7)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iRetValue = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY" :
                        iRetValue = 0;
                        break;
                    case "ADDDTTM" :
                        iRetValue = 1;
                        break;
                    case "ATTCHMTKEY" :
                        iRetValue = 2;
                        break;
                    case "DEFATTCHMT" :
                        iRetValue = 3;
                        break;
                    case "INSPKEY" :
                        iRetValue = 4;
                        break;
                    case "MODBY" :
                        iRetValue = 5;
                        break;
                    case "MODDTTM" :
                        iRetValue = 6;
                        break;
                }
                return iRetValue;
            }
            protected override void Copy(RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData from, RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ATTCHMTKEY = from.ATTCHMTKEY;
                to.DEFATTCHMT = from.DEFATTCHMT;
                to.INSPKEY = from.INSPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
    }
}
