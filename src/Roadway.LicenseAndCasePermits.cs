using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using CodeEnforcement = Welririx.CDR.CodeEnforcement;

namespace Welririx.AssetManagement.Roadway
{
	public partial class Roadway : RoadwayBase, IRoadway
	{
		/// <summary>
		/// This moves associated properties and licence permits off the stretch from dStart to
		/// dStart + dRemoveLength, measured in feet. It does nothing unless the user holds the "CDR
		/// Licensing" licence.
		/// </summary>
		private Result UpdateCDRLicense_RemoveLength(int iAssetKey, double dStart, double dRemoveLength)
		{
			// as this a global splitted change, the update to linked entities is in order (not global)
			Result result = Result.Success;
			if (this.UserInfo.HasLicense("CDR Licensing"))
			{
				// first update the associated properties
				IAssociatedPropertyCollection AssPropCollection = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
				AssPropCollection.Asset = iAssetKey;
				result += AssPropCollection.Load();
				if (result.IsSuccess)
				{
					result += AssPropCollection.BeginTransaction("UpdateLicensePermits");
				}
				if (!result.IsSuccess)
				{
					return result;
				}

				foreach (IAssociatedProperty individualAssProp in AssPropCollection)
				{
					// Anything that ends at or before dStart lies wholly before the removed
					// stretch and keeps its feet values. It is still re-saved below with its
					// metres recomputed.
					if (individualAssProp.LinearToFeet > dStart)
					{
						// A record that starts at or after the end of the removed stretch slides
						// back by the full length. For example, with dStart 200 and length 50, a
						// record at 300..400 becomes 250..350.
						if (individualAssProp.LinearFromFeet >= dStart + dRemoveLength)
						{
							// need to shift the from and to positions to the left 
							// if the distance removed is encompassed in the linear associated property
							individualAssProp.LinearFromFeet -= dRemoveLength;
							individualAssProp.LinearToFeet -= dRemoveLength;
						}
						else if (individualAssProp.LinearFromFeet <= dStart && individualAssProp.LinearToFeet > dStart + dRemoveLength)
						{
							// the dStart point is encompassed by the linear associated property and it extends past the removed length
							individualAssProp.LinearToFeet -= dRemoveLength;
						}
						else if (individualAssProp.LinearFromFeet <= dStart && individualAssProp.LinearToFeet <= dStart + dRemoveLength)
						{
							// trim the to end to the asset to end - want to remove the permit if there's nothing left, but due to the way 
							// localization is handled this may be a better solution for now.
							individualAssProp.LinearToFeet = dStart;
						}
						// this shouldn't happen given the way this function is called.
						else if (individualAssProp.LinearFromFeet > dStart && individualAssProp.LinearToFeet > dStart + dRemoveLength)
						{
							// Here the record starts inside the removed stretch and ends after it.
							// With dStart 200 and length 50, a record at 220..400 becomes
							// 200..350.
							individualAssProp.LinearFromFeet = dStart;
							individualAssProp.LinearToFeet -= dRemoveLength;
						}
					}

					// Metres are always recomputed from feet, even for records that were not
					// moved, so the two units stay consistent on every record.
					individualAssProp.LinearFromMeters = individualAssProp.LinearFromFeet * ftToMeter;
					individualAssProp.LinearToMeters = individualAssProp.LinearToFeet * ftToMeter;

					result += individualAssProp.Update();
				}

				// next update the permits
				ILicenseApplicationCollection LicensePermits = ServerApplication.NewComponent<ILicenseApplicationCollection>();
				LicensePermits.Asset = iAssetKey;
				result += LicensePermits.Load();

				foreach(ILicenseApplication individualLicense in LicensePermits)
				{
					// The cases below mirror the associated property rules above. Permits also get
					// the extra inactive branch.
					if (individualLicense.LinearToFeet > dStart)
					{
						if (individualLicense.LinearFromFeet >= dStart + dRemoveLength)
						{
							// need to shift the from and to positions to the left 
							// if the distance removed is encompassed in the linear
							// associated property
							individualLicense.LinearFromFeet -= dRemoveLength;
							individualLicense.LinearToFeet -= dRemoveLength;
						}
						else if (individualLicense.LinearFromFeet <= dStart && individualLicense.LinearToFeet > dStart + dRemoveLength)
						{
							// the dStart point is encompassed by the linear associated property
							// and it extends past the removed length
							individualLicense.LinearToFeet -= dRemoveLength;
						}
						else if (individualLicense.LinearFromFeet <= dStart && individualLicense.LinearToFeet <= dStart + dRemoveLength)
						{
							// trim the to end to the asset to end - want to remove the permit if there's nothing left, but due to the way 
							// localization is handled this may be a better solution for now.
							individualLicense.LinearToFeet = dStart;
						}
						// this shouldn't happen given the way this function is called.
						else if (individualLicense.LinearFromFeet > dStart && individualLicense.LinearToFeet > dStart + dRemoveLength)
						{
							individualLicense.LinearFromFeet = dStart;
							individualLicense.LinearToFeet -= dRemoveLength;
						}
						else if (individualLicense.InactiveDateTime == NullDefault.DateTimeDefault)
						{
							// make the permit inactive if there's nothing left... turns out this is better
							individualLicense.InactiveDateTime = ServerApplication.GetDateNow();
						}
					}

					individualLicense.LinearFromMeters = individualLicense.LinearFromFeet * ftToMeter;
					individualLicense.LinearToMeters = individualLicense.LinearToFeet * ftToMeter;

					
					result += individualLicense.Update();
				}
				
				// A single transaction, opened on the property collection, covers both the
				// property and the permit updates. Any failed Load or Update rolls back all of
				// them.
				if (result.IsSuccess)
					result += AssPropCollection.CommitTransaction("UpdateLicensePermits");
				else
					result += AssPropCollection.RollBackTransaction("UpdateLicensePermits");
			}

			return result;
		}

		/// <summary>
		/// This mirrors every associated property and permit on a segment of dLength feet so that
		/// the positions read from the other end.
		/// </summary>
		private Result UpdateCDRLicense_Reverse(int iAssetKey, double dLength)
		{
			// as this a global - and inherently reversing an asset is a global function, the update to linked entities is in order (not global)
			Result result = Result.Success;
			if (this.UserInfo.HasLicense("CDR Licensing"))
			{
				// first update the associated properties
				double OriginalTo;
				IAssociatedPropertyCollection AssPropCollection = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
				AssPropCollection.Asset = iAssetKey;
				result += AssPropCollection.Load();
				if (result.IsSuccess)
				{
					result += AssPropCollection.BeginTransaction("UpdateLicensePermits");
				}
				if (!result.IsSuccess)
				{
					return result;
				}

				foreach (IAssociatedProperty individualAssProp in AssPropCollection)
				{
					// The old To is held because the next line overwrites it, and the new From is
					// derived from it. For example, on a 1000 ft segment, 100..300 becomes
					// 700..900.
					OriginalTo = individualAssProp.LinearToFeet;
					individualAssProp.LinearToFeet = dLength - individualAssProp.LinearFromFeet;
					individualAssProp.LinearFromFeet =  dLength - OriginalTo;

					individualAssProp.LinearFromMeters = individualAssProp.LinearFromFeet * ftToMeter;
					individualAssProp.LinearToMeters = individualAssProp.LinearToFeet * ftToMeter;
					result += individualAssProp.Update();
				}
				
				// next update the permits
				ILicenseApplicationCollection LicensePermits = ServerApplication.NewComponent<ILicenseApplicationCollection>();
				LicensePermits.Asset = iAssetKey;
				result += LicensePermits.Load();

				foreach(ILicenseApplication individualLicense in LicensePermits)
				{
					// Reversing maps each position p to dLength - p, so the old To becomes the new
					// From and the old From becomes the new To. For example, on a 1000 ft segment,
					// a permit at 100..300 becomes 700..900. The old From is held here because the
					// next line overwrites it.
					OriginalTo = individualLicense.LinearFromFeet;
					individualLicense.LinearFromFeet = dLength - individualLicense.LinearToFeet;
					individualLicense.LinearToFeet = dLength - OriginalTo;

					individualLicense.LinearFromMeters = individualLicense.LinearFromFeet * ftToMeter;
					individualLicense.LinearToMeters = individualLicense.LinearToFeet * ftToMeter;
					result += individualLicense.Update();
				}

				if (result.IsSuccess)
					result += AssPropCollection.CommitTransaction("UpdateLicensePermits");
				else
					result += AssPropCollection.RollBackTransaction("UpdateLicensePermits");
			}

			return result;
		}

		/// <summary>
		/// This moves everything from both sections onto iNewAssetKey. Positions on section 2 are
		/// offset by dLength_section1 so that they follow on after section 1.
		/// </summary>
		private Result UpdateCDRLicense_Merge(double dLength_section1, int iAssetKey_Section1, int iAssetKey_Section2, int iNewAssetKey)
		{
			// as this is a global merge change, the update to linked entities is in order (not global)
			Result result = Result.Success;
			
			if (UserInfo.HasLicense("CDR Licensing"))
			{
				// update the associated properties
				IAssociatedPropertyCollection AssPropCollection = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
				AssPropCollection.Asset = iAssetKey_Section1;
				result += AssPropCollection.Load();
				if (result.IsSuccess)
				{
					result += AssPropCollection.BeginTransaction("UpdateLicensePermit");
				}
				if (result.IsSuccess)
				{
					// update the first section 
					foreach (IAssociatedProperty theAssProp in AssPropCollection)
					{
						// Section 1 becomes the start of the merged segment, so only the asset key
						// changes and its positions stay as they are.
						theAssProp.Asset.AssetKey = iNewAssetKey;
						result += theAssProp.Update();
					}

					// The same collection object is reloaded for section 2, so it is cleared first
					// to keep section 1 records from being iterated twice.
					result += AssPropCollection.Clear();

					// update the second section and edit the start/end points to reflect the original total length
					AssPropCollection.Asset = iAssetKey_Section2;
					result += AssPropCollection.Load();
					foreach (IAssociatedProperty theAssProp in AssPropCollection)
					{
						theAssProp.Asset.AssetKey = iNewAssetKey;

						// For example, with section 1 at 500 ft, a record at 0..100 on section 2
						// becomes 500..600.
						theAssProp.LinearFromFeet = theAssProp.LinearFromFeet + dLength_section1;
						theAssProp.LinearToFeet = theAssProp.LinearToFeet + dLength_section1;

						theAssProp.LinearFromMeters = theAssProp.LinearFromFeet * ftToMeter;
						theAssProp.LinearToMeters = theAssProp.LinearToFeet * ftToMeter;

						result += theAssProp.Update();
						
					}

					if (result.IsSuccess)
						result += AssPropCollection.CommitTransaction("UpdateLicensePermit");
					else
						result += AssPropCollection.RollBackTransaction("UpdateLicensePermit");
				}
				
				
				// update the permits
				ILicenseApplicationCollection LicensePermitCollection = ServerApplication.NewComponent<ILicenseApplicationCollection>();
				// The permit transaction is opened on the property collection, and this is also
				// where it is committed or rolled back. Because result carries any earlier
				// failure, permits are skipped when the property step failed.
				if (result.IsSuccess)
				{
					result += AssPropCollection.BeginTransaction("UpdateLicensePermit");
				}
				if (result.IsSuccess)
				{
					// update the permits for the first section
					
					LicensePermitCollection.Asset = iAssetKey_Section1;
					result += LicensePermitCollection.Load();
					foreach (ILicenseApplication theLicense in LicensePermitCollection)
					{
						theLicense.Asset.AssetKey = iNewAssetKey;
						result += theLicense.Update();
					}

					result += LicensePermitCollection.Clear();

					LicensePermitCollection.Asset = iAssetKey_Section2;
					result += LicensePermitCollection.Load();
					foreach (ILicenseApplication theLicense in LicensePermitCollection)
					{
						theLicense.Asset.AssetKey = iNewAssetKey;

						theLicense.LinearFromFeet = theLicense.LinearFromFeet + dLength_section1;
						theLicense.LinearToFeet = theLicense.LinearToFeet + dLength_section1;

						theLicense.LinearFromMeters = theLicense.LinearFromFeet * ftToMeter;
						theLicense.LinearToMeters = theLicense.LinearToFeet * ftToMeter;

						result += theLicense.Update();
						
					}

					if (result.IsSuccess)
						result += AssPropCollection.CommitTransaction("UpdateLicensePermit");
					else
						result += AssPropCollection.RollBackTransaction("UpdateLicensePermit");
				}

			}

			return result;
		}

		/// <summary>
		/// This shifts every property and permit by dDifference feet. A positive value moves them
		/// further along and a negative value moves them back, with no clamping at zero.
		/// </summary>
		private Result UpdateCDRLicense_AlterStart(double dDifference, int iAssetKey)
		{
			// as this is a global change, the update to linked entities is in order (not global)
			Result result = Result.Success;

			if (UserInfo.HasLicense("CDR Licensing"))
			{
				// update the associated properties
				IAssociatedPropertyCollection AssPropCollection = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
				AssPropCollection.Asset = iAssetKey;
				result += AssPropCollection.Load();
				if (result.IsSuccess)
				{
					result += AssPropCollection.BeginTransaction("UpdateLicensePermit");
				}
				
				if (result.IsSuccess)
				{
					foreach (IAssociatedProperty theAssProp in AssPropCollection)
					{
						theAssProp.LinearFromFeet = theAssProp.LinearFromFeet + dDifference;
						theAssProp.LinearToFeet = theAssProp.LinearToFeet + dDifference;

						theAssProp.LinearFromMeters = theAssProp.LinearFromFeet * ftToMeter;
						theAssProp.LinearToMeters = theAssProp.LinearToFeet * ftToMeter;

						result += theAssProp.Update();
					}
                    if (result.IsSuccess)
						result += AssPropCollection.CommitTransaction("UpdateLicensePermit");
					else
						result += AssPropCollection.RollBackTransaction("UpdateLicensePermit");
				}

				// update the permits
				ILicenseApplicationCollection LicensePermitCollection = ServerApplication.NewComponent<ILicenseApplicationCollection>();
				// The collection has only just been created, so clearing it here leaves it empty
				// before the load.
				result += LicensePermitCollection.Clear();

				LicensePermitCollection.Asset = iAssetKey;
				result += LicensePermitCollection.Load();

				// Permits get their own transaction, separate from the properties. Properties that
				// were already committed stay committed even if the permit step fails.
				if (result.IsSuccess)
				{
					result += LicensePermitCollection.BeginTransaction("UpdateLicensePermit");
				}
				if (result.IsSuccess)
				{
					foreach(ILicenseApplication theLicense in LicensePermitCollection)
					{
						theLicense.LinearFromFeet = theLicense.LinearFromFeet + dDifference;
						theLicense.LinearToFeet = theLicense.LinearToFeet + dDifference;

						theLicense.LinearFromMeters = theLicense.LinearFromFeet * ftToMeter;
						theLicense.LinearToMeters = theLicense.LinearToFeet * ftToMeter;

						result += theLicense.Update();
					}

					if (result.IsSuccess)
						result += LicensePermitCollection.CommitTransaction("UpdateLicensePermit");
					else
						result += LicensePermitCollection.RollBackTransaction("UpdateLicensePermit");
				}
			}

			return result;
		}

		/// <summary>
		/// Asset Addition function to update the CDR cases' location information as part of a roadway asset global edit
		/// </summary>
		/// <param name="iAssetKey">Asset Key for the roadway asset</param>
		/// <param name="dStart">Offset Value for where the linear addition is to occur - proper sense must be passed to this function already to indicate that this value is the start or End value.</param>
		/// <param name="dAddLength">Length being added to the roadway</param>
		private Result UpdateCDRCase_AddLength(int iAssetKey, double dStart, double dAddLength)
		{
			Result result = Result.Success;

			if ( this.UserInfo.HasLicense("CDR Code Enforcement") )
			{
				// first update the associated properties
				CodeEnforcement.IAssociatedPropertyCollection AssPropCollection = ServerApplication.NewComponent<CodeEnforcement.IAssociatedPropertyCollection>();
				AssPropCollection.Asset = iAssetKey;
				result += AssPropCollection.Load();
				if (result.IsSuccess)
				{
					result += AssPropCollection.BeginTransaction("UpdateCasePermits");
				}
				if (!result.IsSuccess)
				{
					return result;
				}

				foreach (CodeEnforcement.IAssociatedProperty individualAssProp in AssPropCollection)
				{
					if (individualAssProp.LinearToFeet >= dStart)
					{
						// A record starting exactly at dStart counts as spanning the point, so its
						// From stays put and only its To grows.
						if (individualAssProp.LinearFromFeet > dStart)
						{
							// need to update both the start and end points
							individualAssProp.LinearFromFeet += dAddLength;
							individualAssProp.LinearToFeet += dAddLength;							
						}
						else
						{
							// just update the the end point
							// localization isn't too concerned with this situation
							individualAssProp.LinearToFeet += dAddLength;							
						}
					}

					individualAssProp.LinearFromMeters = ftToMeter * individualAssProp.LinearFromFeet;
					individualAssProp.LinearToMeters = ftToMeter * individualAssProp.LinearToFeet; 

					result += individualAssProp.Update();
				}

				// next update the cases
				CodeEnforcement.ICaseCollection CDRCaseCollection = ServerApplication.NewComponent<CodeEnforcement.ICaseCollection>();
				CDRCaseCollection.Asset = iAssetKey;
				result += CDRCaseCollection.Load();

				foreach (CodeEnforcement.ICase individualCaseBuild in CDRCaseCollection)
				{
					if (individualCaseBuild.LinearToFeet >= dStart)
					{
						if (individualCaseBuild.LinearFromFeet > dStart)
						{
							// need to update both the start and end points
							individualCaseBuild.LinearFromFeet += dAddLength;
							individualCaseBuild.LinearToFeet += dAddLength;
							
						}
						else
						{
							// just update the the end point
							// localization isn't too concerned with this situation
							individualCaseBuild.LinearToFeet += dAddLength;							
						}
					}

					individualCaseBuild.LinearFromMeters = ftToMeter * individualCaseBuild.LinearFromFeet;
					individualCaseBuild.LinearToMeters = ftToMeter * individualCaseBuild.LinearToFeet;

					result += individualCaseBuild.Update();
				}

				// Cases share the transaction opened on the property collection, so one failure
				// rolls back both.
				if (result.IsSuccess)
					result += AssPropCollection.CommitTransaction("UpdateCasePermits");
				else
					result += AssPropCollection.RollBackTransaction("UpdateCasePermits");
			}

			return result;
		}

	}
}
