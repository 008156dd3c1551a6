/*
 * Declares a licensing contract that exposes the licensed client, and a flags enum of licensable
 * modules.
 */
#region A D D   N A M E S P A C E S
using System;
using tattva2.sql;

using BrileNex.Apps0809.Data;
#endregion

namespace BrileNex.License.Data
{
    #region I N T E R F A C E ( S ) 
    [SchemaAttribute()]
    interface Licensing
    {
        LicensedClient Client { get; }
    }
    #endregion

    #region E N U M    T Y P E s
    [Flags]
    public enum LicenseModule : long
    {
        /// <summary>
        /// Each module is one bit of a long, so ITax | FA is 0x101, and a single module is tested
        /// with &amp;.
        /// </summary>
        ITax = 0x01, OtherForms = 0x02, Challan = 0x04, ItReturn = 0x08
        , FA = 0x100, eTds = 0x400, eTdsPart = 0x800
        , Billing = 0x1000, Bill2Fa = 0x2000, ServiceTax = 0x8000
        , MultiCoBillg = 0x00010000, MultiLicnse = 0x00020000, MultiInstance = 0x00040000,
    }
    #endregion
}
