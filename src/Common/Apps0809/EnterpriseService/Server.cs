/*
 * Runs a single process-wide server that prepares the database, publishes RemoteServer over TCP
 * remoting and offers zip backup and restore. Init needs a fixed order: it creates the server
 * paths, then the SrvSqlServerCe persistence, then the license that reads it, then remoting, which
 * checks the license, and finally schema integrity. Integrity checks the UserMgmt and IT0809
 * tables through one executor. A handler cancels the initial data for Fa_Mst_Group and Fa_Mst_Acc
 * and has SrvcFaDb seed accounts instead, and a default Tds_MstBank row is then added if it is
 * missing. Stop only removes the TCP channel.
 */
using System;
using System.Reflection;
using System.Resources;
using System.ServiceProcess;
using System.Security.Permissions;

using log4net;

// Remoting namespaces.
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Services;
using BrileNex.ITax0809.Data;
using tattva2.sql;
using BrileNex.eTds0809.Data;


namespace BrileNex.Apps0809.EnterpriseService
{
    /// <summary>
    /// EnterPrise Service
    /// manages all Database related Functionality,
    /// and Backup / Restore activities
    /// </summary>
    class Server : iServer
    {

        #region  Singleton
        /// <summary>
        /// The instance comes from the nested class's static field initializer, which the runtime
        /// runs once, so every caller shares one Server.
        /// </summary>
        internal static Server Instance
        {
            get{
                return ServerSingleton.Server;
            }
        }

        internal static class ServerSingleton
        {
            internal static Server Server = new Server();
        }


        #endregion

        #region  Constants
        private const bool cRemotingEnsureSecurity = false;
        #endregion
            
        #region  Compulsory Initialisation

        public virtual void Start()
        {
            sLogger.Info("Starting server");
            try
            {
                mServerState = ServerState.Init;


                // Integrity and InitRemoting log their own failures and do not rethrow them. Only
                // failures in path creation, database setup or license loading reach the catch
                // below, and they leave the state at Init.
                Init();

                mServerState = ServerState.Started;
                sLogger.Info("===>  SERVER IS UP !!! !!!");
            }
            catch (System.Exception exc)
            {
                sLogger.Error(exc, exc);
                throw;
            }
        }


        protected virtual void Init()
        {
            mServerState = ServerState.Init;

            UtilsApp.CreatePathsServer();
            InitDatabase();

            // This must follow InitDatabase because the license takes mPersistence, and must
            // precede InitRemoting, which reads InvalidLicCount.
            mLicense = new SrvDbLicense(mPersistence);

            InitRemoting();

            Integrity();
            mServerState = ServerState.Started;
        }

        #endregion

        #region Setup Database

        /// <summary>
        /// Sets up Database
        /// - Checks for Tables
        /// - Populate with Intitial data if Tables don't exist.
        /// </summary>
        protected virtual void Integrity()
        {
            try
            {
                //establish connection
                using (iExecutor exe = mPersistence.GetExe())
                {
                    IntegrityEvents events = new IntegrityEvents();
                    // The handler runs before a table's initial data is written, so it can cancel
                    // that step or supply its own rows.
                    events.InitialDataBefore += new IntegrityCancelEventHandler(Integrity_InitialDataBefore);

                    try
                    {
                        //check table for user
                        exe.SchemaMgr.Integrity<UserMgmt>(events);

                        // Check for Support Tables
                        exe.SchemaMgr.Integrity<IT0809>(events);
                        

                        // Furhter Checks
                        FurtherChecks(exe);
                    }
                    catch (SqlException osqle)
                    {
                        // After a SqlException a rollback is attempted and any error from it is
                        // ignored; the finally block below still calls Commit.
                        sLogger.Error("Error - Sql Exception in Setting up Database", osqle);
                        try
                        {
                            exe.Rollback();
                        }
                        catch {}
                    }
                    finally
                    {
                        try
                        {
                            exe.Commit();
                        }
                        catch(InvalidOperationException oioe)
                        {
                            // An InvalidOperationException from Commit is only logged as a
                            // warning. Any other failure, including one from GetExe, reaches the
                            // outer catch and is logged as fatal without being rethrown.
                            sLogger.Warn("Error Committing", oioe);
                        }

                    }
                }
            }
            catch (Exception exc)
            {
                sLogger.Fatal("... Error setting up Database", exc) ;
            }
        }
        /// <summary>
        /// Additional checks written specifice to Application
        /// </summary>
        /// <param name="exe">Executor</param>
        void FurtherChecks(iExecutor exe)
        {
            TdsMstBank(exe);
        }
        /// <summary>
        /// Adds Initial Records as per 'InitialMstData'
        /// </summary>
        /// <param name="exe"></param>
        void TdsMstBank(iExecutor exe)
        {
            iTable table = exe.TableMgr.Table<Tds_MstBank>();

            // Check / Add - Genereal Bank
            iSelect sel = exe.RowMgr.Selector<Tds_MstBank>();
            // The lookup is on column Bnk_BSR_Cd equal to "0000000". InitialMstData is inserted
            // only when no such row exists, so repeated starts add nothing.
            sel.Where.Add(new Condition(table.TableColumns["Bnk_BSR_Cd"], Compare.Equal, "0000000"));
            Tds_MstBank[] rows = exe.RowMgr.Select<Tds_MstBank>(sel);
            if (rows == null || rows.Length == 0)
            {
                exe.RowMgr.Insert<Tds_MstBank>(Tds_MstBank.InitialMstData);
            }
        }
         /// <summary>
        /// Add inital Data for partiuclar Tables
        /// </summary>
        /// <param name="pArgs"></param>
        void Integrity_InitialDataBefore(IntegrityCancelEventArgs pArgs)
        {
            Type tableType = pArgs.Table.Type;
            // Fa_Mst_Group is only marked cancelled here and is given no rows of its own.
            if (tableType.Equals(typeof(Fa_Mst_Group)))
            {
                pArgs.Cancel = true;
            }
            if (tableType.Equals(typeof(Fa_Mst_Acc)))
            {
                pArgs.Cancel = true;
                // This uses the singleton's Persistence, not the instance handling the event, and
                // passes the event's own executor pArgs.Exe to the seeding call.
                SrvcFaDb faDB = new SrvcFaDb(Instance.Persistence);
                faDB.FaMstGrpAcc_InitialData(pArgs.Exe);
            }
 

        }

        /// <summary>
        /// Initializes DataBase Persistence
        /// </summary>
        protected virtual void InitDatabase()
        {
            mPersistence = new SrvSqlServerCe();
            mPersistence.Setup();
        }

        /// <summary>
        /// Set up remoting Channel and 
        /// register with the remoting services
        /// </summary>
        protected virtual void InitRemoting()
        {
            // A negative InvalidLicCount skips remoting entirely, so no channel or service type is
            // registered, although Integrity still runs afterwards.
            if (mLicense.InvalidLicCount < 0){return;}
            try
            {
                // With custom errors off, full exception details reach remote callers.
                RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;
                RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
                GetRemotingChannel();
                // In Singleton mode one RemoteServer object serves every remote call.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteServer), ConstantsApp.EnterpriseService_RemotingName, WellKnownObjectMode.Singleton);
            }
            catch (Exception exc)
            {
                sLogger.Error("... Error while setting up Remoting", exc);
            }
        }
        /// <summary>
        /// Generates a 'TcpServerChannel' at a port specified in Constants
        /// </summary>
        protected virtual void GetRemotingChannel()
        {

            // A channel with the same name is removed first, because RegisterChannel throws when
            // that name is already registered, for example when the server is started again.
            UnregisterRemotingChannel();
            IChannel tcpServerChannel = new TcpServerChannel(Server.sRemotingTcpServerChannelName, ConstantsApp.PORTNO_REMOTING);
            ChannelServices.RegisterChannel(tcpServerChannel, false);
        }
        /// <summary>
        /// ConstantsYears.YearShort is appended to the name, which keeps this channel name apart
        /// from those of builds for other years.
        /// </summary>
        static readonly string sRemotingTcpServerChannelName = "CompuTax.EnterpriseService.TcpServerChannel." + ConstantsYears.YearShort;

        /// <summary>
        /// Unregisters the TCP Server Channel, if registered
        /// </summary>
        protected void UnregisterRemotingChannel()
        {
            // GetChannel returns null when no channel has this name, and then nothing is done.
            IChannel tcpServerChannel = ChannelServices.GetChannel(sRemotingTcpServerChannelName);
            if (tcpServerChannel != null)
            {
                try
                {
                    ChannelServices.UnregisterChannel(tcpServerChannel);
                }
                catch (Exception exc)
                {
                    sLogger.Error("... Error while getting Remoting Channel", exc);
                }
            }

        }


        #endregion

        #region  Optional Methods
        public void Stop()
        {
            // The state, persistence and license are left unchanged.
            UnregisterRemotingChannel();
        }

        #endregion

        #region  Public Properties
        /// <summary>
        /// Server State – (Not) Running or  state of currentness
        /// </summary>
        public ServerState State
        {
            get{return mServerState;}
        }

        public SrvPersistence Persistence{get{return mPersistence;}}

        public SrvLicense License{get{return mLicense;}}
        #endregion

        #region Public Methods
        public string Backup(BackupOptions pOptions)
        {
            // BkFilename is returned only after BackupAll succeeds; any failure is logged and
            // rethrown as RemoteServerException with the original as inner exception.
            ZipBackup backup = new ZipBackup(pOptions);
            try
            {
                backup.BackupAll();
            }
            catch (System.Exception exc)
            {
                sLogger.Error("error while backup", exc);
                throw new RemoteServerException("Could Not take a Backup !!", exc);
            }
            return backup.BkFilename;
        }
        public void Restore(byte[] pData, RestoreOptions pOptions)
        {
            // The whole archive arrives as a byte array; any restore failure is logged with its
            // message and rethrown wrapped.
            ZipRestore restore = new ZipRestore(pOptions,pData);
            try
            {
                restore.Restore();
            }
            catch (Exception exc)
            {
                sLogger.Error("Error in Restore: " + exc.Message, exc);
                throw new BrileNexBaseException("Error In Restore", exc);
            }
        }

        #endregion

    	#region  Private  Members
        /// <summary>
        /// Logger for the class
        /// </summary>
        ILog sLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        
        /// <summary>
        /// Server State – (Not) Running or  state of currentness
        /// </summary>
        ServerState mServerState = ServerState.Stopped;
        
        
        /// <summary>
        /// Stores connection to the database
        /// </summary>
        SrvPersistence mPersistence = null;
        /// <summary>
        /// This stays null until Init creates it, and InitRemoting reads it.
        /// </summary>
        SrvLicense mLicense = null;

        #endregion
        public Server()
        {
        }
    }
}
