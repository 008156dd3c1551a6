/*
 * A list of Anx_Ifos_Mn rows with the same code-filtering indexer and counter and description
 * sorts as IfosCollection, but its only total is the sum of Os_Amt.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
   public class IfosDednColl : List<Anx_Ifos_Mn>
   {
      public IfosDednColl()
      {
      }

      public IfosDednColl(IEnumerable<Anx_Ifos_Mn> pItems)
         : base(pItems)
      {
      }

      /// <summary>
      /// Returns a new collection holding the same row objects whose P_Fix_Cd matches exactly; it
      /// is empty when none match, and a null code throws.
      /// </summary>
      public new IfosDednColl this[string pFixCd]
      {
         get
         {
            IfosDednColl lCol = new IfosDednColl();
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
         // Negative when the first counter is smaller; for example 2 and 5 give -3.
         return lFirst.Os_Ctr - lSecond.Os_Ctr;
      }

      public void SortByDescription()
      {
         base.Sort(CompareDescription);
      }

      private int CompareDescription(Anx_Ifos_Mn lFirst, Anx_Ifos_Mn lSecond)
      {
         return lFirst.Os_Desc.CompareTo(lSecond.Os_Desc);
      }

      /// <summary>
      /// Recomputed on each read; an empty list gives 0.0.
      /// </summary>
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
   }
}
