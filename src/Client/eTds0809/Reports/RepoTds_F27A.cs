/*
 * Fills a quarterly statement template named Tds_F27A from the deductor's data. The constructor
 * copies the challans and data entries out of the options and works out the quarter's start and
 * end dates. DefineLogic then runs constructContent, which fills the replacement dictionary from
 * the client and deductor objects. It also writes the template resource to disk, then adds the
 * period, form, receipt number and tick fields. Process_Totals adds the summed totals, and
 * Replacement passes every key and value to the report. Every value must be in the dictionary
 * before Replacement runs, because later writes are never sent.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;

using BrileNex.Apps0809.Library;
using log4net;
using BrileNex.ITax0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
#endregion

namespace BrileNex.eTds0809.Reports
{
    class RepoTds_F27A : iTaxRLogic
    {
        private RoTds_F27A mRepOptions = null;

        /// <summary>
        /// Both collections are filled once in the constructor and read only by Process_Totals,
        /// which filters them by form and by quarter.
        /// </summary>
        private Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
        /// <summary>
        /// Maps a placeholder key in the template to its text. An indexer write replaces any
        /// earlier value, so a later assignment to the same key wins.
        /// </summary>
        private Dictionary<string, string> dicReplacements = new Dictionary<string, string>();
        private DateTime mFrom = UtilsDate.DateBad;
        private DateTime mTo = UtilsDate.DateBad;

        internal RepoTds_F27A(RoTds_F27A pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;

            mChllnColl.AddRange(mRepOptions.TxtFvuInfo.TdsChlns);
            mDeColl.AddRange(mRepOptions.TxtFvuInfo.TdsNtrys);

            // QuarterNo is cast to eTdsQrtr. Element 0 of the result is the quarter's first date
            // and element 1 its last, and both are used as the period and as the filter for data
            // entries.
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
            // These calls fill the dictionary first. The explicit assignments below run after
            // them, so keys such as RDdctr_Addrs and RDdctr_State take the values set below.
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
            // The report file is registered before the template bytes are written to the same
            // path, and the bytes must be on disk before the report opens the file.
            string lRepFile = mRepOptions.ReportFile + "_1";
            var lRepFileHandle = report.AddFile(new System.IO.FileInfo(lRepFile));
            try
            {
                // FileMode.Create makes a new file or empties an existing one, so each run writes
                // a fresh copy of the template.
                lTemplate = new System.IO.FileStream(lRepFile, System.IO.FileMode.Create);

                byte[] lTempData = (byte[])ReportTemplates.ResourceManager.GetObject(lRptName);
                lTemplate.Write(lTempData, 0, lTempData.Length);
            }
            catch (Exception ex)
            {
                // Any failure while creating the file or reading the resource is logged and not
                // rethrown, so building the report goes on.
                sLogger.Error("Error while getting Template : " + lRptName + "\n Error : " + ex);
            }
            finally
            {
                if (lTemplate != null)
                {
                    // Errors from Close are ignored, so cleanup never hides the earlier result.
                    try { lTemplate.Close(); }
                    catch { }
                }
            }

            // The quarter bounds are formatted day first. For example, a quarter starting on the
            // first of April prints as 01/04 followed by the year.
            dicReplacements["Period_From"] = UtilsDate.DateToString(mFrom, "dd/MM/yyyy");
            dicReplacements["Period_To"] = UtilsDate.DateToString(mTo, "dd/MM/yyyy");
            dicReplacements["Form_No"] = TdsFormNo.GetItVal(mRepOptions.TxtFvuInfo.FormNo);
            // Ddctr_Type is one-based while sDesc is zero-based, so type 1 reads sDesc[0].
            dicReplacements["Ddctr_Type"] = DdctrType.sDesc[mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type - 1];

            // Check whether to put in Original or Revised Receipt No. of the quarter printed.
            Tds_MstDdctr lDdctr = mRepOptions.TxtFvuInfo.MstDedctr;
            // QuarterNo 1 to 4 becomes index 0 to 3 into the four per-quarter fields. For example,
            // QuarterNo 3 picks Q3_RcptNo26_Org and Q3_RcptNo26_Rvs. A value outside 1 to 4
            // throws.
            int lQ = mRepOptions.TxtFvuInfo.QuarterNo - 1;
            string lRcptNo = new string[] { lDdctr.Q1_RcptNo26_Org, lDdctr.Q2_RcptNo26_Org, lDdctr.Q3_RcptNo26_Org, lDdctr.Q4_RcptNo26_Org }[lQ];
            string lRcptNoRev = new string[] { lDdctr.Q1_RcptNo26_Rvs, lDdctr.Q2_RcptNo26_Rvs, lDdctr.Q3_RcptNo26_Rvs, lDdctr.Q4_RcptNo26_Rvs }[lQ];
            string lKeyToUse = "Tck_Tds";

            // FormNo 8 switches to the 27e receipt fields and to the Tck_Tcs key. Any other form
            // number keeps the 26 fields and Tck_Tds.
            if (mRepOptions.TxtFvuInfo.FormNo == 8)
            {
                lRcptNo = new string[] { lDdctr.Q1_RcptNo27e_Org, lDdctr.Q2_RcptNo27e_Org, lDdctr.Q3_RcptNo27e_Org, lDdctr.Q4_RcptNo27e_Org }[lQ];
                lRcptNoRev = new string[] { lDdctr.Q1_RcptNo27e_Rvs, lDdctr.Q2_RcptNo27e_Rvs, lDdctr.Q3_RcptNo27e_Rvs, lDdctr.Q4_RcptNo27e_Rvs }[lQ];
                lKeyToUse = "Tck_Tcs";
            }

            // The revised receipt number is used when it has content; otherwise the original is
            // used.
            dicReplacements["Qrtr_RcptNo"] = UtilsString.HasContent(lRcptNoRev) ? lRcptNoRev : lRcptNo;
            // Only the key chosen above gets this character, and the other tick key is not set
            // here.
            dicReplacements[lKeyToUse] = "\uF0FC";

            Process_Totals();
            Replacement();
        }

        /// <summary>
        /// Takes the sections for the form and keeps the challans that match them. For each challan
        /// it finds the data entries with that challan's Ctr dated within the quarter. A challan's
        /// deposit counts only when it has at least one such entry. For example, challan A deposits
        /// 1000 with two entries and challan B has none, which gives Tot_Deposited 1000 and
        /// Tot_Ddctees 2. Tot_Ddctees counts entries, not distinct deductees.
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

            // With no matching challans or entries, all three totals are written from zero and the
            // count is "0".
            dicReplacements["Tot_Ddctees"] = lNoDdctees.ToString();
            uITR.ParseReplDbl_2(dicReplacements, "Tot_AmtPd", lTot_Amtpd, true, false);
            uITR.ParseReplDbl_2(dicReplacements, "Tot_Ddctd", lTot_TaxSurEcss_Ddctd, true, false);
            uITR.ParseReplDbl_2(dicReplacements, "Tot_Deposited", lDepAmt, true, false);

            // Tot_AnxNo is always written as an empty string.
            dicReplacements["Tot_AnxNo"] = "";
        }

        #endregion

        /// <summary>
        /// Do the replacement.
        /// </summary>
        private void Replacement()
        {
            // A Dictionary lists Keys and Values in the same order, so the two arrays pair up
            // index by index.
            List<String> lTmpRepList = new List<string>(dicReplacements.Keys);
            List<string> lTmpWithList = new List<string>(dicReplacements.Values);

            report.AddReplacements(lTmpRepList.ToArray(), lTmpWithList.ToArray());
        }

        private static readonly ILog sLogger = LogManager.GetLogger(
                   typeof(RepoTds_F27A).FullName);
    }
}
