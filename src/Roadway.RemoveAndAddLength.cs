/*
 * Shortens or lengthens a roadway and moves the linear positions of the records tied to it so they
 * still fit the new length. AddRoadwayLength first saves the longer length in its own transaction.
 * Only if that works does it shift attachments, condition index history, asset groups, addresses
 * and several related record kinds, then rewrite roadway history and optionally add a tool history
 * entry. The _Remove and _RemoveLength helpers apply the reverse shift to roadway history,
 * condition index history, asset groups and addresses. Each helper loads its own collection under
 * the given user, opens a named transaction and commits or rolls back depending on the accumulated
 * result. Feet are the working unit; meter values are recomputed from them with ftToMeter after
 * each change.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
    /// Represents a road or a piece of road.
	/// </summary>
    public partial class Roadway : RoadwayBase,  IRoadway
	{
		/// <summary>
        /// Add remove for Roadway history.
		/// </summary>
		/// <returns>The operation result.</returns>
        private Result RoadwayHistoryUpdate_Remove(IRoadway oRoad, string sColumnName, string keyName, IComponentCollection oCC, string toName, string fromName, double dStart, double dRemoveLength, double dAssetLength, IAccessUser oUser)
		{
            // For each item in oCC, the newest roadway history row for that item is expired and
            // replaced by a new "Remove" row whose range is moved past the stretch from dStart to
            // dStart + dRemoveLength. An item with no history row gets a new row built from its
            // own from and to properties instead.
            Result result = Result.Success;
            DBOperativeCollection oOperativeP = new DBOperativeCollection();
            DBOperativeCollection oOperativeS = new DBOperativeCollection();
            DBOperativeCollection oOperativeR = new DBOperativeCollection();
            // oRWHistoryCC and oHistory2 are created once and cleared at the top of each pass, so
            // values from the previous item do not carry into the next row. oHistory is replaced
            // by the loaded row before it is used.
            IRoadwayHistoryCollection oRWHistoryCC = (IRoadwayHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistoryCollection", oUser);
            IRoadwayHistory oHistory = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            IRoadwayHistory oHistory2 = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            int iAsset;

            // The length after the cut (the caller passes the roadway's reduced length), used as
            // RoadwayTo on every new history row. For example, a 1000 ft roadway with 200 ft
            // removed gives 800.
            double dNewRoadwayTo = dAssetLength;  //the new length 



            // oOperativeR orders the load by OperationDate descending, so index 0 after Load is
            // the newest matching row. oOperativeS is the first argument passed to Load.
            string sTable = "AssetManagement.Roadway", sField = "RoadwayHistory.OperationDate";
            oOperativeR.Add(new IDOperativeByCommonID(sTable, sField, OrderByDirection.Descending));
            sField = "RoadwayHistory";
            oOperativeS.Add(new IDOperativeByCommonID(sTable, sField));
            // Every history write for this call falls between this begin and the commit or
            // rollback at the end, which is chosen from the result accumulated over all items.
            result += ((IComponent)oCC).BeginTransaction("RoadwayHistory");
            if (!result.IsSuccess)
            {
                return result;
            }
          
                foreach (IComponent oLink in oCC)
                {
                    result += ((IReadOnlyComponent)oRWHistoryCC).Clear();
                    result += ((IReadOnlyComponent)oHistory2).Clear();
                    // The item's key, read through keyName, is both the filter value on
                    // sColumnName and the value written into the new row.
                    iAsset = Converter.CastToInt(oLink.GetProperty(keyName));
                    oOperativeP.Clear();
                    sField = "RoadwayHistory.Roadway";
                    // Rows are matched on this roadway, this item, and an OperationDate no later
                    // than now, so rows dated in the future are not picked.
                    oOperativeP.Add(new IDOperativeByCommonID(sTable, sField, ComparisonOperator.Equal, ((IBaseAsset)oRoad).AssetKey));
                    oOperativeP.Add(new IDOperativeByCommonID(sTable, "RoadwayHistory." + sColumnName, ComparisonOperator.Equal, iAsset));
                    sField = "RoadwayHistory.OperationDate";
                    oOperativeP.Add(new IDOperativeByCommonID(sTable, sField, ComparisonOperator.LessEqual, ServerApplication.GetDateNow()));
                    result += ((IComponent)oRWHistoryCC).Load(oOperativeS, oOperativeP, oOperativeR);


                    if (result.IsSuccess && ((System.Collections.ICollection)oRWHistoryCC).Count > 0)
                    {
                        oHistory = (IRoadwayHistory)oRWHistoryCC[0];
                        // The newest row is closed by stamping ExpireDate with now and saving it
                        // before the replacement row is filled in.
                        oHistory.ExpireDate = ServerApplication.GetDateNow();
                        result += ((IComponent)oHistory).Update();

                        //there is one record found, which means the X is inside of an asset  
                        oHistory2.OperationDate = ServerApplication.GetDateNow();
                        oHistory2.OperationType = "Remove";
                        oHistory2.Roadway.AssetKey = oRoad.AssetKey;
                        oHistory2.RoadwayFrom = 0;
                        oHistory2.RoadwayTo = dNewRoadwayTo;
                        oHistory2.RoadwayID = oRoad.ID;
                        result += ((IComponent)oHistory2).SetProperty(sColumnName, iAsset);
                        // The recorded range ends no later than the removed stretch starts, so it keeps
                        // its position. With a cut from 300 to 400, a range of 100 to 200 stays
                        // 100 to 200.
                        if (oHistory.ToLength <= dStart)
                        {
                            //remove after history
                            oHistory2.FromLength = oHistory.FromLength;
                            oHistory2.ToLength = oHistory.ToLength;
                        }
                        else if (oHistory.FromLength > dStart + dRemoveLength)
                        {
                            //remove before history
                            oHistory2.FromLength = oHistory.FromLength - dRemoveLength;
                            // The range lies wholly past the cut, so both ends move back by
                            // dRemoveLength. With a cut from 300 to 400, a range of 500 to 600
                            // becomes 400 to 500.
                            oHistory2.ToLength = oHistory.ToLength - dRemoveLength;
                        }
                        else if (oHistory.FromLength <= dStart && oHistory.ToLength > dStart + dRemoveLength)
                        {
                            // The range covers the whole cut, so only its end moves back. With a
                            // cut from 300 to 400, a range of 100 to 500 becomes 100 to 400.
                            oHistory2.FromLength = oHistory.FromLength;
                            oHistory2.ToLength = oHistory.ToLength - dRemoveLength;
                        }
                        else if (oHistory.FromLength >= dStart && oHistory.ToLength <= dStart + dRemoveLength)
                        {
                            // The range lies wholly inside the cut. oHistory was already updated
                            // above, so this zero reaches only the new row, through the copy
                            // below. The new row's FromLength and ToLength are not set in this
                            // case.
                            oHistory.Percentage = 0;
                        }
                        else if (oHistory.FromLength > dStart && oHistory.ToLength > dStart + dRemoveLength)
                        {
                            // The range starts inside the cut and ends past it, so its start moves
                            // to dStart and its end moves back. With a cut from 300 to 400, a
                            // range of 350 to 600 becomes 300 to 500.
                            oHistory2.FromLength = dStart;
                            oHistory2.ToLength = oHistory.ToLength - dRemoveLength;
                        }
                        else
                        {
                            // The range starts before the cut and ends inside it, so its end is
                            // clamped to dStart.
                            oHistory2.FromLength = oHistory.FromLength;
                            oHistory2.ToLength = dStart;
                        }
                        // The new row carries over the old row's Percentage, which the
                        // fully-inside case has set to 0.
                        oHistory2.Percentage = oHistory.Percentage;

                        result += ((IComponent)oHistory2).Add();

                    }
                    else
                    {
                        // no records found


                        double dTo = Converter.CastToDouble(oLink.GetProperty(toName));
                        double dFrom = Converter.CastToDouble(oLink.GetProperty(fromName));
                        // The item's own range moves as a history row's would: a position past
                        // the removed stretch moves back by its length, one inside it moves to
                        // its start.
                        dFrom = dFrom > dStart + dRemoveLength ? dFrom - dRemoveLength : Math.Min(dFrom, dStart);
                        // With a cut from 300 to 400, an item from 350 to 600 becomes 300 to 500,
                        // and one from 100 to 200 is unchanged.
                        dTo = dTo > dStart + dRemoveLength ? dTo - dRemoveLength : Math.Min(dTo, dStart);

                        oHistory2.OperationDate = ServerApplication.GetDateNow();
                        oHistory2.OperationType = "Remove";
                        oHistory2.Roadway.AssetKey = oRoad.AssetKey;
                        // An item without earlier history is recorded with Percentage 100 over its
                        // adjusted range.
                        oHistory2.Percentage = 100;
                        oHistory2.FromLength = dFrom;
                        oHistory2.ToLength = dTo;
                        oHistory2.RoadwayFrom = 0;
                        oHistory2.RoadwayID = oRoad.ID;
                        oHistory2.RoadwayTo = dNewRoadwayTo;
                        result += ((IComponent)oHistory2).SetProperty(sColumnName, iAsset);

                        result += ((IComponent)oHistory2).Add();
                    }
                }
            
            if (result.IsSuccess)
            {
                result += ((IComponent)oCC).CommitTransaction("RoadwayHistory");
            }
            else
            {
                result += ((IComponent)oCC).RollBackTransaction("RoadwayHistory");
            }
            return result;
		}


        /// <summary>
        /// Loads every condition index history row for the roadway and adjusts them inside one
        /// UpdateIndexHistory transaction. Rows ending before dStart keep their distances, but
        /// every row is still saved.
        /// </summary>
        Result UpdateConditionIndexHistory_Remove(int iRoadwayKey, double dStart, double dLength, IAccessUser oUser)
        {
            Result result = Result.Success;
            IConditionIndexHistoryCollection oCIHC = (IConditionIndexHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistoryCollection", oUser);
            oCIHC.Asset = iRoadwayKey;
            result += oCIHC.Load();

            if (result.IsSuccess)
            {
                result += ((IComponent)oCIHC).BeginTransaction("UpdateIndexHistory");
            }
            if (!result.IsSuccess)
            {
                return result;
            }
            
                foreach (IConditionIndexHistory oCIH in oCIHC)
                {
                    // Only rows reaching dStart or beyond are candidates for a change. Which
                    // change applies depends on where the row starts relative to the cut.
                    if (oCIH.DistanceToFeet >= dStart)
                    {
                        if (oCIH.DistanceFromFeet > dStart + dLength)
                        {
                            // With a cut from 300 to 400, a row from 500 to 700 becomes 400 to
                            // 600.
                            oCIH.DistanceFromFeet -= dLength;
                            oCIH.DistanceToFeet -= dLength;
                        }
                        else if (oCIH.DistanceFromFeet < dStart)
                        {
                            // A row starting before the cut shrinks by dLength when it runs past
                            // the cut, so 100 to 500 becomes 100 to 400. When it ends inside the
                            // cut it is clipped at dStart, so 100 to 350 becomes 100 to 300.
                            if (oCIH.DistanceToFeet > dStart + dLength)
                            {
                                oCIH.DistanceToFeet -= dLength;
                            }
                            else
                            {
                                oCIH.DistanceToFeet = dStart;
                            }
                        }
                    }
                    // Meters are recomputed from feet for every row, moved or not, and each row is
                    // saved through UpdateIndex.
                    oCIH.DistanceFromMeters = oCIH.DistanceFromFeet * ftToMeter;
                    oCIH.DistanceToMeters = oCIH.DistanceToFeet * ftToMeter;
                    result += oCIH.UpdateIndex();
                }
                   


            if (result.IsSuccess)
            {
                result += ((IComponent)oCIHC).CommitTransaction("UpdateIndexHistory");
            }
            else
            {
                result += ((IComponent)oCIHC).RollBackTransaction("UpdateIndexHistory");
            }

            return result;
        }

        /// <summary>
        /// Writes one tool history entry recording the removal, with a localized message naming the
        /// roadway, the removed length and the resulting length.
        /// </summary>
        Result MaintainRoadwayToolHistory_Remove(int iRoadwayKey, double dOldLength, double dRemoveLength, string sRoadwayID, IAccessUser oUser)
        {
            Result result = Result.Success;
            IRoadwayToolHistory oRWToolHist = (IRoadwayToolHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayToolHistory", oUser);

            // For example, 1000 ft with 200 removed gives 800. The value is used only in the
            // message text.
            double dNewRoadwayTo = dOldLength - dRemoveLength;
            string sMsg = "RemoveLength";
            // The "RemoveLength" text is loaded into sMsg with the roadway ID, removed length, ID
            // again and new length as arguments. If this fails, the method returns before any
            // transaction is begun.
            result += base.LoadLocalString(ref sMsg, sMsg, sRoadwayID, dRemoveLength.ToString(), sRoadwayID, dNewRoadwayTo.ToString());



            if (result.IsSuccess)
            {
                result += ((IComponent)oRWToolHist).BeginTransaction("AddRoadwayToolHist");
            }
            if (!result.IsSuccess)
            {
                return result;
            }
                oRWToolHist.DistanceFrom = 0;
                // The entry spans the roadway as it was before the cut, from 0 to dOldLength.
                oRWToolHist.DistanceTo = dOldLength;
                oRWToolHist.OperationDate = ServerApplication.GetDateNow();
                oRWToolHist.Roadway.AssetKey = iRoadwayKey;
                oRWToolHist.Message = sMsg;
                result += ((IComponent)oRWToolHist).Add();
            if (result.IsSuccess)
            {
                result += ((IComponent)oRWToolHist).CommitTransaction("AddRoadwayToolHist");
            }
            else
            {
                result += ((IComponent)oRWToolHist).RollBackTransaction("AddRoadwayToolHist");
            }
            return result;
        }

        /// <summary>
        /// Moves the asset group items on the asset to fit a cut of dLength at dStart, in one
        /// UpdateAssetGroup transaction. If Load or BeginTransaction fails, no item is changed and
        /// no commit or rollback is attempted.
        /// </summary>
        Result UpdateAssetGroup_RemoveLength(double dStart, double dLength,  int iAssetKey, IAccessUser oUser)
        {
            Result result = Result.Success;
            IAssetGroupItemCollection oAGIC = (IAssetGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", oUser);
            oAGIC.Asset = iAssetKey;
            result += ((IReadOnlyComponent)oAGIC).Load();

            if (result.IsSuccess)
            {
                result += ((IComponent)oAGIC).BeginTransaction("UpdateAssetGroup");
            }

            if (result.IsSuccess)
            {

             
           
                foreach (IAssetGroupItem oAGI in oAGIC)
                {
                    double dFrom = oAGI.FeetFromEntity;
                    double dTo = oAGI.FeetToEntity;
                    // A point item, whose from equals its to, moves only when it lies past dStart.
                    // A point exactly at dStart stays.
                    if (dFrom == dTo)
                    {
                        if (dFrom > dStart)
                        {
                            dFrom -= dLength;
                            dTo -= dLength;
                        }
                    }
                    else if (dFrom > dStart)
                    {
                        // A range starting past dStart moves as a whole. With dStart 300 and
                        // dLength 100, 350 to 600 becomes 250 to 500.
                        dFrom -= dLength;
                        dTo -= dLength;
                    }
                    else if (dTo > dStart)
                    {
                        // A range starting at or before dStart but ending past it loses dLength
                        // from its end, so 100 to 500 becomes 100 to 400. Ranges ending at or
                        // before dStart are untouched.
                        dTo -= dLength;
                    }


                    oAGI.FeetFromEntity = dFrom;
                    oAGI.FeetToEntity = dTo;
                    oAGI.MetersFromEntity = oAGI.FeetFromEntity * ftToMeter;
                    oAGI.MetersToEntity = oAGI.FeetToEntity * ftToMeter;
                    result += oAGI.Update();
                }

                if (result.IsSuccess)
                {
                    result += ((IComponent)oAGIC).CommitTransaction("UpdateAssetGroup");
                }
                else
                {
                    result += ((IComponent)oAGIC).RollBackTransaction("UpdateAssetGroup");
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the same shift rule as UpdateAssetGroup_RemoveLength to the asset's addresses,
        /// under an UpdateAddress transaction, recomputing meters from the new feet.
        /// </summary>
        Result UpdateAddress_RemoveLength(double dStart, double dLength, int iAssetKey, IAccessUser oUser)
        {

            Result result = Result.Success;

            IAssetAddressCollection oAACC = (IAssetAddressCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser);
            oAACC.Asset = iAssetKey;
            result += ((IReadOnlyComponent)oAACC).Load();

            if (result.IsSuccess)
            {
                result += ((IComponent)oAACC).BeginTransaction("UpdateAddress");
            }
            if (result.IsSuccess)
            {

                

                foreach (IAssetAddress oAA in oAACC)
                {
                    double dFrom = oAA.FeetFromEntity;
                    double dTo = oAA.FeetToEntity;
                    if (dFrom == dTo)
                    {
                        if (dFrom > dStart)
                        {
                            dFrom -= dLength;
                            dTo -= dLength;
                        }
                    }
                    else if (dFrom > dStart)
                    {
                        dFrom -= dLength;
                        dTo -= dLength;
                    }
                    else if (dTo > dStart)
                    {
                        dTo -= dLength;
                    }


                    oAA.FeetFromEntity = dFrom;
                    oAA.FeetToEntity = dTo;
                    oAA.MetersFromEntity = oAA.FeetFromEntity * ftToMeter;
                    oAA.MetersToEntity = oAA.FeetToEntity * ftToMeter;
                    result += oAA.Update();
                }

                if (result.IsSuccess)
                {
                    result += ((IComponent)oAACC).CommitTransaction("UpdateAddress");
                }
                else
                {
                    result += ((IComponent)oAACC).RollBackTransaction("UpdateAddress");
                }
            }

            return result;
        }


        public Result AddRoadwayLength(bool bMaintainRoadwayHistory, IAccessUser oUser, double dLength, double dStart)
        {
            Result result = Result.Success;
            // The length before the change is kept for the history steps. A 1000 ft roadway
            // gaining 200 becomes 1200 here, while dAssetLength stays 1000.
            double dAssetLength = RoadwayLengthInFeet;
            RoadwayLengthInFeet += dLength;
            RoadwayLengthInMeters = RoadwayLengthInFeet * ftToMeter;

            // The new length is saved in its own RoadwayUpdate transaction before any related
            // record is touched. If that fails nothing else runs, though the length fields on this
            // object already hold the new value.
            result += base.BeginTransaction("RoadwayUpdate");
            if (result.IsSuccess)
            {
                result += ((Component)this).Update();

                if (result.IsSuccess)
                {
                    result += base.CommitTransaction("RoadwayUpdate");
                }
                else
                {
                    result += base.RollBackTransaction("RoadwayUpdate");
                }
            }

            if (result.IsSuccess)
            {
                // Each attached collection is loaded for this roadway and passed to
                // UpdateAttachments_Add. A failed Load is added into result, but the update call
                // still runs.
                IAttachedDistanceMarkerCollection oADMC = (IAttachedDistanceMarkerCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
                oADMC.Roadway = AssetKey;
                result += oADMC.Load();
                result += UpdateAttachments_Add(dStart, dLength, oADMC);

                ILaneCollection oLC = (ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);
                oLC.Roadway = AssetKey;
                result += oLC.Load();
                result += UpdateAttachments_Add(dStart, dLength, oLC);

                IElementCollection oEC = (IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
                oEC.Roadway = AssetKey;
                result += oEC.Load();
                result += UpdateAttachments_Add(dStart, dLength, oEC);

                IMarkingCollection oMC = (IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);
                oMC.Roadway = AssetKey;
                result += oMC.Load();
                result += UpdateAttachments_Add(dStart, dLength, oMC);


                IRoadwayAssetCollection oRWAC = (IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
                oRWAC.Roadway = AssetKey;
                result += oRWAC.Load();
                result += UpdateAttachments_Add(dStart, dLength, oRWAC);

                IRWAttributeCollection oRWAtC = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
                oRWAtC.Roadway = AssetKey;
                result += oRWAtC.Load();
                result += UpdateAttachments_Add(dStart, dLength, oRWAtC);



                // These steps run in sequence whatever the earlier ones returned, and their
                // results are all added into result.
                result += AddRoadwayHistory_AddLength(dStart, dLength, dAssetLength, this, oUser);
                result += UpdateConditionIndexHistory_Add(AssetKey, dStart, dLength, oUser);
                result += UpdateAssetGroup_AddLength(dStart, dLength, AssetKey, oUser);
                result += UpdateAddress_AddLength(dStart, dLength, AssetKey, oUser);

                result += UpdateUsePermits_AddLength(AssetKey, dStart, dLength);
                result += UpdateCDRBuilding_AddLength(AssetKey, dStart, dLength);
                result += UpdateCDRLicense_AddLength(AssetKey, dStart, dLength);
                result += UpdateCDRCase_AddLength(AssetKey, dStart, dLength);
                result += UpdateCDRPlanning_AddLength(AssetKey, dStart, dLength);
                result += UpdateCDRProject_AddLength(AssetKey, dStart, dLength);


                if (bMaintainRoadwayHistory)
                {
                    // The tool history step receives the pre-change length dAssetLength and the
                    // added length.
                    result += MaintainRoadwayToolHistory_Add(AssetKey, dAssetLength, dLength, ID, oUser);
                }
            }

            return result;
        }


        
        /// <summary>
        /// Works on any collection whose items expose FeetFromEntity, FeetToEntity,
        /// MetersFromEntity and MetersToEntity, reading and writing them by name. That is why one
        /// method serves the markers, lanes, elements, markings, roadway assets and attributes.
        /// </summary>
        Result UpdateAttachments_Add(double dStart, double dLength, IComponentCollection oCC)
        {
            Result result = Result.Success;
            result += ((IComponent)oCC).BeginTransaction("UpdateAttachments");
            if (result.IsSuccess)
            {
                
                foreach (IComponent oATT in oCC)
                {
                    double dFrom = Converter.CastToDouble(oATT.GetProperty("FeetFromEntity"));
                    double dTo = Converter.CastToDouble(oATT.GetProperty("FeetToEntity"));
                    // This mirrors the removal rule with the length added. With dStart 300 and
                    // dLength 100, a point at 300 stays and a point at 350 becomes 450. A range
                    // 350 to 600 becomes 450 to 700, and a range 100 to 500 becomes 100 to 600.
                    if (dFrom == dTo)
                    {
                        if (dFrom > dStart)
                        {
                            dFrom += dLength;
                            dTo += dLength;
                        }
                    }
                    else if (dFrom > dStart)
                    {
                        dFrom += dLength;
                        dTo += dLength;
                    }
                    else if (dTo > dStart)
                    {
                        dTo += dLength;
                    }
                    result += oATT.SetProperty("FeetFromEntity", dFrom);
                    result += oATT.SetProperty("FeetToEntity", dTo);
                    result += oATT.SetProperty("MetersFromEntity", dFrom * ftToMeter);
                    result += oATT.SetProperty("MetersToEntity", dTo * ftToMeter);
                    result += oATT.Update();
                }
                if (result.IsSuccess)
                {
                    result += ((IComponent)oCC).CommitTransaction("UpdateAttachments");
                }
                else
                {
                    result += ((IComponent)oCC).RollBackTransaction("UpdateAttachments");
                }
            }

            return result;
        }

        Result AddRoadwayHistory_AddLength(double dStart,double dAddLength, double dAssetLength,IRoadway oRoad, IAccessUser oUser)
        {
            Result result = Result.Success;



            // Work orders and service requests are handled only when HasLicense returns true for
            // the matching module name. Inspections are handled on every call.
            if (UserInfo.HasLicense("Work Management"))
            {
                WorkManagement.IWorkOrderCollection oWOCC = (WorkManagement.IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", oUser);
                oWOCC.Asset = oRoad.AssetKey;
                result += ((IReadOnlyComponent)oWOCC).Load();
                // Each call passes the history column, the item's key property, and the item's
                // LinearToFeet and LinearFromFeet properties, in the same argument order
                // RoadwayHistoryUpdate_Remove takes.
                result += RoadwayHistoryUpdate_Add(oRoad, "WorkOrder", "WorkOrderNumber", oWOCC, "LinearToFeet", "LinearFromFeet", dStart, dAddLength, dAssetLength, oUser);
            }

            if (UserInfo.HasLicense("Customer Service"))
            {
                CRM.IServiceRequestCollection oSRCC = (CRM.IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", oUser);
                oSRCC.Asset = oRoad.AssetKey;
                result += ((IReadOnlyComponent)oSRCC).Load();
                result += RoadwayHistoryUpdate_Add(oRoad, "ServiceRequest", "ServiceRequestNumber", oSRCC, "LinearToFeet", "LinearFromFeet", dStart, dAddLength, dAssetLength, oUser);
            }


            IRoadwayServiceInspectionCollection oRWSICC = (IRoadwayServiceInspectionCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", oUser);
            oRWSICC.Asset = oRoad.AssetKey;
            result += ((IReadOnlyComponent)oRWSICC).Load();
            result += RoadwayHistoryUpdate_Add(oRoad, "InspectionKey", "InspectionNumber", oRWSICC, "LinearToFeet", "LinearFromFeet", dStart, dAddLength, dAssetLength, oUser);

            return result;
        }
	}
}
