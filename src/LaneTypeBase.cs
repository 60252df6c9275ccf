using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.AssetManagement.Roadway;
namespace Welririx.AssetManagement.Roadway {
	[GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class LaneTypeBase : Component, ILaneTypeBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager {
		public LaneTypeBase() {
			m_sTableName = "RWLNDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "LANEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LANECODE"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}
		public LaneTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "RWLNDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "LANEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LANECODE"));
			IDColumns.Add(new DBRef(m_sTableName, "RWTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("RWTYPEKEY", "RWKEY", "RWDEFN"));
			SetDefaultValues();
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result rslt = Result.Success;
			oTable = null;
			rslt = GetSchemaTable(out oTable);
			if(rslt.IsSuccess) {
				rslt = AppendParentClassColumnsToSchema(ref oTable);
			}
			return rslt;
		}

		private LaneTypeBaseData _laneTypeBaseData = new LaneTypeBaseData();
		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public override IComponentData UnderlyingDataStore { 
			get {
				return _laneTypeBaseData;
			}
		}
		public override object GetDataValue(string name) {
			object theReturnObj = null;
			switch(name.ToUpper()) {
				case "ADDBY":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.ADDDTTM;
					break;
				case "ATTMETHD":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.ATTMETHD;
					break;
				case "DETAILPG":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.DETAILPG;
					break;
				case "LANECODE":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.LANECODE;
					break;
				case "LANEDESC":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.LANEDESC;
					break;
				case "LANEKEY":
					theReturnObj = (object) _laneTypeBaseData.LANEKEY;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.MODDTTM;
					break;
				case "ROWP":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.ROWP;
					break;
				case "RWTYPEKEY":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.RWTYPEKEY;
					break;
				case "VALIDATIONLST":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.VALIDATIONLST;
					break;
				case "VALREQFLAG":
					if(CanAutoLoad(name)) {LoadByKey();}
					theReturnObj = (object) _laneTypeBaseData.VALREQFLAG;
					break;
				default:
					theReturnObj = base.GetDataValue(name);
					break;
			}
			return theReturnObj;
		}
		public override Result SetDataValue(string name,  object value) {
			Result rslt = Result.Success;
			switch(name.ToUpper()) {
				case "ADDBY":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.ADDBY) {
							_laneTypeBaseData.SetDirty("ADDBY");
							_laneTypeBaseData.ADDBY = (String)value;
							this.InternalOnPropertyChanged("ADDBY", _laneTypeBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("ADDBY");
						} else {
							_laneTypeBaseData.SetNotNull("ADDBY");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is DateTime) {
						if((DateTime)value != _laneTypeBaseData.ADDDTTM) {
							_laneTypeBaseData.SetDirty("ADDDTTM");
							_laneTypeBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _laneTypeBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("ADDDTTM");
						} else {
							_laneTypeBaseData.SetNotNull("ADDDTTM");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ATTMETHD":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.ATTMETHD) {
							_laneTypeBaseData.SetDirty("ATTMETHD");
							_laneTypeBaseData.ATTMETHD = (String)value;
							this.InternalOnPropertyChanged("ATTMETHD", _laneTypeBaseData.ATTMETHD);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("ATTMETHD");
						} else {
							_laneTypeBaseData.SetNotNull("ATTMETHD");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DETAILPG":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.DETAILPG) {
							_laneTypeBaseData.SetDirty("DETAILPG");
							_laneTypeBaseData.DETAILPG = (String)value;
							this.InternalOnPropertyChanged("DETAILPG", _laneTypeBaseData.DETAILPG);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("DETAILPG");
						} else {
							_laneTypeBaseData.SetNotNull("DETAILPG");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "LANECODE":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.LANECODE) {
							_laneTypeBaseData.SetDirty("LANECODE");
							this.IsValid = false;
							_laneTypeBaseData.LANECODE = (String)value; 
							this.InternalOnPropertyChanged("LANECODE", _laneTypeBaseData.LANECODE);
							if(Component.IsEmptyValue(value)) {
								SetDataValue("LANEKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("LANECODE");
						} else {
							_laneTypeBaseData.SetNotNull("LANECODE");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "LANEDESC":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.LANEDESC) {
							_laneTypeBaseData.SetDirty("LANEDESC");
							_laneTypeBaseData.LANEDESC = (String)value;
							this.InternalOnPropertyChanged("LANEDESC", _laneTypeBaseData.LANEDESC);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("LANEDESC");
						} else {
							_laneTypeBaseData.SetNotNull("LANEDESC");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "LANEKEY":
					if(value is Int32) {
						if((Int32)value != _laneTypeBaseData.LANEKEY) {
							_laneTypeBaseData.SetDirty("LANEKEY");
							this.IsValid = false; 
							this.IsLoaded = false;
							_laneTypeBaseData.LANEKEY = (Int32)value;
							NotifyParent();
							this.InternalOnPropertyChanged("LANEKEY", _laneTypeBaseData.LANEKEY);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("LANEKEY");
						} else {
							_laneTypeBaseData.SetNotNull("LANEKEY");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.MODBY) {
							_laneTypeBaseData.SetDirty("MODBY");
							_laneTypeBaseData.MODBY = (String)value;
							this.InternalOnPropertyChanged("MODBY", _laneTypeBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("MODBY");
						} else {
							_laneTypeBaseData.SetNotNull("MODBY");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is DateTime) {
						if((DateTime)value != _laneTypeBaseData.MODDTTM) {
							_laneTypeBaseData.SetDirty("MODDTTM");
							_laneTypeBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _laneTypeBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("MODDTTM");
						} else {
							_laneTypeBaseData.SetNotNull("MODDTTM");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ROWP":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.ROWP) {
							_laneTypeBaseData.SetDirty("ROWP");
							_laneTypeBaseData.ROWP = (String)value;
							this.InternalOnPropertyChanged("ROWP", _laneTypeBaseData.ROWP);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("ROWP");
						} else {
							_laneTypeBaseData.SetNotNull("ROWP");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RWTYPEKEY":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is Int32) {
						if((Int32)value != _laneTypeBaseData.RWTYPEKEY) {
							_laneTypeBaseData.SetDirty("RWTYPEKEY");
							this.IsValid = false;
							_laneTypeBaseData.RWTYPEKEY = (Int32)value;
							this.InternalOnPropertyChanged("RWTYPEKEY", _laneTypeBaseData.RWTYPEKEY);
							if(Component.IsEmptyValue(value)) {
								SetDataValue("LANEKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("RWTYPEKEY");
						} else {
							_laneTypeBaseData.SetNotNull("RWTYPEKEY");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "VALIDATIONLST":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is Int32) {
						if((Int32)value != _laneTypeBaseData.VALIDATIONLST) {
							_laneTypeBaseData.SetDirty("VALIDATIONLST");
							_laneTypeBaseData.VALIDATIONLST = (Int32)value;
							this.InternalOnPropertyChanged("VALIDATIONLST", _laneTypeBaseData.VALIDATIONLST);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("VALIDATIONLST");
						} else {
							_laneTypeBaseData.SetNotNull("VALIDATIONLST");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "VALREQFLAG":
					if(CanAutoLoad(name)) {LoadByKey();}
					if(value is string) {
						if((String)value != _laneTypeBaseData.VALREQFLAG) {
							_laneTypeBaseData.SetDirty("VALREQFLAG");
							_laneTypeBaseData.VALREQFLAG = (String)value;
							this.InternalOnPropertyChanged("VALREQFLAG", _laneTypeBaseData.VALREQFLAG);
						}
						if(Component.IsEmptyValue(value)) {
							_laneTypeBaseData.SetNull("VALREQFLAG");
						} else {
							_laneTypeBaseData.SetNotNull("VALREQFLAG");
						}	
					} else {
						rslt = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					rslt = base.SetDataValue(name, value);
					break;
			}
			return rslt;
		}
		public override string SystemLicense {
			get {
				return "Asset Roadway";
			}
		}
		public virtual string AttachmentMethod {
			get {
				if(CanAutoLoad("ATTMETHD")) {LoadByKey();}
				return (String) _laneTypeBaseData.ATTMETHD;
			}
			set {
				if(CanAutoLoad("ATTMETHD")) {LoadByKey();}
				bool propChangedFlag = false;
				if((String) _laneTypeBaseData.ATTMETHD  != value) {
					_laneTypeBaseData.SetDirty("ATTMETHD");
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("ATTMETHD");
					_laneTypeBaseData.ATTMETHD = NullDefault.StringDefault;
				} else {
					_laneTypeBaseData.SetNotNull("ATTMETHD");
					_laneTypeBaseData.ATTMETHD = value;
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("ATTMETHD",  _laneTypeBaseData.ATTMETHD);
				}
			}
		}
		public virtual string Code {
			get {
				if(CanAutoLoad("LANECODE")) {LoadByKey();}
				return (String) _laneTypeBaseData.LANECODE;
			}
			set {
				if(CanAutoLoad("LANECODE")) {LoadByKey();}
				bool propChangedFlag = false;
				if((String) _laneTypeBaseData.LANECODE  != value) {
					_laneTypeBaseData.SetDirty("LANECODE");
					propChangedFlag = true;
					this.IsValid = false;
					if(Component.IsEmptyValue(value)) {
						LaneKey = NullDefault.IntDefault;
					}
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("LANECODE");
					_laneTypeBaseData.LANECODE = NullDefault.StringDefault;
				} else {
					_laneTypeBaseData.SetNotNull("LANECODE");
					_laneTypeBaseData.LANECODE = value;
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("LANECODE",  _laneTypeBaseData.LANECODE);
				}
			}
		}
		public virtual string Description {
			get {
				if(CanAutoLoad("LANEDESC")) {LoadByKey();}
				return (String) _laneTypeBaseData.LANEDESC;
			}
			set {
				if(CanAutoLoad("LANEDESC")) {LoadByKey();}
				bool propChangedFlag = false;
				if((String) _laneTypeBaseData.LANEDESC  != value) {
					_laneTypeBaseData.SetDirty("LANEDESC");
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("LANEDESC");
					_laneTypeBaseData.LANEDESC = NullDefault.StringDefault;
				} else {
					_laneTypeBaseData.SetNotNull("LANEDESC");
					_laneTypeBaseData.LANEDESC = value;
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("LANEDESC",  _laneTypeBaseData.LANEDESC);
				}
			}
		}
		public virtual string DetailPage {
			get {
				if(CanAutoLoad("DETAILPG")) {LoadByKey();}
				return (String) _laneTypeBaseData.DETAILPG;
			}
			set {
				if(CanAutoLoad("DETAILPG")) {LoadByKey();}
				bool propChangedFlag = false;
				if((String) _laneTypeBaseData.DETAILPG  != value) {
					_laneTypeBaseData.SetDirty("DETAILPG");
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("DETAILPG");
					_laneTypeBaseData.DETAILPG = NullDefault.StringDefault;
				} else {
					_laneTypeBaseData.SetNotNull("DETAILPG");
					_laneTypeBaseData.DETAILPG = value;
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("DETAILPG",  _laneTypeBaseData.DETAILPG);
				}
			}
		}
		public virtual bool IsValueRequired {
			get {
				if(CanAutoLoad("VALREQFLAG")) {LoadByKey();}
				return (String) _laneTypeBaseData.VALREQFLAG == "Y" ? true : false;
			}
			set {
				if(CanAutoLoad("VALREQFLAG")) {LoadByKey();}
				bool propChangedFlag = false;
				if((String) _laneTypeBaseData.VALREQFLAG  != (value ? "Y" : "N")) {
					_laneTypeBaseData.SetDirty("VALREQFLAG");
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("VALREQFLAG");
					_laneTypeBaseData.VALREQFLAG = "N";
				} else {
					_laneTypeBaseData.SetNotNull("VALREQFLAG");
					_laneTypeBaseData.VALREQFLAG = value ? "Y" : "N";
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("VALREQFLAG",  _laneTypeBaseData.VALREQFLAG);
				}
			}
		}
		public virtual int LaneKey {
			get {
				return (Int32) _laneTypeBaseData.LANEKEY;
			}
			set {
				bool propChangedFlag = false;
				bool isKeyPropChanged = false;
				if((Int32) _laneTypeBaseData.LANEKEY  != value) {
					_laneTypeBaseData.SetDirty("LANEKEY");
					isKeyPropChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("LANEKEY");
					_laneTypeBaseData.LANEKEY = NullDefault.IntDefault;
				} else {
					_laneTypeBaseData.SetNotNull("LANEKEY");
					_laneTypeBaseData.LANEKEY = value;
				}
				if(propChangedFlag) {
					NotifyParent();
				}
				if(isKeyPropChanged) {
					this.InternalOnPropertyChanged("LANEKEY",  _laneTypeBaseData.LANEKEY);
				}
			}
		}
		public virtual string RightOfWayPositioningTrait {
			get {
				if(CanAutoLoad("ROWP")) {LoadByKey();}
				return (String) _laneTypeBaseData.ROWP;
			}
			set {
				if(CanAutoLoad("ROWP")) {LoadByKey();}
				bool propChangedFlag = false;
				if((String) _laneTypeBaseData.ROWP  != value) {
					_laneTypeBaseData.SetDirty("ROWP");
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("ROWP");
					_laneTypeBaseData.ROWP = NullDefault.StringDefault;
				} else {
					_laneTypeBaseData.SetNotNull("ROWP");
					_laneTypeBaseData.ROWP = value;
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("ROWP",  _laneTypeBaseData.ROWP);
				}
			}
		}
		public virtual IRoadwayType RoadwayType {
			get {

				if(CanAutoLoad("RWTYPEKEY")) {LoadByKey();}
				Result aResult = null; 
				IComponent aComponent = null; 
				if(_laneTypeBaseData.RWTYPEKEY == NullDefault.IntDefault) { 
					_laneTypeBaseData.RWTYPEKEY = 1; 
					_laneTypeBaseData.SetNotNull("RWTYPEKEY"); 
				} 
				aResult = GetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", ref aComponent, true); 
				if(aResult[0].Code == 30) { 
					((IRoadwayTypeBase)(IRoadwayType)aComponent).RoadwayTypeKey = _laneTypeBaseData.RWTYPEKEY; 
				} else { 
					if(aComponent != null) { 
						_laneTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)(IRoadwayType)aComponent).RoadwayTypeKey; 
						this.InternalOnPropertyChanged("RWTYPEKEY", _laneTypeBaseData.RWTYPEKEY); 
					} 
				}
				 return (IRoadwayType) aComponent;
			}
			set {

				if(CanAutoLoad("RWTYPEKEY")) {LoadByKey();}
				bool propChangedFlag = false;
				if((value == null && _laneTypeBaseData.RWTYPEKEY != NullDefault.IntDefault) || 
				(value != null && _laneTypeBaseData.RWTYPEKEY != ((IRoadwayTypeBase)value).RoadwayTypeKey)) {
					_laneTypeBaseData.SetDirty("RWTYPEKEY");
					propChangedFlag = true;
					this.IsValid = false;
					if(Component.IsEmptyValue(value)) {
						LaneKey = NullDefault.IntDefault;
					}
				}
				if(value == null || ((IRoadwayTypeBase)value).RoadwayTypeKey == 0) {
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType");
					_laneTypeBaseData.RWTYPEKEY = 1;
				} else {
					SetChild("Welririx.AssetManagement.Roadway.RoadwayType", "RoadwayType", (IComponent) value);
					_laneTypeBaseData.RWTYPEKEY = ((IRoadwayTypeBase)value).RoadwayTypeKey;
				}
				_laneTypeBaseData.SetNotNull("RWTYPEKEY");
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("RWTYPEKEY", _laneTypeBaseData.RWTYPEKEY);
				}
			}
		}
		public virtual int ValidationList {
			get {
				if(CanAutoLoad("VALIDATIONLST")) {LoadByKey();}
				return (Int32) _laneTypeBaseData.VALIDATIONLST;
			}
			set {
				if(CanAutoLoad("VALIDATIONLST")) {LoadByKey();}
				bool propChangedFlag = false;
				if((Int32) _laneTypeBaseData.VALIDATIONLST  != value) {
					_laneTypeBaseData.SetDirty("VALIDATIONLST");
					propChangedFlag = true;
				}
				if(Component.IsEmptyValue(value)) {
					_laneTypeBaseData.SetNull("VALIDATIONLST");
					_laneTypeBaseData.VALIDATIONLST = NullDefault.IntDefault;
				} else {
					_laneTypeBaseData.SetNotNull("VALIDATIONLST");
					_laneTypeBaseData.VALIDATIONLST = value;
				}
				if(propChangedFlag) {
					this.InternalOnPropertyChanged("VALIDATIONLST",  _laneTypeBaseData.VALIDATIONLST);
				}
			}
		}
		[GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]
		public class LaneTypeBaseData : ComponentData<LaneTypeBaseData> {
			public string ADDBY; 
			public DateTime ADDDTTM; 
			public string ATTMETHD; 
			public string DETAILPG; 
			public string LANECODE; 
			public string LANEDESC; 
			public int LANEKEY; 
			public string MODBY; 
			public DateTime MODDTTM; 
			public string ROWP; 
			public int RWTYPEKEY; 
			public int VALIDATIONLST; 
			public string VALREQFLAG; 

			public LaneTypeBaseData() : base(13) {
				// empty constructor
			}
			protected override void Copy(LaneTypeBaseData from, LaneTypeBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTMETHD = from.ATTMETHD;
				to.DETAILPG = from.DETAILPG;
				to.LANECODE = from.LANECODE;
				to.LANEDESC = from.LANEDESC;
				to.LANEKEY = from.LANEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ROWP = from.ROWP;
				to.RWTYPEKEY = from.RWTYPEKEY;
				to.VALIDATIONLST = from.VALIDATIONLST;
				to.VALREQFLAG = from.VALREQFLAG;
			}
			public override int GetColumnIndex(string name) {
				int theReturnValue = -1;
				switch(name.ToUpper()) {
				case "ADDBY":
					theReturnValue = 0;
					break;
				case "ADDDTTM":
					theReturnValue = 1;
					break;
				case "ATTMETHD":
					theReturnValue = 2;
					break;
				case "DETAILPG":
					theReturnValue = 3;
					break;
				case "LANECODE":
					theReturnValue = 4;
					break;
				case "LANEDESC":
					theReturnValue = 5;
					break;
				case "LANEKEY":
					theReturnValue = 6;
					break;
				case "MODBY":
					theReturnValue = 7;
					break;
				case "MODDTTM":
					theReturnValue = 8;
					break;
				case "ROWP":
					theReturnValue = 9;
					break;
				case "RWTYPEKEY":
					theReturnValue = 10;
					break;
				case "VALIDATIONLST":
					theReturnValue = 11;
					break;
				case "VALREQFLAG":
					theReturnValue = 12;
					break;
				}
				return theReturnValue;
			}
		}
		protected override Result CheckAllRequired() {
			Result rslt = Result.Success;
			Result aChildResult = Result.Success;
			rslt = base.CheckAllRequired();

			if(IsNull("LANECODE")) {
				rslt = rslt.Add(new Result(1758000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {"Code", "LaneType"})));
			}
			if(IsNull("LANEKEY") && ComponentStatus != ComponentProcessStatus.New) {
				rslt = rslt.Add(new Result(1758001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {"LaneKey", "LaneType"})));
			}

			return rslt;
		}
		protected override Result CheckChildrenInDatabase() {
			Result rslt = Result.Success;
			Result childRslt = Result.Success;
			rslt = base.CheckChildrenInDatabase();
			if(RoadwayType != null) { 
				childRslt = RoadwayType.CheckInDatabase(); 
				if(!childRslt.IsSuccess) { 
					rslt = rslt.Add(new Result(1758002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {"RoadwayType"}))); 
					rslt = rslt.Add(childRslt); 
				} else if(IsDirty("RWTYPEKEY") && !RoadwayType.IsEffective && RoadwayType.IsLoaded) { 
					rslt = rslt.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {"RoadwayType"}))); 
				} else { 
					RoadwayType = this.RoadwayType; 
				} 
			} 

	
			return rslt;
		}
		public override void SetDefaultValues() {

			_laneTypeBaseData.ADDBY = NullDefault.StringDefault; 
			_laneTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_laneTypeBaseData.ATTMETHD = NullDefault.StringDefault; 
			_laneTypeBaseData.DETAILPG = NullDefault.StringDefault; 
			_laneTypeBaseData.LANECODE = NullDefault.StringDefault; 
			_laneTypeBaseData.LANEDESC = NullDefault.StringDefault; 
			_laneTypeBaseData.LANEKEY = NullDefault.IntDefault; 
			_laneTypeBaseData.MODBY = NullDefault.StringDefault; 
			_laneTypeBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_laneTypeBaseData.ROWP = NullDefault.StringDefault; 
			_laneTypeBaseData.RWTYPEKEY = NullDefault.IntDefault; 
			_laneTypeBaseData.VALIDATIONLST = NullDefault.IntDefault; 
			_laneTypeBaseData.VALREQFLAG = NullDefault.StringDefault; 
			// call base after defaults are set.
			base.SetDefaultValues();
		}
		protected static SchemaTable m_SchemaTable;
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) { 
			Result rslt = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_RWLNDEFN_RWTYPE1")){
					CRelation oFKRelationship = new CRelation();
					oFKRelationship.Name = "FK_RWLNDEFN_RWTYPE";
					oFKRelationship.FromProdFamAndTable = "AssetManagement.Roadway.RWLNDEFN";
					oFKRelationship.FromKey = "RWTYPEKEY";
					oFKRelationship.ToProdFamAndTable = "AssetManagement.Roadway.RWDEFN";
					oFKRelationship.ToKey = "RWKEY";
					oFKRelationship.CommonID = "LaneTypeForeignKey";
					oFKRelationships.Add("FK_RWLNDEFN_RWTYPE1", oFKRelationship);
				}
			return rslt;
		 } 

		public static Result GetSchemaTable(out SchemaTable oTable) { 
			Result rslt = Result.Success;
			if(m_SchemaTable == null) {
				lock(m_SchemaTableSync) {
					if(m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "RWLNDEFN";
						oTable.Owner = "AssetManagement_Roadway";
						oTable.CommonID = "LaneType";
						oTable.ProductFamily = "AssetManagement.Roadway";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.Roadway.LaneType";
						oTable.TableType = TableType.Normal;
						{
							// ADDBY Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDBY";
							oColumn.CommonID = "AddedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 30;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn);
						}
						{
							// ADDDTTM Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDDTTM";
							oColumn.CommonID = "AddedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "GETDATE()";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn);
						}
						{
							// ATTMETHD Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ATTMETHD";
							oColumn.CommonID = "AttachmentMethod";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 1;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ATTMETHD", oColumn);
						}
						{
							// LANECODE Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "LANECODE";
							oColumn.CommonID = "Code";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 10;
							oColumn.UseSearchOrder = 1;
							oColumn.ShowSearchOrder = 1;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("Code");
							oTable.Columns.Add("LANECODE", oColumn);
						}
						{
							// LANEDESC Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "LANEDESC";
							oColumn.CommonID = "Description";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 300;
							oColumn.UseSearchOrder = 2;
							oColumn.ShowSearchOrder = 2;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("LANEDESC", oColumn);
						}
						{
							// DETAILPG Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "DETAILPG";
							oColumn.CommonID = "DetailPage";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 100;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("DETAILPG", oColumn);
						}
						{
							// VALREQFLAG Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "VALREQFLAG";
							oColumn.CommonID = "IsValueRequired";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 1;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("VALREQFLAG", oColumn);
						}
						{
							// LANEKEY Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "LANEKEY";
							oColumn.CommonID = "LaneKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "PRIMARY";
							oColumn.RefTable = "ZEQ_RWLNDEFN";
							oTable.PrimaryKeyColl.Add("LANEKEY");
							oTable.Columns.Add("LANEKEY", oColumn);
						}
						{
							// MODBY Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODBY";
							oColumn.CommonID = "LastModifiedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 30;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn);
						}
						{
							// MODDTTM Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODDTTM";
							oColumn.CommonID = "LastModifiedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn);
						}
						{
							// ROWP Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ROWP";
							oColumn.CommonID = "RightOfWayPositioningTrait";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 1;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ROWP", oColumn);
						}
						{
							// RWTYPEKEY Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "RWTYPEKEY";
							oColumn.CommonID = "RoadwayType";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "AssetManagement.Roadway.RWDEFN";
							oColumn.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayType";
							oColumn.FKeyColName = "RWKEY";
							oColumn.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("RoadwayType");
							oTable.Columns.Add("RWTYPEKEY", oColumn);
						}
						{
							// VALIDATIONLST Column
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "VALIDATIONLST";
							oColumn.CommonID = "ValidationList";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("VALIDATIONLST", oColumn);
						}
						m_SchemaTable = oTable;
					}
				} 
			}
			oTable = m_SchemaTable;
			return rslt;
		} 
		private static object m_SchemaTableSync = new object();
		public static string GetTableNameOfChildCollection(string sFKCommonID) { 
			return null; 
		} 
	}
}
