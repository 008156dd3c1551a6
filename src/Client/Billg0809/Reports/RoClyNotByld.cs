/*
 * Holds the options for a clients-not-billed report: the client interface, bill info, company
 * collection, client and group helpers, and per-client miscellaneous records. GetClyMisc looks up
 * one of these records by customer id.
 */
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;
using BrileNex.ITax0809.Data;
using System.ComponentModel;

namespace BrileNex.Billg0809.Reports
{
    internal class RoClyNotByld : ReportOptionsBasic
    {
        internal iClientInterface mClientInterface = null;
        private MstBylCoCol mBylCoCol = new MstBylCoCol();
        private BillInfo mBillInfo = null;
        private ClientGroupHelper mClientGroupHelper = null;
        /// <summary>
        /// Defaults are Client order, group id -1, Both return-filed status and an empty misc
        /// array, so an unset array still scans safely.
        /// </summary>
        private eRepBillOrder mBlNBL_Order = eRepBillOrder.Client;
        private long mGroupId = -1;
        private eRepBillRetFiledStat mBlNBL_RetFiledStat = eRepBillRetFiledStat.Both;
        private Mst_Cly_Misc[] mClientMiscs = new Mst_Cly_Misc[0];

        public RoClyNotByld(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo)
            : base(pClientInfo, eModules.CuBilg, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mBillInfo = pBillInfo;
        }

        public iClientInterface BillClient
        {
            get { return mClientInterface; }
        }

        [Browsable(false)]
        public MstBylCoCol BylCoColl
        {
            get { return mBylCoCol; }
        }

        [Browsable(true)]
        public eRepBillOrder BlNBL_Order
        {
            get { return mBlNBL_Order; }
            set { mBlNBL_Order = value; }
        }

        public long GroupId
        {
            get { return mGroupId; }
            set { mGroupId = value; }
        }

        [Browsable(true)]
        public eRepBillRetFiledStat BlNBL_RetFiledStat
        {
            get { return mBlNBL_RetFiledStat; }
            set { mBlNBL_RetFiledStat = value; }
        }

        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        public BillInfo BillInfo
        {
            get { return mBillInfo; }
        }
        public Mst_Cly_Misc[] ClientMiscs
        {
            get { return mClientMiscs; }
            set { mClientMiscs = value; }
        }
      
        /// <summary>
        /// Scans the whole array without stopping early. When several entries share a Cust_Id, the
        /// last one wins, and null is returned when none match or the array is empty.
        /// </summary>
        public Mst_Cly_Misc GetClyMisc(long pCustId)
        {
            Mst_Cly_Misc lCurMisc = null;

            foreach (Mst_Cly_Misc lMisc in mClientMiscs)
            {
                if (lMisc.Cust_Id == pCustId)
                {
                    lCurMisc = lMisc;
                }
            }

            return lCurMisc;
        }
    }
}
