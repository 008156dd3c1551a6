using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Tests
{
	/// <summary>Income-tax masters, annexures, FBT and service-tax entry.</summary>
	[Collection("Client")]
	public class ITaxEntryTests : IDisposable
	{
		readonly ClientFixture mCl;
		readonly Mst_Cly_Off mPrevClient;
		public ITaxEntryTests(ClientFixture pCl) { mCl = pCl; mPrevClient = mCl.Mdi.ITax.CurrentClient; }

		/// <summary>Closes what a test left open and gives the shell its earlier client back (the field itself when
		/// there was none: the shell's client-changed handler reads the client's status).</summary>
		public void Dispose()
		{
			mCl.Answer = DialogResult.No;
			try { mCl.On(() => mCl.Mdi.CloseForms()); } finally { mCl.Answer = DialogResult.OK; }
			if (mPrevClient != null) mCl.On(() => mCl.Mdi.ITax.CurrentClient = mPrevClient);
			else mCl.Mdi.ITax.GetType().GetField("mCurrentClient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(mCl.Mdi.ITax, null);
		}

		Mst_Cly_Off UseClient(string pCode, string pStatus)
		{
			long lId = mCl.NewClient(mCl.Key, pCode);
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(lId);
			lCly.Status = pStatus;
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = lCly);
			return lCly;
		}

		Control Ctl(Form pFrm, string pName) { return pFrm.Controls.Find(pName, true)[0]; }

		/// <summary>Types pText into the named control as a user would: focus, text, then leave it.</summary>
		void Type(Form pFrm, string pName, string pText)
		{
			mCl.On(() =>
			{
				Control lCtl = Ctl(pFrm, pName);
				lCtl.Focus();
				if (lCtl is ComboBox && ((ComboBox)lCtl).DropDownStyle == ComboBoxStyle.DropDownList)
					((ComboBox)lCtl).SelectedIndex = ((ComboBox)lCtl).FindString(pText);
				else
					lCtl.Text = pText;
				lCtl.FindForm().SelectNextControl(lCtl, true, true, true, true);
			});
		}

		/// <summary>Types pText into the cell of row pRow, column bound to pProp, through the grid's editing control.</summary>
		void Cell(Form pFrm, string pDgv, int pRow, string pProp, string pText)
		{
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(pFrm, pDgv);
				bool lDirect = pProp.EndsWith("!");
				pProp = pProp.TrimEnd('!');
				DataGridViewColumn lCol = lDgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == pProp && c.Visible);
				lDgv.Focus();
				lDgv.CurrentCell = lDgv[lCol.Index, pRow];
				if (lDirect)
				{
					// Mono's grid re-enters EndEdit without end when a form resets its bindings in CellValidated.
					lDgv.CurrentCell.Value = Convert.ChangeType(pText, lDgv.CurrentRow.DataBoundItem.GetType().GetProperty(pProp).PropertyType);
					return;
				}
				DataGridViewComboBoxColumn lCmb = lCol as DataGridViewComboBoxColumn;
				if (lCmb != null)
				{
					// Mono's combo cell cannot parse its display text back: the chosen item's value is committed as .NET does.
					ListControlItem lItem = ((IList)lCmb.DataSource).Cast<ListControlItem>().First(i => i.ListDisplay.StartsWith(pText));
					lDgv.CurrentCell.Value = lItem.ListValue;
					return;
				}
				lDgv.BeginEdit(true);
				lDgv.EditingControl.Text = pText;
				lDgv.NotifyCurrentCellDirty(true);
				lDgv.EndEdit();
			});
		}

		/// <summary>Adds a row to a bound grid as its new-row line would (Mono's grid cannot commit a typed new row).</summary>
		int NewRow(Form pFrm, string pDgv)
		{
			return mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(pFrm, pDgv);
				IBindingList lList = (IBindingList)(lDgv.DataSource is BindingSource ? ((BindingSource)lDgv.DataSource).List : lDgv.DataSource);
				if (lList.Count == 0)
				{
					// Mono's grid cannot add the first row of an empty list itself while it shows its new-row line.
					lDgv.AllowUserToAddRows = false;
					lList.AddNew();
					((ICancelAddNew)lList).EndNew(lList.Count - 1);
					lDgv.AllowUserToAddRows = true;
				}
				else
				{
					lList.AddNew();
					((ICancelAddNew)lList).EndNew(lList.Count - 1);
				}
				return lList.Count - 1;
			});
		}

		string CellText(Form pFrm, string pDgv, int pRow, string pProp)
		{
			return mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(pFrm, pDgv);
				DataGridViewColumn lCol = lDgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == pProp && c.Visible);
				return Convert.ToString(lDgv[lCol.Index, pRow].FormattedValue);
			});
		}

		/// <summary>Selects the parameter pFixCd in a ParamControl/NewPrmCtrl parameter grid.</summary>
		void Param(Control pPrm, string pFixCd)
		{
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)pPrm.Controls.Find("dgvParam", true)[0];
				lDgv.Focus();
				int lRow = lDgv.Rows.Cast<DataGridViewRow>().First(r => ((Parameter)r.DataBoundItem).P_Fix_Cd == pFixCd).Index;
				// .NET validates the row being left before it moves; Mono's grid skips RowValidating.
				if (lDgv.CurrentRow != null && lDgv.CurrentRow.Index != lRow)
					typeof(DataGridView).GetMethod("OnRowValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
						.Invoke(lDgv, new object[] { new DataGridViewCellCancelEventArgs(0, lDgv.CurrentRow.Index) });
				lDgv.CurrentCell = lDgv[lDgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, lRow];
			});
		}

		/// <summary>In a NewPrmCtrl: picks parameter pFixCd, adds a row with pText in column pProp of its data grid
		/// (several: "Prop|Prop", "Text|Text"), then moves to parameter pLeaveTo so the control takes the rows in.</summary>
		void NpcRow(Form pFrm, string pNpc, string pFixCd, string pProp, string pText, string pLeaveTo)
		{
			Control lNpc = mCl.On(() => Ctl(pFrm, pNpc));
			Param(lNpc, pFixCd);
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)lNpc.Controls.Find("dgvData", true)[0];
				bool lAdd = lDgv.AllowUserToAddRows;
				lDgv.AllowUserToAddRows = false;
				((IBindingList)lDgv.DataSource).AddNew();
				lDgv.AllowUserToAddRows = lAdd;
				string[] lProps = pProp.Split('|'), lTexts = pText.Split('|');
				for (int i = 0; i < lProps.Length; i++)
				{
					DataGridViewColumn lCol = lDgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == lProps[i] && c.Visible);
					lDgv.Focus();
					lDgv.CurrentCell = lDgv[lCol.Index, lDgv.Rows.Count - (lAdd ? 2 : 1)];
					lDgv.BeginEdit(true);
					lDgv.EditingControl.Text = lTexts[i];
					lDgv.NotifyCurrentCellDirty(true);
					lDgv.EndEdit();
				}
			});
			Param(lNpc, pLeaveTo);
		}

		string Text(Form pFrm, string pName) { return mCl.On(() => Ctl(pFrm, pName).Text); }

		void Close(Form pFrm) { mCl.On(() => pFrm.Close()); }

		/// <summary>Imports pCsv through the form's "Import CSV" button and returns the form's list of rows named pRows.</summary>
		List<Anx_Cg_Mn> ImportCsv(Form pFrm, string pCsv, string pRows)
		{
			string lCsv = System.IO.Path.Combine(System.IO.Path.GetTempPath(), pFrm.Name + "-import.csv");
			System.IO.File.WriteAllText(lCsv, pCsv);
			// Mono's grid fails in ResetBindings while it shows its new-row line (Windows does not).
			mCl.On(() => { DataGridView lDgv = (DataGridView)Ctl(pFrm, "dgvCgMain"); lDgv.CurrentCell = null; lDgv.AllowUserToAddRows = false; });
			mCl.Typed = lCsv;
			try { mCl.Click(pFrm, "btnImportCsv"); } finally { mCl.Typed = null; }
			return (List<Anx_Cg_Mn>)pFrm.GetType().GetField(pRows, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(pFrm);
		}

		[Fact]
		public void NewClient_IsSaved_AndListedInFileNo()
		{
			FrmMstCly lFrm = mCl.Menu<FrmMstCly>("mniMstClients");
			mCl.Click(lFrm, "btnNew");
			Type(lFrm, "tbCust_Cd", "NEW12");
			Type(lFrm, "tbCust_Nm", "SHARMA");
			Type(lFrm, "tbPan_No", "ABCDE1234F");
			Type(lFrm, "cmbStatus", "01-");
			Type(lFrm, "tbRes_City", "PUNE");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Mst_Cly_Off lSaved = mCl.ITax.ClientsRetrieve().Single(c => c.Cust_Cd == "NEW12");
			Assert.Equal("SHARMA", lSaved.Cust_Nm);

			FrmFileNoList lList = mCl.Menu<FrmFileNoList>("mniFileNo");
			Assert.Contains(lList.Clients, c => c.Cust_Cd == "NEW12");
			Close(lList);

			lFrm = mCl.Menu<FrmMstCly>("mniMstClients");
			mCl.On(() => ((ListBox)Ctl(lFrm, "lbxClients")).SelectedValue = lSaved.Cust_Id);
			Assert.Equal("ABCDE1234F", Text(lFrm, "tbPan_No"));
			Assert.Equal("PUNE", Text(lFrm, "tbRes_City"));
			Close(lFrm);
		}

		double FnlVal(long pCustId, string pKiy)
		{
			return mCl.ITax.FnlValsRetrieve(pCustId).Where(v => v.Kiy == pKiy).Select(v => v.Amt).SingleOrDefault();
		}

		/// <summary>An employer's salary with HRA (metro, rent paid) is saved, shown again, and reaches the SofI salary head with the HRA exemption.</summary>
		[Fact]
		public void SalaryWithHra_IsSaved_AndTaxedAfterTheHraExemption()
		{
			Mst_Cly_Off lCly = UseClient("SAL1", "I");
			FrmAnxSalary lFrm = mCl.Menu<FrmAnxSalary>("mniAnxSalary");
			NewRow(lFrm, "dgvSalMn");
			Cell(lFrm, "dgvSalMn", 0, "Co_Name", "ACME LTD");
			Cell(lFrm, "dgvSalMn", 0, "Sal_Amt", "240000");
			Control lPrm = mCl.On(() => Ctl(lFrm, "prmSal"));
			Param(lPrm, "01_Mn_HRA");
			mCl.On(() =>
			{
				ParamControl lPc = (ParamControl)lPrm;
				lPc.TbParamAmount.Text = "50000";
				Anx_Sal_Othr lHra = (Anx_Sal_Othr)lPc.CurrentData[0];
				lHra.Amt2 = 240000; lHra.Amt3 = 60000; lHra.Int_1 = 1; lHra.Int_2 = 1;
			});
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			int lN = mCl.Dialogs.Count;
			mCl.Click(mCl.Shell, "mniRepSofI");
			Assert.Contains(mCl.Dialogs.Skip(lN), d => d.Contains("Net Income Assessable under Salaries") && d.Contains("2,54,000"));
			// least of (rent 60000 - 10% of 240000 = 36000, 50% of 240000) is exempt: 50000 - 36000 = 14000 taxable
			Assert.Equal(254000, FnlVal(lCly.Cust_Id, "FnlOrg_Sal"));

			lFrm = mCl.Menu<FrmAnxSalary>("mniAnxSalary");
			Assert.Equal("ACME LTD", CellText(lFrm, "dgvSalMn", 0, "Co_Name"));
			Param(mCl.On(() => Ctl(lFrm, "prmSal")), "01_Mn_HRA");
			Assert.Equal("50000", mCl.On(() => ((ParamControl)Ctl(lFrm, "prmSal")).TbParamAmount.Text));
			Close(lFrm);
		}

		/// <summary>A conveyance allowance without its months is refused by the row check, and the save stops
		/// there: the salary rows on the server stay as they were.</summary>
		[Fact]
		public void RefusedConveyanceRow_IsNotSaved()
		{
			Mst_Cly_Off lCly = UseClient("SCV", "I");
			FrmAnxSalary lFrm = mCl.Menu<FrmAnxSalary>("mniAnxSalary");
			NewRow(lFrm, "dgvSalMn");
			Cell(lFrm, "dgvSalMn", 0, "Co_Name", "HALF LTD");
			ParamControl lPrm = mCl.On(() => (ParamControl)Ctl(lFrm, "prmSal"));
			Param(lPrm, "01_Mn_ConvncAllwc");
			mCl.On(() => lPrm.TbParamAmount.Text = "9600");
			mCl.Click(lFrm, "btnSave");
			mCl.Answer = DialogResult.No;
			try { Close(lFrm); } finally { mCl.Answer = DialogResult.OK; }
			Assert.DoesNotContain(mCl.All<Anx_Sal_Mn>(), m => m.Cust_Id == lCly.Cust_Id);
		}

		/// <summary>The salary, house property and business forms, opened on a saved row, one of their
		/// parameters looked at and closed untouched, ask nothing.</summary>
		[Theory]
		[InlineData("mniAnxSalary", "dgvSalMn", "Co_Name", "prmSal")]
		[InlineData("mniAnxHpSop", "dgvHpMn", "Hp_Name", "prmHp")]
		[InlineData("mniAnxBp", "dgvBpMn", "Co_Name", "prmBp")]
		public void ParamForm_OpenedAndClosedUntouched_AsksNothing(string pMni, string pDgv, string pName, string pPrm)
		{
			UseClient("U" + pPrm.Substring(3), "I");
			Form lFrm = mCl.Menu<Form>(pMni);
			NewRow(lFrm, pDgv);
			Cell(lFrm, pDgv, 0, pName, "UNTOUCHED");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			lFrm = mCl.Menu<Form>(pMni);
			int lShown = mCl.Dialogs.Count;
			Param(mCl.On(() => Ctl(lFrm, pPrm)), mCl.On(() => ((Parameter)((DataGridView)Ctl(lFrm, "dgvParam")).Rows[1].DataBoundItem).P_Fix_Cd));
			Close(lFrm);
			Assert.Empty(mCl.Dialogs.Skip(lShown));
		}

		/// <summary>A house entered in House Property is saved and shown again; a self-occupied one has a nil
		/// annual value, a let-out one is taxed on its rent less municipal tax less the 30% repairs deduction.</summary>
		[Theory]
		[InlineData("mniAnxHpSop", "HPS", "FnlOrg_HpS", 0)]
		[InlineData("mniAnxHpOhp", "HPO", "FnlOrg_HpO", 70000)]
		public void HouseProperty_IsSaved_AndTaxedAfterThe30PcDeduction(string pMni, string pCode, string pKiy, double pTaxable)
		{
			Mst_Cly_Off lCly = UseClient(pCode, "I");
			FrmAnxHp lFrm = mCl.Menu<FrmAnxHp>(pMni);
			NewRow(lFrm, "dgvHpMn");
			Cell(lFrm, "dgvHpMn", 0, "Hp_Name", "FLAT 7");
			Cell(lFrm, "dgvHpMn", 0, "Hp_NRV", "120000");
			Cell(lFrm, "dgvHpMn", 0, "Hp_MuncplTax", "20000");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Equal(pTaxable, FnlVal(lCly.Cust_Id, pKiy));

			lFrm = mCl.Menu<FrmAnxHp>(pMni);
			Assert.Equal("FLAT 7", CellText(lFrm, "dgvHpMn", 0, "Hp_Name"));
			Assert.Equal("120,000.00", CellText(lFrm, "dgvHpMn", 0, "Hp_NRV"));
			Close(lFrm);
		}

		/// <summary>A business with its book profit and a depreciation block is saved, shown again, and its
		/// depreciation reduces the business income.</summary>
		[Fact]
		public void Business_IsSaved_AndItsDepreciationDeducted()
		{
			Mst_Cly_Off lCly = UseClient("BP1", "I");
			FrmAnxBp lFrm = mCl.Menu<FrmAnxBp>("mniAnxBp");
			NewRow(lFrm, "dgvBpMn");
			Cell(lFrm, "dgvBpMn", 0, "Co_Name", "TRADING");
			Control lPrm = mCl.On(() => Ctl(lFrm, "prmBp"));
			Param(lPrm, "0301_NetCnsldtd");
			mCl.On(() => ((ParamControl)lPrm).TbParamAmount.Text = "500000");
			NewRow(lFrm, "dgvDpr");
			Cell(lFrm, "dgvDpr", 0, "Dpr_Name", "FURNITURE");
			Cell(lFrm, "dgvDpr", 0, "Block_No", "FURNITURE");
			Cell(lFrm, "dgvDpr", 0, "Dpr_Rate", "10");
			Cell(lFrm, "dgvDpr", 0, "Dpr_Opng", "100000");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Equal(490000, FnlVal(lCly.Cust_Id, "FnlOrg_BP"));

			lFrm = mCl.Menu<FrmAnxBp>("mniAnxBp");
			Assert.Equal("TRADING", CellText(lFrm, "dgvBpMn", 0, "Co_Name"));
			Assert.Equal("FURNITURE", CellText(lFrm, "dgvDpr", 0, "Dpr_Name"));
			Close(lFrm);
		}

		/// <summary>Bank interest entered in Income From Other Sources is saved, shown again and taxed as other sources;
		/// the TDS on it and on other interest, updated in the TDS module, gives a taxes-paid row for each.</summary>
		[Fact]
		public void BankInterest_IsSaved_AndTaxedUnderOtherSources()
		{
			Mst_Cly_Off lCly = UseClient("OS1", "I");
			FrmAnxIfos lFrm = mCl.Menu<FrmAnxIfos>("mniAnxIfos");
			NpcRow(lFrm, "npcIfos", "051BnkInt", "Os_Amt|Os_Tds", "12000|1000", "051NscAcc");
			NpcRow(lFrm, "npcIfos", "051OthrInt", "Os_Amt|Os_Tds", "5000|500", "051NscAcc");
			mCl.Answer = DialogResult.Yes;
			try { mCl.Click(lFrm, "btnSave"); } finally { mCl.Answer = DialogResult.OK; }
			Close(lFrm);
			Assert.Equal(17000, FnlVal(lCly.Cust_Id, "FnlOrg_OS"));
			Assert.Equal(new[] { "051BnkInt=1000", "051OthrInt=500" }, mCl.All<Anx_Tax_Pd_Ast>().Where(t => t.Cust_Id == lCly.Cust_Id)
				.Select(t => t.P_Fix_Cd + "=" + t.Rs_Tax).OrderBy(t => t));

			lFrm = mCl.Menu<FrmAnxIfos>("mniAnxIfos");
			Param(mCl.On(() => Ctl(lFrm, "npcIfos")), "051BnkInt");
			Assert.Equal("12,000", CellText(lFrm, "dgvParam", mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvParam")).CurrentRow.Index), "P_Amount"));
			Close(lFrm);
		}

		/// <summary>A life insurance premium entered under 80C is saved, shown again and deducted.</summary>
		[Fact]
		public void LifeInsurancePremium_IsSaved_AndDeductedUnder80C()
		{
			Mst_Cly_Off lCly = UseClient("D6A", "I");
			FrmAnxDuc6A lFrm = mCl.Menu<FrmAnxDuc6A>("mniAnxDuc6A");
			NpcRow(lFrm, "npc80C", "061_80cLIP", "Lic_Prem", "30000", "061_80cPPF");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Equal(30000, FnlVal(lCly.Cust_Id, "FnlOrg_D6A"));

			lFrm = mCl.Menu<FrmAnxDuc6A>("mniAnxDuc6A");
			Param(mCl.On(() => Ctl(lFrm, "npc80C")), "061_80cLIP");
			Assert.Equal("30,000", CellText(lFrm, "dgvParam", mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvParam")).CurrentRow.Index), "P_Amount"));
			Close(lFrm);
		}

		/// <summary>For a company the menu is offered, and a dividend declared is saved with its additional tax
		/// and shown again.</summary>
		[Fact]
		public void CompanyDividend_IsSaved_AndShownAgain()
		{
			Mst_Cly_Off lCly = UseClient("COD", "L");
			Form lFrm = mCl.Menu<FrmAnxCoDstrbtdProfit>("mniAnxMoCoDstrbtdProf");
			NewRow(lFrm, "dgvDP");
			Cell(lFrm, "dgvDP", 0, "Chq_Dt_Str", "15/07/2008");
			Cell(lFrm, "dgvDP", 0, "Amt_Pd_Rcvd", "100000");
			Cell(lFrm, "dgvDP", 0, "Rs_Tax", "15000");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Contains(mCl.All<Anx_Tax_Pd_Ast>(), r => r.Cust_Id == lCly.Cust_Id && r.Rs_Tax == 15000);

			lFrm = mCl.Menu<FrmAnxCoDstrbtdProfit>("mniAnxMoCoDstrbtdProf");
			Assert.Equal("100,000.00", CellText(lFrm, "dgvDP", 0, "Amt_Pd_Rcvd"));
			Close(lFrm);
		}

		/// <summary>A finalised return blocks every change: the salary save is refused with the finalised message
		/// and nothing reaches the server.</summary>
		[Fact]
		public void FinalisedReturn_RefusesTheSave()
		{
			Mst_Cly_Off lCly = UseClient("FIN", "I");
			lCly.Ret_Fynlsd_YN = (int)YnT.Yes;
			FrmAnxSalary lFrm = mCl.Menu<FrmAnxSalary>("mniAnxSalary");
			NewRow(lFrm, "dgvSalMn");
			Cell(lFrm, "dgvSalMn", 0, "Co_Name", "LOCKED LTD");
			int lShown = mCl.Dialogs.Count;
			mCl.Click(lFrm, "btnSave");
			mCl.Answer = DialogResult.No;
			try { Close(lFrm); } finally { mCl.Answer = DialogResult.OK; }
			Assert.Contains(mCl.Dialogs.Skip(lShown), d => d.Contains("Return is Finalised"));
			Assert.DoesNotContain(mCl.All<Anx_Sal_Mn>(), m => m.Cust_Id == lCly.Cust_Id);
		}

		/// <summary>The grid annexures, each with its own form, server call and table: the row typed in is saved for the
		/// current client and shown again when the job is reopened. pCells: "Prop=Value|..."; the last cell is checked.
		/// pRow -1 adds a row; otherwise the grid's fixed row pRow is filled in. "Prop!" sets the cell's value directly
		/// where Mono's grid cannot end the edit (the form resets its bindings while it validates).</summary>
		[Theory]
		[InlineData("PTNR", "mniAnxBpPtnrBenf", "dgvPDetails", -1, "PName=RAM KUMAR|Prof_Pc=50", typeof(Anx_Ptnr_Benf_Mn))]
		[InlineData("CGDEEM", "mniAnxCgDeemdIncm", "dgvDeemdIncm", -1, "Di_Desc=MACHINE|Di_SV_Amt=30000", typeof(Anx_CG_Deem))]
		[InlineData("TAXPD", "mniAnxTaxPd_TAS", "dgvAdvTax", -1, "Chln_Dt_Str=15/09/2008|Drawn_On=SBI|Rs_Tax=10000", typeof(Anx_Tax_Pd_Ast))]
		[InlineData("ADVTX", "mniAnxMoAdvTxCal", "dgvAdvTxCal", 0, "C_Q2Amt=1000", typeof(Anx_AdvTx_Cal))]
		[InlineData("UNABS", "mniAnxUnAbsLoss", "dgvUnAbsLoss", 0, "Busns_L=25000", typeof(Anx_UAL_Mn))]
		[InlineData("ITFA", "mniAnx_ItFa", "dgvFaBs", 0, "Fa_Amt=100000", typeof(Anx_ItFa))]
		[InlineData("SPEC", "mniAnxBpSpecIncm", "dgvCgMain", -1, "Cg_Name!=SPEC SHARES|Sale_Date_Str!=15/07/2008|Cost_Date_Str!=15/07/2008|Cost_Value!=100000|Sale_Value!=120000", typeof(Anx_Cg_Mn))]
		[InlineData("BPPI", "mniAnxBpPi", "dgv44AD", -1, "Co_Name!=KIRANA SHOP|Gross_Amt!=500000|Deemd_Incm!=40000", typeof(Anx_Bp_Pi_Mn))]
		[InlineData("CGNEXT", "mniAnxCgNext", "dgvCgMain", -1, "Cg_Name!=NEXT SHARES|Sale_Date_Str!=15/07/2009|Cost_Date_Str!=10/01/2009|Cost_Value!=100000|Sale_Value!=130000", typeof(Anx_Cg_Mn))]
		[InlineData("CHLN", "mniAnxMoChllnNtry", "dgvChallan", -1, "P_Fix_Cd=Advance Tax (Next|Chln_Dt_Str!=15/09/2008|Drawn_On!=SBI|Rs_Tax!=8000", typeof(Anx_Tax_Pd_Ast))]
		[InlineData("TDSSAL", "mniAnxTdsSal", "dgvTdsS", -1, "Dedctr_Name!=ACME LTD|Amt_Pd_Rcvd!=200000|Rs_Int!=20000", typeof(Anx_Tax_Pd_Ast))]
		[InlineData("FBT", "mniFbtEntries", "dgvFbt", 0, "F_GrossQ1=10000|F_GrossQ2=5000", typeof(Fbt_Anex))]
		[InlineData("FBTNXT", "mniFbtNextYrEntries", "dgvFbt", 0, "F_GrossQ2=20000|F_GrossQ3=7000", typeof(Fbt_Anex))]
		[InlineData("FBTCHL", "mniFbtChllns", "dgvChallan", -1, "P_Fix_Cd=FBT (Curr|Chln_Dt_Str!=15/10/2008|Drawn_On!=SBI|Rs_Tax!=9000", typeof(Anx_Tax_Pd_Ast))]
		[InlineData("STXCHL", "mniSrvcTxChallan", "dgvChallan", -1, "Chln_Dt_Str=05/10/2008|Drawn_On=SBI|Rs_Tax=7000", typeof(SrvcTax_Chlln))]
		public void GridAnnexure_IsSaved_AndShownAgain(string pJob, string pMni, string pDgv, int pRow, string pCells, Type pTable)
		{
			Mst_Cly_Off lCly = UseClient("G" + pJob, "I");
			int lShown = mCl.Dialogs.Count;
			Form lFrm = mCl.Menu<Form>(pMni);
			// Mono's new-row line adds blank items to the list as the current cell moves: it is off from the start.
			mCl.On(() => ((DataGridView)Ctl(lFrm, pDgv)).AllowUserToAddRows = false);
			int lRow = pRow < 0 ? NewRow(lFrm, pDgv) : pRow;
			string[][] lCells = pCells.Split('|').Select(c => c.Split('=')).ToArray();
			foreach (string[] lCell in lCells) Cell(lFrm, pDgv, lRow, lCell[0], lCell[1]);
			// Mono's grid fails in ResetBindings while it shows its new-row line (Windows does not).
			mCl.On(() => { DataGridView lDgv = (DataGridView)Ctl(lFrm, pDgv); lDgv.CurrentCell = null; lDgv.AllowUserToAddRows = false; });
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			string[] lLast = lCells.Last();
			lLast[0] = lLast[0].TrimEnd('!');
			System.Reflection.PropertyInfo lProp = pTable.GetProperty(lLast[0]), lCust = pTable.GetProperty("Cust_Id");
			object[] lRows = mCl.ITax.RetrieveAllData(pTable).Cast<object>().Where(r => Convert.ToInt64(lCust.GetValue(r, null)) == lCly.Cust_Id).ToArray();
			Assert.True(lRows.Any(r => Convert.ToString(lProp.GetValue(r, null)) == lLast[1]), pJob + ": nothing saved. " + string.Join(" | ", mCl.Dialogs.Skip(lShown)));

			lFrm = mCl.Menu<Form>(pMni);
			int lCount = mCl.On(() => ((DataGridView)Ctl(lFrm, pDgv)).Rows.Count);
			Assert.Contains(lLast[1], Enumerable.Range(0, lCount).Select(r => CellText(lFrm, pDgv, r, lLast[0]).Replace(",", "").Replace(".00", "")));
			Close(lFrm);
		}
	
		/// <summary>A company's advance tax: a quarter's long-term loss taxed at 10% is set against its long-term gain taxed at
		/// 20%, so the report's tax is 20% of the net gain (20% of 100,000 - 50,000).</summary>
		[Fact]
		public void AdvanceTax_LongTermLoss_IsSetAgainstTheGainTaxedAt20Pc()
		{
			mCl.ITax.ClientUpdate(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, UseClient("ATX", "L")));
			Form lFrm = mCl.Menu<Form>("mniAnxMoAdvTxCal");
			DataGridView lDgv = mCl.On(() => (DataGridView)Ctl(lFrm, "dgvAdvTxCal"));
			Func<string, int> lRow = c => mCl.On(() => lDgv.Rows.Cast<DataGridViewRow>().First(r => ((Anx_AdvTx_Cal)r.DataBoundItem).P_Fix_Cd == c).Index);
			mCl.On(() => lDgv.AllowUserToAddRows = false);
			Cell(lFrm, "dgvAdvTxCal", lRow("ATC_LT10"), "C_Q2Amt", "-50000");
			Cell(lFrm, "dgvAdvTxCal", lRow("ATC_LT20"), "C_Q2Amt", "100000");
			mCl.On(() => lDgv.CurrentCell = null);
			mCl.Click(lFrm, "btnSave");
			int lShown = mCl.Dialogs.Count;
			mCl.Click(lFrm, "btnReport");
			Close(lFrm);
			Assert.Matches(@"^ Tax Calculated +0 +10,000 ", string.Join("\n", mCl.Dialogs.Skip(lShown)).Split('\n').FirstOrDefault(l => l.Contains("Tax Calculated")));
		}

		/// <summary>A share-of-profit row is saved for the current client under the form's module and shown again
		/// when the job is reopened (the form, the gateway and the server read and write one module name).</summary>
		[Fact]
		public void ShareOfProfitFromFirms_IsSaved_AndShownAgain()
		{
			Mst_Cly_Off lCly = UseClient("GSPF", "I");
			Form lFrm = mCl.Menu<Form>("mniAnxBpSpf");
			// Mono's grids fail in ResetBindings while they show their new-row lines: both are off from the start.
			mCl.On(() => { ((DataGridView)Ctl(lFrm, "dgvSpf")).AllowUserToAddRows = false; ((DataGridView)Ctl(lFrm, "dgvSpfDed")).AllowUserToAddRows = false; });
			int lRow = NewRow(lFrm, "dgvSpf");
			Cell(lFrm, "dgvSpf", lRow, "Descrptn!", "RAM AND CO");
			Cell(lFrm, "dgvSpf", lRow, "Prof_Amt!", "45000");
			mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvSpf")).CurrentCell = null);
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Contains(mCl.All<Anx_Spf_Urf_Mn>(), m => m.Cust_Id == lCly.Cust_Id && m.Descrptn == "RAM AND CO" && m.Module == eModules.BpSPF.ToString());

			lFrm = mCl.Menu<Form>("mniAnxBpSpf");
			int lCount = mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvSpf")).Rows.Count);
			Assert.Contains("RAM AND CO", Enumerable.Range(0, lCount).Select(r => CellText(lFrm, "dgvSpf", r, "Descrptn")));
			mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvSpfDed")).AllowUserToAddRows = false);
			Close(lFrm);
		}

		[Fact]
		public void CapitalGains_CsvImport_ReadsTheFileIntoRows()
		{
			UseClient("CSV1", "I");
			Form lFrm = mCl.Menu<Form>("mniAnxCgCurr");
			int lShown = mCl.Dialogs.Count;
			List<Anx_Cg_Mn> lRows = ImportCsv(lFrm, "Name,Spd,SaleValue,SaleDate,CostValue,CostDate,CostYear,Qty\r\n"
				+ "ACME SHARES,S,150000,15/07/2008,100000,10/01/2008,2008,100\r\n"
				+ "BETA BONDS,S,50000,20/08/2008,45000,05/02/2008,2008,10\r\n"
				+ "GAMMA SHARES,S,60000,15/07/2008,50000,,2008,10\r\n", "mCgMain");
			Assert.DoesNotContain(mCl.Dialogs.Skip(lShown), d => d.Contains("Error"));
			Assert.Contains(lRows, r => r.Cg_Name == "ACME SHARES" && r.Sale_Value == 150000 && r.Qty == 100);
			Assert.Equal(iCGMode.Short_T, lRows.Single(r => r.Cg_Name == "GAMMA SHARES").Cg_Module);
			Close(lFrm);
		}

		/// <summary>A speculation CSV import takes in the rows that pass its check and leaves out one sold after the year.</summary>
		[Fact]
		public void SpeculationIncome_CsvImport_LeavesOutARowSoldAfterTheYear()
		{
			UseClient("CSV2", "I");
			Form lFrm = mCl.Menu<Form>("mniAnxBpSpecIncm");
			List<Anx_Cg_Mn> lRows = ImportCsv(lFrm, "GOOD SHARES,S,150000,05/08/2007,100000,01/04/2007,2007,100\r\n"
				+ "LATE SHARES,S,50000,10/07/2008,45000,05/02/2008,2008,10\r\n", "mSiMain");
			Assert.Equal(new[] { "GOOD SHARES" }, lRows.Select(r => r.Cg_Name));
			mCl.Answer = DialogResult.No;
			try { Close(lFrm); } finally { mCl.Answer = DialogResult.OK; }
		}

		/// <summary>A dividend-stripped amount on a short-term row moves no other row: a long-term row whose nil amount
		/// is passed through afterwards stays long-term.</summary>
		[Fact]
		public void CapitalGains_DividendStrippedOnOneRow_LeavesAnotherRowsModule()
		{
			UseClient("CGDS", "I");
			Form lFrm = mCl.Menu<Form>("mniAnxCgCurr");
			NewRow(lFrm, "dgvCgMain");
			NewRow(lFrm, "dgvCgMain");
			mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvCgMain")).AllowUserToAddRows = false);
			Cell(lFrm, "dgvCgMain", 0, "Cg_Module", "Short");
			Cell(lFrm, "dgvCgMain", 0, "Div_Strpd!", "500");
			Cell(lFrm, "dgvCgMain", 1, "Cg_Module", "Long");
			foreach (int lRow in new[] { 0, 1 })
				mCl.On(() =>
				{
					// The user tabs through the row's dividend-stripped cell: .NET validates a cell as it is left, Mono's grid only after an edit.
					DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvCgMain");
					DataGridViewCell lCell = lDgv["dgvcDiv_Strpd", lRow];
					lDgv.CurrentCell = lCell;
					System.Reflection.BindingFlags lAny = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
					object lArgs = Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), lAny, null, new object[] { lCell.ColumnIndex, lRow, lCell.FormattedValue }, null);
					typeof(DataGridView).GetMethod("OnCellValidating", lAny).Invoke(lDgv, new[] { lArgs });
					typeof(DataGridView).GetMethod("OnCellValidated", lAny).Invoke(lDgv, new object[] { new DataGridViewCellEventArgs(lCell.ColumnIndex, lRow) });
				});
			Assert.Equal(iCGMode.Long_T, mCl.On(() => ((Anx_Cg_Mn)((DataGridView)Ctl(lFrm, "dgvCgMain")).Rows[1].DataBoundItem).Cg_Module));
			mCl.Answer = DialogResult.No;
			try { Close(lFrm); } finally { mCl.Answer = DialogResult.OK; }
		}

		/// <summary>A new client group is saved and listed again when the job is reopened.</summary>
		[Fact]
		public void Group_IsSaved_AndListedAgain()
		{
			FrmMstGroup lFrm = mCl.Menu<FrmMstGroup>("mniMstGroups");
			mCl.Click(lFrm, "btnNew");
			Type(lFrm, "tbGrp_Code", "GIT");
			Type(lFrm, "tbGrp_Name", "IT GROUP");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Contains(mCl.All<Mst_Cly_Group>(), g => g.Grp_Code == "GIT" && g.Grp_Name == "IT GROUP");

			lFrm = mCl.Menu<FrmMstGroup>("mniMstGroups");
			Assert.Contains(mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvGroupsList")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)).ToList()), n => n == "IT GROUP");
			Close(lFrm);
		}

		/// <summary>The text-box annexures and masters, each with its own form, server call and table: the text typed
		/// is saved for the current client and shown again when the job is reopened.</summary>
		[Theory]
		[InlineData("XMPT", "mniAnxMiXmptIncm", "tbAnx_Note", "AGRI LAND RENT")]
		[InlineData("XMPT11", "mniAnxMiXmpt_11", "tbAnx_Note", "TRUST NOTE")]
		[InlineData("AOPAGR", "mniAnxAopAgri", "tbAgrIncm", "45000")]
		[InlineData("MOLIST", "mniAnxMoList", "tbForm_10", "3")]
		public void TextAnnexure_IsSaved_AndShownAgain(string pJob, string pMni, string pTb, string pText)
		{
			UseClient("T" + pJob, "I");
			int lShown = mCl.Dialogs.Count;
			Form lFrm = mCl.Menu<Form>(pMni);
			Type(lFrm, pTb, pText);
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);

			lFrm = mCl.Menu<Form>(pMni);
			Assert.True(pText == Text(lFrm, pTb).Replace(",", "").Replace(".00", ""), pJob + ": " + Text(lFrm, pTb) + " | " + string.Join(" | ", mCl.Dialogs.Skip(lShown)));
			Close(lFrm);
		}

		/// <summary>A registered premise is saved in the service-tax master and shown again; the
		/// service-tax return then offers it, and a month's receipts entered there are saved and shown again.</summary>
		[Fact]
		public void Premise_ThenItsServiceTaxReturn_AreSaved_AndShownAgain()
		{
			UseClient("STX", "L");
			Form lFrm = mCl.Menu<Form>("mniSrvcTxMst");
			Type(lFrm, "tbAssee_Name", "IT SERVICES");
			Type(lFrm, "tbRegNo_Premise", "AAAITST001");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			lFrm = mCl.Menu<Form>("mniSrvcTxMst");
			Assert.Equal("AAAITST001", Text(lFrm, "tbRegNo_Premise"));
			Close(lFrm);

			int lShown = mCl.Dialogs.Count;
			lFrm = mCl.Menu<Form>("mniSrvcTxReturn");
			Cell(lFrm, "dgv_4A1", 0, "R_Amt2", "5000");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			lFrm = mCl.Menu<Form>("mniSrvcTxReturn");
			Assert.True("5000" == CellText(lFrm, "dgv_4A1", 0, "R_Amt2").Replace(",", "").Replace(".00", ""), string.Join(" | ", mCl.Dialogs.Skip(lShown)));
			Close(lFrm);
		}

		/// <summary>The grid masters (standard particulars, standard annexure notes), each with its own
		/// form, server call and table: a row typed in is saved and shown again when the job is reopened.</summary>
		[Theory]
		[InlineData("particilarsToolStripMenuItem", "dgvMstPartic", "Modul_Categ", "Salary", "Partic_Desc", "IT CONVEYANCE", typeof(Mst_Partic))]
		[InlineData("mniMstAnexNotes", "dgvMstAnxNotes", "Anx_Module", "S of I", "Anx_Note", "IT FIGURES ROUNDED", typeof(Mst_Anx_Notes))]
		public void GridMaster_IsSaved_AndShownAgain(string pMni, string pDgv, string pCombo, string pItem, string pProp, string pText, Type pTable)
		{
			int lShown = mCl.Dialogs.Count;
			Form lFrm = mCl.Menu<Form>(pMni);
			int lRow = NewRow(lFrm, pDgv);
			Cell(lFrm, pDgv, lRow, pCombo, pItem);
			Cell(lFrm, pDgv, lRow, pProp, pText);
			mCl.On(() => { DataGridView lDgv = (DataGridView)Ctl(lFrm, pDgv); lDgv.CurrentCell = null; lDgv.AllowUserToAddRows = false; });
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			System.Reflection.PropertyInfo lProp = pTable.GetProperty(pProp);
			Assert.True(mCl.ITax.RetrieveAllData(pTable).Cast<object>().Any(r => Convert.ToString(lProp.GetValue(r, null)) == pText), "nothing saved. " + string.Join(" | ", mCl.Dialogs.Skip(lShown)));

			lFrm = mCl.Menu<Form>(pMni);
			int lCount = mCl.On(() => ((DataGridView)Ctl(lFrm, pDgv)).Rows.Count);
			Assert.Contains(pText, Enumerable.Range(0, lCount).Select(r => CellText(lFrm, pDgv, r, pProp)));
			Close(lFrm);
		}

		/// <summary>A user parameter changed in the property grid (the reports' font) is saved and shown again.</summary>
		[Fact]
		public void UserParameter_IsSaved_AndShownAgain()
		{
			string lItem = MasterParams.Instance["UP"].First(p => p.P_Fix_Cd == "UpMc_RepoFont").P_Items;
			Func<Form, PropertyDescriptor> lFont = f => mCl.On(() => TypeDescriptor.GetProperties(((PropertyGrid)Ctl(f, "pgUserPara")).SelectedObject)[lItem]);
			Form lFrm = mCl.Menu<Form>("userParametersToolStripMenuItem");
			object lWas = lFont(lFrm).GetValue(null);
			mCl.On(() =>
			{
				PropertyGrid lPg = (PropertyGrid)Ctl(lFrm, "pgUserPara");
				lFont(lFrm).SetValue(lPg.SelectedObject, "Courier New");
				// as the grid does once the user has picked a value
				typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(lPg, new object[] { new PropertyValueChangedEventArgs(null, lWas) });
			});
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			try
			{
				lFrm = mCl.Menu<Form>("userParametersToolStripMenuItem");
				Assert.Equal("Courier New", lFont(lFrm).GetValue(null));
				Close(lFrm);
			}
			finally
			{
				UserParamInfo lInfo = mCl.ITax.UserParamRetrieve(new UserParamInfo { SessionKey = mCl.Key });
				lInfo.UserPrm.Single(u => u.P_Fix_Cd == "UpMc_RepoFont").U_Value = Convert.ToString(lWas);
				lInfo.SessionKey = mCl.Key;
				mCl.ITax.UserParamSave(lInfo);
			}
		}

		/// <summary>The client's old name, typed in its general-information category, is saved and shown again.</summary>
		[Fact]
		public void GeneralInfo_IsSaved_AndShownAgain()
		{
			Mst_Cly_Off lCly = UseClient("GI1", "I");
			Form lFrm = mCl.Menu<Form>("mniMstClyGenInfo");
			Func<Form, int> lPick = f => mCl.On(() => { ListBox l = (ListBox)Ctl(f, "lbxMstGi"); return l.SelectedIndex = l.FindString("If change in Name"); });
			lPick(lFrm);
			Cell(lFrm, "dgvClyGi", 0, "Str1", "IT OLDNAME");
			mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvClyGi")).CurrentCell = null);
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Contains(mCl.All<Mst_Cly_Gi>(), g => g.Cust_Id == lCly.Cust_Id && g.Gi_Code == "ON" && g.Str1 == "IT OLDNAME");

			lFrm = mCl.Menu<Form>("mniMstClyGenInfo");
			lPick(lFrm);
			Assert.Equal("IT OLDNAME", CellText(lFrm, "dgvClyGi", 0, "Str1"));
			Close(lFrm);
		}

		/// <summary>A minor child's income is entered under the child's name, the child saved into the list and the
		/// module saved; reopened, the child's income is shown again.</summary>
		[Fact]
		public void MinorsIncome_IsSaved_AndShownAgain()
		{
			Mst_Cly_Off lCly = UseClient("MIN", "I");
			int lShown = mCl.Dialogs.Count;
			Form lFrm = mCl.Menu<Form>("mniAnxMinorIncm");
			Type(lFrm, "tbM_Desc", "SON RAHUL");
			mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvMinor")).AllowUserToAddRows = false);
			Cell(lFrm, "dgvMinor", 0, "M_Amt1!", "5000");
			mCl.Click(lFrm, "btnSaveMinor");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.True(mCl.All<Anx_Misc_Prm>().Any(m => m.Cust_Id == lCly.Cust_Id && m.M_Amt1 == 5000), string.Join(" | ", mCl.Dialogs.Skip(lShown)));

			lFrm = mCl.Menu<Form>("mniAnxMinorIncm");
			mCl.On(() => ((ComboBox)Ctl(lFrm, "cmbChildNames")).SelectedIndex = 0);
			Assert.Equal("SON RAHUL", Text(lFrm, "tbM_Desc"));
			Assert.Contains("5,000", Enumerable.Range(0, mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvMinor")).Rows.Count)).Select(r => CellText(lFrm, "dgvMinor", r, "M_Amt1")));
			Close(lFrm);
		}

		/// <summary>Two minors' short-term gains clubbed with the parent: the short-term report saves each child's working
		/// figures under that child's own items (two per child, the 111A and the other gains).</summary>
		[Fact]
		public void MinorsShortTermGains_AreSavedUnderEachChildsOwnItems()
		{
			Mst_Cly_Off lCly = UseClient("MSTG", "I");
			MinorInfo lInfo = new MinorInfo();
			lInfo.CustId = lCly.Cust_Id;
			lInfo.Children = new[] { "SON A|10000", "SON B|5000" }.Select(c =>
			{
				MinorChild lChild = new MinorChild();
				lChild.NameItem.M_Desc = c.Split('|')[0];
				lChild.Incomes.Single(i => i.P_Fix_Cd == "071_STG").M_Amt1 = double.Parse(c.Split('|')[1]);
				return lChild;
			}).ToArray();
			lInfo.SetNumbering(lCly.Cust_Id);
			mCl.On(() => { mCl.Mdi.ITax.MinorSave(lInfo); mCl.Mdi.RepManager.Cg(false, 1); });
			Assert.Equal(10000, FnlVal(lCly.Cust_Id, "MnrFnl_ST.0") + FnlVal(lCly.Cust_Id, "MnrFnl_ST.1"));
			Assert.Equal(5000, FnlVal(lCly.Cust_Id, "MnrFnl_ST.2") + FnlVal(lCly.Cust_Id, "MnrFnl_ST.3"));
		}
}
}
