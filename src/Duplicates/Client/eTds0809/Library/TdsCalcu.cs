/*
 * Works out TDS and interest figures for a deductee's entries in the year that starts on 1 April
 * 2008. TdsCalcu does all its work in its constructor. It totals the entries and finds a closing
 * balance up to the latest challan-linked date. When a limit is passed, it computes tax on the
 * unlinked entries up to the chosen month's end. TdsIntCalcu also works in its constructor: it
 * nets the entries before a period into an opening balance, then charges interest on the running
 * balance of each entry inside the period until the next one. uTds maps a quarter to its first and
 * last day.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;

using log4net;
using log4net.Config;

using eTdsData=BrileNex.eTds0809.Data;
using eTdsLib=BrileNex.eTds0809.Library;
using eTdsRep = BrileNex.eTds0809.Reports;

using TdsFType=BrileNex.eTds0809.Data.Tds_FType;

using DtlType=BrileNex.eTds0809.Data.Tds_Data_Dtl.MemType;
using DtlNew=BrileNex.eTds0809.Data.Tds_Data_Dtl;

using DetlType=BrileNex.eTds0809.Data.Tds_Dtl.DtlType;
using DetlNew=BrileNex.eTds0809.Data.Tds_Dtl;

using CalctNew=BrileNex.eTds0809.Data.Tds_Data_CalcConst;
using CalctType=BrileNex.eTds0809.Data.Tds_Data_CalcConst.CalctType;

using KnetNew=BrileNex.eTds0809.Data.Tds_KLink;
using KnetType=BrileNex.eTds0809.Data.Tds_KLink.KCanType;

using TdsDNType=BrileNex.eTds0809.Data.Tds_DataNtry;
using TdsINType=BrileNex.eTds0809.Data.Tds_Data_Int;

using MKRCT=BrileNex.eTds0809.Data.Tds_MstKRcpt;

using ULog = BrileNex.Apps0809.Library.ULog;
using CalcAmtType=BrileNex.eTds0809.Library.TdsQuarterC.CalcAmtType;

using APP_Lib3=BrileNex.Apps0809.Library;
using APP_Dat3=BrileNex.Apps0809.Data;
using APP_Rep3=BrileNex.Apps0809.Reports;

using APP_EU = BrileNex.Apps0809.BusinessData;

namespace BrileNex.eTds0809.Library
{
	#region Regular Calculations
	internal class TdsCalcu {
		#region Private and Internal Variables
		private static log4net.ILog sLogger=log4net.LogManager.GetLogger(typeof(TdsCalcu).FullName);

		private eTdsData.Tds_DataNtry[] mTdsDatas=null;
		private int mMnth=0;
		private double dOpngBalCr=0.0;
		private double dOpngBalDr=0.0;
		private double dClsgBal=0.0;
		private double dTotCr=0.0;
		private double dTotPay=0.0;
		private double dThrshUppr=0.0;
		private double dThrshLwr=0.0;
		private bool IsIndvlNtryGtThrshLimit=false;
		private DateTime Dt_ClsgBal;
		private DateTime Dt_UptoMnthEnd;
		public double dTotTxDdctd=0.0;
		public double dTotTaxPaid=0.0;

		public TdsCalcu(eTdsData.Tds_DataNtry[] pTdsDatas, int pMnth) {
			mTdsDatas=pTdsDatas;
			mMnth=pMnth;

			Dt_ClsgBal=new DateTime(2008, 4, 1);
			// Months 1 to 3 belong to 2009, so mMnth 2 ends on 28 Feb 2009, while mMnth 6 ends on
			// 30 June 2008.
			Dt_UptoMnthEnd=APP_Lib3.UtilsDate.EndOfMonth(2008 + (mMnth<4 ? 1 : 0), mMnth);
			dTotTxDdctd=0.0;
			dTotTaxPaid=0.0;

			dOpngBalCr=0.0;
			dOpngBalDr=0.0;
			dClsgBal=0.0;
			dTotCr=0.0;
			dTotPay=0.0;
			dThrshUppr=0.0;
			dThrshLwr=0.0;

			// Callers read an empty array, not null, when no working is done.
			mProcessedTdsDatas=new eTdsData.Tds_DataNtry[0] {};
			IsIndvlNtryGtThrshLimit=false;

			// DoTotals must run first, since it sets Dt_ClsgBal and the totals and limits that
			// ClsgBal and the test below use.
			DoTotals();
			ClsgBal();
			// The working starts when one credit passes its section's limit for a bill, or the
			// credits or payments together pass the limit for the year.
			if(IsIndvlNtryGtThrshLimit || dTotCr>dThrshUppr || dTotPay>dThrshUppr) {
				TdsWrkg();
			}
		}
		#endregion
		#region public Variables
		public eTdsData.Tds_DataNtry[] mProcessedTdsDatas;
		#endregion

		#region Own Created Functions
		private void DoTotals() {
			foreach(eTdsData.Tds_DataNtry aRsrce in mTdsDatas) {
				// The limits are those of the entry's section, e.g. 194C: 20000 a bill, 50000 in the
				// year; a section not in the master has none.
				eTdsData.Tds_MstSectn aSectn=new eTdsData.Tds_MstSectn().GetBySectnCd(aRsrce.Tds_SectnCd) ?? new eTdsData.Tds_MstSectn();
				// These are overwritten on each entry, so after the loop they hold the last
				// entry's section limits; the per-bill test below uses each entry's own.
				dThrshLwr=aSectn.Threshold_M;
				dThrshUppr=aSectn.Threshold_H;
				if(aRsrce.Ntry_Type==TdsNtryType.OpeningCr) {
					dOpngBalCr+=aRsrce.Cr_Pay_Amt;
				}
				else if(aRsrce.Ntry_Type==TdsNtryType.OpeningDr) {
					dOpngBalDr+=aRsrce.Cr_Pay_Amt;
				}
				else if(aRsrce.Ntry_Type==TdsNtryType.Credit) {
					dTotCr+=aRsrce.Cr_Pay_Amt;
					IsIndvlNtryGtThrshLimit=aRsrce.Cr_Pay_Amt>dThrshLwr || IsIndvlNtryGtThrshLimit;
				}
				else if(aRsrce.Ntry_Type==TdsNtryType.Payment) {
					dTotPay+=aRsrce.Cr_Pay_Amt;
				}

				// Dt_ClsgBal moves forward to the latest date of any entry already linked to a
				// challan, starting at 1 April 2008.
				if(aRsrce.Chlln_Link!=0 && aRsrce.Cr_Pay_Date>Dt_ClsgBal)
					Dt_ClsgBal=aRsrce.Cr_Pay_Date;
			}
		}

		private void ClsgBal() {
			// Starts from opening credit less opening debit. For example, 1000 opening credit,
			// then a linked credit of 5000 and a linked payment of 2000, gives a closing balance
			// of 4000.
			double aClsgBalUpto=dOpngBalCr - dOpngBalDr;
			double aRnng=dOpngBalCr - dOpngBalDr;
			foreach(eTdsData.Tds_DataNtry aRsrce in mTdsDatas) {
				// Only taxed entries that are linked and not dated after Dt_ClsgBal count;
				// unlinked ones are left for TdsWrkg.
				if(aRsrce.Pc_Tds>0.0 && aRsrce.Cr_Pay_Date<=Dt_ClsgBal && aRsrce.Chlln_Link!=0) {
					if(aRsrce.Ntry_Type==TdsNtryType.Credit) aRnng+=aRsrce.Cr_Pay_Amt;
					else if(aRsrce.Ntry_Type==TdsNtryType.Payment) aRnng-=aRsrce.Cr_Pay_Amt;
					aClsgBalUpto=aRnng;
				}
			}
			dClsgBal=aClsgBalUpto;
		}

		private void TdsWrkg() {
			double aBalUpto=dClsgBal;
			double aRnng=dClsgBal;
			double aAmt=0.0;
			List<eTdsData.Tds_DataNtry> aCalc1=new List<eTdsData.Tds_DataNtry>();
			foreach(eTdsData.Tds_DataNtry aRsrce in mTdsDatas) {
				// Entries are taken in array order, so the running balance and the split below
				// depend on that order.
				if(aRsrce.Pc_Tds>0.0 && aRsrce.Cr_Pay_Date<=Dt_UptoMnthEnd && aRsrce.Chlln_Link==0) {
					aAmt=0.0;
					if(aRsrce.Ntry_Type==TdsNtryType.Credit) {
						aAmt=aRsrce.Cr_Pay_Amt;
						aRnng+=aRsrce.Cr_Pay_Amt;
						// When the balance changes sign, only the part past zero is taxed. From
						// -3000, a credit of 5000 runs to 2000 and 2000 is taxed; a credit that
						// leaves the balance at or below zero is not taxed.
						if((aBalUpto<0.0 && aRnng>=0.0) ||
							(aBalUpto>=0.0 && aRnng<0.0)
							) {
								aAmt=aRnng;
						}
						if(aRnng<=0.0) {
							aAmt=0.0;
						}
					}
					else if(aRsrce.Ntry_Type==TdsNtryType.Payment) {
						aAmt=aRsrce.Cr_Pay_Amt;
						aRnng-=aRsrce.Cr_Pay_Amt;
						// A payment is taxed only while payments exceed credits. From 1000, a
						// payment of 3000 runs to -2000, and Math.Abs below turns that into a
						// taxable 2000.
						if((aBalUpto<0.0 && aRnng>=0.0) ||
							(aBalUpto>=0.0 && aRnng<0.0)
							) {
								aAmt=aRnng;
						}
						if(aRnng>=0) {
							aAmt=0.0;
						}
					}
					aBalUpto=aRnng;

					aAmt=Math.Abs(aAmt);

					if(aAmt>0.0) {
						// Each step is rounded to whole units. With 10000 at 2% TDS, 10% surcharge
						// and 2% cess, TDS is 200 and surcharge 20, and cess is worked on 220 (4.4
						// before rounding).
						aRsrce.Amt_Tds=APP_Lib3.FormatHelper.Rounding(((aAmt * aRsrce.Pc_Tds) / 100.0), 0);
						aRsrce.Amt_Surchrg=APP_Lib3.FormatHelper.Rounding((aRsrce.Amt_Tds * aRsrce.Pc_Surchrg) / 100.0, 0);
						double aTotWtSrchrg=aRsrce.Amt_Tds + aRsrce.Amt_Surchrg;
						aRsrce.Amt_ECss=APP_Lib3.FormatHelper.Rounding((aTotWtSrchrg * aRsrce.Pc_ECss) / 100.0, 0);
						aRsrce.Amt_ECssSH=APP_Lib3.FormatHelper.Rounding((aTotWtSrchrg * aRsrce.Pc_ECssSH) / 100.0, 0);
						dTotTxDdctd+=aRsrce.Tot_TaxSurEcss_Ddctd;
					}
					// Every entry that passes the filter is returned, including those with no
					// taxable amount.
					aCalc1.Add(aRsrce);
				}
			}
			mProcessedTdsDatas=aCalc1.ToArray();
		}
		#endregion
	}
	#endregion
	#region IntCalcu
	internal class TdsIntCalcu {
		#region private varialbles
		private eTdsData.Tds_Data_Int[] mIntDatas=null;
		private double dOpngBal=0.0;
		private double mIntRate=0.0;
		private DateTime mDt_From;
		private DateTime mDt_To;
		private bool mRoundOff=false;

		private List<eTdsData.Tds_Data_Int> WrkgNtrys=new List<eTdsData.Tds_Data_Int>();
		public List<eTdsData.Tds_Data_Int> mProcessedIntDatas=new List<eTdsData.Tds_Data_Int>();
        public double TotIntAmt=0.0;

		public TdsIntCalcu(eTdsData.Tds_Data_Int[] pIntDatas, double pIntRate, DateTime pDt_From, DateTime pDt_To, bool pRoundOff) {
			mIntDatas=pIntDatas;
			mIntRate=pIntRate;
			mDt_From=pDt_From;
			mDt_To=pDt_To;
			mRoundOff=pRoundOff;

			dOpngBal=0.0;
			TotIntAmt=0.0;

			GetOpngBal();
			// With no entries inside the period, TotIntAmt stays 0 and the processed list stays
			// empty.
			if(WrkgNtrys.Count>0) {
				GetNoOfDays();
			}
		}

		private void GetOpngBal() {
			foreach(eTdsData.Tds_Data_Int aIntData in mIntDatas) {
				// Entries before the period build the opening balance: credits add and debits or
				// payments subtract, while Misc types change nothing. Entries outside both ranges
				// are dropped.
				if(aIntData.Cr_Pay_Date<mDt_From) {
					if(aIntData.Ntry_Type==TdsNtryType.OpeningCr || aIntData.Ntry_Type==TdsNtryType.Credit) {
						dOpngBal+=aIntData.Cr_Pay_Amt;
					} else
					if(aIntData.Ntry_Type==TdsNtryType.OpeningDr || aIntData.Ntry_Type==TdsNtryType.Payment) {
						dOpngBal-=aIntData.Cr_Pay_Amt;
					}
				}
				else if(aIntData.Cr_Pay_Date>=mDt_From && aIntData.Cr_Pay_Date<=mDt_To) {
					WrkgNtrys.Add(aIntData);
				}
			}
		}

		private void GetNoOfDays() {
			// The divisor is the day count of the financial year, from its start to its end
			// inclusive.
			int aTotDays=(APP_Lib3.UtilsDate.NextFinEnd.Subtract(APP_Lib3.UtilsDate.NextFinStart)).Days + 1; //(365/366)
			int aDays=0;
			eTdsData.Tds_Data_Int aPrevObj=null;
			double aCalcIntAmt=0.0;
			double aPrevBal=this.dOpngBal;
			foreach(eTdsData.Tds_Data_Int aIntData in WrkgNtrys) {
				if(aPrevObj!=null) {
					// Interest on an entry's balance runs from its date to the next entry's date,
					// with both ends counted. For example, 12% on 100000 over 10 days of a 365-day
					// year gives 328.767, kept to 2 places or to 0 when mRoundOff is set.
					TimeSpan aSpn=aIntData.Cr_Pay_Date.Subtract(aPrevObj.Cr_Pay_Date.Date);
					aPrevObj.Days=aSpn.Days + 1;
					aCalcIntAmt=(mIntRate * aPrevObj.Cum_Bal) / 100.0 / aTotDays * aPrevObj.Days;
					aPrevObj.Amt_Int=APP_Lib3.FormatHelper.Rounding(aCalcIntAmt, this.mRoundOff ? 0 : 2);
					TotIntAmt+=aPrevObj.Amt_Int;
					mProcessedIntDatas.Add(aPrevObj);
				}
				if(aIntData.Ntry_Type==TdsNtryType.OpeningCr || aIntData.Ntry_Type==TdsNtryType.Credit) {
					aIntData.Cum_Bal=aPrevBal + aIntData.Cr_Pay_Amt;
				} else
				if(aIntData.Ntry_Type==TdsNtryType.OpeningDr || aIntData.Ntry_Type==TdsNtryType.Payment) {
					aIntData.Cum_Bal=aPrevBal - aIntData.Cr_Pay_Amt;
				} else {
					// Misc and other types carry the previous balance forward unchanged.
					aIntData.Cum_Bal=aPrevBal;
				}
				aPrevBal=aIntData.Cum_Bal;
				aPrevObj=aIntData;
			}
			if(aPrevObj!=null) {
				// The last entry's balance earns interest up to mDt_To.
				TimeSpan aSpn=mDt_To.Subtract(aPrevObj.Cr_Pay_Date.Date);
				aPrevObj.Days=aSpn.Days + 1;
				aCalcIntAmt=(mIntRate * aPrevObj.Cum_Bal) / 100.0 / aTotDays * aPrevObj.Days;
				aPrevObj.Amt_Int=APP_Lib3.FormatHelper.Rounding(aCalcIntAmt, this.mRoundOff ? 0 : 2);
				TotIntAmt+=aPrevObj.Amt_Int;
				mProcessedIntDatas.Add(aPrevObj);
			}
		}
		#endregion
	}
	#endregion

	static class uTds {
		public static DateTime[] GiveQtrFromTo(eTdsQrtr pQrtr) {
			// Q1 dates are the default, so Q1 and any value not listed below get April to June
			// 2008.
			DateTime aFromDate=new DateTime(2008, 4, 1);
			DateTime aToDate=new DateTime(2008, 6, 30);

			if(pQrtr==eTdsQrtr.Q2) {
				aFromDate=new DateTime(2008, 7, 1);
				aToDate=new DateTime(2008, 9, 30);
			}
			else if(pQrtr==eTdsQrtr.Q3) {
				aFromDate=new DateTime(2008, 10, 1);
				aToDate=new DateTime(2008, 12, 31);
			}
			else if(pQrtr==eTdsQrtr.Q4) {
				// The January to March quarter uses EYr for its year, while the other quarters are
				// fixed to 2008.
				aFromDate=new DateTime(APP_Lib3.ConstantsYears.EYr, 1, 1);
				aToDate=new DateTime(APP_Lib3.ConstantsYears.EYr, 3, 31);
			}
			return new DateTime[2] {aFromDate, aToDate};
		}
	}
}
