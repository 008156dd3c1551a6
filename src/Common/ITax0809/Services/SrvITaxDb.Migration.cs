/*
 * Gathers, for a batch of customers, the rows needed to migrate their data and attaches them to
 * one MigrationItInfo per customer. MigrationItRetrieve seeds a dictionary keyed by CustId_Old. It
 * then runs one select per table over the same id array and assigns each table's rows to that
 * customer's entry, grouping multi-row tables first. The Mst_Cly_Off pass must run before the
 * return, personal, misc and first notes passes, because those write into the ClyM_Data object it
 * sets. When the FA switch is on, customers with Year_CN 1 but no Year_CN 2 FA misc get a Year_CN
 * 2 set built by CopyFaTemplateMigr instead of being selected, and MigrationAllByldataRetrieve
 * only hands its request to CallRetPrm.
 */
#region
using System;
using System.Collections.Generic;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.EnterpriseService;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Services;
using BrileNex.ITax0809.Data;


using log4net;

using tattva2.sql;
#endregion

namespace BrileNex.ITax0809.Services
{
	internal partial class SrvITaxDb : BaseDbService, iSrvITax
	{


		/// <summary>
		/// Returns one entry per distinct CustId_Old in pInfo. The Migr_AnxNotes and Migr_Fa
		/// switches are read only from pInfo[0], so they apply to the whole batch, and an empty
		/// pInfo throws IndexOutOfRangeException once pInfo[0] is read.
		/// </summary>
		protected internal MigrationItInfo[] MigrationItRetrieve(iExecutor exe, MigrationItInfo[] pInfo)
		{
            sLogger.Debug("Retrieve for " + pInfo.Length + " files");

            Dictionary<long, MigrationItInfo> lAllClyMigrs = new Dictionary<long, MigrationItInfo>();
            List<long> lCustIds = new List<long>();
            foreach (MigrationItInfo lInfo in pInfo)
            {
                sLogger.Debug("retrieving Migration Info for custId: " + lInfo.CustId_Old);
                lCustIds.Add(lInfo.CustId_Old);
                // The fresh object carries over only the three ids; none of the input's other
                // fields, including its switches, reach the result.
                MigrationItInfo lMigr = new MigrationItInfo();
                lMigr.CustId_New = lInfo.CustId_New;
                lMigr.CustCd_Old = lInfo.CustCd_Old;
                lMigr.CustId_Old = lInfo.CustId_Old;
                // A duplicate CustId_Old overwrites the earlier entry, so the last one's
                // CustId_New and CustCd_Old win, while the id is still added to lCustIds twice.
                lAllClyMigrs[lInfo.CustId_Old] = lMigr;
            }

            iSelect lSel = null;
            iTable lTbl = null;
            // One id array serves every select below. Each GetMigrateManySelector call replaces
            // lSel and lTbl, and lTbl is where the extra Where conditions look up their columns.
            long[] lCustIdCol = lCustIds.ToArray();
            Array lArr = null;
            Dictionary<long, Mst_Cly_Group> lGroupsDict = new Dictionary<long, Mst_Cly_Group>();
            // Every group is loaded once with an empty ReqGroup and keyed by Grp_Id, so the
            // cly-off and category passes can resolve group ids without further queries.
            foreach (Mst_Cly_Group lGrp in this.GroupsRetrieve(exe, new ReqGroup()).Groups)
            {
                lGroupsDict[lGrp.Grp_Id] = lGrp;
            }

            sLogger.Debug("retrieving masters cly-off");
			this.GetMigrateManySelector<Mst_Cly_Off>(exe, out lSel, out lTbl, lCustIdCol);
            // RowMgr.Select returns an Array; the multi-row passes below cast it back to the typed
            // array that Classify takes.
            lArr = exe.RowMgr.Select<Mst_Cly_Off>(lSel);
            foreach (Mst_Cly_Off lClyOff in lArr)
            {
                // Each row's Cust_Id must be one of the requested ids, or the dictionary indexer
                // throws KeyNotFoundException; the same holds for every assignment below.
                lAllClyMigrs[lClyOff.Cust_Id].ClyM_Data = lClyOff;
                // Grp_Id -1 leaves ClyM_Grp unset; any other id must exist in lGroupsDict or the
                // lookup throws.
                if (lClyOff.Grp_Id != -1)
                {
                    lAllClyMigrs[lClyOff.Cust_Id].ClyM_Grp = lGroupsDict[lClyOff.Grp_Id];
                }
            }

            this.GetMigrateManySelector<Mst_Cly_Ret>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Mst_Cly_Ret>(lSel);
            foreach (Mst_Cly_Ret lClyRet in lArr)
            {
                // Writes into the ClyM_Data set by the cly-off pass, so a customer with a return
                // row but no Mst_Cly_Off row meets a null ClyM_Data here, as in the personal, misc
                // and first notes passes.
                lAllClyMigrs[lClyRet.Cust_Id].ClyM_Data.ClyReturn = lClyRet;
            }

            this.GetMigrateManySelector<Mst_Cly_Prsnl>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Mst_Cly_Prsnl>(lSel);
            foreach (Mst_Cly_Prsnl lClyPrsnl in lArr)
            {
                lAllClyMigrs[lClyPrsnl.Cust_Id].ClyM_Data.ClyPersonal = lClyPrsnl;
            }

            this.GetMigrateManySelector<Mst_Cly_Misc>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Mst_Cly_Misc>(lSel);
            foreach (Mst_Cly_Misc lClyMisc in lArr)
            {
                lAllClyMigrs[lClyMisc.Cust_Id].ClyM_Data.ClyMisc = lClyMisc;
            }

            this.GetMigrateManySelector<Mst_Cly_Category>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Mst_Cly_Category>(lSel);
            // Classify splits the rows into lists, and the code reads each list's customer from
            // its first element. Each category row is replaced by its group object, kept in row
            // order.
            foreach (List<Mst_Cly_Category> lSubArr in this.Classify<Mst_Cly_Category>(((Mst_Cly_Category[])lArr)).Values)
            {
                List<Mst_Cly_Group> lGrps = new List<Mst_Cly_Group>();
                foreach (Mst_Cly_Category lCateg in lSubArr.ToArray())
                {
                    lGrps.Add(lGroupsDict[lCateg.Grp_Id]);
                }
                lAllClyMigrs[lSubArr[0].Cust_Id].ClyM_Categ = lGrps.ToArray();
            }

            this.GetMigrateManySelector<Mst_Cly_Gi>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Mst_Cly_Gi>(lSel);
            foreach(List<Mst_Cly_Gi> lSubArr in this.Classify<Mst_Cly_Gi>(((Mst_Cly_Gi[])lArr)).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].ClyM_Gi = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_Notes>(exe, out lSel, out lTbl, lCustIdCol);
            // Only notes whose Module equals the string form of ModuleForITAX03 with the IT1_Exm
            // bit cleared are taken. Each goes into the single AnxNotes slot of ClyM_Data, so when
            // a customer has several, the last row read wins.
            lSel.Where.Add(new Condition(lTbl.TableColumns["Module"], Compare.Equal, 
                            (eModules.ModuleForITAX03 & ~eModules.IT1_Exm).ToString()));
            lArr = exe.RowMgr.Select<Anx_Notes>(lSel);
            foreach (Anx_Notes lNotes in lArr)
            {
                lAllClyMigrs[lNotes.Cust_Id].ClyM_Data.AnxNotes = lNotes;
            }


            sLogger.Debug("retrieving IT");
            this.GetMigrateManySelector<Anx_Hp_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            // Only rows with Hp_SO equal to 1 are fetched.
            lSel.Where.Add(new Condition(lTbl.TableColumns["Hp_SO"], Compare.Equal, new Literal(1)));
            lArr = exe.RowMgr.Select<Anx_Hp_Mn>(lSel);
            foreach (List<Anx_Hp_Mn> lSubArr in Classify<Anx_Hp_Mn>((Anx_Hp_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].Hp_SopMn = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_BP_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Anx_BP_Mn>(lSel);
            foreach(List<Anx_BP_Mn> lSubArr in this.Classify<Anx_BP_Mn>((Anx_BP_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].BpMn = lSubArr.ToArray();
                sLogger.Debug("bpMn :" + lSubArr[0].Cust_Id);
            }

            this.GetMigrateManySelector<Anx_Bp_Dpr_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Anx_Bp_Dpr_Mn>(lSel);
            foreach (List<Anx_Bp_Dpr_Mn> lSubArr in this.Classify<Anx_Bp_Dpr_Mn>((Anx_Bp_Dpr_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].BpDprMn = lSubArr.ToArray();
                sLogger.Debug("dprMn :" + lSubArr[0].Cust_Id);
            }

            this.GetMigrateManySelector<Anx_Bp_Dpr_Othr>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Anx_Bp_Dpr_Othr>(lSel);
            foreach (List<Anx_Bp_Dpr_Othr> lSubArr in this.Classify<Anx_Bp_Dpr_Othr>((Anx_Bp_Dpr_Othr[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].BpDprOthr = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_Cg_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            // Year_CN 2 only, as for Anx_Cg_Othr, Fbt_Anex and each year-filtered FA select
            // further down.
            lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
            lArr = exe.RowMgr.Select<Anx_Cg_Mn>(lSel);
            foreach (List<Anx_Cg_Mn> lSubArr in this.Classify<Anx_Cg_Mn>((Anx_Cg_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].CgMn = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_Cg_Othr>(exe, out lSel, out lTbl, lCustIdCol);
            lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
            lArr = exe.RowMgr.Select<Anx_Cg_Othr>(lSel);
            foreach (List<Anx_Cg_Othr> lSubArr in this.Classify<Anx_Cg_Othr>((Anx_Cg_Othr[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].CgOthr = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_Ifos_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            // Keeps rows dated on or after 1 April seven years before ConstantsYears.SYr; for
            // example, an SYr of 2008 gives a cut-off of 1 April 2001.
            lSel.Where.Add(new Condition(lTbl.TableColumns["Os_Date"], Compare.GreaterEqual,
                                         new Literal(new DateTime(ConstantsYears.SYr - 7, 4, 1))));
            lArr = exe.RowMgr.Select<Anx_Ifos_Mn>(lSel);
            foreach (List<Anx_Ifos_Mn> lSubArr in this.Classify<Anx_Ifos_Mn>((Anx_Ifos_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].Ifos = lSubArr.ToArray();
            }

            sLogger.Debug("  ? ? ? 0809 anx:" + pInfo[0].Migr_AnxNotes + ", fa:" + pInfo[0].Migr_Fa);

            //Anx-Notes
            if (pInfo[0].Migr_AnxNotes == true)
            {
                // The complement of the earlier notes filter: every other Module value. These are
                // stored per customer as an array in AnxNotes, not inside ClyM_Data.
                this.GetMigrateManySelector<Anx_Notes>(exe, out lSel, out lTbl, lCustIdCol);
                lSel.Where.Add(new Condition(lTbl.TableColumns["Module"], Compare.NotEqual,
                                (eModules.ModuleForITAX03 & ~eModules.IT1_Exm).ToString()));
                lArr = exe.RowMgr.Select<Anx_Notes>(lSel);

                sLogger.Debug("  ? ? ? 0809 anx Sz:" + lArr.Length);
                foreach (List<Anx_Notes> lSubArr in this.Classify<Anx_Notes>((Anx_Notes[])lArr).Values)
                {
                    lAllClyMigrs[lSubArr[0].Cust_Id].AnxNotes = lSubArr.ToArray();
                }
            }


            this.GetMigrateManySelector<Anx_Ptnr_Benf_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Anx_Ptnr_Benf_Mn>(lSel);
            foreach (List<Anx_Ptnr_Benf_Mn> lSubArr in this.Classify<Anx_Ptnr_Benf_Mn>((Anx_Ptnr_Benf_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].BpPbMn = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_Tax_Pd_Ast>(exe, out lSel, out lTbl, lCustIdCol);
            // Only tax-paid rows whose P_Fix_Cd is one of these two codes become Chllns.
            lSel.Where.Add(new InCondition(lTbl.TableColumns["P_Fix_Cd"], new string[] { "009Chln_AdvNxt", "FbtChln_FbtNxt" }));
            lArr = exe.RowMgr.Select<Anx_Tax_Pd_Ast>(lSel);
            foreach (List<Anx_Tax_Pd_Ast> lSubArr in this.Classify<Anx_Tax_Pd_Ast>((Anx_Tax_Pd_Ast[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].Chllns = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_UAL_Mn>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Anx_UAL_Mn>(lSel);
            foreach (List<Anx_UAL_Mn> lSubArr in this.Classify<Anx_UAL_Mn>((Anx_UAL_Mn[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].UnAbsL = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Anx_Fnl_Vals>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<Anx_Fnl_Vals>(lSel);
            foreach (List<Anx_Fnl_Vals> lSubArr in this.Classify<Anx_Fnl_Vals>((Anx_Fnl_Vals[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].FnlVals = lSubArr.ToArray();
            }


            sLogger.Debug("retrieving Service Tax & FBT");
            this.GetMigrateManySelector<SrvcTax_Mst>(exe, out lSel, out lTbl, lCustIdCol);
            lArr = exe.RowMgr.Select<SrvcTax_Mst>(lSel);
            foreach (List<SrvcTax_Mst> lSubArr in this.Classify<SrvcTax_Mst>((SrvcTax_Mst[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].MstSrvcTx = lSubArr.ToArray();
            }

            this.GetMigrateManySelector<Fbt_Anex>(exe, out lSel, out lTbl, lCustIdCol);
            lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
            lArr = exe.RowMgr.Select<Fbt_Anex>(lSel);
            foreach (List<Fbt_Anex> lSubArr in this.Classify<Fbt_Anex>((Fbt_Anex[])lArr).Values)
            {
                lAllClyMigrs[lSubArr[0].Cust_Id].FbtData = lSubArr.ToArray();
            }

            if (pInfo[0].Migr_Fa)
            {
                sLogger.Debug("...retrieving FA");
                // A mutable copy of the ids. Customers given template FA data are removed from it,
                // so the Year_CN 2 selects below skip them.
                List<long> lAllIds = new List<long>(lCustIdCol);
                //fa
                this.GetMigrateManySelector<Fa_Cly_Misc>(exe, out lSel, out lTbl, lCustIdCol);
                // This misc select has no year filter, so it returns every Year_CN for each
                // customer for the loop below to inspect.
                lArr = exe.RowMgr.Select<Fa_Cly_Misc>(lSel);
                foreach (List<Fa_Cly_Misc> lSubArr in this.Classify<Fa_Cly_Misc>((Fa_Cly_Misc[])lArr).Values)
                {
                    Boolean lFoundFaForPrevYear = false;
                    Boolean lFoundFaForCurrYear = false;
                    Fa_Cly_Misc[] lMiscs = lSubArr.ToArray();
                    Fa_Cly_Misc lMiscForCopy = null;

                    foreach (Fa_Cly_Misc lMisc in lMiscs)
                    {
                        // If a customer has several Year_CN 1 rows, the last one becomes
                        // lMiscForCopy.
                        if (lMisc.Year_CN == 1)
                        {
                            lFoundFaForPrevYear = true;
                            lMiscForCopy = lMisc;
                        }
                        if (lMisc.Year_CN == 2)
                        {
                            lFoundFaForCurrYear = true;
                        }
                    }

                    // Example: a customer with misc rows for Year_CN 1 only gets a template copy.
                    // One with rows for 1 and 2, or only 2, is left to the selects below, and one
                    // with no misc rows also stays in lAllIds.
                    if (lFoundFaForCurrYear == false && lFoundFaForPrevYear == true)
                    {
                        sLogger.Debug("Id:" + lMiscForCopy.Cust_Id + " found for FA Data");
                        MigrationItInfo lMigrationInfo = lAllClyMigrs[lMiscForCopy.Cust_Id];
                        sLogger.Debug(lMiscForCopy.Cust_Id + " creating new fa data");
                        // The out arguments are fields of the customer's dictionary entry, so the
                        // template misc, groups and accounts land directly in the result. The
                        // options ask for Year_CN 2 and pass the Year_CN 1 company name.
                        CopyFaTemplateMigr(exe, FaClyAccOptions.OptionsForFaAccTemplate(lMiscForCopy.Cust_Id,
                            lMiscForCopy.Co_Name, 2, true), out lMigrationInfo.Fa_ClyMisc, out lMigrationInfo.Fa_ClyGroup, out lMigrationInfo.Fa_ClyAcc);
                        lAllIds.Remove(lMiscForCopy.Cust_Id);
                    }
                }

                if (lAllIds.Count > 0)  // No need to select for "Fa prev year only" clients
                {
                    long[] lCustIdFa = lAllIds.ToArray();
                    this.GetMigrateManySelector<Fa_Cly_Misc>(exe, out lSel, out lTbl, lCustIdFa);
                    lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
                    lArr = exe.RowMgr.Select<Fa_Cly_Misc>(lSel);
                    foreach (Fa_Cly_Misc lClyMisc in lArr)
                    {
                        // Fa_ClyMisc is a single field, so if a customer had several Year_CN 2
                        // rows, the last one read is kept.
                        lAllClyMigrs[lClyMisc.Cust_Id].Fa_ClyMisc = lClyMisc;
                    }

                    this.GetMigrateManySelector<Fa_Cly_Group>(exe, out lSel, out lTbl, lCustIdFa);
                    lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
                    lArr = exe.RowMgr.Select<Fa_Cly_Group>(lSel);
                    foreach (List<Fa_Cly_Group> lSubArr in this.Classify<Fa_Cly_Group>((Fa_Cly_Group[])lArr).Values)
                    {
                        lAllClyMigrs[lSubArr[0].Cust_Id].Fa_ClyGroup = lSubArr.ToArray();
                    }

                    this.GetMigrateManySelector<Fa_Cly_Acc>(exe, out lSel, out lTbl, lCustIdFa);
                    lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
                    lArr = exe.RowMgr.Select<Fa_Cly_Acc>(lSel);
                    foreach (List<Fa_Cly_Acc> lSubArr in this.Classify<Fa_Cly_Acc>((Fa_Cly_Acc[])lArr).Values)
                    {
                        lAllClyMigrs[lSubArr[0].Cust_Id].Fa_ClyAcc = lSubArr.ToArray();
                    }

                    this.GetMigrateManySelector<Fa_Cly_Tran_Mn>(exe, out lSel, out lTbl, lCustIdFa);
                    lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
                    lArr = exe.RowMgr.Select<Fa_Cly_Tran_Mn>(lSel);
                    foreach (List<Fa_Cly_Tran_Mn> lSubArr in this.Classify<Fa_Cly_Tran_Mn>((Fa_Cly_Tran_Mn[])lArr).Values)
                    {
                        lAllClyMigrs[lSubArr[0].Cust_Id].Fa_ClyTranMn = lSubArr.ToArray();
                    }

                    this.GetMigrateManySelector<Fa_Cly_Tran_Othr>(exe, out lSel, out lTbl, lCustIdFa);
                    lSel.Where.Add(new Condition(lTbl.TableColumns["Year_CN"], Compare.Equal, new Literal(2)));
                    lArr = exe.RowMgr.Select<Fa_Cly_Tran_Othr>(lSel);
                    foreach (List<Fa_Cly_Tran_Othr> lSubArr in this.Classify<Fa_Cly_Tran_Othr>((Fa_Cly_Tran_Othr[])lArr).Values)
                    {
                        lAllClyMigrs[lSubArr[0].Cust_Id].Fa_ClyTranOthr = lSubArr.ToArray();
                    }
                }
            }

            // Result order follows the dictionary's enumeration, and a customer with no rows in a
            // table keeps that field at its default.
            return new List<MigrationItInfo>(lAllClyMigrs.Values).ToArray();
        }

        /// <summary>
        /// Builds FA misc, groups and accounts for a new year from a customer's Year_CN 1 data and
        /// returns them only through the three out parameters, which start as null and empty
        /// arrays. Groups and accounts get Year_CN 2 whatever pOpts.YearCN says.
        /// </summary>
        protected internal void CopyFaTemplateMigr(iExecutor exe, FaClyAccOptions pOpts,
                                                out Fa_Cly_Misc lNewMisc, out Fa_Cly_Group[] lGroups, out Fa_Cly_Acc[] lAccs)
        {
            lNewMisc = null;
            lGroups = new Fa_Cly_Group[0];
            lAccs = new Fa_Cly_Acc[0];
            SrvcFaDb lFaSrvc = new SrvcFaDb(Server.Instance.Persistence);
            List<Fa_Cly_Group> lGrpts = new List<Fa_Cly_Group>();
            List<Fa_Cly_Acc> lAccss = new List<Fa_Cly_Acc>();

            // Takes the customer's first Mst_Cly_Off row; with none, the [0] index throws.
            Mst_Cly_Off lCly = this.FindByCustId<Mst_Cly_Off>(exe, pOpts.CustId)[0];
            // True when lCly.Status occurs in the string "LTO"; it decides below which account
            // type absorbs the profit.
            Boolean lFoundInGrpLOSTO = ("LTO".IndexOf(lCly.Status) != -1);

            //misc
            FaMiscInfo lMiscInfo = new FaMiscInfo(pOpts.YearCN);
            lMiscInfo.CustId = pOpts.CustId;
            FaMiscInfo lMsc = lFaSrvc.FaMiscRetrieve(exe, lMiscInfo);
            // A new misc is made only when none exists for pOpts.YearCN. Otherwise lNewMisc stays
            // null, and the caller's Fa_ClyMisc is set to null.
            if (lMsc.FaClyMisc.Length == 0)
            {
                lNewMisc = new Fa_Cly_Misc();
                lNewMisc.Cust_Id = pOpts.CustId;
                lNewMisc.Year_CN = pOpts.YearCN;
                lNewMisc.Co_Name = pOpts.CustNm;
            }

            FaMiscInfo lMisc2Info = new FaMiscInfo(1);
            lMisc2Info.CustId = pOpts.CustId;
            TranInfo lTran2Info = new TranInfo(1);
            lTran2Info.CustId = pOpts.CustId;
            // The helper is built from the Year_CN 1 misc and transactions, and its groups and
            // accounts are the objects changed below and returned.
            FaHelper lHelper = new FaHelper(1, lFaSrvc.FaMiscRetrieve(exe, lMisc2Info),
              lFaSrvc.FaTranRetrieve(exe, lTran2Info));
            long lIdVal = 0;

            foreach (Fa_Cly_Group lGrp in lHelper.FaClyGroups)
            {
                // Group ids are renumbered from 1 in enumeration order: three groups become 1, 2
                // and 3, and each of their accounts takes its group's new id.
                long lLngGrpId = ++lIdVal;
                lGrp.Fa_Grp_Id = lLngGrpId;
                lGrpts.Add(lGrp);
                lGrp.Year_CN = 2;
                foreach (Fa_Cly_Acc lAcc in lGrp.FaClyAccColl)
                {
                    // Each account gets Acc_Code -1, its group's new id and Year_CN 2 before its
                    // balances are set.
                    lAcc.Acc_Code = -1;
                    lAcc.Fa_Grp_Id = lLngGrpId;
                    lAcc.Year_CN = 2;
                    // Groups of category 1 or 2 carry the closing balance forward as both opening
                    // and previous balance, after the profit share is taken out. Other groups
                    // start at zero opening and keep the closing balance only as Prvs_Bal.
                    if (lGrp.Grp_Catgory == 1 || lGrp.Grp_Catgory == 2)
                    {
                        double lClsng = lAcc.ClosingBalance;
                        if (lFoundInGrpLOSTO == false && lAcc.Acc_Type == 1)
                        {
                            // Example: a closing balance of 50000, CurrYrProfit of 10000 and
                            // Profit_Ratio of 25 give 50000 - 2500 = 47500 for an Acc_Type 1
                            // account.
                            lClsng -= lHelper.CurrYrProfit * lAcc.Profit_Ratio / 100d;
                        }
                        else if (lFoundInGrpLOSTO == true && lAcc.Acc_Type == 11)
                        {
                            // The whole CurrYrProfit comes off an Acc_Type 11 account, so a
                            // closing balance of 50000 with a profit of 10000 leaves 40000. Any
                            // other combination of status and account type keeps the closing
                            // balance unchanged.
                            lClsng -= lHelper.CurrYrProfit;
                        }

                        lAcc.Opng_Bal = lClsng;
                        lAcc.Prvs_Bal = lClsng;
                    }
                    else
                    {
                        lAcc.Opng_Bal = 0;
                        lAcc.Prvs_Bal = lAcc.ClosingBalance;
                    }
                    lAccss.Add(lAcc);
                }
            }
            lGroups = lGrpts.ToArray();
            lAccs = lAccss.ToArray();
        }
        
        public MigrationBylClyInfo MigrationAllByldataRetrieve(MigrationBylClyInfo pReq)
        {
            // Passes CallRetPrm the request, a delegate named after this method, and a
            // MigrSsnExnCallback labelled "Migration Bill Common Retrieve" with -1 and the first
            // session manager, then returns its result.
            return CallRetPrm<MigrationBylClyInfo, MigrationBylClyInfo>(pReq,
                new ReturnExeDlgParam<MigrationBylClyInfo, MigrationBylClyInfo>(MigrationAllByldataRetrieve), new MigrSsnExnCallback("Migration Bill Common Retrieve", -1, mSsnMgr[0]));
        }
	}
}
