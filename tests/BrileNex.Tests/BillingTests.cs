using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Forms;
using BrileNex.Fa0809.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>
	/// Billing: the masters, a bill, a receipt and their adjustment made through the
	/// program's own forms, then the nine billing reports; and the rules they rest on.
	/// </summary>
	[Collection("Client")]
	public class BillingTests
	{
		const string cItemTaxed = "BL AUDIT FEES", cItemFree = "BL OUT OF POCKET", cCateg = "BLAUD";
		// Made once, in this order, by the first test that needs them (the forms' own paths).
		static Mst_Cly_Off sCly;
		static Bill_Mn sBill;
		static Rcpt_Mn sRcpt;
		static BylRcpt_Adj sAdj;

		readonly ClientFixture mCl;
		public BillingTests(ClientFixture pCl)
		{
			mCl = pCl;
			// Program runs the client in en-GB (dates dd/mm/yyyy); UI calls run under the caller's culture.
			Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
		}

		#region helpers
		static Control Ctl(Control pForm, string pName) { return pForm.Controls.Find(pName, true)[0]; }

		static void Raise(Control pCtl, string pOnEvent)
		{
			typeof(Control).GetMethod(pOnEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pCtl, new object[] { EventArgs.Empty });
		}

		/// <summary>Types pText into a grid cell as a user does: begin edit, type, end edit.</summary>
		static void EditCell(DataGridView pDgv, int pRow, string pCol, string pText)
		{
			pDgv.CurrentCell = pDgv.Rows[pRow].Cells[pCol];
			pDgv.BeginEdit(true);
			pDgv.EditingControl.Text = pText;
			pDgv.NotifyCurrentCellDirty(true);
			pDgv.EndEdit();
		}

		/// <summary>Adds a row to the grid's list (as its new-row line does) and returns its index. The new-row
		/// line itself is turned off first: Mono's grid fails committing it on a bound list.</summary>
		static int NewRow(DataGridView pDgv)
		{
			pDgv.AllowUserToAddRows = false;
			IBindingList lList = (IBindingList)pDgv.DataSource;
			lList.AddNew();
			return lList.Count - 1;
		}

		/// <summary>Chooses the named firm in the form's firm box (of the name given, else cmbCo_Ctr).</summary>
		static void Firm(Form pFrm, string pFirm, string pBox = "cmbCo_Ctr")
		{
			ComboBox lCmb = (ComboBox)Ctl(pFrm, pBox);
			lCmb.SelectedIndex = lCmb.FindStringExact(pFirm);
		}

		static int RowOf(DataGridView pDgv, Func<object, bool> pIs)
		{
			return pDgv.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem != null && pIs(r.DataBoundItem)).Index;
		}

		T Opened<T>(string pMni) where T : Form
		{
			mCl.Click(mCl.Shell, pMni);
			T lFrm = mCl.Open<T>();
			Assert.NotNull(lFrm);
			mCl.On(() => Application.DoEvents());		// lets its Shown handler load the data
			return lFrm;
		}

		void Close(Form pFrm) { mCl.On(() => { if (!pFrm.IsDisposed) pFrm.Close(); if (!pFrm.IsDisposed) pFrm.Dispose(); }); }

		/// <summary>Runs pAction with the report dialogs driven: options (set by pOptions, if given) confirmed through their own Ok button; returns the texts shown.</summary>
		string Report(Action pAction, Action<Form> pOptions = null)
		{
			int lShown = mCl.Dialogs.Count;
			HashSet<Form> lConfirmed = new HashSet<Form>();
			mCl.OnDialog = f =>
			{
				// A refused Ok leaves the options open: the next round closes them as the fixture does.
				if (!f.GetType().Name.StartsWith("FrmRepOptsBillg") || !lConfirmed.Add(f)) return false;
				if (pOptions != null) pOptions(f);
				Button lOk = (Button)Ctl(f, "btnOk");
				f.BeginInvoke((MethodInvoker)(() => lOk.PerformClick()));		// after this round: its own messages get closed too
				return true;
			};
			try { pAction(); }
			finally { mCl.OnDialog = null; }
			lock (mCl.Dialogs) return string.Join("\n", mCl.Dialogs.Skip(lShown));
		}

		string UserParam(string pFixCd)
		{
			return mCl.Mdi.ITax.UserParamRetrieve(new UserParamInfo()).UserPrm.First(p => p.P_Fix_Cd == pFixCd).U_Value;
		}

		/// <summary>A category, then two bill items of it (one with service tax), through the masters.</summary>
		void MakeItems()
		{
			if (mCl.All<Mst_Byl_Partic>().Any(p => p.Bl_Desc == cItemFree)) return;
			FrmMstBylCatgory lCat = Opened<FrmMstBylCatgory>("mniMstByCategory");
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(lCat, "dgvMstCatgry");
				int lNew = NewRow(lDgv);
				EditCell(lDgv, lNew, "dgvcCatgory_Code", cCateg);
				EditCell(lDgv, lNew, "dgvcCatgory_Desc", "BL Audit");
			});
			mCl.Click(lCat, "btnSave");
			Close(lCat);

			FrmMstBylPartic lItm = Opened<FrmMstBylPartic>("mniMstBylItems");
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(lItm, "dgvMstPartic");
				foreach (string lDesc in new[] { cItemTaxed, cItemFree })
				{
					int lNew = NewRow(lDgv);
					EditCell(lDgv, lNew, "dgvcBl_Desc", lDesc);
					lDgv.Rows[lNew].Cells["dgvcBl_STx_YN"].Value = lDesc == cItemTaxed ? 2 : 1;
					lDgv.Rows[lNew].Cells["dgvcBl_Categ"].Value = cCateg;
				}
			});
			mCl.Click(lItm, "btnSave");		// saves and closes
			Close(lItm);
		}

		/// <summary>A bill of 10,000 taxed and 500 not, numbered by the Next-Bill-# button, for a new client.</summary>
		void MakeBill()
		{
			if (sBill != null) return;
			MakeItems();
			sCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "BLBYL"));
			SaveBill(sCly, "15/06/2008");
			sBill = mCl.All<Bill_Mn>().Single(b => b.Cust_Id == sCly.Cust_Id);
			BillInfo.SetBylItems(new[] { sBill }, mCl.All<Bill_Othr>());
		}

		/// <summary>Saves such a bill of the client on the date through the Billing form (of the firm named, else the first).</summary>
		void SaveBill(Mst_Cly_Off pCly, string pDate, string pFirm = null)
		{
			FrmBillg lFrm = Opened<FrmBillg>("mniBillg");
			mCl.On(() =>
			{
				if (pFirm != null) Firm(lFrm, pFirm);
				Ctl(lFrm, "tbCust_Cd").Text = pCly.Cust_Cd;
				Ctl(lFrm, "tbBl_Dt_Str").Text = pDate;
				((Button)Ctl(lFrm, "btnMaxBillNo")).PerformClick();
				DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvBillItems");
				EditCell(lDgv, RowOf(lDgv, o => ((Bill_Othr)o).Bl_Desc == cItemTaxed), "dgvcBl_Amt", "10000");
				EditCell(lDgv, RowOf(lDgv, o => ((Bill_Othr)o).Bl_Desc == cItemFree), "dgvcBl_Amt", "500");
			});
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
		}

		/// <summary>Ticks the bill in the Billing form's list and prints it; returns the texts shown.</summary>
		string PrintBill(Bill_Mn pBill)
		{
			FrmBillg lFrm = Opened<FrmBillg>("mniBillg");
			try
			{
				return Report(() => mCl.On(() =>
				{
					DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvBillMains");
					lDgv.Rows[RowOf(lDgv, o => ((Bill_Mn)o).Bl_No == pBill.Bl_No && ((Bill_Mn)o).Cust_Id == pBill.Cust_Id)].Cells["dgvcPrintItem"].Value = true;
					((Button)Ctl(lFrm, "btnPrint")).PerformClick();
				}));
			}
			finally { Close(lFrm); }
		}

		/// <summary>A receipt of 8,000 from the bill's client.</summary>
		void MakeReceipt()
		{
			if (sRcpt != null) return;
			MakeBill();
			SaveReceipt(sCly, "8000");
			sRcpt = mCl.All<Rcpt_Mn>().Single(r => r.Cust_Id == sCly.Cust_Id);
		}

		/// <summary>Saves a receipt of pAmt from the client on 20/07/2008 through the Receipts form (of the firm named, else the first).</summary>
		void SaveReceipt(Mst_Cly_Off pCly, string pAmt, string pFirm = null)
		{
			FrmReceipt lFrm = Opened<FrmReceipt>("mniReceipt");
			mCl.On(() =>
			{
				if (pFirm != null) Firm(lFrm, pFirm);
				DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvRcpts");
				int lNew = NewRow(lDgv);
				EditCell(lDgv, lNew, "dgvcRcpt_Dt_Str", "20/07/2008");
				EditCell(lDgv, lNew, "dgvcCust_Cd", pCly.Cust_Cd);
				EditCell(lDgv, lNew, "dgvcRcpt_Amt", pAmt);
			});
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
		}

		/// <summary>Adds a firm of the name through the firms master, with pMore filling its other boxes.</summary>
		void SaveFirm(string pName, Action<FrmMstBylCo> pMore = null)
		{
			FrmMstBylCo lFrm = Opened<FrmMstBylCo>("mniMstBylCo");
			mCl.Click(lFrm, "btnNew");
			mCl.On(() =>
			{
				Ctl(lFrm, "tbCo_Name").Text = pName;
				Ctl(lFrm, "tbCo_Addr").Text = "2, Second Road";
				Ctl(lFrm, "tbCo_Tel").Text = "(000) 2";
				if (pMore != null) pMore(lFrm);
			});
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
		}

		/// <summary>The receipt set off against the bill (7,000 of the bill, 840 service tax, 160 cess).</summary>
		void MakeAdjustment()
		{
			if (sAdj != null) return;
			MakeReceipt();
			SaveAdjustment(sCly, sRcpt, sBill, "7000", "840", "160");
			sAdj = mCl.All<BylRcpt_Adj>().Single(a => a.Rcpt_No == sRcpt.Rcpt_No && a.Co_Ctr == sRcpt.Co_Ctr && a.RFin_Yr == sRcpt.RFin_Yr);
		}

		/// <summary>Sets the client's receipt off against the bill (the amount, service tax and cess given) through the
		/// adjustments form (of the firm named, else the first).</summary>
		void SaveAdjustment(Mst_Cly_Off pCly, Rcpt_Mn pRcpt, Bill_Mn pBill, string pSetoff, string pSTax, string pCess, string pFirm = null)
		{
			Mst_Cly_Off lWas = mCl.Mdi.ITax.CurrentClient;
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = pCly);
			try
			{
				FrmBillRcptAdj lFrm = Opened<FrmBillRcptAdj>("mniBillRcptAdj");
				mCl.On(() =>
				{
					if (pFirm != null) Firm(lFrm, pFirm);
					DataGridView lRcpts = (DataGridView)Ctl(lFrm, "dgvReceipts");
					lRcpts.CurrentCell = lRcpts.Rows[RowOf(lRcpts, o => ((Rcpt_Mn)o).Rcpt_No == pRcpt.Rcpt_No)].Cells[0];
					Raise(lRcpts, "OnDoubleClick");
					DataGridView lBills = (DataGridView)Ctl(lFrm, "dgvBills");
					lBills.CurrentCell = lBills.Rows[RowOf(lBills, o => ((Bill_Mn)o).Bl_No == pBill.Bl_No)].Cells[0];
					Raise(lBills, "OnDoubleClick");
					DataGridView lAdj = (DataGridView)Ctl(lFrm, "dgvAdj");
					int lRow = lAdj.CurrentCell.RowIndex;
					EditCell(lAdj, lRow, "dgvcAdjSetoff_Amt", pSetoff);
					EditCell(lAdj, lRow, "dgvcAdjS_Tx_Collctd", pSTax);
					EditCell(lAdj, lRow, "dgvcAdjEduCs_Collctd", pCess);
				});
				mCl.Click(lFrm, "btnSave");
				Close(lFrm);
			}
			finally { if (lWas != null) mCl.On(() => mCl.Mdi.ITax.CurrentClient = lWas); }
		}
		#endregion

		#region masters
		[Fact]
		public void MstBylCo_EditsTheFirmAndAddsASecondUnderTheMultiCompanyLicence()
		{
			FrmMstBylCo lFrm = Opened<FrmMstBylCo>("mniMstBylCo");
			Assert.Equal(mCl.Mdi.AccessMgmt.Info.License.IsModuleLicensed(BrileNex.License.Data.LicenseModule.MultiCoBillg),
				mCl.On(() => Ctl(lFrm, "btnNew").Visible));
			mCl.On(() => Ctl(lFrm, "tbSrvc_Tax_No").Text = "BLSTX0001");
			mCl.Click(lFrm, "btnSave");		// saves the firm on screen and closes
			Assert.Equal("BLSTX0001", mCl.All<Mst_Byl_Co>().Single(c => c.Co_Ctr == 1).Srvc_Tax_No);

			SaveFirm("BL SECOND FIRM");
			Mst_Byl_Co lNew = mCl.All<Mst_Byl_Co>().Single(c => c.Co_Name == "BL SECOND FIRM");
			Assert.True(lNew.Co_Ctr > 1);
		}

		[Fact]
		public void MstBylCatgory_AndMstBylPartic_SaveTheNewCategoryAndItems()
		{
			MakeItems();
			Assert.Contains(mCl.All<Mst_Byl_Catgory>(), c => c.Catgory_Code == cCateg);
			Mst_Byl_Partic[] lItems = mCl.All<Mst_Byl_Partic>();
			Assert.Equal(2, lItems.Single(p => p.Bl_Desc == cItemTaxed).Bl_STx_YN);
			Assert.Equal(cCateg, lItems.Single(p => p.Bl_Desc == cItemFree).Bl_Categ);
			Assert.Equal(lItems.Length, lItems.Select(p => p.Ctr).Distinct().Count());
		}
		#endregion

		#region bills, receipts, adjustments
		[Fact]
		public void Billg_SavesANumberedBillWithTheUserParametersRates_AndPrintsIt()
		{
			MakeBill();
			Assert.True(sBill.Bl_No >= 1);
			Assert.Equal("A", sBill.Bl_Srl);
			Assert.Equal(10500, sBill.Tot_Bl);
			Assert.Equal(10000, sBill.Tot_STx);
			Assert.Equal(double.Parse(UserParam("UpMc_SrvcTaxPc"), CultureInfo.InvariantCulture), sBill.STx_Pc);
			Assert.Equal(double.Parse(UserParam("UpMc_EduCessPc"), CultureInfo.InvariantCulture), sBill.EduCs_Pc);
			Assert.Equal(double.Parse(UserParam("UpMc_HghrEC_Pc"), CultureInfo.InvariantCulture), sBill.EduCs_Pc2);
			Assert.Equal(sBill.ServiceTax, sBill.Tot_EduCs);		// the cess is charged on the service tax
			Assert.Equal(2, sBill.OtherItems.Length);

			string lShown = PrintBill(sBill);
			Assert.Contains(sCly.Cust_Nm, lShown);
			Assert.Contains("Service Tax @ " + sBill.STx_Pc + "%", lShown);
			Assert.Contains(sBill.ServiceTax.ToString("N0"), lShown);
			Assert.Contains(sBill.Tot_Net.ToString("N0"), lShown);
		}

		[Fact]
		public void Billg_PrintsTheDuesOfTheClientsEarlierUnpaidBill()
		{
			MakeBill();		// the shared bill takes the first number
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "BLDUE"));
			SaveBill(lCly, "15/06/2008");
			SaveBill(lCly, "01/08/2008");
			string lShown = PrintBill(mCl.All<Bill_Mn>().Single(b => b.Cust_Id == lCly.Cust_Id && b.Bl_Dt.Month == 8));
			// The June bill: 10,500 + 12% service tax on 10,000 (1,200) + 2% cess on that tax (24); the query counts no 1% higher cess.
			Assert.Contains("**  DUES AS ON 01/08/2008 : Rs.11,724", lShown);
		}

		[Fact]
		public void Receipt_IsSavedWithTheNextReceiptNumber()
		{
			MakeReceipt();
			Assert.True(sRcpt.Rcpt_No >= 1);
			Assert.Equal(8000, sRcpt.Rcpt_Amt);
			Assert.Equal(new DateTime(2008, 7, 20), sRcpt.Rcpt_Dt);
			Assert.Equal(sRcpt.Rcpt_No, mCl.On(() => mCl.Mdi.Bylg.RcptMaxNo(new MaxRcptNoOpts(sRcpt.Co_Ctr, sRcpt.RFin_Yr))));

			FrmReceipt lFrm = Opened<FrmReceipt>("mniReceipt");
			string lShown;
			try
			{
				lShown = Report(() => mCl.On(() =>
				{
					DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvRcpts");
					lDgv.Rows[RowOf(lDgv, o => ((Rcpt_Mn)o).Rcpt_No == sRcpt.Rcpt_No)].Cells["dgvcPrint"].Value = true;
					((Button)Ctl(lFrm, "btnPrint")).PerformClick();
				}));
			}
			finally { Close(lFrm); }
			Assert.Contains(sCly.Cust_Nm, lShown);
			Assert.Contains("8,000", lShown);
		}

		[Fact]
		public void BillRcptAdj_LinksTheReceiptToTheBill_AndLeavesTheBalancePending()
		{
			MakeAdjustment();
			Assert.Equal(sBill.Bl_No, sAdj.Bl_No);
			Assert.Equal(8000, sAdj.RcptTotal);
			AdjInfo lInfo = mCl.On(() => mCl.Mdi.Bylg.AdjRetrieve(new AdjInfo { CoCtr = sBill.Co_Ctr }));
			Bill_Mn lBill = lInfo.Bills.Single(b => b.BillMainKey == sBill.BillMainKey);
			lBill.TotalSetoff = new AdjColl(lInfo.AdjMn)[lBill].BillsTotal;
			Assert.Equal(sBill.Tot_Net - 8000, lBill.Balance);
		}

		[Fact]
		public void CashSystemFirm_PostsTheTdsOfAReceiptToItsBooks()
		{
			// A firm on the cash system keeping the books of its own File #, with this year's and next year's accounts
			MakeItems();
			Mst_Cly_Off lWas = mCl.Mdi.ITax.CurrentClient, lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "BLCSH"));
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = lCly);
			try
			{
				mCl.Answer = DialogResult.Yes;		// copied from the master accounts
				FrmFaClyAcc lAccs = Opened<FrmFaClyAcc>("mniFaClyAccs");
				mCl.On(() => ((CheckBox)Ctl(lAccs, "cbxNextYear")).Checked = true);
				mCl.Answer = DialogResult.No;
				Close(lAccs);
				mCl.Answer = DialogResult.OK;
				SaveFirm("BL CASH FIRM", f =>
				{
					Ctl(f, "tbCust_Cd").Text = lCly.Cust_Cd;
					((ComboBox)Ctl(f, "cmbCash_Merc")).SelectedIndex = 1;	// Cash
				});

				// its bill, a receipt of 9,000 and the receipt set off against the bill with 1,000 of TDS
				SaveBill(lCly, "15/06/2008", "BL CASH FIRM");
				SaveReceipt(lCly, "9000", "BL CASH FIRM");
				FrmBillRcptAdj lFrm = Opened<FrmBillRcptAdj>("mniBillRcptAdj");
				mCl.On(() =>
				{
					Firm(lFrm, "BL CASH FIRM");
					foreach (DataGridView lDgv in new[] { "dgvReceipts", "dgvBills" }.Select(n => (DataGridView)Ctl(lFrm, n)))
					{
						lDgv.CurrentCell = lDgv.Rows[0].Cells[0];
						Raise(lDgv, "OnDoubleClick");
					}
					DataGridView lAdj = (DataGridView)Ctl(lFrm, "dgvAdj");
					EditCell(lAdj, lAdj.CurrentCell.RowIndex, "dgvcAdjSetoff_Amt", "9000");
					EditCell(lAdj, lAdj.CurrentCell.RowIndex, "dgvcAdjTds_Dedctd", "1000");
				});
				mCl.Click(lFrm, "btnSave");
				Close(lFrm);

				// the trial balance of next year, the billing year
				int lShown = mCl.Dialogs.Count;
				mCl.OnDialog = f =>
				{
					Control[] lNext = f.Controls.Find("rbTB_YearNext", true);
					if (lNext.Length > 0) ((RadioButton)lNext[0]).Checked = true;
					return false;
				};
				try { mCl.Click(mCl.Shell, "mniFaRepTrialBal"); }
				finally { mCl.OnDialog = null; }
				string lTb;
				lock (mCl.Dialogs) lTb = string.Join("\n", mCl.Dialogs.Skip(lShown));
				Assert.Matches(@"TDS Collected +1,000\.00 +--", lTb);
				Assert.Matches(@"Professional Fees +-- +10,000\.00", lTb);
			}
			finally { if (lWas != null) mCl.On(() => mCl.Mdi.ITax.CurrentClient = lWas); }
		}
		#endregion

		#region reports
		[Fact]
		public void BillingReports_ListTheBillsReceiptsAndAdjustments()
		{
			MakeAdjustment();
			string lBillNo = sBill.Bl_No.ToString();
			Dictionary<string, string> lShown = new Dictionary<string, string>();
			foreach (string lMni in new[] { "mniBylRepBylReg", "mniBylRepPndgReg", "mniBylRepPrmntRmndr", "mniBylRepSrvcTxByld",
				"mniBylRepClyNotByld", "mniBylRepCatgryWise", "mniBylRepRcptReg", "mniBylRepSrvcTxCollctd", "mniBylRepAdjstmnts" })
				lShown[lMni] = Report(() => mCl.Click(mCl.Shell, lMni));

			string lNet = sBill.Tot_Net.ToString("N0"), lPending = (sBill.Tot_Net - 8000).ToString("N0");
			Assert.Matches("A-1 +" + sCly.Cust_Nm + " +" + lNet + " +" + sRcpt.Rcpt_No + " 20/07/2008 +8,000", lShown["mniBylRepBylReg"]);
			Assert.Matches(lPending + " <--- Balance", lShown["mniBylRepBylReg"]);
			Assert.Matches(lNet + " +8,000 +" + lPending, lShown["mniBylRepPndgReg"]);
			Assert.Matches("Total Outstanding Amount +" + lPending, lShown["mniBylRepPrmntRmndr"]);
			Assert.Matches(lNet + " +500 +10,000 +" + sBill.ServiceTax.ToString("N0") + " +36", lShown["mniBylRepSrvcTxByld"]);
			Assert.DoesNotContain(sCly.Cust_Nm, lShown["mniBylRepClyNotByld"]);
			Assert.Contains("TST", lShown["mniBylRepClyNotByld"]);
			Assert.Matches(cCateg + " +BL Audit +10,500", lShown["mniBylRepCatgryWise"]);
			Assert.Matches(sCly.Cust_Nm + " +Cash +8,000", lShown["mniBylRepRcptReg"]);
			Assert.Matches("1,236 +1,000", lShown["mniBylRepSrvcTxCollctd"]);
			Assert.Matches(lNet + " +1,236 " + sCly.Cust_Nm + " +" + sRcpt.Rcpt_No + " +8,000 +840 +160", lShown["mniBylRepAdjstmnts"]);
		}

		[Fact]
		public void SrvcTxCollctd_TotalsTheTaxChargedOnABillMetByTwoReceiptsOnce()
		{
			// in a firm of its own: a bill charging 1,236 of tax and cess, met by two receipts collecting 500 of it each
			MakeItems();
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "BLTWO"));
			SaveFirm("BL TWO RECEIPTS FIRM");
			SaveBill(lCly, "15/06/2008", "BL TWO RECEIPTS FIRM");
			SaveReceipt(lCly, "1000", "BL TWO RECEIPTS FIRM");
			SaveReceipt(lCly, "1000", "BL TWO RECEIPTS FIRM");
			Bill_Mn lBill = mCl.All<Bill_Mn>().Single(b => b.Cust_Id == lCly.Cust_Id);
			foreach (Rcpt_Mn lRcpt in mCl.All<Rcpt_Mn>().Where(r => r.Cust_Id == lCly.Cust_Id))
				SaveAdjustment(lCly, lRcpt, lBill, "500", "400", "100", "BL TWO RECEIPTS FIRM");
			string lShown = Report(() => mCl.Click(mCl.Shell, "mniBylRepSrvcTxCollctd"), f => Firm(f, "BL TWO RECEIPTS FIRM", "cmbBlSTR_CoCtr"));
			Assert.Matches("T o t a l --> +1,236 +1,000", lShown);
		}

		[Fact]
		public void FeesReminderLetters_RefuseAnEmptyClientCode()
		{
			MakeBill();
			Mst_Cly_Off lWas = mCl.Mdi.ITax.CurrentClient;
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = sCly);
			int lShown = mCl.Dialogs.Count;
			bool lTried = false;
			mCl.Answer = DialogResult.Cancel;
			mCl.OnDialog = f =>
			{
				if (!f.GetType().Name.StartsWith("FrmRepOptsBillg") || lTried) return false;
				lTried = true;
				Ctl(f, "tbBlFRL_CustCd").Text = "";
				Button lOk = (Button)Ctl(f, "btnOk");
				f.BeginInvoke((MethodInvoker)(() => lOk.PerformClick()));
				return true;
			};
			try { mCl.Click(mCl.Shell, "mniBylRepPrmntRmndr"); }
			finally
			{
				mCl.OnDialog = null; mCl.Answer = DialogResult.OK;
				if (lWas != null) mCl.On(() => mCl.Mdi.ITax.CurrentClient = lWas);
			}
			Assert.True(lTried);
			Assert.Contains(mCl.Dialogs.Skip(lShown), d => d.StartsWith("Empty Client / Group"));
			Assert.DoesNotContain(mCl.Dialogs.Skip(lShown), d => d.Contains("R e p o r t     V i e w"));
		}
		#endregion

		#region rules
		[Fact]
		public void BillMaxNo_CountsPerCompanyYearAndSerial()
		{
			MakeBill();
			Func<string, int> lMax = s => mCl.On(() => mCl.Mdi.Bylg.BillMaxNo(new MaxBillNoOpts(sBill.Co_Ctr, sBill.Bl_Fin_Yr, s)));
			int lA = lMax("A");
			Assert.True(lA >= sBill.Bl_No);
			Assert.Equal(0, lMax("Z"));
			Assert.Equal(0, mCl.On(() => mCl.Mdi.Bylg.BillMaxNo(new MaxBillNoOpts(sBill.Co_Ctr, 2030, "A"))));
		}

		[Fact]
		public void Bill_TaxAndCess_FollowTheRatesOnTheTaxedPartOnly()
		{
			Bill_Mn lBill = new Bill_Mn();
			lBill.Tot_Bl = 10500; lBill.Tot_STx = 10000; lBill.STx_Pc = 12;
			lBill.Tot_EduCs = 1200; lBill.EduCs_Pc = 2; lBill.Tot_EduCs2 = 1200; lBill.EduCs_Pc2 = 1;
			Assert.Equal(1200, lBill.ServiceTax);
			Assert.Equal(24, lBill.EducCess);
			Assert.Equal(12, lBill.EducCessHghr);
			Assert.Equal(11736, lBill.Tot_Net);
		}

		[Fact]
		public void Billg_RefusesABillWithoutClientOrAmount()
		{
			int lBills = mCl.All<Bill_Mn>().Length;
			FrmBillg lFrm = Opened<FrmBillg>("mniBillg");
			int lShown = mCl.Dialogs.Count;
			mCl.On(() => Ctl(lFrm, "tbBl_Dt_Str").Text = "15/06/2008");
			mCl.Click(lFrm, "btnSave");
			Assert.Contains(mCl.Dialogs.Skip(lShown), d => d.StartsWith("Validation Error"));
			// a blank financial year is reported the same way
			lShown = mCl.Dialogs.Count;
			mCl.On(() => Ctl(lFrm, "tbBl_Fin_Yr").Text = "");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Contains(mCl.Dialogs.Skip(lShown), d => d.StartsWith("Validation Error"));
			Assert.Equal(lBills, mCl.All<Bill_Mn>().Length);
		}
		#endregion
	}
}
