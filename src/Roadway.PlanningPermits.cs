/*
 * Keeps CDR Planning records in step when a roadway asset's linear geometry changes. There is one
 * private method per change: splitting an asset into two sections, reversing its direction, and
 * cutting a length out of it. Each method does nothing unless the user holds the "CDR Planning"
 * license. Otherwise it loads the associated properties and planning applications for an asset
 * key, rewrites their from and to distances in feet, recomputes the meter values with ftToMeter,
 * and calls Update on each record. Every call's Result is summed into one value that decides
 * whether the transaction is committed or rolled back; the split method runs one transaction per
 * collection, the other two only one on the associated property collection.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	public partial class Roadway : Welririx.AssetManagement.Roadway.RoadwayBase
	{
        #region Planning & Zoning Module Code

        /// <summary>
        /// Moves every associated property and planning application on iOriginalAssetKey onto one
        /// of the two new sections, where dSplit is the distance in feet at which section 2 begins.
        /// Distances on section 2 are rebased so that it starts at zero. Without the license it
        /// returns Success and changes nothing.
        /// </summary>
        private Result UpdateCDRPlanning_Split(double dSplit, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey)
        {
            // Every step's Result is added into theResult, so one failure stops the later steps
            // that test IsSuccess and turns the final commit into a rollback.
            Result theResult = Result.Success;
            if (UserInfo.HasLicense("CDR Planning"))
            {
                //associated properties
                double associatedPropertyStart;
                double associatedPropertyEnd;

                Welririx.CDR.Planning.IAssociatedPropertyCollection associatedPropertyCollection = ServerApplication.NewComponent
                    <Welririx.CDR.Planning.IAssociatedPropertyCollection>();

                associatedPropertyCollection.Asset = iOriginalAssetKey;
                theResult += associatedPropertyCollection.Load();
                if (theResult.IsSuccess)
                {
                    // The transaction is begun only after a successful load, and the commit or
                    // rollback below is reached only when it began, so they stay paired under the
                    // same name.
                    theResult += associatedPropertyCollection.BeginTransaction("UpdatePlanningPermit");
                }

                if (theResult.IsSuccess)
                {
                    foreach (Welririx.CDR.Planning.IAssociatedProperty associatedProperty in associatedPropertyCollection)
                    {
                        associatedPropertyStart = associatedProperty.LinearFromFeet;
                        associatedPropertyEnd = associatedProperty.LinearToFeet;

                        // Three cases by position against dSplit: wholly before keeps its
                        // distances on section 1, wholly after is shifted, and a straddling record
                        // is cut in two. A record ending exactly at dSplit stays on section 1; one
                        // starting exactly there goes to section 2.
                        if (associatedPropertyEnd <= dSplit)
                        {
                            ////keep record associated with section 1
                            associatedProperty.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (associatedPropertyStart >= dSplit)
                        {
                            ////keep record associated with section 2, but need to reset distances
                            associatedProperty.Asset.AssetKey = iAssetKey_Section2;
                            // Example: with dSplit 100, a record from 120 to 180 ft becomes 20 to
                            // 80 ft on section 2.
                            associatedProperty.LinearFromFeet = associatedPropertyStart - dSplit;
                            associatedProperty.LinearToFeet = associatedPropertyEnd - dSplit;
                            associatedProperty.LinearFromMeters = associatedProperty.LinearFromFeet * ftToMeter;
                            associatedProperty.LinearToMeters = associatedProperty.LinearToFeet * ftToMeter;
                        }
                        else
                        {
                            ////keep record associated with section 1, cut off later portion
                            associatedProperty.Asset.AssetKey = iAssetKey_Section1;
                            // Straddling case, e.g. dSplit 100 with a record from 80 to 150 ft:
                            // the original keeps 80 to 100 on section 1, and the copy created
                            // below covers 0 to 50 on section 2.
                            associatedProperty.LinearFromFeet = associatedPropertyStart;
                            associatedProperty.LinearToFeet = dSplit;
                            associatedProperty.LinearFromMeters = associatedProperty.LinearFromFeet * ftToMeter;
                            associatedProperty.LinearToMeters = associatedProperty.LinearToFeet * ftToMeter;

                            //now insert record for future portion that exists in section 2
                            Welririx.CDR.Planning.IAssociatedProperty newAssociatedProperty = ServerApplication.NewComponent
                                <Welririx.CDR.Planning.IAssociatedProperty>();
                            // The Result of CopyFrom is accumulated; the fields set explicitly
                            // afterwards put the original's related keys, codes, comments and
                            // dates on the copy.
                            theResult += newAssociatedProperty.CopyFrom(associatedProperty);
                            newAssociatedProperty.Asset.AssetKey = iAssetKey_Section2;
                            newAssociatedProperty.Address.AddressKey = associatedProperty.Address.AddressKey;
                            // The key is replaced with the key of a separate freshly created
                            // component, so the copy is not saved under the original's key value.
                            newAssociatedProperty.AssociatedPropertyKey = ServerApplication.NewComponent<Welririx.CDR.Planning.IAssociatedProperty>().AssociatedPropertyKey;
                            newAssociatedProperty.BuildingFloor.FloorID = associatedProperty.BuildingFloor.FloorID;
                            newAssociatedProperty.BuildingRoom.RoomID = associatedProperty.BuildingRoom.RoomID;
                            newAssociatedProperty.Parcel.ParcelKey = associatedProperty.Parcel.ParcelKey;
                            newAssociatedProperty.Property.PropertyKey = associatedProperty.Property.PropertyKey;
                            newAssociatedProperty.Type = associatedProperty.Type;
                            newAssociatedProperty.PlanningApplication.PlanningApplicationKey = associatedProperty.PlanningApplication.PlanningApplicationKey;
                            newAssociatedProperty.SiteStatus.Code = associatedProperty.SiteStatus.Code;
                            newAssociatedProperty.SiteRelationship.Code = associatedProperty.SiteRelationship.Code;
                            newAssociatedProperty.Comments = associatedProperty.Comments;
                            newAssociatedProperty.StartDateTime = associatedProperty.StartDateTime;
                            newAssociatedProperty.EndDateTime = associatedProperty.EndDateTime;

                            newAssociatedProperty.LinearFromFeet = 0;
                            newAssociatedProperty.LinearToFeet = associatedPropertyEnd - dSplit;
                            newAssociatedProperty.LinearFromMeters = 0;
                            newAssociatedProperty.LinearToMeters = newAssociatedProperty.LinearToFeet * ftToMeter;

                            // Both the added copy and the updated original are written before the
                            // commit-or-rollback decision, which sees their combined Result.
                            theResult += newAssociatedProperty.Add();
                        }
                        // Update runs for every record, because the asset key is assigned in all
                        // three branches even when the distances stay the same.
                        theResult += associatedProperty.Update();
                    }

                    // A failure here also leaves theResult failed. The planning application block
                    // below then still runs its Load, but begins no transaction and changes no
                    // record.
                    if (theResult.IsSuccess)
                    {
                        theResult += associatedPropertyCollection.CommitTransaction("UpdatePlanningPermit");
                    }
                    else
                    {
                        theResult += associatedPropertyCollection.RollBackTransaction("UpdatePlanningPermit");
                    }
                }

                //planning permits
                double planningStart;
                double planningEnd;

                Welririx.CDR.Planning.IPlanningApplicationCollection planningApplicationCollection = ServerApplication.NewComponent
                    <Welririx.CDR.Planning.IPlanningApplicationCollection>();

                planningApplicationCollection.Asset = iOriginalAssetKey;
                theResult += planningApplicationCollection.Load();
                if (theResult.IsSuccess)
                {
                    theResult += planningApplicationCollection.BeginTransaction("UpdatePlanningPermit");
                }

                if (theResult.IsSuccess)
                {
                    foreach (Welririx.CDR.Planning.IPlanningApplication planningApplication in planningApplicationCollection)
                    {
                        planningStart = planningApplication.LinearFromFeet;
                        planningEnd = planningApplication.LinearToFeet;

                        // Planning applications take four cases. Records wholly on one side are
                        // handled as above. A straddling application is not duplicated: it stays
                        // whole on the side that holds its longer part, and a new associated
                        // property of type Property records the shorter part on the other section.
                        if (planningEnd <= dSplit)
                        {
                            ////keep record associated with section 1
                            planningApplication.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (planningStart >= dSplit)
                        {
                            ////keep record associated with section 2, but need to reset distances
                            planningApplication.Asset.AssetKey = iAssetKey_Section2;
                            planningApplication.LinearFromFeet = planningStart - dSplit;
                            planningApplication.LinearToFeet = planningEnd - dSplit;
                            planningApplication.LinearFromMeters = planningApplication.LinearFromFeet * ftToMeter;
                            planningApplication.LinearToMeters = planningApplication.LinearToFeet * ftToMeter;
                        }
                        else if (dSplit - planningStart < planningEnd - dSplit)
                        {
                            ////keep record associated with section 2
                            planningApplication.LinearFromFeet = 0;
                            // Reached when less of the application lies before dSplit than after
                            // it. For example, dSplit 100 and 90 to 150 ft gives 10 < 50, so the
                            // application becomes 0 to 50 ft on section 2. A tie goes to the
                            // section 1 branch.
                            planningApplication.LinearToFeet = planningEnd - dSplit;
                            planningApplication.Asset.AssetKey = iAssetKey_Section2;
                            planningApplication.LinearFromMeters = 0;
                            planningApplication.LinearToMeters = planningApplication.LinearToFeet * ftToMeter;

                            ////now insert record for the portion that exists in section 1
                            CDR.Planning.IAssociatedProperty newAssociatedProperty
                                = ServerApplication.NewComponent<CDR.Planning.IAssociatedProperty>();
                            // This record covers the section 1 part, 90 to 100 ft in the example,
                            // and links back to the application through its key. It uses
                            // planningStart, which was saved before the application's
                            // LinearFromFeet was set to zero.
                            newAssociatedProperty.PlanningApplication.PlanningApplicationKey = planningApplication.PlanningApplicationKey;
                            newAssociatedProperty.LinearFromFeet = planningStart;
                            newAssociatedProperty.LinearToFeet = dSplit;
                            newAssociatedProperty.LinearFromMeters = planningStart * ftToMeter;
                            newAssociatedProperty.LinearToMeters = dSplit * ftToMeter;
                            newAssociatedProperty.BuildingFloor.FloorID = planningApplication.BuildingFloor.FloorID;
                            newAssociatedProperty.Address.AddressKey = planningApplication.Address.AddressKey;
                            newAssociatedProperty.Asset.AssetKey = iAssetKey_Section1;
                            newAssociatedProperty.BuildingRoom.RoomID = planningApplication.BuildingRoom.RoomID;
                            newAssociatedProperty.Parcel.ParcelKey = planningApplication.Parcel.ParcelKey;
                            newAssociatedProperty.Property.PropertyKey = planningApplication.Property.PropertyKey;
                            newAssociatedProperty.Type = ApplicationSiteOption.Property;
                            theResult += newAssociatedProperty.Add();
                        }
                        else
                        {
                            ////keep record associated with section 1
                            planningApplication.LinearFromFeet = planningStart;
                            // Reached when the part before dSplit is at least as long as the part
                            // after. For example, dSplit 100 and 40 to 110 ft keeps 40 to 100 on
                            // section 1, and the associated property below covers 0 to 10 on
                            // section 2.
                            planningApplication.LinearToFeet = dSplit;
                            planningApplication.Asset.AssetKey = iAssetKey_Section1;
                            planningApplication.LinearFromMeters = planningApplication.LinearFromFeet * ftToMeter;
                            planningApplication.LinearToMeters = planningApplication.LinearToFeet * ftToMeter;

                            //now insert record for future portion that exists in section 2
                            Welririx.CDR.Planning.IAssociatedProperty newAssociatedProperty = ServerApplication.NewComponent<Welririx.CDR.Planning.IAssociatedProperty>();
                            newAssociatedProperty.PlanningApplication.PlanningApplicationKey = planningApplication.PlanningApplicationKey;
                            newAssociatedProperty.LinearFromFeet = 0;
                            // planningEnd is the value saved before truncation, because the
                            // application's own LinearToFeet now equals dSplit.
                            newAssociatedProperty.LinearToFeet = planningEnd - dSplit;
                            newAssociatedProperty.LinearFromMeters = 0;
                            newAssociatedProperty.LinearToMeters = newAssociatedProperty.LinearToFeet * ftToMeter;
                            newAssociatedProperty.BuildingFloor.FloorID = planningApplication.BuildingFloor.FloorID;
                            newAssociatedProperty.Address.AddressKey = planningApplication.Address.AddressKey;
                            newAssociatedProperty.Asset.AssetKey = iAssetKey_Section2;
                            newAssociatedProperty.BuildingRoom.RoomID = planningApplication.BuildingRoom.RoomID;
                            newAssociatedProperty.Parcel.ParcelKey = planningApplication.Parcel.ParcelKey;
                            newAssociatedProperty.Property.PropertyKey = planningApplication.Property.PropertyKey;
                            newAssociatedProperty.Type = ApplicationSiteOption.Property;
                            theResult += newAssociatedProperty.Add();
                        }
                        // Update runs for every application after its branch, and any Add above is
                        // counted in theResult as well.
                        theResult += planningApplication.Update();
                    }

                    // This transaction is settled on its own; the associated property transaction
                    // has already been committed or rolled back above.
                    if (theResult.IsSuccess)
                    {
                        theResult += planningApplicationCollection.CommitTransaction("UpdatePlanningPermit");
                    }
                    else
                    {
                        theResult += planningApplicationCollection.RollBackTransaction("UpdatePlanningPermit");
                    }
                }
            }
            return theResult;
        }

        /// <summary>
        /// Flips every associated property and planning application on iAssetKey end for end within
        /// dLength feet, mapping from-to onto (dLength - to) to (dLength - from). For example, with
        /// dLength 500, a record from 100 to 150 ft becomes 350 to 400 ft.
        /// </summary>
        private Result UpdateCDRPlanning_Reverse(int iAssetKey, double dLength)
        {
            Result theResult = Result.Success;
            if (UserInfo.HasLicense("CDR Planning"))
            {
                double dTemp;
                
                Welririx.CDR.Planning.IAssociatedPropertyCollection associatedPropertyCollection = ServerApplication.NewComponent
                    <Welririx.CDR.Planning.IAssociatedPropertyCollection>();

                associatedPropertyCollection.Asset = iAssetKey;
                theResult += associatedPropertyCollection.Load();
                if (theResult.IsSuccess)
                {
                    theResult += associatedPropertyCollection.BeginTransaction("UpdatePlanningPermits");
                }
                // A failed load or transaction start returns at once, so neither collection is
                // touched and no rollback is attempted.
                if (!theResult.IsSuccess)
                {
                    return theResult;
                }

                foreach (Welririx.CDR.Planning.IAssociatedProperty associatedProperty in associatedPropertyCollection)
                {
                    // dTemp holds the old to-distance because LinearToFeet is overwritten first,
                    // and the new from-distance depends on its old value.
                    dTemp = associatedProperty.LinearToFeet;
                    associatedProperty.LinearToFeet = dLength - associatedProperty.LinearFromFeet;
                    associatedProperty.LinearFromFeet = dLength - dTemp;
                    associatedProperty.LinearFromMeters = associatedProperty.LinearFromFeet * ftToMeter;
                    associatedProperty.LinearToMeters = associatedProperty.LinearToFeet * ftToMeter;
                    theResult += associatedProperty.Update();
                }

                // No transaction is begun on this collection; the commit or rollback at the end is
                // issued on the associated property collection only.
                Welririx.CDR.Planning.IPlanningApplicationCollection planningApplicationCollection = ServerApplication.NewComponent
                    <Welririx.CDR.Planning.IPlanningApplicationCollection>();
                planningApplicationCollection.Asset = iAssetKey;
                // This load's Result is accumulated but not checked, so the loop runs even after a
                // failure; the failure instead leads to the rollback below.
                theResult += planningApplicationCollection.Load();

                foreach (Welririx.CDR.Planning.IPlanningApplication planningApplication in planningApplicationCollection)
                {
                    // Here the old from-distance is saved, since LinearFromFeet is overwritten
                    // first; the mapping is the same as above.
                    dTemp = planningApplication.LinearFromFeet;
                    planningApplication.LinearFromFeet = dLength - planningApplication.LinearToFeet;
                    planningApplication.LinearToFeet = dLength - dTemp;
                    planningApplication.LinearFromMeters = planningApplication.LinearFromFeet * ftToMeter;
                    planningApplication.LinearToMeters = planningApplication.LinearToFeet * ftToMeter;
                    theResult += planningApplication.Update();
                }

                // One decision covers both passes: any failed update or planning load rolls back
                // the associated property transaction.
                if (theResult.IsSuccess)
                {
                    theResult += associatedPropertyCollection.CommitTransaction("UpdatePlanningPermits");
                }
                else
                {
                    theResult += associatedPropertyCollection.RollBackTransaction("UpdatePlanningPermits");
                }
            }
            return theResult;
        }

        /// <summary>
        /// Removes the stretch from dStart to dStart + dRemoveLength feet from the ranges on
        /// iAssetKey, shifting, shortening or clipping each one. Example with dStart 100 and
        /// dRemoveLength 50, so 100 to 150 is removed: 200-260 becomes 150-210, 80-180 becomes
        /// 80-130, 80-120 becomes 80-100, and 120-180 becomes 100-130.
        /// </summary>
        private Result UpdateCDRPlanning_RemoveLength(int iAssetKey, double dStart, double dRemoveLength)
        {
            Result theResult = Result.Success;
            if (UserInfo.HasLicense("CDR Planning"))
            {
                Welririx.CDR.Planning.IAssociatedPropertyCollection associatedPropertyCollection = ServerApplication.NewComponent
                    <Welririx.CDR.Planning.IAssociatedPropertyCollection>();
                associatedPropertyCollection.Asset = iAssetKey;
                theResult += associatedPropertyCollection.Load();
                if (theResult.IsSuccess)
                {
                    theResult += associatedPropertyCollection.BeginTransaction("UpdatePlanningPermits");
                }
                // As in the reverse method, a failed load or transaction start returns before any
                // record changes.
                if (!theResult.IsSuccess)
                {
                    return theResult;
                }

                foreach (Welririx.CDR.Planning.IAssociatedProperty associatedProperty in associatedPropertyCollection)
                {
                    ////if asset link is after remove section, simply move link down [dRemoveLength]
                    if (associatedProperty.LinearToFeet > dStart)
                    {
                        // Records ending at or before dStart skip every branch and keep their
                        // distances.
                        if (associatedProperty.LinearFromFeet >= dStart + dRemoveLength)
                        {
                            associatedProperty.LinearFromFeet -= dRemoveLength;
                            associatedProperty.LinearToFeet -= dRemoveLength;
                        }
                        else if (associatedProperty.LinearFromFeet <= dStart && associatedProperty.LinearToFeet > dStart + dRemoveLength)
                        {
                            associatedProperty.LinearToFeet -= dRemoveLength;
                        }
                        else if (associatedProperty.LinearFromFeet <= dStart && associatedProperty.LinearToFeet <= dStart + dRemoveLength)
                        {
                            // A record starting at or before dStart and ending inside the removed
                            // stretch is clipped to end at dStart.
                            associatedProperty.LinearToFeet = dStart;
                        }
                        else if (associatedProperty.LinearFromFeet > dStart && associatedProperty.LinearToFeet > dStart + dRemoveLength)
                        {
                            // A record lying wholly inside the removed stretch, e.g. 110 to 140,
                            // matches none of these branches and keeps its distances.
                            associatedProperty.LinearFromFeet = dStart;
                            associatedProperty.LinearToFeet -= dRemoveLength;
                        }
                    }
                    // Meters are recomputed and Update is called for every record, including those
                    // whose feet did not change.
                    associatedProperty.LinearFromMeters = associatedProperty.LinearFromFeet * ftToMeter;
                    associatedProperty.LinearToMeters = associatedProperty.LinearToFeet * ftToMeter;
                    theResult += associatedProperty.Update();
                }

                // As in the reverse method, this collection gets no transaction of its own, and
                // its Load result is not checked before the loop.
                Welririx.CDR.Planning.IPlanningApplicationCollection planningApplicationCollection = ServerApplication.NewComponent
                    <Welririx.CDR.Planning.IPlanningApplicationCollection>();
                planningApplicationCollection.Asset = iAssetKey;
                theResult += planningApplicationCollection.Load();

                foreach (Welririx.CDR.Planning.IPlanningApplication planningApplication in planningApplicationCollection)
                {
                    ////if asset link is after remove section, simply move link down [dRemoveLength]
                    if (planningApplication.LinearToFeet > dStart)
                    {
                        if (planningApplication.LinearFromFeet >= dStart + dRemoveLength)
                        {
                            planningApplication.LinearFromFeet -= dRemoveLength;
                            planningApplication.LinearToFeet -= dRemoveLength;
                        }
                        else if (planningApplication.LinearFromFeet <= dStart && planningApplication.LinearToFeet > dStart + dRemoveLength)
                        {
                            planningApplication.LinearToFeet -= dRemoveLength;
                        }
                        else if (planningApplication.LinearFromFeet <= dStart && (planningApplication.LinearToFeet < dStart + dRemoveLength || planningApplication.LinearFromFeet < dStart))
                        {
                            // This test differs from the associated property one. Given from <=
                            // dStart, it matches any application starting strictly before dStart
                            // or ending strictly before the end of the removed stretch. An
                            // application running exactly from dStart to dStart + dRemoveLength
                            // therefore falls through to the else branch.
                            planningApplication.LinearToFeet = dStart;
                        }
                        else if (planningApplication.LinearFromFeet > dStart && planningApplication.LinearToFeet > dStart + dRemoveLength)
                        {
                            planningApplication.LinearFromFeet = dStart;
                            planningApplication.LinearToFeet -= dRemoveLength;
                        }
                        else
                        {
                            // Reached by an application lying wholly inside the removed stretch,
                            // e.g. 110 to 140, or exactly covering it. Its distances stay as they
                            // are. ExpireDateTime is set to the server's current date only while
                            // it still holds NullDefault.DateTimeDefault, so an existing expiry is
                            // kept.
                            if (planningApplication.ExpireDateTime == NullDefault.DateTimeDefault)
                            {
                                planningApplication.ExpireDateTime = ServerApplication.GetDateNow();
                            }
                        }
                    }
                    planningApplication.LinearFromMeters = planningApplication.LinearFromFeet * ftToMeter;
                    planningApplication.LinearToMeters = planningApplication.LinearToFeet * ftToMeter;
                    theResult += planningApplication.Update();
                }

                // A single commit or rollback on the associated property collection decides the
                // outcome for both passes.
                if (theResult.IsSuccess)
                {
                    theResult += associatedPropertyCollection.CommitTransaction("UpdatePlanningPermits");
                }
                else
                {
                    theResult += associatedPropertyCollection.RollBackTransaction("UpdatePlanningPermits");
                }
            }
            return theResult;
        }

        #endregion Planing & Zoning Module Code

    }
}
