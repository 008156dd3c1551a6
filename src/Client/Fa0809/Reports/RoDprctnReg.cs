/*
 * Holds the depreciation register's options: the client office passed to the base class under
 * module code 109, the depreciation data the report reads through DprInfo, and a year choice shown
 * in the options grid.
 */
using System.ComponentModel;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Fa0809.Library;

using BrileNex.Fa0809.Data;

namespace BrileNex.Fa0809.Reports
{   
    class RoDprctnReg : ReportOptionsBasic
    {

        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();   
        DprctnInfo mDprInfo = null;

        eYear mDPR_Year = eYear.Current;

        public RoDprctnReg(iClientInterface pClientInterface,
            Mst_Cly_Off pClientInfo,      
            bool pDisplayReport,
            FaClyAccInfo pCurr, FaClyAccInfo pNext, DprctnInfo pDprInfo)
            : base(pClientInfo,(eModules)109,pDisplayReport)
        {
            mDprInfo = pDprInfo;
        }

        public DprctnInfo DprInfo { get { return mDprInfo; } }
     
        /// <summary>
        /// Defaults to the current year until the user changes it.
        /// </summary>
        [Browsable(true)]
        public eYear DPR_Year
        {
            get { return mDPR_Year; }
            set { mDPR_Year = value; }
        }
    }
}
