using System;
using Welririx.AssetManagement.Roadway;
using Welririx.Core;

// Usage: dotnet run --project example -- <data folder>
public static class Program
{
	public static int Main(string[] args)
	{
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
		return 0;
	}

	private static void Report(string what, Result result)
	{
		Console.WriteLine(what + ": " + result);
	}

	private static void PrintDirections()
	{
		DirectionCollection directions = new DirectionCollection();
		directions.Load();
		Console.WriteLine("Directions:");
		foreach (Direction d in directions)
		{
			if (d.Code.Trim().Length > 0) Console.WriteLine("  " + d.Code + " " + d.Description);
		}
	}
}
