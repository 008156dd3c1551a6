/*
 * Holds adjustment rows that link bills to receipts, and gives filtered views and sums over them.
 * The indexers pick rows by receipt, by an array of receipts or by bill, matching through
 * BylRcpt_Adj.BelongsTo. Each indexer returns a new AdjColl, so the source list is left as it is.
 * The bill indexer also adds the matched rows' amounts into the public dAdjB_ fields. The total
 * properties add up the per-row totals that BylRcpt_Adj computes.
 */
using System.Collections.Generic;
using System.Collections;

namespace BrileNex.Billg0809.Data
{
    public class AdjColl : List<BylRcpt_Adj>
    {
        #region Constructor
        public AdjColl()
        {
        }
        public AdjColl(IEnumerable<BylRcpt_Adj> pItems)
            : base(pItems)
        {
        }
        #endregion

        /// <summary>
        /// Matches on receipt year, receipt number and Co_Ctr; when no row matches, the result is
        /// an empty collection, not null.
        /// </summary>
        public AdjColl this[Rcpt_Mn pRcpt]
        {
            get
            {
                AdjColl lAdjs = new AdjColl();
                foreach (BylRcpt_Adj lAdj in this)
                {
                    if (lAdj.BelongsTo(pRcpt))
                        lAdjs.Add(lAdj);
                }
                return lAdjs;
            }
        }
        /// <summary>
        /// Joins the per-receipt results in the order of pRcpts, so a receipt listed twice adds its
        /// rows twice.
        /// </summary>
        public AdjColl this[Rcpt_Mn[] pRcpts]
        {
            get
            {
                AdjColl lAdjs = new AdjColl();
                foreach (Rcpt_Mn lRcpt in pRcpts)
                    lAdjs.AddRange(this[lRcpt]);
                return lAdjs;
            }
        }


        /// <summary>
        /// Running totals that only the bill indexer below fills; they start at zero, and that
        /// getter adds to them.
        /// </summary>
        public double dAdjB_TotSetOff = 0;
        public double dAdjB_TotDisc = 0;
        public double dAdjB_TotTdsDedctd = 0;
        public double dAdjB_TotSTaxColld = 0;
        public double dAdjB_TotECssColld = 0;
        public double dAdjB_TotECssHghrColld = 0;
        public double dAdjB_Tot = 0;
        public AdjColl this[Bill_Mn pBill]
        {
            get
            {
                AdjColl lAdjs = new AdjColl();
                foreach (BylRcpt_Adj lAdj in this)
                {
                    if (lAdj.BelongsTo(pBill))
                    {
                        lAdjs.Add(lAdj);
                        dAdjB_TotSetOff += lAdj.Setoff_Amt;
                        dAdjB_TotDisc += lAdj.Adjstd_Amt;
                        dAdjB_TotTdsDedctd += lAdj.Tds_Dedctd;
                        dAdjB_TotSTaxColld += lAdj.S_Tx_Collctd;
                        dAdjB_TotECssColld += lAdj.EduCs_Collctd;
                        dAdjB_TotECssHghrColld += lAdj.EduCsHghr_Collctd;
                    }
                }
                // Example: set-off 1000, discount 50, TDS 100, service tax 100 and cess 2 and 1
                // give a dAdjB_Tot of 1253.
                dAdjB_Tot = this.dAdjB_TotSetOff + this.dAdjB_TotDisc + this.dAdjB_TotTdsDedctd +
                            this.dAdjB_TotSTaxColld + this.dAdjB_TotECssColld + this.dAdjB_TotECssHghrColld;
                return lAdjs;
            }
        }
        /// <summary>
        /// Keeps, in their order, the rows whose six amounts do not add up to exactly zero.
        /// </summary>
        public BylRcpt_Adj[] ValidAdjs
        {
            get
            {
                AdjColl lAdjs = new AdjColl();
                foreach (BylRcpt_Adj lAdj in this)
                {
                    if (lAdj.BillsTotal != 0)
                        lAdjs.Add(lAdj);
                }
                return lAdjs.ToArray();
            }
        }

        public double BillsTotal
        {
            get
            {
                double lBillsTot = 0;
                foreach (BylRcpt_Adj lAdj in this)
                    lBillsTot += lAdj.BillsTotal;
                return lBillsTot;
            }
        }

        public double RcptsTotal
        {
            get
            {
                double lBillsTot = 0;
                foreach (BylRcpt_Adj lAdj in this)
                    lBillsTot += lAdj.RcptTotal;
                return lBillsTot;
            }
        }

        public double AdjstdTds_Total
        {
            get
            {
                double lTdsAdjTot = 0;
                foreach (BylRcpt_Adj lAdj in this)
                    lTdsAdjTot += lAdj.AdjdTds_Total;
                return lTdsAdjTot;
            }
        }

        /// <summary>
        /// Finds each row's receipt through mRcptsColl's indexer and skips rows with no match
        /// (null); a receipt shared by several rows is added once per row.
        /// </summary>
        public RcptsColl GetRcptsForAdjs(RcptsColl mRcptsColl)
        {
            RcptsColl lRcpts = new RcptsColl();
            foreach (BylRcpt_Adj lAdj in this)
            {
                Rcpt_Mn lRcpt = mRcptsColl[lAdj];
                if (lRcpt != null)
                    lRcpts.Add(lRcpt);
            }
            return lRcpts;
        }
    }
}
