/*
 * Describes two persisted records for tattva2: Tds_Fvu_S16 rows and the Tds_Fvu_SD rows they
 * belong to. Table, Column, Data and Reference attributes map each type to a named table in
 * IT0809, and Csv, CsvIgnore and CsvValue control how each one is written as CSV. An SD object
 * carries its S16 and D6A children in arrays marked Contains, while each S16 row points back to
 * its SD row through shared key columns. SD rows in turn reference Tds_Fvu_BH. Every property is a
 * plain get/set over a private field with no checking, so any rule on the values is left to the
 * attributes and the tattva2 code that reads them.
 */
using System;
using tattva2;
using tattva2.sql;
using tattva2.csv;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
	/// <summary>
	/// The table key is seven Key columns: the six Key columns of Tds_Fvu_SD plus Sec16Dtl_RecoNo.
	/// All but Sec16Dtl_RecoNo carry a Reference to Tds_Fvu_SD, so an S16 row is tied to one SD row
	/// by matching Cust_Id, KyForm_No, KyQrtr_No, KyReturn_Ctr, Batch_No and SalDtl_RecoNo.
	/// </summary>
	[Serializable,Csv]
	[Table( typeof( IT0809 ), Name = "Tds_Fvu_S16" )]
	public class Tds_Fvu_S16
	{
		/// <summary>
		/// The starting values of the four numeric key fields equal the NullValue in their Data
		/// attributes (-1, 0, 0, 0). A new object therefore holds the values the mapping treats as
		/// null until these keys are assigned.
		/// </summary>
		long mCust_Id = -1;
		int mKyForm_No = 0;
		int mKyQrtr_No = 0;
		int mKyReturn_Ctr = 0;
		string mLine_No = "";
		/// <summary>
		/// The string fields differ from the numeric keys here: the defaults "S16" and "1" are not
		/// the NullValue of their columns (""). A freshly built row already carries a record type
		/// and batch number.
		/// </summary>
		string mReco_Type = "S16";          //For record type "S16"
		string mBatch_No = "1";             // For Batch No
		string mSalDtl_RecoNo = "";          //For "SalDtl_RecoNo" in file SD
		string mSec16Dtl_RecoNo = "";          //For "Sec16Dtl_RecoNo" 
		string mSec16_Id = "";
		string mTotDedn_16 = "";
		string mReco_Hash = "";

		public Tds_Fvu_S16() { }

		/// <summary>
		/// The key columns Cust_Id, KyForm_No, KyQrtr_No and KyReturn_Ctr are marked CsvIgnore, so
		/// they stay out of the CSV output. Batch_No and the record numbers have no such mark and
		/// are written.
		/// </summary>
		[Column( Key=true ),Data( 20, NullValue=-1 ),Reference(typeof(Tds_Fvu_SD),Update = RefUpdate.None,Delete = RefDelete.None )]
		[CsvIgnore]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public long Cust_Id
		{
			get{ return mCust_Id; }
			set{ mCust_Id = value; }
		}

		[Column( Key=true ),Data( 1, NullValue=0 ),Reference(typeof(Tds_Fvu_SD),Update = RefUpdate.None,Delete = RefDelete.None )]
		[CsvIgnore]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public int KyForm_No
		{
			get{ return mKyForm_No; }
			set{ mKyForm_No = value; }
		}

		[Column( Key=true ),Data( 1, NullValue=0 ),Reference(typeof(Tds_Fvu_SD),Update = RefUpdate.None,Delete = RefDelete.None )]
		[CsvIgnore]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public int KyQrtr_No
		{
			get{ return mKyQrtr_No; }
			set{ mKyQrtr_No = value; }
		}

		[Column( Key=true ),Data( 3, NullValue=0 ),Reference(typeof(Tds_Fvu_SD),Update = RefUpdate.None,Delete = RefDelete.None )]
		[CsvIgnore]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public int KyReturn_Ctr
		{
			get{ return mKyReturn_Ctr; }
			set{ mKyReturn_Ctr = value; }
		}

		/// <summary>
		/// Line_No is the only column here with NotNull = true that is not a key. It is still a
		/// string, so it keeps its text form rather than being held as a number.
		/// </summary>
		[Column( NotNull = true ),Data( 10, NullValue = "" )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Line_No
		{
			get{ return mLine_No; }
			set{ mLine_No = value; }
		}

		/// <summary>
		/// The 3 given to Data matches the three characters of the default "S16". The Tds_Fvu_SD
		/// counterpart uses 2 for "SD".
		/// </summary>
		[Column( NotNull = false ),Data( 3, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Reco_Type
		{
			get{ return mReco_Type; }
			set{ mReco_Type = value; }
		}

		/// <summary>
		/// Batch_No and SalDtl_RecoNo are keys and references held as strings. Matching against
		/// Tds_Fvu_SD is therefore on exact text, so "1" and "01" count as different values.
		/// </summary>
		[Column( Key=true ),Data( 10, NullValue = "" ),Reference(typeof(Tds_Fvu_SD),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Batch_No
		{
			get{ return mBatch_No; }
			set{ mBatch_No = value; }
		}

		[Column( Key=true ),Data( 10, NullValue = "" ),Reference(typeof(Tds_Fvu_SD),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string SalDtl_RecoNo
		{
			get{ return mSalDtl_RecoNo; }
			set{ mSalDtl_RecoNo = value; }
		}

		/// <summary>
		/// Sec16Dtl_RecoNo is the one key column without a Reference. It tells apart the several
		/// S16 rows that share the same SD parent key.
		/// </summary>
		[Column(Key=true),Data( 10, NullValue= "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Sec16Dtl_RecoNo
		{
			get{ return mSec16Dtl_RecoNo; }
			set{ mSec16Dtl_RecoNo = value; }
		}
    
		[Column( NotNull = false ),Data( 18, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Sec16_Id
		{
			get{ return mSec16_Id; }
			set{ mSec16_Id = value; }
		}

		/// <summary>
		/// Amounts such as TotDedn_16 are stored as strings of up to the Data size (18), not as
		/// numeric types. Any formatting or arithmetic happens outside this class.
		/// </summary>
		[Column( NotNull = false ),Data( 18, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string TotDedn_16
		{
			get{ return mTotDedn_16; }
			set{ mTotDedn_16 = value; }
		}

		/// <summary>
		/// Reco_Hash in both classes is a plain string column with NotNull = false; nothing in
		/// these classes computes or checks it.
		/// </summary>
		[Column( NotNull = false ),Data( 25, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Reco_Hash
		{
			get{ return mReco_Hash; }
			set{ mReco_Hash = value; }
		}
	}


	/// <summary>
	/// The table key is six Key columns. The first five carry a Reference to Tds_Fvu_BH;
	/// SalDtl_RecoNo has none and separates the SD rows under one BH parent. Fvu_S16 and Fvu_D6A
	/// carry the child rows.
	/// </summary>
	[Serializable,Csv]
	[Table( typeof( IT0809 ), Name = "Tds_Fvu_SD" )]
	public class Tds_Fvu_SD
	{
		long mCust_Id = -1;
		int mKyForm_No = 0;
		int mKyQrtr_No = 0;
		int mKyReturn_Ctr = 0;
		string mLine_No = "";
		string mReco_Type = "SD";          //For record type "SD" 
		string mBatch_No = "1";             // For Batch No
		string mSalDtl_RecoNo = "";          //For "SalDtl_RecoNo" in file SD
		/// <summary>
		/// Mode starts as "A", a one-character value that fits its Data(1) column. Like Reco_Type
		/// and Batch_No, this default is not the column's NullValue of "".
		/// </summary>
		string mMode = "A";
		string mFiller7 = "";
		string mEmplyee_PAN = "";
		string mEmplyee_PanRef = "";
		string mEmplyee_Name = "";
		string mEmplyee_Ctgry = "";
		/// <summary>
		/// Both date fields start as UtilsDate.DateBad rather than default(DateTime). Code that
		/// reads them can tell an unset date by comparing with that value.
		/// </summary>
		DateTime mJng_Date_From = UtilsDate.DateBad;
		DateTime mJng_Date_To = UtilsDate.DateBad;
		string mSal_Amt = "";
		string mFiller8 = "";
		string mCount_Sec16 = "";
		string mSal_Dedn16 = "";
		string mIncmHd_Sal = "";
		string mIncmHd_Othr = "";
		string mGti_Amt = "";
		string mLastGti_Amt = "";
		string mCount_6A = "";
		string mD6A_Amt = "";
		string mTot_Txbl_Incm = "";
		string mTax_TotIncm = "";
		string mSurChrg = "";
		string mEduCess = "";
		string mRlf_89 = "";
		string mNet_TaxPybl = "";
		string mTotTDS_Ddctd = "";
		string mTax_Pybl_Rfndbl = "";
		string mRemark1 = "";
		string mRemark2 = "";
		string mRemark3 = "";
		string mReco_Hash = "";

		/// <summary>
		/// The child arrays start empty, not null, so a new SD object can be iterated at once. The
		/// setters store whatever array they receive unchanged, including null.
		/// </summary>
		Tds_Fvu_S16[] mFvu_S16 = new Tds_Fvu_S16 [0];
		Tds_Fvu_D6A[] mFvu_D6A = new Tds_Fvu_D6A[0];

		public Tds_Fvu_SD() { }

		/// <summary>
		/// These four key columns carry CsvIgnore in this class too. In CSV form an SD row is
		/// identified only by Batch_No and SalDtl_RecoNo.
		/// </summary>
		[Column( Key=true ), Data( 20, NullValue=-1)]
		[Reference(typeof(Tds_Fvu_BH),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[CsvIgnore]
		public long Cust_Id
		{
			get{ return mCust_Id; }
			set{ mCust_Id = value; }
		}

		[Column( Key=true ), Data( 1, NullValue=0),Reference(typeof(Tds_Fvu_BH),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[CsvIgnore]
		public int KyForm_No
		{
			get{ return mKyForm_No;	}
			set{ mKyForm_No = value; }
		}

		[Column( Key=true ), Data( 1, NullValue=0),Reference(typeof(Tds_Fvu_BH),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[CsvIgnore]
		public int KyQrtr_No
		{
			get{ return mKyQrtr_No;	}
			set{ mKyQrtr_No = value; }
		}

		[Column( Key=true ), Data( 3, NullValue=0),Reference(typeof(Tds_Fvu_BH),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[CsvIgnore]
		public int KyReturn_Ctr
		{
			get{ return mKyReturn_Ctr; }
			set{ mKyReturn_Ctr = value; }
		}

		[Column( NotNull=true ), Data( 10, NullValue = "" )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Line_No
		{
			get{ return mLine_No; }
			set{ mLine_No = value; }
		}

		/// <summary>
		/// Data(2) matches the two characters of the default "SD". Assigning a longer record type
		/// would exceed the number given to the column.
		/// </summary>
		[Column( NotNull=false ), Data( 2, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Reco_Type
		{
			get{ return mReco_Type; }
			set{ mReco_Type = value; }
		}

		[Column( Key=true ), Data( 10, NullValue = ""),Reference(typeof(Tds_Fvu_BH),Update = RefUpdate.None,Delete = RefDelete.None )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Batch_No
		{
			get{ return mBatch_No; }
			set{ mBatch_No = value; }
		}

		/// <summary>
		/// SalDtl_RecoNo is the last key column. It is also the value each child Tds_Fvu_S16
		/// repeats in its own SalDtl_RecoNo to point back to this row.
		/// </summary>
		[Column( Key=true ), Data( 10, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string SalDtl_RecoNo
		{
			get{ return mSalDtl_RecoNo; }
			set{ mSalDtl_RecoNo = value; }
		}

		[Column( NotNull=false ), Data( 1, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Mode
		{
			get{ return mMode; }
			set{ mMode = value; }
		}

		[Column( NotNull=false ), Data( 1, NullValue = ""),]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Filler7
		{
			get{ return mFiller7; }
			set{ mFiller7 = value; }
		}

		[Column( NotNull=false ), Data( 10,NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Emplyee_PAN
		{
			get{ return mEmplyee_PAN; }
			set{ mEmplyee_PAN = value; }
		}

		[Column( NotNull=false ), Data( 10,NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Emplyee_PanRef
		{
			get{ return mEmplyee_PanRef; }
			set{ mEmplyee_PanRef = value; }
		}

		[Column( NotNull=false ), Data(75, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Emplyee_Name
		{
			get{ return mEmplyee_Name; }
			set{ mEmplyee_Name = value; }
		}

		[Column( NotNull=false ), Data( 1, NullValue ="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Emplyee_Ctgry
		{
			get{ return mEmplyee_Ctgry; }
			set{ mEmplyee_Ctgry = value; }
		}

		/// <summary>
		/// The two date columns use a bare Data attribute, with no size or NullValue, unlike every
		/// other column. The "ddMMyyyy" format writes day, month and four-digit year as eight
		/// digits with no separators.
		/// </summary>
		[Column( NotNull=false ),Data,CsvValue(Format = "ddMMyyyy" )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public DateTime Jng_Date_From
		{
			get{ return mJng_Date_From; }
			set{ mJng_Date_From = value; }
		}

		[Column( NotNull=false ),Data,CsvValue(Format = "ddMMyyyy" )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public DateTime Jng_Date_To
		{
			get{ return mJng_Date_To; }
			set{ mJng_Date_To = value; }
		}

		/// <summary>
		/// Salary, deduction, income and tax figures from here to Tax_Pybl_Rfndbl are all strings
		/// with Data(18). Empty text, not zero, is their starting and null value.
		/// </summary>
		[Column( NotNull=false ),Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Sal_Amt
		{
			get{ return mSal_Amt; }
			set{ mSal_Amt = value; }
		}
    
		[Column( NotNull=false),Data( 1, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Filler8
		{
			get{ return mFiller8; }
			set{ mFiller8 = value; }
		}

		/// <summary>
		/// Count_Sec16 and Count_6A are counts held as strings. Nothing here keeps them equal to
		/// the lengths of Fvu_S16 or Fvu_D6A; that match, if needed, has to be maintained by the
		/// code that fills them.
		/// </summary>
		[Column( NotNull=false ), Data( 10, NullValue = "" )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Count_Sec16
		{
			get{ return mCount_Sec16; }
			set{ mCount_Sec16 = value; }
		}

		[Column( NotNull=false ), Data( 18 , NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Sal_Dedn16
		{
			get{ return mSal_Dedn16; }
			set{ mSal_Dedn16 = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue = "" )]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string IncmHd_Sal
		{
			get{ return mIncmHd_Sal; }
			set{ mIncmHd_Sal = value; }
		}

		[Column( NotNull=false ), Data( 18 , NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string IncmHd_Othr
		{
			get{ return mIncmHd_Othr; }
			set{ mIncmHd_Othr = value; }
		}

		[Column( NotNull=false ), Data( 18 , NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Gti_Amt
		{
			get{ return mGti_Amt; }
			set{ mGti_Amt = value; }
		}

		[Column( NotNull=false ), Data( 18 , NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string LastGti_Amt
		{
			get{ return mLastGti_Amt; }
			set{ mLastGti_Amt = value; }
		}

		[Column( NotNull=false ), Data( 18 , NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Count_6A
		{
			get{ return mCount_6A; }
			set{ mCount_6A = value; }
		}

		[Column( NotNull=false ), Data( 18 , NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string D6A_Amt
		{
			get{ return mD6A_Amt; }
			set{ mD6A_Amt = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Tot_Txbl_Incm
		{
			get{ return mTot_Txbl_Incm; }
			set{ mTot_Txbl_Incm = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Tax_TotIncm
		{
			get{ return mTax_TotIncm; }
			set{ mTax_TotIncm = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string SurChrg
		{
			get{ return mSurChrg; }
			set{ mSurChrg = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string EduCess
		{
			get{ return mEduCess; }
			set{ mEduCess = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Rlf_89
		{
			get{ return mRlf_89; }
			set{ mRlf_89 = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Net_TaxPybl
		{
			get{ return mNet_TaxPybl; }
			set{ mNet_TaxPybl = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string TotTDS_Ddctd
		{
			get{ return mTotTDS_Ddctd; }
			set{ mTotTDS_Ddctd = value; }
		}

		[Column( NotNull=false ), Data( 18, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Tax_Pybl_Rfndbl
		{
			get{ return mTax_Pybl_Rfndbl; }
			set{ mTax_Pybl_Rfndbl = value; }
		}

		/// <summary>
		/// The three remark columns each take 75 characters per Data, the same as Emplyee_Name.
		/// </summary>
		[Column( NotNull = false ), Data( 75, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Remark1
		{
			get{ return mRemark1; }
			set{ mRemark1 = value; }
		}

		[Column( NotNull = false ), Data( 75, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Remark2
		{
			get{ return mRemark2; }
			set{ mRemark2 = value; }
		}

		[Column( NotNull = false ), Data( 75, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Remark3
		{
			get{ return mRemark3; }
			set{ mRemark3 = value; }
		}

		/// <summary>
		/// Reco_Hash is the last scalar column. After it come the two arrays, which are excluded
		/// from CSV and have no Column attribute.
		/// </summary>
		[Column( NotNull = false ), Data( 25, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Reco_Hash
		{
			get{ return mReco_Hash; }
			set{ mReco_Hash = value; }
		}

		/// <summary>
		/// Contains links this array to the S16 rows that share this SD row's key. CsvIgnore keeps
		/// the nested rows out of this record's CSV line.
		/// </summary>
		[Contains]
		[CsvIgnore]
		public Tds_Fvu_S16[] Fvu_S16
		{
			get{ return mFvu_S16; }
			set{ mFvu_S16 = value; }
		}

		/// <summary>
		/// Fvu_D6A is handled the same way as Fvu_S16: it is held as contained children and left
		/// out of this record's CSV output.
		/// </summary>
		[Contains]
		[CsvIgnore]
		public Tds_Fvu_D6A[] Fvu_D6A
		{
			get{ return mFvu_D6A; }
			set{ mFvu_D6A = value; }
		}
	}
}
