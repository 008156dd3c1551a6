/*
 * Holds backup choices. The default filename is "cs", then the abbreviated weekday, then ".bk", so
 * under an English culture a Monday gives "csMon.bk".
 */
using System;
using tattva2.forms;

namespace BrileNex.Apps0809.Data {
  [Serializable]
  public class BackupOptions {
    private const string cPrefixFilename = "cs";
    private const string cDotExtension = ".bk";
    public string Filename = string.Empty;
    public bool Data = true;
    public bool Reports = true;
    public BackupOptions() {
      Filename = cPrefixFilename + DateTime.Now.ToString("ddd") + cDotExtension;
    }
  }
}
