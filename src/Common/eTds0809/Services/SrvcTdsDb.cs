/*
 * Reads and writes one customer's TDS records through the tattva2.sql executor: deductor,
 * deductees, banks, entries, challans, salary rows and the FVU return tree. Each operation is a
 * pair of methods. The public one passes its request object and the matching protected overload to
 * the inherited CallRetPrm, and that overload receives an iExecutor and does the work with its
 * TableMgr and RowMgr. Reads start from a CustId selector, narrow it with module, quarter, form or
 * link conditions, and then copy deductee codes and names onto entry rows through a dictionary
 * keyed by Ddee_Id. Several saves replace a slice of rows by deleting on CustId plus optional
 * scope conditions and then inserting the incoming arrays, so those arrays must carry the whole
 * slice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using log4net;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using tattva2.sql;

namespace BrileNex.eTds0809.Services
{
    /// <summary>
    /// Implements iSrvcTds on BaseDbService. Each interface member is a thin public entry, and its
    /// protected internal twin of the same name holds the query logic, so code in the assembly that
    /// already holds an executor can call the twin directly.
    /// </summary>
    internal class SrvcTdsDb : BaseDbService, iSrvcTds
    {
        /// <summary>
        /// One static logger, named from the declaring type's full name and shared by every
        /// instance.
        /// </summary>
        static ILog sLogger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);

        /// <summary>
        /// Holds the persistence object given to the constructor; the methods here reach the
        /// database only through the executor handed to them, not through this field.
        /// </summary>
        SrvPersistence mDatabase = null;
        /// <summary>
        /// The same persistence object also goes to the base class, which supplies CallRetPrm and
        /// the CustId selector and deleter helpers used throughout.
        /// </summary>
        public SrvcTdsDb(SrvPersistence pDb): base (pDb)
        {
            mDatabase = pDb;
        }

        #region iSrvcTds Members
        #region ::MstDeductor
        public Tds_MstDdctrInfo TdsMstDdctrRetrieve(Tds_MstDdctrInfo pInfo)
        {
            // Public entry: passes the request and the executor overload below to CallRetPrm and
            // returns what that overload returns; every public method in this class follows this
            // shape.
            return CallRetPrm<Tds_MstDdctrInfo, Tds_MstDdctrInfo>(pInfo, TdsMstDdctrRetrieve);
        }

        /// <summary>
        /// Wraps the customer's deductor row in a new info object. Exactly one match is required:
        /// zero rows, several rows or a null array all give a blank Tds_MstDdctr rather than null,
        /// so callers of this overload get a non-null MstDedctr.
        /// </summary>
        protected internal Tds_MstDdctrInfo TdsMstDdctrRetrieve(iExecutor exe, Tds_MstDdctrInfo pInfo)
        {
            Tds_MstDdctrInfo rslt = new Tds_MstDdctrInfo();
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : new Tds_MstDdctr();
            return rslt;
        }

        public Tds_MstDdctr TdsMstDdctrRetrieve(long pDdctr_Id)
        {
            return CallRetPrm<Tds_MstDdctr, long>(pDdctr_Id, TdsMstDdctrRetrieve);
        }

        /// <summary>
        /// Passes pDdctr_Id to FindByCustId, the same lookup the info overload makes with
        /// pInfo.CustId, and keeps the same one-row rule, returning a blank row on a miss.
        /// </summary>
        protected internal Tds_MstDdctr TdsMstDdctrRetrieve(iExecutor exe, long pDdctr_Id)
        {
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pDdctr_Id);
            return (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : new Tds_MstDdctr();
        }

        public Tds_MstDdctrInfo TdsMstDdctrSave(Tds_MstDdctrInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdctrInfo, Tds_MstDdctrInfo>(pInfo, TdsMstDdctrSave);
        }

        protected internal Tds_MstDdctrInfo TdsMstDdctrSave(iExecutor exe, Tds_MstDdctrInfo pInfo)
        {
            // InsertObjects and UpdateObjects take object arrays, so the single deductor row is
            // first wrapped in a one-element list.
            List<object> rows = new List<object>();
            rows.AddRange(new object[] { pInfo.MstDedctr });
            // A Cust_Id of -1 is treated as a row not yet stored: it is stamped with the request's
            // CustId and inserted. Any other value takes the update path, and the row is written
            // as it stands.
            if (pInfo.MstDedctr.Cust_Id == -1)
            {
                pInfo.MstDedctr.Cust_Id = pInfo.CustId;
                sLogger.Debug("Inserting Mst Deductor for Id :" + pInfo.CustId);
                exe.RowMgr.InsertObjects(rows.ToArray());
            }
            else
            {
                sLogger.Debug("updating Mst Deductor for Id :" + pInfo.CustId);
                exe.RowMgr.UpdateObjects(rows.ToArray());
            }

            return pInfo;
        }

        public Tds_MstDdctrInfo TdsMstDdctrDelete(Tds_MstDdctrInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdctrInfo, Tds_MstDdctrInfo>(pInfo, TdsMstDdctrDelete);
        }

        protected internal Tds_MstDdctrInfo TdsMstDdctrDelete(iExecutor exe, Tds_MstDdctrInfo pInfo)
        {
            return pInfo;
        }
        #endregion

        #region ::MstDeductee
        public Tds_MstDdctee[] TdsMstDdcteesRetrieve(Tds_MstDdcteesInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdctee[], Tds_MstDdcteesInfo>(pInfo, TdsMstDdcteesRetrieve);
        }

        /// <summary>
        /// Lists the customer's master deductees. With BothSalTds set, no Ddee_Of condition is
        /// added and every deductee of the customer comes back. Otherwise the result is split by
        /// Ddee_Of as below.
        /// </summary>
        protected internal Tds_MstDdctee[] TdsMstDdcteesRetrieve(iExecutor exe, Tds_MstDdcteesInfo pInfo)
        {
            iTable mddd = exe.TableMgr.Table<Tds_MstDdctee>();
            iSelect sele = GetFindByCustIdSelector<Tds_MstDdctee>(exe, pInfo.CustId);

            sLogger.Debug("  mstDdctee Rtrv - custId:" + pInfo.CustId + ", For:" + pInfo.Dedctee_Of);
            if (!pInfo.BothSalTds)
            {
                // Dedctee_Of 2 selects rows whose Ddee_Of is 2. Any other value, 0 included,
                // selects rows whose Ddee_Of is 1 or null, so rows with no Ddee_Of fall in the
                // same group as 1.
                if (pInfo.Dedctee_Of == 2)
                    sele.Where.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, pInfo.Dedctee_Of));
                else
                {
                    Conditions con = new Conditions(Logic.Or);
                    con.Add(new IsNull(mddd.TableColumns["Ddee_Of"]));
                    con.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, 1));
                    sele.Where.Add(con);
                }
            }

            Tds_MstDdctee[] ddctees = exe.RowMgr.Select<Tds_MstDdctee>(sele);
            sLogger.Debug("  mstDdctee Rtrvd sz:" + ddctees.Length);
            return ddctees;
        }

        public Tds_MstDdctee TdsMstDdcteeRetrieve(Tds_MstDdcteeInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdctee, Tds_MstDdcteeInfo>(pInfo, TdsMstDdcteeRetrieve);
        }

        /// <summary>
        /// Finds one deductee within the customer. An empty Dedctee_Cd and a Dedctee_Id of -1 each
        /// mean no filter on that field. With both unset, the query can match many rows and the
        /// method then returns null.
        /// </summary>
        protected internal Tds_MstDdctee TdsMstDdcteeRetrieve(iExecutor exe, Tds_MstDdcteeInfo pInfo)
        {
            iTable mddd = exe.TableMgr.Table<Tds_MstDdctee>();
            iSelect sele = GetFindByCustIdSelector<Tds_MstDdctee>(exe, pInfo.CustId);

            if (pInfo.Dedctee_Cd != "")
                sele.Where.Add(new Condition(mddd.TableColumns["Ddee_Cd"], Compare.Equal, pInfo.Dedctee_Cd));

            if (pInfo.Dedctee_Id != -1)
                sele.Where.Add(new Condition(mddd.TableColumns["Ddee_Id"], Compare.Equal, pInfo.Dedctee_Id)); 

            // Unlike the list read, this lookup always applies the Ddee_Of split; there is no flag
            // that returns both groups.
            if (pInfo.Dedctee_Of == 2)
                sele.Where.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, pInfo.Dedctee_Of));
            else
            {
                Conditions con = new Conditions(Logic.Or);
                con.Add(new IsNull(mddd.TableColumns["Ddee_Of"]));
                con.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, 1));
                sele.Where.Add(con);
            }

            Tds_MstDdctee[] ddctees = exe.RowMgr.Select<Tds_MstDdctee>(sele);
            // A miss or an ambiguous match returns null, not a blank object as the deductor lookup
            // does, so callers must check the result.
            return (ddctees != null && ddctees.Length == 1) ? ddctees[0] : null;
        }

        public Tds_MstDdctee TdsMstDdcteeSave(ReqSsnObj<Tds_MstDdctee> pInfo)
        {
            return CallRetPrm<Tds_MstDdctee, ReqSsnObj<Tds_MstDdctee>>(pInfo, TdsMstDdcteeSave);
        }

        /// <summary>
        /// Always calls InsertAutoIncr, whatever Ddee_Id the member carries. The generated key is
        /// then written back into the member, so the returned object can be used for later updates.
        /// </summary>
        protected internal Tds_MstDdctee TdsMstDdcteeSave(iExecutor exe, ReqSsnObj<Tds_MstDdctee> pDdctee)
        {
            long ddeeId = exe.RowMgr.InsertAutoIncr<Tds_MstDdctee>(pDdctee.Member);
            sLogger.Debug("  --- Got PtyId: [" + ddeeId + "] for " + pDdctee.Member.Ddee_Cd);
            pDdctee.Member.Ddee_Id = ddeeId;
            if (sLogger.IsDebugEnabled)
                sLogger.Debug("...SAVED :: New DeducteeId: " + ddeeId);
            return pDdctee.Member;
        }

        public Tds_MstDdcteeInfo TdsMstDdcteesSave(Tds_MstDdcteeInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdcteeInfo, Tds_MstDdcteeInfo>(pInfo, TdsMstDdcteesSave);
        }

        /// <summary>
        /// Saves a whole deductee list in one call. Rows with Ddee_Id -1 are inserted one by one so
        /// that each gets its generated id written back. All other rows are collected and updated
        /// together. For example, ids -1, 14, -1 give two inserts and one update of row 14.
        /// </summary>
        protected internal Tds_MstDdcteeInfo TdsMstDdcteesSave(iExecutor exe, Tds_MstDdcteeInfo pInfo)
        {
            List<Tds_MstDdctee> lList4Upd = new List<Tds_MstDdctee>();
            foreach (Tds_MstDdctee mstDdctee in pInfo.MstDedcteeAll)
            {
                if (mstDdctee.Ddee_Id == -1)
                {
                    long ddeeId = exe.RowMgr.InsertAutoIncr<Tds_MstDdctee>(mstDdctee);
                    sLogger.Debug("  --- Got PtyId: [" + ddeeId + "] for " + mstDdctee.Ddee_Cd);
                    mstDdctee.Ddee_Id = ddeeId;
                }
                else
                    lList4Upd.Add(mstDdctee);
            }

            // The update call is skipped when nothing needs updating, so an all-new list makes no
            // UpdateObjects call.
            if (lList4Upd.Count > 0)
                exe.RowMgr.UpdateObjects(lList4Upd.ToArray());

            // The same pInfo is returned, now carrying the generated ids on its new rows.
            return pInfo;
        }

        public Tds_MstDdcteeInfo TdsMstDdcteeUpdate(Tds_MstDdcteeInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdcteeInfo, Tds_MstDdcteeInfo>(pInfo, TdsMstDdcteeUpdate);
        }

        /// <summary>
        /// Updates only the row in MstDedctee. Dedctee_Id appears in the log message but plays no
        /// part in choosing the row.
        /// </summary>
        protected internal Tds_MstDdcteeInfo TdsMstDdcteeUpdate(iExecutor exe, Tds_MstDdcteeInfo pInfo)
        {
            List<Tds_MstDdctee> lList4Upd = new List<Tds_MstDdctee>();
            lList4Upd.Add(pInfo.MstDedctee);

            sLogger.Debug("updating Deductee for Id :" + pInfo.Dedctee_Id);
            exe.RowMgr.UpdateObjects(lList4Upd.ToArray());

            return pInfo;
        }

        public Tds_MstDdcteeInfo TdsMstDdcteeDelete(Tds_MstDdcteeInfo pInfo)
        {
            return CallRetPrm<Tds_MstDdcteeInfo, Tds_MstDdcteeInfo>(pInfo, TdsMstDdcteeDelete);
        }

        /// <summary>
        /// Deletes the single row held in MstDedctee and returns the request unchanged.
        /// </summary>
        protected internal Tds_MstDdcteeInfo TdsMstDdcteeDelete(iExecutor exe, Tds_MstDdcteeInfo pInfo)
        {
            exe.RowMgr.Delete<Tds_MstDdctee>(new Tds_MstDdctee[] { pInfo.MstDedctee });
            return pInfo;
        }
        #endregion

        #region ::Bank
        public Tds_MstBankInfo TdsMstBankRetrieve(Tds_MstBankInfo pInfo)
        {
            return CallRetPrm<Tds_MstBankInfo, Tds_MstBankInfo>(pInfo, TdsMstBankRetrieve);
        }

        /// <summary>
        /// Bank rows come from Select with no selector, so unlike the other reads no CustId
        /// condition is added here.
        /// </summary>
        protected internal Tds_MstBankInfo TdsMstBankRetrieve(iExecutor exe, Tds_MstBankInfo pInfo)
        {
            Tds_MstBankInfo rslt = new Tds_MstBankInfo();
            rslt.MstBnk_Data = exe.RowMgr.Select<Tds_MstBank>();
            return rslt;
        }

        public Tds_MstBankInfo TdsMstBankSave(Tds_MstBankInfo pInfo)
        {
            return CallRetPrm<Tds_MstBankInfo, Tds_MstBankInfo>(pInfo, TdsMstBankSave);
        }

        /// <summary>
        /// Deletes the rows in MstBnk_Del first and only then passes MstBnk_Data to SmartInsert.
        /// Because of this order, the last write for any bank row comes from MstBnk_Data.
        /// </summary>
        protected internal Tds_MstBankInfo TdsMstBankSave(iExecutor exe, Tds_MstBankInfo pInfo)
        {
            exe.RowMgr.Delete<Tds_MstBank>(pInfo.MstBnk_Del);
            exe.RowMgr.SmartInsert<Tds_MstBank>(pInfo.MstBnk_Data);

            return pInfo;
        }
        #endregion

        #region ::process entries
        public Tds_DataIntInfo TdsIntNtryRetrieve(Tds_DataIntInfo pInfo)
        {
            return CallRetPrm<Tds_DataIntInfo, Tds_DataIntInfo>(pInfo, TdsIntNtryRetrieve);
        }

        /// <summary>
        /// Loads the customer's Tds_Data_Int rows, its deductor and the deductees whose Ddee_Of is
        /// 1 or null. It then copies each matching deductee's code and name onto the rows.
        /// </summary>
        protected internal Tds_DataIntInfo TdsIntNtryRetrieve(iExecutor exe, Tds_DataIntInfo pInfo)
        {
            Tds_DataIntInfo rslt = new Tds_DataIntInfo();
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            // Here a missing or ambiguous deductor gives null rather than a blank object.
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : null;
            rslt.Tds_IntNtrys = FindByCustId<Tds_Data_Int>(exe, pInfo.CustId);

            #region >>Ddcteess
            iTable mddd = exe.TableMgr.Table<Tds_MstDdctee>();
            iSelect sele = GetFindByCustIdSelector<Tds_MstDdctee>(exe, pInfo.CustId);
            Conditions con = new Conditions(Logic.Or);
            con.Add(new IsNull(mddd.TableColumns["Ddee_Of"]));
            con.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, 1));
            sele.Where.Add(con);
            rslt.Mst_Ddctees = exe.RowMgr.Select<Tds_MstDdctee>(sele);

            // The indexer overwrites instead of throwing as Add would, so if two deductees share a
            // Ddee_Id the later one wins.
            Dictionary<long, Tds_MstDdctee> _md_ddctees = new Dictionary<long, Tds_MstDdctee>();
            foreach (Tds_MstDdctee mdd in rslt.Mst_Ddctees)
                _md_ddctees[mdd.Ddee_Id] = mdd;
            Tds_MstDdctee mInfo = null;
            // Rows whose Ddee_Id has no deductee in the filtered set keep the Ddee_Cd and De_Name
            // they were read with.
            foreach (Tds_Data_Int item in rslt.Tds_IntNtrys)
            {
                mInfo = null;
                if (_md_ddctees.TryGetValue(item.Ddee_Id, out  mInfo))
                {
                    item.Ddee_Cd = mInfo.Ddee_Cd;
                    item.De_Name = mInfo.De_Name;
                }
            }
            #endregion

            return rslt;
        }


        public Tds_DataIntInfo TdsIntNtrySave(Tds_DataIntInfo pInfo)
        {
            return CallRetPrm<Tds_DataIntInfo, Tds_DataIntInfo>(pInfo, TdsIntNtrySave);
        }

        /// <summary>
        /// Replaces all of the customer's Tds_Data_Int rows. The delete has no condition beyond
        /// CustId, so the incoming array must hold the full set, and an empty array leaves the
        /// customer with none.
        /// </summary>
        protected internal Tds_DataIntInfo TdsIntNtrySave(iExecutor exe, Tds_DataIntInfo pInfo)
        {
            iTable t1 = exe.TableMgr.Table(typeof(Tds_Data_Int));
            iDelete del = GetDeleteByCustIdDeletor<Tds_Data_Int>(exe, pInfo.CustId);
            exe.ExecuteNonQuery(del);
            exe.RowMgr.Insert<Tds_Data_Int>(pInfo.Tds_IntNtrys);
            sLogger.Debug("tds nrtry saved - count:" + pInfo.Tds_IntNtrys.Length);

            return pInfo;
        }
        #endregion

        #region >>Data Entry
        public Tds_DataNtryInfo TdsDataNtryRetrieve(Tds_DataNtryInfo pInfo)
        {
            return CallRetPrm<Tds_DataNtryInfo, Tds_DataNtryInfo>(pInfo, TdsDataNtryRetrieve);
        }

        /// <summary>
        /// Builds the data-entry view in one pass: deductor, entries with their highest counter,
        /// deductees, challans with their highest counter, and banks. Entry display fields are then
        /// filled from the deductees.
        /// </summary>
        protected internal Tds_DataNtryInfo TdsDataNtryRetrieve(iExecutor exe, Tds_DataNtryInfo pInfo)
        {
            Tds_DataNtryInfo rslt = new Tds_DataNtryInfo();
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : null;

            #region >>Ddctee Ntry
            iTable mntry = exe.TableMgr.Table<Tds_DataNtry>();
            iSelect sele = GetFindByCustIdSelector<Tds_DataNtry>(exe, pInfo.CustId);
            Tds_DataNtry[] mdDdcteeNtry;
            // LastDe_Ctr is taken over all the customer's entries before the module and link
            // filters are added, so it is the highest counter across every module and challan
            // link, not only across the rows returned. With counters 3, 9 and 5 it is 9; with no
            // entries it stays 0.
            int lastCtr = 0;
            mdDdcteeNtry = exe.RowMgr.Select<Tds_DataNtry>(sele);
            foreach (Tds_DataNtry ddctee in mdDdcteeNtry)
                lastCtr = Math.Max(lastCtr, ddctee.Ctr);
            rslt.LastDe_Ctr = lastCtr;
            // The selector object is reused: the module and link conditions are appended to the
            // CustId query that has just run, and the query runs again. A DE_Module of 0, or a
            // CurrChllnLink of 0 or less, leaves that filter off.
            if (pInfo.DE_Module != 0)
                sele.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            if (pInfo.CurrChllnLink > 0)
                sele.Where.Add(new Condition(mntry.TableColumns["Chlln_Link"], Compare.Equal, new Literal(pInfo.CurrChllnLink)));
            rslt.TdsNtrys = exe.RowMgr.Select<Tds_DataNtry>(sele);
            #endregion

            #region >>Ddcteess
            iTable mddd = exe.TableMgr.Table<Tds_MstDdctee>();
            sele = GetFindByCustIdSelector<Tds_MstDdctee>(exe, pInfo.CustId);
            // With GetBothDdcteeEmplyee set, every deductee of the customer is read. Otherwise
            // only those with Ddee_Of 1 or null are read, and entries that point at other
            // deductees get no code or name filled in below.
            if (!pInfo.GetBothDdcteeEmplyee)
            {
                Conditions con = new Conditions(Logic.Or);
                con.Add(new IsNull(mddd.TableColumns["Ddee_Of"]));
                con.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, 1));
                sele.Where.Add(con);
            }
            rslt.Mst_Ddctees = exe.RowMgr.Select<Tds_MstDdctee>(sele);
            sLogger.Debug("MstDdctee sz:" + rslt.Mst_Ddctees.Length + ", custId:" + pInfo.CustId + ", " + 1);
            #endregion

            #region >>Challans
            // The challan counter is likewise the maximum over every challan of the customer,
            // computed before any module or quarter filter.
            int lastChlnCtr = 0;
            Tds_Challan[] chlns = FindByCustId<Tds_Challan>(exe, pInfo.CustId);
            foreach (Tds_Challan chln in chlns)
                lastChlnCtr = Math.Max(lastChlnCtr, chln.Ctr);
            rslt.LastChln_Ctr = lastChlnCtr;

            // GetAllChllns reuses the unfiltered array already read for the counter instead of
            // querying again.
            if (pInfo.GetAllChllns)
                rslt.TdsChlns = chlns;
            else
            {
                mddd = exe.TableMgr.Table<Tds_Challan>();
                sele = GetFindByCustIdSelector<Tds_Challan>(exe, pInfo.CustId);
                // Chln_Module 0 means every module except 3; any other value selects that one
                // module. For example, Chln_Module 0 with QuarterNo 2 returns the quarter-2
                // challans of all modules other than 3.
                if (pInfo.Chln_Module == 0)
                    sele.Where.Add(new Condition(mddd.TableColumns["Chln_Module"], Compare.Unequal, new Literal(3)));
                else
                    sele.Where.Add(new Condition(mddd.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));

                if (pInfo.QuarterNo != 0)
                    sele.Where.Add(new Condition(mddd.TableColumns["Quartr"], Compare.Equal, new Literal(pInfo.QuarterNo)));

                rslt.TdsChlns = exe.RowMgr.Select<Tds_Challan>(sele);
            }
            #endregion

            #region >>Banks
            rslt.TdsBanks = exe.RowMgr.Select<Tds_MstBank>();
            #endregion

            // filling up names/codes
            Dictionary<long, Tds_MstDdctee> _md_ddctees = new Dictionary<long, Tds_MstDdctee>();
            foreach (Tds_MstDdctee mdd in rslt.Mst_Ddctees)
                _md_ddctees[mdd.Ddee_Id] = mdd;
            Tds_MstDdctee mInfo = null;
            // Only the entries are enriched; challans and banks are returned as read.
            foreach (Tds_DataNtry item in rslt.TdsNtrys)
            {
                mInfo = null;
                if (_md_ddctees.TryGetValue(item.Ddee_Id, out  mInfo))
                {
                    item.Ddee_Cd = mInfo.Ddee_Cd;
                    item.De_Name = mInfo.De_Name;
                }
            }

            return rslt;
        }

        public Tds_DataNtryInfo TdsDataNtrySave(Tds_DataNtryInfo pInfo)
        {
            return CallRetPrm<Tds_DataNtryInfo, Tds_DataNtryInfo>(pInfo, TdsDataNtrySave);
        }

        /// <summary>
        /// Replaces entries for the customer. With DE_Module set, only that module's rows are
        /// deleted before the insert. DE_Module 0 deletes every entry of the customer, so the
        /// incoming array must then hold all modules.
        /// </summary>
        protected internal Tds_DataNtryInfo TdsDataNtrySave(iExecutor exe, Tds_DataNtryInfo pInfo)
        {
            iTable mntry = exe.TableMgr.Table(typeof(Tds_DataNtry));
            iDelete del = GetDeleteByCustIdDeletor<Tds_DataNtry>(exe, pInfo.CustId);
            if (pInfo.DE_Module != 0)
                del.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            exe.ExecuteNonQuery(del);
            exe.RowMgr.Insert<Tds_DataNtry>(pInfo.TdsNtrys);
            sLogger.Debug("tds nrtry saved - count:" + pInfo.TdsNtrys.Length);

            return pInfo;
        }

        public Tds_DataNtryInfo TdsDataNtryUpdate(Tds_DataNtryInfo pInfo)
        {
            return CallRetPrm<Tds_DataNtryInfo, Tds_DataNtryInfo>(pInfo, TdsDataNtryUpdate);
        }

        /// <summary>
        /// Copies the typed entries into an object list, because UpdateObjects takes object[], and
        /// updates them in one call; nothing is deleted or inserted.
        /// </summary>
        protected internal Tds_DataNtryInfo TdsDataNtryUpdate(iExecutor exe, Tds_DataNtryInfo pInfo)
        {
            List<object> lList = new List<object>();
            lList.AddRange(pInfo.TdsNtrys);
            sLogger.Debug("--- updating TDS entries for Id :" + pInfo.CustId);
            exe.RowMgr.UpdateObjects(lList.ToArray());
            return pInfo;
        }
        #endregion

        #region >>FVUs
        public Tds_TxtFvuInfo Tds_TxtFvuRetrieve(Tds_TxtFvuInfo pInfo)
        {
            return CallRetPrm<Tds_TxtFvuInfo, Tds_TxtFvuInfo>(pInfo, Tds_TxtFvuRetrieve);
        }

        /// <summary>
        /// Gathers the rows for the FVU text of one form and quarter. It echoes FormNo and
        /// QuarterNo, loads the deductor, and picks entry and challan module numbers by form. It
        /// then reads entries, challans, salary rows when FormNo is 1, deductees and banks.
        /// </summary>
        protected internal Tds_TxtFvuInfo Tds_TxtFvuRetrieve(iExecutor exe, Tds_TxtFvuInfo pInfo)
        {
            Tds_TxtFvuInfo rslt = new Tds_TxtFvuInfo();
            rslt.FormNo = pInfo.FormNo;
            rslt.QuarterNo = pInfo.QuarterNo;
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : null;

            #region >>decide salary tr-7303-<<
            // Each form maps to two entry modules and three challan modules. Any FormNo other than
            // 8, 6 or 1 keeps the defaults: entries 1 and 2 with challans 2, 1 and 3. For FormNo
            // 8, the queries below use entry modules 5 and 6 and challan modules 5, 4 and 6.
            int mntryDe = 1, mntryDe2 = 2;
            int chlnDe = 2, chlnDe2 = 1;
            int chlnDe3 = 3;
            if (pInfo.FormNo == 8)
            {
                mntryDe = 5; mntryDe2 = 6;
                chlnDe = 5; chlnDe2 = 4;
                chlnDe3 = 6;
            }
            else if (pInfo.FormNo == 6)
            {
                mntryDe = 9; mntryDe2 = 10;
                chlnDe = 11; chlnDe2 = 10;
                chlnDe3 = 12;
            }
            else if (pInfo.FormNo == 1)
            {
                mntryDe = 11; mntryDe2 = 12;
                chlnDe = 8; chlnDe2 = 7;
                chlnDe3 = 9;
            }
            #endregion

            #region >>Ddctee Ntry
            iTable mntry = exe.TableMgr.Table<Tds_DataNtry>();
            iSelect sele = GetFindByCustIdSelector<Tds_DataNtry>(exe, pInfo.CustId);
            // Entries are not filtered by quarter. Only challans are, and only when QuarterNo is
            // not 0.
            Conditions con = new Conditions(Logic.Or);
            con.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, mntryDe2));
            con.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, mntryDe));
            sele.Where.Add(con);
            rslt.TdsNtrys = exe.RowMgr.Select<Tds_DataNtry>(sele);
            #endregion

            #region >>Challans
            mntry = exe.TableMgr.Table<Tds_Challan>();
            sele = GetFindByCustIdSelector<Tds_Challan>(exe, pInfo.CustId);
            if (pInfo.QuarterNo != 0)
                sele.Where.Add(new Condition(mntry.TableColumns["Quartr"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            // con is rebuilt rather than appended to, so the entry-module OR group does not carry
            // over into the challan query.
            con = new Conditions(Logic.Or);
            con.Add(new Condition(mntry.TableColumns["Chln_Module"], Compare.Equal, chlnDe));
            con.Add(new Condition(mntry.TableColumns["Chln_Module"], Compare.Equal, chlnDe2));
            con.Add(new Condition(mntry.TableColumns["Chln_Module"], Compare.Equal, chlnDe3));
            sele.Where.Add(con);
            rslt.TdsChlns = exe.RowMgr.Select<Tds_Challan>(sele);
            #endregion

            #region >>Salary Details
            // Salary detail rows are read only for FormNo 1, using the same two module values as
            // the entries. For other forms, those fields stay as the new result object left them.
            if (pInfo.FormNo == 1)
            {
                // Mn rows
                mntry = exe.TableMgr.Table<Tds_Sal_Mn>();
                sele = GetFindByCustIdSelector<Tds_Sal_Mn>(exe, pInfo.CustId);
                Conditions con11 = new Conditions(Logic.Or);
                con11.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, mntryDe2));
                con11.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, mntryDe));
                sele.Where.Add(con11);
                rslt.TdsSalNtrys = exe.RowMgr.Select<Tds_Sal_Mn>(sele);
                // Other rows
                mntry = exe.TableMgr.Table<Tds_Sal_Othr>();
                sele = GetFindByCustIdSelector<Tds_Sal_Othr>(exe, pInfo.CustId);
                Conditions con22 = new Conditions(Logic.Or);
                con22.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, mntryDe2));
                con22.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, mntryDe));
                sele.Where.Add(con22);
                rslt.SetSalOtherItems(exe.RowMgr.Select<Tds_Sal_Othr>(sele));
            }
            #endregion

            #region >>Ddcteess
            iTable mddd = exe.TableMgr.Table<Tds_MstDdctee>();
            sele = GetFindByCustIdSelector<Tds_MstDdctee>(exe, pInfo.CustId);
            // FormNo 1 takes the deductees whose Ddee_Of is 2. Every other form takes Ddee_Of 1 or
            // null, the same split used by the other reads here.
            if (pInfo.FormNo == 1)
                sele.Where.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, new Literal(2)));
            else
            {
                con = new Conditions(Logic.Or);
                con.Add(new IsNull(mddd.TableColumns["Ddee_Of"]));
                con.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, 1));
                sele.Where.Add(con);
            }
            rslt.Mst_Ddctees = exe.RowMgr.Select<Tds_MstDdctee>(sele);
            sLogger.Debug("MstDdctee sz:" + rslt.Mst_Ddctees.Length + ", custId:" + pInfo.CustId + ", " + 1);
            #endregion

            #region >>Banks
            rslt.TdsBanks = exe.RowMgr.Select<Tds_MstBank>();
            #endregion

            // filling up names/codes
            Dictionary<long, Tds_MstDdctee> _md_ddctees = new Dictionary<long, Tds_MstDdctee>();
            // Same Ddee_Id lookup as in the data-entry read. Only TdsNtrys is filled; the salary
            // rows read above are not.
            foreach (Tds_MstDdctee mdd in rslt.Mst_Ddctees)
                _md_ddctees[mdd.Ddee_Id] = mdd;
            Tds_MstDdctee mInfo = null;
            foreach (Tds_DataNtry item in rslt.TdsNtrys)
            {
                mInfo = null;
                if (_md_ddctees.TryGetValue(item.Ddee_Id, out  mInfo))
                {
                    item.Ddee_Cd = mInfo.Ddee_Cd;
                    item.De_Name = mInfo.De_Name;
                }
            }

            return rslt;
        }

        public Tds_FvuInfo Tds_FvuSave(Tds_FvuInfo pInfo)
        {
            return CallRetPrm<Tds_FvuInfo, Tds_FvuInfo>(pInfo, Tds_FvuSave);
        }

        /// <summary>
        /// Stores one FVU tree. It deletes existing Tds_Fvu_FH rows for the customer, then flattens
        /// the first header with its batches, CD and DD details, SD details and their S16 and D6A
        /// children into one list per table, and inserts each list.
        /// </summary>
        protected internal Tds_FvuInfo Tds_FvuSave(iExecutor exe, Tds_FvuInfo pInfo)
        {
            iTable t1 = exe.TableMgr.Table(typeof(Tds_Fvu_FH));
            iDelete del = GetDeleteByCustIdDeletor<Tds_Fvu_FH>(exe, pInfo.CustId);
            // With FormNo set, the delete is limited to that form, quarter and Last_RetCtr. With
            // FormNo 0, every Tds_Fvu_FH row of the customer matches.
            if (pInfo.FormNo != 0)
            {
                del.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
                del.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
                del.Where.Add(new Condition(t1.TableColumns["KyReturn_Ctr"], Compare.Equal, new Literal(pInfo.Last_RetCtr)));
            }
            exe.ExecuteNonQuery(del);

            // The returned object carries only the form, quarter and return counter, not the saved
            // tree.
            Tds_FvuInfo rslt = new Tds_FvuInfo();
            rslt.FormNo = pInfo.FormNo;
            rslt.QuarterNo = pInfo.QuarterNo;
            rslt.Last_RetCtr = pInfo.Last_RetCtr;

            List<Tds_Fvu_FH> lList4Save_FH = new List<Tds_Fvu_FH>();
            List<Tds_Fvu_BH> lList4Save_BH = new List<Tds_Fvu_BH>();
            List<Tds_Fvu_CD> lList4Save_CD = new List<Tds_Fvu_CD>();
            List<Tds_Fvu_DD> lList4Save_DD = new List<Tds_Fvu_DD>();
            List<Tds_Fvu_SD> lList4Save_SD = new List<Tds_Fvu_SD>();
            List<Tds_Fvu_S16> lList4Save_S16 = new List<Tds_Fvu_S16>();
            List<Tds_Fvu_D6A> lList4Save_D6A = new List<Tds_Fvu_D6A>();
            // Only Fvu_FH[0] is saved and any further headers are not read. An empty array throws
            // here, after the delete has already run and before anything is inserted.
            lList4Save_FH.Add(pInfo.Fvu_FH[0]);
            // Each list keeps parent-before-child order. A null child array on any node throws
            // when its foreach starts.
            foreach (Tds_Fvu_BH bh in pInfo.Fvu_FH[0].Fvu_BH)
            {
                lList4Save_BH.Add(bh);
                foreach (Tds_Fvu_CD cd in bh.Fvu_CD)
                {
                    lList4Save_CD.Add(cd);
                    foreach (Tds_Fvu_DD dd in cd.Fvu_DD)
                    {
                        lList4Save_DD.Add(dd);
                    }
                }
                foreach (Tds_Fvu_SD sd in bh.Fvu_SD)
                {
                    lList4Save_SD.Add(sd);
                    foreach (Tds_Fvu_S16 s16 in sd.Fvu_S16)
                    {
                        lList4Save_S16.Add(s16);
                    }
                    foreach (Tds_Fvu_D6A d6a in sd.Fvu_D6A)
                    {
                        lList4Save_D6A.Add(d6a);
                    }
                }
            }
            // Tables are written from the top of the tree down, header first and the S16 and D6A
            // rows last, with one Insert per table.
            exe.RowMgr.Insert<Tds_Fvu_FH>(lList4Save_FH.ToArray());
            exe.RowMgr.Insert<Tds_Fvu_BH>(lList4Save_BH.ToArray());
            exe.RowMgr.Insert<Tds_Fvu_CD>(lList4Save_CD.ToArray());
            exe.RowMgr.Insert<Tds_Fvu_DD>(lList4Save_DD.ToArray());
            exe.RowMgr.Insert<Tds_Fvu_SD>(lList4Save_SD.ToArray());
            exe.RowMgr.Insert<Tds_Fvu_S16>(lList4Save_S16.ToArray());
            exe.RowMgr.Insert<Tds_Fvu_D6A>(lList4Save_D6A.ToArray());

            return rslt;
        }

        public Tds_FvuInfo Tds_FvuRetrieve(Tds_FvuInfo pInfo)
        {
            return CallRetPrm<Tds_FvuInfo, Tds_FvuInfo>(pInfo, Tds_FvuRetrieve);
        }

        /// <summary>
        /// Loads every FVU return stored for a customer, form and quarter, and rebuilds the tree in
        /// memory. Seven flat selects, one per table, are followed by nested loops that attach
        /// children to parents by matching key fields.
        /// </summary>
        protected internal Tds_FvuInfo Tds_FvuRetrieve(iExecutor exe, Tds_FvuInfo pInfo)
        {
            iTable t1 = exe.TableMgr.Table<Tds_Fvu_FH>();
            iSelect sel = GetFindByCustIdSelector<Tds_Fvu_FH>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_FH[] fvufhs = exe.RowMgr.Select<Tds_Fvu_FH>(sel);
            // Last_RetCtr becomes the highest KyReturn_Ctr among the headers, or 0 when none
            // exist. With headers for returns 1, 2 and 4, it is 4.
            int maxRetr = 0;
            foreach (Tds_Fvu_FH fhs in fvufhs)
                maxRetr = Math.Max(maxRetr, fhs.KyReturn_Ctr);

            Tds_FvuInfo rslt = new Tds_FvuInfo();
            rslt.FormNo = pInfo.FormNo;
            rslt.QuarterNo = pInfo.QuarterNo;
            rslt.Last_RetCtr = maxRetr;

            // The child tables get the same CustId, form and quarter filter, so rows of all
            // returns come back and are separated by KyReturn_Ctr in the loops.
            t1 = exe.TableMgr.Table<Tds_Fvu_BH>();
            sel = GetFindByCustIdSelector<Tds_Fvu_BH>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_BH[] fvubhs = exe.RowMgr.Select<Tds_Fvu_BH>(sel);

            t1 = exe.TableMgr.Table<Tds_Fvu_CD>();
            sel = GetFindByCustIdSelector<Tds_Fvu_CD>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_CD[] fvucds = exe.RowMgr.Select<Tds_Fvu_CD>(sel);

            t1 = exe.TableMgr.Table<Tds_Fvu_DD>();
            sel = GetFindByCustIdSelector<Tds_Fvu_DD>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_DD[] fvudds = exe.RowMgr.Select<Tds_Fvu_DD>(sel);

            t1 = exe.TableMgr.Table<Tds_Fvu_SD>();
            sel = GetFindByCustIdSelector<Tds_Fvu_SD>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_SD[] fvusds = exe.RowMgr.Select<Tds_Fvu_SD>(sel);

            t1 = exe.TableMgr.Table<Tds_Fvu_S16>();
            sel = GetFindByCustIdSelector<Tds_Fvu_S16>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_S16[] fvus16s = exe.RowMgr.Select<Tds_Fvu_S16>(sel);

            t1 = exe.TableMgr.Table<Tds_Fvu_D6A>();
            sel = GetFindByCustIdSelector<Tds_Fvu_D6A>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(t1.TableColumns["KyForm_No"], Compare.Equal, new Literal(pInfo.FormNo)));
            sel.Where.Add(new Condition(t1.TableColumns["KyQrtr_No"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            Tds_Fvu_D6A[] fvud6as = exe.RowMgr.Select<Tds_Fvu_D6A>(sel);

            // Matching is done by nested scans, so the work grows with the product of the row
            // counts at each level. Rows whose keys fit no parent do not appear in the result.
            List<Tds_Fvu_FH> lList4FH = new List<Tds_Fvu_FH>();
            foreach (Tds_Fvu_FH fhs in fvufhs)
            {
                List<Tds_Fvu_BH> lList4BH = new List<Tds_Fvu_BH>();
                foreach (Tds_Fvu_BH bh in fvubhs)
                {
                    // A batch belongs to a header when the return counters match. CD rows must
                    // also match the batch's Batch_No, and DD rows must additionally match the
                    // CD's ChllnDtl_RecoNo.
                    if (bh.KyReturn_Ctr == fhs.KyReturn_Ctr)
                    {
                        List<Tds_Fvu_CD> lList4CD = new List<Tds_Fvu_CD>();
                        foreach (Tds_Fvu_CD cd in fvucds)
                        {
                            if ((cd.KyReturn_Ctr == fhs.KyReturn_Ctr) && (cd.Batch_No == bh.Batch_No))
                            {
                                List<Tds_Fvu_DD> lList4DD = new List<Tds_Fvu_DD>();
                                foreach (Tds_Fvu_DD dd in fvudds)
                                {
                                    // The DD test compares with cd.Batch_No, which already equals
                                    // bh.Batch_No by the CD test above.
                                    if ((dd.KyReturn_Ctr == fhs.KyReturn_Ctr) && (dd.Batch_No == cd.Batch_No) && (dd.ChllnDtl_RecoNo == cd.ChllnDtl_RecoNo))
                                        lList4DD.Add(dd);
                                }
                                // Each child list is sorted before it becomes the parent's array,
                                // so the tree comes back ordered by batch and record numbers
                                // whatever order the database returned.
                                lList4DD.Sort(Sort_DD);
                                cd.Fvu_DD = lList4DD.ToArray();
                                lList4CD.Add(cd);
                            }
                        }
                        lList4CD.Sort(Sort_CD);
                        bh.Fvu_CD = lList4CD.ToArray();

                        List<Tds_Fvu_SD> lList4SD = new List<Tds_Fvu_SD>();
                        foreach (Tds_Fvu_SD sd in fvusds)
                        {
                            // SD rows attach to the batch in the same way. Their S16 and D6A
                            // children must match on return counter, Batch_No and SalDtl_RecoNo.
                            if ((sd.KyReturn_Ctr == fhs.KyReturn_Ctr) && (sd.Batch_No == bh.Batch_No))
                            {
                                List<Tds_Fvu_S16> lList4_S16 = new List<Tds_Fvu_S16>();
                                foreach (Tds_Fvu_S16 s16 in fvus16s)
                                {
                                    if ((s16.KyReturn_Ctr == fhs.KyReturn_Ctr) && (s16.Batch_No == bh.Batch_No) && (s16.SalDtl_RecoNo == sd.SalDtl_RecoNo))
                                        lList4_S16.Add(s16);
                                }
                                lList4_S16.Sort(Sort_S16);
                                sd.Fvu_S16 = lList4_S16.ToArray();

                                List<Tds_Fvu_D6A> lList4_D6A = new List<Tds_Fvu_D6A>();
                                foreach (Tds_Fvu_D6A d6a in fvud6as)
                                {
                                    if ((d6a.KyReturn_Ctr == fhs.KyReturn_Ctr) && (d6a.Batch_No == bh.Batch_No) && (d6a.SalDtl_RecoNo == sd.SalDtl_RecoNo))
                                        lList4_D6A.Add(d6a);
                                }
                                lList4_D6A.Sort(Sort_D6A);
                                sd.Fvu_D6A = lList4_D6A.ToArray();
                                
                                lList4SD.Add(sd);
                            }
                        }
                        lList4SD.Sort(Sort_SD);
                        bh.Fvu_SD = lList4SD.ToArray();

                        lList4BH.Add(bh);
                    }
                }
                lList4BH.Sort(Sort_BH);
                fhs.Fvu_BH = lList4BH.ToArray();

                lList4FH.Add(fhs);
            }
            // Headers end sorted by KyReturn_Ctr, so with returns 1, 2 and 4 the last element
            // holds return 4.
            lList4FH.Sort(Sort_FH);
            rslt.Fvu_FH = lList4FH.ToArray();

            return rslt;
        }

        #region --Sort Compares
        /// <summary>
        /// Comparers for List.Sort. Each compares its keys in order and moves to the next key only
        /// on a tie.
        /// </summary>
        private int Sort_FH(Tds_Fvu_FH lOne, Tds_Fvu_FH lTwo)
        {
            int rslt = lOne.KyReturn_Ctr.CompareTo(lTwo.KyReturn_Ctr);
            return rslt;
        }

        private int Sort_BH(Tds_Fvu_BH lOne, Tds_Fvu_BH lTwo)
        {
            int rslt = lOne.Batch_No.CompareTo(lTwo.Batch_No);
            return rslt;
        }

        /// <summary>
        /// Orders by Batch_No, then ChllnDtl_RecoNo: (1,5) comes before (2,1), and (2,1) comes
        /// before (2,3).
        /// </summary>
        private int Sort_CD(Tds_Fvu_CD lOne, Tds_Fvu_CD lTwo)
        {
            int rslt = lOne.Batch_No.CompareTo(lTwo.Batch_No);
            if (rslt == 0)
                rslt = lOne.ChllnDtl_RecoNo.CompareTo(lTwo.ChllnDtl_RecoNo);
            return rslt;
        }

        /// <summary>
        /// Three-level key: Batch_No, then ChllnDtl_RecoNo, then Ddctee_RecoNo.
        /// </summary>
        private int Sort_DD(Tds_Fvu_DD lOne, Tds_Fvu_DD lTwo)
        {
            int rslt = lOne.Batch_No.CompareTo(lTwo.Batch_No);
            if (rslt == 0)
            {
                rslt = lOne.ChllnDtl_RecoNo.CompareTo(lTwo.ChllnDtl_RecoNo);
                if (rslt == 0)
                    rslt = lOne.Ddctee_RecoNo.CompareTo(lTwo.Ddctee_RecoNo);
            }
            return rslt;
        }

        private int Sort_SD(Tds_Fvu_SD lOne, Tds_Fvu_SD lTwo)
        {
            int rslt = lOne.Batch_No.CompareTo(lTwo.Batch_No);
            if (rslt == 0)
                rslt = lOne.SalDtl_RecoNo.CompareTo(lTwo.SalDtl_RecoNo);
            return rslt;
        }

        /// <summary>
        /// Ties on Batch_No and SalDtl_RecoNo are broken by Sec16Dtl_RecoNo.
        /// </summary>
        private int Sort_S16(Tds_Fvu_S16 lOne, Tds_Fvu_S16 lTwo)
        {
            int rslt = lOne.Batch_No.CompareTo(lTwo.Batch_No);
            if (rslt == 0)
            {
                rslt = lOne.SalDtl_RecoNo.CompareTo(lTwo.SalDtl_RecoNo);
                if (rslt == 0)
                    rslt = lOne.Sec16Dtl_RecoNo.CompareTo(lTwo.Sec16Dtl_RecoNo);
            }
            return rslt;
        }

        /// <summary>
        /// Ties on Batch_No and SalDtl_RecoNo are broken by D6ADtl_RecoNo.
        /// </summary>
        private int Sort_D6A(Tds_Fvu_D6A lOne, Tds_Fvu_D6A lTwo)
        {
            int rslt = lOne.Batch_No.CompareTo(lTwo.Batch_No);
            if (rslt == 0)
            {
                rslt = lOne.SalDtl_RecoNo.CompareTo(lTwo.SalDtl_RecoNo);
                if (rslt == 0)
                    rslt = lOne.D6ADtl_RecoNo.CompareTo(lTwo.D6ADtl_RecoNo);
            }
            return rslt;
        }
        #endregion
        #endregion

        #region >>Challans
        public Tds_ChllnInfo TdsChllnsRetrieve(Tds_ChllnInfo pInfo)
        {
            return CallRetPrm<Tds_ChllnInfo, Tds_ChllnInfo>(pInfo, TdsChllnsRetrieve);
        }

        /// <summary>
        /// Reads challans for the challan screens. LastChllnCtr is the highest Ctr over every
        /// challan of the customer. CalAdv_Raw and Chln_Module decide which challans are returned,
        /// and SplitModules on the info object then divides the final array.
        /// </summary>
        protected internal Tds_ChllnInfo TdsChllnsRetrieve(iExecutor exe, Tds_ChllnInfo pInfo)
        {
            Tds_ChllnInfo rslt = new Tds_ChllnInfo();
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : null;

            int lastChlnCtr = 0;
            Tds_Challan[] chlns = FindByCustId<Tds_Challan>(exe, pInfo.CustId);
            foreach (Tds_Challan chln in chlns)
                lastChlnCtr = Math.Max(lastChlnCtr, chln.Ctr);
            rslt.LastChllnCtr = lastChlnCtr;

            // With CalAdv_Raw 0 and Chln_Module 0, the full list read for the counter is kept;
            // with a nonzero module, only that module is read. A negative CalAdv_Raw skips both
            // branches and also keeps the full list.
            if (pInfo.CalAdv_Raw == 0)
            {
                if (pInfo.Chln_Module != 0)
                {
                    iTable mddd = exe.TableMgr.Table<Tds_Challan>();
                    iSelect sele = GetFindByCustIdSelector<Tds_Challan>(exe, pInfo.CustId);
                    sele.Where.Add(new Condition(mddd.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));
                    chlns = exe.RowMgr.Select<Tds_Challan>(sele);
                }
            }

            if ((pInfo.CalAdv_Raw > 0))
            {
                int deModu = 0; 
                int[] chllnModule = new int[0];
                
                // Only four pairings set anything. (1,2) reads challan modules 1 and 2 with entry
                // module 1, (2,2) reads module 3 with entries 2, (3,5) reads modules 4 and 5 with
                // entries 5, and (4,5) reads module 6 with entries 6. Any other pairing leaves
                // deModu 0 and an empty list for the IN condition.
                if (pInfo.CalAdv_Raw == 1 && pInfo.Chln_Module == 2)
                    { deModu = 1; chllnModule = new int[] { 1, 2 }; }
                else if (pInfo.CalAdv_Raw == 2 && pInfo.Chln_Module == 2)
                    { deModu = 2; chllnModule = new int[] { 3 }; }
                else if (pInfo.CalAdv_Raw == 3 && pInfo.Chln_Module == 5)
                    { deModu = 5; chllnModule = new int[] { 4, 5 }; }
                else if (pInfo.CalAdv_Raw == 4 && pInfo.Chln_Module == 5)
                    { deModu = 6; chllnModule = new int[] { 6 }; }

                iTable mddd = exe.TableMgr.Table<Tds_Challan>();
                iSelect sele = GetFindByCustIdSelector<Tds_Challan>(exe, pInfo.CustId);
                sele.Where.Add(new InCondition(mddd.TableColumns["Chln_Module"], chllnModule));
                chlns = exe.RowMgr.Select<Tds_Challan>(sele);

                // now get the entries
                iTable dde = exe.TableMgr.Table<Tds_DataNtry>();
                iSelect ntrySele = GetFindByCustIdSelector<Tds_DataNtry>(exe, pInfo.CustId);
                // Entries are read only in this branch; otherwise rslt.Ntrys stays as the new
                // object left it.
                ntrySele.Where.Add(new Condition(dde.TableColumns["DE_Module"], Compare.Equal, new Literal(deModu)));
                rslt.Ntrys = exe.RowMgr.Select<Tds_DataNtry>(ntrySele);
            }

            // The array is stored before SplitModules runs on it, so the split sees the final
            // filtered set.
            rslt.TdsChlnsAll4Modu = chlns;
            rslt.SplitModules(rslt.TdsChlnsAll4Modu);

            // Banks are read on every call, whichever branch ran.
            rslt.TdsBanks = exe.RowMgr.Select<Tds_MstBank>();
            return rslt;
        }

        public Tds_ChllnInfo TdsChllnsSave(Tds_ChllnInfo pInfo)
        {
            return CallRetPrm<Tds_ChllnInfo, Tds_ChllnInfo>(pInfo, TdsChllnsSave);
        }

        /// <summary>
        /// Replaces challans. It deletes the customer's rows for Chln_Module, or all challans when
        /// Chln_Module is 0, then inserts the four quarter arrays joined in order Q1 to Q4.
        /// </summary>
        protected internal Tds_ChllnInfo TdsChllnsSave(iExecutor exe, Tds_ChllnInfo pInfo)
        {
            iTable mdchlns = exe.TableMgr.Table(typeof(Tds_Challan));
            iDelete del = GetDeleteByCustIdDeletor<Tds_Challan>(exe, pInfo.CustId);
            if (pInfo.Chln_Module != 0)
                del.Where.Add(new Condition(mdchlns.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));
            exe.ExecuteNonQuery(del);

            // The List constructor and AddRange throw on a null array, so all four quarter arrays
            // must be present, even if empty; such a throw would come after the delete has run.
            List<Tds_Challan> chlns = new List<Tds_Challan>(pInfo.TdsChlnsQ1);
            chlns.AddRange(pInfo.TdsChlnsQ2);
            chlns.AddRange(pInfo.TdsChlnsQ3);
            chlns.AddRange(pInfo.TdsChlnsQ4);
            exe.RowMgr.Insert<Tds_Challan>(chlns.ToArray());

            return pInfo;
        }

        public Tds_ChllnInfo TdsChllnsUpdate(Tds_ChllnInfo pInfo)
        {
            return CallRetPrm<Tds_ChllnInfo, Tds_ChllnInfo>(pInfo, TdsChllnsUpdate);
        }

        /// <summary>
        /// Updates the challans in TdsChlnsAll4Modu, with no delete or insert.
        /// </summary>
        protected internal Tds_ChllnInfo TdsChllnsUpdate(iExecutor exe, Tds_ChllnInfo pInfo)
        {
            exe.RowMgr.Update<Tds_Challan>(pInfo.TdsChlnsAll4Modu);
            return pInfo;
        }

        #region >>Challan-Ddctee
        public Tds_ChllnDeInfo TdsChllnsDeRetrieve(Tds_ChllnDeInfo pInfo)
        {
            return CallRetPrm<Tds_ChllnDeInfo, Tds_ChllnDeInfo>(pInfo, TdsChllnsDeRetrieve);
        }

        /// <summary>
        /// Reads the challan-to-deductee view: deductor, banks, entries of De_Module, challans of
        /// one module and quarter, and both running counters. SplitModules then pairs the challans
        /// with the entries.
        /// </summary>
        protected internal Tds_ChllnDeInfo TdsChllnsDeRetrieve(iExecutor exe, Tds_ChllnDeInfo pInfo)
        {
            Tds_ChllnDeInfo rslt = new Tds_ChllnDeInfo();
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : null;
            rslt.TdsBanks = exe.RowMgr.Select<Tds_MstBank>();

            iTable mddd = exe.TableMgr.Table<Tds_DataNtry>();
            iSelect sele = GetFindByCustIdSelector<Tds_DataNtry>(exe, pInfo.CustId);
            // The entry selector is built here but runs only after the counter pass below, which
            // reads all of the customer's entries without the module filter.
            sele.Where.Add(new Condition(mddd.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.De_Module)));

            // LastDeCtr is a customer-wide maximum over every module, and it is the value
            // TdsChllnsDeSave increments from when numbering new entries.
            int lastDeCtr = 0;
            Tds_DataNtry[] ntrys = FindByCustId<Tds_DataNtry>(exe, pInfo.CustId);
            foreach (Tds_DataNtry ntry in ntrys)
                lastDeCtr = Math.Max(lastDeCtr, ntry.Ctr);
            rslt.LastDeCtr = lastDeCtr;

            rslt.TdsNtrys = exe.RowMgr.Select<Tds_DataNtry>(sele);

            int lastChlnCtr = 0;
            Tds_Challan[] chlns = FindByCustId<Tds_Challan>(exe, pInfo.CustId);
            foreach (Tds_Challan chln in chlns)
                lastChlnCtr = Math.Max(lastChlnCtr, chln.Ctr);
            rslt.LastChllnCtr = lastChlnCtr;

            mddd = exe.TableMgr.Table<Tds_Challan>();
            sele = GetFindByCustIdSelector<Tds_Challan>(exe, pInfo.CustId);
            // Module and quarter are applied together, and only when Chln_Module is not 0. With 0,
            // the quarter is ignored as well and every challan of the customer is read.
            if (pInfo.Chln_Module != 0)
            {
                sele.Where.Add(new Condition(mddd.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));
                sele.Where.Add(new Condition(mddd.TableColumns["Quartr"], Compare.Equal, new Literal(pInfo.Chln_Qrtr)));
            }
            chlns = exe.RowMgr.Select<Tds_Challan>(sele);
            rslt.TdsChlnsAll4Modu = chlns;
            // Chln_Qrtr is copied onto the result so that the matching save can scope its delete
            // to the same quarter.
            rslt.Chln_Qrtr = pInfo.Chln_Qrtr;
            rslt.SplitModules(rslt.TdsChlnsAll4Modu, rslt.TdsNtrys);

            return rslt;
        }

        public Tds_ChllnDeInfo TdsChllnsDeSave(Tds_ChllnDeInfo pInfo)
        {
            return CallRetPrm<Tds_ChllnDeInfo, Tds_ChllnDeInfo>(pInfo, TdsChllnsDeSave);
        }

        /// <summary>
        /// Rewrites one module's challans for one quarter, then the entries attached to them. The
        /// delete uses the same module-and-quarter rule as TdsChllnsDeRetrieve, so the rows deleted
        /// are the ones that read selected.
        /// </summary>
        protected internal Tds_ChllnDeInfo TdsChllnsDeSave(iExecutor exe, Tds_ChllnDeInfo pInfo)
        {
            iTable mdchlns = exe.TableMgr.Table(typeof(Tds_Challan));
            iDelete del = GetDeleteByCustIdDeletor<Tds_Challan>(exe, pInfo.CustId);
            if (pInfo.Chln_Module != 0)
            {
                del.Where.Add(new Condition(mdchlns.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));
                del.Where.Add(new Condition(mdchlns.TableColumns["Quartr"], Compare.Equal, new Literal(pInfo.Chln_Qrtr)));
            }
            exe.ExecuteNonQuery(del);
            exe.RowMgr.Insert<Tds_Challan>(pInfo.TdsChlns_Qrtr);

            List<Tds_DataNtry> lList4New = new List<Tds_DataNtry>();
            List<Tds_DataNtry> lList4Upd = new List<Tds_DataNtry>();
            // Entries are collected only from each challan's Ddctees array. An entry not attached
            // to any challan in TdsChlns_Qrtr is neither inserted nor updated.
            foreach (Tds_Challan chln in pInfo.TdsChlns_Qrtr)
            {
                foreach (Tds_DataNtry dtn in chln.Ddctees)
                {
                    if (dtn.Ctr == 0)
                    {
                        // Entries with Ctr 0 are treated as new. Each one takes the counter after
                        // the last one used: with LastDeCtr at 7, three new entries get 8, 9 and
                        // 10, and LastDeCtr is left at 10 on the returned object.
                        dtn.Ctr = ++pInfo.LastDeCtr;
                        lList4New.Add(dtn);
                    }
                    else
                        lList4Upd.Add(dtn);
                }
            }

            // New entries are inserted and existing ones updated after the challans are written;
            // no entries are deleted here.
            exe.RowMgr.Insert<Tds_DataNtry>(lList4New.ToArray());
            exe.RowMgr.Update<Tds_DataNtry>(lList4Upd.ToArray());

            return pInfo;
        }
        #endregion 
        #endregion
        #region ::Sal Data Entry Raw
        public Tds_Data_SalInfo TdsSalNtryRawRetrieve(Tds_Data_SalInfo pInfo)
        {
            return CallRetPrm<Tds_Data_SalInfo, Tds_Data_SalInfo>(pInfo, TdsSalNtryRawRetrieve);
        }

        /// <summary>
        /// Loads the raw salary data for one module: entries, Tds_Sal_Mn and Tds_Sal_Othr rows,
        /// deductees with Ddee_Of 2, challans of one module and quarter, and banks. It then fills
        /// codes and names on both the salary rows and the entries.
        /// </summary>
        protected internal Tds_Data_SalInfo TdsSalNtryRawRetrieve(iExecutor exe, Tds_Data_SalInfo pInfo)
        {
            Tds_Data_SalInfo rslt = new Tds_Data_SalInfo();
            Tds_MstDdctr[] ddctrs = FindByCustId<Tds_MstDdctr>(exe, pInfo.CustId);
            rslt.MstDedctr = (ddctrs != null && ddctrs.Length == 1) ? ddctrs[0] : null;

            #region >>Ddctee ntry
            iTable mntry = exe.TableMgr.Table<Tds_DataNtry>();
            iSelect sele = GetFindByCustIdSelector<Tds_DataNtry>(exe, pInfo.CustId);
            // The entry query always filters on DE_Module, even when it is 0, unlike the salary
            // queries below.
            sele.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            // LastDe_Ctr is computed only when a challan link is given, and then over this
            // module's entries under every link. With no link it stays as the new object left it,
            // and entries of every link in the module are returned.
            if (pInfo.CurrChllnLink > 0)
            {
                Tds_DataNtry[] mdDdcteeNtry;
                int lastCtr = 0;
                mdDdcteeNtry = exe.RowMgr.Select<Tds_DataNtry>(sele);
                foreach (Tds_DataNtry ddctee in mdDdcteeNtry)
                    lastCtr = Math.Max(lastCtr, ddctee.Ctr);
                rslt.LastDe_Ctr = lastCtr;
                sele.Where.Add(new Condition(mntry.TableColumns["Chlln_Link"], Compare.Equal, new Literal(pInfo.CurrChllnLink)));
                sLogger.Debug("retrieved salary - ctr:" + lastCtr);
            }
            rslt.TdsNtrys = exe.RowMgr.Select<Tds_DataNtry>(sele);
            sLogger.Debug("retrieved salary ddctee Data : " + rslt.TdsNtrys.Length + ", CustId:" + pInfo.CustId + ", deModu:" + pInfo.DE_Module);
            #endregion

            #region >>Salaries
            mntry = exe.TableMgr.Table<Tds_Sal_Mn>();
            sele = GetFindByCustIdSelector<Tds_Sal_Mn>(exe, pInfo.CustId);
            // For salary rows, DE_Module 0 removes the module filter and returns the customer's
            // rows of all modules.
            if (pInfo.DE_Module != 0)
                sele.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            rslt.TdsSalNtrys = exe.RowMgr.Select<Tds_Sal_Mn>(sele);

            mntry = exe.TableMgr.Table<Tds_Sal_Othr>();
            sele = GetFindByCustIdSelector<Tds_Sal_Othr>(exe, pInfo.CustId);
            if (pInfo.DE_Module != 0)
                sele.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            rslt.SetOtherItems(exe.RowMgr.Select<Tds_Sal_Othr>(sele));
            #endregion

            #region >>Ddcteess
            iTable mddd = exe.TableMgr.Table<Tds_MstDdctee>();
            sele = GetFindByCustIdSelector<Tds_MstDdctee>(exe, pInfo.CustId);
            // Only deductees with Ddee_Of 2 are read, so rows that point at other deductees keep
            // their stored code and name.
            sele.Where.Add(new Condition(mddd.TableColumns["Ddee_Of"], Compare.Equal, 2));
            rslt.Mst_Ddctees = exe.RowMgr.Select<Tds_MstDdctee>(sele);
            #endregion

            #region >>Challans
            int lastChlnCtr = 0;
            Tds_Challan[] chlns = FindByCustId<Tds_Challan>(exe, pInfo.CustId);
            foreach (Tds_Challan chln in chlns)
                lastChlnCtr = Math.Max(lastChlnCtr, chln.Ctr);
            rslt.LastChln_Ctr = lastChlnCtr;

            mddd = exe.TableMgr.Table<Tds_Challan>();
            sele = GetFindByCustIdSelector<Tds_Challan>(exe, pInfo.CustId);
            // Chln_Module is applied whatever its value, 0 included; the quarter is applied only
            // when QuarterNo is not 0.
            sele.Where.Add(new Condition(mddd.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));
            if (pInfo.QuarterNo != 0)
                sele.Where.Add(new Condition(mddd.TableColumns["Quartr"], Compare.Equal, new Literal(pInfo.QuarterNo)));
            rslt.TdsChlns = exe.RowMgr.Select<Tds_Challan>(sele);
            #endregion

            #region >>Banks
            rslt.TdsBanks = exe.RowMgr.Select<Tds_MstBank>();
            #endregion

            // filling up names/codes
            Dictionary<long, Tds_MstDdctee> _md_ddctees = new Dictionary<long, Tds_MstDdctee>();
            foreach (Tds_MstDdctee mdd in rslt.Mst_Ddctees)
                _md_ddctees[mdd.Ddee_Id] = mdd;
            Tds_MstDdctee mInfo = null;
            // Salary rows and entries are both filled from the same dictionary.
            foreach (Tds_Sal_Mn item in rslt.TdsSalNtrys)
            {
                mInfo = null;
                if (_md_ddctees.TryGetValue(item.Ddee_Id, out  mInfo))
                {
                    item.Ddee_Cd = mInfo.Ddee_Cd;
                    item.De_Name = mInfo.De_Name;
                }
            }
            foreach (Tds_DataNtry item in rslt.TdsNtrys)
            {
                mInfo = null;
                if (_md_ddctees.TryGetValue(item.Ddee_Id, out  mInfo))
                {
                    item.Ddee_Cd = mInfo.Ddee_Cd;
                    item.De_Name = mInfo.De_Name;
                }
            }

            return rslt;
        }

        /// <summary>
        /// The public Raw name forwards to the TdsSalNtrySave overload.
        /// </summary>
        public Tds_Data_SalInfo TdsSalNtryRawSave(Tds_Data_SalInfo pInfo)
        {
            return CallRetPrm<Tds_Data_SalInfo, Tds_Data_SalInfo>(pInfo, TdsSalNtrySave);
        }

        /// <summary>
        /// Replaces salary data in three steps: Tds_Sal_Mn, then Tds_Sal_Othr built from each main
        /// row's Individual_6A, then, only when DE_Module is set, the entries for that module and
        /// challan link. With DE_Module 0, the first two deletes cover every module and entries are
        /// left alone.
        /// </summary>
        protected internal Tds_Data_SalInfo TdsSalNtrySave(iExecutor exe, Tds_Data_SalInfo pInfo)
        {
            iTable mntry = exe.TableMgr.Table(typeof(Tds_Sal_Mn));
            iDelete del = GetDeleteByCustIdDeletor<Tds_Sal_Mn>(exe, pInfo.CustId);
            if (pInfo.DE_Module != 0)
                del.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            exe.ExecuteNonQuery(del);
            exe.RowMgr.Insert<Tds_Sal_Mn>(pInfo.TdsSalNtrys);
            sLogger.Debug("salary tds nrtry saved - count:" + pInfo.TdsSalNtrys.Length);

            mntry = exe.TableMgr.Table(typeof(Tds_Sal_Othr));
            del = GetDeleteByCustIdDeletor<Tds_Sal_Othr>(exe, pInfo.CustId);
            if (pInfo.DE_Module != 0)
                del.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            exe.ExecuteNonQuery(del);
            // Other rows are not passed separately; they are rebuilt from Individual_6A on every
            // main row. A main row with an empty list adds none, and a null list makes AddRange
            // throw.
            List<Tds_Sal_Othr> lList = new List<Tds_Sal_Othr>();
            foreach (Tds_Sal_Mn mn in pInfo.TdsSalNtrys)
                lList.AddRange(mn.Individual_6A);
            exe.RowMgr.Insert<Tds_Sal_Othr>(lList.ToArray());
            sLogger.Debug("salary-Othr tds nrtry saved - count:" + lList.Count);

            if (pInfo.DE_Module != 0)
            {
                mntry = exe.TableMgr.Table(typeof(Tds_DataNtry));
                del = GetDeleteByCustIdDeletor<Tds_DataNtry>(exe, pInfo.CustId);
                del.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
                // The entry delete is also scoped by challan link, so entries of the same module
                // under other links remain.
                del.Where.Add(new Condition(mntry.TableColumns["Chlln_Link"], Compare.Equal, new Literal(pInfo.CurrChllnLink)));
                exe.ExecuteNonQuery(del);
                exe.RowMgr.Insert<Tds_DataNtry>(pInfo.TdsNtrys);
                sLogger.Debug("Save sal.Raw entries for Id :" + pInfo.CustId + ", Challan Ctr : " + pInfo.CurrChllnLink + ", Sz:" + pInfo.TdsNtrys.Length);
            }

            return pInfo;
        }

        public Tds_Data_SalInfo TdsSalNtryRawUpdate(Tds_Data_SalInfo pInfo)
        {
            return CallRetPrm<Tds_Data_SalInfo, Tds_Data_SalInfo>(pInfo, TdsSalNtryRawUpdate);
        }

        /// <summary>
        /// Updates only the entries in TdsNtrys; salary rows are not touched.
        /// </summary>
        protected internal Tds_Data_SalInfo TdsSalNtryRawUpdate(iExecutor exe, Tds_Data_SalInfo pInfo)
        {
            List<object> lList = new List<object>();
            lList.AddRange(pInfo.TdsNtrys);
            sLogger.Debug("--- updating Salary TDS entries for Id :" + pInfo.CustId);
            exe.RowMgr.UpdateObjects(lList.ToArray());

            return pInfo;
        }

        public Tds_DataNtryInfo TdsNtryChllnUpdate(Tds_DataNtryInfo pInfo)
        {
            return CallRetPrm<Tds_DataNtryInfo, Tds_DataNtryInfo>(pInfo, TdsNtryChllnUpdate);
        }

        /// <summary>
        /// Replaces the customer's challans of Chln_Module, then updates every entry in TdsNtrys in
        /// one call.
        /// </summary>
        protected internal Tds_DataNtryInfo TdsNtryChllnUpdate(iExecutor exe, Tds_DataNtryInfo pInfo)
        {
            iTable mntry = exe.TableMgr.Table(typeof(Tds_Challan));
            iDelete del = GetDeleteByCustIdDeletor<Tds_Challan>(exe, pInfo.CustId);
            // There is no check for 0 here, so the delete always targets rows whose Chln_Module
            // equals the value given.
            del.Where.Add(new Condition(mntry.TableColumns["Chln_Module"], Compare.Equal, new Literal(pInfo.Chln_Module)));
            exe.ExecuteNonQuery(del);
            exe.RowMgr.Insert<Tds_Challan>(pInfo.TdsChlns);

            List<object> lList = new List<object>();
            lList.AddRange(pInfo.TdsNtrys);
            sLogger.Debug("updating TDS entries with Challan Ctr for Id :" + pInfo.CustId);
            exe.RowMgr.UpdateObjects(lList.ToArray());

            return pInfo;
        }

        #region >>Raw and Sal both save and update 
        public Tds_DataNtryInfo TdsNtryRawSave(Tds_DataNtryInfo pInfo)
        {
            return CallRetPrm<Tds_DataNtryInfo, Tds_DataNtryInfo>(pInfo, TdsNtryRawSave);
        }

        /// <summary>
        /// Replaces the entries of one module under one challan link. Both DE_Module and
        /// CurrChllnLink are always part of the delete, so entries under other links and modules
        /// stay.
        /// </summary>
        protected internal Tds_DataNtryInfo TdsNtryRawSave(iExecutor exe, Tds_DataNtryInfo pInfo)
        {
            iTable mntry = exe.TableMgr.Table(typeof(Tds_DataNtry));
            iDelete del = GetDeleteByCustIdDeletor<Tds_DataNtry>(exe, pInfo.CustId);
            del.Where.Add(new Condition(mntry.TableColumns["DE_Module"], Compare.Equal, new Literal(pInfo.DE_Module)));
            del.Where.Add(new Condition(mntry.TableColumns["Chlln_Link"], Compare.Equal, new Literal(pInfo.CurrChllnLink)));
            exe.ExecuteNonQuery(del);
            exe.RowMgr.Insert<Tds_DataNtry>(pInfo.TdsNtrys);
            sLogger.Debug("Save Raw entries with Challan Ctr for Id :" + pInfo.CustId);
            return pInfo;
        }
        #endregion
        #endregion

        #region >>Challan Bnkpage
        public Tds_ChllnInfo TdsChllnsBpUpdate(Tds_ChllnInfo pInfo)
        {
            return CallRetPrm<Tds_ChllnInfo, Tds_ChllnInfo>(pInfo, TdsChllnsBpUpdate);
        }

        /// <summary>
        /// Applies the bank-page edits in this order: delete the challans in TdsChlns2Delete,
        /// update those in TdsChlnsAll4Modu, then update the entries in Ntrys.
        /// </summary>
        protected internal Tds_ChllnInfo TdsChllnsBpUpdate(iExecutor exe, Tds_ChllnInfo pInfo)
        {
            exe.RowMgr.Delete<Tds_Challan>(pInfo.TdsChlns2Delete);
            exe.RowMgr.Update<Tds_Challan>(pInfo.TdsChlnsAll4Modu);
            exe.RowMgr.Update<Tds_DataNtry>(pInfo.Ntrys);
            return pInfo;
        }
        #endregion

        #endregion
    }
}
