using System.Diagnostics.CodeAnalysis;
namespace Welririx.AssetManagement.Roadway
{
using DateTime = System.DateTime;
using Guid = System.Guid;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Xml.Serialization;

/// <summary>
/// This object 'RWDSTMRKA' is part of the parent object 'Roadway'</summary>
/// <remarks>
/// Attached Distance Markers apply to sections of roadway segments.</remarks>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class AttachedDistanceMarkerBase : Component, IAttachedDistanceMarkerBase
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AttachedDistanceMarkerBaseData : ComponentData<AttachedDistanceMarkerBase.AttachedDistanceMarkerBaseData>
    {

        public System.String ADDBY;
        public System.DateTime ADDDTTM;
        public System.Int32 ATTDMKEY;
        public System.String COMMENTS;
        public System.String COMMENTS_SEARCH;
        public System.Int32 COMPKEY;
        public System.Double DISTFROMFT;
        public System.Double DISTFROMM;
        public System.Double DISTTOFT;
        public System.Double DISTTOM;
        public System.Double DMFROM;
        public System.Double DMINC;
        public System.Int32 DMKEY;
        public System.Double DMTO;
        public System.Int32 DMTYPEKEY;
        public System.DateTime EFFDATE;
        public System.DateTime EXPDTTM;
        public System.String EXPFLAG;
        public System.String MODBY;
        public System.DateTime MODDTTM;
        
        public AttachedDistanceMarkerBaseData()
            : base(20)
        {
        }

        public override int GetColumnIndex(string name)
        {
            int index = -1;
            switch (name.ToUpper())
            {
                case "ADDBY": index = 0; break;
                case "ADDDTTM": index = 1; break;
                case "ATTDMKEY": index = 2; break;
                case "COMMENTS": index = 3; break;
                case "COMMENTS_SEARCH": index = 4; break;
                case "COMPKEY": index = 5; break;
                case "DISTFROMFT": index = 6; break;
                case "DISTFROMM": index = 7; break;
                case "DISTTOFT": index = 8; break;
                case "DISTTOM": index = 9; break;
                case "DMFROM": index = 10; break;
                case "DMINC": index = 11; break;
                case "DMKEY": index = 12; break;
                case "DMTO": index = 13; break;
                case "DMTYPEKEY": index = 14; break;
                case "EFFDATE": index = 15; break;
                case "EXPDTTM": index = 16; break;
                case "EXPFLAG": index = 17; break;
                case "MODBY": index = 18; break;
                case "MODDTTM": index = 19; break;
            }
            return index;
        }

        protected override void Copy(AttachedDistanceMarkerBase.AttachedDistanceMarkerBaseData from, AttachedDistanceMarkerBase.AttachedDistanceMarkerBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ATTDMKEY = from.ATTDMKEY;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.COMPKEY = from.COMPKEY;
            to.DISTFROMFT = from.DISTFROMFT;
            to.DISTFROMM = from.DISTFROMM;
            to.DISTTOFT = from.DISTTOFT;
            to.DISTTOM = from.DISTTOM;
            to.DMFROM = from.DMFROM;
            to.DMINC = from.DMINC;
            to.DMKEY = from.DMKEY;
            to.DMTO = from.DMTO;
            to.DMTYPEKEY = from.DMTYPEKEY;
            to.EFFDATE = from.EFFDATE;
            to.EXPDTTM = from.EXPDTTM;
            to.EXPFLAG = from.EXPFLAG;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
        }
    }
    private AttachedDistanceMarkerBaseData _attachedDistanceMarkerBaseData = new AttachedDistanceMarkerBaseData();
    
    /// <summary>
    /// .ctor
    /// </summary>
    public AttachedDistanceMarkerBase()
        : base()
    {
        m_sTableName = "RWDSTMRKA";
        KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTDMKEY"));
        SetDefaultValues();
    }
    
    public AttachedDistanceMarkerBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        m_sTableName = "RWDSTMRKA";
        KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTDMKEY"));
        SetDefaultValues();
    }
    
    
    /// <summary>
    /// Unique key for this component.</summary>
    /// <remarks>
    /// If this object is an Attribute this field will be set by the system.</remarks>
    public virtual int AttachedDistMarkKey 
    {
        get { return _attachedDistanceMarkerBaseData.ATTDMKEY; }
        set
        {
            bool regularCall = false;
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.ATTDMKEY != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("ATTDMKEY");
                changed = true;
                IsValid = false;
                // When changing the primary key we must make sure it is reloaded which is why the IsLoaded flag is cleared first
                IsLoaded = false;
                regularCall = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("ATTDMKEY");
                _attachedDistanceMarkerBaseData.ATTDMKEY = NullDefault.IntDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("ATTDMKEY");
                _attachedDistanceMarkerBaseData.ATTDMKEY = value;
            }
            if (regularCall)
            {
                NotifyParent();
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("ATTDMKEY", _attachedDistanceMarkerBaseData.ATTDMKEY);
            }
        }
    }
    
    
    /// <summary>
    /// Mechanism for freeform entry of notes, details or clarification comments.</summary>
    public virtual System.String Comments 
    {
        get 
        {
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.COMMENTS;
        }
        set
        {
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.COMMENTS != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("COMMENTS");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("COMMENTS");
                _attachedDistanceMarkerBaseData.COMMENTS = NullDefault.StringDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("COMMENTS");
                _attachedDistanceMarkerBaseData.COMMENTS = (string)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("COMMENTS", _attachedDistanceMarkerBaseData.COMMENTS);
            }
        }
    }
    
    
    /// <summary>
    /// Get access to a parent entity DistanceMarker for this AttachedDistanceMarker object.
    /// This object is a child of the DistanceMarker object. In some cases the child object will
    /// be NULL if the cardinality is 0..1 or 1..1.
    /// </summary>
    public virtual IDistanceMarker DistanceMarker 
    {
        get
        {
            if (CanAutoLoad("DMKEY"))
            {
                LoadByKey();
            }
            Result rc = null;
            IComponent oComponent = null;
            if (_attachedDistanceMarkerBaseData.DMKEY == NullDefault.IntDefault)
            {
                _attachedDistanceMarkerBaseData.DMKEY = 1;
                _attachedDistanceMarkerBaseData.SetNotNull("DMKEY");
            }
            
            rc = GetChild("Welririx.AssetManagement.Roadway.DistanceMarker", "DistanceMarker", ref oComponent, true);
            
            if (rc[0].Code == (long)30)
            {
                ((IDistanceMarkerBase)(IDistanceMarker)oComponent).DistanceMarkerKey = _attachedDistanceMarkerBaseData.DMKEY;
            }
            else if (oComponent != null)
            {
                // Update the collection key which can be used to build a Foreign Key easily later.
                _attachedDistanceMarkerBaseData.DMKEY = ((IDistanceMarkerBase)(IDistanceMarker)oComponent).DistanceMarkerKey;
                InternalOnPropertyChanged("DMKEY", _attachedDistanceMarkerBaseData.DMKEY);
            }
            return (IDistanceMarker)oComponent;
        }
        set 
        {
            if (CanAutoLoad("DMKEY"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (value == null && _attachedDistanceMarkerBaseData.DMKEY != NullDefault.IntDefault
                || value != null && _attachedDistanceMarkerBaseData.DMKEY != ((IDistanceMarkerBase)value).DistanceMarkerKey)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DMKEY");
                changed = true;
            }
            if (value == null || ((IDistanceMarkerBase)value).DistanceMarkerKey == 0)
            {
                RemoveChild("Welririx.AssetManagement.Roadway.DistanceMarker", "DistanceMarker");
                _attachedDistanceMarkerBaseData.DMKEY = 1;
            }
            else
            {
                // set the child object directly
                SetChild("Welririx.AssetManagement.Roadway.DistanceMarker", "DistanceMarker", value);
                _attachedDistanceMarkerBaseData.DMKEY = ((IDistanceMarkerBase)value).DistanceMarkerKey;
            }
            _attachedDistanceMarkerBaseData.SetNotNull("DMKEY");
            if (changed)
            {
                InternalOnPropertyChanged("DMKEY", _attachedDistanceMarkerBaseData.DMKEY);
            }
        }
    }
    
    
    /// <summary>
    /// The beginning measurement of this Distance Marker.</summary>
    public virtual System.Double DistanceMarkerFrom 
    {
        get 
        {
            if (CanAutoLoad("DMFROM"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DMFROM;
        }
        set
        {
            if (CanAutoLoad("DMFROM"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DMFROM != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DMFROM");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DMFROM");
                _attachedDistanceMarkerBaseData.DMFROM = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DMFROM");
                _attachedDistanceMarkerBaseData.DMFROM = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DMFROM", _attachedDistanceMarkerBaseData.DMFROM);
            }
        }
    }
    
    
    /// <summary>
    /// The Distance Marker value increments.</summary>
    public virtual System.Double DistanceMarkerIncrement 
    {
        get 
        {
            if (CanAutoLoad("DMINC"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DMINC;
        }
        set
        {
            if (CanAutoLoad("DMINC"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DMINC != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DMINC");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DMINC");
                _attachedDistanceMarkerBaseData.DMINC = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DMINC");
                _attachedDistanceMarkerBaseData.DMINC = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DMINC", _attachedDistanceMarkerBaseData.DMINC);
            }
        }
    }
    
    
    /// <summary>
    /// The ending measurement of this Distance Marker.</summary>
    public virtual System.Double DistanceMarkerTo 
    {
        get 
        {
            if (CanAutoLoad("DMTO"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DMTO;
        }
        set
        {
            if (CanAutoLoad("DMTO"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DMTO != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DMTO");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DMTO");
                _attachedDistanceMarkerBaseData.DMTO = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DMTO");
                _attachedDistanceMarkerBaseData.DMTO = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DMTO", _attachedDistanceMarkerBaseData.DMTO);
            }
        }
    }
    
    /// <summary>
    /// Get access to a parent entity DistanceMarkerType for this AttachedDistanceMarker object.
    /// This object is a child of the DistanceMarkerType object. In some cases the child object will
    /// be NULL if the cardinality is 0..1 or 1..1.
    /// </summary>
    public virtual IDistanceMarkerType DistanceMarkerType 
    {
        get
        {
            if (CanAutoLoad("DMTYPEKEY"))
            {
                LoadByKey();
            }
            Result rc = null;
            IComponent oComponent = null;
            if (_attachedDistanceMarkerBaseData.DMTYPEKEY == NullDefault.IntDefault)
            {
                _attachedDistanceMarkerBaseData.DMTYPEKEY = 1;
                _attachedDistanceMarkerBaseData.SetNotNull("DMTYPEKEY");
            }
            
            rc = GetChild("Welririx.AssetManagement.Roadway.DistanceMarkerType", "DistanceMarkerType", ref oComponent, true);
            
            if (rc[0].Code == (long)30)
            {
                ((IDistanceMarkerTypeBase)(IDistanceMarkerType)oComponent).DistMarkTypeKey = _attachedDistanceMarkerBaseData.DMTYPEKEY;
            }
            else if (oComponent != null)
            {
                // Update the collection key which can be used to build a Foreign Key easily later.
                _attachedDistanceMarkerBaseData.DMTYPEKEY = ((IDistanceMarkerTypeBase)(IDistanceMarkerType)oComponent).DistMarkTypeKey;
                InternalOnPropertyChanged("DMTYPEKEY", _attachedDistanceMarkerBaseData.DMTYPEKEY);
            }
            return (IDistanceMarkerType)oComponent;
        }
        set 
        {
            if (CanAutoLoad("DMTYPEKEY"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (value == null && _attachedDistanceMarkerBaseData.DMTYPEKEY != NullDefault.IntDefault
                || value != null && _attachedDistanceMarkerBaseData.DMTYPEKEY != ((IDistanceMarkerTypeBase)value).DistMarkTypeKey)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DMTYPEKEY");
                changed = true;
            }
            if (value == null || ((IDistanceMarkerTypeBase)value).DistMarkTypeKey == 0)
            {
                RemoveChild("Welririx.AssetManagement.Roadway.DistanceMarkerType", "DistanceMarkerType");
                _attachedDistanceMarkerBaseData.DMTYPEKEY = 1;
            }
            else
            {
                // set the child object directly
                SetChild("Welririx.AssetManagement.Roadway.DistanceMarkerType", "DistanceMarkerType", value);
                _attachedDistanceMarkerBaseData.DMTYPEKEY = ((IDistanceMarkerTypeBase)value).DistMarkTypeKey;
            }
            _attachedDistanceMarkerBaseData.SetNotNull("DMTYPEKEY");
            if (changed)
            {
                InternalOnPropertyChanged("DMTYPEKEY", _attachedDistanceMarkerBaseData.DMTYPEKEY);
            }
        }
    }
    
    
    /// <summary>
    /// The date the Distance Marker value takes effect.</summary>
    public virtual DateTime EffectiveDate 
    {
        get 
        {
            if (CanAutoLoad("EFFDATE"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.EFFDATE;
        }
        set
        {
            if (CanAutoLoad("EFFDATE"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.EFFDATE != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("EFFDATE");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("EFFDATE");
                _attachedDistanceMarkerBaseData.EFFDATE = NullDefault.DateTimeDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("EFFDATE");
                _attachedDistanceMarkerBaseData.EFFDATE = (DateTime)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("EFFDATE", _attachedDistanceMarkerBaseData.EFFDATE);
            }
        }
    }
    
    
    /// <summary>
    /// The date and time the Distance Marker value expires.</summary>
    public virtual DateTime ExpireDateTime 
    {
        get 
        {
            if (CanAutoLoad("EXPDTTM"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.EXPDTTM;
        }
        set
        {
            if (CanAutoLoad("EXPDTTM"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.EXPDTTM != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("EXPDTTM");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("EXPDTTM");
                _attachedDistanceMarkerBaseData.EXPDTTM = NullDefault.DateTimeDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("EXPDTTM");
                _attachedDistanceMarkerBaseData.EXPDTTM = (DateTime)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("EXPDTTM", _attachedDistanceMarkerBaseData.EXPDTTM);
            }
        }
    }
    
    
    /// <summary>
    /// Distance in feet from the Asset.</summary>
    public virtual System.Double FeetFromEntity 
    {
        get 
        {
            if (CanAutoLoad("DISTFROMFT"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DISTFROMFT;
        }
        set
        {
            if (CanAutoLoad("DISTFROMFT"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DISTFROMFT != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DISTFROMFT");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DISTFROMFT");
                _attachedDistanceMarkerBaseData.DISTFROMFT = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DISTFROMFT");
                _attachedDistanceMarkerBaseData.DISTFROMFT = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DISTFROMFT", _attachedDistanceMarkerBaseData.DISTFROMFT);
            }
        }
    }
    
    
    /// <summary>
    /// Distance in feet from the end of the Asset.</summary>
    public virtual System.Double FeetToEntity 
    {
        get 
        {
            if (CanAutoLoad("DISTTOFT"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DISTTOFT;
        }
        set
        {
            if (CanAutoLoad("DISTTOFT"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DISTTOFT != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DISTTOFT");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DISTTOFT");
                _attachedDistanceMarkerBaseData.DISTTOFT = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DISTTOFT");
                _attachedDistanceMarkerBaseData.DISTTOFT = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DISTTOFT", _attachedDistanceMarkerBaseData.DISTTOFT);
            }
        }
    }
    
    
    /// <summary>
    /// This Distance Marker value is expired.</summary>
    public virtual bool IsExpired 
    {
        get 
        {
            if (CanAutoLoad("EXPFLAG"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.EXPFLAG == "Y";
        }
        set
        {
            if (CanAutoLoad("EXPFLAG"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.EXPFLAG != (value ? "Y" : "N"))
            {
                _attachedDistanceMarkerBaseData.SetDirty("EXPFLAG");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("EXPFLAG");
                _attachedDistanceMarkerBaseData.EXPFLAG = (string)"N";
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("EXPFLAG");
                _attachedDistanceMarkerBaseData.EXPFLAG = (string)(value ? "Y" : "N");
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("EXPFLAG", _attachedDistanceMarkerBaseData.EXPFLAG);
            }
        }
    }
    
    
    /// <summary>
    /// Distance in meters from the Asset.</summary>
    public virtual System.Double MetersFromEntity 
    {
        get 
        {
            if (CanAutoLoad("DISTFROMM"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DISTFROMM;
        }
        set
        {
            if (CanAutoLoad("DISTFROMM"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DISTFROMM != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DISTFROMM");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DISTFROMM");
                _attachedDistanceMarkerBaseData.DISTFROMM = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DISTFROMM");
                _attachedDistanceMarkerBaseData.DISTFROMM = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DISTFROMM", _attachedDistanceMarkerBaseData.DISTFROMM);
            }
        }
    }
    
    
    /// <summary>
    /// Distance in meters from the end of the Asset.</summary>
    public virtual System.Double MetersToEntity 
    {
        get 
        {
            if (CanAutoLoad("DISTTOM"))
            {
                LoadByKey();
            }
            return _attachedDistanceMarkerBaseData.DISTTOM;
        }
        set
        {
            if (CanAutoLoad("DISTTOM"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (_attachedDistanceMarkerBaseData.DISTTOM != value)
            {
                _attachedDistanceMarkerBaseData.SetDirty("DISTTOM");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _attachedDistanceMarkerBaseData.SetNull("DISTTOM");
                _attachedDistanceMarkerBaseData.DISTTOM = NullDefault.DoubleDefault;
            }
            else
            {
                _attachedDistanceMarkerBaseData.SetNotNull("DISTTOM");
                _attachedDistanceMarkerBaseData.DISTTOM = (double)value;
            }
            
            if (changed)
            {
                InternalOnPropertyChanged("DISTTOM", _attachedDistanceMarkerBaseData.DISTTOM);
            }
        }
    }
    
    /// <summary>
    /// Get access to a parent entity Roadway for this AttachedDistanceMarker object.
    /// This object is a child of the Roadway object. In some cases the child object will
    /// be NULL if the cardinality is 0..1 or 1..1.
    /// </summary>
    public virtual IRoadway Roadway 
    {
        get
        {
            if (CanAutoLoad("COMPKEY"))
            {
                LoadByKey();
            }
            Result rc = null;
            IComponent oComponent = null;
            if (_attachedDistanceMarkerBaseData.COMPKEY == NullDefault.IntDefault)
            {
                _attachedDistanceMarkerBaseData.COMPKEY = 1;
                _attachedDistanceMarkerBaseData.SetNotNull("COMPKEY");
            }
            
            rc = GetChild("Welririx.AssetManagement.Roadway.Roadway", "Roadway", ref oComponent, true);
            
            if (rc[0].Code == (long)30)
            {
                ((IBaseAsset)(IRoadway)oComponent).AssetKey = _attachedDistanceMarkerBaseData.COMPKEY;
            }
            else if (oComponent != null)
            {
                // Update the collection key which can be used to build a Foreign Key easily later.
                _attachedDistanceMarkerBaseData.COMPKEY = ((IBaseAsset)(IRoadway)oComponent).AssetKey;
                InternalOnPropertyChanged("COMPKEY", _attachedDistanceMarkerBaseData.COMPKEY);
            }
            return (IRoadway)oComponent;
        }
        set 
        {
            if (CanAutoLoad("COMPKEY"))
            {
                LoadByKey();
            }
            bool changed = false;
            
            if (value == null && _attachedDistanceMarkerBaseData.COMPKEY != NullDefault.IntDefault
                || value != null && _attachedDistanceMarkerBaseData.COMPKEY != ((IBaseAsset)value).AssetKey)
            {
                _attachedDistanceMarkerBaseData.SetDirty("COMPKEY");
                changed = true;
            }
            if (value == null || ((IBaseAsset)value).AssetKey == 0)
            {
                RemoveChild("Welririx.AssetManagement.Roadway.Roadway", "Roadway");
                _attachedDistanceMarkerBaseData.COMPKEY = 1;
            }
            else
            {
                // set the child object directly
                SetChild("Welririx.AssetManagement.Roadway.Roadway", "Roadway", value);
                _attachedDistanceMarkerBaseData.COMPKEY = ((IBaseAsset)value).AssetKey;
            }
            _attachedDistanceMarkerBaseData.SetNotNull("COMPKEY");
            if (changed)
            {
                InternalOnPropertyChanged("COMPKEY", _attachedDistanceMarkerBaseData.COMPKEY);
            }
        }
    }

    /// <summary>
    /// Indicates whether the component is effective or not based on EffectiveDateTime component.</summary>
    public override bool IsEffective 
    {
        get
        {
            return (EffectiveDate != NullDefault.DateTimeDefault ? EffectiveDate.Date <= DateTime.Now.Date : true );
        }
    }
    
    /// <summary>
    /// Provides the default table level license of 'Asset Roadway' which is used to control the
    /// functionality of the software in specific client configurations.</summary>
    public override string SystemLicense 
    {
        get
        {
            return "Asset Roadway";
        }
    }

    /// <summary>
    /// This property provides a reference to the contents of the 'GLOBALCOMMONCOLUMNS'
    /// Entity which is inherited.</summary>
    /// <remarks>
    /// Created (ADDBY/ADDDATETIME)
    /// records who created each record and when.
    /// 
    /// Revision (MODBY/MODDATETIME)
    /// records who made the last change to each record and when.
    /// 
    /// Note:
    /// This is system maintained information automatically captured by the
    /// software and cannot be modified by the user.
    /// It can also be configured to track any additional columns
    /// necessary that a specific site requires for keeping track of additional
    /// information on 'ADDDATETIME' and 'MODDATETIME'.</remarks>
    [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
    public override IComponentData UnderlyingDataStore
    {
        get { return (IComponentData) _attachedDistanceMarkerBaseData; }
    }
    
    /// <summary>
    /// Performs the standard CheckAllRequired() for this component for all required fields.</summary>
    protected override Welririx.Core.Result CheckAllRequired()
    {
        Result rc = Result.Success;
        Result rcAll = Result.Success;
        rc = base.CheckAllRequired();
        if (this.IsNull("ATTDMKEY") && this.ComponentStatus != ComponentProcessStatus.Update)
        {
            rc = rc.Add(new Result(4067000L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorRequired", new string[] {"AttachedDistMarkKey", "AttachedDistanceMarker"})));
        }
        return rc;
    }
    
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
        Result rc = Result.Success;
        Result rcChild = Result.Success;
        rc = base.CheckChildrenInDatabase();
        if (this.DistanceMarker != null)
        {
            rcChild = this.DistanceMarker.CheckInDatabase();
            if (!rcChild.IsSuccess)
            {
                rc = rc.Add(new Result(4067004L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"DistanceMarker"})));
                rc = rc.Add(rcChild);
            }
            else if (this.IsDirty("DMKEY") && !this.DistanceMarker.IsEffective && ((IReadOnlyComponent)this.DistanceMarker).IsLoaded)
            {
                rc = rc.Add(new Result(2029L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"DistanceMarker"})));
            }
            else
            {
                this.DistanceMarker = this.DistanceMarker;
            }
        }
        if (this.DistanceMarkerType != null)
        {
            rcChild = this.DistanceMarkerType.CheckInDatabase();
            if (!rcChild.IsSuccess)
            {
                rc = rc.Add(new Result(4067005L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"DistanceMarkerType"})));
                rc = rc.Add(rcChild);
            }
            else if (this.IsDirty("DMTYPEKEY") && !this.DistanceMarkerType.IsEffective && ((IReadOnlyComponent)this.DistanceMarkerType).IsLoaded)
            {
                rc = rc.Add(new Result(2029L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"DistanceMarkerType"})));
            }
            else
            {
                this.DistanceMarkerType = this.DistanceMarkerType;
            }
        }
        if (this.Roadway != null)
        {
            rcChild = this.Roadway.CheckInDatabase();
            if (!rcChild.IsSuccess)
            {
                rc = rc.Add(new Result(4067002L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Roadway"})));
                rc = rc.Add(rcChild);
            }
            else if (this.IsDirty("COMPKEY") && !this.Roadway.IsEffective && ((IReadOnlyComponent)this.Roadway).IsLoaded)
            {
                rc = rc.Add(new Result(2029L, ResultSeverity.UserCorrectableError, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"Roadway"})));
            }
            else
            {
                this.Roadway = this.Roadway;
            }
        }
        return rc;
    }
    
    public override System.Object GetDataValue(string name)
    {
        System.Object rc;
        switch (name.ToUpper())
        {
            case "ADDBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.ADDDTTM;
                break;
            case "ATTDMKEY":
                rc = _attachedDistanceMarkerBaseData.ATTDMKEY;
                break;
            case "COMMENTS":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.COMMENTS;
                break;
            case "COMMENTS_SEARCH":
                rc = _attachedDistanceMarkerBaseData.COMMENTS_SEARCH;
                break;
            case "COMPKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.COMPKEY;
                break;
            case "DISTFROMFT":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DISTFROMFT;
                break;
            case "DISTFROMM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DISTFROMM;
                break;
            case "DISTTOFT":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DISTTOFT;
                break;
            case "DISTTOM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DISTTOM;
                break;
            case "DMFROM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DMFROM;
                break;
            case "DMINC":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DMINC;
                break;
            case "DMKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DMKEY;
                break;
            case "DMTO":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DMTO;
                break;
            case "DMTYPEKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.DMTYPEKEY;
                break;
            case "EFFDATE":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.EFFDATE;
                break;
            case "EXPDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.EXPDTTM;
                break;
            case "EXPFLAG":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.EXPFLAG;
                break;
            case "MODBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.MODBY;
                break;
            case "MODDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                rc = _attachedDistanceMarkerBaseData.MODDTTM;
                break;
            default:
                rc = base.GetDataValue(name);
                break;
        }
        return rc;
    }
    
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
        Result rc = Result.Success;
        if (!oFKRelationships.ContainsKey("FK_RWDSTMRKA_DISTMARKER1"))
        {
            CRelation oFKRelationship = new CRelation();
            oFKRelationship.Name = "FK_RWDSTMRKA_DISTMARKER";
            oFKRelationship.FromProdFamAndTable = "AssetManagement.Roadway.RWDSTMRKA";
            oFKRelationship.FromKey = "DMKEY";
            oFKRelationship.ToProdFamAndTable = "AssetManagement.Roadway.RWDISTMRK";
            oFKRelationship.ToKey = "RWDISTMRKKEY";
            oFKRelationship.CommonID = "DistanceMarkerFgnKey";
            oFKRelationships.Add("FK_RWDSTMRKA_DISTMARKER1", oFKRelationship);
        }
        if (!oFKRelationships.ContainsKey("FK_RWDSTMRKA_DMTYPE1"))
        {
            CRelation oFKRelationship = new CRelation();
            oFKRelationship.Name = "FK_RWDSTMRKA_DMTYPE";
            oFKRelationship.FromProdFamAndTable = "AssetManagement.Roadway.RWDSTMRKA";
            oFKRelationship.FromKey = "DMTYPEKEY";
            oFKRelationship.ToProdFamAndTable = "AssetManagement.Roadway.RWDMDF";
            oFKRelationship.ToKey = "DMTYPKEY";
            oFKRelationship.CommonID = "DMTypeFgnKey";
            oFKRelationships.Add("FK_RWDSTMRKA_DMTYPE1", oFKRelationship);
        }
        if (!oFKRelationships.ContainsKey("FK_RWDISTMRK_COMPKEY1"))
        {
            CRelation oFKRelationship = new CRelation();
            oFKRelationship.Name = "FK_RWDISTMRK_COMPKEY";
            oFKRelationship.FromProdFamAndTable = "AssetManagement.Roadway.RWDSTMRKA";
            oFKRelationship.FromKey = "COMPKEY";
            oFKRelationship.ToProdFamAndTable = "AssetManagement.Roadway.COMPRW";
            oFKRelationship.ToKey = "COMPKEY";
            oFKRelationship.CommonID = "FK_RWDISTMRK_COMPKEY";
            oFKRelationships.Add("FK_RWDISTMRK_COMPKEY1", oFKRelationship);
        }
        return rc;
    }

    public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
        Result rc = Result.Success;
        
        if (m_SchemaTable == null)
        {
            bool isLocked = false;
            try
            {
                System.Threading.Monitor.Enter(m_SchemaTableSync, ref isLocked);
                
                if (m_SchemaTable == null)
                {
                    oTable = new SchemaTable();
                    oTable.Name = "RWDSTMRKA";
                    oTable.Owner = "AssetManagement_Roadway";
                    oTable.CommonID = "AttachedDistanceMarker";
                    oTable.ProductFamily = "AssetManagement.Roadway";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.AssetManagement.Roadway.AttachedDistanceMarker";
                    oTable.TableType = TableType.TableWithCommonColumns;

                    SchemaColumn oColumn;
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDBY";
                    oColumn.CommonID = "AddedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDDTTM";
                    oColumn.CommonID = "AddedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "GETDATE()";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ATTDMKEY";
                    oColumn.CommonID = "AttachedDistMarkKey";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oColumn.Key = "PRIMARY";
                    oColumn.RefTable = "ZEQ_RWDSTMRKA";
                    oTable.PrimaryKeyColl.Add("ATTDMKEY");
                    oTable.Columns.Add("ATTDMKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "COMMENTS";
                    oColumn.CommonID = "Comments";
                    oColumn.DataType = "L";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "COMMENTS_SEARCH";
                    oColumn.CommonID = "";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 2000;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DMKEY";
                    oColumn.CommonID = "DistanceMarker";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "AssetManagement.Roadway.RWDISTMRK";
                    oColumn.FKeyAsCommonID = "AssetManagement.Roadway.DistanceMarker";
                    oColumn.FKeyColName = "RWDISTMRKKEY";
                    oTable.Columns.Add("DMKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DMFROM";
                    oColumn.CommonID = "DistanceMarkerFrom";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DMFROM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DMINC";
                    oColumn.CommonID = "DistanceMarkerIncrement";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DMINC", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DMTO";
                    oColumn.CommonID = "DistanceMarkerTo";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DMTO", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DMTYPEKEY";
                    oColumn.CommonID = "DistanceMarkerType";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "AssetManagement.Roadway.RWDMDF";
                    oColumn.FKeyAsCommonID = "AssetManagement.Roadway.DistanceMarkerType";
                    oColumn.FKeyColName = "DMTYPKEY";
                    oTable.Columns.Add("DMTYPEKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "EFFDATE";
                    oColumn.CommonID = "EffectiveDate";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("EFFDATE", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "EXPDTTM";
                    oColumn.CommonID = "ExpireDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("EXPDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DISTFROMFT";
                    oColumn.CommonID = "FeetFromEntity";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DISTFROMFT", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DISTTOFT";
                    oColumn.CommonID = "FeetToEntity";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DISTTOFT", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "EXPFLAG";
                    oColumn.CommonID = "IsExpired";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 1;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = true;
                    oTable.Columns.Add("EXPFLAG", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "MODBY";
                    oColumn.CommonID = "LastModifiedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "MODDTTM";
                    oColumn.CommonID = "LastModifiedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DISTFROMM";
                    oColumn.CommonID = "MetersFromEntity";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DISTFROMM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DISTTOM";
                    oColumn.CommonID = "MetersToEntity";
                    oColumn.DataType = "F";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("DISTTOM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "COMPKEY";
                    oColumn.CommonID = "Roadway";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "AssetManagement.Roadway.COMPRW";
                    oColumn.FKeyAsCommonID = "AssetManagement.Roadway.Roadway";
                    oColumn.FKeyColName = "COMPKEY";
                    oTable.Columns.Add("COMPKEY", oColumn);

                    m_SchemaTable = oTable;
                }
            }
            finally
            {
                if (isLocked)
                {
                    System.Threading.Monitor.Exit(m_SchemaTableSync);
                }
            }
        }
        
        oTable = m_SchemaTable;
        
        return rc;
    }
    
    public static String GetTableNameOfChildCollection(string sFKCommonID)
    {
        return null;
    }
    
    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
        Result rc = Result.Success;
        oTable = null;
        rc = GetSchemaTable(out oTable);
        if (rc.IsSuccess)
        {
            rc = base.AppendParentClassColumnsToSchema(ref oTable);
        }
        return rc;
    }
    
    public override Welririx.Core.Result SetDataValue(System.String name, object value)
    {
        Result rc = Result.Success;
        
        switch (name.ToUpper())
        {
            case "ADDBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((System.String)value != _attachedDistanceMarkerBaseData.ADDBY)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("ADDBY");
                        _attachedDistanceMarkerBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _attachedDistanceMarkerBaseData.ADDBY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime)
                {
                    if ((System.DateTime)value != _attachedDistanceMarkerBaseData.ADDDTTM)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("ADDDTTM");
                        _attachedDistanceMarkerBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _attachedDistanceMarkerBaseData.ADDDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "ATTDMKEY":
                if (value is System.Int32)
                {
                    if ((System.Int32)value != _attachedDistanceMarkerBaseData.ATTDMKEY)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("ATTDMKEY");
                        IsValid = false;
                        // When changing the primary key we must make sure it is reloaded which is why the IsLoaded flag is cleared first
                        IsLoaded = false;
                        _attachedDistanceMarkerBaseData.ATTDMKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("ATTDMKEY", _attachedDistanceMarkerBaseData.ATTDMKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("ATTDMKEY");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("ATTDMKEY");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "COMMENTS":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((System.String)value != _attachedDistanceMarkerBaseData.COMMENTS)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("COMMENTS");
                        _attachedDistanceMarkerBaseData.COMMENTS = (string)value;
                        InternalOnPropertyChanged("COMMENTS", _attachedDistanceMarkerBaseData.COMMENTS);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("COMMENTS");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("COMMENTS");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "COMMENTS_SEARCH":
                if (value is string)
                {
                    if ((System.String)value != _attachedDistanceMarkerBaseData.COMMENTS_SEARCH)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("COMMENTS_SEARCH");
                        _attachedDistanceMarkerBaseData.COMMENTS_SEARCH = (string)value;
                        InternalOnPropertyChanged("COMMENTS", _attachedDistanceMarkerBaseData.COMMENTS);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("COMMENTS_SEARCH");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "COMPKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if ((System.Int32)value != _attachedDistanceMarkerBaseData.COMPKEY)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("COMPKEY");
                        _attachedDistanceMarkerBaseData.COMPKEY = (int)value;
                        InternalOnPropertyChanged("COMPKEY", _attachedDistanceMarkerBaseData.COMPKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("COMPKEY");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("COMPKEY");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "DISTFROMFT":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DISTFROMFT)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DISTFROMFT");
                        _attachedDistanceMarkerBaseData.DISTFROMFT = (double)value;
                        InternalOnPropertyChanged("DISTFROMFT", _attachedDistanceMarkerBaseData.DISTFROMFT);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DISTFROMFT");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DISTFROMFT");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DISTFROMM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DISTFROMM)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DISTFROMM");
                        _attachedDistanceMarkerBaseData.DISTFROMM = (double)value;
                        InternalOnPropertyChanged("DISTFROMM", _attachedDistanceMarkerBaseData.DISTFROMM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DISTFROMM");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DISTFROMM");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DISTTOFT":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DISTTOFT)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DISTTOFT");
                        _attachedDistanceMarkerBaseData.DISTTOFT = (double)value;
                        InternalOnPropertyChanged("DISTTOFT", _attachedDistanceMarkerBaseData.DISTTOFT);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DISTTOFT");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DISTTOFT");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DISTTOM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DISTTOM)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DISTTOM");
                        _attachedDistanceMarkerBaseData.DISTTOM = (double)value;
                        InternalOnPropertyChanged("DISTTOM", _attachedDistanceMarkerBaseData.DISTTOM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DISTTOM");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DISTTOM");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DMFROM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DMFROM)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DMFROM");
                        _attachedDistanceMarkerBaseData.DMFROM = (double)value;
                        InternalOnPropertyChanged("DMFROM", _attachedDistanceMarkerBaseData.DMFROM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DMFROM");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DMFROM");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DMINC":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DMINC)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DMINC");
                        _attachedDistanceMarkerBaseData.DMINC = (double)value;
                        InternalOnPropertyChanged("DMINC", _attachedDistanceMarkerBaseData.DMINC);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DMINC");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DMINC");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DMKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if ((System.Int32)value != _attachedDistanceMarkerBaseData.DMKEY)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DMKEY");
                        _attachedDistanceMarkerBaseData.DMKEY = (int)value;
                        InternalOnPropertyChanged("DMKEY", _attachedDistanceMarkerBaseData.DMKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DMKEY");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DMKEY");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "DMTO":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Double)
                {
                    if ((System.Double)value != _attachedDistanceMarkerBaseData.DMTO)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DMTO");
                        _attachedDistanceMarkerBaseData.DMTO = (double)value;
                        InternalOnPropertyChanged("DMTO", _attachedDistanceMarkerBaseData.DMTO);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DMTO");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DMTO");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                }
                break;
            case "DMTYPEKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if ((System.Int32)value != _attachedDistanceMarkerBaseData.DMTYPEKEY)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("DMTYPEKEY");
                        _attachedDistanceMarkerBaseData.DMTYPEKEY = (int)value;
                        InternalOnPropertyChanged("DMTYPEKEY", _attachedDistanceMarkerBaseData.DMTYPEKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("DMTYPEKEY");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("DMTYPEKEY");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "EFFDATE":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime)
                {
                    if ((System.DateTime)value != _attachedDistanceMarkerBaseData.EFFDATE)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("EFFDATE");
                        _attachedDistanceMarkerBaseData.EFFDATE = (DateTime)value;
                        InternalOnPropertyChanged("EFFDATE", _attachedDistanceMarkerBaseData.EFFDATE);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("EFFDATE");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "EXPDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime)
                {
                    if ((System.DateTime)value != _attachedDistanceMarkerBaseData.EXPDTTM)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("EXPDTTM");
                        _attachedDistanceMarkerBaseData.EXPDTTM = (DateTime)value;
                        InternalOnPropertyChanged("EXPDTTM", _attachedDistanceMarkerBaseData.EXPDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("EXPDTTM");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("EXPDTTM");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "EXPFLAG":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((System.String)value != _attachedDistanceMarkerBaseData.EXPFLAG)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("EXPFLAG");
                        _attachedDistanceMarkerBaseData.EXPFLAG = (string)value;
                        InternalOnPropertyChanged("EXPFLAG", _attachedDistanceMarkerBaseData.EXPFLAG);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("EXPFLAG");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("EXPFLAG");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "MODBY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((System.String)value != _attachedDistanceMarkerBaseData.MODBY)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("MODBY");
                        _attachedDistanceMarkerBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _attachedDistanceMarkerBaseData.MODBY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "MODDTTM":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is DateTime)
                {
                    if ((System.DateTime)value != _attachedDistanceMarkerBaseData.MODDTTM)
                    {
                        _attachedDistanceMarkerBaseData.SetDirty("MODDTTM");
                        _attachedDistanceMarkerBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _attachedDistanceMarkerBaseData.MODDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _attachedDistanceMarkerBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _attachedDistanceMarkerBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    rc = new Result(28011, ResultSeverity.InternalError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            default:
                rc = base.SetDataValue(name, value);
                break;
        }
        return rc;
    }
    
    
    public override void SetDefaultValues()
    {
        _attachedDistanceMarkerBaseData.ADDBY = (System.String)NullDefault.StringDefault;
        _attachedDistanceMarkerBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _attachedDistanceMarkerBaseData.ATTDMKEY = NullDefault.IntDefault;
        _attachedDistanceMarkerBaseData.COMMENTS = (System.String)NullDefault.StringDefault;
        _attachedDistanceMarkerBaseData.COMPKEY = NullDefault.IntDefault;
        _attachedDistanceMarkerBaseData.DISTFROMFT = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DISTFROMM = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DISTTOFT = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DISTTOM = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DMFROM = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DMINC = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DMKEY = NullDefault.IntDefault;
        _attachedDistanceMarkerBaseData.DMTO = NullDefault.DoubleDefault;
        _attachedDistanceMarkerBaseData.DMTYPEKEY = NullDefault.IntDefault;
        _attachedDistanceMarkerBaseData.EFFDATE = NullDefault.DateTimeDefault;
        _attachedDistanceMarkerBaseData.EXPDTTM = NullDefault.DateTimeDefault;
        _attachedDistanceMarkerBaseData.EXPFLAG = (System.String)NullDefault.StringDefault;
        _attachedDistanceMarkerBaseData.MODBY = (System.String)NullDefault.StringDefault;
        _attachedDistanceMarkerBaseData.MODDTTM = NullDefault.DateTimeDefault;
        base.SetDefaultValues();
    }
    // Schema table for this component.
    protected static SchemaTable m_SchemaTable;

    private static object m_SchemaTableSync = new object();
}
}
