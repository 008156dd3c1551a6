/*
 * Builds the fringe benefit tax statement in two tables and records its figures along the way.
 * DefineLogic first values each benefit head by quarter. It then applies the slab rates for tax,
 * surcharge and cess, and then sums the advance and self-assessment challans. Each result goes
 * through Store, which saves it as a final value and also copies it into mDicCurrFnlVals. Sec115
 * is handed that dictionary when it is built, so every Store call it needs must come before it.
 * The computation table is laid out last, from the same local totals.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Fringe benefit tax computation: the value of fringe benefits per head and quarter, tax with
    /// surcharge and education cess, the advance and self-assessment tax paid and the interest
    /// u/s 115WJ (Sec115). Every FBT save runs it without display, to store the final values that
    /// the return forms read.
    /// </summary>
    internal class RepFBTax : iTaxRLogic
    {
        #region Variables
        private iRow rr;
        private string[] rValues;
        private RoFBTax mRepOptions = null;
        /// <summary>
        /// Suffix of the stored keys: empty for the previous year, "N" for the next.
        /// </summary>
        private string mYear_CN;
        private string mSlabYr;
        /// <summary>
        /// Holds every stored value under both its plain key and its year-suffixed key. It is
        /// passed to Sec115 with whatever has been put into it up to that point.
        /// </summary>
        private Dictionary<string, double> mDicCurrFnlVals = new Dictionary<string, double>();
        #endregion

        #region Constructors
        internal RepFBTax(RoFBTax pOptions, int pYearCN)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // A pYearCN of 1 picks the YCN.C suffix and the start year of the slab table; any
            // other value picks YCN.N and the end year.
            mYear_CN = pYearCN == 1 ? YCN.C : YCN.N;
            mSlabYr = pYearCN == 1 ? ConstantsYears.SYr.ToString() : ConstantsYears.EYr.ToString();
        }
        #endregion

        public override void DefineLogic()
        {
            // A missing Info is replaced with new FbtInfo(0), so lInfo is never null below.
            FbtInfo lInfo = mRepOptions.Info ?? new FbtInfo(0);
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
            // mSlabYr must be a number at least three characters long, because Substring(2) on the
            // next year keeps only its trailing digits. A four-digit year Y therefore reads as Y,
            // a hyphen, and the last two digits of Y + 1.
            constructPageTitle("FRINGE BENEFIT TAX  ( A.Y. " + mSlabYr + "-" + (Convert.ToInt32(mSlabYr) + 1).ToString().Substring(2) + " )");

            int[] lWidths = new int[] { 3, 0, 12, 12, 12, 12, 13 };
            iTable lTbl = ConstructDefinedTable(report, lWidths,
                new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right,
                    RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });
            rValues = new string[] { "Sl", "Particulars", "Qtr. 1", "Qtr. 2", "Qtr. 3", "Qtr. 4", "Value of FB" };
            rr = AddRowToTable(rValues, lTbl);
            rr.TextStyle = RTextStyle.Bold;

            // The value of each quarter is the quarter's gross expense at the head's percentage.
            double[] dValQ = new double[4];
            double dValTot = 0;
            int iSrl = 1;
            foreach (Fbt_Anex lAnx in lInfo.FbtMn)
            {
                double[] dQ = new double[] { lAnx.F_TotQ1Gross, lAnx.F_TotQ2Gross, lAnx.F_TotQ3Gross, lAnx.F_TotQ4Gross };
                double dRowTot = 0;
                for (int q = 0; q < 4; q++)
                {
                    // A quarter gross of 10,000 at a head of 20% gives 2,000. The scaled figure
                    // replaces the gross in dQ and is also added to the column total dValQ and to
                    // the row total.
                    dQ[q] = dQ[q] * lAnx.F_PerCent / 100;
                    dValQ[q] += dQ[q];
                    dRowTot += dQ[q];
                }
                // Heads with neither quarter figures nor a taxable amount are left out and take no
                // serial number.
                if (dRowTot == 0 && lAnx.F_TaxblAmt == 0) continue;
                // A row without quarter figures keeps its stored taxable amount.
                if (dRowTot == 0) dRowTot = lAnx.F_TaxblAmt;
                // A head valued from F_TaxblAmt adds to dValTot but to no dValQ column, so the
                // quarter totals of the last row can add up to less than the grand total.
                dValTot += dRowTot;
                rValues = new string[] { (iSrl++).ToString(), lAnx.F_Desc + "  (" + lAnx.F_PerCent + "%)",
                    FormatHelper.Num2Pic(dQ[0], 2, eZeroStyle.Blank), FormatHelper.Num2Pic(dQ[1], 2, eZeroStyle.Blank),
                    FormatHelper.Num2Pic(dQ[2], 2, eZeroStyle.Blank), FormatHelper.Num2Pic(dQ[3], 2, eZeroStyle.Blank),
                    FormatHelper.Num2Pic(dRowTot, 2) };
                rr = AddRowToTable(rValues, lTbl);
            }
            // Only the grand total is rounded to a whole number before tax is worked on it; the
            // quarter totals keep two decimals.
            dValTot = FormatHelper.Rounding(dValTot, 0);
            rValues = new string[] { "", "Total Value of Fringe Benefits", FormatHelper.Num2Pic(dValQ[0], 2), FormatHelper.Num2Pic(dValQ[1], 2),
                FormatHelper.Num2Pic(dValQ[2], 2), FormatHelper.Num2Pic(dValQ[3], 2), FormatHelper.Num2Pic(dValTot, 2) };
            rr = AddRowToTable(rValues, lTbl);
            rr.TextStyle = RTextStyle.Bold;

            // Tax, surcharge and education cess at the year's slab rates.
            Dictionary<string, ParamSlab> lSlabs = ParamSlabMaster.Instance.GetSlabTable("Fbt");
            string sStatus = mRepOptions.ClientAllData != null ? mRepOptions.ClientAllData.Status : mRepOptions.ClyOffInfo.Status;
            // A rate missing from the slab table reads as 0 through Slab, which makes the tax and
            // everything derived from it zero. For example, a value of 100,000 at 30% gives a tax
            // of 30,000.
            double dTax = FormatHelper.Rounding(dValTot * Slab(lSlabs, mSlabYr + "FbtTaxPc") / 100, 0);
            double dSurc = 0;
            // A company always pays surcharge; any other status pays it only when the value is
            // above the FbtSurChrg_SlbAop threshold. With a tax of 30,000 and a 10% rate, the
            // surcharge is 3,000.
            if (Status.IsStatusTrue(sStatus, Status.Company) || dValTot > Slab(lSlabs, mSlabYr + "FbtSurChrg_SlbAop"))
            {
                dSurc = FormatHelper.Rounding(dTax * Slab(lSlabs, mSlabYr + "FbtSurChrgPc") / 100, 0);
            }
            // Cess is charged on tax plus surcharge: 3% of 33,000 gives 990, for a total tax of
            // 33,990.
            double dCess = FormatHelper.Rounding((dTax + dSurc) * Slab(lSlabs, mSlabYr + "FbtEdCessPc") / 100, 0);
            double dTaxTot = dTax + dSurc + dCess;

            // Taxes paid: advance tax by quarter of payment, and self-assessment tax.
            double[] dAdvQ = new double[4];
            double dAdvTot = 0;
            foreach (Anx_Tax_Pd_Ast lChln in lInfo.FbtChln_AdvCur)
            {
                // Each challan is added to the quarter of its date, so dAdvQ splits dAdvTot by
                // when it was paid.
                dAdvQ[Quarter(lChln.Chln_Dt)] += lChln.Tot_Amt;
                dAdvTot += lChln.Tot_Amt;
            }
            double dSaTot = 0;
            foreach (Anx_Tax_Pd_Ast lChln in lInfo.FbtChln_Sa)
            {
                dSaTot += lChln.Tot_Amt;
            }

            // These calls must stay ahead of the Sec115 construction, which receives
            // mDicCurrFnlVals holding them.
            Store(CN.FBT_ValTot, dValTot);
            Store("FBT_ValQ1", dValQ[0]);
            Store("FBT_ValQ2", dValQ[1]);
            Store("FBT_ValQ3", dValQ[2]);
            Store("FBT_ValQ4", dValQ[3]);
            Store(CN.FBT_TaxPyblB4AdvTx, dTaxTot);
            Store(CN.FBT_TotAdvTxPd, dAdvTot);
            Store(CN.FbtAdvQ1, dAdvQ[0]);
            Store(CN.FbtAdvQ2, dAdvQ[1]);
            Store(CN.FbtAdvQ3, dAdvQ[2]);
            Store(CN.FbtAdvQ4, dAdvQ[3]);
            // This is the tax left after advance tax; it is negative when advance tax exceeds the
            // total.
            Store(CN.FBT_TaxPyblB4Int, dTaxTot - dAdvTot);

            // Interest u/s 115WJ, worked by Sec115 from the values stored above.
            double dIntWj = 0, dIntWj5 = 0;
            // Interest is worked only when total tax reaches Fbt_Sec115WjSlb1; below that, both
            // interest figures stay 0 but are still stored. A missing slab key gives a threshold
            // of 0.
            if (dTaxTot >= Slab(lSlabs, "Fbt_Sec115WjSlb1"))
            {
                // Without client data, UtilsDate.DateBad is passed as the incorporation date.
                DateTime dtInco = mRepOptions.ClientAllData != null ? mRepOptions.ClientAllData.Dt_Brth_Inco : UtilsDate.DateBad;
                Sec115 lSec115 = new Sec115(lSlabs, mDicCurrFnlVals, lInfo, mYear_CN, sStatus, dtInco);
                dIntWj = FormatHelper.Rounding(lSec115.dWjTot, 0);
                dIntWj5 = FormatHelper.Rounding(lSec115.d234Bamt, 0);
            }
            double dInt = dIntWj + dIntWj5;
            Store(CN.FBT_115WJ, dIntWj);
            Store(CN.FBT_115WK, dIntWj5);
            Store(CN.FBT_TotInt115, dInt);
            Store(CN.FBT_TotSaTxPd, dSaTot);
            Store(CN.FBT_TotAdvSa, dAdvTot + dSaTot);

            // Computation
            lTbl = ConstructDefinedTable(report, new int[] { 0, 16, 16 },
                new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right });
            AddComputRow(lTbl, "Fringe Benefit Tax @ " + Slab(lSlabs, mSlabYr + "FbtTaxPc") + "%", dTax, false);
            AddComputRow(lTbl, "Add : Surcharge", dSurc, false);
            AddComputRow(lTbl, "Add : Education Cess", dCess, false);
            AddComputRow(lTbl, "Total Tax", dTaxTot, true);
            AddComputRow(lTbl, "Less : Advance Tax Paid", dAdvTot, false);
            AddComputRow(lTbl, "Add : Interest u/s 115WJ", dInt, false);
            AddComputRow(lTbl, "Less : Self-Assessment Tax Paid", dSaTot, false);
            // For example, a tax of 33,990, advance tax of 30,000, no interest and self-assessment
            // tax of 5,000 give -1,010, which is printed as Refund Due 1,010.
            double dBal = dTaxTot - dAdvTot + dInt - dSaTot;
            AddComputRow(lTbl, dBal >= 0 ? "Balance Tax Payable" : "Refund Due", Math.Abs(dBal), true);
        }

        private void AddComputRow(iTable pTbl, string pDesc, double pAmt, bool pTotal)
        {
            // An ordinary amount goes in the middle column and a total in the right column, with
            // the other cell left empty.
            rValues = new string[] { pDesc, pTotal ? "" : FormatHelper.Num2Pic(pAmt, 2), pTotal ? FormatHelper.Num2Pic(pAmt, 2) : "" };
            rr = AddRowToTable(rValues, pTbl);
            if (pTotal) rr.TextStyle = RTextStyle.Bold;
        }

        /// <summary>
        /// Stores a final value under the year's key and keeps it for Sec115.
        /// </summary>
        private void Store(string pKey, double pAmt)
        {
            // Both the suffixed and the plain key are kept in the dictionary, but only the
            // suffixed key is saved as a final value.
            mDicCurrFnlVals[pKey + mYear_CN] = pAmt;
            mDicCurrFnlVals[pKey] = pAmt;
            SaveAsFinalValue(pKey + mYear_CN, pAmt, false);
        }

        private static double Slab(Dictionary<string, ParamSlab> pSlabs, string pKey)
        {
            ParamSlab lSlab;
            // A key absent from the slab table gives 0 rather than an exception.
            return pSlabs.TryGetValue(pKey, out lSlab) ? lSlab.DblValue : 0;
        }

        /// <summary>
        /// Quarter of the financial year, 0 for April to June; an undated challan counts in the
        /// last.
        /// </summary>
        private static int Quarter(DateTime pDt)
        {
            if (!UtilsDate.HasDate(pDt)) return 3;
            // Adding 12 before the modulo keeps January to March from going negative. With April
            // as month 4, January gives (1 + 12 - 4) % 12 = 9, which is quarter 3, and July gives
            // 3, which is quarter 1.
            int lMth = (pDt.Month + 12 - ConstantsCalMths.APR) % 12;
            return lMth / 3;
        }
    }
}
