/*
 * Connects the GUI to a remote access-management service and keeps the current login. The
 * constructor subscribes to the connection's Connected event, which fetches the remote proxy into
 * mAccessMgmt. Login connects on demand, calls the remote Login and stores the returned LoginInfo;
 * Logout clears it. The other members forward to the proxy, most of them adding the stored session
 * key. They assume a connection has been made and a login has succeeded, because they dereference
 * mAccessMgmt and mInfo.SessionKey.
 */
using System;
using BrileNex.Apps0809.Data;
using log4net;
using System.Runtime.Remoting;
using tattva2.forms;

namespace BrileNex.Apps0809.Forms
{
    /// <summary>Gui support for authentication and user management.</summary>
    /// <inheritdoc cref="iGuiAccessMgmt"/>
    internal class GuiAccessMgmt : iGuiAccessMgmt
    {
        /// <summary>
        /// Supplies the server connection, the current client and exception display; set once in
        /// the constructor.
        /// </summary>
        private iClientInterface mServices = null;
        /// <summary>
        /// Remote proxy; null until the connection raises Connected.
        /// </summary>
        private iSrvAccessMgmt mAccessMgmt = null;
        /// <summary>
        /// Result of the last successful login; null means logged out, which is what IsLoggedIn
        /// tests.
        /// </summary>
        private LoginInfo mInfo = null;
        private ILog sLogger = LogManager.GetLogger(typeof(GuiAccessMgmt));

        #region    Constructors

        public GuiAccessMgmt(iClientInterface pServices)
        {
            mServices = pServices;
            // Each later reconnection raises Connected again, so mAccessMgmt follows the object
            // the connection currently exposes.
            mServices.Connection.Connected += new EventHandler(Connection_Connected);
        }

        void Connection_Connected(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the remote object does not implement
            // iSrvAccessMgmt.
            mAccessMgmt = (iSrvAccessMgmt)mServices.Connection.RemoteObject;
        }

        #endregion

        #region    IGuiAccessMgmt Members

        /// <inheritdoc cref="iGuiAccessMgmt.AccessMgmt"/>
        public iSrvAccessMgmt AccessMgmt
        {
            get { return mAccessMgmt; }
        }

        /// <inheritdoc cref="iGuiAccessMgmt.Info"/>
        public LoginInfo Info
        {
            get { return mInfo; }
        }

        /// <inheritdoc cref="iGuiAccessMgmt.IsLoggedIn"/>
        public bool IsLoggedIn
        {
            get { return mInfo != null; }
        }
        /// <inheritdoc cref="iGuiAccessMgmt.Login"/>
        public void Login(string pUsr, string pPwd)
        {
            // Login relies on ConnectToServer raising Connected, so that mAccessMgmt is set before
            // it is used below.
            if (!mServices.Connection.ServerIsConnected)
            {
                mServices.Connection.ConnectToServer();
            }

            // If connecting failed, Login returns without an exception or an event and leaves
            // mInfo unchanged.
            if (mServices.Connection.ServerIsConnected)
            {
                try
                {
                    mInfo = mAccessMgmt.Login(new ReqUserMgmt(pUsr, pPwd)).Info;
                    // The event is raised only after mInfo is set, so handlers can read Info and
                    // IsLoggedIn.
                    if (LoginSuccess != null)
                    {
                        LoginSuccess(this, new EventArgs());
                    }
                }
                catch (ServerStatusException)
                {
                    // Server status, client-count and credential failures pass up unchanged and
                    // leave mInfo as it was.
                    throw;
                }
                catch (ClientCountExceededException)
                {
                    throw;
                }
                catch (AuthenticationException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // Any other failure, including one thrown by a LoginSuccess handler, is
                    // logged, clears mInfo and is rethrown wrapped in
                    // ServerConnectionFailureException.
                    sLogger.Error("Authentication Error: " + e.Message, e);
                    mInfo = null;
                    throw new ServerConnectionFailureException(e);
                }
            }
        }

        /// <inheritdoc cref="iGuiAccessMgmt.Logout"/>
        public void Logout()
        {
            try
            {
                // The finally block clears mInfo even if the remote call throws, so the client
                // ends up logged out either way.
                mAccessMgmt.Logout(new ReqSsnKey(mInfo.SessionKey));
            }
            finally
            {
                mInfo = null;
            }
        }

        /// <inheritdoc cref="iGuiAccessMgmt.LoginSuccess"/>
        public event EventHandler LoginSuccess;

        /// <inheritdoc cref="iGuiAccessMgmt.UnlockModule"/>
        public void UnlockModule()
        {
            mAccessMgmt.UnlockModules(mInfo.SessionKey);
        }

        /// <inheritdoc cref="iGuiAccessMgmt.LockModule(BrileNex.Apps0809.Data.eModules[])"/>
        public Boolean LockModule(eModules[] pModules)
        {
            // If no client is selected, -1 is passed as the customer id.
            long lCustId = mServices.ITax.CurrentClient != null ? mServices.ITax.CurrentClient.Cust_Id : -1;
            return LockModule(lCustId, pModules);
        }

        /// <inheritdoc cref="iGuiAccessMgmt.LockModule(Int64, BrileNex.Apps0809.Data.eModules[])"/>
        public Boolean LockModule(Int64 pCustId, eModules[] pModules)
        {
            Boolean lResult = true;
            try
            {
                // LockedModules is updated only after the server accepts the lock; on any failure
                // the exception is shown to the user and false is returned instead of thrown.
                mAccessMgmt.LockModule(mInfo.SessionKey, pCustId, pModules);
                mInfo.LockedModules = pModules;
            }
            catch (Exception e)
            {
                mServices.DisplayException(e);
                lResult = false;
            }
            return lResult;
        }

        /// <inheritdoc cref="iGuiAccessMgmt.StaffRetrieve"/>
        public ResUserMgmt StaffRetrieve()
        {
            return mAccessMgmt.StaffRetrieve(new ReqUserMgmt(mInfo.SessionKey));
        }

        /// <inheritdoc cref="iGuiAccessMgmt.StaffSave"/>
        public void StaffSave(ReqUserMgmt lInfo)
        {
            // Any session key already in the request is overwritten with the current one.
            lInfo.SessionKey = mInfo.SessionKey;
            mAccessMgmt.StaffSave(lInfo);
        }

        /// <inheritdoc cref="iGuiAccessMgmt.StaffDelete"/>
        public void StaffDelete(ReqUserMgmt lInfo)
        {
            lInfo.SessionKey = mInfo.SessionKey;
            mAccessMgmt.StaffDelete(lInfo);
        }

        /// <inheritdoc cref="iGuiAccessMgmt.SessionRetrieve"/>
        public SessionInfo SessionRetrieve(SessionInfo pInfo)
        {
            // Passed through without adding a session key; the caller's SessionInfo carries
            // whatever the server needs.
            return mAccessMgmt.SessionRetrieve(pInfo);
        }

        /// <inheritdoc cref="iGuiAccessMgmt.SessionDelete"/>
        public SessionInfo SessionDelete(SsnDelOptions pOptions)
        {
            return mAccessMgmt.SessionDelete(pOptions);
        }

        /// <inheritdoc cref="iGuiAccessMgmt.KillMySessions"/>
        public void KillMySessions()
        {
            mAccessMgmt.KillMySessions(mInfo.SessionKey);
        }
        #endregion
    }
}
