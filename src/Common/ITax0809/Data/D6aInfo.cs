/*
 * Carries the rows of the D6a module between layers: four arrays of Anx_D6a_Mn split by code
 * prefix, plus the module's notes and master lists. SplitD6aModules fills the arrays from one flat
 * list. SetCustId_Ctr then stamps the customer and renumbers the relief rows, and HasData reports
 * whether any array is non-empty.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using log4net;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class D6aInfo : ReqSsnKey
    {
        public Anx_D6a_Mn[] D80cMn = new Anx_D6a_Mn[0];
        public Anx_D6a_Mn[] D6aMn = new Anx_D6a_Mn[0];
        public Anx_D6a_Mn[] Rlf89 = new Anx_D6a_Mn[0];
        public Anx_D6a_Mn[] Rlf90 = new Anx_D6a_Mn[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        static ILog sLogger = log4net.LogManager.GetLogger(typeof(D6aInfo));

        /// <summary>
        /// Replaces all four arrays with rows grouped by the first three characters of P_Fix_Cd,
        /// keeping input order within each array. A row with any other prefix is logged and
        /// dropped, and a code shorter than three characters makes Substring throw.
        /// </summary>
        public void SplitD6aModules(Anx_D6a_Mn[] pModul)
        {
            List<Anx_D6a_Mn> l80CC = new List<Anx_D6a_Mn>();
            List<Anx_D6a_Mn> l6a = new List<Anx_D6a_Mn>();
            List<Anx_D6a_Mn> lRlf89 = new List<Anx_D6a_Mn>();
            List<Anx_D6a_Mn> lRlf90 = new List<Anx_D6a_Mn>();
            
            foreach (Anx_D6a_Mn lModule in pModul)
            {
                string lModulePrefix = lModule.P_Fix_Cd.Substring(0, 3);
                switch (lModulePrefix)
                {
                    case "061":
                        l80CC.Add(lModule);
                        break;
                    case "062":
                        l6a.Add(lModule);
                        break;
                    case "065":
                        lRlf89.Add(lModule);
                        break;
                    case "066":
                        lRlf90.Add(lModule);
                        break;
                    default:
                        sLogger.Error("Error : To implement" + lModule.P_Fix_Cd);
                        break;
                }
            }
            D80cMn = l80CC.ToArray();
            D6aMn = l6a.ToArray();
            Rlf89 = lRlf89.ToArray();
            Rlf90 = lRlf90.ToArray();
        }

        /// <summary>
        /// The 80C and 6a rows keep their codes and counters; only their customer changes.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            foreach (Anx_D6a_Mn lDt in D80cMn)
            {
                lDt.Cust_Id = pCustId;
            }
            foreach (Anx_D6a_Mn lDt in D6aMn)
            {
                lDt.Cust_Id = pCustId;
            }

            // Relief rows get a fixed code and counters from 1 in array order, so three Rlf89 rows
            // become 1, 2 and 3. This keeps the D_Ctr part of the key distinct under the shared
            // code.
            int lCtr = 1;
            foreach (Anx_D6a_Mn lDt in Rlf89)
            {
                lDt.Cust_Id = pCustId;
                lDt.P_Fix_Cd = "065_Rlf89";
                lDt.D_Ctr = lCtr++;
            }

            lCtr = 1;
            foreach (Anx_D6a_Mn lDt in Rlf90)
            {
                lDt.Cust_Id = pCustId;
                lDt.P_Fix_Cd = "066_Rlf90";
                lDt.D_Ctr = lCtr++;
            }

            // The notes get the same customer and the D6A module name.
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.D6A.ToString();
        }

        /// <summary>
        /// The notes are not counted; only rows in the four arrays make this true.
        /// </summary>
        public bool HasData
        {
            get
            {
                return (
                    D80cMn.Length > 0 || D6aMn.Length > 0
                    || Rlf89.Length > 0 || Rlf90.Length > 0);
            }
        }

        public D6aInfo() { }

       
    }

}
