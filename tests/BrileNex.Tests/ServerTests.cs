/*
 * Checks the started server's schema and initial data, a refused login, client deletion with its
 * dependent rows, and a full backup restored over a later delete. Every test shares ServerFixture
 * and its ADMIN session.
 */
using System;
using System.Linq;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.EnterpriseService;
using BrileNex.eTds0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>The server: start, login and sessions, data kept, backup and restore.</summary>
	[Collection("Server")]
	public class ServerTests
	{
		readonly ServerFixture mSrv;
		public ServerTests(ServerFixture pSrv) { mSrv = pSrv; }

		[Fact]
		public void Start_CreatesTheSchemaWithItsInitialData()
		{
			Assert.Equal(ServerState.Started, Server.Instance.State);
			long lKey = mSrv.Key;
			// A positive key means ADMIN's session was opened when the fixture started.
			Assert.True(lKey > 0);
			// The staff list leaves out ADMIN, who is logged in; the other seeded user is there.
			Assert.Contains(mSrv.Access.StaffRetrieve(new ReqUserMgmt(lKey)).Staffs, s => s.Staff_Cd == "TU");
			// The service is cast because it also implements the TDS and FA contracts.
			Tds_MstBankInfo lBanks = ((iSrvcTds)mSrv.Service).TdsMstBankRetrieve(new Tds_MstBankInfo());
			Assert.Contains(lBanks.MstBnk_Data, b => b.Bnk_BSR_Cd == "0000000");
			Assert.NotEmpty(((iSrvcFa)mSrv.Service).FaMstGrpRetrieve(new FaMstGrpInfo()).MstGrpMn);
			Assert.NotEmpty(mSrv.All<Fa_Mst_Acc>());
		}

		[Fact]
		public void Login_WithAWrongPassword_IsRefused()
		{
			Assert.Throws<AuthenticationException>(() => mSrv.Login("ADMIN", "wrong"));
		}

		[Fact]
		public void ClientDelete_RemovesTheClientWithItsDependentRows()
		{
			long lKey = mSrv.Key;
			long lId = mSrv.NewClient(lKey, "DEL1");
			Mst_Cly_Off lCly = mSrv.ITax.ClientRetrieve(lId);
			Assert.Equal("DEL1", lCly.Cust_Cd);
			// NewClient also writes Mst_Cly_Ret rows, which the delete must remove with the
			// client.
			Assert.Contains(mSrv.All<Mst_Cly_Ret>(), r => r.Cust_Id == lId);

			mSrv.ITax.ClientDelete(new ReqSsnObj<Mst_Cly_Off>(lKey, lCly));

			Assert.DoesNotContain(mSrv.ITax.ClientsRetrieve(), c => c.Cust_Id == lId);
			Assert.DoesNotContain(mSrv.All<Mst_Cly_Ret>(), r => r.Cust_Id == lId);
		}

		[Fact]
		public void Restore_OfABackup_BringsBackADeletedClient()
		{
			long lKey = mSrv.Key;
			long lId = mSrv.NewClient(lKey, "BAK1");
			BackupOptions lOpts = new BackupOptions();
			// Backing up without reports keeps the zip to the database, and the restore below
			// matches this with RestoreReports false.
			lOpts.Reports = false;
			byte[] lZip = mSrv.Service.Backup(lOpts);
			mSrv.ITax.ClientDelete(new ReqSsnObj<Mst_Cly_Off>(lKey, mSrv.ITax.ClientRetrieve(lId)));
			Assert.DoesNotContain(mSrv.ITax.ClientsRetrieve(), c => c.Cust_Cd == "BAK1");

			RestoreOptions lRestore = new RestoreOptions();
			lRestore.RestoreReports = false;
			// Restore replaces the database with the one in the zip, which was taken before the
			// delete.
			mSrv.Service.Restore(lRestore, lZip);

			Assert.Contains(mSrv.ITax.ClientsRetrieve(), c => c.Cust_Cd == "BAK1");
		}
	}
}
