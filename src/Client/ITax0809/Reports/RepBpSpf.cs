/*
 * Builds the profit-share-of-firms annexure. RoSpf carries the client details, the firm data
 * (SpfInfo) and the minor-income data (MinorInfo) into RepBpSpf. DefineLogic checks whether either
 * holds data, then prints the header, title, content and notes in that order. constructContent
 * first lists partner rows in a five-column table with their totals. It then switches the same
 * table to four columns for the gross figure, the deductions and the net, and saves the net, the
 * general deductions and the 10_2A deduction as final values.
 */
using System;

using abstraction.reporting;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Options for the firms' profit-share annexure; the module is always CG_BuSpf.
    /// </summary>
    class RoSpf : ReportOptionsBasic
    {
        #region Instance Fields
        /// <summary>
        /// Both references are set once by the constructor and exposed only through read-only
        /// properties.
        /// </summary>
        private SpfInfo mInfo = null;
        private MinorInfo mMinorInfo = null;
        #endregion

        public RoSpf(Mst_Cly_Off pClientInfo, SpfInfo pInfo, MinorInfo pMinorInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.CG_BuSpf, pDisplayReport)
        {
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }

        public SpfInfo Info
        {
            get
            {
                return mInfo;
            }
        }

        public MinorInfo MinorInfo
        {
            get
            {
                return mMinorInfo;
            }
        }
    }

    class RepBpSpf : iTaxRLogic
    {
        #region Fields
        /// <summary>
        /// Scratch row and values, overwritten by each AddRowToTable call; only the latest row is
        /// ever styled through rr.
        /// </summary>
        private iRow rr;
        private string[] rValues;
        #endregion

        /// <summary>
        /// The same options object handed to the base, kept with its concrete type so Info and
        /// MinorInfo can be reached.
        /// </summary>
        private RoSpf mRepoOptions = null;
        internal RepBpSpf(RoSpf pOptions)
            : base(pOptions)
        {
            mRepoOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // Prints only when there is firm data or minor income under "071_SP".
            if (mRepoOptions.Info.HasData || mRepoOptions.MinorInfo.HasData("071_SP"))
            {
                constructPageHeader();
                constructPageTitle("SHARE PROFIT OF FIRMS");
                constructContent();
                AnxNotes();
            }
        }

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepoOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            // Notes come from the firm data, not from the minor-income data.
            AnxNotes(mRepoOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            // The content uses only Info's partner and deduction lists; MinorInfo matters only to
            // the gate in DefineLogic.
            double dProf, dInt, dInt2Agent, dDedAmt;
            double dAmt = 0;
            double dIGTot = 0;
            double dDSDTot = 0;
            double dRMnrsDed = 0;
            double dLSDedTot = 0;
            double dExmpt = 0;
            int iCtr = 1;
            iColumn[] cols;
            // Each width array is paired by position with an alignment array of the same length:
            // five columns for the partner rows, four for the totals and deductions.
            Int32[] intColsDef = new Int32[] { 2, 0, 12, 12, 12 };
            Int32[] intColsDef2 = new Int32[] { 2, 0, 12, 14 };
            RHAlignment[] alCols = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Centre, RHAlignment.Centre };
            RHAlignment[] xlCols = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Centre, RHAlignment.Centre, RHAlignment.Centre };
            iTable iTbl;
            Anx_Spf_Urf_Othr[] cDed;
            Anx_Spf_Urf_Othr ded;
            iTbl = ConstructDefinedTable(report, intColsDef, xlCols);
            // Column header row, bordered on all sides.
            rValues = new string[] { "#", "Particulars", "Profit", "Interest", "Sal/Remunrtn" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.All;

            foreach (Anx_Spf_Urf_Mn cPartner in mRepoOptions.Info.SpfMn)
            {
                dProf = cPartner.Prof_Amt;
                dInt = cPartner.Int_Amt;
                // Salary/remuneration is read into dInt2Agent and printed in the last column.
                dInt2Agent = cPartner.Sal_Rem_Amt;
                // Only positive profit shares are summed. A loss still prints in its row but is
                // left out of the total: 10,000 and −4,000 give 10,000.
                dIGTot += dProf > 0 ? dProf : 0;
                // Unlike profit, interest and salary are summed as they are, negatives included.
                dDSDTot += dInt;
                dRMnrsDed += dInt2Agent;
                // iCtr++ prints the current serial and then advances it, so partners are numbered
                // 1, 2, 3 and so on.
                rValues = new string[] { iCtr++.ToString(), cPartner.Descrptn, FormatHelper.Num2Pic(dProf, 1), FormatHelper.Num2Pic(dInt, 1), FormatHelper.Num2Pic(dInt2Agent, 1) };
                rr = AddRowToTable(rValues, iTbl);
                // The hanging indent is applied only when the description has content.
                if (UtilsString.HasContent(cPartner.Descrptn)) rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);
            }
            // The gross figure is profit plus interest plus salary/remuneration, e.g. 10,000 +
            // 3,000 + 5,000 = 18,000.
            dAmt = (dIGTot + dDSDTot + dRMnrsDed);
            rValues = new string[] { "", "", FormatHelper.Num2Pic(dIGTot, 1), FormatHelper.Num2Pic(dDSDTot, 1), FormatHelper.Num2Pic(dRMnrsDed, 1) };
            rr = AddRowToTable(rValues, iTbl);
            // The three column totals are flagged DoesntDont; the column-four switch follows this
            // row.
            rr[2].TotalCell = RTotals.DoesntDont;
            rr[3].TotalCell = RTotals.DoesntDont;
            rr[4].TotalCell = RTotals.DoesntDont;
            // From here rows have four columns: deduction amounts in the third, running totals in
            // the fourth.
            cols = iTbl.ConstructColumns(intColsDef2, alCols);
            // The "Total" and "Less" block is printed only when at least one deduction exists.
            if (mRepoOptions.Info.SpfDedn.Length > 0)
            {
                rValues = new string[] { "", "T o t a l", "", FormatHelper.Num2Pic(dAmt, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rValues = new string[] { "", "Less :- Deductions Allowed", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Thin, '-');
                iCtr = 1;
                cDed = mRepoOptions.Info.SpfDedn;
                for (int i1 = 0; i1 < cDed.Length; i1++)
                {
                    ded = cDed[i1];
                    // Deduction serials come from the loop index, so the third deduction prints as
                    // 3.
                    iCtr = i1 + 1;
                    dDedAmt = ded.O_Amt;
                    dLSDedTot += dDedAmt;
                    rValues = new string[] { iCtr++.ToString(), ded.O_Desc, FormatHelper.Num2Pic(dDedAmt, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.SetIndent(RIndent.Hanging, 2);
                    // A deduction coded "03Spf_10_2A" sets dExmpt to its own amount; if
                    // several match, the last wins. If none matches, dExmpt stays zero.
                    if (ded.P_Fix_Cd == "03Spf_10_2A")
                    {
                        dExmpt = dDedAmt;
                    }
                }
                // Sum of all deductions, placed in the fourth column beside the last itemised
                // amount.
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dLSDedTot, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[2].TotalCell = RTotals.UnderlineOnly;
                // Net after deductions, e.g. 18,000 − 6,000 = 12,000.
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic((dAmt - dLSDedTot), 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[3].TotalCell = RTotals.DoesntDont;
            }
            else
            {
                // With no deductions, only the gross figure is printed. dLSDedTot and dExmpt stay
                // 0, so both deduction keys below are saved as zero.
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dAmt, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[3].TotalCell = RTotals.NoEffect;
            }
            // E.g. gross 18,000 with deductions 6,000, of which 4,000 is coded 10_2A, saves 12,000
            // net, 2,000 as "Bp_Spf_Dedn" and 4,000 as "Bp_Spf_10_2A".
            SaveAsFinalValue("FnlOrg_BpSPF", dAmt - dLSDedTot, false);
            // The 10_2A amount is taken out of the general deduction figure, so the two keys
            // together equal the deduction total.
            SaveAsFinalValue("Bp_Spf_Dedn", dLSDedTot - dExmpt);
            SaveAsFinalValue("Bp_Spf_10_2A", dExmpt);
        }
    }
}
