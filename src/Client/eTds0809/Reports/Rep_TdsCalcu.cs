/*
 * Builds the TDS calculation report from captured deduction entries and holds the option objects
 * for the detailed and summary variants. RoTdsCalRep carries the user's choices: month, grouping
 * order, all-or-one filter, section code, deductee id, company record and the loaded TDS data.
 * Rep_TdsCalcu copies that data's entries when it is constructed. DefineLogic then writes a common
 * header and picks one of two layouts: deductee then section, or section then deductee. Each
 * innermost group prints one row per entry through PrintRow, followed by a subtotal row.
 * TdsDataInfo and ClyAllData must be set on the options before the report object is created and
 * run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using abstraction.reporting;

using tattva2.forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;


namespace BrileNex.eTds0809.Reports
{    
    /// <summary>
    /// Option object for the detailed report, registered under eModules.TdsCalN_Report; the report
    /// reads every property below but never writes them back.
    /// </summary>
    class RoTdsCalRep:ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        Tds_DataNtryInfo mTdsDataInfo = null;
        /// <summary>
        /// Month filter: 0 means the whole year; any other value is used as a calendar month
        /// number, so it must be 1 to 12 or the heading date in DefineLogic throws.
        /// </summary>
        int mTds_Mnth = 0;
        /// <summary>
        /// Any value other than eTdsOrder.Section produces the deductee-first layout.
        /// </summary>
        eTdsOrder mOrder_CGB = eTdsOrder.Deductee;
        /// <summary>
        /// Only eRepAllPartic.Partic narrows the data; every other value reports all entries.
        /// </summary>
        eRepAllPartic mClyGrp_AllPartic = eRepAllPartic.All;
        /// <summary>
        /// Section code used as the filter when the order is Section and the choice is Partic.
        /// </summary>
        string mGroupId = "";
        /// <summary>
        /// Deductee id used as the filter when the order is Deductee and the choice is Partic; -1
        /// until set.
        /// </summary>
        long mClientId = -1;

        Mst_Cly_Off mClyAllData = null;        

        public RoTdsCalRep(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.TdsCalN_Report, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        [ComboBoxAttribute(ControlUpdate = ControlUpdateMode.Never)]
        [Browsable(true)]
        public int Tds_Mnth
        {
            get
            {
                return mTds_Mnth;
            }
            set
            {
                mTds_Mnth = value;
            }
        }

        [Browsable(true)]
        public eTdsOrder BYR_Order
        {
            get
            {
                return mOrder_CGB;
            }
            set
            {
                mOrder_CGB = value;
            }
        }

        [Browsable(true)]
        public eRepAllPartic BYR_ClyGrp
        {
            get
            {
                return mClyGrp_AllPartic;
            }
            set
            {
                mClyGrp_AllPartic = value;
            }
        }

        [ComboBoxAttribute]
        public string BYR_GroupId
        {
            get
            {
                return mGroupId;
            }
            set
            {
                mGroupId = value;
            }
        }

        public long ClientId
        {
            get
            {
                return mClientId;
            }
            set
            {
                mClientId = value;
            }
        }

        public Mst_Cly_Off ClyAllData
        {
            get
            {
                return mClyAllData;
            }
            set
            {
                mClyAllData = value;
            }
        }

        /// <summary>
        /// Source of both the entry list copied by the report constructor and the deductee master
        /// list used for names; it must be non-null before Rep_TdsCalcu is constructed.
        /// </summary>
        public Tds_DataNtryInfo TdsDataInfo
        {
            get
            {
                return mTdsDataInfo;
            }
            set
            {
                mTdsDataInfo = value;
            }
        }
    }

    /// <summary>
    /// Report logic for the detailed layout; rows go into a single nine-column table created by
    /// whichever content method runs.
    /// </summary>
    class Rep_TdsCalcu : iTaxRLogic
    {
        /// <summary>
        /// rr and rValues are shared scratch fields that every row-building method overwrites,
        /// PrintRow included, so a caller must use rr straight after its own AddRowToTable.
        /// </summary>
        iRow rr;
        string[] rValues;
        RoTdsCalRep mRepOptions = null;
        /// <summary>
        /// Private working list filled once in the constructor; the All choice uses this very
        /// object, so sorting it later reorders it in place.
        /// </summary>
        Tds_DE_Coll mDeColl = new Tds_DE_Coll();

        /// <summary>
        /// Nine column widths that pair by position with the nine alignments below and the nine
        /// heading labels in TC_Hdg; all three arrays must change together.
        /// </summary>
        int[] iKSz = new int[] {10, 0, 3, 13, 7, 13, 10, 10, 13};
        RHAlignment[] lrc = new RHAlignment[] {
            RHAlignment.Left, RHAlignment.Left, RHAlignment.Center,
            RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, 
            RHAlignment.Right, RHAlignment.Right, RHAlignment.Right
        };

        #region Class Definition
        internal Rep_TdsCalcu(RoTdsCalRep pOptions, iClientInterface pClient)
            : base((ReportOptionsBasic)pOptions)
        {
            mRepOptions = pOptions;
            // Snapshot of the entries at construction time; entries added to TdsDataInfo
            // afterwards are not seen by this report.
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// Writes the company name, report title and period line, then delegates the body to one of
        /// the two content builders.
        /// </summary>
        public override void DefineLogic()
        {
            string mRepHdg = "";
            DateTime mDte;
            if (mRepOptions.Tds_Mnth == 0)
            {
                mRepHdg = "For the Financial Year " + ConstantsYears.YearAss;
            }
            else
            {
                // Only the month part of this date matters: month 4 gives the full name "April",
                // uppercased to "APRIL"; a month outside 1 to 12 throws here.
                mDte = new DateTime(2008, mRepOptions.Tds_Mnth, 1);
                mRepHdg = "For the month of " + mDte.ToString("MMMMM").ToUpper();
            }

            string cpyHdg = mRepOptions.ClyAllData.FullName;
            ConstructCommonHeader(cpyHdg, "TDS Calculation Report", mRepHdg);

            switch (mRepOptions.BYR_Order)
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
        #endregion

        #region Print Details Functions
        /// <summary>
        /// Deductee-first layout: a deductee name row, then under it a row for each section, each
        /// entry of that deductee and section, and a subtotal row per section.
        /// </summary>
        internal void ConstructContent_Ddctee()
        {
            iTable newTbl = ConstructDefinedTable(report, 110, iKSz, lrc);
            TC_Hdg(newTbl);

            Tds_DE_Coll mDescoll = new Tds_DE_Coll();

            // With Partic, only entries of the deductee in ClientId are kept; otherwise the whole
            // working list is used.
            if (mRepOptions.BYR_ClyGrp == eRepAllPartic.Partic)
            {
                mDescoll = mDeColl.FilterByDdctee(mRepOptions.ClientId);
            }
            else
            {
                mDescoll = mDeColl;
            }

            if (mDescoll.Count > 0)
            {
                // Sorting first makes the distinct-id pass below yield deductees in sorted order
                // rather than entry order.
                mDescoll.SortByDdeeSctnBPdate();
                
                List<long> mL1 = new List<long>();
                
                // Collects each deductee id once, keeping only entries that fall in the chosen
                // month (or all entries when the month is 0). A deductee with no entry in that
                // month gets no heading at all.
                foreach (Tds_DataNtry xl in mDescoll.ToArray())
                {
                    Tds_DataNtry mIndvDe = xl;

                    // Example: with month 4, entries dated 10 April and 5 May for one deductee
                    // list that deductee once; a deductee with only May entries is skipped.
                    if (((mRepOptions.Tds_Mnth > 0) && (mIndvDe.Cr_Pay_Date.Month == mRepOptions.Tds_Mnth)) || (mRepOptions.Tds_Mnth == 0))
                    {
                        if (!mL1.Contains(mIndvDe.Ddee_Id))
                        {
                            mL1.Add(mIndvDe.Ddee_Id);
                        }
                    }
                }

                foreach (long mIndvDdee in mL1)
                {
                    Tds_DE_Coll mDdeeIndvColl = new Tds_DE_Coll();
                    // The per-deductee list applies the month filter again, so the May entry above
                    // is left out of the April report.
                    if (mRepOptions.Tds_Mnth == 0)
                    {
                        mDdeeIndvColl = mDescoll.FilterByDdctee(mIndvDdee);
                    }
                    else
                    {
                        mDdeeIndvColl = mDescoll.FilterByDdcteeMnth(mIndvDdee, mRepOptions.Tds_Mnth);
                    }
                    mDdeeIndvColl.SortByDdeeSctnBPdate();
                    Tds_MstDdctee newDdctee = new Tds_MstDdctee();
                    // Looks up the display name in the deductee master list by id; the name row
                    // reads De_Name from whatever this lookup returns.
                    newDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, mIndvDdee);
                    rValues = new string[] { newDdctee.De_Name, "", "", "", "", "", "", "", "" };
                    // Name heading row; the two extra arguments are passed the same way for each
                    // group heading row in this file.
                    rr = AddRowToTable(rValues, newTbl, 0, 6);
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');                    

                    Tds_DataNtry[] mColl = mDdeeIndvColl.ToArray();

                    // Distinct section codes in the order they appear after the
                    // deductee-section-date sort.
                    List<string> lg = new List<string>();
                    foreach (Tds_DataNtry yx in mColl)
                    {
                        Tds_DataNtry mIndvDe = yx;
                        if (!lg.Contains(mIndvDe.Tds_SectnCd))
                        {
                            lg.Add(mIndvDe.Tds_SectnCd);
                        }
                    }

                    // One block per section: a heading with section number and description, each
                    // entry row, then the block subtotal.
                    foreach (string mIndvSctn in lg)
                    {
                        Tds_MstSectn mIndvSectn = new Tds_MstSectn().GetBySectnCd(mIndvSctn);
                        Tds_DE_Coll mSctnIndvColl = mDdeeIndvColl.FilterBySectn(mIndvSctn);
                        Tds_DataNtry[] mdeColl = mSctnIndvColl.ToArray();
                        
                        // Running totals for this section block only; they restart at zero for
                        // every section of every deductee.
                        double ttxa = 0.0;
                        double ttds = 0.0;
                        double tssr = 0.0;
                        double tecs = 0.0;
                        double tshc = 0.0;
                        double tttl = 0.0;
                        
                        rValues = new string[] { "", mIndvSectn.Tds_Sectn + " - " + mIndvSectn.Desc, "", "", "", "", "", "", ""};
                        rr = AddRowToTable(rValues, newTbl, 0, 6);
                        rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');                        

                        //Check for Sectn
                        foreach (Tds_DataNtry xi in mdeColl)
                        {
                            PrintRow(xi, newTbl);

                            ttxa += xi.Cr_Pay_Amt;
                            ttds += xi.Amt_Tds;
                            tssr += xi.Amt_Surchrg;
                            tecs += xi.Amt_ECss;
                            tshc += xi.Amt_ECssSH;
                            tttl += xi.Tot_TaxSurEcss_Ddctd;
                        }
                        
                        // Subtotal row: the amount column (3) is filled here, the rate column (4)
                        // is left blank, and columns 5 to 8 hold TDS, surcharge, cess and total
                        // tax, each formatted to two decimals.
                        rValues = new string[] { 
                            "", "", "", 
                            FormatHelper.Num2Pic(ttxa, 2), "", 
                            FormatHelper.Num2Pic(ttds, 2),
                            FormatHelper.Num2Pic(tssr, 2),
                            FormatHelper.Num2Pic(tecs, 2),
                            FormatHelper.Num2Pic(tttl, 2),
                        };

                        // The summed cells are marked with RTotals.Count_Only.
                        rr = AddRowToTable(rValues, newTbl);
                        rr[3].TotalCell = RTotals.Count_Only;
                        rr[5].TotalCell = RTotals.Count_Only;
                        rr[6].TotalCell = RTotals.Count_Only;
                        rr[7].TotalCell = RTotals.Count_Only;
                        rr[8].TotalCell = RTotals.Count_Only;
                    }               
                }
            }
        }

        /// <summary>
        /// Section-first layout: a section heading, then under it a name row for each deductee,
        /// each entry of that section and deductee, and a subtotal row per deductee.
        /// </summary>
        internal void ConstructContent_Sectn()
        {
            iTable newTbl = ConstructDefinedTable(report, 110, iKSz, lrc);
            TC_Hdg(newTbl);

            Tds_DE_Coll mDescoll = new Tds_DE_Coll();
            
            if (mRepOptions.BYR_ClyGrp == eRepAllPartic.Partic)
            {
                // With Partic, only entries whose section code equals BYR_GroupId are kept.
                mDescoll = mDeColl.FilterBySectn(mRepOptions.BYR_GroupId);
            }
            else
            {
                mDescoll = mDeColl;
            }

            if (mDescoll.Count > 0)
            {
                // Sorting by section, then deductee, then date decides the order of the section
                // headings collected next.
                mDescoll.SortBySctnDdeeBPdate();

                //Section Wise
                List<string> mL1 = new List<string>();
                
                foreach (Tds_DataNtry xk in mDescoll)
                {
                    Tds_DataNtry mIndvDe = xk;

                    // Month filter applied while listing distinct section codes; a section with no
                    // entries in the chosen month is left out.
                    if (((mRepOptions.Tds_Mnth > 0) && (mIndvDe.Cr_Pay_Date.Month == mRepOptions.Tds_Mnth)) || (mRepOptions.Tds_Mnth == 0))
                    {
                        if (!mL1.Contains(mIndvDe.Tds_SectnCd))
                        {
                            mL1.Add(mIndvDe.Tds_SectnCd);
                        }
                    }                    
                }

                foreach (string mIndvSctn in mL1)
                {
                    //Check for Sectn
                    Tds_MstSectn mIndvSectn = new Tds_MstSectn().GetBySectnCd(mIndvSctn);
                    Tds_DE_Coll mSctnIndvColl = new Tds_DE_Coll();
                    // The per-section list applies the month filter itself, so deductees and
                    // entries below come only from that month.
                    if (mRepOptions.Tds_Mnth == 0)
                    {
                        mSctnIndvColl = mDescoll.FilterBySectn(mIndvSctn);
                    }
                    else
                    {
                        mSctnIndvColl = mDescoll.FilterBySectnMnth(mIndvSctn, mRepOptions.Tds_Mnth);
                    }
                    mSctnIndvColl.SortBySctnDdeeBPdate();
                    rValues = new string[] { "", mIndvSectn.Tds_Sectn + " - " + mIndvSectn.Desc, "", "", "", "", "", "", "" };
                    rr = AddRowToTable(rValues, newTbl, 0, 6);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');                    

                    //Check for Dedctee
                    Tds_DataNtry[] mColl = mSctnIndvColl.ToArray();

                    // Distinct deductee ids within this section, in sorted order.
                    List<long> mL2 = new List<long>();
                    foreach (Tds_DataNtry xj in mColl)
                    {
                        Tds_DataNtry mIndvDe = xj;
                        if (!mL2.Contains(mIndvDe.Ddee_Id))
                        {
                            mL2.Add(mIndvDe.Ddee_Id);
                        }
                    }

                    // For each deductee in the section: name row, entry rows, then its subtotal.
                    foreach (long mIndvDdee in mL2)
                    {
                        Tds_DE_Coll mDdeeIndvColl = mSctnIndvColl.FilterByDdctee(mIndvDdee);
                        Tds_DataNtry[] mdeColl = mDdeeIndvColl.ToArray();
                        
                        double ttxa = 0.0;
                        double ttds = 0.0;
                        double tssr = 0.0;
                        double tecs = 0.0;
                        double tshc = 0.0;
                        double tttl = 0.0;
                        
                        Tds_MstDdctee newDdctee = new Tds_MstDdctee();
                        newDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, mIndvDdee);
                        rValues = new string[] { newDdctee.De_Name, "", "", "", "", "", "", "", ""};
                        rr = AddRowToTable(rValues, newTbl, 0, 6);
                        rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');                        

                        foreach (Tds_DataNtry xm in mdeColl)
                        {
                            PrintRow(xm, newTbl);

                            ttxa += xm.Cr_Pay_Amt;
                            ttds += xm.Amt_Tds;
                            tssr += xm.Amt_Surchrg;
                            tecs += xm.Amt_ECss;
                            tshc += xm.Amt_ECssSH;
                            tttl += xm.Tot_TaxSurEcss_Ddctd;
                        }                        
                        
                        // Unlike the deductee layout, this subtotal leaves the amount column blank
                        // and fills only columns 5 to 8 (TDS, surcharge, cess, total tax).
                        rValues = new string[] { 
                            "", "", "", "", "", 
                            FormatHelper.Num2Pic(ttds, 2),
                            FormatHelper.Num2Pic(tssr, 2),
                            FormatHelper.Num2Pic(tecs, 2),
                            FormatHelper.Num2Pic(tttl, 2),
                        };

                        rr = AddRowToTable(rValues, newTbl);
                        rr[5].TotalCell = RTotals.Count_Only;
                        rr[6].TotalCell = RTotals.Count_Only;
                        rr[7].TotalCell = RTotals.Count_Only;
                        rr[8].TotalCell = RTotals.Count_Only;
                    }               
                }
            }
        }
        
        /// <summary>
        /// Adds one detail row for an entry, with values ordered to match the TC_Hdg labels.
        /// </summary>
        private void PrintRow(Tds_DataNtry pRowDe, iTable iTbl)
        {
            // The type column is looked up in TdsNtryType.sValue by Ntry_Type, so that value must
            // be a valid index into the array. The rate column uses the three-argument Num2Pic
            // overload, while the other numeric columns use two decimals.
            rValues = new string[] {
                        pRowDe.Cr_Pay_Date_Str,
                        pRowDe.Nrrtn,
                        TdsNtryType.sValue[pRowDe.Ntry_Type],
                        FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt, 2),
                        FormatHelper.Num2Pic(pRowDe.Pc_TotTds, 0, 2),
                        FormatHelper.Num2Pic(pRowDe.Amt_Tds, 2),
                        FormatHelper.Num2Pic(pRowDe.Amt_Surchrg, 2),
                        FormatHelper.Num2Pic(pRowDe.Amt_ECss, 2),
                        FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd, 2)                        
                    };

            rr = AddRowToTable(rValues, iTbl);
        }
        

        /// <summary>
        /// Writes the column heading row, with borders on every side, as the first row of the
        /// table.
        /// </summary>
        void TC_Hdg(iTable iTbl)
        {
            string[] mValues = new string[] {
                "Date", "Narration", "Typ", 
                "Cr/Pay-Amount", "Tax %", 
                "Tds Amt", "Surch Amt", "Ecss Amt", "Total Tax"
            };

            iRow hr1 = AddRowToTable(mValues, iTbl);
            hr1.Borders = RBorders.All;
        }        
        
        #endregion
    }
    
    /// <summary>
    /// Option object for the summary report, registered under eModules.TdsCalS_Report; it holds the
    /// same kinds of choices as RoTdsCalRep under TCS_ names.
    /// </summary>
    class RoTdsCalSmry : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        Tds_DataNtryInfo mTdsDataInfo = null;
        /// <summary>
        /// Month choice for the summary; as with the detailed report, 0 is the default.
        /// </summary>
        int mTCS_Mnth = 0;
        eTdsOrder mTCS_Order = eTdsOrder.Deductee;
        eRepAllPartic mTCS_DdeeSectn = eRepAllPartic.All;
        /// <summary>
        /// Section code chosen when TCS_DdeeSectn selects a particular section.
        /// </summary>
        string mTCS_SectnCd = "";        
        /// <summary>
        /// Deductee id chosen when TCS_DdeeSectn selects a particular deductee; -1 until set.
        /// </summary>
        long mDdee_Id = -1;

        Mst_Cly_Off mClyAllData = null;        

        public RoTdsCalSmry(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.TdsCalS_Report, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        [Browsable(true)]
        [ComboBoxAttribute(ControlUpdate = ControlUpdateMode.Never)]
        public int TCS_Mnth
        {
            get
            {
                return mTCS_Mnth;
            }
            set
            {
                mTCS_Mnth = value;
            }
        }

        [Browsable(true)]
        public eTdsOrder TCS_Order
        {
            get
            {
                return mTCS_Order;
            }
            set
            {
                mTCS_Order = value;
            }
        }
        [Browsable(true)]
        public eRepAllPartic TCS_DdeeSectn
        {
            get
            {
                return mTCS_DdeeSectn;
            }
            set
            {
                mTCS_DdeeSectn = value;
            }
        }

        [ComboBoxAttribute]
        public string TCS_SectnCd
        {
            get
            {
                return mTCS_SectnCd;
            }
            set
            {
                mTCS_SectnCd = value;
            }
        }

        public long TCS_Ddee_Id
        {
            get
            {
                return mDdee_Id;
            }
            set
            {
                mDdee_Id = value;
            }
        }

        public Mst_Cly_Off ClyAllData
        {
            get
            {
                return mClyAllData;
            }
            set
            {
                mClyAllData = value;
            }
        }

        public Tds_DataNtryInfo TdsDataInfo
        {
            get
            {
                return mTdsDataInfo;
            }
            set
            {
                mTdsDataInfo = value;
            }
        }
    }
}
