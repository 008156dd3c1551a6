/*
 * Holds the settings for a report registered under eModules.TdsFctClaim. The constructor passes
 * the client info and display flag to ReportOptionsBasic. The client data and Tds_TxtFvuInfo are
 * stored only through the settable ClyAllData and TxtFvuInfo properties, which the caller must
 * assign after construction.
 */
using abstraction.reporting;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Forms;


using BrileNex.ITax0809;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Library;

using BrileNex.eTds0809;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

namespace BrileNex.eTds0809.Reports
{
    class RoTds_F27A : ReportOptionsBasic
    {
        private Tds_TxtFvuInfo mTxtFvuInfo = null;
        private Mst_Cly_Off mClientAllData = null;

        public RoTds_F27A(Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.TdsFctClaim, pDisplayReport)
        {
        }

        public Mst_Cly_Off ClyAllData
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
