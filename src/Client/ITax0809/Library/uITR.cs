using System;
using System.Collections.Generic;
using System.Reflection;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
	/// <summary>
	/// Builds the replacement dictionaries of the return and certificate templates. A key names
	/// one placeholder: "Class.Property" for a master record, "Class.Property.Code.Row" for rows of
	/// a kind, "Prefix.Field.Row" for schedule rows. An amount is put twice: under the key as printed
	/// (Indian grouping) and under key + ".0" as a plain rounded figure, which the XML writers read.
	/// </summary>
	internal static class uITR
	{
		#region Values
		/// <summary>
		/// Puts one value by its type: amounts through ParseReplDbl_2, dates as dd/MM/yyyy (a
		/// missing date gives the "dd/mm/yyyy" mask, blanked at replacement), other values as text.
		/// </summary>
		public static void ParseReplValueByType(Dictionary<string, string> pDic, string pKey, object pVal)
		{
			if (pVal == null)
			{
				pDic[pKey] = String.Empty;
			}
			else if (pVal is double || pVal is float || pVal is decimal)
			{
				ParseReplDbl_2(pDic, pKey, Convert.ToDouble(pVal), false, false);
			}
			else if (pVal is DateTime)
			{
				pDic[pKey] = UtilsDate.DateToString((DateTime)pVal);
			}
			else if (pVal is bool)
			{
				pDic[pKey] = ((bool)pVal) ? "Y" : "N";
			}
			else if (pVal is Enum)
			{
				pDic[pKey] = Convert.ToInt32(pVal).ToString();
			}
			else
			{
				pDic[pKey] = pVal.ToString();
			}
		}

		public static void ParseReplDbl_2(Dictionary<string, string> pDic, string pKey, double pVal)
		{
			ParseReplDbl_2(pDic, pKey, pVal, false, false);
		}

		/// <summary>
		/// pWithPaise prints two decimals; pBlankZero prints a zero as blank. The ".0" key always
		/// holds the plain rounded rupees.
		/// </summary>
		public static void ParseReplDbl_2(Dictionary<string, string> pDic, string pKey, double pVal, bool pWithPaise, bool pBlankZero)
		{
			eZeroStyle lZero = pBlankZero ? eZeroStyle.Blank : eZeroStyle.Zero;
			pDic[pKey] = pWithPaise
				? FormatHelper.Num2Pic(pVal, 2, 2, lZero)
				: FormatHelper.Num2Pic(FormatHelper.Rounding(pVal, 0), 2, lZero);
			pDic[pKey + ".0"] = FormatHelper.Num2Pic(FormatHelper.Rounding(pVal, 0), 0);
		}

		/// <summary>
		/// A missing key gives an empty string.
		/// </summary>
		public static string GetSafeDicValue(Dictionary<string, string> pDic, string pKey)
		{
			string lVal = null;
			if (pDic == null || pKey == null || !pDic.TryGetValue(pKey, out lVal) || lVal == null)
			{
				lVal = String.Empty;
			}
			return lVal;
		}

		/// <summary>
		/// pYes when the stored value equals pMatch, else pNo.
		/// </summary>
		public static string GiveMstClyGiValue(Dictionary<string, string> pDic, string pKey, string pMatch, string pYes, string pNo)
		{
			return GetSafeDicValue(pDic, pKey).Trim() == pMatch ? pYes : pNo;
		}
		#endregion

		#region Objects
		/// <summary>
		/// Every readable public property of a plain type goes under "TypeName.Property".
		/// </summary>
		public static void CreateReplFromObject(Dictionary<string, string> pDic, object pObj)
		{
			if (pObj == null) return;
			PutObject(pDic, pObj, pObj.GetType().Name, String.Empty);
		}

		/// <summary>
		/// Rows go under "TypeName.Property.Code.Row", rows counted from 0. pAmounts false puts
		/// amounts as plain figures only.
		/// </summary>
		public static int CreateReplFromArray(Dictionary<string, string> pDic, object[] pItems, string pCode, bool pAmounts)
		{
			if (pItems == null) return 0;
			for (int i = 0; i < pItems.Length; i++)
			{
				if (pItems[i] == null) continue;
				string lSfx = "." + pCode + "." + i;
				if (pAmounts)
				{
					PutObject(pDic, pItems[i], pItems[i].GetType().Name, lSfx);
				}
				else
				{
					foreach (PropertyInfo lProp in Readables(pItems[i].GetType()))
					{
						object lVal = lProp.GetValue(pItems[i], null);
						pDic[pItems[i].GetType().Name + "." + lProp.Name + lSfx] = lVal == null ? String.Empty : lVal.ToString();
					}
				}
			}
			return pItems.Length;
		}

		/// <summary>
		/// Rows of one row prefix: "Prefix.Property.Row".
		/// </summary>
		private static void PutRow(Dictionary<string, string> pDic, string pPrefix, object pObj, int pRow)
		{
			PutObject(pDic, pObj, pPrefix, "." + pRow);
		}

		private static void PutObject(Dictionary<string, string> pDic, object pObj, string pPrefix, string pSuffix)
		{
			foreach (PropertyInfo lProp in Readables(pObj.GetType()))
			{
				object lVal;
				try
				{
					lVal = lProp.GetValue(pObj, null);
				}
				catch (TargetInvocationException)
				{
					continue;
				}
				ParseReplValueByType(pDic, pPrefix + "." + lProp.Name + pSuffix, lVal);
			}
		}

		private static IEnumerable<PropertyInfo> Readables(Type pType)
		{
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!lProp.CanRead || lProp.GetIndexParameters().Length > 0) continue;
				Type t = lProp.PropertyType;
				if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal))
				{
					yield return lProp;
				}
			}
		}

		/// <summary>
		/// Final values go under "Fv.Key".
		/// </summary>
		public static void CreateReplFromFnlVals(Dictionary<string, string> pDic, Anx_Fnl_Vals[] pFnlVals)
		{
			if (pFnlVals == null) return;
			foreach (Anx_Fnl_Vals lFv in pFnlVals)
			{
				ParseReplValueByType(pDic, "Fv." + lFv.Kiy, lFv.Amt);
			}
		}
		#endregion

		#region Client master
		/// <summary>
		/// Puts the general-info rows of one kind as "Mst_Cly_Gi.Property.Code.Row" and returns
		/// their count. With an error dictionary, a row without its name column is reported.
		/// </summary>
		public static int CreateReplForClyGenInfo(Dictionary<string, string> pDic, Mst_Cly_Gi[] pGiMn, string pGiCode)
		{
			return CreateReplForClyGenInfo(pDic, pGiMn, pGiCode, null);
		}

		public static int CreateReplForClyGenInfo(Dictionary<string, string> pDic, Mst_Cly_Gi[] pGiMn, string pGiCode, Dictionary<string, string> pDicErr)
		{
			List<Mst_Cly_Gi> lRows = GiRows(pGiMn, pGiCode);
			CreateReplFromArray(pDic, lRows.ToArray(), pGiCode, true);
			if (pDicErr != null)
			{
				for (int i = 0; i < lRows.Count; i++)
				{
					if (!UtilsString.HasContent(lRows[i].Str1))
					{
						pDicErr["Gi." + pGiCode + "." + i] = "Master GenInfo (" + pGiCode + ") : Blank entry, in Row # " + (i + 1);
					}
				}
			}
			return lRows.Count;
		}

		/// <summary>
		/// Kinds whose rows carry a code and an amount (AIR): the amounts are added up per code
		/// under "Code" + code, e.g. "Code001". Returns the row count.
		/// </summary>
		public static int CreateReplForClyGenInfoSpcl(Dictionary<string, string> pDic, Mst_Cly_Gi[] pGiMn, string pGiCode)
		{
			List<Mst_Cly_Gi> lRows = GiRows(pGiMn, pGiCode);
			Dictionary<string, double> lTots = new Dictionary<string, double>();
			foreach (Mst_Cly_Gi lGi in lRows)
			{
				string lCd = lGi.Str1 == null ? String.Empty : lGi.Str1.Trim();
				if (lCd.Length == 0) continue;
				double lNow = 0;
				lTots.TryGetValue(lCd, out lNow);
				lTots[lCd] = lNow + lGi.Num1;
			}
			foreach (KeyValuePair<string, double> lTot in lTots)
			{
				ParseReplValueByType(pDic, "Code" + lTot.Key, lTot.Value);
			}
			CreateReplFromArray(pDic, lRows.ToArray(), pGiCode, true);
			return lRows.Count;
		}

		private static List<Mst_Cly_Gi> GiRows(Mst_Cly_Gi[] pGiMn, string pGiCode)
		{
			List<Mst_Cly_Gi> lRows = new List<Mst_Cly_Gi>();
			if (pGiMn != null)
			{
				foreach (Mst_Cly_Gi lGi in pGiMn)
				{
					if (lGi != null && lGi.Gi_Code == pGiCode) lRows.Add(lGi);
				}
			}
			return lRows;
		}

		/// <summary>
		/// The address for correspondence: the residence when Corr_Addrs is 2, else the office.
		/// </summary>
		public static void GetCorrAddrs(Dictionary<string, string> pDic, Mst_Cly_Off pCly, Dictionary<string, string> pDicErr)
		{
			if (pCly == null) return;
			Mst_Cly_Prsnl lPr = pCly.ClyPersonal;
			bool lRes = lPr != null && lPr.Corr_Addrs == 2;
			string lAddrs = lRes ? lPr.Res_Addrs : pCly.Off_Addrs;
			string lArea = lRes ? lPr.Res_Area : pCly.Off_Area;
			string lCity = lRes ? lPr.Res_City : pCly.Off_City;
			int lState = lRes ? lPr.Res_State : pCly.Off_State;
			string lPin = lRes ? lPr.Res_Pin : pCly.Off_Pin;
			string lStd = lRes ? lPr.Res_StdCd : pCly.Off_StdCd;
			string lTel = lRes ? lPr.Res_Tel1 : pCly.Off_Tel1;

			pDic["ADDRS_TO_PRINT1"] = lAddrs ?? String.Empty;
			pDic["AREA_TO_PRINT"] = lArea ?? String.Empty;
			pDic["CITY_TO_PRINT"] = lCity ?? String.Empty;
			pDic["STATE_TO_PRINT"] = States.GetName(lState, false);
			pDic["STATE_CD_TO_PRINT"] = lState == 0 ? String.Empty : States.GetXmlCd(lState);
			pDic["PIN_TO_PRINT"] = lPin ?? String.Empty;
			pDic["STD_CD_TO_PRINT"] = lStd ?? String.Empty;
			pDic["TELE1_TO_PRINT"] = lTel ?? String.Empty;

			if (pDicErr != null)
			{
				string lWhich = lRes ? "Client Master (Residence Address)" : "Client Master (Office Address)";
				if (!UtilsString.HasContent(lAddrs)) pDicErr["CorrAddrs"] = lWhich + " : Blank ADDRESS";
				if (!UtilsString.HasContent(lCity)) pDicErr["CorrCity"] = lWhich + " : Blank CITY";
				if (lState == 0) pDicErr["CorrState"] = lWhich + " : Blank STATE";
				if (!UtilsValidation.IsPinCdValid(lPin ?? String.Empty)) pDicErr["CorrPin"] = lWhich + " : Blank OR Wrong Pincode [" + lPin + "]";
			}
		}
		#endregion

		#region Schedules
		/// <summary>
		/// House properties as "HP.Field.Row", rows numbered on from pStartRow. pSO is 1 for the
		/// self-occupied and 2 for the let-out annexure. Returns the totals: 0 NRV, 1 municipal tax,
		/// 2 unrealised rent, 3 annual value, 4 thirty percent, 5 interest, 6 income, 7 arrears 25A,
		/// 8 arrears 25B after 30%, and last the next free row.
		/// </summary>
		public static double[] CreateReplForHp(Dictionary<string, string> pDic, HpInfo pHp, int pSO, int pStartRow, Dictionary<string, string> pDicErr)
		{
			double[] lTot = new double[10];
			int lRow = pStartRow;
			if (pHp != null && pHp.HpsMn != null)
			{
				foreach (Anx_Hp_Mn lMn in pHp.HpsMn)
				{
					double lInt = 0;
					double lOthr = 0;
					if (lMn.OthersDedn != null)
					{
						foreach (Anx_Hp_Othr lO in lMn.OthersDedn)
						{
							if (lO.P_Fix_Cd == "02S101" || lO.P_Fix_Cd == "02O101") lInt += lO.O_Amt1;
							else if (lO.P_Fix_Cd == "02S102" || lO.P_Fix_Cd == "02O102") lOthr += lO.O_Amt1;
						}
					}
					bool lLetOut = pSO == 2;
					double lAnnual = lLetOut ? lMn.Annual_Val : 0;
					double l30 = lLetOut && lAnnual > 0 ? lMn.Annual_Val_30 : 0;
					double lDed = l30 + lInt + lOthr;
					double lBal = lAnnual - lDed;

					PutRow(pDic, "HP", lMn, lRow);
					pDic["HP.LetOut." + lRow] = lLetOut ? "Y" : "N";
					pDic["HP.SorO." + lRow] = lLetOut ? "L" : "S";
					ParseReplValueByType(pDic, "HP.RentMTx." + lRow, lMn.Rent_UnRealised + lMn.Hp_MuncplTax);
					ParseReplValueByType(pDic, "HP.Annual_Val." + lRow, lAnnual);
					ParseReplValueByType(pDic, "HP.Annual_Val_30." + lRow, l30);
					ParseReplValueByType(pDic, "HP.IntOnBC." + lRow, lInt);
					ParseReplValueByType(pDic, "HP.OthrDed." + lRow, lOthr);
					ParseReplValueByType(pDic, "HP.Pc30Bc." + lRow, lDed);
					ParseReplValueByType(pDic, "HP.Balance." + lRow, lBal);

					if (pDicErr != null && !UtilsString.HasContent(lMn.Hp_Addrs))
					{
						pDicErr["HP.Addrs." + lRow] = "House Property : Blank ADDRESS, in Row # " + (lRow + 1);
					}

					lTot[0] += lMn.Hp_NRV;
					lTot[1] += lMn.Hp_MuncplTax;
					lTot[2] += lMn.Rent_UnRealised;
					lTot[3] += lAnnual;
					lTot[4] += l30;
					lTot[5] += lInt;
					lTot[6] += lBal;
					lTot[7] += lMn.Hp_Arr_25A;
					lTot[8] += lMn.Hp_Arr_25B_Aftr30pc;
					lRow++;
				}
			}
			lTot[lTot.Length - 1] = lRow;
			return lTot;
		}

		/// <summary>
		/// Employers as "Sal_Co_Field.Row", their count in "Sal_Sz", the category of the first
		/// employer in "Emp_Categ" (GOV, PSU, OTH or NA) and "XML_Sal" No_XML when there is none.
		/// </summary>
		public static void CreateReplForSalary(Dictionary<string, string> pDic, SalaryInfo pSal, eModules pModule, Dictionary<string, string> pDicErr)
		{
			Anx_Sal_Mn[] lMns = (pSal == null || pSal.SalariesMn == null) ? new Anx_Sal_Mn[0] : pSal.SalariesMn;
			for (int i = 0; i < lMns.Length; i++)
			{
				Anx_Sal_Mn lMn = lMns[i];
				pDic["Sal_Co_Name." + i] = lMn.Co_Name;
				pDic["Sal_Co_Addrs." + i] = lMn.Co_Addrs;
				pDic["Sal_Co_City." + i] = lMn.Co_City;
				pDic["Sal_Co_State." + i] = lMn.Co_State == 0 ? String.Empty : lMn.Co_State.ToString();
				pDic["Sal_Co_StateNm." + i] = States.GetName(lMn.Co_State, false);
				pDic["Sal_Co_Pin." + i] = lMn.Co_Pin;
				pDic["Sal_Emplyr_PAN." + i] = lMn.Emplyr_PAN;
				PutRow(pDic, "Sal", lMn, i);
				if (pDicErr != null)
				{
					if (!UtilsString.HasContent(lMn.Co_Name)) pDicErr["Sal.Name." + i] = "Salary : Blank EMPLOYER NAME, in Row # " + (i + 1);
					if (UtilsString.HasContent(lMn.Co_Pin) && !UtilsValidation.IsPinCdValid(lMn.Co_Pin)) pDicErr["Sal.Pin." + i] = "Salary : Wrong Pincode [" + lMn.Co_Pin + "], in Row # " + (i + 1);
				}
			}
			pDic["Sal_Sz"] = lMns.Length.ToString();
			pDic["XML_Sal"] = lMns.Length > 0 ? "Yes_XML" : "No_XML";
			string lCateg = "NA";
			if (lMns.Length > 0)
			{
				switch (lMns[0].Catgory)
				{
					case iSalCoCategory.Govt: lCateg = "GOV"; break;
					case iSalCoCategory.Public: lCateg = "PSU"; break;
					default: lCateg = "OTH"; break;
				}
			}
			pDic["Emp_Categ"] = lCateg;
		}

		/// <summary>
		/// TDS other than salary as "Tds.Field.Row" with "Tds_Int_Sz", and TCS as "Tcs.Field.Row"
		/// with "Tcs_Sz".
		/// </summary>
		public static void CreateReplForTdsTcs(Dictionary<string, string> pDic, AstPdInfo pAst, IfosInfo pIfos, eModules pModule, Dictionary<string, string> pDicErr)
		{
			CreateReplForTds_Xml(pDic, pAst, pIfos, pModule, pDicErr);
			CreateReplForTcs_Xml(pDic, pAst, pModule, pDicErr);
		}

		public static void CreateReplForTds_Xml(Dictionary<string, string> pDic, AstPdInfo pAst, IfosInfo pIfos, eModules pModule, Dictionary<string, string> pDicErr)
		{
			// The salary TDS row ("081_Salary") belongs to the salary schedule (TdsS), not here.
			Anx_Tax_Pd_Ast[] lRows = pAst == null ? new Anx_Tax_Pd_Ast[0] : Array.FindAll(pAst.TxTds, a => a.P_Fix_Cd != "081_Salary");
			pDic["Tds_Int_Sz"] = PutDeductorRows(pDic, "Tds", lRows, "TDS (Other than Salary)", pDicErr).ToString();
		}

		public static void CreateReplForTcs_Xml(Dictionary<string, string> pDic, AstPdInfo pAst, eModules pModule, Dictionary<string, string> pDicErr)
		{
			Anx_Tax_Pd_Ast[] lRows = pAst == null ? new Anx_Tax_Pd_Ast[0] : pAst.TxTcs;
			pDic["Tcs_Sz"] = PutDeductorRows(pDic, "Tcs", lRows, "TCS", pDicErr).ToString();
		}

		public static void CreateReplForTdsSalary(Dictionary<string, string> pDic, TdsSalInfo pTdsSal, Dictionary<string, string> pDicErr)
		{
			CreateReplForTdsSalary_Xml(pDic, pTdsSal, pDicErr);
		}

		/// <summary>
		/// TDS on salary as "TdsS.Field.Row" with "Tds_Sal_Sz".
		/// </summary>
		public static void CreateReplForTdsSalary_Xml(Dictionary<string, string> pDic, TdsSalInfo pTdsSal, Dictionary<string, string> pDicErr)
		{
			Anx_Tax_Pd_Ast[] lRows = pTdsSal == null ? new Anx_Tax_Pd_Ast[0] : pTdsSal.TxTdsS;
			pDic["Tds_Sal_Sz"] = PutDeductorRows(pDic, "TdsS", lRows, "TDS on Salary", pDicErr).ToString();
		}

		private static int PutDeductorRows(Dictionary<string, string> pDic, string pPrefix, Anx_Tax_Pd_Ast[] pRows, string pWhat, Dictionary<string, string> pDicErr)
		{
			double lTotPd = 0, lTotTds = 0, lTotCr = 0;
			int lRow = 0;
			foreach (Anx_Tax_Pd_Ast lAst in pRows)
			{
				PutRow(pDic, pPrefix, lAst, lRow);
				pDic[pPrefix + ".Dedctr_StateCd." + lRow] = lAst.Dedctr_State == 0 ? String.Empty : lAst.Dedctr_State.ToString();
				pDic[pPrefix + ".Dedctr_StateNm." + lRow] = States.GetName(lAst.Dedctr_State, false);
				pDic[pPrefix + ".Srl." + lRow] = (lRow + 1).ToString();
				if (pDicErr != null)
				{
					if (!UtilsString.HasContent(lAst.Tds_Acc_No)) pDicErr[pPrefix + ".Tan." + lRow] = pWhat + " : Blank TAN, in Row # " + (lRow + 1);
					if (!UtilsString.HasContent(lAst.Dedctr_Name)) pDicErr[pPrefix + ".Name." + lRow] = pWhat + " : Blank DEDUCTOR NAME, in Row # " + (lRow + 1);
				}
				lTotPd += lAst.Amt_Pd_Rcvd;
				lTotTds += lAst.Tot_TdsTcs;
				lTotCr += lAst.Amt_Allwd_Cr;
				lRow++;
			}
			ParseReplValueByType(pDic, pPrefix + ".TotAmt_Pd_Rcvd", lTotPd);
			ParseReplValueByType(pDic, pPrefix + ".TotTdsTcs", lTotTds);
			ParseReplValueByType(pDic, pPrefix + ".TotAmt_Allwd_Cr", lTotCr);
			return lRow;
		}

		/// <summary>
		/// Advance and self-assessment tax challans as "TxPd.Field.Row" with "Tax_ItSa_Sz".
		/// </summary>
		public static void CreateReplForItAdvSa(Dictionary<string, string> pDic, AstPdInfo pAst, Dictionary<string, string> pDicErr, eModules pModule)
		{
			List<Anx_Tax_Pd_Ast> lRows = new List<Anx_Tax_Pd_Ast>();
			if (pAst != null)
			{
				lRows.AddRange(pAst.TxAdv);
				lRows.AddRange(pAst.TxSa);
			}
			pDic["Tax_ItSa_Sz"] = PutChallanRows(pDic, "TxPd", lRows, "Tax Paid (Advance / Self-Assessment)", pDicErr).ToString();
		}

		/// <summary>
		/// Fringe benefit tax challans as "FbtPd.Field.Row" with "Fbt_ItSa_Sz".
		/// </summary>
		public static void CreateReplForFbtAdvSa(Dictionary<string, string> pDic, FbtInfo pFbt, Dictionary<string, string> pDicErr)
		{
			List<Anx_Tax_Pd_Ast> lRows = new List<Anx_Tax_Pd_Ast>();
			if (pFbt != null)
			{
				lRows.AddRange(pFbt.FbtChln_AdvCur);
				lRows.AddRange(pFbt.FbtChln_Sa);
			}
			pDic["Fbt_ItSa_Sz"] = PutChallanRows(pDic, "FbtPd", lRows, "FBT Paid", pDicErr).ToString();
		}

		/// <summary>
		/// Tax paid on distributed profits as "DdtPd.Field.Row" with "Ddt_TaxPd_Sz".
		/// </summary>
		public static void CreateReplForCoDdtPd(Dictionary<string, string> pDic, Anx_Tax_Pd_Ast[] pChlns, Dictionary<string, string> pDicErr)
		{
			List<Anx_Tax_Pd_Ast> lRows = new List<Anx_Tax_Pd_Ast>(pChlns ?? new Anx_Tax_Pd_Ast[0]);
			pDic["Ddt_TaxPd_Sz"] = PutChallanRows(pDic, "DdtPd", lRows, "Tax on Distributed Profits Paid", pDicErr).ToString();
			double lPaid = 0;
			foreach (Anx_Tax_Pd_Ast lAst in lRows) lPaid += lAst.Tot_Amt;
			ParseReplValueByType(pDic, "Tot_DP_TxPd", lPaid);
		}

		private static int PutChallanRows(Dictionary<string, string> pDic, string pPrefix, List<Anx_Tax_Pd_Ast> pRows, string pWhat, Dictionary<string, string> pDicErr)
		{
			double lTot = 0;
			int lRow = 0;
			foreach (Anx_Tax_Pd_Ast lAst in pRows)
			{
				PutRow(pDic, pPrefix, lAst, lRow);
				pDic[pPrefix + ".BnkName." + lRow] = lAst.Pymnt_Rcvd_Bnk;
				pDic[pPrefix + ".BnkBrnch." + lRow] = lAst.Pymnt_Rcvd_BnkBr;
				pDic[pPrefix + ".BnkBsr." + lRow] = lAst.Bnk_BSR_Cd;
				pDic[pPrefix + ".Srl." + lRow] = (lRow + 1).ToString();
				if (pDicErr != null)
				{
					if (!UtilsString.HasContent(lAst.Bnk_BSR_Cd)) pDicErr[pPrefix + ".Bsr." + lRow] = pWhat + " : Blank BSR CODE, in Row # " + (lRow + 1);
					if (!UtilsString.HasContent(lAst.Chln_SrlNo)) pDicErr[pPrefix + ".Srl." + lRow] = pWhat + " : Blank CHALLAN SERIAL #, in Row # " + (lRow + 1);
					if (!UtilsDate.HasDate(lAst.Chln_Dt)) pDicErr[pPrefix + ".Dt." + lRow] = pWhat + " : Blank CHALLAN DATE, in Row # " + (lRow + 1);
				}
				lTot += lAst.Tot_Amt;
				lRow++;
			}
			ParseReplValueByType(pDic, pPrefix + ".TotAmt", lTot);
			return lRow;
		}

		/// <summary>
		/// Profits distributed as "CoDp.Field.Row" with "CoDP_Sz" and the tax and interest payable
		/// on them in "Tot_CoDpTax115".
		/// </summary>
		public static void CreateReplForCoDdt(Dictionary<string, string> pDic, Anx_Tax_Pd_Ast[] pDps, Dictionary<string, string> pDicErr)
		{
			Anx_Tax_Pd_Ast[] lRows = pDps ?? new Anx_Tax_Pd_Ast[0];
			double lTot = 0;
			for (int j = 0; j < lRows.Length; j++)
			{
				Anx_Tax_Pd_Ast lDp = lRows[j];
				double lTax = lDp.Rs_Tax + lDp.Rs_SurC + lDp.Rs_EduCss;
				PutRow(pDic, "CoDp", lDp, j);
				pDic["CoDp.I_F." + j] = lDp.Tds_Code;
				pDic["CoDp.Rate." + j + ".10"] = lDp.Tax_Rate.ToString();
				ParseReplValueByType(pDic, "CoDp.DivPd." + j, lDp.Amt_Pd_Rcvd);
				ParseReplValueByType(pDic, "CoDp.AddtlTax." + j, lDp.Rs_Tax);
				ParseReplValueByType(pDic, "CoDp.Surchg." + j, lDp.Rs_SurC);
				ParseReplValueByType(pDic, "CoDp.ECess." + j, lDp.Rs_EduCss);
				ParseReplValueByType(pDic, "CoDp.TxSurEc." + j, lTax);
				ParseReplValueByType(pDic, "CoDp.Int115." + j, lDp.Rs_Int);
				ParseReplValueByType(pDic, "CoDp.TaxInt." + j, lTax + lDp.Rs_Int);
				lTot += lTax + lDp.Rs_Int;
				if (pDicErr != null && !UtilsDate.HasDate(lDp.Chq_Dt))
				{
					pDicErr["CoDp.Dt." + j] = "Distributed Profits : Blank DATE, in Row # " + (j + 1);
				}
			}
			pDic["CoDP_Sz"] = lRows.Length.ToString();
			ParseReplValueByType(pDic, "Tot_CoDpTax115", lTot);
		}

		/// <summary>
		/// Document numbers as "Anx_Doc_Nos.Field" and the three annexure notes.
		/// </summary>
		public static void CreateReplForDocs(Dictionary<string, string> pDic, DocsInfo pDocs)
		{
			if (pDocs == null) return;
			CreateReplFromObject(pDic, pDocs.DocNos);
			pDic["AnxNote.Doc"] = pDocs.AnxNoteDoc == null ? String.Empty : pDocs.AnxNoteDoc.Anx_Note;
			pDic["AnxNote.Xmpt"] = pDocs.AnxNoteXmpt == null ? String.Empty : pDocs.AnxNoteXmpt.Anx_Note;
			pDic["AnxNote.Si"] = pDocs.AnxNoteSi == null ? String.Empty : pDocs.AnxNoteSi.Anx_Note;
		}

		/// <summary>
		/// Brought-forward losses by year, "UL.Field.Year" where year 1 is the assessment year just
		/// before this one, up to 8. The totals of the earlier years go to "UL.Tot*", the amounts
		/// set off this year (pPrvSetoff) and carried forward from this year (pCurCfd) by head
		/// (0 house, 1 speculation, 2 business, 5 short term, 6 long term, 8 race horses) give the
		/// "UL.Tot*L_Cfd" balances. "CFL_Sz" is "1" when any year has losses.
		/// </summary>
		public static void CreateReplForUnabLoss(Dictionary<string, string> pDic, Anx_UAL_Mn[] pUal, double[] pPrvSetoff, double[] pCurCfd, Dictionary<string, Anx_Fnl_Vals> pDicFnlVals, Dictionary<string, string> pDicErr)
		{
			double lHp = 0, lBp = 0, lSpec = 0, lSt = 0, lLt = 0, lRh = 0, lDpr = 0;
			bool lAny = false;
			foreach (Anx_UAL_Mn lUl in pUal ?? new Anx_UAL_Mn[0])
			{
				int lYr = ConstantsYears.SYr - lUl.Ass_Yr;
				if (lYr < 1 || lYr > 8) continue;
				PutRow(pDic, "UL", lUl, lYr);
				lHp += lUl.Hp_L;
				lBp += lUl.Busns_L;
				lSpec += lUl.Spec_L;
				lSt += lUl.S_Term_L;
				lLt += lUl.L_Term_L;
				lRh += lUl.R_Horse_L;
				lDpr += lUl.Dprctn_L;
				lAny = lAny || lUl.YearHasLosses;
				if (pDicErr != null && lUl.YearHasLosses && !UtilsDate.HasDate(lUl.Rtrn_Filed_Dt))
				{
					pDicErr["UL.Dt." + lYr] = "Unabsorbed Losses : Blank RETURN FILED DATE, for A.Y. " + lUl.Ass_Yr2;
				}
			}
			ParseReplValueByType(pDic, "UL.TotHp", lHp);
			ParseReplValueByType(pDic, "UL.TotBp", lBp);
			ParseReplValueByType(pDic, "UL.TotSpec", lSpec);
			ParseReplValueByType(pDic, "UL.TotSt", lSt);
			ParseReplValueByType(pDic, "UL.TotLt", lLt);
			ParseReplValueByType(pDic, "UL.TotRH", lRh);
			ParseReplValueByType(pDic, "UL.TotDpr", lDpr);

			double[] lSet = pPrvSetoff ?? new double[9];
			double[] lCur = pCurCfd ?? new double[9];
			ParseReplValueByType(pDic, "UL.TotHpL_Cfd", Math.Max(lHp - At(lSet, 0), 0) + At(lCur, 0));
			ParseReplValueByType(pDic, "UL.TotSpecL_Cfd", Math.Max(lSpec - At(lSet, 1), 0) + At(lCur, 1));
			ParseReplValueByType(pDic, "UL.TotBpL_Cfd", Math.Max(lBp + lDpr - At(lSet, 2), 0) + At(lCur, 2));
			ParseReplValueByType(pDic, "UL.TotStL_Cfd", Math.Max(lSt - At(lSet, 5), 0) + At(lCur, 5));
			ParseReplValueByType(pDic, "UL.TotLtL_Cfd", Math.Max(lLt - At(lSet, 6), 0) + At(lCur, 6));
			ParseReplValueByType(pDic, "UL.TotRHL_Cfd", Math.Max(lRh - At(lSet, 8), 0) + At(lCur, 8));
			pDic["CFL_Sz"] = lAny ? "1" : "0";
		}

		private static double At(double[] pArr, int pIdx)
		{
			return pIdx < pArr.Length ? pArr[pIdx] : 0;
		}
		#endregion
	}
}
