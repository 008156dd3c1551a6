/*
 * Holds the options for a TDS text report: a client interface, a text file name, client data and
 * an FVU info object. It builds a logical output file name from these. TxtFvuInfo must be set
 * before GenerateLogicalFileName runs, because the name reads its QuarterNo.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Reports
{
    class RoTds_Txt24Q : BrileNex.Apps0809.Reports.ReportOptionsBasic
    {
        Apps0809.Forms.iClientInterface mClientInterface = null;
        eTds0809.Data.Tds_TxtFvuInfo mTxtFvuInfo =null;
        public RoTds_Txt24Q(Apps0809.Forms.iClientInterface pClientInterface, BrileNex.Apps0809.Data.eModules pModu, ITax0809.Data.Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, pModu, pDisplayReport)
		{                  
            mClientInterface = pClientInterface;
            
		}

        public override string GenerateLogicalFileName(string pCustCd, BrileNex.Apps0809.Data.eModules[] lModules)
        {
            System.Text.StringBuilder mLogFName = new StringBuilder();
            if (mTxt_FileName != null)
            {
                // Keeps at most the first five characters, so "ABCDEFG" contributes "ABCDE" and
                // "AB" stays "AB".
                mLogFName.Append(mTxt_FileName.Length > 5 ? mTxt_FileName.Substring(0, 5) : mTxt_FileName);
            }
            mLogFName.Append(TxtFvuInfo.QuarterNo);
            // Appends the report file's extension with its dot, so "out.txt" adds ".txt"; a
            // ReportFile without a dot makes LastIndexOf return -1 and Substring throw.
            mLogFName.Append(this.ReportFile.Substring(this.ReportFile.LastIndexOf('.')));
            return mLogFName.ToString();
        }

        /// <summary>
        /// Starts empty, so the name has no prefix until the bound text box sets it.
        /// </summary>
        string mTxt_FileName = "";
        [tattva2.forms.TextBox]
        public string Txt_FileName
        {
            get { return mTxt_FileName; }
            set { mTxt_FileName = value; }
        }

        ITax0809.Data.Mst_Cly_Off mClyAllData = null;
        public ITax0809.Data.Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }

        public eTds0809.Data.Tds_TxtFvuInfo TxtFvuInfo
        {
            get
            {
                return mTxtFvuInfo;
            }
            set
            {
                mTxtFvuInfo = value;
            }
        }
    }
}
