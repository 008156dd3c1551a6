/*
 * Defines the options for a Form 16A register report and builds the report from them. RoTds16aReg
 * holds the settings: a month (0 for the whole year), whether to cover all deductees or one, which
 * deductee, the client data and the TDS data. Rep_Tds16aReg copies the data entries when it is
 * constructed. DefineLogic then writes a header with the firm name and period caption, followed by
 * a table with a heading row. Each deductee that has a qualifying deduction gets an underlined
 * name row, followed by numbered certificate rows that are linked to their challans.
 */
using System;
using System.Collections.Generic;

using abstraction.reporting;


using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;


using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;

namespace BrileNex.eTds0809.Reports
{
    class RoTds16aReg : ReportOptionsBasic
    {
        private iClientInterface mClientInterface = null;
        private Tds_DataNtryInfo mTdsDataInfo = null;


        /// <summary>
        /// Zero means the whole financial year. Values 1 to 12 pick one month, which is used both
        /// for the caption and for matching each entry's Cr_Pay_Date.Month.
        /// </summary>
        private int mR16a_Mnth = 0;
        /// <summary>
        /// Partic limits the register to the deductee in R16a_Ddee_Id. Any other value uses every
        /// entry.
        /// </summary>
        private eRepAllPartic mR16a_DdeeSectn = eRepAllPartic.All;
        /// <summary>
        /// Read only when R16a_DdeeSectn is Partic.
        /// </summary>
        private long mR16a_Ddee_Id = -1;
        private Mst_Cly_Off mClyAllData = null;

        public RoTds16aReg(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.R16a_Report, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        [tattva2.forms.ComboBoxAttribute(ControlUpdate = System.Windows.Forms.ControlUpdateMode.Never)]
        [System.ComponentModel.Browsable(true)]
        public int R16a_Mnth
        {
            get { return mR16a_Mnth; }
            set { mR16a_Mnth = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public eRepAllPartic R16a_DdeeSectn
        {
            get { return mR16a_DdeeSectn; }
            set { mR16a_DdeeSectn = value; }
        }

        public long R16a_Ddee_Id
        {
            get { return mR16a_Ddee_Id; }
            set { mR16a_Ddee_Id = value; }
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


    class Rep_Tds16aReg : iTaxRLogic
    {

        iRow rr;
        string[] rValues;
        /// <summary>
        /// Challans keyed by their Ctr, filled in ConstructContent. An entry finds its challan
        /// through Chlln_Link.
        /// </summary>
        Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();

        private RoTds16aReg mRepOptions = null;
        /// <summary>
        /// Filled in the constructor from TdsDataInfo.TdsNtrys, so TdsDataInfo must be assigned on
        /// the options before this report is built.
        /// </summary>
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();

        /// <summary>
        /// One width per column, seven in all, matching the seven heading captions in TC_Hdg and
        /// the seven values of each row.
        /// </summary>
        int[] iKSz = new int[] { 3, 000,
                                    10,10,14,13,
                                    10};

        /// <summary>
        /// One alignment per column, in the same order as iKSz. The two amount columns are
        /// right-aligned.
        /// </summary>
        RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left,	RHAlignment.Left,	
                                       RHAlignment.Left,
                                       RHAlignment.Left,
                                       RHAlignment.Right,    
                                       RHAlignment.Right, 
                                       RHAlignment.Left};

        internal Rep_Tds16aReg(RoTds16aReg pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            //Collect the Data NTry Collection
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
        }


        public override void DefineLogic()
        {
            string str = "";
            // Example: with month 7 the caption becomes "For the month of JULY", because a custom
            // format of four or more M letters gives the full month name.
            if (mRepOptions.R16a_Mnth == 0)
            {
                str = "For the Financial Year " + ConstantsYears.YearAss;
            }
            else
            {
                // The date exists only to format the month name, and day 1 is valid in every
                // month. A month outside 1 to 12 makes the DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime dt = new DateTime(2008, mRepOptions.R16a_Mnth, 1);
                str = "For the month of " + dt.ToString("MMMMM").ToUpper();
            }

            // ClyAllData must be set on the options, or this member access throws
            // NullReferenceException.
            string firmName = mRepOptions.ClyAllData.FullName;


            string firmName1 = firmName;
            string[] lHdg = new string[] {	
                                    "Form 16A Register",	
                                    str
            };
            // The header is added before ConstructContent, so the table follows it in the report.
            ConstructCommonHeader(firmName1, lHdg);

            ConstructContent();
        }

        internal void ConstructContent()
        {

            iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 90, iKSz, lrc);

            // The bordered heading row is added first, so it sits above all deductee rows.
            TC_Hdg(iTbl);

            Tds_DE_Coll pNtryCol = new Tds_DE_Coll();
            if (mRepOptions.R16a_DdeeSectn == eRepAllPartic.Partic)
            {
                pNtryCol = mDeColl.FilterByDdctee(mRepOptions.R16a_Ddee_Id);

            }
            else
            {
                pNtryCol = mDeColl;
            }

            // With no entries, the table holds only the heading row.
            if (pNtryCol.Count > 0)
            {

                pNtryCol.SortByDdeeSctnBPdate();

                // Rebuilt on each call. A later challan with the same Ctr replaces an earlier one.
                foreach (Tds_Challan pRowChlln in mRepOptions.TdsDataInfo.TdsChlns)
                {
                    mDicDataChlln[pRowChlln.Ctr] = pRowChlln;
                }

                // Distinct deductee ids in the order they first appear after the sort, so the
                // deductees print in that order.
                List<long> lDdcteeCol = new List<long>();

                //Create list of diferent Deductees
                foreach (Tds_DataNtry lDe in pNtryCol.ToArray())
                {

                    Tds_DataNtry pRowDe = lDe;

                    // An entry qualifies when its month matches, or the month option is 0, and its
                    // total deducted is above zero. Example: with month 5, an entry paid in May
                    // with 1000 deducted adds its deductee, but one with 0 deducted does not.
                    if (
                        ((mRepOptions.R16a_Mnth > 0 && pRowDe.Cr_Pay_Date.Month == mRepOptions.R16a_Mnth) ||
                        (mRepOptions.R16a_Mnth == 0))
                        &&
                        pRowDe.Tot_TaxSurEcss_Ddctd > 0
                        )
                    {
                        if (!lDdcteeCol.Contains(pRowDe.Ddee_Id))
                        {
                            lDdcteeCol.Add(pRowDe.Ddee_Id);
                        }
                    }

                }

                foreach (long pDdctee in lDdcteeCol)
                {
                    Tds_DE_Coll lDlrCol = new Tds_DE_Coll();
                    // The entries for this deductee come from FilterByDdcteeCrtfct with the month
                    // option. They are then reordered by section and certificate number for
                    // printing.
                    lDlrCol = pNtryCol.FilterByDdcteeCrtfct(pDdctee, mRepOptions.R16a_Mnth);
                    lDlrCol.SortByDdeeSctnCertNo();

                    #region Get Ddctee
                    Tds_MstDdctee pRowMstDe = new Tds_MstDdctee();

                    pRowMstDe = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, pDdctee);
                    #endregion

                    Tds_DataNtry[] pDeArray = lDlrCol.ToArray();
                    // The name row is added only when the deductee has rows to follow. A null
                    // master record gives an empty name rather than an exception.
                    if (pDeArray.Length > 0)
                    {
                        string Ddce_NM = (null != pRowMstDe) ? pRowMstDe.De_Name : string.Empty;

                        rValues = new string[]{
                                Ddce_NM,
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };
                        rr = AddRowToTable(rValues, iTbl, 0, 6);
                        //Set the underline for the first cell
                        (rr[0].Para.Texts[0] as iContent).SetUnderlineProperties(RUnderlineStyle.Solid, '-');
                    }

                    // Serials restart at 1 for each deductee. The post-increment at the row gives
                    // 1, 2, 3 and so on.
                    int iCt = 1;
                    foreach (Tds_DataNtry lDe in pDeArray)
                    {
                        Tds_DataNtry pRowDe = lDe;


                        Tds_Challan lChln = null;
                        // A missing challan is replaced by an empty Tds_Challan. This keeps the
                        // serial column readable instead of dereferencing the null that
                        // TryGetValue leaves on a miss.
                        if (!mDicDataChlln.TryGetValue(pRowDe.Chlln_Link, out lChln))
                        {
                            lChln = new Tds_Challan();
                        }

                        // Built as prefix, then number, then suffix, without trimming. Example:
                        // prefix "A/", number 12 and suffix "/09" give "A/12/09".
                        string lCertNo = mRepOptions.TdsDataInfo.MstDedctr.CertNo_Prfx + pRowDe.Crtfct_No + mRepOptions.TdsDataInfo.MstDedctr.CertNo_Sffx;

                        rValues = new string[]{
                                iCt++.ToString(),
                                lCertNo,
	                            pRowDe.Crtfct_FrnshgDt_Str,	
	                            pRowDe.Cr_Pay_Date_Str,	
	                            FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt,2),	
	                            FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd, 2),	
	                            lChln.Chln_SrlNo
 
                        };
                        rr = AddRowToTable(rValues, iTbl);

                    }
                }
            }

        }

        /// <summary>
        /// Adds the seven column captions as one row with borders on all sides.
        /// </summary>
        private void TC_Hdg(iTable iTbl)
        {

            string[] zValues = new string[]{	 
                            "Srl",
	                        "Certificate #",	
	                        "Crtfct.Date",	
	                        "Cr/Pay-Dt",	
	                        "Cr/Pay Amt.",	
	                        "Tds Deducted",	
	                        "Chlln Srl."	
            };
            rr = AddRowToTable(zValues, iTbl);
            rr.Borders = RBorders.All;

        }

    }
}
