/*
 * Defines one adjustment row that links a bill (company, year, serial, number) to a receipt
 * (company, year, number) and holds the amounts settled between them. It also defines AdjInfo, a
 * serializable bundle of bills, receipts and adjustment rows. The attributes map each property to
 * a column of the BylRcpt_Adj table and to a form control. BelongsTo and SetValues use the same
 * key fields, so a row filled by SetValues from a bill or receipt then matches that object. The
 * total properties add up different subsets of the six amounts.
 */
using System;
using tattva2.sql;
using tattva2;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;
using tattva2.forms;
using System.Windows.Forms;

namespace BrileNex.Billg0809.Data
{
    [Serializable]
    [TableAttribute(typeof(BrileNex.ITax0809.Data.IT0809), Name = "BylRcpt_Adj")]
    [Migration(typeof(cs_Billg.Library.BylRcpt_Adj))]
    public class BylRcpt_Adj
    {
        /// <summary>
        /// Both keys share this field: SetValues from a bill and SetValues from a receipt both
        /// overwrite it, so the last call wins.
        /// </summary>
        private long mCo_Ctr = -1;
        [Column(Key = true),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        DataAttribute(20)]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

        private int mBl_Fin_Yr = 2008;
        [Column(Key = true), DataAttribute(4),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Bl_Fin_Yr
        {
            get { return mBl_Fin_Yr; }
            // A year of zero is stored as 2008, so this setter never leaves the field at 0.
            set { mBl_Fin_Yr = (value == 0 ? 2008 : value); }
        }
        public string Bl_Fin_Yr_Str
        {
            get
            {
                // Takes the last two digits of the next year: 2008 gives "2009", Substring(2, 2)
                // gives "09", and the result is "2008-09". The next year must have at least four
                // digits, or Substring throws.
                string lP2NextFinYr = (this.mBl_Fin_Yr + 1).ToString().Substring(2, 2);
                return this.mBl_Fin_Yr + "-" + lP2NextFinYr;
            }
        }

        private string mBl_Srl = "";
        [Column(Key = true), DataAttribute(1),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Bl_Srl
        {
            get { return mBl_Srl; }
            set { mBl_Srl = value; }
        }

        private int mBl_No = 0;
        [Column(Key = true), DataAttribute(5),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Bl_No
        {
            get { return mBl_No; }
            set { mBl_No = value; }
        }

        private int mRFin_Yr = 2008;
        [Column(Key = true), DataAttribute(4),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int RFin_Yr
        {
            get { return mRFin_Yr; }
            set { mRFin_Yr = value; }
        }

        private int mRcpt_No = 0;
        [Column(Key = true),DataAttribute(5),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Rcpt_No
        {
            get { return mRcpt_No; }
            set { mRcpt_No = value; }
        }

        private double mSetoff_Amt = 0;
        [DataAttribute(15, Decimals = 2, NullValue = (double)0),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = false)]
        public double Setoff_Amt
        {
            get { return mSetoff_Amt; }
            set { mSetoff_Amt = value; }
        }

        private double mAdjstd_Amt = 0;
        [DataAttribute(15, Decimals = 2, NullValue = (double)0),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = false)]
        public double Adjstd_Amt
        {
            get { return mAdjstd_Amt; }
            set { mAdjstd_Amt = value; }
        }

        private double mTds_Dedctd = 0;
        [DataAttribute(15, Decimals = 2, NullValue = (double)0),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = false)]
        public double Tds_Dedctd
        {
            get { return mTds_Dedctd; }
            set { mTds_Dedctd = value; }
        }

        private double mS_Tx_Collctd = 0;
        [DataAttribute(15, Decimals = 2, NullValue = (double)0),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = false)]
        public double S_Tx_Collctd
        {
            get { return mS_Tx_Collctd; }
            set { mS_Tx_Collctd = value; }
        }

        private double mEduCs_Collctd = 0;
        [DataAttribute(15, Decimals = 2, NullValue = (double)0),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = false)]
        public double EduCs_Collctd
        {
            get { return mEduCs_Collctd; }
            set { mEduCs_Collctd = value; }
        }

        private double mEduCsHghr_Collctd = 0;
        [DataAttribute(15, Decimals = 2, NullValue = (double)0),
        TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = false)]
        public double EduCsHghr_Collctd
        {
            get { return mEduCsHghr_Collctd; }
            set { mEduCsHghr_Collctd = value; }
        }

        private int mTds_Crtfct_Yn = 1;
        [DataAttribute(1),
        ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"),
        Column(NotNull = true)]
        public int Tds_Crtfct_Yn
        {
            get { return mTds_Crtfct_Yn; }
            set { mTds_Crtfct_Yn = value; }
        }

        #region Methods
        /// <summary>
        /// True only when RFin_Yr, Rcpt_No and Co_Ctr all equal the receipt's; the bill key fields
        /// play no part.
        /// </summary>
        public bool BelongsTo(Rcpt_Mn pRcpt)
        {
            bool lOk = this.RFin_Yr == pRcpt.RFin_Yr &&
                            this.Rcpt_No == pRcpt.Rcpt_No &&
                                this.Co_Ctr == pRcpt.Co_Ctr;
            return lOk;
        }

        /// <summary>
        /// Compares all four bill key fields; the serial is compared as an exact, case-sensitive
        /// string.
        /// </summary>
        public bool BelongsTo(Bill_Mn pBill)
        {
            bool lOk = (this.Bl_No == pBill.Bl_No && this.Bl_Srl == pBill.Bl_Srl &&
                            this.Bl_Fin_Yr == pBill.Bl_Fin_Yr && this.Co_Ctr == pBill.Co_Ctr);
            return lOk;
        }

        public void SetValues(Rcpt_Mn pRcpt)
        {
            this.RFin_Yr = pRcpt.RFin_Yr;
            this.Co_Ctr = pRcpt.Co_Ctr;
            this.Rcpt_No = pRcpt.Rcpt_No;
        }

        public void SetValues(Bill_Mn pBill)
        {
            this.Bl_Fin_Yr = pBill.Bl_Fin_Yr;
            this.Bl_No = pBill.Bl_No;
            this.Bl_Srl = pBill.Bl_Srl;
            this.Co_Ctr = pBill.Co_Ctr;
        }

        /// <summary>
        /// Adds all six amounts. With set-off 1000, service tax 100, cess 2, higher cess 1, TDS 100
        /// and discount 50, this gives 1253, RcptTotal 1103, RcptTotalWithTds 1203 and
        /// AdjdTds_Total 150.
        /// </summary>
        public double BillsTotal
        {
            get
            {
                return Setoff_Amt + S_Tx_Collctd + EduCs_Collctd + EduCsHghr_Collctd + Tds_Dedctd + Adjstd_Amt;
            }
        }

        /// <summary>
        /// Leaves out both TDS and the adjusted amount.
        /// </summary>
        public double RcptTotal
        {
            get
            {
                return Setoff_Amt + S_Tx_Collctd + EduCs_Collctd + EduCsHghr_Collctd;
            }
        }

        public double RcptTotalWithTds
        {
            get
            {
                return Setoff_Amt + S_Tx_Collctd + EduCs_Collctd + EduCsHghr_Collctd + Tds_Dedctd;
            }
        }

        public double AdjdTds_Total
        {
            get { return Adjstd_Amt + Tds_Dedctd; }
        }

        #endregion

        double mAllowedBillsTotal = 0;
        public double AllowedBillsTotal
        {
            get { return mAllowedBillsTotal; }
            set { mAllowedBillsTotal = value; }
        }
        /// <summary>
        /// False only when AllowedBillsTotal is exactly -1; any other value, including the default
        /// 0, allows editing.
        /// </summary>
        public bool AllowedEditing
        {
            get { return (mAllowedBillsTotal != -1d); }
        }
        /// <summary>
        /// Example: Co_Ctr 5, year 2008, serial "A" and bill 12 give "5:2008:A:12"; an empty serial
        /// leaves two colons side by side.
        /// </summary>
        public string BillMainKey
        {
            get { return this.Co_Ctr + ":" + this.Bl_Fin_Yr + ":" + this.Bl_Srl + ":" + this.Bl_No; }
        }
        /// <summary>
        /// Example: Co_Ctr 5, year 2008 and receipt 7 give "5:2008:7".
        /// </summary>
        public string RcptKey
        {
            get { return this.Co_Ctr + ":" + this.RFin_Yr + ":" + this.Rcpt_No; }
        }
    }

    /// <summary>
    /// Carries one company's billing data as arrays, which FaBillingHelper wraps in collections.
    /// The arrays default to empty, so they can be looped over without a null check.
    /// </summary>
    [Serializable]
    public class AdjInfo : ReqSsnKey
    {
        public long CoCtr = -1;
        public int BylFinYr = 2008;
        public string BylSerial = null;

        public bool MoreConditions = false;
        public bool GroupWise = false;
        public BrileNex.ITax0809.Data.Mst_Cly_Off AdjClient = null;
        public Bill_Mn[] Bills = new Bill_Mn[] { };
        public Rcpt_Mn[] Rcpts = new Rcpt_Mn[] { };
        public BylRcpt_Adj[] AdjMn = new BylRcpt_Adj[] { };

        #region Constructor
        public AdjInfo()
        {
        }
        #endregion
    }
}
