/*
 * Builds and prints a Challan Register: a header with the firm name and an optional period
 * caption, then a seven-column table. For each client in the options' client list, the client's
 * challans are narrowed by client id and, if a challan type is chosen, by type and instalment.
 * They are then sorted, and each challan with a positive amount that passes the group filter
 * becomes one serial-numbered row. The fields rr and rValues are shared scratch buffers used by
 * both Rep_Hdg and ConstructContent. DefineLogic puts the common header in before the content.
 */
using System;
using System.Collections.Generic;
using System.Reflection;


using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;


namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Class to print Challan Register.
    /// </summary>
    internal class RepChllnReg : iTaxRLogic
    {
        /// <summary>
        /// Scratch state shared by Rep_Hdg and ConstructContent: rValues holds the cell texts of
        /// the row being added and rr the row just added, both overwritten for each row.
        /// </summary>
        private iRow rr;
        private string[] rValues;

        private RoChllnReg mRepOptions = null;
        private iClientInterface mClient = null;

        internal RepChllnReg(RoChllnReg pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        public override void DefineLogic()
        {
            /// Header Content Text
            String tHdr = String.Empty;
            // The period caption is added only when an instalment is chosen (non-zero) and the
            // challan type is exactly "009Chln_AdvNxt". The instalment is used as an index into
            // AdvTaxDates.sDesc, so it must be a valid index there.
            if ((mRepOptions.ChallanInstlmnt != 0) && (mRepOptions.ChallanType == "009Chln_AdvNxt"))
            {
                tHdr += "  [Period upto : " + AdvTaxDates.sDesc[mRepOptions.ChallanInstlmnt] + "]";
            }


            String tFirmNameCaption = mClient.AccessMgmt.Info.License.FirmName;
            // The common header is added first, so it comes before the table that ConstructContent
            // adds.
            ConstructCommonHeader(tFirmNameCaption, "Challan Register" + tHdr);

            ConstructContent();
        }

        internal void ConstructContent()
        {
            /// Define Table ...
            int[] ColSizes = { 4, 7, 6, 0, 12, 10, 7 };
            RHAlignment[] colsAlign =
                    { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right,
                        RHAlignment.Center, RHAlignment.Left };

            iTable tbl = ConstructDefinedTable(report, Report.TblDefaultWidth, ColSizes, colsAlign);

            Rep_Hdg(tbl);

            // Running serial number across all clients. It is incremented only when a row is
            // actually printed, so skipped challans leave no gaps.
            int I = 1;
            Dictionary<Int64, Mst_Cly_Group> Groups = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl tClientsColl = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            ChllnColl AllChllns = new ChllnColl(mRepOptions.AllChllns);

            ChllnColl tClientChllns;

            Mst_Cly_Group tGroup;
            String tCustNm;
            String tGrpCd;

            IEnumerator<Mst_Cly_Off> Clnts = tClientsColl.GetEnumerator();
            while (Clnts.MoveNext())
            {
                // Each client starts from a new collection built from AllChllns and narrowed to
                // that client's Cust_Id. An empty ChallanType means every type is kept.
                tClientChllns = new ChllnColl(AllChllns);
                tClientChllns = tClientChllns.FilterByCustId(Clnts.Current.Cust_Id);

                if (mRepOptions.ChallanType != String.Empty)
                {
                    tClientChllns = tClientChllns.FilterByCustIdPfxcd(Clnts.Current.Cust_Id,
                        mRepOptions.ChallanType, mRepOptions.ChallanInstlmnt);
                }

                if (tClientChllns.Count > 0)
                {
                    /// Sort ascending by Cust_Id, Tax_Pd_Ast.P_Fix_Cd, Tax_Pd_Ast.Chln_Dt
                    tClientChllns.SortByCustIdPfxcdDt();

                    // A client whose Grp_Id is not in DicGroups gets a null group, which prints an
                    // empty group code and fails any specific-group filter below.
                    tGroup = null;
                    Groups.TryGetValue(Clnts.Current.Grp_Id, out tGroup);

                    tGrpCd = (tGroup != null ? tGroup.Grp_Code : String.Empty);

                    // The name is captured once per client and blanked after the first printed
                    // row, so it appears only on that client's first line.
                    tCustNm = Clnts.Current.FullName;
                    IEnumerator<Anx_Tax_Pd_Ast> Chllns = tClientChllns.GetEnumerator();
                    while (Chllns.MoveNext())
                    {
                        String tPfxDesc = String.Empty;
                        // Maps the challan's P_Fix_Cd to the short text shown in the Module
                        // column. A code not listed here leaves the column empty.
                        switch (Chllns.Current.P_Fix_Cd)
                        {
                            case "082_AdvTax":
                                tPfxDesc = "It-AdvC";
                                break;
                            case "009Chln_AdvNxt":
                                tPfxDesc = "It-AdvN";
                                break;
                            case "083_SaTax":
                                tPfxDesc = "It-Sa";
                                break;
                            case "009Chln_TdsCur":
                                tPfxDesc = "Tds-C";
                                break;
                            case "009Chln_TdsNxt":
                                tPfxDesc = "Tds-N";
                                break;
                            case "FbtChln_FbtCur":
                                tPfxDesc = "F-AdvC";
                                break;
                            case "FbtChln_FbtNxt":
                                tPfxDesc = "F-AdvN";
                                break;
                            case "FbtChln_FbtSa":
                                tPfxDesc = "F-Sa";
                                break;
                            case "009Chln_SttCur":
                                tPfxDesc = "Stt";
                                break;
                        }

                        // Zero or negative amounts are skipped without using up a serial number.
                        if (Chllns.Current.Rs_Tax > 0)
                        {
                            // A ChallanGrp of -1 ("All Groups" in the options) means all groups. Otherwise
                            // the client must have a known group with that id, so clients without a group drop out.
                            if ((mRepOptions.ChallanGrp == -1) ||
                                ((mRepOptions.ChallanGrp != -1) && (tGroup != null) && (mRepOptions.ChallanGrp == tGroup.Grp_Id)))
                            {
                                // A date string equal to the literal pattern "dd/mm/yyyy" is
                                // treated as no date and printed blank.
                                String tChlnDt = (Chllns.Current.Chln_Dt_Str == @"dd/mm/yyyy" ? "" : Chllns.Current.Chln_Dt_Str);
                                rValues = new String[] { (I++).ToString(), Clnts.Current.Cust_Cd,
                                            tGrpCd, tCustNm, FormatHelper.Num2Pic(Chllns.Current.Rs_Tax, 2),
                                            tChlnDt, tPfxDesc,};
                                rr = AddRowToTable(rValues, tbl);
                                tCustNm = "";
                            }
                        }
                    }
                }
            }

            // After the data, the table is redefined as a single column and closed with one row
            // drawn in the cCharEqualTo separator mode.
            tbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });

            rr = AddRowToTable(tbl, 1);
            rr[0].SetLineSepMode(cCharEqualTo);

            // Half text size is set on the table after all rows have been added.
            tbl.TextSize = RTextSize.Half;
        }

        /// <summary>
        /// Adds the heading row with the seven captions, sets new text on cells 0, 4 and 5, and
        /// borders every cell.
        /// </summary>
        private void Rep_Hdg(iTable iTbl)
        {
            rValues = new String[] { "Srl.", "File-No", "Group", "Client's Name",
                                                    "Challan", "Challan", "Module"};
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No.";
            rr[4].Text = "Amount";
            rr[5].Text = "Date";

            rr.Borders = RBorders.All;
        }
    }
}
