/*
 * Keeps building permit and business license records attached to roadway assets in step when an
 * asset is merged, has its start moved, is lengthened or is split. Each method returns Success
 * without touching any data unless the user holds the matching license. Otherwise it loads the
 * records for an asset key into a collection and opens a named transaction on it. It then rewrites
 * asset keys and foot positions, recomputes metres from feet with ftToMeter, and commits or rolls
 * back depending on the accumulated Result. The methods share no state of their own, so they can
 * be called in any order.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement
{
    namespace Roadway
    {
        public partial class Roadway : RoadwayBase, IRoadway
        {
            #region UpdateCDRBuilding_Merge

            /// <summary>
            /// Moves every building associated property and building application from two roadway
            /// sections onto the merged asset iNewAssetKey. Section1 records keep their positions.
            /// Section2 records are shifted by dLength_section1 because section2 now begins where
            /// section1 ends. Example: with dLength_section1 = 500, a section2 record at 100–200 ft
            /// becomes 600–700 ft on iNewAssetKey.
            /// </summary>
            private Result UpdateCDRBuilding_Merge(Double dLength_section1, Int32 iAssetKey_Section1, Int32 iAssetKey_Section2, Int32 iNewAssetKey)
            {
                // oResult starts as Success and each call's Result is added in, so every later
                // IsSuccess test also reflects any earlier failure.
                Result oResult = Result.Success;

                //CDR Building
                if (UserInfo.HasLicense("CDR Building Permits"))
                {
                    // The same collection object serves both sections: it is loaded for section1,
                    // cleared, then loaded again for section2.
                    CDR.Building.IAssociatedPropertyCollection oAssociatePropertyCollection =
                        ServerApplication.NewComponent<CDR.Building.IAssociatedPropertyCollection>();
                    oAssociatePropertyCollection.Asset = iAssetKey_Section1;
                    oResult += oAssociatePropertyCollection.Load();
                    if (oResult.IsSuccess)
                    {
                        // The transaction opens only after a successful Load; a failed Load skips
                        // the whole property block and no record changes.
                        oResult += oAssociatePropertyCollection.BeginTransaction("UpdateBuildingPermit");
                    }

                    if (oResult.IsSuccess)
                    {
                        foreach (CDR.Building.IAssociatedProperty oAssociatedProperty in oAssociatePropertyCollection)
                        {
                            // Section1 records keep their feet and metre positions; only the asset
                            // they belong to changes.
                            oAssociatedProperty.Asset.AssetKey = iNewAssetKey;
                            oResult += oAssociatedProperty.Update();
                        }

                        // Clear empties the section1 records before Asset points at section2, so
                        // the second loop sees only section2's records.
                        oResult += oAssociatePropertyCollection.Clear();

                        oAssociatePropertyCollection.Asset = iAssetKey_Section2;
                        oResult += oAssociatePropertyCollection.Load();

                        foreach (CDR.Building.IAssociatedProperty oAssociatedProperty in oAssociatePropertyCollection)
                        {
                            oAssociatedProperty.Asset.AssetKey = iNewAssetKey;

                            // Both ends move by the same amount, so the record's length is kept.
                            oAssociatedProperty.LinearFromFeet += dLength_section1;
                            oAssociatedProperty.LinearToFeet += dLength_section1;

                            // Metres are recalculated from the shifted feet rather than shifted
                            // separately, so the two units stay consistent.
                            oAssociatedProperty.LinearFromMeters = oAssociatedProperty.LinearFromFeet * ftToMeter;
                            oAssociatedProperty.LinearToMeters = oAssociatedProperty.LinearToFeet * ftToMeter;

                            oResult += oAssociatedProperty.Update();
                        }

                        // One failed Update in either loop rolls back the changes to both
                        // sections' properties together.
                        if (oResult.IsSuccess)
                        {
                            oResult += oAssociatePropertyCollection.CommitTransaction("UpdateBuildingPermit");
                        }
                        else
                        {
                            oResult += oAssociatePropertyCollection.RollBackTransaction("UpdateBuildingPermit");
                        }
                    }

                    {
                        CDR.Building.IBuildingApplicationCollection oBuildingApplicaitonCollection =
                            ServerApplication.NewComponent<CDR.Building.IBuildingApplicationCollection>();

                        // The application updates run inside a transaction begun and ended on the
                        // property collection under the same name. It opens only if everything
                        // before it succeeded, so a failure in the property block skips the
                        // application block entirely.
                        if (oResult.IsSuccess)
                        {
                            oResult += oAssociatePropertyCollection.BeginTransaction("UpdateBuildingPermit");
                        }

                        if (oResult.IsSuccess)
                        {
                            oBuildingApplicaitonCollection.Asset = iAssetKey_Section1;
                            // Applications follow the same pattern as the properties: section1
                            // records change asset only, and section2 records shift by
                            // dLength_section1 on both ends.
                            oResult += oBuildingApplicaitonCollection.Load();

                            foreach (CDR.Building.IBuildingApplication oBuildingApplicaiton in oBuildingApplicaitonCollection)
                            {
                                oBuildingApplicaiton.Asset.AssetKey = iNewAssetKey;
                                oResult += oBuildingApplicaiton.Update();
                            }

                            // As above, Clear stops section1 applications from appearing again in
                            // the section2 loop.
                            oResult += oBuildingApplicaitonCollection.Clear();

                            oBuildingApplicaitonCollection.Asset = iAssetKey_Section2;
                            oResult += oBuildingApplicaitonCollection.Load();

                            foreach (CDR.Building.IBuildingApplication oBuildingApplication in oBuildingApplicaitonCollection)
                            {
                                oBuildingApplication.Asset.AssetKey = iNewAssetKey;

                                oBuildingApplication.LinearFromFeet += dLength_section1;
                                oBuildingApplication.LinearToFeet += dLength_section1;

                                oBuildingApplication.LinearFromMeters = oBuildingApplication.LinearFromFeet * ftToMeter;
                                oBuildingApplication.LinearToMeters = oBuildingApplication.LinearToFeet * ftToMeter;

                                oResult += oBuildingApplication.Update();
                            }

                            // The accumulated oResult now covers both Loads and every application
                            // Update, and any failure among them rolls back the whole application
                            // transaction.
                            if (oResult.IsSuccess)
                            {
                                oResult += oAssociatePropertyCollection.CommitTransaction("UpdateBuildingPermit");
                            }
                            else
                            {
                                oResult += oAssociatePropertyCollection.RollBackTransaction("UpdateBuildingPermit");
                            }
                        }
                    }
                }

                return oResult;
            }

            #endregion UpdateCDRBuilding_Merge

            #region UpdateCDRBuilding_AlterStart

            /// <summary>
            /// Shifts every building associated property and building application on one asset by
            /// dDifference feet, for when the asset's start point moves. A negative dDifference
            /// moves records back. Example: with dDifference = -50, a record at 200–300 ft becomes
            /// 150–250 ft, and its metres become 150×ftToMeter and 250×ftToMeter.
            /// </summary>
            private Result UpdateCDRBuilding_AlterStart(Double dDifference, Int32 iAssetKey)
            {
                Result oResult = Result.Success;

                if (UserInfo.HasLicense("CDR Building Permits"))
                {

                    CDR.Building.IAssociatedPropertyCollection oAssociatePropertyCollection =
                        ServerApplication.NewComponent<CDR.Building.IAssociatedPropertyCollection>();
                    oAssociatePropertyCollection.Asset = iAssetKey;
                    oResult += oAssociatePropertyCollection.Load();
                    if (oResult.IsSuccess)
                    {
                        // The transaction opens only after a successful Load; otherwise the
                        // property loop is skipped.
                        oResult += oAssociatePropertyCollection.BeginTransaction("UpdateBuildingPermit");
                    }

                    if (oResult.IsSuccess)
                    {
                        foreach (CDR.Building.IAssociatedProperty oAssociatedProperty in oAssociatePropertyCollection)
                        {
                            // Both ends shift by dDifference, so the record's length is kept.
                            oAssociatedProperty.LinearFromFeet = oAssociatedProperty.LinearFromFeet + dDifference;
                            oAssociatedProperty.LinearToFeet = oAssociatedProperty.LinearToFeet + dDifference;

                            // Metres are recalculated from the new feet values, not shifted on
                            // their own.
                            oAssociatedProperty.LinearFromMeters = oAssociatedProperty.LinearFromFeet * ftToMeter;
                            oAssociatedProperty.LinearToMeters = oAssociatedProperty.LinearToFeet * ftToMeter;

                            oResult += oAssociatedProperty.Update();
                        }

                        // Properties are committed or rolled back on their own, before any
                        // application is touched.
                        if (oResult.IsSuccess)
                        {
                            oResult += oAssociatePropertyCollection.CommitTransaction("UpdateBuildingPermit");
                        }
                        else
                        {
                            oResult += oAssociatePropertyCollection.RollBackTransaction("UpdateBuildingPermit");
                        }
                    }

                    {
                        // Applications use a separate collection and their own transaction.
                        CDR.Building.IBuildingApplicationCollection oBuildingApplicationCollection =
                            ServerApplication.NewComponent<CDR.Building.IBuildingApplicationCollection>();

                        // Clear and Load run even when the property block failed. Because oResult
                        // already carries that failure, the IsSuccess test below skips the
                        // transaction, and no application changes.
                        oResult += oBuildingApplicationCollection.Clear();
                        oBuildingApplicationCollection.Asset = iAssetKey;
                        oResult += oBuildingApplicationCollection.Load();
                        if (oResult.IsSuccess)
                        {
                            oResult += oBuildingApplicationCollection.BeginTransaction("UpdateBuildingPermit");
                        }

                        if (oResult.IsSuccess)
                        {
                            foreach (CDR.Building.IBuildingApplication oBuildingApplication in oBuildingApplicationCollection)
                            {
                                oBuildingApplication.LinearFromFeet = oBuildingApplication.LinearFromFeet + dDifference;
                                oBuildingApplication.LinearToFeet = oBuildingApplication.LinearToFeet + dDifference;

                                oBuildingApplication.LinearFromMeters = oBuildingApplication.LinearFromFeet * ftToMeter;
                                oBuildingApplication.LinearToMeters = oBuildingApplication.LinearToFeet * ftToMeter;

                                oResult += oBuildingApplication.Update();
                            }

                            // Any failed application Update rolls back the application changes
                            // only; the property transaction has already ended.
                            if (oResult.IsSuccess)
                            {
                                oResult += oBuildingApplicationCollection.CommitTransaction("UpdateBuildingPermit");
                            }
                            else
                            {
                                oResult += oBuildingApplicationCollection.RollBackTransaction("UpdateBuildingPermit");
                            }
                        }
                    }
                }

                return oResult;
            }

            #endregion UpdateCDRBuilding_AlterStart

            #region UpdateCDRLicense_AddLength

            /// <summary>
            /// Lengthens asset iAssetKey by dAddLength feet inserted at position dStart and moves
            /// business license records to match. Example with dStart = 100 and dAddLength = 20: a
            /// record at 50–80 is unchanged, one at 150–200 becomes 170–220, and one at 90–120
            /// stretches to 90–140.
            /// </summary>
            private Result UpdateCDRLicense_AddLength(int iAssetKey, double dStart, double dAddLength)
            {
                Result oResult = Result.Success;

                //CDR License
                if (UserInfo.HasLicense("CDR Licensing"))
                {
                    CDR.BusinessLicense.IAssociatedPropertyCollection oAssociatePropertyCollection =
                        ServerApplication.NewComponent<CDR.BusinessLicense.IAssociatedPropertyCollection>();
                    oAssociatePropertyCollection.Asset = iAssetKey;
                    oResult += oAssociatePropertyCollection.Load();
                    // A failed Load or BeginTransaction returns before anything is changed. After
                    // that, the commit or rollback at the end decides the outcome.
                    if (oResult.IsSuccess)
                    {
                        // The transaction named here covers both the property loop and the
                        // application loop below.
                        oResult += oAssociatePropertyCollection.BeginTransaction("UpdateLicensePermits");
                    }
                    if (!oResult.IsSuccess)
                    {
                        return oResult;
                    }

                    // Ties land in the stretching branch. A record that ends exactly at dStart, or
                    // starts exactly at dStart, keeps its start and only has its end extended.
                    foreach (CDR.BusinessLicense.IAssociatedProperty oAssociatedProperty in oAssociatePropertyCollection)
                    {
                        // Records ending before the insertion point keep their position. Their
                        // metres are still recalculated and Update is still called.
                        if (oAssociatedProperty.LinearToFeet < dStart)
                        {
                            //Nothing need to update;
                        }
                        else if (oAssociatedProperty.LinearFromFeet > dStart)
                        {
                            // Records wholly after dStart slide forward with their length kept.
                            oAssociatedProperty.LinearFromFeet += dAddLength;
                            oAssociatedProperty.LinearToFeet += dAddLength;
                        }
                        else
                        {
                            // A record that covers dStart keeps its start and grows by dAddLength.
                            oAssociatedProperty.LinearToFeet += dAddLength;
                        }

                        oAssociatedProperty.LinearFromMeters = ftToMeter * oAssociatedProperty.LinearFromFeet;
                        oAssociatedProperty.LinearToMeters = ftToMeter * oAssociatedProperty.LinearToFeet;

                        oResult += oAssociatedProperty.Update();
                    }

                    {
                        // License applications are loaded and updated without a transaction of
                        // their own. The commit or rollback on the property collection below ends
                        // them together with the properties.
                        CDR.BusinessLicense.ILicenseApplicationCollection oLicenseApplicationCollection =
                            ServerApplication.NewComponent<CDR.BusinessLicense.ILicenseApplicationCollection>();

                        oLicenseApplicationCollection.Asset = iAssetKey;
                        // A failed Load here is added into oResult, which leads to a rollback of
                        // the property changes as well.
                        oResult += oLicenseApplicationCollection.Load();

                        // Each application goes through the same three-way rule as the properties,
                        // using the same dStart and dAddLength.
                        foreach (CDR.BusinessLicense.ILicenseApplication oLicenseApplication in oLicenseApplicationCollection)
                        {
                            if (oLicenseApplication.LinearToFeet < dStart)
                            {
                                //Nothing need to update;
                            }
                            else if (oLicenseApplication.LinearFromFeet > dStart)
                            {
                                oLicenseApplication.LinearFromFeet += dAddLength;
                                oLicenseApplication.LinearToFeet += dAddLength;
                            }
                            else
                            {
                                oLicenseApplication.LinearToFeet += dAddLength;
                            }

                            oLicenseApplication.LinearFromMeters = ftToMeter * oLicenseApplication.LinearFromFeet;
                            oLicenseApplication.LinearToMeters = ftToMeter * oLicenseApplication.LinearToFeet;

                            oResult += oLicenseApplication.Update();
                        }

                        // One failure in any property or application Update, or in the second
                        // Load, rolls back everything done since BeginTransaction.
                        if (oResult.IsSuccess)
                        {
                            oResult += oAssociatePropertyCollection.CommitTransaction("UpdateLicensePermits");
                        }
                        else
                        {
                            oResult += oAssociatePropertyCollection.RollBackTransaction("UpdateLicensePermits");
                        }
                    }
                }

                return oResult;
            }

            #endregion UpdateCDRLicense_AddLength

            #region UpdateCDRLicense_Split

            /// <summary>
            /// Splits the business license records on iOriginalAssetKey at dSplit feet into two
            /// sections. Records ending at or before dSplit move to section1 unchanged. Records
            /// starting at or after dSplit move to section2, rebased by subtracting dSplit. Records
            /// that straddle dSplit are cut into two. Example with dSplit = 300: 100–250 goes to
            /// section1, 350–400 becomes 50–100 on section2, and 200–500 becomes 200–300 on
            /// section1 plus 0–200 on section2.
            /// </summary>
            private Result UpdateCDRLicense_Split(Double dSplit, Int32 iAssetKey_Section1, Int32 iAssetKey_Section2, Int32 iOriginalAssetKey)
            {
                Result oResult = Result.Success;

                if (UserInfo.HasLicense("CDR Licensing"))
                {
                    //Update CDR.BusinessLicense.IAssociatedProperty
                    {
                        // From and To are captured before the record is rewritten, because the
                        // straddling branch overwrites LinearToFeet while the section2 piece still
                        // needs the original end.
                        Double dFrom, dTo;

                        CDR.BusinessLicense.IAssociatedPropertyCollection oAssociatePropertyCollection =
                            ServerApplication.NewComponent<CDR.BusinessLicense.IAssociatedPropertyCollection>();
                        oAssociatePropertyCollection.Asset = iOriginalAssetKey;

                        oResult += oAssociatePropertyCollection.Load();
                        if (oResult.IsSuccess)
                        {
                            // The transaction opens only if Load succeeded; otherwise no property
                            // is split.
                            oResult += oAssociatePropertyCollection.BeginTransaction("UpdateLicensePermit");
                        }

                        if (oResult.IsSuccess)
                        {
                            foreach (CDR.BusinessLicense.IAssociatedProperty oAssociatedProperty in oAssociatePropertyCollection)
                            {
                                dFrom = oAssociatedProperty.LinearFromFeet;
                                dTo = oAssociatedProperty.LinearToFeet;

                                // A record ending exactly at dSplit counts as section1, and one
                                // starting exactly at dSplit goes to section2 at 0 ft.
                                if (dTo <= dSplit)
                                {
                                    oAssociatedProperty.Asset.AssetKey = iAssetKey_Section1;
                                }
                                else if (dFrom >= dSplit)
                                {
                                    oAssociatedProperty.Asset.AssetKey = iAssetKey_Section2;

                                    oAssociatedProperty.LinearFromFeet = dFrom - dSplit;
                                    oAssociatedProperty.LinearToFeet = dTo - dSplit;
                                    oAssociatedProperty.LinearFromMeters = oAssociatedProperty.LinearFromFeet * ftToMeter;
                                    oAssociatedProperty.LinearToMeters = oAssociatedProperty.LinearToFeet * ftToMeter;
                                }
                                else
                                {
                                    // The straddling record itself is cut back to end at dSplit
                                    // and stays on section1; a new record carries the remainder to
                                    // section2.
                                    oAssociatedProperty.Asset.AssetKey = iAssetKey_Section1;
                                    oAssociatedProperty.LinearFromFeet = dFrom;
                                    oAssociatedProperty.LinearToFeet = dSplit;
                                    oAssociatedProperty.LinearFromMeters = oAssociatedProperty.LinearFromFeet * ftToMeter;
                                    oAssociatedProperty.LinearToMeters = oAssociatedProperty.LinearToFeet * ftToMeter;

                                    //create new section2
                                    CDR.BusinessLicense.IAssociatedProperty oAssociatePropertyNew =
                                        ServerApplication.NewComponent<CDR.BusinessLicense.IAssociatedProperty>();
                                    // The Result of CopyFrom is added into oResult. The fields
                                    // after it are then set one by one from the original, and
                                    // positions are reset so the copy starts at 0 on section2.
                                    oResult += oAssociatePropertyNew.CopyFrom(oAssociatedProperty);
                                    oAssociatePropertyNew.Asset.AssetKey = iAssetKey_Section2;
                                    oAssociatePropertyNew.Address.AddressKey = oAssociatedProperty.Address.AddressKey;
                                    // The new record takes the AssociatedPropertyKey of a freshly
                                    // created record, so Add gives it a key of its own.
                                    oAssociatePropertyNew.AssociatedPropertyKey = ServerApplication.NewComponent<CDR.BusinessLicense.IAssociatedProperty>().AssociatedPropertyKey;
                                    oAssociatePropertyNew.BuildingFloor.FloorID = oAssociatedProperty.BuildingFloor.FloorID;
                                    oAssociatePropertyNew.BuildingRoom.RoomID = oAssociatedProperty.BuildingRoom.RoomID;
                                    oAssociatePropertyNew.Parcel.ParcelKey = oAssociatedProperty.Parcel.ParcelKey;
                                    oAssociatePropertyNew.Property.PropertyKey = oAssociatedProperty.Property.PropertyKey;
                                    oAssociatePropertyNew.Type = oAssociatedProperty.Type;
                                    oAssociatePropertyNew.LicenseApplication.LicenseKey = oAssociatedProperty.LicenseApplication.LicenseKey;
                                    oAssociatePropertyNew.SiteStatus.Code = oAssociatedProperty.SiteStatus.Code;
                                    oAssociatePropertyNew.SiteRelationship.Code = oAssociatedProperty.SiteRelationship.Code;
                                    oAssociatePropertyNew.Comments = oAssociatedProperty.Comments;
                                    oAssociatePropertyNew.StartDateTime = oAssociatedProperty.StartDateTime;
                                    oAssociatePropertyNew.EndDateTime = oAssociatedProperty.EndDateTime;
                                    oAssociatePropertyNew.LinearFromFeet = 0;
                                    // Uses the saved dTo, since the original's LinearToFeet now
                                    // holds dSplit. Example: 200–500 split at 300 gives a section2
                                    // length of 200.
                                    oAssociatePropertyNew.LinearToFeet = dTo - dSplit;
                                    oAssociatePropertyNew.LinearFromMeters = 0;
                                    oAssociatePropertyNew.LinearToMeters = oAssociatePropertyNew.LinearToFeet * ftToMeter;

                                    // Add runs inside the open transaction, so a later failure
                                    // rolls back the new record too.
                                    oResult += oAssociatePropertyNew.Add();
                                }

                                // Update runs for every record, including those whose only change
                                // is the asset key.
                                oResult += oAssociatedProperty.Update();
                            }

                            // Any failed CopyFrom, Add or Update rolls back all property splits
                            // together.
                            if (oResult.IsSuccess)
                            {
                                oResult += oAssociatePropertyCollection.CommitTransaction("UpdateLicensePermit");
                            }
                            else
                            {
                                oResult += oAssociatePropertyCollection.RollBackTransaction("UpdateLicensePermit");
                            }
                        }
                    }

                    //Update CDR.BusinessLicense.ILicenseApplication
                    {
                        // Applications use their own collection and transaction. Their Load still
                        // runs after a failed property block, but the IsSuccess test below then
                        // skips the transaction and the loop.
                        Double dFrom, dTo;

                        CDR.BusinessLicense.ILicenseApplicationCollection oLineCollection =
                            ServerApplication.NewComponent<CDR.BusinessLicense.ILicenseApplicationCollection>();

                        oLineCollection.Asset = iOriginalAssetKey;

                        oResult += oLineCollection.Load();
                        if (oResult.IsSuccess)
                        {
                            oResult += oLineCollection.BeginTransaction("UpdateLicensePermit");
                        }

                        if (oResult.IsSuccess)
                        {
                            foreach (CDR.BusinessLicense.ILicenseApplication oLine in oLineCollection)
                            {
                                dFrom = oLine.LinearFromFeet;
                                dTo = oLine.LinearToFeet;

                                // The same boundary rule applies as for properties: To equal to
                                // dSplit means section1, and From equal to dSplit means section2
                                // at 0.
                                if (dTo <= dSplit)
                                {
                                    oLine.Asset.AssetKey = iAssetKey_Section1;
                                }
                                else if (dFrom >= dSplit)
                                {
                                    oLine.Asset.AssetKey = iAssetKey_Section2;

                                    oLine.LinearFromFeet = dFrom - dSplit;
                                    oLine.LinearToFeet = dTo - dSplit;
                                    oLine.LinearFromMeters = oLine.LinearFromFeet * ftToMeter;
                                    oLine.LinearToMeters = oLine.LinearToFeet * ftToMeter;
                                }
                                else
                                {
                                    // Compares the lengths of the two parts, and the existing
                                    // application keeps the longer one. Example: 200–500 at 300
                                    // gives 100 < 200, so the existing record becomes 0–200 on
                                    // section2 and a new record covers 200–300 on section1. For
                                    // 200–350, 100 is not less than 50, so it keeps 200–300 on
                                    // section1 and the new record covers 0–50 on section2. Equal
                                    // parts take the else branch.
                                    if (dSplit - dFrom < dTo - dSplit)
                                    {
                                        oLine.LinearFromFeet = 0;
                                        oLine.LinearToFeet = dTo - dSplit;
                                        oLine.Asset.AssetKey = iAssetKey_Section2;
                                        oLine.LinearFromMeters = 0;
                                        oLine.LinearToMeters = oLine.LinearToFeet * ftToMeter;

                                        //create new section1
                                        CDR.BusinessLicense.IAssociatedProperty oLine_new =
                                            ServerApplication.NewComponent<CDR.BusinessLicense.IAssociatedProperty>();
                                        oLine_new.LicenseApplication.LicenseKey = oLine.LicenseKey;
                                        oLine_new.LinearFromFeet = dFrom;
                                        oLine_new.LinearToFeet = dSplit;
                                        // The metre values are computed from the saved dFrom and
                                        // dSplit, which match the feet set just above.
                                        oLine_new.LinearFromMeters = dFrom * ftToMeter;
                                        oLine_new.LinearToMeters = dSplit * ftToMeter;
                                        oLine_new.BuildingFloor.FloorID = oLine.BuildingFloor.FloorID;
                                        oLine_new.Address.AddressKey = oLine.Address.AddressKey;
                                        oLine_new.Asset.AssetKey = iAssetKey_Section1;
                                        oLine_new.BuildingRoom.RoomID = oLine.BuildingRoom.RoomID;
                                        oLine_new.Type =CDR.ApplicationSiteOption.Override;
                                        
                                        oResult += oLine_new.Add();
                                    }
                                    else
                                    {                                        
                                        // The existing application keeps the section1 part, ending
                                        // at dSplit.
                                        oLine.LinearFromFeet = dFrom;
                                        oLine.LinearToFeet = dSplit;
                                        oLine.Asset.AssetKey = iAssetKey_Section1;
                                        oLine.LinearFromMeters = oLine.LinearFromFeet * ftToMeter;
                                        oLine.LinearToMeters = oLine.LinearToFeet * ftToMeter;

                                        //create new section2
                                        CDR.BusinessLicense.IAssociatedProperty oLine_new =
                                            ServerApplication.NewComponent<CDR.BusinessLicense.IAssociatedProperty>();
                                        oLine_new.LicenseApplication.LicenseKey = oLine.LicenseKey;
                                        oLine_new.LinearFromFeet = 0;
                                        oLine_new.LinearToFeet = dTo - dSplit;
                                        oLine_new.LinearFromMeters = 0;
                                        oLine_new.LinearToMeters = oLine_new.LinearToFeet * ftToMeter;
                                        oLine_new.BuildingFloor.FloorID = oLine.BuildingFloor.FloorID;
                                        oLine_new.Address.AddressKey = oLine.Address.AddressKey;
                                        oLine_new.Asset.AssetKey = iAssetKey_Section2;
                                        oLine_new.BuildingRoom.RoomID = oLine.BuildingRoom.RoomID;
                                        oLine_new.Type = CDR.ApplicationSiteOption.Override;
                                        oResult += oLine_new.Add();
                                    }
                                }

                                // Update runs for every application, whether it was reassigned,
                                // rebased or cut.
                                oResult += oLine.Update();
                            }

                            // Any failed Add or Update among the applications rolls back only this
                            // transaction; the property transaction has already been committed or
                            // rolled back.
                            if (oResult.IsSuccess)
                            {
                                oResult += oLineCollection.CommitTransaction("UpdateLicensePermit");
                            }
                            else
                            {
                                oResult += oLineCollection.RollBackTransaction("UpdateLicensePermit");
                            }
                        }
                    }
                }

                return oResult;
            }

            #endregion UpdateCDRLicense_Split
        }
    }
}
