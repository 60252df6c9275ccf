/*
 * Carries the history of a roadway over to the two roadways that replace it when it is split at a
 * distance. Each of the three private helpers opens a named transaction and writes its records.
 * Each then commits if the accumulated Result is still a success, or rolls back otherwise.
 * RoadwayHistoryUpdate_Split expires the current history row of each feature in a component
 * collection and adds one or two rows on the new roadway keys, rebasing lengths past the split
 * point to start at zero. UpdateConditionIndexHistory_Split moves or divides condition index
 * records by their feet distances, and MaintainRoadwayToolHistory_Split writes tool history
 * messages whose shape depends on whether a new roadway kept the original ID.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
    public partial class Roadway : RoadwayBase, IRoadway, IRoadwayBase
    {
        /// <summary>
        /// sColumnName names the history column that holds the feature key, read from each
        /// component's keyName property; toName and fromName name the component properties giving
        /// its linear range, used only when no history row is found. Rows wholly before dSplitAt go
        /// to iRW1_Key, rows wholly at or after it go to iRW2_Key with lengths shifted down by
        /// dSplitAt, and straddling rows become one row on each.
        /// </summary>
        private Result RoadwayHistoryUpdate_Split(IRoadway oRoad, string sColumnName, string keyName, IComponentCollection oCC, 
            string toName, string fromName,int iRW1_Key, int iRW2_Key, 
            double dOriginalLength, double dSplitAt,
            IAccessUser oUser)
        {
            Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Data.DBOperativeCollection oDBCondition = new Welririx.Core.Data.DBOperativeCollection();
            Welririx.Core.Data.DBOperativeCollection oDBOrder = new Welririx.Core.Data.DBOperativeCollection();
            Welririx.Core.Data.DBOperativeCollection oDBColumns = new Welririx.Core.Data.DBOperativeCollection();

            // oCreate1 and oCreate2 are reused for every component and cleared at the top of each
            // pass; oUpdate only holds a placeholder until it is replaced by the loaded row.
            IRoadwayHistoryCollection oRHHolder = (IRoadwayHistoryCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistoryCollection", oUser);
            IRoadwayHistory oUpdate = (IRoadwayHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            IRoadwayHistory oCreate1 = (IRoadwayHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            IRoadwayHistory oCreate2 = (IRoadwayHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);

            string sBaseName = "AssetManagement.Roadway";
            string sOBaseName = sBaseName;
            string sKeyName = "RoadwayHistory.OperationDate"; //Default Order Column
            // Descending operation date puts the most recent row first, so index 0 after Load is
            // the row treated as active.
            oDBOrder.Add(new IDOperativeByCommonID(sOBaseName, sKeyName, OrderByDirection.Descending));

            sKeyName = "RoadwayHistory";
            oDBColumns.Add(new IDOperativeByCommonID(sBaseName, sKeyName));
            //loop through each item component in the original collection and work out the
            //child length value and parent linear features length = total and child from length value = start

            oResult += oCC.BeginTransaction("RoadwayHistory");
            // If the transaction could not be opened, the method returns before any row is read or
            // written.
            if (!oResult.IsSuccess)
            {
                return oResult;
            }
            double distance, toLength, fromLength;
            foreach (IComponent circuit in oCC)
            {
                // Clearing the reused objects keeps a previous component's values, such as the
                // second row of a split, from carrying into this one.
                oResult += oRHHolder.Clear();
                oResult += oCreate1.Clear();
                oResult += oCreate2.Clear();

                int iFeatureKey = Converter.CastToInt(circuit.GetProperty(keyName));
                // Conditions are rebuilt per component: same roadway, same feature key, and an
                // operation date no later than now, so rows dated in the future are not picked up.
                oDBCondition.Clear();
                sKeyName = "RoadwayHistory.Roadway";
                oDBCondition.Add(new Welririx.Core.Data.IDOperativeByCommonID(sBaseName, sKeyName, ComparisonOperator.Equals, oRoad.AssetKey));
                oDBCondition.Add(new Welririx.Core.Data.IDOperativeByCommonID(sBaseName, "RoadwayHistory." + sColumnName, ComparisonOperator.Equals, iFeatureKey));
                sKeyName = "RoadwayHistory.OperationDate";
                oDBCondition.Add(new Welririx.Core.Data.IDOperativeByCommonID(sBaseName, sKeyName, ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));

                //get the active row
                oResult += oRHHolder.Load(oDBColumns, oDBCondition, oDBOrder);
                // This branch needs both a successful accumulated result and at least one row;
                // otherwise the else branch builds rows from the component's own from and to
                // properties.
                if (oResult.IsSuccess && oRHHolder.Count > 0)
                {
                    //make the history row inactive
                    oUpdate = (IRoadwayHistory)oRHHolder[0];
                    // The active row is kept but given an expire date of now, and the new rows
                    // below are built from its range.
                    oUpdate.ExpireDate = Welririx.Core.ServerApplication.GetDateNow();
                    oResult += oUpdate.Update();

                    //take the first history row and use it to create the new rows. 
                    toLength = oUpdate.ToLength;
                    fromLength = oUpdate.FromLength;
                    // distance is the full length of the old row and is the denominator of every
                    // Percentage in this branch.
                    distance = toLength - fromLength;


                    oResult += oCreate1.SetProperty(sColumnName, iFeatureKey);

                    oCreate1.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                    oCreate1.OperationType = "Split";
                    oCreate1.RoadwayID = oRoad.ID;
                    // A row starting exactly at the split point goes wholly to the second roadway.
                    // Example: from 250, to 300, split 200 gives 50 to 100 on iRW2_Key at 100
                    // percent.
                    if (fromLength >= dSplitAt)
                    {
                        oCreate1.FromLength = fromLength - dSplitAt;
                        oCreate1.ToLength = toLength - dSplitAt;
                        oCreate1.Percentage = 100.0 * (oCreate1.ToLength - oCreate1.FromLength) / distance;
                        oCreate1.RoadwayFrom = dSplitAt;
                        oCreate1.RoadwayTo = dOriginalLength;
                        oCreate1.Roadway.AssetKey = iRW2_Key;
                    }
                    else if (toLength <= dSplitAt)
                    {
                        // A row ending exactly at the split point stays wholly on the first
                        // roadway with its lengths unchanged.
                        oCreate1.FromLength = fromLength;
                        oCreate1.ToLength = toLength;
                        oCreate1.Percentage = 100.0 * (oCreate1.ToLength - oCreate1.FromLength) / distance;
                        oCreate1.RoadwayFrom = 0;
                        oCreate1.RoadwayTo = dSplitAt;
                        oCreate1.Roadway.AssetKey = iRW1_Key;
                    }
                    else //ok the original row has to be split
                    {
                        //first for the first roadway
                        oCreate1.FromLength = fromLength;
                        // Straddling row. Example: from 100, to 300, split 200, distance 200, so
                        // the first row covers 100 to 200 at 50 percent.
                        oCreate1.ToLength = dSplitAt;
                        oCreate1.Percentage = 100.0 * (oCreate1.ToLength - oCreate1.FromLength) / distance;
                        oCreate1.RoadwayFrom = 0;
                        oCreate1.RoadwayTo = dSplitAt;
                        oCreate1.Roadway.AssetKey = iRW1_Key;

                        // CopyFrom runs after oCreate1 is filled, so the second row inherits the
                        // feature key, operation date, type and roadway ID, then overrides its
                        // range and roadway key. In the example it covers 0 to 100 on iRW2_Key at
                        // 50 percent.
                        oCreate2.CopyFrom(oCreate1);
                        oCreate2.FromLength = 0;
                        oCreate2.ToLength = toLength - dSplitAt;
                        oCreate2.Percentage = 100.0 * (oCreate2.ToLength - oCreate2.FromLength) / distance;
                        oCreate2.RoadwayFrom = dSplitAt;
                        oCreate2.RoadwayTo = dOriginalLength;
                        oCreate2.Roadway.AssetKey = iRW2_Key;
                        // The second row is added only here, while oCreate1 is added after the
                        // branch in all three cases.
                        oResult += oCreate2.Add();
                    }
                    oResult += oCreate1.Add();
                }
                else
                {
                    // With no history row to copy, the range comes from the component itself, and
                    // whole pieces get Percentage 100 directly instead of a computed share.
                    toLength = Converter.CastToDouble(circuit.GetProperty(toName));
                    fromLength = Converter.CastToDouble(circuit.GetProperty(fromName));
                    distance = toLength - fromLength;

                    oCreate1.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                    oCreate1.OperationType = "Split";
                    oCreate1.RoadwayID = oRoad.ID;
                    oResult += oCreate1.SetProperty(sColumnName, iFeatureKey);
                    if (fromLength >= dSplitAt)
                    {
                        oCreate1.FromLength = fromLength - dSplitAt;
                        oCreate1.ToLength = toLength - dSplitAt;
                        oCreate1.Percentage = 100;

                        oCreate1.Roadway.AssetKey = iRW2_Key;
                        oCreate1.RoadwayFrom = dSplitAt;
                        oCreate1.RoadwayTo = dOriginalLength;
                    }
                    else if (toLength <= dSplitAt)
                    {
                        oCreate1.FromLength = fromLength;
                        oCreate1.ToLength = toLength;
                        oCreate1.Percentage = 100;
                        oCreate1.Roadway.AssetKey = iRW1_Key;
                        oCreate1.RoadwayFrom = 0;
                        oCreate1.RoadwayTo = dSplitAt;
                    }
                    else //ok the original row has to be split
                    {
                        //first for the first roadway
                        oCreate1.FromLength = fromLength;
                        oCreate1.ToLength = dSplitAt;
                        // Only the straddling case computes percentages here, as a share of the
                        // component's own range.
                        oCreate1.Percentage = 100.0 * (oCreate1.ToLength - oCreate1.FromLength) / distance;
                        oCreate1.Roadway.AssetKey = iRW1_Key;
                        oCreate1.RoadwayFrom = 0;
                        oCreate1.RoadwayTo = dSplitAt;

                        oCreate2.CopyFrom(oCreate1);
                        oCreate2.FromLength = 0;
                        oCreate2.ToLength = toLength - dSplitAt;
                        oCreate2.Percentage = 100.0 * (oCreate2.ToLength - oCreate2.FromLength) / distance;
                        oCreate2.Roadway.AssetKey = iRW2_Key;
                        oCreate2.RoadwayFrom = dSplitAt;
                        oCreate2.RoadwayTo = dOriginalLength;
                        oResult += oCreate2.Add();
                    }
                    oResult += oCreate1.Add();
                }
            }

            // Commit only when the accumulated result is still a success; otherwise the named
            // transaction is rolled back.
            if (oResult.IsSuccess)
            {
                oResult += oCC.CommitTransaction("RoadwayHistory");
            }
            else
            {
                oResult += oCC.RollBackTransaction("RoadwayHistory");
            }

            return oResult;
        }

        /// <summary>
        /// Reassigns the condition index history of iOriginalAssetKey by feet distance. Records
        /// ending at or before dSplit move to iNewAssetKey1, records starting at or after it move
        /// to iNewAssetKey2 shifted down by dSplit, and straddling records are cut in two.
        /// </summary>
        private Result UpdateConditionIndexHistory_Split(double dSplit, int iOriginalAssetKey,int iNewAssetKey1, int iNewAssetKey2,double dAssetLength, IAccessUser oUser)
        {
            Result oResult = Welririx.Core.Result.Success;
            IConditionIndexHistoryCollection oCIH = (IConditionIndexHistoryCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistoryCollection", oUser);
            oCIH.Asset = iOriginalAssetKey;
            oResult += oCIH.Load();
            // The transaction is opened only after a successful load, and a failure in either step
            // returns before any record is changed.
            if (oResult.IsSuccess)
            {
                oResult += oCIH.BeginTransaction("UpdateIndexHistory");
            }
            if (!oResult.IsSuccess)
            {
                return oResult;
            }
            foreach (IConditionIndexHistory oItem in oCIH)
            {
                // Ending exactly at dSplit counts as wholly on the first asset, so the distances
                // stay unchanged.
                if (oItem.DistanceToFeet <= dSplit)
                {
                    oItem.Asset.AssetKey = iNewAssetKey1;
                }
                else if (oItem.DistanceFromFeet >= dSplit)
                {
                    // Example: 600 to 900 feet with dSplit 500 becomes 100 to 400 on the second
                    // asset.
                    oItem.DistanceFromFeet -= dSplit;
                    oItem.DistanceToFeet -= dSplit;
                    oItem.Asset.AssetKey = iNewAssetKey2;
                }
                else if (oItem.DistanceFromFeet < dSplit)
                {
                    // Reached when the record starts before dSplit and ends after it. A copy keeps
                    // the first part: 300 to 800 feet with dSplit 500 gives a new 300 to 500
                    // record on the first asset, and the original becomes 0 to 300 on the second.
                    IConditionIndexHistory oNew = (IConditionIndexHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistory", oUser);
                    oResult += oNew.CopyFrom(oItem);
                    oNew.DistanceToFeet = dSplit;
                    // The copy's meter end is set here because the recalculation below applies
                    // only to oItem.
                    oNew.DistanceToMeters = dSplit * ftToMeter;
                    oNew.Asset.AssetKey = iNewAssetKey1;
                    oResult += oNew.AddIndexHistory();

                    oItem.DistanceFromFeet = 0;
                    oItem.DistanceToFeet -= dSplit;
                    oItem.Asset.AssetKey = iNewAssetKey2;
                }
                // Meters are recomputed from feet for every record after its branch, so both units
                // agree before UpdateIndex.
                oItem.DistanceFromMeters = oItem.DistanceFromFeet * ftToMeter;
                oItem.DistanceToMeters = oItem.DistanceToFeet * ftToMeter;
                oResult += oItem.UpdateIndex();

            }

            if (oResult.IsSuccess)
            {
                oResult += oCIH.CommitTransaction("UpdateIndexHistory");
            }
            else
            {
                oResult += oCIH.RollBackTransaction("UpdateIndexHistory");
            }

            return oResult;
        }
        /// <summary>
        /// Writes the tool history for the split through one RoadwayToolHistory object reused for
        /// each record, all under the SplitRoadwayToolHist transaction. Which records are written
        /// depends on whether a new roadway kept the original ID.
        /// </summary>
        private Result MaintainRoadwayToolHistory_Split(double dSplit, int iOriginalAssetKey, int iNewAssetKey1, int iNewAssetKey2,double dAssetLength, string sAsset1_ID, string sAsset2_ID, string sOriginalAsset_ID, IAccessUser oUser)
        {
            Result oResult = Welririx.Core.Result.Success;

            IRoadwayToolHistory oRTH = (IRoadwayToolHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayToolHistory", oUser);
            oResult += oRTH.BeginTransaction("SplitRoadwayToolHist");
            if (!oResult.IsSuccess)
            {
                return oResult;
            }

            string sMessage;
            // string.Compare returning 0 means the IDs compare equal, so this branch runs when a
            // new roadway reuses the original ID; if both do, only the sAsset1_ID case below runs.
            if (string.Compare(sAsset1_ID, sOriginalAsset_ID) == 0 || string.Compare(sAsset2_ID, sOriginalAsset_ID) == 0)
            {
                if (string.Compare(sAsset1_ID, sOriginalAsset_ID) == 0)
                {
                    // When the first roadway keeps the ID, the second is logged as created from
                    // dSplit to dAssetLength of the original, with its own length dAssetLength
                    // minus dSplit. The first then gets a SplitToNoExpire message naming both IDs.
                    oRTH.Clear();
                    oRTH.DistanceFrom = 0;
                    oRTH.DistanceTo = dAssetLength - dSplit;
                    oRTH.Roadway.AssetKey = iNewAssetKey2;
                    oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                    sMessage = "RoadwayCreate";
                    // sMessage goes in holding the key, and its value after LoadLocalString is
                    // stored as the record's message, so it is reset to a key before every call.
                    oResult +=  LoadLocalString(ref sMessage, sMessage, sOriginalAsset_ID, dSplit.ToString(), dAssetLength.ToString());
                    oRTH.Message = sMessage;
                    oResult += oRTH.Add();

                    oRTH.Clear();
                    oRTH.DistanceFrom = 0;
                    oRTH.DistanceTo = dSplit;
                    oRTH.Roadway.AssetKey = iNewAssetKey1;
                    oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                    sMessage = "SplitToNoExpire";
                    oResult += LoadLocalString(ref sMessage, sMessage, sAsset1_ID, sAsset2_ID);
                    oRTH.Message = sMessage;
                    oResult += oRTH.Add();
                }
                else if (string.Compare(sAsset2_ID, sOriginalAsset_ID) == 0)
                {
                    // Mirror case: the first roadway is logged as created from 0 to dSplit of the
                    // original, and the second gets the SplitToNoExpire message.
                    oRTH.Clear();
                    oRTH.DistanceFrom = 0;
                    oRTH.DistanceTo = dSplit;
                    oRTH.Roadway.AssetKey = iNewAssetKey1;
                    oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                    sMessage = "RoadwayCreate";
                    oResult += LoadLocalString(ref sMessage, sMessage, sOriginalAsset_ID, "0", dSplit.ToString());
                    oRTH.Message = sMessage;
                    oResult += oRTH.Add();

                    oRTH.Clear();
                    oRTH.DistanceFrom = 0;
                    oRTH.DistanceTo = dAssetLength - dSplit;
                    oRTH.Roadway.AssetKey = iNewAssetKey2;
                    oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                    sMessage = "SplitToNoExpire";
                    oResult += LoadLocalString(ref sMessage, sMessage, sAsset1_ID, sAsset2_ID);
                    oRTH.Message = sMessage;
                    oResult += oRTH.Add();
                }

            }
            else
            {
                // Neither new roadway kept the ID. Two SplitTo records on the original asset cover
                // 0 to dSplit and dSplit to dAssetLength, each naming the new ID that part went
                // to. Each new roadway then gets a RoadwayCreate record.
                oRTH.Clear();
                oRTH.DistanceFrom = 0; 
                oRTH.DistanceTo = dSplit;
                oRTH.Roadway.AssetKey = iOriginalAssetKey;
                oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                sMessage = "SplitTo";
                oResult += LoadLocalString(ref sMessage, sMessage, sAsset1_ID, sOriginalAsset_ID);                    
                oRTH.Message = sMessage;
                oResult += oRTH.Add();

                oRTH.Clear();
                oRTH.DistanceFrom = dSplit;
                oRTH.DistanceTo = dAssetLength;
                oRTH.Roadway.AssetKey = iOriginalAssetKey;
                oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                sMessage = "SplitTo";
                oResult += LoadLocalString(ref sMessage, sMessage, sAsset2_ID, sOriginalAsset_ID);
                oRTH.Message = sMessage;
                oResult += oRTH.Add();

                oRTH.Clear();
                oRTH.DistanceFrom = 0;
                oRTH.DistanceTo = dSplit;
                oRTH.Roadway.AssetKey = iNewAssetKey1;
                oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                sMessage = "RoadwayCreate";
                oResult += LoadLocalString(ref sMessage, sMessage, sOriginalAsset_ID, "0", dSplit.ToString());
                oRTH.Message = sMessage;
                oResult += oRTH.Add();

                oRTH.Clear();
                oRTH.DistanceFrom = 0;
                // The second new roadway's range restarts at 0, so its end is the remaining
                // length; dAssetLength 1000 and dSplit 400 give 0 to 600.
                oRTH.DistanceTo = dAssetLength - dSplit;
                oRTH.Roadway.AssetKey = iNewAssetKey2;
                oRTH.OperationDate = Welririx.Core.ServerApplication.GetDateNow();
                sMessage = "RoadwayCreate";
                oResult += LoadLocalString(ref sMessage, sMessage, sOriginalAsset_ID, dSplit.ToString(), dAssetLength.ToString());
                oRTH.Message = sMessage;
                oResult += oRTH.Add();
            }
            // Commit or roll back by name as in the other helpers, based on the accumulated
            // result.
            if (oResult.IsSuccess)
            {
                oResult += oRTH.CommitTransaction("SplitRoadwayToolHist");
            }
            else
            {
                oResult += oRTH.RollBackTransaction("SplitRoadwayToolHist");
            }

            return oResult;
        }


    }
}
