/*
 * Builds the depreciation register report: a common header with the company name, then one table
 * row per depreciation entry with gross block, depreciation and net block columns. DefineLogic
 * picks the name and decides whether a table is drawn at all. ConstructContent_B lays out the
 * table, calls DprHdg_B for the heading rows, then adds the data rows. The row and value fields
 * are scratch state shared by these methods and overwritten on each row.
 */
using System;
using System.Windows.Forms;

using abstraction.reporting;
using tattva2.forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;



namespace BrileNex.Fa0809.Reports
{
    class Rep_FaDprctnReg : iTaxRLogic
    {

        iRow rr;
        string[] rValues;
        int[] iKSz;
        RHAlignment[] lrc;

        /// <summary>
        /// Set once in the constructor and read by DefineLogic.
        /// </summary>
        bool mbIsCompany = false;
        RoDprctnReg mRepOptions = null;

        internal Rep_FaDprctnReg(RoDprctnReg pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // True when the office status occurs inside "LTO", e.g. "T" is found at index 1 and
            // gives true, while "X" gives -1 and false.
            mbIsCompany = "LTO".IndexOf(mRepOptions.ClyOffInfo.Status) == -1 ? false : true;
        }

        public override void DefineLogic()
        {
            string prntNme = String.Empty;
                      
            // Only the first misc record supplies the company name; an empty FaClyMisc array would
            // throw here.
            Fa_Cly_Misc mFaClyMisc = mRepOptions.DprInfo.FaClyMisc[0];                     

            string coNm = mFaClyMisc.Co_Name;
            //client name in Tax client
            coNm = UtilsString.HasContent(coNm) ? coNm : mRepOptions.ClyOffInfo.FullName;
            // The name is passed with a single empty subtitle line.
            ConstructCommonHeader(coNm, new string[] { "" });

            // With no entries, no table is drawn, not even the headings.
            if (mRepOptions.DprInfo.DprMns.Length > 0)
            {
                // The first entry's method stands for all entries: method 2 is tabulated only when
                // the status marks a company.
                if (mRepOptions.DprInfo.DprMns[0].Dpr_Method != 2 || mbIsCompany)
                {  
                    ConstructContent_B();
                }
            }
        }

        internal void ConstructContent_B()
        {
            int sl_no = 1;
            string accNm = string.Empty;
            double opngbal = 0;
            double addnsAftr = 0;
            double cls_bal = 0;

            Fa_Cly_Acc faClyAcc = null;

            // Twelve columns: serial, particulars, then ten amounts of width 13. The lengths of
            // iKSz, lrc and every row array must match.
            iKSz = new int[] { 2, 0, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13};
            lrc = new RHAlignment[] { RHAlignment.left, RHAlignment.left, RHAlignment.right, RHAlignment.right, RHAlignment.right, 
               RHAlignment.right, RHAlignment.right, RHAlignment.right, RHAlignment.right, RHAlignment.right, RHAlignment.right, RHAlignment.right};

            iTable t = ConstructDefinedTable(report, 170, iKSz, lrc);
           
            DprHdg_B(t);

            foreach (Fa_Cly_DprMn dpr in mRepOptions.DprInfo.DprMns)
            {

                // The account collection is rebuilt from MstClyAcc for every entry before looking
                // up the entry's code.
                FaClyAccColl c = new FaClyAccColl(mRepOptions.DprInfo.MstClyAcc);
                faClyAcc = c[dpr.Acc_Code];

                accNm = faClyAcc.Acc_Name;

                // Additions before and after are shown as one figure.
                addnsAftr = dpr.Dpr_Add_B4S + dpr.Dpr_Add_AfS;

                // This is the gross block total: opening plus additions less deductions, e.g. 1000
                // + 300 - 50 = 1250.
                opngbal = dpr.Dpr_Opng + addnsAftr - dpr.Dpr_Dedtns;

                // This year's depreciation at the entry's rate on that total, e.g. 1250 at 15
                // gives 187.5, shown under Provided during the Year.
                cls_bal = opngbal * (dpr.Dpr_Rate / 100);

                // Written back, depreciation total and closing net block are printed as zero, and
                // the last column shows the previous year's net figure. A zero opening uses the
                // Dash style; the other columns use Blank.
                rValues = new string[] { sl_no++.ToString(), accNm,
                    FormatHelper.Num2Pic(dpr.Dpr_Opng,2, eZeroStyle.Dash), FormatHelper.Num2Pic(addnsAftr,2, eZeroStyle.Blank),
                    FormatHelper.Num2Pic(dpr.Dpr_Dedtns,2, eZeroStyle.Blank), 
                    FormatHelper.Num2Pic(opngbal,2, eZeroStyle.Blank),
                    FormatHelper.Num2Pic(dpr.Dpr_UpTo31_3,2,eZeroStyle.Blank), 
                    FormatHelper.Num2Pic(cls_bal,2,eZeroStyle.Blank), FormatHelper.Num2Pic(0d,2,eZeroStyle.Blank), 
                    FormatHelper.Num2Pic(0d,2,eZeroStyle.Blank),FormatHelper.Num2Pic(0d,2,eZeroStyle.Blank), 
                    FormatHelper.Num2Pic(dpr.Net_PrvsYr,2,eZeroStyle.Blank)
                };

                rr = AddRowToTable(rValues, t);
            }
        }

        void DprHdg_B(iTable iTbl)
        {
            #region ITable Header

            // Small text is set on the table before the heading rows are added.
            iTbl.TextSize = RTextSize.small;

            rValues = new string[]{"","","","G R O S S   B L O C K","","",
                    "D E P R E C I A T I O N","","","","N E T   B L O C K",""};

            rr = base.AddRowToTable(rValues, iTbl);

            // The three group titles sit at columns 3, 6 and 10, which are the first arguments of
            // the merges.
            rr.MergeMany(3, 3);
            rr.MergeMany(6, 4);
            rr.MergeMany(10, 2);

            rValues = new string[]{"Sl","","As At","","","","Provided Upto",
                    "Provided during","Written Back","","As at","As at"};

            rr = base.AddRowToTable(rValues, iTbl);

            // The register is of the current year: opening figures as at the day before it starts,
            // the net block as at its last day.
            string lOpngDt = new DateTime(ConstantsYears.PYr, 3, 31).ToString("dd/MM/yy");
            // In a custom format "/" is the culture's date separator, so the text follows the
            // current culture.
            string lClsgDt = new DateTime(ConstantsYears.SYr, 3, 31).ToString("dd/MM/yy");
            // rr is the row just added, so these texts replace its cells. Columns 6 and 11 take
            // the opening date and column 10 the closing one.
            rr[0].Text = "No";
            rr[1].Text = "P a r t i c u l a r s";
            rr[2].Text = lOpngDt;
            rr[3].Text = ".......Additions";
            rr[4].Text = ".....Deductions";
            rr[5].Text = "......Total.....";
            rr[6].Text = " " + lOpngDt;
            rr[7].Text = "the Year.";
            rr[8].Text = "during the Year";
            rr[9].Text = "......Total.....";
            rr[10].Text = lClsgDt;
            rr[11].Text = lOpngDt;

            // Boxes the heading row with borders on every side plus an underline.
            rr.Borders = RBorders.underline | RBorders.left | RBorders.above | RBorders.below | RBorders.right;
            #endregion
        }
    }
}
