using System;
using System.ComponentModel;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Holds the user's choices for the income-tax return-filing register, and the client rows
    /// (misc details with the return receipt, and return due dates) looked up per client.
    /// </summary>
    internal class RoRetFylgReg : ReportOptionsBasic
    {
        #region Fields
        //Utility fields of class
        private iClientInterface mClientInterface = null;
        //Fields of Report Options
        private ClientGroupHelper mClientGroupHelper = null;
        private eMisMainOrder mOrder = eMisMainOrder.CUSTID;
        private eMisAllPartic mClyGrp = eMisAllPartic.ALL;
        private String mRFR_AoCd = "";
        private string mRFR_Ward = "";
        private long mValGroupId = -1;
        private long mClientId = -1;
        private eMisRetEntries mEntry = eMisRetEntries.FYLG_FIL;
        private eMisRetDateField mField = eMisRetDateField.DDATE;
        /// <summary>
        /// Starts as an empty array rather than null, so lookups return null until rows are
        /// assigned.
        /// </summary>
        private Mst_Cly_Misc[] mClyMiscs = new Mst_Cly_Misc[0];
        private eMisRetDate mRDate = eMisRetDate.RcptDate;
        private string mStat = "";
        private Mst_Cly_Ret[] mClyRets = new Mst_Cly_Ret[0];
        #endregion

        #region Constructor/s
        /// <summary>
        /// Passes this register's module code to the base options.
        /// </summary>
        public RoRetFylgReg(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.RET_FILNG_REG, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the client interface (window) from which the report was generated
        /// </summary>
        public iClientInterface ClientInterfce
        {
            get { return mClientInterface; }
        }
        #endregion
        
        [Browsable(true)]
        public eMisMainOrder RFR_Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }

        [Browsable(true)]
        public eMisAllPartic RFR_ClyGrp
        {
            get { return mClyGrp; }
            set { mClyGrp = value; }
        }

        public String RFR_AoCd
        {
            get { return mRFR_AoCd; }
            set { mRFR_AoCd = value; }
        }

        public string RFR_Ward
        {
            get { return mRFR_Ward; }
            set { mRFR_Ward = value; }
        }
        
        public long ValGroupId {
            get { return mValGroupId; }
            set { mValGroupId = value; }
        }

        public long ValClientId {
            get { return mClientId; }
            set { mClientId = value; }
        }

        [Browsable(true)]
        public eMisRetEntries RFR_Entry
        {
            get { return mEntry; }
            set { mEntry = value; }
        }

        [Browsable(true)]
        public eMisRetDateField RFR_Field
        {
            get { return mField; }
            set { mField = value; }
        }

        /// <summary>
        /// Hidden from property-grid browsing, so the helper is not offered as a user option.
        /// </summary>
        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        [Browsable(true)]
        public eMisRetDate RFR_RDate
        {
            get { return mRDate; }
            set { mRDate = value; }
        }

        /// <summary>
        /// The status chosen for the status-wise register.
        /// </summary>
        public string RFR_Stat
        {
            get { return mStat; }
            set { mStat = value; }
        }

        public Mst_Cly_Misc[] ClyMiscs
        {
            get { return mClyMiscs; }
            set { mClyMiscs = value; }
        }

        /// <summary>
        /// The last row with a matching Cust_Id wins; null when nothing matches.
        /// </summary>
        public Mst_Cly_Misc GetClyMisc(long pCustId)
        {
            Mst_Cly_Misc lReturn = null;
            foreach (Mst_Cly_Misc lRow in mClyMiscs)
            {
                if (lRow.Cust_Id == pCustId)
                    lReturn = lRow;
            }
            return lReturn;
        }

        public Mst_Cly_Ret[] ClyRets
        {
            get { return mClyRets; }
            set { mClyRets = value; }
        }

        /// <summary>
        /// Follows the same rule as GetClyMisc: the last row with a matching Cust_Id wins, and
        /// null comes back when nothing matches.
        /// </summary>
        public Mst_Cly_Ret GetClyRet(long pCustId)
        {
            Mst_Cly_Ret lReturn = null;
            foreach (Mst_Cly_Ret lRow in mClyRets)
            {
                if (lRow.Cust_Id == pCustId)
                    lReturn = lRow;
            }
            return lReturn;
        }
    }
}
