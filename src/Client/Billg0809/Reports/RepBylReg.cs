/*
 * Builds a bill register for one company and date range as a nine-column table. Each bill shows
 * its serial number, year, bill number, client, group, net amount and optional line items, with
 * the receipts adjusted against it in the right-hand columns. DefineLogic picks the company,
 * writes the common header and then calls ConstructContent, which chooses a path based on the
 * report order. Client and Group orders walk the clients and print each client's bills followed by
 * one balance row. Other orders pool every client's bills, sort them and print a balance row after
 * each bill. Both paths end with a grand total row.
 */
using abstraction.reporting;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;
using eRepAllPartic = BrileNex.eTds0809.Library.eRepAllPartic;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BrileNex.Billg0809.Reports
{
    /// <summary>
    /// Report logic built on iTaxRLogic. DefineLogic must run before the Construct methods, because
    /// it sets mCoCtr and mBylCo and the customer-order path reads mBylCo.Prefix and Sufix.
    /// </summary>
    internal class RepBylReg : iTaxRLogic
    {
        /// <summary>
        /// Scratch row and cell values shared by BylRHdg and both Construct methods. Each row
        /// overwrites them, so they carry nothing from one row to the next.
        /// </summary>
        private iRow rr;
        private RoBillReg mRepOptions = null;
        private string[] rValues;
        /// <summary>
        /// Working copies of the bills, receipts and adjustments in the options, filled once in the
        /// constructor and then filtered or indexed per client and per bill.
        /// </summary>
        private BillsColl mBillsColl = new BillsColl();
        private RcptsColl mRcptsColl = new RcptsColl();
        private AdjColl mAdjColl = new AdjColl();
        private Mst_Byl_Co mBylCo = null;
        /// <summary>
        /// Stays -1 until DefineLogic resolves it to a real company counter.
        /// </summary>
        private long mCoCtr = -1;

        internal RepBylReg(RoBillReg pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
            mRcptsColl.AddRange(mRepOptions.Adjustments.Rcpts);
            mAdjColl.AddRange(mRepOptions.Adjustments.AdjMn);
        }

        public override void DefineLogic()
        {
            // A firm number of -1 means no firm was chosen, so the first company in the collection
            // is used for the title and prefixes. In that case bills are not filtered by company
            // later on.
            mCoCtr = (mRepOptions.BYR_FirmNo == -1 ? mRepOptions.BylCoColl.Get1stCo().Co_Ctr : mRepOptions.BYR_FirmNo);
            mBylCo = mRepOptions.BylCoColl[mCoCtr];

            string lTitle = mBylCo.Co_Name;
            // A single subtitle line built from the option's From and To date strings.
            string[] lSubTitle = { "BILL REGISTER  : From " + mRepOptions.BYR_DtFrom_Str + " To " + mRepOptions.BYR_DtTo_Str };
            ConstructCommonHeader(lTitle, lSubTitle);
            ConstructContent();
        }

        /// <summary>
        /// Client and Group orders group the output by client. Any other order, such as bill date
        /// or bill number, prints bills one by one.
        /// </summary>
        internal void ConstructContent()
        {
            switch (mRepOptions.BYR_Order)
            {
                case eRepBillOrder.Client:
                case eRepBillOrder.Group:
                    ConstructContentCustOrder();
                    break;
                default:
                    ConstructContentBillOrder();
                    break;
            }
        }

        /// <summary>
        /// Client-grouped path. Clients are picked and sorted, each client's bills are filtered by
        /// company, serial and date, and one Balance/Total row closes each client that printed at
        /// least one bill.
        /// </summary>
        internal void ConstructContentCustOrder()
        {
            // One width and one alignment per table column. Columns 4, 5, 7 and 8 are
            // right-aligned for the amounts and the receipt number.
            int[] lHorzWdth = { 3, 5, 12, 0, 8, 11, 10, 8, 7 };
            RHAlignment[] lHorzJust = { RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.RIGHT, RHAlignment.RIGHT, RHAlignment.LEFT, RHAlignment.RIGHT, RHAlignment.RIGHT };
            string lShortName, lGrpName, lBill;
            ArrayList lArr;
            double lRowTotalBill, lGrandTotalBillPerClient, lGrandTotalRcptsPerClient, lBalance, lGrandTotalBill,
                lGrandTotalRcpts, lGrandTotalAdjs, lGrandTotalAdjsPlusTds;
            bool lBillPresent, lFirstEntryOnly;
            int lBSesRowNo;
            iTable lBylTable;
            Dictionary<long, Mst_Cly_Group> lDicGroups;
            Dictionary<long, Mst_Cly_Off> lDicClients;
            ClientColl lClients;
            Mst_Cly_Off lClient;
            BillsColl lCurrentBills;
            Mst_Cly_Group lGroup;
            List<iRow> lBdyRows;
            AdjColl lAdjStChqsAtBylLvl;
            AdjColl lAdjStChqsAtSessnLvl;
            RcptsColl lChqPoolAtManual;
            string[] lBTblRow;
            double lTempAmt1, lTempAmt2;
            List<string[]> lValsEachCh;
            double lRcptTotal;
            Rcpt_Mn lCurrentRcpt;
            int ii, jj, eJJ;

            lGrandTotalBill = 0;
            lGrandTotalRcpts = 0;
            lGrandTotalAdjsPlusTds = 0;
            lFirstEntryOnly = true;
            lBillPresent = false;
            lBSesRowNo = 1;
            // The table is created and given its heading row before any data rows, so the heading
            // always comes first.
            lBylTable = ConstructDefinedTable(report, 115, lHorzWdth, lHorzJust);
            BylRHdg(lBylTable);

            lDicGroups = mRepOptions.ClientGroupHelper.DicGroups;
            lDicClients = mRepOptions.ClientGroupHelper.DicClients;
            lClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            // With a particular client or group chosen, Client order keeps only the client at
            // ClientId. Group order keeps that group's clients, or all clients when the group id
            // is -1, and sorts them by group code.
            if (mRepOptions.BYR_ClyGrp == eRepAllPartic.Partic)
            {
                switch (mRepOptions.BYR_Order)
                {
                    case eRepBillOrder.Client:
                        lClient = lClients[mRepOptions.ClientId];
                        lClients = new ClientColl();
                        lClients.Add(lClient);
                        break;
                    case eRepBillOrder.Group:
                        if (mRepOptions.BYR_GroupId != -1)
                        {
                            lClients = lClients.FilterByGroupId(mRepOptions.BYR_GroupId);
                        }
                        lClients.SortByGroupCd(lDicGroups);
                        break;
                }
            }
            else
            {
                // With all clients, Group order sorts by group code and every other order sorts by
                // customer code.
                switch (mRepOptions.BYR_Order)
                {
                    case eRepBillOrder.Group:
                        lClients.SortByGroupCd(lDicGroups);
                        break;
                    default:
                        lClients.SortByCustCd();
                        break;
                }
            }

            // Clients with no bills at all are skipped before any per-client state is set. A
            // client whose bills are all filtered out by company, serial or date still gets no
            // rows, because lBillPresent stays false.
            foreach (Mst_Cly_Off lCurrentClient in lClients)
            {
                lCurrentBills = mBillsColl.FilterByCustId(lCurrentClient.Cust_Id);
                if (lCurrentBills.Count == 0) { continue; }

                lGroup = null;
                // A missing group leaves lGroup null, and the group name is then printed as empty.
                lDicGroups.TryGetValue(lCurrentClient.Grp_Id, out lGroup);
                lGrpName = (lGroup != null ? lGroup.Grp_Name : string.Empty);
                lShortName = lCurrentClient.FullName;
                lGrandTotalBillPerClient = 0;
                lGrandTotalRcptsPerClient = 0;
                lGrandTotalAdjs = 0;
                lRowTotalBill = 0;
                // The per-client totals and flags start again for each client. For example, bills
                // of 1000 and 500 with receipts totalling 1200 give a balance of 300 on that
                // client's closing row.
                lBillPresent = false; lFirstEntryOnly = true;

                if (mRepOptions.BYR_FirmNo != -1)
                {
                    lCurrentBills = lCurrentBills.FilterByCoCtr(mCoCtr);
                }

                if (mRepOptions.BYR_Srl == eRepAllPartic.Partic)
                {
                    lCurrentBills = lCurrentBills.FilterBySrl(mRepOptions.BYR_SrlCode);
                }

                // When reached through ConstructContent the order here is Client or Group, so the
                // default branch sorts this client's bills by client code.
                switch (mRepOptions.BYR_Order)
                {
                    case eRepBillOrder.BillDt:
                        lCurrentBills.SortByBillDate();
                        break;
                    case eRepBillOrder.BillNo:
                        lCurrentBills.SortByBillNumbering();
                        break;
                    default:
                        lCurrentBills.SortByClientCd(lDicClients);
                        break;
                }

                foreach (Bill_Mn lCurrentBill in lCurrentBills)
                {
                    // Keeps bills in the half-open range, from DateFrom inclusive up to
                    // CalculatedDateTo exclusive. A bill dated exactly on CalculatedDateTo is left
                    // out.
                    if (!(lCurrentBill.Bl_Dt >= mRepOptions.DateFrom && lCurrentBill.Bl_Dt < mRepOptions.CalculatedDateTo)) { continue; }
                    lBdyRows = new List<iRow>();
                    // Adjustment records looked up for this bill. They supply the receipt columns
                    // printed beside it.
                    lAdjStChqsAtSessnLvl = mAdjColl[lCurrentBill];
                    if (lFirstEntryOnly)
                    {
                        lFirstEntryOnly = false;
                        lChqPoolAtManual = mRcptsColl.FilterByClientId(lCurrentBill.Cust_Id);
                        lChqPoolAtManual = mRcptsColl[lCurrentBill.Co_Ctr];
                        lAdjStChqsAtBylLvl = mAdjColl[lChqPoolAtManual.ToArray()];
                        lGrandTotalBillPerClient += lChqPoolAtManual.Total - lAdjStChqsAtBylLvl.RcptsTotal;
                    }

                    lBillPresent = true;
                    // Bill label made from the company's Prefix, the serial bill number and the
                    // company's Sufix.
                    lBill = mBylCo.Prefix + lCurrentBill.Srl_BillNo + mBylCo.Sufix;
                    rValues = new string[] { (lBSesRowNo++).ToString(), lCurrentBill.Bl_ShortFinYr, lBill, lShortName, FormatHelper.Num2Pic(lCurrentBill.Tot_Net, 1), "", "", "", "" };
                    rr = AddRowToTable(rValues, lBylTable);
                    lBdyRows.Add(rr);
                    lRowTotalBill += lCurrentBill.Tot_Net;
                    lGrandTotalBill += lCurrentBill.Tot_Net;

                    // Second body row: the bill date under the bill number, with the group name
                    // indented beneath the client name.
                    rValues = new string[] { "", "", lCurrentBill.Bl_Dt_Str, lGrpName, "", "", "", "", "" };
                    rr = AddRowToTable(rValues, lBylTable);
                    rr[2].HAlign = RHAlignment.RIGHT;
                    rr[3].Para.SetIndent(RIndent.LEFT, 3);
                    lBdyRows.Add(rr);

                    // Name and group are cleared after the first printed bill, so they appear only
                    // beside a client's first bill.
                    lShortName = string.Empty;
                    lGrpName = string.Empty;

                    // When bill details are requested, each other item adds rows. The description
                    // is split with a limit of 40, the first piece sits beside the item amount and
                    // any further pieces get rows of their own.
                    if (mRepOptions.BYR_BylDtls)
                    {
                        foreach (Bill_Othr lCurrentBillItem in lCurrentBill.OtherItems)
                        {
                            lArr = abstraction.reporting.utilities.FormatHelper.TextSplitter(lCurrentBillItem.Bl_Desc, 40);
                            rValues = new string[] { "", "", "", lArr[0].ToString(), FormatHelper.Num2Pic(lCurrentBillItem.Bl_Amt, 1), "", "", "", "" };
                            rr = AddRowToTable(rValues, lBylTable);
                            lBdyRows.Add(rr);
                            if (lArr.Count > 1)
                            {
                                for (ii = 1; ii < lArr.Count; ii++)
                                {
                                    rValues = new string[] { "", "", "", lArr[ii].ToString(), "", "", "", "", "" };
                                    rr = AddRowToTable(rValues, lBylTable);
                                    lBdyRows.Add(rr);
                                }
                            }
                        }
                    }

                    // Collects one four-cell line per receipt: number, date, receipt total with
                    // TDS, and adjusted amount plus TDS. For example, 900 adjusted with 100 TDS
                    // shows 1000 in the last column.
                    lValsEachCh = new List<string[]>();
                    foreach (BylRcpt_Adj lCurrentAdjDtl in lAdjStChqsAtSessnLvl)
                    {
                        lRcptTotal = lCurrentAdjDtl.RcptTotalWithTds;
                        lTempAmt1 = lRcptTotal;
                        lGrandTotalRcpts += lRcptTotal;

                        lTempAmt2 = lCurrentAdjDtl.Adjstd_Amt + lCurrentAdjDtl.Tds_Dedctd;
                        lGrandTotalAdjsPlusTds += lTempAmt2;

                        // Receipt record looked up for this adjustment. Its date and cheque number
                        // are used in the lines.
                        lCurrentRcpt = mRcptsColl[lCurrentAdjDtl];
                        lBTblRow = new string[] { lCurrentAdjDtl.Rcpt_No.ToString(), lCurrentRcpt.Rcpt_Dt_Str, FormatHelper.Num2Pic(lTempAmt1, 1), FormatHelper.Num2Pic(lTempAmt2, 1) };
                        lValsEachCh.Add(lBTblRow);

                        lGrandTotalRcptsPerClient += lTempAmt1;
                        lGrandTotalAdjs += lTempAmt2;

                        // A receipt with a cheque number gets an extra line that shows only that
                        // number under the receipt-number column.
                        lBTblRow = new string[] { "", "", "", "" };
                        if (UtilsString.HasContent(lCurrentRcpt.Chq_No))
                        {
                            lBTblRow[0] = lCurrentRcpt.Chq_No;
                            lValsEachCh.Add(lBTblRow);
                        }
                    }

                    // Receipt lines fill cells 5 to 8 of the bill's existing rows, one line per
                    // row. Lines beyond the bill's body rows get blank rows of their own, so a
                    // bill with 2 body rows and 3 receipt lines shows all 3.
                    eJJ = Math.Min(lBdyRows.Count, lValsEachCh.Count);
                    for (jj = 0; jj < lValsEachCh.Count; jj++)
                    {
                        if (jj >= eJJ)
                        {
                            rValues = new string[] { "", "", "", "", "", "", "", "", "" };
                            rr = AddRowToTable(rValues, lBylTable);
                            lBdyRows.Add(rr);
                        }
                        rr = lBdyRows[jj];
                        lBTblRow = lValsEachCh[jj];
                        // Copies the four entries of a line into cells 5 to 8 of the matching body
                        // row.
                        for (lTempAmt1 = 0; lTempAmt1 < 4; lTempAmt1++)
                        {
                            rr[(int)lTempAmt1 + 5].SetText(lBTblRow[(int)lTempAmt1]);
                        }
                    }
                }

                // Balance is this client's billed total minus the receipt totals, including TDS,
                // printed against its bills.
                lBalance = lRowTotalBill - lGrandTotalRcptsPerClient;
                if (lBillPresent)
                {
                    // Closing row: balance in the bill-number column, then billed total, receipt
                    // total and adjusted-plus-TDS total under their columns. Those cells are
                    // marked as total cells.
                    rValues = new string[] { "", "", FormatHelper.Num2Pic(lBalance, 1), "<--- Balance // Total --->", FormatHelper.Num2Pic(lRowTotalBill, 1), "", "", FormatHelper.Num2Pic(lGrandTotalRcptsPerClient, 1), FormatHelper.Num2Pic(lGrandTotalAdjs, 1) };
                    rr = AddRowToTable(rValues, lBylTable);
                    rr[2].TotalCell = RTotals.CONCAT;
                    rr[2].HAlign = RHAlignment.RIGHT;
                    rr[4].TotalCell = RTotals.CALCULATE;
                    rr[7].TotalCell = RTotals.CALCULATE;
                    rr[8].TotalCell = RTotals.CALCULATE;
                }
            }

            // The grand total row is always added, even when no bill was printed, and then shows
            // zeros.
            rValues = new string[] { "", "", "", "Grand Total ==>", FormatHelper.Num2Pic(lGrandTotalBill, 1), "", "", FormatHelper.Num2Pic(lGrandTotalRcpts, 1), FormatHelper.Num2Pic(lGrandTotalAdjsPlusTds, 1) };
            rr = AddRowToTable(rValues, lBylTable);
            rr[4].TotalCell = RTotals.CALCULATE;
            rr[7].TotalCell = RTotals.CALCULATE;
            rr[8].TotalCell = RTotals.CALCULATE;
            // Text size is set on the whole table after all rows are added.
            lBylTable.TextSize = RTextSize.SMALL;
        }

        /// <summary>
        /// Bill-ordered path. Bills of all clients are pooled after the company and serial filters,
        /// sorted once by BYR_Order, and each bill is printed with its own Balance/Total row.
        /// </summary>
        internal void ConstructContentBillOrder()
        {
            int[] lHorzWdth = { 3, 5, 12, 0, 8, 11, 10, 8, 7 };
            RHAlignment[] lHorzJust = { RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.LEFT, RHAlignment.RIGHT, RHAlignment.RIGHT, RHAlignment.LEFT, RHAlignment.RIGHT, RHAlignment.RIGHT };
            string lShortName, lGrpName, lBill;
            ArrayList lArr;
            double lRowTotalBill, lGrandTotalBillPerClient, lGrandTotalRcptsPerClient, lBalance, lGrandTotalBill,
                lGrandTotalRcpts, lGrandTotalAdjs, lGrandTotalAdjsPlusTds;
            bool lBillPresent, lFirstEntryOnly;
            int lBSesRowNo;
            iTable lBylTable;
            Dictionary<long, Mst_Cly_Group> lDicGroups;
            Dictionary<long, Mst_Cly_Off> lDicClients;
            ClientColl lClients;
            Mst_Cly_Off lClient;
            BillsColl lAllBills;
            BillsColl lCurrentBills;
            Mst_Cly_Group lGroup;
            List<iRow> lBdyRows;
            AdjColl lAdjStChqsAtBylLvl;
            AdjColl lAdjStChqsAtSessnLvl;
            RcptsColl lChqPoolAtManual;
            string[] lBTblRow;
            double lTempAmt1, lTempAmt2;
            List<string[]> lValsEachCh;
            double lRcptTotal;
            Rcpt_Mn lCurrentRcpt;
            int ii, jj, eJJ;

            lGrandTotalBill = 0;
            lGrandTotalRcpts = 0;
            lGrandTotalAdjsPlusTds = 0;
            lFirstEntryOnly = true;
            lBillPresent = false;
            lBSesRowNo = 1;
            lBylTable = ConstructDefinedTable(report, 110, lHorzWdth, lHorzJust);
            BylRHdg(lBylTable);

            lDicGroups = mRepOptions.ClientGroupHelper.DicGroups;
            lDicClients = mRepOptions.ClientGroupHelper.DicClients;
            lClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            lAllBills = new BillsColl();
            // Only clients in ClientGroupHelper.Clients contribute bills, and no particular-client
            // or particular-group selection is applied here.
            foreach (Mst_Cly_Off lCurrentClient in lClients)
            {
                lClient = lCurrentClient;
                lCurrentBills = mBillsColl.FilterByCustId(lClient.Cust_Id);
                if (lCurrentBills.Count == 0) { continue; }

                if (mRepOptions.BYR_FirmNo != -1)
                {
                    lCurrentBills = lCurrentBills.FilterByCoCtr(mCoCtr);
                }
                if (mRepOptions.BYR_Srl == eRepAllPartic.Partic)
                {
                    lCurrentBills = lCurrentBills.FilterBySrl(mRepOptions.BYR_SrlCode);
                }
                lAllBills.AddRange(lCurrentBills);
            }

            // Bill date and bill number orders sort the pooled list. Any other order falls back to
            // client code.
            switch (mRepOptions.BYR_Order)
            {
                case eRepBillOrder.BillDt:
                    lAllBills.SortByBillDate();
                    break;
                case eRepBillOrder.BillNo:
                    lAllBills.SortByBillNumbering();
                    break;
                default:
                    lAllBills.SortByClientCd(lDicClients);
                    break;
            }

            // Every bill here is a separate block, so per-bill state is reset at the top of each
            // pass.
            foreach (Bill_Mn lCurrentBill in lAllBills)
            {
                // The dictionary indexer throws if a bill's Cust_Id has no entry in DicClients.
                lClient = lDicClients[lCurrentBill.Cust_Id];
                lGroup = null;
                lDicGroups.TryGetValue(lClient.Grp_Id, out lGroup);
                lGrpName = (lGroup != null ? lGroup.Grp_Name : string.Empty);
                lShortName = lClient.FullName;
                lGrandTotalBillPerClient = 0;
                lGrandTotalRcptsPerClient = 0;
                lGrandTotalAdjs = 0;
                lRowTotalBill = 0;
                lBillPresent = false; lFirstEntryOnly = true;

                lBdyRows = new List<iRow>();
                // The date check comes after the reset, so a bill outside the range adds no rows,
                // including no Balance/Total row.
                if (!(lCurrentBill.Bl_Dt >= mRepOptions.DateFrom && lCurrentBill.Bl_Dt < mRepOptions.CalculatedDateTo)) { continue; }
                lAdjStChqsAtSessnLvl = mAdjColl[lCurrentBill];
                if (lFirstEntryOnly)
                {
                    lFirstEntryOnly = false;
                    lChqPoolAtManual = mRcptsColl.FilterByClientId(lCurrentBill.Cust_Id);
                    lChqPoolAtManual = mRcptsColl[lCurrentBill.Co_Ctr];
                    lAdjStChqsAtBylLvl = mAdjColl[lChqPoolAtManual.ToArray()];
                    lGrandTotalBillPerClient += lChqPoolAtManual.Total - lAdjStChqsAtBylLvl.RcptsTotal;
                }

                lBillPresent = true;
                // Bill label is the serial followed by a dash, then the bill number. A serial "A"
                // with number 12 gives "A-12", and an empty serial gives just "12".
                lBill = (UtilsString.HasContent(lCurrentBill.Bl_Srl) ? lCurrentBill.Bl_Srl + "-" : "");
                rValues = new string[] { (lBSesRowNo++).ToString(), lCurrentBill.Bl_ShortFinYr, lBill + lCurrentBill.Bl_No.ToString(), lShortName, FormatHelper.Num2Pic(lCurrentBill.Tot_Net, 1), "", "", "", "" };
                rr = AddRowToTable(rValues, lBylTable);
                lBdyRows.Add(rr);
                lRowTotalBill += lCurrentBill.Tot_Net;
                lGrandTotalBill += lCurrentBill.Tot_Net;

                rValues = new string[] { "", "", lCurrentBill.Bl_Dt_Str, lGrpName, "", "", "", "", "" };
                rr = AddRowToTable(rValues, lBylTable);
                // Unlike the client path, the date is left-aligned and indented by 2 rather than
                // right-aligned.
                rr[2].Para.SetIndent(RIndent.LEFT, 2);
                rr[3].Para.SetIndent(RIndent.LEFT, 3);
                lBdyRows.Add(rr);

                lShortName = string.Empty;
                lGrpName = string.Empty;

                if (mRepOptions.BYR_BylDtls)
                {
                    foreach (Bill_Othr lCurrentBillItem in lCurrentBill.OtherItems)
                    {
                        lArr = abstraction.reporting.utilities.FormatHelper.TextSplitter(lCurrentBillItem.Bl_Desc, 40);
                        rValues = new string[] { "", "", "", lArr[0].ToString(), FormatHelper.Num2Pic(lCurrentBillItem.Bl_Amt, 1), "", "", "", "" };
                        rr = AddRowToTable(rValues, lBylTable);
                        lBdyRows.Add(rr);
                        if (lArr.Count > 1)
                        {
                            for (ii = 1; ii < lArr.Count; ii++)
                            {
                                rValues = new string[] { "", "", "", lArr[ii].ToString(), "", "", "", "", "" };
                                rr = AddRowToTable(rValues, lBylTable);
                                lBdyRows.Add(rr);
                            }
                        }
                    }
                }

                // Same receipt lines as the client path, but without the extra cheque-number line.
                lValsEachCh = new List<string[]>();
                foreach (BylRcpt_Adj lCurrentAdjDtl in lAdjStChqsAtSessnLvl)
                {
                    lRcptTotal = lCurrentAdjDtl.RcptTotalWithTds;
                    lTempAmt1 = lRcptTotal;
                    lGrandTotalRcpts += lRcptTotal;

                    lTempAmt2 = lCurrentAdjDtl.Adjstd_Amt + lCurrentAdjDtl.Tds_Dedctd;
                    lGrandTotalAdjsPlusTds += lTempAmt2;

                    lCurrentRcpt = mRcptsColl[lCurrentAdjDtl];
                    lBTblRow = new string[] { lCurrentAdjDtl.Rcpt_No.ToString(), lCurrentRcpt.Rcpt_Dt_Str, FormatHelper.Num2Pic(lTempAmt1, 1), FormatHelper.Num2Pic(lTempAmt2, 1) };
                    lValsEachCh.Add(lBTblRow);

                    lGrandTotalRcptsPerClient += lTempAmt1;
                    lGrandTotalAdjs += lTempAmt2;
                }

                // Receipt lines beyond the bill's own body rows get blank rows appended, so every
                // line has a row to fill.
                eJJ = Math.Min(lBdyRows.Count, lValsEachCh.Count);
                for (jj = 0; jj < lValsEachCh.Count; jj++)
                {
                    if (jj >= eJJ)
                    {
                        rValues = new string[] { "", "", "", "", "", "", "", "", "" };
                        rr = AddRowToTable(rValues, lBylTable);
                        lBdyRows.Add(rr);
                    }
                    rr = lBdyRows[jj];
                    lBTblRow = lValsEachCh[jj];
                    for (lTempAmt1 = 0; lTempAmt1 < 4; lTempAmt1++)
                    {
                        rr[(int)lTempAmt1 + 5].SetText(lBTblRow[(int)lTempAmt1]);
                    }
                }

                // With totals reset per bill, the balance is this bill's net amount minus the
                // receipts adjusted against it.
                lBalance = lRowTotalBill - lGrandTotalRcptsPerClient;
                if (lBillPresent)
                {
                    rValues = new string[] { "", "", FormatHelper.Num2Pic(lBalance, 1), "<--- Balance // Total --->", FormatHelper.Num2Pic(lRowTotalBill, 1), "", "", FormatHelper.Num2Pic(lGrandTotalRcptsPerClient, 1), FormatHelper.Num2Pic(lGrandTotalAdjs, 1) };
                    rr = AddRowToTable(rValues, lBylTable);
                    rr[2].TotalCell = RTotals.CONCAT;
                    rr[2].HAlign = RHAlignment.RIGHT;
                    rr[4].TotalCell = RTotals.CALCULATE;
                    rr[7].TotalCell = RTotals.CALCULATE;
                    rr[8].TotalCell = RTotals.CALCULATE;
                }
            }

            // The grand totals add up every printed bill and adjustment across the whole report.
            rValues = new string[] { "", "", "", "Grand Total ==>", FormatHelper.Num2Pic(lGrandTotalBill, 1), "", "", FormatHelper.Num2Pic(lGrandTotalRcpts, 1), FormatHelper.Num2Pic(lGrandTotalAdjsPlusTds, 1) };
            rr = AddRowToTable(rValues, lBylTable);
            rr[4].TotalCell = RTotals.CALCULATE;
            rr[7].TotalCell = RTotals.CALCULATE;
            rr[8].TotalCell = RTotals.CALCULATE;
            lBylTable.TextSize = RTextSize.SMALL;
        }

        /// <summary>
        /// Writes the heading row, then sets the Text of cells 0, 2, 3 and 4 to further label text.
        /// Borders above and below mark it off from the body.
        /// </summary>
        private void BylRHdg(iTable iTbl)
        {
            rValues = new string[] { "Srl", "F-Yr.", "Bill-Number", "Client's Name", "Bill", "Receipt-No.", "Receipt Date", "Receipt Amount", "Adjstd. + Tds" };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[2].Text = "& Bill-Date";
            rr[3].Text = "  Group";
            rr[4].Text = "Amount";
            rr.Borders = (RBorders.TOP | RBorders.BOTTOM);
        }
    }
}
