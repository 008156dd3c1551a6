/*
 * Builds the receipt register: a tabular listing of receipts for one billing company within a date
 * range, with totals. RoRcptReg holds the form-bound options: company, ordering mode, group or
 * client id, dates, plus receipt data, adjustments and a client/group helper set after
 * construction. RepRcptReg resolves the company, writes a common header with the date range, then
 * builds either one block with a single total or per-client blocks with subtotals and a grand
 * total. Both paths share the column layout and PrintRcptRow, which applies the date filter and
 * numbers the rows.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Collections.Generic;
using abstraction.reporting;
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
    /// <summary>
    /// Options for the receipt register, bound to the options form through the browsable and
    /// form-control attributes.
    /// </summary>
    internal class RoRcptReg : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        MstBylCoCol mBylCoCol = new MstBylCoCol();

        RcptInfo mRcptInfo = null;
        AdjInfo mAdjustments = null;
        ClientGroupHelper mClientGroupHelper = null;

        /// <summary>
        /// Default company counter 1; the report uses the first company when this is -1.
        /// </summary>
        long mCoCtr = 1;
        eRepBillOrder mBlRR_Order = eRepBillOrder.All;
        long mGroupId = -1;
        long mClientId = -1;
        /// <summary>
        /// The default range runs from 1 April 2008 to 31 March of ConstantsYears.EYr.
        /// </summary>
        DateTime mDateFrom = new DateTime(2008, 4, 1);
        DateTime mDateTo = new DateTime(ConstantsYears.EYr, 3, 31);

        public RoRcptReg(iClientInterface pClientInterface
            , Mst_Cly_Off pClientInfo
            , bool pDisplayReport
            , RcptInfo pRcptInfo)
            : base(pClientInfo, eModules.Bill_Rcpt_Reg, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mRcptInfo = pRcptInfo;
            // The companies from the receipt data fill the collection that the company combo and
            // DefineLogic lookup use.
            mBylCoCol.AddRange(mRcptInfo.MasterBillCo);
        }

        public iClientInterface BillClient { get { return mClientInterface; } }
        [System.ComponentModel.Browsable(false)]
        public MstBylCoCol BylCoColl { get { return mBylCoCol; } }

        [System.ComponentModel.Browsable(true)]
        [ComboBoxAttribute]
        public long BlRR_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public eRepBillOrder BlRR_Order
        {
            get { return mBlRR_Order; }
            set { mBlRR_Order = value; }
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

        public DateTime DateFrom
        {
            get { return mDateFrom; }
            set { mDateFrom = value; }
        }

        /// <summary>
        /// With DataSourceUpdateMode.Never, editing the text box does not push the value back
        /// through the binding; the string is parsed into DateFrom only when the setter is called.
        /// </summary>
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlRR_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get { return mDateTo; }
            set { mDateTo = value; }
        }

        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlRR_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Exclusive upper bound for the date filter. E.g. DateTo 31/03 gives 01/04 00:00, so a
        /// receipt stamped 31/03 14:00 is still included.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get
            {
                return DateTo.AddDays(1);
            }
        }

        /// <summary>
        /// Hidden from the form and assigned by the caller after construction; none of the register
        /// code shown reads it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public AdjInfo Adjustments
        {
            get { return mAdjustments; }
            set { mAdjustments = value; }
        }

        /// <summary>
        /// Must be set before DefineLogic; ConstructContentO and PrintRcptRow read its Clients and
        /// DicClients.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        public RcptInfo RcptInfo
        {
            get { return mRcptInfo; }
        }
    }

    internal class RepRcptReg : iTaxRLogic
    {
        #region MData
        RoRcptReg mRepOptions = null;

        /// <summary>
        /// All receipts from RcptInfo.RcptMn, narrowed later by company, client and date.
        /// </summary>
        RcptsColl mRcptsColl = new RcptsColl();

        Mst_Byl_Co mBylCo = null;
        /// <summary>
        /// Set in DefineLogic; both content builders filter on it.
        /// </summary>
        long mCoCtr = -1;
        #endregion

        internal RepRcptReg(RoRcptReg pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;

            mRcptsColl.AddRange(mRepOptions.RcptInfo.RcptMn);
        }

        #region OVERLOADED Methods / Functions
        public override void DefineLogic()
        {
            // A company counter of -1 means "not chosen" and falls back to the first company's
            // Co_Ctr; the resolved company supplies the header name.
            mCoCtr = mRepOptions.BlRR_CoCtr == -1 ? mRepOptions.BylCoColl.Get1stCo().Co_Ctr : mRepOptions.BlRR_CoCtr;
            mBylCo = mRepOptions.BylCoColl[mCoCtr];

            string lCoName = mBylCo.Co_Name;
            string[] lHeadArray = {"RECEIPT REGISTER  : From " + mRepOptions.BlRR_DtFrom_Str + " To " + mRepOptions.BlRR_DtTo_Str};
            ConstructCommonHeader(lCoName, lHeadArray);

            // All lists every receipt of the company as one block; any other order lists it client
            // by client.
            if (mRepOptions.BlRR_Order == eRepBillOrder.All)
            {
                ConstructContentA();
            }
            else
            {
                ConstructContentO();
            }
        }
        #endregion

        #region Table-Related Method / Functions
        /// <summary>
        /// Column widths and alignments shared by both layouts: serial, receipt number, date,
        /// client name, cash/cheque and amount.
        /// </summary>
        int[] iKSz = {3, 7, 10, 0, 4, 11};
        RHAlignment[] lrc = { RHAlignment.Right, RHAlignment.Right, RHAlignment.Center, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right};
        /// <summary>
        /// Single block: heading, then every receipt of the company in collection order, with one
        /// total row from PrintRcptRow.
        /// </summary>
        internal void ConstructContentA()
        {
            iTable lTable;
            lTable = ConstructDefinedTable(report, 78, iKSz, lrc);
            RctRegHdg(lTable);

            RcptsColl lRCs = mRcptsColl;
            if (mCoCtr != -1)
            {
                lRCs = mRcptsColl[mCoCtr];
            }

            PrintRcptRow(lRCs.ToArray(), lTable);
        }

        /// <summary>
        /// Shared scratch row values and row, reused by every method that adds rows.
        /// </summary>
        string[] rValues;
        iRow rr;

        /// <summary>
        /// Per-client blocks, each with its own total, then a grand total of all blocks.
        /// </summary>
        internal void ConstructContentO()
        {
            double lGtRcptAmt = 0;
            iTable lTable;
            lTable = ConstructDefinedTable(report, 78, iKSz, lrc);
            RctRegHdg(lTable);

            ClientColl lClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            Mst_Cly_Off lClient;

            if (mRepOptions.BlRR_Order != eRepBillOrder.All)
            {
                switch (mRepOptions.BlRR_Order)
                {
                    // Client order keeps only the client whose id is ClientId; Group order keeps
                    // that group's clients sorted by customer code. Other values keep every helper
                    // client.
                    case eRepBillOrder.Client:
                        lClient = lClients[mRepOptions.ClientId];
                        lClients = new ClientColl();
                        lClients.Add(lClient);

                        break;

                    case eRepBillOrder.Group:
                        lClients = lClients.FilterByGroupId(mRepOptions.GroupId);
                        lClients.SortByCustCd();
                        break;
                }
            }
            RcptsColl lCRcpts;
            RcptsColl lCoRcpts = mCoCtr != -1 ? mRcptsColl[mCoCtr] : mRcptsColl;
            // Clients with no receipts in range add no rows, and their zero total leaves the grand
            // total unchanged.
            foreach (Mst_Cly_Off lCClient in lClients)
            {
                lCRcpts = lCoRcpts.FilterByClientId(lCClient.Cust_Id);
                lGtRcptAmt += PrintRcptRow(lCRcpts.ToArray(), lTable);
            }

            rValues = new string[]
                    {"","","","G r a n d    T o t a l","", FormatHelper.Num2Pic(lGtRcptAmt,2)};
            rr = AddRowToTable(rValues, lTable);
            rr[5].TotalCell = RTotals.Final;
        }

        /// <summary>
        /// Adds one row per receipt in the date range, numbering from 1 on each call, and a Total
        /// row only if at least one receipt qualified. It returns the sum printed, or 0 when none.
        /// </summary>
        private double PrintRcptRow(Rcpt_Mn[] pRcpts, iTable iTbl)
        {
            bool lFlag = false;
            double lRcptAmt, lRcptTot = 0;
            string lCustNm, lPayMode;

            int lCtr = 1;
            // Called with the helper's client dictionary and these receipts before the loop reads
            // each receipt's Cust_Nm.
            Mst_Cly_Off.AssignCustDetails(mRepOptions.ClientGroupHelper.DicClients, pRcpts);
            foreach (Rcpt_Mn lR in pRcpts)
            {
                // Keeps DateFrom <= Rcpt_Dt < CalculatedDateTo, so both ends of the chosen range
                // are included.
                if (lR.Rcpt_Dt < mRepOptions.DateFrom ||
                    lR.Rcpt_Dt >= mRepOptions.CalculatedDateTo)
                    continue;

                lCustNm=lR.Cust_Nm;

                lFlag = true;
                lRcptAmt = lR.Rcpt_Amt;
                lRcptTot += lRcptAmt;

                // Any pay mode other than Cash is shown as "Chq".
                lPayMode = lR.Pay_Mode == ePayMode.Cash ? "Cash" : "Chq";

                rValues = new string[]
                    { (lCtr++).ToString(),
                        lR.Rcpt_No.ToString(),
                        lR.Rcpt_Dt_Str,
                        lCustNm,
                        lPayMode,
                        FormatHelper.Num2Pic(lRcptAmt,2)
                        };

                rr = AddRowToTable(rValues, iTbl);

                lCustNm = "";
            }

            if (lFlag)
            {
                rValues = new string[]
                    {"","","","T o t a l","", FormatHelper.Num2Pic(lRcptTot,2)};

                rr = AddRowToTable(rValues, iTbl);
                // Subtotals are marked Flash; the grand total in ConstructContentO is marked
                // Final.
                rr[5].TotalCell = RTotals.Flash;
            }
            return lRcptTot;
        }

        /// <summary>
        /// Heading row with full borders. Cells are filled from rValues, then cells 0, 1, 2, 4 and
        /// 5 have their Text set again, while column 3 keeps "Client's Name".
        /// </summary>
        void RctRegHdg(iTable iTbl)
        {
            rValues = new string[]
                    {"Srl", "Receipt", "Receipt","Client's Name", "Csh/","Receipt"};
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[1].Text = "Number";
            rr[2].Text = "Date";
            rr[4].Text = "Chq.";
            rr[5].Text = "Amount";
            rr.Borders = RBorders.All;
        }
        #endregion
    } // End of class RepRcptReg
} // End of namespace BrileNex.Billg0809.Reports
