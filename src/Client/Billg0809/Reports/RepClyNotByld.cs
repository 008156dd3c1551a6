/*
 * Lists clients from the client-group helper who have no bill from FilterByCustIdYr, as a numbered
 * table of file number, group code, name and return filed date. DefineLogic builds the company
 * header and then calls ConstructContent. ConstructContent orders the clients, drops those whose
 * return-receipt number doesn't match the chosen filed status, and drops any client with a bill. A
 * closing '=' row is added only when at least one client row was written.
 */
#region Using Directives

using System.IO;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;

using CubicITax = global::BrileNex.ITax0809;
using CubicData = global::BrileNex.Billg0809.Data;
using CubicLib = global::BrileNex.Apps0809.Library;
using CubicBill = global::BrileNex.Billg0809.Library;
using CubicRep = global::BrileNex.Billg0809.Reports;

using BrileNex.Apps0809.Library;
using abstraction.reporting;
#endregion
namespace BrileNex.Billg0809.Reports
{
    internal class RepClyNotByld : BrileNex.ITax0809.Reports.iTaxRLogic
    {
        private iRow rr;
        private string[] rValues;

        private RoClyNotByld mRepOptions = null;

        private CubicData.BillsColl mBillsColl = new CubicData.BillsColl();
        private CubicData.MstBylCoCol mBylCoCol = new CubicData.MstBylCoCol();

        internal RepClyNotByld(RoClyNotByld pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);
            mBylCoCol.AddRange(mRepOptions.BillInfo.MasterBillCo);
        }
        public override void DefineLogic()
        {
            string lStt = string.Empty;
            if (mRepOptions.BlNBL_RetFiledStat != CubicBill.eRepBillRetFiledStat.Both)
            {
                // Both adds no suffix. Filed or NotFiled appends a label to the single
                // sub-heading.
                lStt = mRepOptions.BlNBL_RetFiledStat == CubicBill.eRepBillRetFiledStat.Filed ? "  (Return Filed)" : "  (Return Not Filed)";
            }
            // The first company of the bill info supplies the header name, so MasterBillCo must
            // hold at least one entry.
            BrileNex.Billg0809.Data.Mst_Byl_Co lMstBylCo = mRepOptions.BillInfo.MasterBillCo[0];
            ConstructCommonHeader(lMstBylCo.Co_Name, new string[] { "CLIENTS NOT BILLED LIST " + lStt });
            ConstructContent();
        }

        internal void ConstructContent()
        {
            // Five columns: serial, file number, group code, name and filed date. Only the date
            // column gets an explicit alignment.
            int[] cols = new int[] { 4, 8, 7, 0, 10 };

            RHAlignment[] colAs = new RHAlignment[5];
            colAs[4] = RHAlignment.Right;
            iTable table = ConstructDefinedTable(report, BrileNex.Apps0809.Reports.Report.TblDefaultWidth, cols, colAs);
            ClyUB_Hdg(table);
            string lGrpCd, lCustNm;
            int lSrl = 1;
            bool lFound = false;
             
            Dictionary<long, CubicITax.Data.Mst_Cly_Group> dict = mRepOptions.ClientGroupHelper.DicGroups;
            CubicITax.Data.ClientColl mSelClients = new CubicITax.Data.ClientColl(mRepOptions.ClientGroupHelper.Clients);
            // Client order sorts every client by customer code. Any other order first keeps only
            // the option's GroupId and then sorts the same way.
            if (mRepOptions.BlNBL_Order == CubicBill.eRepBillOrder.Client)
            {
                mSelClients.SortByCustCd();
            }
            else
            {
                mSelClients = mSelClients.FilterByGroupId(mRepOptions.GroupId);
                mSelClients.SortByCustCd();
            }

            foreach (CubicITax.Data.Mst_Cly_Off lCly in mSelClients)
            {
                CubicITax.Data.Mst_Cly_Misc lClyMisc = mRepOptions.GetClyMisc(lCly.Cust_Id);
                // Filed keeps only clients with a return-receipt number and NotFiled keeps only
                // those without one. Both passes every client through.
                if (mRepOptions.BlNBL_RetFiledStat == CubicBill.eRepBillRetFiledStat.Filed && !UtilsString.HasContent(lClyMisc.Ret_Rcpt_No))
                {
                    continue;
                }
                if (mRepOptions.BlNBL_RetFiledStat == CubicBill.eRepBillRetFiledStat.NotFiled && UtilsString.HasContent(lClyMisc.Ret_Rcpt_No))
                {
                    continue;
                }

                // A client with even one bill here is left out. This is what makes the list 'not
                // billed'.
                CubicData.BillsColl lBilledBills = mBillsColl.FilterByCustIdYr(lCly.Cust_Id);

                if (lBilledBills.Count != 0)
                {
                    continue;
                }

                CubicITax.Data.Mst_Cly_Group lClyGrp = null;
                // A group id missing from the dictionary leaves lClyGrp null, so the group cell is
                // printed empty.
                dict.TryGetValue(lCly.Grp_Id, out lClyGrp);
                lGrpCd = lClyGrp != null ? lClyGrp.Grp_Code : string.Empty;
                lCustNm = lCly.FullName;
                lFound = true;
                // lSrl advances only for printed rows, so serials run 1, 2, 3 with no gaps for
                // skipped clients.
                rValues = new string[] { (lSrl++).ToString(), lCly.Cust_Cd, lGrpCd, lCustNm, UtilsDate.ValidStringDate(lClyMisc.Ret_Rcpt_Dt_Str) };
                rr = AddRowToTable(rValues, table);
            }
            // The table is switched to a single column before the separator row is added. The '='
            // line appears only after client rows.
            if (lFound)
            {
                iTable u1table = table;
                u1table.ConstructColumns(new int[1], new RHAlignment[1]);
                rr = AddRowToTable(table, 1);
                rr[0].SetLineSepMode('=');
            }
        }

        private void ClyUB_Hdg(iTable iTbl)
        {

               rValues = new string[] { "Srl.", "File-No", "Group", "Client's Name", "Return" };
               rr = AddRowToTable(rValues, iTbl);
               rr[0].Text = "No.";
               rr[4].Text = "Filed-Date";
               rr.Borders = RBorders.BL;
        }


    }
}
