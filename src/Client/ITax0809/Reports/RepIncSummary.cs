/*
 * Prints a Total Income Summary with one row per client and one amount column per chosen value,
 * plus optional file number, group code, PAN and birth-date columns. RoTotalIncome holds the
 * choices and can also build a SQL query that turns per-client amounts into columns. RepIncSummary
 * passes its choices to TotalIncomeRetrieve as soon as it is constructed. DefineLogic then adds
 * the header and lays out the table from the options and the retrieved TotIncClients.
 */
using System;
using System.Linq;
using System.Text;

using tattva2.sql;

using abstraction.reporting;
using iTable = abstraction.reporting.iTable;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Report Options for Mis Total-Income Summary ...
    /// </summary>
    internal class RoTotalIncome : ReportOptionsBasic
    {
        private iClientInterface mClient = null;

        private FnlValsDesc[] mColumns = new FnlValsDesc[] { };
        private IncomeItemCondition[] mConditions = new IncomeItemCondition[] { };

        private Boolean mGroupCode = false;

        private Boolean mPrintCustCd = false;
        private Boolean mPrintBirthDt = false;
        private Boolean mPrintPAN = false;

        /// <summary>
        /// -1 means no group or client is selected. Any other value is an id used in the query
        /// filter.
        /// </summary>
        private Int64 mSelectedGroup = -1;
        private Int64 mSelectedClient = -1;

        public RoTotalIncome(iClientInterface pClient, FnlValsDesc[] pColumns, IncomeItemCondition[] pConditions)
            :base(pClient.ITax.CurrentClient, eModules.misMisCa, true)
        {
            mClient = pClient;
            mColumns = pColumns;
            mConditions = pConditions;
        }

        public iClientInterface Client { get { return mClient; } }
        public FnlValsDesc[] Columns { get { return mColumns; } }
        public IncomeItemCondition[] Conditions { get { return mConditions; } }

        public Boolean PrintGroupCode { get { return mGroupCode; } set { mGroupCode = value; } }

        public Boolean PrintCustCd { get { return mPrintCustCd; } set { mPrintCustCd = value; } }
        public Boolean PrintBirthDt { get { return mPrintBirthDt; } set { mPrintBirthDt = value; } }
        public Boolean PrintPAN { get { return mPrintPAN; } set { mPrintPAN = value; } }

        public Int64 SelectedGroup { get { return mSelectedGroup; } set { mSelectedGroup = value; } }
        public Int64 SelectedClient { get { return mSelectedClient; } set { mSelectedClient = value; } }


        /// <summary>
        /// Builds a MySQL-style query: one row per client with code, name and group code, and one
        /// summed column per chosen value and per condition item. Results are optionally filtered
        /// by client or group, by HAVING conditions on the summed columns, and ordered by code.
        /// </summary>
        public String GetQuery()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" select m.cust_cd 'Cust_Cd' , m.cust_nm 'Cust_Nm', g.grp_code 'Grp_Cd' ");
            foreach (FnlValsDesc vcol in mColumns)
            {
                String param = vcol.GetValue();
                // Pivots the amount rows into columns. For a key K, the column K sums amt over
                // that client's rows whose Kiy is K, counting a null amt as 0.
                sb.Append(", sum(if(a.Kiy='" + param + "', ifnull(a.amt, 0), 0)) '" + param + "' ");
            }
            foreach (IncomeItemCondition ccol in mConditions)
            {
                String param = ccol.IncomeItem.GetValue();
                sb.Append(", sum(if(a.Kiy='" + param + "', ifnull(a.amt, 0), 0)) '" + param + "' ");
            }
            
            // The left join keeps clients with no amount rows; their summed columns come out as 0.
            sb.Append(" from mst_cly_group g, mst_cly_off m left join anx_fnl_vals a on a.cust_id = m.cust_id ");
            sb.Append(" where g.grp_id = m.grp_id ");

            // The client and group selections are OR-ed. For example, client 5 with group 2 adds
            // "and (m.cust_id = 5  or g.grp_id = 2)", so that client is kept even if it is outside
            // the group.
            if ((mSelectedGroup != -1) || (mSelectedClient != -1))
            {
                sb.Append(" and (");
                Boolean I = false;
                if (mSelectedClient != -1)
                {
                    I = true;
                    sb.Append("m.cust_id = " + mSelectedClient + " ");
                }

                if (mSelectedGroup != -1)
                {
                    if (I) { sb.Append(" or "); }
                    sb.Append("g.grp_id = " + mSelectedGroup);
                }
                sb.Append(") ");
            }

            sb.Append(" group by m.cust_id ");


            // The first condition opens HAVING and the rest are AND-ed. Each condition's enum
            // value indexes SqlUtils.Compare() for its operator, and its value is quoted after
            // escaping.
            if (mConditions.Length > 0)
            {
                IncomeItemCondition ccol = mConditions[0];
                sb.Append(" having " + ccol.IncomeItem.GetValue() + SqlUtils.Compare()[(Int32)ccol.Condition] +
                    "'" + EscapeSqlText(ccol.ValueStr) + "' ");

                for (int i = 1; i < mConditions.Length; i++ )
                {
                    ccol = mConditions[i];
                    sb.Append(" and " + ccol.IncomeItem.GetValue() + " " + SqlUtils.Compare()[(Int32)ccol.Condition] + " " +
                        "'" + EscapeSqlText(ccol.ValueStr) + "'");
                }
            }

            // With PrintGroupCode set, rows are ordered by group code, then client code; otherwise
            // by client code only.
            if (mGroupCode)
            {
                sb.Append(" order by g.grp_code, m.cust_cd ");
            }
            else
            {
                sb.Append(" order by m.cust_cd ");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Doubles backslashes and single quotes; for example, a\b'c becomes a\\b''c. A null value
        /// returns null, which concatenates into the query as empty quotes ''.
        /// </summary>
        private static String EscapeSqlText(String pValue)
        {
            if (pValue == null) { return null; }
            return pValue.Replace("\\", "\\\\").Replace("'", "''");
        }
    }



    /// <summary>
    /// Logic to print Mis Reports Total Income Summary Register.
    /// </summary>
    internal class RepIncSummary : iTaxRLogic
    {
        private RoTotalIncome mRepOptions = null;
        private iClientInterface mClient = null;

        private TotalIncomeInfo mIncomeInfo = null;

        internal RepIncSummary(RoTotalIncome pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;

            // Data is retrieved when the report object is constructed, before DefineLogic runs.
            RetrieveData();
        }
        
        private void RetrieveData()
        {
            TotalIncomeInfo tInfo = new TotalIncomeInfo();
            tInfo.Conditions = mRepOptions.Conditions;
            tInfo.FnlVals = mRepOptions.Columns;
            tInfo.SelectedClient = mRepOptions.SelectedClient;
            tInfo.SelectedGroup = mRepOptions.SelectedGroup;
            tInfo.PrintGroupCode = mRepOptions.PrintGroupCode;
            tInfo.PrintCustCd = mRepOptions.PrintCustCd;

            // The selections, conditions and value columns are copied into a TotalIncomeInfo and
            // the result is kept for constructContentObj.
            mIncomeInfo = mRepOptions.Client.ITax.TotalIncomeRetrieve(tInfo);
        }

        public override void DefineLogic()
        {
            String tFirmNameCaption = mClient.AccessMgmt.Info.License.FirmName;
            ConstructCommonHeader(tFirmNameCaption, "Total Income Summary Register");

            constructContentObj();
        }

        internal void constructContentObj()
        {
            TotIncClients tTotIncClients = new TotIncClients(mIncomeInfo, mRepOptions.Conditions);

            /// Figure No. of Columns ...
            int[] columns = null;

            // noCols counts the leading text columns: the name plus each enabled optional column.
            // Amount columns start at index noCols.
            int noCols = 1;
            int tTotWdth = 0;
            int tCustCdIdx = 0;
            int tGrpCdIdx = 0;
            int tPANIdx = 0;
            int tBirthIdx = 0;

            Boolean tCstCd = mRepOptions.PrintCustCd;
            Boolean tGrpCd = mRepOptions.PrintGroupCode;
            Boolean tPAN_ = mRepOptions.PrintPAN;
            Boolean tBirth = mRepOptions.PrintBirthDt;

            /// Client Name ...
            tTotWdth = 42;
            if(tCstCd)
            {
                noCols++;
                tTotWdth += 9;
                tCustCdIdx = 1;
            }
            if (tGrpCd)
            {
                noCols++;
                tTotWdth += 8;
            }
            if (tPAN_)
            {
                noCols++;
                tTotWdth += 12;
            }
            if (tBirth)
            {
                noCols++;
                tTotWdth += 12;
            }

            tTotWdth += mRepOptions.Columns.Length * 15;

            columns = new int[noCols + mRepOptions.Columns.Length];

            int idx = 0;

            RHAlignment[] colsAlign = new RHAlignment[columns.Length];
            String[] columnDesc = new String[columns.Length];

            // The name goes at index 0, or at 1 when the file number is printed, because the file
            // number takes index 0. Group, PAN and birth date then follow in that order via idx.
            // For example, with file number and PAN on: file 0, name 1, PAN 2, amounts from 3.
            columns[tCustCdIdx] = 40;
            colsAlign[tCustCdIdx] = RHAlignment.Left;
            columnDesc[tCustCdIdx] = "Client's Name";

            if (tCstCd)
            {
                columns[0] = 7;
                colsAlign[0] = RHAlignment.Left;
                columnDesc[0] = "File #";
                idx = 1;
            }
            if (tGrpCd)
            {
                idx++;
                tGrpCdIdx = idx;
                columns[tGrpCdIdx] = 6;
                colsAlign[tGrpCdIdx] = RHAlignment.Left;
                columnDesc[tGrpCdIdx] = "Grp.Cd";
            }
            if (tPAN_)
            {
                idx++;
                tPANIdx = idx;
                columns[tPANIdx] = 10;
                colsAlign[tPANIdx] = RHAlignment.Left;
                columnDesc[tPANIdx] = "PAN #";
            }
            if (tBirth)
            {
                idx++;
                tBirthIdx = idx;
                columns[tBirthIdx] = 10;
                colsAlign[tBirthIdx] = RHAlignment.Left;
                columnDesc[tBirthIdx] = "Birth-Date";
            }

            // Each amount column is 14 wide, right-aligned, and captioned with its descriptor's
            // Desc.
            for (int i = 0; i < mRepOptions.Columns.Length; i++)
            {
                columns[i + noCols] = 14;
                colsAlign[i + noCols] = RHAlignment.Right;
                columnDesc[i + noCols] = mRepOptions.Columns[i].Attribute.Desc;
            }

            iTable tbl = ConstructDefinedTable(report, tTotWdth, columns, colsAlign);
            tbl.Borders = RBorders.Box;
            // The heading row is written from columnDesc, and the same array is then reused as the
            // buffer for each client row.
            iRow row = AddRowToTable(columnDesc, tbl);
            row.Borders = RBorders.All;

            /// Main Content loop ...
            foreach (TotIncClient tClnt in tTotIncClients)
            {
                /// Compose Row, Get Cell contents ...
                columnDesc[tCustCdIdx] = tClnt.Client.FullName;
                if (tCstCd) { columnDesc[0] = tClnt.Client.Cust_Cd; }
                if (tGrpCd)
                {
                    // The group cell is written only when the client has a group.
                    if (tClnt.Group != null)
                    {
                        columnDesc[tGrpCdIdx] = tClnt.Group.Grp_Code;
                    }
                }
                if (tPAN_) { columnDesc[tPANIdx] = tClnt.Client.Pan_No; }
                if (tBirth) { columnDesc[tBirthIdx] = UtilsDate.ValidStringDate(tClnt.Client.Dt_Brth_Inco_Str); }

                for (int i = 0; i < mRepOptions.Columns.Length; i++)
                {
                    Double tAmt = 0;
                    Anx_Fnl_Vals fnlVals = null;
                    // Each amount is looked up in the client's Values by the column's key. A
                    // missing key prints as 0, formatted to one decimal with the Dash zero style.
                    if (tClnt.Values.TryGetValue(mRepOptions.Columns[i].GetValue(), out fnlVals))
                    {
                        tAmt = fnlVals.Amt;
                    }
                    columnDesc[i + noCols] = FormatHelper.Num2Pic(tAmt, 1, eZeroStyle.Dash);
                }

                AddRowToTable(columnDesc, tbl);
            }
        }
    }
}
