/*
 * Exercises the client's pick-up-from-last-year menu item and its statement-of-income report
 * against a separate last-year server process. Each test gets a fresh database file in the temp
 * folder, filled through Db0708 with last-year rows. The rows must be inserted before
 * StartPrevYear, which hands that file to the process, and the server must be up before the menu
 * is clicked. The constructor saves the current client and address list and points both servers at
 * the local machine. Dispose undoes all of this, stops the process and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
using PrevYear0708.Server;
using Old = cyraVel.Library0708;

namespace BrileNex.Tests
{
	/// <summary>
	/// Pick up a Client [From Last Year] and the last-year line of the Statement of Income, against last year's
	/// server (the stand-in's exe, started here on its own port with a database filled here).
	/// </summary>
	[Collection("Client")]
	public class MigrationTests : IDisposable
	{
		readonly ClientFixture mCl;
		readonly string mDbFile = Path.Combine(Path.GetTempPath(), "prevyear-" + Guid.NewGuid().ToString("N") + ".db3");
		/// <summary>
		/// Ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds. Keeping the
		/// last five digits yields suffixes such as "04217", which make codes like "PA04217" that
		/// usually differ from run to run.
		/// </summary>
		readonly string mSfx = (DateTime.Now.Ticks / 10000 % 100000).ToString("00000");
		readonly Db0708 mDb;
		Process mPrevYear;
		Mst_Cly_Off mWasCurrent;
		string[] mWasIps;

		public MigrationTests(ClientFixture pCl)
		{
			mCl = pCl;
			mDb = new Db0708(mDbFile);
			mDb.CreateSchema();
			mWasCurrent = mCl.On(() => mCl.Mdi.ITax.CurrentClient);
			// As ClientProps.xml (made by the manager) names this year's server.
			mWasIps = mCl.Mdi.Props.IpAddresses;
			// This year's address list and the user parameter naming last year's server are both
			// pointed at the local machine, where StartPrevYear runs the process.
			mCl.Mdi.Props.IpAddresses = new[] { "127.0.0.1" };
			SetUserParam("UpMc_LastYrIpAddr", "127.0.0.1");
		}

		void SetUserParam(string pFixCd, string pValue)
		{
			// Fetches the whole parameter set, changes the single row whose fix code matches, and
			// saves the set back with the session key set again. Single throws if no row or
			// several rows match.
			UserParamInfo lInfo = mCl.ITax.UserParamRetrieve(new UserParamInfo { SessionKey = mCl.Key });
			lInfo.UserPrm.Single(u => u.P_Fix_Cd == pFixCd).U_Value = pValue;
			lInfo.SessionKey = mCl.Key;
			mCl.ITax.UserParamSave(lInfo);
		}

		/// <summary>A last-year client with its return, misc and personal rows (id pId, code pCode).</summary>
		Old.Mst_Cly_Off OldClient(long pId, string pCode, long pGrpId)
		{
			// Status "I" and the ward "W-" plus the id feed the statement-of-income line checked
			// later; id 21 gives ward "W-21".
			Old.Mst_Cly_Off lOff = new Old.Mst_Cly_Off { Cust_Id = pId, Cust_Cd = pCode, Cust_Nm = "OLD " + pCode, Status = "I", Grp_Id = pGrpId, Ward_No = "W-" + pId };
			mDb.Insert(lOff);
			mDb.Insert(new Old.Mst_Cly_Ret { Cust_Id = pId, R_DueDt = new DateTime(2007, 10, 31) });
			mDb.Insert(new Old.Mst_Cly_Misc { Cust_Id = pId, Ret_Rcpt_No = "RC" + pId, Ret_Rcpt_Dt = new DateTime(2007, 10, 15) });
			mDb.Insert(new Old.Mst_Cly_Prsnl { Cust_Id = pId, Father_Nm = "FATHER " + pId });
			return lOff;
		}

		void StartPrevYear()
		{
			string lExe = Path.Combine(Path.GetDirectoryName(typeof(Db0708).Assembly.Location), "PrevYearServer.exe");
			ManualResetEvent lUp = new ManualResetEvent(false);
			// Uses last year's remoting port constant, so the client finds this process where it
			// looks for last year's server. Both paths are quoted in case they contain spaces.
			ProcessStartInfo lPsi = new ProcessStartInfo("mono", "\"" + lExe + "\" -port " + cyraVel.Common0708.Constants.PORTNO_REMOTING + " -db \"" + mDbFile + "\"");
			lPsi.UseShellExecute = false;
			lPsi.RedirectStandardOutput = true;
			mPrevYear = Process.Start(lPsi);
			// Output is read only after BeginOutputReadLine, so attaching the handler after Start
			// loses no line. The first line containing "listening" releases the wait, and the test
			// fails if none arrives within 30 seconds.
			mPrevYear.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) lUp.Set(); };
			mPrevYear.BeginOutputReadLine();
			Assert.True(lUp.WaitOne(30000), "last year's server did not start");
		}

		public void Dispose()
		{
			mCl.OnDialog = null;
			mCl.Mdi.Props.IpAddresses = mWasIps;
			mCl.Answer = DialogResult.OK;
			// mPrevYear stays null in tests that never start the server, such as the server-down
			// test.
			if (mPrevYear != null)
			{
				if (!mPrevYear.HasExited) mPrevYear.Kill();
				// Waiting after Kill ensures the process has ended before the database file is
				// deleted below.
				mPrevYear.WaitForExit();
			}
			if (mWasCurrent != null) mCl.On(() => mCl.Mdi.ITax.CurrentClient = mWasCurrent);
			File.Delete(mDbFile);
		}

		Mst_Cly_Off Retrieve(string pCode) { return mCl.On(() => mCl.Mdi.ITax.ClientRetrieve(pCode)); }

		/// <summary>Picks pCode in the list of last year's clients as a double click does, and records the codes listed.</summary>
		Func<Form, bool> PickInList(string pCode, System.Collections.Generic.List<string> pListed)
		{
			return f =>
			{
				// Returns false for every form other than the list. For the list, it records every
				// code shown, selects only the item matching pCode, and invokes the private
				// SelectFileNo method.
				FrmFileNoList lList = f as FrmFileNoList;
				if (lList == null) return false;
				ListView lLv = (ListView)typeof(FrmFileNoList).GetField("listView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lList);
				foreach (ListViewItem lvi in lLv.Items)
				{
					pListed.Add(lvi.Text);
					lvi.Selected = lvi.Text == pCode;
				}
				typeof(FrmFileNoList).GetMethod("SelectFileNo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lList, null);
				return true;
			};
		}

		[Fact]
		public void PickUpAClientFromLastYear_ListsLastYearsClientsAndWritesThePickedOneUnderItsFileNo()
		{
			Mst_Cly_Group lGrp = mCl.On(() => mCl.Mdi.ITax.GroupsRetrieve().Groups.First());
			// The old group takes the code of this year's first group, so the migrated client is
			// expected under that group's id. The other client, with group -1, has no group row.
			mDb.Insert(new Old.Mst_Cly_Group { Grp_Id = 7, Grp_Code = lGrp.Grp_Code, Grp_Name = "OLD GROUP" });
			string lCode = "PA" + mSfx, lOther = "PB" + mSfx;
			OldClient(11, lCode, 7);
			OldClient(12, lOther, -1);
			mDb.Insert(new Old.Anx_Hp_Mn { Cust_Id = 11, Hp_SO = 1, Hp_Ctr = 1, Hp_Name = "OWN HOUSE" });
			mDb.Insert(new Old.Anx_Hp_Mn { Cust_Id = 11, Hp_SO = 0, Hp_Ctr = 2, Hp_Name = "LET OUT" });
			mDb.Insert(new Old.Anx_Tax_Pd_Ast { Cust_Id = 11, Module = 2, P_Fix_Cd = "009Chln_AdvNxt", Ctr = 1, Rs_Tax = 2500 });
			// A loss of 40000 with a claimed set-off of 15000 leaves 40000 - 15000 = 25000, the
			// value checked for that year after migration.
			mDb.Insert(new Old.Anx_UAL_Mn { Cust_Id = 11, Ass_Yr = 2005, Busns_L = 40000 });
			mDb.Insert(new Old.Anx_Fnl_Vals { Cust_Id = 11, Kiy = "Clmd_UL_Bp", Amt = 15000 });
			StartPrevYear();
			// Counted after the last-year rows are inserted, because only this year's client table
			// must grow, by exactly one row.
			int lBefore = mCl.All<Mst_Cly_Off>().Length;

			System.Collections.Generic.List<string> lListed = new System.Collections.Generic.List<string>();
			mCl.OnDialog = PickInList(lCode, lListed);
			mCl.Click(mCl.Shell, "mniUtlPickClient");

			// Sorted because the test does not rely on the order in which the list shows the
			// codes.
			Assert.Equal(new[] { lCode, lOther }, lListed.OrderBy(c => c).ToArray());
			Assert.Contains(mCl.Dialogs, d => d.StartsWith("Migration Successful !!"));
			Assert.Equal(lBefore + 1, mCl.All<Mst_Cly_Off>().Length);
			Mst_Cly_Off lNew = mCl.ITax.ClientRetrieve(Retrieve(lCode).Cust_Id);
			Assert.Equal("OLD " + lCode, lNew.Cust_Nm);
			Assert.Equal(lGrp.Grp_Id, lNew.Grp_Id);
			// The due date is not copied but set to this year's value, and the receipt number is
			// emptied rather than carried over.
			Assert.Equal(new DateTime(2008, 9, 30), lNew.ClyReturn.R_DueDt);
			Assert.Equal("", lNew.ClyMisc.Ret_Rcpt_No);
			Assert.Equal("FATHER 11", lNew.ClyPersonal.Father_Nm);
			// Only the self-occupied house carries over; next year's advance-tax challan becomes this year's.
			Assert.Equal(new[] { "OWN HOUSE" }, mCl.All<Anx_Hp_Mn>().Where(h => h.Cust_Id == lNew.Cust_Id).Select(h => h.Hp_Name).ToArray());
			Anx_Tax_Pd_Ast lChln = mCl.All<Anx_Tax_Pd_Ast>().Single(c => c.Cust_Id == lNew.Cust_Id);
			Assert.Equal("082_AdvTax", lChln.P_Fix_Cd);
			Assert.Equal(2500, lChln.Rs_Tax);
			// The loss of A-Yr 2005 is carried less what last year set off.
			Assert.Equal(25000, mCl.All<Anx_UAL_Mn>().Single(u => u.Cust_Id == lNew.Cust_Id && u.Ass_Yr == 2005).Busns_L);
			// Only the picked code is written; the other listed client stays absent this year.
			Assert.Null(Retrieve(lOther));
		}

		[Fact]
		public void PickUpAClientFromLastYear_WithLastYearsServerDown_SaysSoAndChangesNothing()
		{
			int lBefore = mCl.All<Mst_Cly_Off>().Length;
			bool lListShown = false;
			// Only records whether the list appeared and handles nothing. No server is started
			// here, so nothing listens on the local port.
			mCl.OnDialog = f => { lListShown |= f is FrmFileNoList; return false; };

			// Counting the dialogs first lets the check look only at the ones raised by this
			// click.
			int lSeen = mCl.Dialogs.Count;
			mCl.Click(mCl.Shell, "mniUtlPickClient");

			Assert.Contains(mCl.Dialogs.Skip(lSeen), d => d.Contains("Could not connect to Server 0708"));
			Assert.False(lListShown);
			Assert.Equal(lBefore, mCl.All<Mst_Cly_Off>().Length);
		}

		[Fact]
		public void PickUpAClientFromLastYear_WhoseFileNoIsThereThisYear_IsReplacedOnOkOnly()
		{
			string lCode = "PD" + mSfx;
			OldClient(31, lCode, -1);
			StartPrevYear();
			// Creates this year's client under the same file number, so migration meets an
			// existing row and asks before replacing it.
			long lId = mCl.NewClient(mCl.Key, lCode);
			mCl.OnDialog = PickInList(lCode, new System.Collections.Generic.List<string>());

			// Cancel keeps the existing client and its id. OK then writes the migrated client
			// under a new id and removes the old one.
			mCl.Answer = DialogResult.Cancel;
			mCl.Click(mCl.Shell, "mniUtlPickClient");
			Assert.Equal(lId, Retrieve(lCode).Cust_Id);

			mCl.Answer = DialogResult.OK;
			mCl.Click(mCl.Shell, "mniUtlPickClient");
			Mst_Cly_Off lNew = Retrieve(lCode);
			Assert.NotEqual(lId, lNew.Cust_Id);
			Assert.Equal("OLD " + lCode, lNew.Cust_Nm);
			Assert.Null(mCl.ITax.ClientRetrieve(lId));
		}

		[Fact]
		public void StatementOfIncome_ShowsLastYearsReturnFilingDetailsOfTheClient()
		{
			string lCode = "PC" + mSfx;
			OldClient(21, lCode, -1);
			StartPrevYear();
			long lId = mCl.NewClient(mCl.Key, lCode);
			Mst_Cly_Off lCly = mCl.ITax.ClientRetrieve(lId);
			lCly.Status = "I";
			mCl.On(() => mCl.Mdi.ITax.CurrentClient = lCly);
			int lSeen = mCl.Dialogs.Count;

			mCl.Click(mCl.Shell, "mniRepSofI");

			// Joins the dialogs raised by the report and collapses every run of whitespace to one
			// space, so line breaks inside the report do not affect the match.
			string lReport = System.Text.RegularExpressions.Regex.Replace(string.Join(" ", mCl.Dialogs.Skip(lSeen)), @"\s+", " ");
			Assert.Contains("** Last RETURN for A-Yr.2007-2008 Filed on 15/10/2007 vide RECEIPT # RC21 in WARD # W-21", lReport);
		}
	}
}
