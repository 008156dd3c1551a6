/*
 * TaxAdvCal does all its work in its constructor. It sums each quarter's input rows by code, then,
 * for each quarter, nets the income heads and spreads the first slab amount over ordinary income,
 * then dSt111a, then long-term gains. It then taxes each part, adds surcharge and cess, and sets
 * the instalment to pay, which callers read from the public per-quarter arrays. The per-quarter
 * steps share scalar fields that are cleared at the top of each pass and must run in the
 * constructor's order. Sec115WK likewise fills d115WkAmt and its working text in its constructor.
 */
using System;
using System.Collections.Generic;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// Results are ready once the constructor returns. Quarter indexes run 0 to 3, and index 0 is
    /// skipped unless the status matches LTOBPC, which leaves its results at zero.
    /// </summary>
    class TaxAdvCal
    {
        /// <summary>
        /// Rates and limits are keyed by a year prefix plus a name. A missing key makes the
        /// dictionary indexer throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, ParamSlab> mDicPrmSlabs;
        /// <summary>
        /// Supplies the status string and the return and personal details read by the slab, tax,
        /// surcharge and instalment steps.
        /// </summary>
        private readonly Mst_Cly_Off mClyAll;
        private readonly AdvTxCalInfo mAtcInfo;//set in constructor

        /// <summary>
        /// Per-quarter totals of input amounts by code, filled by Get_AtcTotals with input quarter
        /// n at index n-1. Rows whose code is not listed add nothing.
        /// </summary>
        private readonly double[] mdQTotSal = new double[4];
        private readonly double[] mdQTotHp = new double[4];
        private readonly double[] mdQTotBp = new double[4];
        private readonly double[] mdQTotOs = new double[4];
        private readonly double[] mdQTotStN = new double[4];
        private readonly double[] mdQTotSt10 = new double[4];
        private readonly double[] mdQTotLt10 = new double[4];
        private readonly double[] mdQTotLt20 = new double[4];
        private readonly double[] mdQTot6a = new double[4];
        private readonly double[] mdQTotTds = new double[4];
        private readonly double[] mdQSurChrg = new double[4];
        private readonly double[] mdQEduCess = new double[4];
        //high sub scripts stands for cumulative upto corrosponding quarter
        private readonly double[] mdTaxOthr = new double[4];
        private readonly double[] mdTaxSt10 = new double[4];
        private readonly double[] mdTaxLt20 = new double[4];
        private readonly double[] mdTaxLt10 = new double[4];
        private readonly double[] mdBalBasic = new double[4];
        //low subscription stands for separate tax amount for corrosponding quarter
        public readonly double[] mdQTaxes = new double[4];
        public readonly double[] mdQTxScEc = new double[4];
        public readonly double[] mdQAdvTx2Pay = new double[4];
        public readonly double[] mdQEstIncm = new double[4];
        /// <summary>
        /// Tax on each income part for each quarter. A part whose condition fails stays zero for
        /// that quarter.
        /// </summary>
        private readonly double[] dTax_Lotry = new double[4];
        private readonly double[] dTax_AnonyDontn = new double[4];
        private readonly double[] dTax_St10 = new double[4];
        private readonly double[] dTax_LtG20 = new double[4];
        private readonly double[] dTax_LtG10 = new double[4];
        private readonly double[] dTax_BalIncm = new double[4];
        private readonly double[] dTax_BukProf = new double[4];

        /// <summary>
        /// Incomes actually taxed at slab rates and at the short-term rate, recorded by the tax
        /// steps.
        /// </summary>
        private double dIncm4Tax_Bal = 0, dIncm4Tax_St10 = 0;

        //---------------

        private double dNetIb4_6a = 0;//included in other income ordinary rate net income before 6a but after set off
        private double dNetIaf_6a = 0;//ordinary rate net income afte 6a deduction
        /// <summary>
        /// The share of the first slab amount used by ordinary income, then dSt111a, then long-term
        /// gains. Set by Cal_BasicBal and left zero when the status matches LTOBP.
        /// </summary>
        private double dBasicBal = 0;
        private double dBalBasic4ST = 0;
        private double dBalBasic4LT = 0;
        private double dNetLtGn = 0;
        private double dNetCg = 0;
        private double dStNetGn = 0;
        private double dStNorm = 0;
        private double dSt111a = 0;
        private double dStOrgnl = 0;
        private double dAgrIncm = 0;
        private double dLottryAmt = 0;
        private double dAnonyDontn = 0;

        //-----------------------

        public TaxAdvCal(Dictionary<string, ParamSlab> pSlabs, Mst_Cly_Off pClyAll, AdvTxCalInfo pAtcInfo)
        {
            mDicPrmSlabs = pSlabs;
            mClyAll = pClyAll;
            mAtcInfo = pAtcInfo;

            Get_AtcTotals();
            int iStrtQtr = Status.IsStatusTrue(mClyAll.Status, "LTOBPC") ? 0 : 1;
            for (int iQtr = iStrtQtr; iQtr < 4; iQtr++)//<4 needs if q mapping is done
            {
                // Every per-quarter scalar is cleared so nothing leaks from the previous quarter,
                // since later steps set some of them only conditionally.
                dNetLtGn = 0;
                dNetCg = 0;
                dStNetGn = 0;
                dStNorm = 0;
                dSt111a = 0;
                dStOrgnl = 0;
                dAgrIncm = 0;
                dLottryAmt = 0;
                dAnonyDontn = 0;
                dBasicBal = 0;
                dBalBasic4ST = 0;
                dBalBasic4LT = 0;
                dNetIb4_6a = 0;
                dNetIaf_6a = 0;
                dIncm4Tax_Bal = 0;
                dIncm4Tax_St10 = 0;

                // Order matters: Cal_NetIncm_Cg needs the long- and short-term results,
                // Cal_BasicBal needs dNetIaf_6a, dStNorm, dSt111a and dNetLtGn, and the tax steps
                // read the slab shares it sets.
                Cal_NetIncmWoCg(iQtr);
                Cal_NetIncm_Lt(iQtr);
                Cal_NetIncm_St(iQtr);
                Cal_NetIncm_Cg();
                Cal_BasicBal();

                Get_TaxLottery(iQtr);
                Get_TaxAnonyDontn(iQtr);
                Get_TaxLt10(iQtr);
                Get_TaxLt20(iQtr);
                Get_TaxSt111a(iQtr);
                Get_TaxOnBalIncm(iQtr);
                //taxes = Lotry + AnonyDontn + ST = LT10 + LT20 + OnBalIncm
                mdQTaxes[iQtr] = dTax_Lotry[iQtr] + dTax_AnonyDontn[iQtr] + dTax_St10[iQtr]
                                    + dTax_LtG10[iQtr] + dTax_LtG20[iQtr] + dTax_BalIncm[iQtr];
                // Surcharge and cess need mdQTaxes and mdQEstIncm complete, and the instalment
                // needs their total in mdQTxScEc.
                Get_SurC_EduC(iQtr);
                Get_Qrtr2Pay(iQtr);
            }
        }
        //end constructor

        //-----

        private void Get_AtcTotals()
        {
            string sUniqCd;
            string sQ;
            double dAmt;
            // Each row adds its four quarter amounts to the array for its P_Fix_Cd. All ten ATC_6A
            // codes feed mdQTot6a.
            foreach (Anx_AdvTx_Cal oAtc in mAtcInfo.AtcMn)
            {
                sUniqCd = oAtc.P_Fix_Cd;
                for (int iQtr = 1; iQtr < 5; iQtr++)
                {
                    sQ = "CQ" + iQtr + "Amt";
                    if (iQtr == 1)
                    {
                        dAmt = oAtc.C_Q1Amt;
                    }
                    else if (iQtr == 2)
                    {
                        dAmt = oAtc.C_Q2Amt;
                    }
                    else if (iQtr == 3)
                    {
                        dAmt = oAtc.C_Q3Amt;
                    }
                    else
                    {
                        dAmt = oAtc.C_Q4Amt;
                    }

                    switch (sUniqCd)
                    {
                        case "ATC_SAL":
                            mdQTotSal[iQtr - 1] += dAmt;
                            break;
                        case "ATC_HP":
                            mdQTotHp[iQtr - 1] += dAmt;
                            break;
                        case "ATC_BP":
                            mdQTotBp[iQtr - 1] += dAmt;
                            break;
                        case "ATC_OS":
                            mdQTotOs[iQtr - 1] += dAmt;
                            break;
                        case "ATC_ST_Nrml":
                            mdQTotStN[iQtr - 1] += dAmt;
                            break;
                        case "ATC_ST_Spcl":
                            mdQTotSt10[iQtr - 1] += dAmt;
                            break;
                        case "ATC_LT10":
                            mdQTotLt10[iQtr - 1] += dAmt;
                            break;
                        case "ATC_LT20":
                            mdQTotLt20[iQtr - 1] += dAmt;
                            break;
                        case "ATC_6A1":
                        case "ATC_6A2":
                        case "ATC_6A3":
                        case "ATC_6A4":
                        case "ATC_6A5":
                        case "ATC_6A6":
                        case "ATC_6A7":
                        case "ATC_6A8":
                        case "ATC_6A9":
                        case "ATC_6A10":
                            mdQTot6a[iQtr - 1] += dAmt;
                            break;
                        case "ATC_TDS":
                            mdQTotTds[iQtr - 1] += dAmt;
                            break;
                        default:
                            break;
                    }//end switch
                }//end for
            }//end foreach
        }//end Get_AtcTotals()

        //---

        private void Get_TaxLottery(int pQtr)
        {
            // The amount also enters the estimated income that Get_SurC_EduC compares with the
            // surcharge limit.
            double dPc = mDicPrmSlabs[BrileNex.Apps0809.Library.ConstantsYears.EYr + "TaxPc_Lotry"].DblValue;
            dTax_Lotry[pQtr] = dLottryAmt * dPc / 100;
            mdQEstIncm[pQtr] += dLottryAmt;
        }
        //--
        private void Get_TaxAnonyDontn(int pQtr)
        {
            // Runs only when the status matches GDEW; otherwise this part's tax and income stay
            // zero.
            if (Status.IsStatusTrue(mClyAll.Status, "GDEW"))
            {
                double dPc = mDicPrmSlabs[BrileNex.Apps0809.Library.ConstantsYears.EYr + "TaxPc_AnonyDontn"].DblValue;
                dTax_AnonyDontn[pQtr] = dAnonyDontn * dPc / 100;
                mdQEstIncm[pQtr] += dAnonyDontn;
            }
        }
        //--
        private void Get_TaxLt10(int pQtr)
        {
            // Taxed at a fixed rate on the part of the floored dNetLtGn that the 20% gains do not
            // take, less the exemption those gains leave unused; nothing when that is not positive.
            double dLt20 = Get_Lt20Gain(pQtr);
            // For example, with dNetLtGn 100000, quarter LT20 30000 and dBalBasic4LT 50000: dLt20
            // is 30000, the unused 20000 is taken off, and 50000 is taxed, giving 5000.
            double dAmt = dNetLtGn - dLt20 - Math.Max(dBalBasic4LT - dLt20, 0);
            if (dAmt > 0)
            {
                dTax_LtG10[pQtr] = dAmt * 10 / 100;
            }
            // Adds the long-term gain that Get_TaxLt20 does not count, so the two steps together
            // add dNetLtGn once.
            mdQEstIncm[pQtr] += dNetLtGn - dLt20;
        }
        //---
        private void Get_TaxLt20(int pQtr)
        {
            // The unused exemption is set against these gains first.
            double dAmt = Get_Lt20Gain(pQtr);
            // With the numbers above, 30000 does not exceed 50000, so no tax arises here, but
            // 30000 still enters the estimated income.
            if (dAmt > dBalBasic4LT)
            {
                dTax_LtG20[pQtr] = (dAmt - dBalBasic4LT) * 20 / 100;
            }
            mdQEstIncm[pQtr] += dAmt;
        }
        //---
        // This quarter's gains taxed at 20%, capped at the floored dNetLtGn.
        private double Get_Lt20Gain(int pQtr)
        {
            return Math.Max(Math.Min(mdQTotLt20[pQtr], dNetLtGn), 0);
        }
        //---
        public void Get_TaxSt111a(int pQtr)
        {
            // Only the part of dSt111a beyond its slab share is taxed. When nothing is left,
            // neither dIncm4Tax_St10 nor the estimated income changes; otherwise dAmt plus the
            // share adds the whole dSt111a to income.
            double dAmt = dSt111a;
            double dPc = mDicPrmSlabs[BrileNex.Apps0809.Library.ConstantsYears.EYr + "TaxPc_St"].DblValue;
            dAmt -= dBalBasic4ST;

            if (dAmt > 0)
            {
                this.dIncm4Tax_St10 = dAmt;
                dTax_St10[pQtr] = (dAmt * dPc / 100);
                mdQEstIncm[pQtr] += (dAmt + dBalBasic4ST);
            }
        }//end Get_TaxSt111a

        private void Get_TaxOnBalIncm(int pQtr)
        {
            // nwrterc only gates this step: when ordinary income after 6a plus net capital gains
            // is not positive, no slab tax or estimated income is added.
            double nwrterc = dNetIaf_6a + dNetCg;
            // Balance income leaves out dSt111a and long-term gains, which are taxed by their own
            // steps.
            double dBalIncm = dNetIaf_6a + dStNorm;
            dBalIncm += dAgrIncm;
            dBalIncm -= dLottryAmt + dAnonyDontn;

            double dBukPft = 0;
            dBalIncm -= dBukPft;

            if (nwrterc > 0)
            {
                // FindTax gets Y when the return's Mrgnl_Rate is 2 and N otherwise.
                string s89A = (mClyAll.ClyReturn.Mrgnl_Rate == 2) ? "Y" : "N";
                this.dIncm4Tax_Bal = dBalIncm;
                dTax_BalIncm[pQtr] = BrileNex.ITax0809.Data.TaxUtils.FindTax(dBalIncm, BrileNex.Apps0809.Library.ConstantsYears.EYr, mClyAll.Status, mDicPrmSlabs, s89A, mClyAll);
                mdQEstIncm[pQtr] += dBalIncm;
            }
        }//end Get_TaxOnBalIncm()

        /// <summary>
        /// nett income is calculated after all set off w/o nett lt gain and cg
        /// 20091217 CQI 400 (net income is not to be set off against 6a, preprint 2d made positve for 2d<0 etc.)
        /// </summary> 
        private void Cal_NetIncmWoCg(int pQtr)
        {
            double dSal, dHP, dBP, dOS, d6a;
            double d4Deln = 0;
            dSal = mdQTotSal[pQtr];
            dHP = mdQTotHp[pQtr];
            dBP = mdQTotBp[pQtr];
            dOS = mdQTotOs[pQtr];
            d6a = mdQTot6a[pQtr];
            // With positive salary and a business loss, salary absorbs house and other losses
            // first, and the business loss is set only against positive house and other income.
            // For example, salary 100000, HP -30000, BP -20000, OS 10000: 30000 comes off salary,
            // leaving 70000; 10000 - 20000 floors to 0, so dNetIb4_6a is 70000.
            if (dSal > 0 && dBP < 0)
            {
                //set off of b.p within ordnry
                double dSrc = (dHP < 0 ? 0 : dHP) + (dOS < 0 ? 0 : dOS);
                double dDstn = (dHP < 0 ? Math.Abs(dHP) : 0) + (dOS < 0 ? Math.Abs(dOS) : 0);
                double mindc = Math.Min(dSal, dDstn);
                dDstn = dDstn - mindc;
                dSal = dSal - mindc;
                double dbal = dSrc + dBP - dDstn;
                this.dNetIb4_6a = (dbal <= 0 ? 0 : dbal) + dSal;
            }
            else
            {
                // Otherwise all heads are summed and a net loss floors to zero.
                this.dNetIb4_6a = dSal + dHP + dBP + dOS + d4Deln;
                dNetIb4_6a = dNetIb4_6a < 0 ? 0 : dNetIb4_6a; //setoff of negative income
            }

            // Not floored, so dNetIaf_6a goes negative when 6a deductions exceed the income.
            this.dNetIaf_6a = dNetIb4_6a - d6a;
        }

        private void Cal_NetIncm_Lt(int pQtr)
        {
            double dLt10 = mdQTotLt10[pQtr];
            double dLt20 = mdQTotLt20[pQtr];
            // A net loss across both long-term groups counts as zero.
            this.dNetLtGn = (dLt10 + dLt20) > 0 ? dLt10 + dLt20 : 0;
        }

        private void Cal_NetIncm_St(int pQtr)
        {
            double dSt = mdQTotStN[pQtr];
            double dSt10 = mdQTotSt10[pQtr];
            double dnet;
            double dStTot = dSt + dSt10;
            // dStOrgnl keeps the raw sum, even a loss, for Cal_NetIncm_Cg.
            dStOrgnl = dStTot;
            if (dStTot > 0)
            {
                this.dStNetGn = dStTot;
                // A loss on either short-term side reduces the other. For example, dSt -5000 and
                // dSt10 20000 give dStNorm 0 and dSt111a 15000; dSt 8000 and dSt10 -3000 give
                // dStNorm 5000 and dSt111a 0.
                dStNorm = dSt > 0 ? dStTot : 0;
                if (dSt10 > 0)
                {
                    dnet = dStTot - dSt10;
                    dStNorm = dnet <= 0 ? 0 : dnet;
                    dSt111a = Math.Min(dStTot, dSt10);
                }
            }
        }

        private void Cal_NetIncm_Cg()
        {
            // A short-term loss carried in dStOrgnl reduces long-term gains here, and the result
            // floors at zero.
            double dCg = dNetLtGn + dStOrgnl;
            this.dNetCg = dCg > 0 ? dCg : 0;
        }

        private void Cal_BasicBal()
        {
            string s = mClyAll.Status;
            string sYr = BrileNex.Apps0809.Library.ConstantsYears.EYr.ToString();
            // Statuses matching LTOBP get no slab shares, so all three stay zero.
            if (!Status.IsStatusTrue(s, "LTOBP"))
            {
                double bal = dNetIaf_6a;
                double another = dStNorm;
                double total = bal + another + dAgrIncm - (dLottryAmt + dAnonyDontn);
                // The key is TxSlab1_C only when the status equals C. Otherwise it is TxSlab1_I,
                // replaced by the senior variant or else the women variant, with senior checked
                // first.
                string sKey = sYr + "TxSlab1_C";
                if (s != "C")
                {
                    sKey = sYr + "TxSlab1_I";
                    if (mClyAll.IsSeniorCtzn(Convert.ToInt32(sYr)))
                    {
                        sKey = sYr + "TxSlab1Snr";
                    }
                    else if (SofIUtils.IsWomenAsse(s, mClyAll.ClyPersonal.Sex, mClyAll.Res_Status))
                    {
                        sKey = sYr + "TxSlab1Wmn";
                    }
                }
                // Shares fill in order up to dAss. For example, dAss 150000, total 100000, dSt111a
                // 30000 and positive dNetLtGn give dBasicBal 100000, dBalBasic4ST 30000 and
                // dBalBasic4LT 20000. A total of zero or less leaves dBasicBal at 0.
                double dAss = mDicPrmSlabs[sKey].DblValue;
                double d4Bal = 0;
                if (total > 0 && total < dAss)
                {
                    this.dBasicBal = total;
                }
                else if (total > 0 && total >= dAss)
                {
                    dBasicBal = dAss;
                }
                d4Bal = dAss - dBasicBal;
                if (d4Bal > 0 && dSt111a > 0)
                {
                    dBalBasic4ST = Math.Min(dSt111a, d4Bal);
                }
                d4Bal = dAss - (dBasicBal + dBalBasic4ST);
                if (d4Bal > 0 && dNetLtGn > 0)
                {
                    dBalBasic4LT = d4Bal;
                }
            }
        }
        //-----

        private void Get_SurC_EduC(int pQtr)
        {
            string sEdcPc = BrileNex.Apps0809.Library.ConstantsYears.EYr + "EduCss_Pc1";
            string sSrChPc;
            string sSrChLmt;
            // A status matching LTOBPC picks the keys ending in Co, where a match on O chooses
            // Pc2Co over Pc1Co. Other statuses use the Idvl keys.
            bool blIsCo = Status.IsStatusTrue(mClyAll.Status, "LTOBPC");
            if (blIsCo)
            {
                sSrChPc = BrileNex.Apps0809.Library.ConstantsYears.EYr + (Status.IsStatusTrue(mClyAll.Status, "O") ? "SurChg_Pc2Co" : "SurChg_Pc1Co");
                sSrChLmt = BrileNex.Apps0809.Library.ConstantsYears.EYr + "SurChg_Slb1Co";
            }
            else
            {
                sSrChPc = BrileNex.Apps0809.Library.ConstantsYears.EYr + "SurChg_Pc1Idvl";
                sSrChLmt = BrileNex.Apps0809.Library.ConstantsYears.EYr + "SurChg_Slb1Idvl";
            }

            double nSrChPc = mDicPrmSlabs[sSrChPc].DblValue;
            double nEdcPc = mDicPrmSlabs[sEdcPc].DblValue;
            double nSrChLmt = mDicPrmSlabs[sSrChLmt].DblValue;

            // Surcharge applies only when estimated income strictly exceeds the limit, and is
            // rounded to whole units; otherwise it stays zero.
            if (mdQEstIncm[pQtr] > nSrChLmt)
            {
                mdQSurChrg[pQtr] = BrileNex.Apps0809.Library.FormatHelper.Rounding(nSrChPc * mdQTaxes[pQtr] / 100, 0);
            }

            // Cess is charged on tax plus surcharge and is not rounded. For example, if the slabs
            // gave 10 and 3 and income is over the limit, tax 100000 gives surcharge 10000, cess
            // 3300 and mdQTxScEc 113300.
            mdQEduCess[pQtr] = (mdQTaxes[pQtr] + mdQSurChrg[pQtr]) * (nEdcPc / 100);
            mdQTxScEc[pQtr] = (mdQTaxes[pQtr] + mdQSurChrg[pQtr]) + mdQEduCess[pQtr];
        }

        private void Get_Qrtr2Pay(int pQtr)
        {
            string k;
            double i = 0;// as of no advance1=15% tax in q1 for non cos
            double i2;// advance2=30% tax in q2
            double i3;// advance3=30% tax in q3
            double i4;// advance4=25% tax in q4
            // Statuses matching LTO read AdvTxCo_Pc1 to 4 into indexes 0 to 3. Others get 0 at
            // index 0 and AdvTxOth_Pc1 to 3 at indexes 1 to 3.
            bool iscos = Status.IsStatusTrue(mClyAll.Status, "LTO");
            if (iscos)
            {
                k = BrileNex.Apps0809.Library.ConstantsYears.EYr + "AdvTxCo_Pc";
                i = mDicPrmSlabs[k + "1"].DblValue;
                i2 = mDicPrmSlabs[k + "2"].DblValue;
                i3 = mDicPrmSlabs[k + "3"].DblValue;
                i4 = mDicPrmSlabs[k + "4"].DblValue;
            }
            else
            {
                k = BrileNex.Apps0809.Library.ConstantsYears.EYr + "AdvTxOth_Pc";
                i2 = mDicPrmSlabs[k + "1"].DblValue;
                i3 = mDicPrmSlabs[k + "2"].DblValue;
                i4 = mDicPrmSlabs[k + "3"].DblValue;
            }
            double[] adQPc = new double[] { i, i2, i3, i4 };
            // The quarter's TDS is deducted first. The instalment is that quarter's percentage of
            // the rest, rounded to whole units, and stays zero when TDS covers the tax. For
            // example, 113300 less 13300 at 30 gives 30000.
            double dTotTxBfTds = mdQTxScEc[pQtr] - mdQTotTds[pQtr];
            if (dTotTxBfTds > 0)
            {
                mdQAdvTx2Pay[pQtr] = BrileNex.Apps0809.Library.FormatHelper.Rounding(adQPc[pQtr] * dTotTxBfTds / 100, 0);
            }
        }
    }//end class TaxAdvCal

    /// <summary>
    /// Does its work once in the constructor; callers then read d115WkAmt and s115WkWrkg.
    /// </summary>
    class Sec115WK
    {
        private Fbt_Return_Filed mFbtRetDtls;
        private DateTime mRetApplcblDate;
        private double mIntOnRs = -1;

        private readonly Dictionary<string, ParamSlab> mDicParamSlabs;
        private int mYear;
        private string SlabYr;

        public double d115WkAmt;
        public string s115WkWrkg;//set if d115WkAmt > 0
        public Sec115WK(double pIntOnRs, Fbt_Return_Filed pAst, DateTime pRetAppDt, Dictionary<string, ParamSlab> pSlabs, int pYear)
        {
            mFbtRetDtls = pAst;
            mRetApplcblDate = pRetAppDt;
            mIntOnRs = pIntOnRs;
            mDicParamSlabs = pSlabs;
            mYear = pYear;
            // pYear 1 selects slab keys prefixed 2008; any other value uses ConstantsYears.NYr.
            SlabYr = (mYear == 1 ? 2008.ToString() : BrileNex.Apps0809.Library.ConstantsYears.NYr.ToString());
            // Both outputs stay zero and empty unless UtilsDate.HasDate accepts Dt_115WK.
            d115WkAmt = 0;
            s115WkWrkg = "";
            DateTime dtTemp = mFbtRetDtls.Dt_115WK;
            if (BrileNex.Apps0809.Library.UtilsDate.HasDate(mFbtRetDtls.Dt_115WK))
            {
                WrkgSec115WK();
            }
        }

        private void WrkgSec115WK()
        {
            double dPc;
            int iBefMnths;
            dPc = mDicParamSlabs[SlabYr + "Fbt_Sec115WK_Pc1"].DblValue;
            // The month count that SofIUtils.GiveMonths returns for the applicable return date and
            // Dt_115WK. A value of zero or less leaves the outputs unset.
            iBefMnths = SofIUtils.GiveMonths(mRetApplcblDate, mFbtRetDtls.Dt_115WK, 0);
            // The rounded value replaces mIntOnRs and is the one used in both the amount and the
            // working text.
            mIntOnRs = BrileNex.ITax0809.Data.TaxUtils.Round100(mIntOnRs);//CQI
            if (iBefMnths > 0)
            {
                //(15 % of Rs. 1,44,99,500 X 0/12 = Nil (less than one year interest of Rs. 2,00,00,000 is available to withdraw))
                d115WkAmt = dPc * mIntOnRs * iBefMnths / 100;
                // For example, with a rate of 15, a rounded interest of 1000 and 2 months, the
                // amount is 15 × 1000 × 2 / 100 = 300, and the text reads (15% x 1000 x 2)/100). A
                // product of zero or less becomes 0.
                d115WkAmt = d115WkAmt > 0 ? BrileNex.Apps0809.Library.FormatHelper.Rounding(d115WkAmt, 0) : 0;
                s115WkWrkg = "(" + dPc + "% x " + mIntOnRs + " x " + iBefMnths + ")/100)";
            }
        }
    }//end class Sec115WK
}//end namespace
