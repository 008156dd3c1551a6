/*
 * Options object for the 27EQ report, holding the client record and the parsed return data, both
 * of which callers assign after construction.
 */
using System.Windows.Forms;
using log4net;
using abstraction;
using abstraction.reporting;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Reports;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;


namespace BrileNex.eTds0809.Reports
{
  /// <summary>
  /// Constructed with the 27EQ module; both properties start as null until a caller sets them.
  /// </summary>
  internal class RoTds_Ret27EQ : ReportOptionsBasic
  {
    private Tds_TxtFvuInfo mTxtFvuInfo = null;
    private ITax0809.Data.Mst_Cly_Off mClientAllData = null;

    public RoTds_Ret27EQ(ITax0809.Data.Mst_Cly_Off pClientInfo, bool pDisplayReport)
      : base(pClientInfo, Apps0809.Data.eModules.TDS_27EQ, pDisplayReport)
    {
    }

    public ITax0809.Data.Mst_Cly_Off ClyAllData
    {
      get { return mClientAllData; }
      set { mClientAllData = value; }
    }
    public Tds_TxtFvuInfo TxtFvuInfo
    {
      get { return mTxtFvuInfo; }
      set { mTxtFvuInfo = value; }
    }
  }
}
