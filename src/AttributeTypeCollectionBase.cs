namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	
	/// <summary>
	/// This class contains all of the base logic specific to the AttributeTypeCollection component.
	/// </summary>
	[GeneratedCode( "Example Vendor Code Generator Rev 8.4.0.0" , "8.4.0.0" )]
	public class AttributeTypeCollectionBase : ComponentCollection, IAttributeTypeCollectionBase
	{
		/// <summary>
		/// The data store for this component
		/// </summary>
		private AttributeTypeBase.AttributeTypeBaseData _attributeTypeBaseData = new AttributeTypeBase.AttributeTypeBaseData();
		#region Constructors
		
		public AttributeTypeCollectionBase()
		{
			m_sTableName = "RWATTRDF";
			KeyColumns.Add( new DBRef( m_sTableName , "ATTRKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName , "ATTRCODE" ) );
			IDColumns.Add( new DBRef( m_sTableName , "RWTYPEKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "RWTYPEKEY" , "RWKEY" , "RWDEFN" ) );
			SetDefaultValues();
		}
		
		/// <summary>
		/// This initializes a new instance from serialized data.
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context</param>
		public AttributeTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info , context)
		{
			m_sTableName = "RWATTRDF";
			KeyColumns.Add( new DBRef( m_sTableName , "ATTRKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName , "ATTRCODE" ) );
			IDColumns.Add( new DBRef( m_sTableName , "RWTYPEKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "RWTYPEKEY" , "RWKEY" , "RWDEFN" ) );
			SetDefaultValues();
		}
		#endregion
		#region Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.AttributeType";
			}
		}
		
		public virtual int AttributeTypeKey
		{
			get
			{
				return _attributeTypeBaseData.ATTRKEY;
			}
			set
			{
				bool needsNotification = false;
				bool dirtySet = false;
				
				if ( _attributeTypeBaseData.ATTRKEY != value )
				{
					_attributeTypeBaseData.SetDirty("ATTRKEY");
					dirtySet = true;
					IsValid = false;
					IsLoaded = false;
					needsNotification = true;
				}
				
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("ATTRKEY");
					_attributeTypeBaseData.ATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("ATTRKEY");
					_attributeTypeBaseData.ATTRKEY = value;
				}
				
				if (needsNotification)
				{
					NotifyParent();
				}
				
				if (dirtySet)
				{
					InternalOnPropertyChanged("ATTRKEY", _attributeTypeBaseData.ATTRKEY );
				}
			}
		}
		
		public virtual int RoadwayType
		{
			get
			{
				if (CanAutoLoad("RWTYPEKEY"))
				{
					LoadByKey();
				}
				return _attributeTypeBaseData.RWTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("RWTYPEKEY"))
				{
					LoadByKey();
				}
				bool needsNotification = false;
				
				if ( _attributeTypeBaseData.RWTYPEKEY != value )
				{
					_attributeTypeBaseData.SetDirty("RWTYPEKEY");
					needsNotification = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AttributeTypeKey = NullDefault.IntDefault;
					}
				}
				
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("RWTYPEKEY");
					_attributeTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("RWTYPEKEY");
					_attributeTypeBaseData.RWTYPEKEY = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("RWTYPEKEY", _attributeTypeBaseData.RWTYPEKEY );
				}
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}
		
		[ClientVisibility( ClientVisibility.VisibilityLevel.OnlyToSerializableDataChildren )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _attributeTypeBaseData;
			}
		}
		#endregion
		#region Methods
		public override object GetDataValue( string name )
		{
			object returnValue = null;
			switch ( name.ToUpper() )
			{
				case "ATTRKEY":
					returnValue = _attributeTypeBaseData.ATTRKEY;
					break;
				case "RWTYPEKEY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					returnValue = _attributeTypeBaseData.RWTYPEKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		
		/// <summary>
		/// This method returns the schema for the underlying table.
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns>Result</returns> 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AttributeTypeBase.GetSchemaTable(out oTable);
		}
		
		
		/// <summary>
		/// This method returns the schema for the underlying table.
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns>Result</returns> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AttributeTypeBase.GetSchemaTable(out oTable );
		}
		
		public override Result SetDataValue( string name , object value)
		{
			Result result = Result.Success;
			switch ( name.ToUpper() )
			{
				case "ATTRKEY":
					if ( value is System.Int32 )
					{
						if ((int)value != _attributeTypeBaseData.ATTRKEY)
						{
							_attributeTypeBaseData.SetDirty("ATTRKEY");
							IsValid = false;
							IsLoaded = false;
							_attributeTypeBaseData.ATTRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTRKEY", _attributeTypeBaseData.ATTRKEY );
						}
						if (IsEmptyValue(value))
						{
							_attributeTypeBaseData.SetNull("ATTRKEY");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("ATTRKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Critical , LoadLocalString( "Component_ErrorInvalidValue" , name , "System.Int32" , Convert.ToString(value) ) );
					}
					break;
				case "RWTYPEKEY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.Int32 )
					{
						if ((int)value != _attributeTypeBaseData.RWTYPEKEY)
						{
							_attributeTypeBaseData.SetDirty("RWTYPEKEY");
							IsValid = false;
							_attributeTypeBaseData.RWTYPEKEY = (int)value;
							InternalOnPropertyChanged("RWTYPEKEY", _attributeTypeBaseData.RWTYPEKEY );
							if (IsEmptyValue(value))
							{
								SetDataValue("ATTRKEY", NullDefault.IntDefault );
							}
						}
						if (IsEmptyValue(value))
						{
							_attributeTypeBaseData.SetNull("RWTYPEKEY");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("RWTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Critical , LoadLocalString( "Component_ErrorInvalidValue" , name , "System.Int32" , Convert.ToString(value) ) );
					}
					break;
				default:
					result = base.SetDataValue( name , value );
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			_attributeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_attributeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.ATTMETHD = NullDefault.StringDefault;
			_attributeTypeBaseData.ATTRCODE = NullDefault.StringDefault;
			_attributeTypeBaseData.ATTRDEC = NullDefault.IntDefault;
			_attributeTypeBaseData.ATTRDESC = NullDefault.StringDefault;
			_attributeTypeBaseData.ATTRKEY = NullDefault.IntDefault;
			_attributeTypeBaseData.ATTRLEN = NullDefault.IntDefault;
			_attributeTypeBaseData.ATTRTYPE = "DATE";
			_attributeTypeBaseData.DETAILPG = NullDefault.StringDefault;
			_attributeTypeBaseData.MODBY = NullDefault.StringDefault;
			_attributeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.RWTYPEKEY = NullDefault.IntDefault;
			_attributeTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
			_attributeTypeBaseData.VALREQFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
