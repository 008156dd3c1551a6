using System;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Client collection Class
    /// </summary>
    public class ClientColl: System.Collections.Generic.List<Mst_Cly_Off>
    {
        #region Private data members
        /// <summary>
        /// To hold dictionary for sorting
        /// </summary>
        private Dictionary<long, Mst_Cly_Group> mDicGroups = null;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientColl() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientColl(IEnumerable<Mst_Cly_Off> pClients): base(pClients)
        {
        }

        #region Public Indexers
        /// <summary>
        /// Get Client with matched Id
        /// </summary>
        public Mst_Cly_Off this[long pCustId]
        {
            // An int argument binds to List's positional indexer instead of this one, so pass a
            // long to search by Cust_Id. Returns the first match, or null when none match.
            get
            {
                Mst_Cly_Off lClient = null;
                foreach(Mst_Cly_Off lValue in this)
                {
                    if(lValue.Cust_Id == pCustId)
                    {
                        lClient = lValue;
                        break;
                    }
                }
                return lClient;
            }
        }
        #endregion

        #region Data filtering
        /// <summary>
        /// Returns a collection that are for the given group id
        /// </summary>
        /// <param name="pGroupId">Group Id</param>
        public ClientColl FilterByGroupId(long pGroupId)
        {
            // Filters keep list order and share the client objects with this list. When nothing
            // matches the result is an empty collection, never null.
            ClientColl lClients = new ClientColl();
            foreach(Mst_Cly_Off lClient in this)
            {
                if(pGroupId == lClient.Grp_Id)
                {
                    lClients.Add(lClient);
                }
            }
            return lClients;
        }

        /// <summary>
        /// Returns a collection that have the given status
        /// </summary>
        /// <param name="pStatus">Status</param>
        public ClientColl FilterByStatus(string pStatus)
        {
            ClientColl lClients = new ClientColl();
            foreach(Mst_Cly_Off lClient in this)
            {
                // String == compares by value and is case-sensitive. A null pStatus matches only
                // clients whose Status is null.
                if(lClient.Status == pStatus)
                {
                    lClients.Add(lClient);
                }
            }
            return lClients;
        }

        /// <summary>
        /// Returns a collection that are in the given ao code
        /// </summary>
        /// <param name="pAoCode">Ao code</param>
        public ClientColl FilterByAoCode(string pAoCode)
        {
            ClientColl lClients = new ClientColl();
            foreach(Mst_Cly_Off lClient in this)
            {
                if(lClient.Ao_Code == pAoCode)
                {
                    lClients.Add(lClient);
                }
            }
            return lClients;
        }

        /// <summary>
        /// Returns a collection that are in the given ward
        /// </summary>
        /// <param name="pWardNo">Ward no</param>
        public ClientColl FilterByWardNo(string pWardNo)
        {
            ClientColl lClients = new ClientColl();
            foreach(Mst_Cly_Off lClient in this)
            {
                if(lClient.Ward_No == pWardNo)
                {
                    lClients.Add(lClient);
                }
            }
            return lClients;
        }
        #endregion

        #region Sorting
        /// <summary>
        /// Sorts the list with Customer Group code
        /// </summary>
        public void SortByGroupCd(Dictionary<long, Mst_Cly_Group> pDicGroups)
        {
            // The Comparison delegate takes only two clients, so the group dictionary is passed
            // through this field and cleared after sorting.
            mDicGroups = pDicGroups;
            this.Sort(SortByGroupCd);
            mDicGroups = null;
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="pFirst"> First value</param>
        /// <param name="pSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByGroupCd(Mst_Cly_Off pFirst, Mst_Cly_Off pSecond)
        {
            Mst_Cly_Group lFrstGroup = null;
            Mst_Cly_Group lSecGroup = null;
            // A null dictionary makes these lookups throw.
            mDicGroups.TryGetValue(pFirst.Grp_Id, out lFrstGroup);
            mDicGroups.TryGetValue(pSecond.Grp_Id, out lSecGroup);
            int lValue = 0;
            // Clients whose group is missing from the dictionary come first; the rest are ordered
            // by Grp_Code, then Cust_Cd. For example, a client with an unknown Grp_Id sorts before
            // one in group code "A".
            if(lFrstGroup != null && lSecGroup != null)
            {
                lValue = mDicGroups[pFirst.Grp_Id].Grp_Code.CompareTo(mDicGroups[pSecond.Grp_Id].Grp_Code);
                if(lValue == 0)
                {
                    lValue = pFirst.Cust_Cd.CompareTo(pSecond.Cust_Cd);
                }
            }
            else if((lFrstGroup == null) ^ (lSecGroup == null))
            {
                // Exactly one group is missing, and that client sorts first.
                lValue = (lFrstGroup == null) ? -1 : 1;
            }
            else
            {
                // Neither group was found, so order by Cust_Cd alone.
                lValue = pFirst.Cust_Cd.CompareTo(pSecond.Cust_Cd);
            }
            return lValue;
        }

        /// <summary>
        /// Sorts the list with Customer code
        /// </summary>
        public void SortByCustCd()
        {
            this.Sort(SortByCustCd);
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="lFirst"> First value</param>
        /// <param name="lSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByCustCd(Mst_Cly_Off lFirst, Mst_Cly_Off lSecond)
        {
            return lFirst.Cust_Cd.CompareTo(lSecond.Cust_Cd);
        }

        /// <summary>
        /// Sorts the list with Customer Name
        /// </summary>
        public void SortByCustNm()
        {
            this.Sort(SortByCustNm);
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="lFirst"> First value</param>
        /// <param name="lSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByCustNm(Mst_Cly_Off lFirst, Mst_Cly_Off lSecond)
        {
            // There is no tie-break here, so clients with equal FullName can end up in any
            // relative order.
            return lFirst.FullName.CompareTo(lSecond.FullName);
        }

        /// <summary>
        /// Staus
        /// </summary>
        public void SortByStatus()
        {
            this.Sort(SortByStatus);
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="pFirst"> First value</param>
        /// <param name="pSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByStatus(Mst_Cly_Off pFirst, Mst_Cly_Off pSecond)
        {
            // List.Sort is not stable, so ties on the key are broken by Cust_Cd to give a
            // repeatable order. The ward, AO code and return date sorts do the same.
            int lValue = pFirst.Status.CompareTo(pSecond.Status);
            if(lValue == 0)
            {
                lValue = pFirst.Cust_Cd.CompareTo(pSecond.Cust_Cd);
            }
            return lValue; 
        }

        /// <summary>
        /// Ward No
        /// </summary>
        public void SortByWard()
        {
            this.Sort(SortByWard);
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="pFirst"> First value</param>
        /// <param name="pSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByWard(Mst_Cly_Off pFirst, Mst_Cly_Off pSecond)
        {
            int lValue = pFirst.Ward_No.CompareTo(pSecond.Ward_No);
            if(lValue == 0)
            {
                lValue = pFirst.Cust_Cd.CompareTo(pSecond.Cust_Cd);
            }
            return lValue; 
        }

        /// <summary>
        /// Ao Code
        /// </summary>
        public void SortByAoCode()
        {
            this.Sort(SortByAoCode);
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="pFirst"> First value</param>
        /// <param name="pSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByAoCode(Mst_Cly_Off pFirst, Mst_Cly_Off pSecond)
        {
            int lValue = pFirst.Ao_Code.CompareTo(pSecond.Ao_Code);
            if(lValue == 0)
            {
                lValue = pFirst.Cust_Cd.CompareTo(pSecond.Cust_Cd);
            }
            return lValue; 
        }

        /// <summary>
        /// Date of Return Filing
        /// </summary>
        public void SortByDate_RF()
        {
            this.Sort(SortByDate_RF);
        }

        /// <summary>
        /// Comparison function
        /// </summary>
        /// <param name="pFirst"> First value</param>
        /// <param name="pSecond">Second value</param>
        /// <returns>Comparison result</returns>
        private int SortByDate_RF(Mst_Cly_Off pFirst, Mst_Cly_Off pSecond)
        {
            // Every client must have a non-null ClyMisc, or this comparison throws.
            int lValue = pFirst.ClyMisc.Ret_Rcpt_Dt.CompareTo(pSecond.ClyMisc.Ret_Rcpt_Dt);
            if(lValue == 0)
            {
                lValue = pFirst.Cust_Cd.CompareTo(pSecond.Cust_Cd);
            }
            return lValue;
        }
        #endregion
    }
}
