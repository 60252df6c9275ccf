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
    /// Base class for Welririx.AssetManagement.Roadway.RWInspectionObsAttachment_Gen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    abstract public class RWInspectionObsAttachmentBase : Welririx.Core.Attachments.AttachmentLink, Welririx.AssetManagement.Roadway.IRWInspectionObsAttachmentBase
    {
        // Protect this as object that is lockable
        private static Object m_SchemaTableSync = new Object();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData _rWInspectionObsAttachmentBaseData = new RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData();

        public RWInspectionObsAttachmentBase()
                : base()
        {
            this.m_sTableName = "RWATTCHMTINSPOBS";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "OBSKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("OBSKEY", "OBSKEY", "RWSERVICEINSPOBS"));
            SetDefaultValues();
        }

        // A constructor must exist for serialization to succeed. 
        public RWInspectionObsAttachmentBase(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
            this.m_sTableName = "RWATTCHMTINSPOBS";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "OBSKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("OBSKEY", "OBSKEY", "RWSERVICEINSPOBS"));
            SetDefaultValues();
        }

        #region Attachment: Data Properties
        public virtual Welririx.Core.Attachments.IAttachment Attachment
        {
            get
            {
                Result oResult = null;
                IComponent oRetValue = null;
                if (_rWInspectionObsAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
                {
                    _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = 1;
                    _rWInspectionObsAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                }
                oResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oRetValue, true);
                if (oResult[0].Code == 30)
                {
                    (oRetValue as Welririx.Core.Attachments.IAttachment).AttachmentKey = _rWInspectionObsAttachmentBaseData.ATTCHMTKEY;
                }
                else if (oRetValue is IComponent)
                {
                    _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = (oRetValue as Welririx.Core.Attachments.IAttachment).AttachmentKey;
                    InternalOnPropertyChanged("ATTCHMTKEY", _rWInspectionObsAttachmentBaseData.ATTCHMTKEY);
                }
                return oRetValue as Welririx.Core.Attachments.IAttachment;
            }
            set
            {
                bool bNotify = false;
                bool bDataChanged = false;
                if ((value == null && _rWInspectionObsAttachmentBaseData.ATTCHMTKEY!=NullDefault.IntDefault) ||
                    (value!=null && _rWInspectionObsAttachmentBaseData.ATTCHMTKEY!=value.AttachmentKey))
                {
                    _rWInspectionObsAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    bDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (value==null || value.AttachmentKey == 0)
                {
                    RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
                    _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
                    _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
                }
                _rWInspectionObsAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bDataChanged)
                {
                    InternalOnPropertyChanged("ATTCHMTKEY", _rWInspectionObsAttachmentBaseData.ATTCHMTKEY);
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
                return _rWInspectionObsAttachmentBaseData.DEFATTCHMT;
            }
            set
            {
                if (CanAutoLoad("DEFATTCHMT"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_rWInspectionObsAttachmentBaseData.DEFATTCHMT != value)
                {
                    _rWInspectionObsAttachmentBaseData.SetDirty("DEFATTCHMT");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _rWInspectionObsAttachmentBaseData.SetNull("DEFATTCHMT");
                    _rWInspectionObsAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
                }
                else
                {
                    _rWInspectionObsAttachmentBaseData.SetNotNull("DEFATTCHMT");
                    _rWInspectionObsAttachmentBaseData.DEFATTCHMT = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("DEFATTCHMT", _rWInspectionObsAttachmentBaseData.DEFATTCHMT);
                }
            }
        }
        #endregion

        #region Observation: Data Properties
        public virtual IRWServiceInspectionObservation Observation
        {
            get
            {
                Result oResult = null;
                IComponent oRetValue = null;
                if (_rWInspectionObsAttachmentBaseData.OBSKEY == NullDefault.IntDefault)
                {
                    _rWInspectionObsAttachmentBaseData.OBSKEY = 1;
                    _rWInspectionObsAttachmentBaseData.SetNotNull("OBSKEY");
                }
                oResult = GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservation", "Observation", ref oRetValue, true);
                if (oResult[0].Code == 30)
                {
                    (oRetValue as IRWServiceInspectionObservation).ObservationKey = _rWInspectionObsAttachmentBaseData.OBSKEY;
                }
                else if (oRetValue is IComponent)
                {
                    _rWInspectionObsAttachmentBaseData.OBSKEY = (oRetValue as IRWServiceInspectionObservation).ObservationKey;
                    InternalOnPropertyChanged("OBSKEY", _rWInspectionObsAttachmentBaseData.OBSKEY);
                }
                return oRetValue as IRWServiceInspectionObservation;
            }
            set
            {
                bool bNotify = false;
                bool bDataChanged = false;
                if ((value == null && _rWInspectionObsAttachmentBaseData.OBSKEY!=NullDefault.IntDefault) ||
                    (value!=null && _rWInspectionObsAttachmentBaseData.OBSKEY!=value.ObservationKey))
                {
                    _rWInspectionObsAttachmentBaseData.SetDirty("OBSKEY");
                    bDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (value==null || value.ObservationKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservation", "Observation");
                    _rWInspectionObsAttachmentBaseData.OBSKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservation", "Observation", (IComponent)value);
                    _rWInspectionObsAttachmentBaseData.OBSKEY = value.ObservationKey;
                }
                _rWInspectionObsAttachmentBaseData.SetNotNull("OBSKEY");
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bDataChanged)
                {
                    InternalOnPropertyChanged("OBSKEY", _rWInspectionObsAttachmentBaseData.OBSKEY);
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
                return _rWInspectionObsAttachmentBaseData;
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
                    oReturn = oReturn.Add(new Result(8907001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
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
            if (Observation != null)
            {
                oChildResult = (Observation as Welririx.Core.Business.IComponent).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oReturn = oReturn.Add(new Result(8907003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Observation")));
                    oReturn = oReturn.Add(oChildResult);
                }
                else if (IsDirty("OBSKEY") && !(Observation as Welririx.Core.Business.IComponent).IsEffective && (Observation as Welririx.Core.Business.IReadOnlyComponent).IsLoaded)
                {
                    oReturn = oReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Observation")));
                }
                else
                {
                    Observation = Observation as Welririx.AssetManagement.Roadway.IRWServiceInspectionObservation;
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
                    oReturn = _rWInspectionObsAttachmentBaseData.ADDBY;
                    break;
                case "ADDDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWInspectionObsAttachmentBaseData.ADDDTTM;
                    break;
                case "ATTCHMTKEY" :
                    oReturn = _rWInspectionObsAttachmentBaseData.ATTCHMTKEY;
                    break;
                case "DEFATTCHMT" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWInspectionObsAttachmentBaseData.DEFATTCHMT;
                    break;
                case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWInspectionObsAttachmentBaseData.MODBY;
                    break;
                case "MODDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _rWInspectionObsAttachmentBaseData.MODDTTM;
                    break;
                case "OBSKEY" :
                    oReturn = _rWInspectionObsAttachmentBaseData.OBSKEY;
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
            if (!oFKRelationships.ContainsKey("FK_RWATTCHMTINSPOBS_16464_11"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_RWATTCHMTINSPOBS_16464_1";
                oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWATTCHMTINSPOBS";
                oRelation.FromKey = "ATTCHMTKEY";
                oRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
                oRelation.ToKey = "ATTCHMTKEY";
                oRelation.CommonID = "InspectionAttachments";
                oFKRelationships.Add("FK_RWATTCHMTINSPOBS_16464_11", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_RWATTCHMTINSPOBS_16463_11"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_RWATTCHMTINSPOBS_16463_1";
                oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWATTCHMTINSPOBS";
                oRelation.FromKey = "OBSKEY";
                oRelation.ToProdFamAndTable = "AssetManagement.Roadway.RWSERVICEINSPOBS";
                oRelation.ToKey = "OBSKEY";
                oRelation.CommonID = "InspectionAttachments";
                oFKRelationships.Add("FK_RWATTCHMTINSPOBS_16463_11", oRelation);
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
                        oTable.Name = "RWATTCHMTINSPOBS";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "RWInspectionObsAttachment";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.RWInspectionObsAttachment";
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

                        oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "OBSKEY";
                        oCol.CommonID = "Observation";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (short)0;
                        oCol.UseSearchOrder = (short)0;
                        oCol.ShowSearchOrder = (short)0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.Roadway.RWSERVICEINSPOBS";
                        oCol.FKeyAsCommonID = "AssetManagement.Roadway.RWServiceInspectionObservation";
                        oCol.FKeyColName = "OBSKEY";
                        oCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("OBSKEY");
                        oTable.Columns.Add("OBSKEY", oCol);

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
                        if ((string)value != _rWInspectionObsAttachmentBaseData.ADDBY)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("ADDBY");
                            _rWInspectionObsAttachmentBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _rWInspectionObsAttachmentBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("ADDBY");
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
                        if ((DateTime)value != _rWInspectionObsAttachmentBaseData.ADDDTTM)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("ADDDTTM");
                            _rWInspectionObsAttachmentBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _rWInspectionObsAttachmentBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("ADDDTTM");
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
                        if ((Int32)value != _rWInspectionObsAttachmentBaseData.ATTCHMTKEY)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("ATTCHMTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY", _rWInspectionObsAttachmentBaseData.ATTCHMTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("ATTCHMTKEY");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("ATTCHMTKEY");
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
                        if ((string)value != _rWInspectionObsAttachmentBaseData.DEFATTCHMT)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("DEFATTCHMT");
                            _rWInspectionObsAttachmentBaseData.DEFATTCHMT = (string)value;
                            InternalOnPropertyChanged("DEFATTCHMT", _rWInspectionObsAttachmentBaseData.DEFATTCHMT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("DEFATTCHMT");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("DEFATTCHMT");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _rWInspectionObsAttachmentBaseData.MODBY)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("MODBY");
                            _rWInspectionObsAttachmentBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _rWInspectionObsAttachmentBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("MODBY");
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
                        if ((DateTime)value != _rWInspectionObsAttachmentBaseData.MODDTTM)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("MODDTTM");
                            _rWInspectionObsAttachmentBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _rWInspectionObsAttachmentBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "OBSKEY" :
                    if (value is Int32)
                    {
                        if ((Int32)value != _rWInspectionObsAttachmentBaseData.OBSKEY)
                        {
                            _rWInspectionObsAttachmentBaseData.SetDirty("OBSKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _rWInspectionObsAttachmentBaseData.OBSKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("OBSKEY", _rWInspectionObsAttachmentBaseData.OBSKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _rWInspectionObsAttachmentBaseData.SetNull("OBSKEY");
                        }
                        else
                        {
                            _rWInspectionObsAttachmentBaseData.SetNotNull("OBSKEY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
            _rWInspectionObsAttachmentBaseData.ADDBY = NullDefault.StringDefault;
            _rWInspectionObsAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _rWInspectionObsAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _rWInspectionObsAttachmentBaseData.MODBY = NullDefault.StringDefault;
            _rWInspectionObsAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _rWInspectionObsAttachmentBaseData.OBSKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class RWInspectionObsAttachmentBaseData : ComponentData<RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ATTCHMTKEY;
            public string DEFATTCHMT;
            public string MODBY;
            public DateTime MODDTTM;
            public int OBSKEY;

            public RWInspectionObsAttachmentBaseData()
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
                    case "MODBY" :
                        iRetValue = 4;
                        break;
                    case "MODDTTM" :
                        iRetValue = 5;
                        break;
                    case "OBSKEY" :
                        iRetValue = 6;
                        break;
                }
                return iRetValue;
            }
            protected override void Copy(RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData from, RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ATTCHMTKEY = from.ATTCHMTKEY;
                to.DEFATTCHMT = from.DEFATTCHMT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBSKEY = from.OBSKEY;
            }
        }
    }
}
