/*
 * Declares the billing operations behind one interface. Every data operation takes a single
 * request object. Apart from the number and bank-account calls, each returns an object of the same
 * type, so one info class carries both the request and the reply.
 */
#region A D D   N A M E S P A C E S
using System;
using System.Data;

using BrileNex.Apps0809.Data;
#endregion

namespace BrileNex.Billg0809.Data
{
    #region I N T E R F A C E ( S ) 
    /// <summary>
    /// Remoting contract of the billing services: the server's RemoteServer and SrvcBylgDb
    /// implement it and the client's GuiBylg casts the remote object to it.
    /// </summary>
    public interface iSrvcBylg
    {
        #region M A S T E R S
            MstBylCoInfo MstBylCoRetrieve(MstBylCoInfo pInfo);
            MstBylCoInfo MstBylCoSave(MstBylCoInfo pInfo);
            MstBylCoInfo MstBylCoDelete(MstBylCoInfo pInfo);
            MstCategInfo MstBylCatgryRetrieve(MstCategInfo pInfo);
            MstCategInfo MstBylCatgrySave(MstCategInfo pInfo);
            MstBParticInfo MstBylParticRetrieve(MstBParticInfo pInfo);
            MstBParticInfo MstBylParticSave(MstBParticInfo pInfo);
        #endregion

        #region B I L L S
            BillInfo BillRetrieve(BillInfo pInfo);
            BillInfo BillSave(BillInfo pInfo);
            BillInfo BillDelete(BillInfo pInfo);
            /// <summary>
            /// Takes MaxBillNoOpts and returns only an Int32, not a BillInfo.
            /// </summary>
            Int32 BillMaxNo(MaxBillNoOpts pOptions);
        #endregion

        #region R E C E I P T S   &   A D J U S T M E N T S
            RcptInfo RcptRetrieve(RcptInfo pInfo);
            RcptInfo RcptSave(RcptInfo pInfo);
            Int32 RcptMaxNo(MaxRcptNoOpts pOptions);
            /// <summary>
            /// Answers a RcptInfo request with a DataTable, the only untyped result in this
            /// interface.
            /// </summary>
            DataTable BankAccounts(RcptInfo pInfo);
            AdjInfo AdjRetrieve(AdjInfo pInfo);
            AdjInfo AdjSave(AdjInfo pInfo);
        #endregion
    }
    #endregion
}
