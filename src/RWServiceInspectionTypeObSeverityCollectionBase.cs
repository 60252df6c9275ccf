#region Using directives
using System;
using System.Runtime.Serialization;

using Welririx.Core; 
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data; 
using Welririx.Core.Data.Paging;
#endregion


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// RWServiceInspectionTypeObSeverity collection base class.
	/// </summary>
	#region Attributes
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	#endregion
	public class RWServiceInspectionTypeObSeverityCollectionBase : ComponentCollection, IRWServiceInspectionTypeObSeverityCollectionBase
	{
		#region Constructors
		#region Constructor: RWServiceInspectionTypeObSeverityCollectionBase
		/// <Summary>
		/// Initializes a new instance of the RWServiceInspectionTypeObSeverityCollectionBase class.
		/// </Summary>
		public RWServiceInspectionTypeObSeverityCollectionBase() : base()
		{
			m_sTableName = "SERVICEINSPTYPEOBDEG";

			// Build the key columns information.
			this.KeyColumns.Add(new DBRef(m_sTableName, "OBDEGKEY"));

			// Build the ID columns information.
			this.IDColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DEGREE"));

			// Identify the parent column mappings iof applicable.
			this.ParentLinkages.Add(new DBParentLinkage("OBKEY","OBKEY","SERVICEINSPTYPEOB"));

			// Set the default values
			this.SetDefaultValues();
		}
		#endregion

		#region Constructor: RWServiceInspectionTypeObSeverityCollectionBase
		/// <Summary>
		/// Initializes a new instance of the RWServiceInspectionTypeObSeverityCollectionBase class.
		/// </Summary>
		public RWServiceInspectionTypeObSeverityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SERVICEINSPTYPEOBDEG";

			// Build the key columns information.
			this.KeyColumns.Add(new DBRef(m_sTableName, "OBDEGKEY"));

			// Build the ID columns information.
			this.IDColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DEGREE"));

			// Identify the parent column mappings iof applicable.
			this.ParentLinkages.Add(new DBParentLinkage("OBKEY","OBKEY","SERVICEINSPTYPEOB"));

			// Set the default values
			this.SetDefaultValues();
		}
		#endregion
		#endregion


		#region Properties
		#region Property: ChildMoniker
		protected override string ChildMoniker
		{
			get { return @"Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObSeverity"; }
		}
		#endregion

		#region Property: ObservationDefinitionKey
        public virtual int ObservationDefinitionKey
        {
            get
            {
                if (base.CanAutoLoad("OBKEY"))
                {
                    this.LoadByKey();
                }

                return this._rWServiceInspectionTypeObSeverityBaseData.OBKEY;
            }
            set
            {
                if (base.CanAutoLoad("OBKEY"))
                {
                    this.LoadByKey();
                }

                bool doRaisePropertyChanged = false;

				if (this._rWServiceInspectionTypeObSeverityBaseData.OBKEY != value)
				{
					this._rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBKEY");
					doRaisePropertyChanged = true;
					base.IsValid = false;

                    if (Component.IsEmptyValue(value))
                    {
                        this.ObservationSeverityKey = NullDefault.IntDefault;
                    }
				}

                if (Component.IsEmptyValue(value))
                {
                    this._rWServiceInspectionTypeObSeverityBaseData.SetNull("OBKEY");
                    this._rWServiceInspectionTypeObSeverityBaseData.OBKEY = NullDefault.IntDefault;
                }
				else
                {
                    this._rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBKEY");
                    this._rWServiceInspectionTypeObSeverityBaseData.OBKEY = value;
                }

				if (doRaisePropertyChanged)
				{
					this.InternalOnPropertyChanged("OBKEY", this._rWServiceInspectionTypeObSeverityBaseData.OBKEY);
				}
            }
        }
		#endregion

		#region Property: ObservationSeverityKey
        public virtual int ObservationSeverityKey
        {
            get
            {
                return this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY;
            }
            set
            {
                bool doRaiseParentNotification = false;
                bool doRaisePropertyChanged	   = false;

				if (this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY != value)
				{
					this._rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBDEGKEY");
					doRaisePropertyChanged	= true;
					base.IsValid			= false;
                    base.IsLoaded           = false;
					doRaiseParentNotification	= true;
				}

                if (Component.IsEmptyValue(value))
                {
                    this._rWServiceInspectionTypeObSeverityBaseData.SetNull("OBDEGKEY");
                    this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = NullDefault.IntDefault;
                }
				else
                {
                    this._rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBDEGKEY");
                    this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = value;
                }

				if (doRaiseParentNotification)
                {
					base.NotifyParent();
                }

				if (doRaisePropertyChanged)
				{
					this.InternalOnPropertyChanged("OBDEGKEY", this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY);
				}
            }
        }
		#endregion

		#region Property: SystemLicense
		/// <summary>
		/// Defines the license that this component is under.
		/// </summary>
		public override string SystemLicense
        {
            get
            {
				return @"Asset Roadway";
            }
        }
		#endregion

		#region Property: UnderlyingDataStore
		/// <summary>
		/// The data strucure that houses the component properties.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Invisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._rWServiceInspectionTypeObSeverityBaseData;
            }
		}
		#endregion
		#endregion


		#region Methods: Public

		#region Method: GetDataValue
		/// <summary>
		/// Get the value of the requested data member.
		/// </summary>
		/// <param name="name">Name of the field</param>
		/// <returns>Requested value</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "OBDEGKEY":
					oValue = this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY;
					break;

				case "OBKEY":
					if (base.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = this._rWServiceInspectionTypeObSeverityBaseData.OBKEY;
					break;

				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}
		#endregion

		#region Method: GetSchemaTable
		/// <summary>
		/// Returns Schema table.
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Operation result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return RWServiceInspectionTypeObSeverityBase.GetSchemaTable( out oTable );
		}
		#endregion

		#region Method: GetTheSchemaTable
		/// <summary>
		/// Returns Schema table.
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Operation result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Set objects to default values.
			oTable = null;
            return RWServiceInspectionTypeObSeverityBase.GetSchemaTable( out oTable );
		}
		#endregion

		#region Method: SetDataValue
		/// <summary>
		/// Sets the value of a known value type for the specified data member.
		/// </summary>
		/// <param name="name">Name of the data member</param>
		/// <param name="value">New value</param>
		/// <returns>Operation result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "OBDEGKEY":
					if (value is Int32)
					{
						if ((Int32)value != this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY)
						{
							this._rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBDEGKEY");
							base.IsValid			= false;
                            base.IsLoaded           = false;
							this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("OBDEGKEY", this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							this._rWServiceInspectionTypeObSeverityBaseData.SetNull("OBDEGKEY");
						}
						else
						{
							this._rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBDEGKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "OBKEY":
					if (base.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != this._rWServiceInspectionTypeObSeverityBaseData.OBKEY)
						{
							this._rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBKEY");
							base.IsValid			= false;
							this._rWServiceInspectionTypeObSeverityBaseData.OBKEY = (Int32)value;
							this.InternalOnPropertyChanged("OBKEY", this._rWServiceInspectionTypeObSeverityBaseData.OBKEY);

							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("OBDEGKEY", NullDefault.IntDefault);
							}
						}

						if (Component.IsEmptyValue(value))
						{
							this._rWServiceInspectionTypeObSeverityBaseData.SetNull("OBKEY");
						}
						else
						{
							this._rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
		#endregion

		#region Method: SetDefaultValues
		public override void SetDefaultValues()
        {
            this._rWServiceInspectionTypeObSeverityBaseData.ADDBY = NullDefault.StringDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.DEGDESC = NullDefault.StringDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.DEGREE = NullDefault.StringDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.MODBY = NullDefault.StringDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = NullDefault.IntDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.OBKEY = NullDefault.IntDefault;
            this._rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}
		#endregion
		#endregion

		#region Data Container
        private RWServiceInspectionTypeObSeverityBase.RWServiceInspectionTypeObSeverityBaseData _rWServiceInspectionTypeObSeverityBaseData = new RWServiceInspectionTypeObSeverityBase.RWServiceInspectionTypeObSeverityBaseData();
        #endregion
	}
}
