/*
 * Holds interest entries as Tds_Data_Int rows, groups a batch of them with master records in
 * Tds_DataIntInfo, and filters or sorts them in Tds_IntColl. Rows are keyed by Cust_Id and Ctr, so
 * the Tds_DataIntInfo methods that write Cust_Id decide which customer a batch belongs to, and
 * SetIdCtr also renumbers Ctr. Tds_IntColl works on the row objects it holds: filters return new
 * lists that share those objects, and sorting reorders the list in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using tattva2;
using tattva2.csv;
using tattva2.forms;
using tattva2.sql;
using csv = tattva2.csv;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
	[Serializable]
	[TableAttribute(typeof(IT0809), Name = "Tds_Data_Int")]
	public class Tds_Data_Int : ICloneable
	{
		/// <summary>
		/// Starts at -1, matching the NullValue declared on Ddee_Id.
		/// </summary>
		private long mDdee_Id = (long)-1;
		private long mCust_Id = (long)-1;
		private int mCtr = 0;
		private string mTds_SectnCd = "";
		private int mNtry_Type = 1;
		private DateTime mCr_Pay_Date = UtilsDate.DateBad;
		private double mCr_Pay_Amt = 0;
		private string mNrrtn = "";
		private double mPc_IntRate = 0;
		private double mCum_Bal = 0;
		private int mDays = 0;
		private double mAmt_Int = 0;
		private string mPJ = "";
		private double mAmt_Pay = 0;
		private double mAmt_Cr = 0;

		private string mDdee_Cd = "";
		private string mDe_Name = "";

		public Tds_Data_Int() { }

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(20, NullValue = (long)-1)]
		[ColumnAttribute(NotNull = true)]
		[Reference(typeof(Tds_MstDdctee), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
		public long Ddee_Id { get { return mDdee_Id; } set { mDdee_Id = value; } }

		/// <summary>
		/// Cust_Id and Ctr are the two Key columns, so rows of one customer must differ in Ctr;
		/// SetIdCtr below supplies that numbering.
		/// </summary>
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(20, NullValue = (long)-1)]
		[ColumnAttribute(Key = true)]
		[Reference(typeof(Tds_MstDdctee), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
		public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

		[DataAttribute(08, NullValue = 0)]
		[ColumnAttribute(Key = true)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public int Ctr { get { return mCtr; } set { mCtr = value; } }

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(5, NullValue = "")]
		[ColumnAttribute(NotNull = true)]
		public string Tds_SectnCd { get { return mTds_SectnCd; } set { mTds_SectnCd = value; } }

		[DataAttribute(1, NullValue = 0)]
		[ColumnAttribute(NotNull = true)]
		[ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Ntry_Type { get { return mNtry_Type; } set { mNtry_Type = value; } }

		[DataAttribute()]
		[ColumnAttribute(NotNull = false)]
		public DateTime Cr_Pay_Date { get { return mCr_Pay_Date; } set { mCr_Pay_Date = value; } }

		//-----------------------------------------------------------
		[csv.CsvValue(0)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Cr_Pay_Date_Str
		{
			// Has no field of its own: reading formats Cr_Pay_Date through UtilsDate, and setting
			// replaces Cr_Pay_Date with whatever UtilsDate.StringToDate returns for the text.
			get { return UtilsDate.DateToString(Cr_Pay_Date); }
			set { Cr_Pay_Date = UtilsDate.StringToDate(value); }
		}

		[csv.CsvValue]
		[DataAttribute(15, Decimals = 2, NullValue = 0d)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Cr_Pay_Amt { get { return mCr_Pay_Amt; } set { mCr_Pay_Amt = value; } }

		[csv.CsvValue(1)]
		[DataAttribute(50, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Nrrtn { get { return mNrrtn; } set { mNrrtn = value; } }

		[DataAttribute(7, NullValue = 0d, Decimals = 4)]
		public double Pc_IntRate { get { return mPc_IntRate; } set { mPc_IntRate = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Cum_Bal { get { return mCum_Bal; } set { mCum_Bal = value; } }

		[DataAttribute(4, NullValue = 0)]
		public int Days { get { return mDays; } set { mDays = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Amt_Int { get { return mAmt_Int; } set { mAmt_Int = value; } }

		[csv.CsvValue(2)]
		[DataAttribute()]
		public string PJ { get { return mPJ; } set { mPJ = value; } }

		[csv.CsvValue(3)]
		[DataAttribute()]
		public double Amt_Pay { get { return mAmt_Pay; } set { mAmt_Pay = value; } }

		[csv.CsvValue(4)]
		[DataAttribute()]
		public double Amt_Cr { get { return mAmt_Cr; } set { mAmt_Cr = value; } }

		public string Ddee_Cd { get { return mDdee_Cd; } set { mDdee_Cd = value; } }
		public string De_Name { get { return mDe_Name; } set { mDe_Name = value; } }
		//--------------------------------------------------------------
		//ICloneable implementations.
		public object Clone()
		{
			// MemberwiseClone makes a shallow copy, but every field here is a value type or a
			// string, so the copy can be changed without touching the original.
			return this.MemberwiseClone();
		}
	}//eoc

	[Serializable]
	public class Tds_DataIntInfo : ReqSsnKey
	{
		public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();
		public Tds_MstDdctee[] Mst_Ddctees = new Tds_MstDdctee[0];
		public Tds_Data_Int[] Tds_IntNtrys = new Tds_Data_Int[0];

		public Tds_DataIntInfo() { }

		/// <summary>
		/// Stamps every entry with pCustId, numbers Ctr from 1 in array order and sets Tds_SectnCd
		/// to "194A1", overwriting earlier values; three entries get Ctr 1, 2 and 3, and an empty
		/// array changes nothing.
		/// </summary>
		public void SetIdCtr(long pCustId)
		{
			int sCtr = 1;
			foreach (Tds_Data_Int sIntNtry in Tds_IntNtrys)
			{
				sIntNtry.Cust_Id = pCustId;
				sIntNtry.Ctr = sCtr++;
				sIntNtry.Tds_SectnCd = "194A1";
			}
		}

		/// <summary>
		/// Moves every entry to pCustId and swaps each Ddee_Id for the value the dictionary maps it
		/// to, leaving Ctr and Tds_SectnCd alone. Each Ddee_Id must be a key of pDicTdsMDdctee,
		/// otherwise the indexer throws KeyNotFoundException with the earlier entries already
		/// changed.
		/// </summary>
		public void SetCustId(long pCustId, Dictionary<long, long> pDicTdsMDdctee)
		{
			foreach (Tds_Data_Int sEntry in Tds_IntNtrys)
			{
				sEntry.Cust_Id = pCustId;
				sEntry.Ddee_Id = pDicTdsMDdctee[sEntry.Ddee_Id];
			}
		}
	}//eoc

	public class Tds_IntColl : List<Tds_Data_Int>
	{
		/// <summary>
		/// Returns a new collection holding the same objects whose Ddee_Id equals pDdctee, in
		/// current order, so edits through the result also change the rows in this list.
		/// </summary>
		public Tds_IntColl FilterByDdctee(long pDdctee)
		{
			Tds_IntColl sColl = new Tds_IntColl();
			foreach (Tds_Data_Int sInt in this)
			{
				if (sInt.Ddee_Id == pDdctee) sColl.Add(sInt);
			}
			return sColl;
		}

		public Tds_IntColl FilterBySectn(string pSectn)
		{
			Tds_IntColl sColl = new Tds_IntColl();
			foreach (Tds_Data_Int sInt in this)
			{
				if (sInt.Tds_SectnCd == pSectn) sColl.Add(sInt);
			}
			return sColl;
		}

		/// <summary>
		/// Sorts this list in place; the method group resolves to the private comparison below.
		/// List.Sort is not stable, so rows equal on all three keys may swap.
		/// </summary>
		public void SortByDdeeSctnBPdate()
		{
			this.Sort(SortByDdeeSctnBPdate);
		}

		/// <summary>
		/// Orders by Ddee_Id, then Tds_SectnCd, then Cr_Pay_Date; rows (7, "B"), (7, "A"), (3, "B")
		/// come out as (3, "B"), (7, "A"), (7, "B"). String.CompareTo compares by the current
		/// culture.
		/// </summary>
		private int SortByDdeeSctnBPdate(Tds_Data_Int pFirst, Tds_Data_Int pSecond)
		{
			int sVal = pFirst.Ddee_Id.CompareTo(pSecond.Ddee_Id);
			if (sVal == 0)
			{
				sVal = pFirst.Tds_SectnCd.CompareTo(pSecond.Tds_SectnCd);
				if (sVal == 0) sVal = pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
			}
			return sVal;
		}
	}
}
