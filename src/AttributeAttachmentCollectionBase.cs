using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;
namespace Welririx.AssetManagement.Roadway
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AttributeAttachmentCollectionBase : AttachmentLinkCollection, IAttributeAttachmentCollectionBase
	{
		#region Private data storage
		private AttributeAttachmentBase.AttributeAttachmentBaseData _attributeAttachmentBaseData = new AttributeAttachmentBase.AttributeAttachmentBaseData();
		#endregion //Private data storage
		#region Constructors
		public AttributeAttachmentCollectionBase()
		{
			m_sTableName="RWATTRATT";
			KeyColumns.Add(new DBRef(m_sTableName,"ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName,"RWATTR"));
			ParentLinkages.Add(new DBParentLinkage("RWATTR","RWATTRKEY","RWATTR"));
			SetDefaultValues();
		}
		public AttributeAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWATTRATT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "RWATTR"));
			ParentLinkages.Add(new DBParentLinkage("RWATTR", "RWATTRKEY", "RWATTR"));
			SetDefaultValues();
		}
		#endregion
		#region Public properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.AttributeAttachment";
			}
		}
		public virtual int Attachment
		{
			get
			{
				return this._attributeAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool needNotify = false;
				bool fireChanged = false;
				if ( this._attributeAttachmentBaseData.ATTCHMTKEY != value )
				{
					this._attributeAttachmentBaseData.SetDirty("ATTCHMTKEY");
					fireChanged  = true;
					IsValid = false;
					IsLoaded = false;
					needNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._attributeAttachmentBaseData.SetNull("ATTCHMTKEY");
					this._attributeAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._attributeAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					this._attributeAttachmentBaseData.ATTCHMTKEY = value;
				}
				if ( needNotify )
					NotifyParent();
				if (fireChanged == true)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", this._attributeAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		public virtual int RoadwayAttribute
		{
			get
			{
				return this._attributeAttachmentBaseData.RWATTR;
			}
			set
			{
				bool needNotify = false;
				bool fireChanged = false;
				if ( this._attributeAttachmentBaseData.RWATTR != value )
				{
					this._attributeAttachmentBaseData.SetDirty("RWATTR");
					fireChanged  = true;
					IsValid = false;
					IsLoaded = false;
					needNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._attributeAttachmentBaseData.SetNull("RWATTR");
					this._attributeAttachmentBaseData.RWATTR = NullDefault.IntDefault;
				}
				else
				{
					this._attributeAttachmentBaseData.SetNotNull("RWATTR");
					this._attributeAttachmentBaseData.RWATTR = value;
				}
				if ( needNotify )
					NotifyParent();
				if (fireChanged == true)
				{
					InternalOnPropertyChanged("RWATTR", this._attributeAttachmentBaseData.RWATTR);
				}
			}
		}
		#endregion //Public properties
		#region Assembly specific information
        public override string SystemLicense
        {
			get
			{
			    return "Asset Roadway";
			}
        }
		#endregion
		#region Underlying data store methods
		[ClientVisibility(ClientVisibility.VisibilityLevel.SystemInternal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _attributeAttachmentBaseData;
			}
		}
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch( name.ToUpper())
			{
                case "ATTCHMTKEY":
					obj = this._attributeAttachmentBaseData.ATTCHMTKEY;
					break;
                case "RWATTR":
					obj = this._attributeAttachmentBaseData.RWATTR;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AttributeAttachmentBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
            return AttributeAttachmentBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch( name.ToUpper())
			{
                case "ATTCHMTKEY":
					if (value is int)
					{
                        if ((int)value != this._attributeAttachmentBaseData.ATTCHMTKEY)
						{
                            this._attributeAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							this._attributeAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", this._attributeAttachmentBaseData.ATTCHMTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._attributeAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							this._attributeAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
                case "RWATTR":
					if (value is int)
					{
                        if ((int)value != this._attributeAttachmentBaseData.RWATTR)
						{
                            this._attributeAttachmentBaseData.SetDirty("RWATTR");
							IsValid = false;
							IsLoaded = false;
							this._attributeAttachmentBaseData.RWATTR = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("RWATTR", this._attributeAttachmentBaseData.RWATTR);
						}
						if (Component.IsEmptyValue(value))
						{
							this._attributeAttachmentBaseData.SetNull("RWATTR");
						}
						else
						{
							this._attributeAttachmentBaseData.SetNotNull("RWATTR");
						}
					}
					else
						result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		public override void SetDefaultValues()
		{
            _attributeAttachmentBaseData.ADDBY = NullDefault.StringDefault;
            _attributeAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _attributeAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _attributeAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _attributeAttachmentBaseData.MODBY = NullDefault.StringDefault;
            _attributeAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _attributeAttachmentBaseData.RWATTR = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion 
    }
}
