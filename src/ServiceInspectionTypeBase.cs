namespace Welririx.AssetManagement.Roadway{
	using System;
	using System.Data.SqlClient;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.AssetManagement;
	/// <summary>
	///Cyclic/Fixed Interval Inspection Type.
	///Inspection Type is the definition for an inspection. 
	///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceInspectionTypeBase: Welririx.Core.Business.Component, IServiceInspectionTypeBase
	 {
		#region " ServiceInspectionTypeBaseData nested class "
		/// <summary>
		/// This data structure stores the data of this component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public  class ServiceInspectionTypeBaseData : ComponentData<ServiceInspectionTypeBaseData>{

			/// <summary>
			/// Added By<br/>
			/// Data Type: (Varchar)<br/>
			/// Length: 30<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: ADDBY<br/>
			/// Common ID: AddedBy<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Added Datetime<br/>
			/// Data Type: (Timestamp)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: ADDDTTM<br/>
			/// Common ID: AddedDateTime<br/>
			/// Default Value: GETDATE()
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Comments<br/>
			/// Data Type: (Long Character)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: COMMENTS<br/>
			/// Common ID: Comments<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string COMMENTS;
			/// <summary>
			/// Comments Search<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 2000<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: COMMENTS_SEARCH<br/>
			/// Common ID: <br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string COMMENTS_SEARCH;
			/// <summary>
			/// Uses Components<br/>
			/// Length: 1<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: COMPONENTS<br/>
			/// Common ID: UsesComponents<br/>
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string COMPONENTS;
			/// <summary>
			/// Description<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 300<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: TYPEDESC<br/>
			/// Common ID: Description<br/>
			/// Default Value: 
			/// Search Order: 2<br/>
			/// Show Search Order: 2
			/// </summary>
			public string TYPEDESC;
			/// <summary>
			/// Expire Date<br/>
			/// Data Type: (Timestamp)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: EXPDATE<br/>
			/// Common ID: ExpireDate<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public System.DateTime EXPDATE;
			/// <summary>
			/// Fixed Interval Length Feet<br/>
			/// Data Type: (Float)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: FIXEDINTLENFEET<br/>
			/// Common ID: FixedIntervalLengthFeet<br/>
			/// Default Value: 0
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public double FIXEDINTLENFEET;
			/// <summary>
			/// Fixed Interval Length Meter<br/>
			/// Data Type: (Float)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: FIXEDINTLENMETER<br/>
			/// Common ID: FixedIntervalLengthMeter<br/>
			/// Default Value: 0
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public double FIXEDINTLENMETER;
			/// <summary>
			/// Index Summary Type<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 1<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: NDXSUMMARYTYP<br/>
			/// Common ID: IndexSummaryType<br/>
			/// Default Value: I
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string NDXSUMMARYTYP;
			/// <summary>
			/// Inspection Type<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 10<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: INSPTYPE<br/>
			/// Common ID: InspectionType<br/>
			/// Default Value: 
			/// Search Order: 1<br/>
			/// Show Search Order: 1
			/// </summary>
			public string INSPTYPE;
			/// <summary>
			/// Inspection Type Key<br/>
			/// Data Type: (Identity (32 bit))<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: INSPTYPEKEY<br/>
			/// Common ID: InspectionTypeKey<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public int INSPTYPEKEY;
			/// <summary>
			/// Last Modified By<br/>
			/// Data Type: (Varchar)<br/>
			/// Length: 30<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: MODBY<br/>
			/// Common ID: LastModifiedBy<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Last Modified Datetime<br/>
			/// Data Type: (Timestamp)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: MODDTTM<br/>
			/// Common ID: LastModifiedDateTime<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// Observation Setting<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 1<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: OBSERVATIONSETTING<br/>
			/// Common ID: ObservationSetting<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string OBSERVATIONSETTING;
			/// <summary>
			/// Standard Operating Procedure<br/>
			/// Data Type: (Long Character)<br/>
			/// Length: 0<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: STDOPPROC<br/>
			/// Common ID: StandardOperatingProcedure<br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string STDOPPROC;
			/// <summary>
			/// STDOPPROC_SEARCH<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 2000<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: STDOPPROC_SEARCH<br/>
			/// Common ID: <br/>
			/// Default Value: 
			/// Search Order: 0<br/>
			/// Show Search Order: 0
			/// </summary>
			public string STDOPPROC_SEARCH;
			/// <summary>
			/// Unit of Work<br/>
			/// Data Type: (Virtual Character)<br/>
			/// Length: 10<br/>
			/// Database Table Name: SERVICEINSPTYPE<br/>
			/// Database Column Name: UOW<br/>
			/// Common ID: UnitOfWork<br/>
			/// Default Value:  <br/>
			/// Search Order: 0<br/>
			/// Show Search Order: 0<br/>
			/// Foreign Key: AssetManagement.COMPUNITMEASURE<br/>
			/// Foreign Key as Common ID: AssetManagement.AssetUnitOfMeasure<br/>
			/// Foreign Key Column Name: CODE<br/>
			/// </summary>
			public string UOW;

			public ServiceInspectionTypeBaseData() : base(18) {	}

			public override int GetColumnIndex(string name){
				int index = -1;

				switch (name.ToUpper()){
					case "ADDBY" : index =  0; break;
					case "ADDDTTM" : index =  1; break;
					case "COMMENTS" : index =  2; break;
					case "COMMENTS_SEARCH" : index =  3; break;
					case "COMPONENTS" : index =  4; break;
					case "EXPDATE" : index =  5; break;
					case "FIXEDINTLENFEET" : index =  6; break;
					case "FIXEDINTLENMETER" : index =  7; break;
					case "INSPTYPE" : index =  8; break;
					case "INSPTYPEKEY" : index =  9; break;
					case "MODBY" : index =  10; break;
					case "MODDTTM" : index =  11; break;
					case "NDXSUMMARYTYP" : index =  12; break;
					case "OBSERVATIONSETTING" : index =  13; break;
					case "STDOPPROC" : index =  14; break;
					case "STDOPPROC_SEARCH" : index =  15; break;
					case "TYPEDESC" : index =  16; break;
					case "UOW" : index =  17; break;
				}
				return index;
			}

			protected override void Copy(ServiceInspectionTypeBaseData from, ServiceInspectionTypeBaseData to){
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPONENTS = from.COMPONENTS;
				to.EXPDATE = from.EXPDATE;
				to.FIXEDINTLENFEET = from.FIXEDINTLENFEET;
				to.FIXEDINTLENMETER = from.FIXEDINTLENMETER;
				to.INSPTYPE = from.INSPTYPE;
				to.INSPTYPEKEY = from.INSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NDXSUMMARYTYP = from.NDXSUMMARYTYP;
				to.OBSERVATIONSETTING = from.OBSERVATIONSETTING;
				to.STDOPPROC = from.STDOPPROC;
				to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
				to.TYPEDESC = from.TYPEDESC;
				to.UOW = from.UOW;
			}
		}
		#endregion " ServiceInspectionTypeBaseData nested class "

		#region " Private members"
		private ServiceInspectionTypeBaseData _serviceInspectionTypeBaseData = new ServiceInspectionTypeBaseData();
		#endregion " Private members "

		#region " Component SetDataValue, GetDataValue, SetDefaultValues, constructor and serialization constructor"

		#region " Component SetDataValue "
		/// <summary>
		/// Accepts a data value and the column name that this value will be set to.
		///  If this property can not be set, an error Result will be returned
		/// <br></br>
		/// This method can trigger a load. This method raises a property changed
		///  notification when the value changes.  Setting the primary key notifies the parent.
		/// <br></br>
		/// This method will allow setting invalid values that exceeds the defined
		///  length of of the column name.
		/// <br></br>
		///  DataType Metadata Values: (V)archar, (L)ong Character, (M)utiple Selection, Byte(B), (I)nteger, Float(F), (B)i/(T)imestamp, BLOB(O)
		/// <br></br>
		/// Character Case Metadata Values: (I)nitCap, (U)pper, (L)ower, (M)ixed
		/// </summary>
		/// <example>
		///<code>
		/// ' To accept a value and perform any type of validation or lookup,
		/// '  send the value to the property that the value is for.
		/// ' To accept a value from the user interface, the value is of
		/// '  type Object.  The property should be able to decipher the object
		/// '  into a useful value
		/// Dim oData As Object = "example data value from UI"
		/// MyBase.SetDataValue("MyProperty", oData)
		///</code>
		///</example>
		/// <param name="name">Name is the column name in the SumDataColumnNames array</param>
		/// <param name="value">Accepts either typed data, the value as a Long (unique ID) or the value as a string (Foreign Key Lookup String)</param>
		public override Result SetDataValue(string name, object value){
			Result result = Result.Success;

			switch(name.ToUpper()){
			case "ADDBY":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.ADDBY){
						_serviceInspectionTypeBaseData.SetDirty("ADDBY");
						_serviceInspectionTypeBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _serviceInspectionTypeBaseData.ADDBY);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("ADDBY");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("ADDBY");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "ADDDTTM":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is DateTime){ 
					if ((DateTime)value != _serviceInspectionTypeBaseData.ADDDTTM){
						_serviceInspectionTypeBaseData.SetDirty("ADDDTTM");
						_serviceInspectionTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _serviceInspectionTypeBaseData.ADDDTTM);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("ADDDTTM");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("ADDDTTM");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			case "COMMENTS":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.COMMENTS){
						_serviceInspectionTypeBaseData.SetDirty("COMMENTS");
						_serviceInspectionTypeBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _serviceInspectionTypeBaseData.COMMENTS);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("COMMENTS");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("COMMENTS");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "COMMENTS_SEARCH":
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.COMMENTS_SEARCH){
						_serviceInspectionTypeBaseData.SetDirty("COMMENTS_SEARCH");
						_serviceInspectionTypeBaseData.COMMENTS_SEARCH = (string)value;
						InternalOnPropertyChanged("COMMENTS", _serviceInspectionTypeBaseData.COMMENTS);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("COMMENTS_SEARCH");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "COMPONENTS":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.COMPONENTS){
						_serviceInspectionTypeBaseData.SetDirty("COMPONENTS");
						_serviceInspectionTypeBaseData.COMPONENTS = (string)value;
						InternalOnPropertyChanged("COMPONENTS", _serviceInspectionTypeBaseData.COMPONENTS);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("COMPONENTS");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("COMPONENTS");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "EXPDATE":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is DateTime){ 
					if ((DateTime)value != _serviceInspectionTypeBaseData.EXPDATE){
						_serviceInspectionTypeBaseData.SetDirty("EXPDATE");
						_serviceInspectionTypeBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _serviceInspectionTypeBaseData.EXPDATE);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("EXPDATE");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("EXPDATE");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			case "FIXEDINTLENFEET":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is double){ 
					if ((double)value != _serviceInspectionTypeBaseData.FIXEDINTLENFEET){
						_serviceInspectionTypeBaseData.SetDirty("FIXEDINTLENFEET");
						_serviceInspectionTypeBaseData.FIXEDINTLENFEET = (double)value;
						InternalOnPropertyChanged("FIXEDINTLENFEET", _serviceInspectionTypeBaseData.FIXEDINTLENFEET);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("FIXEDINTLENFEET");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("FIXEDINTLENFEET");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
				}
				break;

			case "FIXEDINTLENMETER":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is double){ 
					if ((double)value != _serviceInspectionTypeBaseData.FIXEDINTLENMETER){
						_serviceInspectionTypeBaseData.SetDirty("FIXEDINTLENMETER");
						_serviceInspectionTypeBaseData.FIXEDINTLENMETER = (double)value;
						InternalOnPropertyChanged("FIXEDINTLENMETER", _serviceInspectionTypeBaseData.FIXEDINTLENMETER);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("FIXEDINTLENMETER");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("FIXEDINTLENMETER");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
				}
				break;

			case "INSPTYPE":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.INSPTYPE){
						_serviceInspectionTypeBaseData.SetDirty("INSPTYPE");
						IsValid = false;
						_serviceInspectionTypeBaseData.INSPTYPE = (string)value;
						InternalOnPropertyChanged("INSPTYPE", _serviceInspectionTypeBaseData.INSPTYPE);
						if (IsEmptyValue(value)){
							SetDataValue("INSPTYPEKEY", NullDefault.IntDefault);
						}
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("INSPTYPE");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("INSPTYPE");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "INSPTYPEKEY":
				if (value is int){ 
					if ((int)value != _serviceInspectionTypeBaseData.INSPTYPEKEY){
						_serviceInspectionTypeBaseData.SetDirty("INSPTYPEKEY");
						IsValid = false;
						IsLoaded = false;
						_serviceInspectionTypeBaseData.INSPTYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeBaseData.INSPTYPEKEY);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("INSPTYPEKEY");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("INSPTYPEKEY");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			case "MODBY":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.MODBY){
						_serviceInspectionTypeBaseData.SetDirty("MODBY");
						_serviceInspectionTypeBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _serviceInspectionTypeBaseData.MODBY);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("MODBY");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("MODBY");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "MODDTTM":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is DateTime){ 
					if ((DateTime)value != _serviceInspectionTypeBaseData.MODDTTM){
						_serviceInspectionTypeBaseData.SetDirty("MODDTTM");
						_serviceInspectionTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _serviceInspectionTypeBaseData.MODDTTM);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("MODDTTM");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("MODDTTM");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			case "NDXSUMMARYTYP":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is InspectionIndexSummaryType){
					SetProperty("IndexSummaryType", value); 
				}else if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.NDXSUMMARYTYP){
						_serviceInspectionTypeBaseData.SetDirty("NDXSUMMARYTYP");
						_serviceInspectionTypeBaseData.NDXSUMMARYTYP = (string)value;
						InternalOnPropertyChanged("NDXSUMMARYTYP", _serviceInspectionTypeBaseData.NDXSUMMARYTYP);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("NDXSUMMARYTYP");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("NDXSUMMARYTYP");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "OBSERVATIONSETTING":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is InspectionObservation){
					SetProperty("ObservationSetting", value); 
				}else if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.OBSERVATIONSETTING){
						_serviceInspectionTypeBaseData.SetDirty("OBSERVATIONSETTING");
						_serviceInspectionTypeBaseData.OBSERVATIONSETTING = (string)value;
						InternalOnPropertyChanged("OBSERVATIONSETTING", _serviceInspectionTypeBaseData.OBSERVATIONSETTING);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("OBSERVATIONSETTING");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("OBSERVATIONSETTING");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "STDOPPROC":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.STDOPPROC){
						_serviceInspectionTypeBaseData.SetDirty("STDOPPROC");
						_serviceInspectionTypeBaseData.STDOPPROC = (string)value;
						InternalOnPropertyChanged("STDOPPROC", _serviceInspectionTypeBaseData.STDOPPROC);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("STDOPPROC");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("STDOPPROC");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "STDOPPROC_SEARCH":
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.STDOPPROC_SEARCH){
						_serviceInspectionTypeBaseData.SetDirty("STDOPPROC_SEARCH");
						_serviceInspectionTypeBaseData.STDOPPROC_SEARCH = (string)value;
						InternalOnPropertyChanged("STDOPPROC", _serviceInspectionTypeBaseData.STDOPPROC);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("STDOPPROC_SEARCH");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "TYPEDESC":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.TYPEDESC){
						_serviceInspectionTypeBaseData.SetDirty("TYPEDESC");
						_serviceInspectionTypeBaseData.TYPEDESC = (string)value;
						InternalOnPropertyChanged("TYPEDESC", _serviceInspectionTypeBaseData.TYPEDESC);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("TYPEDESC");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("TYPEDESC");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "UOW":
				if (CanAutoLoad(name)){LoadByKey();}
				if (value is string){ 
					if ((string)value != _serviceInspectionTypeBaseData.UOW){
						_serviceInspectionTypeBaseData.SetDirty("UOW");
						_serviceInspectionTypeBaseData.UOW = (string)value;
						InternalOnPropertyChanged("UOW", _serviceInspectionTypeBaseData.UOW);
					}

					if (IsEmptyValue(value)){
						_serviceInspectionTypeBaseData.SetNull("UOW");
					}else{
						_serviceInspectionTypeBaseData.SetNotNull("UOW");
					}

				}else{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;

			}
			return result;
		}
		#endregion

		#region " Component GetDataValue "
		/// <summary>
		/// Accepts the column name (or the DataType) that is returned as an object.
		///  This base method accept the name of the data property as defined with
		///  the design tool and returns that properties value. Column names that are
		///  not defined in this method are passed to the base class.
		/// <br></br>
		/// This method can trigger a load.
		/// <br></br>
		///  DataType Metadata Values: (V)archar, (L)ong Character, (M)utiple Selection, Byte(B), (I)nteger, Float(F), (B)i/(T)imestamp, BLOB(O)
		/// <br></br>
		/// Character Case Metadata Values: (I)nitCap, (U)pper, (L)ower, (M)ixed
		/// </summary>
		/// <param name="name">Name is the column name in the SumDataColumnNames array</param>
		public override Object GetDataValue(string name){
			object _result = null;

			switch (name.ToUpper()){
			case "ADDBY":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.ADDDTTM;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				_result = _serviceInspectionTypeBaseData.COMMENTS_SEARCH;
				break;
			case "COMPONENTS":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.COMPONENTS;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.EXPDATE;
				break;
			case "FIXEDINTLENFEET":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.FIXEDINTLENFEET;
				break;
			case "FIXEDINTLENMETER":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.FIXEDINTLENMETER;
				break;
			case "INSPTYPE":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.INSPTYPE;
				break;
			case "INSPTYPEKEY":
				_result = _serviceInspectionTypeBaseData.INSPTYPEKEY;
				break;
			case "MODBY":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.MODDTTM;
				break;
			case "NDXSUMMARYTYP":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.NDXSUMMARYTYP;
				break;
			case "OBSERVATIONSETTING":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.OBSERVATIONSETTING;
				break;
			case "STDOPPROC":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.STDOPPROC;
				break;
			case "STDOPPROC_SEARCH":
				_result = _serviceInspectionTypeBaseData.STDOPPROC_SEARCH;
				break;
			case "TYPEDESC":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.TYPEDESC;
				break;
			case "UOW":
				if (CanAutoLoad(name)){LoadByKey();}
				_result = _serviceInspectionTypeBaseData.UOW;
				break;
			default:
				_result = base.GetDataValue(name);
			break;
			}

			return _result;
		}
		#endregion

		#region " Component SetDefaultValues "
		/// <summary>
		/// Set default values for the new Component.  This method will only set values,
		///  on defined properties, that are defined in the Default Value in the Property Tool.
		///  If this base class also extends Component Class, do not forget to call
		///  the base.SetDefaultValues() method.
		/// </summary>
		public override void SetDefaultValues(){
			_serviceInspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceInspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.COMPONENTS = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_serviceInspectionTypeBaseData.FIXEDINTLENFEET = 0;
			_serviceInspectionTypeBaseData.FIXEDINTLENMETER = 0;
			_serviceInspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_serviceInspectionTypeBaseData.MODBY = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceInspectionTypeBaseData.NDXSUMMARYTYP = "I";

			_serviceInspectionTypeBaseData.OBSERVATIONSETTING = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.TYPEDESC = NullDefault.StringDefault;
			_serviceInspectionTypeBaseData.UOW = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion

        #region " Constructor and Serialization Constructor"
		/// <summary>
		/// Initializes a new instance of ServiceInspectionTypeBase Component with its default values.
		/// </summary>
		public ServiceInspectionTypeBase() : base(){
			this.m_sTableName = "SERVICEINSPTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Special constructor that is used on the ServiceInspectionTypeBase Component de-serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ServiceInspectionTypeBase(SerializationInfo info, StreamingContext context) : base(info, context){
			this.m_sTableName = "SERVICEINSPTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.SetDefaultValues();
		}
		#endregion "Constructor and Serialization Constructor"
		#endregion SetDataValue, GetDataValue, SetDefaultValues, constructor and serialization constructor"

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual string Comments{
			get{
				if (	CanAutoLoad("COMMENTS")){LoadByKey();}
				return _serviceInspectionTypeBaseData.COMMENTS;
			}
			set{
				if (	CanAutoLoad("COMMENTS")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.COMMENTS != value){ 
					_serviceInspectionTypeBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("COMMENTS");
					_serviceInspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("COMMENTS");
					_serviceInspectionTypeBaseData.COMMENTS = value;
				}
				if (bChanged){InternalOnPropertyChanged("COMMENTS", _serviceInspectionTypeBaseData.COMMENTS);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual string Description{
			get{
				if (	CanAutoLoad("TYPEDESC")){LoadByKey();}
				return _serviceInspectionTypeBaseData.TYPEDESC;
			}
			set{
				if (	CanAutoLoad("TYPEDESC")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.TYPEDESC != value){ 
					_serviceInspectionTypeBaseData.SetDirty("TYPEDESC");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("TYPEDESC");
					_serviceInspectionTypeBaseData.TYPEDESC = NullDefault.StringDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("TYPEDESC");
					_serviceInspectionTypeBaseData.TYPEDESC = value;
				}
				if (bChanged){InternalOnPropertyChanged("TYPEDESC", _serviceInspectionTypeBaseData.TYPEDESC);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual DateTime ExpireDate{
			get{
				if (	CanAutoLoad("EXPDATE")){LoadByKey();}
				return _serviceInspectionTypeBaseData.EXPDATE;
			}
			set{
				if (	CanAutoLoad("EXPDATE")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.EXPDATE != value){ 
					_serviceInspectionTypeBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("EXPDATE");
					_serviceInspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("EXPDATE");
					_serviceInspectionTypeBaseData.EXPDATE = value;
				}
				if (bChanged){InternalOnPropertyChanged("EXPDATE", _serviceInspectionTypeBaseData.EXPDATE);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual IRWServiceInspectionTypeObservationCollection FeatureInspectionTypeObservationInsp{
			get{
				IComponent result = null;
				Result rResult = this.GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservationCollection", "FeatureInspectionTypeObservationInsp", ref result);
				if (rResult[0].Code == 30){
					((IRWServiceInspectionTypeObservationCollectionBase)result).InspectionType = _serviceInspectionTypeBaseData.INSPTYPEKEY;
				}
				return (IRWServiceInspectionTypeObservationCollection)result;
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual double FixedIntervalLengthFeet{
			get{
				if (	CanAutoLoad("FIXEDINTLENFEET")){LoadByKey();}
				return _serviceInspectionTypeBaseData.FIXEDINTLENFEET;
			}
			set{
				if (	CanAutoLoad("FIXEDINTLENFEET")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.FIXEDINTLENFEET != value){ 
					_serviceInspectionTypeBaseData.SetDirty("FIXEDINTLENFEET");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("FIXEDINTLENFEET");
					_serviceInspectionTypeBaseData.FIXEDINTLENFEET = NullDefault.DoubleDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("FIXEDINTLENFEET");
					_serviceInspectionTypeBaseData.FIXEDINTLENFEET = value;
				}
				if (bChanged){InternalOnPropertyChanged("FIXEDINTLENFEET", _serviceInspectionTypeBaseData.FIXEDINTLENFEET);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual double FixedIntervalLengthMeter{
			get{
				if (	CanAutoLoad("FIXEDINTLENMETER")){LoadByKey();}
				return _serviceInspectionTypeBaseData.FIXEDINTLENMETER;
			}
			set{
				if (	CanAutoLoad("FIXEDINTLENMETER")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.FIXEDINTLENMETER != value){ 
					_serviceInspectionTypeBaseData.SetDirty("FIXEDINTLENMETER");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("FIXEDINTLENMETER");
					_serviceInspectionTypeBaseData.FIXEDINTLENMETER = NullDefault.DoubleDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("FIXEDINTLENMETER");
					_serviceInspectionTypeBaseData.FIXEDINTLENMETER = value;
				}
				if (bChanged){InternalOnPropertyChanged("FIXEDINTLENMETER", _serviceInspectionTypeBaseData.FIXEDINTLENMETER);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual InspectionIndexSummaryType IndexSummaryType{
			get{
				if (	CanAutoLoad("NDXSUMMARYTYP")){LoadByKey();}
				string value = _serviceInspectionTypeBaseData.NDXSUMMARYTYP;
				if (value.Length == 0){
					return InspectionIndexSummaryType.None;
				}
				return (InspectionIndexSummaryType) value[0];
			}
			set{
				bool bChanged = false;
				if (CanAutoLoad("NDXSUMMARYTYP")){LoadByKey();}
				if (_serviceInspectionTypeBaseData.NDXSUMMARYTYP != ((char)value).ToString()){ 
					_serviceInspectionTypeBaseData.SetDirty("NDXSUMMARYTYP");
					bChanged = true;
				}
				if (value == InspectionIndexSummaryType.None){
					_serviceInspectionTypeBaseData.SetNull("NDXSUMMARYTYP");
					_serviceInspectionTypeBaseData.NDXSUMMARYTYP = NullDefault.StringDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("NDXSUMMARYTYP");
					_serviceInspectionTypeBaseData.NDXSUMMARYTYP = ((char)value).ToString();
				}
				if (bChanged){InternalOnPropertyChanged("NDXSUMMARYTYP", _serviceInspectionTypeBaseData.NDXSUMMARYTYP);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual string InspectionType{
			get{
				if (	CanAutoLoad("INSPTYPE")){LoadByKey();}
				return _serviceInspectionTypeBaseData.INSPTYPE;
			}
			set{
				if (	CanAutoLoad("INSPTYPE")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.INSPTYPE != value){ 
					_serviceInspectionTypeBaseData.SetDirty("INSPTYPE");
					bChanged = true;
					this.IsValid = false;
					if (IsEmptyValue(value)){
						this.InspectionTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("INSPTYPE");
					_serviceInspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("INSPTYPE");
					_serviceInspectionTypeBaseData.INSPTYPE = value;
				}
				if (bChanged){InternalOnPropertyChanged("INSPTYPE", _serviceInspectionTypeBaseData.INSPTYPE);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual int InspectionTypeKey{
			get{
				return _serviceInspectionTypeBaseData.INSPTYPEKEY;
			}
			set{
				bool bParentChanged = false;
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.INSPTYPEKEY != value){ 
					_serviceInspectionTypeBaseData.SetDirty("INSPTYPEKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bParentChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("INSPTYPEKEY");
					_serviceInspectionTypeBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("INSPTYPEKEY");
					_serviceInspectionTypeBaseData.INSPTYPEKEY = value;
				}
				if (bParentChanged){NotifyParent();}
				if (bChanged){InternalOnPropertyChanged("INSPTYPEKEY", _serviceInspectionTypeBaseData.INSPTYPEKEY);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual InspectionObservation ObservationSetting{
			get{
				if (	CanAutoLoad("OBSERVATIONSETTING")){LoadByKey();}
				string value = _serviceInspectionTypeBaseData.OBSERVATIONSETTING;
				if (value.Length == 0){
					return InspectionObservation.None;
				}
				return (InspectionObservation) value[0];
			}
			set{
				bool bChanged = false;
				if (CanAutoLoad("OBSERVATIONSETTING")){LoadByKey();}
				if (_serviceInspectionTypeBaseData.OBSERVATIONSETTING != ((char)value).ToString()){ 
					_serviceInspectionTypeBaseData.SetDirty("OBSERVATIONSETTING");
					bChanged = true;
				}
				if (value == InspectionObservation.None){
					_serviceInspectionTypeBaseData.SetNull("OBSERVATIONSETTING");
					_serviceInspectionTypeBaseData.OBSERVATIONSETTING = NullDefault.StringDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("OBSERVATIONSETTING");
					_serviceInspectionTypeBaseData.OBSERVATIONSETTING = ((char)value).ToString();
				}
				if (bChanged){InternalOnPropertyChanged("OBSERVATIONSETTING", _serviceInspectionTypeBaseData.OBSERVATIONSETTING);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual IServiceInspectionTypeIndexCollection ServiceInspectionTypeIndexType{
			get{
				IComponent result = null;
				Result rResult = this.GetChild("Welririx.AssetManagement.Roadway.ServiceInspectionTypeIndexCollection", "ServiceInspectionTypeIndexType", ref result);
				if (rResult[0].Code == 30){
					((IServiceInspectionTypeIndexCollectionBase)result).InspectionType = _serviceInspectionTypeBaseData.INSPTYPEKEY;
				}
				return (IServiceInspectionTypeIndexCollection)result;
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual IRoadwayServiceInspectionCollection ServiceInspectionTypes{
			get{
				IComponent result = null;
				Result rResult = this.GetChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", "ServiceInspectionTypes", ref result);
				if (rResult[0].Code == 30){
					((IRoadwayServiceInspectionCollectionBase)result).InspectionType = _serviceInspectionTypeBaseData.INSPTYPEKEY;
				}
				return (IRoadwayServiceInspectionCollection)result;
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual IServiceInspTypeDetailLinkCollection ServiceInspTypeDetailLinkType{
			get{
				IComponent result = null;
				Result rResult = this.GetChild("Welririx.AssetManagement.Roadway.ServiceInspTypeDetailLinkCollection", "ServiceInspTypeDetailLinkType", ref result);
				if (rResult[0].Code == 30){
					((IServiceInspTypeDetailLinkCollectionBase)result).InspTypeKey = _serviceInspectionTypeBaseData.INSPTYPEKEY;
				}
				return (IServiceInspTypeDetailLinkCollection)result;
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual string StandardOperatingProcedure{
			get{
				if (	CanAutoLoad("STDOPPROC")){LoadByKey();}
				return _serviceInspectionTypeBaseData.STDOPPROC;
			}
			set{
				if (	CanAutoLoad("STDOPPROC")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.STDOPPROC != value){ 
					_serviceInspectionTypeBaseData.SetDirty("STDOPPROC");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("STDOPPROC");
					_serviceInspectionTypeBaseData.STDOPPROC = NullDefault.StringDefault;
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("STDOPPROC");
					_serviceInspectionTypeBaseData.STDOPPROC = value;
				}
				if (bChanged){InternalOnPropertyChanged("STDOPPROC", _serviceInspectionTypeBaseData.STDOPPROC);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual IAssetUnitOfMeasure UnitOfWork{
			get{
				if (	CanAutoLoad("UOW")){LoadByKey();}
				Result result = null;
				IComponent temp = null;
				if (this._serviceInspectionTypeBaseData.UOW == NullDefault.StringDefault){
					this._serviceInspectionTypeBaseData.UOW = " ";
					this._serviceInspectionTypeBaseData.SetNotNull("UOW");
				}
				result = GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfWork", ref temp, true);
				if (result[0].Code == 30){
					((IComponentCode)temp).Code = this._serviceInspectionTypeBaseData.UOW;
				}else if (temp != null){
					this._serviceInspectionTypeBaseData.UOW = ((IComponentCode)temp).Code;
					InternalOnPropertyChanged("UOW", this._serviceInspectionTypeBaseData.UOW);
				}
				return (IAssetUnitOfMeasure)temp;
			}
			set{
				if (	CanAutoLoad("UOW")){LoadByKey();}
				bool bChanged = false;
				if (value == null && _serviceInspectionTypeBaseData.UOW != NullDefault.StringDefault || value != null && _serviceInspectionTypeBaseData.UOW != value.Code){ 
					_serviceInspectionTypeBaseData.SetDirty("UOW");
					bChanged = true;
				}
				if (value == null || value.Code == ""){
					RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfWork");
					this._serviceInspectionTypeBaseData.UOW = " ";
				}else{
					SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfWork", value);
					this._serviceInspectionTypeBaseData.UOW = value.Code;
				}
				this._serviceInspectionTypeBaseData.SetNotNull("UOW");
				if (bChanged){InternalOnPropertyChanged("UOW", _serviceInspectionTypeBaseData.UOW);}
			}
		}

		/// <summary>
		/// Cyclic/Fixed Interval Inspection Type.
		///Inspection Type is the definition for an inspection. 
		///An Inspection Type contains the criteria for creating, reporting and scheduling an inspection.
		/// </summary>
		public virtual Boolean UsesComponents{
			get{
				if (	CanAutoLoad("COMPONENTS")){LoadByKey();}
				return _serviceInspectionTypeBaseData.COMPONENTS == "Y";
			}
			set{
				if (	CanAutoLoad("COMPONENTS")){LoadByKey();}
				bool bChanged = false;
				if (_serviceInspectionTypeBaseData.COMPONENTS != (value == true ? "Y" : "N")){ 
					_serviceInspectionTypeBaseData.SetDirty("COMPONENTS");
					bChanged = true;
				}
				if (IsEmptyValue(value)){
					_serviceInspectionTypeBaseData.SetNull("COMPONENTS");
					_serviceInspectionTypeBaseData.COMPONENTS = "N";
				}else{
					_serviceInspectionTypeBaseData.SetNotNull("COMPONENTS");
					_serviceInspectionTypeBaseData.COMPONENTS = value == true ? "Y" : "N";
				}
				if (bChanged){InternalOnPropertyChanged("COMPONENTS", _serviceInspectionTypeBaseData.COMPONENTS);}
			}
		}

		/// <summary>
		/// Is Effective determines if a component's Effective To date has been met.
		/// <br></br>
		/// Subtypes that are also derived from Component Class should always extend this
		///  instead of the IsValid Property.
		/// </summary>
		public override bool IsEffective {
			get {
				if (this.ExpireDate != NullDefault.DateTimeDefault){
					return this.ExpireDate.Date >= System.DateTime.Now.Date;
				}
				return true;
			}
		}

		/// <summary>
		/// This determines the license that the component looks for to use
		///  this component.
		/// </summary>
		public override string SystemLicense{
			get{ return "Asset Roadway";}
		}

		/// <summary>
		/// Do not use this Property externally
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityPublicAssembly)]
		public override IComponentData UnderlyingDataStore{
			get{
				return this._serviceInspectionTypeBaseData;
			}
		}

		#region " CheckAllRequired "
		/// <summary>
		/// This method performs checking that all required values are filled in.
		/// </summary>
		/// <returns>
		/// A result is a combination of a string (result) and a numeric (result code).  Many methods
		///  return a result object.  When passing a result string, often a % sign is embedded.  This
		///  represents a position where a value should go.  An example is:
		///   Result r = new Result("500", "The value % is greater than 200");
		///  The first position in the result is used to find a business rule that can be defined
		///  with HIP or to a lookup name so that values can be replaced to something meaningful
		///  by a customer using the HIP Administrator application, Results table.
		/// </returns>
		protected override Result CheckAllRequired(){
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckAllRequired();
			if (this.IsNull("INSPTYPE")){
				result = result.Add(new Result(4443000L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorRequired", "InspectionType", "ServiceInspectionType")));
			}
			if (this.IsNull("INSPTYPEKEY") && this.ComponentStatus != ComponentProcessStatus.New){
				result = result.Add(new Result(4443001L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorRequired", "InspectionTypeKey", "ServiceInspectionType")));
			}
			return result;
		}
		#endregion

		#region " CheckChildrenInDatabase "
		/// <summary>
		/// Checks that all child components currently exist and that a changed child is still effective.
		/// </summary>
		/// <returns>
		/// A result is a combination of a string (result) and a numeric (result code).  Many methods
		///  return a result object.  When passing a result string, often a % sign is embedded.  This
		///  represents a position where a value should go.  An example is:
		///   Result r = new Result("500", "The value % is greater than 200");
		///  The first position in the result is used to find a business rule that can be defined
		///  with HIP or to a lookup name so that values can be replaced to something meaningful
		///  by a customer using the HIP Administrator application, Results table.
		/// </returns>
		protected override Result CheckChildrenInDatabase(){
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.UnitOfWork != null){
				childResult = this.UnitOfWork.CheckInDatabase();
				if (!childResult.IsSuccess){ 
					result = result.Add(new Result(4443002L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidRecord", "UnitOfWork"))); 
					result = result.Add(childResult);
				}else if (this.IsDirty("UOW") && !this.UnitOfWork.IsEffective && ((IReadOnlyComponent)this.UnitOfWork).IsLoaded){ 
					result = result.Add(new Result(2029L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorNotEffective", "UnitOfWork")));
				}else{
					// Re-assign the child so that it is tracked by this component.
					this.UnitOfWork = this.UnitOfWork;
				}
			}
			return result;
		}
		#endregion

		#region " GetTheSchemaTable "
		/// <summary>
		/// This method is used by the Framework code for creation of the SQL if
		///  a table needs to be proved by code.  This method calls into GetSchemaTable
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable){
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess){
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion

		#region " GetSchemaTable"
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Schema for the ServiceInspectionType Component. This object has a definition of the columns,
		///  keys and references. This object does not have knowledge of ServiceInspectionType Component's data.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable){
			Result result = Result.Success;

			if (m_SchemaTable == null){
				lock (m_SchemaTableSync){
					if (m_SchemaTable == null){
						oTable = new SchemaTable();

						oTable.Name = "SERVICEINSPTYPE";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ServiceInspectionType";

						oTable.ProductFamily = "AssetManagement.Roadway";

						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ServiceInspectionType";

						oTable.TableType = TableType.Component;
						SchemaColumn column;

						#region  Column ADDBY
						column = new SchemaColumn();
						column.Name = "ADDBY";
						
						column.CommonID = "AddedBy";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
						#endregion
						#region  Column ADDDTTM
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						
						column.CommonID = "AddedDateTime";
						
						column.DataType = "T";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
						#endregion
						#region  Column COMMENTS
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						
						column.CommonID = "Comments";
						
						column.DataType = "L";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);
						#endregion
						#region  Column COMMENTS_SEARCH
						column = new SchemaColumn();
						column.Name = "COMMENTS_SEARCH";
						
						
						column.CommonID = "";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", column);
						#endregion
						#region  Column TYPEDESC
						column = new SchemaColumn();
						column.Name = "TYPEDESC";
						
						column.CommonID = "Description";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("TYPEDESC", column);
						#endregion
						#region  Column EXPDATE
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						
						column.CommonID = "ExpireDate";
						
						column.DataType = "T";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column);
						#endregion
						#region  Column FIXEDINTLENFEET
						column = new SchemaColumn();
						column.Name = "FIXEDINTLENFEET";
						
						column.CommonID = "FixedIntervalLengthFeet";
						
						column.DataType = "F";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "0";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("FIXEDINTLENFEET", column);
						#endregion
						#region  Column FIXEDINTLENMETER
						column = new SchemaColumn();
						column.Name = "FIXEDINTLENMETER";
						
						column.CommonID = "FixedIntervalLengthMeter";
						
						column.DataType = "F";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "0";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("FIXEDINTLENMETER", column);
						#endregion
						#region  Column NDXSUMMARYTYP
						column = new SchemaColumn();
						column.Name = "NDXSUMMARYTYP";
						
						column.CommonID = "IndexSummaryType";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "I";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("NDXSUMMARYTYP", column);
						#endregion
						#region  Column INSPTYPE
						column = new SchemaColumn();
						column.Name = "INSPTYPE";
						
						column.CommonID = "InspectionType";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("InspectionType");
						oTable.Columns.Add("INSPTYPE", column);
						#endregion
						#region  Column INSPTYPEKEY
						column = new SchemaColumn();
						column.Name = "INSPTYPEKEY";
						
						column.CommonID = "InspectionTypeKey";
						
						column.DataType = "I";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_SERVICEINSPTYPE"; 
						oTable.PrimaryKeyColl.Add("INSPTYPEKEY");
						oTable.Columns.Add("INSPTYPEKEY", column);
						#endregion
						#region  Column MODBY
						column = new SchemaColumn();
						column.Name = "MODBY";
						
						column.CommonID = "LastModifiedBy";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
						#endregion
						#region  Column MODDTTM
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						
						column.CommonID = "LastModifiedDateTime";
						
						column.DataType = "T";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
						#endregion
						#region  Column OBSERVATIONSETTING
						column = new SchemaColumn();
						column.Name = "OBSERVATIONSETTING";
						
						column.CommonID = "ObservationSetting";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("OBSERVATIONSETTING", column);
						#endregion
						#region  Column STDOPPROC
						column = new SchemaColumn();
						column.Name = "STDOPPROC";
						
						column.CommonID = "StandardOperatingProcedure";
						
						column.DataType = "L";
						
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC", column);
						#endregion
						#region  Column STDOPPROC_SEARCH
						column = new SchemaColumn();
						column.Name = "STDOPPROC_SEARCH";
						
						
						column.CommonID = "";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC_SEARCH", column);
						#endregion
						#region  Column UOW
						column = new SchemaColumn();
						column.Name = "UOW";
						
						column.CommonID = "UnitOfWork";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.COMPUNITMEASURE";
						column.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("UOW", column);
						#endregion
						#region  Column COMPONENTS
						column = new SchemaColumn();
						column.Name = "COMPONENTS";
						
						column.CommonID = "UsesComponents";
						
						column.DataType = "V";
						
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("COMPONENTS", column);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		#endregion

		#region " GetFKRelationships"
		/// <summary>
		///Accepts a pass by reference RelationPool Object and appends additional RelationPool to it.
		/// </summary>
		/// <param name="oFKRelationships">A simple name value type of object that all relations to other modules</param>
		/// <returns>
		/// A result is a combination of a string (result) and a numeric (result code).  Many methods
		///  return a result object.  When passing a result string, often a % sign is embedded.  This
		///  represents a position where a value should go.  An example is:
		///   Result r = new Result("500", "The value % is greater than 200");
		///  The first position in the result is used to find a business rule that can be defined
		///  with HIP or to a lookup name so that values can be replaced to something meaningful
		///  by a customer using the HIP Administrator application, Results table.
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships){
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_SERVICEINSPTYPE_UOM1")){
				CRelation relation = new CRelation();
				relation.Name = "FK_SERVICEINSPTYPE_UOM";
				relation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPE";
				relation.FromKey = "UOW";
				relation.ToProdFamAndTable = "AssetManagement.COMPUNITMEASURE";
				relation.ToKey = "CODE";
				relation.CommonID = "UnitOfMeasure";
				oFKRelationships.Add("FK_SERVICEINSPTYPE_UOM1", relation);
			}

			return result;
		}
		#endregion

		#region " GetTableNameOfChildCollection"
		/// <summary>
		/// Implementation of determining a table name of building a collection of this components
		///  table name and a FK Common ID.  Normally, the FK Common ID comes from the methods
		///  RelationPool.GetName(SchemaTable). Relationships on a table and foreign key do
		///  not have unique name per table.
		/// </summary>
		/// <param name="sFKCommonID">A Foreign Key Common ID that exists in RelationPool (return from GetFKRelationships(...))</param>
		/// <returns>returns the name of the table (to where the relationship exists) or null if the foreign key does not exist in relationships.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID){
			if (sFKCommonID.CompareTo("ServiceInspectionTypes") == 0){
				return "AssetManagement.Roadway.RoadwayServiceInspection";
			}
			if (sFKCommonID.CompareTo("FeatureInspectionTypeObservationInsp") == 0){
				return "AssetManagement.Roadway.RWServiceInspectionTypeObservation";
			}
			if (sFKCommonID.CompareTo("ServiceInspectionTypeIndexType") == 0){
				return "AssetManagement.Roadway.ServiceInspectionTypeIndex";
			}
			if (sFKCommonID.CompareTo("ServiceInspTypeDetailLinkType") == 0){
				return "AssetManagement.Roadway.ServiceInspTypeDetailLink";
			}
			return null;
		}
		#endregion
	}
}
