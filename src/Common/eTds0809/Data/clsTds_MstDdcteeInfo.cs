using System;
using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Data
{
    // request/response entity

    [Serializable]
    public class Tds_MstDdcteeInfo : ReqSsnKey
    {
        // variable declarations
        public long Dedctee_Id = -1;
        public string Dedctee_Cd = "";
        public int Dedctee_Of = 1;
        /// <summary>
        /// Starts empty rather than null so callers can loop over it without a check.
        /// </summary>
        public Tds_MstDdctee[] MstDedcteeAll = new Tds_MstDdctee[0];
        public Tds_MstDdctee MstDedctee = new Tds_MstDdctee();

        // methods
        /// <summary>
        /// sets the current object when exactly one object is given
        /// </summary>
        /// <param name="pMst"></param>
        public void SetDedctee(Tds_MstDdctee[] pMst)
        {
            // With zero or several records MstDedctee keeps its previous object; a null array
            // throws.
            if (pMst.Length == 1)
            {
                MstDedctee = pMst[0];
            }
        }
        /// <summary>
        /// sets the custid for the current object of search
        /// </summary>
        /// <param name="pCustId"></param>
        public void SetCustId(long pCustId)
        {
            // Writes into whatever MstDedctee is now; a later SetDedctee that replaces it drops
            // this Cust_Id, so call this afterwards.
            MstDedctee.Cust_Id = pCustId;
        }
        /// <summary>
        /// returns the reference of the object with the given id
        /// </summary>
        /// <param name="pMst"></param>
        /// <param name="pDdcteeId"></param>
        /// <returns></returns>
        public Tds_MstDdctee GetDedctee(Tds_MstDdctee[] pMst, long pDdcteeId)
        {
            // Same first-match scan as Tds_MstDdctee.GetDedctee; it searches the array passed in,
            // not MstDedcteeAll.
            Tds_MstDdctee vDedctee = null;
            foreach (Tds_MstDdctee vMst in pMst)
            {
                if (vMst.Ddee_Id == pDdcteeId)
                {
                    vDedctee = vMst;
                    break;
                }
            }
            return vDedctee;
        }
    }

    // request/response entity

    [Serializable]
    public class Tds_MstDdcteesInfo : ReqSsnKey
    {
        public Tds_MstDdctee[] MstDedcteeAll = new Tds_MstDdctee[0];
        public bool BothSalTds = false;
        public int Dedctee_Of = 1;
    }
}
