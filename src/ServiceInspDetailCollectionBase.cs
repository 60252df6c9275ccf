using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
   	#region Summary
   	/// <summary>
	/// The <see cref="ServiceInspDetailCollectionBase"/> component allows client consumers to load or reload a collection of ServiceInspDetails.
	/// </summary>
   	#endregion
	[System.CodeDom.Compiler.GeneratedCode("Example Tools Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceInspDetailCollectionBase : ComponentCollection, IServiceInspDetailCollectionBase
    {
		private ServiceInspDetailBase.ServiceInspDetailBaseData _serviceInspDetailBaseData = new ServiceInspDetailBase.ServiceInspDetailBaseData();

		//---------------------------------------------------------------------
		#region Constructors
		//-------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the ServiceInspDetailCollectionBase class.
		/// </summary>
		public ServiceInspDetailCollectionBase() : base()
		{
			m_sTableName = "SERVICEINSPDETAIL";

			this.KeyColumns.Add(new DBRef(m_sTableName, "SERVICEINSPDETAILKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// Deserializes a ServiceInspDetailCollectionBase using the contents of the info object.
		/// </summary>
		/// <param name='info'>The SerializationInfo to use to populate this ServiceInspDetailCollectionBase</param>
		/// <param name='context'>The StreamingContext to use to populate this ServiceInspDetailCollectionBase</param>
		public ServiceInspDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SERVICEINSPDETAIL";

			this.KeyColumns.Add(new DBRef(m_sTableName, "SERVICEINSPDETAILKEY"));

			SetDefaultValues();
		}
		#endregion
			//---------------------------------------------------------------------

		
		#region Private ChildMoniker
		/// <summary>
		/// Gets the ChildMoniker.
		/// <para>Derived classes should override this method to return the full component moniker.</para>
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.ServiceInspDetail";
			}
		}
		#endregion


		#region Public Properties
			//---------------------------------------------------------------------

		#region ServiceInspDetailKey
		/// <summary>
		/// ServiceInspDetailKey Property
		/// </summary>
		public virtual Int32 ServiceInspDetailKey
		{
			get { return _serviceInspDetailBaseData.SERVICEINSPDETAILKEY ; }

			set
			{
				Boolean notifyPropertyChange = false ;
				Boolean notifyParentValidity = false ;
				if (_serviceInspDetailBaseData.SERVICEINSPDETAILKEY != value)
				{
					_serviceInspDetailBaseData.SetDirty("SERVICEINSPDETAILKEY") ;
					notifyPropertyChange = true ;
					IsValid = false ;
					IsLoaded = false ;
					notifyParentValidity = true ;
				}
				if (IsEmptyValue(value))
				{
					_serviceInspDetailBaseData.SetNull("SERVICEINSPDETAILKEY") ;
					_serviceInspDetailBaseData.SERVICEINSPDETAILKEY = NullDefault.IntDefault ;
				}
				else
				{
					_serviceInspDetailBaseData.SetNotNull( "SERVICEINSPDETAILKEY") ;
					_serviceInspDetailBaseData.SERVICEINSPDETAILKEY = value;
				}

				if(notifyParentValidity) { NotifyParent() ; }

				if (notifyPropertyChange)
				{
					InternalOnPropertyChanged("SERVICEINSPDETAILKEY", _serviceInspDetailBaseData.SERVICEINSPDETAILKEY) ;
				}

			}
		}

		#endregion
			//---------------------------------------------------------------------
		
		#region Unbound Properties
  		/// <summary>
        /// SystemLicense implementation
        /// </summary>
        public override string SystemLicense
        { get { return "Asset Roadway"; } }			

		/// <summary>
		/// Gets the underlying <see cref="IComponentData"/> value. Our
		/// <see cref="ComponentBase"/> implementation uses these .NET
		/// typed objects to store its internal values. Since all these
		/// objects have the <see cref="BindableAttribute"/> set to
		/// <c>true</c>, they can all be placed in a 
		/// <see cref="BindingManagerBase"/> and <b>Windows Form</b> 
		/// controls can be bound to the properties of this class.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Server)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _serviceInspDetailBaseData; }
		}
		#endregion
			//---------------------------------------------------------------------
		#region GetDataValue
		/// <summary>
		/// Gets the value of a field
		/// </summary>
		/// <param name="name">Name of the field (Case Insensitive)</param>
		/// <returns>Value of the specified field (or null if fieldName is invalid)</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null ;

			switch(name.ToUpper())
			{
				case "SERVICEINSPDETAILKEY":
					oValue = _serviceInspDetailBaseData.SERVICEINSPDETAILKEY ;

					break ;

			    
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}

            return oValue;
		}
		#endregion
			//---------------------------------------------------------------------

		#region GetSchemaTable

		/// <summary>
		/// Gets the SchemaTable for <see cref='Welririx.AssetManagement.Roadway.ServiceInspDetail'/>.
		/// </summary> 
		/// <param name='oTable'>The <see cref='Welririx.Core.Data.SchemaTable'/> that will be populated with the schema.</param>
		/// <returns>Result indicating success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ServiceInspDetailBase.GetSchemaTable(out oTable);
        }			

		/// <summary>
		/// GetTheSchemaTable Function - Gets the SchemaTable for Descendent Classes
		/// <para>This function is over-written by descendent classes when the prievious GetSchemaTable
		/// does not find the class.</para>
		/// </summary>
		/// <param name="oTable">Out SchemaTable - Contains the schema information</param>
		/// <returns>Result: Success and other possible statuses codes</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable= null;
			return ServiceInspDetailBase.GetSchemaTable(out oTable);
		}
		#endregion
			//---------------------------------------------------------------------

		#region SetDataValue
		/// <summary>
		/// Sets the value of a field
		/// </summary>
		/// <param name="name">The name of the field (Case Insensitive)</param>
		/// <param name="value">Value you want to assign</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success ;

			switch(name.ToUpper())
			{
				case "SERVICEINSPDETAILKEY":
				{
					if (value is Int32)
					{
						if ((Int32)value != _serviceInspDetailBaseData.SERVICEINSPDETAILKEY)
						{
							_serviceInspDetailBaseData.SetDirty("SERVICEINSPDETAILKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceInspDetailBaseData.SERVICEINSPDETAILKEY = (Int32)value ;
							NotifyParent() ;
							InternalOnPropertyChanged("SERVICEINSPDETAILKEY", _serviceInspDetailBaseData.SERVICEINSPDETAILKEY);
						}
						if (IsEmptyValue(value))
						{
							_serviceInspDetailBaseData.SetNull("SERVICEINSPDETAILKEY");
						}
						else
						{
							_serviceInspDetailBaseData.SetNotNull("SERVICEINSPDETAILKEY");
						}
					}
					else
					{
						result = new Result(
						28011,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion
			//---------------------------------------------------------------------

		#region SetDefaultValues
		/// <summary>
		/// Method to set default values for the component
		/// </summary>
		public override void SetDefaultValues()
		{
			_serviceInspDetailBaseData.ADDBY = NullDefault.StringDefault;
			_serviceInspDetailBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_serviceInspDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceInspDetailBaseData.CLASSDESC = NullDefault.StringDefault;
			_serviceInspDetailBaseData.CLASSNAME = NullDefault.StringDefault;
			_serviceInspDetailBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_serviceInspDetailBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
			_serviceInspDetailBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_serviceInspDetailBaseData.MODBY = NullDefault.StringDefault;
			_serviceInspDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceInspDetailBaseData.SERVICEINSPDETAILKEY = NullDefault.IntDefault;
			_serviceInspDetailBaseData.TITLE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
			//---------------------------------------------------------------------
		#endregion
			//---------------------------------------------------------------------
   }
}
