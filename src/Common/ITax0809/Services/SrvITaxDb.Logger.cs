using System.Data.SqlTypes;

using log4net;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;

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
