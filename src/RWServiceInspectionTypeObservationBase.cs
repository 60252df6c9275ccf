using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Attachments = Welririx.Core.Attachments;


namespace Welririx.AssetManagement.Roadway 
{
	/// <summary>
	/// This class is a Base class for  RWServiceInspectionTypeObservation business component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
	public abstract class  RWServiceInspectionTypeObservationBase : Welririx.Core.Business.Component, IRWServiceInspectionTypeObservationBase
	{
		protected static SchemaTable m_SchemaTable;
		private RWServiceInspectionTypeObservationBaseData _rWServiceInspectionTypeObservationBaseData = new RWServiceInspectionTypeObservationBaseData();

        #region RWServiceInspectionTypeObservationBase Data component class

        /// <summary>
		/// An instance of this class contains all the data for
		/// a particular RWServiceInspectionTypeObservation.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
		public class RWServiceInspectionTypeObservationBaseData : Welririx.Core.Business.ComponentData<RWServiceInspectionTypeObservationBaseData>
		{
            #region Constructors
            /// <summary>
			/// Constructs an instance of the RWServiceInspectionTypeObservationBaseData class.
			/// </summary>
		    public RWServiceInspectionTypeObservationBaseData() : base(13) 
            {
            }

            #endregion

            #region Column indices mappings

            /// <summary>
            /// Gets the column index corresponding to a given name.
            /// </summary>
            /// <param name="name">The name of the field, corresponding to an underlying data column.</param>
            /// <returns>An integer representing a column index.</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "EXPDATE":
                        index = 2;
                        break;
                    case "INSPTYPEKEY":
                        index = 3;
                        break;
                    case "MODBY":
                        index = 4;
                        break;
                    case "MODDTTM":
                        index = 5;
                        break;
                    case "OBCODE":
                        index = 6;
                        break;
                    case "OBDESC":
                        index = 7;
                        break;
                    case "OBKEY":
                        index = 8;
                        break;
                    case "OBSDETAILPAGENAME":
                        index = 9;
                        break;
                    case "OBSERVATIONGROUP":
                        index = 10;
                        break;
                    case "OBUM":
                        index = 11;
                        break;
                    case "WEIGHTINGFACTOR":
                        index = 12;
                        break;
                }
                return index;            
            
            }

            #endregion

            #region Data
            /// <summary>The Added By User.</summary>
			public string ADDBY;
			
			/// <summary>The Added DateTime.</summary>
			public DateTime ADDDTTM;
			
			/// <summary>Effective to date</summary>
			public DateTime EXPDATE;
			
			/// <summary>Inspection Type</summary>
			public int INSPTYPEKEY;
			
			/// <summary>The Modified By User.</summary>
			public string MODBY;
			
			/// <summary>The Modified DateTime.</summary>
			public DateTime MODDTTM;
			
			/// <summary>Observation Type Detail Code</summary>
			public string OBCODE;
			
			/// <summary>Observation Description</summary>
			public string OBDESC;
			
			/// <summary>Observation Definition Key</summary>
			public int OBKEY;
			
			/// <summary>Observation Detail Page Name.</summary>
			public string OBSDETAILPAGENAME;
			
			/// <summary>Survey observation group</summary>
			public string OBSERVATIONGROUP;
			
			/// <summary>Observation Unit of Measure</summary>
			public string OBUM;
			
			/// <summary>Observation Weighting Factor.</summary>
			public double WEIGHTINGFACTOR;

            #endregion
    
    		#region Methods
            /// <summary>
            /// Copies all field values from one data store to another.
            /// </summary>
            /// <param name="from">The RWServiceInspectionTypeObservationBaseData instance to copy from.</param>
            /// <param name="to">The RWServiceInspectionTypeObservationBaseData instance to copy to.</param>
            protected override void Copy (RWServiceInspectionTypeObservationBaseData from, RWServiceInspectionTypeObservationBaseData to) 
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.EXPDATE = from.EXPDATE;
                to.INSPTYPEKEY = from.INSPTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBCODE = from.OBCODE;
                to.OBDESC = from.OBDESC;
                to.OBKEY = from.OBKEY;
                to.OBSDETAILPAGENAME = from.OBSDETAILPAGENAME;
                to.OBSERVATIONGROUP = from.OBSERVATIONGROUP;
                to.OBUM = from.OBUM;
                to.WEIGHTINGFACTOR = from.WEIGHTINGFACTOR;
            }

    		#endregion
		}

		#endregion

        #region RWServiceInspectionTypeObservationBase Constructors
	    /// <summary>
		/// Constructs an instance of the RWServiceInspectionTypeObservationBase class.
		/// </summary>
        public RWServiceInspectionTypeObservationBase() 
        {
            // Instantiate the Data Store
			m_sTableName = "SERVICEINSPTYPEOB";
			KeyColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "OBCODE"));

			// Register the table associations
			ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
			ParentLinkages.Add(new DBParentLinkage("OBUM", "CODE", "ASSETUNITMEASURE"));

            SetDefaultValues();
        }

        /// <summary>
		/// Constructs an instance of the RWServiceInspectionTypeObservationBase class.
		/// </summary>
		/// <param name="info">SerializationInfo object.</param>
		/// <param name="context">StreamingContext object.</param>
        public RWServiceInspectionTypeObservationBase(SerializationInfo info, StreamingContext context) 
            : base(info,context) 
        {
            // Instantiate the Data Store
			m_sTableName = "SERVICEINSPTYPEOB";
			KeyColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "OBCODE"));

			// Register the table associations
			ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
			ParentLinkages.Add(new DBParentLinkage("OBUM", "CODE", "ASSETUNITMEASURE"));

            SetDefaultValues();

        }
        #endregion

        #region Properties

		/// <summary>
		/// Gets and sets the value for ExpireDate.
		/// </summary>
		/// <remarks>Property description - Effective to date</remarks>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _rWServiceInspectionTypeObservationBaseData.EXPDATE;			
			}

			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool bChanged = false;
				if (_rWServiceInspectionTypeObservationBaseData.EXPDATE != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("EXPDATE");
					_rWServiceInspectionTypeObservationBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("EXPDATE");
					_rWServiceInspectionTypeObservationBaseData.EXPDATE = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("EXPDATE",_rWServiceInspectionTypeObservationBaseData.EXPDATE);
				
			}
		}
				
		/// <summary>
		/// Return an instance of the RWServiceInspectionObservationCollection object associated with this object.
		/// </summary>
		public virtual IRWServiceInspectionObservationCollection FeatureInspectionObservation
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservationCollection", "FeatureInspectionObservation", ref component );
                if (result[0].Code == 30L)
                {
                    ((IRWServiceInspectionObservationCollectionBase)component).ObservationDefinition = _rWServiceInspectionTypeObservationBaseData.OBKEY;
                }

				return (IRWServiceInspectionObservationCollection)component;
			}
		}

        /// <summary>
		/// Gets and sets the value for InspectionType.
		/// </summary>
		/// <remarks>Property description - Inspection Type</remarks>
		public virtual IServiceInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY")) LoadByKey();
				Result result = null;
				IComponent component = null;

				/* --- Apply the default value ---  */
				if (_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY == NullDefault.IntDefault)
				{
					_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = 1;
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("INSPTYPEKEY");
				}

				result = GetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType", ref component, true);
				if (result[0].Code == 30L)
				{
					((IServiceInspectionTypeBase)component).InspectionTypeKey = _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY;
				}
				else if (component != null)
				{
					_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = ((IServiceInspectionType)component).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPEKEY",_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY);
				}

				return (IServiceInspectionType)component;			
			}

			set
			{
				if (CanAutoLoad("INSPTYPEKEY")) LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY != NullDefault.IntDefault))
					|| ((value != null) && (_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY != value.InspectionTypeKey)))
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("INSPTYPEKEY");
					bChanged = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						this.ObservationDefinitionKey= NullDefault.IntDefault;
					}
				}

					if (value == null || value.InspectionTypeKey == 0)
					{
						RemoveChild("Welririx.AssetManagement.Roadway.ServiceInspectionType","InspectionType");
						_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = 1;			
					}
					else
					{
						SetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType","InspectionType", (IComponent)value);
						_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = value.InspectionTypeKey;
					}
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("INSPTYPEKEY");
				if ( bChanged )
					InternalOnPropertyChanged("INSPTYPEKEY",_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY);
				
			}
		}
				
		/// <summary>
		/// Gets and sets the value for ObsDetailPageName.
		/// </summary>
		/// <remarks>Property description - Observation Detail Page Name.</remarks>
		public virtual string ObsDetailPageName
		{
			get
			{
				if (CanAutoLoad("OBSDETAILPAGENAME")) LoadByKey();
				return _rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME;			
			}

			set
			{
				if (CanAutoLoad("OBSDETAILPAGENAME")) LoadByKey();
				bool bChanged = false;
				if (_rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBSDETAILPAGENAME");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBSDETAILPAGENAME");
					_rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME = NullDefault.StringDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSDETAILPAGENAME");
					_rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("OBSDETAILPAGENAME",_rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME);
				
			}
		}
				
		/// <summary>
		/// Gets and sets the value for ObservationCode.
		/// </summary>
		/// <remarks>Property description - Observation Type Detail Code</remarks>
		public virtual string ObservationCode
		{
			get
			{
				if (CanAutoLoad("OBCODE")) LoadByKey();
				return _rWServiceInspectionTypeObservationBaseData.OBCODE;			
			}

			set
			{
				if (CanAutoLoad("OBCODE")) LoadByKey();
				bool bChanged = false;
				if (_rWServiceInspectionTypeObservationBaseData.OBCODE != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBCODE");
					bChanged = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						this.ObservationDefinitionKey= NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBCODE");
					_rWServiceInspectionTypeObservationBaseData.OBCODE = NullDefault.StringDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBCODE");
					_rWServiceInspectionTypeObservationBaseData.OBCODE = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("OBCODE",_rWServiceInspectionTypeObservationBaseData.OBCODE);
				
			}
		}
				
		/// <summary>
		/// Gets and sets the value for ObservationDefinitionKey.
		/// </summary>
		/// <remarks>Property description - Observation Definition Key</remarks>
		public virtual int ObservationDefinitionKey
		{
			get
			{
				return _rWServiceInspectionTypeObservationBaseData.OBKEY;			
			}

			set
			{
				bool parentNotifyRequired = false;
				bool bChanged = false;
				if (_rWServiceInspectionTypeObservationBaseData.OBKEY != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotifyRequired = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBKEY");
					_rWServiceInspectionTypeObservationBaseData.OBKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBKEY");
					_rWServiceInspectionTypeObservationBaseData.OBKEY = value;
				}
				if ( parentNotifyRequired )
					NotifyParent();
				
				if ( bChanged )
					InternalOnPropertyChanged("OBKEY",_rWServiceInspectionTypeObservationBaseData.OBKEY);
				
			}
		}
				
		/// <summary>
		/// Return an instance of the RWServiceInspectionTypeObSeverityCollection object associated with this object.
		/// </summary>
		public virtual IRWServiceInspectionTypeObSeverityCollection ObservationDegrees
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObSeverityCollection", "ObservationDegrees", ref component );
                if (result[0].Code == 30L)
                {
                    ((IRWServiceInspectionTypeObSeverityCollectionBase)component).ObservationDefinitionKey = _rWServiceInspectionTypeObservationBaseData.OBKEY;
                }

				return (IRWServiceInspectionTypeObSeverityCollection)component;
			}
		}
				
		/// <summary>
		/// Gets and sets the value for ObservationDescription.
		/// </summary>
		/// <remarks>Property description - Observation Description</remarks>
		public virtual string ObservationDescription
		{
			get
			{
				if (CanAutoLoad("OBDESC")) LoadByKey();
				return _rWServiceInspectionTypeObservationBaseData.OBDESC;			
			}

			set
			{
				if (CanAutoLoad("OBDESC")) LoadByKey();
				bool bChanged = false;
				if (_rWServiceInspectionTypeObservationBaseData.OBDESC != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBDESC");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("OBDESC");
					_rWServiceInspectionTypeObservationBaseData.OBDESC = NullDefault.StringDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBDESC");
					_rWServiceInspectionTypeObservationBaseData.OBDESC = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("OBDESC",_rWServiceInspectionTypeObservationBaseData.OBDESC);
				
			}
		}
				
		/// <summary>
		/// Gets and sets the value for ObservationGroup.
		/// </summary>
		/// <remarks>Property description - Survey observation group</remarks>
		public virtual Welririx.AssetManagement.IInspectionTypeObservationGroup ObservationGroup
		{
			get
			{
				if (CanAutoLoad("OBSERVATIONGROUP")) LoadByKey();
				Result result = null;
				IComponent component = null;

				/* --- Apply the default value ---  */
				if (_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP == NullDefault.StringDefault)
				{
					_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = " ";
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSERVATIONGROUP");
				}

				result = GetChild("Welririx.AssetManagement.InspectionTypeObservationGroup", "ObservationGroup", ref component, true);
				if (result[0].Code == 30L)
				{
					((Welririx.AssetManagement.IInspectionTypeObservationGroup)component).Code = _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP;
				}
				else if (component != null)
				{
					_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = ((Welririx.AssetManagement.IInspectionTypeObservationGroup)component).Code;
					InternalOnPropertyChanged("OBSERVATIONGROUP",_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP);
				}

				return (Welririx.AssetManagement.IInspectionTypeObservationGroup)component;			
			}

			set
			{
				if (CanAutoLoad("OBSERVATIONGROUP")) LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP != NullDefault.StringDefault))
					|| ((value != null) && (_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP != value.Code)))
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBSERVATIONGROUP");
					bChanged = true;
				}

					if (value == null || value.Code == "")
					{
						RemoveChild("Welririx.AssetManagement.InspectionTypeObservationGroup","ObservationGroup");
						_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = " ";			
					}
					else
					{
						SetChild("Welririx.AssetManagement.InspectionTypeObservationGroup","ObservationGroup", (IComponent)value);
						_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = value.Code;
					}
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSERVATIONGROUP");
				if ( bChanged )
					InternalOnPropertyChanged("OBSERVATIONGROUP",_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP);
				
			}
		}
				
		/// <summary>
		/// Gets and sets the value for UnitOfMeasure.
		/// </summary>
		/// <remarks>Property description - Observation Unit of Measure</remarks>
		public virtual IUnitOfMeasure UnitOfMeasure
		{
			get
			{
				if (CanAutoLoad("OBUM")) LoadByKey();
				Result result = null;
				IComponent component = null;

				/* --- Apply the default value ---  */
				if (_rWServiceInspectionTypeObservationBaseData.OBUM == NullDefault.StringDefault)
				{
					_rWServiceInspectionTypeObservationBaseData.OBUM = " ";
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBUM");
				}

				result = GetChild("Welririx.AssetManagement.Roadway.UnitOfMeasure", "UnitOfMeasure", ref component, true);
				if (result[0].Code == 30L)
				{
					((IUnitOfMeasure)component).Code = _rWServiceInspectionTypeObservationBaseData.OBUM;
				}
				else if (component != null)
				{
					_rWServiceInspectionTypeObservationBaseData.OBUM = ((IUnitOfMeasure)component).Code;
					InternalOnPropertyChanged("OBUM",_rWServiceInspectionTypeObservationBaseData.OBUM);
				}

				return (IUnitOfMeasure)component;			
			}

			set
			{
				if (CanAutoLoad("OBUM")) LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_rWServiceInspectionTypeObservationBaseData.OBUM != NullDefault.StringDefault))
					|| ((value != null) && (_rWServiceInspectionTypeObservationBaseData.OBUM != value.Code)))
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("OBUM");
					bChanged = true;
				}

					if (value == null || value.Code == "")
					{
						RemoveChild("Welririx.AssetManagement.Roadway.UnitOfMeasure","UnitOfMeasure");
						_rWServiceInspectionTypeObservationBaseData.OBUM = " ";			
					}
					else
					{
						SetChild("Welririx.AssetManagement.Roadway.UnitOfMeasure","UnitOfMeasure", (IComponent)value);
						_rWServiceInspectionTypeObservationBaseData.OBUM = value.Code;
					}
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBUM");
				if ( bChanged )
					InternalOnPropertyChanged("OBUM",_rWServiceInspectionTypeObservationBaseData.OBUM);
				
			}
		}
				
		/// <summary>
		/// Gets and sets the value for WeightingFactor.
		/// </summary>
		/// <remarks>Property description - Observation Weighting Factor.</remarks>
		public virtual double WeightingFactor
		{
			get
			{
				if (CanAutoLoad("WEIGHTINGFACTOR")) LoadByKey();
				return _rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR;			
			}

			set
			{
				if (CanAutoLoad("WEIGHTINGFACTOR")) LoadByKey();
				bool bChanged = false;
				if (_rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR != value)
				{
					_rWServiceInspectionTypeObservationBaseData.SetDirty("WEIGHTINGFACTOR");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_rWServiceInspectionTypeObservationBaseData.SetNull("WEIGHTINGFACTOR");
					_rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR = NullDefault.DoubleDefault;
				}
				else
				{
					_rWServiceInspectionTypeObservationBaseData.SetNotNull("WEIGHTINGFACTOR");
					_rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("WEIGHTINGFACTOR",_rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR);
				
			}
		}
				
        /// <summary>
        /// Gets a boolean value indicating whether an instance of this object is effective or not.
        /// The business rules when an instance of this object is to be effective must be implemented
        /// in this property.
        /// </summary>
        /// <value>
        /// The value of this property is determined by a number of factors. These factors
        /// are specific to the business rules of a given business component.<br/>
        /// Generally the factors affecting the value for <c>IsEffective</c>
        /// include temporal characteristics, lifecycle status, and 
        /// status of parent business components.
        /// <br/>
        /// Derived classes must implement their own rules to allow
        /// instances to indicate whether they are effective or not.
        /// </value>
        /// <see cref="IReadOnlyComponent.IsEffective"/>
        public override bool IsEffective
        {
            get
            {
                return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date);
            }
        }
        
        /// <summary>
		/// Returns the system license that owns this component type.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Roadway"; }
		}
        #endregion
        
        #region Databind Support
        /// <summary>
		/// Gets access to the underlying data store for this object.
		/// </summary>
		/// <remarks>
		/// Developers should not use this property to alter the data of an object.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ReadOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _rWServiceInspectionTypeObservationBaseData;}
		}
        #endregion
        
        #region CheckRequired/CheckInDatabase
		/// <summary>
		/// This method checks that all non-nullable values have been set.
		/// If any of the values are null, a Result.Failure object returned.
		/// </summary>
		/// <returns>Result of check.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;
			result = base.CheckAllRequired();

			if(IsNull("OBCODE")) result = result.Add(new Result(4614002L, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "ObservationCode", "RWServiceInspectionTypeObservation")));
			if(IsNull("OBKEY") && ComponentStatus != ComponentProcessStatus.New)
					result = result.Add(new Result(4614003L, ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "ObservationDefinitionKey", "RWServiceInspectionTypeObservation")));

			return result;
		}

		/// <summary>
		/// This method checks that all children are stored in the database.
        /// If any children are not, a Result.Failure object returned.
		/// </summary>
		/// <returns>Result of check.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (InspectionType != null)
			{
				localResult = InspectionType.CheckInDatabase();
				if (!localResult.IsSuccess)
				{
					result = result.Add(new Result(4614001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					result = result.Add(localResult);
				}
				else if ( IsDirty("INSPTYPEKEY") && !InspectionType.IsEffective && InspectionType.IsLoaded )
				{
           			result = result.Add(new Result(2029L, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","InspectionType")));
				}
				else
				{
					InspectionType = InspectionType;
				}
			}
	
			if (ObservationGroup != null)
			{
				localResult = ObservationGroup.CheckInDatabase();
				if (!localResult.IsSuccess)
				{
					result = result.Add(new Result(4614005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ObservationGroup")));
					result = result.Add(localResult);
				}
				else if ( IsDirty("OBSERVATIONGROUP") && !ObservationGroup.IsEffective && ObservationGroup.IsLoaded )
				{
           			result = result.Add(new Result(2029L, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","ObservationGroup")));
				}
				else
				{
					ObservationGroup = ObservationGroup;
				}
			}
	
			if (UnitOfMeasure != null)
			{
				localResult = UnitOfMeasure.CheckInDatabase();
				if (!localResult.IsSuccess)
				{
					result = result.Add(new Result(4614004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UnitOfMeasure")));
					result = result.Add(localResult);
				}
				else if ( IsDirty("OBUM") && !UnitOfMeasure.IsEffective && UnitOfMeasure.IsLoaded )
				{
           			result = result.Add(new Result(2029L, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","UnitOfMeasure")));
				}
				else
				{
					UnitOfMeasure = UnitOfMeasure;
				}
			}
			return result;
		}
        #endregion

		/// <summary>
		/// Returns the value corresponding to a given named property.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <returns>Value of the given property.</returns>
        public override object GetDataValue(string name)
        {
            object ret = null;
            switch (name.ToUpper())
            {
            
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.ADDDTTM;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.EXPDATE;
                    break;
                case "INSPTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.MODDTTM;
                    break;
                case "OBCODE":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.OBCODE;
                    break;
                case "OBDESC":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.OBDESC;
                    break;
                case "OBKEY":
                    ret = _rWServiceInspectionTypeObservationBaseData.OBKEY;
                    break;
                case "OBSDETAILPAGENAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME;
                    break;
                case "OBSERVATIONGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP;
                    break;
                case "OBUM":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.OBUM;
                    break;
                case "WEIGHTINGFACTOR":
                    if (CanAutoLoad(name)) LoadByKey();
                    ret = _rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR;
                    break;
                default:
                    ret = base.GetDataValue(name);
                    break;
            }   
            return ret;
        }
        
		/// <summary>
		/// Returns relationship and reference information for all the foreign keys 
		/// defined on the underlying database table. 
		/// </summary>
		/// <param name="oFKRelationships">Collection to be populated.</param>
		/// <returns>Result of operation.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
		Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_FEATUREINSPTYPEOB_INSPTYPE1"))
            {
                CRelation r = new CRelation();
                r.Name = "FK_FEATUREINSPTYPEOB_INSPTYPE";
                r.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPEOB";
                r.FromKey = "INSPTYPEKEY";
                r.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPE";
                r.ToKey = "INSPTYPEKEY";
                r.CommonID = "FeatureInspectionTypeObservationInsp";
                oFKRelationships.Add("FK_FEATUREINSPTYPEOB_INSPTYPE1", r);
            }
            if (!oFKRelationships.ContainsKey("OBSERVATIONGROUP1"))
            {
                CRelation r = new CRelation();
                r.Name = "OBSERVATIONGROUP";
                r.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPEOB";
                r.FromKey = "OBSERVATIONGROUP";
                r.ToProdFamAndTable = "AssetManagement.InspTypeObGroup";
                r.ToKey = "CODE";
                r.CommonID = "ObservationGroup";
                oFKRelationships.Add("OBSERVATIONGROUP1", r);
            }
            if (!oFKRelationships.ContainsKey("FK_FEATUREINSPTYPEOB_OBUM1"))
            {
                CRelation r = new CRelation();
                r.Name = "FK_FEATUREINSPTYPEOB_OBUM";
                r.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPEOB";
                r.FromKey = "OBUM";
                r.ToProdFamAndTable = "AssetManagement.Roadway.ASSETUNITMEASURE";
                r.ToKey = "CODE";
                r.CommonID = "FeatureObservationDefinitions";
                oFKRelationships.Add("FK_FEATUREINSPTYPEOB_OBUM1", r);
            }
		return result;
        }
        
		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">Schema table that has been structured. </param>
		/// <returns>Result of operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable )
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
				if (m_SchemaTable == null) //Double-checked locking
				{
					oTable = new SchemaTable();
					oTable.Name = "SERVICEINSPTYPEOB";
					oTable.Owner = "AssetManagement_Roadway";
					oTable.CommonID = "RWServiceInspectionTypeObservation";
					oTable.ProductFamily = "AssetManagement.Roadway";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation";
					oTable.TableType = TableType.DataTable;
					SchemaColumn c;
					c = new SchemaColumn();
					c.Name = "ADDBY";
					c.CommonID = "AddedBy";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 30; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", c);
					c = new SchemaColumn();
					c.Name = "ADDDTTM";
					c.CommonID = "AddedDateTime";
					c.DataType = "T";
					c.ParentObject = oTable;
					c.Length = 0; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "GETDATE()";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", c);
					c = new SchemaColumn();
					c.Name = "EXPDATE";
					c.CommonID = "ExpireDate";
					c.DataType = "T";
					c.ParentObject = oTable;
					c.Length = 0; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", c);
					c = new SchemaColumn();
					c.Name = "INSPTYPEKEY";
					c.CommonID = "InspectionType";
					c.DataType = "I";
					c.ParentObject = oTable;
					c.Length = 0; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "1";
					c.HasCheckConstraint = false;
					c.FKey = "AssetManagement.Roadway.SERVICEINSPTYPE";
					c.FKeyAsCommonID = "AssetManagement.Roadway.ServiceInspectionType";
					c.FKeyColName = "INSPTYPEKEY";
					c.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("InspectionType");
					oTable.Columns.Add("INSPTYPEKEY", c);
					c = new SchemaColumn();
					c.Name = "MODBY";
					c.CommonID = "LastModifiedBy";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 30; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", c);
					c = new SchemaColumn();
					c.Name = "MODDTTM";
					c.CommonID = "LastModifiedDateTime";
					c.DataType = "T";
					c.ParentObject = oTable;
					c.Length = 0; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", c);
					c = new SchemaColumn();
					c.Name = "OBSDETAILPAGENAME";
					c.CommonID = "ObsDetailPageName";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 300; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("OBSDETAILPAGENAME", c);
					c = new SchemaColumn();
					c.Name = "OBCODE";
					c.CommonID = "ObservationCode";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 10; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					c.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("ObservationCode");
					oTable.Columns.Add("OBCODE", c);
					c = new SchemaColumn();
					c.Name = "OBKEY";
					c.CommonID = "ObservationDefinitionKey";
					c.DataType = "I";
					c.ParentObject = oTable;
					c.Length = 0; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					c.Key = "PRIMARY";
					c.RefTable = "ZEQ_SERVICEINSPTYPEOB";
					oTable.PrimaryKeyColl.Add("OBKEY");
					oTable.Columns.Add("OBKEY", c);
					c = new SchemaColumn();
					c.Name = "OBDESC";
					c.CommonID = "ObservationDescription";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 300; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("OBDESC", c);
					c = new SchemaColumn();
					c.Name = "OBSERVATIONGROUP";
					c.CommonID = "ObservationGroup";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 10; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = " ";
					c.HasCheckConstraint = false;
					c.FKey = "AssetManagement.InspTypeObGroup";
					c.FKeyAsCommonID = "AssetManagement.InspectionTypeObservationGroup";
					c.FKeyColName = "CODE";
					oTable.Columns.Add("OBSERVATIONGROUP", c);
					c = new SchemaColumn();
					c.Name = "OBUM";
					c.CommonID = "UnitOfMeasure";
					c.DataType = "V";
					c.ParentObject = oTable;
					c.Length = 10; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = " ";
					c.HasCheckConstraint = false;
					c.FKey = "AssetManagement.Roadway.ASSETUNITMEASURE";
					c.FKeyAsCommonID = "AssetManagement.Roadway.UnitOfMeasure";
					c.FKeyColName = "CODE";
					oTable.Columns.Add("OBUM", c);
					c = new SchemaColumn();
					c.Name = "WEIGHTINGFACTOR";
					c.CommonID = "WeightingFactor";
					c.DataType = "F";
					c.ParentObject = oTable;
					c.Length = 0; 
					c.UseSearchOrder = 0;
					c.ShowSearchOrder = 0;
					c.DefaultValue = "";
					c.HasCheckConstraint = false;
					oTable.Columns.Add("WEIGHTINGFACTOR", c);

					m_SchemaTable = oTable;
				}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Returns the table name of a collection given its common ID.
		/// </summary>
		/// <param name="sFKCommonID">Common ID of the collection.</param>
		/// <returns>Name of the underlying database table of the given collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if ( sFKCommonID.CompareTo("FeatureInspectionObservation") == 0 )
				return "AssetManagement.Roadway.RWServiceInspectionObservation";
			if ( sFKCommonID.CompareTo("ObservationDegrees") == 0 )
				return "AssetManagement.Roadway.RWServiceInspectionTypeObSeverity";
			return null;
		}
		/// <summary>
		/// Gets the schema table for this object.
		/// </summary>
		/// <param name="oTable">Schema table struct that has been completely initialized.</param>
		/// <returns>Result of operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable )
		{	
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			//  Append the parent class tables
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;	
		}


        /// <summary>
		/// Sets the value corresponding to a given named property.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Value of the propery.</param>
		/// <returns>Result of operation.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {

                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.ADDBY)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("ADDBY");
                            _rWServiceInspectionTypeObservationBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _rWServiceInspectionTypeObservationBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("ADDBY");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("ADDBY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((System.DateTime)value != _rWServiceInspectionTypeObservationBaseData.ADDDTTM)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("ADDDTTM");
                            _rWServiceInspectionTypeObservationBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _rWServiceInspectionTypeObservationBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("ADDDTTM");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                    
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((System.DateTime)value != _rWServiceInspectionTypeObservationBaseData.EXPDATE)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("EXPDATE");
                            _rWServiceInspectionTypeObservationBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _rWServiceInspectionTypeObservationBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("EXPDATE");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("EXPDATE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                    
                case "INSPTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("INSPTYPEKEY");
                            IsValid = false;
                            _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("INSPTYPEKEY", _rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY);
                        	if(IsEmptyValue(value))
						    {
                                SetDataValue("OBKEY", NullDefault.IntDefault);
						    }
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("INSPTYPEKEY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                    
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.MODBY)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("MODBY");
                            _rWServiceInspectionTypeObservationBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _rWServiceInspectionTypeObservationBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("MODBY");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("MODBY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((System.DateTime)value != _rWServiceInspectionTypeObservationBaseData.MODDTTM)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("MODDTTM");
                            _rWServiceInspectionTypeObservationBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _rWServiceInspectionTypeObservationBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("MODDTTM");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                    
                case "OBCODE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.OBCODE)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("OBCODE");
                            IsValid = false;
                            _rWServiceInspectionTypeObservationBaseData.OBCODE = (string)value;
                            InternalOnPropertyChanged("OBCODE", _rWServiceInspectionTypeObservationBaseData.OBCODE);
                        	if(IsEmptyValue(value))
						    {
                                SetDataValue("OBKEY", NullDefault.IntDefault);
						    }
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("OBCODE");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBCODE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "OBDESC":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.OBDESC)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("OBDESC");
                            _rWServiceInspectionTypeObservationBaseData.OBDESC = (string)value;
                            InternalOnPropertyChanged("OBDESC", _rWServiceInspectionTypeObservationBaseData.OBDESC);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("OBDESC");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBDESC");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "OBKEY":
                    if (value is int)
                    {
                        if ((int)value != _rWServiceInspectionTypeObservationBaseData.OBKEY)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("OBKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _rWServiceInspectionTypeObservationBaseData.OBKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("OBKEY", _rWServiceInspectionTypeObservationBaseData.OBKEY);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("OBKEY");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBKEY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                    
                case "OBSDETAILPAGENAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("OBSDETAILPAGENAME");
                            _rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME = (string)value;
                            InternalOnPropertyChanged("OBSDETAILPAGENAME", _rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("OBSDETAILPAGENAME");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSDETAILPAGENAME");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "OBSERVATIONGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("OBSERVATIONGROUP");
                            _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = (string)value;
                            InternalOnPropertyChanged("OBSERVATIONGROUP", _rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("OBSERVATIONGROUP");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBSERVATIONGROUP");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "OBUM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _rWServiceInspectionTypeObservationBaseData.OBUM)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("OBUM");
                            _rWServiceInspectionTypeObservationBaseData.OBUM = (string)value;
                            InternalOnPropertyChanged("OBUM", _rWServiceInspectionTypeObservationBaseData.OBUM);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("OBUM");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("OBUM");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                    
                case "WEIGHTINGFACTOR":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is double)
                    {
                        if ((double)value != _rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR)
                        {
                            _rWServiceInspectionTypeObservationBaseData.SetDirty("WEIGHTINGFACTOR");
                            _rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR = (double)value;
                            InternalOnPropertyChanged("WEIGHTINGFACTOR", _rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR);
                        }
                        if (IsEmptyValue(value))
						{
                        	_rWServiceInspectionTypeObservationBaseData.SetNull("WEIGHTINGFACTOR");
						}
						else
						{
							_rWServiceInspectionTypeObservationBaseData.SetNotNull("WEIGHTINGFACTOR");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                default:                
                    result=base.SetDataValue(name, value);
                    break;
            }
            return result;            
        }

		/// <summary>
		/// Sets the column value to its corresponding default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			//Defaults for this class
			_rWServiceInspectionTypeObservationBaseData.ADDBY = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_rWServiceInspectionTypeObservationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_rWServiceInspectionTypeObservationBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_rWServiceInspectionTypeObservationBaseData.MODBY = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_rWServiceInspectionTypeObservationBaseData.OBCODE = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBDESC = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBKEY = NullDefault.IntDefault;
			_rWServiceInspectionTypeObservationBaseData.OBSDETAILPAGENAME = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBSERVATIONGROUP = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.OBUM = NullDefault.StringDefault;
			_rWServiceInspectionTypeObservationBaseData.WEIGHTINGFACTOR = NullDefault.DoubleDefault;
			// Defaults for inherited attributes
			base.SetDefaultValues();
		}
		private static object m_SchemaTableSync = new Object();
	}
}
