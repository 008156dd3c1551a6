/*
 * Defines a row type for the Mst_Cly_Gi table, whose rows carry three members marked Key = true
 * (customer id, GI code and counter), plus a request wrapper and a list type that carry groups of
 * these rows. Most properties are plain field-backed values whose attributes hold storage sizes,
 * null substitutes and grid column settings. A single stored field such as Str1 carries many
 * DataGridViewColumnAttribute entries, each with its own leading key and caption, so one column
 * backs many differently labelled grids. A few members are derived: the Date*_Str pairs convert to
 * and from the DateTime fields through UtilsDate, Num1YesNo folds Num1 into 1 or 2, and FullAddrs
 * joins the address parts. GiClyInfo holds arrays of rows and pushes one customer id into all of
 * them, while MstClyGiColl filters a list by GI code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrileNex.ITax0809.Data
{
	using BrileNex.Apps0809.Data;
		using BrileNex.Apps0809.Library;
	using BrileNex.ITax0809.Library;

	using tattva2;
	using tattva2.forms;
	using tattva2.sql;

	//--------------------------------------------------------------------------
	[MigrationAttribute(typeof(cyraVel.Library0708.Mst_Cly_Gi))]
	[TableAttribute(typeof(IT0809), Name = "Mst_Cly_Gi")]
	[Serializable]
	public class Mst_Cly_Gi : iCustId
	{
		//----------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the <see cref="Mst_Cly_Gi"/> class.
		/// </summary>
		public Mst_Cly_Gi()
		{}

		#region Identifier
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Cust Id.
		/// </summary>
		/// <value>The Cust Id.</value>
		[DataAttribute(20, NullValue = -1L)]
		[ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction)]
		[ColumnAttribute(Key = true, NotNull = true)]
		public long Cust_Id
		{         
			// Cust_Id is one of three members marked Key = true, with Gi_Code and Ctr, so the
			// three together form the row's key; its ReferenceAttribute ties it to Mst_Cly_Off
			// with no action on update or delete.
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		/// <summary>
		/// Starts at -1, the same value the DataAttribute gives as NullValue, so a new row holds -1
		/// until the setter or GiClyInfo.SetCustId writes a real id.
		/// </summary>
		private long mCust_Id = -1L;

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the GI Code.
		/// </summary>
		/// <value>The Gi_Code.</value>
		[DataAttribute(6, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(Key = true, NotNull = true)]
		public string Gi_Code
		{         
			get { return mGi_Code; }
			set { mGi_Code = value; }
		}
		/// <summary>
		/// Starts empty, matching its NullValue, so a row made by the constructor has a non-null GI
		/// code unless a caller assigns null; the string indexer of MstClyGiColl matches against
		/// this value.
		/// </summary>
		private string mGi_Code = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Ctr.
		/// </summary>
		/// <value>The Ctr.</value>
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(3, NullValue = "")]
		[ColumnAttribute(Key = true, NotNull = true)]
		public int Ctr
		{         
			get { return mCtr; }
			set { mCtr = value; }
		}
		/// <summary>
		/// Starts at zero; as the third key part it separates rows that share both a customer id
		/// and a GI code.
		/// </summary>
		private int mCtr = 0;
		#endregion

			#region Strings
		#region NEW ?
		#region Sort  BK MA BRO HS NA
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str6.
		/// </summary>
		/// <value>The Str6.</value>
		[DataGridViewColumnAttribute("NCO", "IRDA Registered Co.\u00A0?", Width = 110, Validate = true, InvalidValue = "", Order = 6,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataAttribute(50, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "MICR Code", Order = 1, InputLength = 9, Width = 80)]
		public string Str6
		{         
			// Str6 is shown under two grid keys with different captions, widths and orders, so
			// what it holds depends on which grid key the row is edited under; the BK column caps
			// input at 9 through InputLength.
			get { return mStr6; }
			set { mStr6 = value; }
		}
		private string mStr6 = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str7.
		/// </summary>
		/// <value>The Str7.</value>
		[DataAttribute(50, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "BSR Code", Order = 6, InputLength = 7, Width = 95)]
		[DataGridViewColumnAttribute("NCO", "Non banking FI Co. ?", Width = 100, Validate = true, InvalidValue = "", Order = 7,
			ColType = typeof(DataGridViewComboBoxColumn))]
		public string Str7
		{         
			// Like Str6, Str7 has no trimming in its setter and appears under two grid keys, one
			// as plain text with InputLength 7 and one as a combo box column with validation.
			get { return mStr7; }
			set { mStr7 = value; }
		}
		private string mStr7 = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str1.
		/// </summary>
		/// <value>The Str1.</value>
		[DataGridViewColumnAttribute("TX10", "Clause & Sub-clause", Width = 350, Validate = true, InvalidValue = "", Order = 1)]
		[DataAttribute(50, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "Bank Name", Order = 0, Validate = true, InvalidValue = "")]
		[DataGridViewColumnAttribute("ON", "Old Name", Width = 200, Validate = true, InvalidValue = "")]
		[DataGridViewColumnAttribute("MA", "Name of Asset / Investment", Width = 200, Validate = true, InvalidValue = "")]
		[DataGridViewColumnAttribute("PMD", "Name of MD/D/S/PO", Width = 220, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("PBO", "Name of Beneficial Order", Width = 220, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("BRO", "Amalgamated Company", Width = 175, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("RRA", "Representative\u00A0Assessee Name", Width = 200, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("MBP", "Code", Width = 120, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("44AB", "Signing Auditor Name", Width = 185, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("TRP", "TRP's Name", Width = 350, Validate = true, InvalidValue = "", Order = 1)]
		[DataGridViewColumnAttribute("AIR", "Code of Transacion", Width = 350, Validate = true, InvalidValue = "", Order = 1,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("HS", "Co. Nature ?", Width = 110, Validate = true, InvalidValue = "", Order = 1,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("NCO", "Public Sector\u00A0Co.\u00A0?", Width = 90, Validate = true, InvalidValue = "", Order = 1,
			ColType = typeof(DataGridViewComboBoxColumn))]
		public string Str1
		{         
			// Str1 is the field with the most grid keys, so nearly every grid shows it, usually at
			// Order 1 as the row's name or code.
			get { return mStr1; }
			// Unlike the other string setters in this class, this one trims leading and trailing
			// white space before storing, so "  X  " is stored as "X"; a null is stored as null
			// and is not replaced by the empty NullValue.
			set { mStr1 = (value != null ? value.Trim() : value); }
		}
		/// <summary>
		/// Starts empty, so reading Str1 on a new row gives "" rather than null.
		/// </summary>
		private string mStr1 = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str2.
		/// </summary>
		/// <value>The Str2.</value>
		[DataGridViewColumnAttribute("RRA", "Address of Rep.Assessee", Width = 200, Validate = true, InvalidValue = "", Order = 2)]
		[DataAttribute(250, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "Bank Address", Width = 200, Order = 2)]
		[DataGridViewColumnAttribute("NA", "New Address", Width = 400, Validate = true, InvalidValue = "")]
		[DataGridViewColumnAttribute("PMD", "Residential Address", Width = 250, Validate = true, InvalidValue = "", Order = 4)]
		[DataGridViewColumnAttribute("PBO", "Address", Width = 270, Validate = true, InvalidValue = "", Order = 4)]
		[DataGridViewColumnAttribute("HS", "Address  (if Subsidiary/Both)", Width = 355, Validate = true, InvalidValue = "", Order = 4)]
		[DataGridViewColumnAttribute("MBP", "Description", Width = 380, Validate = true, InvalidValue = "", Order = 2)]
		[DataGridViewColumnAttribute("NCO", "Co. owned by\u00A0RBI\u00A0?", Width = 90, Validate = true, InvalidValue = "", Order = 2,
			ColType = typeof(DataGridViewComboBoxColumn))]
		public string Str2
		{         
			// Str2 is the first part of FullAddrs and is stored exactly as given, so any
			// surrounding spaces carry into the joined address; its DataAttribute size of 250 is
			// larger than the other strings here.
			get { return mStr2; }
			set { mStr2 = value; }
		}
		/// <summary>
		/// Starts empty, so a new row's FullAddrs begins with a separating space.
		/// </summary>
		private string mStr2 = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str3.
		/// </summary>
		/// <value>The Str3.</value>
		[DataAttribute(50, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "A/c Type", Width = 75, Validate = true, InvalidValue = "", Order = 3,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("MA", "Source", Width = 200)]
		[DataGridViewColumnAttribute("PMD", "Designation", Width = 125, Order = 2)]
		[DataGridViewColumnAttribute("PBO", "PAN #", Width = 110, Order = 3, InputLength = 10)]
		[DataGridViewColumnAttribute("HS", "PAN #", Width = 120, Order = 2, InputLength = 10)]
		[DataGridViewColumnAttribute("BRO", "Amalgamating Company", Width = 175, Validate = true, InvalidValue = "", Order = 2)]
		[DataGridViewColumnAttribute("RRA", "Capacity", Width = 90, Validate = true, InvalidValue = "", Order = 3)]
		[DataGridViewColumnAttribute("MBP", "Trade Name", Width = 200, Validate = true, InvalidValue = "", Order = 3)]
		[DataGridViewColumnAttribute("44AB", "Auditor's Membership #", Width = 100, Validate = true, InvalidValue = "", Order = 2)]
		[DataGridViewColumnAttribute("TRP", "Identification #", Width = 150, Validate = true, InvalidValue = "", Order = 2)]
		[DataGridViewColumnAttribute("NCO", "> 40% share held by RBI/Govt.?", Width = 125, Validate = true, InvalidValue = "", Order = 3,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("NA", "Of", Width = 125, Order = 2, Validate = true, InvalidValue = "",
			ColType = typeof(DataGridViewComboBoxColumn))]
		public string Str3
		{         
			// Str3 takes a different caption per grid key, from PAN fields with InputLength 10 to
			// company names and a combo box column; some keys set Validate and InvalidValue and
			// others only width and order, so checks differ by grid.
			get { return mStr3; }
			set { mStr3 = value; }
		}
		private string mStr3 = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str4.
		/// </summary>
		/// <value>The Str4.</value>
		[DataAttribute(50, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "A/c\u00A0No.", Order = 4)]
		[DataGridViewColumnAttribute("HS", "Name of Holding Co.", Width = 180, Validate = true, InvalidValue = "", Order = 3)]
		[DataGridViewColumnAttribute("PMD", "PAN #", Width = 105, Order = 3, InputLength = 10)]
		[DataGridViewColumnAttribute("BRO", "Resulting Company", Width = 175, Validate = true, InvalidValue = "", Order = 3)]
		[DataGridViewColumnAttribute("RRA", "PAN #", Width = 90, Order = 4)]
		[DataGridViewColumnAttribute("44AB", "Name of Auditor (Firm/Proprietor)", Width = 180, Order = 3)]
		[DataGridViewColumnAttribute("NCO", "Banking Co.\u00A0?", Width = 85, Validate = true, InvalidValue = "", Order = 4, 
			ColType = typeof(DataGridViewComboBoxColumn))]
		public string Str4
		{         
			// Str4 likewise changes meaning by grid key, holding a PAN under two keys and a name
			// or yes/no choice under others.
			get { return mStr4; }
			set { mStr4 = value; }
		}
		private string mStr4 = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Str5.
		/// </summary>
		/// <value>The Str5.</value>
		[DataAttribute(50, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("BK", "Ecs Y/N", Width = 50, InputLength = 1, Validate = true, InvalidValue = "", Order = 5,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("BRO", "Demerged Company", Width = 175, Validate = true, InvalidValue = "", Order = 4)]
		[DataGridViewColumnAttribute("44AB", "PAN of Firm/ Proprietor", Width = 80, Validate = true, InvalidValue = "", Order = 4)]
		[DataGridViewColumnAttribute("RRA", "Father's Name", Width = 120, Order = 5)]
		[DataGridViewColumnAttribute("NCO", "Scheduled Bank ?", Width = 100, Validate = true, InvalidValue = "", Order = 5,
			ColType = typeof(DataGridViewComboBoxColumn))]
		public string Str5
		{         
			// Under the BK key this column is a combo box with InputLength 1; under the other keys
			// it holds names, a PAN or another combo box choice.
			get { return mStr5; }
			set { mStr5 = value; }
		}
		private string mStr5 = "";
		#endregion
		#endregion
		#endregion

		#region Decimals
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Num1.
		/// </summary>
		/// <value>The Num1.</value>
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("MA", "Amount\u00A0Rs.", Width = 125)]
		[DataGridViewColumnAttribute("PBO", "Eqty.Share\u00A0%", Order = 2)]
		[DataGridViewColumnAttribute("ACC", "Maintain\u00A0Accounts - Yes=1, No=2", Order = 1, Width = 130)]
		[DataGridViewColumnAttribute("PE", "Non-resident & PE in India - Yes=1, No=2", Order = 1, Width = 300)]
		[DataGridViewColumnAttribute("TRP", "Reimbursement from Govt.", InvalidValue = 0, Width = 200, Order = 3)]
		[DataGridViewColumnAttribute("AIR", "Amount (Rs.)", Width = 350, Order = 2)]
		public double Num1
		{
			// Num1 also backs Num1YesNo, so writing either one changes what the other returns;
			// under some grid keys it holds an amount and under others a 1 or 2 answer.
			get { return mNum1; }
			set { mNum1 = value; }
		}
		/// <summary>
		/// Zero is both the starting value and the NullValue, and Num1YesNo reads zero as 1.
		/// </summary>
		private double mNum1 = 0;

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Num2.
		/// </summary>
		/// <value>The Num2.</value>
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(a)/(b) - Yes=1, No=2", Order = 2, Width = 130)]
		public double Num2
		{
			// Shown only under the ACC key, where the caption asks for 1 or 2; nothing in this
			// class limits the stored value to those two numbers.
			get { return mNum2; }
			set { mNum2 = value; }
		}
		private double mNum2 = 0;

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Num3.
		/// </summary>
		/// <value>The Num3.</value>
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(c) - Yes=1, No=2", Order = 4, Width = 120)]
		public double Num3
		{
			// Also shown only under the ACC key, at Order 4 between the Date1_Str and Date2_Str
			// columns of that grid.
			get { return mNum3; }
			set { mNum3 = value; }
		}
		private double mNum3 = 0;
		#endregion

		#region Dates
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Date1.
		/// </summary>
		/// <value>The Date1.</value>
		[ColumnAttribute(NotNull = false)]
		[DataAttribute()]
		public DateTime Date1
		{
			// The DateTime is the stored value; Date1_Str has no field of its own and only
			// converts to and from this property.
			get { return mDate1; }
			set { mDate1 = value; }
		}
		/// <summary>
		/// Starts at UtilsDate.DateBad rather than the DateTime default, so a row with no date
		/// entered holds DateBad until set.
		/// </summary>
		private DateTime mDate1 = UtilsDate.DateBad;

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Date1_Str.
		/// </summary>
		/// <value>The Date1_Str.</value>
		[DataAttribute(10, NullValue = "")]
		[DataGridViewColumnAttribute("TX10", "Notification/Approval Date", Order = 2, Width = 150)]
		[MigrationIgnoreAttribute]
		[DataGridViewColumnAttribute("44AB", "Audit Report Date", Order = 4, Width = 80)]
		[DataGridViewColumnAttribute("MA", "Investment Date", Width = 130)]
		[DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(a)/(b) Date", Order = 3, Width = 120)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Date1_Str
		{
			get
			{
				// Computed on every read from Date1 through UtilsDate.DateToString, so it always
				// reflects the stored DateTime and cannot drift from it.
				return UtilsDate.DateToString(Date1);
			}
			set
			{
				// Writes through to Date1 via UtilsDate.StringToDate; what an empty or malformed
				// string produces is decided by that method, not here.
				Date1 = UtilsDate.StringToDate(value);
			}
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Date2.
		/// </summary>
		/// <value>The Date2.</value>
		[ColumnAttribute(NotNull = false)]
		[DataAttribute()]
		public DateTime Date2
		{
			// Stored value behind Date2_Str, which converts on each access the same way as the
			// Date1 pair.
			get { return mDate2; }
			set { mDate2 = value; }
		}
		/// <summary>
		/// Starts at UtilsDate.DateBad like the other two dates.
		/// </summary>
		private DateTime mDate2 = UtilsDate.DateBad;

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Date2_Str.
		/// </summary>
		/// <value>The Date2_Str.</value>
		[DataAttribute(10, NullValue = "")]
		[DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(c) Date", Order = 5, Width = 130)]
		[MigrationIgnoreAttribute]
		[DataGridViewColumnAttribute("TX10", "Period From", Order = 3, Width = 100)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Date2_Str
		{
			get
			{
				// Derived on each read from Date2, so the grid text and the stored date stay in
				// step.
				return UtilsDate.DateToString(Date2);
			}
			set
			{
				// Replaces Date2 with whatever UtilsDate.StringToDate returns for the text.
				Date2 = UtilsDate.StringToDate(value);
			}
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Date3.
		/// </summary>
		/// <value>The Date3.</value>
		[ColumnAttribute(NotNull = false)]
		[DataAttribute()]
		public DateTime Date3
		{
			// Stored value behind Date3_Str.
			get { return mDate3; }
			set { mDate3 = value; }
		}
		private DateTime mDate3 = UtilsDate.DateBad;

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Date3_Str.
		/// </summary>
		/// <value>The Date3_Str.</value>
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataGridViewColumnAttribute("TX10", "Period To", Order = 4, Width = 100)]
		[MigrationIgnoreAttribute]
		[DataAttribute(10, NullValue = "")]
		public string Date3_Str
		{
			get
			{
				// Derived on each read from Date3 through UtilsDate.DateToString.
				return UtilsDate.DateToString(Date3);
			}
			set
			{
				// Replaces Date3 with the result of UtilsDate.StringToDate for the given text.
				Date3 = UtilsDate.StringToDate(value);
			}
		}
		#endregion

		#region Enum
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Gi_City.
		/// </summary>
		/// <value>The Gi_City.</value>
		[DataAttribute(25, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("PMD", "City", Width = 100, Order = 5)]
		[DataGridViewColumnAttribute("PBO", "City", Width = 100, Order = 5)]
		[DataGridViewColumnAttribute("HS", "City", Width = 100, Order = 5)]
		public string Gi_City
		{         
			// Second part of FullAddrs, stored as given; it is shown as City under three grid
			// keys.
			get { return mGi_City; }
			set { mGi_City = value; }
		}
		private string mGi_City = "";

		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Gi_State.
		/// </summary>
		/// <value>The Gi_State.</value>
		[DataAttribute(3, NullValue = 0)]
		[ColumnAttribute(NotNull = false)]
		[ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataGridViewColumnAttribute("HS", "State", Width = 125, Validate = true, InvalidValue = "", Order = 6,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("PMD", "State", Width = 125, Validate = true, InvalidValue = "", Order = 6,
			ColType = typeof(DataGridViewComboBoxColumn))]
		[DataGridViewColumnAttribute("PBO", "State", Width = 125, Validate = true, InvalidValue = "", Order = 6,
			ColType = typeof(DataGridViewComboBoxColumn))]
		public int Gi_State
		{         
			// Stored as a number, not a name; FullAddrs turns it into a name through
			// States.GetName, and the grids present it in a combo box column.
			get { return mGi_State; }
			set { mGi_State = value; }
		}
		  /// <summary>
		  /// Zero is both the starting value and the NullValue for this field.
		  /// </summary>
		  private int mGi_State = 0;
		#endregion

		#region New
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Gi_Pin.
		/// </summary>
		/// <value>The Gi_Pin.</value>
		[DataAttribute(7, NullValue = "")]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[ColumnAttribute(NotNull = false)]
		[DataGridViewColumnAttribute("PBO", "Pincode", Width = 80, Order = 7, InputLength = 6)]
		[DataGridViewColumnAttribute("HS", "Pincode", Width = 80, Order = 7, InputLength = 6)]
		[DataGridViewColumnAttribute("PMD", "Pincode", Width = 80, Order = 7, InputLength = 6)]
		public string Gi_Pin
		{         
			// Last part of FullAddrs; the grid columns under three keys set InputLength 6 for it.
			get { return mGi_Pin; }
			set { mGi_Pin = value; }
		}
		private string mGi_Pin = "";   
		#endregion

		#region More
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the Num1YesNo.
		/// YesNo
		/// </summary>
		/// <value>The Num1YesNo.</value>
		[DataGridViewColumnAttribute("44AB", "Change in Partners", Width = 75, Order = 5,
			ColType = typeof(DataGridViewComboBoxColumn))]
		public int Num1YesNo
		{
			get
			{
				// Convert.ToInt32 rounds Num1 to the nearest integer, sending halves to the even
				// neighbour; only a result of exactly 2 gives 2, and everything else, including
				// the default 0, gives 1. For example 2.4 rounds to 2 and returns 2, 2.6 rounds to
				// 3 and returns 1, and 1.5 rounds to 2 and returns 2.
				int temp = Convert.ToInt32(Num1);
				if (temp == 2)
					return 2;
				else
					return 1;

			}
			set
			{
				// Stores any integer unchanged, so setting 5 makes Num1 5.0 while the getter then
				// reports 1.
				Num1 = Convert.ToDouble(value);
			}
		}
		#endregion

		#region Calculated Fields
		//----------------------------------------------------------------------
		/// <summary>
		/// Gets the FullAddrs.
		/// </summary>
		/// <value>The FullAddrs.</value>
		[DataAttribute(150, NullValue = "")]
		public string FullAddrs
		{
			get
			{
				// Read-only and rebuilt on each read from the backing fields, joining Str2, city,
				// state name and pin with one space between each. Empty parts keep their
				// separators, so Str2 "A", an empty city and pin "1" give "A", two spaces, the
				// state name, a space and "1"; String.Concat treats a null part as empty.
				return String.Concat(mStr2, " ", mGi_City, " ", States.GetName(mGi_State, false), " ", mGi_Pin);
			}
		} 
		#endregion
	}

	//--------------------------------------------------------------------------
	[Serializable]
	public class GiClyInfo : ReqSsnKey
	{
		#region Detail
		//----------------------------------------------------------------------
		public Mst_Cly_Gi[] GiMn = new Mst_Cly_Gi[] { };

		//----------------------------------------------------------------------
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[] { };

		/// <summary>
		/// Sets the inherited CustId, then the Cust_Id of every row in GiMn, so the request and its
		/// rows agree on the customer key; rows in MasterParticNotes are left as they are, and an
		/// empty GiMn means only CustId changes.
		/// </summary>
		public void SetCustId(long pCustId)
		{
			this.CustId = pCustId;

			foreach (Mst_Cly_Gi cly in GiMn)
				cly.Cust_Id = pCustId;
		}

		#endregion

		/// <summary>
		/// True only when GiMn holds at least one row; MasterParticNotes is not counted, so a
		/// request carrying notes but no rows reports false.
		/// </summary>
		public bool HasData
		{
			get
			{
				return GiMn.Length > 0;
			}
		}
	}

	/// <summary>
	/// A list of rows that adds lookup by GI code on top of the usual List operations.
	/// </summary>
	public class MstClyGiColl : List<Mst_Cly_Gi>
	{
		public MstClyGiColl() { }
		/// <summary>
		/// Copies the given sequence into the new list; the row objects are shared with the source,
		/// not cloned.
		/// </summary>
		public MstClyGiColl(IEnumerable<Mst_Cly_Gi> pItems) : base(pItems) { }

		/// <summary>
		/// Selects by GI code rather than by position, alongside the inherited integer indexer.
		/// </summary>
		public MstClyGiColl this[string pGiCode]
		{
			get
			{
				// A fresh collection on every call, so adding to or removing from the result never
				// changes this list, though edits to a returned row show here too.
				MstClyGiColl list = new MstClyGiColl();
				foreach (Mst_Cly_Gi gi in this)
				{
					// String.Equals(string) is an ordinal, case-sensitive match, so "ab" does not
					// match "AB" or "ab "; matches keep their order from this list.
					if (gi.Gi_Code.Equals(pGiCode))
						list.Add(gi);
				}

				// Empty, never null, when no row has the requested code.
				return list;
			}
		}
	}
}
