/*
 * Holds Session rows gathered from several sources and answers questions about them. The All* and
 * SessionKeys properties return each distinct value once, in first-seen order. The indexer and the
 * Filter* methods build new collections and leave this one unchanged. The two sorts reorder in
 * place, and TimeSpent measures the span between the earliest and latest Tyme. Filter compares
 * Tyme with DateTime.Ticks, so Tyme values are expected to be tick counts.
 */
using System.Collections.Generic;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Library
{
    /**
     * This collection stores an aggregation of Sessions from different database files in different firms
     * */
    class SessionColl : List<Session>
    {
        /// <summary>
        /// Each List.Contains call scans the values collected so far, so the cost grows with the
        /// square of Count; a null Module is kept as one entry.
        /// </summary>
        public string[] AllModules
        {
            get
            {
                List<string> lList = new List<string>();
                
                foreach (Session ss in this)
                {
                    if (!lList.Contains(ss.Module))
                        lList.Add(ss.Module);
                }

                return lList.ToArray();
            }
        }
		public long[] AllUsers
		{
			get
			{
				List<long> lList = new List<long>();
				
				foreach (Session ss in this)
				{
					if (!lList.Contains(ss.Staff_Id))
						lList.Add(ss.Staff_Id);
				}

				return lList.ToArray();
			}
		}
		public long[] AllFiles 
		{
			get
			{
				List<long> lList = new List<long>();
				
				foreach(Session ss in this)
				{
					if (!lList.Contains(ss.Cust_Id))
						lList.Add(ss.Cust_Id);
				}

				return lList.ToArray();
			}
		}
		public long[] SessionKeys
		{
			get
			{
				List<long> lList = new List<long>();
				
				foreach(Session ss in this)
				{
					if (!lList.Contains(ss.Ssn_Key))
						lList.Add(ss.Ssn_Key);
				}

				return lList.ToArray();
			}
		}
        
        /// <summary>
        /// Bounds are raw tick values, unlike Filter's DateTime arguments, and both ends are
        /// inclusive: with pFrom 100 and pTo 200, a session whose Tyme is 200 is kept. All three
        /// conditions must hold.
        /// </summary>
        public SessionColl this[long pStaffId, long pCustId, long pFrom, long pTo]
        {
            get
            {
                SessionColl lColl = new SessionColl();
                foreach (Session ss in this)
                {
                    if ((ss.Tyme >= pFrom) && (ss.Tyme <= pTo))
                    {
                        if (ss.Staff_Id == pStaffId)
                        {
                            if (ss.Cust_Id == pCustId)
                                lColl.Add(ss);
                        }
                    }
                }
                return lColl;
            }
        }

		/// <summary>
		/// Both ends are inclusive; if pFrom is later than pTo, no Tyme can satisfy both tests and
		/// the result is empty.
		/// </summary>
		public SessionColl Filter(System.DateTime pFrom, System.DateTime pTo)
		{
			long lFrom = pFrom.Ticks;
			long lTo = pTo.Ticks;
			SessionColl lColl = new SessionColl();
			foreach (Session ss in this)
			{
				if ((ss.Tyme >= lFrom) && (ss.Tyme <= lTo))
					lColl.Add(ss);
			}
			return lColl;
		}
		public SessionColl FilterByStaffId(long pStaffId) 
		{
			SessionColl lColl = new SessionColl();
			foreach (Session ss in this)
			{
				if (ss.Staff_Id == pStaffId) 
					lColl.Add(ss);
			}
			return lColl;
		}
		public SessionColl FilterByCustId(long pCustId) 
		{
			SessionColl lColl = new SessionColl();
			foreach (Session ss in this)
			{
				if (ss.Cust_Id == pCustId) 
					lColl.Add(ss);
			}
			return lColl;
		}
		public SessionColl FilterBySessionKey(long pSsnKey) 
		{
			SessionColl lColl = new SessionColl();
			foreach (Session ss in this)
			{
				if (ss.Ssn_Key == pSsnKey) 
					lColl.Add(ss);
			}
			return lColl;
		}
		public SessionColl FilterByModule(string pModule) 
		{
			SessionColl lColl = new SessionColl();
			foreach (Session ss in this)
			{
				// object.Equals accepts null on either side, so a null pModule matches only
				// sessions whose Module is null.
				if (object.Equals(pModule, ss.Module)) 
					lColl.Add(ss);
			}
			return lColl;
		}

		public void SortByUserId()
		{
			// The method group resolves to the private Comparison<Session> overload below.
			// List.Sort is not stable, so sessions equal in both Staff_Id and Tyme may end up in
			// any order.
			Sort(SortByUserId);
		}

		/// <summary>
		/// Orders by Staff_Id, then by Tyme within the same staff member.
		/// </summary>
		int SortByUserId(Session pFirst, Session pSecond)
		{
			int lResult = pFirst.Staff_Id.CompareTo(pSecond.Staff_Id);
			if (lResult == 0)
			{
				lResult = pFirst.Tyme.CompareTo(pSecond.Tyme);
			}
			return lResult;
		}

		public void SortByCustId()
		{
			Sort(SortByCustId);
		}

		/// <summary>
		/// Orders by Cust_Id, then by Tyme within the same customer.
		/// </summary>
		int SortByCustId(Session pFirst, Session pSecond)
		{
			int lResult = pFirst.Cust_Id.CompareTo(pSecond.Cust_Id);
			if (lResult == 0)
			{
				lResult = pFirst.Tyme.CompareTo(pSecond.Tyme);
			}
			return lResult;
		}

        /// <summary>
        /// Returns zero for an empty collection. Otherwise it seeds min and max with the first
        /// Tyme: for Tyme values 10, 50 and 30 the result is a span of 40 ticks.
        /// </summary>
        public System.TimeSpan TimeSpent
        {
			get
            {
                System.TimeSpan lSpent = new System.TimeSpan(0);
                if (Count > 0)
                {
                    long lMaxTime = this[0].Tyme;
                    long lMinTime = this[0].Tyme;
                    foreach (Session lSsn in this)
                    {
                        lMaxTime = System.Math.Max(lMaxTime, lSsn.Tyme);
                        lMinTime = System.Math.Min(lMinTime, lSsn.Tyme);
                    }
                    lSpent = new System.TimeSpan(lMaxTime - lMinTime);
                }
                return lSpent;
            }
        }
    }
}
