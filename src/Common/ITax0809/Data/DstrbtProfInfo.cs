/*
 * Carries the TxDP rows of one request. SetCustId_Ctr gives each row the Cust_Id, Module
 * O5_CoDstrbtdPft, the fixed code "CoDstrbtdProf" and a Ctr counting from 1 in array order.
 */
using System;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;


namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class DstrbtProfInfo : ReqSsnKey
    {
        public int TxPdModul = 0;
        public Anx_Tax_Pd_Ast[] TxDP = new Anx_Tax_Pd_Ast[0];
        public void SetCustId_Ctr(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lDstrbt in TxDP)
            {
                lDstrbt.Cust_Id = pCustId;
                lDstrbt.Module = (int)CoreModules.O5_CoDstrbtdPft;
                lDstrbt.P_Fix_Cd = "CoDstrbtdProf";
                lDstrbt.Ctr = lCtr++;
            }
        }

    }
}
