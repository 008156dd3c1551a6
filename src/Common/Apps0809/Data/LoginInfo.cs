/*
 * Holds the state of one logged-in staff member's session: the staff record, when the session
 * began, which modules it has locked, the tick of its last activity, the chosen customer and
 * licence, and a pending count. The constructor reads the clock once. SessionKey and the starting
 * LastCommand both come from that single reading, so the key never changes for the life of the
 * object. The three string properties render the same data for display: the login time as text,
 * the locked modules as enum names, and the locked modules as descriptions looked up in
 * ModuleDesc.
 */
using System;
using System.Text;

using BrileNex.Apps0809.Library;

using BrileNex.License.Data;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class LoginInfo
    {
        private DateTime mLoginTime;
        private Mst_Staff mStaff = null;
        /// <summary>
        /// Starts as an empty array rather than null, so ModuleStr can loop over it straight away;
        /// the setter stores whatever array the caller passes.
        /// </summary>
        private eModules[] mLockedModules = new eModules[0];
        /// <summary>
        /// Tick count of the last recorded activity. It starts equal to the login ticks and moves
        /// only when a caller uses the setter.
        /// </summary>
        private long mLastCommand = 0;
        /// <summary>
        /// -1 means that no customer has been chosen for this session.
        /// </summary>
        private long mCustId = -1;
        private LicensedClient mLicense = null;
        private string mCustNm = string.Empty;
        private int mPendingCount = 0;

        public LoginInfo(Mst_Staff pStaff)
        {
            mStaff = pStaff;
            mLoginTime = DateTime.Now;
            mLastCommand = mLoginTime.Ticks;
        }

        /// <summary>
        /// Return the LoginTime Ticks, to be used as the SessionKey
        /// </summary>
        public long SessionKey
        {
            get { return mLoginTime.Ticks; }
        } // end public long SessionKey

        /// <summary>
        /// The session start time
        /// </summary>
        public DateTime LoginTime
        {
            get { return mLoginTime; }
        } // end public DateTime LoginTime

        /// <summary>
        /// The Staff for this session
        /// </summary>
        public Mst_Staff Staff
        {
            get { return mStaff; }
        } // end public Mst_Staff Staff

        public String Staff_Name
        {
            // Reads straight through the staff record, so it needs the constructor to have been
            // given a non-null Mst_Staff.
            get { return mStaff.Staff_Nm; }
        } // end public String Staff_Name

        public eModules[] LockedModules
        {
            get { return mLockedModules; }
            set { mLockedModules = value; }
        } // public eModules[] LockedModules

        public string LockedModulesString
        {
            get
            {
                StringBuilder lStrB = new StringBuilder();
                // Joins the enum names with commas and no trailing comma: modules named X and Y
                // give "X,Y". A null or empty array gives an empty string.
                if (mLockedModules != null && mLockedModules.Length > 0)
                {
                    lStrB.Append(mLockedModules[0].ToString());
                    for (int lCtr = 1; lCtr < mLockedModules.Length; lCtr++)
                    {
                        lStrB.Append("," + mLockedModules[lCtr].ToString());
                    } // end for lCtr
                } // end if (mLockedModules != null && mLockedModules.Length > 0)
                return lStrB.ToString();
            }
        } // end public string LockedModulesString

        /// <summary>
        /// The session start time as the session monitor shows it
        /// </summary>
        public string TymeStr
        {
            get { return mLoginTime.ToString("dd/MM/yyyy HH:mm"); }
        } // end public string TymeStr

        /// <summary>
        /// The descriptions of the locked modules, as Session.ModuleStr gives them
        /// </summary>
        public string ModuleStr
        {
            get
            {
                StringBuilder lStrB = new StringBuilder();
                foreach (eModules lModule in mLockedModules)
                {
                    // Skips any module whose numeric value falls outside the ModuDesc table or
                    // whose entry there is null, so unknown modules drop out instead of throwing.
                    if ((int)lModule < ModuleDesc.ModuDesc.Length && ModuleDesc.ModuDesc[(int)lModule] != null)
                    {
                        // The comma is added only when the builder already holds text, so a
                        // skipped first module cannot leave a leading comma.
                        lStrB.Append((lStrB.Length > 0 ? "," : "") + ModuleDesc.ModuDesc[(int)lModule]);
                    }
                } // end foreach lModule
                return lStrB.ToString();
            }
        } // end public string ModuleStr

        public LicensedClient License
        {
            get { return mLicense; }
            set { mLicense = value; }
        } // end public LicensedClient License

        public long LastCommand
        {
            get { return mLastCommand; }
            set { mLastCommand = value; }
        } // end public long LastCommand

        public long CustId
        {
            get { return mCustId; }
            set { mCustId = value; }
        } // end public long CustId

        public string CustNm
        {
            get { return mCustNm; }
            set { mCustNm = value; }
        } // end public string CustNm

        public int PendingCount
        {
            get { return mPendingCount; }
            set { mPendingCount = value; }
        } // end public int PendingCount
    } // end public class LoginInfo
} // end namespace BrileNex.Apps0809.Data
