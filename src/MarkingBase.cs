namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.AssetManagement;

    /// <summary>A container class which represent a row in the 'AssetManagement_Roadway.RWMRK' table.</summary>
    /// <remarks>This code is generated.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class MarkingBase : Welririx.Core.Business.Component, Welririx.AssetManagement.Roadway.IMarkingBase
    {
        private static object m_SchemaTableSync = new object();
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>The data structure where class data is kept.</summary>
        private MarkingBase.MarkingBaseData _markingBaseData = new MarkingBase.MarkingBaseData();
        
        /// <summary>Constructor.</summary>
        public MarkingBase()
        {
            m_sTableName = "RWMRK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWMRKKEY"));
            SetDefaultValues();
        }
        
        /// <summary>Serialize deserialize constructor.</summary>
        public MarkingBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "RWMRK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWMRKKEY"));
            SetDefaultValues();
        }
        
        /// <summary>Validated character field value</summary>
        #line hidden
        /// <summary>Validated character field value</summary>
       public virtual string CharacterFieldValue {
            get {
                if (this.CanAutoLoad("VALCHAR")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.VALCHAR;
            }
            set {
                if (this.CanAutoLoad("VALCHAR")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.VALCHAR != value) {
                    this._markingBaseData.SetDirty("VALCHAR");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("VALCHAR");
                    this._markingBaseData.VALCHAR = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("VALCHAR");
                    this._markingBaseData.VALCHAR = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("VALCHAR", this._markingBaseData.VALCHAR);
                }
            }
        }
        
        /// <summary>User entered comments</summary>
        #line hidden
        /// <summary>User entered comments</summary>
       public virtual string Comments {
            get {
                if (this.CanAutoLoad("COMMENTS")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.COMMENTS;
            }
            set {
                if (this.CanAutoLoad("COMMENTS")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.COMMENTS != value) {
                    this._markingBaseData.SetDirty("COMMENTS");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("COMMENTS");
                    this._markingBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("COMMENTS");
                    this._markingBaseData.COMMENTS = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("COMMENTS", this._markingBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>Date that this row begins to take effect. But records are retrievable regradless of this date</summary>
        #line hidden
        /// <summary>Date that this row begins to take effect. But records are retrievable regradless of this date</summary>
       public virtual System.DateTime EffectiveDate {
            get {
                if (this.CanAutoLoad("EFFDATE")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.EFFDATE;
            }
            set {
                if (this.CanAutoLoad("EFFDATE")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.EFFDATE != value) {
                    this._markingBaseData.SetDirty("EFFDATE");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("EFFDATE");
                    this._markingBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("EFFDATE");
                    this._markingBaseData.EFFDATE = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("EFFDATE", this._markingBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>Date this row stops taking effect till a newer date is specified. Records are retrievable regradless of this date. WorkOrders can be performed regradless of this date. This is intended to be used for reporting and informational purposes only.</summary>
        #line hidden
        /// <summary>Date this row stops taking effect till a newer date is specified. Records are retrievable regradless of this date. WorkOrders can be performed regradless of this date. This is intended to be used for reporting and informational purposes only.</summary>
       public virtual System.DateTime ExpireDateTime {
            get {
                if (this.CanAutoLoad("EXPDTTM")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.EXPDTTM;
            }
            set {
                if (this.CanAutoLoad("EXPDTTM")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.EXPDTTM != value) {
                    this._markingBaseData.SetDirty("EXPDTTM");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("EXPDTTM");
                    this._markingBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("EXPDTTM");
                    this._markingBaseData.EXPDTTM = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("EXPDTTM", this._markingBaseData.EXPDTTM);
                }
            }
        }
        
        /// <summary>Distance from the specified entity</summary>
        #line hidden
        /// <summary>Distance from the specified entity</summary>
       public virtual double FeetFromEntity {
            get {
                if (this.CanAutoLoad("DISTFROMFT")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.DISTFROMFT;
            }
            set {
                if (this.CanAutoLoad("DISTFROMFT")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.DISTFROMFT != value) {
                    this._markingBaseData.SetDirty("DISTFROMFT");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("DISTFROMFT");
                    this._markingBaseData.DISTFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("DISTFROMFT");
                    this._markingBaseData.DISTFROMFT = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("DISTFROMFT", this._markingBaseData.DISTFROMFT);
                }
            }
        }
        
        /// <summary>Distance to the specified entity</summary>
        #line hidden
        /// <summary>Distance to the specified entity</summary>
       public virtual double FeetToEntity {
            get {
                if (this.CanAutoLoad("DISTTOFT")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.DISTTOFT;
            }
            set {
                if (this.CanAutoLoad("DISTTOFT")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.DISTTOFT != value) {
                    this._markingBaseData.SetDirty("DISTTOFT");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("DISTTOFT");
                    this._markingBaseData.DISTTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("DISTTOFT");
                    this._markingBaseData.DISTTOFT = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("DISTTOFT", this._markingBaseData.DISTTOFT);
                }
            }
        }
        
        /// <summary>True when the marking print is expired along edit of marking is allowed</summary>
        #line hidden
        /// <summary>True when the marking print is expired along edit of marking is allowed</summary>
       public virtual bool IsExpired {
            get {
                if (this.CanAutoLoad("EXPFLAG")) {
                    this.LoadByKey();
                }
                return (this._markingBaseData.EXPFLAG == "Y");
            }
            set {
                if (this.CanAutoLoad("EXPFLAG")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.EXPFLAG != (value ? "Y" : "N")) {
                    this._markingBaseData.SetDirty("EXPFLAG");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("EXPFLAG");
                    this._markingBaseData.EXPFLAG = "N";
                }
                else {
                    this._markingBaseData.SetNotNull("EXPFLAG");
                    this._markingBaseData.EXPFLAG = (value ? "Y" : "N");
                }
                if (changed) {
                    this.InternalOnPropertyChanged("EXPFLAG", this._markingBaseData.EXPFLAG);
                }
            }
        }
        
        /// <summary>MarkingType is a child of RoadwayMarking</summary>
        #line hidden
        /// <summary>Get the 'MarkingDefinition' common component.</summary>
        /// <returns>The 'MarkingDefinition' common component.</returns>
        /// <remarks>MarkingType is a child of RoadwayMarking</remarks>
        /// <exception caption="General Error" cref="System.ServerException">Thrown if this method fails to retrieve the common component. This can happen when the server is not available or if any database error occured.</exception>
        /// <exception caption="General Error" cref="System.ApplicationException">Thrown to many children found.</exception>
        public virtual IMarkingType MarkingDefinition {
            get {
                if (this.CanAutoLoad("MRKKEY")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                if ((this._markingBaseData.MRKKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._markingBaseData.MRKKEY = 1;
                    this._markingBaseData.SetNotNull("MRKKEY");
                }
                result = this.GetChild("Welririx.AssetManagement.Roadway.MarkingType", "MarkingDefinition", ref child, true);
                if ((result[0].Code == 30)) {
                    ((IMarkingTypeBase)((IMarkingType)(child))).MarkingKey = this._markingBaseData.MRKKEY;
                }
                else {
                    if ((child != null)) {
                        this._markingBaseData.MRKKEY = ((IMarkingTypeBase)((IMarkingType)(child))).MarkingKey;
                        this.InternalOnPropertyChanged("MRKKEY", this._markingBaseData.MRKKEY);
                    }
                }
                return ((IMarkingType)(child));
            }
            set {
                if (this.CanAutoLoad("MRKKEY")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (this._markingBaseData.MRKKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._markingBaseData.MRKKEY != ((IMarkingTypeBase)(value)).MarkingKey)))) {
                    this._markingBaseData.SetDirty("MRKKEY");
                    changed = true;
                }
                if (((value == null) 
                            || (((IMarkingTypeBase)(value)).MarkingKey == 0))) {
                    this.RemoveChild("Welririx.AssetManagement.Roadway.MarkingType", "MarkingDefinition");
                    this._markingBaseData.MRKKEY = 1;
                }
                else {
                    this.SetChild("Welririx.AssetManagement.Roadway.MarkingType", "MarkingDefinition", value);
                    this._markingBaseData.MRKKEY = ((IMarkingTypeBase)(value)).MarkingKey;
                }
                this._markingBaseData.SetNotNull("MRKKEY");
                if (changed) {
                    this.InternalOnPropertyChanged("MRKKEY", this._markingBaseData.MRKKEY);
                }
            }
        }
        
        /// <summary>Distance from the specified entity</summary>
        #line hidden
        /// <summary>Distance from the specified entity</summary>
       public virtual double MetersFromEntity {
            get {
                if (this.CanAutoLoad("DISTFROMM")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.DISTFROMM;
            }
            set {
                if (this.CanAutoLoad("DISTFROMM")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.DISTFROMM != value) {
                    this._markingBaseData.SetDirty("DISTFROMM");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("DISTFROMM");
                    this._markingBaseData.DISTFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("DISTFROMM");
                    this._markingBaseData.DISTFROMM = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("DISTFROMM", this._markingBaseData.DISTFROMM);
                }
            }
        }
        
        /// <summary>Distance to the specified entity</summary>
        #line hidden
        /// <summary>Distance to the specified entity</summary>
       public virtual double MetersToEntity {
            get {
                if (this.CanAutoLoad("DISTTOM")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.DISTTOM;
            }
            set {
                if (this.CanAutoLoad("DISTTOM")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.DISTTOM != value) {
                    this._markingBaseData.SetDirty("DISTTOM");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("DISTTOM");
                    this._markingBaseData.DISTTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("DISTTOM");
                    this._markingBaseData.DISTTOM = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("DISTTOM", this._markingBaseData.DISTTOM);
                }
            }
        }
        
        /// <summary>Offset</summary>
        #line hidden
        /// <summary>Offset</summary>
       public virtual double Offset {
            get {
                if (this.CanAutoLoad("OFFSET")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.OFFSET;
            }
            set {
                if (this.CanAutoLoad("OFFSET")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.OFFSET != value) {
                    this._markingBaseData.SetDirty("OFFSET");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("OFFSET");
                    this._markingBaseData.OFFSET = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("OFFSET");
                    this._markingBaseData.OFFSET = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("OFFSET", this._markingBaseData.OFFSET);
                }
            }
        }
        
        /// <summary>Offset To</summary>
        #line hidden
        /// <summary>Offset To</summary>
       public virtual double OffsetTo {
            get {
                if (this.CanAutoLoad("OFFSETTO")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.OFFSETTO;
            }
            set {
                if (this.CanAutoLoad("OFFSETTO")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.OFFSETTO != value) {
                    this._markingBaseData.SetDirty("OFFSETTO");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("OFFSETTO");
                    this._markingBaseData.OFFSETTO = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("OFFSETTO");
                    this._markingBaseData.OFFSETTO = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("OFFSETTO", this._markingBaseData.OFFSETTO);
                }
            }
        }
        
        /// <summary>Offset</summary>
        #line hidden
        /// <summary>Offset</summary>
       public virtual string OffsetUOM {
            get {
                if (this.CanAutoLoad("OFFSETUOM")) {
                    this.LoadByKey();
                }
                return this._markingBaseData.OFFSETUOM;
            }
            set {
                if (this.CanAutoLoad("OFFSETUOM")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._markingBaseData.OFFSETUOM != value) {
                    this._markingBaseData.SetDirty("OFFSETUOM");
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("OFFSETUOM");
                    this._markingBaseData.OFFSETUOM = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("OFFSETUOM");
                    this._markingBaseData.OFFSETUOM = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("OFFSETUOM", this._markingBaseData.OFFSETUOM);
                }
            }
        }
        
        /// <summary>RightOfWayPosition is a child of RoadwayMarking</summary>
        #line hidden
        /// <summary>Get the 'RightOfWayPosition' common component.</summary>
        /// <returns>The 'RightOfWayPosition' common component.</returns>
        /// <remarks>RightOfWayPosition is a child of RoadwayMarking</remarks>
        /// <exception caption="General Error" cref="System.ServerException">Thrown if this method fails to retrieve the common component. This can happen when the server is not available or if any database error occured.</exception>
        /// <exception caption="General Error" cref="System.ApplicationException">Thrown to many children found.</exception>
        public virtual IRoadwayROWP RightOfWayPosition {
            get {
                if (this.CanAutoLoad("ROWP")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                if ((this._markingBaseData.ROWP == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._markingBaseData.ROWP = 1;
                    this._markingBaseData.SetNotNull("ROWP");
                }
                result = this.GetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", ref child, true);
                if ((result[0].Code == 30)) {
                    ((IRoadwayROWPBase)((IRoadwayROWP)(child))).ROWPKey = this._markingBaseData.ROWP;
                }
                else {
                    if ((child != null)) {
                        this._markingBaseData.ROWP = ((IRoadwayROWPBase)((IRoadwayROWP)(child))).ROWPKey;
                        this.InternalOnPropertyChanged("ROWP", this._markingBaseData.ROWP);
                    }
                }
                return ((IRoadwayROWP)(child));
            }
            set {
                if (this.CanAutoLoad("ROWP")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (this._markingBaseData.ROWP != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._markingBaseData.ROWP != ((IRoadwayROWPBase)(value)).ROWPKey)))) {
                    this._markingBaseData.SetDirty("ROWP");
                    changed = true;
                }
                if (((value == null) 
                            || (((IRoadwayROWPBase)(value)).ROWPKey == 0))) {
                    this.RemoveChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition");
                    this._markingBaseData.ROWP = 1;
                }
                else {
                    this.SetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightOfWayPosition", value);
                    this._markingBaseData.ROWP = ((IRoadwayROWPBase)(value)).ROWPKey;
                }
                this._markingBaseData.SetNotNull("ROWP");
                if (changed) {
                    this.InternalOnPropertyChanged("ROWP", this._markingBaseData.ROWP);
                }
            }
        }
        
        /// <summary>Roadway is a child of RoadwayMarking</summary>
        #line hidden
        /// <summary>Get the 'Roadway' common component.</summary>
        /// <returns>The 'Roadway' common component.</returns>
        /// <remarks>Roadway is a child of RoadwayMarking</remarks>
        /// <exception caption="General Error" cref="System.ServerException">Thrown if this method fails to retrieve the common component. This can happen when the server is not available or if any database error occured.</exception>
        /// <exception caption="General Error" cref="System.ApplicationException">Thrown to many children found.</exception>
        public virtual Welririx.AssetManagement.IAsset Roadway {
            get {
                if (this.CanAutoLoad("COMPKEY")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                if ((this._markingBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._markingBaseData.COMPKEY = 1;
                    this._markingBaseData.SetNotNull("COMPKEY");
                }
                result = this.GetChild("Welririx.AssetManagement.Asset", "Roadway", ref child, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)(child))).AssetKey = this._markingBaseData.COMPKEY;
                }
                else {
                    if ((child != null)) {
                        this._markingBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)(child))).AssetKey;
                        this.InternalOnPropertyChanged("COMPKEY", this._markingBaseData.COMPKEY);
                    }
                }
                return ((Welririx.AssetManagement.IAsset)(child));
            }
            set {
                if (this.CanAutoLoad("COMPKEY")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (this._markingBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._markingBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)(value)).AssetKey)))) {
                    this._markingBaseData.SetDirty("COMPKEY");
                    changed = true;
                }
                if (((value == null) 
                            || (((Welririx.AssetManagement.IAssetBase)(value)).AssetKey == 0))) {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "Roadway");
                    this._markingBaseData.COMPKEY = 1;
                }
                else {
                    this.SetChild("Welririx.AssetManagement.Asset", "Roadway", value);
                    this._markingBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)(value)).AssetKey;
                }
                this._markingBaseData.SetNotNull("COMPKEY");
                if (changed) {
                    this.InternalOnPropertyChanged("COMPKEY", this._markingBaseData.COMPKEY);
                }
            }
        }
        
        /// <summary>RoadwayMarkingAttachment is a child of RoadwayMarking</summary>
        #line hidden
        /// <summary>Get the 'RoadwayMarkingAttachments' common component.</summary>
        /// <returns>The 'RoadwayMarkingAttachments' common component, or a 'null' if there were none.</returns>
        /// <remarks>RoadwayMarkingAttachment is a child of RoadwayMarking</remarks>
        /// <exception caption="General Error" cref="System.ServerException"> 
        /// Thrown if this method fails to retrieve the common component. This can happen when the server is not available or if any database error occured.</exception>
        public virtual IMarkingAttachmentCollection RoadwayMarkingAttachments {
            get {
                Welririx.Core.Business.IComponent child = null;
                Welririx.Core.Result result = this.GetChild("Welririx.AssetManagement.Roadway.MarkingAttachmentCollection", "RoadwayMarkingAttachments", ref child);
                if ((result[0].Code == 30)) {
                    ((IMarkingAttachmentCollectionBase)((IMarkingAttachmentCollection)(child))).RoadwayMarking = this._markingBaseData.RWMRKKEY;
                }
                return ((IMarkingAttachmentCollection)(child));
            }
        }
        
        /// <summary>System assigned value used to identify the Key for the Roadway Marking.</summary>
        /// <value>System assigned value used to identify the Key for the Roadway Marking.</value>
        #line hidden
        /// <summary>System assigned value used to identify the Key for the Roadway Marking.</summary>
       public virtual int RoadwayMarkingKey {
            get {
                return this._markingBaseData.RWMRKKEY;
            }
            set {
                bool changed = false;
                bool changing = false;
                if (this._markingBaseData.RWMRKKEY != value) {
                    this._markingBaseData.SetDirty("RWMRKKEY");
                    changing = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changed = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._markingBaseData.SetNull("RWMRKKEY");
                    this._markingBaseData.RWMRKKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._markingBaseData.SetNotNull("RWMRKKEY");
                    this._markingBaseData.RWMRKKEY = value;
                }
                if (changed) {
                    this.NotifyParent();
                }
                if (changing) {
                    this.InternalOnPropertyChanged("RWMRKKEY", this._markingBaseData.RWMRKKEY);
                }
            }
        }
        
        /// <summary>True if the component is currently effective.</summary>
        public override bool IsEffective {
            get {
                if ((this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)) {
                    System.DateTime effectiveDate = this.EffectiveDate;
                    return (effectiveDate.Date <= System.DateTime.Now.Date);
                }
                return true;
            }
        }
        
        /// <summary> The license associated with this component. </summary>
        public override string SystemLicense {
            get {
            	return "Asset Roadway";
            }
        }
        
        /// <summary>The underlying data store for this component.</summary>
        /// <returns>An object the defines the underlying data that holds the state of this component.</returns>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PackageLevel)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._markingBaseData;
            }
        }
        
        /// <summary>Checks all the required fields are filled in.</summary>
        /// <returns>A success if all required fields are filled in.</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result testResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            if ((this.IsNull("RWMRKKEY") 
                        && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Cloning))) {
                result = result.Add(new Welririx.Core.Result(1762005L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "RoadwayMarkingKey", "Marking")));
            }
            return result;
        }
        
        /// <summary>Checks that all the children are valid and are availible in the database.</summary>
        /// <returns>A success if all required children are availible in the database and valid.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result testResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.MarkingDefinition != null)) {
                testResult = ((Welririx.Core.Business.IComponent)(this.MarkingDefinition)).CheckInDatabase();
                if ((testResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(1762003L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "MarkingDefinition")));
                    result = result.Add(testResult);
                }
                else {
                    if ((this.IsDirty("MRKKEY") 
                                && (((Welririx.Core.Business.IComponent)(this.MarkingDefinition)).IsEffective == false 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(this.MarkingDefinition)).IsLoaded == true)))) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "MarkingDefinition")));
                    }
                    else {
                        this.MarkingDefinition = this.MarkingDefinition;
                    }
                }
            }
            if ((this.RightOfWayPosition != null)) {
                testResult = ((Welririx.Core.Business.IComponent)(this.RightOfWayPosition)).CheckInDatabase();
                if ((testResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(1762004L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "RightOfWayPosition")));
                    result = result.Add(testResult);
                }
                else {
                    if ((this.IsDirty("ROWP") 
                                && (((Welririx.Core.Business.IComponent)(this.RightOfWayPosition)).IsEffective == false 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(this.RightOfWayPosition)).IsLoaded == true)))) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "RightOfWayPosition")));
                    }
                    else {
                        this.RightOfWayPosition = this.RightOfWayPosition;
                    }
                }
            }
            if ((this.Roadway != null)) {
                testResult = ((Welririx.Core.Business.IComponent)(this.Roadway)).CheckInDatabase();
                if ((testResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(1762001L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "Roadway")));
                    result = result.Add(testResult);
                }
                else {
                    if ((this.IsDirty("COMPKEY") 
                                && (((Welririx.Core.Business.IComponent)(this.Roadway)).IsEffective == false 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(this.Roadway)).IsLoaded == true)))) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "Roadway")));
                    }
                    else {
                        this.Roadway = this.Roadway;
                    }
                }
            }
            return result;
        }
        
        /// <summary>Gets the data value from the data store based on the name passed in. This method is case insensitive.</summary>
        /// <param name="name">The name (common, generic or data source) of the field to retrieve data from.</param>
        /// <returns>The data from the data store. This will be the .NET type that most closely matches the field in the data store.</returns>
        /// <remarks>This method should only be used when generic access to the component data store is required. When possible, the individual fields should be accessed via the strongly typed common access fields (the set of properties on the component that expose the underlying data).</remarks>
        public override object GetDataValue(string name)
        {
            object dataValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.ADDDTTM;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    dataValue = this._markingBaseData.COMMENTS_SEARCH;
                    break;
                case "COMPKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.COMPKEY;
                    break;
                case "DISTFROMFT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.DISTFROMFT;
                    break;
                case "DISTFROMM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.DISTFROMM;
                    break;
                case "DISTTOFT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.DISTTOFT;
                    break;
                case "DISTTOM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.DISTTOM;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.EFFDATE;
                    break;
                case "EXPDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.EXPDTTM;
                    break;
                case "EXPFLAG":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.EXPFLAG;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.MODDTTM;
                    break;
                case "MRKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.MRKKEY;
                    break;
                case "OFFSET":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.OFFSET;
                    break;
                case "OFFSETTO":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.OFFSETTO;
                    break;
                case "OFFSETUOM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.OFFSETUOM;
                    break;
                case "ROWP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.ROWP;
                    break;
                case "RWMRKKEY":
                    dataValue = this._markingBaseData.RWMRKKEY;
                    break;
                case "VALCHAR":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    dataValue = this._markingBaseData.VALCHAR;
                    break;
                default:
                    dataValue = base.GetDataValue(name);
                    break;
            }
            return dataValue;
        }
        
        /// <summary>Gets all the foreign key relationships</summary>
        /// <param name="oFKRelationships">The FK relationship RelationPool to populate.</param>
        /// <returns>Success if the method is successful.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_RWMRK_MRKKEY1") == false))
            {
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
                relation.Name = "FK_RWMRK_MRKKEY";
                relation.FromProdFamAndTable = "AssetManagement.Roadway.RWMRK";
                relation.FromKey = "MRKKEY";
                relation.ToProdFamAndTable = "AssetManagement.Roadway.RWMRKDF";
                relation.ToKey = "MRKKEY";
                relation.CommonID = "Markings";
                oFKRelationships.Add("FK_RWMRK_MRKKEY1", relation);
            }
            if ((oFKRelationships.ContainsKey("FK_RWMRK_ROWP1") == false))
            {
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
                relation.Name = "FK_RWMRK_ROWP";
                relation.FromProdFamAndTable = "AssetManagement.Roadway.RWMRK";
                relation.FromKey = "ROWP";
                relation.ToProdFamAndTable = "AssetManagement.Roadway.RWROWP";
                relation.ToKey = "ROWPKEY";
                relation.CommonID = "MarkingROWP";
                oFKRelationships.Add("FK_RWMRK_ROWP1", relation);
            }
            if ((oFKRelationships.ContainsKey("FK_RWMRK_COMPKEY1") == false))
            {
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
                relation.Name = "FK_RWMRK_COMPKEY";
                relation.FromProdFamAndTable = "AssetManagement.Roadway.RWMRK";
                relation.FromKey = "COMPKEY";
                relation.ToProdFamAndTable = "AssetManagement.COMP";
                relation.ToKey = "COMPKEY";
                relation.CommonID = "Markings";
                oFKRelationships.Add("FK_RWMRK_COMPKEY1", relation);
            }
            return result;
        }
        
        /// <summary>Gets the schema for this component as it is stored in the database (physically). This is a static equivalent of GetMetaObject()</summary>
        /// <param name="oTable">The returned component schema table</param>
        /// <returns>A success if the schema table returned is filled in.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Cache Schema table rather than allocate it for each instance
            // of the component. Modules containing tables with large numbers
            // of columns will otherwise consume a significant amount of GC
            // Large Heap.
            if ((m_SchemaTable == null))
            {
                lock (m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        Welririx.Core.Data.SchemaTable schemaTable;
                        schemaTable = new Welririx.Core.Data.SchemaTable();
                        schemaTable.Name = "RWMRK";
                        schemaTable.Owner = "AssetManagement_Roadway";
                        schemaTable.CommonID = "Marking";
                        schemaTable.ProductFamily = "AssetManagement.Roadway";
                        schemaTable.HasNullRec = true;
                        schemaTable.Moniker = "Welririx.AssetManagement.Roadway.Marking";
                        schemaTable.TableType = Welririx.Core.Data.TableType.Component;
                        Welririx.Core.Data.SchemaColumn ADDBYColumn;
                        ADDBYColumn = new Welririx.Core.Data.SchemaColumn();
                        ADDBYColumn.Name = "ADDBY";
                        ADDBYColumn.CommonID = "AddedBy";
                        ADDBYColumn.DataType = "V";
                        ADDBYColumn.ParentObject = schemaTable;
                        ADDBYColumn.Length = 30;
                        ADDBYColumn.UseSearchOrder = 0;
                        ADDBYColumn.ShowSearchOrder = 0;
                        ADDBYColumn.DefaultValue = "";
                        ADDBYColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("ADDBY", ADDBYColumn);
                        Welririx.Core.Data.SchemaColumn ADDDTTMColumn;
                        ADDDTTMColumn = new Welririx.Core.Data.SchemaColumn();
                        ADDDTTMColumn.Name = "ADDDTTM";
                        ADDDTTMColumn.CommonID = "AddedDateTime";
                        ADDDTTMColumn.DataType = "T";
                        ADDDTTMColumn.ParentObject = schemaTable;
                        ADDDTTMColumn.Length = 0;
                        ADDDTTMColumn.UseSearchOrder = 0;
                        ADDDTTMColumn.ShowSearchOrder = 0;
                        ADDDTTMColumn.DefaultValue = "GETDATE()";
                        ADDDTTMColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("ADDDTTM", ADDDTTMColumn);
                        Welririx.Core.Data.SchemaColumn VALCHARColumn;
                        VALCHARColumn = new Welririx.Core.Data.SchemaColumn();
                        VALCHARColumn.Name = "VALCHAR";
                        VALCHARColumn.CommonID = "CharacterFieldValue";
                        VALCHARColumn.DataType = "V";
                        VALCHARColumn.ParentObject = schemaTable;
                        VALCHARColumn.Length = 10;
                        VALCHARColumn.UseSearchOrder = 0;
                        VALCHARColumn.ShowSearchOrder = 0;
                        VALCHARColumn.DefaultValue = "";
                        VALCHARColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("VALCHAR", VALCHARColumn);
                        Welririx.Core.Data.SchemaColumn COMMENTSColumn;
                        COMMENTSColumn = new Welririx.Core.Data.SchemaColumn();
                        COMMENTSColumn.Name = "COMMENTS";
                        COMMENTSColumn.CommonID = "Comments";
                        COMMENTSColumn.DataType = "L";
                        COMMENTSColumn.ParentObject = schemaTable;
                        COMMENTSColumn.Length = 0;
                        COMMENTSColumn.UseSearchOrder = 0;
                        COMMENTSColumn.ShowSearchOrder = 0;
                        COMMENTSColumn.DefaultValue = "";
                        COMMENTSColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("COMMENTS", COMMENTSColumn);
                        Welririx.Core.Data.SchemaColumn COMMENTS_SEARCHColumn;
                        COMMENTS_SEARCHColumn = new Welririx.Core.Data.SchemaColumn();
                        COMMENTS_SEARCHColumn.Name = "COMMENTS_SEARCH";
                        COMMENTS_SEARCHColumn.CommonID = "";
                        COMMENTS_SEARCHColumn.DataType = "V";
                        COMMENTS_SEARCHColumn.ParentObject = schemaTable;
                        COMMENTS_SEARCHColumn.Length = 2000;
                        COMMENTS_SEARCHColumn.UseSearchOrder = 0;
                        COMMENTS_SEARCHColumn.ShowSearchOrder = 0;
                        COMMENTS_SEARCHColumn.DefaultValue = "";
                        COMMENTS_SEARCHColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCHColumn);
                        Welririx.Core.Data.SchemaColumn EFFDATEColumn;
                        EFFDATEColumn = new Welririx.Core.Data.SchemaColumn();
                        EFFDATEColumn.Name = "EFFDATE";
                        EFFDATEColumn.CommonID = "EffectiveDate";
                        EFFDATEColumn.DataType = "T";
                        EFFDATEColumn.ParentObject = schemaTable;
                        EFFDATEColumn.Length = 0;
                        EFFDATEColumn.UseSearchOrder = 0;
                        EFFDATEColumn.ShowSearchOrder = 0;
                        EFFDATEColumn.DefaultValue = "";
                        EFFDATEColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("EFFDATE", EFFDATEColumn);
                        Welririx.Core.Data.SchemaColumn EXPDTTMColumn;
                        EXPDTTMColumn = new Welririx.Core.Data.SchemaColumn();
                        EXPDTTMColumn.Name = "EXPDTTM";
                        EXPDTTMColumn.CommonID = "ExpireDateTime";
                        EXPDTTMColumn.DataType = "T";
                        EXPDTTMColumn.ParentObject = schemaTable;
                        EXPDTTMColumn.Length = 0;
                        EXPDTTMColumn.UseSearchOrder = 0;
                        EXPDTTMColumn.ShowSearchOrder = 0;
                        EXPDTTMColumn.DefaultValue = "";
                        EXPDTTMColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("EXPDTTM", EXPDTTMColumn);
                        Welririx.Core.Data.SchemaColumn DISTFROMFTColumn;
                        DISTFROMFTColumn = new Welririx.Core.Data.SchemaColumn();
                        DISTFROMFTColumn.Name = "DISTFROMFT";
                        DISTFROMFTColumn.CommonID = "FeetFromEntity";
                        DISTFROMFTColumn.DataType = "F";
                        DISTFROMFTColumn.ParentObject = schemaTable;
                        DISTFROMFTColumn.Length = 0;
                        DISTFROMFTColumn.UseSearchOrder = 0;
                        DISTFROMFTColumn.ShowSearchOrder = 0;
                        DISTFROMFTColumn.DefaultValue = "";
                        DISTFROMFTColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("DISTFROMFT", DISTFROMFTColumn);
                        Welririx.Core.Data.SchemaColumn DISTTOFTColumn;
                        DISTTOFTColumn = new Welririx.Core.Data.SchemaColumn();
                        DISTTOFTColumn.Name = "DISTTOFT";
                        DISTTOFTColumn.CommonID = "FeetToEntity";
                        DISTTOFTColumn.DataType = "F";
                        DISTTOFTColumn.ParentObject = schemaTable;
                        DISTTOFTColumn.Length = 0;
                        DISTTOFTColumn.UseSearchOrder = 0;
                        DISTTOFTColumn.ShowSearchOrder = 0;
                        DISTTOFTColumn.DefaultValue = "";
                        DISTTOFTColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("DISTTOFT", DISTTOFTColumn);
                        Welririx.Core.Data.SchemaColumn EXPFLAGColumn;
                        EXPFLAGColumn = new Welririx.Core.Data.SchemaColumn();
                        EXPFLAGColumn.Name = "EXPFLAG";
                        EXPFLAGColumn.CommonID = "IsExpired";
                        EXPFLAGColumn.DataType = "V";
                        EXPFLAGColumn.ParentObject = schemaTable;
                        EXPFLAGColumn.Length = 1;
                        EXPFLAGColumn.UseSearchOrder = 0;
                        EXPFLAGColumn.ShowSearchOrder = 0;
                        EXPFLAGColumn.DefaultValue = "";
                        EXPFLAGColumn.HasCheckConstraint = true;
                        schemaTable.Columns.Add("EXPFLAG", EXPFLAGColumn);
                        Welririx.Core.Data.SchemaColumn MODBYColumn;
                        MODBYColumn = new Welririx.Core.Data.SchemaColumn();
                        MODBYColumn.Name = "MODBY";
                        MODBYColumn.CommonID = "LastModifiedBy";
                        MODBYColumn.DataType = "V";
                        MODBYColumn.ParentObject = schemaTable;
                        MODBYColumn.Length = 30;
                        MODBYColumn.UseSearchOrder = 0;
                        MODBYColumn.ShowSearchOrder = 0;
                        MODBYColumn.DefaultValue = "";
                        MODBYColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("MODBY", MODBYColumn);
                        Welririx.Core.Data.SchemaColumn MODDTTMColumn;
                        MODDTTMColumn = new Welririx.Core.Data.SchemaColumn();
                        MODDTTMColumn.Name = "MODDTTM";
                        MODDTTMColumn.CommonID = "LastModifiedDateTime";
                        MODDTTMColumn.DataType = "T";
                        MODDTTMColumn.ParentObject = schemaTable;
                        MODDTTMColumn.Length = 0;
                        MODDTTMColumn.UseSearchOrder = 0;
                        MODDTTMColumn.ShowSearchOrder = 0;
                        MODDTTMColumn.DefaultValue = "";
                        MODDTTMColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("MODDTTM", MODDTTMColumn);
                        Welririx.Core.Data.SchemaColumn MRKKEYColumn;
                        MRKKEYColumn = new Welririx.Core.Data.SchemaColumn();
                        MRKKEYColumn.Name = "MRKKEY";
                        MRKKEYColumn.CommonID = "MarkingDefinition";
                        MRKKEYColumn.DataType = "I";
                        MRKKEYColumn.ParentObject = schemaTable;
                        MRKKEYColumn.Length = 0;
                        MRKKEYColumn.UseSearchOrder = 0;
                        MRKKEYColumn.ShowSearchOrder = 0;
                        MRKKEYColumn.DefaultValue = "1";
                        MRKKEYColumn.HasCheckConstraint = false;
                        MRKKEYColumn.FKey = "AssetManagement.Roadway.RWMRKDF";
                        MRKKEYColumn.FKeyAsCommonID = "AssetManagement.Roadway.MarkingType";
                        MRKKEYColumn.FKeyColName = "MRKKEY";
                        schemaTable.Columns.Add("MRKKEY", MRKKEYColumn);
                        Welririx.Core.Data.SchemaColumn DISTFROMMColumn;
                        DISTFROMMColumn = new Welririx.Core.Data.SchemaColumn();
                        DISTFROMMColumn.Name = "DISTFROMM";
                        DISTFROMMColumn.CommonID = "MetersFromEntity";
                        DISTFROMMColumn.DataType = "F";
                        DISTFROMMColumn.ParentObject = schemaTable;
                        DISTFROMMColumn.Length = 0;
                        DISTFROMMColumn.UseSearchOrder = 0;
                        DISTFROMMColumn.ShowSearchOrder = 0;
                        DISTFROMMColumn.DefaultValue = "";
                        DISTFROMMColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("DISTFROMM", DISTFROMMColumn);
                        Welririx.Core.Data.SchemaColumn DISTTOMColumn;
                        DISTTOMColumn = new Welririx.Core.Data.SchemaColumn();
                        DISTTOMColumn.Name = "DISTTOM";
                        DISTTOMColumn.CommonID = "MetersToEntity";
                        DISTTOMColumn.DataType = "F";
                        DISTTOMColumn.ParentObject = schemaTable;
                        DISTTOMColumn.Length = 0;
                        DISTTOMColumn.UseSearchOrder = 0;
                        DISTTOMColumn.ShowSearchOrder = 0;
                        DISTTOMColumn.DefaultValue = "";
                        DISTTOMColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("DISTTOM", DISTTOMColumn);
                        Welririx.Core.Data.SchemaColumn OFFSETColumn;
                        OFFSETColumn = new Welririx.Core.Data.SchemaColumn();
                        OFFSETColumn.Name = "OFFSET";
                        OFFSETColumn.CommonID = "Offset";
                        OFFSETColumn.DataType = "F";
                        OFFSETColumn.ParentObject = schemaTable;
                        OFFSETColumn.Length = 0;
                        OFFSETColumn.UseSearchOrder = 0;
                        OFFSETColumn.ShowSearchOrder = 0;
                        OFFSETColumn.DefaultValue = "";
                        OFFSETColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("OFFSET", OFFSETColumn);
                        Welririx.Core.Data.SchemaColumn OFFSETTOColumn;
                        OFFSETTOColumn = new Welririx.Core.Data.SchemaColumn();
                        OFFSETTOColumn.Name = "OFFSETTO";
                        OFFSETTOColumn.CommonID = "OffsetTo";
                        OFFSETTOColumn.DataType = "F";
                        OFFSETTOColumn.ParentObject = schemaTable;
                        OFFSETTOColumn.Length = 0;
                        OFFSETTOColumn.UseSearchOrder = 0;
                        OFFSETTOColumn.ShowSearchOrder = 0;
                        OFFSETTOColumn.DefaultValue = "";
                        OFFSETTOColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("OFFSETTO", OFFSETTOColumn);
                        Welririx.Core.Data.SchemaColumn OFFSETUOMColumn;
                        OFFSETUOMColumn = new Welririx.Core.Data.SchemaColumn();
                        OFFSETUOMColumn.Name = "OFFSETUOM";
                        OFFSETUOMColumn.CommonID = "OffsetUOM";
                        OFFSETUOMColumn.DataType = "V";
                        OFFSETUOMColumn.ParentObject = schemaTable;
                        OFFSETUOMColumn.Length = 10;
                        OFFSETUOMColumn.UseSearchOrder = 0;
                        OFFSETUOMColumn.ShowSearchOrder = 0;
                        OFFSETUOMColumn.DefaultValue = "";
                        OFFSETUOMColumn.HasCheckConstraint = false;
                        schemaTable.Columns.Add("OFFSETUOM", OFFSETUOMColumn);
                        Welririx.Core.Data.SchemaColumn ROWPColumn;
                        ROWPColumn = new Welririx.Core.Data.SchemaColumn();
                        ROWPColumn.Name = "ROWP";
                        ROWPColumn.CommonID = "RightOfWayPosition";
                        ROWPColumn.DataType = "I";
                        ROWPColumn.ParentObject = schemaTable;
                        ROWPColumn.Length = 0;
                        ROWPColumn.UseSearchOrder = 0;
                        ROWPColumn.ShowSearchOrder = 0;
                        ROWPColumn.DefaultValue = "1";
                        ROWPColumn.HasCheckConstraint = false;
                        ROWPColumn.FKey = "AssetManagement.Roadway.RWROWP";
                        ROWPColumn.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayROWP";
                        ROWPColumn.FKeyColName = "ROWPKEY";
                        schemaTable.Columns.Add("ROWP", ROWPColumn);
                        Welririx.Core.Data.SchemaColumn COMPKEYColumn;
                        COMPKEYColumn = new Welririx.Core.Data.SchemaColumn();
                        COMPKEYColumn.Name = "COMPKEY";
                        COMPKEYColumn.CommonID = "Roadway";
                        COMPKEYColumn.DataType = "I";
                        COMPKEYColumn.ParentObject = schemaTable;
                        COMPKEYColumn.Length = 0;
                        COMPKEYColumn.UseSearchOrder = 0;
                        COMPKEYColumn.ShowSearchOrder = 0;
                        COMPKEYColumn.DefaultValue = "1";
                        COMPKEYColumn.HasCheckConstraint = false;
                        COMPKEYColumn.FKey = "AssetManagement.COMP";
                        COMPKEYColumn.FKeyAsCommonID = "AssetManagement.Asset";
                        COMPKEYColumn.FKeyColName = "COMPKEY";
                        schemaTable.Columns.Add("COMPKEY", COMPKEYColumn);
                        Welririx.Core.Data.SchemaColumn RWMRKKEYColumn;
                        RWMRKKEYColumn = new Welririx.Core.Data.SchemaColumn();
                        RWMRKKEYColumn.Name = "RWMRKKEY";
                        RWMRKKEYColumn.CommonID = "RoadwayMarkingKey";
                        RWMRKKEYColumn.DataType = "I";
                        RWMRKKEYColumn.ParentObject = schemaTable;
                        RWMRKKEYColumn.Length = 0;
                        RWMRKKEYColumn.UseSearchOrder = 0;
                        RWMRKKEYColumn.ShowSearchOrder = 0;
                        RWMRKKEYColumn.DefaultValue = "";
                        RWMRKKEYColumn.HasCheckConstraint = false;
                        RWMRKKEYColumn.Key = "PRIMARY";
                        RWMRKKEYColumn.RefTable = "ZEQ_RWMRK";
                        schemaTable.PrimaryKeyColl.Add("RWMRKKEY");
                        schemaTable.Columns.Add("RWMRKKEY", RWMRKKEYColumn);
                        m_SchemaTable = schemaTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>Get the table name for a child collection given the FK COMMON ID.</summary>
        /// <param name="sFKCommonID">The child table FK COMMONID</param>
        /// <returns>A success if the schema table returned is filled in.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if ((sFKCommonID.CompareTo("RoadwayMarkingAttachments") == 0))
            {
                return "AssetManagement.Roadway.MarkingAttachment";
            }
            return null;
        }
        
        /// <summary>Gets the schema table for a specific instance.</summary>
        /// <param name="oTable">The resulting schema.</param>
        /// <returns>A success if schema table is filled in.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>Sets the field identified by the name, to the passed value. This method is not case sensitive.</summary>
        /// <param name="name">The name (common, generic or data source) of the field to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>Success if the method works</returns>
        /// <remarks>This method should only be used when generic access to the component data store is required. When possible, the individual fields should be accessed via the strongly typed common access fields (the set of properties on the component that expose the underlying data).</remarks>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.ADDBY))
                        {
                            this._markingBaseData.SetDirty("ADDBY");
                            this._markingBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._markingBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._markingBaseData.ADDDTTM))
                        {
                            this._markingBaseData.SetDirty("ADDDTTM");
                            this._markingBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._markingBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "VALCHAR":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.VALCHAR))
                        {
                            this._markingBaseData.SetDirty("VALCHAR");
                            this._markingBaseData.VALCHAR = ((string)(value));
                            this.InternalOnPropertyChanged("VALCHAR", this._markingBaseData.VALCHAR);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("VALCHAR");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("VALCHAR");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.COMMENTS))
                        {
                            this._markingBaseData.SetDirty("COMMENTS");
                            this._markingBaseData.COMMENTS = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._markingBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.COMMENTS_SEARCH))
                        {
                            this._markingBaseData.SetDirty("COMMENTS_SEARCH");
                            this._markingBaseData.COMMENTS_SEARCH = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._markingBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "COMPKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._markingBaseData.COMPKEY))
                        {
                            this._markingBaseData.SetDirty("COMPKEY");
                            this._markingBaseData.COMPKEY = ((int)(value));
                            this.InternalOnPropertyChanged("COMPKEY", this._markingBaseData.COMPKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "DISTFROMFT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is double))
                    {
                        if (((double)(value) != this._markingBaseData.DISTFROMFT))
                        {
                            this._markingBaseData.SetDirty("DISTFROMFT");
                            this._markingBaseData.DISTFROMFT = ((double)(value));
                            this.InternalOnPropertyChanged("DISTFROMFT", this._markingBaseData.DISTFROMFT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("DISTFROMFT");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("DISTFROMFT");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                    }
                    break;
                case "DISTFROMM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is double))
                    {
                        if (((double)(value) != this._markingBaseData.DISTFROMM))
                        {
                            this._markingBaseData.SetDirty("DISTFROMM");
                            this._markingBaseData.DISTFROMM = ((double)(value));
                            this.InternalOnPropertyChanged("DISTFROMM", this._markingBaseData.DISTFROMM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("DISTFROMM");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("DISTFROMM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                    }
                    break;
                case "DISTTOFT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is double))
                    {
                        if (((double)(value) != this._markingBaseData.DISTTOFT))
                        {
                            this._markingBaseData.SetDirty("DISTTOFT");
                            this._markingBaseData.DISTTOFT = ((double)(value));
                            this.InternalOnPropertyChanged("DISTTOFT", this._markingBaseData.DISTTOFT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("DISTTOFT");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("DISTTOFT");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                    }
                    break;
                case "DISTTOM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is double))
                    {
                        if (((double)(value) != this._markingBaseData.DISTTOM))
                        {
                            this._markingBaseData.SetDirty("DISTTOM");
                            this._markingBaseData.DISTTOM = ((double)(value));
                            this.InternalOnPropertyChanged("DISTTOM", this._markingBaseData.DISTTOM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("DISTTOM");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("DISTTOM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._markingBaseData.EFFDATE))
                        {
                            this._markingBaseData.SetDirty("EFFDATE");
                            this._markingBaseData.EFFDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EFFDATE", this._markingBaseData.EFFDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "EXPDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._markingBaseData.EXPDTTM))
                        {
                            this._markingBaseData.SetDirty("EXPDTTM");
                            this._markingBaseData.EXPDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDTTM", this._markingBaseData.EXPDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("EXPDTTM");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("EXPDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "EXPFLAG":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.EXPFLAG))
                        {
                            this._markingBaseData.SetDirty("EXPFLAG");
                            this._markingBaseData.EXPFLAG = ((string)(value));
                            this.InternalOnPropertyChanged("EXPFLAG", this._markingBaseData.EXPFLAG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("EXPFLAG");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("EXPFLAG");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.MODBY))
                        {
                            this._markingBaseData.SetDirty("MODBY");
                            this._markingBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._markingBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._markingBaseData.MODDTTM))
                        {
                            this._markingBaseData.SetDirty("MODDTTM");
                            this._markingBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._markingBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "MRKKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._markingBaseData.MRKKEY))
                        {
                            this._markingBaseData.SetDirty("MRKKEY");
                            this._markingBaseData.MRKKEY = ((int)(value));
                            this.InternalOnPropertyChanged("MRKKEY", this._markingBaseData.MRKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("MRKKEY");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("MRKKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "OFFSET":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is double))
                    {
                        if (((double)(value) != this._markingBaseData.OFFSET))
                        {
                            this._markingBaseData.SetDirty("OFFSET");
                            this._markingBaseData.OFFSET = ((double)(value));
                            this.InternalOnPropertyChanged("OFFSET", this._markingBaseData.OFFSET);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("OFFSET");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("OFFSET");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                    }
                    break;
                case "OFFSETTO":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is double))
                    {
                        if (((double)(value) != this._markingBaseData.OFFSETTO))
                        {
                            this._markingBaseData.SetDirty("OFFSETTO");
                            this._markingBaseData.OFFSETTO = ((double)(value));
                            this.InternalOnPropertyChanged("OFFSETTO", this._markingBaseData.OFFSETTO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("OFFSETTO");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("OFFSETTO");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                    }
                    break;
                case "OFFSETUOM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._markingBaseData.OFFSETUOM))
                        {
                            this._markingBaseData.SetDirty("OFFSETUOM");
                            this._markingBaseData.OFFSETUOM = ((string)(value));
                            this.InternalOnPropertyChanged("OFFSETUOM", this._markingBaseData.OFFSETUOM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("OFFSETUOM");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("OFFSETUOM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ROWP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._markingBaseData.ROWP))
                        {
                            this._markingBaseData.SetDirty("ROWP");
                            this._markingBaseData.ROWP = ((int)(value));
                            this.InternalOnPropertyChanged("ROWP", this._markingBaseData.ROWP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("ROWP");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("ROWP");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "RWMRKKEY":
                    if ((value is int))
                    {
                        if (((int)(value) != this._markingBaseData.RWMRKKEY))
                        {
                            this._markingBaseData.SetDirty("RWMRKKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._markingBaseData.RWMRKKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("RWMRKKEY", this._markingBaseData.RWMRKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._markingBaseData.SetNull("RWMRKKEY");
                        }
                        else
                        {
                            this._markingBaseData.SetNotNull("RWMRKKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>Sets all the fields to default value specified in the schema. Should be used internally by subclasses.</summary>
        public override void SetDefaultValues()
        {
            this._markingBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._markingBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._markingBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            this._markingBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._markingBaseData.DISTFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._markingBaseData.DISTFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._markingBaseData.DISTTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._markingBaseData.DISTTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._markingBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._markingBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._markingBaseData.EXPFLAG = Welririx.Core.Business.NullDefault.StringDefault;
            this._markingBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._markingBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._markingBaseData.MRKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._markingBaseData.OFFSET = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._markingBaseData.OFFSETTO = Welririx.Core.Business.NullDefault.DoubleDefault;
            this._markingBaseData.OFFSETUOM = Welririx.Core.Business.NullDefault.StringDefault;
            this._markingBaseData.ROWP = Welririx.Core.Business.NullDefault.IntDefault;
            this._markingBaseData.RWMRKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._markingBaseData.VALCHAR = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>A definition of the data storage structure to be contained in the data store.</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class MarkingBaseData : Welririx.Core.Business.ComponentData<MarkingBase.MarkingBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int COMPKEY;
            public double DISTFROMFT;
            public double DISTFROMM;
            public double DISTTOFT;
            public double DISTTOM;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDTTM;
            public string EXPFLAG;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int MRKKEY;
            public double OFFSET;
            public double OFFSETTO;
            public string OFFSETUOM;
            public int ROWP;
            public int RWMRKKEY;
            public string VALCHAR;
            /// <summary>Constructor.</summary>
            public MarkingBaseData() : 
                    base(21)
            {
            }
            
            /// <summary>Gets the index of the property which is within the repository of managed data within this class.</summary>
            /// <param name="name">The name of the property to get the ordinal/index value for. This name is not case sensitive.</param>
            /// <returns>The ordinal/index value.</returns>
            public override int GetColumnIndex(string name)
            {
                int returnValue = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "COMMENTS":
                        returnValue = 2;
                        break;
                    case "COMMENTS_SEARCH":
                        returnValue = 3;
                        break;
                    case "COMPKEY":
                        returnValue = 4;
                        break;
                    case "DISTFROMFT":
                        returnValue = 5;
                        break;
                    case "DISTFROMM":
                        returnValue = 6;
                        break;
                    case "DISTTOFT":
                        returnValue = 7;
                        break;
                    case "DISTTOM":
                        returnValue = 8;
                        break;
                    case "EFFDATE":
                        returnValue = 9;
                        break;
                    case "EXPDTTM":
                        returnValue = 10;
                        break;
                    case "EXPFLAG":
                        returnValue = 11;
                        break;
                    case "MODBY":
                        returnValue = 12;
                        break;
                    case "MODDTTM":
                        returnValue = 13;
                        break;
                    case "MRKKEY":
                        returnValue = 14;
                        break;
                    case "OFFSET":
                        returnValue = 15;
                        break;
                    case "OFFSETTO":
                        returnValue = 16;
                        break;
                    case "OFFSETUOM":
                        returnValue = 17;
                        break;
                    case "ROWP":
                        returnValue = 18;
                        break;
                    case "RWMRKKEY":
                        returnValue = 19;
                        break;
                    case "VALCHAR":
                        returnValue = 20;
                        break;

                }
                return returnValue;
            }
            
            /// <summary>This method copies the MarkingBase data.</summary>
            /// <param name="from">The source to copy from</param>
            /// <param name="to">The destination to copy to.</param>
            protected override void Copy(MarkingBase.MarkingBaseData from, MarkingBase.MarkingBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPKEY = from.COMPKEY;
                to.DISTFROMFT = from.DISTFROMFT;
                to.DISTFROMM = from.DISTFROMM;
                to.DISTTOFT = from.DISTTOFT;
                to.DISTTOM = from.DISTTOM;
                to.EFFDATE = from.EFFDATE;
                to.EXPDTTM = from.EXPDTTM;
                to.EXPFLAG = from.EXPFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.MRKKEY = from.MRKKEY;
                to.OFFSET = from.OFFSET;
                to.OFFSETTO = from.OFFSETTO;
                to.OFFSETUOM = from.OFFSETUOM;
                to.ROWP = from.ROWP;
                to.RWMRKKEY = from.RWMRKKEY;
                to.VALCHAR = from.VALCHAR;
            }
        }
    }
}
