/*
 * Works out interest amounts on advance tax payments and builds text that shows how each amount
 * was reached. The constructor reads two stored values as bases and runs two calculations in a
 * fixed order. The first charges monthly interest on a running balance, settled by dated challans,
 * into d234Bamt and alWrkg_Wj5. The second picks a company or non-company installment routine that
 * fills d234cAmt, alWrkg and s234cWrkg. Callers read the public fields after construction, because
 * the totals are summed only once both calculations have finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    class Sec115
    {
        /// <summary>
        /// These defaults are replaced in the constructor once mYear_CN is known.
        /// </summary>
        int iStartYr = Apps0809.Library.ConstantsYears.PYr;
        int iEndYr = 2008;
        Dictionary<string, BrileNex.ITax0809.Data.ParamSlab> mDicParamSlabs;
        Dictionary<string, double> mDicCurrFnlVals;
        FbtInfo mFbtInfo;
        string mYear_CN;
        string mStatus;
        double dCalIntOn;
        double dRsAftrAdvTx;
        DateTime mDtOfIncorprn;
        public double d234Bamt;
        public double[] d234cAmt;
        public double dWjNetTot;
        public double dWjTot;
        public ArrayList alWrkg_Wj5;
        public ArrayList alWrkg;
        public string[] s234cWrkg;

        public Sec115(
            Dictionary<string, BrileNex.ITax0809.Data.ParamSlab> pSlabs
            , Dictionary<string, double> pCurrFnlVals
            , BrileNex.ITax0809.Data.FbtInfo pFbtInfo
            , string pYear_CN, string pStatus, DateTime pDtOfIncorprn
            )
        {
            mDicParamSlabs = pSlabs;
            mDicCurrFnlVals = pCurrFnlVals;
            mFbtInfo = pFbtInfo;
            mYear_CN = pYear_CN;
            mStatus = pStatus;
            mDtOfIncorprn = pDtOfIncorprn;
            // When mYear_CN is "N" the range runs from 2008 to EYr; for any other value it runs
            // from PYr to 2008. The installment due dates are built from this range.
            iStartYr = mYear_CN == "N" ? 2008 : Apps0809.Library.ConstantsYears.PYr;
            iEndYr = mYear_CN == "N" ? Apps0809.Library.ConstantsYears.EYr : 2008;

            d234Bamt = 0;
            // There is one slot per installment. The non-company routine fills only the first
            // three, so slot 3 stays 0 and adds nothing to dWjTot.
            d234cAmt = new double[4] { 0, 0, 0, 0 };
            alWrkg_Wj5 = new ArrayList();
            alWrkg = new ArrayList();
            s234cWrkg = new string[4] { "", "", "", "" };
            dWjTot = 0;
            dWjNetTot = 0;

            // dCalIntOn is the base for every percentage below. dRsAftrAdvTx is the opening
            // balance that WrkgSec115Wj5 reduces and increases as it runs.
            dCalIntOn = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FBT_TaxPyblB4AdvTx" + mYear_CN);
            dRsAftrAdvTx = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FBT_TaxPyblB4Int" + mYear_CN);

            // WrkgSec115Wj5 changes dRsAftrAdvTx, but WrkgSec115Wj reads only dCalIntOn, so the
            // results of the installment routine do not depend on this order.
            WrkgSec115Wj5();
            WrkgSec115Wj();
            dWjTot = d234cAmt[0] + d234cAmt[1] + d234cAmt[2] + d234cAmt[3];
            dWjNetTot = dWjTot + d234Bamt;
        }

        void WrkgSec115Wj5()
        {
            Fbt_Return_Filed oRetFbt = mFbtInfo.FbtReturnDtls;
            DateTime dt115Wj = oRetFbt.Dt_115WJ;

            int iMnth, iYr, iYr0, n, x, i, k;
            double dTot, dAmt, dSimpl, dPartMnth;
            string s;
            bool flg = false;

            iMnth = dt115Wj.Month;
            iYr = dt115Wj.Year;
            iYr0 = 2008;
            // n counts the months from April 2008 through the month of Dt_115WJ, counting both
            // ends. For July 2009 it is (2009-2008)*12 + (7-4+1) = 16.
            n = (iYr - iYr0) * 12 + (iMnth - 4 + 1);
            x = 0;
            k = 1;
            dTot = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FBT_TotAdvTxPd");
            dAmt = 0;
            flg = false;

            dSimpl = mDicParamSlabs["Fbt_Sec115Wj5Pc1"].DblValue;
            dAmt = (mDicParamSlabs["Fbt_Sec115Wj5Pc2"].DblValue / 100) * dCalIntOn;
            // Interest is charged only when the total advance tax paid is below the Pc2 percentage
            // of dCalIntOn. Otherwise d234Bamt stays 0 and alWrkg_Wj5 stays empty.
            if (dTot < dAmt)
            {

                foreach (Anx_Tax_Pd_Ast oChln in mFbtInfo.FbtChln_Sa)
                {
                    // Once the balance reaches zero or below, any later challans are skipped.
                    if (dRsAftrAdvTx > 0)
                    {
                        if (Apps0809.Library.UtilsDate.HasDate(oChln.Chln_Dt))
                        {
                            flg = true;
                            iYr = oChln.Chln_Dt.Year;
                            iMnth = oChln.Chln_Dt.Month;
                            i = (iYr - iYr0) * 12 + (iMnth - 4 + 1);
                            // x keeps the months from April 2008 to the last counted challan, so i
                            // becomes the months since that challan. Challans in May 2008 and
                            // August 2008 give i=2 and then 5-2=3, leaving x at 5.
                            i = i - x; x += i;
                            dAmt = dRsAftrAdvTx * i * (dSimpl / 100);
                            s = "(" + dSimpl + "% x " + dRsAftrAdvTx + " x " + i + ")/100)";
                            alWrkg_Wj5.Add(s);
                            // The challan amount is taken off the balance and the interest just
                            // charged is added to it, so each later period is charged on a balance
                            // that includes earlier interest.
                            dRsAftrAdvTx -= oChln.Tot_Amt; dRsAftrAdvTx += dAmt;
                            d234Bamt += dAmt;
                            k++;
                        }


                    }
                }

                // This covers the months left after the last dated challan up to n. If no challan
                // had a date, the whole n months are charged.
                i = n - (flg ? x : 0);
                if (dRsAftrAdvTx > 0 && i > 0)
                {
                    d234Bamt += dRsAftrAdvTx * i * (dSimpl / 100);
                    s = "(" + dSimpl + "% x " + dRsAftrAdvTx + " x " + i + ")/100)";
                    alWrkg_Wj5.Add(s);
                }
                // The total is rounded to whole units first, and only then is a negative result
                // clamped to 0.
                d234Bamt = BrileNex.Apps0809.Library.FormatHelper.Rounding(d234Bamt, 0);
                d234Bamt = d234Bamt < 0 ? 0 : d234Bamt;

            }
        }
        void WrkgSec115Wj()
        {
            double dAmt = mDicParamSlabs["Fbt_Sec115WjSlb1"].DblValue;
            // A status that includes "LTO" goes to the four-installment company routine. Every
            // other status goes to the three-installment routine.
            if (Status.IsStatusTrue(mStatus, "LTO"))
            {
                this.WrkgSec115Wj3_Co();
            }
            else
            {
                this.WrkgSec115Wj4_NonCo();
            }

        }
        void WrkgSec115Wj3_Co()
        {
            // The first three due dates fall in the start year and the March dates fall in the end
            // year. The loop below reads only the first four dates.
            DateTime[] dtWj3 = new DateTime[5]{
                new DateTime(iStartYr,6,15)
                , new DateTime(iStartYr,9,15)
                , new DateTime(iStartYr,12,15)
                , new DateTime(iEndYr,3,15)
                , new DateTime(iEndYr,3,31) 
            };
            // dPc234cAmt holds the cumulative percentage of dCalIntOn due by each installment.
            // dPc2 holds the rate charged on any shortfall.
            double[] dPc234cAmt = new double[4]{
                mDicParamSlabs["Fbt_Wj3_Co_Pc1"].DblValue
                , mDicParamSlabs["Fbt_Wj3_Co_Pc2"].DblValue
                , mDicParamSlabs["Fbt_Wj3_Co_Pc3"].DblValue
                , mDicParamSlabs["Fbt_Wj3_Co_Pc4"].DblValue
            };
            double[] dPc2 = new double[4] {
                mDicParamSlabs["Fbt_Wj3_Co_Pc5"].DblValue
                , mDicParamSlabs["Fbt_Wj3_Co_Pc6"].DblValue
                , mDicParamSlabs["Fbt_Wj3_Co_Pc7"].DblValue
                , mDicParamSlabs["Fbt_Wj3_Co_Pc8"].DblValue
            };
            double dPc9 = mDicParamSlabs["Fbt_Wj3_Co_Pc9"].DblValue;
            double[] dAdvPd = new double[4]{
                TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1"+mYear_CN)
                , TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2"+mYear_CN)
                , TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ3"+mYear_CN)
                , TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ4"+mYear_CN)
            };

            // These additions turn the quarterly payments into running totals, so each one is
            // compared with the cumulative amount due.
            dAdvPd[1] += dAdvPd[0];
            dAdvPd[2] += dAdvPd[1];
            dAdvPd[3] += dAdvPd[2];

            int i;
            double dAmt, dTmpAmt;
            double dRetVal22, dRetVal23;
            dAmt = 0;

            for (i = 0; i < 4; i++)
            {
                // An installment dated before incorporation is skipped, and its d234cAmt slot
                // stays 0.
                if (mDtOfIncorprn <= dtWj3[i])
                {
                    TimeSpan dts = dtWj3[i].Subtract(mDtOfIncorprn.Date);
                    int months = 3; ;
                    // When incorporation falls fewer than 62 days before one of the first three
                    // dates, the shortfall rate is replaced by a month count. Within the same year
                    // the count includes both ends, so incorporation in July with a September 15
                    // date gives 9-7+1 = 3. Across years the count is 2.
                    if (dts.Days < 62)
                    {
                        if (i < 3)
                        {
                            if (dtWj3[i].Year == mDtOfIncorprn.Year)
                            {
                                months = dtWj3[i].Month - mDtOfIncorprn.Month + 1;
                            }
                            else
                            {
                                months = 2;
                            }
                            dPc2[i] = months;
                        }

                    }

                    dTmpAmt = 0;
                    dRetVal22 = dPc234cAmt[i] / 100 * dCalIntOn;
                    // A negative requirement becomes 0; otherwise it is rounded to a whole amount.
                    dRetVal22 = dRetVal22 < 0 ? 0 : Apps0809.Library.FormatHelper.Rounding(dRetVal22, 0);
                    dRetVal23 = dRetVal22;
                    string s = dPc234cAmt[i] + "% of " + dCalIntOn + "/- = " + dRetVal23;
                    alWrkg.Add(s);


                    dTmpAmt = dRetVal23;
                    // The base is the smaller of the required amount and dCalIntOn, each passed
                    // through Round100, less the cumulative amount paid, times dPc2[i]/100. A rate
                    // of 3, a base of 10000 and 4000 paid give 3*6000/100 = 180.
                    if (dAdvPd[i] < dRetVal23)
                    {
                        double dVal1, dVal2;
                        dVal1 = TaxUtils.Round100(dRetVal23);
                        dVal2 = TaxUtils.Round100(dCalIntOn);
                        dVal1 = Math.Min(dVal1, dVal2);
                        dRetVal22 = dPc2[i] * (dVal1 - dAdvPd[i]) / 100;
                        d234cAmt[i] = dRetVal22 < 0 ? 0 : dRetVal22;
                        s234cWrkg[i] = "(" + dPc2[i] + "% x (" + dVal1 + " - " + dAdvPd[i] + "))";

                    }

                }
            }
        }
        void WrkgSec115Wj4_NonCo()
        {
            // These are the September, December and March 15 dates; the loop never reads the
            // fourth entry.
            DateTime[] dtWj3 = new DateTime[4]{
                  new DateTime(iStartYr,9,15)
                , new DateTime(iStartYr,12,15)
                , new DateTime(iEndYr,3,15)
                , new DateTime(iEndYr,3,31) 
            };
            double[] dPc234cAmt = new double[3]{
                mDicParamSlabs["Fbt_Wj4_O_Pc1"].DblValue
                , mDicParamSlabs["Fbt_Wj4_O_Pc2"].DblValue
                , mDicParamSlabs["Fbt_Wj4_O_Pc3"].DblValue
            };
            double[] dPc2 = new double[3] {
                mDicParamSlabs["Fbt_Wj4_O_Pc4"].DblValue
                , mDicParamSlabs["Fbt_Wj4_O_Pc5"].DblValue
                , mDicParamSlabs["Fbt_Wj4_O_Pc6"].DblValue
            };
            double dAdv1 = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN)
                    , dAdv2 = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN)
                    ;
            // The first two quarterly payments are combined and counted against the first
            // installment.
            double[] dAdvPd = new double[3]{
                dAdv1 + dAdv2
                , TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ3"+mYear_CN)
                , TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ4"+mYear_CN)
            };

            // Running totals, so each payment is compared with the cumulative amount due.
            dAdvPd[1] += dAdvPd[0];
            dAdvPd[2] += dAdvPd[1];

            int i;
            double dAmt, dTmpAmt;
            double dRetVal22, dRetVal23;

            for (i = 0; i < 3; i++)
            {
                // This follows the company routine but never adjusts the rate for recent
                // incorporation.
                if (mDtOfIncorprn <= dtWj3[i])
                {
                    dTmpAmt = 0;
                    dRetVal22 = dPc234cAmt[i] / 100 * dCalIntOn;
                    dRetVal22 = dRetVal22 < 0 ? 0 : Apps0809.Library.FormatHelper.Rounding(dRetVal22, 0);
                    dRetVal23 = dRetVal22;

                    string s = dPc234cAmt[i] + "% of " + dCalIntOn + "/- = " + dRetVal23 + "/-  (Simple 234='Yes)";
                    alWrkg.Add(s);

                    dTmpAmt = dRetVal23;
                    if (dAdvPd[i] < dRetVal23)
                    {
                        double dVal1, dVal2;
                        dVal1 = TaxUtils.Round100(dRetVal23);
                        dVal2 = TaxUtils.Round100(dCalIntOn);
                        dVal1 = Math.Min(dVal1, dVal2);
                        dRetVal22 = dPc2[i] * (dVal1 - dAdvPd[i]) / 100;
                        d234cAmt[i] = dRetVal22 < 0 ? 0 : dRetVal22;
                        s234cWrkg[i] = "(" + dPc2[i] + "% x (" + dVal1 + " - " + dAdvPd[i] + "))";
                    }

                }
            }

        }

    }
}
