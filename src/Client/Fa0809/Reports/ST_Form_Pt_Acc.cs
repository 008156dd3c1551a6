/*
 * Produces a statement forming part of accounts. For each account the user selected, it groups
 * that account's transaction lines by their summary account code and prints one block per
 * counter-account, each with its own running balance. RoStFormingAcc carries the options, the
 * chosen accounts and the FaHelper. Rep_StFormgAcc draws the header and content only when the
 * helper reports data. StatementItem pairs one counter-account with the lines collected for it.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;

using abstraction.reporting;

using BrileNex.Apps0809.Library;

using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Data;

namespace BrileNex.Fa0809.Reports
{
	/// <summary>
	/// Option set for the statement. SelFaClyAccs lists the accounts to print, and Fa_Helper must
	/// be assigned before HasData or the report is used.
	/// </summary>
	internal class RoStFormingAcc : ReportOptionsBasic
	{
        private iClientInterface mClientInterface = null;
        private Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private FaClyAccInfo mCurrAccInfo = null;
        private FaClyAccInfo mNextAccInfo = null;
        private eYear mSFA_Year = eYear.Current;
        private bool mSFA_AccOnNewPg = false;
        private DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
        private DateTime mDateTo = new DateTime(2008, 3, 31);
        /// <summary>
        /// Both account arrays start empty, so a report run with no selection prints only the
        /// header.
        /// </summary>
        private Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0];
        private Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0];
        private FaHelper mFaHelper = null;

        public RoStFormingAcc(iClientInterface pClientInterface,
                                Mst_Cly_Off pClientInfo,
                                UserParamInfo upInfo,
                                Boolean pDisplayReport,
                                FaClyAccInfo pCurrAccInfo,
                                FaClyAccInfo pNextAccInfo)
            : base(pClientInfo, eModules.STM_FORM_ACC, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mCurrAccInfo = pCurrAccInfo;
            mNextAccInfo = pNextAccInfo;
            // Copies the caller's user parameters into the inherited UserParams list, so upInfo
            // must not be null.
            this.UserParams.AddRange(upInfo.UserPrm); 
        }

        public iClientInterface FaClient
        {
            get { return mClientInterface; }
        }

        public FaClyAccInfo CurrAccInfo { get { return mCurrAccInfo; } }
        public FaClyAccInfo NextAccInfo { get { return mNextAccInfo; } }

        [System.ComponentModel.Browsable(true)]
        public eYear SFA_Year
        {
            get { return mSFA_Year; }
            set { mSFA_Year = value; }
        }
        [tattva2.forms.CheckBox]
        [System.ComponentModel.Browsable(true)]
        public bool SFA_AccOnNewPg
        {
            get { return mSFA_AccOnNewPg; }
            set { mSFA_AccOnNewPg = value; }
        }

        /// <summary>
        /// When SFA_Year is Next, the getter returns the next financial year's start and ignores
        /// the stored date. The setter still stores the value.
        /// </summary>
        public DateTime DateFrom { get { return mSFA_Year == eYear.Next ? UtilsDate.NextFinStart : this.mDateFrom; } set {; this.mDateFrom = value; } }
        [tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string SFA_DtFrom_Str { get { return UtilsDate.DateToString(this.DateFrom); } set { this.DateFrom = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Mirrors DateFrom, using UtilsDate.NextFinEnd for a Next year.
        /// </summary>
        public DateTime DateTo { get { return mSFA_Year == eYear.Next ? UtilsDate.NextFinEnd : this.mDateTo; } set {; this.mDateTo = value; } }
        [tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string SFA_DtTo_Str { get { return UtilsDate.DateToString(this.DateTo); } set { this.DateTo = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Returns one day after DateTo, so 31/03/2008 becomes 01/04/2008.
        /// </summary>
        public DateTime CalculatedDateTo { get { return this.DateTo.AddDays(1); } }

        public Fa_Cly_Acc[] SelFaClyAccs { get { return mSelFaClyAccs; } set { mSelFaClyAccs = value; } }
        public Fa_Cly_Acc[] FaClyAccs { get { return mFaClyAccs; } set { mFaClyAccs = value; } }

        public FaHelper Fa_Helper { get { return mFaHelper; } set { mFaHelper = value; } }
        public bool HasData { get { return this.mFaHelper.HasData; } }
	}

    internal class Rep_StFormgAcc : iTaxRLogic
    {
        iRow rr;

        string[] rValues;

        int[] iKSz = { 0, 2, 15, 15 };
        RHAlignment[] lrc = {RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right
                                                };

        RoStFormingAcc mRepOptions = null;

        internal Rep_StFormgAcc(RoStFormingAcc pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // With no data, nothing is written, not even the header.
            if (mRepOptions.HasData)
            {
                string hg_name = mRepOptions.Fa_Helper.FaClyMisc.Co_Name;
                hg_name = UtilsString.HasContent(hg_name) ? hg_name : mRepOptions.ClyOffInfo.FullName;

                string hg_Dates = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";

                this.ConstructCommonHeader(hg_name, "Statement Forming Part of Account", hg_Dates);

                this.ConstructContent();

                return;
            }
        }

        internal void ConstructContent()
        {
            // Read once at the start, so each page-break decision uses the same setting.
            bool hd_AccOnNewPage = mRepOptions.SFA_AccOnNewPg;

            double dBal = 0;

            // Walks the selected accounts in array order. The index b is also used to skip the
            // page break after the last account.
            for (int b = 0; b < mRepOptions.SelFaClyAccs.Length; b++)
            {
                // Looks up the helper's full account by code, because the selected entries may
                // lack the transaction collection used here.
                Fa_Cly_Acc facc = mRepOptions.Fa_Helper.DicAccounts[mRepOptions.SelFaClyAccs[b].Acc_Code];
                facc.FaClyTransColl.SortByDate();

                // The list keeps counter-accounts in the order they first appear, and the
                // dictionary finds an existing one by Smry_Code.
                List<StatementItem> hg_StmItems = new List<StatementItem>();
                Dictionary<long, StatementItem> hg_DictSmryAcc = new Dictionary<long, StatementItem>();
                StatementItem stmItem;

                foreach (Fa_Cly_Tran_Mn tm in facc.FaClyTransColl)
                {
                    // Takes only the lines of each transaction that carry this account's code.
                    // Lines whose Smry_Code is the account itself are skipped, so an account never
                    // appears as its own counter-account.
                    foreach (Fa_Cly_Tran_Othr to in tm.GetItemsWithAccCode(facc.Acc_Code))
                    {
                        if (to.Smry_Code == facc.Acc_Code) continue;
                        stmItem = null;
                        // The first line for a Smry_Code creates a StatementItem and stores it in
                        // both the dictionary and the list. Later lines with that code join the
                        // same item.
                        if (!hg_DictSmryAcc.TryGetValue(to.Smry_Code, out stmItem))
                        {
                            stmItem = new StatementItem(mRepOptions.Fa_Helper.DicAccounts[to.Smry_Code]);
                            hg_DictSmryAcc[to.Smry_Code] = stmItem;
                            hg_StmItems.Add(stmItem);
                        }
                        stmItem.OthrColl.Add(to);
                    }
                }

                // An account whose lines all point back to itself, or which has none, produces no
                // table at all.
                if (hg_StmItems.Count > 0)
                {
                    iTable itbl = ConstructDefinedTable(report, iKSz, lrc);

                    rValues = new string[] { "ACCOUNT : " + facc.Acc_Name, "", "", "" };
                    // Heading row naming the account, set in bold with a bottom border.
                    rr = AddRowToTable(rValues, itbl, 0, 4);
                    rr[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
                    ((iTabular)rr).Borders = RBorders.Bottom;

                    foreach (StatementItem tpitem in hg_StmItems)
                    {
                        rValues = new string[] { tpitem.Account.Acc_Name.ToUpper(), "", "", "" };
                        rr = AddRowToTable(rValues, itbl);
                        // The balance restarts for each counter-account, so every block shows its
                        // own net figure.
                        dBal = 0;

                        foreach (Fa_Cly_Tran_Othr tptranothr in tpitem.OthrColl)
                        {
                            double hg_Amt = tptranothr.Amount;

                            // A debit line (Dr_Cr 0) shows no marker. Any other value shows the
                            // short label from DrCr.shortDrCr.
                            rValues = new string[] { tptranothr.It_Notes, tptranothr.Dr_Cr == 0 ? "" : DrCr.shortDrCr[tptranothr.Dr_Cr], FormatHelper.Num2Pic(hg_Amt, 2, 2, eZeroStyle.Blank), "" };
                            rr = AddRowToTable(rValues, itbl);
                            rr[0].Para.SetIndent(RIndent.First, 3);

                            // Debits add to the balance and credits subtract from it.
                            dBal += tptranothr.Dr_Cr == 0 ? hg_Amt : (-hg_Amt);
                        }
                        // The sign picks the marker and the magnitude is printed. For example, Dr
                        // 500 and Cr 200 give +300, so the row shows shortDrCr[0] and 300.00; Cr
                        // 500 and Dr 200 give −300, so it shows shortDrCr[1] and 300.00.
                        rValues = new string[] { "", DrCr.shortDrCr[dBal >= 0 ? 0 : 1], "", FormatHelper.Num2Pic(Math.Abs(dBal), 2, 2, eZeroStyle.Blank) };
                        rr = AddRowToTable(rValues, itbl);
                        rr[2].TotalCell = RTotals.STCK;
                        rr[3].TotalCell = RTotals.STCK_REP;
                    }
                    // Adds a break only when the option is on and this is not the last selected
                    // account.
                    if (hd_AccOnNewPage && (b + 1) < mRepOptions.SelFaClyAccs.Length) report.AddPageBreak();
                }
            }
            return;
        }
    }

    /// <summary>
    /// Holds one counter-account and the transaction lines gathered for it. OthrColl starts as a
    /// new empty collection.
    /// </summary>
    internal class StatementItem
    {
        internal StatementItem(Fa_Cly_Acc pAcc)
        {
            this.mAcc = pAcc;
        }

        public Fa_Cly_Acc Account { get { return this.mAcc; } }
        public FaClyTransOthrColl OthrColl { get { return this.mOthrColl; } set { this.mOthrColl = value; } }

        private FaClyTransOthrColl mOthrColl = new FaClyTransOthrColl();
        private Fa_Cly_Acc mAcc = null;
    }
}
