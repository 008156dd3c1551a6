/*
 * Computes the fringe benefit tax interest figures for one return: late-payment interest in
 * d234Bamt and per-instalment shortfall interest in d234cAmt, with a readable working string for
 * each. The constructor does all the work. It reads the tax before advance tax and the tax before
 * interest from the stored final values, runs the late-payment pass, then the instalment pass, and
 * sums the results into dWjTot and dWjNetTot. The suffix in mYear_CN picks which stored values are
 * read and which years the due dates fall in. Rates, percentages and month factors come from the
 * parameter slab dictionary, and a missing key there throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.BusinessObjects;
using BrileNex.ITax0809.Data;
using DAC;

namespace BrileNex.ITax0809.Library
{
    class Sec115
    {
        /// <summary>
        /// Stored final values, looked up by name plus the mYear_CN suffix; this class only reads
        /// them.
        /// </summary>
        Dictionary<String, double> mDicCurrFnlVals;
        Dictionary<String, ParamSlab> mDicParamSlabs;
        FbtInfo mFbtInfo;
        String mYear_CN;
        String mStatus;
        DateTime mDtOfIncorprn;

        /// <summary>
        /// The constructor replaces these defaults: a mYear_CN of "N" gives 2008 to EYr, anything
        /// else gives PYr to 2008, and both instalment methods build their due dates from these two
        /// years.
        /// </summary>
        int iStartYr = BrileNex.Apps0809.Library.ConstantsYears.PYr;
        int iEndYr = 2008;

        /// <summary>
        /// Public results filled during construction; d234cAmt and s234cWrkg have four slots, one
        /// per instalment, and the non-company path never writes the last slot, so it stays 0 and
        /// empty.
        /// </summary>
        public Double d234Bamt;
        public Double dWjNetTot;
        public Double dWjTot;
        public Double[] d234cAmt;
        public ArrayList alWrkg_Wj5;
        public ArrayList alWrkg;
        public String[] s234cWrkg;

        /// <summary>
        /// Base for the Wj5 threshold and for every instalment's required amount.
        /// </summary>
        Double dCalIntOn; // = Interest Amt to Applicable to 234B/C/D and 115WJ
        /// <summary>
        /// Running balance in the Wj5 pass: each dated challan lowers it by its total and raises it
        /// by the interest just charged.
        /// </summary>
        Double dRsAftrAdvTx;  //=Fbt_TaxPyblB4Int    
        
        public Sec115(Dictionary<String, ParamSlab> pSlabs, Dictionary<String, double> pCurrFnlVals, FbtInfo pFbtInfo
                                    , string pYear_CN, string pStatus, DateTime pDtOfIncorprn)
        {
            mDicParamSlabs = pSlabs; mDicCurrFnlVals = pCurrFnlVals; mFbtInfo = pFbtInfo;
            mYear_CN = pYear_CN; mStatus = pStatus; mDtOfIncorprn = pDtOfIncorprn;
            iStartYr = mYear_CN == "N" ? 2008 : BrileNex.Apps0809.Library.ConstantsYears.PYr;
            iEndYr = mYear_CN == "N" ? ConstantsYears.EYr : 2008;
            this.d234Bamt = 0;this.d234cAmt = new double[4]; alWrkg_Wj5 = new System.Collections.ArrayList(); 
            alWrkg = new ArrayList(); s234cWrkg = new string[] { "", "", "", "" }; this.dWjTot = 0; this.dWjNetTot = 0;

            dCalIntOn = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals,"FBT_TaxPyblB4AdvTx" + mYear_CN);
            dRsAftrAdvTx = TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals,"FBT_TaxPyblB4Int" + mYear_CN);
        
            // Both passes must finish before the totals below, and neither reads the other's
            // output.
            WrkgSec115Wj5();
            WrkgSec115Wj();

            // Only the instalment slots go into dWjTot; dWjNetTot adds the late-payment interest
            // on top.
            this.dWjTot = this.d234cAmt[0] + this.d234cAmt[1] + this.d234cAmt[2] + this.d234cAmt[3];              
            this.dWjNetTot = this.dWjTot + this.d234Bamt;
        }
      
        private void WrkgSec115Wj5()  //Interest u/s 115WJ(5) - Rs.6743 =  (3 X 12) - 18*0.8)/100 X 100022   +   (9x12-7x12) - 9*0.8/100 X 100022
        {
            Fbt_Return_Filed returnFiled = mFbtInfo.FbtReturnDtls;
            DateTime dt115wj = returnFiled.Dt_115WJ;
            int iMth = dt115wj.Month;
            int iYr = dt115wj.Year;
            int iYrToTakeCareOfLeap = 2008;
            int iMonths = 0;int iLoop = 1;int iMthsCovered = 0;int iChlnMths = 0;
            // Read without the year suffix, unlike the other stored values in this class.
            double dAdvTaxMintain = BrileNex.ITax0809.Data.TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals,"FBT_TotAdvTxPd");
            double dLJustify = 0;
            bool bT = false;
            double dSlbPc1 = mDicParamSlabs["Fbt_Sec115Wj5Pc1"].DblValue;
            double dSlbPc2 = mDicParamSlabs["Fbt_Sec115Wj5Pc2"].DblValue;
            // Interest is charged only when total advance tax paid is below Pc2 percent of
            // dCalIntOn; otherwise d234Bamt stays 0.
            dLJustify = (dSlbPc2 / 100) * (dCalIntOn); //== 22,004.40
            if (dAdvTaxMintain < dLJustify)
            {
                // Months count from April 2008 whatever the year range, so a return date in July
                // 2008 gives 0*12 + (7-4+1) = 4 months.
                iMonths = ((iYr - iYrToTakeCareOfLeap) * 12 + (iMth - 4 + 1));
                foreach (Anx_Tax_Pd_Ast TaxPdObj in mFbtInfo.FbtChln_Sa)
                {
                    // Challans are taken in list order; once the balance is no longer positive, or
                    // when a challan has no date, that challan is skipped but the loop goes on.
                    if (dRsAftrAdvTx > 0)
                    {
                        if (UtilsDate.HasDate(TaxPdObj.Chln_Dt))
                        {
                            bT = true;
                            iYr = TaxPdObj.Chln_Dt.Year;
                            iMth = TaxPdObj.Chln_Dt.Month;
                            iChlnMths = (iYr - iYrToTakeCareOfLeap) * 12 + (iMth - 4 + 1);
                            // Subtracting the months already covered charges each challan only for
                            // the months since the previous dated one, e.g. challans in June and
                            // September 2008 give 3, then 6-3 = 3 months.
                            iChlnMths -= iMthsCovered;
                            iMthsCovered += iChlnMths;
                            // With a balance of 10000, 3 months and a Pc1 of 1, this adds
                            // 10000*3*0.01 = 300.
                            dLJustify = dRsAftrAdvTx * iChlnMths * (dSlbPc1 / 100); //=10000 * 12 *0.8/100 
                            alWrkg_Wj5.Add("(" + dSlbPc1 + "% x " + dRsAftrAdvTx + " x " + iChlnMths + ")/100)");
                            d234Bamt += dLJustify;
                            dRsAftrAdvTx -= TaxPdObj.Tot_Amt;
                            // Adding the interest back means later periods charge interest on
                            // earlier interest.
                            dRsAftrAdvTx += dLJustify;
                            iLoop++;
                        }
                    }
                }

                // The months after the last dated challan, up to the return date, are charged on
                // whatever balance remains; with no dated challan the whole span from April is
                // used.
                iMonths = iMonths - (bT == true ? iMthsCovered : 0);
                if (dRsAftrAdvTx > 0 && iMonths > 0)
                {
                    d234Bamt += dRsAftrAdvTx * iMonths * (dSlbPc1 / 100);//7×12*0.008*18 X 100022  PaperDatum:Sat.12 Aug2017
                    alWrkg_Wj5.Add("(" + dSlbPc1 + "% x " + dRsAftrAdvTx + " x " + iMonths + ")/100)");
                }
                // Rounded to whole units and floored at 0 only after all periods are added.
                d234Bamt = FormatHelper.Rounding(d234Bamt, 0);
                d234Bamt = d234Bamt < 0 ? 0 : d234Bamt;
            }
        }

        private void WrkgSec115Wj()
        {
            double dSlbPc1 = mDicParamSlabs["Fbt_Sec115WjSlb1"].DblValue;
            // Status LTO takes the four-instalment path and any other status takes the
            // three-instalment one; both write d234cAmt starting at slot 0.
            if (Status.IsStatusTrue(mStatus,"LTO"))
            {
                WrkgSec115Wj3_Co();
            }
            else
            {
                WrkgSec115Wj4_NonCo();
            }
        }

        private void WrkgSec115Wj3_Co()
        {
            double dSlb1, dSlb2;string sWrkg; 
            // The loop below reads only the first four dates.
            DateTime[] dTmNxtQ = new DateTime[]{new DateTime(iStartYr,6,15),
                                                new DateTime(iStartYr,9,15),
                                                new DateTime(iStartYr,12,15),
                                                new DateTime(iEndYr,3,15),
                                                new DateTime(iEndYr,3,31)
                                               };
            // Pc1 to Pc4 are the percentages of dCalIntOn due by each date; Pc5 to Pc8 are the
            // factors multiplied into each shortfall.
            double[] dSlbPc = new double[]{mDicParamSlabs["Fbt_Wj3_Co_Pc1"].DblValue,mDicParamSlabs["Fbt_Wj3_Co_Pc2"].DblValue,
                                           mDicParamSlabs["Fbt_Wj3_Co_Pc3"].DblValue,mDicParamSlabs["Fbt_Wj3_Co_Pc4"].DblValue};
            double[] iSlabMnths = new double[]{mDicParamSlabs["Fbt_Wj3_Co_Pc5"].DblValue,mDicParamSlabs["Fbt_Wj3_Co_Pc6"].DblValue,
                                               mDicParamSlabs["Fbt_Wj3_Co_Pc7"].DblValue,mDicParamSlabs["Fbt_Wj3_Co_Pc8"].DblValue};
            double dAdvPaid4;
            double dSlbPc9 = mDicParamSlabs["Fbt_Wj3_Co_Pc9"].DblValue;
            // Cumulative advance paid, so slot i holds the total of quarters 1 through i+1 and is
            // compared with the amount due by date i.
            double[] dPrioPdAmts = new double[]
                                   {TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN),  //0340
                                    TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN),   //0341
                                    TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ3" + mYear_CN),  //0342
                                    TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ3" + mYear_CN) 
                                     + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ4" + mYear_CN)   //0343                             
                                   };

            for (int i = 0; i < 4; i++)
            {
                // An instalment whose due date falls before incorporation is skipped and its slot
                // stays at 0.
                if (mDtOfIncorprn <= dTmNxtQ[i])  //1-6--2005
                {                           
                    TimeSpan ts = dTmNxtQ[i].Subtract(mDtOfIncorprn.Date);
                    int iMth = 3;
                    // For an incorporation less than 62 days before one of the first three due
                    // dates, the factor is replaced: in the same year it is the month gap plus
                    // one, e.g. 1 May against 15 June gives 6-5+1 = 2, and across years it is 2;
                    // the new factor is written into iSlabMnths.
                    if (ts.Days < 62 && i < 3)
                    {
                        iMth = dTmNxtQ[i].Year == mDtOfIncorprn.Year ? (dTmNxtQ[i].Month - mDtOfIncorprn.Month) + 1 : 2;
                        iSlabMnths[i] = iMth;
                    }
                    double dCalcAmt = 0;
                    dAdvPaid4 = (dSlbPc[i] / 100) * dCalIntOn;
                    dAdvPaid4 = dAdvPaid4 < 0 ? 0 : FormatHelper.Rounding(dAdvPaid4, 0);
                    sWrkg = dSlbPc[i] + "% of " + dCalIntOn + "/- = " + dAdvPaid4;
                    alWrkg.Add(sWrkg);
                    dCalcAmt = dAdvPaid4;
                    // Interest arises only on a shortfall. The base is the smaller of the Round100
                    // values of the required amount and dCalIntOn, and a negative result is stored
                    // as 0; e.g. factor 3, base 30000 and 20000 paid give 3*10000/100 = 300.
                    if (dPrioPdAmts[i] < dCalcAmt)
                    {
                        //Wrkg u/s 234(c)
                        dSlb1 = TaxUtils.Round100(dAdvPaid4);
                        dSlb2 = TaxUtils.Round100(dCalIntOn);
                        dSlb1 = Math.Min(dSlb1, dSlb2);//CALCULATE Lesser of Interest & Tax Due - Sat.12 Aug 2017 PaperDatum
                        dSlb2 = iSlabMnths[i] * (dSlb1 - dPrioPdAmts[i]) / 100;
                        d234cAmt[i] = dSlb2 < 0 ? 0 : dSlb2;
                        s234cWrkg[i] = "(" + iSlabMnths[i] + "% x (" + dSlb1 + " - " + dPrioPdAmts[i] + "))";
                    }
                }
            }
        }

        private void WrkgSec115Wj4_NonCo()
        {
            double dSlb1, dSlb2; string sWrkg;
            // The loop below reads only the first three dates.
            DateTime[] dTmNxtQ = new DateTime[]{new DateTime(iStartYr,9, 15),
                                                new DateTime(iStartYr,12, 15),
                                                new DateTime(iEndYr,3,15),
                                                new DateTime(iEndYr,3,31)
                                               };
             //Instalment :11% :9-15/12 +33% :12-15/3 + 56% :3-31/3   =   CONSUMES SIMPLE INTEREST ;   //But Slab Wrkg's none below 9-15/12
             //[WHILE WRKG THEM CONSIDER THAT 9-15 HAS NONSENSE LIKE APR 15 2005 INCORPORATED OR 5 JUNE.. 5 Sept, then 9 months and NOT 10 months]
             double[] dSlbPc = new double[]{mDicParamSlabs["Fbt_Wj4_O_Pc1"].DblValue,mDicParamSlabs["Fbt_Wj4_O_Pc2"].DblValue,
                                            mDicParamSlabs["Fbt_Wj4_O_Pc3"].DblValue};
             // Pc4 to Pc6 are the shortfall factors; on this path no factor is adjusted for a
             // recent incorporation.
             double[] iSlabMnths = new double[]{mDicParamSlabs["Fbt_Wj4_O_Pc4"].DblValue,mDicParamSlabs["Fbt_Wj4_O_Pc5"].DblValue,
                                                mDicParamSlabs["Fbt_Wj4_O_Pc6"].DblValue};
             double dAdvPaid4;
             // Slot 0 already combines quarters 1 and 2, and slot 2 holds all four quarters.
             double[] dPrioPdAmts = new double[]
                                   {  TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN), //0341 FBT Advance Tax Q1Paid
                                      TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ3" + mYear_CN),  //0342 FBT Advance Tax Q2Paid
                                      TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ1" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ2" + mYear_CN) + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ3" + mYear_CN) 
                                     + TaxUtils.Pick1StoredFnlValue(mDicCurrFnlVals, "FbtAdvQ4" + mYear_CN)   //Interest [Advance Tax Q3Paid]
                                   };

             for (int i = 0; i < 3; i++)
             {
                 // The same skip rule as the company path: a due date before incorporation leaves
                 // its slot at 0.
                 if (mDtOfIncorprn <= dTmNxtQ[i])  //1-6--2005
                 {
                     dAdvPaid4 = (dSlbPc[i] / 100) * dCalIntOn;
                     dAdvPaid4 = dAdvPaid4 < 0 ? 0 : FormatHelper.Rounding(dAdvPaid4, 0);
                     sWrkg = dSlbPc[i] + "% of " + dCalIntOn + "/- = " + dAdvPaid4 + "/-  (Simple 234='Yes)"; 
                     alWrkg.Add(sWrkg);

                     // Same shortfall formula as the company path, filling only d234cAmt slots 0
                     // to 2.
                     if (dPrioPdAmts[i] < dAdvPaid4)
                     {
                         //Wrkg u/s 234(c)
                         dSlb1 = TaxUtils.Round100(dAdvPaid4);
                         dSlb2 = TaxUtils.Round100(dCalIntOn);
                         dSlb1 = Math.Min(dSlb1, dSlb2);
                         //Instalment :11% :9-15/12 +33% :12-15/3 + 56% :3-31/3
                         dSlb2 = iSlabMnths[i] * (dSlb1 - dPrioPdAmts[i]) / 100;
                         d234cAmt[i] =  dSlb2 < 0 ? 0 : dSlb2;
                         s234cWrkg[i] = "(" + iSlabMnths[i] + "% x (" + dSlb1 + " - " + dPrioPdAmts[i] + "))";
                     }
                 }
             }
        }
    }
}
