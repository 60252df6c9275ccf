using System;
using System.Data.SqlClient;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is the Base Class for the RoadwayType Class.
	/// This class must not be instantiated.
	/// This code is generated.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoadwayTypeBase : Welririx.Core.Business.Component, IRoadwayTypeBase
	{
		#region Declarations

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		#endregion // Declarations
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RoadwayTypeBaseData : Welririx.Core.Business.ComponentData<RoadwayTypeBase.RoadwayTypeBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string RWDESC;
			public int RWKEY;
			public string RWTYPE;

			public RoadwayTypeBaseData()
				: base(7)
			{
			}
			/// <summary> returns column's index </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
						break;
					}
					case "ADDDTTM":
					{
						index = 1;
						break;
					}
					case "MODBY":
					{
						index = 2;
						break;
					}
					case "MODDTTM":
					{
						index = 3;
						break;
					}
					case "RWDESC":
					{
						index = 4;
						break;
					}
					case "RWKEY":
					{
						index = 5;
						break;
					}
					case "RWTYPE":
					{
						index = 6;
						break;
					}
					default:
						break;
				} // end of switch

				return index;
			}
			/// <summary> Copy the source into fields of the destination </summary>
			protected override void Copy(RoadwayTypeBase.RoadwayTypeBaseData from, RoadwayTypeBase.RoadwayTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RWDESC = from.RWDESC;
				to.RWKEY = from.RWKEY;
				to.RWTYPE = from.RWTYPE;
			}
		}

		#region RoadwayTypeBaseData

		private RoadwayTypeBaseData _roadwayTypeBaseData = new RoadwayTypeBaseData();

		#endregion // RoadwayTypeBaseData

		#region Constructors

		/// <summary> handles initialization of component </summary>
		public RoadwayTypeBase()
		{
			//
			// defaults
			//
			m_sTableName = "RWDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "RWKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPE"));
      

			//
			// the default constructor
			//
			SetDefaultValues();
		
     
		}
		public RoadwayTypeBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			//
			// defaults
			//
			m_sTableName = "RWDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "RWKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPE"));

			//
			// the default constructor
			//
			SetDefaultValues();
		}
		#endregion // Constructors
		#region IRoadwayTypeBase Property Accessors
		public virtual IAttributeTypeCollection AttributeTypeForeignKey
		{

			// Get the FK collection
			get
			{
				IComponent child = null;
				Result theResult = GetChild("Welririx.AssetManagement.Roadway.AttributeTypeCollection", "AttributeTypeForeignKey", ref child);
				// If already in the database, set the Foreign Key and add the data to the collection
				// If not, it will be done when the roadway is committed
				if(theResult[0].Code == 30)
				{
					((IAttributeTypeCollectionBase)(IAttributeTypeCollection)child).RoadwayType = this._roadwayTypeBaseData.RWKEY;
				}
				return (IAttributeTypeCollection)child;
			}
		}	
		
		public virtual string Description
		{
			get
			{	
				if ( this.CanAutoLoad("RWDESC") ) { this.LoadByKey(); }
				return this._roadwayTypeBaseData.RWDESC;
			}
			set
			{
				if ( this.CanAutoLoad("RWDESC") ) { this.LoadByKey(); }

				bool changed = false;
						
				if (this._roadwayTypeBaseData.RWDESC != value)
				{
					this._roadwayTypeBaseData.SetDirty("RWDESC");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					this._roadwayTypeBaseData.SetNull("RWDESC");	
					this._roadwayTypeBaseData.RWDESC = NullDefault.StringDefault;
				}
				else
				{	
					this._roadwayTypeBaseData.SetNotNull("RWDESC");
					this._roadwayTypeBaseData.RWDESC = value;
				}
			
				if (changed == true)
				{
					this.InternalOnPropertyChanged("RWDESC", this._roadwayTypeBaseData.RWDESC);
				}

			}
		}		
		
		public virtual IDistanceMarkerTypeCollection FK_RWDMDF_
		{

			// Get the FK collection
			get
			{
				IComponent child = null;
				Result theResult = GetChild("Welririx.AssetManagement.Roadway.DistanceMarkerTypeCollection", "FK_RWDMDF_", ref child);
				// If already in the database, set the Foreign Key and add the data to the collection
				// If not, it will be done when the roadway is committed
				if(theResult[0].Code == 30)
				{
					((IDistanceMarkerTypeCollectionBase)(IDistanceMarkerTypeCollection)child).RoadwayType = this._roadwayTypeBaseData.RWKEY;
				}
				return (IDistanceMarkerTypeCollection)child;
			}
		}	
		
		public virtual ILaneTypeCollection LaneTypeForeignKey
		{

			// Get the FK collection
			get
			{
				IComponent child = null;
				Result theResult = GetChild("Welririx.AssetManagement.Roadway.LaneTypeCollection", "LaneTypeForeignKey", ref child);
				// If already in the database, set the Foreign Key and add the data to the collection
				// If not, it will be done when the roadway is committed
				if(theResult[0].Code == 30)
				{
					((ILaneTypeCollectionBase)(ILaneTypeCollection)child).RoadwayType = this._roadwayTypeBaseData.RWKEY;
				}
				return (ILaneTypeCollection)child;
			}
		}	
		
		public virtual IMarkingTypeCollection MarkingTypeForeignKey
		{

			// Get the FK collection
			get
			{
				IComponent child = null;
				Result theResult = GetChild("Welririx.AssetManagement.Roadway.MarkingTypeCollection", "MarkingTypeForeignKey", ref child);
				// If already in the database, set the Foreign Key and add the data to the collection
				// If not, it will be done when the roadway is committed
				if(theResult[0].Code == 30)
				{
					((IMarkingTypeCollectionBase)(IMarkingTypeCollection)child).RoadwayType = this._roadwayTypeBaseData.RWKEY;
				}
				return (IMarkingTypeCollection)child;
			}
		}	
		
		public virtual IAssetTypeCollection RoadwayKeyFK
		{

			// Get the FK collection
			get
			{
				IComponent child = null;
				Result theResult = GetChild("Welririx.AssetManagement.Roadway.AssetTypeCollection", "RoadwayKeyFK", ref child);
				// If already in the database, set the Foreign Key and add the data to the collection
				// If not, it will be done when the roadway is committed
				if(theResult[0].Code == 30)
				{
					((IAssetTypeCollectionBase)(IAssetTypeCollection)child).RoadwayType = this._roadwayTypeBaseData.RWKEY;
				}
				return (IAssetTypeCollection)child;
			}
		}	
		
		public virtual string RoadwayType
		{
			get
			{	
				if ( this.CanAutoLoad("RWTYPE") ) { this.LoadByKey(); }
				return this._roadwayTypeBaseData.RWTYPE;
			}
			set
			{
				if ( this.CanAutoLoad("RWTYPE") ) { this.LoadByKey(); }

				bool changed = false;
						
				if (this._roadwayTypeBaseData.RWTYPE != value)
				{
					this._roadwayTypeBaseData.SetDirty("RWTYPE");
					changed = true;
					this.IsValid = false;
					
					if (IsEmptyValue(value))
					{
						this.RoadwayTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					this._roadwayTypeBaseData.SetNull("RWTYPE");	
					this._roadwayTypeBaseData.RWTYPE = NullDefault.StringDefault;
				}
				else
				{	
					this._roadwayTypeBaseData.SetNotNull("RWTYPE");
					this._roadwayTypeBaseData.RWTYPE = value;
				}
			
				if (changed == true)
				{
					this.InternalOnPropertyChanged("RWTYPE", this._roadwayTypeBaseData.RWTYPE);
				}

			}
		}		
		
		public virtual int RoadwayTypeKey
		{
			// no cache needed as not fk

			get
			{
        return this._roadwayTypeBaseData.RWKEY;
			}
			set
			{
			
				bool changed = false;
				bool notifyChange = false;
			
				if (this._roadwayTypeBaseData.RWKEY != value)
				{
					this._roadwayTypeBaseData.SetDirty("RWKEY");
					notifyChange = true;      
					this.IsValid = false;
          this.IsLoaded = false;
          changed = true;
				}

				if (IsEmptyValue(value))
				{
          this._roadwayTypeBaseData.SetNull("RWKEY");	
					this._roadwayTypeBaseData.RWKEY = NullDefault.IntDefault;
				}
				else
				{	
          this._roadwayTypeBaseData.SetNotNull("RWKEY");
					this._roadwayTypeBaseData.RWKEY = value;
				}
			
				if (changed)
				{
					NotifyParent(); // Will set parent Dirty flag
				}
			
				if (notifyChange)
				{
					this.InternalOnPropertyChanged("RWKEY", this._roadwayTypeBaseData.RWKEY);
				}

			} 
		}		
		
		public virtual IElementTypeCollection RWTypeKey
		{

			// Get the FK collection
			get
			{
				IComponent child = null;
				Result theResult = GetChild("Welririx.AssetManagement.Roadway.ElementTypeCollection", "RWTypeKey", ref child);
				// If already in the database, set the Foreign Key and add the data to the collection
				// If not, it will be done when the roadway is committed
				if(theResult[0].Code == 30)
				{
					((IElementTypeCollectionBase)(IElementTypeCollection)child).RoadwayType = this._roadwayTypeBaseData.RWKEY;
				}
				return (IElementTypeCollection)child;
			}
		}	
		#endregion // IRoadwayTypeBase Property Accessors


		#region Component
   public override string SystemLicense
   {
     get
     {
       return "Asset Roadway";
     }
   }

   [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
   public override IComponentData UnderlyingDataStore 
   {
     get
     {
       return this._roadwayTypeBaseData;
     }
   }
   #region Methods

		/// <summary>Determines if any required data is NULL.</summary>
		/// <returns>Result</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result workResult = Result.Success;
			result = base.CheckAllRequired();

			// RoadwayType required for Roadway type definition
			if (this.IsNull("RWTYPE"))
			{
				result = result.Add(new Result(1744001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "RoadwayType", "RoadwayType")));
			}

			// RoadwayTypeKey required for Roadway type definition
			if (this.IsNull("RWKEY") && base.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert)
			{
				result = result.Add(new Result(1744000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "RoadwayTypeKey", "RoadwayType")));
			}

			return result;
		}

		/// <summary>
		/// Checks to be sure that the child entryes stored in the dictionary exist in Welririx
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		/// <remarks>
		/// Checking is accomplished by calling these methods for each collection:
		/// <code>
		/// child.GetKeyClause
		/// child.DoesRecordExist
		/// </code></remarks>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result workResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			return result;
		}
		#endregion // Methods

		#region Data Access


		/// <summary>
		/// Returns the value of the column indicated by name
		/// or null if the column name does not exist.
		/// <para>
		/// Names are between the square brackets, e.g. [ADDBY]
		/// </para>
		/// <para>
		/// The value returned is either DBNull.Value or the actual value of the column
		/// </para>
		/// </summary>
		/// <param name="name">String</param>
		/// <returns>Object</returns>
		public override Object GetDataValue(string name)
		{
			Object retVal = null;

			switch (name.ToUpper())
			{
				case "ADDBY": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }
						retVal = this._roadwayTypeBaseData.ADDBY;
						break;
					}

				case "ADDDTTM": // DateTime
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }
						retVal = this._roadwayTypeBaseData.ADDDTTM;
						break;
					}

				case "MODBY": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }
						retVal = this._roadwayTypeBaseData.MODBY;
						break;
					}

				case "MODDTTM": // DateTime
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }
						retVal = this._roadwayTypeBaseData.MODDTTM;
						break;
					}

				case "RWDESC": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }
						retVal = this._roadwayTypeBaseData.RWDESC;
						break;
					}

				case "RWKEY": // Int32
					{
						retVal = this._roadwayTypeBaseData.RWKEY;
						break;
					}

				case "RWTYPE": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }
						retVal = this._roadwayTypeBaseData.RWTYPE;
						break;
					}

				default:
					{
						retVal = base.GetDataValue(name);
						break;
					}
			}

			return retVal;
		}  //  End GetDataValue(string name)

		/// <summary>
		/// returns a list of schema based relationships for a particular RoadwayTypeBase class
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		/// <remarks>This method is overridden by derived class for reflection callers</remarks>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		/// <summary>
		/// Generate SchemaTable info (static method)
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		/// <remarks>This method is a recreation of the code generators logic.  </remarks>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			if (RoadwayTypeBase.m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (RoadwayTypeBase.m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "RWDEFN";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "RoadwayType";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.RoadwayType";
						oTable.TableType = TableType.Reference ;

						SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable as ISchemaBase;
						oColumnADDBY.Length = 30 ; 
						oColumnADDBY.UseSearchOrder = 0 ; 
						oColumnADDBY.ShowSearchOrder = 0 ; 
						oColumnADDBY.DefaultValue = "" ; 
						oColumnADDBY.HasCheckConstraint = false ; 
						oTable.Columns.Add("ADDBY", oColumnADDBY);

						SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable as ISchemaBase;
						oColumnADDDTTM.Length = 0 ; 
						oColumnADDDTTM.UseSearchOrder = 0 ; 
						oColumnADDDTTM.ShowSearchOrder = 0 ; 
						oColumnADDDTTM.DefaultValue = "GETDATE()" ; 
						oColumnADDDTTM.HasCheckConstraint = false ; 
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);

						SchemaColumn oColumnRWDESC = new SchemaColumn();
						oColumnRWDESC.Name = "RWDESC";
						oColumnRWDESC.CommonID = "Description";
						oColumnRWDESC.DataType = "V";
						oColumnRWDESC.ParentObject = oTable as ISchemaBase;
						oColumnRWDESC.Length = 300 ; 
						oColumnRWDESC.UseSearchOrder = 2 ; 
						oColumnRWDESC.ShowSearchOrder = 2 ; 
						oColumnRWDESC.DefaultValue = "" ; 
						oColumnRWDESC.HasCheckConstraint = false ; 
						oTable.Columns.Add("RWDESC", oColumnRWDESC);

						SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable as ISchemaBase;
						oColumnMODBY.Length = 30 ; 
						oColumnMODBY.UseSearchOrder = 0 ; 
						oColumnMODBY.ShowSearchOrder = 0 ; 
						oColumnMODBY.DefaultValue = "" ; 
						oColumnMODBY.HasCheckConstraint = false ; 
						oTable.Columns.Add("MODBY", oColumnMODBY);

						SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable as ISchemaBase;
						oColumnMODDTTM.Length = 0 ; 
						oColumnMODDTTM.UseSearchOrder = 0 ; 
						oColumnMODDTTM.ShowSearchOrder = 0 ; 
						oColumnMODDTTM.DefaultValue = "" ; 
						oColumnMODDTTM.HasCheckConstraint = false ; 
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

						SchemaColumn oColumnRWTYPE = new SchemaColumn ();
						oColumnRWTYPE .Name = "RWTYPE" ; 
						oColumnRWTYPE .CommonID = "RoadwayType" ; 
						oColumnRWTYPE .DataType = "V" ; 
						oColumnRWTYPE .ParentObject = oTable as ISchemaBase ; 
						oColumnRWTYPE .Length = 10 ; 
						oColumnRWTYPE .UseSearchOrder = 1 ; 
						oColumnRWTYPE .ShowSearchOrder = 1 ; 
						oColumnRWTYPE .DefaultValue = "" ; 
						oColumnRWTYPE .HasCheckConstraint = false ; 
						oColumnRWTYPE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add ("RoadwayType") ; 
						oTable.Columns.Add ("RWTYPE", oColumnRWTYPE) ; 
						SchemaColumn oColumnRWKEY = new SchemaColumn ();
						oColumnRWKEY .Name = "RWKEY" ; 
						oColumnRWKEY .CommonID = "RoadwayTypeKey" ; 
						oColumnRWKEY .DataType = "I" ; 
						oColumnRWKEY .ParentObject = oTable as ISchemaBase ; 
						oColumnRWKEY .Length = 0 ; 
						oColumnRWKEY .UseSearchOrder = 0 ; 
						oColumnRWKEY .ShowSearchOrder = 0 ; 
						oColumnRWKEY .DefaultValue = "" ; 
						oColumnRWKEY .HasCheckConstraint = false ; 
						oColumnRWKEY.Key = "PRIMARY";
						oColumnRWKEY.RefTable = "ZEQ_RWDEFN";
						oTable.PrimaryKeyColl.Add ("RWKEY") ; 
						oTable.Columns.Add ("RWKEY", oColumnRWKEY) ; 
						m_SchemaTable = oTable;
					}
				} // end lock
			}
			oTable = RoadwayTypeBase.m_SchemaTable;
			return result;
		}
 
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("RoadwayKeyFK") == 0)
			{
				return "AssetManagement.Roadway.AssetType";
			}

			if (sFKCommonID.CompareTo("AttributeTypeForeignKey") == 0)
			{
				return "AssetManagement.Roadway.AttributeType";
			}

			if (sFKCommonID.CompareTo("FK_RWDMDF_") == 0)
			{
				return "AssetManagement.Roadway.DistanceMarkerType";
			}

			if (sFKCommonID.CompareTo("RWTypeKey") == 0)
			{
				return "AssetManagement.Roadway.ElementType";
			}

			if (sFKCommonID.CompareTo("LaneTypeForeignKey") == 0)
			{
				return "AssetManagement.Roadway.LaneType";
			}

			if (sFKCommonID.CompareTo("MarkingTypeForeignKey") == 0)
			{
				return "AssetManagement.Roadway.MarkingType";
			}

			return null;

		} // GetTableNameOfChildCollection

		/// <summary>
		/// Generate SchemaTable info
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		/// <remarks>This method is a recreation of the code generators logic.  </remarks>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = RoadwayTypeBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema (ref oTable);
			}

			return result;
		}
 
		/// <summary>
		/// Sets the value of the column indicated by the name parameter.
		/// </summary>
		/// <param name="name">String</param>
		/// <param name="value">Object</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }

						if (value is System.String)
						{
							if ((((string)value)) != this._roadwayTypeBaseData.ADDBY)
							{
								this._roadwayTypeBaseData.SetDirty("ADDBY");
								this._roadwayTypeBaseData.ADDBY = (string)value;
								this.InternalOnPropertyChanged("ADDBY", this._roadwayTypeBaseData.ADDBY);
							}

							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("ADDBY");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("ADDBY");	
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}

						break;
					}

				case "ADDDTTM": // DateTime
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }

						if (value is System.DateTime)
						{
							if ((((DateTime)value)) != this._roadwayTypeBaseData.ADDDTTM)
							{
								this._roadwayTypeBaseData.SetDirty("ADDDTTM");
								this._roadwayTypeBaseData.ADDDTTM = (DateTime)value;
								this.InternalOnPropertyChanged("ADDDTTM", this._roadwayTypeBaseData.ADDDTTM);
							}

							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("ADDDTTM");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}

						break;
					}

				case "MODBY": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }

						if (value is System.String)
						{
							if ((((string)value)) != this._roadwayTypeBaseData.MODBY)
							{
								this._roadwayTypeBaseData.SetDirty("MODBY");
								this._roadwayTypeBaseData.MODBY = (string)value;
								this.InternalOnPropertyChanged("MODBY", this._roadwayTypeBaseData.MODBY);
							}

							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("MODBY");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("MODBY");	
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}

						break;
					}

				case "MODDTTM": // DateTime
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }

						if (value is System.DateTime)
						{
							if ((((DateTime)value)) != this._roadwayTypeBaseData.MODDTTM)
							{
								this._roadwayTypeBaseData.SetDirty("MODDTTM");
								this._roadwayTypeBaseData.MODDTTM = (DateTime)value;
								this.InternalOnPropertyChanged("MODDTTM", this._roadwayTypeBaseData.MODDTTM);
							}

							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("MODDTTM");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}

						break;
					}

				case "RWDESC": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }

						if (value is System.String)
						{
							if ((((string)value)) != this._roadwayTypeBaseData.RWDESC)
							{
								this._roadwayTypeBaseData.SetDirty("RWDESC");
								this._roadwayTypeBaseData.RWDESC = (string)value;
								this.InternalOnPropertyChanged("RWDESC", this._roadwayTypeBaseData.RWDESC);
							}

							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("RWDESC");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("RWDESC");	
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}

						break;
					}

				case "RWKEY": // Int32
					{
 						if (value is System.Int32)
						{
							if ((((int)value)) != this._roadwayTypeBaseData.RWKEY)
							{
								this._roadwayTypeBaseData.SetDirty("RWKEY");
								this.IsValid = false;
								this.IsLoaded = false; 
								this._roadwayTypeBaseData.RWKEY = (int)value;
								this.NotifyParent(); // Will set parent Dirty flag
								this.InternalOnPropertyChanged("RWKEY", this._roadwayTypeBaseData.RWKEY);
							}
							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("RWKEY");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("RWKEY");	
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}

						break;
					}

				case "RWTYPE": // String
					{
						if ( this.CanAutoLoad(name) ) { this.LoadByKey(); }

						if (value is System.String)
						{
							if ((((string)value)) != this._roadwayTypeBaseData.RWTYPE)
							{
								this._roadwayTypeBaseData.SetDirty("RWTYPE");
								this.IsValid = false;
								this._roadwayTypeBaseData.RWTYPE = (string)value;
								this.InternalOnPropertyChanged("RWTYPE", this._roadwayTypeBaseData.RWTYPE);
								if (IsEmptyValue(value))
								{
									this.SetDataValue("RWKEY", NullDefault.IntDefault);
								}
							}

							if (IsEmptyValue(value))
							{
								this._roadwayTypeBaseData.SetNull("RWTYPE");	
							}
							else
							{	
								this._roadwayTypeBaseData.SetNotNull("RWTYPE");	
							}
						}
						else
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}

						break;
					}

				default:
					{
						result = base.SetDataValue(name, value);
						break;
					}
			}	 // End switch
			return result;
		}  // End SetDataValue(string name, object value)

		#endregion  // Data Access
		#region Defaults

		public override void SetDefaultValues()
		{
			this._roadwayTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._roadwayTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._roadwayTypeBaseData.MODBY = NullDefault.StringDefault;
			this._roadwayTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._roadwayTypeBaseData.RWDESC = NullDefault.StringDefault;
			this._roadwayTypeBaseData.RWKEY = NullDefault.IntDefault;
			this._roadwayTypeBaseData.RWTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion // Defaults
		#endregion // Component
	} // RoadwayTypeBase   

	/// <summary>
    /// This is the concrete RoadwayType Component class.
    /// </summary>
	[Serializable()]
	public class RoadwayType : Welririx.AssetManagement.Roadway.RoadwayTypeBase, IRoadwayType
	{

		public RoadwayType() : base()
		{
		}

		public RoadwayType(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		/// <summary>This method is called to persist a new RoadwayType to the database.</summary>
		/// <returns>Result success or failure inidication for method.</returns>
		public override Result Add ()
		{

			Result result = Result.Success;
			result = this.BeginTransaction("A_1017_1744");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal() ;
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1017_1744");
					}
					else
					{ 
						result += this.RollBackTransaction("A_1017_1744");
					}
				}
				catch(Exception ex)
				{
					result += this.RollBackTransaction("A_1017_1744");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}				
			}

			return result;

		}  //  End Add()


		/// <summary>This method is called to persist a changed RoadwayType to the database.</summary>
		/// <returns>Result success or failure inidication for method.</returns>
		public override Result Update ()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("U_1017_1744");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{			
						result = this.CommitTransaction("U_1017_1744");					
					}
					else
					{
						result += this.RollBackTransaction("U_1017_1744");
					}
				}
				catch(Exception ex)
				{
					result += this.RollBackTransaction("U_1017_1744");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}				
			}

			return result;
		}  //  End Update()


		/// <summary>This method is called to remove a RoadwayType from the database.</summary>
		/// <returns>Result success or failure inidication for method.</returns>
		public override Result Delete ()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("D_1017_1744");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1017_1744");
					}
					else
					{
						result += this.RollBackTransaction("D_1017_1744");
					}
				}
				catch(Exception ex)
				{
					result += this.RollBackTransaction("D_1017_1744");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}				
			}

			return result;
		}  //  End Delete()



	}  //  End of class RoadwayType
} //End of namespace Welririx.AssetManagement.Roadway
