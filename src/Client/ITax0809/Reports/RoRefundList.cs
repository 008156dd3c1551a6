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
    /// Holds the user's choices for the income-tax refund list, with the client misc rows (refund
    /// received) and the final values (refund due) looked up per client.
    /// </summary>
    internal class RoRefundList : ReportOptionsBasic
    {
        #region Fields
        //Utility fields of class
        private iClientInterface mClientInterface = null;
        //Fields of Report Options
        private ClientGroupHelper mClientGroupHelper = null;
        private eMisMainOrder mOrder = eMisMainOrder.CUSTID;
        private eMisAllPartic mClyGrp = eMisAllPartic.ALL;
        private String mValAoCd = "";
        private String mValStatus = "";
        private string mValWard = "";
        private long mValGroupId = -1;
        private long mClientId = -1;
        private eMisRefundEntries mEntry = eMisRefundEntries.Both;
        /// <summary>
        /// Starts as an empty array rather than null, so lookups return null until rows are
        /// assigned.
        /// </summary>
        private Mst_Cly_Misc[] mClyMiscs = new Mst_Cly_Misc[0];
        private Anx_Fnl_Vals[] mFnlVals = new Anx_Fnl_Vals[0];
        #endregion

        #region Constructor/s
        /// <summary>
        /// Passes this register's module code to the base options.
        /// </summary>
        public RoRefundList(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.REFUND_REG, pDisplayReport)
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
        public eMisMainOrder IRL_Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }

        [Browsable(true)]
        public eMisAllPartic IRL_ClyGrp
        {
            get { return mClyGrp; }
            set { mClyGrp = value; }
        }

        public String ValAoCd
        {
            get { return mValAoCd; }
            set { mValAoCd = value; }
        }

        [ComboBox]
        public String ValStatus
        {
            get { return mValStatus; }
            set { mValStatus = value; }
        }

        public string ValWard
        {
            get { return mValWard; }
            set { mValWard = value; }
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
        public eMisRefundEntries IRL_Entry
        {
            get { return mEntry; }
            set { mEntry = value; }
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

        /// <summary>
        /// Final values of every client; the refund due is read from them.
        /// </summary>
        public Anx_Fnl_Vals[] FnlVals
        {
            get { return mFnlVals; }
            set { mFnlVals = value; }
        }

        /// <summary>
        /// The stored value of one key for one client, 0 when none is stored.
        /// </summary>
        public double GetFnlVal(long pCustId, string pKiy)
        {
            double lReturn = 0;
            foreach (Anx_Fnl_Vals lRow in mFnlVals)
            {
                if (lRow.Cust_Id == pCustId && lRow.Kiy == pKiy)
                    lReturn = lRow.Amt;
            }
            return lReturn;
        }
    }
}
