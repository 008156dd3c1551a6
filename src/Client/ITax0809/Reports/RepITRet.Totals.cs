/*
 * Builds the text replacements for the totals part of an income tax return report from stored
 * final values, and defines the options class that carries the input data. MiscTot reads each
 * figure from mRepOptions.FnlValsInfo.DicFnlVals, derives sums and carry-forward balances, and
 * writes formatted text into mDicReplacements. It also records fallback text in mDicZeroVals for
 * keys that may be left unset. Zero2Dic or Zero2DicXml then copy fallbacks only into keys still
 * missing, so they must run after MiscTot to have any effect. RoAnx2ItrRet is a plain holder whose
 * info objects are assigned through setters.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms ;

using BrileNex.Apps0809.Library ;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;

using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Report generation logic for Anx2Itr CC
    /// </summary>
    partial class RepITRet : iTaxRLogic
    {
        #region Replacements Dictionary
        /// <summary>
        /// Computes every total for this section in one pass and writes it as replacement text.
        /// Where a figure is zero it usually leaves the key unset and records mFillZero in
        /// mDicZeroVals instead. dGTI2Print is only added to here and never reset, so the gross
        /// total printed is whatever the field held before the call plus three stored values.
        /// </summary>
        private void MiscTot()
        {
            System.Collections.Generic.Dictionary<string, BrileNex.ITax0809.Data.Anx_Fnl_Vals> anxFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;

            mDicReplacements["PRINT_FILE_NO"] = "FILE # " + mRepOptions.ClientAllData.Cust_Cd;

            // Total relief is the sum of two stored relief values, for example 1200 + 300 gives
            // 1500. It is written even when the sum is zero.
            double ConsTax = TaxUtils.Pick1StoredFnlValue(
                                        anxFnlVals, "FnlCal_Rlf89");
            double OtherIncome = TaxUtils.Pick1StoredFnlValue(
                                        anxFnlVals, "FnlCal_Rlf90");
            uITR.ParseReplValueByType(mDicReplacements, "TotTaxRlf",
                                        ConsTax + OtherIncome);


            double ItaxAftrRele = TaxUtils.Pick1StoredFnlValue(
                                        anxFnlVals, "SI_TaxAfRlf");
            double Incm234 = TaxUtils.Pick1StoredFnlValue(
                                        anxFnlVals, "SI_234Tot");
            // When the sum is zero the key is not written here, so the mFillZero fallback recorded
            // for AggrgtTaxLiab further down supplies it once Zero2Dic runs.
            if (ItaxAftrRele + Incm234 != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements, "AggrgtTaxLiab",
                                        ItaxAftrRele + Incm234);
            }

            //Details of Tax Paid
            double AdvnTax = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "FnlOrg_AdvTx");
            double OrgTds = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "FnlOrg_Tds");
            double OrgTcs = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "FnlOrg_Tcs");
            double TotSlfA = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "SaTax_Tot");
            double TotITaxPydl = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "SI_TaxB4S234");
            // Prints tax before the 234 interest minus the self-assessment total, for example
            // 10000 - 4000 gives 6000. The result can be negative if the self-assessment total is
            // larger.
            uITR.ParseReplDbl_2(mDicReplacements,
                "Tax_SaWoInt", TotITaxPydl - TotSlfA, false, false);
            
            // TDS and TCS are combined into one figure and printed even when both are zero.
            uITR.ParseReplDbl_2(mDicReplacements,
                "Tot_TdsTcs", (OrgTds + OrgTcs), false, false);
            // Total paid is advance tax plus TDS plus TCS plus self-assessment, for example 5000 +
            // 2000 + 0 + 1000 gives 8000. Both the total and the NaMsg_TdsTcs note are set only
            // when it is nonzero.
            double TotTaxPaid = AdvnTax + OrgTds + OrgTcs + TotSlfA;
            if (TotTaxPaid != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements, "TotTaxPd",
                    TotTaxPaid);
                mDicReplacements["NaMsg_TdsTcs"] = sAsPerAnx;
            }

            #region //GTIncome

            // The first of three stored values added into dGTI2Print. The other two are
            // s71_CI_Hp_I and s71_CI_Bp_I, and the result is printed as Print_GTincome.
            double IncmHp = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "FnlOrg_Sal");
            dGTI2Print += IncmHp;

            double CI_Os = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "s71_CI_Hp_I");
            dGTI2Print += CI_Os;

            double BpGTnoRule7 = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "BpGT_AftrRule7");
            // Print_BP shows the stored value as it is, including a negative one. Only an exact
            // zero falls back to mFillZero.
            if (BpGTnoRule7 != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements, "Print_BP",
                    BpGTnoRule7);
            }
            else
            {
                mDicZeroVals["Print_BP"] = mFillZero;
            }

            // For the combined business and special figure, negatives count as 0. For example, BP
            // -500 and special 800 give Print_BpSpc 800, while Print_BP still shows -500.
            double IncmBP = BpGTnoRule7 > 0 ? BpGTnoRule7 : 0d;

            double SpcGTnoRule7 = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "FnlOrg_SI");
            double IncmSpc = SpcGTnoRule7 > 0 ? SpcGTnoRule7 : 0d;
            // A negative special value is clamped to 0 first, so it also takes the zero fallback
            // and never prints as a negative.
            if (IncmSpc != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements, "Print_Spc",
                    IncmSpc);
            }
            else
            {
                mDicZeroVals["Print_Spc"] = mFillZero;
            }

            // Written unconditionally, so a combined 0 is printed through ParseReplValueByType
            // rather than through the fallback.
            uITR.ParseReplValueByType(mDicReplacements, "Print_BpSpc",
                IncmBP + IncmSpc);

            double CiBP = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "s71_CI_Bp_I");
            dGTI2Print += CiBP;
            #endregion //GTIncome

            #region CYL
            double LossHp = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "s71_CL_Hp_Tot");
            double LossBp = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "s71_CL_Bp_Tot");
            double LossOs = TaxUtils.Pick1StoredFnlValue(
                anxFnlVals, "s71_CL_Os_Tot");
            double LossTot = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "SI_Cur_TotLoss");
            // Current-year set-off is the sum of the house property, business and other-source
            // totals. LossTot is a separately stored total and is printed as is, not recomputed
            // from these three.
            double LossCurYr = LossHp + LossBp + LossOs;

            uITR.ParseReplDbl_2(mDicReplacements, "Print_GTincome",
                dGTI2Print, false, false);

            uITR.ParseReplDbl_2(mDicReplacements, "Print_CL_HpBpOs",
                LossCurYr, false, false);

            uITR.ParseReplDbl_2(mDicReplacements, "Print_CL_Rmng",
                LossTot, false, false);

            //Balance amount after deducting "Current year losses set off" from "Gross Total Income"
            uITR.ParseReplDbl_2(mDicReplacements, "BalAftrCurLoss",
                dGTI2Print - LossCurYr, false, false);

            // The block below applies only to the corporate return module.
            if (mRepOptions.ReportModule == eModules.ITR_Corp)
            {
                double GTincomeWith11Di = TaxUtils.Pick1StoredFnlValue(
                        anxFnlVals, "FnlOrg_GTI_woX11");
                double Xmpt11DmdI = TaxUtils.Pick1StoredFnlValue(
                        anxFnlVals, "FnlOrg_Xmpt11_DmdI");
                uITR.ParseReplDbl_2(mDicReplacements,
                        "GTIwth_11Di", (GTincomeWith11Di + Xmpt11DmdI), false, false);
                // The notes are set to sAsPerAnx only when the matching exemption is nonzero.
                // Otherwise the keys are left untouched.
                if (Xmpt11DmdI != 0)
                {
                    mDicReplacements["NaMsg_11Di"] = sAsPerAnx;
                }
                double Xmpt11CT = TaxUtils.Pick1StoredFnlValue(
                        anxFnlVals, "FnlOrg_Xmpt11_CT");
                if (Xmpt11CT != 0)
                {
                    mDicReplacements["NaMsg_11Xi"] = sAsPerAnx;
                }
                double TotIncm288A = TaxUtils.Pick1StoredFnlValue(
                        anxFnlVals, "SI_TotIncm288A");
                // The amount in words is produced only for a positive total, so zero or negative
                // totals leave TotIncm_Words unset.
                if (TotIncm288A > 0)
                {
                    mDicReplacements["TotIncm_Words"] = NumberInWordsChlln.Figures2WordsIndian(TotIncm288A).ToString();
                }
            }
            #endregion

            #region 'Balance amount of  to be C/f to AY

            // Filing timeliness controls which business and other-source balances are carried
            // forward below.
            bool IsFilledInTime = IsRetrnFiledInTime();
            double BldDpr_Itox = TaxUtils.Pick1StoredFnlValue(anxFnlVals,
                                                    "SI_Cur_DprCfd");

            // Balance amount of business loss to be C/f to AY
            double BZL = TaxUtils.Pick1StoredFnlValue(anxFnlVals,
                                                    "s71_Org_CL_Bp");
            double Tot_BzLossSetoff2Y = 0;
            // Default carry-forward is the original business loss minus the part set off plus
            // current depreciation, for example 10000 - 4000 + 1500 gives 7500. Two overrides
            // follow, and the later one wins.
            double BZL2cf = BZL - LossBp + BldDpr_Itox;
            // When business income after rule 7 is negative and the client's flag equals 1, the
            // carry-forward becomes that loss alone. For example, -3000 gives 3000, and the
            // depreciation term is dropped.
            if (BpGTnoRule7 < 0 && mRepOptions.ClientAllData.ClyReturn.Cfd_CurLoss_Bp == 1)
            {
                BZL2cf = Math.Abs(BpGTnoRule7);
            }

            // A late return replaces any value computed above with the depreciation amount alone.
            if (!IsFilledInTime) //only dpr stays Cf
            {
                BZL2cf = BldDpr_Itox;
            }

            if (BZL2cf != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements,
                                        "CYLA_BpLossRmng", BZL2cf);
                // Only a nonzero carry-forward is printed and added into the balance note at the
                // end of the method.
                Tot_BzLossSetoff2Y = BZL2cf;
            }

            ////Balance amount of house property loss to be C/f to AY
            double HPL = TaxUtils.Pick1StoredFnlValue(anxFnlVals,
                                        "s71_Org_CL_Hp");
            double Tot_HpLossSetoff2Y = 0;
            // Unlike the business and other-source balances, the house property balance does not
            // depend on filing time.
            double HPL2cf = HPL - LossHp;
            if (HPL2cf != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements,
                                        "CYLA_HpLossRmng", HPL - LossHp);
                Tot_HpLossSetoff2Y = HPL - LossHp;
            }

            ////Balance amount of Owner’s rig/other sport related
            double LossOsOrg = TaxUtils.Pick1StoredFnlValue(anxFnlVals,
                                                            "s71_Org_CL_Os");
            double OsLoss2Cf = LossOsOrg - LossOs;
            // The other-source balance is printed only for a timely return. It is never added into
            // Print_BalCYL.
            if (OsLoss2Cf != 0 && IsFilledInTime)
            {
                uITR.ParseReplValueByType(mDicReplacements,
                                        "CYLA_OsLossRmng", LossOsOrg - LossOs);
            }

            #endregion //Balance amount of  to be C/f to AY

            #region ZeroVals

            // These entries only take effect for keys still missing from mDicReplacements when
            // Zero2Dic runs. Keys written above, such as CYLA_BpLossRmng, keep their computed
            // value.
            mDicZeroVals["CYLA_HpLossRmng"] = mFillZero;
            mDicZeroVals["CYLA_BpLossRmng"] = mFillZero;
            mDicZeroVals["CYLA_OsLossRmng"] = mFillZero;

            mDicZeroVals["CI_BpWthSpec"] = mFillZero;

            mDicZeroVals["LossBfd_BpSpec"] = mFillZero;

            mDicZeroVals["Fv.s71_Dpr_Bfd_Bp"] = mFillZero;
            mDicZeroVals["Fv.s71_A35_Bfd_Bp"] = mFillZero;

            mDicZeroVals["Fv.FnlCal71_Sal"] =mFillZero;
            mDicZeroVals["Fv.FnlCal71_HP"] =mFillZero;
            mDicZeroVals["Fv.FnlCal71_BP"] =mFillZero;
            mDicZeroVals["Fv.FnlCal71_ST"] =mFillZero;
            mDicZeroVals["Fv.FnlCal71_LT"] =mFillZero;
            mDicZeroVals["Fv.FnlCal71_OS"] =mFillZero;
            mDicZeroVals["Fv.FnlCal71_Tot"] =mFillZero;

            mDicZeroVals["Fv.s71_CI_Sal_I"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Hp_Sal"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Os_Sal"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Bp_Hp"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Os_Hp"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Hp_Bp"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Os_Bp"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Hp_St"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Bp_St"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Os_St"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Hp_Lt"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Bp_Lt"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Os_Lt"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Hp_Os"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Bp_Os"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Hp_Tot"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Bp_Tot"] = mFillZero;
            mDicZeroVals["Fv.s71_CL_Os_Tot"] = mFillZero;

            mDicZeroVals["Fv.s71_Dpr_Bfd_Hp"] = mFillZero;
            mDicZeroVals["Fv.s71_Dpr_Bfd_Bp"] = mFillZero;
            mDicZeroVals["Fv.s71_Dpr_Bfd_St"] = mFillZero;
            mDicZeroVals["Fv.s71_Dpr_Bfd_Lt"] = mFillZero;
            mDicZeroVals["Fv.s71_Dpr_Bfd_Os"] = mFillZero;
            mDicZeroVals["TL_Bfd_Setoff"] = mFillZero;
            mDicZeroVals["TL_BfdDpr_Setoff"] = mFillZero;
            mDicZeroVals["TL_Bfd35_Setoff"] = mFillZero;

            mDicZeroVals["Fv.s71_A35_Bfd_Hp"] = mFillZero;
            mDicZeroVals["Fv.s71_A35_Bfd_Bp"] = mFillZero;
            mDicZeroVals["Fv.s71_A35_Bfd_St"] = mFillZero;
            mDicZeroVals["Fv.s71_A35_Bfd_Lt"] = mFillZero;
            mDicZeroVals["Fv.s71_A35_Bfd_Os"] = mFillZero;
            mDicZeroVals["Fv.s71_TL_Bfd_Spec"] = mFillZero;
            mDicZeroVals["Fv.s71_TL_Bfd_Rh"] = mFillZero;

            mDicZeroVals["Fv.SI_CurLoss_Spc"] = mFillZero;
            mDicZeroVals["Fv.s71_CurLoss_St"] = mFillZero;
            mDicZeroVals["Fv.s71_CurLoss_Lt"] = mFillZero;
            mDicZeroVals["Fv.Os_HorseLoss"] = mFillZero;

            // The filed-date placeholders of each numbered block fall back to an empty string
            // rather than mFillZero. Each block 1 to 8 follows the same pattern.
            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.8"] = "";
            mDicZeroVals["UL.Hp_L.8"] = mFillZero;
            mDicZeroVals["UL.Busns_L.8"] = mFillZero;
            mDicZeroVals["UL.Spec_L.8"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.8"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.8"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.8"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.8"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.7"] = "";
            mDicZeroVals["UL.Hp_L.7"] = mFillZero;
            mDicZeroVals["UL.Busns_L.7"] = mFillZero;
            mDicZeroVals["UL.Spec_L.7"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.7"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.7"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.7"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.7"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.6"] = "";
            mDicZeroVals["UL.Hp_L.6"] = mFillZero;
            mDicZeroVals["UL.Busns_L.6"] = mFillZero;
            mDicZeroVals["UL.Spec_L.6"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.6"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.6"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.6"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.6"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.5"] = "";
            mDicZeroVals["UL.Hp_L.5"] = mFillZero;
            mDicZeroVals["UL.Busns_L.5"] = mFillZero;
            mDicZeroVals["UL.Spec_L.5"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.5"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.5"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.5"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.5"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.4"] = "";
            mDicZeroVals["UL.Hp_L.4"] = mFillZero;
            mDicZeroVals["UL.Busns_L.4"] = mFillZero;
            mDicZeroVals["UL.Spec_L.4"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.4"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.4"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.4"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.4"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.3"] = "";
            mDicZeroVals["UL.Hp_L.3"] = mFillZero;
            mDicZeroVals["UL.Busns_L.3"] = mFillZero;
            mDicZeroVals["UL.Spec_L.3"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.3"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.3"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.3"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.3"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.2"] = "";
            mDicZeroVals["UL.Hp_L.2"] = mFillZero;
            mDicZeroVals["UL.Busns_L.2"] = mFillZero;
            mDicZeroVals["UL.Spec_L.2"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.2"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.2"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.2"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.2"] = mFillZero;

            mDicZeroVals["UL.Rtrn_Filed_Dt_Str.1"] = "";
            mDicZeroVals["UL.Hp_L.1"] = mFillZero;
            mDicZeroVals["UL.Busns_L.1"] = mFillZero;
            mDicZeroVals["UL.Spec_L.1"] = mFillZero;
            mDicZeroVals["UL.S_Term_L.1"] = mFillZero;
            mDicZeroVals["UL.L_Term_L.1"] = mFillZero;
            mDicZeroVals["UL.Ifos_L.1"] = mFillZero;
            mDicZeroVals["UL.R_Horse_L.1"] = mFillZero;

            // These keys are among those MiscTot may leave unset above, such as AggrgtTaxLiab when
            // the liability sum is zero and TotTaxPd when nothing is paid.
            mDicZeroVals["Fv.FnlCal_GTI"] = mFillZero;
            mDicZeroVals["Fv.SI_TaxAfRlf"] = mFillZero;
            mDicZeroVals["Fv.SI_234Tot"] = mFillZero;
            mDicZeroVals["AggrgtTaxLiab"] = mFillZero;
            mDicZeroVals["TotTaxPd"] = mFillZero;

            mDicZeroVals["Fv.SI_FnlTaxPybl"] =mFillZero;
            mDicZeroVals["Fv.SI_FnlTaxRfndbl"] =mFillZero;

            #endregion

            // Keys in the first list are written with the "Fv." prefix and keys in the second with
            // no prefix. The corporate module extends both lists.
            List<string> AnxItrZeroVals = new List<string>();
            List<string> AnxItrZeroVals_Sch3_2014 = new List<string>();
            AnxItrZeroVals.AddRange(new string[]{
                "FnlCal_D6A", "FnlOrg_AdvTx","FnlOrg_Tds", "FnlOrg_Tcs", 
                "SaTax_Tot" , "FnlCal_88E", "SI_SurCharge","FnlCal_Rlf89", 
                "FnlCal_Rlf90", "FnlCal_Rlf91", "SI_234A", 
                "SI_234B", "SI_234C","FnlOrg_Sal", 
                "s71_CI_Hp_I", "s71_CI_Bp_I", "s71_CI_St_I","s71_CI_Os_I",   
                "s71_TL_Bfd_Hp","s71_TL_Bfd_Bp", "s71_TL_Bfd_St","s71_TL_Bfd_Lt", "s71_TL_Bfd_Os", 
                "s71_CI_Sal","s71_CI_Hp", "s71_CI_Bp", "s71_CI_St","s71_CI_Lt", "s71_CI_Os",                       
            });

            if (mRepOptions.ReportModule == eModules.ITR_Corp)
            {
                AnxItrZeroVals.AddRange(new string[] {"Bp_SecTranIncm",
                                "ST_10pcTot", "s71_CI_Lt_I",
                                "FnlOrg_Xmpt11_CT","SI_TaxAnonyDontn",
                                "SI_TaxMatOrgl", "SI_Tax_Avg88E", "88E_Bp_SpecI",
                                 "BpTotBukP","FnlOrg_BpBukProf", "SI_TaxMatOrgl",
                                 "FnlOrg_AgrI", "Os_AnonyDontn"});

                AnxItrZeroVals_Sch3_2014.AddRange (new string[] {
                                "St_Wo111A", 
                                "Bp_BukP_TxCr115JAA", "Bp_BukP_TaxAftrCr", "Bp_BukP_AddDed",
                                 "Bp_BukP_PrvTx115", "Bp_BukP_PrvTxNrml", "Bp_BukP_PrvMatLblty", 
                                 "Bp_BukP_CurAvlbl"
                
                            });
            }

            // Unlike the mDicZeroVals entries, ZeroVals writes mFillZero straight into
            // mDicReplacements for every listed key that has no stored value. This replaces any
            // replacement already present under that key.
            ZeroVals(AnxItrZeroVals.ToArray(), "Fv.");
            ZeroVals(AnxItrZeroVals_Sch3_2014.ToArray(), "");

            #region //note on current+b/fwd
            // The balance note adds the printed house property and business carry-forwards to five
            // stored loss values. For example, 2000 + 7500 + 500 + 0 + 0 + 0 + 0 gives 9500.
            double Bal2Print = 0, Cur = 0, Cif = 0, Cisf = 0, CurOs = 0, OfHrsLoss =0;
            Cur = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "SI_CurLoss_Spc");
            Cif = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "s71_CurLoss_St");
            Cisf = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "s71_CurLoss_Lt");
            CurOs = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "s71_CurLoss_Os");
            OfHrsLoss = TaxUtils.Pick1StoredFnlValue(anxFnlVals, "Os_HorseLoss");

            Bal2Print = Tot_HpLossSetoff2Y + Tot_BzLossSetoff2Y + Cur + Cif + Cisf + CurOs + OfHrsLoss;
            if (Bal2Print != 0)
            {
                uITR.ParseReplValueByType(mDicReplacements, "Print_BalCYL",
                                        Bal2Print);
            }
            else
            {
                mDicZeroVals["Print_BalCYL"] = mFillZero;
            }

            #endregion //note on current+b/fwd
        }

        /// <summary>
        /// Treats the return as late only when the filing date is strictly after the due date, so
        /// filing on the due date counts as timely. The filing date is taken from the 234 cheque
        /// date when it is not UtilsDate.DateBad. Otherwise it defaults to 1 April of
        /// ConstantsYears.EYr.
        /// </summary>
        private bool IsRetrnFiledInTime()
        {
            bool IsFilledInTime = true;
            DateTime dueDt = mRepOptions.ClientAllData.ClyReturn.A_DueDt;
            DateTime filledDt = new DateTime(ConstantsYears.EYr, 4, 1);
            if (!mRepOptions.AstPdInfo.TxSec234_AB.Chq_Dt.Equals(UtilsDate.DateBad))
            {
                filledDt = mRepOptions.AstPdInfo.TxSec234_AB.Chq_Dt;
            }
            if (filledDt > dueDt)
            {
                IsFilledInTime = false;
            }
            return IsFilledInTime;
        }

        /// <summary>
        /// Writes mFillZero under pPreFix plus the key for each key whose stored value
        /// PickIfStoredFnlValue returns as null. Keys that do have a stored value are skipped and
        /// keep whatever mDicReplacements already holds.
        /// </summary>
        private void ZeroVals(string[] pKyZeroVals, string pPreFix)
        {
            System.Collections.Generic.Dictionary<string, BrileNex.ITax0809.Data.Anx_Fnl_Vals> anxFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
            object vals;
            for (int i = 0; i < pKyZeroVals.Length; i++)
            {
                vals = TaxUtils.PickIfStoredFnlValue(anxFnlVals, pKyZeroVals[i]);
                if (vals == null)
                {
                    mDicReplacements[pPreFix + pKyZeroVals[i]] = mFillZero;
                }
            }
        }
        #endregion //Replacements Dictionary

        /// <summary>
        /// Copies each fallback from mDicZeroVals into mDicReplacements only when TryGetValue finds
        /// no entry for that key. Computed replacements always win, and an existing empty string
        /// also counts as present.
        /// </summary>
        private void Zero2Dic()
        {
            string vals;

            foreach (string ky in mDicZeroVals.Keys)
            {
                vals = null ;
                // vals is only the out target of TryGetValue, and its content is not used.
                if (!mDicReplacements.TryGetValue(ky, out vals))
                {
                    mDicReplacements[ky] = mDicZeroVals[ky];
                }
            }
        }

        /// <summary>
        /// XML variant: for each fallback key it uses the key with ".0" appended. It stores the
        /// literal "0" whenever that key is absent and ignores the fallback text, so the date keys
        /// also receive "0".
        /// </summary>
        private void Zero2DicXml()
        {
            string vals;
            string ky2;
            foreach (string ky in mDicZeroVals.Keys)
            {
                vals = null;
                ky2 = ky + ".0";
                if (!mDicReplacements.TryGetValue(ky2, out vals))
                {
                    mDicReplacements[ky2] = "0";
                }
            }
        }
    }

    /// <summary>
    /// Options for Report
    /// </summary>
    class RoAnx2ItrRet : ReportOptionsBasic
    {
        /// <summary>
        /// All info objects start as null and stay so until a caller assigns them, so readers such
        /// as IsRetrnFiledInTime depend on AstPdInfo being set first.
        /// </summary>
        IfosInfo mIfos_Info = null;
        AstPdInfo mAstPdInfo = null ;
        TdsSalInfo mTdsSal_Info = null ;
        HpInfo mInfoS = null ;
        HpInfo mInfoO = null;

        /// <summary>
        /// Passes the module before the display flag to the base constructor, which is the reverse
        /// of this constructor's own parameter order.
        /// </summary>
        public RoAnx2ItrRet(Mst_Cly_Off pClientInfo, bool pDisplay, eModules pModule)
                    : base(pClientInfo,  pModule, pDisplay)
         {
         }

        public IfosInfo Ifos_Info
        {
            get { return mIfos_Info; }
            set { mIfos_Info = value; }
        }

        public AstPdInfo AstPdInfo
        {
            get { return mAstPdInfo; }
            set { mAstPdInfo = value; }
        }

        public TdsSalInfo TdsSal_Info
        {
            get { return mTdsSal_Info; }
            set { mTdsSal_Info = value; }
        }

        public HpInfo HpS_Info
        {
            get { return mInfoS; }
            set { mInfoS = value; }
        }

        public HpInfo HpO_Info
        {
            get { return mInfoO; }
            set { mInfoO = value; }
        }
    }
}
