/*
 * Builds the salary version of the Tds_F27A quarterly statement. It uses its own options class
 * with the salary deductor module and prints the 24 series receipt numbers unless the form is 8.
 * The RoTds_F27A_Sal constructor sets only base settings, so ClyAllData and TxtFvuInfo must be
 * assigned before RepoTds_F27A_Sal is built, because its constructor reads TxtFvuInfo at once.
 * From there, constructContent fills a replacement dictionary, writes the template resource to a
 * file, and adds the period and receipt fields. It then adds totals for the quarter and hands
 * every pair to the report.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;
using log4net;
using tattva2.forms;

namespace BrileNex.eTds0809.Reports
{
    class RoTds_F27A_Sal : ReportOptionsBasic
    {
        /// <summary>
        /// Null until set through TxtFvuInfo. The report constructor reads its challans, entries
        /// and QuarterNo.
        /// </summary>
        private eTds0809.Data.Tds_TxtFvuInfo mTxtFvuInfo = null;
        /// <summary>
        /// Null until set through ClyAllData. constructContent reads its properties, ClyPersonal
        /// and FullName.
        /// </summary>
        private Mst_Cly_Off mClientAllData = null;
        public RoTds_F27A_Sal(Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.mdlSal_Dedctr, pDisplayReport)
        {

        }

        public Mst_Cly_Off ClyAllData
        {
            get { return mClientAllData; }
            set { mClientAllData = value; }
        }
        public eTds0809.Data.Tds_TxtFvuInfo TxtFvuInfo
        {
            get { return mTxtFvuInfo; }
            set { mTxtFvuInfo = value; }
        }
    }

    class RepoTds_F27A_Sal : iTaxRLogic
    {
        private RoTds_F27A_Sal mRepOptions = null;

        /// <summary>
        /// Filled from TxtFvuInfo in the constructor. Process_Totals filters these rather than the
        /// options directly.
        /// </summary>
        private Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Placeholder key to text. Writes made later replace earlier ones for the same key, and
        /// only the contents present when Replacement runs reach the report.
        /// </summary>
        private Dictionary<string, string> dicReplacements = new Dictionary<string, string>();
        private DateTime mFrom = UtilsDate.DateBad;
        private DateTime mTo = UtilsDate.DateBad;

        internal RepoTds_F27A_Sal(RoTds_F27A_Sal pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;

            mChllnColl.AddRange(mRepOptions.TxtFvuInfo.TdsChlns);
            mDeColl.AddRange(mRepOptions.TxtFvuInfo.TdsNtrys);

            // The cast quarter gives the first and last dates. They are printed as the period and
            // also limit which data entries count in the totals.
            DateTime[] startNend = BrileNex.eTds0809.Library.uTds.GiveQtrFromTo((BrileNex.eTds0809.Library.eTdsQrtr)mRepOptions.TxtFvuInfo.QuarterNo);
            mFrom = startNend[0];
            mTo = startNend[1];
        }

        #region Defining Logic



        public override void DefineLogic()
        {
            constructContent();
        }
        #endregion

        #region Report Construction

        private void constructContent()
        {
            // The explicit assignments that follow come after these bulk fills, so for shared keys
            // the values set below win.
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClyAllData);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClyAllData.ClyPersonal);
            uITR.GetCorrAddrs(dicReplacements, mRepOptions.ClyAllData, dicReplacements);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.TxtFvuInfo.MstDedctr);

            string lRptName = "Tds_F27A";
            dicReplacements["DEFOLT_ASS_YR"] = ConstantsYears.YearAssNext;
            dicReplacements["DEFOLT_FIN_YR"] = ConstantsYears.YearFinNext;
            dicReplacements["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;
            dicReplacements["RDdctr_Addrs"] = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Addrs1 + " " + mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_City;
            dicReplacements["RDdctr_State"] = States.GetName(mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_State, false);

            // Get the report template from resources and create it.
            System.IO.FileStream lTemplate = null;
            // The path gets "_1" added to ReportFile. The report is pointed at this path first,
            // and the template bytes are written there next.
            string lRepFile = mRepOptions.ReportFile + "_1";
            var lRepFileHandle = report.AddFile(new System.IO.FileInfo(lRepFile));
            try
            {
                // FileMode.Create replaces any existing file at the path.
                lTemplate = new System.IO.FileStream(lRepFile, System.IO.FileMode.Create);

                byte[] lTempData = (byte[])ReportTemplates.ResourceManager.GetObject(lRptName);
                lTemplate.Write(lTempData, 0, lTempData.Length);
            }
            catch (Exception ex)
            {
                // Any error while writing the template is logged and not rethrown, so the
                // remaining fields and totals are still built.
                sLogger.Error("Error while getting Template : " + lRptName + "\n Error : " + ex);
            }
            finally
            {
                if (lTemplate != null)
                {
                    // A failure to close is ignored, so the finally block never throws.
                    try { lTemplate.Close(); }
                    catch { }
                }
            }

            dicReplacements["Period_From"] = UtilsDate.DateToString(mFrom, "dd/MM/yyyy");
            dicReplacements["Period_To"] = UtilsDate.DateToString(mTo, "dd/MM/yyyy");
            dicReplacements["Form_No"] = TdsFormNo.GetItVal(mRepOptions.TxtFvuInfo.FormNo);
            // Ddctr_Type starts at 1, so it is reduced by one to index sDesc. Type 2 reads
            // sDesc[1].
            dicReplacements["Ddctr_Type"] = DdctrType.sDesc[mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type - 1];

            // Check whether to put in Original or Revised Receipt No. of the salary statement (24Q)
            // for the quarter printed.
            Tds_MstDdctr lDdctr = mRepOptions.TxtFvuInfo.MstDedctr;
            // QuarterNo 1 to 4 maps to array index 0 to 3. For example, QuarterNo 2 takes
            // Q2_RcptNo24_Org and Q2_RcptNo24_Rvs. Any other value throws.
            int lQ = mRepOptions.TxtFvuInfo.QuarterNo - 1;
            string lRcptNo = new string[] { lDdctr.Q1_RcptNo24_Org, lDdctr.Q2_RcptNo24_Org, lDdctr.Q3_RcptNo24_Org, lDdctr.Q4_RcptNo24_Org }[lQ];
            string lRcptNoRev = new string[] { lDdctr.Q1_RcptNo24_Rvs, lDdctr.Q2_RcptNo24_Rvs, lDdctr.Q3_RcptNo24_Rvs, lDdctr.Q4_RcptNo24_Rvs }[lQ];
            string lKeyToUse = "Tck_Tds";

            // With FormNo 8 the 27e fields replace the 24 fields and the tick goes to Tck_Tcs
            // instead of Tck_Tds.
            if (mRepOptions.TxtFvuInfo.FormNo == 8)
            {
                lRcptNo = new string[] { lDdctr.Q1_RcptNo27e_Org, lDdctr.Q2_RcptNo27e_Org, lDdctr.Q3_RcptNo27e_Org, lDdctr.Q4_RcptNo27e_Org }[lQ];
                lRcptNoRev = new string[] { lDdctr.Q1_RcptNo27e_Rvs, lDdctr.Q2_RcptNo27e_Rvs, lDdctr.Q3_RcptNo27e_Rvs, lDdctr.Q4_RcptNo27e_Rvs }[lQ];
                lKeyToUse = "Tck_Tcs";
            }

            // A revised number with content takes priority over the original. When both are empty,
            // the original value is used.
            dicReplacements["Qrtr_RcptNo"] = UtilsString.HasContent(lRcptNoRev) ? lRcptNoRev : lRcptNo;
            dicReplacements[lKeyToUse] = "\uF0FC";

            Process_Totals();
            Replacement();
        }

        /// <summary>
        /// Sums the quarter's figures for the challans whose sections belong to the form. A challan
        /// adds its Tot_TaxDepostd only if at least one data entry links to its Ctr within the
        /// quarter. Each linked entry adds Cr_Pay_Amt and Tot_TaxSurEcss_Ddctd and raises the count
        /// by one. For example, one challan of 500 with three entries gives Tot_Deposited 500 and
        /// Tot_Ddctees 3.
        /// </summary>
        private void Process_Totals()
        {
            /*
             * Compute following totals.
             *  
             * Tot_Deposited, Tot_AnxNo, Tot_Ddctees, Tot_AmtPd, Tot_Ddctd
             */

            // First get the Sections and calculate the deposited amount.
            List<string> lSectns4Form = new List<string>();
            lSectns4Form.AddRange(new Tds_MstSectn().GetAllSectn4Form(mRepOptions.TxtFvuInfo.FormNo));

            Tds_ChllnColl lChlns = mChllnColl.FilterByForm(lSectns4Form);

            // Just get all the data Entries relevent to the challans found above.
            double lDepAmt = 0;

            double lTot_Amtpd = 0;
            double lTot_TaxSurEcss_Ddctd = 0;

            int lNoDdctees = 0;

            if (lChlns.Count > 0)
            {
                Tds_DE_Coll lColl = null;
                foreach (Tds_Challan lChln in lChlns)
                {
                    lColl = mDeColl.FilterByChllnCtrQtr(lChln.Ctr, mFrom, mTo);
                    if (lColl.Count > 0)
                    {
                        lDepAmt += lChln.Tot_TaxDepostd;
                        foreach (Tds_DataNtry lDE in lColl)
                        {
                            lTot_Amtpd += lDE.Cr_Pay_Amt;
                            lTot_TaxSurEcss_Ddctd += lDE.Tot_TaxSurEcss_Ddctd;
                            lNoDdctees++;
                        }
                    }
                }
            }

            // The count is of data entries, so a deductee with two entries counts twice.
            dicReplacements["Tot_Ddctees"] = lNoDdctees.ToString();
            uITR.ParseReplDbl_2(dicReplacements, "Tot_AmtPd", lTot_Amtpd, true, false);
            uITR.ParseReplDbl_2(dicReplacements, "Tot_Ddctd", lTot_TaxSurEcss_Ddctd, true, false);
            uITR.ParseReplDbl_2(dicReplacements, "Tot_Deposited", lDepAmt, true, false);

            // Tot_AnxNo is cleared to an empty string and never computed.
            dicReplacements["Tot_AnxNo"] = "";
        }

        #endregion

        /// <summary>
        /// Do the replacement.
        /// </summary>
        private void Replacement()
        {
            // Keys and Values of one Dictionary enumerate in matching order, which keeps each
            // placeholder beside its text.
            List<String> lTmpRepList = new List<string>(dicReplacements.Keys);
            List<string> lTmpWithList = new List<string>(dicReplacements.Values);

            report.AddReplacements(lTmpRepList.ToArray(), lTmpWithList.ToArray());
        }

        private static readonly ILog sLogger = LogManager.GetLogger(
                   typeof(RepoTds_F27A_Sal).FullName);
    }
}
