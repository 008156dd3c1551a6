/*
 * Builds a per-account cost centre summary report from the options a user picks. RoCostCntrSmry
 * holds those options: year, T-format or vertical layout, one page per account, net or gross
 * totals, the period, the selected accounts and the FaHelper that supplies account, group and
 * transaction data. Rep_FaCostSmmry.DefineLogic writes the header, and ConstructContent then loops
 * over the selected accounts. For each account it groups transactions through SummaryMaster and
 * fills four freshly created tables: opening heading, debit side, credit side and closing balance.
 * In T format, ConstructContentT merges the two side tables into a fifth, side-by-side table and
 * hides the originals. The helper methods write into the shared table, row and total fields, so
 * they must only run after ConstructContent has created the current account's tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using tattva2.library;
using tattva2.forms;
using tattva2.data;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;

using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;

using A = abstraction.reporting;
using iAR = abstraction.reporting.iRow;
using iAT = abstraction.reporting.iTable;

namespace BrileNex.Fa0809.Reports
{
    /// <summary>
    /// Report options for the cost centre summary, registered with the base class under
    /// eModules.FACostSummary; the Browsable(true) properties are exposed to component-model
    /// property browsing.
    /// </summary>
    internal class RoCostCntrSmry : ReportOptionsBasic
    {
        #region Variables

        iClientInterface mClientInterface = null;
        private Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private UserParams mUserParams = new UserParams();

        /// <summary>
        /// Accounting info for the current and next year, supplied once through the constructor and
        /// only exposed read-only.
        /// </summary>
        FaClyAccInfo mCurrAccInfo = null;
        FaClyAccInfo mNextAccInfo = null;

        /// <summary>
        /// Defaults are the current year, vertical layout, accounts printed without page breaks,
        /// and net totals.
        /// </summary>
        eYear mCCS_Year = eYear.Current;
        bool mCCS_Tformat = false;
        bool mCCS_AccOnNewPg = false;
        bool mCCS_NetTotal = true;

        /// <summary>
        /// Stored period; when CCS_Year is Next, the DateFrom and DateTo getters ignore these
        /// fields and return UtilsDate.NextFinStart and NextFinEnd instead.
        /// </summary>
        DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
        DateTime mDateTo = new DateTime(2008, 3, 31);

        /// <summary>
        /// Starts as an empty array, so ConstructContent writes nothing until accounts are
        /// assigned.
        /// </summary>
        Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0];
        /// <summary>
        /// Null until assigned, but DefineLogic dereferences it straight away, so it must be set
        /// before the report is built.
        /// </summary>
        FaHelper mFaHelper = null;
        #endregion

        #region Constructor and Public Properties
        public RoCostCntrSmry(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport, FaClyAccInfo pCurr, FaClyAccInfo pNext)
            : base(pClientInfo, eModules.FACostSummary, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mCurrAccInfo=pCurr;
            mNextAccInfo=pNext;
        }

        public iClientInterface FaClient
        {
            get { return mClientInterface; }
        }

        public FaClyAccInfo CurrAccInfo
        {
            get { return mCurrAccInfo; }
        }
        public FaClyAccInfo NextAccInfo
        {
            get { return mNextAccInfo; }
        }


        [Browsable(true)]
        public eYear CCS_Year
        {
            get { return mCCS_Year; }
            set { mCCS_Year = value; }
        }

        [Browsable(true), CheckBoxAttribute]
        public bool CCS_Tformat
        {
            get { return mCCS_Tformat; }
            set { mCCS_Tformat = value; }
        }

        [Browsable(true), CheckBoxAttribute]
        public bool CCS_AccOnNewPg
        {
            get { return mCCS_AccOnNewPg; }
            set { mCCS_AccOnNewPg = value; }
        }

        [Browsable(true), CheckBoxAttribute]
        public bool CCS_NetTotal
        {
            get { return mCCS_NetTotal; }
            set { mCCS_NetTotal = value; }
        }

        public DateTime DateFrom
        {
            // In Next-year mode the setter still stores the value, but the getter returns the
            // fixed next-year start, so an edited date has no effect there.
            get { return CCS_Year == eYear.Next ? UtilsDate.NextFinStart : mDateFrom; }
            set { mDateFrom = value; }
        }

        /// <summary>
        /// String view of DateFrom for a text box; setting it parses through UtilsDate.StringToDate
        /// and goes through the DateFrom setter, so the Next-year override still applies.
        /// </summary>
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string CCS_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get { return CCS_Year == eYear.Next ? UtilsDate.NextFinEnd : mDateTo; }
            set { mDateTo = value; }
        }

        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string CCS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// The day after DateTo, which lets DateTo be used as an exclusive upper bound; this
        /// property is not read in the logic below.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get { return DateTo.AddDays(1); }
        }

        public Fa_Cly_Acc[] SelFaClyAccs
        {
            get { return mSelFaClyAccs; }
            set { mSelFaClyAccs = value; }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }

        #endregion
    }

    /// <summary>
    /// Report logic that turns RoCostCntrSmry options into report tables, one block per selected
    /// account.
    /// </summary>
    internal class Rep_FaCostSmmry : iTaxRLogic
    {
        RoCostCntrSmry mRepOptions = null;

        /// <summary>
        /// Side totals for T format, reset for each account: mdFnlDrTot and mdFnlCrTot gather the
        /// two sides, and mdFnlTot holds the larger of them for the closing totals row.
        /// </summary>
        double mdFnlTot =0 ;
        double mdFnlDrTot = 0;
        double mdFnlCrTot = 0;

        /// <summary>
        /// Scratch row and values, overwritten by every helper that adds a row.
        /// </summary>
        iAR rr;
        string[] rValues;

        /// <summary>
        /// Per-account tables: opening heading, debit side, credit side and closing balance; they
        /// are replaced at the start of each loop pass.
        /// </summary>
        iAT iTblOb;
        iAT iTblDr;
        iAT iTblCr;
        iAT iTblCb;

        #region Constructor and Overrides

        internal Rep_FaCostSmmry(RoCostCntrSmry pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        /// <summary>
        /// Builds nothing unless FaHelper reports data; the company name falls back to
        /// ClyOffInfo.FullName when Co_Name is empty, and the T-format header leaves out the spaced
        /// title line.
        /// </summary>
        public override void DefineLogic()
        {
            if (mRepOptions.FaHelper.HasData)
            {
                string sCoNm = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                sCoNm = UtilsString.HasContent(sCoNm) ? sCoNm : mRepOptions.ClyOffInfo.FullName;
                string sDateRange = "[For the Period : " + mRepOptions.CCS_DtFrom_Str + 
                    " To " + mRepOptions.CCS_DtTo_Str + "]";

                if (mRepOptions.CCS_Tformat)
                {
                    ConstructCommonHeader(sCoNm, sDateRange);
                }
                else
                {
                    ConstructCommonHeader(sCoNm, "C o s t    C e n t r e    S u m m a r y", sDateRange);
                }
                ConstructContent();
            }
        }
        #endregion

        internal void ConstructContent()
        {
            // Four columns: a lead column, particulars, and two amounts; in the vertical layout
            // the third column holds item amounts and the fourth holds section totals and the
            // closing balance.
            int[] iDefLengths;
            if (mRepOptions.CCS_Tformat)
            { iDefLengths = new int[] { 0, 26, 15, 15 }; }
            else
            { iDefLengths = new int[] { 2, 0, 15, 15 }; }

            A.RHAlignment[] eAlign = new A.RHAlignment[] { A.RHAlignment.Left, A.RHAlignment.Left, A.RHAlignment.Right, A.RHAlignment.Right };
            int i;
            iAT iTbl;
            Fa_Cly_Acc rFca = null;
            Fa_Cly_Group rFgp = null;
            for (i = 0; i < mRepOptions.SelFaClyAccs.Length; i++)
            {
                Fa_Cly_Acc rSelFca = mRepOptions.SelFaClyAccs[i];

                // All four tables share one layout so ConstructContentT can copy debit and credit
                // rows into its own table by position.
                this.iTblOb = ConstructDefinedTable(report, iDefLengths, eAlign);
                this.iTblDr = ConstructDefinedTable(report, iDefLengths, eAlign);
                this.iTblCr = ConstructDefinedTable(report, iDefLengths, eAlign);
                this.iTblCb = ConstructDefinedTable(report, iDefLengths, eAlign);

                iAT iTblFnl = null;

                double dDrTot = 0;
                double dWorkingTot = 0;

                mdFnlTot = 0;
                mdFnlDrTot = 0;
                mdFnlCrTot = 0;

                // Resolves the selected account to its full record and its group by code; the
                // group's Grp_Catgory then decides which side each amount lands on.
                rFca = mRepOptions.FaHelper.DicAccounts[rSelFca.Acc_Code];
                rFgp = mRepOptions.FaHelper.DicGroups[rFca.Fa_Grp_Id];

                // Groups every transaction of this account in Cost mode; each value in htSummaries
                // carries a Credit and a Debit total.
                SummaryMaster summaryMstr = new SummaryMaster();

                foreach (Fa_Cly_Tran_Mn fct in rFca.FaClyTransColl)
                {
                    summaryMstr.PutInHashtable(fct, rFca.Acc_Code, SummaryMaster.SummaryMode.Cost);
                }

                var summaries = summaryMstr.htSummaries.Values;
                // Categories 1, 4, 6 and 8 send net-credit items to iTblDr, and all other
                // categories send them to iTblCr; the same split recurs in every switch below.
                int lCrGrpType = rFgp.Grp_Catgory;

                if (mRepOptions.CCS_Tformat)
                {
                    // A positive opening balance is counted in mdFnlDrTot and a negative one in
                    // mdFnlCrTot whatever the category, e.g. -500 gives "By Balance B/f" with
                    // mdFnlCrTot 500. Because ConstructContentT swaps the tables for categories
                    // 1/4/6/8, a positive opening balance ends up in the left (Dr) column in both
                    // cases.
                    string sAccNm = "Balance B/f";

                    switch (lCrGrpType)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 8:
                            sAccNm = (rFca.Opng_Bal > 0 ? "To " : "By ") + sAccNm;
                            iTbl = rFca.Opng_Bal > 0 ? iTblCr : iTblDr;
                            mdFnlCrTot = rFca.Opng_Bal > 0 ? 0 : Math.Abs(rFca.Opng_Bal);
                            mdFnlDrTot = rFca.Opng_Bal > 0 ? rFca.Opng_Bal : 0;
                            break;

                        default:
                            sAccNm = (rFca.Opng_Bal > 0 ? "To " : "By ") + sAccNm;
                            iTbl = rFca.Opng_Bal > 0 ? iTblDr : iTblCr;
                            mdFnlCrTot = rFca.Opng_Bal > 0 ? 0 : Math.Abs(rFca.Opng_Bal);
                            mdFnlDrTot = rFca.Opng_Bal > 0 ? rFca.Opng_Bal : 0;
                            break;
                    }
                    // A zero opening balance adds no B/f row.
                    if (!UtilsDouble.CheckExactValue(rFca.Opng_Bal, 0))
                    {
                        rValues = new string[] { "", sAccNm, FormatHelper.Num2Pic(Math.Abs(rFca.Opng_Bal)), "" };
                        rr = AddRowToTable(rValues, iTbl);
                    }
                }
                else
                {
                    // Vertical layout writes the account heading, the opening balance and the
                    // Add/Less captions instead of a B/f row.
                    CS_TblHdgs_V(rFgp.Grp_Catgory, rFca.Acc_Name, rFca.Opng_Bal);
                }


                // Keys each summary by its account-names text, so two summaries with the same text
                // collapse into one and the last one kept wins.
                Dictionary<string, Summary> tranAccs = new Dictionary<string, Summary>();
                foreach (Summary summary in summaries)
                { tranAccs[summary.AccNames(mRepOptions.FaHelper.DicAccounts)]=summary; }
                var keys = new List<string>(tranAccs.Keys);

                // Sorted with the default string comparer, so the rows print in name order.
                keys.Sort();
                double lBalance = 0;
                foreach (string sSumAccName in keys)
                {
                    Summary summary = tranAccs[sSumAccName];

                    lBalance = 0;
                    // Net mode shows Credit - Debit, e.g. 700 - 200 = 500 as a net-credit row,
                    // while 200 - 700 = -500 goes through AddNetTotalInfoToReport and prints 500
                    // on the opposite side. Gross mode shows Credit here and Debit as a separate
                    // row below.
                    if (mRepOptions.CCS_NetTotal)
                    {
                        lBalance = summary.Credit - summary.Debit;
                    }
                    else
                    {
                        lBalance = summary.Credit;
                    }
                    // Only a positive amount becomes a net-credit row; in gross mode a
                    // non-positive credit adds nothing here.
                    if (lBalance > 0 && !UtilsDouble.CheckExactValue(lBalance, 0))
                    {
                        rValues = new string[] { "", sSumAccName, FormatHelper.Num2Pic(lBalance), "" };
                        switch (lCrGrpType)
                        {
                            case 1:
                            case 4:
                            case 6:
                            case 8:
                                rr = AddRowToTable(rValues, iTblDr);
                                break;

                            default:
                                rr = AddRowToTable(rValues, iTblCr);
                                break;
                        }

                        if (mRepOptions.CCS_Tformat)
                        {
                            rr[1].Para.SetIndent(A.RIndent.Left, 2);
                        }

                        // dWorkingTot and mdFnlCrTot gather net-credit amounts; the opposite side
                        // is gathered through AddNetTotalInfoToReport.
                        dWorkingTot += lBalance;
                        mdFnlCrTot += lBalance;
                    }
                    else if (mRepOptions.CCS_NetTotal && lBalance < 0 && !UtilsDouble.CheckExactValue(lBalance, 0))
                    {
                        AddNetTotalInfoToReport(ref dDrTot, lCrGrpType, sSumAccName, ref lBalance);
                    }
                    // Gross mode prints every non-zero debit as its own row, in addition to the
                    // credit row above.
                    if (!mRepOptions.CCS_NetTotal)
                    {
                        lBalance = summary.Debit;
                        if (!UtilsDouble.CheckExactValue(lBalance, 0))
                        {
                            AddNetTotalInfoToReport(ref dDrTot, lCrGrpType, sSumAccName, ref lBalance);
                        }
                    }
                }
                // Non-zero only for Acc_Type 1 accounts; a share of profit adds to the net-credit
                // totals and a share of loss adds its absolute value to the opposite totals.
                double lProfLossShare = PrintProfLossShareIfCapital(iTblDr, iTblCr, rSelFca);
                if (lProfLossShare != 0)
                {
                    dDrTot += lProfLossShare > 0 ? 0 : Math.Abs(lProfLossShare);
                    dWorkingTot += lProfLossShare > 0 ? lProfLossShare : 0;
                    mdFnlDrTot += lProfLossShare > 0 ? 0 : Math.Abs(lProfLossShare);
                    mdFnlCrTot += lProfLossShare > 0 ? lProfLossShare : 0;
                }
                // Closing balance with the profit/loss share taken out, e.g. ClosingBalance 15000
                // and share 10000 give 5000.
                double dFnlBal = rFca.ClosingBalance - lProfLossShare;
                // Between these branches and the swap in ConstructContentT, a positive
                // carried-forward balance always prints in the right (Cr) column and a negative
                // one in the left.
                if (mRepOptions.CCS_Tformat)
                {
                    string sAccNm = "Balance C/f";
                    switch (lCrGrpType)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 8:
                            sAccNm = (dFnlBal > 0 ? "By " : "To ") + sAccNm;
                            iTbl = dFnlBal > 0 ? iTblDr : iTblCr;
                            break;

                        default:
                            sAccNm = (dFnlBal > 0 ? "To " : "By ") + sAccNm;
                            iTbl = dFnlBal > 0 ? iTblCr : iTblDr;
                            break;
                    }
                    rValues = new string[] { "", sAccNm, FormatHelper.Num2Pic(Math.Abs(dFnlBal)), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    // Both columns are totalled with the larger side sum, e.g. sides of 1200 and
                    // 800 give 1200 under each; the C/f amount itself is not added to either side.
                    mdFnlTot = Math.Max(mdFnlDrTot, mdFnlCrTot);
                    ConstructContentT(lCrGrpType, rFca.Acc_Name, out iTblFnl);
                }
                else
                {
                    // dDr is the total of the Add section (iTblDr) and dCr the total of the Less
                    // section (iTblCr); which accumulator feeds each one depends on the category.
                    double dDr = 0;
                    double dCr = 0;

                    switch (lCrGrpType)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 8:
                            dDr = dWorkingTot;
                            dCr = dDrTot;
                            break;

                        default:
                            dDr = dDrTot;
                            dCr = dWorkingTot;
                            break;
                    }

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dDr) };
                    rr = AddRowToTable(rValues, iTblDr);
                    rr[2].TotalCell = A.RTotals.DebitTotal;
                    
                    // Running subtotal of the absolute opening balance plus additions, e.g. 1000 +
                    // 300 = 1300.
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(rFca.OpeningBalAbs + dDr) };
                    rr = AddRowToTable(rValues, iTblDr);
                    rr[3].TotalCell = A.RTotals.CreditTotal;
                    
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCr) };
                    rr = AddRowToTable(rValues, iTblCr);
                    rr[2].TotalCell = A.RTotals.DebitTotal;

                    // A zero or positive closing balance is labelled Dr and a negative one Cr,
                    // with the amount printed unsigned.
                    rValues = new string[] {"", "Closing Balance As On "+ mRepOptions.CCS_DtTo_Str, 
                                            dFnlBal>= 0? "Dr":"Cr",
                                            FormatHelper.Num2Pic(Math.Abs(dFnlBal))};
                    rr = AddRowToTable(rValues, iTblCb, 0, 2);
                    rr[3].TotalCell = A.RTotals.BalanceTotal;
                }
                // An account with no opening balance and no amounts on either side has all its
                // tables hidden, including the merged T table, so it leaves no trace in the
                // report.
                if (rFca.Opng_Bal == 0 && dWorkingTot == 0 && dDrTot == 0)
                {
                    iTblOb.Print = false;
                    iTblDr.Print = false;
                    iTblCr.Print = false;
                    iTblCb.Print = false;
                    if (iTblFnl != null) { iTblFnl.Print = false; }
                }
                else
                {
                    // A page break is added only after a printed account, and never after the last
                    // selected account.
                    if (mRepOptions.CCS_AccOnNewPg && (i + 1) < mRepOptions.SelFaClyAccs.Length)
                    {
                        report.AddPageBreak();
                    }
                }
            }
        }

        /// <summary>
        /// Writes an opposite-side row: in net mode it negates lBalance, which is passed by ref, so
        /// the caller's value turns positive. It files the row under iTblCr for categories 1/4/6/8
        /// and under iTblDr otherwise, and adds the amount to dDrTot and mdFnlDrTot.
        /// </summary>
        private void AddNetTotalInfoToReport(ref double dDrTot, int lCrGrpType, string lSumAccName, ref double lBalance)
        {
            if (mRepOptions.CCS_NetTotal)
            {
                lBalance = -lBalance;
            }
            rValues = new string[] { "", lSumAccName, FormatHelper.Num2Pic(lBalance), "" };

            switch (lCrGrpType)
            {
                case 1:
                case 4:
                case 6:
                case 8:
                    rr = AddRowToTable(rValues, iTblCr);
                    break;

                default:
                    rr = AddRowToTable(rValues, iTblDr);
                    break;
            }
            // Indents only in the vertical layout, while net-credit rows are indented only in T
            // format.
            if (!mRepOptions.CCS_Tformat)
            {
                rr[1].Para.SetIndent(A.RIndent.Left, 2);
            }
            dDrTot += lBalance;
            mdFnlDrTot += lBalance;

        }

        /// <summary>
        /// For Acc_Type 1 it works out the share as Profit_Ratio * CurrYrProfit / 100, e.g. 25 and
        /// 40000 give 10000, and adds a profit row to iTblDr or a loss row to iTblCr. Other account
        /// types return 0, and the caller then makes no adjustment.
        /// </summary>
        internal double PrintProfLossShareIfCapital(iAT iTblDr, iAT iTblCr, Fa_Cly_Acc rFca)
        {
            double dPLShare = 0;
            if (rFca.Acc_Type == 1)
            {
                dPLShare = (rFca.Profit_Ratio * mRepOptions.FaHelper.CurrYrProfit) / 100;
                if (!UtilsDouble.CheckExactValue(dPLShare, 0))
                {
                    string lS = dPLShare > 0 ? "Net Profit b/d (P&L A/c)" : "Net Loss b/d (P&L A/c)";
                    // The label is chosen in order: the plain profit/loss text first, then
                    // partner-share wording when the "BP" status is set, and last the income and
                    // expenditure wording when PL_Headg is 3, which overrides both.
                    if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "BP"))
                    {
                        lS = dPLShare > 0 ? "Share of Profit (P&L A/c) @ " + rFca.Profit_Ratio + "%" : "Share of Loss (P&L A/c) @ " + rFca.Profit_Ratio + "%";
                    }
                    if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 3)
                    {
                        lS = dPLShare > 0 ? "Net Surplus as per I & E A/c" : "Net Defecit as per I & E A/c";
                    }
                    iAT iTbl = dPLShare > 0 ? iTblDr : iTblCr;
                    if (mRepOptions.CCS_Tformat)
                    {
                        rValues = new string[] { "", lS, FormatHelper.Num2Pic(Math.Abs(dPLShare)), "" };
                    }
                    else
                    {
                        rValues = new string[] { "", lS, FormatHelper.Num2Pic(Math.Abs(dPLShare)), "" };
                    }
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.SetIndent(A.RIndent.Left, 2);
                }
            }
            return dPLShare;
        }

        #region Code to Print Headings For Vertical Format

        /// <summary>
        /// Vertical headings: the column caption row, the account name underlined with '~' no
        /// longer than its cell, and the opening balance with a Dr suffix when zero or more and Cr
        /// when negative. After these come the bold Add and Less captions that start the debit and
        /// credit tables.
        /// </summary>
        private void CS_TblHdgs_V(int lCrGrpType, string sAccNm, double dOpngBal)
        {
            string sDCSfx;
            string sDrRes = "Add :-";
            string sCrRes = "Less :-";

            CS_MnHdg_V(iTblOb); rValues = new string[] { "", sAccNm, "", "" };
            rr = AddRowToTable(rValues, iTblOb, 0, 2); rr = AddRowToTable(iTblOb, 4);
            rr.Cells[0].SetLineSepMode('~', Math.Min(sAccNm.Length, rr.Cells[0].Width));

            sDCSfx = dOpngBal >= 0 ? "Dr" : "Cr";
            rValues = new string[] { "", "Opening Balance", sDCSfx, FormatHelper.Num2Pic(Math.Abs(dOpngBal)) };
            rr = AddRowToTable(rValues, iTblOb, 0, 2); rr = AddRowToTable(iTblOb, 4);

            // Categories 1/4/6/8 describe additions as credits and 2/3/5/7 as debits; any other
            // category keeps the bare "Add :-" and "Less :-" captions.
            switch (lCrGrpType)
            {
                case 1:
                case 4:
                case 6:
                case 8:
                    sDrRes = "Add :- Additions (Credits) during the Period";
                    sCrRes = "Less :- Deductions (Debits) during the Period";
                    break;

                case 2:
                case 3:
                case 5:
                case 7:
                    sDrRes = "Add :- Additions (Debits) during the Period";
                    sCrRes = "Less :- Deductions (Credits) during the Period";
                    break;
            }
            // Category 2 accounts with "bank" anywhere in the name, matched after lowercasing, get
            // received/utilised wording instead.
            if (lCrGrpType == 2 && sAccNm.ToLower().IndexOf("bank") >= 0)
            {
                sDrRes = "Add :- Received (Debits) during the Period";
                sCrRes = "Less :- Utilised (Credits) during the Period";
            }
            rValues = new string[] { "", sDrRes, "", "" };
            rr = AddRowToTable(rValues, iTblDr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = A.RTextStyle.Bold;

            rValues = new string[] { "", sCrRes, "", "" };
            rr = AddRowToTable(rValues, iTblCr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = A.RTextStyle.Bold;
        }

        /// <summary>
        /// Bordered column caption row, used only above the opening table.
        /// </summary>
        private void CS_MnHdg_V(iAT iTbl)
        {
            rValues = new string[] { "", "P a r t i c u l a r s", "Amount (Rs)", "Amount (Rs)" };
            rr = AddRowToTable(rValues, iTbl); rr.Borders = A.RBorders.CBTLRA;
        }
        #endregion

        /// <summary>
        /// Builds the T-format account: five columns with debit particulars and amount on the left,
        /// a narrow centre column, and credit particulars and amount on the right. For categories
        /// 1/4/6/8 the side tables are swapped, so iTblCr fills the left side.
        /// </summary>
        internal void ConstructContentT(int sCateg, string sAccName, out iAT iTblFnl)
        {
            int[] iTLens = new int[] { 26, 15, 0, 26, 15 };
            A.RHAlignment[] h_Align = new A.RHAlignment[] { A.RHAlignment.Left, A.RHAlignment.Right, A.RHAlignment.Center,
                                                            A.RHAlignment.Left, A.RHAlignment.Right };

            iTblFnl = ConstructDefinedTable(report, 90, iTLens, h_Align);

            iAT iDrTbl = iTblDr, iCrTbl = iTblCr;

            CS_MnHdg_T(iTblFnl, sAccName);

            switch (sCateg)
            {
                case 1:
                case 4:
                case 6:
                case 8:
                    iDrTbl = iTblCr;
                    iCrTbl = iTblDr;
                    break;
            }

            // Walks as many rows as the longer side has; where one side runs out, its cells in the
            // merged row stay blank.
            int iRMax = Math.Max(iTblDr.Rows.Count, iTblCr.Rows.Count);
            iAR rNew;
            iAR rTbl;
            iAR rTbl2;
            for (int i = 0; i < iRMax; i++)
            {
                rNew = iTblFnl.NewRow(); rTbl = null; rTbl2 = null;
                if (i < iDrTbl.Rows.Count) { rTbl = iDrTbl.Rows[i]; }
                if (i < iCrTbl.Rows.Count) { rTbl2 = iCrTbl.Rows[i]; }

                if (rTbl != null)
                {
                    rNew.ImportCells(rTbl, 1, 0, 2);
                }
                if (rTbl2 != null)
                {
                    rNew.ImportCells(rTbl2, 1, 3, 2);
                }
            }
            // The side tables are hidden because their rows now print through the merged table.
            iTblDr.Print = false;
            iTblCr.Print = false;

            // Closing row with mdFnlTot under both amount columns, so both sides show the same
            // total.
            rValues = new string[] { "", FormatHelper.Num2Pic(mdFnlTot), "", "", FormatHelper.Num2Pic(mdFnlTot) };
            rr = AddRowToTable(rValues, iTblFnl);
            rr[1].TotalCell = A.RTotals.BalanceTotal;
            rr[4].TotalCell = A.RTotals.BalanceTotal;
            rr = AddRowToTable(iTblFnl, 5);
            iTblFnl.TextSize = A.RTextSize.SmallSize;
        }

        /// <summary>
        /// Account title spanning all five columns and centred, followed by a bordered row of
        /// column captions.
        /// </summary>
        private void CS_MnHdg_T(iAT iTbl, string sAccName)
        {
            rValues = new string[] { "A/c : " + sAccName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5); rr[0].HAlign = A.RHAlignment.Center;
            rValues = new string[] { "P a r t i c u l a r s", "Amount (Dr)", "", "P a r t i c u l a r s", "Amount (Cr)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = A.RBorders.CBTLRA;
        }

    }
}
