/*
 * Adds the stored salary, house property, business and other-source results into net income before
 * and after the "FnlCal_D6A" deduction, leaving out capital gains, and the constructor fills both
 * fields at once.
 */
using System.Collections.Generic;
using cyraVel.Common0809;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class Give_NetIncmWo_LtSt
    {
        private Dictionary<string, Anx_Fnl_Vals> mStoredFinalVals;

        public double dNetIaf_6a;
        public double dNetIb4_6A;

        public Give_NetIncmWo_LtSt(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal)
        {
            mStoredFinalVals = htStordFnlVal;

            dNetIb4_6A = 0;
            dNetIaf_6a = 0;

            Cal_NetIncm();
        }

        private void Cal_NetIncm()
        {
            double lSal = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Sal");
            double lHp = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Hp");
            double lBp = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Bp");
            double lOs = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Os");
            double lD6A = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlCal_D6A");

            // Salary is added as stored even when negative, while the other heads count only when
            // positive, so Sal 200, Hp -50, Bp 100, Os 0 and D6A 30 give 300 before and 270 after.
            dNetIb4_6A = lSal + (lHp > 0 ? lHp : 0) + (lBp > 0 ? lBp : 0) + (lOs > 0 ? lOs : 0);
            dNetIaf_6a = dNetIb4_6A - lD6A;

        }
        
    }
}
