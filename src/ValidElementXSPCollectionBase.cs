using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Collection of valid element cross-sectional positions.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ValidElementXSPCollectionBase : ComponentCollection, IValidElementXSPCollectionBase
	{
		private ValidElementXSPBase.ValidElementXSPBaseData _validElementXSPBaseData = new ValidElementXSPBase.ValidElementXSPBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public ValidElementXSPCollectionBase()
		{
			m_sTableName = "RWELMXP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		public ValidElementXSPCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWELMXP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.ValidElementXSP"; }
		}

		public virtual string CrossSectionalPosition
		{
			get { return _validElementXSPBaseData.XPCODE; }
			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;
				if (_validElementXSPBaseData.XPCODE != value)
				{
					_validElementXSPBaseData.SetDirty("XPCODE");
					propertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_validElementXSPBaseData.SetNull("XPCODE");
					_validElementXSPBaseData.XPCODE = NullDefault.StringDefault;
				}
				else
				{
					_validElementXSPBaseData.SetNotNull("XPCODE");
					_validElementXSPBaseData.XPCODE = value;
				}
				if (notifyParent)
				{
					base.NotifyParent();
				}
				if (propertyChanged)
				{
					base.InternalOnPropertyChanged("XPCODE", _validElementXSPBaseData.XPCODE);
				}
			}
		}

		public virtual int ElementKey
		{
			get { return _validElementXSPBaseData.ELMKEY; }
			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;
				if (_validElementXSPBaseData.ELMKEY != value)
				{
					_validElementXSPBaseData.SetDirty("ELMKEY");
					propertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_validElementXSPBaseData.SetNull("ELMKEY");
					_validElementXSPBaseData.ELMKEY = NullDefault.IntDefault;
				}
				else
				{
					_validElementXSPBaseData.SetNotNull("ELMKEY");
					_validElementXSPBaseData.ELMKEY = value;
				}
				if (notifyParent)
				{
					base.NotifyParent();
				}
				if (propertyChanged)
				{
					base.InternalOnPropertyChanged("ELMKEY", _validElementXSPBaseData.ELMKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Asset Roadway"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _validElementXSPBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object result;
			switch (name.ToUpper())
			{
				case "ELMKEY":
					result = _validElementXSPBaseData.ELMKEY;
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

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValidElementXSPBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ValidElementXSPBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ELMKEY":
					if (value is int)
					{
						if ((int)value != _validElementXSPBaseData.ELMKEY)
						{
							_validElementXSPBaseData.SetDirty("ELMKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_validElementXSPBaseData.ELMKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("ELMKEY", _validElementXSPBaseData.ELMKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("ELMKEY");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("ELMKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue",
								new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "XPCODE":
					if (value is string)
					{
						if ((string)value != _validElementXSPBaseData.XPCODE)
						{
							_validElementXSPBaseData.SetDirty("XPCODE");
							base.IsValid = false;
							base.IsLoaded = false;
							_validElementXSPBaseData.XPCODE = (string)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("XPCODE", _validElementXSPBaseData.XPCODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_validElementXSPBaseData.SetNull("XPCODE");
						}
						else
						{
							_validElementXSPBaseData.SetNotNull("XPCODE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue",
								new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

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
	}
}
