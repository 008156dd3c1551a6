/*
 * Keeps a list of Fa_Cly_Group that can reorder itself in place by ascending Grp_Order, using the
 * private comparison method below.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.Fa0809.Data
{
	public class FaClyGroupColl: List<Fa_Cly_Group>
	{
		public FaClyGroupColl() : base() { }

		public FaClyGroupColl(IEnumerable<Fa_Cly_Group> pGroups) : base(pGroups) { }

		public void SortByGroupOrder()
		{
			Sort(SortByGroupOrder);
		}
		private int SortByGroupOrder(Fa_Cly_Group pFirst, Fa_Cly_Group pSecond)
		{
			return pFirst.Grp_Order.CompareTo(pSecond.Grp_Order);
		}
	}
}
