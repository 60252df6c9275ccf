//	ReSharper Disable All
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Roadway {
	/// <summary>
	/// A base class for the attribute in an attribute attachment.
	/// </summary>
	[GeneratedCode("Contoso Generator - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AttributeAttachmentBase : Welririx.Core.Attachments.AttachmentLink, Welririx.AssetManagement.Roadway.IAttributeAttachmentBase {
		#region Fields

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object {};
		private AttributeAttachmentBase.AttributeAttachmentBaseData _attributeAttachmentBaseData = new AttributeAttachmentBase.AttributeAttachmentBaseData();

		[GeneratedCode("Contoso Generator - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
		public class AttributeAttachmentBaseData: ComponentData<AttributeAttachmentBase.AttributeAttachmentBaseData> {
			#region Properties

			public string ADDBY;
			public DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;
			public int RWATTR;


			#endregion Properties

			#region Constructors

			public AttributeAttachmentBaseData(): base(7) {
			}

			#endregion Constructors

						#region Overrides

			public override int GetColumnIndex(string name) {
				int iIndex = -1;
				switch (name.ToUpper()) {
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ATTCHMTKEY":
						iIndex = 2;
						break;
					case "DEFATTCHMT":
						iIndex = 3;
						break;
					case "MODBY":
						iIndex = 4;
						break;
					case "MODDTTM":
						iIndex = 5;
						break;
					case "RWATTR":
						iIndex = 6;
						break;
				}

				return iIndex;
			}

			protected override void Copy(AttributeAttachmentBase.AttributeAttachmentBaseData from, AttributeAttachmentBase.AttributeAttachmentBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWATTR = from.RWATTR;

			}

			#endregion Overrides
		}

		#endregion Fields

		#region Constructors

		/// <summary>
		///       Initializes a new instance of the AttributeAttachmentBase component. 
		/// </summary>
		public AttributeAttachmentBase() : base() {
			m_sTableName =  "RWATTRATT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWATTR"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWATTR", "RWATTRKEY", "RWATTR"));

		    SetDefaultValues();
		    
		}

		public AttributeAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName =  "RWATTRATT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWATTR"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWATTR", "RWATTRKEY", "RWATTR"));

		    SetDefaultValues();
		    
		}

		#endregion Constructors



		#region IAttributeAttachmentBase Members


		/// <summary>
		///   <para>Accesses the Attachment  (1-to-0:1) child component. This pertains to the relationship between the current table "RWATTRATT" column "ATTCHMTKEY" 
		/// and the related table "ATTCHMT" column "ATTCHMTKEY" 
		/// where the related record is optional. This relationship is represented by the Name "FK_RWATTRATT_ATTCHMTKEY" in the underlying schema.</para>
		/// </summary>
		public virtual Welririx.Core.Attachments.IAttachment Attachment {
			get {
		        Result result = null;
		        IComponent subComp = null;
		            
		        if (_attributeAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault) {
		            _attributeAttachmentBaseData.ATTCHMTKEY = 1;
		            _attributeAttachmentBaseData.SetNotNull("ATTCHMTKEY");
		        }
		            
		        result = GetChild( "Welririx.Core.Attachments.Attachment", "Attachment", ref subComp, true);
		            
		        if (result[0].Code == 30) {
		            ((Welririx.Core.Attachments.IAttachment)subComp).AttachmentKey = _attributeAttachmentBaseData.ATTCHMTKEY;
		        }
		        else if(subComp != null)
		        {
		            _attributeAttachmentBaseData.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachment)subComp).AttachmentKey;
		            InternalOnPropertyChanged("ATTCHMTKEY",  _attributeAttachmentBaseData.ATTCHMTKEY);
		        }

		        return (Welririx.Core.Attachments.IAttachment)subComp;
		    }
			set { 
		        bool bForceValidate = false;
		        bool bRaisePropertyChangedEvent = false;
		        
		        if ((value == null && _attributeAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) ||
		            (value != null && _attributeAttachmentBaseData.ATTCHMTKEY != ((Welririx.Core.Attachments.IAttachment)value).AttachmentKey)) 
		        {
		            _attributeAttachmentBaseData.SetDirty("ATTCHMTKEY");
		            bRaisePropertyChangedEvent = true;
		            
		            IsValid = false;
		            IsLoaded = false;	
		            
		            bForceValidate = true;	            
		        }
		          
		        if (value == null || ((Welririx.Core.Attachments.IAttachment)value).AttachmentKey == 0) {
		            RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
		            _attributeAttachmentBaseData.ATTCHMTKEY = 1;
		        } else {
		            SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
		            _attributeAttachmentBaseData.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachment)value).AttachmentKey;
		        }
		        
		        _attributeAttachmentBaseData.SetNotNull("ATTCHMTKEY");
		        
		        if (bForceValidate) {
		            NotifyParent();	
		        }           
		        
		        if (bRaisePropertyChangedEvent) {
		            InternalOnPropertyChanged("ATTCHMTKEY",  _attributeAttachmentBaseData.ATTCHMTKEY);
		        }
		        
			}
		}

		/// <summary>
		///  (Nullable) - Column "DEFATTCHMT" of table "RWATTRATT" 
		/// </summary>
		public virtual string IsDefault {
			get {
		        
		        if (CanAutoLoad("DEFATTCHMT")) {
		            LoadByKey();
		        }
		        return _attributeAttachmentBaseData.DEFATTCHMT; 
			}
			set {
		        
		        if (CanAutoLoad("DEFATTCHMT")) {
		            LoadByKey();
		        }
		        
		        
		        bool bRaisePropertyChangedEvent = false;
		        
		        if (_attributeAttachmentBaseData.DEFATTCHMT != value)
		        {
		            _attributeAttachmentBaseData.SetDirty("DEFATTCHMT");
		            bRaisePropertyChangedEvent = true;
		        }
		        
		        if (IsEmptyValue(value)) {
		            _attributeAttachmentBaseData.SetNull("DEFATTCHMT");
		            _attributeAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
		        } else {
		            _attributeAttachmentBaseData.SetNotNull("DEFATTCHMT");
		            _attributeAttachmentBaseData.DEFATTCHMT = value;
		        }     
		        
		        if (bRaisePropertyChangedEvent) {
		            InternalOnPropertyChanged("DEFATTCHMT",  _attributeAttachmentBaseData.DEFATTCHMT);
		        }     
			}
		}

		/// <summary>
		/// <para>Accesses the RoadwayAttribute  (1-to-Many:1) parent component. This pertains to the relationship "RWATTRATT" column "RWATTR" 
		/// and the related table "RWATTR" column "RWATTRKEY" 
		/// where the current table is optional. This relationship is represented by the Name "FK_RWATTRATT_RWATTR" in the underlying schema.</para>
		/// </summary>
		public virtual Welririx.AssetManagement.Roadway.IRWAttribute RoadwayAttribute {
			get {
		        Result result = null;
		        IComponent subComp = null;
		            
		        if (_attributeAttachmentBaseData.RWATTR == NullDefault.IntDefault) {
		            _attributeAttachmentBaseData.RWATTR = 1;
		            _attributeAttachmentBaseData.SetNotNull("RWATTR");
		        }
		            
		        result = GetChild( "Welririx.AssetManagement.Roadway.RWAttribute", "RoadwayAttribute", ref subComp, true);
		            
		        if (result[0].Code == 30) {
		            ((Welririx.AssetManagement.Roadway.IRWAttribute)subComp).RoadwayAttributeKey = _attributeAttachmentBaseData.RWATTR;
		        }
		        else if(subComp != null)
		        {
		            _attributeAttachmentBaseData.RWATTR = ((Welririx.AssetManagement.Roadway.IRWAttribute)subComp).RoadwayAttributeKey;
		            InternalOnPropertyChanged("RWATTR",  _attributeAttachmentBaseData.RWATTR);
		        }

		        return (Welririx.AssetManagement.Roadway.IRWAttribute)subComp;
		    }
			set { 
		        bool bForceValidate = false;
		        bool bRaisePropertyChangedEvent = false;
		        
		        if ((value == null && _attributeAttachmentBaseData.RWATTR != NullDefault.IntDefault) ||
		            (value != null && _attributeAttachmentBaseData.RWATTR != ((Welririx.AssetManagement.Roadway.IRWAttribute)value).RoadwayAttributeKey)) 
		        {
		            _attributeAttachmentBaseData.SetDirty("RWATTR");
		            bRaisePropertyChangedEvent = true;
		            
		            IsValid = false;
		            IsLoaded = false;	
		            
		            bForceValidate = true;	            
		        }
		          
		        if (value == null || ((Welririx.AssetManagement.Roadway.IRWAttribute)value).RoadwayAttributeKey == 0) {
		            RemoveChild("Welririx.AssetManagement.Roadway.RWAttribute", "RoadwayAttribute");
		            _attributeAttachmentBaseData.RWATTR = 1;
		        } else {
		            SetChild("Welririx.AssetManagement.Roadway.RWAttribute", "RoadwayAttribute", (IComponent)value);
		            _attributeAttachmentBaseData.RWATTR = ((Welririx.AssetManagement.Roadway.IRWAttribute)value).RoadwayAttributeKey;
		        }
		        
		        _attributeAttachmentBaseData.SetNotNull("RWATTR");
		        
		        if (bForceValidate) {
		            NotifyParent();	
		        }           
		        
		        if (bRaisePropertyChangedEvent) {
		            InternalOnPropertyChanged("RWATTR",  _attributeAttachmentBaseData.RWATTR);
		        }
		        
			}
		}



		#endregion


		#region Overrides
		protected override Result CheckAllRequired() {
			Result result = Result.Success;
		    Result childResult = Result.Success;
		    result = base.CheckAllRequired();
		
		    return result;
		}

		protected override Result CheckChildrenInDatabase() { 
			Result result = Result.Success;
		    Result childResult = Result.Success;
		    result = base.CheckChildrenInDatabase();
		
		    if (Attachment != null)
		    {
		        childResult = ((IComponent) Attachment).CheckInDatabase();
		        if (!childResult.IsSuccess)
		            result = result.Add(new Result(9065001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]  {
		                                    "Attachment"}))).Add(childResult);
		        else if ( IsDirty("ATTCHMTKEY") && !((IComponent) Attachment).IsEffective && ((IReadOnlyComponent) Attachment).IsLoaded )
		            result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]  {
		                                    "Attachment"})));
		        else{
		            Attachment = Attachment;
		        }
		
		    }
		
		    if (RoadwayAttribute != null)
		    {
		        childResult = ((IComponent) RoadwayAttribute).CheckInDatabase();
		        if (!childResult.IsSuccess)
		            result = result.Add(new Result(9065003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]  {
		                                    "RoadwayAttribute"}))).Add(childResult);
		        else if ( IsDirty("RWATTR") && !((IComponent) RoadwayAttribute).IsEffective && ((IReadOnlyComponent) RoadwayAttribute).IsLoaded )
		            result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]  {
		                                    "RoadwayAttribute"})));
		        else{
		            RoadwayAttribute = RoadwayAttribute;
		        }
		
		
		    }
		
		
		
		    
		    return result;
		}

		
		/// <summary>
		/// Gets the specified data member given its name.
		/// 
		/// This method is used internally and is not intended to be
		/// called directly.
		/// </summary>
		/// <param name="name"> the requested member name</param>
		/// <returns>the requested value or null if the member
		/// name is not recognized.</returns>
		public override object GetDataValue(string name) {
			object ret = null;
		
		    switch (name.ToUpper()) {
		    case "ADDBY":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		        ret = _attributeAttachmentBaseData.ADDBY;
		        break;
		    case "ADDDTTM":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		        ret = _attributeAttachmentBaseData.ADDDTTM;
		        break;
		    case "ATTCHMTKEY":
		        ret = _attributeAttachmentBaseData.ATTCHMTKEY;
		        break;
		    case "DEFATTCHMT":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		        ret = _attributeAttachmentBaseData.DEFATTCHMT;
		        break;
		    case "MODBY":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		        ret = _attributeAttachmentBaseData.MODBY;
		        break;
		    case "MODDTTM":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		        ret = _attributeAttachmentBaseData.MODDTTM;
		        break;
		    case "RWATTR":
		        ret = _attributeAttachmentBaseData.RWATTR;
		        break;
		    default:
		        ret = base.GetDataValue(name);
		        break;
		    }
		    return ret;
		}



		
		/// <sumary>
		/// Get the specified foreign key relationships.
		/// 
		/// This method is used internally and is not intended to be
		/// called directly.
		/// </sumary>	
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
		    Welririx.Core.Result returnResult = Welririx.Core.Result.Success;
		
		    #region RWATTRATT.ATTCHMTKEY == ATTCHMT.ATTCHMTKEY
		    if (!oFKRelationships.ContainsKey("FK_RWATTRATT_ATTCHMTKEY1")) {
		        // Create FKRelation object
		        Welririx.Core.Data.CRelation FK_RWATTRATT_ATTCHMTKEY = new Welririx.Core.Data.CRelation();
		        FK_RWATTRATT_ATTCHMTKEY.Name = "FK_RWATTRATT_ATTCHMTKEY";
		        FK_RWATTRATT_ATTCHMTKEY.FromProdFamAndTable = "AssetManagement.Roadway.RWATTRATT";
		        FK_RWATTRATT_ATTCHMTKEY.FromKey = "ATTCHMTKEY";
		        FK_RWATTRATT_ATTCHMTKEY.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
		        FK_RWATTRATT_ATTCHMTKEY.ToKey = "ATTCHMTKEY";
		        FK_RWATTRATT_ATTCHMTKEY.CommonID = "RoadwayAttributeAttachments";
		
		        // Add FKRelation to RelataionPool
		        oFKRelationships.Add("FK_RWATTRATT_ATTCHMTKEY1", FK_RWATTRATT_ATTCHMTKEY);
		    }
		    #endregion
		
		    #region RWATTRATT.RWATTR == RWATTR.RWATTRKEY
		    if (!oFKRelationships.ContainsKey("FK_RWATTRATT_RWATTR1")) {
		        // Create FKRelation object
		        Welririx.Core.Data.CRelation FK_RWATTRATT_RWATTR = new Welririx.Core.Data.CRelation();
		        FK_RWATTRATT_RWATTR.Name = "FK_RWATTRATT_RWATTR";
		        FK_RWATTRATT_RWATTR.FromProdFamAndTable = "AssetManagement.Roadway.RWATTRATT";
		        FK_RWATTRATT_RWATTR.FromKey = "RWATTR";
		        FK_RWATTRATT_RWATTR.ToProdFamAndTable = "AssetManagement.Roadway.RWATTR";
		        FK_RWATTRATT_RWATTR.ToKey = "RWATTRKEY";
		        FK_RWATTRATT_RWATTR.CommonID = "RoadwayAttributeAttachments";
		
		        // Add FKRelation to RelataionPool
		        oFKRelationships.Add("FK_RWATTRATT_RWATTR1", FK_RWATTRATT_RWATTR);
		    }
		    #endregion
		
		    
		    return returnResult;
		}
		
		/// <sumary>
		/// Gets the underling table schema.
		/// 
		/// This method is used internally and is not intended to be
		/// called directly.
		/// </sumary>		
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable) {
		    Welririx.Core.Result ret = Welririx.Core.Result.Success;
		    // check the existance of the internal SchemaTable
		    if (m_SchemaTable == null) {
		        // if internal SchemaTable = Null then need define the SchemaTable for the first time
		        lock(m_SchemaTableSync) {
		            if (m_SchemaTable == null) {
		                SchemaColumn column;
		                oTable = new SchemaTable();
		                oTable.Name = "RWATTRATT";
		                oTable.Owner = "AssetManagement_Roadway";
		                oTable.CommonID = "AttributeAttachment";
		                oTable.ProductFamily = "AssetManagement.Roadway";
		                oTable.HasNullRec = false;
		                oTable.Moniker = "Welririx.AssetManagement.Roadway.AttributeAttachment";
		                oTable.TableType = Welririx.Core.Data.TableType.SimpleAuditable;
		                // Table Column ADDBY Start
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
		                // Table Column ADDBY End
		
		                // Table Column ADDDTTM Start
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
		                // Table Column ADDDTTM End
		
		                // Table Column ATTCHMTKEY Start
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
		                column.Key = "PRIMARY";
		                oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
		                oTable.Columns.Add("ATTCHMTKEY", column);
		                // Table Column ATTCHMTKEY End
		
		                // Table Column DEFATTCHMT Start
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
		                // Table Column DEFATTCHMT End
		
		                // Table Column MODBY Start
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
		                // Table Column MODBY End
		
		                // Table Column MODDTTM Start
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
		                // Table Column MODDTTM End
		
		                // Table Column RWATTR Start
		                column = new SchemaColumn();
		                column.Name = "RWATTR";
		                column.CommonID = "RoadwayAttribute";
		                column.DataType = "I";
		                column.ParentObject = oTable;
		                column.Length = 0;
		                column.UseSearchOrder = 0;
		                column.ShowSearchOrder = 0;
		                column.DefaultValue = "";
		                column.HasCheckConstraint = false;
		                column.FKey = "AssetManagement.Roadway.RWATTR";
		                column.FKeyAsCommonID = "AssetManagement.Roadway.RWAttribute";
		                column.FKeyColName = "RWATTRKEY";
		                column.Key = "PRIMARY";
		                oTable.PrimaryKeyColl.Add("RWATTR");
		                oTable.Columns.Add("RWATTR", column);
		                // Table Column RWATTR End
		
		                m_SchemaTable = oTable;
		            }
		        }
		    }
		    oTable = m_SchemaTable;
		    
		    return ret;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			string tableName = null;
			
			return tableName;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Welririx.Core.Result ret = Welririx.Core.Result.Success;
		    oTable = null;
		    ret = GetSchemaTable(out oTable);
		    if (ret.IsSuccess)
		    {
		        ret = AppendParentClassColumnsToSchema(ref oTable);
		    }
		    
		    return ret;
		}
		
		/// <summary>
		/// Sets the specified data member given its name.
		/// 
		/// This method is used internally and is not intended to be
		/// called directly.
		/// </summary>
		/// <param name="name"> the requested member name</param>
		/// <param name="value"> the requested value</param>
		public override Welririx.Core.Result SetDataValue(string name, object value) {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
		    switch (name.ToUpper()) {
		    case "ADDBY":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		
		        if (value is string) { 
		            if ((string) value != _attributeAttachmentBaseData.ADDBY)  {
		                _attributeAttachmentBaseData.SetDirty("ADDBY");
		                _attributeAttachmentBaseData.ADDBY = (string) value;
		                InternalOnPropertyChanged("ADDBY",  _attributeAttachmentBaseData.ADDBY);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("ADDBY");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("ADDBY");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.String", Convert.ToString(value)}));
		        }        
		
		        break;
		    case "ADDDTTM":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		
		        if (value is DateTime) { 
		            if ((DateTime) value != _attributeAttachmentBaseData.ADDDTTM)  {
		                _attributeAttachmentBaseData.SetDirty("ADDDTTM");
		                _attributeAttachmentBaseData.ADDDTTM = (DateTime) value;
		                InternalOnPropertyChanged("ADDDTTM",  _attributeAttachmentBaseData.ADDDTTM);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("ADDDTTM");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("ADDDTTM");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.DateTime", Convert.ToString(value)}));
		        }        
		
		        break;
		    case "ATTCHMTKEY":
		        if (value is int) { 
		            if ((int) value != _attributeAttachmentBaseData.ATTCHMTKEY)  {
		                _attributeAttachmentBaseData.SetDirty("ATTCHMTKEY");
		                IsValid = false;
		                IsLoaded = false;	
		                _attributeAttachmentBaseData.ATTCHMTKEY = (int) value;
		                NotifyParent();
		                InternalOnPropertyChanged("ATTCHMTKEY",  _attributeAttachmentBaseData.ATTCHMTKEY);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("ATTCHMTKEY");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("ATTCHMTKEY");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.Int32", Convert.ToString(value)}));
		        }        
		
		        break;
		    case "DEFATTCHMT":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		
		        if (value is string) { 
		            if ((string) value != _attributeAttachmentBaseData.DEFATTCHMT)  {
		                _attributeAttachmentBaseData.SetDirty("DEFATTCHMT");
		                _attributeAttachmentBaseData.DEFATTCHMT = (string) value;
		                InternalOnPropertyChanged("DEFATTCHMT",  _attributeAttachmentBaseData.DEFATTCHMT);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("DEFATTCHMT");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("DEFATTCHMT");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.String", Convert.ToString(value)}));
		        }        
		
		        break;
		    case "MODBY":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		
		        if (value is string) { 
		            if ((string) value != _attributeAttachmentBaseData.MODBY)  {
		                _attributeAttachmentBaseData.SetDirty("MODBY");
		                _attributeAttachmentBaseData.MODBY = (string) value;
		                InternalOnPropertyChanged("MODBY",  _attributeAttachmentBaseData.MODBY);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("MODBY");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("MODBY");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.String", Convert.ToString(value)}));
		        }        
		
		        break;
		    case "MODDTTM":
		        if (CanAutoLoad(name)) {
		            LoadByKey();
		        }
		
		        if (value is DateTime) { 
		            if ((DateTime) value != _attributeAttachmentBaseData.MODDTTM)  {
		                _attributeAttachmentBaseData.SetDirty("MODDTTM");
		                _attributeAttachmentBaseData.MODDTTM = (DateTime) value;
		                InternalOnPropertyChanged("MODDTTM",  _attributeAttachmentBaseData.MODDTTM);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("MODDTTM");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("MODDTTM");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.DateTime", Convert.ToString(value)}));
		        }        
		
		        break;
		    case "RWATTR":
		        if (value is int) { 
		            if ((int) value != _attributeAttachmentBaseData.RWATTR)  {
		                _attributeAttachmentBaseData.SetDirty("RWATTR");
		                IsValid = false;
		                IsLoaded = false;	
		                _attributeAttachmentBaseData.RWATTR = (int) value;
		                NotifyParent();
		                InternalOnPropertyChanged("RWATTR",  _attributeAttachmentBaseData.RWATTR);
		            }
		            if (IsEmptyValue(value)) {
		                _attributeAttachmentBaseData.SetNull("RWATTR");
		            } else {
		                _attributeAttachmentBaseData.SetNotNull("RWATTR");
		            }
		        } else {
		            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {
		                                name, "System.Int32", Convert.ToString(value)}));
		        }        
		
		        break;
		    default:
		        result = base.SetDataValue(name, value);
		        break;
		    }
		    return result;
		}
		
		public override void SetDefaultValues() {
			_attributeAttachmentBaseData.ADDBY = NullDefault.StringDefault;
		    _attributeAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    _attributeAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
		    _attributeAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
		    _attributeAttachmentBaseData.MODBY = NullDefault.StringDefault;
		    _attributeAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    _attributeAttachmentBaseData.RWATTR = NullDefault.IntDefault;
		    
		    base.SetDefaultValues();
		}



		#endregion Overrides

		#region Properties

		/// <summary>
		/// Underlying data store used to hold the member values for
		/// this component. 
		/// 
		/// This method is used internally and is not intended to be
		/// called directly.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _attributeAttachmentBaseData;
			}
		}

		/// <summary>
		/// Gets the System where this component has come from.
		/// </summary>
		public override string SystemLicense {
			get {
				return "Asset Roadway";
			}
		}

		#endregion Properties
	}
}
