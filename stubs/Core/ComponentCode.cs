// Stand-in for the framework's code-table component (Welririx.Core.Business.ComponentCode): a record keyed by its
// code, with a description and effective/expire dates held in an IComponentCodeData store.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		protected IComponentCodeData _componentCodeData;

		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Names the code table and its code, description, effective and expire columns.</summary>
		protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, codeColumn));
		}

		private Result Set(string column, object value)
		{
			return SetDataValue(column, value);
		}

		public virtual string Code
		{
			get { return _componentCodeData.CODE; }
			set { Set("CODE", value ?? NullDefault.StringDefault); }
		}

		public virtual string Description
		{
			get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _componentCodeData.DESCRIPT; }
			set { Set("DESCRIPT", value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { if (CanAutoLoad("EFFDATE")) LoadByKey(); return _componentCodeData.EFFDATE; }
			set { Set("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get { if (CanAutoLoad("EXPDATE")) LoadByKey(); return _componentCodeData.EXPDATE; }
			set { Set("EXPDATE", value); }
		}
	}

	/// <summary>A component that links two others (its key is made of their keys).</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	public interface ILinkComponent : IComponent
	{
	}

	public interface ILinkComponentCollection : IComponentCollection
	{
	}
}
