/*
 * Runs a console walk-through of the roadway components against the data folder given as the first
 * argument. It adds, updates and deletes directions, then builds a roadway type with one lane type
 * and a roadway with one lane, and finally splits that roadway. The same `north` and `urban`
 * objects are reused across these steps. After each step a fresh load prints the resulting state.
 */
using System;
using Welririx.AssetManagement.Roadway;
using Welririx.Core;

// Usage: dotnet run --project example -- <data folder>
public static class Program
{
	public static int Main(string[] args)
	{
		// Set before any component is created; with no argument the folder falls back to "data".
		Environment.SetEnvironmentVariable("WELRIRIX_DATA", args.Length > 0 ? args[0] : "data");

		Direction north = new Direction();
		north.Code = "NB";
		north.Description = "North bound";
		Direction south = new Direction();
		south.Code = "SB";
		south.Description = "South bound";
		Report("Add NB", north.Add());
		Report("Add SB", south.Add());
		PrintDirections();

		// north is edited and saved while south is deleted, so the second listing shows both
		// changes.
		north.Description = "Northward";
		Report("Update NB", north.Update());
		Report("Delete SB", south.Delete());
		PrintDirections();

		RoadwayType urban = new RoadwayType();
		urban.RoadwayType = "URBAN";
		urban.Description = "Urban street";
		Report("Add roadway type URBAN", urban.Add());
		LaneType travel = new LaneType();
		travel.Code = "TL";
		travel.Description = "Travel lane";
		travel.AttachmentMethod = "R";
		travel.RoadwayType = urban;
		Report("Add lane type TL", travel.Add());
		foreach (LaneType lane in urban.LaneTypeForeignKey)
		{
			Console.WriteLine("  " + urban.RoadwayType + " lane type " + lane.Code + " (" + lane.HasDistanceToString + ")");
		}

		Roadway main = new Roadway();
		main.ID = "MAIN-ST";
		main.RoadwayDefinition = urban;
		// This is the same north object whose description was updated above.
		main.FromDirection = north;
		main.RoadwayLengthInFeet = 1000;
		main.RoadwayLengthInMeters = 304.8;
		Report("Add roadway MAIN-ST", main.Add());
		Lane lane1 = new Lane();
		lane1.LaneDefinition = travel;
		// The lane copies main's AssetKey only after main.Add has run.
		lane1.Roadway.AssetKey = main.AssetKey;
		lane1.FeetFromEntity = 0;
		lane1.FeetToEntity = 600;
		Report("Add lane 0..600 ft", lane1.Add());
		PrintRoadway(main.ID);

		// Splits the 1000 ft roadway, whose lane spans 0..600 ft, at 400 ft; both resulting IDs
		// are then printed.
		Report("Split MAIN-ST at 400 ft", main.SplitRoadway(true, null, 400, true, false, "MAIN-ST", "MAIN-ST-B"));
		PrintRoadway("MAIN-ST");
		PrintRoadway("MAIN-ST-B");
		return 0;
	}

	private static void Report(string what, Result result)
	{
		// Only a failed Result is printed in full, through its ToString.
		Console.WriteLine(what + ": " + (result.IsSuccess ? "Success" : result.ToString()));
	}

	private static void PrintRoadway(string id)
	{
		// A new Roadway is loaded by ID, so output does not come from the objects Main holds.
		Roadway rw = new Roadway();
		rw.ID = id;
		rw.LoadByID();
		Console.WriteLine("Roadway " + rw.ID + " v" + rw.Version + ": " + rw.RoadwayLengthInFeet + " ft from " + rw.StartDistanceFeet + " ft");
		foreach (Lane lane in rw.Lanes(true))
		{
			Console.WriteLine("  lane " + lane.LaneDefinition.LaneKey + " " + lane.FeetFromEntity + ".." + lane.FeetToEntity + " ft");
		}
	}

	private static void PrintDirections()
	{
		DirectionCollection directions = new DirectionCollection();
		directions.Load();
		Console.WriteLine("Directions:");
		foreach (Direction d in directions)
		{
			Console.WriteLine("  " + d.Code + " " + d.Description);
		}
	}
}
