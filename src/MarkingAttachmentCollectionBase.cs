using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.AssetManagement.Roadway;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	///This is the generated component class that represents 
	///a collection of MarkingAttachmentBase objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Tools Rev 8.4.0.0", "8.4.0.0")]
	public class MarkingAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection
		, IMarkingAttachmentCollectionBase, Welririx.Core.Attachments.IAttachmentLinkCollection
		
	{
		private MarkingAttachmentBase.MarkingAttachmentBaseData _markingAttachmentBaseData = new MarkingAttachmentBase.MarkingAttachmentBaseData();

        #region MarkingAttachmentCollectionBase constructors
        /// <summary>
        /// Constructs a new instance of MarkingAttachmentCollectionBase.
        /// </summary>
		public MarkingAttachmentCollectionBase() : base()
		{
			m_sTableName = "RWMRKATT";

			this.KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "RWMRK" ) );
			
			this.ParentLinkages.Add( new DBParentLinkage( "RWMRK", "RWMRKKEY", "RWMRK") );

			SetDefaultValues();
		}
		
		#region Deserialization constructor
        /// <summary>
        /// [For internal use only.] Constructs a new instance of the MarkingAttachmentCollectionBase
        /// class and initializes it using serialization.
        /// </summary>
        /// <param name="info">The SerializationInfo to use to initialize.</param>
        /// <param name="context">The StreamingContext to use to initialize.</param>
        /// <seealso cref="ISerializable">System.Runtime.Serialization.ISerializable</seealso>
        public MarkingAttachmentCollectionBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
        {
			m_sTableName = "RWMRKATT";

			this.KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "RWMRK" ) );
			
			this.ParentLinkages.Add( new DBParentLinkage( "RWMRK", "RWMRKKEY", "RWMRK") );

			SetDefaultValues();
        }
		#endregion //Deserialization constructor

		#endregion //MarkingAttachmentCollectionBase constructors

        #region MarkingAttachmentCollectionBase Properties
		protected override string ChildMoniker
		{
			get{ return "Welririx.AssetManagement.Roadway.MarkingAttachment"; }
		}

		/// <summary>
		/// Gets or sets the Attachment.
		/// </summary>
		/// <value>
		/// A value of type System.Int32
		/// </value>
		public virtual int Attachment
		{
			get
			{
				return _markingAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool nameChanged = false;
				bool bPropChanged = false;
				if( _markingAttachmentBaseData.ATTCHMTKEY != value )
				{
					_markingAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bPropChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					nameChanged = true;
				}

				//Null Exception logic
				if( Component.IsEmptyValue( value ) )
				{
					_markingAttachmentBaseData.SetNull("ATTCHMTKEY");
					_markingAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_markingAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_markingAttachmentBaseData.ATTCHMTKEY = value;
				}
				
				if( nameChanged )
				{
					NotifyParent();
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _markingAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the RoadwayMarking.
		/// </summary>
		/// <value>
		/// A value of type System.Int32
		/// </value>
		public virtual int RoadwayMarking
		{
			get
			{
				return _markingAttachmentBaseData.RWMRK;
			}
			set
			{
				bool nameChanged = false;
				bool bPropChanged = false;
				if( _markingAttachmentBaseData.RWMRK != value )
				{
					_markingAttachmentBaseData.SetDirty("RWMRK");
					bPropChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					nameChanged = true;
				}

				//Null Exception logic
				if( Component.IsEmptyValue( value ) )
				{
					_markingAttachmentBaseData.SetNull("RWMRK");
					_markingAttachmentBaseData.RWMRK = NullDefault.IntDefault;
				}
				else
				{
					_markingAttachmentBaseData.SetNotNull("RWMRK");
					_markingAttachmentBaseData.RWMRK = value;
				}
				
				if( nameChanged )
				{
					NotifyParent();
				}

				if ( bPropChanged )
				{
					InternalOnPropertyChanged("RWMRK", _markingAttachmentBaseData.RWMRK);
				}
			}
		}
		/// <summary>
		/// Gets the system license moniker.
		/// </summary>
		public override string SystemLicense
		{ 
			get{ return "Asset Roadway"; }
		}

		/// <summary>
		/// Gets the underlying component data value object.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get{ return this._markingAttachmentBaseData; }
		}

		#endregion //MarkingAttachmentCollectionBase Properties

		#region Methods

		#region GetDataValue
		/// <summary>
		/// Returns the value associated with the passed name
		/// (tokenized) or null where the name is not found.
		/// </summary>
		/// <param name="name">The (tokenized) name of the requested value.</param>
		/// <returns>The value stored in the underlying name value pair.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch( name.ToUpper() )
			{
				case "ATTCHMTKEY":
					result = _markingAttachmentBaseData.ATTCHMTKEY;
					break;
				case "RWMRK":
					result = _markingAttachmentBaseData.RWMRK;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		#endregion //GetDataValue

		#region GetSchemaTable
		/// <summary>
		/// Returns a schema table for this kind of component.
		/// </summary>
		/// <param name="oTable">
		/// An out parameter that returns the reference to the SchemaTable
		/// for this kind of component.  Use the result to first determine sucess
		/// or failure of the method.
		/// </param>
		/// <returns>
		/// Information related to the successful or unsuccessful compeltion of this
		/// method.
		/// </returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return MarkingAttachmentBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Returns a schema table for this kind of component.
		/// </summary>
		/// <param name="oTable">
		/// An out parameter that returns the reference to the SchemaTable
		/// for this kind of component.  Use the result to first determine sucess
		/// or failure of the method.
		/// </param>
		/// <returns>
		/// Information related to the successful or unsuccessful compeltion of this
		/// method.
		/// </returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return MarkingAttachmentBase.GetSchemaTable( out oTable );
		}
		#endregion //GetSchemaTable

		#region SetDataValue
		/// <summary>
		/// Sets a value on the object, given a tokenized name.
		/// </summary>
		/// <param name="name">Tokenized name that stands for the property</param>
		/// <param name="value">value to be set</param>
		/// <returns>Result indicating success or failure of setting the value</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch( name.ToUpper() )
			{
				case "ATTCHMTKEY":
				{
					if( value is Int32 )
					{
						if( (int)value != _markingAttachmentBaseData.ATTCHMTKEY )
						{
							_markingAttachmentBaseData.SetDirty("ATTCHMTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
						
							_markingAttachmentBaseData.ATTCHMTKEY = (int)(value);
							NotifyParent();
						
							InternalOnPropertyChanged("ATTCHMTKEY",_markingAttachmentBaseData.ATTCHMTKEY);
						}
						if( Component.IsEmptyValue( value ) )
						{
							_markingAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_markingAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						result = new Result( 28011, ResultSeverity.UserRecoverable, LoadLocalString( "Component_ErrorInvalidValue", name, GetDataValue( name ).GetType().FullName, Convert.ToString( value ) ) );
					}
					break;
				}
				case "RWMRK":
				{
					if( value is Int32 )
					{
						if( (int)value != _markingAttachmentBaseData.RWMRK )
						{
							_markingAttachmentBaseData.SetDirty("RWMRK");
							this.IsValid = false;
							this.IsLoaded = false;
						
							_markingAttachmentBaseData.RWMRK = (int)(value);
							NotifyParent();
						
							InternalOnPropertyChanged("RWMRK",_markingAttachmentBaseData.RWMRK);
						}
						if( Component.IsEmptyValue( value ) )
						{
							_markingAttachmentBaseData.SetNull("RWMRK");
						}
						else
						{
							_markingAttachmentBaseData.SetNotNull("RWMRK");
						}
					}
					else
					{
						result = new Result( 28011, ResultSeverity.UserRecoverable, LoadLocalString( "Component_ErrorInvalidValue", name, GetDataValue( name ).GetType().FullName, Convert.ToString( value ) ) );
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion //SetDataValue

		#region SetDefaultValues
		/// <summary>
		/// Sets default property values based on DBTypes
		/// </summary>
		public override void SetDefaultValues()
		{
			_markingAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_markingAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_markingAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_markingAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_markingAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_markingAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_markingAttachmentBaseData.RWMRK = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion //SetDefaultValues

		#endregion //Methods
	}//End of class MarkingAttachmentCollectionBase

}//End of namespace Welririx.AssetManagement.Roadway
