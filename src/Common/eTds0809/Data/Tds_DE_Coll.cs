/*
 * A list of Tds_DataNtry entries with two kinds of helpers. The Filter methods each scan this list
 * once and return a new Tds_DE_Coll of the matching entries, in their current order, without
 * changing this list. The Sort methods reorder this list in place by passing a private comparison
 * method to List.Sort. Filters keep the list's order, so calling a Sort method first and then a
 * Filter gives sorted subsets.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.eTds0809.Data
{
    #region === Tds_DE_Coll ===

    [Serializable]
    public class Tds_DE_Coll : List<Tds_DataNtry>
    {
        /// <summary>
        /// Keeps entries whose Chlln_Link equals pChllnCtr and that pass a second test. An entry
        /// with a nonzero Lowr_Dedn_Reason is kept whatever its amount. An entry with a zero reason
        /// is kept only when Tot_FnlTax_Ddctd is above 0.0. For example, with link 5, an entry with
        /// reason 0 and tax 0.0 is dropped, but one with reason 2 and tax 0.0 is kept.
        /// </summary>
        public Tds_DE_Coll FilterByChllnCtr(int pChllnCtr)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                if (iTmpNtry.Chlln_Link == pChllnCtr &&
                    ((iTmpNtry.Lowr_Dedn_Reason == 0 && iTmpNtry.Tot_FnlTax_Ddctd > 0.0) ||
                    (iTmpNtry.Lowr_Dedn_Reason != 0)))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        /// <summary>
        /// Also matches on Chlln_Link, but tests Tot_TaxSurEcss_Ddctd above 0.0 for every entry and
        /// ignores Lowr_Dedn_Reason.
        /// </summary>
        public Tds_DE_Coll FilterByChllnCtrAmt(int pChllnCtr)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                if (iTmpNtry.Chlln_Link == pChllnCtr && iTmpNtry.Tot_TaxSurEcss_Ddctd > 0.0)
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public Tds_DE_Coll FilterBySectn(String pSectn)
        {
            return FilterBySectn(pSectn, false);
        }
        /// <summary>
        /// When pChkAnyTds is false, the section code alone decides. When it is true, the entry
        /// must also have Tot_TaxSurEcss_Ddctd above 0.0. The string == is an exact, case-sensitive
        /// comparison.
        /// </summary>
        public Tds_DE_Coll FilterBySectn(String pSectn, Boolean pChkAnyTds)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                if (iTmpNtry.Tds_SectnCd == pSectn && 
                    (!pChkAnyTds || iTmpNtry.Tot_TaxSurEcss_Ddctd > 0.0))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public Tds_DE_Coll FilterBySectnMnth(String pSectn, Int32 pMnth)
        {
            return FilterBySectnMnth(pSectn, pMnth, false);
        }
        public Tds_DE_Coll FilterBySectnMnth(String pSectn, Int32 pMnth, Boolean pChkAnyTds)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                // Only DateTime.Month (1 to 12) is compared, so entries from the same month of
                // different years all match. A pMnth outside 1 to 12 returns an empty collection.
                if (iTmpNtry.Tds_SectnCd == pSectn && iTmpNtry.Cr_Pay_Date.Month == pMnth && 
                    (!pChkAnyTds || iTmpNtry.Tot_TaxSurEcss_Ddctd > 0.0))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public Tds_DE_Coll FilterByDdctee(Int64 pDdctee)
        {
            return FilterByDdctee(pDdctee, false);
        }
        public Tds_DE_Coll FilterByDdctee(Int64 pDdctee, Boolean pChkAnyTds)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                // Same optional amount test as FilterBySectn, keyed on Ddee_Id instead of the
                // section code.
                if (iTmpNtry.Ddee_Id == pDdctee &&
                    (!pChkAnyTds || iTmpNtry.Tot_TaxSurEcss_Ddctd > 0.0))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public Tds_DE_Coll FilterByDdcteeMnth(Int64 pDdctee, Int32 pMnth)
        {
            return FilterByDdcteeMnth(pDdctee, pMnth, false);
        }
        public Tds_DE_Coll FilterByDdcteeMnth(Int64 pDdctee, Int32 pMnth, Boolean pChkAnyTds)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                // Combines the deductee match with the month-only date test used in
                // FilterBySectnMnth.
                if (iTmpNtry.Ddee_Id == pDdctee && iTmpNtry.Cr_Pay_Date.Month == pMnth && 
                    (!pChkAnyTds || iTmpNtry.Tot_TaxSurEcss_Ddctd > 0.0))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }


        public Tds_DE_Coll FilterByTdsDdctdNotPd()
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                // Picks entries that have a positive Tot_TaxSurEcss_Ddctd but a Chlln_Link of 0.
                if (iTmpNtry.Tot_TaxSurEcss_Ddctd > 0.0 && iTmpNtry.Chlln_Link == 0)
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public Tds_DE_Coll FilterByDdcteeCrtfct(Int64 pDdctee, Int32 pMnth)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                // A pMnth of 0 matches the deductee in any month. A positive pMnth also requires
                // that Cr_Pay_Date month. A negative pMnth matches nothing. In every case
                // Crtfct_No must be above 0.
                if ((pMnth == 0 && (iTmpNtry.Ddee_Id == pDdctee && iTmpNtry.Crtfct_No > 0)) ||
                    (pMnth > 0 && iTmpNtry.Ddee_Id == pDdctee && iTmpNtry.Cr_Pay_Date.Month == pMnth && iTmpNtry.Crtfct_No > 0))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public Tds_DE_Coll FilterByChllnCtrQtr(Int32 pChllnCtr, DateTime pFrom, DateTime pTo)
        {
            Tds_DE_Coll iNwClcn = new Tds_DE_Coll();
            foreach (Tds_DataNtry iTmpNtry in this)
            {
                // Both date bounds are inclusive and compare the full DateTime, time of day
                // included. So a pTo at midnight excludes entries later on that day. The amount
                // rule is the same as in FilterByChllnCtr.
                if (iTmpNtry.Chlln_Link == pChllnCtr && iTmpNtry.Cr_Pay_Date >= pFrom && iTmpNtry.Cr_Pay_Date <= pTo &&
                    ((iTmpNtry.Lowr_Dedn_Reason == 0 && iTmpNtry.Tot_FnlTax_Ddctd > 0.0) ||
                    (iTmpNtry.Lowr_Dedn_Reason != 0)))
                {
                    iNwClcn.Add(iTmpNtry);
                }
            }
            return iNwClcn;
        }

        public void SortByDdeeBPdate()
        {
            // The method group binds to the private Int32 overload as a Comparison<Tds_DataNtry>.
            // List.Sort is not stable, so entries equal on every key may swap places.
            base.Sort(SortByDdeeBPdate);
        }
        private Int32 SortByDdeeBPdate(Tds_DataNtry pFirst, Tds_DataNtry pSecond)
        {
            // Orders by Ddee_Id, then by Cr_Pay_Date within the same deductee.
            Int32 iSrtOrdr = pFirst.Ddee_Id.CompareTo(pSecond.Ddee_Id);
            if (iSrtOrdr == 0)
            {
                iSrtOrdr = pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
            }
            return iSrtOrdr;
        }

        public void SortByBPdate()
        {
            base.Sort(SortByBPdate);
        }
        private Int32 SortByBPdate(Tds_DataNtry pFirst, Tds_DataNtry pSecond)
        {
            // Orders by Cr_Pay_Date alone, so entries on the same date keep no set order.
            return pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
        }

        public void SortByDdeeSctnBPdate()
        {
            base.Sort(SortByDdeeSctnBPdate);
        }
        private Int32 SortByDdeeSctnBPdate(Tds_DataNtry pFirst, Tds_DataNtry pSecond)
        {
            Int32 iSrtOrdr = pFirst.Ddee_Id.CompareTo(pSecond.Ddee_Id);
            if (iSrtOrdr == 0)
            {
                // String.CompareTo is culture-sensitive, unlike the == used by the filters. A null
                // Tds_SectnCd on pFirst throws NullReferenceException during the sort.
                iSrtOrdr = pFirst.Tds_SectnCd.CompareTo(pSecond.Tds_SectnCd);
                if (iSrtOrdr == 0)
                {
                    iSrtOrdr = pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
                }
            }
            return iSrtOrdr;
        }

        public void SortBySctnDdeeBPdate()
        {
            base.Sort(SortBySctnDdeeBPdate);
        }
        private Int32 SortBySctnDdeeBPdate(Tds_DataNtry pFirst, Tds_DataNtry pSecond)
        {
            // Section code is the outer key here, then Ddee_Id, then Cr_Pay_Date. This is the
            // reverse of the first two keys in SortByDdeeSctnBPdate.
            Int32 iSrtOrdr = pFirst.Tds_SectnCd.CompareTo(pSecond.Tds_SectnCd);
            if (iSrtOrdr == 0)
            {
                iSrtOrdr = pFirst.Ddee_Id.CompareTo(pSecond.Ddee_Id);
                if (iSrtOrdr == 0)
                {
                    iSrtOrdr = pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
                }
            }
            return iSrtOrdr;
        }

        public void SortByDdeeSctnCertNo()
        {
            base.Sort(SortByDdeeSctnCertNo);
        }
        private Int32 SortByDdeeSctnCertNo(Tds_DataNtry pFirst, Tds_DataNtry pSecond)
        {
            Int32 iSrtOrdr = pFirst.Ddee_Id.CompareTo(pSecond.Ddee_Id);
            if (iSrtOrdr == 0)
            {
                iSrtOrdr = pFirst.Tds_SectnCd.CompareTo(pSecond.Tds_SectnCd);
                if (iSrtOrdr == 0)
                {
                    iSrtOrdr = pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
                    if (iSrtOrdr == 0)
                    {
                        // Crtfct_No is compared only after Ddee_Id, section code and Cr_Pay_Date
                        // all tie. So certificate numbers are ordered only within the same payment
                        // date.
                        iSrtOrdr = pFirst.Crtfct_No.CompareTo(pSecond.Crtfct_No);
                    }
                }
            }
            return iSrtOrdr;
        }

        public void SortByChllnLnkCtrDate()
        {
            base.Sort(SortByChllnLnkCtrDate);
        }
        private Int32 SortByChllnLnkCtrDate(Tds_DataNtry pFirst, Tds_DataNtry pSecond)
        {
            // The keys are Calcu_Flag first, then Cr_Pay_Date, then Ctr as the last tie-breaker.
            Int32 iSrtOrdr = pFirst.Calcu_Flag.CompareTo(pSecond.Calcu_Flag);
            if (iSrtOrdr == 0)
            {
                iSrtOrdr = pFirst.Cr_Pay_Date.CompareTo(pSecond.Cr_Pay_Date);
                if (iSrtOrdr == 0)
                {
                    iSrtOrdr = pFirst.Ctr.CompareTo(pSecond.Ctr);
                }
            }
            return iSrtOrdr;
        }

    }

    #endregion
}
