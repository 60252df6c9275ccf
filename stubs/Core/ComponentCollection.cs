// Stand-in for the framework's component collection (Welririx.Core.Business.ComponentCollection): the records of
// the item table that match the filter properties set on the collection, or given filters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Holds the collection's items in a private list, which Count, the indexer, enumeration,
	/// CopyTo and GetList fill on first read when AutoLoad is set and nothing is loaded yet. Load
	/// turns every column with a value in the collection's own data store into an equality filter,
	/// runs the filters through SqlBuilder against the schema, and makes one item per returned row
	/// with ServerApplication.NewComponent and ChildMoniker. Add, Update and Delete pass to each
	/// item in turn and combine the results.
	/// </summary>
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		Result Add(IComponent item);
	}

	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, ICollection, System.ComponentModel.IListSource
	{
		private readonly List<IComponent> _items = new List<IComponent>();

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The full class name of the items.</summary>
		protected virtual string ChildMoniker { get { return null; } }

		/// <summary>When set, the collection loads itself the first time its items are read.</summary>
		public bool AutoLoad { get; set; }

		protected override bool CanAutoLoad(string columnName)
		{
			return false;
		}

		private void EnsureLoaded()
		{
			if (AutoLoad && !IsLoaded) Load();
		}

		public int Count
		{
			get { EnsureLoaded(); return _items.Count; }
		}

		public IComponent this[int index]
		{
			get { EnsureLoaded(); return _items[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return new List<IComponent>(_items).GetEnumerator();
		}

		void ICollection.CopyTo(Array array, int index) { EnsureLoaded(); ((ICollection)_items).CopyTo(array, index); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return _items; } }
		bool System.ComponentModel.IListSource.ContainsListCollection { get { return false; } }
		IList System.ComponentModel.IListSource.GetList() { EnsureLoaded(); return _items; }

		public Result Add(IComponent item)
		{
			_items.Add(item);
			return Result.Success;
		}

		public override Result Clear()
		{
			_items.Clear();
			return base.Clear();
		}

		/// <summary>The filters: every column of the data store that has been given a value.</summary>
		private DBOperativeCollection Filters()
		{
			DBOperativeCollection where = new DBOperativeCollection();
			SchemaTable t = Schema;
			foreach (SchemaColumn c in t.Columns.Values)
			{
				if (Data == null || !Data.HasColumn(c.Name) || Data.IsNull(c.Name)) continue;
				where.Add(new IDOperative(t.ProductFamily, t.Name + "." + c.Name, ComparisonOperator.Equal, Data.GetValue(c.Name)));
			}
			return where;
		}

		public override Result Load()
		{
			return Load(null, Filters(), null, false, true);
		}

		public override Result LoadByKey()
		{
			return Load();
		}

		public override Result LoadByID()
		{
			return Load();
		}

		public override Result Load(DBOperativeCollection where)
		{
			return Load(null, where, null, false, true);
		}

		/// <summary>Loads the items matching the filters, in the given order; NoDataFound when there are none.</summary>
		public override Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, bool distinct = false, bool autoLoad = true)
		{
			_items.Clear();
			SqlBuilder sql = new SqlBuilder(Schema);
			Result r = MakeItemList(sql.Run(null, where, order));
			IsLoaded = true;
			return r;
		}

		/// <summary>Makes one item from each row.</summary>
		protected Result MakeItemList(DataTable table)
		{
			foreach (DataRow row in table.Rows)
			{
				Component item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo) as Component;
				if (item == null) return new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, "No component " + ChildMoniker);
				item.FillFrom(row);
				_items.Add(item);
			}
			IsLoaded = true;
			return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public override Result Add()
		{
			Result r = Result.Success;
			foreach (IComponent item in _items) r += item.Add();
			return r;
		}

		public override Result Update()
		{
			Result r = Result.Success;
			foreach (IComponent item in _items) r += item.Update();
			return r;
		}

		public override Result Delete()
		{
			Result r = Result.Success;
			foreach (IComponent item in _items) r += item.Delete();
			return r;
		}

		public override Result CheckInDatabase()
		{
			return Result.Success;
		}

		public override Result CopyFrom(IComponent source)
		{
			ComponentCollection from = source as ComponentCollection;
			if (from == null) return base.CopyFrom(source);
			_items.Clear();
			_items.AddRange(from._items);
			IsLoaded = true;
			return Result.Success;
		}
	}

	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
