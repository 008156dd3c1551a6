/*
 * Exposes one remotable server object through which clients reach income-tax, billing, accounting
 * and TDS data, user sessions, backups and stored files. The object holds five service objects
 * built from the shared Server.Instance persistence and license, and most public methods forward
 * straight to one of them. File-transfer methods read and write whole byte arrays under fixed
 * server folders, and every client-supplied name is first resolved by PathInFolder. Whole-client
 * backup gathers every data section of one customer into a SingleFileInfo and serializes it.
 * Restore deserializes that object, remaps the ids the database assigns anew, and saves each
 * section under the target customer.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Collections.Generic;
using System.Xml.Serialization;
using log4net;
using System.Configuration.Install;
using System.ServiceProcess;

using tattva2.sql;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Services;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Services;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Services;
using BrileNex.eTds0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Services;

namespace BrileNex.Apps0809.EnterpriseService
{
	/// <summary>
	/// Remoting endpoint that implements all the service interfaces at once. Calls arrive through a
	/// proxy because it derives from MarshalByRefObject, so its lifetime is governed by the lease
	/// set up in InitializeLifetimeService.
	/// </summary>
	internal class RemoteServer : MarshalByRefObject, iService, iSrvAccessMgmt, iSrvITax, iSrvcBylg, iSrvcFa, iSrvcTds
	{
		/// <summary>
		/// Logger named after this class's full type name; debug lines trace backup and restore
		/// progress.
		/// </summary>
		private ILog sLogger = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType.FullName );

		/// <summary>
		/// User and session service; its SessionManager is shared with mITax, and Restore uses it
		/// to end other sessions.
		/// </summary>
		private DbSrvAccessMgmt mUserMgmtService = null;
		/// <summary>
		/// Income-tax data service; it carries most of the forwarding calls and also supplies
		/// groups, clients and the generic call helpers used by the migration methods.
		/// </summary>
		private SrvITaxDb mITax = null;
		/// <summary>
		/// Billing service that the Byl region forwards to; migration also receives it.
		/// </summary>
		private SrvcBylgDb mBylg = null;
		/// <summary>
		/// Accounting service for groups, accounts, transactions and depreciation; FileBackup and
		/// FileRestore use it for the per-year accounting sections.
		/// </summary>
		private SrvcFaDb mFa = null;
		/// <summary>
		/// TDS service for deductors, deductees, challans and entries; backup and restore call it
		/// without an executor argument.
		/// </summary>
		private SrvcTdsDb mTds = null;

		/// <summary>
		/// Builds every service over the same Server.Instance.Persistence so they all work on one
		/// database.
		/// </summary>
		public RemoteServer()
		{
			// Must be created before mITax, because the next statement reads its SessionManager.
			mUserMgmtService = new DbSrvAccessMgmt( Server.Instance.Persistence,
													Server.Instance.License );

			mITax = new SrvITaxDb( Server.Instance.Persistence,
									mUserMgmtService.SessionManager );

			mBylg = new SrvcBylgDb( Server.Instance.Persistence );
			mFa = new SrvcFaDb( Server.Instance.Persistence );
			mTds = new SrvcTdsDb( Server.Instance.Persistence );
		}

		/// <summary>
		/// Sets how long the remoting infrastructure keeps this object alive between calls. Lease
		/// times can only be changed while the lease is still in its Initial state, hence the check
		/// below.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			ILease lease = (ILease) base.InitializeLifetimeService();

			if( lease.CurrentState == LeaseState.Initial )
			{
				// A licensed server gets a zero initial lease time, which in .NET Remoting means
				// the lease never expires and the object lives as long as the host process.
				if( Server.Instance.License.Licensed )
				{
					lease.InitialLeaseTime = TimeSpan.Zero;
				}
				else
				{
					// Without a license the object lives 75 minutes at first, and each incoming
					// call extends the remaining time to at least 30 minutes. If the client stays
					// idle past that, the object is released and later calls through the old proxy
					// fail.
					lease.InitialLeaseTime = TimeSpan.FromMinutes( 75 );
					lease.RenewOnCallTime = TimeSpan.FromMinutes( 30 );
				}
			}

			return lease;
		}

		//------------------------------------------------------------------

		#region Enterprise & File Transfer

		public void RegisterEnterpriseClient( string pVersion )
		{
			string lVer = UtilsApp.AssemblyVersion;
			if( !lVer.Equals( pVersion ) )
			{
				sLogger.Error( "Server Version [" + lVer + "] did not match with Client [" + pVersion + "]" );
				throw new VersionMismatchException( pVersion );
			}
		}

		/// <summary>
		/// Returns the whole content of a file in the reports folder. The name is checked by
		/// PathInFolder, so one that resolves outside that folder raises RemoteServerException
		/// before any disk access.
		/// </summary>
		public byte[] GetFileFromServer( string pServerFilename ) 
		{
			string lFullName = PathInFolder( ConstantsPath.PathReports, pServerFilename );
			FileInfo lFile = new FileInfo( lFullName );
			byte[] lData = GetFile( lFile );
			return lData;
		}

		/// <summary>
		/// The folder is PathTds plus a per-form subfolder named by TdsFormNo.GetItVal(pForm), and
		/// the file name must resolve inside that subfolder.
		/// </summary>
		public byte[] GetTdsFileFromServer( int pForm, string pFilename )
		{
			FileInfo lFile = new FileInfo( PathInFolder( ConstantsPath.PathTds + Path.DirectorySeparatorChar + TdsFormNo.GetItVal( pForm ), pFilename ) );
			byte[] lData = GetFile( lFile );
			return lData;
		}

		private byte[] GetFile( string pFileFullName )
		{
			return GetFile( new FileInfo( pFileFullName ) );
		}

		/// <summary>
		/// Joins base folder and file name, normalizes both with Path.GetFullPath, and accepts the
		/// result only if it still starts with the base folder and is longer than it. Example: base
		/// "reports" and name "..\x.txt" resolve to a sibling of the reports folder, fail the
		/// prefix test and throw. An empty name resolves to the base itself, fails the length test
		/// and also throws.
		/// </summary>
		private static string PathInFolder( string pBaseDir, string pFilename )
		{
			// The trailing separator makes the prefix test compare whole folder names, so a
			// sibling folder such as "reports2" does not pass as being inside "reports".
			string lBase = Path.GetFullPath( pBaseDir + Path.DirectorySeparatorChar );
			string lFull = Path.GetFullPath( pBaseDir + Path.DirectorySeparatorChar + pFilename );
			// The comparison ignores case, matching file systems where path case does not matter.
			if( !lFull.StartsWith( lBase, StringComparison.OrdinalIgnoreCase ) || lFull.Length == lBase.Length )
				throw new RemoteServerException( "Invalid File Name : " + pFilename, null );
			return lFull;
		}

		/// <summary>
		/// Allocates a buffer of the file's current length and fills it with one Read call. Any
		/// failure, including a missing file detected when Length is read, is wrapped in
		/// RemoteServerException with the original exception as its inner exception.
		/// </summary>
		private byte[] GetFile( FileInfo lFile )
		{
			byte[] lData = new byte[0];
			FileStream lInput = null;
			try
			{
				lData = new byte[lFile.Length];
				lInput = new FileStream( lFile.FullName, FileMode.Open, FileAccess.Read );
				lInput.Read( lData, 0, lData.Length );
			}
			catch( Exception ioe )
			{
				throw new RemoteServerException( "Exception reading File", ioe );
			}
			finally
			{
				// Close failures are swallowed so that they cannot replace the result or an
				// exception already in flight.
				if( lInput != null )
				{
					try
					{
						lInput.Close();
					}
					catch { /* ignore */ }
				}
			}

			return lData;
		}

		/// <summary>
		/// Writes the bytes to a file in the reports folder. With pOverwrite false,
		/// FileMode.CreateNew throws IOException when the file exists, and that surfaces as
		/// "Exception Saving File". The RemoteServerException from PathInFolder is not an
		/// IOException, so it passes through the catch unchanged.
		/// </summary>
		public void SaveFileWithServer( string pFilename, byte[] pFileData, bool pOverwrite )
		{
			FileStream lFileStream = null;

			try
			{
				FileMode lMode = pOverwrite ? FileMode.Create : FileMode.CreateNew;
				string lFilename = 
					PathInFolder( ConstantsPath.PathReports, pFilename );
				lFileStream = new FileStream( lFilename, lMode );

				lFileStream.Write( pFileData, 0, pFileData.Length );
			}
			catch( IOException ioe )
			{
				throw new RemoteServerException( "Exception Saving File", ioe );
			}
			finally
			{
				if( lFileStream != null )
				{
					try
					{
						lFileStream.Flush();
						lFileStream.Close();
					}
					catch { /* ignore */ }
				}
			}
		}

		/// <summary>
		/// Unlike SaveFileWithServer, an existing target with pOverwrite false is reported up front
		/// with the "Srv.File.Exists" message key. CreateNew still fails with IOException if the
		/// file appears between that check and the open.
		/// </summary>
		public void SaveXmlFileWithServer( string pFilename, byte[] pFileData, bool pOverwrite )
		{
			FileStream lFileStream = null;
			string lPath = PathInFolder( ConstantsPath.PathXml, pFilename );

			if( !pOverwrite && File.Exists( lPath ) )
				throw new RemoteServerException( "Srv.File.Exists", null );

			try
			{
				FileMode lMode = pOverwrite ? FileMode.Create : FileMode.CreateNew;
				lFileStream = new FileStream( lPath, lMode );

				lFileStream.Write( pFileData, 0, pFileData.Length );
			}
			catch( IOException ioe )
			{
				throw new RemoteServerException( "Exception Saving File", ioe );
			}
			finally
			{
				if( lFileStream != null )
				{
					try
					{
						lFileStream.Flush();
						lFileStream.Close();
					}
					catch { /* ignore */ }
				}
			}
		}

		/// <summary>
		/// Picks the TDS text folder from the module: both Tds_Form2627 variants go to the 27EQ
		/// folder, Tds_Form24 goes to 24Q, and every other module falls back to 26Q. The existence
		/// check, the write and the error wrapping then follow SaveXmlFileWithServer, and write
		/// failures are also logged.
		/// </summary>
		public void SaveTdsTxtFileWithServer( string pFilename, eModules pModu, byte[] pFileData,
																bool pOverwrite )
		{
			string lDir = ConstantsPath.PathTds26Q;
			if( pModu == eModules.Tds_Form2627 || pModu == eModules.Tds_Form2627should )
				lDir = ConstantsPath.PathTds27EQ;
			else if( pModu == eModules.Tds_Form24 )
				lDir = ConstantsPath.PathTds24Q;

			string lPath = PathInFolder( lDir, pFilename );

			FileStream lFileStream = null;

			if( !pOverwrite && File.Exists( lPath ) )
				throw new RemoteServerException( "Srv.File.Exists", null );

			try
			{
				FileMode lMode = pOverwrite ? FileMode.Create : FileMode.CreateNew;

				lFileStream = new FileStream( lPath, lMode, FileAccess.Write );

				lFileStream.Write( pFileData, 0, pFileData.Length );
			}
			catch( IOException ioe )
			{
				sLogger.Error( "Error Saving File: ", ioe );
				throw new RemoteServerException( "Exception Saving File", ioe );
			}
			finally
			{
				if( lFileStream != null )
				{
					try
					{
						lFileStream.Flush();
						lFileStream.Close();
					}
					catch { /* ignore */ }
				}
			}
		}

		/// <summary>
		/// Same save as the module-based overload, but the folder is the per-form subfolder under
		/// PathTds, as in GetTdsFileFromServer, so files saved here are read back by that method
		/// with the same form number.
		/// </summary>
		public void SaveTdsTxtFileWithServer( int pFormNo, string pFilename, byte[] pFileData,
																bool pOverwrite )
		{

			FileInfo lFile = new FileInfo( PathInFolder( ConstantsPath.PathTds + Path.DirectorySeparatorChar + TdsFormNo.GetItVal( pFormNo ), pFilename ) );
			FileStream lFileStream = null;

			if( !pOverwrite && File.Exists( lFile.FullName ) )
				throw new RemoteServerException( "Srv.File.Exists", null );

			try
			{
				FileMode lMode = pOverwrite ? FileMode.Create : FileMode.CreateNew;

				lFileStream = new FileStream( lFile.FullName, lMode, FileAccess.Write );

				lFileStream.Write( pFileData, 0, pFileData.Length );
				lFileStream.Flush();
			}
			catch( IOException ioe )
			{
				sLogger.Error( "Error Saving File: ", ioe );
				throw new RemoteServerException( "Exception Saving File", ioe );
			}
			finally
			{
				if( lFileStream != null )
				{
					try
					{
						lFileStream.Flush();
						lFileStream.Close();
					}
					catch { /* ignore */ }
				}
			}
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes a file from the reports folder named by pInfo.Member. A file that does not exist
		/// is not an error; any failure while deleting is wrapped with the file name in the
		/// message.
		/// </summary>
		public void DeleteFileFromServer( ReqSsnObj<string> pInfo )
		{
			FileInfo lFile = new FileInfo( PathInFolder( ConstantsPath.PathReports, pInfo.Member ) );

			try
			{
				if( lFile.Exists )
					lFile.Delete();
			}
			catch( Exception e )
			{
				throw new RemoteServerException( "Could not Delete Output File : " + pInfo.Member, e );
			}			
		}

		#endregion

		#region Query & Backup

		/// <summary>
		/// Wraps the protected Query overload in an execution object bound to the shared
		/// persistence. Execute runs it with an executor, and its result is read back from
		/// ReturnValue.
		/// </summary>
		public DataTable Query( ReqSsnObj<string> pReqSsnObj )
		{
			ReturnExecutionParam<DataTable, ReqSsnObj<string>> lExecution = new ReturnExecutionParam<DataTable, ReqSsnObj<string>>(
				pReqSsnObj,
				new ReturnExeDlgParam<DataTable, ReqSsnObj<string>>( Query ),
				Server.Instance.Persistence );
			lExecution.Execute();

			return lExecution.ReturnValue;
		}

		/// <summary>
		/// Hands the text in pParam.Member to the executor's row manager and returns the selected
		/// columns as a DataTable.
		/// </summary>
		protected DataTable Query( iExecutor exe, ReqSsnObj<string> pParam )
		{
			return exe.RowMgr.SelectColumns( pParam.Member );
		}

		/// <summary>
		/// Server.Instance.Backup produces a backup file for the given options; its whole content
		/// is returned as bytes through GetFile.
		/// </summary>
		public Byte[] Backup( BackupOptions pOptions )
		{
			return GetFile( Server.Instance.Backup( pOptions ) );
		}

		/// <summary>
		/// Other users' sessions are ended before the database is replaced, so only the admin
		/// remains connected while the restore runs.
		/// </summary>
		public void Restore( RestoreOptions pOptions, Byte[] pFileBytes )
		{
			mUserMgmtService.KillAllSessionsExceptAdmin();
			Server.Instance.Restore( pFileBytes, pOptions );
		}

		/// <summary>
		/// Public entry for a single-customer backup. It packs the session key and customer id into
		/// a ReqSsnKey and runs the executor overload through an execution object.
		/// </summary>
		public byte[] FileBackup( long pSessionKey, long pCustId )
		{
			ReqSsnKey info = new ReqSsnKey( pSessionKey );
			info.CustId = pCustId;

			ReturnExecutionParam<byte[], ReqSsnKey> lExecution = new ReturnExecutionParam<byte[], ReqSsnKey>(
				info,
				new ReturnExeDlgParam<byte[], ReqSsnKey>( FileBackup ),
				Server.Instance.Persistence );
			lExecution.Execute();

			return lExecution.ReturnValue;
		}

		/// <summary>
		/// Collects every data section of one customer into a SingleFileInfo, then serializes it to
		/// bytes with BinarySerializer. Each section is read by filling a request object with the
		/// customer id and passing it to the service that owns it. FileRestore reads the same
		/// fields back by name, so a section added here must also be restored there.
		/// </summary>
		public byte[] FileBackup( iExecutor exe, ReqSsnKey pInfo )
		{
			SingleFileInfo lInfo = new SingleFileInfo();

			long lCustId = pInfo.CustId;
			lInfo.Client = mITax.ClientRetrieve( exe, lCustId );

			// The group and categories are fetched by the client's Grp_Id and ClyCatgry. The group
			// is stored whole so that restore can match it again by Grp_Code.
			ResGrp_Categ resGrCat = mITax.GrpCategRetrieve( new ReqGroup( lInfo.Client.Grp_Id, lInfo.Client.ClyCatgry ) );
			lInfo.ClyM_Grp = resGrCat.Group;
			lInfo.ClyM_Categ = resGrCat.Categs;

			GiClyInfo giClyInfo = new GiClyInfo();
			giClyInfo.CustId = lCustId;
			lInfo.ClyGiInfo = mITax.GenInfoRetrieve( exe, giClyInfo );

			SalaryInfo salInfo = new SalaryInfo();
			salInfo.CustId = lCustId;
			lInfo.Salary = mITax.SalaryRetrieve( exe, salInfo );

			// Sections built with 1 and with 2 are stored in separate fields, such as HpS and HpO
			// here, or the Cur and Nxt pairs below. Restore rebuilds empty ones with the same
			// number.
			HpInfo hpInfo = new HpInfo( 1 );
			hpInfo.CustId = lCustId;
			lInfo.HpS = mITax.HpSop_Retrieve( exe, hpInfo );

			hpInfo = new HpInfo( 2 );
			hpInfo.CustId = lCustId;
			lInfo.HpO = mITax.HpOhp_Retrieve( exe, hpInfo );

			BpInfo bpInfo = new BpInfo();
			bpInfo.CustId = lCustId;
			lInfo.Bp = mITax.BpRetrieve( exe, bpInfo );

			SpecInfo spcInfo = new SpecInfo( 1 );
			spcInfo.CustId = lCustId;
			lInfo.SpecI_Cur = mITax.SpecIncmRetrieve( exe, spcInfo );

			spcInfo = new SpecInfo( 2 );
			spcInfo.CustId = lCustId;
			lInfo.SpecI_Nxt = mITax.SpecIncmRetrieve( exe, spcInfo );

			PtnrBInfo pbInfo = new PtnrBInfo();
			pbInfo.CustId = lCustId;
			lInfo.PntrBenf = mITax.PtnrBRetrieve( exe, pbInfo );

			SpfInfo spfInfo = new SpfInfo( eModules.Pre_Spf.ToString() );
			spfInfo.CustId = lCustId;
			lInfo.Spf = mITax.SpfRetrieve( exe, spfInfo );

			PiInfo piInfo = new PiInfo();
			piInfo.CustId = lCustId;
			lInfo.PrsmIncm = mITax.PiRetrieve( exe, piInfo );

			CgInfo cgi = new CgInfo( 1 );
			cgi.CustId = lCustId;
			lInfo.CgCur = mITax.CgRetrieve( exe, cgi );

			cgi = new CgInfo( 2 );
			cgi.CustId = lCustId;
			lInfo.CgNxt = mITax.CgRetrieve( exe, cgi );

			CgDiInfo cgdi = new CgDiInfo();
			cgdi.CustId = lCustId;
			lInfo.CgDi = mITax.CgDiRetrieve( exe, cgdi );

			IfosInfo ifi = new IfosInfo();
			ifi.CustId = lCustId;
			lInfo.Ifos = mITax.IfosRetrieve( exe, ifi );
			sLogger.Debug( "ifos-mn:" + lInfo.Ifos.IfosMn.Length + ", ded:" + lInfo.Ifos.IfosDed.Length );

			D6aInfo d6aInfo = new D6aInfo();
			d6aInfo.CustId = lCustId;
			lInfo.Duc6a = mITax.D6aRetrieve( exe, d6aInfo );

			XmptIncmInfo amptInc = new XmptIncmInfo();
			amptInc.CustId = lCustId;
			lInfo.Xi = mITax.XmptIncmRetrieve( exe, amptInc );

			Xmpt11Info amptInc11 = new Xmpt11Info();
			amptInc11.CustId = lCustId;
			lInfo.Xi11 = mITax.Xmpt11Retrieve( exe, amptInc11 );

			AgrAopInfo aaoInfo = new AgrAopInfo();
			aaoInfo.CustId = lCustId;
			lInfo.AgriAop = mITax.AgrAopRetrieve( exe, aaoInfo );

			MinorInfo mnrInfo = new MinorInfo();
			mnrInfo.CustId = lCustId;
			lInfo.Minor = mITax.MinorRetrieve( exe, mnrInfo );

			AstPdInfo astInfo = new AstPdInfo();
			astInfo.CustId = lCustId;
			lInfo.Ast_Tax = mITax.AstPdRetrieve( exe, astInfo );

			// TaxModu and, below, Chlln_Module, TxPdModul and Chln_Module are fixed selectors for
			// these requests. Restore sets the same values again on the objects it saves.
			TdsSalInfo tdsSalInfo = new TdsSalInfo();
			tdsSalInfo.CustId = lCustId;
			tdsSalInfo.TaxModu = 6;
			lInfo.Tds_Salary = mITax.TdsSal_Retrieve( exe, tdsSalInfo );

			// Two challan sets are kept for each client, module 2 here and module 3 for FbtChlln
			// further down.
			ChllnInfo chlnInfo = new ChllnInfo();
			chlnInfo.CustId = lCustId;
			chlnInfo.Chlln_Module = 2;
			lInfo.Chlln = mITax.ChllnRetrieve( exe, chlnInfo );

			DocsInfo docsInfo = new DocsInfo();
			docsInfo.CustId = lCustId;
			lInfo.DocsList = mITax.DocsRetrieve( exe, docsInfo );

			AdvTxCalInfo advCalInfo = new AdvTxCalInfo();
			advCalInfo.CustId = lCustId;
			lInfo.AdvCal = mITax.AdvTxCalRetrieve( exe, advCalInfo );

			UalInfo ualInfo = new UalInfo();
			ualInfo.CustId = lCustId;
			lInfo.UnAbsLoss = mITax.UnaLossRetrieve( exe, ualInfo );


			lInfo.FnlVals = mITax.FnlValsRetrieve( exe, lCustId );

			ItFaInfo llItFaInfo = new ItFaInfo( 1 );
			llItFaInfo.CustId = lCustId;
			lInfo.ItFaCurr = mITax.ItFaRetrieve( exe, llItFaInfo );

			llItFaInfo = new ItFaInfo( 2 );
			llItFaInfo.CustId = lCustId;
			lInfo.ItFaNext = mITax.ItFaRetrieve( exe, llItFaInfo );

			InOutInfo llInOutInfo = new InOutInfo();
            llInOutInfo.CustId = lCustId;
			lInfo.InwOutw = mITax.InOutRetrieve( exe, llInOutInfo );

			FbtInfo fbtInfo = new FbtInfo( 1 );
			fbtInfo.CustId = lCustId;
			lInfo.FbtCur = mITax.FbtRetrieve( exe, fbtInfo );

			fbtInfo = new FbtInfo( 2 );
			fbtInfo.CustId = lCustId;
			lInfo.FbtNxt = mITax.FbtRetrieve( exe, fbtInfo );

			chlnInfo = new ChllnInfo();
			chlnInfo.CustId = lCustId;
			chlnInfo.Chlln_Module = 3;
			lInfo.FbtChlln = mITax.ChllnRetrieve( exe, chlnInfo );

			DstrbtProfInfo dpInfo = new DstrbtProfInfo();
			dpInfo.CustId = lCustId;
			dpInfo.TxPdModul = 5;
			lInfo.CoDpInfo = mITax.CoDstrbtdProfRetrieve( exe, dpInfo );

			STaxMstInfo stmInfo = new STaxMstInfo();
			stmInfo.CustId = lCustId;
			lInfo.STaxMst = mITax.STaxMstRetrieve( exe, stmInfo );

			STaxChllnInfo stcInfo = new STaxChllnInfo();
			stcInfo.CustId = lCustId;
			lInfo.STaxChln = mITax.STaxChllnRetrieve( exe, stcInfo );

			SrvcTaxRetInfo strInfo = new SrvcTaxRetInfo();
			strInfo.CustId = lCustId;
			lInfo.STaxRet = mITax.SrvcTaxRetRetrieve( exe, strInfo );

			FaMiscInfo lFaMiscInfo = new FaMiscInfo( 1 );
			lFaMiscInfo.CustId = lCustId;
			lInfo.FaClyMiscCur = mFa.FaMiscRetrieve( exe, lFaMiscInfo );

			lFaMiscInfo = new FaMiscInfo( 2 );
			lFaMiscInfo.CustId = lCustId;
			lInfo.FaClyMiscNxt = mFa.FaMiscRetrieve( exe, lFaMiscInfo );

			FaClyGrpInfo lFaClyGrpInfo = new FaClyGrpInfo( 1 );
			lFaClyGrpInfo.CustId = lCustId;
			lInfo.FaClyGrpCur = mFa.FaClyGrpRetrieve( exe, lFaClyGrpInfo );

			lFaClyGrpInfo = new FaClyGrpInfo( 2 );
			lFaClyGrpInfo.CustId = lCustId;
			lInfo.FaClyGrpNxt = mFa.FaClyGrpRetrieve( exe, lFaClyGrpInfo );

			FaClyAccInfo lFaClyAccInfo = new FaClyAccInfo( 1 );
			lFaClyAccInfo.CustId = lCustId;
			lInfo.FaClyAccCur = mFa.FaClyAccRetrieve( exe, lFaClyAccInfo );

			lFaClyAccInfo = new FaClyAccInfo( 2 );
			lFaClyAccInfo.CustId = lCustId;
			lInfo.FaClyAccNxt = mFa.FaClyAccRetrieve( exe, lFaClyAccInfo );

			TranInfo lTrnInfo = new TranInfo( 1 );
			lTrnInfo.CustId = lCustId;
			lInfo.FaClyTranCur = mFa.FaTranRetrieve( exe, lTrnInfo );

			lTrnInfo = new TranInfo( 2 );
			lTrnInfo.CustId = lCustId;
			lInfo.FaClyTranNxt = mFa.FaTranRetrieve( exe, lTrnInfo );

			// The TDS sections go through mTds without the executor that the income-tax and
			// accounting calls receive.
			Tds_MstDdctrInfo lMaster = new Tds_MstDdctrInfo();
			lMaster.CustId = lCustId;
			lInfo.TdsMDdctrInfo = mTds.TdsMstDdctrRetrieve( lMaster );

			Tds_MstDdcteesInfo lDdctees = new Tds_MstDdcteesInfo();
			lDdctees.CustId = lCustId;
			// BothSalTds is set before the retrieve, and the returned deductee array is kept
			// inside the same request object that is stored in the backup.
			lDdctees.BothSalTds = true;
			lDdctees.MstDedcteeAll = mTds.TdsMstDdcteesRetrieve( lDdctees );
			lInfo.TdsMDdcteesInfo = lDdctees;

			Tds_ChllnInfo tdsChlln = new Tds_ChllnInfo();
			tdsChlln.CustId = lCustId;
			tdsChlln.Chln_Module = 0;
			lInfo.TdsChln_Info = mTds.TdsChllnsRetrieve( tdsChlln );
			sLogger.Debug( "== tdsChlln Rtrvd :" + lInfo.TdsChln_Info.TdsChlnsAll4Modu.Length );

			Tds_DataNtryInfo lTdsEntry = new Tds_DataNtryInfo();
			lTdsEntry.CustId = lCustId;
			lInfo.TdsDe_Info = mTds.TdsDataNtryRetrieve( lTdsEntry );
			sLogger.Debug( "== tdsNtry Rtrvd :" + lInfo.TdsDe_Info.TdsNtrys.Length );

			Tds_DataIntInfo lTds_Int = new Tds_DataIntInfo();
			lTds_Int.CustId = lCustId;
			lInfo.TdsInt_Info = mTds.TdsIntNtryRetrieve( lTds_Int );
			sLogger.Debug( "== tds-Int Rtrvd :" + lInfo.TdsInt_Info.Tds_IntNtrys.Length );

			Tds_Data_SalInfo tdsSal = new Tds_Data_SalInfo();
			tdsSal.CustId = lCustId;
			lInfo.TdsSal_Info = mTds.TdsSalNtryRawRetrieve( tdsSal );
			sLogger.Debug( "== tds-Sal Rtrvd :" + lInfo.TdsSal_Info.TdsSalNtrys.Length );

			//===============================
			MemoryStream ms = new MemoryStream();
			// The byte stream holds the whole SingleFileInfo graph; FileRestore reads it back with
			// the same serializer type.
			BinarySerializer<SingleFileInfo> lSerializer = new BinarySerializer<SingleFileInfo>();
			lSerializer.Serialize( lInfo, ms );
			byte[] data = ms.ToArray();
			ms.Close();
			return data;
		}

		/// <summary>
		/// Stores the session key in the options so the executor overload can pass it on to group
		/// and client calls. Any failure is logged together with the original exception, but the
		/// caller receives a RemoteServerException carrying only the new customer code and no inner
		/// exception.
		/// </summary>
		public void FileRestore( long pSessionKey, FileRestoreOptions pOptions )
		{
			pOptions.SessionKey = pSessionKey;
			VoidExecutionParam<FileRestoreOptions> lExecution = new VoidExecutionParam<FileRestoreOptions>(
				pOptions,
				new VoidExeDlgParam<FileRestoreOptions>( FileRestore ),
				Server.Instance.Persistence );
			try
			{
				lExecution.Execute();
			}
			catch( Exception e )
			{
				sLogger.Error( ". . . Error in Restoring the File: " + pOptions.NewCustCd, e );
				throw new RemoteServerException( "Error in Restoring File : "+
						pOptions.NewCustCd, null );
			}
		}

		/// <summary>
		/// Rebuilds one customer from a backup produced by FileBackup. Ids the database assigns
		/// differ between installations, so group links are matched by code and accounting and TDS
		/// links are remapped through dictionaries filled while rows are inserted. The client row
		/// is created or updated first because every later section is saved under pOptions.CustId.
		/// </summary>
		public void FileRestore( iExecutor exe, FileRestoreOptions pOptions )
		{
			MemoryStream ms = new MemoryStream( pOptions.Data );
			BinarySerializer<SingleFileInfo> lSerializer = new BinarySerializer<SingleFileInfo>();
			SingleFileInfo lInfo = lSerializer.Deserialize( ms );

			// associating the client with group, having issues with group perspective
			ReqGroup lReqGr = new ReqGroup();
			// The session key decides which groups this user can see, and only those groups can be
			// matched.
			lReqGr.SessionKey =  pOptions.SessionKey;

			ResGroup lResGr = mITax.GroupsRetrieve( lReqGr );

			// Groups are indexed by Grp_Code; when two groups share a code, the later one in the
			// list wins.
			Dictionary<string, Mst_Cly_Group> dictGrp = new Dictionary<string, Mst_Cly_Group>();
			foreach( Mst_Cly_Group mcg in lResGr.Groups )
				dictGrp[ mcg.Grp_Code ] = mcg;

			// -1 is kept when the backup has no group or its code has no local match.
			long lGrp_Id = -1;
			Mst_Cly_Group lGrp = null;
			if( lInfo.ClyM_Grp != null && dictGrp.TryGetValue( lInfo.ClyM_Grp.Grp_Code, out lGrp ) )
				lGrp_Id = lGrp.Grp_Id;

			lInfo.Client.Grp_Id = lGrp_Id; // code was not sent - assiging directly

			// Categories are rebuilt only for group codes that exist locally, with -1 as the
			// category id; codes with no local group are dropped.
			List<Mst_Cly_Category> lCategs = new List<Mst_Cly_Category>();
			foreach( Mst_Cly_Group mcg in lInfo.ClyM_Categ )
			{
				lGrp = null;
				if( dictGrp.TryGetValue( mcg.Grp_Code, out lGrp )  )
					lCategs.Add( new Mst_Cly_Category( -1, lGrp.Grp_Id ) );
			}
			lInfo.Client.ClyCatgry = lCategs.ToArray();

			if (pOptions.Overwrite == false)  // Overwrite
			{
				// A -1 id makes ClientSave insert a new client. The new id it returns is stored in
				// pOptions.CustId and used by every save that follows.
				lInfo.Client.Cust_Id = -1L;
				lInfo.Client.Cust_Cd = pOptions.NewCustCd;
				pOptions.CustId = mITax.ClientSave( exe, new ReqSsnObj<Mst_Cly_Off>(
						pOptions.SessionKey, lInfo.Client ) );
			}
			else
			{
				// Overwriting keeps the id given by the caller but still applies NewCustCd to the
				// client row.
				lInfo.Client.Cust_Id = pOptions.CustId;
				lInfo.Client.Cust_Cd = pOptions.NewCustCd;
				if( pOptions.CopyData )	// the file's rows are replaced whole: the old ones go with its old client row
				{
					// The existing client is read, deleted and then saved again from the backup,
					// so rows left from before are not mixed with the restored ones.
					mITax.ClientDelete( exe, new ReqSsnObj<Mst_Cly_Off>( pOptions.SessionKey, mITax.ClientRetrieve( exe, pOptions.CustId ) ) );
					mITax.ClientSave( exe, new ReqSsnObj<Mst_Cly_Off>( pOptions.SessionKey, lInfo.Client ) );
				}
				else
					mITax.ClientUpdate( exe, new ReqSsnObj<Mst_Cly_Off>(
							pOptions.SessionKey, lInfo.Client ) );
			}

			// General info is saved even when CopyData is false; everything else from here on is
			// restored only with CopyData.
			if( lInfo.ClyGiInfo == null )
				lInfo.ClyGiInfo = new GiClyInfo();
			lInfo.ClyGiInfo.SetCustId( pOptions.CustId );
			mITax.GenInfoSave( exe, lInfo.ClyGiInfo );

			if( pOptions.CopyData )
			{
				// Each section follows the same steps: a missing section becomes an empty object,
				// the target customer id is stamped on it and on its rows by its own setter
				// (SetNumbering, SetCustId_Ctr, SetDefaults and so on), and it is saved through
				// the executor.
				if( lInfo.Salary == null )
					lInfo.Salary = new SalaryInfo();
				lInfo.Salary.CustId = pOptions.CustId;
				lInfo.Salary.SetNumbering( pOptions.CustId );
				mITax.SalarySave( exe, lInfo.Salary );

				if( lInfo.HpS == null )
					lInfo.HpS = new HpInfo( 1 );
				lInfo.HpS.CustId = pOptions.CustId;
				lInfo.HpS.SetNumbering( pOptions.CustId );
				mITax.HpSop_Save( exe, lInfo.HpS );

				if( lInfo.HpO == null )
					lInfo.HpO = new HpInfo( 2 );
				lInfo.HpO.CustId = pOptions.CustId;
				lInfo.HpO.SetNumbering( pOptions.CustId );
				mITax.HpOhp_Save( exe, lInfo.HpO );

				if( lInfo.Bp == null )
					lInfo.Bp = new BpInfo();
				lInfo.Bp.CustId = pOptions.CustId;
				lInfo.Bp.SetNumbering( pOptions.CustId );
				mITax.BpSave( exe, lInfo.Bp );

				if( lInfo.SpecI_Cur == null )
					lInfo.SpecI_Cur = new SpecInfo( 1 );
				lInfo.SpecI_Cur.CustId = pOptions.CustId;
				lInfo.SpecI_Cur.SetDefaults( pOptions.CustId );
				mITax.SpecIncmSave( exe, lInfo.SpecI_Cur );

				if( lInfo.SpecI_Nxt == null )
					lInfo.SpecI_Nxt = new SpecInfo( 2 );
				lInfo.SpecI_Nxt.CustId = pOptions.CustId;
				lInfo.SpecI_Nxt.SetDefaults( pOptions.CustId );
				mITax.SpecIncmSave( exe, lInfo.SpecI_Nxt );

				if( lInfo.PntrBenf == null )
					lInfo.PntrBenf = new PtnrBInfo();
				lInfo.PntrBenf.CustId = pOptions.CustId;
				lInfo.PntrBenf.SetCustId_Ctr( pOptions.CustId );
				mITax.PtnrBSave( exe, lInfo.PntrBenf );

				if( lInfo.Spf == null )
					lInfo.Spf = new SpfInfo( eModules.Pre_Spf.ToString() );
				lInfo.Spf.CustId = pOptions.CustId;
				lInfo.Spf.SetCustIdModule( pOptions.CustId );
				mITax.SpfSave( exe, lInfo.Spf );

				if( lInfo.PrsmIncm == null )
					lInfo.PrsmIncm = new PiInfo();
				lInfo.PrsmIncm.CustId = pOptions.CustId;
				lInfo.PrsmIncm.SetCustIdCtr( pOptions.CustId );
				mITax.PiSave( exe, lInfo.PrsmIncm );

				if( lInfo.CgCur == null )
					lInfo.CgCur = new CgInfo( 1 );
				lInfo.CgCur.CustId = pOptions.CustId;
				lInfo.CgCur.SetNumbering( pOptions.CustId );
				mITax.CgSave( exe, lInfo.CgCur );

				if( lInfo.CgNxt == null )
					lInfo.CgNxt = new CgInfo( 2 );
				lInfo.CgNxt.CustId = pOptions.CustId;
				lInfo.CgNxt.SetNumbering( pOptions.CustId );
				mITax.CgSave( exe, lInfo.CgNxt );

				if( lInfo.CgDi == null )
					lInfo.CgDi = new CgDiInfo();
				lInfo.CgDi.CustId = pOptions.CustId;
				lInfo.CgDi.SetCustId_Ctr( pOptions.CustId );
				mITax.CgDiSave( exe, lInfo.CgDi );

				if( lInfo.Ifos == null )
				{
					sLogger.Debug( "lInfo.Ifos is null" );
					lInfo.Ifos = new IfosInfo();
				}
				lInfo.Ifos.CustId = pOptions.CustId;
				lInfo.Ifos.SetCustId_Ctr( pOptions.CustId );
				sLogger.Debug( "ifos:id-" + pOptions.CustId + ", sz:" + lInfo.Ifos.IfosMn.Length );
				mITax.IfosSave( exe, lInfo.Ifos );

				if( lInfo.Duc6a == null )
					lInfo.Duc6a = new D6aInfo();
				lInfo.Duc6a.CustId = pOptions.CustId;
				lInfo.Duc6a.SetCustId_Ctr( pOptions.CustId );
				mITax.D6aSave( exe, lInfo.Duc6a );

				if( lInfo.Xi == null )
					lInfo.Xi = new XmptIncmInfo();
				lInfo.Xi.CustId = pOptions.CustId;
				lInfo.Xi.SetCustIdModule( pOptions.CustId );
				mITax.XmptIncmSave( exe, lInfo.Xi );

				if( lInfo.Xi11 == null )
					lInfo.Xi11 = new Xmpt11Info();
				lInfo.Xi11.CustId = pOptions.CustId;
				lInfo.Xi11.SetCustIdModule( pOptions.CustId );
				mITax.Xmpt11Save( exe, lInfo.Xi11 );

				if( lInfo.AgriAop == null )
					lInfo.AgriAop = new AgrAopInfo();
				lInfo.AgriAop.CustId = pOptions.CustId;
				lInfo.AgriAop.SetCustIdModule( pOptions.CustId );
				mITax.AgrAopSave( exe, lInfo.AgriAop );

				if( lInfo.Minor == null )
					lInfo.Minor = new MinorInfo();
				lInfo.Minor.CustId = pOptions.CustId;
				lInfo.Minor.SetNumbering( pOptions.CustId );
				mITax.MinorSave( exe, lInfo.Minor );

				// Sub-records without data are removed before saving: the section 234 challan part
				// goes when neither its challan date nor its cheque date holds a date, and the
				// prepared-by part goes when Drawn_On is empty.
				if( lInfo.Ast_Tax == null )
					lInfo.Ast_Tax = new AstPdInfo();
				if( !UtilsString.HasDate( lInfo.Ast_Tax.TxSec234_AB.Chln_Dt_Str )
					&& !UtilsString.HasDate( lInfo.Ast_Tax.TxSec234_AB.Chq_Dt_Str ) )
					lInfo.Ast_Tax.TxSec234_AB = null;
				if( !UtilsString.HasContent( lInfo.Ast_Tax.PreprdBy.Drawn_On ) )
					lInfo.Ast_Tax.PreprdBy = null;
				lInfo.Ast_Tax.CustId = pOptions.CustId;
				lInfo.Ast_Tax.SetCustId_Ctr( pOptions.CustId );
				mITax.AstPdSave( exe, lInfo.Ast_Tax );

				if( lInfo.Tds_Salary == null )
					lInfo.Tds_Salary = new TdsSalInfo();
				lInfo.Tds_Salary.CustId = pOptions.CustId;
				lInfo.Tds_Salary.SetCustId_Ctr( pOptions.CustId );
				mITax.TdsSal_Save( exe, lInfo.Tds_Salary );

				if( lInfo.Chlln == null )
					lInfo.Chlln = new ChllnInfo();
				lInfo.Chlln.CustId = pOptions.CustId;
				lInfo.Chlln.SetCustId_Ctr( pOptions.CustId, 2 ); // having 2 because it is pre-chlln
				lInfo.Chlln.Chlln_Module = 2;			// just in case it is not set, but received file
				mITax.ChllnSave( exe, lInfo.Chlln );

				if( lInfo.DocsList == null )
					lInfo.DocsList = new DocsInfo();
				lInfo.DocsList.CustId = pOptions.CustId;
				lInfo.DocsList.SetCustId_Module( pOptions.CustId );
				mITax.DocsSave( exe, lInfo.DocsList );

				if( lInfo.AdvCal == null )
					lInfo.AdvCal = new AdvTxCalInfo();
				lInfo.AdvCal.CustId = pOptions.CustId;
				lInfo.AdvCal.SetDefaults( pOptions.CustId );
				mITax.AdvTxCalSave( exe, lInfo.AdvCal );

				if( lInfo.UnAbsLoss == null )
					lInfo.UnAbsLoss = new UalInfo();
				lInfo.UnAbsLoss.CustId = pOptions.CustId;
				lInfo.UnAbsLoss.SetCustId_AssYr( pOptions.CustId );
				mITax.UnaLossSave( exe, lInfo.UnAbsLoss );

				if( lInfo.CoDpInfo == null )
					lInfo.CoDpInfo = new DstrbtProfInfo();
				lInfo.CoDpInfo.CustId = pOptions.CustId;
				lInfo.CoDpInfo.TxPdModul = 5;	// must be set, received file
				lInfo.CoDpInfo.SetCustId_Ctr( pOptions.CustId );
				mITax.CoDstrbtdProfSave( exe, lInfo.CoDpInfo );


				// Final values are replaced whole: all rows for the customer are deleted, then the
				// backed-up rows are inserted with the new customer id. A null list leaves the
				// customer with no final values.
				mITax.DeleteByCustId<Anx_Fnl_Vals>( exe, pOptions.CustId );

				if( lInfo.FnlVals != null )
				{
					foreach( Anx_Fnl_Vals fv in lInfo.FnlVals )
						fv.Cust_Id = pOptions.CustId;

					exe.RowMgr.Insert<Anx_Fnl_Vals>( lInfo.FnlVals );
				}

				// fbt values
				if( lInfo.ItFaCurr == null )
					lInfo.ItFaCurr = new ItFaInfo( 1 );
				lInfo.ItFaCurr.CustId = pOptions.CustId;
				lInfo.ItFaCurr.SetDefaults( pOptions.CustId );
				mITax.ItFaSave( exe, lInfo.ItFaCurr );

				if( lInfo.ItFaNext == null )
					lInfo.ItFaNext = new ItFaInfo( 2 );
				lInfo.ItFaNext.CustId = pOptions.CustId;
				lInfo.ItFaNext.SetDefaults( pOptions.CustId );
				mITax.ItFaSave( exe, lInfo.ItFaNext );

				if( lInfo.InwOutw == null )
					lInfo.InwOutw = new InOutInfo();
				lInfo.InwOutw.CustId = pOptions.CustId;
				lInfo.InwOutw.SetCustId_Ctr( pOptions.CustId );
				mITax.InOutSave( exe, lInfo.InwOutw );

				if( lInfo.FbtCur == null )
					lInfo.FbtCur = new FbtInfo( 1 );
				lInfo.FbtCur.CustId = pOptions.CustId;
				lInfo.FbtCur.SetDefaults( pOptions.CustId );
				mITax.FbtSave( exe, lInfo.FbtCur );

				if( lInfo.FbtNxt == null )
					lInfo.FbtNxt = new FbtInfo( 2 );
				lInfo.FbtNxt.CustId = pOptions.CustId;
				lInfo.FbtNxt.SetDefaults( pOptions.CustId );
				mITax.FbtSave( exe, lInfo.FbtNxt );

				if( lInfo.FbtChlln == null )
					lInfo.FbtChlln = new ChllnInfo();
				lInfo.FbtChlln.CustId = pOptions.CustId;
				lInfo.FbtChlln.SetCustId_Ctr( pOptions.CustId, 3 );
				lInfo.FbtChlln.Chlln_Module = 3;					// just in case FbtChlln.ustSetModule is not done
				mITax.ChllnSave( exe, lInfo.FbtChlln );


				// Tds service tax values
				if( lInfo.STaxMst == null )
					lInfo.STaxMst = new STaxMstInfo();
				lInfo.STaxMst.CustId = pOptions.CustId;
				lInfo.STaxMst.CompulsoryInsert = true;
				lInfo.STaxMst.SetCustId( pOptions.CustId );
				mITax.STaxMstSave( exe, lInfo.STaxMst );

				if( lInfo.STaxChln == null )
					lInfo.STaxChln = new STaxChllnInfo();
				lInfo.STaxChln.CustId = pOptions.CustId;
				lInfo.STaxChln.SetCustId_Ctr( pOptions.CustId );
				mITax.STaxChllnSave( exe, lInfo.STaxChln );

				if( lInfo.STaxRet == null )
					lInfo.STaxRet = new SrvcTaxRetInfo();
				lInfo.STaxRet.CustId = pOptions.CustId;
				lInfo.STaxRet.SetNumbering( pOptions.CustId );
				mITax.SrvcTaxRetSave( exe, lInfo.STaxRet );

				// Accounting misc rows for each year are restamped, the existing rows matching the
				// info are deleted, and the backed-up rows are inserted.
				if( (lInfo.FaClyMiscCur != null) && (lInfo.FaClyMiscCur.FaClyMisc != null) )
				{
					foreach( Fa_Cly_Misc lMiscEnt in lInfo.FaClyMiscCur.FaClyMisc )
						lMiscEnt.Cust_Id = pOptions.CustId;
					mFa.FaMiscDelete( exe, lInfo.FaClyMiscCur );
					exe.RowMgr.Insert<Fa_Cly_Misc>( lInfo.FaClyMiscCur.FaClyMisc );
				}

				if( (lInfo.FaClyMiscNxt != null) && (lInfo.FaClyMiscNxt.FaClyMisc != null) )
				{

					foreach( Fa_Cly_Misc lMmiscEnt in lInfo.FaClyMiscNxt.FaClyMisc )
						lMmiscEnt.Cust_Id = pOptions.CustId;
					mFa.FaMiscDelete( exe, lInfo.FaClyMiscNxt );
					exe.RowMgr.Insert<Fa_Cly_Misc>( lInfo.FaClyMiscNxt.FaClyMisc );
				}

				// Group-Code-mapping
				Dictionary<long, long> lMapCur = new Dictionary<long, long>();
				// Each group is inserted with id -1 so the database assigns a new id, and the old
				// id is mapped to the new one. Example: group 12 saved as 87 puts 12→87 in
				// lMapCur. These maps must be complete before the accounts below are restored.
				if( (lInfo.FaClyGrpCur != null) && (lInfo.FaClyGrpCur.MstClyGrpMn != null) )
				{
					foreach( Fa_Cly_Group lgrpEnt in lInfo.FaClyGrpCur.MstClyGrpMn )
					{
						long lOrgCd = lgrpEnt.Fa_Grp_Id;
						lgrpEnt.Cust_Id = pOptions.CustId;
						lgrpEnt.Fa_Grp_Id = -1;
						long lNewCd = exe.RowMgr.InsertAutoIncr<Fa_Cly_Group>( lgrpEnt );

						lMapCur[ lOrgCd ] = lNewCd;
					}
				}

				// Group-Code-mapping -> for next-year
				Dictionary<long, long> lMapNex = new Dictionary<long, long>();
				if( (lInfo.FaClyGrpNxt != null) && (lInfo.FaClyGrpNxt.MstClyGrpMn != null) )
				{
					foreach( Fa_Cly_Group lgrpEnt in lInfo.FaClyGrpNxt.MstClyGrpMn )
					{
						long lOrgCd = lgrpEnt.Fa_Grp_Id;
						lgrpEnt.Cust_Id = pOptions.CustId;
						lgrpEnt.Fa_Grp_Id = -1;
						long lNewCd = exe.RowMgr.InsertAutoIncr<Fa_Cly_Group>( lgrpEnt );

						lMapNex[ lOrgCd ] = lNewCd;
					}
				}

				// Account-code-mapping

				Dictionary<long, long> lAccMapCur = new Dictionary<long, long>();
				if( (lInfo.FaClyAccCur != null) && (lInfo.FaClyAccCur.MstClyAccMn != null) )
				{
					foreach( Fa_Cly_Acc laccEnt in lInfo.FaClyAccCur.MstClyAccMn )
					{
						long lOrgCd = laccEnt.Acc_Code;
						// The account's group is translated through the current-year map; a group
						// id missing from the map throws KeyNotFoundException and the whole
						// restore fails.
						laccEnt.Fa_Grp_Id = lMapCur[ laccEnt.Fa_Grp_Id ];
						laccEnt.Cust_Id = pOptions.CustId;
						laccEnt.Acc_Code = -1; // emulating as next-value as SQLCE does not support;

						// The insert returns the new id, which then becomes both Acc_Code and
						// Smry_Code through a second update. Example: account 305 inserted as 1021
						// ends with Acc_Code and Smry_Code 1021, and 305→1021 goes into
						// lAccMapCur.
						long lNewCd = exe.RowMgr.InsertAutoIncr<Fa_Cly_Acc>( laccEnt );
						laccEnt.Acc_Code = lNewCd; laccEnt.Smry_Code = lNewCd;
						exe.RowMgr.Update<Fa_Cly_Acc>( laccEnt );
						lAccMapCur[ lOrgCd ] = lNewCd;
						sLogger.Debug( ",curr," + lOrgCd + "," + lNewCd );
					}
				}

				// Account-code-mapping -> for next-year
				Dictionary<long, long> lAccMapNext = new Dictionary<long, long>();
				if( (lInfo.FaClyAccNxt != null) && (lInfo.FaClyAccNxt.MstClyAccMn != null) )
				{
					sLogger.Debug( "next year acc count: " + lInfo.FaClyAccNxt.MstClyAccMn.Length );
					foreach( Fa_Cly_Acc laccEnt in lInfo.FaClyAccNxt.MstClyAccMn )
					{
						long lOrgCd = laccEnt.Acc_Code;
						laccEnt.Fa_Grp_Id = lMapNex[ laccEnt.Fa_Grp_Id ];
						laccEnt.Cust_Id = pOptions.CustId;
						laccEnt.Acc_Code = -1; // emulating as next-value as SQLCE does not support;

						long lNewCd = exe.RowMgr.InsertAutoIncr<Fa_Cly_Acc>( laccEnt );
						laccEnt.Acc_Code = lNewCd; laccEnt.Smry_Code = lNewCd;
						exe.RowMgr.Update<Fa_Cly_Acc>( laccEnt );
						lAccMapNext[ lOrgCd ] = lNewCd;
						sLogger.Debug( ",next," + lOrgCd + "," + lNewCd );
					}
				}

				// Transaction lines refer to accounts by code, so every other-item Acc_Code and
				// Smry_Code is translated through the account map for the same year before
				// FaTranSave. Example: a line on 305 becomes 1021. A code absent from the map
				// throws KeyNotFoundException.
				if( (lInfo.FaClyTranCur != null) && (lInfo.FaClyTranCur.TranMns != null) )
				{
					// SetDefaults is given 1 here and 2 for the next-year transactions, matching
					// the numbers the TranInfo objects were built with in FileBackup.
					lInfo.FaClyTranCur.SetDefaults( pOptions.CustId, 1 );
					
					foreach( Fa_Cly_Tran_Mn lTran in lInfo.FaClyTranCur.TranMns )
					{
						foreach( Fa_Cly_Tran_Othr lTranOthr in lTran.OtherItems )
						{
							sLogger.Debug( ",currtr," + lTranOthr.Acc_Code + "," );
							lTranOthr.Acc_Code = lAccMapCur[ lTranOthr.Acc_Code ] ;
							lTranOthr.Smry_Code = lAccMapCur[ lTranOthr.Smry_Code ] ;
							sLogger.Debug( lTranOthr.Acc_Code  );
						}
					}

					mFa.FaTranSave( exe, lInfo.FaClyTranCur );
				}
				
				// Next-year transactions are restored only when next-year accounts exist and are
				// non-empty; the current-year block above has no such condition.
				if( lInfo.FaClyTranNxt != null && lInfo.FaClyTranNxt.TranMns != null && lInfo.FaClyAccNxt != null && lInfo.FaClyAccNxt.MstClyAccMn != null && lInfo.FaClyAccNxt.MstClyAccMn.Length > 0 )
				{
					sLogger.Debug( "restoring transactions next: " + lInfo.FaClyTranNxt.TranMns.Length );
					lInfo.FaClyTranNxt.SetDefaults( pOptions.CustId, 2 );

					foreach( Fa_Cly_Tran_Mn lTran in lInfo.FaClyTranNxt.TranMns )
					{
						foreach( Fa_Cly_Tran_Othr lTranOthr in lTran.OtherItems )
						{
							sLogger.Debug( ",nexttr," + lTranOthr.Acc_Code + "," );
							lTranOthr.Acc_Code = lAccMapNext[ lTranOthr.Acc_Code ] ;
							lTranOthr.Smry_Code = lAccMapNext[ lTranOthr.Smry_Code ] ;
							sLogger.Debug( lTranOthr.Acc_Code  );
						}
					}
					mFa.FaTranSave( exe, lInfo.FaClyTranNxt );
				}

				//*** Tds values ***//
				if( lInfo.TdsMDdctrInfo == null )
					lInfo.TdsMDdctrInfo = new Tds_MstDdctrInfo();
				lInfo.TdsMDdctrInfo.CustId = pOptions.CustId;
				lInfo.TdsMDdctrInfo.MstDedctr.Cust_Id = -1; // so that it is not -> CompulsoryInsert = unless Bank / "no diff" / User-chose
				mTds.TdsMstDdctrSave( exe, lInfo.TdsMDdctrInfo );
				sLogger.Debug( "... tds Ddctr mst saved" );

				// Deductees are inserted first so their new ids are known; old id→new id goes into
				// lMapDdctee, which the data, interest and salary entries below use to relink
				// their rows.
				Dictionary<long, long> lMapDdctee = new Dictionary<long, long>();
				if( lInfo.TdsMDdcteesInfo == null )
					lInfo.TdsMDdcteesInfo = new Tds_MstDdcteesInfo();
				foreach( Tds_MstDdctee lMstDdctee in lInfo.TdsMDdcteesInfo.MstDedcteeAll )
				{
					long lOrgCd = lMstDdctee.Ddee_Id;
					lMstDdctee.Cust_Id = pOptions.CustId;
					long lNewCd = exe.RowMgr.InsertAutoIncr<Tds_MstDdctee>( lMstDdctee );
					lMapDdctee[ lOrgCd ] = lNewCd;
				}
				sLogger.Debug( "... tds Ddctee mst saved [" + lInfo.TdsMDdcteesInfo.MstDedcteeAll.Length );

				if( lInfo.TdsChln_Info == null )
					lInfo.TdsChln_Info = new Tds_ChllnInfo();
				lInfo.TdsChln_Info.CustId = pOptions.CustId;
				lInfo.TdsChln_Info.SetCustId( pOptions.CustId );
				mTds.TdsChllnsSave( exe, lInfo.TdsChln_Info );
				sLogger.Debug( "... tds chlln saved [" + lInfo.TdsChln_Info.TdsChlnsAll4Modu.Length );

				if( lInfo.TdsDe_Info == null )
					lInfo.TdsDe_Info = new Tds_DataNtryInfo();
				lInfo.TdsDe_Info.CustId = pOptions.CustId;
				// The deductee map is passed in so each entry points at the newly inserted
				// deductee instead of the id stored in the backup.
				lInfo.TdsDe_Info.SetCustId( pOptions.CustId, lMapDdctee );
				mTds.TdsDataNtrySave( exe, lInfo.TdsDe_Info );
				sLogger.Debug( "... tds bl/py saved [" + lInfo.TdsDe_Info.TdsNtrys.Length );

				if( lInfo.TdsInt_Info == null )
					lInfo.TdsInt_Info = new Tds_DataIntInfo();
				lInfo.TdsInt_Info.CustId = pOptions.CustId;
				lInfo.TdsInt_Info.SetCustId( pOptions.CustId, lMapDdctee );
				mTds.TdsIntNtrySave( exe, lInfo.TdsInt_Info );
				sLogger.Debug( "... tds Int.Ntry saved [" + lInfo.TdsInt_Info.Tds_IntNtrys.Length );

				if( lInfo.TdsSal_Info == null )
					lInfo.TdsSal_Info = new Tds_Data_SalInfo();
				lInfo.TdsSal_Info.CustId = pOptions.CustId;
				lInfo.TdsSal_Info.SetCustId( pOptions.CustId, lMapDdctee );
				mTds.TdsSalNtrySave( exe, lInfo.TdsSal_Info );
				sLogger.Debug( "... tds Sal.Ntry saved [" + lInfo.TdsSal_Info.TdsSalNtrys.Length );
			}


			return;
		}
		

		/// <summary>
		/// Runs the executor overload through an execution object and returns its boolean result.
		/// </summary>
		public bool FileRevise( long pSessionKey, FileRestoreOptions pOptions )
		{
			pOptions.SessionKey = pSessionKey;
            ReturnExecutionParam<bool, FileRestoreOptions> lExecution = new ReturnExecutionParam<bool, FileRestoreOptions>(
                pOptions,   
                new ReturnExeDlgParam<bool, FileRestoreOptions>( FileRevise ),
                Server.Instance.Persistence );
            lExecution.Execute();

			return lExecution.ReturnValue;
		}

		/// <summary>
		/// Makes a copy of a client: it backs up pOptions.CustId through the public FileBackup,
		/// then restores those bytes as a new client under pOptions.NewCustCd. Each of the two
		/// public calls starts its own execution. Any exception is logged at debug level and turns
		/// into a false result.
		/// </summary>
		public bool FileRevise( iExecutor exe, FileRestoreOptions pOptions )
		{
			bool status = false;
			try
			{
				pOptions.Data = FileBackup( pOptions.SessionKey, pOptions.CustId );

				// Forcing Overwrite to false makes FileRestore insert a new client instead of
				// replacing the source one.
				pOptions.Overwrite = false;
				FileRestore( pOptions.SessionKey, pOptions );

				status = true;
			}
			catch( Exception e )
			{
				sLogger.Debug( "Error from FileRevise() :" + e );
			}
			return status;
		}

		#endregion

		#region UserMgmt

		/// <summary>
		/// The user-management calls below forward to mUserMgmtService; the sessions they create
		/// and end are the ones the income-tax service also sees through the shared SessionManager.
		/// </summary>
		public ResUserMgmt Login( ReqUserMgmt pRequest )
		{
			return mUserMgmtService.Login( pRequest );
		}

		public void Logout( ReqSsnKey pSessionKey )
		{
			mUserMgmtService.Logout( pSessionKey );
		}

		public ResUserMgmt UpdatePassword( ReqUserMgmt pReq )
		{
			return mUserMgmtService.UpdatePassword( pReq );
		}

		public void ResetAdminPwd()
		{
			mUserMgmtService.ResetAdminPwd();
		}

		public ResUserMgmt StaffRetrieve( ReqUserMgmt pReq )
		{
			return mUserMgmtService.StaffRetrieve( pReq );
		}

		public void StaffSave( ReqUserMgmt pReq )
		{
			mUserMgmtService.StaffSave( pReq );
		}

		public void StaffDelete( ReqUserMgmt pReq )
		{
			mUserMgmtService.StaffDelete( pReq );
		}

		public void KillMySessions( long pSsnKey )
		{
			mUserMgmtService.KillMySessions( pSsnKey );
		}

		public void KillAllSessionsExceptAdmin()
		{
			// Also called by Restore before the database is replaced.
			mUserMgmtService.KillAllSessionsExceptAdmin();
		}

		public SessionInfo SessionRetrieve( SessionInfo pInfo )
		{
			return mUserMgmtService.SessionRetrieve( pInfo );
		}

		/// <summary>
		/// Returns the service's answer for sessions on the given customer.
		/// </summary>
		public bool CustSessions( long pCustId )
		{
			return mUserMgmtService.CustSessions( pCustId );
		}

		public void SessionSave( long pSessionKey, Session pSsn )
		{
			throw new Exception( "The method or operation is not implemented." );
		}

		public SessionInfo SessionDelete( SsnDelOptions pOptions )
		{
			return mUserMgmtService.SessionDelete( pOptions );
		}

		public bool IsSessionValid( long pSsnKey )
		{
			return mUserMgmtService.IsSessionValid( pSsnKey );
		}

		/// <summary>
		/// Module locks are held per session and customer; UnlockModules releases everything held
		/// by one session key.
		/// </summary>
		public void LockModule( long pSessionKey, long pCustId, eModules[] pModules )
		{
			mUserMgmtService.LockModule( pSessionKey, pCustId, pModules );
		}

		public void UnlockModules( long pSessionKey )
		{
			mUserMgmtService.UnlockModules( pSessionKey );
		}

		#endregion

		#region Generic Retrieval
		/// <summary>
		/// Returns every stored row of the given type as an array, through mITax.
		/// </summary>
		public Array RetrieveAllData( Type pType )
		{
			return mITax.RetrieveAllData( pType );
		}

		public void MigrateAll()
		{
		}
		#endregion

		#region Migration

		public MigrationItCmmnInfo MigrationItCmmnRetrieve( MigrationItCmmnInfo pInfo )
		{
			return mITax.MigrationItCmmnRetrieve( pInfo );
		}

		public MigrationItInfo[] MigrationItRetrieve( MigrationItInfo[] pInfo )
		{
			return mITax.MigrationItRetrieve( pInfo );
		}

		public MigrationBylClyInfo MigrationAllByldataRetrieve( MigrationBylClyInfo pInfo )
		{
			return mITax.MigrationAllByldataRetrieve( pInfo );
		}

		public LastYrInfo LastYrRetrieve(LastYrInfo pInfo)
		{
			return mITax.LastYrRetrieve(pInfo);
		}

		/// <summary>
		/// Runs the common-data migration inside mITax.CallRetPrm, which calls the protected
		/// overload below through the delegate and returns its result.
		/// </summary>
		public MigrationItCmmnInfo MigrateCommonSave( cs_Fa.Library0708.MigrationItCmmnInfo pInfo )
		{
			sLogger.Debug( "  - - calling migration common save" );

			return mITax.CallRetPrm<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItCmmnInfo>(
				pInfo,
				new ReturnExeDlgParam<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItCmmnInfo>( MigrateCommonSave )
			);
		}

		/// <summary>
		/// Hands every service and the current executor to MigrtnCmnExe, runs it, and returns the
		/// common data it produced.
		/// </summary>
		protected internal MigrationItCmmnInfo MigrateCommonSave( iExecutor exe, cs_Fa.Library0708.MigrationItCmmnInfo pInfo )
		{
			MigrtnCmnExe lExecutor = new MigrtnCmnExe( mITax, mBylg, mFa, mUserMgmtService, exe, pInfo );

			lExecutor.Execute();

			return lExecutor.NewCmmnData;
		}

		public long MigrateClientSave( ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> obj )
		{
			return mITax.MigrateClientSave( obj );
		}

		public long[] MigrateClientSave( ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>[] objs )
		{
			return mITax.MigrateClientSave( objs );
		}

		/// <summary>
		/// Same pattern without a return value: mITax.CallPrm calls the protected overload through
		/// the delegate.
		/// </summary>
		public void MigrateBylDataSave( ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long, long>> pInfo )
		{
			mITax.CallPrm<ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long, long>>>(
				pInfo,
				new VoidExeDlgParam<ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long, long>>>( MigrateBylDataSave )
			);
		}

		/// <summary>
		/// Member1 carries the billing data and Member2 the long-to-long map, both handed to
		/// MigrtnBylData before it runs.
		/// </summary>
		protected internal void MigrateBylDataSave( iExecutor exe, ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long, long>> pInfo )
		{
			MigrtnBylData lExecutor = new MigrtnBylData( mITax, exe, pInfo.Member1, pInfo.Member2 );

			lExecutor.Execute();
		}
		#endregion

		#region Groups/Category

		/// <summary>
		/// Also used by FileRestore to match backed-up groups by Grp_Code.
		/// </summary>
		public ResGroup GroupsRetrieve( ReqGroup pReq )
		{
			return  mITax.GroupsRetrieve( pReq );
		}

		public ResGroup GroupSave( ReqGroup pInfo )
		{
			return mITax.GroupSave( pInfo );
		}

		public ResGroup GroupDelete( ReqGroup pInfo )
		{
			return mITax.GroupDelete( pInfo );
		}

		public Mst_Cly_Category[] ClyCategoryRetrieveByGroup( long pGrpId )
		{
			return  mITax.ClyCategoryRetrieveByGroup( pGrpId );
		}

		public ResGroup ClyCategorySave( ReqGroup pReq )
		{
			return mITax.ClyCategorySave( pReq );
		}

		#endregion
		#region Client Master

		/// <summary>
		/// The client-master calls forward to mITax without an executor; FileRestore uses the
		/// executor overloads of the same services instead.
		/// </summary>
		public GiClyInfo GenInfoRetrieve( GiClyInfo pInfo )
		{
			return mITax.GenInfoRetrieve( pInfo );
		}

		public GiClyInfo GenInfoSave( GiClyInfo pInfo )
		{
			return mITax.GenInfoSave( pInfo );
		}

		public Mst_Cly_Off[] ClientsRetrieve()
		{
			return mITax.ClientsRetrieve();
		}

		public Mst_Cly_Off ClientRetrieve( long pCustId )
		{
			return mITax.ClientRetrieve( pCustId );
		}

		public Mst_Cly_Off ClientRetrieve( ReqSsnObj<string> pCustCd )
		{
			return mITax.ClientRetrieve( pCustCd );
		}

		public long ClientSave( ReqSsnObj<Mst_Cly_Off> pInfo )
		{
			return mITax.ClientSave( pInfo );
		}

		public void ClientUpdate( ReqSsnObj<Mst_Cly_Off> pInfo )
		{
			mITax.ClientUpdate( pInfo );
		}


		public void ClientDelete( ReqSsnObj<Mst_Cly_Off> pInfo )
		{
			mITax.ClientDelete( pInfo );
		}

		/// <summary>
		/// The boolean comes from mITax.ChangeFileNo unchanged.
		/// </summary>
		public bool ChangeFileNo( ReqSsnObjs<long, string> pValue )
		{
			return mITax.ChangeFileNo( pValue );
		}

		public void LockFileNo( ReqSsnObj<Mst_Cly_Off> pInfo )
		{
			mITax.LockFileNo( pInfo );
		}
		#endregion

		#region Misl. Masters

		/// <summary>
		/// Builds the report table in mITax from the options in pInfo.
		/// </summary>
		public DataTable MisRep( MisRepInfo pInfo )
		{
			return mITax.MisRep( pInfo );
		}

		public MstAnxNoteInfo MstAnxNotesRetrieve( MstAnxNoteInfo pInfo )
		{
			return mITax.MstAnxNotesRetrieve( pInfo );
		}

		public MstAnxNoteInfo MstAnxNotesSave( MstAnxNoteInfo pInfo )
		{
			return mITax.MstAnxNotesSave( pInfo );
		}

		public MstParticInfo MstParticRetrieve( MstParticInfo pInfo )
		{
			return mITax.MstParticRetrieve( pInfo );
		}

		public MstParticInfo MstParticSave( MstParticInfo pInfo )
		{
			return mITax.MstParticSave( pInfo );
		}
		#endregion

		#region Annex Info

		#region Salary Info

		/// <summary>
		/// Each annex section below is a plain retrieve and save pair on mITax, taking and
		/// returning the same info type that FileBackup stores and FileRestore saves.
		/// </summary>
		public SalaryInfo SalaryRetrieve( SalaryInfo pInfo )
		{
			return mITax.SalaryRetrieve( pInfo );
		}

		public SalaryInfo SalarySave( SalaryInfo pInfo )
		{
			return mITax.SalarySave( pInfo );
		}
		#endregion

		#region House Property

		public HpInfo HpSop_Retrieve( HpInfo pInfo )
		{
			return mITax.HpSop_Retrieve( pInfo );
		}

		public HpInfo HpSop_Save( HpInfo pInfo )
		{
			return mITax.HpSop_Save( pInfo );
		}

		public HpInfo HpOhp_Retrieve( HpInfo pInfo )
		{
			return mITax.HpOhp_Retrieve( pInfo );
		}

		public HpInfo HpOhp_Save( HpInfo pInfo )
		{
			return mITax.HpOhp_Save( pInfo );
		}

		#endregion

		#region Business & Profession

		public BpInfo BpRetrieve( BpInfo pInfo )
		{
			return mITax.BpRetrieve( pInfo );
		}

		public BpInfo BpSave( BpInfo pInfo )
		{
			return mITax.BpSave( pInfo );
		}

		#endregion

		#region specified income

		public SpfInfo SpfRetrieve( SpfInfo pInfo )
		{
			return mITax.SpfRetrieve( pInfo );
		}

		public SpfInfo SpfSave( SpfInfo pInfo )
		{
			return mITax.SpfSave( pInfo );
		}

		#endregion

		#region Prsmd Income

		public PiInfo PiRetrieve( PiInfo pInfo )
		{
			return mITax.PiRetrieve( pInfo );
		}

		public PiInfo PiSave( PiInfo pInfo )
		{
			return mITax.PiSave( pInfo );
		}

		#endregion

		#region Other Income

		public SpecInfo SpecIncmRetrieve( SpecInfo pInfo )
		{
			return mITax.SpecIncmRetrieve( pInfo );
		}

		public SpecInfo SpecIncmSave( SpecInfo pInfo )
		{
			return mITax.SpecIncmSave( pInfo );
		}

		#endregion

		#region Partnership and Benfins

		public PtnrBInfo PtnrBRetrieve( PtnrBInfo pInfo )
		{
			return mITax.PtnrBRetrieve( pInfo );
		}

		public PtnrBInfo PtnrBSave( PtnrBInfo pInfo )
		{
			return mITax.PtnrBSave( pInfo );
		}

		/// <summary>
		/// Returns partner data from mITax for the partnership section.
		/// </summary>
		public PtnrBInfo PbPartnerData( PtnrBInfo pInfo )
		{
			return mITax.PbPartnerData( pInfo );
		}
		#endregion

		#region Capital gains
		public CgInfo CgRetrieve( CgInfo pInfo )
		{
			return mITax.CgRetrieve( pInfo );
		}

		public CgInfo CgSave( CgInfo pInfo )
		{
			return mITax.CgSave( pInfo );
		}

		public CgDiInfo CgDiRetrieve( CgDiInfo pInfo )
		{
			return mITax.CgDiRetrieve( pInfo );
		}

		public CgDiInfo CgDiSave( CgDiInfo pInfo )
		{
			return mITax.CgDiSave( pInfo );
		}
		#endregion

		#region Ifos
		public IfosInfo IfosRetrieve( IfosInfo pInfo )
		{
			return mITax.IfosRetrieve( pInfo );
		}

		public IfosInfo IfosSave( IfosInfo pInfo )
		{
			return mITax.IfosSave( pInfo );
		}
		#endregion

		#region Duc 6A Chapter

		public D6aInfo D6aRetrieve( D6aInfo pInfo )
		{
			return mITax.D6aRetrieve( pInfo );
		}

		public D6aInfo D6aSave( D6aInfo pInfo )
		{
			return mITax.D6aSave( pInfo );
		}

		#endregion


		#region AgriAOP

		public AgrAopInfo AgrAopRetrieve( AgrAopInfo pInfo )
		{
			return mITax.AgrAopRetrieve( pInfo );
		}

		public AgrAopInfo AgrAopSave( AgrAopInfo pInfo )
		{
			return mITax.AgrAopSave( pInfo );
		}

		#endregion

		#region Minor Child

		public AstPdInfo AstPdRetrieve( AstPdInfo pInfo )
		{
			return mITax.AstPdRetrieve( pInfo );
		}

		public AstPdInfo AstPdSave( AstPdInfo pInfo )
		{
			return mITax.AstPdSave( pInfo );
		}

		#endregion	

		#region Challan

		/// <summary>
		/// Challans are kept per module; FileBackup reads modules 2 and 3 separately.
		/// </summary>
		public ChllnInfo ChllnRetrieve(ChllnInfo pInfo)
		{
			return mITax.ChllnRetrieve( pInfo );
		}

		public ChllnInfo ChllnSave(ChllnInfo pInfo)
		{
			return mITax.ChllnSave( pInfo );
		}

		/// <summary>
		/// Returns the combined challan view from mITax.
		/// </summary>
		public ChllnAllInfo ChllnAllRetrieve(ChllnAllInfo pInfo)
		{
			return mITax.ChllnAllRetrieve( pInfo );
		}
		#endregion

		#region AdvTx Calc

		public AdvTxCalInfo AdvTxCalRetrieve(AdvTxCalInfo pInfo)
		{
			return mITax.AdvTxCalRetrieve( pInfo );
		}

		public AdvTxCalInfo AdvTxCalSave(AdvTxCalInfo pInfo)
		{
			return mITax.AdvTxCalSave( pInfo );
		}

		#endregion

		#region Amnt Incm

		public XmptIncmInfo XmptIncmRetrieve(XmptIncmInfo pInfo)
		{
			return mITax.XmptIncmRetrieve( pInfo );
		}

		public XmptIncmInfo XmptIncmSave(XmptIncmInfo pInfo)
		{
			return mITax.XmptIncmSave( pInfo );
		}

		public Xmpt11Info Xmpt11Retrieve(Xmpt11Info pInfo)
		{
			return mITax.Xmpt11Retrieve( pInfo );
		}

		public Xmpt11Info Xmpt11Save(Xmpt11Info pInfo)
		{
			return mITax.Xmpt11Save( pInfo );
		}

		#region Documents

		public DocsInfo DocsRetrieve( DocsInfo pInfo )
		{
			return mITax.DocsRetrieve( pInfo );
		}

		public DocsInfo DocsSave( DocsInfo pInfo )
		{
			return mITax.DocsSave( pInfo );
		}

		#endregion
		#endregion

		#region UAL
		public UalInfo UnaLossRetrieve( UalInfo pInfo )
		{
			return mITax.UnaLossRetrieve( pInfo );
		}

		public UalInfo UnaLossSave( UalInfo pInfo )
		{
			return mITax.UnaLossSave( pInfo );
		}
		#endregion

		#endregion

		#region Misc. Entry
		public MinorInfo MinorRetrieve( MinorInfo pInfo )
		{
			return mITax.MinorRetrieve( pInfo );
		}

		public MinorInfo MinorSave( MinorInfo pInfo )
		{
			return mITax.MinorSave( pInfo );
		}
		#endregion

		#region Final Vals

		/// <summary>
		/// Returns the raw final-value rows for one customer; FileRestore replaces these rows
		/// whole.
		/// </summary>
		public Anx_Fnl_Vals[] FnlValsRetrieve( long pCustId )
		{
			return mITax.FnlValsRetrieve( pCustId );
		}

		/// <summary>
		/// Saves through mITax and returns the info it hands back.
		/// </summary>
		public FnlValsInfo FnlValsSave( FnlValsInfo pInfo )
		{
			return mITax.FnlValsSave( pInfo );
		}

		public TotalIncomeInfo TotalIncomeRetrieve( TotalIncomeInfo pInfo )
		{
			return mITax.TotalIncomeRetrieve( pInfo );
		}
		#endregion

		#region TDS Salary

		public TdsSalInfo TdsSal_Retrieve( TdsSalInfo pInfo )
		{
			return mITax.TdsSal_Retrieve( pInfo );
		}

		public TdsSalInfo TdsSal_Save( TdsSalInfo pInfo )
		{
			return mITax.TdsSal_Save( pInfo );
		}

		#endregion

		#region it fbt values

		public ItFaInfo ItFaRetrieve( ItFaInfo pInfo )
		{
			return mITax.ItFaRetrieve( pInfo );
		}

		public ItFaInfo ItFaSave( ItFaInfo pInfo )
		{
			return mITax.ItFaSave( pInfo );
		}

		public DstrbtProfInfo CoDstrbtdProfRetrieve( DstrbtProfInfo pInfo )
		{
			return mITax.CoDstrbtdProfRetrieve( pInfo );
		}

		public DstrbtProfInfo CoDstrbtdProfSave( DstrbtProfInfo pInfo )
		{
			return mITax.CoDstrbtdProfSave( pInfo );
		}

		#endregion

		#region User Params

		public UserParamInfo UserParamRetrieve( UserParamInfo pInfo )
		{
			return mITax.UserParamRetrieve( pInfo );
		}

		public UserParamInfo UserParamSave( UserParamInfo pInfo )
		{
			return mITax.UserParamSave( pInfo );
		}
		#endregion

		#region Appointments

		public AppntmtInfo AppntmtRetrieve( AppntmtInfo pInfo )
		{
			return mITax.AppntmtRetrieve( pInfo );
		}

		public AppntmtInfo AppntmtSave( AppntmtInfo pInfo )
		{
			return mITax.AppntmtSave( pInfo );
		}

		#endregion

		#region iLibrry

		public LibrryInfo LibrryRetrieve(LibrryInfo pInfo)
		{
			return mITax.LibrryRetrieve( pInfo );
		}

		public LibrryInfo LibrrySave(LibrryInfo pInfo)
		{
			return mITax.LibrrySave( pInfo );
		}

		#endregion 

		#region Gift Tax
		public InOutInfo InOutRetrieve( InOutInfo pInfo )
		{
			return mITax.InOutRetrieve( pInfo );
		}

		public InOutInfo InOutSave( InOutInfo pInfo )
		{
			return mITax.InOutSave( pInfo );
		}
		#endregion

		#region FBT
		public FbtInfo FbtRetrieve( FbtInfo pInfo )
		{
			return mITax.FbtRetrieve( pInfo );
		}

		public FbtInfo FbtSave( FbtInfo pInfo )
		{
			return mITax.FbtSave( pInfo );
		}

		public FbtRetDtlsInfo FbtRetrieveRetFylg( FbtRetDtlsInfo pInfo )
		{
			return mITax.FbtRetrieveRetFylg( pInfo );
		}
		#endregion

		#region TDS Service Tax
		public STaxMstInfo STaxMstRetrieve( STaxMstInfo pInfo )
		{
			return mITax.STaxMstRetrieve( pInfo );
		}

		public STaxMstInfo STaxMstSave( STaxMstInfo pInfo )
		{
			return mITax.STaxMstSave( pInfo );
		}

		public STaxChllnInfo STaxChllnRetrieve( STaxChllnInfo pInfo )
		{
			return mITax.STaxChllnRetrieve( pInfo );
		}

		public STaxChllnInfo STaxChllnSave( STaxChllnInfo pInfo )
		{
			return mITax.STaxChllnSave( pInfo );
		}

		public SrvcTaxRetInfo STaxRetRetrieve( SrvcTaxRetInfo pInfo )
		{
			return mITax.STaxRetRetrieve( pInfo );
		}

		public SrvcTaxRetInfo STaxRetSave( SrvcTaxRetInfo pInfo )
		{
			return mITax.STaxRetSave( pInfo );
		}
		#endregion

		#region Byl

		#region Byl.Mst

		/// <summary>
		/// The Byl region forwards every call to the billing service mBylg.
		/// </summary>
		public MstBylCoInfo MstBylCoRetrieve( MstBylCoInfo pInfo )
		{
			return mBylg.MstBylCoRetrieve(pInfo);
		}

		public MstBylCoInfo MstBylCoSave( MstBylCoInfo pInfo )
		{
			return mBylg.MstBylCoSave(pInfo);
		}

		public MstBylCoInfo MstBylCoDelete( MstBylCoInfo pInfo )
		{
			return mBylg.MstBylCoDelete(pInfo);
		}

		public MstCategInfo MstBylCatgryRetrieve( MstCategInfo pInfo )
		{
			return mBylg.MstBylCatgryRetrieve(pInfo);
		}

		public MstCategInfo MstBylCatgrySave( MstCategInfo pInfo )
		{
			return mBylg.MstBylCatgrySave(pInfo);
		}

		public MstBParticInfo MstBylParticRetrieve( MstBParticInfo pInfo )
		{
			return mBylg.MstBylParticRetrieve(pInfo);
		}
		
		public MstBParticInfo MstBylParticSave( MstBParticInfo pInfo )
		{
			return mBylg.MstBylParticSave(pInfo);
		}
		#endregion

		#region Byl.Bill

		public BillInfo BillRetrieve( BillInfo pInfo )
		{
			return mBylg.BillRetrieve( pInfo );
		}

		public BillInfo BillSave( BillInfo pInfo )
		{
			return mBylg.BillSave( pInfo );
		}

		public BillInfo BillDelete( BillInfo pInfo )
		{
			return mBylg.BillDelete( pInfo );
		}

		/// <summary>
		/// Returns the number mBylg.BillMaxNo computes for the given options.
		/// </summary>
		public int BillMaxNo( MaxBillNoOpts pOptions )
		{
			return mBylg.BillMaxNo( pOptions );
		}
		#endregion

		#region Byl.Rcpt

		public RcptInfo RcptRetrieve( RcptInfo pInfo )
		{
			return mBylg.RcptRetrieve( pInfo );
		}

		public RcptInfo RcptSave(RcptInfo pInfo)
		{
			return mBylg.RcptSave( pInfo );
		}

		/// <summary>
		/// Same as BillMaxNo, but for receipts.
		/// </summary>
		public int RcptMaxNo( MaxRcptNoOpts pOptions )
		{
			return mBylg.RcptMaxNo( pOptions );
		}

		/// <summary>
		/// Returns the bank-account table mBylg builds for the receipt info.
		/// </summary>
		public DataTable BankAccounts( RcptInfo pInfo )
		{
			return mBylg.BankAccounts( pInfo );
		}
		#endregion

		#region Byl.Adjs

		public AdjInfo AdjRetrieve( AdjInfo pInfo )
		{
			return mBylg.AdjRetrieve( pInfo );
		}

		public AdjInfo AdjSave( AdjInfo pInfo )
		{
			return mBylg.AdjSave( pInfo );
		}

		#endregion

		#endregion

		#region Fa

		#region Mst

		/// <summary>
		/// The Fa region forwards every call to the accounting service mFa.
		/// </summary>
		public FaMstNrrtnInfo FaMstNrrtnRetrieve( FaMstNrrtnInfo pInfo )
		{
			return mFa.FaMstNrrtnRetrieve( pInfo );
		}

		public FaMstNrrtnInfo FaMstNrrtnSave( FaMstNrrtnInfo pInfo )
		{
			return mFa.FaMstNrrtnSave( pInfo );
		}

		public FaMstGrpInfo FaMstGrpRetrieve( FaMstGrpInfo pInfo )
		{
			return mFa.FaMstGrpRetrieve( pInfo );
		}

		public FaMstGrpInfo FaMstGrpSave( FaMstGrpInfo pInfo )
		{
			return mFa.FaMstGrpSave( pInfo );
		}

		public FaMstGrpInfo FaMstGrpDelete( FaMstGrpInfo pInfo )
		{
			return mFa.FaMstGrpDelete( pInfo );
		}

		public FaMstAccInfo FaMstAccRetrieve( FaMstAccInfo pInfo )
		{
			return mFa.FaMstAccRetrieve( pInfo );
		}

		public FaMstAccInfo FaMstAccSave( FaMstAccInfo pInfo )
		{
			return mFa.FaMstAccSave( pInfo );
		}

		public FaMstAccInfo FaMstAccDelete( FaMstAccInfo pInfo )
		{
			return mFa.FaMstAccDelete( pInfo );
		}

		public FaMiscInfo FaMiscRetrieve( FaMiscInfo pInfo )
		{
			return mFa.FaMiscRetrieve( pInfo );
		}

		public FaMiscInfo FaMiscSave( FaMiscInfo pInfo )
		{
			return mFa.FaMiscSave( pInfo );
		}

		public FaMiscInfo FaMiscDelete( FaMiscInfo pInfo )
		{
			return mFa.FaMiscDelete( pInfo );
		}

		/// <summary>
		/// Passes the session request to mFa.FaDeleteAll.
		/// </summary>
		public void FaDeleteAll( ReqSsnKey pInfo )
		{
			mFa.FaDeleteAll( pInfo );
		}
		#endregion

		#region Cly

		#region Grp

		public FaClyGrpInfo FaClyGrpRetrieve( FaClyGrpInfo pInfo )
		{
			return mFa.FaClyGrpRetrieve( pInfo );
		}

		public FaClyGrpInfo FaClyGrpSave( FaClyGrpInfo pInfo )
		{
			return mFa.FaClyGrpSave( pInfo );
		}

		public FaClyGrpInfo FaClyGrpDelete( FaClyGrpInfo pInfo )
		{
			return mFa.FaClyGrpDelete( pInfo );
		}

		/// <summary>
		/// Returns a group set built by mFa from the template options.
		/// </summary>
		public FaClyGrpInfo FaClyGroupTemplate( FaClyAccOptions pOptions )
		{
			return mFa.FaClyGroupTemplate( pOptions );
		}
		#endregion

		#region Acc

		public FaClyAccInfo FaClyAccRetrieve( FaClyAccInfo pInfo )
		{
			return mFa.FaClyAccRetrieve( pInfo );
		}

		public FaClyAccInfo FaClyAccSave( FaClyAccInfo pInfo )
		{
			return mFa.FaClyAccSave( pInfo );
		}

		public FaClyAccInfo FaClyAccDelete( FaClyAccInfo pInfo )
		{
			return mFa.FaClyAccDelete( pInfo );
		}

		/// <summary>
		/// Returns the id produced by mFa.FaClyAccQuickSave.
		/// </summary>
		public long FaClyAccQuickSave(FaClyQckAccInfo pInfo)
		{
			return mFa.FaClyAccQuickSave( pInfo );
		}

		public FaClyAccInfo FaClyAccTemplate( FaClyAccOptions pOptions )
		{
			return mFa.FaClyAccTemplate( pOptions );
		}
		#endregion

		#region Trnx

		public TranInfo FaTranRetrieve(TranInfo pInfo)
		{
			return mFa.FaTranRetrieve( pInfo );
		}

		public TranInfo FaTranSave(TranInfo pInfo)
		{
			return mFa.FaTranSave( pInfo );
		}

		public TranInfo FaTranDelete(TranInfo pInfo)
		{
			return mFa.FaTranDelete( pInfo );
		}

		/// <summary>
		/// Renumbering is done entirely in mFa.FaTranRenumber.
		/// </summary>
		public TranInfo FaTranRenumber(TranInfo pInfo)
		{
			return mFa.FaTranRenumber( pInfo );
		}
		#endregion

		#region Dprn
		public DprctnInfo FaDprnRetrieve(DprctnInfo pInfo)
		{
			return mFa.FaDprnRetrieve( pInfo );
		}

		public DprctnInfo FaDprnSave(DprctnInfo pInfo)
		{
			return mFa.FaDprnSave( pInfo );
		}

		public DprctnInfo FaDprnDelete(DprctnInfo pInfo)
		{
			return mFa.FaDprnDelete( pInfo );
		}

		#endregion
		#endregion

		#endregion
		
		#region Files

		/// <summary>
		/// Lists every file in the reports folder, sorted by name. A missing folder raises
		/// DirectoryNotFoundException, an IOException, so it surfaces as "Could not obtain Files
		/// List".
		/// </summary>
		public ServerFileInfo[] FilesSavedWithServer()
		{
			List<ServerFileInfo> lInfo = new List<ServerFileInfo>();

			try
			{
				DirectoryInfo lDir = new DirectoryInfo( ConstantsPath.PathReports );

				foreach( FileInfo lEnt in lDir.GetFiles() )
					lInfo.Add( new ServerFileInfo( lEnt ) );

			}
			catch( IOException e )
			{
				throw new RemoteServerException( "Could not obtain Files List", e );
			}

			lInfo.Sort( SortFilesByName );

			return lInfo.ToArray();
		}

		/// <summary>
		/// Chooses the folder from the module number: 8 selects the 27EQ folder, 1 the 24Q folder,
		/// and any other value the 26Q folder. The listing and sorting then match
		/// FilesSavedWithServer.
		/// </summary>
		public ServerFileInfo[] TdsFilesSavedWithServer( int pTdsModule )
		{
			List<ServerFileInfo> lInfo = new List<ServerFileInfo>();

			string lPathForm = ConstantsPath.PathTds26Q;
			switch( pTdsModule )
			{
				case 8:
					lPathForm = ConstantsPath.PathTds27EQ;
					break;
				case 1:
					lPathForm = ConstantsPath.PathTds24Q;
					break;
				default: //case Form26Q
					lPathForm = ConstantsPath.PathTds26Q;
					break;
			}

			try
			{
				DirectoryInfo lDir = new DirectoryInfo( lPathForm );

				foreach( FileInfo lEnt in lDir.GetFiles() )
					lInfo.Add( new ServerFileInfo( lEnt ) );
			}
			catch( IOException e )
			{
				throw new RemoteServerException( "Could not obtain Files List", e );
			}

			lInfo.Sort( SortFilesByName );

			return lInfo.ToArray();
		}

		/// <summary>
		/// Compares names with string.CompareTo, which uses the current culture, so order can
		/// differ between server locales.
		/// </summary>
		public int SortFilesByName( ServerFileInfo lFirst, ServerFileInfo lSecond )
		{
			return lFirst.Name.CompareTo( lSecond.Name );
		}
		#endregion

		#region Tds

		#region import-

		#region master

		#region master
		/// <summary>
		/// The TDS calls below forward to mTds; FileRestore also uses its save methods for
		/// deductor, challans and entries.
		/// </summary>
		public Tds_MstDdctrInfo TdsMstDdctrRetrieve(Tds_MstDdctrInfo pInfo)
		{
			return mTds.TdsMstDdctrRetrieve( pInfo );
		}

		/// <summary>
		/// Returns one deductor by its id.
		/// </summary>
		public Tds_MstDdctr TdsMstDdctrRetrieve(long pDdctr_Id)
		{
			return mTds.TdsMstDdctrRetrieve( pDdctr_Id );
		}

		public Tds_MstDdctrInfo TdsMstDdctrSave(Tds_MstDdctrInfo pInfo)
		{
			return mTds.TdsMstDdctrSave( pInfo );
		}

		public Tds_MstDdctrInfo TdsMstDdctrDelete(Tds_MstDdctrInfo pInfo)
		{
			return mTds.TdsMstDdctrDelete( pInfo );
		}
		#endregion
		#region deductee
		public Tds_MstDdctee[] TdsMstDdcteesRetrieve( Tds_MstDdcteesInfo pInfo )
		{
			return mTds.TdsMstDdcteesRetrieve( pInfo );
		}

		public Tds_MstDdctee TdsMstDdcteeRetrieve( Tds_MstDdcteeInfo pInfo )
		{
			return mTds.TdsMstDdcteeRetrieve( pInfo );
		}

		/// <summary>
		/// Saves one deductee sent with a session key and returns the stored row.
		/// </summary>
		public Tds_MstDdctee TdsMstDdcteeSave( ReqSsnObj<Tds_MstDdctee> pDdctee )
		{
			return mTds.TdsMstDdcteeSave( pDdctee );
		}

		public Tds_MstDdcteeInfo TdsMstDdcteesSave( Tds_MstDdcteeInfo pInfo )
		{
			return mTds.TdsMstDdcteesSave( pInfo );
		}

		public Tds_MstDdcteeInfo TdsMstDdcteeUpdate( Tds_MstDdcteeInfo pInfo )
		{
			return mTds.TdsMstDdcteeUpdate( pInfo );
		}

		public Tds_MstDdcteeInfo TdsMstDdcteeDelete( Tds_MstDdcteeInfo pInfo )
		{
			return mTds.TdsMstDdcteeDelete( pInfo );
		}
		#endregion
		#region bank
		public Tds_MstBankInfo TdsMstBankRetrieve(Tds_MstBankInfo pInfo)
		{
			return mTds.TdsMstBankRetrieve( pInfo );
		}

		public Tds_MstBankInfo TdsMstBankSave(Tds_MstBankInfo pInfo)
		{
			return mTds.TdsMstBankSave( pInfo );
		}
		#endregion
		#endregion

		#region de's
		public Tds_DataIntInfo TdsIntNtryRetrieve(Tds_DataIntInfo pInfo)
		{
			return mTds.TdsIntNtryRetrieve( pInfo );
		}

		public Tds_DataIntInfo TdsIntNtrySave(Tds_DataIntInfo pInfo)
		{
			return mTds.TdsIntNtrySave( pInfo );
		}

		public Tds_DataNtryInfo TdsDataNtryRetrieve(Tds_DataNtryInfo pInfo)
		{
			return mTds.TdsDataNtryRetrieve( pInfo );
		}

		public Tds_DataNtryInfo TdsDataNtrySave(Tds_DataNtryInfo pInfo)
		{
			return mTds.TdsDataNtrySave( pInfo );
		}

		public Tds_DataNtryInfo TdsDataNtryUpdate(Tds_DataNtryInfo pInfo)
		{
			return mTds.TdsDataNtryUpdate( pInfo );
		}
		#endregion

		#region txt/fvu
		/// <summary>
		/// Returns the text and FVU info mTds builds.
		/// </summary>
		public Tds_TxtFvuInfo Tds_TxtFvuRetrieve(Tds_TxtFvuInfo pInfo)
		{
			return mTds.Tds_TxtFvuRetrieve( pInfo );
		}

		public Tds_FvuInfo Tds_FvuRetrieve(Tds_FvuInfo pInfo)
		{
			return mTds.Tds_FvuRetrieve( pInfo );
		}

		public Tds_FvuInfo Tds_FvuSave(Tds_FvuInfo pInfo)
		{
			return mTds.Tds_FvuSave( pInfo );
		}
		#endregion

		#endregion

		#region after challan
		/// <summary>
		/// The challan calls below forward to mTds.
		/// </summary>
		public Tds_ChllnInfo TdsChllnsRetrieve(Tds_ChllnInfo pInfo)
		{
			return mTds.TdsChllnsRetrieve( pInfo );
		}

		public Tds_ChllnInfo TdsChllnsSave(Tds_ChllnInfo pInfo)
		{
			return mTds.TdsChllnsSave( pInfo );
		}

		public Tds_ChllnInfo TdsChllnsUpdate(Tds_ChllnInfo pInfo)
		{
			return mTds.TdsChllnsUpdate( pInfo );
		}

		public Tds_ChllnDeInfo TdsChllnsDeRetrieve(Tds_ChllnDeInfo pInfo)
		{
			return mTds.TdsChllnsDeRetrieve( pInfo );
		}

		public Tds_ChllnDeInfo TdsChllnsDeSave(Tds_ChllnDeInfo pInfo)
		{
			return mTds.TdsChllnsDeSave( pInfo );
		}
		#endregion

		#region Sal.
		public Tds_Data_SalInfo TdsSalNtryRawRetrieve(Tds_Data_SalInfo pInfo)
		{
			return mTds.TdsSalNtryRawRetrieve( pInfo );
		}

		public Tds_Data_SalInfo TdsSalNtryRawSave(Tds_Data_SalInfo pInfo)
		{
			return mTds.TdsSalNtryRawSave( pInfo );
		}

		public Tds_Data_SalInfo TdsSalNtryRawUpdate(Tds_Data_SalInfo pInfo)
		{
			return mTds.TdsSalNtryRawUpdate( pInfo );
		}
		#endregion

		#region syncing tds else whr produced-challans against de-bl/py/int/sal

		/// <summary>
		/// These calls update entries and challans against each other in mTds.
		/// </summary>
		public Tds_DataNtryInfo TdsNtryChllnUpdate(Tds_DataNtryInfo pInfo)
		{
			return mTds.TdsNtryChllnUpdate( pInfo );
		}

		public Tds_ChllnInfo TdsChllnsBpUpdate(Tds_ChllnInfo pInfo)
		{
			return mTds.TdsChllnsBpUpdate( pInfo );
		}

		public Tds_DataNtryInfo TdsNtryRawSave( Tds_DataNtryInfo pInfo )
		{
			return mTds.TdsNtryRawSave( pInfo );
		}
		#endregion

		#endregion
	}
}
