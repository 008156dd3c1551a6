/*
 * Runs a Server object as a Windows service. The constructor gives the service its year-specific
 * name, and OnStart hands Server.Start to a new thread so the service control manager gets its
 * reply without waiting. Both OnStop and OnShutdown stop the server and then call Backup with
 * Reports set to false. Every handler acts on the one object held in mServer.
 */
using System.Resources;
using System.ServiceProcess;
using System.Threading;
using System.Security.Permissions;

using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;

namespace BrileNex.Apps0809.EnterpriseService
{
    /// <summary>
    /// Windows Service hosting EnterPrise Service
    /// Service listens on various commands.
    /// </summary>
    class Service : ServiceBase
    {
        #region  Public Static Constants and Fields
        /// <summary>
        /// Ends with a space and ConstantsYears.YearShort, for example "0809"; the installer reads
        /// this same field, so the installed name and the name set at run time agree.
        /// </summary>
        public static readonly string sServiceName = "COMPUTAX ENTERPRISE SERVICE " + ConstantsYears.YearShort;
        #endregion
        #region  Private Static Constants and Fields
        static ILog sLogger = LogManager.GetLogger(typeof(Service));
    	
    	#endregion
        #region  Private Fields
        Server mServer = Server.Instance;

        #endregion
        #region Constructor


        public Service()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns a designer default to ServiceName
            // that this call then replaces.
            PostInitialisation();
        }

        void PostInitialisation()
        {
            ServiceName = sServiceName;
        }

        private void InitializeComponent()
        {
            this.CanShutdown = true;
            // 
            // Service
            // 
            this.ServiceName = "compuTax.EnterpriseService";
        }


        #endregion

        #region  Overridden Method
        /// <summary>
        /// Starts the server on receiving '-start' command from service manager
        /// </summary>
        /// <param name="args">command passed to service by the Service Manager></param>
        protected override void OnStart(string[] args)
        {
            sLogger.Debug("Service::OnStart");
            // Start runs off the control manager's thread, so OnStart returns without waiting for
            // the server to finish starting.
            Thread starter = new Thread(StartServer);
            starter.Start();
        }

        private void StartServer()
        {
            sLogger.Debug("Service::OnStart::Thread");
            mServer.Start();
        }

        /// <summary>
        /// Stops the server on receiving '-stop' command from service manager
        /// </summary>
        protected override void OnStop()
        {
            sLogger.Debug("Service::OnStop");
            mServer.Stop();
            DailyBackup();
        }

        void DailyBackup()
        {
            BackupOptions options = new BackupOptions();
            options.Reports = false;
            mServer.Backup(options);
        }


        /// <summary>
        /// Called instead of OnStop when the system shuts down, and only because CanShutdown is
        /// set; it repeats the stop-then-backup order of OnStop.
        /// </summary>
        protected override void OnShutdown()
        {
            mServer.Stop();
            DailyBackup();
        }
    	
    	#endregion
    }

}
