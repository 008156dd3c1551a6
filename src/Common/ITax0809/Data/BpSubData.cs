/*
 * Defines Anx_BP_Othr, the detail line of a business annexure, keyed by customer, Co_Ctr,
 * Bp_Module, SCtr and P_Fix_Cd, with generic amount and text columns and P_* members that expose
 * them under parameter-object names. ConstructGridDisplayData builds one display row per parameter
 * code and reuses a stored row when one matches by position. BpOthrColl adds filtering by code and
 * sorting over a list of these rows, and BpOthrInfo simply holds an array of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Data;                   // For Base Data Classes Reference

namespace BrileNex.ITax0809.Data
{
	[TableAttribute(typeof(IT0809), Name="Anx_BP_Othr")]
	[Serializable()]
	public class Anx_BP_Othr : iParameterObject, ICloneable
	{
		/// <summary>
		/// For each code in pPFxCds from index 1 onward, finds the first item whose SCtr equals
		/// that index and whose code starts with pPreFix. If none matches, it creates a blank row
		/// with that code and counter. Either way O_Desc is reset from the master parameter,
		/// prefixed by its P_Sections when pDescWthSecn is set. For example, codes [x, a, b] give
		/// two rows with SCtr 1 and 2, and entry 0 is never looked up. Matched items are returned
		/// as the same objects, so their new descriptions show in pItems too.
		/// </summary>
		public static Anx_BP_Othr[] ConstructGridDisplayData(Anx_BP_Othr[] pItems, string pPreFix, string[] pPFxCds, bool pDescWthSecn)
		{
			List<Anx_BP_Othr> lDisplay = new List<Anx_BP_Othr>();
			for (int lp = 1; lp < pPFxCds.Length; lp++) {
				Parameter lPrm = MasterParams.Instance.GetByPFixCd(pPFxCds[lp]);
				Anx_BP_Othr lRec = null;
				foreach (Anx_BP_Othr lRecOthr in pItems) {
					// Matching goes by position and prefix, not by full code, so a reused row
					// keeps its own P_Fix_Cd even if it differs from pPFxCds[lp].
					if ((lRecOthr.SCtr == lp) && (lRecOthr.mP_Fix_Cd.Substring(0, 4) == pPreFix)) {
						lRec = lRecOthr;
						lRec.O_Desc = (pDescWthSecn ? lPrm.P_Sections : "") + lPrm.P_Items;
						break;
					}
				}
				if (lRec == null) {
					lRec = new Anx_BP_Othr();
					lRec.P_Fix_Cd = pPFxCds[lp];
					lRec.SCtr = lp;
					lRec.O_Desc = (pDescWthSecn ? lPrm.P_Sections : "") + lPrm.P_Items;
				}
				lDisplay.Add(lRec);
			}
			return lDisplay.ToArray();
		}

		// Data Members
		long mCust_Id = -1;
		int mCo_Ctr = 0;
		//-----------------
		int mBp_Module = 1;
		/// <summary>
		/// Also exposed as P_Ctr, which BpInfo's numbering writes.
		/// </summary>
		int mSCtr = 0;
		//-----------------
		string mP_Fix_Cd = "";
		string mO_Desc = "";
		double mO_Amt1 = 0;
		double mO_Amt2 = 0;
		double mO_Amt3 = 0;
		double mO_Amt4 = 0;
		string mO_Str1 = "";

		#region TransLine Members
		// Primary Key Property
		[ColumnAttribute(Key=true, NotNull=true), ReferenceAttribute(typeof(Anx_BP_Mn))]
		[DataAttribute(20, NullValue=-1)]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}

		// Primary Key Property
		[ColumnAttribute(Key=true, NotNull=true), ReferenceAttribute(typeof(Anx_BP_Mn))]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Co_Ctr
		{
			get { return mCo_Ctr; }
			set { mCo_Ctr = value;	}
		}

		[ColumnAttribute(Key=true, NotNull=true)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Bp_Module
		{
			get { return mBp_Module; }
			set { mBp_Module = value;	}
		}

		// Primary Key Property
		[ColumnAttribute(Key=true, NotNull=true)]
		[DataAttribute(3)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never)]
		public int SCtr
		{
			get { return mSCtr; }
			set { mSCtr = value;	}
		}

		[ColumnAttribute(Key=true, NotNull=true)]
		[DataAttribute(20, NullValue="")]
		public string P_Fix_Cd
		{
			get { return mP_Fix_Cd; }
			set { mP_Fix_Cd = value;	}
		}

		[NpcColAttribute("dt2", Header="D e s c r i p t i o n", Width=350, ShowParticList=true)]
		[NpcColAttribute("dt3", Header="D e s c r i p t i o n", Width=295, ShowParticList=true)]
		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(50, NullValue="")]
		public string O_Desc
		{
			get { return mO_Desc; }
			set { mO_Desc = value;	}
		}

		[NpcColAttribute("dt2", Header="A m o u n t", Width=110, Format="N2", Alignment=DataGridViewContentAlignment.MiddleRight)]
		[NpcColAttribute("dt3", Header="A m o u n t", Width=110, Format="N2", Alignment=DataGridViewContentAlignment.MiddleRight)]
		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(15, Decimals=2, NullValue=0)]
		public double O_Amt1
		{
			get { return mO_Amt1; }
			set { mO_Amt1 = value;	}
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(15, Decimals=2, NullValue=0)]
		public double O_Amt2
		{
			get { return mO_Amt2; }
			set { mO_Amt2 = value;	}
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(15, Decimals=2, NullValue=0)]
		public double O_Amt3
		{
			get { return mO_Amt3; }
			set { mO_Amt3 = value;	}
		}

		/// <summary>
		/// Reads O_Amt3 through Convert.ToInt32, which rounds to the nearest integer with ties to
		/// even, and maps 0 to 1, so an unset amount reads as 1. It shares storage with
		/// Ded10SecAppln, so writing either one changes both.
		/// </summary>
		public int HvyLight
		{
			get {
				int el = System.Convert.ToInt32(mO_Amt3 );
				return el == 0 ? 1 : el;
			}
			set { mO_Amt3 = System.Convert.ToDouble(value); }
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(15, Decimals=2, NullValue=0)]
		public double O_Amt4
		{
			get { return mO_Amt4; }
			set { mO_Amt4 = value;	}
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(50, NullValue="")]
		public string O_Str1
		{
			get { return mO_Str1; }
			set { mO_Str1 = value;	}
		}
		/// <summary>
		/// Same storage and rule as HvyLight: an O_Amt3 of 0 reads as 1, and 2.0 reads as 2.
		/// </summary>
		public int Ded10SecAppln
		{
			get {
				int el = System.Convert.ToInt32(mO_Amt3 );
				return el == 0 ? 1 : el;
			}
			set { mO_Amt3 = System.Convert.ToDouble(value); }
		}
		#endregion

		/// <summary>
		/// Always returns empty and discards any assignment.
		/// </summary>
		public string P_Sections
		{
			get { return string.Empty; }
			set {  }
		}

		/// <summary>
		/// P_Amount, P_Ctr and P_Items are aliases for O_Amt1, SCtr and O_Desc, so numbering P_Ctr
		/// in BpInfo rewrites SCtr, which is part of the key.
		/// </summary>
		public double P_Amount
		{
			get { return O_Amt1; }
			set { O_Amt1 = value; }
		}

		public int P_Ctr
		{
			get { return SCtr; }
			set { SCtr = value; }
		}

		public string P_Items
		{
			get { return O_Desc; }
			set { O_Desc = value; }
		}

		/// <summary>
		/// Shallow copy. Every field is a number or a string, so the copy shares nothing that can
		/// change underneath it.
		/// </summary>
		public Object Clone()
		{
			return this.MemberwiseClone();
		}

	}

	public class BpOthrColl : List<Anx_BP_Othr>
	{
		public BpOthrColl() : base() { }
		public BpOthrColl(IEnumerable<Anx_BP_Othr> pItems) : base(pItems) { }

		/// <summary>
		/// Filters rather than looks up: returns a new collection of every row whose code equals
		/// pFixCd exactly, or an empty one if none match. It holds the same row objects.
		/// </summary>
		public BpOthrColl this[string pFixCd]
		{
			get
			{
				BpOthrColl lItems = new BpOthrColl();
				foreach (Anx_BP_Othr lRec in this)
				{
					if (lRec.P_Fix_Cd.Equals(pFixCd))
					{
						lItems.Add(lRec);
					}
				}
				return lItems;
			}
		}

		public void SortByPfixcdSubCtr()
		{
			Sort(SortByPfixcdSubCtr);
		}

		/// <summary>
		/// Orders by P_Fix_Cd using string.CompareTo, which is culture-sensitive, then by SCtr.
		/// List.Sort is not stable, so rows equal on both may change order.
		/// </summary>
		private int SortByPfixcdSubCtr(Anx_BP_Othr lFirst, Anx_BP_Othr lSecond)
		{
			int lRetval = lFirst.P_Fix_Cd.CompareTo(lSecond.P_Fix_Cd);
			if (lRetval == 0)
			{
				lRetval = lFirst.SCtr.CompareTo(lSecond.SCtr);
			}
			return lRetval;
		}
	}

	[Serializable()]
	public class BpOthrInfo
	{
		/// <summary>
		/// Starts empty, so HasData is false on a new instance.
		/// </summary>
		public Anx_BP_Othr[] BpOthrs = new Anx_BP_Othr[0];

		public bool HasData
		{
			get { return BpOthrs.Length > 0; }
		}
	}
}
