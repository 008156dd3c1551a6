/*
 * Copies one customer set's billing data from the old library types into the new data types and
 * writes it through the executor, replacing the rows in each target table. Execute runs the steps
 * in a fixed order. Companies go first because their new auto-increment keys are needed to remap
 * Co_Ctr on every later row. Bills and receipts keep only rows whose customer has a valid entry in
 * the customer id map given to the constructor. The bill and receipt keys they keep then decide
 * which adjustments are migrated.
 */
using System;
using System.Collections.Generic;
using log4net;
using tattva2.sql;
using cs_Fa.Library0708;
using cs_Billg.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Billg0809;
using BrileNex.Billg0809.Data;

namespace BrileNex.ITax0809.Services
{
    internal class MigrtnBylData
    {
        private iExecutor exe = null;
        public cs_Fa.Library0708.MigrationBylClyInfo OldBylData;
        public Data.MigrationBylClyInfo NewBylData;
        /// <summary>
        /// Maps old customer id to new customer id; a value of -1 means the customer was not
        /// migrated, so its bills and receipts are skipped.
        /// </summary>
        private Dictionary<long, long> mDicClyId_OldNew = null;
        private SrvITaxDb ITax = null;

        public MigrtnBylData(
            SrvITaxDb pITax,
            iExecutor pExe,
            cs_Fa.Library0708.MigrationBylClyInfo pOldData,
            Dictionary<long, long> pDicClyId_OldNew)
        {
            ITax = pITax;
            exe = pExe;
            OldBylData = pOldData;
            mDicClyId_OldNew = pDicClyId_OldNew;
            NewBylData = new Data.MigrationBylClyInfo();
        }

        public void Execute()
        {
            // Order matters: each later step looks up Co_Ctr in dicCo, and Migrt_Adj needs the key
            // sets returned by the bill and receipt steps.
            Dictionary<long, long> dicCo = Migrt_BylMstCo();
            Dictionary<string, string> dicBill = Migrt_Bills(dicCo);
            Dictionary<string, string> dicRcpt = Migrt_Receipts(dicCo);
            Migrt_Adj(dicCo, dicBill, dicRcpt);
        }

        static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(MigrtnBylData));

        /// <summary>
        /// Inserts every old company row one at a time so each insert returns its auto-increment
        /// key, and returns a map from old Co_Ctr to that new key.
        /// </summary>
        private Dictionary<long, long> Migrt_BylMstCo()
        {
            Dictionary<long, long> dicCo = new Dictionary<long, long>();
            int cnt = 0;
            List<BrileNex.Billg0809.Data.Mst_Byl_Co> newCo = new List<BrileNex.Billg0809.Data.Mst_Byl_Co>();
            IMigrateType<cs_Billg.Library.Mst_Byl_Co, BrileNex.Billg0809.Data.Mst_Byl_Co> mig =
                MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.Mst_Byl_Co, BrileNex.Billg0809.Data.Mst_Byl_Co>();

            // The company table is cleared only when there are old companies, so an empty source
            // leaves existing rows in place.
            if (OldBylData.Byl_MstCo.Length > 0)
            {
                ITax.DeleteAllRows<BrileNex.Billg0809.Data.Mst_Byl_Co>(exe);
            }

            foreach (cs_Billg.Library.Mst_Byl_Co oldCo in OldBylData.Byl_MstCo)
            {
                long oldKey = oldCo.Co_Ctr;
                BrileNex.Billg0809.Data.Mst_Byl_Co newCoInfo =
                    mig.Migrate(oldCo, null);
                // Migrated companies are not tied to any customer.
                newCoInfo.Cust_Id = -1;
                long newKey = exe.RowMgr.InsertAutoIncr<BrileNex.Billg0809.Data.Mst_Byl_Co>(newCoInfo);
                dicCo[oldKey] = newKey;
                ++cnt;
            }
            sLogger.Debug("  ...Billing-Mst.Co. Sz :: " + cnt + 1);


            return dicCo;
        }

        /// <summary>
        /// Returns the BillMainKey of each kept main bill, stored as both key and value, so the map
        /// works as a set of kept keys.
        /// </summary>
        private Dictionary<string, string> Migrt_Bills(Dictionary<long, long> pDicCo)
        {
            Dictionary<string, string> dicBill = new Dictionary<string, string>();
            List<BrileNex.Billg0809.Data.Bill_Mn> newBill = new List<BrileNex.Billg0809.Data.Bill_Mn>();
            IMigrateType<cs_Billg.Library.Bill_Mn, BrileNex.Billg0809.Data.Bill_Mn> mig_Mn =
                MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.Bill_Mn, BrileNex.Billg0809.Data.Bill_Mn>();
            foreach (cs_Billg.Library.Bill_Mn oldBill in OldBylData.Byl_BylMn)
            {
                long newKey = -1;
                // A customer missing from the map and a customer mapped to -1 are both skipped, so
                // neither yields a bill.
                if (mDicClyId_OldNew.TryGetValue(oldBill.Cust_Id, out newKey))
                {
                    if (newKey == -1)
                        continue;

                    BrileNex.Billg0809.Data.Bill_Mn newBillInfo =
                        mig_Mn.Migrate(oldBill, null);
                    newBillInfo.Cust_Id = newKey;
                    // Throws KeyNotFoundException if the bill's company was not among the migrated
                    // companies.
                    newBillInfo.Co_Ctr = pDicCo[oldBill.Co_Ctr];
                    newBillInfo.Bl_Dt = oldBill.Bl_Dt;
                    dicBill[oldBill.BillMainKey] = oldBill.BillMainKey;
                    newBill.Add(newBillInfo);
                }
            }

            List<BrileNex.Billg0809.Data.Bill_Othr> newBillOthr = new List<BrileNex.Billg0809.Data.Bill_Othr>();
            IMigrateType<cs_Billg.Library.Bill_Othr, BrileNex.Billg0809.Data.Bill_Othr> mig_Othr =
                MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.Bill_Othr, BrileNex.Billg0809.Data.Bill_Othr>();
            foreach (cs_Billg.Library.Bill_Othr oldBillOthr in OldBylData.Byl_BylOthr)
            {
                string newKey  = "";
                // Secondary bill rows are kept only when their main bill was kept above.
                if (dicBill.TryGetValue(oldBillOthr.BillMainKey, out newKey))
                {
                    BrileNex.Billg0809.Data.Bill_Othr newBillInfo =
                        mig_Othr.Migrate(oldBillOthr, null);
                    newBillInfo.Co_Ctr = pDicCo[oldBillOthr.Co_Ctr];
                    newBillOthr.Add(newBillInfo);
                }
            }
            sLogger.Debug(
                "  ...Billing-Bills Sz :: "
                + newBill.Count + "/" + newBillOthr.Count
                + ", oldMnSz:" + OldBylData.Byl_BylMn.Length + ", oldOthrSz:" + OldBylData.Byl_BylOthr.Length
                + ", dicSz:" + mDicClyId_OldNew.Count);
            // Both bill tables are replaced only when at least one main bill was kept; otherwise
            // neither table is touched, even if secondary rows were migrated.
            if (newBill.Count > 0)
            {
                ITax.DeleteAllRows<BrileNex.Billg0809.Data.Bill_Mn>(exe);
                ITax.DeleteAllRows<BrileNex.Billg0809.Data.Bill_Othr>(exe);
                exe.RowMgr.Insert<BrileNex.Billg0809.Data.Bill_Mn>(newBill.ToArray());
                exe.RowMgr.Insert<BrileNex.Billg0809.Data.Bill_Othr>(newBillOthr.ToArray());
            }

            return dicBill;
        }

        /// <summary>
        /// Follows the same customer filter and company remap as Migrt_Bills and returns the kept
        /// RcptKey values as a set.
        /// </summary>
        private Dictionary<string, string> Migrt_Receipts(Dictionary<long, long> pDicCo)
        {
            Dictionary<string, string> dicBill = new Dictionary<string, string>();
            List<BrileNex.Billg0809.Data.Rcpt_Mn> newRcptMn = new List<BrileNex.Billg0809.Data.Rcpt_Mn>();
            IMigrateType<cs_Billg.Library.Rcpt_Mn, BrileNex.Billg0809.Data.Rcpt_Mn> mig =
                MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.Rcpt_Mn, BrileNex.Billg0809.Data.Rcpt_Mn>();
            foreach (cs_Billg.Library.Rcpt_Mn oldRcptMn in OldBylData.Byl_Rcpt)
            {
                long newKey = -1;
                if (mDicClyId_OldNew.TryGetValue(oldRcptMn.Cust_Id, out newKey))
                {
                    if (newKey == -1)
                        continue;

                    BrileNex.Billg0809.Data.Rcpt_Mn newRcpt =
                        mig.Migrate(oldRcptMn, null);
                    newRcpt.Cust_Id = newKey;
                    newRcpt.Co_Ctr = pDicCo[oldRcptMn.Co_Ctr];
                    // A cheque date with a year before 1990 is replaced by the receipt date; for
                    // example, a cheque dated in 1900 takes the receipt's own date.
                    newRcpt.Chq_Dt =
                        oldRcptMn.Chq_Dt.Year < 1990 ? oldRcptMn.Rcpt_Dt : oldRcptMn.Chq_Dt;
                    dicBill[oldRcptMn.RcptKey] = oldRcptMn.RcptKey;
                    newRcptMn.Add(newRcpt);
                }
            }

            sLogger.Debug(
                "  ...Billing-Receipts Sz :: " + newRcptMn.Count);

            // With no kept receipts the existing receipt rows stay in place.
            if (newRcptMn.Count > 0)
            {
                ITax.DeleteAllRows<BrileNex.Billg0809.Data.Rcpt_Mn>(exe);
                exe.RowMgr.Insert<BrileNex.Billg0809.Data.Rcpt_Mn>(newRcptMn.ToArray());
            }

            return dicBill;
        }

        /// <summary>
        /// Keeps an adjustment only when both the bill and the receipt it links to were kept by the
        /// earlier steps.
        /// </summary>
        private void Migrt_Adj(
            Dictionary<long, long> pDicCo,
            Dictionary<string, string> pDicByl,
            Dictionary<string, string> pDicRcpt)
        {
            List<BrileNex.Billg0809.Data.BylRcpt_Adj> newAdjData = new List<BrileNex.Billg0809.Data.BylRcpt_Adj>();
            IMigrateType<cs_Billg.Library.BylRcpt_Adj, BrileNex.Billg0809.Data.BylRcpt_Adj> mig =
                MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.BylRcpt_Adj, BrileNex.Billg0809.Data.BylRcpt_Adj>();
            foreach (cs_Billg.Library.BylRcpt_Adj oldAdj in OldBylData.Byl_Adj)
            {
                BrileNex.Billg0809.Data.BylRcpt_Adj newCo =
                    mig.Migrate(oldAdj, null);
                // The company lookup runs before the filter, so an adjustment that would be
                // dropped still throws if its Co_Ctr has no migrated company.
                newCo.Co_Ctr = pDicCo[oldAdj.Co_Ctr];
                if (pDicByl.ContainsKey(oldAdj.BillMainKey)
                    && pDicRcpt.ContainsKey(oldAdj.RcptKey))
                {
                    newAdjData.Add(newCo);
                }
            }
            sLogger.Debug("  ...Billing-Adj Sz :: " + newAdjData.Count);
            // The adjustment table is replaced only when at least one adjustment passed the
            // filter.
            if (newAdjData.Count > 0)
            {
                ITax.DeleteAllRows<BrileNex.Billg0809.Data.BylRcpt_Adj>(exe);
                exe.RowMgr.Insert<BrileNex.Billg0809.Data.BylRcpt_Adj>(newAdjData.ToArray());
            }
        }
    }
}
