/*
 * Builds the "SALARY INCOME" annexure of a tax report and works out each employer's taxable
 * salary. Rows are written into report tables as it goes, and the yearly totals are saved for
 * other parts of the application. constructContent walks the employers one at a time. For each one
 * it adds the basic salary, then each allowance in parameter order, then perquisites, and then
 * subtracts section 10 allowances and other deductions. Each allowance helper returns a pair: the
 * taxable part, which is added to the employer's running total, and the exempt part, which goes
 * into the class-wide exempt total. Every method shares the scratch fields rr and rValues, so
 * their contents never outlive one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.Apps0809.Library;
using abstraction.reporting;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// Report logic for the salary annexure, built on iTaxRLogic. DefineLogic is the entry point.
	/// The accumulator fields below are added to for every employer and are not reset in this
	/// class, so one instance gives the totals for one run of constructContent.
	/// </summary>
	internal class RepSalary : iTaxRLogic
	{
		/// <summary>
		/// Scratch row, overwritten by almost every helper right after it adds a row, so later
		/// styling calls apply to the row just added.
		/// </summary>
		private iRow rr;
		/// <summary>
		/// Scratch cell values for the next row. Most tables have six columns: the item letter or
		/// number, the description, three inner amount columns (2 to 4), and the right-hand total
		/// column 5.
		/// </summary>
		private string[] rValues;
		private RoSalary mRepOptions = null;

		/// <summary>
		/// Page width passed to ConstructDefinedTable together with iKSz and lrc whenever a
		/// six-column table is built.
		/// </summary>
		private int iPgWdth = 76;
		/// <summary>
		/// Column sizes for the six-column layout. This array and lrc must keep the same length,
		/// one entry per column.
		/// </summary>
		private int[] iKSz = new int[6] { 2, 0, 10, 11, 11, 14 };
		/// <summary>
		/// Column alignment matching iKSz: the two text columns are left-aligned and the four
		/// amount columns are right-aligned.
		/// </summary>
		private RHAlignment[] lrc = new RHAlignment[6] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

		/// <summary>
		/// Figures from the last constructContent run, keyed by save name. The same entries are
		/// also passed to SaveAsFinalValue at the end of constructContent.
		/// </summary>
		public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();

		/// <summary>
		/// Sum over all employers of the basic salary less profession tax, saved as "Sal_WoAllce".
		/// </summary>
		private double mSalWoAllce = 0.0d;
		/// <summary>
		/// Exempt total: the exempt half of each allowance pair, plus section 10 allowances, plus
		/// the conveyance exemption from DedExemtn.
		/// </summary>
		private double mAllce10 = 0.0d;
		/// <summary>
		/// Taxable allowance total. It gains the taxable half of each allowance pair and loses the
		/// conveyance exemption, so that amount moves over to mAllce10.
		/// </summary>
		private double mAllcNotXmpt = 0.0d;

		/// <summary>
		/// Keeps the options for later use. It also loads mDicParamSlabs, which every limit and
		/// percentage lookup below reads by key, so the slab table must contain each key that those
		/// helpers ask for.
		/// </summary>
		internal RepSalary(RoSalary pOptions)
			: base(pOptions)
		{
			this.mRepOptions = pOptions;
			this.mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("01"); // A.Y. Slabs
		}

		#region << iTaxEFolio loader >>

		/// <summary>
		/// Writes nothing when the options carry no data. Otherwise it writes the header, the
		/// title, the salary body and the notes, in that order, so that the notes come after the
		/// content.
		/// </summary>
		public override void DefineLogic()
		{
			if (this.mRepOptions.Info.HasData)
			{
				this.constructPageHeader();
				this.constructPageTitle("SALARY INCOME");
				this.constructContent();
				this.AnxNotes();
			}
		}

		/// <summary>
		/// Fills the annexure header from the office information in the options.
		/// </summary>
		private void constructPageHeader()
		{
			this.ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}

		/// <summary>
		/// Passes the annexure notes from the options to the base class, which writes them.
		/// </summary>
		internal void AnxNotes()
		{
			base.AnxNotes(this.mRepOptions.Info.AnxNotes);
		}


		/// <summary>
		/// Builds the whole salary body. For each employer it computes a net figure dTot and adds
		/// it into the gross total. After the loop it writes the gross, profession tax and net
		/// rows, the optional TDS note, and saves every total.
		/// </summary>
		internal void constructContent()
		{
			iTable iTbl;

			// try and find out, how many companies have been worked for.
			Anx_Sal_Mn[] salCos = mRepOptions.Info.SalariesMn;
			// Holds the conveyance allowance item for the current employer, if there is one.
			// DedExemtn needs it later, so it is cleared at the start of every iteration so that
			// one employer's item is never applied to the next.
			Anx_Sal_Othr convAllce = null;
			// Profession tax summed over employers. It is subtracted from the gross at the end and
			// also decides whether the gross and profession tax rows appear.
			double totSalWtPft = 0;
			double dTotProf = 0;
			double dTotTds = 0;
			double dTotPqs = 0;
			double dTot = 0;

			int iSalNo;

			double salaryPerComp;
			// Gross salary summed over all employers. Each employer adds its dTot after
			// allowances, perks and deductions.
			double allowancesUnder_IT_Comp_1 = 0.0D;
			double deducns_IT_Comp_2;

			// With one employer, no per-employer subtotal row is written, and the total cells of
			// the final rows are styled differently.
			bool oneComp = salCos.Length == 1;
			string reportPara;

			for (iSalNo = 0; iSalNo < salCos.Length; iSalNo++)
			{
				convAllce = null;

				// dTot is the running figure for one employer. It starts at zero here and is shown
				// as that employer's subtotal row once deductions are done.
				dTot = 0.0D;
				Anx_Sal_Mn salCo = salCos[iSalNo];

				// Writes the employer heading and salary rows and returns Sal_Amt, which starts
				// the employer's total.
				salaryPerComp = this.SalaryMain(salCo, iSalNo);
				dTot += salaryPerComp;

				// save the following to refer at various places in the application
				mSalWoAllce += salaryPerComp - salCo.Prof_Tax;

				totSalWtPft += salCo.Prof_Tax;
				dTotProf += salCo.Prof_Tax;
				dTotTds += salCo.TDS;

				// Load all parameterStrings in the given order mentioned here
				Parameter[] pAr = MasterParams.Instance["01Al", 6];  // Params loaded in the given order
				// Groups this employer's allowance items by parameter code. Indexing by a code
				// gives the matching items, and Count is 0 when there are none.
				SalOthrColl others = new SalOthrColl(salCo.OthersAllc);

				foreach (Parameter pItem in pAr)
				{
					// A code with no items for this employer is skipped, so it writes no rows and
					// adds nothing to the totals.
					SalOthrColl someOthers = others[pItem.P_Fix_Cd];
					if (someOthers.Count > 0)
					{
						// Pair returned by each helper: [0] is the taxable amount, added to dTot
						// and mAllcNotXmpt; [1] is the exempt amount, added to mAllce10.
						double[] x = new double[2];
						switch (pItem.P_Fix_Cd)
						{
							// HRA, gratuity, voluntary retirement, leave encashment, commuted
							// pension and retrenchment each use only the first matching item; any
							// further items with the same code are ignored.
							case "01_Mn_HRA":
								x = this.HRA(someOthers[0]);
								dTot += x[0];
								break;

							case "01_Mn_Gratuity":
								x = this.Gratuity(salCo, someOthers[0]);
								dTot += x[0];
								break;

							case "01_Mn_VolRtrmnt":
								x = this.VolRtrmnt(salCo, someOthers[0]);
								dTot += x[0];
								break;

							case "01_Mn_LvEncshmnt":
								x = this.LvEncash(salCo, someOthers[0]);
								dTot += x[0];
								break;

							case "01_Mn_CmmtdPnsn":
								x = this.ComutdPnsn(salCo, someOthers[0]);
								dTot += x[0];
								break;

							case "01_Mn_Rtrncmnt":
								x = this.Rtrnchmnt(someOthers[0]);
								dTot += x[0];
								break;

							case "01_MnOthers":
								x = this.Others(someOthers, "01_MnOthers");
								dTot += x[0];
								break;

							// These items are left until after the perquisites, where Allwnc10
							// subtracts them. Here x stays {0, 0}, so the two accumulators below
							// do not change.
							case "01_MnAllwc10":
								// this is ignored here. we go where the control of processing enters into
								break;

							default:
								// Any other code is a single allowance. The conveyance item is
								// also kept so that DedExemtn can work out its exemption later.
								if (pItem.P_Fix_Cd == "01_Mn_ConvncAllwc")
								{
									convAllce = someOthers[0];
								}
								x = this.SingleItem(someOthers[0], pItem.P_Fix_Cd);
								dTot += x[0];
								break;
						}

						// sum up allowances which are not exempted , and which are exempted under u/s 10
						// again, facilitating display of same!!
						mAllcNotXmpt += x[0];
						mAllce10 += x[1];
					}
				}

				// Perks loading ...

				double dPrqs = this.Perks(salCo, dTot);
				dTotPqs += dPrqs;
				dTot += dPrqs;

				// Allowance 10's loading ...

				SalOthrColl allwce10s = others["01_MnAllwc10"];
				if (allwce10s.Count > 0)
				{
					double x0 = this.Allwnc10(allwce10s.ToArray(), dTot);
					dTot -= x0;
					mAllce10 += x0;
				}

				// Deductions & Exemptions loading ...

				// this has also the possibility building up display for allowances that are exempted from tax
				double[] x1 = this.DedExemtn(salCo.OthersDedn, convAllce, dTot);
				dTot -= x1[0];

				// sum up allowances which are not exempted , and which are exempted under u/s 10
				// again, facilitating display of same!!
				mAllce10 += x1[1];
				mAllcNotXmpt -= x1[1];

				// This tot display is to become the first row of next table
				// so , header is designed for next report - with a navigator string too!!
				iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);
				if (!oneComp)
				{
					// With several employers, each one's net total is written as a single
					// right-column row.
					rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(dTot, 2) };
					rr = this.AddRowToTable(rValues, iTbl);
					rr[5].TotalCell = RTotals.DTop;
				}

				allowancesUnder_IT_Comp_1 += dTot;
			}  // for each comp ...

			// Separates the employer blocks from the summary table.
			if (!oneComp)
			{
				report.AddPara();
			}

			// finish off the whole thing !!
			int[] iJay = new int[] { 0, 12, 14 };
			RHAlignment[] lrci = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
			iTbl = ConstructDefinedTable(report, iPgWdth, iJay, lrci);

			// The gross and profession tax rows appear only when some profession tax was paid.
			// Otherwise the net row below stands alone, because gross equals net.
			if (totSalWtPft > 0)
			{
				// a two row tables!
				rValues = new string[3] { "Gross Income Assessable under 'SALARIES'", "", FormatHelper.Num2Pic(allowancesUnder_IT_Comp_1, 2) };
				rr = this.AddRowToTable(rValues, iTbl);
				if (oneComp)
				{
					rr[2].TotalCell = RTotals.Normal;
				}

				rValues = new string[3] { "Less :- Profession Tax (Section 16(iii))", "", FormatHelper.Num2Pic(totSalWtPft, 2) };
				rr = this.AddRowToTable(rValues, iTbl);
			}

			// Net salary = gross − profession tax. Example: gross 300000 and profession tax 2500
			// give 297500, which is stored under both "Encl_1sal01_F16" and "FnlOrg_Sal".
			deducns_IT_Comp_2 = allowancesUnder_IT_Comp_1 - totSalWtPft;
			mDic2Save["Encl_1sal01_F16"] = deducns_IT_Comp_2;
			mDic2Save["Sal_GIAUS"] = allowancesUnder_IT_Comp_1;
			mDic2Save["Sal_ProfTax"] = totSalWtPft;
			mDic2Save["Sal_Tds"] = dTotTds;
			mDic2Save["Sal_Prqs"] = dTotPqs;
			mDic2Save["FnlOrg_Sal"] = deducns_IT_Comp_2;
			mDic2Save["Sal_WoAllce"] = mSalWoAllce;
			mDic2Save["Sal_Allce10"] = mAllce10;
			mDic2Save["Sal_AllceNotXmpt"] = mAllcNotXmpt;

			// The net row's total-cell style depends on how many employers there are, but the
			// profession tax check after it overrides that choice whenever profession tax rows
			// were written above.
			rValues = new string[3] { "Net Income Assessable under Salaries", "", FormatHelper.Num2Pic(deducns_IT_Comp_2, 2) };
			rr = this.AddRowToTable(rValues, iTbl);
			if (oneComp)
			{
				rr[2].TotalCell = RTotals.DTop;
			}
			else
			{
				rr[2].TotalCell = RTotals.DBase;
			}

			if (totSalWtPft > 0)
			{
				// so top line is below the :- (Less: profTax) row in above table
				rr[2].TotalCell = RTotals.DTop;
			}

			rr.TextStyle = RTextStyle.Bold;

			// The TDS note appears only when tax was deducted at source by at least one employer.
			if (dTotTds > 0)
			{
				rr = this.AddRowToTable(iTbl, 3);
				reportPara = "**  T.D.S. Amounts to Rs." + FormatHelper.Num2Pic(dTotTds, 1) + "/-";
				rValues = new string[3] { reportPara, "", "" };
				rr = this.AddRowToTable(rValues, iTbl);
			}

			// Sends every saved total to the base class as a final value, converted by
			// FormatHelper.GiveDbl.
			ArrayList arlKeys = new ArrayList();
			foreach (string s in mDic2Save.Keys)
			{
				bool save = !(arlKeys.Contains(s));
				base.SaveAsFinalValue(s, FormatHelper.GiveDbl(mDic2Save[s]), save);
			}
		}


		#endregion << iTaxEFolio loader >>


		/// <summary>
		/// Lists each item filed under the given code as its own row with its Amt1 and returns
		/// {sum, 0}, because none of it is exempt. Example: items of 1000 and 2500 return {3500,
		/// 0}.
		/// </summary>
		internal double[] Others(SalOthrColl pCollSub, string pPFixCd)
		{
			double dTot = 0.0D;

			double iSngl = 0;

			// The caller has already grouped these items by the same code, so filtering again
			// gives the same items.
			SalOthrColl subs = pCollSub[pPFixCd];

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);
			foreach (Anx_Sal_Othr it in subs)
			{
				iSngl = it.Amt1;
				rValues = new string[6] { "", it.O_Desc, "", "", "", FormatHelper.Num2Pic(iSngl, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 1, 3);
				dTot += iSngl;
			}

			return new double[2] { dTot, 0.0d };
		}

		/// <summary>
		/// Writes one allowance row and returns {P_Amount, 0}: the whole amount is taxable. The
		/// item's own description is used when it has content; otherwise the parameter's P_Items
		/// text is shown.
		/// </summary>
		private double[] SingleItem(Anx_Sal_Othr pItem, string pPFixCd)
		{
			// like transportation
			Parameter pr = MasterParams.Instance.GetByPFixCd(pPFixCd);

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			string sItem = UtilsString.HasContent(pItem.O_Desc) ? pItem.O_Desc : pr.P_Items;
			rValues = new string[6] { "", sItem, "", "", "", FormatHelper.Num2Pic(pItem.P_Amount, 2) };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			return new double[2] { pItem.P_Amount, 0.0d };
		}

		/// <summary>
		/// Writes the employer heading, numbered from 1 (index 0 shows "1."), and a salary row only
		/// when the salary is positive. Sal_Amt is returned either way.
		/// </summary>
		private double SalaryMain(Anx_Sal_Mn pOneSalCo, int i)
		{
			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);
			rValues = new string[6] { (i + 1) + ".", pOneSalCo.Co_Name, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 3);

			if (pOneSalCo.Sal_Amt > 0)
			{
				rValues = new string[6] { "", "Salary", "", "", "", FormatHelper.Num2Pic(pOneSalCo.Sal_Amt, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			}

			return pOneSalCo.Sal_Amt;
		}

		/// <summary>
		/// Returns {taxable HRA, exempt HRA}. When AnyOtherResidence is 2, the whole HRA received
		/// is taxable and the exemption is 0. Otherwise the exemption is the least of: HRA
		/// received; rent paid minus HRA_PC_Sal1 percent of salary, floored at 0; and a city-based
		/// percent of salary.
		/// </summary>
		private double[] HRA(Anx_Sal_Othr pHraItem)	// house rent allowance
		{
			SalaryHra je = new SalaryHra(pHraItem);

			string sTmp, sData;

			double dRtrn = je.HraReceived;
			double dTotHRAdns = 0.0D;
			double dAnnlSal = 0.0D;
			double dHraRcvd = 0.0D;
			double dRntPd = 0.0D;

			double H_less_salaryPerc = 0.0D;
			double dSalTaxFr = 0.0D;

			double dCityDed = 0.0D;
			double T1 = 0.0D;
			double dRtrnHRA = 0.0D;

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			sData = "Add: HRA (" + je.CityDesc + ")";
			rValues = new string[6] { "", sData, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			// In this case the HRA received goes straight into the total column of the heading row
			// and no calculation rows are written.
			if (je.AnyOtherResidence == 2)
			{
				rr[5].SetText(FormatHelper.Num2Pic(dRtrn, 2));
			}
			else
			{
				rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

				dAnnlSal = je.AnnualSalary;
				rValues = new string[6] { "", "Salary Amount", FormatHelper.Num2Pic(dAnnlSal, 0), "", "", "" };
				this.AddRowToTable(rValues, iTbl);

				dHraRcvd = je.HraReceived;
				rValues = new string[6] { "", "HRA Received", "", "", FormatHelper.Num2Pic(dHraRcvd, 1), "" };
				this.AddRowToTable(rValues, iTbl);

				dRntPd = je.ActualRentPaid;
				rValues = new string[6] { "", "  Actual Rent Paid", FormatHelper.Num2Pic(dRntPd, 1), "", "", "" };
				this.AddRowToTable(rValues, iTbl);

				// Example with assumed slab values 10 and 50: salary 120000 and rent 48000 give
				// 48000 − 12000 = 36000.
				dCityDed = mDicParamSlabs["HRA_PC_Sal1"].DblValue;
				T1 = dCityDed * dAnnlSal / 100.0D;
				dSalTaxFr = dRntPd - T1;
				dSalTaxFr = (dSalTaxFr < 0) ? (0) : dSalTaxFr;
				rValues = new string[6] { "", "  Less: " + Convert.ToInt32(dCityDed) + "% of Salary", FormatHelper.Num2Pic(T1, 0), FormatHelper.Num2Pic(dSalTaxFr, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl);

				// City 1 uses the HRA_PC_Sal2 percentage; any other city code uses HRA_PC_Sal3.
				sTmp = (je.City == 1) ? ("HRA_PC_Sal2") : ("HRA_PC_Sal3");
				dCityDed = mDicParamSlabs[sTmp].DblValue;
				T1 = dCityDed * dAnnlSal / 100.0D;
				rValues = new string[6] { "", "  " + Convert.ToInt32(dCityDed) + "% of Salary", "", FormatHelper.Num2Pic(T1, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl);

				// Continuing the example, 50% of 120000 is 60000, and the least of 36000 and 60000
				// is 36000.
				dSalTaxFr = Math.Min(T1, dSalTaxFr);
				rValues = new string[6] { "", "Least of the above two", "", "", FormatHelper.Num2Pic(dSalTaxFr, 1), "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[3].TotalCell = RTotals.Over;

				// HRA of 50000 then leaves 14000 taxable, and the exemption is min(36000, 50000) =
				// 36000. Taxable HRA never goes below zero.
				H_less_salaryPerc = dHraRcvd - dSalTaxFr;
				H_less_salaryPerc = (H_less_salaryPerc < 0) ? (0) : H_less_salaryPerc;
				dRtrnHRA = (H_less_salaryPerc < 0) ? (0) : H_less_salaryPerc;
				dRtrn = dRtrnHRA; dTotHRAdns = Math.Min(dSalTaxFr, dHraRcvd);

				rValues = new string[6] { "", "T o t a l   H.R.A.", "", "", "", FormatHelper.Num2Pic(H_less_salaryPerc, 2) };
				rr = this.AddRowToTable(rValues, iTbl);

				rr[4].TotalCell = RTotals.Over;
			}

			return new double[2] { dRtrn, dTotHRAdns };
		}

		/// <summary>
		/// Returns {taxable gratuity, exempt gratuity}. The formula runs when GratAct is 1, or when
		/// GratAct is 2 and the employer category is not 1. In every other case the whole amount
		/// received is exempt.
		/// </summary>
		private double[] Gratuity(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pItem)
		{
			SalaryGratuity eg = new SalaryGratuity(pItem);

			// The amount received starts as the taxable value and is reduced by the exemption
			// further down.
			Parameter[] _para = eg.Parameter.SubParams;
			double dRtrn = eg.GratReceived;
			double dTotDns = 0.0D;
			double dRcvdPrev = eg.PrvYrGrat;
			double temp5 = 0.0D;
			double Allwble = 0.0D;
			double t13 = 0.0D;
			double d_s5Exmpt = 0.0D;

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			string sTmp = "Add :-  Gratuity Amount";
			rValues = new string[6] { "", sTmp, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

			rValues = new string[6] { "", "Gratuity Received", "", "", FormatHelper.Num2Pic(dRtrn, 1), "" };
			this.AddRowToTable(rValues, iTbl);

			// The previous-years row appears only when something was received in earlier years.
			// That amount also lowers the cap below.
			if (dRcvdPrev > 0)
			{
				rr = iTbl.NewRow();
				rValues = new string[6] { "", "Gratuity Received in Previous Yrs.", "", FormatHelper.Num2Pic(dRcvdPrev, 1), "", "" };
				this.AddRowToTable(rValues, iTbl, 1, 2);
			}

			if ((eg.GratAct == 1) || ((eg.GratAct == 2) && (pOneSalCo.Catgory != 1)))
			{
				//Govt employee is never come into picture !!
				temp5 = eg.AvgMthlySal;
				// GratAct 1 uses half the average monthly salary times completed years, with cap
				// GRT_RtrdA1 when Retired_1997 is 2 and GRT_RtrdA2 otherwise. GratAct 2 uses
				// average wages / 26 × 15 × years, with cap GRT_RtrdA1 or GRT_RtrdA3.
				if (eg.GratAct == 1)
				{
					sTmp = "1. Avg.Sal/2x cmpltd.Yr.(" + eg.NoCmpltdYrs + ")";
					temp5 = (temp5 / 2) * eg.NoCmpltdYrs;
					d_s5Exmpt = (eg.Retired_1997 == 2) ? mDicParamSlabs["GRT_RtrdA1"].DblValue : mDicParamSlabs["GRT_RtrdA2"].DblValue;
				}
				else
				{
					sTmp = "1. Avg.Wgs./26x15x cmpltd.Yrs.(" + eg.NoCmpltdYrs + ")";
					// Example: an average of 26000 over 10 years gives 26000 / 26 × 15 × 10 =
					// 150000.
					temp5 = (temp5 / 26) * 15 * eg.NoCmpltdYrs;
					d_s5Exmpt = (eg.Retired_1997 == 2) ? mDicParamSlabs["GRT_RtrdA1"].DblValue : mDicParamSlabs["GRT_RtrdA3"].DblValue;
				}

				rValues = new string[6] { "", "Fully Exempted Upto", "", FormatHelper.Num2Pic(d_s5Exmpt, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);

				rValues = new string[6] { "", sTmp, "", FormatHelper.Num2Pic(temp5, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);

				// The cap is reduced by gratuity already received in earlier years and never goes
				// below zero. Exempt = least of formula and remaining cap, up to the amount
				// received; taxable = received less
				// exempt, floored at zero.
				Allwble = d_s5Exmpt - dRcvdPrev;
				Allwble = (Allwble < 0) ? (0) : Allwble;

				rValues = new string[6] { "", "2. Maximum Available", "", FormatHelper.Num2Pic(Allwble, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);

				// Continuing the example with an assumed cap of 350000 and nothing received
				// before: the exemption is min(150000, 350000) = 150000. If 200000 was received,
				// 50000 is taxable.
				t13 = Math.Min(temp5, Allwble);

				rValues = new string[6] { "", "Less : Least of the Above two", "", "", FormatHelper.Num2Pic(t13, 1), "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);

				dRtrn -= t13;
				dRtrn = (dRtrn < 0) ? (0) : dRtrn;
				dTotDns = Math.Min(t13, eg.GratReceived);

				rValues = new string[6] { "", "Gratuity Amount Taxable", "", "", "", FormatHelper.Num2Pic(dRtrn, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[4].TotalCell = RTotals.Normal;
			}
			else
			{
				// The whole gratuity goes to the exempt half of the pair, and the taxable amount
				// shown is 0.
				dTotDns = dRtrn;
				dRtrn = 0;

				rValues = new string[6] { "", "Fully Exempted", "", "", "", FormatHelper.Num2Pic(dRtrn, 2) };
				this.AddRowToTable(rValues, iTbl);
			}

			return new double[2] { dRtrn, dTotDns };
		}

		/// <summary>
		/// Returns {taxable amount, exempt amount} for a voluntary retirement payment. When
		/// CmmsnrApproved is 1 or the employer category is 4, the whole amount is taxable and the
		/// exempt part stays 0.
		/// </summary>
		private double[] VolRtrmnt(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem)
		{
			SalaryVolRtrmnt vr = new SalaryVolRtrmnt(pOthrItem);

			double dRtrn = vr.VR_Rcvd;
			double dRcvdPrev = vr.PrvYrVR;
			double t13 = 0.0D;
			double T1 = 0.0D;
			double d_s5Exmpt = 0.0D;

			int bCtr;
			string sTmp;
			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			sTmp = "Add :-  Voluntary Retirement Amount-10(10C)";
			rValues = new string[6] { "", sTmp, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 4);

			if ((vr.CmmsnrApproved == 1) || (pOneSalCo.Catgory == 4))
			{
				rr[5].SetText(FormatHelper.Num2Pic(dRtrn, 2));
			}
			else
			{
				rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');
				sTmp = "Voluntary Retirement Received";
				rr = iTbl.NewRow();
				rValues = new string[6] { "", sTmp, "", "", "", "" };
				rr[1].Merged = true;

				// The amount received goes in column 3 when there were previous-year receipts, so
				// the two line up for subtraction. Otherwise it goes in column 4.
				bCtr = ((dRcvdPrev > 0) ? (3) : (4));
				this.rValues[bCtr] = FormatHelper.Num2Pic(dRtrn, 1);
				rr.Values(rValues);

				if (dRcvdPrev != 0)
				{
					rValues = new string[6] { "", "Amount Received in Previous Years", "", FormatHelper.Num2Pic(dRcvdPrev, 1), "", "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				}

				// Example with an assumed VR_Max1 of 500000, 100000 received before and 600000
				// now: exempt = min(400000, 600000) = 400000, and taxable = 700000 − 500000 =
				// 200000. When the cap is not exceeded, the taxable amount is 0.
				d_s5Exmpt = mDicParamSlabs["VR_Max1"].DblValue;
				t13 = Math.Min((d_s5Exmpt - dRcvdPrev), dRtrn);
				T1 = (d_s5Exmpt - (dRtrn + dRcvdPrev));
				dRtrn = (T1 < 0) ? (Math.Abs(T1)) : (0);

				rValues = new string[6] { "", "Fully Exempted Upto", "", "", FormatHelper.Num2Pic(d_s5Exmpt, 1), FormatHelper.Num2Pic(dRtrn, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			}

			return new double[2] { dRtrn, t13 };
		}

		/// <summary>
		/// Returns {taxable amount, exempt amount} for leave encashment. The calculation applies
		/// only when AftrBfrRtrmnt is 1; any other value makes the whole amount taxable, shown in
		/// the heading row's total column.
		/// </summary>
		private double[] LvEncash(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem)
		{
			SalaryLvEncshmnt le = new SalaryLvEncshmnt(pOthrItem);

			double dRtrn = le.LvE_Rcvd;
			double dTotDns = 0.0D;
			double temp12 = 0.0D, temp13 = 0.0D, temp14 = 0.0D, temp15 = 0.0D, T1 = 0.0D;

			int iTmp;
			string sTmp;
			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			sTmp = "Add :-  Leave Encashment";
			rValues = new string[6] { "", sTmp, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			// Employer category 1 with AftrBfrRtrmnt 1 is fully exempt: the amount received is
			// shown in column 4 and the taxable amount is 0.
			if (pOneSalCo.Catgory == 1)
			{
				// Central Govt. 100% Exempt
				if (le.AftrBfrRtrmnt == 1)
				{
					dTotDns = dRtrn;
					rr[4].SetText(FormatHelper.Num2Pic(dRtrn, 1));
					dRtrn = 0;

					rValues = new string[6] { "", "Fully Exempted", "", "", "", FormatHelper.Num2Pic(dRtrn, 2) };
					rr = this.AddRowToTable(rValues, iTbl);
				}
				else
				{
					rr[5].SetText(FormatHelper.Num2Pic(dRtrn, 2));
				}
			}
			else
			{
				if (le.AftrBfrRtrmnt == 1)
				{
					rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

					rValues = new string[6] { "", "Actual Amount", "", "", FormatHelper.Num2Pic(dRtrn, 1), "" };
					this.AddRowToTable(rValues, iTbl);

					rValues = new string[6] { "", "Average Salary Amount", FormatHelper.Num2Pic(le.AvgMthlySal, 1), "", "", "" };
					rr = this.AddRowToTable(rValues, iTbl);

					// The exemption is the least of four figures: average salary × LvE_Month
					// months, average salary × completed years, the LvE_Max cap, and the amount
					// received.
					iTmp = mDicParamSlabs["LvE_Month"].IntValue;
					sTmp = "1. Avg.Salary x " + iTmp + " (Months)";
					temp12 = le.AvgMthlySal * iTmp;

					rValues = new string[6] { "", sTmp, "", FormatHelper.Num2Pic(temp12, 1), "", "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);

					iTmp = le.NoCmpltdYrs;
					sTmp = "2. Cash equivalent of Leave ";
					sTmp += "  ";
					sTmp += "(Avg.Sal. x " + iTmp + " Years)";
					temp13 = le.AvgMthlySal * iTmp;

					rValues = new string[6] { "", sTmp, "", FormatHelper.Num2Pic(temp13, 1), "", "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);
					rr[1].Para.SetIndent(RIndent.Hanging, 3);

					temp14 = mDicParamSlabs["LvE_Max"].DblValue;

					rValues = new string[6] { "", "3. Maximum Available", "", FormatHelper.Num2Pic(temp14, 1), "", "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);

					rValues = new string[6] { "", "4. Amount Received", "", FormatHelper.Num2Pic(dRtrn, 1), "", "" };
					this.AddRowToTable(rValues, iTbl);

					// Example with assumed slab values of 10 months and a 300000 cap: an average
					// of 20000 over 15 years gives min(200000, 300000, 300000, 250000 received) =
					// 200000 exempt, leaving 50000 taxable.
					temp15 = Math.Min(temp12, temp13);
					T1 = Math.Min(temp14, dRtrn);
					temp15 = Math.Min(temp15, T1);

					dRtrn -= temp15;
					dRtrn = (dRtrn < 0) ? (0) : dRtrn;

					rValues = new string[6] { "", "Less : Exempt u/s 10(10AA)", "", "", FormatHelper.Num2Pic(temp15, 1), "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);
					rr[3].TotalCell = RTotals.Over;

					dTotDns = temp15;

					rValues = new string[6] { "", "Leave EnCashment Amount Taxable", "", "", "", FormatHelper.Num2Pic(dRtrn, 2) };
					rr = this.AddRowToTable(rValues, iTbl, 1, 3);
					rr[4].TotalCell = RTotals.Over;
				}
				else
				{
					rr[5].SetText(FormatHelper.Num2Pic(dRtrn, 2));
				}
			}  // category

			return new double[2] { dRtrn, dTotDns };
		}

		/// <summary>
		/// Returns {taxable amount, exempt amount} for commuted pension. Employer categories 1 and
		/// 2 are fully exempt. For any other category, cp.Deduction is taken off the amount
		/// received, never going below zero, and cp.Deduction is reported as the exempt part.
		/// </summary>
		private double[] ComutdPnsn(Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem)
		{
			SalaryCmmtdPnsn cp = new SalaryCmmtdPnsn(pOthrItem);

			double dRtrn = cp.CP_Rcvd;
			double dTotDns = 0.0D;
			double T1 = 0.0D;
			string sTmp;

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			sTmp = "Add :-  Commuted Pension";
			rValues = new string[6] { "", sTmp, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

			rValues = new string[6] { "", "Commuted Pension Received", "", "", FormatHelper.Num2Pic(dRtrn, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[1].Merged = true;

			if ((pOneSalCo.Catgory == 1) || (pOneSalCo.Catgory == 2))
			{
				dTotDns = dRtrn;
				dRtrn = 0;

				rValues = new string[6] { "", "Fully Exempted", "", "", "", FormatHelper.Num2Pic(dRtrn, 2) };
				this.AddRowToTable(rValues, iTbl);
			}
			else
			{
				// Example: 120000 received less a 40000 deduction leaves 80000 taxable.
				T1 = dRtrn - cp.Deduction;
				dRtrn = (T1 < 0) ? (0) : T1;
				dTotDns = cp.Deduction;

				rValues = new string[6] { "", "Less : Deduction Allowed", "", "", FormatHelper.Num2Pic(cp.Deduction, 1), FormatHelper.Num2Pic(dRtrn, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			}

			return new double[2] { dRtrn, dTotDns };
		}

		/// <summary>
		/// Returns {taxable amount, exempt amount} for retrenchment pay. When CGovtApproved is 1,
		/// the exemption is limited to the Rtrnch1 slab value; any other value makes the whole
		/// amount exempt.
		/// </summary>
		private double[] Rtrnchmnt(Anx_Sal_Othr pOthrItem)
		{
			SalaryRtrnchmnt re = new SalaryRtrnchmnt(pOthrItem);

			double dRtrn = re.RtrncmntRcvd;
			double dTotDns = 0.0D;
			double t13;

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			rValues = new string[6] { "", "Add :-  Retrenchment", "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

			rValues = new string[6] { "", "Retrenchment Amount Received", "", "", FormatHelper.Num2Pic(dRtrn, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			if (re.CGovtApproved == 1)
			{
				t13 = mDicParamSlabs["Rtrnch1"].DblValue;
				// Example with an assumed Rtrnch1 of 500000: 700000 received gives 500000 exempt
				// and 200000 taxable, while 300000 received gives 300000 exempt and 0 taxable.
				dTotDns = Math.Min(dRtrn, t13);
				dRtrn -= t13;
				dRtrn = (dRtrn < 0) ? (0) : dRtrn;

				rValues = new string[6] { "", "Fully Exempted upto", "", "", FormatHelper.Num2Pic(t13, 1), FormatHelper.Num2Pic(dRtrn, 2) };
				this.AddRowToTable(rValues, iTbl);
			}
			else
			{
				dTotDns = dRtrn;
				dRtrn = 0;

				rValues = new string[6] { "", "Fully Exempted", "", "", "", FormatHelper.Num2Pic(dRtrn, 2) };
				this.AddRowToTable(rValues, iTbl);
			}

			return new double[2] { dRtrn, dTotDns };
		}

		/// <summary>
		/// Returns the total taxable perquisite value for one employer, or 0 with no rows written
		/// when there are none. dTot is shown only as the subtotal that the perquisite list
		/// follows.
		/// </summary>
		private double Perks(Anx_Sal_Mn pOneSalCo, double dTot)
		{
			double dTotVal = 0.0d;
			int bCtr;

			if (pOneSalCo.OthersPrqs.Length > 0)
			{
				// Letter index for the perquisite rows. Each helper gets a copy of it, so the
				// bCtr++ in the switch is what moves the next perquisite on to the next letter of
				// FormatHelper.alphaLower.
				bCtr = 0;
				iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

				rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(dTot, 2) };
				rr = this.AddRowToTable(rValues, iTbl);
				rr[5].TotalCell = RTotals.Normal;

				rValues = new string[6] { "Add :- Perquisites provided by the Employer", "", "", "", "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 0, 4);
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

				foreach (Anx_Sal_Othr pq in pOneSalCo.OthersPrqs)
				{
					switch (pq.P_Fix_Cd)
					{
						case "01PrkRFQ":
							dTotVal += this.RentFreeQtr(iTbl, pOneSalCo, pq, bCtr++);
							break;

						case "01PrkCraG":
							dTotVal += this.CRA_G(iTbl, pOneSalCo, pq, bCtr++);
							break;
						case "01PrkCraO":
							dTotVal += this.CRA_O(iTbl, pOneSalCo, pq, bCtr++);
							break;
						case "01PrkCraL":
							dTotVal += this.CRA_L(iTbl, pOneSalCo, pq, bCtr++);
							break;
						case "01PrkCraH":
							dTotVal += this.CRA_H(iTbl, pOneSalCo, pq, bCtr++);
							break;

						case "01PrkEF":
							dTotVal += this.EducFaclty(iTbl, pOneSalCo, pq, bCtr++);
							break;
						case "01PrkMC":
							dTotVal += this.MotorCar(iTbl, pOneSalCo, pq, bCtr++);
							break;

						case "01PrkMedReImb":
							dTotVal += this.ReimbMedExp(iTbl, pOneSalCo, pq, bCtr++);
							break;

						// For these codes the amount is taken as given: Amt1 is added and shown in
						// column 4 with no calculation.
						case "01PrkOthers":
						case "NIL":	// others
							dTotVal += pq.Amt1;
							rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), pq.O_Desc, "", "", FormatHelper.Num2Pic(pq.Amt1, 1), "" };
							this.AddRowToTable(rValues, iTbl);
							break;

						default:
							System.Windows.Forms.MessageBox.Show("Sam to Implement : " + pq.P_Fix_Cd);
							break;
					}
				}

				rValues = new string[6] { "", "Total Perquisites Provided", "", "", "", FormatHelper.Num2Pic(dTotVal, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[4].TotalCell = RTotals.Normal;
			}

			return dTotVal;
		}

		/// <summary>
		/// Returns the taxable value of rent-free quarters. For employer category 1 this is the
		/// annual rental value. For other categories it is the lesser of a city-based percent of
		/// salary and the rental value, less rent paid by the employee (floored at 0). In both
		/// cases the furniture percentage of the furniture value is added when furniture is
		/// present.
		/// </summary>
		private double RentFreeQtr(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pRfqItem, int bCtr)
		{
			SalaryRfq rf = new SalaryRfq(pRfqItem);

			Parameter pRfq = MasterParams.Instance.GetByPFixCd("01PrkRFQ");

			double dSalary = rf.AnnualSalary;
			double dRntVlu = rf.RentalValue;

			double dFrnHelpPerc = 0.0D;
			double dFrnDiff = 0.0D;
			double dFrnHelpVal = 0.0D;
			double T4 = 0.0D;
			double d_D = 0.0D;
			double T1 = 0.0D;
			double t13 = 0.0D;

			string sData = pRfq.P_Items + " (" + rf.CityDesc + ")";
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 3);

			dFrnDiff = rf.Furniture;
			// City 1 uses the RFQ_MpcSal and RFQ_MpcFH slab values; any other city uses the
			// RFQ_Opc values.
			dFrnHelpPerc = (rf.City == 1) ? mDicParamSlabs["RFQ_MpcSal"].DblValue : mDicParamSlabs["RFQ_OpcSal"].DblValue;

			if (dFrnDiff > 0.0D)
			{
				dFrnHelpVal = (rf.City == 1) ? (mDicParamSlabs["RFQ_MpcFH"].DblValue) : mDicParamSlabs["RFQ_OpcFH"].DblValue;
				T4 = dFrnDiff * dFrnHelpVal / 100.0D;

				rValues = new string[6] { "", "Value of Furniture & H Apllcs.", "", FormatHelper.Num2Pic(dFrnDiff, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			}

			// rr[2/3] are coll positions in which values are to be displayed :- being PASSED NOW
			// anyway, they starts with 0 (ZERO)

			if (pOneSalCo.Catgory == 1)
			{
				// Central
				bCtr = ((dFrnDiff > 0.0D) ? (1) : (2));

				rValues = new string[6] { "", "Annl.R.Val.of Accmdtn.", "", "", "", "" };
				rValues[2 + bCtr] = FormatHelper.Num2Pic(dRntVlu, 1);
				rr = this.AddRowToTable(rValues, iTbl);

				d_D = dRntVlu;
			}
			else
			{
				// state, public, PSU, DA and others
				rValues = new string[6] { "", "Salary Amount", FormatHelper.Num2Pic(dSalary, 0), "", "", "" };
				rr = this.AddRowToTable(rValues, iTbl);

				T1 = dSalary * dFrnHelpPerc / 100.0D;
				rValues = new string[6] { "", dFrnHelpPerc.ToString() + "% of Salary", "", FormatHelper.Num2Pic(T1, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl);

				rValues = new string[6] { "", "Annl.R.Val.of Accmdtn.", "", FormatHelper.Num2Pic(dRntVlu, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);

				// The "least" figure goes in column 3 when further adjustments follow (furniture
				// or rent paid), and in column 4 when it is the final figure.
				bCtr = ((dFrnDiff > 0.0D) || (rf.RentPd_Emplyee > 0.0D)) ? (3) : (4);
				t13 = Math.Min(T1, dRntVlu);
				rValues = new string[6] { "", "Least of the above two", "", "", "", "" };
				rValues[bCtr] = FormatHelper.Num2Pic(t13, 1);
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[3].TotalCell = RTotals.Normal;

				d_D = t13;
				// Example with an assumed 15% slab: salary 200000 gives 30000, and with a rental
				// value of 40000 the least is 30000. Rent paid of 12000 leaves 18000.
				if (rf.RentPd_Emplyee > 0)
				{
					bCtr = ((dFrnDiff > 0.0D) ? (3) : (4));
					d_D -= rf.RentPd_Emplyee;
					d_D = (d_D < 0) ? 0 : d_D;

					rValues = new string[6] { "", "Less : Rent paid by Employee", "", FormatHelper.Num2Pic(rf.RentPd_Emplyee, 1), "", "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);

					rValues = new string[6] { "", "", "", "", "", "" };
					rValues[bCtr] = FormatHelper.Num2Pic(d_D, 1);
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);
					rr[3].TotalCell = RTotals.Over;
				}
			}

			// final add-up!
			if (dFrnDiff > 0.0D)
			{
				rValues = new string[6] { "", "Add :- 10% of Furniture", "", FormatHelper.Num2Pic(T4, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				d_D += T4;

				rValues = new string[6] { "", "", "", "", FormatHelper.Num2Pic(d_D, 1), "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[3].TotalCell = RTotals.Over;
			}

			return d_D;
		}

		/// <summary>
		/// Returns the concessional rent: (license fees + value of furniture and fixtures) − (rent
		/// recoverable + furniture charges), never below zero. Example: 30000 + 5000 − (20000 +
		/// 2000) = 13000.
		/// </summary>
		private double CRA_G(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			SalaryCra_G eG = new SalaryCra_G(pOthrItem);
			Parameter pr = MasterParams.Instance.GetByPFixCd("01PrkCraG");

			double dLicFees = eG.LicenseFees;
			double dFnAPrch = eG.Val_FurnFixtr;
			double dRcvrEmp = eG.RentRcvrbl;
			double dChrgFnA = eG.Chrgs_FurnFixtr;

			double T4 = 0.0d;
			double d_D = 0.0d;
			double dExcess = 0.0d;

			string sData = pr.P_Items;
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 5);

			rValues = new string[6] { "", "License Fees", FormatHelper.Num2Pic(dLicFees, 0), "", "", "" };
			this.AddRowToTable(rValues, iTbl);

			rValues = new string[6] { "", "Add : Value of Furntr.& Fixtr.", FormatHelper.Num2Pic(dFnAPrch, 0), "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			T4 = dLicFees + dFnAPrch;
			rValues = new string[6] { "", "", "", FormatHelper.Num2Pic(T4, 1), "", "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[2].TotalCell = RTotals.Over;

			rValues = new string[6] { "", "Rent Recoverable From Employee", FormatHelper.Num2Pic(dRcvrEmp, 0), "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			rValues = new string[6] { "", "Add : Charges for Furntr. & Fixtr.", FormatHelper.Num2Pic(dChrgFnA, 0), "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			d_D = dRcvrEmp + dChrgFnA;
			rValues = new string[6] { "", "", "", FormatHelper.Num2Pic(d_D, 1), "", "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[2].TotalCell = RTotals.Over;

			dExcess = T4 - d_D;
			dExcess = (dExcess < 0) ? 0 : dExcess;

			rValues = new string[6] { "", "Concessional Rent", "", "", FormatHelper.Num2Pic(dExcess, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[3].TotalCell = RTotals.Over;

			return dExcess;
		}

		/// <summary>
		/// Returns the concessional rent: the percent of annual salary chosen by City, plus the
		/// furniture value, minus rent from the employee, never below zero.
		/// </summary>
		private double CRA_O(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			SalaryCra_O eO = new SalaryCra_O(pOthrItem);
			Parameter pr = MasterParams.Instance.GetByPFixCd("01PrkCraO");

			double dAnlSal = eO.AnnualSalary;
			double dFnAPrch = eO.Val_FurnFixtr;
			double dRntEmp = eO.RentFromEmpyee;

			double dExcess = 0.0d;
			double T4 = 0.0d;
			double T1;
			// Indexed directly by City, so City must be 0 to 3. Code 0 gives 0% and code 1 gives
			// 15%.
			double[] _slabs = new double[] { 0.0D, 15.0D, 10.0D, 7.5D };

			string sData = pr.P_Items + " (" + eO.CityDesc + ")";
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 5);

			rValues = new string[6] { "", "Annual Salary", FormatHelper.Num2Pic(dAnlSal, 0), "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl);

			T1 = _slabs[eO.City];
			sData = T1 + "% of Salary)";
			// Example: City 1 with salary 200000 gives 30000. With no furniture and rent of 10000
			// from the employee, 20000 is returned.
			T4 = (dAnlSal * T1 / 100);
			rValues = new string[6] { "", "Value of Accommodation (" + sData + ")", "", FormatHelper.Num2Pic(T4, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			T4 += dFnAPrch;
			if (dFnAPrch > 0)
			{
				rValues = new string[6] { "", "Add : Value of Furntr.& Fixtr.", "", FormatHelper.Num2Pic(dFnAPrch, 0), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

				rValues = new string[6] { "", "", "", FormatHelper.Num2Pic(T4, 0), "", "" };
				rr = this.AddRowToTable(rValues, iTbl);
				rr[3].TotalCell = RTotals.Normal;
			}

			rValues = new string[6] { "", "Less : Rent from Employee", "", FormatHelper.Num2Pic(eO.RentFromEmpyee, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			dExcess = T4 - eO.RentFromEmpyee;
			dExcess = (dExcess < 0) ? (0) : dExcess;

			rValues = new string[6] { "", "Concessional Rent", "", "", FormatHelper.Num2Pic(dExcess, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[3].TotalCell = RTotals.Over;
			return dExcess;
		}

		/// <summary>
		/// Returns the concessional rent: the lower of the rent paid by the employer and 15% of
		/// annual salary, plus the furniture value, minus rent from the employee, never below zero.
		/// Example: rent 40000 against 15% of 200000 (30000) gives 30000; less 10000 from the
		/// employee leaves 20000.
		/// </summary>
		private double CRA_L(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			SalaryCra_L eL = new SalaryCra_L(pOthrItem);
			Parameter pr = MasterParams.Instance.GetByPFixCd("01PrkCraL");

			double dRntPdE = eL.RentPdByEmpyr;
			double dAnlSal = eL.AnnualSalary;
			double dFnAPrch = eL.Val_FurnFixtr;
			double dRntEmp = eL.RentFromEmpyee;

			double dExcess = 0.0d;
			double d_D = 0.0d;
			double T4 = 0.0d;

			string sData = pr.P_Items;
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 5);

			rValues = new string[6] { "", "Annual Salary", FormatHelper.Num2Pic(eL.AnnualSalary, 0), "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl);

			rValues = new string[6] { "", "Actual Rent paid by Employer", "", FormatHelper.Num2Pic(dRntPdE, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			d_D = dAnlSal * 15 / 100;
			rValues = new string[6] { "", "15% of Annual Salary", "", FormatHelper.Num2Pic(d_D, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			rValues = new string[6] { "", "", "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[3].TotalCell = RTotals.Over;

			T4 = Math.Min(dRntPdE, d_D);
			rValues = new string[6] { "", "Lower of the above two", "", FormatHelper.Num2Pic(T4, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			d_D = T4 + dFnAPrch;
			if (dFnAPrch > 0)
			{
				rValues = new string[6] { "", "Add : Value of Furntr.& Fixtr.", "", FormatHelper.Num2Pic(dFnAPrch, 0), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

				rValues = new string[6] { "", "", "", FormatHelper.Num2Pic(d_D, 0), "", "" };
				rr = this.AddRowToTable(rValues, iTbl);
				rr[3].TotalCell = RTotals.Normal;
			}

			rValues = new string[6] { "", "Less : Rent from Employee", "", FormatHelper.Num2Pic(eL.RentFromEmpyee, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			dExcess = d_D - eL.RentFromEmpyee;
			dExcess = (dExcess < 0) ? 0 : dExcess;

			rValues = new string[6] { "", "Concessional Rent", "", "", FormatHelper.Num2Pic(dExcess, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[3].TotalCell = RTotals.Over;

			return dExcess;
		}

		/// <summary>
		/// Returns the concessional rent for hotel accommodation: the lower of 24% of annual salary
		/// and the hotel charges paid, minus rent from the employee, never below zero. Example: 24%
		/// of 100000 is 24000; with charges of 30000, 24000 − 5000 = 19000.
		/// </summary>
		private double CRA_H(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			SalaryCra_H eH = new SalaryCra_H(pOthrItem);
			Parameter pr = MasterParams.Instance.GetByPFixCd("01PrkCraH");

			double dAnlSal = eH.AnnualSalary;
			double dCargPd = eH.HotelChrgsPd;
			double dRntEmp = eH.RentFromEmpyee;

			double dExcess = 0.0d;
			double d_D = 0.0d;
			double T4 = 0.0d;

			string sData = pr.P_Items;
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 5);

			rValues = new string[6] { "", "Annual Salary", FormatHelper.Num2Pic(eH.AnnualSalary, 0), "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl);

			d_D = dAnlSal * 24 / 100;
			rValues = new string[6] { "", "Accommodation Value (24% of Salary", "", FormatHelper.Num2Pic(d_D, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			rValues = new string[6] { "", "Actual charges paid to Hotel", "", FormatHelper.Num2Pic(dCargPd, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			rValues = new string[6] { "", "", "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[3].TotalCell = RTotals.Over;

			T4 = Math.Min(d_D, dCargPd);
			rValues = new string[6] { "", "Lower of the above two", "", FormatHelper.Num2Pic(T4, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			rValues = new string[6] { "", "Less : Rent from Employee", "", FormatHelper.Num2Pic(eH.RentFromEmpyee, 0), "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			dExcess = T4 - eH.RentFromEmpyee;
			dExcess = (dExcess < 0) ? 0 : dExcess;

			rValues = new string[6] { "", "Concessional Rent", "", "", FormatHelper.Num2Pic(dExcess, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);
			rr[3].TotalCell = RTotals.Over;

			return dExcess;
		}

		/// <summary>
		/// Returns the taxable education benefit. When ByEmployer is 2 and the net amount is within
		/// EF_Max × children × 12, the benefit is fully exempt and 0 is returned. In any other case
		/// the full net amount is taxable.
		/// </summary>
		private double EducFaclty(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			SalaryEduFacility ef = new SalaryEduFacility(pOthrItem);
			Parameter pe = MasterParams.Instance.GetByPFixCd("01PrkEF");

			double dNetAmt = ef.NetAmt;
			double dMaxAllwd = 0.0D;
			double H1 = 0.0D;

			string sData = "Net Amt.of Free/Concesnl.Education";
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", "", "", "" };

			if (ef.ByEmployer == 2)
			{
				dMaxAllwd = mDicParamSlabs["EF_Max"].DblValue;
				// Example with an assumed EF_Max of 100 and two children: 100 × 2 × 12 = 2400, so
				// a net amount of 2000 is fully exempt.
				H1 = dMaxAllwd * ef.NoOfChildrn * 12;

				if (dNetAmt <= H1)
				{
					rValues[3] = FormatHelper.Num2Pic(dNetAmt, 1);
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);

					sData = "Less :- Exempted Upto (" + dMaxAllwd.ToString() + "x12x" + ef.NoOfChildrn + ")";
					rValues = new string[6] { "", sData, "", FormatHelper.Num2Pic(H1, 1), "", "" };
					// rValues now holds the "exempted upto" row, so the shared code after this
					// block writes that row, showing 0 in column 4.
					dNetAmt = 0.0D;
				}
			}

			rValues[4] = FormatHelper.Num2Pic(dNetAmt, 1);
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			return dNetAmt;  // returns whatever left!!
		}

		/// <summary>
		/// Returns the motor car perquisite: a monthly value, chosen by who maintains the car
		/// (ByEmployer 2 selects the MC_R values) and by engine power, plus a chauffeur amount when
		/// ByChauffr is 2, all times the months worked.
		/// </summary>
		private double MotorCar(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			SalaryMCar mc = new SalaryMCar(pOthrItem);

			int iMonWrkd = pOneSalCo.Mnths_Wrkd;
			double dTotMth = 0.0D;
			double dMnthVlu = 0.0D;
			double dTot10C = 0.0D;

			string sData;

			bool EmpMnt = (mc.ByEmployer == 2);
			bool HP_GT_16 = (mc.Hp_16 == 2);
			bool Chufr = (mc.ByChauffr == 2);

			// The label's last letter becomes "r" (employer) or "e" (employee), depending on who
			// maintains the car.
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), "Motor Car Maintained by Employe" + ((EmpMnt) ? ("r") : ("e")), "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 3);

			if (EmpMnt)
			{
				if (HP_GT_16)
				{
					dMnthVlu = mDicParamSlabs["MC_R_GT_HP16"].DblValue;
					sData = "Horse Power >= 16";
				}
				else
				{
					dMnthVlu = mDicParamSlabs["MC_R_LT_HP16"].DblValue;
					sData = "Horse Power < 16";
				}
			}
			else
			{
				if (HP_GT_16)
				{
					dMnthVlu = mDicParamSlabs["MC_E_GT_HP16"].DblValue;
					sData = "Horse Power >= 16";
				}
				else
				{
					dMnthVlu = mDicParamSlabs["MC_E_LT_HP16"].DblValue;
					sData = "Horse Power < 16";
				}
			}

			rValues = new string[6] { "", sData, "", FormatHelper.Num2Pic(dMnthVlu, 1), "", "" };
			rr = this.AddRowToTable(rValues, iTbl);

			if (Chufr)
			{
				dTot10C = mDicParamSlabs["MC_CHAUFR_Y"].DblValue;
				rValues = new string[6] { "", "Allowance of Chauffeur per month", "", FormatHelper.Num2Pic(dTot10C, 1), "", "" };
				this.AddRowToTable(rValues, iTbl, 1, 2);
				dMnthVlu += dTot10C;
			}

			// Example with assumed values of 1200 a month and a 600 chauffeur allowance over 12
			// months: (1200 + 600) × 12 = 21600.
			dTotMth = dMnthVlu * iMonWrkd;
			sData = "Motor Car Allowance  (" + FormatHelper.Num2Pic(dMnthVlu, 0) + " x " + iMonWrkd + ")";
			rValues = new string[6] { "", sData, "", "", FormatHelper.Num2Pic(dTotMth, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl, 1, 2);

			return dTotMth;
		}

		/// <summary>
		/// Returns the taxable part of medical reimbursement: only the amount above the RMed_Max
		/// slab value. Example with an assumed maximum of 15000: 20000 spent gives 5000, and 10000
		/// spent gives 0.
		/// </summary>
		private double ReimbMedExp(iTable iTbl, Anx_Sal_Mn pOneSalCo, Anx_Sal_Othr pOthrItem, int bCtr)
		{
			Parameter pr = MasterParams.Instance.GetByPFixCd("01PrkMedReImb");

			double dMedExpd = pOthrItem.Amt1;
			double dMaxAllwd = 0.0D;
			double dTotDsmd = 0.0D;

			string sData = pr.P_Items;
			rValues = new string[6] { FormatHelper.alphaLower.Substring(bCtr++, 1), sData, "", FormatHelper.Num2Pic(dMedExpd, 1), "", "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[1].Merged = true;
			rr[1].Para.Texts[0].SetIndent(RIndent.Hanging, 2);

			dMaxAllwd = mDicParamSlabs["RMed_Max"].DblValue;
			dTotDsmd = (dMedExpd >= dMaxAllwd) ? (dMedExpd - dMaxAllwd) : (0.0D);

			sData = "Less :- Maximum Allowed";
			rValues = new string[6] { "", sData, "", FormatHelper.Num2Pic(dMaxAllwd, 1), FormatHelper.Num2Pic(dTotDsmd, 1), "" };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[1].Merged = true;

			return dTotDsmd;
		}

		/// <summary>
		/// Writes the deductions section and returns {total deductions, conveyance exemption}. The
		/// second value is 0 when there is no conveyance item. The table is built only when
		/// something will be listed, and every later row-adding step is guarded by the same
		/// conditions.
		/// </summary>
		private double[] DedExemtn(Anx_Sal_Othr[] pDeds, Anx_Sal_Othr pConvAllc, double dTot)
		{
			SalaryConvync cv = null;
			double dConv = 0.0d;

			if (pConvAllc != null)
			{
				cv = new SalaryConvync(pConvAllc);
				dConv = pConvAllc.Amt1;
			}

			double dDed = 0.0d;
			double dSplr = 0.0d;
			double dTtp = 0.0d;
			double iSngl, dMax;
			int iPos = 0;
			string sData;

			iTable iTbl = null;

			if ((pDeds.Length > 0) || (dConv > 0.0D))
			{
				iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);
				rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(dTot, 2) };
				rr = this.AddRowToTable(rValues, iTbl);
				rr[5].TotalCell = RTotals.Normal;

				sData = "Less :- Deductions/Exemptions Allowed";
				rValues = new string[6] { sData, "", "", "", "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 0, 4);
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');
			}

			if (dConv > 0.0D)
			{
				sData = "Conveyance Allwnc.Exempt U/s 10(14)(ii)";
				rValues = new string[6] { "a.", sData, "", "", "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 3);

				sData = "Allowance amount received";
				rValues = new string[6] { "", sData, "", FormatHelper.Num2Pic(dConv, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.Texts[0].SetIndent(RIndent.FirstLine, 2);

				// Conveyance exemption = min(amount received, ConvAllc × months − excess). Example
				// with an assumed ConvAllc of 800 over 12 months with no excess: min(12000, 9600)
				// = 9600.
				dSplr = cv.Excess;
				dMax = mDicParamSlabs["ConvAllc"].DblValue;
				dTtp = dMax * cv.NoMnths;

				sData = "Rs." + dMax + "/- p.m. x " + cv.NoMnths + " months";
				if (dSplr > 0)
				{
					sData += " - Rs." + dSplr + "/-";
					dTtp -= dSplr;
				}

				rValues = new string[6] { "", sData, "", FormatHelper.Num2Pic(dTtp, 1), "", "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[1].Para.Texts[0].SetIndent(RIndent.FirstLine, 2);

				iSngl = Math.Min(dConv, dTtp);

				rValues = new string[6] { "", "Least of the above two", "", "", FormatHelper.Num2Pic(iSngl, 1), "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				rr[3].TotalCell = RTotals.Over;

				dDed += iSngl;
				dTtp = iSngl;
				// Conveyance takes the letter "a", so the other deductions are lettered from "b".
				++iPos;
			}

			if (pDeds.Length > 0)
			{
				foreach (Anx_Sal_Othr od in pDeds)
				{
					iSngl = od.Amt1;
					rValues = new string[6] { FormatHelper.alphaLower.Substring(iPos++, 1) + ".", od.O_Desc, "", "", FormatHelper.Num2Pic(iSngl, 1), "" };
					rr = this.AddRowToTable(rValues, iTbl, 1, 2);
					dDed += iSngl;
				}
			}

			if (dDed > 0)
			{
				rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(dDed, 2) };
				rr = this.AddRowToTable(rValues, iTbl);
				rr[4].TotalCell = RTotals.Over;
			}

			return new double[2] { dDed, dTtp };
		}

		/// <summary>
		/// Returns the total of section 10 allowances, which the caller subtracts from the
		/// employer's total. A single item with no description is shown as one line. Anything else
		/// is itemised with letters and followed by a total row.
		/// </summary>
		private double Allwnc10(Anx_Sal_Othr[] pDeds, double pCurTot)
		{
			double dAllowancesExemptedUndr_IT_S_10 = 0.0d;
			int iSngl = 0;

			string sData = "Less :- Allowances exempt U/s 10";

			iTable iTbl = ConstructDefinedTable(report, iPgWdth, iKSz, lrc);

			rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(pCurTot, 2) };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[5].TotalCell = RTotals.Normal;

			// In this case the amount goes straight into the total column of the heading row, and
			// the method returns early without a separate total row.
			if ((pDeds.Length == 1) && (!(UtilsString.HasContent(pDeds[0].O_Desc))))
			{
				dAllowancesExemptedUndr_IT_S_10 = pDeds[0].Amt1;
				rValues = new string[6] { sData, "", "", "", "", FormatHelper.Num2Pic(dAllowancesExemptedUndr_IT_S_10, 2) };
				rr = this.AddRowToTable(rValues, iTbl, 0, 3);
				return dAllowancesExemptedUndr_IT_S_10;
			}

			rValues = new string[6] { sData, "", "", "", "", "" };
			rr = this.AddRowToTable(rValues, iTbl, 0, 3);
			rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.None, '-');

			foreach (Anx_Sal_Othr it in pDeds)
			{
				rValues = new string[6] { FormatHelper.alphaLower.Substring(iSngl++, 1) + ".", it.O_Desc, "", "", FormatHelper.Num2Pic(it.Amt1, 1), "" };
				rr = this.AddRowToTable(rValues, iTbl, 1, 2);
				dAllowancesExemptedUndr_IT_S_10 += it.Amt1;
			}

			rValues = new string[6] { "", "", "", "", "", FormatHelper.Num2Pic(dAllowancesExemptedUndr_IT_S_10, 2) };
			rr = this.AddRowToTable(rValues, iTbl);
			rr[4].TotalCell = RTotals.Over;

			return dAllowancesExemptedUndr_IT_S_10;
		}
	}
}
