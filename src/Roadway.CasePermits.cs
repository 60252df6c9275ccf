/*
 * Keeps code-enforcement cases and their associated-property records in line with a roadway
 * asset's linear offsets after the asset is split, reversed or shortened. Each of the three
 * private methods does work only when the user holds the "CDR Code Enforcement" license, and
 * otherwise returns Result.Success. Each method loads the associated properties tied to an asset
 * key, then the cases tied to it. It rewrites their from/to offsets in feet and recomputes the
 * metre offsets from the feet through ftToMeter. It saves each record with Update, and adds new
 * associated-property records where a split divides a range. Every step's Result is combined with
 * +, and IsSuccess on the combined value decides commit or rollback.
 */
namespace Welririx.AssetManagement.Roadway
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.CDR;
    using Welririx.CDR.CodeEnforcement;
    using Welririx.AssetManagement;

    /// <summary>
    /// <para>Represents the Roadway business component.</para>
    /// </summary>
    /// <remarks/>
    public partial class Roadway : RoadwayBase
    {
        /// <summary>
        /// Update all Case and Permit afftecte after an Asset is Split
        /// </summary>
        /// <returns></returns>
        private Result UpdateCDRCase_Split(double dSplit, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey)
        {
			// dSplit is an offset in feet along the original asset. Section 1 takes what lies
			// before it and section 2 what lies after, so section 2 offsets count from the split
			// and are shifted down by dSplit.
			Result oResult = Result.Success;
            // Without the license nothing is loaded or changed and Result.Success is returned.
            if (this.UserInfo.HasLicense("CDR Code Enforcement"))
            {
                IAssociatedPropertyCollection oPermitAssoc = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                oPermitAssoc.Asset = iOriginalAssetKey;
                // Permits are handled first, in their own transaction named UpdateCasePermit,
                // which is begun only when the load succeeded.
                oResult = oResult + oPermitAssoc.Load();
                if (oResult.IsSuccess)
                {
                    oResult = oResult + oPermitAssoc.BeginTransaction("UpdateCasePermit");
                }
                if (oResult.IsSuccess)
                {
                    double dFrom;
                    double dTo;
                    foreach (IAssociatedProperty oPermit in oPermitAssoc)
                    {
                        dFrom = oPermit.LinearFromFeet;
                        dTo = oPermit.LinearToFeet;
                        // A range ending at or before the split stays on section 1 with unchanged
                        // offsets, one starting at or after it moves to section 2, and one
                        // crossing it is divided. A zero-length range exactly at the split goes to
                        // section 1 because this test comes first.
                        if (dTo <= dSplit)
                        {
                            oPermit.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (dFrom >= dSplit)
                        {
                            // Example: with dSplit 200, a permit at 250–300 becomes 50–100 on
                            // section 2.
                            oPermit.Asset.AssetKey = iAssetKey_Section2;
                            oPermit.LinearFromFeet = dFrom - dSplit;
                            oPermit.LinearToFeet = dTo - dSplit;
                            oPermit.LinearFromMeters = oPermit.LinearFromFeet * ftToMeter;
                            oPermit.LinearToMeters = oPermit.LinearToFeet * ftToMeter;
                        }
                        else
                        {
                            // A crossing range is cut at the split: the original keeps its start
                            // and ends at dSplit on section 1, and a copy covers the rest on
                            // section 2. Example: dSplit 200 and a permit at 100–300 give 100–200
                            // on section 1 and a new record at 0–100 on section 2.
                            oPermit.Asset.AssetKey = iAssetKey_Section1;
                            oPermit.LinearFromFeet = dFrom;
                            oPermit.LinearToFeet = dSplit;
                            oPermit.LinearFromMeters = oPermit.LinearFromFeet * ftToMeter;
                            oPermit.LinearToMeters = oPermit.LinearToFeet * ftToMeter;
                            IAssociatedProperty oPermit_new = ServerApplication.NewComponent<IAssociatedProperty>();
                            oResult += oPermit_new.CopyFrom(oPermit);

                            // These fields are set again explicitly after CopyFrom, so the copy
                            // carries the same links as the original whatever CopyFrom transfers.
                            // The copy takes the AssociatedPropertyKey of a freshly created record,
                            // so Add gives it a key of its own.
                            oPermit_new.Asset.AssetKey = iAssetKey_Section2;
                            oPermit_new.Address.AddressKey = oPermit.Address.AddressKey;
                            oPermit_new.AssociatedPropertyKey = ServerApplication.NewComponent<IAssociatedProperty>().AssociatedPropertyKey;
                            oPermit_new.BuildingFloor.FloorID = oPermit.BuildingFloor.FloorID;
                            oPermit_new.BuildingRoom.RoomID = oPermit.BuildingRoom.RoomID;
                            oPermit_new.Parcel.ParcelKey = oPermit.Parcel.ParcelKey;
                            oPermit_new.Property.PropertyKey = oPermit.Property.PropertyKey;
                            oPermit_new.Type = oPermit.Type;
                            oPermit_new.Case.CaseKey = oPermit.Case.CaseKey;
                            oPermit_new.SiteStatus.Code = oPermit.SiteStatus.Code;
                            oPermit_new.SiteRelationship.Code = oPermit.SiteRelationship.Code;
                            oPermit_new.Comments = oPermit.Comments;
                            oPermit_new.StartDateTime = oPermit.StartDateTime;
                            oPermit_new.EndDateTime = oPermit.EndDateTime;
                            // The copy starts at 0 because section 2 offsets count from the split
                            // point.
                            oPermit_new.LinearFromFeet = 0;
                            oPermit_new.LinearToFeet = dTo - dSplit;
                            oPermit_new.LinearFromMeters = 0;
                            oPermit_new.LinearToMeters = oPermit_new.LinearToFeet * ftToMeter;
                            oResult += oPermit_new.Add();
                        }
                        // Every loaded permit is saved, including those whose only change is the
                        // asset key.
                        oResult += oPermit.Update();
                    }

                    // A failed copy, add or update inside the loop fails the combined result and
                    // rolls the permit transaction back.
                    if (oResult.IsSuccess)
                    {
                        oResult += oPermitAssoc.CommitTransaction("UpdateCasePermit");
                    }
                    else
                    {
                        oResult += oPermitAssoc.RollBackTransaction("UpdateCasePermit");
                    }
                }
                // Cases for the same original asset get a separate transaction on the case
                // collection. Their load and begin results are added to the result carried over
                // from the permit pass, and IsSuccess is checked on that combined value.
                ICaseCollection oCases = ServerApplication.NewComponent<ICaseCollection>();
                oCases.Asset = iOriginalAssetKey;
                oResult = oResult + oCases.Load();
                if (oResult.IsSuccess)
                {
                    oResult = oResult + oCases.BeginTransaction("UpdateCasePermit");
                }
                if (oResult.IsSuccess)
                {
                    double dFrom;
                    double dTo;
                    foreach (Welririx.CDR.CodeEnforcement.ICase oCase in oCases)
                    {
                        dFrom = oCase.LinearFromFeet;
                        dTo = oCase.LinearToFeet;
                        if (dTo <= dSplit)
                        {
                            oCase.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (dFrom >= dSplit)
                        {
                            oCase.Asset.AssetKey = iAssetKey_Section2;
                            oCase.LinearFromFeet = dFrom - dSplit;
                            oCase.LinearToFeet = dTo - dSplit;
                            oCase.LinearFromMeters = oCase.LinearFromFeet * ftToMeter;
                            oCase.LinearToMeters = oCase.LinearToFeet * ftToMeter;
                        }
                        else if (dSplit - dFrom < dTo - dSplit)
                        {
                            // A crossing case is not duplicated. It keeps only its longer part, on
                            // that part's section, and a new associated-property record linked by
                            // CaseKey covers the shorter part. Example: dSplit 150 and a case at
                            // 100–400 compare 50 with 250, so the case becomes 0–250 on section 2
                            // and the new record 100–150 on section 1.
                            oCase.LinearFromFeet = 0;
                            oCase.LinearToFeet = dTo - dSplit;
                            oCase.Asset.AssetKey = iAssetKey_Section2;
                            oCase.LinearFromMeters = 0;
                            oCase.LinearToMeters = oCase.LinearToFeet * ftToMeter;

                            IAssociatedProperty oPermit_new = ServerApplication.NewComponent<IAssociatedProperty>();
                            oPermit_new.Case.CaseKey = oCase.CaseKey;
                            oPermit_new.LinearFromFeet = dFrom;
                            oPermit_new.LinearToFeet = dSplit;
                            oPermit_new.LinearFromMeters = dFrom * ftToMeter;
                            oPermit_new.LinearToMeters = dSplit * ftToMeter;
                            oPermit_new.BuildingFloor.FloorID = oCase.BuildingFloor.FloorID;
                            oPermit_new.Address.AddressKey = oCase.Address.AddressKey;
                            oPermit_new.Asset.AssetKey = iAssetKey_Section1;
                            oPermit_new.BuildingRoom.RoomID = oCase.BuildingRoom.RoomID;
                            oPermit_new.Parcel.ParcelKey = oCase.Parcel.ParcelKey;
                            oPermit_new.Property.PropertyKey = oCase.Property.PropertyKey;
                            // The new record is typed as an asset site and copies only location
                            // links from the case, not status, comments or dates.
                            oPermit_new.Type = ApplicationSiteOption.Asset;
                            oResult += oPermit_new.Add();

                        }
                        else
                        {
                            // Reached when the part before the split is at least as long as the
                            // part after, so ties keep the case on section 1. Example: dSplit 200
                            // and a case at 100–300 compare 100 with 100, giving the case 100–200
                            // on section 1 and a new record 0–100 on section 2.
                            oCase.LinearFromFeet = dFrom;
                            oCase.LinearToFeet = dSplit;
                            oCase.Asset.AssetKey = iAssetKey_Section1;
                            oCase.LinearFromMeters = oCase.LinearFromFeet * ftToMeter;
                            oCase.LinearToMeters = oCase.LinearToFeet * ftToMeter;

                            IAssociatedProperty oPermit_new = ServerApplication.NewComponent<IAssociatedProperty>();
                            oPermit_new.Case.CaseKey = oCase.CaseKey;
                            oPermit_new.LinearFromFeet = 0;
                            oPermit_new.LinearToFeet = dTo - dSplit;
                            oPermit_new.LinearFromMeters = 0;
                            oPermit_new.LinearToMeters = oPermit_new.LinearToFeet * ftToMeter;
                            oPermit_new.BuildingFloor.FloorID = oCase.BuildingFloor.FloorID;
                            oPermit_new.Address.AddressKey = oCase.Address.AddressKey;
                            oPermit_new.Asset.AssetKey = iAssetKey_Section2;
                            oPermit_new.BuildingRoom.RoomID = oCase.BuildingRoom.RoomID;
                            oPermit_new.Parcel.ParcelKey = oCase.Parcel.ParcelKey;
                            oPermit_new.Property.PropertyKey = oCase.Property.PropertyKey;
                            oPermit_new.Type = ApplicationSiteOption.Asset;
                            oResult += oPermit_new.Add();
                        }

                        oResult += oCase.Update();
                    }

                    // Results of the new associated-property records added in this loop also feed
                    // the value that decides commit or rollback of the case transaction.
                    if (oResult.IsSuccess)
                    {
                        oResult += oCases.CommitTransaction("UpdateCasePermit");
                    }
                    else
                    {
                        oResult += oCases.RollBackTransaction("UpdateCasePermit");
                    }
                }
            }

            // The returned Result is the + combination of every load, transaction, add and update
            // call that ran.
            return oResult;
        }

        /// <summary>
        /// Update all the Case and Permit after reverse an Asset
        /// </summary>
        /// <returns></returns>
        private Result UpdateCDRCase_Reverse(int iAssetKey, double dLength)
        {
			// Reversing flips direction along an asset of total length dLength in feet. Each range
			// from–to becomes dLength - to through dLength - from, so start and end swap roles and
			// the length is kept.
			Result oResult = Result.Success;
            if (this.UserInfo.HasLicense("CDR Code Enforcement"))
            {
                IAssociatedPropertyCollection oPermitAssoc = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                oPermitAssoc.Asset = iAssetKey;
                oResult = oResult + oPermitAssoc.Load();
                if (oResult.IsSuccess)
                {
                    oResult = oResult + oPermitAssoc.BeginTransaction("UpdateCasePermits");
                }
                // A failed load or begin returns at once, before any permit or case is touched.
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                double dFrom;

                foreach (IAssociatedProperty oPermit in oPermitAssoc)
                {
                    // dFrom holds the old end offset here so the new start can still be computed
                    // after LinearToFeet is overwritten. Example: dLength 1000 and a permit at
                    // 100–300 give 700–900.
                    dFrom = oPermit.LinearToFeet;
                    oPermit.LinearToFeet = dLength - oPermit.LinearFromFeet;
                    oPermit.LinearFromFeet = dLength - dFrom;
                    oPermit.LinearFromMeters = oPermit.LinearFromFeet * ftToMeter;
                    oPermit.LinearToMeters = oPermit.LinearToFeet * ftToMeter;
                    oResult += oPermit.Update();
                }
                // No transaction is begun on the case collection. The case results only join the
                // combined value that decides commit or rollback of the permit transaction.
                ICaseCollection oCases = ServerApplication.NewComponent<ICaseCollection>();
                oCases.Asset = iAssetKey;
                oResult = oResult + oCases.Load();
                foreach (Welririx.CDR.CodeEnforcement.ICase oCase in oCases)
                {
                    // For cases dFrom holds the old start instead, because the start is
                    // overwritten first here.
                    dFrom = oCase.LinearFromFeet;
                    oCase.LinearFromFeet = dLength - oCase.LinearToFeet;
                    oCase.LinearToFeet = dLength - dFrom;
                    oCase.LinearFromMeters = oCase.LinearFromFeet * ftToMeter;
                    oCase.LinearToMeters = oCase.LinearToFeet * ftToMeter;
                    oResult += oCase.Update();
                }


                // The case load result is also folded into this decision, along with every update.
                if (oResult.IsSuccess)
                {
                    oResult += oPermitAssoc.CommitTransaction("UpdateCasePermits");
                }
                else
                {
                    oResult += oPermitAssoc.RollBackTransaction("UpdateCasePermits");
                }
            }

            return oResult;
        }

        /// <summary>
        /// Update all the Case and Permit after a length is removed from an Asset
        /// </summary>
        /// <returns></returns>
        private Result UpdateCDRCase_RemoveLength(int iAssetKey, double dStart, double dRemoveLength)
        {
			// Removing a length takes out the span from dStart to dStart + dRemoveLength in feet
			// and pulls everything after it back by dRemoveLength. The examples below use dStart
			// 200 and dRemoveLength 100, removing 200–300.
			Result oResult = Result.Success;
            if (this.UserInfo.HasLicense("CDR Code Enforcement"))
            {
                IAssociatedPropertyCollection oPermitAssoc = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                oPermitAssoc.Asset = iAssetKey;
                oResult = oResult + oPermitAssoc.Load();
                if (oResult.IsSuccess)
                {
                    oResult = oResult + oPermitAssoc.BeginTransaction("UpdateCasePermits");
                }
                // As in the reverse update, a failed load or begin stops before any record
                // changes.
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                foreach (IAssociatedProperty oPermit in oPermitAssoc)
                {
                    // Ranges ending at or before dStart keep their offsets, but their metres are
                    // still recomputed and the record is still saved.
                    if (oPermit.LinearToFeet <= dStart)
                    {
                        //do nothing
                    }
                    else if (oPermit.LinearFromFeet >= dStart + dRemoveLength)
                    {
                        // A range starting at or after the span end shifts back whole: 350–500
                        // becomes 250–400.
                        oPermit.LinearFromFeet -= dRemoveLength;
                        oPermit.LinearToFeet -= dRemoveLength;
                    }
                    else if (oPermit.LinearFromFeet <= dStart && oPermit.LinearToFeet > dStart + dRemoveLength)
                    {
                        // A range covering the whole span shrinks by the removed length: 150–400
                        // becomes 150–300.
                        oPermit.LinearToFeet -= dRemoveLength;
                    }
                    else if (oPermit.LinearFromFeet <= dStart && oPermit.LinearToFeet <= dStart + dRemoveLength)
                    {
                        // Records that start before the span and end inside it, or at its end, are
                        // cut at dStart.
                        oPermit.LinearToFeet = dStart;
                    }
                    else if (oPermit.LinearFromFeet > dStart && oPermit.LinearToFeet > dStart + dRemoveLength)
                    {
                        // A range starting inside the span and ending after it begins at dStart
                        // and loses the removed part: 250–400 becomes 200–300.
                        oPermit.LinearFromFeet = dStart;
                        oPermit.LinearToFeet -= dRemoveLength;
                    }

                    // A permit lying wholly inside the span matches no branch and keeps its
                    // offsets.
                    oPermit.LinearFromMeters = oPermit.LinearFromFeet * ftToMeter;
                    oPermit.LinearToMeters = oPermit.LinearToFeet * ftToMeter;
                    oResult += oPermit.Update();
                }
                ICaseCollection oCases = ServerApplication.NewComponent<ICaseCollection>();
                oCases.Asset = iAssetKey;
                oResult = oResult + oCases.Load();
                // Cases go through the same position tests as permits, with no transaction begun
                // on the case collection.
                foreach (Welririx.CDR.CodeEnforcement.ICase oCase in oCases)
                {
                    if (oCase.LinearToFeet <= dStart)
                    {
                        //do nothing
                    }
                    else if (oCase.LinearFromFeet >= dStart + dRemoveLength)
                    {
                        oCase.LinearFromFeet -= dRemoveLength;
                        oCase.LinearToFeet -= dRemoveLength;
                    }
                    else if (oCase.LinearFromFeet <= dStart && oCase.LinearToFeet > dStart + dRemoveLength)
                    {
                        oCase.LinearToFeet -= dRemoveLength;
                    }
                    else if (oCase.LinearFromFeet <= dStart && oCase.LinearToFeet <= dStart + dRemoveLength)
                    {
                        oCase.LinearToFeet = dStart;
                    }
                    else if (oCase.LinearFromFeet > dStart && oCase.LinearToFeet > dStart + dRemoveLength)
                    {
                        oCase.LinearFromFeet = dStart;
                        oCase.LinearToFeet -= dRemoveLength;
                    }
                    else if (oCase.ExpireDateTime == Welririx.Core.Business.NullDefault.DateTimeDefault)
                    {
                        // Only a case lying wholly inside the removed span reaches this test, for
                        // example one at 220–280 for the span 200–300. Its offsets stay as they
                        // are. If its expiry still equals DateTimeDefault it is expired now, and
                        // an expiry already set is kept.
                        oCase.ExpireDateTime = ServerApplication.GetDateNow();
                    }

                    // Metres are recomputed from feet for every case, whichever branch ran.
                    oCase.LinearFromMeters = oCase.LinearFromFeet * ftToMeter;
                    oCase.LinearToMeters = oCase.LinearToFeet * ftToMeter;
                    oResult += oCase.Update();
                }


                // Commit or rollback applies to the permit collection's transaction and is decided
                // by the combined result of both passes.
                if (oResult.IsSuccess)
                {
                    oResult += oPermitAssoc.CommitTransaction("UpdateCasePermits");
                }
                else
                {
                    oResult += oPermitAssoc.RollBackTransaction("UpdateCasePermits");
                }
            }

            return oResult;
        }
    }
}
