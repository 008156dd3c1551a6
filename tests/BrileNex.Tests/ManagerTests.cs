/*
 * Drives the server manager form on the fixture's UI thread and checks what it leaves behind: the
 * client properties file written by the address button, the InstallUtil paths used by the install
 * step, and the desktop shortcut made by the icon button. The constructor saves a copy of the
 * properties file and then opens the form. Dispose closes the form and puts the file back as it
 * was, or deletes it if there was none, so every test starts from the same state on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.EnterpriseServiceMgr;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.Tests
{
	/// <summary>The server manager: what install and uninstall hand InstallUtil, the server addresses and the client properties file, and the desktop shortcut.</summary>
	[Collection("Client")]
	public class ManagerTests : IDisposable
	{
		readonly ClientFixture mCl;
		readonly FrmEntSrvrMgr mMgr;
		readonly string mPropsFile = Path.Combine(ConstantsPath.PathAppHome, "ClientProps.xml");
		readonly string mLinkFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "csServer " + ConstantsYears.YearShort + ".lnk");
		/// <summary>
		/// Holds the bytes of the properties file from before the test, or null when the file did
		/// not exist. Dispose uses the null to choose between restoring the file and deleting it.
		/// </summary>
		readonly byte[] mWasProps;

		public ManagerTests(ClientFixture pCl)
		{
			mCl = pCl;
			mWasProps = File.Exists(mPropsFile) ? File.ReadAllBytes(mPropsFile) : null;
			// The form is created and shown through mCl.On so that it lives on the thread the
			// fixture runs forms on. Text and Click reach it the same way.
			mMgr = mCl.On(() => { FrmEntSrvrMgr f = new FrmEntSrvrMgr(); f.Show(); return f; });
		}

		public void Dispose()
		{
			mCl.On(() => mMgr.Dispose());
			if (mWasProps != null) File.WriteAllBytes(mPropsFile, mWasProps); else File.Delete(mPropsFile);
		}

		/// <summary>
		/// Searches the whole control tree for the name and returns the first match's text.
		/// Indexing the empty array that Find returns throws when no control has that name.
		/// </summary>
		string Text(string pCtl) { return mCl.On(() => mMgr.Controls.Find(pCtl, true)[0].Text); }

		[Fact]
		public void CreateClientPropertiesFile_WritesThisMachinesAddresses_AndAClientStartedWithItConnectsToThatServer()
		{
			string[] lAddrs = Dns.GetHostAddresses(Dns.GetHostName()).Select(a => a.ToString()).ToArray();
			Assert.Equal("Server Version : 8.0.1.2", Text("lblVersion"));
			// Every address is preceded by a newline and two spaces, so with two addresses a and b
			// the expected label is "In Use :\n  a\n  b".
			Assert.Equal("In Use :" + string.Concat(lAddrs.Select(a => "\n  " + a)), Text("lblIpAddresses"));

			mCl.Click(mMgr, "btnIpAddresses");

			Assert.Contains(mCl.Dialogs, d => d.StartsWith("File Successfully Created !!"));
			Assert.Equal(lAddrs, UtilsApp.CpDeserialize().IpAddresses);
			// A client started beside the file (as Program starts it) connects, at login, to the first address.
			mCl.On(() =>
			{
				using (FrmEntprsClient lClient = new FrmEntprsClient())
				{
					// Reads the private mServices field to reach the connection as the client
					// built it from the properties file.
					MdiManager lMdi = (MdiManager)typeof(FrmEntprsClient).GetField("mServices", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lClient);
					Assert.Equal(lAddrs[0], lMdi.Connection.IpAddress);
					lMdi.Connection.ConnectToServer();
					Assert.True(lMdi.Connection.ServerIsConnected);
				}
			});
		}

		[Fact]
		public void InstallService_HandsInstallUtilOfNet4TheServiceProgramBesideTheManager_AndReadsItsLog()
		{
			// Reads a private static string field of the form by name. The cast or the null field
			// lookup throws if the field is missing or is not a string.
			Func<string, string> lConst = n => (string)typeof(FrmEntSrvrMgr).GetField(n, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			// As the install step builds it: the manager's own folder and the service program's name.
			string lService = Path.Combine(Path.GetDirectoryName(typeof(FrmEntSrvrMgr).Assembly.Location), lConst("cEnterpriseServiceExeName"));
			Assert.True(File.Exists(lService), lService);
			// InstallUtil writes its log beside the program, under the program's name.
			Assert.Equal(Path.ChangeExtension(lService, ".InstallLog"), Path.Combine(Path.GetDirectoryName(lService), lConst("cEnterpriseServiceInstLog")));
			Assert.Contains("\\v4.0.30319\\InstallUtil.exe", lConst("cInstallUtilRelativePath"));
		}

		[Fact]
		public void CreateDesktopShortcut_LeavesALinkToTheManagerInTheDesktopFolder()
		{
			// A shortcut that was already on the desktop stays after the test; the finally block
			// removes only one that this test created.
			bool lHadLink = File.Exists(mLinkFile);
			try
			{
				mCl.Click(mMgr, "btnCreateIcon");

				Assert.Contains(mCl.Dialogs, d => d.StartsWith("Created Icon . . ."));
				Assert.Contains("Target=" + Application.ExecutablePath, File.ReadAllText(mLinkFile));
			}
			finally { if (!lHadLink) File.Delete(mLinkFile); }
		}
	}
}
