/*
 * A list of Anx_D6a_Mn rows with in-place sorting by D_Ctr, filtering by code, and a total of the
 * main amount.
 */
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
    public class D6aCollection : System.Collections.Generic.List<Anx_D6a_Mn>
    {
        public D6aCollection() { }
        public D6aCollection(IEnumerable<Anx_D6a_Mn> pItems):base(pItems) { }

        public void SortByCounter()
        {
            Sort(CompareCounter);
        }

        /// <summary>
        /// Subtracting the counters gives the sign Sort needs: counters 2 and 5 give -3, so 2 sorts
        /// first.
        /// </summary>
        int CompareCounter(Anx_D6a_Mn lFirst, Anx_D6a_Mn lSecond)
        {
            return lFirst.D_Ctr - lSecond.D_Ctr;
        }

        /// <summary>
        /// With pFullFixCd true a row must have exactly this code; with false its code only has to
        /// start with it, so "061" picks every row whose code begins with 061. The result is a new
        /// collection holding the same row objects.
        /// </summary>
        public D6aCollection this[string pStartsWthFixCd, bool pFullFixCd]
        {
            get
            {
                D6aCollection lItems = new D6aCollection();
                foreach (Anx_D6a_Mn lMn in this)
                {
                    if (
                        (pFullFixCd && pStartsWthFixCd.Equals(lMn.P_Fix_Cd))
                        || (!pFullFixCd && lMn.P_Fix_Cd.StartsWith(pStartsWthFixCd))
                        )
                        lItems.Add(lMn);
                }
                return lItems;
            }
        }

        public D6aCollection this[string pFixCd]
        {
            get { return this[pFixCd, true]; }
        }

        /// <summary>
        /// Adds up D_Amt1 across every row; an empty collection gives 0.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                double lTotal = 0.00;
                foreach (Anx_D6a_Mn lMn in this)
                {
                    lTotal += lMn.D_Amt1;
                }
                return lTotal;
            }
        }
    }
}
