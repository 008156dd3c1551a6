/*
 * Saves and loads a customer's annex rows for several income schedules (house property, business
 * and profession, SPF and PI) through an iExecutor's table and row managers. Each public method
 * passes its request and the overload that takes an executor to CallRetPrm, and retrieve calls
 * also pass a SessionExnCallback looked up by the request's SessionKey. Saves run in a fixed
 * order: delete the customer's existing main rows, delete the supplied notes, flatten each main
 * item's child collections into lists, insert main rows before child rows, then insert the notes
 * kept by AddAnxNoteIfContent. Retrieves read by customer id, add a further filter where a table
 * is shared, and attach module and master notes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using log4net;

using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Services
{
    partial class SrvITaxDb: BaseDbService, iSrvITax
    {
        /* ***** Members *****/

        /* ***** Services ***** */

        protected internal HpInfo HpOhp_Save(iExecutor exe, HpInfo pInfo)
        {
            // The table object is needed only to reach the Hp_SO column for the delete filter
            // below.
            var tblAnxs = exe.TableMgr.Table(typeof(Anx_Hp_Mn));

            var delStmt = GetDeleteByCustIdDeletor<Anx_Hp_Mn>(exe, pInfo.CustId);
            // The delete matches only rows whose Hp_SO equals 2, so other Anx_Hp_Mn rows for the
            // same customer stay in place.
            delStmt.Where.Add(new Condition(tblAnxs.TableColumns["Hp_SO"], Compare.Equal, new Literal(2)));
            exe.ExecuteNonQuery(delStmt);


            iTupleManager mgr = exe.RowMgr;
            // Notes are deleted before the insert below, so a note that AddAnxNoteIfContent does
            // not keep ends up removed rather than left stale.
            mgr.Delete(pInfo.AnxNotes);

            var hpS = new List<Anx_Hp_Mn>(pInfo.HpsMn);
            var oC = new List<Anx_Hp_Othr>();
            // Child deduction rows come from every main item's OthersDedn and go into one flat
            // list.
            foreach (var h in pInfo.HpsMn) oC.AddRange(h.OthersDedn);
            var notes = new List<Anx_Notes>();
            AddAnxNoteIfContent(notes, pInfo.AnxNotes);

            // Main rows are inserted before their child rows.
            exe.RowMgr.Insert(hpS.ToArray());
            exe.RowMgr.Insert(oC.ToArray());

            exe.RowMgr.Insert(notes.ToArray());

            double total = pInfo.Tds;
            // TDS is reprocessed from the Tds total under the key "081_HPO".
            ProcessTds(exe, pInfo.CustId, total, "081_HPO", false);

            return pInfo;
        }

        public BpInfo BpRetrieve(BpInfo pReq)
        {
            return CallRetPrm(pReq, BpRetrieve, new SessionExnCallback("B & P Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Builds a new BpInfo and uses only CustId from the request.
        /// </summary>
        protected internal BpInfo BpRetrieve(iExecutor exe, BpInfo pInfo)
        {
            BpInfo bp = new BpInfo();
            bp.BpsMn = FindByCustId<Anx_BP_Mn>(exe, pInfo.CustId);
            sLogger.Debug("retrieved Bp : " + bp.BpsMn.Length);

            bp.AddBpOthers(FindByCustId<Anx_BP_Othr>(exe, pInfo.CustId));

            // Depreciation main and child rows are read separately and passed to AddDpr together,
            // which links them.
            bp.AddDpr(FindByCustId<Anx_Bp_Dpr_Mn>(exe, pInfo.CustId), FindByCustId<Anx_Bp_Dpr_Othr>(exe, pInfo.CustId));

            bp.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.B_P.ToString());
            bp.MasterAnxNotes = FindMstAnxNotesByModule(exe, 4, 1);
            bp.MasterParticNotes = FindMstParticNotesByModule(exe, 4, 1);

            return bp;
        }

        public BpInfo BpSave(BpInfo pInfo)
        {
            return CallRetPrm(pInfo, BpSave);
        }

        protected internal BpInfo BpSave(iExecutor exe, BpInfo pInfo)
        {
            // Removes all Anx_BP_Mn rows for the customer, with no extra filter as the HP save
            // uses.
            DeleteByCustId<Anx_BP_Mn>(exe, pInfo.CustId);

            iTupleManager mgr = exe.RowMgr;
            mgr.Delete(pInfo.AnxNotes);

            List<Anx_BP_Mn> bpS = new List<Anx_BP_Mn>();
            bpS.AddRange(pInfo.BpsMn);

            List<Anx_Bp_Dpr_Mn> dprS = new List<Anx_Bp_Dpr_Mn>();
            List<Anx_Bp_Dpr_Othr> dprO = new List<Anx_Bp_Dpr_Othr>();
            List<Anx_BP_Othr> bpO = new List<Anx_BP_Othr>();

            // Each main item can contribute up to thirteen child collections, all collected into
            // one Anx_BP_Othr list; null collections are skipped.
            foreach (Anx_BP_Mn item in pInfo.BpsMn)
            {
                if (item.PlIncluded != null) bpO.AddRange(item.PlIncluded);
                if (item.Ics != null) bpO.AddRange(item.Ics);
                if (item.AllblDisa != null) bpO.AddRange(item.AllblDisa);
                if (item.OthrInfo != null) bpO.AddRange(item.OthrInfo);
                if (item.DmdIncm != null) bpO.AddRange(item.DmdIncm);
                if (item.Dedn35 != null) bpO.AddRange(item.Dedn35);
                if (item.Gain44 != null) bpO.AddRange(item.Gain44);
                if (item.Dcs != null) bpO.AddRange(item.Dcs);
                if (item.Data44 != null) bpO.AddRange(item.Data44);
                if (item.Data44AE != null) bpO.AddRange(item.Data44AE);
                if (item.Addn44 != null) bpO.AddRange(item.Addn44);
                if (item.Dedn44 != null) bpO.AddRange(item.Dedn44);
                if (item.BukP_AddDed != null) bpO.AddRange(item.BukP_AddDed);

                if (item.DprMn != null) dprS.AddRange(item.DprMn);
                // Only the DprMn list is null-checked here; each depreciation row's
                // IndvdlDprAddtns is added as is.
                if (item.DprMn != null)
                    foreach (Anx_Bp_Dpr_Mn dprMn in item.DprMn)
                        dprO.AddRange(dprMn.IndvdlDprAddtns);
			}

            // Inserts follow parent-before-child order: BP main, BP others, depreciation main,
            // then depreciation others.
            exe.RowMgr.Insert(bpS.ToArray());
            exe.RowMgr.Insert(bpO.ToArray());

            exe.RowMgr.Insert(dprS.ToArray());
            exe.RowMgr.Insert(dprO.ToArray());

            List<Anx_Notes> notes = new List<Anx_Notes>();
            AddAnxNoteIfContent(notes, pInfo.AnxNotes);
            exe.RowMgr.Insert(notes.ToArray());

            double total = pInfo.Tds;
            // As in the HP save, TDS is reprocessed, here under the key "081_BP".
            ProcessTds(exe, pInfo.CustId, total, "081_BP", false);

            return pInfo;
        }

        public SpfInfo SpfRetrieve(SpfInfo pReq)
        {
            return CallRetPrm(pReq, SpfRetrieve, new SessionExnCallback("Spf Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        protected internal SpfInfo SpfRetrieve(iExecutor exe, SpfInfo pInfo)
        {
            // The module name given to the constructor is the same BpSPF value used to filter the
            // reads below.
            SpfInfo spf = new SpfInfo(eModules.BpSPF.ToString());
            var tblSpfMn = exe.TableMgr.Table(typeof(Anx_Spf_Urf_Mn));
            var selStmt = GetFindByCustIdSelector<Anx_Spf_Urf_Mn>(exe, pInfo.CustId);
            // Anx_Spf_Urf_Mn and Anx_Spf_Urf_Othr hold rows for more than one module, so both
            // reads filter on Module to return only BpSPF rows.
            selStmt.Where.Add(new Condition(tblSpfMn.TableColumns["Module"], Compare.Equal, new Literal(eModules.BpSPF.ToString())));
            spf.SpfMn = exe.RowMgr.Select<Anx_Spf_Urf_Mn>(selStmt);
            sLogger.Debug("retrieved Spf : " + spf.SpfMn.Length);

            var tblSpfDedn = exe.TableMgr.Table(typeof(Anx_Spf_Urf_Othr));
            var selStmtDedns = GetFindByCustIdSelector<Anx_Spf_Urf_Othr>(exe, pInfo.CustId);
            selStmtDedns.Where.Add(new Condition(tblSpfDedn.TableColumns["Module"], Compare.Equal, new Literal(eModules.BpSPF.ToString())));
            spf.AddSpfOthr(exe.RowMgr.Select<Anx_Spf_Urf_Othr>(selStmtDedns));
            sLogger.Debug("retrieved Spf othr: " + spf.SpfDedn.Length);

            spf.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.BpSPF.ToString());

            spf.MasterAnxNotes = FindMstAnxNotesByModule(exe, 4, 1);
            spf.MasterParticNotes = FindMstParticNotesByModule(exe, 4, 1);

            return spf;
        }

        public SpfInfo SpfSave(SpfInfo pInfo)
        {
            return CallRetPrm(pInfo, SpfSave);
        }

        protected internal SpfInfo SpfSave(iExecutor exe, SpfInfo pInfo)
        {
            var tblAnxs = exe.TableMgr.Table(typeof(Anx_Spf_Urf_Mn));
            var delStmt = GetDeleteByCustIdDeletor<Anx_Spf_Urf_Mn>(exe, pInfo.CustId);
            // Only BpSPF rows for the customer are deleted, so rows of other modules in the shared
            // table survive. Unlike the reads, the value is passed as a plain string rather than a
            // Literal.
            delStmt.Where.Add(new Condition(tblAnxs.TableColumns["Module"], Compare.Equal, eModules.BpSPF.ToString()));
            exe.ExecuteNonQuery(delStmt);

            iTupleManager mgr = exe.RowMgr;
            mgr.Delete(pInfo.AnxNotes);

            var items = new List<Anx_Spf_Urf_Mn>(pInfo.SpfMn);
            // SpfDedn is saved as a flat list without walking the main items, and this save does
            // not call ProcessTds.
            var othr = new List<Anx_Spf_Urf_Othr>(pInfo.SpfDedn);
            var notes = new List<Anx_Notes>();
            AddAnxNoteIfContent(notes, pInfo.AnxNotes);

            exe.RowMgr.Insert(items.ToArray());
            exe.RowMgr.Insert(othr.ToArray());

            exe.RowMgr.Insert(notes.ToArray());

            return pInfo;
        }

        public PiInfo PiRetrieve(PiInfo pReq)
        {
            return CallRetPrm(pReq, PiRetrieve, new SessionExnCallback("Pi Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        protected internal PiInfo PiRetrieve(iExecutor exe, PiInfo pInfo)
        {
            PiInfo pi = new PiInfo();

            var tblPiMn = exe.TableMgr.Table<Anx_Bp_Pi_Mn>();
            var selStmtPiMn = GetFindByCustIdSelector<Anx_Bp_Pi_Mn>(exe, pInfo.CustId);
            // for master rows, PI_CTR = 0
            selStmtPiMn.Where.Add(new Condition(tblPiMn.TableColumns["PI_Ctr"], Compare.NotEqual, new Literal(0)));
            // SetAD_AE_AF receives every row with a non-zero counter in one array.
            pi.SetAD_AE_AF(exe.RowMgr.Select<Anx_Bp_Pi_Mn>(selStmtPiMn));

            pi.SetAddnDedn(FindByCustId<Anx_Bp_Pi_Othr>(exe, pInfo.CustId));

            pi.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.PI.ToString());
            pi.MasterAnxNotes = FindMstAnxNotesByModule(exe, 4, 1);
            pi.MasterParticNotes = FindMstParticNotesByModule(exe, 4, 1);

            sLogger.Debug("pi retrieve: Partic items count: " + pi.MasterParticNotes.Length);
            return pi;
        }

        public PiInfo PiSave(PiInfo pInfo)
        {
            return CallRetPrm(pInfo, PiSave);
        }

        protected internal PiInfo PiSave(iExecutor exe, PiInfo pInfo)
        {
            // The delete has no PI_Ctr filter, so it also removes the rows that PiRetrieve skips.
            DeleteByCustId<Anx_Bp_Pi_Mn>(exe, pInfo.CustId);

            iTupleManager mgr = exe.RowMgr;
            mgr.Delete(pInfo.AnxNotes);

            // The three groups are merged in AD, AE, AF order; for example two AD items, one AE
            // item and no AF items give three main rows.
            List<Anx_Bp_Pi_Mn> items = new List<Anx_Bp_Pi_Mn>();
            items.AddRange(pInfo.MnItems_44AD);
            items.AddRange(pInfo.MnItems_44AE);
            items.AddRange(pInfo.MnItems_44AF);

            List<Anx_Bp_Pi_Othr> addnded = new List<Anx_Bp_Pi_Othr>();
            // Each main item in each of the three groups adds both its addition and deduction rows
            // to one shared Anx_Bp_Pi_Othr list.
            foreach (var itm in pInfo.MnItems_44AD)
            {
                addnded.AddRange(itm.IndividualAddns);
                addnded.AddRange(itm.IndividualDedns);
            }
            foreach (var itm in pInfo.MnItems_44AE)
            {
                addnded.AddRange(itm.IndividualAddns);
                addnded.AddRange(itm.IndividualDedns);
            }
            foreach (var itm in pInfo.MnItems_44AF)
            {
                addnded.AddRange(itm.IndividualAddns);
                addnded.AddRange(itm.IndividualDedns);
            }

            // Main rows are inserted before the addition and deduction rows.
            exe.RowMgr.Insert(items.ToArray());
            exe.RowMgr.Insert(addnded.ToArray());

            List<Anx_Notes> notes = new List<Anx_Notes>();
            AddAnxNoteIfContent(notes, pInfo.AnxNotes);
            exe.RowMgr.Insert(notes.ToArray());

            return pInfo;
        }


        // == Special Incomes.. etc
        public SpecInfo SpecIncmRetrieve(SpecInfo pInfo)
        {
            // Uses the same wrapper pattern as the other retrieves, labelling session failures
            // "Spec.Income Retrieve".
            return CallRetPrm(pInfo, SpecIncmRetrieve, new SessionExnCallback("Spec.Income Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }
        
    }
}
