/*
 * Prints a register of clients with income-tax refunds: one row per client with the refund due,
 * the amount and date received and the balance, followed by a totals row. DefineLogic writes the
 * heading with the licensed firm name and then calls ConstructContent. ConstructContent narrows or
 * sorts the clients by the chosen order, looks up each client's stored refund value and misc
 * record, and adds a row only when the entry filter allows it. The table is finished by switching
 * it to a single column for a closing rule.
 */
using System.Collections.Generic;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports {
    /// <summary>
    /// Print contents of the income-tax refund list: refund due as per the return and refund
    /// received, per client
    /// 
    /// </summary>
    class RepRefndReg : iTaxRLogic {

        private iRow rr = null;
        private string[] rValues;
        /// <summary>
        /// Seven widths and, in lrc, seven alignments, one per column. Every rValues array built
        /// below must keep exactly seven entries in the same order.
        /// </summary>
        private int[] iKSz = new int[] { 4, 7, 0, 14, 14, 10, 14 };
        private RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
        private RoRefundList mRepOptions = null;
        private iClientInterface mClient = null;

        internal RepRefndReg(RoRefundList pOptions, iClientInterface pClient) :
            base(pOptions) {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        public override void DefineLogic() {
            string sFirmName = mClient.AccessMgmt.Info.License.FirmName;
            ConstructCommonHeader(sFirmName, new string[] { "INCOME-TAX REFUND LIST" });
            ConstructContent();
        }

        internal void ConstructContent() {
            iTable t = ConstructDefinedTable(report, 105, iKSz, lrc);
            // The heading is added first so that it sits above every client row.
            RefndHdg(t);
            Dictionary<long, Mst_Cly_Group> dicGrps = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl clis = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            // In Particular mode each order option first narrows the clients to the chosen value
            // and then sorts them. All keeps only the client whose id is ValClientId.
            if (mRepOptions.IRL_ClyGrp == eMisAllPartic.Particular) {
                Mst_Cly_Off cli;
                switch (mRepOptions.IRL_Order) {
                    case eMisMainOrder.All:
                        cli = clis[mRepOptions.ValClientId];
                        clis = new ClientColl();
                        clis.Add(cli);
                        break;
                    case eMisMainOrder.Code:
                        clis = clis.FilterByGroupId(mRepOptions.ValGroupId);
                        clis.SortByGroupCd(dicGrps);
                        break;
                    case eMisMainOrder.Ward:
                        clis = clis.FilterByAoCode(mRepOptions.ValAoCd);
                        clis.SortByAoCode();
                        break;
                    case eMisMainOrder.Section:
                        clis = clis.FilterByWardNo(mRepOptions.ValWard);
                        clis.SortByWard();
                        break;
                    case eMisMainOrder.Status:
                        clis = clis.FilterByStatus(mRepOptions.ValStatus);
                        clis.SortByStatus();
                        break;
                }
            } else {
                // Outside Particular mode every client is kept, and only the sort changes with the
                // order option.
                switch (mRepOptions.IRL_Order) {
                    case eMisMainOrder.All:
                        clis.SortByCustCd();
                        break;
                    case eMisMainOrder.Code:
                        clis.SortByGroupCd(dicGrps);
                        break;
                    case eMisMainOrder.Status:
                        clis.SortByStatus();
                        break;
                    case eMisMainOrder.Section:
                        clis.SortByWard();
                        break;
                    case eMisMainOrder.Ward:
                        clis.SortByAoCode();
                        break;
                }
            }
            int iSerial = 1;
            double dTotDue = 0, dTotRcvd = 0;
            foreach (Mst_Cly_Off cOff in clis) {
                Mst_Cly_Misc cMisc = mRepOptions.GetClyMisc(cOff.Cust_Id);
                // A client without a misc record is given a new Mst_Cly_Misc, so the received
                // amount and date below are read without a null check.
                if (cMisc == null) {
                    cMisc = new Mst_Cly_Misc();
                }
                // The refund due comes from the client's stored final value SI_FnlTaxRfndbl.
                double dDue = mRepOptions.GetFnlVal(cOff.Cust_Id, "SI_FnlTaxRfndbl");
                // Any non-zero received amount counts as received, even one below the amount due.
                bool bRcvd = cMisc.Rfnd_Rcvd_Amt != 0;
                // Only clients with a refund due or received are listed.
                if (dDue == 0 && !bRcvd) continue;
                // Pending lists only clients with nothing received, Received only those with
                // something received, and Both every listed client. For example, a client with
                // 12,000 due and 10,000 received prints under Received or Both with a balance of
                // 2,000, never under Pending.
                if ((mRepOptions.IRL_Entry == eMisRefundEntries.Pending && !bRcvd) ||
                    (mRepOptions.IRL_Entry == eMisRefundEntries.Received && bRcvd) ||
                    (mRepOptions.IRL_Entry == eMisRefundEntries.Both)) {
                    rValues = new string[] { (iSerial++).ToString(), cOff.Cust_Cd, cOff.FullName, FormatHelper.Num2Pic(dDue, 2),
                        FormatHelper.Num2Pic(cMisc.Rfnd_Rcvd_Amt, 2, eZeroStyle.Blank), UtilsDate.ValidStringDate(cMisc.Rfnd_Rcvd_Dt_Str),
                        FormatHelper.Num2Pic(dDue - cMisc.Rfnd_Rcvd_Amt, 2) };
                    rr = AddRowToTable(rValues, t);
                    // Totals add only printed rows, so they follow the chosen filter.
                    dTotDue += dDue;
                    dTotRcvd += cMisc.Rfnd_Rcvd_Amt;
                }
            }
            // The total row puts its label in the name column and leaves the serial, file and date
            // columns empty, keeping seven entries.
            rValues = new string[] { string.Empty, string.Empty, "T o t a l", FormatHelper.Num2Pic(dTotDue, 2),
                FormatHelper.Num2Pic(dTotRcvd, 2), string.Empty, FormatHelper.Num2Pic(dTotDue - dTotRcvd, 2) };
            rr = AddRowToTable(rValues, t);
            rr.TextStyle = RTextStyle.Bold;
            //Ending closing line; ConstructColumns sooner added !
            iTable iCTL = t;
            // The closing separator needs a single full-width column, so this must run after all
            // client rows are added.
            int[] iKSzClose = new int[] { 0 };
            RHAlignment[] lrcClose = new RHAlignment[1];
            iCTL.ConstructColumns(iKSzClose, lrcClose);
            // The closing row has one cell, set to separator mode with '='.
            rr = AddRowToTable(t, 1);
            rr[0].SetLineSepMode('=');
        }  // void ConstructContent() {

        private void RefndHdg(iTable iTbl) {
            // The text size is set on the table before the heading row is added.
            iTbl.TextSize = abstraction.reporting.RTextSize.Small9;
            rValues = new string[] { "Srl", "File No", "Client's Name", "Refund Due", "Refund", "Refund", "Balance" };
            rr = AddRowToTable(rValues, iTbl);
            // Cells 0, 1 and 3 to 6 are then given the texts below through their Text property;
            // the name column, cell 2, keeps its first caption.
            rr[0].Text = "No.";
            rr[1].Text = "& Group";
            rr[3].Text = "(as per Return)";
            rr[4].Text = "Received";
            rr[5].Text = "Recd. Date";
            rr[6].Text = "Due";
            rr.Borders = RBorders.CBTLRA;
        }  // void RetFylgHdg(iTable iTbl) {
    }
}
