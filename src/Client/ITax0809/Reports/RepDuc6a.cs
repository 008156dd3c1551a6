/*
 * Builds the Chapter VI-A deduction annex. For each deduction it computes the allowed amount from
 * the entered rows and the limits in the "06" slab table, and prints the working as rows of a
 * six-column table. Every computed figure is also written into mDic2Save, and constructContent
 * passes the whole dictionary to SaveAsFinalValue. DefineLogic prints the header and then
 * constructContent, which runs Chapter6A, then the 89 relief block, then the 90 relief block. The
 * helpers share rr and rValues as scratch for the current row. mdC_Ccc carries the 80C and 80CCC
 * amounts forward to the later 80CCC and 80CCD limits, so the order of the master parameters
 * matters. 80G1 and 80GG are computed after the main loop because their limits depend on the total
 * of the other deductions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.reporting;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports {
	/// <summary>
	/// Report logic for the VI-A annex; the inherited mDicParamSlabs and mRetrievedFinalValues are
	/// filled in the constructor and read by every calculation helper.
	/// </summary>
	class RepDuc6a : iTaxRLogic {
		private RoD6a mRepOptions = null;
		//Added on 5/5/09
		internal IElementCollection iecCh6aItems;
		//Added on 5/5/09
		public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();

		/// <summary>
		/// Last row added to the table; each helper reassigns it straight after AddRowToTable and
		/// then styles it, so any styling must come after the add it targets.
		/// </summary>
		private iRow rr;
		/// <summary>
		/// Scratch cell texts for the next row, always six entries: section, bullet, description
		/// and three amount columns.
		/// </summary>
		private string[] rValues;
		/// <summary>
		/// Index into FormatHelper.alphaLower for the letter bullet of each top-level deduction;
		/// every printed section takes the next letter.
		/// </summary>
		private int bulletCtr;

		/// <summary>
		/// Page width handed to ConstructDefinedTable for every table in this report.
		/// </summary>
		private int iPgWdth = 76;

		//These 3 vars have been added for persistance to out FinalVal table.
		//Added on 2/12/08
		private bool mAny80G1 = false; // any data for 80G-1?
		/// <summary>
		/// Set in the main loop when 80GG rows exist; the 80GG working itself is printed after the
		/// loop.
		/// </summary>
		private bool mAny80GG = false; // any data for 80GG?
		/// <summary>
		/// Running sum of the capped 80C total and the allowed 80CCC amount; MinmOf2 subtracts it
		/// from the 80C limit and D80_CCD subtracts it from the 80CCD cap.
		/// </summary>
		private double mdC_Ccc = 0;  // 80G1 calculation differes if we have 80C Amt
		//Added on 2/12/08

		//Provided for Year-End Fincal Data's Preservation : Added on 24/4/2009
		private double mdTot6A = 0;
		/// <summary>
		/// Relief totals and the capped 80C total, kept for the FnlOrg_Rlf89, FnlOrg_Rlf90 and
		/// 80C_Total saved values.
		/// </summary>
		private double mdTot89 = 0;
		private double mdCtot = 0;
		private double mdTot90 = 0;

		/// <summary>
		/// Loads the "06" slab table of limits and percentages, and indexes the stored final values
		/// by Kiy so later lookups can read them by name.
		/// </summary>
		internal RepDuc6a(RoD6a pOptions)
			: base(pOptions) {
			this.mRepOptions = pOptions;

			mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("06");

			// Later read through TaxUtils.Pick1StoredFnlValue, FindGTI_71 and GiveNetIncome.
			foreach (Anx_Fnl_Vals anx in pOptions.FnlVals) {
				mRetrievedFinalValues[anx.Kiy] = anx;
			}
		}
		/// <summary>
		/// The element collection is created even when there is no data; otherwise nothing is
		/// printed.
		/// </summary>
		public override void DefineLogic() {
			iecCh6aItems = new IElementCollection(this.Report);

			if (mRepOptions.Info.HasData) {
				bulletCtr = 0;
				constructPageHeader();
				constructContent();
			}
		}
		private void constructPageHeader() {
			this.ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}
		/// <summary>
		/// Public wrapper that prints the annex notes outside DefineLogic.
		/// </summary>
		internal void AnxNotes() {
			this.AnxNotes(mRepOptions.Info.AnxNotes);
		}
		/// <summary>
		/// Each chapter method builds its own table, so tbl is passed as null.
		/// </summary>
		internal void constructContent() {
			iTable tbl = null;
			// Six column settings paired with the six alignments: the section, bullet and
			// description columns are left aligned, and the three amount columns are right
			// aligned.
			int[] ac = new int[] { 7, 2, 0, 11, 11, 14 };
			RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left,
                RHAlignment.Left, RHAlignment.Left, 
                RHAlignment.Right,  RHAlignment.Right,  RHAlignment.Right };

			// Chapter6A runs only when there are 6A or 80C rows. The 89 and 90 blocks test their
			// own rows, and each prints the heading itself when Chapter6A has not.
			if (((mRepOptions.Info.D6aMn.Length) > 0) ||
				((mRepOptions.Info.D80cMn.Length) > 0)) {
				Chapter6A(tbl, ac, lrc);
			}
			Chapter8A_89(tbl, ac, lrc);
			Chapter8A_90(tbl, ac, lrc);

			//Added on 5/5/09
			iecCh6aItems.AddRange(this.Report.Elements);
			int iRIts = iecCh6aItems.Count;
			ArrayList alArchvKeys = new ArrayList();
			// Runs after all three chapter methods, so every figure they stored is persisted
			// through FormatHelper.GiveDbl.
			foreach (string key in mDic2Save.Keys) {
				bool bArchive = !alArchvKeys.Contains(key);
				SaveAsFinalValue(key, FormatHelper.GiveDbl(mDic2Save[key]), bArchive);
			}
		}
		/// <summary>
		/// Merges the 6A and 80C rows, then walks the "061" master parameters followed by the "062"
		/// ones, dispatching each code that has data to its calculator. dTotArch gathers all
		/// allowed amounts and dTotalG gathers the 80G2 and 80G3 part. The 80G1 and 80GG items
		/// follow, then minor income, and finally the bold total.
		/// </summary>
		private void Chapter6A(iTable iTbl, int[] ia, RHAlignment[] lrc) {
			double dEachItem = 0;
			double dTotArch = 0;
			double dC1, dTotalG = 0;
			bulletCtr = 0;

			// All 061 codes together produce a single 80C block, so after the first one the rest
			// are skipped.
			bool bDone_061 = false;
			// Each 80IA, 80IB or 80IC family is printed once from all of its rows; these flags
			// skip the remaining codes of a family.
			bool bIsOpen80IAStarted = false;
			bool bIsOpen80IBStarted = false;
			bool bIsOpen80ICStarted = false;

			D6aCollection coll6A = new D6aCollection(mRepOptions.Info.D6aMn);
			coll6A.AddRange(mRepOptions.Info.D80cMn);

			D6aCollection coll6ASub = null;
			string s1;

			#region heading: DEDUCTION UNDER CHAPTER VI-A
			//BigBlock-1
			s1 = "DEDUCTION UNDER CHAPTER VI-A";
			iText ht1 = this.report.AddText(s1);
			ht1.TextStyle = RTextStyle.Bold;
			ht1.HAlign = RHAlignment.Center;
			ht1.PageBreakUnlessMinLines = 10;

			iTbl = ConstructDefinedTable(this.report, iPgWdth, ia, lrc);
			rr = AddRowToTable(iTbl, 6);
			#endregion

			ParamColl chapter6aItems = new ParamColl();
			// 061 is added first so that mdC_Ccc already holds the 80C total when the 80CCC and
			// 80CCD codes are reached.
			chapter6aItems.AddRange(MasterParams.Instance["061"]);
			chapter6aItems.AddRange(MasterParams.Instance["062"]);

			foreach (Parameter prmX in chapter6aItems) {
				s1 = prmX.P_Fix_Cd;
				// Parameters without a fixed code have no rows to match and are skipped.
				if (s1 == null) {
					continue;
				}
				if (bDone_061 && s1.Substring(0, 3) == "061") {
					continue;
				}
				if (bIsOpen80IAStarted && s1.StartsWith("062_80IA")) {
					continue;
				}
				if (bIsOpen80IBStarted && s1.StartsWith("062_80IB")) {
					continue;
				}
				if (bIsOpen80ICStarted && s1.StartsWith("062_80IC")) {
					continue;
				}
				#region
				//2c. Subsequent 6A lines are alphabetical
				if (s1.StartsWith("062_80IA") ||
					 s1.StartsWith("062_80IB") ||
					 s1.StartsWith("062_80IC")) {
					// Family codes use the two-argument indexer, and D80_IA_IB_IC receives every
					// row returned.
					coll6ASub = coll6A[s1, false];
				} else {
                    coll6ASub = coll6A[s1];
				}
				// Codes with no entered rows print nothing and save nothing.
				if (coll6ASub.Count > 0) {
					#region
					// Single-row deductions read only this first row.
					Anx_D6a_Mn mn = coll6ASub[0];

					//Line 1-4: 061 - 80C
					if (s1.Substring(0, 3) == "061") {
						bDone_061 = true;
						// D80_C gets a collection of only the 80C rows, and its result is already
						// capped at the 061_80C1 limit.
						mdCtot = D80_C(iTbl, bulletCtr++, new D6aCollection(mRepOptions.Info.D80cMn));
						dTotArch += mdCtot;
						mdC_Ccc += mdCtot;
					} else if (s1.StartsWith("062_80IA")) {
						bIsOpen80IAStarted = true;
						// Adds the percentage result of the family to the total and keeps it under
						// the family key.
						dTotArch += dEachItem = D80_IA_IB_IC(iTbl, coll6ASub.ToArray(), bulletCtr++,
							 MasterParams.Instance.GetByPFixCd("062_80IA"), "the Amount");
						mDic2Save["062_80IA"] = dEachItem;
					} else if (s1.StartsWith("062_80IB")) {
						bIsOpen80IBStarted = true;
						dTotArch += dEachItem = D80_IA_IB_IC(iTbl, coll6ASub.ToArray(), bulletCtr++,
							  MasterParams.Instance.GetByPFixCd("062_80IB"), "the Amount");
						mDic2Save["062_80IB"] = dEachItem;
					} else if (s1.StartsWith("062_80IC")) {
						bIsOpen80ICStarted = true;
						dTotArch += dEachItem = D80_IA_IB_IC(iTbl, coll6ASub.ToArray(), bulletCtr++,
							  MasterParams.Instance.GetByPFixCd("062_80IC"), "Profits/Gains");
						mDic2Save["062_80IC"] = dEachItem;
					}
					// Cleared so the switch starts from zero; codes matched by no case leave it at
					// 0, and that is the value saved under s1 after the switch.
					dEachItem = 0;
					switch (s1) {
						case "062_80CCC":
						case "062_80QQB":
						case "062_80RRB":
							// The slab key is the code plus "1", so for example "062_80CCC" reads
							// "062_80CCC1".
							dEachItem = MinmOf2(iTbl, mn, prmX, bulletCtr++, s1 + "1");
							// Only 80CCC adds to mdC_Ccc, which later narrows the 80CCD cap.
							mdC_Ccc += ((s1 == "062_80CCC") ? (dEachItem) : (0));
							dTotArch += dEachItem;
							break;
						case "062_80CCD":
							// Receives mdC_Ccc as it stands at this point in the loop.
							dEachItem = D80_CCD(iTbl, mn, prmX, bulletCtr++, s1, mdC_Ccc);
							dTotArch += dEachItem;
							break;
						case "062_80D":
						case "062_80DDB":
							dEachItem = D80_D_DDB(iTbl, mn, prmX, bulletCtr++, s1);
							dTotArch += dEachItem;
							if (s1 == "062_80D") {
								// 80D is also stored under its enclosure key.
								mDic2Save["Encl_66a01_80D"] = dEachItem;
							}
							break;
						case "062_80DD":
							dEachItem = D80_DD(iTbl, mn, prmX, bulletCtr++, s1);
							dTotArch += dEachItem;
							break;
						// Only flagged here; D80_G1 needs dC1, which is known only once the loop
						// has finished.
						case "062_80G1":
							mAny80G1 = true;
							break;
						case "062_80G2":
						case "062_80G3":
							// Uses all rows; the amount is kept in dTotalG as well so that dC1 can
							// exclude it.
							dEachItem = ManyItem(iTbl, coll6ASub.ToArray(), prmX, bulletCtr++, s1, 5, true);
							dTotalG += dEachItem;
							dTotArch += dEachItem;
							break;
						case "062_80GG":
							mAny80GG = true;
							break;
						case "062_80GGA":
							dEachItem = AmtPCent(iTbl, mn, prmX, bulletCtr++, s1, "Profits/Gains");
							dTotArch += dEachItem;
							break;
						case "062_80E":
						case "062_80GGB":
						case "062_80GGC":
							dEachItem = AmtPCent(iTbl, mn, prmX, bulletCtr++, s1, "Donation/Contribution");
							dTotArch += dEachItem;
							break;
						case "062_80ID":
						case "062_80IE":
							dEachItem = AmtPCent(iTbl, mn, prmX, bulletCtr++, s1, "Profits/Gains");
							dTotArch += dEachItem;
							break;
						case "062_80JJAA":
							dEachItem = AmtPCent(iTbl, mn, prmX, bulletCtr++, s1, "additional Wages");
							dTotArch += dEachItem;
							mDic2Save["Encl_66a05_80JJAA"] = dEachItem;
							break;
						case "062_80JJA":
							dEachItem = AmtPCent(iTbl, mn, prmX, bulletCtr++, s1, "the Amount");
							dTotArch += dEachItem;
							break;
						case "062_80LA":
							dEachItem = AmtPCent(iTbl, mn, prmX, bulletCtr++, s1, "Actual Income");
							dTotArch += dEachItem;
							break;
						case "062_80P":
							dEachItem = D80_P(iTbl, mn, prmX, bulletCtr++, s1);
							dTotArch += dEachItem;
							break;
						case "062_80U":
							dEachItem = D80_U(iTbl, mn, prmX, bulletCtr++, s1);
							dTotArch += dEachItem;
							break;
						case "062_88E":
							// Only saved, not printed or totalled; dEachItem stays 0, so the
							// generic save stores 0 under "062_88E".
							double d_88EAmt = mn.D_Amt1 + mn.D_Amt2;
							mDic2Save["88E_Bp_SpecI"] = d_88EAmt;
							mDic2Save["88E_Bp"] = mn.D_Amt1;
							mDic2Save["88E_Spec"] = mn.D_Amt2;
							break;
						case "NIL":
							// NIL rows print their own description, and the full amount counts
							// toward the total.
							dEachItem = mn.D_Amt1;
							dTotArch += dEachItem;
							rValues = new string[] {
							FormatHelper.alphaLower.Substring(bulletCtr++, 1),
							mn.D_Desc1, "", FormatHelper.Num2Pic(dEachItem, 1), "", ""};

							this.rr = this.AddRowToTable(rValues, iTbl, 1, 2);
							break;
						default:
							if (s1.Substring(0, 3) != "061") {
								if (!(s1.StartsWith("062_80IA")) &&
									(!s1.StartsWith("062_80IB")) &&
									(!s1.StartsWith("062_80IC"))) {

									MessageBox.Show("Arun to Implement: " + mn.P_Fix_Cd);
								}
							}
							break;
					}
					// Keeps the generic save from replacing a family key with the cleared value.
					if (!s1.Equals("062_80IA") &&
						 !s1.Equals("062_80IB") &&
						 !s1.Equals("062_80IC")) {
						mDic2Save[s1] = dEachItem;
					}
					#endregion
				}
				#endregion
			}
			// Deductions other than 80G and 80GG. For example 80C 100000, 80D 15000 and 80G2 5000
			// give dTotArch 120000, dTotalG 5000 and dC1 115000.
			dC1 = dTotArch - dTotalG;

			dEachItem = 0;
			double dGA = 0;
			#region 80G: Part 1
			if (mAny80G1) {
				coll6ASub = coll6A["062_80G1"];
				Parameter prmG1 = MasterParams.Instance.GetByPFixCd("062_80G1");
				dGA = D80_G1(iTbl, coll6ASub.ToArray(), prmG1, bulletCtr++, "062_80G1", dC1);
			}
			//Added on 6/5/09
			mDic2Save["Encl_66a02_80G"] = dTotalG + dGA;
			mDic2Save["062_80G"] = dTotalG + dGA;
			#endregion

			dTotArch += dGA;
			double dGG = 0;
			#region 80GG : Part 2 done
			if (mAny80GG) {
				coll6ASub = coll6A["062_80GG"];
				Parameter prmGG = MasterParams.Instance.GetByPFixCd("062_80GG");
				// 80GG reads only the first row.
				dGG = D80_GG(iTbl, coll6ASub[0], prmGG, bulletCtr++, "062_80GG", dC1);
				mDic2Save["Encl_66a03_80GG"] = dGG;
				mDic2Save["062_80GG"] = dGG;
			}
			#endregion

			dTotArch += dGG;
			// The 6A total before the minor-income figure is added.
			mdTot6A = dTotArch;

			//5.Minor Income Calc.
			//Minor income calcs: done
			MinorInfo mnrinfo = mRepOptions.MinorInfo;
			// The minor-income working is printed from MinorInfo, and its final amount dMnrFnl is
			// added to the 6A total.
			Cal_MinorIncm cmnor = new Cal_MinorIncm(mnrinfo, "071_VIA");
			Print_MnrIncm(iTbl, cmnor, 1, 4, mdTot6A, true, false, "Mn");
			dEachItem = cmnor.dMnrFnl;
			mdTot6A += dEachItem;
			// Minor figures are saved only when nonzero, with the working totals under
			// "MnrFnl_6A.0", "MnrFnl_6A.1" and so on.
			if (dEachItem != 0) {
				mDic2Save["MnrFnl_6A"] = dEachItem;

				//Tot arrays
				double[] dTots = cmnor.Wrkg_Tot2Save(cmnor);
				for (int jj = 0; jj < dTots.Length; jj++) {
					mDic2Save["MnrFnl_6A."+jj] = dTots[jj];
				}
			}
			// Saved even when there is no 80C data, in which case it is 0.
			mDic2Save["80C_Total"] = mdCtot;

			// FnlOrg_D6A is stored only for an assessee who is not a minor.
			if (!this.mRepOptions.ClyOffInfo.IsMinorAssee) {
				//Added on 2/12/08
				mDic2Save["FnlOrg_D6A"] = mdTot6A;
			}

			s1 = "TOTAL Deductions Under Chapter VI-A";
			rValues = new string[] { "", s1, "", "", "",
                FormatHelper.Num2Pic(mdTot6A, 2)
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 1, 3);
			this.rr[5].TotalCell = RTotals.Bold;

			// Notes come after the total row.
			this.AnxNotes(mRepOptions.Info.AnxNotes);
		}
		/// <summary>
		/// Prints relief 89 rows in a new table with no letter bullet (999) and the amounts in
		/// column 5. The sum is saved as FnlOrg_Rlf89, and D80_G1 adds it back into the 80G base.
		/// </summary>
		private void Chapter8A_89(iTable iTbl, int[] ia, RHAlignment[] lrc) {
			if (mRepOptions.Info.Rlf89.Length > 0) {
				#region Heading if reqd
				iText ht1;
				// Same test as constructContent uses: the heading is printed only when Chapter6A
				// did not print one.
				if (((mRepOptions.Info.D6aMn.Length) == 0) &&
					 ((mRepOptions.Info.D80cMn.Length) == 0)) {
					//BigBlock-1
					string s1 = "DEDUCTION UNDER CHAPTER VI-A";
					ht1 = this.report.AddText(s1);
					ht1.TextStyle = RTextStyle.Bold;
					ht1.HAlign = RHAlignment.Center;
					ht1.PageBreakUnlessMinLines = 10;
				}
				#endregion

				iTbl = ConstructDefinedTable(this.report, iPgWdth, ia, lrc);
				Parameter prmB89 = MasterParams.Instance.GetByPFixCd("065_Rlf89");
				mdTot89 = ManyItem(iTbl,
					 mRepOptions.Info.Rlf89, prmB89, 999, prmB89.P_Fix_Cd,
					 5, true
					 );
				mDic2Save["FnlOrg_Rlf89"] = mdTot89;
			}
		}
		/// <summary>
		/// Mirrors Chapter8A_89 for relief 90 rows, saving the sum as FnlOrg_Rlf90.
		/// </summary>
		private void Chapter8A_90(iTable iTbl, int[] ia, RHAlignment[] lrc) {
			if (mRepOptions.Info.Rlf90.Length > 0) {
				#region Heading if reqd
				iText ht1;
				if (((mRepOptions.Info.D6aMn.Length) == 0) &&
					 ((mRepOptions.Info.D80cMn.Length) == 0)) {
					//BigBlock-1
					string s1 = "DEDUCTION UNDER CHAPTER VI-A";
					ht1 = this.report.AddText(s1);
					ht1.TextStyle = RTextStyle.Bold;
					ht1.HAlign = RHAlignment.Center;
					ht1.PageBreakUnlessMinLines = 10;
				}
				#endregion

				iTbl = ConstructDefinedTable(this.report, iPgWdth, ia, lrc);
				Parameter prmB89 = MasterParams.Instance.GetByPFixCd("066_Rlf90");
				mdTot90 = ManyItem(iTbl,
					 mRepOptions.Info.Rlf90, prmB89, 999, prmB89.P_Fix_Cd,
					 5, true
					 );
				mDic2Save["FnlOrg_Rlf90"] = mdTot90;
			}
		}
		/// <summary>
		/// Caps the entered amount at the slab given by pParaSlabCd. For 80CCC with an earlier 80C
		/// amount, it is further capped at what is left of the 80C limit. Example: amount 20000,
		/// cap 10000, 80C limit 100000 and mdC_Ccc 95000 give 10000 and then 5000.
		/// </summary>
		private double MinmOf2(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd) {
			double dA, dB, dAtub, dcap;
			string sItems;

			dA = pMnItem.D_Amt1;
			dB = 0;
			// Computed before the caller adds this item to mdC_Ccc, so it reflects earlier items
			// only.
			dAtub = mDicParamSlabs["061_80C1"].DblValue - mdC_Ccc;
			sItems = pPrmItem.P_Items;
			//Section
			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				sItems,
				"",
				FormatHelper.Num2Pic(dA, 1),
				""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);

			dcap = mDicParamSlabs[pParaSlabCd].DblValue;
			dB = Math.Min(dA, dcap);
			sItems = "Least of Rs." + dcap.ToString() + "/- & Actual Amt.";

			//Only for  "062_80CCC"
			if (pPrmItem.P_Fix_Cd == "062_80CCC" && (mdC_Ccc > 0)) {
				rValues = new string[] { "", "", sItems, "",
                    FormatHelper.Num2Pic(dB, 1), ""};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				sItems = "To the extent available after 80C";
				dB = Math.Min(dB, dAtub);
			}
			rValues = new string[] {"",
                "", sItems, "",
                "", FormatHelper.Num2Pic(dB, 2)};
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			return dB;
		}
		/// <summary>
		/// Allowed amount = least of the entered amount and slab1 percent of the stored FnlOrg_Sal.
		/// When pdC_Ccc is positive, the slab2 cap less pdC_Ccc also applies. Example: salary
		/// 300000 at 10 gives 30000; amount 40000 gives 30000; cap 100000 less 80000 gives a final
		/// 20000.
		/// </summary>
		private double D80_CCD(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd, double pdC_Ccc) {
			double dA, dB, dTenperCent, dCap, dTubC, dTub;
			string sItems;
			dA = pMnItem.D_Amt1;
			dTenperCent = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			dCap = mDicParamSlabs[pParaSlabCd + "2"].DblValue;

			dTubC = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues,
				 "FnlOrg_Sal");
			dTub = dTenperCent / 100 * dTubC;
			dB = Math.Min(dTub, dA);

			sItems = pPrmItem.P_Items;
			//Section
			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				sItems,
				"",
				FormatHelper.Num2Pic(dA, 1),
				""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);

			// Without prior 80C/80CCC the slab2 cap is not applied.
			if (pdC_Ccc > 0) {
				rValues = new string[] {"", "",
                "10% of Salary=", "",
                FormatHelper.Num2Pic(dTub, 1), ""};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);

				double dAvlC = dCap - pdC_Ccc;
				dB = Math.Min(dB, dAvlC);
				rValues = new string[] {"", "",
                "To the extent available after 80C+80CCC", "",
                "", FormatHelper.Num2Pic(dB, 2)};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				this.rr[2].Para.SetIndent(RIndent.First, 3);
			} else {
				rValues = new string[] {"", "",
                "10% of Salary=" + dTub + " or Actual Amt. whichever less",
                "", FormatHelper.Num2Pic(dB, 1) , ""};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			}
			return dB;
		}
		/// <summary>
		/// Without a senior share, the allowed amount is the least of the amount and cap1. With a
		/// senior share, the non-senior part is capped at cap1, and the senior part is capped at
		/// cap2 plus any unused cap1.
		/// </summary>
		private double D80_D_DDB(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd) {
			double dA, dSenior, dB;
			double dCap1, dCap2, dCapSenior, dIndv;
			string sItems;
			dA = pMnItem.D_Amt1;
			dSenior = pMnItem.D_Amt2;
			dIndv = 0;
			dB = 0;

			dCap1 = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			dCap2 = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
			sItems = pPrmItem.P_Items;
			//Section
			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				sItems,
				"",
				FormatHelper.Num2Pic(dA, 1),
				""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);
			if (dSenior > 0) {
				sItems = "SENIOR CITIZEN's share in above Amt.";
				rValues = new string[] {
					"", "", sItems, "",
					FormatHelper.Num2Pic(dSenior, 1), ""
				};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				//Added on 7/1/09
				this.rr = this.AddRowToTable(iTbl, 6);
				this.rr[4].SetLineSepMode('.');

				dB = Math.Min(dA - dSenior, dCap1);
				rValues = new string[] {
					"", "", "Initial Deduction Allowed", "",
					FormatHelper.Num2Pic(dB, 1), ""
				};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);

				// Example: amount 25000, senior 18000, cap1 15000, cap2 20000. Initial = min(7000,
				// 15000) = 7000; additional = min(20000 + 8000, 18000) = 18000; total 25000.
				dCapSenior = Math.Min(dCap2 + (dCap1 - dB), dSenior);
				dB += dCapSenior;
				rValues = new string[] {
					"", "", "Additional Deduction Allowed", "",
					FormatHelper.Num2Pic(dCapSenior, 1),
					FormatHelper.Num2Pic(dB, 2)
				};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			} else {
				dB = Math.Min(dA, dCap1);
				sItems = "Least of Rs." + dCap1.ToString() + "/- or actual Amt.";
				rValues = new string[] { "", "", sItems, "",
                    "", FormatHelper.Num2Pic(dB, 2)};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			}
			return dB;
		}
		/// <summary>
		/// Sums D_Amt1 over all rows. With several rows it prints an underlined heading, a numbered
		/// line per row and a total in column pKol. With one row it prints the description only
		/// when one exists. a2z 999 means no letter bullet, and pSectn false hides the section.
		/// 80G2 and 80G3 then apply their slab percentage, and the relief codes get a double
		/// underline.
		/// </summary>
		private double ManyItem(iTable iTbl, Anx_D6a_Mn[] pSubItems,
			 Parameter pPrmItem, int a2z, string pParaSlabCd,
			 int pKol, bool pSectn) {
			double dIndB, dSub, dTot = 0;
			string sHeading = "";
			string s1 = "";
			//Added on 7/1/09
			if (a2z == 999) {
				s1 = "";
			} else {
				s1 = FormatHelper.alphaLower.Substring(a2z, 1);
			}

			bool bTotal = false, anyNaam = false;
			rValues = new string[] {
				pSectn ? pPrmItem.P_Sections : "", s1,
				pPrmItem.P_Items, "", "", ""};

			foreach (Anx_D6a_Mn p in pSubItems) {
				// Evaluates as (anyNaam || HasContent) ? true : false, so it ends true if any row
				// has a description; sHeading keeps the last row's description.
				anyNaam = anyNaam || p.D_Desc1.HasContent() ? true : false;
				sHeading = p.D_Desc1;
				dTot += p.D_Amt1;
			}
			if (pSubItems.Length > 1) {
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 4);
				this.rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Simple, '-');

				// AllEntry returns the same sum as dTot, printing each row as it goes.
				dSub = AllEntry(iTbl, pSubItems);
				sHeading = "T o t a l";
				// 80IA, 80IB and 80IC totals carry no label because D80_IA_IB_IC prints its own
				// percentage row below them.
				if (pPrmItem.P_Fix_Cd.StartsWith("062_80IA") ||
					 pPrmItem.P_Fix_Cd.StartsWith("062_80IB") ||
					 pPrmItem.P_Fix_Cd.StartsWith("062_80IC")) {
					sHeading = "";
				}
				rValues = new string[] {
					"", "", sHeading, "", "", ""};
				rValues[pKol] = FormatHelper.Num2Pic(dSub, pKol - 1);
				bTotal = true;
				dIndB = dSub;
			} else {
				dIndB = dTot;
				if (anyNaam) {
					this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
					this.rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Simple, '-');
					rValues = new string[] { "", "", sHeading, "", "", "" };
				}

				rValues[pKol] = FormatHelper.Num2Pic(dIndB, pKol - 1);
			}
			this.rr = this.AddRowToTable(rValues, iTbl);
			this.rr[2].Para.SetIndent(RIndent.First, 3);

			// When column 3 is empty, cells are merged from the description cell, with a span
			// argument of 3 for column 5 amounts and 2 for column 4 amounts.
			if (!FormatHelper.hasContent(rValues[3])) {
				this.rr.MergeMany(2, pKol==5?3:2);
			}

			if (bTotal) {
				this.rr[4].TotalCell = RTotals.UnderLine;
			}
			//according to items
			double dpcent;
			switch (pParaSlabCd) {
				case "062_80G2":
				case "062_80G3":
					dpcent = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
					sHeading = dpcent.ToString() + "% of the Amount";
					// Example: total 10000 with slab 50 gives 5000.
					dIndB = dIndB * dpcent / 100;
					rValues = new string[] {
						"", "", sHeading, "", "", FormatHelper.Num2Pic(dIndB, 2)};
					this.rr = this.AddRowToTable(rValues, iTbl);
					break;
				case "065_Rlf89":
				case "066_Rlf90":
					// rr is the amount or total row just added.
					this.rr[5].TotalCell = RTotals.DoubleUnderLine;
					break;
			}
			return dIndB;
		}
		/// <summary>
		/// Plain sum of D_Amt1; 0 for an empty array.
		/// </summary>
		private static double SumAmt1(Anx_D6a_Mn[] pRows) {
			double dSum = 0;
			foreach (Anx_D6a_Mn p in pRows) {
				dSum += p.D_Amt1;
			}
			return dSum;
		}
		/// <summary>
		/// Prints each row as "1 desc", "2 desc" and so on, with its amount in column 4, and
		/// returns their sum.
		/// </summary>
		private double AllEntry(iTable iTbl, Anx_D6a_Mn[] pSubItems) {
			int iA = 1;
			double d1 = 0, dB = 0;
			string s1;
			foreach (Anx_D6a_Mn p in pSubItems) {
				d1 = p.D_Amt1;
				s1 = (iA++).ToString() + " " + p.D_Desc1;

				rValues = new string[] { "", "", s1, "", FormatHelper.Num2Pic(d1, 1), "" };
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				this.rr[2].Para.SetIndent(RIndent.First, 3);
				dB += d1;
			}
			return dB;
		}
		/// <summary>
		/// The allowed amount is the fixed slab, not the entered amount: slab2 when D_Amt2 equals
		/// 2, and slab1 otherwise.
		/// </summary>
		private double D80_DD(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd) {
			double dA, dB;
			bool bSevDis;
			string sItems;
			dA = pMnItem.D_Amt1;
			dB = 0;

			bSevDis = pMnItem.D_Amt2.Equals(2);
			if (bSevDis) {
				dB = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
			} else {
				dB = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			}
			sItems = pPrmItem.P_Items;
			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				sItems,
				"",
				FormatHelper.Num2Pic(dA, 1),
				""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);

			sItems = "Fully Exempted Upto" +
				 (bSevDis ? " (Severe Disability)" : "");
			rValues = new string[] {"",
                "", sItems, "",
                "", FormatHelper.Num2Pic(dB, 2)};
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			return dB;
		}
		/// <summary>
		/// Allowed = amount × slab1 / 100; for example 50000 at 50 gives 25000. Unlike the other
		/// helpers, the section text comes from the parameter.
		/// </summary>
		private double AmtPCent(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd, string sHdg) {
			double dA, dB;
			double dcap;
			string sItems;
			dA = pMnItem.D_Amt1;
			dB = 0;

			dcap = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			sItems = pPrmItem.P_Items;
			//Section
			rValues = new string[] {
				pPrmItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				sItems,
				"",
				FormatHelper.Num2Pic(dA, 1),
				""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);

			sItems = dcap.ToString() + "% of " + sHdg;
			dB = dA * dcap / 100;
			rValues = new string[] {"",
                "", sItems, "",
                "", FormatHelper.Num2Pic(dB, 2)};
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			return dB;
		}
		/// <summary>
		/// The total is printed in column 4. The percentage comes from the slab for 80IC and from
		/// the first row's D_Amt2 otherwise, and a negative result is floored at 0. Example: rows
		/// 100000 and 50000 at 30 give 45000.
		/// </summary>
		private double D80_IA_IB_IC(iTable iTbl, Anx_D6a_Mn[] pSubItems,
			 int a2z, Parameter pPrmItem, string pFnlHdg) {
			double dEachLn = 0;
			double dAmt = ManyItem(iTbl, pSubItems, pPrmItem, a2z, pPrmItem.P_Fix_Cd, 4, true);

			double dPcent;
			if (pPrmItem.P_Fix_Cd.StartsWith("062_80IC")) {
				dPcent = mDicParamSlabs[pPrmItem.P_Fix_Cd + "1"].DblValue;
			} else {
				dPcent = pSubItems[0].D_Amt2;
			}

			double dB = (dPcent * dAmt / 100) > 0 ? dPcent * dAmt / 100 : 0;
			dEachLn = dB;

			string s1;
			foreach (Anx_D6a_Mn p in pSubItems) {
				// Each row's share is saved under its own code, for example 30000 and 15000 in the
				// example above; these shares are not floored.
				mDic2Save[p.P_Fix_Cd] = dPcent * p.D_Amt1 / 100;
			}

			s1 = dPcent.ToString() + "% of " + pFnlHdg;
			rValues = new string[] {"",
                "", s1, "", "", FormatHelper.Num2Pic(dEachLn, 2)};
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			return dEachLn;
		}
		/// <summary>
		/// Like D80_DD, the fixed slab is allowed; no actual amount is printed.
		/// </summary>
		private double D80_U(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd) {
			double dB = 0;
			string s1;

			bool bSevDis = pMnItem.D_Amt2 == 2;
			if (bSevDis) {
				dB = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
			} else {
				dB = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			}

			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				pPrmItem.P_Items,
				"",
				"", ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);

			s1 = "Fully Exempted Upto" +
				 (bSevDis ? " (Severe Disability)" : "");
			rValues = new string[] {"",
                "", s1, "", "",
                FormatHelper.Num2Pic(dB, 2)};
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			return dB;
		}
		/// <summary>
		/// D_Amt1 is fully exempt, and D_Amt2 is other income capped at slab1 when Socty_Type is 2
		/// and at slab2 otherwise. Example: 200000 and 80000 with a cap of 50000 give 250000.
		/// </summary>
		private double D80_P(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd) {
			double dA, dB, dC, dcap;
			string s1;

			dA = pMnItem.D_Amt1;
			dB = pMnItem.D_Amt2;
			dC = 0;

			bool bSocty = mRepOptions.ClyOffInfo.ClyReturn.Socty_Type == 2;

			// When both amounts exist, the parts go in column 4 and their sum goes in column 5
			// with an underline; a lone part goes straight to column 5.
			int iKol = (dA != 0 && dB != 0) ? 4 : 5;

			if (bSocty) {
				dcap = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			} else {
				dcap = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
			}

			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				pPrmItem.P_Items,
				"", "", ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);

			if (dA != 0) {
				this.rr[iKol].SetText(FormatHelper.Num2Pic(dA, iKol - 1));
				s1 = "Fully exempted U/s 80 P(2)";
				rValues = new string[] { "",
				"", s1, "",
				"", "" };
				rValues[iKol] = FormatHelper.Num2Pic(dA, iKol - 1);

				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				dC = dA;
			}
			if (dB != 0) {
				double dY;
				dY = Math.Min(dcap, dB);

				if (dA != 0) {
					rValues = new string[] {"",
					"", "Other Income", FormatHelper.Num2Pic(dB, 1),
					"", ""};
					this.rr = this.AddRowToTable(rValues, iTbl);
				}

				rValues = new string[] { "",
				"", "Exempted U/s 80 P(2)(c) Upto",
				"", "", ""};
				rValues[iKol] = FormatHelper.Num2Pic(dY, iKol - 1);
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				dC += dY;
			}

			if (dA != 0 && dB != 0) {
				rValues = new string[] { "",
				"", "", "", "",
				FormatHelper.Num2Pic(dC, 2)};
				this.rr = this.AddRowToTable(rValues, iTbl);
				this.rr[4].TotalCell = RTotals.UnderLine;
			}
			return dC;
		}
		/// <summary>
		/// The limit is slab1 percent of (net income + relief 89 and 90 sums − other deductions),
		/// floored at 0. The allowed amount is slab2 percent of the least of that limit and the
		/// donations. Example: net 500000, others 115000 and slab1 10 give 38500; donations 20000
		/// at slab2 50 give 10000.
		/// </summary>
		private double D80_G1(iTable iTbl, Anx_D6a_Mn[] pSubItems,
			 Parameter pPrmItem, int a2z, string pParaSlabCd, double d6AWoG) {
			string s1;
			double dFnl = 0, dLimit1 = 0;

			double d1, d2, dA;

			//Changed on 6/5/09
			FindGTI_71 g71 = new FindGTI_71(mRetrievedFinalValues, false,
				mRepOptions.ClyOffInfo.ClyReturn, new Anx_Tax_Pd_Ast());
			GiveNetIncome gin = new GiveNetIncome(mRetrievedFinalValues, g71.dAFnlHdIncm);
			dFnl = gin.dNetIwoLtWthStN;	// --ThisIsNet

			// The donation total is printed in column 4.
			dLimit1 = ManyItem(iTbl, pSubItems, pPrmItem, a2z, pParaSlabCd, 4, true);

			double dPcentage = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			double dCap = mDicParamSlabs[pParaSlabCd + "2"].DblValue;

			d1 = dFnl + SumAmt1(mRepOptions.Info.Rlf89) + SumAmt1(mRepOptions.Info.Rlf90) - d6AWoG;
			dA = dPcentage * d1 / 100;
			dA = dA > 0 ? dA : 0;

			s1 = dPcentage.ToString() + "% of (Tot.Amt.- Dedns.except 80-G)";
			rValues = new string[] {
                "", "", s1, "",
                FormatHelper.Num2Pic(dA, 1), ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);

			dA = Math.Min(dLimit1, dA);

			d2 = (dCap / 100) * dA;

			s1 = dCap.ToString() + "% of the above two least Amount";
			rValues = new string[] {
                "", "", s1 , "",
                "", FormatHelper.Num2Pic(d2, 2)
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			return d2;
		}
		/// <summary>
		/// Allowed amount is the least of three figures: rent paid less slab1 percent of (net −
		/// other deductions); slab2 percent of that base; and slab3 × D_Amt2 months. Example: base
		/// 300000, rent 60000, slab1 10, slab2 25, slab3 2000 × 12 give 30000, 75000 and 24000, so
		/// 24000.
		/// </summary>
		private double D80_GG(iTable iTbl, Anx_D6a_Mn pMnItem,
			 Parameter pPrmItem, int a2z, string pParaSlabCd, double d6AWoG) {
			string s1;
			double dFnl = 0;
			double d1a = 0, d1b, d2, d3;
			double dB = 0;
			double dA = 0;

			d1a = pMnItem.D_Amt1;
			d2 = pMnItem.D_Amt2;
			double dLimit1a, Limit2a, Limit3;
			dLimit1a = mDicParamSlabs[pParaSlabCd + "1"].DblValue;
			Limit2a = mDicParamSlabs[pParaSlabCd + "2"].DblValue;
			Limit3 = mDicParamSlabs[pParaSlabCd + "3"].DblValue;

			//Changed on 6/5/09
			FindGTI_71 g71 = new FindGTI_71(mRetrievedFinalValues, false,
				mRepOptions.ClyOffInfo.ClyReturn, new Anx_Tax_Pd_Ast());
			GiveNetIncome gin = new GiveNetIncome(mRetrievedFinalValues, g71.dAFnlHdIncm);
			dFnl = gin.dNetIwoLtWthStN;	// --ThisIsNet

			#region prn
			rValues = new string[] {
				pMnItem.P_Sections,
				FormatHelper.alphaLower.Substring(a2z, 1),
				pPrmItem.P_Items,
				"", "", ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			rValues = new string[] {"",
                "", "Actual Rent Paid", "",
                FormatHelper.Num2Pic(d1a, 1), ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl);
			#endregion

			// The base is floored at 0 before the slab1 percentage is taken.
			dA = (dFnl  - d6AWoG) > 0 ? (dFnl  - d6AWoG) : 0;
			dB = ((dLimit1a * dA) / 100) > 0 ? ((dLimit1a * dA) / 100) : 0;

			s1 = "Less:" + dLimit1a.ToString() + "% of (Tot.Income - Dedn.except 80-G,GG)";

			#region prn2
			rValues = new string[] {
                "", "", s1 , "",
                FormatHelper.Num2Pic(dB, 1), ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);

			d1b = d1a - dB;
			rValues = new string[] {
                "", "", "1. Rent paid in excess" , "" ,
                FormatHelper.Num2Pic(d1b, 1), ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl);
			this.rr[4].TotalCell = RTotals.Simple;
			#endregion

			dA = (dFnl - d6AWoG);
			dB = (Limit2a / 100) * (dA > 0 ? dA : 0);

			s1 = "2. " + Limit2a.ToString() + "% of (Tot.Amt.- Dedn.except 80GG)";
			#region prn3
			rValues = new string[] {
                "", "", s1 , "",
              FormatHelper.Num2Pic(dB, 1), ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			this.rr[2].Para.SetIndent(RIndent.First, 3);
			#endregion

			d3 = Limit3 * d2;
			s1 = "3. Ceiling Rs." + Limit3.ToString() + " x " + d2 + " months";
			#region prn4
			rValues = new string[] {
                "", "", s1 , "",
                FormatHelper.Num2Pic(d3, 1), ""
            };
			this.rr = this.AddRowToTable(rValues, iTbl);
			#endregion

			// Taking the minimum twice gives the least of the three figures.
			dB = Math.Min(dB, d1b);
			dB = Math.Min(dB, d3);

			s1 = "Least of the above 3";
			#region prn5
			rValues = new string[] {
                "", "", s1 , "", "",
                FormatHelper.Num2Pic(dB, 2)
            };
			this.rr = this.AddRowToTable(rValues, iTbl);
			this.rr[4].TotalCell = RTotals.UnderLine;
			#endregion
			return dB;
		}
		/// <summary>
		/// Returns 0 and prints nothing without 80C rows. Otherwise it walks the "061" parameters,
		/// numbering sub-items from 1, and prints their total. The result is capped at slab
		/// 061_80C1; for example a total of 120000 with a limit of 100000 prints a restriction row
		/// and returns 100000.
		/// </summary>
		private double D80_C(iTable iTbl, int pA2z, D6aCollection p80cColl) {
			double dFnl = 0;
			if (p80cColl.Count == 0) {
				return dFnl;
			}
			double dThisItem;
			D6aCollection coll80Csub = null;
			string fixCd;
			int ctr = 1;

			this.rValues = new string[] { "80C", FormatHelper.alphaLower.Substring(pA2z, 1),
					  "Payments made to LIC,PF etc.", "", "", "" };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			this.rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Simple, '-');

			Parameter[] coll80cItems = MasterParams.Instance["061"];
			foreach (Parameter prmItem in coll80cItems) {
				fixCd = prmItem.P_Fix_Cd;
				if (fixCd == null) {
					continue;
				}
				// LIP, ISB and OTHRS use all of their rows; other codes use only the first.
				coll80Csub = p80cColl[fixCd];
				if (coll80Csub.Count > 0) {
					Anx_D6a_Mn mn = coll80Csub[0];
					//Lip, PPF, LED
					#region
					switch (fixCd) {
						case "061_80cLIP":
							dFnl += LICPrem(iTbl, coll80Csub.ToArray(), ctr++, fixCd);
							break;
						case "061_80cPPF":
							dFnl += PPF_80c(iTbl, mn, ctr++, fixCd);
							break;
						case "061_80cISB":
							dFnl += ManyItem(iTbl, coll80Csub.ToArray(),
								 prmItem, ctr++, fixCd,5,false);
							break;
						case "061_80cOTHRS":
							dFnl += OtherItems(iTbl, coll80Csub.ToArray(), ctr++ );
							break;
						default:
							dThisItem = mn.D_Amt1;
							dFnl+=dThisItem;
							this.rValues = new string[] { "", (ctr++).ToString(), prmItem.P_Items, "", "",
						FormatHelper.Num2Pic(dThisItem, 2) };
							this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
							break;
					}
					#endregion
				}
			}

			double dTotC = mDicParamSlabs["061_80C1"].DblValue;
			this.rValues = new string[] {
				"", "", "Total","", "", FormatHelper.Num2Pic(dFnl, 2) };
			this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			this.rr[5].TotalCell = RTotals.Simple;
			if (dFnl > dTotC) {
				this.rValues = new string[] {
					"", "", "Restricted Upto", "", "",
					FormatHelper.Num2Pic(dTotC, 2) };
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
				dFnl = dTotC;
			}
			return dFnl;
		}
		/// <summary>
		/// Lists each row with a running number and its amount in column 5, and returns the sum.
		/// </summary>
		private double OtherItems(iTable iTbl, Anx_D6a_Mn[] pSubItems, int pA2z) {
			double dfnl = 0;
			double dCol;
			foreach (Anx_D6a_Mn anx in pSubItems) {
				dCol = anx.D_Amt1;
				this.rValues = new string[] { "",
				(pA2z++).ToString(),
			 anx.D_Desc1, "", "", FormatHelper.Num2Pic(dCol, 2) };
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				dfnl += dCol;
			}
			return dfnl;
		}
		/// <summary>
		/// Caps the contribution at slab 061_80cPpf; above the cap it prints the actual amount and
		/// then the restricted one.
		/// </summary>
		private double PPF_80c(iTable iTbl, Anx_D6a_Mn pRow, int pA2z, string pFixCd) {
			Parameter prm =
				MasterParams.Instance.GetByPFixCd(pFixCd);
			double dCap = mDicParamSlabs["061_80cPpf"].DblValue;
			double dCol = pRow.D_Amt1;
			if (dCol > dCap) {
				rValues = new string[] {"",
					(pA2z).ToString(), prm.P_Items, "",
					FormatHelper.Num2Pic(dCol, 1), ""};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				this.rr[2].Para.SetIndent(RIndent.First, 3);
				dCol = dCap;

				rValues = new string[] {
					"", "", "Restricted Upto Rs." , "", "",
					FormatHelper.Num2Pic(dCol, 2)};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
			} else {
				rValues = new string[] {"",
						(pA2z).ToString(), prm.P_Items, "", "", FormatHelper.Num2Pic(dCol, 2)};
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			}
			return dCol;
		}
		/// <summary>
		/// Each premium with a positive sum assured is limited to slab1 percent of that sum;
		/// premiums without one count in full. Several rows are listed with an underlined total. A
		/// single row prints a least-of working when it has a sum assured. Example: premium 30000,
		/// sum assured 100000 at 20 gives 20000.
		/// </summary>
		private double LICPrem(iTable iTbl, Anx_D6a_Mn[] pRowsOthr, int pA2z, string pFixCd) {
			Parameter pPrm = MasterParams.Instance.GetByPFixCd(pFixCd);
			bool bOtherPresnt;
			bOtherPresnt = false;
			double dSlab1 = mDicParamSlabs["061_80cLIP1"].DblValue;

			double dTot = 0;
			double dC;
			double dA;
			double dB;
			string s1;
			Anx_D6a_Mn oRow_Othr;
			oRow_Othr = null;
			//Section
			rValues = new string[] { "", pA2z.ToString(),
						 pPrm.P_Items, "", "", "" };

			#region NakkuHdgIsNow
			foreach (Anx_D6a_Mn anx in pRowsOthr) {
				// True if any row has a description; oRow_Othr ends as the last row, which is the
				// only row in the single-row case.
				bOtherPresnt = anx.D_Desc1.HasContent() ? true : bOtherPresnt;
				oRow_Othr = anx;
			}
			if (pRowsOthr.Length > 1) {
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
				this.rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Simple, '-');
				foreach (Anx_D6a_Mn p in pRowsOthr) {
					s1 = p.D_Desc1;
					dA = p.D_Amt1;
					dB = p.D_Amt2;

					rValues = new string[] { "",
					"", s1, "",
					FormatHelper.Num2Pic(dA, 1), ""};
					this.rr = this.AddRowToTable(rValues, iTbl);
					if (dB > 0) {
						dC = dB * dSlab1 / 100;
						dA = Math.Min(dA, dC);
						// Replaces the premium shown on the row just added with the limited
						// figure.
						this.rr[3].SetText(FormatHelper.Num2Pic(dA, 1));
						rValues = new string[] { "",
						"", "(Sum Assured)", FormatHelper.Num2Pic(dB, 1), "" ,""};
						this.rr = this.AddRowToTable(rValues, iTbl);
						this.rr[2].Para.SetIndent(RIndent.Last, 3);
					}

					dTot += dA;
				}
				rValues = new string[] { "",
					"", "", "", "",
					FormatHelper.Num2Pic(dTot, 2)};
				this.rr = this.AddRowToTable(rValues, iTbl);
				this.rr[4].TotalCell = RTotals.UnderLine;
			} else if (pRowsOthr.Length == 1) {
				// A described single row gets an underlined heading, and the description becomes
				// the amount row.
				if (bOtherPresnt) {
					this.rr = this.AddRowToTable(rValues, iTbl, 2, 2);
					this.rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Simple, '-');
					rValues = new string[] { "",
					"", oRow_Othr.D_Desc1, "" ,"",""};
				}
				if (oRow_Othr.D_Amt2 > 0) {
					rValues[4] = FormatHelper.Num2Pic(oRow_Othr.D_Amt1, 1);
					this.rr = this.AddRowToTable(rValues, iTbl);

					rValues = new string[] { "",
					"","Amount of Sum Assured", "",
					FormatHelper.Num2Pic(oRow_Othr.D_Amt2, 1) , ""};
					this.rr = this.AddRowToTable(rValues, iTbl);
					dTot = dSlab1 / 100 * oRow_Othr.D_Amt2;
					dTot = Math.Min(dTot, oRow_Othr.D_Amt1);
					s1 = "Least of Premium & " + dSlab1 + "% of Sum Assured";
					rValues = new string[] { "",
					 "", s1, "", "",
					FormatHelper.Num2Pic(dTot, 2) };
				} else {
					dTot = oRow_Othr.D_Amt1;
					rValues[5] = FormatHelper.Num2Pic(dTot, 1);
				}
				this.rr = this.AddRowToTable(rValues, iTbl, 2, 3);
			}
			#endregion
			return dTot;
		}
	}
}
