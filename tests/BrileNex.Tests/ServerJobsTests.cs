/*
 * Drives each server job through the service, access and ITax interfaces of the shared
 * ServerFixture, using its ADMIN session key, so one test sees what earlier ones left behind. The
 * client-file tests find every table with a mapped Cust_Id column by reflection and seed one row
 * in each with SeedRows. They then compare row counts per table between a source client and its
 * restored or revised copy. Arg builds call arguments by reflection, so every Retrieve method on
 * the four service contracts can be invoked and all failures gathered into one message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.EnterpriseService;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;
using BrileNex.Billg0809.Data;
using BrileNex.eTds0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.ITax0809.Data;
using tattva2.sql;

namespace BrileNex.Tests
{
	/// <summary>The server's jobs, each through RemoteServer over remoting, and the rules they rest on.</summary>
	[Collection("Server")]
	public class ServerJobsTests
	{
		/// <summary>
		/// Shared by every test in the "Server" collection; its Key is the ADMIN session that most
		/// calls pass.
		/// </summary>
		readonly ServerFixture mSrv;
		public ServerJobsTests(ServerFixture pSrv) { mSrv = pSrv; }

		[Fact]
		public void RegisterEnterpriseClient_OfAnotherVersion_IsRefused()
		{
			// The current version registers without error; only a differing version string raises
			// VersionMismatchException.
			mSrv.Service.RegisterEnterpriseClient(UtilsApp.AssemblyVersion);
			Assert.Throws<VersionMismatchException>(() => mSrv.Service.RegisterEnterpriseClient("0.0.0.0"));
		}

		[Fact]
		public void TrialLicence_LosesALifePerStart_AndAllowsNoSessionPastItsClientCount()
		{
			// The stored licence row's Count is the number of lives left, and it matches the
			// running licence's InvalidLicCount.
			int lLives = mSrv.All<DbLicense>()[0].Count;
			Assert.Equal(Server.Instance.License.InvalidLicCount, lLives);
			Assert.False(Server.Instance.License.Licensed);

			// What each start does: the licence is read again and, still invalid, costs a life.
			SrvDbLicense lNext = new SrvDbLicense(Server.Instance.Persistence);
			// Both the new object and the stored row drop by one, for instance 30 lives becoming
			// 29.
			Assert.Equal(lLives - 1, lNext.InvalidLicCount);
			Assert.Equal(lLives - 1, mSrv.All<DbLicense>()[0].Count);

			// ADMIN's session fills the trial's client count.
			Assert.Throws<ClientCountExceededException>(() => mSrv.Login("TU", "<password>"));
		}

		[Fact]
		public void LockModule_OnAFileModuleAlreadyLocked_IsRefusedUntilUnlocked()
		{
			// The second lock of SAL on file 1 in the same session is refused.
			eModules[] lSal = { eModules.SAL };
			mSrv.Access.LockModule(mSrv.Key, 1, lSal);
			Assert.Throws<ModuleLockedException>(() => mSrv.Access.LockModule(mSrv.Key, 1, lSal));
			// UnlockModules takes only the session key, so it releases every lock that session
			// holds.
			mSrv.Access.UnlockModules(mSrv.Key);
			// After the unlock the same lock succeeds again and stays held until the unlock below.
			mSrv.Access.LockModule(mSrv.Key, 1, lSal);

			eModules[] lShared = { eModules.MST_CUSTOMER };	// may be open on one file more than once
			mSrv.Access.LockModule(mSrv.Key, 1, lShared);
			mSrv.Access.LockModule(mSrv.Key, 1, lShared);
			mSrv.Access.UnlockModules(mSrv.Key);
			// A key that names no session is refused before any lock check.
			Assert.Throws<InvalidSessionException>(() => mSrv.Access.LockModule(-5, 1, lSal));
		}

		[Fact]
		public void ITaxCallsAndLogins_WriteAuditRows_AndITaxCallsNeedASession()
		{
			SalaryInfo lReq = new SalaryInfo();
			lReq.SessionKey = mSrv.Key;
			lReq.CustId = 1;
			// The call is made only for the audit row it writes; its result is not checked.
			mSrv.ITax.SalaryRetrieve(lReq);

			// An empty SessionInfo asks for the whole audit register.
			Session[] lRows = mSrv.Access.SessionRetrieve(new SessionInfo()).Sessions;
			Assert.Contains(lRows, s => s.Action == "Salary Retrieve" && s.Ssn_Key == mSrv.Key && s.Cust_Id == 1);
			// The session's own events are kept too, and left out of the register above.
			Assert.Contains(mSrv.All<Session>(), s => s.Action == "0 Login" && s.Ssn_Key == mSrv.Key);
			// Actions starting with "0", such as "0 Login", are kept in the table but never
			// returned by SessionRetrieve.
			Assert.DoesNotContain(lRows, s => s.Action.StartsWith("0"));

			// The same request with a key for no session fails before the retrieve runs.
			lReq.SessionKey = -5;
			Assert.Throws<InvalidSessionException>(() => mSrv.ITax.SalaryRetrieve(lReq));
		}

		[Fact]
		public void Backup_IsAPasswordProtectedZipOfTheDatabaseAndReports()
		{
			// Saving a file first gives the backup a report to carry, so the "reports" entry
			// checked below has content.
			mSrv.Service.SaveFileWithServer("bak.txt", Encoding.ASCII.GetBytes("report"), true);
			BackupOptions lOpts = new BackupOptions();
			byte[] lZip = mSrv.Service.Backup(lOpts);

			using (ZipFile lFile = new ZipFile(new MemoryStream(lZip)))
			{
				ZipEntry lDb = lFile.GetEntry(ConstCs.SqlCeDbFileName);
				Assert.True(lDb.IsCrypted);
				// Without a password, reading the encrypted database entry throws ZipException.
				Assert.Throws<ZipException>(() => lFile.GetInputStream(lDb).ReadByte());
				lFile.Password = "BACKUP_PASSWORD" + ConstantsYears.YearShort;
				byte[] lHead = new byte[15];
				// With the backup password set, the first 15 bytes are the SQLite file header
				// text, showing the entry is the database itself.
				lFile.GetInputStream(lDb).Read(lHead, 0, lHead.Length);
				Assert.Equal("SQLite format 3", Encoding.ASCII.GetString(lHead));
				Assert.NotNull(lFile.GetEntry("reports"));
			}
			// The saved file is removed so that later file listings do not see it.
			mSrv.Service.DeleteFileFromServer(new ReqSsnObj<string>(mSrv.Key, "bak.txt"));
		}

		#region one client file

		/// <summary>Tables a client file leaves out: the audit, depreciation, appointments, billing and (Tds_Fvu_*) TDS returns.</summary>
		static readonly string[] sNotInFile = { "Session", "Fa_Cly_DprMn", "Fa_Cly_DprOthr", "Misc_Appntmnt", "Bill_Mn", "Rcpt_Mn", "Mst_Byl_Co" };

		/// <summary>Codes the retrieves sort rows by; any other column gets 1, "062_80CCC", 2008-05-01 or true.</summary>
		static readonly Dictionary<string, string> sCodes = new Dictionary<string, string> {
			{ "Anx_Ifos_Mn.P_Fix_Cd", "051BnkInt" }, { "Anx_Sal_Othr.P_Fix_Cd", "01_MnOthers" }, { "Anx_BP_Othr.P_Fix_Cd", "0301_44AD" },
			{ "Fbt_Anex.P_Fix_Cd", "FbtM_Emplyee" }, { "Anx_ItFa.P_Fix_Cd", "ItBsCptl" }, { "Anx_Misc_Prm.Module", eModules.LXmtI.ToString() },
			{ "Anx_Notes.Module", eModules.SAL.ToString() }, { "SrvcTax_Ret_Othr.R_Module", "3O" }, { "Anx_Spf_Urf_Mn.Module", eModules.BpSPF.ToString() }, { "Anx_Spf_Urf_Othr.Module", eModules.BpSPF.ToString() } };

		/// <summary>Numbered keys and the columns that reference them: unique to each seeded client.</summary>
		static readonly string[] sIds = { "Ddee_Id", "Fa_Grp_Id", "Acc_Code", "Smry_Code" };

		/// <summary>
		/// Keeps every mapped table type in the data assembly with a mapped Cust_Id, except
		/// Mst_Cly_Off, the Tds_Fvu tables and sNotInFile. RowCounts and TablesLosingRows pair
		/// results from separate calls by index, so they rely on this returning the tables in the
		/// same order each time.
		/// </summary>
		static IEnumerable<Type> ClientTables()
		{
			return typeof(Mst_Cly_Off).Assembly.GetTypes().Where(t => t != typeof(Mst_Cly_Off) && !t.Name.StartsWith("Tds_Fvu") && !sNotInFile.Contains(t.Name)
				&& Attribute.IsDefined(t, typeof(TableAttribute), false) && t.GetProperty("Cust_Id") != null
				&& t.GetProperty("Cust_Id").IsDefined(typeof(ColumnAttribute), true));
		}

		/// <summary>One row in each table of a client file for the client (its own master rows exist already).</summary>
		static void SeedRows(long pCustId)
		{
			// Mst_Cly_ tables are skipped because NewClient has already written the client's
			// master rows.
			List<Type> lTodo = ClientTables().Where(t => !t.Name.StartsWith("Mst_Cly_")).ToList();
			// An insert whose parent row is missing throws SqlException and stays in lTodo for the
			// next pass. Any table still unseeded after four passes fails the Assert.Empty below.
			for (int lPass = 0; lPass < 4 && lTodo.Count > 0; lPass++)	// parents before children
				foreach (Type lType in lTodo.ToArray())
				{
					// The true argument lets types with a non-public constructor be created.
					object lRow = Activator.CreateInstance(lType, true);
					foreach (PropertyInfo lProp in lType.GetProperties().Where(p => p.CanWrite && p.IsDefined(typeof(ColumnAttribute), true)))
					{
						// Nullable columns are filled through their underlying type, so int? is
						// treated as int.
						Type lT = Nullable.GetUnderlyingType(lProp.PropertyType) ?? lProp.PropertyType;
						string lCode;
						// The first match wins: Cust_Id gets the client id. The sIds key columns
						// get pCustId*1000+1, so client 7 gets 7001, and two seeded clients never
						// share a key. Next come the sCodes entries by "Table.Column", then the
						// defaults by type. An enum takes its second declared value.
						object lVal = lProp.Name == "Cust_Id" ? pCustId : sIds.Contains(lProp.Name) ? pCustId * 1000 + 1 : sCodes.TryGetValue(lType.Name + "." + lProp.Name, out lCode) ? lCode
							: lT == typeof(string) ? "062_80CCC" : lT == typeof(DateTime) ? new DateTime(2008, 5, 1) : lT == typeof(bool) ? (object)true
							: lT.IsEnum ? Enum.GetValues(lT).GetValue(1) : 1;
						// Convert.ChangeType turns the long or int value into the column's type,
						// such as decimal. Enum values already have the property's type and skip
						// it.
						lProp.SetValue(lRow, lT.IsEnum ? lVal : Convert.ChangeType(lVal, lT), null);
					}
					// Each row gets its own executor and commit, so a failed insert does not undo
					// rows already written.
					using (iExecutor lExe = Server.Instance.Persistence.GetExe())
						try { lExe.RowMgr.InsertObjects(lRow); lExe.Commit(); lTodo.Remove(lType); }
						catch (SqlException) { }
				}
			Assert.Empty(lTodo);
		}

		int[] RowCounts(long pCust)
		{
			// Reads the whole table through RetrieveAllData and counts rows whose Cust_Id equals
			// pCust. The result holds one count per ClientTables entry, in that order.
			return ClientTables().Select(t => mSrv.ITax.RetrieveAllData(t).Cast<object>().Count(r => Convert.ToInt64(t.GetProperty("Cust_Id").GetValue(r, null)) == pCust)).ToArray();
		}

		/// <summary>The tables where client B has fewer rows than client A (saves may add derived rows, as Anx_Fnl_Vals).</summary>
		string[] TablesLosingRows(long pCustA, long pCustB)
		{
			int[] lA = RowCounts(pCustA), lB = RowCounts(pCustB);
			// Only a drop counts, since more rows in B is allowed; for instance 2 rows in A
			// against 1 in B names the table.
			return ClientTables().Where((t, i) => lA[i] > lB[i]).Select(t => t.Name).ToArray();
		}

		long CustId(string pCustCd) { return mSrv.ITax.ClientRetrieve(new ReqSsnObj<string>(mSrv.Key, pCustCd)).Cust_Id; }

		[Fact]
		public void FileBackup_RestoresAsANewFileOrOverAFile_AndFileReviseCopiesIt()
		{
			// The new client's master rows exist, and SeedRows adds one row in every other client
			// table.
			long lSrc = mSrv.NewClient(mSrv.Key, "FSRC");
			SeedRows(lSrc);
			FileRestoreOptions lOpts = new FileRestoreOptions();
			lOpts.Data = mSrv.Service.FileBackup(mSrv.Key, lSrc);
			lOpts.Overwrite = false;
			lOpts.NewCustCd = "FNEW";
			// With Overwrite false, the backup is restored as a new file under NewCustCd.
			mSrv.Service.FileRestore(mSrv.Key, lOpts);
			long lNew = CustId("FNEW");
			Assert.Equal(new string[0], TablesLosingRows(lSrc, lNew));

			// The counts are taken before the overwrite so they can be compared after it.
			int[] lCounts = RowCounts(lNew);
			lOpts.Overwrite = true;
			lOpts.CustId = lNew;
			// Overwrite with CustId set restores onto that existing file instead of creating one.
			mSrv.Service.FileRestore(mSrv.Key, lOpts);
			Assert.Equal(lCounts, RowCounts(lNew));	// replaced, not added to

			// FileRevise copies lSrc straight to the new code, with no backup bytes passed.
			FileRestoreOptions lRevise = new FileRestoreOptions();
			lRevise.SessionKey = mSrv.Key;
			lRevise.CustId = lSrc;
			lRevise.NewCustCd = "FREV";
			Assert.True(mSrv.Service.FileRevise(mSrv.Key, lRevise));
			Assert.Equal(new string[0], TablesLosingRows(lSrc, CustId("FREV")));
		}

		#endregion

		[Fact]
		public void Files_AreSavedListedFetchedAndDeleted_InsideTheirFoldersOnly()
		{
			byte[] lData = Encoding.ASCII.GetBytes("data");
			// The true flag allows overwriting; the second XML save below passes false on an
			// existing name and is refused.
			mSrv.Service.SaveFileWithServer("out.txt", lData, true);
			Assert.Contains(mSrv.Service.FilesSavedWithServer(), f => f.Name == "out.txt");
			Assert.Equal(lData, mSrv.Service.GetFileFromServer("out.txt"));
			mSrv.Service.DeleteFileFromServer(new ReqSsnObj<string>(mSrv.Key, "out.txt"));
			Assert.DoesNotContain(mSrv.Service.FilesSavedWithServer(), f => f.Name == "out.txt");

			mSrv.Service.SaveXmlFileWithServer("ret.xml", lData, true);
			Assert.Throws<RemoteServerException>(() => mSrv.Service.SaveXmlFileWithServer("ret.xml", lData, false));
			// XML files land in ConstantsPath.PathXml, not the general folder.
			Assert.True(File.Exists(Path.Combine(ConstantsPath.PathXml, "ret.xml")));

			// TDS text files are kept under a number, 4 here, and are listed and fetched by that
			// same number.
			mSrv.Service.SaveTdsTxtFileWithServer(4, "q1.txt", lData, true);
			Assert.Contains(mSrv.Service.TdsFilesSavedWithServer(4), f => f.Name == "q1.txt");
			Assert.Equal(lData, mSrv.Service.GetTdsFileFromServer(4, "q1.txt"));

			// Names that climb out of the folder with "../" are refused for fetch, save and delete
			// alike.
			Assert.Throws<RemoteServerException>(() => mSrv.Service.GetFileFromServer("../SdfData/" + ConstCs.SqlCeDbFileName));
			Assert.Throws<RemoteServerException>(() => mSrv.Service.SaveFileWithServer("../x.txt", lData, true));
			Assert.Throws<RemoteServerException>(() => mSrv.Service.DeleteFileFromServer(new ReqSsnObj<string>(mSrv.Key, "../tests.log")));
		}

		[Fact]
		public void MigrateClientSave_AddsLastYearsClientAsANewFile()
		{
			// The client comes in as last year's types from the 0708 libraries.
			cs_Fa.Library0708.MigrationItInfo lOld = new cs_Fa.Library0708.MigrationItInfo();
			lOld.ClyM_Data = new cyraVel.Library0708.Mst_Cly_Off();
			lOld.ClyM_Data.Cust_Cd = "MIG1";
			lOld.ClyM_Data.Cust_Nm = "LAST YEAR CLIENT";
			lOld.CustCd_Old = "MIG1";
			MigrationItCmmnInfo lCommon = new MigrationItCmmnInfo();
			ReqGroup lGroups = new ReqGroup();
			lGroups.SessionKey = mSrv.Key;
			// This year's groups go in as the common data for the migration.
			lCommon.ClyM_Grp = mSrv.ITax.GroupsRetrieve(lGroups).Groups;

			// The call returns the new file's Cust_Id, which is used to read the client back.
			long lId = mSrv.ITax.MigrateClientSave(new ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>(mSrv.Key, lCommon, lOld));

			Assert.Equal("LAST YEAR CLIENT", mSrv.ITax.ClientRetrieve(lId).Cust_Nm);
		}

		[Fact]
		public void Query_AndRetrieveAllData_ReadTheTables()
		{
			// Query runs raw SQL and returns a DataTable; TST is the client seeded with the
			// server.
			System.Data.DataTable lTable = mSrv.Service.Query(new ReqSsnObj<string>(mSrv.Key, "SELECT Cust_Cd FROM Mst_Cly_Off"));
			Assert.Contains(lTable.Rows.Cast<System.Data.DataRow>(), r => (string)r["Cust_Cd"] == "TST");
			Assert.Contains(mSrv.All<Mst_Staff>(), s => s.Staff_Cd == "ADMIN");
		}

		/// <summary>An argument for a Retrieve call on the seeded client (Cust_Id 1) in the ADMIN session.</summary>
		object Arg(Type pType)
		{
			// Simple types get fixed values that point at client 1 or its code TST.
			if (pType == typeof(long)) return 1L;
			if (pType == typeof(int)) return 1;
			if (pType == typeof(string)) return "TST";
			if (pType == typeof(Type)) return typeof(Mst_Cly_Off);
			// Arrays get one element, built by the same rules as their element type.
			if (pType.IsArray) { Array lArr = Array.CreateInstance(pType.GetElementType(), 1); lArr.SetValue(Arg(pType.GetElementType()), 0); return lArr; }
			// Other types are built through their constructor with the fewest parameters, each
			// argument filled recursively.
			ConstructorInfo lCtor = pType.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
			object lArg = lCtor.Invoke(lCtor.GetParameters().Select(p => Arg(p.ParameterType)).ToArray());
			ReqSsnKey lReq = lArg as ReqSsnKey;
			// Requests carrying a session get the ADMIN key and client 1 after construction,
			// whatever their constructor set.
			if (lReq != null) { lReq.SessionKey = mSrv.Key; lReq.CustId = 1; }
			if (lArg is MigrationItInfo) ((MigrationItInfo)lArg).CustId_Old = 1;
			return lArg;
		}

		[Fact]
		public void EveryRetrieve_RunsForTheSeededClient()
		{
			// Seeding runs once per server: seeding client 1 again would repeat keys such as 1001.
			if (!mSrv.All<Anx_Sal_Mn>().Any(r => r.Cust_Id == 1))
				SeedRows(1);
			List<string> lFailed = new List<string>();
			// mSrv.Service is called through all four contracts, and every method whose name
			// contains "Retrieve" is tried.
			foreach (Type lContract in new[] { typeof(iSrvITax), typeof(iSrvcTds), typeof(iSrvcFa), typeof(iSrvcBylg) })
				foreach (MethodInfo lMethod in lContract.GetMethods().Where(m => m.Name.Contains("Retrieve")))
				{
					// Reflection wraps the service's exception in TargetInvocationException; the
					// inner one is recorded so every failing method is listed together.
					try { lMethod.Invoke(mSrv.Service, lMethod.GetParameters().Select(p => Arg(p.ParameterType)).ToArray()); }
					catch (TargetInvocationException lErr) { lFailed.Add(lContract.Name + "." + lMethod.Name + ": " + lErr.InnerException); }
				}
			Assert.True(lFailed.Count == 0, string.Join("\n\n", lFailed));
		}
	}
}
