/*
 * Computes surcharge on an amount of tax during construction, choosing parameter keys by status.
 * Statuses matching "LTOBP" use company keys, and all other statuses except C use individual keys,
 * with senior and woman variants for the marginal-relief thresholds. When income lies between the
 * first and second slabs, marginal relief limits the surcharge, and above that it is a flat
 * percentage of the tax. The results are the rounded dSurChrg and the heading texts sAxHd1 and
 * sAxHd2.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class SurChargeCal
    {
        private double mGti288A;
        private double mSurchrgOnTax;
        private Dictionary<string, ParamSlab> mDicParamSlabs;
        private string mStatus;
        private Mst_Cly_Off mClyAll;
        private int mCurrNxtYr;

        public double dSurChrg;
        public string sAxHd1;
        public string sAxHd2;

        public SurChargeCal(double pGti288A, double pSurchrgOnTax, Dictionary<string, ParamSlab> pDicParamSlabs, Mst_Cly_Off pClyAll, int pCurrNxtYr)
        {
            mGti288A = pGti288A;
            mSurchrgOnTax = pSurchrgOnTax;
            mDicParamSlabs = pDicParamSlabs;
            mClyAll = pClyAll;
            mCurrNxtYr = pCurrNxtYr;
            mStatus = mClyAll.Status;

            dSurChrg = 0;
            sAxHd1 = string.Empty;
            sAxHd2 = string.Empty;
            FindSurcharge();
        }

        private void FindSurcharge()
        {
            double LSlab = 0.0, Surchrg = 0.0, L_Slb2 = 0.0, L_Slb3 = 0.0;
            bool IsLCS = Status.IsStatusTrue(mStatus, "LTOBP");

            string sMrgl = string.Empty;
            string sTxslb = string.Empty;

            // A year selector of 2 builds keys from ConstantsYears.EYr, and any other value uses
            // 2008.
            string YrPrm = mCurrNxtYr == 2 ? ConstantsYears.EYr.ToString() : 2008.ToString();

            if (IsLCS)
            {
                LSlab = mDicParamSlabs[YrPrm + "SurChg_Slb1Co"].DblValue;
                // O statuses read the second company rate, and the others read the first.
                Surchrg = Status.IsStatusTrue(mStatus, LuC.O) ? mDicParamSlabs[YrPrm + "SurChg_Pc2Co"].DblValue : mDicParamSlabs[YrPrm + "SurChg_Pc1Co"].DblValue;

                sMrgl = YrPrm + "SurChg_Slb2MrglCo";
                sTxslb = YrPrm + "SurChg_Slb3TaxCo";
            }
            else if (!Status.IsStatusTrue(mStatus, LuC.C))
            {
                 LSlab = mDicParamSlabs[YrPrm + "SurChg_Slb1Idvl"].DblValue;
                 Surchrg = mDicParamSlabs[YrPrm + "SurChg_Pc1Idvl"].DblValue;

                 sMrgl = YrPrm + "SurChg_Slb2MrglIdvl";
                 sTxslb = YrPrm + "SurChg_Slb3TaxIdvl";

                 // The senior and woman checks change only the marginal-relief keys, so LSlab and
                 // the rate stay the individual ones.
                 if (mClyAll.IsSeniorCtzn(Convert.ToInt16(YrPrm)))
                 {
                     sMrgl = YrPrm + "SurChg_Slb2MrglSnr";
                     sTxslb = YrPrm + "SurChg_Slb3TaxSnr";
                 }
                 else if (mClyAll.Status == LuC.I && mClyAll.ClyPersonal.Sex == (short)LuSex.Female
                     && mClyAll.Res_Status == (short)LuResStatus.ordinarily)
                 {
                     sMrgl = YrPrm + "SurChg_Slb2MrglWmn";
                     sTxslb = YrPrm + "SurChg_Slb3TaxWmn";
                 }
            }

            // For status C nothing is read, so LSlab, Surchrg, L_Slb2 and L_Slb3 stay 0, and
            // because Surchrg must be positive, neither branch below applies.
            if (!Status.IsStatusTrue(mStatus, LuC.C))
            {
                L_Slb2 = mDicParamSlabs[sMrgl].DblValue;
                L_Slb3 = mDicParamSlabs[sTxslb].DblValue;
            }
            

            // Example with sample values: LSlab 1000, L_Slb2 1200, L_Slb3 250, income 1050 and
            // normal tax 280 give a relief difference of 50, a capped total of 300 and a surcharge
            // of 20.
            if (mGti288A > LSlab && mGti288A < L_Slb2 && mSurchrgOnTax > 0 && Surchrg > 0)
            {
                sAxHd1 = "Add  :- Surcharge as per Marginal Relief";
                double dl_MRelief = mGti288A - LSlab;
                double dl_TaxSurc = L_Slb3 + dl_MRelief;
                // Normal tax is found again on the full income with an empty marginal argument,
                // separately from mSurchrgOnTax.
                double dl_Tax = TaxUtils.FindTax(mGti288A, Convert.ToInt16(YrPrm), mClyAll.Status, mDicParamSlabs, string.Empty, mClyAll);

                dSurChrg = (dl_TaxSurc - dl_Tax).Rounding(0);
                sAxHd2 = "(" + L_Slb3 + "+Diffce.[" + dl_MRelief + "] - Normal Tax on " + mGti288A + ")";
            }
            else if (mGti288A > LSlab && mSurchrgOnTax > 0 && Surchrg > 0)
            {
                // Reached when income is at or above L_Slb2, so a rate of 10 on tax of 50000 gives
                // 5000.
                dSurChrg = Surchrg * mSurchrgOnTax / 100.0;
                dSurChrg = dSurChrg.Rounding(0);
                sAxHd1 = "Add  :- Surcharge @ " + Surchrg + "%";
            }
        }

        
    }
}
