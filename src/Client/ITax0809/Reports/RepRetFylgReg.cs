/*
 * Prints the return filing register: a firm-name header, a heading row, two rows per client taken
 * from the options' client-group helper, and a closing rule. ConstructContent first narrows and
 * orders the clients. It then looks up each client's current return and misc record, and prints
 * the client only when the filed/unfiled choice matches whether a receipt number is present. The
 * rValues and rr fields are scratch shared by the heading, the row printer and the closing line,
 * each call overwriting them.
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
    /// Print contents of the income-tax return filing register
    /// 
    /// </summary>
    class RepRetFylgReg : iTaxRLogic {

        private iRow rr = null;
        private string[] rValues;
        /// <summary>
        /// Seven column widths. lrc gives one alignment per column in the same order, and every row
        /// array built by RetFylgHdg and Print_Row has seven values to match.
        /// </summary>
        private int[] iKSz = new int[] { 4, 7, 0, 10, 10, 15, 20 };
        private RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Left };
        private RoRetFylgReg mRepOptions = null;
        private iClientInterface mClient = null;

        internal RepRetFylgReg(RoRetFylgReg pOptions, iClientInterface pClient) :
            base(pOptions) {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        public override void DefineLogic() {
            string sFirmName = mClient.AccessMgmt.Info.License.FirmName;
            ConstructCommonHeader(sFirmName, new string[] { "RETURN FILING REGISTER" });
            ConstructContent();
        }

        internal void ConstructContent() {
            iTable t = ConstructDefinedTable(report, 105, iKSz, lrc);
            RetFylgHdg(t);
            Dictionary<long, Mst_Cly_Group> dicGrps = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl clis = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            // A particular selection cuts the list down before sorting: All keeps only the client
            // with ValClientId, Code the clients of ValGroupId, Ward those of RFR_AoCd sorted by
            // AO code, Section those of RFR_Ward sorted by ward, and Status those of RFR_Stat.
            if (mRepOptions.RFR_ClyGrp == eMisAllPartic.Particular) {
                Mst_Cly_Off cli;
                switch (mRepOptions.RFR_Order) {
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
                        clis = clis.FilterByAoCode(mRepOptions.RFR_AoCd);
                        clis.SortByAoCode();
                        break;
                    case eMisMainOrder.Section:
                        clis = clis.FilterByWardNo(mRepOptions.RFR_Ward);
                        clis.SortByWard();
                        break;
                    case eMisMainOrder.Status:
                        clis = clis.FilterByStatus(mRepOptions.RFR_Stat);
                        clis.SortByStatus();
                        break;
                }
            } else {
                // With all clients nothing is filtered and the order only picks the sort, with
                // Ward again sorting by AO code and Section by ward.
                switch (mRepOptions.RFR_Order) {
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
            // iSerial rises only for printed clients, so the serial numbers have no gaps when
            // entries are left out.
            int iSerial = 1;
            string sGrpCd;
            Mst_Cly_Group cGrp = null;
            Mst_Cly_Misc cRetFiled = null;
            Mst_Cly_Ret clyCurrRet = null;
            foreach (Mst_Cly_Off cOff in clis) {
                clyCurrRet = mRepOptions.GetClyRet(cOff.Cust_Id);
                cRetFiled = mRepOptions.GetClyMisc(cOff.Cust_Id);
                // A client with no misc row gets an empty one, so it counts as unfiled.
                if (cRetFiled == null) {
                    cRetFiled = new Mst_Cly_Misc();
                }
                // An empty return record keeps Print_Row from reading a due date off null when the
                // client has no current return.
                if (clyCurrRet == null) {
                    clyCurrRet = new Mst_Cly_Ret();
                }
                // TryGetValue leaves cGrp null for an unknown group id, which prints a blank group
                // code.
                dicGrps.TryGetValue(cOff.Grp_Id, out cGrp);
                sGrpCd = (cGrp != null) ? cGrp.Grp_Code : string.Empty;
                // Example: with OnlyFiled, a client whose Ret_Rcpt_No is blank is skipped; Both
                // prints every client in the list.
                if ((mRepOptions.RFR_Entry == eMisRetEntries.OnlyFiled && UtilsString.HasContent(cRetFiled.Ret_Rcpt_No)) ||
                    (mRepOptions.RFR_Entry == eMisRetEntries.OnlyUnfiled && !UtilsString.HasContent(cRetFiled.Ret_Rcpt_No)) ||
                    (mRepOptions.RFR_Entry == eMisRetEntries.Both)) {
                    Print_Row(t, iSerial++, cOff, cRetFiled, clyCurrRet, sGrpCd);
                }
            }  // foreach (Mst_Cly_Off cOff in clis) {
            //Ending closing line; ConstructColumns sooner added !
            iTable iCTL = t;
            // The table is switched to a single column, so the closing row is one cell carrying
            // the '=' line separator.
            int[] iKSzClose = new int[] { 0 };
            RHAlignment[] lrcClose = new RHAlignment[1];
            iCTL.ConstructColumns(iKSzClose, lrcClose);
            rr = AddRowToTable(t, 1);
            rr[0].SetLineSepMode('=');
        }  // void ConstructContent() {

        /// <summary>
        /// Each client takes two rows. The first carries serial, file number, name, receipt number,
        /// a date and the ward, with PAN or GIR chosen by RFR_Field. The second puts the group code
        /// under the file number and the section description under the ward. The date is the
        /// current return's due date or the misc row's receipt date, chosen by RFR_RDate and passed
        /// through UtilsDate.ValidStringDate.
        /// </summary>
        private void Print_Row(iTable iTbl, int iS, Mst_Cly_Off pCurrClyOff, Mst_Cly_Misc pRetFiledRow, Mst_Cly_Ret pClyRet, string pGrpCd) {
            string sPanGir = (mRepOptions.RFR_Field == eMisRetDateField.PAN) ? (pCurrClyOff.Pan_No) : (pCurrClyOff.Gir_No);
            rValues = new string[] { iS.ToString(), pCurrClyOff.Cust_Cd, pCurrClyOff.FullName, pRetFiledRow.Ret_Rcpt_No, UtilsDate.ValidStringDate(mRepOptions.RFR_RDate == eMisRetDate.DueDate ? pClyRet.R_DueDt_Str : pRetFiledRow.Ret_Rcpt_Dt_Str), pRetFiledRow.Ret_Filed_Ward, sPanGir };
            rr = AddRowToTable(rValues, iTbl);
            rValues = new string[] { string.Empty, pGrpCd, string.Empty, string.Empty, string.Empty, RetFilingSec_IT.GiveDesc(pRetFiledRow.Ret_Sectn), string.Empty };
            rr = AddRowToTable(rValues, iTbl);
        }  // void Print_Row(...) {

        /// <summary>
        /// The PAN/GIR and date titles follow the same option fields as Print_Row, so each heading
        /// matches the value printed below it.
        /// </summary>
        private void RetFylgHdg(iTable iTbl) {
            string sPanGir = (mRepOptions.RFR_Field == eMisRetDateField.PAN) ? ("PAN") : ("GIR");
            iTbl.TextSize = abstraction.reporting.RTextSize.Small9;
            rValues = new string[] { "Srl", "File No", "Client's Name", "Return", "Return", "Receipt Area & ", sPanGir + " Number" };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[1].Text = "& Group";
            rr[3].Text = "Recpt.#";
            rr[4].Text = (mRepOptions.RFR_RDate == eMisRetDate.DueDate) ? "Due Date" : "Recpt.Date";
            rr[5].Text = "Section";
            rr.Borders = RBorders.CBTLRA;
        }  // void RetFylgHdg(iTable iTbl) {
    }
}
