/*
 * Options object for the bill-by-category report. It holds the client interface, the bill data,
 * the billing companies taken from that data, the selected company counter, a date range and the
 * category master. The dates are stored as DateTime fields and are also exposed as strings
 * converted through UtilsDate, so both views edit the same values.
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
using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Reports
{
  // --------------------------------------------------------------------------
  internal class RoBill4Categ : ReportOptionsBasic
  {
    #region Variable definition
    iClientInterface mClientInterface = null;
    /// <summary>
    /// Starts as an empty instance so the property is never null. Bill4Categ replaces it with the
    /// loaded category master after OK.
    /// </summary>
    MstCategInfo  mBylMCategInfo = new MstCategInfo();
    MstBylCoCol      mBylCoCol = new MstBylCoCol();
    BillInfo         mBillInfo = null;
    #region Local display-option variables.
    /// <summary>
    /// The company counter defaults to 1 until B4C_FirmNo is set.
    /// </summary>
    long mCoCtr = 1;
    DateTime mDateFrom = new DateTime(2008, 04, 01);
    DateTime mDateTo   = new DateTime(ConstantsYears.EYr, 03, 31);
    #endregion
    #endregion Variable definition

    // ------------------------------------------------------------------------
    public RoBill4Categ(iClientInterface pClientInterface, bool pDisplayReport,
                        BillInfo pBillInfo, BrileNex.ITax0809.Data.Mst_Cly_Off pClientInfo)
      : base(pClientInfo, eModules.Bill4Category, pDisplayReport)
    {
      mClientInterface = pClientInterface;
      mBillInfo = pBillInfo;
      // pBillInfo must not be null, because its MasterBillCo is read here to fill BylCoColl.
      mBylCoCol.AddRange(mBillInfo.MasterBillCo);
    }
    // ------------------------------------------------------------------------
    public iClientInterface BillClient { get { return mClientInterface; } }

    [ComboBoxAttribute, Browsable(true)]
    public long B4C_FirmNo
    {
      get { return mCoCtr; }
      set { mCoCtr = value; }
    }
    public DateTime DateFrom 
    { 
      get { return mDateFrom; }
      set { mDateFrom = value; }
    }
    [TextBoxAttribute(DataUpdate=DataSourceUpdateMode.Never)]
    public string B4C_DtFrom_Str 
    { 
      // Text view of DateFrom. The setter parses the string through UtilsDate and writes DateFrom,
      // so both properties share mDateFrom.
      get { return UtilsDate.DateToString(DateFrom); }
      set { DateFrom = UtilsDate.StringToDate(value); }
    }
    // --
    public DateTime DateTo 
    { 
      get { return mDateTo; }
      set { mDateTo = value; }
    }
    [TextBoxAttribute(DataUpdate=DataSourceUpdateMode.Never)]
    public string B4C_DtTo_Str 
    { 
      // Same pairing for the end of the range, backed by mDateTo.
      get { return UtilsDate.DateToString(DateTo); }
      set { DateTo = UtilsDate.StringToDate(value); }
    }

    /// <summary>
    /// Gives the day after DateTo; for example, DateTo on the 10th gives midnight of the 11th.
    /// </summary>
    public DateTime CalculatedDateTo { get { return DateTo.AddDays(1); } }
    public BillInfo BillInfo { get { return mBillInfo; } }
    public MstBylCoCol BylCoColl { get { return mBylCoCol; } }
    public MstCategInfo BylMCategInfo { get { return mBylMCategInfo; } set { mBylMCategInfo = value; } }

  }
}
