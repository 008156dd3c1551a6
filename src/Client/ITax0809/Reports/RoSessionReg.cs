/*
 * Holds what the session register report reads. The objects given to the constructor are kept and
 * exposed read-only, and only TSR_Order can change afterwards. The two date-string properties read
 * the filter bounds from the options. When a bound is unset, they fall back to the earliest or
 * latest key of the session collection, which they treat as DateTime ticks.
 */
using System;
using System.ComponentModel;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Options of the time sheet (session) register: the sessions chosen on the session screen,
    /// its filter, and the file-wise or user-wise order.
    /// </summary>
    internal class RoSessionReg : ReportOptionsBasic
    {
        #region Fields
        private iClientInterface mClientInterface = null;
        private SessionInfo mSsnInfo = null;
        private SessionColl mSessnColl = null;
        private SsnDelOptions mSsnOptions = null;
        private eFileUsrOrder mOrder = eFileUsrOrder.FileWise;
        #endregion

        #region Constructor/s
        public RoSessionReg(iClientInterface pClientInterface, bool pDisplayReport, SessionInfo pSsnInfo, SessionColl pSsnColl, SsnDelOptions pOptions)
            : base(null, eModules.LOGIN_REG, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mSsnInfo = pSsnInfo;
            // pSsnInfo is stored as given and may be null. A null collection or null options are
            // replaced by empty instances, so the date properties read them without null checks.
            mSessnColl = pSsnColl ?? new SessionColl();
            mSsnOptions = pOptions ?? new SsnDelOptions();
        }
        #endregion

        #region Public Properties
        public iClientInterface ClientInterfce
        {
            get { return mClientInterface; }
        }

        [Browsable(false)]
        public SessionInfo SsnInfo
        {
            get { return mSsnInfo; }
        }

        [Browsable(false)]
        public SessionColl SessnColl
        {
            get { return mSessnColl; }
        }

        [Browsable(false)]
        public SsnDelOptions SsnOptions
        {
            get { return mSsnOptions; }
        }

        /// <summary>
        /// Only this property is marked browsable, so a property grid showing these options offers
        /// just the order and hides the other three.
        /// </summary>
        [Browsable(true)]
        public eFileUsrOrder TSR_Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }

        /// <summary>
        /// The filter's from date; with no filter set, the first session's date.
        /// </summary>
        public string SsnFromDate_Str
        {
            get
            {
                long lTicks = mSsnOptions.mFilterFromDate;
                // DateTime.MaxValue ticks marks an unset from-date. The fallback takes the
                // smallest session key, so sessions on 5 and 3 January give 3 January.
                if (lTicks == DateTime.MaxValue.Ticks)
                {
                    long[] lKeys = mSessnColl.SessionKeys;
                    // With no sessions there is no date to fall back to, so an empty string is
                    // returned.
                    if (lKeys.Length == 0) return string.Empty;
                    lTicks = lKeys[0];
                    foreach (long k in lKeys) lTicks = Math.Min(lTicks, k);
                }
                return new DateTime(lTicks).ToString(UtilsDate.DateFormatFM_ddmmyyyy);
            }
        }

        /// <summary>
        /// The filter's to date; with no filter set, the last session's date.
        /// </summary>
        public string SsnToDate_Str
        {
            get
            {
                long lTicks = mSsnOptions.mFilterToDate;
                // An unset to-date is marked by DateTime.MinValue ticks, the opposite marker to
                // the from-date. Its fallback takes the largest key, and it also returns an empty
                // string when there are no sessions.
                if (lTicks == DateTime.MinValue.Ticks)
                {
                    long[] lKeys = mSessnColl.SessionKeys;
                    if (lKeys.Length == 0) return string.Empty;
                    lTicks = lKeys[0];
                    foreach (long k in lKeys) lTicks = Math.Max(lTicks, k);
                }
                return new DateTime(lTicks).ToString(UtilsDate.DateFormatFM_ddmmyyyy);
            }
        }
        #endregion
    }
}
