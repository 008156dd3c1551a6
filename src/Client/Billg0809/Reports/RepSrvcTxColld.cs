/*
 * Builds a service tax collection report for one billing company. For each receipt dated in the
 * chosen range, every adjustment with collected service tax or cess is printed as a two-row record
 * that pairs the adjusted bill with the amounts collected, followed by a totals row. The
 * constructor copies bills, receipts and adjustments out of the options object. DefineLogic then
 * fixes the company and header, and it must run before ConstructContent, which reads the company
 * counter and record that DefineLogic sets. The rr and rValues fields are scratch state reused for
 * every row the class adds.
 */
using System.Collections.Generic;
using abstraction.reporting;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Reports
{
    class RepSrvcTxColld : iTaxRLogic
    {
        /// <summary>
        /// Used to store individual script portions
        /// </summary>
        iRow rr;

        /// <summary>
        /// Used to store individual row values
        /// </summary>
        string[] rValues;
        #region Variables
        RoSrvcTxColld mRepOptions = null;
        BillsColl mBillsColl = new BillsColl();
        RcptsColl mRcptsColl = new RcptsColl();
        AdjColl mAdjColl = new AdjColl();
        Mst_Byl_Co mBylCo = null;
        /// <summary>
        /// Holds -1 until DefineLogic resolves the company, and ConstructContent uses it to pick
        /// that company's receipts.
        /// </summary>
        long mCoCtr = -1;
        #endregion

        internal RepSrvcTxColld(RoSrvcTxColld pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // These copies back the indexers that ConstructContent uses to look up a company's
            // receipts, a receipt's adjustments and an adjustment's bill.
            mBillsColl.AddRange(mRepOptions.Adjustments.Bills);
            mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
            mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
        }

        #region Methods
        public override void DefineLogic()
        {
            // A counter of -1 means no company was chosen, so the first company in the collection
            // is used instead.
            mCoCtr = (mRepOptions.BlSTR_CoCtr == -1 ? mRepOptions.BylCoColl.Get1stCo().Co_Ctr : mRepOptions.BlSTR_CoCtr );
            mBylCo = mRepOptions.BylCoColl[mCoCtr];
            this.ConstructCommonHeader(mBylCo.Co_Name, new string[]{"SERVICE TAX COLLECTED", "[ From " + mRepOptions.BlSTR_DtFrom_Str + " To " + mRepOptions.BlSTR_DtTo_Str + " ]"});
            this.ConstructContent();
        }

        internal void ConstructContent()
        {
            string Client;
            double SrvcBill, BillTot, BillStax, BilEduCess;
            double SrvcBillTotal = 0;
            double EduCessBillTotal = 0;
            double SrvcCollctd, SrvcEduCessCollctd;
            double tCollectedTot = 0;
            // Tracks the bills already added to the charged totals, since several adjustments can
            // refer to one bill.
            HashSet<Bill_Mn> BillsCounted = new HashSet<Bill_Mn>();
            int SrlNo = 1;

            int[] ColSpans = new int[]{3, 12, 0, 10, 9, 10, 9};
            RHAlignment[] ColAlns = new RHAlignment[]{
                RHAlignment.NONE,RHAlignment.NONE,RHAlignment.NONE,RHAlignment.RIGHT
                ,RHAlignment.RIGHT,RHAlignment.NONE,RHAlignment.RIGHT,RHAlignment.RIGHT
            };

            iTable iTbl = ConstructDefinedTable(this.report, 110, ColSpans, ColAlns);
            #region Heading
            this.SrvcTxColld_Hdg(iTbl);
            #endregion

            RcptsColl rcptsColl = this.mRcptsColl[mCoCtr];
            // Runs on the receipts before the loop that reads their Cust_Nm.
            Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(mRepOptions.ClientGroupHelper.DicClients, rcptsColl.ToArray());
            
            foreach (Rcpt_Mn rcptMn in rcptsColl.ToArray())
            {
                // Keeps receipts from DateFrom up to but not including the day after DateTo, so a
                // receipt at any time on the last day still counts.
                if (rcptMn.Rcpt_Dt < mRepOptions.DateFrom || rcptMn.Rcpt_Dt >= mRepOptions.CalculatedDateTo)
                    continue;

                Client = rcptMn.Cust_Nm;

                AdjColl adjColl = mAdjColl[rcptMn];

                foreach (BylRcpt_Adj adjMn in adjColl)
                {
                    if (adjMn.S_Tx_Collctd + adjMn.EduCs_Collctd == 0) //No Adjustment on service tax
                        continue;

                    Bill_Mn billMn = mBillsColl[adjMn];

                    #region BillInformation
                    BillTot = billMn.BillAmtWoSTax;
                    SrvcBill = billMn.Tot_Net;
              
                    BillStax= billMn.ServiceTax ; 
                    BilEduCess = billMn.EducCess +  billMn.EducCessHghr;
                    // Bill totals grow only the first time a bill is met, so a bill met by two
                    // adjustments is counted once.
                    if (BillsCounted.Add(billMn))
                    {
                        // For example, a bill with service tax 100 and cesses 2 and 1, settled by
                        // two receipts, adds 103 here once, while each of its two adjustments
                        // still adds to tCollectedTot.
                        SrvcBillTotal += billMn.ServiceTax;
                        EduCessBillTotal += billMn.EducCess + billMn.EducCessHghr;
                    }
                    #endregion

                    #region RcptInformation
                    SrvcCollctd = adjMn.S_Tx_Collctd;
                    SrvcEduCessCollctd = adjMn.EduCs_Collctd + adjMn.EduCsHghr_Collctd;
                    
                    
                    // Sums every adjustment, including the higher cess, with no per-bill
                    // deduplication.
                    tCollectedTot += SrvcCollctd + SrvcEduCessCollctd;
                    #endregion

                    string BylNo = mBylCo.Prefix + billMn.Srl_BillNo + mBylCo.Sufix;
                    // First row of the record holds the serial, bill number, client, bill net
                    // total, service tax charged, receipt number and service tax collected. SrlNo
                    // advances once per record, not once per row.
                    rValues = new string[]{
                        (SrlNo++).ToString(), BylNo,Client,FormatHelper.Num2Pic(SrvcBill,1),
                        FormatHelper.Num2Pic(BillStax,1),FormatHelper.Num2Pic(adjMn.Rcpt_No.ToString(),1),
                        FormatHelper.Num2Pic(SrvcCollctd,1)
                     };
                    rr = AddRowToTable(rValues, iTbl);//One Row Added

                    // Second row fills the same columns with the bill date, amount without service
                    // tax, total cess charged, receipt date and cess collected, leaving serial and
                    // client blank.
                    rValues = new string[]{
                        ""
                        ,billMn.Bl_Dt_Str
                        ,"",FormatHelper.Num2Pic(BillTot,1),
                        FormatHelper.Num2Pic(BilEduCess,1),
                        rcptMn.Rcpt_Dt_Str,
                        FormatHelper.Num2Pic(SrvcEduCessCollctd,1)
                    };
                        rr = AddRowToTable(rValues, iTbl);//Second Row Added
                }
            }
            // The charged total is the service tax plus both cesses of each distinct bill.
            rValues = new string[] { "", "", "T o t a l -->", "", FormatHelper.Num2Pic((SrvcBillTotal + EduCessBillTotal), 1), "", FormatHelper.Num2Pic(tCollectedTot, 1) };
            rr = AddRowToTable(rValues, iTbl);
            // Marks the two amount cells as sum totals for the reporting library.
            rr[4].TotalCell = RTotals.SUM;
            rr[6].TotalCell = RTotals.SUM;
        }

        private void SrvcTxColld_Hdg(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.smaller;
            this.rValues = new string[] { "Srl", "Bill-Number", "Client's Name", "Byl.wth.ST","Chrgd.STx", "Receipt No", "Colld.STx" };
            rr = this.AddRowToTable(rValues, iTbl);
            // These labels name the values in each record's second row, paired with the first-row
            // labels above.
            rr[0].Text = "No.";
            rr[1].Text = "& Byl-Date";
            rr[3].Text = "/Byl.wo.ST";
            rr[4].Text = "/ Edu.Cs.";
            rr[5].Text = "& Date";
            rr[6].Text = "/ Edu.Cs.";
            rr.Borders = RBorders.ALL;
        }
        #endregion
    }
}
