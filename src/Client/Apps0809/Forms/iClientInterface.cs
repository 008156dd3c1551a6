using System;
using System.IO;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Reports;
using BrileNex.Billg0809.Forms;
using BrileNex.Billg0809.Reports;
using BrileNex.Fa0809.Forms;
using BrileNex.Fa0809.Reports;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Reports;

namespace BrileNex.Apps0809.Forms
{
	/// <summary>
	/// The services the client shell (<see cref="MdiManager"/>) gives every form and report:
	/// the module handlers, the report managers, the server connection, window management and
	/// error display.
	/// </summary>
	internal interface iClientInterface
	{
		#region Module Handlers
		//!the manager object that handles login and the session state.
		iGuiAccessMgmt AccessMgmt { get; }
		iGuiITax ITax { get; }
		iGuiBylg Bylg { get; }
		iGuiFa Fa { get; }
		iGuiTds Tds { get; }
		#endregion Module Handlers

		#region Report Managers
		iClientReportManager RepManager { get; }
		iBylgReportManager BylgRepManager { get; }
		iFaReportManager FaRepManager { get; }
		iTdsReportManager TdsRepManager { get; }
		#endregion Report Managers

		#region Connection And Session
		//!the object that encapsulates all connectivity with the remote server.
		iSrvConnectivity Connection { get; }
		ClientProps Props { get; set; }
		void Login();
		void Logout();
		void LoginFailure();
		ePermission Permit( eAccessMngmnt acm );
		IMigrationJob GetMigrationService();
		#endregion Connection And Session

		#region Window Management
		void LoadAForm( Form pForm );
		bool CloseForms();
		void DisplayException( Exception exc );
		ExceptionInfo HandleException( Exception pExc );
		#endregion Window Management

		#region Files Saved With The Server
		void SaveFileWithServer( string pFilename, string pLocalFilePath, bool pOverwrite );
		void SaveXmlFileWithServer( string pFilename, string pLocalFilePath, bool pOverwrite );
		void SaveTdsTxtFileWithServer( int pFormNo, string pFilename, FileInfo pLocalFile, bool pOverwrite );
		void SaveTdsTxtFileWithServer( string pFilename, eModules pModu, string pLocalFilePath, bool pOverwrite );
		FileInfo GetFileFromServer( string filename );
		FileInfo GetTdsFileFromServer( int pForm, string pFilename );
		ServerFileInfo[] GetFilesSavedWithServer();
		ServerFileInfo[] GetTdsFilesSavedWithServer( int pTdsModule );
		void DeleteOpFileFromServer( string sFileNm );
		#endregion Files Saved With The Server
	}
}
