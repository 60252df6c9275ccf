using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// A collection of RoadwayAsset. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class RoadwayAssetCollectionBase : ComponentCollection, IRoadwayAssetCollectionBase
    {
        #region Fields
        private RoadwayAssetBase.RoadwayAssetBaseData _roadwayAssetBaseData = new RoadwayAssetBase.RoadwayAssetBaseData();
        #endregion

        #region Construction

        /// <summary>
        /// The default constructor 
        /// </summary>        
        public RoadwayAssetCollectionBase() 
		{
            m_sTableName = "RWCOMP";

            KeyColumns.Add(new DBRef(m_sTableName, "RWCOMPKEY"));
            SetDefaultValues();
        }



        /// <summary>
        /// The Serialization constructor
        /// </summary>        
        public RoadwayAssetCollectionBase(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        { 
            m_sTableName = "RWCOMP";

            KeyColumns.Add(new DBRef(m_sTableName, "RWCOMPKEY"));
            SetDefaultValues();
        }

        #endregion

        #region Public Properties
        #region ChildMoniker
        /// <summary>
        /// Gets the Moniker of the child component contained in the collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Roadway.RoadwayAsset";
            }
        }
        #endregion

        #region AssociatedAsset
		/// <summary>
		/// A Property for the AssociatedAsset object.
		/// </summary>
        /// <value>
        /// <para>Minimum value: NA.</para>
        /// <para>Maximum value: NA.</para>
        /// <para>Maximum Length: NA.</para>
        /// <para>Mandatory to save: N</para>
        /// <para>Is read only: N.</para>
        /// <para>Default value is: NA.</para>
        /// </value>
        /// <exception cref="System.ArgumentOutOfRangeException">On set if the value is less than the min or greater than the max for this property.</exception>
        /// <exception cref="System.ArgumentException">On set if the value is too long for this property.</exception>
        /// <exception cref="ComponentDataException">On set if the component is read only.</exception>
        /// <exception cref="ComponentDataException">On get or set if there is a problem reading/writing to the component.</exception>
        /// <returns>The value.</returns>
		public virtual System.Int32	AssociatedAsset	
		{ 
			get
			{
                if (CanAutoLoad("ASSOCKEY"))
                    LoadByKey();

				return _roadwayAssetBaseData.ASSOCKEY;
			} 
			set 
			{   
                if (CanAutoLoad("ASSOCKEY"))
                    LoadByKey();

                bool changed = false;

                if (_roadwayAssetBaseData.ASSOCKEY != value) 
                {
					_roadwayAssetBaseData.SetDirty("ASSOCKEY");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
				    _roadwayAssetBaseData.SetNull("ASSOCKEY");
				    _roadwayAssetBaseData.ASSOCKEY = NullDefault.IntDefault;
                }
                else
                {
				    _roadwayAssetBaseData.SetNotNull("ASSOCKEY");
				    _roadwayAssetBaseData.ASSOCKEY = value;
                }
                if (changed)
                    InternalOnPropertyChanged("ASSOCKEY", _roadwayAssetBaseData.ASSOCKEY);

			} 
		}
		#endregion

        #region AttachedAssetKey
		/// <summary>
		/// A Property for the AttachedAssetKey object.
		/// </summary>
        /// <value>
        /// <para>Minimum value: NA.</para>
        /// <para>Maximum value: NA.</para>
        /// <para>Maximum Length: NA.</para>
        /// <para>Mandatory to save: Y</para>
        /// <para>Is read only: N.</para>
        /// <para>Default value is: NA.</para>
        /// </value>
        /// <exception cref="System.ArgumentOutOfRangeException">On set if the value is less than the min or greater than the max for this property.</exception>
        /// <exception cref="System.ArgumentException">On set if the value is too long for this property.</exception>
        /// <exception cref="ComponentDataException">On set if the component is read only.</exception>
        /// <exception cref="ComponentDataException">On get or set if there is a problem reading/writing to the component.</exception>
        /// <returns>The value.</returns>
		public virtual System.Int32	AttachedAssetKey	
		{ 
			get
			{
				return _roadwayAssetBaseData.RWCOMPKEY;
			} 
			set 
			{   
                bool notify = false;
                bool changed = false;

                if (_roadwayAssetBaseData.RWCOMPKEY != value) 
                {
					_roadwayAssetBaseData.SetDirty("RWCOMPKEY");
                    changed = true;

                    IsValid = false;
                    IsLoaded = false;
                    notify = true;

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

                if (notify)
                    NotifyParent();

                if (changed)
                    InternalOnPropertyChanged("RWCOMPKEY", _roadwayAssetBaseData.RWCOMPKEY);

			} 
		}
		#endregion

        #region RightOfWayPosition
		/// <summary>
		/// A Property for the RightOfWayPosition object.
		/// </summary>
        /// <value>
        /// <para>Minimum value: NA.</para>
        /// <para>Maximum value: NA.</para>
        /// <para>Maximum Length: NA.</para>
        /// <para>Mandatory to save: N</para>
        /// <para>Is read only: N.</para>
        /// <para>Default value is: NA.</para>
        /// </value>
        /// <exception cref="System.ArgumentOutOfRangeException">On set if the value is less than the min or greater than the max for this property.</exception>
        /// <exception cref="System.ArgumentException">On set if the value is too long for this property.</exception>
        /// <exception cref="ComponentDataException">On set if the component is read only.</exception>
        /// <exception cref="ComponentDataException">On get or set if there is a problem reading/writing to the component.</exception>
        /// <returns>The value.</returns>
		public virtual System.Int32	RightOfWayPosition	
		{ 
			get
			{
                if (CanAutoLoad("ROWP"))
                    LoadByKey();

				return _roadwayAssetBaseData.ROWP;
			} 
			set 
			{   
                if (CanAutoLoad("ROWP"))
                    LoadByKey();

                bool changed = false;

                if (_roadwayAssetBaseData.ROWP != value) 
                {
					_roadwayAssetBaseData.SetDirty("ROWP");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
				    _roadwayAssetBaseData.SetNull("ROWP");
				    _roadwayAssetBaseData.ROWP = NullDefault.IntDefault;
                }
                else
                {
				    _roadwayAssetBaseData.SetNotNull("ROWP");
				    _roadwayAssetBaseData.ROWP = value;
                }
                if (changed)
                    InternalOnPropertyChanged("ROWP", _roadwayAssetBaseData.ROWP);

			} 
		}
		#endregion

        #region Roadway
		/// <summary>
		/// A Property for the Roadway object.
		/// </summary>
        /// <value>
        /// <para>Minimum value: NA.</para>
        /// <para>Maximum value: NA.</para>
        /// <para>Maximum Length: NA.</para>
        /// <para>Mandatory to save: Y</para>
        /// <para>Is read only: N.</para>
        /// <para>Default value is: NA.</para>
        /// </value>
        /// <exception cref="System.ArgumentOutOfRangeException">On set if the value is less than the min or greater than the max for this property.</exception>
        /// <exception cref="System.ArgumentException">On set if the value is too long for this property.</exception>
        /// <exception cref="ComponentDataException">On set if the component is read only.</exception>
        /// <exception cref="ComponentDataException">On get or set if there is a problem reading/writing to the component.</exception>
        /// <returns>The value.</returns>
		public virtual System.Int32	Roadway	
		{ 
			get
			{
                if (CanAutoLoad("COMPKEY"))
                    LoadByKey();

				return _roadwayAssetBaseData.COMPKEY;
			} 
			set 
			{   
                if (CanAutoLoad("COMPKEY"))
                    LoadByKey();

                bool changed = false;

                if (_roadwayAssetBaseData.COMPKEY != value) 
                {
					_roadwayAssetBaseData.SetDirty("COMPKEY");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
				    _roadwayAssetBaseData.SetNull("COMPKEY");
				    _roadwayAssetBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
				    _roadwayAssetBaseData.SetNotNull("COMPKEY");
				    _roadwayAssetBaseData.COMPKEY = value;
                }
                if (changed)
                    InternalOnPropertyChanged("COMPKEY", _roadwayAssetBaseData.COMPKEY);

			} 
		}
		#endregion

        #region SystemLicense
        /// <summary>
        /// Gets the name of the license required by this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Roadway";
            }
        }
        #endregion

        #region UnderlyingDataStore
        /// <summary>
        /// Gets the data store holding the values of this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _roadwayAssetBaseData;
            }
        }
        #endregion
		#endregion

		#region Public Methods
        #region GetDataValue
        /// <summary>
        /// Gets the value of a specified property given the property name.
        /// </summary>
        /// <param name="name">Name of a valid property.</param>
        /// <exception cref="System.ArrayTypeMismatchException">On set if the Value is not the same data type as the property being set.</exception>
        /// <returns>The value.</returns>
        public override object GetDataValue(string name)
        {
            object ret = null;

            switch (name.ToUpper())
            {            
                case "ASSOCKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    ret = _roadwayAssetBaseData.ASSOCKEY;
                    break;  
                case "RWCOMPKEY":
                    ret = _roadwayAssetBaseData.RWCOMPKEY;
                    break;  
                case "ROWP":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    ret = _roadwayAssetBaseData.ROWP;
                    break;  
                case "COMPKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    ret = _roadwayAssetBaseData.COMPKEY;
                    break;    
                default:
                    ret = base.GetDataValue(name);
                    break;
            }
            
            return ret;
        }
        #endregion

        #region GetSchemaTable
        /// <summary>
        /// Gets the schema meta data for the underlying data storage of the component.
        /// Typically this will be a database for a database driven component.
        /// This requires permissions to the database schema meta data tables. (user_tables or all_tables for oracle, information_schema.tables for sql).
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>A result object.</returns>
        static public Result GetSchemaTable(out SchemaTable oTable)
        {
            return RoadwayAssetBase.GetSchemaTable(out oTable);
        }        

        /// <summary>
        /// Gets the schema table. Gives access to derived overrides
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>A result object.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return RoadwayAssetBase.GetSchemaTable(out oTable);
        }
        #endregion

        #region SetDataValue
        /// <summary>
        /// Sets the value of a specified property given the property name and a value.
        /// </summary>
        /// <param name="name">Name of a valid property.</param>
        /// <param name="value">Value to set.</param>
        /// <exception cref="System.ArrayTypeMismatchException">On set if the Value is not the same data type as the property being set.</exception>
        /// <returns>A result object.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {            
                case "ASSOCKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.Int32) 
                    {
                        if (((System.Int32)value) != _roadwayAssetBaseData.ASSOCKEY) 
					    {
						    _roadwayAssetBaseData.SetDirty("ASSOCKEY");
						    _roadwayAssetBaseData.ASSOCKEY = (System.Int32)value;
					        InternalOnPropertyChanged("ASSOCKEY", _roadwayAssetBaseData.ASSOCKEY);
					    }

                        if (Component.IsEmptyValue(value))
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
				        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;  
                case "RWCOMPKEY":
                    if (value is System.Int32) 
                    {
                        if (((System.Int32)value) != _roadwayAssetBaseData.RWCOMPKEY) 
                        {
                        
						    _roadwayAssetBaseData.SetDirty("RWCOMPKEY");
                            IsValid = false;
                            IsLoaded = false;
						    _roadwayAssetBaseData.RWCOMPKEY = (System.Int32)value;
                            NotifyParent();
					        InternalOnPropertyChanged("RWCOMPKEY", _roadwayAssetBaseData.RWCOMPKEY);
					    }

                        if (Component.IsEmptyValue(value))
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
				        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;  
                case "ROWP":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.Int32) 
                    {
                        if (((System.Int32)value) != _roadwayAssetBaseData.ROWP) 
					    {
						    _roadwayAssetBaseData.SetDirty("ROWP");
						    _roadwayAssetBaseData.ROWP = (System.Int32)value;
					        InternalOnPropertyChanged("ROWP", _roadwayAssetBaseData.ROWP);
					    }

                        if (Component.IsEmptyValue(value))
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
				        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;  
                case "COMPKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is System.Int32) 
                    {
                        if (((System.Int32)value) != _roadwayAssetBaseData.COMPKEY) 
					    {
						    _roadwayAssetBaseData.SetDirty("COMPKEY");
						    _roadwayAssetBaseData.COMPKEY = (System.Int32)value;
					        InternalOnPropertyChanged("COMPKEY", _roadwayAssetBaseData.COMPKEY);
					    }

                        if (Component.IsEmptyValue(value))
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
				        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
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
        /// <summary>
        /// For new objects, applies default values based on how the property was defined with the Core Framework.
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
            base.SetDefaultValues();
        }
        #endregion
        #endregion
    }
}
