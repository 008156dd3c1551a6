/*
 * A list of Anx_Cg_Mn main items that can be filtered by module and sorted in place by counter or
 * by name.
 */
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Data
{
    public class CgMainColl : System.Collections.Generic.List<Anx_Cg_Mn>
    {

        public CgMainColl()
        { }

        public CgMainColl(System.Collections.Generic.IEnumerable<Anx_Cg_Mn> pMains):base(pMains)
        { }

        /// <summary>
        /// Maps the module through iCGMode.GetCgMode and returns a new collection of the items
        /// whose Cg_Module equals the result. The items are the same objects, and no match gives an
        /// empty collection.
        /// </summary>
        public CgMainColl this[eModules pModule]
        {
            get
            {
                CgMainColl lItems = new CgMainColl();
                int lCgMode = iCGMode.GetCgMode(pModule);
                foreach (Anx_Cg_Mn lMn in this)
                {
                    if (lMn.Cg_Module == lCgMode) lItems.Add(lMn);
                }
                return lItems;
            }
        }
        /// <summary>
        /// List.Sort is not stable, so items with equal counters may change their relative order.
        /// </summary>
        public void SortByCounter()
        {
            Sort(SortByCounter);
        }
        int SortByCounter(Anx_Cg_Mn lFirst, Anx_Cg_Mn lSecond)
        {
            return lFirst.Cg_Ctr.CompareTo(lSecond.Cg_Ctr);
        }

        public void SortByName()
        {
            Sort(SortByName);
        }
        int SortByName(Anx_Cg_Mn pFirst, Anx_Cg_Mn pSecond)
        {
            return pFirst.Cg_Name.CompareTo(pSecond.Cg_Name);
        }
    }
}
