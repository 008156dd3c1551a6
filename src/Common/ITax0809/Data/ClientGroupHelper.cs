using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Helper class for clients and groups used while generating reports
    /// </summary>
    public class ClientGroupHelper
    {
        #region Private data members
        /// <summary>
        /// Groups array
        /// </summary>
        private Mst_Cly_Group[] mGroups = new Mst_Cly_Group[0];

        /// <summary>
        /// Clients array
        /// </summary>
        private Mst_Cly_Off[] mClients = new Mst_Cly_Off[0];

        /// <summary>
        /// Local dictionary of clients
        /// </summary>
        private Dictionary<long, Mst_Cly_Off> mLocalDicClients = null;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pClients">Client array</param>
        /// <param name="pGroups">Group array</param>
        public ClientGroupHelper(Mst_Cly_Off[] pClients, Mst_Cly_Group[] pGroups)
        {
            // Both arrays are kept by reference, not copied. A null array makes every lookup and
            // list below throw when it is enumerated.
            mGroups = pGroups;
            mClients = pClients;
        }

        /// <summary>
        /// Get client with by customer code
        /// </summary>
        /// <param name="pCustCd">Cust cd string</param>
        public Mst_Cly_Off this[string pCustCd]
        {
            get
            {
                // Linear scan that returns the first client whose Cust_Cd equals the code, or null
                // when none match.
                Mst_Cly_Off lClient = null;
                foreach(Mst_Cly_Off lValue in mClients)
                {
                    if(lValue.Cust_Cd.Equals(pCustCd))
                    {
                        lClient = lValue;
                        break;
                    }
                }
                return lClient;
            }
        }

        /// <summary>
        /// Get client with by customer id
        /// </summary>
        /// <param name="pCustId">Cust id long</param>
        public Mst_Cly_Off this[long pCustId]
        {
            get
            {
                // Returns the first match by Cust_Id, or null. With duplicate ids this can differ
                // from DicClients, where the last one wins.
                Mst_Cly_Off lClient = null;
                foreach(Mst_Cly_Off lValue in mClients)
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

        /// <summary>
        /// Get Clients array
        /// </summary>
        public Mst_Cly_Off[] Clients
        {
            get
            {
                return mClients;
            }
        }

        /// <summary>
        /// Get Groups array
        /// </summary>
        public Mst_Cly_Group[] Groups
        {
            get
            {
                return mGroups;
            }
        }

        /// <summary>
        /// Gets dictionary of Groups
        /// </summary>
        public Dictionary<long, Mst_Cly_Group> DicGroups
        {
            get
            {
                // A new dictionary is built on every read. With duplicate Grp_Id values the later
                // group replaces the earlier one.
                Dictionary<long, Mst_Cly_Group> lDic = new Dictionary<long, Mst_Cly_Group>();
                foreach(Mst_Cly_Group lValue in mGroups)
                {
                    lDic[lValue.Grp_Id] = lValue;
                }
                return lDic;
            }
        }

        /// <summary>
        /// Gets local dictionary of clients
        /// </summary>
        public Dictionary<long, Mst_Cly_Off> LocalDicClients
        {
            get
            {
                // Built once on first read and then reused, so all callers share one dictionary
                // instance and see each other's changes to it.
                if(mLocalDicClients==null)
                {
                    mLocalDicClients = DicClients;
                }
                return mLocalDicClients;
            }
        }

        /// <summary>
        /// Get dictionary of clients
        /// </summary>
        public Dictionary<long, Mst_Cly_Off> DicClients
        {
            get
            {
                Dictionary<long, Mst_Cly_Off> lDic = new Dictionary<long, Mst_Cly_Off>();
                foreach(Mst_Cly_Off lValue in mClients)
                {
                    lDic[lValue.Cust_Id] = lValue;
                }
                return lDic;
            }
        }

        /// <summary>
        /// GEts ao code list
        /// </summary>
        public List<string> AoCodes
        {
            get
            {
                // The dictionary serves as a set to drop repeated codes before sorting. A null
                // Ao_Code makes ContainsKey throw.
                Dictionary<string, string> lAoCodes = new Dictionary<string, string>();
                foreach(Mst_Cly_Off lClient in mClients)
                {
                    string lWard = lClient.Ao_Code;
                    if(!lAoCodes.ContainsKey(lWard))
                    {
                        lAoCodes[lWard] = lWard;
                    }
                }
                List<string> l = new List<string>(lAoCodes.Keys);
                l.Sort();
                return l;
            }
        }

        /// <summary>
        /// GEts ward list
        /// </summary>
        public List<string> WardNos
        {
            get
            {
                // Same de-duplication as AoCodes, applied to Ward_No. The result is sorted with
                // the default string comparer.
                Dictionary<string, string> lWards = new Dictionary<string, string>();
                foreach(Mst_Cly_Off lClient in mClients)
                {
                    string lWard = lClient.Ward_No;
                    if(!lWards.ContainsKey(lWard))
                    {
                        lWards[lWard] = lWard;
                    }
                }
                List<string> l = new List<string>(lWards.Keys);
                l.Sort();
                return l;
            }
        }
    }
}
