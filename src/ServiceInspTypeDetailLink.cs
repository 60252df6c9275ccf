using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Inspection type detail link that derives from ServiceInspTypeDetailLinkBase.  Inspection type detail links control the availability of detail that belong to a type of inspection.
	/// </summary>
	/// <remarks>
	/// <para>This is an instance of a component.  Initiate instances of this object when you need to load, insert, update or delete components in the database that use the SRVINSPTYPEDETAILLINK data source.</para>
	/// </remarks>
	[Serializable()]
	public class ServiceInspTypeDetailLink : ServiceInspTypeDetailLinkBase, IServiceInspTypeDetailLink
	{
		/// <summary>
		/// Create a new ServiceInspTypeDetailLink component.
		/// </summary>
		public ServiceInspTypeDetailLink()
		{
		}

		/// <remarks>
		/// <b>*** This method is reserved for internal use. You should never have to call this method yourself. ***</b>
		/// </remarks>
		public ServiceInspTypeDetailLink(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
		) : base(info, context) { }

		#region Obsolete Methods

		/// <summary>
		/// This method is obsolete.  Use the <see cref="ServiceInspTypeDetailLink.Add"/> method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Core.Result CreateServiceInspTypeDetailLink()
		{
			// This only forwards to Add, so it keeps the same transaction and rollback behaviour.
			return this.Add();
		}
		
		/// <summary>
		/// This method is obsolete.  Use the <see cref="ServiceInspTypeDetailLink.Update"/> method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Core.Result UpdateServiceInspTypeDetailLink()
		{
			return this.Update();
		}
		
		/// <summary>
		/// This method is obsolete.  Use the <see cref="ServiceInspTypeDetailLink.Delete"/> method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Core.Result DeleteServiceInspTypeDetailLink()
		{
			return this.Delete();
		}

		#endregion Obsolete Methods

		
		/// <exclude/>
		/// <summary>
		/// Writes a new SRVINSPTYPEDETAILLINK row.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object indicating success or failure.
		/// </returns>
		public override Core.Result Add()
		{
			Core.Result res = Core.Result.Success;
			res = BeginTransaction("A_1017_4473");
			// If the transaction could not be started, nothing is written and the BeginTransaction
			// failure is returned as is.
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if (res.IsSuccess)
					{
						// Commit replaces the result instead of appending, so a successful add
						// reports only the commit outcome.
						res = CommitTransaction("A_1017_4473");
					}
					else
					{
						// On failure, the rollback result is appended with += so the original
						// error from AddInternal is kept alongside it.
						res += RollBackTransaction("A_1017_4473");
					}
				}
				catch (Exception e)
				{
					// Roll back before recording the exception so the failure result still
					// includes the rollback outcome, and the transaction named "A_1017_4473" is
					// not left open.
					res += RollBackTransaction("A_1017_4473");
					res += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return res;
		}

		/// <summary>
		/// Writes the object to the SRVINSPTYPEDETAILLINK table.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object indicating success or failure.
		/// </returns>
		public override Welririx.Core.Result Update()
		{
			Core.Result res = Core.Result.Success;
			res = this.BeginTransaction("U_1017_4473");
			if (res.IsSuccess)
			{
				try
				{
					res = this.UpdateInternal();
					if (res.IsSuccess)
					{
						res = this.CommitTransaction("U_1017_4473");
					}
					else
					{
						res += this.RollBackTransaction("U_1017_4473");
					}
				}
				catch (Exception e)
				{
					// Same pattern as Add: roll back "U_1017_4473" first, then append error 2032
					// carrying the exception.
					res += this.RollBackTransaction("U_1017_4473");
					res += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return res;
		}

		/// <exclude/>
		/// <summary>
		/// Deletes the SRVINSPTYPEDETAILLINK row.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/> object indicating success or failure.
		/// </returns>
		public override Core.Result Delete()
		{
			Core.Result res = Core.Result.Success;
			res = BeginTransaction("D_1017_4473");
			if (res.IsSuccess)
			{
				try
				{
					// The begin, commit and rollback calls must all use the same name,
					// "D_1017_4473", for the delete transaction.
					res = DeleteInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("D_1017_4473");
					}
					else
					{
						res += RollBackTransaction("D_1017_4473");
					}
				}
				catch (Exception e)
				{
					// Same pattern as Add: roll back "D_1017_4473" first, then append error 2033
					// carrying the exception.
					res += RollBackTransaction("D_1017_4473");
					res += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return res;
		}
	}
}
