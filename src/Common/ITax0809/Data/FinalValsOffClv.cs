/*
 * Describes income items as public static fields of a type that carry FnlValsDescAttribute.
 * GetFnlValsDesc collects these through reflection. Each descriptor can render itself as a
 * ListView item or a tree node whose Tag points back to the descriptor, and descriptors sort by
 * the attribute's Group and then its Index. IncomeItemCondition pairs a descriptor with a
 * comparison and a value string. FnlIncomeSummaryInfo carries, for each client, amounts keyed by
 * string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using tattva2.forms;
using tattva2.utils;
using cyraVel.Library0708;
using tattva2;
using tattva2.sql;
using tattva2.forms.ex;

namespace BrileNex.ITax0809.Data
{
  [Serializable]
  public class FnlValsDesc : IComparable
  {
    #region Static methods

    /// <summary>
    /// Only public static fields are examined. Matches are appended to lCollection without clearing
    /// it, so repeated calls add duplicates.
    /// </summary>
    public static void GetFnlValsDesc(Type pType, FnlValsDescColl lCollection)
    {
      BindingFlags lFlags = BindingFlags.Public | BindingFlags.Static;
      Type lType = typeof(FnlValsDescAttribute);
      foreach (FieldInfo lFieldInfo in pType.GetFields(lFlags))
      {
        FnlValsDescAttribute lAttr =
          (FnlValsDescAttribute)System.Attribute.GetCustomAttribute(lFieldInfo, lType);
        if (lAttr != null)
        {
          lCollection.Add(new FnlValsDesc(lAttr, lFieldInfo));
        }
      }
    }
    #endregion

    #region Fields

    FnlValsDescAttribute mAttr = null;
    FieldInfo mField = null;

    #endregion

    #region Constructor

    public FnlValsDesc(FnlValsDescAttribute pAttr, FieldInfo pField)
    {
      mAttr = pAttr;
      mField = pField;
    }

    #endregion

    #region Properties

    public FnlValsDescAttribute Attribute
    {
      get { return mAttr; }
    }

    public FieldInfo Field
    {
      get { return mField; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Reads the static field with a null target and casts the result to string, so a field of any
    /// other type throws InvalidCastException.
    /// </summary>
    public string GetValue()
    {
      return (string)mField.GetValue(null);
    }

    /// <summary>
    /// Tag holds this descriptor, so a selection handler can recover it from the item.
    /// </summary>
    public ListViewItem Lvi()
    {
      ListViewItem lLvi = new ListViewItem(mAttr.Desc);
      lLvi.Tag = this;
      return lLvi;
    }

    public ListViewItem Lvi(ListViewGroup pGroup)
    {
      ListViewItem lLvi = new ListViewItem(mAttr.Desc, pGroup);
      lLvi.Tag = this;
      return lLvi;
    }

    /// <summary>
    /// Adds the new node under pNode and also returns it, so callers can nest further nodes.
    /// </summary>
    public TreeNode TreeNode(TreeNode pNode)
    {
      TreeNode lNode = new TreeNode(mAttr.Desc);
      lNode.Tag = this;
      pNode.Nodes.Add(lNode);
      return lNode;
    }

    /// <summary>
    /// Orders by Group and then by Index; for example, Group 1 Index 5 against Group 1 Index 2
    /// gives a positive result. Any object that is not a FnlValsDesc, including null, returns 1.
    /// </summary>
    public int CompareTo(object obj)
    {
      int lVal = 0;
      if (obj is FnlValsDesc)
      {
        FnlValsDesc lOther = (FnlValsDesc)obj;
        lVal = mAttr.Group.CompareTo(lOther.Attribute.Group);
        if (lVal == 0)
        {
          lVal = mAttr.Index.CompareTo(lOther.Attribute.Index);
        }
      }
      else
      {
        lVal = 1;
      }
      return lVal;
    }

    #endregion
  }

  [Serializable]
  public class FnlValsDescColl : List<FnlValsDesc>
  {
    public FnlValsDescColl()
      : base()
    {
    }
  }

  [Serializable]
  public class IncomeItemCondition
  {
    #region Constructor

    public IncomeItemCondition(FnlValsDesc lDesc, tattva2.sql.Compare lCondition, string lValueStr)
    {
      mIncomeItem = lDesc;
      mCondition = lCondition;
      mValueStr = lValueStr;
    }

    #endregion

    #region Fields

    FnlValsDesc mIncomeItem = null;
    tattva2.sql.Compare mCondition = tattva2.sql.Compare.Equal;
    string mValueStr = null;

    #endregion

    #region Properties

    public FnlValsDesc IncomeItem
    {
      get { return mIncomeItem; }
    }

    public tattva2.sql.Compare Condition
    {
      get { return mCondition; }
    }

    public string ValueStr
    {
      get { return mValueStr; }
    }

    #endregion
  }

  public class FnlIncomeSummaryInfo : BrileNex.Apps0809.Data.ReqSsnKey
  {
    public FnlIncomeSummary[] Summaries = new FnlIncomeSummary[0];

    public string[] Keys = new string[0];
  }

  public class FnlIncomeSummary
  {
    public Mst_Cly_Off Client = null;

    /// <summary>
    /// Decimal amounts for one client, keyed by string.
    /// </summary>
    public Dictionary<string, decimal> Amounts = new Dictionary<string, decimal>();
  }
}
