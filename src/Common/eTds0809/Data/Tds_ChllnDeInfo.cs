using System;
using System.Collections.Generic;
using tattva2;
using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    /// Used to pass challans and/or dataEntries to server and to client.
    /// Arrived at using SpliModules function.
    /// </summary>
    [SerializableAttribute()]
    public class Tds_ChllnDeInfo : ReqSsnKey
    {
       /// <summary>
        ///  Default Constructor
        /// </summary>
        public Tds_ChllnDeInfo()
        {
        }

        /// <summary>
        /// Method for selecting the challan rows and nesting the entries
        /// inside them. This is done to separate the datasets by quarter.
        /// </summary>
        /// <param name="pRows"></param>
        /// <param name="pDeRows"></param>
        public void SplitModules(Tds_Challan[] pRows, Tds_DataNtry[] pDeRows)
        {
            // Set Chln_Qrtr before calling, because only challans in that quarter are kept.
            // Entries are matched by their challan link alone, not by Cust_Id or module. Each kept
            // challan's Ddctees is overwritten, and the scan is every challan times every entry.
            List<Tds_Challan> chllns = new List<Tds_Challan>();

            foreach(Tds_Challan chln in pRows)
            {
                if(chln.Quartr == this.Chln_Qrtr)
                {
                    List<Tds_DataNtry> dtNtries = new List<Tds_DataNtry>();
                    foreach(Tds_DataNtry dataNtry in pDeRows)
                    {
                        if(dataNtry.Chlln_Link ==  chln.Ctr)
                        {
                            dtNtries.Add(dataNtry);
                        }
                    }
                    chln.Ddctees = dtNtries.ToArray();
                    chllns.Add(chln);
                }
            }
            this.TdsChlns_Qrtr = chllns.ToArray();
        }

        /// <summary>
        /// eTds will generate the sequence no for new Chllan challans.
        /// Use this to create the correct dff at the server.
        /// </summary>
        /// <param name="pChllnMode"></param>
        /// <param name="pChllnCtr"></param>
        public void SetCustId_Ctr(long pCustId, int pChllnMode, int pQrtr, int pChllnCtr)
        {
            // Every challan in TdsChlns_Qrtr is forced to pQrtr. New numbers start at pChllnCtr
            // and rise by one for each challan whose Ctr is still 0.
            foreach(Tds_Challan chln in this.TdsChlns_Qrtr)
            {
                chln.Cust_Id = pCustId;
                chln.Chln_Module = pChllnMode;
                chln.Quartr = pQrtr;
                if(chln.Ctr == 0)
                    chln.Ctr = pChllnCtr++;
            }
        }

        public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();
        public Tds_MstBank[] TdsBanks = new Tds_MstBank[0];
        public Tds_Challan[] TdsChlnsAll4Modu = new Tds_Challan[0];
        public Tds_Challan[] TdsChlns_Qrtr =  new Tds_Challan[0];
        public Tds_DataNtry[] TdsNtrys = new Tds_DataNtry[0];
        public Int32 Chln_Module = 0;
        public Int32 Chln_Qrtr = 0;
        public Int32 LastChllnCtr = 0;

        public Int32 De_Module =0;
        public Int32 LastDeCtr = 0;
    }
}
