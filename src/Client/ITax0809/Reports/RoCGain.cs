/*
 * Holds the inputs for the capital-gains family of reports: gain info, minor-income info, a year
 * flag and final values set from outside. HasData decides whether a report for the module has
 * anything to show.
 */
using abstraction.reporting;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809;

namespace BrileNex.ITax0809.Reports
{
    class RoCGain : ReportOptionsBasic
    {
        #region Instance Fields
        private CgInfo mInfo = null;
        private MinorInfo mMinorInfo = null;
        private int mYearCN = 1; //1-YrCur, 2-YrNxt
        private Anx_Fnl_Vals[] mFnlVals = null;
        #endregion

        public RoCGain(Mst_Cly_Off pClientInfo, bool pDisplayReport, eModules pModule, CgInfo pInfo, MinorInfo pMinorInfo, int pYearCN)
            : base(pClientInfo, pModule, pDisplayReport)
        {
            mYearCN = pYearCN;
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }

        public CgInfo Info
        {
            get
            {
                return mInfo;
            }
        }

        public MinorInfo MinorInfo
        {
            get
            {
                return mMinorInfo;
            }
        }

        public bool HasData
        {
            get
            {
                // && binds tighter than ||, so this is true when gain info has data for the
                // module. It is also true when the module is neither CG_SedMast nor CG_Shedule, it
                // is the current year, and minor info has data under the module's prefix code.
                return mInfo.HasData(ReportModule)
                || (ReportModule != eModules.CG_SedMast) && (ReportModule != eModules.CG_Shedule)
                && (mYearCN == 1
                && mMinorInfo.HasData(MinorInfo.GetPFixCdByModule(ReportModule)));
            }
        }

        /// <summary>
        /// Plain get and set; the constructor leaves it null until a caller assigns it.
        /// </summary>
        public Anx_Fnl_Vals[] FnlVals
        {
            get
            {
                return mFnlVals;
            }
            set
            {
                mFnlVals = value;
            }
        }
    }
}
