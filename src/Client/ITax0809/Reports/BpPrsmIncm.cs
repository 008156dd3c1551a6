/*
 * Builds the presumptive income annexure of a report. RoBpPi carries the client details and a
 * PiInfo into RepBpPrsmIncm. When that info has data, DefineLogic writes a header, a title, a
 * table and the notes, in that order. constructContent merges three item lists and writes rows for
 * each item, handing deduction and addition blocks to Modu_Expns and Modu_Incm. It sums net values
 * per module and saves them as final values. The shared fields rr and rValues are overwritten on
 * every row added, and callers read rr right after adding a row so they can mark that row's total
 * cell.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Library;
using abstraction.reporting;

using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// Reference Options.
	/// </summary>
	internal class RoBpPi : ReportOptionsBasic
	{
		#region R. E. S. O. U. R. C. E. S
		/// <summary>
		/// The great anx information.
		/// </summary>
		PiInfo mInfo = null;
		#endregion R. E. S. O. U. R. C. E. S

		#region Exposed Properties & Functions
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name = "pClientInfo">The client info.</param>
		/// <param name = "pInfo">The presumptive income info.</param>
		/// <param name = "pDisplayReport">If set to <c>true</c> [display report].</param>
		public RoBpPi(Mst_Cly_Off pClientInfo, PiInfo pInfo, 
					bool pDisplayReport)
		: base(pClientInfo, Apps0809.Data.eModules.PI, pDisplayReport)
		{
			// DefineLogic reads Info.HasData through this field, so a null pInfo makes report
			// building throw a NullReferenceException.
			this.mInfo = pInfo;
		}

		/// <summary>
		/// Gets info.
		/// </summary>
		/// <value>The info.</value>
		public PiInfo Info
		{
			get { return mInfo; }
		}
		#endregion Exposed Properties & Functions
	}	// internal class RoBpPi

	/// <summary>
	/// Presumptive Income Report Logic
	/// </summary>
	class RepBpPrsmIncm : iTaxRLogic
	{
		#region R. E. S. O. U. R. C. E. S
		/// <summary>
		/// The current row.
		/// </summary>
		iRow rr;
		/// <summary>
		/// The current row values.
		/// </summary>
		string[] rValues;
		/// <summary>
		/// Report Options
		/// </summary>
		RoBpPi mRepOptions = null;
		#endregion R. E. S. O. U. R. C. E. S

		#region p. r. i. v. a. t. e  function
		/// <summary>
		/// Initializes a new instance of the <see cref="RepBpPrsmIncm"/> class.
		/// </summary>
		/// <param name="pOptions">The p options.</param>
		internal RepBpPrsmIncm(RoBpPi pOptions) : base(pOptions)
		{
			this.mRepOptions = pOptions;
		}
		#endregion		// private functions

		#region exposed property & function
		/// <summary>
		/// Defines the logic.
		/// </summary>
		public override void DefineLogic()
		{
			// With no data, nothing is emitted, not even the header or title.
			if (this.mRepOptions.Info.HasData)
			{
				constructPageHeader();
				constructPageTitle("P R E S U M T I V E   I N C O M E");
				constructContent();
				AnxNotes();
			}
		}	//	public void DefineLogic()
		#endregion		// exposed property & function

		#region private Logics
		/// <summary>
		/// Construct ANX Page Header
		/// </summary>
		private void constructPageHeader()
		{				
			ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}	//	private void constructPageHeader()
		#endregion

		#region p. r. i. v. a. t. e    m e m b e r s

		/// <summary>
		/// Anxes the notes.
		/// </summary>
		internal void AnxNotes()
		{
			AnxNotes(this.mRepOptions.Info.AnxNotes);
		}


		/// <summary>
		/// Constructs the content.
		/// </summary>
		internal void constructContent()
		{

			// modCnt picks each item's letter label and, after the loop, decides whether a
			// combined total row is needed.
			int modCnt = 0;
			double dTotPres = 0;
			double dOrg1 = 0;
			double dOrg2 = 0;
			double dOrg3 = 0;
			double allow_income = 0;

			string ModName = String.Empty;

			string ParaText;
			string ParaData;

			// The columns are label, description, inner amount and outer amount; line amounts go
			// in column 2 and sums in column 3.
			int[] columnWidths = { 2, 0, 12, 14 };

			// Create the table.
			RHAlignment[] colspan_vAlign = {RHAlignment.Top, RHAlignment.Top, 
											RHAlignment.Bottom, RHAlignment.Bottom};

			iTable DefinedTable = iTaxRLogic.ConstructDefinedTable(report,
														Report.TblDefaultWidth,
														columnWidths, colspan_vAlign);

			// The order in which the three lists are added sets the order of the rows and their
			// letter labels.
			List<Anx_Bp_Pi_Mn> nItems = new List<Anx_Bp_Pi_Mn>();
			nItems.AddRange(mRepOptions.Info.MnItems_44AD);
			nItems.AddRange(mRepOptions.Info.MnItems_44AE);
			nItems.AddRange(mRepOptions.Info.MnItems_44AF);

			foreach (Anx_Bp_Pi_Mn mItem in nItems)
			{
				// The gross amount is shown beside the module name, except for module 2, whose
				// gross amounts appear inside its deemed income lines instead. If PI_Modu is not
				// 1, 2 or 3, ModName keeps the previous item's text, or stays empty for the first
				// item.
				ParaData = FormatHelper.Num2Pic(mItem.Gross_Amt
														, 1);
				if (mItem.PI_Modu.Equals(1))
				{
					ModName = "44AD-Gross Receipt from Civil Constructions";
				}
				else if (mItem.PI_Modu.Equals(2))
				{
					ModName = "44AE-Business of Plying / Hiring / Leasing";
					ParaData = string.Empty;
				}
				else if (mItem.PI_Modu.Equals(3))
				{
					ModName = "44AF-Gross Turnover from Retail Business";
				}

				// The label is the character of alphaUpper at this item's position, so the first
				// item takes its first character. The item count must stay within the length of
				// alphaUpper, or Substring throws.
				ParaText = FormatHelper.alphaUpper.Substring(modCnt++, 1);
				if (UtilsString.HasContent(mItem.Co_Name))
				{
					rValues = new string[] {ParaText,
											mItem.Co_Name,
											"",
											""};
					rr = AddRowToTable(rValues, DefinedTable);
					// Once the company name row has taken the label, the module row below it is
					// left unlabelled.
					ParaText = "";
				}
				rValues = new string[] {ParaText
										, ModName
										, ParaData
										, ""};
				rr = AddRowToTable(rValues, DefinedTable);

				if (mItem.PI_Modu.Equals(2))
				{
					if (mItem.Deemd_Incm > 0)
					{
						// The amount column shows Deemd_Incm as stored; the gross amount and
						// months are only echoed in the text.
						ParaText = "Deemed Income  (Hvy.= " + mItem.Gross_Amt + " * Months " + mItem.No_Month + ")";
						rValues = new string[] { "", ParaText, "", FormatHelper.Num2Pic(mItem.Deemd_Incm
														, 2) };
						rr = AddRowToTable(rValues, DefinedTable);
					}
					if (mItem.Deemd_Incm2 > 0)
					{
						ParaText = "Deemed Income  (Crg.= " + mItem.Gross_Amt2 + " * Months " + mItem.No_Month2 + ")";
						rValues = new string[] { "", ParaText, "", FormatHelper.Num2Pic(mItem.Deemd_Incm2
														, 2) };
						rr = AddRowToTable(rValues, DefinedTable);
					}
					// Module 2 totals go into dOrg3, which is saved as BpPi_44AE. Any module other
					// than 1 or 2 falls into dOrg2, which is saved as BpPi_44AF.
					dOrg3 += mItem.NetValue;
				}
				else
				{
					rValues = new string[] { "", "Deemed Income", "", FormatHelper.Num2Pic(mItem.Deemd_Incm
														, 2) };
					rr = AddRowToTable(rValues, DefinedTable);

					if (mItem.PI_Modu.Equals(1))
					{
						dOrg1 += mItem.NetValue;
					}
					else
					{
						dOrg2 += mItem.NetValue;
					}
				}

				// With no deductions or additions, the last row added is marked as the grand
				// total. For module 2 that is its last deemed row, or the module row if neither
				// deemed amount is positive.
				if (mItem.TotDedn == 0 && mItem.TotAddn == 0)
				{
					rr[3].TotalCell = RTotals.Grand_Total;
				}

				// Deductions are tested by their total being positive, but additions by the array
				// being non-empty, so an empty additions array skips the block even when TotAddn
				// is set.
				if (mItem.TotDedn > 0)
				{
					Modu_Expns(DefinedTable, mItem.IndividualDedns, mItem);
				}
				//Addns
				if (mItem.IndividualAddns.Length > 0)
				{
					Modu_Incm(DefinedTable, mItem.IndividualAddns, mItem);
				}
				allow_income += mItem.NetValue;
			}

			//Total Presumptive Income
			if (modCnt > 1)
			{
				// The combined total row is only written for two or more items; a single item's
				// own row already carries its total.
				rValues = new string[] { "", "T o t a l   Presumtive Income", "", FormatHelper.Num2Pic(allow_income
														, 2) };
				rr = AddRowToTable(rValues, DefinedTable);
				rr[3].TotalCell = RTotals.Grand_Total;
			}

			//Save for Final Anx
			SaveAsFinalValue("FnlOrg_BpPI", allow_income, false);
			SaveAsFinalValue("BpPi_44AD", dOrg1, false);
			SaveAsFinalValue("BpPi_44AE", dOrg3, false);
			SaveAsFinalValue("BpPi_44AF", dOrg2, false);
		}

		/// <summary>
		/// Modu_s the expns.
		/// </summary>
		/// <param name="iTbl">The i TBL.</param>
		/// <param name="pOtherItems">The p other items.</param>
		internal void Modu_Expns(iTable iTbl, Anx_Bp_Pi_Othr[] pOtherItems, Anx_Bp_Pi_Mn pMnItem)
		{
			int cntAddns = 0;
			string ParaText;
			double TaxAmt = 0;

			rValues = new string[] { "", "Less :- Allowable Expenditures/Deductions", "", "" };
			rr = AddRowToTable(rValues, iTbl);
			// Only the first text run of the heading cell gets the single dashed underline.
			rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

			foreach (Anx_Bp_Pi_Othr nrItem in pOtherItems)
			{
				// Lowercase letters restart at the first character of alphaLower for each block.
				ParaText = FormatHelper.alphaLower.Substring(cntAddns++, 1) + ". " + nrItem.O_Name;
				rValues = new string[] { "", ParaText, FormatHelper.Num2Pic(nrItem.O_Amt, 1), "" };
				rr = AddRowToTable(rValues, iTbl);
			}
			rValues = new string[] { "", "", "", FormatHelper.Num2Pic(pMnItem.TotDedn
													, 2) };
			rr = AddRowToTable(rValues, iTbl);
			rr[2].TotalCell = RTotals.Sub_Total;

			// Both deemed amounts are summed because module 2 can carry two. For example, 100000 +
			// 0 − 20000 gives 80000.
			TaxAmt = pMnItem.Deemd_Incm + pMnItem.Deemd_Incm2 - pMnItem.TotDedn;

			rValues = new string[] { "", "", "", FormatHelper.Num2Pic(TaxAmt
												, 2) };
            rr = AddRowToTable(rValues, iTbl);
            // When an additions block follows, this figure is parenthesized as an intermediate;
            // otherwise it is the item's final total.
            rr[3].TotalCell = (pMnItem.TotAddn > 0) ? RTotals.Paranthesize : RTotals.Total;
		}	//	internal void Modu_Expns(iTable iTbl, 

		/// <summary>
		/// Adds the allowable income rows.
		/// </summary>
		/// <param name="iTbl">The i TBL.</param>
		/// <param name="pOtherItems">The p other items.</param>
		internal void Modu_Incm(iTable iTbl, 
							Anx_Bp_Pi_Othr[] pOtherItems, Anx_Bp_Pi_Mn pMnItem)
		{
			int cntAddns = 0;
			string ParaText;

			rValues = new string[] { "", "Add  :- Allowable Income", "", "" };
			rr = AddRowToTable(rValues, iTbl);
			// The heading is underlined the same way as the deductions heading, so both blocks
			// look alike.
			rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

			foreach (Anx_Bp_Pi_Othr nrItem in pOtherItems)
			{
				ParaText = FormatHelper.alphaLower.Substring(cntAddns++, 1) + ". " + nrItem.O_Name;
				rValues = new string[] { "", ParaText
										, FormatHelper.Num2Pic(nrItem.O_Amt, 1)
										, "" };
				rr = AddRowToTable(rValues, iTbl);
			}

			rValues = new string[] { ""
									, ""
									, ""
									, FormatHelper.Num2Pic(pMnItem.TotAddn
													, 2) };
			rr = AddRowToTable(rValues, iTbl);
			rr[2].TotalCell = RTotals.Sub_Total;

			// The closing row shows the item's stored NetValue rather than a sum worked out here.
			rValues = new string[] { ""
									, ""
									, ""
									, FormatHelper.Num2Pic(pMnItem.NetValue
													, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[3].TotalCell = RTotals.Total;
		}	//	internal void Modu_Incm(iTable iTbl, 
		#endregion	// p. r. i. v. a. t. e    f u n c t i o n s
	}
	
}
