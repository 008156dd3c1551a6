/*
 * Produces the voucher register report. RoVchrReg holds the options a form edits: year, ordering,
 * voucher-number range and date range. It also holds the FaHelper that supplies the company name,
 * accounts and transactions. Rep_FaVchrReg reads those options to draw the report: DefineLogic
 * writes the common header, then ConstructContent fills one table with every transaction line and
 * ends it with a debit/credit total row. FaHelper must be assigned before the report runs, because
 * every piece of data is read through it.
 */
using System;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;

using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Data;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;

using abstraction.reporting;

namespace BrileNex.Fa0809.Reports
{
	/// <summary>
	/// Option set for the voucher register. Its date properties depend on VR_Year, so they must be
	/// read through the properties and not through the fields.
	/// </summary>
	internal class RoVchrReg : ReportOptionsBasic
	{
        private iClientInterface mClientInterface = null;
        private Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private eYear mVR_Year = eYear.Current;
        private eVchrOrder mVR_Order = eVchrOrder.VchrDt;
        private int mVR_VNoFrom = 0;
        private int mVR_VNoTo = 0;
        /// <summary>
        /// The start defaults to 1 April of ConstantsYears.PYr, while the end default is the fixed
        /// date 31/03/2008.
        /// </summary>
        private DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
        private DateTime mDateTo = new DateTime(2008, 3, 31);
        private FaHelper mFaHelper = null;

        public RoVchrReg(iClientInterface pClientInterface, 
                                Mst_Cly_Off pClientInfo, 
                                Boolean pDisplayReport,
                                FaClyAccInfo pCurr, FaClyAccInfo pNext): base(pClientInfo, eModules.STM_VCHR_REG, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        public iClientInterface FaClient
        {
            get { return mClientInterface; }
        }

        [System.ComponentModel.Browsable(true)]
        public eYear VR_Year { 
            get { return mVR_Year; } 
            set { mVR_Year = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public eVchrOrder VR_Order { 
            get { return mVR_Order; }
            set { mVR_Order = value; }
        }

        [tattva2.forms.TextBox]
        public int VR_VNoFrom { get { return mVR_VNoFrom; } set { mVR_VNoFrom = value; } }
        [tattva2.forms.TextBox]
        public int VR_VNoTo { get { return mVR_VNoTo; } set { mVR_VNoTo = value; } }

        /// <summary>
        /// When VR_Year is Next, the getter returns UtilsDate.NextFinStart and ignores the stored
        /// date. The setter still writes mDateFrom, so a typed date only takes effect once the year
        /// is moved off Next.
        /// </summary>
        public DateTime DateFrom { get { return mVR_Year == eYear.Next ? UtilsDate.NextFinStart : this.mDateFrom; } set {; this.mDateFrom = value; } }
        /// <summary>
        /// Text form of DateFrom for the form. Both get and set go through DateFrom, so the
        /// Next-year override applies here as well.
        /// </summary>
        [tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string VR_DtFrom_Str { get { return UtilsDate.DateToString(this.DateFrom); } set { this.DateFrom = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Same rule as DateFrom: a Next year yields UtilsDate.NextFinEnd, and otherwise the stored
        /// mDateTo is returned.
        /// </summary>
        public DateTime DateTo { get { return mVR_Year == eYear.Next ? UtilsDate.NextFinEnd : this.mDateTo; } set {; this.mDateTo = value; } }
        [tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string VR_DtTo_Str { get { return UtilsDate.DateToString(this.DateTo); } set { this.DateTo = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Returns one day past DateTo, so 31/03/2008 gives 01/04/2008.
        /// </summary>
        public DateTime CalculatedDateTo { get { return this.DateTo.AddDays(1); } }

        public FaHelper FaHelper { get { return mFaHelper; } set { mFaHelper = value; } }

        /// <summary>
        /// Reads mFaHelper directly, so FaHelper has to be set before this is read.
        /// </summary>
        public bool HasData { get { return this.mFaHelper.HasData; } }
	}

    internal class Rep_FaVchrReg : iTaxRLogic
    {
        iRow rr;

        string[] rValues;

        /// <summary>
        /// One width per column, in the order voucher number, date, particulars, debit, credit. The
        /// lrc alignments below line up with these by index.
        /// </summary>
        int[] iKSz = { 4, 10, 0, 15, 15 };
        RHAlignment[] lrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right
                                                };

        RoVchrReg mRepOptions = null;

        internal Rep_FaVchrReg(RoVchrReg pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            string hg_Dates = string.Empty, hg_Title;

            string hg_name = mRepOptions.FaHelper.FaClyMisc.Co_Name;
            hg_name = UtilsString.HasContent(hg_name) ? hg_name : mRepOptions.ClyOffInfo.FullName;

            // VR_Order only decides which range the header shows. The rows below are always listed
            // in date order.
            if (mRepOptions.VR_Order == eVchrOrder.VchrDt)
            {
                hg_Dates = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";
            }
            else
            {
                hg_Dates = "[ Voucher # From : " + mRepOptions.VR_VNoFrom + " To " + mRepOptions.VR_VNoTo + " ]";
            }
            hg_Title = "V o u c h e r    R e g i s t e r";

            this.ConstructCommonHeader(hg_name, hg_Title, hg_Dates);

            this.ConstructContent();

            return;
        }

        internal void ConstructContent()
        {
            int tempcount;
            string hg_LdNm, tpParticulr, VoucrNo, VoucrDt;
            double dDebt, dCred;
            double AllDebt = 0, AllCred = 0;
            Fa_Cly_Acc tpacc = null;

            // Every row of the report goes into this one table, with the heading row first.
            iTable itbl = ConstructDefinedTable(report, 90, iKSz, lrc);
            this.VR_Hdg(itbl);

            FaClyTransColl hg_tptrans = mRepOptions.FaHelper.FaClyTransColl;
            // Sorts the helper's own transaction collection by date before listing it.
            hg_tptrans.SortByDate();

            foreach (Fa_Cly_Tran_Mn tpitemtrans in hg_tptrans)
            {
                VoucrNo = tpitemtrans.Vchr_No.ToString();
                VoucrDt = tpitemtrans.Vchr_Date_Str;
                // Resets the line counter for each voucher. This lets only the voucher's first
                // line carry its number and date.
                tempcount = 1;
                FaClyTransOthrColl tptransothr = new FaClyTransOthrColl(tpitemtrans.OtherItems);
                // Orders the voucher's lines with SortByDrCr, so that its debit and credit lines
                // appear grouped.
                tptransothr.SortByDrCr();

                foreach (Fa_Cly_Tran_Othr tpitem in tptransothr)
                {
                    tpacc = mRepOptions.FaHelper.DicAccounts[tpitem.Acc_Code];
                    tpParticulr = tpacc.Acc_Name;

                    // Example: a voucher with three lines prints its number and date on the first
                    // row and blanks on the next two.
                    if (tempcount > 1)
                    {
                        VoucrNo = "";
                        VoucrDt = "";
                    }
                    // A Dr_Cr of 0 puts the amount in the debit column and 1 puts it in the credit
                    // column. Any other value adds to neither column.
                    dDebt = tpitem.Dr_Cr == 0 ? tpitem.Amount : 0;
                    dCred = tpitem.Dr_Cr == 1 ? tpitem.Amount : 0;
                    AllDebt += dDebt;
                    AllCred += dCred;

                    // A zero amount prints blank, so each row shows a value in only its debit or
                    // its credit column.
                    rValues = new string[] { VoucrNo, VoucrDt, tpParticulr, FormatHelper.Num2Pic(dDebt, 2, 2, eZeroStyle.Blank), FormatHelper.Num2Pic(dCred, 2, 2, eZeroStyle.Blank) };
                    rr = AddRowToTable(rValues, itbl);

                    // A line with notes gets an extra row with the notes in brackets, indented in
                    // the particulars column.
                    if (FormatHelper.hasContent(tpitem.Acc_Notes))
                    {
                        hg_LdNm = "(" + tpitem.Acc_Notes + ")";

                        rValues = new string[] { "", "", hg_LdNm, "", "" };
                        rr = AddRowToTable(rValues, itbl);
                        rr[2].Para.SetIndent(RIndent.First, 2);
                    }

                    tempcount++;
                }
            }
            // Grand total row. If a Dr 100 line is matched by Cr 60 and Cr 40 lines, both columns
            // total 100.00.
            rValues = new string[] { "", "", "",  FormatHelper.Num2Pic(AllDebt, 2, 2), FormatHelper.Num2Pic(AllCred, 2, 2) };
            rr = AddRowToTable(rValues, itbl);
            rr[3].TotalCell = RTotals.STDR;
            rr[4].TotalCell = RTotals.STDR;
        }

        /// <summary>
        /// Adds the column heading row with top, bottom, left and right borders. ConstructContent
        /// calls it before any data row.
        /// </summary>
        private void VR_Hdg(iTable iTbl)
        {
            rValues = new string[] { "Vr.#", "Vchr. Date", "P a r t i c u l a r s", "Amount (Debit)", "Amount (Credit)" };
            rr = AddRowToTable(rValues, iTbl);
            ((iTabular)rr).Borders = RBorders.TB | RBorders.LR;
        }
    }
}
