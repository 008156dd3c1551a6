/*
 * Holds the advance-tax calculation rows stored in table Anx_AdvTx_Cal, a session-keyed container
 * for those rows and the final values, and a list type that filters rows by fixed code.
 * ConstructGridDisplayData merges stored rows with the "ATC" parameter list. The grid therefore
 * shows one row per parameter, in parameter order, and a blank row stands in for any code that has
 * no stored data. SetDefaults then stamps a single customer id on every row the container holds.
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
	#region Class - Anx_AdvTx_Cal
	/// <summary>
	/// Annexure-AdvTx Calc table.
	/// </summary>
	[TableAttribute(typeof(IT0809), Name = "Anx_AdvTx_Cal"), Serializable]
	public class Anx_AdvTx_Cal
	{
		#region Construction

		/// <summary>
		/// The "ATC" parameters set the grid's order and its row count. Stored rows whose P_Fix_Cd
		/// matches no parameter are left out. Matched rows go into the result as the same
		/// instances, not as copies. pFnlVals is not read here.
		/// </summary>
		public static Anx_AdvTx_Cal[] ConstructGridDisplayData(Anx_AdvTx_Cal[] pItems, Anx_Fnl_Vals[] pFnlVals) 
		{ // create list - start / build display grid list
			List<Anx_AdvTx_Cal> items = new List<Anx_AdvTx_Cal>();

			// construct grid display data - use Parameters table - driving force
			foreach (Parameter param in MasterParams.Instance["ATC"]) 
			{
				Anx_AdvTx_Cal atc = null;
				// This is a linear search in which the first match wins, so if pItems holds a code
				// twice, only its first row is shown. With n parameters and m stored rows, the
				// loop makes up to n*m comparisons.
				foreach (Anx_AdvTx_Cal item in pItems)
				{
					if (item.P_Fix_Cd.Equals(param.P_Fix_Cd))
					{
						atc = item;
						break;
					}
				}

				// A new row carries the parameter's description and code, zero amounts and Cust_Id
				// -1 until a customer id is assigned, for example by AdvTxCalInfo.SetDefaults.
				if (atc == null)
				{
					atc = new Anx_AdvTx_Cal();
					atc.C_Desc = param.P_Items;
					atc.P_Fix_Cd = param.P_Fix_Cd;
				}

				items.Add(atc);
			}

			// done - finished list
			return items.ToArray();
		}

		#endregion

		#region Properties

		/// <summary>
		/// This is the first key part. -1 is both the field default and the mapped NullValue, and
		/// it marks a row with no customer yet.
		/// </summary>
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
		/// This is the second key part. It ties the row to a Parameter entry and is the value that
		/// ConstructGridDisplayData and the AtcCollection indexer match on.
		/// </summary>
		[ColumnAttribute(Key = true, NotNull = true)]
		[ReferenceAttribute(typeof(Parameter), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		[DataAttribute(20, NullValue = "")]
		public string P_Fix_Cd 
		{ // line number
			get { return mP_Fix_Cd; }
			set { mP_Fix_Cd = value; }
		}
		//
		private string mP_Fix_Cd = "";


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(50, NullValue = "")]
		public string C_Desc 
		{ // case description
			get { return mC_Desc; }
			set { mC_Desc = value; }
		}
		//
		private string mC_Desc = "";


		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double CurrIncm 
		{ // current income
			get { return mCurrIncm; }
			set { mCurrIncm = value; }
		}
		//
		private double mCurrIncm = 0; 
		
		
		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double C_Q1Amt 
		{ // quarter wise - amounts 
			get { return mC_Q1Amt; }
			set { mC_Q1Amt = value; }
		}
		//
		private double mC_Q1Amt = 0; 
		
		
		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double C_Q2Amt 
		{ // quarter wise - amounts 
			get { return mC_Q2Amt; }
			set { mC_Q2Amt = value; }
		}
		//
		private double mC_Q2Amt = 0; 
		
		
		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double C_Q3Amt 
		{ // quarter wise - amounts 
			get { return mC_Q3Amt; }
			set { mC_Q3Amt = value; }
		}
		//
		private double mC_Q3Amt = 0; 
		
		
		[ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, Decimals = 2, NullValue = 0.0)]
		public double C_Q4Amt 
		{ // quarter wise - amounts 
			get { return mC_Q4Amt; }
			set { mC_Q4Amt = value; }
		}
		//
		private double mC_Q4Amt = 0; 

		/// <summary>
		/// Only the four quarter amounts are checked, so a row holding just CurrIncm still counts
		/// as empty. For example, Q1..Q4 = 0, 0, 0, 500 gives true, and all zeros gives false.
		/// </summary>
		public bool RowHasValue
		{
			get { return (C_Q1Amt != 0.0 || C_Q2Amt != 0.0 ||C_Q3Amt != 0.0) || C_Q4Amt != 0.0 ;}
		} // see whether row is empty 
		
		#endregion
	}
	#endregion

	#region Class - AdvTxCalInfo
	[Serializable]
	public class AdvTxCalInfo : Apps0809.Data.ReqSsnKey
	{
		#region Public variables

		/// <summary>
		/// Both arrays start empty rather than null, so HasData and SetDefaults can run without a
		/// null check.
		/// </summary>
		public Anx_AdvTx_Cal[] AtcMn = new Anx_AdvTx_Cal[0];
		public Anx_Fnl_Vals [] FnlVals = new Anx_Fnl_Vals[0];

		#endregion

		#region Public methods

		/// <summary>
		/// This overwrites Cust_Id on every AtcMn row, including rows that were already stored.
		/// FnlVals rows are not touched.
		/// </summary>
		public void SetDefaults(long pCustId)
		{
			foreach (Anx_AdvTx_Cal bp in AtcMn) 
			{
				bp.Cust_Id = pCustId;
			}
		}

		#endregion

		#region Public methods - Properties

		/// <summary>
		/// Only AtcMn is counted, so a container that holds only FnlVals reports no data.
		/// </summary>
		public bool HasData { get { return AtcMn.Length > 0; } }

		#endregion
	}
	#endregion

	#region Class - AtcCollection
    public class AtcCollection : List<Anx_AdvTx_Cal>
	{
		public AtcCollection()
			: base() { }

		public AtcCollection(IEnumerable<Anx_AdvTx_Cal> pItems)
			: base(pItems) { }

		/// <summary>
		/// Returns a new collection of the rows whose P_Fix_Cd equals pFixCd, kept in list order,
		/// or an empty collection if none match. A null pFixCd throws, because Equals is called on
		/// it.
		/// </summary>
		public AtcCollection this[string pFixCd]
		{
			get
			{
				AtcCollection items = new AtcCollection();
				foreach (Anx_AdvTx_Cal item in this)
				{
					if (pFixCd.Equals(item.P_Fix_Cd))
						items.Add(item);
				}
				return items;
			}
		}
	}
	#endregion
}
