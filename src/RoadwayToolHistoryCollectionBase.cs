using System;
using System.Xml;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
#pragma warning disable 1591

// Below Namespaces are used for custom data
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	#region RoadwayToolHistoryCollectionBase class

	/// <summary>
	/// This is the generated base class for the RoadwayToolHistoryCollectionBase. 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RoadwayToolHistoryCollectionBase : Welririx.Core.Business.ComponentCollection, IRoadwayToolHistoryCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager
	{
		/// <summary>
		/// Generic Constructor.
        /// </summary>
        /// <remarks>
        /// <para><strong>Technical Overview:</strong>
        /// <para>This constructor is used to setup and initialize the component collection's internal state. Initial values and defaults should be set in this constructor.</para>
        /// </para>
		/// </remarks>
		/// <example>
		/// <strong>Example:</strong>
		/// <para>This example will inherit the constructor of the base RoadwayToolHistoryCollectionBase.</para>
		/// <code lang="cs">
		/// public RoadwayToolHistoryCollectionBase() 
		///		: base()
		///	{}
		/// </code>
		/// </example>
		public RoadwayToolHistoryCollectionBase()
		{
			// Name of DB Table
			m_sTableName = "RWTOOLHIST";
		
			//Primary Key(s)
			this.KeyColumns.Add(new DBRef(m_sTableName, "RWTOOLHISTKEY"));
			
			//Apply Defaults
			SetDefaultValues();
		}

		/// <summary>
		/// Generic Constructor with support for serialization
        /// </summary>
        /// <remarks>
        /// <para><strong>Technical Overview:</strong>
        /// <para>This constructor is used to setup and initialize the component collection's internal state. Initial values and defaults should be set in this constructor.</para>
        /// </para>
		/// </remarks>
		/// <example>
		/// <strong>Example:</strong>
		/// <para>This example will inherit the constructor of the base RoadwayToolHistoryCollectionBase.</para>
		/// <code lang="cs">
		/// public RoadwayToolHistoryCollectionBase(SerializationInfo info, StreamingContext context) 
		/// 	: base(info, context) 
		/// {}
		/// </code>
		/// </example>
		public RoadwayToolHistoryCollectionBase( SerializationInfo info, StreamingContext context ) 
			: base( info, context ) 
		{
			// Name of DB Table
			m_sTableName = "RWTOOLHIST";
		
			//Primary Key(s)
			this.KeyColumns.Add(new DBRef(m_sTableName, "RWTOOLHISTKEY"));
			
			//Apply Defaults
			SetDefaultValues();

		}		
		
		/// <summary>
		/// Return the Moniker for the child class
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.RoadwayToolHistory";}
		}		
		/// <summary>
		///	Roadway (RWKEY)
        /// </summary>
        /// <remarks>
        /// <para>This property represents the <em>Roadway</em> of the RoadwayToolHistoryCollection collection. This 
        /// property will also fire the <see cref="RoadwayToolHistoryCollectionBase.OnPropertyChanged">OnPropertyChanged</see>
        /// method.
        /// </para>
        /// </remarks>
		public virtual System.Int32 Roadway
		{
			get
			{
				if (CanAutoLoad("RWKEY"))
				{
					LoadByKey();
				}
	
				return _roadwayToolHistoryBaseData.RWKEY;
			}
			set
			{
	
				if(CanAutoLoad("RWKEY"))
				{
					LoadByKey();
				}
					bool isChanged = false;
					if(_roadwayToolHistoryBaseData.RWKEY != value)
					{
						_roadwayToolHistoryBaseData.SetDirty("RWKEY");
						isChanged = true;
					}
	
				if(IsEmptyValue(value))
				{
	
					_roadwayToolHistoryBaseData.SetNull("RWKEY");
					_roadwayToolHistoryBaseData.RWKEY = NullDefault.IntDefault;
				}	
				else
				{
					
					_roadwayToolHistoryBaseData.SetNotNull("RWKEY");
					_roadwayToolHistoryBaseData.RWKEY = value;
				}
	
					if (isChanged)
						InternalOnPropertyChanged("RWKEY", _roadwayToolHistoryBaseData.RWKEY);
			}
		}		
		/// <summary>
		///	RW Tool History Key (RWTOOLHISTKEY)
        /// </summary>
        /// <remarks>
        /// <para>This property represents the key <em>RW Tool History Key</em> of the RoadwayToolHistoryCollection collection. This 
        /// property will also fire the <see cref="RoadwayToolHistoryCollectionBase.OnPropertyChanged">OnPropertyChanged</see>
        /// method.
        /// </para>
        /// </remarks>
		public virtual System.Int32 RoadwayToolHistoryKey
		{
			get
			{
				return _roadwayToolHistoryBaseData.RWTOOLHISTKEY;	
			}
			set
			{
				bool isChanged = false;
				bool keyColumnHasChanged = false;
					if(_roadwayToolHistoryBaseData.RWTOOLHISTKEY != value)
					{
						_roadwayToolHistoryBaseData.SetDirty("RWTOOLHISTKEY");
						keyColumnHasChanged = true;
						IsValid = false;
						IsLoaded = false;
						isChanged = true;
					}
	
				if(IsEmptyValue(value))
				{
	
					_roadwayToolHistoryBaseData.SetNull("RWTOOLHISTKEY");
					_roadwayToolHistoryBaseData.RWTOOLHISTKEY = NullDefault.IntDefault;
				}	
				else
				{
					
					_roadwayToolHistoryBaseData.SetNotNull("RWTOOLHISTKEY");
					_roadwayToolHistoryBaseData.RWTOOLHISTKEY = value;
				}
	
					if (isChanged)
						NotifyParent();
	
					if (keyColumnHasChanged)
						InternalOnPropertyChanged("RWTOOLHISTKEY", _roadwayToolHistoryBaseData.RWTOOLHISTKEY);
			}
		}


		private RoadwayToolHistoryBase.RoadwayToolHistoryBaseData _roadwayToolHistoryBaseData = new RoadwayToolHistoryBase.RoadwayToolHistoryBaseData();		
// Action Statements to extend generated RoadwayToolHistory

		#region Object Overrides
/// <summary>
/// Property returns the SystemLicense the Component requires Default is empty.
/// </summary>
/// <value>This property reurns the SystemLicense that the component is associated with.</value>
		public override string SystemLicense
		{
			get { return "Asset Roadway";}
		}

		#endregion

		#region Component Overrides
		/// <summary>
		/// Public Access to Underlying Data Store.
		/// </summary>
		/// <value>This property will return a reference to the object's data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]	
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _roadwayToolHistoryBaseData;
			}
		}
		#endregion

		#region GetDataValue (string name)
		/// <summary>
        /// <para><em>Description:</em>
        /// Returns data values by column name.  Note this loads the data.  
		/// This function can be used along with the SetDataValue(string name, object value)  method
		/// as a generic method to set and retrieve data without knowing the specific component.
		/// </para>
        /// </summary>
        /// <param name="name">Name of the Value to Retrieve</param>
        /// <returns>Returns the Value associated with the Column Name passed in</returns>
		public override object GetDataValue(string name)
		{
			object returnObject = null;
			switch(name.ToUpper())
			{
				case "RWKEY":
					if(CanAutoLoad(name)){LoadByKey();}
					returnObject = (object)_roadwayToolHistoryBaseData.RWKEY;
					break;
				case "RWTOOLHISTKEY":
					returnObject = (object)_roadwayToolHistoryBaseData.RWTOOLHISTKEY;
					break;
				default:
					returnObject = base.GetDataValue(name);
					break;
			}
			return returnObject;
		}
		#endregion


		#region GetSchemaTable
        /// <summary>
        /// <para><em>Description:</em>
        /// Returns the database schema object for the RoadwayToolHistoryCollection collection.
        /// Note this is a static method for general library usage only.
		/// </para>
        /// </summary>
		/// <example>
		/// <para>
		/// In the below code sample we are getting back a reference to the schema object for later use.</para>
		/// <code>DBAccessor.GetSchemaTable(out theTable);</code>
		/// </example>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			
			return RoadwayToolHistoryBase.GetSchemaTable(out oTable);
			
		}
        /// <summary>
        /// <para><em>Description:</em>
		/// Returns the database schema object for the RoadwayToolHistoryCollection collection.
		/// </para>
        /// </summary>
		/// <example>
		/// <para>
		/// In the below code sample we are getting back a reference to the schema object for later use.</para>
		/// <code>result = ((ISchemaLoader)this).GetSchemaTable(out schemaRef); </code>
		/// </example>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RoadwayToolHistoryBase.GetSchemaTable(out oTable);

		}
		#endregion

		#region SetDataValue (string name, object value)
		/// <summary>
        /// <para><em>Description:</em>
        /// Assigns data values by column name.  Note this function mark an object as dirty and will
        /// only automatically catch data changes made while using an object's fields or properties.  To ensure this property
		/// can properly record changes made you must call SetDataValue(string name, object value). 
		/// This function, along with GetDataValue(string name) can be used 
		/// as a generic method to set and retrieve data without knowing the specific component.
		/// </para>
		/// <remarks>
		/// <para>
		/// Date: The value passed in must be of type System.DateTime.<br></br>
		/// String: The value passed in must be of type System.String.<br></br>
		/// Number/Decimal: The value passed in must be of type System.Double.<br></br>
		/// Number/Integer: The value passed in must be of type System.Int32.<br></br>
		/// Boolean/Blank: false | Boolean/Checked: true|Boolean/Checked: TRUE | Boolean/Checked: FALSE | Boolean/Checked: NO | Boolean/Checked: No | Boolean/Checked: Y | Boolean/Checked: YES | Boolean/Checked: Yes | Boolean/Checked: false | Boolean/Checked: no | Boolean/Checked: y | Boolean/Checked: yes ***
		/// </para>
		/// </remarks> 
		/// <example>
		/// <para>For the below example code examples we are assuming that a valid interface reference exists.</para>
		/// <code>
		/// result = componentReferenceInterface.SetDataValue("FIRSTNAME", "Nero");
		/// result = componentReferenceInterface.SetDataValue("COUNTRYFIPSCODEKEY", 328);
		/// result = componentReferenceInterface.SetDataValue("RATE", 15.3);
        /// </code>
		/// </example>
        /// </summary>
        /// <param name="name">Name of the Value to Set</param>
        /// <param name="value">Value to set the associated column to</param>
        /// <returns>Returns <see cref="Welririx.Core.Result.IsSuccess">Result.Success</see> if the value was 
        /// succesfully set and a loaded <see cref="Welririx.Core.Result">Result</see>object if error occured.
        /// Errors may include InvalidColumn, and InvalidType.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch(name.ToUpper())
			{
				case "RWKEY":
					if(CanAutoLoad(name)){LoadByKey();}
					if(value is int)
					{
						if((int)value != _roadwayToolHistoryBaseData.RWKEY)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWKEY");
							_roadwayToolHistoryBaseData.RWKEY = (int)value;
							InternalOnPropertyChanged("RWKEY", _roadwayToolHistoryBaseData.RWKEY);
						}
								
						if(IsEmptyValue(value)) { _roadwayToolHistoryBaseData.SetNull("RWKEY"); }
						else{ _roadwayToolHistoryBaseData.SetNotNull("RWKEY"); }
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "RWTOOLHISTKEY":
					if(value is int)
					{
						if((int)value != _roadwayToolHistoryBaseData.RWTOOLHISTKEY)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWTOOLHISTKEY");
							
							IsValid = false;
							IsLoaded = false;
							_roadwayToolHistoryBaseData.RWTOOLHISTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("RWTOOLHISTKEY", _roadwayToolHistoryBaseData.RWTOOLHISTKEY);
						}
								
						if(IsEmptyValue(value)) { _roadwayToolHistoryBaseData.SetNull("RWTOOLHISTKEY"); }
						else{ _roadwayToolHistoryBaseData.SetNotNull("RWTOOLHISTKEY"); }
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}
		#endregion

// Action Statements to extend generated RoadwayToolHistory 

		/// <summary>
		/// <para><b>Default Technical Overview:</b> 
        /// This method is used to set the values of null data members to their defaults. The defaults are
        /// hard coded inside the WelririxTemplate, which uses a template-based code generation
        /// system to create the WelririxByte file. The defaults are typically hard coded in this method
        /// or in the constructor - depending on the type of default. For example, if the code generation
        /// template has to load the current date, then the default must be hard coded in this method.
        /// If the current date were hard coded in the constructor, the time would never change! 
		/// </para>
		/// <para><b>Custom Technical Overview:</b> 
		/// The custom defaults are inserted directly from the database, in the "InformixComponentCollectionDefaultsTemplate" file. The template file is named after the
		/// database you are creating the objects from. This means their might be an "OracleComponentCollectionDefaults" or
		/// "SqlServerComponentCollectionDefaults" file. The custom defaults are inserted at the bottom to the file. If
		/// any custom defaults are also defined in this file(with hard codes) they are overridden by those set in the template.
		/// </para>
        /// </summary>
		public override void SetDefaultValues()
		{
			_roadwayToolHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayToolHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayToolHistoryBaseData.MODBY = NullDefault.StringDefault;
			_roadwayToolHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayToolHistoryBaseData.RWFROM = NullDefault.DoubleDefault;
			_roadwayToolHistoryBaseData.RWKEY = NullDefault.IntDefault;
			_roadwayToolHistoryBaseData.RWMESSAGE = NullDefault.StringDefault;
			_roadwayToolHistoryBaseData.RWTO = NullDefault.DoubleDefault;
			_roadwayToolHistoryBaseData.RWTOOLDATE = NullDefault.DateTimeDefault;
			_roadwayToolHistoryBaseData.RWTOOLHISTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();

		}

	}
	#endregion RoadwayToolHistoryCollectionBase class

}
#pragma warning restore 1591
