/*
 * Builds a one-deductee certificate report from a stored template. It fills a dictionary of
 * placeholder keys with client, deductor and deductee values, writes the template resource to a
 * file, and passes all keys and values to the report as replacements. With 12 or fewer entries,
 * each entry fills numbered template slots. With more, a slot row carries an annexure note and a
 * separate table of all entries is added after a page break. The dictionary must be complete
 * before Replacement runs, because Replacement copies it at that moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using abstraction.reporting;
using log4net;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Forms;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Forms;


namespace BrileNex.eTds0809.Reports
{
	internal class Rep_TdsF27d : iTaxRLogic
	{
		private static ILog sLogger = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The row most recently added to a table; later steps use it to set borders.
		/// </summary>
		private iRow rr;
		private String[] rValues;

		private RoTdsF27d mRepOptions = null;
		private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
		private long mDdctee = 0;
		/// <summary>
		/// Challans keyed by Ctr, filled in ConstructContent, so entries can find their challan
		/// through Chlln_Link.
		/// </summary>
		private Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();
		/// <summary>
		/// Placeholder key to text map. Later writes to the same key replace earlier ones.
		/// </summary>
		private Dictionary<string, string> mDicData2Replace = new Dictionary<string, string>();

		internal Rep_TdsF27d(RoTdsF27d pOptions, long pDdctee, iClientInterface pClient)
			: base(pOptions)
		{
			mRepOptions = pOptions;
			mDdctee = pDdctee;
			mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
		}

		public override void DefineLogic()
		{
			ConstructContent();
		}

		internal void ConstructContent()
		{
			foreach (Tds_Challan tChln in mRepOptions.TdsDataInfo.TdsChlns)
			{
				// Indexer assignment, so if two challans share a Ctr the later one wins rather
				// than throwing.
				mDicDataChlln[tChln.Ctr] = tChln;
			}
			Tds_DE_Coll lTmpDeColl = new Tds_DE_Coll();
			lTmpDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
			Tds_DE_Coll lRowDeC = new Tds_DE_Coll();
			lRowDeC = lTmpDeColl.FilterByDdctee(mDdctee);
			// The entries are sorted here, so lRowDeC.ToArray()[0] below is the first sorted
			// entry. Its section and deductee head the report.
			lRowDeC.SortByDdeeSctnBPdate();
			//- get the deductee m
			Tds_MstDdctee lMstDdcteeC = new Tds_MstDdctee();
			lMstDdcteeC = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, mDdctee);

			// The default period is the full range. A month above zero narrows it to that single
			// month.
			DateTime lDtFrom = new DateTime(2008, 4, 1);
			DateTime lDtTo = new DateTime(ConstantsYears.EYr, 3, 31);
			if (mRepOptions.TdsDataInfo.TdsMonth > 0)
			{
				// Months 1 to 3 fall in the following calendar year. For example, TdsMonth 2 gives
				// 1 Feb 2009 to the end of Feb 2009, while TdsMonth 7 gives July 2008.
				int lYYYY = 2008 + ((mRepOptions.TdsDataInfo.TdsMonth < 4) ? 1 : 0);
				lDtFrom = new DateTime(lYYYY, mRepOptions.TdsDataInfo.TdsMonth, 1);
				lDtTo = UtilsDate.EndOfMonth(lYYYY, mRepOptions.TdsDataInfo.TdsMonth);
			}
			Create_Repl(lMstDdcteeC);
			double lAmtTot = 0;
			// Twelve or fewer entries go into the template's numbered slots. Create_AnexRepl_Mn
			// reads element 0, so at least one entry is expected.
			if (!(lRowDeC.Count > 12))
			{
				lAmtTot = Create_AnexRepl_Mn(lRowDeC.ToArray(), lDtFrom, lDtTo);
			}
			Generate_F27d_Tmplt();
			if (lRowDeC.Count > 12)
			{
				// In the annexure case the slot rows are not filled from entries. Row index 5
				// instead gets "As per Annexure" across three cells, with non-breaking spaces as
				// padding.
				Create_Repl_TmpltMstDDctee(lRowDeC.ToArray()[0].Ddee_Id, lDtFrom, lDtTo);
				mDicData2Replace["Tds_DataNtry.Amt_Surchrg.5"] = "As\u00A0\u00A0";
				mDicData2Replace["Tds_DataNtry.Amt_ECss.5"] = "per\u00A0\u00A0";
				mDicData2Replace["Tds_DataNtry.Tot_TaxSurEcss_Ddctd.5"] = "Annexure\u00A0";

				lAmtTot = Create_AnexRepl_Sub(lRowDeC.ToArray(), lMstDdcteeC, lDtFrom, lDtTo);
			}

			// The total comes from whichever branch ran: the slot entries or the annexure entries.
			mDicData2Replace["TdsAmtWords"] = NumberInWordsChlln.Figures2WordsIndian(lAmtTot) + "";

			// Must be last, since it copies the dictionary as it stands.
			Replacement();
		}

		private void Create_Repl(Tds_MstDdctee pDdcteeM)
		{
			//client's info
			uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData);
			uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData.ClyPersonal);
			uITR.GetCorrAddrs(mDicData2Replace, mRepOptions.ClyAllData, mDicData2Replace);
			//rest of mst data
			uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.TdsDataInfo.MstDedctr);
			// Each quarter's receipt number falls back to "Return Not Filed" when the stored value
			// has no content.
			mDicData2Replace["Q1_RcptNo"] = (UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q1_RcptNo27e_Org)
				? mRepOptions.TdsDataInfo.MstDedctr.Q1_RcptNo27e_Org : "Return Not Filed");
			mDicData2Replace["Q2_RcptNo"] = (UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q2_RcptNo27e_Org)
				? mRepOptions.TdsDataInfo.MstDedctr.Q2_RcptNo27e_Org : "Return Not Filed");
			mDicData2Replace["Q3_RcptNo"] = (UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q3_RcptNo27e_Org)
				? mRepOptions.TdsDataInfo.MstDedctr.Q3_RcptNo27e_Org : "Return Not Filed");
			mDicData2Replace["Q4_RcptNo"] = (UtilsString.HasContent(mRepOptions.TdsDataInfo.MstDedctr.Q4_RcptNo27e_Org)
				? mRepOptions.TdsDataInfo.MstDedctr.Q4_RcptNo27e_Org : "Return Not Filed");

			//deductee M
			uITR.CreateReplFromObject(mDicData2Replace, pDdcteeM);
			// Written after the object copies, so this key always holds FullName even if
			// CreateReplFromObject set it earlier.
			mDicData2Replace["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;
		}

		private void Generate_F27d_Tmplt()
		{
			FileStream lFs27d = null;
			// The template is written next to the report file with "_1" appended, and the file is
			// registered with the report first.
			String lFileName27d = mRepOptions.ReportFile + "_1";
			iFile lFile27d = report.AddFile(new FileInfo(lFileName27d));
			String lRTemplate = "Tds_27D";
			try
			{
				lFs27d = new FileStream(lFileName27d, FileMode.Create);
				// Any failure, including a missing resource, is only logged. The report goes on
				// without the template bytes.
				Byte[] bytes = (Byte[])ReportTemplates.ResourceManager.GetObject(lRTemplate);
				lFs27d.Write(bytes, 0, bytes.Length);
			}
			catch (Exception ex27d)
			{
				sLogger.Error("Error while getting Template : " + lRTemplate + "\n Error : " + ex27d);
			}
			finally
			{
				if (lFs27d != null)
				{
					try
					{
						// Errors while closing are swallowed so they cannot mask the write result.
						lFs27d.Close();
					}
					catch
					{ }
				}
			}
		}

		/// <summary>
		/// The annexure page has two parts. A two-column header table shows client, deductee,
		/// section and period. A detail table follows with one numbered row per entry. The method
		/// returns the sum of Tot_TaxSurEcss_Ddctd over all entries. The section shown is taken
		/// from the first entry only.
		/// </summary>
		private double Create_AnexRepl_Sub(Tds_DataNtry[] pDdctees, Tds_MstDdctee pMstDdctee, DateTime pDtFrom, DateTime pDtTo)
		{
			//-- First Page
			Report.AddPageBreak();
			iTable lTb1 = ConstructDefinedTable(report, 130,
				new int[] { 59, 0 },
				new global::abstraction.reporting.RHAlignment[] { RHAlignment.Left, RHAlignment.Left });

			rValues = new String[] { mRepOptions.ClyAllData.FullName, "Deductee : " + pMstDdctee.De_Name };
			rr = AddRowToTable(rValues, lTb1);

			Tds_MstSectn lMstSectn = new Tds_MstSectn().GetBySectnCd(pDdctees[0].Tds_SectnCd);
			rValues = new String[] { lMstSectn.Tds_Sectn + " - " + lMstSectn.Desc,
					"Period :" + pDtFrom.ToString("dd/MM/yyyy") + " - " + pDtTo.ToString("dd/MM/yyyy") };
			rr = AddRowToTable(rValues, lTb1);
			int[] lColSizes = new int[] { 3, 0, 12, 12, 12, 12, 13, 7, 9, 12, 10 };
			RHAlignment[] lColAlignment = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right,
				RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right,
				RHAlignment.Right };
			iTable lTb2 = ConstructDefinedTable(report, 130, lColSizes, lColAlignment);
			T_Hdg(lTb2);
			int lSrl = 1;

			double lAmt = 0;
			foreach (Tds_DataNtry lRowDe in pDdctees)
			{
				this.PrintRow(lTb2, lRowDe, lSrl);
				lSrl += 1;

				lAmt += lRowDe.Tot_TaxSurEcss_Ddctd;
			}
			// rr here is the last detail row added by PrintRow.
			rr.Borders = RBorders.AroundNSides;
			lTb2.TextSize = RTextSize.Small;

			return lAmt;
		}

		private void Create_Repl_TmpltMstDDctee(long pDdee_Id, DateTime pDtFrom, DateTime pDtTo)
		{
			Tds_MstDdctee lMstDdctee = new Tds_MstDdctee();
			lMstDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, pDdee_Id);

			// Parts are joined with single spaces. Trim removes only the outer spaces, so empty
			// middle parts leave doubled spaces.
			String lDdcteeAddrs = lMstDdctee.De_Addrs1 + " " + lMstDdctee.De_Addrs2 + " " +
				lMstDdctee.De_Addrs3 + " " + lMstDdctee.De_Addrs4 + " " + lMstDdctee.De_City +
				" " + States.GetName(lMstDdctee.De_State,false) + " " + lMstDdctee.De_Pin;
			mDicData2Replace["Ddctee.AddrsToPrint"] = lDdcteeAddrs.Trim();

			mDicData2Replace["Prd_From"] = pDtFrom.ToString("dd/MM/yyyy");
			mDicData2Replace["Prd_To"] = pDtTo.ToString("dd/MM/yyyy");
		}

		/// <summary>
		/// Fills numbered slot keys 0 to n-1 for each entry. It also sets the section text,
		/// deductee address and period, and certificate date and number from the first entry, then
		/// returns the summed total.
		/// </summary>
		private double Create_AnexRepl_Mn(Tds_DataNtry[] pDdctees, DateTime pDtFrom, DateTime pDtTo)
		{
			int i = 0;
			double lAmt = 0;
			Tds_MstSectn lMstSectn = new Tds_MstSectn().GetBySectnCd(pDdctees[0].Tds_SectnCd);
			// The section description is split into two lines of width 24, for the Pay_Nature1 and
			// Pay_Nature2 slots.
			String[] lSlicedDesc = TaxUtils.SplitLines(lMstSectn.Desc, 24, 2);
			mDicData2Replace["Pay_Nature1"] = lSlicedDesc[0];
			mDicData2Replace["Pay_Nature2"] = lSlicedDesc[1];

			Create_Repl_TmpltMstDDctee(pDdctees[0].Ddee_Id, pDtFrom, pDtTo);

			Tds_MstDdctee lMstDdctee = new Tds_MstDdctee();
			lMstDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, pDdctees[0].Ddee_Id);


			mDicData2Replace["Crtfct_FrnshgDt_Str"] = pDdctees[0].Crtfct_FrnshgDt_Str;
			// The certificate number is set only when it is non-zero. It is prefix + number +
			// suffix; for example "AB" + 17 + "C" gives "AB17C".
			if (pDdctees[0].Crtfct_No != 0)
			{
				String lCertNo = mRepOptions.TdsDataInfo.MstDedctr.CertNo_Prfx.Trim()
					+ pDdctees[0].Crtfct_No + mRepOptions.TdsDataInfo.MstDedctr.CertNo_Sffx.Trim();
				mDicData2Replace["Crtfct_No"] = lCertNo;
			}

			foreach (Tds_DataNtry lRowDe in pDdctees)
			{
				// Keys use a 0-based index and the printed serial is 1-based: slot 0 shows "1".
				mDicData2Replace["iSrl." + i] = "" + (i + 1);
				uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Cr_Pay_Amt." + i, lRowDe.Cr_Pay_Amt);
				mDicData2Replace["Tds_DataNtry.Cr_Pay_Date_Str." + i] = lRowDe.Cr_Pay_Date_Str;
				uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Amt_Tds." + i, lRowDe.Amt_Tds);
				uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Amt_Surchrg." + i, lRowDe.Amt_Surchrg);
				uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Amt_ECss." + i, lRowDe.Amt_ECss);
				uITR.ParseReplValueByType(mDicData2Replace, "Tds_DataNtry.Tot_TaxSurEcss_Ddctd." + i, lRowDe.Tot_TaxSurEcss_Ddctd);
				Tds_Challan lDataChlln = new Tds_Challan();
				// When no challan matches, that slot's challan keys stay unset.
				if (mDicDataChlln.TryGetValue(lRowDe.Chlln_Link, out lDataChlln))
				{
					String lSlNo = ((UtilsString.HasContent(lDataChlln.Chln_SrlNo))
						? lDataChlln.Chln_SrlNo : lDataChlln.Chln_TvNo);
					mDicData2Replace["Tds_Challan.Bnk_BSR_Cd." + i] = lDataChlln.Bnk_BSR_Cd;
					mDicData2Replace["Tds_Challan.TaxPd_toCG_Dt_Str." + i] = lDataChlln.TaxPd_toCG_Dt_Str;
					mDicData2Replace["Tds_Challan.ChqDD_No." + i] = lDataChlln.ChqDD_No;
					mDicData2Replace["Chln_SrlTvNo." + i] = lSlNo;
				}
				i += 1;

				lAmt += lRowDe.Tot_TaxSurEcss_Ddctd;
			}

			return lAmt;
		}

		private void PrintRow(iTable iTbl, Tds_DataNtry pRowDe, int pSrl)
		{
			Tds_Challan lChllnD = new Tds_Challan();
			// TryGetValue leaves the out value null on a miss. A blank challan is put in its place
			// so the row still prints, with empty challan cells.
			if (!mDicDataChlln.TryGetValue(pRowDe.Chlln_Link, out lChllnD))
			{
				lChllnD = new Tds_Challan();
			}
			// Shows Chln_SrlNo, or Chln_TvNo when the serial number has no content.
			String lSlNo = ((UtilsString.HasContent(lChllnD.Chln_SrlNo))
				? lChllnD.Chln_SrlNo : lChllnD.Chln_TvNo);
			rValues = new String[] { 
					pSrl.ToString(),
					FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt,2),
					pRowDe.Cr_Pay_Date_Str,
					FormatHelper.Num2Pic(pRowDe.Amt_Tds,2),
					FormatHelper.Num2Pic(pRowDe.Amt_Surchrg,2),
					FormatHelper.Num2Pic(pRowDe.Amt_ECss,2),
					FormatHelper.Num2Pic(pRowDe.Tot_TaxSurEcss_Ddctd,2),
					lChllnD.ChqDD_No,
					lChllnD.Bnk_BSR_Cd,
					lChllnD.TaxPd_toCG_Dt_Str,
					lSlNo	};
			rr = AddRowToTable(rValues, iTbl);
		}

		private void T_Hdg(iTable iTbl)
		{
			// Eleven headings, one for each width in lColSizes.
			String[] lTHdg = new String[] { "Srl", "Amount received / Debited", "Date of Receipt/Debit",
				"TCS Rs.", "Surcharge Rs.", "Education cess Rs.", 
				"Total Tax deposited Rs.", "Cheque / DD No. (if any)", "B S R code of  Bank branch",
				"Date on which Tax deposited (dd/mm/yy)","Transfer Voucher / Challan Identification No."};

			rr = AddRowToTable(lTHdg, iTbl);
			rr.Borders = RBorders.AllBorders;
		}

		private void Replacement()
		{
			// Keys and Values of the same unchanged Dictionary enumerate in matching order, so
			// index i pairs each key with its value.
			List<String> lKeys = new List<String>(mDicData2Replace.Keys);
			List<String> lValues = new List<String>(mDicData2Replace.Values);
			for (int i = 0; i < lValues.Count; i++)
			{
				// Values exactly equal to "dd/mm/yyyy" are replaced with an empty string.
				if ("dd/mm/yyyy".Equals(lValues[i]))
				{
					lValues[i] = String.Empty;
				}
			}
			report.AddReplacements(lKeys.ToArray(), lValues.ToArray());
		}

	}
}
