using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Inspection type detail links type collection base.  Inspection type detail links control the availability of detail that belong to a type of inspection.
	/// </summary>
	/// <remarks>
	/// <para>This is a collection of components.  Initiate instances of this object when you need to load, insert, update or delete components in the database that use the SRVINSPTYPEDETAILLINK table.</para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceInspTypeDetailLinkCollectionBase : LinkComponentCollection, IServiceInspTypeDetailLinkCollectionBase
	{
		private ServiceInspTypeDetailLinkBase.ServiceInspTypeDetailLinkBaseData _serviceInspTypeDetailLinkBaseData = new ServiceInspTypeDetailLinkBase.ServiceInspTypeDetailLinkBaseData();
		#region Class Constructors
		
		/// <summary>
		/// Initializes a new collection.
		/// </summary>
		public ServiceInspTypeDetailLinkCollectionBase()
		{
			m_sTableName = "SRVINSPTYPEDETAILLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPDETAILKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPDETAILKEY", "SERVICEINSPDETAILKEY", "SERVICEINSPDETAIL"));
            SetDefaultValues();
		}
		/// <remarks>
		/// <b>*** This method is reserved for internal use. You should never have to call this method yourself. ***</b>
		/// </remarks>
        public ServiceInspTypeDetailLinkCollectionBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
		) : base(info, context)
		{
			m_sTableName = "SRVINSPTYPEDETAILLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPDETAILKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPDETAILKEY", "SERVICEINSPDETAILKEY", "SERVICEINSPDETAIL"));
            SetDefaultValues();
		}
		#endregion Class Constructors


		#region Class Properties

		/// <summary>
		/// Moniker for this object
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.ServiceInspTypeDetailLink"; }
		}
		
		/// <summary>
		/// Inspection type internal id
		/// </summary>
		public virtual int InspTypeKey 
		{
			get { return _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY; }
			set 
			{ 
				bool bRequery = false;
				bool bFireChanged = false;
				if (_serviceInspTypeDetailLinkBaseData.INSPTYPEKEY != value) 
				{
					_serviceInspTypeDetailLinkBaseData.SetDirty("INSPTYPEKEY");
					bFireChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bRequery = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceInspTypeDetailLinkBaseData.SetNull("INSPTYPEKEY");
					_serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceInspTypeDetailLinkBaseData.SetNotNull("INSPTYPEKEY");
					_serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = value;
				}
				if (bRequery) { this.NotifyParent(); }
				if (bFireChanged) { InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY); }
			}
		}
		
		/// <summary>
		/// Detail internal id
		/// </summary>
		public virtual int ServiceInspDetailKey 
		{
			get{ return _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY; }
			set 
			{ 
				bool bRequery = false;
				bool bFireChanged = false;
				if (_serviceInspTypeDetailLinkBaseData.INSPDETAILKEY != value) 
				{
					_serviceInspTypeDetailLinkBaseData.SetDirty("INSPDETAILKEY");
					bFireChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bRequery = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceInspTypeDetailLinkBaseData.SetNull("INSPDETAILKEY");
					_serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceInspTypeDetailLinkBaseData.SetNotNull("INSPDETAILKEY");
					_serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = value;
				}
				if (bRequery) { this.NotifyParent(); }
				if (bFireChanged) { InternalOnPropertyChanged("INSPDETAILKEY", _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY); }
			}
		}
		#region Property Access Methods

		/// <summary>
		/// Get the value of a data attribute by name
		/// </summary>
		/// <param name="name">
		/// The name of the attribute
		/// </param>
		public override Object GetDataValue( string name )
		{
			Object res = null;

			switch(name.ToUpper())
			{
				case "INSPDETAILKEY":
				{
					res = _serviceInspTypeDetailLinkBaseData.INSPDETAILKEY;
					break;
				}
				case "INSPTYPEKEY":
				{
					res = _serviceInspTypeDetailLinkBaseData.INSPTYPEKEY;
					break;
				}
				default:
				{
					res = base.GetDataValue(name);
					break;
				}
			}
			return res;
		}

		/// <summary>
		/// SystemLicense
		/// </summary>
		public override string SystemLicense 
		{
			get { return "Asset Roadway"; }
		}

		/// <summary>
		/// Underlying data store for properties
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._serviceInspTypeDetailLinkBaseData; }
		}

		#endregion Property Access Methods
		#endregion Class Properties


		#region Class Methods

		/// <summary>
		/// Static method for accessing the schema (without instantiating the object)
		/// </summary>
		/// <param name="oTable">
		/// Out SchemaTable instance containing the schema for this object
		/// </param>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object indicating success or failure.
		/// </returns>
		public new static Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceInspTypeDetailLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema of SRVINSPTYPEDETAILLINK in a Schema object.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object indicating success or failure.
		/// </returns>
		protected override Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceInspTypeDetailLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the value of a data attribute by name
		/// </summary>
		/// <param name="name">
		/// The name of the attribute
		/// </param>
		/// <param name="value">
		/// The value.
		/// </param>
		public override Core.Result SetDataValue( string name, object value )
		{
			Core.Result res = Core.Result.Success;
			switch(name.ToUpper())
			{
				case "INSPDETAILKEY":
				{
					if (value is int)
					{
						if ((int)value != this._serviceInspTypeDetailLinkBaseData.INSPDETAILKEY)
						{
							this._serviceInspTypeDetailLinkBaseData.SetDirty("INSPDETAILKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("INSPDETAILKEY", this._serviceInspTypeDetailLinkBaseData.INSPDETAILKEY);
						}
						if (IsEmptyValue(value))
						{
							this._serviceInspTypeDetailLinkBaseData.SetNull("INSPDETAILKEY");
						}
						else
						{
							this._serviceInspTypeDetailLinkBaseData.SetNotNull("INSPDETAILKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "INSPTYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != this._serviceInspTypeDetailLinkBaseData.INSPTYPEKEY)
						{
							this._serviceInspTypeDetailLinkBaseData.SetDirty("INSPTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("INSPTYPEKEY", this._serviceInspTypeDetailLinkBaseData.INSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							this._serviceInspTypeDetailLinkBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							this._serviceInspTypeDetailLinkBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}
		
		/// <exclude/>
		/// <summary>
		/// Sets default values fields of the object. Fields which cannot be set to any sensible defaults are treated as null.
		/// </summary>
		public override void SetDefaultValues()
		{
			_serviceInspTypeDetailLinkBaseData.ADDBY = NullDefault.StringDefault;
			_serviceInspTypeDetailLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceInspTypeDetailLinkBaseData.INSPDETAILKEY = NullDefault.IntDefault;
			_serviceInspTypeDetailLinkBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_serviceInspTypeDetailLinkBaseData.MODBY = NullDefault.StringDefault;
			_serviceInspTypeDetailLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
		#endregion Class Methods
	}
}
