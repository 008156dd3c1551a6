/*
 * Row of table Anx_Bp_Pi_Mn, keyed by customer id, PI_Modu and PI_Ctr. It holds a name and two
 * sets of gross amount, deemed income and month count, plus two child arrays of Anx_Bp_Pi_Othr
 * rows for additions and deductions. The calculated properties sum the children's O_Amt values and
 * combine them with both deemed incomes to give NetValue.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Data;

using cyraVel = BrileNex.Apps0809.Data; // migration helpers are localised

namespace BrileNex.ITax0809.Data
{
	#region Class - Anx_Bp_Pi_Mn
    [TableAttribute(typeof(IT0809), Name = "Anx_Bp_Pi_Mn"), Serializable]
	public class Anx_Bp_Pi_Mn
    {
		#region Properties

		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[DataAttribute(20, NullValue = -1L)]
        public long Cust_Id
        { // master key
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        //
        private long mCust_Id = -1;


		/// <summary>
		/// This is the second key part, with data width 1. Together with Cust_Id and PI_Ctr, it
		/// identifies the row.
		/// </summary>
		[ColumnAttribute(Key = true, NotNull = true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(1)]
        public int PI_Modu
        { // master key
            get { return mPI_Modu; }
            set { mPI_Modu = value; }
            
        }
        //
        private int mPI_Modu = 0;


		[ColumnAttribute(Key = true, NotNull = true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
        public int PI_Ctr
        { // master key
            get { return mPI_Ctr; }
            set { mPI_Ctr = value; }
        }
        //
        private int mPI_Ctr = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(50, NullValue = "")]
        public string Co_Name
        {
            get { return mCo_Name; }
            set { mCo_Name = value; }
        }
        //
        private string mCo_Name = "";


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        public double Gross_Amt
        {
            get { return mGross_Amt; }
            set { mGross_Amt = value; }
        }
        //
        private double mGross_Amt = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        public double Deemd_Incm
        {
            get { return mDeemd_Incm; }
            set { mDeemd_Incm = value; }
        }
        //
        private double mDeemd_Incm = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2, NullValue = 0)]
        public int No_Month
        {
            get { return mNo_Month; }
            set { mNo_Month = value; }
        }
        //
        private int mNo_Month = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        public double Gross_Amt2
        {
            get { return mGross_Amt2; }
            set { mGross_Amt2 = value; }
        }
        //
        private double mGross_Amt2 = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        public double Deemd_Incm2
        {
            get { return mDeemd_Incm2; }
            set { mDeemd_Incm2 = value; }
        }
        //
        private double mDeemd_Incm2 = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(2, NullValue = 0)]
        public int No_Month2
        {
            get { return mNo_Month2; }
            set { mNo_Month2 = value; }
        }
        //
        private int mNo_Month2 = 0;

		/// <summary>
		/// This has no ColumnAttribute, so it is not a column here. It starts empty, and the setter
		/// accepts null, which TotAddn treats as no additions.
		/// </summary>
		public Anx_Bp_Pi_Othr[] IndividualAddns
		{
			get { return mIndivdlAddns; }
			set { mIndivdlAddns = value; }
		} private Anx_Bp_Pi_Othr[] mIndivdlAddns = new Anx_Bp_Pi_Othr[0];


		/// <summary>
		/// Like IndividualAddns, this starts empty, and a null value makes TotDedn return 0.
		/// </summary>
		public Anx_Bp_Pi_Othr[] IndividualDedns
		{
			get { return mIndivdlDedns; }
			set { mIndivdlDedns = value; }
		} private Anx_Bp_Pi_Othr[] mIndivdlDedns = new Anx_Bp_Pi_Othr[0];

		#endregion

		#region Calculated Properties

		/// <summary>
		/// Sums O_Amt over the additions and returns 0 when the array is null or empty. A null
		/// element inside the array would throw.
		/// </summary>
		public double TotAddn
		{
			get
			{
				double answer = 0;
				if (mIndivdlAddns != null)
				{
					foreach (Anx_Bp_Pi_Othr bp in mIndivdlAddns)
						answer += bp.O_Amt;
				} // calc total adds
				return answer;
			}
		} // calc total additions

		/// <summary>
		/// Works the same way as TotAddn, but over the deductions array.
		/// </summary>
		public double TotDedn
		{
			get
			{
				double answer = 0;
				if (mIndivdlDedns != null)
				{
					foreach (Anx_Bp_Pi_Othr bp in mIndivdlDedns) 
						answer += bp.O_Amt;
				} // calc total deductions
				return answer;
			}
		}// calc total deductions


		/// <summary>
		/// Gross amounts and month counts are not used. For example, Deemd_Incm 1000, Deemd_Incm2
		/// 500, additions 200 and deductions 50 give 1000 + 500 + 200 - 50 = 1650.
		/// </summary>
		public double NetValue { get { return mDeemd_Incm + mDeemd_Incm2 + TotAddn - TotDedn; } }

		#endregion

	}
	#endregion
}
