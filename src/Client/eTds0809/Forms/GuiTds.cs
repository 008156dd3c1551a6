/*
 * Client-side facade over the remote TDS service. Most methods stamp the caller's request object
 * with the session key from AccessMgmt, and many retrieve methods also set the current client's
 * Cust_Id, before forwarding to the remote iSrvcTds object. That object is obtained only when the
 * connection raises Connected, so any call made before then hits a null reference. Save and update
 * calls do not set Cust_Id, and TdsMstDdcteeSave wraps its entity in a ReqSsnObj instead of
 * stamping it.
 */
using System;

namespace BrileNex.eTds0809.Forms
{
    class GuiTds : iGuiTds
    {

        /// <summary>
        /// Supplies the session key, the current client and the connection for every call.
        /// </summary>
        BrileNex.Apps0809.Forms.iClientInterface mServices = null;
        /// <summary>
        /// Null until the first Connected event; each later Connected event replaces it with the
        /// current remote object.
        /// </summary>
        BrileNex.eTds0809.Data.iSrvcTds mTds = null;

        #region Constructor

        /// <summary>
        /// Only subscribes to Connected, so if the connection was already open when this was built,
        /// mTds stays null until Connected fires again.
        /// </summary>
        public GuiTds(BrileNex.Apps0809.Forms.iClientInterface pServices)
        {
            this.mServices = pServices;
            mServices.Connection.Connected += new EventHandler(Connection_Connected);
        }

        #endregion


        #region Event Handlers

        /// <summary>
        /// Catch event of connection and if connect, Get remote server Tds object 
        /// to call its methods
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Connection_Connected(object sender, System.EventArgs e)
        {
            // The cast throws InvalidCastException if the remote object does not implement
            // iSrvcTds.
            mTds =
                (BrileNex.eTds0809.Data.iSrvcTds)mServices.Connection.RemoteObject;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read on every call, so Cust_Id always follows whichever client is current at that
        /// moment.
        /// </summary>
        private BrileNex.Apps0809.Data.iCustDetails CurrentClient
        {
            get { return mServices.ITax.CurrentClient; }
        }

        /// <summary>
        /// Returns the SrvcTds
        /// </summary>
        public BrileNex.eTds0809.Data.iSrvcTds SrvTds
        {
            // Exposes the proxy directly, so it can be null before connection.
            get { return this.mTds; }
        }


        #endregion

        #region


        /// <summary>
        /// Gets the TdsMstDdctr from Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdctrInfo</param>
        /// <returns>Tds_MstDdctrInfo</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdctrInfo TdsMstDdctrRetrieve
            (BrileNex.eTds0809.Data.Tds_MstDdctrInfo pInfo)
        {
            // Writes into the caller's object, so after the call pInfo still carries the session
            // key and Cust_Id.
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            pInfo.CustId = CurrentClient.Cust_Id;

            return mTds.TdsMstDdctrRetrieve(pInfo);
        }

        /// <summary>
        /// Gets the TdsMstDdctr from Database
        /// </summary>
        /// <param name="pDdctr_Id">Tds_MstDdctr Id</param>
        /// <returns>Tds_MstDdctr</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdctr TdsMstDdctrRetrieve(long pDdctr_Id)
        {
            // The only forwarding method here that sends no session key, just the bare id.
            return mTds.TdsMstDdctrRetrieve(pDdctr_Id);
        }

        /// <summary>
        /// Saves the TdsMstDdctr to Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdctr</param>
        /// <returns>Tds_MstDdctrInfo</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdctrInfo TdsMstDdctrSave
            (BrileNex.eTds0809.Data.Tds_MstDdctrInfo pInfo)
        {
            // Only the session key is stamped; the caller must fill Cust_Id and the deductor data.
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            return mTds.TdsMstDdctrSave(pInfo);
        }

        /// <summary>
        /// Deletes the TdsMstDdctr from Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdctrInfo</param>
        /// <returns>Tds_MstDdctrInfo</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdctrInfo TdsMstDdctrDelete(
            BrileNex.eTds0809.Data.Tds_MstDdctrInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            // Returns whatever the service sends back, with no local check of the result.
            return mTds.TdsMstDdctrDelete(pInfo);
        }

        #endregion

        #region


        /// <summary>
        /// Gets the TdsMstDdctees from Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdcteesInfo</param>
        /// <returns>TdsMstDdctees array</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdctee[] TdsMstDdcteesRetrieve(
            BrileNex.eTds0809.Data.Tds_MstDdcteesInfo pInfo)
        {
            // Unlike the deductor retrieve, this sets no Cust_Id, so the filter comes entirely
            // from the caller's object.
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            return mTds.TdsMstDdcteesRetrieve(pInfo);
        }
        /// <summary>
        /// Gets the TdsMstDdctee from Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdcteeInfo</param>
        /// <returns>TdsMstDdctee </returns>
        public BrileNex.eTds0809.Data.Tds_MstDdctee TdsMstDdcteeRetrieve(
            BrileNex.eTds0809.Data.Tds_MstDdcteeInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            // Single-deductee lookup, also with no Cust_Id stamped.
            return mTds.TdsMstDdcteeRetrieve(pInfo);
        }


        public BrileNex.eTds0809.Data.Tds_MstDdctee TdsMstDdcteeSave(BrileNex.eTds0809.Data.Tds_MstDdctee pDdctee)
        {
            // Packs the session key and the entity into a new ReqSsnObj, leaving pDdctee itself
            // unchanged.
            return mTds.TdsMstDdcteeSave(new BrileNex.Apps0809.Data.ReqSsnObj<BrileNex.eTds0809.Data.Tds_MstDdctee>
                (
                 mServices.AccessMgmt.Info.SessionKey,
                 pDdctee
                ));
        }

        /// <summary>
        /// Saves the TdsMstDdctees to Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdctees</param>
        /// <returns>Tds_MstDdcteesInfo</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdcteeInfo TdsMstDdcteesSave(
            BrileNex.eTds0809.Data.Tds_MstDdcteeInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            // Despite the plural name, it takes and returns a single-deductee info object.
            return mTds.TdsMstDdcteesSave(pInfo);
        }
        /// <summary>
        /// Updates the TdsMstDdctee to Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdcteeInfo</param>
        /// <returns>.Tds_MstDdcteeInfo</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdcteeInfo TdsMstDdcteeUpdate(
            BrileNex.eTds0809.Data.Tds_MstDdcteeInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            // Session key only; the identifying fields in pInfo come from the caller.
            return mTds.TdsMstDdcteeUpdate(pInfo);
        }
        /// <summary>
        /// Deletes the TdsMstDdctee from Database
        /// </summary>
        /// <param name="pInfo">Tds_MstDdcteeInfo</param>
        /// <returns>Tds_MstDdcteeInfo</returns>
        public BrileNex.eTds0809.Data.Tds_MstDdcteeInfo TdsMstDdcteeDelete(
            BrileNex.eTds0809.Data.Tds_MstDdcteeInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            // Delete forwards the same info type used for update.
            return mTds.TdsMstDdcteeDelete(pInfo);
        }

        #endregion

        #region TdsMstBank

        public BrileNex.eTds0809.Data.Tds_MstBankInfo TdsMstBankRetrieve(
            BrileNex.eTds0809.Data.Tds_MstBankInfo pInfo)
        {
            // Bank retrieve sets no Cust_Id.
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            return mTds.TdsMstBankRetrieve(pInfo);
        }
        public BrileNex.eTds0809.Data.Tds_MstBankInfo TdsMstBankSave(
            BrileNex.eTds0809.Data.Tds_MstBankInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            // Save shares its info type with retrieve, so a retrieved object can be edited and
            // passed straight back.
            return mTds.TdsMstBankSave(pInfo);
        }

        #endregion


        #region TdsIntNtry


        /// <summary>
        /// Gets the TdsIntNtry from Database
        /// </summary>
        /// <param name="pInfo">Tds_DataIntInfo</param>
        /// <returns>Tds_DataIntInfo</returns>
        public BrileNex.eTds0809.Data.Tds_DataIntInfo TdsIntNtryRetrieve(
            BrileNex.eTds0809.Data.Tds_DataIntInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            // Cust_Id is overwritten with the current client's, replacing any value the caller
            // set.
            pInfo.CustId = CurrentClient.Cust_Id;

            return mTds.TdsIntNtryRetrieve(pInfo);
        }
        /// <summary>
        /// Saves the TdsIntNtry to Database
        /// </summary>
        /// <param name="pInfo">Tds_DataIntInfo</param>
        /// <returns>Tds_DataIntInfo</returns>
        public BrileNex.eTds0809.Data.Tds_DataIntInfo TdsIntNtrySave(
            BrileNex.eTds0809.Data.Tds_DataIntInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            // Save keeps the caller's Cust_Id as is.
            return mTds.TdsIntNtrySave(pInfo);
        }


        #endregion

        #region  Tds_Data_Ntry
        /// <summary>
        /// Gets the TdsNtryRaw from server
        /// </summary>
        /// <param name="pInfo">Tds_DataNtryInfo</param>
        /// <returns>Tds_DataNtryInfo</returns>
        public BrileNex.eTds0809.Data.Tds_DataNtryInfo TdsDataNtryRetrieve(
            BrileNex.eTds0809.Data.Tds_DataNtryInfo pInfo)
        {
            pInfo.SessionKey
            = mServices.AccessMgmt.Info.SessionKey;
            // Retrieve scopes entries to the current client; the save and update below rely on the
            // caller's Cust_Id.
            pInfo.CustId = CurrentClient.Cust_Id;

            return mTds.TdsDataNtryRetrieve(pInfo);
        }

        /// <summary>
        /// Saves the TdsNtryRaw to server
        /// </summary>
        /// <param name="pInfo">Tds_DataNtryInfo</param>
        /// <returns>Tds_DataNtryInfo</returns>
        public BrileNex.eTds0809.Data.Tds_DataNtryInfo TdsDataNtrySave(
            BrileNex.eTds0809.Data.Tds_DataNtryInfo pInfo)
        {
            pInfo.SessionKey
            = mServices.AccessMgmt.Info.SessionKey;

            return mTds.TdsDataNtrySave(pInfo);
        }


        /// <summary>
        /// Updates the TdsNtryRaw to server
        /// </summary>
        /// <param name="pInfo">Tds_DataNtryInfo</param>
        /// <returns>Tds_DataNtryInfo</returns>
        public BrileNex.eTds0809.Data.Tds_DataNtryInfo TdsDataNtryUpdate(
            BrileNex.eTds0809.Data.Tds_DataNtryInfo pInfo)
        {
            pInfo.SessionKey
            = mServices.AccessMgmt.Info.SessionKey;

            // Update forwards the same info type as save.
            return mTds.TdsDataNtryUpdate(pInfo);
        }


        #endregion

        #region Fvu 

        public BrileNex.eTds0809.Data.Tds_TxtFvuInfo Tds_TxtFvuRetrieve
            (BrileNex.eTds0809.Data.Tds_TxtFvuInfo pInfo)
        {
            pInfo.SessionKey =
                mServices.AccessMgmt.Info.SessionKey;
            // Text-file FVU data is scoped to the current client.
            pInfo.CustId = CurrentClient.Cust_Id;

            return mTds.Tds_TxtFvuRetrieve(pInfo);
        }

        public BrileNex.eTds0809.Data.Tds_FvuInfo Tds_FvuRetrieve(
           BrileNex.eTds0809.Data.Tds_FvuInfo pInfo)
        {
            pInfo.SessionKey =
                mServices.AccessMgmt.Info.SessionKey;
            pInfo.CustId = CurrentClient.Cust_Id;

            // Same client scoping as the text-file retrieve, but with a separate info type.
            return mTds.Tds_FvuRetrieve(pInfo);
        }

        public BrileNex.eTds0809.Data.Tds_FvuInfo Tds_FvuSave(
           BrileNex.eTds0809.Data.Tds_FvuInfo pInfo)
        {
            pInfo.SessionKey =
                mServices.AccessMgmt.Info.SessionKey;

            // Save stamps only the session key.
            return mTds.Tds_FvuSave(pInfo);
        }
        #endregion

        #region Challan Methods
        /// <summary>
        /// Retrieves Challan information from server
        /// </summary>
        /// <param name="pInfo">Tds_ChllnInfo</param>
        /// <returns>returns Tds_ChllnInfo</returns>
        public BrileNex.eTds0809.Data.Tds_ChllnInfo TdsChllnsRetrieve(
            BrileNex.eTds0809.Data.Tds_ChllnInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            // Challan retrieve is scoped to the current client.
            pInfo.CustId = CurrentClient.Cust_Id;

            return mTds.TdsChllnsRetrieve(pInfo);
        }

        /// <summary>
        /// Saves Challan information to server
        /// </summary>
        /// <param name="pInfo">Tds_ChllnInfo</param>
        /// <returns>returns Tds_ChllnInfo</returns>
        public BrileNex.eTds0809.Data.Tds_ChllnInfo TdsChllnsSave(
            BrileNex.eTds0809.Data.Tds_ChllnInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            // Save and update leave Cust_Id as the caller set it.
            return mTds.TdsChllnsSave(pInfo);
        }

        /// <summary>
        /// Updates Challan information on server
        /// </summary>
        /// <param name="pInfo">Tds_ChllnInfo</param>
        /// <returns>returns Tds_ChllnInfo</returns>
        public BrileNex.eTds0809.Data.Tds_ChllnInfo TdsChllnsUpdate(
            BrileNex.eTds0809.Data.Tds_ChllnInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            return mTds.TdsChllnsUpdate(pInfo);
        }
        #endregion

        #region ChallnDetails Methods
        /// <summary>
        /// Retrieves ChallnDetails information from server
        /// </summary>
        /// <param name="pInfo">Tds_ChllnDeInfo</param>
        /// <returns>returns Tds_ChllnDeInfo</returns>
        public BrileNex.eTds0809.Data.Tds_ChllnDeInfo TdsChllnsDeRetrieve(
            BrileNex.eTds0809.Data.Tds_ChllnDeInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;
            pInfo.CustId = CurrentClient.Cust_Id;

            // Challan detail retrieve also overwrites Cust_Id with the current client's.
            return mTds.TdsChllnsDeRetrieve(pInfo);
        }

        /// <summary>
        /// Save ChallnDetails information on server
        /// </summary>
        /// <param name="pInfo">Tds_ChllnDeInfo</param>
        /// <returns>returns Tds_ChllnDeInfo</returns>
        public BrileNex.eTds0809.Data.Tds_ChllnDeInfo TdsChllnsDeSave(
            BrileNex.eTds0809.Data.Tds_ChllnDeInfo pInfo)
        {
            pInfo.SessionKey
                = mServices.AccessMgmt.Info.SessionKey;

            // Detail save stamps only the session key.
            return mTds.TdsChllnsDeSave(pInfo);
        }
        #endregion

        #region Salary
        public BrileNex.eTds0809.Data.Tds_Data_SalInfo TdsSalNtryRawRetrieve(
            BrileNex.eTds0809.Data.Tds_Data_SalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Salary retrieve is scoped to the current client like the other entry retrieves.
            pInfo.CustId = CurrentClient.Cust_Id;

            return mTds.TdsSalNtryRawRetrieve(pInfo);
        }

        public BrileNex.eTds0809.Data.Tds_Data_SalInfo TdsSalNtryRawSave(
            BrileNex.eTds0809.Data.Tds_Data_SalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

            // Salary save and update stamp only the session key.
            return mTds.TdsSalNtryRawSave(pInfo);
        }

        public BrileNex.eTds0809.Data.Tds_Data_SalInfo TdsSalNtryRawUpdate(
            BrileNex.eTds0809.Data.Tds_Data_SalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

            return mTds.TdsSalNtryRawUpdate(pInfo);
        }
        #endregion

        #region  NtryChllnUpdate and ChllnsBpUpdate
        public BrileNex.eTds0809.Data.Tds_DataNtryInfo TdsNtryChllnUpdate(
            BrileNex.eTds0809.Data.Tds_DataNtryInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

            // Uses the entry info type but calls a separate service method from TdsDataNtryUpdate.
            return mTds.TdsNtryChllnUpdate(pInfo);
        }

        /// <summary>
        /// Update Challan Id and Amount Paid fields when BulkPay Id field
        /// has been affected i.e. Deleted
        /// </summary>
        /// <param name="pInfo">Tds_ChllnInfo</param>
        /// <returns>returns status information of this service call</returns>
        public BrileNex.eTds0809.Data.Tds_ChllnInfo TdsChllnsBpUpdate(
            BrileNex.eTds0809.Data.Tds_ChllnInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Stamps the session key and forwards the challan info to the bulk-pay update.
            return mTds.TdsChllnsBpUpdate(pInfo);
        }

        #endregion

        public BrileNex.eTds0809.Data.Tds_DataNtryInfo TdsNtryRawSave(
            BrileNex.eTds0809.Data.Tds_DataNtryInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

            // Uses the same entry info type as TdsDataNtrySave but calls a separate remote method.
            return mTds.TdsNtryRawSave(pInfo);
        }

    }
}
