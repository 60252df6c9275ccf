using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/****************************************************************************
	 * <summary>Collection of Roadways</summary>
	 ***************************************************************************/
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RoadwayCollectionBase : LinearAssetCollection, IRoadwayCollectionBase
	{
		#region Protected Member Variables

		//===================================================================
		// Data Store
		//-------------------------------------------------------------------
		private RoadwayBase.RoadwayBaseData _roadwayBaseData = new RoadwayBase.RoadwayBaseData();

		#endregion Member Variables

		#region < CLASS > - Constructors / Destructor

		//===================================================================
		// Constructors / Destructor
		//-------------------------------------------------------------------	
		public RoadwayCollectionBase() :
			base()
		{
			m_sTableName = RoadwayBase.TABLE_NAME;

			this.KeyColumns.Add( new DBRef(m_sTableName, RoadwayBase.COLUMN_NAME_COMPKEY));

			//--- NOTE: Ensure ID fields are populated by attribute --- //
			this.IDColumns.Add( new DBRef(m_sTableName, RoadwayBase.COLUMN_NAME_UNITID));
			this.IDColumns.Add( new DBRef(m_sTableName, RoadwayBase.COLUMN_NAME_VERSION));

			SetDefaultValues();
		}

		public RoadwayCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			m_sTableName = RoadwayBase.TABLE_NAME;

			this.KeyColumns.Add( new DBRef(m_sTableName, RoadwayBase.COLUMN_NAME_COMPKEY));

			//--- NOTE: Ensure ID fields are populated by attribute --- //
			this.IDColumns.Add( new DBRef(m_sTableName, RoadwayBase.COLUMN_NAME_UNITID));
			this.IDColumns.Add( new DBRef(m_sTableName, RoadwayBase.COLUMN_NAME_VERSION));

			SetDefaultValues();
		}

		#endregion Constructors / Destructor


		#region < CLASS > - Publics / Overrides

		//===================================================================
		// Publics / Overrides
		//-------------------------------------------------------------------	
        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.Roadway.Roadway"; }
        }

		public virtual int AssetKey
		{
			get 
			{
				return _roadwayBaseData.COMPKEY;
			}
			set 
			{
				bool bInvalidateParent = false;
				bool bNotifyPropertyChanged = false;

				if (_roadwayBaseData.COMPKEY != value)
				{
					_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_COMPKEY);
					bNotifyPropertyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bInvalidateParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_COMPKEY);
					_roadwayBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_COMPKEY);
					_roadwayBaseData.COMPKEY = value;
				}

				if (bInvalidateParent) {NotifyParent();}
				if (bNotifyPropertyChanged) {InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_COMPKEY, _roadwayBaseData.COMPKEY);}
			}
		}

		public virtual int Budget
		{
			get 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_BUDGETKEY))
				{
					this.LoadByKey();
				}

				return _roadwayBaseData.BUDGETKEY;
			}
			set 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_BUDGETKEY))
				{
					this.LoadByKey();
				}

				bool bNotifyPropertyChanged = false;

				if (_roadwayBaseData.BUDGETKEY != value)
				{
					_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_BUDGETKEY);
					bNotifyPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_BUDGETKEY);
					_roadwayBaseData.BUDGETKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_BUDGETKEY);
					_roadwayBaseData.BUDGETKEY = value;
				}

				if (bNotifyPropertyChanged) {InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_BUDGETKEY, _roadwayBaseData.BUDGETKEY);}
			}
		}

		public virtual string ExpiredBy
		{
			get 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_EXPBY))
				{
					this.LoadByKey();
				}

				return _roadwayBaseData.EXPBY;
			}
			set 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_EXPBY))
				{
					this.LoadByKey();
				}

				bool bNotifyPropertyChanged = false;

				if (_roadwayBaseData.EXPBY != value)
				{
					_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_EXPBY);
					bNotifyPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_EXPBY);
					_roadwayBaseData.EXPBY = NullDefault.StringDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_EXPBY);
					_roadwayBaseData.EXPBY = value;
				}

				if (bNotifyPropertyChanged) {InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_EXPBY, _roadwayBaseData.EXPBY);}
			}
		}

		public virtual string FromDirection
		{
			get 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_FROMDIR))
				{
					this.LoadByKey();
				}

				return _roadwayBaseData.FROMDIR;
			}
			set 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_FROMDIR))
				{
					this.LoadByKey();
				}

				bool bNotifyPropertyChanged = false;

				if (_roadwayBaseData.FROMDIR != value)
				{
					_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_FROMDIR);
					bNotifyPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_FROMDIR);
					_roadwayBaseData.FROMDIR = NullDefault.StringDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_FROMDIR);
					_roadwayBaseData.FROMDIR = value;
				}

				if (bNotifyPropertyChanged) {InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_FROMDIR, _roadwayBaseData.FROMDIR);}
			}
		}

		public virtual int RoadwayDefinition
		{
			get 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_UNITTYPE))
				{
					this.LoadByKey();
				}

				return _roadwayBaseData.UNITTYPE;
			}
			set 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_UNITTYPE))
				{
					this.LoadByKey();
				}

				bool bNotifyPropertyChanged = false;

				if (_roadwayBaseData.UNITTYPE != value)
				{
					_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_UNITTYPE);
					bNotifyPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_UNITTYPE);
					_roadwayBaseData.UNITTYPE = NullDefault.IntDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_UNITTYPE);
					_roadwayBaseData.UNITTYPE = value;
				}

				if (bNotifyPropertyChanged) {InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_UNITTYPE, _roadwayBaseData.UNITTYPE);}
			}
		}

		public virtual string ToDirection
		{
			get 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_TODIR))
				{
					this.LoadByKey();
				}

				return _roadwayBaseData.TODIR;
			}
			set 
			{
				if (CanAutoLoad(RoadwayBase.COLUMN_NAME_TODIR))
				{
					this.LoadByKey();
				}

				bool bNotifyPropertyChanged = false;

				if (_roadwayBaseData.TODIR != value)
				{
					_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_TODIR);
					bNotifyPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_TODIR);
					_roadwayBaseData.TODIR = NullDefault.StringDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_TODIR);
					_roadwayBaseData.TODIR = value;
				}

				if (bNotifyPropertyChanged) {InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_TODIR, _roadwayBaseData.TODIR);}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._roadwayBaseData;
			}
		}

		public override object GetDataValue( string name)
		{
			object value = null;

			switch (name.ToUpper())
			{

				case RoadwayBase.COLUMN_NAME_BUDGETKEY:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}
					value = _roadwayBaseData.BUDGETKEY;
					break;
				}

				case RoadwayBase.COLUMN_NAME_COMPKEY:
				{
					value = _roadwayBaseData.COMPKEY;
					break;
				}

				case RoadwayBase.COLUMN_NAME_EXPBY:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}
					value = _roadwayBaseData.EXPBY;
					break;
				}

				case RoadwayBase.COLUMN_NAME_FROMDIR:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}
					value = _roadwayBaseData.FROMDIR;
					break;
				}

				case RoadwayBase.COLUMN_NAME_TODIR:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}
					value = _roadwayBaseData.TODIR;
					break;
				}

				case RoadwayBase.COLUMN_NAME_UNITTYPE:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}
					value = _roadwayBaseData.UNITTYPE;
					break;
				}

				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}

			return value;
		}

		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return RoadwayBase.GetSchemaTable( out oTable);
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			oTable = null;
			return RoadwayBase.GetSchemaTable( out oTable);
		}

		public override Result SetDataValue( string name, object value)
		{
			Result myResult = Result.Success;

			switch (name.ToUpper())
			{

				case RoadwayBase.COLUMN_NAME_BUDGETKEY:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}

					if (value is int)
					{
						if ((int) value != _roadwayBaseData.BUDGETKEY)
						{
							_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_BUDGETKEY);
							_roadwayBaseData.BUDGETKEY = (int) value;
							InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_BUDGETKEY, _roadwayBaseData.BUDGETKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_BUDGETKEY);
						}
						else
						{
							_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_BUDGETKEY);
						}
					}
					else
					{
						myResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RoadwayBase.COLUMN_NAME_COMPKEY:
				{
					if (value is int)
					{
						if ((int) value != _roadwayBaseData.COMPKEY)
						{
							_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_COMPKEY);
							this.IsValid = false;
							this.IsLoaded = false;
							_roadwayBaseData.COMPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_COMPKEY, _roadwayBaseData.COMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_COMPKEY);
						}
						else
						{
							_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_COMPKEY);
						}
					}
					else
					{
						myResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case RoadwayBase.COLUMN_NAME_EXPBY:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}

					if (value is string)
					{
						if ((string) value != _roadwayBaseData.EXPBY)
						{
							_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_EXPBY);
							_roadwayBaseData.EXPBY = (string) value;
							InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_EXPBY, _roadwayBaseData.EXPBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_EXPBY);
						}
						else
						{
							_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_EXPBY);
						}
					}
					else
					{
						myResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RoadwayBase.COLUMN_NAME_FROMDIR:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}

					if (value is string)
					{
						if ((string) value != _roadwayBaseData.FROMDIR)
						{
							_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_FROMDIR);
							_roadwayBaseData.FROMDIR = (string) value;
							InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_FROMDIR, _roadwayBaseData.FROMDIR);
						}

						if (Component.IsEmptyValue(value))
						{
							_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_FROMDIR);
						}
						else
						{
							_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_FROMDIR);
						}
					}
					else
					{
						myResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RoadwayBase.COLUMN_NAME_TODIR:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}

					if (value is string)
					{
						if ((string) value != _roadwayBaseData.TODIR)
						{
							_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_TODIR);
							_roadwayBaseData.TODIR = (string) value;
							InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_TODIR, _roadwayBaseData.TODIR);
						}

						if (Component.IsEmptyValue(value))
						{
							_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_TODIR);
						}
						else
						{
							_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_TODIR);
						}
					}
					else
					{
						myResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case RoadwayBase.COLUMN_NAME_UNITTYPE:
				{
					if (CanAutoLoad(name)) {this.LoadByKey();}

					if (value is int)
					{
						if ((int) value != _roadwayBaseData.UNITTYPE)
						{
							_roadwayBaseData.SetDirty(RoadwayBase.COLUMN_NAME_UNITTYPE);
							_roadwayBaseData.UNITTYPE = (int) value;
							InternalOnPropertyChanged(RoadwayBase.COLUMN_NAME_UNITTYPE, _roadwayBaseData.UNITTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_roadwayBaseData.SetNull(RoadwayBase.COLUMN_NAME_UNITTYPE);
						}
						else
						{
							_roadwayBaseData.SetNotNull(RoadwayBase.COLUMN_NAME_UNITTYPE);
						}
					}
					else
					{
						myResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				default:
				{
					myResult = base.SetDataValue( name, value);
					break;
				}
			}

			return myResult;
		}

		public override void SetDefaultValues()
		{
			_roadwayBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayBaseData.BUDGETKEY = NullDefault.IntDefault;
			_roadwayBaseData.COMMENTS = NullDefault.StringDefault;
			_roadwayBaseData.COMPKEY = NullDefault.IntDefault;
			_roadwayBaseData.EXPBY = NullDefault.StringDefault;
			_roadwayBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_roadwayBaseData.FROMDIR = NullDefault.StringDefault;
			_roadwayBaseData.ISCURRENT = "Y";
			_roadwayBaseData.MODBY = NullDefault.StringDefault;
			_roadwayBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayBaseData.RWLENFT = NullDefault.DoubleDefault;
			_roadwayBaseData.RWLENM = NullDefault.DoubleDefault;
			_roadwayBaseData.STARTDSTFT = 0;
			_roadwayBaseData.STARTDSTM = 0;
			_roadwayBaseData.TODIR = NullDefault.StringDefault;
			_roadwayBaseData.UNITDESC = NullDefault.StringDefault;
			_roadwayBaseData.UNITID = NullDefault.StringDefault;
			_roadwayBaseData.UNITTYPE = NullDefault.IntDefault;
			_roadwayBaseData.VERSION = 1;

			base.SetDefaultValues();
		}

        #endregion Publics / Overrides
    }
}
