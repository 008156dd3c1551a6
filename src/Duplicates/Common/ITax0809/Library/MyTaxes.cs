/*
 * Assembles the tax components for one assessee. The constructor reads agricultural income, builds
 * Give_BasicBal, then taxes lottery income, anonymous donations (only for GDEW statuses) and the
 * remaining balance income, in that order. dIncm_Spcl accumulates the amounts taxed at special
 * rates. Get_TaxSt10pc and Get_TaxOnMatCr are left to the caller, and Get_TaxOnMatCr sums the tax
 * fields as they stand, so Get_TaxSt10pc must run first for its tax to be counted.
 */
using System.Collections.Generic;
using cyraVel.Common0809;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class MyTaxes
    {
        private Dictionary<string, Anx_Fnl_Vals> htCurrFnlVals;
        private Dictionary<string, ParamSlab> htPSlabs;
        private string sStatus;
        private string sRStatus;
        private string sMargnl;
        private double dTi288A;
        private double dLottryAmt;
        private double mAnonyDontn;
        private Mst_Cly_Off mClyAll;

        /// <summary>
        /// Holds the slab split computed with the same lottery and donation amounts that this class
        /// taxes separately.
        /// </summary>
        public Give_BasicBal cBalBsc;

        public double dAgrIncm;
        public double dTax_Lotry;
        public double dTax_St10Pc;
        public double dTax_BalIncm;
        public double dTax_AnonyDontn;

        public double dTax_LtG20;
        public double dTax_LtG10;

        public double dFnlSt;
        public double dSt10;
        public double dSt10onAmt;
        public double dStNorm;

        public double dMrgnlDffce;

        public double dBukProfit;
        public double dBukPAfAgrI;
        public double dBukPpc;
        public double dBukProfTax;
        public double dMatSurEdu;

        public double dFnlBalIncm;
        public double dIncm_Spcl;

        public string sHdLotry;
        public string sHdAnonyDontn ;
        public bool bMatApplcbl;

        public MyTaxes(Dictionary<string, ParamSlab> pSlabs, Dictionary<string, Anx_Fnl_Vals> curVals, double dGti288A, double dLotryAmt, string sStat, string sRStat, string sMrgnl, Mst_Cly_Off pClyAll, double pAnonyDontn)
        {
            htPSlabs = pSlabs;
            htCurrFnlVals = curVals;
            dTi288A = dGti288A;
            dLottryAmt = dLotryAmt;
            sStatus = sStat;
            sRStatus = sRStat;
            sMargnl = sMrgnl;
            mClyAll = pClyAll;
            mAnonyDontn = pAnonyDontn;

            dAgrIncm = 0;
            dTax_Lotry = 0; sHdLotry = string.Empty;
            dTax_AnonyDontn = 0; sHdAnonyDontn = string.Empty;

            dTax_St10Pc = 0;

            dFnlSt = 0 ; dSt10 = 0;
            dStNorm = 0 ; dSt10onAmt = 0;

            dFnlBalIncm = 0;
            dIncm_Spcl = 0;

            dTax_LtG20 = 0;
            dTax_LtG10 = 0;
            dTax_BalIncm = 0;
            dMrgnlDffce = 0;

            dBukProfit = 0;
            dBukPAfAgrI = 0; 
            dBukPpc = 0;
            dBukProfTax = 0;

            dMatSurEdu = 0;
            bMatApplcbl = false;


            Get_AgriIncm();
            Get_BasicBal(pClyAll);
            
            Get_TaxLottery();
            Get_TaxAnonyDontn();
            Get_TaxOnBalIncm();

        }

        private void Get_AgriIncm()
        {
            object AgrI = TaxUtils.PickIfStoredFnlValue(htCurrFnlVals, "FnlOrg_AgrI");
            // A null from the lookup becomes 0, and a non-null value must be a boxed double or the
            // unboxing cast throws.
            dAgrIncm = AgrI == null ? 0 : (double)AgrI;
        }

        private void Get_BasicBal(Mst_Cly_Off pClyAll)
        {
            cBalBsc = new Give_BasicBal(htCurrFnlVals, htPSlabs, pClyAll, dLottryAmt, mAnonyDontn, sRStatus);
        }

        private void Get_TaxLottery()
        {
            // The rate is a percentage, so 30 on a lottery amount of 10000 gives 3000, and the
            // heading text embeds the rate.
            double pc_Tax = htPSlabs[2008 + "TaxPc_Lotry"].DblValue;
            dTax_Lotry = dLottryAmt * pc_Tax / 100;
            sHdLotry = "Tax @ " + pc_Tax + "% on LOTTERY/HR Incm.Rs.";
            dIncm_Spcl += dLottryAmt;
        }

        private void Get_TaxAnonyDontn()
        {
            if (Status.IsStatusTrue(sStatus, LuC.GDEW))
            {
                double pc_Tax = htPSlabs[2008 + "TaxPc_AnonyDontn"].DblValue;
                dTax_AnonyDontn = mAnonyDontn * pc_Tax / 100;
                sHdAnonyDontn = "Tax @ " + pc_Tax + "% on Anonymous Dontn.Rs.";
                dIncm_Spcl += mAnonyDontn ;
            }
        }

        /// <summary>
        /// Taxes at a fixed 10% whatever is left of the flagged short-term gain after the slab
        /// share passed in, so dSt10 30000 less 10000 gives 20000 and tax 2000. A result of zero or
        /// less leaves every field unchanged, and each call adds to dIncm_Spcl again.
        /// </summary>
        public void Get_TaxSt10pc(double dBalBscSt)
        {
            double dSt = 0;
            Give_NetIncm_Cg cNetI_Cg = new Give_NetIncm_Cg(htCurrFnlVals);
            dSt = cNetI_Cg.dSt10;

            dSt -= dBalBscSt ;
            if (dSt > 0)
            {
                dSt10onAmt = dSt ;
                dTax_St10Pc = dSt * 10 / 100;
                dIncm_Spcl += dSt10onAmt;
            }
        }

        private void Get_TaxOnBalIncm()
        {
            Give_NetIncmWo_LtSt cNetI_Othr = new Give_NetIncmWo_LtSt(htCurrFnlVals);
            Give_NetIncm_Cg cNetI_Cg = new Give_NetIncm_Cg(htCurrFnlVals);

            // dTot includes all capital gains but only decides whether tax is computed, while dTi
            // takes just normal short-term gains, leaving long-term and 10% short-term gains out.
            double dTot = cNetI_Othr.dNetIaf_6a + cNetI_Cg.dNetCg;
            double dTi = cNetI_Othr.dNetIaf_6a + cNetI_Cg.dStNorm ;
            // Agricultural income is added and the lottery and donation amounts are removed, since
            // those have their own computations, then "FnlOrg_Xmpt11_DmdI" is added and
            // "FnlOrg_Xmpt11_CT" subtracted.
            dTi += dAgrIncm; dTi -=  dLottryAmt + mAnonyDontn;

            double dClub = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_Xmpt11_DmdI");
            double dCT = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_Xmpt11_CT");
            dTi += dClub; dTi -= dCT;

            // When dTot is zero or less, dFnlBalIncm and dTax_BalIncm both stay 0.
            if (dTot > 0)
            {
                dFnlBalIncm = dTi;
                dTax_BalIncm = TaxUtils.FindTax(dTi, 2008, sStatus, htPSlabs, sMargnl, mClyAll);
            }
        }

        public void Get_TaxOnMatCr()
        {
           // MAT Calculations
            double lTaxAft = dTax_Lotry + dTax_St10Pc + dTax_LtG10 + dTax_LtG20 + dTax_BalIncm ;
            dBukProfit = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_BpBukProf");
           
            // Book profit is reduced by agricultural income and floored at zero before the rate
            // applies.
            dBukPAfAgrI = dBukProfit - dAgrIncm;
            dBukPAfAgrI = dBukPAfAgrI <= 0 ? 0 : dBukPAfAgrI;
            dBukPpc = htPSlabs[2008 + "TaxPc_BukProf"].DblValue;
            dBukProfTax = (dBukPAfAgrI * (dBukPpc / 100)).Rounding(-1);

            // MAT is marked applicable only when the book-profit tax exceeds the summed normal
            // taxes: for 100000, the surcharge is 10000 and the cess is 2% of 110000, which is
            // 2200, totalling 112200, and bMatApplcbl is never set back to false here.
            if (dBukProfTax > lTaxAft)
            {
                double lSurCharg = (dBukProfTax * 10) / 100;
                double lEduCess = ((dBukProfTax + lSurCharg) * 2) / 100;

                bMatApplcbl = true;

                dMatSurEdu = dBukProfTax + lSurCharg + lEduCess;
            }

        }

    }
}
