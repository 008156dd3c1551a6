/*
 * Starts the Windows Forms manager: configures log4net, pins the culture to en-GB for consistent
 * date and number formatting, enables visual styles, then runs FrmEntSrvrMgr until that form
 * closes.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using log4net;

namespace BrileNex.Apps0809.EnterpriseServiceMgr {

    static class Program {

        [STAThread]
        static void Main() {
            log4net.Config.XmlConfigurator.Configure();
            Application.CurrentCulture = CultureInfo.GetCultureInfo("en-GB");
            Application.EnableVisualStyles();
            // Must run before any form or control is created, so before the form is constructed
            // for Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            try {
                Application.Run(new FrmEntSrvrMgr());
            }
            catch (Exception lEx) {
                ILog lLogger = LogManager.GetLogger(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName);
                lLogger.Fatal("Unhandled Error in Application", lEx);
            }
        }
    }
}
