/*
 * Describes one service tax challan row for table SrvcTax_Chlln, with attributes giving each
 * column's size, null value, key role and form control. Cust_Id, Ctr and P_Fix_Cd together form
 * the key, and STaxChllnInfo.SetCustId_Ctr fills all three. Dates are kept as DateTime properties,
 * while the form binds to paired string properties that convert through UtilsDate. Tot_Amt adds
 * the five amounts on each read.
 */
using System;

using System.Windows.Forms;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    [tattva2.sql.Table(typeof(IT0809), Name = "SrvcTax_Chlln")]
    public class SrvcTax_Chlln
    {
        /// <summary>
        /// Starts at -1, the same value its Data attribute declares as NullValue; Ctr and P_Fix_Cd
        /// likewise start at their declared NullValue.
        /// </summary>
        private long mCust_Id = -1;
        private int mCtr = 0;
        private string mP_Fix_Cd = "";

        private string mAcc_Srl = "";

        /// <summary>
        /// Each date field holds UtilsDate.DateBad until a value is assigned, either directly or
        /// through its *_Str property.
        /// </summary>
        private DateTime mChln_Dt = Apps0809.Library.UtilsDate.DateBad;

        private DateTime mFrom_Dt = Apps0809.Library.UtilsDate.DateBad;
        private DateTime mTo_Dt = Apps0809.Library.UtilsDate.DateBad;

        private string mChq_No = "";
        private DateTime mChq_Dt = Apps0809.Library.UtilsDate.DateBad;


        private double mRs_Tax = 0.00;
        private double mRs_EduCss = 0.00;
        private double mRs_EduCss2 = 0.00;

        private double mRs_Int = 0.00;
        private double mRs_Pnlty = 0.00;

        /// <summary>
        /// Defaults to 2, while the Data attribute on Pay_Mode declares 0 as its null value, so a
        /// new row does not start at the null value for this column.
        /// </summary>
        private int mPay_Mode = 2;
        private string mDrawn_On = "";
        private string mChln_PdSrlNo = "";
        private DateTime mChln_PdSrlDt = Apps0809.Library.UtilsDate.DateBad;
        private string mBnk_BSR_Cd = "";

        public SrvcTax_Chlln() { }

        /// <summary>
        /// The reference to Mst_Cly_Off sets RefUpdate.None and RefDelete.None. The text box passes
        /// DataSourceUpdateMode.Never, which in Windows Forms binding means edits in the control
        /// are not pushed back to this property.
        /// </summary>
        [tattva2.sql.Reference(typeof(Mst_Cly_Off), Update = tattva2.sql.RefUpdate.None
                               , Delete = tattva2.sql.RefDelete.None)]
        [tattva2.Data(20, NullValue = -1L)]
        [tattva2.sql.Column(Key = true)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        /// <summary>
        /// Second key column: it tells apart challans of one customer and prefix, and SetCustId_Ctr
        /// numbers them 1, 2, 3 in array order.
        /// </summary>
        [tattva2.Data(2, NullValue = 0)]
        [tattva2.sql.Column(Key = true, NotNull = true)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }

        /// <summary>
        /// Third key column, referencing Parameter; SetCustId_Ctr gives every challan the same
        /// fixed code.
        /// </summary>
        [tattva2.Data(20, NullValue = "")]
        [tattva2.sql.Reference(typeof(Parameter), Update = tattva2.sql.RefUpdate.None
                               , Delete = tattva2.sql.RefDelete.None)]
        [tattva2.sql.Column(Key = true, NotNull = true)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [tattva2.Data(12, NullValue = "")]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Acc_Srl
        {
            get { return mAcc_Srl; }
            set { mAcc_Srl = value; }
        }

        /// <summary>
        /// Carries Data and Column attributes but no form attribute; the form edits this date
        /// through Chln_Dt_Str.
        /// </summary>
        [tattva2.Data]
        [tattva2.sql.Column(NotNull = false)]
        public DateTime Chln_Dt
        {
            get { return mChln_Dt; }
            set { mChln_Dt = value; }
        }

        /// <summary>
        /// The getter formats Chln_Dt with UtilsDate.DateToString, and the setter parses with
        /// StringToDate and writes through Chln_Dt, so both views stay in step.
        /// </summary>
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Chln_Dt_Str
        {
            get { return Apps0809.Library.UtilsDate.DateToString(Chln_Dt); }
            set { Chln_Dt = Apps0809.Library.UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// From_Dt, To_Dt, Chq_Dt and Chln_PdSrlDt follow the same pattern: a stored DateTime
        /// edited through a matching *_Str property.
        /// </summary>
        [tattva2.Data]
        [tattva2.sql.Column(NotNull = false)]
        public DateTime From_Dt
        {
            get { return mFrom_Dt; }
            set { mFrom_Dt = value; }
        }

        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string From_Dt_Str
        {
            get { return Apps0809.Library.UtilsDate.DateToString(From_Dt); }
            set { From_Dt = Apps0809.Library.UtilsDate.StringToDate(value); }
        }

        [tattva2.Data]
        [tattva2.sql.Column(NotNull = false)]
        public DateTime To_Dt
        {
            get { return mTo_Dt; }
            set { mTo_Dt = value; }
        }

        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string To_Dt_Str
        {
            get { return Apps0809.Library.UtilsDate.DateToString(To_Dt); }
            set { To_Dt = Apps0809.Library.UtilsDate.StringToDate(value); }
        }

        [tattva2.Data(7, NullValue = "")]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Chq_No
        {
            get { return mChq_No; }
            set { mChq_No = value; }
        }

        [tattva2.Data]
        [tattva2.sql.Column(NotNull = false)]
        public DateTime Chq_Dt
        {
            get { return mChq_Dt; }
            set { mChq_Dt = value; }
        }

        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Chq_Dt_Str
        {
            get { return Apps0809.Library.UtilsDate.DateToString(Chq_Dt); }
            set { Chq_Dt = Apps0809.Library.UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// The five amount properties share Data(15, Decimals = 2, NullValue = 0.00) and all feed
        /// Tot_Amt. A new amount must also be added to Tot_Amt to count in the total.
        /// </summary>
        [tattva2.Data(15, Decimals = 2, NullValue = 0.00)]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Rs_Tax
        {
            get { return mRs_Tax; }
            set { mRs_Tax = value; }
        }

        [tattva2.Data(15, Decimals = 2, NullValue = 0.00)]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Rs_EduCss
        {
            get { return mRs_EduCss; }
            set { mRs_EduCss = value; }
        }

        [tattva2.Data(15, Decimals = 2, NullValue = 0.00)]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Rs_EduCss2
        {
            get { return mRs_EduCss2; }
            set { mRs_EduCss2 = value; }
        }

        [tattva2.Data(15, Decimals = 2, NullValue = 0.00)]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Rs_Int
        {
            get { return mRs_Int; }
            set { mRs_Int = value; }
        }

        [tattva2.Data(15, Decimals = 2, NullValue = 0.00)]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Rs_Pnlty
        {
            get { return mRs_Pnlty; }
            set { mRs_Pnlty = value; }
        }

        /// <summary>
        /// Bound to a combo box rather than a text box; its Data attribute allows one position,
        /// with NullValue 0.
        /// </summary>
        [tattva2.Data(1, NullValue = 0)]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Pay_Mode
        {
            get { return mPay_Mode; }
            set { mPay_Mode = value; }
        }

        [tattva2.Data(50, NullValue = "")]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Drawn_On
        {
            get { return mDrawn_On; }
            set { mDrawn_On = value; }
        }

        [tattva2.Data(12, NullValue = "")]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Chln_PdSrlNo
        {
            get { return mChln_PdSrlNo; }
            set { mChln_PdSrlNo = value; }
        }

        [tattva2.Data]
        [tattva2.sql.Column(NotNull = false)]
        public DateTime Chln_PdSrlDt
        {
            get { return mChln_PdSrlDt; }
            set { mChln_PdSrlDt = value; }
        }

        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Chln_PdSrlDt_Str
        {
            get { return Apps0809.Library.UtilsDate.DateToString(Chln_PdSrlDt); }
            set { Chln_PdSrlDt = Apps0809.Library.UtilsDate.StringToDate(value); }
        }

        [tattva2.Data(10, NullValue = "")]
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Bnk_BSR_Cd
        {
            get { return mBnk_BSR_Cd; }
            set { mBnk_BSR_Cd = value; }
        }

        /// <summary>
        /// Read-only and computed on each read, with no backing field. Unlike the stored fields it
        /// has no Data or Column attribute. Example: tax 1000, cesses 20 and 10, interest 5 and
        /// penalty 0 give 1035.
        /// </summary>
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public double Tot_Amt
        {
            get { return Rs_Tax + Rs_EduCss + Rs_EduCss2 + Rs_Int + Rs_Pnlty; }
        }
    }
}
