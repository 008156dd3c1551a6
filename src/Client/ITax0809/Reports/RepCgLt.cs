/*
 * Builds the long-term capital gains annexure: a per-asset table of sale, cost, indexed cost and
 * gains, a detail table of each asset's expenses, improvement cost and section exemptions, a
 * deemed-gain addition, a net total and quarter-wise totals. DefineLogic drives it, and only when
 * there are gain items or deemed-gain entries. constructContent then calls CG_MainTbl, DeemedGain
 * and QrtrTotal_PryntSave in that order. These methods share running totals held in fields: the
 * property and share totals and the five quarter buckets are built up in the main table loop,
 * adjusted afterwards, and all copied into mDic2Save. At the end every dictionary entry goes
 * through SaveAsFinalValue, with each key suffixed by "N" when the report is for year 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.reporting;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// One instance builds up totals in its fields during one DefineLogic run, and nothing in this
    /// class resets them, so each run is meant to use a fresh instance.
    /// </summary>
    internal class RepCgLt : iTaxRLogic
    {
        /// <summary>
        /// Supplies Info, ClyOffInfo, UserParams and ReportModule to every method.
        /// </summary>
        private RoCGain mRepOptions = null;

        /// <summary>
        /// Gain items for the current report module only, picked from Info.MainItems by indexing
        /// with ReportModule.
        /// </summary>
        public CgMainColl mCgMainColl = null;
        /// <summary>
        /// Filled in CG_MainTbl; its computed per-item values feed both the main table rows and the
        /// detail sections.
        /// </summary>
        public CGainColl cgc = null;

        /// <summary>
        /// rr and rValues are scratch values shared by every row-building method and overwritten on
        /// each row, so rr only refers to the row just added.
        /// </summary>
        private iRow rr;
        private string[] rValues;

        /// <summary>
        /// Column widths for the five-column detail layout: serial, text, then three amount
        /// columns. Column 2 holds the section figures, column 3 the itemised or "least of"
        /// amounts, and column 4 the running net amount.
        /// </summary>
        private int[] iKSzD = new int[] { 3, 0, 12, 12, 14 };
        private RHAlignment[] lrcD = new RHAlignment[] {
            RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right
        };
        private int iPgWdth = 76;

        /// <summary>
        /// Keys are value codes and values are the amounts saved at the end of constructContent.
        /// Each key carries the mStrYr_CN suffix so the two years' figures stay apart.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();
        /// <summary>
        /// Set in CG_MainTbl once any item falls into the property or share group; each flag stores
        /// an enclosure marker of 1.
        /// </summary>
        private bool mAnyProprty = false;
        private bool mAnyShr = false;

        /// <summary>
        /// Quarter buckets of net gain, split at 15 Jun, 15 Sep, 15 Dec, 15 Mar and 31 Mar. dTot15J
        /// also receives the deemed income from constructContent.
        /// </summary>
        private double dTot15J = 0.0;
        private double dTot15S = 0.0;
        private double dTot15D = 0.0;
        private double dTot15M = 0.0;
        private double dTot31M = 0.0;
        /// <summary>
        /// Property totals cover items with iSPD 2, or iSPD 1 with bIsLt20pc. The share totals
        /// below cover every other item.
        /// </summary>
        private double mGt_PrprtySale = 0.0;
        private double mGt_PrprtyICost = 0.0;
        private double mGt_PrprtyExpns = 0.0;
        private double mGt_PrprtyImprvmt = 0.0;
        private double mGt_PrprtyDedn = 0.0;
        private double mGt_ShreSale = 0.0;
        private double mGt_ShreICost = 0.0;
        private double mGt_ShreExpns = 0.0;
        private double mGt_ShreImprvmt = 0.0;
        private double mGt_ShreDedn = 0.0;
        /// <summary>
        /// Read from the "UpMc_IndexCost" user parameter and passed into each CGainColl build.
        /// </summary>
        private double mLtCofI_N;
        /// <summary>
        /// Empty for year 1 and "N" when Year_CN is 2.
        /// </summary>
        private string mStrYr_CN = string.Empty;

        internal RepCgLt(RoCGain pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // Slab table "04" from the ParamSlabMaster singleton, passed to both CGainColl builds.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
            mCgMainColl = new CgMainColl(mRepOptions.Info.MainItems)[mRepOptions.ReportModule];
            mLtCofI_N = Convert.ToDouble(mRepOptions.UserParams.GetValueByPFixCd("UpMc_IndexCost"));
        }

        public override void DefineLogic()
        {
            // When there are no main items and no deemed-gain entries, nothing is printed and
            // nothing is saved.
            if (mCgMainColl.Count > 0 || mRepOptions.Info.DmdGainLT.Length > 0)
            {
                constructPageHeader();
                string ltHdgText = "LONG TERM CAPITAL GAINS";
                // Year 2 heading example: "LONG TERM CAPITAL GAINS (ASS.YEAR " + EYr + "-" + NYr +
                // ")". The "N" suffix is set here, before any key is built.
                if (mRepOptions.Info.Year_CN == 2)
                {
                    mStrYr_CN = "N";
                    ltHdgText = ltHdgText + " (ASS.YEAR " + ConstantsYears.EYr +
                        "-" + ConstantsYears.NYr + ")";
                }
                constructPageTitle(ltHdgText);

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
            AnxNotes(mRepOptions.Info.AnxNotesLt);
        }

        internal void constructContent()
        {
            // Main table, 120 wide, with nine columns: serial, particulars, quantity, dates, sale
            // value, cost value, indexed cost, index gain and book gain.
            iTable cgTbl = ConstructDefinedTable(report, 120,
                new int[] { 4, 0, 8, 10, 13, 13, 12, 13, 13 },
                new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });
            // The detail table receives the expense, improvement and exemption sections of every
            // asset, then the deemed-gain block.
            iTable cgTblED = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);

            double dPrftLossAftrIexp = 0.0;
            double dDmdIncmLt = 0;
            bool bHasIndvlExp = false;
            bool bHasMinrity = false;

            // A separate collection is built here just for its deemed-income entries. CG_MainTbl
            // builds its own copy into cgc from the same inputs.
            CGainColl cDmdIncmLt = new CGainColl(mCgMainColl, mRepOptions.Info, mLtCofI_N,
                mRepOptions.ReportModule, mDicParamSlabs);
            if (mCgMainColl.Count > 0)
            {
                // With no main items the gain stays 0, so only the deemed gain makes up the total.
                dPrftLossAftrIexp = CG_MainTbl(cgTbl, cgTblED, ref bHasIndvlExp);
            }
            // bHasMinrity is still false here, so the deemed-gain result row is marked
            // GrossNegtve.
            dDmdIncmLt = DeemedGain(cgTblED, dPrftLossAftrIexp, cDmdIncmLt.cDeemdIncmLt, bHasMinrity);
            dPrftLossAftrIexp += dDmdIncmLt;
            // Deemed income goes into the first quarter bucket before QrtrTotal_PryntSave runs, so
            // it is printed with that quarter and saved with it, or moved into the second quarter
            // when the status lacks "LTO".
            dTot15J += dDmdIncmLt;
            mDic2Save["LT_TotDmdIncm" + mStrYr_CN] = dDmdIncmLt;

            // A fresh table in the detail layout keeps the grand total row apart from the detail
            // sections.
            cgTbl = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);
            mDic2Save["FnlOrg_LTIndxGn" + mStrYr_CN] = dPrftLossAftrIexp;

            mDic2Save["LT_PrprtyTotSale" + mStrYr_CN] = mGt_PrprtySale;
            mDic2Save["LT_PrprtyTotICost" + mStrYr_CN] = mGt_PrprtyICost;
            mDic2Save["LT_PrprtyTotExpnse" + mStrYr_CN] = mGt_PrprtyExpns;
            mDic2Save["LT_PrprtyTotImprvmt" + mStrYr_CN] = mGt_PrprtyImprvmt;
            mDic2Save["LT_PrprtyTotDed" + mStrYr_CN] = mGt_PrprtyDedn;
            mDic2Save["LT_ShreTotSale" + mStrYr_CN] = mGt_ShreSale;
            mDic2Save["LT_ShreTotICost" + mStrYr_CN] = mGt_ShreICost;
            mDic2Save["LT_ShreTotExpns" + mStrYr_CN] = mGt_ShreExpns;
            mDic2Save["LT_ShreTotImprvmt" + mStrYr_CN] = mGt_ShreImprvmt;
            mDic2Save["LT_ShreTotDed" + mStrYr_CN] = mGt_ShreDedn;

            // Example: a net of -5000 gives "TOTAL NET CAPITAL LOSS"; 0 or more gives "GAINS".
            string sAN = "TOTAL NET CAPITAL " + (dPrftLossAftrIexp >= 0 ? "GAINS" : "LOSS");
            rValues = new string[] { sAN, "", "", "", FormatHelper.Num2Pic(dPrftLossAftrIexp, 2, eZeroStyle.Nil) };
            rr = AddRowToTable(rValues, cgTbl, 0, 2);
            rr[0].TextStyle = RTextStyle.Bold;
            // With bHasMinrity false, this cell is always marked Positive.
            rr[4].TotalCell = (bHasMinrity ? RTotals.GrossNegtve : RTotals.Positive);
            rr[4].TextStyle = RTextStyle.Bold;

            // Must run after the deemed income is added to dTot15J and before the save loop,
            // because it writes the quarter keys into mDic2Save.
            QrtrTotal_PryntSave();

            if (mAnyProprty)
            {
                mDic2Save["Encl_4cg03_SaleAgrtLT" + mStrYr_CN] = 1;
            }
            if (mAnyShr)
            {
                mDic2Save["Encl_4cg01_BrokrBylLT" + mStrYr_CN] = 1;
            }

            //---- Saving Values
            ArrayList aL4NotSave = new ArrayList();
            // This key is saved with the overwrite flag false. Every other key passes true.
            aL4NotSave.Add("FnlOrg_LTIndxGn" + mStrYr_CN);

            // Every key in the dictionary is saved, including the enclosure markers and the
            // quarter totals.
            foreach (string sKey in mDic2Save.Keys)
            {
                bool bOverWriteAnxRows = !aL4NotSave.Contains(sKey);
                SaveAsFinalValue(sKey, FormatHelper.GiveDbl(mDic2Save[sKey]), bOverWriteAnxRows);
            }
        }

        /// <summary>
        /// Prints one row per asset plus a totals row, and adds each asset's detail sections to
        /// iTblED. Returns the total indexed gain less all expenses, improvement costs and
        /// calculated deductions. Example: gains 800000, expenses 50000, improvements 30000,
        /// deductions 100000 gives 620000.
        /// </summary>
        private double CG_MainTbl(iTable iTbl, iTable iTblED, ref bool bHasIndvlExp)
        {
            int i = 1;

            double d_CostValTot = 0.0;
            double d_SaleValTot = 0.0;
            double d_BukGn_LtTot = 0.0;
            double d_IndxGn_LtTot = 0.0;

            cgc = new CGainColl(mCgMainColl, mRepOptions.Info, mLtCofI_N, mRepOptions.ReportModule, mDicParamSlabs);
            CGTblHdg(iTbl);
            iTbl.Borders = RBorders.Top | RBorders.Bottom | RBorders.Right;
            foreach (CGainItem itm in cgc)
            {
                // Property test: iSPD 2, or iSPD 1 with bIsLt20pc. The property group adds
                // dInxdCost to its cost total, while the share group adds dICostVal.
                if ((itm.iSPD.Equals(2)) || (itm.iSPD == 1 && itm.bIsLt20pc))
                {
                    mGt_PrprtySale += itm.dSaleVal;
                    mGt_PrprtyICost += itm.dInxdCost;
                    mGt_PrprtyExpns += itm.cIndvExp.dCollTot;
                    mGt_PrprtyImprvmt += itm.dImprvmtCost;
                    mGt_PrprtyDedn += itm.cIndvDed_Lt.dIDedCalTot;
                    mAnyProprty = true;
                }
                else
                {
                    mGt_ShreSale += itm.dSaleVal;
                    mGt_ShreICost += itm.dICostVal;
                    mGt_ShreExpns += itm.cIndvExp.dCollTot;
                    mGt_ShreImprvmt += itm.dImprvmtCost;
                    mGt_ShreDedn += itm.cIndvDed_Lt.dIDedCalTot;
                    mAnyShr = true;
                }
                // These four sums feed only the printed totals row, not the returned value.
                d_CostValTot += itm.dCostVal;
                d_SaleValTot += itm.dSaleVal;
                d_BukGn_LtTot += itm.dBukGn;
                d_IndxGn_LtTot += itm.dIndxGn;

                // Each section prints only when its own amount is above zero, in this order:
                // expenses, improvement, exemptions.
                IndvdlExpense(iTblED, itm);
                CostOfImprvmt(iTblED, itm);
                DednOfSecn(iTblED, itm);
                // A missing sale date (DateBad) is treated as 15 April of PYr. For year 1 this
                // lands in the up-to-15-June bucket.
                DateTime modSaleDt = itm.odTSaleDt.Equals(UtilsDate.DateBad) ? new DateTime(ConstantsYears.PYr, 4, 15) : (DateTime)itm.odTSaleDt;
                // i++ numbers the rows from 1 in collection order.
                rValues = new string[] { i++.ToString(), itm.sAssetNm, FormatHelper.Num2Pic(itm.dQty, 1, eZeroStyle.Blank),
                    itm.sSaleDt, FormatHelper.Num2Pic(itm.dSaleVal, 1), FormatHelper.Num2Pic(itm.dCostVal, 1), 
                    FormatHelper.Num2Pic(itm.dInxdCost, 1), FormatHelper.Num2Pic(itm.dIndxGn, 1), FormatHelper.Num2Pic(itm.dBukGn, 1) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].Text = itm.sCostDt;
                // Shows the two index values as "dIndx1/dIndx2".
                rr[6].Text = itm.dIndx1.ToString() + "/" + itm.dIndx2.ToString();
                if (rr[1].Para.Texts.Count > 0)
                {
                    rr[1].Para.Texts[0].SetIndent(RIndent.HangingIndent, 2);
                }

                // The quarter amount is the indexed gain less expenses, calculated exemptions and
                // improvement cost, as in the grand total. Example: 500000 - (20000 + 100000 +
                // 30000) = 350000 into the bucket.
                double dGn = itm.dIndxGn - (itm.cIndvExp.dCollTot + itm.cIndvDed_Lt.dIDedCalTot + itm.dImprvmtCost);
                // For year 1 the first three limits use PYr and the two March limits use 2008; for
                // year 2 the first three use 2008 and the March limits use EYr. Example, year 1
                // with a sale on 20 Aug of PYr: past 15 Jun and within 15 Sep, so the gain goes to
                // dTot15S.
                if (modSaleDt <= new DateTime(mRepOptions.Info.Year_CN == 1 ? ConstantsYears.PYr : 2008, 6, 15))
                {
                    dTot15J += dGn;
                }
                else if (modSaleDt <= new DateTime(mRepOptions.Info.Year_CN == 1 ? ConstantsYears.PYr : 2008, 9, 15))
                {
                    dTot15S += dGn;
                }
                else if (modSaleDt <= new DateTime(mRepOptions.Info.Year_CN == 1 ? ConstantsYears.PYr : 2008, 12, 15))
                {
                    dTot15D += dGn;
                }
                else if (modSaleDt <= new DateTime(mRepOptions.Info.Year_CN == 1 ? 2008 : ConstantsYears.EYr, 3, 15))
                {
                    dTot15M += dGn;
                }
                else if (modSaleDt <= new DateTime(mRepOptions.Info.Year_CN == 1 ? 2008 : ConstantsYears.EYr, 3, 31))
                {
                    dTot31M += dGn;
                }
                else
                {
                    // A date after the last limit only shows a message. Its gain stays out of
                    // every quarter bucket but remains in the grand totals.
                    MessageBox.Show("Quarter Totals Not Added. \nWrong Sale Date : " + modSaleDt);
                }
            }

            // The indexed cost column is left blank in the totals row.
            rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(d_SaleValTot, 1), FormatHelper.Num2Pic(d_CostValTot, 1), 
                "", FormatHelper.Num2Pic(d_IndxGn_LtTot, 1), FormatHelper.Num2Pic(d_BukGn_LtTot, 1) };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Top | RBorders.Bottom;
            rr[4].TotalCell = RTotals.GrossNegtve;
            rr[5].TotalCell = RTotals.GrossNegtve;
            rr[7].TotalCell = RTotals.GrossNegtve;
            rr[8].TotalCell = RTotals.GrossNegtve;
            iTbl.TextSize = RTextSize.U;

            double localPrftLossAftrIexp = d_IndxGn_LtTot;
            // Both groups' expenses, improvements and deductions are taken off together, matching
            // the per-item quarter amounts.
            double d_IExpGnSum = mGt_PrprtyExpns + mGt_PrprtyImprvmt + mGt_PrprtyDedn + mGt_ShreExpns + mGt_ShreImprvmt + mGt_ShreDedn;
            localPrftLossAftrIexp -= d_IExpGnSum;

            return localPrftLossAftrIexp;
        }

        /// <summary>
        /// Header row for the nine-column main table, with the borders set on the header row.
        /// </summary>
        private void CGTblHdg(iTable iTbl)
        {
            rValues = new string[] { "Srl.", "Particulars", "Quantity", "Sale-Date", "Sale-Value", "Cost-Value", 
                "Index-Cost", "Index Gain", "Book-Gain"};
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[3].Text = "Cost-Date"; rr[6].Text = "Index";
            rr[0].Para.Texts[0].HyphenSplit = false;
            rr.Borders = RBorders.Bottom | RBorders.Right;
        }

        /// <summary>
        /// Prints the five quarter totals, then saves them. The printed figures are taken before
        /// the "LTO" merge and the saved ones after it. Example without "LTO": J=10000 and S=20000
        /// print as is but save as J=0 and S=30000.
        /// </summary>
        private void QrtrTotal_PryntSave()
        {
            int[] iK = new int[] { 14, 14, 14, 14, 14 };
            RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
            iTable iTbl = ConstructDefinedTable(this.report, iK, lrc);

            rValues = new string[] { "Quarter-wise Totals", "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5);
            rr[0].Para.Texts[0].HAlign = RHAlignment.Center;
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');

            rValues = new string[] { "UpTo - 15/06", "16/06 - 15/09", "16/09 - 15/12", "16/12 - 15/03", "16/03 - 31/03" };
            rr = AddRowToTable(rValues, iTbl);
            rValues = new string[] { FormatHelper.Num2Pic(this.dTot15J, 2), FormatHelper.Num2Pic(this.dTot15S, 2),
                FormatHelper.Num2Pic(this.dTot15D, 2), FormatHelper.Num2Pic(this.dTot15M, 2), FormatHelper.Num2Pic(this.dTot31M, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].TotalCell = RTotals.GrossNegtve; rr[1].TotalCell = RTotals.GrossNegtve; rr[2].TotalCell = RTotals.GrossNegtve; rr[3].TotalCell = RTotals.GrossNegtve; rr[4].TotalCell = RTotals.GrossNegtve;

            // When the status lacks "LTO", the first quarter is merged into the second.
            if (!Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
            {
                dTot15S += dTot15J;
                dTot15J = 0;
            }
            mDic2Save["CGLT_Q15J" + mStrYr_CN] = this.dTot15J;
            mDic2Save["CGLT_Q15S" + mStrYr_CN] = this.dTot15S;
            mDic2Save["CGLT_Q15D" + mStrYr_CN] = this.dTot15D;
            mDic2Save["CGLT_Q15M" + mStrYr_CN] = this.dTot15M;
            mDic2Save["CGLT_Q31M" + mStrYr_CN] = this.dTot31M;
        }

        /// <summary>
        /// Runs only when the asset has expenses. Prints the asset heading with dAmt4IExp, the
        /// expenses, then the net.
        /// </summary>
        private void IndvdlExpense(iTable iTblED, CGainItem cgi)
        {
            if (cgi.cIndvExp.dCollTot > 0.0)
            {
                rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp, 2) };
                rr = AddRowToTable(rValues, iTblED);
                rValues = new string[] { "", "Less :- Expenses Incurred", "", "", "" };
                rr = AddRowToTable(rValues, iTblED);

                // With separate entries, each expense is listed and a total row follows. Otherwise
                // the single total goes into column 4 of the "Less" row.
                if (cgi.cIndvExp.bHasNdvlNtry)
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    foreach (Cg_IndvdlExps ie in cgi.cIndvExp)
                    {
                        rValues = new string[] { "", ie.sExpNm, "", FormatHelper.Num2Pic(ie.dExpAmt, 1), "" };
                        rr = AddRowToTable(rValues, iTblED, 2, 2);
                    }
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot, 1) };
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.Block;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot, 1));
                }

                // Example: dAmt4IExp 500000 less expenses 20000 prints 480000.
                rValues = new string[] { "", "Net Capital Gains", "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp - cgi.cIndvExp.dCollTot, 2) };
                rr = AddRowToTable(rValues, iTblED);
                // This net row gets the GrossNegtve marker only when it is the last step, that is,
                // when no exemption or improvement section follows. Otherwise it gets the Net
                // marker.
                rr[4].TotalCell = (cgi.cIndvDed_Lt.dIDedActlTot == 0 && cgi.dImprvmtCost == 0) ? RTotals.GrossNegtve : RTotals.Net;
            }
        }

        /// <summary>
        /// Runs only when there is an improvement cost. It prints the asset heading again, even
        /// when an expense section was already printed for the asset.
        /// </summary>
        private void CostOfImprvmt(iTable iTblED, CGainItem cgi)
        {
            if (cgi.dImprvmtCost > 0.0)
            {
                rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp, 2) };
                rr = AddRowToTable(rValues, iTblED);
                rValues = new string[] { "", "Less :- Cost of Improvement", "", "", FormatHelper.Num2Pic(cgi.dImprvmtCost, 1) };
                rr = AddRowToTable(rValues, iTblED);

                // Takes off both expenses and improvement: 500000 - 20000 - 30000 = 450000.
                rValues = new string[] { "", "Net Capital Gains", "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp - cgi.cIndvExp.dCollTot - cgi.dImprvmtCost, 2) };
                rr = AddRowToTable(rValues, iTblED);
                rr[4].TotalCell = cgi.cIndvDed_Lt.dIDedActlTot.Equals(0.0) ? RTotals.GrossNegtve : RTotals.Net;
            }
        }

        /// <summary>
        /// Prints the exemption section only when the actual deduction total is above zero. dIndxGn
        /// here is the indexed gain less expenses, with improvement not taken off, and each section
        /// shows it as the gain. Returns the calculated deduction total whether or not anything was
        /// printed.
        /// </summary>
        private double DednOfSecn(iTable iTblED, CGainItem cgi)
        {
            double dIndxGn = cgi.dIndxGn - cgi.cIndvExp.dCollTot;
            double dIDedCalTot = cgi.cIndvDed_Lt.dIDedCalTot;
            double dSaleVal = cgi.dSaleVal;
            string sTtlTxt = "";

            if (cgi.cIndvDed_Lt.dIDedActlTot > 0)
            {
                int idx = 0;
                // The asset heading is added here only when no expense section printed one.
                if (cgi.cIndvExp.dCollTot.Equals(0.0))
                {
                    rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "", FormatHelper.Num2Pic(cgi.dAmt4IExp, 2) };
                    rr = AddRowToTable(rValues, iTblED);
                }

                rValues = new string[] { "", "Less :- Amount Exempt under Sections", "", "", "" };
                rr = AddRowToTable(rValues, iTblED, 1, 2);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                foreach (Cg_IndvdlDedn ddn in cgi.cIndvDed_Lt)
                {
                    double dActlInvst = ddn.dActlInv;
                    // Entries with no actual investment are skipped and not counted in idx.
                    if (dActlInvst == 0)
                    {
                        continue;
                    }
                    idx++;
                    string sCurCd = ddn.sFixCd;
                    double dWrkdAmt = ddn.dWrkdAmt;
                    // Each section code chooses its layout. Any other code prints saDedHds with
                    // the actual investment.
                    switch (sCurCd)
                    {
                        case "LT_54":
                        case "LT_54B":
                        case "LT_54G":
                        case "LT_54GA":
                            Ded54_B_G(iTblED, cgi, sCurCd, dActlInvst, dIndxGn, dWrkdAmt);
                            break;

                        case "LT_54D":
                            Ded54D(iTblED, cgi, sCurCd, dActlInvst, dIndxGn, dWrkdAmt);
                            break;

                        case "LT_54EC":
                        case "LT_54ED":
                            Ded54EC_ED(iTblED, cgi, sCurCd, dActlInvst, dIndxGn, dWrkdAmt, dSaleVal);
                            break;

                        case "LT_54F":
                            Ded54F(iTblED, cgi, dActlInvst, dIndxGn, dWrkdAmt, dSaleVal, cgi.cIndvExp.dCollTot);
                            break;
                        case "LT_11_1A":
                            Ded11_1A(iTblED, cgi, dActlInvst, dIndxGn, dWrkdAmt, dSaleVal, cgi.cIndvExp.dCollTot);
                            break;
                        default:
                            rValues = new string[] { "", ddn.saDedHds, "", FormatHelper.Num2Pic(dActlInvst, 1), "" };
                            rr = AddRowToTable(rValues, iTblED);
                            break;
                    }

                    // Adds a blank spacer row while the count of printed entries is below the
                    // collection count.
                    if (idx < cgi.cIndvDed_Lt.Count)
                    {
                        rValues = new string[] { "", "", "", "", "" };
                        rr = AddRowToTable(rValues, iTblED);
                    }
                }

                // Gain left after expenses. When positive, it is capped at the actual deduction
                // total. Example: 300000 gain against 450000 deductions shows 300000, and the text
                // names the 450000 available. A value of 0 or less is shown as it is, with no
                // extra text.
                double dMinGnPrv2Ded = cgi.dAmt4IExp - cgi.cIndvExp.dCollTot;

                if (dMinGnPrv2Ded > 0.0)
                {
                    dMinGnPrv2Ded = Math.Min(dMinGnPrv2Ded, cgi.cIndvDed_Lt.dIDedActlTot);
                    sTtlTxt = " to the extent availble Rs." + FormatHelper.Num2Pic(cgi.cIndvDed_Lt.dIDedActlTot, 1) + "/-";
                }

                rr = AddRowToTable(iTblED, 5);
                rr[3].TotalCell = RTotals.Block;

                rValues = new string[] { "", "Total Exemptions" + sTtlTxt, "", "", FormatHelper.Num2Pic(dMinGnPrv2Ded, 2) };
                rr = AddRowToTable(rValues, iTblED, 1, 3);
                rr[3].TotalCell = RTotals.Block;

                // The final gain comes from cgi.dFnlIndxGn and is not worked out from the rows
                // above.
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(cgi.dFnlIndxGn, 2) };
                rr = AddRowToTable(rValues, iTblED);
                rr[4].TotalCell = RTotals.GrossNegtve;
            }
            return dIDedCalTot;
        }

        /// <summary>
        /// Four section codes share one layout: title, investment, gain, then dWrkdAmt as the
        /// "least" figure. The minimum is not worked out here. dWrkdAmt comes from the entry.
        /// </summary>
        private void Ded54_B_G(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double dIndxGn, double dWrkdAmt)
        {
            string sRef = "";
            if (sCurCd == "LT_54")
            {
                sRef = "54   Profit on sale of Property used for Residence";
            }
            else if (sCurCd == "LT_54B")
            {
                sRef = "54B  Transfer of Land used for Agricultural purpose";
            }
            else if (sCurCd == "LT_54G")
            {
                sRef = "54G  Capital Gains on shifting IU from Urban Areas";
            }
            else if (sCurCd == "LT_54GA")
            {
                sRef = "54GA Capital Gains on shifting IU to SEZ";
            }
            rValues = new string[] { "", sRef, "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 3);

            // Only LT_54 uses the purchased/constructed wording; the others say "Actual
            // Investment".
            sRef = (sCurCd == "LT_54") ? "Purchased/Constructed/Invested" : "Actual Investment";
            rValues = new string[] { "", sRef, FormatHelper.Num2Pic(dActlInv, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[] { "", "Net Capital Gain", FormatHelper.Num2Pic(dIndxGn, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[] { "", "Least of the above Two", "", FormatHelper.Num2Pic(dWrkdAmt, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.Block;
        }

        private void Ded54D(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double dIndxGn, double dWrkdAmt)
        {
            string sRef = "54D  Compulsory Acqsn.of Lands & Bldgs - owning IU";
            rValues = new string[] { "", sRef, "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 4);

            rValues = new string[] { "", "Actual Amount", FormatHelper.Num2Pic(dActlInv, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[] { "", "Capital Gain", FormatHelper.Num2Pic(dIndxGn, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            rValues = new string[] { "", "Least of the above Two", "", FormatHelper.Num2Pic(dWrkdAmt, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.Block;
        }

        /// <summary>
        /// The formula lines appear only when the gain is positive and the investment is below the
        /// sale value. sCalc2 joins the raw doubles with default formatting, not Num2Pic. Example:
        /// "200000 x 50000 / 200000".
        /// </summary>
        private void Ded54EC_ED(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double dIndxGn, double dWrkdAmt, double dSaleVal)
        {
            string sRef = "";
            string sCalc = "";
            string sCalc2 = "";

            if (dIndxGn > 0)
            {
                if (dActlInv < dSaleVal)
                {
                    sCalc = "Capital Gain x Investment / Capital Gain";
                    sCalc2 = dIndxGn + " x " + dActlInv + " / " + dIndxGn;
                }
            }

            // Any code other than LT_54EC or LT_54ED would leave the title empty.
            if (sCurCd == "LT_54EC")
            {
                sRef = "54EC CG-Investment in certain Bonds";
            }
            else if (sCurCd == "LT_54ED")
            {
                sRef = "54ED Transfer of Listed Securities/Bonds";
            }
            rValues = new string[] { "", sRef, "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 4);

            rValues = new string[] { "", "Actual Investment", FormatHelper.Num2Pic(dActlInv, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            if (sCalc != "")
            {
                rValues = new string[] { "", sCalc, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
                rValues = new string[] { "", sCalc2, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
            }

            rValues = new string[] { "", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// The denominator is the sale value less expenses. Example: gain 400000, investment
        /// 600000, sale 1000000, expenses 50000 gives "400000 x 600000 / 950000".
        /// </summary>
        private void Ded54F(iTable iTbl, CGainItem cgi, double dActlInv, double dIndxGn, double dWrkdAmt, double dSaleVal, double dIndvlExp)
        {
            string sCalc = "";
            string sCalc2 = "";
            string sRef = "54F  Investment in Residential House";

            if (dIndxGn > 0)
            {
                if (dActlInv < dSaleVal)
                {
                    sCalc = "Capital Gain x Investment / Net Sale Consdrtn";
                    sCalc2 = dIndxGn + " x " + dActlInv + " / " + (dSaleVal - dIndvlExp);
                }
            }

            rValues = new string[] { "", sRef, "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 4);

            rValues = new string[] { "", "Actual Investment", FormatHelper.Num2Pic(dActlInv, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            if (sCalc != "")
            {
                rValues = new string[] { "", sCalc, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
                rValues = new string[] { "", sCalc2, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
            }

            rValues = new string[] { "", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// Same layout and formula as Ded54F, with its own title.
        /// </summary>
        private void Ded11_1A(iTable iTbl, CGainItem cgi, double dActlInv, double dIndxGn, double dWrkdAmt, double dSaleVal, double dIndvlExp)
        {
            string sCalc = "";
            string sCalc2 = "";
            string sRef = "11-1A Investment in Residential House";

            if (dIndxGn > 0)
            {
                if (dActlInv < dSaleVal)
                {
                    sCalc = "Capital Gain x Investment / Net Sale Consdrtn";
                    sCalc2 = dIndxGn + " x " + dActlInv + " / " + (dSaleVal - dIndvlExp);
                }
            }

            rValues = new string[] { "", sRef, "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 1, 4);

            rValues = new string[] { "", "Actual Investment", FormatHelper.Num2Pic(dActlInv, 1), "", "" };
            rr = AddRowToTable(rValues, iTbl);

            if (sCalc != "")
            {
                rValues = new string[] { "", sCalc, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
                rValues = new string[] { "", sCalc2, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
            }

            rValues = new string[] { "", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt, 1), "" };
            rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// Prints only when the deemed total is above zero: the current total, the deemed amounts,
        /// then their sum. Returns dCollTot even when nothing was printed, so a zero or negative
        /// total still reaches the caller.
        /// </summary>
        private double DeemedGain(iTable iTblED, double curTot, CgIndvExpColl cDmdIncmLt, bool bHasMnr)
        {
            int j = 1;
            double dAmtDpl = cDmdIncmLt.dCollTot;

            if (dAmtDpl > 0)
            {
                rValues = new string[] { "Total Capital Gains", "", "", "", FormatHelper.Num2Pic(curTot, 2) };
                rr = AddRowToTable(rValues, iTblED, 0, 2);
                rValues = new string[] { "Add :- Amount deemed to be capital gains", "", "", "", "" };
                rr = AddRowToTable(rValues, iTblED, 0, 4);

                // With separate entries, each one is numbered from 1 by j and a block total
                // follows. Otherwise the amount goes into column 4 of the "Add" row.
                if (cDmdIncmLt.bHasNdvlNtry)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    foreach (Cg_IndvdlExps ie in cDmdIncmLt)
                    {
                        rValues = new string[] { j++.ToString(), ie.sExpNm, "", FormatHelper.Num2Pic(ie.dExpAmt, 1), "" };
                        rr = AddRowToTable(rValues, iTblED);
                    }
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dAmtDpl, 2) };
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.Block;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(dAmtDpl, 1));
                }

                // Example: a current total of 620000 plus 80000 deemed prints 700000.
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(curTot + dAmtDpl, 1) };
                rr = AddRowToTable(rValues, iTblED);
                rr[4].TotalCell = (!bHasMnr) ? RTotals.GrossNegtve : RTotals.Net;
            }
            return dAmtDpl;
        }
    }
}
