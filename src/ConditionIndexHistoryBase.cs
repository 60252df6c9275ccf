using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement.Roadway {
	/// <summary>
	/// Base class for ConditionIndexHistory
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConditionIndexHistoryBase :
		LinkComponent, IConditionIndexHistoryBase {

		protected static SchemaTable m_SchemaTable;

		private ConditionIndexHistoryBaseData _conditionIndexHistoryBaseData = new ConditionIndexHistoryBaseData();

		#region Component Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ConditionIndexHistoryBase() {
			m_sTableName = "CONDINDHIST";
			KeyColumns.Add(new DBRef(m_sTableName, "INDHISTKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ConditionIndexHistoryBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "CONDINDHIST";
			KeyColumns.Add(new DBRef(m_sTableName, "INDHISTKEY"));
			SetDefaultValues();
		}

		#endregion // Component Constructors

		#region Data Properties

		/// <summary>
		/// Asset
		/// </summary>	
		public virtual Welririx.AssetManagement.IAsset Asset {
			get {
				if (CanAutoLoad("COMPKEY")) {
					LoadByKey();
				}
	
				// We need a temporary variable because if there is no key set we
				// will create a child component so that we can return it to the caller
				// if they are trying to do 'Asset.PropertyName = value'
				Result result = null;
				IComponent component = null;
				
				if (_conditionIndexHistoryBaseData.COMPKEY == NullDefault.IntDefault) {
					// There is no key set, resolve default values
					_conditionIndexHistoryBaseData.COMPKEY = 1;
					_conditionIndexHistoryBaseData.SetNotNull("COMPKEY");
				}
	
				result = GetChild("Welririx.AssetManagement.Asset","Asset",ref component, true);
				if (result[0].Code == 0x1e) {
					((IAsset)component).AssetKey = (int)_conditionIndexHistoryBaseData.COMPKEY;
				}
				// If the component was successfully created, the set the value of the key
				// in this component to the new value.
				else if (component != null) {
					_conditionIndexHistoryBaseData.COMPKEY = ((IAsset)component).AssetKey;
					InternalOnPropertyChanged("COMPKEY",_conditionIndexHistoryBaseData.COMPKEY);
				}
	
				return (Welririx.AssetManagement.IAsset) component;
			}
			set {
				if (CanAutoLoad("COMPKEY")) {
					LoadByKey();
				}
				
				bool valueChanged = false;
				
				if ((value == null && _conditionIndexHistoryBaseData.COMPKEY != NullDefault.IntDefault) ||
				    (value != null && _conditionIndexHistoryBaseData.COMPKEY != value.AssetKey)) {
				    // Reference used to be something, so clear fields here
				    _conditionIndexHistoryBaseData.SetDirty("COMPKEY");
				    valueChanged = true;
				}
				if (value == null || value.AssetKey == 0) {
					RemoveChild("Welririx.AssetManagement.Asset","Asset");
					_conditionIndexHistoryBaseData.COMPKEY = (int)1;
				} else {
					SetChild("Welririx.AssetManagement.Asset","Asset",(IComponent)value);
					_conditionIndexHistoryBaseData.COMPKEY = value.AssetKey;
				}
				
				_conditionIndexHistoryBaseData.SetNotNull("COMPKEY");
				
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("COMPKEY",_conditionIndexHistoryBaseData.COMPKEY);
				}
			}
		}
		
		/// <summary>
		/// DistanceFromFeet
		/// </summary>	
		public virtual double DistanceFromFeet {
			get {
				if (CanAutoLoad("DISTFROMFT")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.DISTFROMFT;
			}
			set {
				if (CanAutoLoad("DISTFROMFT")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.DISTFROMFT != value) {
					_conditionIndexHistoryBaseData.SetDirty("DISTFROMFT");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("DISTFROMFT");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("DISTFROMFT");
					_conditionIndexHistoryBaseData.DISTFROMFT = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("DISTFROMFT",_conditionIndexHistoryBaseData.DISTFROMFT);
				}
			}
		}
		
		/// <summary>
		/// DistanceFromMeters
		/// </summary>	
		public virtual double DistanceFromMeters {
			get {
				if (CanAutoLoad("DISTFROMM")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.DISTFROMM;
			}
			set {
				if (CanAutoLoad("DISTFROMM")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.DISTFROMM != value) {
					_conditionIndexHistoryBaseData.SetDirty("DISTFROMM");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("DISTFROMM");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.DISTFROMM = NullDefault.DoubleDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("DISTFROMM");
					_conditionIndexHistoryBaseData.DISTFROMM = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("DISTFROMM",_conditionIndexHistoryBaseData.DISTFROMM);
				}
			}
		}
		
		/// <summary>
		/// DistanceToFeet
		/// </summary>	
		public virtual double DistanceToFeet {
			get {
				if (CanAutoLoad("DISTTOFT")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.DISTTOFT;
			}
			set {
				if (CanAutoLoad("DISTTOFT")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.DISTTOFT != value) {
					_conditionIndexHistoryBaseData.SetDirty("DISTTOFT");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("DISTTOFT");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.DISTTOFT = NullDefault.DoubleDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("DISTTOFT");
					_conditionIndexHistoryBaseData.DISTTOFT = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("DISTTOFT",_conditionIndexHistoryBaseData.DISTTOFT);
				}
			}
		}
		
		/// <summary>
		/// DistanceToMeters
		/// </summary>	
		public virtual double DistanceToMeters {
			get {
				if (CanAutoLoad("DISTTOM")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.DISTTOM;
			}
			set {
				if (CanAutoLoad("DISTTOM")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.DISTTOM != value) {
					_conditionIndexHistoryBaseData.SetDirty("DISTTOM");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("DISTTOM");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.DISTTOM = NullDefault.DoubleDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("DISTTOM");
					_conditionIndexHistoryBaseData.DISTTOM = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("DISTTOM",_conditionIndexHistoryBaseData.DISTTOM);
				}
			}
		}
		
		/// <summary>
		/// Index
		/// </summary>	
		public virtual Welririx.AssetManagement.IAssetInspectionIndex Index {
			get {
				if (CanAutoLoad("INDEXKEY")) {
					LoadByKey();
				}
	
				// We need a temporary variable because if there is no key set we
				// will create a child component so that we can return it to the caller
				// if they are trying to do 'Index.PropertyName = value'
				Result result = null;
				IComponent component = null;
				
				if (_conditionIndexHistoryBaseData.INDEXKEY == NullDefault.IntDefault) {
					// There is no key set, resolve default values
					_conditionIndexHistoryBaseData.INDEXKEY = 1;
					_conditionIndexHistoryBaseData.SetNotNull("INDEXKEY");
				}
	
				result = GetChild("Welririx.AssetManagement.AssetInspectionIndex","Index",ref component, true);
				if (result[0].Code == 0x1e) {
					((IAssetInspectionIndex)component).InspectionIndexKey = (int)_conditionIndexHistoryBaseData.INDEXKEY;
				}
				// If the component was successfully created, the set the value of the key
				// in this component to the new value.
				else if (component != null) {
					_conditionIndexHistoryBaseData.INDEXKEY = ((IAssetInspectionIndex)component).InspectionIndexKey;
					InternalOnPropertyChanged("INDEXKEY",_conditionIndexHistoryBaseData.INDEXKEY);
				}
	
				return (Welririx.AssetManagement.IAssetInspectionIndex) component;
			}
			set {
				if (CanAutoLoad("INDEXKEY")) {
					LoadByKey();
				}
				
				bool valueChanged = false;
				
				if ((value == null && _conditionIndexHistoryBaseData.INDEXKEY != NullDefault.IntDefault) ||
				    (value != null && _conditionIndexHistoryBaseData.INDEXKEY != value.InspectionIndexKey)) {
				    // Reference used to be something, so clear fields here
				    _conditionIndexHistoryBaseData.SetDirty("INDEXKEY");
				    valueChanged = true;
				}
				if (value == null || value.InspectionIndexKey == 0) {
					RemoveChild("Welririx.AssetManagement.AssetInspectionIndex","Index");
					_conditionIndexHistoryBaseData.INDEXKEY = (int)1;
				} else {
					SetChild("Welririx.AssetManagement.AssetInspectionIndex","Index",(IComponent)value);
					_conditionIndexHistoryBaseData.INDEXKEY = value.InspectionIndexKey;
				}
				
				_conditionIndexHistoryBaseData.SetNotNull("INDEXKEY");
				
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("INDEXKEY",_conditionIndexHistoryBaseData.INDEXKEY);
				}
			}
		}
		
		/// <summary>
		/// IndexHistoryKey
		/// </summary>	
		public virtual int IndexHistoryKey {
			get {
				return _conditionIndexHistoryBaseData.INDHISTKEY;
			}
			set {
				bool valueChanged = false;
				bool keysChanged = false;
				if (_conditionIndexHistoryBaseData.INDHISTKEY != value) {
					_conditionIndexHistoryBaseData.SetDirty("INDHISTKEY");
					keysChanged = true;
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("INDHISTKEY");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.INDHISTKEY = NullDefault.IntDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("INDHISTKEY");
					_conditionIndexHistoryBaseData.INDHISTKEY = value;
				}
				if (valueChanged == true) {
					NotifyParent();
				}
				if (keysChanged == true) {
				 	InternalOnPropertyChanged("INDHISTKEY",_conditionIndexHistoryBaseData.INDHISTKEY);
				}
			}
		}
		
		/// <summary>
		/// IndexValue
		/// </summary>	
		public virtual double IndexValue {
			get {
				if (CanAutoLoad("INDEXVAL")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.INDEXVAL;
			}
			set {
				if (CanAutoLoad("INDEXVAL")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.INDEXVAL != value) {
					_conditionIndexHistoryBaseData.SetDirty("INDEXVAL");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("INDEXVAL");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.INDEXVAL = NullDefault.DoubleDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("INDEXVAL");
					_conditionIndexHistoryBaseData.INDEXVAL = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("INDEXVAL",_conditionIndexHistoryBaseData.INDEXVAL);
				}
			}
		}
		
		/// <summary>
		/// Inspection
		/// </summary>	
		public virtual int Inspection {
			get {
				if (CanAutoLoad("INSPKEY")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.INSPKEY;
			}
			set {
				if (CanAutoLoad("INSPKEY")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.INSPKEY != value) {
					_conditionIndexHistoryBaseData.SetDirty("INSPKEY");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("INSPKEY");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.INSPKEY = NullDefault.IntDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("INSPKEY");
					_conditionIndexHistoryBaseData.INSPKEY = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("INSPKEY",_conditionIndexHistoryBaseData.INSPKEY);
				}
			}
		}
		
		/// <summary>
		/// InspectionCategory
		/// </summary>	
		public virtual string InspectionCategory {
			get {
				if (CanAutoLoad("INSPCATEGORY")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.INSPCATEGORY;
			}
			set {
				if (CanAutoLoad("INSPCATEGORY")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.INSPCATEGORY != value) {
					_conditionIndexHistoryBaseData.SetDirty("INSPCATEGORY");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("INSPCATEGORY");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.INSPCATEGORY = NullDefault.StringDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("INSPCATEGORY");
					_conditionIndexHistoryBaseData.INSPCATEGORY = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("INSPCATEGORY",_conditionIndexHistoryBaseData.INSPCATEGORY);
				}
			}
		}
		
		/// <summary>
		/// InspectionDate
		/// </summary>	
		public virtual DateTime InspectionDate {
			get {
				if (CanAutoLoad("INSPDATE")) {
					LoadByKey();
				}
				return _conditionIndexHistoryBaseData.INSPDATE;
			}
			set {
				if (CanAutoLoad("INSPDATE")) {
					LoadByKey();
				}
				bool valueChanged = false;
				if (_conditionIndexHistoryBaseData.INSPDATE != value) {
					_conditionIndexHistoryBaseData.SetDirty("INSPDATE");
					valueChanged = true;
				}
				// Check here if the value being passed in is the same one we have been told 
				// via metadata would indicate an empty value
				if (Component.IsEmptyValue(value)) {
					_conditionIndexHistoryBaseData.SetNull("INSPDATE");
					// It is, so set the default value
					_conditionIndexHistoryBaseData.INSPDATE = NullDefault.DateTimeDefault;
				} else {
					_conditionIndexHistoryBaseData.SetNotNull("INSPDATE");
					_conditionIndexHistoryBaseData.INSPDATE = value;
				}
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("INSPDATE",_conditionIndexHistoryBaseData.INSPDATE);
				}
			}
		}
		
		/// <summary>
		/// WorkOrder
		/// </summary>	
		public virtual Welririx.WorkManagement.IWorkOrder WorkOrder {
			get {
				if (CanAutoLoad("HISTKEY")) {
					LoadByKey();
				}
	
				// We need a temporary variable because if there is no key set we
				// will create a child component so that we can return it to the caller
				// if they are trying to do 'WorkOrder.PropertyName = value'
				Result result = null;
				IComponent component = null;
				
				if (_conditionIndexHistoryBaseData.HISTKEY == NullDefault.IntDefault) {
					// There is no key set, resolve default values
					_conditionIndexHistoryBaseData.HISTKEY = 1;
					_conditionIndexHistoryBaseData.SetNotNull("HISTKEY");
				}
	
				result = GetChild("Welririx.WorkManagement.WorkOrder","WorkOrder",ref component, true);
				if (result[0].Code == 0x1e) {
					((IWorkOrder)component).WorkOrderNumber = (int)_conditionIndexHistoryBaseData.HISTKEY;
				}
				// If the component was successfully created, the set the value of the key
				// in this component to the new value.
				else if (component != null) {
					_conditionIndexHistoryBaseData.HISTKEY = ((IWorkOrder)component).WorkOrderNumber;
					InternalOnPropertyChanged("HISTKEY",_conditionIndexHistoryBaseData.HISTKEY);
				}
	
				return (Welririx.WorkManagement.IWorkOrder) component;
			}
			set {
				if (CanAutoLoad("HISTKEY")) {
					LoadByKey();
				}
				
				bool valueChanged = false;
				
				if ((value == null && _conditionIndexHistoryBaseData.HISTKEY != NullDefault.IntDefault) ||
				    (value != null && _conditionIndexHistoryBaseData.HISTKEY != value.WorkOrderNumber)) {
				    // Reference used to be something, so clear fields here
				    _conditionIndexHistoryBaseData.SetDirty("HISTKEY");
				    valueChanged = true;
				}
				if (value == null || value.WorkOrderNumber == 0) {
					RemoveChild("Welririx.WorkManagement.WorkOrder","WorkOrder");
					_conditionIndexHistoryBaseData.HISTKEY = (int)1;
				} else {
					SetChild("Welririx.WorkManagement.WorkOrder","WorkOrder",(IComponent)value);
					_conditionIndexHistoryBaseData.HISTKEY = value.WorkOrderNumber;
				}
				
				_conditionIndexHistoryBaseData.SetNotNull("HISTKEY");
				
				if (valueChanged == true) {
				 	InternalOnPropertyChanged("HISTKEY",_conditionIndexHistoryBaseData.HISTKEY);
				}
			}
		}
		#endregion  // Data Properties
	
		#region Methods

		/// <summary>
		/// Given the name of the property, returns the value of the public property in the component class.
		/// </summary>
		/// <param name="name">Name of the property that must be returned</param>
		/// <returns>The value of the property, null if the property doesn't exist.</returns>
		public override object GetDataValue(string name) {
			object result = null;
			switch (name.ToUpper()) {
				case "ADDBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.ADDBY;
					break;
				case "ADDDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.ADDDTTM;
					break;
				case "COMPKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.COMPKEY;
					break;
				case "DISTFROMFT":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.DISTFROMFT;
					break;
				case "DISTFROMM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.DISTFROMM;
					break;
				case "DISTTOFT":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.DISTTOFT;
					break;
				case "DISTTOM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.DISTTOM;
					break;
				case "HISTKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.HISTKEY;
					break;
				case "INDEXKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.INDEXKEY;
					break;
				case "INDEXVAL":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.INDEXVAL;
					break;
				case "INDHISTKEY":
					result = _conditionIndexHistoryBaseData.INDHISTKEY;
					break;
				case "INSPCATEGORY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.INSPCATEGORY;
					break;
				case "INSPDATE":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.INSPDATE;
					break;
				case "INSPKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.INSPKEY;
					break;
				case "MODBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.MODBY;
					break;
				case "MODDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
					result = _conditionIndexHistoryBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		#region Load Methods

		#region GetFKRelationships Method

		/// <summary>
		/// Stores the CRelation data into the pool for future use.
		/// </summary>
		/// <param name="oFKRelationships"> </param>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if ( ! oFKRelationships.ContainsKey("FK_CONDINDHIST_RW1")) {
				// Create a new CRelation object
				CRelation fkCondIndHist2AssetCompRel = new CRelation();
				fkCondIndHist2AssetCompRel.Name = "FK_CONDINDHIST_RW";
				fkCondIndHist2AssetCompRel.FromProdFamAndTable = "AssetManagement.Roadway.CONDINDHIST";
				fkCondIndHist2AssetCompRel.FromKey = "COMPKEY";
				fkCondIndHist2AssetCompRel.ToProdFamAndTable = "AssetManagement.COMP";
				fkCondIndHist2AssetCompRel.ToKey = "COMPKEY";
				fkCondIndHist2AssetCompRel.CommonID = "ConditionIndexHistory_CompKey";

				oFKRelationships.Add("FK_CONDINDHIST_RW1", fkCondIndHist2AssetCompRel);
			} // if ( ! oFKRelationships.ContainsKey("FK_CONDINDHIST_RW1"))

			if ( ! oFKRelationships.ContainsKey("FK_CONDINDHIST_CONDINDEX1")) {
				// Create a new CRelation object
				CRelation fkCondIndHist2AssetInspIdxRel = new CRelation();
				fkCondIndHist2AssetInspIdxRel.Name = "FK_CONDINDHIST_CONDINDEX";
				fkCondIndHist2AssetInspIdxRel.FromProdFamAndTable = "AssetManagement.Roadway.CONDINDHIST";
				fkCondIndHist2AssetInspIdxRel.FromKey = "INDEXKEY";
				fkCondIndHist2AssetInspIdxRel.ToProdFamAndTable = "AssetManagement.ASSETINSPINDEX";
				fkCondIndHist2AssetInspIdxRel.ToKey = "INSPNDXKEY";
				fkCondIndHist2AssetInspIdxRel.CommonID = "AssetIndexHistories";

				oFKRelationships.Add("FK_CONDINDHIST_CONDINDEX1", fkCondIndHist2AssetInspIdxRel);
			} // if ( ! oFKRelationships.ContainsKey("FK_CONDINDHIST_CONDINDEX1"))

			if ( ! oFKRelationships.ContainsKey("FK_CONDINDHIST_HISTKEY1")) {
				// Create a new CRelation object
				CRelation fkCondIndHist2WorkOrderRel = new CRelation();
				fkCondIndHist2WorkOrderRel.Name = "FK_CONDINDHIST_HISTKEY";
				fkCondIndHist2WorkOrderRel.FromProdFamAndTable = "AssetManagement.Roadway.CONDINDHIST";
				fkCondIndHist2WorkOrderRel.FromKey = "HISTKEY";
				fkCondIndHist2WorkOrderRel.ToProdFamAndTable = "WorkManagement.HISTORY";
				fkCondIndHist2WorkOrderRel.ToKey = "HISTKEY";
				fkCondIndHist2WorkOrderRel.CommonID = "ConditionIndexHistories";

				oFKRelationships.Add("FK_CONDINDHIST_HISTKEY1", fkCondIndHist2WorkOrderRel);
			} // if ( ! oFKRelationships.ContainsKey("FK_CONDINDHIST_HISTKEY1"))

			return result;
		}

		#endregion


		#region GetSchemaTable Method

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Gets the SchemaTable object for the current ConditionIndexHistory object.
		/// </summary>
		/// <param name="oTable">The SchemaTable object for the current ConditionIndexHistory object</param>
		/// <returns>True for success, false otherwise</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "CONDINDHIST";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ConditionIndexHistory";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ConditionIndexHistory";
						oTable.TableType = TableType.Link;

						SchemaColumn addByCol = new SchemaColumn();
						addByCol.Name = "ADDBY";
						addByCol.CommonID = "AddedBy";
						addByCol.DataType = "V";
						addByCol.ParentObject = oTable;
						addByCol.Length = 30;
						addByCol.UseSearchOrder = 0;
						addByCol.ShowSearchOrder = 0;
						addByCol.DefaultValue = "";
						addByCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addByCol);

						SchemaColumn addDttmCol = new SchemaColumn();
						addDttmCol.Name = "ADDDTTM";
						addDttmCol.CommonID = "AddedDateTime";
						addDttmCol.DataType = "T";
						addDttmCol.ParentObject = oTable;
						addDttmCol.Length = 0;
						addDttmCol.UseSearchOrder = 0;
						addDttmCol.ShowSearchOrder = 0;
						addDttmCol.DefaultValue = "GETDATE()";
						addDttmCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", addDttmCol);

						SchemaColumn compkeyCol = new SchemaColumn();
						compkeyCol.Name = "COMPKEY";
						compkeyCol.CommonID = "Asset";
						compkeyCol.DataType = "I";
						compkeyCol.ParentObject = oTable;
						compkeyCol.Length = 0;
						compkeyCol.UseSearchOrder = 0;
						compkeyCol.ShowSearchOrder = 0;
						compkeyCol.DefaultValue = "1";
						compkeyCol.HasCheckConstraint = false;
						compkeyCol.FKey = "AssetManagement.COMP";
						compkeyCol.FKeyAsCommonID = "AssetManagement.Asset";
						compkeyCol.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", compkeyCol);

						SchemaColumn distfrftCol = new SchemaColumn();
						distfrftCol.Name = "DISTFROMFT";
						distfrftCol.CommonID = "DistanceFromFeet";
						distfrftCol.DataType = "F";
						distfrftCol.ParentObject = oTable;
						distfrftCol.Length = 0;
						distfrftCol.UseSearchOrder = 0;
						distfrftCol.ShowSearchOrder = 0;
						distfrftCol.DefaultValue = "0";
						distfrftCol.HasCheckConstraint = false;
						oTable.Columns.Add("DISTFROMFT", distfrftCol);

						SchemaColumn distfrmCol = new SchemaColumn();
						distfrmCol.Name = "DISTFROMM";
						distfrmCol.CommonID = "DistanceFromMeters";
						distfrmCol.DataType = "F";
						distfrmCol.ParentObject = oTable;
						distfrmCol.Length = 0;
						distfrmCol.UseSearchOrder = 0;
						distfrmCol.ShowSearchOrder = 0;
						distfrmCol.DefaultValue = "0";
						distfrmCol.HasCheckConstraint = false;
						oTable.Columns.Add("DISTFROMM", distfrmCol);

						SchemaColumn distoftCol = new SchemaColumn();
						distoftCol.Name = "DISTTOFT";
						distoftCol.CommonID = "DistanceToFeet";
						distoftCol.DataType = "F";
						distoftCol.ParentObject = oTable;
						distoftCol.Length = 0;
						distoftCol.UseSearchOrder = 0;
						distoftCol.ShowSearchOrder = 0;
						distoftCol.DefaultValue = "0";
						distoftCol.HasCheckConstraint = false;
						oTable.Columns.Add("DISTTOFT", distoftCol);

						SchemaColumn disttomCol = new SchemaColumn();
						disttomCol.Name = "DISTTOM";
						disttomCol.CommonID = "DistanceToMeters";
						disttomCol.DataType = "F";
						disttomCol.ParentObject = oTable;
						disttomCol.Length = 0;
						disttomCol.UseSearchOrder = 0;
						disttomCol.ShowSearchOrder = 0;
						disttomCol.DefaultValue = "0";
						disttomCol.HasCheckConstraint = false;
						oTable.Columns.Add("DISTTOM", disttomCol);

						SchemaColumn indexkeyCol = new SchemaColumn();
						indexkeyCol.Name = "INDEXKEY";
						indexkeyCol.CommonID = "Index";
						indexkeyCol.DataType = "I";
						indexkeyCol.ParentObject = oTable;
						indexkeyCol.Length = 0;
						indexkeyCol.UseSearchOrder = 0;
						indexkeyCol.ShowSearchOrder = 0;
						indexkeyCol.DefaultValue = "1";
						indexkeyCol.HasCheckConstraint = false;
						indexkeyCol.FKey = "AssetManagement.ASSETINSPINDEX";
						indexkeyCol.FKeyAsCommonID = "AssetManagement.AssetInspectionIndex";
						indexkeyCol.FKeyColName = "INSPNDXKEY";
						oTable.Columns.Add("INDEXKEY", indexkeyCol);

						SchemaColumn indhistkeyCol = new SchemaColumn();
						indhistkeyCol.Name = "INDHISTKEY";
						indhistkeyCol.CommonID = "IndexHistoryKey";
						indhistkeyCol.DataType = "I";
						indhistkeyCol.ParentObject = oTable;
						indhistkeyCol.Length = 0;
						indhistkeyCol.UseSearchOrder = 0;
						indhistkeyCol.ShowSearchOrder = 0;
						indhistkeyCol.DefaultValue = "";
						indhistkeyCol.HasCheckConstraint = false;
						indhistkeyCol.Key = "PRIMARY";
						indhistkeyCol.RefTable = "ZEQ_CONDINDHIST";
						oTable.PrimaryKeyColl.Add("INDHISTKEY");
						oTable.Columns.Add("INDHISTKEY", indhistkeyCol);

						SchemaColumn indvalCol = new SchemaColumn();
						indvalCol.Name = "INDEXVAL";
						indvalCol.CommonID = "IndexValue";
						indvalCol.DataType = "F";
						indvalCol.ParentObject = oTable;
						indvalCol.Length = 0;
						indvalCol.UseSearchOrder = 0;
						indvalCol.ShowSearchOrder = 0;
						indvalCol.DefaultValue = "";
						indvalCol.HasCheckConstraint = false;
						oTable.Columns.Add("INDEXVAL", indvalCol);

						SchemaColumn inspkeyCol = new SchemaColumn();
						inspkeyCol.Name = "INSPKEY";
						inspkeyCol.CommonID = "Inspection";
						inspkeyCol.DataType = "I";
						inspkeyCol.ParentObject = oTable;
						inspkeyCol.Length = 0;
						inspkeyCol.UseSearchOrder = 0;
						inspkeyCol.ShowSearchOrder = 0;
						inspkeyCol.DefaultValue = "";
						inspkeyCol.HasCheckConstraint = false;
						oTable.Columns.Add("INSPKEY", inspkeyCol);

						SchemaColumn inspcategoryCol = new SchemaColumn();
						inspcategoryCol.Name = "INSPCATEGORY";
						inspcategoryCol.CommonID = "InspectionCategory";
						inspcategoryCol.DataType = "V";
						inspcategoryCol.ParentObject = oTable;
						inspcategoryCol.Length = 20;
						inspcategoryCol.UseSearchOrder = 0;
						inspcategoryCol.ShowSearchOrder = 0;
						inspcategoryCol.DefaultValue = "";
						inspcategoryCol.HasCheckConstraint = false;
						oTable.Columns.Add("INSPCATEGORY", inspcategoryCol);

						SchemaColumn inspdateCol = new SchemaColumn();
						inspdateCol.Name = "INSPDATE";
						inspdateCol.CommonID = "InspectionDate";
						inspdateCol.DataType = "T";
						inspdateCol.ParentObject = oTable;
						inspdateCol.Length = 0;
						inspdateCol.UseSearchOrder = 0;
						inspdateCol.ShowSearchOrder = 0;
						inspdateCol.DefaultValue = "";
						inspdateCol.HasCheckConstraint = false;
						oTable.Columns.Add("INSPDATE", inspdateCol);

						SchemaColumn modbyCol = new SchemaColumn();
						modbyCol.Name = "MODBY";
						modbyCol.CommonID = "LastModifiedBy";
						modbyCol.DataType = "V";
						modbyCol.ParentObject = oTable;
						modbyCol.Length = 30;
						modbyCol.UseSearchOrder = 0;
						modbyCol.ShowSearchOrder = 0;
						modbyCol.DefaultValue = "";
						modbyCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modbyCol);

						SchemaColumn modDttmCol = new SchemaColumn();
						modDttmCol.Name = "MODDTTM";
						modDttmCol.CommonID = "LastModifiedDateTime";
						modDttmCol.DataType = "T";
						modDttmCol.ParentObject = oTable;
						modDttmCol.Length = 0;
						modDttmCol.UseSearchOrder = 0;
						modDttmCol.ShowSearchOrder = 0;
						modDttmCol.DefaultValue = "";
						modDttmCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", modDttmCol);

						SchemaColumn histkeyCol = new SchemaColumn();
						histkeyCol.Name = "HISTKEY";
						histkeyCol.CommonID = "WorkOrder";
						histkeyCol.DataType = "I";
						histkeyCol.ParentObject = oTable;
						histkeyCol.Length = 0;
						histkeyCol.UseSearchOrder = 0;
						histkeyCol.ShowSearchOrder = 0;
						histkeyCol.DefaultValue = "1";
						histkeyCol.HasCheckConstraint = false;
						histkeyCol.FKey = "WorkManagement.HISTORY";
						histkeyCol.FKeyAsCommonID = "WorkManagement.WorkOrder";
						histkeyCol.FKeyColName = "HISTKEY";
						oTable.Columns.Add("HISTKEY", histkeyCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		#endregion // GetSchemaTable

		/// <summary>
		/// This is a helper function for the GetChildName(...) method to get the DB table of child colllections.
		/// </summary>
		/// <param name="sFKCommonID">The child DB table's relation CommonID</param>
		/// <returns>The database table name for children FK relationship.</returns>
		public static new string GetTableNameOfChildCollection(string sFKCommonID) {
			string result = null;

			return result;
		}
		#endregion // Load Methods #region

		#region Schema Information

		/// <summary>
		/// Returns the SchemaTable object for the current Component object
		/// </summary>
		/// <param name="oTable">The SchemaTable object for the current Component object</param>
		/// <returns>True for success, false otherwise</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			oTable = null;

			// So, get the schema for ConditionIndexHistory's non-inherited columns
			result = GetSchemaTable(out oTable);

			// Now add inherited columns to ConditionIndexHistory's non-inherited columns.
			if (result.IsSuccess) {
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion // Schema Information

		/// <summary>
		/// Given the name of the public property in the component class and its value, sets the value.
		/// </summary>
		/// <param name="name">Name of the property that must be set</param>
		/// <param name="value">The value that must be set the property</param>
		/// <returns>Returns true if the property was set, false otherwise</returns>
		public override Result SetDataValue(string name, object value)	{
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is string) {
					if ((string)value != _conditionIndexHistoryBaseData.ADDBY) {
						_conditionIndexHistoryBaseData.SetDirty("ADDBY");
						_conditionIndexHistoryBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY",_conditionIndexHistoryBaseData.ADDBY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("ADDBY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("ADDBY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.String", Convert.ToString(value)));
				}
					break;
				case "ADDDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is DateTime) {
					if ((DateTime)value != _conditionIndexHistoryBaseData.ADDDTTM) {
						_conditionIndexHistoryBaseData.SetDirty("ADDDTTM");
						_conditionIndexHistoryBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM",_conditionIndexHistoryBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("ADDDTTM");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("ADDDTTM");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.DateTime", Convert.ToString(value)));
				}
					break;
				case "COMPKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Int32) {
					if ((int)value != _conditionIndexHistoryBaseData.COMPKEY) {
						_conditionIndexHistoryBaseData.SetDirty("COMPKEY");
						_conditionIndexHistoryBaseData.COMPKEY = (int)value;
						InternalOnPropertyChanged("COMPKEY",_conditionIndexHistoryBaseData.COMPKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("COMPKEY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("COMPKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value)));
				}
					break;
				case "DISTFROMFT":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Double) {
					if ((double)value != _conditionIndexHistoryBaseData.DISTFROMFT) {
						_conditionIndexHistoryBaseData.SetDirty("DISTFROMFT");
						_conditionIndexHistoryBaseData.DISTFROMFT = (double)value;
						InternalOnPropertyChanged("DISTFROMFT",_conditionIndexHistoryBaseData.DISTFROMFT);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("DISTFROMFT");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("DISTFROMFT");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Double", Convert.ToString(value)));
				}
					break;
				case "DISTFROMM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Double) {
					if ((double)value != _conditionIndexHistoryBaseData.DISTFROMM) {
						_conditionIndexHistoryBaseData.SetDirty("DISTFROMM");
						_conditionIndexHistoryBaseData.DISTFROMM = (double)value;
						InternalOnPropertyChanged("DISTFROMM",_conditionIndexHistoryBaseData.DISTFROMM);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("DISTFROMM");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("DISTFROMM");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Double", Convert.ToString(value)));
				}
					break;
				case "DISTTOFT":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Double) {
					if ((double)value != _conditionIndexHistoryBaseData.DISTTOFT) {
						_conditionIndexHistoryBaseData.SetDirty("DISTTOFT");
						_conditionIndexHistoryBaseData.DISTTOFT = (double)value;
						InternalOnPropertyChanged("DISTTOFT",_conditionIndexHistoryBaseData.DISTTOFT);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("DISTTOFT");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("DISTTOFT");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Double", Convert.ToString(value)));
				}
					break;
				case "DISTTOM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Double) {
					if ((double)value != _conditionIndexHistoryBaseData.DISTTOM) {
						_conditionIndexHistoryBaseData.SetDirty("DISTTOM");
						_conditionIndexHistoryBaseData.DISTTOM = (double)value;
						InternalOnPropertyChanged("DISTTOM",_conditionIndexHistoryBaseData.DISTTOM);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("DISTTOM");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("DISTTOM");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Double", Convert.ToString(value)));
				}
					break;
				case "HISTKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Int32) {
					if ((int)value != _conditionIndexHistoryBaseData.HISTKEY) {
						_conditionIndexHistoryBaseData.SetDirty("HISTKEY");
						_conditionIndexHistoryBaseData.HISTKEY = (int)value;
						InternalOnPropertyChanged("HISTKEY",_conditionIndexHistoryBaseData.HISTKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("HISTKEY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("HISTKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value)));
				}
					break;
				case "INDEXKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Int32) {
					if ((int)value != _conditionIndexHistoryBaseData.INDEXKEY) {
						_conditionIndexHistoryBaseData.SetDirty("INDEXKEY");
						_conditionIndexHistoryBaseData.INDEXKEY = (int)value;
						InternalOnPropertyChanged("INDEXKEY",_conditionIndexHistoryBaseData.INDEXKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("INDEXKEY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("INDEXKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value)));
				}
					break;
				case "INDEXVAL":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Double) {
					if ((double)value != _conditionIndexHistoryBaseData.INDEXVAL) {
						_conditionIndexHistoryBaseData.SetDirty("INDEXVAL");
						_conditionIndexHistoryBaseData.INDEXVAL = (double)value;
						InternalOnPropertyChanged("INDEXVAL",_conditionIndexHistoryBaseData.INDEXVAL);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("INDEXVAL");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("INDEXVAL");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Double", Convert.ToString(value)));
				}
					break;
				case "INDHISTKEY":
				if (value is Int32) {
					if ((int)value != _conditionIndexHistoryBaseData.INDHISTKEY) {
						_conditionIndexHistoryBaseData.SetDirty("INDHISTKEY");
						IsValid = false;
						IsLoaded = false;
						_conditionIndexHistoryBaseData.INDHISTKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("INDHISTKEY",_conditionIndexHistoryBaseData.INDHISTKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("INDHISTKEY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("INDHISTKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value)));
				}
					break;
				case "INSPCATEGORY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is String) {
					if ((string)value != _conditionIndexHistoryBaseData.INSPCATEGORY) {
						_conditionIndexHistoryBaseData.SetDirty("INSPCATEGORY");
						_conditionIndexHistoryBaseData.INSPCATEGORY = (string)value;
						InternalOnPropertyChanged("INSPCATEGORY",_conditionIndexHistoryBaseData.INSPCATEGORY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("INSPCATEGORY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("INSPCATEGORY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.String", Convert.ToString(value)));
				}
					break;
				case "INSPDATE":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is DateTime) {
					if ((DateTime)value != _conditionIndexHistoryBaseData.INSPDATE) {
						_conditionIndexHistoryBaseData.SetDirty("INSPDATE");
						_conditionIndexHistoryBaseData.INSPDATE = (DateTime)value;
						InternalOnPropertyChanged("INSPDATE",_conditionIndexHistoryBaseData.INSPDATE);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("INSPDATE");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("INSPDATE");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.DateTime", Convert.ToString(value)));
				}
					break;
				case "INSPKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is Int32) {
					if ((int)value != _conditionIndexHistoryBaseData.INSPKEY) {
						_conditionIndexHistoryBaseData.SetDirty("INSPKEY");
						_conditionIndexHistoryBaseData.INSPKEY = (int)value;
						InternalOnPropertyChanged("INSPKEY",_conditionIndexHistoryBaseData.INSPKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("INSPKEY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("INSPKEY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value)));
				}
					break;
				case "MODBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is String) {
					if ((string)value != _conditionIndexHistoryBaseData.MODBY) {
						_conditionIndexHistoryBaseData.SetDirty("MODBY");
						_conditionIndexHistoryBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY",_conditionIndexHistoryBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("MODBY");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("MODBY");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.String", Convert.ToString(value)));
				}
					break;
				case "MODDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
				if (value is DateTime) {
					if ((DateTime)value != _conditionIndexHistoryBaseData.MODDTTM) {
						_conditionIndexHistoryBaseData.SetDirty("MODDTTM");
						_conditionIndexHistoryBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM",_conditionIndexHistoryBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value)) {
						_conditionIndexHistoryBaseData.SetNull("MODDTTM");
					}
					else {
						_conditionIndexHistoryBaseData.SetNotNull("MODDTTM");
					}
				} else {
					result = new Result(28011, ResultSeverity.Warning, 
						LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.DateTime", Convert.ToString(value)));
				}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Assigns default values to all null properties of the component.
		/// </summary>
		public override void SetDefaultValues() {
			_conditionIndexHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_conditionIndexHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionIndexHistoryBaseData.COMPKEY = NullDefault.IntDefault;
			_conditionIndexHistoryBaseData.DISTFROMFT = (double)0;
			_conditionIndexHistoryBaseData.DISTFROMM = (double)0;
			_conditionIndexHistoryBaseData.DISTTOFT = (double)0;
			_conditionIndexHistoryBaseData.DISTTOM = (double)0;
			_conditionIndexHistoryBaseData.HISTKEY = NullDefault.IntDefault;
			_conditionIndexHistoryBaseData.INDEXKEY = NullDefault.IntDefault;
			_conditionIndexHistoryBaseData.INDEXVAL = NullDefault.DoubleDefault;
			_conditionIndexHistoryBaseData.INDHISTKEY = NullDefault.IntDefault;
			_conditionIndexHistoryBaseData.INSPCATEGORY = NullDefault.StringDefault;
			_conditionIndexHistoryBaseData.INSPDATE = NullDefault.DateTimeDefault;
			_conditionIndexHistoryBaseData.INSPKEY = NullDefault.IntDefault;
			_conditionIndexHistoryBaseData.MODBY = NullDefault.StringDefault;
			_conditionIndexHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Used to ensure that the component object passes some basic tests
		/// </summary>
		protected override Result CheckAllRequired() {
			Result result = Result.Success;
            // Auto-generated functions used by the Component to make sure that all the basic fields in the
            // table are not left blank when trying to save a component to the database.

			result = base.CheckAllRequired();

			// IndexHistoryKey
			if (IsNull("INDHISTKEY") && ComponentStatus != ComponentProcessStatus.Delete) {
				result = result.Add(new Result(4042005, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "IndexHistoryKey", "ConditionIndexHistory")));
			}

			// Inspection
			if (IsNull("INSPKEY")) {
				result = result.Add(new Result(4042006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Inspection", "ConditionIndexHistory")));
			}
			return result;
		}
	
		/// <summary>
		/// Checks whether all the children of this component exist in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()   {
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (Asset != null) {
				childResult = ((IComponent)Asset).CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(4042001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					result = result.Add(childResult);
				} else if (IsDirty("COMPKEY") && ! ((IComponent)Asset).IsEffective && ((IReadOnlyComponent)Asset).IsLoaded) {
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
				} else {
					Asset = Asset; // Re-assigns child to make sure it has the correct value.
				}
			}
			if (Index != null) {
				childResult = ((IComponent)Index).CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(4042004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Index")));
					result = result.Add(childResult);
				} else if (IsDirty("INDEXKEY") && ! ((IComponent)Index).IsEffective && ((IReadOnlyComponent)Index).IsLoaded) {
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Index")));
				} else {
					Index = Index; // Re-assigns child to make sure it has the correct value.
				}
			}
			if (WorkOrder != null) {
				childResult = ((IComponent)WorkOrder).CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(4042002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "WorkOrder")));
					result = result.Add(childResult);
				} else if (IsDirty("HISTKEY") && ! ((IComponent)WorkOrder).IsEffective && ((IReadOnlyComponent)WorkOrder).IsLoaded) {
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "WorkOrder")));
				} else {
					WorkOrder = WorkOrder; // Re-assigns child to make sure it has the correct value.
				}
			}
			return result;
		}

		#region DataStore
	
		/// <summary>
		/// Instance of the data container for this component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NotVisible)]
		public override IComponentData UnderlyingDataStore {
			get { return _conditionIndexHistoryBaseData; }
		}

		/// <summary>
		/// Welririx.Core.Business.ComponentData derived structure to hold property values
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ConditionIndexHistoryBaseData : ComponentData<ConditionIndexHistoryBaseData> {
			public String ADDBY;
			public DateTime ADDDTTM;
			public int COMPKEY;
			public double DISTFROMFT;
			public double DISTFROMM;
			public double DISTTOFT;
			public double DISTTOM;
			public int HISTKEY;
			public int INDEXKEY;
			public double INDEXVAL;
			public int INDHISTKEY;
			public String INSPCATEGORY;
			public DateTime INSPDATE;
			public int INSPKEY;
			public String MODBY;
			public DateTime MODDTTM;
	
			public ConditionIndexHistoryBaseData() : base(16) {}
	
			/// <summary>
			/// Given a property name, returns the index in the protected array.
			/// Returns -1 if an invalid property name is provided.
			/// </summary>
			public override int GetColumnIndex(string name) {
				int ordinal = -1;
				switch (name.ToUpper()) {
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "COMPKEY":
						ordinal = 2;
						break;
					case "DISTFROMFT":
						ordinal = 3;
						break;
					case "DISTFROMM":
						ordinal = 4;
						break;
					case "DISTTOFT":
						ordinal = 5;
						break;
					case "DISTTOM":
						ordinal = 6;
						break;
					case "HISTKEY":
						ordinal = 7;
						break;
					case "INDEXKEY":
						ordinal = 8;
						break;
					case "INDEXVAL":
						ordinal = 9;
						break;
					case "INDHISTKEY":
						ordinal = 10;
						break;
					case "INSPCATEGORY":
						ordinal = 11;
						break;
					case "INSPDATE":
						ordinal = 12;
						break;
					case "INSPKEY":
						ordinal = 13;
						break;
					case "MODBY":
						ordinal = 14;
						break;
					case "MODDTTM":
						ordinal = 15;
						break;
				}
				return ordinal;
			}
	
			/// <summary>
			/// Copies one version of component data to another without using reflection
			/// Useful when writing custom SpecialColumns
			/// </summary>
			protected override void Copy(ConditionIndexHistoryBaseData from, ConditionIndexHistoryBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPKEY = from.COMPKEY;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.HISTKEY = from.HISTKEY;
				to.INDEXKEY = from.INDEXKEY;
				to.INDEXVAL = from.INDEXVAL;
				to.INDHISTKEY = from.INDHISTKEY;
				to.INSPCATEGORY = from.INSPCATEGORY;
				to.INSPDATE = from.INSPDATE;
				to.INSPKEY = from.INSPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		} // ConditionIndexHistoryBaseData

		#endregion // DataStore

		#region ISystemLicense

		/// <summary>
		/// Returns the license to be used when checking against the System License
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Roadway";}
		}
		#endregion // ISystemLicense

		#endregion // Methods
		#region WorkFlow
		#endregion // WorkFlow

	} // ConditionIndexHistoryBase
} // Welririx.AssetManagement.Roadway
