/*
 * Holds one client's miscellaneous registration numbers, return receipts, refund and e-filing
 * details, keyed by Cust_Id, which references Mst_Cly_Off. Attributes map the class to the
 * MST_CLY_MISC table and to CSV and form binding. Each date is stored as a DateTime, with
 * UtilsDate.DateBad marking a date not yet given. Each date also has a paired _Str property with
 * no backing field: it formats through UtilsDate.DateToString and parses through
 * UtilsDate.StringToDate, so text boxes bound to the string edit the date itself. A static
 * constructor seeds one row for client 1, which InitialMstData exposes.
 */
using System;
using tattva2;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using System.Collections.Generic;
using tattva2.forms;
using tattva2.csv;
using System.Windows.Forms;
using tattva2.sql;

namespace BrileNex.ITax0809.Data
{
    /// <summary>Misc. details of a client.</summary>
    [Serializable]
    [CsData(Alias = "Misc")]
    [tattva2.sql.Table(typeof(IT0809), Name = "MST_CLY_MISC")]
    [tattva2.csv.Csv]
    [Migration(typeof(cyraVel.Library0708.Mst_Cly_Misc))]
    public class Mst_Cly_Misc
    {
        /// <summary>
        /// Backing array for InitialMstData, built once by the static constructor.
        /// </summary>
        private static Mst_Cly_Misc[] sMstInitialData;

        // static constructor
        static Mst_Cly_Misc()
        {
            // Starts as an empty array, so the property is never null even before seeding.
            sMstInitialData = new Mst_Cly_Misc[0];
            List<Mst_Cly_Misc> lMiscs = new List<Mst_Cly_Misc>();
            Mst_Cly_Misc lMisc = null;

            // Arguments follow the constructor order: client 1, audit flag 0, status 1, details
            // date unset, refund amount 0, then the refund, return receipt and revised receipt
            // dates all unset. Every string field keeps its empty default.
            lMisc = new Mst_Cly_Misc(1, 0, 1, UtilsDate.DateBad, 0, UtilsDate.DateBad
                , UtilsDate.DateBad, UtilsDate.DateBad);
            lMiscs.Add(lMisc);

            // Replaces the empty array with the one seeded row.
            sMstInitialData = lMiscs.ToArray();
        }

        [InitialData]
        public static Mst_Cly_Misc[] InitialMstData
        {
            get { return sMstInitialData; }
        }


        #region Properties

        /// <summary>
        /// -1 stands for no client, matching the NullValue declared on Cust_Id.
        /// </summary>
        private long mCust_Id = -1;

        /// <summary>
        /// Each string field starts empty rather than null, matching the empty NullValue declared
        /// on its property.
        /// </summary>
        private string mVat_Tin_No = "";

        private string mCst_Tin_No = "";

        private string mPte_No = "";

        private string mPtr_No = "";

        /// <summary>
        /// Backs the property named Rof_No; the field and property names differ.
        /// </summary>
        private string mRof_Roc_No = "";

        private string mCin_No = "";

        private string mDin_No = "";

        private string mSrvcTx_Code = "";

        private string mSrvcTx_Regn = "";

        private string mTrust_Soc_No = "";

        private string mAuthrstn_No = "";

        /// <summary>
        /// Integer flags start at 0, which is also their declared null value.
        /// </summary>
        private int mByl_Audit_Yn = 0;

        private int mByl_Status = 0;

        /// <summary>
        /// DateBad marks an unset date. The matching _Str property shows it through
        /// UtilsDate.DateToString.
        /// </summary>
        private DateTime mDtls_Given_Dt = UtilsDate.DateBad;

        /// <summary>
        /// Refund amount starts at zero, matching its declared null value of 0d.
        /// </summary>
        private double mRfnd_Rcvd_Amt = 0;

        private DateTime mRfnd_Rcvd_Dt = UtilsDate.DateBad;

        private string mRet_Rcpt_No = "";

        private DateTime mRet_Rcpt_Dt = UtilsDate.DateBad;

        private string mRet_Sectn = "";

        private string mRet_Filed_Ward = "";

        private string mRvsd_Rcpt_No = "";

        private DateTime mRvsd_Rcpt_Dt = UtilsDate.DateBad;

        private string mReg_No_12A = "";

        private DateTime mReg_Dt_12A = UtilsDate.DateBad;

        private string meFylgAckNo = "";

        private DateTime meFylgAckDt = UtilsDate.DateBad;

        /// <summary>
        /// Starts at 1 in new objects, while the property declares a NullValue of 0, so a fresh
        /// object and a null column value do not give the same number.
        /// </summary>
        private int mRet_Ready = 1;
        #endregion

        #region Constructors

        /// <summary>
        /// Sets only the id, the two integer flags, the refund amount and four of the dates. The
        /// string fields, Reg_Dt_12A and eFylgAckDt keep their field defaults, and Ret_Ready stays
        /// 1.
        /// </summary>
        public Mst_Cly_Misc( long pCust_Id, int pByl_Audit_Yn, int pByl_Status
            , DateTime pDtls_Given_Dt, double pRfnd_Rcvd_Amt, DateTime pRfnd_Rcvd_Dt
                , DateTime pRet_Rcpt_Dt, DateTime pRvsd_Rcpt_Dt )
        {
            mCust_Id = pCust_Id;
            mByl_Audit_Yn = pByl_Audit_Yn;
            mByl_Status = pByl_Status;
            mDtls_Given_Dt = pDtls_Given_Dt;
            mRfnd_Rcvd_Amt = pRfnd_Rcvd_Amt;
            mRfnd_Rcvd_Dt = pRfnd_Rcvd_Dt;
            mRet_Rcpt_Dt = pRet_Rcpt_Dt;
            mRvsd_Rcpt_Dt = pRvsd_Rcpt_Dt;
        }


        /// <summary>standard constructor</summary>
        public Mst_Cly_Misc()
        {
        }
        #endregion


        #region Columns

        /// <summary>
        /// Sole key column and a reference to Mst_Cly_Off, so each client id has at most one row
        /// here. It is left out of CSV export.
        /// </summary>
        [Reference( typeof(Mst_Cly_Off), Update= RefUpdate.NA, Delete=RefDelete.NA)]
        [CsvIgnore, Data(20, NullValue = -1L)]
        [Column(Key = true, NotNull = true)]
        public  long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }


        /// <summary>
        /// Vat_Tin_No, width 25, with a column alias used for display. The later
        /// registration-number properties follow the same pattern with their own widths.
        /// </summary>
        [Data(25, NullValue = "")]
        [Column(Alias = "Vat.Tin #", NotNull = false)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Vat_Tin_No
        {
            get { return mVat_Tin_No; }
            set { mVat_Tin_No = value; }
        }


        [Column(Alias = "Cst.Tin #", NotNull = false)]
        [Data(30, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Cst_Tin_No
        {
            get { return mCst_Tin_No; }
            set { mCst_Tin_No = value; }
        }


        [Data(25, NullValue = "")]
        [Column(Alias = "Pte #", NotNull = false)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Pte_No
        {
            get { return mPte_No; }
            set { mPte_No = value; }
        }


        [Column(Alias = "Ptr #", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Ptr_No
        {
            get { return mPtr_No; }
            set { mPtr_No = value; }
        }


        [Column(Alias = "Rof #", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Rof_No
        {
            // Reads and writes mRof_Roc_No.
            get { return mRof_Roc_No; }
            set { mRof_Roc_No = value; }
        }


        [Column(Alias = "Cin #", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Cin_No
        {
            get { return mCin_No; }
            set { mCin_No = value; }
        }


        [Column(Alias = "Din #", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Din_No
        {
            get { return mDin_No; }
            set { mDin_No = value; }
        }


        /// <summary>
        /// Narrower than the other registration numbers: 15 characters.
        /// </summary>
        [Column(Alias = "Service Tax Code", NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string SrvcTx_Code
        {
            get { return mSrvcTx_Code; }
            set { mSrvcTx_Code = value; }
        }


        /// <summary>
        /// Width 32, wider than the service tax code above it.
        /// </summary>
        [Column(Alias = "Service Tax Regn.#", NotNull = false)]
        [Data(32, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string SrvcTx_Regn
        {
            get { return mSrvcTx_Regn; }
            set { mSrvcTx_Regn = value; }
        }


        [Column(Alias = "Trust/Socty #", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Trust_Soc_No
        {
            get { return mTrust_Soc_No; }
            set { mTrust_Soc_No = value; }
        }


        [Column(Alias = "Authorisation #", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Authrstn_No
        {
            get { return mAuthrstn_No; }
            set { mAuthrstn_No = value; }
        }


        /// <summary>
        /// Bound to a combo box and excluded from query building. Unlike Byl_Status, it declares no
        /// column alias.
        /// </summary>
        [ComboBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        [CsData(IncludeInQueryBuilding = false)]
        [Column(NotNull = false)]
        [Data(1, NullValue = 0)]
        public  int Byl_Audit_Yn
        {
            get { return mByl_Audit_Yn; }
            set { mByl_Audit_Yn = value; }
        }


        /// <summary>
        /// Single-digit integer status chosen from a combo box, with 0 as its null value.
        /// </summary>
        [ComboBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        [Column(Alias = "Byl.Status", NotNull = false)]
        [Data(1, NullValue = 0)]
        public  int Byl_Status
        {
            get { return mByl_Status; }
            set { mByl_Status = value; }
        }


        /// <summary>
        /// Stored date column; the form edits it through Dtls_Given_Dt_Str, not directly.
        /// </summary>
        [Column(Alias = "Dtl.Given.Dt", NotNull = false)]
        [Data]
        public  DateTime Dtls_Given_Dt
        {
            get { return mDtls_Given_Dt; }
            set { mDtls_Given_Dt = value; }
        }


        [MigrationIgnore]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Dtls_Given_Dt_Str
        {
            // Setting the string parses it and overwrites Dtls_Given_Dt, so text and date always
            // reflect one value. It is excluded from migration because it holds no data of its
            // own.
            get { return UtilsDate.DateToString( Dtls_Given_Dt ); }
            set { Dtls_Given_Dt = UtilsDate.StringToDate( value ); }
        }


        /// <summary>
        /// Declared with width 15 and 2 decimals. It is held as a double, so the rounding set by
        /// those 2 decimals comes from the data layer, not from this property.
        /// </summary>
        [Column(Alias = "Rfnd.Rcvd.Amt", NotNull = false)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  double Rfnd_Rcvd_Amt
        {
            get { return mRfnd_Rcvd_Amt; }
            set { mRfnd_Rcvd_Amt = value; }
        }


        [Column(Alias = "Rfnd.Rcvd.Dt", NotNull = false)]
        [Data]
        public  DateTime Rfnd_Rcvd_Dt
        {
            get { return mRfnd_Rcvd_Dt; }
            set { mRfnd_Rcvd_Dt = value; }
        }


        /// <summary>string version of Rfnd_Rcvd_Dt</summary>
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        [MigrationIgnore]
        public  string Rfnd_Rcvd_Dt_Str
        {
            // Writes through to Rfnd_Rcvd_Dt; reading an unset date returns whatever DateToString
            // gives for DateBad.
            get { return UtilsDate.DateToString( Rfnd_Rcvd_Dt ); }
            set { Rfnd_Rcvd_Dt = UtilsDate.StringToDate( value ); }
        }


        [Column(Alias = "Rtrn.Rcpt #", NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Ret_Rcpt_No
        {
            get { return mRet_Rcpt_No; }
            set { mRet_Rcpt_No = value; }
        }


        /// <summary>
        /// Filled by the constructor, and set to DateBad in the seed row.
        /// </summary>
        [Column(Alias = "Rtrn.Rcpt.Dt", NotNull = false)]
        [Data]
        public  DateTime Ret_Rcpt_Dt
        {
            get { return mRet_Rcpt_Dt; }
            set { mRet_Rcpt_Dt = value; }
        }


        /// <summary>
        /// Unlike the other _Str properties, this one also carries a Data attribute of width 10, so
        /// the data layer sees the text form as a field too.
        /// </summary>
        [Data(10, NullValue = "")]
        [MigrationIgnore]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Ret_Rcpt_Dt_Str
        {
            get { return UtilsDate.DateToString( Ret_Rcpt_Dt ); }
            set { Ret_Rcpt_Dt = UtilsDate.StringToDate( value ); }
        }


        /// <summary>
        /// Short code of up to 8 characters picked from a combo box.
        /// </summary>
        [Data(8, NullValue = "")]
        [ComboBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        [Column(Alias = "Rtrn.Sectn", NotNull = false)]
        public  string Ret_Sectn
        {
            get { return mRet_Sectn; }
            set { mRet_Sectn = value; }
        }


        [Column(Alias = "Rtrn.Filed Ward", NotNull = false)]
        [Data(20, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Ret_Filed_Ward
        {
            get { return mRet_Filed_Ward; }
            set { mRet_Filed_Ward = value; }
        }


        [Column(Alias = "Rvsd.Rcpt.#", NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Rvsd_Rcpt_No
        {
            get { return mRvsd_Rcpt_No; }
            set { mRvsd_Rcpt_No = value; }
        }


        /// <summary>
        /// Paired with Rvsd_Rcpt_No; also set by the constructor.
        /// </summary>
        [Column(Alias = "Rvsd.Rcpt.Dt", NotNull = false)]
        [Data]
        public  DateTime Rvsd_Rcpt_Dt
        {
            get { return mRvsd_Rcpt_Dt; }
            set { mRvsd_Rcpt_Dt = value; }
        }


        [MigrationIgnore]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Rvsd_Rcpt_Dt_Str
        {
            // Reads and writes Rvsd_Rcpt_Dt through UtilsDate, so the text box and the date column
            // stay in step.
            get { return UtilsDate.DateToString( Rvsd_Rcpt_Dt ); }
            set { Rvsd_Rcpt_Dt = UtilsDate.StringToDate( value ); }
        }


        [Column(Alias = "Reg.# 12A", NotNull = false)]
        [Data(25, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Reg_No_12A
        {
            get { return mReg_No_12A; }
            set { mReg_No_12A = value; }
        }


        /// <summary>
        /// Not set by the constructor, so new objects keep the DateBad default.
        /// </summary>
        [Column(Alias = "Reg.Date.12A", NotNull = false)]
        [Data]
        public  DateTime Reg_Dt_12A
        {
            get { return mReg_Dt_12A; }
            set { mReg_Dt_12A = value; }
        }


        [MigrationIgnore]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Reg_Dt_12A_Str
        {
            get { return UtilsDate.DateToString( Reg_Dt_12A ); }
            set { Reg_Dt_12A = UtilsDate.StringToDate( value ); }
        }


        /// <summary>e - filing Acknowlegement Number.</summary>
        [Column(Alias = "eFiling Ack. #", NotNull = false)]
        [Data(85, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string eFylgAckNo
        {
            get { return meFylgAckNo; }
            set { meFylgAckNo = value; }
        }


        /// <summary>e - filing Acknowlegement Date.</summary>
        [Column(Alias = "eFiling Ack.Dt", NotNull = false)]
        [Data]
        public  DateTime eFylgAckDt
        {
            get { return meFylgAckDt; }
            set { meFylgAckDt = value; }
        }


        /// <summary>
        /// Converts through UtilsDate like the other date strings, but it carries no
        /// MigrationIgnore attribute.
        /// </summary>
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string eFylgAckDt_Str
        {
            get { return UtilsDate.DateToString( eFylgAckDt ); }
            set { eFylgAckDt = UtilsDate.StringToDate( value ); }
        }

        /// <summary>
        /// Integer flag decoded through iYesNo for display in a combo box, shown 7 units wide; new
        /// objects start at 1.
        /// </summary>
        [ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        [Decode( typeof(iYesNo) )]
        [CsData(DisplayWidth = 7)]
        [Column(NotNull=false, Alias="Ret.Ready")]
        [Data(1, NullValue = 0)]
        public  int Ret_Ready
        {
            get { return mRet_Ready; }
            set { mRet_Ready = value; }
        }

        #endregion Columns

    } // class Mst_Cly_Misc
}
