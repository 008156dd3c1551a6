/*
 * Options for a bill register report: firm, ordering, client or group selection, serial-code
 * selection, a detail flag and a date range, each with a default. It also carries the bill data,
 * company collection, adjustments and client-group helper that the report works from. The date
 * range is exposed both as DateTime values and as strings converted with UtilsDate for text-box
 * editing.
 */
using apl = BrileNex.Apps0809.Library;
using aps = BrileNex.Apps0809.Data;
using it = BrileNex.ITax0809.Data;
using rpt = BrileNex.Apps0809.Reports;
using blg = BrileNex.Billg0809.Library;
using tds = BrileNex.eTds0809.Library;
using fm = BrileNex.Apps0809.Forms;
using by = BrileNex.Billg0809.Data;
using fm_G = tattva2.forms;

namespace BrileNex.Billg0809.Reports
{
    class RoBillReg : rpt.ReportOptionsBasic
    {
        fm.iClientInterface mClientInterface = null;
        by.MstBylCoCol mBylCoCol = new by.MstBylCoCol();
        by.BillInfo mBillInfo = null;

        by.AdjInfo mAdjustments = null;
        it.ClientGroupHelper mClientGroupHelper = null;

        #region RepOptions
        long mCoCtr = 0;

        blg.eRepBillOrder mOrder_CGB = blg.eRepBillOrder.Client;
        tds.eRepAllPartic mClyGrp_AllPartic = tds.eRepAllPartic.All;
        /// <summary>
        /// Group and client ids start at -1 until one is chosen.
        /// </summary>
        long mGroupId = -1;
        long mClientId = -1;

        tds.eRepAllPartic mSrl_AllPartic = tds.eRepAllPartic.All;
        string mSrl_Code = string.Empty;

        bool mBillDetails = false;
        /// <summary>
        /// The default range starts at the constant given here and ends on the last day of March of
        /// ConstantsYears.EYr.
        /// </summary>
        System.DateTime mDateFrom = new System.DateTime(2008, 4, 1);
        System.DateTime mDateTo = new System.DateTime(apl.ConstantsYears.EYr, 3, 31);
        #endregion

        public RoBillReg(fm.iClientInterface pClientInterface, it.Mst_Cly_Off pClientInfo, bool pDisplayReport,
            by.BillInfo pBillInfo)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.eBla_ClientRegister, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mBillInfo = pBillInfo;

            // Companies are copied from BillInfo.MasterBillCo at construction, so a null pBillInfo
            // throws here.
            mBylCoCol.AddRange(mBillInfo.MasterBillCo);
        }

        public fm.iClientInterface BillClient { get { return mClientInterface; } }

        /// <summary>
        /// Hidden from property-grid display, like Adjustments and ClientGroupHelper below.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public by.MstBylCoCol BylCoColl { get { return mBylCoCol; } }

        #region RpteOptions

        // 1. And order by
        [fm_G.ComboBoxAttribute(ControlUpdate = System.Windows.Forms.ControlUpdateMode.Never)]
        [System.ComponentModel.Browsable(true)]
        public long BYR_FirmNo { get { return mCoCtr; } set { mCoCtr = value; } }

        [System.ComponentModel.Browsable(true)]
        public blg.eRepBillOrder BYR_Order { get { return mOrder_CGB; } set { mOrder_CGB = value; } }

        // 2. Client/Group
        [System.ComponentModel.Browsable(true)]
        public tds.eRepAllPartic BYR_ClyGrp { get { return mClyGrp_AllPartic; } set { mClyGrp_AllPartic = value; } }

        [fm_G.ComboBoxAttribute]
        public long BYR_GroupId { get { return mGroupId; } set { mGroupId = value; } }

        public long ClientId { get { return mClientId; } set { mClientId = value; } }

        [System.ComponentModel.Browsable(true)]
        public tds.eRepAllPartic BYR_Srl { get { return mSrl_AllPartic; } set { mSrl_AllPartic = value; } }

        [fm_G.ComboBoxAttribute]
        public string BYR_SrlCode { get { return mSrl_Code; } set { mSrl_Code = value; } }

        // 5 Bill Details
        [System.ComponentModel.Browsable(true)]
        [fm_G.CheckBoxAttribute]
        public bool BYR_BylDtls { get { return mBillDetails; } set { mBillDetails = value; } }

        public System.DateTime DateFrom { get { return mDateFrom; } set { mDateFrom = value; } }

        /// <summary>
        /// String view of DateFrom: the getter formats the date and the setter parses the text back
        /// into DateFrom, so both forms stay in step.
        /// </summary>
        [fm_G.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string BYR_DtFrom_Str
        {
            get { return apl.UtilsDate.DateToString(DateFrom); }
            set { DateFrom = apl.UtilsDate.StringToDate(value); }
        }

        public System.DateTime DateTo { get { return mDateTo; } set { mDateTo = value; } }

        /// <summary>
        /// Same pairing as BYR_DtFrom_Str, but for DateTo.
        /// </summary>
        [fm_G.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string BYR_DtTo_Str
        {
            get { return apl.UtilsDate.DateToString(DateTo); }
            set { DateTo = apl.UtilsDate.StringToDate(value); }
        }
        /// <summary>
        /// One day past DateTo: a DateTo of day D gives the start of day D+1, usable as an
        /// exclusive upper bound that still covers all of DateTo.
        /// </summary>
        public System.DateTime CalculatedDateTo
        {
            get { return DateTo.AddDays(1); }
        }
        #endregion

        [System.ComponentModel.Browsable(false)]
        public by.AdjInfo Adjustments { get { return mAdjustments; } set { mAdjustments = value; } }

        [System.ComponentModel.Browsable(false)]
        public it.ClientGroupHelper ClientGroupHelper { get { return mClientGroupHelper; } set { mClientGroupHelper = value; } }

        public by.BillInfo BillInfo { get { return mBillInfo; } }
    }
}
