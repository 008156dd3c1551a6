/*
 * Builds two TDS reports and holds the option objects they read. The calculation summary takes
 * every deduction entry from its options, keeps the deductees or sections with tax deducted above
 * zero in the chosen month (any month when the month is 0), and prints them grouped by deductee
 * then section, or by section then deductee, with a total row per group. The challan register
 * picks sections with a challan paid in the chosen month and, under each, prints each challan
 * followed by its linked entries and a subtotal. Each report's DefineLogic builds the period
 * header first and then the content, and the options' data properties must be set before a report
 * is constructed.
 */
using System;
using System.Collections.Generic;

using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using abstraction.reporting;
using BrileNex.eTds0809.Library;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;

namespace BrileNex.eTds0809.Reports
{
    /// <summary>
    /// Calculation summary report; the options' TCS_Order picks which of the two content builders
    /// runs.
    /// </summary>
    class Rep_TdsCalSmry : iTaxRLogic
    {
        /// <summary>
        /// Scratch fields reused by every row-building step; they only hold the row being added at
        /// that moment.
        /// </summary>
        iRow rr;
        string[] rValues;
        RoTdsCalSmry mRepOptions = null;
        Tds_DE_Coll mDeColl = new Tds_DE_Coll(); 
        /// <summary>
        /// Six column widths, one per column. The alignments below, the heading array and every row
        /// array must also have six entries.
        /// </summary>
        int[] iKSz = { 0, 13, 13, 10, 10, 10 };
        RHAlignment[] lrc = { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
        /// <summary>
        /// The constructor copies the options' entries into mDeColl, so TdsDataInfo must already be
        /// set on the options or this line fails.
        /// </summary>
        internal Rep_TdsCalSmry(RoTdsCalSmry pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
        }
        public override void DefineLogic()
        {
            string PrdStr = "";
            // A month of 0 means the whole year. Any value from 1 to 12 picks that calendar month.
            if (mRepOptions.TCS_Mnth == 0)
            {
                PrdStr = "For the Financial Year " + BrileNex.Apps0809.Library.ConstantsYears.YearAss;
            }
            else
            {
                // The year 2008 only supplies a valid date for reading the upper-cased month name.
                // A non-zero month outside 1 to 12 makes this DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime MnthDt = new DateTime(2008, mRepOptions.TCS_Mnth, 1);
                PrdStr = "For the month of " + MnthDt.ToString("MMMMM").ToUpper();
            }
            ConstructCommonHeader(mRepOptions.ClyAllData.FullName, "TDS Calculation Summary", PrdStr);
            // Any order other than Section, including Deductee, falls to the deductee-first
            // layout.
            switch (mRepOptions.TCS_Order)
            {
                case eTdsOrder.Section:
                    ConstructContent_Sectn();
                    break;
                case eTdsOrder.Deductee:
                default:
                    ConstructContent_Ddctee();
                    break;
            }
        }
        
        
        /// <summary>
        /// Deductee-first layout: a name row for each deductee, one row per section with that
        /// deductee's sums, then a total row.
        /// </summary>
        internal void ConstructContent_Ddctee()
        {
            iTable tTdsCalSmry = ConstructDefinedTable(report, 90, iKSz, lrc);
            TC_Hdg(tTdsCalSmry);

            Tds_DE_Coll lDNs = new Tds_DE_Coll();
            // For a particular deductee, only that deductee's entries are used. Otherwise lDNs is
            // the same collection object as mDeColl.
            if (mRepOptions.TCS_DdeeSectn == eRepAllPartic.Partic)
            {
                lDNs = mDeColl.FilterByDdctee(mRepOptions.TCS_Ddee_Id);
            }
            else
            {
                lDNs = mDeColl;
            }

            // When no entries remain, the table has only its heading row.
            if (lDNs.Count > 0)
            {
                lDNs.SortByDdeeSctnBPdate();

                List<long> lDdCds = new List<long>();
                foreach (Tds_DataNtry lDN in lDNs.ToArray())
                {
                    bool lCanContinue = true;
                    // The operators group as (month set and entry in that month) or (no month
                    // set). lCanContinue stays true, which skips the entry, unless the period
                    // matches and the deducted total is above zero. For month 4: a May entry is
                    // skipped, an April entry with 0 deducted is skipped, and an April entry with
                    // 250 deducted keeps its deductee.
                    if (mRepOptions.TCS_Mnth > 0 && lDN.Cr_Pay_Date.Month == mRepOptions.TCS_Mnth || mRepOptions.TCS_Mnth == 0)
                        lCanContinue = !(lDN.Tot_TaxSurEcss_Ddctd > 0);
                    if (lCanContinue)
                        continue;
                    // Each deductee is kept once, in order of first appearance in the sorted list,
                    // so deductees print in sort order.
                    if (!lDdCds.Contains(lDN.Ddee_Id))
                    {
                        lDdCds.Add(lDN.Ddee_Id);
                    }
                }

                foreach (long lDdCd in lDdCds)
                {
                    Tds_DE_Coll lDNsDdcteed = new Tds_DE_Coll();

                    // The month option filters the deductee's entries again here, because the loop
                    // above only chose which deductees to print, not which entries.
                    if (mRepOptions.TCS_Mnth == 0)
                    {
                        lDNsDdcteed = lDNs.FilterByDdctee(lDdCd, true);
                    }
                    else
                    {
                        lDNsDdcteed = lDNs.FilterByDdcteeMnth(lDdCd, mRepOptions.TCS_Mnth, true);
                    }
                    lDNsDdcteed.SortByDdeeSctnBPdate();


                    Tds_MstDdctee lDdctee = new Tds_MstDdctee();
                    // Looks up the deductee's name in the master list carried by the options.
                    lDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, lDdCd);
                    rValues = new string[] { lDdctee.De_Name, "", "", "", "", "" };
                    // The name row fills only the first cell, then gets a single dashed underline
                    // on its first text.
                    rr = AddRowToTable(rValues, tTdsCalSmry, 0, 3);

                    ((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.Single, '-');


                    Tds_DataNtry[] lTdsNs = lDNsDdcteed.ToArray();

                    // Distinct section codes for this deductee, in order of first appearance.
                    List<string> lSecCds = new List<string>();
                    foreach (Tds_DataNtry ltdsN in lTdsNs)
                    {
                        if (!lSecCds.Contains(ltdsN.Tds_SectnCd))
                        {
                            lSecCds.Add(ltdsN.Tds_SectnCd);
                        }
                    }

                    // The first five sums are reset for each section. The Tt sums run across all
                    // of this deductee's sections and feed the total row.
                    double lTotcrMnth = 0, lTtaxSrCssDdctd = 0, lTdsAmt = 0, lSurchgAmt = 0, lECssAmt = 0;
                    double lTtTotcrMnth = 0, lTtTtaxSrCssDdctd = 0, lTtTdsAmt = 0, lTtSurchgAmt = 0, lTtECssAmt = 0;
                    foreach (string lSecCd in lSecCds)
                    {
                        Tds_MstSectn lSectn = new Tds_MstSectn().GetBySectnCd(lSecCd);
                        Tds_DE_Coll lChallan = lDNsDdcteed.FilterBySectn(lSecCd);
                        Tds_DataNtry[] lNtrys = lChallan.ToArray();
                        // Resetting here keeps one section's amounts out of the next section's
                        // row.
                        lTotcrMnth = 0; lTtaxSrCssDdctd = 0; lTdsAmt = 0; lSurchgAmt = 0; lECssAmt = 0;
                        foreach (Tds_DataNtry lNtry in lNtrys)
                        {
                            lTotcrMnth += lNtry.Cr_Pay_Amt;
                            lTtaxSrCssDdctd += lNtry.Tot_TaxSurEcss_Ddctd;
                            lTdsAmt += lNtry.Amt_Tds;
                            lSurchgAmt += lNtry.Amt_Surchrg;
                            lECssAmt += lNtry.Amt_ECss;
                            lTtTotcrMnth += lNtry.Cr_Pay_Amt;
                            lTtTtaxSrCssDdctd += lNtry.Tot_TaxSurEcss_Ddctd;
                            lTtTdsAmt += lNtry.Amt_Tds;
                            lTtSurchgAmt += lNtry.Amt_Surchrg;
                            lTtECssAmt += lNtry.Amt_ECss;
                        }
                        // One row per section: the section label with its description, then credit
                        // or payment amount, total deducted, tax, surcharge and cess.
                        rValues = new string[] { lSectn.Tds_Sectn + " - " + lSectn.Desc,
                                        FormatHelper.Num2Pic(lTotcrMnth, 2), FormatHelper.Num2Pic(lTtaxSrCssDdctd, 2),
                                        FormatHelper.Num2Pic(lTdsAmt, 2), FormatHelper.Num2Pic(lSurchgAmt, 2), FormatHelper.Num2Pic(lECssAmt, 2)};
                        rr = AddRowToTable(rValues, tTdsCalSmry);
                    }

                    // Total row for the deductee. With two sections whose payments sum to 1000 and
                    // 500, the section rows show those figures and this row shows 1500.
                    rValues = new string[] { "  Total -->",
                            FormatHelper.Num2Pic(lTtTotcrMnth, 2), FormatHelper.Num2Pic(lTtTtaxSrCssDdctd, 2),
                            FormatHelper.Num2Pic(lTtTdsAmt, 2),FormatHelper.Num2Pic(lTtSurchgAmt, 2), FormatHelper.Num2Pic(lTtECssAmt, 2)};
                    rr = AddRowToTable(rValues, tTdsCalSmry);

                    // Columns 1 to 5 of the total row are marked as single-level total cells. The
                    // label in column 0 is not marked.
                    rr[1].TotalCell = RTotals.SingleLevel;
                    rr[2].TotalCell = RTotals.SingleLevel;
                    rr[3].TotalCell = RTotals.SingleLevel;
                    rr[4].TotalCell = RTotals.SingleLevel;
                    rr[5].TotalCell = RTotals.SingleLevel;

                }

            }
        }
        /// <summary>
        /// Section-first layout, mirroring the deductee layout: a heading row per section, one row
        /// per deductee, then a total row.
        /// </summary>
        internal void ConstructContent_Sectn()
        {
            iTable lTdsCalSmry = ConstructDefinedTable(report, 90, iKSz, lrc);
            TC_Hdg(lTdsCalSmry);

            Tds_DE_Coll lDNs = new Tds_DE_Coll();
            if (mRepOptions.TCS_DdeeSectn == eRepAllPartic.Partic)
            {
                lDNs = mDeColl.FilterBySectn(mRepOptions.TCS_SectnCd);
            }
            else
            {
                lDNs = mDeColl;
            }

            if (lDNs.Count > 0)
            {
                lDNs.SortBySctnDdeeBPdate();

                List<string> lSecCds = new List<string>();

                // Same period and above-zero test as the deductee layout, but here it collects the
                // sections that qualify.
                foreach (Tds_DataNtry lDN in lDNs)
                {
                    bool lCanContinue = true;
                    if (mRepOptions.TCS_Mnth > 0 && lDN.Cr_Pay_Date.Month == mRepOptions.TCS_Mnth || mRepOptions.TCS_Mnth == 0)
                        lCanContinue = !(lDN.Tot_TaxSurEcss_Ddctd > 0);
                    if (lCanContinue)
                        continue;
                    if (!lSecCds.Contains(lDN.Tds_SectnCd))
                    {
                        lSecCds.Add(lDN.Tds_SectnCd);
                    }
                }

                foreach (string lSecCd in lSecCds)
                {
                    Tds_MstSectn lSectn = new Tds_MstSectn().GetBySectnCd(lSecCd);
                    Tds_DE_Coll lDNsSectn = new Tds_DE_Coll();

                    // The month filter is applied again to the section's entries, because the loop
                    // above only chose which sections to print.
                    if (mRepOptions.TCS_Mnth == 0)
                    {
                        lDNsSectn = lDNs.FilterBySectn(lSecCd, true);
                    }
                    else
                    {
                        lDNsSectn = lDNs.FilterBySectnMnth(lSecCd, mRepOptions.TCS_Mnth, true);
                    }
                    lDNsSectn.SortBySctnDdeeBPdate();

                    // The section heading fills the first cell and is underlined the same way as
                    // the deductee name row.
                    rValues = new string[] { lSectn.Tds_Sectn + " - " + lSectn.Desc, "", "", "", "", "" };
                    rr = AddRowToTable(rValues, lTdsCalSmry, 0, 3);
                    ((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    Tds_DataNtry[] lTdsNs = lDNsSectn.ToArray();
                    List<long> lDdCds = new List<long>();
                    foreach (Tds_DataNtry lTdsN in lTdsNs)
                    {
                        if (!lDdCds.Contains(lTdsN.Ddee_Id))
                        {
                            lDdCds.Add(lTdsN.Ddee_Id);
                        }
                    }

                    // Per-deductee sums are reset for each deductee row. The Tt sums total the
                    // whole section for the row below.
                    double lTotcrMnth = 0, lTtaxSrCssDdctd = 0, lTdsAmt = 0, lSurchgAmt = 0, lECssAmt = 0;
                    double lTtTotcrMnth = 0, lTtTtaxSrCssDdctd = 0, lTtTdsAmt = 0, lTtSurchgAmt = 0, lTtECssAmt = 0;
                    foreach (long lDdCd in lDdCds)
                    {
                        Tds_DE_Coll lChallan = lDNsSectn.FilterByDdctee(lDdCd);
                        Tds_DataNtry[] lNtrys = lChallan.ToArray();
                        lTotcrMnth = 0; lTtaxSrCssDdctd = 0; lTdsAmt = 0; lSurchgAmt = 0; lECssAmt = 0;
                        Tds_MstDdctee lDdctee = new Tds_MstDdctee();
                        lDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, lDdCd);
                        foreach (Tds_DataNtry lNtry in lNtrys)
                        {
                            lTotcrMnth += lNtry.Cr_Pay_Amt;
                            lTtaxSrCssDdctd += lNtry.Tot_TaxSurEcss_Ddctd;
                            lTdsAmt += lNtry.Amt_Tds;
                            lSurchgAmt += lNtry.Amt_Surchrg;
                            lECssAmt += lNtry.Amt_ECss;
                            lTtTotcrMnth += lNtry.Cr_Pay_Amt;
                            lTtTtaxSrCssDdctd += lNtry.Tot_TaxSurEcss_Ddctd;
                            lTtTdsAmt += lNtry.Amt_Tds;
                            lTtSurchgAmt += lNtry.Amt_Surchrg;
                            lTtECssAmt += lNtry.Amt_ECss;
                        }
                        rValues = new string[] { lDdctee.De_Name,
                                            FormatHelper.Num2Pic(lTotcrMnth, 2), FormatHelper.Num2Pic(lTtaxSrCssDdctd, 2),
                                            FormatHelper.Num2Pic(lTdsAmt, 2), FormatHelper.Num2Pic(lSurchgAmt, 2), FormatHelper.Num2Pic(lECssAmt, 2)};
                        rr = AddRowToTable(rValues, lTdsCalSmry);
                    }

                    // Total row for the section. Columns 1 to 5 become single-level total cells.
                    rValues = new string[] { "  Total -->",
                            FormatHelper.Num2Pic(lTtTotcrMnth, 2), FormatHelper.Num2Pic(lTtTtaxSrCssDdctd, 2),
                            FormatHelper.Num2Pic(lTtTdsAmt, 2),FormatHelper.Num2Pic(lTtSurchgAmt, 2), FormatHelper.Num2Pic(lTtECssAmt, 2)};
                    rr = AddRowToTable(rValues, lTdsCalSmry);

                    rr[1].TotalCell = RTotals.SingleLevel;
                    rr[2].TotalCell = RTotals.SingleLevel;
                    rr[3].TotalCell = RTotals.SingleLevel;
                    rr[4].TotalCell = RTotals.SingleLevel;
                    rr[5].TotalCell = RTotals.SingleLevel;

                }

            }
        }
        
        /// <summary>
        /// Adds the bordered column-heading row. The first title follows the layout chosen by
        /// TCS_Order.
        /// </summary>
        private void TC_Hdg(iTable iTbl)
        {
            string[] lValues = new string[] { "Deductee Name", "Cr/Pay-Amount", "Total Tax", "Tax", "Surcharge", "Edu.Cess" };
            lValues[0] = mRepOptions.TCS_Order.Equals(eTdsOrder.Section) ? "Section Name" : lValues[0];
            iRow lColHdgs = AddRowToTable(lValues, iTbl);
            lColHdgs.Borders = RBorders.Top_Bottom | RBorders.Left_Right;
        }
    
    }
    /// <summary>
    /// Options for the challan register. Its constructor sets only the client interface, so
    /// TdsDataInfo and ClyAllData must be assigned before the report uses them.
    /// </summary>
    class RoTds_ChllnBpDetls : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        Tds_DataNtryInfo mTdsDataInfo = null;
        int mTds_Mnth = 0;
        Mst_Cly_Off mClyAllData = null;
        public RoTds_ChllnBpDetls(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.eTaxDed, pDisplayReport)
            {
            mClientInterface = pClientInterface;
        }
        public iClientInterface TdsClient
        {
            get
            { return mClientInterface; }
        }
        /// <summary>
        /// Month selector for the register: 0 means the whole year, 1 to 12 means that month. The
        /// attributes mark it as browsable and as a combo box that never updates the control.
        /// </summary>
        [tattva2.forms.ComboBox(ControlUpdate = System.Windows.Forms.ControlUpdateMode.Never)]
        [System.ComponentModel.Browsable(true)]
        public int CBL_Mnth
        {
            get { return mTds_Mnth; }
            set { mTds_Mnth = value; }
        }
        public Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }
        public Tds_DataNtryInfo TdsDataInfo
        {
            get { return mTdsDataInfo; }
            set { mTdsDataInfo = value; }
        }
    }
    /// <summary>
    /// Challan register report: challans grouped by section, each followed by the entries linked to
    /// it.
    /// </summary>
    class Rep_Tds_ChllnBpDetls : BrileNex.ITax0809.Reports.iTaxRLogic
    {
        iRow rr;
        string[] rValues;
        internal Dictionary<string, string> mDicErrMssg = new Dictionary<string, string>();
        RoTds_ChllnBpDetls mRepOptions = null;
        Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Both collections are filled from TdsDataInfo here, so the options must already carry it.
        /// </summary>
        internal Rep_Tds_ChllnBpDetls(RoTds_ChllnBpDetls pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mChllnColl.AddRange(mRepOptions.TdsDataInfo.TdsChlns);
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
        }
        public override void DefineLogic()
        {
            string PrdStr = "";
            if (mRepOptions.CBL_Mnth == 0)
            {
                PrdStr = "For the Financial Year " + BrileNex.Apps0809.Library.ConstantsYears.YearAss;
            }
            else
            {
                // As in the summary report, 2008 only provides a valid date, and a month outside 1
                // to 12 (other than 0) throws.
                DateTime MnthDt = new DateTime(2008, mRepOptions.CBL_Mnth, 1);
                PrdStr = "For the month of " + MnthDt.ToString("MMMMM").ToUpper();
            }
            ConstructCommonHeader(mRepOptions.ClyAllData.FullName, "Challan - Deductee Register", PrdStr);
            ConstructContent();
        }
        private void ConstructContent()
        {
            // Twelve column widths matching the twelve alignments, the heading and every row
            // array.
            int[] lKRws = { 3, 5, 7, 13, 6, 10, 0, 13, 12, 10, 10, 10 };
            RHAlignment[] lrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Left, RHAlignment.Right, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

            iTable tTdsCalSmry = ConstructDefinedTable(report, 130, lKRws, lrc);
            // With no challans at all, not even the heading row is added.
            if (mChllnColl.Count > 0)
            {
                mChllnColl.SortBySectnDate();
                // The challan serial runs across the whole report and is not reset per section.
                int lCount = 1;
                TC_Hdg(tTdsCalSmry);

                List<string> lSecCds = new List<string>();
                foreach (Tds_Challan lChln in mChllnColl)
                {
                    // A section qualifies when any of its challans was paid in the chosen month,
                    // or always when the month is 0.
                    bool lCanContinue = mRepOptions.CBL_Mnth == 0 || (mRepOptions.CBL_Mnth > 0 && lChln.TaxPd_toCG_Dt.Month == mRepOptions.CBL_Mnth);
                    if (!lCanContinue)
                        continue;
                    if (!lSecCds.Contains(lChln.Tds_SectnCd))
                    {
                        lSecCds.Add(lChln.Tds_SectnCd);
                    }
                }
                foreach (string lSecCd in lSecCds)
                {
                    Tds_MstSectn lSction = new Tds_MstSectn().GetBySectnCd(lSecCd);
                    rValues = new string[] { "", lSction.Tds_Sectn + " - " + lSction.Desc, "", "", "", "", "", "", "", "", "", "" };
                    // The section heading sits in column 1, so that is the cell underlined.
                    rr = AddRowToTable(rValues, tTdsCalSmry, 0, 6);
                    ((iContent)rr[1].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    // The challans printed under a section come from FilterBySectn on the full
                    // collection. The month option only decides which sections appear.
                    Tds_ChllnColl lChlns = mChllnColl.FilterBySectn(lSecCd);
                    lChlns.SortBySectnDate();
                    foreach (Tds_Challan lChln in lChlns)
                    {

                        // A challan row fills columns 0 to 5: serial, challan number, BSR code,
                        // amount, cheque number and challan date.
                        rValues = new string[] { (lCount++).ToString(),
                                        lChln.Chln_SrlNo, lChln.Bnk_BSR_Cd, FormatHelper.Num2Pic(lChln.Tot_TaxDepostd, 2), 
                                        lChln.ChqDD_No, lChln.Chln_Dt_Str, "", "", "", "", "", "" 
                                        };
                        rr = AddRowToTable(rValues, tTdsCalSmry);

                        // Entries are linked to the challan through its Ctr value.
                        Tds_DE_Coll lDNs = mDeColl.FilterByChllnCtrAmt(lChln.Ctr);
                        lDNs.SortByDdeeBPdate();
                        // Entry numbering restarts at 1 for each challan.
                        int lDNCount = 1;
                        double lTotPaidtoCust = 0, lTotTaxSurEcsssDetcted = 0, lTotTdsN = 0, lTotSurchgN = 0, lTotECssN = 0;
                        foreach (Tds_DataNtry lDN in lDNs)
                        {
                            // An entry row leaves the challan columns empty and puts its credit or
                            // payment date in column 5, the column the heading shares for both
                            // dates.
                            rValues = new string[] { (lDNCount++).ToString(), "", "", "", "", lDN.Cr_Pay_Date_Str, lDN.De_Name,
                                        FormatHelper.Num2Pic(lDN.Cr_Pay_Amt, 2), FormatHelper.Num2Pic(lDN.Tot_TaxSurEcss_Ddctd, 2), 
                                        FormatHelper.Num2Pic(lDN.Amt_Tds, 2), FormatHelper.Num2Pic(lDN.Amt_Surchrg, 2), FormatHelper.Num2Pic(lDN.Amt_ECss, 2)};

                            rr = AddRowToTable(rValues, tTdsCalSmry);

                            lTotPaidtoCust += lDN.Cr_Pay_Amt;
                            lTotTaxSurEcsssDetcted += lDN.Tot_TaxSurEcss_Ddctd;
                            lTotTdsN += lDN.Amt_Tds;
                            lTotSurchgN += lDN.Amt_Surchrg;
                            lTotECssN += lDN.Amt_ECss;
                        }

                        // Subtotal row for the challan's entries. Two entries of 10000 and 5000
                        // give 15000 in column 7, and columns 7 to 11 are marked as totals.
                        rValues = new string[] { "", "", "", "", "", "", "",
                                        FormatHelper.Num2Pic(lTotPaidtoCust, 2), FormatHelper.Num2Pic(lTotTaxSurEcsssDetcted, 2), 
                                        FormatHelper.Num2Pic(lTotTdsN, 2), FormatHelper.Num2Pic(lTotSurchgN, 2), FormatHelper.Num2Pic(lTotECssN, 2)};

                        rr = AddRowToTable(rValues, tTdsCalSmry);
                        rr[7].TotalCell = RTotals.SingleLevel;
                        rr[8].TotalCell = RTotals.SingleLevel;
                        rr[9].TotalCell = RTotals.SingleLevel;
                        rr[10].TotalCell = RTotals.SingleLevel;
                        rr[11].TotalCell = RTotals.SingleLevel;
                    }
                }
            }
        }
        /// <summary>
        /// Adds the register's bordered twelve-column heading row.
        /// </summary>
        private void TC_Hdg(iTable iTbl)
        {
            string[] lValues = new string[] { "Srl", "Chlln Srl.", "BSR Code", "Challan Amt", "Chq.No.", "Chln.Date/ Cr/Pay-Dt", "Deductee Name",
                                            "Cr/Pay Amt.", "Tds Deducted", "Tax", "Surcharge", "Edu.Cess" };
            iRow lColHdgs = AddRowToTable(lValues, iTbl);
            lColHdgs.Borders = RBorders.Top_Bottom | RBorders.Left_Right;
        }
    }
    /// <summary>
    /// Options for printing one challan. The challan is fixed by the constructor and read-only,
    /// while the client data can be set later.
    /// </summary>
    class RoTdsChllnPrynt : ReportOptionsBasic
    {
        Tds_Challan mChallan = null;
        Mst_Cly_Off mClientAllData = null;
        public RoTdsChllnPrynt(Mst_Cly_Off pClientInfo, Tds_Challan pChallan, bool pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.eTaxDed_Prynt, pDisplayReport) { mChallan = pChallan; }
        public Tds_Challan Challan
        {
            get
            { return mChallan; }
        }
        public Mst_Cly_Off ClientAllData
        { 
            get { return mClientAllData; }
            set { mClientAllData = value; } 
        }
    }
}
