// Stand-in for the framework's query builder: turns CommonID paths into joins along the FK columns the schemas
// declare, and operative collections into a parameterised SELECT.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Welririx.Core.Data
{
	internal class SqlBuilder
	{
		private readonly SchemaTable _root;
		private readonly List<string> _joins = new List<string>();
		private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		internal readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();

		internal SqlBuilder(SchemaTable root)
		{
			_root = root;
			Store.Ensure(root);
			_aliases[""] = "t0";
		}

		/// <summary>The root table of a path: its first part is a table CommonID (or name) in the family.</summary>
		internal static SchemaTable RootOf(string family, string path)
		{
			string first = path.Split('.')[0];
			return Store.Find(family, first) ?? Store.Find(null, first);
		}

		internal static string CheckPath(string family, string path)
		{
			try
			{
				SchemaTable root = RootOf(family, path);
				if (root == null) return "Unknown CommonID " + path;
				new SqlBuilder(root).Column(path.Substring(path.IndexOf('.') < 0 ? path.Length : path.IndexOf('.')).TrimStart('.'));
				return null;
			}
			catch (Exception e)
			{
				return e.Message;
			}
		}

		private static SchemaColumn ColumnOf(SchemaTable table, string part)
		{
			SchemaColumn c = table.ByCommonID(part) ?? table.Columns.Find(part);
			if (c == null) throw new ArgumentException("No column " + part + " in " + table.CommonID);
			return c;
		}

		/// <summary>The SQL for the column at the end of a path below the root ("" is the whole root table).</summary>
		internal string Column(string relative)
		{
			if (relative == "") return "t0.*";
			string[] parts = relative.Split('.');
			SchemaTable table = _root;
			string alias = "t0";
			string prefix = "";
			for (int i = 0; i < parts.Length; i++)
			{
				SchemaColumn c = ColumnOf(table, parts[i]);
				if (i == parts.Length - 1) return alias + "." + Store.Quote(c.Name);
				SchemaTable target = Store.FindQualified(c.FKey) ?? Store.FindQualified(c.FKeyAsCommonID);
				if (target == null) throw new ArgumentException("Column " + c.Name + " of " + table.Name + " refers to no known table");
				prefix += "." + parts[i];
				string next;
				if (!_aliases.TryGetValue(prefix, out next))
				{
					Store.Ensure(target);
					next = "t" + _aliases.Count;
					_aliases[prefix] = next;
					string toKey = string.IsNullOrEmpty(c.FKeyColName) ? target.KeyColumns()[0].Name : c.FKeyColName;
					_joins.Add(" LEFT JOIN " + Store.Qualified(target) + " " + next + " ON " + next + "." + Store.Quote(toKey) + " = " + alias + "." + Store.Quote(c.Name));
				}
				alias = next;
				table = target;
			}
			return alias + ".*";
		}

		private string Relative(string path)
		{
			string[] parts = path.Split('.');
			SchemaTable first = Store.Find(_root.ProductFamily, parts[0]);
			if (first == _root || string.Equals(parts[0], _root.CommonID, StringComparison.OrdinalIgnoreCase) || string.Equals(parts[0], _root.Name, StringComparison.OrdinalIgnoreCase))
				return string.Join(".", parts.Skip(1));
			return path;
		}

		private string Param(object value)
		{
			string name = "$p" + Parameters.Count;
			Parameters[name] = value;
			return name;
		}

		private string Compare(string column, ComparisonOperator op, object value)
		{
			switch (op)
			{
				case ComparisonOperator.IsNull:
				case ComparisonOperator.Null:
					return column + " IS NULL";
				case ComparisonOperator.IsNotNullOperator:
					return column + " IS NOT NULL";
				case ComparisonOperator.In:
					List<string> names = new List<string>();
					foreach (object v in (value as IEnumerable ?? new object[] { value })) names.Add(Param(v));
					return names.Count == 0 ? "0 = 1" : column + " IN (" + string.Join(", ", names) + ")";
			}
			if (value == null) return column + (op == ComparisonOperator.IsNotEqualTo || op == ComparisonOperator.NotEqualNullable ? " IS NOT NULL" : " IS NULL");
			switch (op)
			{
				case ComparisonOperator.IsNotEqualTo:
					return column + " <> " + Param(value);
				case ComparisonOperator.NotEqualNullable:
					return "(" + column + " <> " + Param(value) + " OR " + column + " IS NULL)";
				case ComparisonOperator.GreaterThanOperator:
				case ComparisonOperator.Greater:
					return column + " > " + Param(value);
				case ComparisonOperator.GreaterThanEqual:
					return column + " >= " + Param(value);
				case ComparisonOperator.LessThanOrEqual:
				case ComparisonOperator.LessEqual:
				case ComparisonOperator.SmallerOrEqual:
					return column + " <= " + Param(value);
				case ComparisonOperator.Like:
					return column + " LIKE " + Param(value);
				default:
					return column + " = " + Param(value);
			}
		}

		/// <summary>The WHERE text of an operative collection: plain filters joined by And, nests by their own concatenators.</summary>
		internal string Where(IEnumerable operatives)
		{
			StringBuilder sb = new StringBuilder();
			Append(sb, operatives, Concatinator.And);
			return sb.ToString();
		}

		private static string Word(Concatinator c)
		{
			return c == Concatinator.Or || c == Concatinator.OrOp ? " OR " : " AND ";
		}

		private void Append(StringBuilder sb, IEnumerable operatives, Concatinator within)
		{
			if (operatives == null) return;
			foreach (object o in operatives)
			{
				string text = null;
				Concatinator join = within;
				IDOperativeByCommonID byId = o as IDOperativeByCommonID;
				IDOperative byName = o as IDOperative;
				IDOpNestCollection nest = o as IDOpNestCollection;
				if (byId != null && byId.HasValue)
				{
					text = Compare(Column(Relative(byId.Path)), byId.Operator, byId.Value);
				}
				else if (byName != null)
				{
					string[] parts = byName.TableAndColumn.Split('.');
					string col = parts[parts.Length - 1];
					string alias = parts.Length > 1 && !string.Equals(parts[0], _root.Name, StringComparison.OrdinalIgnoreCase) ? null : "t0";
					if (alias == null) throw new ArgumentException("Table " + parts[0] + " is not the root of this query");
					text = Compare(alias + "." + Store.Quote(col), byName.Operator, byName.Value);
				}
				else if (nest != null)
				{
					StringBuilder inner = new StringBuilder();
					Append(inner, nest.Inner, nest.Within);
					if (inner.Length > 0) text = "(" + inner + ")";
					join = nest.Outer;
				}
				if (text == null) continue;
				if (sb.Length > 0) sb.Append(Word(join));
				sb.Append(text);
			}
		}

		internal string OrderBy(IEnumerable operatives)
		{
			List<string> parts = new List<string>();
			if (operatives != null)
			{
				foreach (object o in operatives)
				{
					IDOperativeByCommonID byId = o as IDOperativeByCommonID;
					if (byId == null || !byId.Order.HasValue) continue;
					parts.Add(Column(Relative(byId.Path)) + (byId.Order.Value == OrderByDirection.Ascending ? " ASC" : " DESC"));
				}
			}
			return parts.Count == 0 ? "" : " ORDER BY " + string.Join(", ", parts);
		}

		private string Fields(IEnumerable select, IEnumerable extra)
		{
			List<string> fields = new List<string>();
			foreach (IEnumerable list in new[] { select, extra })
			{
				if (list == null) continue;
				foreach (object o in list)
				{
					IDOperativeByCommonID byId = o as IDOperativeByCommonID;
					if (byId == null || byId.HasValue || byId.Order.HasValue) continue;
					string col = Column(Relative(byId.Path));
					if (!fields.Contains(col)) fields.Add(col);
				}
			}
			if (fields.Count == 0) fields.Add("t0.*");
			return string.Join(", ", fields);
		}

		internal DataTable Run(IEnumerable select, IEnumerable where, IEnumerable extra)
		{
			string fields = Fields(select, extra);
			string whereText = Where(where);
			// The null record is the row an unset reference points at, not a record of its own: selects leave it out.
			List<SchemaColumn> keys = _root.KeyColumns();
			if (_root.HasNullRec && keys.Count == 1)
			{
				string nullKey = "t0." + Store.Quote(keys[0].Name) + " <> " + Param(keys[0].DataType == "I" ? (object)1 : " ");
				whereText = whereText.Length > 0 ? "(" + whereText + ") AND " + nullKey : nullKey;
			}
			string order = OrderBy(extra);
			string sql = "SELECT " + fields + " FROM " + Store.Qualified(_root) + " t0" + string.Join("", _joins) +
				(whereText.Length > 0 ? " WHERE " + whereText : "") + order;
			return Store.Query(sql, Parameters);
		}

		/// <summary>A single-table select: the root is the table the first selected or filtered path starts from.</summary>
		internal static DataTable Select(string family, DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection extra)
		{
			string first = FirstPath(select) ?? FirstPath(where) ?? FirstPath(extra);
			SchemaTable root = first == null ? null : RootOf(family, first);
			if (root == null) throw new ArgumentException("No table for " + first);
			return new SqlBuilder(root).Run(select, where, extra);
		}

		private static string FirstPath(IEnumerable ops)
		{
			if (ops == null) return null;
			foreach (object o in ops)
			{
				if (o is IDOperativeByCommonID) return ((IDOperativeByCommonID)o).Path;
				if (o is IDOpNestCollection)
				{
					string p = FirstPath(((IDOpNestCollection)o).Inner);
					if (p != null) return p;
				}
			}
			return null;
		}
	}
}
