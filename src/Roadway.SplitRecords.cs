/*
 * Re-homes records linked to a roadway that is being cut at a distance in feet into two sections,
 * each with its own asset key. Attachment records, inspection schedules, unit maintenance
 * schedules, asset group items and addresses are each processed the same way. A record lying
 * wholly before the split goes to section 1, and one lying wholly after it goes to section 2 with
 * its positions shifted back by the split distance. A record spanning the split is cut into a
 * section 1 part and a section 2 part. Each collection is changed inside its own named
 * transaction, which is committed only if every step succeeded. Work order, service request and
 * inspection history is handed to RoadwayHistoryUpdate_Split, with the first two gated by license
 * checks.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement.Roadway
{
    #region Roadway

    public partial class Roadway : RoadwayBase, IRoadway
    {
        /// <summary>
        /// Splits each attachment in the caller's loaded collection at dSplitAt, a distance in feet
        /// from the start of the original roadway. The two flags choose whether the original row
        /// carries on as the first or the second half, or whether both halves become new rows and
        /// the original is expired. The moniker names the component type that new rows are created
        /// from, and every new row starts as a CopyFrom of the original. The original row's own
        /// Roadway.AssetKey is not changed in this method.
        /// </summary>
        private Result UpdateAttachments_Split(double dSplitAt, int iAssetKey_Section1, int iAssetKey_Section2, IComponentCollection oCC, string sMoniker, bool bUseOldIDForSecondHalf, bool bUseOldIDForFirstHalf, IAccessUser oUser)
        {
            Result oResult = Result.Success;

            // Every Add and Update in the loop runs inside this one transaction, so a failure on
            // any attachment rolls back all of them.
            oResult += oCC.BeginTransaction("UpdateAttachments");
            if (oResult.IsSuccess)
            {
                double dFeetFromEntity;
                double dFeetToEntity;

                bool bInvalidated;

                IComponent oNewFirst_LRM;
                IComponent oNewSecond_LRM;

                // Each step's Result is folded into oResult with +=, and only the combined
                // IsSuccess after the loop decides between commit and rollback.
                foreach (IComponent oAttachmentComp in oCC)
                {
                    // Reset for each row; once set, it makes the write-back below expire the
                    // original row instead of saving new positions on it.
                    bInvalidated = false;

                    dFeetFromEntity = Converter.CastToDouble(oAttachmentComp.GetProperty("FeetFromEntity"));
                    dFeetToEntity = Converter.CastToDouble(oAttachmentComp.GetProperty("FeetToEntity"));

                    // Equal from and to positions mark a point location rather than a range, so
                    // only one side of the split can hold it.
                    if (dFeetFromEntity == dFeetToEntity)   //use FeetFromEntity only
                    {
                        // A point exactly at the split counts as lying on section 2 and becomes
                        // position 0 there.
                        if (dFeetFromEntity >= dSplitAt)    //create second record
                        {
                            // Shifting is done before the flag check, because when the original
                            // row is kept for the second half these shifted values are what the
                            // write-back saves. For example, a point at 450 with a split at 300
                            // becomes 150.
                            dFeetFromEntity -= dSplitAt;
                            dFeetToEntity -= dSplitAt;

                            if (!bUseOldIDForSecondHalf)
                            {
                                // A new second-half row is made, so the original is retired.
                                bInvalidated = true;

                                oNewSecond_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                                oResult += oNewSecond_LRM.CopyFrom(oAttachmentComp);
                                oResult += oNewSecond_LRM.SetProperty("FeetFromEntity", dFeetFromEntity);
                                oResult += oNewSecond_LRM.SetProperty("FeetToEntity", dFeetToEntity);
                                // Meter positions are always derived from the feet values through
                                // ftToMeter rather than being copied, so the two units stay
                                // consistent.
                                oResult += oNewSecond_LRM.SetProperty("MetersFromEntity", dFeetFromEntity * ftToMeter);
                                oResult += oNewSecond_LRM.SetProperty("MetersToEntity", dFeetToEntity * ftToMeter);
                                oResult += oNewSecond_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section2);
                                oResult += oNewSecond_LRM.Add();
                            }
                        }
                        else
                        {
                            //create first record
                            if (!bUseOldIDForFirstHalf)
                            {
                                // The new first-half row keeps the original positions from
                                // CopyFrom, because positions before the split are unchanged on
                                // section 1.
                                oNewFirst_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                                oResult += oNewFirst_LRM.CopyFrom(oAttachmentComp);
                                // When bUseOldIDForFirstHalf is set, no row is created here and
                                // the original is written back with its positions unchanged.
                                oResult += oNewFirst_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section1);
                                oResult += oNewFirst_LRM.Add();

                                bInvalidated = true;
                            }
                        }
                    }
                    else
                    {
                        // A range that ends before the split lies wholly on section 1 and needs no
                        // position change.
                        if (dFeetToEntity < dSplitAt)
                        {
                            //previous records
                            //create first record
                            if (!bUseOldIDForFirstHalf)
                            {
                                oNewFirst_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                                oResult += oNewFirst_LRM.CopyFrom(oAttachmentComp);
                                oResult += oNewFirst_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section1);
                                oResult += oNewFirst_LRM.Add();

                                bInvalidated = true;
                            }
                        }
                        else if (dFeetFromEntity >= dSplitAt)
                        {
                            //later records
                            dFeetFromEntity -= dSplitAt;
                            // This is a range starting at or after the split. Both ends are
                            // shifted, for example 400–600 with a split at 300 becomes 100–300 on
                            // section 2.
                            dFeetToEntity -= dSplitAt;

                            if (!bUseOldIDForSecondHalf)
                            {
                                //create second record
                                oNewSecond_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                                oResult += oNewSecond_LRM.CopyFrom(oAttachmentComp);
                                oResult += oNewSecond_LRM.SetProperty("FeetFromEntity", dFeetFromEntity);
                                oResult += oNewSecond_LRM.SetProperty("FeetToEntity", dFeetToEntity);
                                oResult += oNewSecond_LRM.SetProperty("MetersFromEntity", dFeetFromEntity * ftToMeter);
                                oResult += oNewSecond_LRM.SetProperty("MetersToEntity", dFeetToEntity * ftToMeter);
                                oResult += oNewSecond_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section2);
                                oResult += oNewSecond_LRM.Add();
                            }
                        }
                        else if (bUseOldIDForFirstHalf)
                        {
                            //old id for first half
                            oNewFirst_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                            // The range spans the split and the original row keeps the first half.
                            // The copy becomes the section 2 piece and runs from 0 to the old end
                            // minus the split.
                            oResult += oNewFirst_LRM.CopyFrom(oAttachmentComp);
                            // With positions 100–500 and a split at 300, the copy gets 0–200.
                            dFeetToEntity -= dSplitAt;

                            oResult += oNewFirst_LRM.SetProperty("FeetFromEntity", 0d);
                            oResult += oNewFirst_LRM.SetProperty("FeetToEntity", dFeetToEntity);
                            oResult += oNewFirst_LRM.SetProperty("MetersFromEntity", 0d);
                            oResult += oNewFirst_LRM.SetProperty("MetersToEntity", dFeetToEntity * ftToMeter);
                            // The copy, despite its variable name, is placed on section 2.
                            oResult += oNewFirst_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section2);
                            oResult += oNewFirst_LRM.Add();

                            // Resetting the end to the split makes the write-back below store
                            // 100–300 on the original row. bInvalidated stays false, so the row is
                            // not expired.
                            dFeetToEntity = dSplitAt;
                        }
                        else if (bUseOldIDForSecondHalf)
                        {
                            //old id for second half

                            oNewFirst_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                            // The range spans the split and the original row keeps the second
                            // half. The copy takes the section 1 piece, from the original start up
                            // to the split.
                            oResult += oNewFirst_LRM.CopyFrom(oAttachmentComp);

                            oResult += oNewFirst_LRM.SetProperty("FeetFromEntity", dFeetFromEntity);
                            oResult += oNewFirst_LRM.SetProperty("FeetToEntity", dSplitAt);
                            oResult += oNewFirst_LRM.SetProperty("MetersFromEntity", dFeetFromEntity * ftToMeter);
                            oResult += oNewFirst_LRM.SetProperty("MetersToEntity", dSplitAt * ftToMeter);
                            oResult += oNewFirst_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section1);
                            oResult += oNewFirst_LRM.Add();

                            // These values feed the write-back below. With 100–500 and a split at
                            // 300, the copy holds 100–300 and the original holds 0–200.
                            dFeetFromEntity = 0.0;
                            dFeetToEntity -= dSplitAt;

                            // bInvalidated stays false, so the write-back below keeps the original
                            // row on the second section from 0 up to its old end minus the split.
                        }
                        else
                        {
                            //standard case
                            oNewFirst_LRM = ServerApplication.NewComponent(sMoniker, oUser);

                            // Neither flag is set, so both pieces become new rows: the section 1
                            // piece runs from the original start to the split.
                            oResult += oNewFirst_LRM.CopyFrom(oAttachmentComp);
                            oResult += oNewFirst_LRM.SetProperty("FeetFromEntity", dFeetFromEntity);
                            oResult += oNewFirst_LRM.SetProperty("FeetToEntity", dSplitAt);
                            oResult += oNewFirst_LRM.SetProperty("MetersFromEntity", dFeetFromEntity * ftToMeter);
                            oResult += oNewFirst_LRM.SetProperty("MetersToEntity", dSplitAt * ftToMeter);
                            oResult += oNewFirst_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section1);
                            oResult += oNewFirst_LRM.Add();

                            // The section 2 piece runs from 0 to the old end minus the split, for
                            // example 0–200 when the range is 100–500 and the split is at 300.
                            dFeetToEntity -= dSplitAt;

                            oNewSecond_LRM = ServerApplication.NewComponent(sMoniker, oUser);
                            oResult += oNewSecond_LRM.CopyFrom(oAttachmentComp);
                            oResult += oNewSecond_LRM.SetProperty("FeetFromEntity", 0d);
                            oResult += oNewSecond_LRM.SetProperty("FeetToEntity", dFeetToEntity);
                            oResult += oNewSecond_LRM.SetProperty("MetersFromEntity", 0d);
                            oResult += oNewSecond_LRM.SetProperty("MetersToEntity", dFeetToEntity * ftToMeter);
                            oResult += oNewSecond_LRM.SetProperty("Roadway.AssetKey", iAssetKey_Section2);
                            oResult += oNewSecond_LRM.Add();
                        }
                    }

                    // With both flags false, the original is expired in every branch, including
                    // the cases where no new row was made for it. Otherwise it is expired only
                    // when a replacement row took its place.
                    if(bInvalidated || (!bUseOldIDForFirstHalf && !bUseOldIDForSecondHalf))
                    {
                        //invalidate old record
                        oResult += oAttachmentComp.SetProperty("ExpireDateTime", ServerApplication.GetDateNow());
                        oResult += oAttachmentComp.SetProperty("IsExpired", "Y");
                    }
                    else
                    {
                        // The original row is kept and receives whatever positions the branch
                        // above left in the locals: shifted, cut to the split, or unchanged.
                        oResult += oAttachmentComp.SetProperty("FeetFromEntity", dFeetFromEntity);
                        oResult += oAttachmentComp.SetProperty("FeetToEntity", dFeetToEntity);
                        oResult += oAttachmentComp.SetProperty("MetersFromEntity", dFeetFromEntity * ftToMeter);
                        oResult += oAttachmentComp.SetProperty("MetersToEntity", dFeetToEntity * ftToMeter);
                    }

                    // Update runs for every row, whether it was expired or repositioned.
                    oResult += oAttachmentComp.Update();
                }
     
                // Commit or roll back based on the combined result of the whole loop.
                if (oResult.IsSuccess)
                {
                    oResult += oCC.CommitTransaction("UpdateAttachments");
                }
                else
                {
                    oResult += oCC.RollBackTransaction("UpdateAttachments");
                }
            }
            return oResult;
        }

        /// <summary>
        /// Loads the inspection schedules of the original asset and distributes them between the
        /// two sections by their LinearFromFeet and LinearToFeet range. Unlike attachments, the
        /// existing schedule is always kept and reassigned rather than expired, and a new schedule
        /// is added only for the section 2 part of a range that spans the split.
        /// </summary>
        private Result UpdateServiceInspectionSchedule_Split(double dSplitAt, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            IInspectionScheduleCollection oInspectionScheduleCollection = (IInspectionScheduleCollection)ServerApplication.NewComponent("Welririx.AssetManagement.InspectionScheduleCollection", oUser);

            // The collection is filtered by the original asset key, so only schedules of the
            // roadway being split are loaded.
            oInspectionScheduleCollection.Asset = iOriginalAssetKey;
            oResult += oInspectionScheduleCollection.Load();
            if (oResult.IsSuccess)
            {
                // The transaction is begun only after a successful Load, and the loop and commit
                // are skipped if either step fails.
                oResult += oInspectionScheduleCollection.BeginTransaction("UpdateRWSI");
            }

            if(oResult.IsSuccess)
            {
                IInspectionSchedule oAddInspectionSchedule;

                foreach(IInspectionSchedule oInspectionSchedule in oInspectionScheduleCollection)
                {
                    // A range ending exactly at the split stays entirely on section 1.
                    if (oInspectionSchedule.LinearToFeet <= dSplitAt)
                    {
                        oInspectionSchedule.Asset.AssetKey = iAssetKey_Section1;
                    }
                    else
                    {
                        // A range starting exactly at the split moves to section 2 and starts at
                        // 0.
                        if(oInspectionSchedule.LinearFromFeet >= dSplitAt)
                        {
                            //If record is fully in 2nd section, use same ID
                            //Shift measurements back

                            oInspectionSchedule.LinearFromFeet -= dSplitAt;
                            oInspectionSchedule.LinearToFeet -= dSplitAt;

                            oInspectionSchedule.Asset.AssetKey = iAssetKey_Section2;
                        }
                        else
                        {
                            //If record is only partially in 2nd section, create new record for 2nd section

                            oAddInspectionSchedule = (IInspectionSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.InspectionSchedule", oUser);
                            oAddInspectionSchedule.CopyFrom(oInspectionSchedule);

                            // The original keeps the section 1 part. For example, 100–500 with a
                            // split at 300 becomes 100–300 here, while the copy becomes 0–200.
                            oInspectionSchedule.LinearToFeet = dSplitAt;
                            
                            oInspectionSchedule.Asset.AssetKey = iAssetKey_Section1;

                            oAddInspectionSchedule.LinearFromFeet = 0.0;
                            oAddInspectionSchedule.LinearToFeet -= dSplitAt;
                            oAddInspectionSchedule.Asset.AssetKey = iAssetKey_Section2;

                            oAddInspectionSchedule.LinearFromMeters = 0.0;
                            // The meter values of the new row are set here because the
                            // recomputation after the branch applies only to the original
                            // schedule.
                            oAddInspectionSchedule.LinearToMeters = oAddInspectionSchedule.LinearToFeet * ftToMeter;
                            
                            oResult += oAddInspectionSchedule.Add();
                        }
                    }

                    // Meter values of the original schedule are recomputed from feet in every
                    // branch, keeping them in step with any shift or cut above.
                    oInspectionSchedule.LinearFromMeters = oInspectionSchedule.LinearFromFeet * ftToMeter;
                    oInspectionSchedule.LinearToMeters = oInspectionSchedule.LinearToFeet * ftToMeter;
                    oResult += oInspectionSchedule.Update();
                }

                // Commit or roll back based on the combined result of all Add and Update calls.
                if (oResult.IsSuccess)
                {
                    oResult += oInspectionScheduleCollection.CommitTransaction("UpdateRWSI");
                }
                else
                {
                    oResult += oInspectionScheduleCollection.RollBackTransaction("UpdateRWSI");
                }
            }
            return oResult;
        }
        /// <summary>
        /// Does the same split as the inspection schedule method for the original asset's unit
        /// maintenance schedules: wholly before goes to section 1, wholly after is shifted onto
        /// section 2, and spanning is cut with a new section 2 schedule added. All changes run in
        /// the "UpdateUMS" transaction.
        /// </summary>
        private Result UpdateScheduledMaintenance_Split(double dSplitAt, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey, IAccessUser oUser)
        {
            //Update all instances of this asset
            Result oResult = Result.Success;
            IUnitMaintenanceScheduleCollection oUnitMaintenanceScheduleCollection = (IUnitMaintenanceScheduleCollection)ServerApplication.NewComponent("Welririx.AssetManagement.UnitMaintenanceScheduleCollection", oUser);

            oUnitMaintenanceScheduleCollection.Asset = iOriginalAssetKey;

            oResult += oUnitMaintenanceScheduleCollection.Load();
            if (oResult.IsSuccess)
            {
                oResult += oUnitMaintenanceScheduleCollection.BeginTransaction("UpdateUMS");
            }

            if (oResult.IsSuccess)
            {
                IUnitMaintenanceSchedule oAddUnitMaintenanceSchedule;

                foreach (IUnitMaintenanceSchedule oUnitMaintenanceSchedule in oUnitMaintenanceScheduleCollection)
                {
                    // A schedule ending exactly at the split stays on section 1, and one starting
                    // exactly at it moves to section 2 at position 0.
                    if (oUnitMaintenanceSchedule.LinearToFeet <= dSplitAt)
                    {
                        oUnitMaintenanceSchedule.Asset.AssetKey = iAssetKey_Section1;
                    }
                    else
                    {
                        if (oUnitMaintenanceSchedule.LinearFromFeet >= dSplitAt)
                        {
                            //If record is fully in 2nd section, use same ID
                            //Shift measurements back

                            oUnitMaintenanceSchedule.LinearFromFeet -= dSplitAt;
                            oUnitMaintenanceSchedule.LinearToFeet -= dSplitAt;

                            oUnitMaintenanceSchedule.Asset.AssetKey = iAssetKey_Section2;
                        }
                        else
                        {
                            //If record is only partially in 2nd section create new record for 2nd section

                            oAddUnitMaintenanceSchedule = (IUnitMaintenanceSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.UnitMaintenanceSchedule", oUser);
                            // The copy is taken while the original still holds its full range, so
                            // its end can be shifted below.
                            oAddUnitMaintenanceSchedule.CopyFrom(oUnitMaintenanceSchedule);

                            oUnitMaintenanceSchedule.LinearToFeet = dSplitAt;
                            
                            oUnitMaintenanceSchedule.Asset.AssetKey = iAssetKey_Section1;

                            oAddUnitMaintenanceSchedule.LinearFromFeet = 0.0;
                            // For example, a schedule at 100–500 with a split at 300 leaves
                            // 100–300 on section 1 and adds 0–200 on section 2.
                            oAddUnitMaintenanceSchedule.LinearToFeet -= dSplitAt;
                            oAddUnitMaintenanceSchedule.Asset.AssetKey = iAssetKey_Section2;

                            oAddUnitMaintenanceSchedule.LinearFromMeters = 0.0;
                            oAddUnitMaintenanceSchedule.LinearToMeters = oAddUnitMaintenanceSchedule.LinearToFeet * ftToMeter;

                            oResult += oAddUnitMaintenanceSchedule.Add();
                        }
                    }

                    // The meter values follow whichever feet values the branch above left on the
                    // original.
                    oUnitMaintenanceSchedule.LinearFromMeters = oUnitMaintenanceSchedule.LinearFromFeet * ftToMeter;
                    oUnitMaintenanceSchedule.LinearToMeters = oUnitMaintenanceSchedule.LinearToFeet * ftToMeter;
                    oResult += oUnitMaintenanceSchedule.Update();
                }

                if (oResult.IsSuccess)
                {
                    oResult += oUnitMaintenanceScheduleCollection.CommitTransaction("UpdateUMS");
                }
                else
                {
                    oResult += oUnitMaintenanceScheduleCollection.RollBackTransaction("UpdateUMS");
                }
            }
            return oResult;
        }

        /// <summary>
        /// Moves the original asset's group memberships onto the two sections, using the
        /// FeetFromEntity and FeetToEntity range. The rules are the same as for schedules: a
        /// spanning item is cut at the split and a new item is added for its section 2 part. All
        /// changes run in the "UpdateAssetGroup" transaction.
        /// </summary>
        private Result UpdateAssetGroup_Split(double dSplitAt, int iAssetKey_Section1, int iAssetKey_Section2,int iOriginalAssetKey, IAccessUser oUser)
        {
            //Update all instances of this asset
            Result oResult = Result.Success;
            IAssetGroupItemCollection oAssetGroupCollection = (IAssetGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", oUser);

            oAssetGroupCollection.Asset = iOriginalAssetKey;

            oResult += oAssetGroupCollection.Load();
            if (oResult.IsSuccess)
            {
                oResult += oAssetGroupCollection.BeginTransaction("UpdateAssetGroup");
            }

            if (oResult.IsSuccess)
            {
                IAssetGroupItem oAddAssetGroup;

                foreach (IAssetGroupItem oAssetGroup in oAssetGroupCollection)
                {
                    // An item ending at or before the split goes to section 1 with its positions
                    // unchanged.
                    if (oAssetGroup.FeetToEntity <= dSplitAt)
                    {
                        oAssetGroup.Asset.AssetKey = iAssetKey_Section1;
                    }
                    else
                    {
                        if (oAssetGroup.FeetFromEntity >= dSplitAt)
                        {
                            //If record is fully in 2nd section, use same ID
                            //Shift measurements back

                            oAssetGroup.FeetFromEntity -= dSplitAt;
                            oAssetGroup.FeetToEntity -= dSplitAt;

                            oAssetGroup.Asset.AssetKey = iAssetKey_Section2;
                        }
                        else
                        {
                            //If record is only partially in 2nd section create new record for 2nd section

                            oAddAssetGroup = (IAssetGroupItem)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItem", oUser);
                            // The copy is taken before the original is cut, so it keeps the
                            // original end for the shift below. For example, 100–500 with a split
                            // at 300 gives 100–300 and 0–200.
                            oAddAssetGroup.CopyFrom(oAssetGroup);

                            oAssetGroup.FeetToEntity = dSplitAt;

                            oAssetGroup.Asset.AssetKey = iAssetKey_Section1;

                            oAddAssetGroup.FeetFromEntity = 0.0;
                            oAddAssetGroup.FeetToEntity -= dSplitAt;
                            oAddAssetGroup.Asset.AssetKey = iAssetKey_Section2;

                            oAddAssetGroup.MetersFromEntity = 0.0;
                            oAddAssetGroup.MetersToEntity = oAddAssetGroup.FeetToEntity * ftToMeter;

                            oResult += oAddAssetGroup.Add();
                        }
                    }
                    // The meter positions of the original item are recomputed from its feet after
                    // any shift or cut.
                    oAssetGroup.MetersFromEntity = oAssetGroup.FeetFromEntity * ftToMeter;
                    oAssetGroup.MetersToEntity = oAssetGroup.FeetToEntity * ftToMeter;
                    oResult += oAssetGroup.Update();
                }

                if (oResult.IsSuccess)
                {
                    oResult += oAssetGroupCollection.CommitTransaction("UpdateAssetGroup");
                }
                else
                {
                    oResult += oAssetGroupCollection.RollBackTransaction("UpdateAssetGroup");
                }
            }
            return oResult;
        }

        /// <summary>
        /// Splits the original asset's addresses between the two sections by their feet range, in
        /// the "UpdateAddress" transaction. The test for moving a whole address to section 2 is a
        /// strict greater-than, unlike the other record types.
        /// </summary>
        private Result UpdateAddress_Split(double dSplit, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey, IAccessUser oUser)
        {
            //Update all instances of this asset
            Result oResult = Result.Success;
            IAssetAddressCollection oAssetAddressCollection = (IAssetAddressCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser);

            oAssetAddressCollection.Asset = iOriginalAssetKey;

            oResult += oAssetAddressCollection.Load();
            if (oResult.IsSuccess)
            {
                oResult += oAssetAddressCollection.BeginTransaction("UpdateAddress");
            }

            if (oResult.IsSuccess)
            {
                IAssetAddress oAddAssetAddress;

                foreach (IAssetAddress oAssetAddress in oAssetAddressCollection)
                {
                    // An address ending exactly at dSplit stays wholly on section 1.
                    if (oAssetAddress.FeetToEntity <= dSplit)
                    {
                        oAssetAddress.Asset.AssetKey = iAssetKey_Section1;
                    }
                    else
                    {
                        // Addresses wholly past the split are moved to section 2 and measured from
                        // the split, as the other record types are.
                        if (oAssetAddress.FeetFromEntity > dSplit)
                        {
                            //Update to target key
                            oAssetAddress.FeetFromEntity -= dSplit;
                            oAssetAddress.FeetToEntity -= dSplit;
                            oAssetAddress.Asset.AssetKey = iAssetKey_Section2;
                        }
                        else
                        {
                            //If record is only partially in 2nd section create new record for 2nd section

                            oAddAssetAddress = (IAssetAddress)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddress", oUser);
                            // An address that starts exactly at dSplit lands here too, because of
                            // the strict test above. Its original row becomes dSplit–dSplit on
                            // section 1, and the copy covers 0 up to the old end minus dSplit on
                            // section 2.
                            oAddAssetAddress.CopyFrom(oAssetAddress);

                            oAssetAddress.FeetToEntity = dSplit;
                            oAssetAddress.Asset.AssetKey = iAssetKey_Section1;

                            oAddAssetAddress.FeetFromEntity = 0.0;
                            oAddAssetAddress.FeetToEntity -= dSplit;
                            oAddAssetAddress.Asset.AssetKey = iAssetKey_Section2;

                            oAddAssetAddress.MetersFromEntity = 0.0;
                            oAddAssetAddress.MetersToEntity = oAddAssetAddress.FeetToEntity * ftToMeter;

                            oResult += oAddAssetAddress.Add();
                        }
                    }
                    // The meter values of the original address are rebuilt from its feet values
                    // after any shift or cut.
                    oAssetAddress.MetersToEntity = oAssetAddress.FeetToEntity * ftToMeter;
                    oAssetAddress.MetersFromEntity = oAssetAddress.FeetFromEntity * ftToMeter;
                    oResult += oAssetAddress.Update();
                }

                if (oResult.IsSuccess)
                {
                    oResult += oAssetAddressCollection.CommitTransaction("UpdateAddress");
                }
                else
                {
                    oResult += oAssetAddressCollection.RollBackTransaction("UpdateAddress");
                }
            }
            return oResult;
        }

        /// <summary>
        /// Builds history for the split by loading the work orders, service requests and roadway
        /// service inspections of the original road. Each collection is passed, with its record
        /// type, its number field and the names of its to and from properties, to
        /// RoadwayHistoryUpdate_Split, together with both new keys, the asset length and the split
        /// distance.
        /// </summary>
        private Result AddRoadwayHistory_Split(double dSplit, IRoadway oRoad, int iNewAssetKey1, int iNewAssetKey2, double dAssetLength, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            IWorkOrderCollection oWorkOrderCollection;
            IServiceRequestCollection oServiceRequestCollection;
            IRoadwayServiceInspectionCollection oRoadwayHistoryCollection;

            //Create history records for Service Requests, Work Orders, and Inspections
            if (UserInfo.HasLicense("Work Management"))
            {
                //Work Orders
                oWorkOrderCollection = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", oUser);
                // The collection is filtered by the original road's asset key, so its records are
                // the ones on the roadway being split.
                oWorkOrderCollection.Asset = oRoad.AssetKey;
                oResult += oWorkOrderCollection.Load();
                // Work order history is processed only when the "Work Management" license is held.
                oResult += RoadwayHistoryUpdate_Split(oRoad, "WorkOrder", "WorkOrderNumber", oWorkOrderCollection,
                                                "LinearToFeet", "LinearFromFeet", iNewAssetKey1, iNewAssetKey2, dAssetLength, dSplit, oUser);
            }
            // Service request history is processed only when the "Customer Service" license is
            // held.
            if (UserInfo.HasLicense("Customer Service"))
            {
                //Service Requests
                oServiceRequestCollection = (IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", oUser);
                oServiceRequestCollection.Asset = oRoad.AssetKey;
                oResult += oServiceRequestCollection.Load();
                oResult += RoadwayHistoryUpdate_Split(oRoad, "ServiceRequest", "ServiceRequestNumber", oServiceRequestCollection,
                                                    "LinearToFeet", "LinearFromFeet", iNewAssetKey1, iNewAssetKey2, dAssetLength, dSplit, oUser);
            }
            //RWSI
            oRoadwayHistoryCollection = (IRoadwayServiceInspectionCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", oUser);
            // Roadway service inspections are processed in every case, with no license check.
            oRoadwayHistoryCollection.Asset = oRoad.AssetKey;
            oResult += oRoadwayHistoryCollection.Load();
            // No transaction is opened here, unlike the record updates above.
            oResult += RoadwayHistoryUpdate_Split(oRoad, "InspectionKey", "InspectionNumber", oRoadwayHistoryCollection,
                                                    "LinearToFeet", "LinearFromFeet", iNewAssetKey1, iNewAssetKey2, dAssetLength, dSplit, oUser);
            // The returned Result combines the Load and history update results of every collection
            // that was processed.
            return oResult;
        }
    }
    #endregion
}
