/*
 * Carries one year's capital gains main rows together with their detail lines, common expenses,
 * deemed gain lines and annex notes. SetOtherItems takes a flat set of Anx_Cg_Othr lines and sorts
 * them by sub-module. Expense and deduction lines are attached to the main row with the same
 * module and counter, so MainItems must be filled first. SetNumbering goes the other way before
 * saving: it renumbers the main rows and stamps every attached line with its parent's keys and a
 * sub-counter.
 */
using System;
using System.Text;
using System.Collections.Generic;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using log4net;

using tattva2.sql;

namespace BrileNex.ITax0809.Data {
	[Serializable]
	public class CgInfo : ReqSsnKey {
		private static ILog sLogger = LogManager.GetLogger(typeof(CgInfo));
		private int mYear_CN = 1;

		public Anx_Cg_Mn[] MainItems = new Anx_Cg_Mn[0];
		public Anx_Cg_Othr[] CommonExp = new Anx_Cg_Othr[0];
		public Anx_Cg_Othr[] DmdGainST = new Anx_Cg_Othr[0];
		public Anx_Cg_Othr[] DmdGainLT = new Anx_Cg_Othr[0];

		public Anx_Notes AnxNotesLt = new Anx_Notes();
		public Anx_Notes AnxNotesSt = new Anx_Notes();
		public Anx_Notes AnxNotesXi = new Anx_Notes();

		public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

		/// <summary>
		/// Lookup key made of module and counter; equal keys always give equal hash codes because
		/// the hash is built from the same two values.
		/// </summary>
		private class CgMainItemClassifier {
			public int Counter = 0;
			public int Module = 0;

			public CgMainItemClassifier(Anx_Cg_Mn lMain) {
				this.Counter = lMain.Cg_Ctr;
				this.Module = lMain.Cg_Module;
			}

			public CgMainItemClassifier(Anx_Cg_Othr lOther) {
				this.Counter = lOther.Cg_Ctr;
				this.Module = lOther.Cg_Module;
			}

			public static void Add(Dictionary<CgMainItemClassifier, Anx_Cg_Mn> lMains, Anx_Cg_Mn lMain) {
				lMains[new CgMainItemClassifier(lMain)] = lMain;
			}

			public override bool Equals(object obj) {
				bool sResult = false;
				if (typeof(CgMainItemClassifier).Equals(obj.GetType())) {
					CgMainItemClassifier lCmp = ((CgMainItemClassifier)obj);
					sResult = (this.Counter.Equals(lCmp.Counter) && this.Module.Equals(lCmp.Module));
				}
				return sResult;
			}

			public override int GetHashCode() {
				StringBuilder sHash = new StringBuilder();
				sHash.Append(typeof(CgMainItemClassifier).FullName);
				sHash.Append(":");
				sHash.Append(this.Module);
				sHash.Append(":");
				sHash.Append(this.Counter);
				return sHash.ToString().GetHashCode();
			}
		}

		public CgInfo(int pYear_CN) {
			this.mYear_CN = pYear_CN;
		}

		public int Year_CN {
			get { return mYear_CN; }
		}

		public void SetOtherItems(Anx_Cg_Othr[] pOtherItems) {
			// With a null or empty input nothing is touched, so CommonExp, the deemed gain arrays
			// and the lines on main rows keep what they held.
			if ((pOtherItems != null) && (0 < pOtherItems.Length)) {
				Dictionary<CgMainItemClassifier, Anx_Cg_Mn> lMains = new Dictionary<CgMainItemClassifier, Anx_Cg_Mn>();
				Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>> lMainIndvExps = new Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>>();
				Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>> lMainDeduct = new Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>>();
				List<Anx_Cg_Othr> lCommonExp = new List<Anx_Cg_Othr>();
				List<Anx_Cg_Othr> lDmdGainST = new List<Anx_Cg_Othr>();
				List<Anx_Cg_Othr> lDmdGainLT = new List<Anx_Cg_Othr>();
				// Every main row gets empty lists up front, so after the loop each row's
				// IndividualExpenses is replaced even when no line matched it. If two main rows
				// share module and counter, only the later one stays in the lookup and receives
				// lines.
				foreach (Anx_Cg_Mn sMain in this.MainItems) {
					CgMainItemClassifier.Add(lMains, sMain);
					lMainDeduct[sMain] = new List<Anx_Cg_Othr>();
					lMainIndvExps[sMain] = new List<Anx_Cg_Othr>();
				}
				Anx_Cg_Mn lMain = null;
				foreach (Anx_Cg_Othr lItem in pOtherItems) {
					lMain = null;
					// Only DEDUCT and MainExp lines use the matched main row; common and deemed
					// gain lines are collected whatever their module and counter, and lines with
					// any other sub-module are dropped.
					lMains.TryGetValue(new CgMainItemClassifier(lItem), out lMain);
					switch (lItem.Cg_SubModule) {
						case (int)eModulesCgSub.DEDUCT:
							lMainDeduct[lMain].Add(lItem);
							break;
						case (int)eModulesCgSub.MainExp:
							lMainIndvExps[lMain].Add(lItem);
							break;
						case (int)eModulesCgSub.Common:
							lCommonExp.Add(lItem);
							break;
						case (int)eModulesCgSub.DG_ST:
							lDmdGainST.Add(lItem);
							break;
						case (int)eModulesCgSub.DG_LT:
							lDmdGainLT.Add(lItem);
							break;
					}
				}
				this.CommonExp = lCommonExp.ToArray();
				this.DmdGainST = lDmdGainST.ToArray();
				this.DmdGainLT = lDmdGainLT.ToArray();
				foreach (Anx_Cg_Mn lMn in lMains.Values) {
					lMain = lMn;
					lMain.IndividualExpenses = lMainIndvExps[lMain].ToArray();
					// Deduction lines go to Deduction_LT on LT rows and to Deduction_ST on ST
					// rows; those gathered for rows of other modules are not stored.
					if (lMain.Cg_Module == (int)eModuleCgType.LT) {
						lMain.Deduction_LT = lMainDeduct[lMain].ToArray();
					} else if (lMain.Cg_Module == (int)eModuleCgType.ST) {
						lMain.Deduction_ST = lMainDeduct[lMain].ToArray();
					}
				}
			}
		}

		public void SetNumbering(long pCustId) {
			int lCntST = 0;
			int lCntLT = 0;
			int lCntTtl = 1;
			int lCntSub = 1;
			foreach (Anx_Cg_Mn sMain in this.MainItems) {
				sMain.Cust_Id = pCustId;
				// Main counters run from 1 in array order, and lCntST and lCntLT hold one more
				// than the counter of the latest ST or LT row, with zero meaning none. For mains
				// ST, LT, ST the counters are 1, 2, 3; lCntST ends at 4 and lCntLT at 3, so the
				// deemed gain lines below get counters 3 and 2.
				sMain.Cg_Ctr = lCntTtl++;
				sMain.Year_CN = this.Year_CN;
				lCntST = (((int)eModuleCgType.ST) == sMain.Cg_Module ? lCntTtl : lCntST);
				lCntLT = (((int)eModuleCgType.LT) == sMain.Cg_Module ? lCntTtl : lCntLT);
				lCntSub = 1;
				// Each attached line takes its parent's module and new counter, the pair
				// SetOtherItems matches on, and sub-counters restart at 1 for each list of each
				// main row.
				foreach (Anx_Cg_Othr sOther in sMain.IndividualExpenses) {
					sOther.Cust_Id = pCustId;
					sOther.Cg_Module = sMain.Cg_Module;
					sOther.Cg_Ctr = sMain.Cg_Ctr;
					sOther.Year_CN = this.Year_CN;
					sOther.Cg_SubModule = (int)eModulesCgSub.MainExp;
					sOther.Cg_SCtr = lCntSub++;
				}
				lCntSub = 1;
				foreach (Anx_Cg_Othr sOther in sMain.Deduction_LT) {
					sOther.Cust_Id = pCustId;
					sOther.Cg_Module = sMain.Cg_Module;
					sOther.Cg_Ctr = sMain.Cg_Ctr;
					sOther.Year_CN = this.Year_CN;
					sOther.Cg_SubModule = (int)eModulesCgSub.DEDUCT;
					sOther.Cg_SCtr = lCntSub++;
				}
				lCntSub = 1;
				foreach (Anx_Cg_Othr sOther in sMain.Deduction_ST) {
					sOther.Cust_Id = pCustId;
					sOther.Cg_Module = sMain.Cg_Module;
					sOther.Cg_Ctr = sMain.Cg_Ctr;
					sOther.Year_CN = this.Year_CN;
					sOther.Cg_SubModule = (int)eModulesCgSub.DEDUCT;
					sOther.Cg_SCtr = lCntSub++;
				}
			}
			lCntSub = 1;
			// Common expense lines keep their own module, get counter 0 and share one sub-counter
			// sequence across all of them.
			foreach (Anx_Cg_Othr sOther in this.CommonExp) {
				sOther.Cust_Id = pCustId;
				sOther.Year_CN = this.Year_CN;
				sOther.Cg_Ctr = 0;
				sOther.Cg_SubModule = (int)eModulesCgSub.Common;
				sOther.Cg_SCtr = lCntSub++;
			}
			// Without any ST main row the ST deemed gain lines are left unstamped, and the same
			// holds for LT below; deemed gain lines get no sub-counter here.
			if (0 < lCntST) {
				foreach (Anx_Cg_Othr sOther in DmdGainST) {
					sOther.Cust_Id = pCustId;
					sOther.Year_CN = this.Year_CN;
					sOther.Cg_Module = (int)eModuleCgType.ST;
					sOther.Cg_Ctr = lCntST - 1;
					sOther.Cg_SubModule = (int)eModulesCgSub.DG_ST;
				}
			}
			if (0 < lCntLT) {
				foreach (Anx_Cg_Othr sOther in DmdGainLT) {
					sOther.Cust_Id = pCustId;
					sOther.Year_CN = this.Year_CN;
					sOther.Cg_Module = (int)eModuleCgType.LT;
					sOther.Cg_Ctr = lCntLT - 1;
					sOther.Cg_SubModule = (int)eModulesCgSub.DG_LT;
				}
			}
			this.AnxNotesSt.Cust_Id = pCustId;
			this.AnxNotesSt.Module = eModules.CgST.ToString();
			this.AnxNotesLt.Cust_Id = pCustId;
			this.AnxNotesLt.Module = eModules.CgLT.ToString();
			this.AnxNotesXi.Cust_Id = pCustId;
			this.AnxNotesXi.Module = eModules.CgXI.ToString();
		}

		public bool HasData(eModules pModule) {
			// True when CgMainColl holds at least one main row under the given module.
			CgMainColl lMains = new CgMainColl(this.MainItems);
			return (0 < lMains[pModule].Count);
		}
	}
}
