/*
 * Reads and writes billing data: company masters, categories, particulars, bills with their
 * other-item rows, receipts, bill–receipt adjustments and bank account lookups. Each public method
 * passes its argument and the protected overload of the same name to base.CallRetPrm, so the work
 * happens in the overload, which receives an iExecutor and builds queries through exe.TableMgr and
 * exe.RowMgr. Category and particular saves clear the table and insert the given list. Bill and
 * receipt saves delete the given rows and then insert them again. Company saves split new rows
 * from existing ones by a Co_Ctr of -1.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;

using BrileNex.Billg0809.Data;

using tattva2.sql;

using BrileNex.Fa0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Billg0809.Services
{
    /// <summary>
    /// Each operation comes in pairs: a public entry point, and a protected overload with the same
    /// name that takes the executor and holds the query logic.
    /// </summary>
    class SrvcBylgDb : BaseDbService, iSrvcBylg
    {
        /// <summary>
        /// The logger is named after this class's full name. Only BillRetrieve and BankAccounts
        /// write to it, and only at debug level.
        /// </summary>
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);

        private SrvPersistence mDatabase = null;

        public SrvcBylgDb(SrvPersistence pDb)
            : base(pDb)
        {
            this.mDatabase = pDb;
        }

        public MstBylCoInfo MstBylCoRetrieve(MstBylCoInfo pInfo)
        {
            return base.CallRetPrm<MstBylCoInfo, MstBylCoInfo>(pInfo,
                this.MstBylCoRetrieve);
        }
        /// <summary>
        /// pInfo is not read. The result holds every Mst_Byl_Co row, unfiltered, passed through
        /// SetCos.
        /// </summary>
        protected MstBylCoInfo MstBylCoRetrieve(iExecutor exe, MstBylCoInfo pInfo)
        {
            MstBylCoInfo result = new MstBylCoInfo();

            result.SetCos(exe.RowMgr.Select<Mst_Byl_Co>());

            return result;
        }

        public MstBylCoInfo MstBylCoSave(MstBylCoInfo pInfo)
        {
            return base.CallRetPrm<MstBylCoInfo, MstBylCoInfo>(pInfo,
                this.MstBylCoSave);
        }
        /// <summary>
        /// Rows are split by key. A Co_Ctr of -1 marks a row not yet stored, so it is inserted; any
        /// other value is sent as an update.
        /// </summary>
        protected MstBylCoInfo MstBylCoSave(iExecutor exe, MstBylCoInfo pInfo)
        {
            List<Mst_Byl_Co> lstcos = new List<Mst_Byl_Co>();
            List<Mst_Byl_Co> lstcosins = new List<Mst_Byl_Co>();
            foreach (Mst_Byl_Co xx in pInfo.MstCo)
            {
                // Example: rows with Co_Ctr -1, 5 and 7 produce one insert and two updates.
                if (xx.Co_Ctr == -1)
                {
                    lstcosins.Add(xx);
                    continue;
                }
                lstcos.Add(xx);
            }

            // Inserts go out before updates. Both calls are made even when one of the lists is
            // empty.
            exe.RowMgr.Insert<Mst_Byl_Co>(lstcosins.ToArray());
            exe.RowMgr.Update<Mst_Byl_Co>(lstcos.ToArray());

            return pInfo;
        }

        public MstBylCoInfo MstBylCoDelete(MstBylCoInfo pInfo)
        {
            return base.CallRetPrm<MstBylCoInfo, MstBylCoInfo>(pInfo,
                this.MstBylCoDelete);
        }
        /// <summary>
        /// Only the company rows carried in pInfo.MstCo are deleted. Nothing else is touched.
        /// </summary>
        protected MstBylCoInfo MstBylCoDelete(iExecutor exe, MstBylCoInfo pInfo)
        {
            exe.RowMgr.Delete<Mst_Byl_Co>(pInfo.MstCo);

            return pInfo;
        }

        public MstCategInfo MstBylCatgryRetrieve(MstCategInfo pInfo)
        {
            return base.CallRetPrm<MstCategInfo, MstCategInfo>(pInfo,
                this.MstBylCatgryRetrieve);
        }
        /// <summary>
        /// The request's contents are ignored. Every category row is returned in MstCtgMn.
        /// </summary>
        protected MstCategInfo MstBylCatgryRetrieve(iExecutor exe, MstCategInfo pInfo)
        {
            MstCategInfo result = new MstCategInfo();
            result.MstCtgMn = exe.RowMgr.Select<Mst_Byl_Catgory>();
            return result;
        }

        public MstCategInfo MstBylCatgrySave(MstCategInfo pInfo)
        {
            return base.CallRetPrm<MstCategInfo, MstCategInfo>(pInfo,
                this.MstBylCatgrySave);
        }
        /// <summary>
        /// No Where condition is added to the deletor, so the delete is not restricted to any rows.
        /// The stored categories are then replaced wholesale by pInfo.MstCtgMn, and an empty list
        /// leaves the table with no rows.
        /// </summary>
        protected MstCategInfo MstBylCatgrySave(iExecutor exe, MstCategInfo pInfo)
        {
            iDelete del = exe.RowMgr.Deletor<Mst_Byl_Catgory>();
            exe.ExecuteNonQuery(del);

            List<Mst_Byl_Catgory> lstcat =
                new List<Mst_Byl_Catgory>(pInfo.MstCtgMn);
            exe.RowMgr.Insert<Mst_Byl_Catgory>(lstcat.ToArray());

            return pInfo;
        }

        public MstBParticInfo MstBylParticRetrieve(MstBParticInfo pInfo)
        {
            return base.CallRetPrm<MstBParticInfo, MstBParticInfo>(pInfo,
                this.MstBylParticRetrieve);
        }
        /// <summary>
        /// Two independent reads. Particulars come back ordered by Ctr ascending, and the full
        /// category list comes back unordered, so callers get both in one call.
        /// </summary>
        protected MstBParticInfo MstBylParticRetrieve(iExecutor exe, MstBParticInfo pInfo)
        {
            MstBParticInfo result = new MstBParticInfo();
            iTable tbl = exe.TableMgr.Table<Mst_Byl_Partic>();
            iSelect select = exe.RowMgr.Selector<Mst_Byl_Partic>();
            select.OrderBy.Add(tbl.TableColumns["Ctr"], SortOrder.Ascending);
            result.MstParticMn = exe.RowMgr.Select<Mst_Byl_Partic>(select);

            result.MstCtgMn = exe.RowMgr.Select<Mst_Byl_Catgory>();

            return result;
        }

        public MstBParticInfo MstBylParticSave(MstBParticInfo pInfo)
        {
            return base.CallRetPrm<MstBParticInfo, MstBParticInfo>(pInfo,
                this.MstBylParticSave);
        }
        /// <summary>
        /// Follows the same clear-then-insert pattern as MstBylCatgrySave. The stored particulars
        /// end up exactly equal to pInfo.MstParticMn.
        /// </summary>
        protected MstBParticInfo MstBylParticSave(iExecutor exe, MstBParticInfo pInfo)
        {
            iDelete del = exe.RowMgr.Deletor<Mst_Byl_Partic>();
            exe.ExecuteNonQuery(del);

            List<Mst_Byl_Partic> lstcat =
                new List<Mst_Byl_Partic>(pInfo.MstParticMn);
            exe.RowMgr.Insert<Mst_Byl_Partic>(lstcat.ToArray());

            return pInfo;
        }

        public BillInfo BillRetrieve(BillInfo pInfo)
        {
            return base.CallRetPrm<BillInfo, BillInfo>(pInfo,
                this.BillRetrieve);
        }
        /// <summary>
        /// Two sentinel values widen the search. A CoCtr of -1 means any company, and a Byl_Yr of 0
        /// means any financial year. Example: CoCtr 4 with Byl_Yr 0 returns company 4's bills for
        /// every year.
        /// </summary>
        protected BillInfo BillRetrieve(iExecutor exe, BillInfo pInfo)
        {
            BillInfo result = new BillInfo();

            iTable tbl = exe.TableMgr.Table(typeof(Bill_Mn));
            iSelect select1 = exe.RowMgr.Selector<Bill_Mn>();
            if (pInfo.CoCtr != -1)
            {
                select1.Where.Add(new Condition(tbl.TableColumns["Co_Ctr"],
                    Compare.Equal, pInfo.CoCtr));
            }
            if (pInfo.Byl_Yr != 0)
            {
                select1.Where.Add(new Condition(tbl.TableColumns["Bl_Fin_Yr"],
                    Compare.Equal, pInfo.Byl_Yr));
            }
            // This extra condition goes on the bill select only. The Bill_Othr select below gets
            // just the company and year filters.
            this.AddNonExistantCustIdCondition(exe, select1, tbl);

            result.BylMn = exe.RowMgr.Select<Bill_Mn>(select1);
            sLogger.Debug("retrieved bills: " + result.BylMn.Length);

            // The other-item rows are filtered with the same company and year sentinels as the
            // bills, against Bill_Othr's own columns.
            tbl = exe.TableMgr.Table(typeof(Bill_Othr));
            iSelect select2 = exe.RowMgr.Selector<Bill_Othr>();
            if (pInfo.CoCtr != -1)
            {
                select2.Where.Add(new Condition(tbl.TableColumns["Co_Ctr"],
                    Compare.Equal, pInfo.CoCtr));
            }
            if (pInfo.Byl_Yr != 0)
            {
                select2.Where.Add(new Condition(tbl.TableColumns["Bl_Fin_Yr"],
                    Compare.Equal, pInfo.Byl_Yr));
            }
            result.SetBylItems(exe.RowMgr.Select<Bill_Othr>(select2));

            // The company and particular masters are returned unfiltered, whatever CoCtr and
            // Byl_Yr hold.
            result.MasterBillCo = exe.RowMgr.Select<Mst_Byl_Co>();
            result.MasterBillPartic = exe.RowMgr.Select<Mst_Byl_Partic>();

            return result;
        }

        public BillInfo BillSave(BillInfo pInfo)
        {
            return base.CallRetPrm<BillInfo, BillInfo>(pInfo,
                this.BillSave);
        }
        /// <summary>
        /// Saving replaces each given bill. The bill rows are deleted and then inserted with their
        /// current values. The OtherItems of every bill are flattened into one list and inserted
        /// after the bills.
        /// </summary>
        protected BillInfo BillSave(iExecutor exe, BillInfo pInfo)
        {
            List<Bill_Mn> lstBillsDel = new List<Bill_Mn>();
            List<Bill_Mn> lstBills = new List<Bill_Mn>();
            List<Bill_Othr> lstBillItms = new List<Bill_Othr>();
            foreach (Bill_Mn xx in pInfo.BylMn)
            {
                // The same bill objects go into both the delete list and the insert list. Deleting
                // first means the insert does not meet the stored copy of the row.
                lstBillsDel.Add(xx);
                lstBills.Add(xx);
                // Example: two bills carrying 3 and 2 other items cause 2 deletes, 2 bill inserts
                // and 5 Bill_Othr inserts.
                lstBillItms.AddRange(xx.OtherItems);
            }

            exe.RowMgr.Delete<Bill_Mn>(lstBillsDel.ToArray());

            exe.RowMgr.Insert<Bill_Mn>(lstBills.ToArray());
            exe.RowMgr.Insert<Bill_Othr>(lstBillItms.ToArray());

            return pInfo;
        }

        public BillInfo BillDelete(BillInfo pInfo)
        {
            return base.CallRetPrm<BillInfo, BillInfo>(pInfo,
                this.BillDelete);
        }
        /// <summary>
        /// Only the Bill_Mn rows in pInfo.BylMn are passed to Delete. This method issues no
        /// Bill_Othr delete of its own.
        /// </summary>
        protected BillInfo BillDelete(iExecutor exe, BillInfo pInfo)
        {
            exe.RowMgr.Delete<Bill_Mn>(pInfo.BylMn);

            return pInfo;
        }

        public Int32 BillMaxNo(MaxBillNoOpts pOptions)
        {
            return base.CallRetPrm<Int32, MaxBillNoOpts>(pOptions,
                this.BillMaxNo);
        }
        /// <summary>
        /// Returns the highest Bl_No for one company, financial year and serial, or 0 when no bill
        /// matches. Example: stored numbers 1 to 12 give 12.
        /// </summary>
        protected Int32 BillMaxNo(iExecutor exe, MaxBillNoOpts pOptions)
        {
            Int32 result = 0;

            iTable tbl = exe.TableMgr.Table(typeof(Bill_Mn));
            iColumn tcNo = tbl.TableColumns["Bl_No"];
            iColumn tcSrl = tbl.TableColumns["Bl_Srl"];
            
            iSelect select = exe.RowMgr.EmptySelector();
            select.From.Add(tbl);
            select.Select.Add(exe.RowMgr.FnMax<Int64>(tcNo));
            select.Where.Add(new Condition(tbl.TableColumns["Co_Ctr"],
                Compare.Equal, pOptions.CoCtr));
            select.Where.Add(new Condition(tbl.TableColumns["Bl_Fin_Yr"],
                Compare.Equal, pOptions.BylFinYr));

            object tgtSerial = null;
            // The serial condition is always added. When the column reports BylSerial as a null
            // value, the comparison is made against null instead of the raw option value.
            if (! tcSrl.IsObjValueNull(pOptions.BylSerial))
            {
                tgtSerial = pOptions.BylSerial;
            }
            select.Where.Add(new Condition(tbl.TableColumns["Bl_Srl"],
                Compare.Equal, tgtSerial));

            DataTable dt = exe.RowMgr.SelectColumns(select);
            // An aggregate without grouping yields a single row, so Rows[0] is present. Its cell
            // is DBNull when no row matched, and result then stays 0.
            object objRowZeroColumnZero = dt.Rows[0][0];
            if (! (objRowZeroColumnZero is System.DBNull))
            {
                // The MAX is read as Int64. Convert.ToInt32 throws OverflowException if it exceeds
                // the Int32 range.
                result = Convert.ToInt32(objRowZeroColumnZero);
            }

            return result;
        }

        public RcptInfo RcptRetrieve(RcptInfo pInfo)
        {
            return base.CallRetPrm<RcptInfo, RcptInfo>(pInfo,
                this.RcptRetrieve);
        }
        /// <summary>
        /// Works like BillRetrieve's header query. A CoCtr of -1 and an RcptYr of 0 each drop their
        /// filter. The company masters are returned unfiltered alongside the receipts.
        /// </summary>
        protected RcptInfo RcptRetrieve(iExecutor exe, RcptInfo pInfo)
        {
            RcptInfo result = new RcptInfo();

            iTable tbl = exe.TableMgr.Table(typeof(Rcpt_Mn));
            iSelect select = exe.RowMgr.Selector<Rcpt_Mn>();
            if (pInfo.CoCtr != -1)
            {
                select.Where.Add(new Condition(tbl.TableColumns["Co_Ctr"],
                    Compare.Equal, pInfo.CoCtr));
            }
            if (pInfo.RcptYr != 0)
            {
                select.Where.Add(new Condition(tbl.TableColumns["RFin_Yr"],
                    Compare.Equal, pInfo.RcptYr));
            }
            this.AddNonExistantCustIdCondition(exe, select, tbl);
            result.RcptMn = exe.RowMgr.Select<Rcpt_Mn>(select);

            result.MasterBillCo = exe.RowMgr.Select<Mst_Byl_Co>();

            return result;
        }

        public RcptInfo RcptSave(RcptInfo pInfo)
        {
            return base.CallRetPrm<RcptInfo, RcptInfo>(pInfo,
                this.RcptSave);
        }
        /// <summary>
        /// Each receipt in pInfo.RcptMn is deleted and then inserted again. The save therefore
        /// overwrites the stored rows with the values passed in.
        /// </summary>
        protected RcptInfo RcptSave(iExecutor exe, RcptInfo pInfo)
        {
            List<Rcpt_Mn> lstRcptsDel = new List<Rcpt_Mn>();
            List<Rcpt_Mn> lstRcpts = new List<Rcpt_Mn>();
            foreach (Rcpt_Mn xx in pInfo.RcptMn)
            {
                lstRcptsDel.Add(xx);
                lstRcpts.Add(xx);
            }

            exe.RowMgr.Delete<Rcpt_Mn>(lstRcptsDel.ToArray());

            exe.RowMgr.Insert<Rcpt_Mn>(lstRcpts.ToArray());

            return pInfo;
        }

        public Int32 RcptMaxNo(MaxRcptNoOpts pOptions)
        {
            return base.CallRetPrm<Int32, MaxRcptNoOpts>(pOptions,
                this.RcptMaxNo);
        }
        /// <summary>
        /// Same approach as BillMaxNo but with no serial condition. It returns the highest Rcpt_No
        /// for the company and financial year, or 0 when there are none.
        /// </summary>
        protected Int32 RcptMaxNo(iExecutor exe, MaxRcptNoOpts pOptions)
        {
            Int32 result = 0;

            iTable tbl = exe.TableMgr.Table(typeof(Rcpt_Mn));
            iColumn tcNo = tbl.TableColumns["Rcpt_No"];
            
            iSelect select = exe.RowMgr.EmptySelector();
            select.From.Add(tbl);
            select.Select.Add(exe.RowMgr.FnMax<Int64>(tcNo));
            select.Where.Add(new Condition(tbl.TableColumns["Co_Ctr"],
                Compare.Equal, pOptions.CoCtr));
            select.Where.Add(new Condition(tbl.TableColumns["RFin_Yr"],
                Compare.Equal, pOptions.RcptFinYr));

            DataTable dt = exe.RowMgr.SelectColumns(select);
            object objRowZeroColumnZero = dt.Rows[0][0];
            if (! (objRowZeroColumnZero is System.DBNull))
            {
                result = Convert.ToInt32(objRowZeroColumnZero);
            }

            return result;
        }

        public DataTable BankAccounts(RcptInfo pInfo)
        {
            return base.CallRetPrm<DataTable, RcptInfo>(pInfo,
                this.BankAccounts);
        }
        /// <summary>
        /// First resolves the company's Cust_Id, then returns the Acc_Code and Acc_Name columns of
        /// Fa_Cly_Acc rows matching that customer, pInfo.YearCN and an Acc_Type of 3.
        /// </summary>
        protected DataTable BankAccounts(iExecutor exe, RcptInfo pInfo)
        {
            int year = pInfo.YearCN;
            long coctr = pInfo.CoCtr;
            
            sLogger.Debug("year: " + year);
            sLogger.Debug("co ctr: " + coctr);

            // Only the first match is used. If no Mst_Byl_Co row has this CoCtr, the array is
            // empty and indexing it throws IndexOutOfRangeException.
            Mst_Byl_Co[] custfound =
                base.FindByCoCtr<Mst_Byl_Co>(exe, coctr);
            sLogger.Debug("cust id for coctr: " + custfound[0].Cust_Id);

            iTable tbl1 = exe.TableMgr.Table(typeof(Fa_Cly_Acc));
            iSelect select1 = exe.RowMgr.EmptySelector();
            select1.From.Add(tbl1);
            select1.Select.Add(tbl1.TableColumns["Acc_Code"]);
            select1.Select.Add(tbl1.TableColumns["Acc_Name"]);
            select1.Where.Add(new Condition(tbl1.TableColumns["Acc_Type"],
                Compare.Equal, 3));
            select1.Where.Add(new Condition(tbl1.TableColumns["Year_CN"],
                Compare.Equal, year));
            select1.Where.Add(new Condition(tbl1.TableColumns["Cust_Id"],
                Compare.Equal, custfound[0].Cust_Id));
            DataTable dtaccids = exe.RowMgr.SelectColumns(select1);

            return dtaccids;
        }

        public AdjInfo AdjRetrieve(AdjInfo pInfo)
        {
            return base.CallRetPrm<AdjInfo, AdjInfo>(pInfo,
                this.AdjRetrieve);
        }
        /// <summary>
        /// Loads adjustments, bills and receipts for one company. The adjustments are filtered by
        /// company only. When MoreConditions is set, bills and receipts are narrowed further to one
        /// client or to one client group.
        /// </summary>
        protected AdjInfo AdjRetrieve(iExecutor exe, AdjInfo pInfo)
        {
            AdjInfo result = new AdjInfo();

            iTable tblAdj = exe.TableMgr.Table(typeof(BylRcpt_Adj));
            iSelect selectAdj = exe.RowMgr.Selector<BylRcpt_Adj>();
            selectAdj.Where.Add(new Condition(tblAdj.TableColumns["Co_Ctr"],
                Compare.Equal, pInfo.CoCtr));
            
            iTable tblBills = exe.TableMgr.Table(typeof(Bill_Mn));
            iSelect selectBills = exe.RowMgr.Selector<Bill_Mn>();
            selectBills.Where.Add(new Condition(tblBills.TableColumns["Co_Ctr"],
                Compare.Equal, pInfo.CoCtr));
            
            iTable tblRcpts = exe.TableMgr.Table(typeof(Rcpt_Mn));
            iSelect selectRcpts = exe.RowMgr.Selector<Rcpt_Mn>();
            selectRcpts.Where.Add(new Condition(tblRcpts.TableColumns["Co_Ctr"],
                Compare.Equal, pInfo.CoCtr));
            if (pInfo.MoreConditions)
            {
                if (pInfo.GroupWise)
                {
                    // The group case builds a subquery of the Cust_Id values in Mst_Cly_Off that
                    // share AdjClient.Grp_Id. It becomes an IN condition on both bills and
                    // receipts.
                    iTable tblCustGrps = exe.TableMgr.Table(typeof(Mst_Cly_Off));
                    iSelect selectCustIds = exe.RowMgr.EmptySelector();
                    selectCustIds.From.Add(tblCustGrps);
                    selectCustIds.Select.Add(tblCustGrps.TableColumns["Cust_Id"]);
                    selectCustIds.Where.Add(new Condition(tblCustGrps.TableColumns["Grp_Id"],
                        Compare.Equal, pInfo.AdjClient.Grp_Id));

                    // The same selectCustIds object is placed in both conditions. Bills and
                    // receipts are therefore matched against the same set of customers.
                    selectBills.Where.Add(new Condition(
                        tblBills.TableColumns["Cust_Id"],
                        Compare.In, selectCustIds));
                    selectRcpts.Where.Add(new Condition(
                        tblRcpts.TableColumns["Cust_Id"],
                        Compare.In, selectCustIds));

                }
                else
                {
                    // Without GroupWise, both selects require an exact Cust_Id match with
                    // AdjClient.
                    selectBills.Where.Add(new Condition(
                        tblBills.TableColumns["Cust_Id"],
                        Compare.Equal, pInfo.AdjClient.Cust_Id));
                    selectRcpts.Where.Add(new Condition(
                        tblRcpts.TableColumns["Cust_Id"],
                        Compare.Equal, pInfo.AdjClient.Cust_Id));
                }
            }

            // The three selects run one after another, and each fills its own result field.
            result.Bills = exe.RowMgr.Select<Bill_Mn>(selectBills);
            result.Rcpts = exe.RowMgr.Select<Rcpt_Mn>(selectRcpts);
            result.AdjMn = exe.RowMgr.Select<BylRcpt_Adj>(selectAdj);

            return result;
        }

        public AdjInfo AdjSave(AdjInfo pInfo)
        {
            return base.CallRetPrm<AdjInfo, AdjInfo>(pInfo,
                this.AdjSave);
        }
        /// <summary>
        /// Replaces the adjustments of one receipt. The first entry of pInfo.Rcpts identifies that
        /// receipt, so Rcpts must hold at least one element, or indexing throws.
        /// </summary>
        protected AdjInfo AdjSave(iExecutor exe, AdjInfo pInfo)
        {
            iTable tbl = exe.TableMgr.Table(typeof(BylRcpt_Adj));
            iDelete del = exe.RowMgr.Deletor<BylRcpt_Adj>();
            Rcpt_Mn showingReceipt = pInfo.Rcpts[0];
            // The delete matches on receipt number, receipt financial year and company together.
            // Adjustments of other receipts are left in place.
            del.Where.Add(new Condition(tbl.TableColumns["Rcpt_No"],
                Compare.Equal, showingReceipt.Rcpt_No));
            del.Where.Add(new Condition(tbl.TableColumns["RFin_Yr"],
                Compare.Equal, showingReceipt.RFin_Yr));
            del.Where.Add(new Condition(tbl.TableColumns["Co_Ctr"],
                Compare.Equal, showingReceipt.Co_Ctr));
            exe.ExecuteNonQuery(del);

            // Every row in pInfo.AdjMn is inserted as given. Their receipt fields are not compared
            // with showingReceipt before the insert.
            List<BylRcpt_Adj> lstAdjIns = new List<BylRcpt_Adj>();
            foreach (BylRcpt_Adj xx in pInfo.AdjMn)
            {
                lstAdjIns.Add(xx);
            }

            exe.RowMgr.Insert<BylRcpt_Adj>(lstAdjIns.ToArray());

            return pInfo;
        }
    }
}
