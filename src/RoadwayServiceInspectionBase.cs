using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;



namespace Welririx.AssetManagement.Roadway
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class RoadwayServiceInspectionBase : Welririx.Core.Business.Component, Welririx.AssetManagement.Roadway.IRoadwayServiceInspectionBase
	{
		#region Fields
		RoadwayServiceInspectionBaseData _roadwayServiceInspectionBaseData = new RoadwayServiceInspectionBaseData();

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		#endregion

		#region Constructors/Finalizers

		public RoadwayServiceInspectionBase() 
		{
			this.m_sTableName   =  "SERVICEINSP";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "INSPKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));

			this.SetDefaultValues();
		}
		public RoadwayServiceInspectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName   =  "SERVICEINSP";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "INSPKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INSPTYPEKEY", "INSPTYPEKEY", "SERVICEINSPTYPE"));

			this.SetDefaultValues();
		}
		#endregion

		#region Public Properties

		public virtual Welririx.AssetManagement.IAsset Asset
		{
		  get
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault) 
					{
						this._roadwayServiceInspectionBaseData.COMPKEY = (int)1;
						this._roadwayServiceInspectionBaseData.SetNotNull("COMPKEY");
					}
					
				loResult = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.AssetManagement.IAsset)loComponent).AssetKey = this._roadwayServiceInspectionBaseData.COMPKEY;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.COMPKEY = ((Welririx.AssetManagement.IAsset)loComponent).AssetKey;
					this.InternalOnPropertyChanged("COMPKEY", this._roadwayServiceInspectionBaseData.COMPKEY);
				}
				return (Welririx.AssetManagement.IAsset)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.COMPKEY != value.AssetKey)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("COMPKEY");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.AssetKey == 0))
				{
					this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					this._roadwayServiceInspectionBaseData.COMPKEY = (int)1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					this._roadwayServiceInspectionBaseData.COMPKEY = value.AssetKey;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("COMPKEY");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMPKEY", this._roadwayServiceInspectionBaseData.COMPKEY);
				}
			}
		}

		public virtual double AssetLength
		{
			get
			{
				if (this.CanAutoLoad("ASSETLEN"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.ASSETLEN;
			}
			set
			{
				if (this.CanAutoLoad("ASSETLEN"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.ASSETLEN != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("ASSETLEN");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("ASSETLEN");
					this._roadwayServiceInspectionBaseData.ASSETLEN = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("ASSETLEN");
					this._roadwayServiceInspectionBaseData.ASSETLEN = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("ASSETLEN", this._roadwayServiceInspectionBaseData.ASSETLEN);
				}
			}
		}

		public virtual string AssetLengthUOM
		{
			get
			{
				if (this.CanAutoLoad("ASSETLENUOM"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.ASSETLENUOM;
			}
			set
			{
				if (this.CanAutoLoad("ASSETLENUOM"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.ASSETLENUOM != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("ASSETLENUOM");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("ASSETLENUOM");
					this._roadwayServiceInspectionBaseData.ASSETLENUOM = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("ASSETLENUOM");
					this._roadwayServiceInspectionBaseData.ASSETLENUOM = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("ASSETLENUOM", this._roadwayServiceInspectionBaseData.ASSETLENUOM);
				}
			}
		}

		public virtual double AssetWidth
		{
			get
			{
				if (this.CanAutoLoad("ASSETWID"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.ASSETWID;
			}
			set
			{
				if (this.CanAutoLoad("ASSETWID"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.ASSETWID != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("ASSETWID");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("ASSETWID");
					this._roadwayServiceInspectionBaseData.ASSETWID = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("ASSETWID");
					this._roadwayServiceInspectionBaseData.ASSETWID = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("ASSETWID", this._roadwayServiceInspectionBaseData.ASSETWID);
				}
			}
		}

		public virtual string AssetWidthUOM
		{
			get
			{
				if (this.CanAutoLoad("ASSETWIDUOM"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.ASSETWIDUOM;
			}
			set
			{
				if (this.CanAutoLoad("ASSETWIDUOM"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.ASSETWIDUOM != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("ASSETWIDUOM");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("ASSETWIDUOM");
					this._roadwayServiceInspectionBaseData.ASSETWIDUOM = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("ASSETWIDUOM");
					this._roadwayServiceInspectionBaseData.ASSETWIDUOM = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("ASSETWIDUOM", this._roadwayServiceInspectionBaseData.ASSETWIDUOM);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee AssignedTo
		{
		  get
			{
				if (this.CanAutoLoad("ASSIGNTO"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.ASSIGNTO == Welririx.Core.Business.NullDefault.StringDefault) 
					{
						this._roadwayServiceInspectionBaseData.ASSIGNTO = " ";
						this._roadwayServiceInspectionBaseData.SetNotNull("ASSIGNTO");
					}
					
				loResult = this.GetChild("Welririx.Resources.Employee", "AssignedTo", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployee)loComponent).EmployeeID = this._roadwayServiceInspectionBaseData.ASSIGNTO;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)loComponent).EmployeeID;
					this.InternalOnPropertyChanged("ASSIGNTO", this._roadwayServiceInspectionBaseData.ASSIGNTO);
				}
				return (Welririx.Resources.IEmployee)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("ASSIGNTO"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.ASSIGNTO != Welririx.Core.Business.NullDefault.StringDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.ASSIGNTO != value.EmployeeID)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("ASSIGNTO");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.EmployeeID == ""))
				{
					this.RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					this._roadwayServiceInspectionBaseData.ASSIGNTO = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					this._roadwayServiceInspectionBaseData.ASSIGNTO = value.EmployeeID;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("ASSIGNTO");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("ASSIGNTO", this._roadwayServiceInspectionBaseData.ASSIGNTO);
				}
			}
		}

		public virtual Welririx.Resources.IBudgetNumber BudgetNumber
		{
		  get
			{
				if (this.CanAutoLoad("BUDGETNUMBER"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.BUDGETNUMBER == Welririx.Core.Business.NullDefault.IntDefault) 
					{
						this._roadwayServiceInspectionBaseData.BUDGETNUMBER = (int)1;
						this._roadwayServiceInspectionBaseData.SetNotNull("BUDGETNUMBER");
					}
					
				loResult = this.GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.Resources.IBudgetNumber)loComponent).BudgetNumberKey = this._roadwayServiceInspectionBaseData.BUDGETNUMBER;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.BUDGETNUMBER = ((Welririx.Resources.IBudgetNumber)loComponent).BudgetNumberKey;
					this.InternalOnPropertyChanged("BUDGETNUMBER", this._roadwayServiceInspectionBaseData.BUDGETNUMBER);
				}
				return (Welririx.Resources.IBudgetNumber)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("BUDGETNUMBER"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.BUDGETNUMBER != Welririx.Core.Business.NullDefault.IntDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.BUDGETNUMBER != value.BudgetNumberKey)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("BUDGETNUMBER");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.BudgetNumberKey == 0))
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
					this._roadwayServiceInspectionBaseData.BUDGETNUMBER = (int)1;
				}
				else
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", value);
					this._roadwayServiceInspectionBaseData.BUDGETNUMBER = value.BudgetNumberKey;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("BUDGETNUMBER");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("BUDGETNUMBER", this._roadwayServiceInspectionBaseData.BUDGETNUMBER);
				}
			}
		}

		public virtual bool CancelInspection
		{
			get
			{
				if (this.CanAutoLoad("CANCELINSP"))
				{
					this.LoadByKey();
				}
				if (this._roadwayServiceInspectionBaseData.CANCELINSP == "Y")
					return true;
				else
					return false;
			}
			set
			{
				if (this.CanAutoLoad("CANCELINSP"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.CANCELINSP != (value ? "Y" : "N"))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("CANCELINSP");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("CANCELINSP");
					this._roadwayServiceInspectionBaseData.CANCELINSP = "N";
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("CANCELINSP");
					this._roadwayServiceInspectionBaseData.CANCELINSP = value ? "Y" : "N";
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("CANCELINSP", this._roadwayServiceInspectionBaseData.CANCELINSP);
				}
			}
		}

		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.COMMENTS != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("COMMENTS");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("COMMENTS");
					this._roadwayServiceInspectionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("COMMENTS");
					this._roadwayServiceInspectionBaseData.COMMENTS = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMMENTS", this._roadwayServiceInspectionBaseData.COMMENTS);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee CompletedBy
		{
		  get
			{
				if (this.CanAutoLoad("COMPBY"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.COMPBY == Welririx.Core.Business.NullDefault.StringDefault) 
					{
						this._roadwayServiceInspectionBaseData.COMPBY = " ";
						this._roadwayServiceInspectionBaseData.SetNotNull("COMPBY");
					}
					
				loResult = this.GetChild("Welririx.Resources.Employee", "CompletedBy", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployee)loComponent).EmployeeID = this._roadwayServiceInspectionBaseData.COMPBY;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.COMPBY = ((Welririx.Resources.IEmployee)loComponent).EmployeeID;
					this.InternalOnPropertyChanged("COMPBY", this._roadwayServiceInspectionBaseData.COMPBY);
				}
				return (Welririx.Resources.IEmployee)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("COMPBY"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.COMPBY != Welririx.Core.Business.NullDefault.StringDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.COMPBY != value.EmployeeID)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("COMPBY");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.EmployeeID == ""))
				{
					this.RemoveChild("Welririx.Resources.Employee", "CompletedBy");
					this._roadwayServiceInspectionBaseData.COMPBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "CompletedBy", value);
					this._roadwayServiceInspectionBaseData.COMPBY = value.EmployeeID;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("COMPBY");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMPBY", this._roadwayServiceInspectionBaseData.COMPBY);
				}
			}
		}

		public virtual System.DateTime CompletedDateTime
		{
			get
			{
				if (this.CanAutoLoad("COMPDTTM"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.COMPDTTM;
			}
			set
			{
				if (this.CanAutoLoad("COMPDTTM"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.COMPDTTM != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("COMPDTTM");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("COMPDTTM");
					this._roadwayServiceInspectionBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("COMPDTTM");
					this._roadwayServiceInspectionBaseData.COMPDTTM = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMPDTTM", this._roadwayServiceInspectionBaseData.COMPDTTM);
				}
			}
		}

		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.EXPDATE != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("EXPDATE");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("EXPDATE");
					this._roadwayServiceInspectionBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("EXPDATE");
					this._roadwayServiceInspectionBaseData.EXPDATE = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("EXPDATE", this._roadwayServiceInspectionBaseData.EXPDATE);
				}
			}
		}

		public virtual Welririx.AssetManagement.IGroupInspection GroupInspection
		{
		  get
			{
				if (this.CanAutoLoad("GROUPINSPKEY"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.GROUPINSPKEY == Welririx.Core.Business.NullDefault.IntDefault) 
					{
						this._roadwayServiceInspectionBaseData.GROUPINSPKEY = (int)1;
						this._roadwayServiceInspectionBaseData.SetNotNull("GROUPINSPKEY");
					}
					
				loResult = this.GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.AssetManagement.IGroupInspection)loComponent).GroupInspectionKey = this._roadwayServiceInspectionBaseData.GROUPINSPKEY;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.GROUPINSPKEY = ((Welririx.AssetManagement.IGroupInspection)loComponent).GroupInspectionKey;
					this.InternalOnPropertyChanged("GROUPINSPKEY", this._roadwayServiceInspectionBaseData.GROUPINSPKEY);
				}
				return (Welririx.AssetManagement.IGroupInspection)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("GROUPINSPKEY"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.GROUPINSPKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.GROUPINSPKEY != value.GroupInspectionKey)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("GROUPINSPKEY");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.GroupInspectionKey == 0))
				{
					this.RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
					this._roadwayServiceInspectionBaseData.GROUPINSPKEY = (int)1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", value);
					this._roadwayServiceInspectionBaseData.GROUPINSPKEY = value.GroupInspectionKey;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("GROUPINSPKEY");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("GROUPINSPKEY", this._roadwayServiceInspectionBaseData.GROUPINSPKEY);
				}
			}
		}

		public virtual Welririx.AssetManagement.IGroupInspectionSchedule GroupInspectionSchedule
		{
		  get
			{
				if (this.CanAutoLoad("GRPINSPSCHEDKEY"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY == Welririx.Core.Business.NullDefault.IntDefault) 
					{
						this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = (int)1;
						this._roadwayServiceInspectionBaseData.SetNotNull("GRPINSPSCHEDKEY");
					}
					
				loResult = this.GetChild("Welririx.AssetManagement.GroupInspectionSchedule", "GroupInspectionSchedule", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.AssetManagement.IGroupInspectionSchedule)loComponent).GroupInspectionScheduleKey = this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = ((Welririx.AssetManagement.IGroupInspectionSchedule)loComponent).GroupInspectionScheduleKey;
					this.InternalOnPropertyChanged("GRPINSPSCHEDKEY", this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY);
				}
				return (Welririx.AssetManagement.IGroupInspectionSchedule)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("GRPINSPSCHEDKEY"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY != value.GroupInspectionScheduleKey)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("GRPINSPSCHEDKEY");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.GroupInspectionScheduleKey == 0))
				{
					this.RemoveChild("Welririx.AssetManagement.GroupInspectionSchedule", "GroupInspectionSchedule");
					this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = (int)1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.GroupInspectionSchedule", "GroupInspectionSchedule", value);
					this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = value.GroupInspectionScheduleKey;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("GRPINSPSCHEDKEY");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("GRPINSPSCHEDKEY", this._roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee InitiatedBy
		{
		  get
			{
				if (this.CanAutoLoad("INITBY"))
				{
					this.LoadByKey();
				}
				  Welririx.Core.Result loResult = null;
				IComponent loComponent = null;
					if (this._roadwayServiceInspectionBaseData.INITBY == Welririx.Core.Business.NullDefault.StringDefault) 
					{
						this._roadwayServiceInspectionBaseData.INITBY = " ";
						this._roadwayServiceInspectionBaseData.SetNotNull("INITBY");
					}
					
				loResult = this.GetChild("Welririx.Resources.Employee", "InitiatedBy", ref loComponent, true);
				if (loResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployee)loComponent).EmployeeID = this._roadwayServiceInspectionBaseData.INITBY;
				}
				else if (loComponent != null)
				{
					this._roadwayServiceInspectionBaseData.INITBY = ((Welririx.Resources.IEmployee)loComponent).EmployeeID;
					this.InternalOnPropertyChanged("INITBY", this._roadwayServiceInspectionBaseData.INITBY);
				}
				return (Welririx.Resources.IEmployee)loComponent;
			}
			set
			{
				if (this.CanAutoLoad("INITBY"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (((value == null) && this._roadwayServiceInspectionBaseData.INITBY != Welririx.Core.Business.NullDefault.StringDefault) ||
					((value != null) && (this._roadwayServiceInspectionBaseData.INITBY != value.EmployeeID)))
				{
					this._roadwayServiceInspectionBaseData.SetDirty("INITBY");
					lbSetOtherPropertyChanged = true;
				}
				if ((value == null) || (value.EmployeeID == ""))
				{
					this.RemoveChild("Welririx.Resources.Employee", "InitiatedBy");
					this._roadwayServiceInspectionBaseData.INITBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "InitiatedBy", value);
					this._roadwayServiceInspectionBaseData.INITBY = value.EmployeeID;
				}
					this._roadwayServiceInspectionBaseData.SetNotNull("INITBY");
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("INITBY", this._roadwayServiceInspectionBaseData.INITBY);
				}
			}
		}

		public virtual System.DateTime InitiatedDateTime
		{
			get
			{
				if (this.CanAutoLoad("INITDTTM"))
				{
					this.LoadByKey();
				}
				return this._roadwayServiceInspectionBaseData.INITDTTM;
			}
			set
			{
				if (this.CanAutoLoad("INITDTTM"))
				{
					this.LoadByKey();
				}
				bool lbSetOtherPropertyChanged = false;
				if (this._roadwayServiceInspectionBaseData.INITDTTM != value)
				{
					this._roadwayServiceInspectionBaseData.SetDirty("INITDTTM");
					lbSetOtherPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._roadwayServiceInspectionBaseData.SetNull("INITDTTM");
					this._roadwayServiceInspectionBaseData.INITDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					this._roadwayServiceInspectionBaseData.SetNotNull("INITDTTM");
					this._roadwayServiceInspectionBaseData.INITDTTM = value;
				}
				if (lbSetOtherPropertyChanged)
				{
					this.InternalOnPropertyChanged("INITDTTM", this._roadwayServiceInspectionBaseData.INITDTTM);
				}
			}
		}
		#endregion

	} // End of Class RoadwayServiceInspectionBase

} // End of namespace
