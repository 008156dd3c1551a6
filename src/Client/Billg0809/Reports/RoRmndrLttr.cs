/*
 * Holds the options for the reminder-letter report, registered under the Bill_OS module. Its
 * properties are bound to the options form: billing company, client/group ordering and ids, page
 * type, letter-pad line count and reminder date. The constructor takes bill data and loads its
 * billing companies for the company choice. Adjustments and the client/group helper are assigned
 * afterwards through their setters.
 */
using System;
using System.Windows.Forms;
using log4net;


using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Library;
using BrileNex.Billg0809.Data;

using tattva2.forms;

namespace BrileNex.Billg0809.Reports
{
    internal class RoRmndrLttr : ReportOptionsBasic
    {
        internal iClientInterface mClientInterface = null;
        MstBylCoCol mBylCoCol = new MstBylCoCol();

        BillInfo mBillInfo = null;
        AdjInfo mAdjustments = null;
        ClientGroupHelper mClientGroupHelper = null;

        /// <summary>
        /// Company counter default is 1, and ordering defaults to a single client; the group and
        /// client ids start at -1 until chosen.
        /// </summary>
        long mCoCtr = 1;
        eRepBillOrder mOrder_CGB = eRepBillOrder.Client;
        long mGroupId = -1;
        long mClientId = -1;

        /// <summary>
        /// Plain paper by default, with no letter-pad lines.
        /// </summary>
        eRepPage mBlFRL_Page = eRepPage.PlainPaper;
        int mLetterPadLines = 0;
        /// <summary>
        /// Defaults to the moment the options object is created; the string property below reads
        /// and writes it through UtilsDate.
        /// </summary>
        DateTime mRmndrDate = DateTime.Now;

        public RoRmndrLttr(iClientInterface pClientInterface
            , Mst_Cly_Off pClientInfo
            , bool pDisplayReport
            , BillInfo pBillInfo)
            : base(pClientInfo, eModules.Bill_OS, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mBillInfo = pBillInfo;
            // The company combo draws from the billing companies carried by the bill data.
            mBylCoCol.AddRange(mBillInfo.MasterBillCo);
        }

        public iClientInterface BillClient { get { return mClientInterface; } }
        [System.ComponentModel.Browsable(false)]
        public MstBylCoCol BylCoColl { get { return mBylCoCol; } }

        [System.ComponentModel.Browsable(true)]
        [ComboBoxAttribute]
        public long BlFRL_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public eRepBillOrder BlFRL_Order
        {
            get { return mOrder_CGB; }
            set { mOrder_CGB = value; }
        }
        public long GroupId
        {
            get { return mGroupId; }
            set { mGroupId = value; }
        }
        public long ClientId
        {
            get { return mClientId; }
            set { mClientId = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public eRepPage BlFRL_Page
        {
            get { return mBlFRL_Page; }
            set { mBlFRL_Page = value; }
        }

        [TextBoxAttribute]
        public int LetterPadLines
        {
            get { return mLetterPadLines; }
            set { mLetterPadLines = value; }
        }

        public DateTime RmndrDate
        {
            get { return mRmndrDate; }
            set { mRmndrDate = value; }
        }

        /// <summary>
        /// With DataSourceUpdateMode.Never, edits in the bound text box are not written back
        /// automatically; RmndrDate changes only when this setter runs.
        /// </summary>
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlFRL_RmndrDt_Str
        {
            get { return UtilsDate.DateToString(RmndrDate); }
            set { RmndrDate = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Hidden from the form; the caller must assign it, because the constructor leaves it null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public AdjInfo Adjustments
        {
            get { return mAdjustments; }
            set { mAdjustments = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        public BillInfo BillInfo
        {
            get { return mBillInfo; }
        }
    }
}
