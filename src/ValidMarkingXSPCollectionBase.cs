namespace Welririx.AssetManagement.Roadway
{
	using System;
	using Welririx.Core;
	using Core.Attributes;
	using Core.Business;
	using Core.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;

	/// <summary>
	/// A strongly-typed collection of ValidMarkingXSP objects.
	/// </summary>
	[GeneratedCode("Example Vendor Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ValidMarkingXSPCollectionBase : ComponentCollection, IValidMarkingXSPCollectionBase
	{
		#region Member Variables
		/// <summary>
		/// This holds the data for the single ValidMarkingXSP
		/// which represents all ValidMarkingXSPs in this collection.
		/// </summary>
		private ValidMarkingXSPBase.ValidMarkingXSPBaseData _validMarkingXSPBaseData = new ValidMarkingXSPBase.ValidMarkingXSPBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// PUBLIC 
		/// Default constructor.
		/// </summary>
		public ValidMarkingXSPCollectionBase() : base()
		{
			m_sTableName = "RWMRKXP";
			this.KeyColumns.Add(new DBRef("RWMRKXP", "XPCODE"));
			this.KeyColumns.Add(new DBRef("RWMRKXP", "MRKKEY"));
			SetDefaultValues(); 
		}
		/// <summary>
		/// PUBLIC 
		/// Constructor that takes a SerializationInfo and StreamingContext.
		/// </summary>
		public ValidMarkingXSPCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "RWMRKXP";
			this.KeyColumns.Add(new DBRef("RWMRKXP", "XPCODE"));
			this.KeyColumns.Add(new DBRef("RWMRKXP", "MRKKEY"));
			SetDefaultValues(); 
		}

		#endregion

		#region Miscellaneous Methods
		/// <summary>
		/// PROTECTED 
		/// This is an overridden method, and provides the specific string
		/// to enable the correct ValidMarkingXSP objects to be created.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.ValidMarkingXSP"; }
		}

		#endregion
		#region Properties
		/// <summary>
		/// PUBLIC 
		/// Always the same ValidMarkingXSPBase instance. As we only have one, it can
		/// be publicly exposed, and used by the ValidMarkingXSPCollection object.
		///  
		/// Gets or sets the value for the XPCODE property.
		/// </summary>
		/// <value>This attribute's value type is System.String.</value>
		public virtual string CrossSectionalPosition
		{
			get { return _validMarkingXSPBaseData.XPCODE; }
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
				if (_validMarkingXSPBaseData.XPCODE != value)
				{
					_validMarkingXSPBaseData.SetDirty("XPCODE");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_validMarkingXSPBaseData.SetNull("XPCODE");
					_validMarkingXSPBaseData.XPCODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_validMarkingXSPBaseData.SetNotNull("XPCODE");
					_validMarkingXSPBaseData.XPCODE = value;
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if(bPropChanged)
				{
					InternalOnPropertyChanged("XPCODE", _validMarkingXSPBaseData.XPCODE);
				}
			}
		}


		/// <summary>
		/// PUBLIC 
		/// Always the same ValidMarkingXSPBase instance. As we only have one, it can
		/// be publicly exposed, and used by the ValidMarkingXSPCollection object.
		///  
		/// Gets or sets the value for the MRKKEY property.
		/// </summary>
		/// <value>This attribute's value type is System.Int32.</value>
		public virtual int Marking
		{
			get { return _validMarkingXSPBaseData.MRKKEY; }
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
				if (_validMarkingXSPBaseData.MRKKEY != value)
				{
					_validMarkingXSPBaseData.SetDirty("MRKKEY");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_validMarkingXSPBaseData.SetNull("MRKKEY");
					_validMarkingXSPBaseData.MRKKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_validMarkingXSPBaseData.SetNotNull("MRKKEY");
					_validMarkingXSPBaseData.MRKKEY = value;
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if(bPropChanged)
				{
					InternalOnPropertyChanged("MRKKEY", _validMarkingXSPBaseData.MRKKEY);
				}
			}
		}


		/// <summary>
		/// PUBLIC 
		/// Returns the product license that this ValidMarkingXSP belongs to.
		/// </summary>
		/// <value>This attribute's value type is System.String.</value>
		public override string SystemLicense
		{
			get { return "Asset Roadway"; }
		}

		/// <summary>
		/// PUBLIC 
		/// Client Visibility now eliminates unecessary underlying data from being serialized out to the client.
		/// Always the same ValidMarkingXSPBase instance. As we only have one, it can
		/// be publicly exposed, and used by the ValidMarkingXSPCollection object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DotNet)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _validMarkingXSPBaseData; }
		}

		#endregion
		
		#region Methods

		#region Data Methods
		/// <summary>
		/// PUBLIC 
		/// Gets the value specifed in the <code>name</code> parameter,
		/// and returns it.
		/// </summary>
		/// <param name="name">The property required.</param>
		/// <returns>The value of the property specified.</returns>
		public override object GetDataValue(string name)
		{
			switch(name.ToUpper())
			{
				case "MRKKEY" :
					return _validMarkingXSPBaseData.MRKKEY;
				case "XPCODE" :
					return _validMarkingXSPBaseData.XPCODE;
			}

			return base.GetDataValue(name);
		}


		/// <summary>
		/// PUBLIC 
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>A Result Object.</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValidMarkingXSPBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// PROTECTED 
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>A Result Object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{			
			oTable = null;
			return ValidMarkingXSPBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// PUBLIC 
		/// Sets the value of the field and marking the data as dirty
		/// so that it will be saved properly.
		/// </summary>
		/// <param name="name">The property to set.</param>
		/// <param name="value">The value required.</param>
		/// <returns>A Result Object.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			if (name != null)
			{
				switch(name.ToUpper())
				{
					case "MRKKEY" :
					{
						if (value is int)
						{
							if ((int) value != _validMarkingXSPBaseData.MRKKEY)
							{
								_validMarkingXSPBaseData.SetDirty("MRKKEY");
								IsValid = false;
								IsLoaded = false;
								_validMarkingXSPBaseData.MRKKEY = (int) value;
								NotifyParent();
								InternalOnPropertyChanged("MRKKEY", _validMarkingXSPBaseData.MRKKEY);
							}

							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_validMarkingXSPBaseData.SetNull("MRKKEY");
							else
								_validMarkingXSPBaseData.SetNotNull("MRKKEY");
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}						
					case "XPCODE" :
					{
						if (value is string)
						{
							if ((string) value != _validMarkingXSPBaseData.XPCODE)
							{
								_validMarkingXSPBaseData.SetDirty("XPCODE");
								IsValid = false;
								IsLoaded = false;
								_validMarkingXSPBaseData.XPCODE = (string) value;
								NotifyParent();
								InternalOnPropertyChanged("XPCODE", _validMarkingXSPBaseData.XPCODE);
							}

							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_validMarkingXSPBaseData.SetNull("XPCODE");
							else
								_validMarkingXSPBaseData.SetNotNull("XPCODE");
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}						
					default:
                        result = base.SetDataValue(name, value);
						break;
				}
			}

			return result;
		}


		/// <summary>
		/// PUBLIC 
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_validMarkingXSPBaseData.ADDBY            = Welririx.Core.Business.NullDefault.StringDefault;
			_validMarkingXSPBaseData.ADDDTTM          = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_validMarkingXSPBaseData.MODBY            = Welririx.Core.Business.NullDefault.StringDefault;
			_validMarkingXSPBaseData.MODDTTM          = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_validMarkingXSPBaseData.MRKKEY           = Welririx.Core.Business.NullDefault.IntDefault;
			_validMarkingXSPBaseData.XPCODE           = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues();			
		}
		#endregion

		#endregion
	}
}
