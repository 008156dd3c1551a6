/*
 * Holds one row of the Tds_MstDdctr table as a plain serializable object whose properties are each
 * backed by a private field with an initial value, so a new instance starts in a known state
 * before anything is loaded into it. The tattva2 attributes on the properties record the column
 * key, width, null value and form control for each column, for other code to read; nothing in this
 * class reads them. The only logic is in RAddrs, which joins two stored fields into one address
 * string, and in the _Str properties, which convert their paired DateTime through UtilsDate in
 * both directions. Cust_Id is the key and references Mst_Cly_Off, with cascading update and
 * delete.
 */
namespace BrileNex.eTds0809.Data
	{
	using System;

	using BrileNex.ITax0809.Data;
	using BrileNex.Apps0809.Library;

	using tattva2;
	using tattva2.sql;
	using tattva2.forms;

	/// <summary>
	/// Serializable is the standard .NET marker. Every field declared below is a long, an int, a
	/// string or a DateTime, so serializing an instance needs no extra handling. The Table
	/// attribute ties the class to the name Tds_MstDdctr together with the IT0809 type.
	/// </summary>
	[Serializable]
	[Table( typeof(BrileNex.ITax0809.Data.IT0809),
		Name="Tds_MstDdctr"
	)]
	
	public class Tds_MstDdctr
		{
		#region Constructors
		/// <summary>
		/// The body is empty, so every starting value comes from the field initializers, which run
		/// before it. Code added here sees those defaults already in place: for example, Cust_Id is
		/// already -1 and each receipt date is already UtilsDate.DateBad.
		/// </summary>
		public Tds_MstDdctr()
			{
			}
		#endregion Constructors
		#region Column Attributes
		//---------------------------[ column attributes ]-------------------
		[Column(Key=true)]
		[Data( 20, NullValue=(long)(-1))]
		[Reference(	typeof(BrileNex.ITax0809.Data.Mst_Cly_Off), 
						Update=RefUpdate.Cascade, 
						Delete=RefDelete.Cascade)]
		public long Cust_Id
			{
			// This is the key column, declared as a reference to Mst_Cly_Off that cascades on both
			// update and delete of the referenced row. The getter and setter pass the value
			// through unchanged, and no check is made on its sign or range.
			get{ return mCust_Id; }
			set{ mCust_Id = value; }
			}
		/// <summary>
		/// Starts at -1, the same value the Data attribute declares as NullValue, so an instance
		/// whose key was never set carries that null marker rather than 0.
		/// </summary>
		long mCust_Id = -1L;


		/// <summary>
		/// Ddctr_Type is the only column in the class marked NotNull=true, and its Data attribute
		/// gives a width of 1 with no NullValue.
		/// </summary>
		[Data( 1)]
		[ComboBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Column( NotNull=true)]
		public int Ddctr_Type
			{
			// DataSourceUpdateMode.Never appears on every TextBox and ComboBox attribute in this
			// class. It is the WinForms mode in which a binding does not write control edits back
			// to the property by itself. Every control attribute here also names the same help
			// file.
			get{ return mDdctr_Type; }
			set{ mDdctr_Type = value; }
			}
		/// <summary>
		/// Defaults to 2, so this non-null column already holds a value before any choice is made
		/// in the combo box.
		/// </summary>
		int mDdctr_Type = 2;

		////BRANCH
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string Ddctr_Brnch_Div
			{
			// Free text up to 50 wide. The field initializer and the declared NullValue are the
			// same, so callers cannot tell an unset value from a stored null.
			get{ return mDdctr_Brnch_Div; }
			set{ mDdctr_Brnch_Div = value; }
			}
		string mDdctr_Brnch_Div = "";

		///HEAD AND BRANCH OFFICE AS ON
		///(As on date, if branch/division)
		[Column( NotNull = false)]
		[Data( 50, NullValue="")]
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Ddctr_DrwanOn
			{
			// Stored as a 50-wide string, not as a DateTime, so no date parsing happens here and
			// whatever text is entered is kept as it is. Unlike the receipt dates below, it has no
			// _Str companion.
			get{ return mDdctr_DrwanOn; }
			set{ mDdctr_DrwanOn = value; }
			}
		string mDdctr_DrwanOn = "";

		/// <summary>
		/// A combo-box integer of width 1. The declared NullValue is 0 but the field starts at 1,
		/// so a newly built instance does not hold the null marker for this column.
		/// </summary>
		[Column( NotNull = false)]
		[Data( 1, NullValue=(int)0)]
		[ComboBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public int  Ddctr_AddrsChng    
			{
			get{ return mDdctr_AddrsChng; }
			set{ mDdctr_AddrsChng = value; }
			}
		int mDdctr_AddrsChng = 1;


		/// <summary>
		/// RspnsblDdctr_Nm, RDdctr_Father_Nm and RDdctr_Dsgntn share the same 50-wide text
		/// settings. None of the setters trims or validates its input.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RspnsblDdctr_Nm
					{
					get{ return mRspnsblDdctr_Nm; }
					set{ mRspnsblDdctr_Nm = value; }
					}
		string mRspnsblDdctr_Nm = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Father_Nm
			{
			get{ return mRDdctr_Father_Nm; }
			set{ mRDdctr_Father_Nm = value; }
			}
		string mRDdctr_Father_Nm = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Dsgntn
			{
			get{ return mRDdctr_Dsgntn; }
			set{ mRDdctr_Dsgntn = value; }
			}
		string mRDdctr_Dsgntn = "";

		/// <summary>
		/// RDdctr_Addrs1 is 140 wide, against 50 for Addrs2 to Addrs4. It is the only address line
		/// that RAddrs reads.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 140, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Addrs1
			{
			get{ return mRDdctr_Addrs1; }
			set{ mRDdctr_Addrs1 = value; }
			}
		string mRDdctr_Addrs1 = "";

		/// <summary>
		/// Addrs2, Addrs3 and Addrs4 have identical attributes and differ only in name. None of
		/// them feeds RAddrs, so text stored in them never appears in that combined string.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Addrs2
			{
			get{ return mRDdctr_Addrs2; }
			set{ mRDdctr_Addrs2 = value; }
			}
		string mRDdctr_Addrs2 = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Addrs3
			{
			get{ return mRDdctr_Addrs3; }
			set{ mRDdctr_Addrs3 = value; }
			}
		string mRDdctr_Addrs3 = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Addrs4
			{
			get{ return mRDdctr_Addrs4; }
			set{ mRDdctr_Addrs4 = value; }
			}
		string mRDdctr_Addrs4 = "";

		/// <summary>
		/// City is 25 wide and is the second input to RAddrs, which appends it only when it has
		/// content.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 25, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_City
			{
			get{ return mRDdctr_City; }
			set{ mRDdctr_City = value; }
			}
		string mRDdctr_City = "";

		/// <summary>
		/// The state is held as an int chosen from a combo box, with a Data width of 3. It starts
		/// at 0, equal to its NullValue, so an unset state is stored as the null marker.
		/// </summary>
		[Data( 3, NullValue=(int)0)]
		[ComboBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Column( NotNull = false)]
		public int RDdctr_State
			{
			get{ return mRDdctr_State; }
			set{ mRDdctr_State = value; }
			}
		int mRDdctr_State = 0;

		/// <summary>
		/// Pin is kept as a 6-wide string rather than a number, so leading zeros survive and no
		/// numeric parsing takes place in this class.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 6, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Pin
			{
			get{ return mRDdctr_Pin; }
			set{ mRDdctr_Pin = value; }
			}
		string mRDdctr_Pin = "";

		/// <summary>
		/// Uses the same pattern as Ddctr_AddrsChng: width 1, NullValue 0 and a starting value of
		/// 1, so a fresh instance holds 1 here and not the null marker.
		/// </summary>
		[Data( 1, NullValue=(int)0)]
		[ComboBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Column( NotNull = false)]
		public int RDdctr_AddrsChng
			{
			get{ return mRDdctr_AddrsChng; }
			set{ mRDdctr_AddrsChng = value; }
			}
		int mRDdctr_AddrsChng = 1;

		/// <summary>
		/// StdCd is 9 wide, and the two telephone columns and the fax column after it are 15 wide.
		/// All are held as text, so leading zeros and separators are stored exactly as entered.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 9, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_StdCd
			{
			get{ return mRDdctr_StdCd; }
			set{ mRDdctr_StdCd = value; }
			}
		string mRDdctr_StdCd = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Tel1
			{
			get{ return mRDdctr_Tel1; }
			set{ mRDdctr_Tel1 = value; }
			}
		string mRDdctr_Tel1 = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Tel2
			{
			get{ return mRDdctr_Tel2; }
			set{ mRDdctr_Tel2 = value; }
			}
		string mRDdctr_Tel2 = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Fax
			{
			get{ return mRDdctr_Fax; }
			set{ mRDdctr_Fax = value; }
			}
		string mRDdctr_Fax = "";

		/// <summary>
		/// Email1 and Email2 are 50-wide text columns. The setters accept any string, with no
		/// format check.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Email1
			{
			get{ return mRDdctr_Email1; }
			set{ mRDdctr_Email1 = value; }
			}
		string mRDdctr_Email1 = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 50, NullValue="")]
		[Column( NotNull = false)]
		public string RDdctr_Email2
			{
			get{ return mRDdctr_Email2; }
			set{ mRDdctr_Email2 = value; }
			}
		string mRDdctr_Email2 = "";

		///TDS - CIRCLE
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 25, NullValue="")]
		[Column( NotNull = false)]
		public string Ddctr_Tds_Circle
			{
			// Ddctr_Tds_Circle is 25-wide free text with the same control settings as the contact
			// fields.
			get{ return mDdctr_Tds_Circle; }
			set{ mDdctr_Tds_Circle = value; }
			}
		string mDdctr_Tds_Circle = ""; 

		///REMARKS
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 150, NullValue="")]
		[Column( NotNull = false)]
		public string Ddctr_Remarks
			{
			// At 150, Ddctr_Remarks is the widest string column in the class, ahead of
			// RDdctr_Addrs1 at 140.
			get{ return mDdctr_Remarks; }
			set{ mDdctr_Remarks = value; }
			}
		string mDdctr_Remarks = "";

		/// <summary>
		/// A read-only value computed on every get from RDdctr_Addrs1 and RDdctr_City. It has no
		/// backing field and none of the Column, Data or control attributes that the stored
		/// properties carry.
		/// </summary>
		public string RAddrs
			{
			get
				{
				// A space and the city are appended only when UtilsString.HasContent(RDdctr_City)
				// is true. For example, Addrs1 "12 Park Road" with City "Springfield" gives "12
				// Park Road Springfield", and with City empty the result is just "12 Park Road".
				// If Addrs1 is null, C# concatenation treats it as empty, so the result is "
				// Springfield" with a leading space.
				return RDdctr_Addrs1 + ( UtilsString.HasContent(RDdctr_City)?  " " + RDdctr_City : "");
				}
			}

		#endregion Column Attributes

		#region 24 : ReceiptNos, DbtTransfer numbers and dates

		//-----------  Q 1   24 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo24_Org
			{
			// This is the first of 32 receipt groups. Regions 24, 26, 27 and 27e each hold an Org
			// set and a Rvs set for Q1 to Q4, and every group is a 15-wide receipt number, a
			// DateTime and a _Str text view of that date. The groups differ only in their names,
			// so a change to the layout has to be repeated in all 32 to keep them alike.
			get{ return mQ1_RcptNo24_Org; }
			set{ mQ1_RcptNo24_Org = value; }
			}
		string mQ1_RcptNo24_Org = "";


		/// <summary>
		/// The date carries a bare Data attribute with no width or NullValue, unlike the string
		/// columns, and it has no control attribute. The TextBox attribute sits on
		/// Q1_RcptDt24_Org_Str instead.
		/// </summary>
		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt24_Org
			{
			get{ return mQ1_RcptDt24_Org; }
			set{ mQ1_RcptDt24_Org = value; }
			}
		/// <summary>
		/// Starts at UtilsDate.DateBad rather than default(DateTime), so an unset receipt date
		/// holds the bad-date value that UtilsDate defines. Every receipt date field in this class
		/// is initialized the same way.
		/// </summary>
		DateTime mQ1_RcptDt24_Org = UtilsDate.DateBad; 

		/// <summary>
		/// The text form of Q1_RcptDt24_Org. It has no field of its own and no Column or Data
		/// attribute, and both reading and writing go through the DateTime property, so the two
		/// always agree.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt24_Org_Str
			{
			// Formatting is left entirely to UtilsDate.DateToString, including how the DateBad
			// starting value is shown.
			get{ return UtilsDate.DateToString( Q1_RcptDt24_Org); } 
			// Setting parses through UtilsDate.StringToDate and overwrites the stored date at
			// once. Whatever that helper returns for unparsable text is stored without any further
			// check here.
			set{ Q1_RcptDt24_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   24 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo24_Org
			{
			// Q2 of region 24 Org follows the same pattern as Q1: a 15-wide number, a DateTime
			// starting at DateBad, and a _Str view that converts through UtilsDate.
			get{ return mQ2_RcptNo24_Org; }
			set{ mQ2_RcptNo24_Org = value; }
			}
		string mQ2_RcptNo24_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt24_Org
			{
			get{ return mQ2_RcptDt24_Org; }
			set{ mQ2_RcptDt24_Org = value; }
			}
		DateTime mQ2_RcptDt24_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt24_Org_Str
			{
			// Like every _Str getter, this formats the stored date on each read rather than
			// caching the text.
			get{ return UtilsDate.DateToString( Q2_RcptDt24_Org); } 
			set{ Q2_RcptDt24_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   24 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo24_Org
			{
			// Q3 of region 24 Org, laid out the same way as Q1 and Q2.
			get{ return mQ3_RcptNo24_Org; }
			set{ mQ3_RcptNo24_Org = value; }
			}
		string mQ3_RcptNo24_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt24_Org
			{
			get{ return mQ3_RcptDt24_Org; }
			set{ mQ3_RcptDt24_Org = value; }
			}
		DateTime mQ3_RcptDt24_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt24_Org_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt24_Org); } 
			set{ Q3_RcptDt24_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   24 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo24_Org
			{
			// Q4 of region 24 Org, the last Org group in this region.
			get{ return mQ4_RcptNo24_Org; }
			set{ mQ4_RcptNo24_Org = value; }
			}
		string mQ4_RcptNo24_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt24_Org
			{
			get{ return mQ4_RcptDt24_Org; }
			set{ mQ4_RcptDt24_Org = value; }
			}
		DateTime mQ4_RcptDt24_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt24_Org_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt24_Org); } 
			set{ Q4_RcptDt24_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 1   24 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo24_Rvs
			{
			// The Rvs set of region 24 repeats the Org layout with its own fields, so the Org and
			// Rvs values for the same Q never share storage and can be set independently.
			get{ return mQ1_RcptNo24_Rvs; }
			set{ mQ1_RcptNo24_Rvs = value; }
			}
		string mQ1_RcptNo24_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt24_Rvs
			{
			get{ return mQ1_RcptDt24_Rvs; }
			set{ mQ1_RcptDt24_Rvs = value; }
			}
		/// <summary>
		/// Like the Org dates, this starts at UtilsDate.DateBad, so an Rvs date that was never
		/// entered looks the same as an unset Org date.
		/// </summary>
		DateTime mQ1_RcptDt24_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt24_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt24_Rvs); } 
			// Writing the text view replaces Q1_RcptDt24_Rvs directly; Q1_RcptDt24_Org is not
			// touched.
			set{ Q1_RcptDt24_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   24 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo24_Rvs
			{
			get{ return mQ2_RcptNo24_Rvs; }
			set{ mQ2_RcptNo24_Rvs = value; }
			}
		string mQ2_RcptNo24_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt24_Rvs
			{
			get{ return mQ2_RcptDt24_Rvs; }
			set{ mQ2_RcptDt24_Rvs = value; }
			}
		DateTime mQ2_RcptDt24_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt24_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt24_Rvs); } 
			set{ Q2_RcptDt24_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   24 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo24_Rvs
			{
			get{ return mQ3_RcptNo24_Rvs; }
			set{ mQ3_RcptNo24_Rvs = value; }
			}
		string mQ3_RcptNo24_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt24_Rvs
			{
			get{ return mQ3_RcptDt24_Rvs; }
			set{ mQ3_RcptDt24_Rvs = value; }
			}
		DateTime mQ3_RcptDt24_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt24_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt24_Rvs); } 
			set{ Q3_RcptDt24_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   24 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo24_Rvs
			{
			get{ return mQ4_RcptNo24_Rvs; }
			set{ mQ4_RcptNo24_Rvs = value; }
			}
		string mQ4_RcptNo24_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt24_Rvs
			{
			get{ return mQ4_RcptDt24_Rvs; }
			set{ mQ4_RcptDt24_Rvs = value; }
			}
		DateTime mQ4_RcptDt24_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt24_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt24_Rvs); } 
			set{ Q4_RcptDt24_Rvs = UtilsDate.StringToDate(value);}			
			}

		#endregion
		#region 26 numbers and dates
		//-----------  Q 1   26 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo26_Org
			{
			// Region 26 repeats region 24: eight groups, Org then Rvs, for Q1 to Q4, with the same
			// widths and the same DateBad starting dates.
			get{ return mQ1_RcptNo26_Org; }
			set{ mQ1_RcptNo26_Org = value; }
			}
		string mQ1_RcptNo26_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt26_Org
			{
			get{ return mQ1_RcptDt26_Org; }
			set{ mQ1_RcptDt26_Org = value; }
			}
		DateTime mQ1_RcptDt26_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt26_Org_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt26_Org); } 
			// The setter converts through StringToDate exactly as in region 24, with nothing
			// specific to region 26.
			set{ Q1_RcptDt26_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   26 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo26_Org
			{
			get{ return mQ2_RcptNo26_Org; }
			set{ mQ2_RcptNo26_Org = value; }
			}
		string mQ2_RcptNo26_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt26_Org
			{
			get{ return mQ2_RcptDt26_Org; }
			set{ mQ2_RcptDt26_Org = value; }
			}
		DateTime mQ2_RcptDt26_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt26_Org_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt26_Org); } 
			set{ Q2_RcptDt26_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   26 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo26_Org
			{
			get{ return mQ3_RcptNo26_Org; }
			set{ mQ3_RcptNo26_Org = value; }
			}
		string mQ3_RcptNo26_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt26_Org
			{
			get{ return mQ3_RcptDt26_Org; }
			set{ mQ3_RcptDt26_Org = value; }
			}
		DateTime mQ3_RcptDt26_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt26_Org_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt26_Org); } 
			set{ Q3_RcptDt26_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   26 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo26_Org
			{
			get{ return mQ4_RcptNo26_Org; }
			set{ mQ4_RcptNo26_Org = value; }
			}
		string mQ4_RcptNo26_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt26_Org
			{
			get{ return mQ4_RcptDt26_Org; }
			set{ mQ4_RcptDt26_Org = value; }
			}
		DateTime mQ4_RcptDt26_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt26_Org_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt26_Org); } 
			set{ Q4_RcptDt26_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 1   26 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo26_Rvs
			{
			// The Rvs set of region 26 begins here, kept apart from the Org fields in the same way
			// as in region 24.
			get{ return mQ1_RcptNo26_Rvs; }
			set{ mQ1_RcptNo26_Rvs = value; }
			}
		string mQ1_RcptNo26_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt26_Rvs
			{
			get{ return mQ1_RcptDt26_Rvs; }
			set{ mQ1_RcptDt26_Rvs = value; }
			}
		DateTime mQ1_RcptDt26_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt26_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt26_Rvs); } 
			set{ Q1_RcptDt26_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   26 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo26_Rvs
			{
			get{ return mQ2_RcptNo26_Rvs; }
			set{ mQ2_RcptNo26_Rvs = value; }
			}
		string mQ2_RcptNo26_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt26_Rvs
			{
			get{ return mQ2_RcptDt26_Rvs; }
			set{ mQ2_RcptDt26_Rvs = value; }
			}
		DateTime mQ2_RcptDt26_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt26_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt26_Rvs); } 
			set{ Q2_RcptDt26_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   26 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo26_Rvs
			{
			get{ return mQ3_RcptNo26_Rvs; }
			set{ mQ3_RcptNo26_Rvs = value; }
			}
		string mQ3_RcptNo26_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt26_Rvs
			{
			get{ return mQ3_RcptDt26_Rvs; }
			set{ mQ3_RcptDt26_Rvs = value; }
			}
		DateTime mQ3_RcptDt26_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt26_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt26_Rvs); } 
			set{ Q3_RcptDt26_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   26 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo26_Rvs
			{
			get{ return mQ4_RcptNo26_Rvs; }
			set{ mQ4_RcptNo26_Rvs = value; }
			}
		string mQ4_RcptNo26_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt26_Rvs
			{
			get{ return mQ4_RcptDt26_Rvs; }
			set{ mQ4_RcptDt26_Rvs = value; }
			}
		DateTime mQ4_RcptDt26_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt26_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt26_Rvs); } 
			set{ Q4_RcptDt26_Rvs = UtilsDate.StringToDate(value);}			
			}

		#endregion 
		#region 27 numbers and dates
		//-----------  Q 1   27 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo27_Org
			{
			// Region 27 again holds the eight Org and Rvs groups for Q1 to Q4, with the same
			// attributes as regions 24 and 26.
			get{ return mQ1_RcptNo27_Org; }
			set{ mQ1_RcptNo27_Org = value; }
			}
		string mQ1_RcptNo27_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt27_Org
			{
			get{ return mQ1_RcptDt27_Org; }
			set{ mQ1_RcptDt27_Org = value; }
			}
		DateTime mQ1_RcptDt27_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt27_Org_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt27_Org); } 
			// As elsewhere, assigning the text writes straight through to Q1_RcptDt27_Org, and the
			// number column beside it is left unchanged.
			set{ Q1_RcptDt27_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   27 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo27_Org
			{
			get{ return mQ2_RcptNo27_Org; }
			set{ mQ2_RcptNo27_Org = value; }
			}
		string mQ2_RcptNo27_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt27_Org
			{
			get{ return mQ2_RcptDt27_Org; }
			set{ mQ2_RcptDt27_Org = value; }
			}
		DateTime mQ2_RcptDt27_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt27_Org_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt27_Org); } 
			set{ Q2_RcptDt27_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   27 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo27_Org
			{
			get{ return mQ3_RcptNo27_Org; }
			set{ mQ3_RcptNo27_Org = value; }
			}
		string mQ3_RcptNo27_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt27_Org
			{
			get{ return mQ3_RcptDt27_Org; }
			set{ mQ3_RcptDt27_Org = value; }
			}
		DateTime mQ3_RcptDt27_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt27_Org_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt27_Org); } 
			set{ Q3_RcptDt27_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   27 : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo27_Org
			{
			get{ return mQ4_RcptNo27_Org; }
			set{ mQ4_RcptNo27_Org = value; }
			}
		string mQ4_RcptNo27_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt27_Org
			{
			get{ return mQ4_RcptDt27_Org; }
			set{ mQ4_RcptDt27_Org = value; }
			}
		DateTime mQ4_RcptDt27_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt27_Org_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt27_Org); } 
			set{ Q4_RcptDt27_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 1   27 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo27_Rvs
			{
			// The Rvs set of region 27, built like every other Rvs set.
			get{ return mQ1_RcptNo27_Rvs; }
			set{ mQ1_RcptNo27_Rvs = value; }
			}
		string mQ1_RcptNo27_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt27_Rvs
			{
			get{ return mQ1_RcptDt27_Rvs; }
			set{ mQ1_RcptDt27_Rvs = value; }
			}
		DateTime mQ1_RcptDt27_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt27_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt27_Rvs); } 
			set{ Q1_RcptDt27_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   27 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo27_Rvs
			{
			get{ return mQ2_RcptNo27_Rvs; }
			set{ mQ2_RcptNo27_Rvs = value; }
			}
		string mQ2_RcptNo27_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt27_Rvs
			{
			get{ return mQ2_RcptDt27_Rvs; }
			set{ mQ2_RcptDt27_Rvs = value; }
			}
		DateTime mQ2_RcptDt27_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt27_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt27_Rvs); } 
			set{ Q2_RcptDt27_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   27 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo27_Rvs
			{
			get{ return mQ3_RcptNo27_Rvs; }
			set{ mQ3_RcptNo27_Rvs = value; }
			}
		string mQ3_RcptNo27_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt27_Rvs
			{
			get{ return mQ3_RcptDt27_Rvs; }
			set{ mQ3_RcptDt27_Rvs = value; }
			}
		DateTime mQ3_RcptDt27_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt27_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt27_Rvs); } 
			set{ Q3_RcptDt27_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   27 : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo27_Rvs
			{
			get{ return mQ4_RcptNo27_Rvs; }
			set{ mQ4_RcptNo27_Rvs = value; }
			}
		string mQ4_RcptNo27_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt27_Rvs
			{
			get{ return mQ4_RcptDt27_Rvs; }
			set{ mQ4_RcptDt27_Rvs = value; }
			}
		DateTime mQ4_RcptDt27_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt27_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt27_Rvs); } 
			set{ Q4_RcptDt27_Rvs = UtilsDate.StringToDate(value);}			
			}

		#endregion 
		#region 27e numbers and dates
		//-----------  Q 1   27e : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo27e_Org
			{
			// Region 27e is the last of the four receipt regions and has the same eight-group
			// layout. Its names carry the suffix 27e, which sets them apart from region 27.
			get{ return mQ1_RcptNo27e_Org; }
			set{ mQ1_RcptNo27e_Org = value; }
			}
		string mQ1_RcptNo27e_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt27e_Org
			{
			get{ return mQ1_RcptDt27e_Org; }
			set{ mQ1_RcptDt27e_Org = value; }
			}
		DateTime mQ1_RcptDt27e_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt27e_Org_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt27e_Org); } 
			// Parsing goes through UtilsDate.StringToDate, the same helper used by every other
			// _Str setter in the class.
			set{ Q1_RcptDt27e_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   27e : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo27e_Org
			{
			get{ return mQ2_RcptNo27e_Org; }
			set{ mQ2_RcptNo27e_Org = value; }
			}
		string mQ2_RcptNo27e_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt27e_Org
			{
			get{ return mQ2_RcptDt27e_Org; }
			set{ mQ2_RcptDt27e_Org = value; }
			}
		DateTime mQ2_RcptDt27e_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt27e_Org_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt27e_Org); } 
			set{ Q2_RcptDt27e_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   27e : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo27e_Org
			{
			get{ return mQ3_RcptNo27e_Org; }
			set{ mQ3_RcptNo27e_Org = value; }
			}
		string mQ3_RcptNo27e_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt27e_Org
			{
			get{ return mQ3_RcptDt27e_Org; }
			set{ mQ3_RcptDt27e_Org = value; }
			}
		DateTime mQ3_RcptDt27e_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt27e_Org_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt27e_Org); } 
			set{ Q3_RcptDt27e_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   27e : Org ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo27e_Org
			{
			get{ return mQ4_RcptNo27e_Org; }
			set{ mQ4_RcptNo27e_Org = value; }
			}
		string mQ4_RcptNo27e_Org = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt27e_Org
			{
			get{ return mQ4_RcptDt27e_Org; }
			set{ mQ4_RcptDt27e_Org = value; }
			}
		DateTime mQ4_RcptDt27e_Org = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt27e_Org_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt27e_Org); } 
			set{ Q4_RcptDt27e_Org = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 1   27e : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q1_RcptNo27e_Rvs
			{
			// The Rvs set of region 27e, laid out exactly like the Rvs sets of the other regions.
			get{ return mQ1_RcptNo27e_Rvs; }
			set{ mQ1_RcptNo27e_Rvs = value; }
			}
		string mQ1_RcptNo27e_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q1_RcptDt27e_Rvs
			{
			get{ return mQ1_RcptDt27e_Rvs; }
			set{ mQ1_RcptDt27e_Rvs = value; }
			}
		DateTime mQ1_RcptDt27e_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q1_RcptDt27e_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q1_RcptDt27e_Rvs); } 
			set{ Q1_RcptDt27e_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 2   27e : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q2_RcptNo27e_Rvs
			{
			get{ return mQ2_RcptNo27e_Rvs; }
			set{ mQ2_RcptNo27e_Rvs = value; }
			}
		string mQ2_RcptNo27e_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q2_RcptDt27e_Rvs
			{
			get{ return mQ2_RcptDt27e_Rvs; }
			set{ mQ2_RcptDt27e_Rvs = value; }
			}
		DateTime mQ2_RcptDt27e_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q2_RcptDt27e_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q2_RcptDt27e_Rvs); } 
			set{ Q2_RcptDt27e_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 3   27e : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q3_RcptNo27e_Rvs
			{
			get{ return mQ3_RcptNo27e_Rvs; }
			set{ mQ3_RcptNo27e_Rvs = value; }
			}
		string mQ3_RcptNo27e_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q3_RcptDt27e_Rvs
			{
			get{ return mQ3_RcptDt27e_Rvs; }
			set{ mQ3_RcptDt27e_Rvs = value; }
			}
		DateTime mQ3_RcptDt27e_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q3_RcptDt27e_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q3_RcptDt27e_Rvs); } 
			set{ Q3_RcptDt27e_Rvs = UtilsDate.StringToDate(value);}			
			}

		//-----------  Q 4   27e : Rvs ----------
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 15, NullValue="")]
		[Column( NotNull = false)]
		public string Q4_RcptNo27e_Rvs
			{
			get{ return mQ4_RcptNo27e_Rvs; }
			set{ mQ4_RcptNo27e_Rvs = value; }
			}
		string mQ4_RcptNo27e_Rvs = "";


		[Column( NotNull = false)]
		[Data]
		public DateTime Q4_RcptDt27e_Rvs
			{
			get{ return mQ4_RcptDt27e_Rvs; }
			set{ mQ4_RcptDt27e_Rvs = value; }
			}
		/// <summary>
		/// The last receipt date in the class. It starts at UtilsDate.DateBad like the other 31.
		/// </summary>
		DateTime mQ4_RcptDt27e_Rvs = UtilsDate.DateBad; 

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public string Q4_RcptDt27e_Rvs_Str
			{
			get{ return UtilsDate.DateToString( Q4_RcptDt27e_Rvs); } 
			set{ Q4_RcptDt27e_Rvs = UtilsDate.StringToDate(value);}			
			}
		#endregion 

		#region TdsFile Info - From 2009-10-01 onwards
		/// <summary>
		/// eTdsFlg_UserId and eTdsFlg_UserPwrd are plain 20-wide text columns. Their setters store
		/// the given value unchanged, with no transformation in this class.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 20, NullValue="")]
		[Column( NotNull = false)]
		public string eTdsFlg_UserId
			{
			get{ return meTdsFlg_UserId; }
			set{ meTdsFlg_UserId = value; }
			}
		string meTdsFlg_UserId = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 20, NullValue="")]
		[Column( NotNull = false)]
		public string eTdsFlg_UserPwrd
			{
			get{ return meTdsFlg_UserPwrd; }
			set{ meTdsFlg_UserPwrd = value; }
			}
		string meTdsFlg_UserPwrd = "";

		/// <summary>
		/// CertNo_Prfx and CertNo_Sffx are 10 wide each and are stored separately; nothing in this
		/// class joins them into one value.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 10, NullValue="")]
		[Column( NotNull = false)]
		public string CertNo_Prfx
			{
			get{ return mCertNo_Prfx; }
			set{ mCertNo_Prfx = value; }
			}
		string mCertNo_Prfx = "";

		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 10, NullValue="")]
		[Column( NotNull = false)]
		public string CertNo_Sffx
			{
			get{ return mCertNo_Sffx; }
			set{ mCertNo_Sffx = value; }
			}
		string mCertNo_Sffx = "";

		/// <summary>
		/// Place is the last column, 20 wide, and uses the same text box and null settings as the
		/// other free-text columns.
		/// </summary>
		[TextBox( DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[Data( 20, NullValue="")]
		[Column( NotNull = false)]
		public string Place
			{
			get{ return mPlace; }
			set{ mPlace = value; }
			}
		string mPlace = "";

		#endregion
		}

	}
