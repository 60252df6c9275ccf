// Stand-in for the framework's business component (Welririx.Core.Business.Component): one record of one table,
// loaded, checked and saved through the stand-in's SQLite storage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IStateManager
	{
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
	}

	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		Result Load();
		Result Clear();
	}

	public interface INonValidateComponent
	{
	}

	public interface IEnhancedComponent
	{
	}

	public interface IComponent : IReadOnlyComponent, ITransactable, IStateManager
	{
		Result SetProperty(string name, object value);
		object GetProperty(string name);
		Result CheckInDatabase();
		bool IsEffective { get; }
		Result Add();
		Result Update();
		Result Delete();
		Result CopyFrom(IComponent source);
		Result CopyFrom(IComponent source, bool copyKeys, bool copyChildren, bool markDirty);
		Result Load(DBOperativeCollection where);
		Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, bool distinct = false, bool autoLoad = true);
		Result LoadByKey();
		Result LoadByID();
		Result LoadPersonalizedComponent(string moniker, ref IEnhancedComponent component);
	}

	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	[Serializable]
	public abstract class Component : IComponent, INonValidateComponent, IDisposable, IXmlSerializable
	{
		protected string m_sTableName;
		private DBRefCollection _keyColumns = new DBRefCollection();
		private DBRefCollection _idColumns = new DBRefCollection();
		private List<DBParentLinkage> _parentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>();
		private bool _isLoaded;
		private bool _loadTried;
		private bool _loading;
		private bool _stored;
		private bool _syncing;
		private Dictionary<string, object> _storedValues;
		private IAccessUser _user;

		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
		}

		#region framework state
		public DBRefCollection KeyColumns { get { return _keyColumns; } }
		public DBRefCollection IDColumns { get { return _idColumns; } }
		public List<DBParentLinkage> ParentLinkages { get { return _parentLinkages; } }
		public bool IsValid { get; set; }

		public bool IsLoaded
		{
			get { return _isLoaded; }
			set
			{
				_isLoaded = value;
				if (!value) _loadTried = false;
			}
		}

		public ComponentProcessStatus ComponentStatus
		{
			get { return _stored ? ComponentProcessStatus.Update : ComponentProcessStatus.New; }
		}

		public IAccessUser UserInfo
		{
			get { return _user ?? (_user = AccessUser.Current); }
			set { _user = value; }
		}

		public virtual IComponentData UnderlyingDataStore { get { return null; } }
		public virtual string SystemLicense { get { return ""; } }
		public virtual bool IsEffective { get { return true; } }

		internal IDataAccess Data { get { return UnderlyingDataStore as IDataAccess; } }

		public object GetProvider()
		{
			return UserInfo.UsersDefaultProvider;
		}
		#endregion

		#region schema
		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return new Result(28050, ResultSeverity.Error, "No schema for " + GetType().FullName);
		}

		internal SchemaTable Schema
		{
			get
			{
				SchemaTable t;
				Result r = GetTheSchemaTable(out t);
				if (!r.IsSuccess || t == null) throw new InvalidOperationException(r.ToString());
				return t;
			}
		}

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}
		#endregion

		#region data values
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>Any data column not handled by the generated code: read from the data store.</summary>
		public virtual object GetDataValue(string name)
		{
			if (Data == null || !Data.HasColumn(name)) return null;
			if (CanAutoLoad(name)) LoadByKey();
			return Data.GetValue(name);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			if (Data == null || !Data.HasColumn(name)) return new Result(28012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidColumn", name));
			Type type = Data.ColumnType(name);
			if (value != null && !type.IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			if (value == null) value = NullDefault.For(type);
			if (!Equals(Data.GetValue(name), value))
			{
				Data.SetDirty(name);
				Data.SetValue(name, value);
				InternalOnPropertyChanged(name, value);
			}
			if (IsEmptyValue(value)) Data.SetNull(name); else Data.SetNotNull(name);
			return Result.Success;
		}

		public bool IsDirty(string column)
		{
			return Data != null && Data.IsDirty(column);
		}

		public bool IsNull(string column)
		{
			return Data == null || Data.IsNull(column);
		}

		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull) return true;
			if (value is string) return ((string)value).Length == 0;
			if (value is int) return (int)value == NullDefault.IntDefault;
			if (value is short) return (short)value == NullDefault.ShortDefault;
			if (value is double) return (double)value == NullDefault.DoubleDefault || double.IsNaN((double)value);
			if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
			return false;
		}

		/// <summary>Tells listeners that a column's value has changed; the stand-in has none.</summary>
		protected void InternalOnPropertyChanged(string column, object value)
		{
		}

		/// <summary>
		/// Reads each cached reference through its property, whose getter takes the referenced component's key into
		/// the column (a caller may have set the key on the component, e.g. x.RoadwayType.RoadwayTypeKey = 5).
		/// </summary>
		private void SyncChildren()
		{
			if (_syncing) return;
			_syncing = true;
			try
			{
				foreach (string name in new List<string>(_children.Keys))
				{
					PropertyInfo p = FindProperty(GetType(), name);
					if (p != null && p.CanRead && !typeof(ComponentCollection).IsAssignableFrom(p.PropertyType) && !typeof(IComponentCollection).IsAssignableFrom(p.PropertyType)) p.GetValue(this);
				}
			}
			finally
			{
				_syncing = false;
			}
		}

		protected void NotifyParent()
		{
		}

		/// <summary>Reads a public property by name; a dotted name walks through the referenced components.</summary>
		public object GetProperty(string name)
		{
			object target = this;
			foreach (string part in name.Split('.'))
			{
				if (target == null) return null;
				PropertyInfo p = FindProperty(target.GetType(), part);
				if (p == null) throw new ArgumentException("No property " + part + " on " + target.GetType().Name);
				target = p.GetValue(target);
			}
			return target;
		}

		public Result SetProperty(string name, object value)
		{
			string[] parts = name.Split('.');
			object target = this;
			for (int i = 0; i < parts.Length - 1; i++)
			{
				target = FindProperty(target.GetType(), parts[i]).GetValue(target);
				if (target == null) return new Result(28013, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", parts[i]));
			}
			PropertyInfo p = FindProperty(target.GetType(), parts[parts.Length - 1]);
			if (p == null || !p.CanWrite) return new Result(28012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidColumn", name));
			try
			{
				object v = value;
				// Flags are stored as Y/N: a "Y" or "N" sets a boolean property.
				if (p.PropertyType == typeof(bool) && v is string) v = (string)v == "Y";
				if (v != null && !p.PropertyType.IsInstanceOfType(v) && v is IConvertible && p.PropertyType.IsPrimitive)
					v = Convert.ChangeType(v, p.PropertyType);
				p.SetValue(target, v);
			}
			catch (Exception)
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, p.PropertyType.FullName, Convert.ToString(value)));
			}
			return Result.Success;
		}

		private static PropertyInfo FindProperty(Type type, string name)
		{
			PropertyInfo found = null;
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.Name == name && p.GetIndexParameters().Length == 0 && (found == null || found.DeclaringType.IsAssignableFrom(p.DeclaringType))) found = p;
			}
			if (found != null) return found;
			// A property implemented explicitly is found through the interface that declares it.
			foreach (Type i in type.GetInterfaces())
			{
				PropertyInfo p = i.GetProperty(name);
				if (p != null) return p;
			}
			return null;
		}
		#endregion

		#region children
		/// <summary>Gives the cached child for the property, or creates it: then the first code is 30 and the caller hands it its key.</summary>
		protected Result GetChild(string moniker, string propertyName, ref IComponent child, bool autoLoad)
		{
			IComponent cached;
			if (_children.TryGetValue(propertyName, out cached) && cached != null)
			{
				child = cached;
				return Result.Success;
			}
			child = ServerApplication.NewComponent(moniker, this, UserInfo) as IComponent;
			if (child == null) return new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, "No component " + moniker);
			ComponentCollection coll = child as ComponentCollection;
			if (coll != null) coll.AutoLoad = autoLoad;
			_children[propertyName] = child;
			return Result.Info(30, new MissingChildKeyException());
		}

		protected Result GetChild(string moniker, string propertyName, ref IComponent child)
		{
			return GetChild(moniker, propertyName, ref child, true);
		}

		protected Result SetChild(string moniker, string propertyName, IComponent value)
		{
			_children[propertyName] = value;
			return Result.Success;
		}

		protected Result RemoveChild(string moniker, string propertyName)
		{
			_children.Remove(propertyName);
			return Result.Success;
		}
		#endregion

		#region messages
		protected string LoadLocalString(string resourceId, params object[] args)
		{
			return LocalStrings.Format(GetType(), resourceId, args);
		}

		protected string LoadLocalString(string resourceId, string[] args)
		{
			return LocalStrings.Format(GetType(), resourceId, args);
		}

		protected Result LoadLocalString(ref string message, string resourceId, params string[] args)
		{
			message = LocalStrings.Format(GetType(), resourceId, args);
			return Result.Success;
		}
		#endregion

		#region transactions
		public Result BeginTransaction(string name) { return Store.Begin(name); }
		public Result CommitTransaction(string name) { return Store.Commit(name); }
		public Result RollBackTransaction(string name) { return Store.RollBack(name); }
		#endregion

		#region load
		/// <summary>True when reading a column should first load the record: not loaded yet, and its key is set.</summary>
		protected virtual bool CanAutoLoad(string columnName)
		{
			if (_isLoaded || _loadTried || _loading || Data == null || _keyColumns.Count == 0) return false;
			foreach (DBRef k in _keyColumns)
			{
				if (string.Equals(k.ColumnName, columnName, StringComparison.OrdinalIgnoreCase) || Data.IsNull(k.ColumnName) && IsEmptyValue(Data.GetValue(k.ColumnName))) return false;
			}
			return true;
		}

		private Dictionary<string, object> Criteria(DBRefCollection columns)
		{
			Dictionary<string, object> criteria = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (DBRef r in columns) criteria[r.ColumnName] = Data.GetValue(r.ColumnName);
			return criteria;
		}

		private Result LoadWhere(Dictionary<string, object> criteria)
		{
			if (criteria.Count == 0 || criteria.Values.Any(v => IsEmptyValue(v))) return Result.NoDataFound;
			SchemaTable t = Schema;
			SqlBuilder sql = new SqlBuilder(t);
			List<string> terms = new List<string>();
			foreach (KeyValuePair<string, object> c in criteria)
			{
				string p = "$c" + sql.Parameters.Count;
				sql.Parameters[p] = c.Value;
				terms.Add("t0." + Store.Quote(c.Key) + " = " + p);
			}
			return Fill(Store.Query("SELECT t0.* FROM " + Store.Qualified(t) + " t0 WHERE " + string.Join(" AND ", terms), sql.Parameters));
		}

		private Result Fill(DataTable table)
		{
			_loadTried = true;
			if (table.Rows.Count == 0) return Result.NoDataFound;
			FillFrom(table.Rows[0]);
			return Result.Success;
		}

		/// <summary>Takes the row's values into the data store, leaving columns the caller has changed as they are.</summary>
		internal void FillFrom(DataRow row)
		{
			_loading = true;
			try
			{
				foreach (DataColumn col in row.Table.Columns)
				{
					if (!Data.HasColumn(col.ColumnName) || Data.IsDirty(col.ColumnName)) continue;
					object value = Store.FromDb(row[col], Data.ColumnType(col.ColumnName));
					Data.SetValue(col.ColumnName, value);
					if (row[col] is DBNull) Data.SetNull(col.ColumnName); else Data.SetNotNull(col.ColumnName);
				}
				_children.Clear();
				_isLoaded = true;
				_loadTried = true;
				_stored = true;
				IsValid = true;
				KeepStoredValues();
			}
			finally
			{
				_loading = false;
			}
		}

		public virtual Result LoadByKey()
		{
			SyncChildren();
			return LoadWhere(Criteria(_keyColumns));
		}

		public virtual Result LoadByID()
		{
			SyncChildren();
			if (_idColumns.Count == 0) return LoadByKey();
			DBOperativeCollection where = new DBOperativeCollection();
			AddUniquePropertiesToWhereClause(where);
			if (where.Count > 0) return Load(where);
			return LoadWhere(Criteria(_idColumns));
		}

		protected virtual void AddUniquePropertiesToWhereClause(DBOperativeCollection where)
		{
		}

		public virtual Result Load()
		{
			Dictionary<string, object> key = Criteria(_keyColumns);
			if (key.Count > 0 && !key.Values.Any(v => IsEmptyValue(v))) return LoadByKey();
			return LoadByID();
		}

		/// <summary>Loads the first record that matches the filters.</summary>
		public virtual Result Load(DBOperativeCollection where)
		{
			return Load(null, where, null);
		}

		/// <summary>Loads the first record that matches the filters, in the given order.</summary>
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, bool distinct = false, bool autoLoad = true)
		{
			return Fill(new SqlBuilder(Schema).Run(null, where, order));
		}

		public Result LoadPersonalizedComponent(string moniker, ref IEnhancedComponent component)
		{
			component = ServerApplication.NewComponent(moniker, this, UserInfo) as IEnhancedComponent;
			return Result.Success;
		}

		/// <summary>Succeeds when the record is stored (loading it on the way).</summary>
		public virtual Result CheckInDatabase()
		{
			if (_isLoaded && _stored) return Result.Success;
			Result r = LoadByKey();
			if (r.IsSuccess && !r.IsNoDataFound) return r;
			return new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
		}

		public virtual Result Clear()
		{
			SetDefaultValues();
			IDataAccess d = Data;
			if (d != null)
			{
				d.ClearDirty();
				foreach (SchemaColumn c in Schema.Columns.Values) d.SetNull(c.Name);
			}
			_children.Clear();
			_storedValues = null;
			_isLoaded = false;
			_loadTried = false;
			_stored = false;
			return Result.Success;
		}

		public virtual Result CopyFrom(IComponent source)
		{
			Component from = source as Component;
			if (from == null || from.GetType() != GetType() && from.UnderlyingDataStore.GetType() != UnderlyingDataStore.GetType())
				return new Result(28014, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", "source", GetType().FullName, Convert.ToString(source)));
			from.Data.CopyTo(UnderlyingDataStore);
			SchemaTable t = Schema;
			List<SchemaColumn> keys = t.KeyColumns();
			foreach (SchemaColumn c in t.Columns.Values)
			{
				// A copy is a new record: a single integer key is left for Add to assign.
				if (keys.Count == 1 && keys[0] == c && Data.ColumnType(c.Name) == typeof(int))
				{
					Data.SetValue(c.Name, NullDefault.IntDefault);
					Data.SetNull(c.Name);
					continue;
				}
				if (!Data.HasColumn(c.Name)) continue;
				Data.SetDirty(c.Name);
				if (from.IsNull(c.Name) && IsEmptyValue(Data.GetValue(c.Name))) Data.SetNull(c.Name); else Data.SetNotNull(c.Name);
			}
			_children.Clear();
			_storedValues = null;
			_isLoaded = false;
			_loadTried = true;
			_stored = false;
			return Result.Success;
		}

		public virtual Result CopyFrom(IComponent source, bool copyKeys, bool copyChildren, bool markDirty)
		{
			return CopyFrom(source);
		}
		#endregion

		#region save
		/// <summary>Remembers the values as stored, so that an update also writes a column whose value has moved since.</summary>
		private void KeepStoredValues()
		{
			_storedValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn c in Schema.Columns.Values)
			{
				if (Data.HasColumn(c.Name)) _storedValues[c.Name] = Data.GetValue(c.Name);
			}
		}

		private bool Changed(string column)
		{
			object stored;
			return Data.IsDirty(column) || _storedValues != null && _storedValues.TryGetValue(column, out stored) && !Equals(stored, Data.GetValue(column));
		}

		public virtual Result Add() { return AddInternal(); }
		public virtual Result Update() { return UpdateInternal(); }
		public virtual Result Delete() { return DeleteInternal(); }

		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		private void Stamp(string byColumn, string atColumn)
		{
			if (Data.HasColumn(byColumn)) { Data.SetValue(byColumn, UserInfo.Employee); Data.SetNotNull(byColumn); Data.SetDirty(byColumn); }
			if (Data.HasColumn(atColumn)) { Data.SetValue(atColumn, ServerApplication.GetDateNow()); Data.SetNotNull(atColumn); Data.SetDirty(atColumn); }
		}

		/// <summary>Checks the record and inserts it; an unset single integer key gets the next free value first.</summary>
		protected Result AddInternal()
		{
			SchemaTable t = Schema;
			Store.Ensure(t);
			List<SchemaColumn> keys = t.KeyColumns();
			if (keys.Count == 1 && Data.ColumnType(keys[0].Name) == typeof(int) && IsEmptyValue(Data.GetValue(keys[0].Name)))
			{
				Data.SetValue(keys[0].Name, Store.NextKey(t, keys[0].Name));
				Data.SetNotNull(keys[0].Name);
				Data.SetDirty(keys[0].Name);
			}
			Stamp("ADDBY", "ADDDTTM");
			Result result = CheckAllRequired();
			result += CheckChildrenInDatabase();
			if (!result.IsSuccess) return result;
			Dictionary<string, object> p = new Dictionary<string, object>();
			List<string> names = new List<string>();
			foreach (SchemaColumn c in t.Columns.Values)
			{
				if (!Data.HasColumn(c.Name)) continue;
				names.Add(Store.Quote(c.Name));
				p["$v" + p.Count] = Data.IsNull(c.Name) && IsEmptyValue(Data.GetValue(c.Name)) ? null : Data.GetValue(c.Name);
			}
			Store.Execute("INSERT INTO " + Store.Qualified(t) + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", p.Keys) + ")", p);
			Data.ClearDirty();
			KeepStoredValues();
			_stored = true;
			_isLoaded = true;
			_loadTried = true;
			IsValid = true;
			return result;
		}

		private string KeyWhere(Dictionary<string, object> p)
		{
			List<string> terms = new List<string>();
			foreach (DBRef k in _keyColumns)
			{
				string name = "$k" + p.Count;
				p[name] = Data.GetValue(k.ColumnName);
				terms.Add(Store.Quote(k.ColumnName) + " = " + name);
			}
			return string.Join(" AND ", terms);
		}

		/// <summary>Checks the record and writes its changed columns, by key; a record not read yet is read first, keeping its changes.</summary>
		protected Result UpdateInternal()
		{
			SchemaTable t = Schema;
			Store.Ensure(t);
			if (!_stored) LoadByKey();
			Result result = CheckAllRequired();
			result += CheckChildrenInDatabase();
			if (!result.IsSuccess) return result;
			Stamp("MODBY", "MODDTTM");
			Dictionary<string, object> p = new Dictionary<string, object>();
			List<string> sets = new List<string>();
			foreach (SchemaColumn c in t.Columns.Values)
			{
				if (!Data.HasColumn(c.Name) || !Changed(c.Name)) continue;
				string name = "$v" + p.Count;
				p[name] = Data.GetValue(c.Name);
				sets.Add(Store.Quote(c.Name) + " = " + name);
			}
			if (sets.Count == 0) return result;
			string where = KeyWhere(p);
			if (Store.Execute("UPDATE " + Store.Qualified(t) + " SET " + string.Join(", ", sets) + " WHERE " + where, p) == 0)
				return new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", t.CommonID));
			Data.ClearDirty();
			KeepStoredValues();
			_stored = true;
			return result;
		}

		protected Result DeleteInternal()
		{
			SchemaTable t = Schema;
			Store.Ensure(t);
			Dictionary<string, object> p = new Dictionary<string, object>();
			if (Store.Execute("DELETE FROM " + Store.Qualified(t) + " WHERE " + KeyWhere(p), p) == 0)
				return new Result(MsgCode.INVALIDCHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", t.CommonID));
			_stored = false;
			_isLoaded = false;
			return Result.Success;
		}
		#endregion

		#region IDisposable, IXmlSerializable
		public void Dispose()
		{
			_children.Clear();
		}

		public XmlSchema GetSchema() { return null; }
		public void ReadXml(XmlReader reader) { }
		public void WriteXml(XmlWriter writer) { }
		#endregion
	}
}
