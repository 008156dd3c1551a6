/*
 * Holds the interest report options and builds the interest report. RoTdsIntCalRep carries the
 * deductee filter, rate, date range, rounding flag, client and data. Rep_TdsIntCalcu writes a
 * header with the period, then groups entries by deductee and, within each deductee, by section.
 * Each group is handed to TdsIntCalcu, and its processed rows and a subtotal row are printed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using log4net;
using abstraction.reporting;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Reports;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;
using tattva2.forms;

namespace BrileNex.eTds0809.Reports
{
	internal class RoTdsIntCalRep : ReportOptionsBasic
	{
		private iClientInterface mClientInterface = null;
		private Tds_DataIntInfo mTdsIntInfo = null;

		eRepAllPartic mInt_Ddee = eRepAllPartic.All;
		/// <summary>
		/// Used only when Int_Ddee is Partic.
		/// </summary>
		long mDdee_Id = -1;
		double mInt_Rate = 0;
		DateTime mDateFrom = new DateTime(2008, 4, 1);
		/// <summary>
		/// The default range runs from 1 Apr 2008 to 31 Mar of ConstantsYears.EYr.
		/// </summary>
		DateTime mDateTo = new DateTime(ConstantsYears.EYr, 3, 31);
		bool mInt_RoundOff = true;
		Mst_Cly_Off mClyAllData = null;

		public RoTdsIntCalRep(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
			: base(pClientInfo, eModules.IntCalu_Report, pDisplayReport)
		{
			mClientInterface = pClientInterface;
		}

		[System.ComponentModel.Browsable(true)]
		public eRepAllPartic Int_Ddee
		{
			get { return mInt_Ddee; }
			set { mInt_Ddee = value; }
		}

		public long Int_Ddee_Id
		{
			get { return mDdee_Id; }
			set { mDdee_Id = value; }
		}

		public double Int_Rate
		{
			get { return mInt_Rate; }
			set { mInt_Rate = value; }
		}

		public DateTime DateFrom
		{
			get { return mDateFrom; }
			set { mDateFrom = value; }
		}

		[tattva2.forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public String Int_DtFrom_Str
		{
			get { return UtilsDate.DateToString(DateFrom); }
			set { DateFrom = UtilsDate.StringToDate(value); }
		}

		public DateTime DateTo
		{
			get { return mDateTo; }
			set { mDateTo = value; }
		}

		[tattva2.forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public String Int_DtTo_Str
		{
			get { return UtilsDate.DateToString(DateTo); }
			set { DateTo = UtilsDate.StringToDate(value); }
		}
		public bool Int_RoundOff
		{
			get { return mInt_RoundOff; }
			set { mInt_RoundOff = value; }
		}
		public Mst_Cly_Off ClyAllData
		{
			get { return mClyAllData; }
			set { mClyAllData = value; }
		}
		public Tds_DataIntInfo TdsIntInfo
		{
			get { return mTdsIntInfo; }
			set { mTdsIntInfo = value; }
		}


	}

	internal class Rep_TdsIntCalcu : iTaxRLogic
	{
		private iRow rr;
		private String[] rValues;

		private RoTdsIntCalRep mRepOptions = null;
		private Tds_IntColl mDeColl = new Tds_IntColl();

		/// <summary>
		/// Seven widths and alignments, one per column in Int_Hdg and PrintRow.
		/// </summary>
		int[] iKSz = new int[] { 12, 0, 3, 13, 13, 5, 11 };
		RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left,RHAlignment.Center, RHAlignment.Right,RHAlignment.Right,
			RHAlignment.Right,RHAlignment.Right };

		internal Rep_TdsIntCalcu(RoTdsIntCalRep pOptions, iClientInterface pClient)
			: base(pOptions)
		{
			mRepOptions = pOptions;
			mDeColl.AddRange(mRepOptions.TdsIntInfo.Tds_IntNtrys);
		}

		public override void DefineLogic()
		{
			String lRepSubT = " [ For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + " ]";
			String lCpny = mRepOptions.ClyAllData.FullName;
			ConstructCommonHeader(lCpny, new string[] { "Interest Calculation Report", lRepSubT });
			ConstructContent_Ddctee();
		}

		internal void ConstructContent_Ddctee()
		{
			//construct the table
			iTable lTb2 = ConstructDefinedTable(report, 95, iKSz, lrc);
			Int_Hdg(lTb2);
			double lTotCrPay;
			Tds_IntColl lRowDeCAll = new Tds_IntColl();
			// Partic keeps only the chosen deductee's entries; any other choice keeps all entries.
			if (mRepOptions.Int_Ddee == eRepAllPartic.Partic)
			{
				lRowDeCAll = mDeColl.FilterByDdctee(mRepOptions.Int_Ddee_Id);
			}
			else
			{
				lRowDeCAll = mDeColl;
			}
			if (lRowDeCAll.Count > 0)
			{
				lRowDeCAll.SortByDdeeSctnBPdate();
				List<long> lDdctee = new List<long>();
				foreach (Tds_Data_Int lDataInt in lRowDeCAll.ToArray())
				{
					// A deductee is listed if at least one entry falls inside the inclusive date
					// range. The list keeps first-seen order from the sorted collection.
					if (lDataInt.Cr_Pay_Date >= mRepOptions.DateFrom && lDataInt.Cr_Pay_Date <= mRepOptions.DateTo)
					{
						if (!lDdctee.Contains(lDataInt.Ddee_Id))
						{
							lDdctee.Add(lDataInt.Ddee_Id);
						}
					}
				}
				foreach (long lDdctee_Id in lDdctee)
				{
					Tds_IntColl lRowDeCAllDdctee = new Tds_IntColl();
					// All of the deductee's entries are passed on, including those outside the
					// range. The range itself goes to TdsIntCalcu.
					lRowDeCAllDdctee = lRowDeCAll.FilterByDdctee(lDdctee_Id);
					lRowDeCAllDdctee.SortByDdeeSctnBPdate();
					//get the Mst for ddctee
					Tds_MstDdctee lDdcteeM = new Tds_MstDdctee();
					lDdcteeM = Tds_MstDdctee.GetDedctee(mRepOptions.TdsIntInfo.Mst_Ddctees, lDdctee_Id);

					// The heading row shows the name and rate, for example "  [@ 1.5%]" after the
					// name.
					String lRowH0 = lDdcteeM.De_Name + "  [@ " + mRepOptions.Int_Rate + "%]";
					rValues = new String[] { lRowH0, "", "", "", "", "", "" };

					rr = AddRowToTable(rValues, lTb2, 0, 5);
					rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

					Tds_Data_Int[] lRowDeCAllDdcteeSctnD = lRowDeCAllDdctee.ToArray();
					List<String> lSectnD = new List<string>();
					foreach (Tds_Data_Int lDataInt in lRowDeCAllDdcteeSctnD)
					{
						if (!lSectnD.Contains(lDataInt.Tds_SectnCd))
						{
							lSectnD.Add(lDataInt.Tds_SectnCd);
						}
					}
					foreach (String lSctnCd in lSectnD)
					{
						Tds_IntColl lRowDeCAllDdcteeSectn = new Tds_IntColl();
						lRowDeCAllDdcteeSectn = lRowDeCAllDdctee.FilterBySectn(lSctnCd);
						Tds_Data_Int[] lRowDeA = lRowDeCAllDdcteeSectn.ToArray();

						lTotCrPay = 0;

						// TdsIntCalcu does the interest work for one deductee-section group. Its
						// mProcessedIntDatas rows are printed, and TotIntAmt gives the group
						// interest total.
						TdsIntCalcu lTdsIntCalcu = new TdsIntCalcu(lRowDeA, mRepOptions.Int_Rate,mRepOptions.DateFrom,mRepOptions.DateTo,mRepOptions.Int_RoundOff);
						foreach (Tds_Data_Int lDataInt in lTdsIntCalcu.mProcessedIntDatas)
						{
							PrintRow(lDataInt, lTb2);
							lTotCrPay += lDataInt.Cr_Pay_Amt;
						}

						// The subtotal row puts the summed Cr_Pay_Amt of the printed rows in
						// column 3 and the group's total interest in column 6.
						rValues = new String[] { "", "", "", FormatHelper.Num2Pic(lTotCrPay, 2),"","",FormatHelper.Num2Pic(lTdsIntCalcu.TotIntAmt,2,2)};
						rr = AddRowToTable(rValues, lTb2);
						rr[6].TotalCell = RTotals.Col;
					}
				}
			}
		}

		private void PrintRow(Tds_Data_Int pRowDe, iTable iTbl)
		{
			rValues = new String[] { 
					pRowDe.Cr_Pay_Date_Str,
					pRowDe.Nrrtn,
					TdsNtryType.sValue[pRowDe.Ntry_Type],
					FormatHelper.Num2Pic(pRowDe.Cr_Pay_Amt,2),
					FormatHelper.Num2Pic(pRowDe.Cum_Bal,2),
					FormatHelper.Num2Pic(pRowDe.Days,0),
					FormatHelper.Num2Pic(pRowDe.Amt_Int,2,2)
				};

			rr = AddRowToTable(rValues, iTbl);
		}

		private void Int_Hdg(iTable iTbl)
		{
			String[] lTHdg = new String[] { "Date", "Narration", "Typ", "Cr/Pay-Amount", "Cumulative Bal.", "No.of Days", "Interest Amount"};
			iRow lHdgRow = AddRowToTable(lTHdg, iTbl);
			lHdgRow.Borders = RBorders.AllBorders;
		}
	}
}
