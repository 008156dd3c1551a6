/*
 * Request object that keeps the Anx_Tax_Pd_Ast rows belonging to one module mode, either
 * O2_AssesseeChln or O3_AssesseeFbtChln. SplitModules keeps the rows whose P_Fix_Cd is in the code
 * group for the mode passed in. SetCustId_Ctr then stamps Cust_Id, Module and Ctr on those rows.
 * Chlln_Module holds a module number that defaults to O2_AssesseeChln, but both methods use the
 * mode passed to them instead.
 */
using System;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
  [Serializable]
  public class ChllnInfo : ReqSsnKey
  {
    #region Private, Protected, Internal Fields
    private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(AstPdInfo));
    private int mModule = (int)CoreModules.O2_AssesseeChln;
    #endregion
    #region Constructors and Destructor
    public ChllnInfo() { }
    public ChllnInfo(int pModule) { mModule = pModule; }
    #endregion
    public int Chlln_Module { get { return mModule; } set { mModule = value; } }

    #region Public Methods

        public Anx_Tax_Pd_Ast[] TxChln = new Anx_Tax_Pd_Ast[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        /// <summary>
        /// A code outside the ten listed, or a mode other than these two, drops the row. For
        /// example, "FbtChln_FbtSa" with mode O2_AssesseeChln is skipped. TxChln is replaced on
        /// each call.
        /// </summary>
        public void SplitModules(int pChllnMode, Anx_Tax_Pd_Ast[] pRows)
        {
            List<Anx_Tax_Pd_Ast> lChllns = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast lItem in pRows)
            {
                switch (lItem.P_Fix_Cd)
                {
                    case "009Chln_AdvNxt":
                    case "009Chln_TdsCur":
                    case "009Chln_TdsNxt":
                    case "009Chln_SttCur":
                    case "009Chln_DivDstrbtn":
                    case "009Chln_WltxTxCur":
                    case "009Chln_WltxTxNxt":
                        if (pChllnMode == (int)CoreModules.O2_AssesseeChln) lChllns.Add(lItem);
                        continue;

                    case "FbtChln_FbtCur":
                    case "FbtChln_FbtNxt":
                    case "FbtChln_FbtSa":
                        if (pChllnMode == (int)CoreModules.O3_AssesseeFbtChln) lChllns.Add(lItem);
                        continue;
                }
            }
            TxChln = lChllns.ToArray();
        }
        /// <summary>
        /// Ctr runs from 1 in array order, Module is set to the passed mode, and P_Fix_Cd is left
        /// as it was.
        /// </summary>
        public void SetCustId_Ctr(long pCustId, int pChllnMode)
        {
            int lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lChln in TxChln)
            {
                lChln.Cust_Id = pCustId;
                lChln.Module = pChllnMode;
                lChln.Ctr = lCtr++;
            }
        }
        #endregion
    }
}
