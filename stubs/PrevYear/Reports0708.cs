// Stand-in for last year's (2007-08) depreciation block calculation: picks the business rows and
// the depreciation rows that carry over to the next year.
using System.Collections.Generic;
using cyraVel.Library0708;

namespace compuTax.Reports0708.old
{
	public class DprBlkCalcultn
	{
		public List<Anx_BP_Mn> BpMn2Save = new List<Anx_BP_Mn>();
		public List<Anx_Bp_Dpr_Mn> DprMn2Save = new List<Anx_Bp_Dpr_Mn>();

		/// <summary>
		/// Every business row carries over, and with it the depreciation blocks of that business;
		/// blocks of a business that is gone are dropped.
		/// </summary>
		public DprBlkCalcultn(BpInfo pBp)
		{
			HashSet<int> lCos = new HashSet<int>();
			foreach (Anx_BP_Mn bp in pBp.BpsMn ?? new Anx_BP_Mn[0])
			{
				BpMn2Save.Add(bp);
				lCos.Add(bp.Co_Ctr);
			}
			foreach (Anx_Bp_Dpr_Mn dpr in pBp.DprMn)
			{
				if (lCos.Contains(dpr.Co_Ctr))
					DprMn2Save.Add(dpr);
			}
		}
	}
}
