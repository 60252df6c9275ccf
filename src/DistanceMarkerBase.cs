using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// The base class for the business component Welririx.AssetManagement.Roadway.DistanceMarker.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class DistanceMarkerBase : Welririx.Core.Business.Component, Welririx.AssetManagement.Roadway.IDistanceMarkerBase
	{
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// This class provides the underlying stroage for business component Welririx.AssetManagement.Roadway.DistanceMarker.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class DistanceMarkerBaseData : Welririx.Core.Business.ComponentData<DistanceMarkerBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.String DMDESC;
			public System.String DMNAME;
			public System.Int32 DMTYPEKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 RWDISTMRKKEY;

			/// <summary>
			/// Constructor that sets the number of columns to 8.
			/// </summary>
			public DistanceMarkerBaseData() : base(8)
			{
				/* Nothing here. */
			}

			/// <summary>
			/// Hook up the column to property or column indexer.
			/// </summary>
			public override System.Int32 GetColumnIndex(System.String name)
			{
				System.Int32 nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "DMDESC":
						nIndex = 2;
						break;
					case "DMNAME":
						nIndex = 3;
						break;
					case "DMTYPEKEY":
						nIndex = 4;
						break;
					case "MODBY":
						nIndex = 5;
						break;
					case "MODDTTM":
						nIndex = 6;
						break;
					case "RWDISTMRKKEY":
						nIndex = 7;
						break;
				}
				return nIndex;
			}
			
			/// <summary>
			/// Copy <paramref name="from" /> directly into <paramref name="to" />, no questions asked.
			/// </summary>
			protected override void Copy(DistanceMarkerBase.DistanceMarkerBaseData from, DistanceMarkerBase.DistanceMarkerBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DMDESC = from.DMDESC;
				to.DMNAME = from.DMNAME;
				to.DMTYPEKEY = from.DMTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWDISTMRKKEY = from.RWDISTMRKKEY;
			}
		}
		// The underlying data for the DistanceMarker
		private DistanceMarkerBase.DistanceMarkerBaseData _distanceMarkerBaseData = new DistanceMarkerBase.DistanceMarkerBaseData();

		/// <summary>
		/// This constructor makes sure that everything is defined correctly before running actual user code.
		/// </summary>
		public DistanceMarkerBase() : base()
		{
			m_sTableName = "RWDISTMRK";
	
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWDISTMRKKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DMTYPEKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DMNAME"));

			// Set all of the defaults as defined in the data dictionary
			SetDefaultValues();
		}
		/// <summary>
		/// This constructor is required for serialization.
		/// </summary>
		public DistanceMarkerBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "RWDISTMRK";
	
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWDISTMRKKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DMTYPEKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DMNAME"));

			// Set all of the defaults as defined in the data dictionary
			SetDefaultValues();
		}
		#region IDistanceMarkerBase properties

		/// <summary>
		/// Property Description.
		/// <para>
		/// Data Dictionary description:
		/// <code> Display 300 characters to describe the distance marker to manage, search and display the recorded facilities.</code>
		/// </para>
		/// </summary>
		public virtual System.String Description
		{
			get
			{
				if (CanAutoLoad("DMDESC"))
				{
					LoadByKey();
				}
					return _distanceMarkerBaseData.DMDESC;
			}
			set
			{
				if (CanAutoLoad("DMDESC"))
				{
					LoadByKey();
				}
				System.Boolean bChanged = false;
				if (_distanceMarkerBaseData.DMDESC != value)
				{
					this._distanceMarkerBaseData.SetDirty("DMDESC");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					this._distanceMarkerBaseData.SetNull("DMDESC");
					_distanceMarkerBaseData.DMDESC = NullDefault.StringDefault;
				}
				else
				{
					this._distanceMarkerBaseData.SetNotNull("DMDESC");
						_distanceMarkerBaseData.DMDESC = value;
				}			
				if (bChanged) InternalOnPropertyChanged("DMDESC", _distanceMarkerBaseData.DMDESC);
			}
		}

		/// <summary>
		/// Property DistanceMarkerKey.
		/// <para>
		/// Data Dictionary description:
		/// <code> Unique identifying number for the Distance Marker</code>
		/// </para>
		/// </summary>
		public virtual System.Int32 DistanceMarkerKey
		{
			get
			{
					return _distanceMarkerBaseData.RWDISTMRKKEY;
			}
			set
			{
				System.Boolean bChanged = false;
				System.Boolean bSendNotification = false;
				if (_distanceMarkerBaseData.RWDISTMRKKEY != value)
				{
					this._distanceMarkerBaseData.SetDirty("RWDISTMRKKEY");
					bSendNotification = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					this._distanceMarkerBaseData.SetNull("RWDISTMRKKEY");
					_distanceMarkerBaseData.RWDISTMRKKEY = NullDefault.IntDefault;
				}
				else
				{
					this._distanceMarkerBaseData.SetNotNull("RWDISTMRKKEY");
						_distanceMarkerBaseData.RWDISTMRKKEY = value;
				}			
				if (bChanged) NotifyParent();
				if (bSendNotification) InternalOnPropertyChanged("RWDISTMRKKEY", _distanceMarkerBaseData.RWDISTMRKKEY);
		}
		}

		/// <summary>
		/// Property DistMarkTypeKey.
		/// <para>
		/// Data Dictionary description:
		/// <code> Unique number that refers to the 'static' distance marker type such as Mile, Kilometer or Milepost.</code>
		/// </para>
		/// </summary>
		public virtual IDistanceMarkerType DistMarkTypeKey
		{
			get
			{
				if (CanAutoLoad("DMTYPEKEY"))
				{
					LoadByKey();
				}
				if (_distanceMarkerBaseData.DMTYPEKEY == NullDefault.IntDefault)
				{
					_distanceMarkerBaseData.DMTYPEKEY = 1;
					_distanceMarkerBaseData.SetNotNull("DMTYPEKEY");
				}
				Welririx.Core.Result s;
				Welririx.Core.Business.IComponent p = null;
				s = GetChild("Welririx.AssetManagement.Roadway.DistanceMarkerType", "DistMarkTypeKey", ref p, true);
				if (s[0].Code == 30)
				{
					// No children, we should load from the parent key.
					((IDistanceMarkerTypeBase)p).DistMarkTypeKey = _distanceMarkerBaseData.DMTYPEKEY;
				}
				else if (p != null)
				{
					this._distanceMarkerBaseData.DMTYPEKEY = ((IDistanceMarkerTypeBase)p).DistMarkTypeKey;
					InternalOnPropertyChanged("DMTYPEKEY", _distanceMarkerBaseData.DMTYPEKEY);
				}
				return (IDistanceMarkerType)p;
			}
			set
			{
					// Make sure we're loaded.
				if (CanAutoLoad("DMTYPEKEY"))
				{
					LoadByKey();
				}
				// The basic principle here is this: Propagate dirtiness always. Child state, on the other hand, depends on the keys being set.
				System.Boolean bChanged = false;
				// First: Check local (parent - we are the child) properties and ensure that they are set before allowing the change to the child key.
				if (value == null && (_distanceMarkerBaseData.DMTYPEKEY != NullDefault.IntDefault) ||
					value != null && (_distanceMarkerBaseData.DMTYPEKEY != ((IDistanceMarkerTypeBase)value).DistMarkTypeKey))
				{
						this._distanceMarkerBaseData.SetDirty("DMTYPEKEY");
					bChanged = true;
						this.IsValid = false;
					if (IsEmptyValue(value))
					{
						// Try to save the process here, since we really can't call things with nulls.
						this.DistanceMarkerKey = NullDefault.IntDefault;
					}
				}
				if (value == null || ((IDistanceMarkerTypeBase)value).DistMarkTypeKey == (System.Int32)0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.DistanceMarkerType", "DistMarkTypeKey");
					this._distanceMarkerBaseData.DMTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.DistanceMarkerType", "DistMarkTypeKey", value);
					this._distanceMarkerBaseData.DMTYPEKEY = ((IDistanceMarkerTypeBase)value).DistMarkTypeKey;
				}
				this._distanceMarkerBaseData.SetNotNull("DMTYPEKEY");
				if (bChanged) InternalOnPropertyChanged("DMTYPEKEY", _distanceMarkerBaseData.DMTYPEKEY);
			}
		}

		/// <summary>
		/// Property Name.
		/// <para>
		/// Data Dictionary description:
		/// <code> Identification for the Distance Marker.</code>
		/// </para>
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				if (CanAutoLoad("DMNAME"))
				{
					LoadByKey();
				}
					return _distanceMarkerBaseData.DMNAME;
			}
			set
			{
				if (CanAutoLoad("DMNAME"))
				{
					LoadByKey();
				}
				System.Boolean bChanged = false;
				if (_distanceMarkerBaseData.DMNAME != value)
				{
					this._distanceMarkerBaseData.SetDirty("DMNAME");
					bChanged = true;
					IsValid = false;
					
					if (IsEmptyValue(value))
					{
						// Try to save the process here, since we really can't call things with nulls.
						this.DistanceMarkerKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					this._distanceMarkerBaseData.SetNull("DMNAME");
					_distanceMarkerBaseData.DMNAME = NullDefault.StringDefault;
				}
				else
				{
					this._distanceMarkerBaseData.SetNotNull("DMNAME");
						_distanceMarkerBaseData.DMNAME = value;
				}			
				if (bChanged) InternalOnPropertyChanged("DMNAME", _distanceMarkerBaseData.DMNAME);
			}
		}

		#endregion

		#region base overrides and overloads
		/// <summary>
		/// Returns "Asset Roadway".
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}
		
		/// <summary>
		/// Provide underlying data.  This is required for cloning,
		/// comparison, and serialization to work correctly.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _distanceMarkerBaseData;
			}
		}

		/// <summary>
		/// Check that all of the required fields for this component are present.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result theResult = Core.Result.Success;

			theResult = base.CheckAllRequired();

			return theResult;
		}

		/// <summary>
		/// Check that all children links are valid and loaded from the database.
		/// This is associated with IsInDatabase.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result theResult = Core.Result.Success;
			// we need a result for the children that's not attached to 
			//   the theResult.AddResult aggregations
			Welririx.Core.Result childResult = Core.Result.Success;

			theResult = base.CheckChildrenInDatabase();

			if (DistMarkTypeKey != null)
			{
				childResult = ((IComponent)DistMarkTypeKey).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(4068000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DistMarkTypeKey")));
					theResult = theResult.Add(childResult);
				}
				else if (IsDirty("DMTYPEKEY") && !DistMarkTypeKey.IsEffective && DistMarkTypeKey.IsLoaded)
				{
					theResult = theResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DistMarkTypeKey" )));
				}
				else // Make the link sticky for remote use.
				{
					this.DistMarkTypeKey = DistMarkTypeKey;
				}
			}

			return theResult;
		}

        public override object GetDataValue(string name)
        {
            object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.ADDDTTM;
					break;
				case "DMDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.DMDESC;
					break;
				case "DMNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.DMNAME;
					break;
				case "DMTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.DMTYPEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
						oReturn = _distanceMarkerBaseData.MODDTTM;
					break;
				case "RWDISTMRKKEY":
						oReturn = _distanceMarkerBaseData.RWDISTMRKKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
        }

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Core.Result oResult = Welririx.Core.Result.Success;
			
			if(!oFKRelationships.ContainsKey("FK_RWDISTMRK_1"))
			{
				Welririx.Core.Data.CRelation oRel;
				oRel = new Welririx.Core.Data.CRelation();
				oRel.Name = "FK_RWDISTMRK_";
				oRel.FromProdFamAndTable = "AssetManagement.Roadway.RWDISTMRK";
				oRel.FromKey = "DMTYPEKEY";
				oRel.ToProdFamAndTable = "AssetManagement.Roadway.RWDMDF";
				oRel.ToKey = "DMTYPKEY";
				oRel.CommonID = "DistanceMarkerTypeFK";
				oFKRelationships.Add("FK_RWDISTMRK_1", oRel);
			}
			return oResult;
		}

		/// <summary>
		/// Internally used to get the definition of the table associated with this listing.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				// Synchronized for thread safety
				// this ensures all threads get the same result, without some serious
				// strangeness.
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Define the SchemaTable first because it will
						// be needed for defining things like PrimaryKeyColl.
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "RWDISTMRK";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "DistanceMarker";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.DistanceMarker";
						// Change the table type depending on whether this is a mapped table or a normal table.
							oTable.TableType = Welririx.Core.Data.TableType.UserDBTable;
						
						Welririx.Core.Data.SchemaColumn oCol;
		
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V" ;
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T" ;
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "DMDESC";
						oCol.CommonID = "Description";
						oCol.DataType = "V" ;
						oCol.ParentObject = oTable;
						oCol.Length = 300;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("DMDESC", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "RWDISTMRKKEY";
						oCol.CommonID = "DistanceMarkerKey";
						oCol.DataType = "I" ;
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_" + "RWDISTMRK";
						
						oTable.PrimaryKeyColl.Add("RWDISTMRKKEY");
						oTable.Columns.Add("RWDISTMRKKEY", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "DMTYPEKEY";
						oCol.CommonID = "DistMarkTypeKey";
						oCol.DataType = "I" ;
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.Roadway.RWDMDF" ;
						oCol.FKeyAsCommonID = "AssetManagement.Roadway.DistanceMarkerType";
						oCol.FKeyColName = "DMTYPKEY";
						oCol.Key = "UNIQUE";
						
						oTable.UniqueConstraintColl.Add("DistMarkTypeKey");
						oTable.Columns.Add("DMTYPEKEY", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V" ;
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T" ;
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oCol);
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "DMNAME";
						oCol.CommonID = "Name";
						oCol.DataType = "V" ;
						oCol.ParentObject = oTable;
						oCol.Length = 10;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "UNIQUE";
						
						oTable.UniqueConstraintColl.Add("Name");
						oTable.Columns.Add("DMNAME", oCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Internally used for retrieving the table name for a child object used in lazy instantiation.
		/// </summary>
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Internally used to get the definition of the table.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;
		
			oTable = null;
			returnValue = GetSchemaTable(out oTable);
			if (returnValue.IsSuccess)
			{
				returnValue = AppendParentClassColumnsToSchema(ref oTable);
			}
			return returnValue;
		}
		
		/// <summary>
		/// This method allows you to set a data value where the element name is a string.
		/// For an invalid element name, no action will occur.
		/// For example "SetDataValue("Key", 5);" is equivalent to specifying "Key = 5";
		/// </summary>
        /// <param name="name">case-insensitive element name.</param>
        /// <param name="value">new value.</param>
        public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String) value != _distanceMarkerBaseData.ADDBY)
						{
								this._distanceMarkerBaseData.SetDirty("ADDBY");
							this._distanceMarkerBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _distanceMarkerBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("ADDBY");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("ADDBY");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _distanceMarkerBaseData.ADDDTTM)
						{
								this._distanceMarkerBaseData.SetDirty("ADDDTTM");
							this._distanceMarkerBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _distanceMarkerBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("ADDDTTM");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("ADDDTTM");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "DMDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String) value != _distanceMarkerBaseData.DMDESC)
						{
								this._distanceMarkerBaseData.SetDirty("DMDESC");
							this._distanceMarkerBaseData.DMDESC = (System.String) value;
							InternalOnPropertyChanged("DMDESC", _distanceMarkerBaseData.DMDESC);
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("DMDESC");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("DMDESC");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DMNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String) value != _distanceMarkerBaseData.DMNAME)
						{
								this._distanceMarkerBaseData.SetDirty("DMNAME");
								this.IsValid = false;
							this._distanceMarkerBaseData.DMNAME = (System.String) value;
							InternalOnPropertyChanged("DMNAME", _distanceMarkerBaseData.DMNAME);
							if (IsEmptyValue(value))
							{
								// Try to save the process here, since we really can't call things with nulls.
								SetDataValue("RWDISTMRKKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("DMNAME");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("DMNAME");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DMTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32) value != _distanceMarkerBaseData.DMTYPEKEY)
						{
								this._distanceMarkerBaseData.SetDirty("DMTYPEKEY");
								this.IsValid = false;
							this._distanceMarkerBaseData.DMTYPEKEY = (System.Int32) value;
							InternalOnPropertyChanged("DMTYPEKEY", _distanceMarkerBaseData.DMTYPEKEY);
							if (IsEmptyValue(value))
							{
								// Try to save the process here, since we really can't call things with nulls.
								SetDataValue("RWDISTMRKKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("DMTYPEKEY");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("DMTYPEKEY");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String) value != _distanceMarkerBaseData.MODBY)
						{
								this._distanceMarkerBaseData.SetDirty("MODBY");
							this._distanceMarkerBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _distanceMarkerBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("MODBY");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("MODBY");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _distanceMarkerBaseData.MODDTTM)
						{
								this._distanceMarkerBaseData.SetDirty("MODDTTM");
							this._distanceMarkerBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _distanceMarkerBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("MODDTTM");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("MODDTTM");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RWDISTMRKKEY":
					if (value is System.Int32)
					{
						if ((System.Int32) value != _distanceMarkerBaseData.RWDISTMRKKEY)
						{
								this._distanceMarkerBaseData.SetDirty("RWDISTMRKKEY");
								this.IsValid = false;
								this.IsLoaded = false;
							this._distanceMarkerBaseData.RWDISTMRKKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("RWDISTMRKKEY", _distanceMarkerBaseData.RWDISTMRKKEY);
						}
						if (IsEmptyValue(value))
						{
							this._distanceMarkerBaseData.SetNull("RWDISTMRKKEY");
						}
						else
						{
								this._distanceMarkerBaseData.SetNotNull("RWDISTMRKKEY");
						}			
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}

		/// <summary>
		/// Set all of the the properties and fields to the default.
		/// This method does not mark the object as dirty, because dirtiness occurs in the property.
		/// </summary>
		public override void SetDefaultValues()
		{
			_distanceMarkerBaseData.ADDBY = NullDefault.StringDefault;
			_distanceMarkerBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_distanceMarkerBaseData.DMDESC = NullDefault.StringDefault;
			_distanceMarkerBaseData.DMNAME = NullDefault.StringDefault;
			_distanceMarkerBaseData.DMTYPEKEY = NullDefault.IntDefault;
			_distanceMarkerBaseData.MODBY = NullDefault.StringDefault;
			_distanceMarkerBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_distanceMarkerBaseData.RWDISTMRKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
