using System;
using System.Collections.Generic;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// Purpose : Calculation of ITaxes (with Surcharge 1st) 
    ///         : Does not include Rebates (Sec 88 Rebates are for G.I.Total and Round off)
    ///         : Once FnlVals are stored, Recal1(IT);Recal2(Txes) is done and final check for 
    ///         : copying in memory is checked in ITaxCal and based on FlgToCopy(In Memory
    ///         : Valus are copied)
    /// </summary>

    class MyTaxes
    {
        Dictionary<string, Anx_Fnl_Vals> htCurrFnlVals;
        Dictionary<string, ParamSlab> htPSlabs;
        string sStatus;
        string sRStatus;
        string sMargnl;
        double dTi288A;
        double dLottryAmt;
        double mAnonyDontn;
        Mst_Cly_Off mClyAll;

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
        public double dMrgnlDffce;    //Rebate available for BookP.

        public double dBukProfit;
        public double dBukPAfAgrI;
        public double dBukPpc;
        public double dBukProfTax;
        public double dMatSurEdu;
        public double dFnlBalIncm;
        public double dIncm_Spcl;

        public string sHdLotry;
        public string sHdAnonyDontn;
        public bool bMatApplcbl;

        public MyTaxes(Dictionary<string, ParamSlab> pSlabs,
            Dictionary<string, Anx_Fnl_Vals> curVals, double dGti288A, double dLotryAmt,
            string sStat, string sRStat, string sMrgnl, Mst_Cly_Off pClyAll, double pAnonyDontn)
        {
            this.htPSlabs = pSlabs;
            this.htCurrFnlVals = curVals;
            this.dTi288A = dGti288A;
            this.dLottryAmt = dLotryAmt;
            this.sStatus = sStat;
            this.sRStatus = sRStat;
            this.sMargnl = sMrgnl;
            this.mClyAll = pClyAll;
            this.mAnonyDontn = pAnonyDontn;

            this.dAgrIncm = 0;
            this.dTax_Lotry = 0;
            this.sHdLotry = string.Empty;
            this.dTax_AnonyDontn = 0;
            this.sHdAnonyDontn = string.Empty;
            this.dTax_St10Pc = 0;

            this.dFnlSt = 0;
            this.dSt10 = 0;
            this.dStNorm = 0;
            this.dSt10onAmt = 0;
            this.dFnlBalIncm = 0;
            this.dIncm_Spcl = 0;
            this.dTax_LtG20 = 0;
            this.dTax_LtG10 = 0;
            this.dTax_BalIncm = 0;
            this.dMrgnlDffce = 0;

            this.dBukProfit = 0;
            this.dBukPAfAgrI = 0;
            this.dBukPpc = 0;
            this.dBukProfTax = 0;
            this.dMatSurEdu = 0;

            this.bMatApplcbl = false;

            // Get_AgriIncm must run before Get_TaxOnBalIncm, which adds dAgrIncm. Each
            // special-rate step adds its base to dIncm_Spcl, so none may run twice.
            Get_AgriIncm();
            Get_BasicBal(pClyAll);
            Get_TaxLottery();
            Get_TaxAnonyDontn();
            Get_TaxOnBalIncm();
        }

        private void Get_AgriIncm()
        {
            //AgricultureI
            object mOValAgri = TaxUtils.PickIfStoredFnlValue(this.htCurrFnlVals, "FnlOrg_AgrI");
            // An absent value gives 0; a stored value must box a double, as unboxing any other
            // type throws InvalidCastException.
            dAgrIncm = (mOValAgri == null) ? 0 : (double)mOValAgri;
        }

        private void Get_BasicBal(Mst_Cly_Off pClyAll)
        {
            cBalBsc = new Give_BasicBal(htCurrFnlVals, htPSlabs, pClyAll, dLottryAmt, mAnonyDontn, sRStatus);
        }

        private void Get_TaxLottery()
        {
            // Computed even when lottery income is zero; the result is not rounded and always uses
            // the 2008 rate.
            double dPc = htPSlabs[2008 + "TaxPc_Lotry"].DblValue;
            dTax_Lotry = (dLottryAmt * dPc / 100.0);
            sHdLotry = "Tax @ " + dPc + "% on LOTTERY/HR Incm.Rs.";
            this.dIncm_Spcl += this.dLottryAmt;
        }

        private void Get_TaxAnonyDontn()
        {
            // Only statuses passing the "GDEW" check are taxed on anonymous donations; otherwise
            // the tax and heading stay empty and dIncm_Spcl is unchanged.
            if (Status.IsStatusTrue(sStatus, "GDEW"))
            {
                double dPc = htPSlabs[2008 + "TaxPc_AnonyDontn"].DblValue;
                dTax_AnonyDontn = (mAnonyDontn * dPc / 100.0);
                sHdAnonyDontn = "Tax @ " + dPc + "% on Anonymous Dontn.Rs.";
                this.dIncm_Spcl += this.mAnonyDontn;
            }
        }

        /// <summary>
        /// Public and not run by the constructor. dBalBscSt is the part of the basic exemption
        /// already absorbed by 10% short-term gains, e.g. dSt10 80,000 less 30,000 leaves 50,000,
        /// tax 5,000. At zero or below nothing changes. A second call adds to dIncm_Spcl again.
        /// </summary>
        public void Get_TaxSt10pc(double dBalBscSt)
        {
            double dSt10 = 0;
            Give_NetIncm_Cg mNetI_Cg = new Give_NetIncm_Cg(htCurrFnlVals);
            dSt10 = mNetI_Cg.dSt10;

            //Already Consumed from Basic Exemption Limit
            dSt10 -= dBalBscSt;

            if (dSt10 > 0)
            {
                this.dSt10onAmt = dSt10;
                dTax_St10Pc = (dSt10 * 10) / 100;
                this.dIncm_Spcl += this.dSt10onAmt;
            }
        }

        private void Get_TaxOnBalIncm()
        {
            Give_NetIncmWo_LtSt mNetI_Othr = new Give_NetIncmWo_LtSt(htCurrFnlVals);
            Give_NetIncm_Cg mNetI_Cg = new Give_NetIncm_Cg(htCurrFnlVals);

            // dNetCG only decides whether tax is found below; the amount taxed is dAmt1. When
            // dNetCG is not positive, dFnlBalIncm and dTax_BalIncm stay 0.
            double dNetCG = mNetI_Othr.dNetIaf_6a + mNetI_Cg.dNetCg;
            // Normal-rate income: long-term gains and 10% short-term gains are left out,
            // agricultural income is added, and lottery and anonymous donations, taxed at flat
            // rates, are taken out. E.g. 500,000 + 40,000 + 60,000 - 20,000 = 580,000.
            double dAmt1 = mNetI_Othr.dNetIaf_6a + mNetI_Cg.dStNorm;
            dAmt1 += dAgrIncm;
            dAmt1 -= (dLottryAmt + mAnonyDontn);

            //Chg for Xmpt11
            double mDmdI = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_Xmpt11_DmdI");
            double mCTaken = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_Xmpt11_CT");
            // Xmpt11 demand income is added and the amount taken is subtracted.
            dAmt1 += mDmdI;
            dAmt1 -= mCTaken;

            //dAmt1 is entirely App. Income. NetCG is Chargeble Income.
            //If dNetCg > 0, Tax to be calculate for dAmt1
            if (dNetCG > 0)
            {
                this.dFnlBalIncm = dAmt1;
                dTax_BalIncm = TaxUtils.FindTax(dAmt1, 2008, sStatus, htPSlabs, sMargnl, mClyAll);
            }
        }

        /// <summary>
        /// Public and not run by the constructor. Sums the tax fields as set at call time, so
        /// dTax_St10Pc counts only when Get_TaxSt10pc ran first. MAT applies only when the
        /// book-profit tax strictly exceeds this sum.
        /// </summary>
        public void Get_TaxOnMatCr()
        {
            double dAmt1 = this.dTax_Lotry + this.dTax_St10Pc + this.dTax_LtG10 + this.dTax_LtG20 + this.dTax_BalIncm;
            this.dBukProfit = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_BpBukProf");
            this.dBukPAfAgrI = this.dBukProfit - dAgrIncm;
            // Book profit is reduced by agricultural income and floored at zero.
            this.dBukPAfAgrI = (this.dBukPAfAgrI <= 0) ? 0 : this.dBukPAfAgrI;

            double dPc = htPSlabs[2008 + "TaxPc_BukProf"].DblValue;
            this.dBukPpc = dPc;
            //dPc is percent and it need to be devided by 100
            this.dBukProfTax = FormatHelper.Rounding((dBukPAfAgrI * (dPc / 100)), -1);

            if (this.dBukProfTax > dAmt1)
            {
                // Surcharge of 10% and education cess of 2% are fixed here, not read from slabs:
                // tax 100,000 gives 10,000 surcharge and 2,200 cess, 112,200 in all. Without MAT,
                // dMatSurEdu stays 0.
                double dSurChrg = (dBukProfTax * 10) / 100;
                double dSurChrgEdu = ((dBukProfTax + dSurChrg) * 2) / 100;

                this.bMatApplcbl = true;
                this.dMatSurEdu = dBukProfTax + dSurChrg + dSurChrgEdu;
            }
        }
    }

    /// <summary>
    /// Calculates basic balance available in current Assessment Year
    /// </summary>

    class Give_BasicBal
    {

        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        Dictionary<string, ParamSlab> mDicParamSlabs;
        Give_NetIncmWo_LtSt cNetI_Othr;
        Give_NetIncm_Cg cNetI_Cg;
        Mst_Cly_Off mClyAll;
        double mAnonyDontn;
        string ResStatus;

        public double dBasicBal;
        public double dBalBasic4LT;
        public double dBalBasic4ST;
        public double mLottryAmt;

        public Give_BasicBal(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal,
            Dictionary<string, ParamSlab> htPslab, Mst_Cly_Off pClyAll, double pLottryAmt, double pAnonyDontn, string pResStatus)
        {
            this.htStoredFnlVals = htStordFnlVal;
            this.mDicParamSlabs = htPslab;
            this.mClyAll = pClyAll;
            this.mLottryAmt = pLottryAmt;
            this.mAnonyDontn = pAnonyDontn;
            this.ResStatus = pResStatus;

            this.dBasicBal = 0;
            this.dBalBasic4LT = 0;
            this.dBalBasic4ST = 0;

            cNetI_Othr = new Give_NetIncmWo_LtSt(htStoredFnlVals);
            cNetI_Cg = new Give_NetIncm_Cg(htStoredFnlVals);

            Cal_BasicBal();
        }

        /// <summary>
        /// Shares the basic exemption limit in order: normal income first, then 10% short-term
        /// gains, then long-term gains. For statuses passing the "LTOBP" check all three stay 0.
        /// </summary>
        private void Cal_BasicBal()
        {
            string sStatus = mClyAll.Status;
            string sCurrYr = 2008.ToString();
            //For every assessee only basic exmpt limit will be there,already given Surcharge due to I.Edu. Avail of
            //I.Edu at the end as the is Common to all.

            if (!Status.IsStatusTrue(sStatus, "LTOBP"))
            {
                double dAgrIncm = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlOrg_AgrI");

                //-------------
                //Basic Balance
                //-------------

                //Net Income
                double dNetIb4_6A = this.cNetI_Othr.dNetIaf_6a;

                //StNorm
                double dStNorm = this.cNetI_Cg.dStNorm;

                //Basic Balance
                double dAmt1 = (double)dNetIb4_6A + dStNorm - (this.mLottryAmt + this.mAnonyDontn);

                //Basic Exemption Limit
                string dListSaved = sCurrYr + "TxSlab1_C";

                if (sStatus != "C")
                {
                    dListSaved = sCurrYr + "TxSlab1_I";
                    //Logic for Senior Assessee

                    if (mClyAll.IsSeniorCtzn(Convert.ToInt32(sCurrYr)))
                    {
                        // The senior slab takes precedence over the women slab.
                        dListSaved = sCurrYr + "TxSlab1Snr";
                    }
                        //Logic for Women Assessee
                    else if (SofIUtils.IsWomenAsse(sStatus, mClyAll.ClyPersonal.Sex, mClyAll.Res_Status))
                    {
                        dListSaved = sCurrYr + "TxSlab1Wmn";
                    }
                }
                //Basic Exemption limit
                double dBasicTaxExmpLmt = this.mDicParamSlabs[dListSaved].DblValue;
                double dBala = 0;   //balance of BasicExmptn Limit after Subtracting Total Income
                // Zero or negative income leaves dBasicBal at 0, so the whole limit passes on.
                if (dAmt1 > 0 && dAmt1 < dBasicTaxExmpLmt)
                {
                    //BasicBalance Finalised
                    this.dBasicBal = dAmt1;

                }
                else if (dAmt1 > 0 && dAmt1 >= dBasicTaxExmpLmt)
                {
                    this.dBasicBal = dBasicTaxExmpLmt;
                }

                dBala = dBasicTaxExmpLmt - this.dBasicBal;
                if (dBala > 0 && cNetI_Cg.dSt10 > 0)
                {
                    // Example: limit 150,000 with income 100,000 leaves 50,000; dSt10 30,000 takes
                    // 30,000, and the last 20,000 goes to dBalBasic4LT.
                    this.dBalBasic4ST = Math.Min(cNetI_Cg.dSt10, dBala);
                }

                dBala = dBasicTaxExmpLmt - (this.dBasicBal + this.dBalBasic4ST);
                // dBalBasic4LT is the remainder, capped at dNetLtI.
                if (dBala > 0 && cNetI_Cg.dNetLtI > 0)
                {
                    //All balance of dBasicBal and dBalBasic4ST is eligible for Ltg/Stg 
                    this.dBalBasic4LT = Math.Min(cNetI_Cg.dNetLtI, dBala);
                }
            }
        }
    }

    class Give_NetIncmWo_LtSt
    {
        Dictionary<string, Anx_Fnl_Vals> mStoredFinalVals;
        public double dNetIaf_6a;
        public double dNetIb4_6A;

        public Give_NetIncmWo_LtSt(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal)
        {

            mStoredFinalVals = htStordFnlVal;
            this.dNetIb4_6A = 0.0;
            this.dNetIaf_6a = 0.0;

            Cal_NetIncm();
        }

        private void Cal_NetIncm()
        {
            double dSal = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Sal");
            double dHp = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Hp");
            double dBp = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Bp");
            double dOs = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Os");
            double d6 = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlCal_D6A");

            // Salary enters as is, but house property, business and other sources are floored at
            // zero, so their losses do not reduce it. The 6A deduction comes afterwards, and
            // dNetIaf_6a may go negative.
            dNetIb4_6A = dSal + (dHp > 0 ? dHp : 0) + (dBp > 0 ? dBp : 0) + (dOs > 0 ? dOs : 0);
            dNetIaf_6a = dNetIb4_6A - d6;
        }
    }

    /// <summary>
    /// Calculates Long/Short term income based on normal tax being applied to 
    /// income.(Long Term included)
    /// </summary>

    class Give_NetIncm_Cg
    {
        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        public double dNetCg;
        public double dNetLtI;
        public double dStActl;
        public double dNetStI;
        public double dStNorm;
        public double dSt10;

        public Give_NetIncm_Cg(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal)
        {

            htStoredFnlVals = htStordFnlVal;
            this.dNetCg = 0;
            this.dNetLtI = 0;
            this.dNetStI = 0;
            this.dStActl = 0;
            this.dStNorm = 0;	//St. on which normal Pc to be Applied
            this.dSt10 = 0;	//St. on which 10% pc to be applied

            // Cal_NetIncm_Cg reads dNetLtI and dStActl, so it must run last.
            Cal_NetIncm_Lt();
            Cal_NetIncm_St();
            Cal_NetIncm_Cg();
        }

        private void Cal_NetIncm_Lt()
        {
            double dAmt1 = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlRslt_Lt");
            this.dNetLtI = (dAmt1 > 0) ? dAmt1 : 0;
        }

        /// <summary>
        /// ST 10% pc can be allowed after setting off of Losses
        /// </summary>

        private void Cal_NetIncm_St()
        {
            //Amt1 is AmtOn which 10% = dST10Pc Tax to be applied
            double dAmt1 = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlRslt_St");
            //If dAmt1 < 0 : Set Off St % are more than Short Term Incomes. No Tax is to be charged for this portion
            double dST10Pc = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "ST_10pcTot");
            // dStActl keeps a short-term loss, which then reduces dNetCg; dNetLtI is floored at
            // zero but dStActl is not. E.g. long-term 50,000 with short-term -20,000 gives 30,000.
            dStActl = dAmt1;
            if (dAmt1 > 0)
            {
                this.dNetStI = dAmt1;
                //For Normal Tax Calculation
                this.dStNorm = dAmt1;

                // Split so that dSt10 plus dStNorm equals the short-term income: 100,000 with
                // ST_10pcTot 30,000 gives 30,000 and 70,000; with 120,000 it gives 100,000 and 0.
                if (dST10Pc > 0)
                {
                    //We have to apply S.10% diff. Rate Tax on Set Off Short Term Income
                    double dAmt2 = dAmt1 - dST10Pc;
                    this.dStNorm = (dAmt2 <= 0) ? 0 : dAmt2;
                    this.dSt10 = Math.Min(dAmt1, dST10Pc);
                }
            }
        }

        private void Cal_NetIncm_Cg()
        {
            double dAmt1 = this.dNetLtI + this.dStActl;
            this.dNetCg = (dAmt1 > 0) ? dAmt1 : 0;
        }
    }

    class AgrIRebate
    {
        double dAgrIncm;
        double dCurTot;
        string sStatus;
        string sMargnl;
        Dictionary<string, ParamSlab> mDicParamSlabs;
        Mst_Cly_Off mClyAll;

        public double dSlabAgrI;
        public double dAgrTot;
        public double dAgrReb;

        public AgrIRebate(double dAgrI, double dCurRs, string sStat,
            Dictionary<string, ParamSlab> pDicParamSlabs, string sMrgnl, Mst_Cly_Off pClyAll)
        {
            this.dAgrIncm = dAgrI;
            this.dCurTot = dCurRs;
            this.sStatus = sStat;
            this.mDicParamSlabs = pDicParamSlabs;
            this.sMargnl = sMrgnl;
            this.mClyAll = pClyAll;

            this.dSlabAgrI = 0;
            this.dAgrTot = 0;
            this.dAgrReb = 0;

            FindAgriRebate();
        }

        /// <summary>
        /// Add Agriculture Income with Basic Exmpt Limit depending upon the Status
        /// and find the Tax on the lower of this sum and the Curr Income
        /// </summary>

        private void FindAgriRebate()
        {
            string sCurrYr = 2008.ToString();
            string sStrPlus = "_I";
            string sStrPl1Put = "I";

            // LTO is tested before BP, and senior before women. Only LTO and BP change the rate
            // key, which then uses the status itself; any other status keeps the individual keys.
            if (Status.IsStatusTrue(sStatus, "LTO"))
            {
                sStrPlus = "_Co";
                sStrPl1Put = sStatus;
            }
            else if (Status.IsStatusTrue(sStatus, "BP"))
            {
                sStrPlus = "_Fm";
                sStrPl1Put = sStatus;
            }
                //Add Basic Limit
            else if (Status.IsStatusTrue(sStatus, "I"))
            {

                if (mClyAll.IsSeniorCtzn(Convert.ToInt32(sCurrYr)))
                {
                    // No underscore: the keys are TxSlab1Snr and TxSlab1Wmn.
                    sStrPlus = "Snr";
                }
                else if (mClyAll.ClyPersonal.Sex == 2 &&
                         mClyAll.Res_Status == 1)
                {
                    sStrPlus = "Wmn";
                }
            }

            this.dSlabAgrI = mDicParamSlabs[sCurrYr + "TxSlab1" + sStrPlus].DblValue;

            double dAmt1 = mDicParamSlabs[sCurrYr + "TxPc1_" + sStrPl1Put].DblValue;

            this.dAgrTot = dAgrIncm + this.dSlabAgrI;

            //Agreg Tax Rate can never go beyond Tax Rates of Curr Incm. If it is More
            //then it is to be set off wit Curr Income so that no benefit is pushed to 
            //Current Income. Very Important Operation
            double dAmt3 = Math.Min(dAgrTot, dCurTot);
            // E.g. agricultural income 50,000 plus slab 150,000 gives 200,000; with a current
            // total of 180,000 the tax is found on 180,000.
            this.dAgrReb = TaxUtils.FindTax(dAmt3, 2008, sStatus, mDicParamSlabs, sMargnl, mClyAll);

        }
    }
}
