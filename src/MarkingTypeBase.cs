using System;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway 
{
	#region MarkingTypeBase Base Class
	/// <summary>
	/// Represents an master class for logical 'MarkingType' components.
	/// </summary>
	/// <remarks>
	/// Do not modify this file; it has been generated.  Instead subclass
	/// the MarkingType class.
	/// This class implements the Welririx.Core.Business.ITransactable and Welririx.Core.Business.IComponent interfaces.
	/// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class MarkingTypeBase : Welririx.Core.Business.Component, IMarkingTypeBase
	{
		/// <summary>The cached schema table shared by all MarkingType objects.</summary>
		protected static SchemaTable m_SchemaTable;

		private MarkingTypeBaseData _markingTypeBaseData = new MarkingTypeBaseData();

		#region MarkingTypeBase class constructors

		/// <summary>
		/// Default constructor for a MarkingTypeBase object that initializes default values, if present, for the
		/// properties in this class.
		/// </summary>
		public MarkingTypeBase()
		{
			m_sTableName = "RWMRKDF";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MRKKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MRKCODE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs an instance of MarkingTypeBase with serialized data.
		/// </summary>
		/// <param name="info">the SerializationInfo that holds the serialized object</param>
		/// <param name="context">the StreamingContext that contains the source of the serialized stream associated with the object</param>
		public MarkingTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "RWMRKDF";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MRKKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MRKCODE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Get/Set the value of AttachmentMethod which is defined to be AttachmentMethod.
		/// </summary>
		/// <value>The string value of AttachmentMethod.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual string AttachmentMethod
		{
			get
			{
				if (CanAutoLoad("ATTMETHD"))
					LoadByKey();
				return _markingTypeBaseData.ATTMETHD;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("ATTMETHD"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.ATTMETHD != value)
				{
					_markingTypeBaseData.SetDirty("ATTMETHD");
					valueChanged = true;
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("ATTMETHD");
					_markingTypeBaseData.ATTMETHD = NullDefault.StringDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("ATTMETHD");
					_markingTypeBaseData.ATTMETHD = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("ATTMETHD", _markingTypeBaseData.ATTMETHD);
			}
		}
		
		/// <summary>
		/// Get/Set the value of Code which is defined to be Code.
		/// </summary>
		/// <value>The string value of Code.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("MRKCODE"))
					LoadByKey();
				return _markingTypeBaseData.MRKCODE;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("MRKCODE"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.MRKCODE != value)
				{
					_markingTypeBaseData.SetDirty("MRKCODE");
					valueChanged = true;
					IsValid = false;
					if(IsEmptyValue(value)){MarkingKey = NullDefault.IntDefault;}
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("MRKCODE");
					_markingTypeBaseData.MRKCODE = NullDefault.StringDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("MRKCODE");
					_markingTypeBaseData.MRKCODE = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("MRKCODE", _markingTypeBaseData.MRKCODE);
			}
		}
		
		/// <summary>
		/// Get/Set the value of Description which is defined to be Description.
		/// </summary>
		/// <value>The string value of Description.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("MRKDESC"))
					LoadByKey();
				return _markingTypeBaseData.MRKDESC;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("MRKDESC"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.MRKDESC != value)
				{
					_markingTypeBaseData.SetDirty("MRKDESC");
					valueChanged = true;
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("MRKDESC");
					_markingTypeBaseData.MRKDESC = NullDefault.StringDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("MRKDESC");
					_markingTypeBaseData.MRKDESC = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("MRKDESC", _markingTypeBaseData.MRKDESC);
			}
		}
		
		/// <summary>
		/// Get/Set the value of DetailPage which is defined to be Detail Page.
		/// </summary>
		/// <value>The string value of DetailPage.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual string DetailPage
		{
			get
			{
				if (CanAutoLoad("DETAILPG"))
					LoadByKey();
				return _markingTypeBaseData.DETAILPG;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("DETAILPG"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.DETAILPG != value)
				{
					_markingTypeBaseData.SetDirty("DETAILPG");
					valueChanged = true;
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("DETAILPG");
					_markingTypeBaseData.DETAILPG = NullDefault.StringDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("DETAILPG");
					_markingTypeBaseData.DETAILPG = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("DETAILPG", _markingTypeBaseData.DETAILPG);
			}
		}
		
		/// <summary>
		/// Get/Set the value of IsValueRequired which is defined to be Is Value Required.
		/// </summary>
		/// <value>The bool value of IsValueRequired.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual bool IsValueRequired
		{
			get
			{
				if (CanAutoLoad("VALREQFLAG"))
					LoadByKey();
				return _markingTypeBaseData.VALREQFLAG == "Y";
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("VALREQFLAG"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.VALREQFLAG != (value ? "Y" : "N"))
				{
					_markingTypeBaseData.SetDirty("VALREQFLAG");
					valueChanged = true;
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("VALREQFLAG");
					_markingTypeBaseData.VALREQFLAG = "N";
				}
				else
				{
					_markingTypeBaseData.SetNotNull("VALREQFLAG");
					_markingTypeBaseData.VALREQFLAG = (value ? "Y" : "N");
				}

				if (valueChanged)
					InternalOnPropertyChanged("VALREQFLAG", _markingTypeBaseData.VALREQFLAG);
			}
		}
		
		/// <summary>
		/// Get/Set the value of MarkingKey which is defined to be MarkingKey.
		/// </summary>
		/// <value>The int value of MarkingKey.</value>
		/// <remarks>You can use a MarkingType constructor or the MarkingType.Retrieve() method to set this value. Setting a different value marks the object as not loaded and notifies its parent.</remarks>
		public virtual int MarkingKey
		{
			get
			{
				return _markingTypeBaseData.MRKKEY;
			}
			set
			{ 
				bool notify = false;
				bool valueChanged = false;

				if (_markingTypeBaseData.MRKKEY != value)
				{
					_markingTypeBaseData.SetDirty("MRKKEY");
					valueChanged = true;
					IsValid = false;
					
					IsLoaded = false;
					notify = true;
				}

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("MRKKEY");
					_markingTypeBaseData.MRKKEY = NullDefault.IntDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("MRKKEY");
					_markingTypeBaseData.MRKKEY = value;
				}

				if (notify)
					NotifyParent();

				if (valueChanged)
					InternalOnPropertyChanged("MRKKEY", _markingTypeBaseData.MRKKEY);

			}
		}

		/// <summary>
		/// Get/Set the value of RightOfWayPositioningTrait which is defined to be Right Of Way Positioning Trait.
		/// </summary>
		/// <value>The string value of RightOfWayPositioningTrait.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual string RightOfWayPositioningTrait
		{
			get
			{
				if (CanAutoLoad("ROWP"))
					LoadByKey();
				return _markingTypeBaseData.ROWP;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("ROWP"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.ROWP != value)
				{
					_markingTypeBaseData.SetDirty("ROWP");
					valueChanged = true;
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("ROWP");
					_markingTypeBaseData.ROWP = NullDefault.StringDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("ROWP");
					_markingTypeBaseData.ROWP = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("ROWP", _markingTypeBaseData.ROWP);
			}
		}
		
		/// <summary>
		/// Get/Set the value of RoadwayType which is defined to be Roadway Type.
		/// </summary>
		/// <value>The IRoadwayType value of RoadwayType.</value>
		/// <remarks>The reference is exposed as an Interface rather than a class type; cast the Interface back to the class you are working with.<BR> This function can trigger an auto-load.</remarks>
		public virtual IRoadwayType RoadwayType
		{
			get
			{
				if (CanAutoLoad("RWTYPEKEY"))
					LoadByKey();

				Result result = null;
				IComponent ret = null;
				if (_markingTypeBaseData.RWTYPEKEY == NullDefault.IntDefault)
				{
					// An unset foreign key points at the null record
					_markingTypeBaseData.RWTYPEKEY = 1;
					_markingTypeBaseData.SetNotNull("RWTYPEKEY");
				}
				result = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", ref ret, true);
				if (result[0].Code == 30L)
				{
					((IRoadwayTypeBase)(IRoadwayType)ret).RoadwayTypeKey = _markingTypeBaseData.RWTYPEKEY;
				}
				else if (ret != null)
				{
					_markingTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)(IRoadwayType)ret).RoadwayTypeKey;
					InternalOnPropertyChanged("RWTYPEKEY", _markingTypeBaseData.RWTYPEKEY);
				}
				return (IRoadwayType) ret;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("RWTYPEKEY"))
				   LoadByKey();
				// End Set up the resource pool variables for short access

				bool valueChanged = false;
				if ((value == null && _markingTypeBaseData.RWTYPEKEY != NullDefault.IntDefault) || (value != null && _markingTypeBaseData.RWTYPEKEY != ((IRoadwayTypeBase)value).RoadwayTypeKey))
				{
					_markingTypeBaseData.SetDirty("RWTYPEKEY");
					valueChanged = true;
					IsValid = false;
					if(IsEmptyValue(value)){MarkingKey = NullDefault.IntDefault;}
				}
				if (value == null || ((IRoadwayTypeBase)value).RoadwayTypeKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType");
					_markingTypeBaseData.RWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", (IComponent) value);
					_markingTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)value).RoadwayTypeKey;
				}
				_markingTypeBaseData.SetNotNull("RWTYPEKEY");

				if (valueChanged)
					InternalOnPropertyChanged("RWTYPEKEY", _markingTypeBaseData.RWTYPEKEY);
			}
		}
		
		/// <summary>
		/// Get/Set the value of ValidationList which is defined to be Validation List.
		/// </summary>
		/// <value>The int value of ValidationList.</value>
		/// <remarks>This function can trigger an auto-load.</remarks>
		public virtual int ValidationList
		{
			get
			{
				if (CanAutoLoad("VALIDATIONLST"))
					LoadByKey();
				return _markingTypeBaseData.VALIDATIONLST;
			}
			set
			{ 
				// Set up the resource pool variables for short access
				if (CanAutoLoad("VALIDATIONLST"))
				   LoadByKey();
				bool valueChanged = false;
				if (_markingTypeBaseData.VALIDATIONLST != value)
				{
					_markingTypeBaseData.SetDirty("VALIDATIONLST");
					valueChanged = true;
				}
	
				// End Set up the resource pool variables for short access

				// By specification we must map empty strings and DBNull in database to MinValue
				if (IsEmptyValue(value))
				{
					_markingTypeBaseData.SetNull("VALIDATIONLST");
					_markingTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
				}
				else
				{
					_markingTypeBaseData.SetNotNull("VALIDATIONLST");
					_markingTypeBaseData.VALIDATIONLST = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("VALIDATIONLST", _markingTypeBaseData.VALIDATIONLST);
			}
		}

		#endregion

		#region Overrides

		/// <summary>A string that contains the name of the license required for a MarkingType object</summary>
		public override string SystemLicense
		{
			get	{ return "Asset Roadway"; }
		}
		#endregion

		#region Miscellaneous

		/// <summary>
		/// Returns a reference to the data value store. <see cref="ComponentData{T}"/> stores data for a MarkingType object.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _markingTypeBaseData;
			}
		} // End UnderlyingDataStore property declaration

		#endregion

		#region CheckAllRequired

		/// <summary>
		/// Overrides Welririx.Core.Business.Component.CheckAllRequired()
		/// and verifies that all data needed is contained.
		/// All required properties in the required class hierarchy are verified.
		/// </summary>
		/// <returns>Result.Success if all required properties of an object are set.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			// Check all required data at the Component level before checking subclass
			result = base.CheckAllRequired();
			if (IsNull("MRKCODE"))
				result = result.Add(new Result(1761000L, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "Code", "MarkingType")));
			if (IsNull("MRKKEY") && ComponentStatus != ComponentProcessStatus.New)
				result = result.Add(new Result(1761001L, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "MarkingKey", "MarkingType")));
			return result;
		} // End CheckAllRequired method declaration

		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// Called from CheckInDatabase() to ensure that any non-null child reference
		/// points to a persistent object.  When applicable, also ensures the data model rule
		/// for a mandatory relationship is enforced.
		/// Overrides CheckChildrenInDatabase() in Component.
		/// </summary>
		/// <returns>A logical AND of all Component.CheckInDatabase() calls made, or Result.Success if none were made.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result res = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (RoadwayType != null)
			{
				res = RoadwayType.CheckInDatabase();
				if (!res.IsSuccess)  // Unpersisted component
				{
					result = result.Add(new Result(1761002L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", "RoadwayType")));
					result = result.Add(res);
				}
				else
				{
					if (IsDirty("RWTYPEKEY") && (!RoadwayType.IsEffective && RoadwayType.IsLoaded))
					{
						result = result.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", "RoadwayType")));
					}
					else {
						// Ensures the child loads itself before saving, which is sometimes required
						// for a component to be a child of itself.
						RoadwayType = RoadwayType;
					}
				}
			}
			return result;
		} // End CheckChildrenInDatabase method declaration

		#endregion

		#region GetDataValue

		/// <summary>
		/// Gets the value of the specified property.
		/// Names not defined in this class are passed on to the base class.
		/// Overrides Welririx.Core.Business.IStateManager.GetDataValue(string name)
		/// </summary>
		/// <param name="name">A string for the name of the property.</param>
		/// <returns>An object value for this attributeName.</returns>
		public override object GetDataValue(string name)
		{
			object ret = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.ADDDTTM;
					break;
				case "ATTMETHD":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.ATTMETHD;
					break;
				case "MRKCODE":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.MRKCODE;
					break;
				case "MRKDESC":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.MRKDESC;
					break;
				case "DETAILPG":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.DETAILPG;
					break;
				case "VALREQFLAG":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.VALREQFLAG;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.MODDTTM;
					break;
				case "MRKKEY":
					ret = _markingTypeBaseData.MRKKEY;
					break;
				case "ROWP":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.ROWP;
					break;
				// Show the raw foreign key data, without checking to see if there is
				// a managed child object for this field.
				case "RWTYPEKEY":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.RWTYPEKEY;
					break;
				case "VALIDATIONLST":
					if (CanAutoLoad(name))
					   LoadByKey();
					ret = _markingTypeBaseData.VALIDATIONLST;
					break;
				default:
				{
					ret = base.GetDataValue(name);
					break;
				}
			}
			return ret;
		} // End GetDataValue Method Declaration

		#endregion

		#region Retrievers

		#region GetFKRelationships

		/// <summary>
		/// Gets the FK Relationships required for this object.
		/// Fills a collection of Relations.
		/// </summary>
		/// <param name="oFKRelationships">A Collection that contains the CRelations.</param>
		/// <returns>A Result object that indicates whether or not the FK Relationships were loaded through the dataset.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			// Add all unique relationships
			if (!oFKRelationships.ContainsKey("FK_RWMRKDF_RWTYPE1"))
			{
			  CRelation newFK = new Welririx.Core.Data.CRelation();
			  newFK.Name = "FK_RWMRKDF_RWTYPE";
			  newFK.FromProdFamAndTable = "AssetManagement.Roadway.RWMRKDF";
			  newFK.FromKey = "RWTYPEKEY";
			  newFK.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
			  newFK.ToKey = "RWKEY";
			  newFK.CommonID = "MarkingTypeForeignKey";
			  oFKRelationships.Add("FK_RWMRKDF_RWTYPE1", newFK);
			}
			return result;
		}
		#endregion

		#region GetSchemaTable

		static private object m_SchemaTableSync = new object();  // Sync object for created child schema table

		/// <summary>
		/// Fill the Schema table and related column and table constraints/properties with data.
		/// This is a type safe method for quicker data retrieval
		/// </summary>
		/// <returns>result A success unless something went wrong.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
					    oTable = new SchemaTable();
					    oTable.Name = "RWMRKDF";
					    oTable.Owner = "AssetManagement_Roadway";
					    oTable.CommonID = "MarkingType";
					    oTable.ProductFamily = "AssetManagement.Roadway";
					    oTable.HasNullRec = true;
					    oTable.Moniker = "Welririx.AssetManagement.Roadway.MarkingType";
					    oTable.TableType = TableType.BASE;

						SchemaColumn newSchemaColumn;

						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "ADDBY";
					    newSchemaColumn.CommonID = "AddedBy";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 30;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("ADDBY", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "ADDDTTM";
					    newSchemaColumn.CommonID = "AddedDateTime";
					    newSchemaColumn.DataType = "T";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 0;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "GETDATE()";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("ADDDTTM", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "ATTMETHD";
					    newSchemaColumn.CommonID = "AttachmentMethod";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 1;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("ATTMETHD", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "MRKCODE";
					    newSchemaColumn.CommonID = "Code";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 10;
					    newSchemaColumn.UseSearchOrder = 1;
					    newSchemaColumn.ShowSearchOrder = 1;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    newSchemaColumn.Key = "UNIQUE";
					    oTable.UniqueConstraintColl.Add("Code");
					    oTable.Columns.Add("MRKCODE", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "MRKDESC";
					    newSchemaColumn.CommonID = "Description";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 300;
					    newSchemaColumn.UseSearchOrder = 2;
					    newSchemaColumn.ShowSearchOrder = 2;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("MRKDESC", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "DETAILPG";
					    newSchemaColumn.CommonID = "DetailPage";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 100;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("DETAILPG", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "VALREQFLAG";
					    newSchemaColumn.CommonID = "IsValueRequired";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 1;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = true;
					    oTable.Columns.Add("VALREQFLAG", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "MODBY";
					    newSchemaColumn.CommonID = "LastModifiedBy";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 30;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("MODBY", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "MODDTTM";
					    newSchemaColumn.CommonID = "LastModifiedDateTime";
					    newSchemaColumn.DataType = "T";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 0;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("MODDTTM", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "MRKKEY";
					    newSchemaColumn.CommonID = "MarkingKey";
					    newSchemaColumn.DataType = "I";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 0;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    newSchemaColumn.Key = "PRIMARY";
					    newSchemaColumn.RefTable = "ZEQ_RWMRKDF";
					    oTable.PrimaryKeyColl.Add("MRKKEY");
					    oTable.Columns.Add("MRKKEY", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "ROWP";
					    newSchemaColumn.CommonID = "RightOfWayPositioningTrait";
					    newSchemaColumn.DataType = "V";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 1;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("ROWP", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "RWTYPEKEY";
					    newSchemaColumn.CommonID = "RoadwayType";
					    newSchemaColumn.DataType = "I";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 0;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "1";
					    newSchemaColumn.HasCheckConstraint = false;
					    newSchemaColumn.FKey = "AssetManagement.Roadway.RWDEFN";
					    newSchemaColumn.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
					    newSchemaColumn.FKeyColName = "RWKEY";
					    newSchemaColumn.Key = "UNIQUE";
					    oTable.UniqueConstraintColl.Add("RoadwayType");
					    oTable.Columns.Add("RWTYPEKEY", newSchemaColumn);
						newSchemaColumn = new SchemaColumn();
					    newSchemaColumn.Name = "VALIDATIONLST";
					    newSchemaColumn.CommonID = "ValidationList";
					    newSchemaColumn.DataType = "I";
					    newSchemaColumn.ParentObject = oTable;
					    newSchemaColumn.Length = 0;
					    newSchemaColumn.UseSearchOrder = 0;
					    newSchemaColumn.ShowSearchOrder = 0;
					    newSchemaColumn.DefaultValue = "";
					    newSchemaColumn.HasCheckConstraint = false;
					    oTable.Columns.Add("VALIDATIONLST", newSchemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		} // End GetSchemaTable method declaration

		#endregion

		#region GetTableNameOfChildCollection

		/// <summary>
		/// Given a CommonID of a foreign key, returns the table name of a child Collection
		/// if this object has any.  If there isn't a Collection, then null is returned.
		/// </summary>
		/// <param name="sFKCommonID">A string containing a CommonID of a foreign key.</param>
		/// <returns>A string containing the table name of the relevant collection, null if there is none.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;  // There isn't a collection for this component
		} // End GetTableNameOfChildCollection Method Declaration
		#endregion

		#region GetTheSchemaTable

		/// <summary>
		/// Fill the Schema table (This method is used by the non-static SchemaTable property
		/// in Component.cs.)
		/// </summary>
		/// <returns> result A success unless something went wrong.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// uses static method in this class to complete
			oTable = null;
			result = GetSchemaTable(out oTable);

			// Adds any "shared" columns, that are inherited
			// by all classes, to the Schema Table
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		} // End GetTheSchemaTable method declaration

		#endregion
		#endregion

		#region SetDataValue

		/// <summary>
		/// Sets the value of the specified property.
		/// Names not defined in this class are passed on to the base class.
		/// Overrides IStateManager.SetDataValue(string name, object value)
		/// </summary>
		/// <param name="name">The name of the object: this parameter is not case sensitive.</param>
		/// <param name="value">A reference to the value to be assigned to the object.</param>
		/// <returns>A Result indicating whether the value was assigned successfully.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result ret = Result.Success;
			string strInput = name.ToUpper();
			switch (strInput)
			{
				case "ADDBY": // (Database Type V) Added By

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.ADDBY)
						{
							_markingTypeBaseData.SetDirty("ADDBY");
							_markingTypeBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _markingTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("ADDBY");
						else
							_markingTypeBaseData.SetNotNull("ADDBY");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM": // (Database Type T) Added On

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _markingTypeBaseData.ADDDTTM)
						{
							_markingTypeBaseData.SetDirty("ADDDTTM");
							_markingTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _markingTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("ADDDTTM");
						else
							_markingTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "ATTMETHD": // (Database Type V) Attachment Method

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.ATTMETHD)
						{
							_markingTypeBaseData.SetDirty("ATTMETHD");
							_markingTypeBaseData.ATTMETHD = (System.String)value;
							InternalOnPropertyChanged("ATTMETHD", _markingTypeBaseData.ATTMETHD);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("ATTMETHD");
						else
							_markingTypeBaseData.SetNotNull("ATTMETHD");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DETAILPG": // (Database Type V) Detail Page

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.DETAILPG)
						{
							_markingTypeBaseData.SetDirty("DETAILPG");
							_markingTypeBaseData.DETAILPG = (System.String)value;
							InternalOnPropertyChanged("DETAILPG", _markingTypeBaseData.DETAILPG);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("DETAILPG");
						else
							_markingTypeBaseData.SetNotNull("DETAILPG");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY": // (Database Type V) Modified By

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.MODBY)
						{
							_markingTypeBaseData.SetDirty("MODBY");
							_markingTypeBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _markingTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("MODBY");
						else
							_markingTypeBaseData.SetNotNull("MODBY");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM": // (Database Type T) Modified On

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _markingTypeBaseData.MODDTTM)
						{
							_markingTypeBaseData.SetDirty("MODDTTM");
							_markingTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _markingTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("MODDTTM");
						else
							_markingTypeBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MRKCODE": // (Database Type V) CODE

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.MRKCODE)
						{
							_markingTypeBaseData.SetDirty("MRKCODE");
							IsValid = false;
							_markingTypeBaseData.MRKCODE = (System.String)value;
							InternalOnPropertyChanged("MRKCODE", _markingTypeBaseData.MRKCODE);
					if(IsEmptyValue(value)){SetDataValue("MRKKEY", NullDefault.IntDefault);}
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("MRKCODE");
						else
							_markingTypeBaseData.SetNotNull("MRKCODE");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MRKDESC": // (Database Type V) DESCRIPTION

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.MRKDESC)
						{
							_markingTypeBaseData.SetDirty("MRKDESC");
							_markingTypeBaseData.MRKDESC = (System.String)value;
							InternalOnPropertyChanged("MRKDESC", _markingTypeBaseData.MRKDESC);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("MRKDESC");
						else
							_markingTypeBaseData.SetNotNull("MRKDESC");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MRKKEY": // (Database Type I) Marking Key

					if (value is System.Int32)
					{
						if ((System.Int32)value != _markingTypeBaseData.MRKKEY)
						{
							_markingTypeBaseData.SetDirty("MRKKEY");
							IsValid = false;
							IsLoaded = false;
							_markingTypeBaseData.MRKKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("MRKKEY", _markingTypeBaseData.MRKKEY);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("MRKKEY");
						else
							_markingTypeBaseData.SetNotNull("MRKKEY");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ROWP": // (Database Type V) Row Positioning Trait

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.ROWP)
						{
							_markingTypeBaseData.SetDirty("ROWP");
							_markingTypeBaseData.ROWP = (System.String)value;
							InternalOnPropertyChanged("ROWP", _markingTypeBaseData.ROWP);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("ROWP");
						else
							_markingTypeBaseData.SetNotNull("ROWP");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RWTYPEKEY": // (Database Type I) Roadway Type

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _markingTypeBaseData.RWTYPEKEY)
						{
							_markingTypeBaseData.SetDirty("RWTYPEKEY");
							IsValid = false;
							_markingTypeBaseData.RWTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("RWTYPEKEY", _markingTypeBaseData.RWTYPEKEY);
					if(IsEmptyValue(value)){SetDataValue("MRKKEY", NullDefault.IntDefault);}
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("RWTYPEKEY");
						else
							_markingTypeBaseData.SetNotNull("RWTYPEKEY");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VALIDATIONLST": // (Database Type I) Validation List

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _markingTypeBaseData.VALIDATIONLST)
						{
							_markingTypeBaseData.SetDirty("VALIDATIONLST");
							_markingTypeBaseData.VALIDATIONLST = (System.Int32)value;
							InternalOnPropertyChanged("VALIDATIONLST", _markingTypeBaseData.VALIDATIONLST);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("VALIDATIONLST");
						else
							_markingTypeBaseData.SetNotNull("VALIDATIONLST");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VALREQFLAG": // (Database Type V) Is Value Required

					if (CanAutoLoad(name))
					   LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _markingTypeBaseData.VALREQFLAG)
						{
							_markingTypeBaseData.SetDirty("VALREQFLAG");
							_markingTypeBaseData.VALREQFLAG = (System.String)value;
							InternalOnPropertyChanged("VALREQFLAG", _markingTypeBaseData.VALREQFLAG);
						}
						if (IsEmptyValue(value))
							_markingTypeBaseData.SetNull("VALREQFLAG");
						else
							_markingTypeBaseData.SetNotNull("VALREQFLAG");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
				{
					ret = base.SetDataValue(name, value);
					break;
				}
			}
			return ret;
		} // End SetDataValue Method Declaration
		#endregion

		#region SetDefaultValues

		/// <summary>
		/// Is called from the constructor of the MarkingType object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_markingTypeBaseData.ADDBY = NullDefault.StringDefault;
			_markingTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_markingTypeBaseData.ATTMETHD = NullDefault.StringDefault;
			_markingTypeBaseData.DETAILPG = NullDefault.StringDefault;
			_markingTypeBaseData.MODBY = NullDefault.StringDefault;
			_markingTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_markingTypeBaseData.MRKCODE = NullDefault.StringDefault;
			_markingTypeBaseData.MRKDESC = NullDefault.StringDefault;
			_markingTypeBaseData.MRKKEY = NullDefault.IntDefault;
			_markingTypeBaseData.ROWP = NullDefault.StringDefault;
			_markingTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
			_markingTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
			_markingTypeBaseData.VALREQFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Data holder

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class MarkingTypeBaseData : ComponentData<MarkingTypeBaseData> 
		{
			// One public field declaration for each column in the database
			// Note that there are different public field declaration for each data type
			// StringColumn
			public string ADDBY;
			// TimestampColumn
			public DateTime ADDDTTM;
			// StringColumn
			public string ATTMETHD;
			// StringColumn
			public string MRKCODE;
			// StringColumn
			public string MRKDESC;
			// StringColumn
			public string DETAILPG;
			// StringColumn
			public string VALREQFLAG;
			// StringColumn
			public string MODBY;
			// TimestampColumn
			public DateTime MODDTTM;
			// IntColumn
			public int MRKKEY;
			// StringColumn
			public string ROWP;
			// IntColumn
			public int RWTYPEKEY;
			// IntColumn
			public int VALIDATIONLST;

			/// <summary>
			/// Default constructor to initialize the base data object with MarkingType's 13 columns.
			/// </summary>
			public MarkingTypeBaseData()
				: base(13)
			{
			}

			/// <summary>
			/// Return the column number of the name of the data.
			/// </summary>
			/// <param name="name"></param>
			/// <returns>The column number of the given name; -1 if the name doesn't exist.</returns>
			public override int GetColumnIndex(string name)
			{
				// Resolve the provided name to a column number to make it faster to retrieve the data.
				int ret = -1;

				switch (name.ToUpper())
				{
					case "ADDBY": ret = 0; break;
					case "ADDDTTM": ret = 1; break;
					case "ATTMETHD": ret = 2; break;
					case "MRKCODE": ret = 6; break;
					case "MRKDESC": ret = 7; break;
					case "DETAILPG": ret = 3; break;
					case "VALREQFLAG": ret = 12; break;
					case "MODBY": ret = 4; break;
					case "MODDTTM": ret = 5; break;
					case "MRKKEY": ret = 8; break;
					case "ROWP": ret = 9; break;
					case "RWTYPEKEY": ret = 10; break;
					case "VALIDATIONLST": ret = 11; break;
				}

				return ret;
			}

			/// <summary> 
			/// Copies the values from values member of one struct to the values member of the other.
			/// </summary>
			/// <param name="from">the source struct from which to copy data</param>
			/// <param name="to">the destination struct to which to copy data</param>
			protected override void Copy(MarkingTypeBaseData from, MarkingTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTMETHD = from.ATTMETHD;
				to.MRKCODE = from.MRKCODE;
				to.MRKDESC = from.MRKDESC;
				to.DETAILPG = from.DETAILPG;
				to.VALREQFLAG = from.VALREQFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MRKKEY = from.MRKKEY;
				to.ROWP = from.ROWP;
				to.RWTYPEKEY = from.RWTYPEKEY;
				to.VALIDATIONLST = from.VALIDATIONLST;
			} // End Copy method declaration
		}
		#endregion
	}
	#endregion
}
