namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Generated base class for AttachedDistanceMarkerCollection, implements business rules for table RWDSTMRKA.  
    /// </summary> 
	[GeneratedCode("Sample Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AttachedDistanceMarkerCollectionBase : Welririx.Core.Business.ComponentCollection, IAttachedDistanceMarkerCollectionBase
	{
		
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachedDistanceMarkerCollectionBase" /> class.
        /// </summary>
        public AttachedDistanceMarkerCollectionBase()
            : base()
        {
            m_sTableName = "RWDSTMRKA";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTDMKEY"));
            SetDefaultValues();
        }
        
        /// <summary>Initializes a new instance of the <see cref="AttachedDistanceMarkerCollectionBase" /> class.</summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        public AttachedDistanceMarkerCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "RWDSTMRKA";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTDMKEY"));
            SetDefaultValues();
        }
		
		
		private AttachedDistanceMarkerBase.AttachedDistanceMarkerBaseData _attachedDistanceMarkerBaseData = new AttachedDistanceMarkerBase.AttachedDistanceMarkerBaseData(); 
		
		/// <summary>
		///496900, Gets the child class moniker for this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.AttachedDistanceMarker"; }
		}
		
		/// <summary>
		/// 496913, Gets or sets the Attached Distance Marker Key.
		/// </summary>
		public virtual Int32 AttachedDistMarkKey
		{
			get { return _attachedDistanceMarkerBaseData.ATTDMKEY; }
			set
			{
				bool bAttempDataLoad = false;
				bool bValueChange = false;
                
				if (_attachedDistanceMarkerBaseData.ATTDMKEY != value)
				{
				    _attachedDistanceMarkerBaseData.SetDirty("ATTDMKEY");

					bValueChange = true;

					IsValid = false;
					IsLoaded = false;
					bAttempDataLoad = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_attachedDistanceMarkerBaseData.SetNull("ATTDMKEY");
				    _attachedDistanceMarkerBaseData.ATTDMKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_attachedDistanceMarkerBaseData.SetNotNull("ATTDMKEY");
					_attachedDistanceMarkerBaseData.ATTDMKEY = value;
				}
				
				if (bAttempDataLoad)
					NotifyParent();

				if (bValueChange)				
					InternalOnPropertyChanged("ATTDMKEY", _attachedDistanceMarkerBaseData.ATTDMKEY);
		    }
		}
		
		/// <summary>
		/// 496914, Gets or sets the Distance Marker Key (based on AssetLink setting).
		/// </summary>
		public virtual Int32 DistanceMarker
		{
			get
			{
				if(CanAutoLoad("DMKEY"))
					LoadByKey();
                
				return _attachedDistanceMarkerBaseData.DMKEY; 
			}
			set
			{
			    if (CanAutoLoad("DMKEY"))
					LoadByKey();
                
				bool bValueChange = false;
				if (_attachedDistanceMarkerBaseData.DMKEY != value)
				{
				    _attachedDistanceMarkerBaseData.SetDirty("DMKEY");					
					bValueChange = true;
				}
				
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_attachedDistanceMarkerBaseData.SetNull("DMKEY");
				    _attachedDistanceMarkerBaseData.DMKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_attachedDistanceMarkerBaseData.SetNotNull("DMKEY");
					_attachedDistanceMarkerBaseData.DMKEY = value;
				}
				
				if (bValueChange)
					InternalOnPropertyChanged("DMKEY", _attachedDistanceMarkerBaseData.DMKEY);
            }
		}
		
		/// <summary>
		/// 496916, Gets or sets the Distance Marker Type Key.
		/// </summary>
		public virtual Int32 DistanceMarkerType
		{
			get
			{
				if(CanAutoLoad("DMTYPEKEY"))
					LoadByKey();
                
				return _attachedDistanceMarkerBaseData.DMTYPEKEY; 
			}
			set
			{
			    if (CanAutoLoad("DMTYPEKEY"))
					LoadByKey();
                
				bool bValueChange = false;
				if (_attachedDistanceMarkerBaseData.DMTYPEKEY != value)
				{
				    _attachedDistanceMarkerBaseData.SetDirty("DMTYPEKEY");					
					bValueChange = true;
				}
				
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_attachedDistanceMarkerBaseData.SetNull("DMTYPEKEY");
				    _attachedDistanceMarkerBaseData.DMTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_attachedDistanceMarkerBaseData.SetNotNull("DMTYPEKEY");
					_attachedDistanceMarkerBaseData.DMTYPEKEY = value;
				}
				
				if (bValueChange)
					InternalOnPropertyChanged("DMTYPEKEY", _attachedDistanceMarkerBaseData.DMTYPEKEY);
            }
		}
		
		/// <summary>
		/// 496917, Gets or sets the Roadway Key.
		/// </summary>
		public virtual Int32 Roadway
		{
			get
			{
				if(CanAutoLoad("COMPKEY"))
					LoadByKey();
                
				return _attachedDistanceMarkerBaseData.COMPKEY; 
			}
			set
			{
			    if (CanAutoLoad("COMPKEY"))
					LoadByKey();
                
				bool bValueChange = false;
				if (_attachedDistanceMarkerBaseData.COMPKEY != value)
				{
				    _attachedDistanceMarkerBaseData.SetDirty("COMPKEY");					
					bValueChange = true;
				}
				
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_attachedDistanceMarkerBaseData.SetNull("COMPKEY");
				    _attachedDistanceMarkerBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_attachedDistanceMarkerBaseData.SetNotNull("COMPKEY");
					_attachedDistanceMarkerBaseData.COMPKEY = value;
				}
				
				if (bValueChange)
					InternalOnPropertyChanged("COMPKEY", _attachedDistanceMarkerBaseData.COMPKEY);
            }
		}
		
				
		/// <summary>
		/// This marks the system in which this code resides.  This is used for security.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Roadway"; }
		}


		/// <summary>
		/// Gets data that is not processed.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ObjectMembersOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _attachedDistanceMarkerBaseData; }
		}

		#region Public Methods

		/// <summary>
		/// Gets the value of the given data field.  Returns null if field is not present.
		/// </summary>
		/// <param name="name">Field identifier.</param>
		/// <returns>The value of the field specified.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;				
			
			
			switch (name.ToUpper())
			{
			
				case "ATTDMKEY": 
					value = _attachedDistanceMarkerBaseData.ATTDMKEY; 
					break; 
				
				case "COMPKEY": 
					if(CanAutoLoad(name))
					    LoadByKey();
					value = _attachedDistanceMarkerBaseData.COMPKEY; 
					break; 
				
				case "DMKEY": 
					if(CanAutoLoad(name))
					    LoadByKey();
					value = _attachedDistanceMarkerBaseData.DMKEY; 
					break; 
				
				case "DMTYPEKEY": 
					if(CanAutoLoad(name))
					    LoadByKey();
					value = _attachedDistanceMarkerBaseData.DMTYPEKEY; 
					break; 
				
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		/// <summary>
		/// Gets the schema table for this business component.
		/// </summary>
		public new static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return AttachedDistanceMarkerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for this business component.
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return AttachedDistanceMarkerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the given data field.
		/// </summary>
		/// <param name="name">Field identifier.</param>
		/// <param name="value">Value for the field.</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			switch (name.ToUpper())
			{
			
				case "ATTDMKEY": 
					if (value is Int32)
					{
						 if ((Int32)value != _attachedDistanceMarkerBaseData.ATTDMKEY)
						 {
							_attachedDistanceMarkerBaseData.SetDirty("ATTDMKEY");
							IsValid = false;
							IsLoaded = false;
							_attachedDistanceMarkerBaseData.ATTDMKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTDMKEY", _attachedDistanceMarkerBaseData.ATTDMKEY);
						 }
						 
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{ 
							_attachedDistanceMarkerBaseData.SetNull("ATTDMKEY");
						}
						else
						{
							_attachedDistanceMarkerBaseData.SetNotNull("ATTDMKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(
                            28011, 
                            Welririx.Core.ResultSeverity.Halt,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break; 
				
				case "COMPKEY": 
				    if (CanAutoLoad(name))
				       LoadByKey();
				    
					if (value is Int32)
					{
						 if ((Int32)value != _attachedDistanceMarkerBaseData.COMPKEY)
						 {
							_attachedDistanceMarkerBaseData.SetDirty("COMPKEY");
							_attachedDistanceMarkerBaseData.COMPKEY = (Int32)value;
							InternalOnPropertyChanged("COMPKEY", _attachedDistanceMarkerBaseData.COMPKEY);
						 }
						 
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{ 
							_attachedDistanceMarkerBaseData.SetNull("COMPKEY");
						}
						else
						{
							_attachedDistanceMarkerBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(
                            28011, 
                            Welririx.Core.ResultSeverity.Halt,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break; 
				
				case "DMKEY": 
				    if (CanAutoLoad(name))
				       LoadByKey();
				    
					if (value is Int32)
					{
						 if ((Int32)value != _attachedDistanceMarkerBaseData.DMKEY)
						 {
							_attachedDistanceMarkerBaseData.SetDirty("DMKEY");
							_attachedDistanceMarkerBaseData.DMKEY = (Int32)value;
							InternalOnPropertyChanged("DMKEY", _attachedDistanceMarkerBaseData.DMKEY);
						 }
						 
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{ 
							_attachedDistanceMarkerBaseData.SetNull("DMKEY");
						}
						else
						{
							_attachedDistanceMarkerBaseData.SetNotNull("DMKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(
                            28011, 
                            Welririx.Core.ResultSeverity.Halt,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break; 
				
				case "DMTYPEKEY": 
				    if (CanAutoLoad(name))
				       LoadByKey();
				    
					if (value is Int32)
					{
						 if ((Int32)value != _attachedDistanceMarkerBaseData.DMTYPEKEY)
						 {
							_attachedDistanceMarkerBaseData.SetDirty("DMTYPEKEY");
							_attachedDistanceMarkerBaseData.DMTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("DMTYPEKEY", _attachedDistanceMarkerBaseData.DMTYPEKEY);
						 }
						 
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{ 
							_attachedDistanceMarkerBaseData.SetNull("DMTYPEKEY");
						}
						else
						{
							_attachedDistanceMarkerBaseData.SetNotNull("DMTYPEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(
                            28011, 
                            Welririx.Core.ResultSeverity.Halt,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break; 
				
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

        #endregion Public Methods
		
		/// <summary>
		/// Sets default values defined for the class.
		/// </summary>
		public override void SetDefaultValues()
		{
			_attachedDistanceMarkerBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_attachedDistanceMarkerBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_attachedDistanceMarkerBaseData.ATTDMKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_attachedDistanceMarkerBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_attachedDistanceMarkerBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_attachedDistanceMarkerBaseData.DISTFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DISTFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DISTTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DISTTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DMFROM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DMINC = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DMKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_attachedDistanceMarkerBaseData.DMTO = Welririx.Core.Business.NullDefault.DoubleDefault;
			_attachedDistanceMarkerBaseData.DMTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_attachedDistanceMarkerBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_attachedDistanceMarkerBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_attachedDistanceMarkerBaseData.EXPFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_attachedDistanceMarkerBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_attachedDistanceMarkerBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}	
}
