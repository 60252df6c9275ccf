/*
 * Private helpers for merging two roadway sections into one new road. They move addresses, work
 * order, service request and inspection history, condition index history, tool history messages
 * and building permit positions onto the new asset key. Positions on the second section are
 * shifted by an offset that is passed in. Each helper opens a transaction on a collection or
 * component and adds every step's Result to one value with +=. It commits only if that combined
 * result is still successful and otherwise rolls back. Feet values are converted to meters with
 * ftToMeter after each change.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;
using Welririx.WorkManagement;
using Welririx.CRM;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Represents a road, track, or other linear asset that can be inspected, service requested or have an order executed against
	/// </summary>
	public partial class Roadway : RoadwayBase, IRoadway
	{
		#region Methods

		#region Heirarchial Merge Updates
        //4.4 WPROAD-175

        private Result UpdateAddress_Merge(double dOffset, int iAssetKey_RWsection1, int iAssetKey_RWsection2, int iNewRoadKey, IAccessUser oUser)
        {
            // Result values add up with +=, so a single failed Load or Update makes the combined
            // result fail, and that decides between commit and rollback at the end.
            Result oResult = Result.Success;

            // Two separate collections are needed because the first one, holding section-one
            // addresses, is searched again below for records that a section-two address can join.
            IAssetAddressCollection _oAXCollection1 = (IAssetAddressCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser);
            IAssetAddressCollection _oAXCollection2 = (IAssetAddressCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser);

            _oAXCollection1.Asset = iAssetKey_RWsection1;
            // If Load or BeginTransaction fails, the block below is skipped and the failure is
            // returned without any commit or rollback.
            oResult += _oAXCollection1.Load();
            if (oResult.IsSuccess)
            {
                oResult += _oAXCollection1.BeginTransaction("UpdateAddress");
            }
            if (oResult.IsSuccess)
            {
                foreach (IAssetAddress _oAX in _oAXCollection1)
                {
                    // Section-one addresses only get the new asset key; their feet and meter
                    // positions are left as they were.
                    _oAX.Asset.AssetKey = iNewRoadKey;
                    oResult += _oAX.Update();
                }

                _oAXCollection2.Asset = iAssetKey_RWsection2;
                // The second-section collection has no transaction of its own; commit or rollback
                // for the whole method is called on the first collection only.
                oResult += _oAXCollection2.Load();

                //offset location linear from and linear to for the merged asset
                foreach (IAssetAddress _oAX in _oAXCollection2)
                {
                    // bJoined becomes true when this second-section address was absorbed into a
                    // first-section record, and then it is not moved on its own.
                    bool bJoined = false;
                    // Check if Zero Entity
                    if (_oAX.FeetFromEntity == 0)
                    {
                        // has zero entity;
                        // check if common address keys
                        foreach (IAssetAddress _oAX1 in _oAXCollection1)
                        {
                            // has common address keys
                            if (_oAX.Address.AddressKey == _oAX1.Address.AddressKey)
                            {
                                // The first section ends where the second section's records are
                                // moved to: dOffset.
                                double dLength = dOffset;

                                // found matching address key adjacent and continuous record
                                // 1. update the To-Feet in the previous record
                                if (_oAX1.FeetToEntity == dLength)
                                {
                                    // Example: with dOffset 500, a first-section record 300–500
                                    // and a second-section record 0–200 for the same address key
                                    // become one record 300–700 (500 + 200), and meters are
                                    // recomputed from the new feet.
                                    _oAX1.FeetToEntity += _oAX.FeetToEntity;
                                    _oAX1.MetersToEntity = _oAX1.FeetToEntity * ftToMeter;
                                    oResult += _oAX1.Update();
                                    // Only the first matching first-section record is extended, so
                                    // one second-section address lengthens at most one record.
                                    bJoined = true;
                                    //break out of the inner foreach loop
                                    break;
                                }
                            }
                        }
                    }
                    // A second-section address not joined to a first-section one moves onto the
                    // merged road.
                    if (!bJoined)
                    {
                        // Example: with dOffset 500, an unjoined record at 0–200 becomes 500–700
                        // on the new road. Meters are then derived from the shifted feet.
                        _oAX.FeetFromEntity += dOffset;
                        _oAX.FeetToEntity += dOffset;
                        _oAX.Asset.AssetKey = iNewRoadKey;
                        _oAX.MetersFromEntity = _oAX.FeetFromEntity * ftToMeter;
                        _oAX.MetersToEntity = _oAX.FeetToEntity * ftToMeter;
                        oResult += _oAX.Update();
                    }
                }

                //ok now go
                if (oResult.IsSuccess)
                    oResult += _oAXCollection1.CommitTransaction("UpdateAddress");
                else
                    oResult += _oAXCollection1.RollBackTransaction("UpdateAddress");
            }
            // Returns the combined result of every load, update and the commit or rollback.
            return oResult;
        }

        /// <summary>
        /// Collects the work orders, service requests and inspections tied to either old roadway
        /// and passes each set to RoadwayHistoryUpdate_Merge. Work orders are handled only with the
        /// Work Management license and service requests only with Customer Service. Inspections are
        /// always handled. The new length is the sum of the two section lengths.
        /// </summary>
        private Result AddRoadwayHistory_Merge(double dMergeAssetLength, double dMergeWithAssetLength, IRoadway oMergeRW, IRoadway oMergeWithRW, int iNewAssetKey, IAccessUser oUser)
        {
            Result oResult = Result.Success;
            DBOperativeCollection _opCol1 = new DBOperativeCollection();
            DBOperativeCollection _opCol2 = new DBOperativeCollection();
            string _table, _column;

            //Get WorkOrders associated to the two assets
            if (base.UserInfo.HasLicense("Work Management"))
            {
                IWorkOrderCollection _oWOCollection = (IWorkOrderCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", oUser);

                _table = "WorkManagement";
                _column = "WorkOrder.Asset.AssetKey";

                // The two equality tests, one per old roadway, go into a nested collection joined
                // with Or, so the load matches records on either roadway.
                _opCol1.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oMergeRW.AssetKey));
                _opCol1.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oMergeWithRW.AssetKey));
                _opCol2.Add(new IDOpNestCollection(_opCol1, Concatinator.Or, Concatinator.And));
                oResult += _oWOCollection.Load(_opCol2);

                oResult += RoadwayHistoryUpdate_Merge(oMergeRW, oMergeWithRW, "WorkOrder", "WorkOrderNumber", _oWOCollection, "LinearToFeet", "LinearFromFeet", iNewAssetKey, dMergeAssetLength + dMergeWithAssetLength, oUser);
            }
            if (base.UserInfo.HasLicense("Customer Service"))
            {
                // The operative collections are reused, so they are cleared first to keep the work
                // order conditions out of this query.
                _opCol1.Clear();
                _opCol2.Clear();

                IServiceRequestCollection _oSRCollection = (IServiceRequestCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", oUser);

                _table = "CRM";
                _column = "ServiceRequest.Asset.AssetKey";

                _opCol1.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oMergeRW.AssetKey));
                _opCol1.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oMergeWithRW.AssetKey));
                _opCol2.Add(new IDOpNestCollection(_opCol1, Concatinator.Or, Concatinator.And));
                oResult += _oSRCollection.Load(_opCol2);

                oResult += RoadwayHistoryUpdate_Merge(oMergeRW, oMergeWithRW, "ServiceRequest", "ServiceRequestNumber", _oSRCollection, "LinearToFeet", "LinearFromFeet", iNewAssetKey, dMergeAssetLength + dMergeWithAssetLength, oUser);
            }

            // Cleared again without any license check, because the inspection query always runs
            // and may follow either or both of the earlier queries.
            _opCol1.Clear();
            _opCol2.Clear();

            IRoadwayServiceInspectionCollection _oInspCollection = (IRoadwayServiceInspectionCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", oUser);

            _table = "AssetManagement.Roadway";
            _column = "RoadwayServiceInspection.Asset.AssetKey";

            _opCol1.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oMergeRW.AssetKey));
            _opCol1.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oMergeWithRW.AssetKey));
            _opCol2.Add(new IDOpNestCollection(_opCol1, Concatinator.Or, Concatinator.And));
            oResult += _oInspCollection.Load(_opCol2);

            // sColumnName names the RoadwayHistory column that links to the record, and keyName
            // names the record property read for the ID stored there.
            oResult += RoadwayHistoryUpdate_Merge(oMergeRW, oMergeWithRW, "InspectionKey", "InspectionNumber", _oInspCollection, "LinearToFeet", "LinearFromFeet", iNewAssetKey, dMergeAssetLength + dMergeWithAssetLength, oUser);

            return oResult;
        }

		/// <summary>
		/// For each record in oCC, this finds the newest history row for that record on each old
		/// roadway. If either row exists, the found rows are expired and a Merge row is added
		/// carrying the sum of their percentages. Otherwise a Merge row is added with 100 percent.
		/// Every added row points at iNewAssetKey and spans 0 to dNewLength.
		/// </summary>
		private Result RoadwayHistoryUpdate_Merge(IRoadway oOldRW1, IRoadway oOldRW2, string sColumnName, string keyName, IComponentCollection oCC, string toName, string fromName, int iNewAssetKey, double dNewLength, IAccessUser oUser)
		{
            Result oResult = Result.Success;
            DBOperativeCollection _opCol = new DBOperativeCollection();
            DBOperativeCollection _opCol2 = new DBOperativeCollection();
            DBOperativeCollection _order = new DBOperativeCollection();
            
            string _table, _column;

            // _oRWH is one component reused for every row added in the loop, so it is cleared at
            // the start of each pass.
            IRoadwayHistoryCollection _oRWHCollection = (IRoadwayHistoryCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistoryCollection", oUser);
			IRoadwayHistory _oRWH = (IRoadwayHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            //WPROAD-492 - these RW history objects house any existing history found on either side of the merge
            IRoadwayHistory _oNewRWHOld1 = (IRoadwayHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
            // These two hold the rows found on each side. When a load finds a row, they are
            // replaced by that row from the loaded collection.
            IRoadwayHistory _oNewRWHOld2 = (IRoadwayHistory)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);

            int iRoadwayToCommonID = 0;
            bool _bOld1IsSplit = false, _bOld2IsSplit = false;

            // The ID of oOldRW1 goes into RoadwayID, and _oldRW1SectionAssetKey holds the ID of
            // oOldRW2, which goes into RoadwayIDMerge.
            string sRoadwayID = oOldRW1.ID, _oldRW1SectionAssetKey = oOldRW2.ID;

            // One timestamp is used for expiring the old rows and for stamping the new ones, so
            // both carry the same time.
            DateTime _dtNow = ServerApplication.GetDateNow();

            _table = "AssetManagement.Roadway";

            //WPROAD-453 order by the created datestamp so you can't have a newly created record being overwritten by an older one on commit
            _order.Add(new IDOperativeByCommonID(_table, "RoadwayHistory.OperationDate", OrderByDirection.Desc));

            _column = "RoadwayHistory";

            // _opCol2 names the RoadwayHistory source and is the first argument of every Load,
            // while _opCol carries the per-record conditions.
            _opCol2.Add(new IDOperativeByCommonID(_table, _column));

            // The transaction is opened on the record collection, and all history adds and updates
            // below are followed by a commit or rollback on that same object.
            oResult += oCC.BeginTransaction("RoadwayHistory");
            if (!oResult.IsSuccess)
            {
                return oResult;
            }

            foreach (IComponent _oCommonComp in oCC)
            {
                oResult += _oRWHCollection.Clear();
                oResult += _oRWH.Clear();

                // The flags are reset on every pass so a row found for an earlier record cannot
                // leak into this one.
                _bOld1IsSplit = false;
                _bOld2IsSplit = false;

                // The record's ID is read through keyName and converted to int to match the
                // history column named by sColumnName.
                iRoadwayToCommonID = Welririx.Core.Converter.CastToInt(_oCommonComp.GetProperty(keyName));

                _opCol.Clear();
                _column = "RoadwayHistory.Roadway";
                _opCol.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oOldRW1.AssetKey));
                _opCol.Add(new IDOperativeByCommonID(_table, "RoadwayHistory." + sColumnName, ComparisonOperator.Equal, iRoadwayToCommonID));
                _column = "RoadwayHistory.OperationDate";
                _opCol.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.NotEqualNullable, ServerApplication.GetDateNow()));

                _oRWHCollection.Clear();
                
                oResult += _oRWHCollection.Load(_opCol2, _opCol, _order);

                if (oResult.IsSuccess && _oRWHCollection.Count > 0)
                {
                    // Only the newest row is taken, and any older rows for the same record on this
                    // roadway are left untouched.
                    _oNewRWHOld1 = (IRoadwayHistory)_oRWHCollection[0];
                    _bOld1IsSplit = true;
                }

                _opCol.Clear();
                _column = "RoadwayHistory.Roadway";
                _opCol.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.Equal, oOldRW2.AssetKey));
                _opCol.Add(new IDOperativeByCommonID(_table, "RoadwayHistory." + sColumnName, ComparisonOperator.Equal, iRoadwayToCommonID));
                _column = "RoadwayHistory.OperationDate";
                _opCol.Add(new IDOperativeByCommonID(_table, _column, ComparisonOperator.NotEqualNullable, ServerApplication.GetDateNow()));

                _oRWHCollection.Clear();

                oResult += _oRWHCollection.Load(_opCol2, _opCol, _order);

                if (oResult.IsSuccess && _oRWHCollection.Count > 0)
                {
                    _oNewRWHOld2 = (IRoadwayHistory)_oRWHCollection[0];
                    _bOld2IsSplit = true;
                }

                if (oResult.IsSuccess)
                {
                    //WPROAD-492 insert a new RW history record carrying the combined percentage of the existing records
                    if (_bOld1IsSplit || _bOld2IsSplit)
                    {
                        // Example: a 40 percent row on the first roadway and a 60 percent row on
                        // the second give a new row of 100, and both old rows get ExpireDate
                        // _dtNow. With only the 40 percent row, the new row carries 40.
                        _oRWH.Percentage = 0;
                        if (_bOld1IsSplit)
                        {
                            _oRWH.Percentage += _oNewRWHOld1.Percentage;
                            _oNewRWHOld1.ExpireDate = _dtNow;
                            oResult += _oNewRWHOld1.Update();
                        }
                        if (_bOld2IsSplit)
                        {
                            _oRWH.Percentage += _oNewRWHOld2.Percentage;
                            _oNewRWHOld2.ExpireDate = _dtNow;
                            oResult += _oNewRWHOld2.Update();
                        }

                        // toName and fromName are read from the record and stored unchanged as
                        // ToLength and FromLength.
                        double dRoadwayTo = Converter.CastToDouble(_oCommonComp.GetProperty(toName));
                        double dRoadwayFrom = Converter.CastToDouble(_oCommonComp.GetProperty(fromName));

                        _oRWH.OperationDate = _dtNow;
                        _oRWH.OperationType = "Merge";
                        _oRWH.Roadway.AssetKey = iNewAssetKey;
                        _oRWH.FromLength = dRoadwayFrom;
                        _oRWH.ToLength = dRoadwayTo;
                        _oRWH.RoadwayFrom = 0;
                        _oRWH.RoadwayTo = dNewLength;
                        _oRWH.RoadwayID = sRoadwayID;
                        _oRWH.RoadwayIDMerge = _oldRW1SectionAssetKey;
                        oResult += _oRWH.SetProperty(sColumnName, iRoadwayToCommonID);
                        oResult += _oRWH.Add();
                        
                        // continue skips the 100-percent block below, so each record gets exactly
                        // one new row per pass.
                        continue;
                    }
                }

                //WPROAD-492 move this into an else statement, so that if there is no merge is doesn't fire the update and reset the percentage...
                {
                    double dRoadwayTo = Converter.CastToDouble(_oCommonComp.GetProperty(toName));
                    double dRoadwayFrom = Converter.CastToDouble(_oCommonComp.GetProperty(fromName));

                    _oRWH.OperationDate = _dtNow;
                    _oRWH.OperationType = "Merge";
                    _oRWH.Roadway.AssetKey = iNewAssetKey;
                    _oRWH.Percentage = 100;
                    _oRWH.FromLength = dRoadwayFrom;
                    _oRWH.ToLength = dRoadwayTo;
                    _oRWH.RoadwayFrom = 0;
                    _oRWH.RoadwayTo = dNewLength;
                    _oRWH.RoadwayID = sRoadwayID;
                    _oRWH.RoadwayIDMerge = _oldRW1SectionAssetKey;
                    oResult += _oRWH.SetProperty(sColumnName, iRoadwayToCommonID);
                    oResult += _oRWH.Add();
                }
			}

            // The commit or rollback covers the transaction begun on oCC before the loop.
            if (oResult.IsSuccess)
                oResult += oCC.CommitTransaction("RoadwayHistory");
            else
                oResult += oCC.RollBackTransaction("RoadwayHistory");
			
			return oResult;
		}

        /// <summary>
        /// Works like the address merge but with no joining. Section-one rows only get the new key,
        /// and section-two rows are shifted by dOffset. Both are saved with UpdateIndex.
        /// </summary>
        private Result UpdateConditionIndexHistory_Merge(double dOffset, int iAssetKey_RWsection1, int iAssetKey_RWsection2, int iNewRoadKey, IAccessUser oUser)
        {
            Result oResult = Result.Success;

            IConditionIndexHistoryCollection _oCIHCollection1 = (IConditionIndexHistoryCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistoryCollection", oUser);
            
            _oCIHCollection1.Asset = iAssetKey_RWsection1;
            oResult += _oCIHCollection1.Load();
            if (oResult.IsSuccess)
            {
                oResult += _oCIHCollection1.BeginTransaction("UpdateIndexHistory");
            }
            // The method returns early if Load or BeginTransaction failed, so the loops never run
            // without an open transaction.
            if (!oResult.IsSuccess)
            {
                return oResult;
            }
            foreach (IConditionIndexHistory _oCIH in _oCIHCollection1)
            {
                _oCIH.Asset.AssetKey = iNewRoadKey;
                oResult += _oCIH.UpdateIndex();
            }

            // The same collection object is reassigned and reloaded, so the transaction opened on
            // it earlier is the one committed or rolled back below.
            _oCIHCollection1.Asset = iAssetKey_RWsection2;
            oResult += _oCIHCollection1.Load();
            foreach (IConditionIndexHistory _oCIH in _oCIHCollection1)
            {
                // Example: with dOffset 500, a row at 100–250 becomes 600–750, and meters follow
                // from the new feet.
                _oCIH.DistanceFromFeet += dOffset;
                _oCIH.DistanceToFeet += dOffset;
                _oCIH.Asset.AssetKey = iNewRoadKey;
                _oCIH.DistanceFromMeters = _oCIH.DistanceFromFeet * ftToMeter;
                _oCIH.DistanceToMeters = _oCIH.DistanceToFeet * ftToMeter;
                oResult += _oCIH.UpdateIndex();
            }

            //ok now Commit
            if (oResult.IsSuccess)
                oResult += _oCIHCollection1.CommitTransaction("UpdateIndexHistory");
            else
                oResult += _oCIHCollection1.RollBackTransaction("UpdateIndexHistory");
 
            return oResult;
        }
		
		/// <summary>
		/// Writes three tool history messages in one transaction: one over the whole first section,
		/// one over the whole second, and one over the merged road spanning dLength1 + dLength2. A
		/// single component is reused, with Clear between each Add.
		/// </summary>
		private Result MaintainRoadwayToolHistory_Merge(double dLength1, double dLength2, int iAssetKey_RWsection1, int iAssetKey_RWsection2, int iNewRoadKey, string sRoadwaySection1_ID, string sRoadwaySection2_ID, string sNewRoadwayID, IAccessUser oUser)
		{
			Result oResult = Result.Success;

			//A SQL error for missing table will block all other processing for saving
			//and the Roadway aggregate with throw it's own SQL exception even for moderate problems
			//so wrapping this call up in it's own result code and login to trap the program flow is obsolete
			//
			//3.4.0.B redid the entire thing - if the RoadwayToolHistory had 529 records - this would take +/- 116 secs.
			//now takes < 3 secs.

			IRoadwayToolHistory _oRWTH = (IRoadwayToolHistory) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayToolHistory", oUser);
				
			oResult += _oRWTH.BeginTransaction("AddRoadwayToolHist");
			if (!oResult.IsSuccess)
			{
				return oResult;
			}

			// sTemp is passed by ref and also as the message key. Its content after
			// LoadLocalString becomes the Message.
			string sTemp = "";

			// first: the entire first section
			_oRWTH.DistanceFrom = 0;
			_oRWTH.DistanceTo = dLength1;
			_oRWTH.Roadway.AssetKey = iAssetKey_RWsection1;
			_oRWTH.OperationDate = ServerApplication.GetDateNow();
			sTemp = "MergeWithStart";
			// The first section's ID, its length, the second section's ID and the new roadway's ID
			// are passed as further arguments for the message.
			oResult = oResult + LoadLocalString( ref sTemp, sTemp, sRoadwaySection1_ID, dLength1.ToString(), sRoadwaySection2_ID, sNewRoadwayID );
			_oRWTH.Message = sTemp;
			oResult += _oRWTH.Add();

			// Clear resets the component so the next Add writes a separate record rather than
			// carrying over fields from the first one.
			oResult += _oRWTH.Clear();

			// Second: the entire second section
			_oRWTH.DistanceFrom = 0;
			_oRWTH.DistanceTo = dLength2;
			_oRWTH.Roadway.AssetKey = iAssetKey_RWsection2;
			_oRWTH.OperationDate = ServerApplication.GetDateNow();
			sTemp = "MergeWithEnd";
			oResult = oResult + LoadLocalString( ref sTemp, sTemp, sRoadwaySection2_ID, dLength2.ToString(), sRoadwaySection1_ID, sNewRoadwayID );
			_oRWTH.Message = sTemp;
			oResult += _oRWTH.Add();

			oResult += _oRWTH.Clear();

			// Third: the new section that contains the previous sections
			_oRWTH.DistanceFrom = 0;
			// Example: sections of 500 and 300 feet give a merged extent of 0–800.
			_oRWTH.DistanceTo = dLength1 + dLength2;
			_oRWTH.Roadway.AssetKey = iNewRoadKey;
			_oRWTH.OperationDate = ServerApplication.GetDateNow();
			sTemp = "MergedFrom";
			oResult = oResult + LoadLocalString( ref sTemp, sTemp, sNewRoadwayID, sRoadwaySection1_ID, sRoadwaySection2_ID );
			_oRWTH.Message = sTemp;
			oResult += _oRWTH.Add();


			// The commit happens only if all three adds and message loads succeeded. Otherwise all
			// three are rolled back together.
			if (oResult.IsSuccess)
				oResult += _oRWTH.CommitTransaction("AddRoadwayToolHist");
			else
				oResult += _oRWTH.RollBackTransaction("AddRoadwayToolHist");
			
			
			return oResult;
		}

        /// <summary>
        /// Inserts dAddLength feet at position dStart into the building permit properties and
        /// applications of one asset, only with the CDR Building Permits license. Records ending
        /// before dStart are unchanged, and records starting after dStart shift whole. Records
        /// whose span reaches dStart are lengthened at their end.
        /// </summary>
        private Result UpdateCDRBuilding_AddLength(int iAssetKey, double dStart, double dAddLength)
        {
            //4.2.5 WPROAD-169 - the adding of length is correct, but the insertion of it into the middle of the asset by subsections
            //is not. Needs to fire off for both merges start and end.

            Result oResult = Result.Success;

            if (base.UserInfo.HasLicense("CDR Building Permits"))
            {
                Welririx.CDR.Building.IAssociatedPropertyCollection _oAPCollection = ServerApplication.NewComponent<Welririx.CDR.Building.IAssociatedPropertyCollection>();
                _oAPCollection.Asset = iAssetKey;
                oResult += _oAPCollection.Load();
                if (oResult.IsSuccess)
                {
                    oResult += _oAPCollection.BeginTransaction("UpdateBuildingPermits");
                }
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                foreach (Welririx.CDR.Building.IAssociatedProperty _oAP in _oAPCollection)
                {
                    // Example: with dStart 500 and dAddLength 200, 600–700 becomes 800–900,
                    // 400–600 becomes 400–800, 500–550 becomes 500–750, and 100–300 is unchanged.
                    if (_oAP.LinearToFeet >= dStart)
                    {
                        if (_oAP.LinearFromFeet > dStart)
                        {
                            _oAP.LinearFromFeet += dAddLength;
                            _oAP.LinearToFeet += dAddLength;
                        }
                        else
                        {
                            _oAP.LinearToFeet += dAddLength;
                        }
                    }
                    // Meters are recomputed and Update is called for every record, including those
                    // whose feet did not change.
                    _oAP.LinearFromMeters = ftToMeter * _oAP.LinearFromFeet;
                    _oAP.LinearToMeters = ftToMeter * _oAP.LinearToFeet;
                    oResult += _oAP.Update();
                }
                {
                    // Building applications have no transaction of their own; the commit or
                    // rollback below is called on the associated-property collection.
                    Welririx.CDR.Building.IBuildingApplicationCollection _oBACollection = ServerApplication.NewComponent<Welririx.CDR.Building.IBuildingApplicationCollection>();

                    _oBACollection.Asset = iAssetKey;
                    // A failed Load here does not return early. It fails the combined result,
                    // which leads to the rollback.
                    oResult += _oBACollection.Load();
                    foreach (Welririx.CDR.Building.IBuildingApplication _oBA in _oBACollection)
                    {
                        if (_oBA.LinearToFeet >= dStart)
                        {
                            if (_oBA.LinearFromFeet > dStart)
                            {
                                _oBA.LinearFromFeet += dAddLength;
                                _oBA.LinearToFeet += dAddLength;
                            }
                            else
                            {
                                _oBA.LinearToFeet += dAddLength;
                            }
                        }
                        _oBA.LinearFromMeters = ftToMeter * _oBA.LinearFromFeet;
                        _oBA.LinearToMeters = ftToMeter * _oBA.LinearToFeet;
                        oResult += _oBA.Update();
                    }
                    if (oResult.IsSuccess)
                        oResult += _oAPCollection.CommitTransaction("UpdateBuildingPermits");
                    else
                        oResult += _oAPCollection.RollBackTransaction("UpdateBuildingPermits");
                }
            }
            // Without the license, nothing is loaded and Success is returned.
            return oResult;
        }

		#endregion //Heirarchial Merge Updates

		#endregion //Methods

	}
}
