/*
 * Fills the shared mDicReplacements map with string values for the fringe benefit tax (FBT)
 * section and several schedules of a return report, and logs warnings in mDicErrMssg under keys
 * taken from the post-incremented mErrCtr. Most values are formatted through uITR helpers, under
 * keys built from a prefix, a field name and often a row index. FbtModule reads the FbtMisc rows
 * through GetEmplyeeNo, GiveTxblFbVal and GiveFbtYN_Cd to choose which taxable FBT value to
 * report. Give_I_Details depends on representative-assessee entries that must already be in the
 * map when its flag is "1".
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
	internal partial class RepITRet
	{
		// ^^^^^^^^^^^^^^^^^^^^     * Privates *     ^^^^^^^^^^^^^^^^^^^^

		private void Sch_BsQd(Anx_ItFa_Qd[] pQdRows, string pPfx, string pErrMsg)
		{
			// ctr is both the row index in each key and, after the loop, the row count; for 3 rows
			// the keys end in .0, .1 and .2, and _Sz becomes "3".
			int ctr = 0;
			foreach (Anx_ItFa_Qd qd in pQdRows)
			{
				mDicReplacements[pPfx + ".Itm_Name." + ctr] = qd.Itm_Name;
				mDicReplacements[pPfx + ".Itm_Unit." + ctr] = qd.Itm_Unit.ToString();
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Opng_Stk." + ctr, qd.Opng_Stk);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Prchs_Prv." + ctr, qd.Prchs_Prv);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Sales." + ctr, qd.Sales);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Clsg_Stk." + ctr, qd.Clsg_Stk);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Prvs_Cnsmptn." + ctr, qd.Prvs_Cnsmptn);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Yld_Fp." + ctr, qd.Yld_Fp);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Yld_Pc." + ctr, qd.Yld_Pc);
				uITR.ParseReplValueByType(mDicReplacements, pPfx + ".Shortg_Xcs." + ctr, qd.Shortg_Xcs);
				ctr++;
			}
			mDicReplacements[pPfx + "_Sz"] = ctr.ToString();
			// The warning appears from 20 rows up, but every row has already been written to the
			// map.
			if (ctr > 19) mDicErrMssg[(mErrCtr++).ToString()] = "FA (IT) : " + pErrMsg + " exceeds 19 Rows - Will give ERROR while uploading XML";
		}

		/// <summary>
		/// Fills FBT advance tax, annexure totals, filing details and the taxable-value answers,
		/// then passes the advance and self-assessment keys to ZeroVals.
		/// </summary>
		private void FbtModule()
		{
			uITR.CreateReplForFbtAdvSa(mDicReplacements, mRepOptions.Fbt_Info, mDicErrMssg);

			// Each annexure row writes seven totals under its own P_Fix_Cd prefix, so a repeated
			// code overwrites the earlier row's values.
			foreach (Fbt_Anex anex in mRepOptions.Fbt_Info.FbtMn)
			{
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".PL", anex.F_Tot_PL);
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".BS", anex.F_Tot_BS);
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".RI", anex.F_Tot_RI);
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".OHd", anex.F_Tot_OHd);
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".Ded", anex.F_Tot_Ded);
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".Gross", anex.F_TotGross);
				uITR.ParseReplValueByType(mDicReplacements, anex.P_Fix_Cd + ".Net", anex.F_TaxblAmt);
			}

			// Without filing details, no entries are made for them and no blank date or section
			// warnings are raised.
			if (mRepOptions.Fbt_Info.FbtReturnDtls != null)
			{
				uITR.CreateReplFromObject(mDicReplacements, mRepOptions.Fbt_Info.FbtReturnDtls);
				if (UtilsDate.HasDate(mRepOptions.Fbt_Info.FbtReturnDtls.Dt_115WK) == false)
					mDicErrMssg[(mErrCtr++).ToString()] = "Fbt Details : Blank FBT Return Filing DATE";

				string lStrRcptNo = mRepOptions.Fbt_Info.FbtReturnDtls.FRet_Rcpt_No;
				// A non-empty receipt number marks the return as revised ("2"); otherwise it is
				// original ("1").
				string lStrOrgRvsdCd = UtilsString.HasContent(lStrRcptNo) == true ? "2" : "1";
				mDicReplacements["FRET_OrgnlRvsdCd"] = lStrOrgRvsdCd;
				// The key takes the original/revised code as its suffix.
				mDicReplacements["TckFR_OR." + lStrOrgRvsdCd] = "\uF0FC";

				string lStrSec = mRepOptions.Fbt_Info.FbtReturnDtls.FRet_Sectn;
				mDicReplacements["RetFilingSecnCd_FBT"] = lStrSec;
				if (UtilsString.HasContent(lStrSec) == false)
					mDicErrMssg[(mErrCtr++).ToString()] = "Fbt Details : Blank FBT Filing Section";
			}

			Dictionary<string, Anx_Fnl_Vals> lDicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
			double lFbtTax = TaxUtils.Pick1StoredFnlValue(lDicFnlVals, "FBT_ValTot");
			double lAdvTax = TaxUtils.Pick1StoredFnlValue(lDicFnlVals, "FBT_TaxPyblB4AdvTx");
			double lInt115 = TaxUtils.Pick1StoredFnlValue(lDicFnlVals, "FBT_TotInt115");

			// Advance tax shown is tax payable before advance tax plus interest under 115; for
			// example 1000 + 50 gives 1050.
			uITR.ParseReplValueByType(mDicReplacements, "Fbt_Tax_AdvTx", lAdvTax + lInt115);

			mDicReplacements["FbtM44AA"] = GiveFbtYN_Cd("FbtM44AA");
			mDicReplacements["FbtM44ABa"] = GiveFbtYN_Cd("FbtM44ABa");
			mDicReplacements["FbtM44ABc"] = GiveFbtYN_Cd("FbtM44ABc");
			mDicReplacements["FbtMPE_I"] = GiveFbtYN_Cd("FbtMPE_I");
			mDicReplacements["FbtMPE_OI"] = GiveFbtYN_Cd("FbtMPE_OI");

			string lStrVal = GiveFbtYN_Cd("FbtM_Emplyee");
			// For XML output, any code other than "1", including a blank one, becomes "2"; other
			// formats keep the raw code, which may be blank.
			mDicReplacements["FbtM_Emplyee"] = mRepOptions.OutputFormat == eReportOutputFormat.Cd_XML ? (lStrVal == "1") ? lStrVal : "2" : lStrVal;

			lStrVal = GiveFbtYN_Cd("FbtM_SeprtBuks");
			mDicReplacements["FbtM_SeprtBuks"] = mRepOptions.OutputFormat == eReportOutputFormat.Cd_XML ? (lStrVal == "1") ? lStrVal : "2" : lStrVal;

			double lTotTAmt = 0;
			double lTaxblAmt = 0;

			// GetEmplyeeNo also writes the employee count entries and the missing-count warning,
			// so it runs even when the third answer is not used.
			double[] lEmplNo = GetEmplyeeNo();
			// These tests use the raw codes, not the XML-adjusted ones. When both FbtM_Emplyee is
			// "2" and FbtM_SeprtBuks is "1" or "2", the later branch sets lTaxblAmt. If no branch
			// matches, FBT_SlctdFbVal is 0.
			if (GiveFbtYN_Cd("FbtM_Emplyee") == "2")
			{
				uITR.ParseReplValueByType(mDicReplacements, "FBT_Ans1", lFbtTax);
				lTaxblAmt = lFbtTax;
			}
			if (GiveFbtYN_Cd("FbtM_SeprtBuks") == "1")
			{
				uITR.ParseReplValueByType(mDicReplacements, "FBT_Ans2", lFbtTax);
				lTaxblAmt = lFbtTax;
			}
			else if (GiveFbtYN_Cd("FbtM_SeprtBuks") == "2")
			{
				lTotTAmt = GiveTxblFbVal(lEmplNo[1], lEmplNo[0]);
				uITR.ParseReplValueByType(mDicReplacements, "FBT_Ans3", lTotTAmt);
				lTaxblAmt = lTotTAmt;
			}
			uITR.ParseReplValueByType(mDicReplacements, "FBT_SlctdFbVal", lTaxblAmt);


			var lLstFbtAdvSaKys = new[]{
							 "FBT_TotAdvTxPd",
							 "FBT_TotSaTxPd",
							 "FBT_TotInt115",
							 "FBT_TotAdvSa",
							 "FBT_ValQ1",
							 "FBT_ValQ2",
							 "FBT_ValQ3",
							 "FBT_ValQ4",
							 "FBT_115WJ",
							 "FBT_115WK"
							};
			ZeroVals(lLstFbtAdvSaKys, "Fv.");
		}

		/// <summary>
		/// Returns Total Employee count ; Employee count of category I
		/// </summary>
		/// <returns></returns>
		private double[] GetEmplyeeNo()
		{
			// If a code appears more than once in FbtMisc, the last row wins. The result is
			// ordered [total, category I].
			double lEmplyeI = 0;
			double lEmplyeTot = 0;
			foreach (Fbt_Anex anex in mRepOptions.Fbt_Info.FbtMisc)
			{
				if (anex.P_Fix_Cd == "FbtM_EmplyeeI")
				{
					lEmplyeI = anex.F_TaxblAmt;
					mDicReplacements["FbtM_EmplyeeI"] = lEmplyeI.ToString();
				}
				if (anex.P_Fix_Cd == "FbtM_EmplyeeTot")
				{
					lEmplyeTot = anex.F_TaxblAmt;
					mDicReplacements["FbtM_EmplyeeTot"] = lEmplyeTot.ToString();
				}
			}

			if (lEmplyeTot > 0)
				mDicReplacements["FbtM_EmplyeeO"] = (lEmplyeTot - lEmplyeI).ToString();
			else
				mDicErrMssg[(mErrCtr++).ToString()] = "Fbt Details : Missing Employee Nos.";

			double[] lValue = new double[2];
			lValue[0] = lEmplyeTot;
			lValue[1] = lEmplyeI;
			return lValue;
		}

		/// <summary>
		/// Pass Total FBT Amt with value returned ; Total Employee count
		/// </summary>
		/// <param name="pEmplyeI"></param>
		/// <param name="pEmplyeTot"></param>
		/// <returns></returns>
		private double GiveTxblFbVal(double pEmplyeI, double pEmplyeTot)
		{
			string lStrVal = string.Empty;
			Dictionary<string, Anx_Fnl_Vals> lDicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
			double lTotFbtAmt = TaxUtils.Pick1StoredFnlValue(lDicFnlVals, "FBT_ValTot");
			double lVal = 0;
			// The guard keeps the divisor positive; with no total amount or a non-positive count,
			// 0 is returned.
			if (lTotFbtAmt != 0 && pEmplyeI > 0 && pEmplyeTot > 0)
			{
				lVal = lTotFbtAmt * pEmplyeI / pEmplyeTot;
			}
			return lVal;
		}

		/// <summary>
		/// Gives Cd 1/2 if Fbt scheule is partly/fully filled Else returns Blank
		/// </summary>
		/// <param name="pPrmCd">Provides schema Code</param>
		/// <returns></returns>
		private string GiveFbtYN_Cd(string pPrmCd)
		{
			string lVal = string.Empty;
			foreach (Fbt_Anex anex in mRepOptions.Fbt_Info.FbtMisc)
			{
				if (anex.P_Fix_Cd == pPrmCd)
				{
					// Only the first row with the code is checked, because of the break; a value
					// other than 1 or 2 leaves the result blank.
					lVal = (anex.F_TaxblAmt == 1 || anex.F_TaxblAmt == 2) ? anex.F_TaxblAmt.ToString() : lVal;
					break;
				}
			}
			return lVal;
		}

		private string Give_YesNo_ItCd(int pVal)
		{
			// Maps 2 to "1" and every other value to "2".
			return pVal == 2 ? "1" : "2";
		}

		private string[] Give_I_Details()
		{
			string lStrAssesseeNm = mRepOptions.ClientAllData.ClyReturn.I_Name;
			// For status "I" with a blank return name, the name falls back to FullName.
			if (mRepOptions.ClientAllData.Status == "I" && UtilsString.HasContent(lStrAssesseeNm) == false)
			{
				//In Case of non-Veri,we will take Default Name
				lStrAssesseeNm = mRepOptions.ClientAllData.FullName;
			}
			string FatherName = mRepOptions.ClientAllData.ClyPersonal.Father_Nm;
			string Capacity = mRepOptions.ClientAllData.ClyReturn.Capacity;

			string lStrAsseeRetByRepAssee = null;
			mDicReplacements.TryGetValue("CoRetByRepAssee_YN", out lStrAsseeRetByRepAssee);

			// When the return is filed by a representative, name, father name and capacity come
			// from row 0 of the RRA entries. For non-XML output the father field first appends the
			// assessee's own name, before lStrAssesseeNm is replaced.
			if (lStrAsseeRetByRepAssee == "1")
			{
				FatherName = mDicReplacements["Mst_Cly_Gi.Str5.RRA." + 0] + (mRepOptions.OutputFormat == eReportOutputFormat.Cd_XML ? "" : ", Power of Attorney holder of " + lStrAssesseeNm);
				lStrAssesseeNm = mDicReplacements["Mst_Cly_Gi.Str1.RRA." + 0];
				Capacity = mDicReplacements["Mst_Cly_Gi.Str3.RRA." + 0];
			}

			return new string[] { lStrAssesseeNm, FatherName, Capacity };
		}

		private string Give_YesNo(double pVal)
		{
			string lVal = string.Empty;
			if (pVal > 0)
			{
				// 2 gives "Yes", any other positive value gives "No", and zero or a negative value
				// gives blank.
				lVal = (pVal == 2) ? "Yes" : "No";
			}
			return lVal;
		}

		private void Sch_Salary()
		{
			uITR.CreateReplForSalary(mDicReplacements, mRepOptions.SalInfo, mRepOptions.ReportModule, mDicErrMssg);
		}

		private void Sch_Hp()
		{
			double[] lIncameS = uITR.CreateReplForHp(mDicReplacements, mRepOptions.HpS_Info, 1, 0, mDicErrMssg);
			// The last element of the first property result is passed, truncated to Int16, into
			// the second call. The last element of the second result becomes HpSz.
			double[] lIncameO = uITR.CreateReplForHp(mDicReplacements, mRepOptions.HpO_Info, 2, Convert.ToInt16(lIncameS[lIncameS.Length - 1]), mDicErrMssg);

			// Elements 7 and 8 of both results are summed into the two arrears totals.
			uITR.ParseReplValueByType(mDicReplacements, "Tot_Arr25A", lIncameS[7] + lIncameO[7]);
			uITR.ParseReplValueByType(mDicReplacements, "Tot_Arr25B", lIncameS[8] + lIncameO[8]);
			mDicReplacements["HpSz"] = lIncameO[lIncameO.Length - 1].ToString();
		}

		private void Sch_TdsTcs()
		{
			uITR.CreateReplForTdsTcs(mDicReplacements, mRepOptions.AstPdInfo, mRepOptions.Ifos_Info, mRepOptions.ReportModule, mDicErrMssg);
		}

		private void Sch_TdsSalary()
		{
			uITR.CreateReplForTdsSalary(mDicReplacements, mRepOptions.TdsSal_Info, mDicErrMssg);
		}

		private void Sch_DocsNo()
		{
			uITR.CreateReplForDocs(mDicReplacements, mRepOptions.Docs_Info);
		}
	}
}
