/*
 * Renders a quarterly TDS return as a report by joining resource template files, generated tables
 * and text replacements. The constructor copies the challans and deduction entries from the
 * options and derives the quarter's date range. DefineLogic runs ConstructContent, which keeps
 * only the challans matching the form's sections and the quarter. When any challans remain, it
 * fills the replacement map, imports the main template, and writes the challan tables. Next it
 * writes one deductee page set per challan, and in quarter 4 a salary annexure. Replacement always
 * runs last and hands every collected placeholder to the report.
 */
using System;
using System.Collections.Generic;
using System.IO;

using abstraction.reporting;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Library;

namespace BrileNex.eTds0809.Reports
{
    /// <summary>
    /// Lays out the challan, deductee and salary sections through the table helpers it inherits. rr
    /// always holds the row added most recently, and each section's styling code relies on that.
    /// </summary>
    internal class RepoTds_Ret24Q : iTaxRLogic
    {
        /// <summary>
        /// Holds the row returned by the last AddRowToTable call, so that borders, alignment or
        /// text style set right after a call apply to that row.
        /// </summary>
        private abstraction.reporting.iRow rr;
        
        /// <summary>
        /// Holds the options passed to the constructor. They supply the return data (TxtFvuInfo),
        /// the client data, and the base path for the template files.
        /// </summary>
        private RoTds_Ret24Q mRepOptions = null;
        
        /// <summary>
        /// Holds its own copy of the return's challans, filled once in the constructor.
        /// </summary>
        private Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        /// <summary>
        /// Holds the return's deduction entries. Each challan's entries are pulled from here by
        /// challan counter.
        /// </summary>
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Maps a challan's Ctr to the challan. Only Create_ChllnAnx1Repl fills it, so it must run
        /// before the per-challan loop in ConstructContent. A later challan with a duplicate Ctr
        /// replaces the earlier one, and that challan then gets one deductee page set.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, Tds_Challan> mDicDataChlln = new System.Collections.Generic.Dictionary<int, Tds_Challan>();
        /// <summary>
        /// Collects placeholder-to-value pairs. Create_Repl fills it, and Replacement passes it to
        /// the report at the end. If there are no challans it stays empty, and no replacements are
        /// registered.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> mDicData2Replace = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Numbers the template files that get written, starting at 1. ImportFile bumps it on every
        /// call so that each written file gets a distinct name.
        /// </summary>
        private int mFileCtr = 1;
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(RepoTds_Ret24Q).FullName);

        /// <summary>
        /// Stays at UtilsDate.DateBad until the constructor replaces it with the quarter's start
        /// date.
        /// </summary>
        private DateTime mFrom = UtilsDate.DateBad;
        /// <summary>
        /// Stays at UtilsDate.DateBad until the constructor replaces it with the quarter's end
        /// date.
        /// </summary>
        private DateTime mTo = UtilsDate.DateBad;

        internal RepoTds_Ret24Q(RoTds_Ret24Q pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;

            // Copies the challans and entries into local collections, so the filtering and sorting
            // below act on these collections and not on the options' lists.
            mChllnColl.AddRange(mRepOptions.TxtFvuInfo.TdsChlns);
            mDeColl.AddRange(mRepOptions.TxtFvuInfo.TdsNtrys);
            // Casts QuarterNo to eTdsQrtr. The returned array holds the quarter's first date at
            // index 0 and its last date at index 1.
            DateTime[] lDts = uTds.GiveQtrFromTo((eTdsQrtr)mRepOptions.TxtFvuInfo.QuarterNo);
            mFrom = lDts[0];
            mTo = lDts[1];
        }

        public override void DefineLogic()
        {
            ConstructContent();
        }

        internal void ConstructContent()
        {
            System.Collections.Generic.List<string> lSectns = new System.Collections.Generic.List<string>();
            // Gathers every section code that belongs to the return's form number. Challans filed
            // under other sections are dropped by the filter below.
            lSectns.AddRange(new Tds_MstSectn().GetAllSectn4Form(mRepOptions.TxtFvuInfo.FormNo));

            // Keeps only the challans that match those sections and fall within mFrom..mTo. The
            // deduction entries are passed in as well for the filter to use.
            Tds_ChllnColl lChlns = mChllnColl.FilterByFormQtr(lSectns, mRepOptions.TxtFvuInfo.TdsNtrys, mFrom, mTo);
            if (lChlns.Count > 0)
            {
                // Sorts by counter so the serial numbers in both challan tables follow challan
                // order.
                lChlns.SortByCtr();
                // Builds the replacement values before the first import. The map is used only at
                // the end, when Replacement registers it.
                Create_Repl();
                ImportFile(false, "Tds_R24Q");

                // Both challan tables receive the same sorted array, so serial N means the same
                // challan in each table. The first call also fills mDicDataChlln.
                Create_ChllnAnx1Repl(lChlns.ToArray());
                Create_ChllnAnx2Repl(lChlns.ToArray());
                
                // Imports the second template once after the challan tables. The same template is
                // imported again after each challan's deductee tables below.
                ImportFile(false, "Tds_R24Q_1");

                Tds_Challan lChaln;
                Tds_DE_Coll lDeColl;
                // Visits every challan recorded by Create_ChllnAnx1Repl. Each one gets a page
                // break, a summary block, two deductee tables and a copy of the second template.
                foreach (int lCtr in mDicDataChlln.Keys)
                {
                    lChaln = new Tds_Challan();
                    // TryGetValue always finds a value here, because the loop walks the
                    // dictionary's own keys.
                    mDicDataChlln.TryGetValue(lCtr, out lChaln);
                    Create_DdcteeMn(lChaln);

                    // Selects the entries tied to this challan's counter and orders them by
                    // payment date. Both deductee tables get this same order, so their serial
                    // numbers line up.
                    lDeColl = mDeColl.FilterByChllnCtr(lCtr);
                    lDeColl.SortByDdeeBPdate();
                    Create_DdcteeAnx1Repl(lDeColl.ToArray());    //Annexure I
                    Create_DdcteeAnx2Repl(lDeColl.ToArray(), lChaln);
                    ImportFile(false, "Tds_R24Q_1");
                }

                // The salary annexure is written only when the return is for quarter 4.
                if (mRepOptions.TxtFvuInfo.QuarterNo == 4)
                {
                    Create_SalAnx1Repl();
                }
            }
            // Runs whether or not any challans matched.
            Replacement();
        }



        private void Create_Repl()
        {
            // The uITR helpers add entries taken from the client data, its personal record and the
            // deductor master. The assignments below run afterwards, so they overwrite any entry
            // with the same key.
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData.ClyPersonal);
            uITR.GetCorrAddrs(mDicData2Replace, mRepOptions.ClyAllData, mDicData2Replace);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.TxtFvuInfo.MstDedctr);

            mDicData2Replace["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;

            mDicData2Replace["DEFOLT_ASS_YR"] = ConstantsYears.YearAssNext;
            mDicData2Replace["DEFOLT_FIN_YR"] = ConstantsYears.YearFinNext;

            mDicData2Replace["RDdctr_Addrs"] = mRepOptions.TxtFvuInfo.MstDedctr.RAddrs;
            // Sets the registered-address state to the name that States returns for the deductor's
            // state code.
            mDicData2Replace["RDdctr_State"] = States.GetName(mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_State, false);
            // Ddctr_Type is used as a 1-based index. A type of 1 picks sDesc[0], and a value of 0
            // or one past the array's end throws IndexOutOfRangeException.
            mDicData2Replace["Ddctr_Type"] = DdctrType.sDesc[mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type - 1];

            // The key is built from the quarter number, so only the placeholder for the printed
            // quarter gets this value. For example, quarter 2 sets "Tck_Q2".
            mDicData2Replace["Tck_Q" + mRepOptions.TxtFvuInfo.QuarterNo] = "\uF0FC";
            // Quarter 4 prints ConstantsYears.EYr as the year. Every other quarter prints the
            // literal 2008.
            mDicData2Replace["Qrtr_Year"] = mRepOptions.TxtFvuInfo.QuarterNo == 4 ? (ConstantsYears.EYr).ToString() : 2008.ToString();

            Tds_MstDdctr lDdctr = mRepOptions.TxtFvuInfo.MstDedctr;
            // Picks the original receipt number of the printed quarter. For example, QuarterNo 3
            // reads index 2, which is Q3_RcptNo24_Org. A QuarterNo outside 1..4 throws
            // IndexOutOfRangeException.
            string lPrevRcptNo = new string[] { lDdctr.Q1_RcptNo24_Org, lDdctr.Q2_RcptNo24_Org, lDdctr.Q3_RcptNo24_Org, lDdctr.Q4_RcptNo24_Org }[mRepOptions.TxtFvuInfo.QuarterNo - 1];
            // Whether a previous return was filed depends only on the presence of the printed
            // quarter's original receipt number.
            mDicData2Replace["Qrtr_Filed"] = UtilsString.HasContent(lPrevRcptNo) ? "Yes" : "No";
            // The receipt number is stored as it is, even when it is empty and Qrtr_Filed is "No".
            mDicData2Replace["Qrtr_RcptNo"] = lPrevRcptNo;
        }

        /// <summary>
        /// Starts a new page and writes the first challan table, with one row of tax components for
        /// each challan. It also records each challan in mDicDataChlln for the deductee loop.
        /// </summary>
        private void Create_ChllnAnx1Repl(Tds_Challan[] pChllns)
        {
            Report.AddPageBreak();

            // Builds a caption table with borders on the left, right and top. The body table below
            // gets left, right and bottom borders, so the two print as one framed block.
            iTable iTbl = ConstructDefinedTable(report, 130,
                    new int[2] { 4, 0 },
                    new RHAlignment[2] { RHAlignment.Center, RHAlignment.Left });
            string[] lRow = new string[2] { "4", "Details of Tax deducted and paid to the credit of the Central Government :" };
            rr = AddRowToTable(lRow, iTbl);
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.TOP;

            iTbl = ConstructDefinedTable(report, 130,
                new int[7] { 4, 0, 16, 16, 16, 16, 16 },
                new RHAlignment[7] { RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });

            // Adds the header text row and then the column-number row before any data rows.
            C_Hdg1(iTbl);    //First header

            int ctr = 1;
            Tds_MstSectn lTds_MstSectn;

            foreach (Tds_Challan lChaln in pChllns)
            {
                // Indexer assignment: a challan whose Ctr is already present replaces the stored
                // one.
                mDicDataChlln[lChaln.Ctr] = lChaln;
                lTds_MstSectn = new Tds_MstSectn().GetBySectnCd(lChaln.Tds_SectnCd);

                // The first column stays blank and the second holds a serial that starts at 1.
                // Each amount is formatted with 2 decimals.
                lRow = new string[7] { "", "" + (ctr++), FormatHelper.Num2Pic(lChaln.Amt_Tax, 2),
                    FormatHelper.Num2Pic(lChaln.Amt_Surchrg, 2), FormatHelper.Num2Pic(lChaln.Amt_ECss, 2),
                    FormatHelper.Num2Pic(lChaln.Amt_Int, 2), FormatHelper.Num2Pic(lChaln.Amt_Others, 2)
                };
                rr = AddRowToTable(lRow, iTbl);
            }
            // Borders are set on the whole table after all rows are added, which closes the frame
            // that the caption table opened.
            iTbl.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            report.AddPara();
        }

        /// <summary>
        /// Writes the continuation table for the same challans: total deposited, cheque or DD
        /// number, BSR code, deposit date, voucher or challan number, and book-entry flag. It ends
        /// with the caption row that opens section 5.
        /// </summary>
        private void Create_ChllnAnx2Repl(Tds_Challan[] pChllns)
        {
            iTable iTbl = ConstructDefinedTable(report, 95,
                    new int[2] { 2, 0 },
                    new RHAlignment[2] { RHAlignment.Center, RHAlignment.Left });
            string[] lRow = new string[2] { "4", "Details of Tax deducted and paid to the credit of the Central Government  (Continued ...)" };
            rr = AddRowToTable(lRow, iTbl);
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.TOP;

            iTbl = ConstructDefinedTable(report, 95,
                new int[8] { 2, 0, 13, 7, 9, 11, 11, 9 },
                new RHAlignment[8] { RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Left, RHAlignment.Left, RHAlignment.Center, RHAlignment.Left, RHAlignment.Center });

            C_Hdg2(iTbl);    //First header

            int ctr = 1;
            foreach (Tds_Challan lChaln in pChllns)
            {
                // Buk_Ntry is used as a 1-based index into iYesNo.sNoYes, so a value of 1 picks
                // the first element. The serial counter restarts at 1, so it matches the first
                // challan table row for row.
                lRow = new string[] { "", "" + (ctr++), FormatHelper.Num2Pic(lChaln.Tot_TaxDepostd, 2),
                    lChaln.ChqDD_No, lChaln.Bnk_BSR_Cd, UtilsDate.ValidStringDate(lChaln.TaxPd_toCG_Dt_Str),
                    lChaln.Chln_TvNo, iYesNo.sNoYes[lChaln.Buk_Ntry - 1]
                };
                rr = AddRowToTable(lRow, iTbl);
            }
            lRow = new string[] { "5. Details of salary paid and tax deducted thereon from the employees", "", "", "", "", "", "", "" };
            // The extra arguments 0 and 7 match the first and last of this table's eight columns.
            // The caption text sits in the first cell and the rest are empty.
            rr = AddRowToTable(lRow, iTbl, 0, 7);

            iTbl.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
        }

        /// <summary>
        /// Adds the two header rows of the first challan table: labels, then column numbers
        /// 301–306. The blank leading cell lines up with the table's blank first column.
        /// </summary>
        private void C_Hdg1(iTable iTbl)
        {
            string[] lNormalRow = new string[] { "", "Srl No.", "TDS            Rs.", "Surcharge      Rs.", "Education cess  Rs.", "Interest       Rs.", "Others         Rs." };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            lNormalRow = new string[] { "", "301", "302", "303", "304", "305", "306" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
        }
        /// <summary>
        /// Adds the headers of the continuation table. Its serial column reuses number 301 from the
        /// first table, and the remaining columns take 307–312.
        /// </summary>
        private void C_Hdg2(iTable iTbl)
        {
            string[] lNormalRow = new string[] { "", "Srl No", "Total tax deposited Rs. (302+303+304+ 305+306)", "Cheque / DD No. (If any)"
                                , "BSR Code", "Date on which Tax deposited", "Transfer Voucher/Challan serial No.", "Whether TDS deposited by book entry ? (Yes/No)" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            lNormalRow = new string[] { "", "301", "307", "308", "309", "310", "311", "312" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
        }

        /// <summary>
        /// Starts a new page for one challan and prints its identifying details and amount summary
        /// above the deductee tables.
        /// </summary>
        private void Create_DdcteeMn(Tds_Challan pChlln)
        {
            Report.AddPageBreak();

            iTable iTbl = ConstructDefinedTable(report, 100,
                    new int[1] { 98 },
                    new RHAlignment[1] { RHAlignment.Center });
            string[] lRow = new string[] { "ANNEXURE I – DEDUCTEE WISE BREAK-UP OF TDS" };
            rr = AddRowToTable(lRow, iTbl);
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.TOP;
            rr.TextStyle = RTextStyle.Bold;

            string lHdg = "Details of salary paid and tax deducted thereon from the employees";
            lRow = new string[] { lHdg };
            rr = AddRowToTable(lRow, iTbl);
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.TOP;

            iTbl = ConstructDefinedTable(report, 100,
                new int[2] { 50, 0 },
                new RHAlignment[2] { RHAlignment.Left, RHAlignment.Left });
            lRow = new string[] { "BSR code of the branch where tax is deposited", pChlln.Bnk_BSR_Cd };
            rr = AddRowToTable(lRow, iTbl);
            lRow = new string[] { "Date on which tax deposited ", UtilsDate.ValidStringDate(pChlln.TaxPd_toCG_Dt_Str) };
            rr = AddRowToTable(lRow, iTbl);
            lRow = new string[] { "Name of Employer", mRepOptions.ClyAllData.FullName };
            rr = AddRowToTable(lRow, iTbl);
            // Indexing rr with 1 reaches the value cell, so only that cell is bold and the label
            // cell is not.
            rr[1].TextStyle = RTextStyle.Bold;
            lRow = new string[] { "TAN", mRepOptions.ClyAllData.Tds_No };
            rr = AddRowToTable(lRow, iTbl);
            rr[1].TextStyle = RTextStyle.Bold;
            lRow = new string[] { "Challan Serial No.", pChlln.Chln_SrlNo };
            rr = AddRowToTable(lRow, iTbl);
            rr.TextStyle = RTextStyle.Normal;
            // Looks up the section master by the challan's section code to print the section's
            // government form of the code.
            Tds_MstSectn lTds_MstSectn = new Tds_MstSectn().GetBySectnCd(pChlln.Tds_SectnCd);
            lRow = new string[] { "Section under which payment made", lTds_MstSectn.Tds_GovtSectn };
            rr = AddRowToTable(lRow, iTbl);
            lRow = new string[] { "Total TDS to be allocated among deductees as in the vertical total of col. 323"
                , FormatHelper.Num2Pic(pChlln.Tot_TaxDepostd - pChlln.Amt_Int - pChlln.Amt_Others, 2) };
            rr = AddRowToTable(lRow, iTbl);
            lRow = new string[] { "Interest", FormatHelper.Num2Pic(pChlln.Amt_Int, 2) };
            rr = AddRowToTable(lRow, iTbl);
            lRow = new string[] { "Others", FormatHelper.Num2Pic(pChlln.Amt_Others, 2) };
            rr = AddRowToTable(lRow, iTbl);
            lRow = new string[] { "Total of the above", FormatHelper.Num2Pic(pChlln.Tot_TaxDepostd, 2) };
            rr = AddRowToTable(lRow, iTbl);

            // Only the key/value table gets bottom borders, which closes the frame that the title
            // table opened with its left, right and top borders.
            iTbl.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            report.AddPara();
        }

        /// <summary>
        /// Writes one row per deduction entry of the current challan: serial, employee reference,
        /// PAN, name, payment date, amount paid and TDS. The array arrives already sorted by
        /// payment date.
        /// </summary>
        private void Create_DdcteeAnx1Repl(Tds_DataNtry[] lDataCollChllnCtr)
        {
            int[] lTable1ColWdths = new int[7] { 4, 12, 15, 0, 13, 13, 11 };
            abstraction.reporting.RHAlignment[] lTable1ColAlign = new abstraction.reporting.RHAlignment[7]
                                      {RHAlignment.Center ,RHAlignment.Center ,RHAlignment.Center ,RHAlignment.Left ,RHAlignment.Center ,RHAlignment.Right ,RHAlignment.Right };

            iTable iTbl2 = ConstructDefinedTable(report, 115, lTable1ColWdths, lTable1ColAlign);
            D_Hdg1(iTbl2);    //Header of anx1
            int ctr = 1;
            Tds_MstDdcteeInfo lDedcteeInfo;
            Tds_MstDdctee lDedctee;
            foreach (Tds_DataNtry lDataEntry in lDataCollChllnCtr)
            {
                lDedcteeInfo = new Tds_MstDdcteeInfo();
                // Looks up the entry's deductee in the return's deductee master by Ddee_Id, to get
                // the identity columns.
                lDedctee = lDedcteeInfo.GetDedctee(mRepOptions.TxtFvuInfo.Mst_Ddctees, lDataEntry.Ddee_Id);
                // ctr++ + "" uses the value before the increment, so the first row prints "1".
                string[] lRow = new string[] { ctr++ + "", lDedctee.Emplyee_RefNo.ToString(), lDedctee.De_PAN,
                    lDedctee.De_Name, lDataEntry.Cr_Pay_Date_Str, FormatHelper.Num2Pic(lDataEntry.Cr_Pay_Amt, 2),
                    FormatHelper.Num2Pic(lDataEntry.Amt_Tds, 2)
                };
                rr = AddRowToTable(lRow, iTbl2);
            }
            iTbl2.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            report.AddPara();
        }

        private void D_Hdg1(iTable iTbl)
        {
            string[] lNormalRow = new string[] { "Srl No", "Employee reference No. provided by employer", "PAN of Employee", "Name of the Employee"
                                , "Date of Payment / Credit", "Taxable amount on which Tax deducted Rs.", "TDS Rs." };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            
            lNormalRow = new string[] { "313", "314", "315", "316", "317", "318", "319" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
        }
        

        /// <summary>
        /// Writes the second deductee table for the same entries in the same order, so each serial
        /// matches the row in the first deductee table. The deposit date in every row comes from
        /// the current challan.
        /// </summary>
        private void Create_DdcteeAnx2Repl(Tds_DataNtry[] lDataCollChllnCtr, Tds_Challan pCurrChlln)
        {
            int[] lTable1ColWdths = new int[8] { 4, 13, 13, 15, 13, 12, 12, 9 };
            abstraction.reporting.RHAlignment[] lTable1ColAlign = new abstraction.reporting.RHAlignment[8]
                                      {RHAlignment.Center ,RHAlignment.Right ,RHAlignment.Right , RHAlignment.Right , RHAlignment.Right ,RHAlignment.Center
                                , RHAlignment.Center, RHAlignment.Center };

            iTable iTbl2 = ConstructDefinedTable(report, 115, lTable1ColWdths, lTable1ColAlign);
            D_Hdg2(iTbl2);    //Header of anx2
            int ctr = 1;
            foreach (Tds_DataNtry lDataEntry in lDataCollChllnCtr)
            {
                string[] lRow = new string[] { ctr++ + "", FormatHelper.Num2Pic(lDataEntry.Amt_Surchrg, 2), FormatHelper.Num2Pic(lDataEntry.Amt_ECss,2), 
                    FormatHelper.Num2Pic(lDataEntry.Tot_TaxSurEcss_Ddctd, 2), FormatHelper.Num2Pic(lDataEntry.Tot_TaxSurEcss_Ddctd, 2),
                 lDataEntry.Cr_Pay_Date_Str, pCurrChlln.TaxPd_toCG_Dt_Str, TdsLowrReason.sChar[lDataEntry.Lowr_Dedn_Reason] };
             
                rr = AddRowToTable(lRow, iTbl2);
            }
            iTbl2.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
        }

        /// <summary>
        /// Adds the headers of the second deductee table. Its serial column repeats number 313 from
        /// the first deductee table, and its data columns continue at 320–326.
        /// </summary>
        private void D_Hdg2(iTable iTbl)
        {
            string[] lNormalRow = new string[] { "Srl No", "Surcharge      Rs.", "Education Cess Rs.", "Total Tax deducted (319+320+321) Rs.",
                "Total Tax deposited    Rs.", "Date of deduction", "Date of Deposit" ,"Reason for non- Deduction / lower Deduction"
            };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;

            lNormalRow = new string[] { "313", "320", "321", "322", "323", "324", "325", "326" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
        }

        /// <summary>
        /// Writes the salary annexure, printed for quarter 4 only. It builds three tables and puts
        /// the header rows on each, then adds one row per salary entry to each of the three tables.
        /// </summary>
        private void Create_SalAnx1Repl()
        {
            Report.AddPageBreak();

            iTable iTbl = ConstructDefinedTable(report, 100,
                    new int[1] { 98 },
                    new RHAlignment[1] { RHAlignment.Center });
            string[] lRow = new string[] { "ANNEXURE II" };
            rr = AddRowToTable(lRow, iTbl);
            rr.TextStyle = RTextStyle.Bold;
            lRow = new string[] { "Details of salary paid/credited during the Financial Year " + ConstantsYears.YearFinNext + " and net tax payable" };
            rr = AddRowToTable(lRow, iTbl);
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.TOP;
            rr.TextStyle = RTextStyle.Bold;

            // Creates the three tables, each 130 wide, before any rows are added. Each loop pass
            // then appends one row to each table.
            iTable iTbl1 = ConstructDefinedTable(report, 130,
                new int[6] { 5, 15, 0, 6, 34, 14 },
                new RHAlignment[6] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Center, RHAlignment.Left, RHAlignment.Right });
            
            iTable iTbl2 = ConstructDefinedTable(report, 130,
                new int[9] { 5, 0, 14, 14, 14, 14, 14, 14, 14 },
                new RHAlignment[9] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });
            
            iTable iTbl3 = ConstructDefinedTable(report, 130,
                new int[8] { 5, 0, 16, 16, 16, 16, 16, 16 },  
                new RHAlignment[8] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });

            S_Hdg1(iTbl1);   //First header
            S_Hdg2(iTbl2);
            S_Hdg3(iTbl3);

            int ctr = 1;
            Tds_MstDdcteeInfo lDedcteeInfo;
            Tds_MstDdctee lDedctee;
            // All three tables use the same ctr for a given salary entry. ctr is incremented once
            // at the end of each pass, so one employee's rows carry the same serial in every
            // table.
            foreach (Tds_Sal_Mn lTds_Sal_Mn in mRepOptions.TxtFvuInfo.TdsSalNtrys)
            {
                lDedcteeInfo = new Tds_MstDdcteeInfo();
                lDedctee = lDedcteeInfo.GetDedctee(mRepOptions.TxtFvuInfo.Mst_Ddctees, lTds_Sal_Mn.Ddee_Id);
                // De_Type is used as a 1-based index into EmplyeeCateg.sValue. The employment
                // period prints as the from and to dates joined by " | ".
                lRow = new string[] { ctr + "", lDedctee.De_PAN, lDedctee.De_Name, EmplyeeCateg.sValue[lDedctee.De_Type - 1], 
                    lDedctee.Join_Dt_From_Str + " | " + lDedctee.Join_Dt_To_Str, FormatHelper.Num2Pic(lTds_Sal_Mn.TotSalAftr10Allwc, 2) };
                rr = AddRowToTable(lRow, iTbl1);

                double lIncmSec16 = 0, lIncmOth = 0, lTot = 0, lIncmSal = 0;
                // Splits the entry's Individual_6A amounts into two groups. Codes that start with
                // "e:061", plus "e:062_80CCC" and "e:062_80CCD", are added to lIncmSec16 and
                // printed under column 337. Every other code goes to lIncmOth, printed under
                // column 338.
                foreach (Tds_Sal_Othr lOthr in lTds_Sal_Mn.Individual_6A)
                {
                    if (lOthr.P_Fix_Cd.StartsWith("e:061") || lOthr.P_Fix_Cd == "e:062_80CCC" ||
                        lOthr.P_Fix_Cd == "e:062_80CCD")
                    {
                        lIncmSec16 += lOthr.O_Amt;
                    }
                    else
                    {
                        lIncmOth += lOthr.O_Amt;
                    }
                }

                lTot = lIncmSec16 + lIncmOth;
                // Taxable income is the gross total minus both groups. For example, GTI 500,000
                // with 100,000 in the first group and 20,000 in the second gives a total of
                // 120,000 and a taxable amount of 380,000. These two values are computed here and
                // not read from the entry.
                lIncmSal = lTds_Sal_Mn.GTI_Amt - lTot;
                lRow = new string[] { ctr + "", FormatHelper.Num2Pic(lTds_Sal_Mn.Tot_Dedn,2), FormatHelper.Num2Pic(lTds_Sal_Mn.Incm_Sal,2), FormatHelper.Num2Pic(lTds_Sal_Mn.Incm_Othrs,2), FormatHelper.Num2Pic(lTds_Sal_Mn.GTI_Amt,2), 
                    FormatHelper.Num2Pic(lIncmSec16,2), FormatHelper.Num2Pic(lIncmOth,2), FormatHelper.Num2Pic(lTot,2), FormatHelper.Num2Pic(lIncmSal,2) };
                rr = AddRowToTable(lRow, iTbl2);


                // The third table copies the entry's stored tax figures as they are: tax on
                // income, surcharge, cess, relief, net payable, TDS, and the payable or refund
                // amount.
                lRow = new string[] {ctr + "", FormatHelper.Num2Pic(lTds_Sal_Mn.Amt_TaxOnTI,2), FormatHelper.Num2Pic(lTds_Sal_Mn.Amt_Surchrg,2), 
                    FormatHelper.Num2Pic(lTds_Sal_Mn.Tot_Ecss,2), FormatHelper.Num2Pic(lTds_Sal_Mn.Amt_Rlf89,2), FormatHelper.Num2Pic(lTds_Sal_Mn.Net_Tax_Pybl,2), 
                    FormatHelper.Num2Pic(lTds_Sal_Mn.Amt_Tds,2), FormatHelper.Num2Pic(lTds_Sal_Mn.Tx_Pybl_Rfnd,2)
                };
                rr = AddRowToTable(lRow, iTbl3);
                ctr++;
            }
            iTbl1.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            iTbl2.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            iTbl3.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
        }

        /// <summary>
        /// Adds the headers of the first salary table: labels and then numbers 327–332. Each header
        /// row gets left, right and bottom borders.
        /// </summary>
        private void S_Hdg1(iTable iTbl)
        {
          string[] lNormalRow = new string[] { "Srl No", "PAN of Employee", "Name of the Employee", "W/S /G","Date from which employed with current employer Date From | Date To", "Total amount of Salary"};
           rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            lNormalRow = new string[] { "327", "328", "329", "330", "331", "332" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
        }

        /// <summary>
        /// Adds the headers of the second salary table. Its serial column repeats 327, and the
        /// labels' formulas refer to the column numbers 333–340.
        /// </summary>
        private void S_Hdg2(iTable iTbl)
        {
            string[] lNormalRow = new string[] { "Srl No.", "Total deduction u/s 16(ii) & 16(iii)", "Income chargeable under the head Salaries (332-333)",
                                "Income (including Loss from HP) under any other head other than the head 'Salaries' offered for TDS [Sec.192(2B)]",
                                "Gross total Income (334+335)", "Aggregate amountpf deductions u/s 80C,80CCC,80CCD","Amount deductible under any other provisions of Chapter VI-A",
                                "Total amount of deductible under Chapter VI-A (337+338)", "Total taxable income (336-339)"};
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            lNormalRow = new string[] { "327", "333", "334", "335", "336", "337", "338", "339", "340" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
        }

        /// <summary>
        /// Adds the headers of the third salary table. The serial column is again 327, followed by
        /// 341–347.
        /// </summary>
        private void S_Hdg3(iTable iTbl)
        {
            string[] lNormalRow = new string[] { "Srl No.", "Total Income tax on total income", "Surcharge", "Education cess","Income tax relief u/s 89",
                                "Net tax payable (341+342+343-344)","Total amount of tax deducted  at source for the whole year", 
                                "Shortfall in tax deduction/Excess tax deduction (345-346)"};
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
            lNormalRow = new string[] { "327", "341", "342", "343", "344", "345", "346", "347" };
            rr = AddRowToTable(lNormalRow, iTbl);
            rr.HAlign = RHAlignment.Center;
            rr.Borders = RBorders.LEFT | RBorders.RIGHT | RBorders.BOTTOM;
        }
        /// <summary>
        /// Adds the next numbered template file to the report, then writes the named template's
        /// bytes to that path. All three calls in ConstructContent pass false, so none of them adds
        /// a page break here.
        /// </summary>
        private void ImportFile(bool pPageBreak, string pFileName)
        {
            if (pPageBreak)
            {
                Report.AddPageBreak();
            }
            // The name is the base path plus "_" and the counter value, which is read and then
            // incremented. With a base of "R", the first call uses "R_1" and the next uses "R_2".
            string lFileName = mRepOptions.ReportFile + "_" + mFileCtr++;
            iFile lIFile = report.AddFile(new System.IO.FileInfo(lFileName));
            // Asks the report to take its page setup from the imported file.
            lIFile.ImportPageSetup = true;

            // Reads the template as a resource object cast to byte array. A missing resource gives
            // null, and WriteFileTo then throws NullReferenceException on filebytes.Length.
            WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(pFileName), lFileName);
        }
        /// <summary>
        /// Writes the whole byte array to the path and closes the stream in the finally block even
        /// when the write fails.
        /// </summary>
        private void WriteFileTo(byte[] filebytes, string lName)
        {
            FileStream lStream = null;
            try
            {
                // FileMode.Create replaces any file already at this path.
                lStream = new FileStream(lName, FileMode.Create);
                lStream.Write(filebytes, 0, filebytes.Length);
            }
            finally
            {
                if (null != lStream)
                {
                    try
                    {
                        // An exception thrown by Close is caught and discarded, so only an error
                        // from creating or writing the file propagates.
                        lStream.Close();
                    }
                    catch { };
                }
            }
        }

        /// <summary>
        /// Registers every collected placeholder with its value in one call. Keys and values are
        /// passed as two parallel arrays.
        /// </summary>
        private void Replacement()
        {
            System.Collections.Generic.List<string> lStrList = new System.Collections.Generic.List<string>(mDicData2Replace.Keys);
            // Dictionary's Values enumerate in the same order as its Keys, so index i of both
            // arrays belongs to the same entry.
            System.Collections.Generic.List<string> lStrList2 = new System.Collections.Generic.List<string>(mDicData2Replace.Values);
            report.AddReplacements(lStrList.ToArray(), lStrList2.ToArray());
        }
    }
}
