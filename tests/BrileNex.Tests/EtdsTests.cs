using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.Tests
{
	/// <summary>The eTds menus, on a deductor client made for the try.</summary>
	[Collection("Client")]
	public class EtdsTests : IDisposable
	{
		readonly ClientFixture mCl;
		public EtdsTests(ClientFixture pCl)
		{
			mCl = pCl;
			// as Program sets it; the UI actions run under the culture of this thread (it flows through Invoke)
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
		}

		public void Dispose() { mCl.On(() => mCl.Mdi.ITax.CurrentClient = null); }

		// ---------- helpers: the deductor client and data entry through the forms ----------

		/// <summary>A new client with TAN, PAN and e-mail typed into the client master, made current.</summary>
		Mst_Cly_Off NewDeductor(string pCd)
		{
			BrileNex.ITax0809.Forms.FrmMstCly lFrm = Menu<BrileNex.ITax0809.Forms.FrmMstCly>("mniMstClients");
			mCl.Click(lFrm, "btnNew");
			foreach (string lBox in new[] { "tbCust_Cd|" + pCd, "tbCust_Nm|DEDUCTOR " + pCd, "cmbStatus|13-", "tbTds_No|BLRA12345B", "tbPan_No|AAACA1234B", "tbEmail1|tds@example.in" })
				mCl.On(() =>
				{	// typed into the box, which is then left
					Control lCtl = lFrm.Controls.Find(lBox.Split('|')[0], true)[0];
					lCtl.Focus();
					if (lCtl is ComboBox) ((ComboBox)lCtl).SelectedIndex = ((ComboBox)lCtl).FindString(lBox.Split('|')[1]);
					else lCtl.Text = lBox.Split('|')[1];
					lFrm.SelectNextControl(lCtl, true, true, true, true);
				});
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = mCl.Mdi.ITax.ClientRetrieve(pCd));
			return mCl.Mdi.ITax.CurrentClient;
		}

		/// <summary>Runs a menu item and returns the form it opened (fails with the dialogs shown otherwise).</summary>
		T Menu<T>(string pMenu) where T : Form
		{
			int lShown = mCl.Dialogs.Count;
			mCl.Click(mCl.Shell, pMenu);
			T lFrm = mCl.Open<T>();
			Assert.True(lFrm != null, pMenu + ": " + string.Join("\n", mCl.Dialogs.Skip(lShown)));
			return lFrm;
		}

		static DataGridView Grid(Form pFrm, string pName) { return (DataGridView)pFrm.Controls.Find(pName, true)[0]; }

		/// <summary>Types pValue into a cell as a user does and ends the edit (validating events run); a pick
		/// in a list or a tick sets the cell's value.</summary>
		void Type(DataGridView pDgv, int pRow, string pCol, object pValue)
		{
			mCl.On(() =>
			{
				pDgv.CurrentCell = pDgv.Rows[pRow].Cells[pCol];
				if (pDgv.Columns[pCol] is DataGridViewComboBoxColumn || pDgv.Columns[pCol] is DataGridViewCheckBoxColumn)
				{	// a pick in the list (a tick) gives the item's value
					pDgv.CurrentCell.Value = pValue;
					return;
				}
				pDgv.BeginEdit(true);
				pDgv.EditingControl.Text = Convert.ToString(pValue);
				pDgv.NotifyCurrentCellDirty(true);
				pDgv.EndEdit();
			});
		}

		/// <summary>A new row in a bound grid (as the grid's new-row line makes it); returns its index.</summary>
		int NewRow(DataGridView pDgv)
		{
			return mCl.On(() =>
			{
				// Mono's new-row line adds blank items as the current cell moves: the row is added
				// to the bound list as the new-row line would, with the line off meanwhile.
				bool lAdd = pDgv.AllowUserToAddRows;
				pDgv.AllowUserToAddRows = false;
				IBindingList lList = (IBindingList)pDgv.DataSource;
				lList.AddNew();
				((ICancelAddNew)lList).EndNew(lList.Count - 1);
				pDgv.AllowUserToAddRows = lAdd;
				return lList.Count - 1;
			});
		}

		void Close(Form pFrm) { mCl.On(() => { if (!pFrm.IsDisposed) pFrm.Close(); }); }

		/// <summary>The deductor master and two deductees, through their menu items.</summary>
		void Masters(string pCd, params string[] pDdctees) { Masters(2, pCd, pDdctees); }

		/// <summary>The same, for a deductor of the type pType (1 government, 2 others).</summary>
		void Masters(int pType, string pCd, params string[] pDdctees)
		{
			NewDeductor(pCd);
			FrmTds_MstDdctr lDdctr = Menu<FrmTds_MstDdctr>("mni_eTdsMstDdctr");
			mCl.On(() =>
			{
				PropertyGrid lPg = (PropertyGrid)lDdctr.Controls.Find("pgDdctr", true)[0];
				Tds_MstDdctr lMst = (Tds_MstDdctr)lPg.SelectedObject;
				lMst.RspnsblDdctr_Nm = "RAMESH KUMAR";
				lMst.RDdctr_Dsgntn = "DIRECTOR";
				lMst.RDdctr_Addrs1 = "12 MG ROAD";
				lMst.RDdctr_City = "BANGALORE";
				lMst.RDdctr_Pin = "560001";
				lMst.Ddctr_Type = pType;
				typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(lPg, new object[] { new PropertyValueChangedEventArgs(null, null) });
			});
			mCl.Click(lDdctr, "btnSave");
			Close(lDdctr);

			FrmTds_MstDdctee lDdctee = Menu<FrmTds_MstDdctee>("mni_eTdsMstDdctee");
			DataGridView lDgv = Grid(lDdctee, "dgvMst");
			foreach (string lDef in pDdctees)
			{
				string[] lF = lDef.Split('|');	// code|name|PAN|status|type
				int lRow = NewRow(lDgv);
				Type(lDgv, lRow, "dgvcDdee_Cd", lF[0]);
				Type(lDgv, lRow, "dgvcDe_Name", lF[1]);
				Type(lDgv, lRow, "dgvcDe_PAN", lF[2]);
				Type(lDgv, lRow, "dgvcDe_Status", int.Parse(lF[3]));
				Type(lDgv, lRow, "dgvcDe_Type", int.Parse(lF[4]));
			}
			mCl.Click(lDdctee, "btnSave");
			Close(lDdctee);
		}

		/// <summary>Bills entered in the entry form of the menu item; each bill is date|code|section|amount.</summary>
		void Bills(string pMenu, params string[] pBills)
		{
			FrmTds_BPentry lFrm = Menu<FrmTds_BPentry>(pMenu);
			DataGridView lDgv = Grid(lFrm, "dgvBPntry");
			foreach (string lBill in pBills)
			{
				string[] lF = lBill.Split('|');
				int lRow = NewRow(lDgv);
				Type(lDgv, lRow, "dgvcCr_Pay_Date_Str", lF[0]);
				Type(lDgv, lRow, "dgvcDdee_Cd", lF[1]);
				Type(lDgv, lRow, "dgvcNtry_Type", TdsNtryType.Credit);
				Type(lDgv, lRow, "dgvcCr_Pay_Amt", lF[3]);
				Type(lDgv, lRow, "dgvcTds_Sectn", lF[2]);
			}
			mCl.Answer = DialogResult.No;	// no opening balance to feed
			mCl.Click(lFrm, "btnSave");
			mCl.Answer = DialogResult.OK;
			Close(lFrm);
		}

		/// <summary>A bank of the (common) bank master, once.</summary>
		void Bank(string pBsr)
		{
			if (mCl.All<Tds_MstBank>().Any(b => b.Bnk_BSR_Cd == pBsr)) return;
			FrmTds_MstBank lFrm = Menu<FrmTds_MstBank>("mni_eTdsMstBank");
			DataGridView lDgv = Grid(lFrm, "dgvMstBnk");
			int lRow = NewRow(lDgv);
			Type(lDgv, lRow, "dgvcBnk_BSR_Cd", pBsr);
			Type(lDgv, lRow, "dgvcBnk_Name", "STATE BANK");
			Type(lDgv, lRow, "dgvcBnk_Branch", "MG ROAD");
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
		}

		static void Pick(Form pFrm, string pCombo, object pValue)
		{
			((ComboBox)pFrm.Controls.Find(pCombo, true)[0]).SelectedValue = pValue;
		}

		/// <summary>"Process" of the computation form for a section, up to the end of a month.</summary>
		void Compute(string pMenu, string pSectn, int pMonth)
		{
			FrmTds_Calcu lFrm = Menu<FrmTds_Calcu>(pMenu);
			mCl.On(() => { Pick(lFrm, "cmbSelctdMnth", pMonth); Pick(lFrm, "cmbSelctdSectn", pSectn); });
			mCl.Click(lFrm, "btnProcess");
			Close(lFrm);
		}

		/// <summary>A challan for the section's deductions up to the month, paid on pDate at bank pBsr.</summary>
		void Challan(string pMenu, string pSectn, int pMonth, bool pCo, string pBsr, string pDate, string pSrl)
		{
			FrmTds_ChllnWrkg lFrm = Menu<FrmTds_ChllnWrkg>(pMenu);
			DataGridView lDgv = Grid(lFrm, "dgvChllnWrkg");
			mCl.On(() =>
			{
				((CheckBox)lFrm.Controls.Find("cbxCo", true)[0]).Checked = pCo;
				Pick(lFrm, "cmbSelctdMnth", pMonth);
				Pick(lFrm, "cmbSelctdSectn", pSectn);
			});
			int lRows = mCl.On(() => lDgv.Rows.Count);
			for (int i = 0; i < lRows; i++)
				Type(lDgv, i, "dgvcPay", true);
			bool lFilled = false;
			mCl.OnDialog = f =>
			{
				if (!(f is FrmTds_ChllnGen) || lFilled) return false;
				lFilled = true;
				DataGridView lGen = Grid(f, "dgvChllnGen");
				Type(lGen, 0, "dgvcChln_SrlNo", pSrl);
				Type(lGen, 0, "dgvcBnk_BSR_Cd", pBsr);
				Type(lGen, 0, "dgvcChln_Dt_Str", pDate);
				Type(lGen, 0, "dgvcTaxPd_toCG_Dt_Str", pDate);
				Type(lGen, 0, "dgvcQuartr", 1);
				((Button)f.Controls.Find("btnSaveChlln", true)[0]).PerformClick();
				return true;
			};
			try { mCl.Click(lFrm, "btnGenrtChlln"); }
			finally { mCl.OnDialog = null; }
			Assert.True(lFilled, "no challan dialog: " + string.Join("\n", mCl.Dialogs));
			Close(lFrm);
		}

		/// <summary>The validation utility installed where the forms look for it (the stand-in of stubs/TdsFvu).</summary>
		static void InstallFvu([System.Runtime.CompilerServices.CallerFilePath] string pSrc = "")
		{
			string lTo = BrileNex.Apps0809.Library.ConstantsPath.PathTdsFvu;
			if (System.IO.File.Exists(System.IO.Path.Combine(lTo, "TDS_FVU.bat"))) return;
			System.IO.DirectoryInfo lRoot = new System.IO.DirectoryInfo(lTo);
			while (lRoot != null && !System.IO.File.Exists(System.IO.Path.Combine(lRoot.FullName, "BrileNex.slnx"))) lRoot = lRoot.Parent;
			if (lRoot == null) lRoot = new System.IO.FileInfo(pSrc).Directory.Parent.Parent;
			string lTag = Environment.GetEnvironmentVariable("BUILD_TAG");
			string lFrom = System.IO.Directory.GetDirectories(System.IO.Path.Combine(lRoot.FullName, "stubs", "TdsFvu"), "bin*")
				.Select(d => System.IO.Path.Combine(d, "Debug", "net48")).Where(d => System.IO.File.Exists(System.IO.Path.Combine(d, "TDS_FVU.bat")))
				.OrderByDescending(d => lTag != null && d.Contains("bin." + lTag)).ThenByDescending(d => System.IO.File.GetLastWriteTime(System.IO.Path.Combine(d, "TdsFvu.exe"))).First();
			System.IO.Directory.CreateDirectory(lTo);
			foreach (string lFile in System.IO.Directory.GetFiles(lFrom))
				System.IO.File.Copy(lFile, System.IO.Path.Combine(lTo, System.IO.Path.GetFileName(lFile)), true);
		}

		/// <summary>"Generate" of the TXT && FVU form of quarter 1; returns the text file kept on the server.</summary>
		string TxtFvu(string pMenu, string pServerDir)
		{
			InstallFvu();
			Quarter1();
			DateTime lStart = DateTime.Now.AddSeconds(-1);
			FrmTds_TxtFvu lFrm = Menu<FrmTds_TxtFvu>(pMenu);
			mCl.Click(lFrm, "btnGenTxtFvu");
			Close(lFrm);
			System.IO.FileInfo lTxt = new System.IO.DirectoryInfo(pServerDir).GetFiles().Where(f => f.LastWriteTime >= lStart).OrderBy(f => f.LastWriteTime).LastOrDefault();
			Assert.True(lTxt != null, "no text file: " + string.Join("\n", mCl.Dialogs));
			return System.IO.File.ReadAllText(lTxt.FullName);
		}

		Tds_DataNtry[] Entries(int pModule)
		{
			return mCl.All<Tds_DataNtry>().Where(d => d.Cust_Id == Cust && d.DE_Module == pModule).OrderBy(d => d.Cr_Pay_Date).ToArray();
		}

		/// <summary>Runs pAction (a menu item or a button) and returns the text of the report that the viewer shows.</summary>
		string Report(Action pAction)
		{
			string lText = null;
			mCl.OnDialog = f =>
			{
				if (!(f is BrileNex.Apps0809.Forms.FrmRepoDisplay)) return false;
				if (lText == null)	// what the viewer shows: its text box, or its document control
				{
					Control lTx = f.Controls.Find("TextControl", true).FirstOrDefault();
					lText = lTx != null ? ((Control)lTx.GetType().GetProperty("Tx").GetValue(lTx)).Text
						: f.Controls.Find("tbTxtRep", true)[0].Text;
				}
				return false;
			};
			int lShown = mCl.Dialogs.Count;
			try { pAction(); }
			finally { mCl.OnDialog = null; }
			Assert.True(lText != null, "no report: " + string.Join("\n", mCl.Dialogs.Skip(lShown)));
			return lText;
		}

		/// <summary>The quarter of the eTds menu (the shell's combo box): quarter 1.</summary>
		void Quarter1()
		{
			mCl.On(() => ((ToolStripComboBox)typeof(BrileNex.Apps0809.Forms.FrmEntprsClient).GetField("mni_eTdsQrtrNo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mCl.Shell)).SelectedIndex = 0);
		}

		static long s26Q;
		/// <summary>
		/// The 26Q try, made once: a deductor with a company contractor (194C, 2% + 3% cess) and a
		/// professional (194J, 10% + 3% cess), one bill each in quarter 1, computed, one challan each,
		/// and the quarter's text file.
		/// </summary>
		void Deductor26Q()
		{
			if (s26Q > 0)
			{
				mCl.On(() => mCl.Mdi.ITax.CurrentClient = mCl.Mdi.ITax.ClientRetrieve(s26Q));
				return;
			}
			Masters("TDS26", "CONCO|CONTRACTORS PVT LTD|AAACC1111C|1|1", "PROFI|PROF ASHA RAO|ABCPR2222D|8|2");
			Bills("mni_eTds26Q_DeBylsPys", "15/05/2008|CONCO|194C1|100000", "20/06/2008|PROFI|194J1|50000");
			Compute("mni_eTds26Q_DeCompute", "194C1", 6);
			Bank("0510308");
			Challan("mni_eTds26Q_ChllnGenrtn", "194C1", 6, true, "0510308", "07/06/2008", "10001");
			Challan("mni_eTds26Q_ChllnGenrtn", "194J1", 6, false, "0510308", "07/07/2008", "10002");
			s26QTxt = TxtFvu("mni_eTds26Q_TxtFvu", BrileNex.Apps0809.Library.ConstantsPath.PathTds26Q);
			// the certificate of the professional, numbered in the form's grid
			FrmTds_F16a lFrm = Menu<FrmTds_F16a>("mni_eTds26Q_Form16a");
			DataGridView lDgv = Grid(lFrm, "dgv16a");
			mCl.On(() => { Pick(lFrm, "cmbSelctdMnth", 6); Pick(lFrm, "cmbSelctdSectn", "194J1"); });	// the listed bills come ticked
			Type(lDgv, 0, "dgvcCrtfct_No", "1601");
			Type(lDgv, 0, "dgvcCrtfct_FrnshgDt_Str", "15/07/2008");
			s16A = Report(() => mCl.Click(lFrm, "btnGenerate16a"));
			Close(lFrm);
			s26Q = mCl.Mdi.ITax.CurrentClient.Cust_Id;
		}
		static string s26QTxt, s16A;

		long Cust { get { return mCl.Mdi.ITax.CurrentClient.Cust_Id; } }

		[Fact]
		public void Masters_StoreTheDeductorItsDeducteesAndTheBank()
		{
			Deductor26Q();
			Assert.Equal("RAMESH KUMAR", mCl.All<Tds_MstDdctr>().Single(d => d.Cust_Id == Cust).RspnsblDdctr_Nm);
			Tds_MstDdctee[] lDdctees = mCl.All<Tds_MstDdctee>().Where(d => d.Cust_Id == Cust).OrderBy(d => d.Ddee_Cd).ToArray();
			Assert.Equal(new[] { "CONCO", "PROFI" }, lDdctees.Select(d => d.Ddee_Cd));
			Assert.Equal(new[] { 1, 8 }, lDdctees.Select(d => d.De_Status));
			Assert.Contains(mCl.All<Tds_MstBank>(), b => b.Bnk_BSR_Cd == "0510308" && b.Bnk_Name == "STATE BANK");
		}

		[Fact]
		public void Bills_TakeTheRatesOfTheSectionForTheDeducteesStatus()
		{
			Deductor26Q();
			Tds_DataNtry[] lNtrys = Entries(1);
			Tds_MstDdctee[] lDdctees = mCl.All<Tds_MstDdctee>().Where(d => d.Cust_Id == Cust).OrderBy(d => d.Ddee_Cd).ToArray();
			Assert.Equal(lDdctees.Select(d => d.Ddee_Id), lNtrys.Select(n => n.Ddee_Id));
			Assert.Equal(new[] { "194C1", "194J1" }, lNtrys.Select(n => n.Tds_SectnCd));
			Assert.Equal(new[] { 100000.0, 50000.0 }, lNtrys.Select(n => n.Cr_Pay_Amt));
			// 194C company: 2 % + 3 % cess = 2.06 %; 194J individual: 10 % + 3 % cess = 10.30 %
			Assert.Equal(new[] { 2.0, 10.0 }, lNtrys.Select(n => n.Pc_Tds));
			Assert.Equal(new[] { 0.0, 0.0 }, lNtrys.Select(n => n.Pc_Surchrg));
			Assert.Equal(new[] { 2.06, 10.3 }, lNtrys.Select(n => n.Pc_TotTds));
			// a dividend (194) to the individual: 10 % + 3 % cess, as typed in the form (closed unsaved)
			FrmTds_BPentry lFrm = Menu<FrmTds_BPentry>("mni_eTds26Q_DeBylsPys");
			DataGridView lDgv = Grid(lFrm, "dgvBPntry");
			int lRow = NewRow(lDgv);
			Type(lDgv, lRow, "dgvcDdee_Cd", "PROFI");
			Type(lDgv, lRow, "dgvcTds_Sectn", "194a");
			Tds_DataNtry lDiv = mCl.On(() => (Tds_DataNtry)lDgv.Rows[lRow].DataBoundItem);
			Close(lFrm);
			Assert.Equal(new[] { 10.0, 10.3 }, new[] { lDiv.Pc_Tds, lDiv.Pc_TotTds });
		}

		[Fact]
		public void Compute_WorksTheTaxAndCessOfEachBill()
		{
			Deductor26Q();
			Tds_DataNtry[] lNtrys = Entries(1);
			// 2 % of 100000 = 2000, cess 3 % = 60; 10 % of 50000 = 5000, cess 150
			Assert.Equal(new[] { 2000.0, 5000.0 }, lNtrys.Select(n => n.Amt_Tds));
			Assert.Equal(new[] { 0.0, 0.0 }, lNtrys.Select(n => n.Amt_Surchrg));
			Assert.Equal(new[] { 60.0, 150.0 }, lNtrys.Select(n => n.Amt_ECss));
		}

		[Fact]
		public void ChallanGeneration_MakesAChallanPerSectionAndLinksTheBills()
		{
			Deductor26Q();
			Tds_Challan[] lChllns = mCl.All<Tds_Challan>().Where(c => c.Cust_Id == Cust).OrderBy(c => c.Ctr).ToArray();
			Assert.Equal(new[] { "194C1", "194J1" }, lChllns.Select(c => c.Tds_SectnCd));
			Assert.Equal(new[] { 2060.0, 5150.0 }, lChllns.Select(c => c.Tot_TaxDepostd));
			Assert.Equal(new[] { "10001", "10002" }, lChllns.Select(c => c.Chln_SrlNo));
			Assert.Equal(new[] { 1, 2 }, lChllns.Select(c => c.Co_NonCo));
			Assert.Equal(lChllns.Select(c => c.Ctr), Entries(1).Select(n => n.Chlln_Link));
		}

		[Fact]
		public void TxtFvu_WritesTheQuarterFileWithBothDeducteesAndKeepsTheValidation()
		{
			Deductor26Q();
			string[] lLines = s26QTxt.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(new[] { "FH", "BH", "CD", "DD", "CD", "DD" }, lLines.Select(l => l.Split('^')[1]));
			Assert.Contains("^BLRA12345B^", lLines[0]);
			Assert.Contains("^26Q^", lLines[1]);
			Assert.Contains("^AAACC1111C^^^CONTRACTORS PVT LTD^2000.00^0.00^60.00^2060.00^", lLines[3]);
			Assert.Contains("^ABCPR2222D^^^PROF ASHA RAO^5000.00^0.00^150.00^5150.00^", lLines[5]);
			Assert.All(Entries(1), n => Assert.Equal(1, n.RetFiled_No));
			Assert.Contains(mCl.All<Tds_Fvu_FH>(), f => f.Cust_Id == Cust);
		}

		[Fact]
		public void Forms27A26Q16A_PrintTheFiguresOfTheQuarter()
		{
			Deductor26Q();
			Quarter1();
			string l27A = Report(() => mCl.Click(mCl.Shell, "mni_eTds26Q_Form27A"));
			Assert.Contains("Form_No             : 26Q", l27A);
			Assert.Contains("Period_To           : 30/06/2008", l27A);
			Assert.Contains("Tot_Ddctees         : 2", l27A);
			string l26Q = Report(() => mCl.Click(mCl.Shell, "mni_eTds26Q_FormRet"));
			Assert.True(l26Q.Contains("CONTRACTORS PVT LTD") && l26Q.Contains("PROF ASHA RAO"), l26Q);
			Assert.True(l26Q.Contains("2,060") || l26Q.Contains("2060"), l26Q);
			Assert.True(s16A.Contains("Five Thousand One Hundred Fifty") && s16A.Contains("Professional Fees"), s16A);
			// the amount paid and the challan of the bill (BSR code, date and serial)
			Assert.True(s16A.Contains(": 50,000") && s16A.Contains(": 0510308") && s16A.Contains(": 07/07/2008") && s16A.Contains(": 10002"), s16A);
			Assert.Equal(new long[] { 0, 1601 }, Entries(1).Select(n => n.Crtfct_No));
		}

		[Fact]
		public void Tcs27EQ_BillsComputeChallansAndTheQuarterFile()
		{
			Masters("TCS27", "SCRAP|SCRAP TRADERS LTD|AAACS3333E|1|1", "TIMBR|RAVI TIMBERS|ABCPT4444F|8|2");
			// scrap 206C(e) 1 % + 3 % cess; timber 206C(b) 2.5 % + 3 % cess
			Bills("mni_eTds27EQ_DeBylsPys", "12/05/2008|SCRAP|206Ce|200000", "18/06/2008|TIMBR|206Cb|40000");
			Compute("mni_eTds27EQ_DeCompute", "206Ce", 6);
			Tds_DataNtry[] lNtrys = Entries(5);
			Assert.Equal(new[] { 2000.0, 1000.0 }, lNtrys.Select(n => n.Amt_Tds));
			Assert.Equal(new[] { 60.0, 30.0 }, lNtrys.Select(n => n.Amt_ECss));
			Bank("0510308");
			Challan("mni_eTds27EQ_ChllnGenrtn", "206Ce", 6, true, "0510308", "07/06/2008", "20001");
			Challan("mni_eTds27EQ_ChllnGenrtn", "206Cb", 6, false, "0510308", "07/07/2008", "20002");
			Assert.Equal(new[] { 2060.0, 1030.0 }, mCl.All<Tds_Challan>().Where(c => c.Cust_Id == Cust).OrderBy(c => c.Ctr).Select(c => c.Tot_TaxDepostd));
			string lTxt = TxtFvu("mni_eTds27EQ_TxtFvu", BrileNex.Apps0809.Library.ConstantsPath.PathTds27EQ);
			Assert.True(lTxt.Contains("^27EQ^") && lTxt.Contains("SCRAP TRADERS LTD^2000.00^0.00^60.00^2060.00^") && lTxt.Contains("RAVI TIMBERS^1000.00^0.00^30.00^1030.00^"), lTxt);
			string l27A = Report(() => mCl.Click(mCl.Shell, "mni_eTds27EQ_Form27A"));
			Assert.Contains("Form_No             : 27EQ", l27A);
			string lRet = Report(() => mCl.Click(mCl.Shell, "mni_eTds27EQ_FormRet"));
			Assert.True(lRet.Contains("SCRAP TRADERS LTD") && lRet.Contains("RAVI TIMBERS"), lRet);
			// Form 27D of the timber buyer (1000 + 30 cess)
			FrmTds_F16a l27D = Menu<FrmTds_F16a>("mni_eTds27EQ_Form27D");
			DataGridView l27Dg = Grid(l27D, "dgv16a");
			mCl.On(() => { Pick(l27D, "cmbSelctdMnth", 6); Pick(l27D, "cmbSelctdSectn", "206Cb"); });
			Type(l27Dg, 0, "dgvcCrtfct_No", "2701");
			Type(l27Dg, 0, "dgvcCrtfct_FrnshgDt_Str", "15/07/2008");
			string l27DText = Report(() => mCl.Click(l27D, "btnGenerate16a"));
			Close(l27D);
			Assert.True(l27DText.Contains("One Thousand Thirty"), l27DText);
			Assert.True(l27DText.Contains(": 40,000") && l27DText.Contains(": 1,000") && l27DText.Contains(": 20002"), l27DText);
			Assert.Equal(new long[] { 0, 2701 }, Entries(5).Select(n => n.Crtfct_No));
		}

		/// <summary>One challan of the quarter pQrtr (1 unless given) typed in the challan form of the menu item.</summary>
		void ChallanRow(string pMenu, string pSectn, string pSrl, string pDate, string pTax, string pCess, int pQrtr = 1)
		{
			FrmTds_ChllnAdv lFrm = Menu<FrmTds_ChllnAdv>(pMenu);
			string lQ = pQrtr > 1 ? "Q" + pQrtr : "";	// the grid of quarter 2 is dgvTdsChallanQ2, its columns dgvcQ2...
			DataGridView lCg = Grid(lFrm, "dgvTdsChallan" + lQ);
			int lRow = NewRow(lCg);
			if (pSectn != null) Type(lCg, lRow, "dgvc" + lQ + "Tds_Sectn", pSectn);
			Type(lCg, lRow, "dgvc" + lQ + "Bnk_BSR_Cd", "0510308");
			Type(lCg, lRow, "dgvc" + lQ + "Chln_SrlNo", pSrl);
			Type(lCg, lRow, "dgvc" + lQ + "TaxPd_toCG_Dt_Str", pDate);
			Type(lCg, lRow, "dgvc" + lQ + "Chln_Dt_Str", pDate);
			Type(lCg, lRow, "dgvc" + lQ + "Amt_Tax", pTax);
			Type(lCg, lRow, "dgvc" + lQ + "Amt_ECss", pCess);
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
		}

		/// <summary>A bill (salary) of pAmt to pCd on pDate with its tax, cess and rate, typed in the raw data form of the menu
		/// item against the first challan of its list.</summary>
		void RawBill<T>(string pMenu, string pGrid, string pCd, string pDate, string pAmt, double pTds, double pCess, double pPc) where T : Form
		{
			Tds_MstDdctee lDdctee = mCl.All<Tds_MstDdctee>().Single(d => d.Cust_Id == Cust && d.Ddee_Cd == pCd);
			T lFrm = Menu<T>(pMenu);
			SelectChallan(lFrm);
			DataGridView lDgv = Grid(lFrm, pGrid);
			int lRow = NewRow(lDgv);
			Bound(lDgv, lRow, "Ddee_Id", lDdctee.Ddee_Id);
			Bound(lDgv, lRow, "Ddee_Cd", pCd);
			Type(lDgv, lRow, "dgvcCr_Pay_Date_Str", pDate);
			Type(lDgv, lRow, "dgvcDdctn_Date_Str", pDate);
			Type(lDgv, lRow, "dgvcCr_Pay_Amt", pAmt);
			Bound(lDgv, lRow, "Amt_Tds", pTds);
			Bound(lDgv, lRow, "Amt_ECss", pCess);
			Bound(lDgv, lRow, "Pc_TotTds", pPc);
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
		}

		[Fact]
		public void ReturnsOfQuarter2_PrintTheReceiptOfTheQuarter2Statement()
		{
			Masters("TDSQ2", "CONQ2|QUARTER TWO LTD|AAACQ2222Q|1|1");
			FrmTds_MstEmplyee lEmp = Menu<FrmTds_MstEmplyee>("mni_eTdsMstEmplyee");
			DataGridView lMst = Grid(lEmp, "dgvMst");
			int lERow = NewRow(lMst);
			Type(lMst, lERow, "dgvcDdee_Cd", "EMPQ2");
			Type(lMst, lERow, "dgvcDe_Name", "SURESH NAIR");
			Type(lMst, lERow, "dgvcDe_PAN", "ABCPN7777Q");
			Type(lMst, lERow, "dgvcDe_Type", 3);
			mCl.Click(lEmp, "btnSave");
			Close(lEmp);
			// the receipts of the statements filed for quarters 1 and 2, in the deductor master
			FrmTds_MstDdctr lDdctr = Menu<FrmTds_MstDdctr>("mni_eTdsMstDdctr");
			mCl.On(() =>
			{
				PropertyGrid lPg = (PropertyGrid)lDdctr.Controls.Find("pgDdctr", true)[0];
				Tds_MstDdctr lDr = (Tds_MstDdctr)lPg.SelectedObject;
				lDr.Q1_RcptNo26_Org = "261000000000001"; lDr.Q2_RcptNo26_Org = "262000000000002";
				lDr.Q1_RcptNo27e_Org = "271000000000001"; lDr.Q2_RcptNo27e_Org = "272000000000002";
				lDr.Q1_RcptNo24_Org = "241000000000001"; lDr.Q2_RcptNo24_Org = "242000000000002";
				typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(lPg, new object[] { new PropertyValueChangedEventArgs(null, null) });
			});
			mCl.Click(lDdctr, "btnSave");
			Close(lDdctr);
			// a challan of quarter 2 with a deduction in each return
			Bank("0510308");
			ChallanRow("mni_eTds26Q_RawChlln", "194C1", "80001", "07/08/2008", "1000", "30", 2);
			RawBill<FrmTds_BpChllnRaw>("mni_eTds26Q_RawDdctees", "dgvBpChllnRaw", "CONQ2", "20/07/2008", "50000", 1000, 30, 2.06);
			ChallanRow("mni_eTds27EQ_RawChlln", "206Ce", "80002", "07/08/2008", "500", "15", 2);
			RawBill<FrmTds_BpChllnRaw>("mni_eTds27EQ_RawDdctees", "dgvBpChllnRaw", "CONQ2", "20/07/2008", "50000", 500, 15, 1.03);
			ChallanRow("mni_eTds24Q_ChllnPayRaw", null, "80003", "07/08/2008", "900", "27", 2);
			RawBill<FrmTds_SalChllnRaw>("mni_eTds24Q_RawDdctees", "dgvDdctee", "EMPQ2", "31/07/2008", "25000", 900, 27, 3.71);
			Assert.True(mCl.All<Tds_DataNtry>().Count(n => n.Cust_Id == Cust && n.Chlln_Link > 0) == 3, string.Join("\n", mCl.Dialogs));
			mCl.On(() => ((ToolStripComboBox)typeof(BrileNex.Apps0809.Forms.FrmEntprsClient).GetField("mni_eTdsQrtrNo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mCl.Shell)).SelectedIndex = 1);
			string[] lRcpts;
			try
			{
				lRcpts = new[] { "mni_eTds26Q_FormRet", "mni_eTds26Q_Form27A", "mni_eTds27EQ_FormRet", "mni_eTds27EQ_Form27A", "mni_eTds24Q_FormRet", "mni_eTds24Q_Form27A" }
					.Select(m => System.Text.RegularExpressions.Regex.Match(Report(() => mCl.Click(mCl.Shell, m)), @"Qrtr_RcptNo +: (\d*)").Groups[1].Value).ToArray();
			}
			finally { Quarter1(); }
			Assert.Equal(new[] { "262000000000002", "262000000000002", "272000000000002", "272000000000002", "242000000000002", "242000000000002" }, lRcpts);
		}

		[Fact]
		public void ChallanAdvanceAndRaw_StoreTheChallansEachInItsModule()
		{
			Masters("TDSADV");
			Bank("0510308");
			ChallanRow("mni_eTds26Q_ChllnPayAdv", "194C1", "40001", "07/05/2008", "3000", "90");
			ChallanRow("mni_eTds26Q_RawChlln", "194J1", "40002", "07/06/2008", "1000", "30");
			Tds_Challan[] lChllns = mCl.All<Tds_Challan>().Where(c => c.Cust_Id == Cust).OrderBy(c => c.Chln_SrlNo).ToArray();
			Assert.Equal(new[] { "194C1", "194J1" }, lChllns.Select(c => c.Tds_SectnCd));
			Assert.Equal(new[] { 3090.0, 1030.0 }, lChllns.Select(c => c.Tot_TaxDepostd));
			Assert.Equal(new[] { 1, 3 }, lChllns.Select(c => c.Chln_Module));
			Assert.All(lChllns, c => Assert.Equal(1, c.Quartr));
		}

		[Fact]
		public void Reports_ListTheQuartersChallansAndDeductions()
		{
			Deductor26Q();
			string lReg = Report(() => mCl.Click(mCl.Shell, "mni_eTdsRepChllnReg"));
			Assert.True(lReg.Contains("10001") && lReg.Contains("10002"), lReg);
			string lDdReg = Report(() => mCl.Click(mCl.Shell, "mni_eTdsRepChllnDdcteeReg"));
			Assert.True(lDdReg.Contains("1,00,000        2,060      2,000          0         60") && lDdReg.Contains("PROF ASHA RAO             50,000        5,150      5,000          0        150"), lDdReg);
			string lSmry = Report(() => mCl.Click(mCl.Shell, "mni_eTdsRepTdsSmmry"));
			Assert.True(lSmry.Contains("Total -->                      1,00,000         2,060      2,000          0         60")
				&& lSmry.Contains("Total -->                        50,000         5,150      5,000          0        150"), lSmry);
			Report(() => mCl.Click(mCl.Shell, "mni_eTdsRepDdctdNotPd"));
			string l16aReg = Report(() => mCl.Click(mCl.Shell, "mni_eTdsRep16aReg"));
			Assert.True(l16aReg.Contains("1601") && l16aReg.Contains("5,150"), l16aReg);
			Report(() => mCl.Click(mCl.Shell, "mni_eTdsRepDisall40aReg"));
		}

		/// <summary>Sets a property of the object bound to a grid row, as a pick in the master's list does.</summary>
		void Bound(DataGridView pDgv, int pRow, string pProp, object pValue)
		{
			mCl.On(() =>
			{
				object lItem = pDgv.Rows[pRow].DataBoundItem;
				lItem.GetType().GetProperty(pProp).SetValue(lItem, pValue);
				pDgv.InvalidateRow(pRow);
			});
		}

		[Fact]
		public void Salary24Q_ChallanEmployeeSalaryTxtAndForm16()
		{
			Masters("TDS24");
			// the employee master
			FrmTds_MstEmplyee lEmp = Menu<FrmTds_MstEmplyee>("mni_eTdsMstEmplyee");
			DataGridView lMst = Grid(lEmp, "dgvMst");
			foreach (string lDef in new[] { "EMP01|SUNIL SHARMA|ABCPS5555G", "EMP02|ANIL RAO|ABCPR6666H" })
			{	// the second with no deductions
				string[] lF = lDef.Split('|');
				int lERow = NewRow(lMst);
				Type(lMst, lERow, "dgvcDdee_Cd", lF[0]);
				Type(lMst, lERow, "dgvcDe_Name", lF[1]);
				Type(lMst, lERow, "dgvcDe_PAN", lF[2]);
				Type(lMst, lERow, "dgvcDe_Type", 3);
			}
			mCl.Click(lEmp, "btnSave");
			Close(lEmp);
			Tds_MstDdctee lEmployee = mCl.All<Tds_MstDdctee>().Single(d => d.Cust_Id == Cust && d.Ddee_Cd == "EMP01");
			Assert.Equal(2, lEmployee.Ddee_Of);

			// the challan of quarter 1 (tax 1500 + cess 45)
			Bank("0510308");
			ChallanRow("mni_eTds24Q_ChllnPayRaw", null, "30001", "07/07/2008", "1500", "45");
			Tds_Challan lChallan = mCl.All<Tds_Challan>().Single(c => c.Cust_Id == Cust);
			Assert.Equal(new object[] { "30001", 1545.0, 1 }, new object[] { lChallan.Chln_SrlNo, lChallan.Tot_TaxDepostd, lChallan.Quartr });

			// the salary of the year and its deductions
			FrmTds_SalChllnRaw lSal = Menu<FrmTds_SalChllnRaw>("mni_eTds24Q_RawDdctees");
			SelectChallan(lSal);
			DataGridView lDd = Grid(lSal, "dgvDdctee");
			Assert.False(mCl.On(() => lDd.ReadOnly), "no challan: " + string.Join("\n", mCl.Dialogs));
			// the June deduction (900 + 27) and the May one (600 + 18), against the same challan
			foreach (object[] lDed in new[] { new object[] { "30/06/2008", 900.0, 27.0 }, new object[] { "31/05/2008", 600.0, 18.0 } })
			{
				int lDRow = NewRow(lDd);
				Bound(lDd, lDRow, "Ddee_Id", lEmployee.Ddee_Id);
				Bound(lDd, lDRow, "Ddee_Cd", "EMP01");
				Type(lDd, lDRow, "dgvcCr_Pay_Date_Str", lDed[0]);
				Type(lDd, lDRow, "dgvcDdctn_Date_Str", lDed[0]);
				Type(lDd, lDRow, "dgvcCr_Pay_Amt", "25000");
				// the tax cells are set on the row: the form's CellValueChanged commits the edit again, which
				// under Mono raises CellValueChanged once more without end
				Bound(lDd, lDRow, "Amt_Tds", lDed[1]);
				Bound(lDd, lDRow, "Amt_ECss", lDed[2]);
			}
			DataGridView lSg = Grid(lSal, "dgvSal");
			int lSRow = NewRow(lSg);
			Bound(lSg, lSRow, "Ddee_Id", lEmployee.Ddee_Id);
			Bound(lSg, lSRow, "Ddee_Cd", "EMP01");
			Type(lSg, lSRow, "dgvcSSal_Amt", "300000");
			Type(lSg, lSRow, "dgvcSAmt_TaxOnTI", "15000");
			Type(lSg, lSRow, "dgvcSAmt_ECss", "450");
			Type(lSg, lSRow, "dgvcSAmt_Tds", "15450");
			mCl.Click(lSal, "btnSave");
			Close(lSal);
			Assert.True(Entries(12).Length == 2, string.Join("\n", mCl.Dialogs));
			Tds_DataNtry lNtry = Entries(12)[1];
			Assert.Equal(new object[] { lEmployee.Ddee_Id, 25000.0, 900.0, 27.0, lChallan.Ctr }, new object[] { lNtry.Ddee_Id, lNtry.Cr_Pay_Amt, lNtry.Amt_Tds, lNtry.Amt_ECss, lNtry.Chlln_Link });
			Tds_Sal_Mn lSalMn = mCl.All<Tds_Sal_Mn>().Single(m => m.Cust_Id == Cust);
			Assert.Equal(new[] { 300000.0, 15450.0 }, new[] { lSalMn.Sal_Amt, lSalMn.Amt_Tds });

			// the quarter's text file, Form 27A and the statement
			string lTxt = TxtFvu("mni_eTds24Q_TxtFvu", BrileNex.Apps0809.Library.ConstantsPath.PathTds24Q);
			Assert.True(lTxt.Contains("^24Q^") && lTxt.Contains("^ABCPS5555G^") && lTxt.Contains("1500.00^0.00^45.00^1545.00^"), lTxt);
			string l27A = Report(() => mCl.Click(mCl.Shell, "mni_eTds24Q_Form27A"));
			Assert.Contains("24Q", l27A);
			string lRet = Report(() => mCl.Click(mCl.Shell, "mni_eTds24Q_FormRet"));
			Assert.True(lRet.Contains("SUNIL SHARMA") && lRet.Contains("30001"), lRet);

			// Form 16 of each employee, with the same figures
			FrmTds_F16 lF16 = Menu<FrmTds_F16>("mni_eTds24QForm16");
			mCl.Click(lF16, "btnTickAll");
			string l16 = Report(() => mCl.Click(lF16, "btnGenerate16"));
			Close(lF16);
			// the deductor, the challan and the tax deducted in words (1500 + 45)
			Assert.True(l16.Contains("DEDUCTOR TDS24") && l16.Contains("30001") && l16.Contains("One Thousand Five Hundred Forty Five Only"), l16);
			// the employee, by name and PAN
			Assert.True(l16.Contains("SUNIL SHARMA") && l16.Contains("ABCPS5555G"), l16);
			// both deductions, each with its cess and challan, in the certificate's rows
			Assert.Matches(@"Tds_DataNtry\.Tot_TaxSurEcss_Ddctd\.1 +: 927", l16);
			Assert.Matches(@"Tds_DataNtry\.Amt_ECss\.1 +: 27", l16);
			Assert.Matches(@"Chln_SrlTvNo\.1 +: 30001", l16);
			// the employee with no deductions too, for the whole year
			Assert.True(l16.Contains("ANIL RAO") && System.Text.RegularExpressions.Regex.Matches(l16, @"Prd_From +: 01/04/2008").Count == 2, l16);
		}

		[Fact]
		public void SalaryChallan_OfAGovernmentDeductor_IsUnder92A()
		{
			Masters(1, "TDSGOV");
			Bank("0510308");
			ChallanRow("mni_eTds24Q_ChllnPayRaw", null, "31001", "07/07/2008", "1500", "45");
			Assert.Equal("92A", mCl.All<Tds_Challan>().Single(c => c.Cust_Id == Cust).Tds_SectnCd);
		}

		[Fact]
		public void BillAdjustment_LinksABillToAnAdvanceChallan()
		{
			Masters("TDSADJ", "CONTR|BUILDERS LTD|AAACB6666H|1|1");
			Bills("mni_eTds26Q_DeBylsPys", "15/05/2008|CONTR|194C1|100000");
			Bank("0510308");
			ChallanRow("mni_eTds26Q_ChllnPayAdv", "194C1", "50001", "07/06/2008", "2000", "60");
			Tds_Challan lChallan = mCl.All<Tds_Challan>().Single(c => c.Cust_Id == Cust);
			Assert.Equal(0, Entries(1).Single().Chlln_Link);
			FrmTds_BpChllnAdj lFrm = Menu<FrmTds_BpChllnAdj>("mni_eTds26Q_BpAdj");
			DataGridView lDgv = Grid(lFrm, "dgvNtrys");
			Assert.Equal(new object[] { "CONTR", "BUILDERS LTD" }, mCl.On(() => new[] { lDgv.Rows[0].Cells["dgvcDdee_Cd"].Value, lDgv.Rows[0].Cells["dgvcDe_Name"].Value }));
			Type(lDgv, 0, "dgvcChlln_Link", lChallan.Ctr);
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Assert.Equal(lChallan.Ctr, Entries(1).Single().Chlln_Link);
		}

		[Fact]
		public void DeducteeMaster_BeforeTheDeductorMaster_AsksForTheDeductorFirst()
		{
			NewDeductor("TDSNOD");
			int lShown = mCl.Dialogs.Count;
			mCl.Click(mCl.Shell, "mni_eTdsMstDdctee");
			for (int i = 0; i < 50 && mCl.Open<FrmTds_MstDdctee>() != null; i++) System.Threading.Thread.Sleep(100);
			Assert.True(mCl.Open<FrmTds_MstDdctee>() == null, "the master stayed open");
			Assert.Contains(mCl.Dialogs.Skip(lShown), d => d.StartsWith("Empty DEDUCTOR Master"));
		}

		/// <summary>"Select Challan" of a raw data form: the first challan of the list is double-clicked.</summary>
		void SelectChallan(Form pFrm)
		{
			mCl.OnDialog = f =>
			{
				if (!(f is FrmTds_ListChlln)) return false;
				DataGridView lList = Grid(f, "dgvSelctChlln");
				lList.CurrentCell = lList.Rows[0].Cells[0];
				typeof(FrmTds_ListChlln).GetMethod("SelectChlln", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
				return true;
			};
			try { mCl.Click(pFrm, "btnSelctChlln"); }
			finally { mCl.OnDialog = null; }
		}

		[Fact]
		public void DeducteesRawData_StoresTheEntriesUnderTheSelectedChallan_WhichComesBackWithThem()
		{
			Masters("TDSRAW", "CONRW|RAW CONTRACTS LTD|AAACR7777J|1|1");
			Bank("0510308");
			ChallanRow("mni_eTds26Q_RawChlln", "194C1", "60001", "07/06/2008", "2000", "60");
			Tds_Challan lChallan = mCl.All<Tds_Challan>().Single(c => c.Cust_Id == Cust);
			Tds_MstDdctee lDdctee = mCl.All<Tds_MstDdctee>().Single(d => d.Cust_Id == Cust);
			foreach (string lDate in new[] { "20/05/2008", "25/05/2008" })	// two bills of 50000 against the one challan of 2000 + 60
				RawBill<FrmTds_BpChllnRaw>("mni_eTds26Q_RawDdctees", "dgvBpChllnRaw", "CONRW", lDate, "50000", 1000, 30, 2.06);
			Tds_DataNtry[] lNtrys = Entries(2);
			Assert.True(lNtrys.Length == 2, string.Join("\n", mCl.Dialogs));
			Assert.All(lNtrys, n => Assert.Equal(new object[] { lDdctee.Ddee_Id, 50000.0, 1000.0, 30.0, lChallan.Ctr }, new object[] { n.Ddee_Id, n.Cr_Pay_Amt, n.Amt_Tds, n.Amt_ECss, n.Chlln_Link }));
			// the raw challans of the quarter as the service gives them to the challan form: each with the entries linked to it
			Tds_ChllnDeInfo lInfo = new Tds_ChllnDeInfo();
			lInfo.Chln_Module = 3; lInfo.Chln_Qrtr = 1; lInfo.De_Module = 2;
			Tds_Challan[] lChallans = mCl.On(() => mCl.Mdi.Tds.TdsChllnsDeRetrieve(lInfo)).TdsChlns_Qrtr;
			Assert.Equal(new[] { "60001" }, lChallans.Select(c => c.Chln_SrlNo));
			Assert.Equal(lNtrys.Select(n => n.Ctr).OrderBy(c => c), lChallans[0].Ddctees.Select(n => n.Ctr).OrderBy(c => c));
		}

		[Fact]
		public void InterestEntries_AreStoredForTheDeductor()
		{
			Masters("TDSINT", "CONIN|LATE PAYERS LTD|AAACL8888K|1|1");
			Tds_MstDdctee lDdctee = mCl.All<Tds_MstDdctee>().Single(d => d.Cust_Id == Cust);
			FrmTds_IntCalcu lFrm = Menu<FrmTds_IntCalcu>("mni_eTds26Q_IntCalcu");
			DataGridView lDgv = Grid(lFrm, "dgvIntNtry");
			foreach (string lDef in new[] { "10/06/2008|1|10000", "20/06/2008|2|10000" })
			{
				string[] lF = lDef.Split('|');
				int lRow = NewRow(lDgv);
				Bound(lDgv, lRow, "Ddee_Id", lDdctee.Ddee_Id);
				Bound(lDgv, lRow, "Ddee_Cd", "CONIN");
				Type(lDgv, lRow, "dgvcCr_Pay_Date_Str", lF[0]);
				Type(lDgv, lRow, "dgvcNtry_Type", int.Parse(lF[1]));
				Type(lDgv, lRow, "dgvcCr_Pay_Amt", lF[2]);
			}
			mCl.Click(lFrm, "btnSave");
			Close(lFrm);
			Tds_Data_Int[] lInts = mCl.All<Tds_Data_Int>().Where(i => i.Cust_Id == Cust).OrderBy(i => i.Cr_Pay_Date).ToArray();
			Assert.True(lInts.Length == 2, string.Join("\n", mCl.Dialogs));
			Assert.Equal(new[] { TdsNtryType.Credit, TdsNtryType.Payment }, lInts.Select(i => i.Ntry_Type));
			Assert.All(lInts, i => Assert.Equal(10000.0, i.Cr_Pay_Amt));
		}

		// ---------- the rules the jobs rest on, worked out by hand ----------

		static Tds_DataNtry Ntry(int pType, string pDate, double pAmt, double pTds, double pSur, double pCess, int pLink = 0)
		{
			Tds_DataNtry lN = new Tds_DataNtry();
			lN.Ntry_Type = pType; lN.Cr_Pay_Date = DateTime.ParseExact(pDate, "dd/MM/yyyy", null); lN.Cr_Pay_Amt = pAmt;
			lN.Pc_Tds = pTds; lN.Pc_Surchrg = pSur; lN.Pc_ECss = pCess; lN.Chlln_Link = pLink;
			return lN;
		}

		[Fact]
		public void TdsCalcu_SurchargeIsOnTheRoundedTaxAndCessOnTaxPlusSurcharge()
		{
			// 194J to a company above 1 Cr: 10 % + 10 % surcharge + 3 % cess on 30000 = 3000 + 300 + 99
			Tds_DataNtry lN = Ntry(TdsNtryType.Credit, "10/05/2008", 30000, 10, 10, 3);
			BrileNex.eTds0809.Library.TdsCalcu lCalc = new BrileNex.eTds0809.Library.TdsCalcu(new[] { lN }, 5);
			Assert.Equal(new[] { 3000.0, 300.0, 99.0 }, new[] { lN.Amt_Tds, lN.Amt_Surchrg, lN.Amt_ECss });
			Assert.Equal(3399.0, lCalc.dTotTxDdctd);
			// 2 % of 12345 = 246.90 -> 247; cess 3 % of 247 = 7.41 -> 7
			Tds_DataNtry lSmall = Ntry(TdsNtryType.Credit, "10/05/2008", 12345, 2, 0, 3);
			new BrileNex.eTds0809.Library.TdsCalcu(new[] { lSmall }, 5);
			Assert.Equal(new[] { 247.0, 0.0, 7.0 }, new[] { lSmall.Amt_Tds, lSmall.Amt_Surchrg, lSmall.Amt_ECss });
		}

		[Fact]
		public void TdsCalcu_TaxesOnlyTheBillsUpToTheMonthNotYetInAChallan_AndAPaymentOnlyBeyondTheCredits()
		{
			Tds_DataNtry lPaid = Ntry(TdsNtryType.Credit, "05/04/2008", 10000, 10, 0, 3, 1);	// in a challan already
			Tds_DataNtry lMay = Ntry(TdsNtryType.Credit, "10/05/2008", 20000, 10, 0, 3);
			Tds_DataNtry lJuly = Ntry(TdsNtryType.Credit, "10/07/2008", 50000, 10, 0, 3);	// after June
			BrileNex.eTds0809.Library.TdsCalcu lCalc = new BrileNex.eTds0809.Library.TdsCalcu(new[] { lPaid, lMay, lJuly }, 6);
			Assert.Equal(new[] { lMay }, lCalc.mProcessedTdsDatas);
			Assert.Equal(2060.0, lCalc.dTotTxDdctd);
			Assert.Equal(0.0, lJuly.Amt_Tds);
			// an advance of 15000 against credits of 10000: tax on the 5000 beyond them only
			Tds_DataNtry lCr = Ntry(TdsNtryType.Credit, "05/04/2008", 10000, 10, 0, 0);
			Tds_DataNtry lPay = Ntry(TdsNtryType.Payment, "06/04/2008", 15000, 10, 0, 0);
			new BrileNex.eTds0809.Library.TdsCalcu(new[] { lCr, lPay }, 4);
			Assert.Equal(new[] { 1000.0, 500.0 }, new[] { lCr.Amt_Tds, lPay.Amt_Tds });
		}

		[Fact]
		public void TdsCalcu_BillsWithinTheLimitsOfTheSectionAreNotTaxed()
		{
			// 194C: tax once a bill passes 20000 or the bills of the year pass 50000
			Tds_DataNtry lN = Ntry(TdsNtryType.Credit, "10/05/2008", 5000, 2, 0, 3);
			lN.Tds_SectnCd = "194C1";
			BrileNex.eTds0809.Library.TdsCalcu lCalc = new BrileNex.eTds0809.Library.TdsCalcu(new[] { lN }, 5);
			Assert.Equal(new[] { 0.0, 0.0 }, new[] { lN.Amt_Tds, lCalc.dTotTxDdctd });
			// three bills of 18000 pass 50000 together: each is taxed, 360 + cess 11
			Tds_DataNtry[] lBills = new[] { "10/05/2008", "12/05/2008", "14/05/2008" }.Select(d => Ntry(TdsNtryType.Credit, d, 18000, 2, 0, 3)).ToArray();
			foreach (Tds_DataNtry lB in lBills) lB.Tds_SectnCd = "194C1";
			new BrileNex.eTds0809.Library.TdsCalcu(lBills, 5);
			Assert.All(lBills, b => Assert.Equal(new[] { 360.0, 11.0 }, new[] { b.Amt_Tds, b.Amt_ECss }));
		}

		[Fact]
		public void TdsIntCalcu_Section201_1A_InterestRunsOnTheBalanceDayByDay()
		{
			// 12 % a year (1 % a month) on 10000 deducted 10/06/2008 and paid 20/06/2008:
			// 10000 for 11 days (10..20 June) = 1200 / 365 * 11 = 36.16; then 0 up to 30/06
			Tds_Data_Int lDed = new Tds_Data_Int(); lDed.Ntry_Type = TdsNtryType.Credit; lDed.Cr_Pay_Date = new DateTime(2008, 6, 10); lDed.Cr_Pay_Amt = 10000;
			Tds_Data_Int lPaid = new Tds_Data_Int(); lPaid.Ntry_Type = TdsNtryType.Payment; lPaid.Cr_Pay_Date = new DateTime(2008, 6, 20); lPaid.Cr_Pay_Amt = 10000;
			BrileNex.eTds0809.Library.TdsIntCalcu lInt = new BrileNex.eTds0809.Library.TdsIntCalcu(new[] { lDed, lPaid }, 12, new DateTime(2008, 6, 1), new DateTime(2008, 6, 30), false);
			Assert.Equal(new[] { 11, 11 }, new[] { lDed.Days, lPaid.Days });
			Assert.Equal(36.16, lDed.Amt_Int);
			Assert.Equal(0.0, lPaid.Amt_Int);
			Assert.Equal(36.16, lInt.TotIntAmt);
			// a Misc.Cr entry carries the balance on: 10000 from 15/06 to 30/06 = 1200 / 365 * 16 = 52.60
			Tds_Data_Int lCr = new Tds_Data_Int(); lCr.Ntry_Type = TdsNtryType.Credit; lCr.Cr_Pay_Date = new DateTime(2008, 6, 10); lCr.Cr_Pay_Amt = 10000;
			Tds_Data_Int lMisc = new Tds_Data_Int(); lMisc.Ntry_Type = TdsNtryType.MiscCr; lMisc.Cr_Pay_Date = new DateTime(2008, 6, 15); lMisc.Cr_Pay_Amt = 500;
			new BrileNex.eTds0809.Library.TdsIntCalcu(new[] { lCr, lMisc }, 12, new DateTime(2008, 6, 1), new DateTime(2008, 6, 30), false);
			Assert.Equal(new[] { 10000.0, 52.6 }, new[] { lMisc.Cum_Bal, lMisc.Amt_Int });
			// rounded to rupees, and an earlier balance is the opening balance: 5000 from 1 April
			Tds_Data_Int lOld = new Tds_Data_Int(); lOld.Ntry_Type = TdsNtryType.Credit; lOld.Cr_Pay_Date = new DateTime(2008, 4, 1); lOld.Cr_Pay_Amt = 5000;
			Tds_Data_Int lMid = new Tds_Data_Int(); lMid.Ntry_Type = TdsNtryType.Credit; lMid.Cr_Pay_Date = new DateTime(2008, 6, 1); lMid.Cr_Pay_Amt = 0;
			BrileNex.eTds0809.Library.TdsIntCalcu lR = new BrileNex.eTds0809.Library.TdsIntCalcu(new[] { lOld, lMid }, 12, new DateTime(2008, 6, 1), new DateTime(2008, 6, 30), true);
			// 5000 * 12 % / 365 * 30 days = 49.32 -> 49
			Assert.Equal(49.0, lR.TotIntAmt);
		}
	}
}
