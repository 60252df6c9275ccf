namespace Welririx.AssetManagement.Roadway
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LaneBase : Component, ILaneBase
	{
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private LaneBaseData _laneBaseData = new LaneBaseData();
		
		public LaneBase()
		{
			this.m_sTableName="RWLN";
		    KeyColumns.Add(new DBRef(this.m_sTableName, "RWLNKEY"));
			SetDefaultValues();
		}

		public LaneBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			this.m_sTableName="RWLN";
		    KeyColumns.Add(new DBRef(this.m_sTableName, "RWLNKEY"));
			SetDefaultValues();
		}
		
						
		public virtual string CharacterFieldValue
		{
			get 
			{
				if ( this.CanAutoLoad( "VALCHAR" )) this.LoadByKey();
				return _laneBaseData.VALCHAR;
			}
			set 
			{
				if ( this.CanAutoLoad("VALCHAR")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.VALCHAR != value )
				{
					_laneBaseData.SetDirty("VALCHAR");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("VALCHAR");
					_laneBaseData.VALCHAR = NullDefault.StringDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("VALCHAR");
					_laneBaseData.VALCHAR = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("VALCHAR", _laneBaseData.VALCHAR);
			}
		}
		
						
		public virtual string Comments
		{
			get 
			{
				if ( this.CanAutoLoad( "COMMENTS" )) this.LoadByKey();
				return _laneBaseData.COMMENTS;
			}
			set 
			{
				if ( this.CanAutoLoad("COMMENTS")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.COMMENTS != value )
				{
					_laneBaseData.SetDirty("COMMENTS");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("COMMENTS");
					_laneBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("COMMENTS");
					_laneBaseData.COMMENTS = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("COMMENTS", _laneBaseData.COMMENTS);
			}
		}
		
						
		public virtual DateTime EffectiveDate
		{
			get 
			{
				if ( this.CanAutoLoad( "EFFDATE" )) this.LoadByKey();
				return _laneBaseData.EFFDATE;
			}
			set 
			{
				if ( this.CanAutoLoad("EFFDATE")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.EFFDATE != value )
				{
					_laneBaseData.SetDirty("EFFDATE");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("EFFDATE");
					_laneBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("EFFDATE");
					_laneBaseData.EFFDATE = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("EFFDATE", _laneBaseData.EFFDATE);
			}
		}
		
						
		public virtual double EndWidthFeet
		{
			get 
			{
				if ( this.CanAutoLoad( "ENDWIDFT" )) this.LoadByKey();
				return _laneBaseData.ENDWIDFT;
			}
			set 
			{
				if ( this.CanAutoLoad("ENDWIDFT")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.ENDWIDFT != value )
				{
					_laneBaseData.SetDirty("ENDWIDFT");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("ENDWIDFT");
					_laneBaseData.ENDWIDFT = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("ENDWIDFT");
					_laneBaseData.ENDWIDFT = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("ENDWIDFT", _laneBaseData.ENDWIDFT);
			}
		}
		
						
		public virtual double EndWidthMeters
		{
			get 
			{
				if ( this.CanAutoLoad( "ENDWIDM" )) this.LoadByKey();
				return _laneBaseData.ENDWIDM;
			}
			set 
			{
				if ( this.CanAutoLoad("ENDWIDM")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.ENDWIDM != value )
				{
					_laneBaseData.SetDirty("ENDWIDM");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("ENDWIDM");
					_laneBaseData.ENDWIDM = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("ENDWIDM");
					_laneBaseData.ENDWIDM = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("ENDWIDM", _laneBaseData.ENDWIDM);
			}
		}
		
						
		public virtual DateTime ExpireDateTime
		{
			get 
			{
				if ( this.CanAutoLoad( "EXPDTTM" )) this.LoadByKey();
				return _laneBaseData.EXPDTTM;
			}
			set 
			{
				if ( this.CanAutoLoad("EXPDTTM")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.EXPDTTM != value )
				{
					_laneBaseData.SetDirty("EXPDTTM");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("EXPDTTM");
					_laneBaseData.EXPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("EXPDTTM");
					_laneBaseData.EXPDTTM = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("EXPDTTM", _laneBaseData.EXPDTTM);
			}
		}
		
						
		public virtual double FeetFromEntity
		{
			get 
			{
				if ( this.CanAutoLoad( "DISTFROMFT" )) this.LoadByKey();
				return _laneBaseData.DISTFROMFT;
			}
			set 
			{
				if ( this.CanAutoLoad("DISTFROMFT")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.DISTFROMFT != value )
				{
					_laneBaseData.SetDirty("DISTFROMFT");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("DISTFROMFT");
					_laneBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("DISTFROMFT");
					_laneBaseData.DISTFROMFT = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("DISTFROMFT", _laneBaseData.DISTFROMFT);
			}
		}
		
						
		public virtual double FeetToEntity
		{
			get 
			{
				if ( this.CanAutoLoad( "DISTTOFT" )) this.LoadByKey();
				return _laneBaseData.DISTTOFT;
			}
			set 
			{
				if ( this.CanAutoLoad("DISTTOFT")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.DISTTOFT != value )
				{
					_laneBaseData.SetDirty("DISTTOFT");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("DISTTOFT");
					_laneBaseData.DISTTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("DISTTOFT");
					_laneBaseData.DISTTOFT = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("DISTTOFT", _laneBaseData.DISTTOFT);
			}
		}
		
						
		public virtual bool IsExpired
		{
			get 
			{
				if ( this.CanAutoLoad( "EXPFLAG" )) this.LoadByKey();
				return _laneBaseData.EXPFLAG == "Y";
			}
			set 
			{
				if ( this.CanAutoLoad("EXPFLAG")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.EXPFLAG != (value ? "Y" : "N") )
				{
					_laneBaseData.SetDirty("EXPFLAG");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("EXPFLAG");
					_laneBaseData.EXPFLAG = "N";
				}
				else
				{
					_laneBaseData.SetNotNull("EXPFLAG");
					_laneBaseData.EXPFLAG = value ? "Y" : "N";
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("EXPFLAG", _laneBaseData.EXPFLAG);
			}
		}
		
						
		public virtual ILaneType LaneDefinition
		{
			get 
			{
				if ( this.CanAutoLoad( "LNKEY" )) this.LoadByKey();
				Result result = null;
				IComponent item = null;
				
				//Create the Mandatory Child to avoid Null Reference in the Getter
				if ( _laneBaseData.LNKEY == NullDefault.IntDefault )
				{
					_laneBaseData.LNKEY = 1;
					_laneBaseData.SetNotNull("LNKEY");
				}
				
				result = GetChild("Welririx.AssetManagement.Roadway.LaneType", "LaneDefinition", ref item, true);
				if (result[0].Code==30)
				{
					((ILaneTypeBase)((ILaneType)item)).LaneKey = _laneBaseData.LNKEY;
				}
				else if (item != null)
				{
					_laneBaseData.LNKEY = ((ILaneTypeBase)((ILaneType)item)).LaneKey;
					InternalOnPropertyChanged("LNKEY", _laneBaseData.LNKEY);
				}

				return (ILaneType)item;
			}
			set 
			{
				if ( this.CanAutoLoad("LNKEY")) this.LoadByKey();
				bool bDataChanged = false;
				if ( ( value == null && _laneBaseData.LNKEY != NullDefault.IntDefault) ||
					(value != null && _laneBaseData.LNKEY != ((ILaneTypeBase)value).LaneKey ))
				{
					_laneBaseData.SetDirty("LNKEY");
					bDataChanged = true;
				}
				if (value == null || ((ILaneTypeBase)value).LaneKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.LaneType", "LaneDefinition");
					_laneBaseData.LNKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Roadway.LaneType", "LaneDefinition", value);
		    		_laneBaseData.LNKEY = ((ILaneTypeBase)value).LaneKey;
				}
				
				_laneBaseData.SetNotNull("LNKEY");
				if (bDataChanged)
					InternalOnPropertyChanged("LNKEY", _laneBaseData.LNKEY);

			}
		}
		
						
		public virtual double MetersFromEntity
		{
			get 
			{
				if ( this.CanAutoLoad( "DISTFROMM" )) this.LoadByKey();
				return _laneBaseData.DISTFROMM;
			}
			set 
			{
				if ( this.CanAutoLoad("DISTFROMM")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.DISTFROMM != value )
				{
					_laneBaseData.SetDirty("DISTFROMM");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("DISTFROMM");
					_laneBaseData.DISTFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("DISTFROMM");
					_laneBaseData.DISTFROMM = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("DISTFROMM", _laneBaseData.DISTFROMM);
			}
		}
		
						
		public virtual double MetersToEntity
		{
			get 
			{
				if ( this.CanAutoLoad( "DISTTOM" )) this.LoadByKey();
				return _laneBaseData.DISTTOM;
			}
			set 
			{
				if ( this.CanAutoLoad("DISTTOM")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.DISTTOM != value )
				{
					_laneBaseData.SetDirty("DISTTOM");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("DISTTOM");
					_laneBaseData.DISTTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("DISTTOM");
					_laneBaseData.DISTTOM = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("DISTTOM", _laneBaseData.DISTTOM);
			}
		}
		
						
		public virtual double Offset
		{
			get 
			{
				if ( this.CanAutoLoad( "OFFSET" )) this.LoadByKey();
				return _laneBaseData.OFFSET;
			}
			set 
			{
				if ( this.CanAutoLoad("OFFSET")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.OFFSET != value )
				{
					_laneBaseData.SetDirty("OFFSET");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("OFFSET");
					_laneBaseData.OFFSET = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("OFFSET");
					_laneBaseData.OFFSET = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("OFFSET", _laneBaseData.OFFSET);
			}
		}
		
						
		public virtual double OffsetTo
		{
			get 
			{
				if ( this.CanAutoLoad( "OFFSETTO" )) this.LoadByKey();
				return _laneBaseData.OFFSETTO;
			}
			set 
			{
				if ( this.CanAutoLoad("OFFSETTO")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.OFFSETTO != value )
				{
					_laneBaseData.SetDirty("OFFSETTO");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("OFFSETTO");
					_laneBaseData.OFFSETTO = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("OFFSETTO");
					_laneBaseData.OFFSETTO = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("OFFSETTO", _laneBaseData.OFFSETTO);
			}
		}
		
						
		public virtual string OffsetUOM
		{
			get 
			{
				if ( this.CanAutoLoad( "OFFSETUOM" )) this.LoadByKey();
				return _laneBaseData.OFFSETUOM;
			}
			set 
			{
				if ( this.CanAutoLoad("OFFSETUOM")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.OFFSETUOM != value )
				{
					_laneBaseData.SetDirty("OFFSETUOM");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("OFFSETUOM");
					_laneBaseData.OFFSETUOM = NullDefault.StringDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("OFFSETUOM");
					_laneBaseData.OFFSETUOM = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("OFFSETUOM", _laneBaseData.OFFSETUOM);
			}
		}
		
						
		
		public virtual IRoadwayROWP RightOfWayPosition
		{
			get 
			{
				if ( this.CanAutoLoad( "ROWP" )) this.LoadByKey();
				Result result = null;
				IComponent item = null;
				
				//Create the Mandatory Child to avoid Null Reference in the Getter
				if ( _laneBaseData.ROWP == NullDefault.IntDefault )
				{
					_laneBaseData.ROWP = 1;
					_laneBaseData.SetNotNull("ROWP");
				}
				
				result = GetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", ref item, true);
				if (result[0].Code==30)
				{
					((IRoadwayROWPBase)((IRoadwayROWP)item)).ROWPKey = _laneBaseData.ROWP;
				}
				else if (item != null)
				{
					_laneBaseData.ROWP = ((IRoadwayROWPBase)((IRoadwayROWP)item)).ROWPKey;
					InternalOnPropertyChanged("ROWP", _laneBaseData.ROWP);
				}

				return (IRoadwayROWP)item;
			}
			set 
			{
				if ( this.CanAutoLoad("ROWP")) this.LoadByKey();
				bool bDataChanged = false;
				if ( ( value == null && _laneBaseData.ROWP != NullDefault.IntDefault) ||
					(value != null && _laneBaseData.ROWP != ((IRoadwayROWPBase)value).ROWPKey ))
				{
					_laneBaseData.SetDirty("ROWP");
					bDataChanged = true;
				}
				if (value == null || ((IRoadwayROWPBase)value).ROWPKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition");
					_laneBaseData.ROWP = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", value);
		    		_laneBaseData.ROWP = ((IRoadwayROWPBase)value).ROWPKey;
				}
				
				_laneBaseData.SetNotNull("ROWP");
				if (bDataChanged)
					InternalOnPropertyChanged("ROWP", _laneBaseData.ROWP);

			}
		}
		
						
		
		public virtual IAsset Roadway
		{
			get 
			{
				if ( this.CanAutoLoad( "COMPKEY" )) this.LoadByKey();
				Result result = null;
				IComponent item = null;
				
				//Create the Mandatory Child to avoid Null Reference in the Getter
				if ( _laneBaseData.COMPKEY == NullDefault.IntDefault )
				{
					_laneBaseData.COMPKEY = 1;
					_laneBaseData.SetNotNull("COMPKEY");
				}
				
				result = GetChild("Welririx.AssetManagement.Asset", "Roadway", ref item, true);
				if (result[0].Code==30)
				{
					((Welririx.AssetManagement.IAssetBase)((IAsset)item)).AssetKey = _laneBaseData.COMPKEY;
				}
				else if (item != null)
				{
					_laneBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)((IAsset)item)).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _laneBaseData.COMPKEY);
				}

				return (IAsset)item;
			}
			set 
			{
				if ( this.CanAutoLoad("COMPKEY")) this.LoadByKey();
				bool bDataChanged = false;
				if ( ( value == null && _laneBaseData.COMPKEY != NullDefault.IntDefault) ||
					(value != null && _laneBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey ))
				{
					_laneBaseData.SetDirty("COMPKEY");
					bDataChanged = true;
				}
				if (value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Roadway");
					_laneBaseData.COMPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Asset", "Roadway", value);
		    		_laneBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
				}
				
				_laneBaseData.SetNotNull("COMPKEY");
				if (bDataChanged)
					InternalOnPropertyChanged("COMPKEY", _laneBaseData.COMPKEY);

			}
		}
		
						
		public virtual ILaneAttachmentCollection RoadwayLaneAttachments
		{
			get 
			{
				IComponent item = null;
				Result result = GetChild("Welririx.AssetManagement.Roadway.LaneAttachmentCollection", "RoadwayLaneAttachments", ref item );
				if ( result[0].Code==30)
				{
					((ILaneAttachmentCollectionBase)((ILaneAttachmentCollection)item)).RoadwayLane = _laneBaseData.RWLNKEY;
				}
				return (ILaneAttachmentCollection) item;
			}
		}
		
						
		public virtual int RoadwayLaneKey
		{
			get 
			{
				return _laneBaseData.RWLNKEY;
			}
			set 
			{
				bool bValueChanged = false;
				bool bNotifyRel = false;
				if ( _laneBaseData.RWLNKEY != value )
				{
					_laneBaseData.SetDirty("RWLNKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyRel = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("RWLNKEY");
					_laneBaseData.RWLNKEY = NullDefault.IntDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("RWLNKEY");
					_laneBaseData.RWLNKEY = value;
				}
				
				if (bNotifyRel)
					NotifyParent();
				if (bValueChanged)
					InternalOnPropertyChanged("RWLNKEY", _laneBaseData.RWLNKEY);
			}
		}
		
						
		public virtual double StartWidthFeet
		{
			get 
			{
				if ( this.CanAutoLoad( "STWIDFT" )) this.LoadByKey();
				return _laneBaseData.STWIDFT;
			}
			set 
			{
				if ( this.CanAutoLoad("STWIDFT")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.STWIDFT != value )
				{
					_laneBaseData.SetDirty("STWIDFT");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("STWIDFT");
					_laneBaseData.STWIDFT = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("STWIDFT");
					_laneBaseData.STWIDFT = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("STWIDFT", _laneBaseData.STWIDFT);
			}
		}
		
						
		public virtual double StartWidthMeters
		{
			get 
			{
				if ( this.CanAutoLoad( "STWIDM" )) this.LoadByKey();
				return _laneBaseData.STWIDM;
			}
			set 
			{
				if ( this.CanAutoLoad("STWIDM")) this.LoadByKey();
				bool bDataChanged = false;
				if ( _laneBaseData.STWIDM != value )
				{
					_laneBaseData.SetDirty("STWIDM");
					bDataChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_laneBaseData.SetNull("STWIDM");
					_laneBaseData.STWIDM = NullDefault.DoubleDefault;
				}
				else
				{
					_laneBaseData.SetNotNull("STWIDM");
					_laneBaseData.STWIDM = value;
				}
				
				if (bDataChanged)
					InternalOnPropertyChanged("STWIDM", _laneBaseData.STWIDM);
			}
		}
		
						
		public override bool IsEffective
		{
			get
			{
				return (EffectiveDate == NullDefault.DateTimeDefault) ? true : EffectiveDate.Date <= System.DateTime.Now.Date;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientPrivate)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _laneBaseData;
			}
		}
		
		
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result tmpResult = Result.Success;

			res = base.CheckAllRequired();
						
			if ( this.IsNull("RWLNKEY") && ComponentStatus != ComponentProcessStatus.Add)
			{
				res = res.Add(new Result(1759005L,
					ResultSeverity.Critical,
					LoadLocalString("Component_ErrorRequired", new string[]{"RoadwayLaneKey", "Lane"}))); 
			}
			return res;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result childResult = Result.Success;

			res = base.CheckChildrenInDatabase();
						
			if (LaneDefinition != null)
			{                                           
				childResult = LaneDefinition.CheckInDatabase();
				if ( ! childResult.IsSuccess )
				{
					res = res.Add(new Result(1759003L,
						ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LaneDefinition"})));
					res = res.Add(childResult);
				}
				else if ( IsDirty("LNKEY") == true && !LaneDefinition.IsEffective && ((IReadOnlyComponent)LaneDefinition).IsLoaded )
				{
					res = res.Add(new Result(2029L,
						ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", new string[]{"LaneDefinition"})));
				}
				else
				{
					LaneDefinition = LaneDefinition;
				}
			}

			
			if (RightOfWayPosition != null)
			{                                           
				childResult = RightOfWayPosition.CheckInDatabase();
				if ( ! childResult.IsSuccess )
				{
					res = res.Add(new Result(1759004L,
						ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"RightOfWayPosition"})));
					res = res.Add(childResult);
				}
				else if ( IsDirty("ROWP") == true && !RightOfWayPosition.IsEffective && ((IReadOnlyComponent)RightOfWayPosition).IsLoaded )
				{
					res = res.Add(new Result(2029L,
						ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", new string[]{"RightOfWayPosition"})));
				}
				else
				{
					RightOfWayPosition = RightOfWayPosition;
				}
			}

			
			if (Roadway != null)
			{                                           
				childResult = Roadway.CheckInDatabase();
				if ( ! childResult.IsSuccess )
				{
					res = res.Add(new Result(1759001L,
						ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Roadway"})));
					res = res.Add(childResult);
				}
				else if ( IsDirty("COMPKEY") == true && !Roadway.IsEffective && ((IReadOnlyComponent)Roadway).IsLoaded )
				{
					res = res.Add(new Result(2029L,
						ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", new string[]{"Roadway"})));
				}
				else
				{
					Roadway = Roadway;
				}
			}


			return res;
		}
	    
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.ADDDTTM;
					break;
				case "COMMENTS":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					returnValue = _laneBaseData.COMMENTS_SEARCH;
					break;
				case "COMPKEY":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.COMPKEY;
					break;
				case "DISTFROMFT":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.DISTFROMFT;
					break;
				case "DISTFROMM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.DISTFROMM;
					break;
				case "DISTTOFT":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.DISTTOFT;
					break;
				case "DISTTOM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.DISTTOM;
					break;
				case "EFFDATE":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.EFFDATE;
					break;
				case "ENDWIDFT":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.ENDWIDFT;
					break;
				case "ENDWIDM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.ENDWIDM;
					break;
				case "EXPDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.EXPDTTM;
					break;
				case "EXPFLAG":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.EXPFLAG;
					break;
				case "LNKEY":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.LNKEY;
					break;
				case "MODBY":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.MODDTTM;
					break;
				case "OFFSET":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.OFFSET;
					break;
				case "OFFSETTO":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.OFFSETTO;
					break;
				case "OFFSETUOM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.OFFSETUOM;
					break;
				case "ROWP":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.ROWP;
					break;
				case "RWLNKEY":
					returnValue = _laneBaseData.RWLNKEY;
					break;
				case "STWIDFT":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.STWIDFT;
					break;
				case "STWIDM":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.STWIDM;
					break;
				case "VALCHAR":
					if ( CanAutoLoad(name)) LoadByKey();
					returnValue = _laneBaseData.VALCHAR;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			
			if ( ! oFKRelationships.ContainsKey("FK_RWLN_LNKEY1"))
			{
				CRelation relFKRWLNLNKEYRWLNDEFN = new Welririx.Core.Data.CRelation();
				relFKRWLNLNKEYRWLNDEFN.Name="FK_RWLN_LNKEY";
				relFKRWLNLNKEYRWLNDEFN.FromProdFamAndTable="AssetManagement.Roadway.RWLN";
				relFKRWLNLNKEYRWLNDEFN.FromKey="LNKEY";
				relFKRWLNLNKEYRWLNDEFN.ToProdFamAndTable="AssetManagement.Roadway.RWLNDEFN";
				relFKRWLNLNKEYRWLNDEFN.ToKey="LANEKEY";
				relFKRWLNLNKEYRWLNDEFN.CommonID="Lanes";
				oFKRelationships.Add("FK_RWLN_LNKEY1", relFKRWLNLNKEYRWLNDEFN);
			}
					
			if ( ! oFKRelationships.ContainsKey("FK_RWLN_ROWP1"))
			{
				CRelation relFKRWLNROWPRWROWP = new Welririx.Core.Data.CRelation();
				relFKRWLNROWPRWROWP.Name="FK_RWLN_ROWP";
				relFKRWLNROWPRWROWP.FromProdFamAndTable="AssetManagement.Roadway.RWLN";
				relFKRWLNROWPRWROWP.FromKey="ROWP";
				relFKRWLNROWPRWROWP.ToProdFamAndTable="AssetManagement.Roadway.RWROWP";
				relFKRWLNROWPRWROWP.ToKey="ROWPKEY";
				relFKRWLNROWPRWROWP.CommonID="LaneROWPFK";
				oFKRelationships.Add("FK_RWLN_ROWP1", relFKRWLNROWPRWROWP);
			}
					
			if ( ! oFKRelationships.ContainsKey("FK_RWLN_COMPKEY1"))
			{
				CRelation relFKRWLNCOMPKEYCOMP = new Welririx.Core.Data.CRelation();
				relFKRWLNCOMPKEYCOMP.Name="FK_RWLN_COMPKEY";
				relFKRWLNCOMPKEYCOMP.FromProdFamAndTable="AssetManagement.Roadway.RWLN";
				relFKRWLNCOMPKEYCOMP.FromKey="COMPKEY";
				relFKRWLNCOMPKEYCOMP.ToProdFamAndTable="AssetManagement.COMP";
				relFKRWLNCOMPKEYCOMP.ToKey="COMPKEY";
				relFKRWLNCOMPKEYCOMP.CommonID="Lanes";
				oFKRelationships.Add("FK_RWLN_COMPKEY1", relFKRWLNCOMPKEYCOMP);
			}
					
			return res;
		}
		
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result res = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "RWLN";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "Lane";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.Lane";
						oTable.TableType = TableType.TimeTransactional;


						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = (short)30;
						colADDBY.UseSearchOrder = (short)0;
						colADDBY.ShowSearchOrder = (short)0;
						colADDBY.DefaultValue = @"";
						colADDBY.HasCheckConstraint = false;
										
						oTable.Columns.Add( "ADDBY", colADDBY );

						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = (short)0;
						colADDDTTM.UseSearchOrder = (short)0;
						colADDDTTM.ShowSearchOrder = (short)0;
						colADDDTTM.DefaultValue = @"GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "ADDDTTM", colADDDTTM );

						SchemaColumn colVALCHAR = new SchemaColumn();
						colVALCHAR.Name = "VALCHAR";
						colVALCHAR.CommonID = "CharacterFieldValue";
						colVALCHAR.DataType = "V";
						colVALCHAR.ParentObject = oTable;
						colVALCHAR.Length = (short)10;
						colVALCHAR.UseSearchOrder = (short)0;
						colVALCHAR.ShowSearchOrder = (short)0;
						colVALCHAR.DefaultValue = @"";
						colVALCHAR.HasCheckConstraint = false;
										
						oTable.Columns.Add( "VALCHAR", colVALCHAR );

						SchemaColumn colCOMMENTS = new SchemaColumn();
						colCOMMENTS.Name = "COMMENTS";
						colCOMMENTS.CommonID = "Comments";
						colCOMMENTS.DataType = "L";
						colCOMMENTS.ParentObject = oTable;
						colCOMMENTS.Length = (short)0;
						colCOMMENTS.UseSearchOrder = (short)0;
						colCOMMENTS.ShowSearchOrder = (short)0;
						colCOMMENTS.DefaultValue = @"";
						colCOMMENTS.HasCheckConstraint = false;
										
						oTable.Columns.Add( "COMMENTS", colCOMMENTS );

						SchemaColumn colCOMMENTS_SEARCH = new SchemaColumn();
						colCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						colCOMMENTS_SEARCH.CommonID = "";
						colCOMMENTS_SEARCH.DataType = "V";
						colCOMMENTS_SEARCH.ParentObject = oTable;
						colCOMMENTS_SEARCH.Length = (short)2000;
						colCOMMENTS_SEARCH.UseSearchOrder = (short)0;
						colCOMMENTS_SEARCH.ShowSearchOrder = (short)0;
						colCOMMENTS_SEARCH.DefaultValue = @"";
						colCOMMENTS_SEARCH.HasCheckConstraint = false;
										
						oTable.Columns.Add( "COMMENTS_SEARCH", colCOMMENTS_SEARCH );

						SchemaColumn colEFFDATE = new SchemaColumn();
						colEFFDATE.Name = "EFFDATE";
						colEFFDATE.CommonID = "EffectiveDate";
						colEFFDATE.DataType = "T";
						colEFFDATE.ParentObject = oTable;
						colEFFDATE.Length = (short)0;
						colEFFDATE.UseSearchOrder = (short)0;
						colEFFDATE.ShowSearchOrder = (short)0;
						colEFFDATE.DefaultValue = @"";
						colEFFDATE.HasCheckConstraint = false;
										
						oTable.Columns.Add( "EFFDATE", colEFFDATE );

						SchemaColumn colENDWIDFT = new SchemaColumn();
						colENDWIDFT.Name = "ENDWIDFT";
						colENDWIDFT.CommonID = "EndWidthFeet";
						colENDWIDFT.DataType = "F";
						colENDWIDFT.ParentObject = oTable;
						colENDWIDFT.Length = (short)0;
						colENDWIDFT.UseSearchOrder = (short)0;
						colENDWIDFT.ShowSearchOrder = (short)0;
						colENDWIDFT.DefaultValue = @"";
						colENDWIDFT.HasCheckConstraint = false;
										
						oTable.Columns.Add( "ENDWIDFT", colENDWIDFT );

						SchemaColumn colENDWIDM = new SchemaColumn();
						colENDWIDM.Name = "ENDWIDM";
						colENDWIDM.CommonID = "EndWidthMeters";
						colENDWIDM.DataType = "F";
						colENDWIDM.ParentObject = oTable;
						colENDWIDM.Length = (short)0;
						colENDWIDM.UseSearchOrder = (short)0;
						colENDWIDM.ShowSearchOrder = (short)0;
						colENDWIDM.DefaultValue = @"";
						colENDWIDM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "ENDWIDM", colENDWIDM );

						SchemaColumn colEXPDTTM = new SchemaColumn();
						colEXPDTTM.Name = "EXPDTTM";
						colEXPDTTM.CommonID = "ExpireDateTime";
						colEXPDTTM.DataType = "T";
						colEXPDTTM.ParentObject = oTable;
						colEXPDTTM.Length = (short)0;
						colEXPDTTM.UseSearchOrder = (short)0;
						colEXPDTTM.ShowSearchOrder = (short)0;
						colEXPDTTM.DefaultValue = @"";
						colEXPDTTM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "EXPDTTM", colEXPDTTM );

						SchemaColumn colDISTFROMFT = new SchemaColumn();
						colDISTFROMFT.Name = "DISTFROMFT";
						colDISTFROMFT.CommonID = "FeetFromEntity";
						colDISTFROMFT.DataType = "F";
						colDISTFROMFT.ParentObject = oTable;
						colDISTFROMFT.Length = (short)0;
						colDISTFROMFT.UseSearchOrder = (short)0;
						colDISTFROMFT.ShowSearchOrder = (short)0;
						colDISTFROMFT.DefaultValue = @"";
						colDISTFROMFT.HasCheckConstraint = false;
										
						oTable.Columns.Add( "DISTFROMFT", colDISTFROMFT );

						SchemaColumn colDISTTOFT = new SchemaColumn();
						colDISTTOFT.Name = "DISTTOFT";
						colDISTTOFT.CommonID = "FeetToEntity";
						colDISTTOFT.DataType = "F";
						colDISTTOFT.ParentObject = oTable;
						colDISTTOFT.Length = (short)0;
						colDISTTOFT.UseSearchOrder = (short)0;
						colDISTTOFT.ShowSearchOrder = (short)0;
						colDISTTOFT.DefaultValue = @"";
						colDISTTOFT.HasCheckConstraint = false;
										
						oTable.Columns.Add( "DISTTOFT", colDISTTOFT );

						SchemaColumn colEXPFLAG = new SchemaColumn();
						colEXPFLAG.Name = "EXPFLAG";
						colEXPFLAG.CommonID = "IsExpired";
						colEXPFLAG.DataType = "V";
						colEXPFLAG.ParentObject = oTable;
						colEXPFLAG.Length = (short)1;
						colEXPFLAG.UseSearchOrder = (short)0;
						colEXPFLAG.ShowSearchOrder = (short)0;
						colEXPFLAG.DefaultValue = @"";
						colEXPFLAG.HasCheckConstraint = true;
										
						oTable.Columns.Add( "EXPFLAG", colEXPFLAG );

						SchemaColumn colLNKEY = new SchemaColumn();
						colLNKEY.Name = "LNKEY";
						colLNKEY.CommonID = "LaneDefinition";
						colLNKEY.DataType = "I";
						colLNKEY.ParentObject = oTable;
						colLNKEY.Length = (short)0;
						colLNKEY.UseSearchOrder = (short)0;
						colLNKEY.ShowSearchOrder = (short)0;
						colLNKEY.DefaultValue = @"1";
						colLNKEY.HasCheckConstraint = false;
						colLNKEY.FKey = "AssetManagement.Roadway.RWLNDEFN";
						colLNKEY.FKeyAsCommonID = "AssetManagement.Roadway.LaneType";
						colLNKEY.FKeyColName="LANEKEY";
										
						oTable.Columns.Add( "LNKEY", colLNKEY );

						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = (short)30;
						colMODBY.UseSearchOrder = (short)0;
						colMODBY.ShowSearchOrder = (short)0;
						colMODBY.DefaultValue = @"";
						colMODBY.HasCheckConstraint = false;
										
						oTable.Columns.Add( "MODBY", colMODBY );

						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = (short)0;
						colMODDTTM.UseSearchOrder = (short)0;
						colMODDTTM.ShowSearchOrder = (short)0;
						colMODDTTM.DefaultValue = @"";
						colMODDTTM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "MODDTTM", colMODDTTM );

						SchemaColumn colDISTFROMM = new SchemaColumn();
						colDISTFROMM.Name = "DISTFROMM";
						colDISTFROMM.CommonID = "MetersFromEntity";
						colDISTFROMM.DataType = "F";
						colDISTFROMM.ParentObject = oTable;
						colDISTFROMM.Length = (short)0;
						colDISTFROMM.UseSearchOrder = (short)0;
						colDISTFROMM.ShowSearchOrder = (short)0;
						colDISTFROMM.DefaultValue = @"";
						colDISTFROMM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "DISTFROMM", colDISTFROMM );

						SchemaColumn colDISTTOM = new SchemaColumn();
						colDISTTOM.Name = "DISTTOM";
						colDISTTOM.CommonID = "MetersToEntity";
						colDISTTOM.DataType = "F";
						colDISTTOM.ParentObject = oTable;
						colDISTTOM.Length = (short)0;
						colDISTTOM.UseSearchOrder = (short)0;
						colDISTTOM.ShowSearchOrder = (short)0;
						colDISTTOM.DefaultValue = @"";
						colDISTTOM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "DISTTOM", colDISTTOM );

						SchemaColumn colOFFSET = new SchemaColumn();
						colOFFSET.Name = "OFFSET";
						colOFFSET.CommonID = "Offset";
						colOFFSET.DataType = "F";
						colOFFSET.ParentObject = oTable;
						colOFFSET.Length = (short)0;
						colOFFSET.UseSearchOrder = (short)0;
						colOFFSET.ShowSearchOrder = (short)0;
						colOFFSET.DefaultValue = @"";
						colOFFSET.HasCheckConstraint = false;
										
						oTable.Columns.Add( "OFFSET", colOFFSET );

						SchemaColumn colOFFSETTO = new SchemaColumn();
						colOFFSETTO.Name = "OFFSETTO";
						colOFFSETTO.CommonID = "OffsetTo";
						colOFFSETTO.DataType = "F";
						colOFFSETTO.ParentObject = oTable;
						colOFFSETTO.Length = (short)0;
						colOFFSETTO.UseSearchOrder = (short)0;
						colOFFSETTO.ShowSearchOrder = (short)0;
						colOFFSETTO.DefaultValue = @"";
						colOFFSETTO.HasCheckConstraint = false;
										
						oTable.Columns.Add( "OFFSETTO", colOFFSETTO );

						SchemaColumn colOFFSETUOM = new SchemaColumn();
						colOFFSETUOM.Name = "OFFSETUOM";
						colOFFSETUOM.CommonID = "OffsetUOM";
						colOFFSETUOM.DataType = "V";
						colOFFSETUOM.ParentObject = oTable;
						colOFFSETUOM.Length = (short)10;
						colOFFSETUOM.UseSearchOrder = (short)0;
						colOFFSETUOM.ShowSearchOrder = (short)0;
						colOFFSETUOM.DefaultValue = @"";
						colOFFSETUOM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "OFFSETUOM", colOFFSETUOM );

						SchemaColumn colROWP = new SchemaColumn();
						colROWP.Name = "ROWP";
						colROWP.CommonID = "RightOfWayPosition";
						colROWP.DataType = "I";
						colROWP.ParentObject = oTable;
						colROWP.Length = (short)0;
						colROWP.UseSearchOrder = (short)0;
						colROWP.ShowSearchOrder = (short)0;
						colROWP.DefaultValue = @"1";
						colROWP.HasCheckConstraint = false;
						colROWP.FKey = "AssetManagement.Roadway.RWROWP";
						colROWP.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayROWP";
						colROWP.FKeyColName="ROWPKEY";
										
						oTable.Columns.Add( "ROWP", colROWP );

						SchemaColumn colCOMPKEY = new SchemaColumn();
						colCOMPKEY.Name = "COMPKEY";
						colCOMPKEY.CommonID = "Roadway";
						colCOMPKEY.DataType = "I";
						colCOMPKEY.ParentObject = oTable;
						colCOMPKEY.Length = (short)0;
						colCOMPKEY.UseSearchOrder = (short)0;
						colCOMPKEY.ShowSearchOrder = (short)0;
						colCOMPKEY.DefaultValue = @"1";
						colCOMPKEY.HasCheckConstraint = false;
						colCOMPKEY.FKey = "AssetManagement.COMP";
						colCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						colCOMPKEY.FKeyColName="COMPKEY";
										
						oTable.Columns.Add( "COMPKEY", colCOMPKEY );

						SchemaColumn colRWLNKEY = new SchemaColumn();
						colRWLNKEY.Name = "RWLNKEY";
						colRWLNKEY.CommonID = "RoadwayLaneKey";
						colRWLNKEY.DataType = "I";
						colRWLNKEY.ParentObject = oTable;
						colRWLNKEY.Length = (short)0;
						colRWLNKEY.UseSearchOrder = (short)0;
						colRWLNKEY.ShowSearchOrder = (short)0;
						colRWLNKEY.DefaultValue = @"";
						colRWLNKEY.HasCheckConstraint = false;
						colRWLNKEY.Key = "PRIMARY";
						colRWLNKEY.RefTable = "ZEQ_RWLN";
										
						oTable.PrimaryKeyColl.Add( "RWLNKEY" );
						oTable.Columns.Add( "RWLNKEY", colRWLNKEY );

						SchemaColumn colSTWIDFT = new SchemaColumn();
						colSTWIDFT.Name = "STWIDFT";
						colSTWIDFT.CommonID = "StartWidthFeet";
						colSTWIDFT.DataType = "F";
						colSTWIDFT.ParentObject = oTable;
						colSTWIDFT.Length = (short)0;
						colSTWIDFT.UseSearchOrder = (short)0;
						colSTWIDFT.ShowSearchOrder = (short)0;
						colSTWIDFT.DefaultValue = @"";
						colSTWIDFT.HasCheckConstraint = false;
										
						oTable.Columns.Add( "STWIDFT", colSTWIDFT );

						SchemaColumn colSTWIDM = new SchemaColumn();
						colSTWIDM.Name = "STWIDM";
						colSTWIDM.CommonID = "StartWidthMeters";
						colSTWIDM.DataType = "F";
						colSTWIDM.ParentObject = oTable;
						colSTWIDM.Length = (short)0;
						colSTWIDM.UseSearchOrder = (short)0;
						colSTWIDM.ShowSearchOrder = (short)0;
						colSTWIDM.DefaultValue = @"";
						colSTWIDM.HasCheckConstraint = false;
										
						oTable.Columns.Add( "STWIDM", colSTWIDM );

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("RoadwayLaneAttachments") == 0)
				 return "AssetManagement.Roadway.LaneAttachment";
			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;

			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
				res = this.AppendParentClassColumnsToSchema(ref oTable);

			return res;
		}
		
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _laneBaseData.ADDBY)
					{
						_laneBaseData.SetDirty("ADDBY");
						_laneBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _laneBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("ADDBY");
					else
						_laneBaseData.SetNotNull("ADDBY");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.ADDBY
				break;
			case "ADDDTTM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _laneBaseData.ADDDTTM)
					{
						_laneBaseData.SetDirty("ADDDTTM");
						_laneBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _laneBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("ADDDTTM");
					else
						_laneBaseData.SetNotNull("ADDDTTM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));	//"Roadway.Lane.ADDDTTM
				break;
			case "COMMENTS":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _laneBaseData.COMMENTS)
					{
						_laneBaseData.SetDirty("COMMENTS");
						_laneBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _laneBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("COMMENTS");
					else
						_laneBaseData.SetNotNull("COMMENTS");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.COMMENTS
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					if ((string)value != _laneBaseData.COMMENTS_SEARCH)
					{
						_laneBaseData.SetDirty("COMMENTS_SEARCH");
						_laneBaseData.COMMENTS_SEARCH = (string)value;
						InternalOnPropertyChanged("COMMENTS", _laneBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("COMMENTS_SEARCH");
					else
						_laneBaseData.SetNotNull("COMMENTS_SEARCH");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.COMMENTS_SEARCH
				break;
			case "COMPKEY":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if ((int)value != _laneBaseData.COMPKEY)
					{
						_laneBaseData.SetDirty("COMPKEY");
						_laneBaseData.COMPKEY = (int)value;
						InternalOnPropertyChanged("COMPKEY", _laneBaseData.COMPKEY);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("COMPKEY");
					else
						_laneBaseData.SetNotNull("COMPKEY");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));	//"Roadway.Lane.COMPKEY
				break;
			case "DISTFROMFT":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.DISTFROMFT)
					{
						_laneBaseData.SetDirty("DISTFROMFT");
						_laneBaseData.DISTFROMFT = (double)value;
						InternalOnPropertyChanged("DISTFROMFT", _laneBaseData.DISTFROMFT);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("DISTFROMFT");
					else
						_laneBaseData.SetNotNull("DISTFROMFT");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.DISTFROMFT
				break;
			case "DISTFROMM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.DISTFROMM)
					{
						_laneBaseData.SetDirty("DISTFROMM");
						_laneBaseData.DISTFROMM = (double)value;
						InternalOnPropertyChanged("DISTFROMM", _laneBaseData.DISTFROMM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("DISTFROMM");
					else
						_laneBaseData.SetNotNull("DISTFROMM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.DISTFROMM
				break;
			case "DISTTOFT":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.DISTTOFT)
					{
						_laneBaseData.SetDirty("DISTTOFT");
						_laneBaseData.DISTTOFT = (double)value;
						InternalOnPropertyChanged("DISTTOFT", _laneBaseData.DISTTOFT);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("DISTTOFT");
					else
						_laneBaseData.SetNotNull("DISTTOFT");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.DISTTOFT
				break;
			case "DISTTOM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.DISTTOM)
					{
						_laneBaseData.SetDirty("DISTTOM");
						_laneBaseData.DISTTOM = (double)value;
						InternalOnPropertyChanged("DISTTOM", _laneBaseData.DISTTOM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("DISTTOM");
					else
						_laneBaseData.SetNotNull("DISTTOM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.DISTTOM
				break;
			case "EFFDATE":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _laneBaseData.EFFDATE)
					{
						_laneBaseData.SetDirty("EFFDATE");
						_laneBaseData.EFFDATE = (System.DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _laneBaseData.EFFDATE);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("EFFDATE");
					else
						_laneBaseData.SetNotNull("EFFDATE");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));	//"Roadway.Lane.EFFDATE
				break;
			case "ENDWIDFT":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.ENDWIDFT)
					{
						_laneBaseData.SetDirty("ENDWIDFT");
						_laneBaseData.ENDWIDFT = (double)value;
						InternalOnPropertyChanged("ENDWIDFT", _laneBaseData.ENDWIDFT);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("ENDWIDFT");
					else
						_laneBaseData.SetNotNull("ENDWIDFT");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.ENDWIDFT
				break;
			case "ENDWIDM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.ENDWIDM)
					{
						_laneBaseData.SetDirty("ENDWIDM");
						_laneBaseData.ENDWIDM = (double)value;
						InternalOnPropertyChanged("ENDWIDM", _laneBaseData.ENDWIDM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("ENDWIDM");
					else
						_laneBaseData.SetNotNull("ENDWIDM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.ENDWIDM
				break;
			case "EXPDTTM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _laneBaseData.EXPDTTM)
					{
						_laneBaseData.SetDirty("EXPDTTM");
						_laneBaseData.EXPDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("EXPDTTM", _laneBaseData.EXPDTTM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("EXPDTTM");
					else
						_laneBaseData.SetNotNull("EXPDTTM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));	//"Roadway.Lane.EXPDTTM
				break;
			case "EXPFLAG":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _laneBaseData.EXPFLAG)
					{
						_laneBaseData.SetDirty("EXPFLAG");
						_laneBaseData.EXPFLAG = (string)value;
						InternalOnPropertyChanged("EXPFLAG", _laneBaseData.EXPFLAG);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("EXPFLAG");
					else
						_laneBaseData.SetNotNull("EXPFLAG");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.EXPFLAG
				break;
			case "LNKEY":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if ((int)value != _laneBaseData.LNKEY)
					{
						_laneBaseData.SetDirty("LNKEY");
						_laneBaseData.LNKEY = (int)value;
						InternalOnPropertyChanged("LNKEY", _laneBaseData.LNKEY);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("LNKEY");
					else
						_laneBaseData.SetNotNull("LNKEY");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));	//"Roadway.Lane.LNKEY
				break;
			case "MODBY":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _laneBaseData.MODBY)
					{
						_laneBaseData.SetDirty("MODBY");
						_laneBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _laneBaseData.MODBY);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("MODBY");
					else
						_laneBaseData.SetNotNull("MODBY");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.MODBY
				break;
			case "MODDTTM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _laneBaseData.MODDTTM)
					{
						_laneBaseData.SetDirty("MODDTTM");
						_laneBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _laneBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("MODDTTM");
					else
						_laneBaseData.SetNotNull("MODDTTM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));	//"Roadway.Lane.MODDTTM
				break;
			case "OFFSET":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.OFFSET)
					{
						_laneBaseData.SetDirty("OFFSET");
						_laneBaseData.OFFSET = (double)value;
						InternalOnPropertyChanged("OFFSET", _laneBaseData.OFFSET);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("OFFSET");
					else
						_laneBaseData.SetNotNull("OFFSET");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.OFFSET
				break;
			case "OFFSETTO":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.OFFSETTO)
					{
						_laneBaseData.SetDirty("OFFSETTO");
						_laneBaseData.OFFSETTO = (double)value;
						InternalOnPropertyChanged("OFFSETTO", _laneBaseData.OFFSETTO);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("OFFSETTO");
					else
						_laneBaseData.SetNotNull("OFFSETTO");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.OFFSETTO
				break;
			case "OFFSETUOM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _laneBaseData.OFFSETUOM)
					{
						_laneBaseData.SetDirty("OFFSETUOM");
						_laneBaseData.OFFSETUOM = (string)value;
						InternalOnPropertyChanged("OFFSETUOM", _laneBaseData.OFFSETUOM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("OFFSETUOM");
					else
						_laneBaseData.SetNotNull("OFFSETUOM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.OFFSETUOM
				break;
			case "ROWP":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if ((int)value != _laneBaseData.ROWP)
					{
						_laneBaseData.SetDirty("ROWP");
						_laneBaseData.ROWP = (int)value;
						InternalOnPropertyChanged("ROWP", _laneBaseData.ROWP);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("ROWP");
					else
						_laneBaseData.SetNotNull("ROWP");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));	//"Roadway.Lane.ROWP
				break;
			case "RWLNKEY":
				if (value is int)
				{
					if ((int)value != _laneBaseData.RWLNKEY)
					{
						_laneBaseData.SetDirty("RWLNKEY");
						IsValid = false;
						IsLoaded = false;
				_laneBaseData.RWLNKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("RWLNKEY", _laneBaseData.RWLNKEY);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("RWLNKEY");
					else
						_laneBaseData.SetNotNull("RWLNKEY");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));	//"Roadway.Lane.RWLNKEY
				break;
			case "STWIDFT":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.STWIDFT)
					{
						_laneBaseData.SetDirty("STWIDFT");
						_laneBaseData.STWIDFT = (double)value;
						InternalOnPropertyChanged("STWIDFT", _laneBaseData.STWIDFT);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("STWIDFT");
					else
						_laneBaseData.SetNotNull("STWIDFT");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.STWIDFT
				break;
			case "STWIDM":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != _laneBaseData.STWIDM)
					{
						_laneBaseData.SetDirty("STWIDM");
						_laneBaseData.STWIDM = (double)value;
						InternalOnPropertyChanged("STWIDM", _laneBaseData.STWIDM);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("STWIDM");
					else
						_laneBaseData.SetNotNull("STWIDM");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));	//"Roadway.Lane.STWIDM
				break;
			case "VALCHAR":
				if ( CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _laneBaseData.VALCHAR)
					{
						_laneBaseData.SetDirty("VALCHAR");
						_laneBaseData.VALCHAR = (string)value;
						InternalOnPropertyChanged("VALCHAR", _laneBaseData.VALCHAR);
					}
					if (IsEmptyValue(value))
						_laneBaseData.SetNull("VALCHAR");
					else
						_laneBaseData.SetNotNull("VALCHAR");
				}
				else
					result = new Result(28011L, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));	//"Roadway.Lane.VALCHAR
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			_laneBaseData.ADDBY = NullDefault.StringDefault;
			_laneBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_laneBaseData.COMMENTS = NullDefault.StringDefault;
			_laneBaseData.COMPKEY = NullDefault.IntDefault;
			_laneBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_laneBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_laneBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_laneBaseData.DISTTOM = NullDefault.DoubleDefault;
			_laneBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_laneBaseData.ENDWIDFT = NullDefault.DoubleDefault;
			_laneBaseData.ENDWIDM = NullDefault.DoubleDefault;
			_laneBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_laneBaseData.EXPFLAG = NullDefault.StringDefault;
			_laneBaseData.LNKEY = NullDefault.IntDefault;
			_laneBaseData.MODBY = NullDefault.StringDefault;
			_laneBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_laneBaseData.OFFSET = NullDefault.DoubleDefault;
			_laneBaseData.OFFSETTO = NullDefault.DoubleDefault;
			_laneBaseData.OFFSETUOM = NullDefault.StringDefault;
			_laneBaseData.ROWP = NullDefault.IntDefault;
			_laneBaseData.RWLNKEY = NullDefault.IntDefault;
			_laneBaseData.STWIDFT = NullDefault.DoubleDefault;
			_laneBaseData.STWIDM = NullDefault.DoubleDefault;
			_laneBaseData.VALCHAR = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LaneBaseData : ComponentData<LaneBaseData>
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
			public double ENDWIDFT;
			public double ENDWIDM;
			public System.DateTime EXPDTTM;
			public string EXPFLAG;
			public int LNKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public double OFFSET;
			public double OFFSETTO;
			public string OFFSETUOM;
			public int ROWP;
			public int RWLNKEY;
			public double STWIDFT;
			public double STWIDM;
			public string VALCHAR;
			
			public LaneBaseData() : base(25) {}

			public override int GetColumnIndex(string name)
			{
				int returnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnIndex = 0;
						break;
					case "ADDDTTM":
						returnIndex = 1;
						break;
					case "COMMENTS":
						returnIndex = 2;
						break;
					case "COMMENTS_SEARCH":
						returnIndex = 3;
						break;
					case "COMPKEY":
						returnIndex = 4;
						break;
					case "DISTFROMFT":
						returnIndex = 5;
						break;
					case "DISTFROMM":
						returnIndex = 6;
						break;
					case "DISTTOFT":
						returnIndex = 7;
						break;
					case "DISTTOM":
						returnIndex = 8;
						break;
					case "EFFDATE":
						returnIndex = 9;
						break;
					case "ENDWIDFT":
						returnIndex = 10;
						break;
					case "ENDWIDM":
						returnIndex = 11;
						break;
					case "EXPDTTM":
						returnIndex = 12;
						break;
					case "EXPFLAG":
						returnIndex = 13;
						break;
					case "LNKEY":
						returnIndex = 14;
						break;
					case "MODBY":
						returnIndex = 15;
						break;
					case "MODDTTM":
						returnIndex = 16;
						break;
					case "OFFSET":
						returnIndex = 17;
						break;
					case "OFFSETTO":
						returnIndex = 18;
						break;
					case "OFFSETUOM":
						returnIndex = 19;
						break;
					case "ROWP":
						returnIndex = 20;
						break;
					case "RWLNKEY":
						returnIndex = 21;
						break;
					case "STWIDFT":
						returnIndex = 22;
						break;
					case "STWIDM":
						returnIndex = 23;
						break;
					case "VALCHAR":
						returnIndex = 24;
						break;
				}
				return returnIndex;
			}

			protected override void Copy(LaneBaseData from, LaneBaseData to)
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
				to.ENDWIDFT = from.ENDWIDFT;
				to.ENDWIDM = from.ENDWIDM;
				to.EXPDTTM = from.EXPDTTM;
				to.EXPFLAG = from.EXPFLAG;
				to.LNKEY = from.LNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OFFSET = from.OFFSET;
				to.OFFSETTO = from.OFFSETTO;
				to.OFFSETUOM = from.OFFSETUOM;
				to.ROWP = from.ROWP;
				to.RWLNKEY = from.RWLNKEY;
				to.STWIDFT = from.STWIDFT;
				to.STWIDM = from.STWIDM;
				to.VALCHAR = from.VALCHAR;
			}
		}
	}
}
