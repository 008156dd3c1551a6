using System.Data.SqlTypes;

using log4net;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Tools.Mixed;
using BrileNex.Tools.Mixed.Pools;
using BrileNex.Tax.EnterpriseData;

using BrileNex.ITax0809.Data.DbTables;
using BrileNex.ITax0809.HelperDocuments;
using BrileNex.ITax0809.HelperDocuments.Detections;
using BrileNex.ITax0809.Services.ExceptionCommands;
using BrileNex.ITax0809.Services.DbCommands.ManualReports;
using BrileNex.ITax0809.Services.ScheduledTaskServices;
using BrileNex.ITax0809.Services.WorkFlows;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Services
{
    internal partial class SrvITaxDb : BaseDbService, iSrvITax
    {
        /// <summary>
        /// Runs in the static initializer, so the logger is named
        /// BrileNex.ITax0809.Services.SrvITaxDb and one instance is shared by every part of this
        /// partial class.
        /// </summary>
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
    }
}
