/*
 * Builds a Form 16A for the one deductee passed to the constructor. It writes the "I16A" template
 * resource to a file next to the report file, then gives the report a table of placeholder keys
 * and their values. ConstructContent drives the whole flow. It indexes challans, filters and sorts
 * the deductee's entries, works out the period and loads client, deductor and deductee values.
 * With at most 12 entries, their values go into indexed placeholders. With more, after the
 * template file is added, a page break and an annexure table follow, and the form's row 5 amount
 * cells read "As per Annexure". All steps write into the shared mDicData2Replace. Replacement must
 * run last so that every key reaches the report.
 */
using System;
using System.Collections.Generic;
using System.IO;

using log4net;

using abstraction.reporting;

using BrileNex.Apps0809;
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
    class Rep_TdsF16a : iTaxRLogic
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(Rep_TdsF16a).FullName);

        iRow rr;
        string[] rValues;

        private RoTdsF16a mRepOptions = null;
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Id of the deductee the form is for. It is set once by the constructor.
        /// </summary>
        private long mDdctee = 0;
        /// <summary>
        /// Challans keyed by Ctr, filled at the start of ConstructContent. PrintRow and
        /// Create_AnexRepl_Mn look up challans here by each entry's Chlln_Link.
        /// </summary>
        private Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();
        /// <summary>
        /// Placeholder text mapped to replacement value. Assigning a key again replaces its earlier
        /// value, so the order of the Create_ calls decides which value wins.
        /// </summary>
        private Dictionary<string, string> mDicData2Replace = new Dictionary<string, string>();

        internal Rep_TdsF16a(RoTdsF16a pOptions, long pDdctee, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mDdctee = pDdctee;
            //Collect the Data NTry Collection
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
            
        }

        public override void DefineLogic()
        {
            ConstructContent();

        }
        internal void ConstructContent()
        {

            foreach (Tds_Challan lChln in mRepOptions.TdsDataInfo.TdsChlns)
            {
                mDicDataChlln[lChln.Ctr] = lChln;
            }

            Tds_DE_Coll lColl = new Tds_DE_Coll();
            lColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
            // The entries are narrowed to mDdctee and sorted. Later steps take the section,
            // certificate and deductee details from the first entry, so at least one entry is
            // expected.
            Tds_DE_Coll lFilt =new Tds_DE_Coll();

            //Filter and create Dictionary for Form16A 
            lFilt = lColl.FilterByDdctee(mDdctee);


            //have to sort by Secon, Dctee and Colln
            lFilt.SortByDdeeSctnBPdate();

            Tds_MstDdctee lMstDdctee = new Tds_MstDdctee();


            //Get Details from DataNtry for first Ddctee
            lMstDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, mDdctee);

            // By default the period is the financial year, from 1 April to 31 March of
            // ConstantsYears.EYr.
            DateTime dtFrm = new DateTime(2008, 4, 1);
            DateTime dtTo = new DateTime(ConstantsYears.EYr, 3, 31);

            if (mRepOptions.TdsDataInfo.TdsMonth > 0)
            {
                // Months 1 to 3 fall in the next calendar year. Example: TdsMonth 2 gives the
                // period from 1 February 2009 to the end of February 2009, while TdsMonth 7 gives
                // July 2008.
                int yr = (mRepOptions.TdsDataInfo.TdsMonth < 4) ? 2008 + 1 : 2008;
                dtFrm = new DateTime(yr, mRepOptions.TdsDataInfo.TdsMonth, 1);
                dtTo = UtilsDate.EndOfMonth(yr, mRepOptions.TdsDataInfo.TdsMonth);

            }

            // These values are loaded before the row-level keys, so the later indexer assignments
            // override any key of the same name.
            Create_Repl(lMstDdctee);

            // The totals by index: 0 is the amount paid or credited, 1 is TDS, 2 is surcharge, 3
            // is cess and 4 is the total deducted.
            double[] lRetSum = new double[5];

            // Up to 12 entries are written straight into the template as keys with suffixes .0 to
            // .11.
            if (lFilt.Count <= 12)
            {
                lRetSum = Create_AnexRepl_Mn(lFilt.ToArray(), dtFrm, dtTo);
            }

            Generate_F16a_Tmplt();

            // With more than 12 entries, the template gets only the deductee address and period.
            // Index 5 of the surcharge, cess and total cells spells out "As per Annexure" across
            // three cells, padded with non-breaking spaces, and the detailed rows go to the
            // annexure table.
            if (lFilt.Count > 12)
            {
                //Create Replacements for Form 16 ... ony for first one....
                Create_Repl_TmpltMstDDctee(lFilt.ToArray()[0].Ddee_Id, dtFrm, dtTo);
                //Used in Amt In Words
                mDicData2Replace[string.Concat("Tds_DataNtry.Amt_Surchrg", ".", 5)] = "As\u00A0\u00A0";
                mDicData2Replace[string.Concat("Tds_DataNtry.Amt_ECss", ".", 5)] = "per\u00A0\u00A0";
                mDicData2Replace[string.Concat("Tds_DataNtry.Tot_TaxSurEcss_Ddctd", ".", 5)] = "Annexure\u00A0";

                lRetSum = Create_AnexRepl_Sub(lFilt.ToArray(), lMstDdctee, dtFrm, dtTo);

            }

            // The amount in words is taken from the total deducted (index 4), not the TDS
            // component.
            mDicData2Replace ["TdsAmtWords"] = NumberInWordsChlln.Figures2WordsIndian(lRetSum[4]) + "";

            
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotCrPayAmt", lRetSum[0]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotTds", lRetSum[1]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotSur", lRetSum[2]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotECss", lRetSum[3]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotTdsDpstd", lRetSum[4]);

            

            // This must come after every key is set, because it passes a snapshot of the
            // dictionary to the report.
            Replacement();
            
        }

        /// <summary>
        /// Copies values from the client, its personal data and correspondence address, the
        /// deductor and the deductee master into the dictionary through uITR helpers.
        /// </summary>
        private void Create_Repl(Tds_MstDdctee pDdcteeM)
        {
            //Collect Client Replacements
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData.ClyPersonal);
            uITR.GetCorrAddrs(mDicData2Replace, mRepOptions.ClyAllData, mDicData2Replace);

            //Collect the deductor replacements
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.TdsDataInfo.MstDedctr);

            // For each quarter, the original receipt number is used when it has content. Otherwise
            // the text "Return Not Filed" is used.
            mDicData2Replace["Q1_RcptNo"] = UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q1_RcptNo26_Org)
                ? mRepOptions.TdsDataInfo.MstDedctr.Q1_RcptNo26_Org :"Return Not Filed";
            mDicData2Replace["Q2_RcptNo"] = UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q2_RcptNo26_Org)
                ? mRepOptions.TdsDataInfo.MstDedctr.Q2_RcptNo26_Org : "Return Not Filed";
            mDicData2Replace["Q3_RcptNo"] = UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q3_RcptNo26_Org)
                 ? mRepOptions.TdsDataInfo.MstDedctr.Q3_RcptNo26_Org : "Return Not Filed";
            mDicData2Replace["Q4_RcptNo"] = UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q4_RcptNo26_Org)
                ? mRepOptions.TdsDataInfo.MstDedctr.Q4_RcptNo26_Org : "Return Not Filed";
            
            uITR.CreateReplFromObject(mDicData2Replace, pDdcteeM);

            // Set after the object copies, so this key always holds the client's FullName.
            mDicData2Replace["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;



        }

        private void Generate_F16a_Tmplt()
        {

            FileStream lfs = null;
            // The template is written to the report file name plus "_1" and registered with the
            // report before its bytes are written.
            string lFleNm = mRepOptions.ReportFile + "_1";
            iFile ifle = report.AddFile(new FileInfo(lFleNm));

            string lRsName = "I16A";



            try
            {
                // FileMode.Create replaces any existing file of that name.
                lfs = new FileStream(lFleNm, FileMode.Create);

                byte[] lbyte = (byte[])ReportTemplates.ResourceManager.GetObject(lRsName);

                lfs.Write(lbyte, 0, lbyte.Length);
            }
            catch (Exception e)
            {
                // Any failure is logged and not rethrown, so the report still builds. This
                // includes a missing resource, which makes lbyte.Length throw
                // NullReferenceException. In that case the registered file may be absent or
                // partial.
                sLogger.Error("Error while getting Template : " + lRsName + "\n Error : " + e);
            }
            finally
            {
                if (null != lfs)
                {
                    try
                    {
                        // Errors on close are ignored, so the finally block never throws.
                        lfs.Close();
                    }
                    catch
                    {
                    }
                }
            }

        }


        /// <summary>
        /// Used when there are more than 12 entries. It starts a new page with a two-row caption
        /// table: client name and deductee name, then section and period. Next comes an 11-column
        /// table with one numbered row per entry. It returns the five totals in the same order as
        /// Create_AnexRepl_Mn.
        /// </summary>
        private double[] Create_AnexRepl_Sub(Tds_DataNtry[] pDdctees, Tds_MstDdctee pMstDdctee, DateTime pDtFrom, DateTime pDtTo)
        {
            Report.AddPageBreak();


            int[] lGrpWdth = new int[] { 59,0 };
            RHAlignment[] lrl1 = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left };

  

            iTable iTbl = ConstructDefinedTable(report, 130, lGrpWdth, lrl1);

            rValues = new string[]{
                                  mRepOptions.ClyAllData.FullName,
                                "Deductee : " + pMstDdctee.De_Name
                                  };
            rr = AddRowToTable(rValues, iTbl);

            // The section for the caption comes from the first entry only. The sort in
            // ConstructContent groups entries by section.
            Tds_MstSectn lMstSctn = new Tds_MstSectn().GetBySectnCd(pDdctees[0].Tds_SectnCd);

            rValues = new string[]{
                                    lMstSctn.Tds_Sectn + " - " + lMstSctn.Desc,
                                    "Period :" + pDtFrom.ToString("dd/MM/yyyy") + " - " + pDtTo.ToString("dd/MM/yyyy")
                                  };
            rr = AddRowToTable(rValues, iTbl);


            // Eleven widths, one for each heading in T_Hdg and each value in PrintRow.
            int[] lKSz = new int[] { 3, 000,  
                                    12,12,12,12,13,
                                    7,9,12,
                                    10};

            lrl1 = new RHAlignment[] { RHAlignment.Left,	RHAlignment.Right,	RHAlignment.Center, RHAlignment.Right,RHAlignment.Right,
                                       RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right,
                                       RHAlignment.Right, RHAlignment.Right};

            iTbl = iTaxRLogic.ConstructDefinedTable(report, 130, lKSz, lrl1);

            T_Hdg(iTbl);
            int ctr = 1;

            double[] retSum = new double[5] {0,0,0,0,0};
            
            foreach (Tds_DataNtry lRowDe in pDdctees)
            {
                PrintRow(iTbl, lRowDe, ctr);
                ctr++;
                retSum[0] += lRowDe.Cr_Pay_Amt;
                retSum[1] += lRowDe.Amt_Tds;
                retSum[2] += lRowDe.Amt_Surchrg;
                // The cess total sums Tot_Ecss, the same field PrintRow shows in the cess column.
                retSum[3] += lRowDe.Tot_Ecss;
                retSum[4] += lRowDe.Tot_TaxSurEcss_Ddctd;
            }

            // rr holds the last row that PrintRow added, so only the final entry row gets top and
            // bottom borders.
            rr.Borders = RBorders.TopBottom;

            iTbl.TextSize = RTextSize.xSmaller;

            return retSum;

        }

        /// <summary>
        /// Sets the deductee address and the period placeholders. Both branches of ConstructContent
        /// call it.
        /// </summary>
        private void Create_Repl_TmpltMstDDctee(long pDdee_Id, DateTime pDtFrom, DateTime pDtTo)
        {
            Tds_MstDdctee lMstDe = new Tds_MstDdctee();
            lMstDe = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, pDdee_Id);

            string lStr;

            // The parts are joined by single spaces. Trim removes only the outer spaces, so an
            // empty middle part leaves a double space inside. Example: an empty De_Addrs2 gives
            // "Line1  Line3 ...".
            lStr = lMstDe.De_Addrs1 + " " + lMstDe.De_Addrs2 + " " + lMstDe.De_Addrs3 + " " +
                          lMstDe.De_Addrs4 + " " + lMstDe.De_City + " " + States.GetName(lMstDe.De_State, false) + " " + lMstDe.De_Pin;
            mDicData2Replace["Ddctee.AddrsToPrint"] = lStr.Trim();

            mDicData2Replace["Prd_From"] = pDtFrom.ToString("dd/MM/yyyy");
            mDicData2Replace["Prd_To"] = pDtTo.ToString("dd/MM/yyyy");


        }

        /// <summary>
        /// Used when there are at most 12 entries. It fills the payment nature, certificate and
        /// per-entry placeholders, indexed from 0, and returns the five totals.
        /// </summary>
        private double[] Create_AnexRepl_Mn(Tds_DataNtry[] pDdctees, DateTime pDtFrom, DateTime pDtTo)
        {
            int iSrl = 0;
            double[] retSum = new double[] { 0,0,0,0,0};

            #region Pay Nature

            Tds_MstSectn lMstSctn = new Tds_MstSectn().GetBySectnCd(pDdctees[0].Tds_SectnCd);

            // The section description is split by TaxUtils.SplitLines with 24 and 2. The first two
            // pieces become the two payment-nature lines.
            string[] sLns = TaxUtils.SplitLines(lMstSctn.Desc, 24, 2);

            mDicData2Replace["Pay_Nature1"] = sLns[0];
            mDicData2Replace["Pay_Nature2"] = sLns[1];

            Create_Repl_TmpltMstDDctee(pDdctees[0].Ddee_Id, pDtFrom, pDtTo);
           
            Tds_MstDdctee lMstDe = new Tds_MstDdctee();
            lMstDe = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, pDdctees[0].Ddee_Id);


            // The certificate date and number come from the first entry only. The number is
            // written only when it is not zero.
            mDicData2Replace["Crtfct_FrnshgDt_Str"] = pDdctees[0].Crtfct_FrnshgDt_Str;
            if (pDdctees[0].Crtfct_No != 0)
            {
                // Unlike the register, the prefix and suffix are trimmed here. Example: " A/" with
                // 5 and "/09 " gives "A/5/09".
                string strCrf = mRepOptions.TdsDataInfo.MstDedctr.CertNo_Prfx.Trim()
                    + pDdctees[0].Crtfct_No + mRepOptions.TdsDataInfo.MstDedctr.CertNo_Sffx.Trim();
                mDicData2Replace["Crtfct_No"] = strCrf;
            }

            #endregion Pay Nature

            #region Loop through the challans

            foreach (Tds_DataNtry lRowDe in pDdctees)
            {
                // Keys carry a zero-based suffix, while the shown serial is one-based. Example:
                // the third entry uses keys ending ".2", and "iSrl.2" becomes "3".
                mDicData2Replace[string.Concat("iSrl", ".", iSrl)] = (iSrl+1).ToString();
                uITR.ParseReplValueByType(mDicData2Replace, string.Concat("Tds_DataNtry.Cr_Pay_Amt", ".", iSrl), lRowDe.Cr_Pay_Amt);
                mDicData2Replace[string.Concat("Tds_DataNtry.Cr_Pay_Date_Str", ".", iSrl)] = lRowDe.Cr_Pay_Date_Str;
                uITR.ParseReplValueByType(mDicData2Replace, string.Concat("Tds_DataNtry.Amt_Tds", ".", iSrl), lRowDe.Amt_Tds);
                uITR.ParseReplValueByType(mDicData2Replace, string.Concat("Tds_DataNtry.Amt_Surchrg", ".", iSrl), lRowDe.Amt_Surchrg);
                uITR.ParseReplValueByType(mDicData2Replace, string.Concat("Tds_DataNtry.Amt_ECss", ".", iSrl), lRowDe.Tot_Ecss);
                uITR.ParseReplValueByType(mDicData2Replace, string.Concat("Tds_DataNtry.Tot_TaxSurEcss_Ddctd", ".", iSrl), lRowDe.Tot_TaxSurEcss_Ddctd);

                Tds_Challan lRowChlln = new Tds_Challan();
                // Challan keys are written only when the challan is found. Otherwise those
                // placeholders for this index are never added to the dictionary. The challan id
                // prefers Chln_SrlNo and falls back to Chln_TvNo.
                if (mDicDataChlln.TryGetValue(lRowDe.Chlln_Link, out lRowChlln))
                {
                    string lTV = UtilsString.HasContent(lRowChlln.Chln_SrlNo) ? lRowChlln.Chln_SrlNo : lRowChlln.Chln_TvNo;
                    mDicData2Replace[string.Concat("Tds_Challan.Bnk_BSR_Cd", ".", iSrl)] = lRowChlln.Bnk_BSR_Cd;
                    mDicData2Replace[string.Concat("Tds_Challan.TaxPd_toCG_Dt_Str", ".", iSrl)] = lRowChlln.TaxPd_toCG_Dt_Str;
                    mDicData2Replace[string.Concat("Tds_Challan.ChqDD_No", ".", iSrl)] = lRowChlln.ChqDD_No;

                    mDicData2Replace[string.Concat("Chln_SrlTvNo", ".", iSrl)] = lTV;
                }
                iSrl++;

                retSum[0] += lRowDe.Cr_Pay_Amt;
                retSum[1] += lRowDe.Amt_Tds;
                retSum[2] += lRowDe.Amt_Surchrg;
                retSum[3] += lRowDe.Tot_Ecss;
                retSum[4] += lRowDe.Tot_TaxSurEcss_Ddctd;

            }

            #endregion Loop through the challans

            return retSum;

        }

        private void PrintRow(iTable iTbl, Tds_DataNtry pRowDe, int pSrl)
        {
            Tds_Challan lRowChlln = new Tds_Challan();
            // On a miss, TryGetValue sets the out value to null. Reassigning a blank challan keeps
            // the following property reads from failing.
            if (!mDicDataChlln.TryGetValue(pRowDe.Chlln_Link, out lRowChlln))
            {
                lRowChlln = new Tds_Challan();
            }

            string lTV = UtilsString.HasContent(lRowChlln.Chln_SrlNo) ? lRowChlln.Chln_SrlNo : lRowChlln.Chln_TvNo;

            rValues = new string[] { pSrl.ToString(), 	
                                    FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt, 2),	
                                    pRowDe.Cr_Pay_Date_Str,	
                                    FormatHelper.Num2Pic(pRowDe.Amt_Tds, 2),	
                                    FormatHelper.Num2Pic(pRowDe.Amt_Surchrg, 2),	
                                    FormatHelper.Num2Pic(pRowDe.Tot_Ecss, 2),	
                                    FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd, 2),	
                                    lRowChlln.ChqDD_No,		
                                    lRowChlln.Bnk_BSR_Cd,	
                                    lRowChlln.TaxPd_toCG_Dt_Str,	
                                    lTV	
            };

            rr = AddRowToTable(rValues, iTbl);

        }

        /// <summary>
        /// Adds the 11 annexure column captions as one row with borders on all sides.
        /// </summary>
        private void T_Hdg(iTable iTbl)
        {

            string[] zValues = new string[]{	 
                            "Srl",
	                        "Amount paid /Credited",	
	                        "Date of Payment/Credit",	
	                        "TDS Rs.",	
	                        "Surcharge Rs.",	
	                        "Education cess Rs.",	
	                        "Total Tax deposited Rs.",	
	                        "Cheque / DD No. (if any)",	
	                        "B S R code of  Bank branch",	
	                        "Date on which Tax deposited (dd/mm/yy)",	
	                        "Transfer Voucher / Challan Identification No."	
            };
            rr = AddRowToTable(zValues, iTbl);
            rr.Borders = RBorders.All;

        }


        void Replacement()
        {

            // Dictionary Keys and Values enumerate in matching order, so index i of both lists
            // refers to the same entry.
            List<string> lFindList = new List<string>(mDicData2Replace.Keys);
            List<string> lReplList = new List<string>(mDicData2Replace.Values);

            for (int ictr = 0; ictr < lReplList.Count; ictr++)
            {
                // A value equal to the exact text "dd/mm/yyyy" is sent as an empty string. The
                // comparison is ordinal and case-sensitive.
                if (("dd/mm/yyyy").Equals(lReplList[ictr]))
                {
                    lReplList[ictr] = string.Empty;
                }
            }

            report.AddReplacements(lFindList.ToArray(), lReplList.ToArray());
        }



    }

}
