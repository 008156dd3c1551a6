/*
 * Builds TDS challan reports. RepoTdsChln copies a challan template resource into the report file,
 * then fills a dictionary of placeholder keys with client details, the tax parts and their total
 * (as figures, in words and split into place-value positions), tick marks, and cheque, date and
 * section values, and passes every key and value to the report as replacements. RoTdsChllnReg
 * carries the options for the challan register: the client, the entered data and a date range with
 * string forms for text boxes. Rep_TdsChllnReg prints the in-range challans grouped by section,
 * each group with a heading row and a subtotal row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using log4net;

using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;

using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;

using abstraction.reporting;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Forms;

using tattva2.forms;

namespace BrileNex.eTds0809.Reports
{
    class RepoTdsChln : iTaxRLogic
    {
        /// <summary>
        /// Options given to the constructor; they supply the client data and the challan being
        /// printed.
        /// </summary>
        RoTdsChllnPrynt mRepOptions = null;

        /// <summary>
        /// Placeholder key to text value; a later assignment to a key replaces an earlier one, so
        /// the order of the steps below decides which value is printed.
        /// </summary>
        Dictionary<String, String> dicReplacements = new Dictionary<String, String>();
        private static readonly ILog sLogger
                = LogManager.GetLogger(typeof(RepoTdsChln).FullName);

        internal RepoTdsChln(RoTdsChllnPrynt pOptions) : base(pOptions) { mRepOptions = pOptions; }

        public override void DefineLogic()
        {
            constructContent();
        }

        private void constructContent()
        {
            // The three uITR calls come first, so the fixed keys set after them replace any value
            // these calls put under the same key.
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyPersonal);
            uITR.GetCorrAddrs(dicReplacements, mRepOptions.ClientAllData, dicReplacements);
            dicReplacements["DEFOLT_ASS_YR"] = ConstantsYears.YearAss;
            dicReplacements["DEFOLT_FIN_YR"] = ConstantsYears.YearFin;
            dicReplacements["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClientAllData.FullName;

            double Tax = 0, ECss = 0, Srchg = 0, Int = 0, Pnlty = 0, Othr = 0, Total = 0;
            String fig2wrds;
            // Selects the template resource "Chln_" + this code, here "Chln_281".
            String tmpTMGCode = "281";
            // PyCd and Ccd stay empty, so the tick keys built from them are just "Tck_Py" and
            // "Tck_Tax".
            String ass_Yr28D = ConstantsYears.YearAssNext, fin_Yr = ConstantsYears.YearFin,
                PyCd = "", Ccd = "";
            // StyleOn fills a place-value position that has no digits when the total is positive.
            String StyleOn = " * * *",
                Crore, Lacs, Thous, Hund, Tens, Units;
            // Text placed under a tick key to mark that box.
            String hooktrue = "\uF0FC";

            FileStream cStream = null;
            // The filled challan goes to the report path with "_1" appended; the file is
            // registered with the report before its bytes are written.
            String reportPath = mRepOptions.ReportFile + "_1";
            abstraction.reporting.iFile  f  = this.report.AddFile(new FileInfo(reportPath));
            // Any failure, including a missing resource making tmp null, is logged and not
            // rethrown, so the replacements are still built for whatever file exists.
            try
            {
                cStream = new FileStream(reportPath, FileMode.Create);
                Byte[] tmp = (Byte[])ReportTemplates.ResourceManager.GetObject("Chln_" + tmpTMGCode);
                cStream.Write(tmp, 0, tmp.Length);
            }
            catch (Exception e)
            {
                sLogger.Error("Error while getting Challan Template : Chln_" + tmpTMGCode
                + "\n Error : "
                + e
                );
            }
            finally
            {
                if (cStream != null)
                {
                    try
                    {
                        // An error while closing is ignored so it cannot hide the logged error or
                        // stop the report.
                        cStream.Close();
                    }
                    catch
                    {
                    }
                }
            }

            Tax = mRepOptions.Challan.Amt_Tax;
            Srchg = mRepOptions.Challan.Amt_Surchrg;
            ECss = mRepOptions.Challan.Amt_ECss;
            Int = mRepOptions.Challan.Amt_Int;
            Pnlty = mRepOptions.Challan.Amt_Penalty;
            Othr = mRepOptions.Challan.Amt_Others;
            // Sum of all six parts; for example Tax 10000 and ECss 300 with the rest zero gives
            // 10300.
            Total = Tax + ECss + Srchg + Int + Pnlty + Othr;
            fig2wrds = NumberInWordsChlln.Figures2WordsIndian(Total).ToString();
            NumberInWordsDecimal numDecimal =
                NumberInWordsChlln.Figures2WordsIndian(Total);
            // WholeNum holds the place-value parts (crores, lacs, thousands, hundreds, tens,
            // units) used for the digit boxes below.
            NumberInWords numBreakup = numDecimal.WholeNum;
            // One zero style is used for every amount, chosen only by whether the total is
            // positive.
            eZeroStyle zStyle = Total > 0? eZeroStyle.Weightage : eZeroStyle.NA;
            dicReplacements["CHLN_Tax"] = FormatHelper.Num2Pic(Tax, 2, zStyle);
            dicReplacements["CHLN_SurC"] = FormatHelper.Num2Pic(Srchg, 2, zStyle);
            dicReplacements["CHLN_EduCss"] = FormatHelper.Num2Pic(ECss, 2, zStyle);
            dicReplacements["CHLN_Int"] = FormatHelper.Num2Pic(Int, 2, zStyle);
            dicReplacements["CHLN_Pnlty"] = FormatHelper.Num2Pic(Pnlty, 2, zStyle);
            dicReplacements["CHLN_Othr"] = FormatHelper.Num2Pic(Othr, 2, zStyle);
            dicReplacements["CHLN_Total"] = FormatHelper.Num2Pic(Total, 2, zStyle);

            dicReplacements["Tck_Py" + (PyCd)] = hooktrue;
            // Ticks box "Tck_S1" when the client status has "LTO", otherwise "Tck_S2".
            dicReplacements["Tck_S" + (Status.IsStatusTrue(mRepOptions.ClientAllData.Status, "LTO") ? "1" : "2")] = hooktrue;
            dicReplacements["Tck_Tax" + ( Ccd)] = hooktrue;

            // Reduces to: total positive and this part empty gives StyleOn, otherwise the part
            // itself; with a total of 10300 and an empty crore part, CHLN_Crore becomes " * * *".
            Crore = !(FormatHelper.hasContent(numBreakup.Crores) || !(Total > 0)) ? StyleOn : numBreakup.Crores;
            dicReplacements["CHLN_Crore"] = Crore;
            Lacs = !(FormatHelper.hasContent(numBreakup.Lacs) || !(Total > 0)) ? StyleOn : numBreakup.Lacs;
            dicReplacements["CHLN_Lacs"] = Lacs;
            Thous = !(FormatHelper.hasContent(numBreakup.Thousands) || !(Total > 0)) ? StyleOn : numBreakup.Thousands;
            dicReplacements["CHLN_Thous"] = Thous;
            Hund = !(FormatHelper.hasContent(numBreakup.Hundreds) || !(Total > 0)) ? StyleOn : numBreakup.Hundreds;
            dicReplacements["CHLN_Hund"] = Hund;
            Tens = !(FormatHelper.hasContent(numBreakup.Tens) || !(Total > 0)) ? StyleOn : numBreakup.Tens;
            dicReplacements["CHLN_Tens"] = Tens;
            Units = !(FormatHelper.hasContent(numBreakup.Units) || !(Total > 0)) ? StyleOn : numBreakup.Units;
            dicReplacements["CHLN_Units"] = Units;

            // Words are printed, with " Only" appended, only for a positive total; a zero total
            // leaves the line blank.
            dicReplacements["CHLN_Words"] = Total > 0 ? fig2wrds + " Only" : "";
            dicReplacements["CHLN_ChqNo"] = mRepOptions.Challan.ChqDD_No;
            // Dates go through the uITR helper, which sets the key's text from the value's type,
            // rather than direct assignment.
            uITR.ParseReplValueByType(dicReplacements, "CHLN_ChqDt", mRepOptions.Challan.ChqDD_Dt);
            dicReplacements["CHLN_DrawnOn"] = mRepOptions.Challan.Drawn_On;
            uITR.ParseReplValueByType(dicReplacements, "CHLN_ChlnDt", mRepOptions.Challan.Chln_Dt);

            dicReplacements["CHLN_FileNo"] = "File # " + mRepOptions.ClientAllData.Cust_Cd;

            // The challan shows the next assessment year (YearAssNext), not the default one set at
            // the start.
            dicReplacements["CHLN_ASS_YR"] = ass_Yr28D;
            // Assigned again with the same YearFin value as at the start.
            dicReplacements["DEFOLT_FIN_YR"] = fin_Yr;

            // Looks up the section master for the challan's section code; its Tds_Sectn text goes
            // into CHLN_TdsCd.
            Tds_MstSectn TdsMstSectn = new Tds_MstSectn().GetBySectnCd(mRepOptions.Challan.Tds_SectnCd);
            dicReplacements["CHLN_TdsCd"] = TdsMstSectn.Tds_Sectn;
            // Must run last: only keys present at this point reach the report.
            Replacement();
        }
        private void Replacement()
        {
            // Keys and values are copied from the same unchanged dictionary, whose two collections
            // enumerate in matching order, so each key stays paired with its value.
            List<String> FetchData = new List<String>(dicReplacements.Keys);
            List<String> Values = new List<String>(dicReplacements.Values);
            report.AddReplacements(FetchData.ToArray(), Values.ToArray());
        }
    }
    /// <summary>
    /// Options for the challan register: the client interface, the loaded TDS data and an inclusive
    /// date range.
    /// </summary>
    class RoTdsChllnReg : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        Tds_DataNtryInfo mTdsDataInfo = null;

        /// <summary>
        /// Defaults to 1 April 2008 through 31 March of ConstantsYears.EYr.
        /// </summary>
        DateTime mDateFrom = new DateTime(2008, 4, 1),
            mDateTo = new DateTime(ConstantsYears.EYr, 3, 31);
        Mst_Cly_Off mClyAllData = null;

        /// <summary>
        /// Constructor for Report Options of Challan Register.
        /// </summary>
        /// <param name="pClientInfo"></param>
        public RoTdsChllnReg(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, Boolean pDisplayReport)
            : base(pClientInfo, eModules.Reports_DeducteeWise, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }
        public iClientInterface TdsClient { get { return mClientInterface; } }

        public DateTime DateFrom { get { return mDateFrom; } set { mDateFrom = value; } }
        /// <summary>
        /// Text form of DateFrom; the setter parses through UtilsDate and writes DateFrom, so both
        /// views stay in step.
        /// </summary>
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public String eCR_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }
        public DateTime DateTo { get { return mDateTo; } set { mDateTo = value; } }
        /// <summary>
        /// Text form of DateTo, converted the same way as the from-date.
        /// </summary>
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public String eCR_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }
        /// <summary>
        /// In SP, Date is used as is, i.e as Till end of that Date, including Time Portion.
        /// DtFrom - 01 Apr 08 00:00:00:000
        /// DtTo 
        /// Yr wise, 31 Mar 09 00:00:00:000 +1 = 01 Apr 09 00:00:00:000
        /// </summary>
        public DateTime CalculatedDateTo { get { return DateTo.AddDays(1); } }

        /// <summary>
        /// Client master record; the register header reads its FullName, so it must be set before
        /// the report runs.
        /// </summary>
        public Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }

        /// <summary>
        /// Tds Data Info
        /// </summary>
        public Tds_DataNtryInfo TdsDataInfo
        {
            get { return mTdsDataInfo; }
            set { mTdsDataInfo = value; }
        }
    }

    /// <summary>
    /// Prints the challan register table: a heading row, then per section a title row, one row per
    /// challan in range and a subtotal row.
    /// </summary>
    class Rep_TdsChllnReg : iTaxRLogic
    {
        RoTdsChllnReg mRepOptions;

        /// <summary>
        /// Filled from the options' TdsChlns in the constructor, so TdsDataInfo must be set before
        /// construction.
        /// </summary>
        Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        /// <summary>
        /// Row and values last built; shared by the row-building steps and replaced for each row.
        /// </summary>
        iRow rr;
        String[] rValues;

        /// <summary>
        /// Column widths in order for the ten columns shown in TC_Hdg; the last, Drawn On, is given
        /// 0.
        /// </summary>
        int[] iKSz = {	3,//Srl
                            5,//	Chln_SrlNo
                            7,//	Bnk_BSR_Cd
                            10,//	TaxPd_toCG_Dt_Str
                            10,//	Chln_Dt_Str
                            3,//		Co_NonCo
                            13,//	NumToR
                            7,//	ChqDD_No
                            10,//	Drawn_On
                            0,
                        };
        /// <summary>
        /// One alignment per column; only column 6, the tax paid amount, is right-aligned.
        /// </summary>
        RHAlignment[] lrc = {RHAlignment.None,RHAlignment.None,RHAlignment.None,
                            RHAlignment.None,RHAlignment.None,RHAlignment.None,
                            RHAlignment.Right,RHAlignment.None,RHAlignment.None,
                            RHAlignment.None};

        internal Rep_TdsChllnReg(RoTdsChllnReg pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mChllnColl.AddRange(mRepOptions.TdsDataInfo.TdsChlns);
        }

        public override void DefineLogic()
        {
            string s, s2;
            // Period text uses dd/MM/yyyy, e.g. " [ For the Period : 01/04/2008 To 31/03/2009 ]".
            s = " [ For the Period : " +
                this.mRepOptions.DateFrom.ToString("dd/MM/yyyy")
                + " To " +
                this.mRepOptions.DateTo.ToString("dd/MM/yyyy")
                + " ]";
            s2 = this.mRepOptions.ClyAllData.FullName;
            base.ConstructCommonHeader(s2, "TDS Challan Register", s);
            ConstructContent();
        }
        internal void ConstructContent()
        {
            // Table is built with width 100 from the column widths and alignments above.
            iTable iTbl = ConstructDefinedTable(this.report, 100, this.iKSz, this.lrc);

            double chlngatrw = 0;
            int srl = 1;

            // The heading row is added even when there are no challans.
            TC_Hdg(iTbl);
            if (this.mChllnColl.Count > 0)
            {
                // After this sort, sections are listed in the order they first appear among
                // in-range challans.
                this.mChllnColl.SortBySectnDate();

                List<String> SectnList = new List<string>();
                Tds_Challan tcj;
                // Collects each section code once, and only if at least one of its challans has a
                // bank date inside the range, so empty sections get no title or subtotal.
                foreach (var tc in this.mChllnColl)
                {
                    tcj = tc;
                    // Range is inclusive at both ends and compares with DateTo, not
                    // CalculatedDateTo.
                    if (tcj.TaxPd_toCG_Dt >= this.mRepOptions.DateFrom
                        && tcj.TaxPd_toCG_Dt <= this.mRepOptions.DateTo
                        )
                    {
                        if (!SectnList.Contains(tcj.Tds_SectnCd))
                        {
                            SectnList.Add(tcj.Tds_SectnCd);
                        }
                    }
                }
                Tds_MstSectn iSecObj;
                Tds_ChllnColl chlnPerSec;
                foreach (var sectncd in SectnList)
                {
                    iSecObj = new Tds_MstSectn().GetBySectnCd(sectncd);
                    // FilterBySectn returns the section's challans of all dates, so the range
                    // check is repeated below.
                    chlnPerSec = this.mChllnColl.FilterBySectn(sectncd);
                    chlnPerSec.SortBySectnDate();

                    // Section title goes in column 1 as "Tds_Sectn - Desc"; other cells are empty.
                    rValues = new String[] {
                        "",
                        iSecObj.Tds_Sectn + " - " + iSecObj.Desc
                        ,"","","","","","","","",
                    };
                    rr = this.AddRowToTable(this.rValues, iTbl, 0, 6);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Solid, '-');

                    // Subtotal restarts for each section.
                    chlngatrw = 0;
                    Tds_Challan tc;
                    foreach (var tds_chln in chlnPerSec)
                    {
                        tc = tds_chln;
                        if (tc.TaxPd_toCG_Dt < this.mRepOptions.DateFrom
                            || tc.TaxPd_toCG_Dt > this.mRepOptions.DateTo)
                            continue;
                        // srl is not reset per section: three challans in the first section and
                        // two in the next are numbered 1 to 5.
                        rValues = new String[] { 
                            (srl++).ToString(),
                            tc.Chln_SrlNo,
                            tc.Bnk_BSR_Cd,
                            UtilsDate.ValidStringDate(tc.TaxPd_toCG_Dt_Str),
                            tc.Chln_Dt_Str,
                            DdcteeType.sValue[tc.Co_NonCo],
                            FormatHelper.Num2Pic(tc.Tot_TaxDepostd,2),
                            tc.ChqDD_No,
                            UtilsDate.ValidStringDate(tc.ChqDD_Dt_Str),
                            tc.Drawn_On
                        };
                        rr = this.AddRowToTable(this.rValues, iTbl);
                        chlngatrw += tc.Tot_TaxDepostd;
                    }
                    // Subtotal row carries only the section sum, in column 6.
                    rValues = new String[] { 
                            "",
                            ""
                            ,"","","","",
                            FormatHelper.Num2Pic(chlngatrw,2),
                            "","","",
                    };
                    rr = this.AddRowToTable(this.rValues, iTbl);
                    // Marks the subtotal cell as an individual total for the report.
                    rr[6].TotalCell = RTotals.Individual;
                }
            }
        }
        void TC_Hdg(iTable iTbl)
        {
            // Ten headings, one per width in iKSz; the row gets borders on all sides.
            String[] Headings = { "Srl",
                "Chlln Srl."
                ,"BSR Code"
                ,"Bank Date"
                ,"Challan Dt"
                ,"Co/ Non"
                ,"Tot.Tax.Paid"
                ,"Chq.No."
                ,"Chq. Date"
                ,"Drawn On" };
            iRow iHdg = this.AddRowToTable(Headings, iTbl);
            iHdg.Borders = RBorders.All;
        }
    }
}
