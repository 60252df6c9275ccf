/*
 * Keeps CDR planning and project records in line with a roadway's linear positions when the
 * roadway is merged, has its start moved, gains length, or is split. Each method first checks a
 * user license and returns Success with nothing changed if the license is missing. It then loads
 * the records for an asset key, rewrites their asset key and From/To distances in feet, derives
 * the meter values from feet with ftToMeter, and updates each record. Every call's outcome is
 * added into one Result, so an early failure stops later transactions from starting and turns a
 * pending commit into a rollback.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using System;
using Welririx.CDR.Project;
using Welririx.CDR;
using Welririx.CDR.Planning;

namespace Welririx.AssetManagement.Roadway
{
	public partial class Roadway : RoadwayBase, IRoadway, IRoadwayBase
	{
        #region Private Methods

        /// <summary>
        /// Moves the planning records of two sections onto the merged asset iNewAssetKey. Section 1
        /// records keep their distances. Section 2 records are offset by dLength_section1, which
        /// places them after section 1 on the merged asset.
        /// </summary>
        private Result UpdateCDRPlanning_Merge(double dLength_section1, int iAssetKey_Section1, int iAssetKey_Section2, int iNewAssetKey)
        {
            Result oResult = Result.Success;
            if (UserInfo.HasLicense("CDR Planning"))
            {
                Welririx.CDR.Planning.IAssociatedPropertyCollection oAPrecords = ServerApplication.NewComponent<Welririx.CDR.Planning.IAssociatedPropertyCollection>();
                // Setting Asset before Load selects which asset's records the collection fetches.
                oAPrecords.Asset = iAssetKey_Section1;
                // A failed Load makes oResult unsuccessful, so the transaction is never begun and
                // no associated property is changed.
                oResult += oAPrecords.Load();

                if (oResult.IsSuccess)
                {
                    oResult += oAPrecords.BeginTransaction("UpdatePlanningPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (Welririx.CDR.Planning.IAssociatedProperty oAPrecord in oAPrecords)
                    {
                        // Section 1 distances stay as they are; only the owning asset changes.
                        oAPrecord.Asset.AssetKey = iNewAssetKey;
                        oResult += oAPrecord.Update();
                    }
                    // The same collection object is reused for section 2, so it is cleared before
                    // Asset is switched and the collection is reloaded.
                    oResult += oAPrecords.Clear();
                    oAPrecords.Asset = iAssetKey_Section2;
                    oResult += oAPrecords.Load();
                    foreach (Welririx.CDR.Planning.IAssociatedProperty oAPrecord in oAPrecords)
                    {
                        oAPrecord.Asset.AssetKey = iNewAssetKey;
                        // Example: with dLength_section1 = 500, a section 2 record at 100–250 ft
                        // becomes 600–750 ft on the merged asset.
                        oAPrecord.LinearFromFeet += dLength_section1;
                        oAPrecord.LinearToFeet += dLength_section1;
                        // Meters are derived from the updated feet rather than shifted on their
                        // own, so both units agree.
                        oAPrecord.LinearFromMeters = oAPrecord.LinearFromFeet * ftToMeter;
                        oAPrecord.LinearToMeters = oAPrecord.LinearToFeet * ftToMeter;
                        oResult += oAPrecord.Update();
                    }
                    // A failed Load or Update in either section rolls back the whole batch of
                    // associated property changes.
                    if (oResult.IsSuccess)
                    {
                        oResult += oAPrecords.CommitTransaction("UpdatePlanningPermit");
                    }
                    else
                    {
                        oResult += oAPrecords.RollBackTransaction("UpdatePlanningPermit");
                    }
                }

                // Planning applications go through the same two passes. Because oResult carries
                // over, any failure in the associated property pass leaves the applications
                // untouched.
                IPlanningApplicationCollection oPAs = ServerApplication.NewComponent<IPlanningApplicationCollection>();
                if (oResult.IsSuccess)
                {
                    oResult += oAPrecords.BeginTransaction("UpdatePlanningPermit");
                }
                if (oResult.IsSuccess)
                {

                    oPAs.Asset = iAssetKey_Section1;
                    oResult += oPAs.Load();

                    foreach (IPlanningApplication oIPlanningApplication in oPAs)
                    {
                        // Section 1 applications only change owner, as with the associated
                        // properties above.
                        oIPlanningApplication.Asset.AssetKey = iNewAssetKey;
                        oResult += oIPlanningApplication.Update();
                    }

                    oResult += oPAs.Clear();
                    oPAs.Asset = iAssetKey_Section2;
                    oResult += oPAs.Load();

                    foreach (IPlanningApplication oPA in oPAs)
                    {
                        oPA.Asset.AssetKey = iNewAssetKey;
                        // The same offset as for associated properties, so section 2 applications
                        // and associated properties move by equal amounts.
                        oPA.LinearFromFeet += dLength_section1;
                        oPA.LinearToFeet += dLength_section1;
                        oPA.LinearFromMeters = oPA.LinearFromFeet * ftToMeter;
                        oPA.LinearToMeters = oPA.LinearToFeet * ftToMeter;
                        oResult += oPA.Update();
                    }
                    // One failed application update rolls back every application change made in
                    // this pass.
                    if (oResult.IsSuccess)
                    {
                        oResult += oAPrecords.CommitTransaction("UpdatePlanningPermit");
                    }
                    else
                    {
                        oResult += oAPrecords.RollBackTransaction("UpdatePlanningPermit");
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Adds dDifference feet to both ends of every associated property and planning application
        /// on the asset. A negative value moves the records back along the asset.
        /// </summary>
        private Result UpdateCDRPlanning_AlterStart(double dDifference, int iAssetKey)
        {
            Result oResult = Result.Success;
            if (UserInfo.HasLicense("CDR Planning"))
            {
                Welririx.CDR.Planning.IAssociatedPropertyCollection oAssocPropCol = ServerApplication.NewComponent<Welririx.CDR.Planning.IAssociatedPropertyCollection>();
                oAssocPropCol.Asset = iAssetKey;
                // A failed Load skips the transaction and every associated property update.
                oResult += oAssocPropCol.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oAssocPropCol.BeginTransaction("UpdatePlanningPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (Welririx.CDR.Planning.IAssociatedProperty oAssocProp in oAssocPropCol)
                    {
                        // Example: with dDifference = -50, a record at 200–300 ft becomes 150–250
                        // ft and its meters are recomputed from those feet.
                        oAssocProp.LinearFromFeet = oAssocProp.LinearFromFeet + dDifference;
                        oAssocProp.LinearToFeet = oAssocProp.LinearToFeet + dDifference;
                        oAssocProp.LinearFromMeters = oAssocProp.LinearFromFeet * ftToMeter;
                        oAssocProp.LinearToMeters = oAssocProp.LinearToFeet * ftToMeter;
                        oResult += oAssocProp.Update();
                    }

                    // Any failed Update rolls back all associated property shifts made in this
                    // loop.
                    if (oResult.IsSuccess)
                    {
                        oResult += oAssocPropCol.CommitTransaction("UpdatePlanningPermit");
                    }
                    else
                    {
                        oResult += oAssocPropCol.RollBackTransaction("UpdatePlanningPermit");
                    }
                }

                ///PAs
                IPlanningApplicationCollection PAs = ServerApplication.NewComponent<IPlanningApplicationCollection>();
                // The application pass has its own collection and transaction. It still loads
                // after an associated property failure, but the carried failure then stops the
                // transaction and the updates.
                oResult += PAs.Clear();
                PAs.Asset = iAssetKey;
                oResult += PAs.Load();

                if (oResult.IsSuccess)
                {
                    oResult += PAs.BeginTransaction("UpdatePlanningPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (IPlanningApplication PA in PAs)
                    {
                        // Applications get the same shift as the associated properties, so both
                        // kinds of record stay on matching positions.
                        PA.LinearFromFeet = PA.LinearFromFeet + dDifference;
                        PA.LinearToFeet = PA.LinearToFeet + dDifference;
                        PA.LinearFromMeters = PA.LinearFromFeet * ftToMeter;
                        PA.LinearToMeters = PA.LinearToFeet * ftToMeter;
                        oResult += PA.Update();
                    }

                    // Commit or rollback here covers only the application updates; the associated
                    // property batch was already settled above.
                    if (oResult.IsSuccess)
                    {
                        oResult += PAs.CommitTransaction("UpdatePlanningPermit");
                    }
                    else
                    {
                        oResult += PAs.RollBackTransaction("UpdatePlanningPermit");
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Inserts dAddLength feet at position dStart and adjusts project records to match. Records
        /// ending before dStart are untouched. Records starting after it move by the full amount.
        /// Records that span it are stretched at their end.
        /// </summary>
        private Result UpdateCDRProject_AddLength(int iAssetKey, double dStart, double dAddLength)
        {
            Result oResult = Result.Success;
            if (UserInfo.HasLicense("CDR Project"))
            {
                Welririx.CDR.Project.IAssociatedPropertyCollection oAssocPropCol = ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedPropertyCollection>();
                oAssocPropCol.Asset = iAssetKey;
                oResult += oAssocPropCol.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oAssocPropCol.BeginTransaction("UpdateProjectPermits");
                }
                // Unlike the other methods, a failed load or transaction start returns at once, so
                // project applications are not touched either.
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                foreach (Welririx.CDR.Project.IAssociatedProperty oAssocProp in oAssocPropCol)
                {
                    // Example with dStart = 100 and dAddLength = 20: 150–200 becomes 170–220, and
                    // 50–120 becomes 50–140. A record at 50–100 becomes 50–120 because a To equal
                    // to dStart counts. A record at 10–90 is unchanged.
                    if (oAssocProp.LinearToFeet >= dStart)//if End greater than Start lenAdd
                    {
                        // A record whose From equals dStart takes the else branch: its start stays
                        // where it is and only its end grows, so it covers the inserted length.
                        if (oAssocProp.LinearFromFeet > dStart)
                        {
                            oAssocProp.LinearFromFeet = oAssocProp.LinearFromFeet + dAddLength;
                            oAssocProp.LinearToFeet = oAssocProp.LinearToFeet + dAddLength;
                        }
                        else
                        {
                            oAssocProp.LinearToFeet = oAssocProp.LinearToFeet + dAddLength;
                        }
                    }
                    // Meters are recomputed and Update is called for every record, including the
                    // ones whose feet were not changed.
                    oAssocProp.LinearFromMeters = ftToMeter * oAssocProp.LinearFromFeet;
                    oAssocProp.LinearToMeters = ftToMeter * oAssocProp.LinearToFeet;
                    oResult += oAssocProp.Update();
                }

                // Project applications follow the same rules. No BeginTransaction is called on
                // this collection, and a failed associated property update does not stop this
                // loop.
                IProjectApplicationCollection oProjApplCol = ServerApplication.NewComponent<IProjectApplicationCollection>();
                oProjApplCol.Asset = iAssetKey;
                oResult += oProjApplCol.Load();
                foreach (IProjectApplication oProjAppl in oProjApplCol)
                {
                    // Same three cases as for associated properties: before dStart, after it, or
                    // spanning it.
                    if (oProjAppl.LinearToFeet >= dStart)//if End greater than Start lenAdd
                    {
                        if (oProjAppl.LinearFromFeet > dStart)
                        {
                            oProjAppl.LinearFromFeet = oProjAppl.LinearFromFeet + dAddLength;
                            oProjAppl.LinearToFeet = oProjAppl.LinearToFeet + dAddLength;
                        }
                        else
                        {
                            oProjAppl.LinearToFeet = oProjAppl.LinearToFeet + dAddLength;
                        }
                    }
                    oProjAppl.LinearFromMeters = ftToMeter * oProjAppl.LinearFromFeet;
                    oProjAppl.LinearToMeters = ftToMeter * oProjAppl.LinearToFeet;
                    oResult += oProjAppl.Update();
                }

                // Commit or rollback is chosen from the combined result of both loops.
                if (oResult.IsSuccess)
                {
                    oResult += oAssocPropCol.CommitTransaction("UpdateProjectPermits");
                }
                else
                {
                    oResult += oAssocPropCol.RollBackTransaction("UpdateProjectPermits");
                }
            }
            return oResult;
        }
        /// <summary>
        /// Splits the original asset at dSplit feet. Section 1 keeps distances from 0 to dSplit,
        /// and section 2 distances restart at 0. Each record is reassigned by where it lies
        /// relative to the split. A record that crosses the split is cut, and a new associated
        /// property is added for the part on the other section.
        /// </summary>
        private Result UpdateCDRProject_Split(double dSplit, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey)
        {
            Result oResult = Result.Success;
            if (UserInfo.HasLicense("CDR Project"))
            {
                double dStart, dEnd;
                ///AP
                Welririx.CDR.Project.IAssociatedPropertyCollection oAssocPropCol = ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedPropertyCollection>();
                oAssocPropCol.Asset = iOriginalAssetKey;
                oResult += oAssocPropCol.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oAssocPropCol.BeginTransaction("UpdateProjectPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (Welririx.CDR.Project.IAssociatedProperty oAssocProp in oAssocPropCol)
                    {
                        dStart = oAssocProp.LinearFromFeet;
                        dEnd = oAssocProp.LinearToFeet;
                        // A record ending exactly at dSplit stays wholly on section 1 with
                        // unchanged distances, including a zero-length record at the split.
                        if (dEnd <= dSplit)
                        {
                            oAssocProp.Asset.AssetKey = iAssetKey_Section1;
                        }

                        else if (dStart >= dSplit)
                        {
                            // A record starting at or after the split moves to section 2 with both
                            // ends reduced by dSplit. Example: with dSplit = 1000, 1200–1500
                            // becomes 200–500.
                            oAssocProp.Asset.AssetKey = iAssetKey_Section2;
                            oAssocProp.LinearFromFeet = dStart - dSplit;
                            oAssocProp.LinearToFeet = dEnd - dSplit;
                            oAssocProp.LinearFromMeters = oAssocProp.LinearFromFeet * ftToMeter;
                            oAssocProp.LinearToMeters = oAssocProp.LinearToFeet * ftToMeter;

                        }
                        else
                        {
                            // The record crosses the split, so it keeps its start on section 1 and
                            // is cut at dSplit, while a copy holds the rest on section 2. Example:
                            // with dSplit = 1000, 800–1300 becomes 800–1000 here and a new record
                            // 0–300 on section 2.
                            oAssocProp.Asset.AssetKey = iAssetKey_Section1;
                            oAssocProp.LinearFromFeet = dStart;
                            oAssocProp.LinearToFeet = dSplit;
                            oAssocProp.LinearFromMeters = oAssocProp.LinearFromFeet * ftToMeter;
                            oAssocProp.LinearToMeters = oAssocProp.LinearToFeet * ftToMeter;

                            Welririx.CDR.Project.IAssociatedProperty newAP = ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedProperty>();
                            // After CopyFrom, the links, type, status codes, comments and dates
                            // are still assigned from the original one by one, and then the
                            // section 2 asset and distances are set.
                            oResult += newAP.CopyFrom(oAssocProp);

                            newAP.Asset.AssetKey = iAssetKey_Section2;
                            newAP.Address.AddressKey = oAssocProp.Address.AddressKey;
                            // The new record takes the AssociatedPropertyKey of a freshly created
                            // record, so Add gives it a key of its own.
                            newAP.AssociatedPropertyKey = ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedProperty>().AssociatedPropertyKey;
                            newAP.BuildingFloor.FloorID = oAssocProp.BuildingFloor.FloorID;
                            newAP.BuildingRoom.RoomID = oAssocProp.BuildingRoom.RoomID;
                            newAP.Parcel.ParcelKey = oAssocProp.Parcel.ParcelKey;
                            newAP.Property.PropertyKey = oAssocProp.Property.PropertyKey;
                            newAP.Type = oAssocProp.Type;
                            newAP.ProjectApplication.ProjectApplicationKey = oAssocProp.ProjectApplication.ProjectApplicationKey;
                            newAP.SiteStatus.Code = oAssocProp.SiteStatus.Code;
                            newAP.SiteRelationship.Code = oAssocProp.SiteRelationship.Code;
                            newAP.Comments = oAssocProp.Comments;
                            newAP.StartDateTime = oAssocProp.StartDateTime;
                            newAP.EndDateTime = oAssocProp.EndDateTime;
                            // The section 2 part starts at the split point, which is 0 on the new
                            // section.
                            newAP.LinearFromFeet = 0;
                            newAP.LinearToFeet = dEnd - dSplit;
                            newAP.LinearFromMeters = 0;
                            newAP.LinearToMeters = newAP.LinearToFeet * ftToMeter;
                            // Add inserts the copy, and the trimmed original is saved by the
                            // Update below, which runs in every branch.
                            oResult += newAP.Add();
                        }
                        oResult += oAssocProp.Update();
                    }

                    // Any failed Load, CopyFrom, Add or Update rolls back every associated
                    // property change from this split.
                    if (oResult.IsSuccess)
                    {
                        oResult += oAssocPropCol.CommitTransaction("UpdateProjectPermit");
                    }
                    else
                    {
                        oResult += oAssocPropCol.RollBackTransaction("UpdateProjectPermit");
                    }
                }

                ///PA
                IProjectApplicationCollection oProjApplCol = ServerApplication.NewComponent<IProjectApplicationCollection>();
                // Applications are reloaded from the original asset in a separate transaction on
                // their own collection. It begins only if everything so far has succeeded.
                oProjApplCol.Asset = iOriginalAssetKey;
                oResult += oProjApplCol.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oProjApplCol.BeginTransaction("UpdateProjectPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (IProjectApplication oProjAppl in oProjApplCol)
                    {
                        dStart = oProjAppl.LinearFromFeet;
                        dEnd = oProjAppl.LinearToFeet;

                        // The first two cases match the associated property rules: ending at or
                        // before the split goes to section 1 unchanged, and starting at or after
                        // it shifts onto section 2.
                        if (dEnd <= dSplit)
                        {
                            oProjAppl.Asset.AssetKey = iAssetKey_Section1;

                        }

                        else if (dStart >= dSplit)
                        {
                            oProjAppl.Asset.AssetKey = iAssetKey_Section2;
                            oProjAppl.LinearFromFeet = dStart - dSplit;
                            oProjAppl.LinearToFeet = dEnd - dSplit;
                            oProjAppl.LinearFromMeters = oProjAppl.LinearFromFeet * ftToMeter;
                            oProjAppl.LinearToMeters = oProjAppl.LinearToFeet * ftToMeter;
                        }
                        else if ((dSplit - dStart) < (dEnd - dSplit))
                        {
                            // A crossing application stays with the section that holds its longer
                            // part. Here the part after the split is longer, so the application
                            // moves to section 2 as 0 to dEnd minus dSplit. A new Main associated
                            // property records the section 1 part. Example: with dSplit = 1000,
                            // 900–1400 gives 100 < 400, so the application becomes 0–400 and the
                            // property covers 900–1000.
                            oProjAppl.LinearFromFeet = 0;
                            oProjAppl.LinearToFeet = dEnd - dSplit;
                            oProjAppl.Asset.AssetKey = iAssetKey_Section2;
                            oProjAppl.LinearFromMeters = 0;
                            oProjAppl.LinearToMeters = oProjAppl.LinearToFeet * ftToMeter;

                            // The new property's distances use the captured dStart and dSplit, not
                            // the application's fields, because those fields were already
                            // rewritten to the section 2 range above.
                            Welririx.CDR.Project.IAssociatedProperty newAP = ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedProperty>();
                            newAP.ProjectApplication.ProjectApplicationKey = oProjAppl.ProjectApplicationKey;
                            newAP.LinearFromFeet = dStart;
                            newAP.LinearToFeet = dSplit;
                            newAP.LinearFromMeters = dStart * ftToMeter;
                            newAP.LinearToMeters = dSplit * ftToMeter;
                            newAP.BuildingFloor.FloorID = oProjAppl.BuildingFloor.FloorID;
                            newAP.Address.AddressKey = oProjAppl.Address.AddressKey;
                            newAP.Asset.AssetKey = iAssetKey_Section1;
                            newAP.BuildingRoom.RoomID = oProjAppl.BuildingRoom.RoomID;
                            newAP.Parcel.ParcelKey = oProjAppl.Parcel.ParcelKey;
                            newAP.Property.PropertyKey = oProjAppl.Property.PropertyKey;
                            newAP.Type = ApplicationSiteOption.Main;

                            oResult += newAP.Add();

                        }
                        else
                        {
                            // When the parts are equal or the section 1 part is longer, the
                            // application stays on section 1, trimmed to dStart–dSplit, and a new
                            // Main property covers 0 to dEnd minus dSplit on section 2. Example:
                            // with dSplit = 1000, 500–1100 gives 500 ≥ 100, so the application
                            // becomes 500–1000 and the property 0–100.
                            oProjAppl.LinearFromFeet = dStart;
                            oProjAppl.LinearToFeet = dSplit;
                            oProjAppl.Asset.AssetKey = iAssetKey_Section1;
                            oProjAppl.LinearFromMeters = oProjAppl.LinearFromFeet * ftToMeter;
                            oProjAppl.LinearToMeters = oProjAppl.LinearToFeet * ftToMeter;

                            Welririx.CDR.Project.IAssociatedProperty newAP = ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedProperty>();
                            newAP.ProjectApplication.ProjectApplicationKey = oProjAppl.ProjectApplicationKey;
                            newAP.LinearFromFeet = 0;
                            newAP.LinearToFeet = dEnd - dSplit;
                            newAP.LinearFromMeters = 0;
                            newAP.LinearToMeters = newAP.LinearToFeet * ftToMeter;
                            newAP.BuildingFloor.FloorID = oProjAppl.BuildingFloor.FloorID;
                            newAP.Address.AddressKey = oProjAppl.Address.AddressKey;
                            newAP.Asset.AssetKey = iAssetKey_Section2;
                            newAP.BuildingRoom.RoomID = oProjAppl.BuildingRoom.RoomID;
                            newAP.Parcel.ParcelKey = oProjAppl.Parcel.ParcelKey;
                            newAP.Property.PropertyKey = oProjAppl.Property.PropertyKey;
                            newAP.Type = ApplicationSiteOption.Main;

                            oResult += newAP.Add();
                        }

                        // Update saves the new owner and distances in every branch, including the
                        // unchanged-distance case.
                        oResult += oProjAppl.Update();
                    }
                    // A failed Add or Update in any branch rolls back the application changes; the
                    // associated property batch was already settled above.
                    if (oResult.IsSuccess)
                    {
                        oResult += oProjApplCol.CommitTransaction("UpdateProjectPermit");
                    }
                    else
                    {
                        oResult += oProjApplCol.RollBackTransaction("UpdateProjectPermit");
                    }
                }
            }
            return oResult;
        }
        #endregion End of private methods

    }
}
