/*
 * Holds the choices for the birthday listing that RepBdayList reads: the BL_For filter mode
 * (default All), a From and To date, the ClientGroupHelper that supplies clients and groups, and
 * an array of personal records. BL_FromDt_Str and BL_ToDt_Str present the two dates as strings.
 * They convert through UtilsDate on every get and set, so each pair always reflects the same
 * stored DateTime. GetClyPrsnl looks up a single personal record by customer id.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using tattva2.forms;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Forms;

namespace BrileNex.ITax0809.Reports
{
  internal class RoBDayList : ReportOptionsBasic
  {
    iClientInterface mClientInterface = null;
    ClientGroupHelper mClientGroupHelper = null;

    BrileNex.ITax0809.Data.eMisBDayOptn mBL_For = BrileNex.ITax0809.Data.eMisBDayOptn.All;
    /// <summary>
    /// A new DateTime() is DateTime.MinValue, so both dates start at 1 Jan 0001 until they are set.
    /// </summary>
    DateTime mDateFrom = new DateTime();
    DateTime mDateTo = new DateTime();

    /// <summary>
    /// Starts as an empty array, so GetClyPrsnl returns null instead of looping over nothing until
    /// records are assigned.
    /// </summary>
    Mst_Cly_Prsnl[] mClyPrsnl = new Mst_Cly_Prsnl[] { };

    public RoBDayList(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
      : base(pClientInfo, eModules.USTax_MisBDayList, pDisplayReport)
    {
      mClientInterface = pClientInterface;
    }
    public iClientInterface ClientInterfce
    {
      get { return mClientInterface; }
    }

    [Browsable(true)]
    public eMisBDayOptn BL_For
    {
      get { return mBL_For; }
      set { mBL_For = value; }
    }
    public DateTime DateFrom
    {
      get { return mDateFrom; }
      set { mDateFrom = value; }
    }
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public string BL_FromDt_Str
    {
      get { return UtilsDate.DateToString(DateFrom); }
      set { DateFrom = UtilsDate.StringToDate(value); }
    }
    public DateTime DateTo
    {
      get { return mDateTo; }
      set { mDateTo = value; }
    }
    [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
    public string BL_ToDt_Str
    {
      get { return UtilsDate.DateToString(DateTo); }
      set { DateTo = UtilsDate.StringToDate(value); }
    }

    [Browsable(false)]
    public ClientGroupHelper ClientGroupHelper
    {
      get { return mClientGroupHelper; }
      set { mClientGroupHelper = value; }
    }

    public Mst_Cly_Prsnl[] ClyPrsnl
    {
      get { return mClyPrsnl; }
      set { mClyPrsnl = value; }
    }

    /// <summary>
    /// Scans every element without stopping early, so when a customer id appears more than once the
    /// last match is returned; it returns null when there is no match.
    /// </summary>
    public Mst_Cly_Prsnl GetClyPrsnl(Int64 pCustId)
    {
        Mst_Cly_Prsnl oPrsnl = null;
        foreach (Mst_Cly_Prsnl clproj in mClyPrsnl)
      {
        if (clproj.Cust_Id == pCustId)
        {
              oPrsnl = clproj;
        }
      }
        return oPrsnl;
    }
  }
}
