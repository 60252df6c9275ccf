#pragma warning disable 1591
namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Defines the <see cref="ElementBase"/> class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ElementBase : Welririx.Core.Business.Component, IElementBase
	{

		protected static SchemaTable m_SchemaTable;

		private ElementBaseData _elementBaseData = new ElementBaseData();


		#region Constructors


		public ElementBase()
			 : base()
		{
			m_sTableName = "RWELM";
			KeyColumns.Add(new DBRef(m_sTableName, "RWELMKEY"));
			SetDefaultValues();
		}
		
		public ElementBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "RWELM";
			KeyColumns.Add(new DBRef(m_sTableName, "RWELMKEY"));
			SetDefaultValues();
		}

		#endregion





		#region C# Implementation

		#region IElementBase Implementation

		public virtual System.String CharacterFieldValue
		{
			get
			{
				if (CanAutoLoad("VALCHAR"))
					LoadByKey();

				return _elementBaseData.VALCHAR;
			}
			set
			{
				if (CanAutoLoad("VALCHAR"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.VALCHAR != value)
				{
					_elementBaseData.SetDirty("VALCHAR");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("VALCHAR");
					_elementBaseData.VALCHAR = NullDefault.StringDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("VALCHAR");
					_elementBaseData.VALCHAR = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("VALCHAR", _elementBaseData.VALCHAR);
			}
		}

		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _elementBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.COMMENTS != value)
				{
					_elementBaseData.SetDirty("COMMENTS");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("COMMENTS");
					_elementBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("COMMENTS");
					_elementBaseData.COMMENTS = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("COMMENTS", _elementBaseData.COMMENTS);
			}
		}

		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

				return _elementBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.EFFDATE != value)
				{
					_elementBaseData.SetDirty("EFFDATE");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("EFFDATE");
					_elementBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("EFFDATE");
					_elementBaseData.EFFDATE = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("EFFDATE", _elementBaseData.EFFDATE);
			}
		}

		public virtual IElementType ElementDefinition
		{
			get
			{
				if (CanAutoLoad("ELMKEY"))
					LoadByKey();


				Result beRes = null;
				Welririx.Core.Business.IComponent bo = null;

				if (this._elementBaseData.ELMKEY == NullDefault.IntDefault)
				{
					this._elementBaseData.ELMKEY = 1;	// set to default.
					this._elementBaseData.SetNotNull("ELMKEY");
				}

				beRes = GetChild("Welririx.AssetManagement.Roadway.ElementType", "ElementDefinition", ref bo, true);

				if (beRes[0].Code == 30L) // code based
				{
					((IElementTypeBase)(IElementType)bo).ElementKey =  this._elementBaseData.ELMKEY;
				}
				else if (bo != null)
				{
					this._elementBaseData.ELMKEY = ((IElementTypeBase)(IElementType)bo).ElementKey;
					InternalOnPropertyChanged("ELMKEY", _elementBaseData.ELMKEY);
				}

				return (IElementType)bo;
			}
			set
			{
				if (CanAutoLoad("ELMKEY"))
					LoadByKey();

				bool bHandledSet = false;
				if (((value == null) && (this._elementBaseData.ELMKEY != NullDefault.IntDefault)) || ((value != null) && ((this._elementBaseData.ELMKEY != ((IElementTypeBase)value).ElementKey))))
				{
					_elementBaseData.SetDirty("ELMKEY");
					bHandledSet = true;
				}

				if (value == null || ((IElementTypeBase)value).ElementKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.ElementType", "ElementDefinition");
					this._elementBaseData.ELMKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.ElementType", "ElementDefinition", (Welririx.Core.Business.IComponent)value);
					this._elementBaseData.ELMKEY = ((IElementTypeBase)value).ElementKey;
				}
				this._elementBaseData.SetNotNull("ELMKEY");
				if (bHandledSet)
						InternalOnPropertyChanged("ELMKEY", _elementBaseData.ELMKEY);
			}
		}

		public virtual int ElementKey
		{
			get
			{
				return _elementBaseData.RWELMKEY;
			}
			set
			{
				bool bHandledSet = false;
				bool bOnPropertyChanged = false;

				if (_elementBaseData.RWELMKEY != value)
				{
					_elementBaseData.SetDirty("RWELMKEY");
					bOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;

					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("RWELMKEY");
					_elementBaseData.RWELMKEY = NullDefault.IntDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("RWELMKEY");
					_elementBaseData.RWELMKEY = value;

				}

				if (bHandledSet)
				{
					NotifyParent();
				}
				if (bOnPropertyChanged)
						
						InternalOnPropertyChanged("RWELMKEY", _elementBaseData.RWELMKEY);

			}
		}

		public virtual System.DateTime ExpireDateTime
		{
			get
			{
				if (CanAutoLoad("EXPDTTM"))
					LoadByKey();

				return _elementBaseData.EXPDTTM;
			}
			set
			{
				if (CanAutoLoad("EXPDTTM"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.EXPDTTM != value)
				{
					_elementBaseData.SetDirty("EXPDTTM");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("EXPDTTM");
					_elementBaseData.EXPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("EXPDTTM");
					_elementBaseData.EXPDTTM = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("EXPDTTM", _elementBaseData.EXPDTTM);
			}
		}

		public virtual System.Double FeetFromEntity
		{
			get
			{
				if (CanAutoLoad("DISTFROMFT"))
					LoadByKey();

				return _elementBaseData.DISTFROMFT;
			}
			set
			{
				if (CanAutoLoad("DISTFROMFT"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.DISTFROMFT != value)
				{
					_elementBaseData.SetDirty("DISTFROMFT");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("DISTFROMFT");
					_elementBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("DISTFROMFT");
					_elementBaseData.DISTFROMFT = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("DISTFROMFT", _elementBaseData.DISTFROMFT);
			}
		}

		public virtual System.Double FeetToEntity
		{
			get
			{
				if (CanAutoLoad("DISTTOFT"))
					LoadByKey();

				return _elementBaseData.DISTTOFT;
			}
			set
			{
				if (CanAutoLoad("DISTTOFT"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.DISTTOFT != value)
				{
					_elementBaseData.SetDirty("DISTTOFT");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("DISTTOFT");
					_elementBaseData.DISTTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("DISTTOFT");
					_elementBaseData.DISTTOFT = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("DISTTOFT", _elementBaseData.DISTTOFT);
			}
		}

		public virtual System.Boolean IsExpired
		{
			get
			{
				if (CanAutoLoad("EXPFLAG"))
					LoadByKey();

				return (_elementBaseData.EXPFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("EXPFLAG"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.EXPFLAG != (value ? "Y" : "N"))
				{
					_elementBaseData.SetDirty("EXPFLAG");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("EXPFLAG");
					_elementBaseData.EXPFLAG = "N";
				}
				else
				{
					_elementBaseData.SetNotNull("EXPFLAG");
					_elementBaseData.EXPFLAG = (value ? "Y" : "N");
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("EXPFLAG", _elementBaseData.EXPFLAG);
			}
		}

		public virtual System.Double MetersFromEntity
		{
			get
			{
				if (CanAutoLoad("DISTFROMM"))
					LoadByKey();

				return _elementBaseData.DISTFROMM;
			}
			set
			{
				if (CanAutoLoad("DISTFROMM"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.DISTFROMM != value)
				{
					_elementBaseData.SetDirty("DISTFROMM");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("DISTFROMM");
					_elementBaseData.DISTFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("DISTFROMM");
					_elementBaseData.DISTFROMM = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("DISTFROMM", _elementBaseData.DISTFROMM);
			}
		}

		public virtual System.Double MetersToEntity
		{
			get
			{
				if (CanAutoLoad("DISTTOM"))
					LoadByKey();

				return _elementBaseData.DISTTOM;
			}
			set
			{
				if (CanAutoLoad("DISTTOM"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.DISTTOM != value)
				{
					_elementBaseData.SetDirty("DISTTOM");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("DISTTOM");
					_elementBaseData.DISTTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("DISTTOM");
					_elementBaseData.DISTTOM = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("DISTTOM", _elementBaseData.DISTTOM);
			}
		}

		public virtual System.Double Offset
		{
			get
			{
				if (CanAutoLoad("OFFSET"))
					LoadByKey();

				return _elementBaseData.OFFSET;
			}
			set
			{
				if (CanAutoLoad("OFFSET"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.OFFSET != value)
				{
					_elementBaseData.SetDirty("OFFSET");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("OFFSET");
					_elementBaseData.OFFSET = NullDefault.DoubleDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("OFFSET");
					_elementBaseData.OFFSET = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("OFFSET", _elementBaseData.OFFSET);
			}
		}

		public virtual System.Double OffsetTo
		{
			get
			{
				if (CanAutoLoad("OFFSETTO"))
					LoadByKey();

				return _elementBaseData.OFFSETTO;
			}
			set
			{
				if (CanAutoLoad("OFFSETTO"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.OFFSETTO != value)
				{
					_elementBaseData.SetDirty("OFFSETTO");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("OFFSETTO");
					_elementBaseData.OFFSETTO = NullDefault.DoubleDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("OFFSETTO");
					_elementBaseData.OFFSETTO = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("OFFSETTO", _elementBaseData.OFFSETTO);
			}
		}

		public virtual System.String OffsetUOM
		{
			get
			{
				if (CanAutoLoad("OFFSETUOM"))
					LoadByKey();

				return _elementBaseData.OFFSETUOM;
			}
			set
			{
				if (CanAutoLoad("OFFSETUOM"))
					LoadByKey();

				bool bHandledSet = false;
				if (_elementBaseData.OFFSETUOM != value)
				{
					_elementBaseData.SetDirty("OFFSETUOM");
					bHandledSet = true;
				}

				if (IsEmptyValue(value))
				{
					_elementBaseData.SetNull("OFFSETUOM");
					_elementBaseData.OFFSETUOM = NullDefault.StringDefault;
				}
				else
				{
					_elementBaseData.SetNotNull("OFFSETUOM");
					_elementBaseData.OFFSETUOM = value;
				}
				if (bHandledSet)
						
					InternalOnPropertyChanged("OFFSETUOM", _elementBaseData.OFFSETUOM);
			}
		}

		public virtual IRoadwayROWP RightOfWayPosition
		{
			get
			{
				if (CanAutoLoad("ROWP"))
					LoadByKey();


				Result beRes = null;
				Welririx.Core.Business.IComponent bo = null;

				if (this._elementBaseData.ROWP == NullDefault.IntDefault)
				{
					this._elementBaseData.ROWP = 1;	// set to default.
					this._elementBaseData.SetNotNull("ROWP");
				}

				beRes = GetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", ref bo, true);

				if (beRes[0].Code == 30L) // code based
				{
					((IRoadwayROWPBase)(IRoadwayROWP)bo).ROWPKey =  this._elementBaseData.ROWP;
				}
				else if (bo != null)
				{
					this._elementBaseData.ROWP = ((IRoadwayROWPBase)(IRoadwayROWP)bo).ROWPKey;
					InternalOnPropertyChanged("ROWP", _elementBaseData.ROWP);
				}

				return (IRoadwayROWP)bo;
			}
			set
			{
				if (CanAutoLoad("ROWP"))
					LoadByKey();

				bool bHandledSet = false;
				if (((value == null) && (this._elementBaseData.ROWP != NullDefault.IntDefault)) || ((value != null) && ((this._elementBaseData.ROWP != ((IRoadwayROWPBase)value).ROWPKey))))
				{
					_elementBaseData.SetDirty("ROWP");
					bHandledSet = true;
				}

				if (value == null || ((IRoadwayROWPBase)value).ROWPKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition");
					this._elementBaseData.ROWP = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", (Welririx.Core.Business.IComponent)value);
					this._elementBaseData.ROWP = ((IRoadwayROWPBase)value).ROWPKey;
				}
				this._elementBaseData.SetNotNull("ROWP");
				if (bHandledSet)
						InternalOnPropertyChanged("ROWP", _elementBaseData.ROWP);
			}
		}

		public virtual Welririx.AssetManagement.IAsset Roadway
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();


				Result beRes = null;
				Welririx.Core.Business.IComponent bo = null;

				if (this._elementBaseData.COMPKEY == NullDefault.IntDefault)
				{
					this._elementBaseData.COMPKEY = 1;	// set to default.
					this._elementBaseData.SetNotNull("COMPKEY");
				}

				beRes = GetChild("Welririx.AssetManagement.Asset", "Roadway", ref bo, true);

				if (beRes[0].Code == 30L) // code based
				{
					((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)bo).AssetKey =  this._elementBaseData.COMPKEY;
				}
				else if (bo != null)
				{
					this._elementBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)bo).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _elementBaseData.COMPKEY);
				}

				return (Welririx.AssetManagement.IAsset)bo;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();

				bool bHandledSet = false;
				if (((value == null) && (this._elementBaseData.COMPKEY != NullDefault.IntDefault)) || ((value != null) && ((this._elementBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey))))
				{
					_elementBaseData.SetDirty("COMPKEY");
					bHandledSet = true;
				}

				if (value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Roadway");
					this._elementBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Roadway", (Welririx.Core.Business.IComponent)value);
					this._elementBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
				}
				this._elementBaseData.SetNotNull("COMPKEY");
				if (bHandledSet)
						InternalOnPropertyChanged("COMPKEY", _elementBaseData.COMPKEY);
			}
		}

		public virtual IElementAttachmentCollection RoadwayElementAttachments
		{
			get
			{
				Welririx.Core.Business.IComponent bo = null;
				Result beRes = GetChild("Welririx.AssetManagement.Roadway.ElementAttachmentCollection", "RoadwayElementAttachments", ref bo);
				if (beRes[0].Code == 30L) // code based
				{
					((IElementAttachmentCollectionBase)(IElementAttachmentCollection)bo).RoadwayElement = this._elementBaseData.RWELMKEY;
				}
				return (IElementAttachmentCollection)bo;
			}
		}

		#endregion IElementBase Implementation


		public override bool IsEffective
		{
			get
			{
				if (EffectiveDate != Core.Business.NullDefault.DateTimeDefault)
				{
				return EffectiveDate.Date <= DateTime.Now.Date;
				}
				else
				{
					return true;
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

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicPrivilege)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._elementBaseData; 
			}
		}

		#region Check

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result beRes = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("RWELMKEY") && (ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Update))
			{
				result = result.Add(new Result(1755005L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ElementKey", "Element" })));
				

			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result beRes = Result.Success;

			result = base.CheckChildrenInDatabase();

				if (ElementDefinition != null)
				{
					beRes = ((Welririx.Core.Business.IComponent)ElementDefinition).CheckInDatabase();
					if (!beRes.IsSuccess)
					{
							result = result.Add(new Result(1755003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ElementDefinition")));
							result = result.Add(beRes);
					}
					else if (IsDirty("ELMKEY") && !((Welririx.Core.Business.IComponent)ElementDefinition).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ElementDefinition).IsLoaded)
					{

						result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ElementDefinition")));
					}
					else
					{
						// update key - NOTE BO VERSION: If you dont update the keys..
						// and you overwrite the related BO with a new child.. then this
						// child will attempt to Load.. and fail as the key is dirty.. and will not
						// match the actual BO. (YIKE)

						// this forces the ELMKEY to be updated if Dirty.
						ElementDefinition = ElementDefinition;
					}
				}

				if (RightOfWayPosition != null)
				{
					beRes = ((Welririx.Core.Business.IComponent)RightOfWayPosition).CheckInDatabase();
					if (!beRes.IsSuccess)
					{
							result = result.Add(new Result(1755004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RightOfWayPosition")));
							result = result.Add(beRes);
					}
					else if (IsDirty("ROWP") && !((Welririx.Core.Business.IComponent)RightOfWayPosition).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)RightOfWayPosition).IsLoaded)
					{

						result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RightOfWayPosition")));
					}
					else
					{
						// update key - NOTE BO VERSION: If you dont update the keys..
						// and you overwrite the related BO with a new child.. then this
						// child will attempt to Load.. and fail as the key is dirty.. and will not
						// match the actual BO. (YIKE)

						// this forces the ROWP to be updated if Dirty.
						RightOfWayPosition = RightOfWayPosition;
					}
				}

				if (Roadway != null)
				{
					beRes = ((Welririx.Core.Business.IComponent)Roadway).CheckInDatabase();
					if (!beRes.IsSuccess)
					{
							result = result.Add(new Result(1755001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Roadway")));
							result = result.Add(beRes);
					}
					else if (IsDirty("COMPKEY") && !((Welririx.Core.Business.IComponent)Roadway).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Roadway).IsLoaded)
					{

						result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Roadway")));
					}
					else
					{
						// update key - NOTE BO VERSION: If you dont update the keys..
						// and you overwrite the related BO with a new child.. then this
						// child will attempt to Load.. and fail as the key is dirty.. and will not
						// match the actual BO. (YIKE)

						// this forces the COMPKEY to be updated if Dirty.
						Roadway = Roadway;
					}
				}

			return result;
		}


		#endregion Check

		#region Access Properties

		public override object GetDataValue(string name)
		{
		// note that this is Case insensitive

			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.ADDBY;

					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.ADDDTTM;

					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.COMMENTS;

					break;
				case "COMMENTS_SEARCH":
					result = _elementBaseData.COMMENTS_SEARCH;

					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.COMPKEY;

					break;
				case "DISTFROMFT":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.DISTFROMFT;

					break;
				case "DISTFROMM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.DISTFROMM;

					break;
				case "DISTTOFT":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.DISTTOFT;

					break;
				case "DISTTOM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.DISTTOM;

					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.EFFDATE;

					break;
				case "ELMKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.ELMKEY;

					break;
				case "EXPDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.EXPDTTM;

					break;
				case "EXPFLAG":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.EXPFLAG;

					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.MODBY;

					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.MODDTTM;

					break;
				case "OFFSET":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.OFFSET;

					break;
				case "OFFSETTO":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.OFFSETTO;

					break;
				case "OFFSETUOM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.OFFSETUOM;

					break;
				case "ROWP":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.ROWP;

					break;
				case "RWELMKEY":
					result = _elementBaseData.RWELMKEY;

					break;
				case "VALCHAR":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _elementBaseData.VALCHAR;

					break;
				default:
					result = base.GetDataValue(name);

					break;
			}
			return result;
		}
		#endregion Access Properties

		#region Relations




		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_RWELM_ELMKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_RWELM_ELMKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWELM";
				oRelation.FromKey = "ELMKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.Roadway.RWELMDF";
				oRelation.ToKey = "ELMKEY";
				oRelation.CommonID = "RoadwayElements";

				oFKRelationships.Add("FK_RWELM_ELMKEY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_RWELM_ROWP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_RWELM_ROWP";
				oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWELM";
				oRelation.FromKey = "ROWP";
				oRelation.ToProdFamAndTable = "AssetManagement.Roadway.RWROWP";
				oRelation.ToKey = "ROWPKEY";
				oRelation.CommonID = "ElementROWP";

				oFKRelationships.Add("FK_RWELM_ROWP1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_RWELM_COMPKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_RWELM_COMPKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWELM";
				oRelation.FromKey = "COMPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "RoadwayElements";

				oFKRelationships.Add("FK_RWELM_COMPKEY1", oRelation);
			}

			return result;
		}
		#endregion Relations

		#region Schema
		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name= "RWELM";
						oTable.Owner= "AssetManagement_Roadway";
						oTable.CommonID= "Element";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.Element";
						oTable.TableType = (Welririx.Core.Data.TableType) 0x54;

						//--------------------------
						// Add columns to the table.
						//--------------------------
						SchemaColumn oSchemaColumn;

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "ADDBY";
	                                    oSchemaColumn.CommonID = "AddedBy";
	                                    oSchemaColumn.DataType = "V";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 30;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("ADDBY", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "ADDDTTM";
	                                    oSchemaColumn.CommonID = "AddedDateTime";
	                                    oSchemaColumn.DataType = "T";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = "GETDATE()"; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("ADDDTTM", oSchemaColumn); 



						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "VALCHAR";
	                                    oSchemaColumn.CommonID = "CharacterFieldValue";
	                                    oSchemaColumn.DataType = "V";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 10;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("VALCHAR", oSchemaColumn); 



						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "COMMENTS";
	                                    oSchemaColumn.CommonID = "Comments";
	                                    oSchemaColumn.DataType = "L";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("COMMENTS", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "COMMENTS_SEARCH";
	                                    oSchemaColumn.CommonID = "";
	                                    oSchemaColumn.DataType = "V";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 2000;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("COMMENTS_SEARCH", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "EFFDATE";
	                                    oSchemaColumn.CommonID = "EffectiveDate";
	                                    oSchemaColumn.DataType = "T";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("EFFDATE", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "ELMKEY";
	                                    oSchemaColumn.CommonID = "ElementDefinition";
	                                    oSchemaColumn.DataType = "I";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = "1"; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oSchemaColumn.FKey = "AssetManagement.Roadway.RWELMDF";
	                                    oSchemaColumn.FKeyAsCommonID = "AssetManagement.Roadway.ElementType";
	                                    oSchemaColumn.FKeyColName = "ELMKEY";


	                                    oTable.Columns.Add("ELMKEY", oSchemaColumn);


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "RWELMKEY";
	                                    oSchemaColumn.CommonID = "ElementKey";
	                                    oSchemaColumn.DataType = "I";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oSchemaColumn.Key = "PRIMARY"; 
	                                    oSchemaColumn.RefTable = "ZEQ_RWELM";

	                                    oTable.PrimaryKeyColl.Add("RWELMKEY");

	                                    oTable.Columns.Add("RWELMKEY", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "EXPDTTM";
	                                    oSchemaColumn.CommonID = "ExpireDateTime";
	                                    oSchemaColumn.DataType = "T";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("EXPDTTM", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "DISTFROMFT";
	                                    oSchemaColumn.CommonID = "FeetFromEntity";
	                                    oSchemaColumn.DataType = "F";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("DISTFROMFT", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "DISTTOFT";
	                                    oSchemaColumn.CommonID = "FeetToEntity";
	                                    oSchemaColumn.DataType = "F";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("DISTTOFT", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "EXPFLAG";
	                                    oSchemaColumn.CommonID = "IsExpired";
	                                    oSchemaColumn.DataType = "V";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 1;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = true;

	                                    oTable.Columns.Add("EXPFLAG", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "MODBY";
	                                    oSchemaColumn.CommonID = "LastModifiedBy";
	                                    oSchemaColumn.DataType = "V";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 30;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("MODBY", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "MODDTTM";
	                                    oSchemaColumn.CommonID = "LastModifiedDateTime";
	                                    oSchemaColumn.DataType = "T";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("MODDTTM", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "DISTFROMM";
	                                    oSchemaColumn.CommonID = "MetersFromEntity";
	                                    oSchemaColumn.DataType = "F";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("DISTFROMM", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "DISTTOM";
	                                    oSchemaColumn.CommonID = "MetersToEntity";
	                                    oSchemaColumn.DataType = "F";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("DISTTOM", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "OFFSET";
	                                    oSchemaColumn.CommonID = "Offset";
	                                    oSchemaColumn.DataType = "F";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("OFFSET", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "OFFSETTO";
	                                    oSchemaColumn.CommonID = "OffsetTo";
	                                    oSchemaColumn.DataType = "F";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("OFFSETTO", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "OFFSETUOM";
	                                    oSchemaColumn.CommonID = "OffsetUOM";
	                                    oSchemaColumn.DataType = "V";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 10;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = ""; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oTable.Columns.Add("OFFSETUOM", oSchemaColumn); 


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "ROWP";
	                                    oSchemaColumn.CommonID = "RightOfWayPosition";
	                                    oSchemaColumn.DataType = "I";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = "1"; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oSchemaColumn.FKey = "AssetManagement.Roadway.RWROWP";
	                                    oSchemaColumn.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayROWP";
	                                    oSchemaColumn.FKeyColName = "ROWPKEY";


	                                    oTable.Columns.Add("ROWP", oSchemaColumn);


						//--------------------------
						// Add columns to the table.
						//--------------------------

	                                    oSchemaColumn = new SchemaColumn();
	                                    oSchemaColumn.Name = "COMPKEY";
	                                    oSchemaColumn.CommonID = "Roadway";
	                                    oSchemaColumn.DataType = "I";
	                                    oSchemaColumn.ParentObject = oTable;

	                                    oSchemaColumn.Length = 0;
	                                    oSchemaColumn.UseSearchOrder = 0;
	                                    oSchemaColumn.ShowSearchOrder = 0;

	                                    oSchemaColumn.DefaultValue = "1"; 
	                                    oSchemaColumn.HasCheckConstraint = false;

	                                    oSchemaColumn.FKey = "AssetManagement.COMP";
	                                    oSchemaColumn.FKeyAsCommonID = "AssetManagement.Asset";
	                                    oSchemaColumn.FKeyColName = "COMPKEY";


	                                    oTable.Columns.Add("COMPKEY", oSchemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("RoadwayElementAttachments") == 0)
				return "AssetManagement.Roadway.ElementAttachment";
			return null;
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

		#endregion Schema

		#region Update Properties

		public override Result SetDataValue(string name, object value)
		{
		// note this is Case insensitive
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string) value != _elementBaseData.ADDBY)
						{
							_elementBaseData.SetDirty("ADDBY");
							_elementBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _elementBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("ADDBY");
						else
						{		
							_elementBaseData.SetNotNull("ADDBY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime) 
					{
						if ((System.DateTime) value != _elementBaseData.ADDDTTM)
						{
							_elementBaseData.SetDirty("ADDDTTM");
							_elementBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _elementBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("ADDDTTM");
						else
						{		
							_elementBaseData.SetNotNull("ADDDTTM");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}	
					break;
				case "VALCHAR":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string) value != _elementBaseData.VALCHAR)
						{
							_elementBaseData.SetDirty("VALCHAR");
							_elementBaseData.VALCHAR = (string)value;
							InternalOnPropertyChanged("VALCHAR", _elementBaseData.VALCHAR);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("VALCHAR");
						else
						{		
							_elementBaseData.SetNotNull("VALCHAR");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string) value != _elementBaseData.COMMENTS)
						{
							_elementBaseData.SetDirty("COMMENTS");
							_elementBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _elementBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("COMMENTS");
						else
						{		
							_elementBaseData.SetNotNull("COMMENTS");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "COMMENTS_SEARCH":
					if (value is string) 
					{
						if ((string) value != _elementBaseData.COMMENTS_SEARCH)
						{
							_elementBaseData.SetDirty("COMMENTS_SEARCH");
							_elementBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _elementBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("COMMENTS_SEARCH");
						else
						{		
							_elementBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int) 
					{
						if ((int) value != _elementBaseData.COMPKEY)
						{
							_elementBaseData.SetDirty("COMPKEY");
							_elementBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _elementBaseData.COMPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("COMPKEY");
						else
						{		
							_elementBaseData.SetNotNull("COMPKEY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", Convert.ToString(value) }));
					}	
					break;
				case "DISTFROMFT":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is double) 
					{
						if ((double) value != _elementBaseData.DISTFROMFT)
						{
							_elementBaseData.SetDirty("DISTFROMFT");
							_elementBaseData.DISTFROMFT = (double)value;
							InternalOnPropertyChanged("DISTFROMFT", _elementBaseData.DISTFROMFT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("DISTFROMFT");
						else
						{		
							_elementBaseData.SetNotNull("DISTFROMFT");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Double", Convert.ToString(value) }));
					}	
					break;
				case "DISTFROMM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is double) 
					{
						if ((double) value != _elementBaseData.DISTFROMM)
						{
							_elementBaseData.SetDirty("DISTFROMM");
							_elementBaseData.DISTFROMM = (double)value;
							InternalOnPropertyChanged("DISTFROMM", _elementBaseData.DISTFROMM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("DISTFROMM");
						else
						{		
							_elementBaseData.SetNotNull("DISTFROMM");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Double", Convert.ToString(value) }));
					}	
					break;
				case "DISTTOFT":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is double) 
					{
						if ((double) value != _elementBaseData.DISTTOFT)
						{
							_elementBaseData.SetDirty("DISTTOFT");
							_elementBaseData.DISTTOFT = (double)value;
							InternalOnPropertyChanged("DISTTOFT", _elementBaseData.DISTTOFT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("DISTTOFT");
						else
						{		
							_elementBaseData.SetNotNull("DISTTOFT");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Double", Convert.ToString(value) }));
					}	
					break;
				case "DISTTOM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is double) 
					{
						if ((double) value != _elementBaseData.DISTTOM)
						{
							_elementBaseData.SetDirty("DISTTOM");
							_elementBaseData.DISTTOM = (double)value;
							InternalOnPropertyChanged("DISTTOM", _elementBaseData.DISTTOM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("DISTTOM");
						else
						{		
							_elementBaseData.SetNotNull("DISTTOM");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Double", Convert.ToString(value) }));
					}	
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime) 
					{
						if ((System.DateTime) value != _elementBaseData.EFFDATE)
						{
							_elementBaseData.SetDirty("EFFDATE");
							_elementBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _elementBaseData.EFFDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("EFFDATE");
						else
						{		
							_elementBaseData.SetNotNull("EFFDATE");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}	
					break;
				case "ELMKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int) 
					{
						if ((int) value != _elementBaseData.ELMKEY)
						{
							_elementBaseData.SetDirty("ELMKEY");
							_elementBaseData.ELMKEY = (int)value;
							InternalOnPropertyChanged("ELMKEY", _elementBaseData.ELMKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("ELMKEY");
						else
						{		
							_elementBaseData.SetNotNull("ELMKEY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", Convert.ToString(value) }));
					}	
					break;
				case "EXPDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime) 
					{
						if ((System.DateTime) value != _elementBaseData.EXPDTTM)
						{
							_elementBaseData.SetDirty("EXPDTTM");
							_elementBaseData.EXPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDTTM", _elementBaseData.EXPDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("EXPDTTM");
						else
						{		
							_elementBaseData.SetNotNull("EXPDTTM");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}	
					break;
				case "EXPFLAG":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string) value != _elementBaseData.EXPFLAG)
						{
							_elementBaseData.SetDirty("EXPFLAG");
							_elementBaseData.EXPFLAG = (string)value;
							InternalOnPropertyChanged("EXPFLAG", _elementBaseData.EXPFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("EXPFLAG");
						else
						{		
							_elementBaseData.SetNotNull("EXPFLAG");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string) value != _elementBaseData.MODBY)
						{
							_elementBaseData.SetDirty("MODBY");
							_elementBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _elementBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("MODBY");
						else
						{		
							_elementBaseData.SetNotNull("MODBY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime) 
					{
						if ((System.DateTime) value != _elementBaseData.MODDTTM)
						{
							_elementBaseData.SetDirty("MODDTTM");
							_elementBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _elementBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("MODDTTM");
						else
						{		
							_elementBaseData.SetNotNull("MODDTTM");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}	
					break;
				case "OFFSET":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is double) 
					{
						if ((double) value != _elementBaseData.OFFSET)
						{
							_elementBaseData.SetDirty("OFFSET");
							_elementBaseData.OFFSET = (double)value;
							InternalOnPropertyChanged("OFFSET", _elementBaseData.OFFSET);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("OFFSET");
						else
						{		
							_elementBaseData.SetNotNull("OFFSET");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Double", Convert.ToString(value) }));
					}	
					break;
				case "OFFSETTO":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is double) 
					{
						if ((double) value != _elementBaseData.OFFSETTO)
						{
							_elementBaseData.SetDirty("OFFSETTO");
							_elementBaseData.OFFSETTO = (double)value;
							InternalOnPropertyChanged("OFFSETTO", _elementBaseData.OFFSETTO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("OFFSETTO");
						else
						{		
							_elementBaseData.SetNotNull("OFFSETTO");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Double", Convert.ToString(value) }));
					}	
					break;
				case "OFFSETUOM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string) value != _elementBaseData.OFFSETUOM)
						{
							_elementBaseData.SetDirty("OFFSETUOM");
							_elementBaseData.OFFSETUOM = (string)value;
							InternalOnPropertyChanged("OFFSETUOM", _elementBaseData.OFFSETUOM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("OFFSETUOM");
						else
						{		
							_elementBaseData.SetNotNull("OFFSETUOM");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }));
					}	
					break;
				case "ROWP":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int) 
					{
						if ((int) value != _elementBaseData.ROWP)
						{
							_elementBaseData.SetDirty("ROWP");
							_elementBaseData.ROWP = (int)value;
							InternalOnPropertyChanged("ROWP", _elementBaseData.ROWP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("ROWP");
						else
						{		
							_elementBaseData.SetNotNull("ROWP");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", Convert.ToString(value) }));
					}	
					break;
				case "RWELMKEY":
					if (value is int) 
					{
						if ((int) value != _elementBaseData.RWELMKEY)
						{
							_elementBaseData.SetDirty("RWELMKEY");
							IsValid = false;
							IsLoaded = false;

							_elementBaseData.RWELMKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("RWELMKEY", _elementBaseData.RWELMKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_elementBaseData.SetNull("RWELMKEY");
						else
						{		
							_elementBaseData.SetNotNull("RWELMKEY");
						}
					} 
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", Convert.ToString(value) }));
					}	
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
		    
			return result;
		}



		#endregion Update Properties

		#region Clear Variables

		public override void SetDefaultValues()
		{
			_elementBaseData.ADDBY = NullDefault.StringDefault;
			_elementBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_elementBaseData.COMMENTS = NullDefault.StringDefault;
			_elementBaseData.COMPKEY = NullDefault.IntDefault;
			_elementBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_elementBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_elementBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_elementBaseData.DISTTOM = NullDefault.DoubleDefault;
			_elementBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_elementBaseData.ELMKEY = NullDefault.IntDefault;
			_elementBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_elementBaseData.EXPFLAG = NullDefault.StringDefault;
			_elementBaseData.MODBY = NullDefault.StringDefault;
			_elementBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_elementBaseData.OFFSET = NullDefault.DoubleDefault;
			_elementBaseData.OFFSETTO = NullDefault.DoubleDefault;
			_elementBaseData.OFFSETUOM = NullDefault.StringDefault;
			_elementBaseData.ROWP = NullDefault.IntDefault;
			_elementBaseData.RWELMKEY = NullDefault.IntDefault;
			_elementBaseData.VALCHAR = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion Clear Variables

		#endregion C# Implementation
		#region Nested Types

		/// <summary>
		/// The component&#39;s custom data.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ElementBaseData : ComponentData<ElementBaseData>
		{

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public double DISTFROMFT;
			public double DISTFROMM;
			public double DISTTOFT;
			public double DISTTOM;
			public System.DateTime EFFDATE;
			public int ELMKEY;
			public System.DateTime EXPDTTM;
			public string EXPFLAG;
			public string MODBY;
			public System.DateTime MODDTTM;
			public double OFFSET;
			public double OFFSETTO;
			public string OFFSETUOM;
			public int ROWP;
			public int RWELMKEY;
			public string VALCHAR;

			public ElementBaseData()
				: base(21)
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
					case "COMMENTS":
						result = 2;
						break;
					case "COMMENTS_SEARCH":
						result = 3;
						break;
					case "COMPKEY":
						result = 4;
						break;
					case "DISTFROMFT":
						result = 5;
						break;
					case "DISTFROMM":
						result = 6;
						break;
					case "DISTTOFT":
						result = 7;
						break;
					case "DISTTOM":
						result = 8;
						break;
					case "EFFDATE":
						result = 9;
						break;
					case "ELMKEY":
						result = 10;
						break;
					case "EXPDTTM":
						result = 11;
						break;
					case "EXPFLAG":
						result = 12;
						break;
					case "MODBY":
						result = 13;
						break;
					case "MODDTTM":
						result = 14;
						break;
					case "OFFSET":
						result = 15;
						break;
					case "OFFSETTO":
						result = 16;
						break;
					case "OFFSETUOM":
						result = 17;
						break;
					case "ROWP":
						result = 18;
						break;
					case "RWELMKEY":
						result = 19;
						break;
					case "VALCHAR":
						result = 20;
						break;
				}
				return result;
			}
		
			protected override void Copy(ElementBaseData from, ElementBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.EFFDATE = from.EFFDATE;
				to.ELMKEY = from.ELMKEY;
				to.EXPDTTM = from.EXPDTTM;
				to.EXPFLAG = from.EXPFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OFFSET = from.OFFSET;
				to.OFFSETTO = from.OFFSETTO;
				to.OFFSETUOM = from.OFFSETUOM;
				to.ROWP = from.ROWP;
				to.RWELMKEY = from.RWELMKEY;
				to.VALCHAR = from.VALCHAR;
			}
		}
		#endregion Nested Types
	}
}
#pragma warning restore 1591
