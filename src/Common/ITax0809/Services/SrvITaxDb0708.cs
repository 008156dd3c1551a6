/*
 * Loads and saves one customer's annexure data: special income, partner/beneficiary rows, capital
 * gains, deemed income and Ifos. Each public method hands its request to CallRetPrm with a
 * delegate to a protected overload that takes an iExecutor and does the table work; the retrieve
 * wrappers also pass a SessionExnCallback. The save overloads delete then insert: they remove the
 * customer's existing rows and the old notes, then insert main rows, detail rows and notes.
 * Special income and capital gains share the Anx_Cg_Mn and Anx_Cg_Othr tables and are kept apart
 * by the Cg_Module column.
 */
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;
using BrileNex.ITax0809.Data;
using log4net;
using tattva2.sql;

namespace BrileNex.ITax0809.Services
{
    internal partial class SrvITaxDb : BaseDbService, iSrvITax
    {

        #region SpecInfo Methods

        /// <summary>
        /// Builds a fresh SpecInfo for the request's year and uses the request only for CustId and
        /// Year_CN. Main rows come from Anx_Cg_Mn and pass through GetRowsWithoutCommonExp;
        /// matching detail rows from Anx_Cg_Othr go to SetExp_CommnItems. Notes are loaded last.
        /// </summary>
        protected internal SpecInfo SpecIncmRetrieve(iExecutor exe, SpecInfo pInfo)
        {
            SpecInfo rlt = new SpecInfo(pInfo.Year_CN);
            iSelect slc = null;

            // Spec Incm A
            iTable tbl1 = exe.TableMgr.Table(typeof(Anx_Cg_Mn));
            slc = GetFindByCustIdSelector<Anx_Cg_Mn>(exe, pInfo.CustId);
            // The InCondition list holds a single module, so only SpecIncA rows match; CgRetrieve
            // uses the same pattern with three modules.
            slc.Where.Add(new InCondition(tbl1.TableColumns["Cg_Module"], new int[] { (int)eModule_Anx_Cg_Mn.SpecIncA }));
            // Rows whose Cg_Ctr is 0 are left out of the main items selected here.
            slc.Where.Add(new Condition(tbl1.TableColumns["Cg_Ctr"], Compare.NotEqual, new Literal(0)));
            slc.Where.Add(new Condition(tbl1.TableColumns["Year_CN"], Compare.Equal, new Literal(pInfo.Year_CN)));
            rlt.MainItems = Anx_Cg_Mn.GetRowsWithoutCommonExp(exe.RowMgr.Select<Anx_Cg_Mn>(slc));

            // Common Expenses
            iTable tbl2 = exe.TableMgr.Table(typeof(Anx_Cg_Othr));
            slc = GetFindByCustIdSelector<Anx_Cg_Othr>(exe, pInfo.CustId);
            slc.Where.Add(new InCondition(tbl2.TableColumns["Cg_Module"], new int[] { (int)eModule_Anx_Cg_Mn.SpecIncA }));
            // The detail query has no Cg_Ctr filter, so it returns every SpecIncA detail row for
            // this customer and year.
            slc.Where.Add(new Condition(tbl2.TableColumns["Year_CN"], Compare.Equal, new Literal(pInfo.Year_CN)));
            rlt.SetExp_CommnItems(exe.RowMgr.Select<Anx_Cg_Othr>(slc));

            // Notes
            rlt.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.SpecIncA.ToString());
            // Master notes use the same arguments here as in CgRetrieve and CgDiRetrieve;
            // IfosRetrieve passes 6 instead of 5.
            rlt.MasterAnxNotes = FindMstAnxNotesByModule(exe, 5, (int)eRptTypes.AnxTaxpayer);
            rlt.MasterParticNotes = FindMstParticNotesByModule(exe, 5, (int)eRptTypes.AnxTaxpayer);

            return rlt;
        }

        public SpecInfo SpecIncmSave(SpecInfo pInfo)
        {
            return CallRetPrm<SpecInfo, SpecInfo>(pInfo, new ReturnExeDlgParam<SpecInfo, SpecInfo>(SpecIncmSave));
        }

        /// <summary>
        /// Deletes, then inserts. The delete is limited to this customer, year and the SpecIncA
        /// module, so capital gains rows for the same year are left in place.
        /// </summary>
        protected internal SpecInfo SpecIncmSave(iExecutor exe, SpecInfo pInfo)
        {
            iTable tbl1 = exe.TableMgr.Table<Anx_Cg_Mn>();

            // Delete Old Values
            iDelete dl1 = GetDeleteByCustIdDeletor<Anx_Cg_Mn>(exe, pInfo.CustId);
            dl1.Where.Add(new Condition(tbl1.TableColumns["Year_CN"], Compare.Equal, pInfo.Year_CN));
            dl1.Where.Add(new Condition(tbl1.TableColumns["Cg_Module"], Compare.Equal, (int)eModule_Anx_Cg_Mn.SpecIncA));
            exe.ExecuteNonQuery(dl1);

            // Delete Additional Notes
            exe.RowMgr.Delete<Anx_Notes>(pInfo.AnxNotes);

            // Common Expences Row (Zero Row)
            List<Anx_Cg_Mn> mnrows = new List<Anx_Cg_Mn>(pInfo.MainItems);
            // The extra main row is added only when common expenses exist. With 3 main items and 2
            // common expenses, mnrows ends up holding 4 rows.
            if (pInfo.CommonExp.Length > 0)
                mnrows.AddRange(Anx_Cg_Mn.GetCommonExpZeroRow(pInfo.CommonExp, pInfo.CustId, pInfo.Year_CN));

            // Get All Individuals
            List<Anx_Cg_Othr> othrrows = new List<Anx_Cg_Othr>();
            // Detail rows are gathered from each main item's IndividualExpenses, then the common
            // expenses are appended.
            foreach (Anx_Cg_Mn m in pInfo.MainItems)
                othrrows.AddRange(m.IndividualExpenses);
            othrrows.AddRange(pInfo.CommonExp);

            // Insert Them All
            exe.RowMgr.Insert(mnrows.ToArray());
            exe.RowMgr.Insert(othrrows.ToArray());

            // Insert Additional Notes
            List<Anx_Notes> ants = new List<Anx_Notes>();
            // The note goes into a list through AddAnxNoteIfContent and is inserted as an array,
            // as in CgSave and CgDiSave.
            AddAnxNoteIfContent(ants, pInfo.AnxNotes);
            exe.RowMgr.Insert(ants.ToArray());

            // Returns the caller's object itself; nothing is read back from the database.
            return pInfo;
        }

        #endregion SpecInfo Methods

        #region PtnrBInfo Methods

        /// <summary>
        /// Unlike PtnrBSave, this wrapper passes a SessionExnCallback built from a label, the
        /// customer id and the mSsnMgr entry for the request's SessionKey.
        /// </summary>
        public PtnrBInfo PtnrBRetrieve(PtnrBInfo pReq)
        {
            return CallRetPrm<PtnrBInfo, PtnrBInfo>(
               pReq, new ReturnExeDlgParam<PtnrBInfo, PtnrBInfo>(PtnrBRetrieve),
               new SessionExnCallback("Prtnr/Benf Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Loads every Anx_Ptnr_Benf_Mn row for the customer, with no year filter, and hands them
        /// to FillModule. The debug line logs the PbdMn count after the fill.
        /// </summary>
        protected internal PtnrBInfo PtnrBRetrieve(iExecutor exe, PtnrBInfo pInfo)
        {
            PtnrBInfo nReq = new PtnrBInfo();
            nReq.FillModule(FindByCustId<Anx_Ptnr_Benf_Mn>(exe, pInfo.CustId));
            sLogger.Debug("retrieve Ptnr/Benf : " + nReq.PbdMn.Length);
            return nReq;
        }

        public PtnrBInfo PtnrBSave(PtnrBInfo pInfo)
        {
            return CallRetPrm<PtnrBInfo, PtnrBInfo>(pInfo, new ReturnExeDlgParam<PtnrBInfo, PtnrBInfo>(PtnrBSave));
        }

        protected internal PtnrBInfo PtnrBSave(iExecutor exe, PtnrBInfo pInfo)
        {
            // Removes all of the customer's partner/beneficiary rows, whatever their year, before
            // PbdMn is inserted in full.
            DeleteByCustId<Anx_Ptnr_Benf_Mn>(exe, pInfo.CustId);
            List<Anx_Ptnr_Benf_Mn> mnrows = new List<Anx_Ptnr_Benf_Mn>(pInfo.PbdMn);
            exe.RowMgr.Insert(mnrows.ToArray());
            return pInfo;
        }

        public PtnrBInfo PbPartnerData(PtnrBInfo pReq)
        {
            return CallRetPrm<PtnrBInfo, PtnrBInfo>(pReq, new ReturnExeDlgParam<PtnrBInfo, PtnrBInfo>(PbPartnerData));
        }

        /// <summary>
        /// Matches PCust_Id against PartnerCustId instead of filtering by CustId, so it returns
        /// rows in which the given customer appears as the partner.
        /// </summary>
        protected internal PtnrBInfo PbPartnerData(iExecutor exe, PtnrBInfo pInfo)
        {
            PtnrBInfo nReq = new PtnrBInfo();
            iTable tb1 = exe.TableMgr.Table(typeof(Anx_Ptnr_Benf_Mn));
            iSelect sl1 = exe.RowMgr.Selector<Anx_Ptnr_Benf_Mn>();
            sl1.Where.Add(new Condition(
                tb1.TableColumns["PCust_Id"], Compare.Equal, pInfo.PartnerCustId));

            nReq.FillModule(exe.RowMgr.Select<Anx_Ptnr_Benf_Mn>(sl1));
            sLogger.Debug("retrieve Ptnr/Benf : " + nReq.PbdMn.Length);
            return nReq;
        }

        #endregion PtnrBInfo Methods

        #region CgInfo Methods

        public CgInfo CgRetrieve(CgInfo pInfo)
        {
            return CallRetPrm<CgInfo, CgInfo>(
                pInfo, new ReturnExeDlgParam<CgInfo, CgInfo>(CgRetrieve),
                new SessionExnCallback("C Gains Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// Follows the same steps as SpecIncmRetrieve, but selects the three capital gains modules
        /// CgST, CgLT and CgEXSoldIn. SetOtherItems receives all their detail rows together.
        /// </summary>
        protected internal CgInfo CgRetrieve(iExecutor exe, CgInfo pInfo)
        {
            CgInfo nInfo = new CgInfo(pInfo.Year_CN);

            iTable tbl1 = exe.TableMgr.Table(typeof(Anx_Cg_Mn));
            iSelect slc = GetFindByCustIdSelector<Anx_Cg_Mn>(exe, pInfo.CustId);
            slc.Where.Add(new InCondition(tbl1.TableColumns["Cg_Module"], new int[] {
                (int)eModule_Anx_Cg_Mn.CgST, (int)eModule_Anx_Cg_Mn.CgLT, (int)eModule_Anx_Cg_Mn.CgEXSoldIn }));
            slc.Where.Add(new Condition(tbl1.TableColumns["Cg_Ctr"], Compare.NotEqual, new Literal(0)));
            slc.Where.Add(new Condition(tbl1.TableColumns["Year_CN"], Compare.Equal, new Literal(pInfo.Year_CN)));
            nInfo.MainItems = exe.RowMgr.Select<Anx_Cg_Mn>(slc);

            iTable tbl2 = exe.TableMgr.Table(typeof(Anx_Cg_Othr));
            slc = GetFindByCustIdSelector<Anx_Cg_Othr>(exe, pInfo.CustId);
            slc.Where.Add(new InCondition(tbl2.TableColumns["Cg_Module"], new int[] {
                (int)eModule_Anx_Cg_Mn.CgST, (int)eModule_Anx_Cg_Mn.CgLT, (int)eModule_Anx_Cg_Mn.CgEXSoldIn }));
            slc.Where.Add(new Condition(tbl2.TableColumns["Year_CN"], Compare.Equal, new Literal(pInfo.Year_CN)));
            nInfo.SetOtherItems(exe.RowMgr.Select<Anx_Cg_Othr>(slc));

            // Each capital gains module keeps its own note, keyed by its eModules name.
            nInfo.AnxNotesSt = GetAnxNotes(exe, pInfo.CustId, eModules.Cg_ST.ToString());
            nInfo.AnxNotesLt = GetAnxNotes(exe, pInfo.CustId, eModules.Cg_LT.ToString());
            nInfo.AnxNotesXi = GetAnxNotes(exe, pInfo.CustId, eModules.Cg_EX.ToString());
            nInfo.MasterAnxNotes = FindMstAnxNotesByModule(exe, 5, (int)eRptTypes.AnxTaxpayer);
            nInfo.MasterParticNotes = FindMstParticNotesByModule(exe, 5, (int)eRptTypes.AnxTaxpayer);

            return nInfo;

        }

        public CgInfo CgSave(CgInfo pInfo)
        {
            return CallRetPrm<CgInfo, CgInfo>(pInfo, new ReturnExeDlgParam<CgInfo, CgInfo>(CgSave));
        }

        /// <summary>
        /// Deletes, then inserts. The main-row delete uses NotEqual SpecIncA, so it removes every
        /// non-special-income module for this customer and year. This is the complement of the
        /// delete in SpecIncmSave.
        /// </summary>
        protected internal CgInfo CgSave(iExecutor exe, CgInfo pInfo)
        {

            iTable tbl1 = exe.TableMgr.Table<Anx_Cg_Mn>();

            // Delete Old Values
            iDelete dl1 = GetDeleteByCustIdDeletor<Anx_Cg_Mn>(exe, pInfo.CustId);
            dl1.Where.Add(new Condition(tbl1.TableColumns["Year_CN"], Compare.Equal, pInfo.Year_CN));
            dl1.Where.Add(new Condition(tbl1.TableColumns["Cg_Module"], Compare.NotEqual, (int)eModule_Anx_Cg_Mn.SpecIncA));
            exe.ExecuteNonQuery(dl1);

            // Delete Additional Notes
            exe.RowMgr.Delete<Anx_Notes>(pInfo.AnxNotesLt, pInfo.AnxNotesSt, pInfo.AnxNotesXi);

            // Build Master
            List<Anx_Cg_Mn> mnrows = new List<Anx_Cg_Mn>(pInfo.MainItems);

            // Build Anx Other 
            List<Anx_Cg_Othr> othrrows = new List<Anx_Cg_Othr>();
            List<Anx_Notes> nts = new List<Anx_Notes>();

            // cmnrows is built when any of the three common collections has rows, but the extra
            // main row is made only when CommonExp is not empty. With 1 common expense, 2
            // short-term deemed gains and 0 long-term, all 3 rows go to GetCommonExpZeroRow. With
            // no common expenses, no extra row is added.
            if (pInfo.CommonExp.Length > 0 || pInfo.DmdGainST.Length > 0 || pInfo.DmdGainLT.Length > 0)
            {
                List<Anx_Cg_Othr> cmnrows = new List<Anx_Cg_Othr>();

                // Collect common items
                cmnrows.AddRange(pInfo.CommonExp);
                cmnrows.AddRange(pInfo.DmdGainST);
                cmnrows.AddRange(pInfo.DmdGainLT);

                // Extend Master if rows exist            
                if (pInfo.CommonExp.Length > 0)
                {
                    mnrows.AddRange(Anx_Cg_Mn.GetCommonExpZeroRow(
                        cmnrows.ToArray(), pInfo.CustId, pInfo.Year_CN));
                }
            }


            // Build Each Master with pre-assigned Anx_Cg_Mn 
            foreach (Anx_Cg_Mn m in pInfo.MainItems)
            {
                // For each main item, its long-term deductions, short-term deductions and
                // individual expenses become detail rows.
                othrrows.AddRange(m.Deduction_LT);
                othrrows.AddRange(m.Deduction_ST);
                othrrows.AddRange(m.IndividualExpenses);
            }
            // The common and deemed-gain rows are appended after every main item's own detail
            // rows.
            othrrows.AddRange(pInfo.CommonExp);
            othrrows.AddRange(pInfo.DmdGainST);
            othrrows.AddRange(pInfo.DmdGainLT);

            // Add Additional Notes
            AddAnxNoteIfContent(nts, pInfo.AnxNotesSt);
            AddAnxNoteIfContent(nts, pInfo.AnxNotesLt);
            AddAnxNoteIfContent(nts, pInfo.AnxNotesXi);

            // Insert Them All
            exe.RowMgr.Insert(mnrows.ToArray());
            // Detail rows are inserted after the main rows, matching the order used in
            // SpecIncmSave.
            exe.RowMgr.Insert(othrrows.ToArray());

            // Insert Additional Notes
            exe.RowMgr.Insert(nts.ToArray());

            return pInfo;
        }

        #endregion CgInfo Methods

        #region CgDiInfo Methods

        public CgDiInfo CgDiRetrieve(CgDiInfo pReq)
        {
            return CallRetPrm<CgDiInfo, CgDiInfo>(
                pReq, new ReturnExeDlgParam<CgDiInfo, CgDiInfo>(CgDiRetrieve),
                new SessionExnCallback("CG Deemed Incm. Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Loads all Anx_CG_Deem rows for the customer through SetDi, plus the Cg90a module note.
        /// The debug line runs before SetDi, so it reports the freshly constructed object.
        /// </summary>
        protected internal CgDiInfo CgDiRetrieve(iExecutor exe, CgDiInfo pInfo)
        {
            CgDiInfo nReq = new CgDiInfo();
            sLogger.Debug("retrieve Deemded Income : " + nReq.DiMn.Length);
            nReq.SetDi(FindByCustId<Anx_CG_Deem>(exe, pInfo.CustId));
            nReq.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.Cg90a.ToString());
            nReq.MasterAnxNotes = FindMstAnxNotesByModule(exe, 5, (int)eRptTypes.AnxTaxpayer);
            nReq.MasterParticNotes = FindMstParticNotesByModule(exe, 5, (int)eRptTypes.AnxTaxpayer);
            return nReq;
        }

        public CgDiInfo CgDiSave(CgDiInfo pInfo)
        {
            return CallRetPrm<CgDiInfo, CgDiInfo>(pInfo, new ReturnExeDlgParam<CgDiInfo, CgDiInfo>(CgDiSave));
        }

        /// <summary>
        /// Deletes the customer's deemed-income rows and the passed note, then inserts DiMn and the
        /// note.
        /// </summary>
        protected internal CgDiInfo CgDiSave(iExecutor exe, CgDiInfo pInfo)
        {
            DeleteByCustId<Anx_CG_Deem>(exe, pInfo.CustId);
            exe.RowMgr.Delete(pInfo.AnxNotes);
            List<Anx_CG_Deem> mnrows = new List<Anx_CG_Deem>(pInfo.DiMn);
            exe.RowMgr.Insert(mnrows.ToArray());
            List<Anx_Notes> nts = new List<Anx_Notes>();
            AddAnxNoteIfContent(nts, pInfo.AnxNotes);
            exe.RowMgr.Insert(nts.ToArray());
            return pInfo;
        }

        #endregion CgDiInfo Methods

        #region IfosInfo Methods

        public IfosInfo IfosRetrieve(IfosInfo pReq)
        {
            return CallRetPrm<IfosInfo, IfosInfo>(
                pReq, new ReturnExeDlgParam<IfosInfo, IfosInfo>(IfosRetrieve),
                new SessionExnCallback("Ifos Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Splits the customer's Anx_Ifos_Mn rows with SplitIfosModules; both master note lookups
        /// use 6 where the other modules use 5.
        /// </summary>
        protected internal IfosInfo IfosRetrieve(iExecutor exe, IfosInfo pInfo)
        {
            IfosInfo nReq = new IfosInfo();
            sLogger.Debug("retrieve Ifos : " + nReq.IfosMn.Length);
            nReq.SplitIfosModules(FindByCustId<Anx_Ifos_Mn>(exe, pInfo.CustId));
            nReq.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.Ifos.ToString());
            nReq.MasterAnxNotes = FindMstAnxNotesByModule(exe, 6, (int)eRptTypes.AnxTaxpayer);
            nReq.MasterParticNotes = FindMstParticNotesByModule(exe, 6, (int)eRptTypes.AnxTaxpayer);
            return nReq;
        }

        /// <summary>
        /// Passes the request to the executor-based IfosSave overload through CallRetPrm, like the
        /// other save wrappers, and passes no session callback.
        /// </summary>
        public IfosInfo IfosSave(IfosInfo pInfo)
        {
            return CallRetPrm<IfosInfo, IfosInfo>(pInfo, new ReturnExeDlgParam<IfosInfo, IfosInfo>(IfosSave));
        }

        #endregion IfosInfo Methods
    }
}
