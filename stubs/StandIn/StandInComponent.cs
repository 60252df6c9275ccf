// Machinery of the stand-ins for the product's other modules: a component on the stand-in framework whose data
// store is made from its schema, so that each stand-in declares only its table and the members the Roadway code calls.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Stubs
{
	/// <summary>A data store with one value, null flag and dirty flag per schema column.</summary>
	[Serializable]
	internal class RowData : IComponentData, IDataAccess
	{
		private readonly SchemaTable _table;
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _notNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		internal RowData(SchemaTable table)
		{
			_table = table;
			foreach (SchemaColumn c in table.Columns.Values) _values[c.Name] = NullDefault.For(ColumnType(c.Name));
		}

		public bool IsDirty(string column) { return _dirty.Contains(column); }
		public bool IsNull(string column) { return !_notNull.Contains(column); }
		public void ClearDirty() { _dirty.Clear(); }
		public bool HasColumn(string column) { return _values.ContainsKey(column); }
		public object GetValue(string column) { object v; return _values.TryGetValue(column, out v) ? v : null; }
		public void SetValue(string column, object value) { _values[column] = value; }
		public void SetDirty(string column) { _dirty.Add(column); }
		public void SetNull(string column) { _notNull.Remove(column); }
		public void SetNotNull(string column) { _notNull.Add(column); }

		public void CopyTo(IComponentData to)
		{
			RowData other = (RowData)to;
			foreach (KeyValuePair<string, object> v in _values) other._values[v.Key] = v.Value;
		}

		public Type ColumnType(string column)
		{
			SchemaColumn c;
			if (!_table.Columns.TryGetValue(column, out c)) return null;
			switch (c.DataType)
			{
				case "I": return typeof(int);
				case "F": return typeof(double);
				case "T": return typeof(DateTime);
				default: return typeof(string);
			}
		}
	}

	[Serializable]
	public abstract class StandInComponent : Component
	{
		private readonly SchemaTable _table;
		private readonly RowData _data;

		protected StandInComponent(SchemaTable table)
		{
			_table = table;
			_data = new RowData(table);
			m_sTableName = table.Name;
			foreach (SchemaColumn key in table.KeyColumns()) KeyColumns.Add(new DBRef(table.Name, key.Name));
		}

		/// <summary>
		/// A table of the stand-in: columns as "NAME TYPE CommonID [Family.TABLE.KEYCOLUMN]", the first ones with a
		/// leading '*' make the primary key. Types: I integer, F double, T date and time, V text.
		/// </summary>
		internal static SchemaTable Table(string owner, string family, string name, string commonId, bool hasNullRecord, params string[] columns)
		{
			SchemaTable t = new SchemaTable { Owner = owner, ProductFamily = family, Name = name, CommonID = commonId, HasNullRec = hasNullRecord };
			t.Moniker = "Welririx." + family + "." + commonId;
			foreach (string spec in columns)
			{
				string[] p = spec.Split(' ');
				bool key = p[0].StartsWith("*");
				SchemaColumn c = new SchemaColumn { Name = p[0].TrimStart('*'), DataType = p[1], CommonID = p[2], ParentObject = t };
				if (key) { c.Key = "PRIMARY"; t.PrimaryKeyColl.Add(c.Name); }
				if (p.Length > 3)
				{
					int dot = p[3].LastIndexOf('.');
					c.FKey = p[3].Substring(0, dot);
					c.FKeyColName = p[3].Substring(dot + 1);
				}
				t.Columns.Add(c.Name, c);
			}
			return t;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = _table;
			return Result.Success;
		}

		protected T Get<T>(string column)
		{
			return (T)GetDataValue(column);
		}

		protected void Set(string column, object value)
		{
			SetDataValue(column, value ?? NullDefault.For(_data.ColumnType(column)));
		}

		/// <summary>Sets a key column: the record then loads anew when read.</summary>
		protected void SetKey(string column, object value)
		{
			if (!Equals(GetDataValue(column), value)) IsLoaded = false;
			Set(column, value);
		}

		/// <summary>The referenced component, keyed by the column (1, the null record, when unset).</summary>
		protected T Reference<T>(string moniker, string property, string column, string keyProperty) where T : class
		{
			IComponent child = null;
			if (GetChild(moniker, property, ref child, true)[0].Code == 30)
			{
				object key = GetDataValue(column);
				if (IsEmptyValue(key)) key = _data.ColumnType(column) == typeof(int) ? (object)1 : " ";
				child.SetProperty(keyProperty, key);
			}
			else
			{
				Set(column, child.GetProperty(keyProperty));
			}
			return child as T;
		}

		/// <summary>Before a save, takes the keys of the referenced components into their columns.</summary>
		protected void TakeReference(IComponent child, string column, string keyProperty)
		{
			if (child != null) Set(column, child.GetProperty(keyProperty));
		}
	}
}

namespace Welririx.Stubs
{
	/// <summary>A collection of a stand-in's records, filtered by the columns given a value.</summary>
	[Serializable]
	public abstract class StandInCollection : ComponentCollection
	{
		private readonly SchemaTable _table;
		private readonly RowData _data;

		protected StandInCollection(SchemaTable table)
		{
			_table = table;
			_data = new RowData(table);
			m_sTableName = table.Name;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override string ChildMoniker { get { return _table.Moniker; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = _table;
			return Result.Success;
		}

		/// <summary>Sets a filter column: the collection then loads anew.</summary>
		protected void SetFilter(string column, object value)
		{
			SetDataValue(column, value);
			IsLoaded = false;
		}
	}
}
