using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;

using System.Diagnostics.CodeAnalysis;
namespace Welririx.AssetManagement.Roadway {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AttributeTypeBase : Welririx.Core.Business.Component, IAttributeTypeBase
	{
		private static object m_SchemaTableSync = new object();
		private AttributeTypeBaseData _attributeTypeBaseData = new AttributeTypeBaseData();
		protected static SchemaTable m_SchemaTable;


		/// <summary>The constructor initializes some of the underlying properties inherited by the framework from ComponentData.</summary>
		public AttributeTypeBase() 
		{
			m_sTableName = "RWATTRDF";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTRKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ATTRCODE"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}

		/// <summary>Serialize the constructor with the full list of parameters is required for proper binary serialization with velocity</summary>
		///<param name="info">SerializationInfo</param>
		///<param name="context">StreamingContext</param>
		public AttributeTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWATTRDF";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTRKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ATTRCODE"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}

		/// <summary>
        /// Specifies the method for inserting image attachments. "P" for physical path, "U" for UNC (network path), "D" for database attachments.
        /// </summary>
		public virtual string AttachmentMethod
		{
			get
			{
				if (CanAutoLoad("ATTMETHD"))
					LoadByKey();
				return _attributeTypeBaseData.ATTMETHD;
			}
			set
			{
				if (CanAutoLoad("ATTMETHD"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTMETHD != value )
				{
					_attributeTypeBaseData.SetDirty("ATTMETHD");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTMETHD");
					_attributeTypeBaseData.ATTMETHD = NullDefault.StringDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTMETHD");
                    _attributeTypeBaseData.ATTMETHD = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ATTMETHD", _attributeTypeBaseData.ATTMETHD);
			}
		}
		/// <summary>
        /// The length, in characters, of this attribute type's value.
        /// </summary>
		public virtual int AttributeLength
		{
			get
			{
				if (CanAutoLoad("ATTRLEN"))
					LoadByKey();
				return _attributeTypeBaseData.ATTRLEN;
			}
			set
			{
				if (CanAutoLoad("ATTRLEN"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTRLEN != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRLEN");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRLEN");
					_attributeTypeBaseData.ATTRLEN = NullDefault.IntDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRLEN");
                    _attributeTypeBaseData.ATTRLEN = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ATTRLEN", _attributeTypeBaseData.ATTRLEN);
			}
		}
		/// <summary>
        /// Identifies the type of roadway attribute as one of the values defined in the RWATTRTYP domain. The following are valid values:
        /// DATE = Date value.
        /// LONGINT = Large whole number value.
        /// TFLOAT = Decimal value.
        /// TSTRING = Variable length text string value.
        /// </summary>
		public virtual string AttributeType
		{
			get
			{
				if (CanAutoLoad("ATTRTYPE"))
					LoadByKey();
				return _attributeTypeBaseData.ATTRTYPE;
			}
			set
			{
				if (CanAutoLoad("ATTRTYPE"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTRTYPE != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRTYPE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRTYPE");
					_attributeTypeBaseData.ATTRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRTYPE");
                    _attributeTypeBaseData.ATTRTYPE = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ATTRTYPE", _attributeTypeBaseData.ATTRTYPE);
			}
		}
		/// <summary>
        /// The primary key for the RWATTRDF table's record for this roadway attribute type.
        /// </summary>
		public virtual int AttributeTypeKey
		{
			get
			{
				return _attributeTypeBaseData.ATTRKEY;
			}
			set
			{
				bool notifyParent = false;
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTRKEY != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRKEY");
					_attributeTypeBaseData.ATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRKEY");
                    _attributeTypeBaseData.ATTRKEY = value;
				}

				if (notifyParent)
					NotifyParent();
				if (bChanged)
					InternalOnPropertyChanged("ATTRKEY", _attributeTypeBaseData.ATTRKEY);
			}
		}
		/// <summary>
        /// The unique attribute identifier for this roadway attribute type. Defining new roadway attributes is explained in the "Working with Roadway Objects" chapter in the Roadway User's Manual. The possible values are defined in the Roadway Attribute Type (RWATTRTYP) domain. This identifier is different from the AttributeTypeKey, which is the primary key into the RWATTRDF table.
        /// </summary>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("ATTRCODE"))
					LoadByKey();
				return _attributeTypeBaseData.ATTRCODE;
			}
			set
			{
				if (CanAutoLoad("ATTRCODE"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTRCODE != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRCODE");
                    bChanged = true; 
					IsValid = false;
					if (IsEmptyValue(value))
						AttributeTypeKey = NullDefault.IntDefault;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRCODE");
					_attributeTypeBaseData.ATTRCODE = NullDefault.StringDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRCODE");
                    _attributeTypeBaseData.ATTRCODE = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ATTRCODE", _attributeTypeBaseData.ATTRCODE);
			}
		}
		/// <summary>
        /// The maximum number of decimal characters the roadway attribute stores.
        /// </summary>
		public virtual int Decimals
		{
			get
			{
				if (CanAutoLoad("ATTRDEC"))
					LoadByKey();
				return _attributeTypeBaseData.ATTRDEC;
			}
			set
			{
				if (CanAutoLoad("ATTRDEC"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTRDEC != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRDEC");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRDEC");
					_attributeTypeBaseData.ATTRDEC = NullDefault.IntDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRDEC");
                    _attributeTypeBaseData.ATTRDEC = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ATTRDEC", _attributeTypeBaseData.ATTRDEC);
			}
		}
		/// <summary>
        /// A description of the data stored and inputted by the roadway attribute.
        /// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("ATTRDESC"))
					LoadByKey();
				return _attributeTypeBaseData.ATTRDESC;
			}
			set
			{
				if (CanAutoLoad("ATTRDESC"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.ATTRDESC != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRDESC");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRDESC");
					_attributeTypeBaseData.ATTRDESC = NullDefault.StringDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRDESC");
                    _attributeTypeBaseData.ATTRDESC = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ATTRDESC", _attributeTypeBaseData.ATTRDESC);
			}
		}
		/// <summary>
        /// The detail page associated with this attribute.
        /// </summary>
		public virtual string DetailPage
		{
			get
			{
				if (CanAutoLoad("DETAILPG"))
					LoadByKey();
				return _attributeTypeBaseData.DETAILPG;
			}
			set
			{
				if (CanAutoLoad("DETAILPG"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.DETAILPG != value )
				{
					_attributeTypeBaseData.SetDirty("DETAILPG");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("DETAILPG");
					_attributeTypeBaseData.DETAILPG = NullDefault.StringDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("DETAILPG");
                    _attributeTypeBaseData.DETAILPG = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("DETAILPG", _attributeTypeBaseData.DETAILPG);
			}
		}
		/// <summary>
        /// A true or false value that indicates whether or not a value must be provided for this attribute type. 
        /// - True = a value is required.
        /// - False = a value is not required.
        /// </summary>
		public virtual bool IsValueRequired
		{
			get
			{
				if (CanAutoLoad("VALREQFLAG"))
					LoadByKey();
				return _attributeTypeBaseData.VALREQFLAG=="Y";
			}
			set
			{
				if (CanAutoLoad("VALREQFLAG"))
					LoadByKey();
				bool bChanged = false;
			    if( _attributeTypeBaseData.VALREQFLAG != ( value?"Y":"N") )
				{
					_attributeTypeBaseData.SetDirty("VALREQFLAG");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("VALREQFLAG");
					_attributeTypeBaseData.VALREQFLAG = "N";
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("VALREQFLAG");
					_attributeTypeBaseData.VALREQFLAG = value ? "Y":"N";
				}
				if (bChanged)
					InternalOnPropertyChanged("VALREQFLAG", _attributeTypeBaseData.VALREQFLAG);
			}
		}
		/// <summary>
        /// The roadway type this attribute type belongs to.
        /// </summary>
		public virtual IRoadwayType RoadwayType
		{
			get
			 {
				if (CanAutoLoad("RWTYPEKEY"))
					LoadByKey();
			  	// Get the Child
				Result cRes = null;
				IComponent RoadwayType = null;
			  	if (_attributeTypeBaseData.RWTYPEKEY == NullDefault.IntDefault)
				{
					_attributeTypeBaseData.RWTYPEKEY = 1;
					_attributeTypeBaseData.SetNotNull("RWTYPEKEY");
				}
				cRes = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", ref RoadwayType, true);
				if (cRes[0].Code == 30)
				{
			  		((IRoadwayTypeBase)(IRoadwayType)RoadwayType).RoadwayTypeKey = _attributeTypeBaseData.RWTYPEKEY;
				}
				else if (RoadwayType != null)
				{
			  		_attributeTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)(IRoadwayType)RoadwayType).RoadwayTypeKey;
					InternalOnPropertyChanged("RWTYPEKEY", _attributeTypeBaseData.RWTYPEKEY);
				}
			 	return (IRoadwayType)RoadwayType;
			}
			set
			{
				if (CanAutoLoad("RWTYPEKEY"))
					LoadByKey();
				bool bChanged = false;
				if( (value== null && _attributeTypeBaseData.RWTYPEKEY!=NullDefault.IntDefault) ||(value!= null && _attributeTypeBaseData.RWTYPEKEY != ((IRoadwayTypeBase)value).RoadwayTypeKey) )
				{
					_attributeTypeBaseData.SetDirty("RWTYPEKEY");
  					bChanged = true;
                    IsValid = false;
					if (IsEmptyValue(value))
						AttributeTypeKey = NullDefault.IntDefault;
				}
  				// Set the Child.
				if( value == null || ((IRoadwayTypeBase)value).RoadwayTypeKey==0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType");
					_attributeTypeBaseData.RWTYPEKEY = 1;
				}
				else
				{
				  	SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", (IComponent)value);
				  	_attributeTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)value).RoadwayTypeKey;
				}

 				_attributeTypeBaseData.SetNotNull("RWTYPEKEY");
				if (bChanged)
					InternalOnPropertyChanged("RWTYPEKEY", _attributeTypeBaseData.RWTYPEKEY);
			}
		}
		/// <summary>
        /// The validation list used for values of this attribute type.
        /// </summary>
		public virtual int ValidationList
		{
			get
			{
				if (CanAutoLoad("VALIDATIONLST"))
					LoadByKey();
				return _attributeTypeBaseData.VALIDATIONLST;
			}
			set
			{
				if (CanAutoLoad("VALIDATIONLST"))
					LoadByKey();
				bool bChanged = false;
				if( _attributeTypeBaseData.VALIDATIONLST != value )
				{
					_attributeTypeBaseData.SetDirty("VALIDATIONLST");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("VALIDATIONLST");
					_attributeTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("VALIDATIONLST");
                    _attributeTypeBaseData.VALIDATIONLST = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("VALIDATIONLST", _attributeTypeBaseData.VALIDATIONLST);
			}
		}
		/// <summary>
        /// Specifies the licensed product.
        /// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}


		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_attributeTypeBaseData;
			}
		}


		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			if(IsNull("ATTRKEY") && ComponentStatus != ComponentProcessStatus.Add) // Primary keys are null on an add
				oResult = oResult.Add(new Result(1749001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {"AttributeTypeKey", "AttributeType"})));

			if(IsNull("ATTRCODE"))
				oResult = oResult.Add(new Result(1749000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {"Code", "AttributeType"})));

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result cRes = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			if( this.RoadwayType != null)
			{
				cRes = this.RoadwayType.CheckInDatabase();
				if(!cRes.IsSuccess)
				{
					oResult = oResult.Add(new Result(1749002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RoadwayType" })));
					oResult = oResult.Add(cRes);
				}
				else if(IsDirty("RWTYPEKEY") && !this.RoadwayType.IsEffective && (this.RoadwayType).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "RoadwayType" })));

				else this.RoadwayType = this.RoadwayType; // Adding this line to make the component validate the saved key
			}
			return oResult;
		}

		public override Object GetDataValue(string name)
		{
			Object oData = null;
			string sName = name.ToUpper(); // case insensitive
			switch (sName)
			{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ADDDTTM;
				break;
			case "ATTMETHD":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ATTMETHD;
				break;
			case "ATTRCODE":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ATTRCODE;
				break;
			case "ATTRDEC":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ATTRDEC;
				break;
			case "ATTRDESC":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ATTRDESC;
				break;
			case "ATTRKEY":
				oData = _attributeTypeBaseData.ATTRKEY;
				break;
			case "ATTRLEN":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ATTRLEN;
				break;
			case "ATTRTYPE":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.ATTRTYPE;
				break;
			case "DETAILPG":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.DETAILPG;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.MODDTTM;
				break;
			case "RWTYPEKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.RWTYPEKEY;
				break;
			case "VALIDATIONLST":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.VALIDATIONLST;
				break;
			case "VALREQFLAG":
				if (CanAutoLoad(name))
					LoadByKey();
				oData = _attributeTypeBaseData.VALREQFLAG;
				break;
			default:
				oData = base.GetDataValue(name);
				break;
			}
			return oData;
		}


		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_RWATTRDF_RWKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_RWATTRDF_RWKEY";
				rel.FromProdFamAndTable = "AssetManagement.Roadway.RWATTRDF";
				rel.FromKey = "RWTYPEKEY";
				rel.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
				rel.ToKey = "RWKEY";
				rel.CommonID = "AttributeTypeForeignKey";
				oFKRelationships.Add("FK_RWATTRDF_RWKEY1", rel);
			}
			return oResult;
		}


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null) // The instance cache is not set
			{
				lock (m_SchemaTableSync) // Get or Create should be an atomic operation
				{
					if (m_SchemaTable == null) // Checked again after acquiring the lock
				{
					oTable = new SchemaTable();
					oTable.Name = "RWATTRDF";
					oTable.Owner = "AssetManagement_Roadway";
								oTable.CommonID = "AttributeType";
				oTable.ProductFamily = "AssetManagement.Roadway";
				oTable.HasNullRec = true;
				oTable.Moniker = @"Welririx.AssetManagement.Roadway.AttributeType";
				oTable.TableType= Welririx.Core.Data.TableType.P;

				SchemaColumn ADDBY = new SchemaColumn();
				ADDBY.Name = "ADDBY";
				ADDBY.CommonID = "AddedBy";
				ADDBY.DataType = "V";
				ADDBY.ParentObject = oTable;
				ADDBY.Length = 30;
				ADDBY.UseSearchOrder = 0;
				ADDBY.ShowSearchOrder = 0;
				ADDBY.DefaultValue = "";
				ADDBY.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", ADDBY);

				SchemaColumn ADDDTTM = new SchemaColumn();
				ADDDTTM.Name = "ADDDTTM";
				ADDDTTM.CommonID = "AddedDateTime";
				ADDDTTM.DataType = "T";
				ADDDTTM.ParentObject = oTable;
				ADDDTTM.Length = 0;
				ADDDTTM.UseSearchOrder = 0;
				ADDDTTM.ShowSearchOrder = 0;
				ADDDTTM.DefaultValue = "GETDATE()";
				ADDDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", ADDDTTM);

				SchemaColumn ATTMETHD = new SchemaColumn();
				ATTMETHD.Name = "ATTMETHD";
				ATTMETHD.CommonID = "AttachmentMethod";
				ATTMETHD.DataType = "V";
				ATTMETHD.ParentObject = oTable;
				ATTMETHD.Length = 1;
				ATTMETHD.UseSearchOrder = 0;
				ATTMETHD.ShowSearchOrder = 0;
				ATTMETHD.DefaultValue = "";
				ATTMETHD.HasCheckConstraint = false;
				oTable.Columns.Add("ATTMETHD", ATTMETHD);

				SchemaColumn ATTRLEN = new SchemaColumn();
				ATTRLEN.Name = "ATTRLEN";
				ATTRLEN.CommonID = "AttributeLength";
				ATTRLEN.DataType = "I";
				ATTRLEN.ParentObject = oTable;
				ATTRLEN.Length = 0;
				ATTRLEN.UseSearchOrder = 0;
				ATTRLEN.ShowSearchOrder = 0;
				ATTRLEN.DefaultValue = "";
				ATTRLEN.HasCheckConstraint = false;
				oTable.Columns.Add("ATTRLEN", ATTRLEN);

				SchemaColumn ATTRTYPE = new SchemaColumn();
				ATTRTYPE.Name = "ATTRTYPE";
				ATTRTYPE.CommonID = "AttributeType";
				ATTRTYPE.DataType = "V";
				ATTRTYPE.ParentObject = oTable;
				ATTRTYPE.Length = 8;
				ATTRTYPE.UseSearchOrder = 0;
				ATTRTYPE.ShowSearchOrder = 0;
				ATTRTYPE.DefaultValue = "DATE";
				ATTRTYPE.HasCheckConstraint = false;
				oTable.Columns.Add("ATTRTYPE", ATTRTYPE);

				SchemaColumn ATTRKEY = new SchemaColumn();
				ATTRKEY.Name = "ATTRKEY";
				ATTRKEY.CommonID = "AttributeTypeKey";
				ATTRKEY.DataType = "I";
				ATTRKEY.ParentObject = oTable;
				ATTRKEY.Length = 0;
				ATTRKEY.UseSearchOrder = 0;
				ATTRKEY.ShowSearchOrder = 0;
				ATTRKEY.DefaultValue = "";
				ATTRKEY.HasCheckConstraint = false;
				ATTRKEY.Key = "PRIMARY";
				ATTRKEY.RefTable = "ZEQ_RWATTRDF";
				oTable.PrimaryKeyColl.Add("ATTRKEY");
				oTable.Columns.Add("ATTRKEY", ATTRKEY);

				SchemaColumn ATTRCODE = new SchemaColumn();
				ATTRCODE.Name = "ATTRCODE";
				ATTRCODE.CommonID = "Code";
				ATTRCODE.DataType = "V";
				ATTRCODE.ParentObject = oTable;
				ATTRCODE.Length = 10;
				ATTRCODE.UseSearchOrder = 0;
				ATTRCODE.ShowSearchOrder = 0;
				ATTRCODE.DefaultValue = "";
				ATTRCODE.HasCheckConstraint = false;
				ATTRCODE.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("Code");
				oTable.Columns.Add("ATTRCODE", ATTRCODE);

				SchemaColumn ATTRDEC = new SchemaColumn();
				ATTRDEC.Name = "ATTRDEC";
				ATTRDEC.CommonID = "Decimals";
				ATTRDEC.DataType = "I";
				ATTRDEC.ParentObject = oTable;
				ATTRDEC.Length = 0;
				ATTRDEC.UseSearchOrder = 0;
				ATTRDEC.ShowSearchOrder = 0;
				ATTRDEC.DefaultValue = "";
				ATTRDEC.HasCheckConstraint = false;
				oTable.Columns.Add("ATTRDEC", ATTRDEC);

				SchemaColumn ATTRDESC = new SchemaColumn();
				ATTRDESC.Name = "ATTRDESC";
				ATTRDESC.CommonID = "Description";
				ATTRDESC.DataType = "V";
				ATTRDESC.ParentObject = oTable;
				ATTRDESC.Length = 300;
				ATTRDESC.UseSearchOrder = 0;
				ATTRDESC.ShowSearchOrder = 0;
				ATTRDESC.DefaultValue = "";
				ATTRDESC.HasCheckConstraint = false;
				oTable.Columns.Add("ATTRDESC", ATTRDESC);

				SchemaColumn DETAILPG = new SchemaColumn();
				DETAILPG.Name = "DETAILPG";
				DETAILPG.CommonID = "DetailPage";
				DETAILPG.DataType = "V";
				DETAILPG.ParentObject = oTable;
				DETAILPG.Length = 100;
				DETAILPG.UseSearchOrder = 0;
				DETAILPG.ShowSearchOrder = 0;
				DETAILPG.DefaultValue = "";
				DETAILPG.HasCheckConstraint = false;
				oTable.Columns.Add("DETAILPG", DETAILPG);

				SchemaColumn VALREQFLAG = new SchemaColumn();
				VALREQFLAG.Name = "VALREQFLAG";
				VALREQFLAG.CommonID = "IsValueRequired";
				VALREQFLAG.DataType = "V";
				VALREQFLAG.ParentObject = oTable;
				VALREQFLAG.Length = 1;
				VALREQFLAG.UseSearchOrder = 0;
				VALREQFLAG.ShowSearchOrder = 0;
				VALREQFLAG.DefaultValue = "";
				VALREQFLAG.HasCheckConstraint = true;
				oTable.Columns.Add("VALREQFLAG", VALREQFLAG);

				SchemaColumn MODBY = new SchemaColumn();
				MODBY.Name = "MODBY";
				MODBY.CommonID = "LastModifiedBy";
				MODBY.DataType = "V";
				MODBY.ParentObject = oTable;
				MODBY.Length = 30;
				MODBY.UseSearchOrder = 0;
				MODBY.ShowSearchOrder = 0;
				MODBY.DefaultValue = "";
				MODBY.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", MODBY);

				SchemaColumn MODDTTM = new SchemaColumn();
				MODDTTM.Name = "MODDTTM";
				MODDTTM.CommonID = "LastModifiedDateTime";
				MODDTTM.DataType = "T";
				MODDTTM.ParentObject = oTable;
				MODDTTM.Length = 0;
				MODDTTM.UseSearchOrder = 0;
				MODDTTM.ShowSearchOrder = 0;
				MODDTTM.DefaultValue = "";
				MODDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", MODDTTM);

				SchemaColumn RWTYPEKEY = new SchemaColumn();
				RWTYPEKEY.Name = "RWTYPEKEY";
				RWTYPEKEY.CommonID = "RoadwayType";
				RWTYPEKEY.DataType = "I";
				RWTYPEKEY.ParentObject = oTable;
				RWTYPEKEY.Length = 0;
				RWTYPEKEY.UseSearchOrder = 0;
				RWTYPEKEY.ShowSearchOrder = 0;
				RWTYPEKEY.DefaultValue = "1";
				RWTYPEKEY.HasCheckConstraint = false;
				RWTYPEKEY.FKey = "AssetManagement.Roadway.RWDEFN";
				RWTYPEKEY.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
				RWTYPEKEY.FKeyColName = "RWKEY";
				RWTYPEKEY.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("RoadwayType");
				oTable.Columns.Add("RWTYPEKEY", RWTYPEKEY);

				SchemaColumn VALIDATIONLST = new SchemaColumn();
				VALIDATIONLST.Name = "VALIDATIONLST";
				VALIDATIONLST.CommonID = "ValidationList";
				VALIDATIONLST.DataType = "I";
				VALIDATIONLST.ParentObject = oTable;
				VALIDATIONLST.Length = 0;
				VALIDATIONLST.UseSearchOrder = 0;
				VALIDATIONLST.ShowSearchOrder = 0;
				VALIDATIONLST.DefaultValue = "";
				VALIDATIONLST.HasCheckConstraint = false;
				oTable.Columns.Add("VALIDATIONLST", VALIDATIONLST);
				m_SchemaTable = oTable; // Setting instance cache
				}
			}
			}

			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}


		public override Result SetDataValue(string name, Object value)
		{
			Result oResult = Result.Success;
			string sName = name.ToUpper(); // case insensitive
			switch (sName)
			{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.ADDBY)
					{
						_attributeTypeBaseData.SetDirty("ADDBY");
						_attributeTypeBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _attributeTypeBaseData.ADDBY);
					}
					SetNullFlag("ADDBY", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _attributeTypeBaseData.ADDDTTM)
					{
						_attributeTypeBaseData.SetDirty("ADDDTTM");
						_attributeTypeBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _attributeTypeBaseData.ADDDTTM);
					}
					SetNullFlag("ADDDTTM", value);
				}
				else
					oResult = InvalidValueResult(name, "System.DateTime", value);
				break;
			case "ATTMETHD":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.ATTMETHD)
					{
						_attributeTypeBaseData.SetDirty("ATTMETHD");
						_attributeTypeBaseData.ATTMETHD = (String)value;
						InternalOnPropertyChanged("ATTMETHD", _attributeTypeBaseData.ATTMETHD);
					}
					SetNullFlag("ATTMETHD", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "ATTRCODE":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.ATTRCODE)
					{
						_attributeTypeBaseData.SetDirty("ATTRCODE");
						IsValid = false;
						_attributeTypeBaseData.ATTRCODE = (String)value;
						InternalOnPropertyChanged("ATTRCODE", _attributeTypeBaseData.ATTRCODE);
						if (IsEmptyValue(value))
							SetDataValue("ATTRKEY", NullDefault.IntDefault);
					}
					SetNullFlag("ATTRCODE", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "ATTRDEC":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _attributeTypeBaseData.ATTRDEC)
					{
						_attributeTypeBaseData.SetDirty("ATTRDEC");
						_attributeTypeBaseData.ATTRDEC = (int)value;
						InternalOnPropertyChanged("ATTRDEC", _attributeTypeBaseData.ATTRDEC);
					}
					SetNullFlag("ATTRDEC", value);
				}
				else
					oResult = InvalidValueResult(name, "System.Int32", value);
				break;
			case "ATTRDESC":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.ATTRDESC)
					{
						_attributeTypeBaseData.SetDirty("ATTRDESC");
						_attributeTypeBaseData.ATTRDESC = (String)value;
						InternalOnPropertyChanged("ATTRDESC", _attributeTypeBaseData.ATTRDESC);
					}
					SetNullFlag("ATTRDESC", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "ATTRKEY":
				if (value is int)
				{
					if ((int)value != _attributeTypeBaseData.ATTRKEY)
					{
						_attributeTypeBaseData.SetDirty("ATTRKEY");
						IsValid = false;
						IsLoaded = false;
						_attributeTypeBaseData.ATTRKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("ATTRKEY", _attributeTypeBaseData.ATTRKEY);
					}
					SetNullFlag("ATTRKEY", value);
				}
				else
					oResult = InvalidValueResult(name, "System.Int32", value);
				break;
			case "ATTRLEN":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _attributeTypeBaseData.ATTRLEN)
					{
						_attributeTypeBaseData.SetDirty("ATTRLEN");
						_attributeTypeBaseData.ATTRLEN = (int)value;
						InternalOnPropertyChanged("ATTRLEN", _attributeTypeBaseData.ATTRLEN);
					}
					SetNullFlag("ATTRLEN", value);
				}
				else
					oResult = InvalidValueResult(name, "System.Int32", value);
				break;
			case "ATTRTYPE":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.ATTRTYPE)
					{
						_attributeTypeBaseData.SetDirty("ATTRTYPE");
						_attributeTypeBaseData.ATTRTYPE = (String)value;
						InternalOnPropertyChanged("ATTRTYPE", _attributeTypeBaseData.ATTRTYPE);
					}
					SetNullFlag("ATTRTYPE", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "DETAILPG":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.DETAILPG)
					{
						_attributeTypeBaseData.SetDirty("DETAILPG");
						_attributeTypeBaseData.DETAILPG = (String)value;
						InternalOnPropertyChanged("DETAILPG", _attributeTypeBaseData.DETAILPG);
					}
					SetNullFlag("DETAILPG", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.MODBY)
					{
						_attributeTypeBaseData.SetDirty("MODBY");
						_attributeTypeBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _attributeTypeBaseData.MODBY);
					}
					SetNullFlag("MODBY", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _attributeTypeBaseData.MODDTTM)
					{
						_attributeTypeBaseData.SetDirty("MODDTTM");
						_attributeTypeBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _attributeTypeBaseData.MODDTTM);
					}
					SetNullFlag("MODDTTM", value);
				}
				else
					oResult = InvalidValueResult(name, "System.DateTime", value);
				break;
			case "RWTYPEKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _attributeTypeBaseData.RWTYPEKEY)
					{
						_attributeTypeBaseData.SetDirty("RWTYPEKEY");
						IsValid = false;
						_attributeTypeBaseData.RWTYPEKEY = (int)value;
						InternalOnPropertyChanged("RWTYPEKEY", _attributeTypeBaseData.RWTYPEKEY);
						if (IsEmptyValue(value))
							SetDataValue("ATTRKEY", NullDefault.IntDefault);
					}
					SetNullFlag("RWTYPEKEY", value);
				}
				else
					oResult = InvalidValueResult(name, "System.Int32", value);
				break;
			case "VALIDATIONLST":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _attributeTypeBaseData.VALIDATIONLST)
					{
						_attributeTypeBaseData.SetDirty("VALIDATIONLST");
						_attributeTypeBaseData.VALIDATIONLST = (int)value;
						InternalOnPropertyChanged("VALIDATIONLST", _attributeTypeBaseData.VALIDATIONLST);
					}
					SetNullFlag("VALIDATIONLST", value);
				}
				else
					oResult = InvalidValueResult(name, "System.Int32", value);
				break;
			case "VALREQFLAG":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is String)
				{
					if ((String)value != _attributeTypeBaseData.VALREQFLAG)
					{
						_attributeTypeBaseData.SetDirty("VALREQFLAG");
						_attributeTypeBaseData.VALREQFLAG = (String)value;
						InternalOnPropertyChanged("VALREQFLAG", _attributeTypeBaseData.VALREQFLAG);
					}
					SetNullFlag("VALREQFLAG", value);
				}
				else
					oResult = InvalidValueResult(name, "System.String", value);
				break;
			default:
				oResult = base.SetDataValue(name, value);
				break;
			}
			return oResult;
		}

		private void SetNullFlag(string column, Object value)
		{
			if (IsEmptyValue(value))
				_attributeTypeBaseData.SetNull(column);
			else
				_attributeTypeBaseData.SetNotNull(column);
		}

		private Result InvalidValueResult(string name, string typeName, Object value)
		{
			return new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue",
				new String[] {name, typeName, Convert.ToString(value)}));
		}

		/// <summary>
		/// This method sets the default values specified in the table definition, as well as default values for properties inherited from ComponentData.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Metadata defaults
			_attributeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_attributeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.ATTMETHD = NullDefault.StringDefault;
			_attributeTypeBaseData.ATTRCODE = NullDefault.StringDefault;
			_attributeTypeBaseData.ATTRDEC = NullDefault.IntDefault;
			_attributeTypeBaseData.ATTRDESC = NullDefault.StringDefault;
			_attributeTypeBaseData.ATTRKEY = NullDefault.IntDefault;
			_attributeTypeBaseData.ATTRLEN = NullDefault.IntDefault;
			_attributeTypeBaseData.ATTRTYPE = "DATE";
			_attributeTypeBaseData.DETAILPG = NullDefault.StringDefault;
			_attributeTypeBaseData.MODBY = NullDefault.StringDefault;
			_attributeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
			_attributeTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
			_attributeTypeBaseData.VALREQFLAG = NullDefault.StringDefault;
			// ComponentData defaults
			base.SetDefaultValues();
		}


		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AttributeTypeBaseData : ComponentData<AttributeTypeBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ATTMETHD;
			public string ATTRCODE;
			public int ATTRDEC;
			public string ATTRDESC;
			public int ATTRKEY;
			public int ATTRLEN;
			public string ATTRTYPE;
			public string DETAILPG;
			public string MODBY;
			public DateTime MODDTTM;
			public int RWTYPEKEY;
			public int VALIDATIONLST;
			public string VALREQFLAG;
			public AttributeTypeBaseData() : base(15) { }

			/// <summary>
			/// This method returns the index of the specified property name and is used internally by the framework.
			/// </summary>
			/// <param name="name">Name of the column, e.g. "ATTRCODE".</param>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					iIndex = 0;
					break;
				case "ADDDTTM":
					iIndex = 1;
					break;
				case "ATTMETHD":
					iIndex = 2;
					break;
				case "ATTRCODE":
					iIndex = 3;
					break;
				case "ATTRDEC":
					iIndex = 4;
					break;
				case "ATTRDESC":
					iIndex = 5;
					break;
				case "ATTRKEY":
					iIndex = 6;
					break;
				case "ATTRLEN":
					iIndex = 7;
					break;
				case "ATTRTYPE":
					iIndex = 8;
					break;
				case "DETAILPG":
					iIndex = 9;
					break;
				case "MODBY":
					iIndex = 10;
					break;
				case "MODDTTM":
					iIndex = 11;
					break;
				case "RWTYPEKEY":
					iIndex = 12;
					break;
				case "VALIDATIONLST":
					iIndex = 13;
					break;
				case "VALREQFLAG":
					iIndex = 14;
					break;
				}
				return iIndex;
			}

			/// <summary>
			/// Copy implementation provided by the base class.  Each subclass calls the base class method with its own type.
			/// </summary>
			protected override void Copy(AttributeTypeBaseData from, AttributeTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTMETHD = from.ATTMETHD;
				to.ATTRCODE = from.ATTRCODE;
				to.ATTRDEC = from.ATTRDEC;
				to.ATTRDESC = from.ATTRDESC;
				to.ATTRKEY = from.ATTRKEY;
				to.ATTRLEN = from.ATTRLEN;
				to.ATTRTYPE = from.ATTRTYPE;
				to.DETAILPG = from.DETAILPG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWTYPEKEY = from.RWTYPEKEY;
				to.VALIDATIONLST = from.VALIDATIONLST;
				to.VALREQFLAG = from.VALREQFLAG;
			}
		}
	}
}
