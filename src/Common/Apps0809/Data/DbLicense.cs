/*
 * Table row for license data. The static InitialLicense supplies one default row with empty
 * license text and a count of 15.
 */
using System;
using BrileNex.Apps0809.Library;
using tattva2;
using tattva2.sql;

namespace BrileNex.Apps0809.Data {
  [Serializable]
  [TableAttribute(typeof(LicenseSchema))]
  public class DbLicense {
    private string mDbLicense = string.Empty;
    private int mCount = 15;

    [InitialDataAttribute]
    public static DbLicense[] InitialLicense { get { return sLicense; } }

    [DataAttribute] [ColumnAttribute]
    public string LicenseData {
      get { return mDbLicense; }
      set { mDbLicense = value; }
    }
    [DataAttribute(2)] [ColumnAttribute]
    public int Count {
      get { return mCount; }
      set { mCount = value; }
    }

    /// <summary>
    /// A single shared instance, so any change made through InitialLicense is seen by every later
    /// reader.
    /// </summary>
    private static DbLicense[] sLicense = {new DbLicense()};
  }
}
