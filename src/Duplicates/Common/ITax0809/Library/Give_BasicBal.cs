/*
 * Works out how much of the basic exemption slab normal income uses, then shares what is left
 * first with flagged short-term gains and then with long-term gains. Everything runs during
 * construction. Give_NetIncmWo_LtSt and Give_NetIncm_Cg are built over the same stored-values
 * dictionary, and their public results are read, so both compute before Cal_BasicBal runs. All
 * results stay zero for statuses matching "LTOBP".
 */
using System;
using System.Collections.Generic;
using cyraVel.Common0809;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class Give_BasicBal
    {
        private Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        private Dictionary<string, ParamSlab> mDicParamSlabs;
        private Give_NetIncmWo_LtSt cNetI_Othr;
        private Give_NetIncm_Cg cNetI_Cg;

        private Mst_Cly_Off mClyAll;

        private double mAnonyDontn;
        private string ResStatus;

        /// <summary>
        /// These are the part of the slab taken by normal income and the shares left for short-term
        /// 10% gains and long-term gains, and together they never exceed the slab.
        /// </summary>
        public double dBasicBal;
        public double dBalBasic4LT;
        public double dBalBasic4ST;

        public double mLottryAmt;

        public Give_BasicBal(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal, Dictionary<string, ParamSlab> htPslab, Mst_Cly_Off pClyAll, double pLottryAmt, double pAnonyDontn, string pResStatus)
        {
            htStoredFnlVals = htStordFnlVal;
            mDicParamSlabs = htPslab;

            mClyAll = pClyAll;

            mLottryAmt = pLottryAmt;
            mAnonyDontn = pAnonyDontn;

            ResStatus = pResStatus;

            dBasicBal = 0;
            dBalBasic4LT = 0;
            dBalBasic4ST = 0;

            cNetI_Othr = new Give_NetIncmWo_LtSt(htStoredFnlVals);
            cNetI_Cg = new Give_NetIncm_Cg(htStoredFnlVals);

            Cal_BasicBal();
        }

        private void Cal_BasicBal()
        {
            string LStatus = mClyAll.Status;
            string ConYrStr = 2008.ToString();

            if (!Status.IsStatusTrue(LStatus, "LTOBP"))
            {
                double dAgrI = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlOrg_AgrI");
                double dNetIa_f = cNetI_Othr.dNetIaf_6a;
                double dStNorm = cNetI_Cg.dStNorm;

                // Lottery and anonymous-donation amounts are kept out of this total, and MyTaxes
                // taxes them at their own rates.
                double dTot = dNetIa_f + dStNorm - ( mLottryAmt + mAnonyDontn );

                // The "_C" slab key is kept only when the status is exactly LuC.C, and every other
                // status gets "_I", "Snr" or "Wmn".
                string BasicSlabs = ConYrStr + "TxSlab1_C";
                if (LStatus != LuC.C)
                {
                    BasicSlabs = ConYrStr + "TxSlab1_I";

                    if (mClyAll.IsSeniorCtzn(Convert.ToInt32(ConYrStr)))
                    { BasicSlabs = ConYrStr + "TxSlab1Snr"; }
                    else if (SofIUtils.IsWomenAsse(LStatus, mClyAll.ClyPersonal.Sex, mClyAll.Res_Status))
                    { BasicSlabs = ConYrStr + "TxSlab1Wmn"; }
                }

                double dWoAgrIcmSlab = mDicParamSlabs[BasicSlabs].DblValue;

                double mSlbOfBscAmt = 0;
                // A dTot of zero or less leaves dBasicBal at 0, so the whole slab stays available
                // for gains.
                if (dTot > 0 && dTot < dWoAgrIcmSlab)
                {
                    dBasicBal = dTot;
                }
                else if (dTot > 0 && dTot >= dWoAgrIcmSlab)
                {
                    dBasicBal = dWoAgrIcmSlab;
                }

                // Example: slab 150000 and dTot 100000 give dBasicBal 100000 and 50000 spare, a
                // dSt10 of 30000 takes 30000 of that, leaving 20000, and a dNetLtI of 40000 then
                // takes 20000.
                mSlbOfBscAmt = dWoAgrIcmSlab - dBasicBal;
                if (mSlbOfBscAmt > 0 && cNetI_Cg.dSt10 > 0)
                {
                    dBalBasic4ST = Math.Min(cNetI_Cg.dSt10, mSlbOfBscAmt);
                }

                mSlbOfBscAmt = dWoAgrIcmSlab - (dBasicBal + dBalBasic4ST);
                if (mSlbOfBscAmt > 0 && cNetI_Cg.dNetLtI > 0)
                {
                    dBalBasic4LT = Math.Min(cNetI_Cg.dNetLtI, mSlbOfBscAmt);
                }
            }

        }

    }
}
