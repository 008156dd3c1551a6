/*
 * Groups minor rows into MinorChild objects and turns them back into a flat row list for saving.
 * AddMinorData splits the input by M_Ctr. SetNumbering renumbers the children and their rows, and
 * SaveItems writes each child's name row followed by its non-empty incomes. The two static arrays
 * pair each module with a P_Fix_Cd, position by position, for lookups in either direction.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using tattva2.text;
using tattva2.dbg;
using tattva2.math;

namespace BrileNex.ITax0809.Data
{
	[Serializable()]
	public class MinorInfo : ReqSsnKey
	{
		private static eModules[] sMinorModules = new eModules[]{eModules.HpS, eModules.HpO, eModules.BP,
				eModules.BpSPF, eModules.BpSI, eModules.CgST, eModules.CgLT, eModules.IFOS, eModules.D6A};

		private static string[] sMinorPFixCds = new string[]{"071_SOP", "071_OHP", "071_BP", "071_SP",
					"071_SI", "071_STG10", "071_LTG10", "071_IFOS", "071_VIA"};

		public static eModules GetModuleByPFixCd(string pFixCd)
		{
			return GetItemFromParallelArrays<string, eModules>(sMinorPFixCds, sMinorModules, pFixCd);
		}

		public static string GetPFixCdByModule(eModules pModule)
		{
			return GetItemFromParallelArrays<eModules, string>(sMinorModules, sMinorPFixCds, pModule);
		}

		/// <summary>
		/// The scan covers the whole array, so the last match wins. With no match the result is
		/// default(Y): enum value 0 for a module, or null for a string. Both static arrays must
		/// keep the same length and order.
		/// </summary>
		private static Y GetItemFromParallelArrays<X, Y>(X[] src, Y[] dst, X srcItem)
		{
			Y lItem = default(Y);
			for (int lInx = 0; lInx < src.Length; lInx++)
			{
				if( src[lInx].Equals(srcItem) )
					lItem = dst[lInx];
			}
			return lItem;
		}

		private MinorChild[] mChildren = new MinorChild[0];


		public MinorInfo()
		{
		}

		public MinorChild[] Children
		{
			get { return mChildren; }
			set { mChildren = value; }
		}

		public void AddMinorData(Anx_Misc_Prm[] pMinorData)
		{
			// Each distinct M_Ctr becomes one child, in the order the dictionary's Values
			// enumerate. Any existing children are replaced.
			Dictionary<int, List<Anx_Misc_Prm>> lMap = new Dictionary<int, List<Anx_Misc_Prm>>();
			List<Anx_Misc_Prm> lChildData;
			foreach (Anx_Misc_Prm lItem in pMinorData)
			{
				lChildData = null;
				if (!lMap.TryGetValue(lItem.M_Ctr, out lChildData))
				{
					lChildData = new List<Anx_Misc_Prm>();
					lMap[lItem.M_Ctr] = lChildData;
				}
				lChildData.Add(lItem);
			}
			List<MinorChild> lRetVal = new List<MinorChild>();
			foreach (List<Anx_Misc_Prm> lItem in lMap.Values)
			{
				lRetVal.Add(new MinorChild(lItem));
			}
			mChildren = lRetVal.ToArray();
		}

		public void SetNumbering(long pCustId)
		{
			int lChildCtr = 1;
			foreach (MinorChild lChild in mChildren)
			{
				// Children are numbered from 1 in array order, whatever M_Ctr values they were
				// loaded with.
				lChild.SetNumbering(pCustId, lChildCtr++);
			}
		}

		public Array SaveItems()
		{
			List<Anx_Misc_Prm> lRetVal = new List<Anx_Misc_Prm>();
			foreach (MinorChild lChild in mChildren)
			{
				Anx_Misc_Prm[] lItems = lChild.SaveItems();
				// A child with no saved incomes is left out completely, including its name row.
				if (lItems.Length > 0)
				{
					lRetVal.Add(lChild.NameItem);
					lRetVal.AddRange(lItems);
				}
			}
			return lRetVal.ToArray();
		}

		public bool HasData(string pFixCd)
		{
			bool lRetVal = false;
			foreach (MinorChild lChild in mChildren)
			{
				foreach (Anx_Misc_Prm lItem in lChild.Incomes)
					if ((lItem.M_Amt1 > 0 || lItem.M_Amt2 > 0) && pFixCd.Equals(lItem.P_Fix_Cd))
					{
						lRetVal = true;
						// This break leaves only the inner loop, and the result stays true from
						// here on.
						break;
					}
			}
			return lRetVal;
		}

	}

}
