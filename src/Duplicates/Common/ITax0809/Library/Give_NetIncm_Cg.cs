/*
 * Splits stored capital gains into long-term, short-term, the part of short-term gains flagged
 * "ST_10pcTot", and the rest, then nets them, all in the constructor. The three private steps must
 * run in the order shown, because Cal_NetIncm_Cg reads dNetLtI and dStActl, which the first two
 * set.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common0809;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class Give_NetIncm_Cg
    {
        private Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;

        public double dNetCg;
        public double dNetLtI;
        public double dStActl;
        public double dNetStI;
        public double dStNorm;
        public double dSt10;

        public Give_NetIncm_Cg(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal)
        {
            htStoredFnlVals = htStordFnlVal;

            dNetCg = 0;
            dNetLtI = 0;
            dNetStI = 0;
            dStActl = 0;
            dStNorm = 0;
            dSt10 = 0;

            Cal_NetIncm_Lt();
            Cal_NetIncm_St();
            Cal_NetIncm_Cg();
        }

        private void Cal_NetIncm_Lt()
        {
            double lLt = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlRslt_Lt");
            dNetLtI = lLt > 0 ? lLt : 0;
        }

        private void Cal_NetIncm_St()
        {
            double lSt = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlRslt_St");
            double lSt10pc = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "ST_10pcTot");

            // dStActl keeps a negative short-term result, while dNetStI and dStNorm stay zero in
            // that case.
            dStActl = lSt;

            if (lSt > 0)
            {
                dNetStI = lSt;
                dStNorm = lSt;

                if (lSt10pc > 0)
                {
                    // Example: lSt 50000 and lSt10pc 20000 give dStNorm 30000 and dSt10 20000,
                    // whereas with lSt10pc 60000 dStNorm is 0 and dSt10 is capped at 50000.
                    double dRemBal = lSt - lSt10pc;
                    dStNorm = dRemBal <= 0 ? 0 : dRemBal;
                    dSt10 = Math.Min(lSt, lSt10pc);
                }
            }
            
        }

        private void Cal_NetIncm_Cg()
        {
            // A short-term loss in dStActl can offset positive long-term gains here before the sum
            // is floored at zero.
            double lCG = dNetLtI + dStActl;
            dNetCg = lCG > 0 ? lCG : 0;
        }

    }
}
