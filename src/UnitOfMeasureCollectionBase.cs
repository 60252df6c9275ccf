using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;
using Welririx.Core.Data.Paging;
using Welririx.AssetManagement.Roadway;


namespace Welririx.AssetManagement.Roadway {
	/// <summary>Represents the collection of 
	/// <see cref="UnitOfMeasure">UnitOfMeasure</see> objects.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - " +
		"Example Product Rev 8.4.0.0", "8.4.0.0")]
	public class UnitOfMeasureCollectionBase : Welririx.Core.Business.ComponentCodeCollection, IUnitOfMeasureCollectionBase {
		/// <summary>Get reference of the 
		/// <see cref="UnitOfMeasureBase.UnitOfMeasureBaseData">UnitOfMeasureBaseData</see> 
		/// class.
		/// </summary>
		private UnitOfMeasureBase.UnitOfMeasureBaseData 
			_unitOfMeasureBaseData = 
				new UnitOfMeasureBase.UnitOfMeasureBaseData();
		public UnitOfMeasureCollectionBase() {
			this.m_sTableName = "ASSETUNITMEASURE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, 
				"CODE"));

			this.SetDefaultValues();
		}
		public UnitOfMeasureCollectionBase(SerializationInfo info, 
			StreamingContext context) : base(info, context) {
			
			this.m_sTableName = "ASSETUNITMEASURE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, 
				"CODE"));
			this.SetDefaultValues();
		}

		#region Component Properties

		protected override string ChildMoniker {
			get {
				return "Welririx.AssetManagement.Roadway." +
					"UnitOfMeasure";
			}
		}
		/// <summary>Gets or sets the code to associate with the 
		/// <see cref="Code">Code</see> property.</summary>
		public virtual string @Code {
			get {
				return _unitOfMeasureBaseData.CODE;
			}
			set {
               bool isNotify = false, isChanged = false;
               if (_unitOfMeasureBaseData.CODE != value) {
                  this._unitOfMeasureBaseData.SetDirty(
                     "CODE");
                  isNotify = true;
                  IsValid = false;
                  IsLoaded = false;
                  isChanged = true;
               }
               if (Component.IsEmptyValue(value)) {
                  _unitOfMeasureBaseData.SetNull(
                     "CODE");
                  _unitOfMeasureBaseData.CODE = NullDefault.StringDefault;
               } else {
                  _unitOfMeasureBaseData.SetNotNull(
                     "CODE");
                  _unitOfMeasureBaseData.CODE = value;
               }
					if (isNotify) {
						base.NotifyParent();	// Notify parent on change
					}
					if (isChanged) {
						base.InternalOnPropertyChanged("CODE", 
							_unitOfMeasureBaseData.CODE);
						
					}
			} 
		}

		/// <summary>Gets the licensing property for 
		/// <see cref="UnitOfMeasure">UnitOfMeasure</see>.</summary>
		public override string SystemLicense {
			get { //Get the license
				return "Asset Roadway";
			}
		}

		/// <summary>Get access to the underlying data store for 
		///	<see cref="UnitOfMeasureBase">UnitOfMeasureBase</see>.</summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Level2)]
		public override IComponentData UnderlyingDataStore {
			get {
				return this._unitOfMeasureBaseData;
			}
		}

		#endregion

		#region Methods

		/// <summary>Gets the value of the indicated property from the underlying 
		/// data store.</summary>
		/// <returns>The value of the indicated property.</returns>
		/// <param name="name">The property name to retrieve the value 
		/// for.</param>
		public override object GetDataValue(string name) {
			object retVal = null;
				//First look at persistent 
				//		properties case-insensitively

			switch (name.ToUpper()) {

			case "CODE" :
					retVal = _unitOfMeasureBaseData.CODE;
					break;
				default :
					retVal = base.GetDataValue(name);
					//Defer to base class member
					break;
			}
			return retVal;
		}

		/// <summary>Gets the schema table from the underlying data model and 
		/// saves it locally.</summary>
		/// <returns>The schema table for this collection.</returns>
		/// <param name="oTable">The schema table that will be returned 
		/// from this method.</param>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return UnitOfMeasureBase.GetSchemaTable(out oTable);
		}

		/// <summary>Retrieves a schema table object for this class and saves 
		/// it locally.</summary>
		/// <returns>Returns the <see cref="SchemaTable">SchemaTable</see> 
		/// object with schema information 
		/// for <see cref="UnitOfMeasure">UnitOfMeasure</see>.</returns>
		/// <param name="oTable">The schema table that will be returned from 
		/// this method.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return UnitOfMeasureBase.GetSchemaTable(out oTable);
		}

		/// <summary>Sets the value of the specified property in the underlying 
		/// data store.</summary>
		/// <returns>Returns whether the returned value is failed with the 
		/// <see cref="Result">Result</see> reasons.</returns>
		/// <param name="name">The property name to set the value 
		/// to.</param>
		/// <param name="value">The value to be set to.</param>
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {

			case "CODE" :
					//If the new value is different than the current value 
					//then mark the property as updated
				if (value is string) {
					if ((string)value != _unitOfMeasureBaseData.CODE) {
						_unitOfMeasureBaseData.SetDirty(
							"CODE");
						IsValid = false;
						IsLoaded = false;
						_unitOfMeasureBaseData.CODE = (string)value;
						base.NotifyParent();
                  base.InternalOnPropertyChanged("CODE",
                     _unitOfMeasureBaseData.CODE);
					}
					//If the new value is null mark the underlying property as null
					if (Component.IsEmptyValue(value)) {
						_unitOfMeasureBaseData.SetNull(
							"CODE");
					}
					else {
						_unitOfMeasureBaseData.SetNotNull(
							"CODE");
					}
				}
				else {
					result = new Result(28011, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", 
							new string[] {name, "System.String", 
						Convert.ToString(value) }));
				}
					break;
				default :
					result = base.SetDataValue(name, value);
					//Defer to base class member
					break;
			}
			return result;
		}

		/// <summary>Set the default values for all configurable properties found in 
		/// the underlying data store and its child objects.</summary>
		public override void SetDefaultValues() {
			_unitOfMeasureBaseData.ADDBY = NullDefault.StringDefault;
			_unitOfMeasureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_unitOfMeasureBaseData.CODE = NullDefault.StringDefault;
			_unitOfMeasureBaseData.DESCRIPT = NullDefault.StringDefault;
			_unitOfMeasureBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_unitOfMeasureBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_unitOfMeasureBaseData.MODBY = NullDefault.StringDefault;
			_unitOfMeasureBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
