/*
 * Reads and writes ITax rows through pairs of methods. A public method hands its request to
 * CallRetPrm together with the matching overload that takes an iExecutor, and that overload runs
 * the queries. Retrieve wrappers also pass a SessionExnCallback built from a label, the customer
 * id and the session that mSsnMgr holds for SessionKey; save wrappers pass none. Most saves
 * replace rather than merge: they delete every row the screen owns, usually all rows of the
 * customer, and then insert what the caller sent, so any row left out of the request is lost.
 */
using System.Collections.Generic;
using System.Data.Common;

using tattva2.db;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.ITax0809.Data;

using tattva2.sql;
using BrileNex.Apps0809.Library;
using log4net;

namespace BrileNex.ITax0809.Services
{
    /// <summary>
    /// Data service for ITax.
    /// </summary>
    internal partial class SrvITaxDb : BaseDbService, iSrvITax
    {
        #region Vars


        #endregion

        #region Appntmt

        /// <summary>
        /// Appntmt_Retrieve([iSrvITax.AppntmtParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal AppntmtInfo AppntmtRetrieve(iExecutor exe, AppntmtInfo pInfo)
        {
            // The reply is a new object that keeps only the requested StaffId; the appointments
            // and staff are filled in below.
            AppntmtInfo aInfo = new AppntmtInfo(pInfo.StaffId);

            iTable layoutTable = null;
            iSelect layoutSelect = null;

            // Staff id 1 sees every appointment row, unfiltered; any other id sees only rows whose
            // Staff_Id matches. AppntmtSave applies the same split when it deletes.
            if (pInfo.StaffId == 1)
            {
                aInfo.AppMn = exe.RowMgr.Select<Misc_Appntmnt>();
            }
            else
            {
                layoutTable = exe.TableMgr.Table(typeof(Misc_Appntmnt));
                layoutSelect = exe.RowMgr.Selector<Misc_Appntmnt>();
                layoutSelect.Where.Add(new Condition(layoutTable.TableColumns["Staff_Id"], Compare.Equal, pInfo.StaffId));
                aInfo.AppMn = exe.RowMgr.Select<Misc_Appntmnt>(layoutSelect);
            }

            // The staff list is loaded for every caller, leaving out the staff whose Staff_Cd is
            // ADMIN and sorted by Staff_Cd; layoutTable and layoutSelect are reused for this
            // second query.
            layoutTable = exe.TableMgr.Table(typeof(Mst_Staff));
            layoutSelect = exe.RowMgr.Selector<Mst_Staff>();
            layoutSelect.Where.Add(new Condition(layoutTable.TableColumns["Staff_Cd"], Compare.NotEqual, "ADMIN"));
            layoutSelect.OrderBy.Add(layoutTable.TableColumns["Staff_Cd"]);
            aInfo.Staffs = exe.RowMgr.Select<Mst_Staff>(layoutSelect);

            return aInfo;
        }

        /// <summary>
        /// Callback to Appntmt_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public AppntmtInfo AppntmtSave(AppntmtInfo pInfo)
        {
            return CallRetPrm<AppntmtInfo, AppntmtInfo>(pInfo, AppntmtSave);
        }

        /// <summary>
        /// Appntmt_Save([iSrvITax.AppntmtInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal AppntmtInfo AppntmtSave(iExecutor exe, AppntmtInfo pInfo)
        {
            iTable delTable = exe.TableMgr.Table(typeof(Misc_Appntmnt));

            iDelete layoutDelete = exe.RowMgr.Deletor<Misc_Appntmnt>();
            // With StaffId 1 the Where clause stays empty, so the delete removes every appointment
            // row of every staff before the sent rows go back in; for any other id only that
            // staff's rows are removed.
            if (pInfo.StaffId != 1)
            {
                layoutDelete.Where.Add(new Condition(delTable.TableColumns["Staff_Id"], Compare.Equal, pInfo.StaffId));
            }
            exe.ExecuteNonQuery(layoutDelete);

            // All of AppMn is inserted as sent, whatever Staff_Id each row carries; a null AppMn
            // makes the List constructor throw after the delete has already been executed.
            List<Misc_Appntmnt> delList = new List<Misc_Appntmnt>(pInfo.AppMn);
            exe.RowMgr.Insert<Misc_Appntmnt>(delList.ToArray());

            return pInfo;
        }

        #endregion

        #region Librry

        /// <summary>
        /// Callback to Librry_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public LibrryInfo LibrryRetrieve(LibrryInfo pInfo)
        {
            return CallRetPrm<LibrryInfo, LibrryInfo>(pInfo, LibrryRetrieve
                , new SessionExnCallback("Libraray Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// Librry_Retrieve([iSrvITax.LibrryParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal LibrryInfo LibrryRetrieve(iExecutor exe, LibrryInfo pInfo)
        {
            LibrryInfo aInfo = new LibrryInfo();
            // The library is one shared list: every Misc_Library row is returned, with no customer
            // filter.
            aInfo.Librry = exe.RowMgr.Select<Misc_Library>();

            return aInfo;
        }

        /// <summary>
        /// Callback to Librry_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public LibrryInfo LibrrySave(LibrryInfo pInfo)
        {
            return CallRetPrm<LibrryInfo, LibrryInfo>(pInfo, LibrrySave);
        }

        /// <summary>
        /// Librry_Save([iSrvITax.LibrryInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal LibrryInfo LibrrySave(iExecutor exe, LibrryInfo pInfo)
        {
            // The Deletor has no condition, so every library row is removed and the sent list
            // becomes the whole library.
            exe.ExecuteNonQuery(exe.RowMgr.Deletor<Misc_Library>());
            List<Misc_Library> delList = new List<Misc_Library>(pInfo.Librry);
            exe.RowMgr.Insert<Misc_Library>(delList.ToArray());

            return pInfo;
        }

        #endregion

        #region InOut

        /// <summary>
        /// Callback to InOut_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public InOutInfo InOutRetrieve(InOutInfo pInfo)
        {
            return CallRetPrm<InOutInfo, InOutInfo>(pInfo, InOutRetrieve
                , new SessionExnCallback("In/Outward Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// IO_Retrieve([iSrvITax.InOutParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal InOutInfo InOutRetrieve(iExecutor exe, InOutInfo pInfo)
        {
            InOutInfo aInfo = new InOutInfo();
            // All Anx_InOut rows of the customer come back in one query and SplitInOut divides
            // them; the debug line reads InMn.Length, so it throws if SplitInOut leaves InMn null.
            aInfo.SplitInOut(FindByCustId<Anx_InOut>(exe, pInfo.CustId));

            sLogger.Debug("retrieve Inward/Outward : " + aInfo.InMn.Length);
            return aInfo;
        }

        /// <summary>
        /// Callback to InOut_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public InOutInfo InOutSave(InOutInfo pInfo)
        {
            return CallRetPrm<InOutInfo, InOutInfo>(pInfo, InOutSave);
        }

        /// <summary>
        /// InOut_Save([iSrvITax.InOutInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal InOutInfo InOutSave(iExecutor exe, InOutInfo pInfo)
        {
            // Inward and outward rows share Anx_InOut, so one delete by customer clears both, and
            // InMn and OutMn are then inserted together; a null OutMn makes AddRange throw.
            DeleteByCustId<Anx_InOut>(exe, pInfo.CustId);

            List<Anx_InOut> delList = new List<Anx_InOut>(pInfo.InMn);
            delList.AddRange(pInfo.OutMn);
            exe.RowMgr.Insert<Anx_InOut>(delList.ToArray());

            return pInfo;
        }

        #endregion

        #region Fbt

        /// <summary>
        /// Callback to Fbt_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public FbtInfo FbtRetrieve(FbtInfo pInfo)
        {
            return CallRetPrm<FbtInfo, FbtInfo>(pInfo, FbtRetrieve
                , new SessionExnCallback("Fbt Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// Fbt_Retrieve([iSrvITax.FbtParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal FbtInfo FbtRetrieve(iExecutor exe, FbtInfo pInfo)
        {
            FbtInfo aInfo = new FbtInfo(pInfo.Year_CN);

            //fbt.
            iTable layoutTable = exe.TableMgr.Table(typeof(Fbt_Anex));
            // Only Fbt_Anex rows of this customer and of the requested Year_CN are loaded; here
            // the year is compared as a Literal.
            iSelect layoutSelect = GetFindByCustIdSelector<Fbt_Anex>(exe, pInfo.CustId);
            layoutSelect.Where.Add(
                new Condition(layoutTable.TableColumns["Year_CN"], Compare.Equal, new Literal(pInfo.Year_CN)));
            aInfo.SplitFbtModules(exe.RowMgr.Select<Fbt_Anex>(layoutSelect));


            //Tax, advance, TDS.
            layoutTable = exe.TableMgr.Table(typeof(Anx_Tax_Pd_Ast));
            layoutSelect = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>(exe, pInfo.CustId);
            // Year_CN 1 picks the FbtChln_FbtCur rows and any other value picks FbtChln_FbtNxt;
            // for example, Year_CN 2 gives FbtChln_FbtNxt. Either set lands in FbtChln_AdvCur.
            layoutSelect.Where.Add(
                new Condition(layoutTable.TableColumns["P_Fix_Cd"], Compare.Equal, pInfo.Year_CN == 1 ? "FbtChln_FbtCur" : "FbtChln_FbtNxt"));
            aInfo.FbtChln_AdvCur = exe.RowMgr.Select<Anx_Tax_Pd_Ast>(layoutSelect);

            //sa.
            layoutSelect = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>(exe, pInfo.CustId);
            // A fresh selector is needed because the last one already holds a P_Fix_Cd condition;
            // layoutTable still points at Anx_Tax_Pd_Ast, so it is reused. These FbtChln_FbtSa
            // rows do not depend on Year_CN.
            layoutSelect.Where.Add(
                new Condition(layoutTable.TableColumns["P_Fix_Cd"], Compare.Equal, "FbtChln_FbtSa"));
            aInfo.FbtChln_Sa = exe.RowMgr.Select<Anx_Tax_Pd_Ast>(layoutSelect);


            //return details.
            layoutSelect = GetFindByCustIdSelector<Fbt_Return_Filed>(exe, pInfo.CustId);
            // Filed-return details are read for the customer across all years, not only for
            // Year_CN.
            Fbt_Return_Filed[] retDtls = exe.RowMgr.Select<Fbt_Return_Filed>(layoutSelect);
            // Only the first row is kept; when none exists, FbtReturnDtls stays as the FbtInfo
            // constructor left it.
            if (retDtls != null && retDtls.Length > 0)
            {
                aInfo.FbtReturnDtls = retDtls[0];
            }

            return aInfo;
        }

        /// <summary>
        /// Callback to Fbt_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public FbtInfo FbtSave(FbtInfo pInfo)
        {
            return CallRetPrm<FbtInfo, FbtInfo>(pInfo, FbtSave);
        }

        /// <summary>
        /// Fbt_Save([iSrvITax.FbtInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal FbtInfo FbtSave(iExecutor exe, FbtInfo pInfo)
        {
            iTable layoutTable = exe.TableMgr.Table<Fbt_Anex>();
            
            // Fbt_Anex rows are replaced only for this customer and Year_CN, so the other year's
            // rows survive. Fbt_Return_Filed, by contrast, is cleared for the customer in every
            // year, which matches how FbtRetrieve reads it. The Anx_Tax_Pd_Ast challan rows that
            // FbtRetrieve loads are not written here.
            iDelete layoutDelete = GetDeleteByCustIdDeletor<Fbt_Anex>(exe, pInfo.CustId);
            layoutDelete.Where.Add(new Condition(layoutTable.TableColumns["Year_CN"], Compare.Equal, pInfo.Year_CN));
            exe.ExecuteNonQuery(layoutDelete);

            DeleteByCustId<Fbt_Return_Filed>(exe, pInfo.CustId);

            // FbtMn and FbtMisc both go into Fbt_Anex, the table that FbtRetrieve splits back with
            // SplitFbtModules.
            List<Fbt_Anex> delList = new List<Fbt_Anex>(pInfo.FbtMn);
            delList.AddRange(pInfo.FbtMisc);

            List<Fbt_Return_Filed> dtlsDelList = new List<Fbt_Return_Filed>();
            // A null FbtReturnDtls inserts an empty array, so after the earlier delete the
            // customer has no filed-return row.
            if (pInfo.FbtReturnDtls != null)
            {
                dtlsDelList.Add(pInfo.FbtReturnDtls);
            }

            exe.RowMgr.Insert<Fbt_Anex>(delList.ToArray());
            exe.RowMgr.Insert<Fbt_Return_Filed>(dtlsDelList.ToArray());

            return pInfo;
        }

        #endregion

        #region FbtRetDtls

        /// <summary>
        /// Callback to FbtRet_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public FbtRetDtlsInfo FbtRetrieveRetFylg(FbtRetDtlsInfo pInfo)
        {
            return CallRetPrm<FbtRetDtlsInfo, FbtRetDtlsInfo>(pInfo, FbtRetrieveRetFylg
                , new SessionExnCallback("Fbt Ret. Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// FbtRet_Retrieve([iSrvITax.FbtRetDtlsParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal FbtRetDtlsInfo FbtRetrieveRetFylg(iExecutor exe, FbtRetDtlsInfo pInfo)
        {
            FbtRetDtlsInfo aInfo = new FbtRetDtlsInfo(pInfo.Year_CN);

            iTable layoutTable = exe.TableMgr.Table<Fbt_Return_Filed>();
            iSelect layoutSelect = exe.RowMgr.Selector<Fbt_Return_Filed>();
            // The filter is on Year_CN alone, so filed-return rows of every customer for that year
            // are returned; pInfo.CustId only labels the session callback. An InCondition with one
            // value acts as an equality test.
            layoutSelect.Where.Add(new InCondition(layoutTable.TableColumns["Year_CN"], new int[] { pInfo.Year_CN }));
            aInfo.FbtRetDtls = exe.RowMgr.Select<Fbt_Return_Filed>(layoutSelect);

            return aInfo;
        }

        #endregion

        #region STaxMst

        /// <summary>
        /// Callback to STaxMst_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public STaxMstInfo STaxMstRetrieve(STaxMstInfo pInfo)
        {
            return CallRetPrm<STaxMstInfo, STaxMstInfo>(pInfo, STaxMstRetrieve
                , new SessionExnCallback("S.Tx Mast Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// STaxMst_Retrieve([iSrvITax.STaxMstParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal STaxMstInfo STaxMstRetrieve(iExecutor exe, STaxMstInfo pInfo)
        {
            STaxMstInfo aInfo = new STaxMstInfo();
            
            aInfo.STxMstMn = FindByCustId<SrvcTax_Mst>(exe, pInfo.CustId);
            return aInfo;
        }

        /// <summary>
        /// Callback to STaxMst_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public STaxMstInfo STaxMstSave(STaxMstInfo pInfo)
        {
            return CallRetPrm<STaxMstInfo, STaxMstInfo>(pInfo, STaxMstSave);
        }

        /// <summary>
        /// STaxMst_Save([iSrvITax.STaxMstInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal STaxMstInfo STaxMstSave(iExecutor exe, STaxMstInfo pInfo)
        {
            //delete deleted premises.
            exe.RowMgr.Delete<SrvcTax_Mst>(pInfo.DelStxMstMn);

            //Premise Counters for premise codes.
            SrvcTaxPremiseColl premisesColl = new SrvcTaxPremiseColl();
            // The counter base comes only from the premises in the request, so MaxPremiseCtr sees
            // no row that is absent from STxMstMn.
            premisesColl.AddRange(pInfo.STxMstMn);
            // New premises are numbered on from the highest counter: if MaxPremiseCtr is 3 and two
            // rows have Premise_Ctr 0, they get 4 and 5. The row is a reference type (a foreach
            // variable of value type could not be assigned to), so the new counters land in
            // pInfo.STxMstMn and go back to the caller.
            int newCtr = premisesColl.MaxPremiseCtr;

            //insert / update.
            List<SrvcTax_Mst> delList = new List<SrvcTax_Mst>();
            List<SrvcTax_Mst> updList = new List<SrvcTax_Mst>();
            foreach (SrvcTax_Mst aRow in pInfo.STxMstMn)
            {
                // A row with counter 0 is new. With CompulsoryInsert set, every row is inserted
                // with the counter it already has and none is updated.
                if (aRow.Premise_Ctr == 0 || pInfo.CompulsoryInsert)
                {
                    // Rows for which UtilsString.HasContent fails on Assee_Name or RegNo_Premise
                    // are skipped here and in the update branch, so they are neither inserted nor
                    // updated, yet they are still returned in pInfo.
                    if (UtilsString.HasContent(aRow.Assee_Name) && UtilsString.HasContent(aRow.RegNo_Premise))
                    {
                        //insert.
                        if (!pInfo.CompulsoryInsert)
                        {
                            //where user had not pressed an insert btn.
                            aRow.Premise_Ctr = ++newCtr;
                        }
                        delList.Add(aRow);
                    }
                }
                else
                {
                    //update.
                    if (UtilsString.HasContent(aRow.Assee_Name) && UtilsString.HasContent(aRow.RegNo_Premise))
                    {
                        updList.Add(aRow);
                    }
                }
            }
            // Deletes run first, then inserts, then updates, all through the same executor.
            exe.RowMgr.Insert<SrvcTax_Mst>(delList.ToArray());
            exe.RowMgr.Update<SrvcTax_Mst>(updList.ToArray());

            return pInfo;
        }

        #endregion

        #region STaxChlln

        /// <summary>
        /// Callback to STaxChlln_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public STaxChllnInfo STaxChllnRetrieve(STaxChllnInfo pInfo)
        {
            return CallRetPrm<STaxChllnInfo, STaxChllnInfo>(pInfo, STaxChllnRetrieve
                , new SessionExnCallback("S.Tx Chlln. Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// STaxChlln_Retrieve([iSrvITax.STaxChllnParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal STaxChllnInfo STaxChllnRetrieve(iExecutor exe, STaxChllnInfo pInfo)
        {
            STaxChllnInfo aInfo = new STaxChllnInfo();

            aInfo.STxChln = FindByCustId<SrvcTax_Chlln>(exe, pInfo.CustId);
            // Particular notes for the STaxCred and STaxCash modules are loaded alongside the
            // customer's challans; this call takes no customer id, so the notes depend only on the
            // module codes.
            aInfo.MasterParticNotes = FindMstParticNotesByModule(exe, new int[] { (int)enuAnx.STaxCred, (int)enuAnx.STaxCash });

            return aInfo;
        }

        /// <summary>
        /// Callback to STaxChlln_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public STaxChllnInfo STaxChllnSave(STaxChllnInfo pInfo)
        {
            return CallRetPrm<STaxChllnInfo, STaxChllnInfo>(pInfo, STaxChllnSave);
        }

        /// <summary>
        /// STaxChlln_Save([iSrvITax.STaxChllnInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal STaxChllnInfo STaxChllnSave(iExecutor exe, STaxChllnInfo pInfo)
        {
            // Challans follow the replace pattern: every SrvcTax_Chlln row of the customer is
            // deleted and STxChln is inserted in its place.
            DeleteByCustId<SrvcTax_Chlln>(exe, pInfo.CustId);


            List<SrvcTax_Chlln> delList = new List<SrvcTax_Chlln>(pInfo.STxChln);
            exe.RowMgr.Insert<SrvcTax_Chlln>(delList.ToArray());

            return pInfo;
        }

        #endregion

        #region STaxRet

        /// <summary>
        /// Callback to SrvcTaxRet_Retrieve()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public SrvcTaxRetInfo STaxRetRetrieve(SrvcTaxRetInfo pInfo)
        {
            // The public name STaxRetRetrieve hands over to SrvcTaxRetRetrieve, just as
            // STaxRetSave below hands over to SrvcTaxRetSave.
            return CallRetPrm<SrvcTaxRetInfo, SrvcTaxRetInfo>(pInfo, SrvcTaxRetRetrieve
                , new SessionExnCallback("S.Tx Ret. Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// SrvcTaxRet_Retrieve([iSrvITax.SrvcTaxRetParam])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal SrvcTaxRetInfo SrvcTaxRetRetrieve(iExecutor exe, SrvcTaxRetInfo pInfo)
        {
            SrvcTaxRetInfo aInfo = new SrvcTaxRetInfo();

            aInfo.Premises = FindByCustId<SrvcTax_Mst>(exe, pInfo.CustId);
            // Return main rows and other rows are read by customer and handed together to
            // SetPremisesData, next to the premises already loaded.
            aInfo.SetPremisesData(FindByCustId<SrvcTax_Ret_Mn>(exe, pInfo.CustId)
                , FindByCustId<SrvcTax_Ret_Othr>(exe, pInfo.CustId));

            return aInfo;
        }

        /// <summary>
        /// Callback to SrvcTaxRet_Save()
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public SrvcTaxRetInfo STaxRetSave(SrvcTaxRetInfo pInfo)
        {
            return CallRetPrm<SrvcTaxRetInfo, SrvcTaxRetInfo>(pInfo, SrvcTaxRetSave);
        }

        /// <summary>
        /// SrvcTaxRet_Save([iSrvITax.SrvcTaxRetInfo])
        /// </summary>
        /// <param name="pParam"></param>
        protected internal SrvcTaxRetInfo SrvcTaxRetSave(iExecutor exe, SrvcTaxRetInfo pInfo)
        {
            // Other rows are deleted before main rows and inserted after them; both tables are
            // cleared for the whole customer.
            DeleteByCustId<SrvcTax_Ret_Othr>(exe, pInfo.CustId);
            DeleteByCustId<SrvcTax_Ret_Mn>(exe, pInfo.CustId);

            List<SrvcTax_Ret_Mn> insList = new List<SrvcTax_Ret_Mn>();
            List<SrvcTax_Ret_Othr> insOthrList = new List<SrvcTax_Ret_Othr>();

            // The premises themselves are not saved here; each one only carries its return rows. A
            // premise with a BlankCategory adds that main row plus its eight Othr groups, and
            // every premise adds each of its STxRetMn rows with their three Othr groups.
            foreach (SrvcTax_Mst aRow in pInfo.Premises)
            {
                if (aRow.BlankCategory != null)
                {
                    insList.Add(aRow.BlankCategory);
                    insOthrList.AddRange(aRow.Othr_4A1);
                    insOthrList.AddRange(aRow.Othr_4A2);
                    insOthrList.AddRange(aRow.Othr_4B);
                    insOthrList.AddRange(aRow.Othr_5AA);
                    insOthrList.AddRange(aRow.Othr_5B1);
                    insOthrList.AddRange(aRow.Othr_5B2);
                    insOthrList.AddRange(aRow.Othr_6A);
                    insOthrList.AddRange(aRow.Othr_6B);

                }
                foreach (SrvcTax_Ret_Mn aRetRow in aRow.STxRetMn)
                {
                    insList.Add(aRetRow);
                    insOthrList.AddRange(aRetRow.Othr_3F1);
                    insOthrList.AddRange(aRetRow.Othr_3F2);
                    insOthrList.AddRange(aRetRow.Othr_3Othr);
                }
            }

            // All main rows go in with one Insert call and all other rows with a second, so the
            // lists first gather rows from every premise.
            exe.RowMgr.Insert<SrvcTax_Ret_Mn>(insList.ToArray());
            exe.RowMgr.Insert<SrvcTax_Ret_Othr>(insOthrList.ToArray());
            return pInfo;
        }

        #endregion
    }
}
