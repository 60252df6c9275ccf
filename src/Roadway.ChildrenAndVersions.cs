/*
 * Provides a roadway's child records and the versioning operation that replaces a current roadway
 * with a new numbered version. Each child-collection method builds a database filter on this
 * roadway's AssetKey and can narrow it to rows whose expiry is still ahead or unset.
 * VersionRoadway runs inside one named transaction. It expires and updates the old roadway, then
 * adds the copy with the next version number. Next it uses those same collection methods on the
 * old roadway to copy each selected kind of child onto the new one, re-pointing each child at the
 * new AssetKey. Finally it reloads this instance as the new version, and commits only if every
 * step succeeded.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using System.Data;


namespace Welririx.AssetManagement.Roadway
{
    /// <summary>
    /// Description of Roadway.
    /// </summary>
    public partial class Roadway : RoadwayBase
    {
        #region Collection properties and methods
        /// <summary>
        /// RW Attributes
        /// </summary>
        public IRWAttributeCollection Attributes(bool EffectiveOnly)
        {
            // Gets a fresh attribute collection from the component factory; the filter below
            // decides which rows Load fills it with.
            IRWAttributeCollection CompRW = ServerApplication.NewComponent<IRWAttributeCollection>();
            DBOperativeCollection ops = new DBOperativeCollection();

            // The base filter matches attributes whose Roadway column equals this instance's
            // AssetKey, so calling this on another roadway object returns that roadway's
            // attributes.
            ops.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.Roadway", ComparisonOperator.EqualsOperator, AssetKey));

            // With EffectiveOnly false no expiry test is added, so expired attributes are returned
            // as well.
            if (EffectiveOnly)
            {
                DBOperativeCollection ops2 = new DBOperativeCollection();
                // The comparison is strictly greater than today, so an attribute whose
                // ExpireDateTime equals today's date is treated as already expired and is left
                // out.
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.ExpireDateTime", ComparisonOperator.GreaterThanOperator, ServerApplication.GetDateToday()));
                // A row with no expiry date at all counts as effective; this test is the other
                // half of the OR group.
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.ExpireDateTime", ComparisonOperator.IsNull, "null"));

                // The two expiry tests are nested with OrOp and the group is joined with AndOp,
                // giving "roadway matches AND (expires after today OR never expires)". For
                // example, rows expiring tomorrow or never are kept, while one that expired
                // yesterday is dropped.
                ops.Add(new IDOpNestCollection(ops2, Concatinator.OrOp, Concatinator.AndOp));
            }
            // The query runs here; the collection is returned already filled, and is empty when
            // nothing matches.
            CompRW.Load(ops);
            return CompRW;
        }

        /// <summary>
        /// Elements
        /// </summary>
        public IElementCollection Elements(bool EffectiveOnly)
        {
            // Same filter pattern as Attributes, applied to the Element table's Roadway and
            // ExpireDateTime columns.
            IElementCollection CompRW = ServerApplication.NewComponent<IElementCollection>();
            DBOperativeCollection ops = new DBOperativeCollection();

            ops.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.Roadway", ComparisonOperator.EqualsOperator, AssetKey));

            // The expiry group is only added when EffectiveOnly is true; otherwise every element
            // of this roadway is loaded.
            if (EffectiveOnly)
            {
                DBOperativeCollection ops2 = new DBOperativeCollection();
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.ExpireDateTime", ComparisonOperator.GreaterThanOperator, ServerApplication.GetDateToday()));
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.ExpireDateTime", ComparisonOperator.IsNull, "null"));

                // The OR group holds the "after today" and "no expiry" tests, ANDed with the
                // roadway match above.
                ops.Add(new IDOpNestCollection(ops2, Concatinator.OrOp, Concatinator.AndOp));
            }
            CompRW.Load(ops);
            return CompRW;
        }

        /// <summary>
        /// Lanes
        /// </summary>
        public ILaneCollection Lanes(bool EffectiveOnly)
        {
            // Same filter pattern as Attributes, applied to the Lane table's columns.
            ILaneCollection CompRW = ServerApplication.NewComponent<ILaneCollection>();
            DBOperativeCollection ops = new DBOperativeCollection();

            ops.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.Roadway", ComparisonOperator.EqualsOperator, AssetKey));

            if (EffectiveOnly)
            {
                DBOperativeCollection ops2 = new DBOperativeCollection();
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.ExpireDateTime", ComparisonOperator.GreaterThanOperator, ServerApplication.GetDateToday()));
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.ExpireDateTime", ComparisonOperator.IsNull, "null"));

                // Lanes expiring exactly today fail the greater-than test and have a non-null
                // expiry, so they are excluded when EffectiveOnly is true.
                ops.Add(new IDOpNestCollection(ops2, Concatinator.OrOp, Concatinator.AndOp));
            }
            CompRW.Load(ops);
            return CompRW;
        }

        /// <summary>
        /// Markings
        /// </summary>
        public IMarkingCollection Markings(bool EffectiveOnly)
        {
            // Same filter pattern as Attributes, applied to the Marking table's columns.
            IMarkingCollection CompRW = ServerApplication.NewComponent<IMarkingCollection>();
            DBOperativeCollection ops = new DBOperativeCollection();

            ops.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.Roadway", ComparisonOperator.EqualsOperator, AssetKey));

            if (EffectiveOnly)
            {
                DBOperativeCollection ops2 = new DBOperativeCollection();
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.ExpireDateTime", ComparisonOperator.GreaterThanOperator, ServerApplication.GetDateToday()));
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.ExpireDateTime", ComparisonOperator.IsNull, "null"));

                // The nested group makes a marking effective if its expiry is later than today or
                // unset.
                ops.Add(new IDOpNestCollection(ops2, Concatinator.OrOp, Concatinator.AndOp));
            }
            CompRW.Load(ops);
            return CompRW;
        }

        /// <summary>
        /// Attached Distance Markers
        /// </summary>
        public IAttachedDistanceMarkerCollection AttachedDistanceMarkers(bool EffectiveOnly)
        {
            // Same filter pattern as Attributes, applied to the AttachedDistanceMarker table's
            // columns.
            IAttachedDistanceMarkerCollection CompRW = ServerApplication.NewComponent<IAttachedDistanceMarkerCollection>();
            DBOperativeCollection ops = new DBOperativeCollection();

            ops.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "AttachedDistanceMarker.Roadway", ComparisonOperator.EqualsOperator, AssetKey));

            if (EffectiveOnly)
            {
                DBOperativeCollection ops2 = new DBOperativeCollection();
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "AttachedDistanceMarker.ExpireDateTime", ComparisonOperator.GreaterThanOperator, ServerApplication.GetDateToday()));
                ops2.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "AttachedDistanceMarker.ExpireDateTime", ComparisonOperator.IsNull, "null"));

                // The nested group keeps only markers whose expiry is later than today or unset,
                // alongside the roadway match.
                ops.Add(new IDOpNestCollection(ops2, Concatinator.OrOp, Concatinator.AndOp));
            }
            CompRW.Load(ops);
            return CompRW;
        }
        #endregion Collection properties and methods

        #region Business Methods
        /// <summary>
        /// Fetches the next version for the given roadway Id.
        /// </summary>
        /// <param name="RW">ID.</param>
        /// <returns>Version.</returns>
        private short GetNextVersion(IRoadway RW)
        {
            // Starts at zero so that, when the query returns no table or no row, the increment
            // below yields version 1.
            short NextRWVersion = 0;
            DataSet ds = null;
            // Reads the highest VERSION recorded for the roadway's UNITID; the result set has one
            // row with one column.
            string sql = "Select Max ( VERSION ) from AssetManagement_Roadway.COMPRW where UNITID = '{0}'";

            // The ID is converted to text and every single quote is doubled before it is placed
            // inside the quoted literal; for example, ID A'B becomes 'A''B' in the SQL.
            sql = string.Format(sql, Convert.ToString(RW.ID).Replace("'", "''"));
            // The query runs on the current user's default provider, and the result comes back
            // through the ref DataSet.
            Welririx.Core.DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, ref ds);
            // Each level is checked before use so that a missing DataSet, table or row leaves
            // NextRWVersion at zero instead of throwing.
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only cell [0][0], the MAX value, is read.
                NextRWVersion = Converter.ConvertToInt16(ds.Tables[0].Rows[0][0]);
            }
            // The next version is one past the current maximum; for example, a stored maximum of 3
            // gives 4.
            NextRWVersion++;
            return NextRWVersion;
        }

        /// <summary>
        /// Loads all asset information from old Roadway to new.
        /// </summary>
        /// <param name="NewRoadway">New Roadway to copy to.</param>
        /// <param name="OldRoadway">Old Roadway to copy from.</param>
        /// <returns>Success</returns>
        private Result VersionRoadwayAndCopyAssets(IRoadway NewRoadway, IRoadway OldRoadway)
        {
            // Starts as success, and the result of each later call is folded in with +=. The loop
            // checks the combined result only after each asset's Add.
            Result res = Result.Success;
            // Only assets that are still effective on the old roadway are read (true means
            // EffectiveOnly), so expired assets are not carried to the new version.
            IRoadwayAssetCollection roadwayAssetClls = OldRoadway.RoadwayAssets(true);
            // Shared by every iteration and refilled through ref by each
            // GetPageExtensionCollection call.
            Welririx.Core.AgencyPageExtensionColl pageColl = null;

            foreach (IRoadwayAsset rwyAsset in roadwayAssetClls)
            {
                // The asset type record is looked up by the asset's type key together with the old
                // roadway's roadway type, so the same asset type can carry different detail pages
                // per roadway type.
                IAssetType assetType = ServerApplication.NewComponent<IAssetType>();
                assetType.AssetTypeKey = rwyAsset.AssociatedAsset.AssetType.AssetType;
                assetType.RoadwayType = OldRoadway.RoadwayDefinition.RoadwayTypeKey;

                res += assetType.LoadByKey();

                // Page extensions are only resolved when the type names a detail page; otherwise
                // the asset is copied without loading any personalized components.
                if (!string.IsNullOrWhiteSpace(assetType.DetailPage))
                {
                    System.Collections.ArrayList pageMonikers = new System.Collections.ArrayList(0);
                    pageMonikers.Add(assetType.DetailPage);

                    // Fetches the extensions registered for that one detail page into pageColl.
                    res += ServerApplication.GetPageExtensionCollection(pageMonikers, ref pageColl);

                    // Loads each extension's child component onto the source asset before CopyFrom
                    // runs below. The extendedComponent variable itself is not used after the
                    // call.
                    foreach (AgencyPageExtension pageExtension in pageColl)
                    {
                        Welririx.Core.Business.IEnhancedComponent extendedComponent = null;
                        rwyAsset.LoadPersonalizedComponent(pageExtension.ChildMoniker, ref extendedComponent);
                    }
                }

                // Builds a new asset record, copies the source into it, and re-points it at the
                // new roadway's AssetKey before it is added.
                IRoadwayAsset newRoadwayAsset = ServerApplication.NewComponent<IRoadwayAsset>();
                newRoadwayAsset.CopyFrom(rwyAsset, false, false, true);
                newRoadwayAsset.Roadway.AssetKey = NewRoadway.AssetKey;
                res += newRoadwayAsset.Add();

                // The first failed Add stops the loop, so later assets are not attempted and the
                // failure is returned to VersionRoadway.
                if (!res.IsSuccess)
                {
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Loads all attribute information from old Roadway to new.
        /// </summary>
        /// <param name="NewRoadway">New Roadway to copy to.</param>
        /// <param name="OldRoadway">Old Roadway to copy from.</param>
        /// <returns>Success</returns>
        private Result VersionRoadwayAndCopyAttributes(IRoadway NewRoadway, IRoadway OldRoadway)
        {
            Result res = Result.Success;
            // Reads only effective attributes of the old roadway, using the filtered query in
            // Attributes(true).
            IRWAttributeCollection rwyAttrCllClls = OldRoadway.Attributes(true);
            Welririx.Core.AgencyPageExtensionColl pageColl = null;

            foreach (IRWAttribute rwyAttribute in rwyAttrCllClls)
            {
                // The attribute type is keyed by the attribute's type key and the old roadway's
                // roadway type; its DetailPage decides whether personalized components are loaded.
                IAttributeType aType = ServerApplication.NewComponent<IAttributeType>();
                aType.AttributeTypeKey = rwyAttribute.AttributeDefinition.AttributeTypeKey;
                aType.RoadwayType.RoadwayTypeKey = OldRoadway.RoadwayDefinition.RoadwayTypeKey;

                res += aType.LoadByKey();

                if (!string.IsNullOrWhiteSpace(aType.DetailPage))
                {
                    System.Collections.ArrayList pageMonikers = new System.Collections.ArrayList(0);
                    pageMonikers.Add(aType.DetailPage);

                    res += ServerApplication.GetPageExtensionCollection(pageMonikers, ref pageColl);

                    foreach (AgencyPageExtension pageExtension in pageColl)
                    {
                        Welririx.Core.Business.IEnhancedComponent extendedComponent = null;
                        // Loads each extension's child component onto the source attribute so that
                        // it is in place before the copy below.
                        rwyAttribute.LoadPersonalizedComponent(pageExtension.ChildMoniker, ref extendedComponent);
                    }
                }

                // The copy is re-pointed at the new roadway; the new record's RoadwayAttributeKey
                // is then used by the attachment links below.
                IRWAttribute newRoadwayAttribute = ServerApplication.NewComponent<IRWAttribute>();
                newRoadwayAttribute.CopyFrom(rwyAttribute, false, false, true);
                newRoadwayAttribute.Roadway.AssetKey = NewRoadway.AssetKey;
                res += newRoadwayAttribute.Add();

                // Attachments are only linked when the attribute's Add succeeded, since they need
                // the new attribute's key.
                if (res.IsSuccess)
                {
                    foreach (IAttributeAttachment rwyAttachment in rwyAttribute.RoadwayAttributeAttachments)
                    {
                        // Creates a new link row that reuses the same AttachmentKey and IsDefault
                        // flag, so the new attribute refers to the existing attachment rather than
                        // a duplicate.
                        IAttributeAttachment attachment = ServerApplication.NewComponent<IAttributeAttachment>();
                        attachment.Attachment.AttachmentKey = rwyAttachment.Attachment.AttachmentKey;
                        attachment.IsDefault = rwyAttachment.IsDefault;
                        attachment.RoadwayAttribute.RoadwayAttributeKey = newRoadwayAttribute.RoadwayAttributeKey;
                        res += attachment.Add();

                        if (!res.IsSuccess)
                        {
                            // This break only leaves the attachment loop; the check after it then
                            // ends the attribute loop too.
                            break;
                        }
                    }
                }

                if (!res.IsSuccess)
                {
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Loads all distance marker information from old Roadway to new.
        /// </summary>
        /// <param name="NewRoadway">New Roadway to copy to.</param>
        /// <param name="OldRoadway">Old Roadway to copy from.</param>
        /// <returns>Success</returns>
        private Result VersionRoadwayAndCopyDistanceMarkers(IRoadway NewRoadway, IRoadway OldRoadway)
        {
            Result res = Result.Success;
            // Distance markers are copied as plain records: there is no type lookup, page
            // extension loading or attachment step, only a copy, re-point and Add.
            IAttachedDistanceMarkerCollection distMarkerCllClls = OldRoadway.AttachedDistanceMarkers(true);

            foreach (IAttachedDistanceMarker distanceMarker in distMarkerCllClls)
            {
                IAttachedDistanceMarker newDistanceMarker = ServerApplication.NewComponent<IAttachedDistanceMarker>();
                newDistanceMarker.CopyFrom(distanceMarker, false, false, true);
                newDistanceMarker.Roadway.AssetKey = NewRoadway.AssetKey;
                res += newDistanceMarker.Add();

                if (!res.IsSuccess)
                {
                    // Stops at the first failed Add and returns that result.
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Loads all element information from old Roadway to new.
        /// </summary>
        /// <param name="NewRoadway">New Roadway to copy to.</param>
        /// <param name="OldRoadway">Old Roadway to copy from.</param>
        /// <returns>Success</returns>
        private Result VersionRoadwayAndCopyElements(IRoadway NewRoadway, IRoadway OldRoadway)
        {
            Result res = Result.Success;
            // Reads the old roadway's effective elements; each is copied with its attachment links
            // in the same way as attributes.
            IElementCollection eleCllClls = OldRoadway.Elements(true);
            Welririx.Core.AgencyPageExtensionColl pageColl = null;

            foreach (IElement element in eleCllClls)
            {
                // The element type is keyed by the element definition's ElementKey and the old
                // roadway's roadway type.
                IElementType aType = ServerApplication.NewComponent<IElementType>();
                aType.ElementKey = element.ElementDefinition.ElementKey;
                aType.RoadwayType.RoadwayTypeKey = OldRoadway.RoadwayDefinition.RoadwayTypeKey;

                res += aType.LoadByKey();

                if (!string.IsNullOrWhiteSpace(aType.DetailPage))
                {
                    System.Collections.ArrayList pageMonikers = new System.Collections.ArrayList(0);
                    pageMonikers.Add(aType.DetailPage);

                    res += ServerApplication.GetPageExtensionCollection(pageMonikers, ref pageColl);

                    foreach (AgencyPageExtension pageExtension in pageColl)
                    {
                        Welririx.Core.Business.IEnhancedComponent extendedComponent = null;
                        // Loads each extension's child component onto the source element before
                        // the copy.
                        element.LoadPersonalizedComponent(pageExtension.ChildMoniker, ref extendedComponent);
                    }
                }

                IElement newElement = ServerApplication.NewComponent<IElement>();
                newElement.CopyFrom(element, false, false, true);
                newElement.Roadway.AssetKey = NewRoadway.AssetKey;
                res += newElement.Add();

                // Attachment links are only created once the new element exists, because they
                // store newElement.ElementKey.
                if (res.IsSuccess)
                {
                    foreach (IElementAttachment eleImage in element.RoadwayElementAttachments)
                    {
                        IElementAttachment attachment = ServerApplication.NewComponent<IElementAttachment>();
                        attachment.Attachment.AttachmentKey = eleImage.Attachment.AttachmentKey;
                        attachment.IsDefault = eleImage.IsDefault;
                        // Each link keeps the original AttachmentKey and IsDefault flag but points
                        // at the new element.
                        attachment.RoadwayElement.ElementKey = newElement.ElementKey;
                        res += attachment.Add();

                        if (!res.IsSuccess)
                        {
                            // Leaves the attachment loop on failure; the check below then stops
                            // copying further elements.
                            break;
                        }
                    }
                }

                if (!res.IsSuccess)
                {
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Loads all lane information from old Roadway to new.
        /// </summary>
        /// <param name="NewRoadway">New Roadway to copy to.</param>
        /// <param name="OldRoadway">Old Roadway to copy from.</param>
        /// <returns>Success</returns>
        private Result VersionRoadwayAndCopyLanes(IRoadway NewRoadway, IRoadway OldRoadway)
        {
            Result res = Result.Success;
            // Reads the old roadway's effective lanes; the steps match the element copy, keyed on
            // lane definitions.
            ILaneCollection lnCllClls = OldRoadway.Lanes(true);
            Welririx.Core.AgencyPageExtensionColl pageColl = null;

            foreach (ILane lane in lnCllClls)
            {
                // The lane type is keyed by the lane definition's LaneKey and the old roadway's
                // roadway type.
                ILaneType aType = ServerApplication.NewComponent<ILaneType>();
                aType.LaneKey = lane.LaneDefinition.LaneKey;
                aType.RoadwayType.RoadwayTypeKey = OldRoadway.RoadwayDefinition.RoadwayTypeKey;

                res += aType.LoadByKey();

                if (!string.IsNullOrWhiteSpace(aType.DetailPage))
                {
                    System.Collections.ArrayList pageMonikers = new System.Collections.ArrayList(0);
                    pageMonikers.Add(aType.DetailPage);

                    res += ServerApplication.GetPageExtensionCollection(pageMonikers, ref pageColl);

                    foreach (AgencyPageExtension pageExtension in pageColl)
                    {
                        Welririx.Core.Business.IEnhancedComponent extendedComponent = null;
                        lane.LoadPersonalizedComponent(pageExtension.ChildMoniker, ref extendedComponent);
                    }
                }

                ILane newLane = ServerApplication.NewComponent<ILane>();
                newLane.CopyFrom(lane, false, false, true);
                newLane.Roadway.AssetKey = NewRoadway.AssetKey;
                // Adding the lane gives it the RoadwayLaneKey that the attachment links below
                // refer to.
                res += newLane.Add();

                if (res.IsSuccess)
                {
                    foreach (ILaneAttachment lnImage in lane.RoadwayLaneAttachments)
                    {
                        ILaneAttachment attachment = ServerApplication.NewComponent<ILaneAttachment>();
                        // Each new link reuses the source link's AttachmentKey and IsDefault flag
                        // and is tied to the new lane.
                        attachment.Attachment.AttachmentKey = lnImage.Attachment.AttachmentKey;
                        attachment.IsDefault = lnImage.IsDefault;
                        attachment.RoadwayLane.RoadwayLaneKey = newLane.RoadwayLaneKey;
                        res += attachment.Add();

                        if (!res.IsSuccess)
                        {
                            break;
                        }
                    }
                }

                if (!res.IsSuccess)
                {
                    // Any failure in the lane Add or its attachments ends the loop with that
                    // result.
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Loads all marking information from old Roadway to new.
        /// </summary>
        /// <param name="NewRoadway">New Roadway to copy to.</param>
        /// <param name="OldRoadway">Old Roadway to copy from.</param>
        /// <returns>Success</returns>
        private Result VersionRoadwayAndCopyMarkings(IRoadway NewRoadway, IRoadway OldRoadway)
        {
            Result res = Result.Success;
            // Reads the old roadway's effective markings; the steps match the lane copy, keyed on
            // marking definitions.
            IMarkingCollection mkCllClls = OldRoadway.Markings(true);
            Welririx.Core.AgencyPageExtensionColl pageColl = null;

            foreach (IMarking marking in mkCllClls)
            {
                // The marking type is keyed by the marking definition's MarkingKey and the old
                // roadway's roadway type.
                IMarkingType aType = ServerApplication.NewComponent<IMarkingType>();
                aType.MarkingKey = marking.MarkingDefinition.MarkingKey;
                aType.RoadwayType.RoadwayTypeKey = OldRoadway.RoadwayDefinition.RoadwayTypeKey;

                res += aType.LoadByKey();

                if (!string.IsNullOrWhiteSpace(aType.DetailPage))
                {
                    System.Collections.ArrayList pageMonikers = new System.Collections.ArrayList(0);
                    pageMonikers.Add(aType.DetailPage);

                    res += ServerApplication.GetPageExtensionCollection(pageMonikers, ref pageColl);

                    foreach (AgencyPageExtension pageExtension in pageColl)
                    {
                        Welririx.Core.Business.IEnhancedComponent extendedComponent = null;
                        marking.LoadPersonalizedComponent(pageExtension.ChildMoniker, ref extendedComponent);
                    }
                }

                IMarking newMarking = ServerApplication.NewComponent<IMarking>();
                newMarking.CopyFrom(marking, false, false, true);
                newMarking.Roadway.AssetKey = NewRoadway.AssetKey;
                // Adding the marking gives it the RoadwayMarkingKey that the attachment links
                // need.
                res += newMarking.Add();

                if (res.IsSuccess)
                {
                    foreach (IMarkingAttachment mkImage in marking.RoadwayMarkingAttachments)
                    {
                        IMarkingAttachment attachment = ServerApplication.NewComponent<IMarkingAttachment>();
                        // Each new link reuses the source AttachmentKey and IsDefault flag and
                        // points at the new marking.
                        attachment.Attachment.AttachmentKey = mkImage.Attachment.AttachmentKey;
                        attachment.IsDefault = mkImage.IsDefault;
                        attachment.RoadwayMarking.RoadwayMarkingKey = newMarking.RoadwayMarkingKey;
                        res += attachment.Add();

                        if (!res.IsSuccess)
                        {
                            break;
                        }
                    }
                }

                if (!res.IsSuccess)
                {
                    // Stops after the first failed marking or attachment Add.
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Version roadway, and make corresponding changes in its child objects.
        /// </summary>
        /// <returns>Success</returns>
        public Result VersionRoadway(IRoadway OldRoadway, VersionDetails details)
        {
            Result res = Result.Success;

            // Only a roadway flagged IsCurrent can be versioned; any other roadway skips the
            // transaction and gets the error result below.
            if (OldRoadway.IsCurrent)
            {
                // All database work that follows runs under the transaction named
                // "VersionRoadway", and is either committed or rolled back by the block after it.
                res = BeginTransaction("VersionRoadway");

                if (res.IsSuccess)
                {
                    // The new roadway starts as a copy of the old one, and the old expiry values
                    // are carried over explicitly.
                    IRoadway newRoadway = ServerApplication.NewComponent<IRoadway>();
                    res = newRoadway.CopyFrom(OldRoadway, false, false, true);
                    newRoadway.ExpireDate = OldRoadway.ExpireDate;
                    newRoadway.ExpireDateTime = OldRoadway.ExpireDateTime;

                    // The old roadway stops being current before the new one is added, so both are
                    // not flagged current together.
                    OldRoadway.IsCurrent = false;
                    // An old roadway with no expiry set (still at the default value) is expired as
                    // of today and stamped with the current employee; one that already had an
                    // expiry keeps it.
                    if (OldRoadway.ExpireDateTime == NullDefault.DateTimeDefault)
                    {
                        OldRoadway.ExpireDateTime = ServerApplication.GetDateToday();
                        OldRoadway.ExpiredBy = UserInfo.Employee;
                    }
                    // The old roadway is saved first; the new roadway is only added if this update
                    // succeeds.
                    res = OldRoadway.Update();
                    if (res.IsSuccess)
                    {
                        newRoadway.IsCurrent = true;
                        // The version is computed from the MAX VERSION stored for the new
                        // roadway's ID; for example, if versions 1 and 2 exist, the new row gets
                        // 3.
                        newRoadway.Version = GetNextVersion(newRoadway);
                        res += newRoadway.Add();
                    }

                    // Each child kind is copied only when VersionDetails asks for it and
                    // everything before it succeeded. The copies run in a fixed order: assets,
                    // attributes, distance markers, elements, lanes, markings.
                    if (res.IsSuccess && details.CopyAssets)
                    {
                        // The copy reads from OldRoadway, whose children still point at the old
                        // AssetKey, and writes rows pointing at newRoadway.AssetKey, which exists
                        // only after the Add above.
                        res += VersionRoadwayAndCopyAssets(newRoadway, OldRoadway);
                    }

                    if (res.IsSuccess && details.CopyAttributes)
                    {
                        res += VersionRoadwayAndCopyAttributes(newRoadway, OldRoadway);
                    }

                    if (res.IsSuccess && details.CopyDistanceMarkers)
                    {
                        res += VersionRoadwayAndCopyDistanceMarkers(newRoadway, OldRoadway);
                    }

                    if (res.IsSuccess && details.CopyElements)
                    {
                        res += VersionRoadwayAndCopyElements(newRoadway, OldRoadway);
                    }

                    if (res.IsSuccess && details.CopyLanes)
                    {
                        res += VersionRoadwayAndCopyLanes(newRoadway, OldRoadway);
                    }

                    if (res.IsSuccess && details.CopyMarkings)
                    {
                        res += VersionRoadwayAndCopyMarkings(newRoadway, OldRoadway);
                    }

                    // Switches this instance to the new roadway's key and reloads it, so after the
                    // call the object represents the new version.
                    AssetKey = newRoadway.AssetKey;
                    res += this.LoadByKey();
                }

                // Commits only when every step, including the reload, succeeded.
                if (res.IsSuccess)
                {
                    res += CommitTransaction("VersionRoadway");
                }
                else
                {
                    // Rollback the objects already copied in.
                    res += RollBackTransaction("VersionRoadway");
                }
            }
            else
            {
                // Returns a process-cancelling error with a localized message, and starts no
                // transaction.
                res = new Result(589714125129998L, ResultSeverity.CancelProcess, LoadLocalString("CannotVersionNotCurrent"));
            }
            return res;
        }
        #endregion Business Methods
    }
}
