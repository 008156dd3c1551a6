/*
 * Base for tax report classes: it lays out tables, headers, letterheads and set-off schedules on
 * the base class's report, records computed amounts as final values, and runs the output engine. A
 * subclass fills the report in DefineLogic. GenerateReport then copies the saved final values into
 * the options object, gets the engine hashtable from it, renders through the engine named by the
 * output format when the data is flagged OK, and stores the hashtable back. CurrentFinalValues
 * merges retrieved, saved and caller-supplied values, with later sources winning. Many helpers
 * call ConstructColumns again partway through a table, so the rows added after that call use the
 * new column layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using abstraction.reporting;
using abstraction.reporting.engines;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;


namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Everything here works on the page held by the base class as report, which the constructors
    /// create with a fixed layout and width.
    /// </summary>
    internal abstract class iTaxRLogic : RLogic
    {

        internal Dictionary<string, string> mDicReplacements = new Dictionary<string, string>();

        /// <summary>
        /// Runs once, before the type is first used, so FIXEDWIDTHS is filled before
        /// ConstructDefaultColumns can read it. It also turns on Reporting.GlobalReplacement for
        /// every report.
        /// </summary>
        static iTaxRLogic()
        {
            // ConstructDefaultColumns gives the first column entry 0 and takes the right-hand
            // columns from the end of this array: last column 14, the one before it 12, and so on.
            FIXEDWIDTHS = new int[] { 3, 0, 10, 12, 12, 14 };

            Reporting.GlobalReplacement = true;
        }

        /// <summary>
        /// Carry-forward note lines: a current-year (C) and previous-year (P) variant for each loss
        /// head, padded to much the same length so they line up in fixed-width output.
        /// </summary>
        protected const string CfdN_HpC = "* Note :  Curr.Yr. H-Prop. Loss C/fd to subsequent Years..";
        protected const string CfdN_HpP = "* Note :  Prvs.Yr. H-Prop. Loss C/fd to subsequent Years..";

        protected const string CfdN_StC = "* Note :  Curr.Yr. S-Term Loss C/fd to subsequent Years...";
        protected const string CfdN_StP = "* Note :  Prvs.Yr. S-Term Loss C/fd to subsequent Years...";

        protected const string CfdN_LtC = "* Note :  Curr.Yr. L-Term Loss C/fd to subsequent Years...";
        protected const string CfdN_LtP = "* Note :  Prvs.Yr. L-Term Loss C/fd to subsequent Years...";

        protected const string CfdN_BpC = "* Note :  Curr.Yr. Business Loss C/fd to subsequent Years.";
        protected const string CfdN_BpP = "* Note :  Prvs.Yr. Business Loss C/fd to subsequent Years.";

        protected const string CfdN_DprC = "* Note :  Curr.Yr. Depreciation C/fd to subsequent Years..";
        protected const string CfdN_DprP = "* Note :  Prvs.Yr. Depreciation C/fd to subsequent Years..";

        protected const string CfdN_SpC = "* Note :  Curr.Yr. Spec.Loss C/fd to Subsequent Years ....";
        protected const string CfdN_SpP = "* Note :  Prvs.Yr. Spec.Loss C/fd to Subsequent Years ....";

        protected const string CfdN_OsC = "* Note :  Curr.Yr. O-Sources loss c/fd to subsequent Years";
        protected const string CfdN_OsP = "* Note :  Prvs.Yr. O-Sources loss c/fd to subsequent Years";

        protected const string CfdN_HrC = "* Note :  Curr.Yr. Horse Race loss c/fd to subsequent Years";
        protected const string CfdN_HrP = "* Note :  Prvs.Yr. Horse Race loss c/fd to subsequent Years";

        protected const string CfdN_MatP = "* Note :  Prvs.Yr. TAX CREDIT C/fd to subsequent Years ...";
        protected const string CfdN_MatCr = "* Note :  TAX CREDIT for MAT available for Curr.Ass.Year..";

        /// <summary>
        /// Short aliases for alignment, negative and zero styles, for use in column and cell setup.
        /// </summary>
        protected const RHAlignment RHAC = RHAlignment.Centre;
        protected const RHAlignment RHAL = RHAlignment.Left;
        protected const RHAlignment RHAR = RHAlignment.Right;
        protected const eNegativeStyle NveSD = eNegativeStyle.Dash;
        protected const eZeroStyle Sty0B = eZeroStyle.Blank;
        protected const eZeroStyle Sty0D = eZeroStyle.Dash;
        protected const eZeroStyle Sty0N = eZeroStyle.Nil;
        protected const eZeroStyle Sty0Z = eZeroStyle.Zero;

        /// <summary>
        /// Static readonly, so it can only be assigned in the static constructor. Its entries can
        /// still be changed at run time, and any change affects every report built afterwards.
        /// </summary>
        protected internal static readonly int[] FIXEDWIDTHS;

        protected internal List<Anx_Fnl_Vals> mFnlValues = new List<Anx_Fnl_Vals>();
        /// <summary>
        /// Filled by SaveAsFinalValue with one entry per key, where a later save replaces an
        /// earlier one. SetFinalValuesInOptions copies it into the options object.
        /// </summary>
        protected internal Dictionary<string, Anx_Fnl_Vals> mSaveFinalValues = new Dictionary<string, Anx_Fnl_Vals>();
        protected internal Dictionary<string, ParamSlab> mDicParamSlabs = new Dictionary<string, ParamSlab>();
        protected internal ReportOptionsBasic mBasicOptions = null;

        /// <summary>
        /// Lowest-priority source in CurrentFinalValues: a key that also appears in
        /// mSaveFinalValues or the caller's dictionary is overridden.
        /// </summary>
        protected Dictionary<string, Anx_Fnl_Vals> mRetrievedFinalValues = new Dictionary<string, Anx_Fnl_Vals>();

        /// <summary>
        /// The base class receives a new report built from the layout and width. mBasicOptions is
        /// set only after the base constructor returns, so any code run by the base constructor
        /// still sees it as null.
        /// </summary>
        protected internal iTaxRLogic(ReportOptionsBasic pOptions, RPageLayout rpl, int width)
            : base(Reporting.NewReport(rpl, width))
        {
            mBasicOptions = pOptions;
        }

        /// <summary>
        /// Default page: Portrait_80 layout with a width of 76, the same width CoLetterHead
        /// hard-codes for its table.
        /// </summary>
        public iTaxRLogic(ReportOptionsBasic pOptions)
            : this(pOptions, RPageLayout.Portrait_80, 76)
        {
        }

        /// <summary>
        /// Adds a table at the page's default width and sizes its columns with
        /// ConstructDefaultColumns, so the same limits on columnCount apply.
        /// </summary>
        protected internal static iTable ConstructDefaultTable(iPage pg, int columnCount)
        {
            iTable tblDef = pg.AddTable();
            ConstructDefaultColumns(columnCount, tblDef);

            return tblDef;
        }

        protected internal static iTable ConstructDefinedTable(iPage pg, int[] colWidths, RHAlignment[] colAligns)
        {
            return ConstructDefinedTable(pg, pg.Width, colWidths, colAligns);
        }

        /// <summary>
        /// The widths are copied before ConstructColumns receives them, so any change it makes to
        /// the array cannot reach the caller's array. colAligns needs at least as many entries as
        /// columnWidths. Alignment is applied by index to the columns that are returned.
        /// </summary>
        protected internal static iTable ConstructDefinedTable(iPage pg, int tableWidth, int[] columnWidths, RHAlignment[] colAligns)
        {
            int iKols = columnWidths.Length;
            int[] columnWidthsX = new int[columnWidths.Length];

            columnWidths.CopyTo(columnWidthsX, 0);

            iTable tblDef = pg.AddTable(tableWidth);

            iColumn[] columnArray = tblDef.ConstructColumns(columnWidthsX);

            for (int i = 0; i < iKols; i++)
            {
                columnArray[i].HAlign = colAligns[i];
            }

            return tblDef;
        }

        /// <summary>
        /// Uses the output format's string form as the engine name.
        /// </summary>
        public void GenerateReport()
        {
            GenerateReport(mBasicOptions.OutputFormat + "");
        }

        /// <summary>
        /// Order matters here. DefineLogic builds the report and fills mSaveFinalValues.
        /// SetFinalValuesInOptions has to run next so the options object holds those values before
        /// GetAbstractionHt is called and the engine runs. The repEng argument is not read: the
        /// engine name always comes from mBasicOptions.OutputFormat.
        /// </summary>
        public override void GenerateReport(string repEng)
        {
            DefineLogic();
            SetFinalValuesInOptions();

            Hashtable abstractionHt = mBasicOptions.GetAbstractionHt(this);

            // XML requests the engine under the literal name "XML". Every other format uses the
            // uppercased format name. Both branches render only when IsReportDataOK is true.
            if (mBasicOptions.OutputFormat == Apps0809.Data.eReportOutputFormat.XML)
            {
                // The return's XML writer (XmlReportEngine) writes the file that RunReport uploads.
                if (mBasicOptions.IsReportDataOK)
                    ReportEngine.GetEngine("XML", abstractionHt).GenerateReport(report);
            }
            else
            {
                if (mBasicOptions.IsReportDataOK)
                {
                    ReportEngine rep = ReportEngine.GetEngine((mBasicOptions.OutputFormat + "").ToUpper(), abstractionHt);
                    rep.GenerateReport(report);
                }
            }

            // Runs even when nothing was rendered, so the options object always gets the hashtable
            // back.
            mBasicOptions.SetAbstractionHt(abstractionHt);
        }

        /// <summary>
        /// Computes the report and its final values without rendering it and without copying the
        /// values into the options object.
        /// </summary>
        public void GenerateReportVals()
        {
            DefineLogic();
        }

        /// <summary>
        /// All columns after the first two get fixed widths, and column 1 absorbs what remains.
        /// Example with tbl.Width 76 and 4 columns: 76-4-1=71, minus 3 for column 0 leaves 68,
        /// minus 14 for column 3 and 12 for column 2 leaves 42, so the widths are {3,42,12,14}.
        /// </summary>
        protected internal static iColumn[] ConstructDefaultColumns(int columns, iTable tbl)
        {
            int[] columnWidths = new int[columns];
            // columns+1 characters are taken off the table width before any column gets a share.
            int sumColWidthsRem = tbl.Width - columns - 1;

            sumColWidthsRem -= FIXEDWIDTHS[0];
            columnWidths[0] = FIXEDWIDTHS[0];

            int ic = 0;

            // columns must be at least 2, or columnWidths[1] fails. Above 8 columns the
            // FIXEDWIDTHS index goes below zero.
            for (ic = 0; ic < columns - 2; ic++)
            {
                int ix = FIXEDWIDTHS[FIXEDWIDTHS.Length - ic - 1];
                sumColWidthsRem -= ix;

                columnWidths[columnWidths.Length - ic - 1] = ix;
            }

            columnWidths[1] = sumColWidthsRem;

            iColumn[] columnArray = tbl.ConstructColumns(columnWidths);

            // Columns from index 2 onward are right aligned. Columns 0 and 1 keep the defaults
            // from ConstructColumns.
            for (ic = 2; ic < columns; ic++)
            {
                columnArray[ic].HAlign = RHAlignment.Right;
            }

            return columnArray;
        }

        /// <summary>
        /// Keys by Kiy. If the sequence holds the same Kiy twice, the later amount wins.
        /// </summary>
        protected Dictionary<string, double> ConvertFinalValuesToDoubles(IEnumerable<Anx_Fnl_Vals> pFnlVals)
        {
            Dictionary<string, double> result = new Dictionary<string, double>();

            foreach (Anx_Fnl_Vals fnl in pFnlVals)
            {
                result[fnl.Kiy] = fnl.Amt;
            }

            return result;
        }

        /// <summary>
        /// Merges three sources in a fixed order: retrieved values, then saved values, then
        /// dicSch71. A key found in more than one source keeps the last one. For example, Kiy "X"
        /// retrieved as 100 and saved as 150 comes out as 150, unless dicSch71 also holds "X". Null
        /// sources are skipped.
        /// </summary>
        protected Dictionary<string, Anx_Fnl_Vals> CurrentFinalValues(Dictionary<string, Anx_Fnl_Vals> dicSch71)
        {
            Dictionary<string, Anx_Fnl_Vals> result = new Dictionary<string, Anx_Fnl_Vals>();

            Anx_Fnl_Vals fnl;

            if (mRetrievedFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fv in mRetrievedFinalValues.Values)
                {
                    fnl = fv;
                    result[fnl.Kiy] = fnl;
                }
            }

            if (mSaveFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fv in mSaveFinalValues.Values)
                {
                    fnl = fv;
                    result[fnl.Kiy] = fnl;
                }
            }

            if (dicSch71 != null)
            {
                foreach (Anx_Fnl_Vals fv in dicSch71.Values)
                {
                    fnl = fv;
                    result[fnl.Kiy] = fnl;
                }
            }

            return result;
        }

        /// <summary>
        /// Same precedence as the overload above, but it stores amounts only. Entries from dicSch71
        /// are added under their dictionary keys, not under a Kiy.
        /// </summary>
        protected Dictionary<string, double> CurrentFinalValues(Dictionary<string, double> dicSch71)
        {
            Dictionary<string, double> result = new Dictionary<string, double>();
            Anx_Fnl_Vals fnl;

            if (mRetrievedFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fv in mRetrievedFinalValues.Values)
                {
                    fnl = fv;
                    result[fnl.Kiy] = fnl.Amt;
                }
            }

            if (mSaveFinalValues != null)
            {
                foreach (Anx_Fnl_Vals fv in mSaveFinalValues.Values)
                {
                    fnl = fv;
                    result[fnl.Kiy] = fnl.Amt;
                }
            }

            if (dicSch71 != null)
            {
                // Keys and Values of one Dictionary enumerate in matching order while it is
                // unchanged, so the two arrays stay aligned by index.
                string[] keys = new List<String>(dicSch71.Keys).ToArray();
                double[] vals = new List<double>(dicSch71.Values).ToArray();

                for (int x = 0; x < keys.Length; x++)
                {
                    result[keys[x]] = vals[x];
                }
            }

            return result;
        }

        /// <summary>
        /// The title spans the full report width, bold and centred.
        /// </summary>
        protected internal virtual void constructPageTitle(string title)
        {
            report.SetTitle(title);
            report.Title.Width = report.Width;

            report.Title.TextStyle = RTextStyle.Bold;
            report.Title.HAlign = RHAlignment.Centre;
        }

        /// <summary>
        /// Prints nothing when the note has no content. Otherwise it adds a heading line and the
        /// note text, each indented one step from the left.
        /// </summary>
        protected internal void AnxNotes(Anx_Notes pNotes)
        {
            if (pNotes.Anx_Note.HasContent())
            {
                iPara para = report.AddPara();
                para.Texts.Add("N o t e s :");
                para.Texts.Add(pNotes.Anx_Note);

                foreach (iText t in para.Texts)
                {
                    t.SetIndent(RIndent.Left, 1);
                }
            }
        }

        /// <summary>
        /// Takes a snapshot. Values saved after this call do not reach mBasicOptions until it is
        /// called again.
        /// </summary>
        public void SetFinalValuesInOptions()
        {
            mBasicOptions.SaveFinalValues = new List<Anx_Fnl_Vals>(mSaveFinalValues.Values).ToArray();
        }

        protected internal void SaveAsFinalValue(string pKey, double pAmt)
        {
            SaveAsFinalValue(pKey, pAmt, true);
        }

        /// <summary>
        /// With pZeroCheck on, a zero amount is skipped, so an earlier non-zero value under the
        /// same key is kept rather than cleared. With pZeroCheck off, zero is stored as well. Each
        /// entry is stamped with the customer id and the report module name.
        /// </summary>
        protected internal void SaveAsFinalValue(string pKey, double pAmt, bool pZeroCheck)
        {
            if (!pZeroCheck ||
                (pZeroCheck && pAmt != 0.00))
            {
                mSaveFinalValues[pKey] = new Anx_Fnl_Vals(mBasicOptions.CustId, mBasicOptions.ReportModule + "", pKey, pAmt);
            }
        }

        /// <summary>
        /// Widens a total marker: Before or After becomes Both, None becomes Self, and any other
        /// value is returned unchanged.
        /// </summary>
        protected internal RTotals FormatCellToTotal(RTotals rtStyle)
        {
            RTotals result = rtStyle;

            if (rtStyle == RTotals.Before || rtStyle == RTotals.After)
            {
                result = RTotals.Both;
            }
            else if (rtStyle == RTotals.None)
            {
                result = RTotals.Self;
            }

            return result;
        }

        protected internal iRow AddRowToTable(string[] values, iTable tbl)
        {
            iRow rowSch = tbl.NewRow();
            rowSch.Values(values);

            return rowSch;
        }

        /// <summary>
        /// Merges mergeCount cells starting at mergeStart, after the values have been placed.
        /// </summary>
        protected internal iRow AddRowToTable(string[] values, iTable tbl, int mergeStart, int mergeCount)
        {
            iRow rowSch = AddRowToTable(values, tbl);

            rowSch.MergeMany(mergeStart, mergeCount);

            return rowSch;
        }

        /// <summary>
        /// Adds a blank row with iKolSz empty strings, used as a spacer.
        /// </summary>
        protected internal iRow AddRowToTable(iTable tbl, int iKolSz)
        {
            string[] sRow = new string[iKolSz];

            for (int i = 0; i < iKolSz; i++)
            {
                sRow[i] = "";
            }

            // Add row now
            iRow rw = tbl.NewRow();
            rw.Values(sRow);

            return rw;
        }

        /// <summary>
        /// One centred single-column table at width 76. The code relies on each assignment to Text
        /// adding another line to the cell, because it then styles Texts[0] and Texts[1]: the firm
        /// name and the profession.
        /// </summary>
        protected internal void CoLetterHead(string sProfession, License.Data.LicensedClient pLicense)
        {
            iPage pg = report;
            int pageWidth = 76;

            iTable tblCoHead = ConstructDefinedTable(pg, pageWidth, new int[] { 0 }, new RHAlignment[] { RHAlignment.Centre });

            string[] FirmName = new string[] { pLicense.FirmName };
            iRow rw = AddRowToTable(FirmName, tblCoHead);
            rw[0].Text = sProfession;
            rw[0].Text = pLicense.Address;
            rw[0].Text = pLicense.Phone;

            rw[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
            rw[0].Para.Texts[1].TextStyle = RTextStyle.Bold;

            rw.Borders = RBorders.Outside;
        }

        /// <summary>
        /// Builds the letterhead inside the caller's table. The current column layout is saved, a
        /// one-column centred layout is used for the letterhead row, and the saved layout is
        /// restored so rows added later fall back to the caller's columns.
        /// </summary>
        protected internal void CoLetterHead(Billg0809.Data.Mst_Byl_Co lCompany, iTable iTbl)
        {
            iColumn[] icls = iTbl.ColumnArray;
            iTable hdrTbl = iTbl;

            iColumn[] columnArray = hdrTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Centre });

            string[] FirmName = new string[] { lCompany.Co_Name };
            iRow rw = AddRowToTable(FirmName, iTbl);
            rw[0].Text = lCompany.Profession;

            // The address is split into lines, and each line goes into the cell as its own text
            // line between the profession and the phone.
            string[] finAdds = FormatHelper.ArrayOfLines(lCompany.Co_Addr);

            foreach (string st in finAdds)
            {
                rw[0].Text = st;
            }
            rw[0].Text = lCompany.Co_Tel;

            rw[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
            rw[0].Para.Texts[1].TextStyle = RTextStyle.Bold;

            rw.Borders = RBorders.Outside;

            iTbl.ColumnArray = icls;

            rw[0].Para.HAlign = RHAlignment.Centre;
        }

        /// <summary>
        /// sRepHd needs at least one entry, because sRepHd[0] is read unconditionally. Only the
        /// first three entries are printed.
        /// </summary>
        protected void ConstructCommonHeader(string sCoNm, params string[] sRepHd)
        {
            string sVuDt = "" == "Y" ? DateTime.Now.ToString("dd/MM/yyyy") : "";

            RHAlignment[] RHAArrHDate = new RHAlignment[] { RHAlignment.Left, RHAlignment.Centre, RHAlignment.Right };

            // Row 0 holds the company name in one centred column, and row 1 is blank. After that
            // the columns become 10/flexible/9 for the heading rows.
            iTable hdrTbl = report.AddHeader();

            iColumn[] columnArray = hdrTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Centre });

            string[] hed = new string[] { sCoNm };
            iRow rw = AddRowToTable(hed, hdrTbl);
            // The company-name row is shrunk to Tiny text for PDF output only.
            if (mBasicOptions.OutputFormat == BrileNex.Apps0809.Data.eReportOutputFormat.PDF)
            {
                rw[0].TextSize = RTextSize.Tiny;
            }
            rw[0].TextStyle = RTextStyle.Bold;

            // Second Row
            rw = AddRowToTable(hdrTbl, columnArray.Length);

            hdrTbl.ConstructColumns(new int[] { 10, 0, 9 }, RHAArrHDate);

            hed = new string[] { sVuDt, sRepHd[0], "" };
            rw = AddRowToTable(hed, hdrTbl);
            rw[1].TextStyle = RTextStyle.Bold;
            // The page number goes into row 2, cell 2: the empty right cell of the first heading
            // row. The index depends on the name row and the blank row coming first.
            report.PageNo = hdrTbl[2][2];

            if (sRepHd.Length > 1)
            {
                hed = new string[] { "", sRepHd[1], "" };
                rw = AddRowToTable(hed, hdrTbl);
            }
            if (sRepHd.Length > 2)
            {
                hed = new string[] { "", sRepHd[2], "" };
                rw = AddRowToTable(hed, hdrTbl);
            }
        }

        protected void ConstructSectionAnxHeader(Mst_Cly_Off pClyOffInfo, iTable iTbl)
        {
            ConstructSectionAnxHeader(pClyOffInfo, iTbl, ConstantsYears.YearAss);
        }

        /// <summary>
        /// Two rows with different layouts. The first uses 9/flexible/9 columns: empty cell, bold
        /// name, customer code. The second uses 21/flexible/21 columns: PAN, the word "Annexures",
        /// and the year passed in. The wider side columns in the second row leave room for the PAN
        /// and year labels.
        /// </summary>
        protected void ConstructSectionAnxHeader(Mst_Cly_Off pClyOffInfo, iTable iTbl, string pYear)
        {
            string sCoCd = true ? pClyOffInfo.Cust_Cd : "";
            string sCnm = pClyOffInfo.FullName;
            string sPang = "PAN # " + pClyOffInfo.Pan_No;

            RHAlignment[] RHAArrHDate = new RHAlignment[] { RHAlignment.Left, RHAlignment.Centre, RHAlignment.Right };

            iTbl.Borders = RBorders.Outside;
            iColumn[] columnArray = iTbl.ConstructColumns(new int[] { 9, 0, 9 }, RHAArrHDate);

            iRow rw = iTbl.NewRow();
            rw.Values(new string[] { "", sCnm, sCoCd });

            rw[1].TextStyle = RTextStyle.Bold;

            columnArray = iTbl.ConstructColumns(new int[] { 21, 0, 21 }, RHAArrHDate);

            rw = iTbl.NewRow();
            rw.Values(new string[] { sPang, "A n n e x u r e s", "A-Yr: " + pYear });

            rw[0].TextStyle = RTextStyle.Bold;
            rw[2].TextStyle = RTextStyle.Bold;
        }

        /// <summary>
        /// The page number is placed in row 0, cell 0, which is the empty left cell beside the
        /// name.
        /// </summary>
        protected void ConstructAnxHeader(Mst_Cly_Off pClyOffInfo)
        {
            iTable hdrTbl = report.AddHeader();
            ConstructSectionAnxHeader(pClyOffInfo, hdrTbl);
            report.PageNo = hdrTbl[0][0];
        }

        protected void ConstructAnxHeader(Mst_Cly_Off pClyOffInfo, string pNxtYr)
        {
            iTable hdrTbl = report.AddHeader();
            ConstructSectionAnxHeader(pClyOffInfo, hdrTbl, pNxtYr);
            report.PageNo = hdrTbl[0][0];
        }

        /// <summary>
        /// Builds the boxed statement header. User params switch on the firm-name row, the customer
        /// code and the bank line, each only when the value is exactly "Y". Column layouts change
        /// several times down the table, and the row where the page number goes depends on whether
        /// the firm-name row was printed.
        /// </summary>
        protected void ConstructSofIHeader(RoSofI pOptions, Apps0809.Forms.iClientInterface pClient)
        {
            string[] sRstAr = new string[] { "01-Resident", "02-Non-Resident", "03-Resident but not O.Rsdnt." };

            bool bPryPfNo = pOptions.UserParams.GetValueByPFixCd("UpSi_PryntFyleNo") == "Y";
            bool bPryBkNm = pOptions.UserParams.GetValueByPFixCd("UpSi_PryntBnkNm") == "Y";
            bool bPrntFirmNM = pOptions.UserParams.GetValueByPFixCd("UpSi_FirmsNameOnSofI") == "Y";

            string sDoBd = "";
            string sCUsSt = pOptions.ClientAllData.Status;
            string sRtnNm = pOptions.ClientAllData.ClyReturn.I_Name;

            iTable hdrTbl = report.AddHeader();
            hdrTbl.Borders = RBorders.Outside;

            RHAlignment[] RHANme = new RHAlignment[] { RHAlignment.Left, RHAlignment.Centre, RHAlignment.Right };

            iColumn[] columnArray = hdrTbl.ConstructColumns(new int[] { 8, 0, 8 }, RHANme);

            string[] rw1;

            // Firms Name
            if (bPrntFirmNM)
            {
                // The firm name is merged across all three columns and followed by a blank spacer
                // row. These two extra rows are why the page-number row index becomes 2 below.
                rw1 = new string[] { pClient.AccessMgmt.Info.License.FirmName, "", "" };
                iRow rwFirm = AddRowToTable(rw1, hdrTbl, 0, 3);
                rwFirm[0].TextStyle = RTextStyle.Bold;
                hdrTbl.NewRow();
            }

            string sRspNm = pOptions.ClientAllData.Respact;
            string sCNam = (sRspNm + " " + pOptions.ClientAllData.FullName).Trim();
            string sCCod = bPryPfNo ? pOptions.ClientAllData.Cust_Cd : "";
            string sOStat = States.GetName(pOptions.ClientAllData.Off_State, true);
            string sRStat = States.GetName(pOptions.ClientAllData.ClyPersonal.Res_State, true);
            int iCorrAdd = pOptions.ClientAllData.ClyPersonal.Corr_Addrs;

            // Address Roe
            string sRdAdr = pOptions.ClientAllData.ClyPersonal.Res_Addrs + " " +
                            pOptions.ClientAllData.ClyPersonal.Res_Area + " " +
                            pOptions.ClientAllData.ClyPersonal.Res_City + " " +
                            sRStat + pOptions.ClientAllData.ClyPersonal.Res_Pin;

            string sOfAdr = pOptions.ClientAllData.Off_Addrs + " " +
                            pOptions.ClientAllData.Off_Area + " " +
                            pOptions.ClientAllData.Off_City + " " +
                            sOStat + pOptions.ClientAllData.Off_Pin;
            string sDoB;

            // The date is shown only if it parses as a date. Its label is picked by the first
            // matching status group: incorporation, formation, or birth for "I".
            sDoB = pOptions.ClientAllData.Dt_Brth_Inco_Str;
            sDoB = sDoB.HasDate() ? sDoB : "";

            if (BrileNex.ITax0809.Library.Status.IsStatusTrue(sCUsSt, "LTORFBP"))
            {
                sDoBd = "Incorporation Dt:";
            }
            else if (BrileNex.ITax0809.Library.Status.IsStatusTrue(sCUsSt, "HN"))
            {
                sDoBd = "Formation Date  :";
            }
            else if (sCUsSt == "I")
            {
                sDoBd = "Date of Birth   :";
            }

            // With no date to show, the label is blanked too, so neither cell prints.
            sDoBd = (sDoB.HasContent()) ? sDoBd : "";

            // Name Of Assessee
            rw1 = new string[] { "", sCNam, sCCod };

            iRow rw = hdrTbl.NewRow();
            rw.Values(rw1);

            rw[0].TextStyle = RTextStyle.Bold;
            rw[1].TextStyle = RTextStyle.Bold;

            if (pOptions.ClientAllData.ClyPersonal.Proprtr_Of.HasContent())
            {
                rw = hdrTbl.NewRow();
                rw.Values(new string[] { "", "Proprietor : " + pOptions.ClientAllData.ClyPersonal.Proprtr_Of, "" });
            }

            columnArray = hdrTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Centre });

            rw = hdrTbl.NewRow();

            // Address Row

            if (iCorrAdd == 2)
            {
                rw.Values(new string[] { sRdAdr });
            }
            else if (iCorrAdd == 1)
            {
                rw.Values(new string[] { sOfAdr });
            }
            else
            {
                rw.Values(new string[] { sOfAdr });
                rw = hdrTbl.NewRow();
                rw = hdrTbl.NewRow();
                rw.Values(new string[] { sRdAdr });
            }

            // The blank row is added before the layout switches to four left-aligned columns, so
            // it still uses the single-column layout.
            rw = hdrTbl.NewRow();
            columnArray = hdrTbl.ConstructColumns(new int[] { 17, 0, 17, 12 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left });

            rw = hdrTbl.NewRow();
            rw.Values(new string[] { "Assessment Year :", 2008 + "-" + 2009, "Prevs.Yr.Ending :", new DateTime(2008, 3, 31).ToString("dd/MM/yyyy") });

            rw = hdrTbl.NewRow();
            rw.Values(new string[] { "Status          :", Library.Status.GetStatusCdTxt(sCUsSt), "Return Due Date :", pOptions.ClientAllData.ClyReturn.A_DueDt_Str });

            rw = hdrTbl.NewRow();
            rw.Values(new string[] { "Ward Number     :", pOptions.ClientAllData.Ward_No, "P.A.N. Number   :", pOptions.ClientAllData.Pan_No });

            rw = hdrTbl.NewRow();
            // Res_Status is used as a one-based index into the names array: 1 maps to element 0. A
            // value of 0 or one past the array's end throws.
            rw.Values(new string[] { "Residntl.Status :", ITax0809.Data.ResdntlStatus.sRStat[pOptions.ClientAllData.Res_Status - 1], sDoBd, sDoB });

            columnArray = hdrTbl.ConstructColumns(new int[] { 17, 0 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Left });

            // Bank Detils
            if (bPryBkNm)
            {
                // Only the first "BK" general-info entry is printed. Its parts are joined with
                // commas and each optional part is included only when it has content.
                MstClyGiColl giAll = new MstClyGiColl(pOptions.GenInfos.GiMn);
                MstClyGiColl giBank = giAll["BK"];

                if (giBank.Count > 0)
                {
                    Mst_Cly_Gi giBk = giBank[0];

                    string sBanks = giBk.Str1;

                    if (giBk.Str2.HasContent())
                    {
                        sBanks += ", " + giBk.Str2;
                    }

                    if (giBk.Str4.HasContent())
                    {
                        sBanks += ", A/c # " + giBk.Str4;
                    }

                    if (giBk.Str6.HasContent())
                    {
                        sBanks += ", MICR-" + giBk.Str6;
                    }

                    rw = hdrTbl.NewRow();
                    rw.Values(new string[] { "Bank Details    :", sBanks });
                }
            }
            // Applies to the last row added: the bank row when one was printed, otherwise the
            // residential-status row.
            rw.Borders = RBorders.Left;

            // Row 0 is the name row without a firm heading, and row 2 is the name row with one.
            // Cell 0 is that row's empty left cell.
            report.PageNo = hdrTbl[bPrntFirmNM ? 2 : 0][0];
        }

        /// <summary>
        /// Prints Schedule A from dACurIncmSch. That list must hold a double[] of at least five
        /// amounts at each index from 0 to 5, in head order. For company status (bCoStat) the
        /// Salaries row at index 0 is skipped. When previous-year losses were claimed, Schedule B
        /// follows after an empty paragraph. Either way the output ends with an '=' separator.
        /// </summary>
        protected void Print_Sec71CYr(bool bCoStat, System.Collections.ArrayList dACurIncmSch, System.Collections.ArrayList dAPrvIncmSch, bool bAnyClmdPrvsUaLoss)
        {
            string[] sInd = new string[] { "Salaries", "House Property", "Business", "Short term CG", "Long term CG", "Other Soures" };

            iTable tbl = null;

            int[] intCnt1 = new int[] { 17, 14, 14, 14, 15, 15 };
            RHAlignment[] alnArr = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
            string sTAnxMS = "SCHEDULE-A  (Statement of Set-Off of Current Year's Loss U/s 71)";

            report.AddText(sTAnxMS, RTextStyle.Bold, RTextSize.Medium, RHAlignment.Centre, report.Width);

            tbl = report.AddTable();
            tbl.Width = 98;
            iColumn[] columnArray1 = tbl.ConstructColumns(intCnt1, alnArr);

            tbl.TextSize = RTextSize.Small;

            iRow rw2;

            // Each assignment to a cell's Text adds another line of the multi-line column heading.
            rw2 = tbl.NewRow();
            rw2[0].Text = "  Head / Source ";
            rw2[0].Text = "    of Income   ";
            rw2[1].Text = "Income of";
            rw2[1].Text = "current year";
            rw2[2].Text = "HP Loss of";
            rw2[2].Text = "the current";
            rw2[2].Text = "year set-off";
            rw2[3].Text = "Business Loss";
            rw2[3].Text = "(other than";
            rw2[3].Text = "spec.loss of";
            rw2[3].Text = "cur.yr.set-off";
            rw2[4].Text = "Other Sources";
            rw2[4].Text = "loss(other than";
            rw2[4].Text = "loss from own-";
            rw2[4].Text = "ing race-horses";
            rw2[5].Text = "Current Year's";
            rw2[5].Text = "income";
            rw2[5].Text = "remaining";
            rw2[5].Text = "after set-off";

            foreach (iCell cl in rw2.Cells)
            {
                foreach (iText lt in cl.Para.Texts)
                {
                    lt.HAlign = RHAlignment.Centre;
                }
            }

            // The heading row has every border except the left one. Cells from index 1 then get a
            // left border each, which draws the dividers between columns.
            rw2.Borders = RBorders.All & ~ RBorders.Left;

            for (int i = 1; i < rw2.Cells.Count; i++)
            {
                rw2.Cells[i].Borders = RBorders.Left;
            }

            string[] sLine = new string[] { "", "(i)", "(ii)", "(iii)", "(iv)", "(v)" };
            rw2 = AddRowToTable(sLine, tbl);
            rw2.HAlign = RHAlignment.Centre;

            rw2.Borders = RBorders.All & ~RBorders.Bottom;
            for (int i = 1; i < rw2.Cells.Count; i++)
            {
                rw2.Cells[i].Borders = RBorders.Bottom;
            }

            int iSt = bCoStat ? 1 : 0;
            for (int ein = iSt; ein <= 5; ein++)
            {
                sLine = new string[] { sInd[ein], "", "", "", "", "" };

                for (int jCol = 0; jCol <= 4; jCol++)
                {
                    // Each entry is cast to double[]. An entry of another type, or one with fewer
                    // than five amounts, throws here.
                    double d1 = (double)((double[])dACurIncmSch[ein])[jCol];
                    sLine[jCol + 1] = FormatHelper.Num2Pic(d1, 2);
                }

                rw2 = AddRowToTable(sLine, tbl);
                rw2.Borders = RBorders.All & ~(RBorders.Bottom | RBorders.Left);
            }

            tbl.Borders = RBorders.Left;

            tbl.TextSize = RTextSize.Small;


            if (bAnyClmdPrvsUaLoss)
            {
                report.AddPara();
                PryntSec71PYr(dAPrvIncmSch);
            }
            else
            {
                Report.AddLineSeparator('=');
            }
        }

        /// <summary>
        /// Schedule B has five head rows, indices 1 to 5. Index 0 of dAPrvIncmSch is never read,
        /// which is why the first label is empty.
        /// </summary>
        protected void PryntSec71PYr(System.Collections.ArrayList dAPrvIncmSch)
        {
            string[] sInd = new string[] { "", "House Property", "Business", "Short term CG", "Long term CG", "Other Soures" };

            iTable tbl = null;

            int[] intCnt1 = new int[] { 17, 14, 14, 14, 15, 15 };
            RHAlignment[] alnArr = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
            string sTAnxMS = "SCHEDULE-B  (Statement of Set-Off of UnAbsorbed Losses & Allowances B/fd from Earlier Years)";

            report.AddText(sTAnxMS, RTextStyle.Bold, RTextSize.Medium, RHAlignment.Centre, report.Width);

            tbl = report.AddTable();
            tbl.Width = 98;
            iColumn[] columnArray1 = tbl.ConstructColumns(intCnt1, alnArr);

            tbl.TextSize = RTextSize.Small;

            iRow rw2;

            rw2 = tbl.NewRow();
            rw2[0].Text = "  Head / Source ";
            rw2[0].Text = "    of Income   ";
            rw2[1].Text = "Income after";
            rw2[1].Text = "set off, if";
            rw2[1].Text = "any, of Curr.";
            rw2[1].Text = "Yr's losses";
            rw2[1].Text = "(As per Sch:A)";
            rw2[2].Text = "B/fd Loss";
            rw2[2].Text = "set-off";
            rw2[3].Text = "B/fd Deprecia-";
            rw2[3].Text = "tion set-off";
            rw2[4].Text = "B/fd Allowance";
            rw2[4].Text = "u/s 35(4)";
            rw2[4].Text = "set off";
            rw2[5].Text = "Current Year's";
            rw2[5].Text = "income";
            rw2[5].Text = "remaining";
            rw2[5].Text = "after set-off";

            rw2.HAlign = RHAlignment.Centre;
            rw2.Borders = RBorders.All;

            string[] sLine = new string[] { "", "(i)", "(ii)", "(iii)", "(iv)", "(v)" };
            rw2 = AddRowToTable(sLine, tbl);
            rw2.HAlign = RHAlignment.Centre;

            rw2.Borders = RBorders.All & ~RBorders.Bottom;

            for (int ein = 1; ein <= 5; ein++)
            {
                sLine = new string[] { sInd[ein], "", "", "", "", "" };

                for (int jCol = 0; jCol <= 4; jCol++)
                {
                    double d1 = (double)((double[])dAPrvIncmSch[ein])[jCol];
                    sLine[jCol + 1] = FormatHelper.Num2Pic(d1, 2);
                }

                rw2 = AddRowToTable(sLine, tbl);
                rw2.Borders = RBorders.All & ~(RBorders.Bottom | RBorders.Left);
            }

            tbl.Borders = RBorders.Left;

            tbl.TextSize = RTextSize.Small;

            Report.AddLineSeparator('=');
        }

        /// <summary>
        /// Returns true when rows for the given PFixCd codes have a non-zero total in MAmt1 or
        /// MAmt2. Amounts that cancel out, for example 100 and -100, count as none. The caller's
        /// view is changed: RowFilter ends up cleared and Sort is left as "MCtr, MSCtr".
        /// </summary>
        protected internal bool AnyMinorIncome(string[] pFixCds, System.Data.DataView dvMnr)
        {
            bool result = false;
            double dAmt = 0;
            double dAmt2 = 0;

            // The number of NIL rows is the baseline. The IN filter always includes 'NIL', so only
            // a count above this number means some of the requested codes matched.
            dvMnr.RowFilter = "PFixCd = 'NIL'";
            int iCntNill = dvMnr.Count;

            string sFilter = "PFixCd in ('NIL'";

            foreach (string st in pFixCds)
            {
                // Single quotes are doubled so each code stays a valid DataView string literal. A
                // null code adds an empty-string entry.
                sFilter += ", '" + (st == null ? st : st.Replace("'", "''")) + "'";
            }

            sFilter += ")";

            dvMnr.RowFilter = sFilter;

            if (dvMnr.Count > iCntNill)
            {
                dvMnr.Sort = "MCtr, MSCtr";

                foreach (DataRowView dr in dvMnr)
                {
                    // NIL rows pass the filter but are left out of the sums.
                    if (!dr["PFixCd"].Equals("NIL"))
                    {
                        dAmt += (double)FormatHelper.GiveDbl(dr["MAmt1"]);
                        dAmt2 += (double)FormatHelper.GiveDbl(dr["MAmt2"]);
                    }
                }
            }

            result = !(dAmt == 0 && dAmt2 == 0);

            dvMnr.RowFilter = "";

            return result;
        }

        /// <summary>
        /// Prints the clubbed minor-income block in a five-column layout and restores the caller's
        /// column array afterwards. iHKol is the label column and is merged with the column after
        /// it. iAKol is the column that holds running totals. Example: a subtotal of 50000, minor
        /// income of 3000 and an exemption of 1500 give 53000 before the exemption and 51500 after
        /// it.
        /// </summary>
        protected internal void Print_MnrIncm(iTable iTbl, Cal_MinorIncm oMnr, int iHKol, int iAKol, double dSubTot, bool bSubTot, bool bPryntResult, string sStyle)
        {
            iRow rw;
            string[] lsLine;
            string sAdd;

            double dRet = dSubTot;
            iColumn[] icls = iTbl.ColumnArray;

            if (oMnr.bHasData)
            {
                int[] intCnt1;

                // iHKol 0 makes the first column 3 wide. Any other value makes it 7, so the label
                // starts further in.
                if (iHKol == 0)
                {
                    intCnt1 = new int[] { 3, 0, 2, 12, 14 };
                }
                else
                {
                    intCnt1 = new int[] { 7, 0, 2, 12, 14 };
                }

                RHAlignment[] alnArr = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
                iColumn[] columnArray = iTbl.ConstructColumns(intCnt1, alnArr);

                // The incoming subtotal is repeated in column 4 and marked as a total drawn before
                // the cell.
                if (bSubTot)
                {
                    lsLine = new string[] { "", "", "", "", FormatHelper.Num2Pic(dSubTot, 2) };

                    rw = AddRowToTable(lsLine, iTbl);
                    rw[4].TotalCell = RTotals.Before;
                }

                sAdd = "Add :- Clubbed U/s 64";

                lsLine = new string[] { "", "", "", "", "" };
                lsLine[iHKol] = sAdd;

                rw = AddRowToTable(lsLine, iTbl, iHKol, 2);
                rw[iHKol].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Underline, '-');

                // alMnr_Itms and alMnr_Amt are read as parallel lists. Items whose amount is zero
                // are left out.
                for (int j = 0; j < oMnr.alMnr_Itms.Count; j++)
                {
                    if (oMnr.alMnr_Amt[j] != 0)
                    {
                        lsLine = new string[] { "", "", "", "", "" };
                        lsLine[3] = FormatHelper.Num2Pic((double)oMnr.alMnr_Amt[j], 1);
                        lsLine[iHKol] = oMnr.alMnr_Itms[j].ToString();

                        rw = AddRowToTable(lsLine, iTbl, iHKol, 2);
                        rw[iHKol].Para.SetIndent(RIndent.Right, 2, 0);
                    }
                }

                // The minor income is added to the running total even when it is not printed as
                // its own line.
                dRet += oMnr.dMnrIncm;

                // The minor-income total gets its own line only with style "Mn".
                if (oMnr.dMnrIncm != 0 && sStyle == "Mn")
                {
                    lsLine = new string[] { "", "", "", "", "" };
                    lsLine[4] = FormatHelper.Num2Pic(oMnr.dMnrIncm, 2);

                    rw = AddRowToTable(lsLine, iTbl);
                    rw[3].TotalCell = RTotals.After;
                }

                // The exemption block appears only when there is a non-zero exemption. It prints
                // the running total, then the exemption, and then, if bPryntResult is set, the net
                // amount.
                if (oMnr.dMnrXmptn != 0)
                {
                    lsLine = new string[] { "", "", "", "", "" };
                    lsLine[iAKol] = FormatHelper.Num2Pic(dRet, iAKol);

                    rw = AddRowToTable(lsLine, iTbl);
                    rw[iAKol].TotalCell = RTotals.Before;

                    sAdd = "Less :- Exempt U/s 10 (32)";

                    lsLine = new string[] { "", "", "", "", "" };
                    lsLine[iHKol] = sAdd;
                    lsLine[iAKol] = FormatHelper.Num2Pic(oMnr.dMnrXmptn, iAKol);

                    rw = AddRowToTable(lsLine, iTbl, iHKol, 2);

                    dRet -= oMnr.dMnrXmptn;

                    if (bPryntResult)
                    {
                        lsLine = new string[] { "", "", "", "", "" };
                        lsLine[iAKol] = FormatHelper.Num2Pic(dRet, iAKol);

                        rw = AddRowToTable(lsLine, iTbl);
                        rw[iAKol].TotalCell = RTotals.Before;
                    }
                }
            }

            // Reset Value
            iTbl.ColumnArray = icls;
        }
    }
}
