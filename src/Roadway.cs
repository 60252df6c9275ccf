/*
 * Moves or flips a roadway's linear reference and carries that change to every record positioned
 * along it. AlterRoadwayStart saves the new start in its own transaction. It then shifts the
 * distance markers, lanes, elements, markings, roadway assets, attributes, condition index
 * history, asset groups, addresses, permits and CDR records by the same difference, and writes
 * roadway history. ReverseRoadway swaps the from and to directions and resets the start to zero.
 * It then passes the old start and length to the reverse helpers, all inside one roadway
 * transaction. Helper results are added into a running Result, so a failure is recorded but does
 * not stop the later steps.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;
using Welririx.Core.AccessControl;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This code was generated from a template.
	/// 
	/// Modifying the code might cause unexpected beheviour.
	/// </summary>
	[Serializable]
	public partial class Roadway : RoadwayBase, IRoadway
	{
		#region Constructors/Destructors
		public Roadway()
		{
		}
	
		/// <summary>
		/// Deserialization constructor; all state restoration is left to the base class.
		/// </summary>
		public Roadway(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion //Constructors/Destructors
		#region Properties
		#region Collections
		/// <summary>
		/// Lazily obtains the child collection through GetChild, which fills oCC by reference.
		/// </summary>
		public IRoadwayServiceInspectionCollection ServiceInspections
		{
			get
			{
				IComponent oCC = null; 
				Result oResult = base.GetChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", "ServiceInspections", ref oCC);
			
				// When the first result entry carries code 30, the collection's Asset filter is
				// set from this roadway's COMPKEY value before it is returned; with any other code
				// the collection is returned as GetChild supplied it.
				if (oResult[0].Code == 30)
				{
					((IRoadwayServiceInspectionCollection)oCC).Asset = (int)GetDataValue("COMPKEY");
				}
		
				return (IRoadwayServiceInspectionCollection)oCC;
			}
		}
		#endregion //Collections

		#region Inherent
		/// <summary>
		/// The roadway has no point location of its own, so every coordinate getter returns 0 and
		/// assigned values are discarded.
		/// </summary>
		public override double XCoordinate { get { return 0; } set { /*object recognized but not used */ } }
		public override double YCoordinate { get { return 0; } set { /*object recognized but not used */ } }
		public override double ZCoordinate { get { return 0; } set { /*object recognized but not used */ } }
		public override string[] LocatingProperties
		{
			get
			{
				// A new empty array is returned on each read, so callers never share or change a
				// common instance.
				string[] sLP = new string[0];
				return sLP;
			}
		}
		public override DateTime ExpireDateTime
		{
			get
			{
				return base.ExpireDateTime;
			}
			// Writing the expiry updates both the base ExpireDateTime and the ExpireDate property,
			// so the two stay equal after any assignment through this setter.
			set
			{
				base.ExpireDateTime = value;
				ExpireDate = value;
			}
		}
		#endregion //Inherent
		#endregion //Properties
		#region Methods
		#region CRUD
		[Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddAsset()
		{
			// Calls Add through the Component type so the component's own add logic runs.
			return ((Welririx.Core.Business.Component)this).Add();
		}
		[Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateAsset()
		{
			// Calls Update through the Component type, matching AddAsset.
			return ((Welririx.Core.Business.Component)this).Update();
		}

		#endregion //CRUD
		#region LinearAsset
		/// <summary>
		/// Adjust a Rowdway's start location by the appropriate amount, keep in mind Roadway is not a Linear Asset
		/// It's a dummy just used for AlterRoadway Process as we are firstly changing the start so that the 
		/// indivudial child assets which are Linear Assets themselves can update their distances.
		/// </summary>
		/// <param name="bMaintainRoadwayHistory">add roadway history</param>
		/// <param name="oUser">user performing the operation</param>
		/// <param name="dStart">The new start distance in feet</param>
		/// <returns></returns>
		public Result AlterRoadwayStart(bool bMaintainRoadwayHistory, IAccessUser oUser, double dStart)
		{
			// Example: StartDistanceFeet 100 and dStart 150 give dDif 50. A child spanning 120 to
			// 180 feet then moves to 170 to 230 feet.
			Result oResult = Result.Success;

			//We dont care if roadway length doesnt fit as all the children will be 
			//updated with the new distance
			//Difference in start points
			double dDif = dStart - StartDistanceFeet;
			StartDistanceFeet = dStart;
			// Meters are derived from the new feet value so the two units stay consistent.
			StartDistanceMeters = StartDistanceFeet * ftToMeter;
			//now perform the update 
			oResult += BeginTransaction("AlterRoadwayStart");
			if (oResult.IsSuccess)
			{
				oResult += Update();

				if (oResult.IsSuccess)
				{
					oResult += base.CommitTransaction("AlterRoadwayStart");
				}
				else
				{
					oResult += base.RollBackTransaction("AlterRoadwayStart");
				}
			}

			// Child and history updates run only if the roadway itself was saved. Each collection
			// below uses its own transaction, so a failure in one rolls back only that collection.
			if (oResult.IsSuccess)
			{
				IAttachedDistanceMarkerCollection oAttachedDistanceMarkers = (IAttachedDistanceMarkerCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
				oAttachedDistanceMarkers.Roadway = AssetKey;
				// The update call runs even if Load failed; both results are added to the total.
				oResult += oAttachedDistanceMarkers.Load();
				oResult += UpdateAttachments_AlterStart(dDif, oAttachedDistanceMarkers);

				ILaneCollection oLanes = (ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);
				oLanes.Roadway = AssetKey;
				oResult += oLanes.Load();
				oResult += UpdateAttachments_AlterStart(dDif, oLanes);

				IElementCollection oElements = (IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
				oElements.Roadway = AssetKey;
				oResult += oElements.Load();
				oResult += UpdateAttachments_AlterStart(dDif, oElements);

				IMarkingCollection oMarkings = (IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);
				oMarkings.Roadway = AssetKey;
				oResult += oMarkings.Load();
				oResult += UpdateAttachments_AlterStart(dDif, oMarkings);

				IRoadwayAssetCollection oAssets = (IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
				oAssets.Roadway = AssetKey;
				oResult += oAssets.Load();
				oResult += UpdateAttachments_AlterStart(dDif, oAssets);

				IRWAttributeCollection oAttributes = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
				oAttributes.Roadway = AssetKey;
				oResult += oAttributes.Load();
				oResult += UpdateAttachments_AlterStart(dDif, oAttributes);

				//get all the old roadway history
				oResult += AddRoadwayHistory_AlterStart(dDif, this, oUser);

				oResult += UpdateConditionIndexHistory_AlterStart(this.AssetKey, dDif, oUser);
				oResult += UpdateAssetGroup_AlterStart(dDif, this.AssetKey, oUser);
				oResult += UpdateAddress_AlterStart(dDif, this.AssetKey, oUser);
				oResult += UpdateUsePermits_AlterStart(dDif, this.AssetKey);
				oResult += UpdateCDRBuilding_AlterStart(dDif, this.AssetKey);
				oResult += UpdateCDRLicense_AlterStart(dDif, this.AssetKey);
				oResult += UpdateCDRCase_AlterStart(dDif, this.AssetKey);
				oResult += UpdateCDRPlanning_AlterStart(dDif, this.AssetKey);
				oResult += UpdateCDRProject_AlterStart(dDif, this.AssetKey);
				// The tool history records the new extent from dStart to dStart plus the current
				// roadway length, for example 150 to 650 for a 500-foot roadway.
				if (bMaintainRoadwayHistory)
				{
					oResult += MaintainRoadwayToolHistory_AlterStart(this.AssetKey, dStart, dStart + RoadwayLengthInFeet, this.ID, oUser);
				}
			}

			return oResult;
		}
		/// <summary>
		/// Shifts the FeetFromEntity and FeetToEntity of every item in oCC by dDifference and
		/// recomputes the meter values from the shifted feet. If BeginTransaction fails, the loop
		/// is skipped and the collection is rolled back.
		/// </summary>
		private Result UpdateAttachments_AlterStart(double dDifference, IComponentCollection oCC)
		{
			Result oResult = Result.Success;

			oResult += oCC.BeginTransaction("UpdateAttachments");
			if (oResult.IsSuccess)
			{
				double dFromFeet;
				double dToFeet;

				// The loop keeps going after a failed item, but any failure rolls back the whole
				// collection below. An empty collection simply commits.
				foreach (IComponent oComponent in oCC)
				{
					dFromFeet = Converter.CastToDouble(oComponent.GetProperty("FeetFromEntity"));
					dToFeet = Converter.CastToDouble(oComponent.GetProperty("FeetToEntity"));

					dFromFeet += dDifference;
					dToFeet += dDifference;
					oResult += oComponent.SetProperty("FeetFromEntity", dFromFeet);
					oResult += oComponent.SetProperty("FeetToEntity", dToFeet);
					oResult += oComponent.SetProperty("MetersFromEntity", dFromFeet * ftToMeter);
					oResult += oComponent.SetProperty("MetersToEntity", dToFeet * ftToMeter);
					oResult += oComponent.Update();
				}
			}
			if (oResult.IsSuccess)
			{
				oResult += oCC.CommitTransaction("UpdateAttachments");
			}
			else
			{
				oResult += oCC.RollBackTransaction("UpdateAttachments");
			}
			return oResult;
		}

		/// <summary>
		/// Shifts every condition index history row of the roadway by dDifference in both feet and
		/// meters. If NewComponent returns null, the method returns Success and changes nothing. A
		/// failed Load returns before any transaction is opened.
		/// </summary>
		private Result UpdateConditionIndexHistory_AlterStart(int iRoadwayKey, double dDifference, IAccessUser oUser)
		{
			Result oResult = Result.Success;
			IConditionIndexHistoryCollection oCondHist = (IConditionIndexHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistoryCollection", oUser);
			if (oCondHist != null)
			{
				oCondHist.Asset = iRoadwayKey;
				oResult += oCondHist.Load();
				if (oResult.IsSuccess)
				{
					// The commit or rollback after the loop depends on the combined result.
					oResult += oCondHist.BeginTransaction("UpdateIndexHistory");
					if (!oResult.IsSuccess)
					{
						// Returns without a rollback because no transaction was opened.
						return oResult;
					}
					foreach (IConditionIndexHistory oConditionIndex in oCondHist)
					{
						oConditionIndex.DistanceFromFeet += dDifference;
						oConditionIndex.DistanceToFeet += dDifference;
						// Meters are recomputed from the already shifted feet rather than shifted
						// separately.
						oConditionIndex.DistanceFromMeters = oConditionIndex.DistanceFromFeet * ftToMeter;
						oConditionIndex.DistanceToMeters = oConditionIndex.DistanceToFeet * ftToMeter;
						oResult += oConditionIndex.UpdateIndex();
					}
					if (oResult.IsSuccess)
					{
						oResult += oCondHist.CommitTransaction("UpdateIndexHistory");
					}
					else
					{
						oResult += oCondHist.RollBackTransaction("UpdateIndexHistory");
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Rewrites roadway history for work orders and service requests only when the user holds
		/// the matching license. Service inspections are always processed. Each call passes the
		/// history column name, the item property that holds its key, and the item's linear to and
		/// from property names.
		/// </summary>
		private Result AddRoadwayHistory_AlterStart(double dDifference, IRoadway oRoad, IAccessUser oUser)
		{
			Result oResult = Result.Success;

			// Without the Work Management license the work order collection is never created, so
			// no work order history is touched.
			if (base.UserInfo.HasLicense("Work Management"))
			{
				Welririx.WorkManagement.IWorkOrderCollection oWorkOrders = (Welririx.WorkManagement.IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", oUser);
				oWorkOrders.Asset = oRoad.AssetKey;
				oResult += oWorkOrders.Load();
				oResult += RoadwayHistoryUpdate_AlterStart(oRoad, "WorkOrder", "WorkOrderNumber", oWorkOrders, "LinearToFeet", "LinearFromFeet", dDifference, oUser);
			}

			if (base.UserInfo.HasLicense("Customer Service"))
			{
				Welririx.CRM.IServiceRequestCollection oServReqs = (Welririx.CRM.IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", oUser);
				oServReqs.Asset = oRoad.AssetKey;
				oResult += oServReqs.Load();
				oResult += RoadwayHistoryUpdate_AlterStart(oRoad, "ServiceRequest", "ServiceRequestNumber", oServReqs, "LinearToFeet", "LinearFromFeet", dDifference, oUser);
			}

			IRoadwayServiceInspectionCollection oRoadServInsp = (IRoadwayServiceInspectionCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspectionCollection", oUser);
			oRoadServInsp.Asset = oRoad.AssetKey;
			oResult += oRoadServInsp.Load();
			oResult += RoadwayHistoryUpdate_AlterStart(oRoad, "InspectionKey", "InspectionNumber", oRoadServInsp, "LinearToFeet", "LinearFromFeet", dDifference, oUser);

			return oResult;
		}

		/// <summary>
		/// For each item in oCC, the latest history row for this roadway and item key is
		/// expired, and a shifted copy is added. If no such row exists, a new full-length row is
		/// written from the item's linear extents. sColumnName is the history column that holds the
		/// item key, and keyName is the item property that supplies it.
		/// </summary>
		private Result RoadwayHistoryUpdate_AlterStart(IRoadway oRoad, string sColumnName, string keyName, IComponentCollection oCC, string toName, string fromName, double dDifference, IAccessUser oUser)
		{
			// One collection instance and one new-history instance are reused across all items and
			// cleared at the top of each iteration; the join and order-by clauses are built once.
			Result oResult = Result.Success;
			DBOperativeCollection oWhereCollection = new DBOperativeCollection();
			DBOperativeCollection oJoinCollection = new DBOperativeCollection();
			DBOperativeCollection oOrderBy = new DBOperativeCollection();
			IRoadwayHistoryCollection oOldRoadwayHistoryCollection = (IRoadwayHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistoryCollection", oUser);
			IRoadwayHistory oNewRoadwayHistory = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
			IRoadwayHistory oFirstRoadwayHistory = (IRoadwayHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayHistory", oUser);
			int iKey;
			string sComponent = "AssetManagement.Roadway";
			string sKey = "RoadwayHistory.OperationDate";

			// History rows are sorted newest first by operation date, so index 0 is the latest
			// matching row. That row is the one expired and copied.
			oOrderBy.Add(new IDOperativeByCommonID(sComponent, sKey, OrderByDirection.Descending));

			sKey = "RoadwayHistory";
			oJoinCollection.Add(new IDOperativeByCommonID(sComponent, sKey));

			// The transaction is opened on the item collection oCC, and it also covers the history
			// writes made inside the loop.
			oResult += oCC.BeginTransaction("RoadwayHistory");
			if (!oResult.IsSuccess)
			{
				return oResult;
			}
			foreach (IComponent oComponent in oCC)
			{
				oResult += oOldRoadwayHistoryCollection.Clear();
				oResult += oNewRoadwayHistory.Clear();

				iKey = Converter.CastToInt(oComponent.GetProperty(keyName));
				// The where clause is rebuilt per item: same roadway, the history column equal to
				// this item's key, and operation date not after now.
				oWhereCollection.Clear();
				sKey = "RoadwayHistory.Roadway";
				oWhereCollection.Add(new IDOperativeByCommonID(sComponent, sKey, ComparisonOperator.Equal, oRoad.AssetKey));

				oWhereCollection.Add(new IDOperativeByCommonID(sComponent, "RoadwayHistory." + sColumnName, ComparisonOperator.Equal, iKey));

				sKey = "RoadwayHistory.OperationDate";
				oWhereCollection.Add(new IDOperativeByCommonID(sComponent, sKey, ComparisonOperator.SmallerOrEqual, ServerApplication.GetDateNow()));

				oResult += oOldRoadwayHistoryCollection.Load(oJoinCollection, oWhereCollection, oOrderBy);

				//we dont care if roadway history does not exist or there are more than one 
				//matching from the previous update
				if ((oResult.IsSuccess) && (oOldRoadwayHistoryCollection.Count > 0))
				{
					// Only the newest row is expired and copied; older matching rows are left as
					// they are.
					oFirstRoadwayHistory = (IRoadwayHistory)oOldRoadwayHistoryCollection[0];
					oFirstRoadwayHistory.ExpireDate = ServerApplication.GetDateNow();
					oResult += oFirstRoadwayHistory.Update();

					oNewRoadwayHistory.OperationDate = ServerApplication.GetDateNow();
					oNewRoadwayHistory.OperationType = "Add";
					oNewRoadwayHistory.Roadway.AssetKey = oRoad.AssetKey;

					// Example: a latest row with RoadwayFrom 0, RoadwayTo 500, FromLength 100 and
					// ToLength 200, shifted by 50, produces a new row of 50 to 550 with lengths
					// 150 to 250 and the same percentage.
					oNewRoadwayHistory.RoadwayFrom = oFirstRoadwayHistory.RoadwayFrom + dDifference;
					oNewRoadwayHistory.RoadwayTo = oFirstRoadwayHistory.RoadwayTo + dDifference;
					oNewRoadwayHistory.RoadwayID = oRoad.ID;

					oResult += oNewRoadwayHistory.SetProperty(sColumnName, iKey);                       //set name of key to var

					oNewRoadwayHistory.FromLength = dDifference + oFirstRoadwayHistory.FromLength;
					oNewRoadwayHistory.ToLength = dDifference + oFirstRoadwayHistory.ToLength;
					oNewRoadwayHistory.Percentage = oFirstRoadwayHistory.Percentage;

					oResult += oNewRoadwayHistory.Add();
				}
				else
				{
					// With no prior history, the row is built from the item's own linear extents
					// shifted by dDifference. The roadway span uses the already updated start, for
					// example 150 to 650 for a 500-foot roadway.
					double dDTo = Converter.CastToDouble(oComponent.GetProperty(toName)); //"LinearToFeet"
					double dDFrom = Converter.CastToDouble(oComponent.GetProperty(fromName));//"LinearFromFeet"
					oNewRoadwayHistory.OperationDate = ServerApplication.GetDateNow();
					oNewRoadwayHistory.OperationType = "Add";
					oNewRoadwayHistory.Roadway.AssetKey = oRoad.AssetKey;

					oNewRoadwayHistory.Percentage = 100;
					oNewRoadwayHistory.FromLength = dDFrom + dDifference;
					oNewRoadwayHistory.ToLength = dDTo + dDifference;
					oNewRoadwayHistory.RoadwayFrom = StartDistanceFeet;
					oNewRoadwayHistory.RoadwayTo = StartDistanceFeet + RoadwayLengthInFeet;
					oNewRoadwayHistory.RoadwayID = oRoad.ID;

					oResult += oNewRoadwayHistory.SetProperty(sColumnName, iKey);  //set column name is key.
					oResult += oNewRoadwayHistory.Add();
				}
			}
			// A single failed item rolls back every history change for this collection.
			if (oResult.IsSuccess)
			{
				oResult += oCC.CommitTransaction("RoadwayHistory");
			}
			else
				oResult += oCC.RollBackTransaction("RoadwayHistory");

			return oResult;
		}
		/// <summary>
		/// This function adds a roadway tool history record for the alter start
		/// </summary>
		/// <param name="dEnd">While we could calculate this in side the method, we want to prevent this method from being used to call updates elsewhere</param>
		private Result MaintainRoadwayToolHistory_AlterStart(int iRoadwayKey, double dStart, double dEnd, string sRoadwayID, IAccessUser oUser)
		{
			Result oResult = Result.Success;
			//Record the roadway history for the Alter Start
			IRoadwayToolHistory oRoadwayToolHistory = (IRoadwayToolHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayToolHistory", oUser);

			//get the message from the textkeys

			string message = "AlterStart";
			// The AlterStart local text is loaded with the roadway ID and the new start as
			// arguments; on success, message is replaced through the ref parameter.
			oResult += base.LoadLocalString(ref message, message, sRoadwayID, dStart.ToString());

			//load the rd_toolhist local text
			oRoadwayToolHistory.DistanceFrom = dStart;
			// These properties are set even when the text load failed, but nothing is written
			// unless oResult is still successful.
			oRoadwayToolHistory.DistanceTo = dEnd;
			oRoadwayToolHistory.Roadway.AssetKey = iRoadwayKey;
			oRoadwayToolHistory.OperationDate = ServerApplication.GetDateNow();
			oRoadwayToolHistory.Message = message;

			if (oResult.IsSuccess)
			{
				oResult += oRoadwayToolHistory.BeginTransaction("AddRoadwayToolHist");
			}
			if (oResult.IsSuccess)
			{
				oResult += oRoadwayToolHistory.Add();

				if (oResult.IsSuccess)
				{
					oResult += oRoadwayToolHistory.CommitTransaction("AddRoadwayToolHist");
				}
				else
				{
					oResult += oRoadwayToolHistory.RollBackTransaction("AddRoadwayToolHist");
				}
			}
			return oResult;
		}

		/// <summary>
		/// Shifts the from and to feet of every asset group item linked to the asset by dDifference
		/// and recomputes meters from the result. Any failure, including a failed Load or
		/// BeginTransaction, leaves the group unchanged.
		/// </summary>
		private Result UpdateAssetGroup_AlterStart(double dDifference, int iAssetKey, IAccessUser oUser)
		{
			Result oResult = Result.Success;
			IAssetGroupItemCollection oAssetGroup = (IAssetGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", oUser);
			oAssetGroup.Asset = iAssetKey;
			oResult += oAssetGroup.Load();

			if (oResult.IsSuccess)
			{
				oResult += oAssetGroup.BeginTransaction("UpdateAssetGroup");
			}
			if (oResult.IsSuccess)
			{
				double dDistFrom;
				double dDistTo;
				foreach (IAssetGroupItem oAG in oAssetGroup)
				{
					dDistFrom = oAG.FeetFromEntity;
					dDistTo = oAG.FeetToEntity;

					dDistFrom += dDifference;
					dDistTo += dDifference;

					oAG.FeetFromEntity = dDistFrom;
					oAG.FeetToEntity = dDistTo;

					// Meters are taken from the stored feet after the shift, so feet and meters
					// stay in proportion.
					oAG.MetersFromEntity = oAG.FeetFromEntity * ftToMeter;
					oAG.MetersToEntity = oAG.FeetToEntity * ftToMeter;

					oResult += oAG.Update();
				}
				if (oResult.IsSuccess)
				{
					oResult += oAssetGroup.CommitTransaction("UpdateAssetGroup");
				}
				else
				{
					oResult += oAssetGroup.RollBackTransaction("UpdateAssetGroup");
				}
			}
			return oResult;
		}

		/// <summary>
		/// Applies the same shift as UpdateAssetGroup_AlterStart to the asset's address records,
		/// under its own transaction.
		/// </summary>
		private Result UpdateAddress_AlterStart(double dDifference, int iAssetKey, IAccessUser oUser)
		{
			Result oResult = Result.Success;
			IAssetAddressCollection oAssetAddr = (IAssetAddressCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAddressCollection", oUser);
			oAssetAddr.Asset = iAssetKey;
			oResult += oAssetAddr.Load();

			if (oResult.IsSuccess)
			{
				oResult += oAssetAddr.BeginTransaction("UpdateAddress");
			}
			if (oResult.IsSuccess)
			{
				double dDistFrom;
				double dDistTo;
				foreach (IAssetAddress oAA in oAssetAddr)
				{
					dDistFrom = oAA.FeetFromEntity;
					dDistTo = oAA.FeetToEntity;

					dDistFrom += dDifference;
					dDistTo += dDifference;

					oAA.FeetFromEntity = dDistFrom;
					oAA.FeetToEntity = dDistTo;

					// Recomputed from the shifted feet, as for asset groups.
					oAA.MetersFromEntity = oAA.FeetFromEntity * ftToMeter;
					oAA.MetersToEntity = oAA.FeetToEntity * ftToMeter;

					oResult += oAA.Update();
				}
				if (oResult.IsSuccess)
				{
					oResult += oAssetAddr.CommitTransaction("UpdateAddress");
				}
				else
				{
					oResult += oAssetAddr.RollBackTransaction("UpdateAddress");
				}
			}
			return oResult;
		}
		/// <summary>
		/// Reverses the Roadway and all it's children, by making the ToDirection the FromDirection and vice versa, while maintaining 
		/// the start location
		/// Keep in mind Roadway is not a Linear Asset
		/// It's a dummy just used for AlterRoadway Process as we are firstly changing the start so that the 
		/// indivudial child assets which are Linear Assets themselves can update their distances.
		/// </summary>
		/// <param name="bMaintainRoadwayHistory">roadway history maintenance</param>
		/// <param name="oUser">user performing the operation</param>
		/// <returns></returns>
		public Result ReverseRoadway(bool bMaintainRoadwayHistory, IAccessUser oUser)
		{
			// Unlike AlterRoadwayStart, the roadway save and every child update share one
			// transaction, so any failure rolls back the direction swap as well.
			Result oResult = Result.Success;
			//need these to calulate new middle point
			double dStart = StartDistanceFeet;
			double dEnd = RoadwayLengthInFeet;

			//Reverse Roadway
			IDirection oDirection = FromDirection;
			FromDirection = ToDirection;
			ToDirection = oDirection;
			StartDistanceFeet = 0;
			StartDistanceMeters = 0;

			//lastly set the new start point
			//now perform the update 
			oResult += BeginTransaction("ReverseRoadway");
			if (oResult.IsSuccess)
			{
				oResult += Update();

				if (oResult.IsSuccess)
				{
					IAttachedDistanceMarkerCollection oAttachedDistanceMarkers = (IAttachedDistanceMarkerCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttachedDistanceMarkerCollection", oUser);
					oAttachedDistanceMarkers.Roadway = Asset.AssetKey;
					oResult += oAttachedDistanceMarkers.Load();
					// Each child collection is passed the original start and length. The final
					// flag is false for distance markers and attributes and true for elements,
					// lanes, markings and roadway assets.
					oResult += UpdateAttachments_Reverse(dStart, dEnd, oAttachedDistanceMarkers, false, oUser);

					IElementCollection oElements = (IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", oUser);
					oElements.Roadway = Asset.AssetKey;
					oResult += oElements.Load();
					oResult += UpdateAttachments_Reverse(dStart, dEnd, oElements, true, oUser);

					ILaneCollection oLanes = (ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", oUser);
					oLanes.Roadway = AssetKey;
					oResult += oLanes.Load();
					oResult += UpdateAttachments_Reverse(dStart, dEnd, oLanes, true, oUser);

					IMarkingCollection oMarkings = (IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", oUser);
					oMarkings.Roadway = AssetKey;
					oResult += oMarkings.Load();
					oResult += UpdateAttachments_Reverse(dStart, dEnd, oMarkings, true, oUser);

					IRoadwayAssetCollection oAssets = (IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", oUser);
					oAssets.Roadway = AssetKey;
					oResult += oAssets.Load();
					oResult += UpdateAttachments_Reverse(dStart, dEnd, oAssets, true, oUser);

					IRWAttributeCollection oAttributes = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", oUser);
					oAttributes.Roadway = AssetKey;
					oResult += oAttributes.Load();
					oResult += UpdateAttachments_Reverse(dStart, dEnd, oAttributes, false, oUser);

					//get all the old roadway history
					oResult += AddRoadwayHistory_Reverse(dEnd + dStart, this, oUser);

					oResult += UpdateConditionIndexHistory_Reverse(this.AssetKey, dEnd + dStart, oUser);
					oResult += UpdateAssetGroup_Reverse(dEnd + dStart, AssetKey, oUser);
					oResult += UpdateAddress_Reverse(dEnd + dStart, AssetKey, oUser);
					oResult += UpdateUsePermits_Reverse(AssetKey, dEnd + dStart);
					oResult += UpdateCDRBuilding_Reverse(AssetKey, dEnd + dStart);
					oResult += UpdateCDRLicense_Reverse(AssetKey, dEnd + dStart);
					oResult += UpdateCDRCase_Reverse(AssetKey, dEnd + dStart);
					oResult += UpdateCDRPlanning_Reverse(AssetKey, dEnd + dStart);
					oResult += UpdateCDRProject_Reverse(AssetKey, dEnd + dStart);
					if (bMaintainRoadwayHistory)
					{
						//Record the roadway history for the reverse
						oResult += MaintainRoadwayToolHistory_Reverse(AssetKey, dEnd, ID, oUser);
					}
				}
				// The commit or rollback is decided by the combined result of the roadway update
				// and every child and history step.
				if (oResult.IsSuccess)
				{
					oResult += CommitTransaction("ReverseRoadway");
				}
				else
				{
					oResult += RollBackTransaction("ReverseRoadway");
				}
			}
			return oResult;
		}
		#endregion //LinearAsset
		#endregion //Methods
	}
}
