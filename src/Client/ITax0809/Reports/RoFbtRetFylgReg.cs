/*
 * Holds the settings for one report run: the constructor hands the client record, a fixed module
 * value and the display flag to ReportOptionsBasic, and keeps the calling window for later use.
 * Public properties carry the sort order, the client group and filter values, the entry and
 * date-field choices, and two arrays of loaded rows. Callers fill FbtFiledRows and ClyRets first,
 * then fetch single rows by customer id through GetFbtFiledRow and GetClyRet.
 */
using System;
using System.ComponentModel;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    internal class RoFbtRetFylgReg : ReportOptionsBasic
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
        private eMisRetEntries mEntry = eMisRetEntries.FYLG_FIL;
        private eMisRetDateField mField = eMisRetDateField.DDATE;
        /// <summary>
        /// Both row arrays start empty rather than null, so the lookup loops run and return null
        /// before any data is assigned.
        /// </summary>
        private Fbt_Return_Filed[] mFbtFiledRows = new Fbt_Return_Filed[0];
        private Mst_Cly_Ret[] mClyRets = new Mst_Cly_Ret[0];
        #endregion

        #region Constructor/s
        /// <summary>
        /// The module passed to the base is always ITAX_FBTRET_FY_REG. The interface is only stored
        /// here and handed back through ClientInterfce.
        /// </summary>
        public RoFbtRetFylgReg(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.ITAX_FBTRET_FY_REG, pDisplayReport)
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
        
        /// <summary>
        /// Browsable(true) lists these enum options in a property-grid editor. ClientGroupHelper is
        /// hidden from it by Browsable(false).
        /// </summary>
        [Browsable(true)]
        public eMisMainOrder FRF_Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }

        [Browsable(true)]
        public eMisAllPartic FRF_ClyGrp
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
        public eMisRetEntries FRF_Entry
        {
            get { return mEntry; }
            set { mEntry = value; }
        }

        [Browsable(true)]
        public eMisRetDateField FRF_Field
        {
            get { return mField; }
            set { mField = value; }
        }

        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        /// <summary>
        /// Assign a non-null array. GetFbtFiledRow iterates it directly.
        /// </summary>
        public Fbt_Return_Filed[] FbtFiledRows
        {
            get { return mFbtFiledRows; }
            set { mFbtFiledRows = value; }
        }

        /// <summary>
        /// Scans the whole array without stopping at the first hit, so the last row with a matching
        /// Cust_Id wins. For rows with ids 5, 7, 5, asking for 5 returns the third row. Returns
        /// null when nothing matches or the array is empty.
        /// </summary>
        public Fbt_Return_Filed GetFbtFiledRow(long pCustId)
        {
            Fbt_Return_Filed lReturn = null;
            foreach (Fbt_Return_Filed lRow in mFbtFiledRows)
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
        /// Same scan over ClyRets as GetFbtFiledRow: the last match is returned, or null when there
        /// is none.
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
