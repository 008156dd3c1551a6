/*
 * Works out TDS and interest on a list of TDS entries. TdsCalcu totals the entries and finds the
 * balance already covered by challan-linked entries. When a single credit passes its section's
 * lower limit, or the credit or payment total passes the upper limit, it computes tax on the
 * unlinked entries up to the chosen month. TdsIntCalcu splits entries into an opening balance
 * before a date range and the entries inside it, then charges interest on each running balance for
 * the days it stands.
 */
using System;
using log4net;
using System.Collections.Generic;
using BrileNex.eTds0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.eTds0809.Library
{
	class TdsCalcu
	{
		static ILog sLogger = LogManager.GetLogger(typeof(TdsCalcu).FullName);
		Tds_DataNtry[] mTdsDatas = null;
		int mMnth = 0;
		double dOpngBalCr = 0, dOpngBalDr = 0, dClsgBal = 0, dTotCr = 0, dTotPay = 0, dThrshUppr = 0, dThrshLwr = 0;
		bool IsIndvlNtryGtThrshLimit = false;
		DateTime Dt_ClsgBal, Dt_UptoMnthEnd;

		public Tds_DataNtry[] mProcessedTdsDatas;
		public double dTotTxDdctd = 0, dTotTaxPaid = 0;

		public TdsCalcu(Tds_DataNtry[] pTdsDatas, int pMnth)
		{
			mTdsDatas = pTdsDatas; mMnth = pMnth;
			Dt_ClsgBal = new DateTime(2008, 4, 1);
			// Months 1 to 3 fall in 2009 and the rest in 2008: mMnth 2 gives the end of February
			// 2009, and mMnth 6 gives 30 June 2008. The following steps must run in this order,
			// since each one reads fields set by the one before.
			Dt_UptoMnthEnd = UtilsDate.EndOfMonth(2008 + (mMnth < 4 ? 1 : 0), mMnth);
			mProcessedTdsDatas = new Tds_DataNtry[0];
			DoTotals();
			ClsgBal();
			if (IsIndvlNtryGtThrshLimit || dTotCr > dThrshUppr || dTotPay > dThrshUppr)
			{
				TdsWrkg();
			}
		}

		private void DoTotals()
		{
			foreach (var lTdsNtry in mTdsDatas)
			{
				// The limits are those of the entry's section, e.g. 194C: 20000 a bill, 50000 in
				// the year; a section not in the master has none.
				Tds_MstSectn lSectn = new Tds_MstSectn().GetBySectnCd(lTdsNtry.Tds_SectnCd) ?? new Tds_MstSectn();
				// These fields are overwritten for each entry, so after the loop they hold the
				// last entry's limits, and the upper-limit check in the constructor reads those.
				dThrshLwr = lSectn.Threshold_M; dThrshUppr = lSectn.Threshold_H;
				if (lTdsNtry.Ntry_Type == TdsNtryType.OpeningCr)
				{
					dOpngBalCr += lTdsNtry.Cr_Pay_Amt;
				}
				else if (lTdsNtry.Ntry_Type == TdsNtryType.OpeningDr)
				{
					dOpngBalDr += lTdsNtry.Cr_Pay_Amt;
				}
				else if (lTdsNtry.Ntry_Type == TdsNtryType.Credit)
				{
					dTotCr += lTdsNtry.Cr_Pay_Amt;
					IsIndvlNtryGtThrshLimit = (lTdsNtry.Cr_Pay_Amt > dThrshLwr) || IsIndvlNtryGtThrshLimit;
				}
				else if (lTdsNtry.Ntry_Type == TdsNtryType.Payment)
				{
					dTotPay += lTdsNtry.Cr_Pay_Amt;
				}
				// Dt_ClsgBal ends as the latest date of any entry linked to a challan, or stays 1
				// April 2008 if no entry is linked.
				Dt_ClsgBal = ((lTdsNtry.Chlln_Link != 0) && lTdsNtry.Cr_Pay_Date > Dt_ClsgBal) ? lTdsNtry.Cr_Pay_Date : Dt_ClsgBal;
			}
		}

		private void ClsgBal()
		{
			double lClsgBal = dOpngBalCr - dOpngBalDr;
			double lCumuClsgBal = dOpngBalCr - dOpngBalDr;
			foreach (var lTdsNtry in mTdsDatas)
			{
				// Only challan-linked taxable entries move this balance. Because Dt_ClsgBal is
				// their latest date, the date test keeps all of them.
				if (lTdsNtry.Pc_Tds > 0 && lTdsNtry.Cr_Pay_Date <= Dt_ClsgBal && lTdsNtry.Chlln_Link != 0)
				{
					if (lTdsNtry.Ntry_Type == TdsNtryType.Credit)
					{
						lCumuClsgBal += lTdsNtry.Cr_Pay_Amt;
					}
					else if (lTdsNtry.Ntry_Type == TdsNtryType.Payment)
					{
						lCumuClsgBal -= lTdsNtry.Cr_Pay_Amt;
					}
					lClsgBal = lCumuClsgBal;
				}
			}
			dClsgBal = lClsgBal;
		}

		private void TdsWrkg()
		{
			double lClsgBal = dClsgBal;
			double lCumuClsgBal = dClsgBal;

			double dAmtEmplyee;
			List<Tds_DataNtry> lNtrys = new List<Tds_DataNtry>();
			foreach (var lTdsNtry in mTdsDatas)
			{
				// Works only on unlinked taxable entries dated up to the month end. Entries are
				// taken in array order, so the running balance depends on that order.
				if (lTdsNtry.Pc_Tds > 0 && lTdsNtry.Cr_Pay_Date <= Dt_UptoMnthEnd && lTdsNtry.Chlln_Link == 0)
				{
					dAmtEmplyee = 0;
					if (lTdsNtry.Ntry_Type == TdsNtryType.Credit)
					{
						dAmtEmplyee = lTdsNtry.Cr_Pay_Amt;
						lCumuClsgBal += lTdsNtry.Cr_Pay_Amt;
						// Tax falls only on the part of a credit that lifts the balance above
						// zero. From -5000, a credit of 8000 gives 3000 to tax, while a credit of
						// 2000 leaves -3000 and gives 0. From a balance of zero or more, the whole
						// credit is taxed.
						if ((lClsgBal < 0 && lCumuClsgBal >= 0) || (lClsgBal >= 0 && lCumuClsgBal < 0))
						{
							dAmtEmplyee = lCumuClsgBal;
						}
						if (lCumuClsgBal <= 0)
						{
							dAmtEmplyee = 0;
						}
					}
					else if (lTdsNtry.Ntry_Type == TdsNtryType.Payment)
					{
						dAmtEmplyee = lTdsNtry.Cr_Pay_Amt;
						lCumuClsgBal -= lTdsNtry.Cr_Pay_Amt;
						// Payments mirror this. A payment of 4000 from 0 gives 4000, and a payment
						// of 1000 from -4000 gives 1000. Any payment that leaves the balance at or
						// above zero gives 0.
						if ((lClsgBal < 0 && lCumuClsgBal >= 0) || (lClsgBal >= 0 && lCumuClsgBal < 0))
						{
							dAmtEmplyee = lCumuClsgBal;
						}
						if (lCumuClsgBal >= 0)
						{
							dAmtEmplyee = 0;
						}
					}
					lClsgBal = lCumuClsgBal;
					dAmtEmplyee = Math.Abs(dAmtEmplyee);
					if (dAmtEmplyee > 0)
					{
						// For example, 3000 at a Pc_Tds of 10 gives an Amt_Tds of 300; with no
						// surcharge and a Pc_ECss of 2, Amt_ECss is 6, since cess is charged on
						// tax plus surcharge. Entries with nothing to tax keep their tax fields as
						// they were but are still listed.
						lTdsNtry.Amt_Tds = FormatHelper.Rounding(dAmtEmplyee * lTdsNtry.Pc_Tds / 100, 0);
						lTdsNtry.Amt_Surchrg = FormatHelper.Rounding(lTdsNtry.Amt_Tds * lTdsNtry.Pc_Surchrg / 100, 0);
						double dAmt = lTdsNtry.Amt_Tds + lTdsNtry.Amt_Surchrg;
						lTdsNtry.Amt_ECss = FormatHelper.Rounding(dAmt * lTdsNtry.Pc_ECss / 100, 0);
						lTdsNtry.Amt_ECssSH = FormatHelper.Rounding(dAmt * lTdsNtry.Pc_ECssSH / 100, 0);
						dTotTxDdctd += lTdsNtry.Tot_TaxSurEcss_Ddctd;
					}

					lNtrys.Add(lTdsNtry);
				}
			}
			mProcessedTdsDatas = lNtrys.ToArray();
		}
	}

    class TdsIntCalcu 
    {
        double mIntRate = 0, dOpngBal = 0;
        DateTime mDt_From;
        DateTime mDt_To;
        List<Tds_Data_Int> WrkgNtrys = new List<Tds_Data_Int>();
        public double TotIntAmt = 0;
        bool mRoundOff = false;
        public List<Tds_Data_Int> mProcessedIntDatas = new List<Tds_Data_Int>();
        Tds_Data_Int[] mIntDatas = null;

        public TdsIntCalcu(Tds_Data_Int[] pIntDatas, double pIntRate, DateTime pDt_From, DateTime pDt_To, bool pRoundOff)
        {
            mIntDatas = pIntDatas; mIntRate = pIntRate; mDt_From = pDt_From; mDt_To = pDt_To; mRoundOff = pRoundOff;
			dOpngBal = 0;
			TotIntAmt = 0;
            GetOpngBal();
            // When no entry falls inside the range, no interest is computed and TotIntAmt stays 0.
            if (WrkgNtrys.Count > 0)
            {
                GetNoOfDays();
            }
        }
        
        void GetOpngBal() 
        {
			foreach (var lData in mIntDatas)
			{
				if (lData.Cr_Pay_Date < mDt_From)
				{
					if (lData.Ntry_Type == TdsNtryType.OpeningCr || lData.Ntry_Type == TdsNtryType.Credit)
					{
						dOpngBal += lData.Cr_Pay_Amt;
					}
					else if (lData.Ntry_Type == TdsNtryType.OpeningDr || lData.Ntry_Type == TdsNtryType.Payment)
					{
						dOpngBal -= lData.Cr_Pay_Amt;
					}
				}
				else if (lData.Cr_Pay_Date >= mDt_From && lData.Cr_Pay_Date <= mDt_To)
				{
					WrkgNtrys.Add(lData);
				}
			}
        }

        void GetNoOfDays()
        {
            TimeSpan lDays = UtilsDate.NextFinEnd.Subtract(UtilsDate.NextFinStart);
            // The year length is the span from the next financial year's start to its end, counted
            // inclusively, for example 365 days for 1 April to 31 March.
            int DaysInYear = lDays.Days + 1;
            Tds_Data_Int lOldData = null;
			double dOpngBal1 = dOpngBal;
            foreach (var lData in WrkgNtrys)
            {
				if (lOldData != null)
				{
					// Each entry's interest runs from its own date to the next entry's date, with
					// both days counted. For example, 10 days at 12% on a Cum_Bal of 10000 over a
					// 365-day year gives 12 * 10000 / 100 / 365 * 10, about 32.88, which is then
					// rounded to 0 or 2 places according to mRoundOff.
					TimeSpan lDf = lData.Cr_Pay_Date.Subtract(lOldData.Cr_Pay_Date.Date);
					lOldData.Days = lDf.Days + 1;
					double dIntAmt = mIntRate * lOldData.Cum_Bal / 100 / DaysInYear * lOldData.Days;
					lOldData.Amt_Int = FormatHelper.Rounding(dIntAmt, mRoundOff ? 0 : 2);
					TotIntAmt += lOldData.Amt_Int;
					mProcessedIntDatas.Add(lOldData);
				}
				if (lData.Ntry_Type == TdsNtryType.OpeningCr || lData.Ntry_Type == TdsNtryType.Credit)
				{
					lData.Cum_Bal = dOpngBal1 + lData.Cr_Pay_Amt;
				}
				else if (lData.Ntry_Type == TdsNtryType.OpeningDr || lData.Ntry_Type == TdsNtryType.Payment)
				{
					lData.Cum_Bal = dOpngBal1 - lData.Cr_Pay_Amt;
				}
				else
				{
					lData.Cum_Bal = dOpngBal1;
				}
				dOpngBal1 = lData.Cum_Bal;
                lOldData = lData;
            }
            if (lOldData != null)
            {
                // The last entry's interest runs to mDt_To. Entries dated after mDt_To were
                // already dropped in GetOpngBal.
                TimeSpan lDf = mDt_To.Subtract(lOldData.Cr_Pay_Date.Date);
                lOldData.Days = lDf.Days + 1;
                double dIntAmt = mIntRate * lOldData.Cum_Bal / 100 / DaysInYear * lOldData.Days;
                lOldData.Amt_Int = FormatHelper.Rounding(dIntAmt, mRoundOff ? 0 : 2);
                TotIntAmt += lOldData.Amt_Int;
                mProcessedIntDatas.Add(lOldData);
            }
        }
    }


	static class uTds
	{
		public static DateTime[] GiveQtrFromTo(eTdsQrtr pQrtr)
		{
			// Q1 dates are the default, so any value other than Q2, Q3 or Q4 yields 1 April to 30
			// June 2008. The returned array holds the from date and then the to date.
			DateTime lDtFrom = new DateTime(2008, 4, 1);
			DateTime lDtTo = new DateTime(2008, 6, 30);

			if (pQrtr == eTdsQrtr.Q2)
			{
				lDtFrom = new DateTime(2008, 7, 1);
				lDtTo = new DateTime(2008, 9, 30);
			}
			else if (pQrtr == eTdsQrtr.Q3)
			{
				lDtFrom = new DateTime(2008, 10, 1);
				lDtTo = new DateTime(2008, 12, 31);
			}
			else if (pQrtr == eTdsQrtr.Q4)
			{
				lDtFrom = new DateTime(ConstantsYears.EYr, 1, 1);
				lDtTo = new DateTime(ConstantsYears.EYr, 3, 31);
			}
			DateTime[] lDts = { lDtFrom, lDtTo };
			return lDts;
		}
	}
}
