// Stand-in for the framework's schema description (Welririx.Core.Data): tables, columns, keys and FK relations
// as each generated component declares them in GetSchemaTable / GetFKRelationships.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	public interface ISchemaBase
	{
	}

	public enum TableType
	{
		Standard, DataTable, Table, NormalTable, Normal, Component, XMLExportable, XLookupTable, UserDBTable,
		TransactionWithChild, TimeTransactional, TableWithCommonColumns, TABLE, SourceCode, SimpleAuditable,
		ReferenceTable, Reference, P, Link, Internal, HistoricalStatic, FOCUS_TABLE, Entity, Detail,
		DataDictionaryTable, Data, CodeTable, ChildTable, Child, Business, Backbone, BASE, Auxiliary, Attached,
		Attachable, ActualTable
	}

	[Serializable]
	public class SchemaTable : ISchemaBase
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public string Moniker;
		public bool HasNullRec;
		public TableType TableType;
		public SchemaColumnCollection Columns = new SchemaColumnCollection();
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();

		/// <summary>The key columns: those marked PRIMARY, else those named in PrimaryKeyColl.</summary>
		internal List<SchemaColumn> KeyColumns()
		{
			List<SchemaColumn> keys = new List<SchemaColumn>();
			foreach (SchemaColumn c in Columns.Values)
			{
				if (string.Equals(c.Key, "PRIMARY", StringComparison.OrdinalIgnoreCase)) keys.Add(c);
			}
			if (keys.Count == 0)
			{
				foreach (string k in PrimaryKeyColl)
				{
					SchemaColumn c = Columns.Find(k);
					if (c != null && !keys.Contains(c)) keys.Add(c);
				}
			}
			return keys;
		}

		internal SchemaColumn ByCommonID(string commonId)
		{
			foreach (SchemaColumn c in Columns.Values)
			{
				if (string.Equals(c.CommonID, commonId, StringComparison.OrdinalIgnoreCase)) return c;
			}
			return null;
		}
	}

	[Serializable]
	public class SchemaColumnCollection : Dictionary<string, SchemaColumn>
	{
		public SchemaColumnCollection() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		internal SchemaColumn Find(string nameOrCommonId)
		{
			SchemaColumn c;
			if (TryGetValue(nameOrCommonId, out c)) return c;
			foreach (SchemaColumn col in Values)
			{
				if (string.Equals(col.CommonID, nameOrCommonId, StringComparison.OrdinalIgnoreCase)) return col;
			}
			return null;
		}
	}

	[Serializable]
	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public string DefaultValue;
		public string Key;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
		public string RefTable;
		public int Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		public bool HasCheckConstraint;
		public ISchemaBase ParentObject;
	}

	/// <summary>A table and column name pair, as key and ID columns are declared.</summary>
	[Serializable]
	public class DBRef
	{
		public string TableName;
		public string ColumnName;

		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}
	}

	[Serializable]
	public class DBRefCollection : List<DBRef>
	{
	}

	/// <summary>The column of a child table that holds its parent's key.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public string ChildColumn;
		public string ParentColumn;
		public string ParentTable;

		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}
	}

	[Serializable]
	public class CRelation
	{
		public string Name;
		public string CommonID;
		public string FromKey;
		public string ToKey;
		public string FromProdFamAndTable;
		public string ToProdFamAndTable;
	}

	[Serializable]
	public class RelationPool : Dictionary<string, CRelation>
	{
	}

	/// <summary>The FK relations of a table, as some generated components name the pool.</summary>
	[Serializable]
	public class ResourcePool : RelationPool
	{
	}

	/// <summary>Tells that a child component was just created and has no key yet.</summary>
	public class MissingChildKeyException : Exception
	{
		public MissingChildKeyException() : base("The child component was just created; its key is not set.")
		{
		}
	}
}
