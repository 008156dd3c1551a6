/*
 * Loads and saves per-customer annexure rows for several modules: IFOS, VI-A, Agri/AOP,
 * advance/TDS/SA and challans. Each public method hands its request and its iExecutor overload to
 * CallRetPrm, and the overload does the database work. The retrieve wrappers also pass a
 * SessionExnCallback. Every save deletes the customer's existing rows for its scope and then
 * inserts the rows carried by the info object. IfosSave also writes derived rows into the tax-paid
 * and VI-A tables, and ChllnSave for module 3 also resets a final-value row.
 */
using System.Collections.Generic;
using System.ServiceProcess;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Reflection;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;

using tattva2.sql;
using tattva2.trans;
using tattva2.xml;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

using log4net;

namespace BrileNex.ITax0809.Services
{
	internal partial class SrvITaxDb : BrileNex.Apps0809.Services.BaseDbService, iSrvITax
	{
		#region ...vars?ctor...
		#endregion ...vars&ctor...

		#region ...IFOS...

		/// <summary>
		/// Main and deduction rows share the Anx_Ifos_Mn table, so one delete by customer id clears
		/// both before they are reinserted. Totals are then posted as tax-paid rows through
		/// ProcessTds for each master parameter except "051Lic", and the NSC accrued interest goes
		/// to VI-A through ProcessNscAccrd.
		/// </summary>
		protected internal IfosInfo IfosSave(iExecutor exe, IfosInfo pInfo)
		{
			DeleteByCustId<Anx_Ifos_Mn>(exe, pInfo.CustId);
			exe.RowMgr.Delete(pInfo.AnxNotes);

			// Both lists are merged so that one Insert call writes them to the shared table.
			List<Anx_Ifos_Mn> itmToSave = new List<Anx_Ifos_Mn>(pInfo.IfosMn);
			itmToSave.AddRange(pInfo.IfosDed);

			List<Anx_Notes> anx_ifs = new List<Anx_Notes>();
			AddAnxNoteIfContent(anx_ifs, pInfo.AnxNotes);

			exe.RowMgr.Insert(itmToSave.ToArray());
			exe.RowMgr.Insert(anx_ifs.ToArray());

			// Only IfosMn feeds the totals; deduction rows do not count toward any per-code TDS or
			// NSC sum.
			IfosCollection ifsClct = new IfosCollection(pInfo.IfosMn);
			// The second index argument is computed from the prefix: "051".Length + 2 gives 5.
			foreach (Parameter param in MasterParams.Instance["051", ("051".Length + 2)])
			{
				if (param.P_Fix_Cd != "051Lic")
				{
					IfosCollection ifsTds = ifsClct[param.P_Fix_Cd];
					ProcessTds(exe, pInfo.CustId, ifsTds.TotalTds, param.P_Fix_Cd, pInfo.UpdateInTds);
				}
			}

			// The NSC total is posted under the VI-A code "061_80cANSC", not under an "051" code.
			IfosCollection ifsNsc = ifsClct["051NscAcc"];
			ProcessNscAccrd(exe, pInfo.CustId, ifsNsc.TotNscIntAccrd, "061_80cANSC");
			sLogger.Debug("  --> nsc int from OS to duc6A : " + ifsNsc.TotNscIntAccrd);
			return pInfo;
		}
		
		/// <summary>
		/// A zero amount writes nothing. When pUpdateIfXist is true, rows for this customer and
		/// code are deleted first, so the lookup below finds none and a fresh row carrying the new
		/// amount is inserted. When it is false, an existing row is left as it is; for example,
		/// with an amount of 1200 and one row already stored, nothing changes.
		/// </summary>
		private void ProcessTds(iExecutor exe, long pCustId, double pTdsAmt, string pPrmPFxCd, bool pUpdateIfXist)
		{
			if (pTdsAmt == 0) return;
			if (pUpdateIfXist)
			{
				iTable tbl = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
				iDelete del = GetDeleteByCustIdDeletor<Anx_Tax_Pd_Ast>(exe, pCustId);
				del.Where.Add(new Condition(tbl.TableColumns["P_Fix_Cd"], Compare.Equal, pPrmPFxCd));
				exe.ExecuteNonQuery(del);
			}

			Anx_Tax_Pd_Ast[] tds = TdsRetrievalByPfixcd(exe, 
				pCustId, pPrmPFxCd, Compare.Equal);
			if (tds.Length == 0)
			{
				Anx_Tax_Pd_Ast objToSave = new Anx_Tax_Pd_Ast();

				objToSave.P_Fix_Cd = pPrmPFxCd;
				// A derived row is always counter 1, because at most one row per code is written
				// here.
				objToSave.Ctr = 1;
				objToSave.Cust_Id = pCustId;

				// Drawn_On is copied from the master parameter's P_Items for the same code.
				objToSave.Drawn_On = MasterParams.Instance.GetByPFixCd(pPrmPFxCd).P_Items;

				objToSave.Rs_Tax = pTdsAmt;

				exe.RowMgr.Insert(objToSave);
			}
		}

		/// <summary>
		/// Never updates an existing row: it inserts only when no VI-A row exists for this customer
		/// and code, and a zero amount writes nothing.
		/// </summary>
		private void ProcessNscAccrd(iExecutor exe, long pCustId, double pNscInt, string pPrmRet)
		{
			if (pNscInt == 0) return;
			Anx_D6a_Mn[] nscs = NscRetrievalByPfixcd(exe, pCustId,
				pPrmRet, Compare.Equal);
			if (nscs.Length == 0)
			{
				Anx_D6a_Mn objToSave = new Anx_D6a_Mn();

				objToSave.Cust_Id = pCustId;
				objToSave.P_Fix_Cd = pPrmRet;
				objToSave.D_Ctr = 1;
				objToSave.P_Sections = "80C";
				objToSave.D_Amt1 = pNscInt;

				exe.RowMgr.Insert(objToSave);
			}
		}
		
		/// <summary>
		/// Adds a P_Fix_Cd filter, using the caller's comparison, to the customer-id select;
		/// ProcessTds passes Compare.Equal.
		/// </summary>
		private Anx_Tax_Pd_Ast[] TdsRetrievalByPfixcd(iExecutor exe, long pCustId, string pFixCd, Compare lcondition)
		{
			iTable tbl = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
			iSelect select = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>(exe, pCustId);
			select.Where.Add(new Condition(tbl.TableColumns["P_Fix_Cd"], lcondition, pFixCd));
			Anx_Tax_Pd_Ast[] incmForRlf = exe.RowMgr.Select<Anx_Tax_Pd_Ast>(select);
			return incmForRlf;
		}
		
		protected internal Anx_D6a_Mn[] NscRetrievalByPfixcd(iExecutor exe, long pCustId, string prm, Compare lcondition)
		{
			iTable tbl = exe.TableMgr.Table<Anx_D6a_Mn>();
			iSelect select = GetFindByCustIdSelector<Anx_D6a_Mn>(exe, pCustId);
			select.Where.Add(new Condition(tbl.TableColumns["P_Fix_Cd"], lcondition, prm));
			Anx_D6a_Mn[] incmForRlf = exe.RowMgr.Select<Anx_D6a_Mn>(select);
			return incmForRlf;
		}

		#endregion ...IFOS...

		#region ...VI-A...

		public D6aInfo D6aRetrieve(D6aInfo pReq)
		{
			// The session is looked up by SessionKey before CallRetPrm runs, and it is passed to
			// the exception callback along with a label and the customer id.
			return CallRetPrm<D6aInfo, D6aInfo>(pReq, D6aRetrieve,
				new SessionExnCallback("VIA Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
		}

		protected internal D6aInfo D6aRetrieve(iExecutor exe, D6aInfo pInfo)
		{
			D6aInfo retVal = new D6aInfo();

			// All VI-A rows for the customer come back in one query, and SplitD6aModules
			// distributes them into the info object's lists.
			retVal.SplitD6aModules(FindByCustId<Anx_D6a_Mn>(exe, pInfo.CustId));
			sLogger.Debug("retrieved VI-A : " + retVal.D6aMn.Length);

			retVal.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.Vi_A.ToString());
			// Master notes are fetched with the arguments 7 and 1, whereas challan and tax-paid
			// retrieval use 8 and 1.
			retVal.MasterAnxNotes = FindMstAnxNotesByModule(exe, 7, 1);
			retVal.MasterParticNotes = FindMstParticNotesByModule(exe, 7, 1);
			return retVal;
		}

		public D6aInfo D6aSave(D6aInfo pInfo)
		{
			return CallRetPrm<D6aInfo, D6aInfo>(pInfo, D6aSave);
		}

		/// <summary>
		/// The delete covers every Anx_D6a_Mn row for the customer, including any row that
		/// ProcessNscAccrd inserted. Such a row is kept only if it comes back inside one of the
		/// four lists merged below.
		/// </summary>
		protected internal D6aInfo D6aSave(iExecutor exe, D6aInfo pInfo)
		{
			DeleteByCustId<Anx_D6a_Mn>(exe, pInfo.CustId);
			exe.RowMgr.Delete(pInfo.AnxNotes);

			List<Anx_D6a_Mn> itmToSave = new List<Anx_D6a_Mn>(pInfo.D6aMn);
			itmToSave.AddRange(pInfo.D80cMn);
			itmToSave.AddRange(pInfo.Rlf89);
			itmToSave.AddRange(pInfo.Rlf90);  

			List<Anx_Notes> anx_ifs = new List<Anx_Notes>();
			AddAnxNoteIfContent(anx_ifs, pInfo.AnxNotes);

			exe.RowMgr.Insert(itmToSave.ToArray());
			exe.RowMgr.Insert(anx_ifs.ToArray());

			return pInfo;
		}
		#endregion ...VI-A...

		#region ...AGRI/IValue?IAOP...

		public AgrAopInfo AgrAopRetrieve(AgrAopInfo pReq)
		{
			return CallRetPrm<AgrAopInfo, AgrAopInfo>(pReq, AgrAopRetrieve,
				new SessionExnCallback("Agri/Aop Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
		}
 
		protected internal AgrAopInfo AgrAopRetrieve(iExecutor exe, AgrAopInfo pInfo)
		{
			AgrAopInfo retVal = new AgrAopInfo();

			// FindByCustIdModule returns an untyped result, hence the cast; rows are restricted to
			// the Agri_Aop module.
			retVal.SplitAgrAopIncm((Anx_Misc_Prm[])FindByCustIdModule<Anx_Misc_Prm>(exe, typeof(Anx_Misc_Prm), pInfo.CustId, eModules.Agri_Aop.ToString()));
			
			return retVal;
		}

		public AgrAopInfo AgrAopSave(AgrAopInfo pInfo)
		{
			return CallRetPrm<AgrAopInfo, AgrAopInfo>(pInfo, AgrAopSave);
		}

		protected internal AgrAopInfo AgrAopSave(iExecutor exe, AgrAopInfo pInfo)
		{
			// The delete is limited to Agri_Aop rows, so other modules stored in Anx_Misc_Prm are
			// untouched.
			iTable tbl = exe.TableMgr.Table(typeof(Anx_Misc_Prm));
			iDelete del = GetDeleteByCustIdDeletor<Anx_Misc_Prm>(exe, pInfo.CustId);
			del.Where.Add(new Condition(tbl.TableColumns["Module"],
				Compare.Equal, new Literal(eModules.Agri_Aop.ToString())));
			exe.ExecuteNonQuery(del);

			List<Anx_Misc_Prm> retVal = new List<Anx_Misc_Prm>();

			// Only entries that are non-null and have a nonzero M_Amt1 are saved; setting an
			// amount to 0 removes that entry after the delete.
			if (pInfo.AgrIncm != null && pInfo.AgrIncm.M_Amt1 != 0)
				retVal.Add(pInfo.AgrIncm);
			if (pInfo.AopIncm != null && pInfo.AopIncm.M_Amt1 != 0)
				retVal.Add(pInfo.AopIncm);
			if (pInfo.Chp7Incm != null && pInfo.Chp7Incm.M_Amt1 != 0)
				retVal.Add(pInfo.Chp7Incm);

			exe.RowMgr.Insert(retVal.ToArray());

			return pInfo;
		}

		#endregion ...AGRI/IValue?IAOP...

		#region ...ADVANCE/TDS/SA...

		public AstPdInfo AstPdRetrieve(AstPdInfo pReq)
		{
			return CallRetPrm<AstPdInfo, AstPdInfo>(pReq, AstPdRetrieve,
				new SessionExnCallback("Adv/Tds/Sa Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
		}

		protected internal AstPdInfo AstPdRetrieve(iExecutor exe, AstPdInfo pInfo)
		{
			AstPdInfo retVal = new AstPdInfo();
			iTable tbl = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
			iSelect sel = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>(exe, pInfo.CustId);

			// Tax-paid rows are shared with challans; this screen reads and writes only Module 1.
			sel.Where.Add(new Condition(tbl.TableColumns["Module"],
				Compare.Equal, new Literal(1)));

			retVal.SplitAstModules( exe.RowMgr.Select<Anx_Tax_Pd_Ast>(sel));

			retVal.MasterParticNotes = FindMstParticNotesByModule(exe, 8, 1);
			return retVal;
		}

		public AstPdInfo AstPdSave(AstPdInfo pInfo)
		{
			return CallRetPrm<AstPdInfo, AstPdInfo>(pInfo, AstPdSave);
		}

		protected internal AstPdInfo AstPdSave(iExecutor exe, AstPdInfo pInfo)
		{
			iTable tbl = exe.TableMgr.Table(typeof(Anx_Tax_Pd_Ast));
			// Matches the Module 1 filter of AstPdRetrieve. The four lists must be non-null,
			// because List.AddRange throws ArgumentNullException on null; the two single rows may
			// be null.
			iDelete del = GetDeleteByCustIdDeletor<Anx_Tax_Pd_Ast>(exe, pInfo.CustId);
			del.Where.Add(new Condition(tbl.TableColumns["Module"],
				Compare.Equal, new Literal(1)));
			exe.ExecuteNonQuery(del);

			List<Anx_Tax_Pd_Ast> retVal = new List<Anx_Tax_Pd_Ast>();

			retVal.AddRange(pInfo.TxTds);
			retVal.AddRange(pInfo.TxAdv);
			retVal.AddRange(pInfo.TxSa);
			retVal.AddRange(pInfo.TxTcs);
			if (pInfo.TxSec234_AB != null)
				retVal.Add(pInfo.TxSec234_AB);
			if (pInfo.PreprdBy != null)
				retVal.Add(pInfo.PreprdBy);

			exe.RowMgr.Insert(retVal.ToArray());

			return pInfo;
		}

		#endregion ...ADVANCE/TDS/SA...

		#region ...CHALLAN...

		public ChllnInfo ChllnRetrieve(ChllnInfo pInfo)
		{
			return CallRetPrm<ChllnInfo, ChllnInfo>(pInfo, ChllnRetrieve,
				new SessionExnCallback("Chlln. Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
		}

		protected internal ChllnInfo ChllnRetrieve(iExecutor exe, ChllnInfo pInfo)
		{
			ChllnInfo retVal = new ChllnInfo();

			iTable tbl = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
			iSelect sel = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>(exe, pInfo.CustId);

			// A Chlln_Module of 0 means no module filter, so every tax-paid row for the customer
			// is returned.
			if (pInfo.Chlln_Module != 0)
				sel.Where.Add(new Condition(tbl.TableColumns["Module"],
					Compare.Equal, pInfo.Chlln_Module));

			retVal.TxChln = exe.RowMgr.Select<Anx_Tax_Pd_Ast>(sel);
			sLogger.Debug("retrieve Challan : " + retVal.TxChln.Length +
				", modu:" + pInfo.Chlln_Module);

			retVal.MasterParticNotes = FindMstParticNotesByModule(exe, 8, 1);
			return retVal;
		}

		public ChllnInfo ChllnSave(ChllnInfo pInfo)
		{
			return CallRetPrm<ChllnInfo, ChllnInfo>(pInfo, ChllnSave);
		}

		protected internal ChllnInfo ChllnSave(iExecutor exe, ChllnInfo pInfo)
		{
			iTable tbl = exe.TableMgr.Table(typeof(Anx_Tax_Pd_Ast));
			iDelete del = GetDeleteByCustIdDeletor<Anx_Tax_Pd_Ast>(exe, pInfo.CustId);
			// With Chlln_Module 0 the delete removes all of the customer's tax-paid rows,
			// including the Module 1 rows saved by AstPdSave.
			if (pInfo.Chlln_Module != 0)
				del.Where.Add(new Condition(tbl.TableColumns["Module"],
					Compare.Equal, pInfo.Chlln_Module));
			exe.ExecuteNonQuery(del);

			List<Anx_Tax_Pd_Ast> retVal = new List<Anx_Tax_Pd_Ast>(pInfo.TxChln);
			exe.RowMgr.Insert(retVal.ToArray());

			// For module 3 the FBT_CHLLN value under Home_Computation is deleted and then
			// reinserted as 0, so exactly one such row remains.
			if (pInfo.Chlln_Module == 3)
			{
				tbl = exe.TableMgr.Table(typeof(Anx_Fnl_Vals));
				del = GetDeleteByCustIdDeletor<Anx_Fnl_Vals>(exe, pInfo.CustId);
				Conditions cond = new Conditions(Logic.AND);
				cond.Add(new Condition(tbl.TableColumns["Module"],
					Compare.Equal, eModules.Home_Computation));
				cond.Add(new Condition(tbl.TableColumns["Kiy"],
					Compare.Equal, "FBT_CHLLN"));
				del.Where.Add(cond);
				exe.ExecuteNonQuery(del);

				List<Anx_Fnl_Vals> anx_fb = new List<Anx_Fnl_Vals>();
				Anx_Fnl_Vals val_fb = new Anx_Fnl_Vals(pInfo.CustId,
					eModules.Home_Computation.ToString(), "FBT_CHLLN", 0);
				anx_fb.Add(val_fb);
				exe.RowMgr.Insert(anx_fb.ToArray());
			}

			return pInfo;
		}

		public ChllnAllInfo ChllnAllRetrieve(ChllnAllInfo pInfo)
		{
			return CallRetPrm<ChllnAllInfo, ChllnAllInfo>(pInfo, ChllnAllRetrieve,
				new SessionExnCallback("Chlln.Reg. Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
		}
		#endregion ...CHALLAN...
	}

}
