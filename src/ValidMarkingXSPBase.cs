using System ;
using System.CodeDom.Compiler ;
using System.Runtime.Serialization ;
using Welririx.Core ;
using Welririx.Core.Attributes ;
using Welririx.Core.Business ;
using Welririx.Core.Data ;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// <para>Fully implemented ValidMarkingXSP base class that is designed to be inherited from.</para>
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValidMarkingXSPBase :
		Welririx.Core.Business.Component,
		Welririx.AssetManagement.Roadway.IValidMarkingXSPBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private ValidMarkingXSPBaseData _validMarkingXSPBaseData = new ValidMarkingXSPBaseData();
		/// <summary>
		/// <para>Initializes a new instance of <b>ValidMarkingXSPBase</b>.</para>
		/// </summary>
		public ValidMarkingXSPBase()
			: base()
		{
			m_sTableName = "RWMRKXP";
			KeyColumns.Add(new DBRef(m_sTableName,"XPCODE"));
			KeyColumns.Add(new DBRef(m_sTableName,"MRKKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Initializes a new instance of <b>ValidMarkingXSPBase</b> and loads the properties saved in the given <b> SerializationInfo</b>.</para>
		/// </summary>
		public ValidMarkingXSPBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "RWMRKXP";
			KeyColumns.Add(new DBRef(m_sTableName,"XPCODE"));
			KeyColumns.Add(new DBRef(m_sTableName,"MRKKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Gets and sets the <b>VALID_MARKINGXSP.CrossSectionalPosition</b> property.</para>
		/// </summary>
		public virtual string CrossSectionalPosition
		{
			get
			{
				if(_validMarkingXSPBaseData.XPCODE != null)
				{
					return _validMarkingXSPBaseData.XPCODE;
				}
				else
				{
					return null;
				}
			}
			set
			{
				Boolean bNotifyParent = false;
				Boolean bPropertyChanged = false;
				if(_validMarkingXSPBaseData.XPCODE != value)
				{
					_validMarkingXSPBaseData.SetDirty("XPCODE");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_validMarkingXSPBaseData.SetNull("XPCODE");
					_validMarkingXSPBaseData.XPCODE = NullDefault.StringDefault;
				}
				else
				{
					_validMarkingXSPBaseData.SetNotNull("XPCODE");
					_validMarkingXSPBaseData.XPCODE = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("XPCODE", _validMarkingXSPBaseData.XPCODE);
				}
			}
		}

		/// <summary>
		/// <para>Gets and sets the <b>VALID_MARKINGXSP.Marking</b> property.</para>
		/// </summary>
		public virtual int Marking
		{
			get
			{
				return _validMarkingXSPBaseData.MRKKEY;
			}
			set
			{
				Boolean bNotifyParent = false;
				Boolean bPropertyChanged = false;
				if(_validMarkingXSPBaseData.MRKKEY != value)
				{
					_validMarkingXSPBaseData.SetDirty("MRKKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_validMarkingXSPBaseData.SetNull("MRKKEY");
					_validMarkingXSPBaseData.MRKKEY = NullDefault.IntDefault;
				}
				else
				{
					_validMarkingXSPBaseData.SetNotNull("MRKKEY");
					_validMarkingXSPBaseData.MRKKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("MRKKEY", _validMarkingXSPBaseData.MRKKEY);
				}
			}
		}

		public virtual IMarkingType Marking_Reference
		{
			get
			{
				Result r = new Result();
				IComponent oChildComp = null;
				if (_validMarkingXSPBaseData.MRKKEY == NullDefault.IntDefault)
				{
					_validMarkingXSPBaseData.MRKKEY = 1;
					_validMarkingXSPBaseData.SetNotNull("MRKKEY");
				}

				r =
					GetChild("Welririx.AssetManagement.Roadway.MarkingType", "Marking_Reference", ref oChildComp, true);
				if (r[0].Code == 30 )
				{
					((IMarkingTypeBase)oChildComp).MarkingKey = _validMarkingXSPBaseData.MRKKEY;
				}
				else if (oChildComp != null)
				{
					_validMarkingXSPBaseData.MRKKEY = ((IMarkingTypeBase)oChildComp).MarkingKey;
					InternalOnPropertyChanged("MRKKEY", _validMarkingXSPBaseData.MRKKEY);
				}

				return (IMarkingType)oChildComp;
			}
			set
			{
				Boolean bNotifyParent = false;
				if (value == null && _validMarkingXSPBaseData.MRKKEY != NullDefault.IntDefault ||
					 value != null && _validMarkingXSPBaseData.MRKKEY != ((IMarkingTypeBase)value).MarkingKey)
				{
					_validMarkingXSPBaseData.SetDirty("MRKKEY");
					InternalOnPropertyChanged("MRKKEY", _validMarkingXSPBaseData.MRKKEY);
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (value == null || ((IMarkingTypeBase)value).MarkingKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.MarkingType", "Marking_Reference");
					_validMarkingXSPBaseData.MRKKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.MarkingType", "Marking_Reference", (Welririx.Core.Business.IComponent)value);
					_validMarkingXSPBaseData.MRKKEY = ((IMarkingTypeBase)value).MarkingKey;
				}
				_validMarkingXSPBaseData.SetNotNull("MRKKEY");
				if (bNotifyParent)
				{
					NotifyParent();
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

		/// <summary>
		/// <para>Gets data for this component.</para>
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _validMarkingXSPBaseData;
			}
		}

		/// <summary>
		/// <para>Checks that all required fields in this component are set.</para>
		/// </summary>
		/// <returns>Success when all required fields are set, otherwise returns a result containing errors</returns>
		/// <threadsafety static="true" instance="true" />
		protected override Result CheckAllRequired()
		{
			Result r = Result.Success;
			Result result = Result.Success;

			r = base.CheckAllRequired();

			return r;
		}
		/// <summary>
		/// <para>Check all children are valid and present in the database</para>
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result r = Result.Success;
			Result result = Result.Success;

			r = base.CheckChildrenInDatabase();
			if (Marking_Reference != null)
			{
				result = Marking_Reference.CheckInDatabase();
				if (!result.IsSuccess)
				{
					r = r.Add(new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Marking_Reference")));
					r = r.Add(result);
				}
				else if (IsDirty("MRKKEY") && !Marking_Reference.IsEffective && ((IReadOnlyComponent)(Marking_Reference)).IsLoaded)
				{
					r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Marking_Reference")));
				}
				else
				{
						Marking_Reference = Marking_Reference;
				}
			}

			return r;
		}

		/// <summary>
		/// <para>Gets the value of a data attribute from the underlying datastore.</para>
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _validMarkingXSPBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _validMarkingXSPBaseData.ADDDTTM;
					break;

				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _validMarkingXSPBaseData.MODBY;
					break;

				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _validMarkingXSPBaseData.MODDTTM;
					break;

				case "MRKKEY":
					retVal = _validMarkingXSPBaseData.MRKKEY;
					break;

				case "XPCODE":
					retVal = _validMarkingXSPBaseData.XPCODE;
					break;

				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// <para>Gets the foreign key relationships for this class.</para>
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;
						return r;
		}

		/// <summary>
		/// <para>Gets the schema for the underlying data store.</para>
		/// </summary>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWMRKXP";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ValidMarkingXSP";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ValidMarkingXSP";
						oTable.TableType = TableType.Internal;
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						SchemaColumn oXPCODE = new SchemaColumn();
						oXPCODE.Name = "XPCODE";
						oXPCODE.CommonID = "CrossSectionalPosition";
						oXPCODE.DataType = "V";
						oXPCODE.ParentObject = oTable;
						oXPCODE.Length = 10;
						oXPCODE.UseSearchOrder = 0;
						oXPCODE.ShowSearchOrder = 0;
						oXPCODE.DefaultValue = "";
						oXPCODE.HasCheckConstraint = false;
						oXPCODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("XPCODE");
						oTable.Columns.Add("XPCODE", oXPCODE);
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						SchemaColumn oMRKKEY = new SchemaColumn();
						oMRKKEY.Name = "MRKKEY";
						oMRKKEY.CommonID = "Marking";
						oMRKKEY.DataType = "I";
						oMRKKEY.ParentObject = oTable;
						oMRKKEY.Length = 0;
						oMRKKEY.UseSearchOrder = 0;
						oMRKKEY.ShowSearchOrder = 0;
						oMRKKEY.DefaultValue = "";
						oMRKKEY.HasCheckConstraint = false;
						oMRKKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("MRKKEY");
						oTable.Columns.Add("MRKKEY", oMRKKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return r;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// <para>Gets the schema for the underlying data store.</para>
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;
			oTable = null;

			r = GetSchemaTable(out oTable);
			if (r.IsSuccess)
			{
				r = AppendParentClassColumnsToSchema(ref oTable);
			}

			return r;
		}

		/// <summary>
		/// <para>Sets the value of a data attribute in the underlying datastore.</para>
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _validMarkingXSPBaseData.ADDBY)
						{
							_validMarkingXSPBaseData.SetDirty("ADDBY");
							_validMarkingXSPBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _validMarkingXSPBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_validMarkingXSPBaseData.SetNull("ADDBY");
						}
						else
						{
							_validMarkingXSPBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						r = new Result(
							28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name,"System.String", Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _validMarkingXSPBaseData.ADDDTTM)
						{
							_validMarkingXSPBaseData.SetDirty("ADDDTTM");
							_validMarkingXSPBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _validMarkingXSPBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_validMarkingXSPBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_validMarkingXSPBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						r = new Result(
							28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime", Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _validMarkingXSPBaseData.MODBY)
						{
							_validMarkingXSPBaseData.SetDirty("MODBY");
							_validMarkingXSPBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _validMarkingXSPBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_validMarkingXSPBaseData.SetNull("MODBY");
						}
						else
						{
							_validMarkingXSPBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						r = new Result(
							28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name,"System.String", Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _validMarkingXSPBaseData.MODDTTM)
						{
							_validMarkingXSPBaseData.SetDirty("MODDTTM");
							_validMarkingXSPBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _validMarkingXSPBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_validMarkingXSPBaseData.SetNull("MODDTTM");
						}
						else
						{
							_validMarkingXSPBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						r = new Result(
							28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime", Convert.ToString(value)));
					}
					break;

				case "MRKKEY":
					if (value is int)
					{
						if ((int) value != _validMarkingXSPBaseData.MRKKEY)
						{
							_validMarkingXSPBaseData.SetDirty("MRKKEY");
							IsValid = false;
							IsLoaded = false;
							_validMarkingXSPBaseData.MRKKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("MRKKEY", _validMarkingXSPBaseData.MRKKEY);
						}
						if (IsEmptyValue(value))
						{
							_validMarkingXSPBaseData.SetNull("MRKKEY");
						}
						else
						{
							_validMarkingXSPBaseData.SetNotNull("MRKKEY");
						}
					}
					else
					{
						r = new Result(
							28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32", Convert.ToString(value)));
					}
					break;

				case "XPCODE":
					if (value is string)
					{
						if ((string) value != _validMarkingXSPBaseData.XPCODE)
						{
							_validMarkingXSPBaseData.SetDirty("XPCODE");
							IsValid = false;
							IsLoaded = false;
							_validMarkingXSPBaseData.XPCODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("XPCODE", _validMarkingXSPBaseData.XPCODE);
						}
						if (IsEmptyValue(value))
						{
							_validMarkingXSPBaseData.SetNull("XPCODE");
						}
						else
						{
							_validMarkingXSPBaseData.SetNotNull("XPCODE");
						}
					}
					else
					{
						r = new Result(
							28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name,"System.String", Convert.ToString(value)));
					}
					break;

				default:
					return base.SetDataValue(name, value);
			}

			return r;
		}

		/// <summary>
		/// <para>Sets all data attributes to default values.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_validMarkingXSPBaseData.ADDBY = NullDefault.StringDefault;
			_validMarkingXSPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_validMarkingXSPBaseData.MODBY = NullDefault.StringDefault;
			_validMarkingXSPBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_validMarkingXSPBaseData.MRKKEY = NullDefault.IntDefault;
			_validMarkingXSPBaseData.XPCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// <para>Provides a typed copy of the underlying data object to enable the AttachData method to correctly copy data between object instances.</para>
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValidMarkingXSPBaseData :
			Welririx.Core.Business.ComponentData
			<
				ValidMarkingXSPBaseData 
			>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 MRKKEY;
			public System.String XPCODE;

			public ValidMarkingXSPBaseData()
				: base(6)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						index = 0;
						break;

					case "ADDDTTM":
						index = 1;
						break;

					case "MODBY":
						index = 2;
						break;

					case "MODDTTM":
						index = 3;
						break;

					case "MRKKEY":
						index = 4;
						break;

					case "XPCODE":
						index = 5;
						break;
				}
				return index;
			}
			protected override void Copy(ValidMarkingXSPBaseData from, ValidMarkingXSPBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MRKKEY = from.MRKKEY;
				to.XPCODE = from.XPCODE;
			}
		}
	}
}
