/*
 * Defines three row types mapped to tables through tattva2 attributes (appointments,
 * inward/outward documents and library books) and serializable holders that carry arrays of them.
 * Each row type's key columns are marked `Column(Key = true)`. The holders derive from `ReqSsnKey`
 * and expose `HasData`. `AppntmtInfo` and `InOutInfo` also stamp the parent id and a running
 * counter onto every row, so each row gets a distinct composite key. The remaining classes only
 * bundle many row arrays together, grouped under their headings, for migration and last-year
 * transfer.
 */
using System;
using System.Collections.Generic;

using tattva2;
using tattva2.sql;
using tattva2.forms;




using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using log4net;

using System.Windows.Forms;
using System.Data.OleDb;

using BrileNex.Billg0809.Data;
using BrileNex.Fa0809.Data;



using TattvaData = tattva2.DataAttribute;

namespace BrileNex.ITax0809.Data
{
	/// <summary>
	/// Appointment row whose composite key is `Staff_Id` plus `A_Ctr`, so one staff member's
	/// appointments are told apart only by the counter. `Cust_Id` references `Mst_Cly_Off`, and
	/// `Staff_Id` references `Mst_Staff`.
	/// </summary>
	[System.Serializable()]
	[TableAttribute(typeof(IT0809), Name = "Misc_Appntmnt")]
	public class Misc_Appntmnt : iCustDetails , iCustId
	{
		/// <summary>
		/// -1 matches the `NullValue` declared on `Staff_Id`, so an unassigned staff id and a null
		/// column share one value.
		/// </summary>
		long mStaff_Id = -1;
		string mStaff_Nm = "";
		int mA_Ctr = 0;
		long mCust_Id = -1;
		/// <summary>
		/// Both date fields start at `UtilsDate.DateBad`, the same starting value every `DateTime`
		/// field in this file uses.
		/// </summary>
		DateTime mA_Date = UtilsDate.DateBad;
		DateTime mA_Time = UtilsDate.DateBad;
		string mA_With = "";
		string mA_Purpose = "";
		double mTime_Devoted = 0;
		string mJob_Category = "";
		string mRemarks = "";

        string mCustCd = "";
        string mCustNm = "";
        string mFullName = "";

		public Misc_Appntmnt()
		{
		}
		[TattvaData(7, NullValue = (long)-1)]
		[Reference(typeof(Mst_Staff), Update = RefUpdate.None, Delete = RefDelete.None)]
		[Column(Key = true)]
		public long Staff_Id
		{
			get { return mStaff_Id; }
			set { mStaff_Id = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[TattvaData(40, NullValue = "")]
		public string Staff_Nm
		{
			get { return mStaff_Nm; }
			set { mStaff_Nm = value; }
		}

        /// <summary>
        /// Normally filled by `AppntmtInfo.SetStaffIdCtr`, which numbers rows 1, 2, 3 in array
        /// order.
        /// </summary>
        [Column(Key = true)]
        [TattvaData(4, NullValue = 0)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int A_Ctr
        {
            get { return mA_Ctr; }
            set { mA_Ctr = value; }
        }

		[TattvaData(20, NullValue = (long)-1)]
		[Column]
		[Reference(typeof(Mst_Cly_Off), Update = RefUpdate.None, Delete = RefDelete.None)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		[TattvaData]
		[Column(NotNull = false)]
		public DateTime A_Date
		{
			get { return mA_Date; }
			set { mA_Date = value; }
		}
		/// <summary>
		/// A string view of `A_Date` with no field of its own. Reading formats through
		/// `UtilsDate.DateToString`, and writing parses with `UtilsDate.StringToDate` and replaces
		/// `A_Date`.
		/// </summary>
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string A_Date_Str
		{
			get { return UtilsDate.DateToString(A_Date); }
			set { A_Date = UtilsDate.StringToDate(value); }
		}
		[Column(NotNull = false)]
		[TattvaData]
		public DateTime A_Time
		{
			get { return mA_Time; }
			set { mA_Time = value; }
		}
		[TattvaData(20, NullValue = "")]
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string A_With
		{
			get { return mA_With; }
			set { mA_With = value; }
		}
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[TattvaData(50, NullValue = "")]
		public string A_Purpose
		{
			get { return mA_Purpose; }
			set { mA_Purpose = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[TattvaData(4, Decimals = 2, NullValue = 0.0)]
		[Column(NotNull = false)]
		public double Time_Devoted
		{
			get { return mTime_Devoted; }
			set { mTime_Devoted = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[TattvaData(7, NullValue = "")]
		public string Job_Category
		{
			get { return mJob_Category; }
			set { mJob_Category = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[TattvaData(210, NullValue = "")]
		public string Remarks
		{
			get { return mRemarks; }
			set { mRemarks = value; }
		}

        /// <summary>
        /// `Cust_Cd`, `Cust_Nm` and `FullName` carry no `Column` or `TattvaData` attribute, unlike
        /// the mapped properties above them.
        /// </summary>
        public string Cust_Cd
        {
            get { return mCustCd; }
            set { mCustCd = value; }
        }

        public string Cust_Nm
        {
            get { return mCustNm; }
            set { mCustNm = value; }
        }

        /// <summary>
        /// Has no setter, so it returns whatever `mFullName` holds.
        /// </summary>
        public string FullName
        {
            get { return mFullName; }
        }
		
	}
	
	/// <summary>
	/// Holder for one staff member's appointment rows, sent under a `ReqSsnKey`.
	/// </summary>
	[Serializable()]
	public class AppntmtInfo : ReqSsnKey
	{
		/// <summary>
		/// The constructor is the only one and always overwrites this value with its argument.
		/// </summary>
		long mStaffId = 1;
		public long StaffId
		{
			get { return mStaffId; }
		}
		public AppntmtInfo(long pStaffId)
		{
			mStaffId = pStaffId;
		}
		public Misc_Appntmnt[] AppMn = new Misc_Appntmnt[0];
		public Mst_Staff[] Staffs = new Mst_Staff[0];
		/// <summary>
		/// Replaces the array reference itself, so later changes made through `SetStaffIdCtr` reach
		/// the caller's objects. A null argument makes `HasData` and `SetStaffIdCtr` throw.
		/// </summary>
		public void SetUserApp(Misc_Appntmnt[] pModul)
		{
			AppMn = pModul;
		}
		/// <summary>
		/// Writes the given id into every row and renumbers `A_Ctr` from 1 in array order, which
		/// keeps the (`Staff_Id`, `A_Ctr`) key unique within the batch. For example, three rows
		/// with counters 5, 9 and 2 end up with 1, 2 and 3. The `StaffId` property is not changed
		/// here.
		/// </summary>
		public void SetStaffIdCtr(long pStaffId)
		{
			int i = 1;
			foreach (Misc_Appntmnt a in AppMn)
			{
				a.Staff_Id = pStaffId;
				a.A_Ctr = i++;
			}
		}

		/// <summary>
		/// True only when at least one appointment row is held; `Staffs` is not considered.
		/// </summary>
		public bool HasData
		{
			get { return AppMn.Length > 0; }
		}
	}
	
/// <summary>
/// Inward/outward document row keyed by `Cust_Id`, `I_O` and `Io_Ctr`. `I_O` is 1 for inward and 2
/// for outward, as `InOutInfo` sorts and stamps them.
/// </summary>
[System.Serializable()]
	[TableAttribute(typeof(IT0809), Name = "Anx_InOut")]
	public class Anx_InOut
	{
		long mCust_Id = -1;
		int mI_O = 0;
		int mIo_Ctr = 0;
		string mRef_No = "";
		string mDoc_Type = "";
		DateTime mDoc_Dt = UtilsDate.DateBad;
		string mDoc_Source = "";
		DateTime mDue_Dt = UtilsDate.DateBad;
		/// <summary>
		/// Starts at 1, while its declared `NullValue` is 0, so a new row does not begin at the
		/// null value.
		/// </summary>
		int mRsponded_YN = 1;
		DateTime mRsponded_Dt = UtilsDate.DateBad;
		string mRcv_Dspch_By = "";
		string mRemark = "";
		public Anx_InOut()
		{
		}
		[TattvaData(20, NullValue = (long)-1)]
		[Column(Key = true)]
		[Reference(typeof(Mst_Cly_Off), Update = RefUpdate.None, Delete = RefDelete.None)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[TattvaData(1, NullValue = 0)]
		[Column(Key = true)]
		public int I_O
		{
			get { return mI_O; }
			set { mI_O = value; }
		}
		[TattvaData(4, NullValue = 0)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(Key = true)]
		public int Io_Ctr
		{
			get { return mIo_Ctr; }
			set { mIo_Ctr = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[TattvaData(15, NullValue = "")]
		[Column(NotNull = false)]
		public string Ref_No
		{
			get { return mRef_No; }
			set { mRef_No = value; }
		}
		[TattvaData(15, NullValue = "")]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		public string Doc_Type
		{
			get { return mDoc_Type; }
			set { mDoc_Type = value; }
		}
		[Column(NotNull = false)]
		[TattvaData]
		public DateTime Doc_Dt
		{
			get { return mDoc_Dt; }
			set { mDoc_Dt = value; }
		}
		/// <summary>
		/// This and the other `_Str` properties below wrap their `DateTime` through `UtilsDate`
		/// conversions and have no field of their own.
		/// </summary>
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Doc_Dt_Str
		{
			get { return UtilsDate.DateToString(Doc_Dt); }
			set { Doc_Dt = UtilsDate.StringToDate(value); }
		}
		[Column(NotNull = false)]
		[TattvaData(15, NullValue = "")]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Doc_Source
		{
			get { return mDoc_Source; }
			set { mDoc_Source = value; }
		}
		[Column(NotNull = false)]
		[TattvaData]
		public DateTime Due_Dt
		{
			get { return mDue_Dt; }
			set { mDue_Dt = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Due_Dt_Str
		{
			get { return UtilsDate.DateToString(Due_Dt); }
			set { Due_Dt = UtilsDate.StringToDate(value); }
		}
		/// <summary>
		/// Bound to a combo box rather than a text box.
		/// </summary>
		[Column(NotNull = false)]
		[TattvaData(1, NullValue = 0)]
		[ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Rsponded_YN
		{
			get { return mRsponded_YN; }
			set { mRsponded_YN = value; }
		}
		[Column(NotNull = false)]
		[TattvaData]
		public DateTime Rsponded_Dt
		{
			get { return mRsponded_Dt; }
			set { mRsponded_Dt = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Rsponded_Dt_Str
		{
			get { return UtilsDate.DateToString(Rsponded_Dt); }
			set { Rsponded_Dt = UtilsDate.StringToDate(value); }
		}
		[TattvaData(15, NullValue = "")]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		public string Rcv_Dspch_By
		{
			get { return mRcv_Dspch_By; }
			set { mRcv_Dspch_By = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[TattvaData(200, NullValue = "")]
		[Column(NotNull = false)]
		public string Remark
		{
			get { return mRemark; }
			set { mRemark = value; }
		}
	}
	/// <summary>
	/// Holds one customer's document rows split into an inward array and an outward array.
	/// </summary>
	[Serializable()]
	public class InOutInfo : ReqSsnKey
	{
		public Anx_InOut[] InMn = new Anx_InOut[0];
		public Anx_InOut[] OutMn = new Anx_InOut[0];

		/// <summary>
		/// Sorts rows by `I_O`: 1 goes to `InMn`, 2 to `OutMn`, and any other value is dropped
		/// without notice. For example, `I_O` values 1, 2, 1, 3 give two inward rows, one outward
		/// row and one discarded. Input order is kept within each list, and both arrays are
		/// replaced even when the input is empty.
		/// </summary>
		public void SplitInOut(Anx_InOut[] pModul)
		{
			List<Anx_InOut> vInArr = new List<Anx_InOut>();
			List<Anx_InOut> vOutArr = new List<Anx_InOut>();

			foreach(Anx_InOut a in pModul)
			{
				switch(a.I_O)
				{
					case  1:vInArr.Add(a);
						break;
					case 2:vOutArr.Add(a);
						break;
				}
			}
			InMn = vInArr.ToArray();
			OutMn = vOutArr.ToArray();
		}

		/// <summary>
		/// Gives every row the customer id and forces `I_O` to match the array it sits in, so a row
		/// moved between arrays takes the right direction. Counters restart at 1 for each
		/// direction: two inward and one outward rows become (1,1), (1,2) and (2,1), so the
		/// three-part key never repeats.
		/// </summary>
		public void SetCustId_Ctr(long pCustId)
		{
			int i = 1;
			foreach (Anx_InOut a in InMn)
			{
				a.Cust_Id = pCustId;
				a.I_O = 1;
				a.Io_Ctr = i++;
			}
			i = 1;
			foreach (Anx_InOut a in OutMn)
			{
				a.Cust_Id = pCustId;
				a.I_O = 2;
				a.Io_Ctr = i++;
			}
		}

		/// <summary>
		/// True if either direction has at least one row.
		/// </summary>
		public bool HasData
		{
			get { return ((InMn.Length > 0) || (OutMn.Length > 0)); }
		}
	}


	/// <summary>
	/// Persisted as table Misc_Library. The Migration attribute ties this type to
	/// cyraVel.Library0708.Misc_Library for carrying rows over.
	/// </summary>
	[Serializable()]
	[TableAttribute(typeof(IT0809), Name = "Misc_Library")]
    [BrileNex.Apps0809.Data.Migration(typeof(cyraVel.Library0708.Misc_Library))]
	public class Misc_Library
	{
		/// <summary>
		/// The key is `Book_Cd` plus `Published_Yr`, so the same code may appear once per year.
		/// </summary>
		string mBook_Cd = "";
		int mPublished_Yr = 0;
		string mBook_Title = "";
		string mCategory = "";
		string mAuthor = "";
		string mPublished_By = "";
		string mSubject = "";
		double mCost = 0;
		DateTime mPurchase_Dt = UtilsDate.DateBad;
		string mStored_Place = "";
		string mIssued_To = "";
		DateTime mIssued_Dt = UtilsDate.DateBad;
		string mRemarks = "";
		public Misc_Library()
		{
		}
		[TattvaData(12, NullValue = 0)]

		[Column(Key = true, NotNull = true)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public string Book_Cd
		{
			get { return mBook_Cd; }
			set { mBook_Cd = value; }
		}
		[Column(Key = true, NotNull = true)]
		[TattvaData(4, NullValue = 0)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public int Published_Yr
		{
			get { return mPublished_Yr; }
			set { mPublished_Yr = value; }
		}
		[TattvaData(40, NullValue = "")]
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Book_Title
		{
			get { return mBook_Title; }
			set { mBook_Title = value; }
		}
		[TattvaData(5, NullValue = "")]
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Category
		{
			get { return mCategory; }
			set { mCategory = value; }
		}
		[Column(NotNull = false)]
		[TattvaData(40, NullValue = "")]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Author
		{
			get { return mAuthor; }
			set { mAuthor = value; }
		}
		[Column(NotNull = false)]
		[TattvaData(30, NullValue = "")]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Published_By
		{
			get { return mPublished_By; }
			set { mPublished_By = value; }
		}
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[TattvaData(20, NullValue = "")]
		[Column(NotNull = false)]
		public string Subject
		{
			get { return mSubject; }
			set { mSubject = value; }
		}
		[TattvaData(15, Decimals = 2, NullValue = 0.0)]
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Cost
		{
			get { return mCost; }
			set { mCost = value; }
		}
		[Column(NotNull = false)]
		[TattvaData]
		public DateTime Purchase_Dt
		{
			get { return mPurchase_Dt; }
			set { mPurchase_Dt = value; }
		}
		/// <summary>
		/// `Purchase_Dt_Str` and `Issued_Dt_Str` are marked `MigrationIgnore`, while the `DateTime`
		/// properties they wrap are not.
		/// </summary>
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [BrileNex.Apps0809.Data.MigrationIgnore]
		public string Purchase_Dt_Str
		{
			get { return UtilsDate.DateToString(Purchase_Dt); }
			set { Purchase_Dt = UtilsDate.StringToDate(value); }
		}
		[TattvaData(15, NullValue = "")]
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Stored_Place
		{
			get { return mStored_Place; }
			set { mStored_Place = value; }
		}
		[Column(NotNull = false)]
		[TattvaData(40, NullValue = "")]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Issued_To
		{
			get { return mIssued_To; }
			set { mIssued_To = value; }
		}
		[Column(NotNull = false)]
		[TattvaData]
		public DateTime Issued_Dt
		{
			get { return mIssued_Dt; }
			set { mIssued_Dt = value; }
		}
        [BrileNex.Apps0809.Data.MigrationIgnore]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Issued_Dt_Str
		{
			get { return UtilsDate.DateToString(Issued_Dt); }
			set { Issued_Dt = UtilsDate.StringToDate(value); }
		}
		[TattvaData(210, NullValue = "")]
		[Column(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Remarks
		{
			get { return mRemarks; }
			set { mRemarks = value; }
		}
	}
	/// <summary>
	/// Wraps a list of books. `HasData` reads `Librry`, so assigning null to it makes `HasData`
	/// throw.
	/// </summary>
	[Serializable()]
	public class LibrryInfo : ReqSsnKey
	{
		public bool HasData
		{
			get { return Librry.Length > 0; }
		}
		public Misc_Library[] Librry = new Misc_Library[0];
	}

    /// <summary>
    /// Holds migration info as a result of get data for all servies combined
    /// </summary>
    [Serializable()]
    public class MigrationItCmmnInfo : ReqSsnKey
    {
        /// <summary>
        /// GROUPS; USERS; CUSTOMERS; LIBRARY
        /// </summary>
        public Mst_Cly_Group[] ClyM_Grp = new Mst_Cly_Group[0];
        /// <summary>
        /// Every array in this holder starts empty rather than null, so a consumer can loop over
        /// any of them without a null check unless one is reassigned.
        /// </summary>
        public Mst_Anx_Notes[] Mst_AnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] Mst_ParticNotes = new Mst_Partic[0];
        public Mst_Staff[] Mst_Staff = new Mst_Staff[0];
        public UserParam[] UserParams = new UserParam[0];
        public Mst_Cly_Off[] Clients = new Mst_Cly_Off[0];
        public Misc_Library[] Lybrry = new Misc_Library[0];

        /// <summary>
        /// ACCOUNTING
        /// </summary>
        public Mst_Byl_Co[] Byl_MstCo = new Mst_Byl_Co[0];
        public Mst_Byl_Catgory[] Byl_MstCateg = new Mst_Byl_Catgory[0];
        public Mst_Byl_Partic[] Byl_MstPartic = new Mst_Byl_Partic[0];
        public Bill_Mn[] Byl_BylMn = new Bill_Mn[0];
        public Bill_Othr[] Byl_BylOthr = new Bill_Othr[0];
        public Rcpt_Mn[] Byl_Rcpt = new Rcpt_Mn[0];
        public BylRcpt_Adj[] Byl_Adj = new BylRcpt_Adj[0];

        /// <summary>
        /// FIXED ASSET
        /// </summary>
        public Fa_Mst_Group[] Fa_MstGroup = new Fa_Mst_Group[0];
        public Fa_Mst_Acc[] Fa_MstAcc = new Fa_Mst_Acc[0];
        public Fa_Mst_Nrrtn[] Fa_MstNrrtn = new Fa_Mst_Nrrtn[0];

        private static ILog sLogger = LogManager.GetLogger(typeof(MigrationItCmmnInfo));
    }

    /// <summary>
    /// Holds migration information as a result of get data for IT module
    /// </summary>
    [Serializable()]
    public class MigrationItInfo
    {
        /// <summary>
        /// Starting values for the customer ids and code are -1 and "", the same null values the
        /// row keys above use for ids and strings.
        /// </summary>
        public long CustId_New = -1;
        public long CustId_Old = -1;
        public string CustCd_Old = "";
        /// <summary>
        /// Both flags start false and are only read or set outside this class.
        /// </summary>
        public bool Migr_AnxNotes = false;
        public bool Migr_Fa = false;

        /// <summary>
        /// `ClyM_Grp`, `ClyM_Data` and `Fa_ClyMisc` are single objects that start null, unlike the
        /// array fields and `ClyM_AnxNotes`, which start as empty or new instances.
        /// </summary>
        public Mst_Cly_Group ClyM_Grp = null;
        public Mst_Cly_Off ClyM_Data = null;
        public Mst_Cly_Group[] ClyM_Categ = new Mst_Cly_Group[0];
        /// <summary>
        /// `ClyM_AnxNotes` is a single `Anx_Notes` created up front, separate from the `AnxNotes`
        /// array below.
        /// </summary>
        public Anx_Notes ClyM_AnxNotes = new Anx_Notes();

        public Mst_Cly_Gi[] ClyM_Gi = new Mst_Cly_Gi[0];
        public Anx_Hp_Mn[] Hp_SopMn = new Anx_Hp_Mn[0];
        public Anx_BP_Mn[] BpMn = new Anx_BP_Mn[0];
        public Anx_Bp_Dpr_Mn[] BpDprMn = new Anx_Bp_Dpr_Mn[0];
        public Anx_Bp_Dpr_Othr[] BpDprOthr = new Anx_Bp_Dpr_Othr[0];
        public Anx_Cg_Mn[] CgMn = new Anx_Cg_Mn[0];
        public Anx_Cg_Othr[] CgOthr = new Anx_Cg_Othr[0];
        public Anx_Ifos_Mn[] Ifos = new Anx_Ifos_Mn[0];
        public Anx_Notes[] AnxNotes = new Anx_Notes[0];
        public Anx_Ptnr_Benf_Mn[] BpPbMn = new Anx_Ptnr_Benf_Mn[0];
        public Anx_Tax_Pd_Ast[] Chllns = new Anx_Tax_Pd_Ast[0];
        public Anx_UAL_Mn[] UnAbsL = new Anx_UAL_Mn[0];
        public Anx_Fnl_Vals[] FnlVals = new Anx_Fnl_Vals[0];
        public SrvcTax_Mst[] MstSrvcTx = new SrvcTax_Mst[0];
        public Fbt_Anex[] FbtData = new Fbt_Anex[0];

        /// <summary>
        /// Fixed Assets
        /// </summary>
        public Fa_Cly_Misc Fa_ClyMisc = null;
        public Fa_Cly_Group[] Fa_ClyGroup = new Fa_Cly_Group[0];
        public Fa_Cly_Acc[] Fa_ClyAcc = new Fa_Cly_Acc[0];
        public Fa_Cly_Tran_Mn[] Fa_ClyTranMn = new Fa_Cly_Tran_Mn[0];
        public Fa_Cly_Tran_Othr[] Fa_ClyTranOthr = new Fa_Cly_Tran_Othr[0];


        private static ILog sLogger = LogManager.GetLogger(typeof(MigrationItInfo));
    }

    /// <summary>
    /// Carries only the billing and receipt arrays, the same set and field names as the accounting
    /// group in `MigrationItCmmnInfo` minus its category and particular masters.
    /// </summary>
    [Serializable()]
    public class MigrationBylClyInfo
    {
        public Mst_Byl_Co[] Byl_MstCo = new Mst_Byl_Co[0];
        public Bill_Mn[] Byl_BylMn = new Bill_Mn[0];
        public Bill_Othr[] Byl_BylOthr = new Bill_Othr[0];
        public Rcpt_Mn[] Byl_Rcpt = new Rcpt_Mn[0];
        public BylRcpt_Adj[] Byl_Adj = new BylRcpt_Adj[0];


        private static ILog sLogger = LogManager.GetLogger(typeof(MigrationBylClyInfo));
    }

    /// <summary>
    /// Holds Last Yr data
    /// </summary>
    [Serializable()]
    public class LastYrInfo
    {
        /// <summary>
        /// Holds the old and new customer ids, the old code, the group and customer records, and
        /// the final values for one customer; the arrays start empty and the single objects start
        /// null.
        /// </summary>
        public long CustId_New = -1;
        public long CustId_Old = -1;
        public string CustCd_Old = "";

        public Mst_Cly_Group ClyM_Grp = null;
        public Mst_Cly_Off ClyM_Data = null;
        public Anx_Fnl_Vals[] FinalVals = new Anx_Fnl_Vals[0];
    }
}
