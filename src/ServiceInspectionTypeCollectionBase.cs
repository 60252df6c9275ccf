using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;


using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	///		Service Inspection Type Collection business entity class.
	/// </summary>
	[GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceInspectionTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IServiceInspectionTypeCollectionBase
	{

		#region Constructors
		public ServiceInspectionTypeCollectionBase()
		{
			m_sTableName = "SERVICEINSPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));

			SetDefaultValues();
		}

		public ServiceInspectionTypeCollectionBase(SerializationInfo info, StreamingContext context)
											: base( info, context)
		{
			m_sTableName = "SERVICEINSPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));

			SetDefaultValues();

		} 
		#endregion

		#region Internal members
		private ServiceInspectionTypeBase.ServiceInspectionTypeBaseData _serviceInspectionTypeBaseData = new ServiceInspectionTypeBase.ServiceInspectionTypeBaseData();
		#endregion

		#region Properties
		protected override string ChildMoniker => "Welririx.AssetManagement.Roadway.ServiceInspectionType";
		
		public virtual int InspectionTypeKey
		{
			get
			{
				return _serviceInspectionTypeBaseData.INSPTYPEKEY;
			}
			set
			{
				bool foundNewKey = false;
				bool allowMoniker = false;
				if (_serviceInspectionTypeBaseData.INSPTYPEKEY != value)
				{
					_serviceInspectionTypeBaseData.SetDirty("INSPTYPEKEY");
					allowMoniker = true;
					IsValid = false;
					IsLoaded = false;
					foundNewKey = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					_serviceInspectionTypeBaseData.SetNull("INSPTYPEKEY");
					_serviceInspectionTypeBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceInspectionTypeBaseData.SetNotNull("INSPTYPEKEY");
					_serviceInspectionTypeBaseData.INSPTYPEKEY = value;
				}

				if (foundNewKey) NotifyParent();
				if (allowMoniker) base.InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeBaseData.INSPTYPEKEY);
			}
		}
				
		public virtual string UnitOfWork
		{
			get
			{
				if (CanAutoLoad("UOW"))					
				{
					LoadByKey();
				}
				return _serviceInspectionTypeBaseData.UOW;
			}
			set
			{
				if (CanAutoLoad("UOW"))					
				{
					LoadByKey();
				}
				bool allowMoniker = false;
				if (_serviceInspectionTypeBaseData.UOW != value)
				{
					_serviceInspectionTypeBaseData.SetDirty("UOW");
					allowMoniker = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_serviceInspectionTypeBaseData.SetNull("UOW");
					_serviceInspectionTypeBaseData.UOW = NullDefault.StringDefault;
				}
				else
				{
					_serviceInspectionTypeBaseData.SetNotNull("UOW");
					_serviceInspectionTypeBaseData.UOW = value;
				}
				if (allowMoniker) base.InternalOnPropertyChanged("UOW", _serviceInspectionTypeBaseData.UOW);
			}
		}
		#endregion

        //<summary>
        //Gets the SystemLicense that maps to the underlying data store
        //</summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Roadway";
            }
        }

		//<summary>
		//This area to be used with CLIENTENV only. It will not be surfaced on server or client
		//</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.FoundationOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _serviceInspectionTypeBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch(name.ToUpper() )
			{
				case "INSPTYPEKEY":
					oResult = _serviceInspectionTypeBaseData.INSPTYPEKEY;					
					break;
				case "UOW":
					if (CanAutoLoad(name))					
					{
						LoadByKey();
					}
					oResult = _serviceInspectionTypeBaseData.UOW;					
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;
		}

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			return ServiceInspectionTypeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ServiceInspectionTypeBase.GetSchemaTable(out oTable);
        }
        
        public override Result SetDataValue(string name, object value)
		{
			Result rsResult = Result.Success;
			switch(name.ToUpper() )
			{
				case "INSPTYPEKEY":
					if (value is int)
					{
						if ((int)value != _serviceInspectionTypeBaseData.INSPTYPEKEY)
						{
							_serviceInspectionTypeBaseData.SetDirty("INSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceInspectionTypeBaseData.INSPTYPEKEY = (int)value;
							NotifyParent();
							base.InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeBaseData.INSPTYPEKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_serviceInspectionTypeBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							_serviceInspectionTypeBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						rsResult = new Result(28011L, ResultSeverity.Error
							, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "UOW":
					if (CanAutoLoad(name))					
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _serviceInspectionTypeBaseData.UOW)
						{
							_serviceInspectionTypeBaseData.SetDirty("UOW");
							_serviceInspectionTypeBaseData.UOW = (string)value;
							base.InternalOnPropertyChanged("UOW", _serviceInspectionTypeBaseData.UOW);
						}
						if(Component.IsEmptyValue(value))
						{
							_serviceInspectionTypeBaseData.SetNull("UOW");
						}
						else
						{
							_serviceInspectionTypeBaseData.SetNotNull("UOW");
						}
					}
					else
					{
						rsResult = new Result(28011L, ResultSeverity.Error
							, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					rsResult = base.SetDataValue( name, value);
					break;
			}

			return rsResult;
		}

		public override void SetDefaultValues()
		{
				_serviceInspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_serviceInspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.COMPONENTS = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				_serviceInspectionTypeBaseData.FIXEDINTLENFEET = 0;
				_serviceInspectionTypeBaseData.FIXEDINTLENMETER = 0;
				_serviceInspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				_serviceInspectionTypeBaseData.MODBY = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_serviceInspectionTypeBaseData.NDXSUMMARYTYP = "I";
				_serviceInspectionTypeBaseData.OBSERVATIONSETTING = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.STDOPPROC = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.TYPEDESC = NullDefault.StringDefault;
				_serviceInspectionTypeBaseData.UOW = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
