namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	///  This class is generated from the pkg_rwserviceinspectionobservati_codegen.cg_business procedure.  Custom business logic is in subclass RWServiceInspectionObservationCollection.
	///  The RWServiceInspectionObservationCollectionBase contains a collection of RWServiceInspectionObservation class objects and each object represents a row in the RWSERVICEINSPOBS table.
	///  The properties are used to set and extract values from a RWSERVICEINSPOBS row.
	///  This class inherits from ComponentCollection and is used to get/set business class collections.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RWServiceInspectionObservationCollectionBase : ComponentCollection, IRWServiceInspectionObservationCollectionBase
	{
	
		private RWServiceInspectionObservationBase.RWServiceInspectionObservationBaseData _rWServiceInspectionObservationBaseData = new RWServiceInspectionObservationBase.RWServiceInspectionObservationBaseData();

    #region Constructors
		/// <summary>
		///  This method is the constructor of the RWServiceInspectionObservationCollection class.</summary>
		public RWServiceInspectionObservationCollectionBase()
		{
			m_sTableName = "RWSERVICEINSPOBS"; // set the table name for this component.
			// Ideally, we would just add the keycolumns as RWServiceInspectionObservation adds them, but RWServiceInspectionObservation won't know about these keys
			// so we have to add them explicitly here.
			this.KeyColumns.Add(new DBRef(m_sTableName, "OBSKEY"));

	//Linkages to parents
	this.ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
	this.ParentLinkages.Add(new DBParentLinkage("OBKEY", "OBKEY", "SERVICEINSPTYPEOB"));
	this.ParentLinkages.Add(new DBParentLinkage("OBDEGREEKEY", "OBDEGKEY", "SERVICEINSPTYPEOBDEG"));
	this.ParentLinkages.Add(new DBParentLinkage("ROWPKEY", "ROWPKEY", "RWROWP"));
	SetDefaultValues();
		}

		/// <summary>
		///  This constructor is used when deserializing a RWServiceInspectionObservationCollection.</summary>
		/// <param name="info">The serialization data.</param>
		/// <param name="context">The serialization context.</param>
		public RWServiceInspectionObservationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			m_sTableName = "RWSERVICEINSPOBS"; // set the table name for this component.
			// Ideally, we would just add the keycolumns as RWServiceInspectionObservation adds them, but RWServiceInspectionObservation won't know about these keys
			// so we have to add them explicitly here.
			this.KeyColumns.Add(new DBRef(m_sTableName, "OBSKEY"));

	//Linkages to parents
	this.ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
	this.ParentLinkages.Add(new DBParentLinkage("OBKEY", "OBKEY", "SERVICEINSPTYPEOB"));
	this.ParentLinkages.Add(new DBParentLinkage("OBDEGREEKEY", "OBDEGKEY", "SERVICEINSPTYPEOBDEG"));
	this.ParentLinkages.Add(new DBParentLinkage("ROWPKEY", "ROWPKEY", "RWROWP"));
	SetDefaultValues();
		}
    #endregion

		#region Properties
		
    // property for HISTKEY
		/// <value>
		/// The WorkOrder property represents the HISTKEY column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
    public virtual int WorkOrder
		{
			get 
			{
				if (CanAutoLoad("HISTKEY"))
					LoadByKey();
				return _rWServiceInspectionObservationBaseData.HISTKEY;
			}
			set
			{
				if (CanAutoLoad("HISTKEY"))
					LoadByKey();
				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.HISTKEY != value )
        {
					_rWServiceInspectionObservationBaseData.SetDirty("HISTKEY");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_rWServiceInspectionObservationBaseData.SetNull("HISTKEY");
						_rWServiceInspectionObservationBaseData.HISTKEY = NullDefault.IntDefault;
				}
				else
				{
						_rWServiceInspectionObservationBaseData.SetNotNull("HISTKEY");
						_rWServiceInspectionObservationBaseData.HISTKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("HISTKEY", _rWServiceInspectionObservationBaseData.HISTKEY);
			}
		}

		// property for INSPKEY
		/// <value>
		/// The InspectionKey property represents the INSPKEY column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
		public virtual int InspectionKey
		{
			get 
			{
				
				
				if (CanAutoLoad("INSPKEY"))
					LoadByKey();

				return _rWServiceInspectionObservationBaseData.INSPKEY;
			}
			set
			{
				
				
				if (CanAutoLoad("INSPKEY"))
					LoadByKey();

				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.INSPKEY != value )
        {
					_rWServiceInspectionObservationBaseData.SetDirty("INSPKEY");
					valueChanged = true;
				}

				if ( Component.IsEmptyValue(value) )
				{
						_rWServiceInspectionObservationBaseData.SetNull("INSPKEY");
						_rWServiceInspectionObservationBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
						_rWServiceInspectionObservationBaseData.SetNotNull("INSPKEY");
						_rWServiceInspectionObservationBaseData.INSPKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionObservationBaseData.INSPKEY);
			}
		}

		// property for OBKEY
		/// <value>
		/// The ObservationDefinition property represents the OBKEY column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
		public virtual int ObservationDefinition
		{
			get 
			{
				if (CanAutoLoad("OBKEY"))
					LoadByKey();
				return _rWServiceInspectionObservationBaseData.OBKEY;
			}
			set
			{
				if (CanAutoLoad("OBKEY"))
					LoadByKey();
				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.OBKEY != value )
        {
					_rWServiceInspectionObservationBaseData.SetDirty("OBKEY");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_rWServiceInspectionObservationBaseData.SetNull("OBKEY");
						_rWServiceInspectionObservationBaseData.OBKEY = NullDefault.IntDefault;
				}
				else
				{
						_rWServiceInspectionObservationBaseData.SetNotNull("OBKEY");
						_rWServiceInspectionObservationBaseData.OBKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("OBKEY", _rWServiceInspectionObservationBaseData.OBKEY);
			}
		}

		// property for OBDEGREEKEY
		/// <value>
		/// The ObservationSeverity property represents the OBDEGREEKEY column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
		public virtual int ObservationSeverity
		{
			get 
			{
				if (CanAutoLoad("OBDEGREEKEY"))
					LoadByKey();
				return _rWServiceInspectionObservationBaseData.OBDEGREEKEY;
			}
			set
			{
				if (CanAutoLoad("OBDEGREEKEY"))
					LoadByKey();
				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.OBDEGREEKEY != value )
        {
					_rWServiceInspectionObservationBaseData.SetDirty("OBDEGREEKEY");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_rWServiceInspectionObservationBaseData.SetNull("OBDEGREEKEY");
						_rWServiceInspectionObservationBaseData.OBDEGREEKEY = NullDefault.IntDefault;
				}
				else
				{
						_rWServiceInspectionObservationBaseData.SetNotNull("OBDEGREEKEY");
						_rWServiceInspectionObservationBaseData.OBDEGREEKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("OBDEGREEKEY", _rWServiceInspectionObservationBaseData.OBDEGREEKEY);
			}
		}

    // property for ROWPKEY
		/// <value>
		/// The ROWP property represents the ROWPKEY column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
		public virtual int ROWP
		{
			get 
			{
				if (CanAutoLoad("ROWPKEY"))
					LoadByKey();
				return _rWServiceInspectionObservationBaseData.ROWPKEY;
			}
			set
			{
				if (CanAutoLoad("ROWPKEY"))
					LoadByKey();
				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.ROWPKEY != value )
        {
					_rWServiceInspectionObservationBaseData.SetDirty("ROWPKEY");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_rWServiceInspectionObservationBaseData.SetNull("ROWPKEY");
						_rWServiceInspectionObservationBaseData.ROWPKEY = NullDefault.IntDefault;
				}
				else
				{
						_rWServiceInspectionObservationBaseData.SetNotNull("ROWPKEY");
						_rWServiceInspectionObservationBaseData.ROWPKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("ROWPKEY", _rWServiceInspectionObservationBaseData.ROWPKEY);
			}
		}

		// property for OBSKEY
		/// <value>
		/// The ObservationKey property represents the OBSKEY column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'Number' and CLR System.Int32 data type.
		/// </value>
		public virtual int ObservationKey
		{
			get 
			{
				return _rWServiceInspectionObservationBaseData.OBSKEY;
			}
			set
			{
				bool parentNotify = false;
				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.OBSKEY != value )
				{
					_rWServiceInspectionObservationBaseData.SetDirty("OBSKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
					_rWServiceInspectionObservationBaseData.SetNull("OBSKEY");
					_rWServiceInspectionObservationBaseData.OBSKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWServiceInspectionObservationBaseData.SetNotNull("OBSKEY");
					_rWServiceInspectionObservationBaseData.OBSKEY = value;
				}
				if ( parentNotify )
					NotifyParent();
				if ( valueChanged )
					InternalOnPropertyChanged("OBSKEY", _rWServiceInspectionObservationBaseData.OBSKEY);
			}
		}

		// property for SAMPLEUNIT
		/// <value>
		/// The SampleUnit property represents the SAMPLEUNIT column of the table RWSERVICEINSPOBS.  It is of RDBMS type 'Number' and CLR System.Int32 data type.
		/// </value>
		public virtual int SampleUnit
		{
			get 
			{
				if (CanAutoLoad("SAMPLEUNIT"))
					LoadByKey();
				return _rWServiceInspectionObservationBaseData.SAMPLEUNIT;
			}
			set
			{
				if (CanAutoLoad("SAMPLEUNIT"))
					LoadByKey();
				bool valueChanged = false;
				if ( _rWServiceInspectionObservationBaseData.SAMPLEUNIT != value )
        {
					_rWServiceInspectionObservationBaseData.SetDirty("SAMPLEUNIT");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_rWServiceInspectionObservationBaseData.SetNull("SAMPLEUNIT");
						_rWServiceInspectionObservationBaseData.SAMPLEUNIT = NullDefault.IntDefault;
				}
				else
				{
						_rWServiceInspectionObservationBaseData.SetNotNull("SAMPLEUNIT");
						_rWServiceInspectionObservationBaseData.SAMPLEUNIT = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("SAMPLEUNIT", _rWServiceInspectionObservationBaseData.SAMPLEUNIT);
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// This property is used internally by the Undo method to create a new type of this object.</summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.RWServiceInspectionObservation";
			}
		}
		/// <summary>
		/// This member overrides SystemLicense.</summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}


		/// <summary>This member overrides Component.UnderlyingDataStore.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Relationship)]
    public override IComponentData UnderlyingDataStore
		{
			get { return this._rWServiceInspectionObservationBaseData; }
		}

		/// <summary>
		/// This method gets a the value of a specified property.</summary>
		/// <param name="name">The name of the property to get the value.</param>
		/// <returns>A CLR object representing the value of the requested property.</returns>
		public override object GetDataValue(string name)
		{
			object propvalue = null;
			switch(name.ToUpper())
			{
					
				case "HISTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_rWServiceInspectionObservationBaseData.HISTKEY);
					break;
      
				case "INSPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_rWServiceInspectionObservationBaseData.INSPKEY);
					break;
      
				case "OBKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_rWServiceInspectionObservationBaseData.OBKEY);
					break;
      
				case "OBDEGREEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_rWServiceInspectionObservationBaseData.OBDEGREEKEY);
					break;
      
				case "ROWPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_rWServiceInspectionObservationBaseData.ROWPKEY);
					break;
      
				case "OBSKEY":
					propvalue = (object)(_rWServiceInspectionObservationBaseData.OBSKEY);
					break;
      
				case "SAMPLEUNIT":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_rWServiceInspectionObservationBaseData.SAMPLEUNIT);
					break;
      
				default:
					propvalue = base.GetDataValue(name);
					break;
			}
			return propvalue;
		}

		/// <summary>
		/// GetSchemaTable is a static implementation of the base class' GetSchemaTable method.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return RWServiceInspectionObservationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This member overrides Component.GetSchemaTable.
		/// </summary>
		/// <param name="oTable">The table in which the new SchemaTable will be returned.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RWServiceInspectionObservationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method sets a the value of a specified property.</summary>
		/// <param name="name">The name of the property to set the value.</param>
		/// <param name="value">The CLR object that holds the values to set the data property.
		/// Note: The CLR type of the passed in object must match the property's CLR type.
		/// </param>
        /// <returns>Success or ErrorInvalidValue if value is not the correct type.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
           
				case "HISTKEY":
					if (CanAutoLoad("HISTKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.HISTKEY)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("HISTKEY");
							_rWServiceInspectionObservationBaseData.HISTKEY = (System.Int32)value;
							InternalOnPropertyChanged("HISTKEY", _rWServiceInspectionObservationBaseData.HISTKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("HISTKEY");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("HISTKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				case "INSPKEY":
					if (CanAutoLoad("INSPKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.INSPKEY)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("INSPKEY");
							_rWServiceInspectionObservationBaseData.INSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionObservationBaseData.INSPKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("INSPKEY");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("INSPKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				case "OBKEY":
					if (CanAutoLoad("OBKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.OBKEY)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("OBKEY");
							_rWServiceInspectionObservationBaseData.OBKEY = (System.Int32)value;
							InternalOnPropertyChanged("OBKEY", _rWServiceInspectionObservationBaseData.OBKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("OBKEY");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("OBKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				case "OBDEGREEKEY":
					if (CanAutoLoad("OBDEGREEKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.OBDEGREEKEY)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("OBDEGREEKEY");
							_rWServiceInspectionObservationBaseData.OBDEGREEKEY = (System.Int32)value;
							InternalOnPropertyChanged("OBDEGREEKEY", _rWServiceInspectionObservationBaseData.OBDEGREEKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("OBDEGREEKEY");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("OBDEGREEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				case "ROWPKEY":
					if (CanAutoLoad("ROWPKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.ROWPKEY)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("ROWPKEY");
							_rWServiceInspectionObservationBaseData.ROWPKEY = (System.Int32)value;
							InternalOnPropertyChanged("ROWPKEY", _rWServiceInspectionObservationBaseData.ROWPKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("ROWPKEY");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("ROWPKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				case "OBSKEY":
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.OBSKEY)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("OBSKEY");
							IsValid = false;
							IsLoaded = false;
							_rWServiceInspectionObservationBaseData.OBSKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("OBSKEY", _rWServiceInspectionObservationBaseData.OBSKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("OBSKEY");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("OBSKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				case "SAMPLEUNIT":
					if (CanAutoLoad("SAMPLEUNIT"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _rWServiceInspectionObservationBaseData.SAMPLEUNIT)
						{
							_rWServiceInspectionObservationBaseData.SetDirty("SAMPLEUNIT");
							_rWServiceInspectionObservationBaseData.SAMPLEUNIT = (System.Int32)value;
							InternalOnPropertyChanged("SAMPLEUNIT", _rWServiceInspectionObservationBaseData.SAMPLEUNIT);
						}
						if ( Component.IsEmptyValue(value) )
							_rWServiceInspectionObservationBaseData.SetNull("SAMPLEUNIT");
						else
							_rWServiceInspectionObservationBaseData.SetNotNull("SAMPLEUNIT");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
					}
				}
				catch (Exception e)
				{
					result = new Result(28007, ResultSeverity.Error, e);
				}
				break;
            
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>This members overrides ComponentCollection.SetDefaultValues.</summary>
		public override void SetDefaultValues()
		{
							_rWServiceInspectionObservationBaseData.ADDBY = NullDefault.StringDefault;
				
					_rWServiceInspectionObservationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
							_rWServiceInspectionObservationBaseData.COMMENTS = NullDefault.StringDefault;
				
							_rWServiceInspectionObservationBaseData.COMPONENTTYPE = NullDefault.StringDefault;
				
					_rWServiceInspectionObservationBaseData.DISTFROM = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.DISTFROMM = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.DISTTO = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.DISTTOM = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.HISTKEY = NullDefault.IntDefault;
				
					_rWServiceInspectionObservationBaseData.INSPKEY = NullDefault.IntDefault;
				
					_rWServiceInspectionObservationBaseData.MEAS = NullDefault.DoubleDefault;
							_rWServiceInspectionObservationBaseData.MEASFROM = NullDefault.StringDefault;
				
							_rWServiceInspectionObservationBaseData.MODBY = NullDefault.StringDefault;
				
					_rWServiceInspectionObservationBaseData.MODDTTM = NullDefault.DateTimeDefault;
				
					_rWServiceInspectionObservationBaseData.OBDEGREEKEY = NullDefault.IntDefault;
				
					_rWServiceInspectionObservationBaseData.OBKEY = NullDefault.IntDefault;
				
					_rWServiceInspectionObservationBaseData.OBOFFSET = NullDefault.DoubleDefault;
							_rWServiceInspectionObservationBaseData.OBOFFSETUOM = NullDefault.StringDefault;
				
					_rWServiceInspectionObservationBaseData.OBRATING = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.OBSKEY = NullDefault.IntDefault;
				
					_rWServiceInspectionObservationBaseData.OBWID = NullDefault.DoubleDefault;
							_rWServiceInspectionObservationBaseData.OBWIDUOM = NullDefault.StringDefault;
				
					_rWServiceInspectionObservationBaseData.RELDISTFR = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.RELDISTFRM = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.RELDISTTO = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.RELDISTTOM = NullDefault.DoubleDefault;
				
					_rWServiceInspectionObservationBaseData.RESDATE = NullDefault.DateTimeDefault;
							_rWServiceInspectionObservationBaseData.RESFLAG = "N";
							
					_rWServiceInspectionObservationBaseData.ROWPKEY = NullDefault.IntDefault;
				
					_rWServiceInspectionObservationBaseData.RWATTRKEY = NullDefault.IntDefault;
							_rWServiceInspectionObservationBaseData.RWATTRTYPE = NullDefault.StringDefault;
				
					_rWServiceInspectionObservationBaseData.SAMPLEUNIT = NullDefault.IntDefault;
						
			base.SetDefaultValues();
		}
		#endregion
		
	} // end of RWServiceInspectionObservationCollectionBase
} // end of namespace Welririx.AssetManagement.Roadway
