/*
 * Holds the options for a balance sheet report: the chosen year, print style, three checkbox flags
 * and a date range. The attributes mark these properties for combo box, checkbox and text box
 * controls. The dates are stored in fields, but while BS_Year is Next the getters return
 * UtilsDate.NextFinStart and NextFinEnd instead. The string properties convert through UtilsDate
 * in both directions. Report data comes from a FaHelper that callers assign after construction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using tattva2.forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Data;

using BrileNex.ITax0809.Data;

namespace BrileNex.Fa0809.Reports
{
    class RoBalSheet : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
        eYear mBS_Year = eYear.Current ;
        int mBS_PryntStyle = 1;
        bool mBS_PrvYrDtls = false;
        bool mBS_AccAlfabetically = false;
        bool mBS_Notes = false;

        #region CommonFields

        DateTime mDateFrom = new DateTime(ConstantsYears.PYr, 4, 1);
        DateTime mDateTo = new DateTime(2008, 3, 31);
        #endregion
        FaHelper mFaHelper = null;
        #region Constructor - 1
        /// <summary>
        /// Passes eModules.FA_ACC_SMMRY to the base along with the client info and the display
        /// flag, and keeps the client interface for FaClient.
        /// </summary>
        public RoBalSheet(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, Boolean pDisplayReport)
            : base(pClientInfo, eModules.FA_ACC_SMMRY, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }
        #endregion

        public iClientInterface FaClient
        {
            get
            {
                return mClientInterface;
            }
        }
        #region common custom control
        [Browsable(true)]
        public eYear BS_Year
        {
            get { return mBS_Year; }
            set { mBS_Year = value; }
        }
        [ComboBox]
        public int BS_PryntStyle
        {
            get { return mBS_PryntStyle; }
            set { mBS_PryntStyle = value; }
        }

        [CheckBox]
        [Browsable(true)]
        public Boolean BS_PrvYrDtls
        {
            get { return mBS_PrvYrDtls; }
            set { mBS_PrvYrDtls = value; }
        }
        [Browsable(true)]
        [CheckBox]
        public Boolean BS_AccAlfabetically
        {
            get { return mBS_AccAlfabetically; }
            set { mBS_AccAlfabetically = value; }
        }
        [CheckBox]
        [Browsable(true)]
        public Boolean BS_Notes
        {
            get { return mBS_Notes; }
            set { mBS_Notes = value; }
        }

        /// <summary>
        /// A value set while BS_Year is Next is stored, but it is not returned until the year is
        /// switched back.
        /// </summary>
        public DateTime DateFrom
        {
            get { return BS_Year == eYear.Next ? UtilsDate.NextFinStart : this.mDateFrom; }
            set { this.mDateFrom = value; }
        }

        public String BS_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }
        public DateTime DateTo
        {
            get { return BS_Year == eYear.Next ? UtilsDate.NextFinEnd : this.mDateTo; }
            set { this.mDateTo = value; }
        }
        /// <summary>
        /// DataSourceUpdateMode.Never means the bound control does not write edits back to this
        /// property.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public String BS_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// The day after DateTo; a DateTo on the last day of a month gives the first day of the
        /// next month.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get { return this.DateTo.AddDays(1); ; }
        }
        #region Implementation as per the Manual
        public FaHelper FaHelper
        {
            get { return mFaHelper; }
            set { mFaHelper = value; }
        }
        /// <summary>
        /// Reads through mFaHelper, which is null until FaHelper is set, so FaHelper must be
        /// assigned before this is read.
        /// </summary>
        public Boolean HasData
        {
            get
            {
                return mFaHelper.HasData;
            }
        }
        #endregion
        #endregion
    }
}
