using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;
using Welririx.Resources;

namespace Welririx.AssetManagement.Roadway
{
	[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoadwayBase : LinearAsset, IRoadwayBase
	{

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public class RoadwayBaseData : ComponentData<RoadwayBase.RoadwayBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int BUDGETKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public string EXPBY;
			public DateTime EXPDTTM;
			public string FROMDIR;
			public string ISCURRENT;
			public string MODBY;
			public DateTime MODDTTM;
			public double RWLENFT;
			public double RWLENM;
			public double STARTDSTFT;
			public double STARTDSTM;
			public string TODIR;
			public string UNITDESC;
			public string UNITID;
			public int UNITTYPE;
			public short VERSION;

			public RoadwayBaseData()
				: base(21)
			{
			}

			public override int GetColumnIndex(string ColumnName)
			{
				int NameInd = -1;

				switch (ColumnName.ToUpper())
				{
					case "ADDBY":
						NameInd = 0;
						break;
					case "ADDDTTM":
						NameInd = 1;
						break;
					case "BUDGETKEY":
						NameInd = 2;
						break;
					case "COMMENTS":
						NameInd = 3;
						break;
					case "COMMENTS_SEARCH":
						NameInd = 4;
						break;
					case "COMPKEY":
						NameInd = 5;
						break;
					case "EXPBY":
						NameInd = 6;
						break;
					case "EXPDTTM":
						NameInd = 7;
						break;
					case "FROMDIR":
						NameInd = 8;
						break;
					case "ISCURRENT":
						NameInd = 9;
						break;
					case "MODBY":
						NameInd = 10;
						break;
					case "MODDTTM":
						NameInd = 11;
						break;
					case "RWLENFT":
						NameInd = 12;
						break;
					case "RWLENM":
						NameInd = 13;
						break;
					case "STARTDSTFT":
						NameInd = 14;
						break;
					case "STARTDSTM":
						NameInd = 15;
						break;
					case "TODIR":
						NameInd = 16;
						break;
					case "UNITDESC":
						NameInd = 17;
						break;
					case "UNITID":
						NameInd = 18;
						break;
					case "UNITTYPE":
						NameInd = 19;
						break;
					case "VERSION":
						NameInd = 20;
						break;
				}

				return NameInd;
			}

			protected override void Copy(RoadwayBase.RoadwayBaseData from, RoadwayBase.RoadwayBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BUDGETKEY = from.BUDGETKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.EXPBY = from.EXPBY;
				to.EXPDTTM = from.EXPDTTM;
				to.FROMDIR = from.FROMDIR;
				to.ISCURRENT = from.ISCURRENT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWLENFT = from.RWLENFT;
				to.RWLENM = from.RWLENM;
				to.STARTDSTFT = from.STARTDSTFT;
				to.STARTDSTM = from.STARTDSTM;
				to.TODIR = from.TODIR;
				to.UNITDESC = from.UNITDESC;
				to.UNITID = from.UNITID;
				to.UNITTYPE = from.UNITTYPE;
				to.VERSION = from.VERSION;
			}
		}

		protected static SchemaTable m_SchemaTable;

		private RoadwayBaseData _roadwayBaseData = new RoadwayBaseData();

		/// <summary>The table and the column names of a roadway.</summary>
		public const string TABLE_NAME = "COMPRW";
		public const string COLUMN_NAME_COMPKEY = "COMPKEY";
		public const string COLUMN_NAME_UNITID = "UNITID";
		public const string COLUMN_NAME_VERSION = "VERSION";
		public const string COLUMN_NAME_BUDGETKEY = "BUDGETKEY";
		public const string COLUMN_NAME_EXPBY = "EXPBY";
		public const string COLUMN_NAME_FROMDIR = "FROMDIR";
		public const string COLUMN_NAME_TODIR = "TODIR";
		public const string COLUMN_NAME_UNITTYPE = "UNITTYPE";

		/// <summary>
		/// Basic constructor
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public RoadwayBase()
		{
			m_sTableName = "COMPRW";

			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "UNITID"));
			IDColumns.Add(new DBRef(m_sTableName, "VERSION"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for C# deserialization
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public RoadwayBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			m_sTableName = "COMPRW";

			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "UNITID"));
			IDColumns.Add(new DBRef(m_sTableName, "VERSION"));

			SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual IBudgetNumber Budget
		{
			get
			{
				if (CanAutoLoad("BUDGETKEY"))
					LoadByKey();

				Result theResult = null;
				IComponent aRetVal = null;

				if ( _roadwayBaseData.BUDGETKEY == NullDefault.IntDefault )
				{
					_roadwayBaseData.BUDGETKEY = 1;
					_roadwayBaseData.SetNotNull("BUDGETKEY");
				}

				theResult = GetChild("Welririx.Resources.BudgetNumber", "Budget", ref aRetVal, true);
				if (theResult[0].Code == 30)
				{
					((IBudgetNumberBase)aRetVal).BudgetNumberKey = _roadwayBaseData.BUDGETKEY;
				}
				else if (aRetVal != null)
				{
					_roadwayBaseData.BUDGETKEY = ((IBudgetNumberBase)aRetVal).BudgetNumberKey;
					InternalOnPropertyChanged("BUDGETKEY", _roadwayBaseData.BUDGETKEY);
				}

				return (IBudgetNumber)aRetVal;
			}
			set
			{
				if (CanAutoLoad("BUDGETKEY"))
					LoadByKey();

				bool bChanging = false;

				if ( (value == null && _roadwayBaseData.BUDGETKEY != NullDefault.IntDefault) || (value != null && _roadwayBaseData.BUDGETKEY != ((IBudgetNumberBase)value).BudgetNumberKey) )
				{
					_roadwayBaseData.SetDirty("BUDGETKEY");
					bChanging = true;
				}

				if ( value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "Budget");
					_roadwayBaseData.BUDGETKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "Budget", value);
					_roadwayBaseData.BUDGETKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}

				_roadwayBaseData.SetNotNull("BUDGETKEY");

				if (bChanging)
					InternalOnPropertyChanged("BUDGETKEY", _roadwayBaseData.BUDGETKEY);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _roadwayBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.COMMENTS != value)
				{
					_roadwayBaseData.SetDirty("COMMENTS");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("COMMENTS");
					_roadwayBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("COMMENTS");
					_roadwayBaseData.COMMENTS = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("COMMENTS", _roadwayBaseData.COMMENTS);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual DateTime ExpireDateTime
		{
			get
			{
				if (CanAutoLoad("EXPDTTM"))
					LoadByKey();

				return _roadwayBaseData.EXPDTTM;
			}
			set
			{
				if (CanAutoLoad("EXPDTTM"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.EXPDTTM != value)
				{
					_roadwayBaseData.SetDirty("EXPDTTM");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("EXPDTTM");
					_roadwayBaseData.EXPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("EXPDTTM");
					_roadwayBaseData.EXPDTTM = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("EXPDTTM", _roadwayBaseData.EXPDTTM);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual IDirection FromDirection
		{
			get
			{
				if (CanAutoLoad("FROMDIR"))
					LoadByKey();

				Result theResult = null;
				IComponent aRetVal = null;

				if ( _roadwayBaseData.FROMDIR == NullDefault.StringDefault )
				{
					_roadwayBaseData.FROMDIR = " ";
					_roadwayBaseData.SetNotNull("FROMDIR");
				}

				theResult = GetChild("Welririx.AssetManagement.Roadway.Direction", "FromDirection", ref aRetVal, true);
				if (theResult[0].Code == 30)
				{
					((IComponentCode)aRetVal).Code = _roadwayBaseData.FROMDIR;
				}
				else if (aRetVal != null)
				{
					_roadwayBaseData.FROMDIR = ((IComponentCode)aRetVal).Code;
					InternalOnPropertyChanged("FROMDIR", _roadwayBaseData.FROMDIR);
				}

				return (IDirection)aRetVal;
			}
			set
			{
				if (CanAutoLoad("FROMDIR"))
					LoadByKey();

				bool bChanging = false;

				if ( (value == null && _roadwayBaseData.FROMDIR != NullDefault.StringDefault) || (value != null && _roadwayBaseData.FROMDIR != ((IComponentCode)value).Code) )
				{
					_roadwayBaseData.SetDirty("FROMDIR");
					bChanging = true;
				}

				if ( value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Roadway.Direction", "FromDirection");
					_roadwayBaseData.FROMDIR = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.Direction", "FromDirection", value);
					_roadwayBaseData.FROMDIR = ((IComponentCode)value).Code;
				}

				_roadwayBaseData.SetNotNull("FROMDIR");
				if (bChanging)
					InternalOnPropertyChanged("FROMDIR", _roadwayBaseData.FROMDIR);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual bool IsCurrent
		{
			get
			{
				if (CanAutoLoad("ISCURRENT"))
					LoadByKey();

				return _roadwayBaseData.ISCURRENT == "Y";
			}
			set
			{
				if (CanAutoLoad("ISCURRENT"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.ISCURRENT != ( value ? "Y" : "N" ) )
				{
					_roadwayBaseData.SetDirty("ISCURRENT");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("ISCURRENT");
					_roadwayBaseData.ISCURRENT = "N";
				}
				else
				{
					_roadwayBaseData.SetNotNull("ISCURRENT");
					_roadwayBaseData.ISCURRENT = value ? "Y" : "N";
				}

				if (bChanging)
					InternalOnPropertyChanged("ISCURRENT", _roadwayBaseData.ISCURRENT);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual IRoadwayType RoadwayDefinition
		{
			get
			{
				if (CanAutoLoad("UNITTYPE"))
					LoadByKey();

				Result theResult = null;
				IComponent aRetVal = null;

				if ( _roadwayBaseData.UNITTYPE == NullDefault.IntDefault )
				{
					_roadwayBaseData.UNITTYPE = 1;
					_roadwayBaseData.SetNotNull("UNITTYPE");
				}

				theResult = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayDefinition", ref aRetVal, true);
				if (theResult[0].Code == 30)
				{
					((IRoadwayTypeBase)aRetVal).RoadwayTypeKey = _roadwayBaseData.UNITTYPE;
				}
				else if (aRetVal != null)
				{
					_roadwayBaseData.UNITTYPE = ((IRoadwayTypeBase)aRetVal).RoadwayTypeKey;
					InternalOnPropertyChanged("UNITTYPE", _roadwayBaseData.UNITTYPE);
				}

				return (IRoadwayType)aRetVal;
			}
			set
			{
				if (CanAutoLoad("UNITTYPE"))
					LoadByKey();

				bool bChanging = false;

				if ( (value == null && _roadwayBaseData.UNITTYPE != NullDefault.IntDefault) || (value != null && _roadwayBaseData.UNITTYPE != ((IRoadwayTypeBase)value).RoadwayTypeKey) )
				{
					_roadwayBaseData.SetDirty("UNITTYPE");
					bChanging = true;
				}

				if ( value == null || ((IRoadwayTypeBase)value).RoadwayTypeKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayDefinition");
					_roadwayBaseData.UNITTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayDefinition", value);
					_roadwayBaseData.UNITTYPE = ((IRoadwayTypeBase)value).RoadwayTypeKey;
				}

				_roadwayBaseData.SetNotNull("UNITTYPE");

				if (bChanging)
					InternalOnPropertyChanged("UNITTYPE", _roadwayBaseData.UNITTYPE);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual double RoadwayLengthInFeet
		{
			get
			{
				if (CanAutoLoad("RWLENFT"))
					LoadByKey();

				return _roadwayBaseData.RWLENFT;
			}
			set
			{
				if (CanAutoLoad("RWLENFT"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.RWLENFT != value)
				{
					_roadwayBaseData.SetDirty("RWLENFT");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("RWLENFT");
					_roadwayBaseData.RWLENFT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("RWLENFT");
					_roadwayBaseData.RWLENFT = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("RWLENFT", _roadwayBaseData.RWLENFT);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual double RoadwayLengthInMeters
		{
			get
			{
				if (CanAutoLoad("RWLENM"))
					LoadByKey();

				return _roadwayBaseData.RWLENM;
			}
			set
			{
				if (CanAutoLoad("RWLENM"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.RWLENM != value)
				{
					_roadwayBaseData.SetDirty("RWLENM");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("RWLENM");
					_roadwayBaseData.RWLENM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("RWLENM");
					_roadwayBaseData.RWLENM = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("RWLENM", _roadwayBaseData.RWLENM);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual double StartDistanceFeet
		{
			get
			{
				if (CanAutoLoad("STARTDSTFT"))
					LoadByKey();

				return _roadwayBaseData.STARTDSTFT;
			}
			set
			{
				if (CanAutoLoad("STARTDSTFT"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.STARTDSTFT != value)
				{
					_roadwayBaseData.SetDirty("STARTDSTFT");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("STARTDSTFT");
					_roadwayBaseData.STARTDSTFT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("STARTDSTFT");
					_roadwayBaseData.STARTDSTFT = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("STARTDSTFT", _roadwayBaseData.STARTDSTFT);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual double StartDistanceMeters
		{
			get
			{
				if (CanAutoLoad("STARTDSTM"))
					LoadByKey();

				return _roadwayBaseData.STARTDSTM;
			}
			set
			{
				if (CanAutoLoad("STARTDSTM"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.STARTDSTM != value)
				{
					_roadwayBaseData.SetDirty("STARTDSTM");
					bChanging = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("STARTDSTM");
					_roadwayBaseData.STARTDSTM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("STARTDSTM");
					_roadwayBaseData.STARTDSTM = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("STARTDSTM", _roadwayBaseData.STARTDSTM);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual IDirection ToDirection
		{
			get
			{
				if (CanAutoLoad("TODIR"))
					LoadByKey();

				Result theResult = null;
				IComponent aRetVal = null;

				if ( _roadwayBaseData.TODIR == NullDefault.StringDefault )
				{
					_roadwayBaseData.TODIR = " ";
					_roadwayBaseData.SetNotNull("TODIR");
				}

				theResult = GetChild("Welririx.AssetManagement.Roadway.Direction", "ToDirection", ref aRetVal, true);
				if (theResult[0].Code == 30)
				{
					((IComponentCode)aRetVal).Code = _roadwayBaseData.TODIR;
				}
				else if (aRetVal != null)
				{
					_roadwayBaseData.TODIR = ((IComponentCode)aRetVal).Code;
					InternalOnPropertyChanged("TODIR", _roadwayBaseData.TODIR);
				}

				return (IDirection)aRetVal;
			}
			set
			{
				if (CanAutoLoad("TODIR"))
					LoadByKey();

				bool bChanging = false;

				if ( (value == null && _roadwayBaseData.TODIR != NullDefault.StringDefault) || (value != null && _roadwayBaseData.TODIR != ((IComponentCode)value).Code) )
				{
					_roadwayBaseData.SetDirty("TODIR");
					bChanging = true;
				}

				if ( value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Roadway.Direction", "ToDirection");
					_roadwayBaseData.TODIR = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.Direction", "ToDirection", value);
					_roadwayBaseData.TODIR = ((IComponentCode)value).Code;
				}

				_roadwayBaseData.SetNotNull("TODIR");
				if (bChanging)
					InternalOnPropertyChanged("TODIR", _roadwayBaseData.TODIR);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public virtual short Version
		{
			get
			{
				if (CanAutoLoad("VERSION"))
					LoadByKey();

				return _roadwayBaseData.VERSION;
			}
			set
			{
				if (CanAutoLoad("VERSION"))
					LoadByKey();
				bool bChanging = false;

				if (_roadwayBaseData.VERSION != value)
				{
					_roadwayBaseData.SetDirty("VERSION");
					bChanging = true;

					IsValid = false;
					if (Component.IsEmptyValue(value))
						AssetKey = NullDefault.IntDefault;
				}
				if (Component.IsEmptyValue(value))
				{
					_roadwayBaseData.SetNull("VERSION");
					_roadwayBaseData.VERSION = NullDefault.ShortDefault;
				}
				else
				{
					_roadwayBaseData.SetNotNull("VERSION");
					_roadwayBaseData.VERSION = value;
				}

				if (bChanging)
					InternalOnPropertyChanged("VERSION", _roadwayBaseData.VERSION);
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
		/// underlying data
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.UnderlyingDataStore)]
		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _roadwayBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			Result checkResult = Result.Success;

			theResult = base.CheckAllRequired();

			return theResult;
		}

		/// <summary>
		/// Checks that the referenced records are in the database and still effective.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			Result checkResult = Result.Success;

			theResult = base.CheckChildrenInDatabase();

			if (this.Budget != null)
			{
				checkResult = this.Budget.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(589714124124421,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Budget")));
					theResult = theResult.Add(checkResult);
				}
				else if (this.IsDirty("BUDGETKEY") && !this.Budget.IsEffective && this.Budget.IsLoaded == true)
				{
					theResult = theResult.Add(new Result(2029,ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Budget")));
				}
				else
				{
					this.Budget = this.Budget;
				}
			}
			if (this.FromDirection != null)
			{
				checkResult = this.FromDirection.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(589714124124423,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "FromDirection")));
					theResult = theResult.Add(checkResult);
				}
				else if (this.IsDirty("FROMDIR") && !this.FromDirection.IsEffective && this.FromDirection.IsLoaded == true)
				{
					theResult = theResult.Add(new Result(2029,ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "FromDirection")));
				}
				else
				{
					this.FromDirection = this.FromDirection;
				}
			}
			if (this.RoadwayDefinition != null)
			{
				checkResult = this.RoadwayDefinition.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(589714124124424,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "RoadwayDefinition")));
					theResult = theResult.Add(checkResult);
				}
				else if (this.IsDirty("UNITTYPE") && !this.RoadwayDefinition.IsEffective && this.RoadwayDefinition.IsLoaded == true)
				{
					theResult = theResult.Add(new Result(2029,ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "RoadwayDefinition")));
				}
				else
				{
					this.RoadwayDefinition = this.RoadwayDefinition;
				}
			}
			if (this.ToDirection != null)
			{
				checkResult = this.ToDirection.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(589714124124425,ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ToDirection")));
					theResult = theResult.Add(checkResult);
				}
				else if (this.IsDirty("TODIR") && !this.ToDirection.IsEffective && this.ToDirection.IsLoaded == true)
				{
					theResult = theResult.Add(new Result(2029,ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ToDirection")));
				}
				else
				{
					this.ToDirection = this.ToDirection;
				}
			}

			return theResult;
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public override object GetDataValue(string name)
		{
			object aRetVal = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.ADDDTTM;
					break;
				case "BUDGETKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.BUDGETKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					aRetVal = _roadwayBaseData.COMMENTS_SEARCH;
					break;
				case "COMPKEY":
					aRetVal = _roadwayBaseData.COMPKEY;
					break;
				case "EXPBY":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.EXPBY;
					break;
				case "EXPDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.EXPDTTM;
					break;
				case "FROMDIR":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.FROMDIR;
					break;
				case "ISCURRENT":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.ISCURRENT;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.MODDTTM;
					break;
				case "RWLENFT":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.RWLENFT;
					break;
				case "RWLENM":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.RWLENM;
					break;
				case "STARTDSTFT":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.STARTDSTFT;
					break;
				case "STARTDSTM":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.STARTDSTM;
					break;
				case "TODIR":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.TODIR;
					break;
				case "UNITDESC":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.UNITDESC;
					break;
				case "UNITID":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.UNITID;
					break;
				case "UNITTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.UNITTYPE;
					break;
				case "VERSION":
					if (CanAutoLoad(name))
						LoadByKey();
					aRetVal = _roadwayBaseData.VERSION;
					break;
				default:
					aRetVal =  base.GetDataValue(name);
					break;
			}
			return aRetVal;
		}

		/// <summary>
		/// Fills in the collection of FK Relationships that this table may participate in.
		/// </summary>
		/// <param name="oFKRelationships">The relation pool that will be populated with CRelations that depict how this DB Object can be joined with other Database Objects.</param>
		/// <returns>returns a Result indicating whether the task succeeded or failed.</returns>
		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_COMPRW_COMPKEY1"))
			{
				CRelation _FK_COMPRW_COMPKEY1 = new CRelation();
				_FK_COMPRW_COMPKEY1.Name = "FK_COMPRW_COMPKEY";
				_FK_COMPRW_COMPKEY1.FromProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				_FK_COMPRW_COMPKEY1.FromKey = "COMPKEY";
				_FK_COMPRW_COMPKEY1.ToProdFamAndTable = "AssetManagement.COMP";
				_FK_COMPRW_COMPKEY1.ToKey = "COMPKEY";
				_FK_COMPRW_COMPKEY1.CommonID = "Asset";
				oFKRelationships.Add("FK_COMPRW_COMPKEY1", _FK_COMPRW_COMPKEY1);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPRW_BUDGET1"))
			{
				CRelation _FK_COMPRW_BUDGET1 = new CRelation();
				_FK_COMPRW_BUDGET1.Name = "FK_COMPRW_BUDGET";
				_FK_COMPRW_BUDGET1.FromProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				_FK_COMPRW_BUDGET1.FromKey = "BUDGETKEY";
				_FK_COMPRW_BUDGET1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				_FK_COMPRW_BUDGET1.ToKey = "BUDGETNUMBERKEY";
				_FK_COMPRW_BUDGET1.CommonID = "Roadways";
				oFKRelationships.Add("FK_COMPRW_BUDGET1", _FK_COMPRW_BUDGET1);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPRW_EXPBY1"))
			{
				CRelation _FK_COMPRW_EXPBY1 = new CRelation();
				_FK_COMPRW_EXPBY1.Name = "FK_COMPRW_EXPBY";
				_FK_COMPRW_EXPBY1.FromProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				_FK_COMPRW_EXPBY1.FromKey = "EXPBY";
				_FK_COMPRW_EXPBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
				_FK_COMPRW_EXPBY1.ToKey = "EMPID";
				_FK_COMPRW_EXPBY1.CommonID = "Roadwaies";
				oFKRelationships.Add("FK_COMPRW_EXPBY1", _FK_COMPRW_EXPBY1);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPRW_FROMDIR1"))
			{
				CRelation _FK_COMPRW_FROMDIR1 = new CRelation();
				_FK_COMPRW_FROMDIR1.Name = "FK_COMPRW_FROMDIR";
				_FK_COMPRW_FROMDIR1.FromProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				_FK_COMPRW_FROMDIR1.FromKey = "FROMDIR";
				_FK_COMPRW_FROMDIR1.ToProdFamAndTable = "AssetManagement.Roadway.RWDIRECTN";
				_FK_COMPRW_FROMDIR1.ToKey = "CODE";
				_FK_COMPRW_FROMDIR1.CommonID = "Roadwaies";
				oFKRelationships.Add("FK_COMPRW_FROMDIR1", _FK_COMPRW_FROMDIR1);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPRW_RWKEY1"))
			{
				CRelation _FK_COMPRW_RWKEY1 = new CRelation();
				_FK_COMPRW_RWKEY1.Name = "FK_COMPRW_RWKEY";
				_FK_COMPRW_RWKEY1.FromProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				_FK_COMPRW_RWKEY1.FromKey = "UNITTYPE";
				_FK_COMPRW_RWKEY1.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
				_FK_COMPRW_RWKEY1.ToKey = "RWKEY";
				_FK_COMPRW_RWKEY1.CommonID = "Roadwaies";
				oFKRelationships.Add("FK_COMPRW_RWKEY1", _FK_COMPRW_RWKEY1);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPRW_TODIR1"))
			{
				CRelation _FK_COMPRW_TODIR1 = new CRelation();
				_FK_COMPRW_TODIR1.Name = "FK_COMPRW_TODIR";
				_FK_COMPRW_TODIR1.FromProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				_FK_COMPRW_TODIR1.FromKey = "TODIR";
				_FK_COMPRW_TODIR1.ToProdFamAndTable = "AssetManagement.Roadway.RWDIRECTN";
				_FK_COMPRW_TODIR1.ToKey = "CODE";
				_FK_COMPRW_TODIR1.CommonID = "Roadwaies";
				oFKRelationships.Add("FK_COMPRW_TODIR1", _FK_COMPRW_TODIR1);
			}

			return theResult;
		}

		/// <summary>
		/// Gets structural metadata about the table.
		/// </summary>
		/// <param name="oTable">[out] An out parameter that will be filled in with structural metadata about the table.</param>
		/// <returns>returns a Result indicating whether the task succeeded or failed.</returns>
		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			SchemaColumn oColumn;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "COMPRW";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "Roadway";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.Roadway";
						oTable.TableType = TableType.Table;

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMPKEY";
						oColumn.CommonID = "AssetKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.COMP";
						oColumn.FKeyAsCommonID = "AssetManagement.Asset";
						oColumn.FKeyColName = "COMPKEY";
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("COMPKEY");
						oTable.Columns.Add("COMPKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "BUDGETKEY";
						oColumn.CommonID = "Budget";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.BUDGETNUMBER";
						oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						oColumn.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("BUDGETKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDTTM";
						oColumn.CommonID = "ExpireDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EXPBY";
						oColumn.CommonID = "ExpiredBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("EXPBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "FROMDIR";
						oColumn.CommonID = "FromDirection";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 3;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.Roadway.RWDIRECTN";
						oColumn.FKeyAsCommonID = "AssetManagement.Roadway.Direction";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("FROMDIR", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "UNITID";
						oColumn.CommonID = "ID";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ID");
						oTable.Columns.Add("UNITID", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ISCURRENT";
						oColumn.CommonID = "IsCurrent";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "Y";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ISCURRENT", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "UNITTYPE";
						oColumn.CommonID = "RoadwayDefinition";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 3;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.Roadway.RWDEFN";
						oColumn.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
						oColumn.FKeyColName = "RWKEY";
						oTable.Columns.Add("UNITTYPE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "RWLENFT";
						oColumn.CommonID = "RoadwayLengthInFeet";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RWLENFT", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "RWLENM";
						oColumn.CommonID = "RoadwayLengthInMeters";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RWLENM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDSTFT";
						oColumn.CommonID = "StartDistanceFeet";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDSTFT", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDSTM";
						oColumn.CommonID = "StartDistanceMeters";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDSTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "TODIR";
						oColumn.CommonID = "ToDirection";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 3;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.Roadway.RWDIRECTN";
						oColumn.FKeyAsCommonID = "AssetManagement.Roadway.Direction";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("TODIR", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "UNITDESC";
						oColumn.CommonID = "UnitDesc";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("UNITDESC", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "VERSION";
						oColumn.CommonID = "Version";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Version");
						oTable.Columns.Add("VERSION", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return theResult;
		}

		/// <summary>
		/// Gets the name of the table that stores the records of a child collection.
		/// This table has no child collections, so null is returned.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the Foreign Key Relationship whose destination field is the Primary Key contents that are desired.  You can discover the FKRelationships by using .getFKRelationships</param>
		/// <returns>Always null.</returns>
		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;

			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			return theResult;
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			string sUpper = name.ToUpper();
			switch (sUpper)
			{
				case "ADDBY":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.ADDBY)
						{
							_roadwayBaseData.SetDirty("ADDBY");
							_roadwayBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _roadwayBaseData.ADDBY);
						}
						if (value == null)
							_roadwayBaseData.SetNull("ADDBY");
						else
							_roadwayBaseData.SetNotNull("ADDBY");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (value is DateTime)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((DateTime)value != _roadwayBaseData.ADDDTTM)
						{
							_roadwayBaseData.SetDirty("ADDDTTM");
							_roadwayBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _roadwayBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("ADDDTTM");
						else
							_roadwayBaseData.SetNotNull("ADDDTTM");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "BUDGETKEY":
					if (value is int)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((int)value != _roadwayBaseData.BUDGETKEY)
						{
							_roadwayBaseData.SetDirty("BUDGETKEY");
							_roadwayBaseData.BUDGETKEY = (int)value;
							InternalOnPropertyChanged("BUDGETKEY", _roadwayBaseData.BUDGETKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("BUDGETKEY");
						else
							_roadwayBaseData.SetNotNull("BUDGETKEY");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "COMMENTS":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.COMMENTS)
						{
							_roadwayBaseData.SetDirty("COMMENTS");
							_roadwayBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _roadwayBaseData.COMMENTS);
						}
						if (value == null)
							_roadwayBaseData.SetNull("COMMENTS");
						else
							_roadwayBaseData.SetNotNull("COMMENTS");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMMENTS_SEARCH":
						if (value == null || value is string)
						{
							if ((string)value != _roadwayBaseData.COMMENTS_SEARCH)
							{
								_roadwayBaseData.SetDirty("COMMENTS_SEARCH");
								_roadwayBaseData.COMMENTS_SEARCH = (string)value;
								InternalOnPropertyChanged("COMMENTS", _roadwayBaseData.COMMENTS);
							}
							if (value == null)
								_roadwayBaseData.SetNull("COMMENTS_SEARCH");
							else
								_roadwayBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						else
							theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMPKEY":

					if (value is int)
					{
						if ((int)value != _roadwayBaseData.COMPKEY)
						{
							_roadwayBaseData.SetDirty("COMPKEY");

							IsValid = false;
							IsLoaded = false;

							_roadwayBaseData.COMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPKEY", _roadwayBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("COMPKEY");
						else
							_roadwayBaseData.SetNotNull("COMPKEY");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "EXPBY":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.EXPBY)
						{
							_roadwayBaseData.SetDirty("EXPBY");
							_roadwayBaseData.EXPBY = (string)value;
							InternalOnPropertyChanged("EXPBY", _roadwayBaseData.EXPBY);
						}
						if (value == null)
							_roadwayBaseData.SetNull("EXPBY");
						else
							_roadwayBaseData.SetNotNull("EXPBY");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "EXPDTTM":
					if (value is DateTime)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((DateTime)value != _roadwayBaseData.EXPDTTM)
						{
							_roadwayBaseData.SetDirty("EXPDTTM");
							_roadwayBaseData.EXPDTTM = (DateTime)value;
							InternalOnPropertyChanged("EXPDTTM", _roadwayBaseData.EXPDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("EXPDTTM");
						else
							_roadwayBaseData.SetNotNull("EXPDTTM");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "FROMDIR":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.FROMDIR)
						{
							_roadwayBaseData.SetDirty("FROMDIR");
							_roadwayBaseData.FROMDIR = (string)value;
							InternalOnPropertyChanged("FROMDIR", _roadwayBaseData.FROMDIR);
						}
						if (value == null)
							_roadwayBaseData.SetNull("FROMDIR");
						else
							_roadwayBaseData.SetNotNull("FROMDIR");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ISCURRENT":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.ISCURRENT)
						{
							_roadwayBaseData.SetDirty("ISCURRENT");
							_roadwayBaseData.ISCURRENT = (string)value;
							InternalOnPropertyChanged("ISCURRENT", _roadwayBaseData.ISCURRENT);
						}
						if (value == null)
							_roadwayBaseData.SetNull("ISCURRENT");
						else
							_roadwayBaseData.SetNotNull("ISCURRENT");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODBY":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.MODBY)
						{
							_roadwayBaseData.SetDirty("MODBY");
							_roadwayBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _roadwayBaseData.MODBY);
						}
						if (value == null)
							_roadwayBaseData.SetNull("MODBY");
						else
							_roadwayBaseData.SetNotNull("MODBY");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (value is DateTime)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((DateTime)value != _roadwayBaseData.MODDTTM)
						{
							_roadwayBaseData.SetDirty("MODDTTM");
							_roadwayBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _roadwayBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("MODDTTM");
						else
							_roadwayBaseData.SetNotNull("MODDTTM");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "RWLENFT":
					if (value is double)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((double)value != _roadwayBaseData.RWLENFT)
						{
							_roadwayBaseData.SetDirty("RWLENFT");
							_roadwayBaseData.RWLENFT = (double)value;
							InternalOnPropertyChanged("RWLENFT", _roadwayBaseData.RWLENFT);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("RWLENFT");
						else
							_roadwayBaseData.SetNotNull("RWLENFT");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "RWLENM":
					if (value is double)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((double)value != _roadwayBaseData.RWLENM)
						{
							_roadwayBaseData.SetDirty("RWLENM");
							_roadwayBaseData.RWLENM = (double)value;
							InternalOnPropertyChanged("RWLENM", _roadwayBaseData.RWLENM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("RWLENM");
						else
							_roadwayBaseData.SetNotNull("RWLENM");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "STARTDSTFT":
					if (value is double)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((double)value != _roadwayBaseData.STARTDSTFT)
						{
							_roadwayBaseData.SetDirty("STARTDSTFT");
							_roadwayBaseData.STARTDSTFT = (double)value;
							InternalOnPropertyChanged("STARTDSTFT", _roadwayBaseData.STARTDSTFT);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("STARTDSTFT");
						else
							_roadwayBaseData.SetNotNull("STARTDSTFT");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "STARTDSTM":
					if (value is double)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((double)value != _roadwayBaseData.STARTDSTM)
						{
							_roadwayBaseData.SetDirty("STARTDSTM");
							_roadwayBaseData.STARTDSTM = (double)value;
							InternalOnPropertyChanged("STARTDSTM", _roadwayBaseData.STARTDSTM);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("STARTDSTM");
						else
							_roadwayBaseData.SetNotNull("STARTDSTM");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "TODIR":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.TODIR)
						{
							_roadwayBaseData.SetDirty("TODIR");
							_roadwayBaseData.TODIR = (string)value;
							InternalOnPropertyChanged("TODIR", _roadwayBaseData.TODIR);
						}
						if (value == null)
							_roadwayBaseData.SetNull("TODIR");
						else
							_roadwayBaseData.SetNotNull("TODIR");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "UNITDESC":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.UNITDESC)
						{
							_roadwayBaseData.SetDirty("UNITDESC");
							_roadwayBaseData.UNITDESC = (string)value;
							InternalOnPropertyChanged("UNITDESC", _roadwayBaseData.UNITDESC);
						}
						if (value == null)
							_roadwayBaseData.SetNull("UNITDESC");
						else
							_roadwayBaseData.SetNotNull("UNITDESC");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "UNITID":
					if (value == null || value is string)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((string)value != _roadwayBaseData.UNITID)
						{
							_roadwayBaseData.SetDirty("UNITID");
							IsValid = false;

						_roadwayBaseData.UNITID = (string)value;
							InternalOnPropertyChanged("UNITID", _roadwayBaseData.UNITID);
                            if (Component.IsEmptyValue(value))
							{
								SetDataValue("COMPKEY", NullDefault.IntDefault);
							}
						}
						if (value == null)
							_roadwayBaseData.SetNull("UNITID");
						else
							_roadwayBaseData.SetNotNull("UNITID");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "UNITTYPE":
					if (value is int)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((int)value != _roadwayBaseData.UNITTYPE)
						{
							_roadwayBaseData.SetDirty("UNITTYPE");
							_roadwayBaseData.UNITTYPE = (int)value;
							InternalOnPropertyChanged("UNITTYPE", _roadwayBaseData.UNITTYPE);
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("UNITTYPE");
						else
							_roadwayBaseData.SetNotNull("UNITTYPE");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "VERSION":
					if (value is short)
					{
						if (CanAutoLoad(name))
							LoadByKey();
						if ((short)value != _roadwayBaseData.VERSION)
						{
							_roadwayBaseData.SetDirty("VERSION");
							IsValid = false;

						_roadwayBaseData.VERSION = (short)value;
							InternalOnPropertyChanged("VERSION", _roadwayBaseData.VERSION);
                            if (Component.IsEmptyValue(value))
							{
								SetDataValue("COMPKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
							_roadwayBaseData.SetNull("VERSION");
						else
							_roadwayBaseData.SetNotNull("VERSION");
					}
					else
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}

		[System.CodeDom.Compiler.GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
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

		private static object m_SchemaTableSync = new object();
	}
}
