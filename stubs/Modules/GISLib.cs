// Stand-in for the product's Welririx.GISLib: the interface a component implements to be shown on a map.
namespace Welririx.GISLib
{
	public interface IGISComponent
	{
		double GPSXCoordinate { get; }
		double GPSYCoordinate { get; }
		double GPSZCoordinate { get; }
		double GPSFromDistance { get; }
		double GPSToDistance { get; }
		double GPSOffset { get; }
		string GISToString(string FormatID);
		string LocateProperty { get; }
		string[] LocatingProperties { get; }
	}
}
