using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.AssetManagement;



namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The class contains automatically generated code. Please do not overwrite changes.
	/// </summary>
	[GeneratedCode("Contoso Systems - Contoso Builder Rev 8.4.0.0", "8.4.0.0")]
	public abstract class DirectionBase : ComponentCode, IDirectionBase
	{
		#region member variables
		[Serializable]
		[GeneratedCode("Contoso Systems - Contoso Builder Rev 8.4.0.0", "8.4.0.0")]
		public class DirectionBaseData : ComponentCodeData<DirectionBaseData>, IComponentCodeData
		{
			public DirectionBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int returnVal = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						returnVal = 0;
						break;
					case "ADDDTTM":
						returnVal = 1;
						break;
					case "CODE":
						returnVal = 2;
						break;
					case "DESCRIPT":
						returnVal = 3;
						break;
					case "EFFDATE":
						returnVal = 4;
						break;
					case "EXPDATE":
						returnVal = 5;
						break;
					case "MODBY":
						returnVal = 6;
						break;
					case "MODDTTM":
						returnVal = 7;
						break;
				}
				return returnVal;
			}

			protected override void Copy(DirectionBaseData from, DirectionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

		}

		/// <summary>The column names of RWDIRECTN.</summary>
		public static class ColumnNames
		{
			public const string CODE = "CODE";
		}

		private DirectionBaseData _directionBaseData = new DirectionBaseData();

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		#endregion

		#region Construction/Destruction (code for constructors, override it in subclass if you need additional construction/destruction code)
		public DirectionBase()
		{
			Init(
				"RWDIRECTN"
				,"Direction"
				,"CODE"
				,"DESCRIPT"
				,"EFFDATE"
				,"EXPDATE"
				);
			_componentCodeData = _directionBaseData;

			SetDefaultValues();
		}

		public DirectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init(
				"RWDIRECTN"
				,"Direction"
				,"CODE"
				,"DESCRIPT"
				,"EFFDATE"
				,"EXPDATE"
				);
			_componentCodeData = _directionBaseData;

			SetDefaultValues();
		}

		#endregion

		#region business methods

		/// <summary>
		/// Indicates if the component is effective.
		/// </summary>
		/// <value>Type: System.Boolean
		/// <para>Indicates whether the current instance is effective. </para></value>
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date) || (this.EffectiveDate != NullDefault.DateTimeDefault && this.EffectiveDate.Date > DateTime.Now.Date))
				{
					return false;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		[ClientVisibility (ClientVisibility.VisibilityLevel.Implementation)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _directionBaseData;
			}
		}

		#region CheckFK/CheckRequired
		/// <summary>
		/// Checks that all required fields are not null, and that all foreign keys links are ok.
		/// </summary>
		/// <returns>The result of the check.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}
		#endregion

		#region CheckChildren

		/// <summary>
		/// Check if all child components are in database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		#endregion

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object value = null;
		  
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.ADDDTTM;
					break;
				case "CODE":
					value = _directionBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _directionBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		#endregion

		#region Get...Like...

		#region GetFKRelationships

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}

		#endregion

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWDIRECTN";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "Direction";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.Direction";
						oTable.TableType = TableType.XLookupTable;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",column);
					
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",column);
					
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 3;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE",column);
					
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",column);
					
						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 3;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",column);
					
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",column);
					
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",column);
					
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",column);
					
						m_SchemaTable = oTable;
					}	
				}
			}	
			oTable = m_SchemaTable;
			return res;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#endregion

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _directionBaseData.ADDBY)
						{
							_directionBaseData.SetDirty("ADDBY");
							_directionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _directionBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("ADDBY");
						}
						else
						{
							_directionBaseData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _directionBaseData.ADDDTTM)
						{
							_directionBaseData.SetDirty("ADDDTTM");
							_directionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _directionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_directionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "CODE":

					if (value is string)
					{
						if ((string)value != _directionBaseData.CODE)
						{
							_directionBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_directionBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _directionBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("CODE");
						}
						else
						{
							_directionBaseData.SetNotNull("CODE");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _directionBaseData.DESCRIPT)
						{
							_directionBaseData.SetDirty("DESCRIPT");
							_directionBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _directionBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_directionBaseData.SetNotNull("DESCRIPT");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _directionBaseData.EFFDATE)
						{
							_directionBaseData.SetDirty("EFFDATE");
							_directionBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _directionBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("EFFDATE");
						}
						else
						{
							_directionBaseData.SetNotNull("EFFDATE");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _directionBaseData.EXPDATE)
						{
							_directionBaseData.SetDirty("EXPDATE");
							_directionBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _directionBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("EXPDATE");
						}
						else
						{
							_directionBaseData.SetNotNull("EXPDATE");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _directionBaseData.MODBY)
						{
							_directionBaseData.SetDirty("MODBY");
							_directionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _directionBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("MODBY");
						}
						else
						{
							_directionBaseData.SetNotNull("MODBY");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _directionBaseData.MODDTTM)
						{
							_directionBaseData.SetDirty("MODDTTM");
							_directionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _directionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_directionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_directionBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}


		#endregion

		#region SetDefaultValues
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
			base.SetDefaultValues();
		}

		#endregion

		#endregion
	}
}
