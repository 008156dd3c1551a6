/*
 * Works out tax deducted at source on a set of entries up to a given month. DoTotals sums the
 * openings, credits and payments and finds the latest date of an entry with a nonzero Chlln_Link.
 * ClsgBal builds the balance as of that date from the linked entries, and TdsWrkg then taxes the
 * unlinked entries starting from that balance. The constructor runs all three in that order, and
 * callers read the results from mProcessedTdsDatas and dTotTxDdctd.
 */
using System;
using System.Collections.Generic;
using log4net;

using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;

namespace BrileNex.eTds0809.Library
{
    class TdsCalcu
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(TdsCalcu).FullName);

        public Tds_DataNtry[] mProcessedTdsDatas;
        public double dTotTxDdctd = 0;
        public double dTotTaxPaid = 0;

        Tds_DataNtry[] mTdsDatas = null;
        int mMnth = 0;

        private double dOpngBalCr = 0;
        private double dOpngBalDr = 0;
        private double dClsgBal = 0;
        private double dTotCr = 0;
        private double dTotPay = 0;
        private double dThrshUppr = 0;
        private double dThrshLwr = 0;
        private bool IsIndvlNtryGtThrshLimit = false;
        private DateTime Dt_ClsgBal;
        private DateTime Dt_UptoMnthEnd;
        
        public TdsCalcu(Tds_DataNtry[] pTdsDatas, int pMnth)
        {
            mTdsDatas = pTdsDatas;
            mMnth = pMnth;
            
            Dt_ClsgBal = new DateTime(2008, 4, 1);
            // Months 1 to 3 take the following calendar year and months 4 to 12 the base year, so
            // a pMnth of 2 ends the range at the end of February of the year after.
            Dt_UptoMnthEnd = UtilsDate.EndOfMonth(2008 + (mMnth < 4 ? 1 : 0), mMnth);
            
            dTotTxDdctd = 0;
            dTotTaxPaid = 0;
            dOpngBalCr = 0;
            dOpngBalDr = 0;
            dClsgBal = 0;
            dTotCr = 0;
            dTotPay = 0;
            dThrshUppr = 0;
            dThrshLwr = 0;
            mProcessedTdsDatas = new Tds_DataNtry[0];
            IsIndvlNtryGtThrshLimit = false;
            DoTotals();
            ClsgBal();
            // With no entries every total and limit is 0, so this test fails and
            // mProcessedTdsDatas stays an empty array. dThrshUppr here is the limit read for the
            // last entry in DoTotals.
            if (IsIndvlNtryGtThrshLimit || dTotCr > dThrshUppr || dTotPay > dThrshUppr)
            {
                TdsWrkg();
            }
        }

        private void DoTotals()
        {
            foreach (Tds_DataNtry ntry in mTdsDatas)
            {
                // The limits are those of the entry's section, e.g. 194C: 20000 a bill, 50000 in
                // the year; a section not in the master has none.
                Tds_MstSectn sectn = new Tds_MstSectn().GetBySectnCd(ntry.Tds_SectnCd) ?? new Tds_MstSectn();
                dThrshLwr = sectn.Threshold_M;
                dThrshUppr = sectn.Threshold_H;
                if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.OPNGCR)
                {
                    dOpngBalCr += ntry.Cr_Pay_Amt;
                }
                else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.OPNGDR)
                {
                    dOpngBalDr += ntry.Cr_Pay_Amt;
                }
                else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.CREDIT)
                {
                    dTotCr += ntry.Cr_Pay_Amt;
                    // Once any single credit is above its section's Threshold_M, the flag stays
                    // true for the rest of the loop.
                    IsIndvlNtryGtThrshLimit = ntry.Cr_Pay_Amt > dThrshLwr || IsIndvlNtryGtThrshLimit;
                }
                else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.PAYMENT)
                    dTotPay += ntry.Cr_Pay_Amt;
                // Dt_ClsgBal only moves forward. It ends at the latest date among entries with a
                // nonzero Chlln_Link, or keeps its starting date if none is later.
                if(ntry.Chlln_Link != 0 && ntry.Cr_Pay_Date > Dt_ClsgBal)
                    Dt_ClsgBal = ntry.Cr_Pay_Date;
            }
        }
        
        private void ClsgBal()
        {
            // Starts from the opening credit less the opening debit; for example, 5000 and 1000
            // give 4000, and a linked credit of 20000 with a linked payment of 3000 then gives
            // 21000.
            double dTemp = dOpngBalCr - dOpngBalDr;
            double d_O_Cr_D_Dr_Temp = dOpngBalCr - dOpngBalDr;
            foreach (Tds_DataNtry ntry in mTdsDatas)
            {
                // Only entries with a tax rate, a nonzero Chlln_Link and a date up to Dt_ClsgBal
                // count toward this balance; TdsWrkg handles the rest.
                if (ntry.Pc_Tds > 0 && ntry.Cr_Pay_Date <= Dt_ClsgBal && ntry.Chlln_Link != 0)
                {
                    if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.CREDIT)
                        d_O_Cr_D_Dr_Temp += ntry.Cr_Pay_Amt;
                    else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.PAYMENT)
                        d_O_Cr_D_Dr_Temp -= ntry.Cr_Pay_Amt;
                    dTemp = d_O_Cr_D_Dr_Temp;
                }
            }
            dClsgBal = dTemp;
        }

        private void TdsWrkg()
        {
            // dBal is the balance before the current entry and dO_Bal the balance after it; a
            // positive balance means credits exceed payments.
            double dBal = dClsgBal;
            double dO_Bal = dClsgBal;
            double dTxblAmt = 0;
            double d = 0.0;
            List<Tds_DataNtry> l = new List<Tds_DataNtry>();
            foreach (Tds_DataNtry ntry in mTdsDatas)
            {
                // Only unlinked entries with a tax rate, dated up to the month end, are worked and
                // returned, in input order.
                if (ntry.Pc_Tds > 0 && ntry.Cr_Pay_Date <= Dt_UptoMnthEnd && ntry.Chlln_Link == 0)
                {
                    dTxblAmt = 0;
                    if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.CREDIT)
                    {
                        dTxblAmt = ntry.Cr_Pay_Amt;
                        dO_Bal += ntry.Cr_Pay_Amt;
                        // When the balance changes sign across this entry, only the part beyond
                        // zero is taxed. Example: a balance of -3000 and a credit of 10000 give a
                        // balance of 7000, so 7000 is taxed rather than 10000.
                        if ((dBal < 0 && dO_Bal >= 0) || (dBal >= 0 && dO_Bal < 0))
                            dTxblAmt = dO_Bal;
                        // A credit that leaves the balance at or below zero is covered by earlier
                        // payments, so nothing is taxed.
                        if (dO_Bal <= 0)
                            dTxblAmt = 0;
                    }
                    else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.PAYMENT)
                    {
                        dTxblAmt = ntry.Cr_Pay_Amt;
                        dO_Bal -= ntry.Cr_Pay_Amt;
                        // Example: a balance of 5000 and a payment of 8000 give -3000, so 3000 is
                        // taxed; a payment of 2000 leaves 3000, and nothing is taxed.
                        if ((dBal < 0 && dO_Bal >= 0) || (dBal >= 0 && dO_Bal < 0))
                            dTxblAmt = dO_Bal;
                        if (dO_Bal >= 0)
                            dTxblAmt = 0;
                    }
                    dBal = dO_Bal;
                    dTxblAmt = Math.Abs(dTxblAmt);
                    if (dTxblAmt > 0)
                    {
                        // Each amount is rounded to whole units. Surcharge is a percentage of the
                        // tax, and both cess amounts are percentages of tax plus surcharge; for
                        // example, 7000 at 2% gives a tax of 140.
                        ntry.Amt_Tds = FormatHelper.Rounding(dTxblAmt * ntry.Pc_Tds / 100, 0);
                        ntry.Amt_Surchrg = FormatHelper.Rounding(ntry.Amt_Tds * ntry.Pc_Surchrg / 100, 0);
                        d = ntry.Amt_Tds + ntry.Amt_Surchrg;
                        ntry.Amt_ECss = FormatHelper.Rounding(d * ntry.Pc_ECss / 100, 0);
                        ntry.Amt_ECssSH = FormatHelper.Rounding(d * ntry.Pc_ECssSH / 100, 0);
                        dTotTxDdctd += ntry.Tot_TaxSurEcss_Ddctd;
                    }
                    // Entries with nothing taxable are still returned, with their tax amounts left
                    // as they were.
                    l.Add(ntry);
                }
            }
            mProcessedTdsDatas = l.ToArray();
        }
    }
}
