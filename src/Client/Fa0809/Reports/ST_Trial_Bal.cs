/*
 * Produces a trial balance. RoTrialBal holds the year, the date range, an optional group-heading
 * switch and the FaHelper. Rep_TrialBal walks the helper's categorised groups and their accounts,
 * skips accounts with no movement, and places each closing balance in either the debit or the
 * credit column. It ends with totals, plus a difference row whenever the two sides do not agree.
 * The report draws nothing unless HasData is true, and HasData needs FaHelper set first.
 */
using System;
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
	internal class RoTrialBal : ReportOptionsBasic
	{
        private iClientInterface mClientInterface = null;
        private eYear mTB_Year = eYear.Current;
        private bool mTB_GrpHdg = false;
        private DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
        private DateTime mDateTo = new DateTime(2008, 3, 31);
        private FaHelper mFaHelper = null;

        public RoTrialBal(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, Boolean pDisplayReport)
            : base(pClientInfo, eModules.STM_TRIAL_BAL, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        public iClientInterface FaClient
        {
            get { return mClientInterface; }
        }

        [System.ComponentModel.Browsable(true)]
        public eYear TB_Year
        {
            get { return mTB_Year; }
            set { mTB_Year = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [tattva2.forms.CheckBox]
        public bool TB_GrpHdg
        {
            get { return mTB_GrpHdg; }
            set { mTB_GrpHdg = value; }
        }

        /// <summary>
        /// For a Next year this returns UtilsDate.NextFinStart and ignores the stored date, which
        /// the setter still updates.
        /// </summary>
        public DateTime DateFrom { get { return mTB_Year == eYear.Next ? UtilsDate.NextFinStart : this.mDateFrom; } set {; this.mDateFrom = value; } }
        public string TB_DtFrom_Str { get { return UtilsDate.DateToString(this.DateFrom); } set { this.DateFrom = UtilsDate.StringToDate(value); } }

        public DateTime DateTo { get { return mTB_Year == eYear.Next ? UtilsDate.NextFinEnd : this.mDateTo; } set {; this.mDateTo = value; } }
        [tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string TB_DtTo_Str { get { return UtilsDate.DateToString(this.DateTo); } set { this.DateTo = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Returns one day past DateTo, so 31/03/2008 gives 01/04/2008.
        /// </summary>
        public DateTime CalculatedDateTo { get { return this.DateTo.AddDays(1); } }

        public FaHelper FaHelper { get { return mFaHelper; } set { mFaHelper = value; } }

        public bool HasData { get { return this.mFaHelper.HasData; } }
	}

    internal class Rep_TrialBal : iTaxRLogic
    {
        RoTrialBal mRepOptions = null;

        internal Rep_TrialBal(RoTrialBal pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            if (mRepOptions.HasData)
            {
                string hg_name = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                hg_name = UtilsString.HasContent(hg_name) ? hg_name : mRepOptions.ClyOffInfo.FullName;

                string[] hg_Title = new string[] { "Trial Balance", "[From " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]" };
                this.ConstructCommonHeader(hg_name, hg_Title);

                this.ConstructContent();

                return;
            }
        }

        internal void ConstructContent()
        {
            int[] hg_iKSz = { 3, 0, 15, 15 };
            // Serial numbers count only printed accounts and run on across all groups.
            int tb_iSrl = 1;
            iRow rr;
            string[] rValues;

            RHAlignment[] hg_lrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right
                                                };

            double All_dBalDr = 0, All_dBalCr = 0;

            iTable itbl = ConstructDefinedTable(report, hg_iKSz, hg_lrc);
            this.TB_Hdg(itbl);

            FaHelper tph = mRepOptions.FaHelper;
            // Categories are taken in array order, then the groups in each category, then the
            // accounts in each group. This nesting sets the print order.
            for (int i = 0; i < tph.CategorisedGroups.Length; i++)
            {
                FaClyGroupColl tpaccgrps = tph.CategorisedGroups[i];

                foreach (Fa_Cly_Group tpaccgrp in tpaccgrps)
                {
                    bool hg_FoundAcc = false;

                    foreach (Fa_Cly_Acc tpacc in tpaccgrp.FaClyAccColl)
                    {
                        // An account is listed only if it has an opening balance, a debit total or
                        // a credit total. Accounts with all three at zero are left out.
                        if (tpacc.Opng_Bal != 0 || tpacc.DrTotal != 0 || tpacc.CrTotal != 0)
                        {
                            // With TB_GrpHdg on, the group's name is printed once, just before its
                            // first listed account. Groups with no listed account get no heading.
                            if (mRepOptions.TB_GrpHdg && !hg_FoundAcc)
                            {
                                itbl.NewRow();

                                rValues = new string[] { "", tpaccgrp.Grp_Name, "", "" };
                                rr = AddRowToTable(rValues, itbl);
                                
                                // XML output shows the group name in bold. Other formats add a row
                                // that underlines it with '-', as long as the name but capped at
                                // the cell's width.
                                if (mRepOptions.OutputFormat == eReportOutputFormat.XML)
                                {
                                    rr[1].Para.Texts[0].TextStyle = RTextStyle.Bold;
                                }
                                else
                                {
                                    rr = itbl.NewRow();
                                    rr.Cells[1].SetLineSepMode('-', Math.Min(tpaccgrp.Grp_Name.Length, rr.Cells[1].Width));
                                }
                                hg_FoundAcc = true;
                            }

                            double hg_ClBal = tpacc.ClosingBalance;
                            // A closing balance of zero or more goes in the debit column, and a
                            // negative one goes in the credit column as an absolute value. For
                            // example, −250 gives debit 0 (shown as a dash) and credit 250.00.
                            double hg_Dr = hg_ClBal >= 0 ? hg_ClBal : 0;
                            double hg_Cr = hg_ClBal < 0 ? tpacc.ClosingBalanceAbs : 0;

                            rValues = new string[] { tb_iSrl.ToString(), tpacc.Acc_Name, FormatHelper.Num2Pic(hg_Dr, 2, 2, eZeroStyle.Dash), FormatHelper.Num2Pic(hg_Cr, 2, 2, eZeroStyle.Dash) };
                            rr = AddRowToTable(rValues, itbl);
                            rr[1].Para.Texts[0].SetIndent(RIndent.Left, 2);

                            tb_iSrl++;

                            All_dBalDr += hg_Dr;
                            All_dBalCr += hg_Cr;
                        }
                    }
                }
            }
            rValues = new string[] { "", "T o t a l", FormatHelper.Num2Pic(All_dBalDr, 2, 2), FormatHelper.Num2Pic(All_dBalCr, 2, 2) };
            rr = AddRowToTable(rValues, itbl);
            rr[2].TotalCell = RTotals.STDR;
            rr[3].TotalCell = RTotals.STDR;

            // Adds the difference row unless UtilsDouble.IsDiffZero returns true for the two
            // totals.
            if (!UtilsDouble.IsDiffZero(All_dBalDr, All_dBalCr))
            {
                double dDiff = All_dBalDr - All_dBalCr;

                // The gap goes on the smaller side. For example, Dr 1000 and Cr 1200 give dDiff
                // −200, so 200.00 prints under Amount-Dr.
                rValues = new string[] { "", "D i f f e r e n c e", dDiff < 0 ? FormatHelper.Num2Pic(Math.Abs(dDiff), 2, 2) : "", dDiff > 0 ? FormatHelper.Num2Pic(dDiff, 2, 2) : "" };
                rr = AddRowToTable(rValues, itbl);
                rr[2].TotalCell = RTotals.STDW;
                rr[3].TotalCell = RTotals.STDW;
            }
        }

        /// <summary>
        /// Writes the column heading row with borders. It must run before any account row is added.
        /// </summary>
        private void TB_Hdg(iTable iTbl)
        {
            string[] rValues;
            iRow rr;
            rValues = new string[] { "Srl", "P a r t i c u l a r s", "Amount-Dr.", "Amount-Cr." };
            rr = AddRowToTable(rValues, iTbl);
            ((iTabular)rr).Borders = RBorders.TB | RBorders.LR;
        }
    }

}
