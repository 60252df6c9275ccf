/*
 * Merges two roadways into one run, with roadway 1 first and roadway 2 after it. MergeRoadway
 * either extends one of the two existing roadways and expires the other, or builds a new roadway
 * and expires both. It then picks the surviving asset key and passes it, together with a feet
 * offset for roadway 2's positions, to a series of helpers, one per kind of related record. The
 * attachment helper copies or shifts whole attachment collections, while the schedule and asset
 * group helpers re-key records in place and shift only roadway 2's linear positions. Each helper
 * opens, commits or rolls back its own transaction and returns a Result that MergeRoadway adds
 * into one running total.
 */
namespace Welririx.AssetManagement.Roadway
{
    #region Imports
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using System;
    #endregion Imports

    /// <summary>
    /// Represents Roadway data and operations.
    /// </summary>
    public partial class Roadway : RoadwayBase, IRoadway
    {
        #region Other Methods

        #region MergeRoadway (public)
        /// <summary>
        /// If bUseOldIDFromRoad1 is true, roadway 1 survives with its ID and key, whatever
        /// bUseOldIDFromRoad2 says. If only bUseOldIDFromRoad2 is true, roadway 2 survives. If
        /// neither is true, a new roadway is added under sNewRoadwayID and both old roadways are
        /// expired; sNewRoadwayID is read only in that case. The returned Result is the sum of
        /// every step. Later steps run even after earlier ones have failed, so the caller has to
        /// check the final result.
        /// </summary>
        public Result MergeRoadway(bool bMaintainRoadwayHistory,
                                    IAccessUser oUser,
                                    IRoadway oExpire1RW,
                                    IRoadway oExpire2RW,
                                    bool bUseOldIDFromRoad1,
                                    bool bUseOldIDFromRoad2,
                                    string sNewRoadwayID)
        {
            #region Declarations
            Result result = Result.Success;

            // Created in every case because it owns the transaction opened further down, even when
            // one of the old roadways is kept and newRW is never added.
            IRoadway newRW = (IRoadway)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.Roadway", oUser);

            int iNewAssetKey;
            string sNewRWID;

            // Read before the branches below change RoadwayLengthInFeet. AddRoadwayHistory_Merge
            // and the history tool step receive these pre-merge values, not the summed length.
            double dE1Dist = oExpire1RW.RoadwayLengthInFeet;
            double dE2Dist = oExpire2RW.RoadwayLengthInFeet;

            // The new roadway takes roadway 1's start because roadway 1 forms the first part of
            // the merged run. These values are set even in the cases where newRW is never saved.
            newRW.StartDistanceFeet = oExpire1RW.StartDistanceFeet;
            newRW.StartDistanceMeters = newRW.StartDistanceFeet * ftToMeter;

            // This amount is added to every roadway 2 feet position so that it lands after roadway
            // 1. Example: roadway 1 starts at 100 ft and is 400 ft long, and roadway 2 starts at
            // 50 ft. The offset is 100 + 400 - 50 = 450, so roadway 2's start at 50 ft maps to 500
            // ft, which is roadway 1's end.
            double dPostOldID_Road2_Offset =
                oExpire1RW.RoadwayLengthInFeet +
                oExpire1RW.StartDistanceFeet - oExpire2RW.StartDistanceFeet;
            #endregion Declarations

            #region Logic
            // The roadway 1 flag is tested first, so it wins when both flags are set. The key
            // selection further down and UpdateAttachments_Merge follow the same precedence.
            if (bUseOldIDFromRoad1)
            {
                // Roadway 1 keeps its ID and start and grows by roadway 2's length, e.g. 400 ft +
                // 300 ft = 700 ft. Meters are recomputed from the new feet total, not added up
                // separately.
                oExpire1RW.RoadwayLengthInFeet += oExpire2RW.RoadwayLengthInFeet;
                oExpire1RW.RoadwayLengthInMeters = oExpire1RW.RoadwayLengthInFeet * ftToMeter;

                // Only the in-memory fields are set here. The expiry is written by roadway 2's
                // Update inside the transaction below.
                oExpire2RW.ExpireDateTime = ServerApplication.GetDateNow();
                oExpire2RW.ExpiredBy = UserInfo.Employee;
            }
            else if (bUseOldIDFromRoad2)
            {
                // Mirror case: roadway 2's record survives and takes on roadway 1's length, while
                // roadway 1 is expired.
                oExpire2RW.RoadwayLengthInFeet += oExpire1RW.RoadwayLengthInFeet;
                oExpire2RW.RoadwayLengthInMeters = oExpire2RW.RoadwayLengthInFeet * ftToMeter;

                oExpire1RW.ExpireDateTime = ServerApplication.GetDateNow();
                oExpire1RW.ExpiredBy = UserInfo.Employee;
            }
            else
            {
                // Neither ID is kept. The new roadway copies its direction codes and roadway type
                // from roadway 1 only, and its length becomes the sum of both roadways' lengths.
                newRW.FromDirection.Code = oExpire1RW.FromDirection.Code;
                newRW.RoadwayDefinition.RoadwayTypeKey = oExpire1RW.RoadwayDefinition.RoadwayTypeKey;
                newRW.RoadwayLengthInFeet = oExpire1RW.RoadwayLengthInFeet;
                newRW.ToDirection.Code = oExpire1RW.ToDirection.Code;
                newRW.AssetType.AssetType = 100;

                newRW.RoadwayLengthInFeet += oExpire2RW.RoadwayLengthInFeet;
                newRW.RoadwayLengthInMeters = newRW.RoadwayLengthInFeet * ftToMeter;

                newRW.ID = sNewRoadwayID;

                // Both originals are expired here because neither one survives the merge.
                oExpire1RW.ExpireDateTime = ServerApplication.GetDateNow();
                oExpire1RW.ExpiredBy = UserInfo.Employee;
                oExpire2RW.ExpireDateTime = ServerApplication.GetDateNow();
                oExpire2RW.ExpiredBy = UserInfo.Employee;
            }

            // One transaction on newRW covers the two updates and the optional Add. If it fails to
            // open, none of them run, but the attachment, schedule and history steps below still
            // do.
            result += newRW.BeginTransaction("MergeRoadway");

            if (result.IsSuccess)
            {
                result += oExpire1RW.Update();
                result += oExpire2RW.Update();
                // newRW is saved only when neither old roadway is kept; otherwise it stays an
                // unsaved object that only carried the transaction.
                if (!bUseOldIDFromRoad1 && !bUseOldIDFromRoad2)
                {
                    result += newRW.Add();
                }
                // result already contains the BeginTransaction outcome and both updates, so a
                // failure in any of them rolls back the whole group.
                if (result.IsSuccess)
                {
                    result += newRW.CommitTransaction("MergeRoadway");
                }
                else
                {
                    result += newRW.RollBackTransaction("MergeRoadway");
                }
            }

            // Picks the key and ID that every later step points records at. It follows the same
            // branch order as above, so the roadway that was extended is also the one chosen here.
            if (bUseOldIDFromRoad1)
            {
                iNewAssetKey = oExpire1RW.Asset.AssetKey;
                sNewRWID = oExpire1RW.ID;
            }
            else if (bUseOldIDFromRoad2)
            {
                iNewAssetKey = oExpire2RW.Asset.AssetKey;
                sNewRWID = oExpire2RW.ID;
            }
            else
            {
                // Read after Add, so this is whatever key the Add left on newRW's asset.
                iNewAssetKey = newRW.Asset.AssetKey;
                sNewRWID = newRW.ID;
            }

            #region Attached distance markers
            // For each attachment type, roadway 2's collection is passed as the set to shift and
            // roadway 1's as the set to re-key only. Both are loaded by the old asset keys. A
            // failed Load is added to result, but the helper is still called with whatever was
            // loaded.
            IAttachedDistanceMarkerCollection adm_Expire2 = (IAttachedDistanceMarkerCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
            adm_Expire2.Roadway = oExpire2RW.AssetKey;
            result += adm_Expire2.Load();

            IAttachedDistanceMarkerCollection adm_Expire1 = (IAttachedDistanceMarkerCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
            adm_Expire1.Roadway = oExpire1RW.AssetKey;
            result += adm_Expire1.Load();

            // sMoniker names the item component the helper creates for copies, so it has to match
            // the collection's item type.
            result += UpdateAttachments_Merge(dPostOldID_Road2_Offset,
                                              iNewAssetKey,
                                              adm_Expire2,
                                              adm_Expire1,
                                              "Welririx.AssetManagement.Roadway.AttachedDistanceMarker",
                                              bUseOldIDFromRoad1,
                                              bUseOldIDFromRoad2,
                                              oUser);
            #endregion Attached distance markers

            #region Elements
            // Elements follow the same load-both-then-merge pattern; only the collection type and
            // moniker differ.
            IElementCollection element_Expire2 = (IElementCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
            element_Expire2.Roadway = oExpire2RW.AssetKey;
            result += element_Expire2.Load();

            IElementCollection element_Expire1 = (IElementCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
            element_Expire1.Roadway = oExpire1RW.AssetKey;
            result += element_Expire1.Load();

            result += UpdateAttachments_Merge(dPostOldID_Road2_Offset,
                                              iNewAssetKey,
                                              element_Expire2,
                                              element_Expire1,
                                              "Welririx.AssetManagement.Roadway.Element",
                                              bUseOldIDFromRoad1,
                                              bUseOldIDFromRoad2,
                                              oUser);
            #endregion Elements

            #region Lanes
            // Lanes: same pattern, with roadway 2's lanes shifted by the offset.
            ILaneCollection lane_Expire2 = (ILaneCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);
            lane_Expire2.Roadway = oExpire2RW.AssetKey;
            result += lane_Expire2.Load();

            ILaneCollection lane_Expire1 = (ILaneCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);
            lane_Expire1.Roadway = oExpire1RW.AssetKey;
            result += lane_Expire1.Load();

            result += UpdateAttachments_Merge(dPostOldID_Road2_Offset,
                                              iNewAssetKey,
                                              lane_Expire2,
                                              lane_Expire1,
                                              "Welririx.AssetManagement.Roadway.Lane",
                                              bUseOldIDFromRoad1,
                                              bUseOldIDFromRoad2,
                                              oUser);
            #endregion Lanes

            #region Markings
            IMarkingCollection marking_Expire2 = (IMarkingCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);
            marking_Expire2.Roadway = oExpire2RW.AssetKey;
            result += marking_Expire2.Load();

            IMarkingCollection marking_Expire1 = (IMarkingCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);
            marking_Expire1.Roadway = oExpire1RW.AssetKey;
            result += marking_Expire1.Load();

            result += UpdateAttachments_Merge(dPostOldID_Road2_Offset,
                                              iNewAssetKey,
                                              marking_Expire2,
                                              marking_Expire1,
                                              "Welririx.AssetManagement.Roadway.Marking",
                                              bUseOldIDFromRoad1,
                                              bUseOldIDFromRoad2,
                                              oUser);
            #endregion Markings

            #region Assets
            // Roadway assets: same pattern as the other attachment types.
            IRoadwayAssetCollection asset_Expire2 = (IRoadwayAssetCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
            asset_Expire2.Roadway = oExpire2RW.AssetKey;
            result += asset_Expire2.Load();

            IRoadwayAssetCollection asset_Expire1 = (IRoadwayAssetCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
            asset_Expire1.Roadway = oExpire1RW.AssetKey;
            result += asset_Expire1.Load();

            result += UpdateAttachments_Merge(dPostOldID_Road2_Offset,
                                              iNewAssetKey,
                                              asset_Expire2,
                                              asset_Expire1,
                                              "Welririx.AssetManagement.Roadway.RoadwayAsset",
                                              bUseOldIDFromRoad1,
                                              bUseOldIDFromRoad2,
                                              oUser);
            #endregion Assets

            #region Attribute
            // Roadway attributes are the last attachment type handled through
            // UpdateAttachments_Merge.
            IRWAttributeCollection attrib_Expire2 = (IRWAttributeCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
            attrib_Expire2.Roadway = oExpire2RW.AssetKey;
            result += attrib_Expire2.Load();

            IRWAttributeCollection attrib_Expire1 = (IRWAttributeCollection)ServerApplication
                        .NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
            attrib_Expire1.Roadway = oExpire1RW.AssetKey;
            result += attrib_Expire1.Load();

            result += UpdateAttachments_Merge(dPostOldID_Road2_Offset,
                                              iNewAssetKey,
                                              attrib_Expire2,
                                              attrib_Expire1,
                                              "Welririx.AssetManagement.Roadway.RWAttribute",
                                              bUseOldIDFromRoad1,
                                              bUseOldIDFromRoad2,
                                              oUser);
            #endregion Attribute

            // The remaining helpers take the old keys rather than loaded collections and do their
            // own loading. Each gets the same offset, so roadway 2's positions line up after
            // roadway 1 everywhere.
            result += UpdateServiceInspectionSchedule_Merge(dPostOldID_Road2_Offset,
                                                            oExpire1RW.AssetKey,
                                                            oExpire2RW.AssetKey,
                                                            iNewAssetKey,
                                                            oUser);

            result += UpdateMaintenanceSchedule_Merge(dPostOldID_Road2_Offset,
                                                            oExpire1RW.AssetKey,
                                                            oExpire2RW.AssetKey,
                                                            iNewAssetKey,
                                                            oUser);

            // Unlike the other helpers, this one receives the pre-merge lengths and both roadway
            // objects, whose length and expiry fields the branches above have already changed.
            result += AddRoadwayHistory_Merge(dE1Dist,
                                              dE2Dist,
                                              oExpire1RW,
                                              oExpire2RW,
                                              iNewAssetKey,
                                              oUser);

            result += UpdateConditionIndexHistory_Merge(dPostOldID_Road2_Offset,
                                                        oExpire1RW.AssetKey,
                                                        oExpire2RW.AssetKey,
                                                        iNewAssetKey,
                                                        oUser);

            result += UpdateAssetGroup_Merge(dPostOldID_Road2_Offset,
                                             oExpire1RW.AssetKey,
                                             oExpire2RW.AssetKey,
                                             iNewAssetKey,
                                             oUser);

            result += UpdateAddress_Merge(dPostOldID_Road2_Offset,
                                          oExpire1RW.AssetKey,
                                          oExpire2RW.AssetKey,
                                          iNewAssetKey,
                                          oUser);

            // The use-permit and CDR helpers are called without oUser, unlike the helpers above.
            result += UpdateUsePermits_Merge(dPostOldID_Road2_Offset,
                                             oExpire1RW.AssetKey,
                                             oExpire2RW.AssetKey,
                                             iNewAssetKey);

            result += UpdateCDRBuilding_Merge(dPostOldID_Road2_Offset,
                                              oExpire1RW.AssetKey,
                                              oExpire2RW.AssetKey,
                                              iNewAssetKey);

            result += UpdateCDRLicense_Merge(dPostOldID_Road2_Offset,
                                             oExpire1RW.AssetKey,
                                             oExpire2RW.AssetKey,
                                             iNewAssetKey);

            result += UpdateCDRCase_Merge(dPostOldID_Road2_Offset,
                                          oExpire1RW.AssetKey,
                                          oExpire2RW.AssetKey,
                                          iNewAssetKey);

            result += UpdateCDRPlanning_Merge(dPostOldID_Road2_Offset,
                                              oExpire1RW.AssetKey,
                                              oExpire2RW.AssetKey,
                                              iNewAssetKey);

            result += UpdateCDRProject_Merge(dPostOldID_Road2_Offset,
                                            oExpire1RW.AssetKey,
                                            oExpire2RW.AssetKey,
                                            iNewAssetKey);

            // This runs only on request and is given each roadway's own length, as captured
            // before the merge.
            if (bMaintainRoadwayHistory)
            {
                // The history tool step also gets both old IDs and the surviving ID sNewRWID,
                // which equals sNewRoadwayID only when a new roadway was added.
                result += MaintainRoadwayToolHistory_Merge(dE1Dist,
                                                            dE2Dist,
                                                            oExpire1RW.AssetKey,
                                                            oExpire2RW.AssetKey,
                                                            iNewAssetKey,
                                                            oExpire1RW.ID,
                                                            oExpire2RW.ID,
                                                            sNewRWID,
                                                            oUser);
            }
            #endregion Logic

            #region Finish
            return result;
            #endregion Finish
        }
        #endregion MergeRoadway (public)
        #region Private methods

        #region UpdateAttachments_Merge (private)
        /// <summary>
        /// Update all the Attachment collections.
        /// </summary>
        /// <param name="dOffset">The distance to offset FEET records.</param>
        /// <param name="iAssetKey">The AssetKey for those records.</param>
        /// <param name="oCC">The collection of attachments.</param>
        /// <param name="oCC_KeyUpdateOnly">Used to update the attachment key.</param>
        /// <param name="sMoniker">The attachment type.</param>
        /// <param name="bUseOldIDFromRoad1">Indicates if we are using the Roadway.ID from Roadway 1.</param>
        /// <param name="bUseOldIDFromRoad2">Indicates if we are using the Roadway.ID from Roadway 2.</param>
        /// <returns></returns>
        private Result UpdateAttachments_Merge(double dOffset,
                                                int iAssetKey,
                                                IComponentCollection oCC,
                                                IComponentCollection oCC_KeyUpdateOnly,
                                                string sMoniker,
                                                bool bUseOldIDFromRoad1,
                                                bool bUseOldIDFromRoad2,
                                                IAccessUser oUser)
        {
            #region Declarations
            // A fresh Result, so failures earlier in MergeRoadway do not stop this helper; only
            // its own steps decide whether it commits or rolls back.
            Result result = Result.Success;
            #endregion Declarations

            #region Logic
            // The transaction is opened on roadway 2's collection, and roadway 1's records are
            // also changed while it is open. If it cannot be opened, the helper changes nothing
            // and returns the failure.
            result += oCC.BeginTransaction("UpdateAttachments");
            if (result.IsSuccess)
            {
                #region Expire1 keep old ID
                // When roadway 1 is kept, iAssetKey already is roadway 1's key, so its attachments
                // are left alone. Otherwise each one is copied to a new record on the surviving
                // key at the same positions, because roadway 1 forms the start of the merged run.
                // The original is then expired rather than deleted.
                if (!bUseOldIDFromRoad1)
                {
                    foreach (IComponent oC in oCC_KeyUpdateOnly)
                    {
                        // A new component of the moniker's type receives the copy, so the new
                        // record has the collection's item type.
                        IComponent oC2 = ServerApplication.NewComponent(sMoniker, oUser);
                        result += oC2.CopyFrom(oC);
                        result += oC2.SetProperty("Roadway.AssetKey", iAssetKey);
                        result += oC2.Add();

                        // The original is expired only after its copy has been taken and added.
                        result += oC.SetProperty("ExpireDateTime", ServerApplication.GetDateNow());
                        result += oC.SetProperty("IsExpired", "Y");
                        result += oC.Update();
                    }
                }
                #endregion Expire1 keep old ID

                #region Expire2 Keep the Road ID (offset feet and assetkey)
                double dDistFrom;
                double dDistTo;
                // Roadway 2 is kept and roadway 1 is not: its attachments stay on the same record
                // and key and are only shifted by dOffset. Example: FeetFromEntity 20 and
                // FeetToEntity 80 with an offset of 450 become 470 and 530.
                if (bUseOldIDFromRoad2 && !bUseOldIDFromRoad1)
                {
                    foreach (IComponent oC in oCC)
                    {
                        dDistFrom = Converter.CastToDouble(oC.GetProperty("FeetFromEntity"));
                        dDistTo = Converter.CastToDouble(oC.GetProperty("FeetToEntity"));

                        dDistFrom += dOffset;
                        dDistTo += dOffset;

                        result += oC.SetProperty("FeetFromEntity", dDistFrom);
                        result += oC.SetProperty("FeetToEntity", dDistTo);
                        // Meters are derived from the shifted feet rather than shifted themselves,
                        // so the two units stay consistent.
                        result += oC.SetProperty("MetersFromEntity", dDistFrom * ftToMeter);
                        result += oC.SetProperty("MetersToEntity", dDistTo * ftToMeter);
                        result += oC.Update();
                    }
                }
                #endregion Expire2 Keep the Road ID (offset feet and assetkey)

                #region Expire2 #Use New ID
                else
                {
                    // Every other case, including both flags set: each roadway 2 attachment is
                    // copied onto the surviving key at shifted positions, and the original is
                    // expired. This is the same copy-and-expire pattern as for roadway 1, plus the
                    // offset.
                    foreach (IComponent oC in oCC)
                    {
                        dDistFrom = Converter.CastToDouble(oC.GetProperty("FeetFromEntity"));
                        dDistTo = Converter.CastToDouble(oC.GetProperty("FeetToEntity"));

                        IComponent oC2 = ServerApplication.NewComponent(sMoniker, oUser);

                        dDistFrom += dOffset;
                        dDistTo += dOffset;

                        // The SetProperty calls come after CopyFrom, so they overwrite the copied
                        // positions and roadway key with the shifted values and the surviving key.
                        result += oC2.CopyFrom(oC);
                        result += oC2.SetProperty("FeetFromEntity", dDistFrom);
                        result += oC2.SetProperty("FeetToEntity", dDistTo);
                        result += oC2.SetProperty("MetersFromEntity", dDistFrom * ftToMeter);
                        result += oC2.SetProperty("MetersToEntity", dDistTo * ftToMeter);
                        result += oC2.SetProperty("Roadway.AssetKey", iAssetKey);

                        result += oC2.Add();

                        result += oC.SetProperty("ExpireDateTime", ServerApplication.GetDateNow());
                        result += oC.SetProperty("IsExpired", "Y");
                        result += oC.Update();
                    }
                }
                #endregion Expire2 #Use New ID

                // result covers every copy, add, shift and expiry above, so a single failure rolls
                // back this collection's transaction.
                if (result.IsSuccess)
                {
                    result += oCC.CommitTransaction("UpdateAttachments");
                }
                else
                {
                    result += oCC.RollBackTransaction("UpdateAttachments");
                }
            }
            #endregion Logic

            #region Finish
            return result;
            #endregion Finish
        }
        #endregion UpdateAttachments_Merge (private)

        #region UpdateServiceInspectionSchedule_Merge (private)
        /// <summary>
        /// Update the ServiceInspectionSchedule collections.
        /// </summary>
        /// <param name="dOffset">The distance to offset FEET records.</param>
        /// <param name="iAssetKey1"></param>
        /// <param name="iAssetKey2"></param>
        /// <param name="iNewAssetKey"></param>
        /// <returns></returns>
        private Result UpdateServiceInspectionSchedule_Merge(double dOffset,
                                                int iAssetKey1,
                                                int iAssetKey2,
                                                int iNewAssetKey,
                                                IAccessUser oUser)
        {
            #region Declarations
            Result result = Result.Success;
            #endregion Declarations

            #region Logic
            // Records are re-keyed in place here, not copied and expired as attachments are. The
            // transaction opens only if roadway 1's schedules loaded successfully.
            IInspectionScheduleCollection oCC = (IInspectionScheduleCollection)ServerApplication
                 .NewComponent("Welririx.AssetManagement.InspectionScheduleCollection", oUser);
            oCC.Asset = iAssetKey1;
            result += oCC.Load();

            if (result.IsSuccess)
            {
                result += oCC.BeginTransaction("UpdateRWSIC");
            }

            if (result.IsSuccess)
            {
                // Roadway 1's schedules keep their positions and only move to the surviving key.
                // When roadway 1 is the survivor, this writes the same key back.
                foreach (IInspectionSchedule oC in oCC)
                {
                    oC.Asset.AssetKey = iNewAssetKey;
                    result += oC.Update();
                }

                #region Expire 2

                // The same collection object is cleared, pointed at roadway 2's key and reloaded
                // while the transaction is still open. A failed Clear or reload still counts
                // toward the commit decision below.
                result += oCC.Clear();
                oCC.Asset = iAssetKey2;
                result += oCC.Load();

                foreach (IInspectionSchedule oC in oCC)
                {
                    // Feet are shifted first and meters recomputed from them afterwards; swapping
                    // these steps would leave the meters at roadway 2's old positions. Example: 0
                    // to 100 ft with an offset of 450 becomes 450 to 550 ft.
                    oC.LinearFromFeet += dOffset;
                    oC.LinearToFeet += dOffset;

                    oC.Asset.AssetKey = iNewAssetKey;

                    oC.LinearToMeters = oC.LinearToFeet * ftToMeter;
                    oC.LinearFromMeters = oC.LinearFromFeet * ftToMeter;

                    result += oC.Update();
                }

                #endregion Expire 2

                // One failed update on either roadway's schedules rolls back every schedule change
                // made in this helper.
                if (result.IsSuccess)
                {
                    result += oCC.CommitTransaction("UpdateRWSIC");
                }
                else
                {
                    result += oCC.RollBackTransaction("UpdateRWSIC");
                }
            }
            #endregion Logic

            #region Finish
            return result;
            #endregion Finish
        }
        #endregion UpdateServiceInspectionSchedule_Merge (private)

        #region UpdateMaintenanceSchedule_Merge (private)
        /// <summary>
        /// Update the MaintenanceSchedule collections.
        /// </summary>
        /// <param name="dOffset">The distance to offset FEET records.</param>
        /// <param name="iAssetKey1"></param>
        /// <param name="iAssetKey2"></param>
        /// <param name="iNewAssetKey"></param>
        /// <returns></returns>
        private Result UpdateMaintenanceSchedule_Merge(double dOffset,
                                                        int iAssetKey1,
                                                        int iAssetKey2,
                                                        int iNewAssetKey,
                                                        IAccessUser oUser)
        {
            #region Declarations
            Result result = Result.Success;
            #endregion Declarations

            #region Logic
            // Same two-pass pattern as the inspection schedule helper, applied to unit maintenance
            // schedules under their own transaction name.
            IUnitMaintenanceScheduleCollection oCC = (IUnitMaintenanceScheduleCollection)ServerApplication
                 .NewComponent("Welririx.AssetManagement.UnitMaintenanceScheduleCollection", oUser);
            oCC.Asset = iAssetKey1;
            result += oCC.Load();

            if (result.IsSuccess)
            {
                result += oCC.BeginTransaction("UpdateUMS");
            }

            if (result.IsSuccess)
            {
                foreach (IUnitMaintenanceSchedule oC in oCC)
                {
                    // Roadway 1's schedules only change key; their positions already fit the start
                    // of the merged run.
                    oC.Asset.AssetKey = iNewAssetKey;
                    result += oC.Update();
                }

                #region Expire 2

                // The collection is reused for roadway 2 after Clear, inside the same open
                // transaction.
                result += oCC.Clear();
                oCC.Asset = iAssetKey2;
                result += oCC.Load();

                foreach (IUnitMaintenanceSchedule oC in oCC)
                {
                    // Shifted by the offset before the meters are recomputed from the new feet
                    // values.
                    oC.LinearFromFeet += dOffset;
                    oC.LinearToFeet += dOffset;

                    oC.Asset.AssetKey = iNewAssetKey;

                    oC.LinearToMeters = oC.LinearToFeet * ftToMeter;
                    oC.LinearFromMeters = oC.LinearFromFeet * ftToMeter;

                    result += oC.Update();
                }

                #endregion Expire 2

                // Commits only if every load and update in both passes succeeded.
                if (result.IsSuccess)
                {
                    result += oCC.CommitTransaction("UpdateUMS");
                }
                else
                {
                    result += oCC.RollBackTransaction("UpdateUMS");
                }
            }
            #endregion Logic

            #region Finish
            return result;
            #endregion Finish
        }
        #endregion UpdateMaintenanceSchedule_Merge (private)

        #region UpdateAssetGroup_Merge (private)
        /// <summary>
        /// Update the Asset Group collection.
        /// </summary>
        /// <param name="dOffset">The distance to offset FEET records.</param>
        /// <param name="iAssetKey1"></param>
        /// <param name="iAssetKey2"></param>
        /// <param name="iNewAssetKey"></param>
        /// <returns></returns>
        private Result UpdateAssetGroup_Merge(double dOffset,
                                                int iAssetKey1,
                                                int iAssetKey2,
                                                int iNewAssetKey,
                                                IAccessUser oUser)
        {
            #region Declarations
            Result result = Result.Success;
            #endregion Declarations

            #region Logic
            // Same two-pass re-keying for asset group items, but their positions are stored in
            // FeetFromEntity and FeetToEntity, with matching meter fields.
            IAssetGroupItemCollection oCC = (IAssetGroupItemCollection)ServerApplication
                 .NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", oUser);
            oCC.Asset = iAssetKey1;
            result += oCC.Load();

            if (result.IsSuccess)
            {
                result += oCC.BeginTransaction("UpdateAssetGroup");
            }

            if (result.IsSuccess)
            {
                foreach (IAssetGroupItem oC in oCC)
                {
                    // Roadway 1's items move to the surviving key with their positions unchanged.
                    oC.Asset.AssetKey = iNewAssetKey;
                    result += oC.Update();
                }

                #region Expire 2

                result += oCC.Clear();
                oCC.Asset = iAssetKey2;
                result += oCC.Load();

                foreach (IAssetGroupItem oC in oCC)
                {
                    // Example: an item spanning 10 to 60 ft on roadway 2 with an offset of 450
                    // moves to 460 to 510 ft, and its meter fields are then recomputed from those
                    // feet.
                    oC.FeetFromEntity += dOffset;
                    oC.FeetToEntity += dOffset;

                    oC.Asset.AssetKey = iNewAssetKey;

                    oC.MetersFromEntity = oC.FeetFromEntity * ftToMeter;
                    oC.MetersToEntity = oC.FeetToEntity * ftToMeter;

                    result += oC.Update();
                }

                #endregion Expire 2

                // Any failure in either pass rolls back the asset group changes as a whole.
                if (result.IsSuccess)
                {
                    result += oCC.CommitTransaction("UpdateAssetGroup");
                }
                else
                {
                    result += oCC.RollBackTransaction("UpdateAssetGroup");
                }
            }
            #endregion Logic

            #region Finish
            return result;
            #endregion Finish
        }
        #endregion UpdateAssetGroup_Merge (private)

        #endregion Private methods

        #endregion Other Methods
    }
}
