/*
 * Holds the deemed entries of capital gains sales as rows keyed by customer id and counter. It
 * also holds a serializable carrier that moves an array of those rows together with annex notes
 * and master note lists. Callers hand the rows over with SetDi, then call SetCustId_Ctr before
 * storing. That call gives every row the same customer id and its own counter, and gives the notes
 * that customer and the CgDI module name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;
using tattva2.ctrls;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data {
	// Deemed section for CG Sales
	[Serializable]
	[TableAttribute(typeof(IT0809), Name = "Anx_CG_Deem")]
	public class Anx_CG_Deem {
		/// <summary>
		/// Starts at -1, the value the Data attribute declares as its null value, so a row not yet
		/// stamped by SetCustId_Ctr reads as having no customer.
		/// </summary>
		private long mCust_Id = -1L;
		private int mDi_Ctr = 0;
		private string mDi_Desc = "";
		private double mDi_SV_Amt = 0.00;
		private double mDi_WDV_Amt = 0.00;
		private double mDi_Purchase = 0.00;
		private double mDi_Expense = 0.00;
		private string mP_Fix_Cd = "";

		public Anx_CG_Deem() {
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
		[Data(3)]
		public int Di_Ctr {
			get { return mDi_Ctr; }
			set { mDi_Ctr = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(NotNull = false)]
		[Data(50, NullValue = "")]
		public string Di_Desc {
			get { return mDi_Desc; }
			set { mDi_Desc = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Di_SV_Amt {
			get { return mDi_SV_Amt; }
			set { mDi_SV_Amt = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Di_WDV_Amt {
			get { return mDi_WDV_Amt; }
			set { mDi_WDV_Amt = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Di_Purchase {
			get { return mDi_Purchase; }
			set { mDi_Purchase = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[Column(NotNull = false)]
		[Data(15, Decimals = 2, NullValue = 0.00)]
		public double Di_Expense {
			get { return mDi_Expense; }
			set { mDi_Expense = value; }
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		[Column(NotNull = false)]
		[Data(20, NullValue = "")]
		public string P_Fix_Cd {
			get { return mP_Fix_Cd; }
			set { mP_Fix_Cd = value; }
		}

		public bool IsValidEntry {
			// The sale value counts only when strictly positive, while the other three amounts
			// count when nonzero in either sign: a row with Di_SV_Amt -5 and all else 0 gives
			// false, but Di_WDV_Amt -5 alone gives true.
			get { return (this.Di_SV_Amt > 0 || this.Di_WDV_Amt != 0 || this.Di_Purchase != 0) || (this.Di_Expense != 0); }
		}
	}

	// Data assembler for deemed
	[Serializable]
	public class CgDiInfo : ReqSsnKey {
		/// <summary>
		/// Starts as an empty array, so HasData and SetCustId_Ctr work before SetDi is called.
		/// </summary>
		public Anx_CG_Deem[] DiMn = new Anx_CG_Deem[0];

		public Anx_Notes AnxNotes = new Anx_Notes();
		public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

		public CgDiInfo() {
		}

		public void SetDi(Anx_CG_Deem[] pModul) {
			// Keeps the caller's array reference, so changes made later through either reference
			// show up in both.
			DiMn = pModul;
		}

		public void SetCustId_Ctr(long pCustId) {
			// Counters run from 1 in array order and replace any counter already on a row: three
			// rows get 1, 2 and 3, so the order of DiMn decides each row's key.
			int lCtr = 1;
			foreach (Anx_CG_Deem sRow in DiMn) {
				sRow.Cust_Id = pCustId;
				sRow.Di_Ctr = lCtr++;
			}
			AnxNotes.Cust_Id = pCustId;
			AnxNotes.Module = eModules.CgDI.ToString();
		}

		public bool HasData {
			// Looks only at DiMn, so notes on their own do not count as data.
			get { return this.DiMn.Length > 0; }
		}
	}

}
