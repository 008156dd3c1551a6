/*
 * Builds the service tax charged register for one billing company over a date range. DefineLogic
 * resolves the company counter, stores the company record, writes a common header with the company
 * name and the dates, then calls ConstructContent. ConstructContent lists each bill with nonzero
 * service tax that falls in the range as two rows, and closes with a totals row. mCoCtr and mBylCo
 * must be set by DefineLogic before ConstructContent runs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;

using BrileNex.ITax0809;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Billg0809.Reports
{
    /// <summary>
    /// <para>Service Tax Charged</para>
    /// </summary>
    class RepSrvcTxChgd : iTaxRLogic
    {
        private abstraction.reporting.iRow rr;
        private string[] rValues;

        private RoSrvcTxChgd mRepOptions = null;
        private BillsColl mBillsColl = new BillsColl();
        private Mst_Byl_Co mBylCo = null;
        private long mCoCtr = -1;

        internal RepSrvcTxChgd(RoSrvcTxChgd pOptions) :
            base(pOptions)
        {
            this.mRepOptions = pOptions;
            this.mBillsColl.AddRange(this.mRepOptions.BillInfo.BylMn);
        }
        public override void DefineLogic()
        {
            // -1 means no company was chosen, so the first company's counter is used.
            this.mCoCtr = this.mRepOptions.BlSTB_CoCtr == -1 ?
                this.mRepOptions.BylCoColl.Get1stCo().Co_Ctr :
                this.mRepOptions.BlSTB_CoCtr;

            this.mBylCo = this.mRepOptions.BylCoColl[this.mCoCtr];

            string sCo = this.mBylCo.Co_Name;
            this.ConstructCommonHeader(sCo, new string[] { "SERVICE TAX CHARGED  : From " + this.mRepOptions.BlSTB_DtFrom_Str + " To " + this.mRepOptions.BlSTB_DtTo_Str });

            this.ConstructContent();
        }
        internal void ConstructContent()
        {
            // Eight columns in a table 110 wide: serial, bill number and date, client, then five
            // amount columns aligned right.
            int[] iKSz = { 3, 12, 0, 10, 09, 09, 09, 09 };
            abstraction.reporting.RHAlignment[] lrc =
            {
            /*0*/ abstraction.reporting.RHAlignment.LeftAlign,
            /*1*/ abstraction.reporting.RHAlignment.LeftAlign,
            /*2*/ abstraction.reporting.RHAlignment.LeftAlign,
            /*3*/ abstraction.reporting.RHAlignment.LeftAlign,
            /*4*/ abstraction.reporting.RHAlignment.RightAlign,
            /*5*/ abstraction.reporting.RHAlignment.RightAlign,
            /*6*/ abstraction.reporting.RHAlignment.RightAlign,
            /*7*/ abstraction.reporting.RHAlignment.RightAlign,
            };


            double dtTot;

            double dbBlt = 0;
            double dbStx = 0;
            double dbSvTax = 0;
            double dbEdCess = 0;
            double dbtnet = 0;

            string clntShortNm;
            string blitm;

            abstraction.reporting.iTable mBillTxGr;

            mBillTxGr = ConstructDefinedTable(
                this.report, 110,
                iKSz,
                lrc
                );

            // The serial number only advances for bills that are printed, so skipped bills leave
            // no gaps.
            int seq = 1;
            this.SrvcTxChrgd_Hdg(mBillTxGr);  
            //
            // 070708 - xTax[eID.Y].CoCtr is being removed hence this way.
            // 
            BillsColl drBtx;
            // -1 keeps every company's bills; any other counter restricts the list to that
            // company.
            if (mCoCtr == -1)
            {
                drBtx = this.mBillsColl;
            }
            else
            {
                drBtx = this.mBillsColl.FilterByCoCtr(mCoCtr);
            }

            // Sorting first makes the serial numbers follow bill numbering. Customer details are
            // assigned before the loop, which reads Cust_Nm from each bill.
            drBtx.SortByBillNumbering();
            Mst_Cly_Off.AssignCustDetails(
                this.mRepOptions.ClientGroupHelper.DicClients,
                drBtx.ToArray()
                );

            foreach (Bill_Mn drRec in drBtx)
            {
                if (drRec.Tot_STx == 0)
                {   //
                    // If Service Tax == 0 no service tax billing.
                    // No need to count that.
                    continue;
                }

                // Half-open range: CalculatedDateTo is DateTo plus one day, so a bill timed
                // anywhere on DateTo is included, while one at midnight of the next day is not.
                if ((drRec.Bl_Dt >= this.mRepOptions.DateFrom) &&
                    (drRec.Bl_Dt < this.mRepOptions.CalculatedDateTo))
                {
                    clntShortNm = drRec.Cust_Nm;
                    // For example Tot_Bl 11236 with Tot_STx 1236 gives 10000 in the column after
                    // the net total.
                    dtTot = (drRec.Tot_Bl - drRec.Tot_STx);
                    dbBlt += dtTot;
                    dbStx += drRec.Tot_STx;
                    dbSvTax += drRec.ServiceTax;
                    // The cess column adds both cess amounts, EducCess and EducCessHghr.
                    dbEdCess += drRec.EducCess + drRec.EducCessHghr;
                    dbtnet += drRec.Tot_Net;
                    blitm = this.mBylCo.Prefix + drRec.Srl_BillNo + this.mBylCo.Sufix;
                    string[] caVals =
                    {
                /* 0*/  	  (seq++).ToString() ,
                /* 1*/        blitm, 
                /* 2*/        clntShortNm,
                /* 3*/        FormatHelper.Num2Pic(drRec.Tot_Net )  ,
                /* 4*/        FormatHelper.Num2Pic(dtTot ) ,  
                /* 5*/        FormatHelper.Num2Pic(drRec.Tot_STx ),
                /* 6*/        FormatHelper.Num2Pic(drRec.ServiceTax),
                /* 7*/        FormatHelper.Num2Pic(drRec.EducCess+drRec.EducCessHghr) 
            };

                    rValues = caVals;
                    rr = AddRowToTable(rValues, mBillTxGr);

                    // A second row puts the bill date under the bill number, matching the two-line
                    // caption of column 1.
                    string[] rValues2 =
                {
                /* 0*/  	  "",
                /* 1*/        drRec.Bl_Dt_Str , 
                /* 2*/        "",
                /* 3*/        "",
                /* 4*/        "" ,
                /* 5*/        "",
                /* 6*/        "",
                /* 7*/        "" 
            };

                    rValues = rValues2;
                    rr = AddRowToTable(rValues, mBillTxGr);
                }
            }

            // Totals row built from the sums gathered in the loop, labelled in the client-name
            // column.
            string[] rValues3 =
            {
                /* 0*/  	  "",
                /* 1*/        "",
                /* 2*/        "T o t a l  -->" , 
                /* 3*/        FormatHelper.Num2Pic(dbtnet,1),
                /* 4*/        FormatHelper.Num2Pic(dbBlt ,1),
                /* 5*/        FormatHelper.Num2Pic(dbStx,1),
                /* 6*/        FormatHelper.Num2Pic(dbSvTax,1),  
                /* 7*/        FormatHelper.Num2Pic(dbEdCess ,1) 
            };
            
            rValues = rValues3;
            rr = AddRowToTable(rValues, mBillTxGr);
            
            rr[3].TotalCell = abstraction.reporting.RTotals.Add;
            rr[4].TotalCell = abstraction.reporting.RTotals.Add;
            rr[5].TotalCell = abstraction.reporting.RTotals.Add;
            rr[6].TotalCell = abstraction.reporting.RTotals.Add;
            rr[7].TotalCell = abstraction.reporting.RTotals.Add;
        }
        /// <summary>
        /// Sets the smaller text size for the whole table. The Text assignments on the same row
        /// carry the rest of each caption; for example column 1 pairs "Bill-Number" with "&amp;
        /// Bill-Date".
        /// </summary>
        private void SrvcTxChrgd_Hdg(abstraction.reporting.iTable iTbl)
        {
            iTbl.TextSize = abstraction.reporting.RTextSize.Text7_2;

            string[] cHdBt01 =
            {
                            /* 0*/   "Srl",
                            /* 1*/   "Bill-Number", 
                            /* 2*/   "Client's Name",  
                            /* 3*/	  "Total-Bill",
                            /* 4*/   "Bill w/o",
                            /* 5*/   "Bill with",
                            /* 6*/   "Service",
                            /* 7*/   "Education"
            };


            rValues = cHdBt01;
            rr = AddRowToTable(rValues, iTbl);

            rr[0].Text = "No.";
            rr[1].Text = "& Bill-Date";
            rr[3].Text = "Amount";
            rr[4].Text = "Srvc.Tax";
            rr[5].Text = "Srvc.Tax";
            rr[6].Text = "Tax Amt.";
            rr[7].Text = "Cess Amt.";

            rr.Borders = abstraction.reporting.RBorders.AllPlusInner;
        }
    }
}
