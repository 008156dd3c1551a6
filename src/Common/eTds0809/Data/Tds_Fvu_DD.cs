/*
 * Maps one DD record of a return both to the Tds_Fvu_DD table and to a CSV line, through tattva2
 * attributes on each property. Each private field backs a public property whose Column, Reference,
 * Data and CsvValue attributes say how it is keyed, which value counts as null and how dates are
 * written. A row is identified by a seven-part key. The first six parts reference Tds_Fvu_CD,
 * tying each row to one record there. Tax-, amount- and PAN-named values are held as strings and
 * dates as DateTime. The class has no logic beyond its accessors.
 */
namespace BrileNex.eTds0809.Data {
	using System;
	using System.Windows.Forms;
	using tattva2;
	using tattva2.sql;
	using tattva2.csv;
	using tattva2.forms;
	using BrileNex.Apps0809.Library 	;
	using BrileNex.ITax0809.Data;

	/// <summary>
	/// Csv lets instances be written as CSV lines, and Table binds them to a table named
	/// Tds_Fvu_DD. Properties marked CsvIgnore stay in the table but are left out of the CSV.
	/// </summary>
	[Serializable,
	Csv,
	Table(typeof(IT0809), Name = "Tds_Fvu_DD")]
	public class Tds_Fvu_DD {

		public Tds_Fvu_DD() {
		}
		/// <summary>
		/// An unset customer id is -1, the same value Cust_Id's Data attribute names as NullValue,
		/// so an unstamped row carries the declared null marker.
		/// </summary>
		long		mCust_Id					= -1;
		int			mKyForm_No					= 0;
		int			mKyQrtr_No					= 0;
		int			mKyReturn_Ctr				= 0;
		string		mLine_No					= "";
		/// <summary>
		/// Record type starts as "DD" even though its NullValue is the empty string, so every new
		/// instance carries it without assignment.
		/// </summary>
		string		mReco_Type					= "DD";
		string		mBatch_No					= "1";	// Ref Tds_Fvu_CD
		string		mChllnDtl_RecoNo			= "";	// Ref Tds_Fvu_CD
		string		mDdctee_RecoNo				= "";
		string		mMode						= "";
		string		mEmplyee_SrlNo				= "";
		string		mDdctee_Code				= "";
		string		mLastDdctee_PAN				= "";
		string		mDdctee_PAN					= "";
		string		mLastDdctee_PanRef			= "";
		string		mDdctee_PanRef				= "";
		string		mDdctee_Name				= "";
		string		mDdctee_Tds					= "";
		string		mDdctee_Surchrg				= "";
		string		mDdctee_Ecss				= "";
		string		mTotTax_Ddctd				= "";
		string		mLastTotTax_Ddctd			= "";
		string		mTotTax_Depstd				= "";
		string		mLastTotTax_Depstd			= "";
		string		mTotPurchs_Val				= "";
		string		mAmtPayCr					= "";
		/// <summary>
		/// DateTime cannot be null, so unset dates hold the UtilsDate.DateBad sentinel; their Data
		/// attributes name no NullValue.
		/// </summary>
		DateTime	mAmtPayCr_Date				= UtilsDate.DateBad;
		DateTime	mDdctd_Date					= UtilsDate.DateBad;
		DateTime	mDepsit_Date				= UtilsDate.DateBad;
		string		mRate_Tax					= "";
		string		mGrossg_Ndctr				= "";
		string		mBukNtry					= "";
		DateTime	mCrtfctFrnshg_Date			= UtilsDate.DateBad;
		string		mLowrReason					= "";
		string		mRemark1					= "";
		string		mRemark2					= "";
		string		mReco_Hash					= "";
		
		/// <summary>
		/// Every TextBox here uses DataSourceUpdateMode.Never, the WinForms binding mode in which a
		/// bound control never writes edits back to the record. NoAction on update and delete means
		/// nothing cascades from a Tds_Fvu_CD row to its DD rows.
		/// </summary>
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_Fvu_CD), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), CsvIgnore, Data(20, NullValue = -1L)]
		public long Cust_Id {
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		/// <summary>
		/// KyForm_No, KyQrtr_No and KyReturn_Ctr default to 0, their NullValue.
		/// Tds_FvuInfo.SetIdFormNoQrtrCtr sets them, with Cust_Id, on every DD row under a header.
		/// </summary>
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_Fvu_CD), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), CsvIgnore, Data(1, NullValue = 0)]
		public int KyForm_No {
			get { return mKyForm_No; }
			set { mKyForm_No = value; }
		}
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_Fvu_CD), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), CsvIgnore, Data(1, NullValue = 0)]
		public int KyQrtr_No {
			get { return mKyQrtr_No; }
			set { mKyQrtr_No = value; }
		}
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_Fvu_CD), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), CsvIgnore, Data(3, NullValue = 0)]
		public int KyReturn_Ctr {
			get { return mKyReturn_Ctr; }
			set { mKyReturn_Ctr = value; }
		}
		/// <summary>
		/// Line_No is the only column declared NotNull = true; every other non-key column allows
		/// nulls.
		/// </summary>
		[Column(NotNull = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Line_No {
			get { return mLine_No; }
			set { mLine_No = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(2, NullValue = "")]
		public string Reco_Type {
			get { return mReco_Type; }
			set { mReco_Type = value; }
		}
		/// <summary>
		/// Batch_No and ChllnDtl_RecoNo are keys but, unlike the four numeric keys, are not
		/// CsvIgnore, so they appear in the CSV line as well as the table.
		/// </summary>
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_Fvu_CD), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), Data(10, NullValue = "")]
		public string Batch_No {
			get { return mBatch_No; }
			set { mBatch_No = value; }
		}
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_Fvu_CD), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), Data(10, NullValue = "")]
		public string ChllnDtl_RecoNo {
			get { return mChllnDtl_RecoNo; }
			set { mChllnDtl_RecoNo = value; }
		}
		/// <summary>
		/// Seventh key part and the only one with no Reference to Tds_Fvu_CD. It tells apart
		/// several DD rows under the same parent.
		/// </summary>
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Ddctee_RecoNo {
			get { return mDdctee_RecoNo; }
			set { mDdctee_RecoNo = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(1, NullValue = "")]
		public string Mode {
			get { return mMode; }
			set { mMode = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Emplyee_SrlNo {
			get { return mEmplyee_SrlNo; }
			set { mEmplyee_SrlNo = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Ddctee_Code {
			get { return mDdctee_Code; }
			set { mDdctee_Code = value; }
		}
		/// <summary>
		/// Each Last-prefixed property sits beside a twin without the prefix (PAN, PAN reference,
		/// tax deducted, tax deposited). The class stores both and never compares them.
		/// </summary>
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string LastDdctee_PAN {
			get { return mLastDdctee_PAN; }
			set { mLastDdctee_PAN = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Ddctee_PAN {
			get { return mDdctee_PAN; }
			set { mDdctee_PAN = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string LastDdctee_PanRef {
			get { return mLastDdctee_PanRef; }
			set { mLastDdctee_PanRef = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Ddctee_PanRef {
			get { return mDdctee_PanRef; }
			set { mDdctee_PanRef = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(75, NullValue = "")]
		public string Ddctee_Name {
			get { return mDdctee_Name; }
			set { mDdctee_Name = value; }
		}
		/// <summary>
		/// Tax and amount values are strings, so sign, decimals and format are whatever text is
		/// assigned; nothing here parses or totals them.
		/// </summary>
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string Ddctee_Tds {
			get { return mDdctee_Tds; }
			set { mDdctee_Tds = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string Ddctee_Surchrg {
			get { return mDdctee_Surchrg; }
			set { mDdctee_Surchrg = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string Ddctee_Ecss {
			get { return mDdctee_Ecss; }
			set { mDdctee_Ecss = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string TotTax_Ddctd {
			get { return mTotTax_Ddctd; }
			set { mTotTax_Ddctd = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string LastTotTax_Ddctd {
			get { return mLastTotTax_Ddctd; }
			set { mLastTotTax_Ddctd = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string TotTax_Depstd {
			get { return mTotTax_Depstd; }
			set { mTotTax_Depstd = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string LastTotTax_Depstd {
			get { return mLastTotTax_Depstd; }
			set { mLastTotTax_Depstd = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string TotPurchs_Val {
			get { return mTotPurchs_Val; }
			set { mTotPurchs_Val = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(18, NullValue = "")]
		public string AmtPayCr {
			get { return mAmtPayCr; }
			set { mAmtPayCr = value; }
		}
		/// <summary>
		/// CsvValue writes the date as eight digits (two for day, two for month, four for year)
		/// with no separators. Data() on dates gives no NullValue.
		/// </summary>
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvValue(Format = "ddMMyyyy"), Data()]
		public DateTime AmtPayCr_Date {
			get { return mAmtPayCr_Date; }
			set { mAmtPayCr_Date = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvValue(Format = "ddMMyyyy"), Data()]
		public DateTime Ddctd_Date {
			get { return mDdctd_Date; }
			set { mDdctd_Date = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvValue(Format = "ddMMyyyy"), Data()]
		public DateTime Depsit_Date {
			get { return mDepsit_Date; }
			set { mDepsit_Date = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(10, NullValue = "")]
		public string Rate_Tax {
			get { return mRate_Tax; }
			set { mRate_Tax = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(1, NullValue = "")]
		public string Grossg_Ndctr {
			get { return mGrossg_Ndctr; }
			set { mGrossg_Ndctr = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(1, NullValue = "")]
		public string BukNtry {
			get { return mBukNtry; }
			set { mBukNtry = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvValue(Format = "ddMMyyyy"), Data()]
		public DateTime CrtfctFrnshg_Date {
			get { return mCrtfctFrnshg_Date; }
			set { mCrtfctFrnshg_Date = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(1, NullValue = "")]
		public string LowrReason {
			get { return mLowrReason; }
			set { mLowrReason = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(5, NullValue = "")]
		public string Remark1 {
			get { return mRemark1; }
			set { mRemark1 = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(5, NullValue = "")]
		public string Remark2 {
			get { return mRemark2; }
			set { mRemark2 = value; }
		}
		/// <summary>
		/// Stored as given; nothing in this class computes or checks the hash.
		/// </summary>
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(25, NullValue = "")]
		public string Reco_Hash {
			get { return mReco_Hash; }
			set { mReco_Hash = value; }
		}
	}
}
