/*
 * Serializable bundle that carries a customer's rows, split into two arrays, together with notes
 * and master note lists. SplitIfosModules fills the two arrays from one input by code prefix.
 * SetCustId_Ctr then stamps the customer id on every row and on the notes, and HasData reports
 * whether either array holds rows.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;

using tattva2.sql;
using tattva2.data;



using tattva2.forms;
using System.Windows.Forms;
using System.Data.SqlClient;

using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
   public class IfosInfo : ReqSsnKey
   {
      private static ILog sLogger = LogManager.GetLogger(typeof(IfosInfo));

      public bool UpdateInTds = false;
      public Anx_Ifos_Mn[] IfosMn = new Anx_Ifos_Mn[0];
      public Anx_Ifos_Mn[] IfosDed = new Anx_Ifos_Mn[0];

      public Anx_Notes AnxNotes = new Anx_Notes();
      public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
      public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

      public void SplitIfosModules(Anx_Ifos_Mn[] pModul)
      {
         List<Anx_Ifos_Mn> lMoms = new List<Anx_Ifos_Mn>();
         List<Anx_Ifos_Mn> lDeds = new List<Anx_Ifos_Mn>();

         foreach (Anx_Ifos_Mn lItem in pModul)
         {
            // Throws when a code is shorter than three characters; rows whose prefix matches
            // neither case are dropped without notice.
            string lFixCd = lItem.P_Fix_Cd.Substring(0, 3);
            switch (lFixCd)
            {
               case "051":
                  lMoms.Add(lItem);
                  break;
               case "052":
                  lDeds.Add(lItem);
                  break;
            }
         }
         // Replaces both arrays outright, discarding earlier contents; an empty input leaves both
         // empty.
         IfosMn = lMoms.ToArray();
         IfosDed = lDeds.ToArray();
      }

      /// <summary>
      /// Sets only Cust_Id on rows in both arrays and on AnxNotes; no Os_Ctr value is changed, so
      /// run it after SplitIfosModules.
      /// </summary>
      public void SetCustId_Ctr(long pCustId)
      {
         foreach (Anx_Ifos_Mn lItem in this.IfosMn)
         {
            lItem.Cust_Id = pCustId;
         }
         foreach (Anx_Ifos_Mn lItem in this.IfosDed)
         {
            lItem.Cust_Id = pCustId;
         }
         AnxNotes.Cust_Id = pCustId;
         // Tags the notes with the enum member's name as text.
         AnxNotes.Module = eModules.IFOS.ToString();
      }

      /// <summary>
      /// Ignores the notes, so notes alone do not count as data.
      /// </summary>
      public bool HasData
      {
         get { return (IfosMn.Length > 0 || IfosDed.Length > 0); }
      }
   }
}
