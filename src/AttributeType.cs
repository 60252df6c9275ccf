namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	/// <summary>
	/// This class contains all of the logic specific to the AttributeType component
	/// </summary>
	[Serializable()]
	public class AttributeType : AttributeTypeBase, IAttributeType
	{
		#region Constructors
		
		public AttributeType() : base()
		{
		}
		
		/// <summary>
		/// This initializes a new instance from serialized data.
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context</param>
		public AttributeType(SerializationInfo info, StreamingContext context) : base (info , context)
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// return the value as a string rather than a single character
		/// </summary>
		public string HasDistanceToString
		{
			get
			{
				// AttachmentMethod codes map to display text; any other code, including null,
				// yields an empty string rather than an error.
				switch (this.AttachmentMethod)
				{
					case "P":
						return "Point";
					case "R":
						return "Range";
					case "E":
						return "Point or Range";
				}
				return "";
			}
		}
		#endregion
		#region Actions
		/// <summary>
		/// This method adds a single instance of this component to the data store
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be used for begin, commit and rollback so they act on
			// one transaction; if begin fails nothing is written.
			result = BeginTransaction("A_1017_1749");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// A failed commit replaces the success result, so the caller sees the
						// commit failure directly.
						result = CommitTransaction("A_1017_1749");
					}
					else
					{
						// Adding the rollback outcome keeps the original failure from AddInternal
						// in the returned result instead of replacing it.
						result += RollBackTransaction("A_1017_1749");
					}
				}
				catch (Exception e)
				{
					// The rollback result is appended, not assigned, so a failure while rolling
					// back is reported alongside the fatal exception result.
					result += RollBackTransaction("A_1017_1749");
					result += new Result(2031L, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}
		
		/// <summary>
		/// This method updates the associated instance of the component in the data store.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1017_1749");
			if (result.IsSuccess)
			{
			    try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1017_1749");
					}
					else
					{
						// As in Add, the rollback result is combined with the failure from
						// UpdateInternal rather than overwriting it.
						result += RollBackTransaction("U_1017_1749");
					}
				}
				catch(Exception e)
				{
					result += RollBackTransaction("U_1017_1749");
					result += new Result(2032L, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}
		
		/// <summary>
		/// This method deletes the associated instance of the component from the data store.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1017_1749");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1017_1749");
					}
					else
					{
						// As in Add, the rollback result is combined with the failure from
						// DeleteInternal rather than overwriting it.
						result += RollBackTransaction("D_1017_1749");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1017_1749");
					result += new Result(2033L, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}
		#endregion
	}
}
