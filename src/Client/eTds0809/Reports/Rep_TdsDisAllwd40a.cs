/*
 * Builds a register of entries whose tax was deducted but whose challan was paid after a cutoff
 * date, grouped either by deductee and then section or by section and then deductee. DefineLogic
 * writes the common header and fills mDicDataChlln with challans keyed by Ctr. Only after that
 * does it pick a content builder, because FilterByDisAllwd40a and PrintRow both look challans up
 * in that map. Each builder narrows the entries to one deductee or section if asked, keeps the
 * late ones and optionally one month. It then writes an outer heading, inner headings, one row per
 * entry through PrintRow and a subtotal row per inner group. The fields rr and rValues are scratch
 * storage shared by every row-writing method.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Reports;
using iTaxDb = BrileNex.ITax0809.Data;


namespace BrileNex.eTds0809.Reports
{
    class Rep_TdsDisAllwd40a : iTaxRLogic
    {
        /// <summary>
        /// Report settings: grouping order, month (0 for the whole year), the all-or-one choice
        /// with its deductee id or section code, and the source entries and challans.
        /// </summary>
        private RoTdsDisAllwd40a mRepOptions = null;
        /// <summary>
        /// Holds every entry from the options, copied in the constructor; both builders start their
        /// filtering from this collection.
        /// </summary>
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Challans keyed by Ctr and matched against each entry's Chlln_Link; it is filled in
        /// DefineLogic before any content is built.
        /// </summary>
        private Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();
        /// <summary>
        /// Seven column widths, one for each of the seven values in every row this report adds.
        /// </summary>
        int[] iKSz = new int[] {10,0, 3,13,13,11,11 };
        RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Default,
                                                RHAlignment.Default,
                                                RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right,RHAlignment.Right,RHAlignment.Right};
        /// <summary>
        /// The last row added, kept so callers can set underline, total flags or borders on it
        /// right after AddRowToTable returns.
        /// </summary>
        iRow rr;
        string[] rValues;

        internal Rep_TdsDisAllwd40a(RoTdsDisAllwd40a pOptions, iClientInterface pClient) : base(pOptions)
        {
            mRepOptions = pOptions;
            // Only the entries are copied here; the challans are indexed later, in DefineLogic.
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
        }

        public override void DefineLogic()
        {
            string subHeader = "";
            // A month of 0 covers the whole year; any value from 1 to 12 limits the report to
            // entries whose Cr_Pay_Date falls in that month.
            if (mRepOptions.DA_Mnth == 0)
            {
                subHeader = "For the Financial Year " + ConstantsYears.YearAss;
            }
            else
            {
                // The year only makes a valid date for the month name; "MMMMM" gives the full
                // month name, which is then upper-cased, so month 7 prints JULY.
                DateTime dtDate = new DateTime(2008, mRepOptions.DA_Mnth, 1);
                subHeader = "For the month of " + dtDate.ToString("MMMMM").ToUpper();
            }
            ConstructCommonHeader(mRepOptions.ClyAllData.FullName, "Disallowance u/s 40(a) Register", subHeader);

            // This must run before either builder, because the late-payment filter and PrintRow
            // both read challans from this map. If a Ctr repeats, the last challan wins.
            foreach (Tds_Challan rw in mRepOptions.TdsDataInfo.TdsChlns)
            {
                mDicDataChlln[rw.Ctr] = rw;
            }

            // Any order other than Section, Deductee included, uses the deductee-first layout.
            switch (mRepOptions.DA_Order)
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

        internal void ConstructContent_Ddctee()
        {
            // The table and its heading row are added even when no entry qualifies, so an empty
            // result still prints the column titles.
            iTable tblSource = ConstructDefinedTable(report, 100, iKSz, lrc);
            DA_Hdg(tblSource);
            double tAmtPay, tTax;
            
            Tds_DE_Coll colDe = new Tds_DE_Coll();
            // Partic restricts the report to the one deductee in DA_Ddee_Id; otherwise every entry
            // is considered.
            if (mRepOptions.DA_DdeeSectn == eRepAllPartic.Partic)
            {
                colDe = mDeColl.FilterByDdctee(mRepOptions.DA_Ddee_Id);
            }
            else
            {
                colDe = mDeColl;
            }
            // Keeps only entries whose challan paid date is past the cutoff; see
            // FilterByDisAllwd40a.
            colDe = FilterByDisAllwd40a(colDe);
            if (colDe.Count > 0)
            {
                // The id list built below follows this sort order, with each deductee taken at its
                // first appearance; for example, sorted ids 7, 7, 3 give the list 7, 3.
                colDe.SortByDdeeSctnBPdate();
                List<long> DdeeIds = new List<long>();
                foreach (Tds_DataNtry rwDe in colDe.ToArray())
                {
                    // A deductee is listed only if at least one of its entries falls in the chosen
                    // month, so no empty heading is printed for it.
                    if (mRepOptions.DA_Mnth == 0 || rwDe.Cr_Pay_Date.Month == mRepOptions.DA_Mnth)
                    {
                        if (!DdeeIds.Contains(rwDe.Ddee_Id))
                        {
                            DdeeIds.Add(rwDe.Ddee_Id);
                        }
                    }
                }
                foreach (long DdeeId in DdeeIds)
                {
                    Tds_DE_Coll colDeTemp = new Tds_DE_Coll();
                    // The month filter is applied again per deductee, so only that month's entries
                    // are printed under the heading.
                    if (mRepOptions.DA_Mnth == 0)
                    {
                        colDeTemp = colDe.FilterByDdctee(DdeeId);
                    }
                    else
                    {
                        colDeTemp = colDe.FilterByDdcteeMnth(DdeeId, mRepOptions.DA_Mnth);
                    }
                    colDeTemp.SortByDdeeSctnBPdate();

                    Tds_MstDdctee mstDdee = new Tds_MstDdctee();
                    // The master record is found by id, and its De_Name becomes the deductee
                    // heading row.
                    mstDdee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, DdeeId);
                    rValues = new string[]{ mstDdee.De_Name, "", "", "", "", "", "" };

                    rr = AddRowToTable(rValues, tblSource, 0, 5);
                    // Deductee headings here get a '-' underline and section headings a '~' one;
                    // the section-first layout swaps the two.
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    Tds_DataNtry[] mDe40a = colDeTemp.ToArray();
                    // Distinct section codes, in the order they first appear among this deductee's
                    // sorted entries.
                    List<string> sectnCds = new List<string>();
                    foreach (Tds_DataNtry rdtSldDe in mDe40a)
                    {
                        if (!sectnCds.Contains(rdtSldDe.Tds_SectnCd))
                        {
                            sectnCds.Add(rdtSldDe.Tds_SectnCd);
                        }
                    }
                    foreach (string sectCds in sectnCds)
                    {
                        Tds_MstSectn mstSectn = new Tds_MstSectn().GetBySectnCd(sectCds);
                        Tds_DE_Coll colDeSectn = colDeTemp.FilterBySectn(sectCds);
                        Tds_DataNtry[] rdBySectn = colDeSectn.ToArray();
                        // The totals restart for each section, so each subtotal covers only that
                        // section's entries.
                        tAmtPay = 0.0;
                        tTax = 0.0;
                        rValues = new string[] { "", mstSectn.Tds_Sectn + " - " + mstSectn.Desc, "", "", "", "", "" };

                        rr = AddRowToTable(rValues, tblSource, 0, 5);
                        rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');

                        foreach (Tds_DataNtry rdBy in rdBySectn)
                        {
                            PrintRow(rdBy, tblSource);
                            tAmtPay = tAmtPay + rdBy.Cr_Pay_Amt;
                            tTax = tTax + rdBy.Tot_TaxSurEcss_Ddctd;
                        }
                        // The subtotal sits in columns 3 and 4, where PrintRow puts amount and
                        // tax; for example, entries of 1000 and 2500 with tax of 100 and 250 give
                        // 3500 and 350.
                        rValues = new string[] {"", "","",FormatHelper.Num2Pic(tAmtPay, 2),FormatHelper.Num2Pic(tTax, 2),"",""};
                        rr = AddRowToTable(rValues, tblSource);
                        // Only subtotal rows carry the RTotals.Sum flag on the amount and tax
                        // columns; entry rows set none.
                        rr[3].TotalCell = RTotals.Sum;
                        rr[4].TotalCell = RTotals.Sum;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as ConstructContent_Ddctee with the grouping swapped: sections are the outer
        /// headings, deductees the inner ones, and each deductee block ends in a subtotal.
        /// </summary>
        internal void ConstructContent_Sectn()
        {
            iTable tblSource = ConstructDefinedTable(report, 100, iKSz, lrc);
            DA_Hdg(tblSource);
            double tAmtPay, tTax;

            Tds_DE_Coll colDe = new Tds_DE_Coll();
            // In this layout Partic restricts the report to the section code in DA_SectnCd instead
            // of a deductee.
            if (mRepOptions.DA_DdeeSectn == eRepAllPartic.Partic)
            {
                colDe = mDeColl.FilterBySectn(mRepOptions.DA_SectnCd);
            }
            else
            {
                colDe = mDeColl;
            }
            colDe = FilterByDisAllwd40a(colDe);
            if (colDe.Count > 0)
            {
                colDe.SortBySctnDdeeBPdate();
                List<string> sectnCds = new List<string>();
                foreach (Tds_DataNtry rwDe in colDe)
                {
                    // Sections with no entry in the chosen month are left out entirely.
                    if (mRepOptions.DA_Mnth == 0 || rwDe.Cr_Pay_Date.Month == mRepOptions.DA_Mnth)
                    {
                        if (!sectnCds.Contains(rwDe.Tds_SectnCd))
                        {
                            sectnCds.Add(rwDe.Tds_SectnCd);
                        }
                    }
                }
                foreach (string sectnCd in sectnCds)
                {
                    Tds_MstSectn mstSectn = new Tds_MstSectn().GetBySectnCd(sectnCd);
                    Tds_DE_Coll colDeTemp = new Tds_DE_Coll();
                    if (mRepOptions.DA_Mnth == 0)
                    {
                        colDeTemp = colDe.FilterBySectn(sectnCd);
                    }
                    else
                    {
                        // The month filter is applied again per section, so deductees are gathered
                        // only from that month's entries.
                        colDeTemp = colDe.FilterBySectnMnth(sectnCd, mRepOptions.DA_Mnth);
                    }
                    colDeTemp.SortBySctnDdeeBPdate();
                    rValues = new string[] {"", mstSectn.Tds_Sectn + " - " + mstSectn.Desc, "", "", "", "", "" };

                    rr = AddRowToTable(rValues, tblSource, 0, 5);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    Tds_DataNtry[] mDe40a = colDeTemp.ToArray();
                    // Distinct deductee ids, in the order they first appear within this section's
                    // sorted entries.
                    List<long> DdeeIds = new List<long>();
                    foreach (Tds_DataNtry rdtSldDe in mDe40a)
                    {
                        if (!DdeeIds.Contains(rdtSldDe.Ddee_Id))
                        {
                            DdeeIds.Add(rdtSldDe.Ddee_Id);
                        }
                    }
                    foreach (long DdeeId in DdeeIds)
                    {
                        Tds_DE_Coll colDeDdee = colDeTemp.FilterByDdctee(DdeeId);
                        Tds_DataNtry[] rdDdee = colDeDdee.ToArray();
                        // The totals restart for each deductee within the section.
                        tAmtPay = 0.0;
                        tTax = 0.0;

                        Tds_MstDdctee mstDdee = new Tds_MstDdctee();
                        mstDdee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, DdeeId);
                        rValues = new string[] {mstDdee.De_Name, "", "", "", "", "", "" };
                        rr = AddRowToTable(rValues, tblSource, 0, 5);
                        rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');

                        foreach (Tds_DataNtry rdBy in rdDdee)
                        {
                            PrintRow(rdBy, tblSource);
                            tAmtPay = tAmtPay + rdBy.Cr_Pay_Amt;
                            tTax = tTax + rdBy.Tot_TaxSurEcss_Ddctd;
                        }
                        rValues = new string[] {"", "","",FormatHelper.Num2Pic(tAmtPay, 2),FormatHelper.Num2Pic(tTax, 2),"",""};
                        rr = AddRowToTable(rValues, tblSource);
                        rr[3].TotalCell = RTotals.Sum;
                        rr[4].TotalCell = RTotals.Sum;
                    }

                }
            }
        }

        /// <summary>
        /// Gives the due date printed beside each entry: the 7th of the next month, except March,
        /// which keeps 30 September of EYr. A 15 June 2008 date gives 7 July 2008, and a December
        /// date gives 7 January of EYr. FilterByDisAllwd40a does not use this method; it has its
        /// own cutoffs.
        /// </summary>
        private DateTime GiveDueDate(DateTime pDate)
        {
            DateTime dDueDate = new DateTime(ConstantsYears.EYr, 9, 30);
            if (pDate.Month != 3)
            {
                int dMonth = (pDate.Month == 12) ? 1 : pDate.Month + 1;
                int dYear = (pDate.Month == 12) ? ConstantsYears.EYr : pDate.Year;
                dDueDate = new DateTime(dYear, dMonth, 7);
            }
            return dDueDate;
        }

        /// <summary>
        /// Adds one entry row: payment date, narration, type text from TdsNtryType.sValue indexed
        /// by Ntry_Type, amount, tax, the due date from GiveDueDate and the paid date of the
        /// challan linked through Chlln_Link.
        /// </summary>
        private void PrintRow(Tds_DataNtry pRowDe, iTable iTbl)
        {
            Tds_Challan rwChlln = new Tds_Challan();
            mDicDataChlln.TryGetValue(pRowDe.Chlln_Link, out rwChlln);
            rValues = new string[] { pRowDe.Cr_Pay_Date_Str,
                                    pRowDe.Nrrtn,
                                    TdsNtryType.sValue[pRowDe.Ntry_Type],
                                    FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt, 2),
                                    FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd, 2),
                                    UtilsDate.DateToString(GiveDueDate(pRowDe.Cr_Pay_Date)),
                                    UtilsDate.DateToString(rwChlln.TaxPd_toCG_Dt)
            };

            rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// Writes the column titles as one row and puts borders on all four sides of it.
        /// </summary>
        private void DA_Hdg(iTable iTbl)
        {
            string[] rValues = new string[] {   "Date",
                                                "Narration",
                                                "Typ",
                                                "Cr/Pay-Amount",
                                                "Total Tax",
                                                "TDS Payment Due Date",
                                                "TDS Paid Date"

                                            };
            iRow ir = AddRowToTable(rValues, iTbl);
            ir.Borders = (RBorders.Top | RBorders.Left | RBorders.Bottom | RBorders.Right);

        }

        /// <summary>
        /// Keeps entries with positive total tax and a nonzero challan link whose challan
        /// TaxPd_toCG_Dt is strictly after the cutoff. The cutoff is 31 March of EYr, or 30
        /// September of EYr for entries dated in March. A January entry paid on 5 April of EYr is
        /// kept; a March entry paid that same day is not. The result is a new collection.
        /// </summary>
        private Tds_DE_Coll FilterByDisAllwd40a(Tds_DE_Coll pDataColl)
        {
            Tds_DE_Coll colTemp = new Tds_DE_Coll();
            foreach (Tds_DataNtry rw in pDataColl)
            {
                if (rw.Tot_TaxSurEcss_Ddctd > 0 && rw.Chlln_Link != 0)
                {
                    Tds_Challan rwChlln = null;
                    // If the link matches no challan, an empty challan is used so the comparison
                    // has an object to read, not a null.
                    if (!mDicDataChlln.TryGetValue(rw.Chlln_Link, out rwChlln))
                    {
                        rwChlln = new Tds_Challan();
                    }
                    DateTime dtDueDate = new DateTime(ConstantsYears.EYr, 3, 31);
                    if (rw.Cr_Pay_Date.Month == 3)
                    {
                        dtDueDate = new DateTime(ConstantsYears.EYr, 9, 30);
                    }
                    if (rwChlln.TaxPd_toCG_Dt > dtDueDate)
                    {
                        colTemp.Add(rw);
                    }
                }
            }
            return colTemp;
        }


    }
}
