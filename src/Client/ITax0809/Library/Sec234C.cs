using System;
using System.Collections;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// Interest u/s 234C for deferment of advance tax instalments, worked the way Sec115 works it
    /// for fringe benefit tax: for each due date the advance tax paid by then is compared with the
    /// slab percentage of the tax, and the slab months' interest is charged on the shortfall.
    /// </summary>
    class Sec234C
    {
        #region Variables
        Dictionary<string, ParamSlab> mDicParamSlabs;
        AstPdInfo mAstPd;
        double dCalIntOn;

        public double[] d234cAmt;
        public string[] s234cWrkg;
        public double d234CTot;
        public ArrayList alWrkg;
        #endregion

        #region Funcs
        /// <summary>
        /// pTaxAftrTds is the tax after TDS and TCS. Unless pSimple, the tax on lottery winnings
        /// and on long term gains is left out, as income that cannot be foreseen.
        /// </summary>
        public Sec234C(Dictionary<string, ParamSlab> pSlabs, Dictionary<string, Anx_Fnl_Vals> pCurFnlVals, double pTaxAftrTds,
            double pTax_Lotry, double pReb_AgrI, double pAop_Rlf, double pRlf, bool pSimple, string pStatus,
            string pMrgnlCd, Mst_Cly_Off pClient, MyTaxes pMyTax, AstPdInfo pAstPd, double pAnonyDontn)
        {
            mDicParamSlabs = pSlabs;
            mAstPd = pAstPd;
            d234cAmt = new double[4];
            s234cWrkg = new string[4] { "", "", "", "" };
            alWrkg = new ArrayList();
            d234CTot = 0;

            dCalIntOn = pTaxAftrTds;
            if (!pSimple)
            {
                dCalIntOn -= pTax_Lotry;
                if (pMyTax != null)
                {
                    dCalIntOn -= pMyTax.dTax_LtG10 + pMyTax.dTax_LtG20;
                }
            }
            dCalIntOn = dCalIntOn < 0 ? 0 : dCalIntOn;

            // No interest below the slab amount.
            if (dCalIntOn < SlabVal("SI_Sec234CSlb1", 5000))
            {
                return;
            }

            bool bCompany = pStatus != null && Status.IsStatusTrue(pStatus, Status.Company);
            if (bCompany)
            {
                WrkgSec234C(new DateTime[] {
                        new DateTime(ConstantsYears.PYr, 6, 15), new DateTime(ConstantsYears.PYr, 9, 15),
                        new DateTime(ConstantsYears.PYr, 12, 15), new DateTime(ConstantsYears.SYr, 3, 15) },
                    new double[] { SlabVal("SI_Sec234C_Co_Pc1", 15), SlabVal("SI_Sec234C_Co_Pc2", 45), SlabVal("SI_Sec234C_Co_Pc3", 75), SlabVal("SI_Sec234C_Co_Pc4", 100) },
                    new double[] { SlabVal("SI_Sec234C_Co_Pc5", 3), SlabVal("SI_Sec234C_Co_Pc6", 3), SlabVal("SI_Sec234C_Co_Pc7", 3), SlabVal("SI_Sec234C_Co_Pc8", 1) });
            }
            else
            {
                WrkgSec234C(new DateTime[] {
                        new DateTime(ConstantsYears.PYr, 9, 15), new DateTime(ConstantsYears.PYr, 12, 15),
                        new DateTime(ConstantsYears.SYr, 3, 15) },
                    new double[] { SlabVal("SI_Sec234C_O_Pc1", 30), SlabVal("SI_Sec234C_O_Pc2", 60), SlabVal("SI_Sec234C_O_Pc3", 100) },
                    new double[] { SlabVal("SI_Sec234C_O_Pc4", 3), SlabVal("SI_Sec234C_O_Pc5", 3), SlabVal("SI_Sec234C_O_Pc6", 1) });
            }
            d234CTot = FormatHelper.Rounding(d234cAmt[0] + d234cAmt[1] + d234cAmt[2] + d234cAmt[3], 0);
        }

        double SlabVal(string pKey, double pDefault)
        {
            ParamSlab lSlab;
            return (mDicParamSlabs != null && mDicParamSlabs.TryGetValue(pKey, out lSlab)) ? lSlab.DblValue : pDefault;
        }

        /// <summary>
        /// Advance tax paid up to and including the date.
        /// </summary>
        double AdvPaidBy(DateTime pDt)
        {
            double lPaid = 0;
            if (mAstPd != null)
            {
                foreach (Anx_Tax_Pd_Ast lChln in mAstPd.TxAdv)
                {
                    if (UtilsDate.HasDate(lChln.Chln_Dt) && lChln.Chln_Dt <= pDt)
                    {
                        lPaid += lChln.Tot_Amt;
                    }
                }
            }
            return lPaid;
        }

        void WrkgSec234C(DateTime[] pDueDts, double[] pPerc, double[] pMnths)
        {
            double dRate = SlabVal("SI_Sec234CPc1", 1);
            for (int i = 0; i < pDueDts.Length; i++)
            {
                double dThreshold = FormatHelper.Rounding(pPerc[i] / 100 * dCalIntOn, 0);
                double dPaid = AdvPaidBy(pDueDts[i]);
                alWrkg.Add(pPerc[i] + "% of " + dCalIntOn + "/- = " + dThreshold + "/-, Paid by " +
                    pDueDts[i].ToString(UtilsDate.DateFormatFM_ddmmyyyy) + " = " + dPaid + "/-");
                if (dPaid < dThreshold)
                {
                    // The shortfall goes through Round100 as in Sec 234B.
                    double dShort = TaxUtils.Round100(dThreshold - dPaid);
                    double dInt = dRate * pMnths[i] * dShort / 100;
                    d234cAmt[i] = dInt < 0 ? 0 : dInt;
                    s234cWrkg[i] = "(" + (dRate * pMnths[i]) + "% x (" + dThreshold + " - " + dPaid + "))";
                }
            }
        }
        #endregion
    }
}
