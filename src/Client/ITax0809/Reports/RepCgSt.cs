/*
 * Builds the short-term capital gains annexure and stores its computed amounts as final values.
 * DefineLogic prints only when there is data: sale items, minor incomes, or deemed-gain text.
 * constructContent then works through a fixed sequence: the itemised sale table with per-item
 * workings, common expenses, deemed gains, minor incomes, the net total and the quarter-wise
 * totals. The running totals are instance fields shared across these methods, so the sequence
 * matters: CG_MainTbl must fill the quarter buckets before QrtrTotal_PryntSave shifts and saves
 * them. Every amount goes into mDic2Save under a key ending in mStrYr_CN, and all entries are
 * written out with SaveAsFinalValue at the end.
 */
using System;
using System.Collections.Generic;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.Apps0809.Library;
using abstraction.reporting;


namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// The totals below start at zero only when the object is built and only ever grow, so each
    /// instance should run DefineLogic once.
    /// </summary>
    internal class RepCgSt : iTaxRLogic
	{
        private iColumn[] cols;
        /// <summary>
        /// rr holds the row just added, so the following lines can style its cells.
        /// </summary>
        private iRow rr;
        /// <summary>
        /// rValues is rebuilt for every row and holds one string per column of the target table.
        /// </summary>
        private string[] rValues;
        private RoCGain mRepOptions = null;
        private CgMainColl mCgMainColl = null;

        /// <summary>
        /// Widths and alignments for the five-column tables: the per-item workings table and the
        /// closing summary table. The first cell holds a serial number and the last three,
        /// right-aligned, hold amounts.
        /// </summary>
        int[] iKSzD = new int[] { 3, 0, 12, 12, 14 };
        RHAlignment[] lrcD = new RHAlignment[] {
			RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
        /// <summary>
        /// Width passed to ConstructDefinedTable for the five-column tables; the eight-column
        /// tables use 120.
        /// </summary>
        int iPgWdth = 76;

        /// <summary>
        /// Maps a key to an amount to persist. Writing the same key again replaces the earlier
        /// amount, so only the last value set before the save loop is stored.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();

        /// <summary>
        /// Set while items are scanned. mAnyDivStrp is set when any item is dividend-stripped,
        /// mAnyProprty when any item has iSPD 2, and mAnyShr when any item has another iSPD. The
        /// last two become enclosure markers saved as 1.
        /// </summary>
        bool mAnyDivStrp = false, 
            mAnyProprty = false, 
            mAnyShr = false;

        /// <summary>
        /// Final gains bucketed by sale date: up to 15 June, 15 September, 15 December, 15 March
        /// and 31 March. dTot15J also receives the deemed income total.
        /// </summary>
        double dTot15J = 0, dTot15S = 0, dTot15D = 0, dTot15M = 0, dTot31M = 0;
        /// <summary>
        /// Same buckets, but holding only the gains of items that satisfy bSTCGU11A (iSPD 1 and
        /// bSttPd).
        /// </summary>
        double mTot15J_111A = 0, mTot15S_111A = 0, mTot15D_111A = 0, mTot15M_111A = 0, mTot31M_111A = 0;
        /// <summary>
        /// Same buckets for every item that does not satisfy bSTCGU11A.
        /// </summary>
        double mTot15J_Othr = 0, mTot15S_Othr = 0, mTot15D_Othr = 0, mTot15M_Othr = 0, mTot31M_Othr = 0;

        /// <summary>
        /// Split of final gains into the 111A share (dTotSt10pc) and the rest (dTotStNorm). Each
        /// also receives its own minor income code.
        /// </summary>
        double dTotStNorm = 0, dTotSt10pc = 0;
        /// <summary>
        /// Individual expenses from CG_MainTbl plus the common expenses added in constructContent.
        /// </summary>
        double mTotExpns = 0;
        /// <summary>
        /// Sum of each item's dLoss2Ignr, printed beside the dividend-strip footnote and saved as
        /// ST_TLossIgnrd.
        /// </summary>
        double mLossIgnrd = 0;
        /// <summary>
        /// Key suffix: empty for Year_CN 1 and "N" for Year_CN 2, so the two years save under
        /// different keys.
        /// </summary>
        string mStrYr_CN = String.Empty;

		#region ctors

		/// <summary>
		/// Stores the options, loads slab table "04" for CGainColl, and indexes the stored final
		/// values by Kiy. A later entry with the same Kiy replaces an earlier one.
		/// </summary>
		internal RepCgSt(RoCGain pOptions)
            : base(pOptions)
		{
            mRepOptions = pOptions;
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
            foreach (Anx_Fnl_Vals II in pOptions.FnlVals) { mRetrievedFinalValues[II.Kiy] = II; }
            // Picks the main-item collection for the current ReportModule; its Count decides
            // whether the main table is built.
            mCgMainColl = new CgMainColl(mRepOptions.Info.MainItems)[mRepOptions.ReportModule];
        }

        #endregion

        #region Create Logic

        public override void DefineLogic()
        {
            // Prints only if there are sale items, minor data under either code for Year_CN 1, or
            // deemed-gain text. Otherwise no rows are added and nothing is saved, since saving
            // happens inside constructContent.
            if (mCgMainColl.Count > 0
                || (mRepOptions.Info.Year_CN == 1 && mRepOptions.MinorInfo.HasData("071_STG10"))
                || (mRepOptions.Info.Year_CN == 1 && mRepOptions.MinorInfo.HasData("071_STG"))
                || mRepOptions.Info.DmdGainST.Length > 0)
            {
                constructPageHeader();
                String cPgTtl = "SHORT TERM CAPITAL GAINS";
                // mStrYr_CN must be set here, before constructContent, because every key is built
                // from it.
                if (mRepOptions.Info.Year_CN == 2)
                {
                    mStrYr_CN = "N";
                    cPgTtl = cPgTtl + "(ASS-YEAR " + ConstantsYears.EYr + "-" + ConstantsYears.NYr + ")";
                }
                constructPageTitle(cPgTtl);
                constructContent();
                AnxNotes();
            }
        }

		private void constructPageHeader()
		{
			ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}

        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotesSt);
        }

		/// <summary>
		/// Order: main table, optional "Total Gains" row, minus common expenses, plus deemed
		/// income, plus minor income, rounding, then the totals and the save. Example: main gain
		/// 10,000, common expenses 1,500, deemed 500, minor 2,000 gives 8,500, then 9,000, then
		/// 11,000.
		/// </summary>
		internal void constructContent()
		{
            // iTbl receives the normal item rows. iTbl2 collects bSttPd rows to be appended after
            // them. iTblED holds the per-item expense and deduction workings.
            iTable iTbl = ConstructDefinedTable(report, 120, new int[] { 4, 0, 8, 10, 13, 10, 13, 13 }, 
                new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, 
																	RHAlignment.Center, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right }),
                iTbl2 = ConstructDefinedTable(report, 120, new int[] { 4, 0, 8, 10, 13, 10, 13, 13 }, 
												new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, 
																	RHAlignment.Center, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right }),
                iTblED = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);

            bool bHasIndvlExp = false, bHasMnrStg10 = false;
            double dGain = 0, dTotIndlExpns;
            // Supplies the items plus cCmnExps (common expenses) and cDeemdIncmSt (deemed income)
            // used below.
            CGainColl cGComposed = new CGainColl(mCgMainColl, mRepOptions.Info, 0, mRepOptions.ReportModule, mDicParamSlabs);

            #region Minor Incomes

            double dnMnrStg = 0, dnMnrStg10 = 0;

            Cal_MinorIncm cMnr = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { "071_STG", "071_STG10" });
            // bHasMnrStg10 later selects TotalEdt instead of TotalGrnd for subtotals, so that
            // minor income rows can follow.
            bHasMnrStg10 = cMnr.bHasData;
            // Splits the minor amounts by code. Example: entries 071_STG 3,000 and 071_STG10 1,000
            // give 3,000 and 1,000.
            if (cMnr.alMnr_Amt.Count > 0)
                for (int II = 0; II < cMnr.alMnr_Amt.Count; II++)
                {
                    dnMnrStg += (cMnr.alMnr_pFxCds[II] == "071_STG" ? cMnr.alMnr_Amt[II] : 0);
                    dnMnrStg10 += (cMnr.alMnr_pFxCds[II] == "071_STG10" ? cMnr.alMnr_Amt[II] : 0);
                }

            #endregion

            if (mCgMainColl.Count > 0)
            {
                // Returns book gain less individual expenses, deductions and improvement cost. The
                // minor total passed in only raises the saved sale total.
                dGain = CG_MainTbl(iTbl, iTbl2, iTblED, ref bHasIndvlExp, cGComposed, dnMnrStg + dnMnrStg10);
            }

            // iTbl now refers to a new five-column summary table; all rows from here on go there,
            // not into the eight-column table.
            iTbl = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);

            // A "Total Gains" line is needed only when no per-item expense workings already showed
            // the subtotal, and something is subtracted or follows.
            if (!bHasIndvlExp)
            {
                if (cGComposed.cCmnExps.dCollTot > 0 || bHasMnrStg10)
                {
                    this.rValues = new String[] {"T o t a l    G a i n s ---->", "", "", "", 
                                    FormatHelper.Num2Pic(dGain, 2)};
                    this.rr = base.AddRowToTable(rValues, iTbl, 0, 2);
                }
            }

            // Returns the common expense total, even when no rows were printed. It is folded into
            // mTotExpns, which already holds the individual expenses from CG_MainTbl.
            dTotIndlExpns = CommonExps(iTbl, dGain, cGComposed.cCmnExps, bHasMnrStg10);
            dGain -= dTotIndlExpns;
            mTotExpns += dTotIndlExpns;
            mDic2Save["ST_TotExpnse" + mStrYr_CN] = mTotExpns;

            // Deemed income is added to the net gain and also to the first quarter bucket.
            double dTotDedIncm = DeemedGain(iTblED, dGain, cGComposed.cDeemdIncmSt, bHasMnrStg10);
            dGain += dTotDedIncm;
            dTot15J += dTotDedIncm;
            mDic2Save["ST_TotDmdIncm" + mStrYr_CN] = dTotDedIncm;

            this.Print_MnrIncm(iTbl, cMnr, 0, 4, dGain, false, false, "Mn");
            // Minor amounts join the 111A and other totals only when minor entries exist.
            if (cMnr.alMnr_Amt.Count > 0)
            {
                dTotStNorm += dnMnrStg;
                dTotSt10pc += dnMnrStg10;
            }

            dGain += cMnr.dMnrFnl;
            // When nonzero, the net minor amount and each working are saved; the workings get keys
            // such as "MnrFnl_ST.0" and "MnrFnl_ST.1".
            if (cMnr.dMnrFnl != 0)
            {
                mDic2Save["MnrFnl_ST" + mStrYr_CN] = cMnr.dMnrFnl;
                double[] cMnrWrkgs = cMnr.Wrkg_Tot2SaveSt(cMnr);
                for (int II = 0; II < cMnrWrkgs.Length; II++)
                    mDic2Save["MnrFnl_ST" + mStrYr_CN + "." + II] = cMnrWrkgs[II];
            }

            cols = iTbl.ConstructColumns(iKSzD, lrcD);
            // Only the net total is rounded to whole units; the bucket and split totals keep their
            // decimals.
            dGain = FormatHelper.Rounding(dGain, 0);
            mDic2Save["FnlOrg_ST" + mStrYr_CN] = dGain;
            mDic2Save["ST_NrmlTot" + mStrYr_CN] = dTotStNorm;
            mDic2Save["ST_10pcTot" + mStrYr_CN] = dTotSt10pc;

            #region final displays

            if (mAnyDivStrp)
            {
                this.rValues = new String[] {"* Scripts of Dividend stripped U/s.94(7)", "", "", FormatHelper.Num2Pic(mLossIgnrd), ""};
                this.rr = base.AddRowToTable(rValues, iTbl, 0, 3);
            }

            String tStr;
            // A split total of zero is not printed.
            if (dTotStNorm != 0)
            {
                tStr = "ST Gain / Loss other than Secn.111A";
                this.rValues = new String[] {tStr, "", "", FormatHelper.Num2Pic(dTotStNorm), ""};
                this.rr = base.AddRowToTable(rValues, iTbl, 0, 3);
            }

            if (dTotSt10pc != 0)
            {
                tStr = "ST Gain / Loss u/s 111A";
                this.rValues = new String[] {tStr, "", "", FormatHelper.Num2Pic(dTotSt10pc), ""};
                this.rr = base.AddRowToTable(rValues, iTbl, 0, 3);
            }

			// A total of exactly zero is labelled GAINS.
			tStr = "TOTAL NET CAPITAL " + (dGain >= 0 ? "GAINS" : "LOSS");
				this.rValues = new String[] {tStr, "", "", "", FormatHelper.Num2Pic(dGain, 2, eZeroStyle.Nil)};
            this.rr = base.AddRowToTable(rValues, iTbl, 0, 2);
            rr[0].TextStyle = RTextStyle.Bold;
            // A grand total is marked differently when minor income data exists.
            rr[4].TotalCell = bHasMnrStg10 ? RTotals.TotalGrnd : RTotals.Grand;
            rr[4].TextStyle = RTextStyle.Bold;

            #region Deemed Gain on Depreciable Asset

            // Deemed gain on depreciable assets comes from stored final values, not from this
            // report. When nonzero it adds a combined total, saved separately.
            double dFnlOrg_STDeemI = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI");
            if (dFnlOrg_STDeemI != 0)
            {
                this.rValues = new String[] {"Deemed ST-Gain on Depreciable Assets", "", "", "",
                                                FormatHelper.Num2Pic(dFnlOrg_STDeemI, 2)};
                this.rr = base.AddRowToTable(rValues, iTbl, 0, 2);

				this.rValues = new String[] {"Total Short Term", "", "", "",
                                                FormatHelper.Num2Pic(dGain + dFnlOrg_STDeemI, 2)};
                this.rr = base.AddRowToTable(rValues, iTbl, 0, 2);
                rr[4].TotalCell = RTotals.TotalGrnd;
                mDic2Save["FnlOrg_ST_WthDeemI" + mStrYr_CN] = dGain + dFnlOrg_STDeemI;
            }

            #endregion

            // Runs after deemed income has been added to dTot15J, so that amount is included in
            // the first bucket.
            QrtrTotal_PryntSave();

            if (mAnyProprty)
                mDic2Save["Encl_4cg03_SaleAgrtST" + mStrYr_CN] = 1;
            if (mAnyShr)
                mDic2Save["Encl_4cg01_BrokrBylST" + mStrYr_CN] = 1;

            #endregion

            #region To Save List

            // Only the rounded net total is saved with the archive flag false; every other key is
            // saved with it true. For Year_CN 2 the excluded key is "FnlOrg_STN".
            System.Collections.ArrayList alArchvKeys = new System.Collections.ArrayList();
            alArchvKeys.Add("FnlOrg_ST" + mStrYr_CN);

            foreach (string kk in mDic2Save.Keys)
            {
                bool bArchive = !alArchvKeys.Contains(kk);
                this.SaveAsFinalValue(kk, FormatHelper.GiveDbl(mDic2Save[kk]), bArchive);
            }

            #endregion
        }

		#endregion

		#region Defined Methods

        /// <param name="pMnrTot">Minor Income</param>
        private double CG_MainTbl(
            iTable iTbl, iTable iTbl2, iTable iTblED,
            ref bool bHasIndvlExp, CGainColl pCgColl, double pMnrTot)
		{
			// iSlNo numbers rows in the main table and iSlNo2 numbers rows moved to iTbl2. For
			// each item the method adds to the totals, prints its expense and deduction workings
			// into iTblED, routes its row, and buckets its final gain by sale date.
			int iSlNo = 1, iSlNo2 = 1;
			double dActlCostTot = 0, dSaleVluTot = 0, dBukGn = 0, dFnlGn;
			double dIDedCalTot = 0, dImprvmTot = 0;
            double dIExpTot = 0;
			double dTotOfQuarters;
            string cAssetNm;
            CGainItem Curr;

			// The heading and borders are added only when there are items; otherwise the table
			// stays empty.
			if (pCgColl.Count > 0)
			{
				CGTblHdg(iTbl);
				iTbl.Borders = RBorders.Left | RBorders.Right | RBorders.TableHeader;
			}

			#region Construct Table

			foreach (CGainItem II in pCgColl)
			{
				Curr = II as CGainItem;
				dActlCostTot += Curr.dCostVal;
				dSaleVluTot += Curr.dSaleVal;
				dBukGn += Curr.dBukGn;
                dIDedCalTot += Curr.cIndvDed_St.dIDedCalTot;
                dIExpTot += Curr.cIndvExp.dCollTot;
				dImprvmTot += Curr.dImprvmtCost;
				bHasIndvlExp |= (Curr.cIndvExp.dCollTot > 0);

				mAnyProprty = Curr.iSPD.Equals(2) || mAnyProprty;
				mAnyShr = !Curr.iSPD.Equals(2) || mAnyShr;

				// Both calls print into iTblED before the item's own row is added. The return
				// value of DednOfSecn is not used here.
				IndvdlExpense(iTblED, Curr);
				DednOfSecn(iTblED, Curr);

				// A missing sale date (DateBad) becomes 15 April of PYr, which puts the item in
				// the first bucket.
				DateTime SDt = (!Curr.odTSaleDt.Equals(UtilsDate.DateBad)) ? (DateTime)Curr.odTSaleDt : 
					new DateTime(ConstantsYears.PYr, 4, 15);

                mAnyDivStrp = Curr.bCurDivStrpd || mAnyDivStrp;
                cAssetNm = (Curr.bCurDivStrpd ? "* " : "") + Curr.sAssetNm;

                mLossIgnrd += Curr.dLoss2Ignr;

                this.rValues = new String[] {(iSlNo++).ToString(), cAssetNm, FormatHelper.Num2Pic(Curr.dQty,0,eZeroStyle.Blank),
											Curr.sSaleDt, FormatHelper.Num2Pic(Curr.dSaleVal), Curr.sCostDt, FormatHelper.Num2Pic(Curr.dCostVal),
											FormatHelper.Num2Pic(Curr.dBukGn)};

                // bSttPd rows other than iSPD 2 go to iTbl2 with their own numbering. iSlNo was
                // already incremented while building rValues, so the decrement takes it back.
                // Example: normal, bSttPd, normal gives 1, then 1 in iTbl2, then 2.
                if (Curr.bSttPd && !Curr.iSPD.Equals(2))
                {
                    this.rValues[0] = (iSlNo2++).ToString();
                    this.rr = base.AddRowToTable(rValues, iTbl2);
                    iSlNo--;
                }
                else
                {
                    this.rr = base.AddRowToTable(rValues, iTbl);
                }

                // Per-item final gain uses the same deductions as the returned total, so the
                // bucket totals add up to the return value.
                dFnlGn = Curr.dBukGn - Curr.cIndvExp.dCollTot - Curr.cIndvDed_St.dIDedCalTot - Curr.dImprvmtCost;
                if (rr[1].Para.Texts.Count > 0)
                    rr[1].Para.Texts[0].SetIndent(RIndent.Left, 2);

				// For Year_CN 1 the buckets run from PYr to 2008; otherwise from 2008 to EYr.
				int CurYr_Strt = this.mRepOptions.Info.Year_CN == 1 ? ConstantsYears.PYr : 2008;
                int CurYr_Endg = this.mRepOptions.Info.Year_CN == 1 ? 2008 : ConstantsYears.EYr;
                // An item counts toward the 111A buckets only with iSPD 1 and bSttPd, while iTbl2
                // routing needs only iSPD other than 2. A bSttPd item with another iSPD is
                // therefore listed in iTbl2 but counted as other.
                bool bSTCGU11A = Curr.iSPD.Equals(1) && Curr.bSttPd;

				// The first matching limit wins. Example: a sale on 1 August of the start year
				// fails the 15 June test and lands in the 15 September bucket. A date after 31
				// March of the end year shows a message and skips the buckets, but still counts in
				// the split below.
				if (SDt <= new DateTime(CurYr_Strt, 6, 15)) { dTot15J += dFnlGn; mTot15J_111A += bSTCGU11A ? dFnlGn : 0; mTot15J_Othr += bSTCGU11A ? 0 : dFnlGn; }
				else if (SDt <= new DateTime(CurYr_Strt, 9, 15)) { dTot15S += dFnlGn; mTot15S_111A += bSTCGU11A ? dFnlGn : 0; mTot15S_Othr += bSTCGU11A ? 0 : dFnlGn; }
				else if (SDt <= new DateTime(CurYr_Strt, 12, 15)) { dTot15D += dFnlGn; mTot15D_111A += bSTCGU11A ? dFnlGn : 0; mTot15D_Othr += bSTCGU11A ? 0 : dFnlGn; }
				else if (SDt <= new DateTime(CurYr_Endg, 3, 15)) { dTot15M += dFnlGn; mTot15M_111A += bSTCGU11A ? dFnlGn : 0; mTot15M_Othr += bSTCGU11A ? 0 : dFnlGn; }
				else if (SDt <= new DateTime(CurYr_Endg, 3, 31)) { dTot31M += dFnlGn; mTot31M_111A += bSTCGU11A ? dFnlGn : 0; mTot31M_Othr += bSTCGU11A ? 0 : dFnlGn; }
                else { System.Windows.Forms.MessageBox.Show("Quarter Totals Not Added. \nWrong Sale Date : " + SDt); }

				if (Curr.iSPD.Equals(1) && Curr.bSttPd) dTotSt10pc += dFnlGn;
				else dTotStNorm += dFnlGn;
			}

            // iTbl2 is never printed itself. Its rows are copied into iTbl after a separator line,
            // and the separator appears only if normal rows exist (iSlNo above 1).
            iTbl2.Print = false;
            if (iTbl2.Rows.Count > 0)
            {
                if (iSlNo > 1)
                {
                    this.rr = AddRowToTable(iTbl, 8);
                    rr[1].SetText("--------- Short Term u/s 111A ----------");
                }

                iTbl.ImportRows(iTbl2);
            }

			if (pCgColl.Count > 0)
			{
				// The totals row shows sale value, cost and book gain, marked as grand totals.
				this.rValues = new string[] {"","","","", FormatHelper.Num2Pic(dSaleVluTot), "",
											FormatHelper.Num2Pic(dActlCostTot), FormatHelper.Num2Pic(dBukGn)};
				this.rr = this.AddRowToTable(rValues, iTbl);
				rr.Borders = RBorders.Top | RBorders.Bottom | RBorders.Left | RBorders.Right;
				rr[4].TotalCell = RTotals.TotalGrnd;
				rr[6].TotalCell = RTotals.TotalGrnd;
				rr[7].TotalCell = RTotals.TotalGrnd;
				iTbl.TextSize = RTextSize.Small;
			}

			#endregion

            dTotOfQuarters = dBukGn;
            mTotExpns += dIExpTot;
            // The saved sale total includes the minor income passed in, while cost and the other
            // totals come from items only.
            mDic2Save["ST_TotSale" + mStrYr_CN] = dSaleVluTot + pMnrTot;
            mDic2Save["ST_TotCost" + mStrYr_CN] = dActlCostTot;
            mDic2Save["ST_TotImprvmtCost" + mStrYr_CN] = dImprvmTot;
            mDic2Save["ST_TotDedctn" + mStrYr_CN] = dIDedCalTot;
            mDic2Save["ST_TLossIgnrd" + mStrYr_CN] = mLossIgnrd;

            // Book gain minus individual expenses, deductions and improvement cost. Example:
            // 50,000 minus 2,000, 8,000 and 5,000 gives 35,000.
            double dFnlGn2Svd = 0;
            dFnlGn2Svd += dTotOfQuarters;
            dFnlGn2Svd += - dIExpTot;
            dFnlGn2Svd += - dIDedCalTot;
            dFnlGn2Svd += - dImprvmTot;
            return dFnlGn2Svd;
		}

        private void CGTblHdg(iTable iTbl)
		{
            // Eight headings, matching the eight-column layout of iTbl and iTbl2.
            this.rValues = new string[] { "Sl.#", "Particulars", "Quantity", "Sale-Date", "Sale-Value", "Cost-Date", "Cost-Value", "Book-Gain" };
			this.rr = this.AddRowToTable(rValues, iTbl);
            rr[0].Para.Texts[0].HyphenSplit = false;
			rr.Borders = RBorders.AllTblH;
		}

		/// <summary>
		/// The bucket totals are printed before any adjustment. Unless status "LTO" is true, the
		/// first bucket is then folded into the second for the total, other and 111A buckets.
		/// Example: printed 1,000 and 2,000 are saved as 0 and 3,000.
		/// </summary>
		private void QrtrTotal_PryntSave()
		{
            int[] lKSzD = new int[] { 14, 14, 14, 14, 14 };
            RHAlignment[] lrcD = new RHAlignment[] { RHAlignment.Right,RHAlignment.Right,RHAlignment.Right,RHAlignment.Right, RHAlignment.Right };
            iTable iTbl = ConstructDefinedTable(report, lKSzD, lrcD);

			this.rValues = new String[] {"Quarter-wise Totals","","","",""};
			this.rr = AddRowToTable(rValues, iTbl, 0, 5);
			rr[0].Para.Texts[0].HAlign = RHAlignment.Center;
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '~');

            this.rValues = new String[] { "UpTo - 15/06", "16/06 - 15/09", "16/09 - 15/12", "16/12 - 15/03", "16/03 - 31/03" };
            this.rr = AddRowToTable(rValues, iTbl);

            this.rValues = new String[] { FormatHelper.Num2Pic(dTot15J, 2), FormatHelper.Num2Pic(dTot15S, 2), FormatHelper.Num2Pic(dTot15D, 2), FormatHelper.Num2Pic(dTot15M, 2), FormatHelper.Num2Pic(dTot31M, 2) };
            this.rr = AddRowToTable(rValues, iTbl);
            rr[0].TotalCell = rr[1].TotalCell = rr[2].TotalCell = rr[3].TotalCell = rr[4].TotalCell = RTotals.TotalGrnd;

            bool isMigrtd = BrileNex.ITax0809.Library.Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO");
            // The second bucket must take the first bucket's amount before the first is cleared;
            // swapping these lines would lose it.
            dTot15S += isMigrtd ? 0 : + dTot15J;
            dTot15J += isMigrtd ? 0 : - dTot15J;

            mTot15S_Othr += isMigrtd ? 0 : +mTot15J_Othr;
            mTot15J_Othr += isMigrtd ? 0 : -mTot15J_Othr;

            mTot15S_111A += isMigrtd ? 0 : +mTot15J_111A;
            mTot15J_111A += isMigrtd ? 0 : -mTot15J_111A;

            mDic2Save["CGST_Q15J" + mStrYr_CN] = dTot15J;
            mDic2Save["CGST_Q15S" + mStrYr_CN] = dTot15S;
            mDic2Save["CGST_Q15D" + mStrYr_CN] = dTot15D;
            mDic2Save["CGST_Q15M" + mStrYr_CN] = dTot15M;
            mDic2Save["CGST_Q31M" + mStrYr_CN] = dTot31M;

            mDic2Save["CGST_Q15J_Nrml" + mStrYr_CN] = mTot15J_Othr;
            mDic2Save["CGST_Q15S_Nrml" + mStrYr_CN] = mTot15S_Othr;
            mDic2Save["CGST_Q15D_Nrml" + mStrYr_CN] = mTot15D_Othr;
            mDic2Save["CGST_Q15M_Nrml" + mStrYr_CN] = mTot15M_Othr;
            mDic2Save["CGST_Q31M_Nrml" + mStrYr_CN] = mTot31M_Othr;

            mDic2Save["CGST_Q15J_111A" + mStrYr_CN] = mTot15J_111A;
            mDic2Save["CGST_Q15S_111A" + mStrYr_CN] = mTot15S_111A;
            mDic2Save["CGST_Q15D_111A" + mStrYr_CN] = mTot15D_111A;
            mDic2Save["CGST_Q15M_111A" + mStrYr_CN] = mTot15M_111A;
            mDic2Save["CGST_Q31M_111A" + mStrYr_CN] = mTot31M_111A;
        }

		#region Ded Methods

        /// <summary>
        /// Runs only for items with individual expenses. It prints the asset line with dAmt4IExp,
        /// then the expenses, then the net gain.
        /// </summary>
        private void IndvdlExpense(iTable iTblED, CGainItem cgi)
        {
            if (cgi.cIndvExp.dCollTot > 0)
            {
                this.rValues = new String[] {cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "", 
                                FormatHelper.Num2Pic(cgi.dAmt4IExp, 2)};
                this.rr = AddRowToTable(rValues, iTblED);

                this.rValues = new String[] {"", "Less :- Expenses Incurred", "", "","" };
                this.rr = AddRowToTable(rValues, iTblED);
                // With itemised entries, each expense gets its own row followed by a total.
                // Otherwise the single total goes on the "Less" row.
                if (cgi.cIndvExp.bHasNdvlNtry)
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    foreach (Cg_IndvdlExps II in cgi.cIndvExp)
                    {
                        this.rValues = new String[] {"", II.sExpNm, "", FormatHelper.Num2Pic(II.dExpAmt), ""};
                        this.rr = AddRowToTable(rValues, iTblED, 2, 2);
                    }
                    this.rValues = new String[] {"", "", "", "", FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot)};
                    this.rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.InEdt;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(cgi.cIndvExp.dCollTot));
                }
                this.rValues = new String[] {"", "Net Capital Gains", "", "",
                                FormatHelper.Num2Pic(cgi.dAmt4IExp - cgi.cIndvExp.dCollTot, 2)};
                this.rr = AddRowToTable(rValues, iTblED);

                // The net row is a grand total only when cIndvDed_Lt has no actual deductions.
                if (cgi.cIndvDed_Lt.dIDedActlTot.Equals(0))
                    rr[4].TotalCell = RTotals.TotalGrnd;
                else
                    rr[4].TotalCell = RTotals.TotalEdt;
            }
        }

        /// <summary>
        /// Returns cComnExp.dCollTot whatever its sign, but prints rows only when it is positive.
        /// The last row shows curTot minus the expenses, e.g. 10,000 less 1,500 shows 8,500.
        /// </summary>
        private double CommonExps(iTable iTblED, double curTot, CgIndvExpColl cComnExp, bool bHasMnr)
        {
            int GDShtSlNo = 1;
            double dIExpTot = cComnExp.dCollTot;

            if (dIExpTot > 0)
            {
                this.rValues = new String[] {"Less :- Expenses Incurred", "", "", "", ""};
                this.rr = AddRowToTable(rValues, iTblED, 0, 2);
                if (cComnExp.bHasNdvlNtry)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    foreach (Cg_IndvdlExps item in cComnExp)
                    {
                        this.rValues = new String[] {(GDShtSlNo++).ToString(), item.sExpNm, "", 
                                FormatHelper.Num2Pic(item.dExpAmt), ""};
                        this.rr = AddRowToTable(rValues, iTblED);
                    }
                    this.rValues = new String[] {"", "", "", "", FormatHelper.Num2Pic(dIExpTot)};
                    this.rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.InEdt;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(dIExpTot));
                }
                this.rValues = new String[] {"", "", "", "", FormatHelper.Num2Pic(curTot - dIExpTot)};
                this.rr = AddRowToTable(rValues, iTblED);
                rr[4].TotalCell = bHasMnr ? RTotals.TotalEdt : RTotals.TotalGrnd;
            }
            return dIExpTot;
        }

        private double DednOfSecn(iTable iTblED, CGainItem cgi)
        {
            // dBukGn, the book gain less individual expenses, is what the section helpers print as
            // the capital gain.
            double dBukGn = cgi.dBukGn - cgi.cIndvExp.dCollTot,
                dIDedCalTot = cgi.cIndvDed_St.dIDedCalTot;
            double dActlInv, dWrkdAmt;
            double dBalGn;
            double dSaleVal = cgi.dSaleVal;
            string cCnstrmnt = "";

            // Prints only when actual deductions exist. The asset line is repeated here only if
            // IndvdlExpense skipped it because expenses were zero.
            if (cgi.cIndvDed_St.dIDedActlTot > 0)
            {
                if (cgi.cIndvExp.dCollTot.Equals(0))
                {
                    this.rValues = new String[] {cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "",
                                        FormatHelper.Num2Pic(cgi.dAmt4IExp, 2)};
                    this.rr = AddRowToTable(rValues, iTblED);
                }

                this.rValues = new String[] {"", "Less :- Amount Exempt under Sections", "", "", ""};
                this.rr = AddRowToTable(rValues, iTblED, 1, 2);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                foreach (Cg_IndvdlDedn dx in cgi.cIndvDed_St)
                {
                    // Deductions with zero actual investment are skipped.
                    if ((dActlInv = dx.dActlInv) == 0)
                        continue;
                    String sCurCd = dx.sFixCd;
                    dWrkdAmt = dx.dWrkdAmt;

                    // The printed amount (dWrkdAmt) is already computed on each deduction; the
                    // helpers only lay it out. Unknown codes print their heading text and the
                    // actual investment.
                    switch (sCurCd)
                    {
                        case "ST_54":
                        case "ST_54B":
                        case "ST_54G":
                            Ded54_B_G(iTblED, cgi, sCurCd, dActlInv, dBukGn, dWrkdAmt);
                            break;
                        case "ST_54D":
                            Ded54D(iTblED, cgi, sCurCd, dActlInv, dBukGn, dWrkdAmt);
                            break;
                        case "ST_54EC":
                        case "ST_54ED":
                            Ded54EC_ED(iTblED, cgi, sCurCd, dActlInv, dBukGn, dWrkdAmt, dSaleVal);
                            break;
                        case "ST_54F":
                            Ded54F(iTblED, cgi, dActlInv, dBukGn, dWrkdAmt, dSaleVal, cgi.cIndvExp.dCollTot);
                            break;
                        default:
                            this.rValues = new String[] {"", dx.saDedHds, "", FormatHelper.Num2Pic(dActlInv), ""};
                            this.rr = AddRowToTable(rValues, iTblED);
                            break;
                    }
                }

                // A positive balance is capped at the actual deduction total and gets the "to the
                // extent" text. Example: 50,000 less 5,000 expenses is 45,000, capped at 30,000. A
                // zero or negative balance is printed as it is.
                dBalGn = cgi.dAmt4IExp - cgi.cIndvExp.dCollTot;
                if (dBalGn > 0)
                {
                    dBalGn = Math.Min(dBalGn, cgi.cIndvDed_St.dIDedActlTot);
                    cCnstrmnt = " to the extent availble Rs." + FormatHelper.Num2Pic(cgi.cIndvDed_St.dIDedActlTot) + "/-";
                }
                this.rr = AddRowToTable(iTblED, 5);
                rr[3].TotalCell = RTotals.InEdt;

                this.rValues = new String[] {"", "Total Exemptions" + cCnstrmnt, "", "", FormatHelper.Num2Pic(dBalGn, 2)};
                this.rr = AddRowToTable(rValues, iTblED, 1, 3);
                rr[3].TotalCell = RTotals.InEdt;

                // The item's final gain after deductions comes from dFnlBukGn.
                this.rValues = new String[] {"", "", "", "", FormatHelper.Num2Pic(cgi.dFnlBukGn, 2)};
                this.rr = AddRowToTable(rValues, iTblED);
                rr[4].TotalCell = RTotals.TotalGrnd;
            }
            return dIDedCalTot;
        }

        /// <summary>
        /// Heading text depends on the code. ST_54 uses a different label for the investment line;
        /// otherwise the layout is the same.
        /// </summary>
        private void Ded54_B_G(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double pBukGn, double dWrkdAmt)
        {
            String sDedHds = "";
            if (sCurCd == "ST_54") sDedHds = "54   Profit on sale of Property used for Residence";
            else if (sCurCd == "ST_54B") sDedHds = "54B  Transfer of Land used for Agricultural purpose";
            else if (sCurCd == "ST_54G") sDedHds = "54G  Capital Gains on shifting IU from Urban Areas";

            this.rValues = new String[] {"", sDedHds, "", "", ""};
            this.rr = AddRowToTable(rValues, iTbl, 1, 3);

            sDedHds = (sCurCd == "ST_54") ? "Purchased/Constructed/Invested" : "Actual Investment";

            this.rValues = new String[] {"", sDedHds, FormatHelper.Num2Pic(dActlInv), "", ""};
            this.rr = AddRowToTable(rValues, iTbl);

            this.rValues = new String[] {"", "Net Capital Gain", FormatHelper.Num2Pic(pBukGn), "", ""};
            this.rr = AddRowToTable(rValues, iTbl);

            this.rValues = new String[] {"", "Least of the above Two", "", FormatHelper.Num2Pic(dWrkdAmt), ""};
            this.rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.InEdt;
        }

        /// <summary>
        /// Same layout as Ded54_B_G, with a fixed heading and different labels.
        /// </summary>
        private void Ded54D(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double pBukGn, double dWrkdAmt)
        {
            String sDedHds = "54D  Compulsory Acqsn.of Lands & Bldgs - owning IU";
            this.rValues = new String[] {"", sDedHds, "", "", ""};
            this.rr = AddRowToTable(rValues, iTbl, 1, 4);
            this.rValues = new String[] {"", "Actual Amount", FormatHelper.Num2Pic(dActlInv), "", ""};
            this.rr = AddRowToTable(rValues, iTbl);

            this.rValues = new String[] {"", "Capital Gain", FormatHelper.Num2Pic(pBukGn), "", ""};
            this.rr = AddRowToTable(rValues, iTbl);

            this.rValues = new String[] {"", "Least of the above Two", "", FormatHelper.Num2Pic(dWrkdAmt), ""};
            this.rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.InEdt;
        }

        private void Ded54EC_ED(iTable iTbl, CGainItem cgi, string sCurCd, double dActlInv, double pBukGn, double dWrkdAmt, double dSaleVal)
        {
            String sDedHds = "";
            String cFrmla = ""; String cInvTxt = "";
            // The formula lines appear only when the gain is positive and the investment is below
            // the sale value. The numbers are joined as raw doubles, e.g. "40000 x 25000 / 40000",
            // without Num2Pic formatting.
            if (pBukGn > 0)
                if (dActlInv < dSaleVal)
                {
                    cFrmla = "Capital Gain x Investment / Capital Gain";
                    cInvTxt = pBukGn + " x " + dActlInv + " / " + pBukGn;
                }

            if (sCurCd == "ST_54EC")
                sDedHds = "54EC CG-Investment in certain Bonds";
            else if (sCurCd == "ST_54ED")
                sDedHds = "54ED Transfer of Listed Securities/Bonds";

            this.rValues = new String[] {"", sDedHds, "", "", ""};
            this.rr = AddRowToTable(rValues, iTbl, 1, 4);

            this.rValues = new String[] {"", "Actual Investment", FormatHelper.Num2Pic(dActlInv), "", ""};
            this.rr = AddRowToTable(rValues, iTbl);

            if (cFrmla != "")
            {
                this.rValues = new String[] { "", cFrmla, "", "", "" };
                this.rr = AddRowToTable(rValues, iTbl, 1, 4);

                this.rValues = new String[] { "", cInvTxt, "", "", "" };
                this.rr = AddRowToTable(rValues, iTbl, 1, 4);
            }

            this.rValues = new String[] {"", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt), ""};
            this.rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// Like Ded54EC_ED, but the divisor is the sale value less individual expenses. Example:
        /// sale 100,000 with expenses 5,000 shows "/ 95000".
        /// </summary>
        private void Ded54F(iTable iTbl, CGainItem cgi, double dActlInv, double pBukGn, double dWrkdAmt, double dSaleVal, double dIndvlExp)
        {
            String cFrmla = ""; String cInvTxt = "";
            if (pBukGn > 0)
                if (dActlInv < dSaleVal)
                {
                    cFrmla = "Capital Gain x Investment / Net Sale Consdrtn";
                    cInvTxt = pBukGn + " x " + dActlInv + " / " + (dSaleVal - dIndvlExp);
                }
            String sDedHds = "54F  Investment in Residential House";
            this.rValues = new String[] {"", sDedHds, "", "", ""};
            this.rr = AddRowToTable(rValues, iTbl, 1, 4);

            this.rValues = new String[] {"", "Actual Investment", FormatHelper.Num2Pic(dActlInv), "", ""};
            this.rr = AddRowToTable(rValues, iTbl);

            if (cFrmla != "")
            {
                this.rValues = new String[] { "", cFrmla, "", "", "" };
                this.rr = AddRowToTable(rValues, iTbl, 1, 4);

                this.rValues = new String[] { "", cInvTxt, "", "", "" };
                this.rr = AddRowToTable(rValues, iTbl, 1, 4);
            }

            this.rValues = new String[] {"", "Fully Exempted upto", "", FormatHelper.Num2Pic(dWrkdAmt), ""};
            this.rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// Returns the deemed income total whatever its sign, but prints only when it is positive:
        /// the current total, the deemed entries, then the sum. Example: 8,500 plus 500 shows
        /// 9,000.
        /// </summary>
        private double DeemedGain(iTable iTblED, double curTot, CgIndvExpColl cDmdIncmLt, bool bHasMnr)
        {
            int CmmEx_Sl = 1;
            double dTotDedIncm = cDmdIncmLt.dCollTot;

            if (dTotDedIncm > 0)
            {
                this.rValues = new string[] { "Total Capital Gains", "", "", "", FormatHelper.Num2Pic(curTot, 2) };
                this.rr = AddRowToTable(rValues, iTblED, 0, 2);

                this.rValues = new string[] { "Add :- Amount deemed to be capital gains", "", "", "", "" };
                this.rr = AddRowToTable(rValues, iTblED, 0, 4);
                if (cDmdIncmLt.bHasNdvlNtry)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    foreach (Cg_IndvdlExps II in cDmdIncmLt)
                    {
                        this.rValues = new String[] {(CmmEx_Sl++).ToString(), II.sExpNm, "", 
                            FormatHelper.Num2Pic(II.dExpAmt), ""};
                        this.rr = AddRowToTable(rValues, iTblED);
                    }
                    this.rValues = new String[] {"", "", "", "", FormatHelper.Num2Pic(dTotDedIncm, 2)};
                    this.rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.InEdt;
                }
                else
                {
                    rr[4].SetText(FormatHelper.Num2Pic(dTotDedIncm));
                }
                this.rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(curTot + dTotDedIncm) };
                this.rr = AddRowToTable(rValues, iTblED);
                rr[4].TotalCell = bHasMnr ? RTotals.TotalEdt : RTotals.TotalGrnd;
            }
            return dTotDedIncm;
        }

		#endregion
        #endregion
    }
}
