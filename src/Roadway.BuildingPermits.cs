/*
 * Keeps building-permit records tied to a roadway asset in line when the roadway is split,
 * reversed or shortened. Each method runs only for users who hold the "CDR Building Permits"
 * license. Each one loads the associated-property collection and the building-application
 * collection for the asset and rewrites every record's linear from/to position in feet. It then
 * recomputes the meter values from feet and calls Update. Changes are grouped under named
 * transactions opened on the collections, committed when the accumulated Result reports success
 * and rolled back otherwise. Positions are measured from the start of the roadway, so a record
 * moved onto the second section has the split distance subtracted from it.
 */
using System;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;
using Welririx.CDR;
using Welririx.CDR.Building;

namespace Welririx.AssetManagement.Roadway
{
    public partial class Roadway : RoadwayBase, IRoadway
    {
        /// <summary>
        /// Moves every associated property and building application of iOriginalAssetKey onto one
        /// of the two new sections, split at dSplit feet from the start. Records that span the
        /// split are divided, with a new associated property created for the other side. The two
        /// collections are handled in separate transactions, one after the other.
        /// </summary>
        private Welririx.Core.Result UpdateCDRBuilding_Split(Double dSplit, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey)
        {
            //***************************************************BUILDING PERMITS - start*******************

            Welririx.Core.Result theResult = Welririx.Core.Result.Success;

            // Without the license, nothing is loaded or changed and Success is returned.
            if (this.UserInfo.HasLicense("CDR Building Permits"))
            {
                Double dStart, dEnd;
                IAssociatedPropertyCollection theAssocPropColl = Welririx.Core.ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                theAssocPropColl.Asset = iOriginalAssetKey;
                // Load fetches the records for the original asset, so it must run after Asset is
                // set.
                theResult += theAssocPropColl.Load();

                if (theResult.IsSuccess)
                {
                    // The transaction opens only if the load succeeded, and the loop below runs
                    // only if both steps succeeded.
                    theResult += theAssocPropColl.BeginTransaction("UpdateBuildingPermit");
                }

                if (theResult.IsSuccess)
                {
                    foreach (IAssociatedProperty theAssocProp in theAssocPropColl)
                    {
                        dStart = theAssocProp.LinearFromFeet;
                        dEnd = theAssocProp.LinearToFeet;

                        // Example with dSplit = 100: a record at 20-100 stays at the same
                        // positions but moves to section 1. A record at 120-150 goes to section 2
                        // as 20-50. A record at 80-130 falls to the else branch.
                        if (dEnd <= dSplit)
                        {
                            // it is before the spliting point - First Section
                            theAssocProp.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (dStart >= dSplit)
                        {
                            // it is after the split point - second section
                            theAssocProp.Asset.AssetKey = iAssetKey_Section2;
                            // Section 2 starts at zero, so positions are shifted back by the split
                            // distance.
                            theAssocProp.LinearFromFeet = (dStart - dSplit);
                            theAssocProp.LinearToFeet = (dEnd - dSplit);
                            theAssocProp.LinearFromMeters = theAssocProp.LinearFromFeet * ftToMeter;
                            theAssocProp.LinearToMeters = theAssocProp.LinearToFeet * ftToMeter;
                        }
                        else
                        {
                            // it aligns with both parts - so keep it in the north part
                            theAssocProp.Asset.AssetKey = iAssetKey_Section1;
                            // The 80-130 example becomes 80-100 on section 1, and the copy below
                            // takes the remaining 0-30 on section 2.
                            theAssocProp.LinearFromFeet = dStart;
                            theAssocProp.LinearToFeet = dSplit;
                            theAssocProp.LinearFromMeters = theAssocProp.LinearFromFeet * ftToMeter;
                            theAssocProp.LinearToMeters = theAssocProp.LinearToFeet * ftToMeter;

                            //both lengths remain - so 
                            //we need to add a new area in the south part
                            //with same type and all other details

                            IAssociatedProperty newAssocProp = Welririx.Core.ServerApplication.NewComponent<IAssociatedProperty>();

                            // The CopyFrom result is added, but the fields that matter are still
                            // set one by one below, including the key objects of each related
                            // record.
                            theResult += newAssocProp.CopyFrom(theAssocProp);
                            newAssocProp.Asset.AssetKey = iAssetKey_Section2;
                            newAssocProp.Address.AddressKey = theAssocProp.Address.AddressKey;
                            // The copy takes the key of a freshly created component, so it is
                            // stored as a separate record and does not reuse the original's
                            // AssociatedPropertyKey.
                            newAssocProp.AssociatedPropertyKey = Welririx.Core.ServerApplication.NewComponent<IAssociatedProperty>().AssociatedPropertyKey;
                            newAssocProp.BuildingFloor.FloorID = theAssocProp.BuildingFloor.FloorID;
                            newAssocProp.BuildingRoom.RoomID = theAssocProp.BuildingRoom.RoomID;
                            newAssocProp.Parcel.ParcelKey = theAssocProp.Parcel.ParcelKey;
                            newAssocProp.Property.PropertyKey = theAssocProp.Property.PropertyKey;
                            newAssocProp.PropertyGroup.GroupKey = theAssocProp.PropertyGroup.GroupKey;
                            newAssocProp.PropertyOccupancy.PropertyOccupancyKey = theAssocProp.PropertyOccupancy.PropertyOccupancyKey;
                            newAssocProp.Type = theAssocProp.Type;
                            newAssocProp.BuildingApplication.BuildingApplicationKey = theAssocProp.BuildingApplication.BuildingApplicationKey;
                            newAssocProp.SiteStatus.Code = theAssocProp.SiteStatus.Code;
                            newAssocProp.SiteRelationship.Code = theAssocProp.SiteRelationship.Code;
                            newAssocProp.Comments = theAssocProp.Comments;
                            newAssocProp.StartDateTime = theAssocProp.StartDateTime;
                            newAssocProp.EndDateTime = theAssocProp.EndDateTime;
                            // The section 2 part of a spanning record always starts at zero and
                            // ends at the part that lay past the split (dEnd - dSplit).
                            newAssocProp.LinearFromFeet = 0;
                            newAssocProp.LinearToFeet = (dEnd - dSplit);
                            newAssocProp.LinearFromMeters = 0;
                            newAssocProp.LinearToMeters = newAssocProp.LinearToFeet * ftToMeter;

                            theResult += newAssocProp.Add();
                        }
                        // Every record is updated, including ones that only changed asset key. The
                        // new copy is saved with Add before its source is updated.
                        theResult += theAssocProp.Update();
                    } // end of for each

                    // A failure from any Add or Update in the loop rolls back the whole batch of
                    // associated-property changes.
                    if (theResult.IsSuccess)
                    {
                        theResult += theAssocPropColl.CommitTransaction("UpdateBuildingPermit");
                    }
                    else
                    {
                        theResult += theAssocPropColl.RollBackTransaction("UpdateBuildingPermit");
                    }
                }

                // The building applications load whatever the first block's outcome was. Their
                // transaction and loop run only if theResult still reports success after the
                // associated-property block.
                IBuildingApplicationCollection theBPColl = Welririx.Core.ServerApplication.NewComponent<IBuildingApplicationCollection>();
                theBPColl.Asset = iOriginalAssetKey;
                theResult += theBPColl.Load();

                if (theResult.IsSuccess)
                {
                    theResult += theBPColl.BeginTransaction("UpdateBuildingPermit");
                }

                if (theResult.IsSuccess)
                {
                    foreach (IBuildingApplication theBP in theBPColl)
                    {
                        dStart = theBP.LinearFromFeet;
                        dEnd = theBP.LinearToFeet;

                        // Fully-before and fully-after cases match the associated-property loop. A
                        // spanning application is kept on whichever side holds its longer part,
                        // and an associated property of type BP is created for the other side.
                        if (dEnd <= dSplit)
                        {
                            // it is before the spliting point
                            theBP.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (dStart >= dSplit)
                        {
                            // it is after the split point
                            theBP.Asset.AssetKey = iAssetKey_Section2;
                            theBP.LinearFromFeet = (dStart - dSplit);
                            theBP.LinearToFeet = (dEnd - dSplit);
                            theBP.LinearFromMeters = theBP.LinearFromFeet * ftToMeter;
                            theBP.LinearToMeters = theBP.LinearToFeet * ftToMeter;
                        }
                        else if ((dSplit - dStart) < (dEnd - dSplit))
                        {
                            // if bigger part is in the south part then this should go into the south part
                            theBP.LinearFromFeet = 0;
                            // Example with dSplit = 100 and a record at 80-130: 20 feet lie before
                            // and 30 after, so the application moves to section 2 as 0-30.
                            theBP.LinearToFeet = (dEnd - dSplit);
                            theBP.Asset.AssetKey = iAssetKey_Section2;
                            theBP.LinearFromMeters = 0;
                            theBP.LinearToMeters = theBP.LinearToFeet * ftToMeter;

                            // insert a new one to keep the north part new BP in the same street
                            IAssociatedProperty newAssocProp = Welririx.Core.ServerApplication.NewComponent<IAssociatedProperty>();

                            // The new associated property points back to the same building
                            // application by key. It covers the section 1 part (80-100 in the
                            // example), so the application is still linked to that stretch.
                            newAssocProp.BuildingApplication.BuildingApplicationKey = theBP.BuildingApplicationKey;
                            newAssocProp.LinearFromFeet = dStart;
                            newAssocProp.LinearToFeet = dSplit;
                            newAssocProp.LinearFromMeters = dStart * ftToMeter;
                            newAssocProp.LinearToMeters = dSplit * ftToMeter;
                            newAssocProp.BuildingFloor.FloorID = theBP.BuildingFloor.FloorID;
                            newAssocProp.Address.AddressKey = theBP.Address.AddressKey;
                            newAssocProp.Asset.AssetKey = iAssetKey_Section1;
                            newAssocProp.BuildingRoom.RoomID = theBP.BuildingRoom.RoomID;
                            newAssocProp.Parcel.ParcelKey = theBP.Parcel.ParcelKey;
                            newAssocProp.Property.PropertyKey = theBP.Property.PropertyKey;
                            newAssocProp.PropertyOccupancy.PropertyOccupancyKey = theBP.PropertyOccupancyKey.PropertyOccupancyKey;
                            // The Type is set to BP so the new row is marked as a building-permit
                            // site rather than copying a type from elsewhere.
                            newAssocProp.Type = CDR.ApplicationSiteOption.BP;

                            theResult += newAssocProp.Add();
                        }
                        else
                        {
                            // otherwise it should remain in the north part
                            theBP.LinearFromFeet = dStart;
                            // Reached when the part before the split is at least as long as the
                            // part after it, so equal halves stay on section 1. For example,
                            // 90-105 with dSplit = 100 becomes 90-100 on section 1.
                            theBP.LinearToFeet = dSplit;
                            theBP.Asset.AssetKey = iAssetKey_Section1;
                            theBP.LinearFromMeters = theBP.LinearFromFeet * ftToMeter;
                            theBP.LinearToMeters = theBP.LinearToFeet * ftToMeter;

                            // but create a new one in the south part to keep that south part permit
                            IAssociatedProperty newAssocProp = Welririx.Core.ServerApplication.NewComponent<IAssociatedProperty>();

                            // The section 2 remainder starts at zero. In the 90-105 example it is
                            // 0-5.
                            newAssocProp.BuildingApplication.BuildingApplicationKey = theBP.BuildingApplicationKey;
                            newAssocProp.LinearFromFeet = 0;
                            newAssocProp.LinearToFeet = (dEnd - dSplit);
                            newAssocProp.LinearFromMeters = 0;
                            newAssocProp.LinearToMeters = newAssocProp.LinearToFeet * ftToMeter;
                            newAssocProp.BuildingFloor.FloorID = theBP.BuildingFloor.FloorID;
                            newAssocProp.Address.AddressKey = theBP.Address.AddressKey;
                            newAssocProp.Asset.AssetKey = iAssetKey_Section2;
                            newAssocProp.BuildingRoom.RoomID = theBP.BuildingRoom.RoomID;
                            newAssocProp.Parcel.ParcelKey = theBP.Parcel.ParcelKey;
                            newAssocProp.Property.PropertyKey = theBP.Property.PropertyKey;
                            newAssocProp.PropertyOccupancy.PropertyOccupancyKey = theBP.PropertyOccupancyKey.PropertyOccupancyKey;
                            newAssocProp.Type = CDR.ApplicationSiteOption.BP;

                            theResult += newAssocProp.Add();
                        }
                        // The application is updated after any new associated property has been
                        // added, so both go under the same open transaction.
                        theResult += theBP.Update();
                    } // end of for each

                    if (theResult.IsSuccess)
                    {
                        theResult += theBPColl.CommitTransaction("UpdateBuildingPermit");
                    }
                    else
                    {
                        theResult += theBPColl.RollBackTransaction("UpdateBuildingPermit");
                    }
                }
            }
            // outside license

            //***************************************************BUILDING PERMITS - end*******************

            return theResult;
        }

        /// <summary>
        /// Flips linear positions end-to-end on an asset whose direction is reversed, using dLength
        /// as the total length in feet. If the load or the transaction start fails, the method
        /// returns at once without touching any record.
        /// </summary>
        private Result UpdateCDRBuilding_Reverse(int iAssetKey, double dLength)
        {
            Result theResult = Result.Success;

            if (this.UserInfo.HasLicense("CDR Building Permits"))
            {
                Double dStart;
                IAssociatedPropertyCollection theAssocColl = Welririx.Core.ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                theAssocColl.Asset = iAssetKey;
                theResult += theAssocColl.Load();
                if (theResult.IsSuccess)
                {
                    theResult += theAssocColl.BeginTransaction("UpdateBuildingPermits");
                }
                if (!theResult.IsSuccess)
                {
                    return theResult;
                }

                foreach (IAssociatedProperty theAssoc in theAssocColl)
                {
                    // dStart temporarily holds the old LinearToFeet here. Example with dLength =
                    // 500 and a record at 100-150: To becomes 500 - 100 = 400 and From becomes 500
                    // - 150 = 350, so from stays below to.
                    dStart = theAssoc.LinearToFeet;
                    theAssoc.LinearToFeet = dLength - theAssoc.LinearFromFeet;
                    theAssoc.LinearFromFeet = dLength - dStart;
                    theAssoc.LinearFromMeters = theAssoc.LinearFromFeet * ftToMeter;
                    theAssoc.LinearToMeters = theAssoc.LinearToFeet * ftToMeter;
                    theResult += theAssoc.Update();
                }
                // The building applications are loaded and updated without a transaction of their
                // own. The commit or rollback below is issued only on the associated-property
                // collection.
                IBuildingApplicationCollection theColl = Welririx.Core.ServerApplication.NewComponent<IBuildingApplicationCollection>();
                theColl.Asset = iAssetKey;
                theResult += theColl.Load();

                foreach (IBuildingApplication theItem in theColl)
                {
                    // Same mirroring as above, with the old From saved instead. 100-150 on a
                    // 500-foot asset becomes 350-400.
                    dStart = theItem.LinearFromFeet;
                    theItem.LinearFromFeet = dLength - theItem.LinearToFeet;
                    theItem.LinearToFeet = dLength - dStart;
                    theItem.LinearFromMeters = theItem.LinearFromFeet * ftToMeter;
                    theItem.LinearToMeters = theItem.LinearToFeet * ftToMeter;
                    theResult += theItem.Update();
                }
                // Update results from both loops have been added into theResult, so a failure in
                // either leads to the rollback.
                if (theResult.IsSuccess)
                {
                    theResult += theAssocColl.CommitTransaction("UpdateBuildingPermits");
                }
                else
                {
                    theResult += theAssocColl.RollBackTransaction("UpdateBuildingPermits");
                }
            }
            return theResult;
        }
        /// <summary>
        /// Removes dRemoveLength feet starting at dStart from the asset and closes the gap in every
        /// record's linear range. Records ending at or before dStart keep their feet values, but
        /// their meters are still recomputed and every record is updated.
        /// </summary>
        private Result UpdateCDRBuilding_RemoveLength(int iAssetKey, Double dStart, Double dRemoveLength)
        {
            Result theResult = Result.Success;
            if (this.UserInfo.HasLicense("CDR Building Permits"))
            {
                IAssociatedPropertyCollection theAssocColl = Welririx.Core.ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                theAssocColl.Asset = iAssetKey;
                theResult += theAssocColl.Load();
                if (theResult.IsSuccess)
                {
                    theResult += theAssocColl.BeginTransaction("UpdateBuildingPermits");
                }
                if (!theResult.IsSuccess)
                {
                    return theResult;
                }

                foreach (IAssociatedProperty theAssoc in theAssocColl)
                {
                    // Example with dStart = 100 and dRemoveLength = 50, which removes 100-150.
                    // Records at 200-260 become 150-210, at 80-200 become 80-150, at 80-120 become
                    // 80-100, and at 120-200 become 100-150.
                    if (theAssoc.LinearToFeet > dStart)
                    {
                        //remove length from start to end
                        if (theAssoc.LinearFromFeet >= (dStart + dRemoveLength))
                        {
                            theAssoc.LinearFromFeet -= dRemoveLength;
                            theAssoc.LinearToFeet -= dRemoveLength;
                        }
                        else if (theAssoc.LinearFromFeet <= dStart && theAssoc.LinearToFeet > (dStart + dRemoveLength))
                        {
                            // The record covers the whole removed span, so only its end moves
                            // back.
                            theAssoc.LinearToFeet -= dRemoveLength;
                        }
                        else if (theAssoc.LinearFromFeet <= dStart && theAssoc.LinearToFeet <= (dStart + dRemoveLength))
                        {
                            // The record starts before the cut and ends inside it, so it is
                            // clipped at the cut point.
                            theAssoc.LinearToFeet = dStart;
                        }
                        else if (theAssoc.LinearFromFeet > dStart && theAssoc.LinearToFeet > (dStart + dRemoveLength))
                        {
                            // The record starts inside the cut and ends past it, so its start
                            // snaps to the cut point and its end shifts back.
                            theAssoc.LinearFromFeet = dStart;
                            theAssoc.LinearToFeet -= dRemoveLength;
                        }
                    }
                    // A record lying wholly inside the removed span (such as 110-140) matches none
                    // of the branches and keeps its positions.
                    theAssoc.LinearFromMeters = theAssoc.LinearFromFeet * ftToMeter;
                    theAssoc.LinearToMeters = theAssoc.LinearToFeet * ftToMeter;
                    theResult += theAssoc.Update();
                }
                IBuildingApplicationCollection theColl = Welririx.Core.ServerApplication.NewComponent<IBuildingApplicationCollection>();
                theColl.Asset = iAssetKey;
                theResult += theColl.Load();

                // Same case analysis as the associated-property loop, with one extra branch for
                // applications lying wholly inside the removed span.
                foreach (IBuildingApplication theItem in theColl)
                {
                    if (theItem.LinearToFeet > dStart)
                    {
                        //remove length from start to end
                        if (theItem.LinearFromFeet >= (dStart + dRemoveLength))
                        {
                            theItem.LinearFromFeet -= dRemoveLength;
                            theItem.LinearToFeet -= dRemoveLength;
                        }
                        else if (theItem.LinearFromFeet <= dStart && theItem.LinearToFeet > (dStart + dRemoveLength))
                        {
                            theItem.LinearToFeet -= dRemoveLength;
                        }
                        else if (theItem.LinearFromFeet <= dStart && theItem.LinearToFeet <= (dStart + dRemoveLength))
                        {
                            theItem.LinearToFeet = dStart;
                        }
                        else if (theItem.LinearFromFeet > dStart && theItem.LinearToFeet > (dStart + dRemoveLength))
                        {
                            theItem.LinearFromFeet = dStart;
                            theItem.LinearToFeet -= dRemoveLength;
                        }
                        else if (theItem.ExpireDateTime == Welririx.Core.Business.NullDefault.DateTimeDefault)
                        {
                            // An application entirely within the removed stretch keeps its
                            // positions but is marked expired today. This happens only if it had
                            // no expiry yet, so an existing ExpireDateTime is left unchanged.
                            theItem.ExpireDateTime = Welririx.Core.ServerApplication.GetDateNow();
                        }
                    }
                    theItem.LinearFromMeters = theItem.LinearFromFeet * ftToMeter;
                    theItem.LinearToMeters = theItem.LinearToFeet * ftToMeter;
                    theResult += theItem.Update();
                }
                // As in the reverse case, commit or rollback goes through the associated-property
                // collection's transaction, based on the results from both loops.
                if (theResult.IsSuccess)
                {
                    theResult += theAssocColl.CommitTransaction("UpdateBuildingPermits");
                }
                else
                {
                    theResult += theAssocColl.RollBackTransaction("UpdateBuildingPermits");
                }
            }
            return theResult;
        }
    }
}
