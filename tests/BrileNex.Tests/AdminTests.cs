/*
 * Drives the Utilities and Admin menus through the shell as a user would, then checks what the
 * service stored, the dialogs recorded in mCl.Dialogs and which menu items are enabled. Each test
 * opens a form with mCl.Menu or a shell click, works it through the helpers Type, Fill, Press,
 * AddRow and Cells, and reads the result back with mCl.All or a direct service call. The fixture
 * is shared by the "Client" collection, so the constructor saves the current File # and Dispose
 * puts it back. mCl.Answer, mCl.Typed and the login are changed only around the step that needs
 * them and are restored in finally blocks, so later tests see the defaults.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
using BrileNex.eTds0809.Forms;

namespace BrileNex.Tests
{
	/// <summary>The Utilities menu (less picking up a client from last year) and the Admin menu, and the rights and locks they rest on.</summary>
	[Collection("Client")]
	public class AdminTests : IDisposable
	{
		/// <summary>
		/// The shared fixture; its current client, logged-in user and recorded dialogs carry over
		/// from one test to the next.
		/// </summary>
		readonly ClientFixture mCl;
		readonly Mst_Cly_Off mWasCurrent;

		/// <summary>The File # in use goes back to what it was when the test began.</summary>
		public void Dispose() { mCl.On(() => mCl.Mdi.ITax.CurrentClient = mWasCurrent); }

		public AdminTests(ClientFixture pCl)
		{
			mCl = pCl;
			// Captured before the test changes anything, so Dispose can restore it even when an
			// assertion fails partway through.
			mWasCurrent = mCl.Mdi.ITax.CurrentClient;
			// Program.Main sets en-GB (dd/mm/yyyy); the UI calls run under the caller's culture.
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
		}

		#region helpers
		/// <summary>
		/// Searches every nested control. Indexing [0] throws IndexOutOfRangeException when no
		/// control has the name, so a renamed control fails the test at this call.
		/// </summary>
		static Control Ctl(Form pFrm, string pName) { return pFrm.Controls.Find(pName, true)[0]; }

		/// <summary>Types pText into the named control as a user would: focus, text, then leave it.</summary>
		void Type(Form pFrm, string pName, string pText)
		{
			mCl.On(() =>
			{
				Control lCtl = Ctl(pFrm, pName);
				lCtl.Focus();
				lCtl.Text = pText;
				// Moving the focus forward leaves the control, and leaving it is what runs its
				// validation of the typed text; without this step the value may never reach the
				// bound object.
				lCtl.FindForm().SelectNextControl(lCtl, true, true, true, true);
			});
		}

		/// <summary>Clicks a button as the mouse does: it takes the focus first (the box left behind is validated).</summary>
		void Press(Form pFrm, string pBtn)
		{
			// The button takes the focus before the click, so the box that had the focus is
			// validated first, as happens with a real mouse click.
			mCl.On(() => Ctl(pFrm, pBtn).Focus());
			mCl.Click(pFrm, pBtn);
		}

		/// <summary>Types pText into the named box and stays in it.</summary>
		void Fill(Form pFrm, string pName, string pText) { mCl.On(() => { Ctl(pFrm, pName).Focus(); Ctl(pFrm, pName).Text = pText; }); }

		/// <summary>
		/// Sets Checked directly, which raises CheckedChanged without moving the focus.
		/// </summary>
		void Check(Form pFrm, string pName, bool pOn) { mCl.On(() => ((CheckBox)Ctl(pFrm, pName)).Checked = pOn); }

		/// <summary>A new row in the grid (added to the bound list as the new-row line would: Mono's grid cannot
		/// commit a typed new row), its cells then typed as Cells does.</summary>
		int AddRow(Form pFrm, string pGrid, params object[] pCells)
		{
			int lRow = mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(pFrm, pGrid);
				bool lAdd = lDgv.AllowUserToAddRows;
				// The grid's own new-row line is off while the item is added and committed, and
				// the old setting is put back afterwards.
				lDgv.AllowUserToAddRows = false;
				IBindingList lList = (IBindingList)lDgv.DataSource;
				lList.AddNew();
				((ICancelAddNew)lList).EndNew(lList.Count - 1);
				lDgv.AllowUserToAddRows = lAdd;
				// The committed item is the last in the bound list; its index is also its grid
				// row, which Cells then fills.
				return lList.Count - 1;
			});
			Cells(pFrm, pGrid, lRow, pCells);
			return lRow;
		}

		/// <summary>Types into the cells of row pRow column by column (name, text, name, text...) through the grid's
		/// editing control; a combo column gets the value of the item picked.</summary>
		void Cells(Form pFrm, string pGrid, int pRow, params object[] pCells)
		{
			mCl.On(() =>
			{
				DataGridView lDgv = (DataGridView)Ctl(pFrm, pGrid);
				// pCells holds name/value pairs, so i steps by 2; an odd-length array indexes past
				// its end on the last pair.
				for (int i = 0; i < pCells.Length; i += 2)
				{
					lDgv.Focus();
					lDgv.CurrentCell = lDgv.Rows[pRow].Cells[(string)pCells[i]];
					// A combo cell takes its value directly, with no editor, so the value must be
					// of the combo's value type, for example 2L for the staff column in the
					// appointments test.
					if (lDgv.CurrentCell is DataGridViewComboBoxCell) { lDgv.CurrentCell.Value = pCells[i + 1]; continue; }
					lDgv.BeginEdit(true);
					// Any other cell is typed through the editing control, so its value must be a
					// string.
					lDgv.EditingControl.Text = (string)pCells[i + 1];
					lDgv.NotifyCurrentCellDirty(true);
					// Marking the cell dirty and ending the edit commits the text through the
					// grid's own parsing, as typing would.
					lDgv.EndEdit();
				}
			});
		}

		/// <summary>
		/// Skips forms that are already gone, for example those that close themselves after Save.
		/// </summary>
		void Close(Form pFrm) { mCl.On(() => { if (!pFrm.IsDisposed) pFrm.Close(); }); }

		/// <summary>
		/// Single throws when the code is missing or appears twice.
		/// </summary>
		Mst_Cly_Off Client(string pCode) { return mCl.ITax.ClientsRetrieve().Single(c => c.Cust_Cd == pCode); }

		Mst_Cly_Off UseClient(string pCode)
		{
			// Makes a new client with pCode and reads it back. It then becomes the shell's current
			// File #, which the forms opened next work on.
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, pCode));
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = lCly);
			return lCly;
		}

		/// <summary>
		/// A menu item's Enabled state, found through ShellTests.Item.
		/// </summary>
		bool Enabled(string pMni) { return mCl.On(() => ShellTests.Item(mCl, pMni).Enabled); }
		#endregion

		[Fact]
		public void InOut_SavesTheInwardDocumentsOfTheFileNo()
		{
			// Cleared so that the failure message lists only this test's dialogs.
			mCl.Dialogs.Clear();
			Mst_Cly_Off lCly = UseClient("UIO01");
			FrmUtlInOut lFrm = mCl.Menu<FrmUtlInOut>("mniUtlInOut");
			AddRow(lFrm, "dgvInw", "dgvcIRef_No", "R-17", "dgvcIDoc_Dt_Str", "12/06/2007", "dgvcIDoc_Source", "ITO WARD 2");
			Press(lFrm, "btnSave");
			Close(lFrm);
			// The client is new, so exactly one inward row should carry its id.
			Anx_InOut lRow = mCl.All<Anx_InOut>().SingleOrDefault(r => r.Cust_Id == lCly.Cust_Id);
			Assert.True(lRow != null, string.Join(" | ", mCl.Dialogs));
			Assert.Equal("R-17", lRow.Ref_No);
			Assert.Equal("ITO WARD 2", lRow.Doc_Source);
		}

		[Fact]
		public void Appointments_SavesAnAppointmentWithAFileNo()
		{
			mCl.Dialogs.Clear();
			Mst_Cly_Off lCly = UseClient("UAP01");
			FrmUtlAppntmt lFrm = mCl.Menu<FrmUtlAppntmt>("mniUtlAppntmt");
			// The row starts with only the File #; the staff combo (long 2) and the other cells
			// follow through Cells.
			int lNew = AddRow(lFrm, "dgvAppntmnt", "dgvcCust_Cd", "UAP01");
			Cells(lFrm, "dgvAppntmnt", lNew, "dgvcStaff_Nm", 2L, "dgvcA_With", "MR SHAH", "dgvcA_Date_Str", "15/07/2007", "dgvcA_Purpose", "SCRUTINY");
			Press(lFrm, "btnSave");
			Misc_Appntmnt lRow = mCl.All<Misc_Appntmnt>().SingleOrDefault(r => r.Cust_Id == lCly.Cust_Id);
			Assert.True(lRow != null, string.Join(" | ", mCl.Dialogs));
			Assert.Equal("MR SHAH", lRow.A_With);
			// "15/07/2007" parsed under en-GB is 15 July 2007.
			Assert.Equal(new DateTime(2007, 7, 15), lRow.A_Date);
			Assert.Equal(2, lRow.Staff_Id);
		}

		[Fact]
		public void Library_SavesABookAndSkipsARowWithoutTitle()
		{
			FrmUtlLibrary lFrm = mCl.Menu<FrmUtlLibrary>("mniUtlLibrary");
			AddRow(lFrm, "dgvLibrry", "dgvcBook_Cd", "B101", "dgvcBook_Title", "TAXMANN 2008", "dgvcAuthor", "SINGHANIA");
			// B102 has no title, and Save must leave it out.
			AddRow(lFrm, "dgvLibrry", "dgvcBook_Cd", "B102");
			Press(lFrm, "btnSave");
			Misc_Library[] lBooks = mCl.All<Misc_Library>();
			Assert.Contains(lBooks, b => b.Book_Cd == "B101" && b.Author == "SINGHANIA");
			Assert.DoesNotContain(lBooks, b => b.Book_Cd == "B102");
		}

		[Fact]
		public void KillMyExtraSessions_LeavesThisSessionAlive()
		{
			mCl.Click(mCl.Shell, "mniUtlKillMySsn");
			// After the user's other sessions are ended, the key the fixture uses must still be
			// valid.
			Assert.True(mCl.Access.IsSessionValid(mCl.Key));
		}

		[Fact]
		public void Shortcuts_ArePutOnTheDesktop()
		{
			string lDesk = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			mCl.Dialogs.Clear();
			mCl.Click(mCl.Shell, "mniUtlLink");
			mCl.Click(mCl.Shell, "mniUtlLinkHelp");
			// One "Created Icon" dialog for each of the two menu items.
			Assert.Equal(2, mCl.Dialogs.Count(d => d.StartsWith("Created Icon")));
			Assert.True(Directory.GetFiles(lDesk, "csITax*").Length > 0, lDesk);
			Assert.True(Directory.GetFiles(lDesk, "csHelp*").Length > 0, lDesk);
		}

		/// <summary>A scratch folder for files the user saves or picks.</summary>
		static string Scratch(string pName)
		{
			// A fixed folder under the temp path. Any old file is deleted, so a later File.Exists
			// shows that this run wrote it.
			string lDir = Path.Combine(Path.GetTempPath(), "brilenex-admin-tests");
			Directory.CreateDirectory(lDir);
			string lFile = Path.Combine(lDir, pName);
			if (File.Exists(lFile)) File.Delete(lFile);
			return lFile;
		}

		/// <summary>Runs pAction with pTyped typed into the dialogs it opens (file dialogs and password boxes).</summary>
		void Typing(string pTyped, Action pAction)
		{
			// Whatever is in mCl.Typed answers the file dialogs and password boxes. It is reset in
			// finally so that later dialogs do not receive it.
			mCl.Typed = pTyped;
			try { pAction(); }
			finally { mCl.Typed = null; }
		}

		void SeedInOut(long pCustId, string pRef)
		{
			// Stores one inward document through the service, without the form, so that copy,
			// backup and delete have data to carry or remove.
			InOutInfo lInfo = new InOutInfo();
			lInfo.SessionKey = mCl.Key;
			lInfo.CustId = pCustId;
			Anx_InOut lRow = new Anx_InOut();
			lRow.Ref_No = pRef;
			lRow.Doc_Dt = new DateTime(2007, 6, 12);
			lInfo.InMn = new Anx_InOut[] { lRow };
			lInfo.OutMn = new Anx_InOut[0];
			lInfo.SetCustId_Ctr(pCustId);
			mCl.ITax.InOutSave(lInfo);
		}

		string[] InOutRefs(long pCustId) { return mCl.All<Anx_InOut>().Where(r => r.Cust_Id == pCustId).Select(r => r.Ref_No).ToArray(); }

		[Fact]
		public void OutputFiles_AreListedShownAndDeleted()
		{
			// Puts a file on the server for the form to list.
			mCl.Service.SaveFileWithServer("saved-output.txt", System.Text.Encoding.ASCII.GetBytes("SAVED OUTPUT"), true);
			FrmUtlOpMntnc lFrm = mCl.Menu<FrmUtlOpMntnc>("mniUtOpFileM");
			ListView lLv = mCl.On(() => (ListView)Ctl(lFrm, "lvFiles"));
			mCl.On(() => lLv.Items.Cast<ListViewItem>().Single(i => i.Text == "saved-output.txt").Selected = true);
			mCl.Dialogs.Clear();
			Press(lFrm, "btnLoad");
			Assert.True(mCl.Dialogs.Any(d => d.Contains("SAVED OUTPUT")), string.Join(" | ", mCl.Dialogs));
			// Yes confirms the delete. The default OK is restored even if the click throws.
			mCl.Answer = DialogResult.Yes;
			try { Press(lFrm, "btnDelete"); }
			finally { mCl.Answer = DialogResult.OK; }
			Assert.DoesNotContain(mCl.Service.FilesSavedWithServer(), f => f.Name == "saved-output.txt");
			// The file must be gone both from the server and from the form's list.
			Assert.DoesNotContain(mCl.On(() => lLv.Items.Cast<ListViewItem>()), i => i.Text == "saved-output.txt");
			Close(lFrm);
		}

		[Fact]
		public void MailingLabellingEmail_RunForTheCheckedClients()
		{
			// The client is made but not made current; the form lists all clients.
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "UML01"));
			FrmMlLblEml lFrm = mCl.Menu<FrmMlLblEml>("mniUtlMailLabel");
			ListView lLv = mCl.On(() => (ListView)Ctl(lFrm, "lvClients"));
			mCl.Dialogs.Clear();
			Press(lFrm, "btnLabel");
			// With no client checked, Label asks for a File # to be selected.
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("Select FILE #"));
			mCl.On(() => lLv.Items.Cast<ListViewItem>().Single(i => ((Mst_Cly_Off)i.Tag).Cust_Cd == "UML01").Checked = true);
			mCl.Dialogs.Clear();
			Press(lFrm, "btnLabel");
			Assert.Contains(mCl.Dialogs, d => d.Contains("CLIENT UML01"));
			mCl.Dialogs.Clear();
			Type(lFrm, "tbSubj", "RETURN DUE");
			Press(lFrm, "btnMail");
			Assert.Contains(mCl.Dialogs, d => d.Contains("CLIENT UML01"));
			mCl.Dialogs.Clear();
			Press(lFrm, "btnEmail");	// no e-mail address: nobody to write to
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("Invalid Selection !!"));
			Close(lFrm);
		}

		[Fact]
		public void BackupAll_ThenRestore_BringsBackADeletedClient()
		{
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "UBK01"));
			string lBk = Scratch("all.bk");
			// The backup path is typed into the save dialog that the menu item opens.
			Typing(lBk, () => mCl.Click(mCl.Shell, "mniUtlBackup"));
			Assert.True(File.Exists(lBk), string.Join(" | ", mCl.Dialogs));
			mCl.ITax.ClientDelete(new ReqSsnObj<Mst_Cly_Off>(mCl.Key, lCly));
			Assert.DoesNotContain(mCl.ITax.ClientsRetrieve(), c => c.Cust_Cd == "UBK01");

			// Admin -> Restore needs a valid licence: the trial leaves it shut.
			Assert.False(Enabled("mniAdmin_Restore"));
			try
			{
				mCl.On(() => mCl.Mdi.LoadAForm(new FrmRestore(mCl.Mdi)));
				FrmRestore lFrm = mCl.Open<FrmRestore>();
				Check(lFrm, "cbxRestoreTax", true);
				mCl.Dialogs.Clear();
				Typing(lBk, () => Press(lFrm, "btnRestore"));
				Assert.Contains(mCl.Dialogs, d => d.StartsWith("RESTORE Successful"));
				// A restore ends the login. The finally block logs in again as ADMIN, so later
				// tests have rights even when this one fails.
				Assert.False(mCl.On(() => mCl.Mdi.AccessMgmt.IsLoggedIn));
			}
			finally { mCl.LoginAs("ADMIN", "admin"); }
			Assert.Contains(mCl.ITax.ClientsRetrieve(), c => c.Cust_Cd == "UBK01");
		}

		[Fact]
		public void SingleFileBackup_RestoredAsANewFileNo_HasTheSameData()
		{
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "UFB01"));
			SeedInOut(lCly.Cust_Id, "FB-1");
			string lBk = Scratch("UFB01.bk");
			FrmFileBackup lFrm = mCl.Menu<FrmFileBackup>("mniUtlSingleFileBackup");
			Type(lFrm, "tbFileNo", "UFB01");
			// The path is given to the save dialog that Backup opens.
			Typing(lBk, () => Press(lFrm, "btnBackup"));
			Assert.True(File.Exists(lBk), string.Join(" | ", mCl.Dialogs));
			Close(lFrm);

			FrmFileRestore lRst = mCl.Menu<FrmFileRestore>("mniAdmin_SingleFileRestore");
			// Browse fills tbBackupFile from the typed path, as checked next.
			Typing(lBk, () => Press(lRst, "btnBrowse"));
			Assert.Equal(lBk, mCl.On(() => Ctl(lRst, "tbBackupFile").Text));
			// Overwrite is off, so the backup goes under the new File # typed next.
			Check(lRst, "cbxOverwrite", false);
			Type(lRst, "tbNewCustCd", "UFB02");
			Press(lRst, "btnRestore");
			Close(lRst);
			// The new File # carries the seeded inward document of UFB01.
			Assert.Equal(new[] { "FB-1" }, InOutRefs(Client("UFB02").Cust_Id));
		}

		[Fact]
		public void CopyFileNo_ToANewNumber_CopiesItsAnnexures()
		{
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(mCl.NewClient(mCl.Key, "UCP01"));
			SeedInOut(lCly.Cust_Id, "CP-1");
			FrmUtlCopyFileNo lFrm = mCl.Menu<FrmUtlCopyFileNo>("mniUtlFileRevise");
			Type(lFrm, "tbCopyFileNoOld", "UCP01");
			// Typing the old File # fills in the new number with R appended: UCP01 becomes UCP01R.
			Assert.Equal("UCP01R", mCl.On(() => Ctl(lFrm, "tbFileNoNew").Text));
			Check(lFrm, "cbxCopyData", true);
			mCl.Dialogs.Clear();
			Press(lFrm, "btnCopyFileNo");
			Close(lFrm);
			Assert.True(mCl.On(() => lFrm.IsDisposed), string.Join(" | ", mCl.Dialogs));
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("Successfully Copied !!"));
			Assert.Equal(new[] { "CP-1" }, InOutRefs(Client("UCP01R").Cust_Id));
			// The source File # keeps its own copy of the document.
			Assert.Equal(new[] { "CP-1" }, InOutRefs(lCly.Cust_Id));
		}

		[Fact]
		public void Users_ANewUserLogsInWithTheRightsGivenAndNoMore()
		{
			FrmMstStaff lFrm = mCl.Menu<FrmMstStaff>("mniAdmin_CsUsers");
			Press(lFrm, "btnNew");
			Type(lFrm, "tbStaff_Cd", "CLK1");
			Type(lFrm, "tbStaff_Nm", "CLERK ONE");
			Type(lFrm, "tbPassword", "clk");
			Check(lFrm, "cbxBasicAnx", true);
			Press(lFrm, "btnSave");
			Close(lFrm);
			Mst_Staff lStaff = mCl.Access.StaffRetrieve(new ReqUserMgmt(mCl.Key)).Staffs.Single(s => s.Staff_Cd == "CLK1");
			// Axes_Area is the sum of the flags: List plus the BasicAnx that the checkbox adds.
			Assert.Equal((long)eAccessMngmnt.List + (long)eAccessMngmnt.BasicAnx, lStaff.Axes_Area);
			try
			{
				// The finally block logs in again as ADMIN, so the rights of the clerk never leak
				// into later tests.
				mCl.LoginAs("CLK1", "clk");
				Assert.Equal("User: CLERK ONE", mCl.On(() => ShellTests.Item(mCl, "ssiUser").Text));
				Assert.True(Enabled("mniUtility") && Enabled("mniFileNo"));
				Assert.False(Enabled("mniAdmin"));
				Close(mCl.Menu<FrmUtlLibrary>("mniUtlLibrary"));
				mCl.Dialogs.Clear();
				mCl.Click(mCl.Shell, "mniMstGroups");
				// The groups master is refused with INADEQUATE RIGHTS, and no group form opens.
				Assert.Contains(mCl.Dialogs, d => d.StartsWith(" INADEQUATE RIGHTS"));
				Assert.Null(mCl.Open<FrmMstGroup>());
			}
			finally { mCl.LoginAs("ADMIN", "admin"); }
		}

		// The lock a menu item takes: held for the File # while the form is open, refused to a second taker.
		[Fact]
		public void OpenForm_LocksTheModuleOfTheFileNo_ASecondLockIsRefused()
		{
			Mst_Cly_Off lCly = UseClient("ULK01");
			FrmUtlLibrary lFrm = mCl.Menu<FrmUtlLibrary>("mniUtlLibrary");
			// This session's row, picked by the fixture's key.
			LoginInfo lMine = mCl.Access.SessionRetrieve(new SessionInfo()).LoginInfos.Single(i => i.SessionKey == mCl.Key);
			Assert.Equal(new[] { eModules.LIB }, lMine.LockedModules);
			Assert.Equal(lCly.Cust_Id, lMine.CustId);
			mCl.Dialogs.Clear();
			// A second lock on a module the same session already holds is refused.
			Assert.False(mCl.On(() => mCl.Mdi.AccessMgmt.LockModule(new[] { eModules.LIB })));
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("MODULE IN USE !!"));
			// The menu releases its lock before taking the next one.
			Close(lFrm);
			// Reopening works only if closing released the lock.
			Close(mCl.Menu<FrmUtlLibrary>("mniUtlLibrary"));
		}

		[Fact]
		public void ChangeFileNo_GivesTheClientItsNewNumber()
		{
			long lId = mCl.NewClient(mCl.Key, "ADC01");
			FrmAdminUtils lFrm = mCl.Menu<FrmAdminUtils>("mniAdmin_Utils");
			Type(lFrm, "tbChangeFileNoOld", "ADC01");
			Type(lFrm, "tbChangeFileNoNew", "ADC02");
			mCl.Dialogs.Clear();
			Press(lFrm, "btnChangeFileNo");
			Close(lFrm);
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("Successfully Updated !!"));
			Assert.Equal("ADC02", mCl.ITax.ClientRetrieve(lId).Cust_Cd);
		}

		// Lock File # and the File # password it sets
		[Fact]
		public void LockFileNo_SetsItsPassword_WhichFileNoThenAsksFor()
		{
			long lId = mCl.NewClient(mCl.Key, "ADL01");
			FrmAdminUtils lFrm = mCl.Menu<FrmAdminUtils>("mniAdmin_Utils");
			// The tab is selected first, so that its boxes can take the focus.
			mCl.On(() => ((TabControl)Ctl(lFrm, "tabControl")).SelectedTab = (TabPage)Ctl(lFrm, "tpLockFileNo"));
			Type(lFrm, "tbLockFileNo", "ADL01");
			// Fill leaves the password box focused; Press then validates it as the focus moves to
			// the button.
			Fill(lFrm, "tbLockFileNoPwd", "pw9");
			Check(lFrm, "cbxLockFileNoRetFnl", true);
			Press(lFrm, "btnLockFileNo");
			Close(lFrm);
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(lId);
			Assert.Equal("pw9", lCly.RVak);
			Assert.True(lCly.ReturnIsFinalised);

			Mst_Cly_Off lWas = mCl.On(() => mCl.Mdi.ITax.CurrentClient);
			ShellTests lShell = new ShellTests(mCl);
			FrmFileNoList lList = mCl.Menu<FrmFileNoList>("mniFileNo");
			mCl.Dialogs.Clear();
			// A wrong password shows the password prompt and leaves the current client as it was.
			Typing("bad", () => lShell.ChooseFileNo(mCl.On(() => (ListView)Ctl(lList, "listView")), "ADL01"));
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("Enter File Password"));
			Assert.Same(lWas, mCl.On(() => mCl.Mdi.ITax.CurrentClient));

			lList = mCl.Menu<FrmFileNoList>("mniFileNo");
			// The password set by the lock opens the File #.
			Typing("pw9", () => lShell.ChooseFileNo(mCl.On(() => (ListView)Ctl(lList, "listView")), "ADL01"));
			Assert.Equal("ADL01", mCl.On(() => mCl.Mdi.ITax.CurrentClient.Cust_Cd));
			// a finalised return takes no more changes
			Assert.Throws<BrileNexBaseException>(() => mCl.Mdi.ITax.CheckReturnFinalised());
		}

		[Fact]
		public void DeleteFileNo_RemovesTheClientAndItsData()
		{
			long lId = mCl.NewClient(mCl.Key, "ADD01");
			SeedInOut(lId, "DL-1");
			FrmAdminUtils lFrm = mCl.Menu<FrmAdminUtils>("mniAdmin_Utils");
			Type(lFrm, "tbChangeFileNoOld", "ADD01");
			// Yes confirms the delete; the default OK is restored in finally.
			mCl.Answer = DialogResult.Yes;
			try { Press(lFrm, "btnDeleteFileNo"); }
			finally { mCl.Answer = DialogResult.OK; }
			Close(lFrm);
			Assert.DoesNotContain(mCl.ITax.ClientsRetrieve(), c => c.Cust_Id == lId);
			// The client's inward documents go with it.
			Assert.Empty(InOutRefs(lId));
		}

		[Fact]
		public void SessionMonitor_ShowsFiltersReportsAndPurgesTheHistoryOfAFileNo()
		{
			long lA = mCl.NewClient(mCl.Key, "ASM01"), lB = mCl.NewClient(mCl.Key, "ASM02");
			// Each read of a File #'s data is expected to leave session history for that client,
			// so both A and B get rows.
			foreach (long lId in new[] { lA, lB })
			{
				IfosInfo lReq = new IfosInfo();
				lReq.SessionKey = mCl.Key;
				lReq.CustId = lId;
				mCl.ITax.IfosRetrieve(lReq);
			}
			FrmAdminMonitor lFrm = mCl.Menu<FrmAdminMonitor>("mniAdmin_SessionMonitoring");
			// The only active session is the fixture's own.
			Assert.Equal(1, mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvActiveSessions")).Rows.Count));
			mCl.On(() =>
			{
				ListBox lFiles = (ListBox)Ctl(lFrm, "lbxFiles");
				// Picks client A in the file list; the filter then shows only its sessions.
				lFiles.SelectedItem = lFiles.Items.Cast<ListControlItem>().Single(i => (long)i.ListValue == lA);
			});
			Press(lFrm, "btnSsnFilter");
			Session[] lShown = mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvSessionHistory")).Rows.Cast<DataGridViewRow>().Select(r => (Session)r.DataBoundItem).ToArray());
			Assert.NotEmpty(lShown);
			Assert.All(lShown, r => Assert.Equal(lA, r.Cust_Id));

			mCl.Dialogs.Clear();
			Press(lFrm, "btnSsnReport");
			Assert.True(mCl.Dialogs.Any(d => d.Contains("TIME SHEET REGISTER")), string.Join(" | ", mCl.Dialogs));

			// Deleting removes only what the filter shows, so B's history stays.
			Press(lFrm, "btnDelSession");
			Session[] lLeft = mCl.All<Session>();
			Assert.DoesNotContain(lLeft, r => r.Cust_Id == lA);
			Assert.Contains(lLeft, r => r.Cust_Id == lB);

			// A filter that shows no session deletes none.
			mCl.On(() => ((DateTimePicker)Ctl(lFrm, "dtpSsnTo")).Value = new DateTime(2008, 4, 2));
			Press(lFrm, "btnSsnFilter");
			Assert.Equal(0, mCl.On(() => ((DataGridView)Ctl(lFrm, "dgvSessionHistory")).Rows.Count));
			Press(lFrm, "btnDelSession");
			Close(lFrm);
			// The empty filter deleted nothing, so the count is the same as before.
			Assert.Equal(lLeft.Length, mCl.All<Session>().Length);
		}

		[Fact]
		public void ResetETdsEntries_AsksForTheChallanToDelink()
		{
			UseClient("ATD01");
			FrmTds_Intlz lFrm = mCl.Menu<FrmTds_Intlz>("mniAdmin_eTds");
			mCl.On(() => ((TabControl)Ctl(lFrm, "tabControl")).SelectedTab = (TabPage)Ctl(lFrm, "tpChllns26Q"));
			mCl.Dialogs.Clear();
			// Reset without a challan picked gives the "CHALLAN Not Selected" message.
			Press(lFrm, "btnChllnIntlz26Q");
			Close(lFrm);
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("CHALLAN  Not  Selected"));
		}

		// the maker's public key is not in the code: the request ends in its own error
		[Fact]
		public void LicenceRequest_EndsWithoutTheMakersKey()
		{
			FrmLicenseReq lFrm = mCl.Menu<FrmLicenseReq>("mniAdmin_LicenseReq");
			Type(lFrm, "tbFirmName", "SHAH AND CO");
			mCl.Dialogs.Clear();
			Press(lFrm, "btnRequest");
			Close(lFrm);
			// Exactly one dialog: the error, and no other message before it.
			Assert.Single(mCl.Dialogs);
			Assert.StartsWith("Unknown Error has Occured !!", mCl.Dialogs[0]);
		}
	}
}
