/*
 * Keeps an in-memory list of LoginInfo objects, one per open session, and writes a Session row
 * through the access service at each lifecycle step: login, module lock, module release and drop.
 * LockModule enforces per-customer locks: a session may lock a module only if no session on the
 * same CustId already holds it, unless the module is in the shared set. Kill methods remove
 * entries from the list after logging them. The two callback classes write a Session row after an
 * executor finishes and commit it, ignoring commit failures.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using BrileNex.Apps0809.Data;
using tattva2.sql;

namespace BrileNex.Apps0809.Library
{
    /// <summary>
    /// Because the class inherits List, callers can also use Add, Remove and Clear directly, and
    /// those calls write no Session row.
    /// </summary>
    [Serializable]
    class SessionManager : List<LoginInfo>
    {
        public SessionManager(iSrvAccessMgmt pSsnService)
        {
            mSsnService = pSsnService;
        }

        /// <summary>
        /// Adds a session to the synchronized linear list of sessions and
        /// returns the string that represents the session key
        /// </summary>
        /// <param name="pStaff">User for whom we are creating a session</param>
        /// <returns>the session key generated for the session</returns>
        public LoginInfo NewSession(Mst_Staff pStaff)
        {
            // Adds the entry before logging, so the login row is written for a session that the
            // indexer can already find. force true makes sure the row is written; update false
            // leaves LastCommand unchanged.
            LoginInfo lLoginInfo = new LoginInfo(pStaff);
            Add(lLoginInfo);

            RecordUserAction(lLoginInfo, "0 Login", true, false);

            return lLoginInfo;
        }

        /// <summary>
        /// Returns true as soon as any session has this CustId, which LockModule sets and
        /// UnlockModule resets to -1.
        /// </summary>
        public bool isFileOpened(long pCustId)
        {
            bool lFlag = false;

            foreach ( LoginInfo ls in this)
            {
                if(ls.CustId == pCustId)
                {
                    lFlag = true;
                    break;
                }
            }

            return lFlag;
        }

        /// <summary>
        /// This function returns the UserSession object to the client given
        /// the session key
        /// </summary>
        /// <param name="sk">the session key</param>
        /// <returns>UserSession object identified by the session key
        /// and null if no such session exists</returns>
        public LoginInfo this[long sk]
        {
            // This is a linear search that returns the first match, or null when the key is
            // unknown.
            get
            {
                LoginInfo ls = null;
                foreach (LoginInfo s in this)
                {
                    if (s.SessionKey == sk)
                    {
                        ls = s;
                        break;
                    }
                }
                return ls;
            }
        }

        /// <summary>
        /// Kills the session given the session key
        /// </summary>
        /// <param name="sessionKey">the session key</param>
        ///
        public void KillSessionBySessionKey(long sessionKey)
        {
            DropSession(sessionKey, "Session Killed");
        }

        /// <summary>
        /// The loop walks a ToArray snapshot because killing a session removes it from this list,
        /// and a foreach over the live list would throw. Only the session with pSsnKey survives
        /// among that staff member's sessions.
        /// </summary>
        public void KillExtraUserSessions(long pSsnKey)
        {
            LoginInfo lLoginInfo = this[pSsnKey];
            foreach (LoginInfo lLogin in ToArray())
            {
                if ((lLogin.Staff.Staff_Id == lLoginInfo.Staff.Staff_Id) && (lLogin.SessionKey != lLoginInfo.SessionKey))
                    KillSessionBySessionKey(lLogin.SessionKey);
            }
        }

        public void KillSessionByStaffId(long pStaffId)
        {
            // Matches are collected before any kill, for the same reason: DropSession removes
            // entries from the list being enumerated.
            List<LoginInfo> lInfo = new List<LoginInfo>();
            foreach (LoginInfo lLoginInfo in this)
            {
                if (lLoginInfo.Staff.Staff_Id == pStaffId)
                    lInfo.Add(lLoginInfo);
            }
            foreach (LoginInfo lLoginInfo in lInfo)
            {
                KillSessionBySessionKey(lLoginInfo.SessionKey);
            }
        }

        public void KillAllSessionsExceptAdmin()
        {
            List<LoginInfo> lInfo = new List<LoginInfo>();
            foreach (LoginInfo lLoginInfo in this)
            {
                // Sessions whose Staff_Id is 1 are kept. The others are dropped through the
                // private overload, skipping the repeated key lookup.
                if (lLoginInfo.Staff.Staff_Id != 1)
                    lInfo.Add(lLoginInfo);
            }
            foreach (LoginInfo lLoginInfo in lInfo)
            {
                DropSession(lLoginInfo, "KILL ALL SESSIONS");
            }
        }

        /// <summary>
        /// An unknown key is ignored silently.
        /// </summary>
        public void DropSession(long sessionKey, string action)
        {
            LoginInfo us = this[sessionKey];
            if (us != null)
                DropSession(us, action);
        }

        private void DropSession(LoginInfo pLoginInfo, string pAction)
        {
            // The drop is logged before removal with force and update true, so LastCommand becomes
            // the drop time that LoadSession stamps on the row.
            RecordUserAction(pLoginInfo, pAction, true, true);
            Remove(pLoginInfo);
        }

        public bool isSessionValid(long sessionKey)
        {
            return this[sessionKey] != null;
        }


        /// <summary>
        /// Locks a module
        /// </summary>
        /// <param name="sessionKey">unique session key that identifies the connecting client</param>
        /// <param name="mod">the module (a string) that needs to be locked for the connecting client</param>
        public void LockModule(long sessionKey, long pCustId, eModules[] mod)
        {
            bool flag = false;
            LoginInfo myls = null;
            string isa = "SESSION HAS EXPIRED ERROR WILL OCCUR";
            isa += "\nArg: " + sessionKey;
            // A single pass finds the caller's own entry and checks every session, the caller's
            // included, for a conflicting lock on the same customer. Shared modules are skipped.
            foreach (LoginInfo ls in this)
            {
                isa += "\n" + ls.Staff.Staff_Cd + ": " + ls.SessionKey;
                if (ls.SessionKey == sessionKey)
                    myls = ls;


                foreach (eModules md in mod)
                {
                    if (ls.CustId == pCustId && !IsSharedModule(md))
                    {
                        foreach (eModules modls in ls.LockedModules)
                        {
                            if (modls.Equals(md))
                            {
                                flag = true;
                            }
                        }
                    }

                }
            }
            // The conflict check runs first, so an unknown key with a conflicting module raises
            // ModuleLockedException, not InvalidSessionException.
            if (flag)
            {
                throw new ModuleLockedException();
            }
            else
            {
                if (myls == null)
                    throw new InvalidSessionException();
                else
                {
                    // The new array replaces any earlier lock set completely, and the session is
                    // moved to pCustId.
                    myls.LockedModules = mod;
                    myls.CustId = pCustId;
                    RecordUserAction(myls, "0 Module Locked", true, true);
                }
            }
        }


        /// <summary>
        /// These four modules skip the conflict test, so several sessions on one customer may hold
        /// them at once.
        /// </summary>
        private bool IsSharedModule(eModules mod)
        {
            bool lFlag = false;
            switch (mod)
            {
                case eModules.QRY_CUST_GRPPERSON:
                case eModules.MST_CUSTOMER:
                case eModules.MST_CUSTPERSON:
                case eModules.TRN_JOURNAL:
                    lFlag = true;
                    break;

            }
            return lFlag;
        }


        /// <summary>
        /// Releases a module
        /// </summary>
        /// <param name="sessionKey">unique session key identifying the connecting client</param>
        public void UnlockModule(long sessionKey)
        {
            LoginInfo myls = this[sessionKey];
            if (myls != null)
            {
                // Clearing the modules and setting CustId to -1 takes the session out of
                // isFileOpened and CustSessions. An unknown key is ignored.
                myls.LockedModules = new eModules[0];
                myls.CustId = -1;
                RecordUserAction(myls, "0 Module Released", true, true);
            }
        }

		/// <summary>
		/// Logs only if time has passed since the last command, and advances LastCommand.
		/// </summary>
		public void RecordUserAction(long sessionKey, string action)
        {
            RecordUserAction(this[sessionKey], action, false, true);
        }

		/// <summary>
		/// With update false, LastCommand is not advanced, so the row carries the previous command
		/// time.
		/// </summary>
		public void RecordUserAction(long sessionKey, string action, bool force)
		{
			RecordUserAction(this[sessionKey], action, force, false);
		}

        private void RecordUserAction(LoginInfo us, string action, bool force, bool update)
        {
            long lFt = DateTime.Now.Ticks;
            // Elapsed time since the previous command is measured in ticks.
            TimeSpan lSpan = new TimeSpan(lFt - us.LastCommand);
            // When a row is forced, or the clock has not moved, the method waits 1 ms and re-reads
            // the clock so the new time differs from LastCommand. For example, with LastCommand
            // and now both at 1000, the pause lets the span become positive.
            if (force || lSpan.Ticks == 0)
            {
                Thread.Sleep(1);
                lFt = DateTime.Now.Ticks;
                lSpan = new TimeSpan(lFt - us.LastCommand);
            }
            // Without force, a span still at zero or below writes no row.
            if ((lSpan.Ticks > 0) || force)
            {
                if (update)
                    us.LastCommand = lFt;

				// The service must be a Services.DbSrvAccessMgmt; any other implementation passed
				// to the constructor fails here with an InvalidCastException.
				Session ss = new Session();
				LoadSession(us, ss, action);
				((Services.DbSrvAccessMgmt)mSsnService).SessionSave(ss);
			}
        }

        /// <summary>
        /// Tyme comes from LastCommand, not from the clock, so the recorded time depends on whether
        /// the caller updated it.
        /// </summary>
        private static void LoadSession(LoginInfo us, Session ss, string action)
        {
            ss.Ssn_Key = us.SessionKey;
            ss.Tyme = us.LastCommand;
            ss.Staff_Id = us.Staff.Staff_Id;
            ss.Cust_Id = us.CustId;
            ss.Module = us.LockedModulesString;
            ss.Action = action;
        }

        /// <summary>
        /// Returns a snapshot array; later changes to the list do not affect it.
        /// </summary>
        public LoginInfo[] CustSessions(long pCustId)
        {
            List<LoginInfo> lCustSessions = new List<LoginInfo>();
            foreach(LoginInfo lInfo in this)
            {
                if(lInfo.CustId == pCustId)
                    lCustSessions.Add(lInfo);
            }
            return lCustSessions.ToArray();
        }


        #region Data Members and other methods

        /// <summary>
        /// Set only by the constructor and used for every Session row this class writes.
        /// </summary>
        iSrvAccessMgmt mSsnService;


        #endregion
    }

    /// <summary>
    /// Logs a message for a given session and customer once an executor has run.
    /// </summary>
    class SessionExnCallback : iExecutionCallback
    {
        string mMessage = null;
        long mCustId = -1;
        LoginInfo mLoginInfo = null;

        public SessionExnCallback(string pMessage, long pCustId, LoginInfo pLoginInfo)
        {
            mMessage = pMessage;
            mCustId = pCustId;
            mLoginInfo = pLoginInfo;
        }
        #region iExecutionCallback Members

        /// <summary>
        /// The row is inserted through the executor's own RowMgr and committed there. Any exception
        /// from Commit is caught and discarded, so a failed log write is not passed to the caller.
        /// </summary>
        public void After(iExecutor exe, Execution exn)
        {
            Session lSsn = new Session();
            lSsn.Action = mMessage;
            lSsn.Cust_Id = mCustId;
            lSsn.Module = mLoginInfo.LockedModulesString;
            lSsn.Ssn_Key = mLoginInfo.SessionKey;
            lSsn.Staff_Id = mLoginInfo.Staff.Staff_Id;
            lSsn.Tyme = DateTime.Now.Ticks;

            exe.RowMgr.Insert<Session>(lSsn);

            try
            {
                exe.Commit();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fails before execution when no session was supplied, so After never reads a null
        /// mLoginInfo on this path.
        /// </summary>
        public void Before(iExecutor exe, Execution exn)
        {
            if (mLoginInfo == null)
                throw new InvalidSessionException();
        }
        #endregion
    }

    /// <summary>
    /// Logs a customer-level message with no session behind it.
    /// </summary>
    class MigrSsnExnCallback : iExecutionCallback
    {
        string mMessage = null;
        long mCustId = -1;
        LoginInfo mLoginInfo = null;

        public MigrSsnExnCallback(string pMessage, long pCustId, LoginInfo pLoginInfo)
        {
            mMessage = pMessage;
            mCustId = pCustId;
            mLoginInfo = pLoginInfo;
        }
        #region iExecutionCallback Members

        public void After(iExecutor exe, Execution exn)
        {
            Session lSsn = new Session();
            lSsn.Action = mMessage;
            lSsn.Cust_Id = mCustId;
            // Module is empty and Ssn_Key and Staff_Id are zero, because no LoginInfo is read
            // here.
            lSsn.Module = string.Empty;
            lSsn.Ssn_Key = 0;
            lSsn.Staff_Id = 0;
            lSsn.Tyme = DateTime.Now.Ticks;

            exe.RowMgr.Insert<Session>(lSsn);

            try
            {
                exe.Commit();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has no precondition, unlike SessionExnCallback, since mLoginInfo is never used.
        /// </summary>
        public void Before(iExecutor exe, Execution exn)
        {
        }
        #endregion
    }
}
