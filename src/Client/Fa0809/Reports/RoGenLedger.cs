/*
 * Carries the general ledger report's options: the client interface, current and next year account
 * info, user parameters and selected accounts. It also holds the year, layout flags and date range
 * shown to the user. The date properties depend on GL_Year, so the year choice should be set
 * before the range is read. The report's data helper is assigned later through FaHelper, and
 * HasData reads through it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using tattva2.forms;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
namespace BrileNex.Fa0809.Reports
{
    class RoGenLedger : ReportOptionsBasic
    {
        private iClientInterface mClientInterface = null;
        private Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        private FaClyAccInfo mCurrAccInfo = null;
        private FaClyAccInfo mNextAccInfo = null;

        eYear mGL_Year = eYear.Current;
        bool mGL_AccOnNewPg = false;
        bool mGL_PrintCCShd = false;
        bool mGL_MnthlyTot = false;
        /// <summary>
        /// The start defaults to the first of April of the ConstantsYears.PYr year.
        /// </summary>
        System.DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
        System.DateTime mDateTo = new DateTime(2008, 3, 31);

        /// <summary>
        /// Empty arrays rather than null until assigned.
        /// </summary>
        Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0];
        Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0];
        FaHelper mFaHelper = null;

        public RoGenLedger(iClientInterface pClientInterface,
            Mst_Cly_Off pClientInfo,
            UserParamInfo upInfo,
            bool pDisplayReport,  
            FaClyAccInfo pCurrAccInfo,
            FaClyAccInfo pNextAccInfo)
            : base(pClientInfo, (eModules)115, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mCurrAccInfo = pCurrAccInfo;
            mNextAccInfo = pNextAccInfo;

            // The entries are appended to the base class's UserParams list.
            UserParams.AddRange(upInfo.UserPrm);
        }

        public iClientInterface FaClient { get { return mClientInterface; } }

        public FaClyAccInfo CurrAccInfo { get { return mCurrAccInfo; } }
        public FaClyAccInfo NextAccInfo { get { return mNextAccInfo; } }

        [Browsable(true)]
        public eYear GL_Year
        {
            get { return mGL_Year; }
            set { mGL_Year = value; }
        }

        [CheckBox, Browsable(true)]
        public bool GL_AccOnNewPg
        {
            get { return mGL_AccOnNewPg; }
            set { mGL_AccOnNewPg = value; }
        }

        [CheckBox, Browsable(true)]
        public bool GL_PrintCCShd
        {
            get { return mGL_PrintCCShd; }
            set { mGL_PrintCCShd = value; }
        }

        [CheckBox, Browsable(true)]
        public bool GL_MnthlyTot
        {
            get { return mGL_MnthlyTot; }
            set { mGL_MnthlyTot = value; }
        }

        /// <summary>
        /// When GL_Year is Next, the range comes from UtilsDate's next financial year and the
        /// stored value is ignored. The setter still writes the field, and a later Current choice
        /// shows that value.
        /// </summary>
        public DateTime DateFrom
        {
            get { return GL_Year == eYear.Next ? UtilsDate.NextFinStart : mDateFrom; }
            set { mDateFrom = value; }
        }

        /// <summary>
        /// Text form of DateFrom converted through UtilsDate; assigning it goes through the
        /// DateFrom setter, so the same year rule applies.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string GL_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Same rule as DateFrom, using the next financial year's end.
        /// </summary>
        public DateTime DateTo
        {
            get { return GL_Year == eYear.Next ? UtilsDate.NextFinEnd : mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string GL_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// One day past DateTo, e.g. the last day of a month gives the first of the next, suited to
        /// an exclusive upper bound.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get { return DateTo.AddDays(1); }
        }

        public Fa_Cly_Acc[] SelFaClyAccs
        {
            get { return mSelFaClyAccs; }
            set { mSelFaClyAccs = value; }
        }

        public Fa_Cly_Acc[] FaClyAccs
        {
            get { return mFaClyAccs; }
            set { mFaClyAccs = value; }
        }

        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }

        /// <summary>
        /// mFaHelper is null until FaHelper is set, so reading this earlier throws
        /// NullReferenceException.
        /// </summary>
        public bool HasData
        {
            get { return mFaHelper.HasData; }
        }
    }
}
