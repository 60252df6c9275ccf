using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Data.SqlClient;

namespace Welririx.AssetManagement.Roadway
{
    #region Business class

    [Serializable()]
    public class RoadwayROWP : RoadwayROWPBase, IRoadwayROWP
    {
		#region Constructors

        public RoadwayROWP() : base() {}
	
		#region Serialization

        public RoadwayROWP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
		#endregion // Serialization
		
        #endregion // Constructors

		#region Methods
		
        /// <summary>
        /// Adds the ROWP component to the underlying database.
        /// </summary>
        /// <returns>A result object indicating success or failure</returns>
        public override Result Add()
        {
            Result result = Result.Success;
		
            // Start Transaction
			result = this.BeginTransaction("A_1017_3944");

            if (result.IsSuccess)
            {
                try
                {
					// Execute the Add method    
                    result = this.AddInternal();
					
                    if (result.IsSuccess)
                    {
						// Commit the Transaction
                        result = this.CommitTransaction("A_1017_3944");
                    }
                    else
                    {
					    // Rollback the Transaction
                        result += this.RollBackTransaction("A_1017_3944");
                    }
                }
                catch (Exception ex)
                {
					// Rollback the Transaction
                    result += this.RollBackTransaction("A_1017_3944");
                    // Log the failure with the Exception
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
			
            return result;
        }
		
		/// <summary>
		/// Updates the ROWP component in the underlying database.
		/// </summary>
		/// <returns>A result object indicating success or failure</returns>
		public override Result Update()
        {
            Result result = Result.Success;
		
            // Start Transaction
			result = this.BeginTransaction("U_1017_3944");

            if (result.IsSuccess)
            {
                try
                {
					// Execute the Update method    
                    result = this.UpdateInternal();
					
                    if (result.IsSuccess)
                    {
						// Commit the Transaction
                        result = this.CommitTransaction("U_1017_3944");
                    }
                    else 
                    {
					    // Rollback the Transaction
						result += this.RollBackTransaction("U_1017_3944");
                    }
                }
                catch (Exception ex)
                {
					// Rollback the Transaction
					result += this.RollBackTransaction("U_1017_3944");
                    // Log the failure with the Exception
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
			
            return result;
        }
        /// <summary>
        /// Deletes the ROWP component from the underlying database.
        /// </summary>
        /// <returns>A result object indicating success or failure</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Start Transaction
			result = this.BeginTransaction("D_1017_3944");

            if (result.IsSuccess)
            {
                try
                {
					// Execute the Delete method    
                    result = this.DeleteInternal();
					
                    if (result.IsSuccess)
                    {
						// Commit the Transaction
                        result = this.CommitTransaction("D_1017_3944");
                    }
                    else
                    {
					    // Rollback the Transaction
						result += this.RollBackTransaction("D_1017_3944");
                    }
                }
                catch (Exception ex)
                {
					// Rollback the Transaction
					result += this.RollBackTransaction("D_1017_3944");
                    // Log the failure with the Exception
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
			
            return result;
        }

		#endregion // Methods
    }
    #endregion // RoadwayROWP
	
    #region Collection
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class RoadwayROWPCollectionBase : ComponentCollection, IRoadwayROWPCollectionBase
    {
        private RoadwayROWPBase.RoadwayROWPBaseData _roadwayROWPBaseData = new RoadwayROWPBase.RoadwayROWPBaseData();

        #region Constructors

        public RoadwayROWPCollectionBase() : base()
        {
            m_sTableName = "RWROWP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ROWPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "RWTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ROWP"));
            SetDefaultValues();
        }
		
        #region Serialization

        public RoadwayROWPCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "RWROWP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ROWPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "RWTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ROWP"));
            SetDefaultValues();
        }
		#endregion // Serialization
		
        #endregion // Constructors
	
        #region Properties
			
        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.Roadway.RoadwayROWP"; }
        }
		
		
        public virtual int RoadwayType { 
        
            get 
            {
                if (CanAutoLoad("RWTYPE")) 
                { base.LoadByKey(); }
                return _roadwayROWPBaseData.RWTYPE; 
            } 
            
            set
            {
                if (CanAutoLoad("RWTYPE"))
                { base.LoadByKey(); }
				bool bChanged = false;
                if (_roadwayROWPBaseData.RWTYPE != value)
		        {
			        _roadwayROWPBaseData.SetDirty("RWTYPE");
			        bChanged = true;
			        base.IsValid = false;
					
					// Implicitly set RowKey
                    if(Component.IsEmptyValue(value))
                    {
                        ROWPKey = NullDefault.IntDefault;
                    }
		        }

                if (Component.IsEmptyValue(value))
                {
                    _roadwayROWPBaseData.SetNull("RWTYPE");
			        _roadwayROWPBaseData.RWTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull("RWTYPE");
                    _roadwayROWPBaseData.RWTYPE = value;
                }

				if(bChanged)
                { 
                    base.InternalOnPropertyChanged("RWTYPE", _roadwayROWPBaseData.RWTYPE); 
                    
                }
            }
        }
		
        public virtual int ROWPKey { 
        
            get 
            {
                return _roadwayROWPBaseData.ROWPKEY; 
            } 
            
            set
            {
				bool bNotifyParent = false;
				bool bChanged = false;
                if (_roadwayROWPBaseData.ROWPKEY != value)
		        {
			        _roadwayROWPBaseData.SetDirty("ROWPKEY");
			        bChanged = true;
			        base.IsValid = false;
			        base.IsLoaded = false; // Block the AutoLoad when key is set
					bNotifyParent = true;
		        }

                if (Component.IsEmptyValue(value))
                {
                    _roadwayROWPBaseData.SetNull("ROWPKEY");
			        _roadwayROWPBaseData.ROWPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull("ROWPKEY");
                    _roadwayROWPBaseData.ROWPKEY = value;
                }

				if(bNotifyParent) { base.NotifyParent(); }
				
				if(bChanged)
                { 
                    base.InternalOnPropertyChanged("ROWPKEY", _roadwayROWPBaseData.ROWPKEY); 
                    
                }
            }
        }
		
        public virtual int ROWPParent { 
        
            get 
            {
                if (CanAutoLoad("ROWPPARENT")) 
                { base.LoadByKey(); }
                return _roadwayROWPBaseData.ROWPPARENT; 
            } 
            
            set
            {
                if (CanAutoLoad("ROWPPARENT"))
                { base.LoadByKey(); }
				bool bChanged = false;
                if (_roadwayROWPBaseData.ROWPPARENT != value)
		        {
			        _roadwayROWPBaseData.SetDirty("ROWPPARENT");
			        bChanged = true;
		        }

                if (Component.IsEmptyValue(value))
                {
                    _roadwayROWPBaseData.SetNull("ROWPPARENT");
			        _roadwayROWPBaseData.ROWPPARENT = NullDefault.IntDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull("ROWPPARENT");
                    _roadwayROWPBaseData.ROWPPARENT = value;
                }

				if(bChanged)
                { 
                    base.InternalOnPropertyChanged("ROWPPARENT", _roadwayROWPBaseData.ROWPPARENT); 
                    
                }
            }
        }
		
        public override string SystemLicense { get { return "Asset Roadway"; } }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _roadwayROWPBaseData; }
        }
		#endregion // Properties
		
		
        #region Methods

		public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case ("ROWPKEY"):
                    oValue = _roadwayROWPBaseData.ROWPKEY;
                    break;
                case ("ROWPPARENT"):
                    if (CanAutoLoad(name))
                    { base.LoadByKey(); }
                    oValue = _roadwayROWPBaseData.ROWPPARENT;
                    break;
                case ("RWTYPE"):
                    if (CanAutoLoad(name))
                    { base.LoadByKey(); }
                    oValue = _roadwayROWPBaseData.RWTYPE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
			
            return oValue;
        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return RoadwayROWPBase.GetSchemaTable(out oTable);
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return RoadwayROWPBase.GetSchemaTable(out oTable);
        }
		
		public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
			
            switch (name.ToUpper())
            {
                case ("ROWPKEY"):
                    if (value is Int32)
                    {
                        if ((int)value != _roadwayROWPBaseData.ROWPKEY)
                        {
                            _roadwayROWPBaseData.SetDirty(name);
                            base.IsValid = false;
                            base.IsLoaded = false; // Block the AutoLoad when key is set
                            _roadwayROWPBaseData.ROWPKEY = (Int32)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("ROWPKEY", _roadwayROWPBaseData.ROWPKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _roadwayROWPBaseData.SetNull("ROWPKEY");
                        }
                        else
                        {
                            _roadwayROWPBaseData.SetNotNull("ROWPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(2801,
                            ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue",
                                name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case ("ROWPPARENT"):
                    CanAutoLoad(name);
                    if (value is Int32)
                    {
                        if ((int)value != _roadwayROWPBaseData.ROWPPARENT)
                        {
                            _roadwayROWPBaseData.SetDirty(name);
                            _roadwayROWPBaseData.ROWPPARENT = (Int32)value;
                            base.InternalOnPropertyChanged("ROWPPARENT", _roadwayROWPBaseData.ROWPPARENT);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _roadwayROWPBaseData.SetNull("ROWPPARENT");
                        }
                        else
                        {
                            _roadwayROWPBaseData.SetNotNull("ROWPPARENT");
                        }
                    }
                    else
                    {
                        result = new Result(2801,
                            ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue",
                                name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case ("RWTYPE"):
                    CanAutoLoad(name);
                    if (value is Int32)
                    {
                        if ((int)value != _roadwayROWPBaseData.RWTYPE)
                        {
                            _roadwayROWPBaseData.SetDirty(name);
                            base.IsValid = false;
                            _roadwayROWPBaseData.RWTYPE = (Int32)value;
                            base.InternalOnPropertyChanged("RWTYPE", _roadwayROWPBaseData.RWTYPE);
							
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("ROWPKEY", NullDefault.IntDefault);
							}
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _roadwayROWPBaseData.SetNull("RWTYPE");
                        }
                        else
                        {
                            _roadwayROWPBaseData.SetNotNull("RWTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(2801,
                            ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue",
                                name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
					break;
            }
			
            return result;
        }
		
		/// <summary>
        /// Override default values from the underlying data store
        /// </summary>
        public override void SetDefaultValues()
        {
            
			_roadwayROWPBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayROWPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayROWPBaseData.MODBY = NullDefault.StringDefault;
			_roadwayROWPBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayROWPBaseData.REVERSEROWP = NullDefault.StringDefault;
			_roadwayROWPBaseData.ROWP = NullDefault.StringDefault;
			_roadwayROWPBaseData.ROWPDESC = NullDefault.StringDefault;
			_roadwayROWPBaseData.ROWPKEY = NullDefault.IntDefault;
			_roadwayROWPBaseData.ROWPPARENT = NullDefault.IntDefault;
			_roadwayROWPBaseData.RWTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
        }
		
        #endregion // Methods
    }
	#endregion // Collection

	#region Business class collection

    [Serializable()]
    public class RoadwayROWPCollection : RoadwayROWPCollectionBase, IRoadwayROWPCollection
    {
        #region Constructors

        public RoadwayROWPCollection() : base() { }
	
		#region Serialization

        public RoadwayROWPCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#endregion // Serialization
		
        #endregion // Constructors

    }
	#endregion // RoadwayROWPCollection
}
