// Stand-in for the product's Welririx.CRM module: interfaces only; reached only behind the "Customer Service" licence.
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestCollection : IComponentCollection
	{
		int Asset { get; set; }
	}
}
