using System;
using System.Runtime.Serialization; 
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// This is an abstract base implementation, of the <see cref="Welririx.AssetManagement.Roadway.IValidLaneXSPBase"/> interface.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValidLaneXSPBase : Welririx.Core.Business.Component, Welririx.AssetManagement.Roadway.IValidLaneXSPBase
	{
		/// <summary>The data for the suite of properties for the ValidLaneXSPBase class reside in ValidLaneXSPBaseData.</summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ValidLaneXSPBaseData : Welririx.Core.Business.ComponentData<ValidLaneXSPBaseData>
		{

			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 LANEKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.String XPCODE;

			/// <summary>
			/// Default constructor.
			/// </summary>
			public ValidLaneXSPBaseData() : base(6) {}
			
			/// <summary>
			/// This method returns the column position of a specified field name.
			/// </summary>
			/// <param name="name">The field name to get the position of.</param>
			/// <returns>The column position of the desired field.</returns>
			public override int GetColumnIndex( string name )
			{
				int iColIndex = -1; // defaults to an error
				
				switch( name.ToUpper() )
				{
					case "ADDBY":
						iColIndex = 0;
						break;
					case "ADDDTTM":
						iColIndex = 1;
						break;
					case "LANEKEY":
						iColIndex = 2;
						break;
					case "MODBY":
						iColIndex = 3;
						break;
					case "MODDTTM":
						iColIndex = 4;
						break;
					case "XPCODE":
						iColIndex = 5;
						break;
				}
                return iColIndex;
			}
				
			/// <summary>
			/// Copy a source instance to another destination instance
			/// </summary>
			/// <param name="from">From instance</param>
			/// <param name="to">To instance</param>
			protected override void Copy( ValidLaneXSPBaseData from, ValidLaneXSPBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.LANEKEY = from.LANEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.XPCODE = from.XPCODE;
			}
		}
		
		protected static SchemaTable m_SchemaTable;

		//the data for this instance
		private ValidLaneXSPBaseData _validLaneXSPBaseData = new ValidLaneXSPBaseData();

		/// <summary>
		/// This is a generic constructor for the component.
		/// </summary>
		public ValidLaneXSPBase() : base()
		{
			//set table name
			m_sTableName = "RWLNXP";
		
			//add the key fields
			KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));
			KeyColumns.Add(new DBRef(m_sTableName, "LANEKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// This method supports the .NET Framework infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ValidLaneXSPBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//set table name
			m_sTableName = "RWLNXP";
		
			//add the key fields
			KeyColumns.Add(new DBRef(m_sTableName, "XPCODE"));
			KeyColumns.Add(new DBRef(m_sTableName, "LANEKEY"));

			SetDefaultValues();
		}

		public virtual string CrossSectionalPosition
		{
			get
			{
				return _validLaneXSPBaseData.XPCODE;
			}
		
			set
			{
				bool bWillNotifyParent = false;
				bool bWillFireChange = false;
		
				if (_validLaneXSPBaseData.XPCODE != value)
				{
					_validLaneXSPBaseData.SetDirty("XPCODE");
					bWillFireChange = true;
					IsValid = false;
					IsLoaded = false;
					bWillNotifyParent = true;
				}
		
				if(IsEmptyValue(value))
				{
					_validLaneXSPBaseData.SetNull("XPCODE");
					_validLaneXSPBaseData.XPCODE = NullDefault.StringDefault;
				}
				else
				{
					_validLaneXSPBaseData.SetNotNull("XPCODE");
					_validLaneXSPBaseData.XPCODE = value;
				}
				
				if (bWillNotifyParent)
				{
					NotifyParent();
				}
				if (bWillFireChange)
				{
					InternalOnPropertyChanged("XPCODE", _validLaneXSPBaseData.XPCODE);
				}
			}
		}

		public virtual int Lane
		{
			get
			{
				return _validLaneXSPBaseData.LANEKEY;
			}
		
			set
			{
				bool bWillNotifyParent = false;
				bool bWillFireChange = false;
		
				if (_validLaneXSPBaseData.LANEKEY != value)
				{
					_validLaneXSPBaseData.SetDirty("LANEKEY");
					bWillFireChange = true;
					IsValid = false;
					IsLoaded = false;
					bWillNotifyParent = true;
				}
		
				if(IsEmptyValue(value))
				{
					_validLaneXSPBaseData.SetNull("LANEKEY");
					_validLaneXSPBaseData.LANEKEY = NullDefault.IntDefault;
				}
				else
				{
					_validLaneXSPBaseData.SetNotNull("LANEKEY");
					_validLaneXSPBaseData.LANEKEY = value;
				}
				
				if (bWillNotifyParent)
				{
					NotifyParent();
				}
				if (bWillFireChange)
				{
					InternalOnPropertyChanged("LANEKEY", _validLaneXSPBaseData.LANEKEY);
				}
			}
		}

		public virtual Welririx.AssetManagement.Roadway.ILaneType Lane_Reference
		{
			get
			{
				Result r = null;
				IComponent oComponent = null;		//the component to fill the property with
				
				if(_validLaneXSPBaseData.LANEKEY == NullDefault.IntDefault)
				{
					_validLaneXSPBaseData.LANEKEY = 1;
					_validLaneXSPBaseData.SetNotNull("LANEKEY");
				}
                
				string sMoniker = "Welririx.AssetManagement.Roadway.LaneType"; //moniker for the component to fecth child for  
                
				r = GetChild(sMoniker,"Lane_Reference",ref oComponent,true);
                
				if (r[0].Code == 30)
				{
					//getting key details from Parent on database side as it is not available on model side.
					((ILaneType)oComponent).LaneKey = _validLaneXSPBaseData.LANEKEY;   
					
				}
				else if (null != oComponent)
				{
					_validLaneXSPBaseData.LANEKEY = ((ILaneType)oComponent).LaneKey;
					InternalOnPropertyChanged("LANEKEY", _validLaneXSPBaseData.LANEKEY);
				}
				
				return (ILaneType)oComponent;
			}
			
			set
			{
				bool bWillNotifyParent = false;   
				bool bWillFireChange = false;
				
				if ((value == null && _validLaneXSPBaseData.LANEKEY != NullDefault.IntDefault) || (value != null && _validLaneXSPBaseData.LANEKEY != value.LaneKey))
				{
					_validLaneXSPBaseData.SetDirty("LANEKEY");
					bWillFireChange = true;
					IsValid = false;
					IsLoaded = false;
					bWillNotifyParent = true;
				}
				
				if(value == null || value.LaneKey == 0)
				{
                    string sMoniker = "Welririx.AssetManagement.Roadway.LaneType"; //moniker for the component to fecth child for          
					RemoveChild(sMoniker ,"Lane_Reference");
					_validLaneXSPBaseData.LANEKEY = 1;
				}
				else
				{
                    string sMoniker = "Welririx.AssetManagement.Roadway.LaneType"; //moniker for the component to fecth child for                                
					SetChild(sMoniker, "Lane_Reference", (IComponent)value);
					_validLaneXSPBaseData.LANEKEY = value.LaneKey;
				}
				
				_validLaneXSPBaseData.SetNotNull("LANEKEY");

				if (bWillNotifyParent)
				{
					NotifyParent();
				}
				if (bWillFireChange)
				{
					InternalOnPropertyChanged("LANEKEY", _validLaneXSPBaseData.LANEKEY);
				}
 
			}
		}

		/// <summary>
		/// This property returns the name of the license that this component is licensed by, if applicable. If not, it returns the empty string.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Roadway";
			}
		}
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Base)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _validLaneXSPBaseData;
			}
		}

		/// <summary>
		/// This method performs the basic required field checks for this component.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			
			r = base.CheckAllRequired();
			return r;
		}
		
		/// <summary>
		/// This method checks each parent reference of this component against the database.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result r = new Welririx.Core.Result();
			Welririx.Core.Result rValidate = new Welririx.Core.Result();
			
			r = base.CheckChildrenInDatabase();
			
			if(null != Lane_Reference)
			{
				rValidate = ((IComponent)Lane_Reference).CheckInDatabase();
				if(rValidate.IsSuccess == false)
				{
					r = r.Add(new Result((long) (1760000 + 0), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidRecord", "Lane_Reference")));
					r = r.Add(rValidate);
				}
				else
				{
					if (IsDirty("LANEKEY") && !((IComponent)Lane_Reference).IsEffective && ((IReadOnlyComponent)Lane_Reference).IsLoaded)
					{
						r = r.Add(new Result((long) (1760000 + 1), ResultSeverity.SevereError, LoadLocalString("Component_ErrorNotEffective", "Lane_Reference")));
					}
					else
					{
						Lane_Reference = Lane_Reference;
					}
				}
			}
			
			return r;
		}
		

		/// <summary>
		/// This method is an alternative to reflection for allowing a developer to retrieve data from a Component subclass.
		/// <p>The standard/optimized way to retrieve field information from components.</p>
		/// </summary>
		/// <param name="name">The name of the data field to be retrieved.</param>
		/// <returns>An object containing the value of the data field requested.</returns>
		public override object GetDataValue(string name)
		{
			object oObject = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					//autoload fields for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _validLaneXSPBaseData.ADDBY;
					break;
				case "ADDDTTM":
					//autoload fields for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _validLaneXSPBaseData.ADDDTTM;
					break;
				case "LANEKEY":
					oObject = _validLaneXSPBaseData.LANEKEY;
					break;
				case "MODBY":
					//autoload fields for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _validLaneXSPBaseData.MODBY;
					break;
				case "MODDTTM":
					//autoload fields for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _validLaneXSPBaseData.MODDTTM;
					break;
				case "XPCODE":
					oObject = _validLaneXSPBaseData.XPCODE;
					break;
				default:
					oObject = base.GetDataValue(name);
					break;
			}

			return oObject;
		}
	
		/// <summary>
		/// This method is used to retrieve all FKs in the schema.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns>A result object indicating success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;
			
			return r;
		}

		private static Object m_SchemaTableSync = new Object();
		/// <summary>
		/// This method returns a schema table for the class.
		/// </summary>
		/// <param name="oTable">Returns the schema information for this class.</param>
		/// <returns>A result object indicating success or failure.</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result r = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
			
						oTable = new SchemaTable();
						oTable.Name = "RWLNXP";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "ValidLaneXSP";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.ValidLaneXSP";
                        oTable.TableType = TableType.TABLE;
			
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = @"";
						oADDBY.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oADDBY);
						
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = @"GETDATE()";
						oADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						
						SchemaColumn oXPCODE = new SchemaColumn();
						oXPCODE.Name = "XPCODE";
						oXPCODE.CommonID = "CrossSectionalPosition";
						oXPCODE.DataType = "V";
						oXPCODE.ParentObject = oTable;
						oXPCODE.Length = 10;
						oXPCODE.UseSearchOrder = 0;
						oXPCODE.ShowSearchOrder = 0;
						oXPCODE.DefaultValue = @"";
						oXPCODE.HasCheckConstraint = false;
						oXPCODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("XPCODE");

						oTable.Columns.Add("XPCODE", oXPCODE);
						
						SchemaColumn oLANEKEY = new SchemaColumn();
						oLANEKEY.Name = "LANEKEY";
						oLANEKEY.CommonID = "Lane";
						oLANEKEY.DataType = "I";
						oLANEKEY.ParentObject = oTable;
						oLANEKEY.Length = 0;
						oLANEKEY.UseSearchOrder = 0;
						oLANEKEY.ShowSearchOrder = 0;
						oLANEKEY.DefaultValue = @"";
						oLANEKEY.HasCheckConstraint = false;
						oLANEKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("LANEKEY");

						oTable.Columns.Add("LANEKEY", oLANEKEY);
						
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = @"";
						oMODBY.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oMODBY);
						
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = @"";
						oMODDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oMODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return r;
		}
		
		/// <summary>
		/// This method returns the name of the database table that a child collection of this type has as its parent/main table.
		/// </summary>
		/// <param name="sFKCommonID">The key of the collection property on this class.</param>
		/// <returns>The name of the database table.</returns>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// This method returns the schema table for this instance of this class.
		/// </summary>
		/// <param name="oTable">Returns the schema information for this object.</param>
		/// <returns>A result object indicating success or failure.</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result r = new Result();
			oTable = null;
			
			r = GetSchemaTable(out oTable);
			if( r.IsSuccess )
			{
				r = AppendParentClassColumnsToSchema(ref oTable);
			}

			return r;
		}

		/// <summary>
		/// This method is an alternative to reflection for allowing a developer to set data in a Component subclass.
		/// <p>The fastest, optimized way to set field information on components.</p>
		/// </summary>
		/// <param name="name">The name of the data field to be set.</param>
		/// <param name="value">An object containing the value of the data field requested. Must be in the proper type.</param>
		/// <returns>A result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result r = new Result();
			switch(name.ToUpper())
			{
				case "ADDBY":
					//autoload fields  for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _validLaneXSPBaseData.ADDBY)
						{
							_validLaneXSPBaseData.SetDirty("ADDBY");
							_validLaneXSPBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _validLaneXSPBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_validLaneXSPBaseData.SetNull("ADDBY");
						}
						else
						{
							_validLaneXSPBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						r = new Result((long) (1760000 + 7), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					//autoload fields  for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _validLaneXSPBaseData.ADDDTTM)
						{
							_validLaneXSPBaseData.SetDirty("ADDDTTM");
							_validLaneXSPBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _validLaneXSPBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_validLaneXSPBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_validLaneXSPBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						r = new Result((long) (1760000 + 7), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "LANEKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _validLaneXSPBaseData.LANEKEY)
						{
							_validLaneXSPBaseData.SetDirty("LANEKEY");
							IsValid = false;
							IsLoaded = false;
							_validLaneXSPBaseData.LANEKEY = (System.Int32)value;

							NotifyParent();
							InternalOnPropertyChanged("LANEKEY", _validLaneXSPBaseData.LANEKEY);
						}
						if (IsEmptyValue(value))
						{
							
							_validLaneXSPBaseData.SetNull("LANEKEY");
						}
						else
						{
							_validLaneXSPBaseData.SetNotNull("LANEKEY");
						}
					}
					else
					{
						r = new Result((long) (1760000 + 7), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					//autoload fields  for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _validLaneXSPBaseData.MODBY)
						{
							_validLaneXSPBaseData.SetDirty("MODBY");
							_validLaneXSPBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _validLaneXSPBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_validLaneXSPBaseData.SetNull("MODBY");
						}
						else
						{
							_validLaneXSPBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						r = new Result((long) (1760000 + 7), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					//autoload fields  for this data
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _validLaneXSPBaseData.MODDTTM)
						{
							_validLaneXSPBaseData.SetDirty("MODDTTM");
							_validLaneXSPBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _validLaneXSPBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_validLaneXSPBaseData.SetNull("MODDTTM");
						}
						else
						{
							_validLaneXSPBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						r = new Result((long) (1760000 + 7), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "XPCODE":
					if (value is System.String)
					{
						if ((System.String)value != _validLaneXSPBaseData.XPCODE)
						{
							_validLaneXSPBaseData.SetDirty("XPCODE");
							IsValid = false;
							IsLoaded = false;
							_validLaneXSPBaseData.XPCODE = (System.String)value;

							NotifyParent();
							InternalOnPropertyChanged("XPCODE", _validLaneXSPBaseData.XPCODE);
						}
						if (IsEmptyValue(value))
						{
							
							_validLaneXSPBaseData.SetNull("XPCODE");
						}
						else
						{
							_validLaneXSPBaseData.SetNotNull("XPCODE");
						}
					}
					else
					{
						r = new Result((long) (1760000 + 7), ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					r = base.SetDataValue(name, value);
					break;
			}
         
			return r;
		}
		
		/// <summary>
		/// This method sets the data fields of this component to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_validLaneXSPBaseData.ADDBY = NullDefault.StringDefault;
			_validLaneXSPBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_validLaneXSPBaseData.LANEKEY = NullDefault.IntDefault;
			_validLaneXSPBaseData.MODBY = NullDefault.StringDefault;
			_validLaneXSPBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_validLaneXSPBaseData.XPCODE = NullDefault.StringDefault;
		
			base.SetDefaultValues();
		
		}
	}
}
