/*
 * Holds the choices for the challan register: challan type, instalment number, challan group, the
 * ClientGroupHelper, and the array of all challans. They are plain get/set properties, with
 * defaults of an empty type, instalment 0, group 0 and an empty challan array.
 */
using System;
using System.ComponentModel;

using tattva2.forms;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
  internal class RoChllnReg : ReportOptionsBasic
  {
    iClientInterface mClientInterface = null;
    ClientGroupHelper mClientGroupHelper = null;

    String mChallanType = "";
    Int32 mChallanInst = 0;
    Int64 mChallanGrp = 0;

    /// <summary>
    /// Starts as an empty array rather than null, so a reader can loop over AllChllns before
    /// anything has been assigned.
    /// </summary>
    Anx_Tax_Pd_Ast[] mAllChllns = new Anx_Tax_Pd_Ast[] { };

    public RoChllnReg(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
      : base(pClientInfo, eModules.USTax_MisChallanRgstr, pDisplayReport)
    {
      mClientInterface = pClientInterface;
    }
    public iClientInterface ClientInterfce
    {
      get { return mClientInterface; }
    }

    public String ChallanType
    {
      get { return mChallanType; }
      set { mChallanType = value; }
    }
    public Int32 ChallanInstlmnt
    {
      get { return mChallanInst; }
      set { mChallanInst = value; }
    }
    public Int64 ChallanGrp
    {
        get { return mChallanGrp; }
        set {  mChallanGrp = value; }
    }

    [Browsable(false)]
    public ClientGroupHelper ClientGroupHelper
    {
      get { return mClientGroupHelper; }
      set { mClientGroupHelper = value; }
    }

    public Anx_Tax_Pd_Ast[] AllChllns
    {
      get { return mAllChllns; }
      set { mAllChllns = value; }
    }
  }
}
