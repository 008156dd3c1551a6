/*
 * Builds a TDS ledger report. RoTds_Ledger carries the chosen month, the all-or-one deductee
 * choice, the deductee id, client details and the TDS data, and Rep_TdsLedger reads them to lay
 * out the report. The report constructor copies every TDS entry from the options into its own
 * collection. DefineLogic then writes the common header and calls ConstructContent, which groups
 * entries first by deductee and then by section code. Each section block shows an optional opening
 * balance from LdgrOpngBal4SectnMnth, one debit/credit row per entry, a balancing closing row and
 * a totals row. The options' TdsDataInfo and ClyAllData must be set before the report is
 * constructed and defined.
 */
#region Using Directives...
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using abstraction.reporting;
using tattva2.forms;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
#endregion Using Directives...
namespace BrileNex.eTds0809.Reports
{
	#region RoTds_Ledger...
	/// <summary>
	/// RepOptions for TDS Ledger
	/// </summary>
	class RoTds_Ledger : ReportOptionsBasic
	{
		#region Constructor...
		/// <summary>
		/// Parameterised constructor of TDS Ledger
		/// </summary>
		public RoTds_Ledger(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport) : base(pClientInfo, eModules.Ledger_Report, pDisplayReport)
		{
			mClientInterface = pClientInterface;
		}
		#endregion Constructor...
		#region Variables...

		iClientInterface mClientInterface = null;
		Tds_DataNtryInfo mTdsDataInfo = null;
		/// <summary>
		/// Month number 1–12 for a single month, or 0 for the whole year; DefineLogic,
		/// ConstructContent and the opening-balance calculation all treat 0 that way.
		/// </summary>
		int mLDG_Mnth = 0;
		eRepAllPartic mLDG_DdeeSectn = eRepAllPartic.All;
		/// <summary>
		/// Stays -1 until a deductee is picked; it is read only when LDG_DdeeSectn is Partic.
		/// </summary>
		long mLDG_Ddee_Id = -1;

		Mst_Cly_Off mClyAllData = null;

		#endregion Variables...
		#region User Property...
		/// <summary>
		/// Property data over month of the year
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[ComboBox(ControlUpdate = ControlUpdateMode.Never)]
		public int LDG_Mnth {
			get { return mLDG_Mnth; }
			set { mLDG_Mnth = value; }
		}
		/// <summary>
		/// Property data over all deductee or partiular deductee
		/// </summary>
		[Browsable(true)]
		public eRepAllPartic LDG_DdeeSectn {
			get { return mLDG_DdeeSectn; }
			set { mLDG_DdeeSectn = value; }
		}
		/// <summary>
		/// Property data over particualr deducctee code
		/// </summary>
		public long LDG_Ddee_Id {
			get { return mLDG_Ddee_Id; }
			set { mLDG_Ddee_Id = value; }
		}
		/// <summary>
		/// Property data over client all data
		/// </summary>
		public Mst_Cly_Off ClyAllData {
			get { return mClyAllData; }
			set { mClyAllData = value; }
		}
		/// <summary>
		/// Property data over Tds Data information
		/// </summary>
		public Tds_DataNtryInfo TdsDataInfo {
			get { return mTdsDataInfo; }
			set { mTdsDataInfo = value; }
		}
		#endregion User Property...

	}
	#endregion RoTds_Ledger...
	#region Rep_TdsLedger...
	/// <summary>
	/// Report class of TDS Ledger
	/// </summary>
	class Rep_TdsLedger : iTaxRLogic
	{
		#region Constructor...		
		/// <summary>
		/// Parameterised constructor of TDS Ledger
		/// </summary>
		internal Rep_TdsLedger(RoTds_Ledger pOptions, iClientInterface pClient) : base(pOptions)
		{
			mRepOptions = pOptions;

			// Needs TdsDataInfo set on the options beforehand. The copied collection is later both
			// filtered for display and passed whole to the opening-balance calculation.
			mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);

		}
		#endregion Constructor...
		#region Variables...

		RoTds_Ledger mRepOptions = null;
		Tds_DE_Coll mDeColl = new Tds_DE_Coll();
		Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();

		/// <summary>
		/// Row and cell-text buffers reused by every AddRowToTable call in this class.
		/// </summary>
		iRow rr;
		string[] rValues;
		/// <summary>
		/// Widths and alignments of the five columns: date, particulars, type, debit amount, credit
		/// amount.
		/// </summary>
		int[] iKSz = new int[] { 10, 0, 4, 14, 14 };
		RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right };

		#endregion Variables...
		#region Report...
		/// <summary>
		/// Definition of the TDS Ledger
		/// </summary>
		public override void DefineLogic()
		{

			string sHdg = "";
			// Month 0 means a whole-year ledger.
			if (mRepOptions.LDG_Mnth == 0) {
				sHdg = "For the Financial Year " + ConstantsYears.YearAss;
			}
			else {
				// The year only carries the month for formatting its name; a month outside 1–12
				// makes the DateTime constructor throw.
				DateTime pDate = new DateTime(2008, mRepOptions.LDG_Mnth, 1);
				sHdg = "For the month of " + pDate.ToString("MMMMM").ToUpper();
			}

			string srPageNoHdRt = mRepOptions.ClyAllData.FullName;

			ConstructCommonHeader(
				srPageNoHdRt,"Ledger A/c",
				sHdg);
			ConstructContent();
		}

		internal void ConstructContent()
		{
			iTable tbl = ConstructDefinedTable(report, iKSz, lrc);

			TC_Hdg(tbl);

			double dTotDr, dTotCr;
			Tds_DE_Coll vClotheData = new Tds_DE_Coll();
			// Partic restricts the ledger to the single deductee in LDG_Ddee_Id; otherwise every
			// entry is used.
			if (mRepOptions.LDG_DdeeSectn == eRepAllPartic.Partic) {
				vClotheData = mDeColl.FilterByDdctee(mRepOptions.LDG_Ddee_Id);
			}
			else {
				vClotheData = mDeColl;
			}
			if (vClotheData.Count > 0) {
				vClotheData.SortByDdeeSctnBPdate();
				// Collects distinct deductee ids in sorted-entry order, keeping only those with an
				// entry in the chosen month (any month when LDG_Mnth is 0), so a deductee with
				// nothing in the period gets no block.
				List<long> biblist = new List<long>();
				foreach (Tds_DataNtry rEntry in vClotheData.ToArray()) {
					if ((mRepOptions.LDG_Mnth > 0 && rEntry.Cr_Pay_Date.Month == mRepOptions.LDG_Mnth) || mRepOptions.LDG_Mnth == 0) {
						if (!biblist.Contains(rEntry.Ddee_Id)) {
							biblist.Add(rEntry.Ddee_Id);
						}
					}
				}


				foreach (long lbib in biblist) {
					Tds_DE_Coll vDeducteeClothe = new Tds_DE_Coll();
					if (mRepOptions.LDG_Mnth == 0) {
						vDeducteeClothe = vClotheData.FilterByDdctee(lbib);
					}
					else {
						vDeducteeClothe = vClotheData.FilterByDdcteeMnth(lbib, mRepOptions.LDG_Mnth);
					}
					vDeducteeClothe.SortByDdeeSctnBPdate();


					Tds_MstDdctee mArt_Mast_ptyDedctee = new Tds_MstDdctee();
					mArt_Mast_ptyDedctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, lbib);

					rValues = new string[] { mArt_Mast_ptyDedctee.De_Name, "", "", "", "" };
					rr = AddRowToTable(rValues, tbl, 0, 4);
					rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
					Tds_DataNtry[] vSortedByDdeeSctnBPdateData = vDeducteeClothe.ToArray();
					// Distinct section codes in order of first appearance; each gets its own
					// ledger block with separate totals.
					List<string> sctncdstrlist = new List<string>();
					foreach (Tds_DataNtry hondKontaa in vSortedByDdeeSctnBPdateData) {
						if (!sctncdstrlist.Contains(hondKontaa.Tds_SectnCd)) {
							sctncdstrlist.Add(hondKontaa.Tds_SectnCd);
						}
					}


					foreach (string sSctns in sctncdstrlist) {
						Tds_MstSectn objiMaestro = (new Tds_MstSectn()).GetBySectnCd(sSctns);
						Tds_DE_Coll clothedbySectn = vDeducteeClothe.FilterBySectn(sSctns);

						Tds_DataNtry[] clothedbySectnpackage = clothedbySectn.ToArray();
						dTotCr = 0;
						dTotDr = 0;
						rValues = new string[] { "", objiMaestro.Tds_Sectn + " - " + objiMaestro.Desc, "", "", "" };
						rr = AddRowToTable(rValues, tbl, 0, 4);
						rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');

						// The balance is computed from the full entry collection rather than the
						// month-filtered one, so entries dated before the period count toward it.
						double[] TdsLedgerreturn = LdgrOpngBal4SectnMnth(mDeColl.ToArray(), lbib, sSctns, mRepOptions.LDG_Mnth == 4 ? 4 : mRepOptions.LDG_Mnth);
						double ldgrOpngBal = TdsLedgerreturn[0];
						// A flag of 1 suppresses the opening row. A negative balance is shown in
						// the debit column and a positive one in credit; for example -250 gives Dr
						// 250.00 and a dash for Cr. A zero balance still prints, as dashes.
						if (TdsLedgerreturn[1] == 0) {
							rValues = new string[] { "", "Opening Balance", "",
							FormatHelper.Num2Pic(ldgrOpngBal < 0 ? Math.Abs(ldgrOpngBal) : 0,2,eZeroStyle.Dash),
							FormatHelper.Num2Pic(ldgrOpngBal < 0 ? 0 : ldgrOpngBal,2,eZeroStyle.Dash)
						};

							rr = AddRowToTable(rValues, tbl);
							dTotDr += ldgrOpngBal < 0 ? Math.Abs(ldgrOpngBal) : 0;
							dTotCr += ldgrOpngBal < 0 ? 0 : Math.Abs(ldgrOpngBal);
						}
						double dDrAmt = 0;
						double dCrAmt = 0;
						foreach (Tds_DataNtry rEntry in clothedbySectnpackage) {
							dDrAmt = 0;
							dCrAmt = 0;
							// Types 2, 4 and 10 post to debit and 1, 3 and 9 to credit; any other
							// type prints with both amounts as dashes and leaves the totals
							// unchanged.
							if (rEntry.Ntry_Type == 2 || rEntry.Ntry_Type == 4 || rEntry.Ntry_Type == 10) {
								dDrAmt = rEntry.Cr_Pay_Amt;
							}
							if (rEntry.Ntry_Type == 1 || rEntry.Ntry_Type == 3 || rEntry.Ntry_Type == 9) {
								dCrAmt = rEntry.Cr_Pay_Amt;
							}
							rValues = new string[] { rEntry.Cr_Pay_Date_Str, rEntry.Nrrtn,
								TdsNtryType.sValue[rEntry.Ntry_Type],
								FormatHelper.Num2Pic(dDrAmt,2,eZeroStyle.Dash),
								FormatHelper.Num2Pic(dCrAmt,2,eZeroStyle.Dash)
							};


							rr = AddRowToTable(rValues, tbl);
							dTotDr += dDrAmt;
							dTotCr += dCrAmt;


						}
						// The closing row balances the block by putting surplus credit in the
						// debit column and surplus debit in the credit column. Example: Cr 1500
						// and Dr 1000 give a difference of 500, shown as Dr 500, so both totals
						// become 1500.
						dCrAmt = dTotCr - dTotDr;
						if (dCrAmt != 0) {

							dDrAmt = dCrAmt > 0 ? dCrAmt : 0;
							dCrAmt = dCrAmt > 0 ? 0 : Math.Abs(dCrAmt);

							dTotDr += dDrAmt;
							dTotCr += dCrAmt;
							rValues = new string[] { "", "Closing Balance", "",
								FormatHelper.Num2Pic(dDrAmt,2,eZeroStyle.Dash),
								FormatHelper.Num2Pic(dCrAmt,2,eZeroStyle.Dash)
							};


							rr = AddRowToTable(rValues, tbl);
						}

						// Both columns always total the same here, because the closing row absorbs
						// any difference.
						rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dTotDr,2),
								FormatHelper.Num2Pic(dTotCr,2)};
						rr = AddRowToTable(rValues, tbl);
						rr[3].TotalCell = RTotals.Total;
						rr[4].TotalCell = RTotals.Total;
					}
				}


			}
		}
		#endregion Report...
		#region Helping Functions...
		/// <summary>
		/// Function for calculating the opening balance 4 a section acct a given month 
		/// </summary>
		/// <param name="pList">List of TDS Data</param>
		/// <param name="pDdctee">Deductee Code</param>
		/// <param name="pSectnCd">Section Code</param>
		/// <param name="pMnth">Month</param>
		private double[] LdgrOpngBal4SectnMnth(Tds_DataNtry[] pList, long pDdctee, string pSectnCd, int pMnth)
		{
			double opngBalDr = 0;
			double opngBalCr = 0;
			bool useXfer = false;

			// The base date is the start of the financial year (1 April 2008) for the whole year
			// or April; other entries dated earlier count toward the opening balance.
			DateTime pBaseDate = new DateTime(2008, 4, 1);
			if (pMnth != 0 && pMnth != 4) {//other than April
				// January to March fall in the following calendar year: month 2 gives 1 Feb 2009,
				// while month 7 gives 1 Jul 2008.
				pBaseDate = new DateTime(2008 + (pMnth < 4 ? 1 : 0), pMnth, 1);
			}

			foreach (Tds_DataNtry t in pList) {
				if (t.Ddee_Id == pDdctee && t.Tds_SectnCd == pSectnCd) {
					// Type 4 (debit) and type 3 (credit) entries count whatever their date and set
					// the transfer flag; among the other entries, only types 2 and 1 dated before
					// the base date count.
					if (t.Ntry_Type == 4) {
						opngBalDr += t.Cr_Pay_Amt;
						useXfer = true;
					}
					else if (t.Ntry_Type == 3) {
						opngBalCr += t.Cr_Pay_Amt;
						useXfer = true;
					}
					else if (t.Cr_Pay_Date < pBaseDate) {
						opngBalDr += t.Ntry_Type == 2 ? Math.Abs(t.Cr_Pay_Amt) : 0;
						opngBalCr += t.Ntry_Type == 1 ? t.Cr_Pay_Amt : 0;
					}
				}
			}
			// The flag is kept only for the whole year or April.
			useXfer = !(pMnth != 0 && pMnth != 4) && useXfer;
			// Returns credit minus debit (positive means a credit balance) and the flag as 1 or 0.
			return new double[] { opngBalCr - opngBalDr, useXfer ? 1 : 0 };
		}
		#endregion Helping Functions...
		#region Header...
		
		/// <summary>
		/// Function for printing of report header line
		/// </summary>
		private void TC_Hdg(iTable iTbl)
		{
			string[] rValues;

			// Column captions, in the same order as the widths in iKSz.
			rValues = new string[] { "Cr/Pay-Dt", "Particulars", "Type", "Dr.Amount", "Cr.Amount" };
			rr = AddRowToTable(rValues, iTbl);
			rr.Borders = RBorders.All;

		}
		#endregion Header...

	}
	#endregion Rep_TdsLedger...
}
