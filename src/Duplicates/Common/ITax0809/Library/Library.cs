/*
 * Computes income-tax figures: GiveNetIncome adds non-negative income heads from a result array,
 * and Sec234A and Sec234B work out month-based simple interest together with readable working
 * strings. Each class does all its work in its constructor and exposes results only through public
 * fields, so callers read those fields right after construction. Rates and thresholds come from a
 * ParamSlab dictionary by fixed keys, and a missing key makes the Dictionary indexer throw
 * KeyNotFoundException. Sec234B counts months from April 2008 as month 1.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    //Gross Income Other Than Long-Term Capital Gains
    internal class GiveNetIncome
    {
        #region Variables

        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals; double[] daFnlRslt;

        public double dNetIwoLtSt,dNetIwoLtWthStN;

        #endregion

        public GiveNetIncome(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal, double[] FnlRslt)
        {
            htStoredFnlVals = htStordFnlVal; daFnlRslt = FnlRslt;

            dNetIwoLtSt = 0; dNetIwoLtWthStN = 0;
            Cal_NetIncm();
        }

        private void Cal_NetIncm()
        {
            // Each array slot below is clamped at zero, so a loss in one head never reduces the
            // totals.
            double STCGTot = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "ST_10pcTot");

            double SB = (daFnlRslt[0] > 0 ? daFnlRslt[0] : 0);//11
            double HPINC = (daFnlRslt[1] > 0 ? daFnlRslt[1] : 0);//12
            double CG_ST = (daFnlRslt[2] > 0 ? daFnlRslt[2] : 0);//13
            double d13 = (daFnlRslt[3] > 0 ? daFnlRslt[3] : 0);
            double STCG = 0, d15 = 0;

            // Only the part of slot 3 above the stored total counts. For example, 50000 against
            // 30000 gives STCG 20000, and against 60000 gives 0. With no stored total, all of slot
            // 3 is used.
            if (d13 > 0) { STCG = d13; if (STCGTot > 0) { d15 = d13 - STCGTot; STCG = d15 <= 0 ? 0 : d15; d15 = Math.Min(d13, STCGTot); } }

            double OtherINC = (daFnlRslt[4] > 0 ? daFnlRslt[4] : 0);//16

            double STSDedTot = (daFnlRslt[5] > 0 ? daFnlRslt[5] : 0);//17

            // The first total leaves out STCG and the second includes it. Both skip OtherINC.
            dNetIwoLtSt = SB + HPINC + CG_ST + STSDedTot;

            dNetIwoLtWthStN = SB + HPINC + CG_ST + STSDedTot + STCG;
        }

        
    }

    //234A
    internal class Sec234A
    {
        #region Variables

        Anx_Tax_Pd_Ast dvTAS;System.DateTime dTRetAppDt;double dIntOnRs;
        
        Dictionary<string, ParamSlab> htPslabs;
        public DateTime dTFylgDtA;
        public double d234Aamt;
        public string s234Awrkg;

        #endregion
        
        public Sec234A(Anx_Tax_Pd_Ast pAst, DateTime RetAppDt, double IntOnRs, Dictionary<string, ParamSlab> pSlabs)
        {
            dvTAS = pAst; dTRetAppDt = RetAppDt; dIntOnRs = IntOnRs; htPslabs = pSlabs;

            dTFylgDtA = new DateTime(); d234Aamt = 0; s234Awrkg = "";

            // Without a cheque date no interest is worked out, and the outputs keep their zero,
            // default-date and empty values.
            if (dvTAS.Chq_Dt != null && dvTAS.Chq_Dt.HasDate())
            {
                WrkgSec234A();
            }
        }

        private void WrkgSec234A()
        {
            dTFylgDtA = dvTAS.Chq_Dt;
            int FilMnth = dTFylgDtA.Month, 
                RetMnth = dTRetAppDt.Month
              , FilYr = dTFylgDtA.Year, EYr = 2008,
                MonthsTot, FilMnthCntXtra = 0, RetMnthCntXtra = 0;

            if (FilMnth > 0 && RetMnth > 0)
            {
                double SI_SecPC = htPslabs["SI_Sec234APc"].DblValue;
                // Filing after March 2009 counts whole months across years. For example, return
                // month 7 and filing in May 2010 give (5-7)+(2010-2008)*12 = 22. When the return
                // month is January to March, the base year comes from ConstantsYears.EYr instead.
                if ((FilYr > EYr && FilMnth > 3) || (FilYr > EYr + 1))
                {
                    int EYrHere = RetMnth < 4 ? ConstantsYears.EYr : EYr;
                    MonthsTot = (FilMnth - RetMnth)+ ((FilYr - EYrHere) * 12);
                }
                else
                {
                    // Otherwise January to March become 13 to 15, so a year running April to March
                    // counts forward. Return month 7 and filing month 2 give 14-7 = 7. A negative
                    // count becomes 0.
                    RetMnthCntXtra = RetMnth < 4 ? 12 + RetMnth : RetMnth;
                    FilMnthCntXtra = FilMnth < 4 ? 12 + FilMnth : FilMnth;

                    MonthsTot = FilMnthCntXtra - RetMnthCntXtra;
                    MonthsTot = MonthsTot < 0 ? 0 : MonthsTot;
                }

                d234Aamt = (SI_SecPC * dIntOnRs * MonthsTot) / 100;
                d234Aamt = d234Aamt < 0 ? 0 : d234Aamt;

                s234Awrkg = "(" + SI_SecPC + "% x " + dIntOnRs + " x " + MonthsTot + ")/100)";

            }
        }
    }
    
    //234B
    internal class Sec234B
    {
        #region Variables

        AstPdInfo dvTAS;System.DateTime dTRetAppDt;double dRsAftrAdvTx,dRsAftrTds,dRs234C;

        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals; Dictionary<string, ParamSlab> mDicParamSlabs;
        public DateTime dTFylgDtB;
        public double d234Bamt;
        public ArrayList al234Bwrkg; public ArrayList alSaWrkg;
        #endregion

        #region Constructor

        public Sec234B(AstPdInfo dv, DateTime RetAppDt, Dictionary<string, ParamSlab> pSlabs, Dictionary<string, Anx_Fnl_Vals> htStoredFnlVal, double FnlAftrTds, double FnlAftrAdvTx, double Rs234C)
        {
            dvTAS = dv; dTRetAppDt = RetAppDt;
            mDicParamSlabs = pSlabs; htStoredFnlVals = htStoredFnlVal;           

            dRsAftrAdvTx = FnlAftrAdvTx; dRsAftrTds = FnlAftrTds;dRs234C=Rs234C;

            dTFylgDtB = new DateTime(); d234Bamt = 0; al234Bwrkg = new ArrayList();alSaWrkg = new ArrayList();

            // Interest needs a positive balance after advance tax and a dated challan.
            if (FnlAftrAdvTx > 0 && dvTAS.TxSec234_AB != null && dvTAS.TxSec234_AB.Chln_Dt.HasDate())
            {
                Wrkg_Sec234B();
            }
        }

        #endregion

        private void Wrkg_Sec234B()
        {
            double SI_SecSlb1 = mDicParamSlabs["SI_Sec234BSlb1"].DblValue;

            // No interest is charged when the balance after TDS is at or below the slab threshold.
            if (dvTAS.TxSec234_AB == null || dRsAftrTds <= SI_SecSlb1)
                return;

            dTFylgDtB = dvTAS.TxSec234_AB.Chln_Dt;

            int FilMnth = dTFylgDtB.Month, FilYr = dTFylgDtB.Year
                , EYr = 2008, MonthsTot, MonthsDed, SkipMonth = 0, iFrstTime = 1;

            double dAdvTx = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlOrg_AdvTx");
            
            double SI_SecK = mDicParamSlabs["SI_Sec234BPc1"].DblValue, SI_SecPC = mDicParamSlabs["SI_Sec234BPc2"].DblValue;
            double dPC = (SI_SecPC / 100) * dRsAftrTds;
            // Interest applies only when advance tax paid is below SI_Sec234BPc2 percent of the
            // balance after TDS.
            if (dAdvTx < dPC)
            {
                // July 2009 gives 12 + (7-4+1) = 16 months.
                MonthsTot = (FilYr - EYr) * 12 + (FilMnth - 4 + 1);

                bool IsRetVis = false; int iMnthSa, SaYr, SaMnth;

                #region Form-3CD Section-SA

                // Each dated payment is charged interest on the running balance for the months
                // since the last charged point. The loop stops charging once the balance is no
                // longer positive.
                foreach (Anx_Tax_Pd_Ast p in dvTAS.TxSa)
                {
                    if (dRsAftrAdvTx > 0.00)
                    {
                        //and Payment Date Has Date, work this.

                        if (p.Chln_Dt.HasDate())
                        {
                            IsRetVis = true;

                            SaYr = p.Chln_Dt.Year;
                            SaMnth = p.Chln_Dt.Month;

                            iMnthSa = (SaYr - EYr) * 12 + (SaMnth - 4 + 1);
                            
                            alSaWrkg.Add("Sa-Year:" + SaYr + ", Sa-Month:" + SaMnth + ", Sa-CalcldMnth:" + iMnthSa+ ", Bal Mnth:" + SkipMonth);

                            // SkipMonth holds the months already charged, so only the new stretch
                            // is billed and SkipMonth becomes this payment's month count.
                            iMnthSa -= SkipMonth;

                            SkipMonth += iMnthSa;

                            dRsAftrAdvTx = dRsAftrAdvTx.Rounding(0);

                            double dRslts = dRsAftrAdvTx * iMnthSa * (SI_SecK / 100);

                            al234Bwrkg.Add("(" + SI_SecK + "% x " + dRsAftrAdvTx + " x " + iMnthSa + ")/100)");

                            d234Bamt += dRslts;


                            // The payment reduces the balance and the interest just charged is
                            // added to it. On the first dated payment the 234C amount is added as
                            // well.
                            dRsAftrAdvTx -= p.Tot_Amt;
                            dRsAftrAdvTx += dRslts;
                                dRsAftrAdvTx += (iFrstTime == 1 ? dRs234C : 0);

                            iFrstTime++;
                        }
                    }
                }

                // The balance left after the last payment is charged for the months up to the
                // challan date.
                MonthsDed = MonthsTot - (IsRetVis ? SkipMonth : 0);

                if (dRsAftrAdvTx > 0 && MonthsDed > 0)
                {
                    d234Bamt += dRsAftrAdvTx * MonthsDed * (SI_SecK / 100);
                    al234Bwrkg.Add("(" + SI_SecK + "% x " + dRsAftrAdvTx + " x " + MonthsDed + ")/100)");
                }

                #endregion

                d234Bamt = d234Bamt.Rounding(0);

                d234Bamt = d234Bamt < 0 ? 0 : d234Bamt;

            }
        }
    }
}
