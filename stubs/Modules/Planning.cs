// Stand-in for the product's Welririx.Planning module (plans: table PLANDEFN), on the stand-in framework.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Planning
{
	public interface IPlanBase : IComponent
	{
		int PlanKey { get; set; }
	}

	public interface IPlan : IPlanBase { }

	[Serializable]
	public class Plan : StandInComponent, IPlan
	{
		private static readonly SchemaTable Schema = Table("Planning", "Planning", "PLANDEFN", "Plan", true, "*PLANKEY I PlanKey");

		public Plan() : base(Schema) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Schema; return Result.Success; }

		public int PlanKey { get { return Get<int>("PLANKEY"); } set { SetKey("PLANKEY", value); } }
	}
}
