using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using IComponent = Welririx.Core.Business.IComponent;
using Component = Welririx.Core.Business.Component;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// IServiceInspectionTypeIndexCollectionBase interface for ServiceInspectionTypeIndexCollection 
    /// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ServiceInspectionTypeIndexCollectionBase : LinkComponentCollection, IServiceInspectionTypeIndexCollectionBase, ILinkComponentCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
    {
        #region Private Variables
        private ServiceInspectionTypeIndexBase.ServiceInspectionTypeIndexBaseData _serviceInspectionTypeIndexBaseData = new ServiceInspectionTypeIndexBase.ServiceInspectionTypeIndexBaseData();
        #endregion

        #region Constructors
        public ServiceInspectionTypeIndexCollectionBase() : base()
        {
			m_sTableName = "SERVICEINSPTYPENDX";
			
			KeyColumns.Add( new DBRef(m_sTableName, "INDEXKEY") );
			KeyColumns.Add( new DBRef(m_sTableName, "INSPTYPEKEY") );
			ParentLinkages.Add( new DBParentLinkage( "INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
			
			SetDefaultValues();
        }
        public ServiceInspectionTypeIndexCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "SERVICEINSPTYPENDX";
			
			KeyColumns.Add( new DBRef(m_sTableName, "INDEXKEY") );
			KeyColumns.Add( new DBRef(m_sTableName, "INSPTYPEKEY") );
			ParentLinkages.Add( new DBParentLinkage( "INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
			
			SetDefaultValues();
        }
        #endregion
        
        #region Protected Properties
        protected override string ChildMoniker 
        {
			get
			{
				return "Welririx.AssetManagement.Roadway.ServiceInspectionTypeIndex";
			}
        }
        #endregion

		#region Public Properties
		public virtual System.Int32 Index 
		{
			get
			{
				return _serviceInspectionTypeIndexBaseData.INDEXKEY;
			}
			set
			{
				bool raiseThisPropertyChanged = false;
				bool raiseIAMPropertyChanged = false;
				if(_serviceInspectionTypeIndexBaseData.INDEXKEY != value)
				{
					_serviceInspectionTypeIndexBaseData.SetDirty("INDEXKEY");
					raiseIAMPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					raiseThisPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceInspectionTypeIndexBaseData.SetNull("INDEXKEY");
					_serviceInspectionTypeIndexBaseData.INDEXKEY = NullDefault.IntDefault;
				} 
				else 
				{
					_serviceInspectionTypeIndexBaseData.SetNotNull("INDEXKEY");
					_serviceInspectionTypeIndexBaseData.INDEXKEY = value;
				}
				if (raiseThisPropertyChanged)
				{
					NotifyParent();
				}
				if (raiseIAMPropertyChanged)
				{
					InternalOnPropertyChanged("INDEXKEY", _serviceInspectionTypeIndexBaseData.INDEXKEY);
				}
			}
		}

		public virtual System.Int32 InspectionType 
		{
			get
			{
				return _serviceInspectionTypeIndexBaseData.INSPTYPEKEY;
			}
			set
			{
				bool raiseThisPropertyChanged = false;
				bool raiseIAMPropertyChanged = false;
				if(_serviceInspectionTypeIndexBaseData.INSPTYPEKEY != value)
				{
					_serviceInspectionTypeIndexBaseData.SetDirty("INSPTYPEKEY");
					raiseIAMPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					raiseThisPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceInspectionTypeIndexBaseData.SetNull("INSPTYPEKEY");
					_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				} 
				else 
				{
					_serviceInspectionTypeIndexBaseData.SetNotNull("INSPTYPEKEY");
					_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = value;
				}
				if (raiseThisPropertyChanged)
				{
					NotifyParent();
				}
				if (raiseIAMPropertyChanged)
				{
					InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeIndexBaseData.INSPTYPEKEY);
				}
			}
		}
        #endregion

        #region Public Overrides
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _serviceInspectionTypeIndexBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch(name.ToUpper())
            {
                case "INDEXKEY":
                {
						returnValue = _serviceInspectionTypeIndexBaseData.INDEXKEY;
						break;
				}
                case "INSPTYPEKEY":
                {
						returnValue = _serviceInspectionTypeIndexBaseData.INSPTYPEKEY;
						break;
				}
				default:
                {
					returnValue = base.GetDataValue(name);
					break;
				}
			}
            return returnValue;
		}

		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceInspectionTypeIndexBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceInspectionTypeIndexBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
		    Result returnValue = Result.Success;
            switch(name.ToUpper())
            {
				case "INDEXKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _serviceInspectionTypeIndexBaseData.INDEXKEY)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("INDEXKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceInspectionTypeIndexBaseData.INDEXKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("INDEXKEY", _serviceInspectionTypeIndexBaseData.INDEXKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("INDEXKEY");
						} else 	{
							_serviceInspectionTypeIndexBaseData.SetNotNull("INDEXKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INSPTYPEKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _serviceInspectionTypeIndexBaseData.INSPTYPEKEY)
						{
							_serviceInspectionTypeIndexBaseData.SetDirty("INSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeIndexBaseData.INSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_serviceInspectionTypeIndexBaseData.SetNull("INSPTYPEKEY");
						} else 	{
							_serviceInspectionTypeIndexBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;

        }

		public override void SetDefaultValues()
		{
			_serviceInspectionTypeIndexBaseData.ADDBY = NullDefault.StringDefault;
			_serviceInspectionTypeIndexBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceInspectionTypeIndexBaseData.INDEXKEY = NullDefault.IntDefault;
			_serviceInspectionTypeIndexBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_serviceInspectionTypeIndexBaseData.MODBY = NullDefault.StringDefault;
			_serviceInspectionTypeIndexBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
    }
}
