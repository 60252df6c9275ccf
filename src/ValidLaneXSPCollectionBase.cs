using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.Roadway
{
    [System.CodeDom.Compiler.GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ValidLaneXSPCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.AssetManagement.Roadway.IValidLaneXSPCollectionBase
    {

    #region member variables
        private ValidLaneXSPBase.ValidLaneXSPBaseData _validLaneXSPBaseData = new ValidLaneXSPBase.ValidLaneXSPBaseData();
    #endregion
    #region constructors
        public ValidLaneXSPCollectionBase()
        {
            this.m_sTableName = "RWLNXP";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "XPCODE"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "LANEKEY"));

            this.SetDefaultValues();
        }

        public ValidLaneXSPCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "RWLNXP";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "XPCODE"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "LANEKEY"));

            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get 
            {
                return "Welririx.AssetManagement.Roadway.ValidLaneXSP";
            }
        }

    #endregion
	#region public properties

        public virtual string CrossSectionalPosition
        {
            get 
            { 
                return (this._validLaneXSPBaseData.XPCODE);
            }
            set
            {
                bool bShouldNotifyParent = false;
                bool bShouldNotifyProperty = false;
                if(this._validLaneXSPBaseData.XPCODE != value)
                {
                    this._validLaneXSPBaseData.SetDirty("XPCODE");
                    bShouldNotifyProperty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bShouldNotifyParent = true;
                }

                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._validLaneXSPBaseData.SetNull("XPCODE");
                    this._validLaneXSPBaseData.XPCODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._validLaneXSPBaseData.SetNotNull("XPCODE");
                    this._validLaneXSPBaseData.XPCODE = value;
                }
                if (bShouldNotifyParent) 
                    this.NotifyParent(); 
                if(bShouldNotifyProperty)
                {
                    base.InternalOnPropertyChanged( "XPCODE" , this._validLaneXSPBaseData.XPCODE );
                }
            }
        }

        public virtual int Lane
        {
            get 
            { 
                return (this._validLaneXSPBaseData.LANEKEY);
            }
            set
            {
                bool bShouldNotifyParent = false;
                bool bShouldNotifyProperty = false;
                if(this._validLaneXSPBaseData.LANEKEY != value)
                {
                    this._validLaneXSPBaseData.SetDirty("LANEKEY");
                    bShouldNotifyProperty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bShouldNotifyParent = true;
                }

                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._validLaneXSPBaseData.SetNull("LANEKEY");
                    this._validLaneXSPBaseData.LANEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    this._validLaneXSPBaseData.SetNotNull("LANEKEY");
                    this._validLaneXSPBaseData.LANEKEY = value;
                }
                if (bShouldNotifyParent) 
                    this.NotifyParent(); 
                if(bShouldNotifyProperty)
                {
                    base.InternalOnPropertyChanged( "LANEKEY" , this._validLaneXSPBaseData.LANEKEY );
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
        [ClientVisibility(ClientVisibility.VisibilityLevel.ServerAccessible)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return this._validLaneXSPBaseData;
            }
        }
    #endregion
    #region public methods
        public override object GetDataValue (string name)
        {
            object value;
            switch (name.ToUpper())
            {
                case  "LANEKEY" :
                    value = this._validLaneXSPBaseData.LANEKEY;
                    break;
                case  "XPCODE" :
                    value = this._validLaneXSPBaseData.XPCODE;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }


       	public static Welririx.Core.Result GetSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
		{
			return ValidLaneXSPBase.GetSchemaTable (out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ValidLaneXSPBase.GetSchemaTable(out oTable);
		}

        public override Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "LANEKEY":                    
                    if (value is System.Int32) 
                    {
                        if ((int)value != this._validLaneXSPBaseData.LANEKEY)
                        {
                            this._validLaneXSPBaseData.SetDirty("LANEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._validLaneXSPBaseData.LANEKEY = (int)value;
                            this.NotifyParent();
                            base.InternalOnPropertyChanged("LANEKEY", this._validLaneXSPBaseData.LANEKEY);
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), System.Convert.ToString(value)));
                        break;
                    }

                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        this._validLaneXSPBaseData.SetNull("LANEKEY");
                    }
                    else
                    {
                        this._validLaneXSPBaseData.SetNotNull("LANEKEY");
                    }
                    break;
                case "XPCODE":
                    if (value is System.String) 
                    {
                        if ((string)value != this._validLaneXSPBaseData.XPCODE)
                        {
                            this._validLaneXSPBaseData.SetDirty("XPCODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._validLaneXSPBaseData.XPCODE = System.Convert.ToString(value);
                            this.NotifyParent();
                            base.InternalOnPropertyChanged("XPCODE", this._validLaneXSPBaseData.XPCODE);
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                        break;
                    }

                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        this._validLaneXSPBaseData.SetNull("XPCODE");
                    }
                    else
                    {
                        this._validLaneXSPBaseData.SetNotNull("XPCODE");
                    }
                    break;
                default: 
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues() 
        {
            this._validLaneXSPBaseData.ADDBY = NullDefault.StringDefault;
            this._validLaneXSPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._validLaneXSPBaseData.LANEKEY = NullDefault.IntDefault;
            this._validLaneXSPBaseData.MODBY = NullDefault.StringDefault;
            this._validLaneXSPBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._validLaneXSPBaseData.XPCODE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    #endregion
    }
}
