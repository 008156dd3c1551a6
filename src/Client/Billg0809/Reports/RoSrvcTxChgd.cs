/*
 * Holds the choices for the service tax charged report: the billing company counter, a date range
 * and the bill data the report lists. The constructor copies the master billing companies from the
 * bill data into BylCoColl, which the report uses to resolve the counter. Each date is exposed
 * both as a DateTime and as a string that UtilsDate converts in both directions. CalculatedDateTo
 * gives the exclusive end used by the report's date filter. ClientGroupHelper has no default and
 * stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;

using tattva2.forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.Billg0809.Library;
using BrileNex.Billg0809.Data;

using BrileNex.ITax0809;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.Billg0809.Reports
{
    /// <summary>
    /// <para>Service Tax Charged</para>
    /// </summary>
    class RoSrvcTxChgd : ReportOptionsBasic
    {
        private iClientInterface mClientInterface = null;

        private MstBylCoCol mBylCoCol = new MstBylCoCol();

        private BillInfo mBillInfo = null;

        private ClientGroupHelper mClientGroupHelper = null;

        /// <summary>
        /// Counter 1 is the default; -1 is treated by the report as "no company chosen".
        /// </summary>
        private long mCoCtr = 1;
        /// <summary>
        /// The default range runs from the start of April to the end of March in
        /// ConstantsYears.EYr.
        /// </summary>
        private DateTime mDateFrom = new DateTime(2008, 4, 01);
        private DateTime mDateTo = new DateTime(ConstantsYears.EYr, 3, 31);


        public RoSrvcTxChgd(
            iClientInterface pClientInterface,
            Mst_Cly_Off pClientInfo,
            bool pDisplayReport,
            BillInfo pBillInfo
        ) :
            base(
            pClientInfo,
            eModules.Bllg,
            pDisplayReport
            )
        {
            mClientInterface = pClientInterface;

            mBillInfo = pBillInfo;

            // pBillInfo must not be null, because its MasterBillCo entries are read here.
            this.mBylCoCol.AddRange(this.mBillInfo.MasterBillCo);
        }
        public iClientInterface BillClient
        { 
            get
            {
                return mClientInterface;
            }
        }
        [Browsable(false)]
        public MstBylCoCol BylCoColl
        {
            get
            {
                return this.mBylCoCol;
            }
        }
        [Browsable(true)]
        [ComboBox()]
        public long BlSTB_CoCtr
        {
            get
            {
                return this.mCoCtr;
            }
            set
            {
                this.mCoCtr = value;
            }
        }

        public DateTime DateFrom
        {
            get
            {
                return this.mDateFrom;
            }
            set
            {
                this.mDateFrom = value;
            }
        }
        /// <summary>
        /// The string form reads and writes through DateFrom, so both properties always show the
        /// same date.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlSTB_DtFrom_Str
        {
            get
            {
                return UtilsDate.DateToString(this.DateFrom);
            }
            set
            {
                this.DateFrom = UtilsDate.StringToDate(value);
            }
        }
        public DateTime DateTo
        {
            get
            {
                return this.mDateTo;
            }
            set
            {
                this.mDateTo = value;
            }
        }
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlSTB_DtTo_Str
        {
            get
            {
                return UtilsDate.DateToString(this.DateTo);
            }
            set
            {
                this.DateTo = UtilsDate.StringToDate(value);
            }
        }
        /// <summary>
        /// One day past DateTo, used as an exclusive bound; for example a DateTo at midnight on the
        /// 31st gives midnight on the next day, so bills dated on the 31st are still included.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get
            {
                return this.DateTo.AddDays(1);
            }
        }
        /// <summary>
        /// Hidden from the options grid; the report reads DicClients from it to fill in customer
        /// names.
        /// </summary>
        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get
            {
                return mClientGroupHelper;
            }
            set
            {
                mClientGroupHelper = value;
            }
        }
        public BillInfo BillInfo
        {
            get
            {
                return this.mBillInfo;
            }
        }
    }
}
