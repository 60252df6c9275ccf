/*
 * Keeps use permit records (use applications and their associated properties) aligned with a
 * roadway asset's linear measure when the roadway is split in two, reversed in direction, or has a
 * length removed. Each method returns Success without touching anything unless the user holds the
 * "CDR Use" license. Each one loads the records attached to an asset key, rewrites their extents
 * in feet, and recalculates the meter extents from the feet values with ftToMeter. Outcomes are
 * accumulated into one Result with +=. Its IsSuccess after the loops decides whether the
 * transaction is committed or rolled back.
 */
using System;
using System.Xml.Serialization;

using Welririx.CDR;
using Welririx.CDR.Use;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Roadway Segment object.
	/// </summary>
	public partial class Roadway : RoadwayBase, IRoadway
	{
		#region ctors

		#endregion ctors

		#region overrides

		#endregion overrides

		#region inheritance

		#endregion inheritance

		#region properties


		#endregion properties

		#region methods

        /// <summary>
        /// Feet-to-meters factor used for every meter extent below; for example, 100 ft becomes
        /// 30.48 m.
        /// </summary>
        const double ftToMeter = .3048;

        /// <summary>
        /// Moves the permits of iOriginalAssetKey onto two new sections, with dSplit as the split
        /// point in feet along the original. Section 1 keeps measures 0..dSplit unchanged, and
        /// section 2 is re-measured from 0.
        /// </summary>
        private Result UpdateUsePermits_Split(double dSplit, int iAssetKey_Section1, int iAssetKey_Section2, int iOriginalAssetKey)
        {
            Result oResult = Result.Success;

            if (base.UserInfo.HasLicense("CDR Use"))
            {
                IAssociatedPropertyCollection oColAsso = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                oColAsso.Asset = iOriginalAssetKey;
                // Every later step is guarded by IsSuccess. A failed load therefore skips the
                // transaction and the loop.
                oResult += oColAsso.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oColAsso.BeginTransaction("UpdateUsePermit");
                }
                double dFrom, dTo;
                // The loop and the commit/rollback run only when the load and BeginTransaction
                // both succeeded.
                if (oResult.IsSuccess)
                {
                    foreach (IAssociatedProperty oAsso in oColAsso)
                    {
                        dFrom = oAsso.LinearFromFeet;
                        dTo = oAsso.LinearToFeet;

                        // The record ends at or before the split, so it lies wholly on section 1
                        // and its measures are still valid; only the host asset changes.
                        if (dTo <= dSplit)
                        {
                            oAsso.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (dFrom >= dSplit)
                        {
                            oAsso.Asset.AssetKey = iAssetKey_Section2;

                            // The record lies wholly past the split, so it is shifted back by
                            // dSplit. For example, with dSplit 500, 600..800 becomes 100..300 on
                            // section 2.
                            oAsso.LinearFromFeet = dFrom - dSplit;
                            oAsso.LinearToFeet = dTo - dSplit;

                            oAsso.LinearFromMeters = oAsso.LinearFromFeet * ftToMeter;
                            oAsso.LinearToMeters = oAsso.LinearToFeet * ftToMeter;
                        }
                        else
                        {
                            // The record straddles the split. The original is cut to dFrom..dSplit
                            // on section 1, and a copy carries the rest on section 2. For example,
                            // 400..700 split at 500 gives 400..500 and 0..200.
                            oAsso.Asset.AssetKey = iAssetKey_Section1;
                            oAsso.LinearFromFeet = dFrom;
                            oAsso.LinearToFeet = dSplit;

                            oAsso.LinearFromMeters = oAsso.LinearFromFeet * ftToMeter;
                            oAsso.LinearToMeters = oAsso.LinearToFeet * ftToMeter;

                            IAssociatedProperty oNewAsso = ServerApplication.NewComponent<IAssociatedProperty>();

                            // The copy starts as a clone of the already-truncated original, so its
                            // asset, key and extents are overwritten below.
                            oResult += oNewAsso.CopyFrom(oAsso);

                            oNewAsso.Asset.AssetKey = iAssetKey_Section2;
                            oNewAsso.Address.AddressKey = oAsso.Address.AddressKey;
                            // Takes the key of a freshly created component, so the copy is added
                            // as a separate record and does not reuse the original's key.
                            oNewAsso.AssociatedPropertyKey = ServerApplication.NewComponent<IAssociatedProperty>().AssociatedPropertyKey;
                            oNewAsso.BuildingFloor.FloorID = oAsso.BuildingFloor.FloorID;
                            oNewAsso.BuildingRoom.RoomID = oAsso.BuildingRoom.RoomID;
                            oNewAsso.Parcel.ParcelKey = oAsso.Parcel.ParcelKey;
                            oNewAsso.Property.PropertyKey = oAsso.Property.PropertyKey;
                            oNewAsso.PropertyGroup.GroupKey = oAsso.PropertyGroup.GroupKey;
                            oNewAsso.PropertyOccupancy.PropertyOccupancyKey = oAsso.PropertyOccupancy.PropertyOccupancyKey;
                            oNewAsso.Type = oAsso.Type;
                            oNewAsso.UseApplication.UseApplicationKey = oAsso.UseApplication.UseApplicationKey;
                            oNewAsso.SiteStatus.Code = oAsso.SiteStatus.Code;
                            oNewAsso.SiteRelationship.Code = oAsso.SiteRelationship.Code;
                            oNewAsso.Comments = oAsso.Comments;
                            oNewAsso.StartDateTime = oAsso.StartDateTime;
                            oNewAsso.EndDateTime = oAsso.EndDateTime;

                            // The section 2 piece always starts at 0, because section 2 is
                            // measured from the split point.
                            oNewAsso.LinearFromFeet = 0.0;
                            oNewAsso.LinearToFeet = dTo - dSplit;
                            oNewAsso.LinearFromMeters = 0.0;
                            oNewAsso.LinearToMeters = oNewAsso.LinearToFeet * ftToMeter;

                            oResult += oNewAsso.Add();
                        }
                        // Update runs for every record in all three branches, including ones whose
                        // only change was the asset key.
                        oResult += oAsso.Update();
                    }
                    // Commits only if everything so far, including each Add and Update, succeeded.
                    // Otherwise every change to associated properties is rolled back.
                    if (oResult.IsSuccess)
                    {
                        oResult += oColAsso.CommitTransaction("UpdateUsePermit");
                    }
                    else
                    {
                        oResult += oColAsso.RollBackTransaction("UpdateUsePermit");
                    }
                }

                // oResult still carries the associated-property outcome. Any earlier failure makes
                // the IsSuccess checks below skip the application phase entirely.
                IUseApplicationCollection oColApps = ServerApplication.NewComponent<IUseApplicationCollection>();
                oColApps.Asset = iOriginalAssetKey;
                oResult += oColApps.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oColApps.BeginTransaction("UpdateUsePermit");
                }
                if (oResult.IsSuccess)
                {
                    foreach (IUseApplication oApp in oColApps)
                    {
                        dFrom = oApp.LinearFromFeet;
                        dTo = oApp.LinearToFeet;

                        // The same three cases as for associated properties, but a straddling
                        // application is not duplicated.
                        if (dTo <= dSplit)
                        {
                            oApp.Asset.AssetKey = iAssetKey_Section1;
                        }
                        else if (dFrom >= dSplit)
                        {
                            oApp.Asset.AssetKey = iAssetKey_Section2;

                            oApp.LinearFromFeet = dFrom - dSplit;
                            oApp.LinearToFeet = dTo - dSplit;

                            oApp.LinearFromMeters = oApp.LinearFromFeet * ftToMeter;
                            oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;
                        }
                        else
                        {
                            // set the apps original host feature (Asset Key) to the appropriate section, based upon distance
                            if (dSplit - dFrom < dTo - dSplit)
                            {
                                // move the app to section 2 and record its section 1 extent as an associated property
                                oApp.LinearFromFeet = 0.0;
                                // The longer piece is past the split, so the application moves to
                                // section 2. For example, 400..900 split at 500 gives 100 ft
                                // before and 400 ft after. The application becomes 0..400 on
                                // section 2.
                                oApp.LinearToFeet = dTo - dSplit;

                                oApp.Asset.AssetKey = iAssetKey_Section2;

                                oApp.LinearFromMeters = 0.0;
                                oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;

                                // add the application to the associated property collection
                                IAssociatedProperty oAssoProp_Section_1 = ServerApplication.NewComponent<IAssociatedProperty>();
                                oAssoProp_Section_1.UseApplication.UseApplicationKey = oApp.UseApplicationKey;

                                // The section 1 share is kept as a new associated property linked
                                // back to this application by its key, keeping the original
                                // dFrom..dSplit measures.
                                oAssoProp_Section_1.LinearFromFeet = dFrom;
                                oAssoProp_Section_1.LinearToFeet = dSplit;

                                // Computed straight from dFrom and dSplit, since section 1
                                // measures are unchanged by the split.
                                oAssoProp_Section_1.LinearFromMeters = dFrom * ftToMeter;
                                oAssoProp_Section_1.LinearToMeters = dSplit * ftToMeter;

                                oAssoProp_Section_1.BuildingFloor.FloorID = oApp.BuildingFloor.FloorID;
                                oAssoProp_Section_1.Address.AddressKey = oApp.Address.AddressKey;
                                oAssoProp_Section_1.Asset.AssetKey = iAssetKey_Section1;
                                oAssoProp_Section_1.BuildingRoom.RoomID = oApp.BuildingRoom.RoomID;
                                oAssoProp_Section_1.Parcel.ParcelKey = oApp.Parcel.ParcelKey;
                                oAssoProp_Section_1.Property.PropertyKey = oApp.Property.PropertyKey;
                                oAssoProp_Section_1.PropertyOccupancy.PropertyOccupancyKey = oApp.PropertyOccupancyKey.PropertyOccupancyKey;
                                // Marked Linear, because this record represents a stretch of the
                                // roadway rather than a single point.
                                oAssoProp_Section_1.Type = ApplicationSiteOption.Linear;

                                oResult += oAssoProp_Section_1.Add();
                            }
                            else
                            {
                                // This is reached when the section 1 piece is longer or equal. An
                                // equal split, e.g. 400..600 at 500, leaves the application on
                                // section 1 as 400..500.
                                oApp.LinearFromFeet = dFrom;
                                oApp.LinearToFeet = dSplit;
                                oApp.Asset.AssetKey = iAssetKey_Section1;

                                oApp.LinearFromMeters = oApp.LinearFromFeet * ftToMeter;
                                oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;

                                // add the application to the associated property collection
                                IAssociatedProperty oAssoProp_Section_2 = ServerApplication.NewComponent<IAssociatedProperty>();
                                oAssoProp_Section_2.UseApplication.UseApplicationKey = oApp.UseApplicationKey;

                                // The section 2 share becomes an associated property measured from
                                // 0. For example, 300..550 split at 500 yields 0..50 here.
                                oAssoProp_Section_2.LinearFromFeet = 0.0;
                                oAssoProp_Section_2.LinearToFeet = dTo - dSplit;

                                oAssoProp_Section_2.LinearFromMeters = 0.0;
                                oAssoProp_Section_2.LinearToMeters = oAssoProp_Section_2.LinearToFeet * ftToMeter;

                                oAssoProp_Section_2.BuildingFloor.FloorID = oApp.BuildingFloor.FloorID;
                                oAssoProp_Section_2.Address.AddressKey = oApp.Address.AddressKey;
                                oAssoProp_Section_2.Asset.AssetKey = iAssetKey_Section2;
                                oAssoProp_Section_2.BuildingRoom.RoomID = oApp.BuildingRoom.RoomID;
                                oAssoProp_Section_2.Parcel.ParcelKey = oApp.Parcel.ParcelKey;
                                oAssoProp_Section_2.Property.PropertyKey = oApp.Property.PropertyKey;
                                oAssoProp_Section_2.PropertyOccupancy.PropertyOccupancyKey = oApp.PropertyOccupancyKey.PropertyOccupancyKey;
                                oAssoProp_Section_2.Type = ApplicationSiteOption.Linear;

                                oResult += oAssoProp_Section_2.Add();
                            }
                        }

                        // Saves the application after any branch. Each associated property Add
                        // above happens before this Update.
                        oResult += oApp.Update();
                    }
                    // Commits or rolls back the applications' own transaction, independently of
                    // the associated-property transaction closed earlier.
                    if (oResult.IsSuccess)
                    {
                        oResult += oColApps.CommitTransaction("UpdateUsePermit");
                    }
                    else
                    {
                        oResult += oColApps.RollBackTransaction("UpdateUsePermit");
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Mirrors every extent when the roadway's direction is reversed: new from = dLength − old
        /// to, and new to = dLength − old from. For example, with dLength 1000, 100..300 becomes
        /// 700..900.
        /// </summary>
        private Result UpdateUsePermits_Reverse(int iAssetKey, double dLength)
        {
            Result oResult = Result.Success;

            if (base.UserInfo.HasLicense("CDR Use"))
            {
                double dFrom;

                IAssociatedPropertyCollection oColAsso = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                oColAsso.Asset = iAssetKey;
                oResult += oColAsso.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oColAsso.BeginTransaction("UpdateUsePermits");
                }
                // Returns before changing any record if the load or BeginTransaction failed.
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                foreach (IAssociatedProperty oAsso in oColAsso)
                {
                    // dFrom temporarily holds the old to-value. The new to is computed next, while
                    // LinearFromFeet still holds its old value, and only then is from overwritten.
                    dFrom = oAsso.LinearToFeet;
                    oAsso.LinearToFeet = dLength - oAsso.LinearFromFeet;
                    oAsso.LinearFromFeet = dLength - dFrom;

                    oAsso.LinearFromMeters = oAsso.LinearFromFeet * ftToMeter;
                    oAsso.LinearToMeters = oAsso.LinearToFeet * ftToMeter;

                    oResult += oAsso.Update();
                }

                // The application collection is loaded and updated without calling its own
                // transaction methods. Only the associated-property collection's transaction is
                // closed below.
                IUseApplicationCollection oColApps = ServerApplication.NewComponent<IUseApplicationCollection>();
                oColApps.Asset = iAssetKey;
                oResult += oColApps.Load();
                foreach (IUseApplication oApp in oColApps)
                {
                    // The save order here is the opposite of the loop above: the old from is
                    // saved, and the new from is computed first from the old to.
                    dFrom = oApp.LinearFromFeet;
                    oApp.LinearFromFeet = dLength - oApp.LinearToFeet;
                    oApp.LinearToFeet = dLength - dFrom;

                    oApp.LinearFromMeters = oApp.LinearFromFeet * ftToMeter;
                    oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;

                    oResult += oApp.Update();
                }

                // The combined outcome of both loops, including the application load, decides the
                // commit or rollback on the associated-property collection.
                if (oResult.IsSuccess)
                {
                    oResult += oColAsso.CommitTransaction("UpdateUsePermits");
                }
                else
                {
                    oResult += oColAsso.RollBackTransaction("UpdateUsePermits");
                }
            }
            return oResult;
        }


        /// <summary>
        /// Adjusts the extents of use permits and associated properties when a length is removed from the asset.
        /// Applications lying entirely within the removed length are expired.
        /// </summary>
        private Result UpdateUsePermits_RemoveLength(int iAssetKey, double dStart, double dRemoveLength)
        {
            Result oResult = Result.Success;

            if (base.UserInfo.HasLicense("CDR Use"))
            {
                IAssociatedPropertyCollection oColAsso = ServerApplication.NewComponent<IAssociatedPropertyCollection>();
                oColAsso.Asset = iAssetKey;
                oResult += oColAsso.Load();
                if (oResult.IsSuccess)
                {
                    oResult += oColAsso.BeginTransaction("UpdateUsePermits");
                }
                if (!oResult.IsSuccess)
                {
                    return oResult;
                }
                // The removed stretch is dStart..dStart+dRemoveLength; everything past it slides
                // back by dRemoveLength. The example values below use dStart 200 and dRemoveLength
                // 50, so the removed stretch is 200..250.
                foreach (IAssociatedProperty oAsso in oColAsso)
                {
                    // A record ending at or before the removed stretch keeps its extents.
                    if (oAsso.LinearToFeet <= dStart)
                    {
                        // Do nothing
                    }
                    else
                    {
                        if (oAsso.LinearFromFeet >= (dStart + dRemoveLength))
                        {
                            // The record lies wholly after the removed stretch, so it shifts back:
                            // 300..400 becomes 250..350.
                            oAsso.LinearFromFeet -= dRemoveLength;
                            oAsso.LinearToFeet -= dRemoveLength;
                        }
                        else if (oAsso.LinearFromFeet <= dStart && oAsso.LinearToFeet > (dStart + dRemoveLength))
                        {
                            // The record covers the whole removed stretch, so it shrinks by that
                            // length: 100..400 becomes 100..350.
                            oAsso.LinearToFeet -= dRemoveLength;
                        }
                        else if (oAsso.LinearFromFeet <= dStart && oAsso.LinearToFeet <= (dStart + dRemoveLength))
                        {
                            // The tail of the record falls in the removed stretch, so it is cut at
                            // dStart: 100..220 becomes 100..200.
                            oAsso.LinearToFeet = dStart;
                        }
                        else if (oAsso.LinearFromFeet > dStart && oAsso.LinearToFeet > (dStart + dRemoveLength))
                        {
                            // The head of the record falls in the removed stretch, so it starts at
                            // dStart and its end slides back: 220..400 becomes 200..350.
                            oAsso.LinearFromFeet = dStart;
                            oAsso.LinearToFeet -= dRemoveLength;
                        }
                    }

                    // A record lying wholly inside the removed stretch matches none of the
                    // branches above and keeps its extents. Meter values are recalculated and
                    // saved for every record regardless.
                    oAsso.LinearFromMeters = oAsso.LinearFromFeet * ftToMeter;
                    oAsso.LinearToMeters = oAsso.LinearToFeet * ftToMeter;

                    oResult += oAsso.Update();
                }

                IUseApplicationCollection oColApps = ServerApplication.NewComponent<IUseApplicationCollection>();
                oColApps.Asset = iAssetKey;
                oResult += oColApps.Load();
                foreach (IUseApplication oApp in oColApps)
                {
                    // The same case analysis as for associated properties, except for the final
                    // branch.
                    if (oApp.LinearToFeet <= dStart)
                    {
                        // Do nothing

                    }
                    else
                    {
                        if (oApp.LinearFromFeet >= (dStart + dRemoveLength))
                        {
                            oApp.LinearFromFeet -= dRemoveLength;
                            oApp.LinearToFeet -= dRemoveLength;
                        }
                        else if (oApp.LinearFromFeet <= dStart && oApp.LinearToFeet > (dStart + dRemoveLength))
                        {
                            oApp.LinearToFeet -= dRemoveLength;
                        }
                        else if (oApp.LinearFromFeet <= dStart && oApp.LinearToFeet <= (dStart + dRemoveLength))
                        {
                            oApp.LinearToFeet = dStart;

                        }
                        else if (oApp.LinearFromFeet > dStart && oApp.LinearToFeet > (dStart + dRemoveLength))
                        {
                            oApp.LinearFromFeet = dStart;
                            oApp.LinearToFeet -= dRemoveLength;
                        }
                        else
                        if(oApp.ExpireDateTime == NullDefault.DateTimeDefault)
                        {
                            // An application wholly inside the removed stretch keeps its extents
                            // and is expired as of now. An expire date that is already set is left
                            // unchanged.
                            oApp.ExpireDateTime = ServerApplication.GetDateNow();
                        
                        }
                    }

                    

                    // Meter extents and Update run for every application, including unchanged and
                    // expired ones.
                    oApp.LinearFromMeters = oApp.LinearFromFeet * ftToMeter;
                    oApp.LinearToMeters = oApp.LinearToFeet * ftToMeter;

                    oResult += oApp.Update();
                }
                // As in the reverse method, only the associated-property collection's transaction
                // is committed or rolled back, based on the combined outcome of both loops.
                if (oResult.IsSuccess)
                {
                    oResult += oColAsso.CommitTransaction("UpdateUsePermits");
                }
                else
                {
                    oResult += oColAsso.RollBackTransaction("UpdateUsePermits");
                }

            }
            return oResult;
        }

        #endregion methods
    }
}
