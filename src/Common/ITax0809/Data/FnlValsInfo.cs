/*
 * Carries per-customer final amounts, each identified by a module code and a text key, and offers
 * them either as arrays or as dictionaries indexed by key. Anx_Fnl_Vals maps one row of the
 * Anx_Fnl_Vals table, keyed by Cust_Id, Module and Kiy, with a two-decimal amount. FnlValsInfo
 * wraps the rows for one module, rewrites every row's Cust_Id to its own id at construction, and
 * builds its Kiy lookup lazily on first use.
 */
using System;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using log4net;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
  [Serializable()]
  [TableAttribute(typeof(IT0809), Name = "Anx_Fnl_Vals")]
  public class Anx_Fnl_Vals : iCustId
  {
    /// <summary>
    /// Column names as the server's queries name them.
    /// </summary>
    public static class _
    {
      public const string Cust_Id = "Cust_Id";
      public const string Kiy = "Kiy";
    }

    private long mCust_Id = -1L;
    private string mModule = "";
    private string mKiy = "";
    private double mAmt = 0d;

    public Anx_Fnl_Vals() { }

    public Anx_Fnl_Vals(long pCust_Id, string pModule, string pKiy, double pAmt)
    {
      mCust_Id = pCust_Id;
      mModule = pModule;
      mKiy = pKiy;
      mAmt = pAmt;
    }

    [ColumnAttribute(Key = true)]
    [ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.NoUpdate, Delete = RefDelete.NoDelete)]
    [DataAttribute(20, NullValue = -1L)]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [DataAttribute(5, NullValue = "")]
    public string Module
    {
      get { return mModule; }
      set { mModule = value; }
    }

    [ColumnAttribute(Key = true, NotNull = true)]
    [DataAttribute(25, NullValue = "")]
    public string Kiy
    {
      get { return mKiy; }
      set { mKiy = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
    public double Amt
    {
      get { return mAmt; }
      set { mAmt = value; }
    }

    /// <summary>
    /// Filters to one customer and indexes by Kiy; Module is not part of the dictionary key, so
    /// when two matching rows share a Kiy the later one in pItems replaces the earlier. An empty
    /// array, or one with no row for pCustId, yields an empty dictionary.
    /// </summary>
    public static Dictionary<string, Anx_Fnl_Vals> GetRowsForCustId(Anx_Fnl_Vals[] pItems, long pCustId)
    {
      Dictionary<string, Anx_Fnl_Vals> ldic = new Dictionary<string, Anx_Fnl_Vals>();
      foreach (Anx_Fnl_Vals lsItem in pItems)
      {
        if (lsItem.Cust_Id == pCustId)
        {
          ldic[lsItem.Kiy] = lsItem;
        }
      }
      return ldic;
    }
  }

  [Serializable()]
  public class FnlValsInfo : ReqSsnKey
  {
    private eModules mModule = eModules.LAST;
    private long mCustId = -1L;
    private Anx_Fnl_Vals[] mFnlVals = new Anx_Fnl_Vals[0];
    private Dictionary<string, Anx_Fnl_Vals> mdicFnlVals = null;

    /// <summary>
    /// Rows passed here end with Cust_Id -1, since the overload below stamps its id onto each item.
    /// </summary>
    public FnlValsInfo(eModules pModule, Anx_Fnl_Vals[] pItems)
      : this(pModule, -1L, pItems)
    { }

    public FnlValsInfo(eModules pModule, long pCustId, Anx_Fnl_Vals[] pItems)
    {
      mModule = pModule;
      mCustId = pCustId;
      mFnlVals = pItems;
      // Mutates the caller's row objects in place, so the array passed in also ends with pCustId
      // on every row; a null array throws here.
      foreach (Anx_Fnl_Vals lsItem in mFnlVals)
      {
        lsItem.Cust_Id = pCustId;
      }
    }

    public eModules Module
    {
      get { return mModule; }
    }

    public long Cust_Id
    {
      get { return mCustId; }
    }

    public Anx_Fnl_Vals[] FinalValues
    {
      get { return mFnlVals; }
    }

    public Dictionary<string, Anx_Fnl_Vals> DicFnlVals
    {
      get
      {
        // Built once on first read and then cached; rows later replaced in FinalValues or given a
        // new Kiy are not picked up, and among duplicate Kiy values the last row wins.
        if (mdicFnlVals == null)
        {
          mdicFnlVals = new Dictionary<string, Anx_Fnl_Vals>();
          foreach (Anx_Fnl_Vals lsItem in mFnlVals)
          {
            mdicFnlVals[lsItem.Kiy] = lsItem;
          }
        }
        return mdicFnlVals;
      }
    }
  }
}
