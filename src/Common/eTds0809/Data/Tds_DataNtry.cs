/*
 * Holds one data-entry row of deducted-tax details: its customer, module and counter key, the
 * deductee reference, section code, entry type, dates, rates and amounts. Attributes on each
 * property link it to a stored column, a form control and, for some, a numbered position in one or
 * more of three CSV layouts. Every stored DateTime has a string property that reads and writes it
 * through UtilsDate. The computed totals at the end add the amount fields in layers, and Clone
 * returns a member-wise copy.
 */
using System;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using tattva2;
using tattva2.sql;
using tattva2.csv;
using tattva2.forms;
using BrileNex.ITax0809.Data;
using DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode;

namespace BrileNex.eTds0809.Data
{
	[Serializable]
	[TableAttribute (typeof (IT0809), Name = "Tds_DataNtry")]
	public class Tds_DataNtry : ICloneable
	{
        #region CSV Tag Sets
        /// <summary>
        /// Names of the three CSV layouts; a property's CsvValue attributes give its column in each
        /// layout it belongs to, so one property can sit at different positions, e.g.
        /// Cr_Pay_Date_Str is column 0 in CsvCal but column 1 in CsvRaw and CsvRawS.
        /// </summary>
        public const string CsvCal = "CSV-Cal";
        public const string CsvRaw = "CSV-Raw";
        public const string CsvRawS = "CSV-SRaw";
        #endregion CSV Tag Sets
        /// <summary>
        /// The -1 starting value matches NullValue = -1L on Ddee_Id and Cust_Id, so a new row reads
        /// as having neither id until one is assigned.
        /// </summary>
        private long mDdee_Id = -1;
		private long mCust_Id = -1;
        private int mDE_Module = 1; // 1 - Salary, 2 - Others
        private int mCtr = 0;
        private string mTds_SectnCd = "";
        private int mNtry_Type = 1; // 1 - Debit(Amt_Pay), 2 - Credit(Amt_Cr)
		/// <summary>
		/// Every date field starts at UtilsDate.DateBad instead of the DateTime default, and keeps
		/// that value until a date is set or parsed in.
		/// </summary>
		private DateTime mCr_Pay_Date = UtilsDate.DateBad;
        private DateTime mDdctn_Date = UtilsDate.DateBad;
        private double mCr_Pay_Amt = 0;
        private double mPc_Tds = 0;
        private double mPc_Surchrg = 0;
        private double mPc_ECss = 0;
        private double mPc_ECssSH = 0;
        private double mPc_TotTds = 0;
        private double mAmt_Tds = 0;
        private double mAmt_Surchrg = 0;
        private double mAmt_ECss = 0;
        private double mAmt_ECssSH = 0;
        private double mAmt_Int = 0;
        private double mAmt_Othrs = 0;
        private DateTime mTax_Ddctd_Date = UtilsDate.DateBad;
        private int mLowr_Dedn_Reason = 0;
        private int mGrossgupIndicator = 0;
        private DateTime mCrtfct_FrnshgDt = UtilsDate.DateBad;
        private long mCrtfct_No = 0;
        private double mTcs_TotPurchase = 0;
        private int mChlln_Link = 0;
        private string mNrrtn = "";
        private string mPJ = "";
        private double mAmt_Pay = 0;
        private double mAmt_Cr = 0;
        private int mRetFiled_No = 0;
        /// <summary>
        /// From here on the fields back properties with no DataAttribute, except Calcu_Flag and
        /// Revsn_Flag, which have no attributes at all.
        /// </summary>
        private string mDe_PAN = "";
        private bool mToPay = false;
        private string mDdee_Cd = "";
        private string mDe_Name = "";

        // 2014-09-21 Part Of PlusTax
        private int mCalcu_Flag = 0; // 0 - Not Calculated; 1 - Bal Calculated; 2 - Gross Calculated
        private string mRevsn_Flag = ""; // 1 - NA;2 - File Revision; 3 - F16 Revision; 99 - Others

		/// <summary>
		/// Needs no body: the field initializers give a new row ids of -1, DE_Module 1, Ntry_Type
		/// 1, Ctr 0, DateBad dates, empty strings and zero amounts.
		/// </summary>
		public Tds_DataNtry ()
		{
		}
		
		/// <summary>
		/// NotNull reference to the deductee master. SetCustId in Tds_DataNtryInfo overwrites this
		/// value with the one its dictionary maps it to, so on that path the row arrives holding a
		/// lookup key rather than the final id.
		/// </summary>
		[DataAttribute (20, NullValue = -1L), 
        TextBoxAttribute (DataUpdate = DataSourceUpdateMode.Never),
        Column (NotNull = true),
        Reference (typeof(Tds_MstDdctee), Update=RefUpdate.None, Delete=RefDelete.None)]
        public long Ddee_Id {
			get { 
				return (this.mDdee_Id); 
			} 
			set { 
				this.mDdee_Id = value; 
			} 
		}
		
		/// <summary>
		/// Together with DE_Module and Ctr this is one of the three Key columns, so two rows may
		/// share a customer only if their module or counter differs.
		/// </summary>
		[DataAttribute (20, NullValue = -1L), 
        TextBoxAttribute (DataUpdate = DataSourceUpdateMode.Never),
        Column (Key = true), 
        Reference (typeof(Tds_MstDdctee), Update=RefUpdate.None, Delete=RefDelete.None)]
        public long Cust_Id {
			get { 
				return (this.mCust_Id); 
			} 
			set { 
				this.mCust_Id = value; 
			} 
		}

        /// <summary>
        /// Module for DataEntry - 1 - Salary, 2 - Others
        /// </summary> 
        [DataAttribute (2, NullValue = 0), 
        TextBoxAttribute (DataUpdate = DataSourceUpdateMode.Never),
        Column (Key = true)]
        public int DE_Module {
			get {
				return mDE_Module;
			}
			set {
				mDE_Module = value;
			}
		}

        /// <summary>
        /// Counter within a Customer/DE_Module
        /// </summary> 
        [DataAttribute (8, NullValue = 0), 
        TextBoxAttribute (DataUpdate = DataSourceUpdateMode.Never),
        Column (Key = true)]
        public int Ctr {
			get {
				return mCtr;
			}
			set {
				mCtr = value;
			}
		}

        /// <summary>
        /// GetRows4Section in Tds_DataNtryInfo selects rows by an exact match on this code, and
        /// SetIdCtrModu_Othrs copies it from the linked challan.
        /// </summary>
        [DataAttribute (5, NullValue = ""), 
        TextBoxAttribute (HelpFile="csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never),
        Column (NotNull = true)]
        public string Tds_SectnCd {
			get {
				return mTds_SectnCd;
			}
			set {
				mTds_SectnCd = value;
			}
		}

        /// <summary>
        /// 1 - Debit(Amt_Pay), 2 - Credit(Amt_Cr)
        /// </summary> 
        [DataAttribute (1, NullValue = 0), 
        ComboBoxAttribute (HelpFile="csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never),
        Column (NotNull = true)]
        public int Ntry_Type {
			get {
				return mNtry_Type;
			}
			set {
				mNtry_Type = value;
			}
		}
        /// <summary>
        ///  ( Payment Date )
		///  
		///  </summary> 
        [DataAttribute(),
        Column(NotNull=false)]
		public DateTime Cr_Pay_Date {
			get { 
				return (this.mCr_Pay_Date); 
			} 
			set { 
				this.mCr_Pay_Date = value; 
			} 
		}
		/// <summary>
		/// Text form of Cr_Pay_Date: the getter formats through UtilsDate.DateToString and the
		/// setter parses through UtilsDate.StringToDate. Only this string carries the CsvValue
		/// positions, so CSV input and output reach the date through it.
		/// </summary>
		[CsvValue(0, Set = CsvCal),		 
		CsvValue(1, Set = CsvRaw),
		CsvValue(1, Set = CsvRawS),
		TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never)]
		public string Cr_Pay_Date_Str {
			get {
				return UtilsDate.DateToString(Cr_Pay_Date); 
			}
			set {
                Cr_Pay_Date = UtilsDate.StringToDate(value);
			}
		}
        /// <summary>
        /// To use in Excel Import and check the mismatch of Credit & Deduction Dates (Payment Dates)
        ///  
        ///  </summary> 
        [DataAttribute(), 
        Column(NotNull = false)]
        public DateTime Ddctn_Date
        {
            get
            {
                return (this.mDdctn_Date);
            }
            set
            {
                this.mDdctn_Date = value;
            }
        }
        /// <summary>
        /// Same conversion as Cr_Pay_Date_Str, but it carries no CsvValue, so in this class the
        /// deduction date has no CSV position of its own.
        /// </summary>
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
        public string Ddctn_Date_Str
        {
            get
            {
                return UtilsDate.DateToString(Ddctn_Date);
            }
            set
            {
                Ddctn_Date = UtilsDate.StringToDate(value);
            }
        }
		
		/// <summary>
		/// Amounts are declared 15 wide with 2 decimals; this one is column 2 in both the CsvRaw
		/// and CsvRawS layouts.
		/// </summary>
		[DataAttribute (15, Decimals = 2, NullValue = 0D), 
        CsvValue(2, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column(NotNull=false),
        CsvValue(2, Set = CsvRaw)]
        public double Cr_Pay_Amt {
			get { 
				return (this.mCr_Pay_Amt); 
			} 
			set { 
				this.mCr_Pay_Amt = value; 
			} 
		}
		
		/// <summary>
		/// Rates are declared 7 wide with 4 decimals. Pc_Tds, Pc_Surchrg, Pc_ECss and Pc_ECssSH
		/// have no CsvValue, and no code in this class combines them into Pc_TotTds.
		/// </summary>
		[DataAttribute (7, Decimals = 4, NullValue = 0D),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Pc_Tds {
			get { 
				return (this.mPc_Tds); 
			} 
			set { 
				this.mPc_Tds = value; 
			} 
		}
		
		[DataAttribute (7, Decimals = 4, NullValue = 0D),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Pc_Surchrg {
			get { 
				return (this.mPc_Surchrg); 
			} 
			set { 
				this.mPc_Surchrg = value; 
			} 
		}
		
		[DataAttribute (7, Decimals = 4, NullValue = 0D),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Pc_ECss {
			get { 
				return (this.mPc_ECss); 
			} 
			set { 
				this.mPc_ECss = value; 
			} 
		}
		
		[DataAttribute (7, Decimals = 4, NullValue = 0D),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Pc_ECssSH {
			get { 
				return (this.mPc_ECssSH); 
			} 
			set { 
				this.mPc_ECssSH = value; 
			} 
		}
		
		/// <summary>
		/// The only rate that has a CSV position, and only in CsvRaw.
		/// </summary>
		[DataAttribute (7, Decimals = 4, NullValue = 0D), 
        CsvValue(8, Set = CsvRaw),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Pc_TotTds {
			get { 
				return (this.mPc_TotTds); 
			} 
			set { 
				this.mPc_TotTds = value; 
			} 
		}
		
		/// <summary>
		/// One of the four tax amounts that Tot_TaxSurEcss_Ddctd adds. SetIdCtrModu clears it,
		/// along with the other three, on a row whose Chlln_Link is 0.
		/// </summary>
		[DataAttribute (15, Decimals = 2, NullValue = 0D), 
        CsvValue(3, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column(NotNull=false),
		CsvValue(3, Set = CsvRaw)]
        public double Amt_Tds {
			get { 
				return (this.mAmt_Tds); 
			} 
			set { 
				this.mAmt_Tds = value; 
			} 
		}
		
		[DataAttribute (15, Decimals = 2, NullValue = 0D), 
        CsvValue(4, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column(NotNull=false),
		CsvValue(4, Set = CsvRaw)]
        public double Amt_Surchrg {
			get { 
				return (this.mAmt_Surchrg); 
			} 
			set { 
				this.mAmt_Surchrg = value; 
			} 
		}
		
		[DataAttribute (15, Decimals = 2, NullValue = 0D), 
        CsvValue(5, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column(NotNull=false),
		CsvValue(5, Set = CsvRaw)]
        public double Amt_ECss {
			get { 
				return (this.mAmt_ECss); 
			} 
			set { 
				this.mAmt_ECss = value; 
			} 
		}
		
		/// <summary>
		/// Has no CSV position, yet it still counts toward Tot_Ecss and every total built on it.
		/// </summary>
		[DataAttribute (15, Decimals = 2, NullValue = 0D),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Amt_ECssSH {
			get { 
				return (this.mAmt_ECssSH); 
			} 
			set { 
				this.mAmt_ECssSH = value; 
			} 
		}
		
		/// <summary>
		/// Added in Tot_FnlTax_Ddctd but not in Tot_TaxSurEcss_Ddctd, so the zeroing in
		/// SetIdCtrModu leaves it and Amt_Othrs as they are.
		/// </summary>
		[DataAttribute (15, Decimals = 2, NullValue = 0D), 
        CsvValue(7, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false), 
		CsvValue(7, Set = CsvRaw)]
        public double Amt_Int {
			get { 
				return (this.mAmt_Int); 
			} 
			set { 
				this.mAmt_Int = value; 
			} 
		}
		
        [DataAttribute (15, Decimals = 2, NullValue = 0D), 
        CsvValue(8, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false), 
		CsvValue(8, Set = CsvRaw)]
        public double Amt_Othrs {
			get { 
				return (this.mAmt_Othrs); 
			} 
			set { 
				this.mAmt_Othrs = value; 
			} 
		}
		
        /// <summary>
        ///  ( Deduction / Payment Date )
        /// </summary> 
        [DataAttribute()]
		[Column(NotNull=false)]
		public DateTime Tax_Ddctd_Date {
			get { 
				return (this.mTax_Ddctd_Date); 
			} 
			set { 
				this.mTax_Ddctd_Date = value; 
			} 
		}

        /// <summary>
        /// Same DateToString and StringToDate pattern, with no CSV position.
        /// </summary>
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
        public string Tax_Ddctd_Date_Str
        {
            get
            {
                return UtilsDate.DateToString(Tax_Ddctd_Date);
            }
            set
            {
                Tax_Ddctd_Date = UtilsDate.StringToDate(value);
            }
        }
		
        /// <summary>
        ///  1 - NRI, 2 - Exmption u/s 196D
        ///  
        ///  </summary> 
        [DataAttribute(1, NullValue = 0), 
        CsvValue(9, Set = CsvRawS),
        ComboBox(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never),
		Column(NotNull = false), 
		CsvValue(9, Set = CsvRaw)]
        public int Lowr_Dedn_Reason {
			get { 
				return (this.mLowr_Dedn_Reason); 
			} 
			set { 
				this.mLowr_Dedn_Reason = value; 
			} 
		}
		
		///  <summary>
		///  1 - Grossup Indicator/Taxbl amt Grossedup, Others - Not Grossed Up
		///  
		///  </summary> 
		[DataAttribute (1, NullValue = 0), 
        ComboBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public int GrossgupIndicator {
			get { 
				return (this.mGrossgupIndicator); 
			} 
			set { 
				this.mGrossgupIndicator = value; 
			} 
		}
		
		///  <summary>
        ///  Date Tax Exemption Upto
		///  
		///  </summary> 
		[DataAttribute()]
        [Column(NotNull = false)]
		public DateTime Crtfct_FrnshgDt {
			get { 
				return (this.mCrtfct_FrnshgDt); 
			} 
			set { 
				this.mCrtfct_FrnshgDt = value; 
			} 
		}

        /// <summary>
        /// Column 11 in both raw layouts, one place after Crtfct_No at column 10.
        /// </summary>
        [CsvValue(11, Set = CsvRaw),
        CsvValue(11, Set = CsvRawS), TextBox(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
        public string Crtfct_FrnshgDt_Str
        {
            get
            {
                return UtilsDate.DateToString(Crtfct_FrnshgDt);
            }
            set
            {
                Crtfct_FrnshgDt = UtilsDate.StringToDate(value);
            }
        }

		///  <summary>
		///  
		///  Tax exemption Certificate No
		///  </summary> 
		[DataAttribute (20, NullValue = 0L), 
        CsvValue(10, Set = CsvRawS),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column(NotNull=false),
		CsvValue(10, Set = CsvRaw)]
        public long Crtfct_No {
			get { 
				return (this.mCrtfct_No); 
			} 
			set { 
				this.mCrtfct_No = value; 
			} 
		}
		
		/// <summary>
		/// Has no CSV position and does not enter any computed total here.
		/// </summary>
		[DataAttribute (15, Decimals = 2, NullValue = 0D), 
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public double Tcs_TotPurchase {
			get { 
				return (this.mTcs_TotPurchase); 
			} 
			set { 
				this.mTcs_TotPurchase = value; 
			} 
		}
		
		/// <summary>
		/// In SetIdCtrModu, 0 means the row has no challan. SetIdCtrModu_Othrs sets it to the
		/// challan's Ctr, so it holds a challan counter and not a row id.
		/// </summary>
		[DataAttribute (5, NullValue = 0), 
        TextBox(DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public int Chlln_Link {
			get { 
				return (this.mChlln_Link); 
			} 
			set { 
				this.mChlln_Link = value; 
			} 
		}
		
        /// <summary>
        /// Limited to 50 characters in storage; in CsvCal it follows the date at column 1.
        /// </summary>
        [DataAttribute (50, NullValue = ""), 
		CsvValue(1, Set = CsvCal),
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never), 
        Column(NotNull=false)]
        public string Nrrtn {
			get { 
				return (this.mNrrtn); 
			} 
			set { 
				this.mNrrtn = value; 
			} 
		}
        
        /// <summary>
        /// PJ, Amt_Pay and Amt_Cr fill CsvCal columns 2 to 4 and carry a bare DataAttribute with no
        /// Column attribute. Per the field comment on Ntry_Type, a debit row uses Amt_Pay and a
        /// credit row uses Amt_Cr.
        /// </summary>
        [DataAttribute(), 
        CsvValue(2, Set = CsvCal)]
        public string PJ {
			get { 
				return (this.mPJ); 
			} 
			set { 
				this.mPJ = value; 
			} 
		}
        
        [DataAttribute(),
        CsvValue(3, Set = CsvCal)]
        public double Amt_Pay {
			get { 
				return (this.mAmt_Pay); 
			} 
			set { 
				this.mAmt_Pay = value; 
			} 
		}
		
        [DataAttribute(), CsvValue(4, Set = CsvCal)]
        public double Amt_Cr {
			get { 
				return (this.mAmt_Cr); 
			} 
			set { 
				this.mAmt_Cr = value; 
			} 
		}
		
		/// <summary>
		/// 1 - P - Processing
		/// Other Values - While Importing From Tiger
		///  > 0 - Success
		///  < 0 - Failed
		///  </summary> 
		[DataAttribute (2, NullValue = 0), 
        TextBox(HelpFile="csHelp0809.chm", DataUpdate=DataSourceUpdateMode.Never),
		Column (NotNull=false)]
        public int RetFiled_No {
			get { 
				return (this.mRetFiled_No); 
			} 
			set { 
				this.mRetFiled_No = value; 
			} 
		}
		
		/// <summary>
		/// Column 0 of both raw layouts, with no DataAttribute, so it appears only in the CSV
		/// layouts.
		/// </summary>
		[CsvValue(0, Set = CsvRawS),
        CsvValue(0, Set = CsvRaw)]
        public string De_PAN {
			get { 
				return (this.mDe_PAN); 
			} 
			set { 
				this.mDe_PAN = value; 
			} 
		}

        /// <summary>
        /// Computed on every read and has no setter, e.g. Amt_ECss 20 and Amt_ECssSH 10 give 30.
        /// </summary>
        public double Tot_Ecss
        {
            get
            {
                return (Amt_ECss + Amt_ECssSH);
            }
        }

        /// <summary>
        /// Continuing the example, Amt_Tds 1000 and Amt_Surchrg 100 plus Tot_Ecss 30 give 1130. A
        /// value above 0 is what triggers the zeroing in SetIdCtrModu.
        /// </summary>
        public double Tot_TaxSurEcss_Ddctd
        {
            get
            {
                return (Amt_Tds + Amt_Surchrg + Tot_Ecss);
            }
        }

        /// <summary>
        /// Adds interest and other amounts on top, e.g. 1130 plus Amt_Int 50 plus Amt_Othrs 0 gives
        /// 1180.
        /// </summary>
        public double Tot_FnlTax_Ddctd
        {
            get
            {
                return (Tot_TaxSurEcss_Ddctd + Amt_Int + Amt_Othrs);
            }
        }

        /// <summary>
        /// ToPay, Ddee_Cd and De_Name have no attributes, so none of them is mapped to a column, a
        /// control or a CSV position.
        /// </summary>
        public bool ToPay
        {
            get { return mToPay; }
            set { mToPay = value; }
        }

        public string Ddee_Cd
        {
            get { return mDdee_Cd; }
            set { mDdee_Cd = value; }
        }
        public string De_Name
        {
            get { return mDe_Name; }
            set { mDe_Name = value; }
        }

        /// <summary>
        /// Codes per the field comment: 0 not calculated, 1 balance calculated, 2 gross calculated.
        /// </summary>
        public int Calcu_Flag
        {
            get { return mCalcu_Flag; }
            set { mCalcu_Flag = value; }
        }

        public string Revsn_Flag
        {
            get { return mRevsn_Flag; }
            set { mRevsn_Flag = value; }
        }
        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies each field, and every field is a number, bool, DateTime or
        /// string, so the copy can be changed without affecting the original.
        /// </summary>
        public object Clone()
        {
            return (this.MemberwiseClone());
        }

        #endregion
    }
 }
