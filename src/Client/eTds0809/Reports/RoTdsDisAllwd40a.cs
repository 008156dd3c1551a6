/*
 * Holds the user's choices for the disallowance report registered as eModules.DisAllw40a_Report:
 * month, ordering, all-or-particular selection, section code and deductee id, plus the client
 * interface, client record and loaded TDS data. Each option is a plain get/set property over a
 * field with a default.
 */
using System;
using System.ComponentModel;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

using tattva2.forms;
using System.Windows.Forms;

namespace BrileNex.eTds0809.Reports
{
    internal class RoTdsDisAllwd40a : ReportOptionsBasic
    {
        iClientInterface mClientInterface = null;
        Tds_DataNtryInfo mTdsDataInfo = null;
        /// <summary>
        /// Month defaults to 0 until one is chosen from the combo box.
        /// </summary>
        int mDA_Mnth = 0;
        eTdsOrder mDA_Order = eTdsOrder.Deductee;
        /// <summary>
        /// Defaults to All; DA_SectnCd and DA_Ddee_Id hold the particular choice.
        /// </summary>
        eRepAllPartic mDA_DdeeSectn = eRepAllPartic.All;
        string mDA_SectnCd = String.Empty;
        /// <summary>
        /// -1 means no deductee chosen yet.
        /// </summary>
        long mDA_Ddee_Id = -1;


        Mst_Cly_Off mClyAllData = null;
        public RoTdsDisAllwd40a(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, Boolean pDisplayReport)
            : base(pClientInfo, eModules.DisAllw40a_Report, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }
        /// <summary>
        /// Bound to a combo box whose control is never refreshed from the value.
        /// </summary>
        [ComboBox(ControlUpdate = ControlUpdateMode.Never)]
        [Browsable(true)]
        public int DA_Mnth
        {
            get { return mDA_Mnth; }
            set { mDA_Mnth = value; }
        }
        [Browsable(true)]
        public eTdsOrder DA_Order
        {
            get { return mDA_Order; }
            set { mDA_Order = value; }
        }
        [Browsable(true)]
        public eRepAllPartic DA_DdeeSectn
        {
            get { return mDA_DdeeSectn; }
            set { mDA_DdeeSectn = value; }
        }
        [ComboBox]
        public string DA_SectnCd
        {
            get { return mDA_SectnCd; }
            set { mDA_SectnCd = value; }
        }
        public long DA_Ddee_Id
        {
            get { return mDA_Ddee_Id; }
            set { mDA_Ddee_Id = value; }
        }
        public Mst_Cly_Off ClyAllData
        {
            get { return mClyAllData; }
            set { mClyAllData = value; }
        }
        /// <summary>
        /// Tds Data Info
        /// </summary>
        public Tds_DataNtryInfo TdsDataInfo
        {
            get { return mTdsDataInfo; }
            set { mTdsDataInfo = value; }
        }
    }
}
