/*
 * Builds the tax-paid annexure report from an AstPdInfo. RoTds carries the client record and the
 * info object into the base options, and RepTds reads them back to lay out separate tables for
 * TDS, TCS and advance-tax items, then totals the self-assessment items without printing them.
 * Each section is skipped entirely when its array is empty. Each section stores its totals through
 * SaveAsFinalValue under fixed keys. constructContent records which report elements each of the
 * first three sections created, so they can be addressed as groups afterwards.
 */
using System;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

using abstraction.reporting;

namespace BrileNex.ITax0809.Reports
{
	internal class RoTds : BrileNex.Apps0809.Reports.ReportOptionsBasic
	{
		/// <summary>
		/// Set only by the constructor. Every section reads its item array from this object, so it
		/// has to be present by the time DefineLogic runs.
		/// </summary>
		private BrileNex.ITax0809.Data.AstPdInfo mInfo = null;

		public RoTds(Data.Mst_Cly_Off pClientInfo, BrileNex.ITax0809.Data.AstPdInfo pInfo, bool pDisplayReport)
			: base(pClientInfo, Apps0809.Data.eModules.ANX_Assessment_TaxPaid, pDisplayReport)
		{
			this.mInfo = pInfo;
		}

		public BrileNex.ITax0809.Data.AstPdInfo Info
		{
			get { return this.mInfo; }
		}
	}

	internal class RepTds : iTaxRLogic
	{
		/// <summary>
		/// The collections are created in DefineLogic and filled in constructContent, so they are
		/// null before the report logic runs.
		/// </summary>
		internal IElementCollection iecTdsItems = null;
		internal IElementCollection iecTcsItems = null;
		internal IElementCollection iecAdvTxItems = null;

		/// <summary>
		/// Scratch row and cell values shared by ModuleTds and ModuleTcs. They hold only the last
		/// row built and carry nothing between sections.
		/// </summary>
		private iRow rr = null;
		private string[] rValues = null;

		private RoTds mRepOptions = null;

		internal RepTds(RoTds pOptions)
			: base(pOptions)
		{
			this.mRepOptions = pOptions;
		}

		public override void DefineLogic()
		{
			// The collections must exist before constructContent adds elements to them.
			this.iecTcsItems = new IElementCollection(this.Report);
			this.iecTdsItems = new IElementCollection(this.Report);
			this.iecAdvTxItems = new IElementCollection(this.Report);

			this.constructPageHeader();

			constructContent();
		}

		private void constructPageHeader()
		{
			this.ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}

		internal void constructContent()
		{
			// TxTds
			this.ModuleTds();
			// The TDS group takes every element the report holds at this point.
			iecTdsItems.AddRange(Report.Elements);

			// The TCS group begins where the TDS group ended, and everything ModuleTcs appends
			// past that index joins it.
			int pTcsStart = iecTdsItems.Count;
			// TxTcs
			this.ModuleTcs();
			for (int iTmp = pTcsStart; iTmp < Report.Elements.Count; iTmp++)
			{
				iecTcsItems.Add(Report.Elements[iTmp]);
			}

			int pAdvStart = Report.Elements.Count;
			// TxAdv
			this.ModuleAdvTax();
			for (int iTmp = pAdvStart; iTmp < Report.Elements.Count; iTmp++)
			{
				iecAdvTxItems.Add(Report.Elements[iTmp]);
			}

			// The self-assessment pass adds no table, so it has no element group.
			this.ModuleSaTax();
		}

		internal void ModuleTds()
		{
			iTable xTab = null;

			int[] iCols = new int[] { 0, 12, 14 };
			RHAlignment[] aRHAs = new RHAlignment[] { RHAlignment.Center, RHAlignment.Left, RHAlignment.Left };

			double dAmt, dTotAmt, dtotAmtcr;
			int iCol, iNoItemsTds;

			#region ==== TxTds ====
			dTotAmt = 0;
			dtotAmtcr = 0;
			iNoItemsTds = mRepOptions.Info.TxTds.Length;
			if (iNoItemsTds > 0)
			{
				// With one item, its amount goes straight into the right-hand column and no
				// subtotal row follows. With several items, each amount sits in the middle column
				// and the total lands on the right.
				iCol = iNoItemsTds == 1 ? 2 : 1;
				xTab = ConstructDefinedTable(this.report, iCols, aRHAs);

				rValues = new string[] { "Tax Deducted At Source", "", "" };
				rr = AddRowToTable(rValues, xTab);
				rr[0].TextStyle = RTextStyle.Bold;
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SingleLine, '-');

				foreach (Anx_Tax_Pd_Ast drv in mRepOptions.Info.TxTds)
				{
					// A positive allowed credit is used; otherwise the gross figure is used.
					// Example: items (credit 0, gross 300) and (credit 500, gross 800) give
					// amounts 300 and 500, a total of 800 and a credit total of 500.
					dAmt = (drv.Amt_Allwd_Cr > 0.0) ? drv.Amt_Allwd_Cr : drv.Tot_TdsTcs;
					dTotAmt += dAmt;
					dtotAmtcr += drv.Amt_Allwd_Cr;

					rValues = new string[] { drv.Drawn_On, "", "" };
					// The Num2Pic argument follows the same one-or-many split as the column
					// choice.
					rValues[iCol] = FormatHelper.Num2Pic(dAmt, iNoItemsTds == 1 ? 2 : 1);

					rr = AddRowToTable(rValues, xTab);
				}
				// The subtotal row puts the total in the last column and marks cell 1 as the
				// subtotal cell.
				if (iNoItemsTds > 1)
				{
					rValues = new string[] { "", "", FormatHelper.Num2Pic(dTotAmt, 2) };

					rr = AddRowToTable(rValues, xTab);
					rr[1].TotalCell = RTotals.SubTotal;
				}
				// FnlOrg_Tds and Encl_7oth03_Tds get the same total, while Tds_CrAllowd gets only
				// the summed allowed credits.
				this.SaveAsFinalValue("FnlOrg_Tds", dTotAmt);
				this.SaveAsFinalValue("Tds_CrAllowd", dtotAmtcr);
				this.SaveAsFinalValue("Encl_7oth03_Tds", dTotAmt);
			}
			#endregion TxTds

		}
		/// <summary>
		/// Uses the same layout and amount rule as ModuleTds, but labels each row with the deductor
		/// name and saves no enclosure value.
		/// </summary>
		internal void ModuleTcs()
		{
			iTable xTab = null;

			int[] iCols = new int[] { 0, 12, 14 };
			RHAlignment[] aRHAs = new RHAlignment[] { RHAlignment.Center, RHAlignment.Left, RHAlignment.Left };

			double dAmt, dTotAmt, dtotAmtcr;
			int iCol, iNoItemsTcs;

			#region ==== TxTcs ====
			dTotAmt = 0;
			dtotAmtcr = 0;
			iNoItemsTcs = mRepOptions.Info.TxTcs.Length;
			if (iNoItemsTcs > 0)
			{
				iCol = iNoItemsTcs == 1 ? 2 : 1;
				xTab = ConstructDefinedTable(this.report, iCols, aRHAs);

				rValues = new string[] { "Tax Collected At Source", "", "" };
				rr = AddRowToTable(rValues, xTab);
				rr[0].TextStyle = RTextStyle.Bold;
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SingleLine, '-');

				foreach (Anx_Tax_Pd_Ast drv in mRepOptions.Info.TxTcs)
				{
					dAmt = (drv.Amt_Allwd_Cr > 0.0) ? drv.Amt_Allwd_Cr : drv.Tot_TdsTcs;
					dTotAmt += dAmt;
					dtotAmtcr += drv.Amt_Allwd_Cr;

					rValues = new string[] { drv.Dedctr_Name, "", "" };
					rValues[iCol] = FormatHelper.Num2Pic(dAmt, iNoItemsTcs == 1 ? 2 : 1);

					rr = AddRowToTable(rValues, xTab);
				}
				if (iNoItemsTcs > 1)
				{
					rValues = new string[] { "", "", FormatHelper.Num2Pic(dTotAmt, 2) };

					rr = AddRowToTable(rValues, xTab);
					rr[1].TotalCell = RTotals.SubTotal;
				}

				this.SaveAsFinalValue("FnlOrg_Tcs", dTotAmt);
				this.SaveAsFinalValue("Tcs_CrAllowd", dtotAmtcr);
			}
			#endregion ==== TxTcs ====
		}

		/// <summary>
		/// Joins the BSR code and the challan serial with a comma when both have content. It
		/// returns an empty string when neither has content, and the caller uses that to skip the
		/// detail row.
		/// </summary>
		private string GetBsrCodeLine(BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast drv)
		{
			string sline = string.Empty;
			if (UtilsString.HasContent(drv.Bnk_BSR_Cd))
			{
				sline = "BSR Code : " + drv.Bnk_BSR_Cd;
			}
			if (UtilsString.HasContent(drv.Chln_SrlNo))
			{
				sline += (UtilsString.HasContent(sline) ? ", " : "") + "Chlln.Srl : " + drv.Chln_SrlNo;
			}
			return sline;
		}

		internal void ModuleAdvTax()
		{
			iTable xTab = null;
			// These locals shadow the shared fields, so this section leaves rr and the shared
			// rValues untouched.
			string[] rValues = null;
			iRow r = null;

			int[] iCols = new int[] { 0, 12, 14 };
			RHAlignment[] aRHAs = new RHAlignment[] { RHAlignment.Center, RHAlignment.Left, RHAlignment.Left };

			double dAmt;
			int iCol, iNoItemsAdv;

			double dTotAmt, dTotqtr1, dTotqtr2, dTotqtr3, dTotqtr4, dTot31Mar;
			DateTime eChlnDt;

			dTotAmt = 0; dTotqtr1 = 0; dTotqtr2 = 0; dTotqtr3 = 0; dTotqtr4 = 0; dTot31Mar = 0;

			iNoItemsAdv = mRepOptions.Info.TxAdv.Length;
			if (iNoItemsAdv > 0)
			{
				iCol = iNoItemsAdv == 1 ? 2 : 1;
				xTab = ConstructDefinedTable(this.report, iCols, aRHAs);

				rValues = new string[] { "Advance Tax Paid", "", "" };
				r = AddRowToTable(rValues, xTab);
				r[0].TextStyle = RTextStyle.Bold;
				r[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SingleLine, '-');

				foreach (Anx_Tax_Pd_Ast drv in mRepOptions.Info.TxAdv)
				{
					// Advance tax takes Tot_Amt directly, with no allowed-credit substitution.
					dAmt = drv.Tot_Amt;

					dTotAmt += dAmt;

					rValues = new string[] { drv.Chln_Dt_Str + " " + drv.Pymnt_Rcvd_Bnk, "", "" };
					rValues[iCol] = FormatHelper.Num2Pic(dAmt, iNoItemsAdv == 1 ? 2 : 1);

					r = AddRowToTable(rValues, xTab);

					// An indented detail row follows a payment only when it has a BSR code or a
					// challan serial.
					string smsg = GetBsrCodeLine(drv);
					if (UtilsString.HasContent(smsg))
					{
						rValues = new string[] { smsg, "", "" };

						r = AddRowToTable(rValues, xTab);
						r[0].Para.SetIndent(RIndent.Left, 3);
					}

					eChlnDt = drv.Chln_Dt;
					// Buckets each payment by challan date against cumulative cut-offs: 15 June,
					// 15 September and 15 December of ConstantsYears.PYr, then 15 March and 31
					// March of the fixed year written here. The first cut-off that matches wins. A
					// date past the last cut-off shows a message box and stays out of every
					// bucket, but it is still counted in dTotAmt.
					if (eChlnDt <= new DateTime(ConstantsYears.PYr, 6, 15))
					{ dTotqtr1 += dAmt; }
					else if (eChlnDt <= new DateTime(ConstantsYears.PYr, 9, 15))
					{ dTotqtr2 += dAmt; }
					else if (eChlnDt <= new DateTime(ConstantsYears.PYr, 12, 15))
					{ dTotqtr3 += dAmt; }
					else if (eChlnDt <= new DateTime(2008, 3, 15))
					{ dTotqtr4 += dAmt; }
					else if (eChlnDt <= new DateTime(2008, 3, 31))
					{ dTot31Mar += dAmt; }
					else
					{ MessageBox.Show("Quarter Totals Not Added. \nWrong Advance Tax Date : " + eChlnDt); }
				}

				if (iNoItemsAdv > 1)
				{
					rValues = new string[] { "", "", FormatHelper.Num2Pic(dTotAmt, 2) };
					r = AddRowToTable(rValues, xTab);
					r[1].TotalCell = RTotals.SubTotal;
				}

				// All five bucket totals are saved, even when zero, whenever at least one
				// advance-tax item exists.
				SaveAsFinalValue("FnlOrg_AdvTx", dTotAmt);
				SaveAsFinalValue("AdvTaxB15_6", dTotqtr1);
				SaveAsFinalValue("AdvTaxB15_9", dTotqtr2);
				SaveAsFinalValue("AdvTaxB15_12", dTotqtr3);
				SaveAsFinalValue("AdvTaxB15_3", dTotqtr4);
				SaveAsFinalValue("AdvTaxB31_3", dTot31Mar);

				SaveAsFinalValue("Encl_7oth04_AdvTxChln", dTotAmt);
			}
		}

		/// <summary>
		/// Sums Tot_Amt over the self-assessment items and saves that total under two keys. Nothing
		/// is saved when the array is empty.
		/// </summary>
		internal void ModuleSaTax()
		{
			double dAmt;
			double tot = 0;
			if (mRepOptions.Info.TxSa.Length > 0)
			{
				foreach (Anx_Tax_Pd_Ast drv in mRepOptions.Info.TxSa)
				{
					dAmt = drv.Tot_Amt;
					tot += dAmt;
				}

				SaveAsFinalValue("SaTax_Tot", tot);
				SaveAsFinalValue("Encl_7oth05_SaTxChln", tot);
			}
		}

	}
}
