/*
 * Maps the one Fa_Cly_Misc row per customer and year, registered under IT0809. It holds company,
 * CA and signing details, three integer options, and two captions that each have a current and a
 * previous amount. The key is Cust_Id and Year_CN, and Cust_Id references Mst_Cly_Off, refusing
 * deletion of a referenced row. Migration ties the class to cs_Fa.Library0708.Fa_Cly_Misc, and
 * MigrationIgnore keeps Sign_Date_Str out of migration, as it only re-expresses Sign_Date as text.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.forms;
using tattva2.sql;


using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

namespace BrileNex.Fa0809.Data
{
	[Serializable, Migration(typeof(cs_Fa.Library0708.Fa_Cly_Misc)), Table(typeof(IT0809), Name= "Fa_Cly_Misc")]
	public class Fa_Cly_Misc: iCustId
	{

		private long mCust_Id = -1;
		private int mYear_CN = 1;
		
		private string mCo_Name = "";
		private string mCo_Dsgntn = "";
		private string mCA_Name = "";
		private string mCA_Addrs = "";
		private string mCA_Dsgntn = "";
		private string mCA_MmbrShip_No = "";

		/// <summary>
		/// PL_Headg starts at 2 and the two _YN flags start at 1. Their Data attributes give no
		/// NullValue, unlike most other columns here.
		/// </summary>
		private int mPL_Headg = 2;
		private int mMisc_Woff_YN = 1;
		private int mNote_Line_YN = 1;

		/// <summary>
		/// Starts at UtilsDate.DateBad, which Sign_Date_Str turns into text through
		/// UtilsDate.DateToString.
		/// </summary>
		private DateTime mSign_Date = UtilsDate.DateBad;
		
		private string mSign_Place = "";
		private string mSign_Person = "";
		
		private string mAth_Cap1 = "";
		private double mAth_Cap1_Cur = 0;
		private double mAth_Cap1_Prv = 0;				 
		private string mAth_Cap2 = "";
		private double mAth_Cap2_Cur = 0;
		private double mAth_Cap2_Prv = 0;
		
		public Fa_Cly_Misc()
		{

		}

		#region key ---
		/// <summary>
		/// Unlike the other tables here, this Cust_Id references Mst_Cly_Off. Fa_Cly_Group's
		/// Cust_Id and Year_CN in turn reference this class.
		/// </summary>
		[TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(20, NullValue = -1L), Column(Key = true, NotNull = true), Reference(typeof(Mst_Cly_Off), Update = RefUpdate.Never, Delete = RefDelete.RefuseToDelete)]
		public long Cust_Id
		{
			get {return mCust_Id;}
			set {mCust_Id = value;}
		}

		/// <summary>
		/// A key column without NotNull or a Reference, and its Data(1) has no NullValue.
		/// </summary>
		[Column(Key = true), Data(1), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Year_CN
		{
			get {return mYear_CN;}
			set {mYear_CN = value;}
		}
		#endregion

		#region other cols---
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(50, NullValue = "")]
		public string Co_Name
		{
			get { return mCo_Name; }
			set { mCo_Name = value; }
		}

		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(25, NullValue = "")]
		public string Co_Dsgntn
		{
			get { return mCo_Dsgntn; }
			set { mCo_Dsgntn = value; }
		}

		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(50,NullValue = "")]
		public string CA_Name
		{
			get { return mCA_Name; }
			set { mCA_Name = value; }
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(150, NullValue = "")]
		public string CA_Addrs
		{
			get { return mCA_Addrs; }
			set { mCA_Addrs = value; }
		}

		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(25, NullValue = "")]
		public string CA_Dsgntn
		{
			get{return mCA_Dsgntn;}
			set {mCA_Dsgntn = value;}
		}
		[Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, NullValue = "")]
		public string CA_MmbrShip_No
		{
			get{return mCA_MmbrShip_No;}
			set {mCA_MmbrShip_No = value;}
		}

		/// <summary>
		/// The three integer options are combo-box columns with NotNull set and width 1.
		/// </summary>
		[Column(NotNull = true), ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(1)]
		public int PL_Headg
		{get {return mPL_Headg;} set {mPL_Headg = value;}}

		[Column(NotNull = true), ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(1)]
		public int Misc_Woff_YN
		{get {return mMisc_Woff_YN;} set {mMisc_Woff_YN = value;}}

		[Column(NotNull = true), ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(1)]
		public int Note_Line_YN
		{get {return mNote_Line_YN;} set {mNote_Line_YN = value;}}

		[Column(NotNull = false), Data]
		public DateTime Sign_Date
		{
			get {return mSign_Date;}
			set {mSign_Date = value;}
		}
		/// <summary>
		/// Has no Column or Data attribute, so only Sign_Date is stored. Setting the text replaces
		/// Sign_Date with whatever UtilsDate.StringToDate returns.
		/// </summary>
		[MigrationIgnore, TextBox(DataUpdate= DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Sign_Date_Str
		{
			get {return UtilsDate.DateToString(Sign_Date);}
			set {Sign_Date = UtilsDate.StringToDate(value);}
		}

		/// <summary>
		/// Sign_Place and Sign_Person use Column without NotNull, with widths 20 and 50 and an
		/// empty string as their null value.
		/// </summary>
		[Column, Data(20,NullValue = ""), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Sign_Place
		{
			get {return mSign_Place;}
			set {mSign_Place = value;}
		}

		[Column, Data(50,NullValue = ""), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Sign_Person
		{
			get {return mSign_Person;}
			set {mSign_Person = value;}
		}

		/// <summary>
		/// Ath_Cap1 and Ath_Cap2 are 100-character captions. Each is followed by a current and a
		/// previous amount of width 15 with 2 decimals and 0 as the null value.
		/// </summary>
		[Column(NotNull = false), Data(100, NullValue = ""), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Ath_Cap1
		{
			get {return mAth_Cap1;}
			set {mAth_Cap1 = value;}
		}
		[Column(NotNull = false), Data(15, Decimals = 2, NullValue = 0d), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Ath_Cap1_Cur
		{
			get {return mAth_Cap1_Cur;}
			set {mAth_Cap1_Cur = value;}
		}

		[Column(NotNull = false), Data(15, Decimals = 2, NullValue = 0d), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Ath_Cap1_Prv
		{
			get {return mAth_Cap1_Prv;}
			set {mAth_Cap1_Prv = value;}
		}

		[Column(NotNull = false), Data(100, NullValue = ""), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Ath_Cap2
		{
			get {return mAth_Cap2;}
			set {mAth_Cap2 = value;}
		}

		[Column(NotNull = false), Data(15, Decimals = 2, NullValue = 0d), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Ath_Cap2_Cur
		{
			get {return mAth_Cap2_Cur;}
			set {mAth_Cap2_Cur = value;}
		}

		
		[Column(NotNull = false), Data(15, Decimals = 2, NullValue = 0d), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Ath_Cap2_Prv
		{
			get {return mAth_Cap2_Prv;}
			set {mAth_Cap2_Prv = value;}
		}
		#endregion
	}
}
