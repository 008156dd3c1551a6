/*
 * Maps one row of the Fa_Cly_DprOthr table, registered under IT0809, to properties whose
 * attributes set columns, data widths, null values and text-box binding. The key is Cust_Id,
 * Year_CN, Ctr_Dpr, Sub_Module and Ctr_Sub. The first three of these also reference Fa_Cly_DprMn,
 * and the attributes refuse deletion of a referenced row. Dpr_Date is held as a DateTime, and
 * Dpr_Date_Str reads and writes the same value as text through UtilsDate.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.forms;
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.Fa0809.Library;

namespace BrileNex.Fa0809.Data
{
	[Serializable, Table(typeof(IT0809), Name = "Fa_Cly_DprOthr")]
	public class Fa_Cly_DprOthr
	{
		private long mCust_Id = -1;
		private int mYear_CN= 1;

		private int mCtr_Dpr = 0;
		private int mSub_Module = 0;
		private int mCtr_Sub = 0;
		private string mDpr_Desc = "";
		private double mAmount = 0;
		/// <summary>
		/// An unset date holds UtilsDate.DateBad until a value is assigned.
		/// </summary>
		private DateTime mDpr_Date = UtilsDate.DateBad;

		public Fa_Cly_DprOthr()
		{
		}

		#region key---
		[Reference(typeof(Fa_Cly_DprMn), Update = RefUpdate.Never, Delete = RefDelete.RefuseToDelete), Column(Key = true, NotNull = true), Data(20, NullValue = -1L), TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public long Cust_Id
		{
			get {return mCust_Id;}
			set {mCust_Id = value;}
		}

		[Reference(typeof(Fa_Cly_DprMn), Update = RefUpdate.Never, Delete = RefDelete.RefuseToDelete), Column(Key = true, NotNull = true), Data(1), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Year_CN
		{
			get {return mYear_CN;}
			set {mYear_CN = value;}
		}

		[Column(Key = true, NotNull = true), Data(3, NullValue = 0), Reference(typeof(Fa_Cly_DprMn), Update = RefUpdate.Never, Delete = RefDelete.RefuseToDelete), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Ctr_Dpr
		{
			get {return mCtr_Dpr;}
			set {mCtr_Dpr = value;}
		}

		/// <summary>
		/// Sub_Module and Ctr_Sub are key parts without NotNull and without a Reference to
		/// Fa_Cly_DprMn, with 0 as their null value.
		/// </summary>
		[Column(Key = true), Data(1, NullValue = 0), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Sub_Module
		{
			get {return mSub_Module;}
			set {mSub_Module = value;}
		}
		
		[Column(Key = true), Data(3, NullValue = 0), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Ctr_Sub
		{
			get {return mCtr_Sub;}
			set {mCtr_Sub = value;}
		}

		#endregion

		#region other cols---
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(50, NullValue = ""), Column(NotNull = false)]
		public string Dpr_Desc
		{
			get {return mDpr_Desc;}
			set {mDpr_Desc = value;}
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2), Column(NotNull = true)]
		public double Amount
		{
			get {return mAmount;}
			set {mAmount = value;}
		}

		[Data, Column(NotNull=false)]
		public DateTime Dpr_Date
		{
			get {return mDpr_Date;}
			set {mDpr_Date = value;}
		}

		/// <summary>
		/// Has no Column or Data attribute, unlike Dpr_Date. It converts on every get and set, so
		/// setting the text replaces Dpr_Date with whatever UtilsDate.StringToDate returns.
		/// </summary>
		[TextBox(DataUpdate= DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Dpr_Date_Str
		{
			get {return UtilsDate.DateToString(Dpr_Date);}
			set {Dpr_Date = UtilsDate.StringToDate(value);}
		}
		#endregion

		#region tools---
		/// <summary>
		/// Joins only the three keys shared with Fa_Cly_DprMn and leaves out Sub_Module and
		/// Ctr_Sub. For example, Cust_Id 42, Year_CN 1 and Ctr_Dpr 3 give "42:1:3".
		/// </summary>
		public string MnKeyString
		{
			get {return Cust_Id + ":" + Year_CN + ":" + Ctr_Dpr;}
		}
		#endregion
	}
}
