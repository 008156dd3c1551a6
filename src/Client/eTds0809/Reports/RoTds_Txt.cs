/*
 * Holds the options for a text-file report: a user-entered file name, the FVU info and the company
 * data. GenerateLogicalFileName combines the first of these two and the extension of the base
 * ReportFile into a short file name.
 */
using System;
using System.Text;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Data;
using tattva2.forms;

namespace BrileNex.eTds0809.Reports
{
    internal class RoTds_Txt : Apps0809.Reports.ReportOptionsBasic
    {
        #region Variables
        private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;

        BrileNex.eTds0809.Data.Tds_TxtFvuInfo mTxtFvuInfo = null;
        private string mTxt_FileName = "";
        BrileNex.ITax0809.Data.Mst_Cly_Off mClyAllData = null;
        #endregion

        public RoTds_Txt(BrileNex.Apps0809.Forms.iClientInterface pClientInterface, BrileNex.Apps0809.Data.eModules pModu, BrileNex.ITax0809.Data.Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, pModu, pDisplayReport)
        {
            this.mClientInterface = pClientInterface;
        }

        /// <summary>
        /// Concatenates at most five characters of Txt_FileName, then QuarterNo, then the extension
        /// of base.ReportFile. For example, "ABCDEFG", quarter 2 and "x.txt" give "ABCDE2.txt".
        /// TxtFvuInfo must be set first, and ReportFile must contain a '.', or Substring receives
        /// -1 and throws.
        /// </summary>
        public override string GenerateLogicalFileName(string pCustCd, BrileNex.Apps0809.Data.eModules[] lModules)
        {
            StringBuilder lsbFName = new StringBuilder();

            if (mTxt_FileName != null)
            { lsbFName.Append(((mTxt_FileName.Length > 5) ? mTxt_FileName.Substring(0, 5) : mTxt_FileName)); }

            lsbFName.Append(mTxtFvuInfo.QuarterNo);

            lsbFName.Append(base.ReportFile.Substring(base.ReportFile.LastIndexOf('.')));

            return lsbFName.ToString();
        }

        #region TextBoxes
        [TextBox]
        public string Txt_FileName
        {
            get { return this.mTxt_FileName; }
            set { this.mTxt_FileName = value; }
        }
        #endregion

        #region SIMPLE PROPERTIES
        public BrileNex.ITax0809.Data.Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }
        public Tds_TxtFvuInfo TxtFvuInfo
        {
            get { return mTxtFvuInfo; }
            set { mTxtFvuInfo = value; }
        }
        #endregion
    }
}
