/*
 * Builds a service tax return report by writing template files from embedded resources to disk,
 * importing them as pages, and filling their placeholders from a key-to-text dictionary.
 * constructContent drives it. With category counter 0 it fills the whole return through SetData
 * and imports six templates; otherwise it fills one category through SetDataCategory and imports a
 * single template. SetData, SetDataCategory and ProcessClause3F all write into dicReplacements,
 * and Replacement hands the finished dictionary to the report last, so every key must be set
 * before that call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using tattva2.excel;
using tattvaUtils;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Reports
{
	internal class RepSrvxTxRet : iTaxRLogic
	{
		internal RepSrvxTxRet(RoSrvcTxRet pOptions)
			: this(pOptions, 0) { }

		/// <summary>
		/// Keys that show "- NIL -" when missing or zero; checked in constructContent after the
		/// data is set.
		/// </summary>
		List<string> malNilKeys = new List<string>();
		List<string> malYesNoKeys = new List<string>();
		RoSrvcTxRet mRepOptions = null;
		Dictionary<string, string> dicReplacements = new Dictionary<string, string>();
		/// <summary>
		/// Suffix for each written template file, starting at 1 and incremented on every import.
		/// </summary>
		int mFileCtr = 1;
		int mCategoryCtr = 0;
		/// <summary>
		/// This is to insert page breaks only between imported pages, 
		/// not before the first one.
		/// </summary>
		bool mFirstPageBreak = false;

		/// <summary>
		/// pCatCtr 0 selects the full return; any other value is the index into the selected
		/// premise's STxRetMn array used by SetDataCategory.
		/// </summary>
		internal RepSrvxTxRet(RoSrvcTxRet pOptions, int pCatCtr)
			: base(pOptions)
		{
			mRepOptions = pOptions;
			mCategoryCtr = pCatCtr;
		}

		public override void DefineLogic()
		{
			constructContent();
		}
		/// <summary>
		/// Creates or overwrites the file at lName with the bytes; the stream is closed in finally
		/// even if Write throws, and an exception from Close is ignored.
		/// </summary>
		private void WriteFileTo(byte[] filebytes, string lName)
		{
			FileStream fs = null;
			try
			{
				fs = new FileStream(lName, FileMode.Create);
				fs.Write(filebytes, 0, filebytes.Length);
			}
			finally
			{
				if (fs != null)
				{
					try
					{
						fs.Close();
					}
					catch { }
				}
			}
		}
		private void ImportFile(bool pImportPg, string key)
		{
			if (pImportPg)
			{
				if (mFirstPageBreak)
					Report.AddPageBreak();
				else
					mFirstPageBreak = true;

				// The running counter makes each name distinct: with ReportFile "R" the imports
				// become "R_1", "R_2" and so on, one file per template.
				String lReportFile = mRepOptions.ReportFile + "_" + mFileCtr++;
				// The file is registered with the report before its bytes are written to that
				// path.
				abstraction.reporting.iFile volFileUC = report.AddFile(new FileInfo(lReportFile));
				volFileUC.ImportPageSetup = true;

				WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(key), lReportFile);
			}
		}
		private void constructContent()
		{
			if (mCategoryCtr == 0)
			{
				SetData();

				// Template order here sets page order in the report.
				ImportFile(true, "ST_3_1");
				ImportFile(true, "ST_3_2");
				ImportFile(true, "ST_3_3");
				ImportFile(true, "ST_3_4");
				ImportFile(true, "ST_3_5");
				ImportFile(true, "ST_3_6");
			}
			else
			{
				SetDataCategory();
				ImportFile(true, "ST_3_3F");
			}

			string lValue = null;
			double lAmt = 0;
			// A nil key that has no value, or whose value GiveDouble reads as 0, is shown as "-
			// NIL -".
			foreach (string key in malNilKeys)
			{
				lValue = null;
				if (dicReplacements.TryGetValue(key, out lValue))
				{
					lAmt = UtilsDouble.GiveDouble(lValue);
					if (lAmt == 0)
						dicReplacements[key] = "- NIL -";
				}
				else
					dicReplacements[key] = "- NIL -";
			}
			// Runs last so the nil marks and all data values reach the report.
			Replacement();
		}
		internal void SetData()
		{
			int[] months = null;

			// The first half-year maps to months April to September, the other to October through
			// March, wrapping into the next calendar year.
			if (mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1)
				months = new int[] { 4, 5, 6, 7, 8, 9 };
			else
				months = new int[] { 10, 11, 12, 1, 2, 3 };
			SrvcTax_Ret_Othr.MonthReplacements(dicReplacements, months, 0);

			uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
			uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyMisc);
			// Set after CreateReplFromObject so the full name replaces any value that call gave
			// this key.
			dicReplacements["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClientAllData.FullName;

			foreach (SrvcTax_Mst lCategory in mRepOptions.STaxRetInfo.Premises)
			{
				// Only the premise whose Premise_Ctr equals SelectedPremise is filled; if none
				// matches, only the client, month and ConvertedValues keys are set.
				if (lCategory.Premise_Ctr == mRepOptions.SelectedPremise)
				{
					uITR.CreateReplFromObject(dicReplacements, lCategory);
					uITR.CreateReplFromObject(dicReplacements, lCategory.BlankCategory);

					// Flag fields use 2 for yes: Orgnl_Rvsd 2 gives REVISED, and any other value
					// gives ORIGINAL.
					dicReplacements["ST3_ORGNL_RVSD"] = (lCategory.BlankCategory.Orgnl_Rvsd == 2) ? "REVISED" : "ORIGINAL";

					// Only one of the two period keys gets the marker character, matching the
					// chosen half-year.
					if (mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1)
						dicReplacements["Period1"] = "\uF0FC";
					else
						dicReplacements["Period2"] = "\uF0FC";

					// Constitutn indexes STx_Status.sPrnStr to pick which status key gets the
					// marker.
					dicReplacements["STxStat_" + STx_Status.sPrnStr[lCategory.BlankCategory.Constitutn]] = "\uF0FC";

					dicReplacements["LargeTaxPyr"] = (lCategory.BlankCategory.Large_TxPayer == 2) ? "Yes" : "No";
					dicReplacements["XmptdNonTxbl"] = (lCategory.BlankCategory.Xmptd_NonTxbl == 2) ? "Yes" : "No";
					dicReplacements["MnfctrgXmptd"] = (lCategory.BlankCategory.Mftrg_XmptGood == 2) ? "Yes" : "No";
					dicReplacements["SeperateAccs"] = (lCategory.BlankCategory.Seperate_Acc == 2) ? "Yes" : "No";
					// These two are three-way: 0 gives an empty cell, 2 gives Yes and any other
					// value gives No.
					string lYesNo = (lCategory.BlankCategory.Opted_10pc == 2) ? "Yes" : "No";
					dicReplacements["Optd_10pc"] = (lCategory.BlankCategory.Opted_10pc == 0) ? "" : lYesNo;
					lYesNo = (lCategory.BlankCategory.Opted_C_Cr == 2) ? "Yes" : "No";
					dicReplacements["Opted_C_Cr"] = (lCategory.BlankCategory.Opted_C_Cr == 0) ? "" : lYesNo;

					//Replacements for Half Yearly Table LI

					SrvcTaxRetOthrColl lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_4A1);
					// Each table keeps only the entries of the chosen half-year, sorted by month,
					// and passes them under its own suffix such as A1; an empty table instead
					// splits a not-applicable note across the keys for rows 2 and 3.
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "A1", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.A1.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.A1.3"] = "licable --";
					}

					//Replacements for Half Yearly Table LII 

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_4A2);
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "A2", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.A2.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.A2.3"] = "plicable --";
					}

					////Replacements for quarterly Table LIII

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_4B);
					// Table 4B is passed as stored, with no half-year filter and no sort.
					if (lQuarterly.Count > 0)
					{
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "4B", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.4B.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.4B.3"] = "plicable --";
					}

					////Replacements for quarterly TABLE LV

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_5AA);
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "AA", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt3.AA.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt3.AA.3"] = "plicable --";
					}


					////Replacements for quarterly Table LVI

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_5B1);
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "B1", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.B1.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt5.B1.3"] = "plicable --";
					}

					////Replacements for quarterly Table LVII

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_5B2);
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "B2", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt4.B2.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt4.B2.3"] = "plicable --";
					}

					////Replacements for quarterly Table LIX

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_6A);
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "6A", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6A.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6A.3"] = "plicable --";
					}

					////Replacements for quarterly Table  LX

					lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_6B);
					lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
					if (lQuarterly.Count > 0)
					{
						lQuarterly.SortByMonth();
						uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "6B", true);
					}
					else
					{
						dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6B.2"] = "-- Not App";
						dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6B.3"] = "plicable --";
					}

					// Only the first entry of STxRetMn is filled in the full return; other entries
					// are filled only through SetDataCategory with a nonzero category counter.
					if (lCategory.STxRetMn.Length > 0)
					{
						SrvcTax_Ret_Mn lNewCat = lCategory.STxRetMn[0];
						ProcessClause3F(lNewCat);
					}
				}
			}
			// Runs after the premise loop so the year, date and place keys are present even when
			// no premise matched.
			ConvertedValues();
		}

		private void ProcessClause3F(SrvcTax_Ret_Mn lCategory)
		{
			// Looks up the category's display name by its P_Fix_Cd code.
			dicReplacements["CategoryName"] = MasterParams.Instance.GetByPFixCd(lCategory.P_Fix_Cd).P_Items;

			//Replacements for Categorywise FULL TABLE

			SrvcTaxRetOthrColl lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_3F1);
			lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
			lQuarterly.SortByMonth();
			uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "F1", true);

			lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_3F2);
			lQuarterly.PickHalfYear(mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1);
			lQuarterly.SortByMonth();
			uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "F2", true);

			// The other-services list is passed unfiltered, and each item also gets Yes/No and
			// marker keys indexed by its position.
			lQuarterly = new SrvcTaxRetOthrColl(lCategory.Othr_3Othr);
			uITR.CreateReplFromArray(dicReplacements, lQuarterly.ToArray(), "3O", true);
			if (lQuarterly.Count > 0)
			{
				int i = 0;
				foreach (SrvcTax_Ret_Othr lItem in lQuarterly)
				{
					dicReplacements["XmptNotfctn." + i] = (lItem.Xmptn_Notfctn == 2) ? "Yes" : "No";
					dicReplacements["ProvAssd." + i] = (lItem.Prov_Assd == 2) ? "Yes" : "No";
					// Items whose Rcvr_Prvdr equals the first STx_SrvcStatus.iValue entry mark
					// AssesseeIs_1; all others mark AssesseeIs_2. For example, the second item
					// with Xmptn_Notfctn 2 sets "XmptNotfctn.1" to "Yes".
					if (lItem.Rcvr_Prvdr == STx_SrvcStatus.iValue[0])
						dicReplacements["AssesseeIs_1." + i] = "\uF0FC";
					else
						dicReplacements["AssesseeIs_2." + i] = "\uF0FC";
					i++;
				}
			}
		}

		internal void SetDataCategory()
		{
			int[] months = null;

			if (mRepOptions.STxR_Period == eSrvcTxRetPrd.Apr_to_Sep_Y1)
				months = new int[] { 4, 5, 6, 7, 8, 9 };
			else
				months = new int[] { 10, 11, 12, 1, 2, 3 };
			SrvcTax_Ret_Othr.MonthReplacements(dicReplacements, months, 0);


			uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
			uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyMisc);
			foreach (SrvcTax_Mst lCategory in mRepOptions.STaxRetInfo.Premises)
			{
				if (lCategory.Premise_Ctr == mRepOptions.SelectedPremise)
				{
					// mCategoryCtr must be a valid index into STxRetMn for the selected premise;
					// unlike SetData, the client's full name is not copied to Cust_Nm here.
					SrvcTax_Ret_Mn lNewCat = lCategory.STxRetMn[mCategoryCtr];
					ProcessClause3F(lNewCat);
				}
			}
			ConvertedValues();
		}

		private void ConvertedValues()
		{
			dicReplacements["DEFOLT_FIN_YR"] = ConstantsYears.YearFinNext;
			// Day and month have two digits and the year four, separated by slashes.
			dicReplacements["TODAYS_DATE"] = DateTime.Now.ToString("dd/MM/yyyy");
			dicReplacements["DEFOLT_PLACE"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_Place");
		}

		private void Replacement()
		{
			// Dictionary Keys and Values enumerate in the same order, so the two arrays stay
			// paired by index.
			List<string> lList1 = new List<string>(dicReplacements.Keys);
			List<string> lList2 = new List<string>(dicReplacements.Values);
			report.AddReplacements(lList1.ToArray(), lList2.ToArray());
		}
	}
}
