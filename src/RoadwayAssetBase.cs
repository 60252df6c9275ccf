using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.AssetManagement;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Roadway Asset's Base Object
	/// </summary>
	[GeneratedCode("Northwind Codegen Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoadwayAssetBase : Welririx.Core.Business.Component, IRoadwayAssetBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable; 
		private static object m_SchemaTableSync = new object();

		#region Constructors

		public RoadwayAssetBase()
		{
			m_sTableName = "RWCOMP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"RWCOMPKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor implementation to support .NET Serialization used by Core remoting
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public RoadwayAssetBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWCOMP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"RWCOMPKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Non-API Functions and Procedures, subject to change in any release

		private RoadwayAssetBaseData _roadwayAssetBaseData = new RoadwayAssetBaseData();

		/// <summary>
		/// Underlying data storage class for this component.
		/// Used for serialization purposes.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Business)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return _roadwayAssetBaseData;
			}
		}

		[GeneratedCode("Northwind Codegen Rev 8.4.0.0", "8.4.0.0")]
		public class RoadwayAssetBaseData : ComponentData<RoadwayAssetBaseData>
		{
			public RoadwayAssetBaseData() : base(26){}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ASSOCKEY":
						iIndex = 2;
						break;
					case "COMMENTS":
						iIndex = 3;
						break;
					case "COMMENTS_SEARCH":
						iIndex = 4;
						break;
					case "COMPKEY":
						iIndex = 5;
						break;
					case "DISTFROMFT":
						iIndex = 6;
						break;
					case "DISTFROMM":
						iIndex = 7;
						break;
					case "DISTTOFT":
						iIndex = 8;
						break;
					case "DISTTOM":
						iIndex = 9;
						break;
					case "EFFDATE":
						iIndex = 10;
						break;
					case "EXPDTTM":
						iIndex = 11;
						break;
					case "EXPFLAG":
						iIndex = 12;
						break;
					case "MODBY":
						iIndex = 13;
						break;
					case "MODDTTM":
						iIndex = 14;
						break;
					case "OFFSET":
						iIndex = 15;
						break;
					case "OFFSETTO":
						iIndex = 16;
						break;
					case "OFFSETUOM":
						iIndex = 17;
						break;
					case "ROWP":
						iIndex = 18;
						break;
					case "RWCOMPKEY":
						iIndex = 19;
						break;
					case "RWFROMFT":
						iIndex = 20;
						break;
					case "RWFROMM":
						iIndex = 21;
						break;
					case "RWTOFT":
						iIndex = 22;
						break;
					case "RWTOM":
						iIndex = 23;
						break;
					case "SCHMICON":
						iIndex = 24;
						break;
					case "SIDE":
						iIndex = 25;
						break;
				}
				return iIndex;
			}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ASSOCKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public double DISTFROMFT;
			public double DISTFROMM;
			public double DISTTOFT;
			public double DISTTOM;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDTTM;
			public string EXPFLAG;
			public string MODBY;
			public System.DateTime MODDTTM;
			public double OFFSET;
			public double OFFSETTO;
			public string OFFSETUOM;
			public int ROWP;
			public int RWCOMPKEY;
			public double RWFROMFT;
			public double RWFROMM;
			public double RWTOFT;
			public double RWTOM;
			public string SCHMICON;
			public string SIDE;

			protected override void Copy(RoadwayAssetBaseData from, RoadwayAssetBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSOCKEY = from.ASSOCKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.EFFDATE = from.EFFDATE;
				to.EXPDTTM = from.EXPDTTM;
				to.EXPFLAG = from.EXPFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OFFSET = from.OFFSET;
				to.OFFSETTO = from.OFFSETTO;
				to.OFFSETUOM = from.OFFSETUOM;
				to.ROWP = from.ROWP;
				to.RWCOMPKEY = from.RWCOMPKEY;
				to.RWFROMFT = from.RWFROMFT;
				to.RWFROMM = from.RWFROMM;
				to.RWTOFT = from.RWTOFT;
				to.RWTOM = from.RWTOM;
				to.SCHMICON = from.SCHMICON;
				to.SIDE = from.SIDE;
			}
		}
		#endregion

		#region " Public Properties and Functions "

		///<summary>Gets and sets the AssociatedAsset for this RoadwayAssetBase.</summary>
		public virtual Welririx.AssetManagement.IAsset AssociatedAsset 
		{
			get
			{            
				if (CanAutoLoad("ASSOCKEY"))
				{
					LoadByKey();
				}
				
				Result found = null;

				IComponent temp = null;

				if (_roadwayAssetBaseData.ASSOCKEY == NullDefault.IntDefault)
				{
					_roadwayAssetBaseData.ASSOCKEY = 1;
					_roadwayAssetBaseData.SetNotNull("ASSOCKEY");
				}

				found = GetChild("Welririx.AssetManagement.Asset","AssociatedAsset", ref temp, true);
				if ( found[0].Code == 30L )
				{
					((AssetManagement.IAssetBase)(IAsset)temp).AssetKey = _roadwayAssetBaseData.ASSOCKEY;
				}
				else  if (temp != null)
				{
					_roadwayAssetBaseData.ASSOCKEY = ((AssetManagement.IAssetBase)(IAsset)temp).AssetKey;
					InternalOnPropertyChanged("ASSOCKEY", _roadwayAssetBaseData.ASSOCKEY);
				}

				return (IAsset)temp;
			}
			set
			{
				if (CanAutoLoad("ASSOCKEY"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (value == null && _roadwayAssetBaseData.ASSOCKEY != NullDefault.IntDefault || value != null && _roadwayAssetBaseData.ASSOCKEY != value.AssetKey)
				{
					_roadwayAssetBaseData.SetDirty("ASSOCKEY");
					bPropChanged = true;
				}
							
				if (value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "AssociatedAsset");
					_roadwayAssetBaseData.ASSOCKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "AssociatedAsset", (Core.Business.IComponent) value);
					_roadwayAssetBaseData.ASSOCKEY = ((IAssetBase)value).AssetKey;
				}

				_roadwayAssetBaseData.SetNotNull("ASSOCKEY");

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("ASSOCKEY", _roadwayAssetBaseData.ASSOCKEY);
				}
			}
		}
	
		///<summary>Gets and sets the AttachedAssetKey for this RoadwayAssetBase.</summary>
		public virtual int AttachedAssetKey
		{
			get
			{                
				return _roadwayAssetBaseData.RWCOMPKEY;
			}
			set
			{
								
				bool bNotify = false;
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.RWCOMPKEY != value)
				{
					_roadwayAssetBaseData.SetDirty("RWCOMPKEY");
					bPropChanged = true;
					IsValid = false; 
					IsLoaded = false;
					bNotify = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("RWCOMPKEY");
					_roadwayAssetBaseData.RWCOMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("RWCOMPKEY");
					_roadwayAssetBaseData.RWCOMPKEY = value;
				}

				if ( bNotify )
				{
					NotifyParent();
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("RWCOMPKEY", _roadwayAssetBaseData.RWCOMPKEY);
				}
			}
		}
	
		///<summary>Gets and sets the Comments for this RoadwayAssetBase.</summary>
		public virtual string Comments
		{
			get
			{            
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.COMMENTS != value)
				{
					_roadwayAssetBaseData.SetDirty("COMMENTS");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("COMMENTS");
					_roadwayAssetBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("COMMENTS");
					_roadwayAssetBaseData.COMMENTS = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("COMMENTS", _roadwayAssetBaseData.COMMENTS);
				}
			}
		}
	
		///<summary>Gets and sets the EffectiveDate for this RoadwayAssetBase.</summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{            
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.EFFDATE != value)
				{
					_roadwayAssetBaseData.SetDirty("EFFDATE");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("EFFDATE");
					_roadwayAssetBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("EFFDATE");
					_roadwayAssetBaseData.EFFDATE = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("EFFDATE", _roadwayAssetBaseData.EFFDATE);
				}
			}
		}
	
		///<summary>Gets and sets the ExpireDateTime for this RoadwayAssetBase.</summary>
		public virtual System.DateTime ExpireDateTime
		{
			get
			{            
				if (CanAutoLoad("EXPDTTM"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.EXPDTTM;
			}
			set
			{
				if (CanAutoLoad("EXPDTTM"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.EXPDTTM != value)
				{
					_roadwayAssetBaseData.SetDirty("EXPDTTM");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("EXPDTTM");
					_roadwayAssetBaseData.EXPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("EXPDTTM");
					_roadwayAssetBaseData.EXPDTTM = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("EXPDTTM", _roadwayAssetBaseData.EXPDTTM);
				}
			}
		}
	
		///<summary>Gets and sets the FeetFromEntity for this RoadwayAssetBase.</summary>
		public virtual double FeetFromEntity
		{
			get
			{            
				if (CanAutoLoad("DISTFROMFT"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.DISTFROMFT;
			}
			set
			{
				if (CanAutoLoad("DISTFROMFT"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.DISTFROMFT != value)
				{
					_roadwayAssetBaseData.SetDirty("DISTFROMFT");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("DISTFROMFT");
					_roadwayAssetBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("DISTFROMFT");
					_roadwayAssetBaseData.DISTFROMFT = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("DISTFROMFT", _roadwayAssetBaseData.DISTFROMFT);
				}
			}
		}
	
		///<summary>Gets and sets the FeetToEntity for this RoadwayAssetBase.</summary>
		public virtual double FeetToEntity
		{
			get
			{            
				if (CanAutoLoad("DISTTOFT"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.DISTTOFT;
			}
			set
			{
				if (CanAutoLoad("DISTTOFT"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.DISTTOFT != value)
				{
					_roadwayAssetBaseData.SetDirty("DISTTOFT");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("DISTTOFT");
					_roadwayAssetBaseData.DISTTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("DISTTOFT");
					_roadwayAssetBaseData.DISTTOFT = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("DISTTOFT", _roadwayAssetBaseData.DISTTOFT);
				}
			}
		}
	
		///<summary>Gets and sets the IsExpired for this RoadwayAssetBase.</summary>
		public virtual bool IsExpired
		{
			get
			{            
				if (CanAutoLoad("EXPFLAG"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.EXPFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("EXPFLAG"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.EXPFLAG != (value ? "Y" : "N"))
				{
					_roadwayAssetBaseData.SetDirty("EXPFLAG");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("EXPFLAG");
					_roadwayAssetBaseData.EXPFLAG = "N";
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("EXPFLAG");
					_roadwayAssetBaseData.EXPFLAG = value ? "Y" : "N";
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("EXPFLAG", _roadwayAssetBaseData.EXPFLAG);
				}
			}
		}
	
		///<summary>Gets and sets the MetersFromEntity for this RoadwayAssetBase.</summary>
		public virtual double MetersFromEntity
		{
			get
			{            
				if (CanAutoLoad("DISTFROMM"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.DISTFROMM;
			}
			set
			{
				if (CanAutoLoad("DISTFROMM"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.DISTFROMM != value)
				{
					_roadwayAssetBaseData.SetDirty("DISTFROMM");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("DISTFROMM");
					_roadwayAssetBaseData.DISTFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("DISTFROMM");
					_roadwayAssetBaseData.DISTFROMM = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("DISTFROMM", _roadwayAssetBaseData.DISTFROMM);
				}
			}
		}
	
		///<summary>Gets and sets the MetersToEntity for this RoadwayAssetBase.</summary>
		public virtual double MetersToEntity
		{
			get
			{            
				if (CanAutoLoad("DISTTOM"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.DISTTOM;
			}
			set
			{
				if (CanAutoLoad("DISTTOM"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.DISTTOM != value)
				{
					_roadwayAssetBaseData.SetDirty("DISTTOM");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("DISTTOM");
					_roadwayAssetBaseData.DISTTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("DISTTOM");
					_roadwayAssetBaseData.DISTTOM = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("DISTTOM", _roadwayAssetBaseData.DISTTOM);
				}
			}
		}
	
		///<summary>Gets and sets the Offset for this RoadwayAssetBase.</summary>
		public virtual double Offset
		{
			get
			{            
				if (CanAutoLoad("OFFSET"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.OFFSET;
			}
			set
			{
				if (CanAutoLoad("OFFSET"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.OFFSET != value)
				{
					_roadwayAssetBaseData.SetDirty("OFFSET");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("OFFSET");
					_roadwayAssetBaseData.OFFSET = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("OFFSET");
					_roadwayAssetBaseData.OFFSET = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("OFFSET", _roadwayAssetBaseData.OFFSET);
				}
			}
		}
	
		///<summary>Gets and sets the OffsetTo for this RoadwayAssetBase.</summary>
		public virtual double OffsetTo
		{
			get
			{            
				if (CanAutoLoad("OFFSETTO"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.OFFSETTO;
			}
			set
			{
				if (CanAutoLoad("OFFSETTO"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.OFFSETTO != value)
				{
					_roadwayAssetBaseData.SetDirty("OFFSETTO");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("OFFSETTO");
					_roadwayAssetBaseData.OFFSETTO = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("OFFSETTO");
					_roadwayAssetBaseData.OFFSETTO = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("OFFSETTO", _roadwayAssetBaseData.OFFSETTO);
				}
			}
		}
	
		///<summary>Gets and sets the OffsetUOM for this RoadwayAssetBase.</summary>
		public virtual string OffsetUOM
		{
			get
			{            
				if (CanAutoLoad("OFFSETUOM"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.OFFSETUOM;
			}
			set
			{
				if (CanAutoLoad("OFFSETUOM"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.OFFSETUOM != value)
				{
					_roadwayAssetBaseData.SetDirty("OFFSETUOM");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("OFFSETUOM");
					_roadwayAssetBaseData.OFFSETUOM = NullDefault.StringDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("OFFSETUOM");
					_roadwayAssetBaseData.OFFSETUOM = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("OFFSETUOM", _roadwayAssetBaseData.OFFSETUOM);
				}
			}
		}
	
		///<summary>Gets and sets the RightOfWayPosition for this RoadwayAssetBase.</summary>
		public virtual Welririx.AssetManagement.Roadway.IRoadwayROWP RightOfWayPosition 
		{
			get
			{            
				if (CanAutoLoad("ROWP"))
				{
					LoadByKey();
				}
				
				Result found = null;

				IComponent temp = null;

				if (_roadwayAssetBaseData.ROWP == NullDefault.IntDefault)
				{
					_roadwayAssetBaseData.ROWP = 1;
					_roadwayAssetBaseData.SetNotNull("ROWP");
				}

				found = GetChild("Welririx.AssetManagement.Roadway.RoadwayROWP","RightOfWayPosition", ref temp, true);
				if ( found[0].Code == 30L )
				{
					((AssetManagement.Roadway.IRoadwayROWPBase)(IRoadwayROWP)temp).ROWPKey = _roadwayAssetBaseData.ROWP;
				}
				else  if (temp != null)
				{
					_roadwayAssetBaseData.ROWP = ((AssetManagement.Roadway.IRoadwayROWPBase)(IRoadwayROWP)temp).ROWPKey;
					InternalOnPropertyChanged("ROWP", _roadwayAssetBaseData.ROWP);
				}

				return (IRoadwayROWP)temp;
			}
			set
			{
				if (CanAutoLoad("ROWP"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (value == null && _roadwayAssetBaseData.ROWP != NullDefault.IntDefault || value != null && _roadwayAssetBaseData.ROWP != value.ROWPKey)
				{
					_roadwayAssetBaseData.SetDirty("ROWP");
					bPropChanged = true;
				}
							
				if (value == null || value.ROWPKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition");
					_roadwayAssetBaseData.ROWP = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", (Core.Business.IComponent) value);
					_roadwayAssetBaseData.ROWP = ((IRoadwayROWPBase)value).ROWPKey;
				}

				_roadwayAssetBaseData.SetNotNull("ROWP");

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("ROWP", _roadwayAssetBaseData.ROWP);
				}
			}
		}
	
		///<summary>Gets and sets the Roadway for this RoadwayAssetBase.</summary>
		public virtual Welririx.AssetManagement.IAsset Roadway 
		{
			get
			{            
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				
				Result found = null;

				IComponent temp = null;

				if (_roadwayAssetBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_roadwayAssetBaseData.COMPKEY = 1;
					_roadwayAssetBaseData.SetNotNull("COMPKEY");
				}

				found = GetChild("Welririx.AssetManagement.Asset","Roadway", ref temp, true);
				if ( found[0].Code == 30L )
				{
					((AssetManagement.IAssetBase)(IAsset)temp).AssetKey = _roadwayAssetBaseData.COMPKEY;
				}
				else  if (temp != null)
				{
					_roadwayAssetBaseData.COMPKEY = ((AssetManagement.IAssetBase)(IAsset)temp).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _roadwayAssetBaseData.COMPKEY);
				}

				return (IAsset)temp;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (value == null && _roadwayAssetBaseData.COMPKEY != NullDefault.IntDefault || value != null && _roadwayAssetBaseData.COMPKEY != value.AssetKey)
				{
					_roadwayAssetBaseData.SetDirty("COMPKEY");
					bPropChanged = true;
				}
							
				if (value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Roadway");
					_roadwayAssetBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Roadway", (Core.Business.IComponent) value);
					_roadwayAssetBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}

				_roadwayAssetBaseData.SetNotNull("COMPKEY");

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("COMPKEY", _roadwayAssetBaseData.COMPKEY);
				}
			}
		}
	
		///<summary>Gets and sets the RWFromFeet for this RoadwayAssetBase.</summary>
		public virtual double RWFromFeet
		{
			get
			{            
				if (CanAutoLoad("RWFROMFT"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.RWFROMFT;
			}
			set
			{
				if (CanAutoLoad("RWFROMFT"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.RWFROMFT != value)
				{
					_roadwayAssetBaseData.SetDirty("RWFROMFT");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("RWFROMFT");
					_roadwayAssetBaseData.RWFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("RWFROMFT");
					_roadwayAssetBaseData.RWFROMFT = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("RWFROMFT", _roadwayAssetBaseData.RWFROMFT);
				}
			}
		}
	
		///<summary>Gets and sets the RWFromMeters for this RoadwayAssetBase.</summary>
		public virtual double RWFromMeters
		{
			get
			{            
				if (CanAutoLoad("RWFROMM"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.RWFROMM;
			}
			set
			{
				if (CanAutoLoad("RWFROMM"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.RWFROMM != value)
				{
					_roadwayAssetBaseData.SetDirty("RWFROMM");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("RWFROMM");
					_roadwayAssetBaseData.RWFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("RWFROMM");
					_roadwayAssetBaseData.RWFROMM = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("RWFROMM", _roadwayAssetBaseData.RWFROMM);
				}
			}
		}
	
		///<summary>Gets and sets the RWToFeet for this RoadwayAssetBase.</summary>
		public virtual double RWToFeet
		{
			get
			{            
				if (CanAutoLoad("RWTOFT"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.RWTOFT;
			}
			set
			{
				if (CanAutoLoad("RWTOFT"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.RWTOFT != value)
				{
					_roadwayAssetBaseData.SetDirty("RWTOFT");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("RWTOFT");
					_roadwayAssetBaseData.RWTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("RWTOFT");
					_roadwayAssetBaseData.RWTOFT = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("RWTOFT", _roadwayAssetBaseData.RWTOFT);
				}
			}
		}
	
		///<summary>Gets and sets the RWToMeters for this RoadwayAssetBase.</summary>
		public virtual double RWToMeters
		{
			get
			{            
				if (CanAutoLoad("RWTOM"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.RWTOM;
			}
			set
			{
				if (CanAutoLoad("RWTOM"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.RWTOM != value)
				{
					_roadwayAssetBaseData.SetDirty("RWTOM");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("RWTOM");
					_roadwayAssetBaseData.RWTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("RWTOM");
					_roadwayAssetBaseData.RWTOM = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("RWTOM", _roadwayAssetBaseData.RWTOM);
				}
			}
		}
	
		///<summary>Gets and sets the SchematicIcon for this RoadwayAssetBase.</summary>
		public virtual string SchematicIcon
		{
			get
			{            
				if (CanAutoLoad("SCHMICON"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.SCHMICON;
			}
			set
			{
				if (CanAutoLoad("SCHMICON"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.SCHMICON != value)
				{
					_roadwayAssetBaseData.SetDirty("SCHMICON");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("SCHMICON");
					_roadwayAssetBaseData.SCHMICON = NullDefault.StringDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("SCHMICON");
					_roadwayAssetBaseData.SCHMICON = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("SCHMICON", _roadwayAssetBaseData.SCHMICON);
				}
			}
		}
	
		///<summary>Gets and sets the Side for this RoadwayAssetBase.</summary>
		public virtual string Side
		{
			get
			{            
				if (CanAutoLoad("SIDE"))
				{
					LoadByKey();
				}
				
				return _roadwayAssetBaseData.SIDE;
			}
			set
			{
				if (CanAutoLoad("SIDE"))
				{
					LoadByKey();
				}
											
				bool bPropChanged = false;
				if (_roadwayAssetBaseData.SIDE != value)
				{
					_roadwayAssetBaseData.SetDirty("SIDE");
					bPropChanged = true;
				}
			
				if (IsEmptyValue(value))
				{
					_roadwayAssetBaseData.SetNull("SIDE");
					_roadwayAssetBaseData.SIDE = NullDefault.StringDefault;
				}
				else
				{
					_roadwayAssetBaseData.SetNotNull("SIDE");
					_roadwayAssetBaseData.SIDE = value;
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("SIDE", _roadwayAssetBaseData.SIDE);
				}
			}
		}
		
		/// <summary>
		/// IsEffective Property of this RoadwayAssetBase.
		/// </summary>
		public override bool IsEffective 
		{
			get
			{
				if ( EffectiveDate != NullDefault.DateTimeDefault )
				{
					return (EffectiveDate.Date <= DateTime.Now.Date);
				}
				else
				{
					//No effective date is treated as effective immediately.
					return true;
				}
			}
		}

		/// <summary>
		/// SystemLicense for this RoadwayAssetBase.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

	
		#endregion

	
		#region " Overridden Protected Methods "
	
		/// <summary>
		/// Determines if all required fields are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("RWCOMPKEY") && ComponentStatus != ComponentProcessStatus.Deleted)
			{
				result = result.Add(new Result(1633005L, ResultSeverity.Validation, LoadLocalString("Component_ErrorRequired", new string[] { "AttachedAssetKey", "RoadwayAsset" })));
			}
			return result;
		}
		
	
		/// <summary>
		/// Validate all child component to be sure they still exist in the database, if
		/// they are required, or if they exist in the database when not required, if set.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result resultChild = Result.Success;
			result = base.CheckChildrenInDatabase();
			// See if the child AssociatedAsset is still in the database.
			if (AssociatedAsset != null)
			{
				resultChild = AssociatedAsset.CheckInDatabase();
				if (!resultChild.IsSuccess)
				{
					result = result.Add(new Result(1633001L, ResultSeverity.Validation, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssociatedAsset" })));
					result = result.Add(resultChild);
				}
				//allow disassociating even when ineffective
				else if (IsDirty("ASSOCKEY") && !AssociatedAsset.IsEffective && AssociatedAsset.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Validation, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssociatedAsset" })));
				}
				else
				{
					AssociatedAsset = AssociatedAsset;
				}
			}
			// See if the child RightOfWayPosition is still in the database.
			if (RightOfWayPosition != null)
			{
				resultChild = RightOfWayPosition.CheckInDatabase();
				if (!resultChild.IsSuccess)
				{
					result = result.Add(new Result(1633004L, ResultSeverity.Validation, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RightOfWayPosition" })));
					result = result.Add(resultChild);
				}
				//allow disassociating even when ineffective
				else if (IsDirty("ROWP") && !RightOfWayPosition.IsEffective && RightOfWayPosition.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Validation, LoadLocalString("Component_ErrorNotEffective", new string[] { "RightOfWayPosition" })));
				}
				else
				{
					RightOfWayPosition = RightOfWayPosition;
				}
			}
			// See if the child Roadway is still in the database.
			if (Roadway != null)
			{
				resultChild = Roadway.CheckInDatabase();
				if (!resultChild.IsSuccess)
				{
					result = result.Add(new Result(1633003L, ResultSeverity.Validation, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Roadway" })));
					result = result.Add(resultChild);
				}
				//allow disassociating even when ineffective
				else if (IsDirty("COMPKEY") && !Roadway.IsEffective && Roadway.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Validation, LoadLocalString("Component_ErrorNotEffective", new string[] { "Roadway" })));
				}
				else
				{
					Roadway = Roadway;
				}
			}
			return result;
		}
	
		/// <summary>
		/// Get a column value by string
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object returnObj = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.ADDDTTM;
					break;
				case "ASSOCKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.ASSOCKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					returnObj = _roadwayAssetBaseData.COMMENTS_SEARCH;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.COMPKEY;
					break;
				case "DISTFROMFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.DISTFROMFT;
					break;
				case "DISTFROMM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.DISTFROMM;
					break;
				case "DISTTOFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.DISTTOFT;
					break;
				case "DISTTOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.DISTTOM;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.EFFDATE;
					break;
				case "EXPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.EXPDTTM;
					break;
				case "EXPFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.EXPFLAG;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.MODDTTM;
					break;
				case "OFFSET":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.OFFSET;
					break;
				case "OFFSETTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.OFFSETTO;
					break;
				case "OFFSETUOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.OFFSETUOM;
					break;
				case "ROWP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.ROWP;
					break;
				case "RWCOMPKEY":
					returnObj = _roadwayAssetBaseData.RWCOMPKEY;
					break;
				case "RWFROMFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.RWFROMFT;
					break;
				case "RWFROMM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.RWFROMM;
					break;
				case "RWTOFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.RWTOFT;
					break;
				case "RWTOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.RWTOM;
					break;
				case "SCHMICON":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.SCHMICON;
					break;
				case "SIDE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _roadwayAssetBaseData.SIDE;
					break;
				default:
					returnObj = base.GetDataValue(name);
					break;
			}
			return returnObj;
		}

		/// <summary>
		/// Returns all the RelationPool.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oReturnResult = Result.Success;
#region Roadway Asset
			
			if (!((ResourcePool)oFKRelationships).ContainsKey("FK_RWCOMP_ASSOCKEY1"))
			{
				CRelation oAssociatedAssetRelation = new CRelation();
				oAssociatedAssetRelation.Name = "FK_RWCOMP_ASSOCKEY";
				oAssociatedAssetRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWCOMP";
				oAssociatedAssetRelation.FromKey = "ASSOCKEY";
				oAssociatedAssetRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oAssociatedAssetRelation.ToKey = "COMPKEY";
				oAssociatedAssetRelation.CommonID = "RoadwayAssets";
				((ResourcePool)oFKRelationships).Add("FK_RWCOMP_ASSOCKEY1", oAssociatedAssetRelation);
			}

			if (!((ResourcePool)oFKRelationships).ContainsKey("FK_RWCOMP_ROWP1"))
			{
				CRelation oRightOfWayRelation = new CRelation();
				oRightOfWayRelation.Name = "FK_RWCOMP_ROWP";
				oRightOfWayRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWCOMP";
				oRightOfWayRelation.FromKey = "ROWP";
				oRightOfWayRelation.ToProdFamAndTable = "AssetManagement.Roadway.RWROWP";
				oRightOfWayRelation.ToKey = "ROWPKEY";
				oRightOfWayRelation.CommonID = "RoadwayAssetROWP";
				((ResourcePool)oFKRelationships).Add("FK_RWCOMP_ROWP1", oRightOfWayRelation);
			}

			if (!((ResourcePool)oFKRelationships).ContainsKey("FK_RWCOMP_COMPKEY1"))
			{
				CRelation oRoadwayRelation = new CRelation();
				oRoadwayRelation.Name = "FK_RWCOMP_COMPKEY";
				oRoadwayRelation.FromProdFamAndTable = "AssetManagement.Roadway.RWCOMP";
				oRoadwayRelation.FromKey = "COMPKEY";
				oRoadwayRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRoadwayRelation.ToKey = "COMPKEY";
				oRoadwayRelation.CommonID = "RoadwayAssets";
				((ResourcePool)oFKRelationships).Add("FK_RWCOMP_COMPKEY1", oRoadwayRelation);
			}
#endregion
			return oReturnResult;
		}

		/// <summary>
		/// Retrieves a null record.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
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
						
						oTable.Name="RWCOMP";
						oTable.Owner="AssetManagement_Roadway";
						oTable.CommonID="RoadwayAsset";
						oTable.ProductFamily="AssetManagement.Roadway";
						oTable.HasNullRec=true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.RoadwayAsset";
						oTable.TableType = TableType.Detail|TableType.Child|TableType.Attached;
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length= 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add ("ADDBY", ADDBY);
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length= 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add ("ADDDTTM", ADDDTTM);
						SchemaColumn ASSOCKEY = new SchemaColumn();
						ASSOCKEY.Name = "ASSOCKEY";
						ASSOCKEY.CommonID = "AssociatedAsset";
						ASSOCKEY.DataType = "I";
						ASSOCKEY.ParentObject = oTable;
						ASSOCKEY.Length= 0;
						ASSOCKEY.UseSearchOrder = 0;
						ASSOCKEY.ShowSearchOrder = 0;
						ASSOCKEY.DefaultValue = "1";
						ASSOCKEY.HasCheckConstraint = false;
						ASSOCKEY.FKey = "AssetManagement.COMP";
						ASSOCKEY.FKeyAsCommonID = "AssetManagement.Asset";
						ASSOCKEY.FKeyColName = "COMPKEY";
						oTable.Columns.Add ("ASSOCKEY", ASSOCKEY);
						SchemaColumn RWCOMPKEY = new SchemaColumn();
						RWCOMPKEY.Name = "RWCOMPKEY";
						RWCOMPKEY.CommonID = "AttachedAssetKey";
						RWCOMPKEY.DataType = "I";
						RWCOMPKEY.ParentObject = oTable;
						RWCOMPKEY.Length= 0;
						RWCOMPKEY.UseSearchOrder = 0;
						RWCOMPKEY.ShowSearchOrder = 0;
						RWCOMPKEY.DefaultValue = "";
						RWCOMPKEY.HasCheckConstraint = false;
						RWCOMPKEY.Key = "PRIMARY";
						RWCOMPKEY.RefTable = "ZEQ_RWCOMP";
						oTable.PrimaryKeyColl.Add ("RWCOMPKEY");
						oTable.Columns.Add ("RWCOMPKEY", RWCOMPKEY);
						SchemaColumn COMMENTS = new SchemaColumn();
						COMMENTS.Name = "COMMENTS";
						COMMENTS.CommonID = "Comments";
						COMMENTS.DataType = "L";
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length= 0;
						COMMENTS.UseSearchOrder = 0;
						COMMENTS.ShowSearchOrder = 0;
						COMMENTS.DefaultValue = "";
						COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add ("COMMENTS", COMMENTS);
						SchemaColumn COMMENTS_SEARCH = new SchemaColumn();
						COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						COMMENTS_SEARCH.CommonID = "";
						COMMENTS_SEARCH.DataType = "V";
						COMMENTS_SEARCH.ParentObject = oTable;
						COMMENTS_SEARCH.Length= 2000;
						COMMENTS_SEARCH.UseSearchOrder = 0;
						COMMENTS_SEARCH.ShowSearchOrder = 0;
						COMMENTS_SEARCH.DefaultValue = "";
						COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add ("COMMENTS_SEARCH", COMMENTS_SEARCH);
						SchemaColumn EFFDATE = new SchemaColumn();
						EFFDATE.Name = "EFFDATE";
						EFFDATE.CommonID = "EffectiveDate";
						EFFDATE.DataType = "T";
						EFFDATE.ParentObject = oTable;
						EFFDATE.Length= 0;
						EFFDATE.UseSearchOrder = 0;
						EFFDATE.ShowSearchOrder = 0;
						EFFDATE.DefaultValue = "";
						EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add ("EFFDATE", EFFDATE);
						SchemaColumn EXPDTTM = new SchemaColumn();
						EXPDTTM.Name = "EXPDTTM";
						EXPDTTM.CommonID = "ExpireDateTime";
						EXPDTTM.DataType = "T";
						EXPDTTM.ParentObject = oTable;
						EXPDTTM.Length= 0;
						EXPDTTM.UseSearchOrder = 0;
						EXPDTTM.ShowSearchOrder = 0;
						EXPDTTM.DefaultValue = "";
						EXPDTTM.HasCheckConstraint = false;
						oTable.Columns.Add ("EXPDTTM", EXPDTTM);
						SchemaColumn DISTFROMFT = new SchemaColumn();
						DISTFROMFT.Name = "DISTFROMFT";
						DISTFROMFT.CommonID = "FeetFromEntity";
						DISTFROMFT.DataType = "F";
						DISTFROMFT.ParentObject = oTable;
						DISTFROMFT.Length= 0;
						DISTFROMFT.UseSearchOrder = 0;
						DISTFROMFT.ShowSearchOrder = 0;
						DISTFROMFT.DefaultValue = "";
						DISTFROMFT.HasCheckConstraint = false;
						oTable.Columns.Add ("DISTFROMFT", DISTFROMFT);
						SchemaColumn DISTTOFT = new SchemaColumn();
						DISTTOFT.Name = "DISTTOFT";
						DISTTOFT.CommonID = "FeetToEntity";
						DISTTOFT.DataType = "F";
						DISTTOFT.ParentObject = oTable;
						DISTTOFT.Length= 0;
						DISTTOFT.UseSearchOrder = 0;
						DISTTOFT.ShowSearchOrder = 0;
						DISTTOFT.DefaultValue = "";
						DISTTOFT.HasCheckConstraint = false;
						oTable.Columns.Add ("DISTTOFT", DISTTOFT);
						SchemaColumn EXPFLAG = new SchemaColumn();
						EXPFLAG.Name = "EXPFLAG";
						EXPFLAG.CommonID = "IsExpired";
						EXPFLAG.DataType = "V";
						EXPFLAG.ParentObject = oTable;
						EXPFLAG.Length= 1;
						EXPFLAG.UseSearchOrder = 0;
						EXPFLAG.ShowSearchOrder = 0;
						EXPFLAG.DefaultValue = "";
						EXPFLAG.HasCheckConstraint = true;
						oTable.Columns.Add ("EXPFLAG", EXPFLAG);
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length= 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add ("MODBY", MODBY);
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length= 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add ("MODDTTM", MODDTTM);
						SchemaColumn DISTFROMM = new SchemaColumn();
						DISTFROMM.Name = "DISTFROMM";
						DISTFROMM.CommonID = "MetersFromEntity";
						DISTFROMM.DataType = "F";
						DISTFROMM.ParentObject = oTable;
						DISTFROMM.Length= 0;
						DISTFROMM.UseSearchOrder = 0;
						DISTFROMM.ShowSearchOrder = 0;
						DISTFROMM.DefaultValue = "";
						DISTFROMM.HasCheckConstraint = false;
						oTable.Columns.Add ("DISTFROMM", DISTFROMM);
						SchemaColumn DISTTOM = new SchemaColumn();
						DISTTOM.Name = "DISTTOM";
						DISTTOM.CommonID = "MetersToEntity";
						DISTTOM.DataType = "F";
						DISTTOM.ParentObject = oTable;
						DISTTOM.Length= 0;
						DISTTOM.UseSearchOrder = 0;
						DISTTOM.ShowSearchOrder = 0;
						DISTTOM.DefaultValue = "";
						DISTTOM.HasCheckConstraint = false;
						oTable.Columns.Add ("DISTTOM", DISTTOM);
						SchemaColumn OFFSET = new SchemaColumn();
						OFFSET.Name = "OFFSET";
						OFFSET.CommonID = "Offset";
						OFFSET.DataType = "F";
						OFFSET.ParentObject = oTable;
						OFFSET.Length= 0;
						OFFSET.UseSearchOrder = 0;
						OFFSET.ShowSearchOrder = 0;
						OFFSET.DefaultValue = "";
						OFFSET.HasCheckConstraint = false;
						oTable.Columns.Add ("OFFSET", OFFSET);
						SchemaColumn OFFSETTO = new SchemaColumn();
						OFFSETTO.Name = "OFFSETTO";
						OFFSETTO.CommonID = "OffsetTo";
						OFFSETTO.DataType = "F";
						OFFSETTO.ParentObject = oTable;
						OFFSETTO.Length= 0;
						OFFSETTO.UseSearchOrder = 0;
						OFFSETTO.ShowSearchOrder = 0;
						OFFSETTO.DefaultValue = "";
						OFFSETTO.HasCheckConstraint = false;
						oTable.Columns.Add ("OFFSETTO", OFFSETTO);
						SchemaColumn OFFSETUOM = new SchemaColumn();
						OFFSETUOM.Name = "OFFSETUOM";
						OFFSETUOM.CommonID = "OffsetUOM";
						OFFSETUOM.DataType = "V";
						OFFSETUOM.ParentObject = oTable;
						OFFSETUOM.Length= 10;
						OFFSETUOM.UseSearchOrder = 0;
						OFFSETUOM.ShowSearchOrder = 0;
						OFFSETUOM.DefaultValue = "";
						OFFSETUOM.HasCheckConstraint = false;
						oTable.Columns.Add ("OFFSETUOM", OFFSETUOM);
						SchemaColumn ROWP = new SchemaColumn();
						ROWP.Name = "ROWP";
						ROWP.CommonID = "RightOfWayPosition";
						ROWP.DataType = "I";
						ROWP.ParentObject = oTable;
						ROWP.Length= 0;
						ROWP.UseSearchOrder = 0;
						ROWP.ShowSearchOrder = 0;
						ROWP.DefaultValue = "1";
						ROWP.HasCheckConstraint = false;
						ROWP.FKey = "AssetManagement.Roadway.RWROWP";
						ROWP.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayROWP";
						ROWP.FKeyColName = "ROWPKEY";
						oTable.Columns.Add ("ROWP", ROWP);
						SchemaColumn COMPKEY = new SchemaColumn();
						COMPKEY.Name = "COMPKEY";
						COMPKEY.CommonID = "Roadway";
						COMPKEY.DataType = "I";
						COMPKEY.ParentObject = oTable;
						COMPKEY.Length= 0;
						COMPKEY.UseSearchOrder = 0;
						COMPKEY.ShowSearchOrder = 0;
						COMPKEY.DefaultValue = "1";
						COMPKEY.HasCheckConstraint = false;
						COMPKEY.FKey = "AssetManagement.COMP";
						COMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						COMPKEY.FKeyColName = "COMPKEY";
						oTable.Columns.Add ("COMPKEY", COMPKEY);
						SchemaColumn RWFROMFT = new SchemaColumn();
						RWFROMFT.Name = "RWFROMFT";
						RWFROMFT.CommonID = "RWFromFeet";
						RWFROMFT.DataType = "F";
						RWFROMFT.ParentObject = oTable;
						RWFROMFT.Length= 0;
						RWFROMFT.UseSearchOrder = 0;
						RWFROMFT.ShowSearchOrder = 0;
						RWFROMFT.DefaultValue = "";
						RWFROMFT.HasCheckConstraint = false;
						oTable.Columns.Add ("RWFROMFT", RWFROMFT);
						SchemaColumn RWFROMM = new SchemaColumn();
						RWFROMM.Name = "RWFROMM";
						RWFROMM.CommonID = "RWFromMeters";
						RWFROMM.DataType = "F";
						RWFROMM.ParentObject = oTable;
						RWFROMM.Length= 0;
						RWFROMM.UseSearchOrder = 0;
						RWFROMM.ShowSearchOrder = 0;
						RWFROMM.DefaultValue = "";
						RWFROMM.HasCheckConstraint = false;
						oTable.Columns.Add ("RWFROMM", RWFROMM);
						SchemaColumn RWTOFT = new SchemaColumn();
						RWTOFT.Name = "RWTOFT";
						RWTOFT.CommonID = "RWToFeet";
						RWTOFT.DataType = "F";
						RWTOFT.ParentObject = oTable;
						RWTOFT.Length= 0;
						RWTOFT.UseSearchOrder = 0;
						RWTOFT.ShowSearchOrder = 0;
						RWTOFT.DefaultValue = "";
						RWTOFT.HasCheckConstraint = false;
						oTable.Columns.Add ("RWTOFT", RWTOFT);
						SchemaColumn RWTOM = new SchemaColumn();
						RWTOM.Name = "RWTOM";
						RWTOM.CommonID = "RWToMeters";
						RWTOM.DataType = "F";
						RWTOM.ParentObject = oTable;
						RWTOM.Length= 0;
						RWTOM.UseSearchOrder = 0;
						RWTOM.ShowSearchOrder = 0;
						RWTOM.DefaultValue = "";
						RWTOM.HasCheckConstraint = false;
						oTable.Columns.Add ("RWTOM", RWTOM);
						SchemaColumn SCHMICON = new SchemaColumn();
						SCHMICON.Name = "SCHMICON";
						SCHMICON.CommonID = "SchematicIcon";
						SCHMICON.DataType = "V";
						SCHMICON.ParentObject = oTable;
						SCHMICON.Length= 15;
						SCHMICON.UseSearchOrder = 0;
						SCHMICON.ShowSearchOrder = 0;
						SCHMICON.DefaultValue = "NONE";
						SCHMICON.HasCheckConstraint = false;
						oTable.Columns.Add ("SCHMICON", SCHMICON);
						SchemaColumn SIDE = new SchemaColumn();
						SIDE.Name = "SIDE";
						SIDE.CommonID = "Side";
						SIDE.DataType = "V";
						SIDE.ParentObject = oTable;
						SIDE.Length= 1;
						SIDE.UseSearchOrder = 0;
						SIDE.ShowSearchOrder = 0;
						SIDE.DefaultValue = "B";
						SIDE.HasCheckConstraint = false;
						oTable.Columns.Add ("SIDE", SIDE);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Supply table name based on the given foreign key common ID.
		/// This component has no child collections, so null is returned.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Retrieves the schema table definition and override that defines column definitions.
		/// It will modify the provided schema table parameter with the definitions.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if ( oResult.IsSuccess )
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
	
		/// <summary>
		/// Set a column value by string name
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override Result SetDataValue(string name, System.Object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.ADDBY)
						{
							_roadwayAssetBaseData.SetDirty("ADDBY");
							_roadwayAssetBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _roadwayAssetBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("ADDBY");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _roadwayAssetBaseData.ADDDTTM)
						{
							_roadwayAssetBaseData.SetDirty("ADDDTTM");
							_roadwayAssetBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _roadwayAssetBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "ASSOCKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _roadwayAssetBaseData.ASSOCKEY)
						{
							_roadwayAssetBaseData.SetDirty("ASSOCKEY");
							_roadwayAssetBaseData.ASSOCKEY = (System.Int32)value;
							InternalOnPropertyChanged("ASSOCKEY", _roadwayAssetBaseData.ASSOCKEY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("ASSOCKEY");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("ASSOCKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.COMMENTS)
						{
							_roadwayAssetBaseData.SetDirty("COMMENTS");
							_roadwayAssetBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _roadwayAssetBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("COMMENTS");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.COMMENTS_SEARCH)
						{
							_roadwayAssetBaseData.SetDirty("COMMENTS_SEARCH");
							_roadwayAssetBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _roadwayAssetBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _roadwayAssetBaseData.COMPKEY)
						{
							_roadwayAssetBaseData.SetDirty("COMPKEY");
							_roadwayAssetBaseData.COMPKEY = (System.Int32)value;
							InternalOnPropertyChanged("COMPKEY", _roadwayAssetBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("COMPKEY");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "DISTFROMFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.DISTFROMFT)
						{
							_roadwayAssetBaseData.SetDirty("DISTFROMFT");
							_roadwayAssetBaseData.DISTFROMFT = (System.Double)value;
							InternalOnPropertyChanged("DISTFROMFT", _roadwayAssetBaseData.DISTFROMFT);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("DISTFROMFT");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("DISTFROMFT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "DISTFROMM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.DISTFROMM)
						{
							_roadwayAssetBaseData.SetDirty("DISTFROMM");
							_roadwayAssetBaseData.DISTFROMM = (System.Double)value;
							InternalOnPropertyChanged("DISTFROMM", _roadwayAssetBaseData.DISTFROMM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("DISTFROMM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("DISTFROMM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "DISTTOFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.DISTTOFT)
						{
							_roadwayAssetBaseData.SetDirty("DISTTOFT");
							_roadwayAssetBaseData.DISTTOFT = (System.Double)value;
							InternalOnPropertyChanged("DISTTOFT", _roadwayAssetBaseData.DISTTOFT);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("DISTTOFT");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("DISTTOFT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "DISTTOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.DISTTOM)
						{
							_roadwayAssetBaseData.SetDirty("DISTTOM");
							_roadwayAssetBaseData.DISTTOM = (System.Double)value;
							InternalOnPropertyChanged("DISTTOM", _roadwayAssetBaseData.DISTTOM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("DISTTOM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("DISTTOM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _roadwayAssetBaseData.EFFDATE)
						{
							_roadwayAssetBaseData.SetDirty("EFFDATE");
							_roadwayAssetBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _roadwayAssetBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("EFFDATE");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _roadwayAssetBaseData.EXPDTTM)
						{
							_roadwayAssetBaseData.SetDirty("EXPDTTM");
							_roadwayAssetBaseData.EXPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDTTM", _roadwayAssetBaseData.EXPDTTM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("EXPDTTM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("EXPDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.EXPFLAG)
						{
							_roadwayAssetBaseData.SetDirty("EXPFLAG");
							_roadwayAssetBaseData.EXPFLAG = (System.String)value;
							InternalOnPropertyChanged("EXPFLAG", _roadwayAssetBaseData.EXPFLAG);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("EXPFLAG");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("EXPFLAG");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.MODBY)
						{
							_roadwayAssetBaseData.SetDirty("MODBY");
							_roadwayAssetBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _roadwayAssetBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("MODBY");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _roadwayAssetBaseData.MODDTTM)
						{
							_roadwayAssetBaseData.SetDirty("MODDTTM");
							_roadwayAssetBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _roadwayAssetBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("MODDTTM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "OFFSET":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.OFFSET)
						{
							_roadwayAssetBaseData.SetDirty("OFFSET");
							_roadwayAssetBaseData.OFFSET = (System.Double)value;
							InternalOnPropertyChanged("OFFSET", _roadwayAssetBaseData.OFFSET);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("OFFSET");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("OFFSET");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "OFFSETTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.OFFSETTO)
						{
							_roadwayAssetBaseData.SetDirty("OFFSETTO");
							_roadwayAssetBaseData.OFFSETTO = (System.Double)value;
							InternalOnPropertyChanged("OFFSETTO", _roadwayAssetBaseData.OFFSETTO);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("OFFSETTO");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("OFFSETTO");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "OFFSETUOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.OFFSETUOM)
						{
							_roadwayAssetBaseData.SetDirty("OFFSETUOM");
							_roadwayAssetBaseData.OFFSETUOM = (System.String)value;
							InternalOnPropertyChanged("OFFSETUOM", _roadwayAssetBaseData.OFFSETUOM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("OFFSETUOM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("OFFSETUOM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ROWP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _roadwayAssetBaseData.ROWP)
						{
							_roadwayAssetBaseData.SetDirty("ROWP");
							_roadwayAssetBaseData.ROWP = (System.Int32)value;
							InternalOnPropertyChanged("ROWP", _roadwayAssetBaseData.ROWP);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("ROWP");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("ROWP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "RWCOMPKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _roadwayAssetBaseData.RWCOMPKEY)
						{
							_roadwayAssetBaseData.SetDirty("RWCOMPKEY");
							IsValid = false; 
							IsLoaded = false;
							_roadwayAssetBaseData.RWCOMPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("RWCOMPKEY", _roadwayAssetBaseData.RWCOMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("RWCOMPKEY");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("RWCOMPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "RWFROMFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.RWFROMFT)
						{
							_roadwayAssetBaseData.SetDirty("RWFROMFT");
							_roadwayAssetBaseData.RWFROMFT = (System.Double)value;
							InternalOnPropertyChanged("RWFROMFT", _roadwayAssetBaseData.RWFROMFT);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("RWFROMFT");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("RWFROMFT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "RWFROMM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.RWFROMM)
						{
							_roadwayAssetBaseData.SetDirty("RWFROMM");
							_roadwayAssetBaseData.RWFROMM = (System.Double)value;
							InternalOnPropertyChanged("RWFROMM", _roadwayAssetBaseData.RWFROMM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("RWFROMM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("RWFROMM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "RWTOFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.RWTOFT)
						{
							_roadwayAssetBaseData.SetDirty("RWTOFT");
							_roadwayAssetBaseData.RWTOFT = (System.Double)value;
							InternalOnPropertyChanged("RWTOFT", _roadwayAssetBaseData.RWTOFT);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("RWTOFT");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("RWTOFT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "RWTOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _roadwayAssetBaseData.RWTOM)
						{
							_roadwayAssetBaseData.SetDirty("RWTOM");
							_roadwayAssetBaseData.RWTOM = (System.Double)value;
							InternalOnPropertyChanged("RWTOM", _roadwayAssetBaseData.RWTOM);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("RWTOM");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("RWTOM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				case "SCHMICON":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.SCHMICON)
						{
							_roadwayAssetBaseData.SetDirty("SCHMICON");
							_roadwayAssetBaseData.SCHMICON = (System.String)value;
							InternalOnPropertyChanged("SCHMICON", _roadwayAssetBaseData.SCHMICON);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("SCHMICON");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("SCHMICON");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "SIDE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _roadwayAssetBaseData.SIDE)
						{
							_roadwayAssetBaseData.SetDirty("SIDE");
							_roadwayAssetBaseData.SIDE = (System.String)value;
							InternalOnPropertyChanged("SIDE", _roadwayAssetBaseData.SIDE);
						}
						if (IsEmptyValue(value))
						{
							_roadwayAssetBaseData.SetNull("SIDE");
						}
						else
						{
							_roadwayAssetBaseData.SetNotNull("SIDE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Set all non-primary key columns to a default value
		/// </summary>
		public override void SetDefaultValues()
		{
			_roadwayAssetBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayAssetBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayAssetBaseData.ASSOCKEY = NullDefault.IntDefault;
			_roadwayAssetBaseData.COMMENTS = NullDefault.StringDefault;
			_roadwayAssetBaseData.COMPKEY = NullDefault.IntDefault;
			_roadwayAssetBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.DISTTOM = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_roadwayAssetBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_roadwayAssetBaseData.EXPFLAG = NullDefault.StringDefault;
			_roadwayAssetBaseData.MODBY = NullDefault.StringDefault;
			_roadwayAssetBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayAssetBaseData.OFFSET = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.OFFSETTO = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.OFFSETUOM = NullDefault.StringDefault;
			_roadwayAssetBaseData.ROWP = NullDefault.IntDefault;
			_roadwayAssetBaseData.RWCOMPKEY = NullDefault.IntDefault;
			_roadwayAssetBaseData.RWFROMFT = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.RWFROMM = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.RWTOFT = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.RWTOM = NullDefault.DoubleDefault;
			_roadwayAssetBaseData.SCHMICON = "NONE";
			_roadwayAssetBaseData.SIDE = "B";
			// Base class
			base.SetDefaultValues();
		}
	
		#endregion
	}
	
}
