using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Transactions;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
    /// The base Inspection Observation Attachments (RWInspectionObsAttachment) object.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class RWInspectionObsAttachmentCollectionBase : AttachmentLinkCollection, IRWInspectionObsAttachmentCollectionBase
	{
		#region Private Fields
		/// <summary>Current data for this collection type.</summary>
		private RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData _rWInspectionObsAttachmentBaseData = new RWInspectionObsAttachmentBase.RWInspectionObsAttachmentBaseData();
		#endregion

		#region Construction
		/// <summary>
		/// Default constructor (public).
		/// </summary>
		public RWInspectionObsAttachmentCollectionBase() : base()
		{
			m_sTableName = "RWATTCHMTINSPOBS";

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "OBSKEY"));
			ParentLinkages.Add(new DBParentLinkage("OBSKEY", "OBSKEY", "RWSERVICEINSPOBS"));

			SetDefaultValues();
		}

		/// <summary>
		/// Overloaded constructor that performs a custom de-serialization.
		/// </summary>
		public RWInspectionObsAttachmentCollectionBase(SerializationInfo info, StreamingContext context) 
            : base(info, context)
		{
			m_sTableName = "RWATTCHMTINSPOBS";

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "OBSKEY"));
			ParentLinkages.Add(new DBParentLinkage("OBSKEY", "OBSKEY", "RWSERVICEINSPOBS"));

			SetDefaultValues();
		}

		#endregion

		#region ObjectMonikers
		/// <summary>
        /// Gets the datasource moniker of the child object contained by this collection.
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.AssetManagement.Roadway.RWInspectionObsAttachment"; }
		}
		#endregion

		#region Data Properties
		/// <summary>
		/// Gets or sets the attachment data.
		/// </summary>
        public virtual int Attachment
		{
			get
			{
				return _rWInspectionObsAttachmentBaseData.ATTCHMTKEY;
			}

			set
			{
				bool bSendParentPending = false;
				bool bExecPropChange = false;

				if (_rWInspectionObsAttachmentBaseData.ATTCHMTKEY != value)
				{
					_rWInspectionObsAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bExecPropChange = true;
					IsValid = false;
					IsLoaded = false;
					bSendParentPending = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_rWInspectionObsAttachmentBaseData.SetNull("ATTCHMTKEY");
					_rWInspectionObsAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWInspectionObsAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_rWInspectionObsAttachmentBaseData.ATTCHMTKEY = value;
				}

				if (bSendParentPending)
				{
					NotifyParent();
				}
				if (bExecPropChange)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _rWInspectionObsAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		/// <summary>Gets or sets the rw inspection observation data.</summary>
        public virtual int Observation
		{
			get
			{
				return _rWInspectionObsAttachmentBaseData.OBSKEY;
			}

			set
			{
				bool bSendParentPending = false;
				bool bExecPropChange = false;

				if (_rWInspectionObsAttachmentBaseData.OBSKEY != value)
				{
					_rWInspectionObsAttachmentBaseData.SetDirty("OBSKEY");
					bExecPropChange = true;
					IsValid = false;
					IsLoaded = false;
					bSendParentPending = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_rWInspectionObsAttachmentBaseData.SetNull("OBSKEY");
					_rWInspectionObsAttachmentBaseData.OBSKEY = NullDefault.IntDefault;
				}
				else
				{
					_rWInspectionObsAttachmentBaseData.SetNotNull("OBSKEY");
					_rWInspectionObsAttachmentBaseData.OBSKEY = value;
				}

				if (bSendParentPending)
				{
					NotifyParent();
				}
				if (bExecPropChange)
				{
					InternalOnPropertyChanged("OBSKEY", _rWInspectionObsAttachmentBaseData.OBSKEY);
				}
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the system license for this component.
		/// </summary>
		public override string SystemLicense
		{
            get { return "Asset Roadway"; }
		}

        /// <summary>
        /// Gets the underlying data for this object.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{										
			get
			{
				return _rWInspectionObsAttachmentBaseData;
			}
		}

		#endregion

		#region Public Functions

        /// <summary>
        /// Gets a data value based on the name passed in.
        /// </summary>
        /// <param name="name">Name of the data value requested.</param>
		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch(name.ToUpper())
			{
				case "ATTCHMTKEY":
				{
					oResult = _rWInspectionObsAttachmentBaseData.ATTCHMTKEY;
					break;
				}

                case "OBSKEY":
				{
					oResult = _rWInspectionObsAttachmentBaseData.OBSKEY;
					break;
				}


				default:
				{
					oResult = base.GetDataValue(name);
					break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Gets the schema table for the underlying type.
		/// </summary>
        /// <param name="oTable">Out parameter that holds the schema table.</param>
		/// <returns>A result object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return RWInspectionObsAttachmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for the underlying type.
		/// </summary>
        /// <param name="oTable">Out parameter that holds the schema table.</param>
		/// <returns>A result object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
            return RWInspectionObsAttachmentBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets a data value based on the name passed in.
        /// </summary>
        /// <param name="name">Name of the data value requested.</param>
        /// <param name="value">Value to set.</param>
        public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ATTCHMTKEY":
				{
                    if (value is int)
					{
						if ((int)value != _rWInspectionObsAttachmentBaseData.ATTCHMTKEY)
						{
                            _rWInspectionObsAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;

                            _rWInspectionObsAttachmentBaseData.ATTCHMTKEY = (int)value;

							NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY", _rWInspectionObsAttachmentBaseData.ATTCHMTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
                            _rWInspectionObsAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
                            _rWInspectionObsAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}

                case "OBSKEY":
				{
					if (value is int)
					{
						if ((int)value != _rWInspectionObsAttachmentBaseData.OBSKEY)
						{
							_rWInspectionObsAttachmentBaseData.SetDirty("OBSKEY");
							IsValid = false;
							IsLoaded = false;

                            _rWInspectionObsAttachmentBaseData.OBSKEY = (int)value;

							NotifyParent();
                            InternalOnPropertyChanged("OBSKEY", _rWInspectionObsAttachmentBaseData.OBSKEY);
						}
						if (Component.IsEmptyValue(value))
						{
                            _rWInspectionObsAttachmentBaseData.SetNull("OBSKEY");
						}
						else
						{
                            _rWInspectionObsAttachmentBaseData.SetNotNull("OBSKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}

				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Sets the default values for the data element.
		/// </summary>
		public override void SetDefaultValues()
		{
            _rWInspectionObsAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_rWInspectionObsAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_rWInspectionObsAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_rWInspectionObsAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_rWInspectionObsAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_rWInspectionObsAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_rWInspectionObsAttachmentBaseData.OBSKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
