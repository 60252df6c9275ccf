using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Provides a strong-type of Welririx.AssetManagement.Roadway.RoadwayHistory
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoadwayHistoryBase : Component, IRoadwayHistoryBase
	{
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RoadwayHistoryBaseData : ComponentData<RoadwayHistoryBase.RoadwayHistoryBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int COMPKEY;
			public DateTime EXPIREDATE;
			public double FROMLEN;
			public int INSPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime OPERATIONDATE;
			public string OPERATIONTYPE;
			public double RWFROM;
			public int RWHISTORYKEY;
			public string RWID;
			public string RWIDMERGE;
			public double RWPERCENT;
			public double RWTO;
			public int SRKEY;
			public double TOLEN;
			public int WOKEY;

			public RoadwayHistoryBaseData() : base(19)
			{
			}

			/// <summary>
			/// This method requires that you pass it a valid column name.  The
			/// method then provides the array index for that column.  This 
			/// consequently shows the order that the columns are defined for
			/// this data store.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "COMPKEY":
						iColumnIndex = 2;
						break;
					case "EXPIREDATE":
						iColumnIndex = 3;
						break;
					case "FROMLEN":
						iColumnIndex = 4;
						break;
					case "INSPKEY":
						iColumnIndex = 5;
						break;
					case "MODBY":
						iColumnIndex = 6;
						break;
					case "MODDTTM":
						iColumnIndex = 7;
						break;
					case "OPERATIONDATE":
						iColumnIndex = 8;
						break;
					case "OPERATIONTYPE":
						iColumnIndex = 9;
						break;
					case "RWFROM":
						iColumnIndex = 10;
						break;
					case "RWHISTORYKEY":
						iColumnIndex = 11;
						break;
					case "RWID":
						iColumnIndex = 12;
						break;
					case "RWIDMERGE":
						iColumnIndex = 13;
						break;
					case "RWPERCENT":
						iColumnIndex = 14;
						break;
					case "RWTO":
						iColumnIndex = 15;
						break;
					case "SRKEY":
						iColumnIndex = 16;
						break;
					case "TOLEN":
						iColumnIndex = 17;
						break;
					case "WOKEY":
						iColumnIndex = 18;
						break;
					default:
						break;
				}
				return iColumnIndex;
			}

			protected override void Copy(RoadwayHistoryBase.RoadwayHistoryBaseData from, RoadwayHistoryBase.RoadwayHistoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPKEY = from.COMPKEY;
				to.EXPIREDATE = from.EXPIREDATE;
				to.FROMLEN = from.FROMLEN;
				to.INSPKEY = from.INSPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OPERATIONDATE = from.OPERATIONDATE;
				to.OPERATIONTYPE = from.OPERATIONTYPE;
				to.RWFROM = from.RWFROM;
				to.RWHISTORYKEY = from.RWHISTORYKEY;
				to.RWID = from.RWID;
				to.RWIDMERGE = from.RWIDMERGE;
				to.RWPERCENT = from.RWPERCENT;
				to.RWTO = from.RWTO;
				to.SRKEY = from.SRKEY;
				to.TOLEN = from.TOLEN;
				to.WOKEY = from.WOKEY;
			}
		}

		private RoadwayHistoryBase.RoadwayHistoryBaseData _roadwayHistoryBaseData = new RoadwayHistoryBase.RoadwayHistoryBaseData();

		/// <summary>
		/// Constructor for the Welririx.AssetManagement.Roadway.RoadwayHistory class.
		/// </summary>
		public RoadwayHistoryBase()
		{
			m_sTableName = "RWHISTORY";

			KeyColumns.Add(new DBRef(m_sTableName, "RWHISTORYKEY"));
			SetDefaultValues();
		}

		public RoadwayHistoryBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "RWHISTORY";

			KeyColumns.Add(new DBRef(m_sTableName, "RWHISTORYKEY"));
			SetDefaultValues();
		}

		#region RoadwayHistoryBase Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_RWHISTORY_COMPRW1"))
			{
				CRelation item = new CRelation();
				item.Name = "FK_RWHISTORY_COMPRW";
				item.FromProdFamAndTable = "AssetManagement.Roadway.RWHISTORY";
				item.FromKey = "COMPKEY";
				item.ToProdFamAndTable = "AssetManagement.COMP";
				item.ToKey = "COMPKEY";
				item.CommonID = "RoadwayHistory";
				oFKRelationships.Add("FK_RWHISTORY_COMPRW1", item);

			}
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWHISTORY";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "RoadwayHistory";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.RoadwayHistory";
						oTable.TableType = TableType.Standard;
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);

						SchemaColumn EXPIREDATE = new SchemaColumn();
						EXPIREDATE.Name = "EXPIREDATE";
						EXPIREDATE.CommonID = "ExpireDate";
						EXPIREDATE.DataType = "T";
						EXPIREDATE.ParentObject = oTable;
						EXPIREDATE.Length = 0;
						EXPIREDATE.UseSearchOrder = 0;
						EXPIREDATE.ShowSearchOrder = 0;
						EXPIREDATE.DefaultValue = "";
						EXPIREDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPIREDATE", EXPIREDATE);

						SchemaColumn FROMLEN = new SchemaColumn();
						FROMLEN.Name = "FROMLEN";
						FROMLEN.CommonID = "FromLength";
						FROMLEN.DataType = "F";
						FROMLEN.ParentObject = oTable;
						FROMLEN.Length = 0;
						FROMLEN.UseSearchOrder = 0;
						FROMLEN.ShowSearchOrder = 0;
						FROMLEN.DefaultValue = "";
						FROMLEN.HasCheckConstraint = false;
						oTable.Columns.Add("FROMLEN", FROMLEN);

						SchemaColumn INSPKEY = new SchemaColumn();
						INSPKEY.Name = "INSPKEY";
						INSPKEY.CommonID = "InspectionKey";
						INSPKEY.DataType = "I";
						INSPKEY.ParentObject = oTable;
						INSPKEY.Length = 0;
						INSPKEY.UseSearchOrder = 0;
						INSPKEY.ShowSearchOrder = 0;
						INSPKEY.DefaultValue = "";
						INSPKEY.HasCheckConstraint = false;
						oTable.Columns.Add("INSPKEY", INSPKEY);

						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);

						SchemaColumn OPERATIONDATE = new SchemaColumn();
						OPERATIONDATE.Name = "OPERATIONDATE";
						OPERATIONDATE.CommonID = "OperationDate";
						OPERATIONDATE.DataType = "T";
						OPERATIONDATE.ParentObject = oTable;
						OPERATIONDATE.Length = 0;
						OPERATIONDATE.UseSearchOrder = 0;
						OPERATIONDATE.ShowSearchOrder = 0;
						OPERATIONDATE.DefaultValue = "";
						OPERATIONDATE.HasCheckConstraint = false;
						oTable.Columns.Add("OPERATIONDATE", OPERATIONDATE);

						SchemaColumn OPERATIONTYPE = new SchemaColumn();
						OPERATIONTYPE.Name = "OPERATIONTYPE";
						OPERATIONTYPE.CommonID = "OperationType";
						OPERATIONTYPE.DataType = "V";
						OPERATIONTYPE.ParentObject = oTable;
						OPERATIONTYPE.Length = 8;
						OPERATIONTYPE.UseSearchOrder = 0;
						OPERATIONTYPE.ShowSearchOrder = 0;
						OPERATIONTYPE.DefaultValue = "";
						OPERATIONTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("OPERATIONTYPE", OPERATIONTYPE);

						SchemaColumn RWPERCENT = new SchemaColumn();
						RWPERCENT.Name = "RWPERCENT";
						RWPERCENT.CommonID = "Percentage";
						RWPERCENT.DataType = "F";
						RWPERCENT.ParentObject = oTable;
						RWPERCENT.Length = 0;
						RWPERCENT.UseSearchOrder = 0;
						RWPERCENT.ShowSearchOrder = 0;
						RWPERCENT.DefaultValue = "";
						RWPERCENT.HasCheckConstraint = false;
						oTable.Columns.Add("RWPERCENT", RWPERCENT);

						SchemaColumn COMPKEY = new SchemaColumn();
						COMPKEY.Name = "COMPKEY";
						COMPKEY.CommonID = "Roadway";
						COMPKEY.DataType = "I";
						COMPKEY.ParentObject = oTable;
						COMPKEY.Length = 0;
						COMPKEY.UseSearchOrder = 0;
						COMPKEY.ShowSearchOrder = 0;
						COMPKEY.DefaultValue = "1";
						COMPKEY.HasCheckConstraint = false;
						COMPKEY.FKey = "AssetManagement.COMP";
						COMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						COMPKEY.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", COMPKEY);

						SchemaColumn RWFROM = new SchemaColumn();
						RWFROM.Name = "RWFROM";
						RWFROM.CommonID = "RoadwayFrom";
						RWFROM.DataType = "F";
						RWFROM.ParentObject = oTable;
						RWFROM.Length = 0;
						RWFROM.UseSearchOrder = 0;
						RWFROM.ShowSearchOrder = 0;
						RWFROM.DefaultValue = "";
						RWFROM.HasCheckConstraint = false;
						oTable.Columns.Add("RWFROM", RWFROM);

						SchemaColumn RWHISTORYKEY = new SchemaColumn();
						RWHISTORYKEY.Name = "RWHISTORYKEY";
						RWHISTORYKEY.CommonID = "RoadwayHistoryKey";
						RWHISTORYKEY.DataType = "I";
						RWHISTORYKEY.ParentObject = oTable;
						RWHISTORYKEY.Length = 0;
						RWHISTORYKEY.UseSearchOrder = 0;
						RWHISTORYKEY.ShowSearchOrder = 0;
						RWHISTORYKEY.DefaultValue = "";
						RWHISTORYKEY.HasCheckConstraint = false;
						RWHISTORYKEY.Key = "PRIMARY";
						RWHISTORYKEY.RefTable = "ZEQ_RWHISTORY";
						oTable.PrimaryKeyColl.Add("RWHISTORYKEY");
						oTable.Columns.Add("RWHISTORYKEY", RWHISTORYKEY);

						SchemaColumn RWID = new SchemaColumn();
						RWID.Name = "RWID";
						RWID.CommonID = "RoadwayID";
						RWID.DataType = "V";
						RWID.ParentObject = oTable;
						RWID.Length = 20;
						RWID.UseSearchOrder = 0;
						RWID.ShowSearchOrder = 0;
						RWID.DefaultValue = "";
						RWID.HasCheckConstraint = false;
						oTable.Columns.Add("RWID", RWID);

						SchemaColumn RWIDMERGE = new SchemaColumn();
						RWIDMERGE.Name = "RWIDMERGE";
						RWIDMERGE.CommonID = "RoadwayIDMerge";
						RWIDMERGE.DataType = "V";
						RWIDMERGE.ParentObject = oTable;
						RWIDMERGE.Length = 20;
						RWIDMERGE.UseSearchOrder = 0;
						RWIDMERGE.ShowSearchOrder = 0;
						RWIDMERGE.DefaultValue = "";
						RWIDMERGE.HasCheckConstraint = false;
						oTable.Columns.Add("RWIDMERGE", RWIDMERGE);

						SchemaColumn RWTO = new SchemaColumn();
						RWTO.Name = "RWTO";
						RWTO.CommonID = "RoadwayTo";
						RWTO.DataType = "F";
						RWTO.ParentObject = oTable;
						RWTO.Length = 0;
						RWTO.UseSearchOrder = 0;
						RWTO.ShowSearchOrder = 0;
						RWTO.DefaultValue = "";
						RWTO.HasCheckConstraint = false;
						oTable.Columns.Add("RWTO", RWTO);

						SchemaColumn SRKEY = new SchemaColumn();
						SRKEY.Name = "SRKEY";
						SRKEY.CommonID = "ServiceRequest";
						SRKEY.DataType = "I";
						SRKEY.ParentObject = oTable;
						SRKEY.Length = 0;
						SRKEY.UseSearchOrder = 0;
						SRKEY.ShowSearchOrder = 0;
						SRKEY.DefaultValue = "";
						SRKEY.HasCheckConstraint = false;
						oTable.Columns.Add("SRKEY", SRKEY);

						SchemaColumn TOLEN = new SchemaColumn();
						TOLEN.Name = "TOLEN";
						TOLEN.CommonID = "ToLength";
						TOLEN.DataType = "F";
						TOLEN.ParentObject = oTable;
						TOLEN.Length = 0;
						TOLEN.UseSearchOrder = 0;
						TOLEN.ShowSearchOrder = 0;
						TOLEN.DefaultValue = "";
						TOLEN.HasCheckConstraint = false;
						oTable.Columns.Add("TOLEN", TOLEN);

						SchemaColumn WOKEY = new SchemaColumn();
						WOKEY.Name = "WOKEY";
						WOKEY.CommonID = "WorkOrder";
						WOKEY.DataType = "I";
						WOKEY.ParentObject = oTable;
						WOKEY.Length = 0;
						WOKEY.UseSearchOrder = 0;
						WOKEY.ShowSearchOrder = 0;
						WOKEY.DefaultValue = "";
						WOKEY.HasCheckConstraint = false;
						oTable.Columns.Add("WOKEY", WOKEY);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;

			}
		}

		#endregion

		#region RoadwayHistoryBase Properties

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != NullDefault.DateTimeDefault)
				{
					return this.ExpireDate.Date >= System.DateTime.Now.Date;
				}

				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return @"Asset Roadway";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _roadwayHistoryBaseData; }
		}

		/// <summary>
		/// Gets the value for property ExpireDate
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPIREDATE"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.EXPIREDATE;
			}
			set
			{
				if (CanAutoLoad("EXPIREDATE"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.EXPIREDATE != value)
				{
					_roadwayHistoryBaseData.SetDirty("EXPIREDATE");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("EXPIREDATE");
					_roadwayHistoryBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("EXPIREDATE");
					_roadwayHistoryBaseData.EXPIREDATE = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("EXPIREDATE", _roadwayHistoryBaseData.EXPIREDATE);
				}
			}
		}

		/// <summary>
		/// Gets the value for property FromLength
		/// </summary>
		public virtual double FromLength
		{
			get
			{
				if (CanAutoLoad("FROMLEN"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.FROMLEN;
			}
			set
			{
				if (CanAutoLoad("FROMLEN"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.FROMLEN != value)
				{
					_roadwayHistoryBaseData.SetDirty("FROMLEN");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("FROMLEN");
					_roadwayHistoryBaseData.FROMLEN = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("FROMLEN");
					_roadwayHistoryBaseData.FROMLEN = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("FROMLEN", _roadwayHistoryBaseData.FROMLEN);
				}
			}
		}

		/// <summary>
		/// Gets the value for property InspectionKey
		/// </summary>
		public virtual int InspectionKey
		{
			get
			{
				if (CanAutoLoad("INSPKEY"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.INSPKEY;
			}
			set
			{
				if (CanAutoLoad("INSPKEY"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.INSPKEY != value)
				{
					_roadwayHistoryBaseData.SetDirty("INSPKEY");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("INSPKEY");
					_roadwayHistoryBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("INSPKEY");
					_roadwayHistoryBaseData.INSPKEY = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("INSPKEY", _roadwayHistoryBaseData.INSPKEY);
				}
			}
		}

		/// <summary>
		/// Gets the value for property OperationDate
		/// </summary>
		public virtual DateTime OperationDate
		{
			get
			{
				if (CanAutoLoad("OPERATIONDATE"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.OPERATIONDATE;
			}
			set
			{
				if (CanAutoLoad("OPERATIONDATE"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.OPERATIONDATE != value)
				{
					_roadwayHistoryBaseData.SetDirty("OPERATIONDATE");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("OPERATIONDATE");
					_roadwayHistoryBaseData.OPERATIONDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("OPERATIONDATE");
					_roadwayHistoryBaseData.OPERATIONDATE = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("OPERATIONDATE", _roadwayHistoryBaseData.OPERATIONDATE);
				}
			}
		}

		/// <summary>
		/// Gets the value for property OperationType
		/// </summary>
		public virtual string OperationType
		{
			get
			{
				if (CanAutoLoad("OPERATIONTYPE"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.OPERATIONTYPE;
			}
			set
			{
				if (CanAutoLoad("OPERATIONTYPE"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.OPERATIONTYPE != value)
				{
					_roadwayHistoryBaseData.SetDirty("OPERATIONTYPE");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("OPERATIONTYPE");
					_roadwayHistoryBaseData.OPERATIONTYPE = NullDefault.StringDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("OPERATIONTYPE");
					_roadwayHistoryBaseData.OPERATIONTYPE = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("OPERATIONTYPE", _roadwayHistoryBaseData.OPERATIONTYPE);
				}
			}
		}

		/// <summary>
		/// Gets the value for property Percentage
		/// </summary>
		public virtual double Percentage
		{
			get
			{
				if (CanAutoLoad("RWPERCENT"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.RWPERCENT;
			}
			set
			{
				if (CanAutoLoad("RWPERCENT"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.RWPERCENT != value)
				{
					_roadwayHistoryBaseData.SetDirty("RWPERCENT");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("RWPERCENT");
					_roadwayHistoryBaseData.RWPERCENT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("RWPERCENT");
					_roadwayHistoryBaseData.RWPERCENT = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("RWPERCENT", _roadwayHistoryBaseData.RWPERCENT);
				}
			}
		}

		/// <summary>
		/// Gets the <see cref="IAsset">Roadway</see> associated with this <see cref="RoadwayHistory"/>.
		/// </summary>
		public virtual IAsset Roadway
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComp = null;

				if (_roadwayHistoryBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_roadwayHistoryBaseData.COMPKEY = 1;
					_roadwayHistoryBaseData.SetNotNull("COMPKEY");
				}
				oResult = this.GetChild("Welririx.AssetManagement.Asset", "Roadway", ref oComp, true);


				if (oResult[0].Code == 30)
				{
					((IAssetBase)oComp).AssetKey = _roadwayHistoryBaseData.COMPKEY;
				}
				else if (oComp != null)
				{
					_roadwayHistoryBaseData.COMPKEY = ((IAssetBase)oComp).AssetKey;
					this.InternalOnPropertyChanged("COMPKEY", _roadwayHistoryBaseData.COMPKEY);
				}

				return (IAsset)oComp;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if ((value == null && _roadwayHistoryBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && _roadwayHistoryBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
				{
					_roadwayHistoryBaseData.SetDirty("COMPKEY");
					boolSetValue = true;
				}

				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Roadway");
					_roadwayHistoryBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Roadway", value);
					_roadwayHistoryBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_roadwayHistoryBaseData.SetNotNull("COMPKEY");

				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("COMPKEY", _roadwayHistoryBaseData.COMPKEY);
				}

			}
		}

		/// <summary>
		/// Gets the value for property RoadwayFrom
		/// </summary>
		public virtual double RoadwayFrom
		{
			get
			{
				if (CanAutoLoad("RWFROM"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.RWFROM;
			}
			set
			{
				if (CanAutoLoad("RWFROM"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.RWFROM != value)
				{
					_roadwayHistoryBaseData.SetDirty("RWFROM");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("RWFROM");
					_roadwayHistoryBaseData.RWFROM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("RWFROM");
					_roadwayHistoryBaseData.RWFROM = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("RWFROM", _roadwayHistoryBaseData.RWFROM);
				}
			}
		}

		/// <summary>
		/// Gets the value for property RoadwayHistoryKey
		/// </summary>
		public virtual int RoadwayHistoryKey
		{
			get
			{
				return _roadwayHistoryBaseData.RWHISTORYKEY;
			}
			set
			{
				bool boolNot = false;
				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.RWHISTORYKEY != value)
				{
					_roadwayHistoryBaseData.SetDirty("RWHISTORYKEY");
					boolSetValue = true;
					//We've modified a key property, so we're invalid and not loaded
					this.IsValid = false;
					this.IsLoaded = false;
					boolNot = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("RWHISTORYKEY");
					_roadwayHistoryBaseData.RWHISTORYKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("RWHISTORYKEY");
					_roadwayHistoryBaseData.RWHISTORYKEY = value;
				}
				if (boolNot)
				{
					//Notify parent that a key property changed on this component
					this.NotifyParent();
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("RWHISTORYKEY", _roadwayHistoryBaseData.RWHISTORYKEY);
				}
			}
		}

		/// <summary>
		/// Gets the value for property RoadwayID
		/// </summary>
		public virtual string RoadwayID
		{
			get
			{
				if (CanAutoLoad("RWID"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.RWID;
			}
			set
			{
				if (CanAutoLoad("RWID"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.RWID != value)
				{
					_roadwayHistoryBaseData.SetDirty("RWID");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("RWID");
					_roadwayHistoryBaseData.RWID = NullDefault.StringDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("RWID");
					_roadwayHistoryBaseData.RWID = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("RWID", _roadwayHistoryBaseData.RWID);
				}
			}
		}

		/// <summary>
		/// Gets the value for property RoadwayIDMerge
		/// </summary>
		public virtual string RoadwayIDMerge
		{
			get
			{
				if (CanAutoLoad("RWIDMERGE"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.RWIDMERGE;
			}
			set
			{
				if (CanAutoLoad("RWIDMERGE"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.RWIDMERGE != value)
				{
					_roadwayHistoryBaseData.SetDirty("RWIDMERGE");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("RWIDMERGE");
					_roadwayHistoryBaseData.RWIDMERGE = NullDefault.StringDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("RWIDMERGE");
					_roadwayHistoryBaseData.RWIDMERGE = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("RWIDMERGE", _roadwayHistoryBaseData.RWIDMERGE);
				}
			}
		}

		/// <summary>
		/// Gets the value for property RoadwayTo
		/// </summary>
		public virtual double RoadwayTo
		{
			get
			{
				if (CanAutoLoad("RWTO"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.RWTO;
			}
			set
			{
				if (CanAutoLoad("RWTO"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.RWTO != value)
				{
					_roadwayHistoryBaseData.SetDirty("RWTO");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("RWTO");
					_roadwayHistoryBaseData.RWTO = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("RWTO");
					_roadwayHistoryBaseData.RWTO = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("RWTO", _roadwayHistoryBaseData.RWTO);
				}
			}
		}

		/// <summary>
		/// Gets the value for property ServiceRequest
		/// </summary>
		public virtual int ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SRKEY"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.SRKEY;
			}
			set
			{
				if (CanAutoLoad("SRKEY"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.SRKEY != value)
				{
					_roadwayHistoryBaseData.SetDirty("SRKEY");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("SRKEY");
					_roadwayHistoryBaseData.SRKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("SRKEY");
					_roadwayHistoryBaseData.SRKEY = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("SRKEY", _roadwayHistoryBaseData.SRKEY);
				}
			}
		}

		/// <summary>
		/// Gets the value for property ToLength
		/// </summary>
		public virtual double ToLength
		{
			get
			{
				if (CanAutoLoad("TOLEN"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.TOLEN;
			}
			set
			{
				if (CanAutoLoad("TOLEN"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.TOLEN != value)
				{
					_roadwayHistoryBaseData.SetDirty("TOLEN");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("TOLEN");
					_roadwayHistoryBaseData.TOLEN = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("TOLEN");
					_roadwayHistoryBaseData.TOLEN = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("TOLEN", _roadwayHistoryBaseData.TOLEN);
				}
			}
		}

		/// <summary>
		/// Gets the value for property WorkOrder
		/// </summary>
		public virtual int WorkOrder
		{
			get
			{
				if (CanAutoLoad("WOKEY"))
				{
					LoadByKey();
				}

				return _roadwayHistoryBaseData.WOKEY;
			}
			set
			{
				if (CanAutoLoad("WOKEY"))
				{
					LoadByKey();
				}

				bool boolSetValue = false;

				if (_roadwayHistoryBaseData.WOKEY != value)
				{
					_roadwayHistoryBaseData.SetDirty("WOKEY");
					boolSetValue = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayHistoryBaseData.SetNull("WOKEY");
					_roadwayHistoryBaseData.WOKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayHistoryBaseData.SetNotNull("WOKEY");
					_roadwayHistoryBaseData.WOKEY = value;
				}
				if (boolSetValue)
				{
					this.InternalOnPropertyChanged("WOKEY", _roadwayHistoryBaseData.WOKEY);
				}
			}
		}

		#endregion

		#region Component Overrides

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oResult2 = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResult2 = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.Roadway != null)
			{
				oResult2 = this.Roadway.CheckInDatabase();
				if (!oResult2.IsSuccess)
				{
					oResult = oResult.Add(new Result(7540000U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Roadway")));
					oResult = oResult.Add(oResult2);
				}
				else if (this.IsDirty("COMPKEY") && !this.Roadway.IsEffective && ((IReadOnlyComponent)this.Roadway).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Roadway")));
				}
				else
				{
					this.Roadway = this.Roadway;
				}
			}

			return oResult;
		}

		public override object GetDataValue(string name)
		{
			// We're not validating the name nor the value to save time. However, if somebody tries sending something that doesn't match
			// eventually an error will be shown.
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.ADDDTTM;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.COMPKEY;
					break;
				case "EXPIREDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.EXPIREDATE;
					break;
				case "FROMLEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.FROMLEN;
					break;
				case "INSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.INSPKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.MODDTTM;
					break;
				case "OPERATIONDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.OPERATIONDATE;
					break;
				case "OPERATIONTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.OPERATIONTYPE;
					break;
				case "RWFROM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.RWFROM;
					break;
				case "RWHISTORYKEY":
					oValue = _roadwayHistoryBaseData.RWHISTORYKEY;
					break;
				case "RWID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.RWID;
					break;
				case "RWIDMERGE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.RWIDMERGE;
					break;
				case "RWPERCENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.RWPERCENT;
					break;
				case "RWTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.RWTO;
					break;
				case "SRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.SRKEY;
					break;
				case "TOLEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.TOLEN;
					break;
				case "WOKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _roadwayHistoryBaseData.WOKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// get the schema table for this business class
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			// We're not validating the name nor value to save time. However, if somebody enters a type that does not match what
			// we're looking for, an error will be shown.
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _roadwayHistoryBaseData.ADDBY)
						{
							_roadwayHistoryBaseData.SetDirty("ADDBY");
							_roadwayHistoryBaseData.ADDBY = (String)value;
							this.InternalOnPropertyChanged("ADDBY", _roadwayHistoryBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _roadwayHistoryBaseData.ADDDTTM)
						{
							_roadwayHistoryBaseData.SetDirty("ADDDTTM");
							_roadwayHistoryBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _roadwayHistoryBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _roadwayHistoryBaseData.COMPKEY)
						{
							_roadwayHistoryBaseData.SetDirty("COMPKEY");
							_roadwayHistoryBaseData.COMPKEY = (Int32)value;
							this.InternalOnPropertyChanged("COMPKEY", _roadwayHistoryBaseData.COMPKEY);
						}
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
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EXPIREDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _roadwayHistoryBaseData.EXPIREDATE)
						{
							_roadwayHistoryBaseData.SetDirty("EXPIREDATE");
							_roadwayHistoryBaseData.EXPIREDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EXPIREDATE", _roadwayHistoryBaseData.EXPIREDATE);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("EXPIREDATE");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("EXPIREDATE");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "FROMLEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((Double)value != _roadwayHistoryBaseData.FROMLEN)
						{
							_roadwayHistoryBaseData.SetDirty("FROMLEN");
							_roadwayHistoryBaseData.FROMLEN = (Double)value;
							this.InternalOnPropertyChanged("FROMLEN", _roadwayHistoryBaseData.FROMLEN);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("FROMLEN");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("FROMLEN");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "INSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _roadwayHistoryBaseData.INSPKEY)
						{
							_roadwayHistoryBaseData.SetDirty("INSPKEY");
							_roadwayHistoryBaseData.INSPKEY = (Int32)value;
							this.InternalOnPropertyChanged("INSPKEY", _roadwayHistoryBaseData.INSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("INSPKEY");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("INSPKEY");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _roadwayHistoryBaseData.MODBY)
						{
							_roadwayHistoryBaseData.SetDirty("MODBY");
							_roadwayHistoryBaseData.MODBY = (String)value;
							this.InternalOnPropertyChanged("MODBY", _roadwayHistoryBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("MODBY");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _roadwayHistoryBaseData.MODDTTM)
						{
							_roadwayHistoryBaseData.SetDirty("MODDTTM");
							_roadwayHistoryBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _roadwayHistoryBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OPERATIONDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _roadwayHistoryBaseData.OPERATIONDATE)
						{
							_roadwayHistoryBaseData.SetDirty("OPERATIONDATE");
							_roadwayHistoryBaseData.OPERATIONDATE = (DateTime)value;
							this.InternalOnPropertyChanged("OPERATIONDATE", _roadwayHistoryBaseData.OPERATIONDATE);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("OPERATIONDATE");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("OPERATIONDATE");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OPERATIONTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _roadwayHistoryBaseData.OPERATIONTYPE)
						{
							_roadwayHistoryBaseData.SetDirty("OPERATIONTYPE");
							_roadwayHistoryBaseData.OPERATIONTYPE = (String)value;
							this.InternalOnPropertyChanged("OPERATIONTYPE", _roadwayHistoryBaseData.OPERATIONTYPE);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("OPERATIONTYPE");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("OPERATIONTYPE");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RWFROM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((Double)value != _roadwayHistoryBaseData.RWFROM)
						{
							_roadwayHistoryBaseData.SetDirty("RWFROM");
							_roadwayHistoryBaseData.RWFROM = (Double)value;
							this.InternalOnPropertyChanged("RWFROM", _roadwayHistoryBaseData.RWFROM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("RWFROM");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("RWFROM");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "RWHISTORYKEY":
					if (value is Int32)
					{
						if ((Int32)value != _roadwayHistoryBaseData.RWHISTORYKEY)
						{
							_roadwayHistoryBaseData.SetDirty("RWHISTORYKEY");
							//We've modified a key property, so we're invalid and not loaded
							this.IsValid = false;
							this.IsLoaded = false;
							_roadwayHistoryBaseData.RWHISTORYKEY = (Int32)value;
							//Notify parent that a key property changed on this component
							this.NotifyParent();
							this.InternalOnPropertyChanged("RWHISTORYKEY", _roadwayHistoryBaseData.RWHISTORYKEY);
						}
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
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "RWID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _roadwayHistoryBaseData.RWID)
						{
							_roadwayHistoryBaseData.SetDirty("RWID");
							_roadwayHistoryBaseData.RWID = (String)value;
							this.InternalOnPropertyChanged("RWID", _roadwayHistoryBaseData.RWID);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("RWID");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("RWID");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RWIDMERGE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _roadwayHistoryBaseData.RWIDMERGE)
						{
							_roadwayHistoryBaseData.SetDirty("RWIDMERGE");
							_roadwayHistoryBaseData.RWIDMERGE = (String)value;
							this.InternalOnPropertyChanged("RWIDMERGE", _roadwayHistoryBaseData.RWIDMERGE);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("RWIDMERGE");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("RWIDMERGE");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RWPERCENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((Double)value != _roadwayHistoryBaseData.RWPERCENT)
						{
							_roadwayHistoryBaseData.SetDirty("RWPERCENT");
							_roadwayHistoryBaseData.RWPERCENT = (Double)value;
							this.InternalOnPropertyChanged("RWPERCENT", _roadwayHistoryBaseData.RWPERCENT);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("RWPERCENT");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("RWPERCENT");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "RWTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((Double)value != _roadwayHistoryBaseData.RWTO)
						{
							_roadwayHistoryBaseData.SetDirty("RWTO");
							_roadwayHistoryBaseData.RWTO = (Double)value;
							this.InternalOnPropertyChanged("RWTO", _roadwayHistoryBaseData.RWTO);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("RWTO");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("RWTO");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "SRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _roadwayHistoryBaseData.SRKEY)
						{
							_roadwayHistoryBaseData.SetDirty("SRKEY");
							_roadwayHistoryBaseData.SRKEY = (Int32)value;
							this.InternalOnPropertyChanged("SRKEY", _roadwayHistoryBaseData.SRKEY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("SRKEY");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("SRKEY");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "TOLEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((Double)value != _roadwayHistoryBaseData.TOLEN)
						{
							_roadwayHistoryBaseData.SetDirty("TOLEN");
							_roadwayHistoryBaseData.TOLEN = (Double)value;
							this.InternalOnPropertyChanged("TOLEN", _roadwayHistoryBaseData.TOLEN);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("TOLEN");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("TOLEN");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "WOKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _roadwayHistoryBaseData.WOKEY)
						{
							_roadwayHistoryBaseData.SetDirty("WOKEY");
							_roadwayHistoryBaseData.WOKEY = (Int32)value;
							this.InternalOnPropertyChanged("WOKEY", _roadwayHistoryBaseData.WOKEY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayHistoryBaseData.SetNull("WOKEY");
						}
						else
						{
							_roadwayHistoryBaseData.SetNotNull("WOKEY");
						}
					}
					else
					{
						oResult = new Result(28011U, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					// Probably some custom property.  Just let the base class try to set it.
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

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
