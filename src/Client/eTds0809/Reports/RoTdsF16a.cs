/*
 * Report options that carry a client record, a pDdctee value and Tds_DataNtryInfo. The base
 * options receive the client, the TDS_RETN_FL module and the display flag. F16a_Mnth is shown for
 * browsing through a combo box, while ClyAllData starts as null and is filled only through its
 * setter.
 */
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Data;
using tattva2.forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrileNex.eTds0809.Reports
{
    internal class RoTdsF16a : ReportOptionsBasic
    {
        Tds_DataNtryInfo mTdsDataInfo = null;
        long mDdctee = 0;
        /// <summary>
        /// Holds 0 until F16a_Mnth is set.
        /// </summary>
        int mF16a_Mnth = 0;
        Mst_Cly_Off mClyAllData = null;

        public RoTdsF16a(Mst_Cly_Off pClientInfo, long pDdctee, Tds_DataNtryInfo pTdsDataInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.TDS_RETN_FL, pDisplayReport) 
        {
            this.mTdsDataInfo = pTdsDataInfo;
            this.mDdctee = pDdctee;
        }

        [Browsable(true)]
        [ComboBox(ControlUpdate = ControlUpdateMode.Never)]
        public int F16a_Mnth
        {
            get { return this.mF16a_Mnth; }
            set { this.mF16a_Mnth = value; }
        }

        public Mst_Cly_Off ClyAllData
        {
            get { return this.mClyAllData; }
            set { this.mClyAllData = value; }
        }

        public Tds_DataNtryInfo TdsDataInfo
        {
            get { return this.mTdsDataInfo; }
            set { this.mTdsDataInfo = value; }
        }
        
    }
}
