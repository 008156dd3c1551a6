/*
 * Computes interest on a running balance over a date range. GetOpngBal folds entries dated before
 * the range into an opening balance and collects the entries inside it. GetNoOfDays then walks the
 * collected entries, giving each the balance after it and the days until the next entry or the
 * range end, and prices interest on that. The results are left in mProcessedIntDatas and
 * TotIntAmt.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;

namespace BrileNex.eTds0809.Library
{
    class TdsIntCalcu
    {
        private List<Tds_Data_Int> WrkgNtrys = new List<Tds_Data_Int>();
        private double dOpngBal = 0;

        private Tds_Data_Int[] mIntDatas = null;
        private double mIntRate = 0;
        private DateTime mDt_From;
        private DateTime mDt_To;
        private bool mRoundOff = false;

        public List<Tds_Data_Int> mProcessedIntDatas = new List<Tds_Data_Int>();
        public double TotIntAmt;

        public TdsIntCalcu(Tds_Data_Int[] pIntDatas, double pIntRate, DateTime pDt_From, DateTime pDt_To, bool pRoundOff)
        {
            mIntDatas = pIntDatas;
            mIntRate = pIntRate;
            mDt_From = pDt_From;
            mDt_To = pDt_To;
            mRoundOff = pRoundOff;
            dOpngBal = 0;
            TotIntAmt = 0;
            GetOpngBal();
            // If no entry falls in the range, no interest is worked and the results stay empty and
            // zero.
            if (WrkgNtrys.Count > 0)
            {
                GetNoOfDays();
            }
        }

        private void GetOpngBal()
        {
            foreach (Tds_Data_Int ntry in mIntDatas)
            {
                // Credit-type entries raise the balance and debit-type entries lower it. Entries
                // after mDt_To are dropped, and both ends of the range are inclusive.
                if (ntry.Cr_Pay_Date < mDt_From)
                {
                    if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.OPNGCR ||
                        ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.CREDIT)
                        dOpngBal += ntry.Cr_Pay_Amt;
                    else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.OPNGDR ||
                        ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.PAYMENT)
                        dOpngBal -= ntry.Cr_Pay_Amt;
                }
                else
                {
                    if (ntry.Cr_Pay_Date >= mDt_From && ntry.Cr_Pay_Date <= mDt_To)
                        WrkgNtrys.Add(ntry);
                }
            }
        }

        private void GetNoOfDays()
        {
            int iDays;
            
            Tds_Data_Int pntry = null;
            double d;
            double cum_bal = dOpngBal;

            // The divisor for the year is the day count from NextFinStart to NextFinEnd, counting
            // both ends.
            TimeSpan ts = UtilsDate.NextFinEnd.Subtract(UtilsDate.NextFinStart);
            iDays = ts.Days + 1;
            
            // Days come from consecutive entries, so the entries must arrive in date order for the
            // counts to be positive.
            foreach (Tds_Data_Int ntry in WrkgNtrys)
            {
                if (pntry != null)
                {
                    // Both dates are counted, so entries on day 1 and day 5 give 5 days. Example:
                    // a rate of 12, a balance of 36500, a 365-day year and 5 days give 12 × 36500
                    // / 100 / 365 × 5 = 60.
                    ts = ntry.Cr_Pay_Date.Subtract(pntry.Cr_Pay_Date.Date);
                    pntry.Days = ts.Days + 1;
                    d = mIntRate * pntry.Cum_Bal / 100 / iDays * pntry.Days;
                    pntry.Amt_Int = FormatHelper.Rounding(d, mRoundOff ? 0 : 2);
                    // Rounds to whole units when mRoundOff is set, otherwise to two decimals.
                    TotIntAmt += pntry.Amt_Int;
                    mProcessedIntDatas.Add(pntry);
                }
                // Other entry types carry the running balance unchanged.
                if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.OPNGCR ||
                        ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.CREDIT)
                    ntry.Cum_Bal = cum_bal + ntry.Cr_Pay_Amt;
                else if (ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.OPNGDR ||
                        ntry.Ntry_Type == BrileNex.busTypes.Ntry_Type.PAYMENT)
                    ntry.Cum_Bal = cum_bal - ntry.Cr_Pay_Amt;
                else
                    ntry.Cum_Bal = cum_bal;
                cum_bal = ntry.Cum_Bal;
                pntry = ntry;
            }
            // The last entry's balance runs until mDt_To, counted inclusively.
            if (pntry != null)
            {
                ts = mDt_To.Subtract(pntry.Cr_Pay_Date.Date);
                pntry.Days = ts.Days + 1;
                d = mIntRate * pntry.Cum_Bal / 100 / iDays * pntry.Days;
                pntry.Amt_Int = FormatHelper.Rounding(d, mRoundOff ? 0 : 2);
                TotIntAmt += pntry.Amt_Int;
                mProcessedIntDatas.Add(pntry);
            }
        }
    }
}
