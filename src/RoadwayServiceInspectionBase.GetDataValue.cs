/*
 * Gives the roadway service inspection component two things: lookup of one column value by name,
 * and a list of the foreign-key links from its SERVICEINSP table. GetDataValue upper-cases the
 * requested name and matches it against a fixed set of columns held in
 * _roadwayServiceInspectionBaseData. For most of those columns it may first call LoadByKey, so a
 * lazily filled record is loaded before the field is returned. Names it does not recognise go to
 * the base Component. GetFKRelationships is static and fills a caller-supplied RelationPool. Every
 * FromKey it registers is one of the column names GetDataValue handles.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// A base class of Welririx.AssetManagement.Roadway.RoadwayServiceInspection that has all the functionality associates with 
	/// the RoadwayServiceInspection component. 
	/// The base class does not contain additional properties or validations that could be customized. 
	/// </summary>
	public abstract partial class RoadwayServiceInspectionBase : Welririx.Core.Business.Component, IRoadwayServiceInspectionBase
	{
		/// <summary>
		/// Gets value in the component by column name.
		/// </summary>
		/// <param name="name">Column name that is used to query the value in the component.</param>
		/// <returns>value of a column, if the column name can't be found. It will throw an exception.</returns>
		public override object GetDataValue(string name)
		{
			// Set by exactly one case below; the default case replaces it with whatever the base
			// class returns.
			object ret = null; 
			// Matching is case-insensitive because only the upper-cased copy is compared; "addBy"
			// becomes "ADDBY" and hits the first case. A null name throws NullReferenceException
			// here, before any case runs. CanAutoLoad and base.GetDataValue still receive the
			// caller's original casing, not the upper-cased string.
			switch (name.ToUpper())
			{
				case "ADDBY" :
					// When CanAutoLoad allows it for this name, LoadByKey runs first, so the field
					// read on the next line reflects whatever that load placed in the data object.
					// Otherwise the field is read as it currently stands. The same two-step
					// pattern repeats for most columns below.
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ADDBY;
				break;
				case "ADDDTTM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ADDDTTM;
				break;
				case "ASSETLEN" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ASSETLEN;
				break;
				case "ASSETLENUOM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ASSETLENUOM;
				break;
				case "ASSETWID" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ASSETWID;
				break;
				case "ASSETWIDUOM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ASSETWIDUOM;
				break;
				case "ASSIGNTO" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ASSIGNTO;
				break;
				case "BUDGETNUMBER" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.BUDGETNUMBER;
				break;
				case "CANCELINSP" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.CANCELINSP;
				break;
				case "COMMENTS" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.COMMENTS;
				break;
				// COMMENTS_SEARCH has no CanAutoLoad check, so reading it never triggers LoadByKey
				// and returns the field's current value even if the record has not been loaded.
				case "COMMENTS_SEARCH" :
					ret = _roadwayServiceInspectionBaseData.COMMENTS_SEARCH;
				break;
				case "COMPBY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.COMPBY;
				break;
				case "COMPDTTM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.COMPDTTM;
				break;
				case "COMPKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.COMPKEY;
				break;
				case "COMPONENTS" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.COMPONENTS;
				break;
				case "DISTFROMFT" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.DISTFROMFT;
				break;
				case "DISTFROMM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.DISTFROMM;
				break;
				case "DISTTOFT" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.DISTTOFT;
				break;
				case "DISTTOM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.DISTTOM;
				break;
				case "EXPDATE" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.EXPDATE;
				break;
				case "GROUPINSPKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.GROUPINSPKEY;
				break;
				case "GRPINSPSCHEDKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.GRPINSPSCHEDKEY;
				break;
				case "INITBY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.INITBY;
				break;
				case "INITDTTM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.INITDTTM;
				break;
				// INSPKEY, like COMMENTS_SEARCH, is returned straight from the data object without
				// the auto-load check, so asking for it never calls LoadByKey.
				case "INSPKEY" :
					ret = _roadwayServiceInspectionBaseData.INSPKEY;
				break;
				case "INSPSCHEDKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.INSPSCHEDKEY;
				break;
				case "INSPSOURCE" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.INSPSOURCE;
				break;
				case "INSPTYPEKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.INSPTYPEKEY;
				break;
				case "MODBY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.MODBY;
				break;
				case "MODDTTM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.MODDTTM;
				break;
				case "OBSERVATIONSETTING" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.OBSERVATIONSETTING;
				break;
				case "PLANKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.PLANKEY;
				break;
				case "PRIORITY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.PRIORITY;
				break;
				case "PROBLEM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.PROBLEM;
				break;
				case "PROJECT" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.PROJECT;
				break;
				case "REFERENCENO" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.REFERENCENO;
				break;
				case "RESPONSIBILITY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.RESPONSIBILITY;
				break;
				case "ROWPKEY" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.ROWPKEY;
				break;
				case "SCHEDDTTM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.SCHEDDTTM;
				break;
				case "STARTDTTM" :
					if (this.CanAutoLoad(name)) this.LoadByKey();
					ret = _roadwayServiceInspectionBaseData.STARTDTTM;
				break;
				// Any name not listed above, for example a column defined on Component, is passed
				// on unchanged with its original casing. Adding a new column therefore needs its
				// own case here, or the request falls through to the base class.
				default:
					ret = base.GetDataValue(name); 
				break;
			}
			
			// The value comes back boxed as object, so callers must cast it to the field's actual
			// type.
			return ret;
		}

		/// <summary>
		/// Adds this table's sixteen outgoing relations to the shared pool, each guarded by
		/// ContainsKey on its pool key, so calling the method again, or after another component has
		/// registered the same key, adds nothing twice. The pool is filled in place; the ref
		/// parameter is never reassigned.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// ret is never reassigned in this method, so every call that completes returns
			// Result.Success.
			Result ret = Result.Success;
			
			// The pool key is the relation name with "1" appended ("FK_SERVICEINSP_COMPKEY1"),
			// while cRelation.Name holds the name without the suffix. A lookup must use the
			// suffixed key to find the entry, and a new block must use the same key in both
			// ContainsKey and Add.
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_COMPKEY1"))
			{
				// A new CRelation is built for each block, so entries in the pool never share an
				// instance. The From side is always the SERVICEINSP table, named with its
				// product-family prefix, and the To side is the referenced table and column.
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_COMPKEY";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "COMPKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.COMP";
				cRelation.ToKey = "COMPKEY";
				cRelation.CommonID = "ServiceInspections";
				oFKRelationships.Add("FK_SERVICEINSP_COMPKEY1", cRelation);
			}
			// ASSIGNTO, COMPBY (block below) and INITBY all point at Resources.EMPLOYEE.EMPID, so
			// three columns of one inspection row can refer to employee rows. Each has its own
			// relation name and pool key, which keeps them apart in the pool.
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_CREW1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_CREW";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "ASSIGNTO";
				cRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				cRelation.ToKey = "EMPID";
				cRelation.CommonID = "ServiceCrewLeaders";
				oFKRelationships.Add("FK_SERVICEINSP_CREW1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_RWSERVINSP_BGT1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_RWSERVINSP_BGT";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "BUDGETNUMBER";
				cRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				cRelation.ToKey = "BUDGETNUMBERKEY";
				// CommonID values are not unique across relations: "AssetInspections" is shared by
				// the budget, initiator, priority, problem and project relations. Code that groups
				// by CommonID will therefore see several relations under one value.
				cRelation.CommonID = "AssetInspections";
				oFKRelationships.Add("FK_RWSERVINSP_BGT1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_COMPLETE1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_COMPLETE";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "COMPBY";
				cRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				cRelation.ToKey = "EMPID";
				cRelation.CommonID = "ServiceCompleteBy";
				oFKRelationships.Add("FK_SERVICEINSP_COMPLETE1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_GROUPINSP1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_GROUPINSP";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "GROUPINSPKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.GROUPINSP";
				cRelation.ToKey = "GROUPINSPKEY";
				cRelation.CommonID = "RoadwayServiceInspections";
				oFKRelationships.Add("FK_SERVICEINSP_GROUPINSP1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_GRPSCHED1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_GRPSCHED";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				// The column names differ on the two sides here: GRPINSPSCHEDKEY on SERVICEINSP is
				// matched to GROUPSCHEDKEY on GROUPINSPSCHED, so the two keys must not be assumed
				// to share a name.
				cRelation.FromKey = "GRPINSPSCHEDKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.GROUPINSPSCHED";
				cRelation.ToKey = "GROUPSCHEDKEY";
				cRelation.CommonID = "RoadwayServiceInspections";
				oFKRelationships.Add("FK_SERVICEINSP_GRPSCHED1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_RWSERVINSP_INIT1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_RWSERVINSP_INIT";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "INITBY";
				cRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				cRelation.ToKey = "EMPID";
				cRelation.CommonID = "AssetInspections";
				oFKRelationships.Add("FK_RWSERVINSP_INIT1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_INSPSCHED1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_INSPSCHED";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "INSPSCHEDKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.INSPSCHED";
				cRelation.ToKey = "INSPSCHEDKEY";
				cRelation.CommonID = "RoadwayServiceInspections";
				oFKRelationships.Add("FK_SERVICEINSP_INSPSCHED1", cRelation);
			}
			// The inspection source, priority, problem, project and responsibility relations all
			// target a CODE column in their lookup tables, so those columns hold code values
			// rather than numeric keys.
			if (!oFKRelationships.ContainsKey("FK_RWSERVINSP_SRC1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_RWSERVINSP_SRC";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "INSPSOURCE";
				cRelation.ToProdFamAndTable = "AssetManagement.ASSETSOURCE";
				cRelation.ToKey = "CODE";
				cRelation.CommonID = "AssetInspection";
				oFKRelationships.Add("FK_RWSERVINSP_SRC1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_INSPTYPE1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_INSPTYPE";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "INSPTYPEKEY";
				// The inspection type points at a table inside the same Roadway product family,
				// SERVICEINSPTYPE, and the ROWP relation below also points within it, at RWROWP.
				// The others point at the shared AssetManagement, Resources or Planning tables.
				cRelation.ToProdFamAndTable = "AssetManagement.Roadway.SERVICEINSPTYPE";
				cRelation.ToKey = "INSPTYPEKEY";
				cRelation.CommonID = "ServiceInspectionTypes";
				oFKRelationships.Add("FK_SERVICEINSP_INSPTYPE1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_PLAN1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_PLAN";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "PLANKEY";
				// PLANKEY is the only relation that points at the Planning product family,
				// matching PLANDEFN.PLANKEY.
				cRelation.ToProdFamAndTable = "Planning.PLANDEFN";
				cRelation.ToKey = "PLANKEY";
				cRelation.CommonID = "RoadwayServiceInspectionPlan";
				oFKRelationships.Add("FK_SERVICEINSP_PLAN1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_RWSERVINSP_PRI1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_RWSERVINSP_PRI";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "PRIORITY";
				cRelation.ToProdFamAndTable = "AssetManagement.ASSETPRIORITY";
				cRelation.ToKey = "CODE";
				cRelation.CommonID = "AssetInspections";
				oFKRelationships.Add("FK_RWSERVINSP_PRI1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_RWSERVINSP_PROB1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_RWSERVINSP_PROB";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "PROBLEM";
				cRelation.ToProdFamAndTable = "AssetManagement.ASSETPROBLEM";
				cRelation.ToKey = "CODE";
				cRelation.CommonID = "AssetInspections";
				oFKRelationships.Add("FK_RWSERVINSP_PROB1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_RWSERVINSP_PROJ1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_RWSERVINSP_PROJ";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "PROJECT";
				cRelation.ToProdFamAndTable = "AssetManagement.ASSETPROJECT";
				cRelation.ToKey = "CODE";
				cRelation.CommonID = "AssetInspections";
				oFKRelationships.Add("FK_RWSERVINSP_PROJ1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_RESP1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_RESP";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "RESPONSIBILITY";
				cRelation.ToProdFamAndTable = "AssetManagement.ASSETRESPONSIBILITY";
				cRelation.ToKey = "CODE";
				cRelation.CommonID = "RoadwayServiceInspections";
				oFKRelationships.Add("FK_SERVICEINSP_RESP1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SERVICEINSP_ROWP1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_SERVICEINSP_ROWP";
				cRelation.FromProdFamAndTable = "AssetManagement.Roadway.SERVICEINSP";
				cRelation.FromKey = "ROWPKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.Roadway.RWROWP";
				cRelation.ToKey = "ROWPKEY";
				cRelation.CommonID = "RoadwayServiceInspectionROWP";
				oFKRelationships.Add("FK_SERVICEINSP_ROWP1", cRelation);
			}
			// The pool now holds all sixteen keys, whether they were added by this call or were
			// already present.
			return ret;
		}
	}
}
