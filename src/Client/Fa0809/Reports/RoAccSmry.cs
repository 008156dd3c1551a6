namespace BrileNex.Fa0809.Reports
{
  using System;
  using BrileNex.Apps0809.Forms;
  using tattva2.forms;
  using BrileNex.Apps0809.Data;
  using BrileNex.Fa0809.Library;
  using BrileNex.ITax0809.Library;
  using Apl = BrileNex.Apps0809.Library;
  using ITaxData = BrileNex.ITax0809.Data;
  using FaData = BrileNex.Fa0809.Data;
  using eYear = BrileNex.Fa0809.Library.eYear;
  using System.ComponentModel;

  /// <summary>
  /// RoAccSmry holds the options of the Account Summary report
  /// </summary>
  internal class RoAccSmry : Apps0809.Reports.ReportOptionsBasic
  {
    iClientInterface mClientInterface = null;
    FaData.Fa_Cly_Misc mFaClyMisc = new FaData.Fa_Cly_Misc();
    UserParams mUserParams = new UserParams();

    FaData.FaClyAccInfo mCurrAccInfo = null;
    FaData.FaClyAccInfo mNextAccInfo = null;

    private eYear mAS_Year = eYear.Current;
    private bool mAS_Tformat = false;

    /// <summary>
    /// These stored dates apply only while AS_Year is Current; the Next year is served by the
    /// getters below.
    /// </summary>
    private DateTime mDateFrom = new DateTime((Apl.ConstantsYears.PYr), 4, 1);
    private DateTime mDateTo = new DateTime(2008, 3, 31);

    /// <summary>
    /// This starts empty rather than null, so it can be enumerated before any account is chosen.
    /// </summary>
    private FaData.Fa_Cly_Acc[] mSelFaClyAccs = new FaData.Fa_Cly_Acc[] { };

    /// <summary>
    /// This stays null until the report manager assigns it after the options dialog returns OK.
    /// </summary>
    private FaHelper mFaHelper = null;

    #region QRO Constructers

    /// <summary>
    /// new RoAccSmry(mClientInterface, mCurrentClient, true, pCurr, pNext);
    /// </summary>
    /// <param name="pClientInterface"></param>
    /// <param name="pClientInfo"></param>
    /// <param name="pDisplayReport"></param>
    /// <param name="pCurr"></param>
    /// <param name="pNext"></param>
    public RoAccSmry(iClientInterface pClientInterface, ITaxData.Mst_Cly_Off pClientInfo,
      bool pDisplayReport, FaData.FaClyAccInfo pCurr, FaData.FaClyAccInfo pNext)
      : base(pClientInfo, eModules.AccSmmry, pDisplayReport)
    {
      this.mClientInterface = pClientInterface;
      // The year account records are held as passed; the report manager supplies
      // FaClyAccRetrieve(1) and (2).
      this.mCurrAccInfo = pCurr;
      this.mNextAccInfo = pNext;
    }

    #endregion QRO Constructers

    #region Properties Locals

    public iClientInterface FaClient
    {
      get { return this.mClientInterface; }
    }
    public FaData.FaClyAccInfo CurrAccInfo
    {
      get { return this.mCurrAccInfo; }
    }
    public FaData.FaClyAccInfo NextAccInfo
    {
      get { return this.mNextAccInfo; }
    }

    /// <summary>
    /// gets and sets the year of the report
    /// </summary>
    [Browsable(true)]
    public eYear AS_Year
    {
      get { return this.mAS_Year; }
      set { this.mAS_Year = value; }
    }

    /// <summary>
    /// gets and sets the T format Flag
    /// </summary>
    [CheckBox()]
    [Browsable(true)]
    public bool AS_Tformat
    {
      get { return this.mAS_Tformat; }
      set { this.mAS_Tformat = value; }
    }

    /// <summary>
    /// gets and sets the mDateFrom
    /// </summary>
    public DateTime DateFrom
    {
      // For the Next year this returns NextFinStart whatever was set. The setter still stores the
      // value, and it comes back once AS_Year returns to Current.
      get { return (this.AS_Year == eYear.Next) ? Apl.UtilsDate.NextFinStart : this.mDateFrom; }
      set { this.mDateFrom = value; }
    }

    /// <summary>
    /// gets and sets DateFrom as text
    /// </summary>
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public string AS_DtFrom_Str
    {
      get { return Apl.UtilsDate.DateToString(this.DateFrom); }
      // This goes through DateFrom, so text entered while AS_Year is Next is stored but not shown
      // back.
      set { this.DateFrom = Apl.UtilsDate.StringToDate(value); }
    }

    /// <summary>
    /// gets and sets the DateToDate
    /// </summary>
    public DateTime DateTo
    {
      // Same rule as DateFrom: the Next year always reports NextFinEnd.
      get { return (this.AS_Year == eYear.Next) ? Apl.UtilsDate.NextFinEnd : this.mDateTo; }
      set { this.mDateTo = value; }
    }
    /// <summary>
    /// gets the day after DateTo
    /// </summary>
    public DateTime CalculatedDateTo
    {
      // This is the day after DateTo, e.g. 31 Mar 2008 gives 1 Apr 2008; for the Next year it
      // follows NextFinEnd.
      get { return this.DateTo.AddDays(1); }
    }

    /// <summary>
    /// gets and sets DateTo as text
    /// </summary>
    [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
    public string AS_DtTo_Str
    {
      get { return Apl.UtilsDate.DateToString(this.DateTo); }
      set { this.DateTo = BrileNex.Apps0809.Library.UtilsDate.StringToDate(value); }
    }

    public FaData.Fa_Cly_Acc[] SelFaClyAccs
    {
      get { return this.mSelFaClyAccs; }
      set { this.mSelFaClyAccs = value; }
    }

    public FaHelper FaHelper
    {
      get { return this.mFaHelper; }
      set { this.mFaHelper = value; }
    }



    #endregion Properties Locals
  }
}
