/*
 * Estimates advance tax for four quarters from annexure rows held in an AdvTxCalInfo. The
 * constructor allocates every per-quarter array and sums each row's four quarterly amounts into
 * income-head totals by code. Then, for each quarter, it runs a fixed chain: net income without
 * capital gains, long- and short-term gains, combined gains, the basic-exemption split, the tax on
 * each income part, surcharge and cess, and the instalment due. The steps pass values through
 * shared scalar fields that the loop zeroes before each quarter, so each step reads what the
 * earlier steps of the same quarter wrote.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// All work happens in the constructor; callers read the public per-quarter arrays afterwards,
    /// each indexed 0 to 3.
    /// </summary>
    class TaxAdvCal
    {
        #region Internal Variables
        /// <summary>
        /// Parameter values keyed by a year prefix plus a name; every lookup indexes the dictionary
        /// directly, so a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, ParamSlab> mDicPrmSlabs;
        /// <summary>
        /// Assessee record whose Status code drives the company and other branches; it also
        /// supplies the marginal-rate flag, sex, residence and senior-citizen test.
        /// </summary>
        private Mst_Cly_Off mClyAll;
        /// <summary>
        /// Source of the annexure rows, enumerated through AtcMn.
        /// </summary>
        private AdvTxCalInfo mAtcInfo;
        #endregion

        #region Data Variables
        //Provided in Annexure (Starts)
        private double[] mdQTotSal;
        /// <summary>
        /// Like mdQTotSal, each mdQTot array holds one sum per quarter, with index m - 1 taking the
        /// rows' C_Q{m}Amt values.
        /// </summary>
        private double[] mdQTotHp;
        private double[] mdQTotBp;
        private double[] mdQTotOs;
        private double[] mdQTotStN;
        private double[] mdQTotSt10;
        private double[] mdQTotLt10;
        private double[] mdQTotLt20;
        /// <summary>
        /// Sum of every ATC_6A1 to ATC_6A10 row, subtracted from net income as one deduction.
        /// </summary>
        private double[] mdQTot6a;
        /// <summary>
        /// Tax deducted at source per quarter, netted off before the instalment percentage is
        /// applied.
        /// </summary>
        private double[] mdQTotTds;
        //Provided in Annexure (Ends)

        //Additional variables for Formula (Starts)
        private double[] mdQSurChrg;
        /// <summary>
        /// Surcharge stays 0 for a quarter whose estimated income does not exceed the surcharge
        /// slab; cess is always computed.
        /// </summary>
        private double[] mdQEduCess;
        //Additional variables for Formula (Ends)

        //Tax Calculation variables (Starts)
        private double[] mdTaxOthr;
        private double[] mdTaxSt10;
        private double[] mdTaxLt20;
        private double[] mdTaxLt10;
        private double[] mdBalBasic;
        //Tax Calculation variables (Ends)

        //New 2 Presents (Starts)
        private double[] dTax_LtG10;
        private double[] dTax_LtG20;
        private double[] dTax_St10;
        private double[] dTax_BalIncm;
        private double[] dTax_Lotry;
        private double[] dTax_AnonyDontn;
        private double[] dTax_BukProf;
        //New 2 Presents (Ends)

        //Calc Taxable Income (Starts) - Having Basic Exemption Limit Considered. [somewhat same logic-dCal_TotIncm]
        private double dIncm4Tax_Bal;
        /// <summary>
        /// Taxable amounts actually charged in the current quarter, written by Get_TaxOnBalIncm and
        /// Get_TaxSt111a.
        /// </summary>
        private double dIncm4Tax_St10;
        //Calc Taxable Income (Ends)

        //dCalNetIncm/CalOthers (Canbe used in this class - avoid for reusability)(Starts)
        private double dNetIb4_6a;
        /// <summary>
        /// Net income before and after the 6a deduction; only the before value is floored, so the
        /// after value can be negative.
        /// </summary>
        private double dNetIaf_6a;
        //dCalNetIncm/CalOthers (Canbe used in this class - avoid for reusability)(Ends)

        //ITACalculate:WrkgBalIncm (Starts): No Change - Copy as is; Used in B/S/P & O 
        private double dBasicBal;
        /// <summary>
        /// Parts of the basic exemption left after ordinary income: first given to dSt111a, then
        /// any remainder to long-term gains.
        /// </summary>
        private double dBalBasic4ST;
        private double dBalBasic4LT;
        //Guidance: CommonLib.Mdl in static Double Fn Call_HowWrkgBalIncm2 (Ends)

        //Revised : Fn 1.4 - Net Taxable Income - Capital Gains (Starts)
        private double dNetLtGn;
        /// <summary>
        /// Combined long- and short-term gains, floored at zero.
        /// </summary>
        private double dNetCg;
        //Revised : Fn 1.4 - Net Taxable Income - Capital Gains (Ends)

        //Fn 1.6 - Net Taxable Income - Short Term Capital Gains (Starts)
        private double dStNetGn;
        /// <summary>
        /// dStNorm is the ordinary short-term gain, dSt111a the special part, and dStOrgnl the raw
        /// total, which may be negative.
        /// </summary>
        private double dStNorm;
        private double dSt111a;
        private double dStOrgnl;
        //Fn 1.6 - Net Taxable Income - Short Term Capital Gains (Ends)

        //Other Fns (Starts)
        private double dAgrIncm;
        /// <summary>
        /// Zeroed each quarter, then subtracted or taxed by the lottery, donation, exemption and
        /// balance-income steps.
        /// </summary>
        private double dLottryAmt;
        private double dAnonyDontn;
        //Other Fns (Ends)
        #endregion

        #region Get Properties (Taxes/SurC/EduC - All w.r.t. to Qtrs)
        public double[] mdQTaxes;
        /// <summary>
        /// Tax plus surcharge plus cess for each quarter.
        /// </summary>
        public double[] mdQTxScEc;
        /// <summary>
        /// Rounded instalment due per quarter; it stays 0 for a skipped quarter or where tax does
        /// not exceed TDS.
        /// </summary>
        public double[] mdQAdvTx2Pay;
        /// <summary>
        /// Estimated income, built up as each tax step adds the income it taxed, and compared with
        /// the surcharge slab.
        /// </summary>
        public double[] mdQEstIncm;
        #endregion

        public TaxAdvCal(Dictionary<string, ParamSlab> pSlabs, Mst_Cly_Off pClyAll, AdvTxCalInfo pAtcInfo)
        {
            this.mDicPrmSlabs = pSlabs;
            this.mClyAll = pClyAll;
            this.mAtcInfo = pAtcInfo;
            int i;
            // Every array has four zeroed slots, one per quarter; Get_AtcTotals and the tax steps
            // rely on the zero start because they only add.
            this.mdQTotSal = new double[4];
            this.mdQTotHp = new double[4];
            this.mdQTotBp = new double[4];
            this.mdQTotOs = new double[4];
            this.mdQTotStN = new double[4];
            this.mdQTotSt10 = new double[4];
            this.mdQTotLt10 = new double[4];
            this.mdQTotLt20 = new double[4];
            this.mdQTot6a = new double[4];
            this.mdQSurChrg = new double[4];
            this.mdQEduCess = new double[4];
            this.mdQTotTds = new double[4];
            this.mdTaxOthr = new double[4];
            this.mdTaxSt10 = new double[4];
            this.mdTaxLt10 = new double[4];
            this.mdTaxLt20 = new double[4];
            this.mdBalBasic = new double[4];
            this.mdQTaxes = new double[4];
            this.mdQTxScEc = new double[4];
            this.mdQAdvTx2Pay = new double[4];
            this.mdQEstIncm = new double[4];
            this.dTax_Lotry = new double[4];
            this.dTax_AnonyDontn = new double[4];
            this.dTax_St10 = new double[4];
            this.dTax_LtG20 = new double[4];
            this.dTax_LtG10 = new double[4];
            this.dTax_BalIncm = new double[4];
            this.dTax_BukProf = new double[4];

            //1.0 - Getting Totals Starts
            this.Get_AtcTotals();
            //1.0 - Getting Totals Ends

            //2.0 - Calculation Starts
            int iStart = Status.IsStatusTrue(mClyAll.Status, "LTOBPC") ? 0 : 1;
            // Quarter 0 is computed only when Status.IsStatusTrue matches "LTOBPC"; otherwise its
            // slots stay zero, matching the zero first percentage Get_Qrtr2Pay uses in the
            // non-"LTO" case.
            for (i = iStart; i < 4; i++)
            {
                // The scalar working fields are shared by all steps, so they are cleared here;
                // otherwise one quarter's values would leak into the next, since, for instance,
                // Cal_NetIncm_St sets dSt111a only when there is a special gain.
                this.dNetLtGn = 0;
                this.dNetCg = 0;
                this.dStNetGn = 0;
                this.dStNorm = 0;
                this.dSt111a = 0;
                this.dStOrgnl = 0;
                this.dAgrIncm = 0;
                this.dLottryAmt = 0;
                this.dAnonyDontn = 0;
                this.dBasicBal = 0;
                this.dBalBasic4ST = 0;
                this.dBalBasic4LT = 0;
                this.dNetIb4_6a = 0;
                this.dNetIaf_6a = 0;
                this.dIncm4Tax_Bal = 0;
                this.dIncm4Tax_St10 = 0;

                // Order matters: Cal_NetIncm_Cg needs dNetLtGn and dStOrgnl, Cal_BasicBal needs
                // the net income, dSt111a and dNetLtGn, and Get_TaxSt111a needs dBalBasic4ST.
                Cal_NetIncmWoCg(i);     //#1.1
                Cal_NetIncm_Lt(i);      //#1.4
                Cal_NetIncm_St(i);      //#1.6
                Cal_NetIncm_Cg();       //#1.7
                Cal_BasicBal();         //#2.0

                //Tax Calculation Starts
                Get_TaxLottery(i);      //#5.0 & #5.1
                Get_TaxAnonyDontn(i);   //#6.0 & #6.1
                Get_TaxLt10(i);         //#7.0
                Get_TaxLt20(i);         //#8.0
                Get_TaxSt111a(i);       //#9.0 & #9.1
                // The six taxes are summed into mdQTaxes before Get_SurC_EduC reads them, and
                // mdQTxScEc must exist before Get_Qrtr2Pay runs.
                Get_TaxOnBalIncm(i);    //#10.0 & #10.1
                //Tax Calculation Ends

                this.mdQTaxes[i] = dTax_Lotry[i] + dTax_AnonyDontn[i] + dTax_St10[i] + dTax_LtG10[i] + dTax_LtG20[i] + dTax_BalIncm[i];

                //Get_Surc
                this.Get_SurC_EduC(i);
                //Get_Result
                this.Get_Qrtr2Pay(i);
            }//End or For i
            //2.0 - Calculation Ends
        }//End or Contructor

        #region Get Totals
        /// <summary>
        /// Adds each row's four quarterly amounts into the total array chosen by its P_Fix_Cd. Rows
        /// sharing a code accumulate, and codes not listed in the switch are ignored.
        /// </summary>
        private void Get_AtcTotals()
        {
            string key, slb;
            double dAmt;
            foreach (Anx_AdvTx_Cal pTax_Id in mAtcInfo.AtcMn)
            {
                key = pTax_Id.P_Fix_Cd;
                // m runs from 1 to 4 to match the C_Q1Amt to C_Q4Amt properties, so the arrays are
                // indexed m - 1.
                for (int m = 1; m < 5; m++)
                {
                    slb = "CQ" + m + "Amt";
                    if (m == 1) dAmt = pTax_Id.C_Q1Amt;
                    else if (m == 2) dAmt = pTax_Id.C_Q2Amt;
                    else if (m == 3) dAmt = pTax_Id.C_Q3Amt;
                    else dAmt = pTax_Id.C_Q4Amt;

                    switch (key)
                    {
                        case "ATC_SAL": this.mdQTotSal[m - 1] += dAmt; break;
                        case "ATC_HP": this.mdQTotHp[m - 1] += dAmt; break;
                        case "ATC_BP": this.mdQTotBp[m - 1] += dAmt; break;
                        case "ATC_OS": this.mdQTotOs[m - 1] += dAmt; break;
                        case "ATC_ST_Nrml": this.mdQTotStN[m - 1] += dAmt; break;
                        case "ATC_ST_Spcl": this.mdQTotSt10[m - 1] += dAmt; break;
                        case "ATC_LT10": this.mdQTotLt10[m - 1] += dAmt; break;
                        case "ATC_LT20": this.mdQTotLt20[m - 1] += dAmt; break;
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
                            this.mdQTot6a[m - 1] += dAmt; break;
                        case "ATC_TDS": this.mdQTotTds[m - 1] += dAmt; break;
                    }
                }//End of For m
            }//End of FreachAdvTxList
        }//End of Function Get_AtcTotals
        #endregion

        #region Tax Calculation
        /// <summary>
        /// Taxes dLottryAmt at the flat TaxPc_Lotry percentage and counts it in estimated income;
        /// e.g. 10000 at 30 gives 3000.
        /// </summary>
        private void Get_TaxLottery(int pQtr)
        {
            double dSlb2TxLtryPc = mDicPrmSlabs[ConstantsYears.EYr + "TaxPc_Lotry"].DblValue;
            dTax_Lotry[pQtr] = ((dLottryAmt * dSlb2TxLtryPc) / 100);
            mdQEstIncm[pQtr] += dLottryAmt;
        }

        /// <summary>
        /// Applies only when the status matches "GDEW"; otherwise the quarter's donation tax and
        /// income stay zero.
        /// </summary>
        private void Get_TaxAnonyDontn(int pQtr)
        {
            if (Status.IsStatusTrue(mClyAll.Status, "GDEW"))
            {
                double dAnonyDontnPc = this.mDicPrmSlabs[ConstantsYears.EYr + "TaxPc_AnonyDontn"].DblValue;
                dTax_AnonyDontn[pQtr] = ((this.dAnonyDontn * dAnonyDontnPc) / 100);
                this.mdQEstIncm[pQtr] += this.dAnonyDontn;
            }
        }

        /// <summary>
        /// Applies a flat 10 percent to the quarter's raw ATC_LT10 total, so 50000 gives 5000; the
        /// 20 percent method below follows the same pattern.
        /// </summary>
        private void Get_TaxLt10(int pQtr)
        {
            double tmp = mdQTotLt10[pQtr];
            dTax_LtG10[pQtr] = ((tmp * 10) / 100);
            mdQEstIncm[pQtr] += tmp;
        }

        private void Get_TaxLt20(int pQtr)
        {
            double tmp = mdQTotLt20[pQtr];
            dTax_LtG20[pQtr] = ((tmp * 20) / 100);
            mdQEstIncm[pQtr] += tmp;
        }

        /// <summary>
        /// Charges the TaxPc_St percentage only on the part of dSt111a beyond the exemption left
        /// for it, yet adds the whole dSt111a to estimated income; e.g. 100000 with 30000 exemption
        /// left taxes 70000, which at 10 gives 7000, and adds 100000.
        /// </summary>
        public void Get_TaxSt111a(int pQtr)
        {
            double dAmt = this.dSt111a;
            double dSlb1StPc = this.mDicPrmSlabs[ConstantsYears.EYr + "TaxPc_St"].DblValue;
            dAmt -= this.dBalBasic4ST;
            if (dAmt > 0)
            {
                dIncm4Tax_St10 = dAmt;
                this.dTax_St10[pQtr] = (dAmt * dSlb1StPc) / 100;
                this.mdQEstIncm[pQtr] += (dAmt + this.dBalBasic4ST);
            }
        }

        /// <summary>
        /// Taxes the ordinary remainder through TaxUtils.FindTax, but only when income after 6a
        /// plus combined gains is positive; the local dNetCg hides the field of that name.
        /// </summary>
        private void Get_TaxOnBalIncm(int pQtr)
        {
            double dNetCg = (this.dNetIaf_6a + this.dNetCg);
            double dAmt = (this.dNetIaf_6a + this.dStNorm);
            dAmt += this.dAgrIncm;
            dAmt -= (this.dLottryAmt + this.dAnonyDontn);
            double dBukProfHome = 0;
            dAmt -= dBukProfHome;
            if (dNetCg > 0)
            {
                // A Mrgnl_Rate of 2 is passed to FindTax as "Y"; any other value is passed as "N".
                string margRate = this.mClyAll.ClyReturn.Mrgnl_Rate == 2 ? "Y" : "N";
                dIncm4Tax_Bal = dAmt;
                this.dTax_BalIncm[pQtr] = TaxUtils.FindTax(dAmt, ConstantsYears.EYr, this.mClyAll.Status, this.mDicPrmSlabs, margRate, this.mClyAll);
                this.mdQEstIncm[pQtr] += dAmt;
            }
        }

        #endregion

        #region Cal_NetIncmWoCg
        //CalculateNetIncomeRevisedNetIncomeLessLotteryAgriculture/Other (Revised)
        private void Cal_NetIncmWoCg(int pQtr)
        {
            double dNetSal = 0;
            double dNetHp = 0;
            double dNetBp = 0;
            double dNetOs = 0;
            double dAmt = 0;

            //1.1.0 - Main of Salary, Bp, Hp, Os
            dNetSal = this.mdQTotSal[pQtr];
            dNetHp = this.mdQTotHp[pQtr];
            dNetBp = this.mdQTotBp[pQtr];
            dNetOs = this.mdQTotOs[pQtr];
            dAmt = this.mdQTot6a[pQtr];
            //1.1.1 - Calculation
            if (dNetSal > 0 && dNetBp < 0)
            {
                // With positive salary and a business loss, house-property and other-sources
                // losses are set against salary first. The business loss, plus any loss left over,
                // reduces only positive house-property and other-sources income, floored at 0, so
                // it never cuts salary. E.g. salary 100000, house -20000, business -50000 and
                // other 30000: salary drops to 80000, 30000 - 50000 floors to 0, and the result is
                // 80000.
                double dAmtBp;
                dAmtBp = (dNetHp < 0 ? 0 : dNetHp) + (dNetOs < 0 ? 0 : dNetOs);
                double dUsingLss;
                dUsingLss = (dNetHp < 0 ? Math.Abs(dNetHp) : 0) + (dNetOs < 0 ? Math.Abs(dNetOs) : 0);

                double dUsedLss = 0;
                dUsedLss = Math.Min(dNetSal, dUsingLss);
                dUsingLss -= dUsedLss;
                dNetSal = dNetSal - dUsedLss;

                double a1 = dAmtBp + dNetBp - dUsingLss;

                dNetIb4_6a = ((a1 <= 0) ? 0 : a1) + dNetSal;
            }
            else
            {
                // Otherwise all four heads are summed, and a negative total becomes 0.
                dNetIb4_6a = dNetSal + dNetHp + dNetBp + dNetOs - 0;
                dNetIb4_6a = dNetIb4_6a < 0 ? 0 : dNetIb4_6a;
            }
            // The 6a deduction is taken after flooring, so dNetIaf_6a goes negative when
            // deductions exceed income.
            this.dNetIaf_6a = dNetIb4_6a - dAmt;
        }
        #endregion

        #region Cal_NetIncm_Lt
        /// <summary>
        /// Long-term gains at both rates, summed and floored at 0.
        /// </summary>
        private void Cal_NetIncm_Lt(int pQtr)
        {
            double LtclAvtG10pc = this.mdQTotLt10[pQtr];
            double LtChldrnggrLssExppc = this.mdQTotLt20[pQtr];
            this.dNetLtGn = (LtclAvtG10pc + LtChldrnggrLssExppc) > 0 ? (LtclAvtG10pc + LtChldrnggrLssExppc) : 0;
        }
        #endregion

        #region Cal_NetIncm_St
        /// <summary>
        /// Splits the short-term total into ordinary and special parts, and a loss in one part is
        /// absorbed by the other. E.g. ordinary -10000 and special 50000 give a total of 40000,
        /// dStNorm 0 and dSt111a 40000; ordinary 20000 and special 50000 give 20000 and 50000. When
        /// the total is not positive, both parts stay 0 but dStOrgnl keeps the raw total.
        /// </summary>
        private void Cal_NetIncm_St(int pQtr)
        {
            double StclAvt6a1a1 = this.mdQTotStN[pQtr];
            double StOthrChldrnggrLssExp111a1b = this.mdQTotSt10[pQtr];
            double SSlb1StclAvt;
            double dNetStPosInc1;
            double StBalPossInc111a1c = StclAvt6a1a1 + StOthrChldrnggrLssExp111a1b;
            this.dStOrgnl = StBalPossInc111a1c;
            if (StBalPossInc111a1c > 0)
            {
                this.dStNetGn = StBalPossInc111a1c;

                this.dStNorm = StclAvt6a1a1 > 0 ? StBalPossInc111a1c : 0;
                if (StOthrChldrnggrLssExp111a1b > 0)
                {
                    SSlb1StclAvt = StBalPossInc111a1c - StOthrChldrnggrLssExp111a1b;
                    dNetStPosInc1 = SSlb1StclAvt <= 0 ? 0 : SSlb1StclAvt;
                    this.dStNorm = dNetStPosInc1;
                    this.dSt111a = Math.Min(StBalPossInc111a1c, StOthrChldrnggrLssExp111a1b);
                }
            }
        }
        #endregion

        #region Cal_NetIncm_Cg
        /// <summary>
        /// Uses the raw short-term total, so a short-term loss reduces long-term gains before the
        /// result is floored at 0.
        /// </summary>
        private void Cal_NetIncm_Cg()
        {
            double tmp = dNetLtGn + this.dStOrgnl;
            this.dNetCg = tmp > 0 ? tmp : 0;
        }
        #endregion

        #region Cal_BasicBal
        /// <summary>
        /// Shares out the basic-exemption slab: ordinary income without gains uses it first, up to
        /// the limit, then dSt111a takes what it can, and any remainder goes to long-term gains
        /// when they are positive. E.g. limit 150000, income 100000 and dSt111a 80000 give 100000,
        /// 50000 and nothing for long-term gains. The method is skipped when the status matches
        /// "LTOBP", leaving all three at zero.
        /// </summary>
        private void Cal_BasicBal()
        {
            string status = this.mClyAll.Status;
            string fy_year = ConstantsYears.EYr.ToString();
            if (!Status.IsStatusTrue(status, "LTOBP"))
            {
                double dNetBal = this.dNetIaf_6a;
                double dNetNormalBonus = this.dStNorm;
                double dNetIncmWithoutCg = (dNetBal + dNetNormalBonus + this.dAgrIncm) - (this.dLottryAmt + this.dAnonyDontn);
                string sSlab1TxXpIAsse = fy_year + "TxSlab1_C";
                // A status of exactly "C" uses the _C slab; any other status uses _I, replaced by
                // the senior slab or, failing that, the women slab.
                if (status != "C")
                {
                    sSlab1TxXpIAsse = fy_year + "TxSlab1_I";
                    if (this.mClyAll.IsSeniorCtzn(Convert.ToInt32(fy_year)))
                    {
                        sSlab1TxXpIAsse = fy_year + "TxSlab1Snr";
                    }
                    else if (SofIUtils.IsWomenAsse(status, this.mClyAll.ClyPersonal.Sex, this.mClyAll.Res_Status))
                    {
                        sSlab1TxXpIAsse = fy_year + "TxSlab1Wmn";
                    }
                }
                double sSlab1TxXpIAsseAmt = mDicPrmSlabs[sSlab1TxXpIAsse].DblValue;
                double dAmtbasicBal = 0;
                // Zero or negative income leaves dBasicBal at 0, so the whole limit passes to
                // gains.
                if (dNetIncmWithoutCg > 0 && dNetIncmWithoutCg < sSlab1TxXpIAsseAmt)
                {
                    this.dBasicBal = dNetIncmWithoutCg;
                }
                else if (dNetIncmWithoutCg > 0 && dNetIncmWithoutCg >= sSlab1TxXpIAsseAmt)
                {
                    dBasicBal = sSlab1TxXpIAsseAmt;
                }
                dAmtbasicBal = sSlab1TxXpIAsseAmt - dBasicBal;
                if (dAmtbasicBal > 0 && this.dSt111a > 0)
                {
                    this.dBalBasic4ST = Math.Min(dSt111a, dAmtbasicBal);
                }
                dAmtbasicBal = sSlab1TxXpIAsseAmt - (dBasicBal + dBalBasic4ST);
                if (dAmtbasicBal > 0 && dNetLtGn > 0)
                {
                    dBalBasic4LT = dAmtbasicBal;
                }
            }
        }
        #endregion

        #region Get_SurCharge & EduCess
        /// <summary>
        /// The company keys apply when the status matches "LTOBPC", with Pc2Co instead of Pc1Co
        /// when it also matches "O". Surcharge is charged only when estimated income exceeds the
        /// slab, and cess is taken on tax plus surcharge without rounding; e.g. tax 100000 with
        /// surcharge 10 and cess 3 gives 10000, 3300 and a total of 113300.
        /// </summary>
        private void Get_SurC_EduC(int pQtr)
        {
            string surCharge, surChgSlb1;
            string sEdu_Cess_Pc = ConstantsYears.EYr.ToString() + "EduCss_Pc1";
            bool isCo = Status.IsStatusTrue(this.mClyAll.Status, "LTOBPC");

            if (isCo)
            {
                surCharge = ConstantsYears.EYr + (Status.IsStatusTrue(this.mClyAll.Status, "O") ? "SurChg_Pc2Co" : "SurChg_Pc1Co");
                surChgSlb1 = ConstantsYears.EYr + "SurChg_Slb1Co";
            }
            else
            {
                surCharge = ConstantsYears.EYr + "SurChg_Pc1Idvl";
                surChgSlb1 = ConstantsYears.EYr + "SurChg_Slb1Idvl";
            }
            double dSurCharge = this.mDicPrmSlabs[surCharge].DblValue;
            double dEduCess = this.mDicPrmSlabs[sEdu_Cess_Pc].DblValue;
            double dSurChgSlb1 = this.mDicPrmSlabs[surChgSlb1].DblValue;

            if (this.mdQEstIncm[pQtr] > dSurChgSlb1)
            {
                mdQSurChrg[pQtr] = FormatHelper.Rounding(((dSurCharge * mdQTaxes[pQtr]) / 100), 0);
            }
            this.mdQEduCess[pQtr] = (this.mdQTaxes[pQtr] + this.mdQSurChrg[pQtr]) * (dEduCess / 100);
            this.mdQTxScEc[pQtr] = this.mdQTaxes[pQtr] + this.mdQSurChrg[pQtr] + this.mdQEduCess[pQtr];
        }
        #endregion

        #region Get_Qrtr2Pay
        /// <summary>
        /// A quarter's instalment is the rounded percentage of that quarter's tax, surcharge and
        /// cess less its TDS. When the status matches "LTO", four percentages are read for quarters
        /// 0 to 3; otherwise three keyed 1 to 3 fill quarters 1 to 3, and quarter 0 uses 0.
        /// </summary>
        private void Get_Qrtr2Pay(int pQtr)
        {
            string prefix;
            double prcnt1 = 0;
            double prcnt2, prcnt3, prcnt4;
            bool isCo = Status.IsStatusTrue(mClyAll.Status, "LTO");

            if (isCo)
            {
                prefix = ConstantsYears.EYr + "AdvTxCo_Pc";
                prcnt1 = mDicPrmSlabs[prefix + "1"].DblValue;
                prcnt2 = mDicPrmSlabs[prefix + "2"].DblValue;
                prcnt3 = mDicPrmSlabs[prefix + "3"].DblValue;
                prcnt4 = mDicPrmSlabs[prefix + "4"].DblValue;
            }
            else
            {
                prefix = ConstantsYears.EYr + "AdvTxOth_Pc";
                prcnt2 = mDicPrmSlabs[prefix + "1"].DblValue;
                prcnt3 = mDicPrmSlabs[prefix + "2"].DblValue;
                prcnt4 = mDicPrmSlabs[prefix + "3"].DblValue;
            }

            double[] prcntAry = { prcnt1, prcnt2, prcnt3, prcnt4 };
            double dQtrs = 0;
            dQtrs = mdQTxScEc[pQtr] - mdQTotTds[pQtr];

            // If TDS covers the tax, the slot stays 0; e.g. 113300 less 13300 at 30 gives 30000.
            if (dQtrs > 0)
            {
                mdQAdvTx2Pay[pQtr] = FormatHelper.Rounding(((dQtrs * prcntAry[pQtr]) / 100), 0);
            }
        }
        #endregion
    }
}
