/*
 * Defines the main capital gains row, keyed by customer, Year_CN, module and counter, with sale
 * and cost figures and dates. It also carries three arrays of Anx_Cg_Othr lines that are not table
 * columns: individual expenses, long term deductions and short term deductions. Two static helpers
 * work on sets of rows. GetCommonExpZeroRow builds one summary main row for each module that has
 * common expense lines, and GetRowsWithoutCommonExp picks out the SI rows that are not such a
 * summary row. SPD_Str and the two date string properties convert to and from CSV text, and the
 * parameter-object members return fixed values except P_Items, which maps onto Cg_Name.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using tattva2;
using tattva2.sql;
using tattva2.csv;
using tattva2.forms;
using tattva2.ctrls;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using cyraVel.Library0708;

namespace BrileNex.ITax0809.Data {
	// capital gains main
	[Serializable]
	[Migration(typeof(cyraVel.Library0708.Anx_Cg_Mn))]
	[TableAttribute(typeof(IT0809), Name = "Anx_Cg_Mn")]
	public class Anx_Cg_Mn : iParameterObject, iCustId {
		private long mCust_Id = -1L;
		/// <summary>
		/// Defaults put a new row in year 1, module ST, regular SPD, not listed and without STT
		/// paid, with both dates at UtilsDate.DateBad until set.
		/// </summary>
		private int mYear_CN = 1;
		private int mCg_Module = (int)eModuleCgType.ST;
		private int mCg_Ctr = 0;
		private string mCg_Name = "";
		private int mCg_Spd = (int)eSPD.Regular;
		private int mLstd_Yn = (int)eBool.No;
		private int mStt_Pd_Yn = (int)eBool.No;
		private double mQty = 0.00;
		private double mSale_Rate = 0.00;
		private double mSale_Value = 0.00;
		private DateTime mSale_Date = UtilsDate.DateBad;
		private double mCost_Rate = 0.00;
		private double mCost_Value = 0.00;
		private DateTime mCost_Date = UtilsDate.DateBad;
		private int mCost_Year = 0;
		private double mCg_Net = 0.00;
		private double mDiv_Strpd = 0.00;
		private double mCost_Imprvmnt = 0.00;

		/// <summary>
		/// The three line arrays start empty so callers can loop over them on a new row; CgInfo
		/// fills them from loaded lines and later stamps the lines with this row's keys.
		/// </summary>
		private Anx_Cg_Othr[] mIndivExpenses = new Anx_Cg_Othr[0];
		private Anx_Cg_Othr[] mDedctnLT = new Anx_Cg_Othr[0];
		private Anx_Cg_Othr[] mDedctnST = new Anx_Cg_Othr[0];

		public Anx_Cg_Mn() {
		}

		/// <summary>
		/// Sets only the key fields, name and SPD, so every amount stays 0 and both dates stay at
		/// UtilsDate.DateBad; GetCommonExpZeroRow relies on this to build its empty summary rows.
		/// </summary>
		protected Anx_Cg_Mn(long pCust_Id, int pYear_CN,
			int pCg_Module, int pCg_Ctr, string pCg_Name, int pCg_Spd) {
			mCust_Id = pCust_Id;
			mYear_CN = pYear_CN;
			mCg_Module = pCg_Module;
			mCg_Ctr = pCg_Ctr;
			mCg_Name = pCg_Name;
			mCg_Spd = pCg_Spd;
		}

		// builds the summary rows for the modules that carry common expenses
		public static Anx_Cg_Mn[] GetCommonExpZeroRow(Anx_Cg_Othr[] pExps, long pCustId, int pYear_CN) {
			List<Anx_Cg_Mn> lRows = new List<Anx_Cg_Mn>();
			// A null or empty array yields an empty result, and lines whose module is none of LT,
			// ST, XI or SI are ignored.
			if ((pExps != null) && (0 < pExps.Length)) {
				bool lHasLT = false;
				bool lHasST = false;
				bool lHasXI = false;
				bool lHasSI = false;
				// Starts at 1, so the SI summary counter is never below 2: SI lines with counters
				// 2 and 5 give a row counter of 6, and SI lines with only counter 0 give 2.
				int lMaxSICtr = 1;
				foreach (Anx_Cg_Othr sExp in pExps) {
					switch (sExp.Cg_Module) {
						case (int)eModuleCgType.LT:
							lHasLT = true;
							break;
						case (int)eModuleCgType.ST:
							lHasST = true;
							break;
						case (int)eModuleCgType.XI:
							lHasXI = true;
							break;
						case (int)eModuleCgType.SI:
							lHasSI = true;
							lMaxSICtr = Math.Max(lMaxSICtr, sExp.Cg_Ctr);
							break;
					}
				}
				// Rows come out in the fixed order ST, LT, XI, SI whatever the input order, at
				// most one per module. The first three use counter 0 and a shared name, while the
				// SI row gets a counter above every SI line and its own name, which
				// GetRowsWithoutCommonExp checks for.
				if (lHasST) {
					lRows.Add(new Anx_Cg_Mn(pCustId, pYear_CN, (int)eModuleCgType.ST, 0, "common expenses", (int)eSPD.Regular));
				}
				if (lHasLT) {
					lRows.Add(new Anx_Cg_Mn(pCustId, pYear_CN, (int)eModuleCgType.LT, 0, "common expenses", (int)eSPD.Regular));
				}
				if (lHasXI) {
					lRows.Add(new Anx_Cg_Mn(pCustId, pYear_CN, (int)eModuleCgType.XI, 0, "common expenses", (int)eSPD.Regular));
				}
				if (lHasSI) {
					lRows.Add(new Anx_Cg_Mn(pCustId, pYear_CN, (int)eModuleCgType.SI, lMaxSICtr + 1, "Si:Common expenses", (int)eSPD.Regular));
				}
			}
			return lRows.ToArray();
		}

		public static Anx_Cg_Mn[] GetRowsWithoutCommonExp(Anx_Cg_Mn[] pRows) {
			List<Anx_Cg_Mn> lRows = new List<Anx_Cg_Mn>();
			if ((pRows != null) && (0 < pRows.Length)) {
				foreach (Anx_Cg_Mn sRow in pRows) {
					// Rows of any module other than SI are left out, as is the SI row whose name
					// exactly matches the summary name, so the result holds only SI rows; a null
					// or empty input gives an empty array.
					if ((sRow.Cg_Module == (int)eModuleCgType.SI) && (sRow.Cg_Name != "Si:Common expenses")) {
						lRows.Add(sRow);
					}
				}
			}
			return lRows.ToArray();
		}

		[Column(Key = true, NotNull = true)]
		[Reference(typeof(Mst_Cly_Off))]
		[Data(20, NullValue = -1L)]
		public long Cust_Id {
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(Key = true, NotNull = true)]
		[Data(1, NullValue = 0)]
		public int Year_CN {
			get { return mYear_CN; }
			set { mYear_CN = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(Key = true, NotNull = true)]
		[Data(1, NullValue = 0)]
		public int Cg_Module {
			get { return mCg_Module; }
			set { mCg_Module = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(Key = true, NotNull = true)]
		[Data(5, NullValue = 0)]
		public int Cg_Ctr {
			get { return mCg_Ctr; }
			set { mCg_Ctr = value; }
		}

		[CsvValue()]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = true)]
		[Data(50, NullValue = "")]
		public string Cg_Name {
			get { return mCg_Name; }
			set { mCg_Name = value; }
		}

		[ComboBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(NotNull = true)]
		[Data(1, NullValue = 0)]
		public int Cg_Spd {
			get { return mCg_Spd; }
			set { mCg_Spd = value; }
		}

		[CsvValue()]
		public string SPD_Str {
			// Uses the stored code minus one as the index into iCgSpdTypes.sCgSpdTypes, so code 1
			// reads the first entry.
			get { return iCgSpdType.sCgSpdTypes[(mCg_Spd - 1)]; }
			set {
				// Maps the one-letter CSV codes S, D and P; any other text, null included, falls
				// back to Regular rather than failing.
				switch (value) {
					case "S":
						mCg_Spd = (int)eSPD.Regular;
						break;
					case "D":
						mCg_Spd = (int)eSPD.DTAA;
						break;
					case "P":
						mCg_Spd = (int)eSPD.Premium;
						break;
					default:
						mCg_Spd = (int)eSPD.Regular;
						break;
				}
			}
		}

		[ComboBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(NotNull = false)]
		[Data(1, NullValue = 0)]
		public int Lstd_Yn {
			get { return mLstd_Yn; }
			set { mLstd_Yn = value; }
		}

		[ComboBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(NotNull = false)]
		[Data(1, NullValue = 0)]
		public int Stt_Pd_Yn {
			get { return mStt_Pd_Yn; }
			set { mStt_Pd_Yn = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		[CsvValue(7)]
		public double Qty {
			get { return mQty; }
			set { mQty = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Sale_Rate {
			get { return mSale_Rate; }
			set { mSale_Rate = value; }
		}

		[CsvValue()]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Sale_Value {
			get { return mSale_Value; }
			set { mSale_Value = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[CsvValue()]
		[MigrationIgnore()]
		public string Sale_Date_Str {
			// Exists only for CSV text: it is marked to be skipped by migration and has no column,
			// so Sale_Date is the value that gets stored; Cost_Date_Str works the same way for
			// Cost_Date.
			get { return UtilsDate.DateToString(Sale_Date); }
			set { Sale_Date = UtilsDate.StringToDate( value); }
		}

		[Column(NotNull = false)]
		[Data()]
		public DateTime Sale_Date {
			get { return mSale_Date; }
			set { mSale_Date = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Cost_Rate {
			get { return mCost_Rate; }
			set { mCost_Rate = value; }
		}

		[CsvValue()]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Cost_Value {
			get { return mCost_Value; }
			set { mCost_Value = value; }
		}

		[CsvValue()]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[MigrationIgnore()]
		public string Cost_Date_Str {
			get { return UtilsDate.DateToString(Cost_Date); }
			set { Cost_Date = UtilsDate.StringToDate(value); }
		}

		[Column(NotNull = false)]
		[Data()]
		public DateTime Cost_Date {
			get { return mCost_Date; }
			set { mCost_Date = value; }
		}

		[CsvValue()]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(4, NullValue = 0)]
		public int Cost_Year {
			get { return mCost_Year; }
			set { mCost_Year = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Cg_Net {
			get { return mCg_Net; }
			set { mCg_Net = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Div_Strpd {
			get { return mDiv_Strpd; }
			set { mDiv_Strpd = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Cost_Imprvmnt {
			get { return mCost_Imprvmnt; }
			set { mCost_Imprvmnt = value; }
		}

		/// <summary>
		/// Holds the name of the Cg_Module property as text.
		/// </summary>
		public const string col_Cg_Module = "Cg_Module";

		public Anx_Cg_Othr[] IndividualExpenses {
			get { return mIndivExpenses; }
			set { mIndivExpenses = value; }
		}

		public Anx_Cg_Othr[] Deduction_LT {
			get { return mDedctnLT; }
			set { mDedctnLT = value; }
		}

		public Anx_Cg_Othr[] Deduction_ST {
			get { return mDedctnST; }
			set { mDedctnST = value; }
		}

		/// <summary>
		/// A main row is always sub-module 0; only its Anx_Cg_Othr lines carry a sub-module.
		/// </summary>
		public int Cg_SubModule {
			get { return 0; }
			// The setter discards the value, so a sub-module assigned to a main row is lost.
			set { }
		}

		#region iparameterobject
		/// <summary>
		/// These members return fixed values and discard anything assigned, so only P_Items carries
		/// data through the parameter-object interface.
		/// </summary>
		public double P_Amount {
			get { return 0.0; }
			set { }
		}

		public int P_Ctr {
			get { return 0; }
			set {}
		}

		public string P_Sections {
			get { return string.Empty; }
			set {}
		}

		public string P_Fix_Cd{
			get{ return string.Empty; }
			set{}
		}

		public string P_Items {
			// Reads and writes Cg_Name, so a change made through P_Items renames the row.
			get { return this.Cg_Name; }
			set { this.Cg_Name = value; }
		}

		#endregion
	}
}
