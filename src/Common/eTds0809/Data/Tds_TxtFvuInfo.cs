/*
 * Carries a deductor's master, deductees, banks, challans, entry rows and salary rows, with form,
 * quarter, month and file-name settings. SetSalOtherItems gives each salary row the other-salary
 * items that share its Ddee_Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrileNex.eTds0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Data
{
    [Serializable]
    public class Tds_TxtFvuInfo : ReqSsnKey
    {
        public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();
        public Tds_MstDdctee[] Mst_Ddctees = new Tds_MstDdctee[0];
        public Tds_MstBank[] TdsBanks = new Tds_MstBank[0];
        public Tds_Challan[] TdsChlns = new Tds_Challan[0];
        public Tds_DataNtry[] TdsNtrys = new Tds_DataNtry[0];
        public Tds_Sal_Mn[] TdsSalNtrys = new Tds_Sal_Mn[0];

        public int FormNo = 0;

        public int QuarterNo = 0;
        public string FilePrefix = null;
        public string TxtFile = null;
        public int TdsMonth = 0;
        
        /// <summary>
        /// A null or empty input changes nothing. Otherwise every salary row held in dicSalMn gets
        /// a new array, empty if no item matches, replacing its previous Individual_6A. Items keep
        /// their input order, and items with no matching row are dropped.
        /// </summary>
        public void SetSalOtherItems(Tds_Sal_Othr[] pOtherItems)
        {
            if (pOtherItems != null && pOtherItems.Length > 0)
            {
                Dictionary<long, Tds_Sal_Mn> dicSalMn = new Dictionary<long, Tds_Sal_Mn>();
                Dictionary<Tds_Sal_Mn, List<Tds_Sal_Othr>> dicSalOther = new Dictionary<Tds_Sal_Mn, List<Tds_Sal_Othr>>();
                foreach (Tds_Sal_Mn sm in TdsSalNtrys)
                {
                    dicSalMn[sm.Ddee_Id] = sm;
                    dicSalOther[sm] = new List<Tds_Sal_Othr>();
                }

                Tds_Sal_Mn sml;
                foreach (Tds_Sal_Othr so in pOtherItems)
                {
                    sml = null;
                    if (dicSalMn.TryGetValue(so.Ddee_Id, out sml))
                        dicSalOther[sml].Add(so);

                }

                // If two salary rows share a Ddee_Id, only the later one remains in dicSalMn, so
                // the earlier row is not assigned here.
                foreach (Tds_Sal_Mn sm in dicSalMn.Values)
                {
                    sml = sm;
                    sml.Individual_6A = dicSalOther[sml].ToArray();
                }
            }
        }
    }
}
