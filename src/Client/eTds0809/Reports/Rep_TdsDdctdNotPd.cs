/*
 * Builds a register of the tax entries that FilterByTdsDdctdNotPd keeps, titled "TDS Deducted But
 * Not Paid Register", for the whole year or for one month. The constructor copies every entry from
 * the options into mDeColl. DefineLogic writes the common header and then picks one of two
 * layouts. The deductee-first layout groups by deductee, then by section. The section-first layout
 * groups by section, then by deductee. Both layouts write the column heading row first. Each
 * innermost group gets one detail row per entry from PrintRow, followed by a subtotal row.
 */
using System;
using System.Collections.Generic;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Reports;

namespace BrileNex.eTds0809.Reports
{
    class Rep_TdsDdctdNotPd : iTaxRLogic
    {
        #region Define
        protected BrileNex.eTds0809.Reports.RoTdsDdctdNotPd mRepOptions = null;

        protected abstraction.reporting.iRow rr;
        protected string[] rValues;

        protected BrileNex.eTds0809.Data.Tds_DE_Coll mDeColl = new Data.Tds_DE_Coll();

        /// <summary>
        /// Both arrays hold nine entries, one per column of TC_Hdg, PrintRow and the subtotal rows,
        /// and iKSz[i] pairs with lrc[i]; adding or removing a column means changing all five
        /// arrays together.
        /// </summary>
        readonly int[] iKSz = new int[] { 10, 0, 3, 13, 7, 13, 10, 10, 13 };
        readonly abstraction.reporting.RHAlignment[] lrc = new abstraction.reporting.RHAlignment[] {
            abstraction.reporting.RHAlignment.LEFT, 
            abstraction.reporting.RHAlignment.LEFT, 
            abstraction.reporting.RHAlignment.CENTER, 
            abstraction.reporting.RHAlignment.RIGHT, 
            abstraction.reporting.RHAlignment.RIGHT, 
            abstraction.reporting.RHAlignment.RIGHT, 
            abstraction.reporting.RHAlignment.RIGHT, 
            abstraction.reporting.RHAlignment.RIGHT,
            abstraction.reporting.RHAlignment.RIGHT,
        };
        #endregion

        internal Rep_TdsDdctdNotPd(RoTdsDdctdNotPd pOptions, BrileNex.Apps0809.Forms.iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;

            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
        }
        public override void DefineLogic()
        {
            string mS_Date = "";

            // A TDN_Mnth of 0 means the whole year, and any other value is taken as a month
            // number. The DateTime is built only to get the month's name, so the year 2008 does
            // not matter, but a value outside 1 to 12 throws ArgumentOutOfRangeException. Under an
            // English culture, month 3 gives "MARCH".
            if (mRepOptions.TDN_Mnth == 0)
            { mS_Date = "For the Financial Year " + Apps0809.Library.ConstantsYears.YearAss; }
            else
            { DateTime ldt = new DateTime(2008, mRepOptions.TDN_Mnth, 1); mS_Date = "For the month of " + ldt.ToString("MMMMM").ToUpper(); }

            string mHead = mRepOptions.ClyAllData.FullName;

            ConstructCommonHeader(mHead, new string[] { "TDS Deducted But Not Paid Register", mS_Date });

            // Only Section selects the section-first layout; Deductee and any other value fall
            // through to the deductee-first layout.
            switch (mRepOptions.TDN_Order)
            {
                case BrileNex.eTds0809.Library.eTdsOrder.Section:
                    ConstructContent_Sectn();
                    break;
                case BrileNex.eTds0809.Library.eTdsOrder.Deductee:
                default:
                    ConstructContent_Ddctee();
                    break;
            }
        }
        /// <summary>
        /// Deductee-first layout: writes the heading row, optionally narrows to one deductee, keeps
        /// the entries FilterByTdsDdctdNotPd returns, and then prints nested deductee and section
        /// groups. Nothing past the heading row is added when no entry remains.
        /// </summary>
        internal void ConstructContent_Ddctee()
        {
            abstraction.reporting.iTable iTbl = iTaxRLogic.ConstructDefinedTable(this.report, 110, iKSz, lrc);

            TC_Hdg(iTbl);

            double gmTot_Cr_Pay_Amt, gmTot_Amt_Tds, gmTot_Amt_Surchrg, gmTot_Amt_ECss, gmTot_Amt_ECssSH, gmTot_Tax;
            Tds_DE_Coll mCollDee = new Tds_DE_Coll();
            // Partic restricts the report to the single deductee TDN_Ddee_Id; otherwise every
            // loaded entry is used.
            if (mRepOptions.TDN_DdeeSectn == BrileNex.eTds0809.Library.eRepAllPartic.Partic)
            { mCollDee = mDeColl.FilterByDdctee(mRepOptions.TDN_Ddee_Id); }
            else
            { mCollDee = mDeColl; }
            mCollDee = mCollDee.FilterByTdsDdctdNotPd();

            if (mCollDee.Count > 0)
            {
                mCollDee.SortByDdeeSctnBPdate();

                List<long> mLSelected_DdctIDs = new List<long>();

                // Collects distinct deductee ids in their sorted order, counting only entries in
                // the chosen month when one is set. For example, sorted entries for ids 7, 7, 3
                // give the list [7, 3], so a deductee with no entry in the month never gets a
                // heading.
                foreach (Tds_DataNtry lDE in mCollDee.ToArray())
                { if (((mRepOptions.TDN_Mnth > 0) && (lDE.Cr_Pay_Date.Month == mRepOptions.TDN_Mnth)) || (mRepOptions.TDN_Mnth == 0)) { if (!mLSelected_DdctIDs.Contains(lDE.Ddee_Id)) { mLSelected_DdctIDs.Add(lDE.Ddee_Id); } } }

                foreach (long mDdctIDs in mLSelected_DdctIDs)
                {
                    Tds_DE_Coll gmDE = new Tds_DE_Coll();
                    // The per-deductee set gets the same month filter as the id list above, so the
                    // group body matches the reason the deductee was selected.
                    if (mRepOptions.TDN_Mnth == 0) { gmDE = mCollDee.FilterByDdctee(mDdctIDs); }
                    else { gmDE = mCollDee.FilterByDdcteeMnth(mDdctIDs, mRepOptions.TDN_Mnth); }
                    gmDE.SortByDdeeSctnBPdate();

                    Tds_MstDdctee mDdctee = new Tds_MstDdctee();
                    mDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, mDdctIDs);
                    // Name row for the deductee, with its first cell underlined with '-' to set it
                    // apart from the '~' section rows beneath it.
                    rValues = new string[] { mDdctee.De_Name, "", "", "", "", "", "", "", "" };
                    this.rr = this.AddRowToTable(this.rValues, iTbl, 0, 6);
                    rr[0].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.SINGLE, '-');

                    Tds_DataNtry[] gmDE_Sctns = gmDE.ToArray();

                    List<string> mSoSelected_Sctns = new List<string>();
                    // Distinct section codes for this deductee, in first-seen order after the
                    // sort, each becoming one subgroup.
                    foreach (Tds_DataNtry lDE in gmDE_Sctns) { if (!mSoSelected_Sctns.Contains(lDE.Tds_SectnCd)) { mSoSelected_Sctns.Add(lDE.Tds_SectnCd); } }

                    foreach (string Sctn in mSoSelected_Sctns)
                    {
                        Tds_MstSectn gmStn = new Tds_MstSectn().GetBySectnCd(Sctn);
                        Tds_DE_Coll gmDE_Sctn = gmDE.FilterBySectn(Sctn);
                        Tds_DataNtry[] gmDEs = gmDE_Sctn.ToArray();

                        // Totals are reset for every section, so each subtotal covers one
                        // deductee-section pair and not the whole deductee.
                        gmTot_Cr_Pay_Amt = 0; gmTot_Amt_Tds = 0; gmTot_Amt_Surchrg = 0; gmTot_Amt_ECss = 0; gmTot_Amt_ECssSH = 0; gmTot_Tax = 0;
                        rValues = new string[] { "", gmStn.Tds_Sectn + " - " + gmStn.Desc, "", "", "", "", "", "", "" };
                        this.rr = this.AddRowToTable(this.rValues, iTbl, 0, 6);
                        rr[1].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.SINGLE, '~');

                        foreach (Tds_DataNtry mDE in gmDEs)
                        {
                            PrintRow(mDE, iTbl);
                            gmTot_Cr_Pay_Amt += mDE.Cr_Pay_Amt; gmTot_Amt_Tds += mDE.Amt_Tds; gmTot_Amt_Surchrg += mDE.Amt_Surchrg; gmTot_Amt_ECss += mDE.Amt_ECss; gmTot_Amt_ECssSH += mDE.Amt_ECssSH; gmTot_Tax += mDE.Tot_TaxSurEcss_Ddctd;
                        }

                        // Subtotal row: the sums sit under the amount, Tds, surcharge, Ecss and
                        // total-tax columns. Column 4 (Tax %) stays blank because percentages are
                        // not added. The trailing code flags exactly those five cells with
                        // RTotals.SUM.
                        rValues = new string[] { "", "", "", Apps0809.Library.FormatHelper.Num2Pic(gmTot_Cr_Pay_Amt, 2), "", Apps0809.Library.FormatHelper.Num2Pic(gmTot_Amt_Tds, 2), Apps0809.Library.FormatHelper.Num2Pic(gmTot_Amt_Surchrg, 2), Apps0809.Library.FormatHelper.Num2Pic(gmTot_Amt_ECss, 2), Apps0809.Library.FormatHelper.Num2Pic(gmTot_Tax, 2) };
                        this.rr = this.AddRowToTable(this.rValues, iTbl);
                        rr[3].TotalCell = abstraction.reporting.RTotals.SUM; rr[5].TotalCell = abstraction.reporting.RTotals.SUM;
                        rr[6].TotalCell = abstraction.reporting.RTotals.SUM; rr[7].TotalCell = abstraction.reporting.RTotals.SUM;
                        rr[8].TotalCell = abstraction.reporting.RTotals.SUM;
                    }
                }
            }
        }
        /// <summary>
        /// Section-first layout, the mirror image of ConstructContent_Ddctee: Partic narrows the
        /// data to section TDN_SectnCd, the outer groups are sections underlined with '-', and the
        /// inner groups are deductees underlined with '~'.
        /// </summary>
        internal void ConstructContent_Sectn()
        {
            abstraction.reporting.iTable iTbl = iTaxRLogic.ConstructDefinedTable(this.report, 110, iKSz, lrc);

            TC_Hdg(iTbl);

            double gmTot_Cr_Pay_Amt, gmTot_Amt_Tds, gmTot_Amt_Surchrg, gmTot_Amt_ECss, gmTot_Amt_ECssSH, gmTot_Tax;
            Tds_DE_Coll mCollSectn = new Tds_DE_Coll();
            if (mRepOptions.TDN_DdeeSectn == BrileNex.eTds0809.Library.eRepAllPartic.Partic)
            { mCollSectn = mDeColl.FilterBySectn(mRepOptions.TDN_SectnCd); }
            else
            { mCollSectn = mDeColl; }

            mCollSectn = mCollSectn.FilterByTdsDdctdNotPd();

            if (mCollSectn.Count > 0)
            {
                mCollSectn.SortBySctnDdeeBPdate();

                List<string> mLSelected_Sctns = new List<string>();

                // Distinct section codes in sorted order, counting only entries in the chosen
                // month when one is set, so a section with nothing in that month gets no heading.
                foreach (Tds_DataNtry lDE in mCollSectn)
                { if (((mRepOptions.TDN_Mnth > 0) && (lDE.Cr_Pay_Date.Month == mRepOptions.TDN_Mnth)) || (mRepOptions.TDN_Mnth == 0)) { if (!mLSelected_Sctns.Contains(lDE.Tds_SectnCd)) { mLSelected_Sctns.Add(lDE.Tds_SectnCd); } } }

                foreach (string mSctn in mLSelected_Sctns)
                {
                    Tds_MstSectn gmStn = new Tds_MstSectn().GetBySectnCd(mSctn);
                    Tds_DE_Coll gmDE = new Tds_DE_Coll();
                    // The month filter applies here, so the deductee subgroups taken from gmDE
                    // below are already limited to that month.
                    if (mRepOptions.TDN_Mnth == 0) { gmDE = mCollSectn.FilterBySectn(mSctn); }
                    else { gmDE = mCollSectn.FilterBySectnMnth(mSctn, mRepOptions.TDN_Mnth); }

                    gmDE.SortBySctnDdeeBPdate();

                    rValues = new string[] { "", gmStn.Tds_Sectn + " - " + gmStn.Desc, "", "", "", "", "", "", "" };
                    this.rr = this.AddRowToTable(this.rValues, iTbl, 0, 6);
                    rr[1].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.SINGLE, '-');

                    Tds_DataNtry[] gmDE_Dds = gmDE.ToArray();

                    List<long> mSoSelected_Dds = new List<long>();
                    foreach (Tds_DataNtry lDE in gmDE_Dds) { if (!mSoSelected_Dds.Contains(lDE.Ddee_Id)) { mSoSelected_Dds.Add(lDE.Ddee_Id); } }

                    foreach (long mDdctIDs in mSoSelected_Dds)
                    {
                        // Entries of this section for one deductee; they drive both the detail
                        // rows and this subtotal.
                        Tds_DE_Coll gmDE_Ddctee = gmDE.FilterByDdctee(mDdctIDs);
                        Tds_DataNtry[] gmDEs = gmDE_Ddctee.ToArray();

                        gmTot_Cr_Pay_Amt = 0; gmTot_Amt_Tds = 0; gmTot_Amt_Surchrg = 0; gmTot_Amt_ECss = 0; gmTot_Amt_ECssSH = 0; gmTot_Tax = 0;
                        Tds_MstDdctee mDdctee = new Tds_MstDdctee();
                        mDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, mDdctIDs);
                        rValues = new string[] { mDdctee.De_Name, "", "", "", "", "", "", "", "" };
                        this.rr = this.AddRowToTable(this.rValues, iTbl, 0, 6);
                        rr[0].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.SINGLE, '~');

                        foreach (Tds_DataNtry mDE in gmDEs)
                        {
                            PrintRow(mDE, iTbl);
                            gmTot_Cr_Pay_Amt += mDE.Cr_Pay_Amt; gmTot_Amt_Tds += mDE.Amt_Tds; gmTot_Amt_Surchrg += mDE.Amt_Surchrg; gmTot_Amt_ECss += mDE.Amt_ECss; gmTot_Amt_ECssSH += mDE.Amt_ECssSH; gmTot_Tax += mDE.Tot_TaxSurEcss_Ddctd;
                        }

                        rValues = new string[] { "", "", "", Apps0809.Library.FormatHelper.Num2Pic(gmTot_Cr_Pay_Amt, 2), "", Apps0809.Library.FormatHelper.Num2Pic(gmTot_Amt_Tds, 2), Apps0809.Library.FormatHelper.Num2Pic(gmTot_Amt_Surchrg, 2), Apps0809.Library.FormatHelper.Num2Pic(gmTot_Amt_ECss, 2), Apps0809.Library.FormatHelper.Num2Pic(gmTot_Tax, 2) };
                        this.rr = this.AddRowToTable(this.rValues, iTbl);
                        rr[3].TotalCell = abstraction.reporting.RTotals.SUM; rr[5].TotalCell = abstraction.reporting.RTotals.SUM;
                        rr[6].TotalCell = abstraction.reporting.RTotals.SUM; rr[7].TotalCell = abstraction.reporting.RTotals.SUM;
                        rr[8].TotalCell = abstraction.reporting.RTotals.SUM;
                    }
                }
            }
        }

        #region Print-Row
        /// <summary>
        /// Writes one detail row in the column order of TC_Hdg. Ntry_Type is used directly as an
        /// index into TdsNtryType.sValue, so it must lie within that array.
        /// </summary>
        private void PrintRow(Tds_DataNtry pRowDe, abstraction.reporting.iTable iTbl)
        {
            this.rValues = new string[] {
                pRowDe.Cr_Pay_Date_Str, 
                pRowDe.Nrrtn,
                BrileNex.eTds0809.Library.TdsNtryType.sValue[pRowDe.Ntry_Type],
                Apps0809.Library.FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt, 2), 
                Apps0809.Library.FormatHelper.Num2Pic(pRowDe.Pc_TotTds,0,2), 
                Apps0809.Library.FormatHelper.Num2Pic(pRowDe.Amt_Tds, 2), 
                Apps0809.Library.FormatHelper.Num2Pic(pRowDe.Amt_Surchrg, 2), 
                Apps0809.Library.FormatHelper.Num2Pic(pRowDe.Amt_ECss, 2), 
                Apps0809.Library.FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd, 2)
            };
            this.rr = this.AddRowToTable(this.rValues, iTbl);
        }
        #endregion

        /// <summary>
        /// Heading row with all borders. Both layouts call it right after creating the table, so it
        /// is the first row.
        /// </summary>
        private void TC_Hdg(abstraction.reporting.iTable iTbl)
        {
            string[] sHdg = new string[] { "Date", "Narration", "Typ", "Cr/Pay-Amount", "Tax %", "Tds Amt", "Surch Amt", "Ecss Amt", "Total Tax" };
            abstraction.reporting.iRow lHdgRow = this.AddRowToTable(sHdg, iTbl);
            lHdgRow.Borders = abstraction.reporting.RBorders.ALL;
        }
    }
}
