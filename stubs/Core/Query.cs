// Stand-in for the framework's query objects (Welririx.Core.Data): filters and sort orders named by CommonID
// paths ("Component.Property[.Reference.Property]"), run by the stand-in's SQL builder (Store.cs).
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		Equal, EqualsOperator, EqualTo, Equals, IsNotEqualTo, NotEqualNullable, GreaterThanOperator, Greater,
		GreaterThanEqual, LessThanOrEqual, LessEqual, SmallerOrEqual, IsNull, Null, IsNotNullOperator, Like, In
	}

	public enum Concatinator
	{
		And, Or, AndOp, OrOp
	}

	public enum OrderByDirection
	{
		Ascending, Descending, Desc
	}

	public enum ComponentProcessStatus
	{
		New, Update, Add, Insert, Cloning, Creating, Delete, Deleted, FormattingValues, IntegrationMode, MergeNewStage
	}

	[Serializable]
	public class DBOperativeCollection : List<object>
	{
	}

	/// <summary>A filter, sort or selected field named by a CommonID path within a product family.</summary>
	[Serializable]
	public class IDOperativeByCommonID
	{
		internal string Family;
		internal string Path;
		internal ComparisonOperator Operator;
		internal object Value;
		internal bool HasValue;
		internal OrderByDirection? Order;

		public IDOperativeByCommonID(string family, string path)
		{
			Family = family;
			Path = path;
		}

		public IDOperativeByCommonID(string family, string path, OrderByDirection order) : this(family, path)
		{
			Order = order;
		}

		public IDOperativeByCommonID(string family, string path, object value) : this(family, path, ComparisonOperator.Equal, value)
		{
		}

		public IDOperativeByCommonID(string family, string path, ComparisonOperator op, object value) : this(family, path)
		{
			Operator = op;
			Value = value;
			HasValue = true;
		}
	}

	/// <summary>A filter named by table and column ("RWCOMP.COMPKEY").</summary>
	[Serializable]
	public class IDOperative
	{
		internal string Family;
		internal string TableAndColumn;
		internal ComparisonOperator Operator;
		internal object Value;

		public IDOperative(string family, string tableAndColumn, ComparisonOperator op, object value)
		{
			Family = family;
			TableAndColumn = tableAndColumn;
			Operator = op;
			Value = value;
		}
	}

	/// <summary>A group of filters joined by one concatenator, and joined to the filters around it by another.</summary>
	[Serializable]
	public class IDOpNestCollection
	{
		internal DBOperativeCollection Inner;
		internal Concatinator Within;
		internal Concatinator Outer;

		public IDOpNestCollection(DBOperativeCollection inner, Concatinator within, Concatinator outer)
		{
			Inner = inner;
			Within = within;
			Outer = outer;
		}
	}

	/// <summary>The product family a query's CommonID paths are read in.</summary>
	[Serializable]
	public class CDBSchema
	{
		internal string Family;
	}

	public class SchemaLoader
	{
		public Result GenerateSchemaByCommonID(string family, string path, out CDBSchema schema)
		{
			schema = new CDBSchema();
			schema.Family = family;
			return AddToSchemaByCommonID(family, path, ref schema);
		}

		public Result AddToSchemaByCommonID(string family, string path, ref CDBSchema schema)
		{
			if (schema == null)
			{
				schema = new CDBSchema();
				schema.Family = family;
			}
			string error = SqlBuilder.CheckPath(family, path);
			if (error != null) return new Result(28050, ResultSeverity.Error, error);
			return Result.Success;
		}
	}

	public class DataSource
	{
		private CDBSchema _schema;

		public Result Init(CDBSchema schema, object provider)
		{
			_schema = schema;
			return Result.Success;
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, out DataSetPager pager)
		{
			return Select_AsSingleTable(select, where, null, out pager);
		}

		/// <summary>Runs the select; the third collection adds fields and sort orders.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection extra, out DataSetPager pager)
		{
			pager = null;
			try
			{
				DataTable table = SqlBuilder.Select(_schema == null ? null : _schema.Family, select, where, extra);
				pager = new DataSetPager();
				pager.Tables.Add(table);
				return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception e)
			{
				return new Result(28051, ResultSeverity.Error, e);
			}
		}
	}
}

namespace Welririx.Core.Data.Paging
{
	public interface IPager
	{
	}

	/// <summary>The rows a select returned, as a DataSet.</summary>
	public class DataSetPager : DataSet, IPager
	{
	}
}
