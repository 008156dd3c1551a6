/*
 * Addition row under a depreciation block, stored in Anx_Bp_Dpr_Othr. The key parts Cust_Id,
 * Co_Ctr and Dpr_Ctr reference an Anx_Bp_Dpr_Mn row, and Dpr_SCtr numbers the several additions
 * within that block. Each row holds a description, an additional rate, an amount, a fixed code and
 * two dates. Each date is also exposed as a string property that converts through UtilsDate, and
 * Clone makes a shallow copy.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using AppsData = BrileNex.Apps0809.Data; // migration helpers are localised

namespace BrileNex.ITax0809.Data
{
	#region Class - Anx_Bp_Dpr_Othr
	[TableAttribute(typeof(IT0809), Name = "Anx_Bp_Dpr_Othr"), Serializable]
	public class Anx_Bp_Dpr_Othr : ICloneable, AppsData.iCustId
	{
		#region Properties

		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Anx_Bp_Dpr_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[DataAttribute(20, NullValue = -1L)]
		public long Cust_Id
		{ // master key
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		//
		private long mCust_Id = -1;


		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Anx_Bp_Dpr_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Co_Ctr
		{ // master / other key
			get { return mCo_Ctr; }
			set { mCo_Ctr = value; }
		}
		//
		private int mCo_Ctr = 0;


		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Anx_Bp_Dpr_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Dpr_Ctr
		{ // master / other key
			get { return mDpr_Ctr; }
			set { mDpr_Ctr = value; }
		}
		//
		private int mDpr_Ctr = 0;

		
		/// <summary>
		/// This is the fourth key part and has no reference. It separates the additions that belong
		/// to the same block.
		/// </summary>
		[ColumnAttribute(Key = true, NotNull = true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(2, NullValue = 0)]
		public int Dpr_SCtr
		{ // key: single key for multiple other
			get { return mDpr_SCtr; }
			set { mDpr_SCtr = value; }
		}
		//
		private int mDpr_SCtr = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(25, NullValue = "")]
		public string Addn_Desc
		{ // description of 'other' details on the block 
			get { return mAddn_Desc; }
			set { mAddn_Desc = value; }
		}
		//
		private string mAddn_Desc = "";


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(5, Decimals = 2, NullValue = 0.0)]
		public double Rate_Addtnl
		{ // Rate Addn
			get { return mRate_Addtnl; }
			set { mRate_Addtnl = value; }
		}
		//
		private double mRate_Addtnl = 0;
		

		/// <summary>
		/// The field starts at UtilsDate.DateBad until a date is set, either directly or through
		/// Addn_Date_Str.
		/// </summary>
		[ColumnAttribute(NotNull = false)]
		[DataAttribute]
		public DateTime Addn_Date
		{ // Date dpr addln
			get { return mAddn_Date; }
			set { mAddn_Date = value; }
		}
		//
		private DateTime mAddn_Date = UtilsDate.DateBad;

		/// <summary>
		/// This has no ColumnAttribute, so it is not a stored column. It only converts Addn_Date to
		/// and from text, so setting it replaces the date.
		/// </summary>
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(10, NullValue = "")]
		public string Addn_Date_Str
		{ // the date as a string
			get { return UtilsDate.DateToString(Addn_Date); }
			set { Addn_Date = UtilsDate.StringToDate(value); }
		} 


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double Addn_Amt
		{ // Add Amt
			get { return mAddn_Amt; }
			set { mAddn_Amt = value; }
		}
		//
		private double mAddn_Amt = 0;


		/// <summary>
		/// This is neither a key part nor a reference; it is a plain stored text column.
		/// </summary>
		[ColumnAttribute(NotNull = false)]
		[DataAttribute(20, NullValue = "")]
		public string P_Fix_Cd
		{ // addition deduction / fixed code related to BP-MAND table
			get { return mP_Fix_Cd; }
			set { mP_Fix_Cd = value; }
		}
		//
		private string mP_Fix_Cd = "";


		/// <summary>
		/// Like Addn_Date, this starts at UtilsDate.DateBad and is also reachable as text through
		/// Put2Use_Date_Str.
		/// </summary>
		[ColumnAttribute(NotNull = false)]
		[DataAttribute]
		public DateTime Put2Use_Date
		{ // given date / months used
			get { return mPut2Use_Date; }
			set { mPut2Use_Date = value; }
		}
		//
		private DateTime mPut2Use_Date = UtilsDate.DateBad;

		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(10, NullValue = "")]
		public string Put2Use_Date_Str
		{ // the date as string
			get { return UtilsDate.DateToString(Put2Use_Date); }
			set { Put2Use_Date = UtilsDate.StringToDate(value); }
		}		

		#endregion

		#region Properties - calculated

		/// <summary>
		/// Uses only the three parts shared with Anx_Bp_Dpr_Mn and leaves out Dpr_SCtr, so every
		/// addition in a block gives the same text as its block's DprKey.
		/// </summary>
		public string DprKey { get { return Cust_Id + "," + Co_Ctr + "," + Dpr_Ctr; } } // for the joined scenario


		#endregion

		#region Miscc methods

		/// <summary>
		/// A shallow copy is enough here, because every field is a value type or a string.
		/// </summary>
		public object Clone() { return MemberwiseClone(); }

		#endregion
	}
	#endregion
}
