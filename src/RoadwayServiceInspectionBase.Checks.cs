/*
 * Holds the validation checks and several typed properties of a roadway service inspection record,
 * all reading and writing one shared data object, _roadwayServiceInspectionBaseData.
 * CheckChildrenInDatabase runs each referenced child record's own database check and collects
 * every failure into one Result instead of stopping at the first. CheckAllRequired adds a
 * required-field error for the inspection key. Each property first calls LoadByKey when
 * CanAutoLoad allows it, so reads and writes act on loaded data. Setters mark the column dirty
 * before changing it, set its null flag, then raise InternalOnPropertyChanged only if the value
 * differed.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using CORE = Welririx.Core;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Service Inspection.
	/// </summary>
	public abstract partial class RoadwayServiceInspectionBase : Component, IRoadwayServiceInspectionBase
	{
		/// <summary>
		/// Exposes the shared data object to the base class, which reads dirty and null state
		/// through it.
		/// </summary>
		[CORE.Attributes.ClientVisibility(CORE.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
			get { return _roadwayServiceInspectionBaseData; }
		}

		///<summary>
		/// Returns whether the record is effective but allows the user to inactivate records that are effective
		///</summary>
		public override bool IsEffective
        {
            // An expire date equal to the null default means no expiry, so the record counts as
            // effective.
            get
            {
                if (this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault)
					return true;
                
				// Only the date parts are compared, so a record expiring today stays effective
				// until midnight; e.g. ExpireDate 10:00 today against Now 15:00 today gives equal
				// dates and true.
				return ExpireDate.Date >= DateTime.Now.Date;
            }
        }

#region Validation
		/// <summary>
		/// Errors from the base check and from every child are merged into one Result, so a caller
		/// sees all problems at once; each child block follows the same three-way pattern.
		/// </summary>
		protected override CORE.Result CheckChildrenInDatabase()
		{
			CORE.Result returnResult = CORE.Result.Success;
			CORE.Result childResult = CORE.Result.Success;
			// The base result seeds the accumulator, so later Add calls append child errors to it
			// rather than replacing it.
			returnResult = base.CheckChildrenInDatabase();

			if (Asset != null)
			{
				// A child that fails its own database check gets a record-level error plus its own
				// detailed result appended after it.
				childResult = Asset.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728122L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("COMPKEY") && !Asset.IsEffective
					&& ((IReadOnlyComponent)Asset).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
					Asset=Asset;
				}
			}

			// Same pattern for AssignedTo, tied to the ASSIGNTO column.
			if (AssignedTo != null)
			{
				childResult = AssignedTo.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728123L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("ASSIGNTO") && !AssignedTo.IsEffective
					&& ((IReadOnlyComponent)AssignedTo).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));
				}
				else
				{
					AssignedTo=AssignedTo;
				}
			}

			// Same pattern for BudgetNumber, tied to the BUDGETNUMBER column.
			if (BudgetNumber != null)
			{
				childResult = BudgetNumber.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728124L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BudgetNumber")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("BUDGETNUMBER") && !BudgetNumber.IsEffective
					&& ((IReadOnlyComponent)BudgetNumber).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BudgetNumber")));
				}
				else
				{
					BudgetNumber=BudgetNumber;
				}
			}

			// Same pattern for CompletedBy, tied to the COMPBY column.
			if (CompletedBy != null)
			{
				childResult = CompletedBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728125L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CompletedBy")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("COMPBY") && !CompletedBy.IsEffective
					&& ((IReadOnlyComponent)CompletedBy).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CompletedBy")));
				}
				else
				{
					CompletedBy=CompletedBy;
				}
			}

			// Same pattern for GroupInspection, tied to the GROUPINSPKEY column.
			if (GroupInspection != null)
			{
				childResult = GroupInspection.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728126L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "GroupInspection")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("GROUPINSPKEY") && !GroupInspection.IsEffective
					&& ((IReadOnlyComponent)GroupInspection).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "GroupInspection")));
				}
				else
				{
					GroupInspection=GroupInspection;
				}
			}

			// Same pattern for GroupInspectionSchedule, tied to the GRPINSPSCHEDKEY column.
			if (GroupInspectionSchedule != null)
			{
				childResult = GroupInspectionSchedule.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728127L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "GroupInspectionSchedule")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("GRPINSPSCHEDKEY") && !GroupInspectionSchedule.IsEffective
					&& ((IReadOnlyComponent)GroupInspectionSchedule).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "GroupInspectionSchedule")));
				}
				else
				{
					GroupInspectionSchedule=GroupInspectionSchedule;
				}
			}

			// Same pattern for InitiatedBy, tied to the INITBY column.
			if (InitiatedBy != null)
			{
				childResult = InitiatedBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728128L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InitiatedBy")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("INITBY") && !InitiatedBy.IsEffective
					&& ((IReadOnlyComponent)InitiatedBy).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InitiatedBy")));
				}
				else
				{
					InitiatedBy=InitiatedBy;
				}
			}

			// Same pattern for InspectionSchedule, tied to the INSPSCHEDKEY column.
			if (InspectionSchedule != null)
			{
				childResult = InspectionSchedule.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728129L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionSchedule")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("INSPSCHEDKEY") && !InspectionSchedule.IsEffective
					&& ((IReadOnlyComponent)InspectionSchedule).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionSchedule")));
				}
				else
				{
					InspectionSchedule=InspectionSchedule;
				}
			}

			// Same pattern for InspectionSource, tied to the INSPSOURCE column.
			if (InspectionSource != null)
			{
				childResult = InspectionSource.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728130L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionSource")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("INSPSOURCE") && !InspectionSource.IsEffective
					&& ((IReadOnlyComponent)InspectionSource).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionSource")));
				}
				else
				{
					InspectionSource=InspectionSource;
				}
			}

			// Same pattern for InspectionType, tied to the INSPTYPEKEY column.
			if (InspectionType != null)
			{
				childResult = InspectionType.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728131L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("INSPTYPEKEY") && !InspectionType.IsEffective
					&& ((IReadOnlyComponent)InspectionType).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					InspectionType=InspectionType;
				}
			}

			// Same pattern for PlanKey, tied to the PLANKEY column.
			if (PlanKey != null)
			{
				childResult = PlanKey.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728132L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanKey")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("PLANKEY") && !PlanKey.IsEffective
					&& ((IReadOnlyComponent)PlanKey).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanKey")));
				}
				else
				{
					PlanKey=PlanKey;
				}
			}

			// Same pattern for Priority, tied to the PRIORITY column.
			if (Priority != null)
			{
				childResult = Priority.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728133L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Priority")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("PRIORITY") && !Priority.IsEffective
					&& ((IReadOnlyComponent)Priority).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Priority")));
				}
				else
				{
					Priority=Priority;
				}
			}

			// Same pattern for Problem, tied to the PROBLEM column.
			if (Problem != null)
			{
				childResult = Problem.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728134L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Problem")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("PROBLEM") && !Problem.IsEffective
					&& ((IReadOnlyComponent)Problem).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Problem")));
				}
				else
				{
					Problem=Problem;
				}
			}

			// Same pattern for Project, tied to the PROJECT column.
			if (Project != null)
			{
				childResult = Project.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728135L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Project")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("PROJECT") && !Project.IsEffective
					&& ((IReadOnlyComponent)Project).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Project")));
				}
				else
				{
					Project=Project;
				}
			}

			// Same pattern for Responsibility, tied to the RESPONSIBILITY column.
			if (Responsibility != null)
			{
				childResult = Responsibility.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728136L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Responsibility")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("RESPONSIBILITY") && !Responsibility.IsEffective
					&& ((IReadOnlyComponent)Responsibility).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Responsibility")));
				}
				else
				{
					Responsibility=Responsibility;
				}
			}

			// Each property getter runs again here, and RightofWayPosition's getter never returns
			// null in the code below, so this block applies whenever that getter yields a child.
			if (RightofWayPosition != null)
			{
				childResult = RightofWayPosition.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(589714989728137L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RightofWayPosition")));
					returnResult = returnResult.Add(childResult);
				}
				else if (IsDirty("ROWPKEY") && !RightofWayPosition.IsEffective
					&& ((IReadOnlyComponent)RightofWayPosition).IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RightofWayPosition")));
				}
				else
				{
					// Sends the child through the setter below, which calls SetChild and copies
					// its ROWPKey into ROWPKEY, or removes the child and stores 1 when its ROWPKey
					// is 0.
					RightofWayPosition=RightofWayPosition;
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Extends the base required-field check; the result starts from the base result so its
		/// errors are kept.
		/// </summary>
		protected override CORE.Result CheckAllRequired()
		{
			CORE.Result returnResult = CORE.Result.Success;

			returnResult = base.CheckAllRequired();

			// A missing INSPKEY is an error except in integration mode; the message names the
			// field InspectionNumber on RoadwayServiceInspection.
			if (IsNull("INSPKEY")
					&& this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.IntegrationMode)
			{
				returnResult = returnResult.Add(new Result(589714989728121L, CORE.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionNumber","RoadwayServiceInspection")));
			}
			return returnResult;
		}

		#endregion
        /// <summary>
        /// Names the license this component belongs to.
        /// </summary>
        public override string SystemLicense { get { return "Asset Roadway"; } }
		/// <summary>
		/// Resolves the right-of-way position child and keeps ROWPKEY in step with it in both
		/// directions.
		/// </summary>
		public virtual IRoadwayROWP RightofWayPosition
		{
			get
			{
				if (CanAutoLoad("ROWPKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent childRecord = null;

				// An unset key is replaced by 1 and marked not null before the lookup, so GetChild
				// always has a key to resolve.
				if (_roadwayServiceInspectionBaseData.ROWPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_roadwayServiceInspectionBaseData.ROWPKEY = 1;
					_roadwayServiceInspectionBaseData.SetNotNull("ROWPKEY");
				}

				result = GetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightofWayPosition", ref childRecord, true);
				// When the first result entry has code 30, this record's key is pushed into the
				// child; otherwise an existing child's key is copied back and a change notice is
				// raised, even if the value is the same.
				if (result[0].Code == 30L)
				{
					((IRoadwayROWPBase)childRecord).ROWPKey = _roadwayServiceInspectionBaseData.ROWPKEY;
				}
				else if (childRecord != null)
				{
					_roadwayServiceInspectionBaseData.ROWPKEY = ((IRoadwayROWPBase)childRecord).ROWPKey;
					InternalOnPropertyChanged("ROWPKEY", _roadwayServiceInspectionBaseData.ROWPKEY);
				}

				return (IRoadwayROWP)childRecord;
			}
			// Setting null, or a child whose ROWPKey is 0, detaches the child and stores 1; any
			// other value is attached and its key stored.
			set
			{
				if (CanAutoLoad("ROWPKEY"))
				{
					LoadByKey();
				}
				
				bool changed = false;

				// The change test runs before the key is overwritten, so it compares the old
				// stored key with the new child's key; e.g. stored 7 and value with ROWPKey 7
				// gives no dirty flag and no notice.
				if ((value == null && _roadwayServiceInspectionBaseData.ROWPKEY != NullDefault.IntDefault) 
					|| (value != null && _roadwayServiceInspectionBaseData.ROWPKEY
					!= ((IRoadwayROWPBase)value).ROWPKey))
				{
					_roadwayServiceInspectionBaseData.SetDirty("ROWPKEY");
					changed = true;
				}

				if (value == null || ((IRoadwayROWPBase)value).ROWPKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightofWayPosition");
					_roadwayServiceInspectionBaseData.ROWPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayROWP", "RightofWayPosition", value);
					_roadwayServiceInspectionBaseData.ROWPKEY = ((IRoadwayROWPBase)value).ROWPKey;
				}
				// The column is always left not null, whichever branch ran.
				_roadwayServiceInspectionBaseData.SetNotNull("ROWPKEY");
				if (changed)
				{
					InternalOnPropertyChanged("ROWPKEY", _roadwayServiceInspectionBaseData.ROWPKEY);
				}
			}
		}

		/// <summary>
		/// Returns the inspection's sample units collection; unlike the other properties it does
		/// not auto-load and has no setter.
		/// </summary>
		public virtual IInspectionSampleUnitCollection SampleUnits
		{
			get
			{
				IComponent childRecord = null;
				CORE.Result returnResult=GetChild("Welririx.AssetManagement.Roadway.InspectionSampleUnitCollection", "SampleUnits", ref childRecord);
				// When the first result entry has code 30, the collection is given this
				// inspection's INSPKEY, linking its members to this record.
				if (returnResult[0].Code == 30L)
				{
					((IInspectionSampleUnitCollectionBase)childRecord).InspectionKey = _roadwayServiceInspectionBaseData.INSPKEY;
				}					

                return (IInspectionSampleUnitCollection)childRecord;
			}
        }

		#region Properties

		/// <summary>
		/// Scheduled date and time, stored in SCHEDDTTM.
		/// </summary>
		public virtual DateTime ScheduledDateTime 
		{ 
			get 
			{ 
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
	
				return _roadwayServiceInspectionBaseData.SCHEDDTTM;
			}
			set 
			{ 
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;
				// Dirtiness is decided from the raw incoming value before empty values are turned
				// into the null default.
				if (_roadwayServiceInspectionBaseData.SCHEDDTTM != value)
				{
					_roadwayServiceInspectionBaseData.SetDirty("SCHEDDTTM");
					changed = true;
				}

				// A value IsEmptyValue treats as empty marks the column null and stores the
				// DateTime null default instead of the given value.
				if (IsEmptyValue(value))
				{
					_roadwayServiceInspectionBaseData.SetNull("SCHEDDTTM");
					_roadwayServiceInspectionBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					 _roadwayServiceInspectionBaseData.SetNotNull("SCHEDDTTM");
					_roadwayServiceInspectionBaseData.SCHEDDTTM = value;
				}
				
				if (changed)
				{
               		InternalOnPropertyChanged("SCHEDDTTM", _roadwayServiceInspectionBaseData.SCHEDDTTM);
				}
			} 
		}

		/// <summary>
		/// Start date and time, stored in STARTDTTM with the same dirty, null and notification
		/// rules as ScheduledDateTime.
		/// </summary>
		public virtual DateTime StartDateTime 
		{ 
			get 
			{ 
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
	
				return _roadwayServiceInspectionBaseData.STARTDTTM;
			}
			set 
			{ 
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_roadwayServiceInspectionBaseData.STARTDTTM != value)
				{
					_roadwayServiceInspectionBaseData.SetDirty("STARTDTTM");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_roadwayServiceInspectionBaseData.SetNull("STARTDTTM");
					_roadwayServiceInspectionBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					 _roadwayServiceInspectionBaseData.SetNotNull("STARTDTTM");
					_roadwayServiceInspectionBaseData.STARTDTTM = value;
				}
				
				if (changed)
				{
               		InternalOnPropertyChanged("STARTDTTM", _roadwayServiceInspectionBaseData.STARTDTTM);
				}
			} 
		}

		/// <summary>
		/// Exposes the COMPONENTS column as a bool; only the exact string "Y" reads as true, so
		/// null, "N" or any other text reads as false.
		/// </summary>
		public virtual bool UsesComponents
		{
			get
			{
				if (CanAutoLoad("COMPONENTS"))
				{
					LoadByKey();
				}
				return _roadwayServiceInspectionBaseData.COMPONENTS == "Y";
			}
			set
			{
				if (CanAutoLoad("COMPONENTS"))
				{
					LoadByKey();
				}
				bool changed = false;

				// The incoming bool is converted to "Y" or "N" before comparing, so setting false
				// on a column holding "N" causes no dirty flag and no notice.
				if (_roadwayServiceInspectionBaseData.COMPONENTS != (value ? "Y" : "N"))
				{
					_roadwayServiceInspectionBaseData.SetDirty("COMPONENTS");
					changed = true;
				}

				// If IsEmptyValue treats the bool as empty, the column is flagged null but still
				// holds "N", which the getter reads as false.
				if (IsEmptyValue(value))
				{
					_roadwayServiceInspectionBaseData.SetNull("COMPONENTS");
					_roadwayServiceInspectionBaseData.COMPONENTS = "N";
				}
				else
				{
					_roadwayServiceInspectionBaseData.SetNotNull("COMPONENTS");
					_roadwayServiceInspectionBaseData.COMPONENTS = value ? "Y" : "N";
				}

                if (changed)
                {
					// The notice carries the stored "Y" or "N" string, not the bool.
					InternalOnPropertyChanged("COMPONENTS", _roadwayServiceInspectionBaseData.COMPONENTS);
				}
			}
		}

		#endregion
	}
}
