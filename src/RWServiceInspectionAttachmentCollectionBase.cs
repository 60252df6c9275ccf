namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attachments;

    /// <summary>
	/// The RWServiceInspectionAttachmentCollectionBase collection class is generated to manage the state and lifecycle of RWServiceInspectionAttachmentBase objects
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RWServiceInspectionAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, IRWServiceInspectionAttachmentCollectionBase
	{
		#region Member variables

		private RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData		_rWServiceInspectionAttachmentBaseData = new RWServiceInspectionAttachmentBase.RWServiceInspectionAttachmentBaseData();				
		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor. Denotes the field names that make up the primary key of the table bound to the object and manages parent linkages.
		/// </summary>
		public RWServiceInspectionAttachmentCollectionBase() : base()
		{
			m_sTableName = "RWATTCHMTSRVINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor which takes a SerializationInfo and StreamingContext. Used for internal Serialization that should never be used directly by client code.
		/// </summary>
		/// <param name="info">a SerializationInfo object</param>
		/// <param name="context">a StreamingContext object</param> 
		public RWServiceInspectionAttachmentCollectionBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "RWATTCHMTSRVINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
			SetDefaultValues();
		}
		#endregion

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Roadway.RWServiceInspectionAttachment";
            }
        }
         
        public virtual int Attachment
        {
            get
            {
                return _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY;
            }

            set
            {
                bool bNotifyParent = false;
                bool bPropChange = false;

                if (_rWServiceInspectionAttachmentBaseData.ATTCHMTKEY != value)
                {
                    _rWServiceInspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    bPropChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _rWServiceInspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                    _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _rWServiceInspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = value;
                }
                if (bNotifyParent)
                    NotifyParent();
                if (bPropChange)
                    InternalOnPropertyChanged("ATTCHMTKEY", _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY);
            }
        }
         
        public virtual int Inspection
        {
            get
            {
                return _rWServiceInspectionAttachmentBaseData.INSPKEY;
            }

            set
            {
                bool bNotifyParent = false;
                bool bPropChange = false;

                if (_rWServiceInspectionAttachmentBaseData.INSPKEY != value)
                {
                    _rWServiceInspectionAttachmentBaseData.SetDirty("INSPKEY");
                    bPropChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _rWServiceInspectionAttachmentBaseData.SetNull("INSPKEY");
                    _rWServiceInspectionAttachmentBaseData.INSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _rWServiceInspectionAttachmentBaseData.SetNotNull("INSPKEY");
                    _rWServiceInspectionAttachmentBaseData.INSPKEY = value;
                }
                if (bNotifyParent)
                    NotifyParent();
                if (bPropChange)
                    InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionAttachmentBaseData.INSPKEY);
            }
        }

        /// <summary>
		/// Provides a search string symbolic name to the DB product for the ComponentCollection
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		#region public override IComponentData UnderlyingDataStore
		/// <summary>
		/// Returns the underlying object that stores the data bag for the object
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_rWServiceInspectionAttachmentBaseData;
			}
		}
		#endregion
		 
		#region public override Object GetDataValue(string name)
		/// <summary>
		/// Returns the value associated with the given name
		/// </summary>
		/// <name> 
		/// Specifies a token that represents the property for which to retrieve the value.
		/// </name>
		/// <returns> 
		/// A Object representing the value associated to the name.
		/// </returns> 
		public override Object GetDataValue(String name)
		{
			Object oResult = null;

			switch(name.ToUpper())
			{

				case "ATTCHMTKEY":
					oResult = _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY;
					break;
				case "INSPKEY":
					oResult = _rWServiceInspectionAttachmentBaseData.INSPKEY;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;
		}
		#endregion

		/// <summary>
		/// Returns a SchemaTable object containing the schema information for the RWServiceInspectionAttachment table
		/// </summary>
		/// <returns> A Result object indicating the result of the operation </returns>
		/// <param name="oTable">a SchemaTable which contains schema information about the underlying table </param> 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RWServiceInspectionAttachmentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RWServiceInspectionAttachmentBase.GetSchemaTable(out oTable);
		}

		#region public override Result SetDataValue(string name, object value)
		/// <summary>
		/// Sets the value associated with the given name and value
		/// </summary>
		/// <name> 
		/// Specifies a token that represents the property for which to set the value.
		/// </name>
		/// <value> 
		/// Specifies the value to be set on the object
		/// </value>
		/// <returns> 
		/// A Result object containing the status of the transaction
		/// </returns> 
		public override Result SetDataValue(String name, Object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{

				 case "ATTCHMTKEY":
				 	if(value is int)
					{
						if ((int)value != _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY)
						{
							_rWServiceInspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value)) _rWServiceInspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
						else _rWServiceInspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;

				 case "INSPKEY":
				 	if(value is int)
					{
						if ((int)value != _rWServiceInspectionAttachmentBaseData.INSPKEY)
						{
							_rWServiceInspectionAttachmentBaseData.SetDirty("INSPKEY");
							IsValid = false;
							IsLoaded = false;
							_rWServiceInspectionAttachmentBaseData.INSPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPKEY", _rWServiceInspectionAttachmentBaseData.INSPKEY);
						}
						if (IsEmptyValue(value)) _rWServiceInspectionAttachmentBaseData.SetNull("INSPKEY");
						else _rWServiceInspectionAttachmentBaseData.SetNotNull("INSPKEY");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

		/// <summary>
		/// Sets the default values on the RWServiceInspectionAttachment collection to the values specified in the Entity Def
		/// </summary>
        /// <remarks>Will return the collection to the state it had when it was created</remarks>
		public override void SetDefaultValues()
		{			
			// Set members to their default values
			 _rWServiceInspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			 _rWServiceInspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			 _rWServiceInspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			 _rWServiceInspectionAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			 _rWServiceInspectionAttachmentBaseData.INSPKEY = NullDefault.IntDefault;
			 _rWServiceInspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			 _rWServiceInspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			 base.SetDefaultValues();
		}
	}
}
