/*
 * Builds the speculation-income annexure of a tax report: a numbered table of each gain entry with
 * sale, cost and book gain; optional blocks for per-item and common expenses; minor income; and a
 * bold net-income line. CG_MainTbl also sorts each entry's gain net of its own expenses into date
 * buckets and into a security-transaction total, all kept in instance fields. constructContent
 * then derives the net figures and stores them in mDic2Save under fixed keys. It ends by pushing
 * every entry through SaveAsFinalValue. The shared rValues and rr fields are scratch space that
 * every table-building method overwrites.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

using abstraction.reporting;
using tattva2.CommonDialogs.PrintDialogs;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809;

namespace BrileNex.ITax0809.Reports
{
    internal class RepSpecI : iTaxRLogic
    {
        #region Instance Fields
        private RoSpecI mRepOptions = null;
        private iColumn[] cols;
        private iRow rr;
        private string[] rValues;
        private CgMainColl mCgMainColl = null;
        /// <summary>
        /// Column widths and alignments for the five-column tables used for expenses, totals and
        /// the net line; iKSzD and lrcD must stay the same length.
        /// </summary>
        private int[] iKSzD = { 3, 0, 12, 12, 14 };
        private RHAlignment[] lrcD = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Centre, RHAlignment.Centre, RHAlignment.Centre };
        private int iPgWdth = 76;
        /// <summary>
        /// Collects every figure saved at the end of constructContent, keyed by name; later writes
        /// to the same key overwrite earlier ones.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();
        /// <summary>
        /// Sticky flags set in CG_MainTbl: property when any item has iSPD 2, shares when any item
        /// has another iSPD value; each adds an enclosure marker.
        /// </summary>
        private bool mAnyProprty = false;
        private bool mAnyShr = false;
        /// <summary>
        /// Gain totals bucketed by sale date, each fed with an item's book gain minus its
        /// individual expenses.
        /// </summary>
        private double dTot15J = 0;
        private double dTot15S = 0;
        private double dTot15D = 0;
        private double dTot15M = 0;
        private double dTot31M = 0;
        /// <summary>
        /// Running sum of that same net gain for items flagged bSttPd.
        /// </summary>
        private double dSpecI_SecTranIncm = 0;
        #endregion

        internal RepSpecI(RoSpecI pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // Slab table "04" goes into the inherited mDicParamSlabs, which constructContent
            // passes to CGainColl.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
            // Keeps only the sub-collection for the report's module, so the rest of the class sees
            // just that module's entries.
            mCgMainColl = new CgMainColl(mRepOptions.Info.MainItems)[mRepOptions.ReportModule];
        }

        public override void DefineLogic()
        {
            // Builds the report only when there are gain entries, or when it is the current year
            // (Year_CN 1) and minor info holds "071_SI" data; otherwise nothing is emitted.
            if (mCgMainColl.Count > 0 || (mRepOptions.Info.Year_CN == 1 && mRepOptions.MinorInfo.HasData("071_SI")))
            {
                constructPageHeader();
                string sTtl = "SPECULATION INCOME";
                // For the next year (Year_CN 2), the title is followed by the assessment-year
                // range.
                if (mRepOptions.Info.Year_CN == 2)
                {
                    sTtl += "(ASS-YEAR " + ConstantsYears.EYr + "-" + ConstantsYears.NYr + ")";
                }
                constructPageTitle(sTtl);
                constructContent();
                AnxNotes();
            }
        }

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            // Common expenses come from Info.CommonExp; the 0.0 argument and the slab table go to
            // CGainColl as given.
            CGainColl cg = new CGainColl(mCgMainColl, mRepOptions.Info.CommonExp, 0.0, mRepOptions.ReportModule, mDicParamSlabs);
            double dCurTot = 0;
            double dCmnExpTot = 0;
            string sHd2Print;
            bool bHasIndvlExp = false;
            bool bHasMnrData = false;
            iTable iTbl, iTbl2, iTblED;

            int[] iMcSzD = new int[] { 4, 0, 8, 10, 13, 10, 13, 13 };
            RHAlignment[] lrcM = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Centre, RHAlignment.Right, RHAlignment.Centre, RHAlignment.Right, RHAlignment.Centre, RHAlignment.Centre };
            iTbl = ConstructDefinedTable(report, 120, iMcSzD, lrcM);
            iTbl2 = ConstructDefinedTable(report, 120, iMcSzD, lrcM);
            // iTbl and iTbl2 use the eight-column layout matching CGTblHdg, at width 120; iTblED
            // uses the five-column layout for per-item expense blocks.
            iTblED = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);

            // Returns total book gain minus total individual expenses; it also sets bHasIndvlExp
            // and fills the bucket and flag fields.
            dCurTot = CG_MainTbl(iTbl, iTbl2, iTblED, ref bHasIndvlExp, cg);

            Cal_MinorIncm mnrMain = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { "071_SI" });
            bHasMnrData = mnrMain.bHasData;

            // Replaces the reference with a fresh five-column table, so everything below goes
            // under the gain table already built.
            iTbl = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);

            // A separate "Total Gains" line is printed only when no item had individual expenses
            // and either common expenses or minor data follow it.
            if (!bHasIndvlExp)
            {
                if (cg.cCmnExps.dCollTot > 0.0 || bHasMnrData)
                {
                    rValues = new string[] { "T o t a l    G a i n s ---->", "", "", "", FormatHelper.Num2Pic(dCurTot, 2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
            }

            dCmnExpTot = CommonExps(iTbl, dCurTot, cg.cCmnExps, bHasMnrData);

            // Example: dCurTot 1400 and common expenses 200 give 1200 before minor income.
            double dSpecI_NetPL = dCurTot - dCmnExpTot;

            Print_MnrIncm(iTbl, mnrMain, 0, 4, dSpecI_NetPL, false, false, "Mn");

            double dMnrFnl = mnrMain.dMnrFnl;
            cols = iTbl.ConstructColumns(iKSzD, lrcD);

            // Continuing the example with minor final 50: dSpecI_NetPL becomes 1250 and SpcI_NetPL
            // is saved as 1450, since the saved gross value skips the common deduction.
            dSpecI_NetPL += dMnrFnl;
            if (dMnrFnl != 0)
            {
                mDic2Save["MnrFnl_SI"] = dMnrFnl;
                double[] dMnrWrkng = mnrMain.Wrkg_Tot2Save(mnrMain);
                // Each working figure of the minor calculation is saved under "MnrFnl_SI." plus
                // its index.
                for (int iCtr = 0; iCtr < dMnrWrkng.Length; iCtr++)
                {
                    mDic2Save["MnrFnl_SI." + iCtr] = dMnrWrkng[iCtr];
                }
            }
            mDic2Save["SpcI_NetPL"] = dCurTot + dMnrFnl;
            mDic2Save["SpcI_Dedn"] = dCmnExpTot;
            mDic2Save["FnlOrg_SI"] = dSpecI_NetPL;
            // Rounded to 0 places before saving; the printed row uses the unrounded value.
            mDic2Save["Si_SecTranIncm"] = FormatHelper.Rounding(dSpecI_SecTranIncm, 0);
            cols = iTbl.ConstructColumns(iKSzD, lrcD);
            sHd2Print = "TOTAL NET CAPITAL " + ((dSpecI_NetPL >= 0) ? "GAINS" : "LOSS");
            if (dSpecI_SecTranIncm != 0)
            {
                rValues = new string[] { "** Security Transaction Income", "", "", FormatHelper.Num2Pic(dSpecI_SecTranIncm, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
            }
            sHd2Print = "TOTAL SPECULATION " + ((dSpecI_NetPL >= 0) ? "INCOME" : "LOSS");
            rValues = new string[] { sHd2Print, "", "", "", FormatHelper.Num2Pic(dSpecI_NetPL, 2, eZeroStyle.Nil) };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[0].TextStyle = RTextStyle.Bold;
            // The bold total cell's total style depends on whether minor data was shown above it.
            rr[4].TotalCell = bHasMnrData ? RTotals.DoesntDont : RTotals.NoEffect;
            rr[4].TextStyle = RTextStyle.Bold;
            if (mAnyProprty)
            {
                mDic2Save["Encl_4cg03_SaleAgrtSI"] = 1;
            }
            if (mAnyShr)
            {
                mDic2Save["Encl_4cg01_BrokrBylSI"] = 1;
            }
            ArrayList aGridTotalList = new ArrayList();
            aGridTotalList.Add("FnlOrg_SI");
            foreach (string s in mDic2Save.Keys)
            {
                // Keys listed in aGridTotalList (here only "FnlOrg_SI") are saved with the flag
                // false; all other keys are saved with it true.
                bool bInFinalValue = !aGridTotalList.Contains(s);
                SaveAsFinalValue(s, FormatHelper.GiveDbl(mDic2Save[s]), bInFinalValue);
            }
        }

        /// <summary>
        /// Writes one row per gain item plus a column-total row into iTbl, and per-item expense
        /// blocks into iTblED. It returns the book gain total minus individual expenses; for
        /// example, gains 1000 and 500 with 100 of expenses on the first return 1400.
        /// </summary>
        private double CG_MainTbl(iTable iTbl, iTable iTbl2, iTable iTblED, ref bool bHasIndvlExp, CGainColl pCgColl)
        {
            int iCtr = 1;
            double dLCBkVal = 0;
            double dLCSlVal = 0;
            double dLCBkGn = 0;
            double dLCIndxGn = 0;
            double dLCIVals = 0;
            double dLCIDeds = 0;
            double dTotGn;
            double cGnRemDays;
            double dLCBkGn2;
            DateTime dTmpSale;
            string sAnxPolicyNo;
            string sHd2Print;
            // The heading row and borders are added only when there are items, so an empty
            // collection leaves iTbl without rows.
            if (pCgColl.Count > 0)
            {
                CGTblHdg(iTbl);
                iTbl.Borders = RBorders.Bottom | RBorders.Right | RBorders.Top;
            }
            foreach (CGainItem cgi in pCgColl)
            {
                dLCBkVal += cgi.dCostVal;
                dLCSlVal += cgi.dSaleVal;
                dLCBkGn += cgi.dBukGn;
                dLCIndxGn += cgi.dIndxGn;
                dLCIVals += cgi.cIndvExp.dCollTot;
                dLCIDeds += cgi.cIndvDed_Lt.dIDedCalTot;



                // Once true, each flag stays true for the rest of the loop.
                bHasIndvlExp = bHasIndvlExp ? bHasIndvlExp : cgi.cIndvExp.dCollTot > 0;
                mAnyProprty = mAnyProprty ? mAnyProprty : cgi.iSPD.Equals(2);
                mAnyShr = mAnyShr ? mAnyShr : cgi.iSPD != 2;
                IndvdlExpense(iTblED, cgi);

                // An item whose sale date equals UtilsDate.DateBad is treated as sold on 15 April
                // of PYr, which falls in the first bucket.
                if (!cgi.odTSaleDt.Equals(UtilsDate.DateBad))
                {
                    dTmpSale = (DateTime)cgi.odTSaleDt;
                }
                else
                {
                    dTmpSale = new DateTime(ConstantsYears.PYr, 4, 15);
                }

                // Items flagged bCurDivStrpd get a "* " before their name.
                sAnxPolicyNo = cgi.bCurDivStrpd ? "* " : "";



                sHd2Print = sAnxPolicyNo + cgi.sAssetNm;
                rValues = new string[] { iCtr++.ToString(), sHd2Print, FormatHelper.Num2Pic(cgi.dQty, 0, eZeroStyle.Blank), cgi.sSaleDt, FormatHelper.Num2Pic(cgi.dSaleVal, 1), cgi.sCostDt, FormatHelper.Num2Pic(cgi.dCostVal, 1), FormatHelper.Num2Pic(cgi.dBukGn, 1) };
                rr = AddRowToTable(rValues, iTbl);
                // This item's book gain minus its own individual expenses; the same value feeds
                // the security-transaction total and one date bucket.
                cGnRemDays = cgi.dBukGn - cgi.cIndvExp.dCollTot;
                if (cgi.bSttPd)
                {
                    dSpecI_SecTranIncm += cGnRemDays;
                }
                if (rr[1].Para.Texts.Count > 0) rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);
                // Buckets are tested in rising date order, so each item lands in the first bucket
                // whose cutoff is on or after its sale date; later dates only raise a message box
                // and are left out of every bucket.
                if (dTmpSale <= new DateTime(ConstantsYears.PYr, 6, 15))
                {
                    dTot15J += cGnRemDays;
                }
                else if (dTmpSale <= new DateTime(ConstantsYears.PYr, 9, 15))
                {
                    dTot15S += cGnRemDays;
                }
                else if (dTmpSale <= new DateTime(ConstantsYears.PYr, 12, 15))
                {
                    dTot15D += cGnRemDays;
                }
                else if (dTmpSale <= new DateTime(2008, 3, 15))
                {
                    dTot15M += cGnRemDays;
                }
                else if (dTmpSale <= new DateTime(2008, 3, 31))
                {
                    dTot31M += cGnRemDays;
                }
                else
                {
                    MessageBox.Show("Quarter Totals Not Added. \nWrong Sale Date : " + dTmpSale);
                }
            }
            // iTbl2 is set not to print and gets no rows here.
            iTbl2.Print = false;
            if (pCgColl.Count > 0)
            {
                // The totals row sums the sale-value, cost-value and book-gain columns over all
                // items.
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dLCSlVal, 1), "", FormatHelper.Num2Pic(dLCBkVal, 1), FormatHelper.Num2Pic(dLCBkGn, 1) };
                rr = AddRowToTable(rValues, iTbl);
                rr.Borders = RBorders.Top;
                rr[4].TotalCell = RTotals.DoesntDont;
                rr[6].TotalCell = RTotals.DoesntDont;
                rr[7].TotalCell = RTotals.DoesntDont;
                iTbl.TextSize = RTextSize.Small;
            }
            // Only the individual expenses are taken out; the common expenses are deducted later
            // in constructContent.
            dTotGn = dLCBkGn;
            dLCBkGn2 = dTotGn - dLCIVals;
            return dLCBkGn2;
        }

        private void CGTblHdg(iTable iTbl)
        {
            rValues = new string[] { "Sl.#", "Particulars", "Quantity", "Sale-Date", "Sale-Value", "Cost-Date", "Cost-Value", "Book-Gain" };
            rr = AddRowToTable(rValues, iTbl);
            // Stops the short "Sl.#" heading from being split by hyphenation in its narrow column.
            rr[0].Para.Texts[0].HyphenSplit = false;
            rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Prints a block only for items whose individual expenses total more than zero: the
        /// amount, the expenses, then the net gain.
        /// </summary>
        private void IndvdlExpense(iTable iTblED, CGainItem cgi)
        {
            if (cgi.cIndvExp.dCollTot > 0.0)
            {
                rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp, 2) };
                rr = AddRowToTable(rValues, iTblED);
                rValues = new string[] { "", "Less :- Expenses Incurred", "", "", "" };
                rr = AddRowToTable(rValues, iTblED);
                // With individual entries, each expense is listed and a total row follows. Without
                // them, the total goes on the "Less" row itself.
                if (cgi.cIndvExp.bHasNdvlNtry)
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Thin, '-');
                    foreach (Cg_IndvdlExps cInd in cgi.cIndvExp)
                    {
                        rValues = new string[] { "", cInd.sExpNm, "", FormatHelper.Num2Pic(cInd.dExpAmt, 1), "" };
                        rr = AddRowToTable(rValues, iTblED, 2, 2);
                    }
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot, 1) };
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.UnderlineOnly;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot, 1));
                }
                rValues = new string[] { "", "Net Capital Gains", "", "", FormatHelper.Num2Pic((cgi.dAmt4IExp - cgi.cIndvExp.dCollTot), 2) };
                rr = AddRowToTable(rValues, iTblED);
                // The net line's total style depends on whether the item's individual deduction
                // total is exactly zero.
                if (cgi.cIndvDed_Lt.dIDedActlTot.Equals(0.0))
                {
                    rr[4].TotalCell = RTotals.DoesntDont;
                }
                else
                {
                    rr[4].TotalCell = RTotals.Underline;
                }
            }
        }

        /// <summary>
        /// Prints the common-expense block and the gain left after it. The total is returned
        /// whether or not the block was printed, so constructContent always subtracts it.
        /// </summary>
        private double CommonExps(iTable iTblED, double pCurTot, CgIndvExpColl cComnExp, bool bHasMnr)
        {
            int iCtr = 1;
            double dCmnExpTot = cComnExp.dCollTot;
            if (dCmnExpTot > 0.0)
            {
                rValues = new string[] { "Less :- Expenses Incurred", "", "", "", "" };
                rr = AddRowToTable(rValues, iTblED, 0, 2);
                if (cComnExp.bHasNdvlNtry)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Thin, '-');
                    foreach (Cg_IndvdlExps cInd in cComnExp)
                    {
                        rValues = new string[] { iCtr++.ToString(), cInd.sExpNm, "", FormatHelper.Num2Pic(cInd.dExpAmt, 1), "" };
                        rr = AddRowToTable(rValues, iTblED);
                    }
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dCmnExpTot, 1) };
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.UnderlineOnly;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(dCmnExpTot, 1));
                }
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic((pCurTot - dCmnExpTot), 1) };
                rr = AddRowToTable(rValues, iTblED);
                // The underline style depends on whether minor income will follow.
                rr[4].TotalCell = bHasMnr ? RTotals.Underline : RTotals.DoesntDont;
            }
            return dCmnExpTot;
        }
    }
}
