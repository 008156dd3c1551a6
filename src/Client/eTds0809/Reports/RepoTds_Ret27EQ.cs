/*
 * Renders a quarterly TCS return as a report built from imported template files and generated
 * tables. The constructor copies the challans and entries from the options and works out the
 * quarter's date range. ConstructContent then filters and sorts the challans for the form and
 * quarter, fills a placeholder map, and adds content in a fixed order: a template, two challan
 * tables, another template, then one annexure block per challan. Each annexure block is followed
 * by a fresh copy of the second template. The placeholder map is handed to the report only at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

using log4net;
using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;

using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;

using Str = System.String;

namespace BrileNex.eTds0809.Reports
{
	internal class RepoTds_Ret27EQ: iTaxRLogic
	{
        private static ILog sLogger = LogManager.GetLogger(typeof(RepoTds_Ret27EQ).FullName);

        /// <summary>
        /// Holds the row added most recently, so the line that adds a row can style it straight
        /// away.
        /// </summary>
        private iRow    rr;

		RoTds_Ret27EQ   mRepOptions = null;

        Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Maps challan Ctr to its challan. Create_ChllnAnx1Repl fills it, and ConstructContent's
        /// per-challan annexure loop reads it, so that table must be built first.
        /// </summary>
        Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();
        /// <summary>
        /// Placeholder name to value. Create_Repl fills it, and Replacement passes it to the report
        /// once all content exists.
        /// </summary>
        Dictionary<string, string> mDicData2Replace = new Dictionary<string, string>();


        /// <summary>
        /// Suffix for the temporary template file names; it goes up by one on each import.
        /// </summary>
        int mFileCtr = 1;
        DateTime mFrom = UtilsDate.DateBad;
        DateTime mTo = UtilsDate.DateBad;

        internal RepoTds_Ret27EQ(RoTds_Ret27EQ pOptions)
            : base(pOptions)
		{
            mRepOptions = pOptions;

            mChllnColl.AddRange(mRepOptions.TxtFvuInfo.TdsChlns);
            mDeColl.AddRange(mRepOptions.TxtFvuInfo.TdsNtrys);

            // The first element is used as the quarter start and the second as its end. mTo also
            // supplies the "quarter ended" date in each annexure.
            DateTime[] _DTs = uTds.GiveQtrFromTo((eTdsQrtr)mRepOptions.TxtFvuInfo.QuarterNo);
            mFrom = _DTs[0];
            mTo = _DTs[1];
		}

        public override void DefineLogic()
        {
            ConstructContent();
        }

        internal void ConstructContent()
        {

            // Section codes that belong to this form number; they restrict which challans are
            // kept.
            List<string> lSectns = new List<string>();
            lSectns.AddRange(new Tds_MstSectn().GetAllSectn4Form(mRepOptions.TxtFvuInfo.FormNo));

            Tds_ChllnColl lDataChllnCrit = mChllnColl.FilterByFormQtr(lSectns, mRepOptions.TxtFvuInfo.TdsNtrys, mFrom, mTo);
            // With no matching challan nothing is added except the replacements, and Create_Repl
            // has not run, so the map is empty.
            if (lDataChllnCrit.Count > 0)
            {
                lDataChllnCrit.SortByCtr();

                // Placeholders are gathered before the first template import and applied only at
                // the end by Replacement.
                Create_Repl();
                ImportFile(false, "Tds_R27EQ");
                Create_ChllnAnx1Repl(lDataChllnCrit.ToArray());
                Create_ChllnAnx2Repl(lDataChllnCrit.ToArray());
                ImportFile(false, "Tds_R27EQ_1");

                // Each key was stored by Create_ChllnAnx1Repl from the filtered list, so
                // TryGetValue finds it and replaces the blank Tds_Challan created on the line
                // below.
                foreach (Int32 ChllnCtr in mDicDataChlln.Keys)
                {
                    Tds_Challan lcChln = new Tds_Challan();
                    mDicDataChlln.TryGetValue(ChllnCtr, out lcChln);

                    Create_DdcteeMn(lcChln);

                    // Only the entries linked to this challan's Ctr go in its annexure; they are
                    // sorted before both tables take the same array, so the serial numbers match.
                    Tds_DE_Coll lDataCollChllnCtr = mDeColl.FilterByChllnCtr(ChllnCtr);
                    lDataCollChllnCtr.SortByDdeeBPdate();

                    Create_DdcteeAnx1Repl(lDataCollChllnCtr.ToArray(), lcChln);
                    Create_DdcteeAnx2Repl(lDataCollChllnCtr.ToArray());
                    ImportFile(false, "Tds_R27EQ_1");
                }
            }

            Replacement();
        }

        /// <summary>
        /// Builds table 4, one row per challan, showing its government section code and the tax,
        /// surcharge, cess, interest and other amounts to two decimals. It also records each
        /// challan in mDicDataChlln; a repeated Ctr replaces the earlier entry.
        /// </summary>
        void Create_ChllnAnx1Repl(Tds_Challan[] pChllns)
        {
            Report.AddPageBreak();
            
            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 130, new int[] { 4, 0 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Left });
            Str[] lRowContent2 = new Str[] { "4", "Details of Tax collected at source and paid to the credit of the Central Government :" };
            rr = AddRowToTable(lRowContent2, iTbl); rr.Borders = RBorders.Default;

            iTbl = iTaxRLogic.ConstructDefinedTable(report, 130, new int[] { 4, 6, 0, 16, 16, 16, 16, 16 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Center, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });
            C_Hdg1(iTbl);

            int SrlNo1 = 1;
            foreach (Tds_Challan TdsChln in pChllns)
            {
                mDicDataChlln[TdsChln.Ctr] = TdsChln;
                // Looks up the section master by the challan's section code to print the
                // government section name.
                Tds_MstSectn lMstSectn = new Tds_MstSectn().GetBySectnCd(TdsChln.Tds_SectnCd);

                Str[] lRowContent = new Str[] { "", SrlNo1++.ToString(), lMstSectn.Tds_GovtSectn,
                    FormatHelper.Num2Pic(TdsChln.Amt_Tax, 2),
                    FormatHelper.Num2Pic(TdsChln.Amt_Surchrg, 2), FormatHelper.Num2Pic(TdsChln.Amt_ECss, 2),
                    FormatHelper.Num2Pic(TdsChln.Amt_Int, 2), FormatHelper.Num2Pic(TdsChln.Amt_Others, 2) };
                rr = AddRowToTable(lRowContent, iTbl);
            }
            iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom; report.AddPara();
        }

        /// <summary>
        /// Continues table 4 with payment details per challan, numbered in the same order as the
        /// first part, then closes with a one-row pointer to item 5.
        /// </summary>
        void Create_ChllnAnx2Repl(Tds_Challan[] pChllns)
        {
            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 95, new int[] { 4, 0 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Left });
            Str[] lRowContent2 = new Str[] { "4", "Details of Tax collected at source and paid to the credit of the Central Government  (Continued ...)" };
            rr = AddRowToTable(lRowContent2, iTbl); rr.Borders = RBorders.Default;

            iTbl = iTaxRLogic.ConstructDefinedTable(report, 95, new int[] { 4, 4, 13, 7, 7, 11, 11, 7 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Left, RHAlignment.Left, RHAlignment.Center, RHAlignment.Left, RHAlignment.Center });
            C_Hdg2(iTbl);

            int SrlNo1 = 1;
            foreach (Tds_Challan TdsChln in pChllns)
            {
                // Buk_Ntry is read as a 1-based index into sNoYes, so 1 selects the first element;
                // a value of 0 or above the array length throws.
                Str[] lRowContent = new Str[] { "", SrlNo1++.ToString(), 
                        FormatHelper.Num2Pic(TdsChln.Tot_TaxDepostd,2),
                        TdsChln.ChqDD_No, TdsChln.Bnk_BSR_Cd, 
                        UtilsDate.ValidStringDate(TdsChln.TaxPd_toCG_Dt_Str),
                        TdsChln.Chln_TvNo, 
                        iYesNo.sNoYes[TdsChln.Buk_Ntry-1]};
                rr = AddRowToTable(lRowContent, iTbl);
            }

            // Spanning Row
            Str[] lRowContent1 = new Str[] { "5. Details of amounts paid and tax collected  (See Annexure)", "", "", "", "", "", "", "" }; rr = AddRowToTable(lRowContent1, iTbl, 0, 7);
            iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom; 
        }

        /// <summary>
        /// Adds two heading rows: column captions and then the form's column numbers 651 to 657.
        /// The leading blank cell lines up with the narrow first column.
        /// </summary>
        void C_Hdg1(iTable iTbl)
        {
            Str[] lRowContent = new Str[] { "", "Srl No.", "Section Code", 
                "TCS            Rs.", "Surcharge      Rs.", "Education cess  Rs.",
                "Interest       Rs.", "Others         Rs.",};
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;

            lRowContent = new Str[] { "", "651", "652","653","654","655","656","657"};
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;
        }

        /// <summary>
        /// Column numbers 658 onward continue from C_Hdg1. The caption of 658 names 653 to 657 as
        /// the parts of the total.
        /// </summary>
        void C_Hdg2(iTable iTbl)
        {
            Str[] lRowContent = new Str[] { "", "Srl No", 
                "Total tax deposited Rs. (653+654+655+ 656+657)", "Cheque / DD No. (If any)", 
                "BSR Code", "Date on which Tax deposited",
                "Transfer Voucher/Challan serial No.2", "Whether TCS deposited by book entry ? (Yes/No)"};
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;

            lRowContent = new Str[] { "", "651", "658", "659", "660", "661", "662", "663" };
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;
        }

        /// <summary>
        /// Starts a new page for one challan's annexure: a bold title, the quarter-end line and a
        /// label/value table of challan and collector details.
        /// </summary>
        void Create_DdcteeMn(Tds_Challan pChlln)
        {
            Report.AddPageBreak();

            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 100, new int[] { 98 }, new RHAlignment[] { RHAlignment.Center });
            Str[] lRowContent2 = new Str[] { "ANNEXURE – PARTY WISE BREAK-UP OF TCS" };
            rr = AddRowToTable(lRowContent2, iTbl); rr.Borders = RBorders.Default; rr.TextStyle = RTextStyle.Bold;

            String lParaCnt = "Details of amounts paid/debited during the quarter ended " + UtilsDate.DateToString(mTo, "dd/MM/yyyy") + " and of tax collected at source";
            lRowContent2 = new Str[] { lParaCnt };
            rr = AddRowToTable(lRowContent2, iTbl); rr.Borders = RBorders.Default;

            iTbl = iTaxRLogic.ConstructDefinedTable(report, 100, new int[] { 50, 0 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Left});
            Str[] lRowContent = new Str[] { "BSR code of the branch where tax is deposited", pChlln.Bnk_BSR_Cd };
            rr = AddRowToTable(lRowContent, iTbl);
            lRowContent = new Str[] { "Date on which tax deposited ", UtilsDate.ValidStringDate(pChlln.TaxPd_toCG_Dt_Str) };
            rr = AddRowToTable(lRowContent, iTbl);
            lRowContent = new Str[] { "Name of Collector", mRepOptions.ClyAllData.FullName };
            // Only the value cell (index 1) is bolded, for the collector name and the TAN.
            rr = AddRowToTable(lRowContent, iTbl); rr[1].TextStyle = RTextStyle.Bold;
            lRowContent = new Str[] { "TAN", mRepOptions.ClyAllData.Tds_No };
            rr = AddRowToTable(lRowContent, iTbl); rr[1].TextStyle = RTextStyle.Bold;
            lRowContent = new Str[] { "Challan Serial No.", pChlln.Chln_SrlNo};
            rr = AddRowToTable(lRowContent, iTbl); rr.TextStyle = RTextStyle.Normal;

            Tds_MstSectn lMstSectn = new Tds_MstSectn().GetBySectnCd(pChlln.Tds_SectnCd);
            lRowContent = new Str[] { "Collection code under which payment made", lMstSectn.Tds_GovtSectn };
            rr = AddRowToTable(lRowContent, iTbl);
            // TCS to allocate is the deposited total minus interest and others. For example, 1000
            // deposited with 50 interest and 20 others gives 930.
            lRowContent = new Str[] { "Total TCS to be allocated among parties as in the vertical total of col. 676", FormatHelper.Num2Pic(pChlln.Tot_TaxDepostd - pChlln.Amt_Int - pChlln.Amt_Others, 2) };
            rr = AddRowToTable(lRowContent, iTbl);
            lRowContent = new Str[] { "Interest", FormatHelper.Num2Pic(pChlln.Amt_Int, 2) };
            rr = AddRowToTable(lRowContent, iTbl);
            lRowContent = new Str[] { "Others", FormatHelper.Num2Pic(pChlln.Amt_Others, 2) };
            rr = AddRowToTable(lRowContent, iTbl);
            lRowContent = new Str[] { "Total of the above", FormatHelper.Num2Pic(pChlln.Tot_TaxDepostd, 2) };
            rr = AddRowToTable(lRowContent, iTbl);
            iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom;
            report.AddPara();
        }

        /// <summary>
        /// First annexure table, one row per entry. Party details come from the deductee master by
        /// Ddee_Id, and the book-entry letter comes from the challan, so every row of one challan
        /// shows the same letter.
        /// </summary>
        void Create_DdcteeAnx1Repl(Tds_DataNtry[] lDataCollChllnCtr, Tds_Challan pCurrChlln)
        {
            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 115, new int[] { 4, 12, 12, 0, 13, 13, 10, 11 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Center, RHAlignment.Center, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right });
            D_Hdg1(iTbl);

            int SrlNo1 = 1;
            foreach (Tds_DataNtry _Trans in lDataCollChllnCtr)
            {
                Tds_MstDdcteeInfo tmpInfo = new Tds_MstDdcteeInfo(); Tds_MstDdctee _Dr =
                    tmpInfo.GetDedctee(mRepOptions.TxtFvuInfo.Mst_Ddctees, _Trans.Ddee_Id);

                Str[] lRowContent = new Str[] { SrlNo1++.ToString(), 
                    _Dr.De_Type.ToString(), _Dr.De_PAN, _Dr.De_Name,
                        FormatHelper.Num2Pic(_Trans.Tcs_TotPurchase,2), 
                        FormatHelper.Num2Pic(_Trans.Cr_Pay_Amt,2),_Trans.Cr_Pay_Date_Str,
                        iYesNo.sChar_NY[pCurrChlln.Buk_Ntry-1]};
                rr = AddRowToTable(lRowContent, iTbl);
            }
            iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom; report.AddPara();
        }

        void D_Hdg1(iTable iTbl)
        {
            Str[] lRowContent = new Str[] { "Srl No", "Party code (01-Co/ 02-Others)", 
                "PAN of Party", "Name of Party", "Total Value of the Puchase(s)", 
                "Amount Paid / Debited Rs.", "Date of Payment / Credit", 
                "Paid by book entry otherwise"};
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;

            lRowContent = new Str[] { "664", "665", "666","667","668","669","670","671"};
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;
        }

        /// <summary>
        /// Second annexure table, in the same entry order as the first. The collected total (675)
        /// and deposited total (676) both print Tot_TaxSurEcss_Ddctd.
        /// </summary>
        void Create_DdcteeAnx2Repl(Tds_DataNtry[] lDataCollChllnCtr)
        {
            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 115, new int[] { 4, 11, 11, 11, 12, 12, 12, 9, 10 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Center });
            D_Hdg2(iTbl);

            int SrlNo1 = 1;
            foreach (Tds_DataNtry _Trans in lDataCollChllnCtr)
            {
                Str[] lRowContent = new Str[] { SrlNo1++.ToString(), 
                    FormatHelper.Num2Pic(_Trans.Amt_Tds,2), FormatHelper.Num2Pic(_Trans.Amt_Surchrg,2), FormatHelper.Num2Pic(_Trans.Amt_ECss,2),
                    FormatHelper.Num2Pic(_Trans.Tot_TaxSurEcss_Ddctd,2), FormatHelper.Num2Pic(_Trans.Tot_TaxSurEcss_Ddctd,2),
                    _Trans.Cr_Pay_Date_Str,
                    FormatHelper.Num2Pic(_Trans.Pc_TotTds,0,4),
                    TdsLowrReason.sChar[_Trans.Lowr_Dedn_Reason]
                };
                rr = AddRowToTable(lRowContent, iTbl);
            }
            iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom; 
        }

        void D_Hdg2(iTable iTbl)
        {
            Str[] lRowContent = new Str[] { "Srl No", 
                "TCS Rs.", "Surcharge      Rs.", "Education Cess Rs.", 
                "Total Tax collected (672+673+674) Rs.", "Total Tax deposited    Rs.",
                "Date of collection", "Rate at which collected", 
                "Reason for non- collection / lower collection"};
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;

            // The first heading reuses 664, the serial column number from the first annexure
            // table, so the two tables pair up row by row.
            lRowContent = new Str[] { "664", "672", "673","674","675","676","677","678","679" };
            rr = AddRowToTable(lRowContent, iTbl); rr.HAlign = RHAlignment.Center;
        }

        /// <summary>
        /// The generic copies run first and the explicit keys after them, so an explicit key
        /// overrides a generic value with the same name.
        /// </summary>
        void Create_Repl()
        {
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData.ClyPersonal);
            uITR.GetCorrAddrs(mDicData2Replace, mRepOptions.ClyAllData, mDicData2Replace);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.TxtFvuInfo.MstDedctr);

            mDicData2Replace["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;
            mDicData2Replace["DEFOLT_ASS_YR"] = ConstantsYears.YearAssNext;
            mDicData2Replace["DEFOLT_FIN_YR"] = ConstantsYears.YearFinNext;

            mDicData2Replace["RDdctr_Addrs"] = mRepOptions.TxtFvuInfo.MstDedctr.RAddrs;
            mDicData2Replace["RDdctr_State"] = States.GetName(mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_State, false);
            // Ddctr_Type is 1-based here, in the same way as Buk_Ntry.
            mDicData2Replace["Ddctr_Type"] = DdctrType.sDesc[mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type - 1];

            // Only the placeholder for the current quarter (Tck_Q1 to Tck_Q4) receives the tick
            // character.
            mDicData2Replace["Tck_Q" + mRepOptions.TxtFvuInfo.QuarterNo] = "\uF0FC";
            // Quarter 4 takes ConstantsYears.EYr; quarters 1 to 3 take the fixed year 2008.
            mDicData2Replace["Qrtr_Year"] = (mRepOptions.TxtFvuInfo.QuarterNo == 4) ? ConstantsYears.EYr.ToString() : 2008.ToString();
            Tds_MstDdctr lDdctr = mRepOptions.TxtFvuInfo.MstDedctr;
            // QuarterNo picks one of the four receipt numbers, so it must be 1 to 4; quarter 3,
            // for example, takes Q3_RcptNo27e_Org.
            Str rtnString = new Str[] { lDdctr.Q1_RcptNo27e_Org, lDdctr.Q2_RcptNo27e_Org, lDdctr.Q3_RcptNo27e_Org, lDdctr.Q4_RcptNo27e_Org }[mRepOptions.TxtFvuInfo.QuarterNo - 1];
            // Any content in the quarter's receipt number counts as filed, and the same string
            // fills Qrtr_RcptNo.
            mDicData2Replace["Qrtr_Filed"] = UtilsString.HasContent(rtnString) ? "Yes" : "No";
            mDicData2Replace["Qrtr_RcptNo"] = rtnString;
        }

        /// <summary>
        /// Adds a template to the report under a new temporary name, for example ReportFile_1, then
        /// ReportFile_2. The file is registered with the report first, and the template resource
        /// bytes are written to that path afterwards.
        /// </summary>
        void ImportFile(Boolean pPageBreak, String pFileName)
        {
            if (pPageBreak)
                Report.AddPageBreak();
            String mTmpFileNameFormTmpl = mRepOptions.ReportFile + "_" + mFileCtr++;
            iFile reportFile = report.AddFile(new FileInfo(mTmpFileNameFormTmpl));
            reportFile.ImportPageSetup = true;
            WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(pFileName), mTmpFileNameFormTmpl);
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file with the same name. A failed write
        /// propagates to the caller, while an error on close is ignored.
        /// </summary>
        void WriteFileTo(byte[] filebytes, string lName)
        {
            FileStream lF = null;
            try
            {
                lF = new FileStream(lName, FileMode.Create);
                lF.Write(filebytes, 0, filebytes.Length);
            }
            finally
            {
                if (lF != null)
                    try { lF.Close(); }
                    catch { }
            }
        }

        void Replacement()
        {
            // A Dictionary enumerates Keys and Values in the same order, so each placeholder name
            // lines up with its value by index.
            List<String> lLstSrc = new List<String>(mDicData2Replace.Keys), lLstRpl = new List<String>(mDicData2Replace.Values);
            report.AddReplacements(lLstSrc.ToArray(), lLstRpl.ToArray());
        }
    }
}
