/*
 * Computes interest as a slab percentage times a given amount times a month count. The months run
 * from the return application date to the cheque date of a paid-tax record. The constructor does
 * the work only when that cheque date is set; otherwise the filing date, amount and working text
 * keep their defaults.
 */
using System;
using System.Collections.Generic;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    class Sec234A
    {
        Anx_Tax_Pd_Ast dvTAS;  //IT Asset
        
        DateTime dTRetAppDt;
        double  dIntOnRs;
        Dictionary<string, ParamSlab> htPslabs;
        public DateTime dTFylgDtA;
        public double d234Aamt;
        public string s234Awrkg;

        public Sec234A(Anx_Tax_Pd_Ast pAst, DateTime RetAppDt, double IntOnRs, Dictionary<string, ParamSlab> pSlabs)
        {
			dvTAS = pAst;
            dTRetAppDt = RetAppDt;

            dIntOnRs = IntOnRs;
            htPslabs = pSlabs;
            dTFylgDtA = new DateTime();
            d234Aamt = 0;
            s234Awrkg = "";
            DateTime dT1 = dvTAS.Chq_Dt;
			if (UtilsDate.HasDate(dvTAS.Chq_Dt))
				WrkgSec234A();
        }

        void WrkgSec234A()
        {
            dTFylgDtA = dvTAS.Chq_Dt;
            int i, j, k, iy;
            int rtrnyr = 2008;
            i = dTFylgDtA.Month;
            j = dTRetAppDt.Month;
            k = dTFylgDtA.Year;
            if (i > 0 && j > 0) // need date
            {
                // A missing "SI_Sec234APc" slab makes the dictionary indexer throw
                // KeyNotFoundException.
                double dPc = htPslabs["SI_Sec234APc"].DblValue;
                int NoOfMonths;
                // This branch counts whole months across years: a cheque in June 2009 against
                // application month May gives (6 - 5) + (2009 - 2008) * 12 = 13.
                if ((k > rtrnyr && i > 3) || k > (rtrnyr + 1))
                {
                    int iMnth = j < 4 ? ConstantsYears.EYr : rtrnyr;
                    NoOfMonths = (i - j) + ((k - iMnth) * 12);
                }
                else
                {
                    // This branch ignores years and shifts January to March up to 13 to 15. A
                    // cheque in February (14) after application month November (11) gives 3
                    // months, while a cheque in May (5) after application month January (13)
                    // clamps to 0.
                    iy = j < 4 ? 12 + j : j;//Correcting by taking Financial Months
                    k = i < 4 ? 12 + i : i;
                    NoOfMonths = k - iy;
                    NoOfMonths = NoOfMonths < 0 ? 0 : NoOfMonths;
                }
              
                d234Aamt = dPc * dIntOnRs * NoOfMonths / 100;
                d234Aamt = d234Aamt < 0 ? 0 : d234Aamt;
                s234Awrkg = "(" + dPc + "% x " + dIntOnRs + " x "
                    + NoOfMonths + ")/100)";

            }


        }
    }
}
