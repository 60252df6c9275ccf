namespace Welririx.AssetManagement.Roadway
{
    using System.CodeDom.Compiler;
    using System;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;

    /// <summary>
    /// A collection of ConditionIndexHistory objects.
    /// </summary>
    [GeneratedCode("Sample Code Generator 8.4.0.0", "8.4.0.0")]
    public class ConditionIndexHistoryCollectionBase : Welririx.Core.Business.LinkComponentCollection, IConditionIndexHistoryCollectionBase
    {
        #region Constructor

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public ConditionIndexHistoryCollectionBase()
        {
            m_sTableName = "CONDINDHIST";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INDHISTKEY"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Deserialization Constructor.
        /// </summary>
        public ConditionIndexHistoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "CONDINDHIST";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INDHISTKEY"));
            this.SetDefaultValues();
        }

        #endregion

        /// <summary>
        /// Gets the .NET (not Database) class name of the child Component class including the namespace.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Roadway.ConditionIndexHistory";
            }
        }
        /// <summary>
        /// Gets or sets the Asset.
        /// Refer to the help file for more information
        /// </summary>
        public virtual System.Int32 Asset
        {
            get
            {
                if (CanAutoLoad("COMPKEY")) LoadByKey();
                return _conditionIndexHistoryBaseData.COMPKEY;
            }
            set
            {
                if (CanAutoLoad("COMPKEY")) LoadByKey();
                bool bIsDirty = false;
                if (_conditionIndexHistoryBaseData.COMPKEY != value)
                {
                    _conditionIndexHistoryBaseData.SetDirty("COMPKEY");
                    bIsDirty = true;
                }
                if (Component.IsEmptyValue((object)value))
                {
                    _conditionIndexHistoryBaseData.SetNull("COMPKEY");
                    _conditionIndexHistoryBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionIndexHistoryBaseData.SetNotNull("COMPKEY");
                    _conditionIndexHistoryBaseData.COMPKEY = value;
                }
                if (bIsDirty)
                    this.InternalOnPropertyChanged("COMPKEY", _conditionIndexHistoryBaseData.COMPKEY);
            }
        }
        /// <summary>
        /// Gets or sets the Index.
        /// Refer to the help file for more information
        /// </summary>
        public virtual System.Int32 Index
        {
            get
            {
                if (CanAutoLoad("INDEXKEY")) LoadByKey();
                return _conditionIndexHistoryBaseData.INDEXKEY;
            }
            set
            {
                if (CanAutoLoad("INDEXKEY")) LoadByKey();
                bool bIsDirty = false;
                if (_conditionIndexHistoryBaseData.INDEXKEY != value)
                {
                    _conditionIndexHistoryBaseData.SetDirty("INDEXKEY");
                    bIsDirty = true;
                }
                if (Component.IsEmptyValue((object)value))
                {
                    _conditionIndexHistoryBaseData.SetNull("INDEXKEY");
                    _conditionIndexHistoryBaseData.INDEXKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionIndexHistoryBaseData.SetNotNull("INDEXKEY");
                    _conditionIndexHistoryBaseData.INDEXKEY = value;
                }
                if (bIsDirty)
                    this.InternalOnPropertyChanged("INDEXKEY", _conditionIndexHistoryBaseData.INDEXKEY);
            }
        }
        /// <summary>
        /// Gets or sets the IndexHistoryKey.
        /// Refer to the help file for more information
        /// </summary>
        public virtual System.Int32 IndexHistoryKey
        {
            get
            {
                return _conditionIndexHistoryBaseData.INDHISTKEY;
            }
            set
            {
                bool bNotify = false;
                bool bIsDirty = false;
                if (_conditionIndexHistoryBaseData.INDHISTKEY != value)
                {
                    _conditionIndexHistoryBaseData.SetDirty("INDHISTKEY");
                    bIsDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotify = true;
                }
                if (Component.IsEmptyValue((object)value))
                {
                    _conditionIndexHistoryBaseData.SetNull("INDHISTKEY");
                    _conditionIndexHistoryBaseData.INDHISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionIndexHistoryBaseData.SetNotNull("INDHISTKEY");
                    _conditionIndexHistoryBaseData.INDHISTKEY = value;
                }
                if (bNotify) this.NotifyParent();
                if (bIsDirty)
                    this.InternalOnPropertyChanged("INDHISTKEY", _conditionIndexHistoryBaseData.INDHISTKEY);
            }
        }
        /// <summary>
        /// Gets or sets the WorkOrder.
        /// Refer to the help file for more information
        /// </summary>
        public virtual System.Int32 WorkOrder
        {
            get
            {
                if (CanAutoLoad("HISTKEY")) LoadByKey();
                return _conditionIndexHistoryBaseData.HISTKEY;
            }
            set
            {
                if (CanAutoLoad("HISTKEY")) LoadByKey();
                bool bIsDirty = false;
                if (_conditionIndexHistoryBaseData.HISTKEY != value)
                {
                    _conditionIndexHistoryBaseData.SetDirty("HISTKEY");
                    bIsDirty = true;
                }
                if (Component.IsEmptyValue((object)value))
                {
                    _conditionIndexHistoryBaseData.SetNull("HISTKEY");
                    _conditionIndexHistoryBaseData.HISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionIndexHistoryBaseData.SetNotNull("HISTKEY");
                    _conditionIndexHistoryBaseData.HISTKEY = value;
                }
                if (bIsDirty)
                    this.InternalOnPropertyChanged("HISTKEY", _conditionIndexHistoryBaseData.HISTKEY);
            }
        }
        /// <summary>
        /// Gets the SystemLicense of this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Roadway";
            }
        }
        /// <summary>
        /// Gets the underlying data store for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PartOfSDK)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _conditionIndexHistoryBaseData;
            }
        }
        /// <summary>
        /// Returns the value for the property specified by name.
        /// </summary>
        /// <remarks>
        /// The caller should always provide the value type they are expecting and should not depend on 
        /// the underlying data implementation. Doing so may produce unexpected behaviour if a change 
        /// in the underlying data is ever made.
        /// </remarks>
        /// <param name="name">Name of the desired property.</param>
        /// <returns>Value for the desired property.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _conditionIndexHistoryBaseData.COMPKEY;
                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _conditionIndexHistoryBaseData.HISTKEY;
                    break;
                case "INDEXKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _conditionIndexHistoryBaseData.INDEXKEY;
                    break;
                case "INDHISTKEY":
                    oValue = _conditionIndexHistoryBaseData.INDHISTKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        /// <summary>
        /// GetSchemaTable
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return ConditionIndexHistoryBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Allows descendents to override GetSchemaTable.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return ConditionIndexHistoryBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Sets the property name to the value specified.
        /// </summary>
        /// <param name="name">Name of the property that will be set.</param>
        /// <param name="value">Value to set the property to.</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionIndexHistoryBaseData.COMPKEY)
                        {
                            _conditionIndexHistoryBaseData.SetDirty("COMPKEY");
                            _conditionIndexHistoryBaseData.COMPKEY = (int)value;
                            this.InternalOnPropertyChanged("COMPKEY", _conditionIndexHistoryBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _conditionIndexHistoryBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _conditionIndexHistoryBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionIndexHistoryBaseData.HISTKEY)
                        {
                            _conditionIndexHistoryBaseData.SetDirty("HISTKEY");
                            _conditionIndexHistoryBaseData.HISTKEY = (int)value;
                            this.InternalOnPropertyChanged("HISTKEY", _conditionIndexHistoryBaseData.HISTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _conditionIndexHistoryBaseData.SetNull("HISTKEY");
                        }
                        else
                        {
                            _conditionIndexHistoryBaseData.SetNotNull("HISTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "INDEXKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionIndexHistoryBaseData.INDEXKEY)
                        {
                            _conditionIndexHistoryBaseData.SetDirty("INDEXKEY");
                            _conditionIndexHistoryBaseData.INDEXKEY = (int)value;
                            this.InternalOnPropertyChanged("INDEXKEY", _conditionIndexHistoryBaseData.INDEXKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _conditionIndexHistoryBaseData.SetNull("INDEXKEY");
                        }
                        else
                        {
                            _conditionIndexHistoryBaseData.SetNotNull("INDEXKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "INDHISTKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionIndexHistoryBaseData.INDHISTKEY)
                        {
                            _conditionIndexHistoryBaseData.SetDirty("INDHISTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _conditionIndexHistoryBaseData.INDHISTKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("INDHISTKEY", _conditionIndexHistoryBaseData.INDHISTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _conditionIndexHistoryBaseData.SetNull("INDHISTKEY");
                        }
                        else
                        {
                            _conditionIndexHistoryBaseData.SetNotNull("INDHISTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        /// <summary>
        /// Sets this object's properties to the system default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _conditionIndexHistoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _conditionIndexHistoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _conditionIndexHistoryBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _conditionIndexHistoryBaseData.DISTFROMFT = 0;
            _conditionIndexHistoryBaseData.DISTFROMM = 0;
            _conditionIndexHistoryBaseData.DISTTOFT = 0;
            _conditionIndexHistoryBaseData.DISTTOM = 0;
            _conditionIndexHistoryBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _conditionIndexHistoryBaseData.INDEXKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _conditionIndexHistoryBaseData.INDEXVAL = Welririx.Core.Business.NullDefault.DoubleDefault;
            _conditionIndexHistoryBaseData.INDHISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _conditionIndexHistoryBaseData.INSPCATEGORY = Welririx.Core.Business.NullDefault.StringDefault;
            _conditionIndexHistoryBaseData.INSPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _conditionIndexHistoryBaseData.INSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _conditionIndexHistoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _conditionIndexHistoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        private ConditionIndexHistoryBase.ConditionIndexHistoryBaseData _conditionIndexHistoryBaseData = new ConditionIndexHistoryBase.ConditionIndexHistoryBaseData();
    }
}
