/*
 * Works out two charges for a fringe benefit tax return and keeps a text working for each. The
 * first is simple interest charged month by month on unpaid tax when total advance payments fall
 * short of a percentage of the tax. The second is a set of shortfall charges for each instalment,
 * with a schedule that depends on whether the status is company. Everything runs in the
 * constructor in a fixed order: store the inputs, pick the years, read two stored values, run
 * WrkgSec115Wj5, then WrkgSec115Wj, then add up the totals. Callers read the public fields after
 * construction.
 */
using System;
using BrileNex.ITax0809.Data;
using System.Collections;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Library
{

    #region Sec115

    internal class Sec115
    {
        #region Variables
        /// <summary>
        /// These defaults are overwritten in the constructor. For YCN.N the range becomes SYr to
        /// EYr, otherwise PYr to SYr. The instalment due dates are built from these two years.
        /// </summary>
        int iStartYr = ConstantsYears.PYr;
        int iEndYr = ConstantsYears.NYr;

        Dictionary<string, double> mDicCurrFnlVals;
        Dictionary<string, ParamSlab> mDicParamSlabs;
        FbtInfo mFbtInfo;
        string mYear_CN;
        string mStatus;

        /// <summary>
        /// dCalIntOn is the base that every threshold is a percentage of. dRsAftrAdvTx is a running
        /// balance: WrkgSec115Wj5 lowers it by each challan and raises it by the interest it adds.
        /// </summary>
        double dCalIntOn;
        double dRsAftrAdvTx;
        DateTime mDtOfIncorprn;

        /// <summary>
        /// These hold results only after the constructor has finished. d234cAmt and s234cWrkg have
        /// one slot per instalment.
        /// </summary>
        public double d234Bamt;
        public double dWjNetTot;
        public double dWjTot;
        public double[] d234cAmt;
        public ArrayList alWrkg_Wj5;
        public ArrayList alWrkg;
        public string[] s234cWrkg;
        #endregion

        #region Funcs
        public Sec115(Dictionary<string, ParamSlab> pSlabs, Dictionary<string, double> pCurrFnlVals, FbtInfo pFbtInfo, string pYear_CN, string pStatus, DateTime pDtOfIncorprn)
        {
            #region Assignations
            mDicParamSlabs = pSlabs;
            mDicCurrFnlVals = pCurrFnlVals;
            mFbtInfo = pFbtInfo;
            mYear_CN = pYear_CN;
            mStatus = pStatus;
            mDtOfIncorprn = pDtOfIncorprn;

            iStartYr = mYear_CN == YCN.N ? ConstantsYears.SYr : ConstantsYears.PYr;
            iEndYr = mYear_CN == YCN.N ? ConstantsYears.EYr : ConstantsYears.SYr;

            // Four slots cover the four company instalments. The non-company working fills only
            // the first three, so the fourth stays 0 and "" while dWjTot still adds all four.
            d234Bamt = 0; d234cAmt = new double[4];
            alWrkg_Wj5 = new ArrayList();
            alWrkg = new ArrayList();
            s234cWrkg = new string[4] { "", "", "", "" };
            dWjTot = 0; dWjNetTot = 0;


            #endregion

            // Both keys get the mYear_CN suffix, so the values come from the same year column as
            // the constructor's year choice.
            dCalIntOn = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FBT_TaxPyblB4AdvTx + mYear_CN);
            dRsAftrAdvTx = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FBT_TaxPyblB4Int + mYear_CN);

            //I) Calculate Sec 115 WJ(5)
            WrkgSec115Wj5();
            //II) Calculate Sec 115 WJ
            WrkgSec115Wj();

            // Total of WJ
            dWjTot = d234cAmt[0] + d234cAmt[1] + d234cAmt[2] + d234cAmt[3];
            // Net total of WJ
            dWjNetTot = dWjTot + d234Bamt;
        }


        //I) Calculate Sec 115 WJ(5)
        void WrkgSec115Wj5()
        {
            Fbt_Return_Filed objRetDet = mFbtInfo.FbtReturnDtls;

            Anx_Tax_Pd_Ast[] objChlns = mFbtInfo.FbtChln_Sa;
            bool bValidFlg = true;

            int iBalMth, iBalYr, iIntMth, iCalMth, iCalYr, iNoOfMths, iSno,iMthCnt, iBaseYr;
            double dSimpInt, dPerc1, dPerc2,dThreshold,dTotAmt;
            string sStr;
            bool bChlnDate = false;

            // The date on the return sets the month the interest runs to.
            DateTime dtYtoDt = objRetDet.Dt_115WJ;
            iBalMth = dtYtoDt.Month;
            iBalYr = dtYtoDt.Year;

            // Counts months inclusively from the APR month. A date three months after APR gives 4.
            iIntMth = iBalMth - ConstantsCalMths.APR + 1;
            iBaseYr = iEndYr;
            iMthCnt = 0; iSno = 1;
            dTotAmt = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FBT_TotAdvTxPd);
            dThreshold = 0;
            dPerc1 = mDicParamSlabs[TNSlabs.Fbt_Sec115Wj5Pc1].DblValue;
            dPerc2 = mDicParamSlabs[TNSlabs.Fbt_Sec115Wj5Pc2].DblValue;

            // Example: with dPerc2 of 90 and dCalIntOn of 100000, the threshold is 90000. Interest
            // applies only if less than that was paid.
            dThreshold = dPerc2 / 100 * dCalIntOn;
            if (dTotAmt < dThreshold)
            {
                // Adds 12 months for each year the end date lies past iBaseYr.
                iIntMth = (iBalYr - iBaseYr) * 12 + iIntMth;
                foreach (Anx_Tax_Pd_Ast objAtpa in objChlns)
                {
                    // Once the balance reaches zero or below, later challans add no interest.
                    if (dRsAftrAdvTx > 0)
                    {
                        //i)Validate that challan is there
                        if (UtilsDate.HasDate(objAtpa.Chln_Dt))
                        {
                            bChlnDate = true;
                            iCalYr = objAtpa.Chln_Dt.Year;
                            iCalMth = objAtpa.Chln_Dt.Month;
                            // This first gives the cumulative months from the base April to the
                            // challan's month. Subtracting iMthCnt turns it into months since the
                            // previous dated challan, and iMthCnt then holds the new cumulative
                            // count. Example: challans at months 3 and 5 give 3, then 2. Challans
                            // are expected in date order so each count is not negative.
                            iNoOfMths = (iCalYr - iBaseYr) * 12 + iCalMth - ConstantsCalMths.APR + 1;
                            iNoOfMths -= iMthCnt;
                            iMthCnt += iNoOfMths;
                            dSimpInt = dRsAftrAdvTx * iNoOfMths * (dPerc1 / 100);
                            sStr = "(" + dPerc1 + "% x " + dRsAftrAdvTx + " x " + iNoOfMths + ")/100)";
                            alWrkg_Wj5.Add(sStr);
                            // The interest is added back to the balance after the payment is taken
                            // off, so later periods charge on the larger balance.
                            d234Bamt += dSimpInt; dRsAftrAdvTx -= objAtpa.Tot_Amt; dRsAftrAdvTx += dSimpInt;
                            iSno++;
                        }
                    }
                }

                // Gives the months left after the last dated challan. With no dated challan, it is
                // the whole interest period.
                iNoOfMths = iIntMth - (bChlnDate ? iMthCnt : 0);

                if (dRsAftrAdvTx > 0 && iNoOfMths > 0)
                {
                    d234Bamt += dRsAftrAdvTx * iNoOfMths * (dPerc1 / 100);
                    sStr = "(" + dPerc1 + "% x " + dRsAftrAdvTx + " x " + iNoOfMths + ")/100)";
                    alWrkg_Wj5.Add(sStr);
                }
            }

            // The result is rounded to a whole amount and never negative.
            d234Bamt = FormatHelper.Rounding(d234Bamt,0);
            d234Bamt = d234Bamt < 0 ? 0 : d234Bamt;
        }

        //II) Calculate Sec 115 WJ
        void WrkgSec115Wj()
        {
            double dSlbAmt = mDicParamSlabs[TNSlabs.Fbt_Sec115WjSlb1].DblValue;
            // Company status uses four instalment dates with a per-instalment month multiplier.
            // Any other status uses three dates.
            if (Status.IsStatusTrue(mStatus, Status.Company))
            {
                WrkgSec115Wj3_Co();
            }
            else
            {
                WrkgSec115Wj4_NonCo();
            }
        }

        //i) WORKING OF SEC 115WJ3 AND PUT IN THEIR RESPECTIVE VARIABLES
        void WrkgSec115Wj3_Co()
        {
            int i;
            double dThreshold, dRemMth, dTotAmt;
            string sStr;

            // Only the first four dates are read, because the loop runs to dTot.Length.
            DateTime[] dPCO = new DateTime[5]
            {
                new DateTime(iStartYr, 6, 15),
                new DateTime(iStartYr, 9, 15),
                new DateTime(iStartYr, 12, 15),
                new DateTime(iEndYr, 3, 15),
                new DateTime(iEndYr, 3, 31)
            };

            // These are the cumulative percentage thresholds for each instalment.
            double[] dPerc = new double[4]
            {
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc1].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc2].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc3].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc4].DblValue,
            };

            double[] dNoMths = new double[4]
            {
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc5].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc6].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc7].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc8].DblValue
            };

            dRemMth = mDicParamSlabs[TNSlabs.Fbt_Wj3_Co_Pc9].DblValue;

            // Running totals, so each instalment is compared with everything paid up to that
            // point.
            double[] dTot = new double[4];
            dTot[0] = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ1 + mYear_CN);
            dTot[1] = dTot[0] + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ2 + mYear_CN);
            dTot[2] = dTot[1] + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ3 + mYear_CN);
            dTot[3] = dTot[2] + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ4 + mYear_CN);

            for (i = 0; i < dTot.Length; i++)
            {
                // An instalment is considered only if incorporation was on or before its due date.
                if (mDtOfIncorprn <= dPCO[i])
                {
                    TimeSpan tsDiffrn = dPCO[i].Subtract(mDtOfIncorprn.Date);
                    int iVar = 3;

                    // For the first three instalments, incorporation less than 62 days before the
                    // due date replaces the multiplier with a month count. In the same year the
                    // count is inclusive, so incorporation in April with a June due date gives 3.
                    // Otherwise the count is 2.
                    if ((tsDiffrn.Days < 62) && (i < 3))
                    {
                        if (dPCO[i].Year == mDtOfIncorprn.Year)
                        {
                            iVar = dPCO[i].Month - mDtOfIncorprn.Month + 1;
                        }
                        else
                        {
                            iVar = 2;
                        }
                        dNoMths[i] = iVar;
                    }
                    dTotAmt = 0;
                    // A negative threshold is clamped to 0. Otherwise it is rounded to a whole
                    // amount.
                    dThreshold = dPerc[i] / 100 * dCalIntOn; dThreshold = dThreshold < 0 ? 0 : FormatHelper.Rounding(dThreshold, 0);
                    sStr = dPerc[i] + "% of " + dCalIntOn + "/- = " + dThreshold;
                    alWrkg.Add(sStr);
                    dTotAmt = dThreshold;
                    if (dTot[i] < dTotAmt)
                    {
                        // dRemMth is reused here as the threshold rounded by Round100, capped at
                        // the rounded dCalIntOn. Example: a threshold of 15000 with 10000 paid and
                        // a multiplier of 3 gives 3 x 5000 / 100 = 150, provided Round100 leaves
                        // 15000 unchanged.
                        dRemMth = TaxUtils.Round100(dThreshold);
                        double dCalc5 = TaxUtils.Round100(dCalIntOn);
                        dRemMth = Math.Min(dRemMth, dCalc5);
                        dCalc5 = dNoMths[i] * (dRemMth - dTot[i]) / 100;
                        d234cAmt[i] = dCalc5 < 0 ? 0 : dCalc5;
                        s234cWrkg[i] = "(" + dNoMths[i] + "% x (" + dRemMth + " - " + dTot[i] + "))";
                    }
                }
            }
        }

        void WrkgSec115Wj4_NonCo()
        {
            int i;
            double dTotAmt, dThreshold;
            string sStr;
            // Only the first three dates are read, because the loop runs from 0 to 2.
            DateTime[] dPO = new DateTime[4]
            {

                new DateTime(iStartYr, 9, 15),
                new DateTime(iStartYr, 12, 15),
                new DateTime(iEndYr, 3, 15),
                new DateTime(iEndYr, 3, 31)
            };

            double[] dPerc = new double[3]
            {
                mDicParamSlabs[TNSlabs.Fbt_Wj4_O_Pc1].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj4_O_Pc2].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj4_O_Pc3].DblValue,
            };

            // The multipliers are fixed slab values. Unlike the company working, there is no
            // adjustment for the incorporation date.
            double[] dAmt = new double[3]
            {
                mDicParamSlabs[TNSlabs.Fbt_Wj4_O_Pc4].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj4_O_Pc5].DblValue,
                mDicParamSlabs[TNSlabs.Fbt_Wj4_O_Pc6].DblValue,
            };

            double[] dTot = new double[3];
            // The first non-company due date falls in September, so the first running total
            // already combines Q1 and Q2.
            dTot[0] = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ1 + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ2 + mYear_CN);
            dTot[1] = dTot[0] + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ3 + mYear_CN);
            dTot[2] = dTot[1] + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, CN.FbtAdvQ4 + mYear_CN);

            for (i = 0; i < 3; i++)
            {
                if (mDtOfIncorprn <= dPO[i])
                {
                    dThreshold = dPerc[i] / 100 * dCalIntOn;
                    dThreshold = dThreshold < 0 ? 0 : FormatHelper.Rounding(dThreshold, 0);

                    sStr = dPerc[i] + "% of " + dCalIntOn + "/- = " + dThreshold + "/-  (Simple 234='Yes)";
                    alWrkg.Add(sStr);
                    if (dTot[i] < dThreshold)
                    {
                        // The same capped shortfall formula as the company working: the multiplier
                        // times (capped rounded threshold minus paid) over 100, floored at 0.
                        double dTemp = TaxUtils.Round100(dThreshold), dTemp2 = TaxUtils.Round100(dCalIntOn);
                        dTemp = Math.Min(dTemp, dTemp2);
                        dTemp2 = dAmt[i] * (dTemp - dTot[i]) / 100;
                        d234cAmt[i] = dTemp2 < 0 ? 0 : dTemp2;
                        s234cWrkg[i] = "(" + dAmt[i] + "% x (" + dTemp + " - " + dTot[i] + "))";
                    }
                }
            }
        }
        #endregion

    }
    #endregion
}
