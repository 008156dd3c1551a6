/*
 * Client master data service: each public method hands its protected internal overload, as a
 * delegate, to a shared CallRet, CallRetPrm or CallPrm helper, and that overload does the row work
 * through the given iExecutor's RowMgr and TableMgr. It reads, inserts, updates and deletes the
 * client office row and its detail rows, general info and group categories, and changes the
 * client's file code. It also pulls billing tables for migration, migrates clients one at a time
 * or in batches, finds last year's client by old code, and builds an ad-hoc MIS report query.
 * ClientRetrieve by id is reused by LastYrRetrieve, and the FindByCustId and DeleteByCustId
 * helpers are shared throughout.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.EnterpriseService;
using BrileNex.ITax0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.Billg0809.Data;
using BrileNex.Fa0809.Services;


using tattva2.sql;
using tattva.entMgr;
using log4net;
using BrileNex.Billg0809.Services;

namespace BrileNex.ITax0809.Services {
    partial class SrvITaxDb : BaseDbService, iSrvITax {

        #region Migration

        /// <summary>
        /// Reads every row of five billing tables, with no filter, into a new result object; pInfo
        /// is never read. The logged counts call Length on each result, so each Select is expected
        /// to return an array rather than null.
        /// </summary>
        protected internal MigrationBylClyInfo MigrationAllByldataRetrieve(iExecutor exe, MigrationBylClyInfo pInfo) {
            sLogger.Debug("...retrieving BILL Data");
            MigrationBylClyInfo lResInfo = new MigrationBylClyInfo();
            lResInfo.Byl_MstCo = exe.RowMgr.Select<Mst_Byl_Co>();
            sLogger.Debug("...Old BILL-MstCo:" + lResInfo.Byl_MstCo.Length);
            lResInfo.Byl_BylMn = exe.RowMgr.Select<Bill_Mn>();
            lResInfo.Byl_BylOthr = exe.RowMgr.Select<Bill_Othr>();
            lResInfo.Byl_Rcpt = exe.RowMgr.Select<Rcpt_Mn>();
            lResInfo.Byl_Adj = exe.RowMgr.Select<BylRcpt_Adj>();
            sLogger.Debug("...Old BILL-Mn:" + lResInfo.Byl_BylMn.Length +
                ", Othr:" + lResInfo.Byl_BylOthr.Length +
                ", Rcpt:" + lResInfo.Byl_Rcpt.Length +
                ", adj:" + lResInfo.Byl_Adj.Length);
            
            return lResInfo;
        }
        #endregion
        #region LastYr

        /// <summary>
        /// Unlike most wrappers here, also passes a MigrSsnExnCallback labelled "Last Year
        /// Retrieve", built with -1 and the first entry of mSsnMgr.
        /// </summary>
        public LastYrInfo LastYrRetrieve(LastYrInfo pReq) {
            return CallRetPrm<LastYrInfo, LastYrInfo>(pReq, new ReturnExeDlgParam<LastYrInfo, LastYrInfo>(LastYrRetrieve),
                new MigrSsnExnCallback("Last Year Retrieve", -1, mSsnMgr[0]));
        }


        /// <summary>
        /// Fills pInfo in place and returns the same object. Nothing is looked up when CustCd_Old
        /// is the empty string, and all result fields stay as they came in unless exactly one
        /// office row has that Cust_Cd.
        /// </summary>
        protected internal LastYrInfo LastYrRetrieve(iExecutor exe, LastYrInfo pInfo) {
            if (pInfo.CustCd_Old != "") {
                iTable lTable = exe.TableMgr.Table(typeof(Mst_Cly_Off));
                iSelect lSel = exe.RowMgr.Selector<Mst_Cly_Off>();
                lSel.Where.Add(new Condition(lTable.TableColumns["Cust_Cd"], Compare.EqualTo, new Literal(pInfo.CustCd_Old)));
                Mst_Cly_Off[] lOffs = exe.RowMgr.Select<Mst_Cly_Off>(lSel);
                // Zero matches or duplicate codes both skip the rest, so an ambiguous old code
                // loads nothing.
                if (lOffs != null && lOffs.Length == 1) {
                    pInfo.CustId_Old = lOffs[0].Cust_Id;
                    // Uses the full id-based ClientRetrieve, so ClyM_Data also carries the detail
                    // rows, categories and notes.
                    pInfo.ClyM_Data = ClientRetrieve(exe, pInfo.CustId_Old);
                    // The group lookup is skipped when Grp_Id is -1; ClyM_Grp is set only when
                    // exactly one group row matches.
                    if (pInfo.ClyM_Data.Grp_Id != -1) {
                        lTable = exe.TableMgr.Table(typeof(Mst_Cly_Group));
                        lSel = exe.RowMgr.Selector<Mst_Cly_Group>();
                        lSel.Where.Add(new Condition(lTable.TableColumns["Grp_Id"], Compare.EqualTo, new Literal(pInfo.ClyM_Data.Grp_Id)));
                        Mst_Cly_Group[] lGrps = exe.RowMgr.Select<Mst_Cly_Group>(lSel);
                        if (lGrps != null && lGrps.Length == 1) {
                            pInfo.ClyM_Grp = lGrps[0];
                        }
                    }
                    pInfo.FinalVals = FindByCustId<Anx_Fnl_Vals>(exe, pInfo.CustId_Old);
                }
            }
            return pInfo;
        }
        #endregion


        #region Migration
        public long MigrateClientSave(ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> pObj) {
            return CallRetPrm(pObj, new ReturnExeDlgParam<long, ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>>(MigrateClientSave));
        }

        /// <summary>
        /// All migration work is done by MigrtnClyExe. It gets this service, a new SrvcFaDb built
        /// on Server.Instance.Persistence, the current executor and the request. The new client id
        /// is read only after Execute finishes.
        /// </summary>
        protected internal long MigrateClientSave(iExecutor exe, ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> obj) {
            MigrtnClyExe lCExe = new MigrtnClyExe(this, new SrvcFaDb(Server.Instance.Persistence), exe, obj);
            lCExe.Execute();
            return lCExe.NewClientId;
        }

        /// <summary>
        /// Each item goes through the public single-item wrapper on its own, so one failure does
        /// not stop the rest. A failed item puts -1 at its position and is logged with its old
        /// client code, so the result array lines up index for index with objs.
        /// </summary>
        public long[] MigrateClientSave(ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>[] objs) {
            List<long> lRes = new List<long>();
            foreach (ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> lObj in objs) {
                try {
                    long lCustId = MigrateClientSave(lObj);
                    lRes.Add(lCustId);
                } catch (Exception e) {
                    lRes.Add(-1);
                    sLogger.Error(" < < < MIGRATION ERROR: " + lObj.Member2.CustCd_Old, e);
                }
            }
            return lRes.ToArray();
        }

        /// <summary>
        /// Deletes every row of both tables with no condition. Detail tables are not touched here.
        /// </summary>
        protected internal virtual void DeleteAllClientData(iExecutor exe) {
            exe.RowMgr.Delete<Mst_Cly_Off>();
            exe.RowMgr.Delete<Mst_Cly_Group>();
        }

        /// <summary>
        /// Removes only the office row for this customer; detail rows are not deleted here.
        /// </summary>
        protected internal virtual void DeleteClientData(iExecutor exe, long pCustId) {
            DeleteByCustId<Mst_Cly_Off>(exe, pCustId);
        }

        #endregion

        #region GenInfo
        public GiClyInfo GenInfoRetrieve(GiClyInfo pReq) {
            return CallRetPrm<GiClyInfo, GiClyInfo>(pReq, new ReturnExeDlgParam<GiClyInfo, GiClyInfo>(GenInfoRetrieve));
        }


        /// <summary>
        /// Returns a new object holding only CustId and the general-info rows; no other field of
        /// pInfo is copied back.
        /// </summary>
        protected internal GiClyInfo GenInfoRetrieve(iExecutor exe, GiClyInfo pInfo) {
            GiClyInfo lInfo = new GiClyInfo();
            lInfo.CustId = pInfo.CustId;
            lInfo.GiMn = FindByCustId<Mst_Cly_Gi>(exe, pInfo.CustId);
            sLogger.Debug("retrieve GenInfo : " + lInfo.GiMn.Length);
            return lInfo;
        }

        public GiClyInfo GenInfoSave(GiClyInfo pInfo) {
            return CallRetPrm<GiClyInfo, GiClyInfo>(pInfo, new ReturnExeDlgParam<GiClyInfo, GiClyInfo>(GenInfoSave));
        }

        /// <summary>
        /// Replace-all save: the customer's existing rows are deleted before the supplied ones are
        /// inserted, so afterwards the stored set equals pInfo.GiMn. Swapping the two steps would
        /// delete the rows just inserted.
        /// </summary>
        protected internal GiClyInfo GenInfoSave(iExecutor exe, GiClyInfo pInfo) {
            DeleteByCustId<Mst_Cly_Gi>(exe, pInfo.CustId);
            exe.RowMgr.Insert<Mst_Cly_Gi>(pInfo.GiMn);
            return pInfo;
        }
        #endregion
        #region ClientsRetrieve
        public Mst_Cly_Off[] ClientsRetrieve() {
            return CallRet<Mst_Cly_Off[]>(new ReturnExeDlgVoid<Mst_Cly_Off[]>(ClientsRetrieve));
        }

        /// <summary>
        /// Returns all office rows unfiltered, without detail rows attached.
        /// </summary>
        protected internal Mst_Cly_Off[] ClientsRetrieve(iExecutor exe) {
            return exe.RowMgr.Select<Mst_Cly_Off>();
        }
        #endregion

        #region ClientRetrieve

        public Mst_Cly_Off ClientRetrieve(ReqSsnObj<string> pCustCd) {
            return CallRetPrm<Mst_Cly_Off, ReqSsnObj<string>>(pCustCd, new ReturnExeDlgParam<Mst_Cly_Off, ReqSsnObj<string>>(ClientRetrieve));
        }

        /// <summary>
        /// Matches on Cust_Cd and returns null unless exactly one row matches, so duplicate codes
        /// give null. Only the office row is returned, not its details as in the id-based overload.
        /// </summary>
        protected internal Mst_Cly_Off ClientRetrieve(iExecutor exe, ReqSsnObj<string> pCustCd) {
            iSelect lSel = exe.RowMgr.Selector<Mst_Cly_Off>();
            iTable lT = exe.TableMgr.Table<Mst_Cly_Off>();
            lSel.Where.Add(new Condition(lT.TableColumns["Cust_Cd"], Compare.Equal, pCustCd.Member));
            Mst_Cly_Off[] res = exe.RowMgr.Select<Mst_Cly_Off>(lSel);
            return (res != null && res.Length == 1) ? res[0] : null;
        }


        public Mst_Cly_Off ClientRetrieve(long pCustId) {
            return CallRetPrm<Mst_Cly_Off, long>(pCustId, new ReturnExeDlgParam<Mst_Cly_Off, long>(ClientRetrieve));
        }

        /// <summary>
        /// Returns null unless exactly one office row exists for pCustId. Each one-to-one detail is
        /// taken as the first row FindByCustId returns. Categories are kept as the whole array, and
        /// notes are read under the module name eModules.Client.
        /// </summary>
        protected internal Mst_Cly_Off ClientRetrieve(iExecutor exe, long pCustId) {
            Mst_Cly_Off lRes = null;
            Array lOffs = FindByCustId<Mst_Cly_Off>(exe, pCustId);

            if (lOffs != null && lOffs.Length == 1) {
                lRes = (Mst_Cly_Off)lOffs.GetValue(0);
                lRes.ClyReturn = FindByCustId<Mst_Cly_Ret>(exe, pCustId)[0];
                lRes.ClyPersonal = FindByCustId<Mst_Cly_Prsnl>(exe, pCustId)[0];
                lRes.ClyMisc = FindByCustId<Mst_Cly_Misc>(exe, pCustId)[0];
                lRes.ClyAo = FindByCustId<Mst_Cly_AO>(exe, pCustId)[0];
                lRes.ClyAoN = FindByCustId<Mst_Cly_AoN>(exe, pCustId)[0];
                lRes.ClyCatgry = FindByCustId<Mst_Cly_Category>(exe, pCustId);
                lRes.AnxNotes = GetAnxNotes(exe, pCustId, eModules.Client.ToString());
            }
            return lRes;
        }

        #endregion
        #region CRUD
        public long ClientSave(ReqSsnObj<Mst_Cly_Off> pInfo) {
            return CallRetPrm<long, ReqSsnObj<Mst_Cly_Off>>(pInfo, new ReturnExeDlgParam<long, ReqSsnObj<Mst_Cly_Off>>(ClientSave));
        }

        /// <summary>
        /// The office row is inserted first because its auto-increment key is the new Cust_Id. For
        /// example, if InsertAutoIncr returns 42, Member.Cust_Id becomes 42 and, when FromTds is
        /// set, TdsDdctr.Cust_Id becomes 42 too, before the remaining rows go in through one
        /// InsertObjects call. Only TdsDdctr gets the id assigned in this method.
        /// </summary>
        protected internal long ClientSave(iExecutor exe, ReqSsnObj<Mst_Cly_Off> pClyOff) {
            long lCustId = exe.RowMgr.InsertAutoIncr<Mst_Cly_Off>(pClyOff.Member);
            sLogger.Debug("  --- Got CustId: [" + lCustId + "] for " + pClyOff.Member.Cust_Cd);
            pClyOff.Member.Cust_Id = lCustId;
            List<object> lClientDetails = new List<object>();
            lClientDetails.AddRange(new object[] { pClyOff.Member.ClyReturn, pClyOff.Member.ClyPersonal, pClyOff.Member.ClyMisc, pClyOff.Member.ClyAo, pClyOff.Member.ClyAoN });
            lClientDetails.AddRange(pClyOff.Member.ClyCatgry);
            // The TDS deductor row is saved only when the client comes from TDS.
            if (pClyOff.Member.FromTds) {
                pClyOff.Member.TdsDdctr.Cust_Id = lCustId;
                lClientDetails.Add(pClyOff.Member.TdsDdctr);
                sLogger.Debug(pClyOff.Member.TdsDdctr.Ddctr_Brnch_Div);
            }
            List<Anx_Notes> lAnxNotesList = new List<Anx_Notes>();
            // Notes are added to the insert list only when AddAnxNoteIfContent finds content, so
            // an empty note creates no row.
            AddAnxNoteIfContent(lAnxNotesList, pClyOff.Member.AnxNotes);
            exe.RowMgr.InsertObjects(lClientDetails.ToArray());
            exe.RowMgr.Insert(lAnxNotesList.ToArray());
            if (sLogger.IsDebugEnabled) {
                sLogger.Debug("...SAVED :: New ClientId : " + lCustId);
            }
            return lCustId;
        }

        public void ClientUpdate(ReqSsnObj<Mst_Cly_Off> pInfo) {
            CallPrm(pInfo, new VoidExeDlgParam<ReqSsnObj<Mst_Cly_Off>>(ClientUpdate));
        }

        /// <summary>
        /// Categories and notes are replaced: the old rows are deleted first, then the current ones
        /// are inserted. The office row and the one-to-one details are updated in place. Deleting
        /// before inserting keeps categories from doubling up on each save.
        /// </summary>
        protected internal void ClientUpdate(iExecutor exe, ReqSsnObj<Mst_Cly_Off> pClyOff) {
            DeleteByCustId<Mst_Cly_Category>(exe, pClyOff.Member.Cust_Id);
            exe.RowMgr.Delete(pClyOff.Member.AnxNotes);
            List<object> lClientDetails = new List<object>();
            lClientDetails.AddRange(new object[] { pClyOff.Member, pClyOff.Member.ClyReturn, pClyOff.Member.ClyPersonal, pClyOff.Member.ClyMisc, pClyOff.Member.ClyAo, pClyOff.Member.ClyAoN });
            // As in ClientSave, the TDS deductor is written only when FromTds is set.
            if (pClyOff.Member.FromTds) {
                lClientDetails.Add(pClyOff.Member.TdsDdctr);
            }

            sLogger.Debug("updating ClyMst for Id :" + pClyOff.Member.Cust_Id);
            exe.RowMgr.UpdateObjects(lClientDetails.ToArray());

            List<Mst_Cly_Category> lCCList = new List<Mst_Cly_Category>();
            lCCList.AddRange(pClyOff.Member.ClyCatgry);
            exe.RowMgr.Insert(lCCList.ToArray());

            List<Anx_Notes> lAnxNotesList = new List<Anx_Notes>();
            AddAnxNoteIfContent(lAnxNotesList, pClyOff.Member.AnxNotes);
            exe.RowMgr.Insert(lAnxNotesList.ToArray());
        }

        public void ClientDelete(ReqSsnObj<Mst_Cly_Off> pInfo) {
            CallPrm(pInfo, new VoidExeDlgParam<ReqSsnObj<Mst_Cly_Off>>(ClientDelete));
        }

        /// <summary>
        /// Deletes only the office row passed in; detail, category and note rows are left alone.
        /// </summary>
        protected internal void ClientDelete(iExecutor exe, ReqSsnObj<Mst_Cly_Off> pInfo) {
            exe.RowMgr.Delete(pInfo.Member);
        }

        public bool ChangeFileNo(ReqSsnObjs<long, string> pValue) {
            return CallRetPrm(pValue, new ReturnExeDlgParam<bool, ReqSsnObjs<long, string>>(ChangeFileNo));
        }

        /// <summary>
        /// Sets Cust_Cd to Member2 on the row whose Cust_Id is Member1. It returns true only when
        /// exactly one row changed. Zero rows gives false with no rollback. Two or more rows makes
        /// the executor roll back and also gives false.
        /// </summary>
        protected internal bool ChangeFileNo(iExecutor exe, ReqSsnObjs<long, string> pInfo) {
            iUpdate lU = exe.RowMgr.Updater<Mst_Cly_Off>();
            lU.Set.Add(lU.Table.TableColumns["Cust_Cd"], pInfo.Member2);
            AddCondition(lU.Conditions, lU.Table.TableColumns["Cust_Id"], Compare.Equal, pInfo.Member1);
            int lCntDone = exe.ExecuteNonQuery(lU);
            // The starting true is always overwritten, because every switch branch assigns lRes.
            bool lRes = true;
            switch (lCntDone) {
                case 1: lRes = true; break;
                case 0: lRes = false; break;
                default: exe.Rollback(); lRes = false; break;
            }
            return lRes;
        }


        public void LockFileNo(ReqSsnObj<Mst_Cly_Off> pInfo) {
            CallPrm<ReqSsnObj<Mst_Cly_Off>>(pInfo, new VoidExeDlgParam<ReqSsnObj<Mst_Cly_Off>>(LockFileNo));
        }

        /// <summary>
        /// Writes the whole supplied office row through Update; no single column is singled out
        /// here.
        /// </summary>
        protected internal void LockFileNo(iExecutor exe, ReqSsnObj<Mst_Cly_Off> pInfo) {
            exe.RowMgr.Update(pInfo.Member);
        }
        #endregion

        #region MisRep
        public System.Data.DataTable MisRep(MisRepInfo pInfo) {
            return CallRetPrm<System.Data.DataTable, MisRepInfo>(pInfo, new ReturnExeDlgParam<System.Data.DataTable, MisRepInfo>(MisRep));
        }

        /// <summary>
        /// Builds the FROM list and join conditions from the tables the caller's columns,
        /// conditions and orders refer to. The group table is added if referenced. The office table
        /// is added if referenced or whenever two or more tables are involved, so it can link the
        /// others. Group joins office on Grp_Id, and each referenced detail table joins office on
        /// Cust_Id.
        /// </summary>
        protected internal System.Data.DataTable MisRep(iExecutor exe, MisRepInfo pInfo) {

            List<string> lTableNames = new List<string>();
            foreach (iColumn lC in pInfo.Columns) {
                CollectTables(lTableNames, lC);
            }
            foreach (iCondition lC in pInfo.Conditions) {
                CollectTables(lTableNames, lC.LHS);
                CollectTables(lTableNames, lC.RHS);
            }
            foreach (iColumn lC in pInfo.Orders) {
                CollectTables(lTableNames, lC);
            }


            iSelect lSel = exe.RowMgr.EmptySelector();
            lSel.Select.AddRange(pInfo.Columns);
            lSel.Where.AddRange(pInfo.Conditions);
            lSel.OrderBy.AddRange<iColumn>(pInfo.Orders);
            iTable lTbMstGroup = exe.TableMgr.Table(typeof(Mst_Cly_Group));
            iTable lTbMstCly = exe.TableMgr.Table(typeof(Mst_Cly_Off));
            iTable lTbRet = exe.TableMgr.Table(typeof(Mst_Cly_Ret));
            iTable lTbPrsnl = exe.TableMgr.Table(typeof(Mst_Cly_Prsnl));
            iTable lTbMisc = exe.TableMgr.Table(typeof(Mst_Cly_Misc));
            iTable lTbAO = exe.TableMgr.Table(typeof(Mst_Cly_AO));
            iTable lTbAOn = exe.TableMgr.Table(typeof(Mst_Cly_AoN));
            string lGrpIDColName = "Grp_Id";
            string lCustIdColName = "Cust_Id";
            bool lIsGrpIncluded = false;
            if (lTableNames.Contains(lTbMstGroup.Name)) {
                lSel.From.Add(lTbMstGroup);
                lIsGrpIncluded = true;
            }
            bool lIsMstCylAdded = false;
            // Example: one column from Mst_Cly_Ret and one from Mst_Cly_Prsnl gives a count of 2,
            // so the office table is added and both join to it on Cust_Id. A report using only
            // Mst_Cly_Ret columns gets that table alone, with no join.
            if (lTableNames.Count > 1 || lTableNames.Contains(lTbMstCly.Name)) {
                lIsMstCylAdded = true;
                lSel.From.Add(lTbMstCly);
            }
            if (lIsGrpIncluded && lIsMstCylAdded) {
                lSel.Where.Add(new Condition(lTbMstGroup.TableColumns[lGrpIDColName], Compare.Equal, lTbMstCly.TableColumns[lGrpIDColName]));
            }
            // Only these five detail tables, plus group and office, are ever put in FROM; a
            // collected name outside these seven gets no FROM entry here.
            iTable[] lTables = new iTable[] { lTbRet, lTbPrsnl, lTbMisc, lTbAO, lTbAOn };
            foreach (iTable lTb in lTables) {
                if (lTableNames.Contains(lTb.Name)) {
                    lSel.From.Add(lTb);
                    if (lIsMstCylAdded) {
                        lSel.Where.Add(new Condition(lTbMstCly.TableColumns[lCustIdColName], Compare.Equal, lTb.TableColumns[lCustIdColName]));
                    }
                }
            }
            // Identical result rows coming out of the joins collapse into one.
            lSel.Distinct = true;
            return exe.RowMgr.SelectColumns(lSel);
        }

        /// <summary>
        /// Only column expressions add a table name; literals, other expressions and a null
        /// condition side are skipped.
        /// </summary>
        private void CollectTables(List<string> lTableNames, iExpression lExpression) {
            if (lExpression != null && lExpression is iColumn) {
                CollectTables(lTableNames, (iColumn)lExpression);
            }
        }

        /// <summary>
        /// Table names are kept unique, in the order they are first seen.
        /// </summary>
        private void CollectTables(List<string> lTableNames, iColumn lColumn) {
            if (!lTableNames.Contains(lColumn.Table.Name)) {
                lTableNames.Add(lColumn.Table.Name);
            }
        }
        #endregion

        #region ClientCategory

        public Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pGrpId) {
            return CallRetPrm<Mst_Cly_Category[], long>(pGrpId, new ReturnExeDlgParam<Mst_Cly_Category[], long>(ClyCategoryRetrieveByGroup));
        }

        /// <summary>
        /// Returns the categories of one group, filtered on Grp_Id.
        /// </summary>
        protected internal Mst_Cly_Category[] ClyCategoryRetrieveByGroup(iExecutor exe, long pGrpId) {
            List<Mst_Cly_Category> lRes = new List<Mst_Cly_Category>();
            iTable lTb = exe.TableMgr.Table<Mst_Cly_Category>();
            iSelect lSel = exe.RowMgr.Selector<Mst_Cly_Category>();
            lSel.Where.Add(new Condition(lTb.TableColumns["Grp_Id"], Compare.Equal, new Literal(pGrpId)));
            lRes.AddRange(exe.RowMgr.Select<Mst_Cly_Category>(lSel));
            return lRes.ToArray();
        }

        public ResGroup ClyCategorySave(ReqGroup pInfo) {
            return CallRetPrm<ResGroup, ReqGroup>(pInfo, new ReturnExeDlgParam<ResGroup, ReqGroup>(ClyCategorySave));
        }

        /// <summary>
        /// Replaces all categories of the group: rows with this Grp_Id are deleted, then
        /// pInfo.Categs are inserted. Only the insert count is recorded in the result; deleted rows
        /// are not counted.
        /// </summary>
        protected internal ResGroup ClyCategorySave(iExecutor exe, ReqGroup pInfo) {
            ResGroup lRes = new ResGroup();
            iDelete lD = exe.RowMgr.Deletor<Mst_Cly_Category>();
            lD.Where.Add(new Condition(lD.From.TableColumns["Grp_Id"], Compare.Equal, new Literal(pInfo.Grp_Id)));
            exe.ExecuteNonQuery(lD);
            AddRowsAffected(lRes, exe.RowMgr.Insert(pInfo.Categs));
            return lRes;
        }
        #endregion

    }
}
