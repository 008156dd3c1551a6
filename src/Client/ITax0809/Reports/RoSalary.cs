/*
 * Report options that pass client info and display flag to the base with a fixed module, and keep
 * the given salary data.
 */
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    class RoSalary:ReportOptionsBasic
    {
        private SalaryInfo mInfo = null;

        public RoSalary(Mst_Cly_Off pClientInfo, SalaryInfo pInfo, bool pDisplayReport):base(pClientInfo,eModules.CubicFidelity,pDisplayReport)
        {
            mInfo = pInfo;
        }

        /// <summary>
        /// Read-only; it is set only by the constructor.
        /// </summary>
        public SalaryInfo Info { get { return mInfo; } }

    }

}
