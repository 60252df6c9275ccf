/*
 * Keeps a roadway's related records consistent with its layout, manages roadway versions, and
 * computes a length-weighted average of a numeric roadway attribute over a stretch of road. When
 * two sections merge or a start point moves, the permit helpers re-point associated properties and
 * use applications to a new asset key and shift their from/to measures, then recompute meters from
 * feet. Add and Update run inside a transaction: they check that the ID or ID/version is unused,
 * expire the other versions that share the ID, and then write the row. GetAvgAttr turns the stored
 * attribute rows into gap-free pieces, splits them at both targets with InsertTargetPoint, and
 * weights each piece by its length in CalculateAvg.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary> Implementation of the Roadway class. </summary>
	public partial class Roadway : RoadwayBase, IRoadway
	{
        /// <summary>
        /// Moves every associated property and use application from both merged sections onto
        /// iNewAssetKey. Section 2 now follows section 1, so its measures are shifted by section
        /// 1's length. For example, with dLength_section1 = 500, a permit at 100..200 ft on section
        /// 2 becomes 600..700 ft. Section 1 records keep their measures.
        /// </summary>
        Result UpdateUsePermits_Merge(double dLength_section1, int iAssetKey_Section1, int iAssetKey_Section2, int iNewAssetKey)
        {
            Result result = Result.Success;

            // Without this license nothing is touched, and the method returns Success.
            if (this.UserInfo.HasLicense("CDR Use"))
            {
                //merge assoc pros
                Welririx.CDR.Use.IAssociatedPropertyCollection co_assoc_pros = ServerApplication.NewComponent<Welririx.CDR.Use.IAssociatedPropertyCollection>();
                co_assoc_pros.Asset = iAssetKey_Section1;
                // Each step's result is combined into result with +=. The combined IsSuccess then
                // gates the later steps and decides between commit and rollback.
                result += co_assoc_pros.Load();

                if (result.IsSuccess)
                {
                    result += co_assoc_pros.BeginTransaction("UpdateUsePermit");
                }

                if (result.IsSuccess)
                {
                    foreach (Welririx.CDR.Use.IAssociatedProperty oAssocPro in co_assoc_pros)
                    {
                        // Section 1 records only change owner, because they already measure from
                        // the start of the merged roadway.
                        oAssocPro.Asset.AssetKey = iNewAssetKey;
                        result += oAssocPro.Update();
                    }

                    //increment the other 
                    result += co_assoc_pros.Clear();
                    co_assoc_pros.Asset = iAssetKey_Section2;
                    result += co_assoc_pros.Load();

                    foreach (Welririx.CDR.Use.IAssociatedProperty oAssocPro in co_assoc_pros)
                    {
                        oAssocPro.Asset.AssetKey = iNewAssetKey;
                        oAssocPro.LinearFromFeet = oAssocPro.LinearFromFeet + dLength_section1;
                        oAssocPro.LinearToFeet = oAssocPro.LinearToFeet + dLength_section1;
                        // Meters are derived from the already shifted feet values, which keeps
                        // both units in step.
                        oAssocPro.LinearFromMeters = oAssocPro.LinearFromFeet * ftToMeter;
                        oAssocPro.LinearToMeters = oAssocPro.LinearToFeet * ftToMeter;
                        result += oAssocPro.Update();
                    }

                    //transaction stuff
                    if (result.IsSuccess)
                        result += co_assoc_pros.CommitTransaction("UpdateUsePermit");
                    else
                        result += co_assoc_pros.RollBackTransaction("UpdateUsePermit");
                }

                //handle Use Applications as well

                Welririx.CDR.Use.IUseApplicationCollection co_apps = ServerApplication.NewComponent<Welririx.CDR.Use.IUseApplicationCollection>();
                if (result.IsSuccess)
                {
                    result += co_assoc_pros.BeginTransaction("UpdateUsePermit");
                }
                if (result.IsSuccess)
                {
                    // Use applications go through the same two passes as associated properties:
                    // section 1 records are re-pointed unchanged, and section 2 records are
                    // re-pointed and shifted by dLength_section1.
                    co_apps.Asset = iAssetKey_Section1;
                    result += co_apps.Load();
                    foreach (Welririx.CDR.Use.IUseApplication oApp in co_apps)
                    {
                        oApp.Asset.AssetKey = iNewAssetKey;
                        result += oApp.Update();
                    }

                    result += co_apps.Clear();
                    co_apps.Asset = iAssetKey_Section2;
                    result += co_apps.Load();

                    foreach (Welririx.CDR.Use.IUseApplication oApp in co_apps)
                    {
                        oApp.Asset.AssetKey = iNewAssetKey;
                        oApp.LinearFromFeet = oApp.LinearFromFeet + dLength_section1;
                        oApp.LinearToFeet = oApp.LinearToFeet + dLength_section1;
                        oApp.LinearFromMeters = oApp.LinearFromFeet * ftToMeter;
                        oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;
                        result += oApp.Update();
                    }

                    //transaction stuff
                    if (result.IsSuccess)
                        result += co_assoc_pros.CommitTransaction("UpdateUsePermit");
                    else
                        result += co_assoc_pros.RollBackTransaction("UpdateUsePermit");
                }
            }

            return result;
        }

        /// <summary>
        /// Shifts the from/to measures of every associated property and use application on
        /// iAssetKey by dDifference feet, and recomputes meters from the new feet. For example,
        /// dDifference = -50 turns 300..400 ft into 250..350 ft. Associated properties and use
        /// applications are committed or rolled back as two separate transactions.
        /// </summary>
        Result UpdateUsePermits_AlterStart(double dDifference, int iAssetKey)
        {
            Result result = Result.Success;

            // Without this license the method returns Success and changes nothing.
            if (this.UserInfo.HasLicense("CDR Use"))
            {
                double dFromFeet;
                double dToFeet;

                //update associated properties
                Welririx.CDR.Use.IAssociatedPropertyCollection co_assoc_pros = ServerApplication.NewComponent<Welririx.CDR.Use.IAssociatedPropertyCollection>();
                co_assoc_pros.Asset = iAssetKey;
                result += co_assoc_pros.Load();

                if (result.IsSuccess)
                {
                    result += co_assoc_pros.BeginTransaction("UpdateUsePermit");
                }

                if (result.IsSuccess)
                {
                    foreach (Welririx.CDR.Use.IAssociatedProperty oAssocPro in co_assoc_pros)
                    {
                        dFromFeet = oAssocPro.LinearFromFeet;
                        dToFeet = oAssocPro.LinearToFeet;

                        dFromFeet = dFromFeet + dDifference;
                        dToFeet = dToFeet + dDifference;

                        oAssocPro.LinearFromFeet = dFromFeet;
                        oAssocPro.LinearToFeet = dToFeet;
                        oAssocPro.LinearFromMeters = oAssocPro.LinearFromFeet * ftToMeter;
                        oAssocPro.LinearToMeters = oAssocPro.LinearToFeet * ftToMeter;

                        result += oAssocPro.Update();
                    }

                    //transaction
                    if (result.IsSuccess)
                        result += co_assoc_pros.CommitTransaction("UpdateUsePermit");
                    else
                        result += co_assoc_pros.RollBackTransaction("UpdateUsePermit");
                }

                //update use applications
                Welririx.CDR.Use.IUseApplicationCollection co_apps = ServerApplication.NewComponent<Welririx.CDR.Use.IUseApplicationCollection>();
                // The use application collection is loaded and handled in its own transaction, so
                // its outcome does not undo an associated property commit that already happened.
                result += co_apps.Clear();
                co_apps.Asset = iAssetKey;
                result += co_apps.Load();
                if (result.IsSuccess)
                {
                    result += co_apps.BeginTransaction("UpdateUsePermit");
                }

                if (result.IsSuccess)
                {
                    foreach (Welririx.CDR.Use.IUseApplication oApp in co_apps)
                    {
                        dFromFeet = oApp.LinearFromFeet;
                        dToFeet = oApp.LinearToFeet;

                        dFromFeet = dFromFeet + dDifference;
                        dToFeet = dToFeet + dDifference;

                        oApp.LinearFromFeet = dFromFeet;
                        oApp.LinearToFeet = dToFeet;
                        oApp.LinearFromMeters = oApp.LinearFromFeet * ftToMeter;
                        oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;

                        //update
                        result += oApp.Update();
                    }

                    //transaction
                    if (result.IsSuccess)
                        result += co_apps.CommitTransaction("UpdateUsePermit");
                    else
                        result += co_apps.RollBackTransaction("UpdateUsePermit");
                }
            }

            return result;
        }

        /// <summary>
        /// Expires every other row that shares this roadway's ID. IsCurrent is cleared, and if no
        /// expire date is set yet, it gets today's date and ExpiredBy is set to the current
        /// employee. This leaves the calling row as the only current version.
        /// </summary>
        private Result ExpireRoadwaysInSeries()
        {
            Result result = Result.Success;
            bool changed = false;
            IRoadwayCollection collection = ServerApplication.NewComponent<IRoadwayCollection>();
            DBOperativeCollection where = new DBOperativeCollection();

            where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.ID", ComparisonOperator.Equal, this.ID));

            result = collection.Load(where);
            foreach (IRoadway roadway in collection)
            {
                // The row being saved is skipped, so expiring the series never expires the new
                // current version.
                if (roadway.AssetKey != this.AssetKey)
                {
                    // The flag is reset for each row, so only rows that actually changed are
                    // written back.
                    changed = false;
                    if (roadway.IsCurrent)
                    {
                        roadway.IsCurrent = false;
                        changed = true;
                    }
                    // An existing expire date is kept, so rows that were already expired keep
                    // their original expiry.
                    if (roadway.ExpireDateTime == NullDefault.DateTimeDefault)
                    {
                        roadway.ExpireDateTime = ServerApplication.GetDateToday();
                        roadway.ExpiredBy = this.UserInfo.Employee;

                        changed = true;
                    }
                    if (changed)
                    {
                        result = roadway.Update();
                        // The loop stops at the first failed update and returns that failure, so
                        // the caller can roll back.
                        if (!result.IsSuccess)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Fails with the DuplicateRoadway error unless no roadway row at all has this ID. Add uses
        /// it for a first version, and Update uses it when the ID changes.
        /// </summary>
        private Result CheckForDuplicateRoadwayID()
        {
            Result result = Result.Success;

            IRoadwayCollection collection = ServerApplication.NewComponent<IRoadwayCollection>();
            DBOperativeCollection where = new DBOperativeCollection();

            where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.ID", ComparisonOperator.Equal, this.ID));

            result = collection.Load(where);

            // Any outcome other than no data found, including rows found, is turned into the
            // duplicate error.
            if (!result.IsNoDataFound)
                result = new Result(589714125129999L, ResultSeverity.Error, LoadLocalString("DuplicateRoadway"));

            return result;
        }

        /// <summary>
        /// Fails with the DuplicateRoadway error unless no row has this ID together with this exact
        /// version. Add uses it when a version above 0 is supplied.
        /// </summary>
        private Result CheckForDuplicateRoadwayAndVersion()
        {
            Result result = Result.Success;
            // A separate instance is used for the lookup, so this roadway's own fields are not
            // overwritten by the loaded row.
            IRoadway roadway = ServerApplication.NewComponent<IRoadway>();

            roadway.ID = this.ID;
            roadway.Version = this.Version;

            result = roadway.LoadByID();

            if (!result.IsNoDataFound)
                result = new Result(589714125129999L, ResultSeverity.Error, LoadLocalString("DuplicateRoadway"));

            return result;
        }

        /// <summary>
        /// Returns in dRetVal the length-weighted average of the numeric attribute sAttrName
        /// between dTargetFrom and dTargetTo feet. For example, on a 1000 ft road with rows
        /// 100..300 = 10 and 500..800 = 20, the range 200..600 gives 2.5 + 7.5 + 5 = 15. dRetVal
        /// stays 0 when the range is rejected or no matching rows exist.
        /// </summary>
        public Result GetAvgAttr(double dTargetFrom, double dTargetTo, string sAttrName, out double dRetVal)
        {
            Result result = Result.Success;
            
            dRetVal = 0.0;

            // Both targets must be above zero, in order, and within the roadway length. Otherwise
            // nothing is loaded, dRetVal stays 0 and result is still Success.
            if (dTargetFrom > 0 && dTargetTo > 0 && dTargetFrom <= dTargetTo && dTargetFrom <= RoadwayLengthInFeet && dTargetTo <= RoadwayLengthInFeet)
            {
                IAttributeType oRWAttrType = (IAttributeType)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttributeType", UserInfo);
                if (oRWAttrType != null)
                {
                    // The attribute type is looked up by this roadway's type key together with the
                    // attribute code.
                    oRWAttrType.RoadwayType.RoadwayTypeKey = RoadwayDefinition.RoadwayTypeKey;
                    oRWAttrType.Code = sAttrName;

                    result = oRWAttrType.LoadByID();

                    // Consider the attribute only if it is a number and exists in the database.
                    if (result.IsSuccess && !result.IsNoDataFound && (oRWAttrType.AttributeType.CompareTo("NUMBER") == 0))
                    {
                        IRWAttributeCollection coRWAttrs = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", UserInfo);
                        if (coRWAttrs != null)
                        {
                            DBOperativeCollection coWhere = new DBOperativeCollection();
                            DBOperativeCollection coOrderBy = new DBOperativeCollection();

                            coWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.Roadway",
                                ComparisonOperator.Equal, AssetKey));
                            // Only unexpired attribute rows of this type on this roadway are used.
                            coWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.ExpireDateTime", 
                                ComparisonOperator.IsNull, true));
                            coWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.AttributeDefinition",
                                ComparisonOperator.Equal, oRWAttrType.AttributeTypeKey));

                            // Sorting by from and then to puts the pieces in road order, which the
                            // gap filling below relies on.
                            coOrderBy.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.FeetFromEntity", OrderByDirection.Ascending));
                            coOrderBy.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.FeetToEntity", OrderByDirection.Ascending));

                            result += coRWAttrs.Load(null, coWhere, coOrderBy);
                            if (result.IsSuccess && coRWAttrs.Count > 0)
                            {
                                if (coRWAttrs.Count > 1)
                                {
                                    // Each row holds one attribute record as from feet, to feet
                                    // and value.
                                    double[,] arrRWAttrValues = new double [coRWAttrs.Count, 3];
                                    int iCounter = 0;

                                    foreach (IRWAttribute oRWAttribute in coRWAttrs)
                                    {
                                        double dFrom = oRWAttribute.FeetFromEntity;
                                        double dTo = oRWAttribute.FeetToEntity;
                                        double dValue = oRWAttribute.FloatFieldValue;

                                        arrRWAttrValues[iCounter, 0] = dFrom;
                                        arrRWAttrValues[iCounter, 1] = dTo;
                                        arrRWAttrValues[iCounter, 2] = dValue;

                                        iCounter++;
                                    }

                                    ArrayList alCopyOfList = new ArrayList();
                                    ArrayList al_FromList = new ArrayList();
                                    ArrayList al_ToList = new ArrayList();
                                    ArrayList al_Values = new ArrayList();

                                    for (int iIndex = 0; iIndex < arrRWAttrValues.GetLength(0); iIndex++)
                                    {
                                        // The first record also creates a leading piece from 0 to
                                        // its start with its own value. In the example this gives
                                        // 0..100 = 10, followed by 100..300 = 10.
                                        if (iIndex == 0)
                                        {
                                            al_FromList.Add(0);
                                            al_ToList.Add(arrRWAttrValues[iIndex, 0]);
                                            al_Values.Add(arrRWAttrValues[iIndex, 2]);

                                            al_FromList.Add(arrRWAttrValues[iIndex, 0]);
                                            al_ToList.Add(arrRWAttrValues[iIndex, 1]);
                                            al_Values.Add(arrRWAttrValues[iIndex, 2]);
                                        }
                                        else
                                        {
                                            double dPreviousFeetTo = arrRWAttrValues[iIndex - 1, 1];
                                            double dCurrentFeetFrom = arrRWAttrValues[iIndex, 0];

                                            // Check if there is any gap between the pair being refernced.
                                            if (dPreviousFeetTo < dCurrentFeetFrom)
                                            {
                                                al_FromList.Add(dPreviousFeetTo);
                                                al_ToList.Add(dCurrentFeetFrom);

                                                // Get mid value between the 2 previous values the new pair
                                                double dPrevValue = arrRWAttrValues[iIndex - 1, 2];
                                                double dCurValue = arrRWAttrValues[iIndex, 2];

                                                al_Values.Add(this.GetTwoPointAvg(dPrevValue, dCurValue));
                                            }

                                            al_FromList.Add(arrRWAttrValues[iIndex, 0]);
                                            al_ToList.Add(arrRWAttrValues[iIndex, 1]);
                                            al_Values.Add(arrRWAttrValues[iIndex, 2]);

                                            // After the last record, a trailing piece runs to the
                                            // roadway length with the last value. In the example
                                            // this is 800..1000 = 20.
                                            if (iIndex == arrRWAttrValues.GetLength(0) - 1)
                                            {
                                                al_FromList.Add(arrRWAttrValues[iIndex, 1]);
                                                al_ToList.Add(this.RoadwayLengthInFeet);
                                                al_Values.Add(arrRWAttrValues[iIndex, 2]);
                                            }
                                        }
                                    }

                                    // Zero-length pieces are removed from all three lists at the
                                    // same index. Such a piece appears, for example, as 0..0 when
                                    // the first record starts at 0.
                                    for (int iCounter1 = 0; iCounter1 < al_ToList.Count; iCounter1++)
                                    {
                                        if (Convert.ToDouble(al_FromList[iCounter1]) == Convert.ToDouble(al_ToList[iCounter1]))
                                        {
                                            al_FromList.RemoveAt(iCounter1);
                                            al_ToList.RemoveAt(iCounter1);
                                            al_Values.RemoveAt(iCounter1);
                                        }
                                    }

                                    // Get a copy of the existing list.
                                    this.CopyList(al_FromList, ref alCopyOfList);

                                    // Recalculate and adjust lists.
                                    this.InsertTargetPoint(alCopyOfList, ref al_FromList, ref al_ToList, ref al_Values, dTargetFrom);

                                    // Get a copy of the existing list.
                                    this.CopyList(al_FromList, ref alCopyOfList);
                                    // A fresh snapshot is taken first, because the first insert
                                    // shifted the indexes.
                                    this.InsertTargetPoint(alCopyOfList, ref al_FromList, ref al_ToList, ref al_Values, dTargetTo);

                                    dRetVal = this.CalculateAvg(al_FromList, al_ToList, al_Values, dTargetFrom, dTargetTo);
                                }
                                else
                                {
                                    // With a single record, its value is returned directly and the
                                    // target range is not used.
                                    foreach (IRWAttribute oRWAttribute in coRWAttrs)
                                    {
                                        dRetVal = oRWAttribute.FloatFieldValue;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sums each piece from the dFromTarget piece up to the piece before dToTarget, weighting
        /// each value by its length over the target length. In the example, the pieces 200..300 =
        /// 10, 300..500 = 15 and 500..600 = 20 over 400 ft give 2.5 + 7.5 + 5 = 15.
        /// </summary>
        private double CalculateAvg(ArrayList al_FromList, ArrayList al_ToList, ArrayList al_Values, double dFromTarget, double dToTarget)
        {
            double dRetVal = 0.0;

            // IndexOf compares the boxed doubles by value, so the targets must appear exactly as
            // piece starts, as InsertTargetPoint leaves them.
            int iFromIndex = al_FromList.IndexOf(dFromTarget);
            int iToIndex = al_FromList.IndexOf(dToTarget);
            double dTotalLength = dToTarget - dFromTarget;

            // For a zero-length target the value of the piece starting there is returned, since
            // dividing by dTotalLength would divide by zero.
            if (dFromTarget == dToTarget)
                dRetVal = Convert.ToDouble(al_Values[iFromIndex]);
            else
            {
                for (int Counter = iFromIndex; Counter < iToIndex; Counter++)
                {
                    double dFromVal = Convert.ToDouble(al_FromList[Counter]);
                    double dToVal = Convert.ToDouble(al_ToList[Counter]);
                    double dLinearVal = Convert.ToDouble(al_Values[Counter]);

                    dRetVal = dRetVal + (((dToVal - dFromVal) / dTotalLength) * dLinearVal);
                }
            }

            return dRetVal;
        }

        /// <summary>
        /// Splits the piece containing dTarget in two at dTarget, so that dTarget becomes a piece
        /// start. If dTarget is already a start, nothing changes. al_TempList holds the piece
        /// starts as they were before this call.
        /// </summary>
        private void InsertTargetPoint(ArrayList al_TempList, ref ArrayList al_FromList, ref ArrayList al_ToList, ref ArrayList al_Values, double dTarget)
        {
            if (!al_FromList.Contains(dTarget))
            {
                for (int Counter = 0; Counter <= al_TempList.Count; Counter++)
                {
                    // The first start at or beyond dTarget marks the piece to its left (Counter -
                    // 1) as the one to split; past the last start, the last piece is split. If the
                    // first start already qualifies, index -1 is read.
                    if (Counter == al_TempList.Count || dTarget <= Convert.ToDouble(al_FromList[Counter]))
                    {
                        double dLeftVal = 0.0;
                        double dRightVal = 0.0;
                        // The old end is kept before removal, because it becomes the end of the
                        // right half.
                        object oldTo = al_ToList[Counter - 1];

                        // Both halves keep the value of the piece they come from.
                        this.CalculateTargetPoint(Convert.ToDouble(al_FromList[(Counter - 1)]), dTarget, Convert.ToDouble(oldTo),
                            Convert.ToDouble(al_Values[(Counter - 1)]), out dLeftVal, out dRightVal);

                        // Remove the old values first.
                        al_FromList.RemoveAt(Counter - 1);
                        al_ToList.RemoveAt(Counter - 1);
                        al_Values.RemoveAt(Counter - 1);

                        // Add values first at previous position and then at new position afterwards.
                        // This is to ensure the indexes are preserved.
                        al_FromList.Insert(Counter - 1, al_TempList[Counter - 1]);
                        al_ToList.Insert(Counter - 1, dTarget);
                        al_Values.Insert(Counter - 1, dLeftVal);

                        al_FromList.Insert(Counter, dTarget);
                        al_ToList.Insert(Counter, oldTo);
                        al_Values.Insert(Counter, dRightVal);
                        // Only one piece is split on each call.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the contents of al_TempList with the elements of al_FromList in order. If
        /// al_FromList is null, al_TempList is left as it was.
        /// </summary>
        private void CopyList(ArrayList al_FromList, ref ArrayList al_TempList)
        {
            if (al_FromList != null)
            {
                if (al_TempList.Count > 0)
                {
                    al_TempList.Clear();
                }

                for (int Counter = 0; Counter < al_FromList.Count; Counter++)
                {
                    al_TempList.Add(al_FromList[Counter]);
                }
            }
        }

        /// <summary>
        /// The values of the two pieces that dFrom..dTo is split into at dCenter: the value holds
        /// along the whole piece, so both keep it. Example: 0..100 split at 25 with value 8 gives 8
        /// on the left and 8 on the right.
        /// </summary>
        private void CalculateTargetPoint(double dFrom, double dCenter, double dTo, double dValue, out double dLeftVal, out double dRightVal)
        {
            dLeftVal = 0.0;
            dRightVal = 0.0;
            dLeftVal = dValue;
            dRightVal = dValue;
        }

        /// <summary>
        /// Mean of two neighboring values, used to fill gaps between attribute records. For
        /// example, 10 and 20 give 15.
        /// </summary>
        private double GetTwoPointAvg(double dFrom, double dTo)
        {
            double dValue = 0.0;
            dValue = (dFrom + dTo) / 2.0;

            return dValue;
        }

        /// <summary>
        /// Inserts this roadway as the current version of its ID, inside the AddAsset transaction.
        /// A Version below 1 makes it version 1 and requires an ID that no other row uses. A
        /// supplied version only has to be unused for this ID. The older rows are expired before
        /// the insert.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            this.AssetType.AssetType = 100;
            result = base.BeginTransaction("AddAsset");

            if (result.IsSuccess)
            {
                // SetDefaultValues sets Version to 0, so a new roadway takes this branch.
                if (this.Version < 1)
                {
                    this.Version = 1;
                    result = CheckForDuplicateRoadwayID();
                }
                else
                {
                    result = CheckForDuplicateRoadwayAndVersion();
                }

                // Set even on failure, but the row is only written when the checks pass.
                IsCurrent = true;

                if (result.IsSuccess)
                {
                    result += ExpireRoadwaysInSeries();
                    // The insert runs only when every older version was expired, so a failure of
                    // either rolls both back.
                    if (result.IsSuccess)
                        result = base.Add();
                }

                if (result.IsSuccess)
                {
                    // Both the commit and the rollback outcomes are combined into the returned
                    // result.
                    result += base.CommitTransaction("AddAsset");
                }
                else
                {
                    result += base.RollBackTransaction("AddAsset");
                }
            }
            return result;
        }

        /// <summary>
        /// Saves changes inside the UpdateAsset transaction after comparing them with the stored
        /// row with the same AssetKey. If the stored row was expired and this copy clears the
        /// expiry, this row becomes current again and the other versions are expired. If the ID
        /// changed, the new ID must be unused.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("UpdateAsset");

            if (result.IsSuccess)
            {
                // A separate instance holds the stored state, so this object's pending changes are
                // kept.
                IRoadway roadwayToCheck = ServerApplication.NewComponent<IRoadway>();
                roadwayToCheck.AssetKey = this.AssetKey;
                result = roadwayToCheck.LoadByKey();
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    // Only a change from expired to unexpired triggers this path. For rows that
                    // are already current, the other versions are not touched.
                    if (roadwayToCheck.ExpireDateTime > NullDefault.DateTimeDefault &&
                           this.ExpireDateTime == NullDefault.DateTimeDefault)
                    {
                        this.IsCurrent = true;
                        result = ExpireRoadwaysInSeries();
                    }
                    if (roadwayToCheck.ID != this.ID)
                        result = CheckForDuplicateRoadwayID();
                }

                if (result.IsSuccess)
                {
                    result = base.Update();
                }

                if (result.IsSuccess)
                {
                    result += base.CommitTransaction("UpdateAsset");
                }
                else
                {
                    result += base.RollBackTransaction("UpdateAsset");
                }
            }

            return result;
        }

        /// <summary>
        /// Finds a roadway by ID. A Version above 1 selects that exact version. Version 0 or 1
        /// selects the row whose IsCurrent flag is "Y", so version 1 can only be loaded this way
        /// while it is current.
        /// </summary>
        public override Result LoadByID()
        {
            Result result = Result.Success;

            DBOperativeCollection where = new DBOperativeCollection();
            where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.ID", ComparisonOperator.Equal, this.ID));
            if (this.Version > 1)
                where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.Version", ComparisonOperator.Equal, this.Version));
            else
                where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.IsCurrent", ComparisonOperator.Equal, "Y"));

            result = this.Load(where);

            return result;
        }

        /// <summary>
        /// Prefers the asset key and falls back to the ID. When the key is 1 or less and the ID is
        /// blank, nothing is loaded and Success is returned.
        /// </summary>
        public override Result Load()
        {
            Result result = Result.Success;

            if (this.AssetKey > 1)
            {
                result = this.LoadByKey();
            }
            else if (!string.IsNullOrWhiteSpace(this.ID))
            {
                result = LoadByID();
            }

            return result;
        }

        /// <summary>
        /// Matches the same row as LoadByID: the ID plus either the exact version (when above 1) or
        /// the current flag.
        /// </summary>
        protected override void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
        {
            //first try to find an exact ID match to a row
            where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.ID", ComparisonOperator.Equal, this.ID));

            if (this.Version > 1)
                where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.Version", ComparisonOperator.Equal, this.Version));
            else
            {
                where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Roadway.IsCurrent", ComparisonOperator.Equal, "Y"));
            }
        }

        /// <summary>
        /// Version 0 makes Add treat the roadway as new: it assigns version 1 and checks that the
        /// ID is unused.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            ((RoadwayBaseData)UnderlyingDataStore).VERSION = 0;
        }

        #region ILinearAsset Members


        /// <summary>
        /// Returns the roadway asset records linked to this roadway. With EffectiveOnly, only
        /// records whose expire date is today or later, or is empty, are included.
        /// </summary>
        public IRoadwayAssetCollection RoadwayAssets(bool EffectiveOnly)
        {
            IRoadwayAssetCollection coll = ServerApplication.NewComponent<IRoadwayAssetCollection>();
            DBOperativeCollection where = new DBOperativeCollection();

            where.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.Roadway", ComparisonOperator.Equal, this.AssetKey));
            if (EffectiveOnly)
            {
                DBOperativeCollection expireDateTimeWhere = new DBOperativeCollection();
                expireDateTimeWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.ExpireDateTime", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateToday()));
                expireDateTimeWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.ExpireDateTime", ComparisonOperator.IsNull, "null"));

                where.Add(new IDOpNestCollection(expireDateTimeWhere, Concatinator.Or, Concatinator.And));
            }
            // The collection is returned whatever the outcome of the load.
            coll.Load(where);
            return coll;
        }

        #endregion
    }
}
