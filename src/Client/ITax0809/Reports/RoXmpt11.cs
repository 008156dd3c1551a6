/*
 * Carries the client information and the Xmpt11Info read by RepXmpt11; the base receives the
 * client, the Tx module and the display flag.
 */
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports
{
    internal class RoXmpt11 : ReportOptionsBasic
    {
        Xmpt11Info mInfo = null;

        public RoXmpt11(Mst_Cly_Off pClientInfo, Xmpt11Info pInfo, bool pDisplayReport)
        : base(pClientInfo, eModules.Tx, pDisplayReport)
        {
            mInfo = pInfo;
        }

        /// <summary>
        /// Read-only; set once by the constructor.
        /// </summary>
        public Xmpt11Info Info
        {
            get { return mInfo; }
        }
    }
}
