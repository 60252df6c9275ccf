// Stand-in for the product's Welririx.WorkManagement module: interfaces only; the Roadway code reaches it only
// behind the "Work Management" licence, which the licence stand-in refuses.
using Welririx.Core.Business;

namespace Welririx.WorkManagement
{
	public interface IWorkOrderBase : IComponent
	{
		int WorkOrderNumber { get; set; }
	}

	public interface IWorkOrder : IWorkOrderBase { }

	public interface IWorkOrderCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}
