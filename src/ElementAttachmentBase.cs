using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx;
using Welririx;
using Welririx.Core;
using Welririx.Core.Attachments;

using Welririx.Core.Business;

using Welririx.Core.Data;

using Welririx.Core.Attributes;


using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is the ElementAttachmentBase class designed to contain all the 
	/// business logic for a single ELEMENTATTACHMENT entity. 
	/// </summary>
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ElementAttachmentBase : Welririx.Core.Attachments.AttachmentLink, IElementAttachmentBase
	{
		#region Class Data Members

		// This is the schema table associated with a ElementAttachmentBase object
		// it contains the schema information used to auotmatically write the 
		// standard object database access methods using reflection.
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		// Instance of the data store class for this component
		private ElementAttachmentBaseData _elementAttachmentBaseData = new ElementAttachmentBaseData();

		#endregion //Class Data Members

		#region Constructors

		// Default constructor implementation
		public ElementAttachmentBase() : base()
		{
			// m_sTableName specifies the name of the table in the database
			// associated with this type of DomainObject
			m_sTableName = "RWELMATT";

			// The lines below specify the key associated with this
			// type of DomainObject, these lines need to appear in every constructor
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "RWELM"));

			// The lines below specify the key to use to link to the parent object
			ParentLinkages.Add(new DBParentLinkage("RWELM", "RWELMKEY", "RWELM"));

			// This function call will set the default values for all of the columns
			SetDefaultValues();

		}
		// This is the serialization constructor
		public ElementAttachmentBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// m_sTableName specifies the name of the table in the database
			// associated with this type of DomainObject
			m_sTableName = "RWELMATT";
			// The lines below specify the key associated with this
			// type of DomainObject, these lines need to appear in every constructor
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "RWELM"));

			// The lines below specify the key to use to link to the parent object
			ParentLinkages.Add(new DBParentLinkage("RWELM", "RWELMKEY", "RWELM"));

			// This function call will set the default values for all of the columns
			SetDefaultValues();
		}
// Public properties and methods
		/// <summary>
		///  The element attachments
		/// </summary>
		public virtual Welririx.Core.Attachments.IAttachment Attachment
		{
			get
			{
				// Create temporary results
				Result theResult = null;

				// Create variable to hold new child object.
				IComponent theAttachment = null;

				// If key is null, setting key to default value so new child isn't automatically created
				if (_elementAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_elementAttachmentBaseData.ATTCHMTKEY = 1;
					_elementAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				// Retrieve the child object used to contain data for the 
				// relationship defined by the common id: Attachment
				theResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref theAttachment, true);

				// 30 is the code returned when the schema record was not found
				if( theResult[0].Code == 30 )
				{
					((IAttachmentBase)((IAttachment)theAttachment)).AttachmentKey = _elementAttachmentBaseData.ATTCHMTKEY;
				}
				else if (theAttachment != null)
				{
					_elementAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)((IAttachment)theAttachment)).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _elementAttachmentBaseData.ATTCHMTKEY);
				}

				// return result in property
				return (IAttachment)theAttachment;
			}
			set
			{
				bool bIsDifferent = false;
				bool bKeyChanged = false;
				// Detect if key has changed
				if( ( value == null && _elementAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault )
					|| (value != null && _elementAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey) )
				{
					// Set dirty flag to notify that this object has unsaved data
					_elementAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bKeyChanged = true;
					// Set the property as unchecked  
					IsValid = false;
					// Set property as invalid loaded
					IsLoaded = false;
					bIsDifferent = true;
			    }
			    
			    // If no child is passed in, treat as remove
			    if( value == null  || ((IAttachmentBase)value).AttachmentKey == 0)
			    {
			        // Remove child relationship if we are disconnecting relationship
			        RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
			    
			        // Assign foreign key to null value since there is no link
			        _elementAttachmentBaseData.ATTCHMTKEY = 1;
			    }
			    else
			    {
			        // Set child in relationship with relationship manager so that it will 
			        // connect up our two components.
			        SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
			    
			        // Populate foreign key value from the new value
			        _elementAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
			    }
				_elementAttachmentBaseData.SetNotNull("ATTCHMTKEY");
			    // If our value is different then notifiy the parent
			    if( bIsDifferent )
			    {
			        // Notify the parent that it has unsaved changes
			        NotifyParent();
			    }
			    // If the value changed - notify user of property modifications
			    if( bKeyChanged )
			    {
			        // Notify user - fire an event
			        InternalOnPropertyChanged("ATTCHMTKEY", _elementAttachmentBaseData.ATTCHMTKEY);
			    }
			}
		}
		/// <summary>
		///  If this attachment is the default or not
		/// </summary>
		public virtual string IsDefault
		{
			get
			{
				//if we should autoload, let's load the data from the database
				if( CanAutoLoad("DEFATTCHMT") )
				{
					LoadByKey();
				}

				// return the member data
				return _elementAttachmentBaseData.DEFATTCHMT;
			}
			set
			{
				//if we should autoload, let's load the data from the database
				if( CanAutoLoad("DEFATTCHMT") )
				{
					LoadByKey();
				}

				// if the value is different we need to fire an event,
				// set dirty flag, fire validation, save old value
				bool bFireIsDifferent = false;
				if( _elementAttachmentBaseData.DEFATTCHMT != value )
				{
					_elementAttachmentBaseData.SetDirty("DEFATTCHMT");
					bFireIsDifferent = true;
				}

				// Check for null or empty value - consistent
				if(Component.IsEmptyValue(value))
				{
					// Need to set db null value for this item so it gets committed correctly between updates
					_elementAttachmentBaseData.SetNull("DEFATTCHMT");
					_elementAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					// Need to set db null value for this item so it gets committed correctlybetween updates
					_elementAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_elementAttachmentBaseData.DEFATTCHMT = value;
				}

				// fire the OnPropertyChanged event
				if( bFireIsDifferent )
				{
					InternalOnPropertyChanged("DEFATTCHMT", _elementAttachmentBaseData.DEFATTCHMT);
				}
			}
		}
		/// <summary>
		///  The roadway element object
		/// </summary>
		public virtual IElement RoadwayElement
		{
			get
			{
				// Create temporary results
				Result theResult = null;

				// Create variable to hold new child object.
				IComponent theRoadwayElement = null;

				// If key is null, setting key to default value so new child isn't automatically created
				if (_elementAttachmentBaseData.RWELM == NullDefault.IntDefault)
				{
					_elementAttachmentBaseData.RWELM = 1;
					_elementAttachmentBaseData.SetNotNull("RWELM");
				}

				// Retrieve the child object used to contain data for the 
				// relationship defined by the common id: parent RoadwayElement
				theResult = GetChild("Welririx.AssetManagement.Roadway.Element", "RoadwayElement", ref theRoadwayElement, true);

				// 30 is the code returned when the schema record was not found
				if( theResult[0].Code == 30 )
				{
					((IElementBase)((IElement)theRoadwayElement)).ElementKey = _elementAttachmentBaseData.RWELM;
				}
				else if (theRoadwayElement != null)
				{
					_elementAttachmentBaseData.RWELM = ((IElementBase)((IElement)theRoadwayElement)).ElementKey;
					InternalOnPropertyChanged("RWELM", _elementAttachmentBaseData.RWELM);
				}

				// return result in property
				return (IElement)theRoadwayElement;
			}
			set
			{
				bool bIsDifferent = false;
				bool bKeyChanged = false;
				// Detect if key has changed
				if( ( value == null && _elementAttachmentBaseData.RWELM != NullDefault.IntDefault )
					|| (value != null && _elementAttachmentBaseData.RWELM != ((IElementBase)value).ElementKey) )
				{
					// Set dirty flag to notify that this object has unsaved data
					_elementAttachmentBaseData.SetDirty("RWELM");
					bKeyChanged = true;
					// Set the property as unchecked  
					IsValid = false;
					// Set property as invalid loaded
					IsLoaded = false;
					bIsDifferent = true;
			    }
			    
			    // If no child is passed in, treat as remove
			    if( value == null  || ((IElementBase)value).ElementKey == 0)
			    {
			        // Remove child relationship if we are disconnecting relationship
			        RemoveChild("Welririx.AssetManagement.Roadway.Element", "RoadwayElement");
			    
			        // Assign foreign key to null value since there is no link
			        _elementAttachmentBaseData.RWELM = 1;
			    }
			    else
			    {
			        // Set child in relationship with relationship manager so that it will 
			        // connect up our two components.
			        SetChild("Welririx.AssetManagement.Roadway.Element", "RoadwayElement", (IComponent)value);
			    
			        // Populate foreign key value from the new value
			        _elementAttachmentBaseData.RWELM = ((IElementBase)value).ElementKey;
			    }
				_elementAttachmentBaseData.SetNotNull("RWELM");
			    // If our value is different then notifiy the parent
			    if( bIsDifferent )
			    {
			        // Notify the parent that it has unsaved changes
			        NotifyParent();
			    }
			    // If the value changed - notify user of property modifications
			    if( bKeyChanged )
			    {
			        // Notify user - fire an event
			        InternalOnPropertyChanged("RWELM", _elementAttachmentBaseData.RWELM);
			    }
			}
		}
		/// <summary>
		/// This property is stored as a string.
		/// It specifies the System License ID of for the system this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return("Asset Roadway");
			}
		}

		/// <summary>
		/// This is a helper function used by the serialization code.
		/// The serialization system will use this property to request
		/// the underlying storage class in order to serialize it.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Serializable)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _elementAttachmentBaseData;
			}
		}

		// <summary>
		// CheckAllRequired
		// Summary:    This function calls CheckAllRequired() in the base class for this component object
		//             it then performs the appropriate required checks in this derived class for this component object 
		//             it returns a success result, if everything checks out,
		//             otherwise it returns a failure result with the description of the error.
		// </summary>
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			Result returnResult = Result.Success;
			theResult = base.CheckAllRequired();
			// Now verify the local class data

			// Can't use ADDBY, is a standard column that is verified in the base
			// Can't use ADDDTTM, is a standard column that is verified in the base
			// ATTCHMTKEY is a foreign key, can't check as required

			// No custom field checks

			// Now check the class members for a failure result
			return theResult;
		}

		/// <summary>
		/// This function verifies that the child objects exist in the database, 
		/// it is called from CheckInDatabase()
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			// Create temporary results
			Result theResult = Result.Success;
			Result tempResult = Result.Success;
			
			// run any parent checks first
			theResult = base.CheckChildrenInDatabase();
			
			// check that the Attachment foreign key exists
			if( Attachment != null )
			{
				tempResult = ((IComponent)Attachment).CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(9067001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					theResult = theResult.Add(tempResult);
				}
				else if( IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
				}
				else
				{
					// check the dirty and force to relates with no key
					Attachment = Attachment;
				}	
			}
			// check that the RoadwayElement foreign key exists
			if( RoadwayElement != null )
			{
				tempResult = ((IComponent)RoadwayElement).CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(9067003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RoadwayElement")));
					theResult = theResult.Add(tempResult);
				}
				else if( IsDirty("RWELM") && !((IComponent)RoadwayElement).IsEffective && ((IReadOnlyComponent)RoadwayElement).IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RoadwayElement")));
				}
				else
				{
					// check the dirty and force to relates with no key
					RoadwayElement = RoadwayElement;
				}	
			}
			// return the condition of the test, either a success or an informative failure
			return theResult;
		}

		// Override for GetDataValue
		public override Object GetDataValue(string name)
		{
			Object oResult = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
				
					// return the member data
					oResult = _elementAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
				
					// return the member data
					oResult = _elementAttachmentBaseData.ADDDTTM;
					break;
				case "ATTCHMTKEY":

					// return the member data
					oResult = _elementAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
				
					// return the member data
					oResult = _elementAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
				
					// return the member data
					oResult = _elementAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
				
					// return the member data
					oResult = _elementAttachmentBaseData.MODDTTM;
					break;
				case "RWELM":

					// return the member data
					oResult = _elementAttachmentBaseData.RWELM;
					break;
				default:
					return base.GetDataValue(name);

			}
			return oResult;
		}

		// GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_RWELMATT_ATTCHMTKEY1"))
			{
				CRelation fkRWELMATT_ATTCHMTKEY = new CRelation();
				fkRWELMATT_ATTCHMTKEY.Name		= "FK_RWELMATT_ATTCHMTKEY";
				fkRWELMATT_ATTCHMTKEY.FromProdFamAndTable	= "AssetManagement.Roadway.RWELMATT";
				fkRWELMATT_ATTCHMTKEY.FromKey		= "ATTCHMTKEY";
				fkRWELMATT_ATTCHMTKEY.ToProdFamAndTable	= "Core.Attachments.ATTCHMT";
				fkRWELMATT_ATTCHMTKEY.ToKey		= "ATTCHMTKEY";
				fkRWELMATT_ATTCHMTKEY.CommonID		= "RoadwayElementAttachments";
				oFKRelationships.Add("FK_RWELMATT_ATTCHMTKEY1", fkRWELMATT_ATTCHMTKEY);
			}
			if (!oFKRelationships.ContainsKey("FK_RWELMATT_RWELM1"))
			{
				CRelation fkRWELMATT_RWELM = new CRelation();
				fkRWELMATT_RWELM.Name		= "FK_RWELMATT_RWELM";
				fkRWELMATT_RWELM.FromProdFamAndTable	= "AssetManagement.Roadway.RWELMATT";
				fkRWELMATT_RWELM.FromKey		= "RWELM";
				fkRWELMATT_RWELM.ToProdFamAndTable	= "AssetManagement.Roadway.RWELM";
				fkRWELMATT_RWELM.ToKey		= "RWELMKEY";
				fkRWELMATT_RWELM.CommonID		= "RoadwayElementAttachments";
				oFKRelationships.Add("FK_RWELMATT_RWELM1", fkRWELMATT_RWELM);
			}
			return theResult;
		}

		// This function returns the schema table associated with this component
		// the schema holds the data that tells the system how the underlying database
		// objects are structured.

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWELMATT";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ElementAttachment";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ElementAttachment";
						oTable.TableType = TableType.DataDictionaryTable;
	
						//added columns

						//add the ADDBY column
						SchemaColumn oRWELMATTTableADDBY = new SchemaColumn();
						oRWELMATTTableADDBY.Name = "ADDBY";
						oRWELMATTTableADDBY.CommonID = "AddedBy";
						oRWELMATTTableADDBY.DataType = "V";
						oRWELMATTTableADDBY.ParentObject = oTable;
						oRWELMATTTableADDBY.Length = 30;
						oRWELMATTTableADDBY.UseSearchOrder = 0;
						oRWELMATTTableADDBY.ShowSearchOrder = 0;
						oRWELMATTTableADDBY.DefaultValue = "";
						oRWELMATTTableADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oRWELMATTTableADDBY);

						//add the ADDDTTM column
						SchemaColumn oRWELMATTTableADDDTTM = new SchemaColumn();
						oRWELMATTTableADDDTTM.Name = "ADDDTTM";
						oRWELMATTTableADDDTTM.CommonID = "AddedDateTime";
						oRWELMATTTableADDDTTM.DataType = "T";
						oRWELMATTTableADDDTTM.ParentObject = oTable;
						oRWELMATTTableADDDTTM.Length = 0;
						oRWELMATTTableADDDTTM.UseSearchOrder = 0;
						oRWELMATTTableADDDTTM.ShowSearchOrder = 0;
						oRWELMATTTableADDDTTM.DefaultValue = "GETDATE()";
						oRWELMATTTableADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oRWELMATTTableADDDTTM);

						//add the ATTCHMTKEY column
						SchemaColumn oRWELMATTTableATTCHMTKEY = new SchemaColumn();
						oRWELMATTTableATTCHMTKEY.Name = "ATTCHMTKEY";
						oRWELMATTTableATTCHMTKEY.CommonID = "Attachment";
						oRWELMATTTableATTCHMTKEY.DataType = "I";
						oRWELMATTTableATTCHMTKEY.ParentObject = oTable;
						oRWELMATTTableATTCHMTKEY.Length = 0;
						oRWELMATTTableATTCHMTKEY.UseSearchOrder = 0;
						oRWELMATTTableATTCHMTKEY.ShowSearchOrder = 0;
						oRWELMATTTableATTCHMTKEY.DefaultValue = "";
						oRWELMATTTableATTCHMTKEY.HasCheckConstraint = false;
						oRWELMATTTableATTCHMTKEY.FKey = "Core.Attachments.ATTCHMT";
						oRWELMATTTableATTCHMTKEY.FKeyAsCommonID = "Core.Attachments.Attachment";
						oRWELMATTTableATTCHMTKEY.FKeyColName = "ATTCHMTKEY";
						oRWELMATTTableATTCHMTKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", oRWELMATTTableATTCHMTKEY);

						//add the DEFATTCHMT column
						SchemaColumn oRWELMATTTableDEFATTCHMT = new SchemaColumn();
						oRWELMATTTableDEFATTCHMT.Name = "DEFATTCHMT";
						oRWELMATTTableDEFATTCHMT.CommonID = "IsDefault";
						oRWELMATTTableDEFATTCHMT.DataType = "V";
						oRWELMATTTableDEFATTCHMT.ParentObject = oTable;
						oRWELMATTTableDEFATTCHMT.Length = 1;
						oRWELMATTTableDEFATTCHMT.UseSearchOrder = 0;
						oRWELMATTTableDEFATTCHMT.ShowSearchOrder = 0;
						oRWELMATTTableDEFATTCHMT.DefaultValue = "";
						oRWELMATTTableDEFATTCHMT.HasCheckConstraint = false;
						oTable.Columns.Add("DEFATTCHMT", oRWELMATTTableDEFATTCHMT);

						//add the MODBY column
						SchemaColumn oRWELMATTTableMODBY = new SchemaColumn();
						oRWELMATTTableMODBY.Name = "MODBY";
						oRWELMATTTableMODBY.CommonID = "LastModifiedBy";
						oRWELMATTTableMODBY.DataType = "V";
						oRWELMATTTableMODBY.ParentObject = oTable;
						oRWELMATTTableMODBY.Length = 30;
						oRWELMATTTableMODBY.UseSearchOrder = 0;
						oRWELMATTTableMODBY.ShowSearchOrder = 0;
						oRWELMATTTableMODBY.DefaultValue = "";
						oRWELMATTTableMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oRWELMATTTableMODBY);

						//add the MODDTTM column
						SchemaColumn oRWELMATTTableMODDTTM = new SchemaColumn();
						oRWELMATTTableMODDTTM.Name = "MODDTTM";
						oRWELMATTTableMODDTTM.CommonID = "LastModifiedDateTime";
						oRWELMATTTableMODDTTM.DataType = "T";
						oRWELMATTTableMODDTTM.ParentObject = oTable;
						oRWELMATTTableMODDTTM.Length = 0;
						oRWELMATTTableMODDTTM.UseSearchOrder = 0;
						oRWELMATTTableMODDTTM.ShowSearchOrder = 0;
						oRWELMATTTableMODDTTM.DefaultValue = "";
						oRWELMATTTableMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oRWELMATTTableMODDTTM);

						//add the RWELM column
						SchemaColumn oRWELMATTTableRWELM = new SchemaColumn();
						oRWELMATTTableRWELM.Name = "RWELM";
						oRWELMATTTableRWELM.CommonID = "RoadwayElement";
						oRWELMATTTableRWELM.DataType = "I";
						oRWELMATTTableRWELM.ParentObject = oTable;
						oRWELMATTTableRWELM.Length = 0;
						oRWELMATTTableRWELM.UseSearchOrder = 0;
						oRWELMATTTableRWELM.ShowSearchOrder = 0;
						oRWELMATTTableRWELM.DefaultValue = "";
						oRWELMATTTableRWELM.HasCheckConstraint = false;
						oRWELMATTTableRWELM.FKey = "AssetManagement.Roadway.RWELM";
						oRWELMATTTableRWELM.FKeyAsCommonID = "AssetManagement.Roadway.Element";
						oRWELMATTTableRWELM.FKeyColName = "RWELMKEY";
						oRWELMATTTableRWELM.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("RWELM");
						oTable.Columns.Add("RWELM", oRWELMATTTableRWELM);
						m_SchemaTable = oTable;
					}
				}
			}

			// get schema table does not inherit from base so we just need our table...
			oTable = m_SchemaTable;
			return theResult;
		}

		// GetTableNameOfChildCollection
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		// GetTheSchemaTable
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			// retrieve our base class schema table.
			theResult = GetSchemaTable(out oTable);
			if(theResult.IsSuccess)
			{
				// add columns at parent level to our schema table for this component
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}

		// Override for SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if(value is string)
					{
						if( (string)value != _elementAttachmentBaseData.ADDBY )
						{
							_elementAttachmentBaseData.SetDirty("ADDBY");
							_elementAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _elementAttachmentBaseData.ADDBY);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if( (DateTime)value != _elementAttachmentBaseData.ADDDTTM )
						{
							_elementAttachmentBaseData.SetDirty("ADDDTTM");
							_elementAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _elementAttachmentBaseData.ADDDTTM);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "ATTCHMTKEY":
					if(value is int)
					{
						// if there is a difference in value we need to fire an event,
						// set dirty flag, set as not checked, un-loaded, fire validation, save old value
						if( (int)value != _elementAttachmentBaseData.ATTCHMTKEY )
						{
							_elementAttachmentBaseData.SetDirty("ATTCHMTKEY");

							// Set the property as unchecked  
							IsValid = false;
							// Set property as invalid loaded
							IsLoaded = false;
							_elementAttachmentBaseData.ATTCHMTKEY = (int)value;
							// Notify the parent that it has unsaved changes
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _elementAttachmentBaseData.ATTCHMTKEY);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DEFATTCHMT":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if(value is string)
					{
						if( (string)value != _elementAttachmentBaseData.DEFATTCHMT )
						{
							_elementAttachmentBaseData.SetDirty("DEFATTCHMT");
							_elementAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _elementAttachmentBaseData.DEFATTCHMT);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if(value is string)
					{
						if( (string)value != _elementAttachmentBaseData.MODBY )
						{
							_elementAttachmentBaseData.SetDirty("MODBY");
							_elementAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _elementAttachmentBaseData.MODBY);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					//if we should autoload, let's load the data from the database
					if( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if( (DateTime)value != _elementAttachmentBaseData.MODDTTM )
						{
							_elementAttachmentBaseData.SetDirty("MODDTTM");
							_elementAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _elementAttachmentBaseData.MODDTTM);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RWELM":
					if(value is int)
					{
						// if there is a difference in value we need to fire an event,
						// set dirty flag, set as not checked, un-loaded, fire validation, save old value
						if( (int)value != _elementAttachmentBaseData.RWELM )
						{
							_elementAttachmentBaseData.SetDirty("RWELM");

							// Set the property as unchecked  
							IsValid = false;
							// Set property as invalid loaded
							IsLoaded = false;
							_elementAttachmentBaseData.RWELM = (int)value;
							// Notify the parent that it has unsaved changes
							NotifyParent();
							InternalOnPropertyChanged("RWELM", _elementAttachmentBaseData.RWELM);
						}
						// Set null flag to be consistent with underlying data knowledge
						if(Component.IsEmptyValue(value))
						{
							_elementAttachmentBaseData.SetNull("RWELM");
						}
						else
						{
							_elementAttachmentBaseData.SetNotNull("RWELM");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			
			return theResult;
		}

		// This function sets the object's attributes to their default values
		public override void SetDefaultValues()
		{
			// set our local class data member values via the data store
			_elementAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_elementAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_elementAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_elementAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_elementAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_elementAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_elementAttachmentBaseData.RWELM = NullDefault.IntDefault;
			// call parent next to set any base defaults
			// set our base class default values
			base.SetDefaultValues();
		}
		#endregion
		#region ElementAttachmentBaseData

		/// <summary>
		/// This is the ElementAttachmentBaseData which serves as the underlying data storage class
		/// for the ElementAttachment class. This class stores all the data for an instance whnie
		/// the ElementAttachment class contains the methods and properties for business functionality.
		/// This class is a subclass of the ComponentData class, and this inheritance allows the business
		/// framework to manage the underlying data storage transparently and efficiently. Special cases
		/// such as extra data serialization etc. should be put in the ElementAttachmentBase class.
		/// </summary>
		[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ElementAttachmentBaseData : ComponentData<ElementAttachmentBaseData>
		{
			#region Members
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;
			public int RWELM;
			#endregion
			#region Constructor
			/// <summary>
			/// Constructor to setup counter and required indexed value
			/// </summary>
			public ElementAttachmentBaseData():base(7)
			{
			}
			#endregion
			#region Overrides
			/// <summary>
			/// This method is used to get the index for a column by its name
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iResults = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iResults = 0;
						break;
					case "ADDDTTM":
						iResults = 1;
						break;
					case "ATTCHMTKEY":
						iResults = 2;
						break;
					case "DEFATTCHMT":
						iResults = 3;
						break;
					case "MODBY":
						iResults = 4;
						break;
					case "MODDTTM":
						iResults = 5;
						break;
					case "RWELM":
						iResults = 6;
						break;
					default:
						break;
				}
				return iResults;
			}
			#endregion
			#region Protected Methods
			protected override void Copy(ElementAttachmentBaseData from, ElementAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWELM = from.RWELM;
			}
			#endregion			
		}
		#endregion			
	}
}
