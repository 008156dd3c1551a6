/*
 * Holds the business-and-profession annexure data for a customer and rebuilds its object tree from
 * flat record sets. Anx_BP_Mn is one main record per business, keyed by customer id and Co_Ctr,
 * and carries arrays of Anx_BP_Othr detail lines and depreciation records. BpInfo owns the array
 * of main records. AddBpOthers and AddDpr attach flat detail and depreciation rows to their main
 * record by matching Co_Ctr, and SetNumbering later rewrites customer ids and counters top-down so
 * every child carries its parent's keys. Because the attach methods match on Co_Ctr, they need to
 * run while child counters still agree with their main records, before any renumbering.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using log4net;

using BrileNex.Apps0809.Data;			// For Base Data Classes Reference
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
	/// <summary>
	/// Main record for one business. Cust_Id and Co_Ctr are both marked Key, so together they
	/// identify it. The detail arrays carry no column attributes and are filled by
	/// BpInfo.AddBpOthers and BpInfo.AddDpr.
	/// </summary>
	[TableAttribute(typeof(IT0809), Name="Anx_BP_Mn")]
	[Serializable()]
	public class Anx_BP_Mn : iCustId
	{
		public Anx_BP_Mn() { }

		#region Data Members

			            /// <summary>
			            /// -1 is the same value Cust_Id's DataAttribute declares as NullValue, and
			            /// it stays until SetNumbering assigns the real customer id.
			            /// </summary>
			            long mCust_Id = -1;
						int mCo_Ctr = 0;
						string mCo_Name = "";
						string mOthr_Hdg = "";
						/// <summary>
						/// SetNumbering renumbers Data44 only when this is 1 (codes set to
						/// 0306_44AD) or 3 (codes set to 0306_44AF).
						/// </summary>
						int mSecn44 = 0;
			            double mTDS = 0;
						int mST_Bsns_Yn = 1;	// No
						double mBuk_Profit = 0;
			
			/// <summary>
			/// Every detail array starts empty rather than null, so loops and Length checks on a
			/// fresh record see zero items.
			/// </summary>
			Anx_BP_Othr[] mPlIncluded = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mIcs = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mDcs = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mAllblDisa = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mOthrInfo = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mData44 = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mData44AE = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mAddn44 = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mDedn44 = new Anx_BP_Othr[0];
			/// <summary>
			/// BukP_AddDed receives every 0331 row, while AddnBukP, DednBukP and BukP_Misc receive
			/// subsets of those same objects, so one row can sit in two arrays.
			/// </summary>
			Anx_BP_Othr[] mBukP_AddDed = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mAddnBukP = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mDednBukP = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mBukPMisc = new Anx_BP_Othr[0];
			/// <summary>
			/// Filled by BpInfo.AddDpr, not AddBpOthers; SetNumbering numbers its entries and their
			/// additions.
			/// </summary>
			Anx_Bp_Dpr_Mn[] mDprMn = new Anx_Bp_Dpr_Mn[0];
			/// <summary>
			/// Backs the DmdIncm property; AddBpOthers fills it from codes starting with 0317.
			/// </summary>
			Anx_BP_Othr[] mDiOthr = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mGain44 = new Anx_BP_Othr[0];
			Anx_BP_Othr[] mDedn35 = new Anx_BP_Othr[0];
			#endregion

		#region Data Members Properties

		// Primary Key : Property
		[ColumnAttribute(Key=true, NotNull=true)]
		[DataAttribute(20, NullValue=-1)]
		[ReferenceAttribute(typeof(Mst_Cly_Off))]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value;	}
		}

		// Primary Key : Property
		[ColumnAttribute(Key=true, NotNull=true)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never)]
		[DataAttribute(2)]
		public int Co_Ctr
		{
			get { return mCo_Ctr; }
			set { mCo_Ctr = value;	}
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(50, NullValue="")]
		public string Co_Name
		{
			get { return mCo_Name; }
			set { mCo_Name = value;	}
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(50, NullValue="")]
		public string Othr_Hdg
		{
			get { return mOthr_Hdg; }
			set { mOthr_Hdg = value; }
		}

		[ColumnAttribute(NotNull=false)]
		[ComboBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(1, NullValue=0)]
		public int Secn44
		{
			get { return mSecn44; }
			set { mSecn44 = value; }
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(15, Decimals=2, NullValue=0)]
		public double TDS
		{
			get { return mTDS; }
			set { mTDS = value; }
		}

		[ColumnAttribute(NotNull=false)]
		[ComboBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(1, NullValue=0)]
		public int ST_Bsns_Yn
		{
			get { return mST_Bsns_Yn; }
			set { mST_Bsns_Yn = value; }
		}

		[ColumnAttribute(NotNull=false)]
		[TextBoxAttribute(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		[DataAttribute(15, Decimals=2, NullValue=0)]
		public double Buk_Profit
		{
			get { return mBuk_Profit; }
			set { mBuk_Profit = value; }
		}

		#endregion

		#region Data Module Properties

		public Anx_BP_Othr[] PlIncluded
		{
			get { return mPlIncluded; }
			set { mPlIncluded = value; }
		}

		public Anx_BP_Othr[] Ics
		{
			get { return mIcs; }
			set { mIcs = value; }
		}

		public Anx_BP_Othr[] Dcs
		{
			get { return mDcs; }
			set { mDcs = value; }
		}

		public Anx_BP_Othr[] AllblDisa
		{
			get { return mAllblDisa; }
			set { mAllblDisa = value; }
		}
		
		public Anx_BP_Othr[] OthrInfo
		{
			get { return mOthrInfo; }
			set { mOthrInfo = value; }
		}

		public Anx_BP_Othr[] Data44
		{
			get { return mData44; }
			set { mData44 = value; }
		}

		public Anx_BP_Othr[] Data44AE
		{
			get { return mData44AE; }
			set { mData44AE = value; }
		}

		public Anx_BP_Othr[] Addn44
		{
			get { return mAddn44; }
			set { mAddn44 = value; }
		}

		public Anx_BP_Othr[] Dedn44
		{
			get { return mDedn44; }
			set { mDedn44 = value; }
		}

		public Anx_BP_Othr[] BukP_AddDed
		{
			get { return mBukP_AddDed; }
			set { mBukP_AddDed = value; }
		}

		public Anx_BP_Othr[] AddnBukP
		{
			get { return mAddnBukP; }
			set { mAddnBukP = value; }
		}

		public Anx_BP_Othr[] DednBukP
		{
			get { return mDednBukP; }
			set { mDednBukP = value; }
		}

		public Anx_BP_Othr[] BukP_Misc
		{
			get { return mBukPMisc; }
			set { mBukPMisc = value; }
		}

		public Anx_Bp_Dpr_Mn[] DprMn
		{
			get { return mDprMn; }
			set { mDprMn = value; }
		}

		public Anx_BP_Othr[] DmdIncm
		{
			get { return mDiOthr; }
			set { mDiOthr = value; }
		}

		public Anx_BP_Othr[] Gain44
		{
			get { return mGain44; }
			set { mGain44 = value; }
		}

		public Anx_BP_Othr[] Dedn35
		{
			get { return mDedn35; }
			set { mDedn35 = value; }
		}

		#endregion
	}


	[Serializable()]
	public class BpInfo : ReqSsnKey
	{
		/// <summary>
		/// Distributes a flat set of detail rows onto the main records in BpsMn by Co_Ctr, then
		/// sorts each record's rows into its arrays by P_Fix_Cd. pOthr is also kept whole in
		/// BpOthrsFull. Every detail array on every main record is replaced, so earlier contents
		/// are lost, while DprMn is left as it was.
		/// </summary>
		public void AddBpOthers(Anx_BP_Othr[] pOthr)
		{
			BpOthrsFull = pOthr;
			Anx_BP_Mn lRecMn;
			Anx_BP_Othr lRecOthr;
		
			// If two main records share a Co_Ctr, the later one wins in this map, and the earlier
			// one keeps an empty list, so all its detail arrays end up empty.
			System.Collections.Generic.Dictionary<int, Anx_BP_Mn> lIdCtrCustMns = new System.Collections.Generic.Dictionary<int, Anx_BP_Mn>();
			System.Collections.Generic.Dictionary<Anx_BP_Mn, System.Collections.Generic.List<Anx_BP_Othr>> lMnOthrs = new System.Collections.Generic.Dictionary<Anx_BP_Mn, System.Collections.Generic.List<Anx_BP_Othr>>();
			foreach (Anx_BP_Mn lMn in this.BpsMn)
			{
				lRecMn = lMn;
				lIdCtrCustMns[lRecMn.Co_Ctr] = lRecMn;
				lMnOthrs[lRecMn] = new System.Collections.Generic.List<Anx_BP_Othr>();
			}
			foreach (Anx_BP_Othr lOthr in pOthr)
			{
				lRecOthr = lOthr;
				// A row whose Co_Ctr matches no main record makes this lookup throw
				// KeyNotFoundException, ending the call before any array is replaced.
				lMnOthrs[lIdCtrCustMns[lRecOthr.Co_Ctr]].Add(lRecOthr);
			}

			foreach (Anx_BP_Mn lLoopMn in lMnOthrs.Keys) {
				lRecMn = lLoopMn;

				System.Collections.Generic.List<Anx_BP_Othr> lMnItems = lMnOthrs[lRecMn];
				System.Collections.Generic.List<Anx_BP_Othr> l4_Incl = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_Ics = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_AllblDs = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_OthrInfo = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_DmdIncm = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_Dedn35 = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_Gain44 = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_Dcs = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_44AD_F = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_44AE = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_44Addnl = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_44Dedn = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_BukP_AddDed = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_BukPAdd = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_BukPDedn = new System.Collections.Generic.List<Anx_BP_Othr>();
				System.Collections.Generic.List<Anx_BP_Othr> l4_BukPMisc = new System.Collections.Generic.List<Anx_BP_Othr>();
				foreach (Anx_BP_Othr lOthr in lMnItems) {
					lRecOthr = lOthr;
					// Each test looks only at the first four characters, so any code beginning
					// 0301 goes to PlIncluded whatever follows. Only the 0331 sub-codes and the
					// 0306 to 0308 codes below are matched by full value.
					if (lRecOthr.P_Fix_Cd.StartsWith("0301")) {
						l4_Incl.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0302")) {
						l4_Ics.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0319")) {
						l4_AllblDs.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0321")) {
						l4_OthrInfo.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0317")) {
						l4_DmdIncm.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0320")) {
						l4_Dedn35.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0316")) {
						l4_Gain44.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0303")) {
						l4_Dcs.Add(lRecOthr);
					}
					else if (lRecOthr.P_Fix_Cd.StartsWith("0331")) {
						// The row always joins BukP_AddDed. The exact codes below also copy the
						// same object into the add, deduction or miscellaneous list. A 0331 code
						// not listed stays only in BukP_AddDed and no warning is logged.
						l4_BukP_AddDed.Add(lRecOthr);
						switch (lRecOthr.P_Fix_Cd) {
							case "0331_A_ItxPd" :
							case "0331_A_Rsrve" :
							case "0331_A_ProvUL" :
							case "0331_A_ProvLosSc" :
							case "0331_A_DivPd" :
							case "0331_A_Exp10" :
							case "0331_A_Dprctn" :
							case "0331_AOthr" :
								l4_BukPAdd.Add(lRecOthr);
								break;
							case "0331_D_WthdrwRsrv" :
							case "0331_D_Xmpt10" :
							case "0331_D_WthdrwRrDpr" :
							case "0331_D_UnabsDpr" :
							case "0331_D_SickIndlCo" :
							case "0331_D_Othr" :
								l4_BukPDedn.Add(lRecOthr);
								break;
							case "0331_M_PrvYrTx115" :
							case "0331_M_PrvYrTxNrmlg" :
							case "0331_M_PlSch6" :
							case "0331_M_PlChngeAgm" :
								l4_BukPMisc.Add(lRecOthr);
								break;
						}
					}
					else {
						// Codes with no known prefix must equal one of these values. Anything else
						// is logged and left out of every array, though it remains in BpOthrsFull.
						switch (lRecOthr.P_Fix_Cd) {
							case "0306_44AD" :
							case "0306_44AF" :
								l4_44AD_F.Add(lRecOthr);
								break;
							case "0306_44AE" :
								l4_44AE.Add(lRecOthr);
								break;
							case "0307_Addn44" :
								l4_44Addnl.Add(lRecOthr);
								break;
							case "0308_Dedn44" :
								l4_44Dedn.Add(lRecOthr);
								break;
							default :
								sLogger.Warn("Unknown Bp Other : [" + lRecOthr.P_Fix_Cd + "]");
								break;
						}
					}
				}
				lRecMn.PlIncluded = l4_Incl.ToArray();
				lRecMn.Ics = l4_Ics.ToArray();
				lRecMn.AllblDisa = l4_AllblDs.ToArray();
				lRecMn.OthrInfo = l4_OthrInfo.ToArray();
				lRecMn.DmdIncm = l4_DmdIncm.ToArray();
				lRecMn.Dedn35 = l4_Dedn35.ToArray();
				lRecMn.Gain44 = l4_Gain44.ToArray();
				lRecMn.Dcs = l4_Dcs.ToArray();
				lRecMn.Data44 = l4_44AD_F.ToArray();
				lRecMn.Data44AE = l4_44AE.ToArray();
				lRecMn.Addn44 = l4_44Addnl.ToArray();
				lRecMn.Dedn44 = l4_44Dedn.ToArray();
				lRecMn.BukP_AddDed = l4_BukP_AddDed.ToArray();
				lRecMn.AddnBukP = l4_BukPAdd.ToArray();
				lRecMn.DednBukP = l4_BukPDedn.ToArray();
				lRecMn.BukP_Misc = l4_BukPMisc.ToArray();
			}
		}
		/// <summary>
		/// Attaches depreciation main records to their business by Co_Ctr and each depreciation
		/// detail to its depreciation main by DprKey, then sets IndvdlDprAddtns and DprMn. The
		/// lookups throw KeyNotFoundException when a depreciation main names a Co_Ctr absent from
		/// BpsMn, or when a detail names a DprKey no main has.
		/// </summary>
		public void AddDpr(Anx_Bp_Dpr_Mn[] pDprMns, Anx_Bp_Dpr_Othr[] pDprOthrs)
		{
			System.Collections.Generic.Dictionary<long, Anx_BP_Mn> lIdCtrCustMns = new System.Collections.Generic.Dictionary<long, Anx_BP_Mn>();
			System.Collections.Generic.Dictionary<long, System.Collections.Generic.List<Anx_Bp_Dpr_Mn>> lMnDprMns = new System.Collections.Generic.Dictionary<long, System.Collections.Generic.List<Anx_Bp_Dpr_Mn>>();
			foreach (Anx_BP_Mn lMn in this.BpsMn)
			{
				lIdCtrCustMns[lMn.Co_Ctr] = lMn;
				lMnDprMns[lMn.Co_Ctr] = new System.Collections.Generic.List<Anx_Bp_Dpr_Mn>();
			}
			System.Collections.Generic.Dictionary<string, Anx_Bp_Dpr_Mn> lKeyDprMns = new System.Collections.Generic.Dictionary<string, Anx_Bp_Dpr_Mn>();
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Anx_Bp_Dpr_Othr>> lKeyDprOthrs = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Anx_Bp_Dpr_Othr>>();
			foreach (Anx_Bp_Dpr_Mn lMn in pDprMns)
			{
				// A repeated DprKey replaces the earlier main in this map and resets its detail
				// list. Both mains are still listed under their business, but only the last one
				// receives IndvdlDprAddtns.
				lKeyDprMns[lMn.DprKey] = lMn;
				lMnDprMns[lMn.Co_Ctr].Add(lMn);
				lKeyDprOthrs[lMn.DprKey] = new System.Collections.Generic.List<Anx_Bp_Dpr_Othr>();
			}
			foreach (Anx_Bp_Dpr_Othr lOthr in pDprOthrs)
			{
				lKeyDprOthrs[lOthr.DprKey].Add(lOthr);
			}
			foreach (Anx_Bp_Dpr_Mn lMn in lKeyDprMns.Values)
			{
				lMn.IndvdlDprAddtns = lKeyDprOthrs[lMn.DprKey].ToArray();
			}
			// Every main record gets DprMn replaced, so a business with no depreciation rows ends
			// with an empty array.
			foreach (Anx_BP_Mn lMn in this.BpsMn)
			{
				lMn.DprMn = lMnDprMns[lMn.Co_Ctr].ToArray();
			}
		}

		/// <summary>
		/// Rewrites keys top-down: each main record gets pCustId and a Co_Ctr of 1, 2, 3 in array
		/// order, then its detail lines, depreciation mains and their additions take the same
		/// Cust_Id and Co_Ctr. For example, with three businesses and two depreciation mains on the
		/// second, the businesses get Co_Ctr 1 to 3, those mains get Dpr_Ctr 1 and 2, and each
		/// addition list restarts Dpr_SCtr at 1. The notes record receives pCustId and the BP
		/// module name even when BpsMn is empty.
		/// </summary>
		public void SetNumbering(long pCustId)
		{
			int lCoCtr = 1;
			if ((BpsMn != null) && (BpsMn.Length > 0)) {
				Anx_BP_Mn lRecMn;
				int lDprCtr;
				int lDpr01Ctr;
				foreach (Anx_BP_Mn pLum in BpsMn) {
					lRecMn = pLum;
					lRecMn.Cust_Id = pCustId;
					lRecMn.Co_Ctr = lCoCtr++;
					// PlIncluded takes each description from the master parameter for its P_Fix_Cd
					// and keeps its existing P_Ctr. The calls passing a single false renumber
					// P_Ctr from 1 and leave descriptions as they are, while OthrInfo, DmdIncm and
					// Dedn35 keep both.
					SetIdCtr(lRecMn, lRecMn.PlIncluded, true, false);
					SetIdCtr(lRecMn, lRecMn.Ics, false);
					SetIdCtr(lRecMn, lRecMn.AllblDisa, false);
					SetIdCtr(lRecMn, lRecMn.OthrInfo, false, false);
					SetIdCtr(lRecMn, lRecMn.DmdIncm, false, false);
					SetIdCtr(lRecMn, lRecMn.Dedn35, false, false);
					SetIdCtr(lRecMn, lRecMn.Gain44, false);
					SetIdCtr(lRecMn, lRecMn.Dcs, false);
					SetIdCtr(lRecMn, lRecMn.BukP_AddDed, false);
					// For any other Secn44 value, Data44 rows keep their existing codes and
					// counters. The three 44 arrays below are always restamped with a fixed code.
					if ((lRecMn.Secn44 == 1) || (lRecMn.Secn44 == 3)) {
						SetIdCtrPfix(lRecMn, lRecMn.Data44, (lRecMn.Secn44 == 1) ? "0306_44AD" : "0306_44AF");
					}
					SetIdCtrPfix(lRecMn, lRecMn.Data44AE, "0306_44AE");
					SetIdCtrPfix(lRecMn, lRecMn.Addn44, "0307_Addn44");
					SetIdCtrPfix(lRecMn, lRecMn.Dedn44, "0308_Dedn44");
					lDprCtr = 0;
					if ((lRecMn.DprMn != null) && (lRecMn.DprMn.Length > 0)) {
						foreach (Anx_Bp_Dpr_Mn lRec in lRecMn.DprMn) {
							lRec.Cust_Id = lRecMn.Cust_Id;
							lRec.Co_Ctr = lRecMn.Co_Ctr;
							lRec.Dpr_Ctr = ++lDprCtr;
							lDpr01Ctr = 0;
							// IndvdlDprAddtns is iterated with no null check, so every
							// depreciation main must hold a non-null array by this point.
							foreach (Anx_Bp_Dpr_Othr lDprOthr in lRec.IndvdlDprAddtns) {
								lDprOthr.Cust_Id = lRecMn.Cust_Id;
								lDprOthr.Co_Ctr = lRecMn.Co_Ctr;
								lDprOthr.Dpr_Ctr = lRec.Dpr_Ctr;
								lDprOthr.Dpr_SCtr = ++lDpr01Ctr;
							}
						}
					}
				}
			}
			AnxNotes.Cust_Id = pCustId;
			AnxNotes.Module =  eModules.BP.ToString();
		}

		/// <summary>
		/// Stamps each row with the parent's keys, overwrites P_Fix_Cd with pPFixCd and numbers
		/// P_Ctr from 1. A null or empty array is left untouched.
		/// </summary>
		public void SetIdCtrPfix(Anx_BP_Mn pBpMn, Anx_BP_Othr[] pOthr, string pPFixCd)
		{
			int lCtr = 0;
			if ((pOthr != null) && (pOthr.Length > 0)) {
				foreach (Anx_BP_Othr lRec in pOthr) {
					lRec.Cust_Id = pBpMn.Cust_Id;
					lRec.Co_Ctr = pBpMn.Co_Ctr;
					lRec.P_Fix_Cd = pPFixCd;
					lRec.P_Ctr = ++lCtr;
				}
			}
		}
		/// <summary>
		/// Overload that always renumbers P_Ctr.
		/// </summary>
		public void SetIdCtr(Anx_BP_Mn pBpMn, Anx_BP_Othr[] pOthr, bool pReplPrmDesc)
		{
			SetIdCtr(pBpMn, pOthr, pReplPrmDesc, true);
		}
		/// <summary>
		/// Copies the parent's keys onto each row. It can renumber P_Ctr from 1 and can replace
		/// O_Desc with the master parameter's P_Items for the row's code. It then trims the
		/// description. When UtilsString.HasContent reports no content, the description becomes
		/// empty, and one longer than 50 characters is cut with Substring(0, 49).
		/// </summary>
		public void SetIdCtr(Anx_BP_Mn pBpMn, Anx_BP_Othr[] pOthr, bool pReplPrmDesc, bool pReplSubCtr)
		{
			string lDesc;
			int lCtr = 0;
			if ((pOthr != null) && (pOthr.Length > 0)) {
				foreach (Anx_BP_Othr lRec in pOthr) {
					lRec.Cust_Id = pBpMn.Cust_Id;
					lRec.Co_Ctr = pBpMn.Co_Ctr;
					if (pReplSubCtr) { lRec.P_Ctr = ++lCtr; }
					if (pReplPrmDesc) {
						Parameter lPrm = MasterParams.Instance.GetByPFixCd(lRec.P_Fix_Cd);
						lRec.O_Desc = lPrm.P_Items;
					}
					lDesc = UtilsString.HasContent(lRec.O_Desc) ? lRec.O_Desc.Trim() : "";
					lRec.O_Desc = lDesc;
					if (lDesc.Length > 50) {
						lRec.O_Desc = lDesc.Substring(0, 49);
					}
				}
			}
		}

		/// <summary>
		/// True once BpsMn holds at least one main record, whether or not it has detail lines.
		/// </summary>
		public bool HasData
		{
			get { return BpsMn.Length > 0; }
		}

		/// <summary>
		/// Sum of TDS over every main record, and 0 when BpsMn is empty. For example, 1500.50 and
		/// 250 give 1750.50.
		/// </summary>
		public double Tds
		{
			get {
				double lCtrVal = 0;
				foreach (Anx_BP_Mn lRec in BpsMn) {
					lCtrVal += lRec.TDS;
				}
				return lCtrVal;
			}
		}

		public Anx_BP_Mn[] BpsMn = new Anx_BP_Mn[0];
		public Anx_Notes AnxNotes = new Anx_Notes();
		/// <summary>
		/// The unsplit row set last passed to AddBpOthers, including rows left out of the arrays as
		/// unknown codes.
		/// </summary>
		public Anx_BP_Othr[] BpOthrsFull = new Anx_BP_Othr[0];
		public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

		private static ILog sLogger = LogManager.GetLogger(typeof(BpInfo));
	}
}
