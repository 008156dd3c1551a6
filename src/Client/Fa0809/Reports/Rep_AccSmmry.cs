/*
 * Builds an account summary report with one section for each selected account, in one of two
 * layouts chosen by AS_Tformat. DefineLogic writes the header and then calls ConstructContent. For
 * each account, ConstructContent groups the transactions through SummaryMaster and places each net
 * amount in one of four per-account tables: opening (iTblOb), additions (iTblDr), deductions
 * (iTblCr) and closing (iTblCb). In the vertical layout AS_TblHdgs_V fills the opening table and
 * subtotals follow the lists. In the T layout, B/f and C/f rows join the two lists and
 * ConstructContentT copies them side by side into a new table. The tables and running totals are
 * instance fields shared by these methods and reset for each account.
 */
using System;
using System.Collections.Generic;

using abstraction.reporting;

using BrileNex.Apps0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Fa0809.Reports
{
    internal class Rep_AccSmmry : iTaxRLogic
    {
        /// <summary>
        /// Typed copy of the options that are also passed to the base; every report setting and the
        /// FaHelper data are read from it.
        /// </summary>
        RoAccSmry mRepOptions = null;
        internal Rep_AccSmmry(RoAccSmry pOptions)
            : base((BrileNex.Apps0809.Reports.ReportOptionsBasic)pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // Without data the report gets neither a header nor any content.
            if (mRepOptions.FaHelper.HasData)
            {
                String lName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to ClyOffInfo.FullName when the company name from FaClyMisc has no
                // content.
                lName = UtilsString.HasContent(lName) ? lName : mRepOptions.ClyOffInfo.FullName;
                String lPeriod = "[For the Period : " + mRepOptions.AS_DtFrom_Str + " To " + mRepOptions.AS_DtTo_Str + "]";
                // The T layout has no title line between the name and the period; the vertical
                // layout adds the spaced-out title.
                if (mRepOptions.AS_Tformat)
                {
                    this.ConstructCommonHeader(lName, lPeriod);

                }
                else
                {
                    this.ConstructCommonHeader(lName, "A c c o u n t    S u m m a r y", lPeriod);
                }
                ConstructContent();
            }
        }

        internal void ConstructContent()
        {
            int[] lWidths;
            // Widths for the four columns (blank, particulars, amount, amount); the two layouts
            // differ only in the first two widths.
            if (mRepOptions.AS_Tformat)
            {
                lWidths = new int[] { 0, 26, 15, 15 };
            }
            else
            {
                lWidths = new int[] { 2, 0, 15, 15 };
            }
            iTable lTbl;
            String rVal;
            RHAlignment[] lHAligns = new RHAlignment[] { RHAlignment.AS_IS, RHAlignment.AS_IS, RHAlignment.RIGHT, RHAlignment.RIGHT };
            Fa_Cly_Acc lAccount = null;
            Fa_Cly_Group lGroup = null;
            for (int i = 0; i < mRepOptions.SelFaClyAccs.Length; i++)
            {
                Fa_Cly_Acc lItem = mRepOptions.SelFaClyAccs[i];

                // Fresh tables are created for each account and held in fields, so the helper
                // methods write to the current account's tables.
                iTblOb = ConstructDefinedTable(report, lWidths, lHAligns);
                iTblDr = ConstructDefinedTable(report, lWidths, lHAligns);
                iTblCr = ConstructDefinedTable(report, lWidths, lHAligns);
                iTblCb = ConstructDefinedTable(report, lWidths, lHAligns);

                double lDrTot = 0;
                double lCrTot = 0;
                // mdFnlCrTot sums the amounts placed in iTblDr and mdFnlDrTot those placed in
                // iTblCr; both feed the T-layout grand total.
                mdFnlTot = 0;
                mdFnlDrTot = 0;
                mdFnlCrTot = 0;
                // Both lookups index the dictionaries by key, so every selected account code and
                // its group id must be present in them.
                lAccount = mRepOptions.FaHelper.DicAccounts[lItem.Acc_Code];
                lGroup = mRepOptions.FaHelper.DicGroups[lAccount.Fa_Grp_Id];

                SummaryMaster lSummaryMaster = new SummaryMaster();
                // SummaryMaster merges the account's transactions in Account mode; each resulting
                // Summary carries debit and credit totals and supplies row names through AccNames.
                foreach (Fa_Cly_Tran_Mn lFaClyTr in (List<Fa_Cly_Tran_Mn>)lAccount.FaClyTransColl)
                {
                    lSummaryMaster.PutInHashtable(lFaClyTr, lAccount.Acc_Code, SummaryMaster.SummaryMode.Account);
                }
                IEnumerable<Summary> lSummaries = lSummaryMaster.htSummaries.Values;
                int lGrp_Cat = lGroup.Grp_Catgory;
                if (mRepOptions.AS_Tformat)
                {

                    rVal = "Balance B/f";
                    // Categories 1, 4, 6 and 8 put a positive opening balance on the iTblCr side,
                    // the others on iTblDr. Example: category 2 with an opening of 500 puts "To
                    // Balance B/f" in iTblDr, sets mdFnlCrTot to 500 and sets mdFnlDrTot to 0.
                    if (lGrp_Cat == 1 || lGrp_Cat == 4 || lGrp_Cat == 6 || lGrp_Cat == 8)
                    {
                        rVal = (lAccount.Opng_Bal > 0 ? "To " : "By ") + rVal;
                        lTbl = lAccount.Opng_Bal > 0 ? iTblCr : iTblDr;
                        mdFnlCrTot = lAccount.Opng_Bal > 0 ? 0 : Math.Abs(lAccount.Opng_Bal);
                        mdFnlDrTot = lAccount.Opng_Bal > 0 ? lAccount.Opng_Bal : 0;
                    }
                    else
                    {
                        rVal = (lAccount.Opng_Bal > 0 ? "To " : "By ") + rVal;
                        lTbl = lAccount.Opng_Bal > 0 ? iTblDr : iTblCr;
                        mdFnlCrTot = lAccount.Opng_Bal > 0 ? lAccount.Opng_Bal : 0;
                        mdFnlDrTot = lAccount.Opng_Bal > 0 ? 0 : Math.Abs(lAccount.Opng_Bal);
                    }
                    // A zero opening balance writes no B/f row, but the side totals above are
                    // still set (both to 0).
                    if (!UtilsDouble.CheckExactValue(Math.Abs(lAccount.Opng_Bal), 0))
                    {
                        rValues = new String[] { "", rVal, FormatHelper.Num2Pic(Math.Abs(lAccount.Opng_Bal), 2, 2), "" };
                        rr = AddRowToTable(rValues, lTbl);
                    }
                }
                else
                {
                    // In the vertical layout, the opening table and the Add/Less labels come from
                    // AS_TblHdgs_V.
                    AS_TblHdgs_V(lGrp_Cat, lAccount.Acc_Name, lAccount.Opng_Bal);
                }

                foreach (Summary lSmy in lSummaries)
                {
                    // The net is the addition: credit minus debit for categories 1, 4, 6 and 8,
                    // debit minus credit for the others. A net of 1000 goes to iTblDr ("Add")
                    // and counts toward lCrTot. A net of -1000 goes to iTblCr as 1000 and counts
                    // toward lDrTot.
                    double lTr_Bal = lSmy.Credit - lSmy.Debit;
                    if (!(lGrp_Cat == 1 || lGrp_Cat == 4 || lGrp_Cat == 6 || lGrp_Cat == 8)) lTr_Bal = -lTr_Bal;
                    // Nets that CheckExactValue treats as 0 fall through both branches and add no
                    // row.
                    if ((lTr_Bal > 0) && (!UtilsDouble.CheckExactValue(lTr_Bal, 0)))
                    {
                        rValues = new String[] { "", lSmy.AccNames(mRepOptions.FaHelper.DicAccounts), FormatHelper.Num2Pic(lTr_Bal, 2, 2), "" };
                        rr = AddRowToTable(rValues, iTblDr);
                        // Additions are indented in the T layout and deductions in the vertical
                        // layout.
                        if (mRepOptions.AS_Tformat)
                        {
                            rr[1].Para.SetIndent(RIndent.Left, 2);
                        }
                        lCrTot += lTr_Bal;
                        mdFnlCrTot += lTr_Bal;
                    }
                    else if ((lTr_Bal < 0) && (!UtilsDouble.CheckExactValue(lTr_Bal, 0)))
                    {
                        lTr_Bal = -lTr_Bal;
                        rValues = new String[] { "", lSmy.AccNames(mRepOptions.FaHelper.DicAccounts), FormatHelper.Num2Pic(lTr_Bal, 2, 2), "" };
                        rr = AddRowToTable(rValues, iTblCr);
                        if (!mRepOptions.AS_Tformat)
                        {
                            rr[1].Para.SetIndent(RIndent.Left, 2);
                        }
                        lDrTot += lTr_Bal;
                        mdFnlDrTot += lTr_Bal;
                    }

                }
                double lClBal = lAccount.ClosingBalance;
                if (mRepOptions.AS_Tformat)
                {
                    rVal = "Balance C/f";
                    // Balance C/f goes on the side opposite a positive B/f, so for category 2 a
                    // positive closing balance lands in iTblCr.
                    if (lGrp_Cat == 1 || lGrp_Cat == 4 || lGrp_Cat == 6 || lGrp_Cat == 8)
                    {
                        rVal = (lClBal > 0 ? "To " : "By ") + rVal;
                        lTbl = lAccount.ClosingBalance > 0 ? iTblDr : iTblCr;
                    }
                    else
                    {
                        rVal = (lClBal > 0 ? "To " : "By ") + rVal;
                        lTbl = lAccount.ClosingBalance > 0 ? iTblCr : iTblDr;
                    }
                    rValues = new String[] { "", rVal, FormatHelper.Num2Pic(Math.Abs(lClBal), 2, 2), "" };
                    rr = AddRowToTable(rValues, lTbl);
                    // The grand total is the larger side total, and the C/f row is counted in
                    // neither side. Example: B/f 500 plus additions 300 give 800 for iTblDr and
                    // deductions give 200 for iTblCr, so mdFnlTot is 800.
                    mdFnlTot = Math.Max(mdFnlDrTot, mdFnlCrTot);
                    // The side-by-side table is built only when the account has an opening balance
                    // or some net movement.
                    if ((lAccount.Opng_Bal != 0) || (lDrTot != 0) || (lCrTot != 0))
                    {
                        ConstructContentT(lGrp_Cat, lAccount.Acc_Name);
                    }
                }
                else
                {
                    // Vertical totals: subtotal of additions, opening plus additions, subtotal of
                    // deductions, then the closing balance marked Dr at zero or above and Cr below
                    // zero.
                    rValues = new String[] { "", "", "", FormatHelper.Num2Pic(lCrTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr, 0, 2);
                    rr[2].TotalCell = RTotals.SUBTOTAL;

                    rValues = new String[] { "", "", "", FormatHelper.Num2Pic(lAccount.OpeningBalAbs + lCrTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr, 0, 2);
                    rr[3].TotalCell = RTotals.TOTAL;

                    rValues = new String[] { "", "", "", FormatHelper.Num2Pic(lDrTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblCr, 0, 2);
                    rr[2].TotalCell = RTotals.SUBTOTAL;

                    rValues = new String[] { "", "Closing Balance As On " + mRepOptions.AS_DtTo_Str, lClBal >= 0 ? "Dr" : "Cr", FormatHelper.Num2Pic(Math.Abs(lClBal), 2, 2) };
                    rr = AddRowToTable(rValues, iTblCb, 0, 2);
                    rr[3].TotalCell = RTotals.COMBI;
                }
                // An account with no opening balance and no movement has all four tables hidden;
                // any other account is followed by a page break unless it is the last one
                // selected.
                if ((lAccount.Opng_Bal == 0) && (lDrTot == 0) && (lCrTot == 0))
                {
                    iTblOb.Print = false;
                    iTblDr.Print = false;
                    iTblCr.Print = false;
                    iTblCb.Print = false;
                }
                else if (i + 1 != mRepOptions.SelFaClyAccs.Length)
                    report.AddPageBreak();
            }

        }

        /// <summary>
        /// Fills iTblOb with the column heading, the account name underlined with '=' and the
        /// opening balance (Dr at zero or above), then heads iTblDr with an italic Add label and
        /// iTblCr with an italic Less label.
        /// </summary>
        void AS_TblHdgs_V(int sCateg, String sAccNm, double dOpngBal)
        {
            AS_MnHdg(iTblOb);

            rValues = new String[] { "", sAccNm, "", "" };
            rr = AddRowToTable(rValues, iTblOb, 0, 3);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE_LINE, '=');

            String lDrCr = dOpngBal >= 0 ? "Dr" : "Cr";

            rValues = new String[] { "", "Opening Balance", lDrCr, FormatHelper.Num2Pic(Math.Abs(dOpngBal), 2, 2) };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);

            rr = AddRowToTable(iTblOb, 4);
            String lAdd = "Add :-";
            String lLess = "Less :-";
            //Current Liab
            if (sCateg == 1 || sCateg == 4 || sCateg == 6 || sCateg == 8)
            {
                lAdd = "Add :- Additions (Credits) during the Period";
                lLess = "Less :- Deductions (Debits) during the Period";
            }
            //Current Asset
            else if (sCateg == 2 || sCateg == 3 || sCateg == 5 || sCateg == 7)
            {
                lAdd = "Add :- Additions (Debits) during the Period";
                lLess = "Less :- Deductions (Credits) during the Period";
            }
            // Runs after the category choice, so a category-2 account with "bank" in its name, in
            // any letter case, gets the Received/Utilised wording instead.
            if (sCateg == 2 && sAccNm.ToLower().IndexOf("bank") >= 0)
            {
                lAdd = "Add :- Received (Debits) during the Period";
                lLess = "Less :- Utilised (Credits) during the Period";
            }
            rValues = new String[] { "", lAdd, "", "" };
            rr = AddRowToTable(rValues, iTblDr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = RTextStyle.ITALIC;
            rValues = new String[] { "", lLess, "", "" };
            rr = AddRowToTable(rValues, iTblCr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = RTextStyle.ITALIC;
        }

        /// <summary>
        /// Bordered column-heading row with two amount columns.
        /// </summary>
        void AS_MnHdg(iTable iTbl)
        {
            rValues = new String[] { "", "P a r t i c u l a r s", "Amount (Rs)", "Amount (Rs)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Merges the current account's iTblDr and iTblCr row by row into a new five-column table,
        /// with debits under "Amount (Dr)" on the left, credits on the right and a zero-width
        /// middle column.
        /// </summary>
        internal void ConstructContentT(int sCateg, String sAccName)
        {
            int[] lWidths;
            lWidths = new int[] { 26, 15, 0, 26, 15 };
            iTable iTblRes = ConstructDefinedTable(report, 90, lWidths, new RHAlignment[] { RHAlignment.AS_IS, RHAlignment.RIGHT, RHAlignment.CENTRE, RHAlignment.AS_IS, RHAlignment.RIGHT });
            iTable iTblL = iTblDr;
            iTable iTblR = iTblCr;
            AS_MnHdg_T(iTblRes, sAccName);
            //Current Liab
            if (sCateg == 1 || sCateg == 4 || sCateg == 6 || sCateg == 8)
            {
                iTblL = iTblCr;
                iTblR = iTblDr;
            }
            // Runs to the longer side's row count; the shorter side leaves its cells empty in the
            // remaining rows.
            int lMaxRows = Math.Max(iTblDr.Rows.Count, iTblCr.Rows.Count);
            for (int j = 0; j < lMaxRows; j++)
            {
                iRow ilRow = iTblRes.NewRow();
                iRow ildLft = null; iRow ildRgt = null;
                if (j < iTblL.Rows.Count)
                {
                    ildLft = iTblL.Rows[j];
                }
                if (j < iTblR.Rows.Count)
                {
                    ildRgt = iTblR.Rows[j];
                }
                if (ildLft != null)
                {
                    // The left row fills columns 0 and 1 and the right row fills columns 3 and 4,
                    // matching the headings from AS_MnHdg_T.
                    ilRow.ImportCells(ildLft, 1, 0, 2);
                }
                if (ildRgt != null)
                {
                    ilRow.ImportCells(ildRgt, 1, 3, 2);
                }
            }
            // The source tables are hidden because their rows now print in iTblRes.
            iTblDr.Print = false;
            iTblCr.Print = false;

            // Both amount columns show the same grand total, mdFnlTot.
            rValues = new String[] { "", FormatHelper.Num2Pic(mdFnlTot, 2, 2), "", "", FormatHelper.Num2Pic(mdFnlTot, 2, 2) };
            rr = AddRowToTable(rValues, iTblRes);
            rr[1].TotalCell = RTotals.COMBI;
            rr[4].TotalCell = RTotals.COMBI;

            iTblRes.TextSize = RTextSize.SMALL;

        }
        /// <summary>
        /// A centred account title spanning all five columns, then the bordered heading row for
        /// both sides.
        /// </summary>
        void AS_MnHdg_T(iTable iTbl, String sAccName)
        {
            rValues = new String[] { "A/c : " + sAccName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5);
            rr[0].HAlign = RHAlignment.CENTRE;

            rValues = new String[] { "P a r t i c u l a r s", "Amount (Dr)", "", "P a r t i c u l a r s", "Amount (Cr)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.All;
        }
        /// <summary>
        /// Per-account tables, reassigned for each account in ConstructContent and written by the
        /// helper methods.
        /// </summary>
        iTable iTblOb;
        iTable iTblDr;
        iTable iTblCr;
        iTable iTblCb;
        double mdFnlTot;
        double mdFnlDrTot;
        double mdFnlCrTot;

        /// <summary>
        /// Scratch row and values shared by every row-building method; each use overwrites them.
        /// </summary>
        iRow rr;

        String[] rValues;
   


    }

}
