using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	#region Lane

	[Serializable]
	public class Lane : LaneBase,
		ILane
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Lane()
			: base()
		{
		}

		/// <summary>
		/// Constructor for serialization and remoting.
		/// </summary>
		public Lane(SerializationInfo info , StreamingContext context)
			: base(info , context)
		{
		}
        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1017_1759");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1017_1759");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1017_1759");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1017_1759");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1017_1759");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1017_1759");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1017_1759");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1017_1759");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1017_1759");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1017_1759");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1017_1759");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1017_1759");
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
	}
	#endregion

	#region LaneCollectionBase

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LaneCollectionBase : Welririx.Core.Business.ComponentCollection,
		ILaneCollectionBase
	{
		LaneBase.LaneBaseData _laneBaseData = new LaneBase.LaneBaseData();

		#region Construction

		public LaneCollectionBase()
            : base()
		{
			this.m_sTableName = "RWLN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "RWLNKEY"));
			SetDefaultValues();
		}

		public LaneCollectionBase( SerializationInfo info, StreamingContext context )
			: base(info, context)
		{
			this.m_sTableName = "RWLN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "RWLNKEY"));
			SetDefaultValues();
		}
		#endregion

		protected override string ChildMoniker 
		{
			get { return "Welririx.AssetManagement.Roadway.Lane"; }
		} 

		#region Data Interface Properties

		public virtual int LaneDefinition 
		{
			get 
			{ 
				if (CanAutoLoad("LNKEY"))
				{
					LoadByKey();
				}
				return _laneBaseData.LNKEY; 
			}
			set 
			{ 
				if (CanAutoLoad("LNKEY")) 
				{  
					LoadByKey();
				} 

				bool NotifyProperty = false; 

				if (_laneBaseData.LNKEY != value) 
				{ 
					_laneBaseData.SetDirty("LNKEY"); 
					NotifyProperty = true; 
				}

				if (Component.IsEmptyValue(value)) 
				{ 
					_laneBaseData.SetNull("LNKEY");
					_laneBaseData.LNKEY = NullDefault.IntDefault; 
				} 
				else 
				{ 
					_laneBaseData.SetNotNull("LNKEY");
					_laneBaseData.LNKEY = value; 
				} 
				if(NotifyProperty) 
				{ 
					InternalOnPropertyChanged("LNKEY", _laneBaseData.LNKEY); 
				}  
			} 
		}

		public virtual int RightOfWayPosition 
		{
			get 
			{ 
				if (CanAutoLoad("ROWP"))
				{
					LoadByKey();
				}
				return _laneBaseData.ROWP; 
			}
			set 
			{ 
				if (CanAutoLoad("ROWP")) 
				{  
					LoadByKey();
				} 

				bool NotifyProperty = false; 

				if (_laneBaseData.ROWP != value) 
				{ 
					_laneBaseData.SetDirty("ROWP"); 
					NotifyProperty = true; 
				}

				if (Component.IsEmptyValue(value)) 
				{ 
					_laneBaseData.SetNull("ROWP");
					_laneBaseData.ROWP = NullDefault.IntDefault; 
				} 
				else 
				{ 
					_laneBaseData.SetNotNull("ROWP");
					_laneBaseData.ROWP = value; 
				} 
				if(NotifyProperty) 
				{ 
					InternalOnPropertyChanged("ROWP", _laneBaseData.ROWP); 
				}  
			} 
		}

		public virtual int Roadway 
		{
			get 
			{ 
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _laneBaseData.COMPKEY; 
			}
			set 
			{ 
				if (CanAutoLoad("COMPKEY")) 
				{  
					LoadByKey();
				} 

				bool NotifyProperty = false; 

				if (_laneBaseData.COMPKEY != value) 
				{ 
					_laneBaseData.SetDirty("COMPKEY"); 
					NotifyProperty = true; 
				}

				if (Component.IsEmptyValue(value)) 
				{ 
					_laneBaseData.SetNull("COMPKEY");
					_laneBaseData.COMPKEY = NullDefault.IntDefault; 
				} 
				else 
				{ 
					_laneBaseData.SetNotNull("COMPKEY");
					_laneBaseData.COMPKEY = value; 
				} 
				if(NotifyProperty) 
				{ 
					InternalOnPropertyChanged("COMPKEY", _laneBaseData.COMPKEY); 
				}  
			} 
		}

		public virtual int RoadwayLaneKey 
		{
			get { return _laneBaseData.RWLNKEY ; }
			set 
			{ 
				bool NotifyProperty = false; 
				bool NotifyPropertyAndParent = false;

				if (_laneBaseData.RWLNKEY != value) 
				{ 
					_laneBaseData.SetDirty("RWLNKEY"); 
					NotifyPropertyAndParent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					NotifyProperty = true; 
				}
				if (Component.IsEmptyValue(value)) 
				{ 
					_laneBaseData.SetNull("RWLNKEY");
					_laneBaseData.RWLNKEY = NullDefault.IntDefault; 
				} 
				else 
				{ 
					_laneBaseData.SetNotNull("RWLNKEY");
					_laneBaseData.RWLNKEY = value; 
				} 
				if(NotifyProperty) 
				{ 
					NotifyParent();
				} 
				if(NotifyPropertyAndParent) 
				{ 
					InternalOnPropertyChanged("RWLNKEY", _laneBaseData.RWLNKEY); 
				}  
			} 
		}
		#endregion

		#region IComponent Interface
		public override string SystemLicense { get { return "Asset Roadway"; } }
		/// <summary>
		/// Access to the underlying data for client use.
		/// </summary>
	[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.FullVisibility)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _laneBaseData; }
		}
		#endregion
		#region IDataObject Interface

		public override object GetDataValue(string name)
		{
			object rValue = null;
			switch(name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name)) 
					{  
						LoadByKey();
					} 
					rValue = _laneBaseData.COMPKEY;
                    break;
				case "LNKEY":
					if (CanAutoLoad(name)) 
					{  
						LoadByKey();
					} 
					rValue = _laneBaseData.LNKEY;
                    break;
				case "ROWP":
					if (CanAutoLoad(name)) 
					{  
						LoadByKey();
					} 
					rValue = _laneBaseData.ROWP;
                    break;
				case "RWLNKEY":
					rValue = _laneBaseData.RWLNKEY;
                    break;
				default:
					rValue =  base.GetDataValue(name);
                    break;
			}
			return rValue;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LaneBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LaneBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name)) 
					{  
						LoadByKey();
					} 
					if (value is int) 
					{ 
						if ((int)value != _laneBaseData.COMPKEY)  
						{ 
							_laneBaseData.SetDirty("COMPKEY");  
							_laneBaseData.COMPKEY = (int)value; 
							InternalOnPropertyChanged("COMPKEY", _laneBaseData.COMPKEY); 
						} 
						if (Component.IsEmptyValue(value)) 
						{ 
							_laneBaseData.SetNull("COMPKEY"); 
						} 
						else 
						{ 
							_laneBaseData.SetNotNull("COMPKEY");
						} 
					} 
					else 
					{ 
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "LNKEY":
					if (CanAutoLoad(name)) 
					{  
						LoadByKey();
					} 
					if (value is int) 
					{ 
						if ((int)value != _laneBaseData.LNKEY)  
						{ 
							_laneBaseData.SetDirty("LNKEY");  
							_laneBaseData.LNKEY = (int)value; 
							InternalOnPropertyChanged("LNKEY", _laneBaseData.LNKEY); 
						} 
						if (Component.IsEmptyValue(value)) 
						{ 
							_laneBaseData.SetNull("LNKEY"); 
						} 
						else 
						{ 
							_laneBaseData.SetNotNull("LNKEY");
						} 
					} 
					else 
					{ 
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ROWP":
					if (CanAutoLoad(name)) 
					{  
						LoadByKey();
					} 
					if (value is int) 
					{ 
						if ((int)value != _laneBaseData.ROWP)  
						{ 
							_laneBaseData.SetDirty("ROWP");  
							_laneBaseData.ROWP = (int)value; 
							InternalOnPropertyChanged("ROWP", _laneBaseData.ROWP); 
						} 
						if (Component.IsEmptyValue(value)) 
						{ 
							_laneBaseData.SetNull("ROWP"); 
						} 
						else 
						{ 
							_laneBaseData.SetNotNull("ROWP");
						} 
					} 
					else 
					{ 
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "RWLNKEY":
					if (value is int) 
					{ 
						if ((int)value != _laneBaseData.RWLNKEY) 
						{ 
							_laneBaseData.SetDirty("RWLNKEY"); 
							this.IsValid = false; 
							this.IsLoaded = false; 
							_laneBaseData.RWLNKEY = (int)value; 
							NotifyParent(); 
							InternalOnPropertyChanged("RWLNKEY", _laneBaseData.RWLNKEY); 
						} 
						if (Component.IsEmptyValue(value)) 
						{ 
							_laneBaseData.SetNull("RWLNKEY"); 
						} 
						else 
						{ 
							_laneBaseData.SetNotNull("RWLNKEY");
						} 
					} 
					else 
					{ 
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name , value);
					break;
			}
			return result;
		}
		#endregion

		#region Defaults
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
		#endregion
	}
	#endregion
	#region LaneCollection
	[Serializable]
	public class LaneCollection : LaneCollectionBase,
		ILaneCollection
	{

		#region Construction
		public LaneCollection()
            : base()
		{
		}

		public LaneCollection( SerializationInfo info, StreamingContext context )
			: base(info, context)
		{
		}
		#endregion
	}
	#endregion
}
