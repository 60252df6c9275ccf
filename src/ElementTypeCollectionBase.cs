using System;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Result = Welririx.Core.Result;
using ResultSeverity = Welririx.Core.ResultSeverity;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// ElementTypeCollectionBase is a generated Collection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ElementTypeCollectionBase : ComponentCollection, IElementTypeCollectionBase
	{
		#region Reused Instance Variables

		/// <summary>
		/// Buffer for the underlying helper object for the <see cref="UnderlyingDataStore"/> property.
		/// </summary>
		private ElementTypeBase.ElementTypeBaseData _elementTypeBaseData = new ElementTypeBase.ElementTypeBaseData();
		#endregion

		#region Constructors
		
		public ElementTypeCollectionBase()
		{
			m_sTableName = "RWELMDF";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ELMCODE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));			
this.ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}
		
		public ElementTypeCollectionBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "RWELMDF";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ELMKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ELMCODE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));			
this.ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a string containing the moniker for an element in the collection.
		/// </summary>
		/// <value>A string containing the moniker for an element in the collection.</value>
		protected override string ChildMoniker
		{
			get
			{
				return  "Welririx.AssetManagement.Roadway.ElementType";
			}
		}

		public virtual int ElementKey 
		{
			get 
			{
				return _elementTypeBaseData.ELMKEY;		
			}

			set 
			{
				bool changed = false;
				bool propertyChanged = false;
			
				if ( _elementTypeBaseData.ELMKEY != value )
				{
					_elementTypeBaseData.SetDirty("ELMKEY");
					propertyChanged = true;
					
					IsValid = false;
					
					IsLoaded = false;
					
					changed = true;
				}
				if( Component.IsEmptyValue(value) )
				{
					_elementTypeBaseData.SetNull("ELMKEY");
					_elementTypeBaseData.ELMKEY = NullDefault.IntDefault;
				}
				else
				{
					_elementTypeBaseData.SetNotNull("ELMKEY");
					_elementTypeBaseData.ELMKEY = value;
				}
				if ( changed )
				{
					NotifyParent();
				}


                if (propertyChanged)
				{
					InternalOnPropertyChanged("ELMKEY",_elementTypeBaseData.ELMKEY);
				}

			}
		}
		
		public virtual int RoadwayType 
		{
			get 
			{		
				if(CanAutoLoad("RWTYPEKEY"))
				{
					LoadByKey();
				}
				return _elementTypeBaseData.RWTYPEKEY;		
			}

			set 
			{
				if(CanAutoLoad("RWTYPEKEY"))
				{
					LoadByKey();
				}	
				bool changed = false;
			
				if ( _elementTypeBaseData.RWTYPEKEY != value )
				{
					_elementTypeBaseData.SetDirty("RWTYPEKEY");
					changed = true;
					
					IsValid = false;
					
					if(Component.IsEmptyValue(value))
					{
						ElementKey =  NullDefault.IntDefault;
					}

				}
				if( Component.IsEmptyValue(value) )
				{
					_elementTypeBaseData.SetNull("RWTYPEKEY");
					_elementTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_elementTypeBaseData.SetNotNull("RWTYPEKEY");
					_elementTypeBaseData.RWTYPEKEY = value;
				}



                if (changed) 
				{
					InternalOnPropertyChanged(
						"RWTYPEKEY",_elementTypeBaseData.RWTYPEKEY);		
				}

			}
		}

		/// <summary>
		/// Gets a string containing the license for the system.
		/// </summary>
		/// <value>A string containing the license for the system.</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}

		/// <summary>
		/// Gets the underlying helper object that contains instance data for the <see cref="UnderlyingDataStore"/>.
		/// </summary>
		/// <value>A collection object that contains instance data for this dynamic component.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ThirdPartyPublic)]		
		public override IComponentData UnderlyingDataStore 
		{ 
			get 
			{ 
				return _elementTypeBaseData; 
			} 
		}
	#endregion
	
	#region Methods
		
		/// <summary>
		/// Gets a value from the underlying data source (typically the database
		/// via a DataReader) for this active record by column name. 
		/// </summary>
		/// <param name="name">Column name in the underlying database.</param>
		/// <returns>An object that is the value in the named underlying database column.</returns>
		public override Object GetDataValue(string name)
		{
			Object oValue = null;
			switch ( name.ToUpper() )
			{
				
				
				case "ELMKEY": 
					oValue = _elementTypeBaseData.ELMKEY;
					break;
				case "RWTYPEKEY": 
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue = _elementTypeBaseData.RWTYPEKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}  
		
		/// <summary>
		/// Gets the schema data for the RWELMDF.ELMKEY object data.
		/// </summary>
		/// <param name="oTable">Retrieved schema table.</param>
		/// <returns>An object indicating the outcome of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{	
			return ElementTypeBase.GetSchemaTable(out oTable);
		}  

		/// <summary>
		/// Gets the schema data for the RWELMDF.ELMKEY object data.
		/// </summary>
		/// <param name="oTable">Retrieved schema table.</param>
		/// <returns>An object indicating the outcome of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ElementTypeBase.GetSchemaTable(out oTable);
		}  

		/// <summary>
		/// Sets the value of an underlying data store (typically the database
		/// via a DataReader) for this active record by column name and value.
		/// </summary>
		/// <param name="name">Column name in the underlying database.</param>
		/// <param name="value">The object that is the value to be set on
		/// the named underlying database column.</param>
		/// <returns>An object indicating the outcome of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
            switch ( name.ToUpper( ) )
			{
			
			case "ELMKEY":
                if ( value is Int32 )
				{
					if ( (int) value != _elementTypeBaseData.ELMKEY )
					{
						_elementTypeBaseData.SetDirty("ELMKEY");						
						IsValid = false;
						
						IsLoaded = false;
						_elementTypeBaseData.ELMKEY = (Int32) value;

						NotifyParent();

						InternalOnPropertyChanged("ELMKEY",_elementTypeBaseData.ELMKEY);
					}
                    if ( Component.IsEmptyValue( value ) )
					{
						_elementTypeBaseData.SetNull("ELMKEY");
					}
					else
					{
						_elementTypeBaseData.SetNotNull("ELMKEY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "RWTYPEKEY":
                if(CanAutoLoad(name))
				{
					LoadByKey();
				}
            if ( value is Int32 )
				{
					if ( (int) value != _elementTypeBaseData.RWTYPEKEY )
					{
						_elementTypeBaseData.SetDirty("RWTYPEKEY");
						IsValid = false;
						_elementTypeBaseData.RWTYPEKEY = (Int32) value;

						InternalOnPropertyChanged("RWTYPEKEY",_elementTypeBaseData.RWTYPEKEY);
						
						// ParentKey was cleared.
						// We need to clear PrimaryKey to match.
						if(Component.IsEmptyValue(value))
						{
							SetDataValue("ELMKEY",NullDefault.IntDefault);
						}
					}
                    if ( Component.IsEmptyValue( value ) )
					{
						_elementTypeBaseData.SetNull("RWTYPEKEY");
					}
					else
					{
						_elementTypeBaseData.SetNotNull("RWTYPEKEY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
		
				default:
					result = base.SetDataValue(name,value);
					break;
			}
			return result;
		}

		#region Initialization and Clean up

		/// <summary>
		/// Performs shutting-down and default value setting in the
		/// underlying database.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Release the underlying record
			//There is no underlying record for ComponentCollections


			//BaseData - set the default values
			_elementTypeBaseData.ADDBY = NullDefault.StringDefault;
			_elementTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_elementTypeBaseData.ATTMETHD = NullDefault.StringDefault;
			_elementTypeBaseData.DETAILPG = NullDefault.StringDefault;
			_elementTypeBaseData.ELMCODE = NullDefault.StringDefault;
			_elementTypeBaseData.ELMDESC = NullDefault.StringDefault;
			_elementTypeBaseData.ELMKEY = NullDefault.IntDefault;
			_elementTypeBaseData.MODBY = NullDefault.StringDefault;
			_elementTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_elementTypeBaseData.ROWP = NullDefault.StringDefault;
			_elementTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
			_elementTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
			_elementTypeBaseData.VALREQFLAG = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion

		#endregion
	}
}
