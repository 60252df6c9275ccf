using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement.Roadway;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.Roadway
{
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class LaneAttachmentCollectionBase : AttachmentLinkCollection, ILaneAttachmentCollectionBase
	{
		LaneAttachmentBase.LaneAttachmentBaseData _laneAttachmentBaseData = new LaneAttachmentBase.LaneAttachmentBaseData();

		public LaneAttachmentCollectionBase()
		{
			m_sTableName = "RWLNATT";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWLN"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWLN",
														   "RWLNKEY",
														   "RWLN"));
			SetDefaultValues();
		}

		public LaneAttachmentCollectionBase(SerializationInfo info, StreamingContext context) :
						base(info, context)
		{
			m_sTableName = "RWLNATT";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "RWLN"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("RWLN",
														   "RWLNKEY",
														   "RWLN"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Roadway.LaneAttachment"; }
		}

		/// <summary>
		/// Attachment
		/// </summary>
		virtual public int Attachment
		{
			get { return _laneAttachmentBaseData.ATTCHMTKEY; }
			set
			{
				bool bLinkedPropertyChanged = false;
				bool bPropertyChanged = false;
				
				//only set the value if it has changed
				if (_laneAttachmentBaseData.ATTCHMTKEY != value)
				{
					_laneAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bLinkedPropertyChanged = true;
				}

				//if caller has it set to an empty value change it to null.
				if (IsEmptyValue(value) == true)
				{
					_laneAttachmentBaseData.SetNull("ATTCHMTKEY");
					_laneAttachmentBaseData.ATTCHMTKEY = (int)NullDefault.IntDefault;
				}
				else
				{
					_laneAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_laneAttachmentBaseData.ATTCHMTKEY = value;
				}
				
				if (bLinkedPropertyChanged)
				{
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _laneAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		/// <summary>
		/// RoadwayLane
		/// </summary>
		virtual public int RoadwayLane
		{
			get { return _laneAttachmentBaseData.RWLN; }
			set
			{
				bool bLinkedPropertyChanged = false;
				bool bPropertyChanged = false;
				
				//only set the value if it has changed
				if (_laneAttachmentBaseData.RWLN != value)
				{
					_laneAttachmentBaseData.SetDirty("RWLN");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bLinkedPropertyChanged = true;
				}

				//if caller has it set to an empty value change it to null.
				if (IsEmptyValue(value) == true)
				{
					_laneAttachmentBaseData.SetNull("RWLN");
					_laneAttachmentBaseData.RWLN = (int)NullDefault.IntDefault;
				}
				else
				{
					_laneAttachmentBaseData.SetNotNull("RWLN");
					_laneAttachmentBaseData.RWLN = value;
				}
				
				if (bLinkedPropertyChanged)
				{
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("RWLN", _laneAttachmentBaseData.RWLN);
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

		#region IComponent members


		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleAndWriteable)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _laneAttachmentBaseData;
			}
		}
		#endregion
		#region IDataAccess members
		
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			
			switch (name.ToUpper())
			{
				case "ATTCHMTKEY":
					oReturnValue = _laneAttachmentBaseData.ATTCHMTKEY;
					break;
				case "RWLN":
					oReturnValue = _laneAttachmentBaseData.RWLN;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}

		#endregion
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LaneAttachmentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}


		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _laneAttachmentBaseData.ATTCHMTKEY)
						{
							_laneAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_laneAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _laneAttachmentBaseData.ATTCHMTKEY);
						}
					}
					else
					{
						oResult = new Result(28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
								new string[]
								{
									name,
									"System.Int32",
									Convert.ToString(value)
								})
							);
					}
					
					if (IsEmptyValue(value) == true)
					{
						_laneAttachmentBaseData.SetNull("ATTCHMTKEY");
					}
					else
					{
						_laneAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}

					break;
				case "RWLN":
					if (value is int)
					{
						if ((int)value != _laneAttachmentBaseData.RWLN)
						{
							_laneAttachmentBaseData.SetDirty("RWLN");
							IsValid = false;
							IsLoaded = false;
							_laneAttachmentBaseData.RWLN = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("RWLN", _laneAttachmentBaseData.RWLN);
						}
					}
					else
					{
						oResult = new Result(28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
								new string[]
								{
									name,
									"System.Int32",
									Convert.ToString(value)
								})
							);
					}
					
					if (IsEmptyValue(value) == true)
					{
						_laneAttachmentBaseData.SetNull("RWLN");
					}
					else
					{
						_laneAttachmentBaseData.SetNotNull("RWLN");
					}

					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_laneAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_laneAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_laneAttachmentBaseData.ATTCHMTKEY = (int)NullDefault.IntDefault;
			_laneAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_laneAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_laneAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_laneAttachmentBaseData.RWLN = (int)NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}



namespace Welririx.AssetManagement.Roadway
{
	[Serializable]
	public class LaneAttachmentCollection : LaneAttachmentCollectionBase, ILaneAttachmentCollection
	{
		public LaneAttachmentCollection()
		{
		}

		public LaneAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
