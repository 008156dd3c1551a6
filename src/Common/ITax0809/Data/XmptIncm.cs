/*
 * Groups exempt and related income rows by P_Fix_Cd for saving and display. Each info class takes
 * loaded rows through an Add or Split method, then a SetCustIdModule call stamps customer and
 * module on its rows and notes before saving. The two List-based collections give filtered views
 * by code, sorting and an M_Amt1 total. Xmpt11Collection also records two spent amounts as a side
 * effect of its indexer.
 */
using System;
using System.Collections.Generic;
using log4net;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using tattva2.text;
using tattva2.dbg;
using tattva2.math;

namespace BrileNex.ITax0809.Data
{
	[Serializable()]
	public class XmptIncmInfo : ReqSsnKey
	{
    private static ILog sLogger = LogManager.GetLogger(typeof(XmptIncmInfo));

    #region: "other incomes"
    public Anx_Misc_Prm[] XmptIMn = new Anx_Misc_Prm[0];
    public Anx_Notes AnxNotes = new Anx_Notes();
    public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
    public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
    #endregion

    #region: collection methods
    public void AddXmptIncms(Anx_Misc_Prm[] pModul)
    {
      // The array is kept as given, without filtering or copying into a new array.
      XmptIMn = pModul;
    }

    public void SetCustIdModule(long pCustId)
    {
      foreach (Anx_Misc_Prm lXmpt in XmptIMn)
      {
        lXmpt.Cust_Id = pCustId;
        lXmpt.Module = eModules.LXmtI.ToString();
      }
      AnxNotes.Cust_Id = pCustId;
      AnxNotes.Module = eModules.LXmtI.ToString();
    }

    #region: public attributes
    public bool HasData
    {
      get
      {
        return (XmptIMn.Length > 0);
      }
    }
    #endregion
    #endregion
  }


	[Serializable()]
	public class Xmpt11Info : ReqSsnKey
	{
    private static ILog sLogger = LogManager.GetLogger(typeof(Xmpt11Info));

    #region: "DmdIncm"
    public Anx_Misc_Prm[] XmptMn = new Anx_Misc_Prm[0];
    public Anx_Misc_Prm[] DmdIncm = new Anx_Misc_Prm[0];

    public Anx_Notes AnxNotes = new Anx_Notes();
    public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
    public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
    #endregion

    #region: collection methods
    public void AddXmptIncms(Anx_Misc_Prm[] pModul)
    {
      List<Anx_Misc_Prm> lXmptList = new List<Anx_Misc_Prm>();
      List<Anx_Misc_Prm> lDmdXmptList = new List<Anx_Misc_Prm>();
      foreach (Anx_Misc_Prm lProp in pModul)
      {
        // Rows with a code in neither list below are dropped without a log entry.
        switch (lProp.P_Fix_Cd)
        {
          case "073_AF_15":
          case "073_AS_CT":
          case "073_ADS_EYr":
          case "073_AD_11_1":
          case "073_AA_SP11":
          case "073_11_1a":
          case "073_11_1c":
          case "073_11_1d":
          case "073_ChrRlgs":
          case "073_13a":
          case "073_Othrs":
            lXmptList.Add(lProp);
            break;

          case "074_11_1B":
          case "074_11_3":
          case "074_13":
          case "074_12_2":
          case "074_Others":
            lDmdXmptList.Add(lProp);
            break;
        }
      }
      XmptMn = lXmptList.ToArray();
      DmdIncm = lDmdXmptList.ToArray();
    }

    public void SetCustIdModule(long pCustId)
    {
      foreach (Anx_Misc_Prm lXmpt in XmptMn)
      {
        lXmpt.Cust_Id = pCustId;
        lXmpt.Module = eModules.XCT.ToString();
      }
      // DmdIncm is checked for null here, but XmptMn is not. HasData reads both arrays' Length
      // without a check.
      if (DmdIncm != null && DmdIncm.Length > 0)
      {
        foreach (Anx_Misc_Prm lXmpt in DmdIncm)
        {
          lXmpt.Cust_Id = pCustId;
          lXmpt.Module = eModules.XCT.ToString();
        }
      }
      AnxNotes.Cust_Id = pCustId;
      AnxNotes.Module = eModules.XCT.ToString();
    }

    #region: public attributes
    public bool HasData
    {
      get
      {
        return (XmptMn.Length > 0 || DmdIncm.Length > 0);
      }
    }
    #endregion
    #endregion
  }

	[Serializable()]
	public class AgrAopInfo : ReqSsnKey
	{
		#region: "AgrAopIncm"
    public Anx_Misc_Prm AgrIncm = new Anx_Misc_Prm();
    public Anx_Misc_Prm AopIncm = new Anx_Misc_Prm();
    public Anx_Misc_Prm Chp7Incm = new Anx_Misc_Prm();
		#endregion

    #region: collection methods
    public void SplitAgrAopIncm(Anx_Misc_Prm[] pModul)
    {
      // If a code appears more than once, the last row wins. A code that is missing leaves the
      // field as it was, which on a new object is a blank row.
      foreach (Anx_Misc_Prm lProp in pModul)
      {
        switch (lProp.P_Fix_Cd)
        {
          case "074_AgrIncm":
            AgrIncm = lProp;
            break;
          case "074_AopIncm":
            AopIncm = lProp;
            break;
          case "074_Chp7Incm":
            Chp7Incm = lProp;
            break;
        }
      }
    }

    public void SetCustIdModule(long pCustId)
    {
      AgrIncm.Cust_Id = pCustId;
      // The code is written again so that blank rows created by the field initialisers save with
      // the right P_Fix_Cd.
      AgrIncm.P_Fix_Cd = "074_AgrIncm";
      AgrIncm.Module = eModules.AgrI.ToString();
      AopIncm.Cust_Id = pCustId;
      AopIncm.P_Fix_Cd = "074_AopIncm";
      AopIncm.Module = eModules.AgrI.ToString();
      Chp7Incm.Cust_Id = pCustId;
      Chp7Incm.P_Fix_Cd = "074_Chp7Incm";
      Chp7Incm.Module = eModules.AgrI.ToString();
    }
    #endregion
  }
  
  public class XmptIncmCollection : List<Anx_Misc_Prm>
  {
    public XmptIncmCollection()
    {
    }

    public XmptIncmCollection(IList<Anx_Misc_Prm> pItems)
      : base(pItems)
    {
    }

    /// <summary>
    /// Gives a new collection holding the matching items themselves, not copies. An unknown code
    /// gives an empty collection.
    /// </summary>
    public XmptIncmCollection this[string pFixCd]
    {
      get
      {
        XmptIncmCollection lRetVal = new XmptIncmCollection();
        foreach (Anx_Misc_Prm lItem in this)
        {
          if (pFixCd.Equals(lItem.P_Fix_Cd))
            lRetVal.Add(lItem);
        }
        return lRetVal;
      }
    }

    public void SortBySubCtr()
    {
      Sort(new Comparison<Anx_Misc_Prm>(CompareSubCtr));
    }

    private int CompareSubCtr(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
    {
      // Sorts by M_SCtr in ascending order.
      return (lFirst.M_SCtr - lSecond.M_SCtr);
    }

    public void SortByDescription()
    {
      Sort(new Comparison<Anx_Misc_Prm>(CompareDescription));
    }

    private int CompareDescription(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
    {
      // Uses string CompareTo. A null M_Desc on the left-hand item throws NullReferenceException.
      return (lFirst.M_Desc.CompareTo(lSecond.M_Desc));
    }

    public double TotalAmount
    {
      get
      {
        // Only M_Amt1 is added up. An empty collection gives 0.
        double lRetVal = 0;
        foreach (Anx_Misc_Prm lItem in this )
        {
          lRetVal += lItem.M_Amt1;
        }
        return lRetVal;
      }
    }

  }

  public class Xmpt11Collection : List<Anx_Misc_Prm>
  {
    public Xmpt11Collection()
    {
    }

    public Xmpt11Collection(IList<Anx_Misc_Prm> pItems)
      : base(pItems)
    {
    }

    /// <summary>
    /// These are set only by the indexer below, so they stay 0 until a lookup has run or a caller
    /// sets them.
    /// </summary>
    private double mAmtSpent = 0d;
    private double mAmtDmdSpent = 0d;

    public Xmpt11Collection this[string pFixCd]
    {
      get
      {
        Xmpt11Collection lRetVal = new Xmpt11Collection();
        // The loop goes through every item, whatever code is asked for, so the spent amounts are
        // picked up during any lookup. They are stored on this collection, not on the returned
        // one, and the last matching item wins.
        foreach (Anx_Misc_Prm lItem in this)
        {
          if (pFixCd.Equals(lItem.P_Fix_Cd))
            lRetVal.Add(lItem);
          if (lItem.P_Fix_Cd.Equals("073_AS_CT"))
            mAmtSpent = lItem.M_Amt1;
          if (lItem.P_Fix_Cd.Equals("073_ADS_EYr"))
            mAmtDmdSpent = lItem.M_Amt1;
        }
        return lRetVal;
      }
    }

    public double AmtSpent
    {
      get { return mAmtSpent; }
      set { mAmtSpent = value;}
    }

    public double AmtDmdSpent
    {
      get { return mAmtDmdSpent; }
      set { mAmtDmdSpent = value; }
    }

    public void SortBySubCtr()
    {
      Sort(new Comparison<Anx_Misc_Prm>(CompareSubCtr));
    }

    private int CompareSubCtr(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
    {
      return (lFirst.M_SCtr - lSecond.M_SCtr);
    }

    public double TotalAmount
    {
      get
      {
        double lRetVal = 0;
        foreach (Anx_Misc_Prm lItem in this)
        {
          lRetVal += lItem.M_Amt1;
        }
        return lRetVal;
      }
    }

  }

}
