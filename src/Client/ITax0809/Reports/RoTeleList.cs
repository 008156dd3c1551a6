/*
 * Holds the telephone directory inputs: client interface, sort order (file number by default),
 * group helper and personal records. It also looks up a client's personal record by id for
 * RepTeleDir.
 */
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Reports;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports
{
    // options for the telephone directory
    internal class RoTeleList : ReportOptionsBasic
    {
        #region Variables

        private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
        private ClientGroupHelper mClientGroupHelper = null;
        private eMisFileNdxOrder mTDL_NdxOrder = eMisFileNdxOrder.Id;

        /// <summary>
        /// Starts as an empty array, so GetClyPrsnl can scan it even if ClyPrsnl is never assigned.
        /// </summary>
        private Mst_Cly_Prsnl[] mClyPrsnl = { };
        #endregion Variables

        #region Constructors
        public RoTeleList(BrileNex.Apps0809.Forms.iClientInterface pClientInterface,
            Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.TeleDir, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }
        #endregion

        #region Properties
        public BrileNex.Apps0809.Forms.iClientInterface ClientInterfce
        {
            get { return mClientInterface; }
        }
        /// <summary>
        /// Order to be followed for Bulk File selection - Register type
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public eMisFileNdxOrder TDL_NdxOrder
        {
            get { return mTDL_NdxOrder; }
            set { mTDL_NdxOrder = value; }
        }
        /// <summary>
        /// To set this run the control id=logic on public client & get
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }
        /// <summary>
        /// To set this run the control id=logic
        /// </summary>
        public Mst_Cly_Prsnl[] ClyPrsnl
        {
            get { return mClyPrsnl; }
            set { mClyPrsnl = value; }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Does a linear scan with no early exit, so with duplicate ids the last matching record is
        /// returned. An id with no match returns null.
        /// </summary>
        public Mst_Cly_Prsnl GetClyPrsnl(long pCustId)
        {
            Mst_Cly_Prsnl pPersnl = null;
            foreach (Mst_Cly_Prsnl per in this.ClyPrsnl)
            {
                if (per.Cust_Id == pCustId)
                {
                    pPersnl = per;
                }
            }//for

            return pPersnl;
        }//
       
        #endregion
    }//endclass
}//endnamespace
