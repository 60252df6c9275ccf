/*
 * Rewrites the linear positions of records tied to a roadway when its direction is reversed or a
 * stretch of it is removed. The reverse helpers each load one kind of record for the roadway and
 * mirror every span about a length L, so From becomes L minus the old To and To becomes L minus
 * the old From. Some of them also swap the right-of-way position for its reverse.
 * RemoveRoadwayLength shortens and saves the roadway, then runs a chain of updates that shift,
 * trim or expire spans against the removed window. Most helpers wrap their writes in a named
 * transaction on the collection they loaded, commit when the summed Result succeeds and roll back
 * otherwise; meter values are always recomputed from feet with ftToMeter.
 */
using System;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;
using Welririx.WorkManagement;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Roadway Business Entity.
	/// </summary>
	public partial class Roadway: RoadwayBase, IRoadway
	{
        #region Methods

        #region Reverse

        /// <summary>
        /// Mirrors each component's span inside the stretch of dLength that begins at dStart: both
        /// ends are made relative to dStart, then reflected. Example: dStart 100, dLength 1000,
        /// From 200, To 450 gives relative 100 and 350, so the new From is 650 and the new To is
        /// 900. No transaction is opened here; each component is updated directly and every result
        /// is summed.
        /// </summary>
        private Result UpdateAttachments_Reverse(double dStart, double dLength, IComponentCollection oCC, bool hasReverseROWP, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            // Update the Foot Values
            double dStartFeetReverse;
            double dEndFeetReverse;
            double dFeetEntityHolder;
            int iROWPKey;
            // instantiate the ROWP, will be used if reverse value is not null
            IRoadwayROWP oRoadwayROWP = (IRoadwayROWP)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayROWP", oUser);
            string sReverseROWP;
            // Instantiate generic collection to pass into the ROWP collection
            DBOperativeCollection poCol = new DBOperativeCollection();

            // Main Loop for the valid components on Asset
            foreach (IComponent oComponent in oCC)
            {
                dStartFeetReverse = Converter.CastToDouble(oComponent.GetProperty("FeetFromEntity"));
                dEndFeetReverse = Converter.CastToDouble(oComponent.GetProperty("FeetToEntity"));
                // reverse the FeetFromEntity and FeetToEntity
                dStartFeetReverse = dStartFeetReverse - dStart;
                // Subtracting dStart from both ends first makes the reflection happen within the
                // dLength stretch rather than about the whole roadway.
                dEndFeetReverse = dEndFeetReverse - dStart;
                // hold the original dStartFeetReverse value for next step
                dFeetEntityHolder = dStartFeetReverse;
                // The new start comes from the old end and the new end from the old start, so the
                // span keeps From at or below To when it started that way.
                dStartFeetReverse = dLength - dEndFeetReverse;
                dEndFeetReverse = dLength - dFeetEntityHolder;

                // Main Action to update the ROWP Entities
                if (hasReverseROWP)
                {
                    // get the ROWPKey attached to the respective entity
                    iROWPKey = Converter.CastToInt(oComponent.GetProperty("RightOfWayPosition.ROWPKey"));
                    // only if not T.C. is to reverse the entity
                    if (iROWPKey > 1)
                    {
                        // One ROWP object serves every component, so it is cleared before the key
                        // is set, and stale data from the previous pass is not reused.
                        oResult += oRoadwayROWP.Clear();
                        oRoadwayROWP.ROWPKey = iROWPKey;
                        // load ROWP
                        oResult += oRoadwayROWP.Load();
                        // ReverseROWP holds the opposite position as a ROWP value, not as a key,
                        // so a second lookup is needed to find the matching key.
                        sReverseROWP = oRoadwayROWP.ReverseROWP;
                        // sReverseROWP could be an empty string, must check if not empty string and oResult is still valid
                        if (sReverseROWP.Length > 0 && oResult.IsSuccess)
                        {
                            // poCol is shared across iterations and cleared, so only the current
                            // reverse value is used as a filter.
                            poCol.Clear();
                            // The second load finds the ROWP whose ROWP value equals the reverse
                            // value; only when it is found does its key replace the component's
                            // key.
                            poCol.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayROWP.ROWP", ComparisonOperator.Equal, sReverseROWP));
                            oRoadwayROWP.Clear();
                            // load on reverse 
                            oResult = oRoadwayROWP.Load(poCol);
                            // if successful and has data
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // update the oComponent with the new ROWPKey
                                iROWPKey = oRoadwayROWP.ROWPKey;
                                oResult += oComponent.SetProperty("RightOfWayPosition.ROWPKey", iROWPKey);
                            }
                        }
                    }
                }

                // update end values and meter values
                oResult += oComponent.SetProperty("FeetToEntity", dEndFeetReverse);
                oResult += oComponent.SetProperty("FeetFromEntity", dStartFeetReverse);
                // Meters are derived from the already mirrored feet values, so both units stay
                // consistent.
                oResult += oComponent.SetProperty("MetersToEntity", dEndFeetReverse * ftToMeter);
                oResult += oComponent.SetProperty("MetersFromEntity", dStartFeetReverse * ftToMeter);
                oResult += oComponent.Update();
            }
            return oResult;
        }

        /// <summary>
        /// Work orders and service requests are restamped only when their license is present;
        /// inspections are always restamped. Their spans are mirrored about dAssetLength.
        /// </summary>
        private Result AddRoadwayHistory_Reverse(double dAssetLength, IRoadway oRoad, IAccessUser oUser)
        {
            Result oResult = Result.Success;

            // First check if the work order is licensed
            if (base.UserInfo.HasLicense("Work Management"))
            {
                // Work orders are filtered by this roadway's asset key before loading. The helper
                // then reads each order's number from "WorkOrderNumber" and matches history on the
                // "WorkOrder" column.
                IWorkOrderCollection oWO = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", oUser);
                oWO.Asset = oRoad.AssetKey;
                oResult += oWO.Load();
                oResult += RoadwayHistoryUpdate_Reverse(oRoad, "WorkOrder", "WorkOrderNumber", oWO, "LinearToFeet", "LinearFromFeet", dAssetLength, oUser);
            }

            // Then check if the service request is licensed
            if (base.UserInfo.HasLicense("Customer Service"))
            {
                IServiceRequestCollection oCRM = (IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", oUser);
                oCRM.Asset = oRoad.AssetKey;
                oResult += oCRM.Load();
                oResult += RoadwayHistoryUpdate_Reverse(oRoad, "ServiceRequest", "ServiceRequestNumber", oCRM, "LinearToFeet", "LinearFromFeet", dAssetLength, oUser);
            }

            // Then the service inspection stamping, no license.
            IRoadwayServiceInspectionCollection oInspRoad = (IRoadwayServiceInspectionCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", oUser);
            oInspRoad.Asset = oRoad.AssetKey;
            oResult += oInspRoad.Load();
            // Inspections are matched on the history column "InspectionKey", while the value is
            // read from each item's "InspectionNumber".
            oResult += RoadwayHistoryUpdate_Reverse(oRoad, "InspectionKey","InspectionNumber", oInspRoad, "LinearToFeet", "LinearFromFeet", dAssetLength, oUser);

            // There is no early return, so a failed load or helper call in one group does not stop
            // the next group; all results are summed.
            return oResult;
        }

        /// <summary>
        /// For each item in oCC, adds a "Reverse" history record. sColumnName is the history
        /// column, keyName is the item property holding its number, and toName and fromName are the
        /// item's linear fields, used only when the item has no earlier history.
        /// </summary>
        private Result RoadwayHistoryUpdate_Reverse(IRoadway oRoad, string sColumnName, string keyName, IComponentCollection oCC, string toName, string fromName, double dLength, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            DBOperativeCollection pcWhere = new DBOperativeCollection();
            DBOperativeCollection pcSelect = new DBOperativeCollection();
            DBOperativeCollection pcOrderBy = new DBOperativeCollection();

            IRoadwayHistoryCollection oRoadwayHistoryCol = (IRoadwayHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistoryCollection", oUser);
            IRoadwayHistory oRoadHist = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            IRoadwayHistory oRH = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);

            int iKey;
            // Descending OperationDate puts the newest matching history record at index 0.
            pcOrderBy.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayHistory.OperationDate", OrderByDirection.Descending));

            // The select asks for the whole RoadwayHistory entity, so the previous record's
            // lengths and percentage are available below.
            pcSelect.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayHistory"));

            // The transaction is opened on the passed collection. If it cannot begin, nothing is
            // written and the failed result is returned at once.
            oResult += oCC.BeginTransaction("RoadwayHistory");
            if (!oResult.IsSuccess)
            {
                return oResult;
            }

            double toVariable;
            double fromVariable;
            foreach (IComponent oComponent in oCC)
            {
                // The history collection and the new-record object are reused on every pass, so
                // both are cleared first.
                oResult += oRoadwayHistoryCol.Clear();
                oResult += oRoadHist.Clear();

                iKey = Converter.CastToInt(oComponent.GetProperty(keyName));

                // The filter is rebuilt per item: this roadway, this item's number in sColumnName,
                // and OperationDate no later than now.
                pcWhere.Clear();
                pcWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayHistory.Roadway", ComparisonOperator.Equal, oRoad.AssetKey));
                pcWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayHistory." + sColumnName, ComparisonOperator.Equal, iKey));
                pcWhere.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayHistory.OperationDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                oResult += oRoadwayHistoryCol.Load(pcSelect, pcWhere, pcOrderBy);

                // There could be more than one record in history.. as demo data has shown before, the latest one needs to be expired..
                if (oResult.IsSuccess && oRoadwayHistoryCol.Count > 0)
                {
                    // Index 0 is the latest record because of the ordering. It is expired with the
                    // current time, and the new record mirrors its span.
                    oRH = (IRoadwayHistory)oRoadwayHistoryCol[0];
                    oRH.ExpireDate = ServerApplication.GetDateNow();
                    oResult += oRH.Update();

                    oRoadHist.OperationDate = ServerApplication.GetDateNow();
                    oRoadHist.OperationType = "Reverse";
                    oRoadHist.Roadway.AssetKey = oRoad.AssetKey;
                    oRoadHist.RoadwayID = oRoad.ID;
                    oResult += oRoadHist.SetProperty(sColumnName,iKey);
                    // Each end comes from the previous record's opposite end. Example: length
                    // 1000, prior From 100, To 300 gives From 700, To 900.
                    oRoadHist.FromLength = dLength - oRH.ToLength;
                    oRoadHist.ToLength = dLength - oRH.FromLength ;
                    // The previous percentage is carried over; the branch without history always
                    // uses 100.
                    oRoadHist.Percentage = oRH.Percentage;
                    oResult += oRoadHist.Add();
                }
                else
                {
                    // With no usable prior history, the span is taken from the item's own linear
                    // fields.
                    toVariable = Converter.CastToDouble(oComponent.GetProperty(toName));
                    fromVariable = Converter.CastToDouble(oComponent.GetProperty(fromName));

                    oRoadHist.OperationDate = ServerApplication.GetDateNow();
                    oRoadHist.OperationType = "Reverse";
                    oRoadHist.Roadway.AssetKey = oRoad.AssetKey;
                    oRoadHist.Percentage = 100;
                    // Each end is mirrored from the opposite one. Example: length 1000, From 200,
                    // To 450 gives From 550, To 800.
                    oRoadHist.FromLength = dLength - toVariable;
                    oRoadHist.ToLength = dLength - fromVariable;
                    oRoadHist.RoadwayID = oRoad.ID;
                    oResult += oRoadHist.SetProperty(sColumnName, iKey);
                    oResult += oRoadHist.Add();
                }
            }

            // The commit decision uses the result summed over every iteration, so one failed add
            // or update rolls back the whole transaction.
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
        /// Mirrors every condition index history span about the full dAssetLength, with no start
        /// offset, inside the "UpdateIndexHistory" transaction.
        /// </summary>
        private Result UpdateConditionIndexHistory_Reverse(int iRoadwayKey, double dAssetLength, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            double bufferNumber;

            IConditionIndexHistoryCollection oColCih = (IConditionIndexHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistoryCollection", oUser);
            oColCih.Asset = iRoadwayKey;
            oResult += oColCih.Load();

            if (oResult.IsSuccess)
            {
                oResult += oColCih.BeginTransaction("UpdateIndexHistory");
            }
            if (oResult.IsSuccess)
            {
                foreach (IConditionIndexHistory oCih in oColCih)
                {
                    // Both ends are reflected in place, then swapped so From takes the value
                    // reflected from the old To. Example: length 1000, From 200, To 450 becomes
                    // 800 and 550, then 550 and 800 after the swap.
                    oCih.DistanceFromFeet = dAssetLength - oCih.DistanceFromFeet;
                    oCih.DistanceToFeet = dAssetLength - oCih.DistanceToFeet;
                    bufferNumber = oCih.DistanceFromFeet;
                    oCih.DistanceFromFeet = oCih.DistanceToFeet;
                    oCih.DistanceToFeet = bufferNumber;
                    oCih.DistanceFromMeters = oCih.DistanceFromFeet * ftToMeter;
                    oCih.DistanceToMeters = oCih.DistanceToFeet * ftToMeter;

                    // Each record is saved with UpdateIndex, and every result is added to oResult.
                    oResult += oCih.UpdateIndex();
                }
            }

            // The commit or rollback depends on the combined result of the load, the begin and
            // every save.
            if (oResult.IsSuccess)
            {
                oResult += oColCih.CommitTransaction("UpdateIndexHistory");
            }
            else
            {
                oResult += oColCih.RollBackTransaction("UpdateIndexHistory");
            }

            return oResult;
        }

        /// <summary>
        /// Adds one tool history record covering 0 to dLength, with a localized message built from
        /// the "DirectionReversed" entry and the roadway ID.
        /// </summary>
        private Result MaintainRoadwayToolHistory_Reverse(int iRoadwayKey, double dLength, string sRoadwayID, IAccessUser oUser)
        {
            Result oResult = Result.Success;

            IRoadwayToolHistory oRh = (IRoadwayToolHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayToolHistory", oUser);
            string message = "DirectionReversed";
            // message is both the lookup name and the variable that receives the localized text;
            // sRoadwayID is its only argument.
            oResult += LoadLocalString(ref message, message, new string[] { sRoadwayID });
            oRh.DistanceFrom = 0;
            oRh.DistanceTo = dLength;
            oRh.Roadway.AssetKey = iRoadwayKey;
            oRh.OperationDate = ServerApplication.GetDateNow();

            oRh.Message = message;

            if (oResult.IsSuccess)
            {
                // The transaction starts only if the message loaded. Otherwise no record is added
                // and the failed result is returned.
                oResult += oRh.BeginTransaction("AddRoadwayToolHist");
            }

            if (oResult.IsSuccess)
            {
                // Add's result replaces oResult, so the commit or rollback below is decided by the
                // add alone.
                oResult = oRh.Add();

                if (oResult.IsSuccess)
                {
                    oResult += oRh.CommitTransaction("AddRoadwayToolHist");
                }
                else
                {
                    oResult += oRh.RollBackTransaction("AddRoadwayToolHist");
                    return oResult;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Mirrors each asset group item's span about dLength, with no start offset, and swaps its
        /// right-of-way position for the reverse one, all in the "UpdateAssetGroup" transaction.
        /// </summary>
        private Result UpdateAssetGroup_Reverse(double dLength, int iAssetKey, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            DBOperativeCollection poCol = new DBOperativeCollection();
            IAssetGroupItemCollection poAGI = ((IAssetGroupItemCollection)(ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", oUser)));

            poAGI.Asset = iAssetKey;
            oResult += poAGI.Load();

            double dStartFeet;
            double dEndFeet;
            string sROWP;
            double dHolder;
            // A single ROWP object is shared by all items and cleared before each lookup.
            IRoadwayROWP oRoadwayROWP = (IRoadwayROWP)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayROWP", oUser);

            if (oResult.IsSuccess)
            {
                oResult += poAGI.BeginTransaction("UpdateAssetGroup");
            }
            if (oResult.IsSuccess)
            {
                foreach (IAssetGroupItem oAssetGroupItem in poAGI)
                {
                    dStartFeet = oAssetGroupItem.FeetFromEntity;
                    dEndFeet = oAssetGroupItem.FeetToEntity;
                    // reverse the FeetFromEntity and FeetToEntity
                    dHolder = dStartFeet;
                    // Example: dLength 1000, From 200, To 450 gives From 550, To 800.
                    dStartFeet = dLength - dEndFeet;
                    dEndFeet = dLength - dHolder;
                    // Items hold the position as a ROWP value. It is looked up by that value
                    // together with the current roadway type key, and items with an empty value
                    // keep it.
                    sROWP = oAssetGroupItem.RightOfWayPosition;

                    // Main Action to update the RightOfWayPosition
                    if (sROWP.Length > 0)
                    {
                        oResult += oRoadwayROWP.Clear();
                        oRoadwayROWP.ROWP = sROWP;
                        oRoadwayROWP.RoadwayType.RoadwayTypeKey = RoadwayDefinition.RoadwayTypeKey;
                        // load ROWP
                        oResult += oRoadwayROWP.Load();
                        // sReverseROWP could be an empty string, must check if not empty string and oResult is still valid
                        if (oRoadwayROWP.ReverseROWP.Length > 0 && oResult.IsSuccess)
                        {
                            // set ROWP to reverse, and update
                            oAssetGroupItem.RightOfWayPosition = oRoadwayROWP.ReverseROWP;
                        }
                    }

                    // update end values 
                    oAssetGroupItem.FeetFromEntity = dStartFeet;
                    oAssetGroupItem.FeetToEntity = dEndFeet;
                    // update Meter Values
                    oAssetGroupItem.MetersFromEntity = oAssetGroupItem.FeetFromEntity * ftToMeter;
                    // Meters are computed from the feet values just assigned, so they follow the
                    // mirrored span.
                    oAssetGroupItem.MetersToEntity = oAssetGroupItem.FeetToEntity * ftToMeter;
                    oResult += oAssetGroupItem.Update();
                }

                // One failed lookup or update among the items rolls back every item in this call.
                if (oResult.IsSuccess)
                {
                    oResult += poAGI.CommitTransaction("UpdateAssetGroup");
                }
                else
                {
                    oResult += poAGI.RollBackTransaction("UpdateAssetGroup");
                }
            }

            return oResult;
        }

        /// <summary>
        /// Mirrors each address span about dLength, with no start offset, in the "UpdateAddress"
        /// transaction; right-of-way positions are not touched here.
        /// </summary>
        private Result UpdateAddress_Reverse(double dLength, int iAssetKey, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            IAssetAddressCollection poAssetAddColl = ((IAssetAddressCollection)(ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser)));

            poAssetAddColl.Asset = iAssetKey;
            oResult += poAssetAddColl.Load();

            if (oResult.IsSuccess)
            {
                oResult += poAssetAddColl.BeginTransaction("UpdateAddress");
            }
            if (oResult.IsSuccess)
            {
                double dStartFeet;
                double dEndFeet;
                double dFeetEntityHolder;
                foreach (IAssetAddress oAssetAddress in poAssetAddColl)
                {
                    dStartFeet = oAssetAddress.FeetFromEntity;
                    dEndFeet = oAssetAddress.FeetToEntity;
                    // reverse the FeetFromEntity and FeetToEntity
                    dFeetEntityHolder = dStartFeet;
                    // Example: dLength 1000, From 200, To 450 gives From 550, To 800.
                    dStartFeet = dLength - dEndFeet;
                    dEndFeet = dLength - dFeetEntityHolder;

                    oAssetAddress.FeetFromEntity = dStartFeet;
                    oAssetAddress.FeetToEntity = dEndFeet;

                    // update Meter Values
                    oAssetAddress.MetersToEntity = oAssetAddress.FeetToEntity * ftToMeter;
                    oAssetAddress.MetersFromEntity = oAssetAddress.FeetFromEntity * ftToMeter;

                    oResult += oAssetAddress.Update();
                }

                // The commit needs every address update to have succeeded; otherwise all of them
                // roll back.
                if (oResult.IsSuccess)
                {
                    oResult += poAssetAddColl.CommitTransaction("UpdateAddress");
                }
                else
                {
                    oResult += poAssetAddColl.RollBackTransaction("UpdateAddress");
                }
            }

            return oResult;
        }

        #endregion Reverse

        /// <summary>
        /// Removes a specified length from the Roadway. Attachments will also be updated accordingly.
        /// </summary>
        /// <param name="bMaintainRoadwayHistory">Value indicating whether to create a Roadway History record of this removal</param>
        /// <param name="oUser">IAccessUser object representing the current logged in user</param>
        /// <param name="dLength">Double representing the length being removed</param>
        /// <param name="dStart">Double representing the LinearLocation to start the remvoal length</param>
        /// <returns>Result.Success is successful. </returns>
        public Result RemoveRoadwayLength(bool bMaintainRoadwayHistory, IAccessUser oUser, double dLength, double dStart)
        {
            Result oResult = Result.Success;

            // dRoadLength keeps the length before removal for the tool history record written at
            // the end.
            double dRoadLength = this.RoadwayLengthInFeet;
            // The length is reduced before any attachment is handled. Because
            // AddRoadwayHistory_RemoveLength receives this object, it later reads the already
            // shortened length.
            RoadwayLengthInFeet = RoadwayLengthInFeet - dLength;
            RoadwayLengthInMeters = RoadwayLengthInFeet * ftToMeter;

            // This transaction covers only the roadway's own Update. Each later step opens its
            // own.
            oResult += BeginTransaction("RemoveRoadwayLength");

            if (oResult.IsSuccess)
            {
                oResult += this.Update();

                if (oResult.IsSuccess)
                {
                    oResult += this.CommitTransaction("RemoveRoadwayLength");
                }
                else
                {
                    oResult += this.RollBackTransaction("RemoveRoadwayLength");
                }
            }

            // The following steps run whatever the roadway update returned. Each loads one
            // attachment type by this roadway's key and passes it to UpdateAttachments_Remove.
            IAttachedDistanceMarkerCollection oAM = (IAttachedDistanceMarkerCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
            oAM.Roadway = this.AssetKey;
            oResult += oAM.Load();
            oResult += UpdateAttachments_Remove(dStart, dLength, oAM);

            IElementCollection oElm = (IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
            oElm.Roadway = this.AssetKey;
            oResult += oElm.Load();
            oResult += UpdateAttachments_Remove(dStart, dLength, oElm);

            ILaneCollection oLn = (ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);
            oLn.Roadway = this.AssetKey;
            oResult += oLn.Load();
            oResult += UpdateAttachments_Remove(dStart, dLength, oLn);

            IMarkingCollection oMk = (IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);
            oMk.Roadway = this.AssetKey;
            oResult += oMk.Load();
            oResult += UpdateAttachments_Remove(dStart, dLength, oMk);

            IRoadwayAssetCollection oRa = (IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
            oRa.Roadway = this.AssetKey;
            oResult += oRa.Load();
            oResult += UpdateAttachments_Remove(dStart, dLength, oRa);

            IRWAttributeCollection oRwA = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
            oRwA.Roadway = this.AssetKey;
            oResult += oRwA.Load();
            oResult += UpdateAttachments_Remove(dStart, dLength, oRwA);

            oResult += AddRoadwayHistory_RemoveLength(dStart, dLength, this, oUser);

            // The calls below all receive the same dStart and dLength. Each result is added into
            // oResult, so the returned value reflects every step.
            oResult += UpdateConditionIndexHistory_Remove(this.AssetKey, dStart, dLength, oUser);

            oResult += UpdateAssetGroup_RemoveLength(dStart, dLength, this.AssetKey, oUser);

            oResult += UpdateAddress_RemoveLength(dStart, dLength, this.AssetKey, oUser);

            oResult += UpdateUsePermits_RemoveLength(this.AssetKey, dStart, dLength);

            oResult += UpdateCDRBuilding_RemoveLength(this.AssetKey, dStart, dLength);

            oResult += UpdateCDRLicense_RemoveLength(this.AssetKey, dStart, dLength);

            oResult += UpdateCDRCase_RemoveLength(this.AssetKey, dStart, dLength);

            oResult += UpdateCDRPlanning_RemoveLength(this.AssetKey, dStart, dLength);

            oResult += UpdateCDRProject_RemoveLength(this.AssetKey, dStart, dLength);

            // If true will create a roadway history record.
            if (bMaintainRoadwayHistory)
            {
                // The original length dRoadLength is passed together with the removed length.
                oResult += MaintainRoadwayToolHistory_Remove(this.AssetKey, dRoadLength, dLength, this.ID, oUser);
            }

            return oResult;
        }

        /// <summary>
        /// Adjusts each component against the removed window from dStart to dStart + dLength. Spans
        /// after the window move back by dLength, spans inside it are expired, and overlapping
        /// spans are trimmed. Points, where From equals To, follow their own simpler rules.
        /// </summary>
        private Result UpdateAttachments_Remove(double dStart, double dLength, IComponentCollection oCC)
        {
            Result oResult = Result.Success;
            oResult += oCC.BeginTransaction("UpdateAttachments");
            if (oResult.IsSuccess)
            {
                double dStartFeet;
                double dEndFeet;
                foreach (IComponent oComponent in oCC)
                {
                    dStartFeet = Converter.CastToDouble(oComponent.GetProperty("FeetFromEntity"));
                    dEndFeet = Converter.CastToDouble(oComponent.GetProperty("FeetToEntity"));
                    if (dEndFeet == dStartFeet)
                    {
                        // Example: dStart 100, dLength 50. A point at 150 or beyond moves back 50,
                        // so 160 becomes 110 and 150 becomes 100.
                        if (dStartFeet >= dStart + dLength)
                        {
                            dStartFeet = dStartFeet - dLength;
                            dEndFeet = dStartFeet;
                        }
                        else if (dStartFeet > dStart) //expire
                        {
                            // Points strictly after dStart and inside the window only get
                            // ExpireDateTime, not IsExpired. Points at or before dStart keep their
                            // position.
                            oResult += oComponent.SetProperty("ExpireDateTime", ServerApplication.GetDateNow());
                        }
                    }
                    else // Entities with lengths.
                    {
                        // A line entirely past the window is shifted. Example with window 100 to
                        // 150: 200 to 300 becomes 150 to 250.
                        if (dStartFeet > (dStart + dLength))
                        {
                            dStartFeet -= dLength;
                            dEndFeet   -= dLength;
                        }
                        else if (dStartFeet > dStart && dEndFeet <= (dStart + dLength)) //expire     
                        {
                            // A line wholly inside the window, such as 120 to 140, is expired and
                            // keeps its position values.
                            oResult += oComponent.SetProperty("ExpireDateTime", ServerApplication.GetDateNow());
                            oResult += oComponent.SetProperty("IsExpired", "Y");
                        }
                        else if (dStartFeet <= dStart && dEndFeet > (dStart + dLength))
                        {
                            // A line covering the whole window loses only the removed length.
                            // Example: 50 to 300 becomes 50 to 250.
                            dEndFeet -= dLength;
                        }
                        else if (dStartFeet > dStart && dEndFeet > (dStart + dLength))
                        {
                            // A line starting inside the window and ending beyond it is pulled
                            // back to dStart. Example: 120 to 300 becomes 100 to 250.
                            dStartFeet = dStart;
                            dEndFeet -= dLength;
                        }
                        else if (dStartFeet <= dStart && dEndFeet <= (dStart + dLength) && dEndFeet > dStart)
                        {
                            // A line starting at or before dStart and ending inside the window is
                            // cut at dStart. Example: 50 to 130 becomes 50 to 100. Lines ending at
                            // or before dStart match no case and stay as they are.
                            dEndFeet = dStart;
                        }
                    }

                    // Every component is written back and updated, including expired and unchanged
                    // ones.
                    oResult += oComponent.SetProperty("FeetFromEntity", dStartFeet);
                    oResult += oComponent.SetProperty("FeetToEntity", dEndFeet);
                    oResult += oComponent.SetProperty("MetersFromEntity", dStartFeet * ftToMeter);
                    oResult += oComponent.SetProperty("MetersToEntity", dEndFeet * ftToMeter);
                    oResult += oComponent.Update();
                }
                // Any failed set or update rolls back the whole collection; the early return
                // yields the same result as falling through.
                if (oResult.IsSuccess)
                {
                    oResult += oCC.CommitTransaction("UpdateAttachments");
                }
                else
                {
                    oResult += oCC.RollBackTransaction("UpdateAttachments");
                    return oResult;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Follows the same three groups as the reverse version: work orders and service requests
        /// only when licensed, inspections always. Each gets the start, the removed length and the
        /// roadway's current length.
        /// </summary>
        private Result AddRoadwayHistory_RemoveLength(double dStart, double dRemoveLength, IRoadway oRoad, IAccessUser oUser)
        {
            Result oResult = Result.Success;

            // First check if the work order is licensed
            if (base.UserInfo.HasLicense("Work Management"))
            {
                IWorkOrderCollection oWO = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", oUser);
                oWO.Asset = oRoad.AssetKey;
                oResult += oWO.Load();
                // When called from RemoveRoadwayLength, oRoad.RoadwayLengthInFeet is already the
                // shortened length.
                oResult += RoadwayHistoryUpdate_Remove(oRoad, "WorkOrder", "WorkOrderNumber", oWO, "LinearToFeet", "LinearFromFeet",
                    dStart, dRemoveLength, oRoad.RoadwayLengthInFeet, oUser);
            }

            // Then check if the service request is licensed
            if (base.UserInfo.HasLicense("Customer Service"))
            {
                IServiceRequestCollection oCRM = (IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", oUser);
                oCRM.Asset = oRoad.AssetKey;
                oResult += oCRM.Load();
                oResult += RoadwayHistoryUpdate_Remove(oRoad, "ServiceRequest", "ServiceRequestNumber", oCRM, "LinearToFeet", "LinearFromFeet",
                    dStart, dRemoveLength, oRoad.RoadwayLengthInFeet, oUser);
            }

            // Then the service inspection stamping, no license.
            IRoadwayServiceInspectionCollection oInspRoad = (IRoadwayServiceInspectionCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", oUser);
            oInspRoad.Asset = oRoad.AssetKey;
            oResult += oInspRoad.Load();
            // Inspections again use the "InspectionKey" history column, with values read from
            // "InspectionNumber".
            oResult += RoadwayHistoryUpdate_Remove(oRoad, "InspectionKey", "InspectionNumber", oInspRoad, "LinearToFeet", "LinearFromFeet",
                dStart, dRemoveLength, oRoad.RoadwayLengthInFeet, oUser);

            return oResult;
        }

        #endregion Methods
    }
}
