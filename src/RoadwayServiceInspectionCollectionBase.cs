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
	///  This class is generated from the pkg_roadwayserviceinspection_codegen.cg_business procedure.  Custom business logic is in subclass RoadwayServiceInspectionCollection.
	///  The RoadwayServiceInspectionCollectionBase contains a collection of RoadwayServiceInspection class objects and each object represents a row in the SERVICEINSP table.
	///  The properties are used to set and extract values from a SERVICEINSP row.
	///  This class inherits from ComponentCollection and is used to get/set business class collections.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RoadwayServiceInspectionCollectionBase : ComponentCollection, IRoadwayServiceInspectionCollectionBase
	{
	
		private RoadwayServiceInspectionBase.RoadwayServiceInspectionBaseData _roadwayServiceInspectionBaseData = new RoadwayServiceInspectionBase.RoadwayServiceInspectionBaseData();

    #region Constructors
		/// <summary>
		///  This method is the constructor of the RoadwayServiceInspectionCollection class.</summary>
		public RoadwayServiceInspectionCollectionBase()
		{
			m_sTableName = "SERVICEINSP"; // set the table name for this component.
			// Ideally, we would just add the keycolumns as RoadwayServiceInspection adds them, but RoadwayServiceInspection won't know about these keys
			// so we have to add them explicitly here.
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPKEY"));

	//Linkages to parents
	this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
	SetDefaultValues();
		}

		/// <summary>
		///  This constructor is used when deserializing a RoadwayServiceInspectionCollection.</summary>
		/// <param name="info">The serialization data.</param>
		/// <param name="context">The serialization context.</param>
		public RoadwayServiceInspectionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			m_sTableName = "SERVICEINSP"; // set the table name for this component.
			// Ideally, we would just add the keycolumns as RoadwayServiceInspection adds them, but RoadwayServiceInspection won't know about these keys
			// so we have to add them explicitly here.
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPKEY"));

	//Linkages to parents
	this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
	SetDefaultValues();
		}
    #endregion

		#region Properties
		
    // property for COMPKEY
		/// <value>
		/// The Asset property represents the COMPKEY column of the table SERVICEINSP.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
    public virtual int Asset
		{
			get 
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				return _roadwayServiceInspectionBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				bool valueChanged = false;
				if ( _roadwayServiceInspectionBaseData.COMPKEY != value )
        {
					_roadwayServiceInspectionBaseData.SetDirty("COMPKEY");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_roadwayServiceInspectionBaseData.SetNull("COMPKEY");
						_roadwayServiceInspectionBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
						_roadwayServiceInspectionBaseData.SetNotNull("COMPKEY");
						_roadwayServiceInspectionBaseData.COMPKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("COMPKEY", _roadwayServiceInspectionBaseData.COMPKEY);
			}
		}

		// property for INSPTYPEKEY
		/// <value>
		/// The InspectionType property represents the INSPTYPEKEY column of the table SERVICEINSP.  It is of RDBMS type 'FK' and CLR System.Int32 data type.
		/// </value>
		public virtual int InspectionType
		{
			get 
			{
				if (CanAutoLoad("INSPTYPEKEY"))
					LoadByKey();
				return _roadwayServiceInspectionBaseData.INSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("INSPTYPEKEY"))
					LoadByKey();
				bool valueChanged = false;
				if ( _roadwayServiceInspectionBaseData.INSPTYPEKEY != value )
        {
					_roadwayServiceInspectionBaseData.SetDirty("INSPTYPEKEY");
					valueChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
						_roadwayServiceInspectionBaseData.SetNull("INSPTYPEKEY");
						_roadwayServiceInspectionBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
						_roadwayServiceInspectionBaseData.SetNotNull("INSPTYPEKEY");
						_roadwayServiceInspectionBaseData.INSPTYPEKEY = value;
				}

				if ( valueChanged )
					InternalOnPropertyChanged("INSPTYPEKEY", _roadwayServiceInspectionBaseData.INSPTYPEKEY);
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
				return "Welririx.AssetManagement.Roadway.RoadwayServiceInspection";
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
			get { return this._roadwayServiceInspectionBaseData; }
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
					
				case "COMPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_roadwayServiceInspectionBaseData.COMPKEY);
					break;
      
				case "INSPTYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					propvalue = (object)(_roadwayServiceInspectionBaseData.INSPTYPEKEY);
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
			return RoadwayServiceInspectionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This member overrides Component.GetSchemaTable.
		/// </summary>
		/// <param name="oTable">The table in which the new SchemaTable will be returned.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RoadwayServiceInspectionBase.GetSchemaTable(out oTable);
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
           
				case "COMPKEY":
					if (CanAutoLoad("COMPKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _roadwayServiceInspectionBaseData.COMPKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("COMPKEY");
							_roadwayServiceInspectionBaseData.COMPKEY = (System.Int32)value;
							InternalOnPropertyChanged("COMPKEY", _roadwayServiceInspectionBaseData.COMPKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_roadwayServiceInspectionBaseData.SetNull("COMPKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("COMPKEY");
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
            
				case "INSPTYPEKEY":
					if (CanAutoLoad("INSPTYPEKEY"))
						LoadByKey();
				try
				{
					if ( value is System.Int32 )
					{
						if ((System.Int32)value != _roadwayServiceInspectionBaseData.INSPTYPEKEY)
						{
							_roadwayServiceInspectionBaseData.SetDirty("INSPTYPEKEY");
							_roadwayServiceInspectionBaseData.INSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("INSPTYPEKEY", _roadwayServiceInspectionBaseData.INSPTYPEKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_roadwayServiceInspectionBaseData.SetNull("INSPTYPEKEY");
						else
							_roadwayServiceInspectionBaseData.SetNotNull("INSPTYPEKEY");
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
			_roadwayServiceInspectionBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.ASSETLEN = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.ASSETLENUOM = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ASSETWID = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.ASSETWIDUOM = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.BUDGETNUMBER = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.CANCELINSP = "N";
			_roadwayServiceInspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.COMPBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.COMPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.COMPONENTS = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.DISTTOM = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.GROUPINSPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.INITBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.INITDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.INSPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.INSPSCHEDKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.INSPSOURCE = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.MODBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.OBSERVATIONSETTING = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.PLANKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.PRIORITY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.PROBLEM = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.PROJECT = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.REFERENCENO = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ROWPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		
	} // end of RoadwayServiceInspectionCollectionBase
} // end of namespace Welririx.AssetManagement.Roadway
