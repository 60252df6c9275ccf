using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Xml.Serialization;

namespace Welririx.AssetManagement.Roadway {
	/// <summary>
	/// This is the collection of the <see cref="AssetType"/> class.
	/// </summary>
	/// <remarks>
	/// <b>Note: </b>
	/// <para>This class is auto generated. To add delete and update functionalities, modify
	/// the code in the Component derived class instead.</para>
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", MessageId="Welririx.Core.Data",	Justification="The reason for this is because these are standard naming conventions across the product")]
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetTypeCollectionBase : Welririx.Core.Business.ComponentCollection,
		Welririx.AssetManagement.Roadway.IAssetTypeCollectionBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AssetTypeCollectionBase"/> class.
		/// </summary>
		/// <param name="info">The serialization information object.</param>
		/// <param name="context">The streaming context object.</param>
		public AssetTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context){
			m_sTableName = "RWCOMPDF";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPTYPE"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPTYPE"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AssetTypeCollectionBase"/> class.
		/// </summary>
		public AssetTypeCollectionBase(): base(){
			m_sTableName = "RWCOMPDF";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPTYPE"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPTYPE"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTYPEKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));

			SetDefaultValues();
		}
		#endregion
		#region Helper Classes
		// This is the new storage class that will provide dual-behavior for the class.
		// The goal is to eventually have all Component derived classes use a similar
		// structure. Because changing this now would cause major compatibility issue,
		// it support dual-behavior. For example, if you are using the *Base class within
		// the existing framework, nothing changes. You can still reference the data values directly
		// and they will function like they always did (directly modifying member variables values).
		// However, if you'd like to use the new component data as described by the IComponentData
		// interface, you can use the members exposed under the UnderlyingDataStore property.
		private AssetTypeBase.AssetTypeBaseData _assetTypeBaseData = new AssetTypeBase.AssetTypeBaseData();
		#endregion Helper Classes

		#region Properties

		// Indicates the direct child component type of this collection.
		/// <summary>
		/// The moniker of the objects contained in this collection.
		/// </summary>
		protected override string ChildMoniker{
			get{
					return "Welririx.AssetManagement.Roadway.AssetType";
			}
		}

		/// <summary>
		/// Indicates the field of the underlying DataRow for the COMPTYPE database field.
		/// </summary>
		/// <value>An <see cref="System.Int32"/> indicating the AssetTypeKey property value.</value>
		public virtual int AssetTypeKey{
			get{
				return _assetTypeBaseData.COMPTYPE;
			}
			set{
				bool bNotify = false;
				bool bPropertyChanged = false;
				if (_assetTypeBaseData.COMPTYPE != value)
				{
				    _assetTypeBaseData.SetDirty("COMPTYPE");
				    bPropertyChanged = true;
				    IsValid = false;
				    IsLoaded = false;
				    bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _assetTypeBaseData.SetNull("COMPTYPE");
				    _assetTypeBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
				    _assetTypeBaseData.SetNotNull("COMPTYPE");
				    _assetTypeBaseData.COMPTYPE = value;
				}
				if (bNotify)
				{
				    NotifyParent();
				}
				if (bPropertyChanged)
				{
				    InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE);
				}
			}
		}

		/// <summary>
		/// Indicates the field of the underlying DataRow for the RWTYPEKEY database field.
		/// </summary>
		/// <value>An <see cref="System.Int32"/> indicating the RoadwayType property value.</value>
		public virtual int RoadwayType{
			get{
				return _assetTypeBaseData.RWTYPEKEY;
			}
			set{
				bool bNotify = false;
				bool bPropertyChanged = false;
				if (_assetTypeBaseData.RWTYPEKEY != value)
				{
				    _assetTypeBaseData.SetDirty("RWTYPEKEY");
				    bPropertyChanged = true;
				    IsValid = false;
				    IsLoaded = false;
				    bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _assetTypeBaseData.SetNull("RWTYPEKEY");
				    _assetTypeBaseData.RWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
				    _assetTypeBaseData.SetNotNull("RWTYPEKEY");
				    _assetTypeBaseData.RWTYPEKEY = value;
				}
				if (bNotify)
				{
				    NotifyParent();
				}
				if (bPropertyChanged)
				{
				    InternalOnPropertyChanged("RWTYPEKEY", _assetTypeBaseData.RWTYPEKEY);
				}
			}
		}
		/// <summary>
		/// Gets the name of the module to which the component belongs.
		/// </summary>
		public override string SystemLicense{
			get{
				return "Asset Roadway";
			}
		}

		/// <summary>
		/// Gets the data store that backs this component with underlying data.
		/// (This is considered a short term solution to be used primarily for our framework.
		///  Long-term, there will be a data property for all Component derived classes.)
		/// </summary>
		/// <remarks>
		/// Altering the data in the underlying data store will not cause the component's
		/// IsNew, IsClean, or IsDeleted states to be modified. Therefore, you are 
		/// responsible for correctly maintaining your component's state with
		/// the created data store.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore{
			get{
				return _assetTypeBaseData;
			}
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Retrieves the value for the given data member.
		/// </summary>
		/// <param name="name">The name of the member.</param>
		/// <returns>The value of the member.</returns>
		public override object GetDataValue(string name){
			object oValue;
			switch(name.ToUpper())
			{
			case "COMPTYPE":
				oValue = _assetTypeBaseData.COMPTYPE;
				break;
			case "RWTYPEKEY":
				oValue = _assetTypeBaseData.RWTYPEKEY;
				break;
			default:
				oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}
        /// <devdoc>
		/// Gets the schema table.
		/// </devdoc>
		/// <param name="oTable">The schema table instance.</param>
		/// <returns><see cref="Welririx.Core.Result"/>.</returns>
		public new static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable){
			return AssetTypeBase.GetSchemaTable(out oTable);
		}

		/// <devdoc>
		/// Gets the schema table.
		/// </devdoc>
		/// <param name="oTable">The schema table instance.</param>
		/// <returns><see cref="Welririx.Core.Result"/>.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable){
			oTable = null;
			return AssetTypeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the given data object to the specified value.
		/// </summary>
		/// <param name="name">The name of the data object.</param>
		/// <param name="value">The value of the data object to be set to.</param>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		/// <seealso cref="Welririx.Core.Business.IComponent.SetDataValue(string, object)"/>
		public override Welririx.Core.Result SetDataValue(string name, object value){

			Welririx.Core.Result result = Result.Success;
			switch(name.ToUpper())
			{
			case "COMPTYPE":
				if (value is System.Int32)
				{
				    if (((int)value) != _assetTypeBaseData.COMPTYPE)
				    {
				        _assetTypeBaseData.SetDirty("COMPTYPE");
				        IsValid = false;
				        IsLoaded = false;
				        _assetTypeBaseData.COMPTYPE = ((int)(value));
					
				        NotifyParent();
				        InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE);
				    }
				    if (Core.Business.Component.IsEmptyValue(value))
				    {
				        _assetTypeBaseData.SetNull("COMPTYPE");
				    }
				    else
				    {
				        _assetTypeBaseData.SetNotNull("COMPTYPE");
				    }
				}
				else
				{
				    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
				}
				break;
			case "RWTYPEKEY":
				if (value is System.Int32)
				{
				    if (((int)value) != _assetTypeBaseData.RWTYPEKEY)
				    {
				        _assetTypeBaseData.SetDirty("RWTYPEKEY");
				        IsValid = false;
				        IsLoaded = false;
				        _assetTypeBaseData.RWTYPEKEY = ((int)(value));
					
				        NotifyParent();
				        InternalOnPropertyChanged("RWTYPEKEY", _assetTypeBaseData.RWTYPEKEY);
				    }
				    if (Core.Business.Component.IsEmptyValue(value))
				    {
				        _assetTypeBaseData.SetNull("RWTYPEKEY");
				    }
				    else
				    {
				        _assetTypeBaseData.SetNotNull("RWTYPEKEY");
				    }
				}
				else
				{
				    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		/// <summary>
		/// Assign the collection properties to their default values.
		/// </summary>
		public override void SetDefaultValues(){

			_assetTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetTypeBaseData.ATTMETHD = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTypeBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTypeBaseData.DETAILPG = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetTypeBaseData.ROWP = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTypeBaseData.RWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

	}
}
