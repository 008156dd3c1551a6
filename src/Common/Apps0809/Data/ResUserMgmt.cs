/*
 * Reply to user-management requests. It adds to ResBase's row count the login info, a success flag
 * that starts false, and a staff array that starts empty.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class ResUserMgmt : ResBase
    {
        public LoginInfo Info = null;
        public Boolean Success = false;
        public Mst_Staff[] Staffs = new Mst_Staff[0];
    } // end public class ResUserMgmt
} // end namespace BrileNex.Apps0809.Data
