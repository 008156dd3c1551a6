/*
 * Maps the FH record of a return to the Tds_Fvu_FH table and to a CSV line, and holds that
 * return's Tds_Fvu_BH records in its Fvu_BH array. Its four-part key is left out of the CSV. Only
 * Cust_Id references another table, Tds_MstDdctr. Tds_FvuInfo keeps these headers in its Fvu_FH
 * array and stamps the first one's key down to every nested record.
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

	[Serializable,
	Csv,
	Table(typeof(IT0809), Name = "Tds_Fvu_FH")]
	public class Tds_Fvu_FH {

		public Tds_Fvu_FH() {
		}
		/// <summary>
		/// Numeric defaults equal the NullValue in their Data attributes: -1 for an unset customer
		/// and 0 for each other key.
		/// </summary>
		long		mCust_Id				= -1;
		int			mKyForm_No				= 0;
		int			mKyQrtr_No				= 0;
		int			mKyReturn_Ctr			= 0;
		string		mLine_No				= "";
		/// <summary>
		/// New headers start with "FH", "NS1", "R", "1", "D" and "1" in these text fields, none
		/// equal to their empty-string NullValue.
		/// </summary>
		string		mReco_Type				= "FH";
		string		mFile_Type				= "NS1";
		string		mUpload_Type			= "R";
		DateTime	mFileCreation_Date		= UtilsDate.DateBad;
		string		mFileSequnc_No			= "1";
		string		mUploader_Type			= "D";
		string		mTan_Ddctr				= "";
		string		mTotNo_Batch			= "1";
		string		mReco_Hash				= "";
		string		mFvu_Versn				= "";
		string		mFile_Hash				= "";
		string		mSam_Versn				= "";
		string		mSam_Hash				= "";
		string		mScm_Versn				= "";
		string		mScm_Hash				= "";
		Tds_Fvu_BH[] mFvu_BH				= new Tds_Fvu_BH [] {};

		/// <summary>
		/// Only Cust_Id references Tds_MstDdctr, with NoAction on update and delete, so a header
		/// ties to that table by customer alone.
		/// </summary>
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), Reference(typeof(Tds_MstDdctr), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction), CsvIgnore, Data(20, NullValue = -1L)]
		public long Cust_Id {
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		/// <summary>
		/// All four key columns are CsvIgnore, so the header's CSV line carries none of them.
		/// </summary>
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvIgnore, Data(1, NullValue = 0)]
		public int KyForm_No {
			get { return mKyForm_No; }
			set { mKyForm_No = value; }
		}
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvIgnore, Data(1, NullValue = 0)]
		public int KyQrtr_No {
			get { return mKyQrtr_No; }
			set { mKyQrtr_No = value; }
		}
		[Column(Key = true), TextBox(DataUpdate = DataSourceUpdateMode.Never), CsvIgnore, Data(3, NullValue = 0)]
		public int KyReturn_Ctr {
			get { return mKyReturn_Ctr; }
			set { mKyReturn_Ctr = value; }
		}
		/// <summary>
		/// Unlike Tds_Fvu_DD, each TextBox here also names the help file csHelp0809.chm.
		/// </summary>
		[Column(NotNull = true), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string Line_No {
			get { return mLine_No; }
			set { mLine_No = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(2, NullValue = "")]
		public string Reco_Type {
			get { return mReco_Type; }
			set { mReco_Type = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(5, NullValue = "")]
		public string File_Type {
			get { return mFile_Type; }
			set { mFile_Type = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(2, NullValue = "")]
		public string Upload_Type {
			get { return mUpload_Type; }
			set { mUpload_Type = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), CsvValue(Format = "ddMMyyyy"), Data()]
		public DateTime FileCreation_Date {
			get { return mFileCreation_Date; }
			set { mFileCreation_Date = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string FileSequnc_No {
			get { return mFileSequnc_No; }
			set { mFileSequnc_No = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(2, NullValue = "")]
		public string Uploader_Type {
			get { return mUploader_Type; }
			set { mUploader_Type = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string Tan_Ddctr {
			get { return mTan_Ddctr; }
			set { mTan_Ddctr = value; }
		}
		/// <summary>
		/// TotNo_Batch is a string starting at "1". It is not derived from Fvu_BH.Length in this
		/// class, so the count and the array are set independently.
		/// </summary>
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string TotNo_Batch {
			get { return mTotNo_Batch; }
			set { mTotNo_Batch = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(25, NullValue = "")]
		public string Reco_Hash {
			get { return mReco_Hash; }
			set { mReco_Hash = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string Fvu_Versn {
			get { return mFvu_Versn; }
			set { mFvu_Versn = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(25, NullValue = "")]
		public string File_Hash {
			get { return mFile_Hash; }
			set { mFile_Hash = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string Sam_Versn {
			get { return mSam_Versn; }
			set { mSam_Versn = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(25, NullValue = "")]
		public string Sam_Hash {
			get { return mSam_Hash; }
			set { mSam_Hash = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(10, NullValue = "")]
		public string Scm_Versn {
			get { return mScm_Versn; }
			set { mScm_Versn = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(25, NullValue = "")]
		public string Scm_Hash {
			get { return mScm_Hash; }
			set { mScm_Hash = value; }
		}
		/// <summary>
		/// Fvu_BH has no Column attribute and is CsvIgnore, so it is neither a table column nor a
		/// CSV field; it is marked Contains instead. It starts empty rather than null, so
		/// SetIdFormNoQrtrCtr can loop over it safely.
		/// </summary>
		[CsvIgnore, Contains]
		public Tds_Fvu_BH[] Fvu_BH {
			get { return mFvu_BH; }
			set { mFvu_BH = value; }
		}
	}
}
