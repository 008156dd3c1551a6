/*
 * Fills the replacement map mDicReplacements for the income schedules and the not-applicable
 * notes. Each schedule reads either the stored final values in mRepOptions.FnlValsInfo.DicFnlVals
 * through TaxUtils or the annexure lists on mRepOptions. It works out the derived lines and writes
 * amounts through uITR.ParseReplValueByType. Row lists use keys of the form prefix.field.index
 * with a zero-based index, and a separate size key holds the row count. An empty schedule sets its
 * NaMsg key to sNotAplcbl. NotApplyMssg only reads size keys, so it sees only what was written
 * before it runs.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// The schedules SetData calls for capital gains, other sources, business, partners' shares
	/// and the not-applicable notes of the tax-paid tables.
	/// </summary>
	internal partial class RepITRet
	{
		#region Not applicable notes
		/// <summary>
		/// Tables left without rows by the tax-paid and TDS/TCS schedules get the not-applicable
		/// text; tables with rows get a blank.
		/// </summary>
		private void NotApplyMssg()
		{
			NaMsg("NaMsg_Tds", "Tds_Int_Sz");
			NaMsg("NaMsg_Tcs", "Tcs_Sz");
			NaMsg("NaMsg_TdsS", "Tds_Sal_Sz");
			NaMsg("NaMsg_TaxPd", "Tax_ItSa_Sz");
		}

		private void NaMsg(string pMsgKey, string pSzKey)
		{
			string lSz = uITR.GetSafeDicValue(mDicReplacements, pSzKey);
			// An empty size and a size of "0" both count as no rows; any other text, even one that
			// is not a number, gets the blank. The message key is overwritten every time.
			mDicReplacements[pMsgKey] = (lSz.Length == 0 || lSz == "0") ? sNotAplcbl : sBlank;
		}
		#endregion

		#region Sch. OS: Income from other sources
		private void Sch_Ifos()
		{
			Dictionary<string, Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
			// The Os_IncmWoHR_Ltry value is the gross that the interest and depreciation
			// deductions are taken from.
			double iGross = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "Os_IncmWoHR_Ltry");
			double iDedn57 = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "Os_Exp_Int")
							+ TaxUtils.Pick1StoredFnlValue(DicFnlVals, "Os_Dprctn");
			double iLotry = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "Os_LotryIncm");
			double iHorse = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "Os_HorseIncm");

			uITR.ParseReplValueByType(mDicReplacements, "Os_Dedn57", iDedn57);
			// A gross of 50,000 less interest of 5,000 and depreciation of 2,000 gives 43,000.
			// Adding lottery income of 10,000 gives 53,000 for both Os_IncmWoHR and Print_OSOthr.
			uITR.ParseReplValueByType(mDicReplacements, "Os_DedAftr57", iGross - iDedn57);
			uITR.ParseReplValueByType(mDicReplacements, "Os_IncmWoHR", iGross - iDedn57 + iLotry);
			uITR.ParseReplValueByType(mDicReplacements, "Print_OSOthr", iGross - iDedn57 + iLotry);
			// A loss from race horses is carried forward, not shown against the income.
			uITR.ParseReplValueByType(mDicReplacements, "Os_HrIncmBal", iHorse > 0 ? iHorse : 0d);

			int iCnt = 0;
			// Without Ifos_Info no rows are written, but IfosSz is still set, to 0.
			if (mRepOptions.Ifos_Info != null)
			{
				iCnt = uITR.CreateReplFromArray(mDicReplacements, mRepOptions.Ifos_Info.IfosMn, "IFOS", true);
			}
			mDicReplacements["IfosSz"] = iCnt.ToString();
		}
		#endregion

		#region Sch. CG: Short term capital gains
		private void Sch_CgSt()
		{
			Dictionary<string, Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
			double iSale = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_TotSale");
			double iDed48 = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_TotCost")
						  + TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_TotImprvmtCost")
						  + TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_TotExpnse");
			double iLossIgnrd = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_TLossIgnrd");
			double iXmptn = TaxUtils.PickAllStoredFnlValue(DicFnlVals, new string[] {
								"ST_54", "ST_54B", "ST_54D", "ST_54EC", "ST_54ED", "ST_54F", "ST_54G", "ST_54GA" });
			double iDmdI = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_TotDmdIncm");

			// For example, a sale of 500,000 less cost of 300,000, improvement of 20,000 and
			// expense of 10,000 gives 170,000. Adding 5,000 of ignored loss and taking off 50,000
			// of exemptions gives 125,000, and deemed income is added on top for StBalAftr_DmdI.
			double iBalAftrDed = iSale - iDed48;
			double iGnAftrXmptn = iBalAftrDed + iLossIgnrd - iXmptn;
			uITR.ParseReplValueByType(mDicReplacements, "StTotDed48", iDed48);
			uITR.ParseReplValueByType(mDicReplacements, "StBalAftr_Ded", iBalAftrDed);
			uITR.ParseReplValueByType(mDicReplacements, "ST_LossIgnrd", iLossIgnrd);
			uITR.ParseReplValueByType(mDicReplacements, "StXmptn54", iXmptn);
			uITR.ParseReplValueByType(mDicReplacements, "StGnAftrXmptn", iGnAftrXmptn);
			uITR.ParseReplValueByType(mDicReplacements, "StBalAftr_DmdI", iGnAftrXmptn + iDmdI);
			// Gains on shares charged under 111A, and the rest at normal rates.
			uITR.ParseReplValueByType(mDicReplacements, "ST_SsGain", TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_10pcTot"));
			uITR.ParseReplValueByType(mDicReplacements, "St_Wo111A", TaxUtils.Pick1StoredFnlValue(DicFnlVals, "ST_NrmlTot"));
			// The note is set only when there is neither a sale nor deemed income; otherwise the
			// key is left as it already stands in the map.
			if (iSale == 0 && iDmdI == 0)
				mDicReplacements["NaMsg_CgSt"] = sNotAplcbl;
		}
		#endregion

		#region Sch. CG: Long term capital gains
		private void Sch_CgLt()
		{
			Dictionary<string, Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
			double iPSale = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "LT_PrprtyTotSale");
			double iPDed48 = TaxUtils.PickAllStoredFnlValue(DicFnlVals, new string[] {
								"LT_PrprtyTotICost", "LT_PrprtyTotImprvmt", "LT_PrprtyTotExpnse" });
			double iPXmptn = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "LT_PrprtyTotDed");

			double iSSale = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "LT_ShreTotSale");
			double iSDed48 = TaxUtils.PickAllStoredFnlValue(DicFnlVals, new string[] {
								"LT_ShreTotICost", "LT_ShreTotImprvmt", "LT_ShreTotExpns" });
			double iSXmptn = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "LT_ShreTotDed");
			double iDmdI = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "LT_TotDmdIncm");

			// Property and shares are worked separately: each net is its sale less its section 48
			// deductions less its own exemption, and LtBalAftr_DmdI adds both nets and the deemed
			// income. For example, property 800,000 less 500,000 less 100,000 gives 200,000;
			// shares 300,000 less 200,000 gives 100,000; the total is 300,000.
			double iPBal = iPSale - iPDed48;
			double iSBal = iSSale - iSDed48;
			uITR.ParseReplValueByType(mDicReplacements, "LtPTotDed48", iPDed48);
			uITR.ParseReplValueByType(mDicReplacements, "LtPBalAftrDed", iPBal);
			uITR.ParseReplValueByType(mDicReplacements, "LtPNetBal", iPBal - iPXmptn);
			uITR.ParseReplValueByType(mDicReplacements, "LtSTotDed48", iSDed48);
			uITR.ParseReplValueByType(mDicReplacements, "LtSBalAftrDed", iSBal);
			uITR.ParseReplValueByType(mDicReplacements, "LtSNetBal", iSBal - iSXmptn);
			uITR.ParseReplValueByType(mDicReplacements, "LtBalAftr_DmdI", iPBal - iPXmptn + iSBal - iSXmptn + iDmdI);
			if (iPSale == 0 && iSSale == 0 && iDmdI == 0)
				mDicReplacements["NaMsg_CgLt"] = sNotAplcbl;
		}
		#endregion

		#region Sch. BP: Business or profession
		/// <summary>
		/// Each business line goes under "Bp." + its code, lines of one code added up; the
		/// businesses themselves as rows of Anx_BP_Mn.
		/// </summary>
		private void Sch_Bp()
		{
			// Without Bp_Info nothing is written, BpSz included.
			if (mRepOptions.Bp_Info == null)
			{
				return;
			}
			// Sums by P_Fix_Cd, dropping lines with an empty code. Two lines of one code with
			// O_Amt1 of 100 and 250 give a single Bp entry of 350.
			Dictionary<string, double> lDicCd = new Dictionary<string, double>();
			foreach (Anx_BP_Othr vOthr in mRepOptions.Bp_Info.BpOthrsFull)
			{
				if (!UtilsString.HasContent(vOthr.P_Fix_Cd)) continue;
				double lNow = 0;
				// TryGetValue leaves lNow at 0 for a code not yet seen, so the first line of a
				// code starts its sum.
				lDicCd.TryGetValue(vOthr.P_Fix_Cd, out lNow);
				lDicCd[vOthr.P_Fix_Cd] = lNow + vOthr.O_Amt1;
			}
			foreach (KeyValuePair<string, double> vCd in lDicCd)
			{
				uITR.ParseReplValueByType(mDicReplacements, "Bp." + vCd.Key, vCd.Value);
			}
			// The returned count of rows becomes BpSz.
			int n = uITR.CreateReplFromArray(mDicReplacements, mRepOptions.Bp_Info.BpsMn, "BP", true);
			mDicReplacements["BpSz"] = n.ToString();
		}
		#endregion

		#region Sch. SPF: Share in firms
		/// <summary>
		/// The firms the assessee is partner in, "Spf.Field.Row", with their totals and the count in
		/// Partner_Sz.
		/// </summary>
		private void Sch_BpSpf()
		{
			int iCnt = 0;
			double iTotProfit = 0, iTotCaptl = 0, iTotSalBon = 0, iTotIntR = 0, iTotExp = 0;
			if (mRepOptions.BpSpf_Info != null)
			{
				foreach (Anx_Spf_Urf_Mn vSpf in mRepOptions.BpSpf_Info.SpfMn)
				{
					double iExp = 0;
					// A deduction belongs to a firm when its Ctr equals the firm's Ctr; the whole
					// deduction list is scanned once for every firm.
					foreach (Anx_Spf_Urf_Othr vDed in mRepOptions.BpSpf_Info.SpfDedn)
					{
						if (vDed.Ctr == vSpf.Ctr) iExp += vDed.O_Amt;
					}
					// Net income takes only salary and interest less expenses; the profit share is
					// shown but not counted in it. For example, salary of 60,000 and interest of
					// 24,000 give Tot_SI 84,000, and less 4,000 of expenses give NetIncm 80,000.
					double iSalInt = vSpf.Sal_Rem_Amt + vSpf.Int_Amt;
					// The keys use the zero-based iCnt, while the printed serial is iCnt + 1.
					mDicReplacements["Spf.Srl." + iCnt] = (iCnt + 1).ToString();
					mDicReplacements["Spf.PName." + iCnt] = vSpf.Descrptn;
					mDicReplacements["Spf.PPAN." + iCnt] = vSpf.PAN;
					uITR.ParseReplValueByType(mDicReplacements, "Spf.ProfPc." + iCnt, vSpf.Prof_Pc);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.Profit." + iCnt, vSpf.Prof_Amt);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.CaptlBal." + iCnt, vSpf.Capital_Bal);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.SalBon." + iCnt, vSpf.Sal_Rem_Amt);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.IntRcvd." + iCnt, vSpf.Int_Amt);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.Tot_SI." + iCnt, iSalInt);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.Exp." + iCnt, iExp);
					uITR.ParseReplValueByType(mDicReplacements, "Spf.NetIncm." + iCnt, iSalInt - iExp);
					// PAN is checked row by row, and the message names the one-based row.
					PutErrMssgPanNo(vSpf.PAN, "Share in Firms, in Row # " + (iCnt + 1));

					iTotProfit += vSpf.Prof_Amt;
					iTotCaptl += vSpf.Capital_Bal;
					iTotSalBon += vSpf.Sal_Rem_Amt;
					iTotIntR += vSpf.Int_Amt;
					iTotExp += iExp;
					iCnt++;
				}
			}
			// Totals are written even when there are no firms, as zeros.
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotProfit", iTotProfit);
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotCaptl", iTotCaptl);
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotSalBon", iTotSalBon);
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotIntR", iTotIntR);
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotSalInt", iTotSalBon + iTotIntR);
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotExp", iTotExp);
			uITR.ParseReplValueByType(mDicReplacements, "Spf.TotNet", iTotSalBon + iTotIntR - iTotExp);
			mDicReplacements["Partner_Sz"] = iCnt.ToString();
			if (iCnt == 0)
				mDicReplacements["NaMsg_Spf"] = sNotAplcbl;
		}
		#endregion

		#region Sch. Partners of a firm
		/// <summary>
		/// The partners of a firm and what each got from it, "Ptnr.Field.Row", count in Ptnr_Sz.
		/// </summary>
		private void Sch_PtnrBenf()
		{
			int iCnt = 0;
			double iTotProf = 0, iTotInt = 0, iTotSal = 0;
			if (mRepOptions.PtnrB_Info != null)
			{
				foreach (Anx_Ptnr_Benf_Mn vPtnr in mRepOptions.PtnrB_Info.PbdMn)
				{
					// Invalid entries are skipped before iCnt moves on, so the index keys and
					// serials run without gaps from 0 to Ptnr_Sz - 1.
					if (!vPtnr.IsValidEntry) continue;
					mDicReplacements["Ptnr.Srl." + iCnt] = (iCnt + 1).ToString();
					mDicReplacements["Ptnr.Name." + iCnt] = vPtnr.PName;
					mDicReplacements["Ptnr.Addrs." + iCnt] = vPtnr.Ptnr_Addrs;
					mDicReplacements["Ptnr.City." + iCnt] = vPtnr.Ptnr_City;
					mDicReplacements["Ptnr.State." + iCnt] = vPtnr.Ptnr_State.ToString();
					mDicReplacements["Ptnr.Pin." + iCnt] = vPtnr.Ptnr_Pin;
					mDicReplacements["Ptnr.Pan." + iCnt] = vPtnr.Ptnr_Pan;
					uITR.ParseReplValueByType(mDicReplacements, "Ptnr.ProfPc." + iCnt, vPtnr.Prof_Pc);
					uITR.ParseReplValueByType(mDicReplacements, "Ptnr.ProfAmt." + iCnt, vPtnr.Prof_Amt);
					uITR.ParseReplValueByType(mDicReplacements, "Ptnr.IntPc." + iCnt, vPtnr.Int_Pc);
					uITR.ParseReplValueByType(mDicReplacements, "Ptnr.IntAmt." + iCnt, vPtnr.Int_Amt);
					uITR.ParseReplValueByType(mDicReplacements, "Ptnr.SalPc." + iCnt, vPtnr.Sal_Rem_Pc);
					uITR.ParseReplValueByType(mDicReplacements, "Ptnr.SalAmt." + iCnt, vPtnr.Sal_Rem_Amt);
					PutErrMssgPanNo(vPtnr.Ptnr_Pan, "Partners, in Row # " + (iCnt + 1));

					iTotProf += vPtnr.Prof_Amt;
					iTotInt += vPtnr.Int_Amt;
					iTotSal += vPtnr.Sal_Rem_Amt;
					iCnt++;
				}
			}
			uITR.ParseReplValueByType(mDicReplacements, "Ptnr.TotProf", iTotProf);
			uITR.ParseReplValueByType(mDicReplacements, "Ptnr.TotInt", iTotInt);
			uITR.ParseReplValueByType(mDicReplacements, "Ptnr.TotSal", iTotSal);
			mDicReplacements["Ptnr_Sz"] = iCnt.ToString();
			if (iCnt == 0)
				mDicReplacements["NaMsg_Ptnr"] = sNotAplcbl;
		}
		#endregion
	}
}
