/*
 * Holds the options for a TDS 24Q return report. The base ReportOptionsBasic receives the client
 * info and display flag, while the FVU text information and full client data are set afterwards
 * through the two properties.
 */
#region Using Directives...

using abstraction.reporting;
using ICSharpCode.SharpZipLib;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using tattva2.forms;
using tattva2.library;

#endregion...

namespace BrileNex.eTds0809.Reports
{
    #region RoTds_Ret24Q...
    /// <summary>
    /// ReportOption of Tds 24Q
    /// </summary>
    class RoTds_Ret24Q : ReportOptionsBasic
    {
        #region Constructor ...
        /// <summary>
        /// Parameterized constructor of Tds 24Q
        /// </summary>
        public RoTds_Ret24Q(Mst_Cly_Off pClientInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.epf_MnthlyComprehensive, pDisplayReport)
        {
        }        
        #endregion...

        #region Variables...

        /// <summary>
        /// Both fields start null and are assigned only through the properties below, which perform
        /// no checks.
        /// </summary>
        Tds_TxtFvuInfo mTxtFvuInfo = null;

        Mst_Cly_Off mClientAllData = null;

        #endregion...

        #region User Properties...

        /// <summary>
        /// Property data over client all data
        /// </summary>
        public Mst_Cly_Off ClyAllData
        {
            get { return mClientAllData; }
            set { mClientAllData = value; }
        }

        /// <summary>
        /// Property data over Tds Fvu Information
        /// </summary>
        public Tds_TxtFvuInfo TxtFvuInfo
        {
            get { return mTxtFvuInfo; }
            set { mTxtFvuInfo = value; }
        }
        #endregion...
    }
    #endregion...
}
