/*
 * Restore choices. Each flag is reachable both through its public field and through a CheckBox
 * property, while the filename has only its field.
 */
using System;
using tattva2.forms;

namespace BrileNex.Apps0809.Data {
  [Serializable]
  public class RestoreOptions {
    public string mFilename = string.Empty;
    public bool mRestoreTax = true;
    public bool mRestoreReports = true;

    [CheckBox]
    public bool RestoreTax {
      get { return mRestoreTax; }
      set { mRestoreTax = value; }
    }
    [CheckBox]
    public bool RestoreReports {
      get { return mRestoreReports; }
      set { mRestoreReports = value; }
    }
  }
}
