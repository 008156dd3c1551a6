/*
 * Carries the options for a fringe benefits tax report. The client and display flag go to the base
 * with the FBT module, FbtInfo stays read-only, and ClientAllData stays null until assigned.
 */
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports {
    internal class RoFBTax : ReportOptionsBasic {
        private FbtInfo mInfo = null;
        public FbtInfo Info { get { return mInfo; } }
        public Mst_Cly_Off ClientAllData {
            get { return mClientAllData; }
            set { mClientAllData = value; }
        }
        private Mst_Cly_Off mClientAllData = null;
        public RoFBTax(Mst_Cly_Off pClientInfo, FbtInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.FringeBenefitsTax, pDisplayReport) {
            mInfo = pInfo;
        }
    }
}
