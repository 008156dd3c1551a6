/*
 * Carries a deductor's master, deductees, banks, data-entry rows and challans, along with module,
 * counter, quarter, month and selection settings. Its methods stamp the entry rows before they are
 * stored: they assign the customer, module and counter, remap deductee ids, link rows to a
 * challan, or filter rows by section.
 */
using System;
using System.Collections.Generic;
using tattva2;
using tattva2.csv;
using tattva2.forms;
using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Data
{
    [Serializable]
    public class Tds_DataNtryInfo : ReqSsnKey
    {
        public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();
        public Tds_MstDdctee[] Mst_Ddctees = new Tds_MstDdctee[0];
        public Tds_MstBank[] TdsBanks = new Tds_MstBank[0];
        public Tds_DataNtry[] TdsNtrys = new Tds_DataNtry[0];
        public Tds_Challan[] TdsChlns = new Tds_Challan[0];
        public int DE_Module = 0;
        public int Chln_Module = 0;

        public int LastChln_Ctr = 0;
        public int LastDe_Ctr = 0;
        public int QuarterNo = 0;
        public int CurrChllnLink = 0;
        public int TdsMonth = 0;
        public bool GetAllChllns = false;
        public bool GetBothDdcteeEmplyee = false;

        public List<long> DdcteeLst = new List<long>();

        /// <summary>
        /// pLastDeCtr is used and then incremented, so the first unnumbered row takes its value;
        /// e.g. 5 with rows whose Ctr is 0, 3 and 0 gives 5, 3 and 6. The caller never sees the
        /// advanced counter. A row with positive tax but no challan link has its four tax amounts
        /// cleared.
        /// </summary>
        public void SetIdCtrModu(long pCustId, int pDeMode, int pLastDeCtr)
        {
            foreach (Tds_DataNtry ntry in TdsNtrys)
            {
                ntry.Cust_Id = pCustId;
                ntry.DE_Module = pDeMode;
                if (ntry.Ctr == 0)
                    ntry.Ctr = pLastDeCtr++;
                // TCS Treatment - 2014-08-29
                if (ntry.Tot_TaxSurEcss_Ddctd > 0 && ntry.Chlln_Link == 0)
                {
                    ntry.Amt_Tds = 0;
                    ntry.Amt_Surchrg = 0;
                    ntry.Amt_ECss = 0;
                    ntry.Amt_ECssSH = 0;
                }
            }
        }
        
        /// <summary>
        /// Uses the dictionary indexer, so an entry whose Ddee_Id is not a key throws
        /// KeyNotFoundException partway through, leaving earlier rows already changed.
        /// </summary>
        public void SetCustId(long pCustId, Dictionary<long, long> pDicTdsMDdctee)
        {
            foreach (Tds_DataNtry ntry in TdsNtrys)
            {
                ntry.Cust_Id = pCustId;
                // 2014-09-01 there wil not be duplicate DE_PAN keys, because the 
                // ntry.DE_Pan = Mid(ntry.PJ,1,10) by the above methods
                ntry.Ddee_Id = pDicTdsMDdctee[ntry.Ddee_Id];
            }

        }

        /// <summary>
        /// Unlike SetIdCtrModu, this renumbers every row from pCtr whatever its current Ctr, and
        /// gives every row the challan's section and counter.
        /// </summary>
        public void SetIdCtrModu_Othrs(long pCustId, int pDeMode, Tds_Challan pChlln, int pCtr)
        {
            foreach (Tds_DataNtry ntry in TdsNtrys)
            {
                ntry.Cust_Id = pCustId;
                ntry.Ctr = pCtr++;
                ntry.DE_Module = pDeMode;
                ntry.Tds_SectnCd = pChlln.Tds_SectnCd;
                ntry.Chlln_Link = pChlln.Ctr;

            }
        }

        /// <summary>
        /// Works on the pRows argument, not on TdsNtrys. Matches with string ==, an exact
        /// case-sensitive comparison, and returns a new array, empty when no row matches.
        /// </summary>
        public Tds_DataNtry[] GetRows4Section(Tds_DataNtry[] pRows, string pSectn)
        {
            List<Tds_DataNtry> items = new List<Tds_DataNtry>();
            foreach(Tds_DataNtry ntry in pRows)
            {
                if (ntry.Tds_SectnCd == pSectn)
                    items.Add(ntry);
            }
            return items.ToArray();
        }
    }
}
