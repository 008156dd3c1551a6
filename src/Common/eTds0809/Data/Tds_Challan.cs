using System;
using System.Runtime.Remoting.Lifetime;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;
using tattva2;
using tattva2.sql;
using tattva2.csv;
using tattva2.forms;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    /// Maintains the individual challan masters.
    /// </summary>
    [ Serializable]
    [TableAttribute(typeof(IT0809), Name="Tds_Challan")]
    public class Tds_Challan :ICloneable
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Tds_Challan()
        {
        }

        /// <summary>
        /// The copy is shallow. Ddctees still points to the same array, so editing an entry through
        /// the copy also changes the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// This is part of the composite key with Chln_Module and Ctr. The default of -1 matches
        /// NullValue, and SetCustId or SetCustId_Ctr fills it later.
        /// </summary>
        [ReferenceAttribute( typeof(Tds_MstDdctr) )]
        [DataAttribute( 20, NullValue=-1L)]
        [ColumnAttribute( Key=true, NotNull=true)]
        [TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        /// <summary>
        /// Type of the Chllan. Can be
        /// <list type="table">
        /// 	<item>
        ///  <term>1</term>
        /// <description>for Advance</description>
        /// </item> 
        ///  <item>
        /// <term>2</term>
        /// <description>for TDS</description>
        /// </item>
        /// <item>
        /// <term>3</term>
        /// <description>for O&amp;O</description>
        /// </item>
        /// </list>
        /// </summary>
        [DataAttribute( 2, NullValue=0)]
        [ColumnAttribute(Key=true, NotNull=true)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Chln_Module
        {
            // The field starts at 2 (TDS), but the column's NullValue is 0.
            get { return mChln_Module; }
            set { mChln_Module = value; }
        }

        /// <summary>	
        /// Serial Number of the Challan, assigned automatically by the system during entry.
        /// </summary>
        [DataAttribute( 5, NullValue=0)]
        [ColumnAttribute(Key=true, NotNull=true)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Ctr
        {
            // Zero means no serial has been given yet. SetCustId_Ctr numbers only challans whose
            // Ctr is 0 and leaves every non-zero Ctr as it is.
            get { return mCtr; }
            set { mCtr = value; }
        }

        /// <summary>
        /// The specific quarter in which deductions have been made. Can be 1,2,3 or 4.
        /// </summary>
        [DataAttribute( 1, NullValue=0)]
        [ColumnAttribute(NotNull=false)]
        [ComboBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public int Quartr
        {
            // SplitModules drops any challan whose quarter is outside 1 to 4, including the
            // default 0.
            get { return mQuartr;}
            set { mQuartr = value;}
        }
        /// <summary>
        ///  The section under which deductions have been made.
        /// </summary>
        [DataAttribute( 5, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [CsvValue(0)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Tds_SectnCd
        {
            // The filters match this with ==, which is exact and case-sensitive. SortBySectnDate
            // calls CompareTo on it, so a null value on the first compared challan throws
            // NullReferenceException.
            get { return mTds_Sectn; }
            set { mTds_Sectn = value; }
        }

        /// <summary>
        /// 1 - Company, 2 - Non Company
        /// </summary>
        [DataAttribute( 1, NullValue=0)]
        [CsvValue(12)]
        [ColumnAttribute(NotNull=true)]
        [ComboBoxAttribute(
        DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public int Co_NonCo
        {
            // The field starts at 2, Non Company.
            get { return mCo_NonCo; }
            set { mCo_NonCo = value; }
        }

        /// <summary>
        /// The amount of tax paid for this Ctr.
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [CsvValue(4)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_Tax
        {
            get { return mAmt_Tax; }
            set { mAmt_Tax = value; }
        }
        /// <summary>
        /// The amount of surcharge paid for this Ctr if any. For some type of deductee if the tds exceed a specified amout
        /// a surchage has to be paid.
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [CsvValue(5)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_Surchrg
        {
            get { return mAmt_Surchrg; }
            set { mAmt_Surchrg = value; }
        }

        /// <summary>
        /// The amount of education cess paid for this Ctr, if any.
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [CsvValue(6)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_ECss
        {
            get { return mAmt_ECss; }
            set { mAmt_ECss = value; }
        }

        /// <summary>
        /// This has no CsvValue, so CSV column 7 between Amt_ECss (6) and Amt_Int (8) is taken by
        /// no property here. It is still part of Tot_TaxDepostd.
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_ECssSH
        {
            get { return mAmt_ECssSH; }
            set { mAmt_ECssSH = value; }
        }


        /// <summary>
        ///  The amount of interest paid for this Ctr, if any.
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [CsvValue(8)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_Int
        {
            get { return mAmt_Int; }
            set { mAmt_Int = value; }
        }

        /// <summary>
        /// The amount of penalty paid for this Ctr, if any
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [CsvValue(9)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_Penalty
        {
            get { return mAmt_Penalty; }
            set { mAmt_Penalty = value; }
        }

        /// <summary>
        /// The amount of other payments made for this Ctr, if any.
        /// </summary>
        [DataAttribute( 15, Decimals=2, NullValue=0)]
        [CsvValue(10)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public double Amt_Others
        {
            get { return mAmt_Others; }
            set { mAmt_Others = value; }
        }

        /// <summary>
        /// The BSR code of the bank
        /// </summary>
        [DataAttribute( 10, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [CsvValue(1)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Bnk_BSR_Cd
        {
            get { return mBnk_BSR_Cd; }
            set { mBnk_BSR_Cd = value; }
        }

        /// <summary>
        /// The challan serial no.
        /// </summary>
        [DataAttribute( 10, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [CsvValue(2)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Chln_SrlNo
        {
            get { return mChln_SrlNo; }
            set { mChln_SrlNo = value; }
        }

        /// <summary>
        /// The transfer voucher no.
        /// </summary>
        [DataAttribute( 10, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Chln_TvNo
        {
            get { return mChln_TvNo; }
            set { mChln_TvNo = value; }
        }

        /// <summary>
        /// Date of depositing tax in the CG.
        /// </summary>
        [DataAttribute()]
        [ColumnAttribute(NotNull=false)]
        public DateTime TaxPd_toCG_Dt
        {
            get { return mTaxPd_toCG_Dt; }
            set { mTaxPd_toCG_Dt = value; }
        }
        /// <summary>
        /// CSV export and the text box use this string form, not the DateTime. Reading and writing
        /// go through UtilsDate in both directions.
        /// </summary>
        [CsvValue(3)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string TaxPd_toCG_Dt_Str
        {
            get { return UtilsDate.DateToString(TaxPd_toCG_Dt); }
            set { this.TaxPd_toCG_Dt = UtilsDate.StringToDate(value);}
        }

        /// <summary>
        /// Name of the branch of the bank through which the tax was deposited in the CG.
        /// </summary>
        [DataAttribute(50, NullValue="")]
        [CsvValue(16)]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Drawn_On
        {
            get { return mDrawn_On; }
            set { mDrawn_On = value; }
        }

        /// <summary>
        /// Name of the bank through which the tax was deposited in the CG.
        /// </summary>
        [DataAttribute(50, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Rcvg_Bank
        {
            get { return mRcvg_Bank; }
            set { mRcvg_Bank = value; }
        }
        
        /// <summary>
        /// Name of the receiving branch of the bank where the tax was deposited.
        /// </summary>
        [DataAttribute(30, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Rcvg_Branch
        {
            get { return mRcvg_Branch; }
            set { mRcvg_Branch = value; }
        }

        /// <summary>
        /// The Challan Date.
        /// </summary>
        [DataAttribute()]
        [ColumnAttribute(NotNull=false)]
        public DateTime Chln_Dt
        {
            get { return mChln_Dt; }
            set { mChln_Dt = value; }
        }
        /// <summary>
        /// This is the string form of Chln_Dt used for CSV column 15 and the text box.
        /// </summary>
        [CsvValue(15)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Chln_Dt_Str
        {
            get { return UtilsDate.DateToString(Chln_Dt); }
            set { this.Chln_Dt = UtilsDate.StringToDate(value);}
        }
        /// <summary>
        /// Whether the Challan is a Booked challan or an Entered challan.
        /// Can be
        /// <list type="table">
        /// <item>
        /// <term>1</term>
        /// <description> Entered</description>
        /// </item>
        ///  <item>
        /// <term>2</term>
        /// <description>Booked</description>
        /// </item>
        /// </list>
        /// </summary>
        [DataAttribute( 1, NullValue=0)]
        [ColumnAttribute(NotNull=true)]
        [CsvValue(11)]
        [ComboBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public int Buk_Ntry
        {
            get { return mBuk_Ntry; }
            set { mBuk_Ntry = value; }
        }

        /// <summary>
        /// Any remark field entered by the user to clarify something about a challan masters.
        /// </summary>
        [DataAttribute(14, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Chln_Remark
        {
            get { return mChln_Remark; }
            set { mChln_Remark = value; }
        }


        /// <summary>
        ///  The date of the cheque through which the payment was made for this challan.
        /// </summary>
        [DataAttribute()]
        [ColumnAttribute(NotNull=false)]
        public DateTime ChqDD_Dt
        {
            get { return mChqDD_Dt; }
            set { mChqDD_Dt = value; }
        }
        /// <summary>
        /// This is the string form of ChqDD_Dt used for CSV column 14 and the text box.
        /// </summary>
        [CsvValue(14)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string ChqDD_Dt_Str
        {
            get { return UtilsDate.DateToString(ChqDD_Dt); }
            set { this.ChqDD_Dt = UtilsDate.StringToDate(value);}
        }

        /// <summary>
        /// The cheque number through which the payment was made for this challan.
        /// </summary>
        [DataAttribute(15, NullValue="")]
        [ColumnAttribute(NotNull=false)]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        [CsvValue(13)]
        public string ChqDD_No
        {
            get { return mChqDD_No; }
            set { mChqDD_No = value; }
        }

        /// <summary>
        /// The value is computed and has no DataAttribute, so it is never stored. For example, tax
        /// 1000 + surcharge 0 + cess 20 + SH cess 10 + interest 5 + penalty 0 + others 0 gives
        /// 1035. FilterByFormQtr compares this double sum with 0d exactly.
        /// </summary>
        public double Tot_TaxDepostd
        {
            get { return Amt_Tax + Amt_Surchrg + Amt_ECss + Amt_ECssSH + Amt_Int + Amt_Penalty + Amt_Others; }
        }
        /// <summary>
        /// For DB update or retrive DataNtrys rows that are linked to this challan master.
        /// </summary>
        public Tds_DataNtry[] Ddctees
        {
            // There is no column attribute here. Tds_ChllnDeInfo.SplitModules replaces this array
            // with the entries whose Chlln_Link equals this challan's Ctr.
            get { return mDdctees; }
            set { mDdctees = value; }
        }



        
        /// <summary>
        /// These defaults are what a new challan carries before the UI or the Set methods change
        /// it. Cust_Id -1 and the zero amounts match their NullValue. Chln_Module 2 does not match
        /// its NullValue of 0.
        /// </summary>
        private long mCust_Id = -1;
        private int mChln_Module = 2;
        private int mCtr = 0;
        private int mQuartr = 0;
        private string mTds_Sectn = "";
        private int mCo_NonCo = 2;
        private double mAmt_Tax = 0;
        private double mAmt_Surchrg = 0;
        private double mAmt_ECss = 0;
        private double mAmt_ECssSH = 0;
        private double mAmt_Int = 0;
        private double mAmt_Penalty = 0;
        private double mAmt_Others = 0;
        private string mChqDD_No = "";
        /// <summary>
        /// All three dates start at UtilsDate.DateBad rather than DateTime.MinValue.
        /// </summary>
        private DateTime mChqDD_Dt = UtilsDate.DateBad;
        private string mBnk_BSR_Cd = "";
        private string mChln_SrlNo = "";
        private string mChln_TvNo = "";
        private DateTime mTaxPd_toCG_Dt = UtilsDate.DateBad;
        private string mDrawn_On = "";
        private string mRcvg_Bank = "";
        private string mRcvg_Branch = "";
        private DateTime mChln_Dt = UtilsDate.DateBad;
        /// <summary>
        /// 1 means Entered, not Booked.
        /// </summary>
        private int mBuk_Ntry = 1;
        private string mChln_Remark = "";
        /// <summary>
        /// This starts as an empty array so that loops over Ddctees do not hit null unless null is
        /// set explicitly.
        /// </summary>
        private Tds_DataNtry[] mDdctees = new Tds_DataNtry[0];
    }
}
