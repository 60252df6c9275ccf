// Stand-in for the product's Welririx.Planning module (plans).
using Welririx.Core.Business;

namespace Welririx.Planning
{
	public interface IPlanBase : IComponent
	{
		int PlanKey { get; set; }
	}

	public interface IPlan : IPlanBase { }
}
