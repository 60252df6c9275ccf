using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	///<summary>The strongly-typed collection generated for the DirectionBase subclasses</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class DirectionCollectionBase : ComponentCodeCollection, IDirectionCollectionBase
	{
		#region Declaration

		DirectionBase.DirectionBaseData _directionBaseData = new DirectionBase.DirectionBaseData();

		#endregion //Declaration

		#region Constructors

		public DirectionCollectionBase()
		{
			m_sTableName = "RWDIRECTN";
			KeyColumns.Add(new DBRef(m_sTableName, DirectionBase.ColumnNames.CODE));

			SetDefaultValues();
		}

		public DirectionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWDIRECTN";
			KeyColumns.Add(new DBRef(m_sTableName, DirectionBase.ColumnNames.CODE));

			SetDefaultValues();
		}

		#endregion //Constructors

		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.Direction";
			}
		}

		public virtual string Code
		{
			get 
			{ 
				return _directionBaseData.CODE; 
			}
			set 
			{
				bool needNotify = false;
	
				bool bAutoChange = false;
				if (_directionBaseData.CODE != value)
				{
					_directionBaseData.SetDirty(DirectionBase.ColumnNames.CODE);
					bAutoChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					needNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_directionBaseData.SetNull(DirectionBase.ColumnNames.CODE);
					_directionBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_directionBaseData.SetNotNull(DirectionBase.ColumnNames.CODE);
					_directionBaseData.CODE = value;
				}

				if (needNotify)
				{
					this.NotifyParent();
				}

				if (bAutoChange)
				{
					InternalOnPropertyChanged(DirectionBase.ColumnNames.CODE, _directionBaseData.CODE);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_directionBaseData;
			}
		}

		#endregion //Properties


		#region Methods

		public override object GetDataValue(string name)
		{
			object oReturn = null;
	
			string sName = name.ToUpper();
			switch (sName)
			{
				case DirectionBase.ColumnNames.CODE:
					oReturn = _directionBaseData.CODE;
					break;
	
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return DirectionBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return DirectionBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			string sName = name.ToUpper();
			switch (sName)
			{
				case DirectionBase.ColumnNames.CODE:
					if (value is string)
					{
						if ((string)value != _directionBaseData.CODE)
						{
							_directionBaseData.SetDirty(DirectionBase.ColumnNames.CODE);
							this.IsValid = false;
							this.IsLoaded = false;
							_directionBaseData.CODE = (string)value;
							this.NotifyParent();
							InternalOnPropertyChanged(DirectionBase.ColumnNames.CODE, _directionBaseData.CODE); 
						}
						if (Component.IsEmptyValue(value))
							_directionBaseData.SetNull(DirectionBase.ColumnNames.CODE);
						else
							_directionBaseData.SetNotNull(DirectionBase.ColumnNames.CODE);
					}
					else
					{
						result = new Result(28011,
							ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", 
							name, typeof(string).FullName, Convert.ToString(value)));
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
			_directionBaseData.ADDBY = NullDefault.StringDefault;
			_directionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_directionBaseData.CODE = NullDefault.StringDefault;
			_directionBaseData.DESCRIPT = NullDefault.StringDefault;
			_directionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_directionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_directionBaseData.MODBY = NullDefault.StringDefault;
			_directionBaseData.MODDTTM = NullDefault.DateTimeDefault;
	
			base.SetDefaultValues();	// Call the base class
		}

		#endregion //Methods
	}
}
