/*
 * Runs the process as a Windows service: configures log4net from the application config,
 * initialises further logging, then hands a Service to ServiceBase.Run, which blocks until it
 * stops.
 */
using System;
using System.Reflection;
using System.ServiceProcess;

using log4net;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.EnterpriseService;

namespace BrileNex.Apps0809.EnterpriseService {

    class ApplicationMain {

        static void Main(string[] args) {
            try {
                log4net.Config.XmlConfigurator.Configure();
                UtilsApp.InitTattvaLogging();    

                // Start the service
                Service lService = new Service();
                ServiceBase.Run(lService);
            }
            catch (Exception lEx) {
                // Any escaping exception is logged as fatal, then Main returns.
                ILog lLogger = LogManager.GetLogger(
                    MethodBase.GetCurrentMethod().DeclaringType.Name);
                lLogger.Fatal(lEx, lEx);
            }
        }
    }
}
