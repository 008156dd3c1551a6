/*
 * A list of Anx_Ifos_Mn rows with a string indexer that filters by parameter code, in-place sorts
 * by counter or description, and computed totals. The totals walk the current contents on every
 * read, so they follow any edits made through the items.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
   public class IfosCollection : List<Anx_Ifos_Mn>
   {
      public IfosCollection()
      {
      }

      public IfosCollection(IEnumerable<Anx_Ifos_Mn> pItems)
         : base(pItems)
      {
      }

      /// <summary>
      /// Builds a new collection of the rows whose P_Fix_Cd equals pFixCd exactly (case-sensitive);
      /// rows are shared references, the result is empty when nothing matches, and a null argument
      /// throws.
      /// </summary>
      public new IfosCollection this[string pFixCd]
      {
         get
         {
            IfosCollection lCol = new IfosCollection();
            foreach (Anx_Ifos_Mn lti in this)
            {
               if (pFixCd.Equals(lti.P_Fix_Cd))
               {
                  lCol.Add(lti);
               }
            }
            return lCol;
         }
      }

      public void SortByCounter()
      {
         base.Sort(CompareCounter);
      }

      private int CompareCounter(Anx_Ifos_Mn lFirst, Anx_Ifos_Mn lSecond)
      {
         // Subtraction yields the ordering sign; counters 3 and 7 give -4, so 3 sorts first.
         return lFirst.Os_Ctr - lSecond.Os_Ctr;
      }

      public void SortByDescription()
      {
         base.Sort(CompareDescription);
      }

      private int CompareDescription(Anx_Ifos_Mn lFirst, Anx_Ifos_Mn lSecond)
      {
         // Culture-sensitive string comparison; a null Os_Desc on the left side throws during the
         // sort.
         return lFirst.Os_Desc.CompareTo(lSecond.Os_Desc);
      }

      public double TotalAmount
      {
         get
         {
            double lRet = 0.0;
            foreach (Anx_Ifos_Mn lti in this)
            {
               lRet += lti.Os_Amt;
            }
            return lRet;
         }
      }

      /// <summary>
      /// Per row, the allowed credit wins when positive, else the TDS sum: rows (allowed 0, sum
      /// 1130) and (allowed 900, sum 1200) total 2030.
      /// </summary>
      public double TotalTds
      {
         get
         {
            double lRet = 0.0;
            foreach (Anx_Ifos_Mn lti in this)
            {
               lRet += lti.Amt_Allwd_Cr > 0.0 ? lti.Amt_Allwd_Cr : lti.Tot_TdsTcs;
            }
            return lRet;
         }
      }

      public double TotNscIntAccrd
      {
         get
         {
            // Only rows dated strictly after this day are counted; a row dated exactly on it is
            // skipped.
            DateTime lRetStart = new DateTime(2002, 3, 31);
            double lRet = 0.0;
            foreach (Anx_Ifos_Mn lIfos in this)
            {
               if (lIfos.Os_Date > lRetStart)
               {
                  lRet += lIfos.Os_Amt;
               }
            }
            return lRet;
         }
      }
   }
}
