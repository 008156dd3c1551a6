/*
 * Carries a deductor's challans between client and server, grouped by quarter, together with the
 * deductor master, bank masters, entries, challans to delete and the last challan counter.
 * SplitModules fills the four quarter arrays from a flat set of rows, and SetCustId_Ctr or
 * SetCustId then stamp those same challan objects before they are sent on. The stamping methods
 * act only on the four quarter arrays, so the arrays must be filled first, by SplitModules or by
 * direct assignment. TdsChlnsAll4Modu and TdsChlns2Delete are left untouched by all three methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Lifetime;

using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    /// For DB pass Chllan's along the master of deductor and bank.
    /// Last ctr is the one used by eTds to estimate dff.
    /// LastCtr is needed when a new Chhlan is being created.
    /// </summary>
    [Serializable]
    public class Tds_ChllnInfo : ReqSsnKey
    {
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(Tds_ChllnInfo));
        private int mChln_Module = 1;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Tds_ChllnInfo()
        {
        }

        /// <summary>
        /// Creates an instance for a particular module
        /// </summary>
        /// <param name="pModule"></param>
        public Tds_ChllnInfo(int pModule)
        {
            // Sets the module this instance is for; the parameterless constructor leaves it at 1.
            this.mChln_Module = pModule;
        }
        public int Chln_Module
        {
            get {return mChln_Module;}
            set {mChln_Module = value;}
        }
        public void SplitModules(Tds_Challan[] pRows)
        {
            // Each call replaces all four quarter arrays, so challans from an earlier split are
            // discarded, not merged.
            List<Tds_Challan> q1 = new List<Tds_Challan>();
            List<Tds_Challan> q2 = new List<Tds_Challan>();
            List<Tds_Challan> q3 = new List<Tds_Challan>();
            List<Tds_Challan> q4 = new List<Tds_Challan>();

            foreach(Tds_Challan chln in pRows)
            {
                sLogger.Debug("ctr:" + chln.Ctr + ", qrtr:" + chln.Quartr+ ", amt:" + chln.Amt_Tax);
                // A challan whose Quartr is not 1 to 4, such as 0, falls through the switch and
                // ends up in none of the arrays.
                switch(chln.Quartr)
                {
                    case 1:
                        q1.Add(chln);
                        break;
                    case 2:
                        q2.Add(chln);
                        break;
                    case 3:
                        q3.Add(chln);
                        break;
                    case 4:
                        q4.Add(chln);
                        break;
                }
            }
            this.TdsChlnsQ1 = q1.ToArray();
            this.TdsChlnsQ2 = q2.ToArray();
            this.TdsChlnsQ3 = q3.ToArray();
            this.TdsChlnsQ4 = q4.ToArray();
        }
        /// <summary>
        /// eTds will generate the sequence no for new Chllan challans.
        /// Use this to create the correct dff at the server.
        /// </summary>
        /// <param name="pChllnMode"></param>
        /// <param name="pCtr"></param>
        public void SetCustId_Ctr(long pCustId, int pChllnMode, int pCtr)
        {
            // New challans are those with Ctr 0, and they are numbered consecutively from pCtr in
            // the order Q1, Q2, Q3, Q4. For example, with pCtr 10, a new challan in Q1 gets 10 and
            // the next new one in Q2 gets 11, while a challan that already has Ctr 5 keeps it.
            // Because pCtr is passed by value, the caller never sees the next free number.
            foreach(Tds_Challan chln in this.TdsChlnsQ1)
            {
                chln.Cust_Id = pCustId;
                chln.Chln_Module = pChllnMode;
                // Quartr is forced to match the array the challan sits in, overriding whatever
                // value it carried.
                chln.Quartr =1;
                if(chln.Ctr == 0)
                    chln.Ctr = pCtr++;
            }
            foreach(Tds_Challan chln in this.TdsChlnsQ2)
            {
                chln.Cust_Id = pCustId;
                chln.Chln_Module = pChllnMode;
                chln.Quartr =2;
                if(chln.Ctr == 0)
                    chln.Ctr = pCtr++;
            }
            foreach(Tds_Challan chln in this.TdsChlnsQ3)
            {
                chln.Cust_Id = pCustId;
                chln.Chln_Module = pChllnMode;
                chln.Quartr = 3;
                if(chln.Ctr == 0)
                    chln.Ctr = pCtr++;
            }
            foreach(Tds_Challan chln in this.TdsChlnsQ4)
            {
                chln.Cust_Id = pCustId;
                chln.Chln_Module = pChllnMode;
                chln.Quartr =4;
                if(chln.Ctr == 0)
                    chln.Ctr = pCtr++;
            }
        }

        /// <summary>
        /// Only the customer id changes here; module, quarter and Ctr keep their current values.
        /// </summary>
        public void SetCustId(long pCustId)
        {
            foreach(Tds_Challan chln in this.TdsChlnsQ1)
            {
                chln.Cust_Id = pCustId;
            }
            foreach(Tds_Challan chln in this.TdsChlnsQ2)
            {
                chln.Cust_Id = pCustId;
            }
            foreach(Tds_Challan chln in this.TdsChlnsQ3)
            {
                chln.Cust_Id = pCustId;
            }
            foreach(Tds_Challan chln in this.TdsChlnsQ4)
            {
                chln.Cust_Id = pCustId;
            }
        }

        public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();
        public Tds_Challan[] TdsChlnsAll4Modu = new Tds_Challan[0];

        public Tds_Challan[] TdsChlns2Delete = new Tds_Challan[0];
        public Tds_Challan[] TdsChlnsQ1=  new Tds_Challan[0];
        public Tds_Challan[] TdsChlnsQ2=  new Tds_Challan[0];
        public Tds_Challan[] TdsChlnsQ3=  new Tds_Challan[0];
        public Tds_Challan[] TdsChlnsQ4=  new Tds_Challan[0];
        public Tds_MstBank[] TdsBanks = new Tds_MstBank[0];
        public Tds_DataNtry[] Ntrys  = new Tds_DataNtry[0];

        public int LastChllnCtr = 0;

        public int CalAdv_Raw =0;
    }
}
