/*
 * Depreciation block row stored in Anx_Bp_Dpr_Mn, keyed by customer id, Co_Ctr and Dpr_Ctr, with
 * rates, opening, deducted and disallowed amounts. Each row owns an array of Anx_Bp_Dpr_Othr
 * addition rows, and both types expose DprKey in the same "Cust_Id,Co_Ctr,Dpr_Ctr" form. Clone
 * copies a row and gives the copy its own addition array. DprctnColln is a list of these rows that
 * can be sorted by block number, then rate, then counter.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using cyraVel = BrileNex.Apps0809.Data; // migration helpers are localised

namespace BrileNex.ITax0809.Data
{
	#region Class - Anx_Bp_Dpr_Mn
	[TableAttribute(typeof(IT0809), Name = "Anx_Bp_Dpr_Mn"), Serializable]
	public class Anx_Bp_Dpr_Mn : ICloneable, iCustId
	{
		#region Properties

		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Anx_BP_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[DataAttribute(20, NullValue = -1L)]
		public long Cust_Id
		{ // master key
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		//
		private long mCust_Id = -1;

		/// <summary>
		/// This is the second key part. Together with Cust_Id, it references an Anx_BP_Mn row with
		/// cascading update and delete.
		/// </summary>
		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Anx_BP_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Co_Ctr
		{ // master key
			get { return mCo_Ctr; }
			set { mCo_Ctr = value; }
		}
		//
		private int mCo_Ctr = 0;

		/// <summary>
		/// This is the third key part and has no reference. It separates the depreciation rows that
		/// share one Cust_Id and Co_Ctr, and it is the last tie-breaker in SortByBlockRateCtr.
		/// </summary>
		[ColumnAttribute(Key = true, NotNull = true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Dpr_Ctr
		{ // value
			get { return mDpr_Ctr; }
			set { mDpr_Ctr = value; }
		}
		//
		private int mDpr_Ctr = 0;

		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(50, NullValue = "")]
		public string Dpr_Name
		{
			get { return mDpr_Name; }
			set { mDpr_Name = value; }
		}
		//
		private string mDpr_Name = "";

		/// <summary>
		/// Block_No is the first key in SortByBlockRateCtr.
		/// </summary>
		[ColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(3, NullValue = 0)]
		public int Block_No
		{ // Rate Dpr block number
			get { return mBlock_No; }
			set { mBlock_No = value; }
		}
		//
		private int mBlock_No = 0;


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(5, Decimals = 2, NullValue = 0.0)]
		public double Dpr_Rate
		{ // Rate Depreciation
			get { return mDpr_Rate; }
			set { mDpr_Rate = value; }
		}
		//
		private double mDpr_Rate = 0;


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(5, Decimals = 2, NullValue = 0.0)]
		public double Dpr_Rate2
		{ // Rate Dpr Second
			get { return mDpr_Rate2; }
			set { mDpr_Rate2 = value; }
		}
		//
		private double mDpr_Rate2 = 0;


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double Dpr_Opng
		{ // disalowed opening
			get { return mDpr_Opng; }
			set { mDpr_Opng = value; }
		}
		//
		private double mDpr_Opng = 0;


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double Dpr_Dedctn
		{ // depreciation deducted
			get { return mDpr_Dedctn; }
			set { mDpr_Dedctn = value; }
		}
		//
		private double mDpr_Dedctn = 0;


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double Dpr_Dedctn2
		{ // depreciation deducted 2
			get { return mDpr_Dedctn2; }
			set { mDpr_Dedctn2 = value; }
		}
		//
		private double mDpr_Dedctn2 = 0;


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double Dpr_DisAllwd
		{ // disallowed
			get { return mDpr_DisAllwd; }
			set { mDpr_DisAllwd = value; }
		}
		//
		private double mDpr_DisAllwd = 0;


		/// <summary>
		/// A new object starts at 2, while the mapped NullValue is 0, so a freshly built row and a
		/// stored null give different values.
		/// </summary>
		[ColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(1, NullValue = 0)]
		public int More_Block_YN
		{ // more than one block
			get { return mMore_Block_YN; }
			set { mMore_Block_YN = value; }
		}
		//
		private int mMore_Block_YN = 2;


		/// <summary>
		/// This has no ColumnAttribute, so it is not a column of this table. It starts empty and
		/// holds the child addition rows.
		/// </summary>
		public Anx_Bp_Dpr_Othr[] IndvdlDprAddtns
        { // get / set
            get { return mIndvdlDprAddtns; }
            set { mIndvdlDprAddtns = value; }
        }
        //
        private Anx_Bp_Dpr_Othr[] mIndvdlDprAddtns = new Anx_Bp_Dpr_Othr[0];

		#endregion

		#region Properties - calculated

		/// <summary>
		/// Joins the three key parts with commas; for example, Cust_Id 15, Co_Ctr 2 and Dpr_Ctr 3
		/// give "15,2,3". Anx_Bp_Dpr_Othr.DprKey builds text in the same form.
		/// </summary>
		public string DprKey { get { return Cust_Id + "," + Co_Ctr + "," + Dpr_Ctr; } }

		#endregion

		#region Miscc methods

		/// <summary>
		/// MemberwiseClone copies the array reference too. Without the new array set on the copy,
		/// replacing elements in the copy's IndvdlDprAddtns would change the original's array.
		/// </summary>
		public object Clone()
		{
			Anx_Bp_Dpr_Mn other = (Anx_Bp_Dpr_Mn)MemberwiseClone();
			List<Anx_Bp_Dpr_Othr> addns = new List<Anx_Bp_Dpr_Othr>();
			UtilsApp.CopyArrayItemClonesToList(addns, IndvdlDprAddtns);
			other.IndvdlDprAddtns = addns.ToArray();
			return other;
		}

		#endregion
	}
	#endregion

	#region Class - Collection

	public class DprctnColln : List<Anx_Bp_Dpr_Mn>
	{
		#region Construction

		public DprctnColln() : base() { }

		public DprctnColln(IEnumerable<Anx_Bp_Dpr_Mn> pItems)
			: base(pItems) { }

		#endregion

		#region Miscc methods - Sorting

		/// <summary>
		/// Sorts the list in place. List.Sort is not stable, so rows that tie on block, rate and
		/// counter (for example, rows from different Co_Ctr values) can end up in any order.
		/// </summary>
		public void SortByBlockRateCtr() { Sort(SortByBlockRateCtr); }

		/// <summary>
		/// Orders by Block_No, then Dpr_Rate, then Dpr_Ctr. For example, (1, 15.0, 2) comes before
		/// (1, 40.0, 1), which comes before (2, 10.0, 1).
		/// </summary>
		private int SortByBlockRateCtr(Anx_Bp_Dpr_Mn pFirst, Anx_Bp_Dpr_Mn pSecond)
		{
			int answer = pFirst.Block_No.CompareTo(pSecond.Block_No);
			if (answer == 0)
			{
				answer = pFirst.Dpr_Rate.CompareTo(pSecond.Dpr_Rate);
				if (answer == 0)
				{
					return pFirst.Dpr_Ctr.CompareTo(pSecond.Dpr_Ctr);
				}
			}
			return answer;
		}
		#endregion
	}
	#endregion
}
