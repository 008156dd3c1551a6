/*
 * Computes interest on tax left unpaid after advance tax, charged month by month against a running
 * balance that self-assessment payments reduce. The constructor runs the calculation only when the
 * amount after advance tax is positive and the TxSec234_AB record has a challan date. The
 * calculation stops early when the amount after TDS is within the "SI_Sec234BSlb1" slab, or when
 * stored advance tax reaches "SI_Sec234BPc2" percent of that amount. Results are the rounded
 * amount in d234Bamt plus two lists of working strings.
 */
using System;
using System.Collections.Generic;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using System.Collections;

namespace BrileNex.ITax0809.Library
{
    class Sec234B
    {
		AstPdInfo dvTAS;		//IT Asset 
		DateTime dTRetAppDt;// return filing date

		double dRsAftrAdvTx;
        double dRsAftrTds;
        double dRs234C;
        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        Dictionary<string, ParamSlab> mDicParamSlabs;
		
        public DateTime dTFylgDtB;
        public double d234Bamt;
        public ArrayList al234Bwrkg;
        public ArrayList alSaWrkg;
        public Sec234B(AstPdInfo dv, DateTime RetAppDt, Dictionary<string, ParamSlab> pSlabs, Dictionary<string, Anx_Fnl_Vals> htStoredFnlVal, double FnlAftrTds,
            double FnlAftrAdvTx, double Rs234C)
        {
            dvTAS = dv;
            dTRetAppDt = RetAppDt;
            mDicParamSlabs = pSlabs;
            htStoredFnlVals = htStoredFnlVal;
            dRsAftrAdvTx = FnlAftrAdvTx;
            dRsAftrTds = FnlAftrTds;
            dRs234C = Rs234C;
            dTFylgDtB = new DateTime();
            d234Bamt = 0;
            al234Bwrkg = new ArrayList();
            alSaWrkg = new ArrayList();
            if (FnlAftrAdvTx > 0)
            {
                if (dvTAS.TxSec234_AB != null && UtilsDate.HasDate(dvTAS.TxSec234_AB.Chln_Dt))
                    Wrkg_Sec234B();
            }
        }

        void Wrkg_Sec234B()
        {//	234B   interest for default in payment of advance tax
			if (dvTAS.TxSec234_AB == null || dRsAftrTds <= mDicParamSlabs["SI_Sec234BSlb1"].DblValue)
				return;



            dTFylgDtB = dvTAS.TxSec234_AB.Chln_Dt;
            int Mn = dTFylgDtB.Month;
            int Yr = dTFylgDtB.Year;
            int rtrnyr = 2008;
            int SelfAssmntMnths, SaMnths;
            int iBalMnths = 00, iMnth = 1;
			double dAdvTax = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlOrg_AdvTx");

            double dPc1 = mDicParamSlabs["SI_Sec234BPc1"].DblValue;
            double dPc2 = mDicParamSlabs["SI_Sec234BPc2"].DblValue;
            double dtemp1 = 0;
            // Example: a percentage of 90 on 100000 after TDS sets the threshold at 90000, so
            // stored advance tax of 80000 leads to interest being charged.
            dtemp1 = dPc2/100 * dRsAftrTds;
            if (dAdvTax < dtemp1)
            {
                // Months are counted from April of rtrnyr through the challan month inclusive, so
                // a challan in March 2009 gives 12 + 0 = 12.
                SelfAssmntMnths = (Yr - rtrnyr) * 12 + ((Mn - (4)) + 1); //12-4+1=9
                bool bSaMnth = false;
                foreach (Anx_Tax_Pd_Ast dvSA in dvTAS.TxSa)
                {
                    // Once the running balance is no longer positive, later payments are skipped
                    // and add nothing to iBalMnths.
                    if (dRsAftrAdvTx > 0)
                    {
                        if (UtilsDate.HasDate(dvSA.Chln_Dt))
                        {
                            bSaMnth = true;
                            int SaYr = dvSA.Chln_Dt.Year;
                            int SaMn = dvSA.Chln_Dt.Month;
                            SaMnths = (SaYr - rtrnyr) * 12 + ((SaMn - (4)) + 1);
                            string tmp = "Sa-Year:" + SaYr + ", Sa-Month:" + SaMn +
                                    ", Sa-CalcldMnth:" + SaMnths + ", Bal Mnth:" + iBalMnths;
                            alSaWrkg.Add(tmp);
                            // SaMnths first holds the months up to this payment and then only the
                            // months since the last charged payment. Payments in June and
                            // September 2008 give 3 and then 6 - 3 = 3, leaving iBalMnths at 6.
                            SaMnths = SaMnths - iBalMnths;
                            iBalMnths = iBalMnths + SaMnths;

                            dRsAftrAdvTx = FormatHelper.Rounding(dRsAftrAdvTx, 0);
                            double Int234b = (dRsAftrAdvTx * SaMnths * (dPc1 / 100));

                            string sInt234bWrkg = "(" + dPc1 + "% x " + dRsAftrAdvTx + " x "
                                + SaMnths + ")/100)";
                            al234Bwrkg.Add(sInt234bWrkg);
                            d234Bamt = d234Bamt + Int234b;

                            dRsAftrAdvTx = dRsAftrAdvTx - dvSA.Tot_Amt;
                            dRsAftrAdvTx = dRsAftrAdvTx + Int234b;
                            // dRs234C joins the balance only after the first dated payment,
                            // because iMnth is 1 only then.
                            dRsAftrAdvTx = dRsAftrAdvTx + (iMnth == 1 ? dRs234C : 0);
                            iMnth++;
                        }
                    }
                }
                // Only the months after the last charged payment remain; with no dated payment the
                // full count is charged.
                SelfAssmntMnths = (SelfAssmntMnths - (bSaMnth ? iBalMnths : 0));
                if (dRsAftrAdvTx > 0 && SelfAssmntMnths > 0)
                {
                    d234Bamt = d234Bamt + (dRsAftrAdvTx * SelfAssmntMnths * (dPc1 / 100));
                    string sInt234bWrkg = "(" + dPc1 + "% x " + dRsAftrAdvTx + " x "
                       + SelfAssmntMnths + ")/100)";
                    al234Bwrkg.Add(sInt234bWrkg);
                }
                // The total is rounded to a whole amount and floored at zero.
                d234Bamt = FormatHelper.Rounding(d234Bamt, 0);
                d234Bamt = d234Bamt < 0 ? 0 : d234Bamt;
            
            }

        }

    }
}
