using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;

  namespace Welririx.AssetManagement.Roadway
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    [System.Serializable()]
    public abstract class  UnitOfMeasureBase : ComponentCode, IUnitOfMeasureBase
    {
    #region initialize
        public UnitOfMeasureBase() //Constructor
        {
            Init("ASSETUNITMEASURE", "UnitOfMeasure", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _unitOfMeasureBaseData;

            SetDefaultValues();
        }

        public UnitOfMeasureBase(SerializationInfo info, StreamingContext context):base(info, context) //Constructor for serialization support
        {
            Init("ASSETUNITMEASURE", "UnitOfMeasure", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _unitOfMeasureBaseData;

            SetDefaultValues();
        }
    #endregion

    #region private and protected members

        protected static SchemaTable m_SchemaTable;
        static readonly Object m_SchemaTableSync = new Object();

        private UnitOfMeasureBaseData _unitOfMeasureBaseData = new UnitOfMeasureBaseData();
		
    #endregion

    #region Public Properties


        /// <summary>
        /// Gets if this object is effective.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date< System.DateTime.Now.Date)
                {
                    return false;
                }

                if (this.EffectiveDate != NullDefault.DateTimeDefault) 
                {
                    return this.EffectiveDate.Date <= System.DateTime.Now.Date;
                }

                return true;                    
            }
        }
		
        [ClientVisibility(ClientVisibility.VisibilityLevel.IncludesServiceOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _unitOfMeasureBaseData;
            }
        }

        /// <summary>
        /// Gets the license key information to validate if this is a licensed asset or system object
        /// </summary>
        public override string SystemLicense
        {
            get{return @"Asset Roadway";}
        }

    #endregion

    #region Public Functions

		#region Class Private, Protected and Public Methods


        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
    
            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
             Result result = Result.Success;
             
           result = base.CheckChildrenInDatabase();
           return result;
        }

        public override object GetDataValue(string name)
        {
            object value=null;
           switch (name.ToUpper())
            {
                case "ADDBY":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.ADDDTTM;
                    break;
                case "CODE":
                    {
                        value = _unitOfMeasureBaseData.CODE;

                        break;
                    }
                case "DESCRIPT":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.EXPDATE;
                    break;
                case "MODBY":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.MODBY;
                    break;
                case "MODDTTM":
                   if (CanAutoLoad(name)){		        	
                        LoadByKey();
                    }
                    value = _unitOfMeasureBaseData.MODDTTM;
                    break;

                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;           
        }

  
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
           Result result = Result.Success;

            return result;
        }


        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {            
                        oTable = new SchemaTable();
                        oTable.Name = "ASSETUNITMEASURE";
                        oTable.Owner = "AssetManagement_Roadway";
                        oTable.CommonID = "UnitOfMeasure";
                        oTable.ProductFamily = "AssetManagement.Roadway";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.Roadway.UnitOfMeasure";
                        oTable.TableType = TableType.CodeTable | TableType.ActualTable | TableType.XMLExportable;
                        #region Columns

                        SchemaColumn sc0 = new SchemaColumn();
                        sc0.Name = "ADDBY";
                        sc0.CommonID = "AddedBy";
                        sc0.DataType = "V";
                        sc0.ParentObject = oTable;
                        sc0.Length = 30;
                        sc0.UseSearchOrder = 0;
                        sc0.ShowSearchOrder = 0;
                        sc0.DefaultValue = "";
                        sc0.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", sc0);

                        SchemaColumn sc1 = new SchemaColumn();
                        sc1.Name = "ADDDTTM";
                        sc1.CommonID = "AddedDateTime";
                        sc1.DataType = "T";
                        sc1.ParentObject = oTable;
                        sc1.Length = 0;
                        sc1.UseSearchOrder = 0;
                        sc1.ShowSearchOrder = 0;
                        sc1.DefaultValue = "GETDATE()";
                        sc1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", sc1);

                        SchemaColumn sc2 = new SchemaColumn();
                        sc2.Name = "CODE";
                        sc2.CommonID = "Code";
                        sc2.DataType = "V";
                        sc2.ParentObject = oTable;
                        sc2.Length = 10;
                        sc2.UseSearchOrder = 1;
                        sc2.ShowSearchOrder = 1;
                        sc2.DefaultValue = "";
                        sc2.HasCheckConstraint = false;
                        sc2.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", sc2);

                        SchemaColumn sc3 = new SchemaColumn();
                        sc3.Name = "DESCRIPT";
                        sc3.CommonID = "Description";
                        sc3.DataType = "V";
                        sc3.ParentObject = oTable;
                        sc3.Length = 300;
                        sc3.UseSearchOrder = 2;
                        sc3.ShowSearchOrder = 2;
                        sc3.DefaultValue = "";
                        sc3.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", sc3);

                        SchemaColumn sc4 = new SchemaColumn();
                        sc4.Name = "EFFDATE";
                        sc4.CommonID = "EffectiveDate";
                        sc4.DataType = "T";
                        sc4.ParentObject = oTable;
                        sc4.Length = 0;
                        sc4.UseSearchOrder = 0;
                        sc4.ShowSearchOrder = 3;
                        sc4.DefaultValue = "";
                        sc4.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", sc4);

                        SchemaColumn sc5 = new SchemaColumn();
                        sc5.Name = "EXPDATE";
                        sc5.CommonID = "ExpireDate";
                        sc5.DataType = "T";
                        sc5.ParentObject = oTable;
                        sc5.Length = 0;
                        sc5.UseSearchOrder = 0;
                        sc5.ShowSearchOrder = 4;
                        sc5.DefaultValue = "";
                        sc5.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", sc5);

                        SchemaColumn sc6 = new SchemaColumn();
                        sc6.Name = "MODBY";
                        sc6.CommonID = "LastModifiedBy";
                        sc6.DataType = "V";
                        sc6.ParentObject = oTable;
                        sc6.Length = 30;
                        sc6.UseSearchOrder = 0;
                        sc6.ShowSearchOrder = 0;
                        sc6.DefaultValue = "";
                        sc6.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", sc6);

                        SchemaColumn sc7 = new SchemaColumn();
                        sc7.Name = "MODDTTM";
                        sc7.CommonID = "LastModifiedDateTime";
                        sc7.DataType = "T";
                        sc7.ParentObject = oTable;
                        sc7.Length = 0;
                        sc7.UseSearchOrder = 0;
                        sc7.ShowSearchOrder = 0;
                        sc7.DefaultValue = "";
                        sc7.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", sc7);

                        #endregion

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

 
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            
            return null;
        }


        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
       			result = GetSchemaTable(out oTable);
                if (result.IsSuccess) {result = this.AppendParentClassColumnsToSchema(ref oTable);}

            return result;
        }

		
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
            case "ADDBY":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is string)
                {
                    if (!((string)value == _unitOfMeasureBaseData.ADDBY))
                    {
                        _unitOfMeasureBaseData.SetDirty("ADDBY");
                        _unitOfMeasureBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _unitOfMeasureBaseData.ADDBY); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }

                
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is DateTime)
                {
                    if (!((DateTime)value == _unitOfMeasureBaseData.ADDDTTM))
                    {
                        _unitOfMeasureBaseData.SetDirty("ADDDTTM");
                        _unitOfMeasureBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _unitOfMeasureBaseData.ADDDTTM); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }

                
                break;
            case "CODE":
                
                if (value is string)
                {
                    if (!((string)value == _unitOfMeasureBaseData.CODE))
                    {
                        _unitOfMeasureBaseData.SetDirty("CODE");
                        
                        IsValid = false;
                        IsLoaded = false;
                        
                        _unitOfMeasureBaseData.CODE = (string)value;
 
                        NotifyParent();
                        InternalOnPropertyChanged("CODE", _unitOfMeasureBaseData.CODE); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("CODE");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("CODE");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }

               
				        
                break;
            case "DESCRIPT":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is string)
                {
                    if (!((string)value == _unitOfMeasureBaseData.DESCRIPT))
                    {
                        _unitOfMeasureBaseData.SetDirty("DESCRIPT");
                        _unitOfMeasureBaseData.DESCRIPT = (string)value;
                        InternalOnPropertyChanged("DESCRIPT", _unitOfMeasureBaseData.DESCRIPT); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("DESCRIPT");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("DESCRIPT");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }

                
                break;
            case "EFFDATE":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is DateTime)
                {
                    if (!((DateTime)value == _unitOfMeasureBaseData.EFFDATE))
                    {
                        _unitOfMeasureBaseData.SetDirty("EFFDATE");
                        _unitOfMeasureBaseData.EFFDATE = (DateTime)value;
                        InternalOnPropertyChanged("EFFDATE", _unitOfMeasureBaseData.EFFDATE); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("EFFDATE");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }

                
                break;
            case "EXPDATE":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is DateTime)
                {
                    if (!((DateTime)value == _unitOfMeasureBaseData.EXPDATE))
                    {
                        _unitOfMeasureBaseData.SetDirty("EXPDATE");
                        _unitOfMeasureBaseData.EXPDATE = (DateTime)value;
                        InternalOnPropertyChanged("EXPDATE", _unitOfMeasureBaseData.EXPDATE); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("EXPDATE");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("EXPDATE");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }

                
                break;
            case "MODBY":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is string)
                {
                    if (!((string)value == _unitOfMeasureBaseData.MODBY))
                    {
                        _unitOfMeasureBaseData.SetDirty("MODBY");
                        _unitOfMeasureBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _unitOfMeasureBaseData.MODBY); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }

                
                break;
            case "MODDTTM":
                if (CanAutoLoad(name)){		        	
                    LoadByKey();
                }
                
                if (value is DateTime)
                {
                    if (!((DateTime)value == _unitOfMeasureBaseData.MODDTTM))
                    {
                        _unitOfMeasureBaseData.SetDirty("MODDTTM");
                        _unitOfMeasureBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _unitOfMeasureBaseData.MODDTTM); 
                    }
                    if (IsEmptyValue(value))
                    {
                        _unitOfMeasureBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _unitOfMeasureBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }

                
                break;
            default:
                result = base.SetDataValue(name, value);
                break;
          }
        
           return result;
        }

         
        
         public override void SetDefaultValues() 
         {
            _unitOfMeasureBaseData.ADDBY = NullDefault.StringDefault;
            _unitOfMeasureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _unitOfMeasureBaseData.CODE = NullDefault.StringDefault;
            _unitOfMeasureBaseData.DESCRIPT = NullDefault.StringDefault;
            _unitOfMeasureBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _unitOfMeasureBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _unitOfMeasureBaseData.MODBY = NullDefault.StringDefault;
            _unitOfMeasureBaseData.MODDTTM = NullDefault.DateTimeDefault;
             base.SetDefaultValues(); 
         }
        #endregion
 
    #endregion

     #region private or protected data

        [Serializable()]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UnitOfMeasureBaseData : ComponentCodeData<UnitOfMeasureBaseData>, IComponentCodeData
        {
         
             public UnitOfMeasureBaseData() 
                : base(8)
             { }

             public  override int GetColumnIndex (string name)
             {
 
                int index = -1;
                switch(name.ToUpper())
                 {

                    case "ADDBY": index = 0; break;
                    case "ADDDTTM": index = 1; break;
                    case "CODE": index = 2; break;
                    case "DESCRIPT": index = 3; break;
                    case "EFFDATE": index = 4; break;
                    case "EXPDATE": index = 5; break;
                    case "MODBY": index = 6; break;
                    case "MODDTTM": index = 7; break;                
               }
               return index;
           }
      
            protected override void Copy(UnitOfMeasureBaseData from, UnitOfMeasureBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

 
            #region IComponentCode Data Implementation 
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM implementation.
             /// </summary>
             DateTime IComponentCodeData.ADDDTTM
             {
                 get { return ADDDTTM; }
                 set { ADDDTTM = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.ADDBY implementation.
             /// </summary>
             string IComponentCodeData.ADDBY
             {
                 get { return ADDBY; }
                 set { ADDBY = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.MODBY implementation.
             /// </summary>
             string IComponentCodeData.MODBY
             {
                 get { return MODBY; }
                 set { MODBY = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM implementation.
             /// </summary>
             DateTime IComponentCodeData.MODDTTM
             {
                 get { return MODDTTM; }
                 set { MODDTTM = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE implementation.
             /// </summary>
             DateTime IComponentCodeData.EFFDATE
             {
                 get { return EFFDATE; }
                 set { EFFDATE = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE implementation.
             /// </summary>
             DateTime IComponentCodeData.EXPDATE
             {
                 get { return EXPDATE; }
                 set { EXPDATE = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.CODE implementation.
             /// </summary>
             string IComponentCodeData.CODE
             {
                 get { return CODE; }
                 set { CODE = value; }
             }
		
             /// <summary>
             /// Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT implementation.
             /// </summary>
             string IComponentCodeData.DESCRIPT
             {
                 get { return DESCRIPT; }
                 set { DESCRIPT = value; }
             }
            #endregion

          }
			
		
        #endregion

	}
}
