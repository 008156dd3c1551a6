/*
 * Models annexure rows for house property: each Anx_Hp_Mn row, keyed by Cust_Id, Hp_SO and Hp_Ctr,
 * owns an array of Anx_Hp_Othr child rows that carry the same three key parts. HpInfo holds a list
 * of main rows for one value of Hp_SO, along with notes. Its AddHpOthr attaches a flat list of
 * children to their parents by matching Hp_Ctr. Its SetNumbering then renumbers the parents and
 * copies the new keys into the children that are attached at that moment. Children attached after
 * renumbering keep whatever keys they already had. HpOthrColl filters child rows by P_Fix_Cd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using tattva2;
using tattva2.forms;
using tattva2.sql;
using tattva2.utils;
using cyraVel.Library0708;
using BrileNex.Apps0809.Data;
using System.Reflection;

namespace BrileNex.ITax0809.Data
{
  #region Data

  /// <summary>
  /// The table key is made of three parts, Cust_Id, Hp_SO and Hp_Ctr, and Anx_Hp_Othr references
  /// all three of them.
  /// </summary>
  [Migration(typeof(cyraVel.Library0708.Anx_Hp_Mn))]
  [Table(typeof(IT0809), Name = "Anx_Hp_Mn")]
  [Serializable]
  public class Anx_Hp_Mn : iCustId
  {
    public const string col_Hp_SO = "Hp_SO";

    #region Fields

    /// <summary>
    /// -1 is the same value that the Data attribute declares as NullValue for this column, so a
    /// fresh row carries the null key until SetKeys runs.
    /// </summary>
    private long mCust_Id = -1;
    private int mHp_SO = 0;
    private int mHp_Ctr = 0;
    private string mHp_Name = "";
    private string mHp_Addrs = "";
    private string mHp_City = "";
    private int mHp_State = 0;
    private string mHp_Pin = "";
    private string mTenant_Nm = "";
    private string mTenant_PAN = "";
    private double mHp_NRV = 0d;
    private double mHp_MuncplTax = 0d;
    private double mRent_UnRealised = 0.0;
    private double mTds = 0d;
    /// <summary>
    /// Starts at 2, which matches the column's NullValue, so a new row shows Hp_Repairs_Chk as
    /// checked.
    /// </summary>
    private int mHp_Repairs = 2; //Yes
    /// <summary>
    /// Starts at 1, so a new row shows Sop_Choys_Chk as unchecked.
    /// </summary>
    private int mSop_Choys = 1;
    private double mHp_Arr_25A = 0d;
    private double mHp_Arr_25B = 0d;

    /// <summary>
    /// Starts as an empty array rather than null, so SetKeys and enumeration work on a new row; the
    /// setter can still store null, and SetDefaultsInOtherArray checks for that.
    /// </summary>
    private Anx_Hp_Othr[] mOthersDedn = new Anx_Hp_Othr[0];

    #endregion

    #region Constructor

    public Anx_Hp_Mn()
    {
    }
    #endregion

    #region Properties

    [Column(NotNull = true, Key = true)]
    [Data(20, NullValue = -1L)]
    [Reference(typeof(Mst_Cly_Off), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [Column(NotNull = true, Key = true)]
    [Data(1, NullValue = 0)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public int Hp_SO
    {
      get { return mHp_SO; }
      set { mHp_SO = value; }
    }

    [Column(NotNull = true, Key = true)]
    [Data(2, NullValue = 0)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public int Hp_Ctr
    {
      get { return mHp_Ctr; }
      set { mHp_Ctr = value; }
    }

    [Column(NotNull = false)]
    [Data(50, NullValue = "")]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string Hp_Name
    {
      get { return mHp_Name; }
      set { mHp_Name = value; }
    }

    [Column(NotNull = false)]
    [Data(140, NullValue = "")]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string Hp_Addrs
    {
      get { return mHp_Addrs; }
      set { mHp_Addrs = value; }
    }

    [Column(NotNull = false)]
    [Data(25, NullValue = "")]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string Hp_City
    {
      get { return mHp_City; }
      set { mHp_City = value; }
    }

    [Column(NotNull = false)]
    [Data(3, NullValue = 0)]
    [ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public int Hp_State
    {
      get { return mHp_State; }
      set { mHp_State = value; }
    }

    [Column(NotNull = false)]
    [Data(6, NullValue = "")]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string Hp_Pin
    {
      get { return mHp_Pin; }
      set { mHp_Pin = value; }
    }

    [Column(NotNull = false)]
    [Data(50, NullValue = "")]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string Tenant_Nm
    {
      get { return mTenant_Nm; }
      set { mTenant_Nm = value; }
    }

    [Column(NotNull = false)]
    [Data(10, NullValue = "")]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string Tenant_PAN
    {
      get { return mTenant_PAN; }
      set { mTenant_PAN = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [MigrationIgnore]
    public double Hp_NRV
    {
      get { return mHp_NRV; }
      set { mHp_NRV = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [MigrationIgnore]
    public double Hp_MuncplTax
    {
      get { return mHp_MuncplTax; }
      set { mHp_MuncplTax = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [MigrationIgnore]
    public double Rent_UnRealised
    {
      get { return mRent_UnRealised; }
      set { mRent_UnRealised = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [MigrationIgnore]
    public double Tds
    {
      get { return mTds; }
      set { mTds = value; }
    }

    [Column(NotNull = false)]
    [Data(1, NullValue = 2)] //Yes
    public int Hp_Repairs
    {
      get { return mHp_Repairs; }
      set { mHp_Repairs = value; }
    }

    /// <summary>
    /// Only the value 2 reads as checked; any other stored value, such as 0 or 3, reads as
    /// unchecked and becomes 1 if the box is written back as false.
    /// </summary>
    [CheckBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public Boolean Hp_Repairs_Chk
    {
      get { return Hp_Repairs == 2; }
      set { Hp_Repairs = value ? 2 : 1; }
    }

    [Column(NotNull = false)]
    [Data(1, NullValue = 1)]
    public int Sop_Choys
    {
      get { return mSop_Choys; }
      set { mSop_Choys = value; }
    }

    /// <summary>
    /// Uses the same 2 or 1 mapping as Hp_Repairs_Chk, but unlike that box it does not set
    /// DataUpdate to Never.
    /// </summary>
    [CheckBox]
    public Boolean Sop_Choys_Chk
    {
      get { return Sop_Choys == 2; }
      set { Sop_Choys = value ? 2 : 1; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [MigrationIgnore]
    public double Hp_Arr_25A
    {
      get { return mHp_Arr_25A; }
      set { mHp_Arr_25A = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [MigrationIgnore]
    public double Hp_Arr_25B
    {
      get { return mHp_Arr_25B; }
      set { mHp_Arr_25B = value; }
    }

    /// <summary>
    /// Gives 30 percent of Hp_Arr_25B; for example 10000 gives 3000 here, and Hp_Arr_25B_Aftr30pc
    /// then gives the remaining 7000.
    /// </summary>
    public double Hp_Arr_25B_30pc
    {
      get { return Hp_Arr_25B * 30 / 100; }
    }

    public double Hp_Arr_25B_Aftr30pc
    {
      get { return Hp_Arr_25B - Hp_Arr_25B_30pc; }
    }

    /// <summary>
    /// Maps Hp_SO 1 to "2"; every other value, including the default 0, maps to "1".
    /// </summary>
    public string ItCd_SO
    {
      get { return mHp_SO == 1 ? @"2" : @"1"; }
    }

    /// <summary>
    /// Subtracts municipal tax and unrealised rent from Hp_NRV, and the result can go negative; for
    /// example 120000 - 5000 - 15000 = 100000, for which Annual_Val_30 gives 30000.
    /// </summary>
    public double Annual_Val
    {
      get { return Hp_NRV - Hp_MuncplTax - Rent_UnRealised; }
    }

    public double Annual_Val_30
    {
      get { return Annual_Val * 30 / 100; }
    }
    #endregion

    public Anx_Hp_Othr[] OthersDedn
    {
      get { return mOthersDedn; }
      set { mOthersDedn = value; }
    }

    /// <summary>
    /// Writes the three key parts and then copies them into every child in OthersDedn, so the
    /// children's references match this row; the module argument is stored in Hp_SO.
    /// </summary>
    public void SetKeys(long pCustId, int pHpCtr, int pModule)
    {
      Cust_Id = pCustId;
      Hp_Ctr = pHpCtr;
      Hp_SO = pModule;
      SetDefaultsInOtherArray(mOthersDedn, pCustId, pHpCtr, pModule);
    }

    /// <summary>
    /// The children are updated in place; a null or empty array leaves nothing to do.
    /// </summary>
    private void SetDefaultsInOtherArray(Anx_Hp_Othr[] pOthers, long pCustId, int pHpCtr, int pModule)
    {
      if (pOthers != null && pOthers.Length > 0)
      {
        foreach (Anx_Hp_Othr lOth in pOthers)
        {
          lOth.Cust_Id = pCustId;
          lOth.Hp_Ctr = pHpCtr;
          lOth.Hp_SO = pModule;
        }
      }
    }
  }
  #endregion

  /// <summary>
  /// Holds the main rows and notes for one value of Hp_SO, chosen when the object is built.
  /// </summary>
  [Serializable]
  public class HpInfo : BrileNex.Apps0809.Data.ReqSsnKey
  {
    public Anx_Hp_Mn[] HpsMn = new Anx_Hp_Mn[0];
    public Anx_Notes AnxNotes = new Anx_Notes();
    public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
    private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(HpInfo));

    private int mSorO = 0;
    private eModules mHpModule = eModules.HpS;

    /// <summary>
    /// A value of 1 selects the HpS module and any other value selects HpO; SetNumbering later
    /// stores mSorO into each row's Hp_SO.
    /// </summary>
    public HpInfo(int pSorO)
    {
      mSorO = pSorO;
      mHpModule = mSorO == 1 ? eModules.HpS : eModules.HpO;
    }

    /// <summary>
    /// Builds an index from Hp_Ctr to main row. If two main rows share an Hp_Ctr, the later one
    /// wins, so the earlier one ends up with no children. A child whose Hp_Ctr matches no main row
    /// makes the dictionary lookup throw KeyNotFoundException.
    /// </summary>
    public void AddHpOthr(Anx_Hp_Othr[] pOthr)
    {
      Dictionary<int, Anx_Hp_Mn> lDict = new Dictionary<int, Anx_Hp_Mn>();
      Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>> lDictHpOthr = new Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>>();
      foreach (Anx_Hp_Mn lMn in HpsMn)
      {
        lDict[lMn.Hp_Ctr] = lMn;
        // Each main row gets a fresh list, so a row with no matching child ends up with an empty
        // array, and that array replaces any children it held before.
        lDictHpOthr[lMn] = new List<Anx_Hp_Othr>();
      }

      foreach (Anx_Hp_Othr lOthr in pOthr)
      {
        lDictHpOthr[lDict[lOthr.Hp_Ctr]].Add(lOthr);
      }

      // Every main row's OthersDedn is replaced, even when no child was supplied for it.
      foreach (Anx_Hp_Mn lMn in lDictHpOthr.Keys)
      {
        lMn.OthersDedn = lDictHpOthr[lMn].ToArray();
      }
    }

    /// <summary>
    /// Numbers the main rows 1, 2, 3 and so on in array order, overwriting their existing Hp_Ctr,
    /// and pushes the keys into any children already attached. With three rows, the counters become
    /// 1, 2 and 3.
    /// </summary>
    public void SetNumbering(long pCustId)
    {
      int lCtr = 1;
      foreach (Anx_Hp_Mn lInc in HpsMn)
      {
        lInc.SetKeys(pCustId, lCtr++, mSorO);
      }

      // The notes get the same customer and the module name, which is HpS or HpO.
      AnxNotes.Cust_Id = pCustId;
      AnxNotes.Module = mHpModule.ToString();
    }

    public bool HasData
    {
      get { return HpsMn.Length > 0; }
    }

    /// <summary>
    /// Sums Tds over all main rows, which gives 0 when there are none.
    /// </summary>
    public double Tds
    {
      get
      {
        double lRet = 0;
        foreach (Anx_Hp_Mn lAnxMn in HpsMn)
        {
          lRet = lRet + lAnxMn.Tds;
        }

        return lRet;
      }
    }

  }

  /// <summary>
  /// The key is the parent's three key parts plus P_Fix_Cd and Hp_SCtr.
  /// </summary>
  [Table(typeof(IT0809), Name = "Anx_Hp_Othr")]
  [Serializable]
  public class Anx_Hp_Othr : iParameterObject, ICloneable
  {
    #region Fields

    private long mCust_Id = -1;
    private int mHp_SO = 0;
    private int mHp_Ctr = 0;
    private string mP_Fix_Cd = "";
    private int mHp_SCtr = 0;
    private string mO_Desc = "";
    private double mO_Amt1 = 0;
    private double mO_Amt2 = 0;
    private double mO_Amt3 = 0;

    #endregion

    #region Constructor

    public Anx_Hp_Othr()
    {
    }
    #endregion

    #region Properties

    [Column(NotNull = true, Key = true)]
    [Reference(typeof(Anx_Hp_Mn),Update=RefUpdate.Restrict, Delete=RefDelete.Restrict)]
    [Data(20, NullValue = -1L)]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [Column(NotNull = true, Key = true)]
    [Reference(typeof(Anx_Hp_Mn), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
    [Data(1, NullValue = 0)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public int Hp_SO
    {
      get { return mHp_SO; }
      set { mHp_SO = value; }
    }

    [Column(NotNull = true, Key = true)]
    [Reference(typeof(Anx_Hp_Mn), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
    [Data(2, NullValue = 0)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public int Hp_Ctr
    {
      get { return mHp_Ctr; }
      set { mHp_Ctr = value; }
    }

    [Column(NotNull = true, Key = true)]
    [Data(20, NullValue = "")]
    public string P_Fix_Cd
    {
      get { return mP_Fix_Cd; }
      set { mP_Fix_Cd = value; }
    }

    [Column(NotNull = true, Key = true)]
    [Data(2, NullValue = 0)]
    [ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public int Hp_SCtr
    {
      get { return mHp_SCtr; }
      set { mHp_SCtr = value; }
    }

    [Column(NotNull = false)]
    [Data(50, NullValue = "")]
    [ParamDataColumn(new string[] { "dt2" }, Header = "D e s c r i p t i o n", Width = 320)]
    [NpcCol("dt2", Header = "D e s c r i p t i o n", Width = 320)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public string O_Desc
    {
      get { return mO_Desc; }
      set { mO_Desc = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    [NpcCol("dt2", Header = "A m o u n t", Width = 110, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
    [ParamDataColumn(new string[] { "dt2" }, Header = "A m o u n t", Width = 110, Format = "N2", Alignment = "MiddleRight")]
    public double O_Amt1
    {
      get { return mO_Amt1; }
      set { mO_Amt1 = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public double O_Amt2
    {
      get { return mO_Amt2; }
      set { mO_Amt2 = value; }
    }

    [Column(NotNull = false)]
    [Data(15, NullValue = 0d, Decimals = 2)]
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm")]
    public double O_Amt3
    {
      get { return mO_Amt3; }
      set { mO_Amt3 = value; }
    }
    #endregion

    #region iParameterObject Members

    /// <summary>
    /// These map the iParameterObject members onto this row: P_Amount is O_Amt1, P_Ctr is Hp_SCtr
    /// and P_Items is O_Desc.
    /// </summary>
    public double P_Amount
    {
      get { return O_Amt1; }
      set { O_Amt1 = value; }
    }

    public int P_Ctr
    {
      get { return Hp_SCtr; }
      set { Hp_SCtr = value; }
    }

    /// <summary>
    /// Always reads as empty, and values written to it are discarded.
    /// </summary>
    public string P_Sections
    {
      get { return string.Empty; }
      set {}
    }

    public string P_Items
    {
      get { return O_Desc; }
      set { O_Desc = value; }
    }

    #endregion

    #region ICloneable Members

    /// <summary>
    /// The copy is shallow, but every field is a number or a string, so changing one copy's fields
    /// does not touch the other.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }

    #endregion

  }
  
  public class HpOthrColl : List<Anx_Hp_Othr>
  {
    public HpOthrColl()
      : base()
    {
    }

    public HpOthrColl(IEnumerable<Anx_Hp_Othr> pItems)
      : base(pItems)
    {
    }

    /// <summary>
    /// Returns a new collection holding the items whose P_Fix_Cd equals pFixCd exactly, using a
    /// case-sensitive comparison and keeping their order. When nothing matches, the result is empty
    /// rather than null. An item whose P_Fix_Cd is null makes the loop throw. The item objects are
    /// shared with this list, so edits to them show in both.
    /// </summary>
    public HpOthrColl this[string pFixCd] 
    {
      get
      {
        HpOthrColl lColl = new HpOthrColl();
        foreach (Anx_Hp_Othr o in this)
        {
          if (o.P_Fix_Cd.Equals(pFixCd))
          {
            lColl.Add(o);
          }
        }

        return lColl;
      }
    }
  }

}
