/*
 * Carries an array of Fa_Cly_Group for one Year_CN. It can stamp every group with a customer, a
 * year and a running order, or reset every group id to -1.
 */
using System;
using BrileNex.Apps0809.Data;

namespace BrileNex.Fa0809.Data
{
	[Serializable]
	public class FaClyGrpInfo: ReqSsnKey	
	{
		private int mYear_CN = 1;
		public Fa_Cly_Group[] MstClyGrpMn = new Fa_Cly_Group[0];

		public FaClyGrpInfo(int pYear_CN)
		{
			mYear_CN = pYear_CN;
		}

		public int Year_CN {get {return mYear_CN;}}

		public void SetCtr(long pCustId, int pYear)
		{
			// Order follows array position and starts at 1, so the group at index 0 gets 1 and the
			// group at index 2 gets 3.
			int lGrp_Order = 1;
			foreach (Fa_Cly_Group lMstClyGrpMn in MstClyGrpMn)
			{
				lMstClyGrpMn.Cust_Id = pCustId;
				lMstClyGrpMn.Year_CN = pYear;
				lMstClyGrpMn.Grp_Order = lGrp_Order++;
			}
		}

		public void SetEmptyGrpId()
		{
			foreach(Fa_Cly_Group lCsy in MstClyGrpMn)
			{
				lCsy.Fa_Grp_Id = -1;
			}
		}
	}
}
