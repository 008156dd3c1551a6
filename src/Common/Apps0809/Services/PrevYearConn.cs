using cyraVel.Library0708;
using BrileNex.Apps0809.Library;
using cs_Fa.Library0708;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Services
{
	/// <summary>
	/// 2009: Class that does the Server Communication, connection and protected members
	/// </summary>
	internal class PrevYearConn
	{
		/// <summary>
		/// Property Member
		/// </summary>
		public ServerConnectivity0708 Conn = null;
		/// <summary>
		/// Property Member
		/// </summary>
		public iEnterpriseRemoteServer ItServer = null; 
		/// <summary>
		/// Property Member
		/// </summary>
		public iEnterpriseRemoteFaServer FaServer = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public PrevYearConn(string pSrvrAddrs)
		{
			// An address without content falls back to localhost.
			if (!pSrvrAddrs.HasContent())
			{
				pSrvrAddrs=@"localhost";
			}
			Conn = new ServerConnectivity0708(pSrvrAddrs);
			Conn.ConnectToServer();
			ItServer = Conn.RemoteServer;
			// This is the same remote object as ItServer, seen through the Fa interface; the cast
			// throws if the object does not implement it.
			FaServer = (iEnterpriseRemoteFaServer)Conn.RemoteServer;
		} //constructor
	} //class
}
