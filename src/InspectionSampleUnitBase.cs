namespace Welririx.AssetManagement.Roadway
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
	///    A base class for the <see cref="InspectionSampleUnit" /> Business Component.
	///  Represents a sample unit of a road feature service inspection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionSampleUnitBase : Component, IInspectionSampleUnitBase
	{
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionSampleUnitBaseData : ComponentData<InspectionSampleUnitBaseData>
		{
			 /// <summary>
			 /// Added By
			 /// </summary>
			public string ADDBY;
			 /// <summary>
			 /// Added Date Time
			 /// </summary>
			public System.DateTime ADDDTTM;
			 /// <summary>
			 /// Area (ft)
			 /// </summary>
			public double AREAFT;
			 /// <summary>
			 /// Area (m)
			 /// </summary>
			public double AREAMM;
			 /// <summary>
			 /// Sample Unit Key
			 /// </summary>
			public int CONDSAMPLEUNITKEY;
			 /// <summary>
			 /// Inspection Key
			 /// </summary>
			public int INSPKEY;
			 /// <summary>
			 /// Length (ft)
			 /// </summary>
			public double LENGTHFT;
			 /// <summary>
			 /// Length (m)
			 /// </summary>
			public double LENGTHMM;
			 /// <summary>
			 /// Last Modified By
			 /// </summary>
			public string MODBY;
			 /// <summary>
			 /// Last Modified Date Time
			 /// </summary>
			public System.DateTime MODDTTM;
			 /// <summary>
			 /// Sample Description
			 /// </summary>
			public string SAMPLEDESC;
			 /// <summary>
			 /// Unit Number
			 /// </summary>
			public string UNITNUMBER;
			 /// <summary>
			 /// Width (ft)
			 /// </summary>
			public double WIDTHFT;
			 /// <summary>
			 /// Width (m)
			 /// </summary>
			public double WIDTHMM;

            public InspectionSampleUnitBaseData() : base(14)
            {
			}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
				{
				case "ADDBY":		//  Added By
					iIndex = 0;
					break;
				case "ADDDTTM":		//  Added Date Time
					iIndex = 1;
					break;
				case "AREAFT":		//  Area (ft)
					iIndex = 2;
					break;
				case "AREAMM":		//  Area (m)
					iIndex = 3;
					break;
				case "CONDSAMPLEUNITKEY":		//  Sample Unit Key
					iIndex = 4;
					break;
				case "INSPKEY":		//  Inspection Key
					iIndex = 5;
					break;
				case "LENGTHFT":		//  Length (ft)
					iIndex = 6;
					break;
				case "LENGTHMM":		//  Length (m)
					iIndex = 7;
					break;
				case "MODBY":		//  Last Modified By
					iIndex = 8;
					break;
				case "MODDTTM":		//  Last Modified Date Time
					iIndex = 9;
					break;
				case "SAMPLEDESC":		//  Sample Description
					iIndex = 10;
					break;
				case "UNITNUMBER":		//  Unit Number
					iIndex = 11;
					break;
				case "WIDTHFT":		//  Width (ft)
					iIndex = 12;
					break;
				case "WIDTHMM":		//  Width (m)
					iIndex = 13;
					break;
				}
				return iIndex;
			}

			protected override void Copy(InspectionSampleUnitBaseData from, InspectionSampleUnitBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AREAFT = from.AREAFT;
				to.AREAMM = from.AREAMM;
				to.CONDSAMPLEUNITKEY = from.CONDSAMPLEUNITKEY;
				to.INSPKEY = from.INSPKEY;
				to.LENGTHFT = from.LENGTHFT;
				to.LENGTHMM = from.LENGTHMM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SAMPLEDESC = from.SAMPLEDESC;
				to.UNITNUMBER = from.UNITNUMBER;
				to.WIDTHFT = from.WIDTHFT;
				to.WIDTHMM = from.WIDTHMM;
			}
		}

		private InspectionSampleUnitBaseData _inspectionSampleUnitBaseData = 
			new InspectionSampleUnitBaseData();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		public InspectionSampleUnitBase()
		{
			m_sTableName		= "CONDSAMPLEUNIT";
			 KeyColumns.Add(new DBRef(m_sTableName, "CONDSAMPLEUNITKEY"));
			ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
			SetDefaultValues();
		}

		public InspectionSampleUnitBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName		= "CONDSAMPLEUNIT";
			 KeyColumns.Add(new DBRef(m_sTableName, "CONDSAMPLEUNITKEY"));
			ParentLinkages.Add(new DBParentLinkage("INSPKEY", "INSPKEY", "SERVICEINSP"));
			SetDefaultValues();
		}

		/// <summary>
		///  Inspection Key
		///    Reference to the Road Feature Service Inspection that this sample unit belongs to.
		/// </summary>
		public virtual IRoadwayServiceInspection InspectionKey
		{
			get
			{
				if (CanAutoLoad("INSPKEY"))	LoadByKey();
				Welririx.Core.Result oResult	= null;
				IComponent 		oStore		= null;

				if (_inspectionSampleUnitBaseData.INSPKEY == NullDefault.IntDefault)
				{
					_inspectionSampleUnitBaseData.INSPKEY = 1;
					_inspectionSampleUnitBaseData.SetNotNull("INSPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "InspectionKey", ref oStore, true);
				if (oResult[0].Code == 30)
				{
					((IRoadwayServiceInspectionBase)oStore).InspectionNumber = _inspectionSampleUnitBaseData.INSPKEY;
				}
				else if (oStore != null)
				{
					_inspectionSampleUnitBaseData.INSPKEY = ((IRoadwayServiceInspectionBase)oStore).InspectionNumber;
					InternalOnPropertyChanged("INSPKEY",_inspectionSampleUnitBaseData.INSPKEY);
				}
				return (IRoadwayServiceInspection)oStore; 
			}
			set
			{
				if (CanAutoLoad("INSPKEY"))	LoadByKey();
				bool bSuccessful = false;

				if((value == null && _inspectionSampleUnitBaseData.INSPKEY != NullDefault.IntDefault) || 
				   (value != null && _inspectionSampleUnitBaseData.INSPKEY != ((IRoadwayServiceInspectionBase)value).InspectionNumber))
					{
					_inspectionSampleUnitBaseData.SetDirty("INSPKEY");
					bSuccessful = true;
				}

				if(value == null || ((IRoadwayServiceInspectionBase)value).InspectionNumber == 0)
				{
					RemoveChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "InspectionKey");
					_inspectionSampleUnitBaseData.INSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", "InspectionKey", value);
					_inspectionSampleUnitBaseData.INSPKEY = ((IRoadwayServiceInspectionBase)value).InspectionNumber;
				}
				_inspectionSampleUnitBaseData.SetNotNull("INSPKEY");
				if(bSuccessful)
				{
					InternalOnPropertyChanged("INSPKEY", _inspectionSampleUnitBaseData.INSPKEY);
				}
			}
		}

		/// <summary>
		///  Sample Unit Key
		///    Unique identifying key for the Condition Sample Unit table.
		/// </summary>
		public virtual int InspectionSampleUnitKey { 
			get
			{
				return _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY;
			}
			set
			{
				bool bParentDependency = false;
				bool bSuccessful = false;

				if (_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY != value)
				{
					_inspectionSampleUnitBaseData.SetDirty("CONDSAMPLEUNITKEY");
					bSuccessful = true;
					IsValid = false;
					IsLoaded = false;
					bParentDependency = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionSampleUnitBaseData.SetNull("CONDSAMPLEUNITKEY");
					_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSampleUnitBaseData.SetNotNull("CONDSAMPLEUNITKEY");
					_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = value;
				}

				if (bParentDependency) NotifyParent();
				if(bSuccessful)
				{
					InternalOnPropertyChanged("CONDSAMPLEUNITKEY", _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY);
				}
			}
		}

		#region IComponent Members

		public override string SystemLicense 
		{
			get {return "Asset Roadway";}
		}
		#endregion
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionSampleUnitBaseData;
			}
		}

		#region CheckAllRequired

		/// <summary>
		/// This CheckAllRequired method verifies that all required
		/// attributes are set.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
 			Welririx.Core.Result oResult		= Welririx.Core.Result.Success;
			Welririx.Core.Result oChildResult	= Welririx.Core.Result.Success;
			oResult							= base.CheckAllRequired();

			#region Cross Parameter Checks.

			if (IsNull("CONDSAMPLEUNITKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New)
			{
				oResult = oResult.Add(
					new Welririx.Core.Result(4278000L, 
					Welririx.Core.ResultSeverity.Error, 
					LoadLocalString("Component_ErrorRequired", "InspectionSampleUnitKey", "InspectionSampleUnit")));
			}

			#endregion

			return oResult;
		}

		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// This method checks to see if any of its existing children, if they are
		/// loaded, have been saved into the database.  If they have been saved, 
		/// then the key of this object that refers to the child is 
		/// set to the Primary Key of that child.
		/// </summary>
 		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
 			Welririx.Core.Result oResult		= Welririx.Core.Result.Success;
			Welririx.Core.Result oChildResult	= Welririx.Core.Result.Success;
			oResult							= base.CheckChildrenInDatabase();

			if (InspectionKey != null)
			{
				oChildResult = ((IComponent)InspectionKey).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(
						new Welririx.Core.Result(MsgCode.INVALIDCHILD, 
						Welririx.Core.ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "InspectionKey")));
 
					oResult = oResult.Add(oChildResult);
 				}
 				else if (IsDirty("INSPKEY") && !((IComponent)InspectionKey).IsEffective && ((IReadOnlyComponent)InspectionKey).IsLoaded)
 				{
 					oResult = oResult.Add(
						new Welririx.Core.Result(2029, 
						Welririx.Core.ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "InspectionKey")));
			}
 				else
 				{
 					InspectionKey = InspectionKey;
 				}
 			}
			return oResult;
		}

		#endregion

		 #region GetDataValue(string)
		 /// <summary>
		/// Returns the value of the property specified by name
		/// </summary>
		/// <param name="name">
		/// The identifier for the property
		/// </param>
		/// <returns>
		/// The Value of the property.
		/// </returns>
		public override object GetDataValue(string name)
		{	
			object oValue = null;
			switch(name.ToUpper())
			{ 
			case "ADDBY":		// Added By
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.ADDBY;
				break;
			case "ADDDTTM":		// Added Date Time
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.ADDDTTM;
				break;
			case "AREAFT":		// Area (ft)
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.AREAFT;
				break;
			case "AREAMM":		// Area (m)
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.AREAMM;
				break;
			case "CONDSAMPLEUNITKEY":		// Sample Unit Key
				oValue = _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY;
				break;
			case "INSPKEY":		// Inspection Key
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.INSPKEY;
				break;
			case "LENGTHFT":		// Length (ft)
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.LENGTHFT;
				break;
			case "LENGTHMM":		// Length (m)
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.LENGTHMM;
				break;
			case "MODBY":		// Last Modified By
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.MODBY;
				break;
			case "MODDTTM":		// Last Modified Date Time
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.MODDTTM;
				break;
			case "SAMPLEDESC":		// Sample Description
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.SAMPLEDESC;
				break;
			case "UNITNUMBER":		// Unit Number
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.UNITNUMBER;
				break;
			case "WIDTHFT":		// Width (ft)
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.WIDTHFT;
				break;
			case "WIDTHMM":		// Width (m)
				if (CanAutoLoad(name))		LoadByKey();
				oValue = _inspectionSampleUnitBaseData.WIDTHMM;
				break;
			default:
				oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}
		#endregion

		 /// <summary>
		/// This is a helper method that returns the collection of FK
		/// Relationship objects currently used in this object.
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public static Welririx.Core.Result 
			GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_CONDSAMPLEUNIT_INSPKEY1"))
			{
				Welririx.Core.Data.CRelation
					oFKRel			= new Welririx.Core.Data.CRelation( );
				oFKRel.Name			= "FK_CONDSAMPLEUNIT_INSPKEY";
				oFKRel.FromProdFamAndTable = "AssetManagement.Roadway.CONDSAMPLEUNIT";
				oFKRel.FromKey		= "INSPKEY";
				oFKRel.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				oFKRel.ToKey		= "INSPKEY";
				oFKRel.CommonID = "SampleUnits";
				oFKRelationships.Add("FK_CONDSAMPLEUNIT_INSPKEY1", oFKRel);
			}
			return oResult;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (null == m_SchemaTable)
			{
				lock (m_SchemaTableSync)
				{
					if (null == m_SchemaTable)
					{
						oTable								= new Welririx.Core.Data.SchemaTable();
						oTable.Name							= "CONDSAMPLEUNIT";
						oTable.Owner						= "AssetManagement_Roadway";
						oTable.CommonID						= "InspectionSampleUnit";
						oTable.ProductFamily				= "AssetManagement.Roadway";
						oTable.HasNullRec					= true;
						oTable.Moniker						= "Welririx.AssetManagement.Roadway.InspectionSampleUnit";
						oTable.TableType					= Core.Data.TableType.Standard;

						Welririx.Core.Data.SchemaColumn oADDBY = new Welririx.Core.Data.SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						Welririx.Core.Data.SchemaColumn oADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						Welririx.Core.Data.SchemaColumn oAREAFT = new Welririx.Core.Data.SchemaColumn();
						oAREAFT.Name = "AREAFT";
						oAREAFT.CommonID = "AreaFeet";
						oAREAFT.DataType = "F";
						oAREAFT.ParentObject = oTable;
						oAREAFT.Length = 0;
						oAREAFT.UseSearchOrder = 0;
						oAREAFT.ShowSearchOrder = 0;
						oAREAFT.DefaultValue = "";
						oAREAFT.HasCheckConstraint = false;
						oTable.Columns.Add("AREAFT", oAREAFT);
						Welririx.Core.Data.SchemaColumn oAREAMM = new Welririx.Core.Data.SchemaColumn();
						oAREAMM.Name = "AREAMM";
						oAREAMM.CommonID = "AreaMeters";
						oAREAMM.DataType = "F";
						oAREAMM.ParentObject = oTable;
						oAREAMM.Length = 0;
						oAREAMM.UseSearchOrder = 0;
						oAREAMM.ShowSearchOrder = 0;
						oAREAMM.DefaultValue = "";
						oAREAMM.HasCheckConstraint = false;
						oTable.Columns.Add("AREAMM", oAREAMM);
						Welririx.Core.Data.SchemaColumn oCONDSAMPLEUNITKEY = new Welririx.Core.Data.SchemaColumn();
						oCONDSAMPLEUNITKEY.Name = "CONDSAMPLEUNITKEY";
						oCONDSAMPLEUNITKEY.CommonID = "InspectionSampleUnitKey";
						oCONDSAMPLEUNITKEY.DataType = "I";
						oCONDSAMPLEUNITKEY.ParentObject = oTable;
						oCONDSAMPLEUNITKEY.Length = 0;
						oCONDSAMPLEUNITKEY.UseSearchOrder = 0;
						oCONDSAMPLEUNITKEY.ShowSearchOrder = 0;
						oCONDSAMPLEUNITKEY.DefaultValue = "";
						oCONDSAMPLEUNITKEY.HasCheckConstraint = false;
						oCONDSAMPLEUNITKEY.Key = "PRIMARY";
						oCONDSAMPLEUNITKEY.RefTable = "ZEQ_CONDSAMPLEUNIT";
						oTable.PrimaryKeyColl.Add("CONDSAMPLEUNITKEY");
						oTable.Columns.Add("CONDSAMPLEUNITKEY", oCONDSAMPLEUNITKEY);
						Welririx.Core.Data.SchemaColumn oINSPKEY = new Welririx.Core.Data.SchemaColumn();
						oINSPKEY.Name = "INSPKEY";
						oINSPKEY.CommonID = "InspectionKey";
						oINSPKEY.DataType = "I";
						oINSPKEY.ParentObject = oTable;
						oINSPKEY.Length = 0;
						oINSPKEY.UseSearchOrder = 0;
						oINSPKEY.ShowSearchOrder = 0;
						oINSPKEY.DefaultValue = "1";
						oINSPKEY.HasCheckConstraint = false;
						oINSPKEY.FKey = "AssetManagement.Roadway.SERVICEINSP";
						oINSPKEY.FKeyAsCommonID = "AssetManagement.Roadway.RoadwayServiceInspection";
						oINSPKEY.FKeyColName = "INSPKEY";
						oTable.Columns.Add("INSPKEY", oINSPKEY);
						Welririx.Core.Data.SchemaColumn oLENGTHFT = new Welririx.Core.Data.SchemaColumn();
						oLENGTHFT.Name = "LENGTHFT";
						oLENGTHFT.CommonID = "LengthFeet";
						oLENGTHFT.DataType = "F";
						oLENGTHFT.ParentObject = oTable;
						oLENGTHFT.Length = 0;
						oLENGTHFT.UseSearchOrder = 0;
						oLENGTHFT.ShowSearchOrder = 0;
						oLENGTHFT.DefaultValue = "";
						oLENGTHFT.HasCheckConstraint = false;
						oTable.Columns.Add("LENGTHFT", oLENGTHFT);
						Welririx.Core.Data.SchemaColumn oLENGTHMM = new Welririx.Core.Data.SchemaColumn();
						oLENGTHMM.Name = "LENGTHMM";
						oLENGTHMM.CommonID = "LengthMeters";
						oLENGTHMM.DataType = "F";
						oLENGTHMM.ParentObject = oTable;
						oLENGTHMM.Length = 0;
						oLENGTHMM.UseSearchOrder = 0;
						oLENGTHMM.ShowSearchOrder = 0;
						oLENGTHMM.DefaultValue = "";
						oLENGTHMM.HasCheckConstraint = false;
						oTable.Columns.Add("LENGTHMM", oLENGTHMM);
						Welririx.Core.Data.SchemaColumn oMODBY = new Welririx.Core.Data.SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						Welririx.Core.Data.SchemaColumn oMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						Welririx.Core.Data.SchemaColumn oSAMPLEDESC = new Welririx.Core.Data.SchemaColumn();
						oSAMPLEDESC.Name = "SAMPLEDESC";
						oSAMPLEDESC.CommonID = "SampleDescription";
						oSAMPLEDESC.DataType = "V";
						oSAMPLEDESC.ParentObject = oTable;
						oSAMPLEDESC.Length = 0;
						oSAMPLEDESC.UseSearchOrder = 0;
						oSAMPLEDESC.ShowSearchOrder = 0;
						oSAMPLEDESC.DefaultValue = "";
						oSAMPLEDESC.HasCheckConstraint = false;
						oTable.Columns.Add("SAMPLEDESC", oSAMPLEDESC);
						Welririx.Core.Data.SchemaColumn oUNITNUMBER = new Welririx.Core.Data.SchemaColumn();
						oUNITNUMBER.Name = "UNITNUMBER";
						oUNITNUMBER.CommonID = "UnitNumber";
						oUNITNUMBER.DataType = "V";
						oUNITNUMBER.ParentObject = oTable;
						oUNITNUMBER.Length = 0;
						oUNITNUMBER.UseSearchOrder = 0;
						oUNITNUMBER.ShowSearchOrder = 0;
						oUNITNUMBER.DefaultValue = "";
						oUNITNUMBER.HasCheckConstraint = false;
						oTable.Columns.Add("UNITNUMBER", oUNITNUMBER);
						Welririx.Core.Data.SchemaColumn oWIDTHFT = new Welririx.Core.Data.SchemaColumn();
						oWIDTHFT.Name = "WIDTHFT";
						oWIDTHFT.CommonID = "WidthFeet";
						oWIDTHFT.DataType = "F";
						oWIDTHFT.ParentObject = oTable;
						oWIDTHFT.Length = 0;
						oWIDTHFT.UseSearchOrder = 0;
						oWIDTHFT.ShowSearchOrder = 0;
						oWIDTHFT.DefaultValue = "";
						oWIDTHFT.HasCheckConstraint = false;
						oTable.Columns.Add("WIDTHFT", oWIDTHFT);
						Welririx.Core.Data.SchemaColumn oWIDTHMM = new Welririx.Core.Data.SchemaColumn();
						oWIDTHMM.Name = "WIDTHMM";
						oWIDTHMM.CommonID = "WidthMeters";
						oWIDTHMM.DataType = "F";
						oWIDTHMM.ParentObject = oTable;
						oWIDTHMM.Length = 0;
						oWIDTHMM.UseSearchOrder = 0;
						oWIDTHMM.ShowSearchOrder = 0;
						oWIDTHMM.DefaultValue = "";
						oWIDTHMM.HasCheckConstraint = false;
						oTable.Columns.Add("WIDTHMM", oWIDTHMM);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// This is a helper method that returns the name of the table for the child collection specified by the provided foreign key relationship identifier.
		/// </summary>
		/// <param name="sFKCommonID">This is the identifying key of the CPoolObject in the FK Relationship Pool.</param>
		/// <returns> The name of the table for the child collection</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("RWServiceInspectionObservations") == 0)
			{
				return "AssetManagement.Roadway.RWServiceInspectionObservation";
			}
			return null;
		} 


		#region GetTheSchemaTable

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		#endregion


		#region SetDataValue(string,object)
		/// <returns> Welririx.Core.Result </returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{	
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			string sColumnName = name.ToUpper();
			switch(sColumnName)
			{ 
				case "ADDBY":		// Added By
					if (CanAutoLoad(name))					LoadByKey();
					if(value is string)
					{
						if ((string)value != _inspectionSampleUnitBaseData.ADDBY) 
						{
							_inspectionSampleUnitBaseData.SetDirty("ADDBY");
							_inspectionSampleUnitBaseData.ADDBY = (string)value;

						InternalOnPropertyChanged("ADDBY", _inspectionSampleUnitBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("ADDBY");
						else
							_inspectionSampleUnitBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":		// Added Date Time
					if (CanAutoLoad(name))					LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _inspectionSampleUnitBaseData.ADDDTTM) 
						{
							_inspectionSampleUnitBaseData.SetDirty("ADDDTTM");
							_inspectionSampleUnitBaseData.ADDDTTM = (DateTime)value;

						InternalOnPropertyChanged("ADDDTTM", _inspectionSampleUnitBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("ADDDTTM");
						else
							_inspectionSampleUnitBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "AREAFT":		// Area (ft)
					if (CanAutoLoad(name))					LoadByKey();
					if(value is double)
					{
						if ((double)value != _inspectionSampleUnitBaseData.AREAFT) 
						{
							_inspectionSampleUnitBaseData.SetDirty("AREAFT");
							_inspectionSampleUnitBaseData.AREAFT = (double)value;

						InternalOnPropertyChanged("AREAFT", _inspectionSampleUnitBaseData.AREAFT);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("AREAFT");
						else
							_inspectionSampleUnitBaseData.SetNotNull("AREAFT");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "AREAMM":		// Area (m)
					if (CanAutoLoad(name))					LoadByKey();
					if(value is double)
					{
						if ((double)value != _inspectionSampleUnitBaseData.AREAMM) 
						{
							_inspectionSampleUnitBaseData.SetDirty("AREAMM");
							_inspectionSampleUnitBaseData.AREAMM = (double)value;

						InternalOnPropertyChanged("AREAMM", _inspectionSampleUnitBaseData.AREAMM);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("AREAMM");
						else
							_inspectionSampleUnitBaseData.SetNotNull("AREAMM");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "CONDSAMPLEUNITKEY":		// Sample Unit Key
					if(value is int)
					{
						if ((int)value != _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY) 
						{
							_inspectionSampleUnitBaseData.SetDirty("CONDSAMPLEUNITKEY");
							IsValid  = false;
							IsLoaded = false;
							_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CONDSAMPLEUNITKEY", _inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("CONDSAMPLEUNITKEY");
						else
							_inspectionSampleUnitBaseData.SetNotNull("CONDSAMPLEUNITKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "INSPKEY":		// Inspection Key
					if (CanAutoLoad(name))					LoadByKey();
					if(value is int)
					{
						if ((int)value != _inspectionSampleUnitBaseData.INSPKEY) 
						{
							_inspectionSampleUnitBaseData.SetDirty("INSPKEY");
							_inspectionSampleUnitBaseData.INSPKEY = (int)value;

						InternalOnPropertyChanged("INSPKEY", _inspectionSampleUnitBaseData.INSPKEY);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("INSPKEY");
						else
							_inspectionSampleUnitBaseData.SetNotNull("INSPKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "LENGTHFT":		// Length (ft)
					if (CanAutoLoad(name))					LoadByKey();
					if(value is double)
					{
						if ((double)value != _inspectionSampleUnitBaseData.LENGTHFT) 
						{
							_inspectionSampleUnitBaseData.SetDirty("LENGTHFT");
							_inspectionSampleUnitBaseData.LENGTHFT = (double)value;

						InternalOnPropertyChanged("LENGTHFT", _inspectionSampleUnitBaseData.LENGTHFT);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("LENGTHFT");
						else
							_inspectionSampleUnitBaseData.SetNotNull("LENGTHFT");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "LENGTHMM":		// Length (m)
					if (CanAutoLoad(name))					LoadByKey();
					if(value is double)
					{
						if ((double)value != _inspectionSampleUnitBaseData.LENGTHMM) 
						{
							_inspectionSampleUnitBaseData.SetDirty("LENGTHMM");
							_inspectionSampleUnitBaseData.LENGTHMM = (double)value;

						InternalOnPropertyChanged("LENGTHMM", _inspectionSampleUnitBaseData.LENGTHMM);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("LENGTHMM");
						else
							_inspectionSampleUnitBaseData.SetNotNull("LENGTHMM");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "MODBY":		// Last Modified By
					if (CanAutoLoad(name))					LoadByKey();
					if(value is string)
					{
						if ((string)value != _inspectionSampleUnitBaseData.MODBY) 
						{
							_inspectionSampleUnitBaseData.SetDirty("MODBY");
							_inspectionSampleUnitBaseData.MODBY = (string)value;

						InternalOnPropertyChanged("MODBY", _inspectionSampleUnitBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("MODBY");
						else
							_inspectionSampleUnitBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":		// Last Modified Date Time
					if (CanAutoLoad(name))					LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _inspectionSampleUnitBaseData.MODDTTM) 
						{
							_inspectionSampleUnitBaseData.SetDirty("MODDTTM");
							_inspectionSampleUnitBaseData.MODDTTM = (DateTime)value;

						InternalOnPropertyChanged("MODDTTM", _inspectionSampleUnitBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("MODDTTM");
						else
							_inspectionSampleUnitBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "SAMPLEDESC":		// Sample Description
					if (CanAutoLoad(name))					LoadByKey();
					if(value is string)
					{
						if ((string)value != _inspectionSampleUnitBaseData.SAMPLEDESC) 
						{
							_inspectionSampleUnitBaseData.SetDirty("SAMPLEDESC");
							_inspectionSampleUnitBaseData.SAMPLEDESC = (string)value;

						InternalOnPropertyChanged("SAMPLEDESC", _inspectionSampleUnitBaseData.SAMPLEDESC);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("SAMPLEDESC");
						else
							_inspectionSampleUnitBaseData.SetNotNull("SAMPLEDESC");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "UNITNUMBER":		// Unit Number
					if (CanAutoLoad(name))					LoadByKey();
					if(value is string)
					{
						if ((string)value != _inspectionSampleUnitBaseData.UNITNUMBER) 
						{
							_inspectionSampleUnitBaseData.SetDirty("UNITNUMBER");
							_inspectionSampleUnitBaseData.UNITNUMBER = (string)value;

						InternalOnPropertyChanged("UNITNUMBER", _inspectionSampleUnitBaseData.UNITNUMBER);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("UNITNUMBER");
						else
							_inspectionSampleUnitBaseData.SetNotNull("UNITNUMBER");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "WIDTHFT":		// Width (ft)
					if (CanAutoLoad(name))					LoadByKey();
					if(value is double)
					{
						if ((double)value != _inspectionSampleUnitBaseData.WIDTHFT) 
						{
							_inspectionSampleUnitBaseData.SetDirty("WIDTHFT");
							_inspectionSampleUnitBaseData.WIDTHFT = (double)value;

						InternalOnPropertyChanged("WIDTHFT", _inspectionSampleUnitBaseData.WIDTHFT);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("WIDTHFT");
						else
							_inspectionSampleUnitBaseData.SetNotNull("WIDTHFT");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "WIDTHMM":		// Width (m)
					if (CanAutoLoad(name))					LoadByKey();
					if(value is double)
					{
						if ((double)value != _inspectionSampleUnitBaseData.WIDTHMM) 
						{
							_inspectionSampleUnitBaseData.SetDirty("WIDTHMM");
							_inspectionSampleUnitBaseData.WIDTHMM = (double)value;

						InternalOnPropertyChanged("WIDTHMM", _inspectionSampleUnitBaseData.WIDTHMM);
						}

						if (Component.IsEmptyValue(value))
							_inspectionSampleUnitBaseData.SetNull("WIDTHMM");
						else
							_inspectionSampleUnitBaseData.SetNotNull("WIDTHMM");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion

		public override void SetDefaultValues()
		{
		_inspectionSampleUnitBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		_inspectionSampleUnitBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_inspectionSampleUnitBaseData.AREAFT = Welririx.Core.Business.NullDefault.DoubleDefault;
		_inspectionSampleUnitBaseData.AREAMM = Welririx.Core.Business.NullDefault.DoubleDefault;
		_inspectionSampleUnitBaseData.CONDSAMPLEUNITKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_inspectionSampleUnitBaseData.INSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_inspectionSampleUnitBaseData.LENGTHFT = Welririx.Core.Business.NullDefault.DoubleDefault;
		_inspectionSampleUnitBaseData.LENGTHMM = Welririx.Core.Business.NullDefault.DoubleDefault;
		_inspectionSampleUnitBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		_inspectionSampleUnitBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_inspectionSampleUnitBaseData.SAMPLEDESC = Welririx.Core.Business.NullDefault.StringDefault;
		_inspectionSampleUnitBaseData.UNITNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
		_inspectionSampleUnitBaseData.WIDTHFT = Welririx.Core.Business.NullDefault.DoubleDefault;
		_inspectionSampleUnitBaseData.WIDTHMM = Welririx.Core.Business.NullDefault.DoubleDefault;
		base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new Object();
    }
}
