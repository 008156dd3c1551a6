/*
 * Holds the options for the single-deductee certificate report and for a report that joins several
 * files. Rep_TdsF16_Combine adds each file in RoTdsF16_Combine.FileNames in list order, puts a
 * page break before every file except the first, and takes each file's page setup.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using abstraction.reporting;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Reports;
using tattva2.forms;
using eDb = BrileNex.eTds0809.Data;
using iTaxDb = BrileNex.ITax0809.Data;
using iTaxLibrary = BrileNex.ITax0809.Library;


namespace BrileNex.eTds0809.Reports
{
    class RoTdsF16 : ReportOptionsBasic
    {
        private int mF16_Mnth = 0;
        Data.Tds_Data_SalInfo mTdsSalInfo = null;
        long mDdctee = 0;
        iTaxDb.Mst_Cly_Off mClyAllData = null;

        public RoTdsF16(iTaxDb.Mst_Cly_Off pClientInfo, long pDdctee, Data.Tds_Data_SalInfo pTdsSalInfo, bool pDisplayReport) : base(pClientInfo, eModules.Rep_TdsF16, pDisplayReport)
        {
            mTdsSalInfo = pTdsSalInfo;
            mDdctee = pDdctee;

        }

        [Browsable(true)]
        [ComboBoxAttribute(ControlUpdate = ControlUpdateMode.Never)]
        public int F16_Mnth
        {
            get { return mF16_Mnth; }
            set { mF16_Mnth = value; }
        }

        /// <summary>
        /// The constructor does not set this; Rep_TdsF16 reads FullName and other client data from
        /// it, so it has to be assigned before that report runs.
        /// </summary>
        public iTaxDb.Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }

        public Data.Tds_Data_SalInfo TdsSalInfo
        {
            get { return mTdsSalInfo; }
            set { mTdsSalInfo = value; }
        }

    }

    class RoTdsF16_Combine : ReportOptionsBasic
    {
        private List<string> mFileNames = null;

        /// <summary>
        /// The client comes from pClient.ITax.CurrentClient and is not passed in directly.
        /// </summary>
        public RoTdsF16_Combine(iClientInterface pClient, List<string> pFileNames, bool pDisplayReport) : base(pClient.ITax.CurrentClient, eModules.Rep_TdsF16_Combine, pDisplayReport)
        {
            mFileNames = pFileNames;
        }

        public List<string> FileNames
        {
            get { return mFileNames; }
            set { mFileNames = value; }
        }
    }

    class Rep_TdsF16_Combine : iTaxRLogic
    {
        RoTdsF16_Combine mRepOptions = null;
        /// <summary>
        /// Stays false until the first file is added, so no page break comes before the first file.
        /// </summary>
        bool mFirstPageBreak = false;

        internal Rep_TdsF16_Combine(RoTdsF16_Combine pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;

        }

        public override void DefineLogic()
        {
            ConstructContent();
        }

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
                report.AddPageBreak();
            }
            else
            {
                mFirstPageBreak = true;
            }
            iFile importedFile = report.AddFile(new FileInfo(pFileName));
            // Each added file brings its own page setup into the combined report.
            importedFile.ImportPageSetup = true;
        }

    }

}
