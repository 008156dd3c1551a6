/*
 * Registers the service for installation. The RunInstaller attribute marks this class for the
 * install tool, and InitializeComponent adds a process installer running as LocalSystem plus a
 * service installer set to start automatically. The constructor then overwrites the designer names
 * with Service.sServiceName, so the installed service carries the same name the service sets for
 * itself at run time.
 */
using System.Collections.Generic;
using System.Resources;
using System.ServiceProcess;
using System.Configuration.Install;

using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.EnterpriseService
{
    /// <summary>
    /// Service Installer class for ".Enterprise Service"
    /// Used while installing the Service on Windows Services Manager
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class ServiceInstaller : System.Configuration.Install.Installer
    {
        #region  Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceInstaller()
        {
            //Required by Designer
            InitializeComponent();

            //Name of the service as seen by the Service manager
            siEntService.ServiceName = Service.sServiceName;
            // Set after InitializeComponent so these values replace its fixed designer text.
            siEntService.DisplayName = Service.sServiceName;
            siEntService.Description = Service.sServiceName;
        }

        #endregion

        #region  Modus Code
        /// <summary>
        /// Initializes Service and intaller infromation
        /// </summary>
        private void InitializeComponent()
        {
            this.spiEntService = new System.ServiceProcess.ServiceProcessInstaller();
            this.siEntService = new System.ServiceProcess.ServiceInstaller();
            // 
            // spiEntService
            // 
            this.spiEntService.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.spiEntService.Password = null;
            this.spiEntService.Username = null;
            // 
            // siEntService
            // 
            this.siEntService.Description = "CompuTax Enterprise Service";
            this.siEntService.DisplayName = "CompuTax Enterprise Service";
            this.siEntService.ServiceName = "CompuTax Enterprise Service";
            this.siEntService.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // Installer1
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.spiEntService, this.siEntService});

        }
        #endregion

        #region  IComponent Container
        // NOTE: The following procedure is required by the Designer
        // It can be modified using the Designer.  
        // Do not modify it using the code editor.
        protected System.ServiceProcess.ServiceInstaller siEntService;
        protected System.ServiceProcess.ServiceProcessInstaller spiEntService;
        #endregion
    }
}
