using System;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Forms
{
	/// <summary>Gui support for authentication, session state, module locks and staff management.</summary>
	internal interface iGuiAccessMgmt
	{
		//!the remote access management object (set once the server is connected).
		iSrvAccessMgmt AccessMgmt { get; }
		//!details of the current login; null while logged out.
		LoginInfo Info { get; }
		bool IsLoggedIn { get; }
		//!raised after a successful login, once Info is set.
		event EventHandler LoginSuccess;

		void Login( string pUsr, string pPwd );
		void Logout();
		void KillMySessions();

		void UnlockModule();
		Boolean LockModule( params eModules[] pModules );
		Boolean LockModule( Int64 pCustId, eModules[] pModules );

		ResUserMgmt StaffRetrieve();
		void StaffSave( ReqUserMgmt lInfo );
		void StaffDelete( ReqUserMgmt lInfo );

		SessionInfo SessionRetrieve( SessionInfo pInfo );
		SessionInfo SessionDelete( SsnDelOptions pOptions );
	}
}
