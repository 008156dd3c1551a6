/*
 * Request message for user-management calls, carrying a user name, the current and new passwords,
 * a reset flag and an array of staff records on top of the ReqSsnKey base.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class ReqUserMgmt : ReqSsnKey
    {
        public String Usr = "";
        public String Pwd = "";
        public String NewPwd = "";
        public Boolean Reset = false;
        public Mst_Staff[] Staffs = new Mst_Staff[0];

        /// <summary>
        /// Sets only the session key. The text fields keep their empty defaults and Staffs stays an
        /// empty array.
        /// </summary>
        public ReqUserMgmt(long pSsnKey) : base(pSsnKey)
        {

        } // end public ReqUserMgmt(long pSsnKey)

        /// <summary>
        /// The credential constructors all chain to the four-argument form, filling omitted values
        /// with empty strings and false. That form calls the base's parameterless constructor
        /// implicitly, so the session key is whatever ReqSsnKey sets by default.
        /// </summary>
        public ReqUserMgmt() : this("", "", "", false)
        {            
        } // end public ReqUserMgmt()

        public ReqUserMgmt(String pUsr, String pPwd)
            : this(pUsr, pPwd, "", false)
        {
        } // end public ReqUserMgmt(String pUsr, String pPwd)

        public ReqUserMgmt(String pUsr, String pPwd, String pNew)
            : this(pUsr, pPwd, pNew, false)
        {
        } // end public ReqUserMgmt(String pUsr, String pPwd, String pNew)

        public ReqUserMgmt(String pUsr, String pPwd, String pNew, Boolean pReset)
        {
            Usr = pUsr;
            Pwd = pPwd;
            NewPwd = pNew;
            Reset = pReset;
        } // end public ReqUserMgmt(String pUsr, String pPwd, String pNew, Boolean pReset)
    } // end public class ReqUserMgmt
} // end namespace BrileNex.Apps0809.Data
