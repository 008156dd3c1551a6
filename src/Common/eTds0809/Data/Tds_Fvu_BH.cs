/*
 * Holds one batch-header record of a return as a plain serializable object. Its state is a set of
 * private fields with preset defaults, each exposed through a get/set property that stores the
 * assigned value unchanged, with no checks, trimming or length limits. Attributes on the class and
 * properties describe how the record is stored, written to CSV and shown in text boxes. The four
 * numeric identifiers, together with Batch_No, form the key. Two arrays of child records, Fvu_CD
 * and Fvu_SD, hang under each header and are left out of the CSV form.
 */
using System;
using System.Windows.Forms;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using tattva2.csv;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
	/// <summary>
	/// Declarative metadata only: the class has no methods beyond its properties, so table name,
	/// CSV handling and field layout all come from the attributes. Serializable lets the whole
	/// object graph, including both child arrays, go through binary serialization, which needs
	/// every element type in those arrays to be serializable too.
	/// </summary>
	[Serializable]
	[Table( typeof( IT0809 ), Name = "Tds_Fvu_BH" )]
	[Csv]
	public class Tds_Fvu_BH
	{
		#region Private Members
		/// <summary>
		/// Starts at -1, the same value the Cust_Id property declares as its NullValue, so a new
		/// object reads as having no customer until one is assigned.
		/// </summary>
		private long mCust_Id = -1L;
		/// <summary>
		/// Form and quarter numbers start at 0, which matches their declared NullValue, so an unset
		/// key reads as null rather than as a real form or quarter.
		/// </summary>
		private int mKyForm_No = 0;
		private int mKyQrtr_No = 0;
		/// <summary>
		/// Return counter also starts at the null value 0, but it is declared three wide against
		/// one for the form and quarter numbers.
		/// </summary>
		private int mKyReturn_Ctr = 0;
		private string mLine_No = "";
		/// <summary>
		/// One of the few fields with a non-empty default, so every new header already carries this
		/// two-character record type without the caller setting it.
		/// </summary>
		private string mReco_Type = "BH";
		/// <summary>
		/// Batch_No starts at "1" and is held as text although it is part of the key, so two
		/// headers under the same numeric keys differ only by this string.
		/// </summary>
		private string mBatch_No = "1";
		private string mChlln_Count ="";
		private string mForm_No = "";
		/// <summary>
		/// Non-empty default, two characters, matching the declared width of Trnsctn_Type.
		/// </summary>
		private string mTrnsctn_Type = "C1";
		private string mBatchUpdtn_Indctr ="";
		private string mOrgnl_RRRno = "";
		private string mPrvs_RRRno = "";
		private string mRRRno = "" ;
		/// <summary>
		/// Starts at UtilsDate.DateBad rather than a real date; callers that need to know whether a
		/// date was ever set should compare against that value, since RRR_Dt declares no NullValue
		/// of its own.
		/// </summary>
		private DateTime mRRR_Dt = UtilsDate.DateBad;
		private string mLastTAN_Ddctr = "";
		private string mTAN_Ddctr = "";
		private string mFiller1 = "";
		private string mPAN_Ddctr = "";
		private string mAss_Yr = "";
		private string mFin_Yr = "";
		/// <summary>
		/// Defaults to "Q1" as text, independent of the numeric mKyQrtr_No, which starts at 0;
		/// nothing here keeps the two in step.
		/// </summary>
		private string mPeriod = "Q1";
		private string mName_Ddctr = "";
		private string mBrDiv_Ddctr = "";
		private string mAddrs1_Ddctr = "";
		private string mAddrs2_Ddctr = "";
		private string mAddrs3_Ddctr = "";
		private string mAddrs4_Ddctr = "";
		private string mAddrs5_Ddctr = "";
		private string mState_Ddctr = "";
		private string mPinCd_Ddctr = "";
		private string meMail_Ddctr = "";
		private string mStdCd_Ddctr = "";
		private string mTel1_Ddctr = "";
		private string mChngdAddrs_Ddctr = "";
		private string mType_Ddctr = "";
		private string mName_RDdctr = "";
		private string mDsgntn_RDdctr = "";
		private string mAddrs1_RDdctr = "";
		private string mAddrs2_RDdctr = "";
		private string mAddrs3_RDdctr = "";
		private string mAddrs4_RDdctr = "";
		private string mAddrs5_RDdctr = "";
		private string mState_RDdctr = "";
		private string mPinCd_RDdctr = "";
		private string meMail_RDdctr = "";
		private string mRemark = "";
		private string mStdCd_RDdctr = "";
		private string mTel1_RDdctr = "";
		private string mChngdAddrs_RDdctr = "";
		private string mBatchTot_Chlln = "";
		private string mTdsCircle = "";
		private string mCountSalry = "";
		private string mBatchTot_Salry = "";
		/// <summary>
		/// Defaults to "N" while its declared width is 2, so the default takes one of the two
		/// positions.
		/// </summary>
		private string mAoApproval = "N";
		private string mAoApproval_No = "";
		private string mReco_Hash = "" ;

		/// <summary>
		/// Both child arrays start empty rather than null, so code that loops over a new header
		/// sees zero children; a caller can still assign null through the setters.
		/// </summary>
		private Tds_Fvu_CD[] mFvu_CD = new Tds_Fvu_CD[0] {};
		private Tds_Fvu_SD[] mFvu_SD = new Tds_Fvu_SD[0] {};
		#endregion
		/// <summary>
		/// Does nothing itself; every starting value comes from the field initializers above.
		/// </summary>
		public Tds_Fvu_BH() {}
		#region Public Properties
		/// <summary>
		/// First key column, tied to Tds_Fvu_FH and hidden from CSV. Like every scalar property
		/// here, its text box uses DataSourceUpdateMode.Never, so edits typed into a bound control
		/// are not pushed back into this object by data binding.
		/// </summary>
		[Reference( typeof( Tds_Fvu_FH ) ) ]
		[Data( 20, NullValue = -1L ) ]
		[CsvIgnoreAttribute()]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( Key = true ) ]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}

		/// <summary>
		/// Second key column, also tied to Tds_Fvu_FH and left out of CSV output.
		/// </summary>
		[Reference( typeof( Tds_Fvu_FH ) ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[CsvIgnoreAttribute()]
		[Column( Key = true ) ]
		[Data( 1, NullValue = 0 ) ]
		public int KyForm_No
		{
			get { return mKyForm_No; }
			set { mKyForm_No = value; }
		}

		[Reference( typeof( Tds_Fvu_FH ) ) ]
		[Column( Key = true ) ]
		[CsvIgnoreAttribute()]
		[Data( 1, NullValue = 0 ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public int KyQrtr_No
		{
			get { return mKyQrtr_No; }
			set { mKyQrtr_No = value; }
		}

		/// <summary>
		/// Third numeric key tied to Tds_Fvu_FH; declared width 3 allows a larger counter than the
		/// one-wide form and quarter keys.
		/// </summary>
		[Reference( typeof( Tds_Fvu_FH ) ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[CsvIgnoreAttribute()]
		[Column( Key = true ) ]
		[Data( 3, NullValue = 0 ) ]
		public int KyReturn_Ctr
		{
			get { return mKyReturn_Ctr; }
			set { mKyReturn_Ctr = value; }
		}

		/// <summary>
		/// The only non-key column marked NotNull = true; its default is the empty string, which is
		/// also its NullValue.
		/// </summary>
		[Column( NotNull = true ) ]
		[Data( 10, NullValue = "") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Line_No
		{
			get { return mLine_No; }
			set { mLine_No = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 2, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Reco_Type
		{
			get { return mReco_Type; }
			set { mReco_Type = value; }
		}

		/// <summary>
		/// Key column without a Reference attribute, and unlike the four numeric keys it is not
		/// ignored for CSV, so it appears in the CSV form.
		/// </summary>
		[Data( 10, NullValue ="") ]
		[Column( Key = true ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Batch_No
		{
			get { return mBatch_No; }
			set { mBatch_No = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 10, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Chlln_Count
		{
			get { return mChlln_Count; }
			set { mChlln_Count = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 5, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Form_No
		{
			get { return mForm_No; }
			set { mForm_No = value; }
		}

		[Data( 2, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		public string Trnsctn_Type
		{
			get { return mTrnsctn_Type; }
			set { mTrnsctn_Type = value; }
		}

		[Data( 1, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		public string BatchUpdtn_Indctr
		{
			get { return mBatchUpdtn_Indctr; }
			set { mBatchUpdtn_Indctr = value; }
		}

		/// <summary>
		/// Original and previous numbers are declared 20 wide, while RRRno below is 10 wide, so the
		/// three are not interchangeable.
		/// </summary>
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 20, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Orgnl_RRRno
		{
			get { return mOrgnl_RRRno; }
			set { mOrgnl_RRRno = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 20, NullValue ="") ]
		public string Prvs_RRRno
		{
			get { return mPrvs_RRRno; }
			set { mPrvs_RRRno = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 10, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string RRRno
		{
			get { return mRRRno; }
			set { mRRRno = value; }
		}

		/// <summary>
		/// CSV output uses the ddMMyyyy pattern: two-digit day, two-digit month and four-digit year
		/// run together as eight digits with no separators.
		/// </summary>
		[CsvValue( Format = "ddMMyyyy" ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data]
		[Column( NotNull = false ) ]
		public DateTime RRR_Dt
		{
			get { return mRRR_Dt; }
			set { mRRR_Dt = value; }
		}

		/// <summary>
		/// The only property whose TextBox attribute names a help file.
		/// </summary>
		[TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		[Column( NotNull = false ) ]
		[Data( 10, NullValue ="") ]
		public string LastTAN_Ddctr
		{
			get { return mLastTAN_Ddctr; }
			set { mLastTAN_Ddctr = value; }
		}

		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 10, NullValue ="") ]
		public string TAN_Ddctr
		{
			get { return mTAN_Ddctr; }
			set { mTAN_Ddctr = value; }
		}

		/// <summary>
		/// Declared one wide, with empty text as default and NullValue.
		/// </summary>
		[Data( 1, NullValue ="") ]
		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Filler1
		{
			get { return mFiller1; }
			set { mFiller1 = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 10, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string PAN_Ddctr
		{
			get { return mPAN_Ddctr; }
			set { mPAN_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 8, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Ass_Yr
		{
			get { return mAss_Yr; }
			set { mAss_Yr = value; }
		}

		[Data( 8, NullValue ="") ]
		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Fin_Yr
		{
			get { return mFin_Yr; }
			set { mFin_Yr = value; }
		}

		[Data( 2, NullValue ="") ]
		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Period
		{
			get { return mPeriod; }
			set { mPeriod = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 75, NullValue ="") ]
		public string Name_Ddctr
		{
			get { return mName_Ddctr; }
			set { mName_Ddctr = value; }
		}

		[Column( NotNull = false ) ]
		[Data( 75, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string BrDiv_Ddctr
		{
			get { return mBrDiv_Ddctr; }
			set { mBrDiv_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		public string Addrs1_Ddctr
		{
			get { return mAddrs1_Ddctr; }
			set { mAddrs1_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		public string Addrs2_Ddctr
		{
			get { return mAddrs2_Ddctr; }
			set { mAddrs2_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		public string Addrs3_Ddctr
		{
			get { return mAddrs3_Ddctr; }
			set { mAddrs3_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 25, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Addrs4_Ddctr
		{
			get { return mAddrs4_Ddctr; }
			set { mAddrs4_Ddctr = value; }
		}

		[Data( 25, NullValue ="") ]
		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Addrs5_Ddctr
		{
			get { return mAddrs5_Ddctr; }
			set { mAddrs5_Ddctr = value; }
		}

		/// <summary>
		/// State code declared three wide, pin code six and telephone twelve; all are held as text,
		/// so leading zeros survive.
		/// </summary>
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 3, NullValue ="") ]
		public string State_Ddctr
		{
			get { return mState_Ddctr; }
			set { mState_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 6, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string PinCd_Ddctr
		{
			get { return mPinCd_Ddctr; }
			set { mPinCd_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 75, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string eMail_Ddctr
		{
			get { return meMail_Ddctr; }
			set { meMail_Ddctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 6, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string StdCd_Ddctr
		{
			get { return mStdCd_Ddctr; }
			set { mStdCd_Ddctr = value; }
		}

		[Data( 12, NullValue ="") ]
		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Tel1_Ddctr
		{
			get { return mTel1_Ddctr; }
			set { mTel1_Ddctr = value; }
		}

		[Column( NotNull = false ) ]
		[Data( 1, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string ChngdAddrs_Ddctr
		{
			get { return mChngdAddrs_Ddctr; }
			set { mChngdAddrs_Ddctr = value; }
		}

		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 1, NullValue ="") ]
		public string Type_Ddctr
		{
			get { return mType_Ddctr; }
			set { mType_Ddctr = value; }
		}

		/// <summary>
		/// Fields ending in RDdctr mirror the Ddctr group above with their own widths, except for
		/// the 20-wide designation field, which has no counterpart there.
		/// </summary>
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 75, NullValue ="") ]
		public string Name_RDdctr
		{
			get { return mName_RDdctr; }
			set { mName_RDdctr = value; }
		}

		[Column( NotNull = false ) ]
		[Data( 20, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Dsgntn_RDdctr
		{
			get { return mDsgntn_RDdctr; }
			set { mDsgntn_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		public string Addrs1_RDdctr
		{
			get { return mAddrs1_RDdctr; }
			set { mAddrs1_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 25, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Addrs2_RDdctr
		{
			get { return mAddrs2_RDdctr; }
			set { mAddrs2_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 25, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Addrs3_RDdctr
		{
			get { return mAddrs3_RDdctr; }
			set { mAddrs3_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		public string Addrs4_RDdctr
		{
			get { return mAddrs4_RDdctr; }
			set { mAddrs4_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		public string Addrs5_RDdctr
		{
			get { return mAddrs5_RDdctr; }
			set { mAddrs5_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 3, NullValue ="") ]
		public string State_RDdctr
		{
			get { return mState_RDdctr; }
			set { mState_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 6, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string PinCd_RDdctr
		{
			get { return mPinCd_RDdctr; }
			set { mPinCd_RDdctr = value; }
		}

		[Data( 75, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		public string eMail_RDdctr
		{
			get { return meMail_RDdctr; }
			set { meMail_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 10, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Remark
		{
			get { return mRemark; }
			set { mRemark = value; }
		}

		[Data( 6, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		public string StdCd_RDdctr
		{
			get { return mStdCd_RDdctr; }
			set { mStdCd_RDdctr = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 12, NullValue ="") ]
		[Column( NotNull = false ) ]
		public string Tel1_RDdctr
		{
			get { return mTel1_RDdctr; }
			set { mTel1_RDdctr = value; }
		}

		[Column( NotNull = false ) ]
		[Data( 1, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string ChngdAddrs_RDdctr
		{
			get { return mChngdAddrs_RDdctr; }
			set { mChngdAddrs_RDdctr = value; }
		}

		/// <summary>
		/// Batch totals are declared 18 wide and held as strings, so no arithmetic or rounding
		/// happens in this class.
		/// </summary>
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 18, NullValue ="") ]
		public string BatchTot_Chlln
		{
			get { return mBatchTot_Chlln; }
			set { mBatchTot_Chlln = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 50, NullValue ="") ]
		public string TdsCircle
		{
			get { return mTdsCircle; }
			set { mTdsCircle = value; }
		}

		[Data( 10, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		public string CountSalry
		{
			get { return mCountSalry; }
			set { mCountSalry = value; }
		}

		[Column( NotNull = false ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Data( 18, NullValue ="") ]
		public string BatchTot_Salry
		{
			get { return mBatchTot_Salry; }
			set { mBatchTot_Salry = value; }
		}

		/// <summary>
		/// Two wide with default "N", set by its field initializer.
		/// </summary>
		[Data( 2, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		public string AoApproval
		{
			get { return mAoApproval; }
			set { mAoApproval = value; }
		}

		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[Column( NotNull = false ) ]
		[Data( 20, NullValue ="") ]
		public string AoApproval_No
		{
			get { return mAoApproval_No; }
			set { mAoApproval_No = value; }
		}

		/// <summary>
		/// Declared 25 wide with empty text as default.
		/// </summary>
		[Column( NotNull = false ) ]
		[Data( 25, NullValue ="") ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public string Reco_Hash
		{
			get { return mReco_Hash; }
			set { mReco_Hash = value; }
		}


		/// <summary>
		/// Marked Contains and hidden from CSV; the setter replaces the whole array reference and
		/// does not copy it, so the caller's array and this property share the same elements.
		/// </summary>
		[Contains]
		[CsvIgnoreAttribute()]
		public Tds_Fvu_CD[] Fvu_CD
		{
			get { return mFvu_CD; }
			set { mFvu_CD = value; }
		}
		/// <summary>
		/// Second child collection, handled like Fvu_CD: marked Contains, excluded from CSV, and
		/// replaced by reference when set.
		/// </summary>
		[CsvIgnoreAttribute()]
		[Contains]
		public Tds_Fvu_SD[] Fvu_SD
		{
			get { return mFvu_SD; }
			set { mFvu_SD = value; }
		}

		#endregion
	}
}
