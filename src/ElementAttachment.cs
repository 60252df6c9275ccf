using Welririx.Core;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// This object performs business functions on the database table RWELMATT.
    /// </summary>
    [System.Serializable()]
    public class ElementAttachment : ElementAttachmentBase, IElementAttachment
    {
        #region Constructors
        /// <summary>
        /// Create a new instance of ElementAttachment with default values.
        /// </summary>
        public ElementAttachment()
            : base()
        {
        }

        /// <summary>
        /// This constructor supports the .NET Serialization framework.
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The serialization context</param>
        public ElementAttachment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Data insert, update and delete methods
        /// <summary>
        /// This method performs a data insertion into the table this component represents.
        /// All data in the component will inserted as a new row in the table.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // Begin the transaction.
            result = BeginTransaction("A_1017_9067");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("A_1017_9067");
                    else
                        result += RollBackTransaction("A_1017_9067");
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("A_1017_9067");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// This method performs a data update on the row of the table that represents the data in the component.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Begin the transaction.
            result = BeginTransaction("U_1017_9067");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("U_1017_9067");
                    else
                        result += RollBackTransaction("U_1017_9067");
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("U_1017_9067");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// This method performs a data deletion on the row of the table that represents the data in the component.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Begin the transaction.
            result = BeginTransaction("D_1017_9067");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("D_1017_9067");
                    else
                        result += RollBackTransaction("D_1017_9067");
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("D_1017_9067");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
        #endregion
    }

	/// <summary>
	/// ElementAttachmentCollectionBase is a generated base class for the ElementAttachmentCollection object.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ElementAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, IElementAttachmentCollectionBase
	{
		private ElementAttachmentBase.ElementAttachmentBaseData _elementAttachmentBaseData = new ElementAttachmentBase.ElementAttachmentBaseData();

		#region Constructors

		/// <summary>
		/// Create a new instance of <c>ElementAttachmentCollectionBase</c>.
		/// </summary>
		public ElementAttachmentCollectionBase() : base()
		{
			m_sTableName = "RWELMATT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWELM"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWELM", "RWELMKEY", "RWELM"));

			SetDefaultValues();
		}

		/// <summary>
		/// This constructor supports the .NET Serialization framework.
		/// </summary>
		/// <param name="info">The serialization information</param>
		/// <param name="context">The serialization context</param>
		public ElementAttachmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "RWELMATT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWELM"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWELM", "RWELMKEY", "RWELM"));

			SetDefaultValues();
		}
		#endregion // End of Constructors

		#region Standard public methods

		/// <summary>
		/// The full name of the ElementAttachment component
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.ElementAttachment";
			}
		}
		#endregion // End of Standard Methods

		#region Public Properties

		public virtual int Attachment
		{
			get
			{
				return _elementAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool bAccessCheckAncestorForRefresh = false;
                bool bPropChange = false;

				if ( _elementAttachmentBaseData.ATTCHMTKEY != value)
				{
					_elementAttachmentBaseData.SetDirty("ATTCHMTKEY");					
					bPropChange = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bAccessCheckAncestorForRefresh = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_elementAttachmentBaseData.SetNull("ATTCHMTKEY");
					_elementAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_elementAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_elementAttachmentBaseData.ATTCHMTKEY = value;
				}
				

				if (bAccessCheckAncestorForRefresh)
				{
					base.NotifyParent();
				}
							
                if (bPropChange)
                {
                    base.InternalOnPropertyChanged("ATTCHMTKEY", _elementAttachmentBaseData.ATTCHMTKEY);
                }

			}
		}

		public virtual int RoadwayElement
		{
			get
			{
				return _elementAttachmentBaseData.RWELM;
			}
			set
			{
				bool bAccessCheckAncestorForRefresh = false;
                bool bPropChange = false;

				if ( _elementAttachmentBaseData.RWELM != value)
				{
					_elementAttachmentBaseData.SetDirty("RWELM");					
					bPropChange = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bAccessCheckAncestorForRefresh = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_elementAttachmentBaseData.SetNull("RWELM");
					_elementAttachmentBaseData.RWELM = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_elementAttachmentBaseData.SetNotNull("RWELM");
					_elementAttachmentBaseData.RWELM = value;
				}
				

				if (bAccessCheckAncestorForRefresh)
				{
					base.NotifyParent();
				}
							
                if (bPropChange)
                {
                    base.InternalOnPropertyChanged("RWELM", _elementAttachmentBaseData.RWELM);
                }

			}
		}
		#endregion // End Of Public Properties

		#region ReadOnlyComponentBase Override Methods
		/// <summary>
		/// Gets a value indicating which Dorveren Public Works License this component is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "Asset Roadway";
			}
		}

		/// <summary>
		/// Direct access to data storage of the ReadOnlyComponentBase object.
		/// <remarks>
		/// <B>Important: </B>This object has direct references to the underlying data of 
		/// the component, there for care must be taken when setting the 
		/// values in the ComponentData
		/// </remarks>
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibleToAll)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _elementAttachmentBaseData;
			}
		}

		/// <summary>
		/// Returns the value of a data field within the local data store indexed by name.
		/// </summary>
		/// <param name="name">The name of the property to get.</param>
		/// <returns>The value of the property retreived.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ATTCHMTKEY":
					value = _elementAttachmentBaseData.ATTCHMTKEY;
					break;
				case "RWELM":
					value = _elementAttachmentBaseData.RWELM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Create a schema table for this collection.
		/// </summary>
		/// <returns>A schema table corresponding to this collection.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return Welririx.AssetManagement.Roadway.ElementAttachmentBase.GetSchemaTable(out oTable);
		}
        
		/// <summary>
		/// Create a schema table for this collection.
		/// </summary>
		/// <returns>A schema table corresponding to this collection.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return Welririx.AssetManagement.Roadway.ElementAttachmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
        /// Sets a data value in the local data store indexed by name.
        /// </summary>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="value">The value of the property to set.</param>
        /// <returns>A Result indicating the validity of the set.</returns>
        public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ATTCHMTKEY":

					if (value is int)
					{
                        if (((int)value != _elementAttachmentBaseData.ATTCHMTKEY))
						{
							_elementAttachmentBaseData.SetDirty("ATTCHMTKEY");	
							base.IsValid = false;
							base.IsLoaded = false;
							_elementAttachmentBaseData.ATTCHMTKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("ATTCHMTKEY", _elementAttachmentBaseData.ATTCHMTKEY);
						}
          
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "RWELM":

					if (value is int)
					{
                        if (((int)value != _elementAttachmentBaseData.RWELM))
						{
							_elementAttachmentBaseData.SetDirty("RWELM");	
							base.IsValid = false;
							base.IsLoaded = false;
							_elementAttachmentBaseData.RWELM = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("RWELM", _elementAttachmentBaseData.RWELM);
						}
          
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets all data in component to use default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_elementAttachmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_elementAttachmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_elementAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_elementAttachmentBaseData.DEFATTCHMT = Welririx.Core.Business.NullDefault.StringDefault;
			_elementAttachmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_elementAttachmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_elementAttachmentBaseData.RWELM = Welririx.Core.Business.NullDefault.IntDefault;	
			base.SetDefaultValues();
		}
		#endregion // End of ReadOnlyComponentBase Override Methods
	}
}
