/*
 * Keeps the linear extents (from and to, in feet and meters) of permit records attached to a
 * roadway asset in line with edits to that asset's geometry: reversing it, removing a stretch,
 * merging two sections, shifting its start and inserting a stretch. Each method checks a license
 * and loads the associated-property and application collections for an asset key. It then begins a
 * named transaction, rewrites each record's feet, derives meters from feet with the ftToMeter
 * factor and calls Update. Results are summed with +=, and the sum decides between commit and
 * rollback and is returned to the caller.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
    public partial class Roadway : RoadwayBase
    {
        #region Private methods

        /// <summary>
        /// Mirrors every project permit extent end to end for an asset whose direction is reversed,
        /// where dLength is the asset's full length in feet.
        /// </summary>
        private Core.Result UpdateCDRProject_Reverse(int iAssetKey, double dLength)
        {
            // Results are accumulated with +=. A failed Load or BeginTransaction returns before
            // anything is changed, and a failed Update rolls the changes back.
            Core.Result oResult = Core.Result.Success;
            // Without the license nothing is loaded or changed and the method returns Success;
            // every method here uses the same gate.
            if (UserInfo.HasLicense("CDR Project"))
            {
                double dTemp;
                // Asset is set before Load in every method here, and the same collection then
                // carries the transaction.
                CDR.Project.IAssociatedPropertyCollection ApplicationProperties = ServerApplication.NewComponent<CDR.Project.IAssociatedPropertyCollection>();
                ApplicationProperties.Asset = iAssetKey;
                oResult += ApplicationProperties.Load();

                if (oResult.IsSuccess)
                {
                    oResult += ApplicationProperties.BeginTransaction("UpdateProjectPermits");
                }
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                // Each interval is mirrored about the asset length: with dLength 1000, from 100
                // and to 300 become from 700 and to 900, and the old end becomes the new start.
                foreach (CDR.Project.IAssociatedProperty component in ApplicationProperties)
                {
                    dTemp = component.LinearToFeet;
                    component.LinearToFeet = dLength - component.LinearFromFeet;
                    component.LinearFromFeet = dLength - dTemp;

                    // Meters are derived only after both feet values are final, so they describe
                    // the mirrored interval.
                    component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                    component.LinearToMeters = component.LinearToFeet * ftToMeter;

                    oResult += component.Update();
                }

                // A failed Load here does not return early; the failure is added to oResult, so
                // the loop runs over whatever was loaded and the method then rolls back.
                CDR.Project.IProjectApplicationCollection Applications = ServerApplication.NewComponent<CDR.Project.IProjectApplicationCollection>();
                Applications.Asset = iAssetKey;
                oResult += Applications.Load();
                // The temporary here holds the start rather than the end, but the result matches
                // the property loop: 100 to 300 on a 1000 ft asset again becomes 700 to 900.
                foreach (CDR.Project.IProjectApplication component in Applications)
                {
                    dTemp = component.LinearFromFeet;
                    component.LinearFromFeet = dLength - component.LinearToFeet;
                    component.LinearToFeet = dLength - dTemp;

                    component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                    component.LinearToMeters = component.LinearToFeet * ftToMeter;

                    oResult += component.Update();
                }

                // Both loops feed this one decision, and CommitTransaction and RollBackTransaction
                // are both called on the property collection with the name passed to
                // BeginTransaction.
                if (oResult.IsSuccess)
                    oResult += ApplicationProperties.CommitTransaction("UpdateProjectPermits");
                else
                    oResult += ApplicationProperties.RollBackTransaction("UpdateProjectPermits");
            }
            return oResult;
        }

        /// <summary>
        /// Removes dRemoveLength feet starting at dStart from an asset and shortens, clips or
        /// shifts each project permit extent to match.
        /// </summary>
        private Core.Result UpdateCDRProject_RemoveLength(int iAssetKey, double dStart, double dRemoveLength)
        {
            Core.Result oResult = Core.Result.Success;
            if (UserInfo.HasLicense("CDR Project"))
            {
                CDR.Project.IAssociatedPropertyCollection ApplicationProperties = ServerApplication.NewComponent<CDR.Project.IAssociatedPropertyCollection>();
                ApplicationProperties.Asset = iAssetKey;
                oResult += ApplicationProperties.Load();

                if (oResult.IsSuccess)
                {
                    oResult += ApplicationProperties.BeginTransaction("UpdateProjectPermits");
                }
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                foreach (CDR.Project.IAssociatedProperty component in ApplicationProperties)
                {
                    // Items ending at or before dStart lie wholly before the removed stretch and
                    // keep their feet, though they still get meters recomputed and are updated.
                    if (!(component.LinearToFeet <= dStart)) //occurs after removed point
                    {
                        // With dStart 500 and dRemoveLength 100, an item at 700 to 900 starts past
                        // the removed stretch and becomes 600 to 800.
                        if (component.LinearFromFeet >= dStart + dRemoveLength)       //occurs after removed point
                        {
                            component.LinearFromFeet -= dRemoveLength;
                            component.LinearToFeet -= dRemoveLength;
                        }
                        else if (component.LinearFromFeet <= dStart && component.LinearToFeet > dStart + dRemoveLength)//ext straddle removed point
                        {
                            // The item covers the whole removed stretch, so only its end moves
                            // back: 400 to 800 becomes 400 to 700.
                            component.LinearToFeet -= dRemoveLength;
                        }
                        else if (component.LinearFromFeet <= dStart && component.LinearToFeet <= dStart + dRemoveLength)//ext straddle removed point
                        {
                            // The item starts before the stretch and ends inside it, so it is
                            // clipped at dStart: 400 to 550 becomes 400 to 500.
                            component.LinearToFeet = dStart;
                        }
                        else if (component.LinearFromFeet > dStart && component.LinearToFeet > dStart + dRemoveLength)//int straddle removed point
                        {
                            // The item starts inside the stretch and ends after it, so its start
                            // snaps to dStart and its end moves back: 550 to 800 becomes 500 to
                            // 700.
                            component.LinearFromFeet = dStart;
                            component.LinearToFeet -= dRemoveLength;
                        }
                    }
                    // An item lying wholly inside the removed stretch, such as 520 to 580, matches
                    // no branch above and keeps its feet; meters are still recomputed for it and
                    // for every other item.
                    component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                    component.LinearToMeters = component.LinearToFeet * ftToMeter;

                    oResult += component.Update();
                }

                CDR.Project.IProjectApplicationCollection Applications = ServerApplication.NewComponent<CDR.Project.IProjectApplicationCollection>();
                Applications.Asset = iAssetKey;
                oResult += Applications.Load();

                foreach (CDR.Project.IProjectApplication component in Applications)
                {
                    // These are the same cases as the property loop, with one more. An application
                    // wholly inside the removed stretch keeps its extents, but if its
                    // ExpireDateTime still equals NullDefault.DateTimeDefault it gets the server's
                    // current date from GetDateNow.
                    if (!(component.LinearToFeet <= dStart)) //occurs after removed point
                    {
                        if (component.LinearFromFeet >= dStart + dRemoveLength)       //occurs after removed point
                        {
                            component.LinearFromFeet -= dRemoveLength;
                            component.LinearToFeet -= dRemoveLength;
                        }
                        else if (component.LinearFromFeet <= dStart && component.LinearToFeet > dStart + dRemoveLength)//ext straddle removed point
                        {
                            component.LinearToFeet -= dRemoveLength;
                        }
                        else if (component.LinearFromFeet <= dStart && component.LinearToFeet <= dStart + dRemoveLength)//ext straddle removed point
                        {
                            component.LinearToFeet = dStart;
                        }
                        else if (component.LinearFromFeet > dStart && component.LinearToFeet > dStart + dRemoveLength)//int straddle removed point
                        {
                            component.LinearFromFeet = dStart;
                            component.LinearToFeet -= dRemoveLength;
                        }
                        else if (component.ExpireDateTime == NullDefault.DateTimeDefault)
                        { component.ExpireDateTime = ServerApplication.GetDateNow(); }

                    }
                    component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                    component.LinearToMeters = component.LinearToFeet * ftToMeter;

                    oResult += component.Update();
                }

                // The combined result of both loops picks commit or rollback on the property
                // collection's transaction.
                if (oResult.IsSuccess)
                    oResult += ApplicationProperties.CommitTransaction("UpdateProjectPermits");
                else
                    oResult += ApplicationProperties.RollBackTransaction("UpdateProjectPermits");
            }
            return oResult;
        }

        /// <summary>
        /// Moves the project permits of two adjoining sections onto iNewAssetKey, with section 2
        /// placed after section 1, whose length in feet is dLength_section1. Properties and
        /// applications each run in their own transaction.
        /// </summary>
        private Core.Result UpdateCDRProject_Merge(double dLength_section1, int iAssetKey_Section1, int iAssetKey_Section2, int iNewAssetKey)
        {
            Core.Result oResult = Core.Result.Success;
            if (UserInfo.HasLicense("CDR Project"))
            {
                CDR.Project.IAssociatedPropertyCollection ApplicationProperties = ServerApplication.NewComponent<CDR.Project.IAssociatedPropertyCollection>();
                // Section 1 items keep their offsets because section 1 forms the start of the
                // merged asset; only their asset key changes.
                ApplicationProperties.Asset = iAssetKey_Section1;
                oResult += ApplicationProperties.Load();

                if (oResult.IsSuccess)
                {
                    oResult += ApplicationProperties.BeginTransaction("UpdateProjectPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (CDR.Project.IAssociatedProperty component in ApplicationProperties)
                    {
                        component.Asset.AssetKey = iNewAssetKey;

                        oResult += component.Update();
                    }
                    // The same collection object is cleared and pointed at section 2 before the
                    // second Load.
                    oResult += ApplicationProperties.Clear();

                    ApplicationProperties.Asset = iAssetKey_Section2;
                    oResult += ApplicationProperties.Load();

                    foreach (CDR.Project.IAssociatedProperty component in ApplicationProperties)
                    {
                        component.Asset.AssetKey = iNewAssetKey;
                        // Section 2 items are offset by section 1's length: with dLength_section1
                        // 1200, 100 to 300 becomes 1300 to 1500.
                        component.LinearFromFeet = component.LinearFromFeet + dLength_section1;
                        component.LinearToFeet = component.LinearToFeet + dLength_section1;

                        component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                        component.LinearToMeters = component.LinearToFeet * ftToMeter;

                        oResult += component.Update();
                    }

                    // The property transaction is closed here, before any application is touched.
                    if (oResult.IsSuccess)
                        oResult += ApplicationProperties.CommitTransaction("UpdateProjectPermit");
                    else
                        oResult += ApplicationProperties.RollBackTransaction("UpdateProjectPermit");
                }

                CDR.Project.IProjectApplicationCollection Applications = ServerApplication.NewComponent<CDR.Project.IProjectApplicationCollection>();

                // If anything in the property phase failed, oResult stays failed, so the whole
                // application phase is skipped and that failure is returned.
                if (oResult.IsSuccess)
                {
                    // The second transaction is begun again on the property collection, under the
                    // same name that the commit or rollback below uses.
                    oResult += ApplicationProperties.BeginTransaction("UpdateProjectPermit");
                }
                if (oResult.IsSuccess)
                {
                    Applications.Asset = iAssetKey_Section1;
                    oResult += Applications.Load();

                    foreach (CDR.Project.IProjectApplication component in Applications)
                    {
                        component.Asset.AssetKey = iNewAssetKey;

                        oResult += component.Update();
                    }

                    // As with the properties, the application collection is cleared and reused for
                    // section 2.
                    oResult += Applications.Clear();

                    Applications.Asset = iAssetKey_Section2;
                    oResult += Applications.Load();

                    foreach (CDR.Project.IProjectApplication component in Applications)
                    {
                        component.Asset.AssetKey = iNewAssetKey;
                        // The same section 1 offset is applied to applications so that both record
                        // types agree on the merged positions.
                        component.LinearFromFeet = component.LinearFromFeet + dLength_section1;
                        component.LinearToFeet = component.LinearToFeet + dLength_section1;

                        component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                        component.LinearToMeters = component.LinearToFeet * ftToMeter;

                        oResult += component.Update();
                    }

                    if (oResult.IsSuccess)
                        oResult += ApplicationProperties.CommitTransaction("UpdateProjectPermit");
                    else
                        oResult += ApplicationProperties.RollBackTransaction("UpdateProjectPermit");
                }
            }
            return oResult;
        }

        /// <summary>
        /// Shifts every project permit extent on an asset by dDifference feet, as when the asset's
        /// start point moves. Properties and applications get separate transactions.
        /// </summary>
        private Core.Result UpdateCDRProject_AlterStart(double dDifference, int iAssetKey)
        {
            Core.Result oResult = Core.Result.Success;
            if (UserInfo.HasLicense("CDR Project"))
            {
                CDR.Project.IAssociatedPropertyCollection AssociatedProperties = ServerApplication.NewComponent<CDR.Project.IAssociatedPropertyCollection>();
                AssociatedProperties.Asset = iAssetKey;
                oResult += AssociatedProperties.Load();

                if (oResult.IsSuccess)
                {
                    oResult += AssociatedProperties.BeginTransaction("UpdateProjectPermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (CDR.Project.IAssociatedProperty component in AssociatedProperties)
                    {
                        // Both ends move by the same amount, so lengths are kept: with dDifference
                        // -50, 200 to 400 becomes 150 to 350.
                        component.LinearFromFeet = component.LinearFromFeet + dDifference;
                        component.LinearToFeet = component.LinearToFeet + dDifference;

                        component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                        component.LinearToMeters = component.LinearToFeet * ftToMeter;


                        oResult += component.Update();

                    }

                    // This commit or rollback ends the property transaction before the application
                    // collection is created.
                    if (oResult.IsSuccess)
                        oResult += AssociatedProperties.CommitTransaction("UpdateProjectPermit");
                    else
                        oResult += AssociatedProperties.RollBackTransaction("UpdateProjectPermit");
                }

                CDR.Project.IProjectApplicationCollection ProjectApplications = ServerApplication.NewComponent<CDR.Project.IProjectApplicationCollection>();
                // Clear and Load run even after a failed property phase. The accumulated failure
                // then blocks BeginTransaction and the loop, and no application changes.
                oResult += ProjectApplications.Clear();
                ProjectApplications.Asset = iAssetKey;
                oResult += ProjectApplications.Load();
                if (oResult.IsSuccess)
                {
                    // Unlike the other methods, the application transaction here is begun,
                    // committed and rolled back on the application collection itself.
                    oResult += ProjectApplications.BeginTransaction("UpdateProjectPermit");
                }

                if (oResult.IsSuccess)
                {
                    foreach (CDR.Project.IProjectApplication component in ProjectApplications)
                    {
                        component.LinearFromFeet = component.LinearFromFeet + dDifference;
                        component.LinearToFeet = component.LinearToFeet + dDifference;

                        component.LinearFromMeters = component.LinearFromFeet * ftToMeter;
                        component.LinearToMeters = component.LinearToFeet * ftToMeter;

                        oResult += component.Update();
                    }
                    
                    if (oResult.IsSuccess)
                        oResult += ProjectApplications.CommitTransaction("UpdateProjectPermit");
                    else
                        oResult += ProjectApplications.RollBackTransaction("UpdateProjectPermit");
                }
            }
            return oResult;
        }

        /// <summary>
        /// Inserts dAddLength feet at dStart into an asset and stretches or shifts each use permit
        /// extent to match, gated on the "CDR Use" license.
        /// </summary>
        private Core.Result UpdateUsePermits_AddLength(int iAssetKey, double dStart, double dAddLength)
        {
            Core.Result oResult = Core.Result.Success;
            if (UserInfo.HasLicense("CDR Use"))
            {
                CDR.Use.IAssociatedPropertyCollection AssociatedProperties = ServerApplication.NewComponent<CDR.Use.IAssociatedPropertyCollection>();
                AssociatedProperties.Asset = iAssetKey;
                oResult += AssociatedProperties.Load();

                if (oResult.IsSuccess)
                {
                    oResult += AssociatedProperties.BeginTransaction("UpdateUsePermits");
                }
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                foreach (CDR.Use.IAssociatedProperty component in AssociatedProperties)
                {
                    // The comparison is strict, so an item ending exactly at dStart is not
                    // skipped; with dStart 500 and dAddLength 100, 300 to 500 grows to 300 to 600.
                    if (!(component.LinearToFeet < dStart)) //occurs before added point
                    {
                        // An item starting past the insertion point shifts whole: 600 to 800
                        // becomes 700 to 900.
                        if (component.LinearFromFeet > dStart)          //occurs after added point
                        {
                            component.LinearFromFeet += dAddLength;
                            component.LinearToFeet += dAddLength;
                        }
                        else                                            //section contains added point.
                        {
                            // An item containing dStart, including one starting exactly at it, is
                            // lengthened rather than shifted: 400 to 600 becomes 400 to 700, and
                            // 500 to 700 becomes 500 to 800.
                            component.LinearToFeet += dAddLength;
                        }
                    }

                    // Meters are recomputed for every item, changed or not, after its feet are
                    // settled.
                    component.LinearFromMeters = ftToMeter * component.LinearFromFeet;
                    component.LinearToMeters = ftToMeter * component.LinearToFeet;

                    oResult += component.Update();
                }

                CDR.Use.IUseApplicationCollection UseApplications = ServerApplication.NewComponent<CDR.Use.IUseApplicationCollection>();
                UseApplications.Asset = iAssetKey;
                oResult += UseApplications.Load();
                // Use applications follow the same rules as the properties, so both record types
                // stay aligned on the lengthened asset.
                foreach (CDR.Use.IUseApplication component in UseApplications)
                {
                    if (!(component.LinearToFeet < dStart)) //occurs before added point
                    {
                        if (component.LinearFromFeet > dStart)          //occurs after added point
                        {
                            component.LinearFromFeet += dAddLength;
                            component.LinearToFeet += dAddLength;
                        }
                        else                                            //section contains added point.
                        {
                            component.LinearToFeet += dAddLength;
                        }
                    }

                    component.LinearFromMeters = ftToMeter * component.LinearFromFeet;
                    component.LinearToMeters = ftToMeter * component.LinearToFeet;

                    oResult += component.Update();
                }

                // The combined result of both loops decides whether the property collection's
                // transaction is committed or rolled back.
                if (oResult.IsSuccess)
                    oResult += AssociatedProperties.CommitTransaction("UpdateUsePermits");
                else
                    oResult += AssociatedProperties.RollBackTransaction("UpdateUsePermits");
            }
            // The returned result carries every failure added along the way, including a skipped
            // license check's Success.
            return oResult;
        }
        #endregion
    }
}
