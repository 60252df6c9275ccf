using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// <para>
	/// RWServiceInspectionTypeObSeverityBase class.
	/// </para>
	/// <remarks>
	/// This code is generated.
  /// Changes to this file will be overwritten without notice when the code is regenerated.
  /// </remarks>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RWServiceInspectionTypeObSeverityBase : Welririx.Core.Business.Component, IRWServiceInspectionTypeObSeverityBase
	{
  /// <summary>
  /// Underlying schema structure.
  /// </summary>
  protected static SchemaTable m_SchemaTable = null;

  /// <summary>
  /// Guards the creation of the schema structure.
  /// </summary>
  private static object m_SchemaTableSync = new object();

  /// <summary>
  /// Underlying data structure.
  /// </summary>
  #region RWServiceInspectionTypeObSeverityBaseData Class
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class RWServiceInspectionTypeObSeverityBaseData : Welririx.Core.Business.ComponentData<RWServiceInspectionTypeObSeverityBaseData>
  {
    /// <summary>
    /// Defines the size of the data structure.
    /// </summary>
    public RWServiceInspectionTypeObSeverityBaseData() : base(9) { }

    #region Column
    public string ADDBY;
    public System.DateTime ADDDTTM;
    public string DEGDESC;
    public string DEGREE;
    public string MODBY;
    public System.DateTime MODDTTM;
    public int OBDEGKEY;
    public int OBKEY;
    public double WEIGHTINGFACTOR;
    #endregion

    #region Methods
    /// <summary>
    /// Copy the from data structure to the to data structure.
    /// </summary>
    protected override void Copy(RWServiceInspectionTypeObSeverityBaseData from, RWServiceInspectionTypeObSeverityBaseData to)
    {
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.DEGDESC = from.DEGDESC;
      to.DEGREE = from.DEGREE;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
      to.OBDEGKEY = from.OBDEGKEY;
      to.OBKEY = from.OBKEY;
      to.WEIGHTINGFACTOR = from.WEIGHTINGFACTOR;
    }

    /// <summary>
    /// Given a name, return the index position of the attribute within the data structure.
    /// </summary>
    /// <param name="name">Attribute name to locate</param>
    /// <returns>Index of the attribute, or -1 if attribute name does not correspond to an attribute in the data structure</returns>          
    public override int GetColumnIndex(string name)
    {
      int index = -1;

      switch (name.ToUpper())
      {
        case "ADDBY": index = 0; break;
        case "ADDDTTM": index = 1; break;
        case "DEGDESC": index = 2; break;
        case "DEGREE": index = 3; break;
        case "MODBY": index = 4; break;
        case "MODDTTM": index = 5; break;
        case "OBDEGKEY": index = 6; break;
        case "OBKEY": index = 7; break;
        case "WEIGHTINGFACTOR": index = 8; break;
        default: break;
      }
      return index;
    }
    #endregion
  }
  #endregion

  private RWServiceInspectionTypeObSeverityBaseData _rWServiceInspectionTypeObSeverityBaseData = new RWServiceInspectionTypeObSeverityBaseData();

  #region Constructors
		public RWServiceInspectionTypeObSeverityBase() : base()
		{
			m_sTableName = "SERVICEINSPTYPEOBDEG";

			#region KeyColumns

			KeyColumns.Add(new DBRef(m_sTableName, "OBDEGKEY"));

			#endregion

			#region IDColumns

			IDColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DEGREE"));

			#endregion

			ParentLinkages.Add(new DBParentLinkage("OBKEY", "OBKEY", "SERVICEINSPTYPEOB"));

  		#region Set Default Values

      SetDefaultValues();

			#endregion
		}

		public RWServiceInspectionTypeObSeverityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SERVICEINSPTYPEOBDEG";

			#region KeyColumns

			KeyColumns.Add(new DBRef(m_sTableName, "OBDEGKEY"));

			#endregion

			#region IDColumns

			IDColumns.Add(new DBRef(m_sTableName, "OBKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DEGREE"));

			#endregion

			ParentLinkages.Add(new DBParentLinkage("OBKEY", "OBKEY", "SERVICEINSPTYPEOB"));

			#region Set Default Values

      SetDefaultValues();

			#endregion
		}
		#endregion

		#region virtual Properties

        /// <summary>
        /// <para>
        /// This property is used by the RWServiceInspectionTypeObSeverity component to load the FeatureInspectionObservationDegree child component collection as a IRWServiceInspectionObservationCollection component collection.
        /// </para>
        ///<remarks>
        /// This code is generated.
        /// Changes to this file will be overwritten without notice when the code is regenerated.
        /// Do not use the SetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservationCollection", "FeatureInspectionObservationDegree", value) method to set the child.
        /// </remarks>
        /// </summary>
        public virtual IRWServiceInspectionObservationCollection FeatureInspectionObservationDegree
        {
          get
          {
            IComponent child = null;
            Result result = GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservationCollection", "FeatureInspectionObservationDegree", ref child);
            if (result.Exception is MissingChildKeyException)
            {
              IRWServiceInspectionObservationCollectionBase childobj = (IRWServiceInspectionObservationCollectionBase)child;
              childobj.ObservationSeverity = _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY;
            }
            return (IRWServiceInspectionObservationCollection)child;
          }
        }

 			/// <summary>
			/// <para>This is an FK child property that returns its business component.
			/// </para>
			/// <remarks>
			///	Changes to this file will be overwritten when the code is re-generated.
			/// </remarks>
			/// </summary>
			public virtual IRWServiceInspectionTypeObservation ObservationDefinitionKey
			{
      get
      {
        if (CanAutoLoad("OBKEY"))
        {
          LoadByKey();
        }

        Result result = null;
        IComponent child = null;

        if (_rWServiceInspectionTypeObSeverityBaseData.OBKEY == NullDefault.IntDefault)
        {
          _rWServiceInspectionTypeObSeverityBaseData.OBKEY = 1;
          _rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBKEY");  // protected fields should be in notnulled collection
        }

        result = GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation", "ObservationDefinitionKey", ref child, true);

        if (result.Exception is MissingChildKeyException)
        {
          IRWServiceInspectionTypeObservationBase childobj = (IRWServiceInspectionTypeObservationBase)child;

          childobj.ObservationDefinitionKey = _rWServiceInspectionTypeObSeverityBaseData.OBKEY;
        }
        else if (child != null)
        {
          _rWServiceInspectionTypeObSeverityBaseData.OBKEY = ((IRWServiceInspectionTypeObservationBase)child).ObservationDefinitionKey;
          InternalOnPropertyChanged("OBKEY", _rWServiceInspectionTypeObSeverityBaseData.OBKEY);
        }

        return (IRWServiceInspectionTypeObservation)child;
			}
			set
			{
				if (CanAutoLoad("OBKEY")) { LoadByKey(); }

				bool bOldModified = false;
				if ((value == null && _rWServiceInspectionTypeObSeverityBaseData.OBKEY != NullDefault.IntDefault) ||
					(value != null && _rWServiceInspectionTypeObSeverityBaseData.OBKEY != ((IRWServiceInspectionTypeObservationBase)value).ObservationDefinitionKey))
				{
					  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBKEY");

					bOldModified = true;
					IsValid = false;

					// Address composite key change in a child relationship. When I get set to a new value by my parent...
					if (Component.IsEmptyValue(value))
					{
						ObservationSeverityKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IRWServiceInspectionTypeObservationBase)value).ObservationDefinitionKey == 0) // If empty or having "Search Here" value (0)....
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation", "ObservationDefinitionKey");
					_rWServiceInspectionTypeObSeverityBaseData.OBKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObservation", "ObservationDefinitionKey", (IComponent)value);
					_rWServiceInspectionTypeObSeverityBaseData.OBKEY = ((IRWServiceInspectionTypeObservationBase)value).ObservationDefinitionKey;
				}
				_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBKEY");    // Protected fields should be in notnulled collection

				if (bOldModified)
				{
					InternalOnPropertyChanged("OBKEY", _rWServiceInspectionTypeObSeverityBaseData.OBKEY);
				}
			}
		}

		public virtual string ObservationSeverity
		{
      get
      {
        if (CanAutoLoad("DEGREE")) { LoadByKey(); }
        return _rWServiceInspectionTypeObSeverityBaseData.DEGREE;
      }
      set
      {
        if (CanAutoLoad("DEGREE")) { LoadByKey(); }

        bool bOldModified = false;
        if (_rWServiceInspectionTypeObSeverityBaseData.DEGREE != value)
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetDirty("DEGREE");

          bOldModified = true;

          IsValid = false;

          // Address composite key change in a parent relationship. I got set by my child to a new value...
          if (Component.IsEmptyValue(value))
          {
            ObservationSeverityKey = NullDefault.IntDefault;
          }
        }

        if (Component.IsEmptyValue(value))
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNull("DEGREE");
          _rWServiceInspectionTypeObSeverityBaseData.DEGREE = NullDefault.StringDefault;
        }
        else
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNotNull("DEGREE");
          _rWServiceInspectionTypeObSeverityBaseData.DEGREE = value;
        }

        if (bOldModified) { InternalOnPropertyChanged("DEGREE", _rWServiceInspectionTypeObSeverityBaseData.DEGREE); }
      }
		}

		public virtual string ObservationSeverityDescription
		{
      get
      {
        if (CanAutoLoad("DEGDESC")) { LoadByKey(); }
        return _rWServiceInspectionTypeObSeverityBaseData.DEGDESC;
      }
      set
      {
        if (CanAutoLoad("DEGDESC")) { LoadByKey(); }

        bool bOldModified = false;
        if (_rWServiceInspectionTypeObSeverityBaseData.DEGDESC != value)
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetDirty("DEGDESC");

          bOldModified = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNull("DEGDESC");
          _rWServiceInspectionTypeObSeverityBaseData.DEGDESC = NullDefault.StringDefault;
        }
        else
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNotNull("DEGDESC");
          _rWServiceInspectionTypeObSeverityBaseData.DEGDESC = value;
        }

        if (bOldModified) { InternalOnPropertyChanged("DEGDESC", _rWServiceInspectionTypeObSeverityBaseData.DEGDESC); }
      }
		}

		public virtual int ObservationSeverityKey
		{
      get
      {
        return _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY;
      }
      set
      {
        bool bOldModified = false;
        bool bNeedOnPropertyChange = false;

        // Good. This property is marked as a primary key.

        if (_rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY != value)
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBDEGKEY");

          bNeedOnPropertyChange = true;
          IsValid = false;
          IsLoaded = false;
          bOldModified = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNull("OBDEGKEY");
          _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = NullDefault.IntDefault;
        }
        else
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBDEGKEY");
          _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = value;
        }

        if (bOldModified) { NotifyParent(); }

        if (bNeedOnPropertyChange) { InternalOnPropertyChanged("OBDEGKEY", _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY); }
      }
		}

		public virtual double WeightingFactor
		{
      get
      {
        if (CanAutoLoad("WEIGHTINGFACTOR")) { LoadByKey(); }
        return _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR;
      }
      set
      {
        if (CanAutoLoad("WEIGHTINGFACTOR")) { LoadByKey(); }

        bool bOldModified = false;
        if (_rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR != value)
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetDirty("WEIGHTINGFACTOR");

          bOldModified = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNull("WEIGHTINGFACTOR");
          _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR = NullDefault.DoubleDefault;
        }
        else
        {
          _rWServiceInspectionTypeObSeverityBaseData.SetNotNull("WEIGHTINGFACTOR");
          _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR = value;
        }

        if (bOldModified) { InternalOnPropertyChanged("WEIGHTINGFACTOR", _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR); }
      }
		}


		#endregion

		#region Overridden Properties
		/// <summary>
		/// <para>
		/// Read only property that returns the Formal System License Level Code.
		/// </para>
		/// <remarks>
		///	Changes to this file will be overwritten when the code is re-generated.
		/// </remarks>
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

    /// <summary>
    /// This property holds the object of what the backing store is for this component.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]  // Prevents access to this property from outside proxies and web services.
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _rWServiceInspectionTypeObSeverityBaseData;
      }
    }
 
		#endregion

		#region Overridden Methods

    /// <summary>
    /// Check if all the required attributes were provided.
    /// </summary>
    /// <returns>true if ok, false otherwise</returns>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
			string[] parms = null;

			result = base.CheckAllRequired();

      parms = new string[] { LoadLocalString("ObservationSeverity"), LoadLocalString("RWServiceInspectionTypeObSeverity") };
      if (IsNull("DEGREE"))
      {
				result = result.Add(new Result(4616000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", parms)));
      }

      parms = new string[] { LoadLocalString("ObservationSeverityKey"), LoadLocalString("RWServiceInspectionTypeObSeverity") };
      if (IsNull("OBDEGKEY") && ComponentStatus != ComponentProcessStatus.FormattingValues)
      {
				result = result.Add(new Result(4616001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", parms)));
      }

      return result;
    }

    /// <summary>
    /// Check that all the FK(s) are in the database.
    /// </summary>
    /// <returns>true if ok, false otherwise.</returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result childResult = Result.Success;
      string[] args;

      result = base.CheckChildrenInDatabase();

      if (ObservationDefinitionKey != null)
      {
        childResult = ObservationDefinitionKey.CheckInDatabase();
        if (childResult.IsSuccess == false)
        {
          args = new string[1] { LoadLocalString("ObservationDefinitionKey") };
          result = result.Add(new Result(4616003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", args)));
          result = result.Add(childResult);
        }
				else if (IsDirty("OBKEY") && !ObservationDefinitionKey.IsEffective && ObservationDefinitionKey.IsLoaded)
				{
					args = new string[] { LoadLocalString("ObservationDefinitionKey") };
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", args)));
				}
				else
				{
					// Don't do this if you got a bad child (see above case)
					ObservationDefinitionKey = ObservationDefinitionKey;
				}
      }

      return result;
    }

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.ADDBY;
		 			break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.ADDDTTM;
		 			break;
				case "DEGDESC":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.DEGDESC;
		 			break;
				case "DEGREE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.DEGREE;
		 			break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.MODBY;
		 			break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.MODDTTM;
		 			break;
				case "OBDEGKEY":
					value = _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY;
		 			break;
				case "OBKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.OBKEY;
		 			break;
				case "WEIGHTINGFACTOR":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR;
		 			break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

    /// <summary>
    /// Given table name, constructs a collection of foreign keys.
    /// </summary>
    /// <returns>Result</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_FEATUREINSPTYPEOBDEG_OBKEY1"))
      {
        CRelation arRelInfo = new CRelation();

        arRelInfo.Name = "FK_FEATUREINSPTYPEOBDEG_OBKEY";
        arRelInfo.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPEOBDEG";
        arRelInfo.FromKey = "OBKEY";
        arRelInfo.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPEOB";
        arRelInfo.ToKey = "OBKEY";
        arRelInfo.CommonID = "ObservationDegrees";

        oFKRelationships.Add("FK_FEATUREINSPTYPEOBDEG_OBKEY1", arRelInfo);
      }

      return result;
    }

		/// <summary>
		/// This method returns instance of the schema table.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			SchemaColumn col;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
				  if (m_SchemaTable == null)
				  {
					oTable = new SchemaTable();
					oTable.Name = "SERVICEINSPTYPEOBDEG";
					oTable.Owner = "AssetManagement_Roadway";
					oTable.CommonID = "RWServiceInspectionTypeObSeverity";
					oTable.ProductFamily = "AssetManagement.Roadway";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.Roadway.RWServiceInspectionTypeObSeverity";
					oTable.TableType = TableType.ReferenceTable;

					   // Columns

					   col = new SchemaColumn();
					   col.Name = "ADDBY";
					   col.CommonID = "AddedBy";
					   col.DataType = "V";
					   col.ParentObject = oTable;
					   col.Length = 30;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "";
					   col.HasCheckConstraint = false;
					   oTable.Columns.Add("ADDBY", col);

					   col = new SchemaColumn();
					   col.Name = "ADDDTTM";
					   col.CommonID = "AddedDateTime";
					   col.DataType = "T";
					   col.ParentObject = oTable;
					   col.Length = 0;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "GETDATE()";
					   col.HasCheckConstraint = false;
					   oTable.Columns.Add("ADDDTTM", col);

					   col = new SchemaColumn();
					   col.Name = "MODBY";
					   col.CommonID = "LastModifiedBy";
					   col.DataType = "V";
					   col.ParentObject = oTable;
					   col.Length = 30;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "";
					   col.HasCheckConstraint = false;
					   oTable.Columns.Add("MODBY", col);

					   col = new SchemaColumn();
					   col.Name = "MODDTTM";
					   col.CommonID = "LastModifiedDateTime";
					   col.DataType = "T";
					   col.ParentObject = oTable;
					   col.Length = 0;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "";
					   col.HasCheckConstraint = false;
					   oTable.Columns.Add("MODDTTM", col);

						col = new SchemaColumn();
						col.Name = "OBKEY";
						col.CommonID = "ObservationDefinitionKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "AssetManagement.Roadway.SERVICEINSPTYPEOB";
						col.FKeyAsCommonID = "AssetManagement.Roadway.RWServiceInspectionTypeObservation";
						col.FKeyColName = "OBKEY";
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ObservationDefinitionKey");
					   oTable.Columns.Add("OBKEY", col);

						col = new SchemaColumn();
						col.Name = "DEGREE";
						col.CommonID = "ObservationSeverity";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ObservationSeverity");
					   oTable.Columns.Add("DEGREE", col);

					   col = new SchemaColumn();
					   col.Name = "DEGDESC";
					   col.CommonID = "ObservationSeverityDescription";
					   col.DataType = "V";
					   col.ParentObject = oTable;
					   col.Length = 300;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "";
					   col.HasCheckConstraint = false;
					   oTable.Columns.Add("DEGDESC", col);

					   col = new SchemaColumn();
					   col.Name = "OBDEGKEY";
					   col.CommonID = "ObservationSeverityKey";
					   col.DataType = "I";
					   col.ParentObject = oTable;
					   col.Length = 0;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "";
					   col.HasCheckConstraint = false;
					   col.Key = "PRIMARY";
					   col.RefTable = "ZEQ_SERVICEINSPTYPEOBDEG";
					   oTable.PrimaryKeyColl.Add("OBDEGKEY");
					   oTable.Columns.Add("OBDEGKEY", col);

					   col = new SchemaColumn();
					   col.Name = "WEIGHTINGFACTOR";
					   col.CommonID = "WeightingFactor";
					   col.DataType = "F";
					   col.ParentObject = oTable;
					   col.Length = 0;
					   col.UseSearchOrder = 0;
					   col.ShowSearchOrder = 0;
					   col.DefaultValue = "";
					   col.HasCheckConstraint = false;
					   oTable.Columns.Add("WEIGHTINGFACTOR", col);

					 m_SchemaTable = oTable;
				  }
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Returns the TableName of the child collection that points to <parameter>sFKCommonID</parameter>
		/// Returns NULL if no child collection is found.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeatureInspectionObservationDegree") == 0)
			{
				return "AssetManagement.Roadway.RWServiceInspectionObservation";
			}

			return null;
		}

 		/// <summary>
		/// <para>
		/// This method returns an instance of the schema table.
		/// </para>
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
      Result result = Result.Success;
      oTable = null;

      result = GetSchemaTable(out oTable);

      if (result.IsSuccess)
        result = AppendParentClassColumnsToSchema(ref oTable);

      return result;
		}

		/// <summary>
    /// Generic method to set the value of a data mapped attribute.
		/// </summary>
    /// <param name="name">Attribute name.</param>
    /// <param name="value">Object that contains the value to be set.</param>
    public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
          {
						if ((string)value != _rWServiceInspectionTypeObSeverityBaseData.ADDBY) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("ADDBY");
						  _rWServiceInspectionTypeObSeverityBaseData.ADDBY = (string)value;
						  InternalOnPropertyChanged("ADDBY", _rWServiceInspectionTypeObSeverityBaseData.ADDBY);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("ADDBY");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
          {
						if ((DateTime)value != _rWServiceInspectionTypeObSeverityBaseData.ADDDTTM) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("ADDDTTM");
						  _rWServiceInspectionTypeObSeverityBaseData.ADDDTTM = (DateTime)value;
						  InternalOnPropertyChanged("ADDDTTM", _rWServiceInspectionTypeObSeverityBaseData.ADDDTTM);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "DEGDESC":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
          {
						if ((string)value != _rWServiceInspectionTypeObSeverityBaseData.DEGDESC) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("DEGDESC");
						  _rWServiceInspectionTypeObSeverityBaseData.DEGDESC = (string)value;
						  InternalOnPropertyChanged("DEGDESC", _rWServiceInspectionTypeObSeverityBaseData.DEGDESC);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("DEGDESC");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("DEGDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DEGREE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
          {
						if ((string)value != _rWServiceInspectionTypeObSeverityBaseData.DEGREE) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("DEGREE");

						  IsValid = false;

						  _rWServiceInspectionTypeObSeverityBaseData.DEGREE = (string)value;
						  InternalOnPropertyChanged("DEGREE", _rWServiceInspectionTypeObSeverityBaseData.DEGREE);

						  // Address composite key change in a parent relationship. I got set by my child to a new value...
						  if (Component.IsEmptyValue(value))
						  {
						    SetDataValue("OBDEGKEY", NullDefault.IntDefault);
						  }
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("DEGREE");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("DEGREE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
          {
						if ((string)value != _rWServiceInspectionTypeObSeverityBaseData.MODBY) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("MODBY");
						  _rWServiceInspectionTypeObSeverityBaseData.MODBY = (string)value;
						  InternalOnPropertyChanged("MODBY", _rWServiceInspectionTypeObSeverityBaseData.MODBY);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("MODBY");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
          {
						if ((DateTime)value != _rWServiceInspectionTypeObSeverityBaseData.MODDTTM) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("MODDTTM");
						  _rWServiceInspectionTypeObSeverityBaseData.MODDTTM = (DateTime)value;
						  InternalOnPropertyChanged("MODDTTM", _rWServiceInspectionTypeObSeverityBaseData.MODDTTM);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "OBDEGKEY":
					if (value is Int32)
          {
						if ((Int32)value != _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBDEGKEY");

						  IsValid = false;
						  IsLoaded = false;

						  _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = (Int32)value;
						  NotifyParent();
						  InternalOnPropertyChanged("OBDEGKEY", _rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("OBDEGKEY");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBDEGKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "OBKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Int32)
          {
						if ((Int32)value != _rWServiceInspectionTypeObSeverityBaseData.OBKEY) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("OBKEY");

						  IsValid = false;

						  _rWServiceInspectionTypeObSeverityBaseData.OBKEY = (Int32)value;
						  InternalOnPropertyChanged("OBKEY", _rWServiceInspectionTypeObSeverityBaseData.OBKEY);

						  // Address composite key change in a parent relationship. I got set by my child to a new value...
						  if (Component.IsEmptyValue(value))
						  {
						    SetDataValue("OBDEGKEY", NullDefault.IntDefault);
						  }
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("OBKEY");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("OBKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "WEIGHTINGFACTOR":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Double)
          {
						if ((Double)value != _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR) 
						{
						  _rWServiceInspectionTypeObSeverityBaseData.SetDirty("WEIGHTINGFACTOR");
						  _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR = (Double)value;
						  InternalOnPropertyChanged("WEIGHTINGFACTOR", _rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR);
            }

            if (Component.IsEmptyValue(value))
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNull("WEIGHTINGFACTOR");
						}
						else
						{
							_rWServiceInspectionTypeObSeverityBaseData.SetNotNull("WEIGHTINGFACTOR");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
  
    public override void SetDefaultValues()
    {          
				_rWServiceInspectionTypeObSeverityBaseData.ADDBY = NullDefault.StringDefault;
				_rWServiceInspectionTypeObSeverityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_rWServiceInspectionTypeObSeverityBaseData.DEGDESC = NullDefault.StringDefault;
				_rWServiceInspectionTypeObSeverityBaseData.DEGREE = NullDefault.StringDefault;
				_rWServiceInspectionTypeObSeverityBaseData.MODBY = NullDefault.StringDefault;
				_rWServiceInspectionTypeObSeverityBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_rWServiceInspectionTypeObSeverityBaseData.OBDEGKEY = NullDefault.IntDefault;
				_rWServiceInspectionTypeObSeverityBaseData.OBKEY = NullDefault.IntDefault;
				_rWServiceInspectionTypeObSeverityBaseData.WEIGHTINGFACTOR = NullDefault.DoubleDefault;


      base.SetDefaultValues();
    }

		#endregion
	}
}
