/*
 * Builds a general ledger report that prints, for each selected account, a heading, the opening
 * balance, one row per contra-account entry of each voucher, optional month-end carry-forward
 * rows, a capital account's profit or loss share, and a closing balance with grand totals.
 * DefineLogic writes the common header and then calls ConstructContent, which drives
 * PrintOpeningBal, GL_Hdg and PrintProfLossShareIfCapital in that order per account. All of these
 * share the field rr, the row most recently added, so a later step can restyle or rewrite it. The
 * balance side is chosen by comparing running debit and credit sums. RoProfitLoss is an options
 * class with a year choice, checkbox flags and a date range that switches to next-year bounds.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Reports;
using BrileNex.Fa0809.Data;
using abstraction.reporting;
using BrileNex.ITax0809.Reports;
using BrileNex.Fa0809.Library;
using BrileNex.Apps0809.Library;

namespace BrileNex.Fa0809.Reports
{
	#region Logic
	class Rep_GenLedger: iTaxRLogic
	{
		/// <summary>
		/// Last row added to a table; later statements set its totals, indent or particulars text
		/// through it.
		/// </summary>
		private iRow rr;
		private string[] rValues;

		/// <summary>
		/// Column sizes for voucher number, date, particulars, debit and credit, in the order every
		/// row below uses; the table width passed in is 86 plus the first entry.
		/// </summary>
		private int[] iKSz = { 4, 10, 0, 15, 15 };
		/// <summary>
		/// One alignment per column: the three text columns left, the two amount columns right.
		/// </summary>
		private RHAlignment[] lrc = {
										RHAlignment.Left,
										RHAlignment.Left,
										RHAlignment.Left,
										RHAlignment.Right,
										RHAlignment.Right
		                            };

		private RoGenLedger mRepOptions = null;

		internal Rep_GenLedger(RoGenLedger pOptions)
			: base(pOptions)
		{
			mRepOptions = pOptions;
		}

		/// <summary>
		/// When HasData is false, nothing at all is added to the report.
		/// </summary>
		public override void DefineLogic()
		{
			if (mRepOptions.HasData)
			{
				string sFirmName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
				// Falls back to the client office's full name when the company name has no
				// content.
				sFirmName = (UtilsString.HasContent(sFirmName) ? sFirmName : mRepOptions.ClyOffInfo.FullName);
				string sDateSelInfo = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";
				ConstructCommonHeader(sFirmName, "G e n e r a l    L e d g e r", sDateSelInfo);
				ConstructContent();
			}
		}

		internal void ConstructContent()
		{
			string sVNo, sVDate;
			bool bShowOpngBal;
			bool bPrintOpngBal = mRepOptions.GL_AccOnNewPg;
			bool bChkMnthly = mRepOptions.GL_MnthlyTot;
			int iShowNarr;
			int iMonth = 0;

			// Each selected account gets its own table, so columns and totals restart per account.
			for (int iAcc = 0; iAcc < mRepOptions.SelFaClyAccs.Length; iAcc++)
			{
				Fa_Cly_Acc rFca = mRepOptions.FaHelper.DicAccounts[mRepOptions.SelFaClyAccs[iAcc].Acc_Code];
				iTable tbl = ConstructDefinedTable(report, 86 + iKSz[0], iKSz, lrc);

				bShowOpngBal = false;

				double dTotCr = 0.0, dTotBal = 0.0, dDrBal = 0.0, dCrBal = 0.0;
				// Sorting by date keeps months contiguous, which the month-change test below
				// relies on, since it only compares each transaction with the previous month seen.
				rFca.FaClyTransColl.SortByDate();

				// With bZeroChk true, the heading and opening balance print now only if the
				// closing balance is nonzero; otherwise they wait for the first voucher entry
				// below.
				bShowOpngBal = PrintOpeningBal(tbl, rFca, true, ref dDrBal, ref dCrBal);
				// dTotBal and dTotCr are the debit and credit totals since the last monthly
				// carry-forward; dDrBal and dCrBal are the account's overall totals.
				dTotBal = dDrBal;
				dTotCr = dCrBal;

				if (rFca.FaClyTransColl.Count > 0)
					iMonth = rFca.FaClyTransColl[0].Vchr_Date.Month;

				foreach (Fa_Cly_Tran_Mn rFct in rFca.FaClyTransColl)
				{
					#region Month Wise Balance C/d
					// Only the month number is compared. Example: debit 500 and credit 300 give
					// 200, written as credit "By Balance c/d", then totals 500/500, then debit "To
					// Balance b/d" 200; the next month starts at 200 debit and 0 credit.
					if (bChkMnthly && iMonth != rFct.Vchr_Date.Month)
					{
						double dMnthBal = dTotBal - dTotCr;
						double dMDr = 0.0, dMCr = 0.0;
						if (dMnthBal > 0)
						{
							dMCr = dMnthBal;
							dTotCr += dMnthBal;
						}
						else
						{
							dMDr = System.Math.Abs(dMnthBal);
							dTotBal += dMDr;
						}
						rr = AddRowToTable(new string[] { "", "", "By Balance c/d",FormatHelper.Num2Pic(dMDr, 2, 2, eZeroStyle.Blank),FormatHelper.Num2Pic(dMCr, 2, 2, eZeroStyle.Blank)}, tbl);
						rr = AddRowToTable(new string[] { "", "", "",FormatHelper.Num2Pic(dTotBal, 2, 2, eZeroStyle.Blank),FormatHelper.Num2Pic(dTotCr, 2, 2, eZeroStyle.Blank)}, tbl);
						rr[3].TotalCell = RTotals.Grand;
						rr[4].TotalCell = RTotals.Grand;
						rr = AddRowToTable(new string[] { "", "", "To Balance b/d",FormatHelper.Num2Pic(dMCr, 2, 2, eZeroStyle.Blank),FormatHelper.Num2Pic(dMDr, 2, 2, eZeroStyle.Blank)}, tbl);
						iMonth = rFct.Vchr_Date.Month;
						dTotBal = dMCr;
						dTotCr = dMDr;
					}
					#endregion

					iShowNarr = 1;

					// The voucher's own entry for the ledger account; it supplies the "As per
					// details below" amount and the summary code checked later.
					Fa_Cly_Tran_Othr oFco01 = null;

					foreach (Fa_Cly_Tran_Othr rFco01 in rFct.OtherItems)
					{
						if (rFco01.Acc_Code == rFca.Acc_Code)
						{
							oFco01 = rFco01;
							break;
						}
					}

					// Entries belonging to the ledger account itself add no row, because
					// bForeignTran is false for them.
					foreach (Fa_Cly_Tran_Othr rFco in rFct.OtherItems)
					{
						Fa_Cly_Tran_Othr oFco = rFco;
						#region Opening Balance & Month Column
						// A heading skipped for a zero closing balance is printed on the first
						// entry, and with bZeroChk false it prints regardless; its opening amounts
						// join the running totals.
						if (!bShowOpngBal)
						{
							bShowOpngBal = PrintOpeningBal(tbl, rFca, false, ref dDrBal, ref dCrBal);
							dTotBal += dDrBal;
							dTotCr += dCrBal;
						}
						#endregion

						Fa_Cly_Acc oFca = null;
						// An Acc_Code of -1 makes the contra account come from the billing party
						// accounts, keyed by PartyAcc.
						if (oFco.Acc_Code != -1)
						{
							oFca = mRepOptions.FaHelper.DicAccounts[oFco.Acc_Code];
						}
						else
						{
							oFca = mRepOptions.FaHelper.BillingHelper.PartyAccs[oFco.PartyAcc];
						}
						
						sVNo = rFct.Vchr_No.ToString();
						sVDate = rFct.Vchr_Date_Str;
						#region transactions
						{
							// Dr_Cr 1 goes to the debit column and 0 to the credit column.
							double dDrPrnt = (oFco.Dr_Cr == 1 ? oFco.Amount : 0.0);
							double dCrPrnt = (oFco.Dr_Cr == 0 ? oFco.Amount : 0.0);

							bool bForeignTran = (rFco.Acc_Code != rFca.Acc_Code);

							#region entries of the other accounts
							if (bForeignTran)
							{
								List<Fa_Cly_Tran_Othr> hsDrCol = rFct.GetDrCrItems(1), hsCrCol = rFct.GetDrCrItems(0);
								string sPartyName2 = oFca.Acc_Name;
								// For a ledger account of type 2 or 3 against a type-1 contra
								// account, the contra entry's summary account name, when Smry_Code
								// is not -1, replaces the contra name.
								if ((rFca.Acc_Type == 2 || rFca.Acc_Type == 3) && oFca.Acc_Type == 1)
								{
									#region Calculations
									Fa_Cly_Acc oFca2 = rFco.Smry_Code != -1 ? mRepOptions.FaHelper.DicAccounts[rFco.Smry_Code] : null;
									if (oFca2 != null)
										sPartyName2 = oFca2.Acc_Name;
									#endregion
								}

								// For a voucher with several debit or several credit entries, one
								// summary row shows the ledger account's own amount with the sides
								// swapped against the line above (Dr_Cr 0 to debit). Each contra
								// entry then rewrites the particulars of the latest row, e.g. 1500
								// with Dr_Cr 0 becomes "Name  (1500/= Dr)".
								if (hsDrCol.Count > 1 || hsCrCol.Count > 1)
								{
									#region Calculations
									if (iShowNarr == 1)
									{
										dDrPrnt = (oFco01.Dr_Cr == 0 ? oFco01.Amount : 0.0);
										dCrPrnt = (oFco01.Dr_Cr == 1 ? oFco01.Amount : 0.0);

										rr = AddRowToTable(new string[] { sVNo, sVDate, "As per details below", FormatHelper.Num2Pic(dDrPrnt, 2, 2, eZeroStyle.Blank), FormatHelper.Num2Pic(dCrPrnt, 2, 2, eZeroStyle.Blank) }, tbl);
										dDrBal += dDrPrnt;
										dCrBal += dCrPrnt;
										dTotBal += dDrPrnt;
										dTotCr += dCrPrnt;
										// Setting 2 keeps the summary row to one per voucher.
										iShowNarr = 2;
									}
									// The amount uses the default number-to-text form, not
									// Num2Pic.
									string sAmt = "  (" + oFco.Amount + "/= " + ((oFco.Dr_Cr == 0) ? "Dr" : "Cr") + ")";
									rr[2].Text = sPartyName2 + sAmt;
									#endregion
								}
								else
								{
									rr = AddRowToTable(new string[] { sVNo, sVDate, sPartyName2, FormatHelper.Num2Pic(dDrPrnt, 2, 2, eZeroStyle.Blank), FormatHelper.Num2Pic(dCrPrnt, 2, 2, eZeroStyle.Blank) }, tbl);
									dDrBal += dDrPrnt;
									dCrBal += dCrPrnt;
									dTotBal += dDrPrnt;
									dTotCr += dCrPrnt;
								}

								// When the ledger entry's summary code differs from its account
								// code, the summary account's name is added as an indented row,
								// but only if that code is found in DicAccounts.
								if (oFco01.Acc_Code != oFco01.Smry_Code)
								{
									#region Add Summary Details
									Fa_Cly_Acc oFca3 = null;
									if(mRepOptions.FaHelper.DicAccounts.TryGetValue(oFco01.Smry_Code, out oFca3))
									{
										rr = AddRowToTable(new string[] { "", "", oFca3.Acc_Name, "", "" }, tbl);
										rr[2].Para.SetIndent(RIndent.First, 2);
									}
									#endregion
								}

								// The contra entry's notes, when present, follow as an indented
								// row in parentheses.
								if (FormatHelper.hasContent(oFco.Acc_Notes))
								{
									string sNarr = "(" + oFco.Acc_Notes + ")";
									rr = AddRowToTable(new string[] { "", "", sNarr, "", "" }, tbl);
									rr[2].Para.SetIndent(RIndent.First, 2);
								}
							}
							#endregion
						}
						#endregion
					}
				}

				// Accounts whose heading never printed get no closing section.
				if (bShowOpngBal)
				{
					// In monthly mode the closing balance is worked out from the totals since the
					// last carry-forward, which already include the brought-down balance.
					if (bChkMnthly && rFca.FaClyTransColl.Count > 0)
					{
						dDrBal = dTotBal;
						dCrBal = dTotCr;
					}

					// A profit share is added to the credit side and a loss to the debit side.
					double dPLAmt = PrintProfLossShareIfCapital(tbl, rFca);

					if (dPLAmt != 0.0)
					{
						dDrBal += ((dPLAmt > 0) ? 0.0 : Math.Abs(dPLAmt));
						dCrBal += ((dPLAmt > 0) ? dPLAmt : 0.0);
					}

					string sDrCrAmt = "";
					double dDr = 0.0, dCr = 0.0;
					// Example: debit 800 and credit 1000 give -200, so "To Closing Balance" puts
					// 200 on the debit side and both totals become 1000. A zero net takes the
					// credit branch and shows a dash.
					dTotBal = dDrBal - dCrBal;

					#region Calculations
					if (dTotBal < 0)
					{
						sDrCrAmt = "To Closing Balance";
						dDr = System.Math.Abs(dTotBal);
						dDrBal += dDr;
					}
					else if (dTotBal >= 0)
					{
						sDrCrAmt = "By Closing Balance";
						dCr = dTotBal;
						dCrBal += dCr;
					}
					#endregion

					rr = AddRowToTable(new string[] { "", mRepOptions.GL_DtTo_Str, sDrCrAmt, FormatHelper.Num2Pic(dDr,2,2,eZeroStyle.Dash), FormatHelper.Num2Pic(dCr, 2, 2, eZeroStyle.Dash) }, tbl);
					rr = AddRowToTable(new string[] {"","","",FormatHelper.Num2Pic(dDrBal, 2, 2),FormatHelper.Num2Pic(dCrBal, 2, 2)},tbl);
					rr[3].TotalCell = RTotals.Grand;
					rr[4].TotalCell = RTotals.Grand;

					// The break is added when GL_AccOnNewPg is set and iAcc + 1 is below
					// FaClyAccs.Length.
					if (bPrintOpngBal && ((iAcc + 1) < mRepOptions.FaClyAccs.Length))
					{
						report.AddPageBreak();
					}
					tbl.TextSize = RTextSize.S85;
				}
			} //for SelFaClyAccs
		}

		/// <summary>
		/// Column heading row, boxed on all sides; PrintOpeningBal adds it once per account
		/// heading.
		/// </summary>
		private void GL_Hdg(iTable iTbl)
		{
			rr = AddRowToTable(new string[] { "Vr.#", "Vchr. Date", "P a r t i c u l a r s", "Amount (Debit)", "Amount (Credit)" }, iTbl);
			rr.Borders = RBorders.AllSides;
		}

		/// <summary>
		/// Returns true only when it printed; bZeroChk false forces printing. An opening balance of
		/// zero or more is debit ("To"), and a negative one is credit ("By"), e.g. -250 prints 250
		/// as credit. The totals are added to, not assigned.
		/// </summary>
		internal bool PrintOpeningBal(iTable iTbl, Fa_Cly_Acc rFca, bool bZeroChk, ref double dDrTot, ref double dCrTot)
		{
			bool bReturn = false;
			if (rFca.ClosingBalance != 0 || !bZeroChk)
			{
				GL_Hdg(iTbl);
				bReturn = true;
				string sTxt = "ACCOUNT : " + rFca.Acc_Name;
				rr = AddRowToTable(new string[] { "", "", sTxt, "", "" }, iTbl, 0, 3);
				rr[2].Para.Texts[0].TextStyle = RTextStyle.Header;

				double dOB = rFca.Opng_Bal;
				double dOBDr = (dOB >= 0 ? dOB : 0.0);
				double dOBCr = (dOB < 0 ? System.Math.Abs(dOB) : 0.0);
				sTxt = (dOB >= 0 ? "To Opening Balance" : "By Opening Balance");
				rr = AddRowToTable(new string[] { "", mRepOptions.GL_DtFrom_Str, sTxt, FormatHelper.Num2Pic(dOBDr,2,2,eZeroStyle.Dash), FormatHelper.Num2Pic(dOBCr,2,2,eZeroStyle.Dash) }, iTbl);
				dDrTot += dOBDr;
				dCrTot += dOBCr;
			}
			return bReturn;
		}

		/// <summary>
		/// Only accounts of type 1 get a share: Profit_Ratio percent of CurrYrProfit, e.g. 25 and
		/// 40000 give a 10000 credit row; a negative result is a debit. It returns 0 and adds no
		/// row otherwise.
		/// </summary>
		internal double PrintProfLossShareIfCapital(iTable iTbl, Fa_Cly_Acc rFca)
		{
			double dReturn = 0.0;
			if ((rFca.Acc_Type == 1))
			{
				dReturn = rFca.Profit_Ratio * mRepOptions.FaHelper.CurrYrProfit / 100.0;
				if (dReturn != 0)
				{
					double dDrAmt = (dReturn > 0 ? 0.0 : Math.Abs(dReturn));
					double dCrAmt = (dReturn > 0 ? dReturn : 0.0);
					string sText = (dReturn > 0 ? "By Net Profit as per P & L A/c" : "To Net Loss as per P & L A/c");

					// A PL_Headg of 3 switches the wording to surplus or deficit.
					if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 3)
						sText = (dReturn > 0 ? "By Net Surplus as per I & E A/c" : "To Net Defecit as per I & E A/c");

					rr = AddRowToTable(new string[] {"", mRepOptions.GL_DtTo_Str,sText,FormatHelper.Num2Pic(dDrAmt, 2, 2, eZeroStyle.Blank),FormatHelper.Num2Pic(dCrAmt, 2, 2, eZeroStyle.Blank)},iTbl);
				}
			}
			return dReturn;
		}
	}
#endregion

	#region User Options
	/// <summary>
	/// Options for a profit and loss report: the year choice, checkbox flags, the date range and
	/// the FaHelper holding the data.
	/// </summary>
	class RoProfitLoss: ReportOptionsBasic
	{
		private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;

		private Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
		private FaClyAccInfo mCurrAccInfo = null;
		private FaClyAccInfo mNextAccInfo = null;
		#region User Options
		private eYear mPL_Year = eYear.Current;
		private bool mPL_GrpHdg = false;
		private bool mPL_PrvYrDtls = false;
		private bool mPL_Notes = false;
		#endregion

		/// <summary>
		/// These stored dates are used only while PL_Year is not Next; see DateFrom and DateTo.
		/// </summary>
		private DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
		private DateTime mDateTo = new DateTime(2008, 3, 31);

		private FaHelper mFaHelper = null;

		public RoProfitLoss(BrileNex.Apps0809.Forms.iClientInterface pClientInterface, BrileNex.ITax0809.Data.Mst_Cly_Off pClientInfo, BrileNex.ITax0809.Data.UserParamInfo upInfo, bool pDisplayReport, FaClyAccInfo pCurrAccInfo, FaClyAccInfo pNextAccInfo)
			: base(pClientInfo, BrileNex.Apps0809.Data.eModules.FinAccounts, pDisplayReport)
		{
			mClientInterface = pClientInterface;
			mCurrAccInfo = pCurrAccInfo;
			mNextAccInfo = pNextAccInfo;
			// Copies the caller's user parameters into the base class's UserParams.
			UserParams.AddRange(upInfo.UserPrm);
		}

		public BrileNex.Apps0809.Forms.iClientInterface FaClient
		{
			get { return mClientInterface; }
		}

		#region User Options

		[System.ComponentModel.Browsable(true)]
		public eYear PL_Year
		{
			get { return mPL_Year; }
			set { mPL_Year = value; }
		}

		[tattva2.forms.CheckBox(), System.ComponentModel.Browsable(true)]
		public bool PL_GrpHdg
		{
			get { return mPL_GrpHdg; }
			set { mPL_GrpHdg = value; }
		}

		[tattva2.forms.CheckBox(), System.ComponentModel.Browsable(true)]
		public bool PL_PrvYrDtls
		{
			get { return mPL_PrvYrDtls; }
			set { mPL_PrvYrDtls = value; }
		}

		[tattva2.forms.CheckBox()]
		[System.ComponentModel.Browsable(true)]
		public bool PL_Notes
		{
			get { return mPL_Notes; }
			set { mPL_Notes = value; }
		}

		#endregion

		public DateTime DateFrom
		{
			// With PL_Year set to Next, the getter returns UtilsDate.NextFinStart and ignores the
			// stored value, though the setter still stores it.
			get { return (PL_Year == eYear.Next ? UtilsDate.NextFinStart : mDateFrom); }
			set { mDateFrom = value; }
		}

		public string PL_DtFrom_Str
		{
			get { return UtilsDate.DateToString( DateFrom ); }
			// Text is converted both ways by UtilsDate, so setting this while PL_Year is Next
			// changes nothing visible.
			set { DateFrom = UtilsDate.StringToDate(value); }
		}

		public DateTime DateTo
		{
			get { return (PL_Year == eYear.Next ? UtilsDate.NextFinEnd : mDateTo); }
			set { mDateTo = value; }
		}

		/// <summary>
		/// With DataSourceUpdateMode.Never, edits in the bound text box are not written back to
		/// this property automatically.
		/// </summary>
		[tattva2.forms.TextBox(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string PL_DtTo_Str
		{
			get { return UtilsDate.DateToString(DateTo); }
			set { DateTo = UtilsDate.StringToDate(value); }
		}

		public DateTime CalculatedDateTo
		{
			// One day after DateTo, whichever range PL_Year selects.
			get { return DateTo.AddDays(1); }
		}

		public FaHelper FaHelper
		{
			get { return mFaHelper; }
			set { mFaHelper = value; }
		}

		public bool HasData
		{
			// FaHelper must be assigned before this is read, since it is read straight from
			// mFaHelper.
			get { return mFaHelper.HasData; }
		}
	}
	#endregion
}
