using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement.Roadway;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.Roadway
{
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValidElementXSPBase : Component, IValidElementXSPBase
	{
		#region Members
		
		private ValidElementXSPBaseData _validElementXSPBaseData = new ValidElementXSPBaseData();
		
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValidElementXSPBaseData : ComponentData<ValidElementXSPBaseData>
		{
			
			public string ADDBY;
			
			public DateTime ADDDTTM;
			
			public int ELMKEY;
			
			public string MODBY;
			
			public DateTime MODDTTM;
			
			public string XPCODE;
			
			public ValidElementXSPBaseData() : base(6)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					result = 0;
					break;
				case "ADDDTTM":
					result = 1;
					break;
				case "ELMKEY":
					result = 2;
					break;
				case "MODBY":
					result = 3;
					break;
				case "MODDTTM":
					result = 4;
					break;
				case "XPCODE":
					result = 5;
					break;
				
				}
				return result;
			}
			
			protected override void Copy(ValidElementXSPBase.ValidElementXSPBaseData from, ValidElementXSPBase.ValidElementXSPBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ELMKEY = from.ELMKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.XPCODE = from.XPCODE;
			}
		}
		#endregion
		
		
		#region Component Framework
		public ValidElementXSPBase()
		{
			m_sTableName = "RWELMXP";
			KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));
			KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
			SetDefaultValues();
		}
		
		public ValidElementXSPBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "RWELMXP";
			KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));
			KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
			SetDefaultValues();
		}
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			// Check required attributes of parent class, if any.
			oResult = base.CheckAllRequired();
			return oResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oInnerResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			//	Check Required Referenced Object
			if (ElementKey_Reference!=null)
			{
				oInnerResult = ElementKey_Reference.CheckInDatabase();
				if (!oInnerResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1757001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ElementKey_Reference")));
					oResult = oResult.Add(oInnerResult);
				}
				// Check if the referenced object is effective.
				else if (IsDirty("ELMKEY") && !ElementKey_Reference.IsEffective && ElementKey_Reference.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ElementKey_Reference")));
				}
				else
				{
					ElementKey_Reference = ElementKey_Reference;
				}
			}
			return oResult;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		
		private static object m_SchemaTableSync = new object();
		
		protected static SchemaTable m_SchemaTable;
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWELMXP";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ValidElementXSP";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ValidElementXSP";
						oTable.TableType = TableType.ChildTable;
						
						SchemaColumn col1 = new SchemaColumn();
						col1.Name = "ADDBY";
						col1.CommonID = "AddedBy";
						col1.DataType = "V";
						col1.ParentObject = oTable;
						col1.Length = 30;
						col1.UseSearchOrder = 0;
						col1.ShowSearchOrder = 0;
						col1.DefaultValue = "";
						col1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col1);
						
						SchemaColumn col2 = new SchemaColumn();
						col2.Name = "ADDDTTM";
						col2.CommonID = "AddedDateTime";
						col2.DataType = "T";
						col2.ParentObject = oTable;
						col2.Length = 0;
						col2.UseSearchOrder = 0;
						col2.ShowSearchOrder = 0;
						col2.DefaultValue = "GETDATE()";
						col2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col2);
						
						SchemaColumn col3 = new SchemaColumn();
						col3.Name = "XPCODE";
						col3.CommonID = "CrossSectionalPosition";
						col3.DataType = "V";
						col3.ParentObject = oTable;
						col3.Length = 10;
						col3.UseSearchOrder = 0;
						col3.ShowSearchOrder = 0;
						col3.DefaultValue = "";
						col3.HasCheckConstraint = false;
						col3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("XPCODE");
						oTable.Columns.Add("XPCODE", col3);
						
						SchemaColumn col4 = new SchemaColumn();
						col4.Name = "ELMKEY";
						col4.CommonID = "ElementKey";
						col4.DataType = "I";
						col4.ParentObject = oTable;
						col4.Length = 0;
						col4.UseSearchOrder = 0;
						col4.ShowSearchOrder = 0;
						col4.DefaultValue = "";
						col4.HasCheckConstraint = false;
						col4.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ELMKEY");
						oTable.Columns.Add("ELMKEY", col4);
						
						SchemaColumn col5 = new SchemaColumn();
						col5.Name = "MODBY";
						col5.CommonID = "LastModifiedBy";
						col5.DataType = "V";
						col5.ParentObject = oTable;
						col5.Length = 30;
						col5.UseSearchOrder = 0;
						col5.ShowSearchOrder = 0;
						col5.DefaultValue = "";
						col5.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col5);
						
						SchemaColumn col6 = new SchemaColumn();
						col6.Name = "MODDTTM";
						col6.CommonID = "LastModifiedDateTime";
						col6.DataType = "T";
						col6.ParentObject = oTable;
						col6.Length = 0;
						col6.UseSearchOrder = 0;
						col6.ShowSearchOrder = 0;
						col6.DefaultValue = "";
						col6.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col6);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion
		
		
		#region Public Properties
		/// <summary>
		/// This element must be a current identifier of a Cross Sectional Position in ValidXSMbr.
		/// </summary>
		public virtual string CrossSectionalPosition
		{
			get
			{
				return _validElementXSPBaseData.XPCODE;
			}
			set
			{
				bool bPropertyChangedEventFire = false;
				bool bTransFire = false;;
				if (_validElementXSPBaseData.XPCODE != value)
				{
					_validElementXSPBaseData.SetDirty("XPCODE");
					bPropertyChangedEventFire = true;
					IsValid = false;
					IsLoaded = false;
					bTransFire = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_validElementXSPBaseData.SetNull("XPCODE");
					_validElementXSPBaseData.XPCODE = NullDefault.StringDefault;
				}
				else
				{
					_validElementXSPBaseData.SetNotNull("XPCODE");
				_validElementXSPBaseData.XPCODE = value;}
				if (bTransFire)
				{
					NotifyParent();
				}
				if (bPropertyChangedEventFire)
				{
					InternalOnPropertyChanged("XPCODE", _validElementXSPBaseData.XPCODE);
				}
			}
		}
		
		/// <summary>
		/// This element must be a current element key in ElementType.
		/// </summary>
		public virtual int ElementKey
		{
			get
			{
				return _validElementXSPBaseData.ELMKEY;
			}
			set
			{
				bool bPropertyChangedEventFire = false;
				bool bTransFire = false;;
				if (_validElementXSPBaseData.ELMKEY != value)
				{
					_validElementXSPBaseData.SetDirty("ELMKEY");
					bPropertyChangedEventFire = true;
					IsValid = false;
					IsLoaded = false;
					bTransFire = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_validElementXSPBaseData.SetNull("ELMKEY");
					_validElementXSPBaseData.ELMKEY = NullDefault.IntDefault;
				}
				else
				{
					_validElementXSPBaseData.SetNotNull("ELMKEY");
				_validElementXSPBaseData.ELMKEY = value;}
				if (bTransFire)
				{
					NotifyParent();
				}
				if (bPropertyChangedEventFire)
				{
					InternalOnPropertyChanged("ELMKEY", _validElementXSPBaseData.ELMKEY);
				}
			}
		}
		
		public virtual IElementType ElementKey_Reference
		{
			get
			{
				Result result = null;
				IComponent oInnerObject = null;
				// First ensure the field has a non empty value.
				if (_validElementXSPBaseData.ELMKEY == NullDefault.IntDefault)
				{
					_validElementXSPBaseData.ELMKEY = 1;
					_validElementXSPBaseData.SetNotNull("ELMKEY");
				}
				result = GetChild("Welririx.AssetManagement.Roadway.ElementType", "ElementKey_Reference", ref oInnerObject, true);
				if (result[0].Code == 30)
				{
					((IElementTypeBase)oInnerObject).ElementKey = _validElementXSPBaseData.ELMKEY;
				}
				else if (oInnerObject != null)
				{
					_validElementXSPBaseData.ELMKEY = ((IElementTypeBase)oInnerObject).ElementKey;
					InternalOnPropertyChanged("ELMKEY", _validElementXSPBaseData.ELMKEY);
				}
				return (IElementType)oInnerObject;
			}
			set 
			{
				bool bPropertyChangedEventFire = false;
				bool bTransFire = false;
				// Compare current to new values.
				if (value == null)
				{
					if (_validElementXSPBaseData.ELMKEY != NullDefault.IntDefault)
					{
						_validElementXSPBaseData.SetDirty("ELMKEY");
						bPropertyChangedEventFire = true;
						IsValid = false;
						IsLoaded = false;
						bTransFire = true;
					}
				}
				else
				{
					if (_validElementXSPBaseData.ELMKEY != ((IElementTypeBase)value).ElementKey)
					{
						_validElementXSPBaseData.SetDirty("ELMKEY");
						bPropertyChangedEventFire = true;
						IsValid = false;
						IsLoaded = false;
						bTransFire = true;
					}
				}

				if (value == null || ((IElementTypeBase)value).ElementKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.ElementType", "ElementKey_Reference");
					_validElementXSPBaseData.ELMKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.ElementType", "ElementKey_Reference", (IComponent)value);
					_validElementXSPBaseData.ELMKEY = ((IElementTypeBase)value).ElementKey;
				}
				_validElementXSPBaseData.SetNotNull("ELMKEY");
				if (bTransFire)
				{
					NotifyParent();
				}			
				if (bPropertyChangedEventFire)
				{
					InternalOnPropertyChanged("ELMKEY", _validElementXSPBaseData.ELMKEY);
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
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Friend)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _validElementXSPBaseData; }
		}
		#endregion
		
		#region Property Framework
		/// <summary>
		/// For internal use only.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					result = _validElementXSPBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					result = _validElementXSPBaseData.ADDDTTM;
					break;
				case "ELMKEY":
					result = _validElementXSPBaseData.ELMKEY;
					break;
				case "MODBY":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					result = _validElementXSPBaseData.MODBY;
					break;
				case "MODDTTM":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					result = _validElementXSPBaseData.MODDTTM;
					break;
				case "XPCODE":
					result = _validElementXSPBaseData.XPCODE;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			
			}
			return result;
		}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is string)
					{
						if ((string)value != _validElementXSPBaseData.ADDBY)
						{
							_validElementXSPBaseData.SetDirty("ADDBY");
							_validElementXSPBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _validElementXSPBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("ADDBY");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("ADDBY");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _validElementXSPBaseData.ADDDTTM)
						{
							_validElementXSPBaseData.SetDirty("ADDDTTM");
							_validElementXSPBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _validElementXSPBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("ADDDTTM");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "ELMKEY":
					if (value is int)
					{
						if ((int)value != _validElementXSPBaseData.ELMKEY)
						{
							_validElementXSPBaseData.SetDirty("ELMKEY");
							IsValid = false;
							IsLoaded = false;
							_validElementXSPBaseData.ELMKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ELMKEY", _validElementXSPBaseData.ELMKEY);
						}
						if (IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("ELMKEY");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("ELMKEY");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "MODBY":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is string)
					{
						if ((string)value != _validElementXSPBaseData.MODBY)
						{
							_validElementXSPBaseData.SetDirty("MODBY");
							_validElementXSPBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _validElementXSPBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("MODBY");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("MODBY");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (base.CanAutoLoad(name)) base.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _validElementXSPBaseData.MODDTTM)
						{
							_validElementXSPBaseData.SetDirty("MODDTTM");
							_validElementXSPBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _validElementXSPBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("MODDTTM");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("MODDTTM");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "XPCODE":
					if (value is string)
					{
						if ((string)value != _validElementXSPBaseData.XPCODE)
						{
							_validElementXSPBaseData.SetDirty("XPCODE");
							IsValid = false;
							IsLoaded = false;
							_validElementXSPBaseData.XPCODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("XPCODE", _validElementXSPBaseData.XPCODE);
						}
						if (IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("XPCODE");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("XPCODE");
						}
					}
					else result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			
			}
			return result;
		}
		#endregion
		#region Defaults
		
		public override void SetDefaultValues()
		{
			_validElementXSPBaseData.ADDBY = NullDefault.StringDefault;
			_validElementXSPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_validElementXSPBaseData.ELMKEY = NullDefault.IntDefault;
			_validElementXSPBaseData.MODBY = NullDefault.StringDefault;
			_validElementXSPBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_validElementXSPBaseData.XPCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
		
		#region Local Members
		#endregion
	}
}
