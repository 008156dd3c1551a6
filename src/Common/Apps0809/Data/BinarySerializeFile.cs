/*
 * Request payloads that carry a session key, with file-restore settings built on top. Both keys
 * read -1 until they are set.
 */
using System;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Data
{
  [Serializable]
  public class ReqSsnKey
  {
    public long SessionKey=-1;
    public long CustId=-1;
    public ReqSsnKey() { }
    /// <summary>
    /// Sets only the session key, so CustId stays -1.
    /// </summary>
    public ReqSsnKey(long pKey) { SessionKey = pKey; }
  }

  [Serializable]
  public class FileRestoreOptions : ReqSsnKey
  {
    public byte[] Data = new byte[0];
    public bool CopyData = true;
    public bool Overwrite = true;
    public string NewCustCd = "";
  }
}
