/*
 * Holds challans as a list and derives narrower lists or new orderings from it. The three filters
 * each walk the list once and add matching challans to a fresh collection, so a result holds the
 * same challan objects as the source and an edit through one shows in the other. FilterByFormQtr
 * also scans the supplied entries for every candidate challan. The two sort methods reorder this
 * list in place and break ties on the tax-paid date.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    /// Used in eTds. Encapsulates a collcetion of eTds chllans. 
    /// </summary>
    public class Tds_ChllnColl:List<Tds_Challan>
    {
        public Tds_ChllnColl()
        {
        }
        public Tds_ChllnColl FilterBySectn(string pSectn)
        {
            Tds_ChllnColl filterdList = new Tds_ChllnColl();
            foreach(Tds_Challan chln in this)
            {
                // Exact, case-sensitive match; an empty code only picks challans whose section
                // code is also empty.
                if(chln.Tds_SectnCd == pSectn)
                {
                    filterdList.Add(chln);
                }
            }
            return filterdList;
        }
        public Tds_ChllnColl FilterByForm(List<string> pSectns)
        {
            Tds_ChllnColl filterdList = new Tds_ChllnColl();
            foreach(Tds_Challan chln in this)
            {
                if(pSectns.Contains(chln.Tds_SectnCd))
                {
                    filterdList.Add(chln);
                }
            }
            return filterdList;
        }

        public Tds_ChllnColl FilterByFormQtr(List<string> pSectns, Tds_DataNtry[] pNtrys,
            DateTime pFrom, DateTime pTo)
        {
            Tds_ChllnColl filterdList = new Tds_ChllnColl();
            foreach(Tds_Challan chln in this)
            {
                if(pSectns.Contains(chln.Tds_SectnCd))
                {
                    List<Tds_DataNtry> ls = new List<Tds_DataNtry>();
                    foreach(Tds_DataNtry dn in pNtrys)
                    {
                        // An entry belongs to this challan when its link equals the challan's Ctr,
                        // with no check on Cust_Id or module, and its pay date lies within the
                        // inclusive range.
                        if( dn.Chlln_Link == chln.Ctr &&
                            dn.Cr_Pay_Date >=pFrom && dn.Cr_Pay_Date <= pTo)
                        {
                            ls.Add(dn);
                        }
                    }
                    // A challan with no entry in range is still kept when its total deposit is
                    // exactly zero and its tax-paid date is in range; for example, a nil challan
                    // paid within the period is kept, while one with 500 deposited and no entries
                    // in the period is dropped.
                    if(ls.Count > 0 ||
                        (chln.Tot_TaxDepostd == 0d &&
                        chln.TaxPd_toCG_Dt >= pFrom && chln.TaxPd_toCG_Dt <= pTo)
                        )
                    {
                        filterdList.Add(chln);
                    }
                }
            }
            return filterdList;
        }
        public void SortByCtr()
        {
            // List.Sort is not stable, so challans equal on both Ctr and tax-paid date may change
            // their relative order.
            this.Sort( new Comparison<Tds_Challan>(SortByCtr));
        }
        private int SortByCtr(Tds_Challan pFirst, Tds_Challan pSecond)
        {
            int i = pFirst.Ctr.CompareTo(pSecond.Ctr);
            if(i == 0)
            {
                i = pFirst.TaxPd_toCG_Dt.CompareTo(pSecond.TaxPd_toCG_Dt);
            }
            return i;
        }
        public void SortBySectnDate()
        {
            this.Sort( new Comparison<Tds_Challan>(SortBySectnDate));
        }
        private int SortBySectnDate(Tds_Challan pFirst, Tds_Challan pSecond)
        {
            int i = pFirst.Tds_SectnCd.CompareTo(pSecond.Tds_SectnCd);
            if(i == 0)
            {
                i = pFirst.TaxPd_toCG_Dt.CompareTo(pSecond.TaxPd_toCG_Dt);
            }
            return i;
        }
    }
}
