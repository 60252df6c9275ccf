/*
 * Keeps code-enforcement and planning records tied to a roadway asset in step when the roadway's
 * sections are merged or its measured positions change. Each method first checks a named license
 * on base.UserInfo; without it, the method returns Result.Success and changes nothing. Otherwise
 * it loads the associated-property collection and the case or planning-application collection for
 * an asset key. It then rewrites asset keys and the linear from/to positions in feet, recomputes
 * the metre columns by multiplying by ftToMeter, and saves each record. Outcomes are gathered into
 * one running Result, and each named transaction is committed while that Result is a success and
 * rolled back otherwise.
 */
namespace Welririx.AssetManagement.Roadway
{
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;

    public partial class Roadway : RoadwayBase, IRoadway, IRoadwayBase
    {
        /// <summary>
        /// Moves code-enforcement records from two roadway sections onto one new asset key. Records
        /// on section 1 keep their positions. Records on section 2 are shifted by dLength_section1,
        /// since their offsets must now count from the start of section 1. Example: with
        /// dLength_section1 = 500, a section-2 case spanning 100 to 200 ft becomes 600 to 700 ft on
        /// iNewAssetKey.
        /// </summary>
        private Result UpdateCDRCase_Merge(double dLength_section1, int iAssetKey_Section1, int iAssetKey_Section2, int iNewAssetKey)
        {
            Result success = Result.Success;
            // Without the code-enforcement license, the method returns Result.Success and no
            // record is touched.
            if (base.UserInfo.HasLicense("CDR Code Enforcement"))
            {
                CDR.CodeEnforcement.IAssociatedPropertyCollection propertyCollection = Welririx.Core.ServerApplication.NewComponent<CDR.CodeEnforcement.IAssociatedPropertyCollection>();
                propertyCollection.Asset = iAssetKey_Section1;
                success += propertyCollection.Load();
                // The transaction is begun only if loading succeeded, and the update pass below
                // runs only while the running result is still a success.
                if (success.IsSuccess)
                {
                    success += propertyCollection.BeginTransaction("UpdateCasePermit");
                }
                if (success.IsSuccess)
                {
                    foreach (CDR.CodeEnforcement.IAssociatedProperty property in propertyCollection)
                    {
                        // Section 1 records only change owner, because their offsets already count
                        // from the start of the merged asset.
                        property.Asset.AssetKey = iNewAssetKey;
                        success += property.Update();
                    }
                    // The same collection object is reused for section 2, so it is cleared before
                    // Asset is changed and the collection is loaded again.
                    success += propertyCollection.Clear();
                    propertyCollection.Asset = iAssetKey_Section2;
                    success += propertyCollection.Load();
                    foreach (CDR.CodeEnforcement.IAssociatedProperty shiftedProperty in propertyCollection)
                    {
                        shiftedProperty.Asset.AssetKey = iNewAssetKey;
                        // Both ends move by the same length, so each record keeps its span; the
                        // metre values are then rebuilt from the new feet values rather than
                        // shifted on their own.
                        shiftedProperty.LinearFromFeet += dLength_section1;
                        shiftedProperty.LinearToFeet += dLength_section1;
                        shiftedProperty.LinearFromMeters = shiftedProperty.LinearFromFeet * ftToMeter;
                        shiftedProperty.LinearToMeters = shiftedProperty.LinearToFeet * ftToMeter;
                        success += shiftedProperty.Update();
                    }
                    // Commit or rollback depends on the running result after every update in both
                    // sections, so a single failure undoes the property changes of both sections
                    // together.
                    if (success.IsSuccess)
                    {
                        success += propertyCollection.CommitTransaction("UpdateCasePermit");
                    }
                    else
                    {
                        success += propertyCollection.RollBackTransaction("UpdateCasePermit");
                    }
                }
                // Cases are handled in a second pass after the property transaction has ended; if
                // anything earlier failed, success is already failed and this block is skipped.
                CDR.CodeEnforcement.ICaseCollection caseCollection = Welririx.Core.ServerApplication.NewComponent<CDR.CodeEnforcement.ICaseCollection>();
                if (success.IsSuccess)
                {
                    success += propertyCollection.BeginTransaction("UpdateCasePermit");
                }
                if (success.IsSuccess)
                {
                    // Cases follow the same two passes as properties: section 1 cases get only the
                    // new key, while section 2 cases get the new key plus the dLength_section1
                    // offset.
                    caseCollection.Asset = iAssetKey_Section1;
                    success += caseCollection.Load();
                    foreach (CDR.CodeEnforcement.ICase caseItem in caseCollection)
                    {
                        caseItem.Asset.AssetKey = iNewAssetKey;
                        success += caseItem.Update();
                    }
                    success += caseCollection.Clear();
                    caseCollection.Asset = iAssetKey_Section2;
                    success += caseCollection.Load();
                    foreach (CDR.CodeEnforcement.ICase shiftedCase in caseCollection)
                    {
                        shiftedCase.Asset.AssetKey = iNewAssetKey;
                        shiftedCase.LinearFromFeet += dLength_section1;
                        shiftedCase.LinearToFeet += dLength_section1;
                        shiftedCase.LinearFromMeters = shiftedCase.LinearFromFeet * ftToMeter;
                        shiftedCase.LinearToMeters = shiftedCase.LinearToFeet * ftToMeter;
                        success += shiftedCase.Update();
                    }
                    if (success.IsSuccess)
                    {
                        success += propertyCollection.CommitTransaction("UpdateCasePermit");
                    }
                    else
                    {
                        success += propertyCollection.RollBackTransaction("UpdateCasePermit");
                    }
                }
            }
            // The returned Result carries the outcome of every load, update and transaction call
            // made above.
            return success;
        }

        /// <summary>
        /// Shifts both ends of every code-enforcement property and case on one asset by dDifference
        /// feet and keeps the asset key. Example: with dDifference = -20, a record at 100 to 200 ft
        /// moves to 80 to 180 ft, and its metres are recomputed from those values.
        /// </summary>
        private Result UpdateCDRCase_AlterStart(double dDifference, int iAssetKey)
        {
            Result success = Result.Success;
            if (base.UserInfo.HasLicense("CDR Code Enforcement"))
            {
                CDR.CodeEnforcement.IAssociatedPropertyCollection propertyCollection = Welririx.Core.ServerApplication.NewComponent<CDR.CodeEnforcement.IAssociatedPropertyCollection>();
                propertyCollection.Asset = iAssetKey;
                success += propertyCollection.Load();
                if (success.IsSuccess)
                {
                    success += propertyCollection.BeginTransaction("UpdateCasePermit");
                }
                if (success.IsSuccess)
                {
                    foreach (CDR.CodeEnforcement.IAssociatedProperty property in propertyCollection)
                    {
                        property.LinearFromFeet += dDifference;
                        property.LinearToFeet += dDifference;
                        property.LinearFromMeters = property.LinearFromFeet * ftToMeter;
                        property.LinearToMeters = property.LinearToFeet * ftToMeter;
                        success += property.Update();
                    }
                    if (success.IsSuccess)
                    {
                        success += propertyCollection.CommitTransaction("UpdateCasePermit");
                    }
                    else
                    {
                        success += propertyCollection.RollBackTransaction("UpdateCasePermit");
                    }
                }
                // Cases are updated in their own transaction on the case collection, separate from
                // the property commit above, but they are still skipped if the property step left
                // success failed.
                CDR.CodeEnforcement.ICaseCollection caseCollection = Welririx.Core.ServerApplication.NewComponent<CDR.CodeEnforcement.ICaseCollection>();
                success += caseCollection.Clear();
                caseCollection.Asset = iAssetKey;
                success += caseCollection.Load();
                if (success.IsSuccess)
                {
                    success += caseCollection.BeginTransaction("UpdateCasePermit");
                }
                if (success.IsSuccess)
                {
                    foreach (CDR.CodeEnforcement.ICase caseItem in caseCollection)
                    {
                        caseItem.LinearFromFeet += dDifference;
                        caseItem.LinearToFeet += dDifference;
                        caseItem.LinearFromMeters = caseItem.LinearFromFeet * ftToMeter;
                        caseItem.LinearToMeters = caseItem.LinearToFeet * ftToMeter;
                        success += caseItem.Update();
                    }
                    if (success.IsSuccess)
                    {
                        success += caseCollection.CommitTransaction("UpdateCasePermit");
                    }
                    else
                    {
                        success += caseCollection.RollBackTransaction("UpdateCasePermit");
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Inserts dAddLength feet at position dStart into an asset's planning records and decides
        /// per record. A record ending before dStart stays as it is. A record starting after dStart
        /// moves whole. A record that spans dStart is stretched at its end. Example with dStart =
        /// 300 and dAddLength = 50: 100 to 250 stays, 200 to 400 becomes 200 to 450, and 350 to 500
        /// becomes 400 to 550.
        /// </summary>
        private Result UpdateCDRPlanning_AddLength(int iAssetKey, double dStart, double dAddLength)
        {
            Result success = Result.Success;
            if (base.UserInfo.HasLicense("CDR Planning"))
            {
                CDR.Planning.IAssociatedPropertyCollection propertyCollection = Welririx.Core.ServerApplication.NewComponent<CDR.Planning.IAssociatedPropertyCollection>();
                propertyCollection.Asset = iAssetKey;
                success += propertyCollection.Load();
                if (success.IsSuccess)
                {
                    success += propertyCollection.BeginTransaction("UpdatePlanningPermits");
                }
                // If loading or starting the transaction failed, the method returns at once
                // without calling commit or rollback.
                if (!success.IsSuccess)
                {
                    return success;
                }
                foreach (CDR.Planning.IAssociatedProperty property in propertyCollection)
                {
                    if (!(property.LinearToFeet < dStart))
                    {
                        // At the edges, a record ending exactly at dStart counts as not before it,
                        // so it is stretched. A record starting exactly at dStart counts as not
                        // after it, so only its end moves.
                        if (property.LinearFromFeet > dStart)
                        {
                            property.LinearFromFeet += dAddLength;
                            property.LinearToFeet += dAddLength;
                        }
                        else
                        {
                            property.LinearToFeet += dAddLength;
                        }
                    }
                    // Meters are recomputed for every record, including the skipped ones, so the
                    // metric columns always follow the feet values.
                    property.LinearFromMeters = ftToMeter * property.LinearFromFeet;
                    property.LinearToMeters = ftToMeter * property.LinearToFeet;
                    success += property.Update();
                }
                // Planning applications are updated inside the transaction begun on the property
                // collection, so the single commit or rollback below covers both kinds of record.
                CDR.Planning.IPlanningApplicationCollection applicationCollection = Welririx.Core.ServerApplication.NewComponent<CDR.Planning.IPlanningApplicationCollection>();
                applicationCollection.Asset = iAssetKey;
                success += applicationCollection.Load();
                foreach (CDR.Planning.IPlanningApplication application in applicationCollection)
                {
                    // Applications use the same three-way rule as properties, so both kinds of
                    // record on the asset stay aligned after the insertion.
                    if (!(application.LinearToFeet < dStart))
                    {
                        if (application.LinearFromFeet > dStart)
                        {
                            application.LinearFromFeet += dAddLength;
                            application.LinearToFeet += dAddLength;
                        }
                        else
                        {
                            application.LinearToFeet += dAddLength;
                        }
                    }
                    application.LinearFromMeters = ftToMeter * application.LinearFromFeet;
                    application.LinearToMeters = ftToMeter * application.LinearToFeet;
                    success += application.Update();
                }
                // Any failed load or update among properties or applications rolls back the whole
                // transaction.
                if (success.IsSuccess)
                {
                    success += propertyCollection.CommitTransaction("UpdatePlanningPermits");
                }
                else
                {
                    success += propertyCollection.RollBackTransaction("UpdatePlanningPermits");
                }
            }
            return success;
        }
    }
}
