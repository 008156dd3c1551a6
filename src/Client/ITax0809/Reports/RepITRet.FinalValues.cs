/*
 * Fills the report's replacement dictionary (mDicReplacements) for a tax return, choosing which
 * schedules to build from the report module and the output format. SetData runs shared steps
 * first: advance and self-assessment tax, depreciation, stored final values, TDS/TCS, and
 * not-applicable messages. It then runs the schedule sequence for the selected module and calls
 * MiscTot last. ProcessFnlValsMisc reads stored final values and writes derived totals into the
 * same dictionary. Both methods share mRepOptions for input, and mDicReplacements and mDicErrMssg
 * for output.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

using TaxRpts = BrileNex.ITax0809.Reports;

namespace BrileNex.ITax0809.Reports
{
    internal partial class RepITRet : iTaxRLogic
    {
        /// <summary>
        /// Several blocks test the module independently rather than with else-if, so one module can
        /// pass more than one check; for example, iTax_C also gets depreciation and TCS. MiscTot
        /// runs after every module block.
        /// </summary>
        internal void SetData()
        {
            Dictionary<string, Anx_Fnl_Vals> dicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;

            uITR.CreateReplForItAdvSa(mDicReplacements, mRepOptions.AstPdInfo, mDicErrMssg, mRepOptions.ReportModule);

            // Depreciation replacements are built only for iTax_C, and only when the output format
            // is OnLine.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_C
                && mRepOptions.OutputFormat == Apps0809.Data.eReportOutputFormat.OnLine)
            {
                AnyDeprctn();
            }

            uITR.CreateReplFromFnlVals(mDicReplacements, mRepOptions.FnlValsInfo.FinalValues);

            Sch_TdsTcs();

            NotApplyMssg();

            // The XML TDS blocks apply only to OnLine output. TDS salary is skipped for iTax_F,
            // iTax_C and iTax_CO, and TCS is built only for iTax_B, iTax_F and iTax_C.
            if (mRepOptions.OutputFormat == Apps0809.Data.eReportOutputFormat.OnLine)
            {
                uITR.CreateReplForTds_Xml(mDicReplacements, mRepOptions.AstPdInfo, mRepOptions.Ifos_Info, mRepOptions.ReportModule, mDicErrMssg);

                if (mRepOptions.ReportModule != Apps0809.Data.eModules.iTax_F
                   && mRepOptions.ReportModule != Apps0809.Data.eModules.iTax_C
                   && mRepOptions.ReportModule != Apps0809.Data.eModules.iTax_CO)
                {
                    uITR.CreateReplForTdsSalary_Xml(mDicReplacements, mRepOptions.TdsSal_Info, mDicErrMssg);
                }

                if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_B
                  || mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_F
                  || mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_C)
                {
                    uITR.CreateReplForTcs_Xml(mDicReplacements, mRepOptions.AstPdInfo, mRepOptions.ReportModule, mDicErrMssg);
                }
            }

            // Special tax is built for every module except iTax_N and iTax_CO.
            if (mRepOptions.ReportModule != Apps0809.Data.eModules.iTax_N
              && mRepOptions.ReportModule != Apps0809.Data.eModules.iTax_CO)
            {
                Sch_SpclTax();
            }

            // For iTax_N, other-source income without family pension is gross minus pension; for
            // example, 50000 - 12000 = 38000 is written to OsWoFlyPnsn.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_N)
            {
                Sch_Salary();
                Sch_TdsSalary();

                double grossSal = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "s71_CI_Os_I");
                double pension = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "Os_FmlyPnsn");
                uITR.ParseReplValueByType(mDicReplacements, "OsWoFlyPnsn", (grossSal - pension));

            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_N)

            // iTax_P and iTax_HUF run the same sequence, except that HUF adds Sch_BpSpf after
            // Sch_Hp.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_P)
            {
                Sch_Salary();
                Sch_Hp();
                Sch_CgSt();
                Sch_CgLt();
                Sch_Ifos();
                Sch_UnabsLoss();
                Sch_TdsSalary();
                Sch_MnrSpouse();
                // Misc
                ProcessFnlValsMisc();
            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_P)

            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_HUF)
            {
                Sch_Salary();
                Sch_Hp();
                Sch_BpSpf();
                Sch_CgSt();
                Sch_CgLt();
                Sch_Ifos();
                Sch_UnabsLoss();
                Sch_TdsSalary();
                Sch_MnrSpouse();
                // Misc
                ProcessFnlValsMisc();
            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_HUF)

            // iTax_B is the only module that runs both Sch_Salary and the business schedules
            // Sch_Bp and Sch_D6a.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_B)
            {
                Sch_BsPlOi(Apps0809.Data.eModules.iTax_B);
                Sch_Salary();
                Sch_Hp();
                Sch_Bp();
                Sch_BpSpf();
                Sch_CgSt();
                Sch_CgLt();
                Sch_Ifos();
                Sch_D6a();
                Sch_UnabsLoss();
                Sch_TdsSalary();
                Sch_MnrSpouse();
                // Misc
                ProcessFnlValsMisc();
            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_B)

            // iTax_F has no salary or minor/spouse schedules but adds Sch_PtnrBenf and FbtModule.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_F)
            {
                Sch_BsPlOi(Apps0809.Data.eModules.iTax_F);
                Sch_Hp();
                Sch_Bp();
                Sch_PtnrBenf();
                Sch_CgSt();
                Sch_CgLt();
                Sch_Ifos();
                Sch_D6a();
                Sch_UnabsLoss();
                FbtModule();
                ProcessFnlValsMisc();
            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_F)

            // iTax_C does not call ProcessFnlValsMisc, so XI_LtXmptI, Tot_SpclTax and
            // Tot_RatePurpos are not set by this block.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_C)
            {
                Sch_BsPlOi(Apps0809.Data.eModules.iTax_C);
                Sch_Hp();
                Sch_Bp();
                Sch_CgSt();
                Sch_CgLt();
                Sch_Ifos();
                Sch_D6a();
                Sch_UnabsLoss();
                FbtModule();

                uITR.CreateReplForCoDdtPd(mDicReplacements, mRepOptions.TxDP_Info.TxChln, mDicErrMssg);
                uITR.CreateReplForCoDdt(mDicReplacements, mRepOptions.CoDP_Info.TxDP, mDicErrMssg);

                //TDS  taxes paid - Tax Payble
                string txTaxVal = "";
                mDicReplacements.TryGetValue("Tot_DP_TxPd.0", out txTaxVal);
                double ovrallTxTaxVal = Convert.ToDouble(txTaxVal);

                //Company taxes paid TAX115 + Tax Paid Page 2
                txTaxVal = "";
                mDicReplacements.TryGetValue("Tot_CoDpTax115.0", out txTaxVal);
                double ovrall_TAX115 = Convert.ToDouble(txTaxVal);

                // The result is TAX115 minus taxes paid, so it goes negative when more was paid;
                // for example, 120000 - 150000 = -30000.
                uITR.ParseReplDbl_2(mDicReplacements, "Tot_CoDpTaxPyblRfnd", (ovrall_TAX115 - ovrallTxTaxVal), false, false);

            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_C)

            // iTax_TC uses its own short sequence, including Sch_DocsNo, which no other module
            // calls.
            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_TC)
            {
                Sch_Bp();
                Sch_Ifos();
                Sch_DocsNo();
                FbtModule();
                ProcessFnlValsMisc();
            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_TC)

            if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_CO)
            {
                // iTax_CO builds only the FBT part among the module-specific steps.
                FbtModule();
            }//if (mRepOptions.ReportModule == Apps0809.Data.eModules.iTax_CO)
            // MiscTot runs after all module blocks, for every module.
            MiscTot();
        }//SetData()

        /// <summary>
        /// Derives three totals from stored final values and writes them as replacements. Each
        /// value comes from TaxUtils.Pick1StoredFnlValue by key.
        /// </summary>
        internal void ProcessFnlValsMisc()
        {
            Dictionary<string, Anx_Fnl_Vals> dicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;

            double FnlOrg_XLT = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "FnlOrg_XLT");
            // XI_LtXmptI is written only for a positive value; zero or a negative value leaves any
            // existing entry unchanged.
            if (FnlOrg_XLT > 0)
            {
                uITR.ParseReplValueByType(mDicReplacements, "XI_LtXmptI", FnlOrg_XLT);
            }

            double SI_TaxLotry = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "SI_TaxLotry");
            double SI_TaxLt10 = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "SI_TaxLt10");
            double SI_TaxLt20 = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "SI_TaxLt20");
            double SI_TaxSt10 = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "SI_TaxSt10");
            // Tot_SpclTax is the plain sum of four special-tax values; for example, 1000 + 0 +
            // 2500 + 500 = 4000.
            uITR.ParseReplValueByType(mDicReplacements, "Tot_SpclTax", (SI_TaxLotry + SI_TaxLt10 + SI_TaxLt20 + SI_TaxSt10));

            double AgrI = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "FnlOrg_AgrI");
            double ChptrVII = TaxUtils.Pick1StoredFnlValue(dicFnlVals, "FnlOrg_ChptrVII");
            // Tot_RatePurpos is FnlOrg_AgrI plus FnlOrg_ChptrVII; for example, 20000 + 15000 =
            // 35000.
            uITR.ParseReplValueByType(mDicReplacements, "Tot_RatePurpos", (AgrI + ChptrVII));
        }//ProcessFnlValsMisc
    }

}
