/*
 * Client-side gateway for billing operations. It implements iGuiBylg by forwarding each request to
 * the remote iSrvcBylg object taken from the client connection. Every method first sets the
 * current session key from the access-management info on the request, then returns whatever the
 * remote call returns. The remote reference is captured only when the connection raises Connected,
 * so calls must come after that event. The master-file, bill, receipt and adjustment calls change
 * the caller's request object, while the max-number and bank-account calls build a new request
 * instead.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Data;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;

using BrileNex.Billg0809.Data;

#endregion

namespace BrileNex.Billg0809.Forms
{
    internal class GuiBylg : iGuiBylg
    {
        /// <summary>
        /// Supplies both the connection and the session key used on every request.
        /// </summary>
        private iClientInterface mServices = null;
        /// <summary>
        /// Null until Connection_Connected runs, so any call made before then dereferences null.
        /// </summary>
        private iSrvcBylg mBylg = null;
        
		public GuiBylg(iClientInterface pServices)
		{
            mServices = pServices;
            // Every Connected event reassigns mBylg, so a later reconnect also refreshes the
            // remote reference.
            mServices.Connection.Connected += new EventHandler(Connection_Connected);
		}

        void Connection_Connected(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the remote object does not implement
            // iSrvcBylg.
            mBylg = (iSrvcBylg)mServices.Connection.RemoteObject;
        }

        #region Master Files

        public MstBylCoInfo MstBylCoRetrieve(MstBylCoInfo pInfo)
        {
            // Writes onto the caller's object, so pInfo still carries the session key after the
            // call returns.
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylCoRetrieve(pInfo);
        }

        public MstBylCoInfo MstBylCoSave(MstBylCoInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylCoSave(pInfo);
        }

        public MstBylCoInfo MstBylCoDelete(MstBylCoInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylCoDelete(pInfo);
        }

        public MstCategInfo MstBylCatgryRetrieve(MstCategInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylCatgryRetrieve(pInfo);
        }

        public MstCategInfo MstBylCatgrySave(MstCategInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylCatgrySave(pInfo);
        }

        public MstBParticInfo MstBylParticRetrieve(MstBParticInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylParticRetrieve(pInfo);
        }

        public MstBParticInfo MstBylParticSave(MstBParticInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.MstBylParticSave(pInfo);
        }

        #endregion

        #region Bill

        public BillInfo BillRetrieve(BillInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.BillRetrieve(pInfo);
        }

        public BillInfo BillSave(BillInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.BillSave(pInfo);
        }

        public BillInfo BillDelete(BillInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.BillDelete(pInfo);
        }

        public int BillMaxNo(MaxBillNoOpts pOptions)
        {
            // Copies only the company, financial year and serial into a new object, so the
            // caller's options never receive the session key.
            MaxBillNoOpts vOptions = new MaxBillNoOpts(pOptions.CoCtr, pOptions.BylFinYr, pOptions.BylSerial);
            vOptions.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.BillMaxNo(vOptions); 
        }

        #endregion 

        #region Receipt

        public RcptInfo RcptRetrieve(RcptInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.RcptRetrieve(pInfo);
        }

        public RcptInfo RcptSave(RcptInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.RcptSave(pInfo);
        }

        public int RcptMaxNo(MaxRcptNoOpts pOptions)
        {
            // Follows the same copy pattern as BillMaxNo, but carries only the company and the
            // receipt financial year.
            MaxRcptNoOpts vOptions = new MaxRcptNoOpts(pOptions.CoCtr, pOptions.RcptFinYr);
            vOptions.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.RcptMaxNo(vOptions);
        }

        public DataTable BankAccounts(int pYearCN, long pCoCtr)
        {
            // RcptInfo serves here only to carry the company and year, and its other fields are
            // not set.
            RcptInfo vDInfo = new RcptInfo();
            vDInfo.CoCtr = pCoCtr;
            vDInfo.YearCN = pYearCN;
            vDInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.BankAccounts(vDInfo);
        }

        #endregion

        #region Adjustment

        public AdjInfo AdjRetrieve(AdjInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.AdjRetrieve(pInfo);
        }

        public AdjInfo AdjSave(AdjInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mBylg.AdjSave(pInfo);
        }

        #endregion

    }
    
    
}
