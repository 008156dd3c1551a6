using BrileNex.License.Data;

namespace BrileNex.Apps0809.Library
{
    /// <summary>
    /// The server's licence as the services read it; SrvDbLicense keeps it in the database.
    /// </summary>
    internal interface SrvLicense
    {
        bool Licensed { get; }
        /// <summary>
        /// Starts left while unlicensed (0 once licensed).
        /// </summary>
        int InvalidLicCount { get; }
        LicensedClient License { get; }
    }
}
