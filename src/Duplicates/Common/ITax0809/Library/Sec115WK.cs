/*
 * Computes a charge equal to a slab percentage times an amount rounded by TaxUtils.Round100 times
 * a month count, divided by 100, together with a text showing that working. The constructor stores
 * its inputs and runs the computation only when Dt_115WK holds a date; otherwise d115WkAmt stays 0
 * and s115WkWrkg stays empty.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    class Sec115WK
    {
        private Fbt_Return_Filed mFbtRetDtls;
        private DateTime mRetApplcblDate;
        private double mIntOnRs;
        private Dictionary<string, ParamSlab> mDicParamSlabs;
        private int mYear;
        private string SlabYr;

        public double d115WkAmt;
        public string s115WkWrkg;
        public Sec115WK(double pIntOnRs, Fbt_Return_Filed pAst, DateTime pRetAppDt, Dictionary<string, ParamSlab> pSlabs, int pYear)
        {
            this.mFbtRetDtls = pAst;
            this.mRetApplcblDate = pRetAppDt;
            this.mIntOnRs = pIntOnRs;
            this.mDicParamSlabs = pSlabs;
            this.mYear = pYear;

            // A pYear of 1 selects the 2008 slab keys; any other value selects the
            // ConstantsYears.NYr keys.
            SlabYr = mYear == 1 ? 2008.ToString() : ConstantsYears.NYr.ToString();

            this.d115WkAmt = 0;
            this.s115WkWrkg = "";
            if (UtilsDate.HasDate(mFbtRetDtls.Dt_115WK))
            {
                this.WrkgSec115WK();
            }
        }

        private void WrkgSec115WK()
        {
            double dFBT_5_1 = this.mDicParamSlabs[SlabYr + "Fbt_Sec115WK_Pc1"].DblValue;

            int dMonths = SofIUtils.GiveMonths(mRetApplcblDate, mFbtRetDtls.Dt_115WK, 0);
            this.mIntOnRs = TaxUtils.Round100(this.mIntOnRs);

            // A month count of zero or less leaves both results at their defaults; e.g. 1 percent
            // of 15000 for 3 months gives 450.
            if (dMonths > 0)
            {
                this.d115WkAmt = (dFBT_5_1 * this.mIntOnRs * dMonths / 100);
                this.d115WkAmt = this.d115WkAmt > 0 ? FormatHelper.Rounding(this.d115WkAmt, 0) : 0;
                this.s115WkWrkg = "(" + dFBT_5_1 + "% x " + mIntOnRs + " x " + dMonths + ")/100)";
            }
        }
    }
}
