using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RWAttributeCollectionBase : ComponentCollection, IRWAttributeCollectionBase
	{
		/// <summary>
		/// Holds the data that represents the last properties set on a row from a fill.
		/// </summary>
		private RWAttributeBase.RWAttributeBaseData _rWAttributeBaseData = new RWAttributeBase.RWAttributeBaseData();

		public RWAttributeCollectionBase() : base()
		{
			m_sTableName = "RWATTR";
			KeyColumns.Add(new DBRef(m_sTableName, "RWATTRKEY"));
			SetDefaultValues();
		}

		public RWAttributeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWATTR";
			KeyColumns.Add(new DBRef(m_sTableName, "RWATTRKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get{return "Welririx.AssetManagement.Roadway.RWAttribute";} }
		public  virtual int AttributeDefinition
		{
			get
			{
				if (CanAutoLoad("ATTRKEY"))
				{
					LoadByKey();
				}
				return _rWAttributeBaseData.ATTRKEY;
			}
			set
			{
				if (CanAutoLoad("ATTRKEY"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_rWAttributeBaseData.ATTRKEY != value)
				{
					_rWAttributeBaseData.SetDirty("ATTRKEY");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_rWAttributeBaseData.SetNull("ATTRKEY");
					_rWAttributeBaseData.ATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWAttributeBaseData.SetNotNull("ATTRKEY");
					_rWAttributeBaseData.ATTRKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("ATTRKEY", _rWAttributeBaseData.ATTRKEY);
				}
			}
		}
		public  virtual int Roadway
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _rWAttributeBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_rWAttributeBaseData.COMPKEY != value)
				{
					_rWAttributeBaseData.SetDirty("COMPKEY");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_rWAttributeBaseData.SetNull("COMPKEY");
					_rWAttributeBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWAttributeBaseData.SetNotNull("COMPKEY");
					_rWAttributeBaseData.COMPKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("COMPKEY", _rWAttributeBaseData.COMPKEY);
				}
			}
		}
		public  virtual int RoadwayAttributeKey
		{
			get
			{
				return _rWAttributeBaseData.RWATTRKEY;
			}
			set
			{
				Boolean parentValueChanged = false;
				Boolean changed = false;
				if (_rWAttributeBaseData.RWATTRKEY != value)
				{
					_rWAttributeBaseData.SetDirty("RWATTRKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					parentValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_rWAttributeBaseData.SetNull("RWATTRKEY");
					_rWAttributeBaseData.RWATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWAttributeBaseData.SetNotNull("RWATTRKEY");
					_rWAttributeBaseData.RWATTRKEY = value;
				}
				if (parentValueChanged)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("RWATTRKEY", _rWAttributeBaseData.RWATTRKEY);
				}
			}
		}

		public override string SystemLicense { get { return "Asset Roadway"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _rWAttributeBaseData;
			}
		}

		/// <summary>
		/// Retrieves the data for a specific field by name.
		/// </summary>
		/// <param name="name">The name of the field that should be retrieved.  This should match the column name
		/// of the field.</param>
		/// <returns>The data value of the column related to name.  Null if the value was not found.</returns>
		public override object GetDataValue(string name)
		{
			Object oReturn = null;

			switch (name.ToUpper())
			{
				case "ATTRKEY":
					if(CanAutoLoad(name) ){LoadByKey();}
					oReturn = _rWAttributeBaseData.ATTRKEY;
					break;
				case "COMPKEY":
					if(CanAutoLoad(name) ){LoadByKey();}
					oReturn = _rWAttributeBaseData.COMPKEY;
					break;
				case "RWATTRKEY":
					oReturn = _rWAttributeBaseData.RWATTRKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RWAttributeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RWAttributeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of a property related to a field name.
		/// </summary>
		/// <param name="name">The field name column that should be set.</param>
		/// <param name="value">The data value represented by a an object type.</param>
		/// <returns>Success, or an error result if the value is not of the column's type.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;
			switch (name.ToUpper())
			{
				case "ATTRKEY":
					if(CanAutoLoad(name) ){LoadByKey();}
					if (value is int)
					{
						if ((int)value != _rWAttributeBaseData.ATTRKEY)
						{
							_rWAttributeBaseData.SetDirty("ATTRKEY");
							_rWAttributeBaseData.ATTRKEY = (int)value;
							InternalOnPropertyChanged("ATTRKEY", _rWAttributeBaseData.ATTRKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_rWAttributeBaseData.SetNull("ATTRKEY");
						}
						else
						{
							_rWAttributeBaseData.SetNotNull("ATTRKEY");
						}
					}
					else
					{
						oReturn =
						new Result(
						28011,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)})
						);
					}
					break;
				case "COMPKEY":
					if(CanAutoLoad(name) ){LoadByKey();}
					if (value is int)
					{
						if ((int)value != _rWAttributeBaseData.COMPKEY)
						{
							_rWAttributeBaseData.SetDirty("COMPKEY");
							_rWAttributeBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _rWAttributeBaseData.COMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_rWAttributeBaseData.SetNull("COMPKEY");
						}
						else
						{
							_rWAttributeBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oReturn =
						new Result(
						28011,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)})
						);
					}
					break;
				case "RWATTRKEY":
					if (value is int)
					{
						if ((int)value != _rWAttributeBaseData.RWATTRKEY)
						{
							_rWAttributeBaseData.SetDirty("RWATTRKEY");
							IsValid = false;
							IsLoaded = false;
							_rWAttributeBaseData.RWATTRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("RWATTRKEY", _rWAttributeBaseData.RWATTRKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_rWAttributeBaseData.SetNull("RWATTRKEY");
						}
						else
						{
							_rWAttributeBaseData.SetNotNull("RWATTRKEY");
						}
					}
					else
					{
						oReturn =
						new Result(
						28011,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)})
						);
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// Loads the default settings for all the columns in the table so that null value are not used 
		/// where there should not be nulls.
		/// </summary>
		public override void SetDefaultValues()
		{
      _rWAttributeBaseData.ADDBY = NullDefault.StringDefault;
      _rWAttributeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _rWAttributeBaseData.ATTRKEY = NullDefault.IntDefault;
      _rWAttributeBaseData.ATTRTYPE = NullDefault.StringDefault;
      _rWAttributeBaseData.COMMENTS = NullDefault.StringDefault;
      _rWAttributeBaseData.COMPKEY = NullDefault.IntDefault;
      _rWAttributeBaseData.DISTFROMFT = NullDefault.DoubleDefault;
      _rWAttributeBaseData.DISTFROMM = NullDefault.DoubleDefault;
      _rWAttributeBaseData.DISTTOFT = NullDefault.DoubleDefault;
      _rWAttributeBaseData.DISTTOM = NullDefault.DoubleDefault;
      _rWAttributeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _rWAttributeBaseData.EXPDTTM = NullDefault.DateTimeDefault;
      _rWAttributeBaseData.EXPFLAG = NullDefault.StringDefault;
      _rWAttributeBaseData.MARKERFROM = NullDefault.DoubleDefault;
      _rWAttributeBaseData.MARKERTO = NullDefault.DoubleDefault;
      _rWAttributeBaseData.MODBY = NullDefault.StringDefault;
      _rWAttributeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _rWAttributeBaseData.OFFSET = NullDefault.DoubleDefault;
      _rWAttributeBaseData.OFFSETTO = NullDefault.DoubleDefault;
      _rWAttributeBaseData.RWATTRKEY = NullDefault.IntDefault;
      _rWAttributeBaseData.SCHMICON = "NONE";
      _rWAttributeBaseData.VALCHAR = NullDefault.StringDefault;
      _rWAttributeBaseData.VALDATE = NullDefault.DateTimeDefault;
      _rWAttributeBaseData.VALFLOAT = NullDefault.DoubleDefault;
      _rWAttributeBaseData.VALFLOATM = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
