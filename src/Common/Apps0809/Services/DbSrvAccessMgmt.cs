/*
 * Implements the access-management service: logins, password changes, staff maintenance, session
 * history and module locks. Each public method that touches the database passes a private overload
 * taking an iExecutor to CallRetPrm or CallPrm from BaseDbService, which supply the executor. The
 * overloads only build and run queries. Live logins are held in one SessionManager, created in the
 * constructor with a reference back to this service. Most reads and changes of that manager are
 * wrapped in lock(mSsnMgr). The SrvLicense passed in caps how many sessions Login opens and
 * supplies the license details returned to the client.
 */
using System;
using tattva2.sql;
using System.Collections.Generic;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;
using System.Reflection;
using BrileNex.Apps0809;

namespace BrileNex.Apps0809.Services
{
	internal class DbSrvAccessMgmt : BaseDbService,
		iSrvAccessMgmt
	{
		/// <summary>
		/// One logger shared by all instances, named after the declaring type's full name.
		/// </summary>
		private static ILog sLogger 
					= LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);

		/// <summary>
		/// Holds the live sessions and is also the lock object for session reads and changes here.
		/// Replacing it after construction would split that locking.
		/// </summary>
		private BrileNex.Apps0809.Library.SessionManager mSsnMgr = null;
		private BrileNex.Apps0809.Library.SrvLicense mLicense = null;

		public DbSrvAccessMgmt(SrvPersistence pDb,
								SrvLicense pLicense)
			: base(pDb)
		{
			this.mLicense = pLicense;
			// Each instance owns exactly one session manager, which receives this service rather
			// than the persistence object.
			mSsnMgr = new SessionManager(this);
		}

		public SessionManager SessionManager
		{
			get { return mSsnMgr; }
		}

		#region iSrvAccessMgmt Members

		public ResUserMgmt Login(ReqUserMgmt pReq)
		{
			sLogger.Debug("::Login Usr[" + pReq.Usr + "]");
			// Runs the executor overload below, with the executor supplied by CallRetPrm.
			return CallRetPrm<ResUserMgmt,ReqUserMgmt>(pReq, new ReturnExeDlgParam<ResUserMgmt,ReqUserMgmt>(Login));
		}

		/// <summary>
		/// Matches staff code and password with equality conditions and needs exactly one matching
		/// row. No match fails authentication, and so do several rows sharing the same code and
		/// password.
		/// </summary>
		protected internal ResUserMgmt Login(iExecutor exe, ReqUserMgmt pReq)
		{
			ResUserMgmt wResult = new ResUserMgmt();
			iTable tblStaff = exe.TableMgr.Table<Mst_Staff>();
			iSelect selStaffs = exe.RowMgr.Selector<Mst_Staff>();

			UtilsExecutor.AddCondition(selStaffs.Where, tblStaff, Mst_Staff.eFldStaff.Staff_Cd, Compare.Equal, pReq.Usr);
			UtilsExecutor.AddCondition(selStaffs.Where, tblStaff, Mst_Staff.eFldStaff.Password, Compare.Equal, pReq.Pwd);

			Mst_Staff[] wStaffs = exe.RowMgr.Select<Mst_Staff>(selStaffs);
			if (wStaffs == null || wStaffs.Length != 1)
			{
				if (sLogger.IsDebugEnabled) sLogger.Debug("::Login Failure");
				throw new AuthenticationException();
			}

			sLogger.Debug("::Login Successful");

			// The count check and the session creation share one lock, so two concurrent logins
			// cannot both pass the check against the same count.
			lock (mSsnMgr)
			{
				// Only the first license key's ClientCount is consulted.
				if (mSsnMgr.Count <= mLicense.License.Keys[0].ClientCount)
				{
					wResult.Info = mSsnMgr.NewSession(wStaffs[0]);

					// set the pending count before returning:
					wResult.Info.PendingCount = mLicense.InvalidLicCount;
					wResult.Info.License = mLicense.License;
				}
				else
				{
					throw new ClientCountExceededException();
				}
			}

			sLogger.Debug("session created");

			return wResult;
		}

		public void Logout(ReqSsnKey pSessionKey)
		{
			lock (mSsnMgr)
			{
				// The session is dropped with the reason "logout", under the same lock as every
				// other session change.
				mSsnMgr.DropSession(pSessionKey.SessionKey, "logout");
			}
		}

		public ResUserMgmt UpdatePassword(ReqUserMgmt pReq)
		{
			if (sLogger.IsDebugEnabled) sLogger.Debug("::UpdatePassword");
			return CallRetPrm<ResUserMgmt, ReqUserMgmt>(pReq, new ReturnExeDlgParam<ResUserMgmt, ReqUserMgmt>(this.UpdatePassword));
		}

		/// <summary>
		/// Sets Password to NewPwd for the given staff code. Unless Reset is set, the old password
		/// must also match, so a wrong current password changes zero rows.
		/// </summary>
		private ResUserMgmt UpdatePassword(iExecutor exe, ReqUserMgmt pReq)
		{
			iUpdate upd = exe.RowMgr.Updater<Mst_Staff>();
			upd.Set.Add(upd.Table.TableColumns[Mst_Staff.eFldStaff.Password], new Literal(pReq.NewPwd));

			UtilsExecutor.AddCondition(upd.Conditions, upd.Table, Mst_Staff.eFldStaff.Staff_Cd, Compare.Equal, pReq.Usr);
			if (!pReq.Reset)
			{
				UtilsExecutor.AddCondition(upd.Conditions, upd.Table, Mst_Staff.eFldStaff.Password, Compare.Equal, pReq.Pwd);
			}
			int iRet = exe.ExecuteNonQuery(upd);
			ResUserMgmt wResult = new ResUserMgmt();
			// A matching code updates 1 row and reports Success, while a wrong old password
			// updates 0 rows and reports failure. More than one row updated rolls the change back
			// and leaves Success unset.
			switch (iRet)
			{
				case 1:
					wResult.Success = true;
					break;
				case 0:
					wResult.Success = false;
					break;
				default:
					exe.Rollback();
					break;
			}
			return wResult;
		}

		public void ResetAdminPwd()
		{
			if (sLogger.IsDebugEnabled) sLogger.Debug("::ResetAdminPwd");

			ReqUserMgmt req = new ReqUserMgmt(BrileNex.Apps0809.Data.ConstMstStaff.AdminStaffCd,
						BrileNex.Apps0809.Data.ConstMstStaff.AdminStaffPwd, BrileNex.Apps0809.Data.ConstMstStaff.AdminStaffPwd, true);
			// Runs UpdatePassword through a ReturnExecutionParam bound to mPersistence instead of
			// CallRetPrm. The result is never read, so the outcome of the reset is not reported to
			// the caller.
			ReturnExecutionParam<ResUserMgmt, ReqUserMgmt> exe = new ReturnExecutionParam<ResUserMgmt, ReqUserMgmt>( req,
					new ReturnExeDlgParam<ResUserMgmt, ReqUserMgmt>(this.UpdatePassword), mPersistence);

			exe.Execute();
		}

		public void KillAllSessionsExceptAdmin()
		{
			lock (mSsnMgr)
			{
				mSsnMgr.KillAllSessionsExceptAdmin();
			}
		}

		public void KillMySessions(long pSsnKey)
		{
			lock (mSsnMgr)
			{
				mSsnMgr.KillExtraUserSessions(pSsnKey);
			}
		}

		public bool CustSessions(long pCustId)
		{
			bool wRet = false;
			lock (mSsnMgr)
			{
				// True when the manager lists at least one session for the customer id.
				wRet = mSsnMgr.CustSessions(pCustId).Length > 0;
			}
			return wRet;
		}

		public bool IsSessionValid(long pSsnKey)
		{
			bool wRet = false;
			lock (mSsnMgr)
			{
				// A key is valid exactly when the manager's indexer returns a session for it.
				wRet = mSsnMgr[pSsnKey] != null;
			}
			return wRet;
		}

		public SessionInfo SessionRetrieve(SessionInfo pInfo)
		{
			return CallRetPrm<SessionInfo, SessionInfo>(pInfo, new ReturnExeDlgParam<SessionInfo, SessionInfo>(this.SessionRetrieve));
 		}

		/// <summary>
		/// Gathers the stored session history, all staff rows, all Mst_Cly_Off rows and the live
		/// logins into one SessionInfo.
		/// </summary>
		protected SessionInfo SessionRetrieve(iExecutor exe, SessionInfo pInfo)
		{
			SessionInfo wResult = new SessionInfo();

			iTable tblSessions = exe.TableMgr.Table<Session>();
			iSelect selSessions = exe.RowMgr.Selector<Session>();
			Conditions cons = new Conditions();
			// Keeps only rows whose Action text does not start with the Login value of
			// eSessionAction written as a number.
			cons.Add(new Condition(exe.RowMgr.FnSubstring(tblSessions[Session.eFldSession.Action], 0, 1), Compare.NotEqual, ((int)eSessionAction.Login).ToString()));
			selSessions.Where.Add(cons);
			wResult.Sessions = exe.RowMgr.Select<Session>(selSessions);

			wResult.Staffs = exe.RowMgr.Select<Mst_Staff>();

			wResult.Clients = exe.RowMgr.Select<Mst_Cly_Off>();

			// staff currently logged in
			lock (mSsnMgr)
			{
				// Copies the live logins under the lock, so the array is consistent while other
				// threads log in or out.
				wResult.LoginInfos = mSsnMgr.ToArray();
			}

			return wResult;
		}

		#endregion

		/// <summary>
		/// Stores a Session row: the SessionManager's record of logins, logouts and module locks.
		/// </summary>
		internal void SessionSave(Session pSsn)
		{
			CallPrm<Session>(pSsn, new VoidExeDlgParam<Session>(this.SessionSave));
		}

		protected void SessionSave(iExecutor exe, Session pSsn)
		{
			// Inserts only; existing Session rows are never updated here.
			exe.RowMgr.Insert<Session>(pSsn);
		}

		public SessionInfo SessionDelete(SsnDelOptions pOptions)
		{
			return CallRetPrm<SessionInfo, SsnDelOptions>(pOptions,
				new ReturnExeDlgParam<SessionInfo, SsnDelOptions>(this.SessionDelete));
		}

		/// <summary>
		/// Deletes Session rows whose Tyme lies in the inclusive range from mFilterFromDate to
		/// mFilterToDate. An empty customer or staff array means no restriction on that column, and
		/// both arrays are read with .Length, so they must not be null. The returned SessionInfo is
		/// always new and empty.
		/// </summary>
		protected SessionInfo SessionDelete(iExecutor exe, SsnDelOptions pOptions)
		{
			SessionInfo wResult = new SessionInfo();

			iTable tblSession = exe.TableMgr.Table<Session>();

			iDelete selSessions = exe.RowMgr.Deletor<Session>();
			selSessions.Where.Add(new Condition(selSessions.From.TableColumns[Session.eFldSession.Tyme], Compare.GreaterThanEqual, pOptions.mFilterFromDate));
			selSessions.Where.Add(new Condition(selSessions.From.TableColumns[Session.eFldSession.Tyme], Compare.LessThanEqual, pOptions.mFilterToDate));

			if (pOptions.mFilterFiles.Length > 0)
			{
				AddInCondition(tblSession, selSessions.Where, pOptions.mFilterFiles, Session.eFldSession.Cust_Id, -1L);
			}
			if (pOptions.mFilterUsers.Length > 0)
			{
				AddInCondition(tblSession, selSessions.Where, pOptions.mFilterUsers, Session.eFldSession.Staff_Id, -1L);
			}
			exe.ExecuteNonQuery(selSessions);

			return wResult;
		}

		#region iSrvAccessMgmt2 Members

		/// <summary>
		/// Retrieves the list of all staff except the administrator
		/// </summary>
		public ResUserMgmt StaffRetrieve(ReqUserMgmt pSsn)
		{
			sLogger.Debug("::StaffRetrieve");
			return CallRetPrm<ResUserMgmt, ReqUserMgmt>(pSsn,
				new ReturnExeDlgParam<ResUserMgmt, ReqUserMgmt>(this.StaffRetrieve));
		}

		/// <summary>
		/// Excludes the administrator's code and sorts the remaining staff by code, ascending.
		/// </summary>
		protected internal ResUserMgmt StaffRetrieve(iExecutor exe, ReqUserMgmt pReq)
		{
			ResUserMgmt wResult = new ResUserMgmt();
			iSelect sel = exe.RowMgr.Selector<Mst_Staff>();
			iTable tbl = exe.TableMgr.Table<Mst_Staff>();
			UtilsExecutor.AddCondition(sel.Where, tbl, Mst_Staff.eFldStaff.Staff_Cd, Compare.NotEqual, ConstMstStaff.AdminStaffCd);
			sel.OrderBy.Add(tbl.TableColumns[Mst_Staff.eFldStaff.Staff_Cd], SortOrder.Ascending);

			wResult.Staffs =
				exe.RowMgr.Select<Mst_Staff>(sel);

			return wResult;
		}

		public void StaffSave(ReqUserMgmt pReq)
		{
			// A null or empty list only logs a warning and never opens an executor.
			if (pReq.Staffs != null && pReq.Staffs.Length > 0)
			{
				if (sLogger.IsDebugEnabled) sLogger.Debug("::StaffSave");
				CallPrm<ReqUserMgmt>(pReq, new VoidExeDlgParam<ReqUserMgmt>(StaffSave));
			}
			else
			{
                sLogger.Warn("::StaffSave - No Staffs to Save");
			}
		}

		protected internal void StaffSave(iExecutor exe, ReqUserMgmt req)
		{

			List<Mst_Staff> upd = new List<Mst_Staff>();
			List<Mst_Staff> ins = new List<Mst_Staff>();
			// A Staff_Id of -1 marks a new row to insert, and any other id an existing row to
			// update. Both the insert and the update calls run even when one list is empty.
			foreach (Mst_Staff item in req.Staffs)
			{
				if (item.Staff_Id == -1)
				{
					ins.Add(item);
				}
				else
				{
					upd.Add(item);
				}
			}

			exe.RowMgr.Insert<Mst_Staff>(ins.ToArray());
			exe.RowMgr.Update<Mst_Staff>(upd.ToArray());
		}

		public void StaffDelete(ReqUserMgmt pReq)
		{
			if (pReq.Staffs != null && pReq.Staffs.Length > 0)
			{
				if (sLogger.IsDebugEnabled) sLogger.Debug("::StaffDelete");
				CallPrm<ReqUserMgmt>(pReq, new VoidExeDlgParam<ReqUserMgmt>(this.StaffDelete));
			}
			else
			{
                sLogger.Warn("::StaffDelete - No Staffs to Delete");
			}
		}

		protected internal void StaffDelete(iExecutor exe, ReqUserMgmt req)
		{
            // The public wrapper has already ensured the array is non-null and non-empty.
            exe.RowMgr.Delete<Mst_Staff>(req.Staffs);
		}

		protected internal void StaffDeleteUsers(iExecutor exe)
		{
			iTable tbl = exe.TableMgr.Table<Mst_Staff>();
			iDelete del = exe.RowMgr.Deletor<Mst_Staff>();
			// Deletes every staff row whose Staff_Cd is neither "ADMIN" nor "GK". The column is
			// looked up by its name rather than through eFldStaff.
			InCondition cond = new InCondition(tbl.TableColumns["Staff_Cd"], new string[] {"ADMIN", "GK"});
			cond.NotIn = true;
			del.Where.Add(
				cond
			);
			exe.ExecuteNonQuery(del);
		}


		#endregion

		#region iSrvAccessMgmt Members


		public void LockModule(long pSessionKey, long pCustId, Data.eModules[] pModules)
		{
			mSsnMgr.LockModule(pSessionKey, pCustId, pModules);
		}

		public void UnlockModules(long pSessionKey)
		{
			LoginInfo info;
			lock (mSsnMgr)
			{
				// Unknown keys are ignored. The lookup and the unlock share one lock, so the
				// session cannot be dropped between them.
				info = mSsnMgr[pSessionKey];
				if (info != null)
				{
					mSsnMgr.UnlockModule(pSessionKey);
				}
			}
		}

		#endregion
	}
}
