/*
THIS CODE IS GENERATED PROGRAMATICALLY. DO NOT MODIFY
ANY PART OF THIS CODE AS THE CHANGES MAY BE OVERWRITTEN
AT ANY TIME.
*/
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement.Roadway;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.Roadway
{
#pragma warning disable 1591

    /// <summary>
    /// This is the collection class consisting of GroupFeature instances
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor Tools Rev 8.4.0.0", "8.4.0.0")] 
    public class GroupFeatureCollectionBase : ComponentCollection, IGroupFeatureCollectionBase
     {
	#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GroupFeatureCollectionBase() : base() 
        {
            m_sTableName = "GRPFEAT";

            KeyColumns.Add(new DBRef(m_sTableName, "FEATKEY"));
            ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "FEATGRP"));
            SetDefaultValues();
        }
      
        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public GroupFeatureCollectionBase (SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            m_sTableName = "GRPFEAT";

            KeyColumns.Add(new DBRef(m_sTableName, "FEATKEY"));
            ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "FEATGRP"));
            SetDefaultValues();
        }
	#endregion

	#region Public Properties

		/// <summary>
		/// Gets or sets the GroupKey property
		/// </summary>
        public virtual int GroupKey
        {
			get
			{
               if(CanAutoLoad("GROUPKEY"))
               {
                   LoadByKey();
               }

				return m_oGroupFeatureBaseData.GROUPKEY;
			}
            set
            {

                if(CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }

                bool bChanged = false;

                if (m_oGroupFeatureBaseData.GROUPKEY != value)
                {
                    m_oGroupFeatureBaseData.SetDirty("GROUPKEY");
                    bChanged = true;
                }

                if(IsEmptyValue(value))
                {
                    m_oGroupFeatureBaseData.SetNull("GROUPKEY");
                    m_oGroupFeatureBaseData.GROUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_oGroupFeatureBaseData.SetNotNull("GROUPKEY");
                    m_oGroupFeatureBaseData.GROUPKEY = value;
                }

                if (bChanged)
                {
                    InternalOnPropertyChanged("GROUPKEY", m_oGroupFeatureBaseData.GROUPKEY);
                }
            }
        }

		/// <summary>
		/// Gets or sets the ViewFeatureKey property
		/// </summary>
        public virtual int ViewFeatureKey
        {
			get
			{

				return m_oGroupFeatureBaseData.FEATKEY;
			}
            set
            {

                bool bIsReloadNeeded = false;
                bool bChanged = false;

                if (m_oGroupFeatureBaseData.FEATKEY != value)
                {
                    m_oGroupFeatureBaseData.SetDirty("FEATKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bIsReloadNeeded = true;
                }

                if(IsEmptyValue(value))
                {
                    m_oGroupFeatureBaseData.SetNull("FEATKEY");
                    m_oGroupFeatureBaseData.FEATKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_oGroupFeatureBaseData.SetNotNull("FEATKEY");
                    m_oGroupFeatureBaseData.FEATKEY = value;
                }

                if(bIsReloadNeeded)
                {
                    NotifyParent();
                }

                if (bChanged)
                {
                    InternalOnPropertyChanged("FEATKEY", m_oGroupFeatureBaseData.FEATKEY);
                }
            }
        }
   #endregion

	#region Public Overrides

        /// <summary>
        /// String SystemLicense
        /// returns "Asset Roadway"
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Roadway";
            }
        }
	#endregion

	#region Protected Properties
		/// <summary>
		/// Child Moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.GroupFeature";
			}
		}
        /// <summary>
        /// UnderlyingDataStore to this Component that provides
        /// a clean separation between business logic from
        /// data access rules
        /// </summary>>
        [Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal_Use_Only )]
       public override IComponentData UnderlyingDataStore
        {
            get
            {
                return m_oGroupFeatureBaseData;
            }
        }

		#endregion

	#region Public Methods
        /// <summary>
        /// Returns value in 'name' field, as object
        /// </summary>
        /// <param name=""name"">
        /// String name of value to be returned
        /// </param>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch (name.ToUpper())
            {
                case "FEATKEY":
                    oReturnValue = m_oGroupFeatureBaseData.FEATKEY;
                    break;
                case "GROUPKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = m_oGroupFeatureBaseData.GROUPKEY;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }

            return oReturnValue;
        }

        /// <summary>
        /// Returns schema table information
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return GroupFeatureBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Returns schema table information
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return     GroupFeatureBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value in the field 'name', as object
        /// </summary>
        /// <param name=""name"">
        /// String name of value to be set
        /// </param>
        /// <param name=""value"">
        /// value represented as object to be set to field 'name'
        /// </param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "FEATKEY":
                    if (value is int)
                    {
                        if (((int) value) != m_oGroupFeatureBaseData.FEATKEY)
                        {
                            m_oGroupFeatureBaseData.SetDirty("FEATKEY");
                            IsValid = false;
                            IsLoaded = false;
                            m_oGroupFeatureBaseData.FEATKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("FEATKEY", m_oGroupFeatureBaseData.FEATKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_oGroupFeatureBaseData.SetNull("FEATKEY");
                        }
                        else
                        {
                            m_oGroupFeatureBaseData.SetNotNull("FEATKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name , "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "GROUPKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != m_oGroupFeatureBaseData.GROUPKEY)
                        {
                            m_oGroupFeatureBaseData.SetDirty("GROUPKEY");
                            m_oGroupFeatureBaseData.GROUPKEY = (int) value;
                            InternalOnPropertyChanged("GROUPKEY", m_oGroupFeatureBaseData.GROUPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_oGroupFeatureBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            m_oGroupFeatureBaseData.SetNotNull("GROUPKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name , "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

		/// <summary>
		/// Set the all the values it has to null
		/// </summary>
        public override void SetDefaultValues()
        {
            m_oGroupFeatureBaseData.ADDBY = NullDefault.StringDefault;
            m_oGroupFeatureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            m_oGroupFeatureBaseData.FEATKEY = NullDefault.IntDefault;
            m_oGroupFeatureBaseData.FEATTYPE = @"ASSET";
            m_oGroupFeatureBaseData.FTTYPEKY = NullDefault.IntDefault;
            m_oGroupFeatureBaseData.GROUPKEY = NullDefault.IntDefault;
            m_oGroupFeatureBaseData.MODBY = NullDefault.StringDefault;
            m_oGroupFeatureBaseData.MODDTTM = NullDefault.DateTimeDefault;
            m_oGroupFeatureBaseData.VWORDER = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
	#endregion

        #pragma warning restore 1591
        #region Internal Variables
        private GroupFeatureBase.GroupFeatureBaseData m_oGroupFeatureBaseData = new GroupFeatureBase.GroupFeatureBaseData();
        #endregion
   }
}
