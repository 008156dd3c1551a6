/*
 * Client-side settings exposed as get/set properties over backing fields, with attributes that
 * control how a property grid shows them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace BrileNex.Apps0809.Data {
  public class ClientProps {
    string[] mIpAddresses = new string[0];
    Size mLastFormSize = new Size(0,0);
    string mOpenOfficePath = @"c:\program files\openoffice.org 2.0";
    bool mEscapeKey = true;
    public string[] IpAddresses {
      get { return mIpAddresses; }
      set { mIpAddresses = value; }
    }

    /// <summary>
    /// Hidden from property grids but still readable and writable in code.
    /// </summary>
    [Browsable(false)]
    public Size LastFormSize {
      get { return mLastFormSize; }
      set { mLastFormSize = value; }
    }

    /// <summary>
    /// FolderNameEditor gives a folder picker in a property grid. The Obsolete error flag makes any
    /// use of the property fail to compile.
    /// </summary>
    [Editor(typeof(FolderNameEditor), typeof(UITypeEditor)),
      Obsolete("Don't use this property", true)]
    public string OpenOfficePath {
      get { return mOpenOfficePath; }
      set { mOpenOfficePath = value; }
    }

    public bool EscapeKey {
      get { return mEscapeKey; }
      set { mEscapeKey = value; }
    }
  }
}
