/*
 * Prints a File Index: one serial-numbered row per client with file number, group code, name and
 * PAN. RoFileNdx carries the chosen sort order and the ClientGroupHelper that supplies clients and
 * groups. RepFileIndex uses that order to pick both the header caption and the sort applied before
 * the rows are written. The table is closed with a separator row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Report Options for Mis File-Index ...
    /// </summary>
    internal class RoFileNdx : ReportOptionsBasic
    {
        private iClientInterface mClientInterface = null;

        /// <summary>
        /// Null until set. ConstructContent reads DicGroups and Clients from it, so it must be
        /// assigned before the report is built.
        /// </summary>
        private ClientGroupHelper mClientGroupHelper = null;

        private eMisFileNdxOrder mFileNdxOrder = eMisFileNdxOrder.byCustCd;

        public RoFileNdx(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, Boolean pDisplayReport)
            : base(pClientInfo, eModules.misFileNdx, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        public iClientInterface ClientInterfce {get {return mClientInterface; }}

        /// <summary>
        /// Browsable marks which properties a property grid shows: the sort order is shown, the
        /// helper is hidden.
        /// </summary>
        [Browsable(true)]
        public eMisFileNdxOrder FileNdxOrder { get { return mFileNdxOrder; } set { mFileNdxOrder = value; } }

        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper { get { return mClientGroupHelper; } set { mClientGroupHelper = value; } }

    }

    /// <summary>
    /// Logic to print Mis Reports File Index
    /// </summary>
    internal class RepFileIndex : iTaxRLogic
    {
        private iRow rr;
        private String[] rValues;

        /// <summary>
        /// Widths and alignments for the five columns: serial, file number, group, name and PAN.
        /// The serial is right-aligned.
        /// </summary>
        private int[] iKSz = { 4, 7, 6, 0, 12 };
        private RHAlignment[] lrc = { RHAlignment.Right, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left };

        private RoFileNdx mRepOptions = null;
        private iClientInterface mClient = null;

        internal RepFileIndex(RoFileNdx pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        public override void DefineLogic()
        {
            /// Header Content Text
            String tHdr = "   (File # wise)";
            // The caption starts as the file-number wording. The two checks replace it for name or
            // group order.
            if (mRepOptions.FileNdxOrder == eMisFileNdxOrder.byCustNm)
            {
                tHdr = "   (File Name wise)";
            }
            if (mRepOptions.FileNdxOrder == eMisFileNdxOrder.byGroupCd)
            {
                tHdr = "   (Group wise)";
            }

            String tFirmNameCaption = mClient.AccessMgmt.Info.License.FirmName;
            ConstructCommonHeader(tFirmNameCaption, "FILE INDEX" + tHdr);

            ConstructContent();
        }

        internal void ConstructContent()
        {
            /// Define Table ...
            iTable tbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);

            int I = 1;
            String tGrpCd;
            Dictionary<Int64, Mst_Cly_Group> Groups = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl tClientsColl = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            // Any order value other than these three leaves the clients in the order the helper
            // supplied.
            switch (mRepOptions.FileNdxOrder)
            {
                case eMisFileNdxOrder.byCustCd:
                    /// Sort Ascending by CustCd ...
                    tClientsColl.SortByCustCd();
                    break;
                case eMisFileNdxOrder.byCustNm:
                    /// Sort Ascending by CustNm ...
                    tClientsColl.SortByCustNm();
                    break;
                case eMisFileNdxOrder.byGroupCd:
                    /// Sort Ascending by GroupCd ...
                    tClientsColl.SortByGroupCd(Groups);
                    break;
            }

            /// Define Header ...
            rValues = new String[] { "Srl", "File #.", "Group", "Client's Name", "P.A.N. #" };
            rr = AddRowToTable(rValues, tbl);
            rr.Borders = RBorders.All;

            /// Define Content ...
            Mst_Cly_Group tGroup;
            // A client whose Grp_Id has no entry in DicGroups gets an empty group code. Every
            // client gets a row, so the serial runs 1 to the client count.
            foreach (Mst_Cly_Off Client in tClientsColl)
            {
                tGroup = null;
                Groups.TryGetValue(Client.Grp_Id, out tGroup);
                tGrpCd = (tGroup != null ? tGroup.Grp_Code : String.Empty);

                rValues = new String[] { (I++).ToString(), Client.Cust_Cd, tGrpCd,
                                            Client.FullName, Client.Pan_No };
                rr = AddRowToTable(rValues, tbl);
            }

            // The table is redefined as one column and closed with a row drawn in the cCharEqualTo
            // separator mode.
            tbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });

            rr = AddRowToTable(tbl, 1);
            rr[0].SetLineSepMode(cCharEqualTo);
        }
    }
}
