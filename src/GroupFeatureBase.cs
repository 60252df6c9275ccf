/*
 * Maps one row of the GRPFEAT table onto a business component with typed properties, lazy loading
 * by key, dirty and null tracking per column, and change notifications. Reads and writes go
 * through the properties or the name-based GetDataValue/SetDataValue, and all of them hit the
 * single nested GroupFeatureBaseData instance. The GroupKey column is also exposed as a linked
 * FeatureGroup child, which the getter resolves and keeps in step with the stored key. Static
 * helpers describe the table's columns, primary key and foreign key to FEATGRP, and validation
 * overrides check required columns and the linked group.
 */
namespace Welririx.AssetManagement.Roadway
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    /// <summary>
    ///  Roadway group features
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class GroupFeatureBase : Welririx.Core.Business.Component, 
    		  
					IGroupFeatureBase
	{
		/// <summary>
		/// Sets the table name first because the key column reference below is built from
		/// m_sTableName. It then registers FEATKEY as the key and GROUPKEY as the link to the
		/// parent FEATGRP row, and finally resets every column to its default.
		/// </summary>
		public GroupFeatureBase()
		{
			/* 
				Init the table and column data when component 
				is instantiated
		    */
			m_sTableName = "GRPFEAT";

            // Registers FEATKEY as the key column. LoadByKey uses it, and it is the same column
            // the schema marks as PRIMARY.
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FEATKEY"));
            
            // Ties this row's GROUPKEY to GROUPKEY on the parent FEATGRP table.
            ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "FEATGRP"));
            // Runs last, so a new instance starts with null sentinels in every column except
            // FEATTYPE, which starts as "ASSET".
            SetDefaultValues();
        }

		/// <summary>
		/// Repeats the key and parent-link setup of the default constructor, so an instance
		/// restored from serialization has the same key column and linkage. Defaults are applied
		/// after the base constructor has run.
		/// </summary>
		public GroupFeatureBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			/* 
				Init the table and column data when component 
				is instantiated
		    */
			m_sTableName = "GRPFEAT";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FEATKEY"));
            
            ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "FEATGRP"));
            SetDefaultValues();
        }

		#region Component Properties

		/// <summary>
		/// Exposes the required FEATTYPE column. Reading or writing may first load the record by
		/// key when CanAutoLoad allows it, so unloaded values are not compared or returned.
		/// </summary>
		public virtual System.String FeatureType
        {
			get
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("FEATTYPE"))
				{
					this.LoadByKey();
				}
				return _groupFeatureBaseData.FEATTYPE;
			}
			set
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("FEATTYPE"))
				{
					this.LoadByKey();
				}
				
				// The column is marked dirty by comparing against the value held before
				// assignment. Setting the same value again leaves the dirty flag alone and raises
				// no notification.
				bool rHasChanged = false;
				if (_groupFeatureBaseData.FEATTYPE != value)
				{
					// Flag column as dirty
					_groupFeatureBaseData.SetDirty("FEATTYPE");
					rHasChanged = true;
				}
				
				// An empty value is stored as the null sentinel and the column is flagged null, so
				// a later read returns NullDefault.StringDefault rather than the value passed in.
				if (false == IsEmptyValue(value)) 
				{
					_groupFeatureBaseData.SetNotNull("FEATTYPE");
					_groupFeatureBaseData.FEATTYPE = value;
				}
				else
				{
					_groupFeatureBaseData.SetNull("FEATTYPE");
					_groupFeatureBaseData.FEATTYPE = NullDefault.StringDefault;
				}
				if (rHasChanged)
				{
					// Notify any listeners
					this.InternalOnPropertyChanged("FEATTYPE", _groupFeatureBaseData.FEATTYPE);
				}
			}
        }
        
		/// <summary>
		/// Exposes FTTYPEKY with the same load, dirty, null-sentinel and notify steps as
		/// FeatureType, using the int sentinel for empty values.
		/// </summary>
		public virtual System.Int32 FeatureTypeKey
        {
			get
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("FTTYPEKY"))
				{
					this.LoadByKey();
				}
				return _groupFeatureBaseData.FTTYPEKY;
			}
			set
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("FTTYPEKY"))
				{
					this.LoadByKey();
				}
				
				bool rHasChanged = false;
				if (_groupFeatureBaseData.FTTYPEKY != value)
				{
					// Flag column as dirty
					_groupFeatureBaseData.SetDirty("FTTYPEKY");
					rHasChanged = true;
				}
				
				if (false == IsEmptyValue(value)) 
				{
					_groupFeatureBaseData.SetNotNull("FTTYPEKY");
					_groupFeatureBaseData.FTTYPEKY = value;
				}
				else
				{
					_groupFeatureBaseData.SetNull("FTTYPEKY");
					_groupFeatureBaseData.FTTYPEKY = NullDefault.IntDefault;
				}
				if (rHasChanged)
				{
					// Notify any listeners
					this.InternalOnPropertyChanged("FTTYPEKY", _groupFeatureBaseData.FTTYPEKY);
				}
			}
        }
        
		/// <summary>
		/// Exposes the GROUPKEY column as a linked FeatureGroup component instead of a raw int. The
		/// getter can change the stored key and raise a change notification even though it is only
		/// a read.
		/// </summary>
		public virtual Welririx.AssetManagement.Roadway.IFeatureGroup GroupKey
        {
			get
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("GROUPKEY"))
				{
					this.LoadByKey();
				}
				Result result = null;
				IComponent child = null;
				// A null key is replaced by 1 and flagged not-null before the child is resolved.
				// This matches the schema default of "1" for GROUPKEY.
				if (_groupFeatureBaseData.GROUPKEY == NullDefault.IntDefault) { _groupFeatureBaseData.GROUPKEY = 1; _groupFeatureBaseData.SetNotNull("GROUPKEY"); }
				result = this.GetChild("Welririx.AssetManagement.Roadway.FeatureGroup", "GroupKey", ref child, true);
				// When the first result code is 30, the child's key is set from this row's
				// GROUPKEY. Otherwise a returned child wins: its key is copied into this row and
				// listeners are notified.
				if (result[0].Code == 30)
				{
					((IFeatureGroupBase)child).GroupKey = _groupFeatureBaseData.GROUPKEY;
				}
				else if (child != null)
				{
					// For example, if this row holds 1 and the resolved child reports 5, GROUPKEY
					// becomes 5 and a GROUPKEY change is raised with 5.
					_groupFeatureBaseData.GROUPKEY = ((IFeatureGroupBase)child).GroupKey;
					this.InternalOnPropertyChanged("GROUPKEY", _groupFeatureBaseData.GROUPKEY);
				}
				return ((Welririx.AssetManagement.Roadway.IFeatureGroup)(child));
			}
			set
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("GROUPKEY"))
				{
					this.LoadByKey();
				}
				
				bool rHasChanged = false;
				// Null counts as a change only when a key other than the null sentinel is stored;
				// a non-null group counts as a change when its key differs from the stored one.
				if ((value == null && _groupFeatureBaseData.GROUPKEY != NullDefault.IntDefault) || 
					(value != null && _groupFeatureBaseData.GROUPKEY != ((IFeatureGroupBase)value).GroupKey))
				{
					// Flag column as dirty
					_groupFeatureBaseData.SetDirty("GROUPKEY");
					rHasChanged = true;
				}
				
				// A null group or one whose key is 0 unlinks the child and stores 1. For example,
				// assigning null over a stored 7 marks the column dirty, removes the child, stores
				// 1 and notifies with 1.
				if (value == null || ((IFeatureGroupBase)value).GroupKey == 0) 
				{ 
					this.RemoveChild("Welririx.AssetManagement.Roadway.FeatureGroup", "GroupKey");
					_groupFeatureBaseData.GROUPKEY = 1; 
				 } 
				else 
				{ 
					this.SetChild("Welririx.AssetManagement.Roadway.FeatureGroup", "GroupKey", value);
					_groupFeatureBaseData.GROUPKEY = ((IFeatureGroupBase)value).GroupKey; 
				}
				// The setter leaves GROUPKEY flagged not-null on every path, because both branches
				// store a concrete key.
				_groupFeatureBaseData.SetNotNull("GROUPKEY");
				if (rHasChanged)
				{
					// Notify any listeners
					this.InternalOnPropertyChanged("GROUPKEY", _groupFeatureBaseData.GROUPKEY);
				}
			}
        }
        
		/// <summary>
		/// Exposes the primary key FEATKEY. There is no auto-load here because this is the value
		/// LoadByKey looks up by.
		/// </summary>
		public virtual System.Int32 ViewFeatureKey
        {
			get
			{
				return _groupFeatureBaseData.FEATKEY;
			}
			set
			{
				bool relChanged = false;
				bool rHasChanged = false;
				if (_groupFeatureBaseData.FEATKEY != value)
				{
					// Flag column as dirty
					_groupFeatureBaseData.SetDirty("FEATKEY");
					rHasChanged = true;
					// Changing the key clears IsValid and IsLoaded, so data loaded for the old key
					// is no longer treated as current.
					IsValid = false;
					IsLoaded = false;
					relChanged = true;
				}
				
				if (false == IsEmptyValue(value)) 
				{
					_groupFeatureBaseData.SetNotNull("FEATKEY");
					_groupFeatureBaseData.FEATKEY = value;
				}
				else
				{
					_groupFeatureBaseData.SetNull("FEATKEY");
					_groupFeatureBaseData.FEATKEY = NullDefault.IntDefault;
				}
				// The parent is notified before property listeners, and only when the key actually
				// changed.
				if (relChanged)
				{
					// Notify parent Component
					this.NotifyParent();
				}
				if (rHasChanged)
				{
					// Notify any listeners
					this.InternalOnPropertyChanged("FEATKEY", _groupFeatureBaseData.FEATKEY);
				}
			}
        }
        
		/// <summary>
		/// Exposes VWORDER with the same load, dirty, null-sentinel and notify steps as the other
		/// scalar properties.
		/// </summary>
		public virtual System.Int32 ViewOrder
        {
			get
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("VWORDER"))
				{
					this.LoadByKey();
				}
				return _groupFeatureBaseData.VWORDER;
			}
			set
			{
				// Lazy loading - load record if accessing key parameters
				if (this.CanAutoLoad("VWORDER"))
				{
					this.LoadByKey();
				}
				
				bool rHasChanged = false;
				if (_groupFeatureBaseData.VWORDER != value)
				{
					// Flag column as dirty
					_groupFeatureBaseData.SetDirty("VWORDER");
					rHasChanged = true;
				}
				
				if (false == IsEmptyValue(value)) 
				{
					_groupFeatureBaseData.SetNotNull("VWORDER");
					_groupFeatureBaseData.VWORDER = value;
				}
				else
				{
					_groupFeatureBaseData.SetNull("VWORDER");
					_groupFeatureBaseData.VWORDER = NullDefault.IntDefault;
				}
				if (rHasChanged)
				{
					// Notify any listeners
					this.InternalOnPropertyChanged("VWORDER", _groupFeatureBaseData.VWORDER);
				}
			}
        }

		#endregion

		#region Properties

        /// <summary>
        /// The license for the product family this component 
        /// belongs to.
        /// </summary>
		public override String SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

        /// <summary>
        /// Direct access to the components underlying data store
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the live data instance held in _groupFeatureBaseData, so changes made
				// through it skip dirty flags and notifications unless the caller sets them
				// itself.
				return _groupFeatureBaseData;
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Starts from the base result and adds one error for each required column flagged null.
		/// With both null, two errors are added to whatever the base reported.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();
			if (IsNull("FEATTYPE"))
			{
				result = result.Add(new Result(3915000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"FeatureType", "GroupFeature"})));
			}
			if (IsNull("FTTYPEKY"))
			{
				result = result.Add(new Result(3915001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"FeatureTypeKey", "GroupFeature"})));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			// Each read of GroupKey here runs the getter again, which may load the record, default
			// the key to 1 and resolve the child.
			if (this.GroupKey != null)
			{
				// If the linked group fails its own database check, an invalid-record error is
				// added along with the group's detailed result.
				subResult = this.GroupKey.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(3915003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"GroupKey"})));
					result = result.Add(subResult);
				}
				else if ((IsDirty("GROUPKEY") && (this.GroupKey.IsEffective == false)) && this.GroupKey.IsLoaded == true)
				{
					// A group that is loaded but not effective is rejected only when GROUPKEY was
					// changed on this row. Unchanged links to such a group still pass, and in that
					// success case the group is reassigned through the setter, which copies its
					// key back into GROUPKEY.
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"GroupKey"})));
				}
				else
				{
					//assign key relationship values.
                    this.GroupKey = GroupKey;
				}
			}
			return result;
		}

		/// <summary>
		/// Looks up the column case-insensitively through ToUpper, so "vworder" and "VWORDER" both
		/// match; unknown names go to the base class. A null name throws when ToUpper is called.
		/// </summary>
		public override object GetDataValue(String name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.ADDDTTM;
					break;
				// FEATKEY is returned without auto-loading, matching the ViewFeatureKey getter.
				case "FEATKEY":
					oValue = _groupFeatureBaseData.FEATKEY;
					break;
				case "FEATTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.FEATTYPE;
					break;
				case "FTTYPEKY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.FTTYPEKY;
					break;
				case "GROUPKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.GROUPKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.MODDTTM;
					break;
				case "VWORDER":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _groupFeatureBaseData.VWORDER;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

    #region Database column definition
        /// <summary>
        /// Guards the one-time build of the shared m_SchemaTable across threads.
        /// </summary>
        private static object m_SchemaTableSync = new object();

    	/// <summary>
    	/// GrpFeat
    	/// </summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    	public class GroupFeatureBaseData : ComponentData<GroupFeatureBaseData>
    	{
			/// <summary>
			/// Holds one field for each of the nine GRPFEAT columns, and properties store null
			/// columns here as NullDefault sentinels.
			/// </summary>
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 FEATKEY;
			public System.String FEATTYPE;
			public System.Int32 FTTYPEKY;
			public System.Int32 GROUPKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 VWORDER;

    		/// <summary>
    		/// Passes 9 to the base, the column count that the indices 0 to 8 in GetColumnIndex
    		/// cover.
    		/// </summary>
    		public GroupFeatureBaseData() : base(9)
    		{
    		}

    		/// <summary>
    		/// Maps a column name, in any case, to its fixed slot, from ADDBY at 0 to VWORDER at 8.
    		/// Unknown names return -1.
    		/// </summary>
    		public override int GetColumnIndex(string name)
    		{
    			switch(name.ToUpper())
    			{
    				case "ADDBY": return 0;
    				case "ADDDTTM": return 1;
    				case "FEATKEY": return 2;
    				case "FEATTYPE": return 3;
    				case "FTTYPEKY": return 4;
    				case "GROUPKEY": return 5;
    				case "MODBY": return 6;
    				case "MODDTTM": return 7;
    				case "VWORDER": return 8;
    			}
    			return -1;
    		}

			/// <summary>
			/// Copies all nine columns field by field from one data instance to another.
			/// </summary>
			protected override void Copy(GroupFeatureBaseData from, GroupFeatureBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FEATKEY = from.FEATKEY;
				to.FEATTYPE = from.FEATTYPE;
				to.FTTYPEKY = from.FTTYPEKY;
				to.GROUPKEY = from.GROUPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.VWORDER = from.VWORDER;
			}
    	}

		#region Component Data
		/// <summary>
		/// The single per-instance store behind every property, GetDataValue, SetDataValue and
		/// UnderlyingDataStore.
		/// </summary>
		private GroupFeatureBaseData _groupFeatureBaseData = new GroupFeatureBaseData();
		#endregion 

    	/// <summary>
    	/// Adds the GRPFEAT.GROUPKEY to FEATGRP.GROUPKEY foreign-key relation to the shared pool
    	/// and always returns success.
    	/// </summary>
    	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    	{
			Result result = Result.Success;

			// The lookup key "FK_GRPFEAT1" keeps repeated calls from adding the relation twice,
			// while the relation itself is named "FK_GRPFEAT".
			if (!oFKRelationships.ContainsKey("FK_GRPFEAT1"))
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_GRPFEAT";
				fkRel.FromProdFamAndTable = "AssetManagement.Roadway.GRPFEAT";
				fkRel.FromKey = "GROUPKEY";
				fkRel.ToProdFamAndTable = "AssetManagement.Roadway.FEATGRP";
				fkRel.ToKey = "GROUPKEY";
				fkRel.CommonID = "GroupFeatureForeignKey";
				oFKRelationships.Add("FK_GRPFEAT1", fkRel);
			}
			return result;
    	}

        /// <summary>
        /// Cached schema built once by GetSchemaTable and shared by all instances.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

    #endregion

    	/// <summary>
    	/// Get schema information about this component.  This 
    	/// information is typically used for dynamic Component
    	/// manipulation and inspection.
    	/// </summary>
    	public static Result GetSchemaTable(out SchemaTable oTable)
    	{
			Result result = Result.Success;
			#region Schema Table
			// Checks once without the lock for the fast path, then again inside it so only one
			// thread builds the table.
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						// class definition:
						#pragma warning disable 618
						SchemaTable schemaTable = new SchemaTable();
						schemaTable.Name = "GRPFEAT";
						schemaTable.Owner = "AssetManagement_Roadway";
						schemaTable.CommonID = "GroupFeature";
						schemaTable.ProductFamily = "AssetManagement.Roadway";
						schemaTable.HasNullRec = false;
						schemaTable.Moniker = "Welririx.AssetManagement.Roadway.GroupFeature";
						schemaTable.TableType = TableType.NormalTable;

						// column definition:
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = schemaTable;
						ADDBY.Length = (short) 30;
						ADDBY.UseSearchOrder = (short) 0;
						ADDBY.ShowSearchOrder = (short) 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						schemaTable.Columns.Add("ADDBY", ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = schemaTable;
						ADDDTTM.Length = (short) 0;
						ADDDTTM.UseSearchOrder = (short) 0;
						ADDDTTM.ShowSearchOrder = (short) 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						schemaTable.Columns.Add("ADDDTTM", ADDDTTM);

						SchemaColumn FEATTYPE = new SchemaColumn();
						FEATTYPE.Name = "FEATTYPE";
						FEATTYPE.CommonID = "FeatureType";
						FEATTYPE.DataType = "V";
						FEATTYPE.ParentObject = schemaTable;
						FEATTYPE.Length = (short) 10;
						FEATTYPE.UseSearchOrder = (short) 0;
						FEATTYPE.ShowSearchOrder = (short) 0;
						FEATTYPE.DefaultValue = "ASSET";
						FEATTYPE.HasCheckConstraint = false;
						schemaTable.Columns.Add("FEATTYPE", FEATTYPE);

						SchemaColumn FTTYPEKY = new SchemaColumn();
						FTTYPEKY.Name = "FTTYPEKY";
						FTTYPEKY.CommonID = "FeatureTypeKey";
						FTTYPEKY.DataType = "I";
						FTTYPEKY.ParentObject = schemaTable;
						FTTYPEKY.Length = (short) 0;
						FTTYPEKY.UseSearchOrder = (short) 0;
						FTTYPEKY.ShowSearchOrder = (short) 0;
						FTTYPEKY.DefaultValue = "";
						FTTYPEKY.HasCheckConstraint = false;
						schemaTable.Columns.Add("FTTYPEKY", FTTYPEKY);

						SchemaColumn GROUPKEY = new SchemaColumn();
						GROUPKEY.Name = "GROUPKEY";
						GROUPKEY.CommonID = "GroupKey";
						GROUPKEY.DataType = "I";
						GROUPKEY.ParentObject = schemaTable;
						GROUPKEY.Length = (short) 0;
						GROUPKEY.UseSearchOrder = (short) 0;
						GROUPKEY.ShowSearchOrder = (short) 0;
						// Default "1" is the same fallback key that the GroupKey getter and setter
						// store.
						GROUPKEY.DefaultValue = "1";
						GROUPKEY.HasCheckConstraint = false;
						GROUPKEY.FKey = "AssetManagement.Roadway.FEATGRP";
						GROUPKEY.FKeyAsCommonID = "AssetManagement.Roadway.FeatureGroup";
						GROUPKEY.FKeyColName = "GROUPKEY";
						schemaTable.Columns.Add("GROUPKEY", GROUPKEY);

						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = schemaTable;
						MODBY.Length = (short) 30;
						MODBY.UseSearchOrder = (short) 0;
						MODBY.ShowSearchOrder = (short) 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						schemaTable.Columns.Add("MODBY", MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = schemaTable;
						MODDTTM.Length = (short) 0;
						MODDTTM.UseSearchOrder = (short) 0;
						MODDTTM.ShowSearchOrder = (short) 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						schemaTable.Columns.Add("MODDTTM", MODDTTM);

						SchemaColumn FEATKEY = new SchemaColumn();
						FEATKEY.Name = "FEATKEY";
						FEATKEY.CommonID = "ViewFeatureKey";
						FEATKEY.DataType = "I";
						FEATKEY.ParentObject = schemaTable;
						FEATKEY.Length = (short) 0;
						FEATKEY.UseSearchOrder = (short) 0;
						FEATKEY.ShowSearchOrder = (short) 0;
						FEATKEY.DefaultValue = "";
						FEATKEY.HasCheckConstraint = false;
						// FEATKEY is the only column marked primary and the only entry added to
						// PrimaryKeyColl.
						FEATKEY.Key = "PRIMARY";
						FEATKEY.RefTable = "ZEQ_GRPFEAT";
						schemaTable.PrimaryKeyColl.Add("FEATKEY");

						schemaTable.Columns.Add("FEATKEY", FEATKEY);

						SchemaColumn VWORDER = new SchemaColumn();
						VWORDER.Name = "VWORDER";
						VWORDER.CommonID = "ViewOrder";
						VWORDER.DataType = "I";
						VWORDER.ParentObject = schemaTable;
						VWORDER.Length = (short) 0;
						VWORDER.UseSearchOrder = (short) 0;
						VWORDER.ShowSearchOrder = (short) 0;
						VWORDER.DefaultValue = "";
						VWORDER.HasCheckConstraint = false;
						schemaTable.Columns.Add("VWORDER", VWORDER);

						// The table is published only after every column is added, so a thread
						// passing the outer null check never sees a partly filled table.
						m_SchemaTable = schemaTable;
						#pragma warning restore 618
					}
				}
			}
			oTable = m_SchemaTable;
			#endregion
			return result;
    	}

    	/// <summary>
    	/// Returns null for every foreign-key id.
    	/// </summary>
    	public static string GetTableNameOfChildCollection(string sFKCommonID)
    	{
    		/* No virtual collections, passes onto base object */
    		return null;
    	}
    
    	/// <summary>
    	/// Takes the cached table and, only if that succeeded, appends the parent class columns to
    	/// it through AppendParentClassColumnsToSchema.
    	/// </summary>
    	protected override Result GetTheSchemaTable(out SchemaTable oTable)
    	{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
    	}

		/// <summary>
		/// Sets a column by name, in any case, with a boxed value whose runtime type must match the
		/// column exactly. Unlike the typed properties, an empty value is kept as given rather than
		/// replaced by a sentinel; only the null flag records it.
		/// </summary>
		public override Result SetDataValue(String name, object value)
		{
			/* Result object to return */
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					// A mismatched type changes nothing and returns an invalid-value error. A null
					// value fails this check too, since null is not a String, and
					// Convert.ToString(null) puts an empty string in the message.
					if (value is System.String)
					{
						if ((System.String)value != _groupFeatureBaseData.ADDBY)
						{
							_groupFeatureBaseData.SetDirty("ADDBY");	
							_groupFeatureBaseData.ADDBY = (System.String)value;
							this.InternalOnPropertyChanged("ADDBY", _groupFeatureBaseData.ADDBY);
						}
						// The null flag is updated even when the value did not change, so it
						// always reflects the latest value passed in.
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("ADDBY");
						}
						else
						{
							_groupFeatureBaseData.SetNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "ADDDTTM":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _groupFeatureBaseData.ADDDTTM)
						{
							_groupFeatureBaseData.SetDirty("ADDDTTM");	
							_groupFeatureBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _groupFeatureBaseData.ADDDTTM);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("ADDDTTM");
						}
						else
						{
							_groupFeatureBaseData.SetNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				// As with ViewFeatureKey, the key is set without auto-loading, a change
				// invalidates the loaded state, and the parent is notified before listeners. A
				// boxed long such as 5L fails the Int32 check here.
				case "FEATKEY":

					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupFeatureBaseData.FEATKEY)
						{
							_groupFeatureBaseData.SetDirty("FEATKEY");	
							IsValid = false;
							IsLoaded = false;
							_groupFeatureBaseData.FEATKEY = (System.Int32)value;
							NotifyParent();
							this.InternalOnPropertyChanged("FEATKEY", _groupFeatureBaseData.FEATKEY);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("FEATKEY");
						}
						else
						{
							_groupFeatureBaseData.SetNull("FEATKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "FEATTYPE":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.String)
					{
						if ((System.String)value != _groupFeatureBaseData.FEATTYPE)
						{
							_groupFeatureBaseData.SetDirty("FEATTYPE");	
							_groupFeatureBaseData.FEATTYPE = (System.String)value;
							this.InternalOnPropertyChanged("FEATTYPE", _groupFeatureBaseData.FEATTYPE);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("FEATTYPE");
						}
						else
						{
							_groupFeatureBaseData.SetNull("FEATTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "FTTYPEKY":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupFeatureBaseData.FTTYPEKY)
						{
							_groupFeatureBaseData.SetDirty("FTTYPEKY");	
							_groupFeatureBaseData.FTTYPEKY = (System.Int32)value;
							this.InternalOnPropertyChanged("FTTYPEKY", _groupFeatureBaseData.FTTYPEKY);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("FTTYPEKY");
						}
						else
						{
							_groupFeatureBaseData.SetNull("FTTYPEKY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "GROUPKEY":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					// Setting GROUPKEY by name only stores the int; unlike the GroupKey property
					// setter, it leaves the linked child untouched and does not substitute 1 for
					// 0.
					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupFeatureBaseData.GROUPKEY)
						{
							_groupFeatureBaseData.SetDirty("GROUPKEY");	
							_groupFeatureBaseData.GROUPKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("GROUPKEY", _groupFeatureBaseData.GROUPKEY);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("GROUPKEY");
						}
						else
						{
							_groupFeatureBaseData.SetNull("GROUPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "MODBY":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.String)
					{
						if ((System.String)value != _groupFeatureBaseData.MODBY)
						{
							_groupFeatureBaseData.SetDirty("MODBY");	
							_groupFeatureBaseData.MODBY = (System.String)value;
							this.InternalOnPropertyChanged("MODBY", _groupFeatureBaseData.MODBY);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("MODBY");
						}
						else
						{
							_groupFeatureBaseData.SetNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODDTTM":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _groupFeatureBaseData.MODDTTM)
						{
							_groupFeatureBaseData.SetDirty("MODDTTM");	
							_groupFeatureBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _groupFeatureBaseData.MODDTTM);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("MODDTTM");
						}
						else
						{
							_groupFeatureBaseData.SetNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "VWORDER":
					
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupFeatureBaseData.VWORDER)
						{
							_groupFeatureBaseData.SetDirty("VWORDER");	
							_groupFeatureBaseData.VWORDER = (System.Int32)value;
							this.InternalOnPropertyChanged("VWORDER", _groupFeatureBaseData.VWORDER);
						}
						if (false == IsEmptyValue(value))
						{
							_groupFeatureBaseData.SetNotNull("VWORDER");
						}
						else
						{
							_groupFeatureBaseData.SetNull("VWORDER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				default:
					// Names not listed above, including an unknown one, are passed to the base
					// class, and its result is returned.
					result = base.SetDataValue(name, value );
					break; 
			}
			return result;
		}

		/// <summary>
		/// Puts the type's null sentinel in every column except FEATTYPE, which gets the schema
		/// default "ASSET", then lets the base class reset its own state.
		/// </summary>
		public override void SetDefaultValues()
		{
			_groupFeatureBaseData.ADDBY = NullDefault.StringDefault;
			_groupFeatureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupFeatureBaseData.FEATKEY = NullDefault.IntDefault;
			_groupFeatureBaseData.FEATTYPE = "ASSET";
			_groupFeatureBaseData.FTTYPEKY = NullDefault.IntDefault;
			_groupFeatureBaseData.GROUPKEY = NullDefault.IntDefault;
			_groupFeatureBaseData.MODBY = NullDefault.StringDefault;
			_groupFeatureBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_groupFeatureBaseData.VWORDER = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
