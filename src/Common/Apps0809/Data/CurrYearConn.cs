/*
 * Opens a server connection during construction and keeps both the connection and its remote
 * object, cast to iSrvITax.
 */
using System;
using BrileNex.ITax0809.Data;

namespace BrileNex.Apps0809.Data
{
  [Serializable]
  public class CurrYearConn
  {
    public CurrYearConn(string pCurrIp) : this(pCurrIp, BrileNex.Apps0809.Library.UtilsApp.AssemblyVersion) { }
    public iSrvConnectivity Conn=null;
    public iSrvITax ITax = null;
    public CurrYearConn(string pCurrIp, string pVersion)
    {
      // A null or empty address falls back to localhost. The address must be set before
      // ConnectToServer runs.
      if (!BrileNex.Apps0809.Library.UtilsString.HasContent(pCurrIp))
        pCurrIp = "localhost";
      Conn = new SrvConnectivity(pVersion);
      Conn.IpAddress = pCurrIp;
      Conn.ConnectToServer();
      ITax = (iSrvITax)Conn.RemoteObject;
    }
  }
}
