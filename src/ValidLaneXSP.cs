using System;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ValidLaneXSP : Welririx.AssetManagement.Roadway.ValidLaneXSPBase, Welririx.AssetManagement.Roadway.IValidLaneXSP
	{
		/// <summary>
		/// This method adds a new ValidLaneXSPBaseData object to the database.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			r = BeginTransaction("A_1017_1760");
			if (r.IsSuccess)
			{
				try
				{
					r = AddInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("A_1017_1760");
					}
					else
					{
						r += RollBackTransaction("A_1017_1760");
					}
				}
				catch (Exception e)
				{
					r += RollBackTransaction("A_1017_1760");
					r += new Result(2031L, ResultSeverity.SevereError, e);
				}
			}
			return r;
		}

		/// <summary>
		/// This method updates an existing ValidLaneXSPBaseData object in the database.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			r = BeginTransaction("U_1017_1760");
			if (r.IsSuccess)
			{
				try
				{
					r = UpdateInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("U_1017_1760");
					}
					else
					{
						r += RollBackTransaction("U_1017_1760");
					}
				}
				catch (Exception e)
				{
					r += RollBackTransaction("U_1017_1760");
					r += new Result(2032L, ResultSeverity.SevereError, e);
				}
			}
			return r;
		}

		/// <summary>
		/// This method deletes this ValidLaneXSPBaseData object from the database.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			r = BeginTransaction("D_1017_1760");
			if (r.IsSuccess)
			{
				try
				{
					r = DeleteInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("D_1017_1760");
					}
					else
					{
						r += RollBackTransaction("D_1017_1760");
					}
				}
				catch (Exception e)
				{
					r += RollBackTransaction("D_1017_1760");
					r += new Result(2033L, ResultSeverity.SevereError, e);
				}
			}
			return r;
		}
	}
}
