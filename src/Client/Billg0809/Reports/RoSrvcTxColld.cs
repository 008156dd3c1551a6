/*
 * Holds the choices for the service tax collection report: the billing company counter, a date
 * range edited as strings, and the receipt, adjustment and client-group data the report reads.
 * Browsable(false) hides the collections and data holders from the options editor, while the date
 * string properties convert through UtilsDate to the DateTime fields. Adjustments and
 * ClientGroupHelper start null and must be assigned before the report object is built, because its
 * constructor and content step read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using tattva2.forms;
using abstraction.reporting;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Reports
{
    class RoSrvcTxColld : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        MstBylCoCol mBylCoCol = new MstBylCoCol();
        RcptInfo mRcptInfo = null;
        AdjInfo mAdjustments = null;

        ClientGroupHelper mClientGroupHelper = null;

        long mCoCtr = 1;
        DateTime mDateFrom = new DateTime(2008, 4, 1);
        DateTime mDateTo = new DateTime ( ConstantsYears.EYr, 3, 31);

        public RoSrvcTxColld(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport, RcptInfo pRcptInfo):base(pClientInfo, eModules.BillCollections, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            mRcptInfo = pRcptInfo;
            // The company list comes from the receipt info, so the report's company lookups depend
            // on it.
            mBylCoCol.AddRange(mRcptInfo.MasterBillCo);
        }
        public iClientInterface BillClient { get { return mClientInterface; } }

        [Browsable(false)]
        public MstBylCoCol BylCoColl { get { return mBylCoCol; } }

        [Browsable(true), ComboBoxAttribute()]
        public long BlSTR_CoCtr { get { return mCoCtr; } set { mCoCtr = value; } }
        public DateTime DateFrom { get { return mDateFrom; } set { mDateFrom = value; } }
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlSTR_DtFrom_Str { get { return UtilsDate.DateToString(DateFrom); } set { DateFrom = UtilsDate.StringToDate(value); } }

        public DateTime DateTo { get { return mDateTo; } set { mDateTo = value; } }
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public string BlSTR_DtTo_Str { get { return UtilsDate.DateToString(DateTo); } set { DateTo = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// One day past DateTo, used as an exclusive bound so that the whole of the last day
        /// counts.
        /// </summary>
        public DateTime CalculatedDateTo { get { return DateTo.AddDays(1d); } }

        [Browsable(false)]
        public AdjInfo Adjustments { get { return mAdjustments; } set { mAdjustments = value; } }
        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper { get { return mClientGroupHelper; } set { mClientGroupHelper = value; } }


        public RcptInfo RcptInfo { get { return mRcptInfo; } }
    }
}
