using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>Jobs whose module is set under one name and read under another: each gives the result from its own input.</summary>
	[Collection("Client")]
	public class ModuleTests : IDisposable
	{
		readonly ClientFixture mCl;
		public ModuleTests(ClientFixture pCl)
		{
			mCl = pCl;
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
		}

		public void Dispose()
		{
			mCl.OnDialog = null;
			mCl.Answer = DialogResult.OK;
			mCl.On(() => mCl.Mdi.CloseForms());
		}

		Mst_Cly_Off UseClient(string pCode)
		{
			Mst_Cly_Off lCly = new Mst_Cly_Off();
			lCly.Cust_Cd = pCode;
			lCly.Cust_Nm = "CLIENT " + pCode;
			lCly.Status = "I";
			lCly.Grp_Id = 1;
			long lId = mCl.ITax.ClientSave(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, lCly));
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = mCl.Mdi.ITax.ClientRetrieve(lId));
			return mCl.Mdi.ITax.CurrentClient;
		}

		/// <summary>Runs pAction (a button or menu click) and gives the texts of the dialogs it showed, one a dialog.</summary>
		string[] Shown(Action pAction)
		{
			int lN = mCl.Dialogs.Count;
			pAction();
			lock (mCl.Dialogs) return mCl.Dialogs.Skip(lN).ToArray();
		}

		double FnlVal(long pCustId, string pKiy)
		{
			return mCl.ITax.FnlValsRetrieve(pCustId).Where(v => v.Kiy == pKiy).Select(v => v.Amt).SingleOrDefault();
		}

		static Anx_Cg_Mn Sale(eModuleCgType pType, string pName, int pSpd, double pCost, string pCostDt, double pSale, string pSaleDt)
		{
			Anx_Cg_Mn lMn = new Anx_Cg_Mn();
			lMn.Cg_Module = (int)pType;
			lMn.Cg_Name = pName;
			lMn.Cg_Spd = pSpd;
			lMn.Cost_Value = pCost;
			lMn.Cost_Date = DateTime.ParseExact(pCostDt, "dd/MM/yyyy", null);
			lMn.Sale_Value = pSale;
			lMn.Sale_Date = DateTime.ParseExact(pSaleDt, "dd/MM/yyyy", null);
			return lMn;
		}

		/// <summary>The speculation report lists the speculative sale and stores its gain.</summary>
		[Fact]
		public void SpeculationReport_ListsItsSales_AndStoresTheGain()
		{
			Mst_Cly_Off lCly = UseClient("MSI");
			mCl.On(() =>
			{
				SpecInfo lSi = mCl.Mdi.ITax.SpecIncmRetrieve(1);
				lSi.MainItems = new[] { Sale(eModuleCgType.SI, "INTRADAY SHARES", 1, 100000, "15/07/2008", 120000, "15/07/2008") };
				lSi.SetDefaults(lCly.Cust_Id);
				mCl.Mdi.ITax.SpecIncmSave(lSi);
			});
			Form lFrm = mCl.Menu<Form>("mniAnxBpSpecIncm");
			string lShown = string.Join("\n", Shown(() => mCl.Click(lFrm, "btnReport")));
			Assert.True(lShown.Contains("SPECULATION INCOME") && lShown.Contains("INTRADAY SHARES"), lShown);
			Assert.Equal(20000, FnlVal(lCly.Cust_Id, "FnlOrg_SI"));
		}

		/// <summary>Of the year's sales the long-term report lists the long-term one, indexing its cost
		/// (cost index of 2001-02: 426; sale index of 2007-08: 551, of the next year 2008-09 the user parameter's 565), and the
		/// exempt gain is stored as the exempt one.</summary>
		[Theory]
		[InlineData(1, "mniAnxCgCurr", "15/07/2007", "", 300000 - 129343)]
		[InlineData(2, "mniAnxCgNext", "15/07/2008", "N", 300000 - 132629)]
		public void CapitalGainReports_ListEachItsOwnSales(int pYear, string pMni, string pSaleDt, string pN, double pIndexedGain)
		{
			Mst_Cly_Off lCly = UseClient("MCG" + pYear);
			mCl.On(() =>
			{
				CgInfo lCg = mCl.Mdi.ITax.CgRetrieve(pYear);
				lCg.MainItems = new[] {
					Sale(eModuleCgType.ST, "QUICK SHARES", 1, 100000, "10/01/2007", 110000, pSaleDt),
					Sale(eModuleCgType.LT, "OLD FLAT", 2, 100000, "10/06/2001", 300000, pSaleDt),
					Sale(eModuleCgType.XI, "TAXFREE UNITS", 1, 50000, "10/06/2001", 80000, pSaleDt) };
				lCg.SetNumbering(lCly.Cust_Id);
				mCl.Mdi.ITax.CgSave(lCg);
			});
			Form lFrm = mCl.Menu<Form>(pMni);
			string[] lShown = Shown(() => mCl.Click(lFrm, "btnReport"));
			string lLt = lShown.FirstOrDefault(d => d.Contains("LONG TERM CAPITAL GAINS")) ?? string.Join("\n", lShown);
			Assert.True(lLt.Contains("OLD FLAT") && !lLt.Contains("QUICK SHARES") && !lLt.Contains("TAXFREE UNITS"), string.Join("\n", lShown));
			Assert.Equal(pIndexedGain, FnlVal(lCly.Cust_Id, "FnlOrg_LTIndxGn" + pN));
			Assert.Equal(30000, FnlVal(lCly.Cust_Id, "FnlOrg_XLT" + pN));
		}

		/// <summary>The long-term report's quarter of sale (16/06 - 15/09) saves the gain less the cost of improvement,
		/// as the total does: 3,00,000 - indexed cost 1,29,343 - improvement 50,000 = 1,20,657.</summary>
		[Fact]
		public void LongTermGainReport_QuarterTotalsTakeOffTheCostOfImprovement()
		{
			Mst_Cly_Off lCly = UseClient("MCI");
			mCl.On(() =>
			{
				CgInfo lCg = mCl.Mdi.ITax.CgRetrieve(1);
				Anx_Cg_Mn lFlat = Sale(eModuleCgType.LT, "OLD FLAT", 2, 100000, "10/06/2001", 300000, "15/07/2007");
				lFlat.Cost_Imprvmnt = 50000;
				lCg.MainItems = new[] { lFlat };
				lCg.SetNumbering(lCly.Cust_Id);
				mCl.Mdi.ITax.CgSave(lCg);
			});
			Form lFrm = mCl.Menu<Form>("mniAnxCgCurr");
			Shown(() => mCl.Click(lFrm, "btnReport"));
			Assert.Equal(120657, FnlVal(lCly.Cust_Id, "FnlOrg_LTIndxGn"));
			Assert.Equal(120657, FnlVal(lCly.Cust_Id, "CGLT_Q15S"));
		}

		/// <summary>"Print" of the service-tax return opens its options (period and premise) and prints the return, every month.</summary>
		[Fact]
		public void ServiceTaxReturn_OpensItsOptions_AndPrints()
		{
			UseClient("MST");
			Form lMst = mCl.Menu<Form>("mniSrvcTxMst");
			foreach (string[] lBox in new[] { new[] { "tbAssee_Name", "MODULE SERVICES" }, new[] { "tbRegNo_Premise", "AAAMS1234ST001" } })
				mCl.On(() => { Control lTb = lMst.Controls.Find(lBox[0], true)[0]; lTb.Focus(); lTb.Text = lBox[1]; lMst.SelectNextControl(lTb, true, true, true, true); });
			mCl.Click(lMst, "btnSave");
			mCl.On(() => lMst.Close());
			string lPage = null;
			mCl.OnDialog = f =>
			{
				if (!f.GetType().Name.StartsWith("FrmRepOptsReturn")) return false;
				if (lPage != null) return false;
				lPage = ((TabControl)f.Controls.Find("tabControl", true)[0]).TabPages[0].Name;
				f.BeginInvoke((MethodInvoker)delegate { ((Button)f.Controls.Find("btnOk", true)[0]).PerformClick(); });
				return true;
			};
			Form lFrm = mCl.Menu<Form>("mniSrvcTxReturn");
			mCl.On(() =>
			{	// two months' receipts of the return, typed in and saved
				DataGridView lDgv = (DataGridView)lFrm.Controls.Find("dgv_4A1", true)[0];
				lDgv.Focus();
				foreach (int lRow in new[] { 0, 1 })
				{
					lDgv.CurrentCell = lDgv[lDgv.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "R_Amt2" && c.Visible).Index, lRow];
					lDgv.BeginEdit(true);
					lDgv.EditingControl.Text = lRow == 0 ? "5000" : "7000";
					lDgv.NotifyCurrentCellDirty(true);
					lDgv.EndEdit();
				}
			});
			mCl.Click(lFrm, "btnSave");
			string lShown = string.Join("\n", Shown(() => mCl.Click(lFrm, "btnReport")));
			Assert.True(lPage == "tpRetSrvcTax" && !lShown.Contains("Exception"), lPage + ": " + lShown);
			Assert.Contains("R e p o r t     V i e w", lShown);
			Assert.Contains("7,000", lShown);		// the second month's row is on the page too
		}

		/// <summary>Notes the page the options dialog of an eTds report shows (in pPages); with pFill, fills it and
		/// presses Ok, once.</summary>
		Func<Form, bool> TdsOptions(System.Collections.Generic.List<string> pPages, Action<Form> pFill)
		{
			return f =>
			{
				if (!f.GetType().Name.StartsWith("FrmRepOptsTds") || pPages.Count > 0 && pFill != null) return false;
				pPages.Add(((TabControl)f.Controls.Find("tabControl", true)[0]).TabPages[0].Name);
				if (pFill == null) return false;
				// from the message loop, as the fixture closes a dialog: Ok may open the deductee list, which it then closes
				f.BeginInvoke((MethodInvoker)delegate { pFill(f); ((Button)f.Controls.Find("btnOk", true)[0]).PerformClick(); });
				return true;
			};
		}

		/// <summary>The interest report works at the rate and over the period given in its options: 10,000 deducted
		/// on 10/06 and paid on 20/06 at 12 % is 36.16, 36.00 rounded off; a deduction of May lies outside June and is left out.</summary>
		[Fact]
		public void InterestReport_UsesTheRateAndPeriodGiven()
		{
			Mst_Cly_Off lCly = UseClient("MTI");
			mCl.On(() =>
			{
				Tds_MstDdctrInfo lDdctr = mCl.Mdi.Tds.TdsMstDdctrRetrieve(new Tds_MstDdctrInfo());	// as the deductor master saves it
				lDdctr.CustId = lCly.Cust_Id;
				mCl.Mdi.Tds.TdsMstDdctrSave(lDdctr);
				Tds_DataIntInfo lInfo = new Tds_DataIntInfo();
				var lDdctees = new System.Collections.Generic.Dictionary<string, Tds_MstDdctee>();
				foreach (string lDef in new[] { "LATE PAYERS LTD|10/06/2008|1", "LATE PAYERS LTD|20/06/2008|2", "MAY DEDUCTEE|10/05/2008|1" })
				{
					string[] lF = lDef.Split('|');
					if (!lDdctees.ContainsKey(lF[0]))
					{
						Tds_MstDdctee lNew = new Tds_MstDdctee();
						lNew.Cust_Id = lCly.Cust_Id; lNew.Ddee_Cd = lF[0].Substring(0, 4); lNew.De_Name = lF[0]; lNew.De_Status = DdcteeStatus.CoUpto1C; lNew.De_Type = DdcteeType.Co;
						lDdctees[lF[0]] = mCl.Mdi.Tds.TdsMstDdcteeSave(lNew);
					}
					Tds_Data_Int lInt = new Tds_Data_Int();
					lInt.Ddee_Id = lDdctees[lF[0]].Ddee_Id; lInt.Ntry_Type = int.Parse(lF[2]); lInt.Cr_Pay_Amt = 10000;
					lInt.Cr_Pay_Date = DateTime.ParseExact(lF[1], "dd/MM/yyyy", null);
					lInfo.Tds_IntNtrys = lInfo.Tds_IntNtrys.Concat(new[] { lInt }).ToArray();
				}
				lInfo.CustId = lCly.Cust_Id;
				lInfo.SetIdCtr(lCly.Cust_Id);
				mCl.Mdi.Tds.TdsIntNtrySave(lInfo);
			});
			var lPages = new System.Collections.Generic.List<string>();
			mCl.OnDialog = TdsOptions(lPages, f =>
			{
				foreach (string[] lBox in new[] { new[] { "tbInt_Rate", "12" }, new[] { "tbInt_DtFrom_Str", "01/06/2008" }, new[] { "tbInt_DtTo_Str", "30/06/2008" } })
					foreach (Control lTb in f.Controls.Find(lBox[0], true)) lTb.Text = lBox[1];
			});
			Form lFrm = mCl.Menu<Form>("mni_eTds26Q_IntCalcu");
			string lShown = string.Join("\n", Shown(() => mCl.Click(lFrm, "btnReport")));
			Assert.True(lShown.Contains("For the Period : 01/06/2008 To 30/06/2008") && lShown.Contains("LATE PAYERS LTD  [@ 12%]")
				&& lShown.Contains("36.00") && !lShown.Contains("MAY DEDUCTEE"), lShown);
		}

		/// <summary>Each eTds register opens its own options page (month, section, deductee), not the page
		/// that says no more options are available.</summary>
		[Fact]
		public void TdsRegisters_OpenTheirOwnOptions()
		{
			UseClient("MRG");
			var lPages = new System.Collections.Generic.List<string>();
			mCl.OnDialog = TdsOptions(lPages, null);
			string[] lMenus = { "mni_eTdsRepChllnReg", "mni_eTdsRepChllnDdcteeReg", "mni_eTdsRepTdsSmmry", "mni_eTdsRepDdctdNotPd", "mni_eTdsRep16aReg", "mni_eTdsRepDisall40aReg" };
			foreach (string lMni in lMenus)
				mCl.Click(mCl.Shell, lMni);
			Assert.Equal(new[] { "tpChllnReg", "tpChllnBpLnk", "tpTdsCalcuSmmry", "tpDdctdNotPd", "tp16aReg", "tpDisallw40a" }, lPages);
		}

		/// <summary>The quarter's text file of 27EQ (form 8) and of 24Q (form 1) is kept on the server in the
		/// form's own folder, not in 26Q's.</summary>
		[Theory]
		[InlineData(8, "206Ce", "27EQ")]
		[InlineData(1, "192B", "24Q")]
		public void QuarterTextFile_IsKeptInTheFormsFolder(int pForm, string pSectn, string pFolder)
		{
			UseClient("MTX" + pForm);
			string lName = "MTX" + pForm + "1.txt";
			foreach (string lDir in new[] { ConstantsPath.PathTds26Q, ConstantsPath.PathTds27EQ, ConstantsPath.PathTds24Q })
				if (File.Exists(Path.Combine(lDir, lName))) File.Delete(Path.Combine(lDir, lName));
			Tds_Challan lNil = new Tds_Challan();
			lNil.Tds_SectnCd = pSectn;
			lNil.Quartr = 1;
			lNil.Chln_Dt = lNil.TaxPd_toCG_Dt = new DateTime(2008, 6, 7);
			Tds_TxtFvuInfo lInfo = new Tds_TxtFvuInfo();
			lInfo.FormNo = pForm;
			lInfo.QuarterNo = 1;
			lInfo.FilePrefix = "MTX" + pForm;
			lInfo.TdsChlns = new[] { lNil };
			string[] lShown = Shown(() => mCl.On(() => { if (pForm == 1) mCl.Mdi.TdsRepManager.Tds_24QTxt(lInfo); else mCl.Mdi.TdsRepManager.Tds_Txt(lInfo); }));
			Assert.True(File.Exists(Path.Combine(ConstantsPath.PathTds, pFolder, lName)), string.Join("\n", lShown));
			Assert.False(File.Exists(Path.Combine(ConstantsPath.PathTds26Q, lName)));
		}

		/// <summary>The session history names the module a menu locked by its description.</summary>
		[Fact]
		public void SessionMonitor_NamesTheModuleLocked()
		{
			UseClient("MSM");
			Form lGrp = mCl.Menu<Form>("mniMstGroups");
			mCl.On(() => lGrp.Close());
			Form lFrm = mCl.Menu<Form>("mniAdmin_SessionMonitoring");
			string[] lModules = mCl.On(() => ((DataGridView)lFrm.Controls.Find("dgvSessionHistory", true)[0]).Rows.Cast<DataGridViewRow>()
				.Select(r => Convert.ToString(r.Cells["dgvcSsnModuleStr"].FormattedValue)).ToArray());
			Assert.Contains("Mst Group", lModules);
			// The live sessions: the module this session still holds.
			string[] lLive = mCl.On(() => ((DataGridView)lFrm.Controls.Find("dgvActiveSessions", true)[0]).Rows.Cast<DataGridViewRow>()
				.Select(r => Convert.ToString(r.Cells["dgvcModuleStr"].FormattedValue)).ToArray());
			Assert.Contains("Mst Group", lLive);
		}
	}
}
