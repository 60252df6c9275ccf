using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Data component
	/// </summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class DistanceMarkerCollectionBase : ComponentCollection, IDistanceMarkerCollectionBase
	{
		#region Private Fields

		private DistanceMarkerBase.DistanceMarkerBaseData _distanceMarkerBaseData = new DistanceMarkerBase.DistanceMarkerBaseData();

		#endregion

		#region Constructor
		/// <summary>
		/// Specialized component for Roadway
		/// </summary>
		public DistanceMarkerCollectionBase()
		{
			// Set DB specific properties
			m_sTableName = "RWDISTMRK";
			this.KeyColumns.Add(new DBRef(m_sTableName,"RWDISTMRKKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"DMTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"DMNAME"));
			SetDefaultValues();
		}
    

    /// <summary>
    /// Supports serialization for DistanceMarkerCollection
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public DistanceMarkerCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
    {
			// Set DB specific properties
			m_sTableName = "RWDISTMRK";
			this.KeyColumns.Add(new DBRef(m_sTableName,"RWDISTMRKKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"DMTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"DMNAME"));
			SetDefaultValues();
    }
		#endregion

		#region ChildMoniker
		/// <summary>
		/// Gets the type name of the child components of this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.DistanceMarker";
			}
		}
		#endregion

		#region Public Properties

		#region DistanceMarkerKey

    /// <summary>
    /// Gets or sets the value of RWDISTMRKKEY.
    /// </summary>
		public virtual int DistanceMarkerKey
		{
			get
			{
				return _distanceMarkerBaseData.RWDISTMRKKEY;
			}
			set
			{
        bool bFireParentNotify = false;
				bool bNotifyChanged = false;

				// If the value is changing update the value and set the object to invalid
				if (_distanceMarkerBaseData.RWDISTMRKKEY.Equals(value) == false)
				{
					_distanceMarkerBaseData.SetDirty("RWDISTMRKKEY");
          
					bNotifyChanged = true;
					IsValid = false;
          IsLoaded = false;
					bFireParentNotify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_distanceMarkerBaseData.SetNull("RWDISTMRKKEY");
					_distanceMarkerBaseData.RWDISTMRKKEY = NullDefault.IntDefault;
				}
				else
				{
					_distanceMarkerBaseData.SetNotNull("RWDISTMRKKEY");
					_distanceMarkerBaseData.RWDISTMRKKEY = value;
				}
        if (bFireParentNotify == true)
        {
          NotifyParent();
        }

        if (bNotifyChanged == true)
        {
          InternalOnPropertyChanged("RWDISTMRKKEY", _distanceMarkerBaseData.RWDISTMRKKEY);
        }
      }
    }
		#endregion

		#region DistMarkTypeKey
    /// <summary>
    /// Gets or sets the type of Distance Marker.
    /// </summary>

    /// <summary>

    /// Gets or sets the DMTYPEKEY value of the DistanceMarker, as an integer.

    /// </summary>

    /// <remarks>

    /// The DMTYPEKEY value of the DistanceMarker, as an Integer.

    /// </remarks>

	    public virtual int DistMarkTypeKey
		{
			get
			{
				if (CanAutoLoad("DMTYPEKEY"))
				{
					LoadByKey();
				}
				return _distanceMarkerBaseData.DMTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("DMTYPEKEY"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;    // Flag to track changes to this object

				// If the value is changing update the value and set the object to invalid
				if (_distanceMarkerBaseData.DMTYPEKEY.Equals(value) == false)
				{
					_distanceMarkerBaseData.SetDirty("DMTYPEKEY");
					bValueChanged = true;
					IsValid = false;
          if (Component.IsEmptyValue(value))
          {
              DistanceMarkerKey = NullDefault.IntDefault;
          }
        }

				if (Component.IsEmptyValue(value))
				{
					_distanceMarkerBaseData.SetNull("DMTYPEKEY");
					_distanceMarkerBaseData.DMTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_distanceMarkerBaseData.SetNotNull("DMTYPEKEY");
					_distanceMarkerBaseData.DMTYPEKEY = value;
				}
				if (bValueChanged == true)
				{
					InternalOnPropertyChanged("DMTYPEKEY", _distanceMarkerBaseData.DMTYPEKEY);
				}
			}
		}
		#endregion

		#region SystemLicense

    /// <summary>
    /// Gets the System.
    /// </summary>
		public override string SystemLicense 
		{ 
			get 
			{ 
				return "Asset Roadway";
			}
		}


		#endregion

		#endregion

		#region Public Methods

		#region UnderlyingDataStore
		/// <summary>
		/// Gets the underlying data store for this object.
		/// In this case a DataRow.
		/// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PreProcessOnlyVisible)]




		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _distanceMarkerBaseData;
			}
		}
		#endregion

    #region GetDataValue
		/// <summary>
		/// Returns the value of the specified property.  Do not use, exposed
		/// for internal use only.  Use the actual property in custom code.
		/// </summary>
		/// <param name="name"></param>
		public override object GetDataValue(string name)
		{		
			object result = null;

				switch (name.ToUpper(CultureInfo.CurrentCulture))
				{
					case "RWDISTMRKKEY":
						result = _distanceMarkerBaseData.RWDISTMRKKEY;
						break;
					case "DMTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						result = _distanceMarkerBaseData.DMTYPEKEY;
						break;
					default:
						result = base.GetDataValue(name);
						break;
				}
			return result;
		}

    #endregion

    #region GetSchemaTable
		/// <summary>
		/// Gets the schema for DistanceMarker.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return DistanceMarkerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema for DistanceMarker.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{	
			oTable = null;
			return DistanceMarkerBase.GetSchemaTable(out oTable);
		}

    #endregion

    #region SetDataValue
		/// <summary>
		/// Sets the value for the specified property.  Do not use, exposed
		/// for internal use only.  Use the actual property in custom code.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override Result SetDataValue(string name, object value)
		{			
			Result oResult = Result.Success;
 
				switch (name.ToUpper(CultureInfo.CurrentCulture))
				{
					case "RWDISTMRKKEY":
						if (value is int)
						{
							if (!((int)value).Equals(_distanceMarkerBaseData.RWDISTMRKKEY))
							{
								_distanceMarkerBaseData.SetDirty("RWDISTMRKKEY");
								IsValid = false;
								IsLoaded = false;

                //accept new potential value
								_distanceMarkerBaseData.RWDISTMRKKEY = (int)value;

                NotifyParent();

                InternalOnPropertyChanged("RWDISTMRKKEY", _distanceMarkerBaseData.RWDISTMRKKEY);

              }
							
              if (Component.IsEmptyValue(value))
              {
                  _distanceMarkerBaseData.SetNull("RWDISTMRKKEY");
              }
              else
              {
                  _distanceMarkerBaseData.SetNotNull("RWDISTMRKKEY");
              }

            }
						else
						{
              oResult = new Result(28011, ResultSeverity.ErrorMinor, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));      //Generate an invalid value error
						}
						break;
					case "DMTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is int)
						{
                if (!((int)value).Equals(_distanceMarkerBaseData.DMTYPEKEY))
                {
                    _distanceMarkerBaseData.SetDirty("DMTYPEKEY");

                    IsValid = false;


                    //accept new potential value
                    _distanceMarkerBaseData.DMTYPEKEY = (int)value;

                    InternalOnPropertyChanged("DMTYPEKEY", _distanceMarkerBaseData.DMTYPEKEY);

                    if (Component.IsEmptyValue(value))
                    {
                        SetDataValue("RWDISTMRKKEY", NullDefault.IntDefault);
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _distanceMarkerBaseData.SetNull("DMTYPEKEY");
                }
                else
                {
                    _distanceMarkerBaseData.SetNotNull("DMTYPEKEY");
                }

              }
						else
						{
              oResult = new Result(28011, ResultSeverity.ErrorMinor, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));      //Generate an invalid value error
						}
						break;
					default:
						oResult =  base.SetDataValue(name, value);
						break;
				}
			return oResult;
		}
    #endregion

    #region SetDefaultValues
		/// <summary>
		/// Sets default properties on the component.  Called internally by Constructor,
		/// and externally by UIF to ready a component for a data load.
		/// </summary>
		public override void SetDefaultValues()
		{
			_distanceMarkerBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_distanceMarkerBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_distanceMarkerBaseData.DMDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_distanceMarkerBaseData.DMNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_distanceMarkerBaseData.DMTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_distanceMarkerBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_distanceMarkerBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_distanceMarkerBaseData.RWDISTMRKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
    #endregion
		#endregion
	}
}
