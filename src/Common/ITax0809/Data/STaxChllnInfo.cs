/*
 * Carries a customer's service tax challans and participant notes, and stamps the key fields of
 * every challan.
 */
using System;
using tattva2;
using tattva2.forms;
using tattva2.sql;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class STaxChllnInfo : Apps0809.Data.ReqSsnKey
    {
        /// <summary>
        /// Counters restart at 1 on each call and follow array order; an empty array leaves nothing
        /// to change.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            int lCtr = 1;
            foreach (SrvcTax_Chlln lSTxChln in this.STxChln)
            {
                lSTxChln.Cust_Id = pCustId;
                lSTxChln.P_Fix_Cd = "09Chln_STaxCur";
                lSTxChln.Ctr = lCtr++;
            }
        }

        public SrvcTax_Chlln[] STxChln = new SrvcTax_Chlln[0];

        //Participant Notes
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
    }
}
