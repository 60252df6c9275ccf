namespace Welririx.AssetManagement.Roadway {
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;


/// <summary>
/// A system-level system object that is automatically generated to provide default base implementation for derived modules
/// </summary>
[GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class MarkingAttachmentBase : AttachmentLink, IMarkingAttachmentBase {

	/// <summary>
	/// MarkingAttachmentBaseData stores the data for the MarkingAttachmentBase component
	/// </summary>
	[GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class MarkingAttachmentBaseData:ComponentData<MarkingAttachmentBaseData> {
		#region Attribute Fields
		/// <summary>
		/// The Data value of the ADDBY attribute.
		/// </summary>
		public string ADDBY;

		/// <summary>
		/// The Data value of the ADDDTTM attribute.
		/// </summary>
		public DateTime ADDDTTM;

		/// <summary>
		/// The Data value of the ATTCHMTKEY attribute.
		/// </summary>
		public int ATTCHMTKEY;

		/// <summary>
		/// The Data value of the DEFATTCHMT attribute.
		/// </summary>
		public string DEFATTCHMT;

		/// <summary>
		/// The Data value of the MODBY attribute.
		/// </summary>
		public string MODBY;

		/// <summary>
		/// The Data value of the MODDTTM attribute.
		/// </summary>
		public DateTime MODDTTM;

		/// <summary>
		/// The Data value of the RWMRK attribute.
		/// </summary>
		public int RWMRK;

		#endregion
		/// <summary>
		/// Creates a new data store holding the 7 attribute columns.
		/// </summary>
		public MarkingAttachmentBaseData() : base(7) {
		}

		/// <summary>
		/// Returns the index of the column with the given name.
		/// </summary>
		/// 
		/// <param name="name">The name of the column</param>
		///
		/// <returns>The index of the column</returns>
		///
		public override int GetColumnIndex(string name) {
			int retVal = -1;
			String colName = name.ToUpper();
			switch(colName) {
				case "ADDBY":
					retVal=0;
					break;
				case "ADDDTTM":
					retVal=1;
					break;
				case "ATTCHMTKEY":
					retVal=2;
					break;
				case "DEFATTCHMT":
					retVal=3;
					break;
				case "MODBY":
					retVal=4;
					break;
				case "MODDTTM":
					retVal=5;
					break;
				case "RWMRK":
					retVal=6;
					break;
			}
			return retVal;
		}
		/// <summary>
		/// This function copies the data from one data item into another. This copy will be a deep copy of all underlying data items.
		/// </summary>
		/// 
		/// <param name="from">The to data item to copy from</param>
		/// <param name="to">The data item to copy to</param>
		/// 
		protected override void Copy(MarkingAttachmentBaseData from, MarkingAttachmentBaseData to) {
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.ATTCHMTKEY = from.ATTCHMTKEY;
			to.DEFATTCHMT = from.DEFATTCHMT;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.RWMRK = from.RWMRK;
		}
	}

	#region Constructors
	/// <summary>
	/// Creates a new instance of the Welririx.AssetManagement.Roadway.MarkingAttachmentBase class.
	/// </summary>
	/// 
	public MarkingAttachmentBase() : base() {
		m_sTableName = "RWMRKATT";
		KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
		KeyColumns.Add(new DBRef(m_sTableName, "RWMRK"));
		ParentLinkages.Add(new DBParentLinkage("RWMRK","RWMRKKEY","RWMRK"));
		SetDefaultValues();
	}

	/// <summary>
	/// Creates a new instance of the Welririx.AssetManagement.Roadway.MarkingAttachmentBase class, using the Serialization constructor of the base class.
	/// </summary>
	/// 
	/// <param name="info">SerializationInfo used for serialization.</param>
	/// <param name="context">StreamingContext used for serialization.</param>
	/// 
	public MarkingAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context) {
		m_sTableName = "RWMRKATT";
		KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
		KeyColumns.Add(new DBRef(m_sTableName, "RWMRK"));
		ParentLinkages.Add(new DBParentLinkage("RWMRK","RWMRKKEY","RWMRK"));
		SetDefaultValues();
	}
	#endregion

	#region Attribute Properties

	#region Attachment
	/// <summary>
	/// Gets or sets the Attachment attribute.
	/// </summary>
	///
	public virtual IAttachment Attachment {
       get {
          Result retVal = null;
          IComponent retComponent=null;
       
          if(_markingAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault) {
             _markingAttachmentBaseData.ATTCHMTKEY=1;
             _markingAttachmentBaseData.SetNotNull("ATTCHMTKEY");
          }
       	   retVal = GetChild("Welririx.Core.Attachments.Attachment","Attachment", ref retComponent, true);
       	   if (retVal[0].Code == (long) 30) {
     			 ((IAttachment)retComponent).AttachmentKey = _markingAttachmentBaseData.ATTCHMTKEY;
           } else if (retComponent != null) {
             _markingAttachmentBaseData.ATTCHMTKEY = ((IAttachment)retComponent).AttachmentKey;
             InternalOnPropertyChanged("ATTCHMTKEY", _markingAttachmentBaseData.ATTCHMTKEY);
          }
          
          return (IAttachment) retComponent;
       }
       set {
    		   bool bDataChanged = false;
             bool bShouldInformParent = false;

       
         	if ((value == null && _markingAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) ||
            	 (value != null && _markingAttachmentBaseData.ATTCHMTKEY != value.AttachmentKey)) {
                _markingAttachmentBaseData.SetDirty("ATTCHMTKEY");
                bDataChanged = true;
             	IsValid = false;
                IsLoaded = false;
       			bShouldInformParent = true; 
        		}
                    
          	if(value==null || value.AttachmentKey==0) {
                   RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
                   _markingAttachmentBaseData.ATTCHMTKEY = 1;
             } else {
          	  	   SetChild("Welririx.Core.Attachments.Attachment","Attachment",value);
                   _markingAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
             }
             _markingAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                
          	if(bShouldInformParent) {
                NotifyParent();
          	}
             
         	if(bDataChanged) {
                InternalOnPropertyChanged("ATTCHMTKEY", _markingAttachmentBaseData.ATTCHMTKEY);
          	}
       }
    }
	#endregion

	#region IsDefault
	/// <summary>
	/// Gets or sets the IsDefault attribute.
	/// </summary>
	///
	public virtual string IsDefault {
       get {
          if(CanAutoLoad("DEFATTCHMT")) {
             LoadByKey();
          }
             
          return _markingAttachmentBaseData.DEFATTCHMT;
       }
       set {
          if(CanAutoLoad("DEFATTCHMT")) {
             LoadByKey();
          }
          
          bool bDataChanged = false;
       
          if (_markingAttachmentBaseData.DEFATTCHMT != value) {
                _markingAttachmentBaseData.SetDirty("DEFATTCHMT");
                bDataChanged = true;
          }

          if(IsEmptyValue(value)) {
             _markingAttachmentBaseData.SetNull("DEFATTCHMT");
             _markingAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
          } else {
             _markingAttachmentBaseData.SetNotNull("DEFATTCHMT");
             _markingAttachmentBaseData.DEFATTCHMT = value;
          }
          
          if(bDataChanged) {
                InternalOnPropertyChanged("DEFATTCHMT", _markingAttachmentBaseData.DEFATTCHMT);
          }
       }
    }
	#endregion

	#region RoadwayMarking
	/// <summary>
	/// Gets or sets the RoadwayMarking attribute.
	/// </summary>
	///
	public virtual IMarking RoadwayMarking {
       get {
          Result retVal = null;
          IComponent retComponent=null;
       
          if(_markingAttachmentBaseData.RWMRK == NullDefault.IntDefault) {
             _markingAttachmentBaseData.RWMRK=1;
             _markingAttachmentBaseData.SetNotNull("RWMRK");
          }
       	   retVal = GetChild("Welririx.AssetManagement.Roadway.Marking","RoadwayMarking", ref retComponent, true);
       	   if (retVal[0].Code == (long) 30) {
     			 ((IMarking)retComponent).RoadwayMarkingKey = _markingAttachmentBaseData.RWMRK;
           } else if (retComponent != null) {
             _markingAttachmentBaseData.RWMRK = ((IMarking)retComponent).RoadwayMarkingKey;
             InternalOnPropertyChanged("RWMRK", _markingAttachmentBaseData.RWMRK);
          }
          
          return (IMarking) retComponent;
       }
       set {
    		   bool bDataChanged = false;
             bool bShouldInformParent = false;

       
         	if ((value == null && _markingAttachmentBaseData.RWMRK != NullDefault.IntDefault) ||
            	 (value != null && _markingAttachmentBaseData.RWMRK != value.RoadwayMarkingKey)) {
                _markingAttachmentBaseData.SetDirty("RWMRK");
                bDataChanged = true;
             	IsValid = false;
                IsLoaded = false;
       			bShouldInformParent = true; 
        		}
                    
          	if(value==null || value.RoadwayMarkingKey==0) {
                   RemoveChild("Welririx.AssetManagement.Roadway.Marking", "RoadwayMarking");
                   _markingAttachmentBaseData.RWMRK = 1;
             } else {
          	  	   SetChild("Welririx.AssetManagement.Roadway.Marking","RoadwayMarking",value);
                   _markingAttachmentBaseData.RWMRK = value.RoadwayMarkingKey;
             }
             _markingAttachmentBaseData.SetNotNull("RWMRK");
                
          	if(bShouldInformParent) {
                NotifyParent();
          	}
             
         	if(bDataChanged) {
                InternalOnPropertyChanged("RWMRK", _markingAttachmentBaseData.RWMRK);
          	}
       }
    }
	#endregion
    #endregion

	#region UnderlyingDataStore
	/// <summary>
	/// Gets the component's underlying data store object
	/// </summary>
	/// 
	[ClientVisibility(ClientVisibility.VisibilityLevel.Exclude)]
	public override IComponentData UnderlyingDataStore {
      get{
		 return _markingAttachmentBaseData;
	  }
   }
	#endregion

	#region SystemLicense
	/// 
	/// <summary>
	/// Returns the SystemLicense that this component is a part of.
	/// </summary>
	///
	/// 
	public override string SystemLicense {
		get { 
			return "Asset Roadway";
		}
	}
	#endregion

	#region Methods
	/// <summary>
	/// Returns a copy of the schema for this component
	/// </summary>
	/// 
	/// <param name="oTable">The retrieved schema table</param>
	/// 
	protected override Result GetTheSchemaTable(out SchemaTable oTable) {
		Result retVal = Result.Success;
		oTable = null;
		retVal = GetSchemaTable(out oTable);
		if (retVal.IsSuccess) {
			retVal = AppendParentClassColumnsToSchema(ref oTable);
		}
		return retVal;
	}
	
	/// <summary>
	/// This function retrieves the value of a particular attribute for this object.
	/// </summary>
	/// 
	/// <param name="name">The name of the attribute.</param>
	/// 
	/// <returns>The value of the data desired.</returns>
	///
	public override object GetDataValue(string name) {
		object retVal=null;
		switch(name.ToUpper()) {
			case "ADDBY":
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal=_markingAttachmentBaseData.ADDBY;
            break;
			case "ADDDTTM":
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal=_markingAttachmentBaseData.ADDDTTM;
            break;
			case "ATTCHMTKEY":
				retVal=_markingAttachmentBaseData.ATTCHMTKEY;
            break;
			case "DEFATTCHMT":
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal=_markingAttachmentBaseData.DEFATTCHMT;
            break;
			case "MODBY":
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal=_markingAttachmentBaseData.MODBY;
            break;
			case "MODDTTM":
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal=_markingAttachmentBaseData.MODDTTM;
            break;
			case "RWMRK":
				retVal=_markingAttachmentBaseData.RWMRK;
            break;
		    default:
			   retVal = base.GetDataValue(name);
				break;
		}
		return retVal;
	}

	/// <summary>
	/// This function sets the value of an attribute in this component to a new value.  This will recast the value if necessary to the 
	/// data type of the underlying data attribute.
	/// </summary>
	///
	/// <param name="name">The name of the attribute</param>
	/// <param name="value">The new value for the attribute</param>
	/// 
	/// <returns>This function returns a result object that should be checked to verify successful completion of this function.</returns>
	///
	public override Result SetDataValue(string name, object value) {
		Result retVal = Result.Success;
		switch(name.ToUpper()) {
		 	case "ADDBY":
				if(CanAutoLoad(name)) {LoadByKey();}
				if(value is string) {
					if ((string)value != _markingAttachmentBaseData.ADDBY) {
                       _markingAttachmentBaseData.SetDirty("ADDBY");
					   _markingAttachmentBaseData.ADDBY = (string)value;
                       InternalOnPropertyChanged("ADDBY", _markingAttachmentBaseData.ADDBY);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("ADDBY");
					} else {
					   _markingAttachmentBaseData.SetNotNull("ADDBY");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
			 	break;
		 	case "ADDDTTM":
				if(CanAutoLoad(name)) {LoadByKey();}
				if(value is DateTime) {
					if ((DateTime)value != _markingAttachmentBaseData.ADDDTTM) {
                       _markingAttachmentBaseData.SetDirty("ADDDTTM");
					   _markingAttachmentBaseData.ADDDTTM = (DateTime)value;
                       InternalOnPropertyChanged("ADDDTTM", _markingAttachmentBaseData.ADDDTTM);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("ADDDTTM");
					} else {
					   _markingAttachmentBaseData.SetNotNull("ADDDTTM");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
			 	break;
		 	case "ATTCHMTKEY":
				if(value is int) {
					if ((int)value != _markingAttachmentBaseData.ATTCHMTKEY) {
                       _markingAttachmentBaseData.SetDirty("ATTCHMTKEY");
                       IsValid = false;
                       IsLoaded = false;
					   _markingAttachmentBaseData.ATTCHMTKEY = (int)value;
                       NotifyParent();
                       InternalOnPropertyChanged("ATTCHMTKEY", _markingAttachmentBaseData.ATTCHMTKEY);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("ATTCHMTKEY");
					} else {
					   _markingAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
			 	break;
		 	case "DEFATTCHMT":
				if(CanAutoLoad(name)) {LoadByKey();}
				if(value is string) {
					if ((string)value != _markingAttachmentBaseData.DEFATTCHMT) {
                       _markingAttachmentBaseData.SetDirty("DEFATTCHMT");
					   _markingAttachmentBaseData.DEFATTCHMT = (string)value;
                       InternalOnPropertyChanged("DEFATTCHMT", _markingAttachmentBaseData.DEFATTCHMT);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("DEFATTCHMT");
					} else {
					   _markingAttachmentBaseData.SetNotNull("DEFATTCHMT");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
			 	break;
		 	case "MODBY":
				if(CanAutoLoad(name)) {LoadByKey();}
				if(value is string) {
					if ((string)value != _markingAttachmentBaseData.MODBY) {
                       _markingAttachmentBaseData.SetDirty("MODBY");
					   _markingAttachmentBaseData.MODBY = (string)value;
                       InternalOnPropertyChanged("MODBY", _markingAttachmentBaseData.MODBY);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("MODBY");
					} else {
					   _markingAttachmentBaseData.SetNotNull("MODBY");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
			 	break;
		 	case "MODDTTM":
				if(CanAutoLoad(name)) {LoadByKey();}
				if(value is DateTime) {
					if ((DateTime)value != _markingAttachmentBaseData.MODDTTM) {
                       _markingAttachmentBaseData.SetDirty("MODDTTM");
					   _markingAttachmentBaseData.MODDTTM = (DateTime)value;
                       InternalOnPropertyChanged("MODDTTM", _markingAttachmentBaseData.MODDTTM);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("MODDTTM");
					} else {
					   _markingAttachmentBaseData.SetNotNull("MODDTTM");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
			 	break;
		 	case "RWMRK":
				if(value is int) {
					if ((int)value != _markingAttachmentBaseData.RWMRK) {
                       _markingAttachmentBaseData.SetDirty("RWMRK");
                       IsValid = false;
                       IsLoaded = false;
					   _markingAttachmentBaseData.RWMRK = (int)value;
                       NotifyParent();
                       InternalOnPropertyChanged("RWMRK", _markingAttachmentBaseData.RWMRK);
                    }
                    if(IsEmptyValue(value)) {
					   _markingAttachmentBaseData.SetNull("RWMRK");
					} else {
					   _markingAttachmentBaseData.SetNotNull("RWMRK");
					}
				} else {
				   retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
			 	break;
			default:
				retVal = base.SetDataValue(name, value);
				break;
		}
		return retVal;
	}
	/// <summary>
	/// This function sets each attribute in this component to a generic default value based on the data
	/// type of the attribute
	/// </summary>
	/// 
	public override void SetDefaultValues()	{
		_markingAttachmentBaseData.ADDBY = NullDefault.StringDefault;
		_markingAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_markingAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
		_markingAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
		_markingAttachmentBaseData.MODBY = NullDefault.StringDefault;
		_markingAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_markingAttachmentBaseData.RWMRK = NullDefault.IntDefault;
		base.SetDefaultValues();
	}
	
	/// <summary>
	/// This function checks the validity of this component and all its children.
	/// </summary>
	///
	/// <returns>Returns a Welririx.Core.Result class which indicates whether this component is completely and validly instantiated.</returns>
	///
	protected override Result CheckAllRequired() {
        Result theResult = Result.Success;
		
		Result theChildResult = Result.Success;
 
		theResult = base.CheckAllRequired();
		
	   return theResult;
	}	
		
	/// <summary>
	/// This function checks all the children and ensures that all foreign relationships between the children are validly established.
	/// </summary>
	///
	/// <returns>Returns a Welririx.Core.Result class which indicates whether all the children have valid relationships between each other.</returns>
	///
	protected override Result CheckChildrenInDatabase() {
        Result theResult = Result.Success;
		Result childInDb = Result.Success;

		theResult = base.CheckChildrenInDatabase();
		// Verify that Attachment exists in the database
		if(Attachment != null) {
			childInDb = Attachment.CheckInDatabase();
			if(!childInDb.IsSuccess) {
                theResult = theResult.Add(new Result(9071001, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
                theResult = theResult.Add(childInDb);
            } else if(IsDirty("ATTCHMTKEY") && !Attachment.IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded) {
                theResult = theResult.Add(new Result(2029, ResultSeverity.FatalError, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
            } else {
                Attachment = Attachment;
            }
		}
		// Verify that RoadwayMarking exists in the database
		if(RoadwayMarking != null) {
			childInDb = RoadwayMarking.CheckInDatabase();
			if(!childInDb.IsSuccess) {
                theResult = theResult.Add(new Result(9071003, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidRecord", "RoadwayMarking")));
                theResult = theResult.Add(childInDb);
            } else if(IsDirty("RWMRK") && !RoadwayMarking.IsEffective && ((IReadOnlyComponent)RoadwayMarking).IsLoaded) {
                theResult = theResult.Add(new Result(2029, ResultSeverity.FatalError, LoadLocalString("Component_ErrorNotEffective", "RoadwayMarking")));
            } else {
                RoadwayMarking = RoadwayMarking;
            }
		}

	   return theResult;
	}
	
	/// <summary>
	/// This function stores all the relationships to other tables that this table has in a private area.
	/// </summary>
	/// 
	/// <param name="oFKRelationships">The RelationPool object that relationships will be added to.</param>
	///
	/// <returns>A Welririx.Core.Result object that indicates successful execution of the method.</returns>
	/// 
    public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
        Result theResult = Result.Success;
        // FK Relationships for table RWMRKATT
        if (! oFKRelationships.ContainsKey("FK_RWMRKATT_ATTCHMTKEY1")) {
            Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
            rel.Name = "FK_RWMRKATT_ATTCHMTKEY";
            rel.FromProdFamAndTable = "AssetManagement.Roadway.RWMRKATT";
            rel.FromKey = "ATTCHMTKEY";
            rel.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
            rel.ToKey = "ATTCHMTKEY";
            rel.CommonID = "RoadwayMarkingAttachments";
            oFKRelationships.Add("FK_RWMRKATT_ATTCHMTKEY1", rel);
        }
        if (! oFKRelationships.ContainsKey("FK_RWMRKATT_RWMRK1")) {
            Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
            rel.Name = "FK_RWMRKATT_RWMRK";
            rel.FromProdFamAndTable = "AssetManagement.Roadway.RWMRKATT";
            rel.FromKey = "RWMRK";
            rel.ToProdFamAndTable = "AssetManagement.Roadway.RWMRK";
            rel.ToKey = "RWMRKKEY";
            rel.CommonID = "RoadwayMarkingAttachments";
            oFKRelationships.Add("FK_RWMRKATT_RWMRK1", rel);
        }
        return theResult;
    }
	/// <summary>
	/// This function retrieves the schema table that represents the attributes defined in this class only.
	/// </summary>
	/// 
	/// <param name="oTable">The SchemaTable object that holds the description of the database table.</param>
	///
	/// <returns>A Welririx.Core.Result object that indicates success of this method.</returns>
	/// 
	public static Result GetSchemaTable(out SchemaTable oTable) {
		Result theResult = Result.Success;
		if (null == m_SchemaTable) {
			lock(m_SchemaTableSync) {
				// Double-check once we have the lock
				if (null == m_SchemaTable) {
					oTable = new SchemaTable();
					oTable.Name = "RWMRKATT";
					oTable.Owner = "AssetManagement_Roadway";
					oTable.CommonID = "MarkingAttachment";
					oTable.ProductFamily = "AssetManagement.Roadway";
					oTable.HasNullRec = false;
					oTable.Moniker = "Welririx.AssetManagement.Roadway.MarkingAttachment";
					oTable.TableType = TableType.DataTable | TableType.SourceCode;
					SchemaColumn column;
					column = new SchemaColumn();
					column.Name = "ADDBY";
					column.CommonID = "AddedBy";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 30;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", column);
					column = new SchemaColumn();
					column.Name = "ADDDTTM";
					column.CommonID = "AddedDateTime";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "GETDATE()";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", column);
					column = new SchemaColumn();
					column.Name = "ATTCHMTKEY";
					column.CommonID = "Attachment";
					column.DataType = "I";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					column.FKey = "Core.Attachments.ATTCHMT";
					column.FKeyAsCommonID = "Core.Attachments.Attachment";
					column.FKeyColName = "ATTCHMTKEY";
					// Field is part of the Primary GK
					column.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
					oTable.Columns.Add("ATTCHMTKEY", column);
					column = new SchemaColumn();
					column.Name = "DEFATTCHMT";
					column.CommonID = "IsDefault";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 1;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("DEFATTCHMT", column);
					column = new SchemaColumn();
					column.Name = "MODBY";
					column.CommonID = "LastModifiedBy";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 30;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", column);
					column = new SchemaColumn();
					column.Name = "MODDTTM";
					column.CommonID = "LastModifiedDateTime";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", column);
					column = new SchemaColumn();
					column.Name = "RWMRK";
					column.CommonID = "RoadwayMarking";
					column.DataType = "I";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					column.FKey = "AssetManagement.Roadway.RWMRK";
					column.FKeyAsCommonID = "AssetManagement.Roadway.Marking";
					column.FKeyColName = "RWMRKKEY";
					// Field is part of the Primary GK
					column.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("RWMRK");
					oTable.Columns.Add("RWMRK", column);
					m_SchemaTable = oTable;
				}
			}// lock
		}
		oTable = m_SchemaTable;
		return theResult;
	}
	/// <summary>
	/// Converts Foreign Key Collection to Child Components table names
	/// </summary>
	/// 
	public static string GetTableNameOfChildCollection(string sFKCommonID) {
		return null;
	}
    #endregion
    
    #region Private Fields
	MarkingAttachmentBaseData _markingAttachmentBaseData = new MarkingAttachmentBaseData();
	
    /// <summary>
    /// Store the schema information for this component in memory
    /// </summary>
    protected static SchemaTable m_SchemaTable = null;
    
    private static object m_SchemaTableSync = new Object();
    #endregion
}
}
