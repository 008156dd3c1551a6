/*
 * Holds parameter slab rows and selects from them by Catgory_Code prefix, by Catgory_Ctr, or keyed
 * by Tax_Code. ParamSlabMaster loads ParamSlab.MasterData once into a shared instance, and
 * ParamSlabNsc copies the master rows under one prefix. Interest keeps the slabs whose Tax_Code
 * date is on or before an item's Os_Date and sorts them by counter. It then derives a counter from
 * the slab count and Os_Date, and applies that slab's DblValue as a percentage of Os_Nsc_Amt.
 */
using System;
using System.Collections.Generic;

using tattva2;
using tattva2.forms;
using tattva2.sql;

namespace BrileNex.ITax0809.Data
{
    public class ParamSlabCollection : List<ParamSlab>
    {
        /// <summary>
        /// Builds a new collection on each call, keeping this list's order, of the rows whose
        /// Catgory_Code starts with the prefix; an empty prefix matches every row.
        /// </summary>
        public ParamSlabCollection this[string pPrefix]
        {
            get
            {
                ParamSlabCollection lResult = new ParamSlabCollection();
                foreach (ParamSlab lChk in this)
                {
                    if (lChk.Catgory_Code.StartsWith(pPrefix))
                    {
                        lResult.Add(lChk);
                    }
                }
                return lResult;
            }
        }

        /// <summary>
        /// Linear search that returns the first row in list order with the given counter, or null
        /// when no row matches.
        /// </summary>
        public ParamSlab FindByCategoryCounter(int pCtrValue)
        {
            ParamSlab lResult = null;
            foreach (ParamSlab lChk in this)
            {
                if (lChk.Catgory_Ctr == pCtrValue)
                {
                    lResult = lChk;
                    break;
                }
            }
            return lResult;
        }

        /// <summary>
        /// Rows sharing a Tax_Code overwrite each other, so the last one in list order wins.
        /// </summary>
        public Dictionary<string, ParamSlab> GetSlabTable(string pPrefix)
        {
            Dictionary<string, ParamSlab> lResult = new Dictionary<string, ParamSlab>();
            foreach (ParamSlab lChk in this[pPrefix])
            {
                lResult[lChk.Tax_Code] = lChk;
            }
            return lResult;
        }

        public void SortByCategoryCounter()
        {
            this.Sort(CompareCategoryCtr);
        }

        private int CompareCategoryCtr(ParamSlab lFirst, ParamSlab lSecond)
        {
            return lFirst.Catgory_Ctr - lSecond.Catgory_Ctr;
        }
    }

    public class ParamSlabMaster : ParamSlabCollection
    {
        static private ParamSlabMaster sInstance = new ParamSlabMaster();

        public static ParamSlabMaster Instance
        {
            get { return sInstance; }
        }

        private ParamSlabMaster()
            : base()
        {
            AddRange(ParamSlab.MasterData);
        }
    }

    public class ParamSlabNsc : ParamSlabCollection
    {
        public ParamSlabNsc()
        {
            AddRange(ParamSlabMaster.Instance["052NSCAcc"]);
        }

        public double Interest(Anx_Ifos_Mn pNscItem)
        {
            double lResult = 0;
            // Example: an Os_Date in March 2005 gives 2008 - 2005 - 0 = 3, while one in April 2005
            // gives 2008 - 2005 - 1 = 2.
            int lOsDate = 2008 - pNscItem.Os_Date.Year - (pNscItem.Os_Date.Month < 4 ? 0 : 1);
            ParamSlabCollection lSlabs = FilterByDate(pNscItem.Os_Date);

            int lIdxSlab;
            ParamSlab lSlabRequired;
            if (lSlabs.Count > 0)
            {
                // Uses integer division: six slabs with lOsDate 3 give 60 / 6 + 3 = 13, and four
                // slabs give 40 / 6 = 6 before lOsDate is added. If no slab carries that counter,
                // the result stays 0.
                lIdxSlab = 10 * (lSlabs.Count) / 6 + lOsDate;
                lSlabRequired = lSlabs.FindByCategoryCounter(lIdxSlab);
                if (lSlabRequired != null)
                {
                    lResult = pNscItem.Os_Nsc_Amt * lSlabRequired.DblValue / 100.00;
                }
            }
            return lResult;
        }

        private ParamSlabCollection FilterByDate(DateTime pNscItemDate)
        {
            ParamSlabCollection lResult = new ParamSlabCollection();
            DateTime lSlabDate;
            foreach (ParamSlab lChk in this)
            {
                lSlabDate = Apps0809.Library.UtilsDate.StringToDate(lChk.Tax_Code);
                if (lSlabDate <= pNscItemDate)
                {
                    lResult.Add(lChk);
                }
            }
            lResult.SortByCategoryCounter();
            return lResult;
        }
    }
}
