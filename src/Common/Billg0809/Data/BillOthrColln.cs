/*
 * Holds Bill_Othr rows as a list. Filter keeps only items with a positive amount, and three sorts
 * reorder the list in place: by Bl_Ctr, by Co_Ctr then Categ, and by Categ alone.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.Billg0809.Data {
    public class BillOthrColln : List<Bill_Othr> {

        public Bill_Othr[] Filter() {
            List<Bill_Othr> lResult = new List<Bill_Othr>();
            foreach(Bill_Othr lOthr in this) {
                // Both zero and negative amounts are dropped, so unfilled grid rows never reach
                // the result.
                if (lOthr.Bl_Amt > 0) { 
                    lResult.Add(lOthr);
                }
            }
            return lResult.ToArray();
        }

        public void SortByCounter() {
            this.Sort(CompareByCounter);
        }

        public int CompareByCounter(Bill_Othr lFirst, Bill_Othr lSecond) {
            // Subtraction gives the order; e.g. counters 3 and 7 give -4, so counter 3 sorts
            // first.
            return lFirst.Bl_Ctr - lSecond.Bl_Ctr;
        }

        public void SortByCoCtrCateg() {
            this.Sort(SortByCoCtrCateg);
        }

        public int SortByCoCtrCateg(Bill_Othr lFirst, Bill_Othr lSecond) {
            int lResult = lFirst.Co_Ctr.CompareTo(lSecond.Co_Ctr);
            if (lResult == 0) {
                // Categ breaks ties only when the Co_Ctr values are equal.
                lResult = lFirst.Categ.CompareTo(lSecond.Categ);
            }
            return lResult;
        }

        public void SortByCateg() {
            this.Sort(SortByCateg);
        }

        public int SortByCateg(Bill_Othr lFirst, Bill_Othr lSecond) {
            return lFirst.Categ.CompareTo(lSecond.Categ);
        }

    }
}
