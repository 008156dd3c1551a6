/*
 * Migration call arguments carried alongside the inherited session and customer keys.
 */
using System;

namespace BrileNex.Apps0809.Data
{
  [Serializable]
  public class MigrationRequest : ReqSsnKey {
    public string CustCd = string.Empty;
    public bool Overwrite = true;
    public string IpAddress = null;
  }
}
