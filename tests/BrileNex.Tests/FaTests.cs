/*
 * Tests of the financial accounting module that drive the client's own shell menus and forms
 * through the shared ClientFixture, then check what was stored or shown. Each test clicks a menu
 * item and picks up the form that opened with Open. It sets controls or grid cells inside mCl.On,
 * clicks Save, Delete or Report, and then reads the stored rows back with All. Reports are not
 * read from a form: their text is taken from the dialogs the fixture records. The fixture's Answer
 * is set before each step that asks a question. One set of books, held in a static field, is built
 * on first use and shared by the report tests, while the other tests make clients of their own.
 * Dispose closes the module's forms and puts back the client that was current before the test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Forms;
using BrileNex.Fa0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>
	/// Financial accounting on books made for the try through the
	/// client's own menus and forms: groups and accounts copied from the master template, opening balances
	/// Cash 10,000 Dr / Capital 10,000 Cr, Capital's profit ratio 100 %, then voucher 1 (10/05/2007) Cash Dr /
	/// Sales Cr 5,000 and voucher 2 (01/05/2007) Rent Dr (cost centre Godown Rent) / Cash Cr 1,200.
	/// </summary>
	[Collection("Client")]
	public class FaTests : IDisposable
	{
		/// <summary>
		/// The fixture shared by the "Client" collection, through which every form, click and
		/// stored-row read in this class passes.
		/// </summary>
		readonly ClientFixture mCl;
		/// <summary>
		/// The client that was current when the test began, put back by Dispose.
		/// </summary>
		readonly Mst_Cly_Off mWasCurrent;
		/// <summary>
		/// Static, so it outlives each test instance; Books builds it on first use and every later
		/// caller reuses the same client and its rows.
		/// </summary>
		static Mst_Cly_Off sBooks;

		public FaTests(ClientFixture pCl)
		{
			mCl = pCl;
			// Program.Main asks for en-GB (dd/mm/yyyy); Mono ignores Application.CurrentCulture, and the
			// UI calls run under the caller's culture, so the test thread carries it.
			Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
			// Read before any helper makes another client current.
			mWasCurrent = mCl.Mdi.ITax.CurrentClient;
		}

		public void Dispose()
		{
			// Any question a form asks while closing gets No; OK is set back once the forms are
			// shut.
			mCl.Answer = DialogResult.No;
			mCl.On(() =>
			{
				// ToArray takes a snapshot first, because closing a form changes
				// Application.OpenForms during the loop; the prefix test also takes in the forms
				// from sub-namespaces such as Forms.
				foreach (Form lFrm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace.StartsWith("BrileNex.Fa0809")).ToArray())
					lFrm.Close();
				// the shell reads the Status of the client made current, so going back to none throws after the change
				try { mCl.Mdi.ITax.CurrentClient = mWasCurrent; }
				catch (NullReferenceException) { if (mWasCurrent != null) throw; }
			});
			mCl.Answer = DialogResult.OK;
		}

		#region Helpers
		/// <summary>
		/// Reads a non-public instance field declared on the object's runtime type; a wrong name
		/// makes GetField return null, so GetValue then throws.
		/// </summary>
		static T Get<T>(object pObj, string pName)
		{
			return (T)pObj.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObj);
		}

		/// <summary>
		/// Invokes a non-public instance method, used here to run a form's event handler directly;
		/// an exception it throws comes back wrapped in TargetInvocationException.
		/// </summary>
		static void Call(object pObj, string pMethod, params object[] pArgs)
		{
			pObj.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pObj, pArgs);
		}

		/// <summary>
		/// Searches all nested controls and takes the first match; with no match, indexing [0]
		/// throws.
		/// </summary>
		static Control Ctl(Control pForm, string pName) { return pForm.Controls.Find(pName, true)[0]; }

		/// <summary>
		/// Creates a client under the fixture's key, finds its Mst_Cly_Off row by the returned
		/// Cust_Id and makes it the shell's current client.
		/// </summary>
		Mst_Cly_Off NewCurrentClient(string pCode)
		{
			long lId = mCl.NewClient(mCl.Key, pCode);
			Mst_Cly_Off lCly = mCl.All<Mst_Cly_Off>().First(c => c.Cust_Id == lId);
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = lCly);
			return lCly;
		}

		/// <summary>
		/// Returns accounts of every year, because Year_CN is not filtered; callers that need one
		/// year filter it themselves.
		/// </summary>
		Fa_Cly_Acc[] Accounts(long pCustId) { return mCl.All<Fa_Cly_Acc>().Where(a => a.Cust_Id == pCustId).ToArray(); }

		/// <summary>
		/// Copies under a lock on the list, so the caller holds a snapshot of just the dialogs
		/// recorded from index pFrom on.
		/// </summary>
		List<string> DialogsFrom(int pFrom) { lock (mCl.Dialogs) return mCl.Dialogs.Skip(pFrom).ToList(); }

		/// <summary>The accounts copied (all of them) on opening "Client Accounts", then opening balances and the profit ratio.</summary>
		void OpenAccounts(Dictionary<string, double> pOpngBals)
		{
			// Yes copies all the master accounts; No would copy only the preformat ones, as the
			// group test shows.
			mCl.Answer = DialogResult.Yes;
			mCl.Click(mCl.Shell, "mniFaClyAccs");
			FrmFaClyAcc lFrm = mCl.Open<FrmFaClyAcc>();
			mCl.On(() => ((TabControl)Ctl(lFrm, "tabControl")).SelectedTab = (TabPage)Ctl(lFrm, "tpFaClyOpngB"));
			mCl.On(() =>
			{
				foreach (DataGridViewRow lRow in ((DataGridView)Ctl(lFrm, "dgvOpngBal")).Rows)
				{
					Fa_Cly_Acc lAcc = (Fa_Cly_Acc)lRow.DataBoundItem;
					// The new-row placeholder has no bound item, hence the null check. Names not
					// in the dictionary keep their value, so an empty dictionary only copies the
					// accounts. Credits are given as negative numbers.
					if (lAcc != null && pOpngBals.ContainsKey(lAcc.Acc_Name)) lRow.Cells["dgvcOpng_Bal"].Value = pOpngBals[lAcc.Acc_Name];
				}
			});
			mCl.Click(lFrm, "btnSaveOpng");
			mCl.On(() => ((TabControl)Ctl(lFrm, "tabControl")).SelectedTab = (TabPage)Ctl(lFrm, "tpProfitRatio"));
			mCl.On(() =>
			{
				foreach (DataGridViewRow lRow in ((DataGridView)Ctl(lFrm, "dgvProfitRatio")).Rows)
					if (((Fa_Cly_Acc)lRow.DataBoundItem).Acc_Name == "Capital A/c") lRow.Cells["dgvcProfit_Ratio"].Value = 100d;
			});
			mCl.Click(lFrm, "btnSavePRatio");
			// Closed so that the next Open finds a fresh window rather than this one.
			mCl.On(() => lFrm.Close());
		}

		/// <summary>One voucher typed into a new "Client Transactions" window (debit line, credit line).</summary>
		void Voucher(string pDate, string pDr, string pCr, double pDrAmt, double pCrAmt, string pCostCentre = null)
		{
			mCl.Answer = DialogResult.No;
			mCl.Click(mCl.Shell, "mniFaClyTrans");
			FrmFaClyTrans lFrm = mCl.Open<FrmFaClyTrans>();
			mCl.On(() =>
			{
				// Codes are looked up by account name in the form's own account list; an unknown
				// name makes First throw.
				FaClyAccColl lAccs = Get<FaClyAccColl>(lFrm, "mAccColl");
				Ctl(lFrm, "tbVchr_Date_Str").Text = pDate;
				Ctl(lFrm, "tbVchr_Nrrtn").Text = pDr + " / " + pCr;
				DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvTranOthr");
				// Row 0 is the debit line and row 1 the credit line. With no cost centre, the
				// stored Smry_Code ends up equal to the line's own account code, as the voucher
				// test shows.
				lDgv.Rows[0].Cells["dgvcAcc_Code"].Value = lAccs.First(a => a.Acc_Name == pDr).Acc_Code;
				lDgv.Rows[0].Cells["dgvcAmount"].Value = pDrAmt;
				if (pCostCentre != null) lDgv.Rows[0].Cells["dgvcSmry_Code"].Value = lAccs.First(a => a.Acc_Name == pCostCentre).Acc_Code;
				lDgv.Rows[1].Cells["dgvcAcc_Code"].Value = lAccs.First(a => a.Acc_Name == pCr).Acc_Code;
				lDgv.Rows[1].Cells["dgvcAmount"].Value = pCrAmt;
			});
			mCl.Click(lFrm, "btnSave");
			mCl.On(() => lFrm.Close());
		}

		/// <summary>The books described at the top, for a new client made current.</summary>
		Mst_Cly_Off MakeBooks(string pCode)
		{
			Mst_Cly_Off lCly = NewCurrentClient(pCode);
			// Debit 10,000 plus credit -10,000 sums to zero, so the balances tally and are saved.
			OpenAccounts(new Dictionary<string, double> { { "Cash on Hand", 10000d }, { "Capital A/c", -10000d } });
			// Voucher 1 is dated after voucher 2, so that renumbering by date has to swap them.
			Voucher("10/05/2007", "Cash on Hand", "Sales", 5000, 5000);
			Voucher("01/05/2007", "Rent", "Cash on Hand", 1200, 1200, "Godown Rent");
			return lCly;
		}

		/// <summary>The shared books (made once) made current.</summary>
		Mst_Cly_Off Books()
		{
			// Made under code FAR1 only once. Every test calling Books sees the same rows,
			// including the next-year accounts the next-year test adds to them.
			if (sBooks == null) sBooks = MakeBooks("FAR1");
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = sBooks);
			return sBooks;
		}

		/// <summary>Runs a report from the shell's menu; its options are closed with OK; returns the text the viewer shows.</summary>
		string Report(string pMenuItem)
		{
			// Carriage returns are removed so that splitting on '\n' gives clean lines.
			return ReportText(pMenuItem).Replace("\r", "");
		}

		string ReportText(string pMenuItem)
		{
			mCl.Answer = DialogResult.OK;
			// The count is taken before the click, so only dialogs raised by this report are
			// looked at.
			int lFrom = mCl.Dialogs.Count;
			mCl.Click(mCl.Shell, pMenuItem);
			List<string> lShown = DialogsFrom(lFrom);
			// The options dialog must appear, and the last viewer dialog is the report text; on
			// failure the message lists every dialog that was shown.
			Assert.True(lShown.Any(d => d.Contains("Report  Options")), string.Join("\n", lShown));
			string lView = lShown.LastOrDefault(d => d.Contains("R e p o r t     V i e w"));
			Assert.True(lView != null, string.Join("\n", lShown));
			return lView;
		}

		/// <summary>The lines of pText from the first holding pFrom up to (not with) the next holding pTo.</summary>
		static string Section(string pText, string pFrom, string pTo)
		{
			int lStart = pText.IndexOf(pFrom);
			Assert.True(lStart >= 0, pFrom + " not in\n" + pText);
			// The search for pTo starts after pFrom. With pFrom "ACCOUNT : Cash on Hand" and pTo
			// "ACCOUNT :", it finds the next account's heading, not pFrom itself. With no later
			// pTo, the section runs to the end of the text.
			int lEnd = pText.IndexOf(pTo, lStart + pFrom.Length);
			return lEnd < 0 ? pText.Substring(lStart) : pText.Substring(lStart, lEnd - lStart);
		}

		/// <summary>
		/// Runs of spaces collapse, so column padding does not matter when lines are compared.
		/// </summary>
		static string[] Words(string pLine) { return pLine.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries); }
		#endregion

		#region the client's books
		[Fact]
		public void ClientGroups_AreCopiedFromTheMasterTemplate_AndAGroupIsAddedAndDeletedThroughTheForm()
		{
			Mst_Cly_Off lCly = NewCurrentClient("FAG1");
			mCl.Answer = DialogResult.No;	// groups, and only the preformat accounts
			mCl.Click(mCl.Shell, "mniFaClyGroup");
			FrmFaClyGrp lFrm = mCl.Open<FrmFaClyGrp>();
			Fa_Cly_Group[] lGroups = mCl.All<Fa_Cly_Group>().Where(g => g.Cust_Id == lCly.Cust_Id).ToArray();
			// Names are compared as sorted sequences, so every master group must be copied exactly
			// once.
			Assert.Equal(mCl.All<Fa_Mst_Group>().Select(g => g.Grp_Name).OrderBy(n => n), lGroups.Select(g => g.Grp_Name).OrderBy(n => n));
			string[] lAccs = Accounts(lCly.Cust_Id).Select(a => a.Acc_Name).ToArray();
			Assert.Contains("Capital A/c", lAccs);
			Assert.Contains("Cash on Hand", lAccs);
			Assert.DoesNotContain("Rent", lAccs);
			// Only part of the master accounts is copied when the answer is No.
			Assert.True(lAccs.Length < mCl.All<Fa_Mst_Acc>().Length);

			mCl.Answer = DialogResult.Yes;
			mCl.On(() =>
			{
				Ctl(lFrm, "tbGrp_Name").Text = "FA TEST EXPENSES";
				((ComboBox)Ctl(lFrm, "cmbGrp_Catgory")).SelectedIndex = 4;	// P & L expenses
			});
			mCl.Click(lFrm, "btnSave");
			Fa_Cly_Group lNew = mCl.All<Fa_Cly_Group>().Single(g => g.Cust_Id == lCly.Cust_Id && g.Grp_Name == "FA TEST EXPENSES");
			// The combo index is one below the stored category: index 4 is stored as 5.
			Assert.Equal(5, lNew.Grp_Catgory);
			// a new group goes first in its category, the others move down
			Assert.Equal(1, lNew.Grp_Order);
			// If three groups already had category 5, the orders must now be exactly 1, 2, 3, 4.
			Assert.Equal(Enumerable.Range(1, lGroups.Count(g => g.Grp_Catgory == 5) + 1),
				mCl.All<Fa_Cly_Group>().Where(g => g.Cust_Id == lCly.Cust_Id && g.Grp_Catgory == 5).Select(g => g.Grp_Order).OrderBy(o => o));

			// Enter on the group in the list loads it; Delete (answered Yes) removes it.
			mCl.On(() =>
			{
				ListView lLv = (ListView)Ctl(lFrm, "lvGroupList");
				lLv.Items.Cast<ListViewItem>().First(i => ((Fa_Cly_Group)i.Tag).Grp_Name == "FA TEST EXPENSES").Selected = true;
				// Running the handler with Return loads the selected group into the form, which
				// the Delete click then acts on.
				Call(lFrm, "KeyUpListView", lLv, new KeyEventArgs(Keys.Return));
			});
			mCl.Click(lFrm, "btnDelete");
			Assert.DoesNotContain(mCl.All<Fa_Cly_Group>(), g => g.Cust_Id == lCly.Cust_Id && g.Grp_Name == "FA TEST EXPENSES");
		}

		[Fact]
		public void ClientAccounts_KeepOpeningBalancesOnlyWhenTheyTally_AndANewAccount()
		{
			Mst_Cly_Off lCly = NewCurrentClient("FAA1");
			// 2,500 and -2,000 leave 500 untallied, so no balance is stored, yet the profit ratio
			// saved later in the same helper is kept.
			OpenAccounts(new Dictionary<string, double> { { "Cash on Hand", 2500d }, { "Capital A/c", -2000d } });
			// This looks at every dialog recorded so far, not only the ones raised since this
			// step.
			Assert.True(mCl.Dialogs.Any(d => d.StartsWith("Validation Error")));
			Assert.All(Accounts(lCly.Cust_Id), a => Assert.Equal(0d, a.Opng_Bal));
			Assert.Equal(100d, Accounts(lCly.Cust_Id).Single(a => a.Acc_Name == "Capital A/c").Profit_Ratio);

			// 2,500 and -2,500 sum to zero, so these balances are stored.
			OpenAccounts(new Dictionary<string, double> { { "Cash on Hand", 2500d }, { "Capital A/c", -2500d } });
			Fa_Cly_Acc[] lAccs = Accounts(lCly.Cust_Id);
			Assert.Equal(2500d, lAccs.Single(a => a.Acc_Name == "Cash on Hand").Opng_Bal);
			Assert.Equal(-2500d, lAccs.Single(a => a.Acc_Name == "Capital A/c").Opng_Bal);

			// a new account on the first tab
			mCl.Answer = DialogResult.Yes;
			mCl.Click(mCl.Shell, "mniFaClyAccs");
			FrmFaClyAcc lFrm = mCl.Open<FrmFaClyAcc>();
			// The group id comes from this client's copied groups, not from the master groups.
			long lGrp = mCl.All<Fa_Cly_Group>().Single(g => g.Cust_Id == lCly.Cust_Id && g.Grp_Name == "BANK BALANCES").Fa_Grp_Id;
			mCl.On(() =>
			{
				Ctl(lFrm, "tbAcc_Name").Text = "Bank-C";
				((ComboBox)Ctl(lFrm, "cmbFa_Grp_Id")).SelectedValue = lGrp;
				((ComboBox)Ctl(lFrm, "cmbAcc_Type")).SelectedIndex = 2;	// Bank Account
			});
			mCl.Click(lFrm, "btnSave");
			Fa_Cly_Acc lNew = Accounts(lCly.Cust_Id).Single(a => a.Acc_Name == "Bank-C");
			Assert.Equal(lGrp, lNew.Fa_Grp_Id);
			// Index 2 in the type combo is stored as Acc_Type 3.
			Assert.Equal(3, lNew.Acc_Type);
			Assert.Equal(iYearMode.Current, lNew.Year_CN);
		}

		[Fact]
		public void Vouchers_AreStoredDebitAndCredit_RefusedWhenTheyDoNotTally_RenumberedByDate_AndDeleted()
		{
			Mst_Cly_Off lCly = MakeBooks("FAV1");
			// Maps each code to its name so stored lines can be printed by name; a duplicated code
			// would make ToDictionary throw.
			Dictionary<long, string> lNames = Accounts(lCly.Cust_Id).ToDictionary(a => a.Acc_Code, a => a.Acc_Name);
			Fa_Cly_Tran_Mn[] lMns = mCl.All<Fa_Cly_Tran_Mn>().Where(t => t.Cust_Id == lCly.Cust_Id).OrderBy(t => t.Vchr_No).ToArray();
			// Vouchers are numbered in the order they were entered, not by date.
			Assert.Equal(new[] { "10/05/2007", "01/05/2007" }, lMns.Select(t => t.Vchr_Date_Str));
			Assert.Equal(new[] { 1, 2 }, lMns.Select(t => t.Vchr_No));
			// The expected lists put Dr before Cr, which follows from the ordering by Dr_Cr. The
			// last word is the name behind Smry_Code.
			Func<string[]> lItems = () => mCl.All<Fa_Cly_Tran_Othr>().Where(o => o.Cust_Id == lCly.Cust_Id)
				.OrderBy(o => o.Vchr_No).ThenBy(o => o.Dr_Cr)
				.Select(o => o.Vchr_No + " " + (o.Dr_Cr == DrCr.Dr ? "Dr " : "Cr ") + lNames[o.Acc_Code] + " " + o.Amount + " " + lNames[o.Smry_Code]).ToArray();
			Assert.Equal(new[] { "1 Dr Cash on Hand 5000 Cash on Hand", "1 Cr Sales 5000 Sales",
				"2 Dr Rent 1200 Godown Rent", "2 Cr Cash on Hand 1200 Cash on Hand" }, lItems());

			// debit and credit that do not tally: refused, nothing stored
			int lFrom = mCl.Dialogs.Count;
			// A debit of 300 against a credit of 200 does not tally.
			Voucher("02/06/2007", "Rent", "Cash on Hand", 300, 200);
			Assert.Contains(DialogsFrom(lFrom), d => d.StartsWith("Voucher  Validation  Errors"));
			Assert.Equal(2, mCl.All<Fa_Cly_Tran_Mn>().Count(t => t.Cust_Id == lCly.Cust_Id));

			// Renumber (answered Yes): numbered again in date order, the items with them
			mCl.Answer = DialogResult.Yes;
			mCl.Click(mCl.Shell, "mniFaClyTrans");
			FrmFaClyTrans lFrm = mCl.Open<FrmFaClyTrans>();
			mCl.Click(lFrm, "btnRenumber");
			Assert.Equal(new[] { "01/05/2007", "10/05/2007" },
				mCl.All<Fa_Cly_Tran_Mn>().Where(t => t.Cust_Id == lCly.Cust_Id).OrderBy(t => t.Vchr_No).Select(t => t.Vchr_Date_Str));
			Assert.Equal(new[] { "1 Dr Rent 1200 Godown Rent", "1 Cr Cash on Hand 1200 Cash on Hand",
				"2 Dr Cash on Hand 5000 Cash on Hand", "2 Cr Sales 5000 Sales" }, lItems());

			// the voucher register from the form's Report button
			lFrom = mCl.Dialogs.Count;
			mCl.Answer = DialogResult.OK;
			mCl.Click(lFrm, "btnReport");
			// The register is the last dialog shown, and each line is reduced to single spaces;
			// each total is 1,200 + 5,000 = 6,200.
			string[] lReg = DialogsFrom(lFrom).Last().Replace("\r", "").Split('\n').Select(l => string.Join(" ", Words(l))).ToArray();
			Assert.Contains("1 01/05/2007 Rent 1,200.00", lReg);
			Assert.Contains("2 10/05/2007 Cash on Hand 5,000.00", lReg);
			Assert.Contains("6,200.00 6,200.00", lReg);

			// the voucher picked in the list (double-click), then Delete answered Yes
			mCl.Answer = DialogResult.Yes;
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(lFrm, "dgvTranMn");
				// After renumbering, voucher 1 is the rent voucher of 01/05/2007. The double-click
				// handler loads it so that Delete acts on it.
				lDgv.CurrentCell = lDgv.Rows.Cast<DataGridViewRow>().First(r => ((Fa_Cly_Tran_Mn)r.DataBoundItem).Vchr_No == 1).Cells[0];
				Call(lFrm, "DblClickTran", lDgv, EventArgs.Empty);
			});
			mCl.Click(lFrm, "btnDelete");
			// The remaining voucher keeps number 2, so deleting does not renumber.
			Assert.Equal(new[] { 2 }, mCl.All<Fa_Cly_Tran_Mn>().Where(t => t.Cust_Id == lCly.Cust_Id).Select(t => t.Vchr_No));
			Assert.Equal(new[] { "2 Dr Cash on Hand 5000 Cash on Hand", "2 Cr Sales 5000 Sales" }, lItems());
		}

		[Fact]
		public void NextYearsAccounts_CopiedFromThisYear_OpenWithTheClosingBalancesAndCapitalTakesItsShareOfTheProfit()
		{
			Mst_Cly_Off lCly = Books();
			mCl.Answer = DialogResult.Yes;
			mCl.Click(mCl.Shell, "mniFaClyAccs");
			FrmFaClyAcc lFrm = mCl.Open<FrmFaClyAcc>();
			// Ticking the box with no next-year accounts asks a question; the Yes set above copies
			// this year's accounts.
			mCl.On(() => ((CheckBox)Ctl(lFrm, "cbxNextYear")).Checked = true);	// no accounts next year yet: copied (Yes)
			// GroupBy with First keeps ToDictionary from throwing if a name occurs twice.
			Dictionary<string, Fa_Cly_Acc> lNext = Accounts(lCly.Cust_Id).Where(a => a.Year_CN == iYearMode.Next).GroupBy(a => a.Acc_Name).ToDictionary(g => g.Key, g => g.First());
			Assert.Equal(Accounts(lCly.Cust_Id).Count(a => a.Year_CN == iYearMode.Current), Accounts(lCly.Cust_Id).Count(a => a.Year_CN == iYearMode.Next));
			// The closing balance carried over is 10,000 + 5,000 − 1,200 = 13,800.
			Assert.Equal(13800d, lNext["Cash on Hand"].Opng_Bal);
			// The net profit is 5,000 sales − 1,200 rent = 3,800, so the balance is −(10,000 +
			// 3,800).
			Assert.Equal(-13800d, lNext["Capital A/c"].Opng_Bal);	// 10,000 Cr and the net profit 3,800
			Assert.Equal(0d, lNext["Sales"].Opng_Bal);			// the revenue accounts start afresh,
			Assert.Equal(-5000d, lNext["Sales"].Prvs_Bal);		// keeping last year's figure
			Assert.Equal(1200d, lNext["Rent"].Prvs_Bal);
		}

		[Fact]
		public void QuickAccount_FromTheVoucherGrid_IsStoredWithItsOwnSummaryCode()
		{
			Mst_Cly_Off lCly = NewCurrentClient("FAQ1");
			OpenAccounts(new Dictionary<string, double>());
			Fa_Cly_Group[] lGroups = mCl.All<Fa_Cly_Group>().Where(g => g.Cust_Id == lCly.Cust_Id).ToArray();
			// The form is built inside On, and its value is returned from there.
			FrmFaMstAccQuick lFrm = mCl.On(() => new FrmFaMstAccQuick("FA Quick Postage", mCl.Mdi, lGroups, 1));
			mCl.On(() =>
			{
				lFrm.Show();
				((ComboBox)Ctl(lFrm, "cmbFa_Grp_Id")).SelectedValue = lGroups.Single(g => g.Grp_Catgory == 5).Fa_Grp_Id;
			});
			mCl.Click(lFrm, "btnSave");
			// The account the form hands back must carry the same code as the stored row.
			Fa_Cly_Acc lNew = mCl.On(() => lFrm.NewFaClyAcc);
			Fa_Cly_Acc lStored = Accounts(lCly.Cust_Id).Single(a => a.Acc_Name == "FA Quick Postage");
			Assert.Equal(lStored.Acc_Code, lNew.Acc_Code);
			// A quick account is stored with Acc_Type 10 and the group chosen in its combo.
			Assert.Equal(10, lStored.Acc_Type);
			Assert.Equal(lGroups.Single(g => g.Grp_Catgory == 5).Fa_Grp_Id, lStored.Fa_Grp_Id);
		}

		[Fact]
		public void ClientMiscellaneous_IsSavedAndReadBackForTheYear()
		{
			Mst_Cly_Off lCly = NewCurrentClient("FAM1");
			mCl.Answer = DialogResult.Yes;
			mCl.Click(mCl.Shell, "mniFaClyMisc");
			FrmFaClyMisc lFrm = mCl.Open<FrmFaClyMisc>();
			mCl.On(() =>
			{
				PropertyGrid lPg = (PropertyGrid)Ctl(lFrm, "pgMisc");
				Fa_Cly_Misc lMisc = (Fa_Cly_Misc)lPg.SelectedObject;
				lMisc.Co_Name = "FAM TRADERS";
				lMisc.CA_Name = "A. AUDITOR";
				// Setting properties in code does not raise the grid's PropertyValueChanged, so
				// the handler is run by hand.
				Call(lFrm, "PropertyValueChangedPg", lPg, null);
			});
			mCl.Click(lFrm, "btnSave");
			Fa_Cly_Misc lRow = mCl.All<Fa_Cly_Misc>().Single(m => m.Cust_Id == lCly.Cust_Id);
			Assert.Equal("FAM TRADERS", lRow.Co_Name);
			Assert.Equal("A. AUDITOR", lRow.CA_Name);
			Assert.Equal(iYearMode.Current, lRow.Year_CN);
			mCl.On(() => lFrm.Close());

			// Reopening the form must load the saved row for the year.
			mCl.Click(mCl.Shell, "mniFaClyMisc");
			lFrm = mCl.Open<FrmFaClyMisc>();
			Assert.Equal("FAM TRADERS", mCl.On(() => ((Fa_Cly_Misc)((PropertyGrid)Ctl(lFrm, "pgMisc")).SelectedObject).Co_Name));
		}
		#endregion

		#region the reports
		[Fact]
		public void TrialBalance_ListsTheAccountsWithTheirClosingBalances_AndBalances()
		{
			Books();
			string lTb = Report("mniFaRepTrialBal");
			Assert.Contains("Trial Balance", lTb);
			// Skip(1) drops each line's first word. The rest is the name, then the debit and
			// credit columns, with "--" on the empty side; Capital still shows only its opening
			// 10,000.
			Assert.Equal(new[] { "Capital", "A/c", "--", "10,000.00" }, Words(lTb.Split('\n').Single(l => l.Contains("Capital A/c"))).Skip(1));
			Assert.Equal(new[] { "Cash", "on", "Hand", "13,800.00", "--" }, Words(lTb.Split('\n').Single(l => l.Contains("Cash on Hand"))).Skip(1));
			Assert.Equal(new[] { "Sales", "--", "5,000.00" }, Words(lTb.Split('\n').Single(l => l.Contains(" Sales "))).Skip(1));
			Assert.Equal(new[] { "Rent", "1,200.00", "--" }, Words(lTb.Split('\n').Single(l => l.Contains(" Rent "))).Skip(1));
			// Debits 13,800 + 1,200 and credits 10,000 + 5,000 both come to 15,000, so no
			// difference line appears.
			Assert.EndsWith("15,000.00 15,000.00", string.Join(" ", Words(lTb.Split('\n').Single(l => l.Contains("T o t a l")))));
			Assert.DoesNotContain("D i f f e r e n c e", lTb);
		}

		[Fact]
		public void ProfitAndLoss_CarriesTheNetProfitToCapital_AndTheBalanceSheetBalances()
		{
			Books();
			string lPl = Report("mniFaRepPL");
			// With no other trading entries the gross profit equals Sales at 5,000, and the net
			// profit is 5,000 − 1,200 = 3,800.
			Assert.Contains("Gross Profit C/d                5,000.00", lPl);
			Assert.Contains("NET PROFIT TRANSFERRED          3,800.00", lPl);

			string lBs = Report("mniFaRepBalSheet");
			// The year opens 01/04/2007 (see the ledger) and ends 31/03/2008.
			Assert.Contains("Balance Sheet As On 31/03/2008", lBs);
			string lCapital = lBs.Split('\n').Single(l => l.Contains(" Capital A/c "));
			// Capital (10,000 + 3,800) and Cash stand on one line with equal amounts of 13,800.
			Assert.Equal(new[] { "Capital", "A/c", "13,800.00", "Cash", "on", "Hand", "13,800.00" }, Words(lCapital));
			Assert.DoesNotContain("D i f f e r e n c e", lBs);
		}

		[Fact]
		public void GeneralLedger_ListsEachVoucherUnderItsAccounts_InDateOrder_WithTheClosingBalance()
		{
			Books();
			string lGl = Report("mniFaRepGenLdgr");
			string lCash = Section(lGl, "ACCOUNT : Cash on Hand", "ACCOUNT :");
			string[] lLines = lCash.Split('\n').Select(l => string.Join(" ", Words(l))).Where(l => l.Length > 0).ToArray();
			Assert.Equal("01/04/2007 To Opening Balance 10,000.00 --", lLines[1]);
			Assert.Equal("2 01/05/2007 Rent 1,200.00", lLines[2]);
			Assert.Equal("1 10/05/2007 Sales 5,000.00", lLines[3]);
			Assert.Equal("31/03/2008 By Closing Balance -- 13,800.00", lLines[4]);
			// Each side totals 10,000 + 5,000 = 15,000: the opening balance plus the sale, against
			// the rent plus the closing balance.
			Assert.Equal("15,000.00 15,000.00", lLines[6]);
			Assert.Contains("1 10/05/2007 Cash on Hand 5,000.00", Section(lGl, "ACCOUNT : Sales", "ACCOUNT :").Split('\n').Select(l => string.Join(" ", Words(l))));
			string lRent = Section(lGl, "ACCOUNT : Rent", "ACCOUNT :");
			Assert.Contains("Godown Rent", lRent);
			Assert.Contains("By Net Profit as per P & L A/c", Section(lGl, "ACCOUNT : Capital A/c", "ACCOUNT :"));
		}

		[Fact]
		public void CostCentreAndAccountSummaries_AndTheStatementFormingPartOfAccounts_PrintFromTheSameVouchers()
		{
			Books();
			string lCc = Report("mniFaRepCostCntrSumry");
			// Running this report leaves exactly its own module in the locked list.
			Assert.Equal(new[] { eModules.FaCCS }, mCl.On(() => mCl.Mdi.AccessMgmt.Info.LockedModules));
			// The rent voucher's cost centre appears under Rent with its 1,200.
			Assert.Contains("Godown Rent                                     1,200", Section(lCc, " Rent\n", "Closing Balance"));
			Assert.Contains("Net Profit b/d (P&L A/c)                        3,800", Section(lCc, " Capital A/c\n", "Closing Balance"));

			// Cash on Hand: the sale (a debit) is an addition and the rent paid (a credit) a deduction
			string lAs = Report("mniFaRepAccSumry");
			Assert.Equal(new[] { eModules.FaAS }, mCl.On(() => mCl.Mdi.AccessMgmt.Info.LockedModules));
			string lCash = Section(lAs, " Cash on Hand\n", "Closing Balance");
			Assert.Contains("Sales", Section(lCash, "Additions (Debits)", "Deductions"));
			Assert.Contains("Rent", Section(lCash, "Deductions (Credits)", "Dr"));
			Assert.Contains("15,000.00", lCash);
			Assert.Contains("Cash on Hand", Section(Section(lAs, " Rent\n", "Closing Balance"), "Additions (Debits)", "Deductions"));

			string lSt = Report("mniFaRepStFrmgAcc");
			string lRent = Section(lSt, "ACCOUNT : Rent", "ACCOUNT :");
			Assert.Contains("GODOWN RENT", lRent);
			Assert.Contains("1,200.00", lRent);
			Assert.DoesNotContain("ACCOUNT : Cash on Hand", lSt);

			// "Each Account on a New Page", on books where Cash on Hand too has a line summed to another account
			MakeBooks("FAS1");
			// This line's Smry_Code is Sales, not its own account.
			Voucher("15/05/2007", "Cash on Hand", "Sales", 100, 100, "Sales");
			// Ticks the option on any dialog that has it; the finally clears the hook so later
			// reports run without it.
			mCl.OnDialog = f => { foreach (CheckBox lCbx in f.Controls.Find("cbxSFA_AccOnNewPg", true)) lCbx.Checked = true; return false; };
			try { lSt = Report("mniFaRepStFrmgAcc"); }
			finally { mCl.OnDialog = null; }
			// A form feed must fall between two account headings.
			Assert.Matches(@"ACCOUNT : [^\f]+\f[^\f]+ACCOUNT : ", lSt);
		}
		#endregion

		#region the masters
		[Fact]
		public void MasterGroupsAccountsAndNarrations_AreKeptThroughTheirForms()
		{
			// a master group added, then deleted
			mCl.Answer = DialogResult.Yes;
			mCl.Click(mCl.Shell, "mniFaMstGroup");
			FrmFaMstGrp lGrp = mCl.Open<FrmFaMstGrp>();
			mCl.On(() =>
			{
				Ctl(lGrp, "tbGrp_Name").Text = "FA TEST MASTER GROUP";
				((ComboBox)Ctl(lGrp, "cmbGrp_Catgory")).SelectedIndex = 5;	// P & L incomes
			});
			mCl.Click(lGrp, "btnSave");

			Fa_Mst_Group lNewGrp = mCl.All<Fa_Mst_Group>().Single(g => g.Grp_Name == "FA TEST MASTER GROUP");
			Assert.Equal(6, lNewGrp.Grp_Catgory);

			// a master account in it, then deleted
			mCl.Click(mCl.Shell, "mniFaMstAccs");
			// Opening the accounts master leaves the group form disposed.
			Assert.True(mCl.On(() => lGrp.IsDisposed));
			FrmFaMstAccs lAcc = mCl.Open<FrmFaMstAccs>();
			mCl.On(() =>
			{
				Ctl(lAcc, "tbAcc_Name").Text = "FA Test Commission";
				((ComboBox)Ctl(lAcc, "cmbFa_Grp_Id")).SelectedValue = lNewGrp.Fa_Grp_Id;
				((ComboBox)Ctl(lAcc, "cmbAcc_Type")).SelectedIndex = 9;	// Other Accounts
			});
			mCl.Click(lAcc, "btnSave");
			Fa_Mst_Acc lNewAcc = mCl.All<Fa_Mst_Acc>().Single(a => a.Acc_Name == "FA Test Commission");
			Assert.Equal(lNewGrp.Fa_Grp_Id, lNewAcc.Fa_Grp_Id);
			mCl.On(() =>
			{
				TreeView lTv = (TreeView)Ctl(lAcc, "tvAccountList");
				// Accounts sit on the third level of the tree, below two levels of parent nodes.
				lTv.SelectedNode = lTv.Nodes.Cast<TreeNode>().SelectMany(t => t.Nodes.Cast<TreeNode>()).SelectMany(g => g.Nodes.Cast<TreeNode>())
					.First(n => n.Text == "FA Test Commission");
				Call(lAcc, "KeyUpTreeView", lTv, new KeyEventArgs(Keys.Return));
			});
			mCl.Click(lAcc, "btnDelete");
			Assert.DoesNotContain(mCl.All<Fa_Mst_Acc>(), a => a.Acc_Name == "FA Test Commission");

			mCl.Click(mCl.Shell, "mniFaMstGroup");
			lGrp = mCl.Open<FrmFaMstGrp>();
			mCl.On(() =>
			{
				ListView lLv = (ListView)Ctl(lGrp, "lvGroupList");
				lLv.Items.Cast<ListViewItem>().First(i => ((Fa_Mst_Group)i.Tag).Grp_Name == "FA TEST MASTER GROUP").Selected = true;
				Call(lGrp, "KeyUpListView", lLv, new KeyEventArgs(Keys.Return));
			});
			mCl.Click(lGrp, "btnDelete");
			Assert.DoesNotContain(mCl.All<Fa_Mst_Group>(), g => g.Grp_Name == "FA TEST MASTER GROUP");

			// a narration typed on the grid's new row; Save stores the list and closes
			mCl.Click(mCl.Shell, "mniFaMstNrrtns");
			FrmFaMstNrrtn lNrr = mCl.Open<FrmFaMstNrrtn>();
			int lBefore = mCl.All<Fa_Mst_Nrrtn>().Length;
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(lNrr, "dgvMstNrrtn");
				((BindingList<Fa_Mst_Nrrtn>)lDgv.DataSource).AddNew();
				// When the grid shows its blank new-row line, the added item is second to last:
				// with 5 rows it is index 3.
				lDgv.Rows[lDgv.Rows.Count - (lDgv.AllowUserToAddRows ? 2 : 1)].Cells["dgvcNarration"].Value = "BEING CASH SALES FOR THE DAY";
			});
			mCl.Click(lNrr, "btnSave");
			// Exactly one narration is added by Save.
			Assert.Equal(lBefore + 1, mCl.All<Fa_Mst_Nrrtn>().Length);
			Assert.Contains(mCl.All<Fa_Mst_Nrrtn>(), n => n.Narration == "BEING CASH SALES FOR THE DAY");
		}
		#endregion
	}
}
