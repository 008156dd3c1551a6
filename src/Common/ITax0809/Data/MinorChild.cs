/*
 * Turns one child's flat list of Anx_Misc_Prm rows into a name row plus a fixed set of income
 * rows, one for each master parameter under "071". The constructor takes the name row out of the
 * list, matches the remaining rows to parameters by P_Fix_Cd, and creates blank rows for any gaps.
 * SetNumbering stamps keys on every row, and SaveItems returns only the incomes that hold data.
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
	public class MinorChild
	{
		private Anx_Misc_Prm mName = null;
		private Anx_Misc_Prm[] mIncomes = new Anx_Misc_Prm[0];

    public string mPAN = "";
    public string mRelation = "";

		/// <summary>
		/// With an empty list, the name row is a new blank item and every income slot is a blank
		/// item.
		/// </summary>
		public MinorChild() : this(new List<Anx_Misc_Prm>())
		{
		}

		public MinorChild(List<Anx_Misc_Prm> pData)
		{
			Anx_Misc_Prm lCurr;
			foreach (Anx_Misc_Prm lItem in pData)
			{
				lCurr = lItem;
				// Only the first row with M_SCtr 0 becomes the name row. Any later row with M_SCtr
				// 0 stays in the list and can still match an income code.
				if( lCurr.M_SCtr == 0 )
				{
					mName = lCurr;
					mPAN = lCurr.P_Sections;
					mRelation = iClubDtls.sClubg[lCurr.M_Type];
					break;
				}
			}
			if( mName != null )
				pData.Remove(mName);
			else
				mName = new Anx_Misc_Prm();

			Parameter[] lParams = MasterParams.Instance["071"];
			Anx_Misc_Prm[] lIncomes = new Anx_Misc_Prm[lParams.Length];
			for (int lParInx = 0; lParInx < lIncomes.Length; lParInx++)
			{
				Parameter lPar = lParams[lParInx];
				foreach (Anx_Misc_Prm lItem in pData)
				{
					lCurr = lItem;
					// The first row with a matching code fills the slot and any later duplicates
					// are ignored. Rows whose code matches no parameter are dropped.
					if ( lPar.P_Fix_Cd.Equals(lCurr.P_Fix_Cd) )
					{
						lIncomes[lParInx] = lCurr;
						lCurr.P_Items = lPar.P_Items;
						break;
					}
				}
				if (lIncomes[lParInx] == null)
					lIncomes[lParInx] = Anx_Misc_Prm.CreateBlankItem(lPar);
			}
			mIncomes = lIncomes;
		}

		public Anx_Misc_Prm NameItem
		{
			get { return mName; }
			set { mName = value; }
		}

		public string Name
		{
			get { return mName != null ? mName.M_Desc : string.Empty; }
		}

		public Anx_Misc_Prm[] Incomes
		{
			get { return mIncomes; }
			set { mIncomes = value; }
		}

		internal void SetNumbering(long pCustId, int pChildCtr )
		{
			mName.Cust_Id = pCustId;
			mName.M_Ctr = pChildCtr;
			mName.P_Fix_Cd = "NIL";
			// M_SCtr 0 marks the name row again, which is the marker the constructor looks for.
			// Incomes are numbered in master order, so three incomes get 1, 2 and 3.
			mName.M_SCtr = 0;
			mName.Module = eModules.MNR.ToString();
			int lSubCtr = 1;
			foreach (Anx_Misc_Prm lInc in mIncomes)
			{
				lInc.Cust_Id = pCustId;
				lInc.M_Ctr = pChildCtr;
				lInc.M_SCtr = lSubCtr++;
				lInc.Module = eModules.MNR.ToString();
			}

		}

		internal Anx_Misc_Prm[] SaveItems()
		{
			List<Anx_Misc_Prm> lRetVal = new List<Anx_Misc_Prm>();
			foreach (Anx_Misc_Prm lItem in mIncomes)
			{
				// Only M_Amt1 is checked here, so a row whose only value is in M_Amt2 is not
				// saved.
				if (UtilsString.HasContent(lItem.M_Desc) || lItem.M_Amt1 != 0 )
					lRetVal.Add(lItem);
			}
			return lRetVal.ToArray();
		}
	}
}
