/*
 * Starts the process as a Windows service: it configures log4net, calls
 * UtilsApp.InitTattvaLogging, runs a Service instance, and logs any exception thrown during these
 * steps as fatal.
 */
using log4net;
using log4net.Config;
using System;
using System.Reflection;
using System.ServiceProcess;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.EnterpriseService
{
    class ApplicationMain
    {
        static void Main(string[] args)
        {
            try
            {
                XmlConfigurator.Configure(); //Load the log4net configurations.
                UtilsApp.InitTattvaLogging();
                var service = new Service();
                // Blocks until the service stops.
                ServiceBase.Run(service);
            }
            catch (Exception ex)
            {
                // The logger is named after the declaring type, ApplicationMain.
                var logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType.Name);
                logger.Fatal(ex, ex);
            }
        }
    }
}
