/*
 * Sorts a flat array of Anx_Tax_Pd_Ast rows into four arrays and two single slots by the first
 * three characters of P_Fix_Cd, then stamps them for saving and flattens them back.
 * SplitAstModules must run first, because SetCustId_Ctr and AllItems read only the arrays and
 * slots it fills. SetCustId_Ctr then sets Cust_Id, Module and a per-group Ctr on each row and
 * rewrites P_Fix_Cd to one fixed code per group, except in TxTds. AllItems rebuilds one array from
 * the groups in a fixed order.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class AstPdInfo : ReqSsnKey
    {
        #region Private, Protected, Internal Fields
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(AstPdInfo));
        #endregion

        #region Public Methods
        /// <summary>
        /// Each call replaces TxTds, TxAdv, TxSa and TxTcs outright. TxSec234_AB and PreprdBy are
        /// overwritten only when a matching row appears, so without an "084" or "085" row they keep
        /// whatever they held before.
        /// </summary>
        public void SplitAstModules(Anx_Tax_Pd_Ast[] pModul)
        {
            List<Anx_Tax_Pd_Ast> lTds = new List<Anx_Tax_Pd_Ast>();
            List<Anx_Tax_Pd_Ast> lAdv = new List<Anx_Tax_Pd_Ast>();
            List<Anx_Tax_Pd_Ast> lSa = new List<Anx_Tax_Pd_Ast>();
            List<Anx_Tax_Pd_Ast> lTcs = new List<Anx_Tax_Pd_Ast>();

            foreach (Anx_Tax_Pd_Ast lPaidData in pModul)
            {

                // A null or shorter code becomes an empty prefix and falls to the default branch.
                // For example "082_AdvTax" gives "082" and goes to TxAdv, while "FbtChln_FbtCur"
                // gives "Fbt" and is dropped.
                string lChllnType = (lPaidData.P_Fix_Cd != null && lPaidData.P_Fix_Cd.Length >= 3) ? lPaidData.P_Fix_Cd.Substring(0, 3) : string.Empty;
                switch (lChllnType)
                {
                    case "081":
                        #region move data to Tds list
                        lTds.Add(lPaidData);
                        #endregion
                        break;
                    case "082":
                        #region move data to Adv list
                        lAdv.Add(lPaidData);
                        #endregion
                        break;
                    case "083":
                        #region move data to Sa list
                        lSa.Add(lPaidData);
                        #endregion
                        break;
                    case "084":
                        #region move data to Sec234_AB
                        // This is a single slot: if several "084" rows arrive, the last one wins
                        // and the earlier ones are not kept anywhere.
                        TxSec234_AB = lPaidData;
                        #endregion
                        break;
                    case "086":
                        #region move data to Tcs list
                        lTcs.Add(lPaidData);
                        #endregion
                        break;
                    case "085":
                        #region move data to PreprdBy
                        // The same last-one-wins rule as the "084" slot applies here.
                        PreprdBy = lPaidData;
                        #endregion
                        break;
                    case "Fbt":
                    case "CoD":
                        break;
                    default:
                        // Any prefix not listed above, including the empty one, lands in the TxTds
                        // group.
                        lTds.Add(lPaidData);
                        break;

                }

            }

            TxTds = lTds.ToArray();
            TxAdv = lAdv.ToArray();
            TxSa = lSa.ToArray();
            TxTcs = lTcs.ToArray();

        }

        /// <summary>
        /// Numbering restarts at 1 for each group, so Ctr is unique only within a group. For
        /// example, three TxTds rows get 1 to 3 and two TxAdv rows get 1 to 2.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lPaid in TxTds)
            {
                // TxTds is the only group that keeps its incoming code. An empty code is replaced
                // here, since the default branch of the split can put rows without a usable code
                // into this group.
                if (!UtilsString.HasContent(lPaid.P_Fix_Cd))
                {
                    lPaid.P_Fix_Cd = "081_Others";
                }
                lPaid.Cust_Id = pCustId;
                lPaid.Module = (int)CoreModules.O1_AssesseePaid;
                lPaid.Ctr = lCtr++;
            }
            lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lPaid in TxAdv)
            {
                lPaid.Cust_Id = pCustId;
                lPaid.Module = (int)CoreModules.O1_AssesseePaid;
                lPaid.P_Fix_Cd = "082_AdvTax";
                lPaid.Ctr = lCtr++;
            }
            lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lPaid in TxSa)
            {
                lPaid.Cust_Id = pCustId;
                lPaid.Module = (int)CoreModules.O1_AssesseePaid;
                lPaid.P_Fix_Cd = "083_SaTax";
                lPaid.Ctr = lCtr++;
            }
            // Both single slots always get Ctr 1. They are public fields, so a caller can set them
            // to null, and these checks skip them in that case.
            if (TxSec234_AB != null)
            {
                TxSec234_AB.Cust_Id = pCustId;
                TxSec234_AB.Module = (int)CoreModules.O1_AssesseePaid;
                TxSec234_AB.P_Fix_Cd = "084_234AB";
                TxSec234_AB.Ctr = 1;
            }
            if (PreprdBy != null)
            {
                PreprdBy.Cust_Id = pCustId;
                PreprdBy.Module = (int)CoreModules.O1_AssesseePaid;
                PreprdBy.P_Fix_Cd = "085_PriprdBy";
                PreprdBy.Ctr = 1;
            }
            lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lPaid in TxTcs)
            {
                lPaid.Cust_Id = pCustId;
                lPaid.Module = (int)CoreModules.O1_AssesseePaid;
                lPaid.P_Fix_Cd = "086_Tcs";
                lPaid.Ctr = lCtr++;
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The order is TxTds, TxAdv, TxSa and TxTcs, then TxSec234_AB if it is not null, then
        /// PreprdBy only when its Drawn_On has content. As a result a blank PreprdBy is left out,
        /// while a blank TxSec234_AB is included.
        /// </summary>
        public Anx_Tax_Pd_Ast[] AllItems
        {
            get
            {
                List<Anx_Tax_Pd_Ast> lReturnCollection = new List<Anx_Tax_Pd_Ast>();
                lReturnCollection.AddRange(TxTds);
                lReturnCollection.AddRange(TxAdv);
                lReturnCollection.AddRange(TxSa);
                lReturnCollection.AddRange(TxTcs);
                if (TxSec234_AB != null) lReturnCollection.Add(TxSec234_AB);
                if (PreprdBy != null && UtilsString.HasContent(PreprdBy.Drawn_On)) lReturnCollection.Add(PreprdBy);
                return lReturnCollection.ToArray();
            }
        }
        /// <summary>
        /// The arrays start empty rather than null, so AllItems and SetCustId_Ctr can run before
        /// any split.
        /// </summary>
        public Anx_Tax_Pd_Ast[] TxTds = new Anx_Tax_Pd_Ast[0];
        public Anx_Tax_Pd_Ast[] TxAdv = new Anx_Tax_Pd_Ast[0];
        public Anx_Tax_Pd_Ast[] TxSa = new Anx_Tax_Pd_Ast[0];
        public Anx_Tax_Pd_Ast[] TxTcs = new Anx_Tax_Pd_Ast[0];
        /// <summary>
        /// Both slots start as blank instances, not null. SetCustId_Ctr therefore stamps them, and
        /// AllItems includes TxSec234_AB even when no "084" row was seen.
        /// </summary>
        public Anx_Tax_Pd_Ast TxSec234_AB = new Anx_Tax_Pd_Ast();
        public Anx_Tax_Pd_Ast PreprdBy = new Anx_Tax_Pd_Ast();
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        #endregion
    }
}
