/*
 * Declares the billing data calls the forms make: retrieve, save and delete of the company,
 * category and particular masters, bills, receipts and adjustments, mostly passing and returning
 * an info object.
 */
using System;
using System.Data;

using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Forms
{
    /// <summary>
    /// Form-side contract for the billing module: company, category and particular masters,
    /// bills, receipts and adjustments. Implemented by <see cref="GuiBylg"/>.
    /// </summary>
    internal interface iGuiBylg
    {
        #region Master Files
        MstBylCoInfo MstBylCoRetrieve(MstBylCoInfo pInfo);
        MstBylCoInfo MstBylCoSave(MstBylCoInfo pInfo);
        MstBylCoInfo MstBylCoDelete(MstBylCoInfo pInfo);
        MstCategInfo MstBylCatgryRetrieve(MstCategInfo pInfo);
        MstCategInfo MstBylCatgrySave(MstCategInfo pInfo);
        MstBParticInfo MstBylParticRetrieve(MstBParticInfo pInfo);
        MstBParticInfo MstBylParticSave(MstBParticInfo pInfo);
        #endregion

        #region Bills And Receipts
        BillInfo BillRetrieve(BillInfo pInfo);
        BillInfo BillSave(BillInfo pInfo);
        BillInfo BillDelete(BillInfo pInfo);
        int BillMaxNo(MaxBillNoOpts pOptions);
        RcptInfo RcptRetrieve(RcptInfo pInfo);
        RcptInfo RcptSave(RcptInfo pInfo);
        /// <summary>
        /// Highest receipt number stored for the company and year in the options; FrmReceipt
        /// numbers new receipts after it.
        /// </summary>
        int RcptMaxNo(MaxRcptNoOpts pOptions);
        /// <summary>
        /// FrmReceipt reads the Acc_Code and Acc_Name columns of the returned table.
        /// </summary>
        DataTable BankAccounts(int pYearCN, long pCoCtr);
        #endregion

        #region Adjustment
        AdjInfo AdjRetrieve(AdjInfo pInfo);
        AdjInfo AdjSave(AdjInfo pInfo);
        #endregion
    }
}
