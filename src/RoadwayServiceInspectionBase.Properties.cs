#region Using directives

using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.AssetManagement;
using Welririx.Planning;

#endregion

namespace Welririx.AssetManagement.Roadway
{
  /// <summary>
  /// Provides a Roadway Service Inspection component that is wrapped by a generated 
  /// Roadway Service Inspection group.
  /// </summary>
  public abstract partial class RoadwayServiceInspectionBase : Component, IRoadwayServiceInspectionBase
  {

    #region IRoadwayServiceInspectionBase Members

    #region Property: InspectionAttachments

    /// <summary>
    /// Gets the InspectionAttachments of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IRWServiceInspectionAttachmentCollection InspectionAttachments
    {
        get
        {
            // get the reference from the child component
            IComponent inspectionAttachments = null;
            // Collections are fetched without CanAutoLoad and without the fourth GetChild argument
            // that the single references pass.
            Result result = base.GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionAttachmentCollection", "InspectionAttachments", ref inspectionAttachments);

            // When the first result code is 30, the collection is given INSPKEY as its parent key,
            // as it stands at this moment.
            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IRWServiceInspectionAttachmentCollectionBase)(IRWServiceInspectionAttachmentCollection)inspectionAttachments).Inspection = _roadwayServiceInspectionBaseData.INSPKEY;
            }

            return((IRWServiceInspectionAttachmentCollection)inspectionAttachments);
        }
    }

    #endregion

    #region Property: InspectionNumber

    /// <summary>
    /// The PXR key of the Roadway Service Inspection. <para>Concurrency Key</para>.
    /// </summary>
    public virtual int InspectionNumber
    {
        get
        {
            return _roadwayServiceInspectionBaseData.INSPKEY;
        }
    
        set
        {
            bool valueChanged = false;
            bool resetValid = false;

            // Changing the key clears IsValid and IsLoaded, so the component no longer counts as
            // loaded or valid for the new key. Unlike the other setters, this one never calls
            // LoadByKey first.
            if (_roadwayServiceInspectionBaseData.INSPKEY != value)
            {
                _roadwayServiceInspectionBaseData.SetDirty("INSPKEY");

                resetValid = true;
                IsValid = false;
                IsLoaded = false;

                valueChanged = true;
            }

            // An empty value is stored as NullDefault.IntDefault and flagged null. The change
            // check above compared the raw value, so dirty state and notifications follow the
            // value passed in, not the value stored.
            if (IsEmptyValue(value))
            {
                _roadwayServiceInspectionBaseData.SetNull("INSPKEY");
                _roadwayServiceInspectionBaseData.INSPKEY = NullDefault.IntDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("INSPKEY");
                _roadwayServiceInspectionBaseData.INSPKEY = value;
            }

            // The parent is told before the property-changed event, and only on a real change.
            if (valueChanged)
            {
                NotifyParent();
            }

            // resetValid is only set together with valueChanged, so this event fires on exactly
            // the same changes as NotifyParent.
            if (resetValid)
            {
                InternalOnPropertyChanged("INSPKEY", _roadwayServiceInspectionBaseData.INSPKEY);
            }
        }
    }

    #endregion

    #region Property: InspectionSchedule

    /// <summary>
    /// Gets the InspectionSchedule of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IInspectionSchedule InspectionSchedule
    {
        get
        {
            // Load before the null-key check, so a loaded key is not mistaken for a missing one.
            if (CanAutoLoad("INSPSCHEDKEY"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent inspectionSchedule = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.INSPSCHEDKEY == NullDefault.IntDefault)
            {
                // A missing schedule key is turned into 1, the key for the null element, and
                // flagged not null. Reading this property therefore changes the stored data
                // without marking it dirty. After any read, the key is never
                // NullDefault.IntDefault.
                _roadwayServiceInspectionBaseData.INSPSCHEDKEY = 1;
                _roadwayServiceInspectionBaseData.SetNotNull("INSPSCHEDKEY");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.InspectionSchedule", "InspectionSchedule", ref inspectionSchedule, true);

            // The child gets this inspection's key only when the first result code is 30. When
            // another code comes back with a child, the child's key is copied into the data
            // instead.
            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IInspectionScheduleBase)(IInspectionSchedule)inspectionSchedule).InspectionScheduleKey = _roadwayServiceInspectionBaseData.INSPSCHEDKEY;
            }
            else if (inspectionSchedule != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.INSPSCHEDKEY = ((IInspectionScheduleBase)(IInspectionSchedule)inspectionSchedule).InspectionScheduleKey;

                // This fires on every read that finds an existing child, even if the key is
                // unchanged. The field is not marked dirty here.
                InternalOnPropertyChanged("INSPSCHEDKEY", _roadwayServiceInspectionBaseData.INSPSCHEDKEY);
            }

            return((IInspectionSchedule)inspectionSchedule);
        }

        set
        {
            // Load before comparing, so the change check runs against the stored key rather than
            // an unloaded field.
            if (CanAutoLoad("INSPSCHEDKEY"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.INSPSCHEDKEY != NullDefault.IntDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.INSPSCHEDKEY != ((IInspectionScheduleBase)value).InspectionScheduleKey))
            {
                // A null value counts as a change whenever the stored key is not
                // NullDefault.IntDefault. A non-null value counts as a change when its key
                // differs.
                _roadwayServiceInspectionBaseData.SetDirty("INSPSCHEDKEY");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IInspectionScheduleBase)value).InspectionScheduleKey == 0)
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.InspectionSchedule", "InspectionSchedule");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.INSPSCHEDKEY = 1;
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.InspectionSchedule", "InspectionSchedule", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.INSPSCHEDKEY = ((IInspectionScheduleBase)value).InspectionScheduleKey;
            }

            // This runs after both branches, so the schedule column is never stored as null. An
            // absent schedule is stored as key 1. A value whose key is 0 counts as absent, so its
            // child is removed as well.
            _roadwayServiceInspectionBaseData.SetNotNull("INSPSCHEDKEY");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("INSPSCHEDKEY", _roadwayServiceInspectionBaseData.INSPSCHEDKEY);
            }
        }
    }

    #endregion

    #region Property: InspectionSource

    /// <summary>
    /// Gets the InspectionSource of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IAssetSource InspectionSource
    {
        get
        {
            // Load before checking for the null code, so an unloaded field is not rewritten to "
            // ".
            if (CanAutoLoad("INSPSOURCE"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent inspectionSource = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.INSPSOURCE == NullDefault.StringDefault)
            {
                // A missing source code becomes a single space, the code for the null element, and
                // is flagged not null. This read writes to the data without marking it dirty.
                _roadwayServiceInspectionBaseData.INSPSOURCE = " ";
                _roadwayServiceInspectionBaseData.SetNotNull("INSPSOURCE");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.AssetSource", "InspectionSource", ref inspectionSource, true);

            // When the first result code is 30, the child takes the stored code. Otherwise an
            // existing child's code overwrites the stored one.
            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IComponentCode)(IAssetSource)inspectionSource).Code = _roadwayServiceInspectionBaseData.INSPSOURCE;
            }
            else if (inspectionSource != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.INSPSOURCE = ((IComponentCode)(IAssetSource)inspectionSource).Code;

                // This is raised on every read that finds an existing child, whether or not the
                // code changed.
                InternalOnPropertyChanged("INSPSOURCE", _roadwayServiceInspectionBaseData.INSPSOURCE);
            }

            return((IAssetSource)inspectionSource);
        }

        set
        {
            // Load first, so the change check compares against the stored code.
            if (CanAutoLoad("INSPSOURCE"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.INSPSOURCE != NullDefault.StringDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.INSPSOURCE != ((IComponentCode)value).Code))
            {
                // A null value is a change whenever the stored code is not
                // NullDefault.StringDefault.
                _roadwayServiceInspectionBaseData.SetDirty("INSPSOURCE");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IComponentCode)value).Code == "")
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.AssetSource", "InspectionSource");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.INSPSOURCE = " ";
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.AssetSource", "InspectionSource", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.INSPSOURCE = ((IComponentCode)value).Code;
            }

            // An empty code counts as absent, just like null. Both are stored as " ", and the
            // column is always flagged not null.
            _roadwayServiceInspectionBaseData.SetNotNull("INSPSOURCE");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("INSPSOURCE", _roadwayServiceInspectionBaseData.INSPSOURCE);
            }
        }
    }

    #endregion

    #region Property: InspectionType

    /// <summary>
    /// Gets the InspectionType of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IServiceInspectionType InspectionType
    {
        get
        {
            if (CanAutoLoad("INSPTYPEKEY"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent inspectionType = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.INSPTYPEKEY == NullDefault.IntDefault)
            {
                // A missing type key becomes 1, the null-element key, and is flagged not null.
                // Reading this property alters the data without marking it dirty.
                _roadwayServiceInspectionBaseData.INSPTYPEKEY = 1;
                _roadwayServiceInspectionBaseData.SetNotNull("INSPTYPEKEY");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType", ref inspectionType, true);

            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IServiceInspectionTypeBase)(IServiceInspectionType)inspectionType).InspectionTypeKey = _roadwayServiceInspectionBaseData.INSPTYPEKEY;
            }
            else if (inspectionType != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.INSPTYPEKEY = ((IServiceInspectionTypeBase)(IServiceInspectionType)inspectionType).InspectionTypeKey;

                // This fires on each read that finds an existing type, even when the key is
                // unchanged.
                InternalOnPropertyChanged("INSPTYPEKEY", _roadwayServiceInspectionBaseData.INSPTYPEKEY);
            }

            return((IServiceInspectionType)inspectionType);
        }

        set
        {
            // Load first, so the key being compared is the stored one.
            if (CanAutoLoad("INSPTYPEKEY"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.INSPTYPEKEY != NullDefault.IntDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.INSPTYPEKEY != ((IServiceInspectionTypeBase)value).InspectionTypeKey))
            {
                _roadwayServiceInspectionBaseData.SetDirty("INSPTYPEKEY");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IServiceInspectionTypeBase)value).InspectionTypeKey == 0)
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.INSPTYPEKEY = 1;
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.Roadway.ServiceInspectionType", "InspectionType", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.INSPTYPEKEY = ((IServiceInspectionTypeBase)value).InspectionTypeKey;
            }

            // Type keys of 0 are treated as null: the child is removed and 1 is stored. The column
            // is never left flagged null.
            _roadwayServiceInspectionBaseData.SetNotNull("INSPTYPEKEY");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("INSPTYPEKEY", _roadwayServiceInspectionBaseData.INSPTYPEKEY);
            }
        }
    }

    #endregion

    #region Property: LinearFromFeet

    /// <summary>
    /// The linear distance from this inspection up to the next inspection, measured in feet 
    /// (PSC Road/Street Width  (DIST FROM FT).
    /// </summary>
    public virtual double LinearFromFeet
    {
        get
        {
            if (CanAutoLoad("DISTFROMFT"))
            {
                LoadByKey();
            }

            return _roadwayServiceInspectionBaseData.DISTFROMFT;
        }

        set
        {
            // Load first, so the comparison and the later write act on the stored distance.
            if (CanAutoLoad("DISTFROMFT"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // The comparison is exact, so 0.1 + 0.2 (0.30000000000000004) and 0.3 count as
            // different and mark the field dirty. It runs before the empty check, so an empty
            // value can be announced as a change.
            if (_roadwayServiceInspectionBaseData.DISTFROMFT != value)
            {
                _roadwayServiceInspectionBaseData.SetDirty("DISTFROMFT");

                // notify the change
                valueChanged = true;
            }

            // An empty value is stored as NullDefault.DoubleDefault and flagged null. The event
            // below then reports that default, not the value passed in.
            if (IsEmptyValue(value))
            {
                _roadwayServiceInspectionBaseData.SetNull("DISTFROMFT");
                _roadwayServiceInspectionBaseData.DISTFROMFT = NullDefault.DoubleDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("DISTFROMFT");
                _roadwayServiceInspectionBaseData.DISTFROMFT = value;
            }

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("DISTFROMFT", _roadwayServiceInspectionBaseData.DISTFROMFT);
            }
        }
    }

    #endregion

    #region Property: LinearFromMeters

    /// <summary>
    /// The linear distance from this inspection up to the next inspection, measured in meters
    /// (PSC Measurement (DIST FROM M).
    /// </summary>
    public virtual double LinearFromMeters
    {
        get
        {
            if (CanAutoLoad("DISTFROMM"))
            {
                LoadByKey();
            }

            return _roadwayServiceInspectionBaseData.DISTFROMM;
        }

        set
        {
            if (CanAutoLoad("DISTFROMM"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // This is an exact double comparison: any difference in the last bit marks the field
            // dirty.
            if (_roadwayServiceInspectionBaseData.DISTFROMM != value)
            {
                _roadwayServiceInspectionBaseData.SetDirty("DISTFROMM");

                // notify the change
                valueChanged = true;
            }

            // An empty value is stored as NullDefault.DoubleDefault and flagged null.
            if (IsEmptyValue(value))
            {
                _roadwayServiceInspectionBaseData.SetNull("DISTFROMM");
                _roadwayServiceInspectionBaseData.DISTFROMM = NullDefault.DoubleDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("DISTFROMM");
                _roadwayServiceInspectionBaseData.DISTFROMM = value;
            }

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("DISTFROMM", _roadwayServiceInspectionBaseData.DISTFROMM);
            }
        }
    }

    #endregion

    #region Property: LinearToFeet

    /// <summary>
    /// The linear distance to the end of this inspection section, measured in feet from the 
    /// beginning of this inspection section 
    /// (PSC Length to End of Section (feet) (DIST TO FT)
    /// </summary>
    public virtual double LinearToFeet
    {
        get
        {
            if (CanAutoLoad("DISTTOFT"))
            {
                LoadByKey();
            }

            return _roadwayServiceInspectionBaseData.DISTTOFT;
        }

        set
        {
            if (CanAutoLoad("DISTTOFT"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // This is an exact comparison, done before the empty check.
            if (_roadwayServiceInspectionBaseData.DISTTOFT != value)
            {
                _roadwayServiceInspectionBaseData.SetDirty("DISTTOFT");

                // notify the change
                valueChanged = true;
            }

            // An empty value is stored as NullDefault.DoubleDefault and flagged null, and the
            // event reports that default.
            if (IsEmptyValue(value))
            {
                _roadwayServiceInspectionBaseData.SetNull("DISTTOFT");
                _roadwayServiceInspectionBaseData.DISTTOFT = NullDefault.DoubleDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("DISTTOFT");
                _roadwayServiceInspectionBaseData.DISTTOFT = value;
            }

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("DISTTOFT", _roadwayServiceInspectionBaseData.DISTTOFT);
            }
        }
    }

    #endregion

    #region Property: LinearToMeters

    /// <summary>
    /// The linear distance to the end of this inspection section, measured in meters 
    /// from the beginning of this inspection section. (PSC Length to End of Section (meters) (DIST TO M)
    /// </summary>
    public virtual double LinearToMeters
    {
        get
        {
            if (CanAutoLoad("DISTTOM"))
            {
                LoadByKey();
            }

            return _roadwayServiceInspectionBaseData.DISTTOM;
        }

        set
        {
            if (CanAutoLoad("DISTTOM"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // This is an exact comparison: 0.30000000000000004 and 0.3 count as different values.
            if (_roadwayServiceInspectionBaseData.DISTTOM != value)
            {
                _roadwayServiceInspectionBaseData.SetDirty("DISTTOM");

                // notify the change
                valueChanged = true;
            }

            // An empty value is stored as NullDefault.DoubleDefault and flagged null.
            if (IsEmptyValue(value))
            {
                _roadwayServiceInspectionBaseData.SetNull("DISTTOM");
                _roadwayServiceInspectionBaseData.DISTTOM = NullDefault.DoubleDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("DISTTOM");
                _roadwayServiceInspectionBaseData.DISTTOM = value;
            }

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("DISTTOM", _roadwayServiceInspectionBaseData.DISTTOM);
            }
        }
    }

    #endregion

    #region Property: Observations

    /// <summary>
    /// Gets the Observations of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IRWServiceInspectionObservationCollection Observations
    {
        get
        {
            // get the reference from the child component
            IComponent observations = null;
            // Fetched the same way as InspectionAttachments, without auto-loading first.
            Result result = base.GetChild("Welririx.AssetManagement.Roadway.RWServiceInspectionObservationCollection", "Observations", ref observations);

            // When the first result code is 30, the collection gets INSPKEY through InspectionKey,
            // not through an Inspection property.
            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IRWServiceInspectionObservationCollectionBase)(IRWServiceInspectionObservationCollection)observations).InspectionKey = _roadwayServiceInspectionBaseData.INSPKEY;
            }

            return((IRWServiceInspectionObservationCollection)observations);
        }
    }

    #endregion

    #region Property: ObservationSetting

    /// <summary>
    /// Signals which types of observations for this inspection are to be displayed. 
    /// (PSC Inspection Observation Type (OBSERVATION))
    /// </summary>
    /// <remarks>
    /// Used by Web only so make property for backwards compatibility of existing data.
    /// </remarks>
    public virtual InspectionObservation ObservationSetting
    {
        get
        {
            if (CanAutoLoad("OBSERVATIONSETTING"))
            {
                LoadByKey();
            }

            // The setting is kept as a one-character string holding the enum value as a char. For
            // example, a member with value 65 is stored as "A" and read back from mapping[0].
            string mapping = _roadwayServiceInspectionBaseData.OBSERVATIONSETTING;

            // An empty string means no setting. Any characters after the first are ignored.
            if (mapping.Length == 0)
            {
                return InspectionObservation.None;
            }
            else
            {
                // The enum is built from the first character's code. The cast does not check that
                // the character matches a defined member, so any stored character gives some enum
                // value.
                return (InspectionObservation)mapping[0];
            }
        }
    
        set
        {
            bool valueChanged = false;

            // Load first, so the stored string being compared is the loaded one.
            if (CanAutoLoad("OBSERVATIONSETTING"))
            {
                LoadByKey();
            }

            // The stored string is compared with the one-character string the value would produce.
            if (_roadwayServiceInspectionBaseData.OBSERVATIONSETTING != ((char)value).ToString())
            {
                _roadwayServiceInspectionBaseData.SetDirty("OBSERVATIONSETTING");

                // notify the change
                valueChanged = true;
            }

            // NoSetting is not written as its character. It is stored as NullDefault.StringDefault
            // and flagged null.
            if (value == InspectionObservation.None)
            {
                // set property value to default string
                _roadwayServiceInspectionBaseData.SetNull("OBSERVATIONSETTING");
                _roadwayServiceInspectionBaseData.OBSERVATIONSETTING = NullDefault.StringDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("OBSERVATIONSETTING");
                _roadwayServiceInspectionBaseData.OBSERVATIONSETTING = ((char)value).ToString();
            }

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("OBSERVATIONSETTING", _roadwayServiceInspectionBaseData.OBSERVATIONSETTING);
            }
        }
    }

    #endregion

    #region Property: PlanKey

    /// <summary>
    /// Gets the PlanKey of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IPlan PlanKey
    {
        get
        {
            if (CanAutoLoad("PLANKEY"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent planKey = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.PLANKEY == NullDefault.IntDefault)
            {
                // A missing plan key becomes 1 and is flagged not null. After any read, PLANKEY is
                // never NullDefault.IntDefault.
                _roadwayServiceInspectionBaseData.PLANKEY = 1;
                _roadwayServiceInspectionBaseData.SetNotNull("PLANKEY");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.Planning.Plan", "PlanKey", ref planKey, true);

            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IPlanBase)(IPlan)planKey).PlanKey = _roadwayServiceInspectionBaseData.PLANKEY;
            }
            else if (planKey != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.PLANKEY = ((IPlanBase)(IPlan)planKey).PlanKey;

                // This is raised on every read that returns an existing plan, not only when its
                // key changes.
                InternalOnPropertyChanged("PLANKEY", _roadwayServiceInspectionBaseData.PLANKEY);
            }

            return((IPlan)planKey);
        }

        set
        {
            // Load first, so the stored plan key is what gets compared.
            if (CanAutoLoad("PLANKEY"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.PLANKEY != NullDefault.IntDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.PLANKEY != ((IPlanBase)value).PlanKey))
            {
                _roadwayServiceInspectionBaseData.SetDirty("PLANKEY");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IPlanBase)value).PlanKey == 0)
            {
                // remove the child
                base.RemoveChild("Welririx.Planning.Plan", "PlanKey");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.PLANKEY = 1;
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.Planning.Plan", "PlanKey", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.PLANKEY = ((IPlanBase)value).PlanKey;
            }

            // A plan with key 0 is handled like null: the child is removed and 1 is stored.
            _roadwayServiceInspectionBaseData.SetNotNull("PLANKEY");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("PLANKEY", _roadwayServiceInspectionBaseData.PLANKEY);
            }
        }
    }

    #endregion

    #region Property: Priority

    /// <summary>
    /// Gets the Priority of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IAssetPriority Priority
    {
        get
        {
            if (CanAutoLoad("PRIORITY"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent priority = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.PRIORITY == NullDefault.StringDefault)
            {
                // A missing priority code becomes " " and is flagged not null without being marked
                // dirty.
                _roadwayServiceInspectionBaseData.PRIORITY = " ";
                _roadwayServiceInspectionBaseData.SetNotNull("PRIORITY");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.AssetPriority", "Priority", ref priority, true);

            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IComponentCode)(IAssetPriority)priority).Code = _roadwayServiceInspectionBaseData.PRIORITY;
            }
            else if (priority != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.PRIORITY = ((IComponentCode)(IAssetPriority)priority).Code;

                // This fires on each read that finds an existing priority, even if the code is the
                // same.
                InternalOnPropertyChanged("PRIORITY", _roadwayServiceInspectionBaseData.PRIORITY);
            }

            return((IAssetPriority)priority);
        }

        set
        {
            // Load first, so the stored priority code is what gets compared.
            if (CanAutoLoad("PRIORITY"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.PRIORITY != NullDefault.StringDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.PRIORITY != ((IComponentCode)value).Code))
            {
                _roadwayServiceInspectionBaseData.SetDirty("PRIORITY");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IComponentCode)value).Code == "")
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.AssetPriority", "Priority");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.PRIORITY = " ";
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.AssetPriority", "Priority", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.PRIORITY = ((IComponentCode)value).Code;
            }

            // An empty priority code is treated like null: the child is removed and " " is stored.
            _roadwayServiceInspectionBaseData.SetNotNull("PRIORITY");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("PRIORITY", _roadwayServiceInspectionBaseData.PRIORITY);
            }
        }
    }

    #endregion

    #region Property: Problem

    /// <summary>
    /// Gets the Problem of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IAssetProblem Problem
    {
        get
        {
            if (CanAutoLoad("PROBLEM"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent problem = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.PROBLEM == NullDefault.StringDefault)
            {
                // A missing problem code becomes " ", the null-element code, as a side effect of
                // reading.
                _roadwayServiceInspectionBaseData.PROBLEM = " ";
                _roadwayServiceInspectionBaseData.SetNotNull("PROBLEM");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.AssetProblem", "Problem", ref problem, true);

            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IComponentCode)(IAssetProblem)problem).Code = _roadwayServiceInspectionBaseData.PROBLEM;
            }
            else if (problem != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.PROBLEM = ((IComponentCode)(IAssetProblem)problem).Code;

                // This fires on each read that finds an existing problem, changed or not.
                InternalOnPropertyChanged("PROBLEM", _roadwayServiceInspectionBaseData.PROBLEM);
            }

            return((IAssetProblem)problem);
        }

        set
        {
            // Load first, so the stored problem code is what gets compared.
            if (CanAutoLoad("PROBLEM"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.PROBLEM != NullDefault.StringDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.PROBLEM != ((IComponentCode)value).Code))
            {
                _roadwayServiceInspectionBaseData.SetDirty("PROBLEM");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IComponentCode)value).Code == "")
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.AssetProblem", "Problem");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.PROBLEM = " ";
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.AssetProblem", "Problem", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.PROBLEM = ((IComponentCode)value).Code;
            }

            // Null and "" both end as " ", flagged not null.
            _roadwayServiceInspectionBaseData.SetNotNull("PROBLEM");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("PROBLEM", _roadwayServiceInspectionBaseData.PROBLEM);
            }
        }
    }

    #endregion

    #region Property: Project

    /// <summary>
    /// Gets the Project of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IAssetProject Project
    {
        get
        {
            if (CanAutoLoad("PROJECT"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent project = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.PROJECT == NullDefault.StringDefault)
            {
                // A missing project code becomes " " and is flagged not null during the read.
                _roadwayServiceInspectionBaseData.PROJECT = " ";
                _roadwayServiceInspectionBaseData.SetNotNull("PROJECT");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.AssetProject", "Project", ref project, true);

            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IComponentCode)(IAssetProject)project).Code = _roadwayServiceInspectionBaseData.PROJECT;
            }
            else if (project != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.PROJECT = ((IComponentCode)(IAssetProject)project).Code;

                // This fires on each read that finds an existing project, changed or not.
                InternalOnPropertyChanged("PROJECT", _roadwayServiceInspectionBaseData.PROJECT);
            }

            return((IAssetProject)project);
        }

        set
        {
            // Load first, so the stored project code is what gets compared.
            if (CanAutoLoad("PROJECT"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.PROJECT != NullDefault.StringDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.PROJECT != ((IComponentCode)value).Code))
            {
                _roadwayServiceInspectionBaseData.SetDirty("PROJECT");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IComponentCode)value).Code == "")
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.AssetProject", "Project");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.PROJECT = " ";
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.AssetProject", "Project", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.PROJECT = ((IComponentCode)value).Code;
            }

            // Null and "" both end as " ". The column is never flagged null.
            _roadwayServiceInspectionBaseData.SetNotNull("PROJECT");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("PROJECT", _roadwayServiceInspectionBaseData.PROJECT);
            }
        }
    }

    #endregion

    #region Property: ReferenceNumber

    /// <summary>
    /// The unique number, alphanumeric combination, that you want to assign to the inspection. 
    /// (PSC Inspection Reference Number (REFERENCENO))
    /// </summary>
    public virtual string ReferenceNumber
    {
        get
        {
            if (CanAutoLoad("REFERENCENO"))
            {
                LoadByKey();
            }

            return _roadwayServiceInspectionBaseData.REFERENCENO;
        }

        set
        {
            // Load first, so the change check compares against the stored reference number.
            if (CanAutoLoad("REFERENCENO"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // This is an ordinal value comparison, so "ab" and "AB" count as a change.
            if (_roadwayServiceInspectionBaseData.REFERENCENO != value)
            {
                _roadwayServiceInspectionBaseData.SetDirty("REFERENCENO");

                // notify the change
                valueChanged = true;
            }

            // An empty value is stored as NullDefault.StringDefault and flagged null. The event
            // reports that stored value.
            if (IsEmptyValue(value))
            {
                _roadwayServiceInspectionBaseData.SetNull("REFERENCENO");
                _roadwayServiceInspectionBaseData.REFERENCENO = NullDefault.StringDefault;
            }
            else
            {
                _roadwayServiceInspectionBaseData.SetNotNull("REFERENCENO");
                _roadwayServiceInspectionBaseData.REFERENCENO = value;
            }

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("REFERENCENO", _roadwayServiceInspectionBaseData.REFERENCENO);
            }
        }
    }

    #endregion

    #region Property: Responsibility

    /// <summary>
    /// Gets the Responsibility of the current Welririx.AssetManagement.Roadway.RoadwayServiceInspection element.
    /// </summary>
    public virtual IAssetResponsibility Responsibility
    {
        get
        {
            if (CanAutoLoad("RESPONSIBILITY"))
            {
                LoadByKey();
            }

            Result result = null;
            IComponent responsibility = null;

            // check if the key is the key for a null component
            if (_roadwayServiceInspectionBaseData.RESPONSIBILITY == NullDefault.StringDefault)
            {
                // A missing responsibility code becomes " " and is flagged not null during the
                // read.
                _roadwayServiceInspectionBaseData.RESPONSIBILITY = " ";
                _roadwayServiceInspectionBaseData.SetNotNull("RESPONSIBILITY");
            }

            // get the reference from the child component
            result = base.GetChild("Welririx.AssetManagement.AssetResponsibility", "Responsibility", ref responsibility, true);

            if (result[0].Code == 30)
            {
                // add the foreign keys holder as parent to the child component
                ((IComponentCode)(IAssetResponsibility)responsibility).Code = _roadwayServiceInspectionBaseData.RESPONSIBILITY;
            }
            else if (responsibility != null)
            {
                // its an existing component
                _roadwayServiceInspectionBaseData.RESPONSIBILITY = ((IComponentCode)(IAssetResponsibility)responsibility).Code;

                // This fires on each read that finds an existing responsibility, changed or not.
                InternalOnPropertyChanged("RESPONSIBILITY", _roadwayServiceInspectionBaseData.RESPONSIBILITY);
            }

            return((IAssetResponsibility)responsibility);
        }

        set
        {
            // Load first, so the stored responsibility code is what gets compared.
            if (CanAutoLoad("RESPONSIBILITY"))
            {
                LoadByKey();
            }

            bool valueChanged = false;

            // check if the value is different from the one stored
            if ((value == null && _roadwayServiceInspectionBaseData.RESPONSIBILITY != NullDefault.StringDefault) ||
                (value != null && _roadwayServiceInspectionBaseData.RESPONSIBILITY != ((IComponentCode)value).Code))
            {
                _roadwayServiceInspectionBaseData.SetDirty("RESPONSIBILITY");

                // notify the change
                valueChanged = true;
            }

            // check if the value is being set to null
            if (value == null || ((IComponentCode)value).Code == "")
            {
                // remove the child
                base.RemoveChild("Welririx.AssetManagement.AssetResponsibility", "Responsibility");

                // populate the value with the key for the null element
                _roadwayServiceInspectionBaseData.RESPONSIBILITY = " ";
            }
            else
            {
                // set the child element
                base.SetChild("Welririx.AssetManagement.AssetResponsibility", "Responsibility", value);

                // store the key of the value in the holder class
                _roadwayServiceInspectionBaseData.RESPONSIBILITY = ((IComponentCode)value).Code;
            }

            // Null and "" both end as " ". The column is never flagged null.
            _roadwayServiceInspectionBaseData.SetNotNull("RESPONSIBILITY");

            if (valueChanged)
            {
                // notify the change
                InternalOnPropertyChanged("RESPONSIBILITY", _roadwayServiceInspectionBaseData.RESPONSIBILITY);
            }
        }
    }


    #endregion

    #endregion
  }
}
