using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

using Welririx.AssetManagement.Roadway;


namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Represents a collection of <see cref="LaneType"/> components.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class LaneTypeCollectionBase : ComponentCollection, ILaneTypeCollectionBase
	{

        #region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
	    public  LaneTypeCollectionBase():base()
		{
			this.m_sTableName			= "RWLNDEFN";
			this.KeyColumns.Add( new DBRef(m_sTableName, "LANEKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "LANECODE"));
			this.IDColumns.Add( new DBRef(m_sTableName, "RWTYPEKEY"));
			this.ParentLinkages.Add( new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN") );

            SetDefaultValues();
		}
		
        /// <summary>
		/// Implementation of Serializable constructor. Used mostly by .Remoting
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreqamingContext</param>
		public LaneTypeCollectionBase(SerializationInfo info, StreamingContext context ):base(info,context)
        {
			this.m_sTableName			= "RWLNDEFN";
			this.KeyColumns.Add( new DBRef(m_sTableName, "LANEKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "LANECODE"));
			this.IDColumns.Add( new DBRef(m_sTableName, "RWTYPEKEY"));
			this.ParentLinkages.Add( new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN") );

            SetDefaultValues();
       
        }

		#endregion

		#region Component Member Methods

		/// <summary>
		/// Used to get number for connected aggregator
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Roadway.LaneType";
			}
		}

		#endregion

		#region Collection Properties
		
        /// <summary>
        /// The value of the LANEKEY Datum.
        /// </summary>
        /// <remarks>
        /// The unique identifier for Lane Type.
        /// </remarks>
		public virtual int   LaneKey
		{
			get {	return localData.LANEKEY; }
			set 
			{	
				bool bLoadOnPropertyChanged = false;
				bool bRaisePropertyChanged	= false;

				if ( localData.LANEKEY != value )
				{
					localData.SetDirty("LANEKEY");
					bRaisePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bLoadOnPropertyChanged = true;
				}
			
				if (Component.IsEmptyValue(value)) 
				{
					localData.SetNull("LANEKEY");
					localData.LANEKEY = NullDefault.IntDefault;
				} 
				else 
				{
					localData.SetNotNull("LANEKEY");
					localData.LANEKEY = value;
				}
				
				if (bLoadOnPropertyChanged)
				{
					NotifyParent();
				}
   
				if (bRaisePropertyChanged)
				{
					InternalOnPropertyChanged("LANEKEY", localData.LANEKEY);
				}
			}
		}

        /// <summary>
        /// The value of the RWTYPEKEY Datum.
        /// </summary>
        /// <remarks>
        /// A unique identifier.
        /// <para>Destination table: RWDEFN</para>
        /// </remarks>
		public virtual int   RoadwayType
		{
			get 
			{	
				if(CanAutoLoad("RWTYPEKEY"))
				{
					LoadByKey();
				}
				
				return localData.RWTYPEKEY; 
			}
			set 
			{	
				if(CanAutoLoad("RWTYPEKEY"))
				{
					LoadByKey();
				}
				
				bool  bRaisePropertyChanged	= false;

				if ( localData.RWTYPEKEY != value )
				{
					localData.SetDirty("RWTYPEKEY");
					bRaisePropertyChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value)) 	this.LaneKey = NullDefault.IntDefault;
				}
			
				if (Component.IsEmptyValue(value)) 
				{
					localData.SetNull("RWTYPEKEY");
					localData.RWTYPEKEY = NullDefault.IntDefault;
				} 
				else 
				{
					localData.SetNotNull("RWTYPEKEY");
					localData.RWTYPEKEY = value;
				}
				
				if (bRaisePropertyChanged)
				{
					InternalOnPropertyChanged("RWTYPEKEY", localData.RWTYPEKEY);
				}
			}
		}

		  
		#endregion

		#region License
		/// <summary>
		/// Gets the license name for this business component.
		/// </summary>
		public override string SystemLicense{ get { return "Asset Roadway"; } }
		#endregion

		#region Data Members
		private LaneTypeBase.LaneTypeBaseData localData = new LaneTypeBase.LaneTypeBaseData();
 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get { return localData; }
		}
		#endregion
	
		#region Component Override Methods
		
		/// <summary>
		/// Gets the value of an aggregated/underlying property by string name.
		/// </summary>
		/// <param name="name">Name of data to get.</param>
		/// <returns>The data object for the property</returns>
		public override object GetDataValue(string name)
		{
			object myData = null;

			switch(name.ToUpper())
			{

				case "LANEKEY":
					myData = localData.LANEKEY;
					break;

				case "RWTYPEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					myData = localData.RWTYPEKEY;
					break;

				default:
					myData = base.GetDataValue(name);
					break;
			}
			return myData;

		}

		/// <summary>
		/// Return the specific table for this component
		/// </summary>
		/// <param name="oTable">Schematable to return</param>
		/// <returns>results of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LaneTypeBase.GetSchemaTable(out oTable);		
		}
		
		/// <summary>
		/// Return the specific table for this component
		/// </summary>
		/// <param name="oTable">Schematable to return</param>
		/// <returns>results of the operation</returns>		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LaneTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of an aggregated/underlying property by string name.
		/// </summary>
		/// <param name="name">Name of data to set.</param>
		/// <param name="value">The value to set the data to</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
	
			switch(name.ToUpper())
			{

				case "LANEKEY":
					if(value is int)
					{
						if ((int) value != localData.LANEKEY)
						{
							localData.SetDirty("LANEKEY");
							IsValid = false;
							IsLoaded = false;
							localData.LANEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("LANEKEY", localData.LANEKEY);
						}
						if (Component.IsEmptyValue(value)) localData.SetNull("LANEKEY");
						else localData.SetNotNull("LANEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "RWTYPEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					if(value is int)
					{
						if ((int) value != localData.RWTYPEKEY)
						{
							localData.SetDirty("RWTYPEKEY");
							IsValid = false;
							localData.RWTYPEKEY = (int) value;
							InternalOnPropertyChanged("RWTYPEKEY", localData.RWTYPEKEY);
							if (Component.IsEmptyValue(value)) this.SetDataValue("LANEKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value)) localData.SetNull("RWTYPEKEY");
						else localData.SetNotNull("RWTYPEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
			
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;

		}
		#endregion

        #region Methods

        /// <summary>
        /// This method resets all default values for the component.
        /// </summary>
        public override void SetDefaultValues()
        {
			localData.ADDBY                          = NullDefault.StringDefault;
			localData.ADDDTTM                        = NullDefault.DateTimeDefault;
			localData.ATTMETHD                       = NullDefault.StringDefault;
			localData.DETAILPG                       = NullDefault.StringDefault;
			localData.LANECODE                       = NullDefault.StringDefault;
			localData.LANEDESC                       = NullDefault.StringDefault;
			localData.LANEKEY                        = NullDefault.IntDefault;
			localData.MODBY                          = NullDefault.StringDefault;
			localData.MODDTTM                        = NullDefault.DateTimeDefault;
			localData.ROWP                           = NullDefault.StringDefault;
			localData.RWTYPEKEY                      = NullDefault.IntDefault;
			localData.VALIDATIONLST                  = NullDefault.IntDefault;
			localData.VALREQFLAG                     = NullDefault.StringDefault;
 
			base.SetDefaultValues();
		}
        #endregion
   }
}
