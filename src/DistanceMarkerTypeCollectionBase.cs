namespace Welririx.AssetManagement.Roadway {
	using System;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	
	

	/// <summary>
	/// Base collection of distance marker types stored in the <c>RWDMDF</c> table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
	public class DistanceMarkerTypeCollectionBase : ComponentCollection, IDistanceMarkerTypeCollectionBase {
	
		#region Protected & Private members

		private DistanceMarkerTypeBase.DistanceMarkerTypeBaseData _distanceMarkerTypeBaseData = new DistanceMarkerTypeBase.DistanceMarkerTypeBaseData();
		#endregion // Private members

		#region Contructors

		public DistanceMarkerTypeCollectionBase() : base() {
			this.m_sTableName = "RWDMDF";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "DMTYPKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "DMCODE"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "RWTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
  			SetDefaultValues();
		}
		public DistanceMarkerTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			this.m_sTableName = "RWDMDF";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "DMTYPKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "DMCODE"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "RWTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// Gets the Moniker for the current DistanceMarkerType business component.
		/// </summary>
		/// <value>This property returns the hard coded default moniker specified in the business component data type definition.</value>
		protected override string ChildMoniker {
			get {
				return "Welririx.AssetManagement.Roadway.DistanceMarkerType";
			}
		}

		/// <summary>
		/// Gets the Distance MarkerType Key value of the record in the collection.
		/// Primary Key.
		/// </summary>
		/// <value>This property returns the database value of the <c>DMTYPKEY</c> column from the <c>RWDMDF</c> table.</value>
		public virtual int DistMarkTypeKey {
			get { return _distanceMarkerTypeBaseData.DMTYPKEY;	}
			set {
				bool isDirty = false;
				bool areNotifyHandlersPresent = false;
				if (_distanceMarkerTypeBaseData.DMTYPKEY != value) {
					_distanceMarkerTypeBaseData.SetDirty("DMTYPKEY");
					areNotifyHandlersPresent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isDirty = true;
				}
				if (Component.IsEmptyValue(value)) {
					_distanceMarkerTypeBaseData.SetNull("DMTYPKEY");
					_distanceMarkerTypeBaseData.DMTYPKEY = NullDefault.IntDefault;

				}else{
				_distanceMarkerTypeBaseData.SetNotNull("DMTYPKEY");
				_distanceMarkerTypeBaseData.DMTYPKEY = value;}
				if (isDirty) {
					NotifyParent(); 				}
				if (areNotifyHandlersPresent) {
					InternalOnPropertyChanged("DMTYPKEY", _distanceMarkerTypeBaseData.DMTYPKEY);
				}
			}
		} //DistMarkTypeKey

		/// <summary>
		/// Gets the Roadway Type parent value of the record in the collection.
		/// </summary>
		/// <value>This property returns the database value of the <c>RWTYPEKEY</c> column from the <c>RWDMDF</c> table.</value>
		public virtual int RoadwayType {
			get {
				if (CanAutoLoad("RWTYPEKEY"))
				{
					this.LoadByKey();
				}
				return _distanceMarkerTypeBaseData.RWTYPEKEY;
			}
			set {
				if (CanAutoLoad("RWTYPEKEY"))
				{
					this.LoadByKey();
				}
				
				bool isDirty = false;
				if (_distanceMarkerTypeBaseData.RWTYPEKEY != value) {
					_distanceMarkerTypeBaseData.SetDirty("RWTYPEKEY");
					isDirty = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						DistMarkTypeKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value)) {
					_distanceMarkerTypeBaseData.SetNull("RWTYPEKEY");
					_distanceMarkerTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;

				}else{
				_distanceMarkerTypeBaseData.SetNotNull("RWTYPEKEY");
				_distanceMarkerTypeBaseData.RWTYPEKEY = value;}
				if (isDirty) {
					InternalOnPropertyChanged("RWTYPEKEY", _distanceMarkerTypeBaseData.RWTYPEKEY);
				}
			}
		} //RoadwayType
		/// <summary>
		/// Gets the compatible product module with which this business component is associated.
		/// </summary>
		/// <value>
		/// <para>This return the hard coded value for the product module in the current business component.</para>
		/// </value>
		public override string SystemLicense {
			get {
				return "Asset Roadway";
			}
		}

		/// <summary>Provides all the underlying data for the current instance.</summary>
		/// <remarks>Normally this property should not be used, it has been provided for people who need access to raw (database table structure) data</remarks>

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get {	return (Welririx.Core.Business.IComponentData) _distanceMarkerTypeBaseData;	}
		}

		/// <summary>
		/// Gets the value of a named data column.
		/// </summary>
		/// <param name="name">A <b>String</b> representing the name of the column from which to retrieve the value.</param>
		/// <returns>An Object with the unformatted requested value.</returns>
		public override Object GetDataValue(String name) {
			Object oRetVal = null;
			switch (name.ToUpper()) {
				
				case "DMTYPKEY": 
					oRetVal = _distanceMarkerTypeBaseData.DMTYPKEY;
					break;										
				
				
				case "RWTYPEKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRetVal = _distanceMarkerTypeBaseData.RWTYPEKEY;
					break;										
				
				
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;
		} // GetDataValue

		/// <summary>
		/// Returns the static Schema Table.
		/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A <see cref="Result"/> object with the outcome of the attempted action.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) { return DistanceMarkerTypeBase.GetSchemaTable(out oTable); }

		/// <summary>
		/// Returns the static Schema Table.
		/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A <see cref="Result"/> object with the outcome of the attempted action.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return DistanceMarkerTypeBase.GetSchemaTable(out oTable);
		} // SchemaTable

		/// <summary>
		/// Sets the value of a named data column.
		/// </summary>
		/// <param name="name">A <b>String</b> representing the name of the column whose value is to be set.</param>
		/// <param name="value">An <b>Object</b> containing the value to be set.</param>
		/// <returns>A <see cref="Result"/> object with the outcome of the attempted action.</returns>
		public override Result SetDataValue(String name, Object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
					case "DMTYPKEY":
						if (value is Int32)	{
							if ((int)value != _distanceMarkerTypeBaseData.DMTYPKEY) {
								_distanceMarkerTypeBaseData.SetDirty("DMTYPKEY");
								this.IsValid = false;
								this.IsLoaded = false;
								_distanceMarkerTypeBaseData.DMTYPKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("DMTYPKEY", _distanceMarkerTypeBaseData.DMTYPKEY);
							}
							if (Component.IsEmptyValue(value))
							{
								_distanceMarkerTypeBaseData.SetNull("DMTYPKEY");
							}
							else
							{
								_distanceMarkerTypeBaseData.SetNotNull("DMTYPKEY");
							}

						}else{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
						}
					break;
					case "RWTYPEKEY":
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						
						if (value is Int32)	{
							if ((int)value != _distanceMarkerTypeBaseData.RWTYPEKEY) {
								_distanceMarkerTypeBaseData.SetDirty("RWTYPEKEY");
								this.IsValid = false;
								_distanceMarkerTypeBaseData.RWTYPEKEY = (int)value;
								InternalOnPropertyChanged("RWTYPEKEY", _distanceMarkerTypeBaseData.RWTYPEKEY);
							if (Component.IsEmptyValue(value))
								{
									this.SetDataValue("DMTYPKEY", NullDefault.IntDefault);
								}
							}
							if (Component.IsEmptyValue(value))
							{
								_distanceMarkerTypeBaseData.SetNull("RWTYPEKEY");
							}
							else
							{
								_distanceMarkerTypeBaseData.SetNotNull("RWTYPEKEY");
							}

						}else{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
						}
					break;
					
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		} //SetDataValue

		/// <summary>
		/// Sets the default values for all properties in this collection.
		/// </summary>
		/// <remarks>You would normally override the <c>SetDefaultValues</c> method in your primary component class and simply call the base version after.</remarks>
		public override void SetDefaultValues() {
			_distanceMarkerTypeBaseData.ADDBY =  NullDefault.StringDefault;
			_distanceMarkerTypeBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			_distanceMarkerTypeBaseData.DMCODE =  NullDefault.StringDefault;
			_distanceMarkerTypeBaseData.DMDESC =  NullDefault.StringDefault;
			_distanceMarkerTypeBaseData.DMTYPKEY =  NullDefault.IntDefault;
			_distanceMarkerTypeBaseData.MODBY =  NullDefault.StringDefault;
			_distanceMarkerTypeBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			_distanceMarkerTypeBaseData.RWTYPEKEY =  NullDefault.IntDefault;
			_distanceMarkerTypeBaseData.UOM =  NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
