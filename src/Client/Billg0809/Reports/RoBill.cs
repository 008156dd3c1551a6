/*
 * Options object for RepBilling. It carries the bills to print, the billing companies looked up by
 * Co_Ctr, client and personal records for addresses, and the print switches (half page, dues,
 * financial year in the bill number, letter-pad lines) that the report reads while building each
 * bill. The switches carry form attributes for editing as check boxes or a text box.
 */
using apl = BrileNex.Apps0809.Library;
using fm = BrileNex.Apps0809.Forms;
using bfm = BrileNex.Billg0809.Forms;
using by = BrileNex.Billg0809.Data;
using it = BrileNex.ITax0809.Data;
using rpt = BrileNex.Apps0809.Reports;
using aps = BrileNex.Apps0809.Data;
using rptLgc = BrileNex.ITax0809.Reports;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrileNex.Billg0809.Reports
{
     class RoBill : rpt.ReportOptionsBasic
    {

        by.Bill_Mn[] mBills = new by.Bill_Mn[] { } ;
        by.MstBylCoCol mBylCoCol = new by.MstBylCoCol();

        internal fm.iClientInterface mClientInterface = null;
        bfm.iGuiBylg mBillClient = null;
        it.ClientColl mClientColl = new it.ClientColl();

        // Parameters
        bool mHalfPage = false;
        /// <summary>
        /// Defaults: dues and the financial-year suffix are printed, while half-page mode and
        /// letter-pad spacing are off.
        /// </summary>
        bool mBillDues = true;
        bool mBillYrPrint = true;

        int mLetterPadLines = 0;

        /// <summary>
        /// Personal Information of Clients
        /// </summary>
        it.Mst_Cly_Prsnl[] mClyPrsnl = new BrileNex.ITax0809.Data.Mst_Cly_Prsnl[0];


        /// <summary>
        /// Stores the bills array as given and copies the companies from pCoInfo.MstCo. Clients and
        /// ClyPrsnl are not filled here.
        /// </summary>
        public RoBill(fm.iClientInterface pClientInterface, it.Mst_Cly_Off pClientInfo, bool pDisplayReport,
            by.Bill_Mn[] pBills, by.MstBylCoInfo pCoInfo)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.eBla_Bills, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mBillClient = mClientInterface.Bylg;

            mBills = pBills;

            mBylCoCol.AddRange(pCoInfo.MstCo);
        }

        public bfm.iGuiBylg BillClient { get { return mBillClient; } }

        [Browsable(false)]
        public by.Bill_Mn[] Bills { get { return mBills; } }
        public by.MstBylCoCol BylCoCol { get { return mBylCoCol; } }

        [tattva2.forms.CheckBoxAttribute]
        [Browsable(true)]
        public bool HalfPage { get { return mHalfPage; } set { mHalfPage = value; } }

        [tattva2.forms.CheckBoxAttribute]
        public bool BillDues { get { return mBillDues; } set { mBillDues = value; } }

        [tattva2.forms.CheckBoxAttribute]
        public bool BillYrPrint { get { return mBillYrPrint; } set { mBillYrPrint = value; } }

        [tattva2.forms.TextBoxAttribute]
        public int LetterPadLines { get { return mLetterPadLines; } set { mLetterPadLines = value; } }
       

        /// <summary>
        /// RepBilling looks up each bill's Cust_Id here and reads fields of the result, so this
        /// collection is expected to hold those clients.
        /// </summary>
        public it.ClientColl Clients{get{ return mClientColl;}}

        public it.Mst_Cly_Prsnl[] ClyPrsnl { get { return mClyPrsnl; } set { mClyPrsnl = value; } }
        /// <summary>
        /// Linear scan over ClyPrsnl. With several records for one customer the last match wins,
        /// and null is returned when none match; RepBilling checks for null.
        /// </summary>
        public it.Mst_Cly_Prsnl GetClyPrsnl(long pCustId)
        {
            it.Mst_Cly_Prsnl ptCp = null;
            foreach (it.Mst_Cly_Prsnl cp in mClyPrsnl)
            {
                if (cp.Cust_Id == pCustId)
                {
                    ptCp = cp;
                }
            }
            return ptCp;
        }
    }
}
