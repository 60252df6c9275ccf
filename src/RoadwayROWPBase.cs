namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core.Attributes;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    /// <summary>
    /// RoadwayROWPBase
    /// </summary>
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
    public abstract class RoadwayROWPBase : Welririx.Core.Business.Component, IRoadwayROWPBase
    {
        #region Routines

        /// <summary>
        /// Initializes a new instance of the <see cref="RoadwayROWPBase" /> class
        /// </summary>
        public RoadwayROWPBase()
        {
            // Underlying Table
            m_sTableName = "RWROWP";

            // Primary Key
            KeyColumns.Add( new DBRef( m_sTableName, "ROWPKEY" ) );

            // Unique Key
            IDColumns.Add( new DBRef( m_sTableName, "RWTYPE" ) );
            IDColumns.Add( new DBRef( m_sTableName, "ROWP" ) );
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoadwayROWPBase" /> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public RoadwayROWPBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Underlying Table
            m_sTableName = "RWROWP";

            // Primary Key
            KeyColumns.Add( new DBRef( m_sTableName, "ROWPKEY" ) );

            // Unique Key
            IDColumns.Add( new DBRef( m_sTableName, "RWTYPE" ) );
            IDColumns.Add( new DBRef( m_sTableName, "ROWP" ) );
            SetDefaultValues();
        }

        #region Public properties

        /// <summary>
        /// Gets the feature right of way position.
        /// </summary>
        /// <value>The feature right of way position.</value>
        public virtual IRWServiceInspectionObservationCollection FeatureRightofWayPosition
        {
            get
            {
                IComponent oChild = null;
                Result res = GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservationCollection",
                                      "FeatureRightofWayPosition", ref oChild);
                if ( res[0].Code == 30)
                {
                    ((IRWServiceInspectionObservationCollectionBase)oChild).ROWP = _roadwayROWPBaseData.ROWPKEY;
                }
                return (IRWServiceInspectionObservationCollection)oChild;
            }
        }

        /// <summary>
        /// Gets or sets the reverse ROWP.
        /// </summary>
        /// <value>The reverse ROWP.</value>
        public virtual string ReverseROWP
        {
            get
            {
                if (CanAutoLoad("REVERSEROWP"))
                {
                    LoadByKey();
                }

                return _roadwayROWPBaseData.REVERSEROWP;
            }

            set
            {
                if (CanAutoLoad("REVERSEROWP"))
                {
                    LoadByKey();
                }

                // Check if we need to fire a PropertyChanged event
                Boolean bCallNotifier = false;
                if (_roadwayROWPBaseData.REVERSEROWP != value)
                {
                    _roadwayROWPBaseData.SetDirty("REVERSEROWP");
                    bCallNotifier = true;
                }

                if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                {
                    _roadwayROWPBaseData.SetNull( "REVERSEROWP" );
                    _roadwayROWPBaseData.REVERSEROWP = NullDefault.StringDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull( "REVERSEROWP" );
                    _roadwayROWPBaseData.REVERSEROWP = value;
                }

                // Raise INotifyPropertyChanged event if we changed the value
                if (bCallNotifier)
                {
                    InternalOnPropertyChanged("REVERSEROWP", _roadwayROWPBaseData.REVERSEROWP);
                }
            }
        }

        /// <summary>
        /// Gets or sets the roadway type.
        /// </summary>
        /// <value>The roadway type.</value>
        public virtual IRoadwayType RoadwayType
        {
            get
            {
                if (CanAutoLoad("RWTYPE"))
                {
                    LoadByKey();
                }

                Result res = null;
                IComponent oChild = null;
                if (_roadwayROWPBaseData.RWTYPE == NullDefault.IntDefault)
                {
                     _roadwayROWPBaseData.RWTYPE = 1;
                     _roadwayROWPBaseData.SetNotNull("RWTYPE");
                }
                res = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", ref oChild, true);
                if ( res[0].Code == 30 )
                {
                    ((IRoadwayTypeBase)oChild).RoadwayTypeKey = _roadwayROWPBaseData.RWTYPE;
                }
                else
                {
                     if ( oChild != null )
                     {
                          // Put it in ourselves so autoload works
                          _roadwayROWPBaseData.RWTYPE = ((IRoadwayTypeBase)oChild).RoadwayTypeKey;
                          // Raise INotifyPropertyChanged event if we changed the value
                          InternalOnPropertyChanged("RWTYPE", _roadwayROWPBaseData.RWTYPE);
                     }
               }
               return (IRoadwayType)oChild;
            }

            set
            {
                if (CanAutoLoad("RWTYPE"))
                {
                    LoadByKey();
                }

                // Check if we need to fire a PropertyChanged event
                Boolean bCallNotifier = false;
                if ((value == null && _roadwayROWPBaseData.RWTYPE != NullDefault.IntDefault) ||
                        (value != null && _roadwayROWPBaseData.RWTYPE != value.RoadwayTypeKey))
                {
                    _roadwayROWPBaseData.SetDirty("RWTYPE");
                    bCallNotifier = true;

                    // Mark ourself as invalid cause our view has changed
                    IsValid = false;

                    if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                    {
                        ROWPKey = NullDefault.IntDefault;
                    }
                }

                if (value == null || value.RoadwayTypeKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType");
                    _roadwayROWPBaseData.RWTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", value);
                    _roadwayROWPBaseData.RWTYPE = value.RoadwayTypeKey;
                }
                _roadwayROWPBaseData.SetNotNull("RWTYPE");

                // Raise INotifyPropertyChanged event if we changed the value
                if (bCallNotifier)
                {
                    InternalOnPropertyChanged("RWTYPE", _roadwayROWPBaseData.RWTYPE);
                }
            }
        }


        /// <summary>
        /// Gets or sets the R O W P.
        /// </summary>
        /// <value>The R O W P.</value>
        public virtual string ROWP
        {
            get
            {
                if (CanAutoLoad("ROWP"))
                {
                    LoadByKey();
                }

                return _roadwayROWPBaseData.ROWP;
            }

            set
            {
                if (CanAutoLoad("ROWP"))
                {
                    LoadByKey();
                }

                // Check if we need to fire a PropertyChanged event
                Boolean bCallNotifier = false;
                if (_roadwayROWPBaseData.ROWP != value)
                {
                    _roadwayROWPBaseData.SetDirty("ROWP");
                    bCallNotifier = true;

                    // Mark ourself as invalid cause our view has changed
                    IsValid = false;

                    if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                    {
                        ROWPKey = NullDefault.IntDefault;
                    }
                }

                if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                {
                    _roadwayROWPBaseData.SetNull( "ROWP" );
                    _roadwayROWPBaseData.ROWP = NullDefault.StringDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull( "ROWP" );
                    _roadwayROWPBaseData.ROWP = value;
                }

                // Raise INotifyPropertyChanged event if we changed the value
                if (bCallNotifier)
                {
                    InternalOnPropertyChanged("ROWP", _roadwayROWPBaseData.ROWP);
                }
            }
        }


        /// <summary>
        /// Gets or sets the R O W P description.
        /// </summary>
        /// <value>The R O W P description.</value>
        public virtual string ROWPDescription
        {
            get
            {
                if (CanAutoLoad("ROWPDESC"))
                {
                    LoadByKey();
                }

                return _roadwayROWPBaseData.ROWPDESC;
            }

            set
            {
                if (CanAutoLoad("ROWPDESC"))
                {
                    LoadByKey();
                }

                // Check if we need to fire a PropertyChanged event
                Boolean bCallNotifier = false;
                if (_roadwayROWPBaseData.ROWPDESC != value)
                {
                    _roadwayROWPBaseData.SetDirty("ROWPDESC");
                    bCallNotifier = true;
                }

                if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                {
                    _roadwayROWPBaseData.SetNull( "ROWPDESC" );
                    _roadwayROWPBaseData.ROWPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull( "ROWPDESC" );
                    _roadwayROWPBaseData.ROWPDESC = value;
                }

                // Raise INotifyPropertyChanged event if we changed the value
                if (bCallNotifier)
                {
                    InternalOnPropertyChanged("ROWPDESC", _roadwayROWPBaseData.ROWPDESC);
                }
            }
        }


        /// <summary>
        /// Gets or sets the R O W P key.
        /// </summary>
        /// <value>The R O W P key.</value>
        public virtual int ROWPKey
        {
            get
            {
                return _roadwayROWPBaseData.ROWPKEY;
            }

            set
            {
                // Check if we need to fire a PropertyChanged event
                Boolean bCallNotifier = false;
                Boolean bCallNotifyParent = false;
                if (_roadwayROWPBaseData.ROWPKEY != value)
                {
                    _roadwayROWPBaseData.SetDirty("ROWPKEY");
                    bCallNotifier = true;

                    // Mark ourself loaded and non-valid cause our view has changed
                    IsValid = false;
                    IsLoaded = false;
                    bCallNotifyParent = true;
                }

                if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                {
                    _roadwayROWPBaseData.SetNull( "ROWPKEY" );
                    _roadwayROWPBaseData.ROWPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _roadwayROWPBaseData.SetNotNull( "ROWPKEY" );
                    _roadwayROWPBaseData.ROWPKEY = value;
                }

                // Notify any parent we changed
                if (bCallNotifyParent)
                {
                    NotifyParent();
                }

                // Raise INotifyPropertyChanged event if we changed the value
                if (bCallNotifier)
                {
                    InternalOnPropertyChanged("ROWPKEY", _roadwayROWPBaseData.ROWPKEY);
                }
            }
        }


        /// <summary>
        /// Gets or sets the R O W P parent.
        /// </summary>
        /// <value>The R O W P parent.</value>
        public virtual IRoadwayROWP ROWPParent
        {
            get
            {
                if (CanAutoLoad("ROWPPARENT"))
                {
                    LoadByKey();
                }

                Result res = null;
                IComponent oChild = null;
                if (_roadwayROWPBaseData.ROWPPARENT == NullDefault.IntDefault)
                {
                     _roadwayROWPBaseData.ROWPPARENT = 1;
                     _roadwayROWPBaseData.SetNotNull("ROWPPARENT");
                }
                res = GetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "ROWPParent", ref oChild, true);
                if ( res[0].Code == 30 )
                {
                    ((IRoadwayROWPBase)oChild).ROWPKey = _roadwayROWPBaseData.ROWPPARENT;
                }
                else
                {
                     if ( oChild != null )
                     {
                          // Put it in ourselves so autoload works
                          _roadwayROWPBaseData.ROWPPARENT = ((IRoadwayROWPBase)oChild).ROWPKey;
                          // Raise INotifyPropertyChanged event if we changed the value
                          InternalOnPropertyChanged("ROWPPARENT", _roadwayROWPBaseData.ROWPPARENT);
                     }
               }
               return (IRoadwayROWP)oChild;
            }

            set
            {
                if (CanAutoLoad("ROWPPARENT"))
                {
                    LoadByKey();
                }

                // Check if we need to fire a PropertyChanged event
                Boolean bCallNotifier = false;
                if ((value == null && _roadwayROWPBaseData.ROWPPARENT != NullDefault.IntDefault) ||
                        (value != null && _roadwayROWPBaseData.ROWPPARENT != value.ROWPKey))
                {
                    _roadwayROWPBaseData.SetDirty("ROWPPARENT");
                    bCallNotifier = true;
                }

                if (value == null || value.ROWPKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "ROWPParent");
                    _roadwayROWPBaseData.ROWPPARENT = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "ROWPParent", value);
                    _roadwayROWPBaseData.ROWPPARENT = value.ROWPKey;
                }
                _roadwayROWPBaseData.SetNotNull("ROWPPARENT");

                // Raise INotifyPropertyChanged event if we changed the value
                if (bCallNotifier)
                {
                    InternalOnPropertyChanged("ROWPPARENT", _roadwayROWPBaseData.ROWPPARENT);
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the system license.
        /// </summary>
        /// <value>The system license.</value>
        public override string SystemLicense
        {
            get
            {
                return  "Asset Roadway" ;
            }
        }

        #endregion

        #region Overridden Component Property implementations

        /// <summary>
        /// Gets the underlying data store
        /// </summary>
        /// <value>The underlying data store.</value>
        [ClientVisibility( ClientVisibility.VisibilityLevel.Sensitive )]
        public override IComponentData UnderlyingDataStore
        {
            get { return _roadwayROWPBaseData; }
        }

        #endregion

        #region Helper routines to enforce business rules

        /// <summary>
        /// Checks all required.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;

            res = base.CheckAllRequired();

            // Check the required fields
            if (IsNull("ROWP"))
            {
                res = res.Add( new Result( 3944000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ROWP", "RoadwayROWP" }) ) );
            }
            return res;
        }

        /// <summary>
        /// Checks the children in database.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result resTemp = Result.Success;

            res = base.CheckChildrenInDatabase();

            if (this.RoadwayType != null)
            {
                resTemp = this.RoadwayType.CheckInDatabase();
                if (!resTemp.IsSuccess) 
                {
                    res = res.Add(new Result(3944002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RoadwayType" })));
                    res = res.Add(resTemp);
                }
                else if (IsDirty("RWTYPE") && !this.RoadwayType.IsEffective && this.RoadwayType.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "RoadwayType" })));
                }
                else
                {
                    // Just touch the value to get it
                    this.RoadwayType = this.RoadwayType;
                }
            }
            
            if (ROWPParent != null)
            {
                resTemp = ROWPParent.CheckInDatabase();
                if (!resTemp.IsSuccess) 
                {
                    res = res.Add(new Result(3944001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ROWPParent" })));
                    res = res.Add(resTemp);
                }
                else if (IsDirty("ROWPPARENT") && !ROWPParent.IsEffective && ROWPParent.IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ROWPParent" })));
                }
                else
                {
                    // Just touch the value to get it
                    ROWPParent = ROWPParent;
                }
            }
            
            return res;
        }

        #endregion

        #region Public Static Properties

        #region GetDataValue

        /// <summary>
        /// Gets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.ADDDTTM;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.MODDTTM;
                    break;

                case "REVERSEROWP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.REVERSEROWP;
                    break;

                case "ROWP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.ROWP;
                    break;

                case "ROWPDESC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.ROWPDESC;
                    break;

                case "ROWPKEY":
                    retVal = _roadwayROWPBaseData.ROWPKEY;
                    break;

                case "ROWPPARENT":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.ROWPPARENT;
                    break;

                case "RWTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    retVal = _roadwayROWPBaseData.RWTYPE;
                    break;

                default:
                    retVal = base.GetDataValue(name);
                    break;
            }

            return retVal;
        }

        #endregion


        #region GetFKDefinitions

        /// <summary>
        /// Gets the FK relationships.
        /// </summary>
        /// <param name="oFKRelationships">The o FK relationships.</param>
        /// <returns></returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;

            // Make sure we haven't already initialized these
            if (!oFKRelationships.ContainsKey("FK_RWROWP_RWTYPE1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_RWROWP_RWTYPE";
                rel.FromProdFamAndTable = "AssetManagement.Roadway.RWROWP";
                rel.FromKey = "RWTYPE";
                rel.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
                rel.ToKey = "RWKEY";
                rel.CommonID = "ROWPRoadwayType";
                oFKRelationships.Add("FK_RWROWP_RWTYPE1", rel);
            }
            
            if (!oFKRelationships.ContainsKey("FK_RWROWP_PARENT1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_RWROWP_PARENT";
                rel.FromProdFamAndTable = "AssetManagement.Roadway.RWROWP";
                rel.FromKey = "ROWPPARENT";
                rel.ToProdFamAndTable = "AssetManagement.Roadway.RWROWP";
                rel.ToKey = "ROWPKEY";
                rel.CommonID = "RoadwayROWPParent";
                oFKRelationships.Add("FK_RWROWP_PARENT1", rel);
            }
            
            return res;
        }
        #endregion

        #region GetSchemaTable

        /// <summary>
        /// Cached schema table shared by all instances
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Dummy sync object for getting the schema table
        /// </summary>
        private static Object m_SchemaTableSync = new Object();

        /// <summary>
        /// Gets the schema table as a static method so external objects can get the 
        /// info without instantiating a new object
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;

            if ( m_SchemaTable == null )
            {
                // Only allow one thread to instantiate the static object
                lock( m_SchemaTableSync )
                {
                    if ( m_SchemaTable == null )
                    {
                        // Create the table
                        oTable = new SchemaTable();
                        oTable.Name = "RWROWP";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "RoadwayROWP";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.RoadwayROWP";
                        oTable.TableType = (TableType)((int)'T');

                        // Create the columns
                        SchemaColumn clmnADDBY = new SchemaColumn();
                        clmnADDBY.Name = "ADDBY";
                        clmnADDBY.CommonID = "AddedBy";
                        clmnADDBY.DataType = "V";
                        clmnADDBY.ParentObject = oTable;
                        clmnADDBY.Length = 30;
                        clmnADDBY.UseSearchOrder = 0;
                        clmnADDBY.ShowSearchOrder = 0;
                        clmnADDBY.DefaultValue = "";
                        clmnADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", clmnADDBY);
                        
                        SchemaColumn clmnADDDTTM = new SchemaColumn();
                        clmnADDDTTM.Name = "ADDDTTM";
                        clmnADDDTTM.CommonID = "AddedDateTime";
                        clmnADDDTTM.DataType = "T";
                        clmnADDDTTM.ParentObject = oTable;
                        clmnADDDTTM.Length = 0;
                        clmnADDDTTM.UseSearchOrder = 0;
                        clmnADDDTTM.ShowSearchOrder = 0;
                        clmnADDDTTM.DefaultValue = "GETDATE()";
                        clmnADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", clmnADDDTTM);
                        
                        SchemaColumn clmnMODBY = new SchemaColumn();
                        clmnMODBY.Name = "MODBY";
                        clmnMODBY.CommonID = "LastModifiedBy";
                        clmnMODBY.DataType = "V";
                        clmnMODBY.ParentObject = oTable;
                        clmnMODBY.Length = 30;
                        clmnMODBY.UseSearchOrder = 0;
                        clmnMODBY.ShowSearchOrder = 0;
                        clmnMODBY.DefaultValue = "";
                        clmnMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", clmnMODBY);
                        
                        SchemaColumn clmnMODDTTM = new SchemaColumn();
                        clmnMODDTTM.Name = "MODDTTM";
                        clmnMODDTTM.CommonID = "LastModifiedDateTime";
                        clmnMODDTTM.DataType = "T";
                        clmnMODDTTM.ParentObject = oTable;
                        clmnMODDTTM.Length = 0;
                        clmnMODDTTM.UseSearchOrder = 0;
                        clmnMODDTTM.ShowSearchOrder = 0;
                        clmnMODDTTM.DefaultValue = "";
                        clmnMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", clmnMODDTTM);
                        
                        SchemaColumn clmnREVERSEROWP = new SchemaColumn();
                        clmnREVERSEROWP.Name = "REVERSEROWP";
                        clmnREVERSEROWP.CommonID = "ReverseROWP";
                        clmnREVERSEROWP.DataType = "V";
                        clmnREVERSEROWP.ParentObject = oTable;
                        clmnREVERSEROWP.Length = 10;
                        clmnREVERSEROWP.UseSearchOrder = 0;
                        clmnREVERSEROWP.ShowSearchOrder = 0;
                        clmnREVERSEROWP.DefaultValue = "";
                        clmnREVERSEROWP.HasCheckConstraint = false;
                        oTable.Columns.Add("REVERSEROWP", clmnREVERSEROWP);
                        
                        SchemaColumn clmnRWTYPE = new SchemaColumn();
                        clmnRWTYPE.Name = "RWTYPE";
                        clmnRWTYPE.CommonID = "RoadwayType";
                        clmnRWTYPE.DataType = "I";
                        clmnRWTYPE.ParentObject = oTable;
                        clmnRWTYPE.Length = 0;
                        clmnRWTYPE.UseSearchOrder = 0;
                        clmnRWTYPE.ShowSearchOrder = 0;
                        clmnRWTYPE.DefaultValue = "1";
                        clmnRWTYPE.HasCheckConstraint = false;
                        clmnRWTYPE.FKey = "AssetManagement.Roadway.RWDEFN";
                        clmnRWTYPE.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
                        clmnRWTYPE.FKeyColName = "RWKEY";
                        clmnRWTYPE.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("RoadwayType");
                        oTable.Columns.Add("RWTYPE", clmnRWTYPE);
                        
                        SchemaColumn clmnROWP = new SchemaColumn();
                        clmnROWP.Name = "ROWP";
                        clmnROWP.CommonID = "ROWP";
                        clmnROWP.DataType = "V";
                        clmnROWP.ParentObject = oTable;
                        clmnROWP.Length = 10;
                        clmnROWP.UseSearchOrder = 0;
                        clmnROWP.ShowSearchOrder = 0;
                        clmnROWP.DefaultValue = "";
                        clmnROWP.HasCheckConstraint = false;
                        clmnROWP.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ROWP");
                        oTable.Columns.Add("ROWP", clmnROWP);
                        
                        SchemaColumn clmnROWPDESC = new SchemaColumn();
                        clmnROWPDESC.Name = "ROWPDESC";
                        clmnROWPDESC.CommonID = "ROWPDescription";
                        clmnROWPDESC.DataType = "V";
                        clmnROWPDESC.ParentObject = oTable;
                        clmnROWPDESC.Length = 300;
                        clmnROWPDESC.UseSearchOrder = 0;
                        clmnROWPDESC.ShowSearchOrder = 0;
                        clmnROWPDESC.DefaultValue = "";
                        clmnROWPDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("ROWPDESC", clmnROWPDESC);
                        
                        SchemaColumn clmnROWPKEY = new SchemaColumn();
                        clmnROWPKEY.Name = "ROWPKEY";
                        clmnROWPKEY.CommonID = "ROWPKey";
                        clmnROWPKEY.DataType = "I";
                        clmnROWPKEY.ParentObject = oTable;
                        clmnROWPKEY.Length = 0;
                        clmnROWPKEY.UseSearchOrder = 0;
                        clmnROWPKEY.ShowSearchOrder = 0;
                        clmnROWPKEY.DefaultValue = "";
                        clmnROWPKEY.HasCheckConstraint = false;
                        clmnROWPKEY.Key = "PRIMARY";
                        clmnROWPKEY.RefTable = "ZEQ_RWROWP";
                        oTable.PrimaryKeyColl.Add("ROWPKEY");
                        oTable.Columns.Add("ROWPKEY", clmnROWPKEY);
                        
                        SchemaColumn clmnROWPPARENT = new SchemaColumn();
                        clmnROWPPARENT.Name = "ROWPPARENT";
                        clmnROWPPARENT.CommonID = "ROWPParent";
                        clmnROWPPARENT.DataType = "I";
                        clmnROWPPARENT.ParentObject = oTable;
                        clmnROWPPARENT.Length = 0;
                        clmnROWPPARENT.UseSearchOrder = 0;
                        clmnROWPPARENT.ShowSearchOrder = 0;
                        clmnROWPPARENT.DefaultValue = "1";
                        clmnROWPPARENT.HasCheckConstraint = false;
                        clmnROWPPARENT.FKey = "AssetManagement.Roadway.RWROWP";
                        clmnROWPPARENT.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayROWP";
                        clmnROWPPARENT.FKeyColName = "ROWPKEY";
                        oTable.Columns.Add("ROWPPARENT", clmnROWPPARENT);
                        
                        // Store the newly built table for the next caller
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            
            return res;
        }

        #endregion

        #region GetTableNameOfChildCollection

        /// <summary>
        /// Gets the name of the table of child collection.
        /// </summary>
        /// <param name="sFKCommonID">The s FK common ID.</param>
        /// <returns></returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if ( sFKCommonID.CompareTo("FeatureRightofWayPosition") == 0)
            {
                return "AssetManagement.Roadway.RWServiceInspectionObservation";
            }
            else
            // No matching table was found
            return null;
        }

        #endregion

        #region GetTheSchemaTable

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The schema table being retrieved.</param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            oTable = null;

            res = GetSchemaTable(out oTable);
            if ( res.IsSuccess )
            {
                res = AppendParentClassColumnsToSchema(ref oTable);
            }

            return res;
        }

        #endregion


        #region SetDataValue

        /// <summary>
        /// Sets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.String )
                    {    
                        if ( (string)value != _roadwayROWPBaseData.ADDBY ) 
                        {
                            _roadwayROWPBaseData.SetDirty("ADDBY");
                            _roadwayROWPBaseData.ADDBY = (string)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("ADDBY", _roadwayROWPBaseData.ADDBY);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "ADDBY" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "ADDBY" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }

                case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.DateTime )
                    {    
                        if ( (DateTime)value != _roadwayROWPBaseData.ADDDTTM ) 
                        {
                            _roadwayROWPBaseData.SetDirty("ADDDTTM");
                            _roadwayROWPBaseData.ADDDTTM = (System.DateTime)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("ADDDTTM", _roadwayROWPBaseData.ADDDTTM);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "ADDDTTM" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "ADDDTTM" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }

                case "MODBY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.String )
                    {    
                        if ( (string)value != _roadwayROWPBaseData.MODBY ) 
                        {
                            _roadwayROWPBaseData.SetDirty("MODBY");
                            _roadwayROWPBaseData.MODBY = (string)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("MODBY", _roadwayROWPBaseData.MODBY);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "MODBY" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "MODBY" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }

                case "MODDTTM":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.DateTime )
                    {    
                        if ( (DateTime)value != _roadwayROWPBaseData.MODDTTM ) 
                        {
                            _roadwayROWPBaseData.SetDirty("MODDTTM");
                            _roadwayROWPBaseData.MODDTTM = (System.DateTime)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("MODDTTM", _roadwayROWPBaseData.MODDTTM);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "MODDTTM" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "MODDTTM" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }

                case "REVERSEROWP":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.String )
                    {    
                        if ( (string)value != _roadwayROWPBaseData.REVERSEROWP ) 
                        {
                            _roadwayROWPBaseData.SetDirty("REVERSEROWP");
                            _roadwayROWPBaseData.REVERSEROWP = (string)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("REVERSEROWP", _roadwayROWPBaseData.REVERSEROWP);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "REVERSEROWP" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "REVERSEROWP" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }

                case "ROWP":
                {
                    if (CanAutoLoad(name)) { LoadByKey();}
                    if ( value is System.String )
                    {    
                        if ( (string)value != _roadwayROWPBaseData.ROWP ) 
                        {
                            _roadwayROWPBaseData.SetDirty("ROWP");
                            // Mark ourself as invalid cause our view cache has changed
                            IsValid = false;

                            _roadwayROWPBaseData.ROWP = (string)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("ROWP", _roadwayROWPBaseData.ROWP);
                            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                            {
                                SetDataValue("ROWPKEY", NullDefault.IntDefault );
                            }
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "ROWP" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "ROWP" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }

                case "ROWPDESC":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.String )
                    {    
                        if ( (string)value != _roadwayROWPBaseData.ROWPDESC ) 
                        {
                            _roadwayROWPBaseData.SetDirty("ROWPDESC");
                            _roadwayROWPBaseData.ROWPDESC = (string)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("ROWPDESC", _roadwayROWPBaseData.ROWPDESC);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "ROWPDESC" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "ROWPDESC" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }

                case "ROWPKEY":
                {
                    if ( value is System.Int32 )
                    {    
                        if ( (int)value != _roadwayROWPBaseData.ROWPKEY ) 
                        {
                            _roadwayROWPBaseData.SetDirty("ROWPKEY");
                            // Mark ourself as non-loaded and non-valid cause our view cache has changed
                            IsValid = false;
                            IsLoaded = false;

                            _roadwayROWPBaseData.ROWPKEY = (int)value;
                            NotifyParent();
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("ROWPKEY", _roadwayROWPBaseData.ROWPKEY);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "ROWPKEY" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "ROWPKEY" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }

                case "ROWPPARENT":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.Int32 )
                    {    
                        if ( (int)value != _roadwayROWPBaseData.ROWPPARENT ) 
                        {
                            _roadwayROWPBaseData.SetDirty("ROWPPARENT");
                            _roadwayROWPBaseData.ROWPPARENT = (int)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("ROWPPARENT", _roadwayROWPBaseData.ROWPPARENT);
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "ROWPPARENT" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "ROWPPARENT" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }

                case "RWTYPE":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if ( value is System.Int32 )
                    {    
                        if ( (int)value != _roadwayROWPBaseData.RWTYPE ) 
                        {
                            _roadwayROWPBaseData.SetDirty("RWTYPE");
                            // Mark ourself as invalid cause our view cache has changed
                            IsValid = false;

                            _roadwayROWPBaseData.RWTYPE = (int)value;
                            // Raise INotifyPropertyChanged event if we changed the value
                            InternalOnPropertyChanged("RWTYPE", _roadwayROWPBaseData.RWTYPE);
                            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                            {
                                SetDataValue("ROWPKEY", NullDefault.IntDefault );
                            }
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _roadwayROWPBaseData.SetNull( "RWTYPE" );
                        }
                        else
                        {
                             _roadwayROWPBaseData.SetNotNull( "RWTYPE" );
                        }
                    }
                    else
                    {
                        retVal = new Result(28011, ResultSeverity.Warning,
                                            LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }

                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }

            return retVal;
        }

        #endregion

        #endregion

        #region Nested type: RoadwayROWPBaseData

        /// <summary>
        /// RoadwayROWPBaseData
        /// </summary>
        [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
        public class RoadwayROWPBaseData : ComponentData<RoadwayROWPBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public string REVERSEROWP;
            public string ROWP;
            public string ROWPDESC;
            public int ROWPKEY;
            public int ROWPPARENT;
            public int RWTYPE;


            public RoadwayROWPBaseData()
                : base(10)
            {}


            /// <summary>
            /// Gets the index of the column.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <returns>Int32</returns>
            public override int GetColumnIndex(string name)
            {
                int retVal = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retVal = 0;
                        break;

                    case "ADDDTTM":
                        retVal = 1;
                        break;

                    case "MODBY":
                        retVal = 2;
                        break;

                    case "MODDTTM":
                        retVal = 3;
                        break;

                    case "REVERSEROWP":
                        retVal = 4;
                        break;

                    case "ROWP":
                        retVal = 5;
                        break;

                    case "ROWPDESC":
                        retVal = 6;
                        break;

                    case "ROWPKEY":
                        retVal = 7;
                        break;

                    case "ROWPPARENT":
                        retVal = 8;
                        break;

                    case "RWTYPE":
                        retVal = 9;
                        break;
                }
                return retVal;
            }


            #region Helper methods

            /// <summary>
            /// Copy this instance from one data object to another
            /// </summary>
            /// <param name="from">The object to copy from.</param>
            /// <param name="to">The object to copy to.</param>
            protected override void Copy(RoadwayROWPBaseData from, RoadwayROWPBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REVERSEROWP = from.REVERSEROWP;
                to.ROWP = from.ROWP;
                to.ROWPDESC = from.ROWPDESC;
                to.ROWPKEY = from.ROWPKEY;
                to.ROWPPARENT = from.ROWPPARENT;
                to.RWTYPE = from.RWTYPE;
            }
            #endregion
        }

        #endregion

        #region Class constructor

        /// <summary>
        /// Data storage for instance body
        /// </summary>
        private readonly RoadwayROWPBaseData _roadwayROWPBaseData = new RoadwayROWPBaseData();


        #region Set default values

        /// <summary>
        /// Sets the default values.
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

        #endregion

        #endregion
    }
}
