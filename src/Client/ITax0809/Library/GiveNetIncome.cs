/*
 * Computes two net-income totals from a six-slot result array and one stored final value as soon
 * as the object is built, and exposes them as public fields. Negative slots count as zero. The
 * first total sums slots 0, 1, 2 and 5. The second total adds the part of slot 3 that exceeds the
 * value stored under "ST_10pcTot".
 */
using System;
using System.Collections.Generic;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    class GiveNetIncome
    {
        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals; 
        double[] daFnlRslt;
        public double dNetIwoLtSt;
        public double dNetIwoLtWthStN;
        /// <summary>
        /// The array must hold at least six entries or indexing throws; both totals are set by the
        /// time the constructor returns.
        /// </summary>
        public GiveNetIncome(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal, double[] FnlRslt)
        {
            htStoredFnlVals  = htStordFnlVal;
            daFnlRslt = FnlRslt;
            dNetIwoLtSt = 0;
            dNetIwoLtWthStN = 0;
            Cal_NetIncm();
        }
               
        void Cal_NetIncm()
        {
            double SlryEmol10pc = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "ST_10pcTot");
           
            double S1Sal, S11Disc, S10Bus, S13OSrc;
             double curOStdSal = 0.00, curDiv = 0.00;
            double curOStdTx10, curOStdTxR1;
            S1Sal = daFnlRslt[0] > 0 ? daFnlRslt[0] : 0;
            S11Disc = daFnlRslt[1] > 0 ? daFnlRslt[1] : 0;
            S10Bus = daFnlRslt[2] > 0 ? daFnlRslt[2] : 0;

            curOStdTx10 = daFnlRslt[3] > 0 ? daFnlRslt[3] : 0;

            if (curOStdTx10 > 0)
            {
                curOStdSal = curOStdTx10;
                // Example: slot 3 = 5000 with a stored value of 3000 gives curOStdSal 2000, and
                // slot 3 = 2000 against 3000 gives 0. A stored value of zero or less leaves all of
                // slot 3 in curOStdSal.
                if (SlryEmol10pc > 0)
                {
                    double iDedSlry10pc = curOStdTx10 - SlryEmol10pc;
                    curOStdSal = iDedSlry10pc <= 0 ? 0 : iDedSlry10pc;
                    curDiv = Math.Min(curOStdTx10, SlryEmol10pc);
                }
            }
             curOStdTxR1 = daFnlRslt[4] > 0 ? daFnlRslt[4] : 0;
            
            S13OSrc = daFnlRslt[5] > 0 ? daFnlRslt[5] : 0;
            dNetIwoLtSt = S1Sal + S11Disc + S10Bus + S13OSrc; //curDiv is Excluded Note that
            dNetIwoLtWthStN = S1Sal+S11Disc+S10Bus+S13OSrc+curOStdSal; //curDiv is Excluded Note that
        }
        
    }    
}
