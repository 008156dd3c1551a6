/*
 * Defines one row of the Anx_Tax_Pd_Ast table, which records a tax payment together with its
 * cheque, challan, bank and deductor details. Attributes on each property declare its column width
 * and null value, whether it is part of the key, how it is edited in forms, and in which of three
 * named CSV sets it appears. The three dates are stored as DateTime values, and each has a string
 * twin that converts through UtilsDate, which form controls bind to. Four read-only totals add up
 * different groups of the amount fields each time they are read. Clone gives an independent copy
 * of a row.
 */
using System;

using tattva2;
using tattva2.sql;
using tattva2.csv;
using forms = tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;


namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Four columns carry Key=true: Cust_Id, Module, P_Fix_Cd and Ctr. A customer can therefore
    /// hold several rows for one P_Fix_Cd under different Module or Ctr values, and Cust_Id
    /// references Mst_Cly_Off.
    /// </summary>
    [TableAttribute(typeof(IT0809), Name = "Anx_Tax_Pd_Ast")]
    [Migration(typeof(cyraVel.Library0708.Anx_Tax_Pd_Ast))]
    [Serializable]
    public class Anx_Tax_Pd_Ast:System.ICloneable,iCustId
    {
        /// <summary>
        /// These constants name the CSV sets that the CsvValue tags refer to. One property can
        /// belong to several sets with a different number in each; for example, Rs_Tax has 1 in
        /// CsvTds and 8 in CsvTcs.
        /// </summary>
        public const string CsvTds = "CSV-Tds";
        public const string CsvTcs = "CSV-Tcs";
        public const string CsvTdsSal = "CSV-TdsSal";
        /// <summary>
        /// col_PFixCd holds exactly the text "P_Fix_Cd", the same as the property name, so callers
        /// can name that column without repeating a literal.
        /// </summary>
        public const string col_PFixCd = "P_Fix_Cd";

        // Private Data Fields
        //____________________
        //
        long mCust_Id = -1;
        /// <summary>
        /// mModule starts at 1 and mCo_NonCo at 2, while their DataAttribute NullValue is 0. A new
        /// instance therefore does not start at the null value for these two fields, unlike the
        /// string and amount fields.
        /// </summary>
        int mModule = 1;
        string mP_Fix_Cd = "";
        int mCtr = 0;
        int mCo_NonCo = 2;

        double mRs_Tax = 0.0;
        double mRs_EduCss = 0.0;
        double mRs_SurC = 0.0;
        double mRs_Int = 0.0;
        double mRs_Pnlty = 0.0;
        double mRs_Othrs = 0.0;
        string mChq_No = "";
        /// <summary>
        /// All three date fields start at UtilsDate.DateBad rather than default(DateTime). Their
        /// properties carry a bare DataAttribute with no NullValue.
        /// </summary>
        DateTime mChq_Dt = UtilsDate.DateBad;

        string mDrawn_On = "";
        string mPymnt_Rcvd_Bnk = "";
        string mPymnt_Rcvd_BnkBr = "";
        DateTime mChln_Dt = UtilsDate.DateBad;
        string mBnk_BSR_Cd = "";
        string mChln_SrlNo = "";
        string mTds_Code = "";
        int mCopy_Rcvd_YN = 0;

        string mDedctr_Name = "";
        string mDedctr_Addrs = "";
        string mDedctr_City = "";
        int mDedctr_State = 0;
        string mDedctr_Pin = "";
        string mTds_Acc_No = "";
        DateTime mPymnt_Date = UtilsDate.DateBad;

        double mAmt_Pd_Rcvd = 0.0;
        double mTax_Rate = 0.0;
        double mSurc_Amt = 0.0;
        double mECss_Amt = 0.0;
        double mAmt_Allwd_Cr = 0.0;
        string mArea_Cd = "";
        string mAO_Type = "";
        string mTds_Range = "";
        string mTds_Ao_No = "";

        #region Public Properties

        [DataAttribute(20, NullValue = -1)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [ReferenceAttribute(typeof(Mst_Cly_Off))]
        [ColumnAttribute(Key=true, NotNull = true)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [ColumnAttribute(Key = true, NotNull = true)]
        public int Module
        {
            get { return mModule; }
            set { mModule = value; }
        }

        [DataAttribute(20, NullValue = "")]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [ColumnAttribute(Key=true, NotNull = true)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }

            set { mP_Fix_Cd = value; }
        }

        /// <summary>
        /// Serial No for the records of the same Particulars
        /// </summary>
        [DataAttribute(2, NullValue = 0)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [ColumnAttribute(Key = true)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }

        /// <summary>
        /// Co_NonCo is edited with a combo box and stored as a one-digit integer. Unlike the four
        /// fields above it, it is not part of the key.
        /// </summary>
        [DataAttribute(1, NullValue = 0)]
        [forms.ComboBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute]
        public int Co_NonCo
        {
            get { return mCo_NonCo; }
            set { mCo_NonCo = value; }
        }
        
        /// <summary>
        /// The six Rs_ amounts are what Tot_Amt adds up. Of these, only Rs_Tax also feeds
        /// Tot_TdsTcs and Tot_TxCoDP.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(1, Set = CsvTds), CsvValue(8, Set = CsvTcs)]
        public double Rs_Tax
        {
            get { return mRs_Tax; }
            set { mRs_Tax = value; }
        }

        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public double Rs_EduCss
        {
            get { return mRs_EduCss; }
            set { mRs_EduCss = value; }
        }

        /// <summary>
        /// Rs_SurC and Surc_Amt are separate fields, as are Rs_EduCss and ECss_Amt. The Rs_ pair
        /// counts in Tot_Amt only, and the other pair counts in Tot_TdsTcs, Tot_Surcg_EduC and
        /// Tot_TxCoDP, so setting one of a pair does not change the other.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(8, Set = CsvTdsSal)]
        public double Rs_SurC
        {
            get { return mRs_SurC; }
            set { mRs_SurC = value; }
        }

        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(6, Set = CsvTdsSal)]
        public double Rs_Int
        {
            get { return mRs_Int; }
            set { mRs_Int = value; }
        }

        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public double Rs_Pnlty
        {
            get { return mRs_Pnlty; }
            set { mRs_Pnlty = value; }
        }

        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public double Rs_Othrs
        {
            get { return mRs_Othrs; }
            set { mRs_Othrs = value; }
        }

        /// <summary>
        /// Cheque No 
        /// </summary>
        [DataAttribute(7, NullValue = "")]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public string Chq_No
        {
            get { return mChq_No; }
            set { mChq_No = value; }
        }
        
        /// <summary>
        /// Chq_Dt has a ColumnAttribute and is stored, while form text boxes bind to Chq_Dt_Str
        /// below.
        /// </summary>
        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        public DateTime Chq_Dt
        {
            get { return mChq_Dt; }
            set { mChq_Dt = value; }
        }

        /// <summary>
        /// Chq_Dt_Str has no DataAttribute or ColumnAttribute, so it is not stored on its own. It
        /// converts to and from Chq_Dt through UtilsDate, so writing text replaces the stored date
        /// with whatever UtilsDate.StringToDate returns.
        /// </summary>
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")] 
        [MigrationIgnore]
        public string Chq_Dt_Str
        {
            get { return UtilsDate.DateToString(Chq_Dt); }
            set { Chq_Dt = UtilsDate.StringToDate(value); }
        }
        
        [DataAttribute(50, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValue(Set = CsvTds)]
        public string Drawn_On
        {
            get { return mDrawn_On; }
            set { mDrawn_On = value; }
        }

        [DataAttribute(50, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Pymnt_Rcvd_Bnk
        {
            get { return mPymnt_Rcvd_Bnk; }
            set { mPymnt_Rcvd_Bnk = value; }
        }

        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Pymnt_Rcvd_BnkBr
        {
            get { return mPymnt_Rcvd_BnkBr; }
            set { mPymnt_Rcvd_BnkBr = value; }
        }

        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        public DateTime Chln_Dt
        {
            get { return mChln_Dt; }
            set { mChln_Dt = value; }
        }
        
        /// <summary>
        /// This follows the Chq_Dt_Str pattern for Chln_Dt: the string is converted in both
        /// directions and only the DateTime is stored.
        /// </summary>
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [MigrationIgnore]
        public string Chln_Dt_Str
        {
            get {  return UtilsDate.DateToString(Chln_Dt); }
            set { Chln_Dt = UtilsDate.StringToDate(value); }
        }

        [DataAttribute(12, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Bnk_BSR_Cd
        {
            get { return mBnk_BSR_Cd; }
            set { mBnk_BSR_Cd = value; }
        }

        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Chln_SrlNo
        {
            get { return mChln_SrlNo; }
            set { mChln_SrlNo = value; }
        }

        /// <summary>
        /// Under Section Code
        /// </summary>
        [DataAttribute(5, NullValue = "")]
        [forms.ComboBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public string Tds_Code
        {
            get { return mTds_Code; }
            set { mTds_Code = value; }
        }
        
        /// <summary>
        /// Copy_Rcvd_YN is a one-digit integer chosen from a combo box and starts at 0, the same as
        /// its NullValue.
        /// </summary>
        [DataAttribute(1, NullValue = 0)]
        [forms.ComboBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public int Copy_Rcvd_YN
        {
            get { return mCopy_Rcvd_YN; }
            set { mCopy_Rcvd_YN = value; }
        }
        
        /// <summary>
        /// The Dedctr_ fields and Tds_Acc_No belong to all three CSV sets. Dedctr_Name is the only
        /// one with an explicit number, 0, and only in CsvTcs.
        /// </summary>
        [DataAttribute(50, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(0, Set = CsvTcs)]
        public string Dedctr_Name
        {
            get { return mDedctr_Name; }
            set { mDedctr_Name = value; }
        }

        [DataAttribute(140, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(Set = CsvTcs)]
        public string Dedctr_Addrs
        {
            get { return mDedctr_Addrs; }
            set { mDedctr_Addrs = value; }
        }

        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(Set = CsvTcs)]
        public string Dedctr_City
        {
            get { return mDedctr_City; }
            set { mDedctr_City = value; }
        }

        [DataAttribute(3, NullValue = 0)]
        [forms.ComboBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(Set = CsvTcs)]
        public int Dedctr_State
        {
            get { return mDedctr_State; }
            set { mDedctr_State = value; }
        }

        [DataAttribute(6, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(Set = CsvTcs)]
        public string Dedctr_Pin
        {
            get { return mDedctr_Pin; }
            set { mDedctr_Pin = value; }
        }

        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(Set = CsvTcs)]
        public string Tds_Acc_No
        {
            get { return mTds_Acc_No; }
            set { mTds_Acc_No = value; }
        }

        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        public DateTime Pymnt_Date
        {
            get { return mPymnt_Date; }
            set { mPymnt_Date = value; }
        }

        /// <summary>
        /// Pymnt_Date has no CsvValue tag, but this string twin is in CsvTds and CsvTcs. Those sets
        /// therefore carry the payment date as the text that UtilsDate.DateToString produces, not
        /// as the raw DateTime.
        /// </summary>
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [MigrationIgnore]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTcs)]
        public string Pymnt_Date_Str
        {
            get {  return UtilsDate.DateToString(Pymnt_Date); }
            set { Pymnt_Date = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Amt_Pd_Rcvd belongs to all three sets, with an explicit number, 7, only in CsvTcs.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTdsSal), CsvValue(7, Set = CsvTcs)]
        public double Amt_Pd_Rcvd
        {
            get { return mAmt_Pd_Rcvd; }
            set { mAmt_Pd_Rcvd = value; }
        }

        /// <summary>
        /// Tax_Rate belongs only to CsvTdsSal, with number 7, and it is not used by any of the
        /// totals below.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(7, Set=CsvTdsSal)]
        public double Tax_Rate
        {
            get { return mTax_Rate; }
            set { mTax_Rate = value; }
        }

        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTcs)]
        public double Surc_Amt
        {
            get { return mSurc_Amt; }
            set { mSurc_Amt = value; }
        }

        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTcs)]
        public double ECss_Amt
        {
            get { return mECss_Amt; }
            set { mECss_Amt = value; }
        }

        /// <summary>
        /// Amt_Allwd_Cr appears in all three sets, with number 10 in CsvTdsSal. It counts only in
        /// Tot_TxCoDP.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        [CsvValue(Set = CsvTds), CsvValue(Set = CsvTcs), CsvValue(10, Set = CsvTdsSal)]
        public double Amt_Allwd_Cr
        {
            get { return mAmt_Allwd_Cr; }
            set { mAmt_Allwd_Cr = value; }
        }

        [DataAttribute(3, NullValue = "")]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public string Area_Cd
        {
            get { return mArea_Cd; }
            set { mArea_Cd = value; }
        }

        [DataAttribute(2, NullValue = "")]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public string AO_Type
        {
            get { return mAO_Type; }
            set { mAO_Type = value; }
        }

        [DataAttribute(3, NullValue = "")]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public string Tds_Range
        {
            get { return mTds_Range; }
            set { mTds_Range = value; }
        }

        [DataAttribute(2, NullValue = "")]
        [forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [ColumnAttribute(NotNull = false)]
        public string Tds_Ao_No
        {
            get { return mTds_Ao_No; }
            set { mTds_Ao_No = value; }
        }

        /// <summary>
        /// Tot_Amt has a DataAttribute but no ColumnAttribute and no setter, so it is worked out on
        /// every read and never assigned. For example, Rs_Tax 1000 plus Rs_EduCss 30 plus Rs_Int
        /// 20, with the other Rs_ amounts at 0, gives 1050. Because these are doubles, a sum can
        /// carry tiny binary fractions that the two decimals declared here do not remove in the
        /// value itself.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        public double Tot_Amt
        {
            get
            {
                return (Rs_Tax + Rs_EduCss + Rs_SurC + Rs_Int +
                    Rs_Pnlty + Rs_Othrs);
            }
        }

        /// <summary>
        /// Tot_TdsTcs adds the tax to the second surcharge and cess pair, not to Rs_SurC or
        /// Rs_EduCss. For example, Rs_Tax 1000, Surc_Amt 100 and ECss_Amt 33 give 1133.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        public double Tot_TdsTcs
        {
            get {  return Rs_Tax + Surc_Amt + ECss_Amt; }
        }

        /// <summary>
        /// Tot_Surcg_EduC is the same sum as Tot_TdsTcs without Rs_Tax; with the figures above it
        /// gives 133.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        public double Tot_Surcg_EduC
        {
            get { return Surc_Amt + ECss_Amt; }
        }

        /// <summary>
        /// Tot_TxCoDP equals Amt_Allwd_Cr plus Tot_TdsTcs. With Amt_Allwd_Cr 500 and the figures
        /// above, it gives 1633.
        /// </summary>
        [DataAttribute(15, NullValue = 0.0, Decimals = 2)]
        public double Tot_TxCoDP
        {
            get { return Amt_Allwd_Cr + Rs_Tax + Surc_Amt + ECss_Amt; }
        }

        #endregion

        /// <summary>
        /// The copy is shallow, but every field is a number, a DateTime or an immutable string, so
        /// changing the clone leaves the original row unchanged.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }
}
