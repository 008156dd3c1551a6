/*
 * Fills a challan template by text replacement. constructContent collects tag-to-text pairs from
 * the client record, the assessment and financial years, and the challan amounts. It picks a
 * template code from the challan's P_Fix_Cd and writes the template resource named "Chln_" plus
 * that code to a file added to the report. Replacement runs last and hands every collected pair to
 * the report at once.
 */
using System;
using System.IO;
using System.Collections.Generic;

using log4net;
using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;


namespace BrileNex.ITax0809.Reports {
	sealed internal class RepoChln : iTaxRLogic {
		static ILog sLogger = LogManager.GetLogger( typeof( RepoChln ).FullName );

		#region class variables

		RoChallan mRepOptions = null;

		/// <summary>
		/// Filled by constructContent and read by Replacement; a later assignment to the same tag
		/// replaces an earlier one.
		/// </summary>
		Dictionary<string, string> dicReplacements = new Dictionary<string, string>();

		#endregion


		#region Constructor

		internal RepoChln( RoChallan pOptions )  : base( pOptions )
		{
			mRepOptions = pOptions;
		}
		#endregion


		public override void DefineLogic()
		{
			constructContent();
		}

		private void constructContent()
		{
			// Client-level values go in first, then personal values, so a personal value with the
			// same tag wins.
			uITR.CreateReplFromObject( dicReplacements, mRepOptions.ClientAllData );
			uITR.CreateReplFromObject( dicReplacements, mRepOptions.ClientAllData.ClyPersonal );

			uITR.GetCorrAddrs( dicReplacements, mRepOptions.ClientAllData, dicReplacements );
			// DEFOLT_FIN_YR set here is replaced near the end by strChlnFinYr, which differs only
			// for the "Nxt" codes that change it.
			dicReplacements["DEFOLT_ASS_YR"] = ConstantsYears.YearAss;
			dicReplacements["DEFOLT_FIN_YR"] = ConstantsYears.YearFin;

			// Set after the object-based fill so the full name replaces any value that fill put
			// under this tag.
			dicReplacements["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClientAllData.FullName;

			double rsTax = 0, rsCess = 0, rsSCess = 0, rsInt = 0, rsPnlty = 0, rsOthrs = 0, rsTot = 0;

			// Defaults used when P_Fix_Cd matches no case: template code "280", current years, and
			// empty pay-mode and tax markers.
			string sAsYr4 = "280";
			string strChlnAssYr = ConstantsYears.YearAss;
			string strChlnFinYr = ConstantsYears.YearFin;

			string strAstrk = " * * *";
			string sChlnPyMd = "";
			string sChlnTax = "";

			switch( mRepOptions.Challan.P_Fix_Cd )
			{
				#region I-Tax
				case "009Chln_AdvNxt":
					sAsYr4 = "280";
					strChlnAssYr = ConstantsYears.YearAssNext;
                    sChlnPyMd = "1";
					break;
				case "083_SaTax":
					sAsYr4 = "280";
                    sChlnPyMd = "2";
                    break;
				case "009Chln_TaxOnRA":
                    sAsYr4 = "280";
                    sChlnPyMd = "3";
                    break;
				#endregion


				#region Tax Deducted At Source
				case "009Chln_TdsCur":
				case "009Chln_TdsNxt":
					sAsYr4 = "281";
					if (mRepOptions.Challan.P_Fix_Cd == "009Chln_TdsCur")
						strChlnAssYr = ConstantsYears.YearAss;
					else
						strChlnAssYr = ConstantsYears.YearAssNext;
					break;
				#endregion

				#region Tax Collected At Source
				case "009Chln_SttCur":
				case "009Chln_WltxTxCur":
				case "009Chln_WltxTxNxt":
					sAsYr4 = "282";
					if (mRepOptions.Challan.P_Fix_Cd == "009Chln_WltxTxNxt")
						strChlnAssYr = ConstantsYears.YearAssNext;
					else
						strChlnAssYr = ConstantsYears.YearAss;
					// Only "009Chln_WltxTxNxt" moves the financial year to the next one; the other
					// two codes keep the current year.
					strChlnFinYr = mRepOptions.Challan.P_Fix_Cd == "009Chln_WltxTxNxt" ? ConstantsYears.YearFinNext : strChlnFinYr;
					break;
				#endregion


				#region Fringe Benefit Tax
				case "FbtChln_FbtCur":
				case "FbtChln_FbtNxt":
					sAsYr4 = "283";
					sChlnPyMd = "1";
                    sChlnTax = "2";
					if (mRepOptions.Challan.P_Fix_Cd == "FbtChln_FbtCur")
						strChlnAssYr = ConstantsYears.YearAss;
					else
						strChlnAssYr = ConstantsYears.YearAssNext;
					strChlnFinYr = mRepOptions.Challan.P_Fix_Cd == "FbtChln_FbtCur" ? strChlnFinYr : ConstantsYears.YearFinNext;
					break;
				case "FbtChln_FbtSa":
					sAsYr4 = "283";
                    sChlnPyMd = "2";
                    sChlnTax = "2";
					break;
				#endregion
			}

			#region get challan template
			FileStream fs = null;
			// The output file is the report file name with "_1" appended; it is added to the
			// report before its contents are written.
			string tmpPdf = mRepOptions.ReportFile + "_1";
			iFile pdf = report.AddFile(new FileInfo(tmpPdf));
			try
			{
				fs = new FileStream(tmpPdf, FileMode.Create);
				// Any failure here, including a resource that is not found, is logged and not
				// rethrown, so building the replacements goes on.
				byte[] template = (byte[])ReportTemplates.ResourceManager.GetObject("Chln_" + sAsYr4);
				fs.Write(template, 0, template.Length);
			}
			catch (Exception exx)
			{
				sLogger.Error("Error while getting Challan Template : Chln_" + sAsYr4 + "\n Error : " + exx);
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
			#endregion


			#region instantiate file, get replacements
			rsTax = mRepOptions.Challan.Rs_Tax;
			rsCess = mRepOptions.Challan.Rs_EduCss;
			rsSCess = mRepOptions.Challan.Rs_SurC;
			rsInt = mRepOptions.Challan.Rs_Int;
			rsPnlty = mRepOptions.Challan.Rs_Pnlty;
			rsOthrs = mRepOptions.Challan.Rs_Othrs;
			// For example tax 10000, education cess 300 and interest 500 with other parts zero
			// give a total of 10800.
			rsTot = rsTax + rsCess + rsSCess + rsInt + rsPnlty + rsOthrs;
			string chqNo = mRepOptions.Challan.Chq_No;
			string drnOn = mRepOptions.Challan.Drawn_On;
			string totInWords = NumberInWordsChlln.Figures2WordsIndian(rsTot).ToString();
			NumberInWordsDecimal nunWrd = NumberInWordsChlln.Figures2WordsIndian(rsTot);
			NumberInWords nunWrds = nunWrd.WholeNum;
			

			#region hide e tax if zero
			// The format style for every amount depends only on whether the total is positive.
			eZeroStyle currStyle = rsTot > 0 ? eZeroStyle.Num : eZeroStyle.Unedit;
			
			dicReplacements["CHLN_Tax"] = FormatHelper.Num2Pic(rsTax, 2, currStyle);
			dicReplacements["CHLN_SurC"] = FormatHelper.Num2Pic(rsSCess, 2, currStyle);
			dicReplacements["CHLN_EduCss"] = FormatHelper.Num2Pic(rsCess, 2, currStyle);
			dicReplacements["CHLN_Int"] = FormatHelper.Num2Pic(rsInt, 2, currStyle);     
			dicReplacements["CHLN_Pnlty"] = FormatHelper.Num2Pic(rsPnlty, 2, currStyle);   
			dicReplacements["CHLN_Othr"] = FormatHelper.Num2Pic(rsOthrs, 2, currStyle);    
			dicReplacements["CHLN_Total"] = FormatHelper.Num2Pic(rsTot, 2, currStyle);
			#endregion


			// When no case set a pay mode, the key is just "Tck_Py"; the same holds for "Tck_Tax"
			// below.
			dicReplacements["Tck_Py"+sChlnPyMd] = "\uF0FC";
			// For template code "280" the status box depends on the client's status test for
			// "LTO"; for other codes it depends on Co_NonCo being 1.
			if (sAsYr4 == "280")
			{
				dicReplacements["Tck_S" + (Status.IsStatusTrue(mRepOptions.ClientAllData.Status, "LTO") ? "1" : "2")] = "\uF0FC";
			}
			else
			{
                dicReplacements["Tck_S" + (mRepOptions.Challan.Co_NonCo == 1 ? "1" : "2")] = "\uF0FC";
			}
			dicReplacements["Tck_Tax"+sChlnTax] = "\uF0FC";

			// For a positive total, an empty place-value part is filled with " * * *"; for a zero
			// total each part passes through unchanged.
			string sCrors = !FormatHelper.hasContent(nunWrds.Crores) && (rsTot > 0) ? strAstrk : nunWrds.Crores;
			dicReplacements["CHLN_Crore"] = sCrors; 
			string sLacs = !FormatHelper.hasContent(nunWrds.Lacs) && (rsTot > 0) ? strAstrk : nunWrds.Lacs;
			dicReplacements["CHLN_Lacs"] = sLacs;
			string sThous = !FormatHelper.hasContent(nunWrds.Thousands) && (rsTot > 0) ? strAstrk : nunWrds.Thousands;
			dicReplacements["CHLN_Thous"] = sThous;
			string sHundreds = !FormatHelper.hasContent(nunWrds.Hundreds) && (rsTot > 0) ? strAstrk : nunWrds.Hundreds;
			dicReplacements["CHLN_Hund"] = sHundreds;
			string sTens = !FormatHelper.hasContent(nunWrds.Tens) && (rsTot > 0) ? strAstrk : nunWrds.Tens;
			dicReplacements["CHLN_Tens"] = sTens;
			string sUnits = !FormatHelper.hasContent(nunWrds.Units) && (rsTot > 0) ? strAstrk : nunWrds.Units;  
			dicReplacements["CHLN_Units"] = sUnits; 
			// The words are left empty for a zero total.
			dicReplacements["CHLN_Words"] = rsTot > 0 ? totInWords + " Only" : "";
			dicReplacements["CHLN_ChqNo"] = chqNo;
			uITR.ParseReplValueByType(dicReplacements, "CHLN_ChqDt", mRepOptions.Challan.Chq_Dt);

			dicReplacements["CHLN_DrawnOn"] = drnOn;
			uITR.ParseReplValueByType(dicReplacements, "CHLN_ChlnDt", mRepOptions.Challan.Chln_Dt);
			dicReplacements["CHLN_TdsCd"] = mRepOptions.Challan.Tds_Code;
			dicReplacements["CHLN_FileNo"] = "File # " + mRepOptions.ClientAllData.Cust_Cd;
			dicReplacements["CHLN_ASS_YR"] = strChlnAssYr;
			// Overrides the default financial year set at the start with the year chosen by the
			// switch.
			dicReplacements["DEFOLT_FIN_YR"] = strChlnFinYr;

			// Must run after every tag is set, because it copies the dictionary at the moment of
			// the call.
			Replacement();
			#endregion
		}


		private void Replacement()
		{
			#region Put...Get tags to replace
			// Keys and Values of the same unchanged Dictionary enumerate in matching order, so the
			// two arrays pair up index by index.
			List<string> rlcKey = new List<string>( dicReplacements.Keys );
			List<string> rlcVal = new List<string>( dicReplacements.Values );

			report.AddReplacements( rlcKey.ToArray(), rlcVal.ToArray() );
			#endregion
		}
	}
}
