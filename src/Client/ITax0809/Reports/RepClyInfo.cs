/*
 * Prints a client register from an already retrieved DataTable. RoClyInfo carries the table plus
 * the iColumn descriptors of its columns. RLMis takes each column's width and caption from the
 * CsDataAttribute on the descriptor's property, and its cell formatting from DecodeAttribute.
 * DataTable columns and descriptors are paired by position, so both must be in the same order and
 * of equal count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using iColumn = tattva2.sql.iColumn;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Options for the client register. They hold the data to print and the column descriptors,
    /// both supplied by the caller.
    /// </summary>
    internal class RoClyInfo : ReportOptionsBasic
    {
        private iClientInterface mClient = null;

        private DataTable mData = null;
        private iColumn[] mColumns = new iColumn[] { };
        private iColumn[] mOrder = new iColumn[] { };

        public RoClyInfo(iClientInterface pClient, DataTable pData, iColumn[] pColumns)
            : base(pClient.ITax.CurrentClient, eModules.misClyInfo, true)
        {
            mClient = pClient;
            mData = pData;
            mColumns = pColumns;
        }

        public DataTable Data { get { return mData; } set { mData = value; } }
        public iColumn[] Columns { get { return mColumns; } set { mColumns = value; } }
        public iColumn[] Order { get { return mOrder; } set { mOrder = value; } }

    }

    /// <summary>
    /// Logic to print Mis Reports Clients Register.
    /// </summary>
    internal class RLMis : iTaxRLogic
    {
        private RoClyInfo mRepOptions = null;
        private iClientInterface mClient = null;

        internal RLMis(RoClyInfo pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mClient = pClient;
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            String tFirmNameCaption = mClient.AccessMgmt.Info.License.FirmName;
            ConstructCommonHeader(tFirmNameCaption, "Client Register");

            ConstructContent();
        }
        
        public void ConstructContent()
        {
            /// Define Table ...
            iTable table = report.AddTable();

            int wdth = 1;

            List<int> clmns = new List<int>();

            foreach (iColumn col in mRepOptions.Columns)
            {
                /// Get Column Width ...

                iColumn column = col as iColumn;
                CsDataAttribute atbt = ((CsDataAttribute)Attribute.GetCustomAttribute(column.PropertyInfo, typeof(CsDataAttribute)));

                // A missing attribute or a DisplayWidth of 0 falls back to 10 for DateTime
                // properties and 20 for any other type.
                int width = (atbt != null ? atbt.DisplayWidth : 0);
                if (width == 0)
                {
                    if (column.PropertyInfo.PropertyType.Equals(typeof(DateTime))) { width = 10; }
                    else { width = 20; }
                }

                clmns.Add(width);
                // The table width is 1 plus each column's width plus one. For example, columns of
                // 20 and 10 give 1 + 21 + 11 = 33.
                wdth += width + 1;
            }

            table.Width = wdth;
            table.Borders = (RBorders.Left | RBorders.Bottom | RBorders.Right | RBorders.Top);

            DataTable dat = mRepOptions.Data;

            table.ConstructColumns(clmns.ToArray());

            /// Define Header ...
            iRow hrow = table.NewRow();
            hrow.Borders = RBorders.Box;

            DataColumnCollection colls = dat.Columns;
            // Header captions use the attribute's Alias when it has content, otherwise the
            // descriptor's Name.
            for (int c = 0; c < hrow.Cells.Count; c++)
            {
                /// Get Column Name ...
                iColumn column = mRepOptions.Columns[c] as iColumn;
                CsDataAttribute atbt = ((CsDataAttribute)Attribute.GetCustomAttribute(column.PropertyInfo, typeof(CsDataAttribute)));

                String colName = ((atbt != null) && (UtilsString.HasContent(atbt.Alias)) ? atbt.Alias : column.Name);
                hrow[c].Text = colName;
            }
            /// ... Header done.

            foreach (DataRow dr in dat.Rows)
            {
                iRow trow = table.NewRow();

                /// Define Table-row ...
                for (int c = 0; c < trow.Cells.Count; c++)
                {
                    /// Get Decoder Type ...
                    DecodeAttribute decAtbt = (DecodeAttribute)Attribute.GetCustomAttribute(mRepOptions.Columns[c].PropertyInfo, typeof(DecodeAttribute));

                    // Columns with a DecodeAttribute are rendered through DecodeAttribute.Decode
                    // with that attribute's Type. The others are formatted from the raw value
                    // using the DataTable column's DataType. dr[c] is matched with Columns[c] by
                    // position.
                    if (decAtbt == null)
                    {
                        trow[c].Text = FormatHelper.convertFromQuerySql(dr[c], dat.Columns[c].DataType);
                    }
                    else
                    {
                        trow[c].Text = DecodeAttribute.Decode(decAtbt.Type, dr[c]);
                    }
                }
            }
        }
    }
}
