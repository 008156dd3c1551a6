/*
 * Holds TDS data helpers. A slab list can filter its rows by category-code prefix, key them by tax
 * code, or sort them by category counter, and one shared master list is loaded from
 * SlabTds.MasterData. There is also an empty Tds_MstEmplyee table type, and quarter start and end
 * dates for the year beginning 1 April 2008.
 */
using System;
using System.Collections.Generic;
using tattva2.sql;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.eTds0809.Data
{
    public class SlabTdsColl : List<SlabTds>
    {
        /// <summary>
        /// Each call builds a new list of the rows whose Catgory_Code starts with pPrefix, keeping
        /// list order. An empty prefix matches every row.
        /// </summary>
        public SlabTdsColl this[string pPrefix]
        {
            get
            {
                var lColl = new SlabTdsColl();
                foreach (var lSlabTds in this)
                {
                    if (lSlabTds.Catgory_Code.StartsWith(pPrefix))
                    {
                        lColl.Add(lSlabTds);
                    }
                }

                return lColl;
            }
        }

        public Dictionary<string, SlabTds> GetSlabTable(string pPrefix)
        {
            var lTb = new Dictionary<string, SlabTds>();
            foreach (var lSlabTds in this[pPrefix])
            {
                // A repeated Tax_Code overwrites the earlier row, so the last match in list order
                // wins.
                lTb[lSlabTds.Tax_Code] = lSlabTds;
            }

            return lTb;
        }

        public void SortByCategoryCounter()
        {
            Sort(CompareCategoryCtr);
        }

        private int CompareCategoryCtr(SlabTds lFirst, SlabTds lSecond)
        {
            // The result is negative, zero or positive, which gives ascending order of
            // Catgory_Ctr.
            return lFirst.Catgory_Ctr - lSecond.Catgory_Ctr;
        }
    }

    public class SlabTdsMaster : SlabTdsColl
    {
        public static SlabTdsMaster Instance
        {
            get { return sInstance; }
        }

        /// <summary>
        /// The static initialiser fills this list once, and every Instance call returns the same
        /// list.
        /// </summary>
        private static SlabTdsMaster sInstance = new SlabTdsMaster();
        private SlabTdsMaster()
        {
            AddRange(SlabTds.MasterData);
        }
    }

    [Table(typeof(BrileNex.ITax0809.Data.IT0809), Name = "Tds_MstEmplyee")]
    [Serializable]
    public class Tds_MstEmplyee
    {
    }



    [Serializable]
    public class eUtils
    {
        public static DateTime SetQrtrFrom(int pQrtr)
        {
            DateTime lDt = new DateTime(2008, 4, 1);
            // Any quarter other than 2, 3 or 4 keeps the Q1 dates, and Q4 falls in
            // ConstantsYears.EYr.
            if (pQrtr == 2) lDt = new DateTime(2008, 7, 1);
            else if (pQrtr == 3) lDt = new DateTime(2008, 10, 1);
            else if (pQrtr == 4) lDt = new DateTime(ConstantsYears.EYr, 1, 1);

            return lDt;
        }

        public static DateTime SetQrtrTo(int pQrtr)
        {
            DateTime lDt = new DateTime(2008, 6, 30);
            if (pQrtr == 2) lDt = new DateTime(2008, 9, 30);
            else if (pQrtr == 3) lDt = new DateTime(2008, 12, 31);
            else if (pQrtr == 4) lDt = new DateTime(ConstantsYears.EYr, 3, 31);

            return lDt;
        }
    }

}
