// Stand-in for the product's Welririx.Resources module (employees, budget numbers).
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IBudgetNumberBase : IComponent
	{
		int BudgetNumberKey { get; set; }
	}

	public interface IBudgetNumber : IBudgetNumberBase { }

	public interface IEmployee : IComponent
	{
		string EmployeeID { get; set; }
	}
}
