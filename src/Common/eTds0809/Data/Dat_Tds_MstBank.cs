/*
 * Maps a bank master row to the Tds_MstBank table through tattva2 attributes and carries arrays of
 * those rows between layers. Attributes on each property set key, uniqueness, null rules, size and
 * edit mode. A static constructor builds the seed array exposed by InitialMstData, and Lvi turns a
 * row into a list-view item that points back at its record.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data.SqlClient;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
  [Serializable, Table(typeof(IT0809), Name = "Tds_MstBank")]
  public class Tds_MstBank
  {
    /// <summary>
    /// Seven zeros; the one seed row built in the static constructor uses it as its BSR code.
    /// </summary>
    public const string NilBsrCd = "0000000";
    /// <summary>
    /// The starting -1 equals the NullValue declared for Bank_Id in its Data attribute.
    /// </summary>
    private long mBank_Id = -1;
    private string mBnk_BSR_Cd = "";
    private string mBnk_Name = "";
    private string mBnk_Branch = "";
    private string mBnk_City = "";
    private string mMICR_Code = "";

    static Tds_MstBank[] sMstInitialData;
    /// <summary>
    /// Runs once before the type is first used; the array it leaves has exactly one element.
    /// </summary>
    static Tds_MstBank()
    {
      sMstInitialData = new Tds_MstBank[] { };
      List<Tds_MstBank> bns = new List<Tds_MstBank>();
      Tds_MstBank bn = null;
      bn = new Tds_MstBank(1,NilBsrCd, "NIL Challan Bank");
      bns.Add(bn);
      sMstInitialData = bns.ToArray();
    }

    /// <summary>
    /// Returns the same array on every call, so changes to its elements are seen by later callers.
    /// </summary>
    public static Tds_MstBank[] InitialMstData
    {
      get { return sMstInitialData; }
    }

    public Tds_MstBank(long pBank_Id,string pBnk_BSR_Cd, string pBnk_Name)
    {
      this.mBnk_BSR_Cd = pBnk_BSR_Cd;
      this.mBnk_Name = pBnk_Name;
    }
    public Tds_MstBank()
    {
    }

    #region Properties
    /// <summary>
    /// Key, NOT NULL, IDENTITY
    /// </summary>
    [Column(Key = true, NotNull = true, AutoIncrement = true), Data(20, NullValue = -1L),
    TextBox(DataUpdate = DataSourceUpdateMode.Never)]
    public long Bank_Id
    {
      get { return this.mBank_Id; }
      set { this.mBank_Id = value; }
    }

    [Column(Unique = true, NotNull = true), Data(10, NullValue = ""),
    TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")] 
    public string Bnk_BSR_Cd
    {
      get { return mBnk_BSR_Cd; }
      set { this.mBnk_BSR_Cd = value; }
    }

    [Column(NotNull = false), Data(50, NullValue = ""),
    TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string Bnk_Name
    {
      get { return mBnk_Name; }
      set { this.mBnk_Name = value; }
    }

    [Column(NotNull = false), Data(40, NullValue = ""),
    TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string Bnk_Branch
    {
      get { return mBnk_Branch; }
      set { this.mBnk_Branch = value; }
    }

    [Column(NotNull = false), Data(25, NullValue = ""),
    TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string Bnk_City
    {
      get { return mBnk_City; }
      set { this.mBnk_City = value; }
    }

    [Column(NotNull = false), Data(9, NullValue = ""),
    TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string MICR_Code
    {
      get { return mMICR_Code; }
      set { this.mMICR_Code = value; }
    }

    #endregion Properties
    /// <summary>
    /// Columns come in the order BSR code, name, branch, city, MICR code; Tag holds this object so
    /// a selected item leads back to its record.
    /// </summary>
    public ListViewItem Lvi()
    {
      ListViewItem lvi =
       new ListViewItem(new string[] {Bnk_BSR_Cd,
      Bnk_Name, Bnk_Branch,  Bnk_City, MICR_Code});
      lvi.Tag = this;
      return lvi;
    }
  }

  /// <summary>
  /// Both arrays start empty rather than null, so a caller can read their Length without a null
  /// check.
  /// </summary>
  [Serializable()]
  public class Tds_MstBankInfo : ReqSsnKey
  {
    public Tds_MstBank[] MstBnk_Data = new Tds_MstBank[] { };
    public Tds_MstBank[] MstBnk_Del = new Tds_MstBank[] { };
  }
}
