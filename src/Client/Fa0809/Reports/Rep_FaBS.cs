/*
 * Builds a balance sheet report from the account groups held by the options object, in one of
 * three layouts chosen by BS_PryntStyle: a detailed side-by-side sheet (style 1), a schedule
 * summary with one row per group (style 2), or annexures that list each group's accounts under a
 * lettered heading (style 3). For styles 1 and 2, a Get_iTables method first fills narrow work
 * tables for each side and accumulates current and previous totals into shared fields. A Construct
 * method then copies those work rows cell by cell into one wide printed table and writes the
 * totals and any difference row from the same fields. Profit-and-loss accounts are merged with the
 * year's profit before they are placed. A non-company takes the profit by ratio and a company
 * takes all of it. A signature block can be appended at the end.
 */
using System;
using BrileNex.Apps0809.Library;
using abstraction.reporting;
using BrileNex.Apps0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Fa0809.Reports
{
    /// <summary>
    /// Report logic subclass. DefineLogic is the entry point, and every other member is a helper
    /// that it reaches, directly or indirectly. All of them share the instance fields below.
    /// </summary>
    internal class Rep_FaBS : iTaxRLogic
    {
        /// <summary>
        /// Options object passed to both the constructor and the base class. It supplies the
        /// account data, the layout switches, the report date and the output format.
        /// </summary>
        RoBalSheet mRepOptions = null;
        /// <summary>
        /// Decides whether previous-year balances can make an account or group printable.
        /// DefineLogic copies it from BS_PrvYrDtls before any Construct method runs, so calling a
        /// Construct method directly would see the default false.
        /// </summary>
        bool mbPrintPrvsYrDtls = false;
        /// <summary>
        /// Set in the constructor. It switches profit handling between the whole-profit company
        /// rules and the profit-ratio partner rules.
        /// </summary>
        bool mbIsCompany = false;
        /// <summary>
        /// Running totals of liabilities and assets, for the current (C) and previous (P) year.
        /// Get_iTables_LA and Get_iTablesS_LA reset them, the row builders and Adj methods add to
        /// them, and the Construct methods print them. The work tables must therefore be filled
        /// before these are read.
        /// </summary>
        double mdTotLiabC = 0.0;
        double mdTotAsstC = 0.0;
        double mdTotLiabP = 0.0;
        double mdTotAsstP = 0.0;

        /// <summary>
        /// Scratch row and value array reused by every helper. Each call overwrites them, so they
        /// carry no meaning from one method to the next.
        /// </summary>
        iRow rr;
        string[] rValues;

        /// <summary>
        /// Stores the options and derives the company flag once. The status is searched for as a
        /// substring of the literal "LTO", so any status found inside that literal counts as a
        /// company.
        /// </summary>
        internal Rep_FaBS(RoBalSheet pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
			string strSts = mRepOptions.ClyOffInfo.Status;
			mbIsCompany = !("LTO".IndexOf(strSts) == -1);
        }

        #region iRepLogic Methods...

        /// <summary>
        /// Does nothing when HasData is false. Otherwise it writes the common header and dispatches
        /// on BS_PryntStyle. Styles 1 and 2 build the detailed and schedule layouts, each with or
        /// without previous-year columns, and add the signature block when BS_Notes is set. Style 3
        /// builds annexures with no signature block. Any other value leaves only the header.
        /// </summary>
        public override void DefineLogic()
        {
            if (mRepOptions.HasData)
            {
                string sCoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to the office full name when the misc company name has no content.
                sCoName = sCoName.HasContent() ? sCoName : mRepOptions.ClyOffInfo.FullName;

                string sPeriod = "Balance Sheet As On ";
                // Style 3 only changes the title text here; its content is built by
                // ConstructContentA below.
                if (mRepOptions.BS_PryntStyle == 3)
                {
                    sPeriod = "Balance Sheet Annexures As On ";
                }

                sPeriod += mRepOptions.DateTo.ToString("dd/MM/yyyy");

                ConstructCommonHeader(sCoName, sPeriod);
                // Must be set before the Construct calls, because the row builders and Adj methods
                // read it to decide which rows to show.
                mbPrintPrvsYrDtls = mRepOptions.BS_PrvYrDtls;

                if (mRepOptions.BS_PryntStyle == 1)
                {
                    if (mbPrintPrvsYrDtls)
                    {
                        ConstructContentD_P();
                    }
                    else
                    {
                        ConstructContentD();
                    }

                    if (mRepOptions.BS_Notes)
                    {
                        BS_Bottom();
                    }
                }
                else if (mRepOptions.BS_PryntStyle == 2)
                {
                    if (mbPrintPrvsYrDtls)
                    {
                        ConstructContentS_P();
                    }
                    else
                    {
                        ConstructContentS();
                    }

                    if (mRepOptions.BS_Notes)
                    {
                        BS_Bottom();
                    }
                }
                else if (mRepOptions.BS_PryntStyle == 3)
                {
                    ConstructContentA();
                }
            }
        }

        #endregion

        #region Get Data...

        /// <summary>
        /// Adds a group heading to a work table. The NewRow call first leaves an empty row above
        /// the heading, and the name goes in the first of three cells. PDF output bolds the name.
        /// Other formats add one more row whose first cell draws a '-' line as long as the name,
        /// capped at the cell width. For example, a 40-character name in a 26-wide cell gets a
        /// 26-character line.
        /// </summary>
        internal void SetHeader(ref iTable iTbl, string sGNm)
        {
            iTbl.NewRow();

            rValues = new string[] { sGNm, "", "" };
            rr = AddRowToTable(rValues, iTbl);

            if (mRepOptions.OutputFormat == Apps0809.Data.eReportOutputFormat.pdf)
            {
                rr[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
            }
            else
            {
                rr = iTbl.NewRow();
                rr.Cells[0].SetLineSepMode('-', Math.Min(sGNm.Length, rr.Cells[0].Width));
            }
        }

        /// <summary>
        /// Places a partner's capital account after folding in its share of the current-year
        /// profit, and returns whether the liability group heading has been written. The current
        /// figure is the closing balance minus the share. A negative result is a credit and goes to
        /// the liability table; zero or positive goes to the loss table, which is later printed on
        /// the asset side. Example: closing -50,000 and share 10,000 give -60,000, printed as
        /// 60,000 among liabilities. The previous figure is the previous balance alone.
        /// </summary>
        internal bool AdjProfitLossInCapital(
                double pdShareCur,
                double pdSharePrv,
                double dClsgCur,
                double dClsgPrv,
                ref iTable iTblLoss,
                ref iTable iTblLiab,
                string sGNme,
                string sANme,
                bool bGrpHdrCurrAdded
            )
        {
            double dClsgCurAply = -pdShareCur;
            double dClsgPrvAply = 0.0F;

            double dClsgR = 0.0F;
            bool IsHdrAdded;
            bool IsHdrAdded_P;

            IsHdrAdded = bGrpHdrCurrAdded;
            // The loss table is shared by all groups, so its heading state is recovered from
            // whether it already holds rows, not from a per-group flag.
            IsHdrAdded_P = (iTblLoss.Rows.Count == 0 ? false : true);
            string strACGN = sGNme;

            dClsgCurAply += dClsgCur;
            dClsgPrvAply += dClsgPrv;

            if (dClsgCurAply < 0.0F)
            {
                // PROFIT - Add to Liability
                if (!IsHdrAdded)
                {
                    SetHeader(ref iTblLiab, strACGN);
                    IsHdrAdded = true;
                }

                // Only a credit previous balance belongs in this row's previous column. A debit
                // one is shown on the loss side just below instead.
                dClsgR = dClsgPrvAply < 0.0F ? Math.Abs(dClsgPrvAply) : 0.0F;
                if (dClsgR >= 0.0F)
                {
                    rValues = new string[] { 
                      sANme, FormatHelper.Num2Pic(Math.Abs(dClsgCurAply), 2, 2),
                      FormatHelper.Num2Pic(Math.Abs(dClsgR), 2, 2) };

                    rr = AddRowToTable(rValues, iTblLiab);
                }
                // Current is a credit but previous was a debit. With previous details on, the
                // previous amount gets its own loss-side row with a blank current column, and is
                // added to the previous asset total.
                if (dClsgPrvAply > 0.0F && mbPrintPrvsYrDtls)
                {
                    if (!IsHdrAdded_P)
                    {
                        SetHeader(ref iTblLoss, strACGN);
                        IsHdrAdded_P = true;
                    }

                    rValues = new string[] {
                      sANme, "", FormatHelper.Num2Pic(dClsgPrvAply, 2, 2) };
                    rr = AddRowToTable(rValues, iTblLoss);
                    mdTotAsstP += dClsgPrvAply;
                }

                // Totals take the positive amount, matching the printed figure.
                mdTotLiabC += Math.Abs(dClsgCurAply);
                mdTotLiabP += dClsgR;
            }
            else
            {
                // LOSS - Add to Asset
                if (dClsgPrvAply < 0.0F && mbPrintPrvsYrDtls)
                {
                    if (!IsHdrAdded)
                    {
                        SetHeader(ref iTblLiab, strACGN);
                        IsHdrAdded = true;
                    }

                    rValues = new string[] {
                      sANme, "", FormatHelper.Num2Pic(Math.Abs(dClsgPrvAply), 2, 2) };
                    rr = AddRowToTable(rValues, iTblLiab);
                    mdTotLiabP += Math.Abs(dClsgPrvAply);
                }

                if (!IsHdrAdded_P)
                {
                    SetHeader(ref iTblLoss, strACGN);
                    IsHdrAdded_P = true;
                }

                // Example: current 5,000 and previous -3,000 give a loss row of 5,000 with
                // previous 0. The 3,000 went to the liability side above, or was dropped if
                // previous details are off.
                dClsgR = dClsgPrvAply < 0.0F ? 0.0F : dClsgPrvAply;

                rValues = new string[] { 
                  sANme, FormatHelper.Num2Pic(dClsgCurAply, 2, 2), 
                  FormatHelper.Num2Pic(dClsgR, 2, 2) };
                rr = AddRowToTable(rValues, iTblLoss);

                mdTotAsstC += dClsgCurAply;
                mdTotAsstP += dClsgR;
            }

            // Only the liability heading flag is returned. The loss heading state is worked out
            // again from the loss table's row count on the next call.
            return IsHdrAdded;
        }

        /// <summary>
        /// Company version of the profit adjustment. It uses the same sign routing as
        /// AdjProfitLossInCapital, but subtracts the passed profit from both the current and the
        /// previous figure, and labels rows "Profit &amp; Loss A/c" instead of using the account
        /// name. The loss-side heading is the fixed "PROFIT &amp; LOSS A/C", while the liability
        /// side still uses the group name. Example: closing 0 and a current profit of 25,000 give
        /// -25,000, a liability row of 25,000. A current loss of 8,000 gives 8,000 on the loss
        /// side.
        /// </summary>
        internal bool AdjProfitLossOfCo(
                double pdShareCur,
                double pdSharePrv,
                double dClsgCur,
                double dClsgPrv,
                ref iTable iTblLoss,
                ref iTable iTblLiab,
                string sGNme,
                bool bGrpHdrCurrAdded
            )
        {
            double dClsgCurAply = -pdShareCur;
            // Unlike the partner version, the previous-year profit is applied here as well.
            double dClsgPrvAply = -pdSharePrv;
            double dClsgR = 0.0F;
            bool IsHdrAdded;
            bool IsHdrAdded_P;

            IsHdrAdded = bGrpHdrCurrAdded;
            IsHdrAdded_P = (iTblLoss.Rows.Count == 0 ? false : true);
            string strACGN = sGNme;
            string strACCN = "Profit & Loss A/c";

            dClsgCurAply += dClsgCur;
            dClsgPrvAply += dClsgPrv;

            if (dClsgCurAply < 0.0F)
            {
                // PROFIT - Add to Liability
                if (!IsHdrAdded)
                {
                    SetHeader(ref iTblLiab, strACGN);
                    IsHdrAdded = true;
                }

                dClsgR = dClsgPrvAply < 0.0F ? Math.Abs(dClsgPrvAply) : 0.0F;
                if (dClsgR >= 0.0F)
                {
                    rValues = new string[] { 
                      strACCN, FormatHelper.Num2Pic(Math.Abs(dClsgCurAply), 2, 2),
                      FormatHelper.Num2Pic(Math.Abs(dClsgR), 2, 2) };

                    rr = AddRowToTable(rValues, iTblLiab);
                }
                // Previous figure is a debit while current is a credit. The previous amount is
                // moved to the loss side under the fixed heading.
                if (dClsgPrvAply > 0.0F && mbPrintPrvsYrDtls)
                {
                    if (!IsHdrAdded_P)
                    {
                        SetHeader(ref iTblLoss, "PROFIT & LOSS A/C");
                        IsHdrAdded_P = true;
                    }

                    rValues = new string[] {
                      strACCN, "", FormatHelper.Num2Pic(dClsgPrvAply, 2, 2) };
                    rr = AddRowToTable(rValues, iTblLoss);
                    mdTotAsstP += dClsgPrvAply;
                }

                mdTotLiabC += Math.Abs(dClsgCurAply);
                mdTotLiabP += dClsgR;
            }
            else
            {
                // LOSS - Add to Asset
                if (dClsgPrvAply < 0.0F && mbPrintPrvsYrDtls)
                {
                    if (!IsHdrAdded)
                    {
                        SetHeader(ref iTblLiab, strACGN);
                        IsHdrAdded = true;
                    }

                    rValues = new string[] {
                      strACCN, "", FormatHelper.Num2Pic(Math.Abs(dClsgPrvAply), 2, 2) };
                    rr = AddRowToTable(rValues, iTblLiab);
                    mdTotLiabP += Math.Abs(dClsgPrvAply);
                }

                if (!IsHdrAdded_P)
                {
                    SetHeader(ref iTblLoss, "PROFIT & LOSS A/C");
                    IsHdrAdded_P = true;
                }

                dClsgR = dClsgPrvAply < 0.0F ? 0.0F : dClsgPrvAply;

                rValues = new string[] { 
                  strACCN, FormatHelper.Num2Pic(dClsgCurAply, 2, 2),
                  FormatHelper.Num2Pic(dClsgR, 2, 2) };
                rr = AddRowToTable(rValues, iTblLoss);

                mdTotAsstC += dClsgCurAply;
                mdTotAsstP += dClsgR;
            }

            return IsHdrAdded;
        }

        /// <summary>
        /// Fills the three work tables for the detailed layouts: liability rows, asset rows, and a
        /// loss table for debit profit-and-loss figures. Each table has three columns (name,
        /// current, previous), with widths from the caller and the same alignments for all. The
        /// caller's ImportCells mapping relies on this column order. The four totals are reset
        /// first, so each call starts them afresh.
        /// </summary>
        internal void Get_iTables_LA(ref iTable iTblLiab, ref iTable iTblAsst, ref iTable iTblLoss, int[] iKolWdth)
        {
            int[] iTblKlWdth = iKolWdth;
            RHAlignment[] iTblHAlgn = { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };

            double dShareCur, dShareLoss, dShare_BSPrv;
            mdTotLiabC = 0.0; mdTotAsstC = 0.0;
            mdTotLiabP = 0.0; mdTotAsstP = 0.0;
            dShareCur = 0.0; dShareLoss = 0.0;
            dShare_BSPrv = 0.0;

            iTblLiab = ConstructDefinedTable(report, 60, iTblKlWdth, iTblHAlgn);
            iTblAsst = ConstructDefinedTable(report, 60, iTblKlWdth, iTblHAlgn);

            iTblLoss = ConstructDefinedTable(report, 60, iTblKlWdth, iTblHAlgn);
            FaHelper faHlpr = mRepOptions.FaHelper;


            if (mRepOptions.BS_AccAlfabetically)
            {
                faHlpr.SortByName();
            }

            // CategorisedGroups is indexed from zero, while the category enum is compared against
            // index plus one. Only the array slots whose position matches Cat_Asset or Cat_Liabs
            // are read; all others are skipped.
            for (int ipGrp = 0; ipGrp < faHlpr.CategorisedGroups.Length; ipGrp++)
            {
                int iCgs = ipGrp + 1;
                if (iCgs == (int)eFaCatgry.Cat_Asset ||
                    iCgs == (int)eFaCatgry.Cat_Liabs)
                {
                    FaClyGroupColl fgColl = faHlpr.CategorisedGroups[ipGrp];
                    foreach (Fa_Cly_Group fltdGrp in fgColl)
                    {
                        // The heading flag is per group. The heading is written once, just before
                        // the group's first printed row, so a group with nothing to show gets no
                        // heading.
                        bool Is_GrpNameAdded = false;

                        foreach (Fa_Cly_Acc fac in fltdGrp.FaClyAccColl)
                        {
                            // An account is kept when its absolute closing balance fails
                            // CheckExactValue, or, with previous details on, when its previous
                            // balance does.
                            bool IsBalExst = (!fac.ClosingBalanceAbs.CheckExactValue() ||
                                              (mbPrintPrvsYrDtls && !fac.Prvs_Bal.CheckExactValue())
                                                ? true : false);

                            // Partner profit share. For example, a Profit_Ratio of 25 and a
                            // CurrYrProfit of 80,000 give 20,000 for the current year, and the
                            // same ratio scales PrevYrProfit. A share that fails CheckExactValue
                            // keeps the account even when its own balances would not.
                            if (!mbIsCompany && fac.Acc_Type == (int)eFaCaptlPartnrAccntsCode.Res_Profit)
                            {
                                dShareCur = fac.Profit_Ratio;
                                dShareLoss = (dShareCur * mRepOptions.FaHelper.CurrYrProfit) / 100;
                                dShare_BSPrv = (dShareCur * mRepOptions.FaHelper.PrevYrProfit) / 100;

                                IsBalExst = (!dShareLoss.CheckExactValue() || !dShare_BSPrv.CheckExactValue()) ? true : IsBalExst;
                            }
                            else if (mbIsCompany && fac.Acc_Type == (int)eFaCoAccntsCode.Res_Profit)
                            {
                                dShareLoss = mRepOptions.FaHelper.CurrYrProfit;
                                dShare_BSPrv = mRepOptions.FaHelper.PrevYrProfit;

                                IsBalExst = (!dShareLoss.CheckExactValue() || !dShare_BSPrv.CheckExactValue()) ? true : IsBalExst;
                            }

                            if (IsBalExst)
                            {
                                if (iCgs == (int)eFaCatgry.Cat_Liabs)
                                {
                                    // Liabilities are credits, so balances are negated to print as
                                    // positive amounts. A closing balance of -40,000 shows as
                                    // 40,000.
                                    double dFacCls = -fac.ClosingBalance;
                                    double dFac_Pr = -fac.Prvs_Bal;

                                    // Profit accounts are routed to the adjustment helpers. These
                                    // write their rows to the liability or loss table themselves
                                    // and pass back the group heading flag, so later accounts in
                                    // the group do not repeat the heading.
                                    if (!mbIsCompany && fac.Acc_Type == (int)eFaCaptlPartnrAccntsCode.Res_Profit)
                                    {
                                        Is_GrpNameAdded = this.AdjProfitLossInCapital(dShareLoss, dShare_BSPrv,
                                                    fac.ClosingBalance, fac.Prvs_Bal, ref iTblLoss, ref iTblLiab,
                                                    fltdGrp.Grp_Name, fac.Acc_Name, Is_GrpNameAdded);
                                    }
                                    else if (mbIsCompany && fac.Acc_Type == (int)eFaCoAccntsCode.Res_Profit)
                                    {
                                        Is_GrpNameAdded = this.AdjProfitLossOfCo(dShareLoss, dShare_BSPrv,
                                                    fac.ClosingBalance, fac.Prvs_Bal, ref iTblLoss, ref iTblLiab,
                                                    fltdGrp.Grp_Name, Is_GrpNameAdded);
                                    }
                                    else
                                    {
                                        // Ordinary liability row, checked again on the negated
                                        // values before printing.
                                        if (!dFacCls.CheckExactValue() ||
                                            (mbPrintPrvsYrDtls && !dFac_Pr.CheckExactValue()))
                                        {
                                            if (!Is_GrpNameAdded)
                                            {
                                                SetHeader(ref iTblLiab, fltdGrp.Grp_Name);
                                                Is_GrpNameAdded = true;
                                            }

                                            rValues = new string[] {
                              fac.Acc_Name, FormatHelper.Num2Pic(dFacCls, 2, 2), 
                              FormatHelper.Num2Pic(dFac_Pr, 2, 2)
                            };

                                            rr = AddRowToTable(rValues, iTblLiab);
                                            // Account rows are indented by two under the group
                                            // heading.
                                            rr[0].Para.SetIndent(RIndent.Left, 2);

                                            mdTotLiabC += dFacCls;
                                            mdTotLiabP += dFac_Pr;
                                        }
                                    }
                                }
                                else if (iCgs == (int)eFaCatgry.Cat_Asset)
                                {
                                    // Assets are debits and print with their stored sign, so a
                                    // credit-balance asset shows as negative.
                                    double dFacCls = fac.ClosingBalance;
                                    double dFac_Pr = fac.Prvs_Bal;
                                    if (!dFacCls.CheckExactValue() ||
                                            (mbPrintPrvsYrDtls && !dFac_Pr.CheckExactValue()))
                                    {
                                        if (!Is_GrpNameAdded)
                                        {
                                            SetHeader(ref iTblAsst, fltdGrp.Grp_Name);
                                            Is_GrpNameAdded = true;
                                        }

                                        rValues = new string[] {
                              fac.Acc_Name, FormatHelper.Num2Pic(dFacCls, 2, 2), 
                              FormatHelper.Num2Pic(dFac_Pr, 2, 2)
                            };

                                        rr = AddRowToTable(rValues, iTblAsst);
                                        rr[0].Para.SetIndent(RIndent.Left, 2);

                                        mdTotAsstC += dFacCls;
                                        mdTotAsstP += dFac_Pr;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region BS Format for D...

        /// <summary>
        /// Detailed layout without previous year. It uses five columns: liabilities in 0–1, assets
        /// in 3–4, and column 2 left empty between them. Work rows are paired by index, so row i of
        /// each side shares one printed line, and the shorter side leaves its cells empty.
        /// </summary>
        internal void ConstructContentD()
        {
            int[] iTblKlWdth = { 26, 15, 0, 26, 15 };
            RHAlignment[] iTblHAlgn = { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center,
								  RHAlignment.Left, RHAlignment.Right };

            iTable iTblLiab = null, iTblAsst = null, iTblLoss = null;
            // Only the name and current cells of each work row are copied below, so the previous
            // column of the work tables is not printed here.
            Get_iTables_LA(ref iTblLiab, ref iTblAsst, ref iTblLoss, new int[] { 26, 15, 15 });

            iTable iTbl = ConstructDefinedTable(report, 90, iTblKlWdth, iTblHAlgn);
            BS_Hdg_D(iTbl);

            // Headings and spacer rows from SetHeader count as rows, so the sides line up by row
            // position, not by account.
            int iVis_T = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count);
            iRow iTblRowNL, iTblRow1, iTblRow2;
            for (int i = 0; i < iVis_T; i++)
            {
                iTblRowNL = iTbl.NewRow();
                iTblRow1 = null; iTblRow2 = null;
                if (i < iTblLiab.Rows.Count)
                {
                    iTblRow1 = iTblLiab.Rows[i];
                }
                if (i < iTblAsst.Rows.Count)
                {
                    iTblRow2 = iTblAsst.Rows[i];
                }

                if (iTblRow1 != null)
                {
                    // Copies two cells, starting at the work row's first cell, into the printed
                    // row at column 0. The asset row goes in at column 3.
                    iTblRowNL.ImportCells(iTblRow1, 0, 0, 2);
                }
                if (iTblRow2 != null)
                {
                    iTblRowNL.ImportCells(iTblRow2, 0, 3, 2);
                }
            }

            // Loss rows are appended after all paired rows, on the asset side only. They sit
            // beneath the assets even when the liability side is the longer one.
            if (iTblLoss.Rows.Count > 0)
            {
                for (int i = 0; i < iTblLoss.Rows.Count; i++)
                {
                    iTblRowNL = iTbl.NewRow();
                    iTblRow2 = iTblLoss.Rows[i];
                    iTblRowNL.ImportCells(iTblRow2, 0, 3, 2);
                }
            }
            // Work tables are hidden, so only the combined table prints.
            iTblLiab.Print = false;
            iTblAsst.Print = false;
            iTblLoss.Print = false;

            rValues = new string[] { "", FormatHelper.Num2Pic(mdTotLiabC, 2, 2),
								   "", "", FormatHelper.Num2Pic(mdTotAsstC, 2,2)
							   };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].TotalCell = RTotals.SingleDecorativeLine;
            rr[4].TotalCell = RTotals.SingleDecorativeLine;

            string sDiffPart = ""; double dDiffAmt = 0; string sOtherPart = ""; double dOtherAmt = 0;
            // The difference goes on the side with the smaller total, so both sides balance.
            // Example: assets 100,500 against liabilities 100,000 give 500 under liabilities; the
            // reverse puts the amount under assets.
            double dDiff = mdTotAsstC - mdTotLiabC;
            if (dDiff > 0)
            {
                sDiffPart = "D i f f e r e n c e"; dDiffAmt = dDiff;
            }
            else if (dDiff < 0)
            {
                sOtherPart = "D i f f e r e n c e"; dOtherAmt = Math.Abs(dDiff);
            }

            // The row is added only when UtilsDouble.IsDiffZero reports that the totals differ.
            // The other side's zero amount is formatted with eZeroStyle.Blank.
            if (UtilsDouble.IsDiffZero(mdTotAsstC,mdTotLiabC) == false)
            {
                rValues = new string[] { sDiffPart, 
                                   FormatHelper.Num2Pic(dDiffAmt, 2, 2, eZeroStyle.Blank), "",
                                   sOtherPart, FormatHelper.Num2Pic(dOtherAmt, 2, 2, eZeroStyle.Blank) };
                rr = AddRowToTable(rValues, iTbl);
            }
            iTbl.TextSize = RTextSize.Small;
        }

        private void BS_Hdg_D(iTable iTbl)
        {
            rValues = new string[] {
				"L i a b i l i t i e s", "Amount", "", "A s s e t s", "Amount" };

            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Left | RBorders.Right;
        }

        #endregion

        #region D_Pryd...

        /// <summary>
        /// Six-column layout in which each side shows previous amount, name and current amount,
        /// left to right. Work rows (name, current, previous) are remapped so that work cell 2 goes
        /// to the side's first column and cells 0–1 follow it. Liabilities use columns 0–2 and
        /// assets use 3–5.
        /// </summary>
        internal void ConstructContentD_P()
        {
            int[] iTblKlWdth = { 15, 22, 15, 15, 22, 15 };
            RHAlignment[] iTblHAlgn = { RHAlignment.Right, RHAlignment.Left, RHAlignment.Right,
								  RHAlignment.Right, RHAlignment.Left, RHAlignment.Right };

            iTable iTblLiab = null, iTblAsst = null, iTblLoss = null;
            Get_iTables_LA(ref iTblLiab, ref iTblAsst, ref iTblLoss, new int[] { 22, 15, 15 });

            iTable iTbl = ConstructDefinedTable(report, 111, iTblKlWdth, iTblHAlgn);
            BS_Hdg_DP(iTbl);

            int iVis_T = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count);
            iRow iTblRowNL, iTblRow1, iTblRow2;

            for (int i = 0; i < iVis_T; i++)
            {
                iTblRowNL = iTbl.NewRow();
                iTblRow1 = null; iTblRow2 = null;
                if (i < iTblLiab.Rows.Count)
                {
                    iTblRow1 = iTblLiab.Rows[i];
                }
                if (i < iTblAsst.Rows.Count)
                {
                    iTblRow2 = iTblAsst.Rows[i];
                }

                if (iTblRow1 != null)
                {
                    iTblRowNL.ImportCells(iTblRow1, 2, 0, 1);
                    iTblRowNL.ImportCells(iTblRow1, 0, 1, 2);
                }
                if (iTblRow2 != null)
                {
                    iTblRowNL.ImportCells(iTblRow2, 2, 3, 1);
                    iTblRowNL.ImportCells(iTblRow2, 0, 4, 2);
                }
            }

            // Loss rows fill the asset side only, after the paired rows, with the same
            // previous/name/current remapping.
            if (iTblLoss.Rows.Count > 0)
            {
                for (int i = 0; i < iTblLoss.Rows.Count; i++)
                {
                    iTblRowNL = iTbl.NewRow();
                    iTblRow2 = iTblLoss.Rows[i];
                    iTblRowNL.ImportCells(iTblRow2, 2, 3, 1);
                    iTblRowNL.ImportCells(iTblRow2, 0, 4, 2);
                }
            }
            iTblLiab.Print = false;
            iTblAsst.Print = false;
            iTblLoss.Print = false;

            // The totals row carries previous and current totals for both sides. Decorative lines
            // are set only on the four amount cells.
            rValues = new string[] { FormatHelper.Num2Pic(mdTotLiabP, 2, 2), "",
								   FormatHelper.Num2Pic(mdTotLiabC, 2, 2),
								   FormatHelper.Num2Pic(mdTotAsstP, 2,2), "",
								   FormatHelper.Num2Pic(mdTotAsstC, 2,2)
							   };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].TotalCell = RTotals.SingleDecorativeLine;
            rr[2].TotalCell = RTotals.SingleDecorativeLine;
            rr[3].TotalCell = RTotals.SingleDecorativeLine;
            rr[5].TotalCell = RTotals.SingleDecorativeLine;

			string sDiffPart, sOtherPart; 
            sDiffPart = sOtherPart = "";
			double dDiffAmtC, dOtherAmtC;
            dDiffAmtC = dOtherAmtC = 0;
			// The current-year difference uses the name and current columns and the spaced label.
			// The previous-year difference below uses the outer previous columns and the plain
			// label. Each row appears only when its own difference fails CheckExactValue, so
			// either row can print without the other.
			double dDiffC = mdTotAsstC - mdTotLiabC;
            if (dDiffC > 0)
            {
                sDiffPart = "D i f f e r e n c e"; dDiffAmtC = dDiffC;
            }
            else if (dDiffC < 0)
            {
                sOtherPart = "D i f f e r e n c e"; dOtherAmtC = Math.Abs(dDiffC);
            }

            if (!dDiffC.CheckExactValue())
            {
                rValues = new string[] { "", sDiffPart, FormatHelper.Num2Pic(dDiffAmtC, 2, 2, eZeroStyle.Blank),
                                   "", sOtherPart, FormatHelper.Num2Pic(dOtherAmtC, 2, 2, eZeroStyle.Blank)
                               };
                rr = AddRowToTable(rValues, iTbl);
            }

			string sDiffPartP, sOtherPartP; 
            sDiffPartP = sOtherPartP = "";
			double dDiffAmtP, dOtherAmtP;
            dDiffAmtP = dOtherAmtP = 0;
			double dDiffP = mdTotAsstP - mdTotLiabP;
            if (dDiffP > 0)
            {
                sDiffPartP = "Difference"; dDiffAmtP = dDiffP;
            }
            else if (dDiffP < 0)
            {
                sOtherPartP = "Difference"; dOtherAmtP = Math.Abs(dDiffP);
            }

            if (!dDiffP.CheckExactValue())
            {
                // Each side's previous amount goes in its first column (0 or 3), and the label
                // goes in the name column beside it.
                rValues = new string[] {
				  FormatHelper.Num2Pic(dDiffAmtP, 2, 2, eZeroStyle.Blank), sDiffPartP, "",
				  FormatHelper.Num2Pic(dOtherAmtP, 2, 2, eZeroStyle.Blank), sOtherPartP, "" };

                rr = AddRowToTable(rValues, iTbl);
            }

            iTbl.TextSize = RTextSize.ExtraSmall;
        }

        /// <summary>
        /// The array gives the heading row its shape. The four amount captions are then replaced
        /// with year labels, so the name columns keep Liabilities and Assets.
        /// </summary>
        private void BS_Hdg_DP(iTable iTbl)
        {
            rValues = new string[] {
				"A m o u n t", "Liabilities", "A m o u n t", "A m o u n t", "Assets", "A m o u n t" };

            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "Previous Year";
            rr[2].Text = "Current Year";
            rr[3].Text = "Previous Year";
            rr[5].Text = "Current Year";

            rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Left | RBorders.Right;
        }

        #endregion

        #region BS Format for A...

        /// <summary>
        /// Annexure layout: one table of particulars with current and previous amounts. Each shown
        /// account of every asset and liability group is listed under a heading such as "Group -
        /// 'A'", followed by a group total. Amounts are absolute values, so both sides print as
        /// positive figures. The previous column is filled only when BS_PrvYrDtls is set. Totals
        /// here are local per group and leave the shared totals untouched.
        /// </summary>
        internal void ConstructContentA()
        {
            int[] iTblKlWdth = { 0, 15, 15 };
            RHAlignment[] iTblHAlgn = { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };

            double dAmtC = 0.0F; double dAmtP = 0.0F;
            double dShare = 0.0F, dShare_PY = 0.0F; double dShare_BSPrv = 0.0F;
            double dAccC, dAccP;
            bool bPrvsYrDtls = mRepOptions.BS_PrvYrDtls;
            bool BS_IsPrfLss = false;
            int iSchs = 0;

            iTable iTbl = ConstructDefinedTable(report, iTblKlWdth, iTblHAlgn);
            BSA_Hdg(iTbl);

            FaHelper faHlpr = mRepOptions.FaHelper;

            if (mRepOptions.BS_AccAlfabetically)
            {
                faHlpr.SortByName();
            }

            for (int ipGrp = 0; ipGrp < faHlpr.CategorisedGroups.Length; ipGrp++)
            {
                int iCgs = ipGrp + 1;
                if (iCgs == (int)eFaCatgry.Cat_Asset ||
                    iCgs == (int)eFaCatgry.Cat_Liabs)
                {
                    FaClyGroupColl fgColl = faHlpr.CategorisedGroups[ipGrp];
                    foreach (Fa_Cly_Group fltdGrp in fgColl)
                    {
                        // Group totals restart for each group, while the schedule letter counter
                        // runs across all groups.
                        dAmtC = 0.0F; dAmtP = 0.0F;
                        bool Is_GrpNameAdded = false;

                        foreach (Fa_Cly_Acc fac in fltdGrp.FaClyAccColl)
                        {
                            BS_IsPrfLss = false;
                            // Only the partner code is tested here, whatever the company flag. The
                            // share is ratio times profit over 100: dShare_BSPrv from CurrYrProfit
                            // and dShare_PY from PrevYrProfit.
                            if (fac.Acc_Type == (int)eFaCaptlPartnrAccntsCode.Res_Profit)
                            {
                                BS_IsPrfLss = true;
                                dShare = fac.Profit_Ratio;
                                dShare_BSPrv = (dShare * mRepOptions.FaHelper.CurrYrProfit) / 100;
                                dShare_PY = (dShare * mRepOptions.FaHelper.PrevYrProfit) / 100;
                            }

                            // Whether an account appears depends only on its own balances, never
                            // on its profit share.
                            if (!fac.ClosingBalanceAbs.CheckExactValue() ||
                                (mbPrintPrvsYrDtls && !fac.Prvs_Bal.CheckExactValue()))
                            {
                                if (!Is_GrpNameAdded)
                                {
                                    // Letters come from FormatHelper.alphaUpper in the order
                                    // headings are written, one per group that has at least one
                                    // shown account. A group beyond the length of that string
                                    // would make Substring throw.
                                    string strGrpNm = fltdGrp.Grp_Name + " - '" +
                                        FormatHelper.alphaUpper.Substring(iSchs++, 1) + "'";

                                    rValues = new string[] { strGrpNm, "", "" };
                                    rr = AddRowToTable(rValues, iTbl);
                                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                                    Is_GrpNameAdded = true;
                                }

                                string strAccNm = fac.Acc_Name;
                                dAccC = Math.Abs(fac.ClosingBalance);
                                dAccP = Math.Abs(fac.Prvs_Bal);

                                // Only a positive share is added to the account's absolute
                                // balance; a loss share is ignored. Example: a balance of -30,000
                                // with a share of 6,000 prints 36,000.
                                if (BS_IsPrfLss)
                                {
                                    dAccC += dShare_BSPrv > 0 ? dShare_BSPrv : 0;
                                    dAccP += dShare_PY > 0 ? dShare_PY : 0;
                                }

                                // The previous column starts blank and is filled only with
                                // previous details on, but dAccP is summed either way.
                                rValues = new string[] { strAccNm, FormatHelper.Num2Pic(dAccC, 2), "" };
                                rr = AddRowToTable(rValues, iTbl);
                                if (bPrvsYrDtls)
                                {
                                    rr[2].SetText(FormatHelper.Num2Pic(dAccP, 2));
                                }

                                dAmtC += dAccC;
                                dAmtP += dAccP;
                            }
                        }

                        // A total row is written only for groups that printed a heading.
                        if (Is_GrpNameAdded)
                        {
                            rValues = new string[] { "T o t a l   - - - >", FormatHelper.Num2Pic(dAmtC, 2), "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[0].Para.SetIndent(RIndent.Right, 2);
                            rr[1].TotalCell = RTotals.SingleDecorativeLine;

                            if (bPrvsYrDtls)
                            {
                                rr[2].SetText(FormatHelper.Num2Pic(dAmtP, 2));
                                rr[2].TotalCell = RTotals.SingleDecorativeLine;
                            }
                        }
                    }
                }
            }

            rValues = new string[] { "*--- End ---*", "", "" };
            rr = AddRowToTable(rValues, iTbl);

            rr.PageBreakUnlessMinLines = 2;
        }

        /// <summary>
        /// The Current Year and Previous Year captions are replaced by "A m o u n t" after the row
        /// is added, and the particulars caption is centred.
        /// </summary>
        private void BSA_Hdg(iTable iTbl)
        {
            rValues = new string[] { "P a r t i c u l a r s", "Current Year", "Previous Year" };

            rr = AddRowToTable(rValues, iTbl);
            rr[1].Text = "A m o u n t";
            rr[2].Text = "A m o u n t";

            rr[0].HAlign = RHAlignment.Center;

            rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Left | RBorders.Right;
        }

        #endregion
        #region BS Format for S...

        /// <summary>
        /// Fills two four-column work tables (group name, schedule letter, current, previous) with
        /// one row per group, for the schedule layouts. Each group's balances are summed, with any
        /// positive profit share added as a credit on the group that holds the profit account.
        /// Liability sums are sign-flipped to positive, while asset sums keep their sign. A
        /// negative share is collected and shown after the loop as its own row on the asset side.
        /// </summary>
        internal void Get_iTablesS_LA(
                ref iTable iTblLiab,
                ref iTable iTblAsst,
                int[] iKolWdth,
                bool bPrvs
            )
        {
            int iSchs = 0;
            int[] iTblKlWdth = iKolWdth;
            RHAlignment[] iTblHAlgn = {RHAlignment.Left, RHAlignment.Center, RHAlignment.Right,
                               RHAlignment.Right };

            // These profit variables live outside the group loop. The flag stays set until a
            // liability group consumes it, and dClsCurAsst and dClsPrvAsst keep only the last
            // negative share recorded.
            bool IsProfitAdded = false;
            mdTotLiabC = 0.0; mdTotAsstC = 0.0;
            mdTotLiabP = 0.0; mdTotAsstP = 0.0;
            double dShareCur = 0.0;
            double dClsCurAply = 0.0, dClsPrvAply = 0.0;
            double dClsCurAsst = 0.0, dClsPrvAsst = 0.0;

            iTblLiab = ConstructDefinedTable(report, 65, iTblKlWdth, iTblHAlgn);
            iTblAsst = ConstructDefinedTable(report, 65, iTblKlWdth, iTblHAlgn);

            FaHelper faHlpr = mRepOptions.FaHelper;


            if (mRepOptions.BS_AccAlfabetically)
            {
                faHlpr.SortByName();
            }

            for (int ipGrp = 0; ipGrp < faHlpr.CategorisedGroups.Length; ipGrp++)
            {
                int iCgs = ipGrp + 1;
                if (iCgs == (int)eFaCatgry.Cat_Asset ||
                    iCgs == (int)eFaCatgry.Cat_Liabs)
                {
                    FaClyGroupColl fgColl = faHlpr.CategorisedGroups[ipGrp];
                    foreach (Fa_Cly_Group fltdGrp in fgColl)
                    {
                        bool bGrpOK = false;
                        string strGrpNm = "";
                        double dValue = 0.0;
                        double dValue_P = 0.0;

                        foreach (Fa_Cly_Acc fac in fltdGrp.FaClyAccColl)
                        {
                            // Example: a ratio of 50 with a CurrYrProfit of 40,000 gives 20,000,
                            // which is added to the group sum as -20,000. A loss share adds
                            // nothing at this point.
                            if (!mbIsCompany && fac.Acc_Type == (int)eFaCaptlPartnrAccntsCode.Res_Profit)
                            {
                                dShareCur = fac.Profit_Ratio;
                                IsProfitAdded = true;

                                dClsCurAply = (dShareCur * mRepOptions.FaHelper.CurrYrProfit) / 100;
                                dClsPrvAply = (dShareCur * mRepOptions.FaHelper.PrevYrProfit) / 100;

                                dValue += dClsCurAply > 0 ? -dClsCurAply : 0;
                                dValue_P += dClsPrvAply > 0 ? -dClsPrvAply : 0;
                            }
                            else if (mbIsCompany && fac.Acc_Type == (int)eFaCoAccntsCode.Res_Profit)
                            {
                                // A company profit account takes the whole profit of each year,
                                // with the same rule that only a positive amount is added here.
                                dClsCurAply = mRepOptions.FaHelper.CurrYrProfit;
                                dClsPrvAply = mRepOptions.FaHelper.PrevYrProfit;
                                IsProfitAdded = true;

                                dValue += dClsCurAply > 0 ? -dClsCurAply : 0;
                                dValue_P += dClsPrvAply > 0 ? -dClsPrvAply : 0;
                            }

                            // bGrpOK and the group name are set from each account in turn. A group
                            // with no accounts keeps an empty name and falls to the asset branch
                            // with zero sums.
                            if (iCgs == (int)eFaCatgry.Cat_Liabs)
                            {
                                bGrpOK = true;
                                strGrpNm = fltdGrp.Grp_Name;
                                dValue += fac.ClosingBalance;
                                dValue_P += fac.Prvs_Bal;
                            }
                            else if (iCgs == (int)eFaCatgry.Cat_Asset)
                            {
                                strGrpNm = fltdGrp.Grp_Name;
                                dValue += fac.ClosingBalance;
                                dValue_P += fac.Prvs_Bal;
                            }
                        }

                        // Row values are formatted before the sign flip. For liabilities the
                        // amount cells are overwritten below; for assets these values are used as
                        // they are.
                        rValues = new string[] { 
                                              strGrpNm, "", FormatHelper.Num2Pic(dValue, 2, 2), 
                                              FormatHelper.Num2Pic(dValue_P, 2, 2) };

                        if (bGrpOK)
                        {
                            // Both arms give the negation of the value: -50,000 becomes 50,000 and
                            // 2,000 becomes -2,000.
                            dValue = (dValue < 0) ? Math.Abs(dValue) : -dValue;
                            dValue_P = (dValue_P < 0) ? Math.Abs(dValue_P) : -dValue_P;

                            // A negative profit share, a loss, is moved to the asset side. Its
                            // absolute value is added to the asset total now and printed after all
                            // groups.
                            if (IsProfitAdded)
                            {
                                IsProfitAdded = false;
                                if (dClsCurAply < 0)
                                {
                                    dClsCurAsst = Math.Abs(dClsCurAply);
                                    mdTotAsstC += Math.Abs(dClsCurAply);
                                }
                                if (dClsPrvAply < 0)
                                {
                                    dClsPrvAsst = Math.Abs(dClsPrvAply);
                                    mdTotAsstP += Math.Abs(dClsPrvAply);
                                }
                            }

                            // Totals include groups whose row is not printed.
                            mdTotLiabC += dValue;
                            mdTotLiabP += dValue_P;

                            rValues[2] = FormatHelper.Num2Pic(dValue, 2, 2);
                            rValues[3] = FormatHelper.Num2Pic(dValue_P, 2, 2);

                            if (!dValue.CheckExactValue() || (mbPrintPrvsYrDtls && !dValue_P.CheckExactValue()))
                            {
                                // A blank row separates group rows after the first.
                                if (iTblLiab.Rows.Count > 0)
                                {
                                    iTblLiab.NewRow();
                                }

                                // The schedule letter counter is shared by both sides and advances
                                // only for printed rows, in the order the groups are visited.
                                rValues[1] = FormatHelper.alphaUpper.Substring(iSchs++, 1);
                                rr = AddRowToTable(rValues, iTblLiab);
                            }
                        }
                        else
                        {
                            mdTotAsstC += dValue;
                            mdTotAsstP += dValue_P;

                            if (!dValue.CheckExactValue() || (mbPrintPrvsYrDtls && !dValue_P.CheckExactValue()))
                            {
                                if (iTblAsst.Rows.Count > 0)
                                {
                                    iTblAsst.NewRow();
                                }

                                rValues[1] = FormatHelper.alphaUpper.Substring(iSchs++, 1);
                                rr = AddRowToTable(rValues, iTblAsst);
                            }
                        }
                    }
                }
            }

            // The loss row is labelled by entity type and leaves the amount blank for a year with
            // no recorded loss.
            if (dClsCurAsst > 0.0 || dClsPrvAsst > 0.0)
            {
                iTblAsst.NewRow();
                string sAccNm = (mbIsCompany ? "PROFIT & LOSS A/c" : "CAPITAL A/c");
                rValues = new string[] { sAccNm, "", "", "" };

                if (dClsCurAsst > 0.0)
                {
                    rValues[2] = FormatHelper.Num2Pic(dClsCurAsst, 2, 2);
                }
                if (dClsPrvAsst > 0.0)
                {
                    rValues[3] = FormatHelper.Num2Pic(dClsPrvAsst, 2, 2);
                }

                rr = AddRowToTable(rValues, iTblAsst);
            }
        }

        /// <summary>
        /// Schedule layout without previous year. It uses six columns: name, schedule letter and
        /// current amount for liabilities in 0–2 and for assets in 3–5. Each work row's first three
        /// cells are copied, so its previous column is not printed.
        /// </summary>
        internal void ConstructContentS()
        {
            int[] iTblKlWdth = { 24, 3, 15, 0, 3, 15 };
            RHAlignment[] iTblHAlgn = { RHAlignment.Left, RHAlignment.Center, RHAlignment.Right,
								  RHAlignment.Left, RHAlignment.Center, RHAlignment.Right };

            iTable iTblLiab = null, iTblAsst = null;
            Get_iTablesS_LA(ref iTblLiab, ref iTblAsst, new int[] {24,3,15,15}, false);

            iTable iTbl = ConstructDefinedTable(report, 91, iTblKlWdth, iTblHAlgn);
            BS_Hdg_S(iTbl);

            int iVis_T = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count);
            iRow iTblRowNL, iTblRow1, iTblRow2;
            for (int i = 0; i < iVis_T; i++)
            {
                iTblRowNL = iTbl.NewRow();
                iTblRow1 = null; iTblRow2 = null;
                if (i < iTblLiab.Rows.Count)
                {
                    iTblRow1 = iTblLiab.Rows[i];
                }
                if (i < iTblAsst.Rows.Count)
                {
                    iTblRow2 = iTblAsst.Rows[i];
                }

                if (iTblRow1 != null)
                {
                    iTblRowNL.ImportCells(iTblRow1, 0, 0, 3);
                }
                if (iTblRow2 != null)
                {
                    iTblRowNL.ImportCells(iTblRow2, 0, 3, 3);
                }
            }
            iTblLiab.Print = false;
            iTblAsst.Print = false;

            rValues = new string[] { "", "", FormatHelper.Num2Pic(mdTotLiabC, 2, 2),
								   "", "", FormatHelper.Num2Pic(mdTotAsstC, 2,2)
							   };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.SingleDecorativeLine;
            rr[5].TotalCell = RTotals.SingleDecorativeLine;

			string sDiffPart, sOtherPart; 
            sDiffPart = sOtherPart = "";
			double dDiffAmt, dOtherAmt;
            dDiffAmt = dOtherAmt = 0;
			double dDiff = mdTotAsstC - mdTotLiabC;
            // The added CheckExactValue tests mean a difference that passes it leaves both labels
            // empty, and the row below is skipped as well.
            if (dDiff > 0 && !dDiff.CheckExactValue())
            {
                sDiffPart = "D i f f e r e n c e"; dDiffAmt = dDiff;
            }
            else if (dDiff < 0 && !dDiff.CheckExactValue())
            {
                sOtherPart = "D i f f e r e n c e"; dOtherAmt = Math.Abs(dDiff);
            }

            if (!dDiff.CheckExactValue())
            {
                rValues = new string[] { sDiffPart, "", FormatHelper.Num2Pic(dDiffAmt, 2, 2, eZeroStyle.Blank),
								   sOtherPart, "", FormatHelper.Num2Pic(dOtherAmt, 2, 2, eZeroStyle.Blank) };

                rr = AddRowToTable(rValues, iTbl);
            }
            iTbl.TextSize = RTextSize.ExtraSmall;
        }

        private void BS_Hdg_S(iTable iTbl)
        {
            rValues = new string[] {
				"Liabilities", "Sch", "A m o u n t", "Assets", "Sch", "A m o u n t" };

            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Left | RBorders.Right;
        }

        #endregion

        #region BS Format for S_Pryd

        /// <summary>
        /// Eight-column layout in which each side shows previous amount, name, letter and current
        /// amount. Work cell 3 (previous) goes to the side's first column and cells 0–2 follow, so
        /// liabilities take columns 0–3 and assets 4–7.
        /// </summary>
        internal void ConstructContentS_P()
        {
            int[] iTblKlWdth = { 15, 20, 3, 15, 15, 0, 3, 15 };
            RHAlignment[] iTblHAlgn = { RHAlignment.Right, RHAlignment.Left, RHAlignment.Center, 
                                RHAlignment.Right, RHAlignment.Right, RHAlignment.Left, 
                                RHAlignment.Center, RHAlignment.Right
                              };

            iTable iTblLiab = null, iTblAsst = null;
            Get_iTablesS_LA(ref iTblLiab, ref iTblAsst, new int[] { 20, 3, 15, 15 }, true);

            iTable iTbl = ConstructDefinedTable(report, 115, iTblKlWdth, iTblHAlgn);
            BS_Hdg_SP(iTbl);

            int iVis_T = Math.Max(iTblLiab.Rows.Count, iTblAsst.Rows.Count);
            iRow iTblRowNL, iTblRow1, iTblRow2;
            for (int i = 0; i < iVis_T; i++)
            {
                iTblRowNL = iTbl.NewRow();
                iTblRow1 = null; iTblRow2 = null;
                if (i < iTblLiab.Rows.Count)
                {
                    iTblRow1 = iTblLiab.Rows[i];
                }
                if (i < iTblAsst.Rows.Count)
                {
                    iTblRow2 = iTblAsst.Rows[i];
                }

                if (iTblRow1 != null)
                {
                    iTblRowNL.ImportCells(iTblRow1, 3, 0, 1);
                    iTblRowNL.ImportCells(iTblRow1, 0, 1, 3);
                }
                if (iTblRow2 != null)
                {
                    iTblRowNL.ImportCells(iTblRow2, 3, 4, 1);
                    iTblRowNL.ImportCells(iTblRow2, 0, 5, 3);
                }
            }
            iTblLiab.Print = false;
            iTblAsst.Print = false;

            rValues = new string[] { 
              FormatHelper.Num2Pic(mdTotLiabP, 2, 2), "", "", 
              FormatHelper.Num2Pic(mdTotLiabC, 2, 2),
				      FormatHelper.Num2Pic(mdTotAsstP, 2,2), "", "", 
				      FormatHelper.Num2Pic(mdTotAsstC, 2,2)
							};
            rr = AddRowToTable(rValues, iTbl);
            rr[0].TotalCell = RTotals.SingleDecorativeLine;
            rr[3].TotalCell = RTotals.SingleDecorativeLine;
            rr[4].TotalCell = RTotals.SingleDecorativeLine;
            rr[7].TotalCell = RTotals.SingleDecorativeLine;

			string sDiffPartC, sOtherPartC; 
			sDiffPartC = sOtherPartC = "";
			double dDiffAmtC, dOtherAmtC;
            dDiffAmtC = dOtherAmtC = 0;
			// Same rule as the other layouts: the difference goes on the side with the smaller
			// total. The row is printed only when the difference fails CheckExactValue.
			double dDiffC = mdTotAsstC - mdTotLiabC;
            if (dDiffC > 0)
            {
                sDiffPartC = "D i f f e r e n c e"; dDiffAmtC = dDiffC;
            }
            else if (dDiffC < 0)
            {
                sOtherPartC = "D i f f e r e n c e"; dOtherAmtC = Math.Abs(dDiffC);
            }

            if (!dDiffC.CheckExactValue())
            {
                rValues = new string[] { "", sDiffPartC, "", FormatHelper.Num2Pic(dDiffAmtC, 2, 2, eZeroStyle.Blank),
                                       "", sOtherPartC, "", FormatHelper.Num2Pic(dOtherAmtC, 2, 2, eZeroStyle.Blank)
                                     };
                rr = AddRowToTable(rValues, iTbl);
            }

			string sDiffPartP, sOtherPartP;
            sDiffPartP = sOtherPartP = "";
			double dDiffAmtP, dOtherAmtP;
            dDiffAmtP = dOtherAmtP = 0;
			double dDiffP = mdTotAsstP - mdTotLiabP;
            if (dDiffP > 0)
            {
                sDiffPartP = "Difference"; dDiffAmtP = dDiffP;
            }
            else if (dDiffP < 0)
            {
                sOtherPartP = "Difference"; dOtherAmtP = Math.Abs(dDiffP);
            }

            if (!dDiffP.CheckExactValue())
            {
                // The previous-year difference puts each side's amount in its previous column (0
                // or 4) and the label in the name column beside it.
                rValues = new string[] {
                                              FormatHelper.Num2Pic(dDiffAmtP, 2, 2,eZeroStyle.Blank), sDiffPartP, "",
                                              "", FormatHelper.Num2Pic(dOtherAmtP, 2, 2,eZeroStyle.Blank), sOtherPartP, "","" };

                rr = AddRowToTable(rValues, iTbl);
            }
            iTbl.TextSize = RTextSize.ExtraSmall;
        }

        /// <summary>
        /// The four amount captions are replaced with year labels after the row is added, so the
        /// year labels sit above the previous and current columns of each side.
        /// </summary>
        private void BS_Hdg_SP(iTable iTbl)
        {
            rValues = new string[] {
				"A m o u n t", "Liabilities", "Sch", "A m o u n t", "A m o u n t", "Assets", "Sch", "A m o u n t" };

            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "Previous Year";
            rr[3].Text = "Current Year";
            rr[4].Text = "Previous Year";
            rr[7].Text = "Current Year";

            rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Left | RBorders.Right;
        }

        #endregion

        /// <summary>
        /// Appends the closing block in a two-column table. The left column holds the accountant
        /// firm's lines and the right column holds the company's. The notes line is written only
        /// when Note_Line_YN equals 2, and the remaining lines are always written.
        /// </summary>
        private void BS_Bottom()
        {
            int[] iTblKlWdth = { 35, 0 };
            RHAlignment[] iTblHAlgn = { RHAlignment.Left, RHAlignment.Right };

            iTable iTbl = ConstructDefinedTable(report, iTblKlWdth, iTblHAlgn);

            rr = AddRowToTable(iTbl, 2);

            if (mRepOptions.FaHelper.FaClyMisc.Note_Line_YN == 2)
            {
                rValues = new string[] { "Notes forming part of Accounts attached.", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
            }

            // A merged two-cell row with SetLineSepMode set on its cell separates the notes from
            // the report wording.
            rr = AddRowToTable(iTbl, 2);
            rr.MergeMany(0, 2);
            rr[0].SetLineSepMode();

            rValues = new string[] { "As per our Report of even date attached.", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);

            rr = AddRowToTable(iTbl, 2);
            string strFirm = "For " + mRepOptions.FaHelper.FaClyMisc.CA_Name;
            string strCo = "For " + mRepOptions.FaHelper.FaClyMisc.Co_Name;
            rValues = new string[] { strFirm, strCo };
            rr = AddRowToTable(rValues, iTbl);
            rValues = new string[] { "CHARTERED ACCOUNTANTS", "" };
            rr = AddRowToTable(rValues, iTbl);
            // Three rows with no values leave space before the signer's name.
            rr = AddRowToTable(iTbl, 2);
            rr = AddRowToTable(iTbl, 2);
            rr = AddRowToTable(iTbl, 2);
            rValues = new string[] { mRepOptions.FaHelper.FaClyMisc.Sign_Person, "" };
            rr = AddRowToTable(rValues, iTbl);
            strFirm = "( " + mRepOptions.FaHelper.FaClyMisc.CA_Dsgntn + " )";
            // The company designation is bracketed only when it has content, while the firm
            // designation is always bracketed.
            strCo = (mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn.HasContent() ?
                  "( " + mRepOptions.FaHelper.FaClyMisc.Co_Dsgntn + " )" : "");
            rValues = new string[] { strFirm, strCo };
            rr = AddRowToTable(rValues, iTbl);
            strFirm = "MEMBERSHIP # " + mRepOptions.FaHelper.FaClyMisc.CA_MmbrShip_No;
            rValues = new string[] { strFirm, "" };
            rr = AddRowToTable(rValues, iTbl);
            rr = AddRowToTable(iTbl, 2);
            // The signing date string goes through ValidStringDate before it is printed next to
            // the place.
            strFirm = "Place : " + mRepOptions.FaHelper.FaClyMisc.Sign_Place + "   Dated : " +
              mRepOptions.FaHelper.FaClyMisc.Sign_Date_Str.ValidStringDate();
            rValues = new string[] { strFirm, "" };
            rr = AddRowToTable(rValues, iTbl);
        }

    }
}
