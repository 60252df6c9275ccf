using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// Constructors for component "Welririx.AssetManagement.Roadway.RoadwayTypeCollection".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class RoadwayTypeCollectionBase : ComponentCollection, IRoadwayTypeCollectionBase
    {
        private RoadwayTypeBase.RoadwayTypeBaseData _roadwayTypeBaseData = new RoadwayTypeBase.RoadwayTypeBaseData();

        #region Constructors
        /// <summary>
        /// Roadway Type
        /// </summary>
        public RoadwayTypeCollectionBase() : base()
        {
            m_sTableName = "RWDEFN";
            KeyColumns.Add(new DBRef(m_sTableName, "RWKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "RWTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Roadway Type
        /// </summary>
        public RoadwayTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            m_sTableName = "RWDEFN";
            KeyColumns.Add(new DBRef(m_sTableName, "RWKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "RWTYPE"));
            SetDefaultValues();
        }
        #endregion

        #region Moniker/Description

        /// <summary>
        /// <see cref="ComponentCollection.ChildMoniker"/>
        /// </summary>
        protected override string ChildMoniker => "Welririx.AssetManagement.Roadway.RoadwayType";
        #endregion

        #region ComponentAttributes

        /// <summary>
        /// Roadway Id
        /// </summary>
        /// <value>
        /// Corresponds to the RWKEY column in the underlying data store.
        /// </value>
        public virtual int RoadwayTypeKey
        {
            get
            {
                return _roadwayTypeBaseData.RWKEY;
            }
            set
            {
                bool bInternalValue = false;
                bool bExternalValue = false;
                if (_roadwayTypeBaseData.RWKEY != value)
                {
                    _roadwayTypeBaseData.SetDirty("RWKEY");
                    bExternalValue = true;
                    IsValid = false;
                    IsLoaded = false;
                    bInternalValue = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _roadwayTypeBaseData.SetNull("RWKEY");
                    _roadwayTypeBaseData.RWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _roadwayTypeBaseData.SetNotNull("RWKEY");
                    _roadwayTypeBaseData.RWKEY = value;
                }
                if (bInternalValue) NotifyParent();
                if (bExternalValue) InternalOnPropertyChanged("RWKEY", _roadwayTypeBaseData.RWKEY);
            }
        }

        /// <summary>
        /// <see cref="Component.SystemLicense"/>.
        /// </summary>
        public override string SystemLicense => "Asset Roadway";

        #endregion

        #region Dataview
        /// <summary>
        /// <see cref="Component.UnderlyingDataStore"/>
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore => _roadwayTypeBaseData;

        /// <summary>
        /// Gets the value of a component data attribute.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <returns>
        /// The attribute value as type object. Null if the attribute is not found.
        /// </returns> 
        public override object GetDataValue(string name)
        {
            object oValue = null;
		
            switch(name.ToUpper())
            {
                case "RWKEY":
                    oValue = _roadwayTypeBaseData.RWKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// <see cref="Component.GetSchemaTable(IComponentCollection, out SchemaTable)"/>
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return RoadwayTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema for display in FilterHelper and ExpressionView components.
        /// </summary>
        /// <param name="oTable">Schema for this component in SchemaTable format.</param>
        /// <returns>Result.Success or Result.Error.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return RoadwayTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// <see cref="Component.SetDataValue(string, object)"/>
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
		
            switch(name.ToUpper())
            {
                case "RWKEY":
                    if (value is System.Int32)
                    {
                        if ((int) value != _roadwayTypeBaseData.RWKEY)
                        {
                            _roadwayTypeBaseData.SetDirty("RWKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _roadwayTypeBaseData.RWKEY = (int) value;
                            /* We always need to propogate internal updates */
                            NotifyParent();
                            /* We must notify external observers when a property has been explicitly set */
                            InternalOnPropertyChanged("RWKEY", _roadwayTypeBaseData.RWKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _roadwayTypeBaseData.SetNull("RWKEY");
                        }
                        else
                        {
                            _roadwayTypeBaseData.SetNotNull("RWKEY");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                 default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        #endregion

        /// <summary>
        /// <see cref="Component.SetDefaultValues"/>
        /// </summary>
        public override void SetDefaultValues()
        {
            _roadwayTypeBaseData.ADDBY = NullDefault.StringDefault;
            _roadwayTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _roadwayTypeBaseData.MODBY = NullDefault.StringDefault;
            _roadwayTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _roadwayTypeBaseData.RWDESC = NullDefault.StringDefault;
            _roadwayTypeBaseData.RWKEY = NullDefault.IntDefault;
            _roadwayTypeBaseData.RWTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }


    }

    /// <summary>
    /// Component RoadwayTypeCollection in Subsystem Common.
    /// </summary>
    [Serializable()]
    public class RoadwayTypeCollection : RoadwayTypeCollectionBase, IRoadwayTypeCollection
    {
        #region Constructors
        /// <summary>
        ///  Roadway Type
        /// </summary>
        public RoadwayTypeCollection () : base()
        {
        }

        /// <summary>
        /// Roadway Type
        /// </summary>
        public RoadwayTypeCollection (SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
        #endregion	
        #region Methods

        /// <summary>
        /// Returns an alphabetical ordered collection.
        /// </summary>
        /// <returns>Ordered  Roadway TypeCollection.</returns>
        public IRoadwayTypeCollection OrderedRoadwayTypeCollection()
        {
            IRoadwayTypeCollection oRoadwayTypeCollectionSet = (IRoadwayTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayTypeCollection", UserInfo);
            IRoadwayTypeCollection oRoadwayTypeCollectionTemp = (IRoadwayTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayTypeCollection", UserInfo);
            Load();
            if (Count > 0)
            {

                foreach (IRoadwayType oCurrentItem in this)
                {
                    if (oRoadwayTypeCollectionTemp.Count > 0)
                    {
                        ((IReadOnlyComponent)oRoadwayTypeCollectionSet).Clear();
                        oRoadwayTypeCollectionSet.CopyFrom(oRoadwayTypeCollectionTemp);
                        ((IReadOnlyComponent)oRoadwayTypeCollectionTemp).Clear();
                        bool foundPosition = false;
                        foreach (IRoadwayType oOrderItem in oRoadwayTypeCollectionSet)
                        {
                            if (oCurrentItem.RoadwayType.CompareTo(oOrderItem.RoadwayType).Equals(-1) && !foundPosition)
                            {
                              oRoadwayTypeCollectionTemp.Add(oCurrentItem);
                              foundPosition = true;
                            }
                            oRoadwayTypeCollectionTemp.Add(oOrderItem);
                        }
                        if (!foundPosition)
                        {
                            oRoadwayTypeCollectionTemp.Add(oCurrentItem);
                        }
                    }
                    else
                    {
                        oRoadwayTypeCollectionTemp.Add(oCurrentItem);
                    }
                }
            }
            return oRoadwayTypeCollectionTemp;
        }
        #endregion

    }
}
