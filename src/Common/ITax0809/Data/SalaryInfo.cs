/*
 * Holds salary data. Anx_Sal_Mn maps one employer row with its key and column attributes and
 * carries three arrays of Anx_Sal_Othr detail rows, sorted by P_Fix_Cd prefix. SalaryInfo keeps
 * the employer rows. AddSalariesOthr attaches loaded detail rows to their employer by Co_Ctr, and
 * SetNumbering renumbers employers from 1, then passes Cust_Id and Co_Ctr down to every detail row
 * through SetKeys. Tds and HasData are read straight from the employer array.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using tattva2.sql;
using tattva2.forms;
using tattva2;
using log4net;

namespace BrileNex.ITax0809.Data
{
  [Serializable()]
  [TableAttribute(typeof(IT0809), Name = "Anx_Sal_Mn")]
  public class Anx_Sal_Mn
  {
    /// <summary>
    /// -1 matches the NullValue declared on Cust_Id, so a new row reads as having no customer yet.
    /// </summary>
    private long mCust_Id = -1;
    private int mCo_Ctr = 0;
    private string mCo_Name = "";
    /// <summary>
    /// Starts at 3, so Govt_YN yields "2" until Catgory is set to 1.
    /// </summary>
    private int mCatgory = 3;
    private int mDrctor_YN = 1;
    private double mProf_Tax = 0;
    private double mTDS = 0;
    /// <summary>
    /// Starts as a full twelve months.
    /// </summary>
    private int mMnths_Wrkd = 12;
    private string mCo_Addrs = "";
    private string mCo_City = "";
    private int mCo_State = 0;
    private string mCo_Pin = "";
    private double mSal_Amt = 0;
    private string mEmplyr_PAN = "";

    // additional allowances, db table = "Anx_Sal_Othr", pfix_cd's are prefixed with 01_Mn
    private Anx_Sal_Othr[] mOthersAllc = new Anx_Sal_Othr[0];
    // perquisites, db table = "Anx_Sal_Othr", pfix_cd's are prefixed with 01Prk
    private Anx_Sal_Othr[] mOthersPrqs = new Anx_Sal_Othr[0];
    // special dedns, db table = "Anx_Sal_Othr", pfix_cd's are prefixed with 01Ddn
    private Anx_Sal_Othr[] mOthersDedn = new Anx_Sal_Othr[0];

		public Anx_Sal_Mn()
		{
		}

    #region "public properties --db columns--"
    /// <summary>
    /// Cust_Id and Co_Ctr together form the row key, and SetKeys assigns both.
    /// </summary>
    [DataAttribute(20, NullValue = -1L)]
    [ColumnAttribute(Key = true, NotNull = true), ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.None, Delete = RefDelete.None)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [DataAttribute(2, NullValue = 0)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public int Co_Ctr
    {
      get { return mCo_Ctr; }
      set { mCo_Ctr = value; }
    }

    [DataAttribute(50, NullValue = "")]
    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string Co_Name
    {
      get { return mCo_Name; }
      set { mCo_Name = value; }
    }

    [ColumnAttribute(NotNull = true)]
    [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(1, NullValue = 0)]
    public int Catgory
    {
      get { return mCatgory; }
      set { mCatgory = value; }
    }

    [ColumnAttribute(NotNull = true)]
    [DataAttribute(1, NullValue = 0)]
    [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public int Drctor_YN
    {
      get { return mDrctor_YN; }
      set { mDrctor_YN = value; }
    }

    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    [ColumnAttribute(NotNull = false)]
    [DataAttribute(15, Decimals = 2, NullValue = 0d)]
    public double Prof_Tax
    {
      get { return mProf_Tax; }
      set { mProf_Tax = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [DataAttribute(15, Decimals = 2, NullValue = 0d)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public double TDS
    {
      get { return mTDS; }
      set { mTDS = value; }
    }

    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    [ColumnAttribute(NotNull = true)]
    public int Mnths_Wrkd
    {
      get { return mMnths_Wrkd; }
      set { mMnths_Wrkd = value; }
    }

    [DataAttribute(140, NullValue = "")]
    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string Co_Addrs
    {
      get { return mCo_Addrs; }
      set { mCo_Addrs = value; }
    }

    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    [ColumnAttribute(NotNull = false)]
    [DataAttribute(25, NullValue = "")]
    public string Co_City
    {
      get { return mCo_City; }
      set { mCo_City = value; }
    }

    [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(3, NullValue = 0)]
    [ColumnAttribute(NotNull = false)]
    public int Co_State
    {
      get { return mCo_State; }
      set { mCo_State = value; }
    }

    [DataAttribute(6, NullValue = "")]
    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    public string Co_Pin
    {
      get { return mCo_Pin; }
      set { mCo_Pin = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    [DataAttribute(15, Decimals = 2, NullValue = 0d)]
    public double Sal_Amt
    {
      get { return mSal_Amt; }
      set { mSal_Amt = value; }
    }

    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
    [ColumnAttribute(NotNull = false)]
    [DataAttribute(10, NullValue = "")]
    public string Emplyr_PAN
    {
      get { return mEmplyr_PAN; }
      set { mEmplyr_PAN = value; }
    }
    #endregion

    #region: "other columns"
    public string Govt_YN
    {
      get
      {
        // Category 1 maps to "1" and every other value maps to "2". For example, the default 3
        // gives "2".
        string lRetVal = mCatgory == 1 ? "1":"2";
			  return lRetVal;
		  }
    }

    /* additional allowances, db table = "Anx_Sal_Othr", pfix_cd's are prefixed with 01_Mn */
    public Anx_Sal_Othr[] OthersAllc
    {
      get { return mOthersAllc; }
      set { mOthersAllc = value; }
    }

    /* perquisites, db table = "Anx_Sal_Othr", pfix_cd's are prefixed with 01Prk */
    public Anx_Sal_Othr[] OthersPrqs
    {
			get { return mOthersPrqs; }
			set { mOthersPrqs = value; }
		}

    /* special dedns, db table = "Anx_Sal_Othr", pfix_cd's are prefixed with 01Ddn */
    public Anx_Sal_Othr[] OthersDedn
    {
			get { return mOthersDedn; }
			set { mOthersDedn = value; }
		}
    #endregion

    /// <summary>
    /// Key assignment runs parent-first. The same Cust_Id and Co_Ctr go onto all three detail
    /// arrays so that they match this row.
    /// </summary>
    public void SetKeys(long pCustId, int pCoCtr)
    {
      Cust_Id = pCustId;
      Co_Ctr = pCoCtr;
      SetCustIdInOtherArray(mOthersDedn, pCustId, pCoCtr);
      SetCustIdInOtherArray(mOthersAllc, pCustId, pCoCtr);
      SetCustIdInOtherArray(mOthersPrqs, pCustId, pCoCtr);
      int lSubCtr = 1;
      // Only deductions are renumbered here. Each one is recoded to "01DdnOthers" with Sub_Ctr 1,
      // 2, 3 and so on, while allowances and perquisites keep their own P_Fix_Cd and Sub_Ctr.
      foreach (Anx_Sal_Othr l01SalOthr in mOthersDedn)
      {
        l01SalOthr.P_Fix_Cd = "01DdnOthers";
        l01SalOthr.Sub_Ctr = lSubCtr++;
      }
    }

    private void SetCustIdInOtherArray(Anx_Sal_Othr[] pOthers, long pCustId, int pCoCtr)
    {
      // Null or empty arrays are skipped, so a detail array set to null does not fail here.
      if (pOthers != null && pOthers.Length > 0)
      {
        foreach (Anx_Sal_Othr lOthrInfo in pOthers)
        {
          lOthrInfo.Cust_Id = pCustId;
          lOthrInfo.Co_Ctr = pCoCtr;
        }
      }
    }
  }

  [Serializable()]
  public class SalaryInfo : ReqSsnKey
  {
    private static ILog sLogger = LogManager.GetLogger(typeof(SalaryInfo));

    public bool UpdateInTds = false;
    #region: "salary mn"
    public Anx_Sal_Mn[] SalariesMn = new Anx_Sal_Mn[0];
    public Anx_Notes AnxNotes = new Anx_Notes();
    public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
    public Mst_Partic[] MasterParticNotes = new Mst_Partic[0]; 
    #endregion

    #region: collection methods
    public void AddSalariesOthr(Anx_Sal_Othr[] pOthr)
    {
      // lMap finds an employer by Co_Ctr, and lMap2 collects that employer's detail rows, keyed by
      // the employer object itself.
      Dictionary<int, Anx_Sal_Mn> lMap = new Dictionary<int, Anx_Sal_Mn>();
      Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>> lMap2 = new Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>>();
      Anx_Sal_Mn lSalMn;
      Anx_Sal_Othr lSalDtl;
      List<Anx_Sal_Othr> lList, lList01Mn, lList01Prk, lList01Dedn;
      foreach (Anx_Sal_Mn lItem in SalariesMn)
      {
        lSalMn = lItem;
        // If two employers share a Co_Ctr, the later one takes the key. The earlier one keeps an
        // empty list and ends up with empty detail arrays.
        lMap[lSalMn.Co_Ctr] = lSalMn;
        lMap2[lSalMn] = new List<Anx_Sal_Othr>();
      }
      foreach (Anx_Sal_Othr lItem in pOthr)
      {
        lSalDtl = lItem;
        // A detail row whose Co_Ctr has no employer row makes the lMap lookup throw
        // KeyNotFoundException.
        lMap2[lMap[lSalDtl.Co_Ctr]].Add(lSalDtl);
      }
      foreach (Anx_Sal_Mn lItem in lMap2.Keys )
      {
        lSalMn = lItem;
        // Employers with no detail rows still pass through here, and their three arrays are
        // replaced with empty ones.
        lList = lMap2[lSalMn];
        lList01Mn = new List<Anx_Sal_Othr>();
        lList01Prk = new List<Anx_Sal_Othr>();
        lList01Dedn = new List<Anx_Sal_Othr>();
        foreach (Anx_Sal_Othr lItem1 in lList)
        {
          lSalDtl = lItem1;
          // The first five characters pick the array. A P_Fix_Cd shorter than five characters
          // throws ArgumentOutOfRangeException.
          switch (lSalDtl.P_Fix_Cd.Substring(0, 5))
          {
            case "01_Mn":
              lList01Mn.Add(lSalDtl);
              break;
            case "01Prk":
              lList01Prk.Add(lSalDtl);
              break;
            case "01Ddn":
              lList01Dedn.Add(lSalDtl);
              break;
            default:
              // Rows with an unknown prefix are logged and dropped from all three arrays.
              sLogger.Warn("unfiltered: ["+lSalDtl.P_Fix_Cd+"]");
              break;
          }
        }
        lSalMn.OthersDedn = lList01Dedn.ToArray();
        lSalMn.OthersAllc = lList01Mn.ToArray();
        lSalMn.OthersPrqs = lList01Prk.ToArray();
      }
    }

    public void SetNumbering(long pCustId)
    {
      // Employers are numbered from 1 in array order, and this replaces the loaded Co_Ctr values
      // that AddSalariesOthr grouped by.
      int lCoCtr = 1;
      foreach (Anx_Sal_Mn lSal in SalariesMn)
      {
        lSal.SetKeys(pCustId, lCoCtr++);
      }
      // The notes row gets the same customer and the SAL module, but no Co_Ctr.
      AnxNotes.Cust_Id = pCustId;
      AnxNotes.Module = eModules.SAL.ToString();
    }
    #endregion

    #region: public attributes
    public bool HasData
    {
      get
      {
        // Gives true as soon as one employer row exists, whatever its amounts are.
        return (SalariesMn.Length > 0);
      }
    }

    public double Tds
    {
      get
      {
        // Adds up TDS across all employers. With no employers the total is 0.
        double lRetVal = 0d;
        foreach (Anx_Sal_Mn lSalInf in SalariesMn)
        {
          lRetVal += lSalInf.TDS;
        }
        return lRetVal;
      }
    }
    #endregion
  }

}
