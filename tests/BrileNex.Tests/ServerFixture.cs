using System;
using System.IO;
using System.Linq;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.EnterpriseService;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>
	/// The server started in this process on a new database, reached over remoting on 127.0.0.1
	/// through the client's own connection class.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		public readonly SrvConnectivity Connection = new SrvConnectivity();

		public ServerFixture() : this(true) { }

		/// <summary>pLogin: log ADMIN in here (the trial licence allows one session at a time).</summary>
		protected ServerFixture(bool pLogin)
		{
			log4net.Config.BasicConfigurator.Configure(new log4net.Appender.FileAppender(
				new log4net.Layout.SimpleLayout(), Path.Combine(ConstantsPath.PathAppHome, "tests.log")));
			if (Directory.Exists(ConstantsPath.PathDb))
				Directory.Delete(ConstantsPath.PathDb, true);
			Server.Instance.Start();
			Connection.ConnectToServer();
			Assert.True(Connection.ServerIsConnected);
			if (pLogin) Key = Login("ADMIN", "admin");
		}

		/// <summary>The session of ADMIN, logged in once: the trial licence allows one session.</summary>
		public long Key { get; protected set; }

		public iService Service { get { return Connection.RemoteObject; } }
		public iSrvAccessMgmt Access { get { return (iSrvAccessMgmt)Connection.RemoteObject; } }
		public iSrvITax ITax { get { return (iSrvITax)Connection.RemoteObject; } }

		public long Login(string pUsr, string pPwd)
		{
			return Access.Login(new ReqUserMgmt(pUsr, pPwd)).Info.SessionKey;
		}

		/// <summary>A new client (File #) saved on the server; returns its id.</summary>
		public long NewClient(long pSsnKey, string pCustCd)
		{
			Mst_Cly_Off lCly = new Mst_Cly_Off();
			lCly.Cust_Cd = pCustCd;
			lCly.Cust_Nm = "CLIENT " + pCustCd;
			lCly.Grp_Id = 1;
			return ITax.ClientSave(new ReqSsnObj<Mst_Cly_Off>(pSsnKey, lCly));
		}

		public T[] All<T>() { return ((T[])ITax.RetrieveAllData(typeof(T))); }

		public virtual void Dispose()
		{
			if (Key > 0) Access.Logout(new ReqSsnKey(Key));
			Connection.DisconnectFromServer();
			Server.Instance.Stop();
		}
	}

	[CollectionDefinition("Server")]
	public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
