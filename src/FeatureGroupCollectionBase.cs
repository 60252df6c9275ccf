#region Using directives

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


#endregion

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	///	Complete class definition should not be modified, as it may get refreshed by the code generator in the future.
	/// Interface defintions for generic usage may be included in a seperate file (to ensure programmer can't accidentally modify)
	/// Interface implemenations may be overriden if the defintion is in the subclass
	/// Auto-generated code (for UI designer purpose) should be maintained in the partial class of the UI
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FeatureGroupCollectionBase : ComponentCollection, 
		IFeatureGroupCollectionBase
	{
		
		public FeatureGroupCollectionBase() : base()
		{
			m_sTableName = "FEATGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USERKEY"));
			SetDefaultValues();
		}
		//constructor used for deserialization

		public FeatureGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "FEATGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USERKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return @"Welririx.AssetManagement.Roadway.FeatureGroup"; } }

		#region Private member variables
		private FeatureGroupBase.FeatureGroupBaseData _featureGroupBaseData = new FeatureGroupBase.FeatureGroupBaseData();
		#endregion

		#region Public Properties
		public virtual int GroupKey
		{
			get
			{ 
				return _featureGroupBaseData.GROUPKEY;
			}
			set
			{ 
				bool isCascadeEvent = false;
				bool isOnPropertyChangedEvent = false;

				if (_featureGroupBaseData.GROUPKEY != value) 
				{ 
					_featureGroupBaseData.SetDirty("GROUPKEY"); 
					isOnPropertyChangedEvent  = true; 
					IsValid = false;
					IsLoaded = false;
					isCascadeEvent  = true; 
				} 
				if(Component.IsEmptyValue(value))
				{
					_featureGroupBaseData.SetNull("GROUPKEY"); 
					_featureGroupBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_featureGroupBaseData.SetNotNull("GROUPKEY"); 
					_featureGroupBaseData.GROUPKEY = value; 
				}
				if (isCascadeEvent)
					NotifyParent();
				if (isOnPropertyChangedEvent)
					InternalOnPropertyChanged("GROUPKEY", _featureGroupBaseData.GROUPKEY); 
			}
		}
		public override string SystemLicense { get { return "Asset Roadway"; } }
		#endregion

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.NotVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _featureGroupBaseData;
			}
		}
		public override object GetDataValue(string name)
		{
			object oRetVal = null;

			switch (name.ToUpper())
			{
				case "GROUPKEY": oRetVal = _featureGroupBaseData.GROUPKEY; break;
				default: oRetVal = base.GetDataValue(name); break;
			}
			return oRetVal;
		}
		/// <summary>
		/// Gets the schema table stored in the database for this object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeatureGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Gets the schema table stored in the database for this object.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeatureGroupBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;

			switch (name.ToUpper())		
			{
				case "GROUPKEY": 
					if (value is int)
					{
						if ((int)value != _featureGroupBaseData.GROUPKEY) 
						{
							_featureGroupBaseData.SetDirty("GROUPKEY"); 
							IsValid = false;
							IsLoaded = false;
							_featureGroupBaseData.GROUPKEY = (int)value; 
							NotifyParent();
							InternalOnPropertyChanged("GROUPKEY", _featureGroupBaseData.GROUPKEY); 
						} 
						if(Component.IsEmptyValue(value)) 
						{
							_featureGroupBaseData.SetNull("GROUPKEY"); 
						}
						else
						{
							_featureGroupBaseData.SetNotNull("GROUPKEY"); 
						}
					}
					else
					{
						oRetVal =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;

				default:  
					oRetVal = base.SetDataValue(name, value); break;
			}
			return oRetVal;
		}
		public override void SetDefaultValues()
		{
			//  First set the basic defaults from the schema.
			_featureGroupBaseData.ADDBY = NullDefault.StringDefault;
			_featureGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_featureGroupBaseData.GROUPKEY = NullDefault.IntDefault;
			_featureGroupBaseData.MODBY = NullDefault.StringDefault;
			_featureGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_featureGroupBaseData.NAME = NullDefault.StringDefault;
			_featureGroupBaseData.USERKEY = NullDefault.IntDefault;

			// Finally call any custom default initialisation.
			base.SetDefaultValues();
		}
	}

	[Serializable]
	public class FeatureGroupCollection : FeatureGroupCollectionBase, IFeatureGroupCollection
	{
		public FeatureGroupCollection() : base()
		{
		}
		public FeatureGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)    {  }
	}
}
