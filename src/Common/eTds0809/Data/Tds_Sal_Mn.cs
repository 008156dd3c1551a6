/*
 * Holds one salary row linked through Ddee_Id to Tds_MstDdctee and keyed by Cust_Id, DE_Module and
 * Ctr, with stored income and tax amounts and read-only totals built from them. The totals form
 * two chains, one from the salary inputs to GTI_Amt and one from the tax amounts to Tx_Pybl_Rfnd.
 * They have no backing fields and are recomputed on every read, so they always reflect the latest
 * setter calls. Clone gives a shallow copy that shares the Individual_6A array with the original.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.csv;
using tattva2.forms;
using tattva2.sql;
using csv = tattva2.csv;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
    [Serializable]
	[TableAttribute(typeof(IT0809), Name = "Tds_Sal_Mn")]
	public class Tds_Sal_Mn : ICloneable
    {
		private long mDdee_Id = (long)-1;
		private long mCust_Id = (long)-1;
		/// <summary>
		/// DE_Module defaults to 0x0b and is part of the key, so rows created without setting it
		/// all share that value.
		/// </summary>
		private int mDE_Module = (int)0x0b;
		private int mCtr = 0;
		private double mSal_Amt = 0;
		private double mSal_Perqst = 0;
		private double mSal_Profit = 0;
		private double mSal_10Allwc = 0;
		private double mSal_EAll = 0;
		private double mSal_PTx = 0;
		private double mIncm_Othrs = 0;
		private double mAmt_TaxOnTI = 0;
		private double mAmt_Surchrg = 0;
		private double mAmt_ECss = 0;
		private double mAmt_ECssSH = 0;
		private double mAmt_Rlf89 = 0;
		private double mAmt_Tds = 0;
		private double mAmt_TxPdEmplyr = 0;
		/// <summary>
		/// Starts as an empty array rather than null, so it can be iterated before anything is
		/// assigned.
		/// </summary>
		private Tds_Sal_Othr[] mIndividual_6A = new Tds_Sal_Othr[0];

		private string mDdee_Cd = "";
		private string mDe_Name = "";

		public Tds_Sal_Mn() { }

		//----------------------------------------------------
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(20, NullValue = (long)-1)]
		[ColumnAttribute(NotNull = true)]
		[Reference(typeof(Tds_MstDdctee), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
		public long Ddee_Id { get { return mDdee_Id; } set { mDdee_Id = value; } }

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(20, NullValue = (long)-1)]
		[ColumnAttribute(Key = true)]
		[Reference(typeof(Tds_MstDdctee), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
		public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2, NullValue = 0)]
		[ColumnAttribute(Key = true)]
		public int DE_Module { get { return mDE_Module; } set { mDE_Module = value; } }

		[DataAttribute(08, NullValue = 0)]
		[ColumnAttribute(Key = true)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public int Ctr { get { return mCtr; } set { mCtr = value; } }

		//----------------------------------------------------
		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_Amt { get { return mSal_Amt; } set { mSal_Amt = value; } }

		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_Perqst { get { return mSal_Perqst; } set { mSal_Perqst = value; } }

		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_Profit { get { return mSal_Profit; } set { mSal_Profit = value; } }

		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_10Allwc { get { return mSal_10Allwc; } set { mSal_10Allwc = value; } }

		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_EAll { get { return mSal_EAll; } set { mSal_EAll = value; } }
		
		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_PTx { get { return mSal_PTx; } set { mSal_PTx = value; } }

		[csv.CsvValue]
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Incm_Othrs { get { return mIncm_Othrs; } set { mIncm_Othrs = value; } }

		/// <summary>
		/// From here on the tax amounts carry no CsvValue; only the seven income inputs above have
		/// it.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_TaxOnTI { get { return mAmt_TaxOnTI; } set { mAmt_TaxOnTI = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_Surchrg { get { return mAmt_Surchrg; } set { mAmt_Surchrg = value; } }
		
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_ECss { get { return mAmt_ECss; } set { mAmt_ECss = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_ECssSH { get { return mAmt_ECssSH; } set { mAmt_ECssSH = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_Rlf89 { get { return mAmt_Rlf89; } set { mAmt_Rlf89 = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_Tds { get { return mAmt_Tds; } set { mAmt_Tds = value; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		[ColumnAttribute(NotNull = false)]
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Amt_TxPdEmplyr { get { return mAmt_TxPdEmplyr; } set { mAmt_TxPdEmplyr = value; } }

		/// <summary>
		/// Hands out the array itself, so changes a caller makes to its Tds_Sal_Othr elements show
		/// up on this row.
		/// </summary>
		public Tds_Sal_Othr[] Individual_6A { get { return mIndividual_6A; } set { mIndividual_6A = value; } }

		//-----------------------------------------------------------
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double TotSalB4_10Allwc { get { return Sal_Amt + Sal_Perqst + Sal_Profit; } }

		/// <summary>
		/// Continuing the example, Sal_10Allwc 40000 leaves 480000.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double TotSalAftr10Allwc { get { return TotSalB4_10Allwc - Sal_10Allwc; } }

		/// <summary>
		/// With Sal_EAll 0 and Sal_PTx 2500 this is 2500.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Tot_Dedn { get { return Sal_EAll + Sal_PTx; } }

		/// <summary>
		/// In the example, 480000 - 2500 = 477500; the value goes negative when Tot_Dedn exceeds
		/// TotSalAftr10Allwc.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Incm_Sal { get { return TotSalAftr10Allwc - Tot_Dedn; } }

		/// <summary>
		/// Adds Incm_Othrs, so 10000 of other income brings the example to 487500.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double GTI_Amt { get { return Incm_Sal + Incm_Othrs; } }

		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Tot_Ecss { get { return Amt_ECss + Amt_ECssSH; } }

		/// <summary>
		/// Tax chain: Amt_TaxOnTI 50000, Amt_Surchrg 0 and Tot_Ecss 1500 (Amt_ECss 1000 plus
		/// Amt_ECssSH 500) give 51500.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Tot_TaxSurEcss { get { return Amt_TaxOnTI + Amt_Surchrg + Tot_Ecss; } }

		/// <summary>
		/// Subtracts Amt_Rlf89, so 1500 of it brings the example to 50000.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Net_Tax_Pybl { get { return Tot_TaxSurEcss - Amt_Rlf89; } }

		/// <summary>
		/// Subtracts Amt_TxPdEmplyr from Net_Tax_Pybl, so the result is negative when
		/// Amt_TxPdEmplyr is larger; 60000 against 50000 gives -10000.
		/// </summary>
		[DataAttribute(15, NullValue = 0d, Decimals = 2)]
		public double Tx_Pybl_Rfnd { get { return Net_Tax_Pybl - Amt_TxPdEmplyr; } }

		//---------------------------------
		public string Ddee_Cd { get { return mDdee_Cd; } set { mDdee_Cd = value; } }
		public string De_Name { get { return mDe_Name; } set { mDe_Name = value; } }
		//--------------------------------------------------------------

		//--ICloneable implementations.
		public object Clone()
		{
			// MemberwiseClone copies the numbers and strings by value but copies only the
			// reference held in mIndividual_6A, so the clone and the original share one
			// Tds_Sal_Othr array until one of them is given a new array.
			return this.MemberwiseClone();
		}
	}//eoc
}
