using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// A business entity component that represents a single instance of a business entity, 
	/// which may or may not be persisted.
	/// </summary>
	[Serializable()]
	public class Element : ElementBase, IElement
	{
		/// <summary>
		/// Initializes a new instance of this component type.
		/// </summary>
		/// <remarks>
		/// This method and any overloads of this method are intended for use by 
		/// deserialization code. Application code should instantiate new components by
		/// using the factory methods <see cref="ComponentFactory.Create(string)" /> or 
		/// <see cref="ComponentFactory.Retrieve(string, IKey)" /> instead of constructors.
		/// </remarks>
		public Element()
			: base()
		{
		}
		/// <summary>
		/// Creates a new instance of this component using the specified serialization info.
		/// </summary>
		/// <remarks>
		/// This method and any overloads of this method are intended for use by 
		/// deserialization code. Application code should instantiate new components by
		/// using the factory methods <see cref="ComponentFactory.Create(string)" /> or 
		/// <see cref="ComponentFactory.Retrieve(string, IKey)" /> instead of constructors.
		/// </remarks>
		public Element(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Inserts an instance of this component into the data store.
		/// </summary>
		/// <returns>
		/// A Result that indicates whether the operation was performed successfully.
		/// </returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// Add, Update and Delete share one shape: begin, run the internal step, then commit
			// only on success. The tag passed to Begin must match the one passed to Commit or
			// RollBack, so a copy of this method needs its own tag used in all three places.
			oResult = BeginTransaction("A_1017_1755");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1017_1755");
					}
					else
					{
						// The rollback result is added to the failure rather than replacing it, so
						// the caller still sees why the insert failed.
						oResult += RollBackTransaction("A_1017_1755");
					}
				}
				catch (Exception oException)
				{
					// An exception is rolled back and also turned into a terminating result, so
					// callers get a Result instead of a thrown exception.
					oResult += RollBackTransaction("A_1017_1755");
					oResult += new Result(2031, ResultSeverity.Terminate, oException);
					return oResult;
				}
			}
			// When BeginTransaction fails, nothing runs and its failure is returned as it is.
			return oResult;
		}

		/// <summary>
		///  Updates an instance of this component in the data store.
		/// </summary>
		/// <returns>
		/// A Result that indicates whether the operation was performed successfully.
		/// </returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1017_1755");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1017_1755");
					}
					else
					{
						// As in Add, the update failure is kept and the rollback result is added
						// to it.
						oResult += RollBackTransaction("U_1017_1755");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("U_1017_1755");
					// The code differs from Add and Delete so the caller can tell which operation
					// threw.
					oResult += new Result(2032, ResultSeverity.Terminate, oException);
					return oResult;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Deletes an instance of this component from the data store.
		/// </summary>
		/// <returns>
		/// A Result that indicates whether the operation was performed successfully.
		/// </returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1017_1755");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1017_1755");
					}
					else
					{
						// As in Add, the delete failure is kept and the rollback result is added
						// to it.
						oResult += RollBackTransaction("D_1017_1755");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("D_1017_1755");
					oResult += new Result(2033, ResultSeverity.Terminate, oException);
					return oResult;
				}
			}
			return oResult;
		}
	}
}
