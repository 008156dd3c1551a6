/*
 * Computes surcharge on a fringe-benefit tax amount during construction, as a flat rate read under
 * the given year prefix, with O statuses using the second rate key. The surcharge applies only
 * when the surcharge base, the taxable amount and the rate are all positive, since LSlab stays 0.
 * sAxHd2 is never filled here.
 */
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class SurChargeCal_FBT
    {

        private double mSurchrgOnRs;
        private double mTxblFbt;
        private Dictionary<string, ParamSlab> mDicParamSlabs;
        private Mst_Cly_Off mClyAll;
        private string mCurrNxtYr;

        public double dSurChrg;
        public string sAxHd1;
        public string sAxHd2;

        public SurChargeCal_FBT(double pSurchrgOnRs, double pTxblFbt, string pCurrNxtYr, Dictionary<string, ParamSlab> pDicParamSlabs, Mst_Cly_Off pClyAll)
        {
            mSurchrgOnRs = pSurchrgOnRs;
            mTxblFbt = pTxblFbt;
            // Unlike in SurChargeCal, the year arrives here as a ready key-prefix string.
            mCurrNxtYr = pCurrNxtYr;
            mDicParamSlabs = pDicParamSlabs;
            mClyAll = pClyAll;

            dSurChrg = 0;
            sAxHd1 = string.Empty;
            sAxHd2 = string.Empty;

            FindSurcharge();
        }

        private void FindSurcharge()
        {
            bool IsLCS = Status.IsStatusTrue(mClyAll.Status, "LTOBP");

            double LSlab = 0.0, Surchrg = 0.0;

            Surchrg = Status.IsStatusTrue(mClyAll.Status, LuC.O) ? mDicParamSlabs[mCurrNxtYr + "FbtSurChrgPc2"].DblValue : mDicParamSlabs[mCurrNxtYr + "FbtSurChrgPc"].DblValue;

            if (mSurchrgOnRs > LSlab && mTxblFbt > 0 && Surchrg > 0)
            {
                // Example: a rate of 10 on 20000 gives 2000 after rounding.
                dSurChrg = Surchrg * mSurchrgOnRs / 100.0;
                dSurChrg = dSurChrg.Rounding(0);
                sAxHd1 = "Add : Surcharge @ " + Surchrg + "%";
            }
        }
    }
}
