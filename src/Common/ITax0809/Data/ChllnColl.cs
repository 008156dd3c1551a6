/*
 * Provides a list of Anx_Tax_Pd_Ast rows with filters that return new ChllnColl instances and
 * leave this list unchanged. It also has an in-place sort by Cust_Id, P_Fix_Cd and Chln_Dt, and a
 * serializable holder for a row array.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class ChllnRegInfo
    {
        public Anx_Tax_Pd_Ast[] TxChlns = new Anx_Tax_Pd_Ast[0];
    }

    public class ChllnColl : List<Anx_Tax_Pd_Ast>
    {
        public ChllnColl() { }
        public ChllnColl(IEnumerable<Anx_Tax_Pd_Ast> pChllns) : base(pChllns) { }

        public ChllnColl FilterByCustId(long pCustId)
        {
            ChllnColl lResult = new ChllnColl();
            foreach (Anx_Tax_Pd_Ast lChln in this)
            {
                if (lChln.Cust_Id == pCustId) lResult.Add(lChln);
            }
            return lResult;
        }

        /// <summary>
        /// Rows must match both Cust_Id and P_Fix_Cd exactly, and only "009Chln_AdvNxt" rows get
        /// the extra instalment test. pInstlmnt 0 keeps every such row, and 5 also keeps rows
        /// without a date. Otherwise Chln_Dt must lie between AdvTaxDates.sDate[pInstlmnt - 1] and
        /// sDate[pInstlmnt], with both ends included; for example, pInstlmnt 2 checks sDate[1] to
        /// sDate[2].
        /// </summary>
        public ChllnColl FilterByCustIdPfxcd(long pCustId, string pFxCd, int pInstlmnt)
        {
            ChllnColl lResult = new ChllnColl();
            foreach (Anx_Tax_Pd_Ast lChln in this)
            {
                if (lChln.Cust_Id != pCustId || lChln.P_Fix_Cd != pFxCd) continue;

                if (lChln.P_Fix_Cd != "009Chln_AdvNxt")
                {
                    lResult.Add(lChln);
                    continue;
                }

                bool lInInstlmnt = pInstlmnt == 0
                    || (pInstlmnt == 5 && !UtilsDate.HasDate(lChln.Chln_Dt))
                    || (lChln.Chln_Dt >= AdvTaxDates.sDate[pInstlmnt - 1] && lChln.Chln_Dt <= AdvTaxDates.sDate[pInstlmnt]);
                if (lInInstlmnt) lResult.Add(lChln);
            }
            return lResult;
        }

        public void SortByCustIdPfxcdDt()
        {
            Sort(new Comparison<Anx_Tax_Pd_Ast>(SortByCustIdPfxcdDt));
        }

        /// <summary>
        /// Math.Sign reduces the result to -1, 0 or 1. The first row's P_Fix_Cd must not be null,
        /// because CompareTo is called on it.
        /// </summary>
        private int SortByCustIdPfxcdDt(Anx_Tax_Pd_Ast pFirst, Anx_Tax_Pd_Ast pSecond)
        {
            int lResult = pFirst.Cust_Id.CompareTo(pSecond.Cust_Id);
            if (lResult == 0)
            {
                lResult = pFirst.P_Fix_Cd.CompareTo(pSecond.P_Fix_Cd);
                if (lResult == 0) lResult = pFirst.Chln_Dt.CompareTo(pSecond.Chln_Dt);
            }
            return Math.Sign(lResult);
        }
    }
}
