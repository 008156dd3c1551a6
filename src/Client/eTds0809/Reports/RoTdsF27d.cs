/*
 * Holds the options for a report on one deductee's data entries. The constructor stores the
 * client, the deductee number and the data entry info under the Tds payments module. F27d_Mnth is
 * exposed for editing as a combo box and starts at 0. ClyAllData stays null until a caller sets
 * it.
 */
#region Using

using System.ComponentModel;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using log4net;
using tattva2.forms;

#endregion

namespace BrileNex.eTds0809.Reports
{
    class RoTdsF27d : ReportOptionsBasic
    {
        private eTds0809.Data.Tds_DataNtryInfo mTdsDataInfo = null;

        /// <summary>
        /// Set only by the constructor, and this class has no property to read it.
        /// </summary>
        private long mDdctee = 0;
        private int mF27d_Mnth = 0;

        private Mst_Cly_Off mClyAllData = null;

        public RoTdsF27d(Mst_Cly_Off pClientInfo, long pDdctee, eTds0809.Data.Tds_DataNtryInfo pTdsDataInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.mdlTds_payments, pDisplayReport)
        {
            mTdsDataInfo = pTdsDataInfo;
            mDdctee = pDdctee;
        }

        /// <summary>
        /// Browsable(true) keeps this property visible in a PropertyGrid. The ComboBox attribute
        /// sets the editor and its update mode.
        /// </summary>
        [Browsable(true)]
        [tattva2.forms.ComboBox(ControlUpdate = ControlUpdateMode.Never)]
        public int F27d_Mnth
        {
            get { return mF27d_Mnth; }
            set
            {
                mF27d_Mnth = value;
            }
        }
        public Mst_Cly_Off ClyAllData 
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }
        public eTds0809.Data.Tds_DataNtryInfo TdsDataInfo 
        {
            get { return mTdsDataInfo; }
            set { mTdsDataInfo = value; }
        }
    }
}
