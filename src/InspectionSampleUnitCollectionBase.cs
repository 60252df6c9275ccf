using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#pragma warning disable 1591
namespace Welririx.AssetManagement.Roadway
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionSampleUnitCollectionBase : ComponentCollection, IInspectionSampleUnitCollectionBase
	{
		private InspectionSampleUnitBase.InspectionSampleUnitBaseData _inspectionSampleUnitBaseData = new InspectionSampleUnitBase.InspectionSampleUnitBaseData();

		public InspectionSampleUnitCollectionBase() : base()
		{
			m_sTableName = "CONDSAMPLEUNIT";
			KeyColumns.Add(new DBRef(m_sTableName, "CONDSAMPLEUNITKEY"));

			ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
			SetDefaultValues();
		}

		public InspectionSampleUnitCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CONDSAMPLEUNIT";
			KeyColumns.Add(new DBRef(m_sTableName, "CONDSAMPLEUNITKEY"));

			ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.InspectionSampleUnit";
			}
		}

		public virtual int InspectionKey
		{
			get
			{
			  if(CanAutoLoad("INSPKEY"))
			  {
			    base.LoadByKey();
			  }

				return _inspectionSampleUnitBaseData.INSPKEY;
			}
			set
			{
  			if(CanAutoLoad("INSPKEY"))
  			{
  			  base.LoadByKey();
  			}

				bool bShouldNotify = false;

				if(_inspectionSampleUnitBaseData.INSPKEY != value)
				{
					_inspectionSampleUnitBaseData.SetDirty("INSPKEY");
					bShouldNotify = true;
				}

				if(IsEmptyValue(value))
				{
					_inspectionSampleUnitBaseData.SetNull("INSPKEY");
					_inspectionSampleUnitBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSampleUnitBaseData.SetNotNull("INSPKEY");
					_inspectionSampleUnitBaseData.INSPKEY = value;
				}

				if(bShouldNotify)
					InternalOnPropertyChanged("INSPKEY", _inspectionSampleUnitBaseData.INSPKEY);
			}
		}

		public virtual int InspectionSampleUnitKey
		{
			get
			{
				return _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY;
			}
			set
			{
				bool bShouldNotify = false;
				bool bShouldNotifyKey = false;

				if (_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY != value)
				{
					_inspectionSampleUnitBaseData.SetDirty("CONDSAMPLEUNITKEY");
					bShouldNotifyKey = true;
					this.IsValid = false;
					this.IsLoaded = false;

					bShouldNotify = true;
				}

				if(IsEmptyValue(value))
				{
					_inspectionSampleUnitBaseData.SetNull("CONDSAMPLEUNITKEY");
					_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSampleUnitBaseData.SetNotNull("CONDSAMPLEUNITKEY");
					_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = value;
				}

        if (bShouldNotify)
          NotifyParent();
        if (bShouldNotifyKey)
          InternalOnPropertyChanged("CONDSAMPLEUNITKEY", _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY);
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
		/// Gets the underlying data store for the component, which can be used by the client 
		/// (i.e. serialized) if desired.
		/// </summary>
    /// <remarks>
    /// Read-only access.
    /// </remarks>
    [ClientVisibility(ClientVisibility.VisibilityLevel.PublicRequiresAuthentication)]
    public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionSampleUnitBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object obj = null;

			switch(name.ToUpper())
			{
				case "CONDSAMPLEUNITKEY":
					obj = _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY;
					break;
				case "INSPKEY":
					if(CanAutoLoad(name))
					{
					  base.LoadByKey();
					}

					obj = _inspectionSampleUnitBaseData.INSPKEY;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}

			return obj;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionSampleUnitBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionSampleUnitBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "CONDSAMPLEUNITKEY":
					if(value is Int32)
					{
						if((int)value != _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY)
						{
							_inspectionSampleUnitBaseData.SetDirty("CONDSAMPLEUNITKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("CONDSAMPLEUNITKEY", _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY);
						}

						if(IsEmptyValue(value))
						{
							_inspectionSampleUnitBaseData.SetNull("CONDSAMPLEUNITKEY");
						}
						else
						{
							_inspectionSampleUnitBaseData.SetNotNull("CONDSAMPLEUNITKEY");
						}

					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INSPKEY":
					if(CanAutoLoad(name))
					{
					  base.LoadByKey();
					}

					if(value is Int32)
					{
						if((int)value != _inspectionSampleUnitBaseData.INSPKEY)
						{
							_inspectionSampleUnitBaseData.SetDirty("INSPKEY");
							_inspectionSampleUnitBaseData.INSPKEY = (int)value;
							InternalOnPropertyChanged("INSPKEY", _inspectionSampleUnitBaseData.INSPKEY);
						}

						if(IsEmptyValue(value))
						{
							_inspectionSampleUnitBaseData.SetNull("INSPKEY");
						}
						else
						{
							_inspectionSampleUnitBaseData.SetNotNull("INSPKEY");
						}

					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
		  _inspectionSampleUnitBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionSampleUnitBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionSampleUnitBaseData.AREAFT = NullDefault.DoubleDefault;
			_inspectionSampleUnitBaseData.AREAMM = NullDefault.DoubleDefault;
			_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = NullDefault.IntDefault;
			_inspectionSampleUnitBaseData.INSPKEY = NullDefault.IntDefault;
			_inspectionSampleUnitBaseData.LENGTHFT = NullDefault.DoubleDefault;
			_inspectionSampleUnitBaseData.LENGTHMM = NullDefault.DoubleDefault;
			_inspectionSampleUnitBaseData.MODBY = NullDefault.StringDefault;
			_inspectionSampleUnitBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionSampleUnitBaseData.SAMPLEDESC = NullDefault.StringDefault;
			_inspectionSampleUnitBaseData.UNITNUMBER = NullDefault.StringDefault;
			_inspectionSampleUnitBaseData.WIDTHFT = NullDefault.DoubleDefault;
			_inspectionSampleUnitBaseData.WIDTHMM = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
#pragma warning restore 1591
