/*
 * Saves, updates and deletes a roadway service inspection and keeps a matching asset inspection in
 * step, and answers map queries about it. Add, Update and Delete each open an outer named
 * transaction, then a nested one around the base-class write. Only when that write succeeds do
 * they build a separate asset inspection component, copy this inspection's values onto it and add,
 * update or delete it. The outer transaction is then committed or rolled back on the combined
 * Result. The GIS members return one fixed constant for point coordinates and build labels from
 * the asset type and inspection number.
 */
using System;
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.GISLib;
using System.Text;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Defines the RoadwayServiceInspection component class in the Welririx.AssetManagement.Roadway namespace.
	/// </summary>
	[Serializable()]
	public class RoadwayServiceInspection : RoadwayServiceInspectionBase, IRoadwayServiceInspection, IGISComponent, IAssetServiceInspectionCommon
	{
		#region - - - - - Constructors - - - - -
		/// <summary>
		/// RoadwayServiceInspection component constructor.
		/// </summary>
		public RoadwayServiceInspection() : base()
		{
		}
		#endregion

		#region - - - - - Serialization & Deserialization - - - - -
		/// <summary>
		/// RoadwayServiceInspection component deserialization constructor.
		/// </summary>
		public RoadwayServiceInspection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base (info, context)
		{
		}
		#endregion

		#region - - - - - Business Methods - - - - -
		#region - - - - - Public Methods - - - - -

		/// <summary>
		/// These wrappers forward with no extra work, so behaviour changes belong in Add, Update
		/// and Delete.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateInsp()
		{
			return Add();
		}
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInsp()
		{
			return Update();
		}
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteInsp()
		{
			return Delete();
		}

		/// <summary>
		/// Method to add additional functionality to a custom component or update an existing component to conform to the service inspection
		/// standards.  This method will update the expiration date, link the inspection to a service or project schedule if identified and create
		/// the proper transactions based on the setting on the inspection type.
		/// </summary>
		/// <remarks>
		/// This method is implemented by calling the shared functionality in the
		/// AssetServiceInspectionUtils component.
		/// </remarks>
		public Result UpdateInspectionSchedules()
		{
			return AssetServiceInspectionUtils.UpdateInspectionSchedules(this);
		}

        /// <summary>
		/// Method to create a new RoadwayServiceInspection.
		/// </summary>
		/// <returns>A Result object containing the results of the operation or any possible error.</returns>
		/// <remarks>
		/// This method attempts to create a new RoadwayServiceInspection in the database by generating and then executing
		/// an insert SQL statement. The new RoadwayServiceInspection is created with the values of the properties
		/// of the RoadwayServiceInspection component at the time of the call.
		/// </remarks>
		public override Result Add()
		{
			Result result = Result.Success;

			// If the outer transaction fails to open, nothing is written and its Result is
			// returned unchanged.
			result = BeginTransaction("CreateInsp");

			if (result.IsSuccess)
			{
				// These lines run outside any try block before the insert, so InspectionType must
				// be set before Add is called, or the exception reaches the caller.
				ObservationSetting = ((IServiceInspectionTypeBase)InspectionType).ObservationSetting;
				UsesComponents = ((IServiceInspectionTypeBase)InspectionType).UsesComponents;

				// Reassigning result discards the outer BeginTransaction Result, which must have
				// been a success to get here.
				result = BeginTransaction("A_1017_4475");
				if (result.IsSuccess)
				{
					try
					{
						// AddInternal performs the insert, and its Result alone decides whether
						// the nested transaction commits or rolls back.
						result = base.AddInternal();

						if (result.IsSuccess)
						{
							result = CommitTransaction("A_1017_4475");
						}
						else
						{
							// += keeps the failing insert's Result and appends the rollback's, so
							// the caller sees both.
							result += RollBackTransaction("A_1017_4475");
						}
					}
					catch (Exception ex)
					{
						// An exception becomes a rollback plus an error Result with code 2031
						// instead of escaping, and that failure stops the asset step below from
						// running.
						result += RollBackTransaction("A_1017_4475");
						result += new Result(2031, ResultSeverity.Error, ex);
					}
				}
				#region This calls the asset add... 
				try
				{
				IAssetInspection assetInsp = (IAssetInspection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspection", UserInfo);
				// A null component from NewComponent skips the asset step without adding an error,
				// so the outer transaction can still commit.
				if (assetInsp != null && result.IsSuccess)
				{
                    // Keys and codes are copied rather than whole objects, for example
                    // AssignedTo.EmployeeID onto assetInsp.AssignedTo.EmployeeID.
                    assetInsp.Asset.AssetKey = this.Asset.AssetKey;
                    assetInsp.AssetType = this.Asset.AssetType;
                    assetInsp.AssignedTo.EmployeeID = this.AssignedTo.EmployeeID;
                    assetInsp.CompletedBy = this.CompletedBy.EmployeeID;
                    assetInsp.CompletedDateTime = CompletedDateTime;
                    assetInsp.GroupInspection = this.GroupInspection.GroupInspectionKey;
                    assetInsp.InspectionNumber = this.InspectionNumber;
                    assetInsp.InspectionType = this.InspectionType.InspectionType;
                    assetInsp.Responsibility = this.Responsibility.Code;
                    assetInsp.ScheduledDateTime = ScheduledDateTime;
                    // Update and Delete set this same Source, with InspectionNumber and AssetType,
                    // before LoadByID to find the record created here.
                    assetInsp.Source = AssetInspectionSource.Service;
                    assetInsp.StartDateTime = StartDateTime;

                    // Both the feet and the metre ends are copied as they are, with no conversion
                    // between them here.
                    assetInsp.LinearFromFeet = LinearFromFeet;
                    assetInsp.LinearFromMeters = LinearFromMeters;
                    assetInsp.LinearToFeet = LinearToFeet;
                    assetInsp.LinearToMeters = LinearToMeters;
                    assetInsp.CancelInspection = CancelInspection;			    //Optional
                    assetInsp.Problem = Problem;							    //Optional
					assetInsp.Priority = Priority; 							    //Optional
					assetInsp.Project = Project; 							    //Optional
					assetInsp.InspectionSource = InspectionSource;					//Optional
					assetInsp.InitiatedBy.EmployeeID = InitiatedBy.EmployeeID; 		//Optional
					assetInsp.InitiatedDateTime = InitiatedDateTime; 	//Optional
					assetInsp.ReferenceNumber = ReferenceNumber; 					//Optional
					assetInsp.BudgetNumber.BudgetNumberKey = BudgetNumber.BudgetNumberKey; //Optional

					//Call the asset inspection add to create the asset inspection transaction.
					result += assetInsp.Add();
					// This runs even if assetInsp.Add failed. Both Results are accumulated, and
					// either failure makes the outer transaction roll back.
					result += assetInsp.CalculateInspectionIndexes(this);
				}
				}
				catch (Exception ex)
				{
					// An exception while building or saving the asset inspection becomes a 2031
					// error Result, which forces the outer rollback below.
					result += new Result(2031, ResultSeverity.Error, ex);
				}


				#endregion
				// The outer commit needs the nested insert, the asset add and the index
				// calculation all to have succeeded.
				if (result.IsSuccess)
				{
					result += CommitTransaction("CreateInsp");
				}
				else
				{
					result += RollBackTransaction("CreateInsp");
				}
			}
			return result;
			
		}

		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("UpdateInsp");

			if (result.IsSuccess)
			{
				result = BeginTransaction("U_1017_4475");
				if (result.IsSuccess)
				{
					try
					{
						// Unlike Add, nothing is copied from the inspection type before writing.
						result = UpdateInternal();

						if (result.IsSuccess)
						{
							result = CommitTransaction("U_1017_4475");
						}
						else
						{
							result += RollBackTransaction("U_1017_4475");
						}
					}
					catch (Exception ex)
					{
						result += RollBackTransaction("U_1017_4475");
						result += new Result(2032, ResultSeverity.Error, ex);
					}
				}

				#region This calls the asset update... 
				try
				{
				IAssetInspection assetInsp = (IAssetInspection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspection", UserInfo);
				if (assetInsp != null && result.IsSuccess)
				{
					assetInsp.InspectionNumber = this.InspectionNumber;
					assetInsp.AssetType = this.Asset.AssetType;
					assetInsp.Source = AssetInspectionSource.Service;
					// The lookup uses the InspectionNumber, AssetType and Source set just above,
					// the same values Add assigned.
					result += assetInsp.LoadByID();
					// When LoadByID reports no data found, the copy, the update and the index
					// calculation are all skipped.
					if (!result.IsNoDataFound)
					{
                        // InspectionNumber, AssetType and Source are not reassigned, because they
                        // identify the record just loaded.
                        assetInsp.Asset.AssetKey = this.Asset.AssetKey;
                        assetInsp.AssignedTo.EmployeeID = this.AssignedTo.EmployeeID;
                        assetInsp.CompletedBy = this.CompletedBy.EmployeeID;
                        assetInsp.CompletedDateTime = CompletedDateTime;
                        assetInsp.GroupInspection = this.GroupInspection.GroupInspectionKey;
                        assetInsp.InspectionType = this.InspectionType.InspectionType;
                        assetInsp.Responsibility = this.Responsibility.Code;
                        assetInsp.ScheduledDateTime = ScheduledDateTime;
                        assetInsp.StartDateTime = StartDateTime;
                        assetInsp.LinearFromFeet = LinearFromFeet;
                        assetInsp.LinearFromMeters = LinearFromMeters;
                        assetInsp.LinearToFeet = LinearToFeet;
                        assetInsp.LinearToMeters = LinearToMeters;
                        assetInsp.CancelInspection = CancelInspection;			    //Optional
                        assetInsp.Problem = Problem;							    //Optional
						assetInsp.Priority = Priority; 							    //Optional
						assetInsp.Project = Project; 							    //Optional
						assetInsp.InspectionSource = InspectionSource;					//Optional
						assetInsp.InitiatedBy.EmployeeID = InitiatedBy.EmployeeID; 		//Optional
						assetInsp.InitiatedDateTime = InitiatedDateTime; 	//Optional
						assetInsp.ReferenceNumber = ReferenceNumber; 					//Optional
						assetInsp.BudgetNumber.BudgetNumberKey = BudgetNumber.BudgetNumberKey; //Optional
						//Call the asset inspection update to update the asset inspection transaction.
						result += assetInsp.Update();
						result += assetInsp.CalculateInspectionIndexes(this);
					}

				}
				}
				catch (Exception ex)
				{
					result += new Result(2032, ResultSeverity.Error, ex);
				}
				#endregion
				// Any error Result added by the nested update, the asset update or the index
				// calculation makes this roll back instead.
				if (result.IsSuccess)
				{
					result += CommitTransaction("UpdateInsp");
				}
				else
				{
					result += RollBackTransaction("UpdateInsp");
				}
			}

			return result;
			
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("DeleteInsp");

			if (result.IsSuccess)
			{
				result = BeginTransaction("D_1017_4475");
				if (result.IsSuccess)
				{
					try
					{
						result = DeleteInternal();

						if (result.IsSuccess)
						{
							result = CommitTransaction("D_1017_4475");
						}
						else
						{
							result += RollBackTransaction("D_1017_4475");
						}
					}
					catch (Exception ex)
					{
						result += RollBackTransaction("D_1017_4475");
						result += new Result(2033, ResultSeverity.Error, ex);
					}
				}

				#region This calls the asset delete... 
				IAssetInspection assetInsp = (IAssetInspection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspection", UserInfo);
				if (assetInsp != null && result.IsSuccess)
				{
					assetInsp.InspectionNumber = this.InspectionNumber;
					assetInsp.AssetType = this.Asset.AssetType;
					assetInsp.Source = AssetInspectionSource.Service;
					result += assetInsp.LoadByID();
					// Only an asset inspection that LoadByID actually found is deleted.
					if (!result.IsNoDataFound)
					{
						result += assetInsp.Delete();
					}
				}
				#endregion
				if (result.IsSuccess)
				{
					result += CommitTransaction("DeleteInsp");
				}
				else
				{
					result += RollBackTransaction("DeleteInsp");
				}
			}

			return result;
			
		}

		#endregion
		#endregion

		#region IGISComponent Members

		/// <summary>
		/// Reads no property. X, Y, Z and offset all return this same constant.
		/// </summary>
		public double GPSXCoordinate
		{
			get
			{
				return -8.988465674311579e+307;
			}
		}

		public double GPSYCoordinate
		{
			get
			{
				return -8.988465674311579e+307;
			}
		}

		public double GPSZCoordinate
		{
			get
			{
				return -8.988465674311579e+307;
			}
		}

		public double GPSFromDistance
		{
			get
			{
				// A LinearFromFeet of 0 counts as unset and yields the constant. For example,
				// 125.5 is returned as 125.5, and 0 returns the constant. The metre values are
				// never consulted.
				if (this.LinearFromFeet != 0)
				{
					return this.LinearFromFeet;
				}

				return -8.988465674311579e+307;
			}
		}

		public double GPSToDistance
		{
			get
			{
				// Applies the GPSFromDistance rule to LinearToFeet.
				if (this.LinearToFeet != 0)
				{
					return this.LinearToFeet;
				}

				return -8.988465674311579e+307;
			}
		}

		public double GPSOffset
		{
			get
			{
				return -8.988465674311579e+307;
			}
		}


		public string GISToString(string FormatID)
		{
			StringBuilder sb = new StringBuilder();

			// Only the two label formats produce text. Icon, subtype and unknown formats return an
			// empty string, and two formats throw.
			switch (FormatID)
			{
				case "GISIcon":
				{
				break;
				}
				case "GISLabelOneLine":
				case "GISLabelTwoLine":
					{
						// For example, an asset type described as Pavement with inspection number
						// 42 gives "Pavement Inspection: 42". The one-line and two-line labels are
						// identical.
						sb.AppendFormat("{0} ", this.Asset.AssetType.Description);
						sb.AppendFormat("Inspection: {0}", this.InspectionNumber);
						break;
					}
				case "SubType":
				case "SubTypeDesc":
				{
				break;
				}
				case "GISSearchStreet":
				case "PostalCodeNoTrail":
				{
					// These formats throw NotSupportedException instead of returning an empty
					// string, so callers must not request them here.
					throw new NotSupportedException();
				}
				default:
				{
				break;
				}
			}
			return sb.ToString();
		}

		public string LocateProperty
		{
			get
			{
				// Asset keys 0 and 1 yield null, so only an inspection with another asset key is
				// located through Asset.
				if (this.Asset.AssetKey != 0 && this.Asset.AssetKey != 1)
				{
					return "Asset";
				}
				return null;
			}
		}

		public string[] LocatingProperties
		{
			get
			{
				// Asset is always the single entry, even when LocateProperty returns null.
				string[] property = new string[1];
				property[0] = "Asset";
				return property;
			}
		}

		#endregion
	}
}
