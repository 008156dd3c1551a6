/*
 * Report options that hold the ordered file path list read by Rep_TdsF16a_Combine, with the client
 * taken from pClient.ITax.CurrentClient.
 */
using System.Collections.Generic;
using BrileNex.Apps0809.Reports;
using System.Windows.Forms;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Forms;

namespace BrileNex.eTds0809.Reports
{
    internal class RoTdsF16a_Combine : ReportOptionsBasic
    {
        List<string> mFileNames = null;

        public RoTdsF16a_Combine(iClientInterface pClient, List<string> pFileNames, bool pDisplayReport)
            : base(pClient.ITax.CurrentClient, eModules.TDS_RETN_FL, pDisplayReport) 
        {
            // Stores the caller's list reference, not a copy, so later changes to that list show
            // up here.
            this.mFileNames = pFileNames;
        }

        public List<string> FileNames
        {
            get { return this.mFileNames; }
            set { this.mFileNames = value; }
        }
    }
}
