namespace Welririx.AssetManagement.Roadway
{
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using System;
	using System.Runtime.Serialization;
	using System.Data.OleDb;

	/// <summary>
	/// The base class collection that provides the logic for the ValidAssetXSPs collection in the system.
	/// These objects provide lists of all cross sectional positions assets can reside.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Suite - Contoso Civic Rev 8.4.0.0", "8.4.0.0")]
	public class ValidAssetXSPCollectionBase : ComponentCollection, IValidAssetXSPCollectionBase
	{
		/// <summary>
		/// The internal instance of the ValidAssetXSPBaseData class that Holds the underlying data for this component.
		/// </summary>
		private ValidAssetXSPBase.ValidAssetXSPBaseData _validAssetXSPBaseData = new ValidAssetXSPBase.ValidAssetXSPBaseData();

		/// <summary>
		/// ValidAssetXSPCollectionBase Constructor
		/// </summary>
		public ValidAssetXSPCollectionBase() : base()
		{
			//first part of initalizing the collection.
			m_sTableName = "RWCOMPXP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));

			//second part of initalizing the collection.
			SetDefaultValues();
		}

		/// <summary>
		/// ValidAssetXSPCollectionBase Constructor
		/// </summary>
		public ValidAssetXSPCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			//first part of initalizing the collection.
			m_sTableName = "RWCOMPXP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));

			//second part of initalizing the collection.
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.ValidAssetXSP";
			}
		}

		/// <summary>
		/// AssetType Column, Type of Asset.
		/// </summary>
		public virtual int AssetType
		{
			get
			{
				return _validAssetXSPBaseData.COMPTYPE;
			}
			set
			{
				bool bSendChange = false;
				bool bSendEvent = false;

				// If the dirty state changed,
				if(_validAssetXSPBaseData.COMPTYPE != value)
				{
					_validAssetXSPBaseData.SetDirty("COMPTYPE");

					// Declare state variables that indicate that the component's state has been changed
					bSendEvent = true;
					
					// Validity has changed
					this.IsValid = false;
		
					// Loaded state has changed
					this.IsLoaded = false;
	
					// Flag that we need to notify parent of this change.
					bSendChange = true;
				} // !IsDirtyChange

				// If null value
				if(Component.IsEmptyValue(value))
				{
					_validAssetXSPBaseData.SetNull("COMPTYPE");
					_validAssetXSPBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_validAssetXSPBaseData.SetNotNull("COMPTYPE");
					// Store value
					_validAssetXSPBaseData.COMPTYPE = value;
				} // !Empty

				// If the dirty state changed,
				if(bSendChange)
				{	
					// Notify parent
					NotifyParent();
				} // !IsDirtyChange

				// If dirty bit was changed from a value
				if(bSendEvent)
				{
					// Notify that the component has been changed
					InternalOnPropertyChanged("COMPTYPE", _validAssetXSPBaseData.COMPTYPE);
				} // !DirtyFrom != DirtyTo

			}   
		}

		
		/// <summary>
		/// CrossSectionalPosition Column, Cross sectional position the asset can reside.
		/// </summary>
		public virtual string CrossSectionalPosition
		{
			get
			{
				return _validAssetXSPBaseData.XPCODE;
			}
			set
			{
				bool bSendChange = false;
				bool bSendEvent = false;

				// If the dirty state changed,
				if(_validAssetXSPBaseData.XPCODE != value)
				{
					_validAssetXSPBaseData.SetDirty("XPCODE");

					// Declare state variables that indicate that the component's state has been changed
					bSendEvent = true;
					
					// Validity has changed
					this.IsValid = false;
		
					// Loaded state has changed
					this.IsLoaded = false;
	
					// Flag that we need to notify parent of this change.
					bSendChange = true;
				} // !IsDirtyChange

				// If null value
				if(Component.IsEmptyValue(value))
				{
					_validAssetXSPBaseData.SetNull("XPCODE");
					_validAssetXSPBaseData.XPCODE = NullDefault.StringDefault;
				}
				else
				{
					_validAssetXSPBaseData.SetNotNull("XPCODE");
					// Store value
					_validAssetXSPBaseData.XPCODE = value;
				} // !Empty

				// If the dirty state changed,
				if(bSendChange)
				{	
					// Notify parent
					NotifyParent();
				} // !IsDirtyChange

				// If dirty bit was changed from a value
				if(bSendEvent)
				{
					// Notify that the component has been changed
					InternalOnPropertyChanged("XPCODE", _validAssetXSPBaseData.XPCODE);
				} // !DirtyFrom != DirtyTo

			}   
		}

		/// <summary>
		/// SystemLicense property
		/// </summary>
		/// <value>Returns "Asset Roadway"</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToClientsExceptSROnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _validAssetXSPBaseData;
			}
		}
		/// <summary>
		/// The default GetDataValue implementation
		/// </summary>
		/// <param name="name">The name of the column to get the value from.</param>
		/// <returns>The value of the supplied columns.</returns>
		public override object GetDataValue(string name)
		{
			object oRes = null;

			switch(name.ToUpper())
			{
                
				case "COMPTYPE":
					oRes = _validAssetXSPBaseData.COMPTYPE; // number
					break;
				case "XPCODE":
					oRes = _validAssetXSPBaseData.XPCODE; // string
					break;
				default:
					oRes = base.GetDataValue(name);
					break;
				}// !switch(Column Name)
			return oRes;
		}
		
		/// <summary>
		/// Returns the schema table for the ValidAssetXSP.
		/// This function can be called without an instance.
		/// </summary>
		/// <param name="oTable">Out variable that specifies the SchemaTable.</param>
		/// <returns>Result indicating status of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValidAssetXSPBase.GetSchemaTable(out oTable);
		} // !function GetSchemaTable

		/// <summary>
		/// This function is used to retrieve this component's SchemaTable for validation purposes.
		/// </summary> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}   

		/// <summary>
		/// The default SetDataValue implemenation.
		/// </summary>
		/// <param name="name">The name of the column to set the data in.</param>
		/// <param name="value">The value to set the column with.</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;

			switch(name.ToUpper())
			{
                                
				case "COMPTYPE":
					if(value is int)
					{
						
						if((int)value != _validAssetXSPBaseData.COMPTYPE)
						{
							_validAssetXSPBaseData.SetDirty("COMPTYPE");

							// The component has been changed, so set the validity and loaded state
							this.IsValid = false;
							this.IsLoaded = false;

							_validAssetXSPBaseData.COMPTYPE = (int) value;

							// Flag parent for changes
							NotifyParent();

							// Notify anybody listening that the value of this component has changed
							InternalOnPropertyChanged("COMPTYPE", _validAssetXSPBaseData.COMPTYPE);
						}

						// If null value
						if(Component.IsEmptyValue(value))
						{
							_validAssetXSPBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_validAssetXSPBaseData.SetNotNull("COMPTYPE");
						} // !Empty
					}
					else // Invalid Type
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "XPCODE":
					if(value is string)
					{
						
						if((string)value != _validAssetXSPBaseData.XPCODE)
						{
							_validAssetXSPBaseData.SetDirty("XPCODE");

							// The component has been changed, so set the validity and loaded state
							this.IsValid = false;
							this.IsLoaded = false;

							_validAssetXSPBaseData.XPCODE = (string) value;

							// Flag parent for changes
							NotifyParent();

							// Notify anybody listening that the value of this component has changed
							InternalOnPropertyChanged("XPCODE", _validAssetXSPBaseData.XPCODE);
						}

						// If null value
						if(Component.IsEmptyValue(value))
						{
							_validAssetXSPBaseData.SetNull("XPCODE");
						}
						else
						{
							_validAssetXSPBaseData.SetNotNull("XPCODE");
						} // !Empty
					}
					else // Invalid Type
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					oRes = base.SetDataValue(name, value);
					break;
				} // !switch(Column Name)
			return oRes;
		}


        
		/// <summary>
		/// Wrapper function to set all values to defaults
		/// </summary>
		public override void SetDefaultValues()
		{
			_validAssetXSPBaseData.ADDBY = NullDefault.StringDefault;
			_validAssetXSPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_validAssetXSPBaseData.COMPTYPE = NullDefault.IntDefault;
			_validAssetXSPBaseData.MODBY = NullDefault.StringDefault;
			_validAssetXSPBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_validAssetXSPBaseData.XPCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
        

	}//ValidAssetXSPCollectionBase
}//namespace
