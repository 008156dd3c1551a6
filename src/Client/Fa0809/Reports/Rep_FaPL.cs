/*
 * Builds a Profit & Loss style report from the account groups in the options' FaHelper, in either
 * a five-column current-year layout or a six-column layout that also shows previous-year amounts.
 * Each of the three sections (trading, profit and loss, net) is first staged as separate expense
 * and income tables by Get_iTables_EI. Add2FnlTbl then places those tables side by side in one
 * final table, and Totals adds the balancing carried-down row and the underlined totals. The
 * result of each section is passed to the next one as a brought-forward row. The final result is
 * saved through SaveAsFinalValue. The fields rr and rValues are scratch state shared by every
 * method and are overwritten on each row built.
 */
using System;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Fa0809.Reports
{
   internal class Rep_FaPL: iTaxRLogic
   {
      /// <summary>
      /// Holds the last row returned by AddRowToTable or NewRow; every method reassigns it, so it
      /// is only valid right after the call that set it.
      /// </summary>
      private abstraction.reporting.iRow rr;
      /// <summary>
      /// Cell texts for the next row; rebuilt before each AddRowToTable call, so no method may rely
      /// on its earlier contents.
      /// </summary>
      private string[] rValues;
      //
      private RoProfitLoss mRepOptions = null;
      //

      internal Rep_FaPL(RoProfitLoss pOptions): base(pOptions)
      {
         // Keeps the options typed as RoProfitLoss so the P&L flags (PL_PrvYrDtls, PL_GrpHdg,
         // PL_Notes) and FaHelper can be read directly.
         mRepOptions = pOptions;
      }

      /// <summary>
      /// Builds nothing when HasData is false. Otherwise it picks the title from PL_Headg: 1 gives
      /// the Trading heading, 3 gives Income &amp; Expenditure, and any other value keeps Profit
      /// &amp; Loss. It then writes the header and picks the layout from PL_PrvYrDtls.
      /// </summary>
      public override void DefineLogic()
      {
         // 3 variants of P&L layout

         if (mRepOptions.HasData)
         {
            string Title = "Profit & Loss A/c for the Year Ended ";
            string CoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
            // Falls back to ClyOffInfo.FullName when the configured company name has no content.
            CoName = UtilsString.HasContent(CoName) ? CoName : mRepOptions.ClyOffInfo.FullName;
            if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 1)
            {
               Title = "Trading & Profit & Loss A/c for the Year Ended ";
            }
            else if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 3)
            {
               Title = "Income & Expenditure A/c for the Year Ended ";
            }
            // The period end is appended as day/month/year, for example a DateTo of 31 March gives
            // "...Year Ended 31/03/yyyy".
            string HdgSub = Title + mRepOptions.DateTo.ToString("dd/MM/yyyy"); ;
            ConstructCommonHeader(CoName, new string[] { HdgSub });

            if (mRepOptions.PL_PrvYrDtls)
            {
               ConstructContent_P();
            }
            else
            {
               ConstructContent();
            }
         }
      }

      /// <summary>
      /// dTots must be ordered {current expense, current income, previous expense, previous
      /// income}, which is the order Get_iTables_EI returns. The method writes a balancing row and
      /// a totals row, then returns {current result, previous result}, where a positive value is a
      /// surplus of income. Example: expenses 800 and income 1000 give d1 = 200. The 200 is shown
      /// on the expense side as the carried-down profit, the expense total becomes 1000, and both
      /// totals read 1000.
      /// </summary>
      internal double[] Totals(bool bCurr, double[] dTots, string sE, string sI, abstraction.reporting.iTable iTblF)
      {
         string sE1 = "";
         string sI1 = "";
         double dTotEx = dTots[0];
         double dTotInc = dTots[1];
         double dTotExP = dTots[2];
         double dTotIncP = dTots[3];
         double d1, d2 = 0, d3 = 0, d4 = 0, d5 = 0, d6;
         //
         d1 = dTotInc - dTotEx;
         // When CheckExactValue(d1) is true, the label is blanked even though the sign branch
         // below still runs.
         bool bPrintWithIndent = !UtilsDouble.CheckExactValue(d1);
         if (d1 > 0)
         {  // Gross Profit C/D
            sE1 = bPrintWithIndent ? sE : string.Empty;
            d2 = d1;
            // Adding the balancing figure to the smaller side is what makes both totals rows show
            // the same number.
            dTotEx += d2;
         }
         else if (d1 < 0)
         {  // Gross Loss C/D
            sI1 = bPrintWithIndent ? sI : string.Empty;
            d3 = Math.Abs(d1);
            dTotInc += d3;
         }
         //
         d6 = dTotIncP - dTotExP;
         // In the previous-year layout, the previous-year block sets its label with no
         // CheckExactValue test. It can set the label on the other side from the current year, so
         // one row may show both labels.
         if (d6 > 0)
         {  // Gross Profit B/F
            sE1 = bCurr ? sE1 : sE;
            d4 = d6;
            dTotExP += d4;
         }
         else if (d6 < 0)
         {  // Gross Loss B/F
            sI1 = bCurr ? sI1 : sI;
            d5 = Math.Abs(d6);
            dTotIncP += d5;
         }
         //
         if (bCurr)
         {
            // Five-column row: label and amount on the expense side, an empty spacer column, then
            // label and amount on the income side. Zero amounts print blank, so only the side that
            // carries the balance shows a figure.
            rValues = new string[] { sE1, FormatHelper.Num2Pic(d2, 2, 2, eZeroStyle.Blank), "", sI1, FormatHelper.Num2Pic(d3, 2, 2, eZeroStyle.Blank) };
            rr = AddRowToTable(rValues, iTblF);
            if (FormatHelper.hasContent(sE1))
            {
               // Indents a label only when one was set, since a blank label has no text to indent.
               rr[0].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.Left, 2);
            }
            if (FormatHelper.hasContent(sI1))
            {
               rr[3].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.Left, 2);
            }
            //
            rValues = new string[] { "", FormatHelper.Num2Pic(dTotEx, 2, 2), "", "", FormatHelper.Num2Pic(dTotInc, 2, 2) };
            rr = AddRowToTable(rValues, iTblF);
            rr[1].TotalCell = abstraction.reporting.RTotals.Underline;
            rr[4].TotalCell = abstraction.reporting.RTotals.Underline;
         }
         else
         {
            // Six-column row in the order previous, label, current for expenses, then the same for
            // incomes. The labels sit between the two year amounts.
            rValues = new string[] { FormatHelper.Num2Pic(d4, 2, 2, eZeroStyle.Blank), sE1, FormatHelper.Num2Pic(d2, 2, 2, eZeroStyle.Blank), FormatHelper.Num2Pic(d5, 2, 2, eZeroStyle.Blank), sI1, FormatHelper.Num2Pic(d3, 2, 2, eZeroStyle.Blank) };
            rr = AddRowToTable(rValues, iTblF);
            if (FormatHelper.hasContent(sE1))
            {
               rr[1].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.Left, 3);
            }
            if (FormatHelper.hasContent(sI1))
            {
               rr[4].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.Left, 3);
            }

            // Totals row underlines all four amount cells (0, 2, 3, 5) and leaves the label
            // columns empty.
            rValues = new string[] { FormatHelper.Num2Pic(dTotExP, 2, 2), "", FormatHelper.Num2Pic(dTotEx, 2, 2), FormatHelper.Num2Pic(dTotIncP, 2, 2), "", FormatHelper.Num2Pic(dTotInc, 2, 2) };
            rr = AddRowToTable(rValues, iTblF);
            rr[0].TotalCell = abstraction.reporting.RTotals.Underline;
            rr[2].TotalCell = abstraction.reporting.RTotals.Underline;
            rr[3].TotalCell = abstraction.reporting.RTotals.Underline;
            rr[5].TotalCell = abstraction.reporting.RTotals.Underline;
         }
         return new double[] { d1, d6 };   // d1 for curr-year result, d6 for prev-year result
      }

      /// <summary>
      /// Current-year-only layout. The width-zero third column separates the expense pair from the
      /// income pair in the 90-wide final table. Category numbers 3/4, 5/6 and 7/8 feed the
      /// trading, profit and loss, and net sections. A section is shown only when either of its
      /// staged tables has rows.
      /// </summary>
      internal void ConstructContent()
      {
         int[] iWidths;
         abstraction.reporting.RHAlignment[] iHAlignmnt;
         abstraction.reporting.iTable esxTbl, isxTbl, etxTbl, itxTbl, gptxTbl, gltxTbl;

         iWidths = new int[] { 26, 15, 0, 26, 15 };
         iHAlignmnt = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Center, abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right };
         esxTbl = null;
         isxTbl = null;
         etxTbl = null;
         itxTbl = null;
         gptxTbl = null;
         gltxTbl = null;
         abstraction.reporting.iTable iTblF = iTaxRLogic.ConstructDefinedTable(report, 90, iWidths, iHAlignmnt);
         Hdg_PL(iTblF);

         double[] dTotals = Get_iTables_EI(ref esxTbl, ref isxTbl, new int[] { 26, 15, 15 }, 3, 4);  // Trading expense & income entries
         double[] dTotalsA = Get_iTables_EI(ref etxTbl, ref itxTbl, new int[] { 26, 15, 15 }, 5, 6);  // Profit & Loss expense & income entries
         double[] dTotalsB = Get_iTables_EI(ref gptxTbl, ref gltxTbl, new int[] { 26, 15, 15 }, 7, 8);  // Net Profit & Loss expense & income entries

         if (esxTbl.Rows.Count > 0 || isxTbl.Rows.Count > 0)
         {  // () Show Trading Account
            Add2FnlTbl(esxTbl, isxTbl, iTblF, 0, 3, false);
            // After this call, dTotals holds {gross result, previous result} rather than the raw
            // sums, and the next section reads dTotals[0] as the gross profit or loss.
            dTotals = Totals(true, dTotals, "Gross Profit C/d", "Gross Loss C/d", iTblF);
         }
         if (etxTbl.Rows.Count > 0 || itxTbl.Rows.Count > 0)
         {  // Show Profit & Loss Account
            // A gross profit carried down on the expense side is brought forward on the income
            // side, and a gross loss on the expense side. The figure is also added to that side's
            // sum so the next Totals call balances. Example: gross profit 200 adds 200 to
            // dTotalsA[1].
            if (dTotals[0] > 0)
            {
               iTblF.NewRow();
               rValues = new string[] { "", "", "", "Gross Profit B/f", FormatHelper.Num2Pic(dTotals[0], 2, 2) };
               rr = AddRowToTable(rValues, iTblF);
               dTotalsA[1] += dTotals[0];
            }
            else if (dTotals[0] < 0)
            {
               iTblF.NewRow();
               rValues = new string[] { "Gross Loss B/f", FormatHelper.Num2Pic(Math.Abs(dTotals[0]), 2, 2), "", "", "" };
               rr = AddRowToTable(rValues, iTblF);
               dTotalsA[0] += Math.Abs(dTotals[0]);
            }
            Add2FnlTbl(etxTbl, itxTbl, iTblF, 0, 3, false);

            string sE, sI;
            // The carried-down label names the capital transfer only when no net section will
            // follow. Otherwise the result moves on to that section as a plain Profit/Loss C/d.
            if (gptxTbl.Rows.Count > 0 || gltxTbl.Rows.Count > 0)
            {
               sE = "Profit C/d";
               sI = "Loss C/d";
            }
            else
            {
               sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
               sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";
            }
            dTotals = Totals(true, dTotalsA, sE, sI, iTblF);
         }
         if (gptxTbl.Rows.Count > 0 || gltxTbl.Rows.Count > 0)
         {  // Show Net Profit & Loss Account
            // Same bring-forward step as for the gross result, now feeding the net section's sums
            // in dTotalsB.
            if (dTotals[0] > 0)
            {
               rValues = new string[] { "", "", "", "Profit B/f", FormatHelper.Num2Pic(dTotals[0], 2, 2) };
               rr = AddRowToTable(rValues, iTblF);
               dTotalsB[1] += dTotals[0];
            }
            else if (dTotals[0] < 0)
            {
               rValues = new string[] { "Loss B/f", FormatHelper.Num2Pic(Math.Abs(dTotals[0]), 2, 2), "", "", "" };
               rr = AddRowToTable(rValues, iTblF);
               dTotalsB[0] += Math.Abs(dTotals[0]);
            }
            Add2FnlTbl(gptxTbl, gltxTbl, iTblF, 0, 3, false);
            //
            string sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
            string sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";
            dTotals = Totals(true, dTotalsB, sE, sI, iTblF);
         }
         // Saves whatever dTotals[0] holds after the last section shown, under the name read as
         // the current-year profit or loss.
         SaveAsFinalValue("Fa_Cur_ProfLoss", dTotals[0]);

         // The size is set after all rows are added and applies to the whole final table.
         iTblF.TextSize = abstraction.reporting.RTextSize.Small;
         if (mRepOptions.PL_Notes)
         {
            PL_Bottom();
         }
      }

      private void Hdg_PL(abstraction.reporting.iTable iTbl)
      {
         // Headings use spaced letters and line up with the five final columns, with the spacer
         // column left empty.
         rValues = new string[] { "E x p e n s e s", "Amount", "", "I n c o m e s", "Amount" };
         rr = AddRowToTable(rValues, iTbl);
         rr.Borders = (abstraction.reporting.RBorders)63; // all except row shading
      }

      /// <summary>
      /// Previous-year layout: a 111-wide final table with six columns, and staged tables whose
      /// name column is narrowed to 22. Add2FnlTbl is called with starts 1 and 4 and bPrv true, so
      /// each side gets previous, name and current amounts.
      /// </summary>
      internal void ConstructContent_P()
      {
         int[] iWidths;
         abstraction.reporting.RHAlignment[] iHAlignmnt;
         abstraction.reporting.iTable esxTbl, isxTbl, etxTbl, itxTbl, gptxTbl, gltxTbl;

         iWidths = new int[] { 15, 22, 15, 15, 22, 15 };
         iHAlignmnt = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right };
         esxTbl = null;
         isxTbl = null;
         etxTbl = null;
         itxTbl = null;
         gptxTbl = null;
         gltxTbl = null;
         abstraction.reporting.iTable iTblF = iTaxRLogic.ConstructDefinedTable(report, 111, iWidths, iHAlignmnt);
         PL_Hdg_P(iTblF);

         double[] dTotals = Get_iTables_EI(ref esxTbl, ref isxTbl, new int[] { 22, 15, 15 }, 3, 4);  // Trading expense & income entries
         double[] dTotalsA = Get_iTables_EI(ref etxTbl, ref itxTbl, new int[] { 22, 15, 15 }, 5, 6);  // Profit & Loss expense & income entries
         double[] dTotalsB = Get_iTables_EI(ref gptxTbl, ref gltxTbl, new int[] { 22, 15, 15 }, 7, 8);  // Net Profit & Loss expense & income entries

         if (esxTbl.Rows.Count > 0 || isxTbl.Rows.Count > 0)
         {  // () Show Trading Account
            Add2FnlTbl(esxTbl, isxTbl, iTblF, 1, 4, true);
            dTotals = Totals(false, dTotals, "Gross Profit C/d", "Gross Loss C/d", iTblF);
         }
         if (etxTbl.Rows.Count > 0 || itxTbl.Rows.Count > 0)
         {  // Show Profit & Loss Account
            // The two years may have results of opposite sign, so the profit row and the loss row
            // are tested separately and both can appear. Each fills only the year whose result has
            // that sign. Example: current +500 and previous -200 put 500 in column 5 of the profit
            // row and 200 in column 0 of the loss row. They add 500 to dTotalsA[1] and 200 to
            // dTotalsA[2].
            if (dTotals[0] > 0 || dTotals[1] > 0)
            {
               iTblF.NewRow();
               rValues = new string[] { "", "", "", "", "Gross Profit B/f", "" };
               // Index 1 of the returned array is the previous-year result and goes to the
               // previous-year income column. Index 0 is the current result and goes to the
               // current-year income column.
               rValues[3] = dTotals[1] > 0 ? FormatHelper.Num2Pic(dTotals[1], 2, 2) : "";
               rValues[5] = dTotals[0] > 0 ? FormatHelper.Num2Pic(dTotals[0], 2, 2) : "";
               rr = AddRowToTable(rValues, iTblF);
               dTotalsA[1] += dTotals[0] > 0 ? dTotals[0] : 0;
               dTotalsA[3] += dTotals[1] > 0 ? dTotals[1] : 0;
            }
            if (dTotals[0] < 0 || dTotals[1] < 0)
            {
               iTblF.NewRow();
               rValues = new string[] { "", "Gross Loss B/f", "", "", "", "" };
               rValues[0] = dTotals[1] < 0 ? FormatHelper.Num2Pic(Math.Abs(dTotals[1]), 2, 2) : "";
               rValues[2] = dTotals[0] < 0 ? FormatHelper.Num2Pic(Math.Abs(dTotals[0]), 2, 2) : "";
               rr = AddRowToTable(rValues, iTblF);
               dTotalsA[0] += dTotals[0] < 0 ? Math.Abs(dTotals[0]) : 0;
               dTotalsA[2] += dTotals[1] < 0 ? Math.Abs(dTotals[1]) : 0;
            }
            Add2FnlTbl(etxTbl, itxTbl, iTblF, 1, 4, true);

            string sE, sI;
            if (gptxTbl.Rows.Count > 0 || gltxTbl.Rows.Count > 0)
            {
               sE = "Profit C/d";
               sI = "Loss C/d";
            }
            else
            {
               sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
               sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";
            }
            dTotals = Totals(false, dTotalsA, sE, sI, iTblF);
         }
         if (gptxTbl.Rows.Count > 0 || gltxTbl.Rows.Count > 0)
         {  // Show Net Profit & Loss Account
            // Brings both year results into the net section with the same sign split, updating
            // dTotalsB at the matching indexes.
            if (dTotals[0] > 0 || dTotals[1] > 0)
            {
               rValues = new string[] { "", "", "", "", "Profit B/f", "" };
               rValues[3] = dTotals[1] > 0 ? FormatHelper.Num2Pic(dTotals[1], 2, 2) : "";
               rValues[5] = dTotals[0] > 0 ? FormatHelper.Num2Pic(dTotals[0], 2, 2) : "";
               rr = AddRowToTable(rValues, iTblF);
               dTotalsB[1] += dTotals[0] > 0 ? dTotals[0] : 0;
               dTotalsB[3] += dTotals[1] > 0 ? dTotals[1] : 0;
            }
            if (dTotals[0] < 0 || dTotals[1] < 0)
            {
               iTblF.NewRow();
               rValues = new string[] { "", "Loss B/f", "", "", "", "" };
               rValues[0] = dTotals[1] < 0 ? FormatHelper.Num2Pic(Math.Abs(dTotals[1]), 2, 2) : "";
               rValues[2] = dTotals[0] < 0 ? FormatHelper.Num2Pic(Math.Abs(dTotals[0]), 2, 2) : "";
               rr = AddRowToTable(rValues, iTblF);
               dTotalsB[0] += dTotals[0] < 0 ? Math.Abs(dTotals[0]) : 0;
               dTotalsB[2] += dTotals[1] < 0 ? Math.Abs(dTotals[1]) : 0;
            }
            Add2FnlTbl(gptxTbl, gltxTbl, iTblF, 1, 4, true);
            //
            string sE = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
            string sI = "NET LOSS TRANSFERRED TO CAPITAL A/c";
            dTotals = Totals(false, dTotalsB, sE, sI, iTblF);
         }
         // Both year results are saved here, unlike the single-year layout, which saves only the
         // current one.
         SaveAsFinalValue("Fa_Cur_ProfLoss", dTotals[0]);
         SaveAsFinalValue("Fa_Prv_ProfLoss", dTotals[1]);

         iTblF.TextSize = abstraction.reporting.RTextSize.Small;
         if (mRepOptions.PL_Notes)
         {
            PL_Bottom();
         }
      }

      private void PL_Hdg_P(abstraction.reporting.iTable iTbl)
      {
         // The spaced "A m o u n t" texts in cells 0, 2, 3 and 5 are replaced right after the row
         // is added, so those cells print the year labels instead.
         rValues = new string[] { "A m o u n t", "E x p e n s e s", "A m o u n t", "A m o u n t", "I n c o m e s", "A m o u n t" };
         rr = AddRowToTable(rValues, iTbl);
         rr[0].Text = "Previous Year";
         rr[2].Text = "Current Year";
         rr[3].Text = "Previous Year";
         rr[5].Text = "Current Year";
         rr.Borders = (abstraction.reporting.RBorders)63; // all except row shading
      }

      /// <summary>
      /// Fills two staged three-column tables (name, current balance, previous balance) from the
      /// category groups numbered iE and iI. Position i in CategorisedGroups is category i + 1, and
      /// every other category is passed over. Both tables are reassigned through ref, so callers
      /// may pass null. Returns {current expense, current income, previous expense, previous
      /// income}, the order Totals reads.
      /// </summary>
      internal double[] Get_iTables_EI(ref abstraction.reporting.iTable iTblExp, ref abstraction.reporting.iTable iTblInc, int[] iKolWdth, int iE, int iI)
      {
         int[] iWidths;
         abstraction.reporting.RHAlignment[] iHAlignmnt;

         iWidths = iKolWdth;
         iHAlignmnt = new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right };
         double dTot1 = 0.0;
         double dTot2 = 0.0;
         double dTot3 = 0.0;
         double dTot4 = 0.0;

         FaHelper fa = mRepOptions.FaHelper;
         iTblExp = iTaxRLogic.ConstructDefinedTable(report, 60, iWidths, iHAlignmnt);
         iTblInc = iTaxRLogic.ConstructDefinedTable(report, 60, iWidths, iHAlignmnt);
         for (int i = 0; i < fa.CategorisedGroups.Length; i++)
         {
            int iGrp = i + 1;
            if (iGrp == iE || iGrp == iI)
            {
               foreach (Fa_Cly_Group grp in fa.CategorisedGroups[i])
               {
                  bool bGrpHdg = false;
                  foreach (Fa_Cly_Acc acc in grp.FaClyAccColl)
                  {
                     // An account is left out when its closing balance passes CheckExactValue and,
                     // in the previous-year layout, its previous balance passes too. So an account
                     // with only a previous-year balance still shows in that layout.
                     if (UtilsDouble.CheckExactValue(acc.ClosingBalance) && (mRepOptions.PL_PrvYrDtls == false || UtilsDouble.CheckExactValue(acc.Prvs_Bal)))
                     { }
                     else
                     {
                        if (iGrp == iE)
                        {
                           // The group name row is added at most once per group, just before its
                           // first printed account, and only when PL_GrpHdg is set. Groups with no
                           // printed accounts get no heading.
                           if (bGrpHdg == false && mRepOptions.PL_GrpHdg)
                           {
                              iTblExp.NewRow();
                              rValues = new string[] { grp.Grp_Name, "", "" };
                              rr = AddRowToTable(rValues, iTblExp);
                              // PDF output bolds the group name. Other formats add a following row
                              // with a dash line that is capped at the cell width by Math.Min.
                              if (mRepOptions.OutputFormat == BrileNex.Apps0809.Data.eReportOutputFormat.Pdf)
                              {
                                 rr[0].Para.Texts[0].TextStyle = abstraction.reporting.RTextStyle.Bold;
                              }
                              else
                              {
                                 rr = iTblExp.NewRow();
                                 rr.Cells[0].SetLineSepMode('-', Math.Min(grp.Grp_Name.Length, rr.Cells[0].Width));
                              }
                              bGrpHdg = true;
                           }
                           rValues = new string[] { acc.Acc_Name, FormatHelper.Num2Pic(acc.ClosingBalance, 2, 2), FormatHelper.Num2Pic(acc.Prvs_Bal, 2, 2) };
                           rr = AddRowToTable(rValues, iTblExp);
                           rr[0].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.Left, 3);
                           dTot1 += acc.ClosingBalance;
                           dTot3 += acc.Prvs_Bal;
                        }
                        else if (iGrp == iI)
                        {
                           if (bGrpHdg == false && mRepOptions.PL_GrpHdg)
                           {
                              iTblInc.NewRow();
                              rValues = new string[] { grp.Grp_Name, "", "" };
                              rr = AddRowToTable(rValues, iTblInc);
                              if (mRepOptions.OutputFormat == BrileNex.Apps0809.Data.eReportOutputFormat.Pdf)
                              {
                                 rr[0].Para.Texts[0].TextStyle = abstraction.reporting.RTextStyle.Bold;
                              }
                              else
                              {
                                 rr = iTblInc.NewRow();
                                 rr.Cells[0].SetLineSepMode('-', Math.Min(grp.Grp_Name.Length, rr.Cells[0].Width));
                              }
                              bGrpHdg = true;
                           }
                           // Income balances are negated both when shown and when summed, so dTot2
                           // and dTot4 hold the income totals with the opposite sign of the stored
                           // balances.
                           rValues = new string[] { acc.Acc_Name, FormatHelper.Num2Pic(-acc.ClosingBalance, 2, 2), FormatHelper.Num2Pic(-acc.Prvs_Bal, 2, 2) };
                           rr = AddRowToTable(rValues, iTblInc);
                           rr[0].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.Left, 3);
                           dTot2 -= acc.ClosingBalance;
                           dTot4 -= acc.Prvs_Bal;
                        }
                     }
                  }
               }
            }
         }
         return new double[] { dTot1, dTot2, dTot3, dTot4 };
      }

      /// <summary>
      /// Copies each staged row into a new final-table row, pairing expense row i with income row
      /// i. The shorter list leaves its side of later rows empty. Judging by the calls, the name
      /// and current amount go from column iFnl1Start/iFnl2Start, and with bPrv the staged previous
      /// amount goes one column to the left. With starts 1 and 4 that gives previous, name, current
      /// on each side.
      /// </summary>
      internal void Add2FnlTbl(abstraction.reporting.iTable iTblExp, abstraction.reporting.iTable iTblInc, abstraction.reporting.iTable iTblFnl, int iFnl1Start, int iFnl2Start, bool bPrv)
      {
         abstraction.reporting.iRow rrx, rry, rrz;

         int iRowCount = Math.Max(iTblExp.Rows.Count, iTblInc.Rows.Count);
         for (int i = 0; i < iRowCount; i++)
         {
            rrx = iTblFnl.NewRow();
            rry = null;
            rrz = null;
            if (i < iTblExp.Rows.Count)
            {
               rry = iTblExp.Rows[i];
            }
            if (i < iTblInc.Rows.Count)
            {
               rrz = iTblInc.Rows[i];
            }
            if (rry != null)
            {
               rrx.ImportCells(rry, 0, iFnl1Start, 2);
               if (bPrv) { rrx.ImportCells(rry, 2, iFnl1Start - 1, 1); }
            }
            if (rrz != null)
            {
               rrx.ImportCells(rrz, 0, iFnl2Start, 2);
               if (bPrv) { rrx.ImportCells(rrz, 2, iFnl2Start - 1, 1); }
            }
         }
         // The staged tables were built on the same report, so they are switched off here to keep
         // them from printing a second time after their rows are copied.
         iTblExp.Print = false;
         iTblInc.Print = false;
      }

      /// <summary>
      /// Appends the signature block in a two-column table. The "Notes forming part of Accounts"
      /// line appears only when Note_Line_YN is 2. A merged separator line follows, then the
      /// auditor and company signature lines, the designations, the membership number, and the
      /// place and date.
      /// </summary>
      private void PL_Bottom()
      {
         string str1, str2;

         abstraction.reporting.iTable iTbl;
         iTbl = iTaxRLogic.ConstructDefinedTable(report, new int[] { 35, 0 }, new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.Left, abstraction.reporting.RHAlignment.Right });
         rr = AddRowToTable(iTbl, 2);
         //
         if (mRepOptions.FaHelper.FaClyMisc.Note_Line_YN == 2)
         {
            rValues = new string[] { "Notes forming part of Accounts attached.", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
         }
         rr = AddRowToTable(iTbl, 2);
         // Merges the row's cells so the separator line set next spans the full table width.
         rr.MergeMany(0, 2);
         rr[0].SetLineSepMode();
         //
         rValues = new string[] { "As per our Report of even date attached.", "" };
         rr = AddRowToTable(rValues, iTbl, 0, 2);
         rr = AddRowToTable(iTbl, 2);
         //
         str1 = "For " + mRepOptions.FaHelper.FaClyMisc.CA_Name;
         str2 = "For " + mRepOptions.FaHelper.FaClyMisc.Co_Name;
         rValues = new string[] { str1, str2 };
         rr = AddRowToTable(rValues, iTbl);
         //
         rValues = new string[] { "CHARTERED ACCOUNTANTS", "" };
         rr = AddRowToTable(rValues, iTbl);
         //
         rr = AddRowToTable(iTbl, 2);
         rr = AddRowToTable(iTbl, 2);
         rr = AddRowToTable(iTbl, 2);
         //
         rValues = new string[] { mRepOptions.FaHelper.FaClyMisc.Sign_Person, "" };
         rr = AddRowToTable(rValues, iTbl);
         //
         str1 = "( " + mRepOptions.FaHelper.FaClyMisc.CA_Dsgntn + " )";
         // The company designation is wrapped in brackets only when it has content. The auditor
         // designation is always bracketed, even when empty.
         str2 = UtilsString.HasContent(mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn) ? "( " + mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn + " )" : "";
         rValues = new string[] { str1, str2 };
         rr = AddRowToTable(rValues, iTbl);
         //
         str1 = "MEMBERSHIP # " + mRepOptions.FaHelper.FaClyMisc.CA_MmbrShip_No;
         rValues = new string[] { str1, "" };
         rr = AddRowToTable(rValues, iTbl);
         //
         rr = AddRowToTable(iTbl, 2);
         //
         str1 = "Place : " + mRepOptions.FaHelper.FaClyMisc.Sign_Place + "   Dated : " + UtilsDate.ValidStringDate(mRepOptions.FaHelper.FaClyMisc.Sign_Date_Str);
         rValues = new string[] { str1, "" };
         rr = AddRowToTable(rValues, iTbl);
      }
   }
}
