/*
 * Keeps a roadway's dependent records in line when length is inserted into it or when it is cut in
 * two. The _Add helpers each load one kind of record for a roadway, then shift or stretch the
 * record's foot range around a start point by the added length. Each helper saves its changes
 * inside its own named transaction, committing only if the accumulated Result is still a success
 * and rolling back otherwise. SplitRoadway saves the reshaped original and one or two new roadway
 * components in one transaction. It then passes the two resulting asset keys to a series of _Split
 * helpers that move attachments and history. Results are combined with + and +=, so each IsSuccess
 * check sees all earlier steps.
 */
namespace Welririx.AssetManagement.Roadway 
{
    using System;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.AccessControl;
    using Welririx.Resources;

    public partial class Roadway : Welririx.AssetManagement.Roadway.RoadwayBase
    {
        /// <summary>
        /// For each component in oCC, looks up the latest history row for this roadway whose
        /// sColumnName column equals the component's key. If one is found, it is expired and a new
        /// "Add" row is written with its range adjusted around dSplitAt. If none is found, the new
        /// row is built from the component's own fromName/toName values at 100 percent. Every row
        /// is written inside a single "RoadwayHistory" transaction opened on oCC.
        /// </summary>
        private Result RoadwayHistoryUpdate_Add(IRoadway oRoad, String sColumnName, String keyName, IComponentCollection oCC, String toName, String fromName, Double dSplitAt, Double dAddLength, Double dAssetLength, IAccessUser oUser)
        {
            Result result = Result.Success;
            DBOperativeCollection constraints = new DBOperativeCollection();
            DBOperativeCollection toLocate_in = new DBOperativeCollection();
            DBOperativeCollection sortBy_in = new DBOperativeCollection();
            // oInstance is reused for every new row and cleared at the top of each pass; the
            // oRHistory created here is replaced by the loaded row before it is used.
            IRoadwayHistoryCollection oHCC = (IRoadwayHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistoryCollection", oUser);
            IRoadwayHistory oInstance = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            IRoadwayHistory oRHistory = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            Int32 iKey;

            String sInstanceName = "AssetManagement.Roadway";
            String sRWHistoryOpDateFieldName = "RoadwayHistory.OperationDate";

            // Populate sort by collection with RoadwayHistory.OperationDate
            sortBy_in.Add(new IDOperativeByCommonID(sInstanceName, sRWHistoryOpDateFieldName, OrderByDirection.Descending));

            // Populate InstantceNames to locate collection
            sRWHistoryOpDateFieldName = "RoadwayHistory";
            // The same string variable now holds the entity name to locate rather than a field
            // name; it is reassigned again inside the loop.
            toLocate_in.Add(new IDOperativeByCommonID(sInstanceName, sRWHistoryOpDateFieldName));

            // BEGIN Transaction
            result += oCC.BeginTransaction("RoadwayHistory");
            // A failed BeginTransaction returns at once, so no rollback is attempted.
            if (!result.IsSuccess)
            {
                return result;
            }

            for (int i = 0; i < oCC.Count; i++)
            {
                // Clearing both reused objects keeps rows and values from the previous component
                // out of this pass.
                result += oHCC.Clear();
                result += oInstance.Clear();
                // The component's key is read through keyName but matched and stored under
                // sColumnName in the history table.
                iKey = Converter.CastToInt(oCC[i].GetProperty(keyName));

                // Prepare Constraints
                constraints.Clear();
                sRWHistoryOpDateFieldName = "RoadwayHistory.Roadway";
                constraints.Add(new IDOperativeByCommonID(sInstanceName, sRWHistoryOpDateFieldName, ComparisonOperator.Equals, oRoad.AssetKey));
                constraints.Add(new IDOperativeByCommonID(sInstanceName, "RoadwayHistory." + sColumnName, ComparisonOperator.Equals, iKey));
                sRWHistoryOpDateFieldName = "RoadwayHistory.OperationDate";
                // Rows with an operation date later than now are left out. Because the sort is
                // descending by operation date, index 0 is the most recent qualifying row.
                constraints.Add(new IDOperativeByCommonID(sInstanceName, sRWHistoryOpDateFieldName, ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));

                result += oHCC.Load(toLocate_in, constraints, sortBy_in);

                // Any failure already in result, including a failed Load, also sends this pass to
                // the else branch.
                if (result.IsSuccess && oHCC.Count > 0)
                {
                    oRHistory = (IRoadwayHistory)oHCC[0];
                    // The old row is closed with the current time before its replacement is added.
                    oRHistory.ExpireDate = ServerApplication.GetDateNow();
                    result += oRHistory.Update();
                    oInstance.OperationDate = ServerApplication.GetDateNow();
                    oInstance.OperationType = "Add";
                    oInstance.Roadway.AssetKey = oRoad.AssetKey;
                    oInstance.RoadwayFrom = 0;
                    // RoadwayTo is the new total roadway length, e.g. 1000 + 200 = 1200, and it is
                    // the same on every row written in this call.
                    oInstance.RoadwayTo = dAssetLength + dAddLength;
                    oInstance.RoadwayID = oRoad.ID;
                    result += oInstance.SetProperty(sColumnName, iKey);
                    // Example with an existing row 300–500 and dAddLength 100. A split at 200 lies
                    // before the row, which moves to 400–600. A split at 600 lies after it, so it
                    // stays 300–500. A split at 400, or exactly at 300 or 500, stretches the row
                    // to 300–600.
                    if (dSplitAt < oRHistory.FromLength)
                    {
                        oInstance.FromLength = oRHistory.FromLength + dAddLength;
                        oInstance.ToLength = oRHistory.ToLength + dAddLength;
                    }
                    else
                        if (dSplitAt > oRHistory.ToLength)
                        {
                            oInstance.FromLength = oRHistory.FromLength;
                            oInstance.ToLength = oRHistory.ToLength;
                        }
                        else
                        {
                            oInstance.FromLength = oRHistory.FromLength;
                            oInstance.ToLength = oRHistory.ToLength + dAddLength;
                        }
                    // The replacement keeps the old row's percentage.
                    oInstance.Percentage = oRHistory.Percentage;
                    result += oInstance.Add();
                }
                else
                {
                    // With no prior history, the component's fromName/toName values stand in for
                    // the range and go through the same three cases as above.
                    Double dTotalLength = Converter.CastToDouble(oCC[i].GetProperty(toName));
                    Double dCurrentRecordLength = Converter.CastToDouble(oCC[i].GetProperty(fromName));
                    oInstance.OperationDate = ServerApplication.GetDateNow();
                    oInstance.OperationType = "Add";
                    oInstance.Roadway.AssetKey = oRoad.AssetKey;
                    // A first history row for a component covers all of it.
                    oInstance.Percentage = 100;
                    if (dSplitAt < dCurrentRecordLength)
                    {
                        oInstance.FromLength = dCurrentRecordLength + dAddLength;
                        oInstance.ToLength = dTotalLength + dAddLength;
                    }
                    else if (dSplitAt > dTotalLength)
                    {
                        oInstance.FromLength = dCurrentRecordLength;
                        oInstance.ToLength = dTotalLength;
                    }
                    else
                    {
                        oInstance.FromLength = dCurrentRecordLength;
                        oInstance.ToLength = dTotalLength + dAddLength;
                    }
                    oInstance.RoadwayFrom = 0;
                    oInstance.RoadwayTo = dAssetLength + dAddLength;
                    oInstance.RoadwayID = oRoad.ID;
                    result += oInstance.SetProperty(sColumnName, iKey);
                    result += oInstance.Add();
                }
            }


            // Commit or roll back the changes made in the loop
            if (result.IsSuccess)
            {
                result += oCC.CommitTransaction("RoadwayHistory");
            }
            else
            {
                result += oCC.RollBackTransaction("RoadwayHistory");
            }


            return (result);
        }
        /// <summary>
        /// Loads every condition index history row of the roadway and adjusts its foot range around
        /// dStart. Rows starting after dStart move by dLength. Rows that start at or before dStart
        /// and end after it are stretched. Rows ending at or before dStart keep their values.
        /// Example with dStart 100 and dLength 50: 150–250 becomes 200–300, 80–120 becomes 80–170,
        /// and 20–100 is unchanged. Every row gets its meter values recomputed and UpdateIndex
        /// called, changed or not.
        /// </summary>
        private Result UpdateConditionIndexHistory_Add(Int32 iRoadwayKey, Double dStart, Double dLength, IAccessUser oUser)
        {
            Result result = Result.Success;
            IConditionIndexHistoryCollection oCIHs = (IConditionIndexHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistoryCollection", oUser);
            // If the collection component cannot be created, nothing is done and Success is
            // returned.
            if (oCIHs != null)
            {
                oCIHs.Asset = iRoadwayKey;
                result += oCIHs.Load();
                // A failed load skips the transaction entirely and the failure is returned.
                if (result.IsSuccess)
                {
                    result += oCIHs.BeginTransaction("UpdateIndexHistory");
                    if (!result.IsSuccess)
                    {
                        // Returns without a rollback when the transaction could not be opened.
                        return result;
                    }
                    foreach (IConditionIndexHistory oCIH in oCIHs)
                    {
                        if (oCIH.DistanceFromFeet > dStart)
                        {
                            oCIH.DistanceFromFeet = oCIH.DistanceFromFeet + dLength;
                            oCIH.DistanceToFeet = oCIH.DistanceToFeet + dLength;
                        }
                        else if (oCIH.DistanceToFeet > dStart)
                        {
                            oCIH.DistanceToFeet = oCIH.DistanceToFeet + dLength;
                        }
                        oCIH.DistanceFromMeters = oCIH.DistanceFromFeet * ftToMeter;
                        oCIH.DistanceToMeters = oCIH.DistanceToFeet * ftToMeter;
                        result += oCIH.UpdateIndex();
                    }

                    if (result.IsSuccess)
                    {
                        result += oCIHs.CommitTransaction("UpdateIndexHistory");
                    }
                    else
                    {
                        result += oCIHs.RollBackTransaction("UpdateIndexHistory");
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Writes one tool-history record for a length addition. Its message comes from the
        /// "AddLength" localised string, filled with the roadway ID, the old length, the added
        /// length and the new length.
        /// </summary>
        private Result MaintainRoadwayToolHistory_Add(Int32 iRoadwayKey, Double dOldLength, Double dAddLength, String sRoadwayID, IAccessUser oUser)
        {
            Result result = Result.Success;
            IRoadwayToolHistory oHist = (IRoadwayToolHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayToolHistory", oUser);
            // For example, an old length of 1000 plus 250 gives 1250 for the message.
            Double dNewLength = dOldLength + dAddLength;
            string sMessage = "AddLength";
            // sMessage is passed by ref so the call can replace the key with formatted text;
            // sRoadwayID is passed twice, matching two places in the string.
            result = result + LoadLocalString(ref sMessage, "AddLength", sRoadwayID, dOldLength.ToString(), dAddLength.ToString(), sRoadwayID, dNewLength.ToString());
            
            oHist.DistanceFrom = 0;
            // The record spans 0 to the old length, not the new one.
            oHist.DistanceTo = dOldLength;
            oHist.Roadway.AssetKey = iRoadwayKey;
            oHist.OperationDate = ServerApplication.GetDateNow();
            oHist.Message = sMessage;
            
            // If the message could not be loaded, no transaction is opened and no record is added.
            if (result.IsSuccess)
            {
                result += oHist.BeginTransaction("AddRoadwayToolHist");
            }
            if (result.IsSuccess)
            {
                result += oHist.Add();
                if (result.IsSuccess)
                {
                    result += oHist.CommitTransaction("AddRoadwayToolHist");
                }
                else
                {
                    result += oHist.RollBackTransaction("AddRoadwayToolHist");
                }
            }

            return result;
        }
        /// <summary>
        /// Shifts every asset group item of the asset around dStart. Point items (from equal to to)
        /// move by dLength only when they lie strictly beyond dStart and are never stretched.
        /// Ranges move when they start after dStart, and are stretched when only their end lies
        /// after it. Example with dStart 100 and dLength 50: a point at 120 goes to 170, a range
        /// 60–140 becomes 60–190, and a point at 100 stays.
        /// </summary>
        private Result UpdateAssetGroup_AddLength(Double dStart, Double dLength, Int32 iAssetKey, IAccessUser oUser)
        {
            Result oRes = Result.Success;

            IAssetGroupItemCollection oIACs = (IAssetGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", oUser);
            oIACs.Asset = iAssetKey;
            oRes = oRes + oIACs.Load();

            
            // The transaction is opened only after a successful load; a failed load is already in
            // oRes, so nothing else runs and no commit or rollback is attempted.
            if (oRes.IsSuccess)
            {
                oRes = oRes + oIACs.BeginTransaction("UpdateAssetGroup");
            }
            if (oRes.IsSuccess)
            {
                Double dFeetFrom, dFeetTo;
                foreach (IAssetGroupItem oIAC in oIACs)
                {
                    dFeetFrom = oIAC.FeetFromEntity;
                    dFeetTo = oIAC.FeetToEntity;
                    // A point item is shifted as a whole or left alone; it is never given length.
                    if (dFeetFrom == dFeetTo)
                    {
                        if (dFeetFrom > dStart)
                        {
                            dFeetFrom = dFeetFrom + dLength;
                            dFeetTo = dFeetTo + dLength;
                        }
                    }
                    else if (dFeetFrom > dStart)
                    {
                        dFeetFrom = dFeetFrom + dLength;
                        dFeetTo = dFeetTo + dLength;
                    }
                    else if (dFeetTo > dStart)
                    {
                        dFeetTo = dFeetTo + dLength;
                    }

                    oIAC.FeetFromEntity = dFeetFrom;
                    oIAC.FeetToEntity = dFeetTo;
                    // Meter values are recomputed from the adjusted feet with ftToMeter for every
                    // item.
                    oIAC.MetersFromEntity = oIAC.FeetFromEntity * ftToMeter;
                    oIAC.MetersToEntity = oIAC.FeetToEntity * ftToMeter;
                    // Every item is written back, even when its range did not change.
                    oRes = oRes + oIAC.Update();
                }
                if (oRes.IsSuccess)
                {
                    oRes = oRes + oIACs.CommitTransaction("UpdateAssetGroup");
                }
                else
                {
                    oRes = oRes + oIACs.RollBackTransaction("UpdateAssetGroup");
                }
            }
            return oRes;
        }
        /// <summary>
        /// Applies the same point and range shifting rules as the asset group update to the asset's
        /// addresses, under an "UpdateAddress" transaction. Meters are recomputed from feet on
        /// every address.
        /// </summary>
        private Result UpdateAddress_AddLength(Double dStart, Double dLength, Int32 iAssetKey, IAccessUser oUser)
        {
            Result oRes = Result.Success;

            IAssetAddressCollection oIAACs = (IAssetAddressCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser);
            oIAACs.Asset = iAssetKey;
            // A failed load leaves oRes failed, so no transaction is opened and nothing is
            // written.
            oRes = oRes + oIAACs.Load();

            if (oRes.IsSuccess)
            {
                oRes = oRes + oIAACs.BeginTransaction("UpdateAddress");
            }
            if (oRes.IsSuccess)
            {
                Double dFeetFrom, dFeetTo;
                foreach (IAssetAddress oIAAC in oIAACs)
                {
                    dFeetFrom = oIAAC.FeetFromEntity;
                    dFeetTo = oIAAC.FeetToEntity;
                    // Point addresses move only when strictly beyond dStart.
                    if (dFeetFrom == dFeetTo)
                    {
                        if (dFeetFrom > dStart)
                        {
                            dFeetFrom = dFeetFrom + dLength;
                            dFeetTo = dFeetTo + dLength;
                        }
                    }
                    else if (dFeetFrom > dStart)
                    {
                        dFeetFrom = dFeetFrom + dLength;
                        dFeetTo = dFeetTo + dLength;
                    }
                    else if (dFeetTo > dStart)
                    {
                        dFeetTo = dFeetTo + dLength;
                    }

                    oIAAC.FeetFromEntity = dFeetFrom;
                    oIAAC.FeetToEntity = dFeetTo;
                    oIAAC.MetersFromEntity = oIAAC.FeetFromEntity * ftToMeter;
                    oIAAC.MetersToEntity = oIAAC.FeetToEntity * ftToMeter;
                    oRes = oRes + oIAAC.Update();
                }
                if (oRes.IsSuccess)
                {
                    oRes = oRes + oIAACs.CommitTransaction("UpdateAddress");
                }
                else
                {
                    oRes = oRes + oIAACs.RollBackTransaction("UpdateAddress");
                }
            }
            return oRes;
        }
        
        /// <summary>
        /// Splits this roadway at dSplit. If bUseOldIDForFirstHalf is set, this roadway keeps the
        /// first part and a new second half is added. Otherwise, if bUseOldIDForSecondHalf is set,
        /// this roadway takes the second part's length and a new first half is added. If neither is
        /// set, this roadway is expired and two new roadways are added. The first flag wins when
        /// both are true. After a successful save, attachments, schedules, history and related
        /// records are handed to the _Split helpers with the two half keys.
        /// </summary>
        public Result SplitRoadway(bool bMaintainRoadwayHistory, 
                                    IAccessUser oUser,
                                      Double dSplit, 
                                      bool bUseOldIDForFirstHalf, 
                                      bool bUseOldIDForSecondHalf, 
                                      String sNewRWFirstHalf_ID,
                                      String sNewRWSecondHalf_ID
                                      )
        {
            Result result = Result.Success;
            Double dSecondHalf_Length;
            Int32 iFirstHalf_Key, iSecondHalf_Key;
            Double dOldLength;
            IRoadway newFirstHalf = (IRoadway)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", oUser);
            IRoadway newSecondHalf = (IRoadway)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", oUser);

            // The result of LoadByID is only checked when the transaction is about to open; the
            // field copies below run either way.
            result = result + LoadByID();
            
            // The length before any change is kept for the history and tool-history helpers.
            dOldLength = this.RoadwayLengthInFeet;

            newFirstHalf.ToDirection.Code = this.ToDirection.Code;
            newFirstHalf.RoadwayLengthInFeet = this.RoadwayLengthInFeet;
            newFirstHalf.RoadwayDefinition.RoadwayTypeKey = this.RoadwayDefinition.RoadwayTypeKey;
            newFirstHalf.FromDirection.Code = this.FromDirection.Code;
            newFirstHalf.Budget.BudgetNumberKey = this.Budget.BudgetNumberKey;
            newFirstHalf.AssetType.AssetType = 100;
            // The first half keeps the original start distance, while the second half starts at 0.
            newFirstHalf.StartDistanceFeet = this.StartDistanceFeet;
            newFirstHalf.StartDistanceMeters = this.StartDistanceMeters;

            newSecondHalf.ToDirection.Code = this.ToDirection.Code;
            newSecondHalf.RoadwayLengthInFeet = this.RoadwayLengthInFeet;
            newSecondHalf.RoadwayDefinition.RoadwayTypeKey = this.RoadwayDefinition.RoadwayTypeKey;
            newSecondHalf.FromDirection.Code = this.FromDirection.Code;
            newSecondHalf.Budget.BudgetNumberKey = this.Budget.BudgetNumberKey;
            newSecondHalf.AssetType.AssetType = 100;
            newSecondHalf.StartDistanceFeet = 0;
            newSecondHalf.StartDistanceMeters = 0;

            // lengths update
            newFirstHalf.RoadwayLengthInFeet = dSplit - this.StartDistanceFeet;
            // dSplit is measured on the same scale as StartDistanceFeet. Example: start 100,
            // length 1000, split 400 gives a first half of 300 and a second half of 1000 - 400 +
            // 100 = 700, together the original 1000.
            dSecondHalf_Length = this.RoadwayLengthInFeet - dSplit + this.StartDistanceFeet;
            
            newSecondHalf.RoadwayLengthInFeet = dSecondHalf_Length;

            // This branch order decides which part this roadway keeps, and the same order is
            // repeated for the saves and the key choice below.
            if (bUseOldIDForFirstHalf)
            {
                this.RoadwayLengthInFeet = dSplit - this.StartDistanceFeet;
                this.RoadwayLengthInMeters = this.RoadwayLengthInFeet * ftToMeter;
            }
            else
                if (bUseOldIDForSecondHalf)
                {
                    this.RoadwayLengthInFeet = dSecondHalf_Length;
                    this.RoadwayLengthInMeters = this.RoadwayLengthInFeet * ftToMeter;
                }
                else
                {
                    // In this branch neither half keeps the old record, so it is expired and
                    // stamped with the current user's employee.
                    this.ExpireDateTime = ServerApplication.GetDateNow();            
                    this.ExpiredBy = this.UserInfo.Employee;
                }

            // IDs and meter lengths are set on both new components even when only one of them is
            // added.
            newFirstHalf.ID = sNewRWFirstHalf_ID;
            newFirstHalf.RoadwayLengthInMeters = newFirstHalf.RoadwayLengthInFeet * ftToMeter;
            newSecondHalf.ID = sNewRWSecondHalf_ID;
            newSecondHalf.RoadwayLengthInMeters = newSecondHalf.RoadwayLengthInFeet * ftToMeter;

            // perform updates and save changes
            if (result.IsSuccess)
            {
                // No transaction is opened if LoadByID failed, and the whole save block is then
                // skipped.
                result += BeginTransaction("SplitRoadway");
            }
            if (result.IsSuccess)
            {   
                // This roadway is updated in all three modes: shortened in two of them, expired in
                // the third.
                result += this.Update();
                if (bUseOldIDForFirstHalf)
                {
                    result += newSecondHalf.Add();
                }
                else
                    if (bUseOldIDForSecondHalf)
                    {
                        result += newFirstHalf.Add();
                    }
                    else
                    {
                       result += newFirstHalf.Add();
                       result += newSecondHalf.Add();
                    }
                // Commit or rollback covers the update of this roadway and the adds together.
                if (result.IsSuccess)
                {
                    result += CommitTransaction("SplitRoadway");
                }
                else
                {
                    result += RollBackTransaction("SplitRoadway");
                }       
            }
            
            // The half keys are picked after the save, so a new half's AssetKey is read after its
            // Add.
            if (bUseOldIDForFirstHalf)
            {
                iFirstHalf_Key = this.AssetKey;
                iSecondHalf_Key = newSecondHalf.AssetKey;
            }
            else
                if (bUseOldIDForSecondHalf)
                {
                    iFirstHalf_Key = newFirstHalf.AssetKey;
                    iSecondHalf_Key = this.AssetKey;
                }
                else
                {
                    iFirstHalf_Key = newFirstHalf.AssetKey;
                    iSecondHalf_Key = newSecondHalf.AssetKey;
                }


            // Attachments are processed only when the split was committed. Each helper's result is
            // added on, and later helpers still run after an earlier one fails.
            if (result.IsSuccess)
            {
                // Update attachments
                // Distance Markers
                IAttachedDistanceMarkerCollection oDMs = (IAttachedDistanceMarkerCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
                // Each attachment collection is loaded by the original roadway's key before its
                // items are redistributed between the halves.
                oDMs.Roadway = this.AssetKey;
                result = result + oDMs.Load();
                // The helper takes bUseOldIDForSecondHalf before bUseOldIDForFirstHalf, the
                // reverse of this method's parameter order.
                result = result + UpdateAttachments_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, oDMs, "Welririx.AssetManagement.Roadway.AttachedDistanceMarker", bUseOldIDForSecondHalf, bUseOldIDForFirstHalf, oUser);


                 // Elements
                IElementCollection oElements = (IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
                oElements.Roadway = this.AssetKey;
                result = result + oElements.Load();
                // Elements, lanes, markings, roadway assets and attributes follow the same
                // load-then-redistribute pattern with their own component type names.
                result = result + UpdateAttachments_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, oElements, "Welririx.AssetManagement.Roadway.Element", bUseOldIDForSecondHalf, bUseOldIDForFirstHalf, oUser);

                // Lanes
                ILaneCollection oLanes = (ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);

                oLanes.Roadway = this.AssetKey;
                result = result + oLanes.Load();
                result = result + UpdateAttachments_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, oLanes, "Welririx.AssetManagement.Roadway.Lane", bUseOldIDForSecondHalf, bUseOldIDForFirstHalf, oUser);



                // Markings
                IMarkingCollection oMarkings = (IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);

                oMarkings.Roadway = this.AssetKey;
                result = result + oMarkings.Load();
                result = result + UpdateAttachments_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, oMarkings, "Welririx.AssetManagement.Roadway.Marking", bUseOldIDForSecondHalf, bUseOldIDForFirstHalf, oUser);
               
                
                // RoadwayAssets
                IRoadwayAssetCollection oRoadwayAssets = (IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
                
                oRoadwayAssets.Roadway = this.AssetKey;
                result = result + oRoadwayAssets.Load();
                result = result + UpdateAttachments_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, oRoadwayAssets, "Welririx.AssetManagement.Roadway.RoadwayAsset", bUseOldIDForSecondHalf, bUseOldIDForFirstHalf, oUser);

                // Attributes
                IRWAttributeCollection oAttributes = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
               
                oAttributes.Roadway = this.AssetKey;
                result = result + oAttributes.Load();
                // After attributes come schedules, roadway history (given this roadway and its
                // pre-split length), condition index history, asset groups, addresses, permits and
                // the CDR records, each keyed by the original asset key.
                result = result + UpdateAttachments_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, oAttributes, "Welririx.AssetManagement.Roadway.RWAttribute", bUseOldIDForSecondHalf, bUseOldIDForFirstHalf, oUser);



                // ServiceInspectionSchedule
                result = result + UpdateServiceInspectionSchedule_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey, oUser); 

                // ScheduledMaintenance
                result = result + UpdateScheduledMaintenance_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey, oUser);
                
                // UPDATE RWHistory NOW
                result += AddRoadwayHistory_Split(dSplit, this, iFirstHalf_Key, iSecondHalf_Key, dOldLength, oUser);
                
                // Condition Index History
                result = result + UpdateConditionIndexHistory_Split(dSplit, this.AssetKey, iFirstHalf_Key, iSecondHalf_Key, dOldLength, oUser);

                // Update Asset Group Reference
                result = result + UpdateAssetGroup_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey, oUser);

                // Update Address
                result = result + UpdateAddress_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey, oUser);
                
                // Update use permits
                result = result + UpdateUsePermits_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey);

                // CDR Building
                result = result + UpdateCDRBuilding_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey);
                
                // CDR License
                result = result + UpdateCDRLicense_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey);
                
                // CDR Case
                result = result + UpdateCDRCase_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey);

                // CDR Planning
                result = result + UpdateCDRPlanning_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey);

                // CDR Project
                result = result + UpdateCDRProject_Split(dSplit, iFirstHalf_Key, iSecondHalf_Key, this.AssetKey);


                //MaintainRoadwayToolHistory
                if (bMaintainRoadwayHistory)
                {
                    // The split tool-history record is written only on request, and receives both
                    // new IDs along with this roadway's ID.
                    result = result + MaintainRoadwayToolHistory_Split(dSplit, this.AssetKey, iFirstHalf_Key, iSecondHalf_Key, dOldLength, sNewRWFirstHalf_ID, sNewRWSecondHalf_ID, this.ID, oUser);
                }
            }
            // The returned Result carries every step's outcome, including attachment steps that
            // ran after the split was committed.
            return result;
        }
    }
}
