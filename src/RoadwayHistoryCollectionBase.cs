using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Diagnostics;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// RoadwayHistoryCollectionBase class.
	/// Represents a collection of  components.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RoadwayHistoryCollectionBase : ComponentCollection,  IRoadwayHistoryCollectionBase
	{
		#region Private Variables

		/// <summary>
		/// Defines the underlying data storage.
		/// </summary>
		RoadwayHistoryBase.RoadwayHistoryBaseData _roadwayHistoryBaseData =  new RoadwayHistoryBase.RoadwayHistoryBaseData();
		#endregion
		#region Constructors
		/// <summary>
		/// Instantiates a new instance of RoadwayHistoryCollectionBase
		/// </summary>
		public RoadwayHistoryCollectionBase() : base()
		{

			m_sTableName = "RWHISTORY";
			KeyColumns.Add(new DBRef(m_sTableName, "RWHISTORYKEY"));

			SetDefaultValues();

		}

		/// <summary>
		/// This is the serialization constructor. 
		/// </summary>
		/// 
		/// <param name="info">
		/// The serialization info.
		/// </param>
		/// 
		/// <param name="context">
		/// The serialization streaming context.
		/// </param>
		public RoadwayHistoryCollectionBase
		(
			SerializationInfo info,
			StreamingContext context
		)
		: base(info, context)
		{
			m_sTableName = "RWHISTORY";
			KeyColumns.Add(new DBRef(m_sTableName, "RWHISTORYKEY"));

			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the type name of the child components of this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.RoadwayHistory";
			}
		}

		/// <summary>
		/// Gets or sets the Roadway.
		/// </summary>
		public virtual int Roadway
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))  LoadByKey();
				return _roadwayHistoryBaseData.COMPKEY;
			}
			set
			{
					// Load the database record from the primary key if it hasn't been already.
					if (CanAutoLoad("COMPKEY")) LoadByKey();

					bool notify = false;
					// Mark the field as dirty if the value has changed.
					if (_roadwayHistoryBaseData.COMPKEY != value)
					{
						_roadwayHistoryBaseData.SetDirty("COMPKEY");					
						notify = true;
					}

					// If the field value is null, set the null value.
					if (Component.IsEmptyValue(value))
					{
						_roadwayHistoryBaseData.SetNull("COMPKEY");
						_roadwayHistoryBaseData.COMPKEY = NullDefault.IntDefault;
					}
					else
					{
						_roadwayHistoryBaseData.SetNotNull("COMPKEY");
						_roadwayHistoryBaseData.COMPKEY = value;
					}
					if (notify)							
					InternalOnPropertyChanged("COMPKEY", _roadwayHistoryBaseData.COMPKEY);
			}
		}
		/// <summary>
		/// Gets or sets the Roadway History Key.
		/// </summary>
		public virtual int RoadwayHistoryKey
		{
			get
			{
				return _roadwayHistoryBaseData.RWHISTORYKEY;
			}
			set
			{

					bool notify = false;
					bool onProperyChanged = false;
					// Mark the field as dirty if the value has changed.
					if (_roadwayHistoryBaseData.RWHISTORYKEY != value)
					{
						_roadwayHistoryBaseData.SetDirty("RWHISTORYKEY");
						onProperyChanged = true;

						IsValid = false;
						IsLoaded = false;
						notify = true;
					}

					// If the field value is null, set the null value.
					if (Component.IsEmptyValue(value))
					{
						_roadwayHistoryBaseData.SetNull("RWHISTORYKEY");
						_roadwayHistoryBaseData.RWHISTORYKEY = NullDefault.IntDefault;
					}
					else
					{
						_roadwayHistoryBaseData.SetNotNull("RWHISTORYKEY");
						_roadwayHistoryBaseData.RWHISTORYKEY = value;
					}

					if (notify)
					{
						NotifyParent();
					}
					if (onProperyChanged)
					InternalOnPropertyChanged("RWHISTORYKEY", _roadwayHistoryBaseData.RWHISTORYKEY);
			}
		}


		/// <summary>
		/// Returns the corresponding license for this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		/// <summary>
		/// Gets the private data store for this object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Debug)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _roadwayHistoryBaseData;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Gets the value of a data item by the given name.
		/// </summary>
		/// <param name="name">
		/// The name of the data to be retrieved.
		/// </param>
		/// <returns>The value of the data item.</returns>
		public override object GetDataValue
		(
			string name
		)
		{
			object objValue = null;

			switch (name.ToUpper())
			{			
				
				case "COMPKEY":
	

					if (CanAutoLoad(name)) LoadByKey();

					objValue = _roadwayHistoryBaseData.COMPKEY;
					break;
				
				case "RWHISTORYKEY":
	
					objValue = _roadwayHistoryBaseData.RWHISTORYKEY;
					break;

				default:
					objValue = base.GetDataValue(name);
					break;
			}
			return objValue;
		}

		/// <summary>
		/// Factory method to return the schema.
		/// </summary>
		public static  Result GetSchemaTable(out SchemaTable oTable)
		{
			return RoadwayHistoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema for this component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RoadwayHistoryBase.GetSchemaTable(out oTable);

		}

		/// <summary>
		/// Sets the value of a data item based on a given name.
		/// </summary>
		/// <param name="name">
		/// The name of the data item.
		/// </param>
		/// 
		/// <param name="value">
		/// The value of the data item.
		/// </param>
		public override Result SetDataValue
		(
			string name,
			object value
		)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				
				
				case "COMPKEY":
	

					if (CanAutoLoad(name)) LoadByKey();
					{
						if (value is int)
						{
							if ((int)value != _roadwayHistoryBaseData.COMPKEY)
							{
								_roadwayHistoryBaseData.SetDirty("COMPKEY");
								_roadwayHistoryBaseData.COMPKEY =  (int)value ;

								InternalOnPropertyChanged("COMPKEY", _roadwayHistoryBaseData.COMPKEY);	
							}

					// If the field value is null, set the null value.
					if (IsEmptyValue(value))
					{
						_roadwayHistoryBaseData.SetNull("COMPKEY");
					}
					else
					{
						_roadwayHistoryBaseData.SetNotNull("COMPKEY");
					}

						}
						else
						{
	
							result = new Result(28011, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); // INVARIANT STRING
						}
					}
					break;
				case "RWHISTORYKEY":
	
					{
						if (value is int)
						{
							if ((int)value != _roadwayHistoryBaseData.RWHISTORYKEY)
							{
								_roadwayHistoryBaseData.SetDirty("RWHISTORYKEY");

								IsValid = false;
								IsLoaded = false;
								_roadwayHistoryBaseData.RWHISTORYKEY =  (int)value ;
								NotifyParent();
							
								InternalOnPropertyChanged("RWHISTORYKEY", _roadwayHistoryBaseData.RWHISTORYKEY);	
							}

					// If the field value is null, set the null value.
					if (IsEmptyValue(value))
					{
						_roadwayHistoryBaseData.SetNull("RWHISTORYKEY");
					}
					else
					{
						_roadwayHistoryBaseData.SetNotNull("RWHISTORYKEY");
					}

						}
						else
						{
	
							result = new Result(28011, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); // INVARIANT STRING
						}

					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Sets default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_roadwayHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayHistoryBaseData.COMPKEY = NullDefault.IntDefault;
			_roadwayHistoryBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_roadwayHistoryBaseData.FROMLEN = NullDefault.DoubleDefault;
			_roadwayHistoryBaseData.INSPKEY = NullDefault.IntDefault;
			_roadwayHistoryBaseData.MODBY = NullDefault.StringDefault;
			_roadwayHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayHistoryBaseData.OPERATIONDATE = NullDefault.DateTimeDefault;
			_roadwayHistoryBaseData.OPERATIONTYPE = NullDefault.StringDefault;
			_roadwayHistoryBaseData.RWFROM = NullDefault.DoubleDefault;
			_roadwayHistoryBaseData.RWHISTORYKEY = NullDefault.IntDefault;
			_roadwayHistoryBaseData.RWID = NullDefault.StringDefault;
			_roadwayHistoryBaseData.RWIDMERGE = NullDefault.StringDefault;
			_roadwayHistoryBaseData.RWPERCENT = NullDefault.DoubleDefault;
			_roadwayHistoryBaseData.RWTO = NullDefault.DoubleDefault;
			_roadwayHistoryBaseData.SRKEY = NullDefault.IntDefault;
			_roadwayHistoryBaseData.TOLEN = NullDefault.DoubleDefault;
			_roadwayHistoryBaseData.WOKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
