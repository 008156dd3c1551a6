using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using log4net;
using tattva2.sql;
using tattva2.sql.fields;
using tattva2.sql.where;

using BrileNex.License.Data;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Library;
using BrileNex.Billg0809.Forms;
using BrileNex.Billg0809.Reports;
using BrileNex.Fa0809.Forms;
using BrileNex.Fa0809.Reports;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Reports;

namespace BrileNex.Apps0809.Forms
{

	/// <summary>
	/// Manager class allows Default Implementation of Operations
	/// </summary>
	/// <remarks>
	/// Reports :- Actual implementation resides in <see cref="ITax0809.Reports"/>.
	/// </remarks>
	internal class MdiManager : iClientInterface
	{
		#region Variables
		//!Logger
		private static ILog sLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);

		//!the ui elements managed in the mdi container
		public MdiGuiManagerData MgrData;

		//!MdiParent Form
		private Form MdiParent = null;
		//!SplashScreen Form
		private Panel SplashScreen = null;

		//!the object that encapsulates all connectivity with the remote server.
		private SrvConnectivity mConnection = null;
		//!Client Properties
		private ClientProps mProps = null;

		//!the object that handles policies/etc to do with login/etc, this object is the one that
		// respobible for maintaining session state.
		private GuiAccessMgmt mAccessMgmt = null;

		//! the ITax Module Handler that provides all of the forms, etc and logic to do with the ITax
		//! module.
		private GuiITax mITax = null;
		//! the Billing Module Handler that provides all of the forms, etc and logic to do with the Billing
		//! module.
		private GuiBylg mBylg = null;
		//! the Fa Module Handler that provides all of the forms, etc and logic to do with the Fixed
		//! Assets module.
		private GuiFa mFa = null;
		//! the eTds Module Handler that provides all of the forms, etc and logic to do with the Tax DeductedAnd Collected module.
		private GuiTds mTds = null;


		//!Report manager giving access to all iTax Reports
		private ITax0809.Reports.GeneralReportManager mRepMgr = null;
		//!Report manager giving access to all Bylg Reports
		private Billg0809.Reports.BillingReportManager mBylgRepMgr = null;
		//!Report manager giving access to all Reports
		private FaReportManager mFaRepMgr = null;
		//!Report manager giving access to all Reports
		private TdsReportManager mTdsRepMgr = null;
		
		/// <summary>
		/// Method to Open the New Partics Master Form.
		/// </summary>
		/// <remarks>
        /// OpenMstParticForm = Simple Delegate, Method to Open the New Particulars Master Form.
        /// <para>
        /// Used from Logout.
        /// </para>
        /// Passed in to the MdiManager constructor.
        /// </remarks>
        private SimpleMethod OpenMstParticForm = null;
		#endregion Variables

		#region Constructor
		//!Constructor
		public MdiManager
		(
			Form pMdiParent,
			Panel pSplashScreen,
			SimpleMethod pOpenMstParticForm
		)
		{
			MdiParent = pMdiParent;
			SplashScreen = pSplashScreen;
            OpenMstParticForm = pOpenMstParticForm;
            mConnection = new SrvConnectivity();

			mAccessMgmt = new GuiAccessMgmt( this );

			mITax = new GuiITax( this );
			mBylg = new GuiBylg( this );
		
			mFa = new GuiFa( this );
			mTds = new GuiTds( this );

			mRepMgr = new ITax0809.Reports.GeneralReportManager
				( 
				new DirectoryInfo( ConstantsPath.PathTemp ), 
				new DirectoryInfo( ConstantsPath.PathReports ),
				new DirectoryInfo( ConstantsPath.PathXml ),
				this 
				);

			mBylgRepMgr = new Billg0809.Reports.BillingReportManager( this );

			mFaRepMgr = new FaReportManager( this );
			mTdsRepMgr = new TdsReportManager( this );

			// Handlers are wired only after every module handler and report manager exists, so
			// either event can safely reach them.
			mAccessMgmt.LoginSuccess += new EventHandler( AccessMgmt_LoginSuccess );
			mITax.NewClient += new EventHandler( ITax_NewClient );
		}
		#endregion Constructor

		#region events

		//!this event is raised by the ITax so we can set the client menus
		private void ITax_NewClient( object sender, EventArgs e )
		{
			SetClientMenus( mITax.CurrentClient );
		}

		//!this event is raised by the access management so we can enable/disable menus, etc. as per
		//! login details.
		private void AccessMgmt_LoginSuccess( object sender, EventArgs e )
		{
			// The demo warning shows only for an invalid license whose pending count is zero or
			// more.
			if( mAccessMgmt.Info.License.Valid == false && mAccessMgmt.Info.PendingCount >=0 )
			{
				MessageBox.Show( "Server Lives Left : " + mAccessMgmt.Info.PendingCount + "  !! \n\n" ,  "Demonstration Copy . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}
			// The single-instance check applies only when multiple client sessions are not
			// licensed.
			if ( !mAccessMgmt.Info.License.IsModuleLicensed( LicenseModule.MultiInstance ) )
			{
				if ( UtilsApp.MultiInstance( out Process pProcess ) )
				{
					MessageBox.Show( 
						"Can Not Run Multiple Instances  !!\n" +
						"The application will now Shut Down . . ." );

					Application.Exit();
					UtilsApp.BringWindowToFront( pProcess );
				}
			}

			// The login menus are enabled before SetMenusRequiringAdmin runs, so its admin and
			// license settings are the ones that stay.
			SetMenuItemsRequiringLogin( true );
			SetLoginMenuItemText( "&Logout" );
			SetStaffInfo( AccessMgmt.Info.Staff );
			// Only the staff record with Staff_Id 1 gets the admin menus.
			SetMenusRequiringAdmin( AccessMgmt.Info.Staff.Staff_Id == 1 );
			// A failed user-parameter retrieval is only logged at debug level. The login still
			// counts as successful and EscapeKey keeps its previous value.
			try {
				UserParams pUsrPrm = new UserParams();
				pUsrPrm.AddRange( ITax.UserParamRetrieve( new UserParamInfo { } ).UserPrm );
				mProps.EscapeKey = true;
			}
			catch( Exception ex ) {
				sLogger.Debug("Error on User Param Retrieve (escape key):", ex);
			}
		}

		//!this event allows us to close forms with the escape key, etc.
		private void ChildForm_CloseOnEscape( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			// Only a bare Escape closes the form. Modifier combinations, and keys a control has
			// already marked handled, pass through untouched.
			if ( !e.Handled && !e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.Escape )
			{
				sLogger.Debug( "child form close on escape key event invoked" );
				e.Handled = true;
				( (Form)sender ).Close();
			}
		}

		//!this event handler brings the splash screen to the front
		private void LoadSplashScreen( object sender, System.Windows.Forms.FormClosedEventArgs e )
		{
			SplashScreen.BringToFront();
		}
		#endregion Events


		#region General Support Methods
		//!set staff information
		public void SetStaffInfo( Mst_Staff pStaff )
		{
			// A null staff, as on logout, shows a bare "User:".
			MgrData.UserStatus.Text = pStaff!= null ? "User: " + pStaff.Staff_Nm : "User:";
		}

		//!set the name of the login to logout
		private void SetLoginMenuItemText( string pText )
		{
			if ( MgrData.LoginMenuItem != null )
			{
				MgrData.LoginMenuItem.Text = pText;
			}
		}

		//!enable/disable all forms requiring login
		private void SetMenuItemsRequiringLogin( bool pEnabled )
		{
			foreach ( ToolStripMenuItem lMnu in MgrData.MenusRequireLogin )
			{
				lMnu.Enabled = pEnabled;
			}
		}

		//!enable/disable all forms requiring a client
		private void SetMenuItemsRequiringClient( bool pEnabled )
		{
			foreach ( ToolStripMenuItem lMnu in MgrData.MenusRequireClient )
			{
				lMnu.Enabled = pEnabled;
			}
			// License-gated menus are only touched while logged in. Logged out, they keep whatever
			// Enabled or Visible state they last had.
			if( mAccessMgmt.IsLoggedIn )
			{
				LoginInfo loginInfo = mAccessMgmt.Info;

				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseBasic )
				{
					lMnu.Enabled = pEnabled && loginInfo.License.Valid;
				}
				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseFa )
				{
					lMnu.Enabled = pEnabled && loginInfo.License.IsModuleLicensed( LicenseModule.FA );
				}
				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseEtds )
				{
					lMnu.Enabled = pEnabled && loginInfo.License.IsModuleLicensed( LicenseModule.eTds );
				}
				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseEtdsPart )
				{
					// With an invalid license these menus keep their current visibility.
					if ( loginInfo.License.Valid )
					{
						// These are hidden rather than disabled. They are visible only while a
						// client is open and the partial eTDS module is not licensed.
						lMnu.Visible = pEnabled && !loginInfo.License.IsModuleLicensed( LicenseModule.eTdsPart );
					}
				}
				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseBillg )
				{
					lMnu.Enabled = pEnabled && loginInfo.License.IsModuleLicensed( LicenseModule.Billing );
				}
				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseSrvTx )
				{
					lMnu.Enabled = pEnabled && loginInfo.License.IsModuleLicensed( LicenseModule.ServiceTax );
				}
			}
		}

		//!enable/disable all forms requiring Admin
		private void SetMenusRequiringAdmin( bool pEnabled )
		{
			// Unfinished menus are removed from their parent whatever pEnabled is. The Contains
			// checks make repeated logins harmless.
			foreach ( ToolStripMenuItem lMnu in MgrData.MenusNotCompleted )
			{
				if ( lMnu.OwnerItem != null )
				{
					if ( lMnu.OwnerItem is ToolStripMenuItem )
					{
						ToolStripMenuItem lMyOwner = (ToolStripMenuItem)lMnu.OwnerItem;
						if ( lMyOwner.DropDownItems.Contains( lMnu ) == true )
						{
							lMyOwner.DropDownItems.Remove( lMnu );
						}
					}
				}
				else if ( lMnu.Owner != null )
				{
					if ( lMnu.Owner.Items.Contains( lMnu ) == true )
					{
						lMnu.Owner.Items.Remove( lMnu );
					}
				}
			}
			// Without the MultiCompany license these menus are removed, not disabled. A later
			// login in the same run with that license does not bring them back.
			if( mAccessMgmt.Info.License.IsModuleLicensed( LicenseModule.MultiCoBillg ) == false )
			{
				foreach ( ToolStripMenuItem lMnu in MgrData.MultiClyMenus )
				{
					if ( lMnu.OwnerItem != null )
					{
						if ( lMnu.OwnerItem is ToolStripMenuItem )
						{
							ToolStripMenuItem lMyOwner = (ToolStripMenuItem)lMnu.OwnerItem;
							if ( lMyOwner.DropDownItems.Contains( lMnu ) == true )
							{
								lMyOwner.DropDownItems.Remove( lMnu );
							}
						}
					}
					else if ( lMnu.Owner != null )
					{
						if ( lMnu.Owner.Items.Contains( lMnu ) == true )
						{
							lMnu.Owner.Items.Remove( lMnu );
						}
					}
				}
			}

			foreach ( ToolStripMenuItem lMnu in MgrData.MenusRequireAdmin )
			{
				lMnu.Enabled = pEnabled;
			}

			// Here the basic-license menus follow admin rights and license validity together.
			// SetMenuItemsRequiringClient later resets them by open client instead.
			if( mAccessMgmt.Info != null )
			{
				foreach( ToolStripMenuItem lMnu in MgrData.MenusRequireLicenseBasic )
				{
					lMnu.Enabled = pEnabled && mAccessMgmt.Info.License.Valid;
				}
			}
		}

		//!Set All Client forms menus . . .
		public void SetClientMenus( iCustDetails pClient )
		{
			SetMenuItemsRequiringClient( pClient != null );
			if ( MgrData.FileStatus != null )
			{
				if( pClient != null )
				{
					// Shows the client code and name, for example "File: C001 : Some Name".
					MgrData.FileStatus.Text = "File: " + pClient.Cust_Cd + " : " + pClient.FullName;
				}
				else
				{
					MgrData.FileStatus.Text = "File:";
				}
			}
		}

		#endregion General Support Methods


		#region Window Management
		//!load any system form
		public void LoadAForm( System.Windows.Forms.Form pForm )
		{
			// If any child refused to close, pForm is not shown and gets neither handler.
			if ( CloseForms() == true )
			{
				SplashScreen.SendToBack();

				// KeyPreview lets the form see Escape before the focused control does, which
				// ChildForm_CloseOnEscape relies on.
				pForm.KeyPreview = true;
				// Props must be assigned before the first form is loaded, since it is dereferenced
				// here. The escape handler is attached only while EscapeKey is set.
				if ( mProps.EscapeKey == true )
				{
					pForm.KeyUp += new KeyEventHandler( ChildForm_CloseOnEscape );
				}
				pForm.FormClosed += new FormClosedEventHandler( LoadSplashScreen );

				pForm.MdiParent = MdiParent;
				pForm.Show();
			}
		}

		//!close all child forms
		public bool CloseForms()
		{
			// A child can cancel its own close, so the loop's result is not trusted. Success is
			// judged by the children still left afterwards.
			foreach( Form lChild in MdiParent.MdiChildren )
			{
				lChild.Close();
			}

			if ( MdiParent.MdiChildren.Length == 0 )
			{
				SplashScreen.BringToFront();
			}

			// Returns true only when no MDI child remains. Callers use this to refuse to show or
			// replace forms.
			return MdiParent.MdiChildren.Length == 0;
		}
		#endregion Window Management

		
		#region Access Management Methods
		//!the object that encapsulates all connectivity with the remote server.
		public iSrvConnectivity Connection
		{
			get
			{
				return mConnection;
			}
		}

		//!client props
		public ClientProps Props
		{
			set
			{
				mProps = value;
			}
			get
			{
				return mProps;
			}
		}

		//!the manager object that handles policies/etc to do with login/etc, this object is the one
		//! that respobible for maintaining session state.
		public iGuiAccessMgmt AccessMgmt
		{
			get
			{
				return mAccessMgmt;
			}
		}

		public void LoginFailure()
		{
			CloseForms();
			SetStaffInfo( null );
			SetClientMenus( null );
			SetMenuItemsRequiringClient( false );
			SetMenuItemsRequiringLogin( false );
			SetLoginMenuItemText( "Login" );
		}

		//!open the login form
		public void Login()
		{
			if ( CloseForms() == true )
			{
				FrmLogin lFrm = new FrmLogin( this );
				LoadAForm( lFrm );
			}
		}

		MstParticList NewParticItemsList
		{
			get
			{
				return mITax.NewParticItemsList;
			}
		}

		public void Logout()
		{
			bool lLogoutAllowed = true;

			// On Yes, logout is abandoned and the particulars master is opened so the items can be
			// saved. On No, the pending items are discarded and logout continues.
			if( NewParticItemsList.Count > 0 )
			{
				// New particulars Found during the Data Entry Session !!!
				// Would you like to SAVE these Items in the PARTICULAR MASTER ??
				DialogResult pResult = 
					MessageBox.Show( "New PARTICULARS Found during the Data Entry Session ! ! !\n" + "\n" + 
						"Would you like to SAVE these Items in the PARTICULAR MASTER  ??",
						"Save New Particulars in Master ??",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1 );

				if ( pResult == DialogResult.Yes )
				{
					lLogoutAllowed= false;
					if ( this.OpenMstParticForm != null )
					{
						OpenMstParticForm();
					}
				}
				else
				{
					NewParticItemsList.Clear();
				}

			}

			if ( lLogoutAllowed )
			{
				NewParticItemsList.Clear();

				bool lClosed = false;
				if( CloseForms() == true )
				{
					LoginFailure();
					lClosed = true;
				}

				// LoginFailure has already run while the session is still open. Its
				// SetMenuItemsRequiringClient call still sees IsLoggedIn as true and disables the
				// license-gated menus. Calling mAccessMgmt.Logout before it would leave those
				// menus in their previous state.
				if ( lClosed )
				{
					mAccessMgmt.Logout();
				
					MgrData.LoginMenuItem.Text = "&Login";
				}
			}
		}

		//!handle any exceptions that ocurrs
		public ExceptionInfo HandleException( Exception pExc )
		{
			Exception lOriginalException = pExc;
			sLogger.Error( "handling an exception", pExc );

			// Only SqlException wrappers are unwrapped. The loop stops at the first non-SQL
			// exception, or at a SqlException with no inner one. A SqlException around a
			// RemoteServerException is therefore classified below as RemoteServerException. The
			// full chain is logged above, before this unwrapping.
			while( pExc is SqlException && pExc.InnerException != null )
			{
				pExc = pExc.InnerException;
			}
			ExceptionInfo pInfo = new ExceptionInfo( pExc );

			if ( pExc is RemoteServerException )
			{
				// The server message is the default caption. It is replaced only for SQL
				// connection failures.
				pInfo.Caption = pExc.Message;
				if ( pExc.InnerException is SqlException )
				{
					SqlException lSql = (SqlException)pExc.InnerException;
					// A connection failure gets a plain message with no email or details. Any
					// other SQL error offers both, with the messages gathered from the inner
					// exception.
					if ( lSql.SqlErrorCode == SqlErrorCode.UNABLE_TO_CONNECT )
					{
						pInfo.Caption = "Check Database Connectivity !!";
						pInfo.Message = "Could not Connect to the Database !!" + "\r\n\r\n" + "Ensure that the Database is Up & Retry . . .";
					}
					else
					{
						pInfo.SendEmail = true;
						pInfo.ShowDetails = true;
						pInfo.Message = UtilsErrors.GetMessages( pExc.InnerException );
					}
				}
			}
			else if ( pExc is ClientCountExceededException )
			{
				pInfo.Caption = "Maximum Client Sessions Active !!";
				pInfo.Message = "More user sessions can not be created..." + 
					"\n" + "Contact BrileNex to Upgrade your license !!!";
			}
			else if ( pExc is AuthenticationException )
			{
				pInfo.Caption = "Authentication Exception !!";
				pInfo.Message = "The Username / Password given is not Correct !!"
					+ "\n\n" 
					+ "Please Login Correctly . . .";
			}
			else if ( pExc is InvalidSessionException )
			{
				// Logout may prompt about new particulars and can stop without logging out. That
				// happens if the user chooses Yes or a form refuses to close, so the message can
				// appear while still logged in.
				Logout();
				pInfo.Caption = "Invalid Session Exception !!";
				pInfo.Message = "SESSION IS INVALID, YOU WILL HAVE TO LOGIN AGAIN . . .";
			}
			else if ( pExc is ModuleLockedException )
			{
				pInfo.Caption = "MODULE IN USE !!";
				pInfo.Message = "MODULE IS IN USE BY ANOTHER USER, YOU CAN NOT ACCESS IT RIGHT NOW" +
					"\n\n" + "SORRY !! For the Inconvenience . . .";
			}
			else if ( pExc is ServerConnectionFailureException || pExc is SocketException )
			{
				try
				{
					mConnection.DisconnectFromServer();
				}
				catch
				{
					//do nothing, ensure we still throw original connection failure exception which we will handle . . .
				}

				pInfo.Caption = "Server Not Connected !!";
				pInfo.ShowDetails = true;
			}
			else if ( pExc is BrileNexBaseException && !( pExc is ServerStatusException ) )
			{
				pInfo.Caption = "CompuTax Error";
				pInfo.ShowDetails = false;
			}
			else if ( pExc is ServerStatusException )
			{
				ServerState pStatus =  ((ServerStatusException)pExc).ServerStatus;

				pInfo.Caption = "Server is Initialising";
				pInfo.Message = "Server is not ready." + 
					"\n" + "Please try after some time";
			}
			else
			{
				sLogger.Error( "Unhandled Error: ", pExc );
				pInfo.Caption = "Unknown Error has Occured !!";
				pInfo.SendEmail = true;
				pInfo.ShowDetails = true;
			}

			return pInfo;
		}

		//!display any messages that need to go to the user.
		public void DisplayException( Exception exc )
		{
			ExceptionInfo pExcInfo = HandleException( exc );

			// Cancel is always present. OR-ing Cancel again is the no-op choice for an unset flag.
			// ShowDetails true with SendEmail false yields Cancel | ShowDetails.
			MessageFormButtons lButtons = 
				MessageFormButtons.Cancel |
				( pExcInfo.ShowDetails ? MessageFormButtons.ShowDetails : MessageFormButtons.Cancel ) |
				( pExcInfo.SendEmail ? MessageFormButtons.SendEmail : MessageFormButtons.Cancel );

			MessageForm.Show( pExcInfo.Message, pExcInfo.Caption, lButtons, 									pExcInfo.Details );
		}

		//!check to see if the user has permission to access the current instance.
		public ePermission Permit( eAccessMngmnt acm )
		{
			long module = (long)acm;
			ePermission retReason = 0;
			long userRights = AccessMgmt.Info != null ? AccessMgmt.Info.Staff.Axes_Area : 0;

			// Not being logged in takes precedence over privilege checks. A return of 0, the
			// initial value, means access is permitted.
			if ( !AccessMgmt.IsLoggedIn )
			{
				retReason = ePermission.NotLoggedIn;
			}
			else if( ( module & userRights ) != module )
			{
				retReason = ePermission.InsufficientPrivilege;
			}

			return retReason;
		}
		#endregion Access Management Methods

		#region iTax methods
		public iGuiITax ITax
		{
			get
			{
				return mITax;
			}
		}
		#endregion iTax methods


		#region iBylgMethods
		public iGuiBylg Bylg
		{
			get
			{
				return mBylg;
			}
		}
		#endregion iBylgMethods

	    #region iFa methods
	    public iGuiFa Fa {
	        get {
	            return mFa;
	        }
	    }
	    #endregion iFa methods

		#region eTDS methods
		public iGuiTds Tds
		{
			get
			{
				return mTds;
			}
		}

		public IMigrationJob GetMigrationService() {
			UserParams pUsrPrm = new UserParams();
			pUsrPrm.AddRange( ITax.UserParamRetrieve( new UserParamInfo() ).UserPrm );

			// The remote address comes from the UpMc_LastYrIpAddr user parameter; this year's server
			// is the one the client is connected to (the first of Props.IpAddresses, else 127.0.0.1).
			String remoteUrl = pUsrPrm.GetByPFixCd( "UpMc_LastYrIpAddr" ).U_Value;
			return new MigrationJob( remoteUrl, this.Connection.IpAddress );
		}

		#endregion eTDS methods


		//!property for the report manager
		public iClientReportManager RepManager
		{
			get
			{
				return mRepMgr;
			}
		}

		//!property for the RBylg report manager
		public iBylgReportManager BylgRepManager
		{
			get
			{
				return mBylgRepMgr;
			}
		}

		//!property for the FA report manager
		public iFaReportManager FaRepManager
		{
			get
			{
				return mFaRepMgr;
			}
		}

		//!property for the TDS report manager
		public iTdsReportManager TdsRepManager
		{
			get
			{
				return mTdsRepMgr;
			}
		}

		//!save local file on session server 
		public void SaveFileWithServer( string pFilename, string pLocalFilePath, bool pOverwrite )
		{
			byte[] lBytes = new byte[0];
			FileStream lInput = null;

			try
			{
				FileInfo lFileInfo = new FileInfo( pLocalFilePath );
				// The whole file is sent as one array, sized from the file length at the time of
				// the call.
				lBytes = new Byte[lFileInfo.Length];

				lInput = new FileStream( lFileInfo.FullName, FileMode.Open, FileAccess.Read );
				int lBytesRead = lInput.Read( lBytes, 0, lBytes.Length );
				
				mConnection.RemoteObject.SaveFileWithServer( pFilename, lBytes, pOverwrite );
			}
			finally
			{
				if ( lInput != null )
				{
					try
					{
						// Close errors are swallowed so they cannot mask an exception from the
						// read or the upload.
						lInput.Close();
					}
					catch {}
				}
			}
		}

		//!save local file on session server 
		public void SaveXmlFileWithServer( string pFilename, string pLocalFilePath, bool pOverwrite )
		{
			byte[] lBytes = new byte[0];
			FileStream lInput = null;

			try
			{
				FileInfo lFileInfo = new FileInfo( pLocalFilePath );
				lBytes = new Byte[lFileInfo.Length];

				lInput = new FileStream( lFileInfo.FullName, FileMode.Open, FileAccess.Read );
				int lBytesRead = lInput.Read( lBytes, 0, lBytes.Length );
				
				mConnection.RemoteObject.SaveXmlFileWithServer( pFilename, lBytes, pOverwrite );
			}
			finally
			{
				if ( lInput != null )
				{
					try
					{
						lInput.Close();
					}
					catch {}
				}
			}
		}

		//! gets the file from the local disk & then returns the bytes
		private byte[] GetFile( FileInfo lFile )
		{
			byte[] lBytes = new byte[0];
			FileStream lInput = null;

			try
			{
				lBytes = new Byte[lFile.Length];

				lInput = new FileStream( lFile.FullName, FileMode.Open );
				lInput.Read( lBytes, 0, lBytes.Length );
			}
			finally
			{
				if (lInput != null )
				{
					try
					{
						lInput.Close();
					}
					catch {}
				}
			}

			return lBytes;
		}

		//!save local tds file on session server 
		public void SaveTdsTxtFileWithServer( int pFormNo, string pFilename, FileInfo pLocalFile, bool pOverwrite )
		{
			byte[] lBytes = GetFile( pLocalFile );
				
			mConnection.RemoteObject.SaveTdsTxtFileWithServer( pFormNo, pFilename, lBytes, pOverwrite );
		}
		
		//!save local file on session server 
		public void SaveTdsTxtFileWithServer( string pFilename, eModules pModu, string pLocalFilePath, bool pOverwrite )
		{
			byte[] lBytes = new byte[0];
			FileStream lInput = null;

			try
			{
				FileInfo lFileInfo = new FileInfo( pLocalFilePath );
				lBytes = new Byte[lFileInfo.Length];

				lInput = new FileStream( lFileInfo.FullName, FileMode.Open, FileAccess.Read );
				int lBytesRead = lInput.Read( lBytes, 0, lBytes.Length );
				
				mConnection.RemoteObject.SaveTdsTxtFileWithServer( pFilename, pModu, lBytes, pOverwrite );
			}
			finally
			{
				if ( lInput != null )
				{
					try
					{
						lInput.Close();
					}
					catch {}
				}
			}
		}
		
		//!get a lifile from the server and into windows temp
		public FileInfo GetFileFromServer( string filename )
		{
			FileStream lOutput = null;
			// The local copy is named with a "temp_" prefix, for example a.xml becomes
			// PathTemp\temp_a.xml. Any existing copy is overwritten.
			FileInfo lLocalFile = new FileInfo( ConstantsPath.PathTemp + Path.DirectorySeparatorChar + "temp_" + filename );
			
			try
			{
				// The file is created and truncated before the download. If the remote call
				// throws, an empty file is left behind.
				lOutput = new FileStream( lLocalFile.FullName, FileMode.Create, FileAccess.Write );
				byte[] lBytes = mConnection.RemoteObject.GetFileFromServer( filename );
				lOutput.Write( lBytes, 0, lBytes.Length );
				lOutput.Flush();
			}
			finally
			{
				try
				{
					lOutput.Close();
				}
				catch {}
				
				// Refresh makes the returned FileInfo report the written length and existence
				// instead of the state cached when it was built.
				lLocalFile.Refresh();
			}

			return lLocalFile;
		}

		//!get a lifile from the server and into windows temp
		public FileInfo GetTdsFileFromServer( int pForm, string pFilename )
		{
			FileStream lOutput = null;
			// Unlike GetFileFromServer, no prefix is added, so the TDS file keeps its server name
			// in the temp folder.
			FileInfo lLocalFile = new FileInfo( ConstantsPath.PathTemp + Path.DirectorySeparatorChar + pFilename );
			
			try
			{
				lOutput = new FileStream( lLocalFile.FullName, FileMode.Create, FileAccess.Write );
				byte[] lBytes = mConnection.RemoteObject.GetTdsFileFromServer( pForm, pFilename );
				lOutput.Write( lBytes, 0, lBytes.Length );
				lOutput.Flush();
			}
			finally
			{
				try
				{
					lOutput.Close();
				}
				catch {}
				
				lLocalFile.Refresh();
			}

			return lLocalFile;
		}



		//!get a list of the files saved with the server
		public ServerFileInfo[] GetFilesSavedWithServer()
		{
			return mConnection.RemoteObject.FilesSavedWithServer();
		}

		//!get a list of the files saved with the server
		public ServerFileInfo[] GetTdsFilesSavedWithServer( int pTdsModule )
		{
			return mConnection.RemoteObject.TdsFilesSavedWithServer( pTdsModule );
		}

		//! used as the comparison method for the sort as we want order show by name increasing by
		//! latest
		public int SortFilesByName( ServerFileInfo lFirst, ServerFileInfo lSecond )
		{
			// Orders by Name only, ascending, with culture-sensitive comparison. Suitable as a
			// Comparison for List.Sort.
			return lFirst.Name.CompareTo( lSecond.Name );
		}

		//!delete he file whose name is given
		public void DeleteOpFileFromServer( string sFileNm )
		{
			// Requests carry the current session key, so a login must be active.
			mConnection.RemoteObject.DeleteFileFromServer( new ReqSsnObj<string>( mAccessMgmt.Info.SessionKey, sFileNm ) );
		}

		public DataTable Query( string pQuery )
		{
			return mConnection.RemoteObject.Query( new ReqSsnObj<string>( mAccessMgmt.Info.SessionKey, pQuery ) );
		}
	}

	//!struct that contains the ui elements we manage in the mdi container.
	public struct MdiGuiManagerData
	{
		//!menus that require the login to be enabled
		public ToolStripMenuItem[] MenusRequireLogin;
		//!menus that require the client to be enabled
		public ToolStripMenuItem[] MenusRequireClient;
		//!menus that require admin to be enabled
		public ToolStripMenuItem[] MenusRequireAdmin;

		public ToolStripMenuItem[] MenusRequireLicenseBasic;
		public ToolStripMenuItem[] MenusRequireLicenseFa;
		public ToolStripMenuItem[] MenusRequireLicenseEtds;
		public ToolStripMenuItem[] MenusRequireLicenseEtdsPart;
		public ToolStripMenuItem[] MenusRequireLicenseBillg;
		public ToolStripMenuItem[] MenusRequireLicenseSrvTx;

		public ToolStripMenuItem[] MultiClyMenus;

		//!menus that have not been developed, etc
		public ToolStripMenuItem[] MenusNotCompleted;

		//!menu label for login menu
		public ToolStripMenuItem LoginMenuItem;

		//!label the displays who we are logged in as
		public ToolStripStatusLabel UserStatus;
		//!label the displays the file we are currently at
		public ToolStripStatusLabel FileStatus;
		//!label the gets used for general purpose by the system when doing long processes, busy status
		//! sort of thing.
		public ToolStripStatusLabel GenStatus;

		//!the mdi parent form
		public Form MdiParent;
		//!the spash screen panel
		public Panel SplashScreen;

		public MdiGuiManagerData( Form pMdiForm )
		{
			MdiParent = pMdiForm;
			SplashScreen = null;

			// Arrays start empty, not null, so the manager's foreach loops run with no menus
			// assigned.
			MenusRequireLogin = new ToolStripMenuItem[0];
			MenusRequireClient = new ToolStripMenuItem[0];
			MenusRequireAdmin = new ToolStripMenuItem[0];

			MenusRequireLicenseBasic = new ToolStripMenuItem[0];
			MenusRequireLicenseFa = new ToolStripMenuItem[0];
			MenusRequireLicenseEtds = new ToolStripMenuItem[0];
			MenusRequireLicenseEtdsPart = new ToolStripMenuItem[0];
			MenusRequireLicenseBillg = new ToolStripMenuItem[0];
			MenusRequireLicenseSrvTx = new ToolStripMenuItem[0];
			
			MultiClyMenus = new ToolStripMenuItem[0];
			MenusNotCompleted = new ToolStripMenuItem[0];

			// Status labels and the login item start null. SetLoginMenuItemText and SetClientMenus
			// check for that.
			UserStatus = FileStatus = GenStatus = null;
		
			LoginMenuItem = null;
		}
	}
}
