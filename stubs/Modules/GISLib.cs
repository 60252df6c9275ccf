// Stand-in for the product's Welririx.GISLib: the interface a component implements to be shown on a map.
namespace Welririx.GISLib
{
	public interface IGISComponent { }
}
