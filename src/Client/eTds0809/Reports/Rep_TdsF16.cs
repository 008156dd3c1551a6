/*
 * Produces a certificate for one deductee by filling a map from placeholder keys to text and
 * applying it to a template file. ConstructContent indexes the challans, picks the deductee's
 * entries and the period, and fills the map from client, deductor, deductee and salary data. With
 * at most 12 entries it also fills per-entry keys indexed 0 to 11. The template resource is
 * written to disk and attached to the report. With more than 12 entries the row-5 keys point to an
 * annexure table added on a new page instead. Replacement comes last, because it hands the report
 * the map as it stands at that moment.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using BrileNex.ITax0809.Reports;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using log4net;
using BrileNex.ITax0809.Library;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Reports
{
    internal class Rep_TdsF16 : iTaxRLogic
    {
        /// <summary>
        /// Used here only to log a failure while writing the template file.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(Rep_TdsF16).FullName);

        RoTdsF16 mRepOptions = null;
        private iRow rr;
        private string[] rValues;

        Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Id of the deductee the certificate is for, set by the constructor.
        /// </summary>
        long mDdctee = 0;
        /// <summary>
        /// Challans keyed by Ctr and looked up by each entry's Chlln_Link; filled at the start of
        /// ConstructContent.
        /// </summary>
        Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();
        /// <summary>
        /// Maps placeholder keys to text. Every Set_ and Create_ method writes into it, a later
        /// write to a key replaces an earlier one, and Replacement passes the result to the report.
        /// </summary>
        Dictionary<string, string> mDicData2Replace = new Dictionary<string, string>();

        internal Rep_TdsF16(RoTdsF16 pOptions, long pDdctee, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mDdctee = pDdctee;

            mDeColl.AddRange(mRepOptions.TdsSalInfo.TdsNtrys);
        }

        public override void DefineLogic()
        {
            ConstructContent();
        }

        internal void ConstructContent()
        {
            #region Form 16 Part A, B and Annexure

            // Challan 
            foreach (Tds_Challan iChlln in mRepOptions.TdsSalInfo.TdsChlns)
            {
                // This must come before Create_Repl_Tmplt and Create_Anex, which read challans
                // from this map; if a Ctr repeats, the last challan wins.
                this.mDicDataChlln[iChlln.Ctr] = iChlln;
            }

            #region Filter collection by employee and no. of entries (12)

            Tds_DE_Coll pDeColl = new Tds_DE_Coll();
            pDeColl.AddRange(mRepOptions.TdsSalInfo.TdsNtrys);

            Tds_DE_Coll pDdcteePayoutList = new Tds_DE_Coll();
            pDdcteePayoutList = pDeColl.FilterByDdctee(mDdctee);

            // The sort fixes which entry fills row keys 0 to 11 and the serial order in the
            // annexure.
            pDdcteePayoutList.SortByDdeeSctnBPdate();

            #region Get Dedctee and Dedctee's Entry info

            Tds_MstDdctee pDdeeM = new Tds_MstDdctee();
            pDdeeM = Tds_MstDdctee.GetDedctee(this.mRepOptions.TdsSalInfo.Mst_Ddctees, this.mDdctee);

            // The default period runs from 1 April 2008 to 31 March of EYr.
            DateTime pDtFrom = new DateTime(2008, 4, 1);
            DateTime pDtTo = new DateTime(ConstantsYears.EYr, 3, 31);

            if (this.mRepOptions.TdsSalInfo.TdsMonth > 0)
            {
                // Months 1 to 3 fall in the next calendar year. TdsMonth 2 gives 2009, so the
                // period runs from 1 February 2009 to the month end returned by
                // UtilsDate.EndOfMonth. TdsMonth 6 gives a period starting 1 June 2008.
                int pYear = 2008 + ((this.mRepOptions.TdsSalInfo.TdsMonth < 4) ? 1 : 0);
                pDtFrom = new DateTime(pYear, this.mRepOptions.TdsSalInfo.TdsMonth, 1);
                pDtTo = UtilsDate.EndOfMonth(pYear, this.mRepOptions.TdsSalInfo.TdsMonth);
            }
            #endregion
            #endregion

            // Both run for every deductee, whatever number of entries it has.
            Set_Masters(pDdeeM);
            Set_EmplyeeAnx(pDdeeM);

            // With no entries the totals stay at zero, and the amount in words is that of 0.
            double[] pTots = new double[4];
            // The entry count picks the path: 1 to 12 fills per-row keys, 0 fills only address and
            // period, and more than 12 goes to the annexure branch below.
            if (pDdcteePayoutList.Count > 0 && pDdcteePayoutList.Count <= 12)
            {
                pTots = Create_Repl_Tmplt(pDdcteePayoutList.ToArray(), pDtFrom, pDtTo);
            }
            else if (pDdcteePayoutList.Count == 0)
            {
                Create_Repl_TmpltMstDDctee(mDdctee, pDtFrom, pDtTo);
            }
            // The template file is attached here, but the map is applied only later in
            // Replacement, so keys added after this call still take effect.
            Generate_F16_Tmplt();

            if (pDdcteePayoutList.Count > 12)
            {
                // With more than 12 entries Create_Repl_Tmplt is skipped, so no per-row keys are
                // set. The row-5 surcharge, cess and total keys read "As per Annexure", padded
                // with non-breaking spaces.
                Create_Repl_TmpltMstDDctee(pDdcteePayoutList.ToArray()[0].Ddee_Id, pDtFrom, pDtTo);
                mDicData2Replace["Tds_DataNtry.Amt_Surchrg.5"] = "As\u00A0\u00A0";
                mDicData2Replace["Tds_DataNtry.Amt_ECss.5"] = "per\u00A0\u00A0";
                mDicData2Replace["Tds_DataNtry.Tot_TaxSurEcss_Ddctd.5"] = "Annexure\u00A0";
                
                // The sums from the annexure replace the zero totals.
                pTots = Create_Anex(pDdcteePayoutList.ToArray(), pDdeeM, pDtFrom, pDtTo);
            }
            #region Total Calculation

            // Total indexes are 0 Amt_Tds, 1 Amt_Surchrg, 2 Tot_Ecss and 3 Tot_TaxSurEcss_Ddctd;
            // the amount in words uses index 3 with " Only" appended.
            mDicData2Replace["TdsAmtWords"] = NumberInWordsChlln.Figures2WordsIndian(pTots[3]) + " Only";
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotTds", pTots[0]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotSur", pTots[1]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotECss", pTots[2]);
            uITR.ParseReplValueByType(mDicData2Replace, "FigTotTdsDpstd", pTots[3]);
            #endregion Total Calculation
            #endregion

            #region Repl_ex

            // Must stay last, because it copies the map at this moment.
            Replacement();
            #endregion
        }
        /// <summary>
        /// Set Masters Replacement
        /// </summary>
        /// <param name="pDdcteeM"></param>
        private void Set_Masters(Tds_MstDdctee pDdcteeM)
        {
            // Keys are generated from the client, its personal data, its correspondence address
            // and the deductor. The explicit keys set after these replace any generated key with
            // the same name.
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData.ClyPersonal);
            uITR.GetCorrAddrs(mDicData2Replace, mRepOptions.ClyAllData, mDicData2Replace);
            uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.TdsSalInfo.MstDedctr);

            // Each quarter shows its receipt number, or "Return Not Filed" when
            // UtilsString.HasContent finds no content in it.
            mDicData2Replace["Q1_RcptNo"] = UtilsString.HasContent(this.mRepOptions.TdsSalInfo.MstDedctr.Q1_RcptNo24_Org) ? this.mRepOptions.TdsSalInfo.MstDedctr.Q1_RcptNo24_Org : "Return Not Filed";
            mDicData2Replace["Q2_RcptNo"] = UtilsString.HasContent(this.mRepOptions.TdsSalInfo.MstDedctr.Q2_RcptNo24_Org) ? this.mRepOptions.TdsSalInfo.MstDedctr.Q2_RcptNo24_Org : "Return Not Filed";
            mDicData2Replace["Q3_RcptNo"] = UtilsString.HasContent(this.mRepOptions.TdsSalInfo.MstDedctr.Q3_RcptNo24_Org) ? this.mRepOptions.TdsSalInfo.MstDedctr.Q3_RcptNo24_Org : "Return Not Filed";
            mDicData2Replace["Q4_RcptNo"] = UtilsString.HasContent(this.mRepOptions.TdsSalInfo.MstDedctr.Q4_RcptNo24_Org) ? this.mRepOptions.TdsSalInfo.MstDedctr.Q4_RcptNo24_Org : "Return Not Filed";

            #region Dedctee
            
            uITR.CreateReplFromObject(mDicData2Replace, pDdcteeM);

            #endregion

            #region Cly_Off Name
            mDicData2Replace["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;

            #endregion

            #region DEFOLT_ASS_YR
            mDicData2Replace["DEFOLT_ASS_YR"] = BrileNex.Apps0809.Library.ConstantsYears.YearAss;
            #endregion

        }

        private void Set_EmplyeeAnx(Tds_MstDdctee pDdcteeM)
        {
            double pTot80C = 0.0;
            double pTot6A = 0.0;

            Tds_Sal_Mn pSalMn = GetEmplyeeMn(pDdcteeM);
            uITR.CreateReplFromObject(mDicData2Replace, pSalMn);

            Dictionary<string, double> dicP_Fix_Dat_Amts = new Dictionary<string, double>();
            Dictionary<string, string> dicP_Fix_Dat_Strs = new Dictionary<string, string>();
            int pSrl80C = 0, pSrl6A = 0;
            // Codes starting with e:061 fill numbered 6C slots and add to Tot_80C. Other codes,
            // except e:062_80CCC and e:062_80CCD, fill numbered 6A slots described by the
            // parameter's P_Sections. Each slot counter starts at 0 and only moves when its own
            // branch runs.
            foreach (Tds_Sal_Othr iRsds in pSalMn.Individual_6A)
            {
                double pAmtNow = 0.0;
                string pP_Fix_Cd = iRsds.P_Fix_Cd;
                Parameter pParam = MasterParams.Instance.GetByPFixCd(pP_Fix_Cd);

                if (pP_Fix_Cd.StartsWith("e:061"))
                {
                    dicP_Fix_Dat_Amts["6C.Amt." + pSrl80C] = iRsds.O_Amt;
                    dicP_Fix_Dat_Strs["6C.Desc." + pSrl80C] = iRsds.O_Desc;
                    pTot80C += iRsds.O_Amt;
                    pSrl80C++;
                }
                else if ((pP_Fix_Cd != "e:062_80CCC") && (pP_Fix_Cd != "e:062_80CCD") && (!pP_Fix_Cd.StartsWith("e:061")))
                {
                    dicP_Fix_Dat_Amts["6A.Amt." + pSrl6A] = iRsds.O_Amt;
                    dicP_Fix_Dat_Strs["6A.Desc." + pSrl6A] = pParam.P_Sections;
                    pSrl6A++;
                }

                // Each item is also summed under its own code as key; TryGetValue yields 0 for a
                // new code, so items of 40 and 60 with one code give 100.
                dicP_Fix_Dat_Amts.TryGetValue(pP_Fix_Cd, out pAmtNow);
                dicP_Fix_Dat_Amts[pP_Fix_Cd] = pAmtNow + iRsds.O_Amt;

                // Every item counts toward Tot_6A, including the two e:062 codes that get no slot.
                // For example, items of 100 (e:061 code), 50 (e:062_80CCC) and 30 (other) give
                // 6C.Amt.0 = 100, 6A.Amt.0 = 30, Tot_80C 100 and Tot_6A 180.
                pTot6A += iRsds.O_Amt;
            }

            foreach (string pKey in dicP_Fix_Dat_Amts.Keys)
            {
                string qKey = pKey;
                uITR.ParseReplValueByType(mDicData2Replace, qKey, dicP_Fix_Dat_Amts[qKey]);
            }
            foreach (string pKey in dicP_Fix_Dat_Strs.Keys)
            {
                string qKey = pKey;
                mDicData2Replace[qKey] = dicP_Fix_Dat_Strs[qKey];
            }

            uITR.ParseReplValueByType(mDicData2Replace, "Tot_80C", pTot80C);
            uITR.ParseReplValueByType(mDicData2Replace, "Tot_6A", pTot6A);

            // Taxable income is GTI_Amt less Tot_6A; for example, 500000 less 180 gives 499820.
            double pTotalTaxable = pSalMn.GTI_Amt - pTot6A;
            uITR.ParseReplValueByType(mDicData2Replace, "Txbl_Incm", pTotalTaxable);
          
        }

        /// <summary>
        /// Returns the first salary record with the deductee's Ddee_Id. If there is none, it
        /// returns a new empty record, so the keys filled from it come from a default object, not a
        /// null.
        /// </summary>
        private Tds_Sal_Mn GetEmplyeeMn(Tds_MstDdctee pDdcteeM)
        {
            Tds_Sal_Mn pReturn = new Tds_Sal_Mn();
            foreach (Tds_Sal_Mn iSalMn in mRepOptions.TdsSalInfo.TdsSalNtrys)
            {
                if (iSalMn.Ddee_Id == pDdcteeM.Ddee_Id)
                {
                    pReturn = iSalMn;
                    break;
                }
            }
            return pReturn;
        }

        /// <summary>
        /// Copies the byte resource I16 into ReportFile + "_1" and attaches that path to the
        /// report. The path is attached before the write, and FileMode.Create replaces any existing
        /// file. A failure while writing is logged and not rethrown, and errors on close are
        /// ignored.
        /// </summary>
        private void Generate_F16_Tmplt()
        {
            System.IO.FileStream pSysFile = null;
            string filePath = this.mRepOptions.ReportFile + "_1";
            base.report.AddFile(new System.IO.FileInfo(filePath));
            const string pRepTemp = "I16";
            
            try
            {
                pSysFile = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                byte[] binfile = (byte[])ReportTemplates.ResourceManager.GetObject(pRepTemp);
                pSysFile.Write(binfile, 0, binfile.Length);

            }
            catch (Exception ex)
            {
                sLogger.Error("Error while getting Template : " + pRepTemp + "\n Error : " + ex);
            }
            finally
            {
                if (pSysFile != null)
                {
                    try
                    {
                        pSysFile.Close();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Create Replacement File for F16 Template
        /// </summary>
        private void Create_Repl_TmpltMstDDctee(long pDdee_Id, DateTime pDtFrom, DateTime pDtTo)
        {
            Tds_MstDdctee pDdctee = new Tds_MstDdctee();
            pDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsSalInfo.Mst_Ddctees, pDdee_Id);
            // Address lines, city, state name from States.GetName and PIN, joined by spaces into a
            // single address key.
            mDicData2Replace["Ddctee.AddrsToPrint"] = ((pDdctee.De_Addrs1 + " " + pDdctee.De_Addrs2 + " " + pDdctee.De_Addrs3 + " " +
                pDdctee.De_Addrs4 + " " + pDdctee.De_City + " " + States.GetName(pDdctee.De_State, false) + " " + pDdctee.De_Pin).Trim()); 
            // Both period keys use the day/month/year pattern.
            mDicData2Replace["Prd_From"] = pDtFrom.ToString("dd/MM/yyyy");
            mDicData2Replace["Prd_To"] = pDtTo.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Needs at least one entry, because the certificate date and number come from the first
        /// one. Sets keys suffixed with the 0-based row index for each entry given and returns the
        /// four column totals.
        /// </summary>
        private double[] Create_Repl_Tmplt(Tds_DataNtry[] pDdctees, DateTime pDtFrom, DateTime pDtTo)
        {
            int pI = 0;

            double[] pTots = new double[4] { 0, 0, 0, 0 };

            Create_Repl_TmpltMstDDctee(pDdctees[0].Ddee_Id, pDtFrom, pDtTo);

            Tds_MstDdctee pDdctee = new Tds_MstDdctee();
            pDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsSalInfo.Mst_Ddctees, pDdctees[0].Ddee_Id);

            mDicData2Replace["Crtfct_FrnshgDt_Str"] = pDdctees[0].Crtfct_FrnshgDt_Str;

            if (pDdctees[0].Crtfct_No != 0)
            {
                // The number is the trimmed prefix, then the number, then the trimmed suffix: "
                // A/", 15 and "/B " give "A/15/B". With number 0 the key is not set.
                string pCrtfctNo = mRepOptions.TdsSalInfo.MstDedctr.CertNo_Prfx.Trim() + pDdctees[0].Crtfct_No + mRepOptions.TdsSalInfo.MstDedctr.CertNo_Sffx.Trim();
                mDicData2Replace["Crtfct_No"] = pCrtfctNo;
            }

            foreach (Tds_DataNtry iDdctee in pDdctees)
            {
                // The printed serial is one more than the key index, so key suffix 0 prints 1.
                mDicData2Replace["iSrl." + pI] = (pI + 1).ToString();

                uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Amt_Tds." + pI, iDdctee.Amt_Tds);
                uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Amt_Surchrg." + pI, iDdctee.Amt_Surchrg);
                uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Amt_ECss." + pI, iDdctee.Tot_Ecss);
                uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Tot_TaxSurEcss_Ddctd." + pI, iDdctee.Tot_TaxSurEcss_Ddctd);

                Tds_Challan pChallan = new Tds_Challan();
                // Challan keys for a row are set only when its link matches a challan; otherwise
                // that row gets no challan keys.
                if (this.mDicDataChlln.TryGetValue(iDdctee.Chlln_Link, out pChallan))
                {
                    // Uses Chln_SrlNo when it has content, otherwise Chln_TvNo.
                    string qSrlTv = UtilsString.HasContent(pChallan.Chln_SrlNo) ? pChallan.Chln_SrlNo : pChallan.Chln_TvNo;

                    mDicData2Replace["Tds_Challan.Bnk_BSR_Cd." + pI] = pChallan.Bnk_BSR_Cd;
                    mDicData2Replace["Tds_Challan.TaxPd_toCG_Dt_Str." + pI] = pChallan.TaxPd_toCG_Dt_Str;
                    mDicData2Replace["Tds_Challan.ChqDD_No." + pI] = pChallan.ChqDD_No;

                    mDicData2Replace["Chln_SrlTvNo." + pI] = qSrlTv;
                }

                pI++;

                pTots[0] += iDdctee.Amt_Tds;
                pTots[1] += iDdctee.Amt_Surchrg;
                pTots[2] += iDdctee.Tot_Ecss;
                pTots[3] += iDdctee.Tot_TaxSurEcss_Ddctd;
            }
            return pTots;
        }
        /// <summary>
        /// Annexure listing the deductee's entries
        /// </summary>
        private double[] Create_Anex(Tds_DataNtry[] pDdctees, Tds_MstDdctee pMstDdctee, DateTime pDtFrom, DateTime pDtTo)
        {
            // The annexure starts on a new page: a two-column heading with client, deductee,
            // section and period, then a nine-column table with one row per entry.
            base.Report.AddPageBreak();
            iTable r_ = ConstructDefinedTable(report, 130, new int[] { 59, 0 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Left });
            rValues = new string[2];
            rValues[0] = this.mRepOptions.ClyAllData.FullName;
            rValues[1] = "Deductee : " + pMstDdctee.De_Name;
            rr = AddRowToTable(rValues, r_);

            // The section heading is taken from the first entry only.
            Tds_MstSectn pMstSectn = new Tds_MstSectn().GetBySectnCd(pDdctees[0].Tds_SectnCd);

            rValues = new string[2];
            rValues[0] = pMstSectn.Tds_Sectn + " - " + pMstSectn.Desc;
            rValues[1] = "Period :" + pDtFrom.ToString("dd/MM/yyyy") + " - " + pDtTo.ToString("dd/MM/yyyy");
            rr = AddRowToTable(rValues, r_);

            int[] pWidth = new int[9] { 3, 0, 12, 12, 13, 7, 9, 12, 10 };
            RHAlignment[] pAlign = new RHAlignment[9] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right,
                RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right};

            r_ = ConstructDefinedTable(report, 130, pWidth, pAlign);
            T_Hdg(r_);

            // Serial numbers start at 1 and go up by one per entry row.
            int i = 1;
            double[] pTdsSection = new double[4];

            foreach (Tds_DataNtry iRow in pDdctees)
            {
                PrintRow(r_, iRow, i);
                i++;

                pTdsSection[0] += iRow.Amt_Tds;
                pTdsSection[1] += iRow.Amt_Surchrg;
                pTdsSection[2] += iRow.Tot_Ecss;
                pTdsSection[3] += iRow.Tot_TaxSurEcss_Ddctd;
            }
            // rr holds the last row written by PrintRow, so the top border goes on the final entry
            // row.
            rr.Borders = RBorders.Top;
            r_.TextSize = RTextSize.Normal;

            return pTdsSection;
        }

        private void PrintRow(iTable iTbl, Tds_DataNtry pRowDe, int pSrl)
        {
            Tds_Challan pChallan = new Tds_Challan();
            // A miss still overwrites the out parameter, so a new empty challan is assigned again
            // before its fields are read.
            if (!this.mDicDataChlln.TryGetValue(pRowDe.Chlln_Link, out pChallan))
            {
                pChallan = new Tds_Challan();
            }

            string qSrlTv = UtilsString.HasContent(pChallan.Chln_SrlNo) ? pChallan.Chln_SrlNo : pChallan.Chln_TvNo;

            rValues = new string[9] { pSrl.ToString(), FormatHelper.Num2Pic(pRowDe.Amt_Tds, 2), FormatHelper.Num2Pic(pRowDe.Amt_Surchrg, 2), FormatHelper.Num2Pic(pRowDe.Tot_Ecss, 2), 
                FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd, 2), pChallan.ChqDD_No, pChallan.Bnk_BSR_Cd, pChallan.TaxPd_toCG_Dt_Str, qSrlTv };
            rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// For Annexure - F 16
        /// </summary>
        /// <param name="iTbl"></param>
        private void T_Hdg(iTable iTbl)
        {
            string[] sHdgs = new string[9] {"Srl", "TDS Rs.", "Surcharge Rs.", "Education cess Rs.", "Total Tax deposited Rs." , 
                "Cheque / DD No. (if any)", "B S R code of  Bank branch", "Date on which Tax deposited (dd/mm/yy)", 
                "Transfer Voucher / Challan Identification No."};

            rr = AddRowToTable(sHdgs, iTbl);
            rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
        }

        /// <summary>
        /// Dictionary Keys and Values enumerate in matching order, so the two lists stay paired
        /// index by index. A value exactly equal to "dd/mm/yyyy" (the comparison is case-sensitive)
        /// is blanked before the pairs go to the report.
        /// </summary>
        private void Replacement()
        {
            List<string> pKeys = new List<string>(mDicData2Replace.Keys);
            List<string> pValues = new List<string>(mDicData2Replace.Values);

            for(int i = 0; i < pValues.Count; i++)
            {
                if ("dd/mm/yyyy".Equals(pValues[i]))
                {
                    pValues[i] = string.Empty;
                }
            }

            report.AddReplacements(pKeys.ToArray(), pValues.ToArray());
        }
    }
}
