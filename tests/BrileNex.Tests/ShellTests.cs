/*
 * Drives the client shell's menus, toolbar and forms through ClientFixture. Every control access
 * goes through On, clicks are made by item name, and open forms are found with Open. Message box
 * texts are recorded in Dialogs, and Answer sets the reply. The shell's toolstrip items are
 * private fields of FrmEntprsClient, read by reflection. Tests that log out log ADMIN back in
 * inside finally, and Dispose restores the current client, so each test starts from the same shell
 * state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Tests
{
	/// <summary>The shell, its session and its toolbar.</summary>
	[Collection("Client")]
	public class ShellTests : IDisposable
	{
		readonly ClientFixture mCl;
		readonly Mst_Cly_Off mWasCurrent;
		/// <summary>
		/// The current client is captured here so Dispose can put it back.
		/// </summary>
		public ShellTests(ClientFixture pCl) { mCl = pCl; mWasCurrent = mCl.Mdi.ITax.CurrentClient; }

		/// <summary>The File # in use goes back to what it was when the test began.</summary>
		public void Dispose() { mCl.On(() => mCl.Mdi.ITax.CurrentClient = mWasCurrent); }

		internal static ToolStripItem Item(ClientFixture pCl, string pName)
		{
			// Reads a private field of the shell by name; a name that is not a field gives null
			// and fails on the cast's use.
			return (ToolStripItem)typeof(FrmEntprsClient).GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pCl.Shell);
		}
		bool Enabled(string pName) { return mCl.On(() => Item(mCl, pName).Enabled); }
		string Text(string pName) { return mCl.On(() => Item(mCl, pName).Text); }

		[Fact]
		public void LoginForm_WithAWrongPassword_ShowsTheRefusalAndStaysOpen()
		{
			mCl.On(() => mCl.Mdi.LoadAForm(new FrmLogin(mCl.Mdi)));
			FrmLogin lFrm = mCl.Open<FrmLogin>();
			mCl.On(() =>
			{
				lFrm.Controls.Find("tbStaff_Cd", true)[0].Text = "TU";
				lFrm.Controls.Find("tbPassword", true)[0].Text = "wrong";
			});
			// The count is taken first so that only dialogs raised by this click are counted.
			int lShown = mCl.Dialogs.Count;
			mCl.Click(lFrm, "btnOk");
			Assert.True(mCl.Dialogs.Count > lShown);
			// A refused login leaves the form undisposed, ready for another try.
			Assert.False(lFrm.IsDisposed);
			// The form is closed so a later Open<FrmLogin> does not find this one.
			mCl.On(() => lFrm.Close());
		}

		[Fact]
		public void LoginMenu_LogsOutThenInThroughTheLoginForm_MenusFollowTheSessionAndItsRights()
		{
			try
			{
				// While logged in, mniLogin logs out; the second click below opens the login form
				// instead.
				mCl.Click(mCl.Shell, "mniLogin");
				Assert.False(mCl.On(() => mCl.Mdi.AccessMgmt.IsLoggedIn));
				Assert.Equal("User:", Text("ssiUser"));
				Assert.Equal("&Login", Text("mniLogin"));
				// Every menu that needs a session is disabled after logout.
				Assert.False(Enabled("mniFileNo") || Enabled("mniUtility") || Enabled("mniAdmin") || Enabled("mniMasters"));

				mCl.Click(mCl.Shell, "mniLogin");
				FrmLogin lFrm = mCl.Open<FrmLogin>();
				Assert.NotNull(lFrm);
				// A wrong password for ADMIN.
				mCl.On(() => { lFrm.Controls.Find("tbStaff_Cd", true)[0].Text = "ADMIN"; lFrm.Controls.Find("tbPassword", true)[0].Text = "nimda"; });
				mCl.Dialogs.Clear();
				mCl.Click(lFrm, "btnOk");
				// The refusal shows as a dialog whose text starts "Authentication Exception".
				Assert.Contains(mCl.Dialogs, d => d.StartsWith("Authentication Exception"));
				Assert.False(mCl.On(() => mCl.Mdi.AccessMgmt.IsLoggedIn));
				Assert.False(Enabled("mniFileNo"));

				mCl.On(() => { lFrm.Controls.Find("tbStaff_Cd", true)[0].Text = "ADMIN"; lFrm.Controls.Find("tbPassword", true)[0].Text = "admin"; });
				mCl.Click(lFrm, "btnOk");
				Assert.True(mCl.On(() => mCl.Mdi.AccessMgmt.IsLoggedIn));
				// A successful login closes and disposes the form.
				Assert.True(mCl.On(() => lFrm.IsDisposed));
				Assert.Equal("User: Administrator", Text("ssiUser"));
				Assert.Equal("&Logout", Text("mniLogin"));
				Assert.True(Enabled("mniFileNo") && Enabled("mniUtility") && Enabled("mniAdmin") && Enabled("mniMasters"));
				// The trial licence: every module, but not valid, so the full restore stays shut.
				Assert.True(Enabled("mni_Fa") && Enabled("mni_eTds") && Enabled("mni_Billing"));
				Assert.False(Enabled("mniAdmin_Restore"));
				// No client yet: the client menus wait for File #.
				Assert.False(Enabled("mniAnnexures"));
			}
			finally { mCl.LoginAs("ADMIN", "admin"); }
		}

		[Fact]
		public void FileNo_ListsTheClientsAndChoosingOneEnablesTheClientMenus()
		{
			// A fresh client guarantees at least one row to choose in the list.
			mCl.NewClient(mCl.Key, "SHL01");
			try
			{
				mCl.Click(mCl.Shell, "mniFileNo");
				FrmFileNoList lFrm = mCl.Open<FrmFileNoList>();
				ListView lLv = mCl.On(() => (ListView)lFrm.Controls.Find("listView", true)[0]);
				// The list holds one item for each stored client.
				Assert.Equal(mCl.All<Mst_Cly_Off>().Length, mCl.On(() => lLv.Items.Count));
				ChooseFileNo(lLv, "SHL01");
				Assert.Equal("SHL01", mCl.On(() => mCl.Mdi.ITax.CurrentClient.Cust_Cd));
				Assert.StartsWith("File: SHL01", Text("ssiFileNo"));
				Assert.True(Enabled("mniAnnexures") && Enabled("mniReports") && Enabled("mniUtlInOut"));
				Assert.True(mCl.On(() => lFrm.IsDisposed));

				// logout shuts them again
				mCl.Click(mCl.Shell, "mniLogin");
				// Logging out disables the client menus and File # together, and the status text
				// clears.
				Assert.False(Enabled("mniAnnexures") || Enabled("mniFileNo"));
				Assert.Equal("File:", Text("ssiFileNo"));
			}
			finally { mCl.LoginAs("ADMIN", "admin"); }
		}

		internal void ChooseFileNo(ListView pLv, string pCustCd)
		{
			mCl.On(() =>
			{
				// Each list item's Tag holds its Mst_Cly_Off, matched here by Cust_Cd.
				pLv.Items.Cast<ListViewItem>().First(i => ((Mst_Cly_Off)i.Tag).Cust_Cd == pCustCd).Selected = true;
				// The private SelectFileNo is invoked directly in place of the user's
				// double-click.
				typeof(FrmFileNoList).GetMethod("SelectFileNo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pLv.FindForm(), null);
			});
		}

		[Fact]
		public void Logout_WithNewParticulars_AsksToSaveThem_YesKeepsTheSessionAndOpensTheMaster()
		{
			try
			{
				// An unsaved particular makes logout ask whether to save new particulars.
				mCl.On(() => mCl.Mdi.ITax.NewParticItemsList.Add(new Mst_Partic()));
				mCl.Answer = DialogResult.Yes;
				mCl.Dialogs.Clear();
				mCl.Click(mCl.Shell, "mniLogin");
				Assert.Contains(mCl.Dialogs, d => d.StartsWith("Save New Particulars in Master ??"));
				// Answering Yes cancels the logout and opens the particulars master instead.
				Assert.True(mCl.On(() => mCl.Mdi.AccessMgmt.IsLoggedIn));
				Assert.NotNull(mCl.Open<FrmMstPartic>());

				mCl.Answer = DialogResult.No;
				// Answering No lets the logout go ahead and empties the pending list.
				mCl.Click(mCl.Shell, "mniLogin");
				Assert.False(mCl.On(() => mCl.Mdi.AccessMgmt.IsLoggedIn));
				Assert.Empty(mCl.On(() => mCl.Mdi.ITax.NewParticItemsList));
			}
			finally { mCl.Answer = DialogResult.OK; mCl.On(() => mCl.Mdi.ITax.NewParticItemsList.Clear()); mCl.LoginAs("ADMIN", "admin"); }
		}

		// calc.exe is Windows' own: the call is made and its failure kept quiet
		[Fact]
		public void Calculator_StartsCalcAndStaysQuietWhereThereIsNone()
		{
			mCl.Dialogs.Clear();
			mCl.Click(mCl.Shell, "tsBtnCalcy");
			Assert.Empty(mCl.Dialogs);
		}

		[Fact]
		public void Calendar_ShowsAndHidesThePanel()
		{
			Panel lPnl = mCl.On(() => (Panel)mCl.Shell.Controls.Find("pnlCalendar", true)[0]);
			// The starting visibility is read first, so the test works whether the panel began
			// shown or hidden.
			bool lWas = mCl.On(() => lPnl.Visible);
			mCl.Click(mCl.Shell, "tsBtnCalendr");
			Assert.NotEqual(lWas, mCl.On(() => lPnl.Visible));
			mCl.Click(mCl.Shell, "tsBtnCalendr");
			Assert.Equal(lWas, mCl.On(() => lPnl.Visible));
		}

		[Fact]
		public void References_OpensTheReferenceSheets()
		{
			mCl.Click(mCl.Shell, "tsBtnRef");
			FrmReferences lFrm = mCl.Open<FrmReferences>();
			Assert.NotNull(lFrm);
			mCl.On(() => lFrm.Close());
		}

		[Fact]
		public void ScribblingPad_ShowsTheSavedNotesAndKeepsThem()
		{
			// The notes are read from SPad.Txt in the application home folder.
			string lPad = Path.Combine(ConstantsPath.PathAppHome, "SPad.Txt");
			File.WriteAllText(lPad, "call the assessee");
			mCl.Dialogs.Clear();
			mCl.Click(mCl.Shell, "tsBtnSPad");
			Assert.Contains(mCl.Dialogs, d => d.StartsWith(" N o t e p a d") && d.Contains("call the assessee"));
			// Showing the notes leaves the file unchanged.
			Assert.Equal("call the assessee", File.ReadAllText(lPad));
		}

		// a CHM file needs Windows' help viewer: here the platform says it has none
		[Fact]
		public void Help_CallsTheHelpViewer()
		{
			mCl.Dialogs.Clear();
			mCl.Click(mCl.Shell, "mniHelp");
			// Exactly one dialog appears, carrying the viewer's failure.
			Assert.Single(mCl.Dialogs);
		}

		[Fact]
		public void About_ShowsTheSoftwareAndTheLicenceAgreement()
		{
			mCl.Click(mCl.Shell, "mniAboutSw");
			FrmAboutSw lAbout = mCl.Open<FrmAboutSw>();
			Assert.NotNull(lAbout);
			mCl.On(() => lAbout.Close());
			mCl.Click(mCl.Shell, "mniAboutLcnsAgrmnt");
			FrmLcnsAgrmnt lAgr = mCl.Open<FrmLcnsAgrmnt>();
			Assert.NotNull(lAgr);
			mCl.On(() => lAgr.Close());
		}

		// How the shell shows what goes wrong
		[Fact]
		public void DisplayException_NamesEachKindOfFailure()
		{
			mCl.Dialogs.Clear();
			// Dialogs are recorded in call order, so each index below matches one exception kind.
			mCl.On(() => mCl.Mdi.DisplayException(new ServerStatusException(ServerState.Init)));
			mCl.On(() => mCl.Mdi.DisplayException(new ModuleLockedException()));
			mCl.On(() => mCl.Mdi.DisplayException(new ClientCountExceededException()));
			mCl.On(() => mCl.Mdi.DisplayException(new BrileNexBaseException("Return is Finalised")));
			Assert.StartsWith("Server is Initialising", mCl.Dialogs[0]);
			Assert.StartsWith("MODULE IN USE !!", mCl.Dialogs[1]);
			Assert.StartsWith("Maximum Client Sessions Active !!", mCl.Dialogs[2]);
			// A plain BrileNexBaseException shows its own message within the dialog text.
			Assert.Contains("Return is Finalised", mCl.Dialogs[3]);
		}
	}
}
