/*
 * Builds a capital-gains annexure for the items of the selected report module and saves the
 * computed figures. DefineLogic stops when the module has no items; otherwise it writes the
 * annexure header and a title, then constructContent lists every item with its sale value, cost
 * value and book gain, sums them, and prints expense breakdowns for items that have them into a
 * separate table. The net figure is the summed book gain less individual expenses and deductions,
 * and it is shown as the final total row. rr and rValues are scratch state overwritten by every
 * row added, and mDic2Save collects the values passed to SaveAsFinalValue at the end, with each
 * key ending in mStrYr_CN.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using iRep = abstraction.reporting;

namespace BrileNex.ITax0809.Reports
{
	sealed internal class RepCgXi : iTaxRLogic
	{
		#region class variables & constants

		/// <summary>
		/// Shared scratch state: each row-building step assigns rValues, adds it through
		/// AddRowToTable and styles the returned row through rr, so a value is only valid until the
		/// next row is added.
		/// </summary>
		iRep.iColumn[] cols;
		iRep.iRow rr;
		string[] rValues;

		//  Report Options
		RoCGain mRepOptions = null;

		//	Master Data
		CgMainColl mCgMainColl = null;

		/// <summary>
		/// Five entries, matching the five-column layouts of the expense table and the final total
		/// table.
		/// </summary>
		int[] iKSzD = new int[] { 3, 0, 12, 12, 14 };	// KeyASCII of various Columns width
		iRep.RHAlignment[] lrcD = new iRep.RHAlignment[] { iRep.RHAlignment.Left, iRep.RHAlignment.Left, iRep.RHAlignment.Right, iRep.RHAlignment.Right, iRep.RHAlignment.Right };	// Left, Center, Right arrangement of Columns
		int iPgWdth = 78;	 // Page Width

        /// <summary>
        /// Keys written here are saved as final values at the end of constructContent; a key
        /// written twice keeps only its last value.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string,double>();
        bool mAnyProprty = false;
        bool mAnyShr = false;

        /// <summary>
        /// Stays empty unless Year_CN is 2, when it becomes "N"; every key saved to mDic2Save ends
        /// with this value, so "FnlOrg_XLT" is saved as "FnlOrg_XLTN" in that case.
        /// </summary>
        string mStrYr_CN = string.Empty;

		#endregion


		#region Constructor

		internal RepCgXi( RoCGain pOptions ) : base( pOptions )
		{
            mRepOptions = pOptions;
			// The slab table is kept in mDicParamSlabs and later passed to the CGainColl that
			// computes each item's figures.
			mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
			// The indexer narrows the main items to those of mRepOptions.ReportModule; DefineLogic
			// checks this subset for items before building anything.
			mCgMainColl = new CgMainColl( mRepOptions.Info.MainItems )[mRepOptions.ReportModule];
		}
		#endregion


		#region Parse Numbers & construct report

		public override void DefineLogic()
		{
            // With no items nothing is drawn and nothing is saved, not even a zero total.
            if (mCgMainColl.Count <= 0)
                return;

			#region PageHeader, PageTitle

			constructPageHeader();
            string sUsSc10b = "LONG TERM CAPITAL GAINS  EXEMPT U/s 10(36) / 10(38)";
            // When Year_CN is 2, the title gains an assessment-year suffix and the saved keys gain
            // the "N" ending.
            if (mRepOptions.Info.Year_CN == 2) {
                mStrYr_CN = "N";
                sUsSc10b = sUsSc10b + "(ASS-YEAR " + ConstantsYears.EYr + "-" + ConstantsYears.NYr + ")";
            }
			constructPageTitle(sUsSc10b);
			#endregion


			#region Content
			constructContent();
			#endregion

			AnxNotes();
		}


		private void constructPageHeader()
		{
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}


        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotesXi);
        }

		internal void constructContent()
		{
			CGainColl pCgColl = new CGainColl( mCgMainColl, mRepOptions.Info, 0, mRepOptions.ReportModule, mDicParamSlabs );

			iRep.iTable iTbl, iTbl2, iTblED;
			// Eight widths and alignments, matching the eight headings written by CGTblHdg.
			iTbl = ConstructDefinedTable(report, 120, new int[] { 4, 0, 8, 10, 13, 10, 13, 13 }, new iRep.RHAlignment[] { iRep.RHAlignment.Left, iRep.RHAlignment.Left, iRep.RHAlignment.Right, iRep.RHAlignment.Center, iRep.RHAlignment.Right, iRep.RHAlignment.Center, iRep.RHAlignment.Right, iRep.RHAlignment.Right });
			iTbl2 = ConstructDefinedTable(report, 120, new int[] { 4, 0, 8, 10, 13, 10, 13, 13 }, new iRep.RHAlignment[] { iRep.RHAlignment.Left, iRep.RHAlignment.Left, iRep.RHAlignment.Right, iRep.RHAlignment.Center, iRep.RHAlignment.Right, iRep.RHAlignment.Center, iRep.RHAlignment.Right, iRep.RHAlignment.Right });
			iTblED = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);
			double dBukGn = 0;
			bool bHasIndvlExp = false;
			bool bTotUL = false;
			// Fills the item table and the expense table, and returns the net gain; for example a
			// summed book gain of 100000 with expenses of 5000 and deductions of 20000 returns
			// 75000.
			dBukGn = CG_MainTbl( iTbl, iTbl2, iTblED, ref bHasIndvlExp, pCgColl );

			#region column width's Settings
			cols = iTbl.ConstructColumns( iKSzD, lrcD );
			#endregion

			#region Final Total
			// The final total row uses the same five-column layout as the expense table.
			iTbl = ConstructDefinedTable(report, iKSzD, lrcD);
			cols = iTbl.ConstructColumns(iKSzD, lrcD);

            mDic2Save["FnlOrg_XLT" + mStrYr_CN] = dBukGn;

            // A net of exactly zero is labelled GAINS because the test is >= 0.
            string strFnlText = "TOTAL NET CAPITAL " + (dBukGn >= 0 ? "GAINS" : "LOSS"); 
			rValues = new string[]{strFnlText,"", "", "", FormatHelper.Num2Pic(dBukGn,2, eZeroStyle.Nil)};

			rr = AddRowToTable(rValues, iTbl, 0, 2);
			rr[0].TextStyle = iRep.RTextStyle.Bold;
			rr[4].TotalCell = bTotUL ? iRep.RTotals.AddUL : iRep.RTotals.AddDL;
			rr[4].TextStyle = iRep.RTextStyle.Bold;
			#endregion


            if (mAnyProprty) {
                mDic2Save["Encl_4cg03_SaleAgrtXI" + mStrYr_CN] = 1; 
            }

            if (mAnyShr) {
                mDic2Save["Encl_4cg01_BrokrBylXI" + mStrYr_CN] = 1;
            }


            // The final total key is passed to SaveAsFinalValue with false as its third argument,
            // while every other key gets true.
            List<string> lstDontAdd = new List<string>();
            lstDontAdd.Add("FnlOrg_XLT" + mStrYr_CN);

            foreach (string sA2S in mDic2Save.Keys) {
                bool bAdd = !lstDontAdd.Contains(sA2S);
                SaveAsFinalValue(sA2S, FormatHelper.GiveDbl(mDic2Save[sA2S]), bAdd);
            }
		}


		private double CG_MainTbl( iRep.iTable iTbl, iRep.iTable iTbl2, iRep.iTable iTblED, ref bool bHasIndvlExp, CGainColl pCgColl )
		{
			#region variables

			// Serial number for the first column; the first item is numbered 1.
			int i = 1;
			double cTCVal = 0;
			double sTSVal = 0;
			double bTBkGn = 0;
			double iTIndxGn = 0;
			double dTIndvExp = 0;	// Cg_IndvdlExps
			double dTIndvDed = 0;

			string sAssetNm;
			#endregion


			#region Column's Names (Headings)
			CGTblHdg(iTbl);
			#endregion


			iTbl.Borders = iRep.RBorders.Left | iRep.RBorders.Right | iRep.RBorders.CenterV;
			#region if CG Main
				foreach (CGainItem cgi in pCgColl)
				{
					#region calculate
					cTCVal += cgi.dCostVal;
					sTSVal += cgi.dSaleVal;
					bTBkGn += cgi.dBukGn;
					iTIndxGn += cgi.dIndxGn;

					// Expense and deduction totals are kept apart from the book gain so they can
					// be subtracted only in the returned net figure.
					dTIndvExp += cgi.cIndvExp.dCollTot;
					dTIndvDed += cgi.cIndvDed_Lt.dIDedCalTot;
                    // Cg_IndvdlExps
                    if (!bHasIndvlExp)
                        bHasIndvlExp = cgi.cIndvExp.dCollTot > 0;

                    // mAnyProprty becomes true once any item has iSPD equal to 2, and mAnyShr once
                    // any item has a different iSPD; neither is reset, so one matching item is
                    // enough for the related flag to be saved as 1.
                    mAnyProprty = !cgi.iSPD.Equals(2) ? mAnyProprty : true;
                    mAnyShr = cgi.iSPD == 2 ? mAnyShr : true;
					// Writes rows to the expense table only for items whose expense total is
					// positive.
					IndvdlExpense(iTblED, cgi);

					#endregion


					sAssetNm = cgi.sAssetNm;

					#region rValues = new string[] 
					rValues = new string[]{(i++).ToString(), sAssetNm, FormatHelper.Num2Pic(cgi.dQty, 0, eZeroStyle.Blank), cgi.sSaleDt, 
						FormatHelper.Num2Pic(cgi.dSaleVal,1), 
						cgi.sCostDt, 
						FormatHelper.Num2Pic(cgi.dCostVal,1), 
						FormatHelper.Num2Pic(cgi.dBukGn,1) };
					#endregion

					rr = AddRowToTable(rValues, iTbl);

					// The hanging indent is applied only when the particulars cell holds text,
					// since Texts[0] would not exist otherwise.
					if (rr[1].Para.Texts.Count > 0)
						rr[1].Para.Texts[0].SetIndent(iRep.RIndent.Hanging, 2);
				}

				#region manual-entry-data if want
				#region rValues = new string[] 
				// The totals row shows the summed sale, cost and book gain before any expenses or
				// deductions are subtracted.
				rValues = new string[]{"", "", "", "", 
						FormatHelper.Num2Pic(sTSVal,1), 
						"", 
						FormatHelper.Num2Pic(cTCVal,1), 
						FormatHelper.Num2Pic(bTBkGn,1)};
				#endregion

				rr = AddRowToTable(rValues, iTbl);
				rr.Borders = iRep.RBorders.Top | iRep.RBorders.Right | iRep.RBorders.Left | iRep.RBorders.Bottom;
				rr[4].TotalCell = iRep.RTotals.AddUL;
				rr[6].TotalCell = iRep.RTotals.AddUL;
				rr[7].TotalCell = iRep.RTotals.AddUL;
				#endregion
			#endregion

			iTbl.TextSize = iRep.RTextSize.Small;


			double TBkGn;
			#region --if CG Main--
				// Only the returned figure is net of expenses and deductions.
				TBkGn = bTBkGn - dTIndvExp - dTIndvDed;
			#endregion

			return TBkGn;
		}
		/// <summary>
		/// Writes the boxed heading row; HyphenSplit is turned off for the serial-number heading.
		/// </summary>
		private void CGTblHdg(iRep.iTable iTbl)
		{
			rValues = new string[]{"Sl.#","Particulars","Quantity","Sale-Date","Sale-Value", "Cost-Date", "Cost-Value", "Book-Gain"};

			rr = AddRowToTable(rValues, iTbl);
			rr[0].Para.Texts[0].HyphenSplit = false;
			rr.Borders = iRep.RBorders.Left | iRep.RBorders.Top | iRep.RBorders.Bottom | iRep.RBorders.Right | iRep.RBorders.Center;
		}

		/// <summary>
		/// Prints nothing for an item whose expense total is zero or less. Otherwise it prints the
		/// amount, a "Less" line, either each expense with a summed line or just the total, then
		/// the net; for example 50000 with expenses of 3000 shows 47000.
		/// </summary>
		private void IndvdlExpense(iRep.iTable iTblED, CGainItem cgi)
		{
			if (cgi.cIndvExp.dCollTot > 0)
			{
				#region rValues = new string[] 
				rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "",
					FormatHelper.Num2Pic(cgi.dAmt4IExp, 2)};
				#endregion

				rr = AddRowToTable(rValues, iTblED);

				#region rValues = new string[] 
				rValues = new string[] { "", "Less :- Expenses Incurred", "", "", "" };
				#endregion

				rr = AddRowToTable(rValues, iTblED);
				// With separate expense entries, each expense goes in column 3 and the total in
				// column 4; without them, the total is written into column 4 of the "Less" row
				// itself.
				if (cgi.cIndvExp.bHasNdvlNtry)
				{
					rr[1].Para.Texts[0].SetUnderlineProperties(iRep.RUnderlineStyle.Thin, '-');
					foreach( Cg_IndvdlExps dsd in cgi.cIndvExp )
					{
						#region rValues = new string[] 
						rValues = new string[] { "", dsd.sExpNm, "", FormatHelper.Num2Pic(dsd.dExpAmt, 1), "" };
						#endregion

						rr = AddRowToTable(rValues, iTblED, 2, 2);
					}

					#region rValues = new string[] 
					rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot, 1) };
					#endregion

					rr = AddRowToTable(rValues, iTblED);
					rr[3].TotalCell = iRep.RTotals.Add;
				}
				else
				{
					rr[4].SetText( FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot, 1) );
				}

				#region rValues = new string[] 
				rValues = new string[] { "", "Net Capital Gains", "", "",
					FormatHelper.Num2Pic(cgi.dAmt4IExp - cgi.cIndvExp.dCollTot, 2)};
				#endregion

				rr = AddRowToTable(rValues, iTblED);

				// The total style on the net cell depends on whether the item has any actual
				// deduction.
				if (cgi.cIndvDed_Lt.dIDedActlTot.Equals(0))
				{
					rr[4].TotalCell = iRep.RTotals.AddUL;
				}
				else
				{
					rr[4].TotalCell = iRep.RTotals.AddTD;
				}
			}
		}

		/// <summary>
		/// returns CGainColl.dCollTot which is Total belonging individual
		/// </summary>
		private double CommonExps(iRep.iTable iTblED, double curTot, CgIndvExpColl cComnExp, bool bHasMnr)
		{
			#region variables
			int i = 1;
			double dTotal = cComnExp.dCollTot;
			#endregion


			#region check if Not Zero

			// Nothing is printed when the common expense total is zero or less, but the total is
			// still returned.
			if (dTotal > 0)
			{
				#region rValues = new string[] 
				rValues = new string[] { "Less :- Expenses Incurred", "", "", "", "" };
				#endregion

				rr = AddRowToTable(rValues, iTblED, 0, 2);
				if (cComnExp.bHasNdvlNtry)
				{
					rr[0].Para.Texts[0].SetUnderlineProperties(iRep.RUnderlineStyle.Thin, '-');
					foreach( Cg_IndvdlExps dsd in cComnExp )
					{
						#region rValues = new string[] 
						rValues = new string[] { (i++).ToString(), dsd.sExpNm, "", FormatHelper.Num2Pic(dsd.dExpAmt, 1), "" };
						#endregion

						rr = AddRowToTable(rValues, iTblED);
					}

					#region rValues = new string[] 
					rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dTotal, 1) };
					#endregion

					rr = AddRowToTable(rValues, iTblED);
					rr[3].TotalCell = iRep.RTotals.Add;
				}
				else
				{
					rr[4].SetText( FormatHelper.Num2Pic(dTotal, 1) );
				}

				#region rValues = new string[] 
				// The net line shows curTot less the common expenses; for example 80000 less 2000
				// prints 78000.
				rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(curTot - dTotal, 1) };
				#endregion

				rr = AddRowToTable(rValues, iTblED);
				rr[4].TotalCell = bHasMnr ? iRep.RTotals.AddTD : iRep.RTotals.AddUL;
			}
			#endregion

			return dTotal;
		}
		#endregion
	}
}
