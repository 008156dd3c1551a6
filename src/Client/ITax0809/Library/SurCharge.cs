/*
 * Computes the surcharge on income tax and on fringe benefit tax. Each class's constructor stores
 * its inputs and immediately runs FindSurcharge, so dSurChrg and the headings sAxHd1/sAxHd2 are
 * ready once construction returns. Both classes read rates and thresholds from a ParamSlab
 * dictionary keyed by a year prefix plus a fixed name, so a missing key throws
 * KeyNotFoundException. The income-tax class chooses between a marginal-relief amount and a flat
 * percentage of the tax, depending on where income falls between two thresholds.
 */
using System;
using System.Collections.Generic;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// Purpose : Calculation of Surcharge. Special attention has to be paid on MarginalRelief logic.
    ///         : Various factors / variables such as STATUS / Marginal Relief / G.I.Total are
    ///         : the determining factors.
    /// </summary>


    class SurChargeCal
    {
        private double mGti288A;
        private double mSurchrgOnTax;
        private Dictionary<string, ParamSlab> mDicParamSlabs;
        private string mStatus;
        private Mst_Cly_Off mClyAll;
        private int mCurrNxtYr;

        /// <summary>
        /// Result fields stay 0 and empty when no branch of FindSurcharge applies, such as zero tax
        /// or income not above the first threshold.
        /// </summary>
        public double dSurChrg;
        public string sAxHd1;
        public string sAxHd2;

        public SurChargeCal(double pGti288A, double pSurchrgOnTax,
            Dictionary<string, ParamSlab> pDicParamSlabs, Mst_Cly_Off pClyAll, int pCurrNxtYr)
        {
            this.mGti288A = pGti288A;
            this.mSurchrgOnTax = pSurchrgOnTax;
            this.mDicParamSlabs = pDicParamSlabs;
            this.mClyAll = pClyAll;
            this.mCurrNxtYr = pCurrNxtYr;
            this.mStatus = this.mClyAll.Status;
            this.dSurChrg = 0;
            this.sAxHd1 = string.Empty;
            this.sAxHd2 = string.Empty;
            FindSurcharge();
        }

        private void FindSurcharge()
        {
            double dSC1MR = 0;
            double dSC1 = 0;
            double dSC2MR = 0;
            double dSC2 = 0;
            bool bFlgLtOBP = Status.IsStatusTrue(mStatus, "LTOBP");
            string sListMR = string.Empty;
            string sListTx = string.Empty;
            // Year prefix for every key: an mCurrNxtYr of 2 uses ConstantsYears.EYr and any other
            // value uses 2008, so 1 reads keys such as "2008SurChg_Pc1Idvl".
            string dStrCurr = mCurrNxtYr == 2 ? ConstantsYears.EYr.ToString() : 2008.ToString();

            // When neither this branch nor the non-"C" branch runs, dSC1 stays 0 and the final
            // conditions add no surcharge.
            if (bFlgLtOBP)
            {
                dSC1MR = mDicParamSlabs[dStrCurr + "SurChg_Slb1Co"].DblValue;
                dSC1 = Status.IsStatusTrue(mStatus, "O") ? mDicParamSlabs[dStrCurr + "SurChg_Pc2Co"].DblValue
                    : mDicParamSlabs[dStrCurr + "SurChg_Pc1Co"].DblValue;
                sListMR = dStrCurr + "SurChg_Slb2MrglCo";
                sListTx = dStrCurr + "SurChg_Slb3TaxCo";
            }
            else if (!Status.IsStatusTrue(mStatus, "C"))
            {
                dSC1MR = mDicParamSlabs[dStrCurr + "SurChg_Slb1Idvl"].DblValue;
                dSC1 = mDicParamSlabs[dStrCurr + "SurChg_Pc1Idvl"].DblValue;
                sListMR = dStrCurr + "SurChg_Slb2MrglIdvl";
                sListTx = dStrCurr + "SurChg_Slb3TaxIdvl";

                //Check if it is Senior Citizen; Chgs effctd : See Mst_Cly_Off
                if (mClyAll.IsSeniorCtzn(Convert.ToInt16(dStrCurr)))
                {
                    sListMR = dStrCurr + "SurChg_Slb2MrglSnr";
                    sListTx = dStrCurr + "SurChg_Slb3TaxSnr";
                }

                    //Chg for Women assessee
                else if (mClyAll.Status == "I" && mClyAll.ClyPersonal.Sex == 2
                    && mClyAll.Res_Status == 1)
                {
                    sListMR = dStrCurr + "SurChg_Slb2MrglWmn";
                    sListTx = dStrCurr + "SurChg_Slb3TaxWmn";
                }
            }

            // Skipping this block for "C" also keeps empty key strings from being looked up when
            // no branch above set them.
            if (!Status.IsStatusTrue(mStatus, "C"))
            {
                //These are doubles + Rupee Figures; Not to be rounded
                dSC2MR = mDicParamSlabs[sListMR].DblValue;
                dSC2 = mDicParamSlabs[sListTx].DblValue;
            }

            // Marginal relief is tried first and only for income strictly between the thresholds;
            // income at or above dSC2MR falls to the flat rate. Example: dSC1MR 1,000,000, dSC2MR
            // 1,100,000, dSC2 200,000 and income 1,050,000 give dDiffce 50,000 and dAmt1 250,000.
            // With a normal tax of 215,000, the surcharge is 35,000.
            if (mGti288A > dSC1MR && mGti288A < dSC2MR && mSurchrgOnTax > 0 && dSC1 > 0)
            {
                //Surcharge as per Marginal Relief
                sAxHd1 = "Add  :- Surcharge as per Marginal Relief";
                double dDiffce = mGti288A - dSC1MR;
                double dAmt1 = dSC2 + dDiffce;
                // Normal tax here uses the slabs of the same year as the key prefix chosen
                // above.
                double dNormTx = TaxUtils.FindTax(mGti288A, Convert.ToInt16(dStrCurr),
                    mClyAll.Status, mDicParamSlabs, string.Empty, mClyAll);
                dSurChrg = FormatHelper.Rounding(dAmt1 - dNormTx, 0);
                sAxHd2 = "(" + dSC2 + "+Diffce.[" + dDiffce + "] - Normal Tax on " + mGti288A + ")";
            }
            else if (mGti288A > dSC1MR && mSurchrgOnTax > 0 && dSC1 > 0)
            {
                // Flat rate as a percentage of the tax: a dSC1 of 10 on a tax of 200,000 gives
                // 20,000 before FormatHelper.Rounding.
                dSurChrg = dSC1 * mSurchrgOnTax / 100.0;
                dSurChrg = FormatHelper.Rounding(dSurChrg, 0);
                //For Filling Axn Hd
                sAxHd1 = "Add  :- Surcharge @ " + dSC1 + "%";
            }
        }
    }


    //--------------------------------------------------------------
    //  Surcharge for FBT
    //--------------------------------------------------------------

    class SurChargeCal_FBT
    {
        private double mSurchrgOnRs;
        private double mTxblFbt;
        private Dictionary<string, ParamSlab> mDicParamSlabs;
        private Mst_Cly_Off mClyAll;
        private string mCurrNxtYr;

        public double dSurChrg;
        public string sAxHd1;
        public string sAxHd2;

        public SurChargeCal_FBT(double pSurchrgOnRs, double pTxblFbt, string pCurrNxtYr,
            Dictionary<string, ParamSlab> pDicParamSlabs, Mst_Cly_Off pClyAll)
        {
            this.mSurchrgOnRs = pSurchrgOnRs;
            this.mTxblFbt = pTxblFbt;
            this.mCurrNxtYr = pCurrNxtYr;
            this.mDicParamSlabs = pDicParamSlabs;
            this.mClyAll = pClyAll;

            this.dSurChrg = 0;
            this.sAxHd1 = string.Empty;
            this.sAxHd2 = string.Empty;
            FindSurcharge();
        }

        private void FindSurcharge()
        {
            bool bFlgLtOBP = Status.IsStatusTrue(mClyAll.Status, "LTOBP");
            // The comparison base is fixed at 0, so any positive mSurchrgOnRs qualifies.
            double mTotCpMR = 0;
            double dSurChrhs = 0;

            // Status "O" reads FbtSurChrgPc2 and other statuses read FbtSurChrgPc; both keys are
            // prefixed by the string mCurrNxtYr.
            dSurChrhs = Status.IsStatusTrue(mClyAll.Status, "O") ? mDicParamSlabs[mCurrNxtYr + "FbtSurChrgPc2"].DblValue
                    : mDicParamSlabs[mCurrNxtYr + "FbtSurChrgPc"].DblValue;

            // Base, taxable FBT and rate must all be positive. For example, a rate of 10 on 50,000
            // gives 5,000.
            if (mSurchrgOnRs > mTotCpMR && mTxblFbt > 0 && dSurChrhs > 0)
            {
                dSurChrg = dSurChrhs * mSurchrgOnRs / 100.0;
                dSurChrg = FormatHelper.Rounding(dSurChrg, 0);
                sAxHd1 = "Add : Surcharge @ " + dSurChrhs + "%";
            }
        }
    }
}
