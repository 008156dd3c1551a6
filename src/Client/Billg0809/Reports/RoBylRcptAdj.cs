/*
 * Options object behind the adjustment register. AdjRegister builds it with every bill, and it
 * exposes a company counter, a serial selection, a code and a date range as editable properties.
 * After the form, AdjRegister attaches the adjustments, and RepAdjReg then reads the company
 * collection, adjustments, client and group helper and date range from it. The dates are stored as
 * DateTime and also offered as UtilsDate strings over the same fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using tattva2.forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;

using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;
using eRepAllPartic = BrileNex.eTds0809.Library.eRepAllPartic;

namespace BrileNex.Billg0809.Reports
{
  // --------------------------------------------------------------------------
  internal class RoBylRcptAdj : ReportOptionsBasic
  {
    #region Variable definition
    iClientInterface mClientInterface = null;
    MstBylCoCol      mBylCoCol = new MstBylCoCol();
    BillInfo         mBillInfo = null;
    /// <summary>
    /// Stays null until AdjRegister assigns it after the form closes. RepAdjReg's constructor
    /// dereferences it.
    /// </summary>
    AdjInfo          mAdjustments = null;

    /// <summary>
    /// Stays null until assigned. RepAdjReg passes its DicClients to AssignCustDetails for the
    /// receipts.
    /// </summary>
    ClientGroupHelper mClientGroupHelper = null;
    #region Local display-option variables.
    /// <summary>
    /// Defaults to 1. AdjRegister and RepAdjReg both read the current value through Adj_CoCtr.
    /// </summary>
    long mCoCtr = 1;
    /// <summary>
    /// The serial selection defaults to All, and Srl_Code starts empty.
    /// </summary>
    eRepAllPartic mAdj_Srl = eRepAllPartic.All;
    string mSrl_Code = string.Empty;
    DateTime mDateFrom = new DateTime(2008, 04, 01);
    DateTime mDateTo   = new DateTime(ConstantsYears.EYr, 03, 31);
    #endregion
    #endregion Variable definition

    // ------------------------------------------------------------------------
    public RoBylRcptAdj(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo) : 
      base(pClientInfo, eModules.AdjustmentsReg, pDisplayReport)
    {
      mClientInterface = pClientInterface;
      mBillInfo = pBillInfo;
      // A null pBillInfo throws here, because MasterBillCo is read at once to fill BylCoColl.
      mBylCoCol.AddRange(mBillInfo.MasterBillCo);
    }
    // ------------------------------------------------------------------------
    public iClientInterface BillClient { get { return mClientInterface; } }
    /// <summary>
    /// Marked not browsable, like Adjustments and ClientGroupHelper, unlike the selectable
    /// Adj_CoCtr and Adj_Srl.
    /// </summary>
    [Browsable(false)]
    public MstBylCoCol BylCoColl { get { return mBylCoCol; } }

    [Browsable(true), ComboBoxAttribute]
    public long Adj_CoCtr
    {
      get { return mCoCtr; }
      set { mCoCtr = value; }
    }

    [Browsable(true)]
    public eRepAllPartic Adj_Srl
    {
      get { return mAdj_Srl; }
      set { mAdj_Srl = value; }
    }
    [TextBoxAttribute]
    public string Srl_Code
    {
      get { return mSrl_Code; }
      set { mSrl_Code = value; }
    }

    public DateTime DateFrom 
    { 
      get { return mDateFrom; }
      set { mDateFrom = value; }
    }
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public string Adj_DtFrom_Str 
    { 
      // Text view of DateFrom. The setter parses through UtilsDate and writes the same field the
      // DateTime property uses.
      get { return UtilsDate.DateToString(DateFrom); }
      set { DateFrom = UtilsDate.StringToDate(value); }
    }
    // --
    public DateTime DateTo 
    { 
      get { return mDateTo; }
      set { mDateTo = value; }
    }
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public string Adj_DtTo_Str 
    { 
      get { return UtilsDate.DateToString(DateTo); }
      set { DateTo = UtilsDate.StringToDate(value); }
    }
    /// <summary>
    /// Gives DateTo plus one day. RepAdjReg keeps only receipts dated before it, so all of DateTo
    /// itself is included.
    /// </summary>
    public DateTime CalculatedDateTo
    {
      get { return DateTo.AddDays(1); }
    }
    // --
    [Browsable(false)]
    public AdjInfo Adjustments
    {
      get { return mAdjustments; }
      set { mAdjustments = value; }
    }
    [Browsable(false)]
    public ClientGroupHelper ClientGroupHelper
    {
      get { return mClientGroupHelper; }
      set { mClientGroupHelper = value; }
    }

    public BillInfo BillInfo { get { return mBillInfo; } }
  }
}
