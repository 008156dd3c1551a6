using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>Income-tax reports and returns, the FBT register and return, and the report viewer.</summary>
	[Collection("Client")]
	public class ReportTests
	{
		readonly ClientFixture mCl;
		public ReportTests(ClientFixture pCl) { mCl = pCl; }

		Mst_Cly_Off UseClient(string pCode, string pStatus)
		{
			long lId = mCl.NewClient(mCl.Key, pCode);
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(lId);
			lCly.Status = pStatus;
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = lCly);
			return lCly;
		}

		/// <summary>Runs pAction (a menu click) and gives the texts of the dialogs it showed (the viewer's text among them).</summary>
		string Run(Action pAction)
		{
			int lN = mCl.Dialogs.Count;
			pAction();
			System.Threading.Thread.Sleep(300);
			lock (mCl.Dialogs) return string.Join("\n", mCl.Dialogs.Skip(lN));
		}

		/// <summary>Drives the options dialogs as a user would: the SofI's "Report" button, or the return's format and "Ok".</summary>
		Func<Form, bool> Choose(string pFormat)
		{
			return f =>
			{
				// a File # box checks its code when the dialog closes (and lists the clients when it finds none): the current client's
				foreach (string lBox in new[] { "tbRFR_CustCd", "tbIRL_CustCd", "tbFRF_CustCd" })
					foreach (Control lTb in f.Controls.Find(lBox, true)) lTb.Text = mCl.Mdi.ITax.CurrentClient.Cust_Cd;
				string lBtn = f.Name == "FrmRepSofI" ? "btnReport" : f.GetType().Name.StartsWith("FrmRepOpts") ? "btnOk" : null;
				if (lBtn == null) return false;
				if (pFormat != null) ((RadioButton)f.Controls.Find("rbOutputFormat" + pFormat, true)[0]).Checked = true;
				((Button)f.Controls.Find(lBtn, true)[0]).PerformClick();
				return true;
			};
		}

		string RunWith(string pFormat, Action pAction)
		{
			mCl.OnDialog = Choose(pFormat);
			try { return Run(pAction); }
			finally { mCl.OnDialog = null; }
		}

		/// <summary>A resident individual whose annexures (salary, other sources, VI-A, taxes paid) are saved as their entry forms save them,
		/// each followed by the report the form runs to store its final values.</summary>
		Mst_Cly_Off IndividualWithAnnexures(string pCode, double pSalary = 600000)
		{
			Mst_Cly_Off lCly = UseClient(pCode, "I");
			lCly.Pan_No = "ABCPD1234E";
			lCly.Email1 = "client@mail.example";
			lCly.ClyReturn.A_DueDt = new DateTime(2008, 7, 31);
			mCl.ITax.ClientUpdate(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, lCly));
			lCly = mCl.ITax.ClientRetrieve(lCly.Cust_Id);
			mCl.On(() =>
			{
				mCl.Mdi.ITax.CurrentClient = lCly;
				var lGui = mCl.Mdi.ITax;
				SalaryInfo lSal = new SalaryInfo();
				lSal.SalariesMn = new[] { new Anx_Sal_Mn { Co_Name = "EMPLOYER", Sal_Amt = pSalary, Prof_Tax = 2400 } };
				lSal.SetNumbering(lCly.Cust_Id);
				lGui.SalarySave(lSal);
				mCl.Mdi.RepManager.Salary(false);
				IfosInfo lOs = new IfosInfo();
				lOs.IfosMn = new[] { new Anx_Ifos_Mn { P_Fix_Cd = "051Others", Os_Ctr = 1, Os_Desc = "INTEREST", Os_Amt = 20000 } };
				lOs.SetCustId_Ctr(lCly.Cust_Id);
				lGui.IfosSave(lOs);
				mCl.Mdi.RepManager.Ifos(false);
				D6aInfo lDed = new D6aInfo();
				lDed.D80cMn = new[] { new Anx_D6a_Mn { P_Fix_Cd = "061_80cLIP", D_Ctr = 1, D_Desc1 = "LIC", D_Amt1 = 100000 } };
				lDed.SetCustId_Ctr(lCly.Cust_Id);
				lGui.D6aSave(lDed);
				mCl.Mdi.RepManager.Duc6a(false);
				AstPdInfo lPd = new AstPdInfo();
				lPd.TxAdv = new[] { new Anx_Tax_Pd_Ast { Rs_Tax = 50000, Chq_Dt = new DateTime(2008, 3, 15), Chln_Dt = new DateTime(2008, 3, 15) } };
				lPd.TxSec234_AB.Chq_Dt = lPd.TxSec234_AB.Chln_Dt = new DateTime(2008, 9, 30);	// 234A and 234B run to 30/09/2008
				lPd.SetCustId_Ctr(lCly.Cust_Id);
				lGui.AstPdSave(lPd);
				mCl.Mdi.RepManager.Tds(false);
			});
			return lCly;
		}

		// Worked by hand (A.Y. 2008-09, resident man): salary 6,00,000 - prof.tax 2,400 = 5,97,600; + interest 20,000 = GTI 6,17,600;
		// - 80C 1,00,000 = total income 5,17,600. Tax: 10% of 40,000 + 20% of 1,00,000 + 30% of 2,67,600 = 1,04,280 (no surcharge
		// below 10 lakh); cess 2% 2,086 + 1% 1,043 = 1,07,409. Advance tax 50,000 paid 15/03/2008 leaves 57,409 (57,400 in hundreds):
		// 234A 1% x 57,400 x 2 months (Aug, Sep) = 1,148; 234B 1% x 57,400 x 6 months (Apr-Sep) = 3,444;
		// 234C 3% x 32,200 + 3% x 64,400 + 1% x 57,400 = 966 + 1,932 + 574 = 3,472.
		// SA tax: 57,409 + 1,148 + 3,444 + 3,472 = 65,473, rounded to 65,470.
		[Fact]
		public void StatementOfIncome_FromTheMenu_ComputesHeadsTotalTaxCessAndInterestInTheViewer()
		{
			IndividualWithAnnexures("RSI");
			string lShown = RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			foreach (string lFig in new[] { "5,97,600", "6,17,600", "1,00,000", "5,17,600", "1,04,280", "2,086", "1,043", "1,07,409",
				"(1% x 57400 x 2)/100)", "1,148", "3,444", "966", "1,932", "574", "3,472", "65,470" })
				Assert.Contains(lFig, lShown);
			Anx_Fnl_Vals[] lFnl = mCl.ITax.FnlValsRetrieve(mCl.Mdi.ITax.CurrentClient.Cust_Id);
			Assert.Contains(lFnl, v => v.Kiy == "SI_LATEST");
			Assert.Equal(1148, lFnl.First(v => v.Kiy == "SI_234A").Amt);
		}

		// Salary 1,00,000 - prof.tax 2,400 = 97,600. 80CCD is the least of the 5,000 paid, 10% of salary (9,760) and the 50,000 that
		// 80C's 50,000 leaves of the 1,00,000 cap: VI-A 55,000. Total income 62,600 bears no tax, so relief u/s 89 has none to reduce
		// and only the advance tax of 50,000 is refunded.
		[Fact]
		public void StatementOfIncome_Allows80CcdUpToThePaymentAndRelief89UpToTheTax()
		{
			Mst_Cly_Off lCly = IndividualWithAnnexures("RRL", 100000);
			mCl.On(() =>
			{
				D6aInfo lDed = new D6aInfo();
				lDed.D80cMn = new[] { new Anx_D6a_Mn { P_Fix_Cd = "061_80cLIP", D_Ctr = 1, D_Desc1 = "LIC", D_Amt1 = 50000 } };
				lDed.D6aMn = new[] { new Anx_D6a_Mn { P_Fix_Cd = "062_80CCD", D_Ctr = 1, D_Amt1 = 5000 } };
				lDed.Rlf89 = new[] { new Anx_D6a_Mn { D_Desc1 = "ARREARS", D_Amt1 = 5000 } };
				lDed.CustId = lCly.Cust_Id;
				lDed.SetCustId_Ctr(lCly.Cust_Id);
				mCl.Mdi.ITax.D6aSave(lDed);
				mCl.Mdi.RepManager.Duc6a(false);
			});
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			Anx_Fnl_Vals[] lFnl = mCl.ITax.FnlValsRetrieve(lCly.Cust_Id);
			Assert.Equal(55000, lFnl.First(v => v.Kiy == "FnlOrg_D6A").Amt);
			Assert.Equal(50000, lFnl.First(v => v.Kiy == "SI_FnlTaxRfndbl").Amt);
		}

		/// <summary>Prints ITR-1 as a text document with page 1 ticked too (the acknowledgement is ticked already).</summary>
		string PrintForm1WithPage1()
		{
			Func<Form, bool> lTx = Choose("TX");
			mCl.OnDialog = f => { foreach (Control lCbx in f.Controls.Find("cbxRe1_PgNo1", true)) ((CheckBox)lCbx).Checked = true; return lTx(f); };
			try { return Run(() => mCl.Click(mCl.Shell, "mniForm1Xml")); }
			finally { mCl.OnDialog = null; }
		}

		/// <summary>The printed return, and its XML on the server, where the salary's TDS is shown under salary only.</summary>
		[Fact]
		public void ReturnForm1_PrintsThePanAndTheSofIFiguresAndItsXmlHasTheSalaryTdsUnderSalaryOnly()
		{
			Mst_Cly_Off lCly = IndividualWithAnnexures("RF1");
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			// page 1 ticked too: it carries the assessee's particulars (PAN, name, address)
			string lPrinted = PrintForm1WithPage1();
			foreach (string lFig in new[] { "CLIENT RF1", "Mst_Cly_Off.Pan_No", "ABCPD1234E", "6,17,600", "1,07,409", "65,470" })
				Assert.Contains(lFig, lPrinted);
			Assert.DoesNotContain("<<", lPrinted);

			// TDS on salary: the employer's certificate (Tds on Salary) and the row "Reload Tds" adds to the taxes paid
			mCl.On(() =>
			{
				TdsSalInfo lTdsS = new TdsSalInfo();
				lTdsS.TxTdsS = new[] { new Anx_Tax_Pd_Ast { Tds_Acc_No = "BLRE12345F", Dedctr_Name = "EMPLOYER", Rs_Int = 597600, Amt_Pd_Rcvd = 30000 } };
				lTdsS.SetCustId_Ctr(lCly.Cust_Id);
				mCl.Mdi.ITax.TdsSal_Save(lTdsS);
				AstPdInfo lPd = mCl.Mdi.ITax.AstPdRetrieve();
				lPd.TxTds = new[] { new Anx_Tax_Pd_Ast { P_Fix_Cd = "081_Salary", Drawn_On = "Salary", Rs_Tax = 30000 } };
				lPd.CustId = lCly.Cust_Id;
				lPd.SetCustId_Ctr(lCly.Cust_Id);
				mCl.Mdi.ITax.AstPdSave(lPd);
				mCl.Mdi.RepManager.Tds(false);
			});
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			string lXml = Path.Combine(ConstantsPath.PathXml, "RF1-Form1.xml");
			if (File.Exists(lXml)) File.Delete(lXml);
			string lShown = RunWith("Xml", () => mCl.Click(mCl.Shell, "mniForm1Xml"));
			Assert.True(File.Exists(lXml), lShown);
			System.Xml.XmlDocument lDoc = new System.Xml.XmlDocument();
			lDoc.Load(lXml);
			System.Xml.XmlNamespaceManager lNs = new System.Xml.XmlNamespaceManager(lDoc.NameTable);
			lNs.AddNamespace("f", "http://incometaxindiaefiling.gov.in/master");
			Assert.Equal("ABCPD1234E", lDoc.SelectSingleNode("//f:PAN", lNs).InnerText);
			Assert.Equal("617600", lDoc.SelectSingleNode("//f:GrossTotIncome", lNs).InnerText);
			Assert.Equal("BLRE12345F", lDoc.SelectSingleNode("//f:TDSonSalary//f:TAN", lNs).InnerText);
			Assert.Null(lDoc.SelectSingleNode("//f:TDSonOthThanSal", lNs));
		}

		/// <summary>Printed returns: page 1 of ITR-1 lists both employers and the bank that deducted tax, with their
		/// TANs and amounts (the annexure takes rows only beyond three); the acknowledgement carries the PAN and the address.</summary>
		[Fact]
		public void ReturnForm1_Printed_ListsEveryDeductorAndTheAcknowledgementHasThePanAndAddress()
		{
			Mst_Cly_Off lCly = IndividualWithAnnexures("RF3");
			lCly.Off_Addrs = "12 MG ROAD";
			lCly.Off_City = "BANGALORE";
			lCly.Off_Pin = "560001";
			mCl.ITax.ClientUpdate(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, lCly));
			lCly = mCl.ITax.ClientRetrieve(lCly.Cust_Id);
			mCl.On(() =>
			{
				mCl.Mdi.ITax.CurrentClient = lCly;
				TdsSalInfo lTdsS = new TdsSalInfo();
				lTdsS.TxTdsS = new[] { new Anx_Tax_Pd_Ast { Tds_Acc_No = "BLRE11111A", Dedctr_Name = "EMPLOYER ONE", Rs_Tax = 20000 },
					new Anx_Tax_Pd_Ast { Tds_Acc_No = "BLRE22222B", Dedctr_Name = "EMPLOYER TWO", Rs_Tax = 5000 } };
				lTdsS.SetCustId_Ctr(lCly.Cust_Id);
				mCl.Mdi.ITax.TdsSal_Save(lTdsS);
				AstPdInfo lPd = mCl.Mdi.ITax.AstPdRetrieve();
				lPd.TxTds = new[] { new Anx_Tax_Pd_Ast { P_Fix_Cd = "081_052BnkInt", Tds_Acc_No = "BLRB33333C", Dedctr_Name = "BANK", Rs_Tax = 2500 } };
				lPd.CustId = lCly.Cust_Id;
				lPd.SetCustId_Ctr(lCly.Cust_Id);
				mCl.Mdi.ITax.AstPdSave(lPd);
				mCl.Mdi.RepManager.Tds(false);
			});
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			string lPrinted = PrintForm1WithPage1();
			int lPage1 = lPrinted.IndexOf("ITRe1 1");
			Assert.True(lPage1 > 0, lPrinted);
			foreach (string lFig in new[] { "BLRE11111A", "20,000", "BLRE22222B", "5,000", "BLRB33333C", "2,500" })
				Assert.Contains(lFig, lPrinted.Substring(lPage1));
			string lAck = lPrinted.Substring(0, lPage1);
			foreach (string lFig in new[] { "ABCPD1234E", "12 MG ROAD", "BANGALORE", "560001" })
				Assert.Contains(lFig, lAck);
		}

		/// <summary>ITR-2's XML: the return is written, checked and uploaded to the server as the File #'s Form2.xml.</summary>
		[Fact]
		public void ReturnForm2_XmlIsAWellFormedReturnOnTheServer()
		{
			IndividualWithAnnexures("RF2");
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			string lXml = Path.Combine(ConstantsPath.PathXml, "RF2-Form2.xml");
			if (File.Exists(lXml)) File.Delete(lXml);
			string lShown = RunWith("Xml", () => mCl.Click(mCl.Shell, "mniRepRetFe2"));
			Assert.True(File.Exists(lXml), lShown);
			System.Xml.XmlDocument lDoc = new System.Xml.XmlDocument();
			lDoc.Load(lXml);
			System.Xml.XmlNamespaceManager lNs = new System.Xml.XmlNamespaceManager(lDoc.NameTable);
			lNs.AddNamespace("f", "http://incometaxindiaefiling.gov.in/master");
			Assert.Equal("ABCPD1234E", lDoc.SelectSingleNode("//f:PAN", lNs).InnerText);
			Assert.Equal("617600", lDoc.SelectSingleNode("//f:GrossTotalIncome", lNs).InnerText);
			Assert.Equal("517600", lDoc.SelectSingleNode("//f:TotalIncome", lNs).InnerText);
		}

		// A speculative sale of 50,000 gain with securities transaction tax of 3,000 paid: total income 5,67,600 bears a tax of
		// 1,19,280; the rebate u/s 88E is the least of 3,000 and the average rate on 50,000 (10,507). The XML's tax payable on
		// total income is 1,19,280 and the balance after the rebate 1,16,280.
		[Fact]
		public void ReturnForms2To6_XmlTakeTheRebateUs88EOffTheTaxPayable()
		{
			Mst_Cly_Off lCly = IndividualWithAnnexures("R8E");
			mCl.On(() =>
			{
				SpecInfo lSi = mCl.Mdi.ITax.SpecIncmRetrieve(1);
				lSi.MainItems = new[] { new Anx_Cg_Mn { Cg_Module = (int)eModuleCgType.SI, Cg_Name = "INTRADAY SHARES", Cg_Spd = 1, Stt_Pd_Yn = iYesNo.Yes,
					Cost_Value = 100000, Cost_Date = new DateTime(2007, 7, 15), Sale_Value = 150000, Sale_Date = new DateTime(2007, 7, 15) } };
				lSi.SetDefaults(lCly.Cust_Id);
				mCl.Mdi.ITax.SpecIncmSave(lSi);
				mCl.Mdi.RepManager.SpecIncm(false, 1);
				D6aInfo lDed = new D6aInfo();
				lDed.D80cMn = new[] { new Anx_D6a_Mn { P_Fix_Cd = "061_80cLIP", D_Ctr = 1, D_Desc1 = "LIC", D_Amt1 = 100000 } };
				lDed.D6aMn = new[] { new Anx_D6a_Mn { P_Fix_Cd = "062_88E", D_Ctr = 1, D_Amt2 = 3000 } };
				lDed.CustId = lCly.Cust_Id;
				lDed.SetCustId_Ctr(lCly.Cust_Id);
				mCl.Mdi.ITax.D6aSave(lDed);
				mCl.Mdi.RepManager.Duc6a(false);
			});
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			foreach (int lForm in new[] { 2, 3, 4, 6 })
			{
				string lXml = Path.Combine(ConstantsPath.PathXml, "R8E-Form" + lForm + ".xml");
				if (File.Exists(lXml)) File.Delete(lXml);
				string lShown = RunWith("Xml", () => mCl.Click(mCl.Shell, "mniRepRetFe" + lForm));
				Assert.True(File.Exists(lXml), lShown);
				System.Xml.XmlDocument lDoc = new System.Xml.XmlDocument();
				lDoc.Load(lXml);
				System.Xml.XmlNamespaceManager lNs = new System.Xml.XmlNamespaceManager(lDoc.NameTable);
				lNs.AddNamespace("f", lDoc.DocumentElement.GetNamespaceOfPrefix("ITRForm"));
				string lTax = "//f:ComputationOfTaxLiability/";
				Assert.Equal("3000", lDoc.SelectSingleNode(lTax + "f:RebateUs88E", lNs).InnerText);
				Assert.Equal("119280", lDoc.SelectSingleNode(lTax + "f:TaxPayableOnTI/f:TaxPayableOnTotInc", lNs).InnerText);
				Assert.Equal("116280", lDoc.SelectSingleNode(lTax + "f:BalTaxPayable", lNs).InnerText);
			}
		}

		// Above 10 lakh a surcharge of 10% of the tax is added before the cess: salary 15,00,000 - 2,400 + 20,000 - 80C 1,00,000
		// = 14,17,600; tax 24,000 + 30% of 11,67,600 = 3,74,280; surcharge 37,428; cess 2% of 4,11,708 = 8,234 + 1% = 4,117.
		[Fact]
		public void StatementOfIncome_AboveTenLakh_AddsTheSurchargeBeforeTheCess()
		{
			IndividualWithAnnexures("RSS", 1500000);
			string lShown = RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			foreach (string lFig in new[] { "14,17,600", "3,74,280", "37,428", "8,234", "4,117" })
				Assert.Contains(lFig, lShown);
		}

		/// <summary>Every return form (as a document) and the annexure to the ITR forms open in the viewer.</summary>
		[Fact]
		public void ReturnForms2To7_FbtReturnAndAnnexure_OpenInTheViewer()
		{
			IndividualWithAnnexures("RFX");
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			foreach (string lMni in new[] { "mniRepRetFe2", "mniRepRetFe3", "mniRepRetFe4", "mniRepRetFe5", "mniRepRetFe6", "mniRepRetFe7", "mniFbtReturn", "mniRepRetF_Anx" })
			{
				string lShown = RunWith("TX", () => mCl.Click(mCl.Shell, lMni));
				Assert.True(lShown.Contains("R e p o r t     V i e w") && !lShown.Contains("Exception"), lMni + ": " + lShown.Substring(0, Math.Min(3000, lShown.Length)));
			}
		}

		/// <summary>Reports -> Client's Informations, pre-defined reports: each lists the database's clients
		/// (the challan register those of all groups); the File Index in Excel (Csv) writes the same rows to its file.</summary>
		[Fact]
		public void ClientInformationReports_ListTheClientsOfTheDatabase()
		{
			// a second client, in a group of its own, with its own advance-tax challan
			Mst_Cly_Off lOther = IndividualWithAnnexures("RCJ");
			mCl.On(() => mCl.Mdi.ITax.GroupSave(new ReqGroup { Groups = new[] { new Mst_Cly_Group { Grp_Code = "RGJ", Grp_Name = "RCJ GROUP" } } }));
			lOther.Grp_Id = mCl.All<Mst_Cly_Group>().Single(g => g.Grp_Code == "RGJ").Grp_Id;
			mCl.ITax.ClientUpdate(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, lOther));
			IndividualWithAnnexures("RCI");
			mCl.Click(mCl.Shell, "mniRepClyInfos");
			var lFrm = mCl.Open<BrileNex.ITax0809.Reports.FrmRepClyInfo>();
			try
			{
				foreach (string lRb in new[] { "rbFileIndx", "rbTelDir", "rbBdayList", "rbRetFylgRep", "rbRefundLst", "rbCatgryList", "rbChllnReg" })
				{
					string lShown = RunWith(null, () => mCl.On(() =>
					{
						var lTab = (TabControl)lFrm.Controls.Find("tabControl", true)[0];
						lTab.SelectedTab = lTab.TabPages.Cast<TabPage>().First(t => t.Name == "tpPreDefRep");
						((RadioButton)lFrm.Controls.Find(lRb, true)[0]).Checked = true;
						((Button)lFrm.Controls.Find("btnRepoPreDefined", true)[0]).PerformClick();
					}));
					Assert.True(lShown.Contains("R e p o r t     V i e w") && !lShown.Contains("Exception"), lRb + ": " + lShown);
					if (lRb == "rbFileIndx" || lRb == "rbTelDir") Assert.Contains("CLIENT RCI", lShown);
					if (lRb == "rbChllnReg")
						foreach (string lCd in new[] { "RCI", "RCJ" }) Assert.Contains(lShown.Split('\n'), l => l.Contains(lCd) && l.Contains("50,000"));
				}
				string lCsv = RunWith("Excel_Csv", () => mCl.On(() =>
				{
					((RadioButton)lFrm.Controls.Find("rbFileIndx", true)[0]).Checked = true;
					((Button)lFrm.Controls.Find("btnRepoPreDefined", true)[0]).PerformClick();
				}));
				string lFile = Directory.GetFiles(Path.GetTempPath(), "csRep_*.csv").OrderBy(f => File.GetLastWriteTime(f)).Last();
				Assert.Contains(File.ReadAllLines(lFile), l => l.Contains("RCI") && l.Contains("CLIENT RCI"));
			}
			finally { mCl.On(() => mCl.Mdi.CloseForms()); }
		}

		/// <summary>"O/p Save" stores the shown report on the server and O/p File Maintenance lists it;
		/// Print hands the text file to the printer dialog; eMail composes a mail to the client.</summary>
		[Fact]
		public void Viewer_SavesTheReportOnTheServer_PrintsAndMails()
		{
			Mst_Cly_Off lCly = IndividualWithAnnexures("RVW");
			string lSaved = Path.Combine(ConstantsPath.PathReports, "RVW-viewer.txt");
			if (File.Exists(lSaved)) File.Delete(lSaved);
			// the viewer is left open (its buttons' own message boxes are closed as usual) until its buttons have been pressed
			FrmRepoDisplay lView = null;
			bool lDone = false;
			mCl.OnDialog = f =>
			{
				if (f.Name == "FrmRepSofI") { ((Button)f.Controls.Find("btnReport", true)[0]).PerformClick(); return true; }
				if (f is FrmRepoDisplay) { lView = (FrmRepoDisplay)f; return !lDone; }
				return false;
			};
			int lN = mCl.Dialogs.Count;
			string lShown;
			try
			{
				System.Threading.Tasks.Task lMenu = System.Threading.Tasks.Task.Run(() => mCl.Click(mCl.Shell, "mniRepSofI"));
				for (int i = 0; i < 300 && lView == null; i++) System.Threading.Thread.Sleep(100);
				Assert.NotNull(lView);
				mCl.On(() => lView.Controls.Find("tbFilename", true)[0].Text = "RVW-viewer.txt");
				foreach (string lBtn in new[] { "btnSave", "btnPrint", "btnEMail" })
					mCl.Click(lView, lBtn);
				lDone = true;
				lMenu.Wait();
			}
			finally { mCl.OnDialog = null; }
			lock (mCl.Dialogs) lShown = string.Join("\n", mCl.Dialogs.Skip(lN));
			Assert.True(File.Exists(lSaved), lShown);
			Assert.Contains("5,17,600", File.ReadAllText(lSaved));
			Assert.Contains("File Saved", lShown);
			mCl.Click(mCl.Shell, "mniUtOpFileM");
			var lMnt = mCl.Open<BrileNex.ITax0809.Forms.FrmUtlOpMntnc>();
			try
			{
				var lList = mCl.On(() => ((ListView)lMnt.Controls.Find("lvFiles", true)[0]).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
				Assert.Contains("RVW-viewer.txt", lList);
			}
			finally { mCl.On(() => mCl.Mdi.CloseForms()); }
		}

		/// <summary>For a client with FBT entries (and its return filed) the FBT return opens as a document,
		/// the FBT return-filed register lists the client with its receipt, and an "Other Form" (3CA) prints the client's name and PAN.</summary>
		[Fact]
		public void FbtReturnAndRegister_ForAClientWithFbtEntries_AndOtherForms()
		{
			Mst_Cly_Off lCly = UseClient("RFB", "F");
			lCly.Pan_No = "AAAFR1234C";
			lCly.Off_City = "MYSORE";
			mCl.ITax.ClientUpdate(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, lCly));
			mCl.On(() =>
			{
				FbtInfo lFbt = mCl.Mdi.ITax.FbtRetrieve(1);
				lFbt.FbtMn = new[] { new Fbt_Anex { P_Fix_Cd = "FbtEntrtnmt", F_Ctr = 3, F_Desc = "ENTERTAINMENT", F_PerCent = 20, F_GrossQ1 = 100000 } };
				lFbt.FbtReturnDtls.FRet_Rcpt_No = "RCPT-77";
				lFbt.FbtReturnDtls.FRet_Rcpt_Dt = new DateTime(2008, 10, 31);
				lFbt.FbtReturnDtls.Dt_115WJ = new DateTime(2008, 10, 31);
				lFbt.SetDefaults(lCly.Cust_Id);
				mCl.Mdi.ITax.FbtSave(lFbt);
				mCl.Mdi.RepManager.FBTax(false, 1);
			});
			string lRet = RunWith("TX", () => mCl.Click(mCl.Shell, "mniFbtReturn"));
			Assert.True(lRet.Contains("R e p o r t     V i e w") && !lRet.Contains("Exception"), lRet);
			string lReg = RunWith(null, () => mCl.Click(mCl.Shell, "mniFbtRetFiledReg"));
			Assert.Contains(lReg.Split('\n'), l => l.Contains("RFB") && l.Contains("RCPT-77"));
			// no advance FBT paid: 115WJ(5) charges 1% a month, April to October 2008, on the tax of 6,180 (30% of 20% of 1,00,000, cess 3%)
			Assert.Equal(433, mCl.ITax.FnlValsRetrieve(lCly.Cust_Id).First(v => v.Kiy == "FBT_115WK").Amt);

			mCl.Click(mCl.Shell, "mniRepOtherForms");
			var lFrm = mCl.Open<BrileNex.ITax0809.Reports.FrmRepOtherForm>();
			try
			{
				string lShown = RunWith("TX", () => mCl.On(() =>
				{
					ListView lList = (ListView)lFrm.Controls.Find("lvOForms", true)[0];
					lList.Items[0].Selected = true;
					((Button)lFrm.Controls.Find("btnReport", true)[0]).PerformClick();
				}));
				Assert.True(lShown.Contains("R e p o r t     V i e w") && !lShown.Contains("Exception"), lShown);
				Assert.Contains("CLIENT RFB", lShown);
				Assert.Contains("AAAFR1234C", lShown);
				// Form 16A prints the client's PAN and address too
				lShown = RunWith("TX", () => mCl.On(() =>
				{
					ListView lList = (ListView)lFrm.Controls.Find("lvOForms", true)[0];
					lList.SelectedItems.Clear();
					lList.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "I16A").Selected = true;
					((Button)lFrm.Controls.Find("btnReport", true)[0]).PerformClick();
				}));
				foreach (string lFig in new[] { "CLIENT RFB", "AAAFR1234C", "MYSORE" })
					Assert.Contains(lFig, lShown);
			}
			finally { mCl.On(() => mCl.Mdi.CloseForms()); }
		}
		/// <summary>MIS: the client-master columns ticked on "Client Informations" are listed for the database's clients.</summary>
		[Fact]
		public void MisReport_ListsTheTickedColumnsOfTheClients()
		{
			UseClient("RMI", "I");
			mCl.Click(mCl.Shell, "mniRepClyInfos");
			var lFrm = mCl.Open<BrileNex.ITax0809.Reports.FrmRepClyInfo>();
			try
			{
				string lShown = RunWith(null, () => mCl.On(() =>
				{
					var lTab = (TabControl)lFrm.Controls.Find("tabControl", true)[0];
					lTab.SelectedTab = lTab.TabPages.Cast<TabPage>().First(t => t.Name == "tpClyInfo");
					TreeView lTree = (TreeView)lFrm.Controls.Find("trvSelects", true)[0];
					TreeNode lOff = lTree.Nodes.Cast<TreeNode>().First(n => n.Text == "Office");
					foreach (TreeNode lCol in lOff.Nodes.Cast<TreeNode>().Where(n => n.Text == "File #" || n.Text == "Client Name"))
						lCol.Checked = true;
					foreach (ListViewItem lItem in ((ListView)lFrm.Controls.Find("lvOrders", true)[0]).Items) lItem.Checked = true;
					((Button)lFrm.Controls.Find("btnRepoClyInfo", true)[0]).PerformClick();
				}));
				Assert.True(lShown.Contains("R e p o r t     V i e w") && !lShown.Contains("Exception"), lShown);
				Assert.Contains("CLIENT RMI", lShown);
			}
			finally { mCl.On(() => mCl.Mdi.CloseForms()); }
		}

		/// <summary>The Total Income Summary lists the chosen final values of the clients' statements of income.</summary>
		[Fact]
		public void TotalIncomeSummary_ListsTheChosenFinalValuesOfTheClients()
		{
			IndividualWithAnnexures("RTI");
			RunWith(null, () => mCl.Click(mCl.Shell, "mniRepSofI"));
			mCl.Click(mCl.Shell, "mniRepClyInfos");
			var lFrm = mCl.Open<BrileNex.ITax0809.Reports.FrmRepClyInfo>();
			try
			{
				string lShown = RunWith(null, () => mCl.On(() =>
				{
					var lTab = (TabControl)lFrm.Controls.Find("tabControl", true)[0];
					lTab.SelectedTab = lTab.TabPages.Cast<TabPage>().First(t => t.Name == "tpTotIncm");
					TreeView lTree = (TreeView)lFrm.Controls.Find("trvIncItems", true)[0];
					foreach (TreeNode lGrp in lTree.Nodes) lGrp.Checked = true;
					((Button)lFrm.Controls.Find("btnRepoTotIncm", true)[0]).PerformClick();
				}));
				Assert.True(lShown.Contains("R e p o r t     V i e w") && !lShown.Contains("Exception"), lShown);
				string lRow = lShown.Split('\n').First(l => l.Contains("CLIENT RTI"));
				foreach (string lFig in new[] { "617,600", "517,600", "107,409", "65,470" })
					Assert.Contains(lFig, lRow);
			}
			finally { mCl.On(() => mCl.Mdi.CloseForms()); }
		}

		/// <summary>A service tax challan printed from its entry form carries the accounting code of the service chosen.</summary>
		[Fact]
		public void ServiceTaxChallan_PrintsTheAccountingCodeOfTheService()
		{
			UseClient("RSTC", "I");
			Form lFrm = mCl.Menu<Form>("mniSrvcTxChallan");
			try
			{
				mCl.On(() =>
				{
					DataGridView lDgv = (DataGridView)lFrm.Controls.Find("dgvChallan", true)[0];
					lDgv.AllowUserToAddRows = false;
					((System.ComponentModel.IBindingList)lDgv.DataSource).Add(new SrvcTax_Chlln { Acc_Srl = "178", Rs_Tax = 1000 });
					lDgv.CurrentCell = lDgv[lDgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, lDgv.Rows.Count - 1];
				});
				string lShown = RunWith(null, () => mCl.Click(lFrm, "btnPrint"));
				Assert.Contains("Cleaning service", lShown);
				Assert.Contains(": 00440318\n", lShown.Replace("\r", ""));
			}
			finally { mCl.On(() => mCl.Mdi.CloseForms()); }
		}
	}
}
