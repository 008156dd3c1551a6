/*
 * Models annex grids made of amount rows (Anx_ItFa) tied to master parameter codes, and
 * quantity-detail rows (Anx_ItFa_Qd) split over three grids selected by Module 1, 2 or 3.
 * ConstructGridDisplayData merges stored amount rows with the master parameter list to give one
 * display row per parameter code. ItFaInfo receives loaded rows, splits them into per-grid arrays
 * with SplitItFaModules and SplitIt_Qd, and SetDefaults then stamps customer, year and grid keys
 * on every row. SetDefaults reads only the split arrays, so it must follow the split calls or a
 * direct assignment of those arrays.
 */
using System;
using System.Windows.Forms;
using tattva2;
using tattva2.csv;
using tattva2.sql;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using log4net;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
  [Serializable()]
  [CsvAttribute]
  [TableAttribute(typeof(IT0809), Name = "Anx_ItFa")]
  public class Anx_ItFa
  {
    private long mCust_Id = -1L;
    /// <summary>
    /// Defaults to 1; ItFaInfo.SetDefaults overwrites it with the wrapper's year on every row.
    /// </summary>
    private int mYear_CN = 1;
    private string mP_Fix_Cd = "";
    private double mFa_Amt = 0;
    private int mFa_Ctr = 0;
    private string mFa_Desc = "";

    public Anx_ItFa()
    {
    }

    /// <summary>
    /// Cust_Id, Year_CN and P_Fix_Cd together form the key, so one row exists per customer, year
    /// value and parameter code; all three are excluded from CSV.
    /// </summary>
    [ColumnAttribute(Key = true, NotNull = true)]
    [ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.NoUpdate, Delete = RefDelete.NoDelete)]
    [DataAttribute(20, NullValue = -1L)]
    [CsvIgnoreAttribute]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(1)]
    [CsvIgnoreAttribute]
    public int Year_CN
    {
      get { return mYear_CN; }
      set { mYear_CN = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [ReferenceAttribute(typeof(Parameter), Update = RefUpdate.NoUpdate, Delete = RefDelete.ClearDependent)]
    [DataAttribute(20, NullValue = "")]
    [CsvIgnoreAttribute]
    public string P_Fix_Cd
    {
      get { return mP_Fix_Cd; }
      set { mP_Fix_Cd = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(2)]
    public double Fa_Amt
    {
      get { return mFa_Amt; }
      set { mFa_Amt = value; }
    }

    /// <summary>
    /// Fa_Ctr and Fa_Desc carry a DataAttribute but no ColumnAttribute, unlike the properties
    /// above.
    /// </summary>
    [DataAttribute(5, NullValue = 0)]
    public int Fa_Ctr
    {
      get { return mFa_Ctr; }
      set { mFa_Ctr = value; }
    }

    [DataAttribute(150, NullValue = "")]
    public string Fa_Desc
    {
      get { return mFa_Desc; }
      set { mFa_Desc = value; }
    }

    /// <summary>
    /// Builds one grid's display rows from the master parameter list, so the result follows master
    /// order and holds one row per parameter whose P_Code starts with pPreFix, minus any code
    /// listed in pPFxCds. Stored rows whose code is not in that list are dropped. Matching stored
    /// rows are returned as the same objects, with Fa_Desc refreshed from the master.
    /// </summary>
    public static Anx_ItFa[] ConstructGridDisplayData(Anx_ItFa[] pItems, string pPreFix, params string[] pPFxCds)
    {
      bool lAdd;
      List<Anx_ItFa> ltList = new List<Anx_ItFa>();
      foreach (Parameter lsPFix in MasterParams.Instance[pPreFix])
      {
        // Compares the first four characters, so pPreFix can only match when it is four characters
        // long; a P_Code shorter than four throws ArgumentOutOfRangeException.
        if (lsPFix.P_Code.Substring(0, 4) == pPreFix)
        {
          Anx_ItFa lRowItFa = null;
          // The first stored row with this code is used; later duplicates in pItems are ignored.
          foreach (Anx_ItFa lsItFa in pItems)
          {
            if (lsItFa.P_Fix_Cd.Equals(lsPFix.P_Fix_Cd))
            {
              lRowItFa = lsItFa;
              Parameter lsParam = MasterParams.Instance.GetByPFixCd(lsItFa.P_Fix_Cd);
              lRowItFa.Fa_Desc = lsParam.P_Items;
              break;
            }
          }
          // With no stored row, a new row with amount 0 and the master description is created so
          // every parameter still appears in the grid.
          if (lRowItFa == null)
          {
            lRowItFa = new Anx_ItFa();
            lRowItFa.P_Fix_Cd = lsPFix.P_Fix_Cd;
            lRowItFa.Fa_Desc = lsPFix.P_Items;
          }
          // Example: master codes A, B, C under the prefix, pItems holding only B with Fa_Amt 500,
          // and pPFxCds = {"C"} give [new A with 0, stored B with 500]; C is skipped here.
          lAdd = true;
          foreach (string lsPFxCd in pPFxCds)
          {
            if (lsPFxCd == lRowItFa.P_Fix_Cd)
            {
              lAdd = false;
              break;
            }
          }
          if (lAdd)
          {
            ltList.Add(lRowItFa);
          }
        }
      }
      return ltList.ToArray();
    }

    [CsvIgnoreAttribute]
    public bool RowHasValue
    {
      get
      {
        // A row counts as filled only when its amount is non-zero; a row with a description but
        // amount 0 does not.
        return (Fa_Amt != 0);
      }
    }
  }

  [Serializable()]
  public class ItFaInfo : ReqSsnKey
  {
    private int mYear_CN = 1;
    /// <summary>
    /// Each array starts empty, not null; the split methods replace them with new arrays.
    /// </summary>
    public Anx_ItFa[] FaBs = new Anx_ItFa[0];
    public Anx_ItFa[] FaPl = new Anx_ItFa[0];
    public Anx_ItFa[] FaOi = new Anx_ItFa[0];
    public Anx_ItFa_Qd[] FaQdTrdg = new Anx_ItFa_Qd[0];
    public Anx_ItFa_Qd[] FaQdRm = new Anx_ItFa_Qd[0];
    public Anx_ItFa_Qd[] FaQdFg = new Anx_ItFa_Qd[0];

    public ItFaInfo(int pYear_CN)
    {
      mYear_CN = pYear_CN;
    }

    public int Year_CN
    {
      get { return mYear_CN; }
    }

    /// <summary>
    /// Routes each row by the first four characters of its master P_Code to ItBs, ItPl or ItOi;
    /// rows with any other prefix are dropped, and all three arrays are replaced even when pModul
    /// is empty.
    /// </summary>
    public void SplitItFaModules(Anx_ItFa[] pModul)
    {
      List<Anx_ItFa> ltItBs = new List<Anx_ItFa>();
      List<Anx_ItFa> ltItPl = new List<Anx_ItFa>();
      List<Anx_ItFa> ltItOi = new List<Anx_ItFa>();
      foreach (Anx_ItFa lsItFa in pModul)
      {
        Parameter lsPrm = MasterParams.Instance.GetByPFixCd(lsItFa.P_Fix_Cd);
        if (lsPrm.P_Code.Substring(0, 4) == "ItBs")
        {
          ltItBs.Add(lsItFa);
        }
        else if (lsPrm.P_Code.Substring(0, 4) == "ItPl")
        {
          ltItPl.Add(lsItFa);
        }
        else if (lsPrm.P_Code.Substring(0, 4) == "ItOi")
        {
          ltItOi.Add(lsItFa);
        }
      }
      FaBs = ltItBs.ToArray();
      FaPl = ltItPl.ToArray();
      FaOi = ltItOi.ToArray();
    }

    /// <summary>
    /// Routes by Module 1, 2 or 3 to the three quantity grids, and any other Module drops the row.
    /// SetDefaults writes these same numbers back, so both methods must keep the same numbering.
    /// </summary>
    public void SplitIt_Qd(Anx_ItFa_Qd[] pModul)
    {
      List<Anx_ItFa_Qd> ltFaQdTrdg = new List<Anx_ItFa_Qd>();
      List<Anx_ItFa_Qd> ltFaQdRm = new List<Anx_ItFa_Qd>();
      List<Anx_ItFa_Qd> ltFaQdFg = new List<Anx_ItFa_Qd>();
      foreach (Anx_ItFa_Qd lsItFaQd in pModul)
      {
        if (lsItFaQd.Module == 1)
        {
          ltFaQdTrdg.Add(lsItFaQd);
        }
        else if (lsItFaQd.Module == 2)
        {
          ltFaQdRm.Add(lsItFaQd);
        }
        else if (lsItFaQd.Module == 3)
        {
          ltFaQdFg.Add(lsItFaQd);
        }
      }
      FaQdTrdg = ltFaQdTrdg.ToArray();
      FaQdRm = ltFaQdRm.ToArray();
      FaQdFg = ltFaQdFg.ToArray();
    }

    /// <summary>
    /// Stamps the customer id and this wrapper's Year_CN onto every row of all six arrays, since
    /// both are key columns.
    /// </summary>
    public void SetDefaults(long pCustId)
    {
      foreach (Anx_ItFa lsItFa in FaBs)
      {
        lsItFa.Cust_Id = pCustId;
        lsItFa.Year_CN = Year_CN;
        // Holds Fa_Desc within its 150-wide DataAttribute by cutting longer text to its first 149
        // characters.
        if (lsItFa.Fa_Desc.Length > 150)
        {
          lsItFa.Fa_Desc = lsItFa.Fa_Desc.Substring(0, 149);
        }
      }
      foreach (Anx_ItFa lsItFa in FaPl)
      {
        lsItFa.Cust_Id = pCustId;
        lsItFa.Year_CN = Year_CN;
        if (lsItFa.Fa_Desc.Length > 150)
        {
          lsItFa.Fa_Desc = lsItFa.Fa_Desc.Substring(0, 149);
        }
      }
      foreach (Anx_ItFa lsItFa in FaOi)
      {
        lsItFa.Cust_Id = pCustId;
        lsItFa.Year_CN = Year_CN;
        if (lsItFa.Fa_Desc.Length > 150)
        {
          lsItFa.Fa_Desc = lsItFa.Fa_Desc.Substring(0, 149);
        }
      }
      // Each quantity grid is numbered from 1 on its own, whatever Fa_Ctr the rows arrived with;
      // since Fa_Ctr is a key column with Module and P_Fix_Cd, keys stay unique per grid. Example:
      // three FaQdTrdg rows and two FaQdRm rows get Fa_Ctr 1, 2, 3 and 1, 2.
      int lCtr = 1;
      if (FaQdTrdg != null && FaQdTrdg.Length > 0)
      {
        foreach (Anx_ItFa_Qd lsFaQr in FaQdTrdg)
        {
          lsFaQr.Cust_Id = pCustId;
          lsFaQr.Year_CN = Year_CN;
          // Module is set to the grid's number and P_Fix_Cd to that grid's fixed code, so a row
          // moved between arrays takes on the keys of its new grid.
          lsFaQr.Module = 1;
          lsFaQr.P_Fix_Cd = "ItQd_Trdgs";
          lsFaQr.Fa_Ctr = lCtr++;
        }
      }
      if (FaQdRm != null && FaQdRm.Length > 0)
      {
        lCtr = 1;
        foreach (Anx_ItFa_Qd lsFaQr in FaQdRm)
        {
          lsFaQr.Cust_Id = pCustId;
          lsFaQr.Year_CN = Year_CN;
          lsFaQr.Module = 2;
          lsFaQr.P_Fix_Cd = "ItQd_RawMs";
          lsFaQr.Fa_Ctr = lCtr++;
        }
      }
      if (FaQdFg != null && FaQdFg.Length > 0)
      {
        lCtr = 1;
        foreach (Anx_ItFa_Qd lsFaQr in FaQdFg)
        {
          lsFaQr.Cust_Id = pCustId;
          lsFaQr.Year_CN = Year_CN;
          lsFaQr.Module = 3;
          lsFaQr.P_Fix_Cd = "ItQd_FGoods";
          lsFaQr.Fa_Ctr = lCtr++;
        }
      }
    }

    /// <summary>
    /// Looks only at FaBs, so data present only in FaPl, FaOi or the quantity grids still gives
    /// false.
    /// </summary>
    public bool HasData
    {
      get
      {
        return FaBs.Length > 0;
      }
    }
  }

  [Serializable()]
  [CsvAttribute]
  [TableAttribute(typeof(IT0809), Name = "Anx_ItFa_Qd")]
  public class Anx_ItFa_Qd
  {
    private long mCust_Id = -1L;
    private int mYear_CN = 1;
    private int mModule = 0;
    private int mFa_Ctr = 0;
    private string mP_Fix_Cd = "";
    private string mItm_Name = "";
    /// <summary>
    /// A new row starts with unit 999, not with the column's NullValue of 0.
    /// </summary>
    private int mItm_Unit = 999;
    private double mOpng_Stk = 0;
    private double mPrchs_Prv = 0;
    private double mSales = 0;
    private double mClsg_Stk = 0;
    private double mPrvs_Cnsmptn = 0;
    private double mYld_Fp = 0;
    private double mYld_Pc = 0;
    private double mShortg_Xcs = 0;

    /// <summary>
    /// Names of the three CSV sets; each CsvValueAttribute below lists a set that includes that
    /// property.
    /// </summary>
    public const string csvQdTrdg = "CSV-TRDG";
    public const string csvQdRawM = "CSV-RM";
    public const string csvQdFg = "CSV-FG";

    public Anx_ItFa_Qd()
    {

    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.NoUpdate, Delete = RefDelete.NoDelete)]
    [DataAttribute(20, NullValue = -1L)]
    [CsvIgnoreAttribute]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(1)]
    [CsvIgnoreAttribute]
    public int Year_CN
    {
      get { return mYear_CN; }
      set { mYear_CN = value; }
    }

    /// <summary>
    /// Module 1, 2 or 3 selects the grid, matching SplitIt_Qd and SetDefaults; together with Fa_Ctr
    /// and P_Fix_Cd it forms part of the key.
    /// </summary>
    [ColumnAttribute(Key = true, NotNull = true)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(1, NullValue = 0)]
    [CsvIgnoreAttribute]
    public int Module
    {
      get { return mModule; }
      set { mModule = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(3, NullValue = 0)]
    public int Fa_Ctr
    {
      get { return mFa_Ctr; }
      set { mFa_Ctr = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [ReferenceAttribute(typeof(Parameter), Update = RefUpdate.NoUpdate, Delete = RefDelete.ClearDependent)]
    [DataAttribute(20, NullValue = "")]
    [CsvIgnoreAttribute]
    public string P_Fix_Cd
    {
      get { return mP_Fix_Cd; }
      set { mP_Fix_Cd = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(50, NullValue = "")]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public string Itm_Name
    {
      get { return mItm_Name; }
      set { mItm_Name = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(4, NullValue = 0)]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public int Itm_Unit
    {
      get { return mItm_Unit; }
      set { mItm_Unit = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Opng_Stk
    {
      get { return mOpng_Stk; }
      set { mOpng_Stk = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Prchs_Prv
    {
      get { return mPrchs_Prv; }
      set { mPrchs_Prv = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Sales
    {
      get { return mSales; }
      set { mSales = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Clsg_Stk
    {
      get { return mClsg_Stk; }
      set { mClsg_Stk = value; }
    }

    //start rm fields
    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Prvs_Cnsmptn
    {
      get { return mPrvs_Cnsmptn; }
      set { mPrvs_Cnsmptn = value; }
    }

    /// <summary>
    /// Yld_Fp and Yld_Pc belong to the csvQdRawM set only, while Prvs_Cnsmptn is in both csvQdFg
    /// and csvQdRawM.
    /// </summary>
    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Yld_Fp
    {
      get { return mYld_Fp; }
      set { mYld_Fp = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Yld_Pc
    {
      get { return mYld_Pc; }
      set { mYld_Pc = value; }
    }
    //end rm fields

    //Shortg_Xcs is common for all grids
    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    [CsvValueAttribute(Set = csvQdTrdg)]
    [CsvValueAttribute(Set = csvQdFg)]
    [CsvValueAttribute(Set = csvQdRawM)]
    public double Shortg_Xcs
    {
      get { return mShortg_Xcs; }
      set { mShortg_Xcs = value; }
    }

    public bool RowHasValue
    {
      get
      {
        // Requires a name with content and a non-zero sum of the four stock and sales amounts;
        // Prvs_Cnsmptn, the yields and Shortg_Xcs are not checked. The sum can cancel: Opng_Stk
        // 100 and Sales -100 with the rest 0 total 0, so the row counts as empty.
        return UtilsString.HasContent(Itm_Name) &&
          (Opng_Stk + Prchs_Prv + Sales + Clsg_Stk) != 0;
      }
    }
  }
}
