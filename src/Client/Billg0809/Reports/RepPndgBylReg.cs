/*
 * Builds a pending bill register. It shows bills of one company, dated within a chosen range, that
 * still carry a nonzero balance, with bill, receipt, adjusted-plus-TDS and balance amounts.
 * RoPndgReg holds the form-bound choices (company, order, client or group scope, serial, dates)
 * plus the bill, adjustment and client-group data. RepPndgBylReg reads these. DefineLogic picks
 * the company and header. ConstructContent then selects and orders clients and walks each client's
 * bills. It emits bill rows, client or group totals, unsettled advances and a grand balance total.
 */
#region Using Directives

using System;
using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using tattva2.forms;

using CubicITax = global::BrileNex.ITax0809;
using CubicData = global::BrileNex.Billg0809.Data;
using CubicLib = global::BrileNex.Apps0809.Library;
using CubicBill = global::BrileNex.Billg0809.Library;
using CubicTds = global::BrileNex.eTds0809.Library;
using CubicRep = global::BrileNex.Billg0809.Reports;

using BrileNex.Apps0809.Library;
using abstraction.reporting;
#endregion
namespace BrileNex.Billg0809.Reports
{
    #region RoPndgReg
    internal class RoPndgReg : BrileNex.Apps0809.Reports.ReportOptionsBasic
    {
        #region Fields
        internal BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
        private BrileNex.Billg0809.Data.MstBylCoCol mBylCoCol = new BrileNex.Billg0809.Data.MstBylCoCol();
        #region Billing Info
        private CubicData.BillInfo mBillInfo = null;
        #endregion
        private CubicData.AdjInfo mAdjustments = null;
        private CubicITax.Data.ClientGroupHelper mClientGroupHelper = null;
        private long mCoCtr = 0;
        private CubicBill.eRepBillOrder mBlPR_Order = CubicBill.eRepBillOrder.Client;
        private CubicTds.eRepAllPartic mBlPR_ClyGrp = CubicTds.eRepAllPartic.All;
        /// <summary>
        /// -1 means no group filter when scope is particular and order is Group.
        /// </summary>
        private long mGroupId = -1;
        
        private long mClientId = -1;
        private CubicTds.eRepAllPartic mSrl_AllPartic = CubicTds.eRepAllPartic.All;
        /// <summary>
        /// ConstructContent compares this with the literal "All". The empty default is not "All",
        /// so unless set it still goes through FilterBySrl.
        /// </summary>
        private string mSrl_Code = string.Empty;

        private DateTime mDateFrom = new DateTime(2008, 4, 1);
        private DateTime mDateTo = new DateTime(ConstantsYears.EYr, 3, 31);        
        #endregion
        
        #region Constructor
        public RoPndgReg(BrileNex.Apps0809.Forms.iClientInterface pClientInterface, CubicITax.Data.Mst_Cly_Off pClientInfo, 
            bool pDisplayReport, CubicData.BillInfo pBillInfo) : base(pClientInfo, BrileNex.Apps0809.Data.eModules.EBillsPndg, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mBillInfo = pBillInfo;
            mBylCoCol.AddRange(mBillInfo.MasterBillCo);
        }
        #endregion

        #region Properties

        public BrileNex.Apps0809.Forms.iClientInterface BillClient
        {
            get { return mClientInterface; }
        }

        [Browsable(false)]
        public CubicData.MstBylCoCol BylCoColl
        {
            get { return mBylCoCol; }
        }

        /// <summary>
        /// DefineLogic treats -1 as the first company of BylCoColl. Any other value, including the
        /// default 0, is used directly as a company key.
        /// </summary>
        [ComboBox(ControlUpdate = ControlUpdateMode.Never)]
        [Browsable(true)]
        public long BlPR_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; }
        }

        [Browsable(true)]
        public CubicBill.eRepBillOrder BlPR_Order
        {
            get { return mBlPR_Order; }
            set { mBlPR_Order = value; }
        }

        [Browsable(true)]
        public CubicTds.eRepAllPartic BlPR_ClyGrp
        {
            get { return mBlPR_ClyGrp; }
            set { mBlPR_ClyGrp = value; }
        }
        
        [ComboBox]

        public long BlPR_GroupId
        {
            get { return mGroupId; }
            set { mGroupId = value; }
        }

        public long ClientId
        {
            get { return mClientId; }
            set { mClientId = value; }
        }

        [Browsable(true)]
        public CubicTds.eRepAllPartic BlPR_Srl
        {
            get { return mSrl_AllPartic; }
            set { mSrl_AllPartic = value; }
        }

        public string Srl_Code
        {
            get { return mSrl_Code; }
            set { mSrl_Code = value; }
        }

        public DateTime DateFrom
        {
            get { return mDateFrom; }
            set { mDateFrom = value; }
        }
        
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlPR_DtFrom_Str
        {
            // Text-box form of DateFrom. Setting it parses the string through
            // UtilsDate.StringToDate.
            get { return UtilsDate.DateToString(DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get { return mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlPR_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public System.DateTime Calculated_DtTo
        {
            // This is the exclusive upper bound for bill dates. A bill at any time on the DateTo
            // day passes Bl_Dt < Calculated_DtTo, while one at midnight of the following day does
            // not.
            get { return DateTo.AddDays(1); }
        }

        [Browsable(false)]
        public CubicData.AdjInfo Adjustments
        {
            get { return mAdjustments; }
            set { mAdjustments = value; }
        }
        /// <summary>
        /// Read without a null check by the report for its group and client dictionaries and client
        /// list, so it must be set before the report is built.
        /// </summary>
        [Browsable(false)]
        public CubicITax.Data.ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        public CubicData.BillInfo BillInfo
        {
            get { return this.mBillInfo; }
        } 
        #endregion
    }
    #endregion

    internal class RepPndgBylReg : BrileNex.ITax0809.Reports.iTaxRLogic
    {
        private iRow rr;
        private string[] rValues;

        private RoPndgReg mRepOptions = null;

        private CubicData.BillsColl mBillsColl = new CubicData.BillsColl();
        private CubicData.RcptsColl mRcptsColl = new CubicData.RcptsColl();
        private CubicData.AdjColl mAdjColl = new CubicData.AdjColl();
        private CubicData.Mst_Byl_Co mBylCo = null;
        private long mCoCtr = -1;

        internal RepPndgBylReg(RoPndgReg pOptions)
            : base(pOptions)
        {
            // Adjustments is dereferenced here, so it must be assigned on the options before this
            // constructor runs.
            mRepOptions = pOptions;
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
            mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
            mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
        }

        public override void DefineLogic()
        {
            // The chosen company also supplies the prefix and suffix used for every bill number in
            // ConstructContent.
            mCoCtr = mRepOptions.BlPR_CoCtr == -1 ? mRepOptions.BylCoColl.Get1stCo().Co_Ctr : mRepOptions.BlPR_CoCtr;
            mBylCo = mRepOptions.BylCoColl[mCoCtr];
            string lCoNm = mBylCo.Co_Name;
            
            string[] lSubHdgs = new string[] { "PENDING BILL REGISTER", "( From " + mRepOptions.BlPR_DtFrom_Str + " To " + mRepOptions.BlPR_DtTo_Str + " )" };
            ConstructCommonHeader(lCoNm, lSubHdgs);

            ConstructContent();
        }

        internal void ConstructContent()
        {
            int[] lCols = new int[] { 7, 12, 40, 10, 10, 8, 10 };
            RHAlignment[] lColAligns = new RHAlignment[7];
            lColAligns[3] = RHAlignment.Left;
            lColAligns[4] = RHAlignment.Left;
            lColAligns[5] = RHAlignment.Left;
            lColAligns[6] = RHAlignment.Left;
            // Seven columns match each bill row: year, bill number, client, bill amount, receipt,
            // adjusted plus TDS, and balance.
            iTable table = ConstructDefinedTable(report, 110, lCols, lColAligns);
            BylPRHdg(table);

            double lAmtNet, lRcptTot, lTdsTot, lBalance;
            double lTotBalance = 0;
            double lTotCurAdvs = 0;
            bool lFound = false;

            string lBillGrp = string.Empty;
            string lPrevGrpCd = string.Empty;
            string lCustNm;
            
            Dictionary<long, CubicITax.Data.Mst_Cly_Group> dictGroups = mRepOptions.ClientGroupHelper.DicGroups;
            Dictionary<long, CubicITax.Data.Mst_Cly_Off> dictClients = mRepOptions.ClientGroupHelper.DicClients;
            CubicITax.Data.ClientColl mSelClients = new CubicITax.Data.ClientColl(mRepOptions.ClientGroupHelper.Clients);


            // Particular scope with Client order keeps only the client at ClientId. With Group
            // order it keeps the chosen group unless BlPR_GroupId is -1, then sorts by group code.
            // All scope sorts by group code for Group order and by customer code otherwise.
            if (mRepOptions.BlPR_ClyGrp == CubicTds.eRepAllPartic.Partic)
            {
                switch(mRepOptions.BlPR_Order)
                {
                    case CubicBill.eRepBillOrder.Client:
                        CubicITax.Data.Mst_Cly_Off lCly = mSelClients[mRepOptions.ClientId];
                        mSelClients = new CubicITax.Data.ClientColl();
                        mSelClients.Add(lCly);
                        break;
                    case CubicBill.eRepBillOrder.Group:
                        if (mRepOptions.BlPR_GroupId != -1)
                        {
                            mSelClients = mSelClients.FilterByGroupId(mRepOptions.BlPR_GroupId);
                        }
                        mSelClients.SortByGroupCd(dictGroups);
                        break;
                }
            }
            else
            {
                switch(mRepOptions.BlPR_Order)
                {
                    case CubicBill.eRepBillOrder.Group:
                        mSelClients.SortByGroupCd(dictGroups);
                        break;
                    case CubicBill.eRepBillOrder.Client:
                    default:
                        mSelClients.SortByCustCd();
                        break;
                }
            }

            long lPrevGroupId = -1;
            // Seeding with the first client's group means a group change is detected only between
            // clients.
            CubicITax.Data.Mst_Cly_Off lTmpCly = mSelClients.Count > 0 ? mSelClients[0] : null;
            lPrevGroupId = lTmpCly != null ? lTmpCly.Grp_Id : -1;

            // Running sums for the current group: bill net, receipts, adjusted plus TDS, and
            // balance. They are kept in Client order as well as Group order.
            double lTotC = 0d, lTotSC = 0d, lTotTS = 0d, lTotIC = 0d;

            foreach (CubicITax.Data.Mst_Cly_Off lSelCly in mSelClients)
            {                
                // A group change flushes the previous group's sums as a bottom-total row. lFound
                // is cleared only when such a row is written, and lFound decides whether the next
                // group heading is printed.
                if (lSelCly.Grp_Id != lPrevGroupId)
                {
                    if (lTotC != 0 || lTotSC !=0 || lTotTS != 0 || lTotIC != 0)
                    {
                        rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lTotC, 1), 
                            FormatHelper.Num2Pic(lTotSC, 1), FormatHelper.Num2Pic(lTotTS, 1), FormatHelper.Num2Pic(lTotIC, 1) };
                        rr = AddRowToTable(rValues, table);
                        rr[3].TotalCell = RTotals.Totals_Bottom;rr[4].TotalCell = RTotals.Totals_Bottom;
                        rr[5].TotalCell = RTotals.Totals_Bottom;rr[6].TotalCell = RTotals.Totals_Bottom;
                        rr.PageBreakUnlessMinLines = 8;
                        lTotC = lTotSC = lTotTS = lTotIC = 0;
                        lPrevGroupId = lSelCly.Grp_Id;
                        lFound = false;
                    }
                    else
                    {
                        lPrevGroupId = lSelCly.Grp_Id;
                    }
                }

                CubicData.BillsColl lFiltBills = mBillsColl.FilterByCustId(lSelCly.Cust_Id);
                CubicData.BillsColl lFilteredBills = null;
                // Any serial code other than "All", including the empty default, narrows the
                // client's bills to that serial.
                if (mRepOptions.Srl_Code != "All")
                {
                    lFilteredBills = lFiltBills.FilterBySrl(mRepOptions.Srl_Code);
                }
                else
                {
                    lFilteredBills = lFiltBills;
                }
                // Clients without matching bills add no rows and no amounts. They have already
                // updated lPrevGroupId above.
                if (lFilteredBills.Count == 0)
                {
                    continue;
                }

                CubicITax.Data.Mst_Cly_Group lClyGrp = null;
                dictGroups.TryGetValue(lSelCly.Grp_Id, out lClyGrp);
                // The label reads code-name. It is empty when the group id is not in the
                // dictionary.
                lBillGrp = lClyGrp != null ? lClyGrp.Grp_Code + "-" + lClyGrp.Grp_Name : string.Empty;
                lCustNm = lSelCly.Cust_Cd + "-" + lSelCly.FullName;

                // A label equal to that of the last client reaching this point is blanked. Each
                // group name then shows once per run of same-group clients.
                if (lPrevGrpCd == lBillGrp)
                {
                    lBillGrp = "";
                }
                else
                {
                    lPrevGrpCd = lBillGrp;
                }
                // Per-client sums and the advance amount restart at zero for every client.
                lAmtNet = lRcptTot = lTdsTot = lBalance = lTotCurAdvs = 0;

                // Ensures advances are worked out only once per client, at its first bill inside
                // the date range.
                bool lBlMultiBills = true;
                // After DefineLogic, mCoCtr holds a company key, so only that company's bills
                // remain.
                if (mCoCtr != -1)
                {
                    lFilteredBills = lFilteredBills.FilterByCoCtr(mCoCtr);
                }
                // With particular serial scope, Srl_Code is applied again on top of the filter
                // above.
                if (mRepOptions.BlPR_Srl == CubicTds.eRepAllPartic.Partic)
                {
                    lFilteredBills = lFilteredBills.FilterBySrl(mRepOptions.Srl_Code);
                }
                lFilteredBills.SortByClientCd(dictClients);
                foreach (CubicData.Bill_Mn lBilled in lFilteredBills)
                {
                    // Keeps bills with DateFrom <= Bl_Dt < Calculated_DtTo.
                    if (!(lBilled.Bl_Dt >= mRepOptions.DateFrom) || !(lBilled.Bl_Dt < mRepOptions.Calculated_DtTo))
                    {
                        continue;
                    }

                    if (lBlMultiBills)
                    {
                        lBlMultiBills = false;
                        // Advances are this client's receipts for the bill's company minus the
                        // receipt amounts already adjusted. For example, receipts of 5000 with
                        // 3000 adjusted add 2000.
                        CubicData.RcptsColl lRcptsColl = mRcptsColl.FilterByClientId(lBilled.Cust_Id);
                        lRcptsColl = lRcptsColl[lBilled.Co_Ctr];
                        CubicData.AdjColl lAdjColl = mAdjColl[lRcptsColl.ToArray()];
                        lTotCurAdvs += lRcptsColl.Total - lAdjColl.RcptsTotal;
                    }

                    // The bill's set-off total from its adjustment entries is stored on the bill
                    // before its Balance is tested.
                    lBilled.TotalSetoff = mAdjColl[lBilled].BillsTotal;
                    // Only bills with a nonzero balance are printed or counted in any total.
                    if (lBilled.Balance != 0)
                    {
                        // In Group order, the first printed bill after a group reset is preceded
                        // by a group heading row. Its underline is skipped when the label is
                        // blank.
                        if (!lFound && mRepOptions.BlPR_Order == CubicBill.eRepBillOrder.Group)
                        {
                            rValues = new string[] { lBillGrp, "", "", "", "", "", "" };
                            rr = AddRowToTable(rValues, table, 0, 6);
                            if (UtilsString.HasContent(lBillGrp))
                            {
                                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                            }
                            lFound = true;
                        }
                        CubicData.AdjColl lAdjBills = mAdjColl[lBilled];
                        // The report company's Prefix and Sufix wrap the serial bill number.
                        string lBillSrl = mBylCo.Prefix + lBilled.Srl_BillNo + mBylCo.Sufix;
                        double lAmtInclTds = lAdjBills.AdjstdTds_Total;

                        rValues = new string[] { lBilled.Bl_ShortFinYr, lBillSrl, lCustNm, FormatHelper.Num2Pic(lBilled.Tot_Net, 1), 
                            FormatHelper.Num2Pic(lAdjBills.RcptsTotal, 1, eZeroStyle.Blank), FormatHelper.Num2Pic(lAmtInclTds, 1, eZeroStyle.Blank),FormatHelper.Num2Pic(lBilled.Balance, 1)};
                        // The same amounts feed three levels: this client's sums, the group sums
                        // and the grand balance total.
                        lAmtNet += lBilled.Tot_Net;
                        lRcptTot += lAdjBills.RcptsTotal;
                        lTdsTot += lAmtInclTds;
                        lBalance += lBilled.Balance;

                        lTotC += lBilled.Tot_Net;
                        lTotSC += lAdjBills.RcptsTotal;
                        lTotTS += lAmtInclTds;
                        lTotIC += lBilled.Balance;
                        lTotBalance += lBilled.Balance;

                        rr = AddRowToTable(rValues, table);

                        // A second row per bill holds its date. In Client order its name cell
                        // carries the group label, which Group order prints as a heading instead.
                        rValues = new string[] { "", lBilled.Bl_Dt_Str, mRepOptions.BlPR_Order == CubicBill.eRepBillOrder.Group ? "" : lBillGrp, "", "", "", "" };
                        rr = AddRowToTable(rValues, table);

                        // Blanking these after the first printed bill leaves name and group empty
                        // on the client's later bills.
                        lCustNm = ""; lBillGrp = "";
                    }
                }

                // Client order adds a subtotal row per client when any of its four sums is
                // nonzero.
                if (mRepOptions.BlPR_Order == CubicBill.eRepBillOrder.Client)
                {
                    if (lAmtNet != 0 || lRcptTot != 0 || lTdsTot != 0 || lBalance != 0)
                    {
                        rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lAmtNet, 1), FormatHelper.Num2Pic(lRcptTot, 1),
                    FormatHelper.Num2Pic(lTdsTot, 1), FormatHelper.Num2Pic(lBalance, 1) };

                        rr = AddRowToTable(rValues, table);
                        rr[3].TotalCell = RTotals.Totals_Bottom; rr[4].TotalCell = RTotals.Totals_Bottom; rr[5].TotalCell = RTotals.Totals_Bottom;
                        rr[6].TotalCell = RTotals.Totals_Bottom;
                    }
                }

                // The advances row appears only when receipts exceed what was adjusted against
                // them.
                if (lTotCurAdvs > 0)
                {
                    rValues = new string[] { "", "", "Advances to be Settled ===>", "", "", "", FormatHelper.Num2Pic(lTotCurAdvs, 1) };

                    rr = AddRowToTable(rValues, table);
                    rr[6].TotalCell = RTotals.Totals_Line;
                }
            }

            // The last group has no following change to flush its sums, so they are written here.
            // lPrevGroupId is -1 only when no client was selected or the first client's group id
            // is -1.
            if (lPrevGroupId != -1)
            {

                if (lTotC != 0 || lTotSC != 0 || lTotTS != 0 || lTotIC != 0)
                {
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lTotC, 1), 
                        FormatHelper.Num2Pic(lTotSC, 1), FormatHelper.Num2Pic(lTotTS, 1), FormatHelper.Num2Pic(lTotIC, 1) };
                    rr = AddRowToTable(rValues, table);
                    rr[3].TotalCell = RTotals.Totals_Bottom; rr[4].TotalCell = RTotals.Totals_Bottom;
                    rr[5].TotalCell = RTotals.Totals_Bottom; rr[6].TotalCell = RTotals.Totals_Bottom;
                    rr.PageBreakUnlessMinLines = 5;
                }
            }

            // The grand total covers only the balance column, summed over every printed bill.
            if (lTotBalance != 0)
            {
                rValues = new string[]{"", "", "G r a n d     T o t a l","", "", "", 
                    FormatHelper.Num2Pic(lTotBalance, 1)};
                rr = AddRowToTable(rValues, table);
                rr[6].TotalCell = RTotals.SubTotals;
            }
            table.TextSize = RTextSize.SmallTableText;
        }

        private void BylPRHdg(iTable iTbl)
        {
            // Each heading is given as a first value plus a Text set per cell, e.g. "Finacl." with
            // "Year".
            string[] lHdgs = new string[] { "Finacl.", "Bill-Number", "Client's Name", "Bill", "Receipt", "Adjusted", "Balance" };

            iRow r = AddRowToTable(lHdgs, iTbl);
            r[0].Text = "Year"; r[1].Text = "& Bill-Date"; 
            // The client column gets "& Group" only outside Group order, matching where the group
            // label is printed per bill.
            r[2].Text = mRepOptions.BlPR_Order == CubicBill.eRepBillOrder.Group ? "" : "  & Group";
            r[3].Text = "Amount"; r[4].Text = "Amount"; r[5].Text = "+ Tds";
            r.Borders = RBorders.BL;
        }
    }
}
