/*
 * Holds the options for a report: an output text file name, a second file name, a quarter, a
 * cancel flag, client and data-entry objects, and a form number, each exposed as a read-write
 * property for callers to set. The one piece of logic builds the report's logical file name from
 * these options and the base class's ReportFile.
 */
using System;
using System.Text;
using BrileNex.Apps0809;
using BrileNex.eTds0809.Library;
using System.Windows.Forms;
using BrileNex.Apps0809.Forms;
using System.ComponentModel;
using BrileNex.Apps0809.Data;
using tattva2.db;
using tattva2.txn;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.eTds0809.Data;

namespace BrileNex.eTds0809.Reports
{
    class RoTds_Txt_Rvsd : BrileNex.Apps0809.Reports.ReportOptionsBasic
    {
        private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
        private Tds_DataNtryInfo mTdsDataInfo = null;
        private int mFormNo = 0;
        private string mTxtR_FileName = "";
        private string mFvu_FileName = "";
        private eTdsQrtr mTxtR_Qrtr = eTdsQrtr.Q1;
        private bool mTxtR_Cancel = false;
        private Mst_Cly_Off mClyAllData = null;

        /// <summary>
        /// Client info, module and display flag go to the base class; the data-entry info and other
        /// options stay at their defaults until set through the properties.
        /// </summary>
        public RoTds_Txt_Rvsd(BrileNex.Apps0809.Forms.iClientInterface pClientInterface, int pFormNo, eModules pModu, Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, pModu, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mFormNo = pFormNo;
        }
        public override string GenerateLogicalFileName(string pCustCd, eModules[] lModules)
        {
            StringBuilder lName = new StringBuilder();            
            // Keeps at most the first five characters, so "ABCDEFG" contributes "ABCDE"; a null
            // name adds nothing.
            lName.Append(mTxtR_FileName != null ? (mTxtR_FileName.Length > 5 ? mTxtR_FileName.Substring(0, 5) : mTxtR_FileName) : null);
            // The quarter is appended by its enum name, for example "Q2".
            lName.Append(mTxtR_Qrtr);
            lName.Append("R");
            // Appends ReportFile's extension with its dot, so "ABCDEFG", Q2 and "out.txt" give
            // "ABCDEQ2R.txt".
            lName.Append(ReportFile.Substring(ReportFile.LastIndexOf('.')));
            return lName.ToString();
        }
        [tattva2.forms.TextBox]
        public string TxtR_FileName
        {
            get { return mTxtR_FileName; }
            set { mTxtR_FileName = value; }
        }
        public string Fvu_FileName
        {
            get { return mFvu_FileName; }
            set { mFvu_FileName = value; }
        }
        [Browsable(true)]
        public eTdsQrtr TxtR_Qrtr
        {
            get { return mTxtR_Qrtr; }
            set { mTxtR_Qrtr = value; }
        }
        public bool TxtR_Cancel
        {
            get { return mTxtR_Cancel; }
            set { mTxtR_Cancel = value; }
        }
        public Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }
        public Tds_DataNtryInfo TdsDataInfo
        {
            get { return mTdsDataInfo; }
            set { mTdsDataInfo = value; }
        }
        public int Tds_FormNo
        {
            get { return mFormNo; }
            set { mFormNo = value; }
        }
    }
}
