using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Resources;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	#region Collection
	/// <summary>
	/// Collection base for <see cref="Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation" />.
	/// </summary>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RWServiceInspectionTypeObservationCollectionBase : ComponentCollection, 
		IRWServiceInspectionTypeObservationCollectionBase
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public RWServiceInspectionTypeObservationCollectionBase() : base()
		{
			m_sTableName = "SERVICEINSPTYPEOB"; 
			
			//mark primary key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			//mark primary ID columns
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "OBCODE"));
			//set parent linkage
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("OBUM", "CODE", "ASSETUNITMEASURE"));
			
			// initializes the default values
			SetDefaultValues();
		}

		#region Serialization Support

		/// <summary>
		/// Constructor For Serialization Support
		/// <param name="info">Serialization information object</param>
		/// <param name="context">Streaming context object</param>
		/// </summary>
		public RWServiceInspectionTypeObservationCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "SERVICEINSPTYPEOB";

			//mark primary key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			//mark primary ID columns
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "OBCODE"));
			//set parent linkage
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("OBUM", "CODE", "ASSETUNITMEASURE"));
		
			SetDefaultValues();
		}
		#endregion
		#endregion

		/// <summary>
		/// Gets the moniker for <see cref="Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation"/>
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation";
			}
		}

		#region Properties

		#region Methods To Get/Set Values On The Underlying Data Object
		/// <summary>
		/// The CollectionProperty Property for INSPTYPEKEY. Collections are auto loadable by default; to disable this, set the component UseAutoLoad property to false."
		/// <br />
		/// </summary>
		public virtual System.Int32 InspectionType
		{
			get
			{
				//autoload component upon property being accessed
				if (this.CanAutoLoad("INSPTYPEKEY"))
				{
					this.LoadByKey();
				}
				
				return _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY;
			}
			set
			{
				//autoload component upon property being accessed
				if (this.CanAutoLoad("INSPTYPEKEY"))
				{
					this.LoadByKey();
				}
				
				// set a flag indicating whether or not to raise need to raise the 'changed' event
				bool bRaiseChangedEvent = false;
				//determine if modified - if so mark as dirty and object as not valid
				if (_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("INSPTYPEKEY");
					bRaiseChangedEvent = true;
					this.IsValid = false;
					if (IsEmptyValue(value))
					{
						ObservationDefinitionKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("INSPTYPEKEY"); //mark it null, if not already
					_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("INSPTYPEKEY");  //mark it not null, if not already
					_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = value;
				}

				if(bRaiseChangedEvent)
				{
					//notify using the comp prop changed event
					this.InternalOnPropertyChanged("INSPTYPEKEY", _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY);
				}

			}
		}
		/// <summary>
		/// The CollectionProperty Property for OBKEY. Collections are auto loadable by default; to disable this, set the component UseAutoLoad property to false."
		/// <br />
		/// </summary>
		public virtual System.Int32 ObservationDefinitionKey
		{
			get
			{
				return _rWServiceInspectionTypeObservationBaseData.OBKEY;
			}
			set
			{
				// set a flag indicating whether or not to raise need to raise the 'changed' event
				bool bRaiseChangedEvent = false;
				//determine if modified - if so mark as dirty and object as not valid
				bool fireNotifyParentEvents = false;
				if (_rWServiceInspectionTypeObservationBaseData.OBKEY != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBKEY");
					bRaiseChangedEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					fireNotifyParentEvents = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBKEY"); //mark it null, if not already
					_rWServiceInspectionTypeObservationBaseData.OBKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBKEY");  //mark it not null, if not already
					_rWServiceInspectionTypeObservationBaseData.OBKEY = value;
				}

				if (fireNotifyParentEvents)
				{
					this.NotifyParent();
				}

				if(bRaiseChangedEvent)
				{
					//notify using the comp prop changed event
					this.InternalOnPropertyChanged("OBKEY", _rWServiceInspectionTypeObservationBaseData.OBKEY);
				}

			}
		}
		/// <summary>
		/// The CollectionProperty Property for OBSERVATIONGROUP. Collections are auto loadable by default; to disable this, set the component UseAutoLoad property to false."
		/// <br />
		/// </summary>
		public virtual System.String ObservationGroup
		{
			get
			{
				//autoload component upon property being accessed
				if (this.CanAutoLoad("OBSERVATIONGROUP"))
				{
					this.LoadByKey();
				}
				
				return _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP;
			}
			set
			{
				//autoload component upon property being accessed
				if (this.CanAutoLoad("OBSERVATIONGROUP"))
				{
					this.LoadByKey();
				}
				
				// set a flag indicating whether or not to raise need to raise the 'changed' event
				bool bRaiseChangedEvent = false;
				//determine if modified - if so mark as dirty
				if (_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBSERVATIONGROUP");
					bRaiseChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBSERVATIONGROUP"); //mark it null, if not already
					_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = NullDefault.StringDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSERVATIONGROUP");  //mark it not null, if not already
					_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = value;
				}

				if(bRaiseChangedEvent)
				{
					//notify using the comp prop changed event
					this.InternalOnPropertyChanged("OBSERVATIONGROUP", _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP);
				}

			}
		}
		/// <summary>
		/// The CollectionProperty Property for OBUM. Collections are auto loadable by default; to disable this, set the component UseAutoLoad property to false."
		/// <br />
		/// </summary>
		public virtual System.String UnitOfMeasure
		{
			get
			{
				//autoload component upon property being accessed
				if (this.CanAutoLoad("OBUM"))
				{
					this.LoadByKey();
				}
				
				return _rWServiceInspectionTypeObservationBaseData.OBUM;
			}
			set
			{
				//autoload component upon property being accessed
				if (this.CanAutoLoad("OBUM"))
				{
					this.LoadByKey();
				}
				
				// set a flag indicating whether or not to raise need to raise the 'changed' event
				bool bRaiseChangedEvent = false;
				//determine if modified - if so mark as dirty
				if (_rWServiceInspectionTypeObservationBaseData.OBUM != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBUM");
					bRaiseChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBUM"); //mark it null, if not already
					_rWServiceInspectionTypeObservationBaseData.OBUM = NullDefault.StringDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBUM");  //mark it not null, if not already
					_rWServiceInspectionTypeObservationBaseData.OBUM = value;
				}

				if(bRaiseChangedEvent)
				{
					//notify using the comp prop changed event
					this.InternalOnPropertyChanged("OBUM", _rWServiceInspectionTypeObservationBaseData.OBUM);
				}

			}
		}

		#endregion //Methods To Get/Set Values On The Underlying Data Object

		#endregion //Properties


		#region Component Overrides

		/// <summary>
		/// System License
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Roadway"; }
		}

		/// <summary>
		/// The underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get{return _rWServiceInspectionTypeObservationBaseData;}
		}

		/// <summary>
		/// gets the Data Value
		/// </summary>
		/// <param name="name">the name of the data value</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
			case "INSPTYPEKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				oValue =  _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY;
				break;

			case "OBKEY":
				oValue =  _rWServiceInspectionTypeObservationBaseData.OBKEY;
				break;

			case "OBSERVATIONGROUP":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				oValue =  _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP;
				break;

			case "OBUM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				oValue =  _rWServiceInspectionTypeObservationBaseData.OBUM;
				break;
				
			default:
				oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">o table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RWServiceInspectionTypeObservationBase.GetSchemaTable(out oTable);

		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RWServiceInspectionTypeObservationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the Data Value
		/// </summary>
		/// <param name="name">the name of the data value</param>
		/// <param name="value">the value of the data item</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
			case "INSPTYPEKEY":

				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if( value is int )
				{
					if (((int)value) != _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY)
					{
						_rWServiceInspectionTypeObservationBaseData.SetDirty("INSPTYPEKEY");
						this.IsValid = false;
						_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = (int)value;
						this.InternalOnPropertyChanged("INSPTYPEKEY", _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY);

						if (IsEmptyValue(value))
						{
							SetDataValue("OBKEY", NullDefault.IntDefault);
						}

					}
					if( IsEmptyValue(value) )
					{
						_rWServiceInspectionTypeObservationBaseData.SetNull("INSPTYPEKEY"); //mark it null, if not already
					}
					else
					{
						_rWServiceInspectionTypeObservationBaseData.SetNotNull("INSPTYPEKEY");  //mark it not null, if not already
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;

			case "OBKEY":

				if( value is int )
				{
					if (((int)value) != _rWServiceInspectionTypeObservationBaseData.OBKEY)
					{
						_rWServiceInspectionTypeObservationBaseData.SetDirty("OBKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_rWServiceInspectionTypeObservationBaseData.OBKEY = (int)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("OBKEY", _rWServiceInspectionTypeObservationBaseData.OBKEY);
					}
					if( IsEmptyValue(value) )
					{
						_rWServiceInspectionTypeObservationBaseData.SetNull("OBKEY"); //mark it null, if not already
					}
					else
					{
						_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBKEY");  //mark it not null, if not already
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;

			case "OBSERVATIONGROUP":

				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if( value is string )
				{
					if (((string)value) != _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP)
					{
						_rWServiceInspectionTypeObservationBaseData.SetDirty("OBSERVATIONGROUP");
						_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = (string)value;
						this.InternalOnPropertyChanged("OBSERVATIONGROUP", _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP);
					}
					if( IsEmptyValue(value) )
					{
						_rWServiceInspectionTypeObservationBaseData.SetNull("OBSERVATIONGROUP"); //mark it null, if not already
					}
					else
					{
						_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSERVATIONGROUP");  //mark it not null, if not already
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;

			case "OBUM":

				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if( value is string )
				{
					if (((string)value) != _rWServiceInspectionTypeObservationBaseData.OBUM)
					{
						_rWServiceInspectionTypeObservationBaseData.SetDirty("OBUM");
						_rWServiceInspectionTypeObservationBaseData.OBUM = (string)value;
						this.InternalOnPropertyChanged("OBUM", _rWServiceInspectionTypeObservationBaseData.OBUM);
					}
					if( IsEmptyValue(value) )
					{
						_rWServiceInspectionTypeObservationBaseData.SetNull("OBUM"); //mark it null, if not already
					}
					else
					{
						_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBUM");  //mark it not null, if not already
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
				
			default:
			
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_rWServiceInspectionTypeObservationBaseData.ADDBY = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_rWServiceInspectionTypeObservationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_rWServiceInspectionTypeObservationBaseData.MODBY = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_rWServiceInspectionTypeObservationBaseData.OBCODE = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBDESC = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBKEY = NullDefault.IntDefault;
			_rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBUM = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion


		#region Data
		/// <summary>
		/// Strongly typed instance of the underlying data store class.
		/// </summary>
		private RWServiceInspectionTypeObservationBase.RWServiceInspectionTypeObservationBaseData _rWServiceInspectionTypeObservationBaseData = new RWServiceInspectionTypeObservationBase.RWServiceInspectionTypeObservationBaseData();
		#endregion //Data

	}
	#endregion
}
