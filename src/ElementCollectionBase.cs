using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ElementCollectionBase : ComponentCollection, IElementCollectionBase
	{
		#region Private member variables

		/// <summary>
		/// Stores the underlying data for each instance of <see cref="Element" />.
		/// </summary>
		private ElementBase.ElementBaseData _elementBaseData = new ElementBase.ElementBaseData();
		#endregion		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ElementCollectionBase" /> instance.
		/// </summary>
		/// <remarks>
		/// This method and any overloads of this method are intended to be used only
		/// for deserialization. Application code should instantiate new components using
		/// factory methods defined by <see cref="ComponentFactory" />.
		/// </remarks>
		public ElementCollectionBase()
		{
			// Set the member variable m_sTableName to the table name associated with this
			// object.
			m_sTableName = "RWELM";

			// Set indexing properties
			this.KeyColumns.Add(new DBRef(m_sTableName, "RWELMKEY"));
			// Set component defaults
			this.SetDefaultValues();
		}

		/// <summary>
		/// Creates a new, populated <see cref="ElementCollectionBase"/> instance.
		/// </summary>
		/// <param name="info">The serialized data required to reanimate an existing serialized component.</param>
		/// <param name="context">The context to be used during reanimation.</param>
		/// <remarks>
		/// This method and any overloads of this method are intended to be used only
		/// for deserialization. Application code should instantiate new components using
		/// factory methods defined by <see cref="ComponentFactory" />.
		/// </remarks>
		public ElementCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Set the member variable m_sTableName to the table name associated with this
			// object.
			m_sTableName = "RWELM";

			// Set indexing properties
			this.KeyColumns.Add(new DBRef(m_sTableName, "RWELMKEY"));
			// Set component defaults
			this.SetDefaultValues();
		}

		#endregion

		#region Protected member properties

		/// <summary>
		/// Gets the moniker associated with the child.
		/// </summary>
		protected override String ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.Element"; }
		}
		#endregion
		#region Public properties

		/// <summary>
		/// Sets or retrieves the ELMKEY column's value
		/// </summary>
		public virtual int ElementDefinition
		{
			get 
			{
				// Check if it is required to call LoadByKey() method.
if (CanAutoLoad("ELMKEY")) { LoadByKey(); } 
return _elementBaseData.ELMKEY;}
			
			set
			{
				// Check if it is required to call LoadByKey() method.
if (CanAutoLoad("ELMKEY")) { LoadByKey(); }
				bool bNotify = false;

				// If the new value is different than the old value...
				if (_elementBaseData.ELMKEY != (int)value)
				{
					// Mark the component for update
					_elementBaseData.SetDirty("ELMKEY");
				
					// Its a new value so lets notify about it
					bNotify = true;
				}

				// Check for empty value or null property value and set as per requirement.
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_elementBaseData.SetNull("ELMKEY");
					_elementBaseData.ELMKEY =  NullDefault.IntDefault; 
				} 
				else 
				{ 
					_elementBaseData.SetNotNull("ELMKEY");
					_elementBaseData.ELMKEY = value;
				}
				// Do notification if the new value did differ from the old value.
				if (bNotify)
				{
					// Let the old value know the new value
					InternalOnPropertyChanged("ELMKEY", _elementBaseData.ELMKEY);
				}
			}
		}

		/// <summary>
		/// Sets or retrieves the RWELMKEY column's value
		/// </summary>
		public virtual int ElementKey
		{
			get { return _elementBaseData.RWELMKEY;}
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;

				// If the new value is different than the old value...
				if (_elementBaseData.RWELMKEY != (int)value)
				{
					// Mark the component for update
					_elementBaseData.SetDirty("RWELMKEY");
					bNotify = true;
					base.IsValid = false;
					base.IsLoaded = false;
				
					// Its a new value so lets notify about it
					bNotifyParent = true;
				}

				// Check for empty value or null property value and set as per requirement.
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_elementBaseData.SetNull("RWELMKEY");
					_elementBaseData.RWELMKEY =  NullDefault.IntDefault; 
				} 
				else 
				{ 
					_elementBaseData.SetNotNull("RWELMKEY");
					_elementBaseData.RWELMKEY = value;
				}
				// Do notification if the new value did differ from the old value.
				if (bNotifyParent)
				{
					NotifyParent();
				}

				// Do notification if the new value did differ from the old value.
				if (bNotify)
				{
					// Let the old value know the new value
					InternalOnPropertyChanged("RWELMKEY", _elementBaseData.RWELMKEY);
				}
			}
		}

		/// <summary>
		/// Sets or retrieves the ROWP column's value
		/// </summary>
		public virtual int RightOfWayPosition
		{
			get 
			{
				// Check if it is required to call LoadByKey() method.
if (CanAutoLoad("ROWP")) { LoadByKey(); } 
return _elementBaseData.ROWP;}
			
			set
			{
				// Check if it is required to call LoadByKey() method.
if (CanAutoLoad("ROWP")) { LoadByKey(); }
				bool bNotify = false;

				// If the new value is different than the old value...
				if (_elementBaseData.ROWP != (int)value)
				{
					// Mark the component for update
					_elementBaseData.SetDirty("ROWP");
				
					// Its a new value so lets notify about it
					bNotify = true;
				}

				// Check for empty value or null property value and set as per requirement.
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_elementBaseData.SetNull("ROWP");
					_elementBaseData.ROWP =  NullDefault.IntDefault; 
				} 
				else 
				{ 
					_elementBaseData.SetNotNull("ROWP");
					_elementBaseData.ROWP = value;
				}
				// Do notification if the new value did differ from the old value.
				if (bNotify)
				{
					// Let the old value know the new value
					InternalOnPropertyChanged("ROWP", _elementBaseData.ROWP);
				}
			}
		}

		/// <summary>
		/// Sets or retrieves the COMPKEY column's value
		/// </summary>
		public virtual int Roadway
		{
			get 
			{
				// Check if it is required to call LoadByKey() method.
if (CanAutoLoad("COMPKEY")) { LoadByKey(); } 
return _elementBaseData.COMPKEY;}
			
			set
			{
				// Check if it is required to call LoadByKey() method.
if (CanAutoLoad("COMPKEY")) { LoadByKey(); }
				bool bNotify = false;

				// If the new value is different than the old value...
				if (_elementBaseData.COMPKEY != (int)value)
				{
					// Mark the component for update
					_elementBaseData.SetDirty("COMPKEY");
				
					// Its a new value so lets notify about it
					bNotify = true;
				}

				// Check for empty value or null property value and set as per requirement.
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{ 
					_elementBaseData.SetNull("COMPKEY");
					_elementBaseData.COMPKEY =  NullDefault.IntDefault; 
				} 
				else 
				{ 
					_elementBaseData.SetNotNull("COMPKEY");
					_elementBaseData.COMPKEY = value;
				}
				// Do notification if the new value did differ from the old value.
				if (bNotify)
				{
					// Let the old value know the new value
					InternalOnPropertyChanged("COMPKEY", _elementBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// Retrieves the product license the component belongs to.
		/// </summary>
		public override string SystemLicense { get { return "Asset Roadway"; } }
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Disabled)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _elementBaseData; }
		}
		#endregion
		

		#region Protected methods
		public override object GetDataValue(String name)
		{
			Object oReturn = null;

			switch(name.ToUpper())
			{
				// Check if it is required to call LoadByKey() method.
				case "COMPKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				oReturn = _elementBaseData.COMPKEY;
				break;
				// Check if it is required to call LoadByKey() method.
				case "ELMKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				oReturn = _elementBaseData.ELMKEY;
				break;
				// Check if it is required to call LoadByKey() method.
				case "ROWP":
				if (CanAutoLoad(name)) { LoadByKey(); }
				oReturn = _elementBaseData.ROWP;
				break;
				
				
				case "RWELMKEY":
				oReturn = _elementBaseData.RWELMKEY;
				break;
				
				default:
				oReturn = base.GetDataValue(name);
				break;
			}
			return oReturn;			
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ElementBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Returns the schema table of the underlying data table.
		/// </summary>
		/// <param name="oTable">The schema table of the underlying data table.</param>
		/// <returns>A Result that indicates whether the schema table was retrieved successfully.</returns>
		protected override Result  GetTheSchemaTable(out SchemaTable oTable)
		{
			 oTable = null;
			 return ElementBase.GetSchemaTable(out oTable);			
		}

		public override Result SetDataValue(String name, object value)
		{
			Result oReturn = Result.Success;

			switch(name.ToUpper())
			{
				// Check if it is required to call LoadByKey() method.
				case "COMPKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{	
					if (((int)value) != _elementBaseData.COMPKEY)
					{
						_elementBaseData.SetDirty("COMPKEY");
						_elementBaseData.COMPKEY = (int)value;
						InternalOnPropertyChanged("COMPKEY", _elementBaseData.COMPKEY);
					}
					if (Component.IsEmptyValue(value)) 
					{ 
						_elementBaseData.SetNull("COMPKEY"); 
					} 
					else 
					{ 
						_elementBaseData.SetNotNull("COMPKEY"); 
					}
				}
				else
				{
					 oReturn = new Result(28011, ResultSeverity.Terminate,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				// Check if it is required to call LoadByKey() method.
				case "ELMKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{	
					if (((int)value) != _elementBaseData.ELMKEY)
					{
						_elementBaseData.SetDirty("ELMKEY");
						_elementBaseData.ELMKEY = (int)value;
						InternalOnPropertyChanged("ELMKEY", _elementBaseData.ELMKEY);
					}
					if (Component.IsEmptyValue(value)) 
					{ 
						_elementBaseData.SetNull("ELMKEY"); 
					} 
					else 
					{ 
						_elementBaseData.SetNotNull("ELMKEY"); 
					}
				}
				else
				{
					 oReturn = new Result(28011, ResultSeverity.Terminate,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				// Check if it is required to call LoadByKey() method.
				case "ROWP":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{	
					if (((int)value) != _elementBaseData.ROWP)
					{
						_elementBaseData.SetDirty("ROWP");
						_elementBaseData.ROWP = (int)value;
						InternalOnPropertyChanged("ROWP", _elementBaseData.ROWP);
					}
					if (Component.IsEmptyValue(value)) 
					{ 
						_elementBaseData.SetNull("ROWP"); 
					} 
					else 
					{ 
						_elementBaseData.SetNotNull("ROWP"); 
					}
				}
				else
				{
					 oReturn = new Result(28011, ResultSeverity.Terminate,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				
				case "RWELMKEY":
				if (value is int)
				{	
					if (((int)value) != _elementBaseData.RWELMKEY)
					{
						_elementBaseData.SetDirty("RWELMKEY");
					
						base.IsValid = false;
						base.IsLoaded = false;
						_elementBaseData.RWELMKEY = (int)value;
						this.NotifyParent();
						InternalOnPropertyChanged("RWELMKEY", _elementBaseData.RWELMKEY);
					}
					if (Component.IsEmptyValue(value)) 
					{ 
						_elementBaseData.SetNull("RWELMKEY"); 
					} 
					else 
					{ 
						_elementBaseData.SetNotNull("RWELMKEY"); 
					}
				}
				else
				{
					 oReturn = new Result(28011, ResultSeverity.Terminate,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				default:
				oReturn = base.SetDataValue(name, value);
				break;
			}
			return oReturn;
		}
		#endregion
		#region Overridden methods

		/// <summary>
		/// Sets this component's data members to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{	

			_elementBaseData.ADDBY = NullDefault.StringDefault;
			
			
			_elementBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			
			_elementBaseData.COMMENTS = NullDefault.StringDefault;
			
			
			_elementBaseData.COMPKEY = NullDefault.IntDefault;
			
			
			_elementBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			
			
			_elementBaseData.DISTFROMM = NullDefault.DoubleDefault;
			
			
			_elementBaseData.DISTTOFT = NullDefault.DoubleDefault;
			
			
			_elementBaseData.DISTTOM = NullDefault.DoubleDefault;
			
			
			_elementBaseData.EFFDATE = NullDefault.DateTimeDefault;
			
			
			_elementBaseData.ELMKEY = NullDefault.IntDefault;
			
			
			_elementBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			
			
			_elementBaseData.EXPFLAG = NullDefault.StringDefault;
			
			
			_elementBaseData.MODBY = NullDefault.StringDefault;
			
			
			_elementBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			
			_elementBaseData.OFFSET = NullDefault.DoubleDefault;
			
			
			_elementBaseData.OFFSETTO = NullDefault.DoubleDefault;
			
			
			_elementBaseData.OFFSETUOM = NullDefault.StringDefault;
			
			
			_elementBaseData.ROWP = NullDefault.IntDefault;
			
			
			_elementBaseData.RWELMKEY = NullDefault.IntDefault;
			
			
			_elementBaseData.VALCHAR = NullDefault.StringDefault;
			
			
			base.SetDefaultValues();
		}
		#endregion		
		
	}
}
