/*
 * Bundles what a session listing needs into one reply: the log rows, staff and client records, and
 * the current login entries, each starting as an empty array.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class SessionInfo
    {
        public Session[] Sessions = new Session[0];
        public Mst_Staff[] Staffs = new Mst_Staff[0];
        public iCustDetails[] Clients = new iCustDetails[0];
        public LoginInfo[] LoginInfos = new LoginInfo[0];
    } // end public class SessionInfo
} // end namespace BrileNex.Apps0809.Data
