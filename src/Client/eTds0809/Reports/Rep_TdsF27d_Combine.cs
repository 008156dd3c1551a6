/*
 * Collects a list of report files and merges them into one combined report. RoTdsF27d_Combine
 * carries the file list and the client and module settings into the base options. When the base
 * class calls DefineLogic, Rep_TdsF27d_Combine imports every file in list order and puts a page
 * break between consecutive files.
 */
#region Using
using System.Collections.Generic;
using System.Windows.Forms;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using abstraction.reporting;
using System.IO;
using log4net;
#endregion

namespace BrileNex.eTds0809.Reports
{
    class RoTdsF27d_Combine : ReportOptionsBasic
    {
        /// <summary>
        /// Holds the caller's list reference, so changes the caller makes before DefineLogic runs
        /// still reach ConstructContent.
        /// </summary>
        private List<string> mFileNames = null;
        public RoTdsF27d_Combine(iClientInterface pClient, List<string> pFileNames,
            bool pDisplayReport)
            : base(pClient.ITax.CurrentClient, Apps0809.Data.eModules.mdlTds_payments, pDisplayReport)
        {
            mFileNames = pFileNames;
        }

        public List<string> FileNames
        {
            get { return mFileNames; }
            set { mFileNames = value; }
        }
    }

    class Rep_TdsF27d_Combine : iTaxRLogic
    {
        private RoTdsF27d_Combine mRepOptions = null;
        internal Rep_TdsF27d_Combine(RoTdsF27d_Combine pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        #region Define Logic
        public override void DefineLogic()
        {
            ConstructContent();
        }
        #endregion

        #region Report Construction
        /// <summary>
        /// Stays false until the first file is imported, so only files after the first get a page
        /// break. For example, three files give two breaks.
        /// </summary>
        private bool mFirstPageBreak = false;
        internal void ConstructContent()
        {
            for (int i = 0; i < mRepOptions.FileNames.Count; i++)
            {
                ImportFile(mRepOptions.FileNames[i]);
            }
        }

        private void ImportFile(string pFileName)
        {
            if (mFirstPageBreak)
            {
                Report.AddPageBreak();
            }
            else
            {
                mFirstPageBreak = true;
            }

            // ImportPageSetup is set on each imported file's handle, so every file brings in its
            // own page setup.
            iFile lRepFileHandle = report.AddFile(new FileInfo(pFileName));
            lRepFileHandle.ImportPageSetup = true;
        }
        #endregion
    }
}
