/*
 * Maps one row of the RWTOOLHIST table to a business component. A nested data-store object holds
 * the ten column values, and both the typed properties and the name-based
 * GetDataValue/SetDataValue read and write that one object. Every accessor except the primary key
 * first asks CanAutoLoad and may call LoadByKey, so a component that has only its key set fills
 * its other columns on first use. Writers mark columns dirty, null or not null and raise
 * InternalOnPropertyChanged only on a real change. Schema metadata is built once into a shared
 * static table under a lock, and the Roadway property ties RWKEY to a child IRoadway component
 * that CheckChildrenInDatabase validates.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Generated component base
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Example Vendor - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoadwayToolHistoryBase : Welririx.Core.Business.Component, IRoadwayToolHistoryBase
	{
		/// <summary>
		/// Shared by every instance and filled on the first GetSchemaTable call; after that the
		/// same SchemaTable object is handed out, with m_SchemaTableSync guarding the one-time
		/// build.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// m_sTableName must be assigned before the key column is added, because the DBRef is built
		/// from it; SetDefaultValues then puts every column of the data store at its NullDefault
		/// value.
		/// </summary>
		public RoadwayToolHistoryBase()
		: base()
		{
			m_sTableName = "RWTOOLHIST";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTOOLHISTKEY"));
			SetDefaultValues();

		}

		#region Serialization

		/// <summary>
		/// Repeats the table name, key column and default-value setup of the parameterless
		/// constructor, after the base constructor has run with the serialization info and context.
		/// </summary>
		public RoadwayToolHistoryBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "RWTOOLHIST";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWTOOLHISTKEY"));
			SetDefaultValues();

		}
		#endregion 


		#region Properties

		/// <summary>
		/// The getter may load the record first. The setter compares against the stored value
		/// before writing, so the dirty flag and change event reflect the old value. An empty value
		/// is stored as NullDefault.DoubleDefault with the column flagged null, so null state is
		/// tracked apart from the stored number.
		/// </summary>
		public virtual double DistanceFrom
		{
			get
			{
				if(CanAutoLoad("RWFROM"))
				{
					LoadByKey();
				}
				return _roadwayToolHistoryBaseData.RWFROM;
			}
			set
			{
				if (CanAutoLoad("RWFROM"))
				{
					LoadByKey();
				}

				// Set only when the incoming value differs from the stored one; the event is
				// raised afterwards with the value as finally stored, which can be the NullDefault
				// value rather than the one passed in.
				bool AllowChangeEvent = false;
				if (_roadwayToolHistoryBaseData.RWFROM != value)
				{
					_roadwayToolHistoryBaseData.SetDirty("RWFROM");
					AllowChangeEvent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_roadwayToolHistoryBaseData.SetNull("RWFROM");
					_roadwayToolHistoryBaseData.RWFROM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayToolHistoryBaseData.SetNotNull("RWFROM");
					_roadwayToolHistoryBaseData.RWFROM = value;
				}
				if (AllowChangeEvent)
					InternalOnPropertyChanged("RWFROM", _roadwayToolHistoryBaseData.RWFROM);

			}
		}

		/// <summary>
		/// Same load, dirty, null-flag and event sequence as DistanceFrom, applied to the RWTO
		/// column.
		/// </summary>
		public virtual double DistanceTo
		{
			get
			{
				if(CanAutoLoad("RWTO"))
				{
					LoadByKey();
				}
				return _roadwayToolHistoryBaseData.RWTO;
			}
			set
			{
				if (CanAutoLoad("RWTO"))
				{
					LoadByKey();
				}

				bool AllowChangeEvent = false;
				if (_roadwayToolHistoryBaseData.RWTO != value)
				{
					_roadwayToolHistoryBaseData.SetDirty("RWTO");
					AllowChangeEvent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_roadwayToolHistoryBaseData.SetNull("RWTO");
					_roadwayToolHistoryBaseData.RWTO = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_roadwayToolHistoryBaseData.SetNotNull("RWTO");
					_roadwayToolHistoryBaseData.RWTO = value;
				}
				if (AllowChangeEvent)
					InternalOnPropertyChanged("RWTO", _roadwayToolHistoryBaseData.RWTO);

			}
		}

		/// <summary>
		/// String inequality here compares by value, so assigning an equal string raises no event;
		/// values that IsEmptyValue treats as empty are stored as NullDefault.StringDefault.
		/// </summary>
		public virtual string Message
		{
			get
			{
				if(CanAutoLoad("RWMESSAGE"))
				{
					LoadByKey();
				}
				return _roadwayToolHistoryBaseData.RWMESSAGE;
			}
			set
			{
				if (CanAutoLoad("RWMESSAGE"))
				{
					LoadByKey();
				}

				bool AllowChangeEvent = false;
				if (_roadwayToolHistoryBaseData.RWMESSAGE != value)
				{
					_roadwayToolHistoryBaseData.SetDirty("RWMESSAGE");
					AllowChangeEvent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_roadwayToolHistoryBaseData.SetNull("RWMESSAGE");
					_roadwayToolHistoryBaseData.RWMESSAGE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_roadwayToolHistoryBaseData.SetNotNull("RWMESSAGE");
					_roadwayToolHistoryBaseData.RWMESSAGE = value;
				}
				if (AllowChangeEvent)
					InternalOnPropertyChanged("RWMESSAGE", _roadwayToolHistoryBaseData.RWMESSAGE);

			}
		}

		/// <summary>
		/// Same pattern as the other scalar properties; an empty DateTime is replaced by
		/// NullDefault.DateTimeDefault and RWTOOLDATE is flagged null.
		/// </summary>
		public virtual System.DateTime OperationDate
		{
			get
			{
				if(CanAutoLoad("RWTOOLDATE"))
				{
					LoadByKey();
				}
				return _roadwayToolHistoryBaseData.RWTOOLDATE;
			}
			set
			{
				if (CanAutoLoad("RWTOOLDATE"))
				{
					LoadByKey();
				}

				bool AllowChangeEvent = false;
				if (_roadwayToolHistoryBaseData.RWTOOLDATE != value)
				{
					_roadwayToolHistoryBaseData.SetDirty("RWTOOLDATE");
					AllowChangeEvent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_roadwayToolHistoryBaseData.SetNull("RWTOOLDATE");
					_roadwayToolHistoryBaseData.RWTOOLDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_roadwayToolHistoryBaseData.SetNotNull("RWTOOLDATE");
					_roadwayToolHistoryBaseData.RWTOOLDATE = value;
				}
				if (AllowChangeEvent)
					InternalOnPropertyChanged("RWTOOLDATE", _roadwayToolHistoryBaseData.RWTOOLDATE);

			}
		}

		/// <summary>
		/// Reading this property can change the data store: a RWKEY still at IntDefault is replaced
		/// by 1 before the child lookup. GetChild then returns the child component through its ref
		/// argument, and the first result entry decides which way the key flows.
		/// </summary>
		public virtual IRoadway Roadway
		{
			get
			{
				if(CanAutoLoad("RWKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				// Add implied value if any
				if (_roadwayToolHistoryBaseData.RWKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					// The value 1 matches the DefaultValue "1" that GetSchemaTable gives the RWKEY
					// column, and it is marked not null so it is treated as a real value.
					_roadwayToolHistoryBaseData.RWKEY = 1;
					_roadwayToolHistoryBaseData.SetNotNull("RWKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Roadway.Roadway", "Roadway", ref oComponent, true);
				// When the first result entry carries code 30, the key flows from this record into
				// the child's AssetKey. Otherwise a returned child's AssetKey is copied into RWKEY
				// and a change event is raised without comparing to the previous key.
				if (oResult[0].Code == 30)
				{
					((IRoadway)oComponent).AssetKey = _roadwayToolHistoryBaseData.RWKEY;
				}
				else
				{
					if (oComponent != null)
					{
						_roadwayToolHistoryBaseData.RWKEY = ((IRoadway)oComponent).AssetKey;
						InternalOnPropertyChanged("RWKEY", _roadwayToolHistoryBaseData.RWKEY);
					}
				}
				return (IRoadway)oComponent;
			}
			set
			{
				if (CanAutoLoad("RWKEY"))
				{
					LoadByKey();
				}

				bool AllowChangeEvent = false;
				// && binds tighter than ||, so there are two cases: a null value counts as a
				// change only when RWKEY is not IntDefault, and a non-null value counts when its
				// AssetKey differs from RWKEY.
				if ((object)value == null &&  _roadwayToolHistoryBaseData.RWKEY != Welririx.Core.Business.NullDefault.IntDefault || (object)value != null && _roadwayToolHistoryBaseData.RWKEY != value.AssetKey)
				{
					_roadwayToolHistoryBaseData.SetDirty("RWKEY");
					AllowChangeEvent = true;
				}
				// Both null and an AssetKey of 0 detach the child and store 1. For example,
				// assigning a roadway with AssetKey 42 while RWKEY is 1 marks RWKEY dirty, calls
				// SetChild, stores 42 and raises the event with 42.
				if((object)value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.Roadway", "Roadway");
                    _roadwayToolHistoryBaseData.RWKEY = 1;
				}
				else
				{
                    SetChild("Welririx.AssetManagement.Roadway.Roadway", "Roadway", value);
                    _roadwayToolHistoryBaseData.RWKEY = value.AssetKey;
                }
                // Runs on both branches, so this setter never leaves RWKEY flagged null.
                _roadwayToolHistoryBaseData.SetNotNull("RWKEY");
                if (AllowChangeEvent)
					InternalOnPropertyChanged("RWKEY", _roadwayToolHistoryBaseData.RWKEY);

			}
		}

		/// <summary>
		/// The getter never calls LoadByKey, because this key is what loading uses. Changing it
		/// clears IsValid and IsLoaded, so the next autoloading access can load the record for the
		/// new key.
		/// </summary>
		public virtual int RoadwayToolHistoryKey
		{
			get
			{
				return _roadwayToolHistoryBaseData.RWTOOLHISTKEY;
			}
			set
			{
				bool NotifyParentRequired = false;
				bool AllowChangeEvent = false;
				if (_roadwayToolHistoryBaseData.RWTOOLHISTKEY != value)
				{
					_roadwayToolHistoryBaseData.SetDirty("RWTOOLHISTKEY");
					AllowChangeEvent = true;
					IsValid = false;
					IsLoaded = false;
					NotifyParentRequired = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_roadwayToolHistoryBaseData.SetNull("RWTOOLHISTKEY");
					_roadwayToolHistoryBaseData.RWTOOLHISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_roadwayToolHistoryBaseData.SetNotNull("RWTOOLHISTKEY");
				_roadwayToolHistoryBaseData.RWTOOLHISTKEY = value;
				}
				// NotifyParent runs after the new key has been stored, so the parent sees the
				// updated value; it fires only when the key actually changed.
				if (NotifyParentRequired)
					NotifyParent();
				if (AllowChangeEvent)
					InternalOnPropertyChanged("RWTOOLHISTKEY", _roadwayToolHistoryBaseData.RWTOOLHISTKEY);

			}
		}


		#endregion 
		#region NonPublic Properties


		/// <summary>
		/// Returns the same fixed string for every instance; the base class declares it, and it is
		/// not tied to any column.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		#endregion 
		#region Component Data Store


		/// <summary>
		/// Created by a field initializer, which in C# runs before the base constructor, so the
		/// store exists before any constructor code or SetDefaultValues touches it.
		/// </summary>
		RoadwayToolHistoryBaseData _roadwayToolHistoryBaseData = new RoadwayToolHistoryBaseData();

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AssociatedClients)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _roadwayToolHistoryBaseData;
			}
		}

		#endregion 
		#region ParentClass


		#endregion 
		#region PreApplyLogic

		/// <summary>
		/// Adds no required-column checks of its own; the result is whatever the base check
		/// returns.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result reqResult = Result.Success;
			
			oResult = base.CheckAllRequired();
			return oResult;
		}

		/// <summary>
		/// Each read of this.Roadway runs the getter again, which may set RWKEY to 1 and fetch the
		/// child. A child missing from the database yields a critical result plus the child's own
		/// result. A loaded, non-effective child with a dirty RWKEY yields a critical result. In
		/// any other case the child is reassigned to itself.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result childResult = Result.Success;
			                  
			oResult = base.CheckChildrenInDatabase();
			if(this.Roadway != null)
			{
				childResult = this.Roadway.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					oResult = oResult.Add(new Result( 8961000, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Roadway")));
					oResult = oResult.Add(childResult);
				}
				else if(IsDirty("RWKEY") && !this.Roadway.IsEffective && this.Roadway.IsLoaded)
				{
					oResult = oResult.Add(new Result( 2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Roadway")));
				}
				else
				{
					// The self-assignment runs the setter, which copies the child's AssetKey into
					// RWKEY (or 1 if it is 0) and registers the child through SetChild; RWKEY is
					// marked dirty only if the key differs.
					this.Roadway = this.Roadway;
				}
			}
			return oResult;
		}
		#endregion


		#region Property Accessor

		/// <summary>
		/// The name is upper-cased before matching, so "rwfrom" reaches the RWFROM case; a null
		/// name throws at ToUpper. Each column case except RWTOOLHISTKEY may autoload first. Values
		/// come back boxed, and unknown names go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oRetValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.ADDBY;
				break;
				case "ADDDTTM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.ADDDTTM;
				break;
				case "MODBY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.MODBY;
				break;
				case "MODDTTM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.MODDTTM;
				break;
				case "RWFROM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.RWFROM;
				break;
				case "RWKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.RWKEY;
				break;
				case "RWMESSAGE":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.RWMESSAGE;
				break;
				case "RWTO":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.RWTO;
				break;
				case "RWTOOLDATE":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRetValue = _roadwayToolHistoryBaseData.RWTOOLDATE;
				break;
				// The primary key is returned without autoloading, since LoadByKey depends on it.
				case "RWTOOLHISTKEY":
				oRetValue = _roadwayToolHistoryBaseData.RWTOOLHISTKEY;
				break;
				default:
				oRetValue = base.GetDataValue(name);
				break;
			}
			return oRetValue;
		}

		/// <summary>
		/// Registers the relation from RWTOOLHIST.RWKEY to COMPRW.COMPKEY in the caller's pool. The
		/// presence check and the Add use the same pool key, so repeated calls leave the pool
		/// unchanged. The result is always Success.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			CRelation oFKMetadata;

			if(!oFKRelationships.ContainsKey("FK_RWTOOLHIST_RWCOMP1"))
			{
				oFKMetadata  = new CRelation();
				oFKMetadata.Name = "FK_RWTOOLHIST_RWCOMP";
				oFKMetadata.FromProdFamAndTable = "AssetManagement.Roadway.RWTOOLHIST";
				oFKMetadata.FromKey = "RWKEY";
				oFKMetadata.ToProdFamAndTable = "AssetManagement.Roadway.COMPRW";
				oFKMetadata.ToKey = "COMPKEY";
				oFKMetadata.CommonID ="RoadwayToolHistory";
				oFKRelationships.Add("FK_RWTOOLHIST_RWCOMP1", oFKMetadata);
			}
			return oResult;
		}
		/// <summary>
		/// Double-checked creation: the outer null test skips the lock once the table exists, and
		/// the inner test under the lock lets only one thread build it. Every caller receives the
		/// same shared SchemaTable instance, and the result is always Success.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "RWTOOLHIST";
					oTable.Owner = "AssetManagement_Roadway";
					oTable.CommonID ="RoadwayToolHistory";
					oTable.ProductFamily = "AssetManagement.Roadway";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.Roadway.RoadwayToolHistory";
					oTable.TableType = TableType.HistoricalStatic;
					// A single SchemaColumn variable is reused: each block creates a new column,
					// fills it and adds it under a key equal to its Name.
					SchemaColumn col;
					col = new SchemaColumn();
					col.Name = "ADDBY";
					col.CommonID ="AddedBy";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 30;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", col);
					col = new SchemaColumn();
					col.Name = "ADDDTTM";
					col.CommonID ="AddedDateTime";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					// The default is stored as SQL expression text rather than as a DateTime
					// value.
					col.DefaultValue = @"GETDATE()";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", col);
					col = new SchemaColumn();
					col.Name = "RWFROM";
					col.CommonID ="DistanceFrom";
					col.DataType = "F";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("RWFROM", col);
					col = new SchemaColumn();
					col.Name = "RWTO";
					col.CommonID ="DistanceTo";
					col.DataType = "F";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("RWTO", col);
					col = new SchemaColumn();
					col.Name = "MODBY";
					col.CommonID ="LastModifiedBy";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 30;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", col);
					col = new SchemaColumn();
					col.Name = "MODDTTM";
					col.CommonID ="LastModifiedDateTime";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", col);
					col = new SchemaColumn();
					col.Name = "RWMESSAGE";
					col.CommonID ="Message";
					col.DataType = "N";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("RWMESSAGE", col);
					col = new SchemaColumn();
					col.Name = "RWTOOLDATE";
					col.CommonID ="OperationDate";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("RWTOOLDATE", col);
					col = new SchemaColumn();
					col.Name = "RWKEY";
					col.CommonID ="Roadway";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					// This default of 1 agrees with the value the Roadway getter and setter write
					// when no roadway key is present.
					col.DefaultValue = @"1";
					col.HasCheckConstraint = false;
					// These foreign-key fields describe the same target table and column as the
					// relation registered in GetFKRelationships.
					col.FKey = "AssetManagement.Roadway.COMPRW";
					col.FKeyAsCommonID = "AssetManagement.Roadway.Roadway";
					col.FKeyColName = "COMPKEY";
					oTable.Columns.Add("RWKEY", col);
					col = new SchemaColumn();
					col.Name = "RWTOOLHISTKEY";
					col.CommonID ="RoadwayToolHistoryKey";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = @"";
					col.HasCheckConstraint = false;
					// The only column marked PRIMARY and added to PrimaryKeyColl, matching the key
					// column that both constructors register.
					col.Key = "PRIMARY";
					col.RefTable = "ZEQ_RWTOOLHIST";
					oTable.PrimaryKeyColl.Add("RWTOOLHISTKEY");
					oTable.Columns.Add("RWTOOLHISTKEY", col);

					// The table reaches the static field only after all of its columns have been
					// added, so the inner null check under the lock sees either null or a finished
					// table.
					m_SchemaTable = oTable;

				}
			}
			}
			// An out parameter must be assigned on every path, so the shared table is returned
			// whether it was just built or already cached.
			oTable = m_SchemaTable;
			return oResult;
		}

		#region CollectionTableMapper
		/// <summary>
		/// Returns null for any foreign-key id; this table maps no child collections.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
				return null;
		}
		#endregion


		/// <summary>
		/// Fetches the shared static table and, only if that succeeded, passes it to
		/// AppendParentClassColumnsToSchema by ref; a failure result is returned as it stands.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion

		#region Property Mutator

		/// <summary>
		/// Unlike the typed properties, this checks the runtime type with "is": a boxed int sent
		/// for RWFROM fails the System.Double test, and so does null, giving an Error result with
		/// code 28011 and leaving the data unchanged. The value is stored and the event raised only
		/// on a real change. The null flag follows IsEmptyValue even when nothing changed, but an
		/// empty value is not swapped for its NullDefault.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					// ADDBY, ADDDTTM, MODBY and MODDTTM have no typed properties in this class, so
					// they are written only through this method.
					if(value is System.String)
					{
						if((string)value != _roadwayToolHistoryBaseData.ADDBY)
						{
							_roadwayToolHistoryBaseData.SetDirty("ADDBY");
							_roadwayToolHistoryBaseData.ADDBY = (string)(value);
							InternalOnPropertyChanged("ADDBY", _roadwayToolHistoryBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((DateTime)value != _roadwayToolHistoryBaseData.ADDDTTM)
						{
							_roadwayToolHistoryBaseData.SetDirty("ADDDTTM");
							_roadwayToolHistoryBaseData.ADDDTTM = (DateTime)(value);
							InternalOnPropertyChanged("ADDDTTM", _roadwayToolHistoryBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.String)
					{
						if((string)value != _roadwayToolHistoryBaseData.MODBY)
						{
							_roadwayToolHistoryBaseData.SetDirty("MODBY");
							_roadwayToolHistoryBaseData.MODBY = (string)(value);
							InternalOnPropertyChanged("MODBY", _roadwayToolHistoryBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("MODBY");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((DateTime)value != _roadwayToolHistoryBaseData.MODDTTM)
						{
							_roadwayToolHistoryBaseData.SetDirty("MODDTTM");
							_roadwayToolHistoryBaseData.MODDTTM = (DateTime)(value);
							InternalOnPropertyChanged("MODDTTM", _roadwayToolHistoryBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "RWFROM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Double)
					{
						if((double)value != _roadwayToolHistoryBaseData.RWFROM)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWFROM");
							_roadwayToolHistoryBaseData.RWFROM = (double)(value);
							InternalOnPropertyChanged("RWFROM", _roadwayToolHistoryBaseData.RWFROM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("RWFROM");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("RWFROM");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				// Writes the key directly without SetChild or RemoveChild and without substituting
				// 1, so the Roadway child is not updated here.
				case "RWKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != _roadwayToolHistoryBaseData.RWKEY)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWKEY");
							_roadwayToolHistoryBaseData.RWKEY = (int)(value);
							InternalOnPropertyChanged("RWKEY", _roadwayToolHistoryBaseData.RWKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("RWKEY");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("RWKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "RWMESSAGE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.String)
					{
						if((string)value != _roadwayToolHistoryBaseData.RWMESSAGE)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWMESSAGE");
							_roadwayToolHistoryBaseData.RWMESSAGE = (string)(value);
							InternalOnPropertyChanged("RWMESSAGE", _roadwayToolHistoryBaseData.RWMESSAGE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("RWMESSAGE");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("RWMESSAGE");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "RWTO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Double)
					{
						if((double)value != _roadwayToolHistoryBaseData.RWTO)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWTO");
							_roadwayToolHistoryBaseData.RWTO = (double)(value);
							InternalOnPropertyChanged("RWTO", _roadwayToolHistoryBaseData.RWTO);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("RWTO");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("RWTO");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "RWTOOLDATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((DateTime)value != _roadwayToolHistoryBaseData.RWTOOLDATE)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWTOOLDATE");
							_roadwayToolHistoryBaseData.RWTOOLDATE = (DateTime)(value);
							InternalOnPropertyChanged("RWTOOLDATE", _roadwayToolHistoryBaseData.RWTOOLDATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("RWTOOLDATE");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("RWTOOLDATE");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				// No autoload, for the same reason as in the property getter. On a change, IsValid
				// and IsLoaded are cleared, the key is stored, the parent is notified and then the
				// event is raised, the same order as the RoadwayToolHistoryKey setter.
				case "RWTOOLHISTKEY":
					if(value is System.Int32)
					{
						if((int)value != _roadwayToolHistoryBaseData.RWTOOLHISTKEY)
						{
							_roadwayToolHistoryBaseData.SetDirty("RWTOOLHISTKEY");
							IsValid = false;
							IsLoaded = false;
							_roadwayToolHistoryBaseData.RWTOOLHISTKEY = (int)(value);
							NotifyParent();
							InternalOnPropertyChanged("RWTOOLHISTKEY", _roadwayToolHistoryBaseData.RWTOOLHISTKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roadwayToolHistoryBaseData.SetNull("RWTOOLHISTKEY");
						}
						else
						{
							_roadwayToolHistoryBaseData.SetNotNull("RWTOOLHISTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					// Names not handled here are passed to the base class, which decides whether
					// they are valid.
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion


		#region Set Defaults

		/// <summary>
		/// Resets all ten fields to the NullDefault for their type and then runs the base reset;
		/// both constructors call it. It sets no null or dirty flags here.
		/// </summary>
		public override void SetDefaultValues()
		{
			_roadwayToolHistoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_roadwayToolHistoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_roadwayToolHistoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_roadwayToolHistoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_roadwayToolHistoryBaseData.RWFROM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_roadwayToolHistoryBaseData.RWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_roadwayToolHistoryBaseData.RWMESSAGE = Welririx.Core.Business.NullDefault.StringDefault;
			_roadwayToolHistoryBaseData.RWTO = Welririx.Core.Business.NullDefault.DoubleDefault;
			_roadwayToolHistoryBaseData.RWTOOLDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_roadwayToolHistoryBaseData.RWTOOLHISTKEY = Welririx.Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// The per-record value store. It has one public field per column, and its fields, the
		/// count passed to the base constructor and the GetColumnIndex range 0 to 9 must stay in
		/// step.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Example Vendor - Component Generator Rev 8.4.0.0", "8.4.0.0")]
		
		public class RoadwayToolHistoryBaseData : ComponentData<RoadwayToolHistoryBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public double RWFROM;
			public int RWKEY;
			public string RWMESSAGE;
			public double RWTO;
			public DateTime RWTOOLDATE;
			public int RWTOOLHISTKEY;
			/// <summary>
			/// The 10 matches the number of column fields and the ten indexes that GetColumnIndex
			/// hands out.
			/// </summary>
			public RoadwayToolHistoryBaseData() : base(10)
			{
			}


			/// <summary>
			/// Matching ignores case through ToUpper, and unknown names return -1. The indexes
			/// follow the field declaration order, not the order of the schema columns: "rwto" maps
			/// to 7, while GetSchemaTable adds RWTO fourth.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
					iIndex = 0;
					break;
					case "ADDDTTM":
					iIndex = 1;
					break;
					case "MODBY":
					iIndex = 2;
					break;
					case "MODDTTM":
					iIndex = 3;
					break;
					case "RWFROM":
					iIndex = 4;
					break;
					case "RWKEY":
					iIndex = 5;
					break;
					case "RWMESSAGE":
					iIndex = 6;
					break;
					case "RWTO":
					iIndex = 7;
					break;
					case "RWTOOLDATE":
					iIndex = 8;
					break;
					case "RWTOOLHISTKEY":
					iIndex = 9;
					break;
				}
				return iIndex;
			}

			/// <summary>
			/// Assigns all ten fields from one instance to the other; the string fields share
			/// references, which is harmless since strings are immutable.
			/// </summary>
			protected override void Copy(RoadwayToolHistoryBaseData from, RoadwayToolHistoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWFROM = from.RWFROM;
				to.RWKEY = from.RWKEY;
				to.RWMESSAGE = from.RWMESSAGE;
				to.RWTO = from.RWTO;
				to.RWTOOLDATE = from.RWTOOLDATE;
				to.RWTOOLHISTKEY = from.RWTOOLHISTKEY;
			}

		}	


		/// <summary>
		/// The lock object for the one-time schema build. It is set up with the type's static
		/// fields, so it exists before GetSchemaTable can lock on it.
		/// </summary>
		private static object m_SchemaTableSync = new object();
	}
}
