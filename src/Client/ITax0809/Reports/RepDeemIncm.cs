/*
 * Builds the deemed-income report page from the options passed to the constructor. When the info
 * carries data, it writes a header from ClyOffInfo, a title, a six-column table of the DiMn
 * records and then the annexure notes. Each row shows a record's sale value, cost value, purchase
 * plus expense and resulting income or loss, and a totals row closes the table. The net total is
 * also passed to SaveAsFinalValue under a fixed key.
 */
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809;

namespace BrileNex.ITax0809.Reports
{
    class RepDeemIncm : iTaxRLogic
    {
        #region Local Class Objects ==========================
        //================ Report Friendlies ===============
        abstraction.reporting.iRow rr;
        string[] rValues;
        RoDeemIncm mRepoOptions = null;

        internal RepDeemIncm(RoDeemIncm pOptions)
            : base(pOptions)
		{ mRepoOptions = pOptions; }

        #endregion

        public override void DefineLogic()
        {
			// Without data nothing is emitted at all, not even the header or notes.
			if (mRepoOptions.Info.HasData)
			{
                constructPageHeader();
                constructPageTitle("DEEMED INCOME u/s 50");
                constructContent();
                AnxNotes();
            }
        }

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepoOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        { AnxNotes(mRepoOptions.Info.AnxNotes); }

        internal void constructContent()
        {
            double sale, wdv, exps, incm;
            double tsale, twdv, texp;
            tsale = twdv = texp = 0;
            int rowNr = 1;

            // Widths and alignments pair up by position with the six header texts below; the four
            // amount columns are right-aligned.
            int[] hColumns = { 2, 0, 12, 12, 12, 12 };
			abstraction.reporting.RHAlignment[] hAligns = { abstraction.reporting.RHAlignment.Default, abstraction.reporting.RHAlignment.Default,
				 abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right, abstraction.reporting.RHAlignment.Right, 
				 abstraction.reporting.RHAlignment.Right };

            abstraction.reporting.iTable npTable = ConstructDefinedTable(report, hColumns, hAligns);

            rValues = new string[] { "#", "Particulars", "Sale Value", "Cost Value", "Purchase+ Expense", "Income/Loss" };
            rr = AddRowToTable(rValues, npTable);
            rr.Borders = abstraction.reporting.RBorders.BTLR;

			BrileNex.ITax0809.Data.Anx_CG_Deem[] ihData = mRepoOptions.Info.DiMn;
			foreach(BrileNex.ITax0809.Data.Anx_CG_Deem ihRecord in ihData)
			{
                sale = ihRecord.Di_SV_Amt;
                wdv = ihRecord.Di_WDV_Amt;
                exps = ihRecord.Di_Purchase + ihRecord.Di_Expense;
                // Example: sale 500000, cost 300000, purchase 50000 and expense 20000 give exps
                // 70000 and income 130000; a negative result shows a loss.
                incm = sale - wdv - exps;

                tsale += sale;
                twdv += wdv;
                texp += exps;

                rValues = new string[] { "" + (rowNr++), ihRecord.Di_Desc,
                                   FormatHelper.Num2Pic(sale,2), FormatHelper.Num2Pic(wdv,2), FormatHelper.Num2Pic(exps,2), FormatHelper.Num2Pic(incm,2) };
                rr = AddRowToTable(rValues, npTable);
                // Indents only the Particulars cell of data rows, not the header or totals row.
                rr[1].Para.Texts[0].SetIndent(abstraction.reporting.RIndent.TextLeft, 2);
			}

            // The net in the last column is recomputed from the three running totals, which equals
            // the sum of the row incomes.
            rValues = new string[] { "", "", FormatHelper.Num2Pic(tsale,2), FormatHelper.Num2Pic(twdv,2), FormatHelper.Num2Pic(texp,2), FormatHelper.Num2Pic(tsale-twdv-texp,2) };
            rr = AddRowToTable(rValues, npTable);
            rr[2].TotalCell = abstraction.reporting.RTotals.Line;
            rr[3].TotalCell = abstraction.reporting.RTotals.Line;
            rr[4].TotalCell = abstraction.reporting.RTotals.Line;
            rr[5].TotalCell = abstraction.reporting.RTotals.Line;
            
            // Stores the same net as the totals row, so an empty DiMn saves zero.
            SaveAsFinalValue("FnlOrg_STDeemI", tsale - twdv - texp, false);
        }
    }
}
