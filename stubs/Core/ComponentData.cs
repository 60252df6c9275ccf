// Stand-in for the framework's component data store (Welririx.Core.Business): the column values of one record,
// held in the generated *BaseData fields, with a null flag and a dirty flag per column.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Keeps one record's column values in public fields of the concrete record class. These are
	/// reached by name through reflection, which tries a field first and then a property and
	/// ignores case. Beside them sit per-column null and dirty flags indexed by GetColumnIndex.
	/// Every column starts null and clean, and the base GetColumnIndex returns -1, so unless a
	/// derived class maps names to indexes, the flag setters do nothing and IsNull reports true.
	/// NullDefault gives the per-type value that stands for no value, and null for types it does
	/// not list.
	/// </summary>
	public interface IComponentData
	{
	}

	public interface IComponentCodeData : IComponentData
	{
		string ADDBY { get; set; }
		DateTime ADDDTTM { get; set; }
		string CODE { get; set; }
		string DESCRIPT { get; set; }
		DateTime EFFDATE { get; set; }
		DateTime EXPDATE { get; set; }
		string MODBY { get; set; }
		DateTime MODDTTM { get; set; }
	}

	/// <summary>The values that stand for "no value" in a data field (DBNull in the database).</summary>
	public static class NullDefault
	{
		public static readonly int IntDefault = int.MinValue;
		public static readonly short ShortDefault = short.MinValue;
		public static readonly double DoubleDefault = -8.988465674311579e+307;
		public static readonly string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		internal static object For(Type type)
		{
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(short)) return ShortDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(float)) return (float)DoubleDefault;
			if (type == typeof(decimal)) return decimal.MinValue;
			if (type == typeof(long)) return long.MinValue;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(string)) return StringDefault;
			return null;
		}
	}

	/// <summary>What the stand-in's storage needs of a data store, whatever its record type.</summary>
	internal interface IDataAccess
	{
		bool IsDirty(string column);
		bool IsNull(string column);
		void ClearDirty();
		void CopyTo(IComponentData to);
		bool HasColumn(string column);
		Type ColumnType(string column);
		object GetValue(string column);
		void SetValue(string column, object value);
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
	}

	[Serializable]
	public abstract class ComponentData<T> : IComponentData, IDataAccess where T : ComponentData<T>
	{
		private readonly bool[] _null;
		private readonly bool[] _dirty;

		protected ComponentData(int columnCount)
		{
			_null = new bool[columnCount];
			_dirty = new bool[columnCount];
			for (int i = 0; i < columnCount; i++) _null[i] = true;
		}

		public virtual int GetColumnIndex(string name)
		{
			return -1;
		}

		protected virtual void Copy(T from, T to)
		{
		}

		public void SetDirty(string column)
		{
			int i = GetColumnIndex(column);
			if (i >= 0 && i < _dirty.Length) _dirty[i] = true;
		}

		public void SetNull(string column)
		{
			int i = GetColumnIndex(column);
			if (i >= 0 && i < _null.Length) _null[i] = true;
		}

		public void SetNotNull(string column)
		{
			int i = GetColumnIndex(column);
			if (i >= 0 && i < _null.Length) _null[i] = false;
		}

		internal bool IsDirty(string column)
		{
			int i = GetColumnIndex(column);
			return i >= 0 && i < _dirty.Length && _dirty[i];
		}

		internal bool IsNull(string column)
		{
			int i = GetColumnIndex(column);
			return i < 0 || i >= _null.Length || _null[i];
		}

		internal void ClearDirty()
		{
			Array.Clear(_dirty, 0, _dirty.Length);
		}

		void IDataAccess.CopyTo(IComponentData to)
		{
			Copy((T)this, (T)to);
		}

		bool IDataAccess.IsDirty(string column) { return IsDirty(column); }
		bool IDataAccess.IsNull(string column) { return IsNull(column); }
		void IDataAccess.ClearDirty() { ClearDirty(); }
		bool IDataAccess.HasColumn(string column) { return HasColumn(column); }
		Type IDataAccess.ColumnType(string column) { return ColumnType(column); }
		object IDataAccess.GetValue(string column) { return GetValue(column); }
		void IDataAccess.SetValue(string column, object value) { SetValue(column, value); }

		private MemberInfo Member(string column)
		{
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
			MemberInfo m = GetType().GetField(column, flags);
			if (m == null) m = GetType().GetProperty(column, flags);
			return m;
		}

		internal bool HasColumn(string column)
		{
			return Member(column) != null;
		}

		internal Type ColumnType(string column)
		{
			MemberInfo m = Member(column);
			if (m is FieldInfo) return ((FieldInfo)m).FieldType;
			if (m is PropertyInfo) return ((PropertyInfo)m).PropertyType;
			return null;
		}

		internal object GetValue(string column)
		{
			MemberInfo m = Member(column);
			if (m is FieldInfo) return ((FieldInfo)m).GetValue(this);
			if (m is PropertyInfo) return ((PropertyInfo)m).GetValue(this);
			return null;
		}

		internal void SetValue(string column, object value)
		{
			MemberInfo m = Member(column);
			if (m is FieldInfo) ((FieldInfo)m).SetValue(this, value);
			else if (m is PropertyInfo) ((PropertyInfo)m).SetValue(this, value);
		}
	}

	[Serializable]
	public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public string CODE;
		public string DESCRIPT;
		public DateTime EFFDATE;
		public DateTime EXPDATE;
		public string MODBY;
		public DateTime MODDTTM;

		protected ComponentCodeData(int columnCount) : base(columnCount)
		{
		}

		string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
		DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
		string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
		string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
		DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
		DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
		string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
		DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
	}
}
