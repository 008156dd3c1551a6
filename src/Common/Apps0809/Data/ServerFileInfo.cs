/*
 * Copies a FileInfo's names and timestamps into a serializable snapshot, so later changes to the
 * file are not reflected.
 */
using System;
using System.IO;

namespace BrileNex.Apps0809.Data {
  [Serializable]
  public class ServerFileInfo {
    /// <summary>
    /// The field initializers below run before this body, so these assignments take effect. A null
    /// pFi throws NullReferenceException.
    /// </summary>
    public ServerFileInfo(FileInfo pFi) {
      mFullName = pFi.FullName;
      mName = pFi.Name;
      mCreateTime = pFi.CreationTime;
      mLastWriteTime = pFi.LastWriteTime;
    }
    private string mFullName = string.Empty;
    private string mName = string.Empty;
    private DateTime mCreateTime = new DateTime();
    private DateTime mLastWriteTime = new DateTime();
    public string FullName {
      get { return mFullName; }
      set { mFullName = value; }
    }
    public string Name {
      get { return mName; }
      set { mName = value; }
    }
    public DateTime CreateTime {
      get { return mCreateTime; }
      set { mCreateTime = value; }
    }
    public DateTime LastWriteTime {
      get { return mLastWriteTime; }
      set { mLastWriteTime = value; }
    }
  }
}
