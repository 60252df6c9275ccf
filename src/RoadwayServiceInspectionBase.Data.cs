using System;
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	public abstract partial class RoadwayServiceInspectionBase : Component, IRoadwayServiceInspectionBase
	{
		public override void SetDefaultValues()
		{
			_roadwayServiceInspectionBaseData.ADDBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.ASSETLEN = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.ASSETLENUOM = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ASSETWID = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.ASSETWIDUOM = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.BUDGETNUMBER = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.CANCELINSP = "N";
			_roadwayServiceInspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.COMPBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.COMPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.COMPONENTS = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.DISTTOM = NullDefault.DoubleDefault;
			_roadwayServiceInspectionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.GROUPINSPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.INITBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.INITDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.INSPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.INSPSCHEDKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.INSPSOURCE = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.MODBY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.OBSERVATIONSETTING = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.PLANKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.PRIORITY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.PROBLEM = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.PROJECT = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.REFERENCENO = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_roadwayServiceInspectionBaseData.ROWPKEY = NullDefault.IntDefault;
			_roadwayServiceInspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_roadwayServiceInspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		private static Object m_SchemaTableSync = new object();

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RoadwayServiceInspectionBaseData: ComponentData<RoadwayServiceInspectionBase.RoadwayServiceInspectionBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Double ASSETLEN;
			public System.String ASSETLENUOM;
			public System.Double ASSETWID;
			public System.String ASSETWIDUOM;
			public System.String ASSIGNTO;
			public System.Int32 BUDGETNUMBER;
			public System.String CANCELINSP;
			public System.String COMMENTS;
			public System.String COMMENTS_SEARCH;
			public System.String COMPBY;
			public System.DateTime COMPDTTM;
			public System.Int32 COMPKEY;
			public System.String COMPONENTS;
			public System.Double DISTFROMFT;
			public System.Double DISTFROMM;
			public System.Double DISTTOFT;
			public System.Double DISTTOM;
			public System.DateTime EXPDATE;
			public System.Int32 GROUPINSPKEY;
			public System.Int32 GRPINSPSCHEDKEY;
			public System.String INITBY;
			public System.DateTime INITDTTM;
			public System.Int32 INSPKEY;
			public System.Int32 INSPSCHEDKEY;
			public System.String INSPSOURCE;
			public System.Int32 INSPTYPEKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.String OBSERVATIONSETTING;
			public System.Int32 PLANKEY;
			public System.String PRIORITY;
			public System.String PROBLEM;
			public System.String PROJECT;
			public System.String REFERENCENO;
			public System.String RESPONSIBILITY;
			public System.Int32 ROWPKEY;
			public System.DateTime SCHEDDTTM;
			public System.DateTime STARTDTTM;

			public RoadwayServiceInspectionBaseData() : base(40) {}

			public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "ASSETLEN":
						result = 2;
						break;
					case "ASSETLENUOM":
						result = 3;
						break;
					case "ASSETWID":
						result = 4;
						break;
					case "ASSETWIDUOM":
						result = 5;
						break;
					case "ASSIGNTO":
						result = 6;
						break;
					case "BUDGETNUMBER":
						result = 7;
						break;
					case "CANCELINSP":
						result = 8;
						break;
					case "COMMENTS":
						result = 9;
						break;
					case "COMMENTS_SEARCH":
						result = 10;
						break;
					case "COMPBY":
						result = 11;
						break;
					case "COMPDTTM":
						result = 12;
						break;
					case "COMPKEY":
						result = 13;
						break;
					case "COMPONENTS":
						result = 14;
						break;
					case "DISTFROMFT":
						result = 15;
						break;
					case "DISTFROMM":
						result = 16;
						break;
					case "DISTTOFT":
						result = 17;
						break;
					case "DISTTOM":
						result = 18;
						break;
					case "EXPDATE":
						result = 19;
						break;
					case "GROUPINSPKEY":
						result = 20;
						break;
					case "GRPINSPSCHEDKEY":
						result = 21;
						break;
					case "INITBY":
						result = 22;
						break;
					case "INITDTTM":
						result = 23;
						break;
					case "INSPKEY":
						result = 24;
						break;
					case "INSPSCHEDKEY":
						result = 25;
						break;
					case "INSPSOURCE":
						result = 26;
						break;
					case "INSPTYPEKEY":
						result = 27;
						break;
					case "MODBY":
						result = 28;
						break;
					case "MODDTTM":
						result = 29;
						break;
					case "OBSERVATIONSETTING":
						result = 30;
						break;
					case "PLANKEY":
						result = 31;
						break;
					case "PRIORITY":
						result = 32;
						break;
					case "PROBLEM":
						result = 33;
						break;
					case "PROJECT":
						result = 34;
						break;
					case "REFERENCENO":
						result = 35;
						break;
					case "RESPONSIBILITY":
						result = 36;
						break;
					case "ROWPKEY":
						result = 37;
						break;
					case "SCHEDDTTM":
						result = 38;
						break;
					case "STARTDTTM":
						result = 39;
						break;
				}
				return result;
			}

			protected override void Copy(RoadwayServiceInspectionBase.RoadwayServiceInspectionBaseData from, RoadwayServiceInspectionBase.RoadwayServiceInspectionBaseData to)
			{
				to.ADDBY = from.ADDBY;  
				to.ADDDTTM = from.ADDDTTM;  
				to.ASSETLEN = from.ASSETLEN;  
				to.ASSETLENUOM = from.ASSETLENUOM;  
				to.ASSETWID = from.ASSETWID;  
				to.ASSETWIDUOM = from.ASSETWIDUOM;  
				to.ASSIGNTO = from.ASSIGNTO;  
				to.BUDGETNUMBER = from.BUDGETNUMBER;  
				to.CANCELINSP = from.CANCELINSP;  
				to.COMMENTS = from.COMMENTS;  
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;  
				to.COMPBY = from.COMPBY;  
				to.COMPDTTM = from.COMPDTTM;  
				to.COMPKEY = from.COMPKEY;  
				to.COMPONENTS = from.COMPONENTS;  
				to.DISTFROMFT = from.DISTFROMFT;  
				to.DISTFROMM = from.DISTFROMM;  
				to.DISTTOFT = from.DISTTOFT;  
				to.DISTTOM = from.DISTTOM;  
				to.EXPDATE = from.EXPDATE;  
				to.GROUPINSPKEY = from.GROUPINSPKEY;  
				to.GRPINSPSCHEDKEY = from.GRPINSPSCHEDKEY;  
				to.INITBY = from.INITBY;  
				to.INITDTTM = from.INITDTTM;  
				to.INSPKEY = from.INSPKEY;  
				to.INSPSCHEDKEY = from.INSPSCHEDKEY;  
				to.INSPSOURCE = from.INSPSOURCE;  
				to.INSPTYPEKEY = from.INSPTYPEKEY;  
				to.MODBY = from.MODBY;  
				to.MODDTTM = from.MODDTTM;  
				to.OBSERVATIONSETTING = from.OBSERVATIONSETTING;  
				to.PLANKEY = from.PLANKEY;  
				to.PRIORITY = from.PRIORITY;  
				to.PROBLEM = from.PROBLEM;  
				to.PROJECT = from.PROJECT;  
				to.REFERENCENO = from.REFERENCENO;  
				to.RESPONSIBILITY = from.RESPONSIBILITY;  
				to.ROWPKEY = from.ROWPKEY;  
				to.SCHEDDTTM = from.SCHEDDTTM;  
				to.STARTDTTM = from.STARTDTTM;  
			}
		}
	}
}
