/*
 * Carries the TxTdsS rows. SetCustId_Ctr gives each row the Cust_Id, Module O6_TdsSalary, the code
 * "010_TdsSalary" in place of any earlier code, and a Ctr numbered from 1.
 */
using System;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;


namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class TdsSalInfo : ReqSsnKey
    {
        public int TaxModu = 0;
        public Anx_Tax_Pd_Ast[] TxTdsS = new Anx_Tax_Pd_Ast[0];
        public void SetCustId_Ctr(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_Tax_Pd_Ast lTds in TxTdsS)
            {
                lTds.Cust_Id = pCustId;
                lTds.Module = (int)CoreModules.O6_TdsSalary;
                lTds.P_Fix_Cd = "010_TdsSalary";
                lTds.Ctr = lCtr++;
            }
        }

    }
}
