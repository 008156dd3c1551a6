/*
 * Builds the tax-deduction annexure of an income tax return report as up to three tables appended
 * to the inherited report. The tables are salary TDS, other TDS and TCS, each listing deductor or
 * collector entries. DefineLogic runs ConstructContent, which always fills the schedules in the
 * same order: salary, then TDS2, then TCS. Each schedule filters its source entries and numbers
 * the kept ones from 1. It writes the deductor's address into the name column and lets the table
 * print only when more than three rows were added. The rr and rValues fields are scratch state
 * reused by every heading and data row, and mRepOptions supplies all the data.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using abstraction.reporting;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Report logic whose content is produced in DefineLogic. rr and rValues are overwritten by
    /// every heading or data row added, so they only ever hold the last one.
    /// </summary>
    internal class RepITRet_Anx : iTaxRLogic
    {
        #region Members

        /// <summary>
        /// Current report row
        /// </summary>
        private iRow rr;
        /// <summary>
        /// Values of the current report row
        /// </summary>
        private string[] rValues;
        /// <summary>
        /// Holds finalize values of Anx2
        /// </summary>
        private Dictionary<long, Dictionary<string, Anx_Fnl_Vals>> mFnlData = new Dictionary<long, Dictionary<string, Anx_Fnl_Vals>>();
        /// <summary>
        /// Report Options from Client
        /// </summary>
        private RoAnx2ItrRet mRepOptions = null;
        /// <summary>
        /// Client Object
        /// </summary>
        private iClientInterface mClient = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the options to the base report logic and also keeps them typed as RoAnx2ItrRet.
        /// This lets the schedule builders read AstPdInfo, Ifos_Info, TdsSal_Info and ClyOffInfo
        /// directly.
        /// </summary>
        internal RepITRet_Anx(RoAnx2ItrRet pOptions, BrileNex.Apps0809.Forms.iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        #endregion

        /// <summary>
        /// All report content comes from ConstructContent.
        /// </summary>
        public override void DefineLogic()
        {
            ConstructContent();
        }

        /// <summary>
        /// The call order sets the order of the schedules in the report. Each call appends its own
        /// optional title and its table to the same report.
        /// </summary>
        internal void ConstructContent()
        {
            Tds_Sal();
            Tds2();
            Tcs();
        }

        private void Tds2()
        {
            // One width per column, seven here. The value arrays of the heading and data rows also
            // hold seven entries, so each value lands in its column. The name and address column
            // gets width 0.
            int[] mCols = { 4, 12, 0, 12, 14, 12, 14 };
            RHAlignment[] mRHaligns = new RHAlignment[] { RHAlignment.Right, RHAlignment.Left, RHAlignment.Left,
                RHAlignment.Left, RHAlignment.Left, RHAlignment.Centre, RHAlignment.Right };
            // Count Number of Slps with gt zero tds
            int mMxSlpRowCnt = 0;
            // First pass only counts, using the same filters as the row loops below, so the title
            // decision matches the rows that are added later.
            foreach (Anx_Tax_Pd_Ast aTPAst in mRepOptions.AstPdInfo.TxTds)
            {
                // An entry counts only with a positive total tax and a TAN, and when its code is
                // not 081_Salary.
                if (aTPAst.Tot_TdsTcs <= 0 || !aTPAst.Tds_Acc_No.HasContent() || aTPAst.P_Fix_Cd == "081_Salary") continue;
                mMxSlpRowCnt++;
            }
            // Other-source entries count under the same rules, without the salary code test.
            foreach (Anx_Ifos_Mn anxIfos in mRepOptions.Ifos_Info.IfosMn)
            {
                if (anxIfos.Tot_TdsTcs <= 0 || !anxIfos.Tds_Acc_No.HasContent()) continue;
                mMxSlpRowCnt++;
            }
            // The title and NAME/PAN line appear only with more than three qualifying rows, the
            // same threshold that lets the table print. Example: 2 asset entries plus 2
            // other-source entries give 4, so the title is added.
            if (mMxSlpRowCnt > 3)
            {
                var txt = report.AddText("Sch-TDS2 : Details of Tax Deducted at Source on Income " + "\n\r" +
                                                       "[As per Form 16A  issued by Deductor(s)]");
                txt.TextStyle = RTextStyle.Bold;
                txt.HAlign = RHAlignment.Centre;
                var par = " NAME : " + mRepOptions.ClyOffInfo.FullName + "   PAN # " + mRepOptions.ClyOffInfo.Pan_No;
                txt = report.AddText(par);
                txt.TextStyle = RTextStyle.Bold;
            }
            // The heading row is added before any data row, so it is the table's first row.
            iTable tbl = ConstructDefinedTable(report, 120, mCols, mRHaligns);
            Hdg_Tds2(tbl);
            // Rws

            mMxSlpRowCnt = 0;
            // The counter restarts at 0 and serves as both serial source and final row count. The
            // other-source loop continues from where this loop ends, so serials run 1 to n across
            // both lists.
            foreach (Anx_Tax_Pd_Ast aTPAst in mRepOptions.AstPdInfo.TxTds)
            {
                if (aTPAst.Tot_TdsTcs <= 0 || !aTPAst.Tds_Acc_No.HasContent() || aTPAst.P_Fix_Cd == "081_Salary") continue;
                // Values line up with the seven heading cells: serial, TAN, name, amount paid,
                // payment date, total tax deposited, amount claimed.
                rValues = new string[] { (mMxSlpRowCnt + 1).ToString(),
                        aTPAst.Tds_Acc_No,
                        aTPAst.Dedctr_Name,
                        FormatHelper.Num2Pic(aTPAst.Amt_Pd_Rcvd, 2),
                        aTPAst.Pymnt_Date_Str,
                        FormatHelper.Num2Pic(aTPAst.Tot_TdsTcs, 2),
                        FormatHelper.Num2Pic(aTPAst.Amt_Allwd_Cr, 2)
                };
                rr = AddRowToTable(rValues, tbl);
                String adr = "";
                // The state code becomes a name via States.GetName. City, state and pin are each
                // appended with a leading space only when they have content. Example: address
                // "Plot 5", city "Town", empty state name, pin "400001" gives "Plot 5 Town
                // 400001".
                var state = States.GetName(aTPAst.Dedctr_State, false);
                adr = aTPAst.Dedctr_Addrs + (aTPAst.Dedctr_City.HasContent() ? " " + aTPAst.Dedctr_City : "") +
                            (state.HasContent() ? " " + state : "") + (aTPAst.Dedctr_Pin.HasContent() ? " " + aTPAst.Dedctr_Pin : "");
                // Column 2 is reassigned only when an address was composed, so an empty address
                // leaves the cell as AddRowToTable filled it.
                if (adr.HasContent()) {
                    rr[2].Text = adr;
                }
                mMxSlpRowCnt += 1;
            }
            foreach (Anx_Ifos_Mn anxIfos in mRepOptions.Ifos_Info.IfosMn)
            {
                if (anxIfos.Tot_TdsTcs <= 0 || !anxIfos.Tds_Acc_No.HasContent()) continue;
                // Same layout and filters as the asset rows, except the amount column takes
                // Os_Amt.
                rValues = new string[] { (mMxSlpRowCnt + 1).ToString(),
                        anxIfos.Tds_Acc_No,
                        anxIfos.Dedctr_Name,
                        FormatHelper.Num2Pic(anxIfos.Os_Amt, 2),
                        anxIfos.Pymnt_Date_Str,
                        FormatHelper.Num2Pic(anxIfos.Tot_TdsTcs, 2),
                        FormatHelper.Num2Pic(anxIfos.Amt_Allwd_Cr, 2)
                };
                rr = AddRowToTable(rValues, tbl);
                String adr = "";
                var state = States.GetName(anxIfos.Dedctr_State, false);
                adr = anxIfos.Dedctr_Addrs + (anxIfos.Dedctr_City.HasContent() ? " " + anxIfos.Dedctr_City : "") +
                            (state.HasContent() ? " " + state : "") + (anxIfos.Dedctr_Pin.HasContent() ? " " + anxIfos.Dedctr_Pin : "");
                if (adr.HasContent())
                {
                    rr[2].Text = adr;
                }
                mMxSlpRowCnt += 1;
            }
            
            // With three or fewer rows the table stays in the report but is marked not to print.
            // Otherwise it gets full borders and a page break follows it.
            if (mMxSlpRowCnt <= 3)
            {
                tbl.Print = false;
            }
            else
            {
                tbl.Borders = RBorders.All;
                report.AddPageBreak();
            }
        }

        /// <summary>
        /// The heading row is filled from str1, then cells 0, 1, 4, 5 and 6 are given a second
        /// text. Cells 2 and 3 keep only their str1 value.
        /// </summary>
        private void Hdg_Tds2(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Small;
            String[] str1 = { "Srl", "TAN of the", "Name & Address of the Deductor", "Amount Paid", "Date of", 
                              "Total Tax", "Amount out" };
            rValues = str1;
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[1].Text = "Deductor";
            rr[4].Text = "Payment/Cr";
            rr[5].Text = "Deposited";
            rr[6].Text = "of 6 claimed for this year";
            // The heading row is boxed on its own, whether or not the table later gets borders.
            rr.Borders = RBorders.Top | RBorders.Left | RBorders.Right | RBorders.Bottom;
        }

        private void Tcs()
        {
            // Tcs
            int[] mCols = { 4, 12, 0, 12, 14, 12, 14 };
            RHAlignment[] mRHaligns = new RHAlignment[] { RHAlignment.Right, RHAlignment.Left, RHAlignment.Left,
                RHAlignment.Left, RHAlignment.Left, RHAlignment.Centre, RHAlignment.Right };
            // Here the title depends on the length of TxTcs itself, not on a filtered count.
            if (mRepOptions.AstPdInfo.TxTcs.Length > 3)
            {
                var txt = report.AddText("Sch-TCS : Details of Tax Collected at Source " + "  \n" +
                                                     "[As per Form 27D issued by the Collector(s)]");
                txt.TextStyle = RTextStyle.Bold;
                txt.HAlign = RHAlignment.Centre;
                var par = " NAME : " + mRepOptions.ClyOffInfo.FullName + "   PAN # " + mRepOptions.ClyOffInfo.Pan_No;
                txt = report.AddText(par);
                txt.TextStyle = RTextStyle.Bold;
            }
            iTable tbl = ConstructDefinedTable(report, 120, mCols, mRHaligns);
            Hdg_Tcs(tbl);
            // Rws
            Int32 mMxSlpRowCnt = 0;
            // prtAcc holds the TAN test for the current entry.
            bool prtAcc = false;
            foreach (Anx_Tax_Pd_Ast aTPAst in mRepOptions.AstPdInfo.TxTcs)
            {
                prtAcc = (aTPAst.Tds_Acc_No.HasContent() || aTPAst.Tds_Acc_No.HasContent()) ? true : false;
                // An entry is skipped without a positive total, without a TAN, or when coded
                // 081_Salary. Skipped entries take no serial.
                if (aTPAst.Tot_TdsTcs <= 0 || prtAcc == false || aTPAst.P_Fix_Cd == "081_Salary") continue;
                rValues = new string[] { (mMxSlpRowCnt + 1).ToString(),
                        aTPAst.Tds_Acc_No,
                        aTPAst.Dedctr_Name,
                        FormatHelper.Num2Pic(aTPAst.Amt_Pd_Rcvd, 2),
                        aTPAst.Pymnt_Date_Str,
                        FormatHelper.Num2Pic(aTPAst.Tot_TdsTcs, 2),
                        FormatHelper.Num2Pic(aTPAst.Amt_Allwd_Cr, 2)
                };
                rr = AddRowToTable(rValues, tbl);
                String adr = "";
                var state = States.GetName(aTPAst.Dedctr_State, false);
                adr = aTPAst.Dedctr_Addrs + (aTPAst.Dedctr_City.HasContent() ? " " + aTPAst.Dedctr_City : "") +
                            (state.HasContent() ? " " + state : "") + (aTPAst.Dedctr_Pin.HasContent() ? " " + aTPAst.Dedctr_Pin : "");
                if (adr.HasContent())
                {
                    rr[2].Text = adr;
                }
                mMxSlpRowCnt += 1;
            }
            // Same print threshold as the other schedules. No page break is added after this
            // table.
            if (mMxSlpRowCnt <= 3)
            {
                tbl.Print = false;
            }
            else
            {
                tbl.Borders = RBorders.All;                
            }
        }

        /// <summary>
        /// Collector heading: cells 0, 1, 3, 4, 5 and 6 get a second text, and cell 2 keeps its
        /// str1 value only.
        /// </summary>
        private void Hdg_Tcs(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Small;
            String[] str1 = { "Srl", "TAN of the", "Name & Address of the Collector", "Amount Rcvd.", "Date of", 
                              "Total Tax", "Amount out of" };
            rValues = str1;
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[1].Text = "Deductor";
            rr[3].Text = "/debited";
            rr[4].Text = "Rcpt./Debit";
            rr[5].Text = "Deposited";
            rr[6].Text = "6 claimed for this year";
            rr.Borders = RBorders.Top | RBorders.Left | RBorders.Right | RBorders.Bottom;
        }

        /// <summary>
        /// Eight columns here: the serial, TAN and name columns followed by five right-aligned
        /// amount columns.
        /// </summary>
        private void Tds_Sal()
        {
            // Salary
            int[] mCols = { 4, 12, 0, 11, 11, 11, 11, 11 };
            RHAlignment[] mRHaligns = new RHAlignment[] { RHAlignment.Right, RHAlignment.Left, RHAlignment.Left,
                RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right};
            // The title depends on the length of TxTdsS itself, not on the filtered row count.
            if (mRepOptions.TdsSal_Info.TxTdsS.Length > 3)
            {
                var txt = report.AddText("Sch-TDS1 : Details of Tax Collected at Source from Salary  " + "\n" +
                                                     "[As per Form 16 issued by Employer(s)]");
                txt.TextStyle = RTextStyle.Bold;
                txt.HAlign = RHAlignment.Centre;
                var par = " NAME : " + mRepOptions.ClyOffInfo.FullName + "   PAN # " + mRepOptions.ClyOffInfo.Pan_No;
                txt = report.AddText(par);
                txt.TextStyle = RTextStyle.Bold;
            }
            iTable tbl = ConstructDefinedTable(report, 120, mCols, mRHaligns);
            Hdg_Sal(tbl);
            // Rws
            Int32 mMxSlpRowCnt = 0;
            foreach (Anx_Tax_Pd_Ast aTPAst in mRepOptions.TdsSal_Info.TxTdsS)
            {
                // Salary rows are kept on a positive Amt_Pd_Rcvd and a TAN. Unlike the other
                // schedules, Tot_TdsTcs is not tested.
                if (aTPAst.Amt_Pd_Rcvd <= 0 || !aTPAst.Tds_Acc_No.HasContent()) continue;
                // Rs_Int, Tax_Rate, Rs_SurC, Amt_Pd_Rcvd and Amt_Allwd_Cr fill columns 3 to 7.
                // They sit under the heading cells Income chg., Deduction, Tax Payable, Total Tax
                // and Tax Payable of Hdg_Sal.
                rValues = new string[] { (mMxSlpRowCnt + 1).ToString(),
                        aTPAst.Tds_Acc_No,
                        aTPAst.Dedctr_Name,
                        FormatHelper.Num2Pic(aTPAst.Rs_Int, 2),
                        FormatHelper.Num2Pic(aTPAst.Tax_Rate, 2),
                        FormatHelper.Num2Pic(aTPAst.Rs_SurC, 2),
                        FormatHelper.Num2Pic(aTPAst.Amt_Pd_Rcvd, 2),
                        FormatHelper.Num2Pic(aTPAst.Amt_Allwd_Cr , 2)
                };
                rr = AddRowToTable(rValues, tbl);
                String adr = "";
                var state = States.GetName(aTPAst.Dedctr_State, false);
                adr = aTPAst.Dedctr_Addrs + (aTPAst.Dedctr_City.HasContent() ? " " + aTPAst.Dedctr_City : "") +
                    (state.HasContent() ? " " + state : "") + (aTPAst.Dedctr_Pin.HasContent() ? " " + aTPAst.Dedctr_Pin : "");
                if (adr.HasContent())
                {
                    rr[2].Text = adr;
                }
                mMxSlpRowCnt += 1;
            }
            // Three or fewer salary rows leave the table unprinted. Four or more get full borders,
            // with no page break after this table.
            if (mMxSlpRowCnt <= 3)
            {
                tbl.Print = false;
            }
            else
            {
                tbl.Borders = RBorders.All;
            }
        }

        /// <summary>
        /// Employer heading: cells 0, 1, 3, 4, 6 and 7 get a second text, and cells 2 and 5 keep
        /// only their str1 value.
        /// </summary>
        private void Hdg_Sal(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Small;
            String[] str1 = { "Srl", "TAN of the", "Name & Address of the Employer", 
                                                "Income chg.", "Deduction", "Tax Payable", "Total Tax", "Tax Payable" };
            rValues = str1;
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[1].Text = "Employer";
            rr[3].Text = "under Salaries";
            rr[4].Text = "u/c VI-A";
            rr[6].Text = "Deposited";
            rr[7].Text = "/Refundable";
            rr.Borders = RBorders.Top | RBorders.Left | RBorders.Right | RBorders.Bottom;
        }




    }    
}
