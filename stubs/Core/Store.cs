// Stand-in for the framework's data layer: SQLite storage. The data folder is the setting WELRIRIX_DATA (else ./data);
// each schema owner is one database file there, attached under the owner's name. Tables are made on first use from
// the components' own schemas. Every value the stand-in puts into SQL goes in as a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	internal static class Store
	{
		private static SqliteConnection _connection;
		private static string _folder;
		private static readonly HashSet<string> _attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private static readonly HashSet<string> _made = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private static readonly List<string> _savepoints = new List<string>();
		private static List<SchemaTable> _tables;
		private static int _assemblyCount;

		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

		internal static string DataFolder
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable("WELRIRIX_DATA");
				return Path.GetFullPath(string.IsNullOrEmpty(folder) ? "data" : folder);
			}
		}

		internal static SqliteConnection Connection
		{
			get
			{
				string folder = DataFolder;
				if (_connection == null || folder != _folder)
				{
					if (_connection != null) _connection.Dispose();
					Directory.CreateDirectory(folder);
					_connection = new SqliteConnection("Data Source=:memory:");
					_connection.Open();
					_folder = folder;
					_attached.Clear();
					_made.Clear();
					_savepoints.Clear();
					foreach (SchemaTable t in Tables) Attach(t.Owner);
				}
				return _connection;
			}
		}

		private static void Attach(string owner)
		{
			if (string.IsNullOrEmpty(owner) || _attached.Contains(owner)) return;
			using (SqliteCommand cmd = _connection.CreateCommand())
			{
				cmd.CommandText = "ATTACH DATABASE $file AS " + Quote(owner);
				cmd.Parameters.AddWithValue("$file", Path.Combine(_folder, owner + ".db"));
				cmd.ExecuteNonQuery();
			}
			_attached.Add(owner);
		}

		internal static string Quote(string name)
		{
			return "\"" + name.Replace("\"", "") + "\"";
		}

		internal static string Qualified(SchemaTable t)
		{
			return Quote(t.Owner) + "." + Quote(t.Name);
		}

		/// <summary>Every table that a loaded component class declares through its static GetSchemaTable.</summary>
		internal static List<SchemaTable> Tables
		{
			get
			{
				Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
				if (_tables != null && assemblies.Length == _assemblyCount) return _tables;
				List<SchemaTable> tables = new List<SchemaTable>();
				HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				foreach (Assembly a in assemblies)
				{
					if (a.IsDynamic || !a.GetReferencedAssemblies().Any(n => n.Name == "Welririx.Stubs") && a.GetName().Name != "Welririx.Stubs") continue;
					Type[] types;
					try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
					foreach (Type type in types)
					{
						MethodInfo m = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(SchemaTable).MakeByRefType() }, null);
						if (m == null || type.ContainsGenericParameters) continue;
						object[] args = new object[1];
						try { m.Invoke(null, args); } catch { continue; }
						SchemaTable t = args[0] as SchemaTable;
						if (t != null && t.Name != null && seen.Add(t.Owner + "." + t.Name)) tables.Add(t);
					}
				}
				_tables = tables;
				_assemblyCount = assemblies.Length;
				if (_connection != null && _savepoints.Count == 0) foreach (SchemaTable t in tables) Attach(t.Owner);
				return tables;
			}
		}

		/// <summary>Finds a table by "Family.CommonID" or "Family.TABLE", or by family and CommonID or table name.</summary>
		internal static SchemaTable Find(string family, string name)
		{
			foreach (SchemaTable t in Tables)
			{
				if (family != null && !string.Equals(t.ProductFamily, family, StringComparison.OrdinalIgnoreCase)) continue;
				if (string.Equals(t.CommonID, name, StringComparison.OrdinalIgnoreCase)) return t;
			}
			foreach (SchemaTable t in Tables)
			{
				if (family != null && !string.Equals(t.ProductFamily, family, StringComparison.OrdinalIgnoreCase)) continue;
				if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) return t;
			}
			return null;
		}

		internal static SchemaTable FindQualified(string familyAndName)
		{
			if (string.IsNullOrEmpty(familyAndName)) return null;
			int dot = familyAndName.LastIndexOf('.');
			if (dot < 0) return Find(null, familyAndName);
			return Find(familyAndName.Substring(0, dot), familyAndName.Substring(dot + 1));
		}

		private static string SqlType(SchemaColumn c)
		{
			switch ((c.DataType ?? "").ToUpperInvariant())
			{
				case "I": return "INTEGER";
				case "F":
				case "N": return "REAL";
				default: return "TEXT";
			}
		}

		/// <summary>Creates the table the first time it is used, with its null record where the schema has one.</summary>
		internal static void Ensure(SchemaTable t)
		{
			SqliteConnection conn = Connection;
			string id = t.Owner + "." + t.Name;
			if (_made.Contains(id)) return;
			Attach(t.Owner);
			List<SchemaColumn> keys = t.KeyColumns();
			StringBuilder sql = new StringBuilder("CREATE TABLE IF NOT EXISTS " + Qualified(t) + " (");
			sql.Append(string.Join(", ", t.Columns.Values.Select(c => Quote(c.Name) + " " + SqlType(c))));
			if (keys.Count > 0) sql.Append(", PRIMARY KEY (" + string.Join(", ", keys.Select(k => Quote(k.Name))) + ")");
			sql.Append(")");
			Execute(sql.ToString(), new Dictionary<string, object>());
			if (t.HasNullRec && keys.Count > 0)
			{
				Dictionary<string, object> p = new Dictionary<string, object>();
				for (int i = 0; i < keys.Count; i++) p["$k" + i] = SqlType(keys[i]) == "TEXT" ? (object)" " : 1;
				Execute("INSERT OR IGNORE INTO " + Qualified(t) + " (" + string.Join(", ", keys.Select(k => Quote(k.Name))) + ") VALUES (" +
					string.Join(", ", p.Keys) + ")", p);
			}
			_made.Add(id);
		}

		internal static object ToDb(object value)
		{
			if (value == null || value is DBNull || Component.IsEmptyValue(value)) return DBNull.Value;
			if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (value is bool) return (bool)value ? "Y" : "N";
			if (value is Enum) return Convert.ToInt32(value);
			return value;
		}

		internal static object FromDb(object value, Type type)
		{
			if (type == null) return value is DBNull ? null : value;
			if (value == null || value is DBNull) return NullDefault.For(type);
			if (type == typeof(DateTime))
			{
				if (value is DateTime) return value;
				return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			}
			if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		private static SqliteCommand Command(string sql, IDictionary<string, object> parameters)
		{
			SqliteCommand cmd = Connection.CreateCommand();
			cmd.CommandText = sql;
			foreach (KeyValuePair<string, object> p in parameters) cmd.Parameters.AddWithValue(p.Key, ToDb(p.Value));
			return cmd;
		}

		internal static int Execute(string sql, IDictionary<string, object> parameters)
		{
			using (SqliteCommand cmd = Command(sql, parameters))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		internal static object Scalar(string sql, IDictionary<string, object> parameters)
		{
			using (SqliteCommand cmd = Command(sql, parameters))
			{
				return cmd.ExecuteScalar();
			}
		}

		internal static DataTable Query(string sql, IDictionary<string, object> parameters)
		{
			using (SqliteCommand cmd = Command(sql, parameters))
			using (SqliteDataReader reader = cmd.ExecuteReader())
			{
				DataTable table = new DataTable();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					string name = reader.GetName(i);
					if (!table.Columns.Contains(name)) table.Columns.Add(name, typeof(object));
				}
				while (reader.Read())
				{
					DataRow row = table.NewRow();
					for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.GetValue(i);
					table.Rows.Add(row);
				}
				return table;
			}
		}

		/// <summary>Runs SQL text as it is given (owner-qualified table names resolve to the attached files).</summary>
		internal static DataTable QueryText(string sql)
		{
			foreach (SchemaTable t in Tables)
			{
				if (sql.IndexOf(t.Name, StringComparison.OrdinalIgnoreCase) >= 0) Ensure(t);
			}
			return Query(sql, new Dictionary<string, object>());
		}

		// Named, nested transactions: SQLite savepoints on the one connection.
		internal static Result Begin(string name)
		{
			Execute("SAVEPOINT " + Quote(name), new Dictionary<string, object>());
			_savepoints.Add(name);
			return Result.Success;
		}

		internal static Result Commit(string name)
		{
			if (!_savepoints.Contains(name)) return new Result(2034, ResultSeverity.Error, "No open transaction named " + name);
			Execute("RELEASE " + Quote(name), new Dictionary<string, object>());
			_savepoints.RemoveRange(_savepoints.LastIndexOf(name), _savepoints.Count - _savepoints.LastIndexOf(name));
			return Result.Success;
		}

		internal static Result RollBack(string name)
		{
			if (!_savepoints.Contains(name)) return new Result(2035, ResultSeverity.Error, "No open transaction named " + name);
			Execute("ROLLBACK TO " + Quote(name), new Dictionary<string, object>());
			Execute("RELEASE " + Quote(name), new Dictionary<string, object>());
			_savepoints.RemoveRange(_savepoints.LastIndexOf(name), _savepoints.Count - _savepoints.LastIndexOf(name));
			// A rolled-back savepoint may have taken a new table with it: check again on next use.
			_made.Clear();
			return Result.Success;
		}

		/// <summary>The next free value of a single integer key, at least 2 (1 is the null record).</summary>
		internal static int NextKey(SchemaTable t, string column)
		{
			Ensure(t);
			object max = Scalar("SELECT MAX(" + Quote(column) + ") FROM " + Qualified(t), new Dictionary<string, object>());
			int next = (max == null || max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
			return Math.Max(2, next);
		}
	}
}
