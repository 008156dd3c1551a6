/*
 * Holds one record of per-customer return settings keyed by Cust_Id, and seeds a single sample
 * record that is built once in the static constructor and served through InitialMstData. Fields
 * start with fixed defaults, which the parameterless constructor keeps and the full constructor
 * overwrites one by one. Each DateTime has a string companion property that converts through
 * UtilsDate both ways and writes through to the same backing field. The attributes declare table,
 * CSV, migration and form bindings that the tattva2 library reads.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
	using tattva2;
	using tattva2.csv;
	using tattva2.sql;
	using tattva2.forms;

	[Serializable]
	[Csv]
	[Table(typeof(IT0809), Name = "MST_CLY_RET")]
	[Migration(typeof(cyraVel.Library0708.Mst_Cly_Ret))]
	[CsData(Alias = "Return")]
	public class Mst_Cly_Ret
	{
		/// <summary>
		/// Holds the seed rows; the static constructor replaces the empty array with the finished
		/// list.
		/// </summary>
		static Mst_Cly_Ret[] sMstInitialData;

		static Mst_Cly_Ret()
		{
			sMstInitialData = new Mst_Cly_Ret[0];

			List<Mst_Cly_Ret> aData = new List<Mst_Cly_Ret>();
			Mst_Cly_Ret aReturn = null;

			// Arguments are positional and must follow the constructor's order. After the four
			// dates, the eleven ints map in turn to First_Assmt through Dbl_Txn_Wo, so Socty_Type
			// gets 2 and both Dbl_Txn fields get 1, unlike their field defaults of 0. The last
			// four 2s go to the Cfd_CurLoss fields. Swapping two ints here shifts values into the
			// wrong properties without any error.
			aReturn = new Mst_Cly_Ret(1L,
					new DateTime(2008, 7, 31), new DateTime(2008, 7, 31),
					new DateTime(2008, 10, 31), new DateTime(2008, 10, 31),
					1, 1, 1, 1, 1, 1, 2, 0, 0, 1, 1,
					"Sample Signatory", "Proprietor",
					2, 2, 2, 2);
			aData.Add(aReturn);

			// ToArray fixes the seed set. Any later change to aData would not reach
			// sMstInitialData.
			sMstInitialData = aData.ToArray();
		}

		/// <summary>
		/// Returns the same static array on every call, not a copy, so changing an element changes
		/// the seed row for every caller.
		/// </summary>
		[InitialData]
		public static Mst_Cly_Ret[] InitialMstData
		{
			get
			{
				return sMstInitialData;
			}
		}

		/// <summary>
		/// The -1 default matches the NullValue given in Cust_Id's Data attribute.
		/// </summary>
		private long mCust_Id = -1L;
		/// <summary>
		/// All four due dates start as UtilsDate.DateBad and keep it until a constructor or setter
		/// assigns a real date.
		/// </summary>
		private DateTime mR_DueDt = UtilsDate.DateBad;
		private DateTime mA_DueDt = UtilsDate.DateBad;
		private DateTime mFbt_R_DueDt = UtilsDate.DateBad;
		private DateTime mFbt_A_DueDt = UtilsDate.DateBad;
		/// <summary>
		/// These defaults do not match the NullValue = 0 declared on the matching properties, so a
		/// new record and a null column can give different values.
		/// </summary>
		private int mFirst_Assmt = 1;
		private int mAss2Wlth_Tax = 1;
		private int mAccs_44AA = 1;
		private int mAud_44AB = 1;
		private int mPE_NonRes = 1;
		private int mPE_Res = 1;
		private int mSocty_Type = 0;
		private int mMrgnl_Rate = 0;
		private int mStk_V_Mthd = 0;
		private int mDbl_Txn_W = 0;
		private int mDbl_Txn_Wo = 0;
		private string mI_Name = "";
		private string mCapacity = "";
		/// <summary>
		/// The four Cfd_CurLoss fields default to 2, the same value the seed row passes.
		/// </summary>
		private int mCfd_CurLoss_Hp = 2;
		private int mCfd_CurLoss_Bp = 2;
		private int mCfd_CurLoss_St = 2;
		private int mCfd_CurLoss_Os = 2;

		/// <summary>
		/// Copies every argument as given. Nothing is checked, so null strings or dates outside any
		/// range are stored unchanged.
		/// </summary>
		public Mst_Cly_Ret(long pCust_Id, DateTime pR_DueDt, DateTime pA_DueDt,
				DateTime pFbt_R_DueDt, DateTime pFbt_A_DueDt,
				int pFirst_Assmt, int pAss2Wlth_Tax, int pAccs_44AA, int pAud_44AB,
				int pPE_NonRes, int pPE_Res, int pSocty_Type, int pMrgnl_Rate,
				int pStk_V_Mthd, int pDbl_Txn_W, int pDbl_Txn_Wo,
				string pI_Name, string pCapacity,
				int pCfd_CurLoss_Hp, int pCfd_CurLoss_Bp,
				int pCfd_CurLoss_St, int pCfd_CurLoss_Os)
		{
			mCust_Id = pCust_Id;
			mR_DueDt = pR_DueDt;
			mA_DueDt = pA_DueDt;
			mFbt_R_DueDt = pFbt_R_DueDt;
			mFbt_A_DueDt = pFbt_A_DueDt;
			mFirst_Assmt = pFirst_Assmt;
			mAss2Wlth_Tax = pAss2Wlth_Tax;
			mAccs_44AA = pAccs_44AA;
			mAud_44AB = pAud_44AB;
			mPE_NonRes = pPE_NonRes;
			mPE_Res = pPE_Res;
			mSocty_Type = pSocty_Type;
			mMrgnl_Rate = pMrgnl_Rate;
			mStk_V_Mthd = pStk_V_Mthd;
			mDbl_Txn_W = pDbl_Txn_W;
			mDbl_Txn_Wo = pDbl_Txn_Wo;
			mI_Name = pI_Name;
			mCapacity = pCapacity;
			mCfd_CurLoss_Hp = pCfd_CurLoss_Hp;
			mCfd_CurLoss_Bp = pCfd_CurLoss_Bp;
			mCfd_CurLoss_St = pCfd_CurLoss_St;
			mCfd_CurLoss_Os = pCfd_CurLoss_Os;
		}

		/// <summary>
		/// Leaves every field at its initializer default: id -1, DateBad dates, the int defaults
		/// above and empty strings.
		/// </summary>
		public Mst_Cly_Ret()
		{
		}

		/// <summary>
		/// This is the key column and refers to Mst_Cly_Off, with no cascade on update or delete.
		/// It is left out of CSV, and its text box never pushes edits back to the data source.
		/// </summary>
		[CsvIgnore]
		[Column(Key = true)]
		[Data(20, NullValue = -1L)]
		[TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[Reference(typeof(Mst_Cly_Off), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction)]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}

		[CsvIgnore]
		[CsData(IncludeInQueryBuilding = false)]
		[Data]
		[Column(NotNull = false)]
		public DateTime R_DueDt
		{
			get { return mR_DueDt; }
			set { mR_DueDt = value; }
		}

		/// <summary>
		/// The string form of R_DueDt. The getter formats with UtilsDate.DateToString, and the
		/// setter parses with StringToDate and assigns through R_DueDt, so both views share
		/// mR_DueDt. It is kept out of migration, which handles the DateTime column.
		/// </summary>
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[MigrationIgnore]
		public string R_DueDt_Str
		{
			get { return UtilsDate.DateToString(R_DueDt); }
			set { R_DueDt = UtilsDate.StringToDate(value); }
		}

		/// <summary>
		/// Left out of CSV but exposed to CsData under the alias "It.Due.Dt". R_DueDt and
		/// Fbt_R_DueDt, by contrast, are excluded from query building.
		/// </summary>
		[Column(NotNull = false)]
		[Data]
		[CsData(Alias = "It.Due.Dt")]
		[CsvIgnore]
		public DateTime A_DueDt
		{
			get { return mA_DueDt; }
			set { mA_DueDt = value; }
		}

		/// <summary>
		/// Writes through to A_DueDt with the same conversion as R_DueDt_Str.
		/// </summary>
		[MigrationIgnore]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string A_DueDt_Str
		{
			get { return UtilsDate.DateToString(A_DueDt); }
			set { A_DueDt = UtilsDate.StringToDate(value); }
		}

		[CsvIgnore]
		[Column(NotNull = false)]
		[Data]
		[CsData(IncludeInQueryBuilding = false)]
		public DateTime Fbt_R_DueDt
		{
			get { return mFbt_R_DueDt; }
			set { mFbt_R_DueDt = value; }
		}

		/// <summary>
		/// Writes through to Fbt_R_DueDt with the same conversion as R_DueDt_Str.
		/// </summary>
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[MigrationIgnore]
		public string Fbt_R_DueDt_Str
		{
			get { return UtilsDate.DateToString(Fbt_R_DueDt); }
			set { Fbt_R_DueDt = UtilsDate.StringToDate(value); }
		}

		/// <summary>
		/// Has the alias "Fbt.Due.Dt" and is the only FBT date included in query building.
		/// </summary>
		[CsData(Alias = "Fbt.Due.Dt")]
		[CsvIgnore]
		[Data]
		[Column(NotNull = false)]
		public DateTime Fbt_A_DueDt
		{
			get { return mFbt_A_DueDt; }
			set { mFbt_A_DueDt = value; }
		}

		/// <summary>
		/// Writes through to Fbt_A_DueDt with the same conversion as R_DueDt_Str.
		/// </summary>
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[MigrationIgnore]
		public string Fbt_A_DueDt_Str
		{
			get { return UtilsDate.DateToString(Fbt_A_DueDt); }
			set { Fbt_A_DueDt = UtilsDate.StringToDate(value); }
		}

		/// <summary>
		/// The int settings from here through Dbl_Txn_Wo are edited in combo boxes and stored with
		/// width 1. They differ only in alias, display width and whether they join query building.
		/// </summary>
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[CsData(Alias = "1stAssmt", DisplayWidth = 8)]
		[Data(1, NullValue = 0)]
		public int First_Assmt
		{
			get { return mFirst_Assmt; }
			set { mFirst_Assmt = value; }
		}

		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[CsData(Alias = "Wlth.Tax", DisplayWidth = 8)]
		[Column(NotNull = false)]
		[Data(1, NullValue = 0)]
		public int Ass2Wlth_Tax
		{
			get { return mAss2Wlth_Tax; }
			set { mAss2Wlth_Tax = value; }
		}

		[Column(NotNull = false)]
		[CsData(DisplayWidth = 8)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Data(1, NullValue = 0)]
		public int Accs_44AA
		{
			get { return mAccs_44AA; }
			set { mAccs_44AA = value; }
		}

		[CsData(DisplayWidth = 8)]
		[Data(1, NullValue = 0)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		public int Aud_44AB
		{
			get { return mAud_44AB; }
			set { mAud_44AB = value; }
		}

		[Column(NotNull = false)]
		[CsData(DisplayWidth = 8)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Data(1, NullValue = 0)]
		public int PE_NonRes
		{
			get { return mPE_NonRes; }
			set { mPE_NonRes = value; }
		}

		[CsData(DisplayWidth = 8)]
		[Column(NotNull = false)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Data(1, NullValue = 0)]
		public int PE_Res
		{
			get { return mPE_Res; }
			set { mPE_Res = value; }
		}

		[Data(1, NullValue = 0)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[CsData(DisplayWidth = 8)]
		[Column(NotNull = false)]
		public int Socty_Type
		{
			get { return mSocty_Type; }
			set { mSocty_Type = value; }
		}

		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[CsData(DisplayWidth = 8)]
		[Data(1, NullValue = 0)]
		[Column(NotNull = false)]
		public int Mrgnl_Rate
		{
			get { return mMrgnl_Rate; }
			set { mMrgnl_Rate = value; }
		}

		[Data(1, NullValue = 0)]
		[CsData(DisplayWidth = 7)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		public int Stk_V_Mthd
		{
			get { return mStk_V_Mthd; }
			set { mStk_V_Mthd = value; }
		}

		/// <summary>
		/// Dbl_Txn_W and Dbl_Txn_Wo are the only int settings in this group that are kept out of
		/// query building.
		/// </summary>
		[CsData(DisplayWidth = 7, IncludeInQueryBuilding = false)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Data(1, NullValue = 0)]
		[Column(NotNull = false)]
		public int Dbl_Txn_W
		{
			get { return mDbl_Txn_W; }
			set { mDbl_Txn_W = value; }
		}

		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[CsData(DisplayWidth = 7, IncludeInQueryBuilding = false)]
		[Data(1, NullValue = 0)]
		public int Dbl_Txn_Wo
		{
			get { return mDbl_Txn_Wo; }
			set { mDbl_Txn_Wo = value; }
		}

		/// <summary>
		/// The 50 in Data is a declared width only. Neither the setter nor the constructor enforces
		/// it.
		/// </summary>
		[Data(50, NullValue = "")]
		[TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[CsData(Alias = "I (Name)")]
		public string I_Name
		{
			get { return mI_Name; }
			set { mI_Name = value; }
		}

		/// <summary>
		/// Declared width is 20 and, as with I_Name, nothing here enforces it.
		/// </summary>
		[TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Data(20, NullValue = "")]
		[Column(NotNull = false)]
		public string Capacity
		{
			get { return mCapacity; }
			set { mCapacity = value; }
		}

		/// <summary>
		/// All four Cfd_CurLoss properties are kept out of CSV and out of query building. They
		/// default to 2 and map a null column to 0.
		/// </summary>
		[CsData(IncludeInQueryBuilding = false)]
		[CsvIgnore]
		[Data(1, NullValue = 0)]
		[Column(NotNull = false)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Cfd_CurLoss_Hp
		{
			get { return mCfd_CurLoss_Hp; }
			set { mCfd_CurLoss_Hp = value; }
		}

		[CsData(IncludeInQueryBuilding = false)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[CsvIgnore]
		[Data(1, NullValue = 0)]
		[Column(NotNull = false)]
		public int Cfd_CurLoss_Bp
		{
			get { return mCfd_CurLoss_Bp; }
			set { mCfd_CurLoss_Bp = value; }
		}

		[Column(NotNull = false)]
		[CsData(IncludeInQueryBuilding = false)]
		[Data(1, NullValue = 0)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[CsvIgnore]
		public int Cfd_CurLoss_St
		{
			get { return mCfd_CurLoss_St; }
			set { mCfd_CurLoss_St = value; }
		}

		[CsData(IncludeInQueryBuilding = false)]
		[Column(NotNull = false)]
		[CsvIgnore]
		[Data(1, NullValue = 0)]
		[ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Cfd_CurLoss_Os
		{
			get { return mCfd_CurLoss_Os; }
			set { mCfd_CurLoss_Os = value; }
		}
	}
}
