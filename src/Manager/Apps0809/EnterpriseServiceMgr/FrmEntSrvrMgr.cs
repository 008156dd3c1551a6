/*
 * Windows Forms window that installs, starts, stops and uninstalls the enterprise service and
 * writes a client settings file. Install and uninstall both find InstallUtil under the Windows
 * directory and the service exe beside this program, run InstallUtil until it exits, then judge
 * success only by searching the shared install log for a fixed sentence. Start and stop go through
 * one ServiceController bound to Service.sServiceName, which is refreshed before each status
 * check. The host's IP addresses are looked up once for the label at construction and again, into
 * a ClientProps object, when the client file is created. All of this runs on the UI thread, so the
 * form does not respond while InstallUtil runs.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.ServiceProcess;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.EnterpriseService;

namespace BrileNex.Apps0809.EnterpriseServiceMgr {
    /// <summary>
    /// Single-tab setup form. Every action is started by a button Click handler wired in
    /// InitializeComponent.
    /// </summary>
    public class FrmEntSrvrMgr : Form {

        /// <summary>
        /// Fixed framework folder below the Windows directory. With System = C:\Windows\System32
        /// this resolves to C:\Windows\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe, the
        /// InstallUtil of .NET 4, which the service is built for.
        /// </summary>
        private const string cInstallUtilRelativePath =
            "Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe";
        /// <summary>
        /// The build names the service exe after the service's namespace; InstallUtil writes its
        /// log beside it under the same name.
        /// </summary>
        private static readonly string cEnterpriseServiceExeName =
            typeof(Service).Namespace + ".exe";
        /// <summary>
        /// Install and uninstall both read this file, so whichever ran last decides what the verify
        /// step sees.
        /// </summary>
        private static readonly string cEnterpriseServiceInstLog =
            typeof(Service).Namespace + ".InstallLog";
        /// <summary>
        /// Searched for word for word in the install log, so it must match the sentence InstallUtil
        /// writes for Service.sServiceName.
        /// </summary>
        private static readonly string cEnterpriseServiceInstallSuccess =
            "Service " + Service.sServiceName + " has been successfully installed.";
        /// <summary>
        /// Searched for word for word by VerifyServiceUninstallation, just as the install sentence
        /// is searched for by VerifyServiceInstallation.
        /// </summary>
        private static readonly string cEnterpriseServiceUninstallSuccess =
            "Service " + Service.sServiceName +
            " was successfully removed from the system.";
        /// <summary>
        /// Shared by every instance and by the static RunProcess, which logs the start result and
        /// the exit code through it.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmEntSrvrMgr));
        private TabControl tabControl;
        private TabPage tpSrvcInstall;
        private Button btnSrvcInstall;
        /// <summary>
        /// The designer assigns an unnamed controller here, and PostInitialisation replaces it with
        /// one bound to the service name.
        /// </summary>
        private ServiceController serviceController;
        private Button btnSrvcStart;
        private Button btnSrvcStop;
        private Button btnSrvcUninstall;
        private Button btnStartManually;
        private Button btnBackup;
        private GroupBox gbxIpAddresses;
        private Label lblIpAddresses;
        private Button btnIpAddresses;
        private Button btnMySql;
        private FolderBrowserDialog folderMysql;
        /// <summary>
        /// The designer binds this to a fixed service name. Only StartMysqlService uses it.
        /// </summary>
        private ServiceController srvcMysql;
        private Button btnCreateIcon;
        private Button btnResetDbConfig;
        private Label lblVersion;
        private Button btnTest;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent must run first, because PostInitialisation
        /// overwrites the designer's title, version text and serviceController.
        /// </summary>
        public FrmEntSrvrMgr() {
            InitializeComponent();
            PostInitialisation();
        }

        private void PostInitialisation() {
            // Replaces the designer title and appends the assessment year from ConstantsYears.
            Text = " COMPUTAX  Setup  Software" +
                "   |   Ass-Yr. " + ConstantsYears.YearAss;
            ToolTip lTip = new ToolTip();
            lTip.SetToolTip(btnIpAddresses,
                "Creates a File with Server Configurataion Required & Used by the Client . . .");
            lTip.SetToolTip(btnMySql,
                "Sets MySql Folder selected by the User . . .");
            lTip.SetToolTip(btnCreateIcon,
                "Creates a Desktop Shortcut for CompuTax Server . . .");

            // Start, Stop and Refresh all act on this name, so it must equal the name the service
            // installs under.
            serviceController = new ServiceController(Service.sServiceName);
            // Overwrites the designer's placeholder "Server Version" with a version string fixed
            // in code.
            lblVersion.Text = "Server Version : 8.0.1.2";
            // A null argument means the addresses go to the on-screen label only.
            SetupIpAddresses(null);
        }

        /// <summary>
        /// With pProps null the addresses fill the label. Otherwise they fill pProps.IpAddresses,
        /// one string per address, and the label is untouched. If the lookup returns no addresses,
        /// the label shows only "In Use :" and the array is empty.
        /// </summary>
        private void SetupIpAddresses(ClientProps pProps) {
            // Resolves this machine's own name, so the list can hold IPv4 and IPv6 entries in
            // whatever order DNS returns them. A lookup failure throws to the caller; the
            // constructor does not catch it.
            IPAddress[] lAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            if (pProps == null) {
                StringBuilder lBuilder = new StringBuilder("In Use :");
                foreach (IPAddress lAddress in lAddresses) {
                    lBuilder.Append("\n  " + lAddress.ToString());
                }          
                lblIpAddresses.Text = lBuilder.ToString();
            }
            else {
                // The array is replaced, not appended to, so any earlier IpAddresses value on
                // pProps is lost.
                pProps.IpAddresses = new string[lAddresses.Length];
                for (int lCountTmp = 0; lCountTmp < lAddresses.Length; lCountTmp++) {
                    pProps.IpAddresses[lCountTmp] = lAddresses[lCountTmp].ToString();
                }
            }
        }
     
        /// <summary>
        /// The bool result of InstallCompuTaxService is dropped, because the method has already
        /// told the user through message boxes.
        /// </summary>
        private void ClickBtnSrvcInstall(object sender, EventArgs e) { 
            InstallCompuTaxService();
        }

        /// <summary>
        /// Returns true only when the install log contains the success sentence. InstallUtil's exit
        /// code is not consulted.
        /// </summary>
        private bool InstallCompuTaxService() {
            bool lRetval = false;

            DirectoryInfo lSystemDir =
                new DirectoryInfo(Environment.GetFolderPath(
                Environment.SpecialFolder.System));
            // The parent of the system folder is the Windows directory, the root for
            // cInstallUtilRelativePath.
            DirectoryInfo lDotNetPar = lSystemDir.Parent;
            // Built by string joining and not Path.Combine, so the relative path must not start
            // with a separator.
            FileInfo lFileInstallUtil = new FileInfo(lDotNetPar.FullName +
                Path.DirectorySeparatorChar + cInstallUtilRelativePath);

            FileInfo lFileApp = new FileInfo(Application.ExecutablePath);
            DirectoryInfo lBaseDir = lFileApp.Directory;
            FileInfo lFileService = new FileInfo(lBaseDir.FullName +
                Path.DirectorySeparatorChar + cEnterpriseServiceExeName);

            // Both files must exist. The message below lists both paths and does not say which one
            // is missing.
            if (lFileInstallUtil.Exists && lFileService.Exists) {
                // Quotes keep an install path with spaces as one argument. The working directory
                // is the folder where the install log is later read.
                RunProcess(lBaseDir.FullName, lFileInstallUtil.FullName,
                           "\"" + lFileService.FullName + "\"");
                // RunProcess blocks until InstallUtil exits, so the log is complete when it is
                // read. Its exit code is ignored here.
                lRetval = VerifyServiceInstallation(lBaseDir);
            }
            else {
                MessageBox.Show("One of the following files not found:\n" +
                                lFileInstallUtil.FullName + "\n" +
                                lFileService.FullName + "\n\n" +
                                "Contact Northbridge Support");
            }

            return lRetval;
        }

        /// <summary>
        /// Reads the whole log written beside the service exe and looks for the exact success
        /// sentence. On a miss, the full log is shown so the user can see why.
        /// </summary>
        private bool VerifyServiceInstallation(DirectoryInfo pBaseDir) {
            bool lRetval = false;

            FileInfo lLogFile = new FileInfo(pBaseDir.FullName +
                Path.DirectorySeparatorChar + cEnterpriseServiceInstLog);
            // If the log file is missing, OpenRead throws, and nothing in this method or its
            // callers shown here catches it.
            StreamReader lStreamReader = new StreamReader(lLogFile.OpenRead());
            string lAllString = lStreamReader.ReadToEnd();
            lStreamReader.Close();
            // A log left from an earlier successful install would also match, since only the
            // presence of the sentence is checked.
            if (lAllString.IndexOf(cEnterpriseServiceInstallSuccess) > -1) {
                MessageBox.Show("Successfully Completed . . ", 
                    "Verify Service Installation",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                lRetval = true;
            }
            else {
                MessageBox.Show("SUCCESS COULD NOT BE VERIFIED :\n" +
                                "Search for : " + cEnterpriseServiceInstallSuccess + "\n" +
                                lAllString);
            }

            return lRetval;
        }

        /// <summary>
        /// Start and Stop have no confirmation step and act on the service named at construction.
        /// </summary>
        private void ClickBtnSrvcStart(object sender, EventArgs e) {
            StartCompuTaxService();
        }

        private void StartCompuTaxService() {
            try {
                // ServiceController caches Status, so it must be refreshed before the check.
                serviceController.Refresh();
                // Only Stopped may be started. Pending states fall through to the not-stopped
                // message.
                if (serviceController.Status ==
                    ServiceControllerStatus.Stopped) {
                    // Start only sends the request and does not wait for Running, so the message
                    // confirms the request.
                    serviceController.Start();
                    // The wording comes from the Messages resource class, as do the other service
                    // texts here.
                    MessageBox.Show(Messages.Srvc_Gen_Started);
                }
                else {
                    MessageBox.Show(Messages.Srvc_Err_CantStart + '\n' +
                                        Messages.Srvc_Gen_NotStopped);
                }
            }
            catch (System.InvalidOperationException lEx) {
                MessageBox.Show(Messages.Srvc_Err_NotStarted +
                                UtilsErrors.GetMessages(lEx));
            }
            catch (Win32Exception lEx) {
                MessageBox.Show(Messages.Srvc_Err_NotStarted +
                                UtilsErrors.GetMessages(lEx));
            }
        }

        private void ClickBtnSrvcStop(object sender, EventArgs e) {
            StopService();
        }

        /// <summary>
        /// Mirrors StartCompuTaxService: refresh, check one allowed state, send the request, and
        /// show the same style of messages on failure.
        /// </summary>
        private void StopService() {
            try {
                serviceController.Refresh();
                // Only Running may be stopped. Any other state, including pending ones, shows the
                // not-started message.
                if (serviceController.Status ==
                    ServiceControllerStatus.Running) {
                    // Stop only sends the request and returns without waiting for Stopped.
                    serviceController.Stop();
                    MessageBox.Show(Messages.Srvc_Gen_Stopped);
                }
                else {
                    MessageBox.Show(Messages.Srvc_Err_CantStop + '\n' +
                                    Messages.Srvc_Gen_NotStarted);
                }
            }
            catch (System.InvalidOperationException lEx) {
                MessageBox.Show(Messages.Srvc_Err_NotStopped +
                                UtilsErrors.GetMessages(lEx));
            }
            catch (Win32Exception lEx) {
                MessageBox.Show(Messages.Srvc_Err_NotStopped +
                                UtilsErrors.GetMessages(lEx));
            }
        }

        /// <summary>
        /// Resolves the same two paths as InstallCompuTaxService, but runs InstallUtil itself
        /// rather than through RunProcess, and sets no working directory.
        /// </summary>
        private void ClickBtnSrvcUninstall(object sender, EventArgs e) {
            DirectoryInfo lSystemDir = new DirectoryInfo(Environment.GetFolderPath(
                Environment.SpecialFolder.System));
            DirectoryInfo lDotNetPar = lSystemDir.Parent;
            FileInfo lFileInstallUtil = new FileInfo(lDotNetPar.FullName +
                Path.DirectorySeparatorChar + cInstallUtilRelativePath);

            FileInfo lFileApp = new FileInfo(Application.ExecutablePath);
            DirectoryInfo lBaseDir = lFileApp.Directory;
            FileInfo lFileService = new FileInfo(lBaseDir.FullName +
                Path.DirectorySeparatorChar + cEnterpriseServiceExeName);

            if (lFileInstallUtil.Exists && lFileService.Exists) {

                // The /u switch makes InstallUtil uninstall. The quotes keep a path with spaces as
                // one argument.
                ProcessStartInfo lProcInfo =
                    new ProcessStartInfo(lFileInstallUtil.FullName,
                                         "/u \"" + lFileService.FullName + "\"");
                // No console window opens. UseShellExecute false is needed to start the exe
                // directly with these settings.
                lProcInfo.CreateNoWindow = true;
                lProcInfo.UseShellExecute = false;
                Process lProcess = System.Diagnostics.Process.Start(lProcInfo);
                // Checks for exit every 3 s on the UI thread, so the form does not respond until
                // InstallUtil ends.
                while (!lProcess.HasExited) {
                    // Polling means the verify step can begin up to 3000 ms after InstallUtil has
                    // actually exited.
                    Thread.Sleep(3000);
                }

                // Must run after the process exits, because it reads the log that the uninstall
                // writes.
                VerifyServiceUninstallation(lBaseDir);
            }
            else {
                MessageBox.Show("One of the following files not found:\n" +
                                lFileInstallUtil.FullName + "\n" +
                                lFileService.FullName + "\n\n" +
                                "Contact Northbridge Support");
            }
        }

        private void VerifyServiceUninstallation(DirectoryInfo pBaseDir) {
            FileInfo lLogFile = new FileInfo(pBaseDir.FullName +
                Path.DirectorySeparatorChar + cEnterpriseServiceInstLog);
            StreamReader lStreamReader = new StreamReader(lLogFile.OpenRead());
            string lAllString = lStreamReader.ReadToEnd();
            lStreamReader.Close();
            // Uses the same log file as install, so this checks for the removal sentence instead.
            if (lAllString.IndexOf(cEnterpriseServiceUninstallSuccess) > -1) {
                MessageBox.Show("Successfully Uninstalled . . ", 
                    "Verify Service UnInstallation",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                // Unlike the install check, this message does not show the sentence that was
                // searched for.
                MessageBox.Show("SUCCESS COULD NOT BE VERIFIED :\n" + lAllString);
            }
        }

        /// <summary>
        /// Starts the server inside this manager process through its singleton, not as a Windows
        /// service. The button is hidden in the designer, so this runs only if that is changed.
        /// </summary>
        private void ClickBtnStartManually(object sender, EventArgs e) {
            // The STARTED message is shown after Start returns. No exception is caught here.
            BrileNex.Apps0809.EnterpriseService.Server.Instance.Start();
            MessageBox.Show("STARTED");
        }

        private void ClickBtnBackup(object sender, EventArgs e) {
            // Runs a backup with default options through the same in-process singleton. Its button
            // is also hidden in the designer.
            BackupOptions lBackupOptions = new BackupOptions();
            BrileNex.Apps0809.EnterpriseService.Server.Instance.Backup(lBackupOptions);
        }

        private void ClickBtnIpAddresses(object sender, EventArgs e) {
            try {
                // A fresh ClientProps object, so only the addresses set below differ from its
                // defaults.
                ClientProps lProps = new ClientProps();
                // Fills the addresses into lProps only. The label on screen stays as it is.
                SetupIpAddresses(lProps);
                // Writes the file. The message below names it ClientProps.xml.
                UtilsApp.CpSerialize(lProps);
                MessageBox.Show("Properties File Created . . .\n\n" +
                                "This File 'ClientProps.xml' is to be copied " +
                                "in the folder '?:\\csITax\\I0708' of all Nodes . . .",
                                "File Successfully Created !!",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("Could not create Property File !!\n\n" +
                                "Please Retry . . .", 
                                "File Creation Error !!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true whenever no exception is thrown, even when the service was not Stopped and
        /// nothing was started. It returns false only after one of the two caught exceptions.
        /// </summary>
        private bool StartMysqlService() {
            bool lRetval = false;
            try {
                // Refresh first, as Status is cached.
                srvcMysql.Refresh();
                if (srvcMysql.Status ==
                    ServiceControllerStatus.Stopped) {
                    srvcMysql.Start();
                    MessageBox.Show("MySql Service Started  !!");
                }
                else {
                     // Reached for every state but Stopped, including Running, so a service that
                     // is already running also shows this message.
                     MessageBox.Show("Could NOT Start MySql Service  !!");
                }
                lRetval = true;
            }
            catch (System.InvalidOperationException lEx) {
                MessageBox.Show(Messages.Srvc_Err_NotStarted +
                                UtilsErrors.GetMessages(lEx));
            }
            catch (Win32Exception lEx) {
                MessageBox.Show(Messages.Srvc_Err_NotStarted +
                                UtilsErrors.GetMessages(lEx));
            }

            return lRetval;
        }

        #region STATIC METHODS ---

        /// <summary>
        /// Blocks until the process exits and returns its exit code. UseShellExecute false starts
        /// the exe directly in pWorkingDir.
        /// </summary>
        private static int RunProcess(string pWorkingDir, string pExeFile, string pParams) {
            // The Process object is created here and released by Close before returning, so
            // callers hold only the exit code.
            Process lProcess = new Process();
            ProcessStartInfo lStartInfo = lProcess.StartInfo;
            lStartInfo.FileName = pExeFile;
            lStartInfo.Arguments = pParams;
            lStartInfo.UseShellExecute = false;
            lStartInfo.WorkingDirectory = pWorkingDir;

            // Start is called inside the log argument, which is built before Debug is called. The
            // process therefore starts even when debug logging is off, and wrapping this line in a
            // level check would stop it from starting.
            sLogger.Debug(
                "Running: " + pExeFile + ": " + lProcess.Start());
            // Waits with no timeout on the calling thread. For the install button this is the UI
            // thread.
            lProcess.WaitForExit();
            sLogger.Debug("EXIT CODE: " + lProcess.ExitCode);
            // ExitCode is read before Close, which releases the process handle.
            int lRetVal = lProcess.ExitCode;
            lProcess.Close();

            return lRetVal;
        }

        /// <summary>
        /// Logs one line of standard error with an "Error:" prefix. At the end of a stream e.Data
        /// is null, which logs the bare prefix.
        /// </summary>
        private static void lProcess_ErrorDataReceived(object sender,
                                DataReceivedEventArgs e) {
            sLogger.Debug("Error:" + e.Data);
        }

        /// <summary>
        /// Logs one line of standard output with an "Output:" prefix, in the same way as the error
        /// handler.
        /// </summary>
        private static void lProcess_OutputDataReceived(object sender,
                                DataReceivedEventArgs e) {
            sLogger.Debug("Output:" + e.Data);
        }

        #endregion

        private void ClickBtnCreateLink(object sender, EventArgs e) {
            // The shortcut points at this manager's own exe, and its name is followed by the short
            // year from ConstantsYears.
            UtilsApp.CreateDesktopLink(Application.ExecutablePath, "csServer " + 
				ConstantsYears.YearShort);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only for an explicit dispose. base.Dispose then
            // disposes the form's child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Must run whether or not disposing is true, so the base Form releases its window
            // handle and other resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntSrvrMgr));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpSrvcInstall = new System.Windows.Forms.TabPage();
			this.btnTest = new System.Windows.Forms.Button();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnResetDbConfig = new System.Windows.Forms.Button();
			this.btnCreateIcon = new System.Windows.Forms.Button();
			this.btnMySql = new System.Windows.Forms.Button();
			this.gbxIpAddresses = new System.Windows.Forms.GroupBox();
			this.lblIpAddresses = new System.Windows.Forms.Label();
			this.btnIpAddresses = new System.Windows.Forms.Button();
			this.btnBackup = new System.Windows.Forms.Button();
			this.btnStartManually = new System.Windows.Forms.Button();
			this.btnSrvcUninstall = new System.Windows.Forms.Button();
			this.btnSrvcStop = new System.Windows.Forms.Button();
			this.btnSrvcStart = new System.Windows.Forms.Button();
			this.btnSrvcInstall = new System.Windows.Forms.Button();
			this.serviceController = new System.ServiceProcess.ServiceController();
			this.folderMysql = new System.Windows.Forms.FolderBrowserDialog();
			this.srvcMysql = new System.ServiceProcess.ServiceController("CsMySql5_06");
			this.tabControl.SuspendLayout();
			this.tpSrvcInstall.SuspendLayout();
			this.gbxIpAddresses.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tpSrvcInstall);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(670, 411);
			this.tabControl.TabIndex = 0;
			// 
			// tpSrvcInstall
			// 
			this.tpSrvcInstall.BackColor = System.Drawing.Color.Cyan;
			this.tpSrvcInstall.Controls.Add(this.btnTest);
			this.tpSrvcInstall.Controls.Add(this.lblVersion);
			this.tpSrvcInstall.Controls.Add(this.btnResetDbConfig);
			this.tpSrvcInstall.Controls.Add(this.btnCreateIcon);
			this.tpSrvcInstall.Controls.Add(this.btnMySql);
			this.tpSrvcInstall.Controls.Add(this.gbxIpAddresses);
			this.tpSrvcInstall.Controls.Add(this.btnBackup);
			this.tpSrvcInstall.Controls.Add(this.btnStartManually);
			this.tpSrvcInstall.Controls.Add(this.btnSrvcUninstall);
			this.tpSrvcInstall.Controls.Add(this.btnSrvcStop);
			this.tpSrvcInstall.Controls.Add(this.btnSrvcStart);
			this.tpSrvcInstall.Controls.Add(this.btnSrvcInstall);
			this.tpSrvcInstall.Location = new System.Drawing.Point(4, 22);
			this.tpSrvcInstall.Name = "tpSrvcInstall";
			this.tpSrvcInstall.Padding = new System.Windows.Forms.Padding(3);
			this.tpSrvcInstall.Size = new System.Drawing.Size(662, 385);
			this.tpSrvcInstall.TabIndex = 0;
			this.tpSrvcInstall.Text = "Service Installation";
			// 
			// btnTest
			// 
			this.btnTest.Location = new System.Drawing.Point(266, 325);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new System.Drawing.Size(134, 23);
			this.btnTest.TabIndex = 12;
			this.btnTest.Text = "Test";
			this.btnTest.UseVisualStyleBackColor = true;
			this.btnTest.Visible = false;
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(418, 9);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(104, 13);
			this.lblVersion.TabIndex = 11;
			this.lblVersion.Text = "Server Version";
			// 
			// btnResetDbConfig
			// 
			this.btnResetDbConfig.Location = new System.Drawing.Point(47, 221);
			this.btnResetDbConfig.Name = "btnResetDbConfig";
			this.btnResetDbConfig.Size = new System.Drawing.Size(179, 23);
			this.btnResetDbConfig.TabIndex = 10;
			this.btnResetDbConfig.Text = "RESET DB CONFIG";
			this.btnResetDbConfig.UseVisualStyleBackColor = true;
			this.btnResetDbConfig.Visible = false;
			// 
			// btnCreateIcon
			// 
			this.btnCreateIcon.Location = new System.Drawing.Point(47, 325);
			this.btnCreateIcon.Name = "btnCreateIcon";
			this.btnCreateIcon.Size = new System.Drawing.Size(179, 23);
			this.btnCreateIcon.TabIndex = 8;
			this.btnCreateIcon.Text = "Create Desktop Shortcut";
			this.btnCreateIcon.UseVisualStyleBackColor = true;
			this.btnCreateIcon.Click += new System.EventHandler(this.ClickBtnCreateLink);
			// 
			// btnMySql
			// 
			this.btnMySql.Location = new System.Drawing.Point(47, 47);
			this.btnMySql.Name = "btnMySql";
			this.btnMySql.Size = new System.Drawing.Size(179, 23);
			this.btnMySql.TabIndex = 7;
			this.btnMySql.Text = "Customise  MySql";
			this.btnMySql.UseVisualStyleBackColor = true;
			this.btnMySql.Visible = false;
			// 
			// gbxIpAddresses
			// 
			this.gbxIpAddresses.Controls.Add(this.lblIpAddresses);
			this.gbxIpAddresses.Controls.Add(this.btnIpAddresses);
			this.gbxIpAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxIpAddresses.Location = new System.Drawing.Point(419, 33);
			this.gbxIpAddresses.Name = "gbxIpAddresses";
			this.gbxIpAddresses.Size = new System.Drawing.Size(212, 168);
			this.gbxIpAddresses.TabIndex = 6;
			this.gbxIpAddresses.TabStop = false;
			this.gbxIpAddresses.Text = "IP Addresses :";
			// 
			// lblIpAddresses
			// 
			this.lblIpAddresses.BackColor = System.Drawing.SystemColors.Info;
			this.lblIpAddresses.Location = new System.Drawing.Point(6, 18);
			this.lblIpAddresses.Name = "lblIpAddresses";
			this.lblIpAddresses.Size = new System.Drawing.Size(200, 117);
			this.lblIpAddresses.TabIndex = 0;
			// 
			// btnIpAddresses
			// 
			this.btnIpAddresses.Location = new System.Drawing.Point(6, 139);
			this.btnIpAddresses.Name = "btnIpAddresses";
			this.btnIpAddresses.Size = new System.Drawing.Size(200, 23);
			this.btnIpAddresses.TabIndex = 1;
			this.btnIpAddresses.Text = "Create Client Properties File";
			this.btnIpAddresses.UseVisualStyleBackColor = true;
			this.btnIpAddresses.Click += new System.EventHandler(this.ClickBtnIpAddresses);
			// 
			// btnBackup
			// 
			this.btnBackup.Location = new System.Drawing.Point(441, 299);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Size = new System.Drawing.Size(181, 23);
			this.btnBackup.TabIndex = 5;
			this.btnBackup.Text = "BACKUP";
			this.btnBackup.UseVisualStyleBackColor = true;
			this.btnBackup.Visible = false;
			this.btnBackup.Click += new System.EventHandler(this.ClickBtnBackup);
			// 
			// btnStartManually
			// 
			this.btnStartManually.Location = new System.Drawing.Point(441, 270);
			this.btnStartManually.Name = "btnStartManually";
			this.btnStartManually.Size = new System.Drawing.Size(181, 23);
			this.btnStartManually.TabIndex = 4;
			this.btnStartManually.Text = "Start  Manually";
			this.btnStartManually.UseVisualStyleBackColor = true;
			this.btnStartManually.Visible = false;
			this.btnStartManually.Click += new System.EventHandler(this.ClickBtnStartManually);
			// 
			// btnSrvcUninstall
			// 
			this.btnSrvcUninstall.Location = new System.Drawing.Point(47, 192);
			this.btnSrvcUninstall.Name = "btnSrvcUninstall";
			this.btnSrvcUninstall.Size = new System.Drawing.Size(179, 23);
			this.btnSrvcUninstall.TabIndex = 3;
			this.btnSrvcUninstall.Text = "UNINSTALL  SERVICE";
			this.btnSrvcUninstall.UseVisualStyleBackColor = true;
			this.btnSrvcUninstall.Click += new System.EventHandler(this.ClickBtnSrvcUninstall);
			// 
			// btnSrvcStop
			// 
			this.btnSrvcStop.Location = new System.Drawing.Point(47, 163);
			this.btnSrvcStop.Name = "btnSrvcStop";
			this.btnSrvcStop.Size = new System.Drawing.Size(179, 23);
			this.btnSrvcStop.TabIndex = 2;
			this.btnSrvcStop.Text = "STOP  SERVICE";
			this.btnSrvcStop.UseVisualStyleBackColor = true;
			this.btnSrvcStop.Click += new System.EventHandler(this.ClickBtnSrvcStop);
			// 
			// btnSrvcStart
			// 
			this.btnSrvcStart.Location = new System.Drawing.Point(47, 134);
			this.btnSrvcStart.Name = "btnSrvcStart";
			this.btnSrvcStart.Size = new System.Drawing.Size(179, 23);
			this.btnSrvcStart.TabIndex = 1;
			this.btnSrvcStart.Text = "START  SERVICE";
			this.btnSrvcStart.UseVisualStyleBackColor = true;
			this.btnSrvcStart.Click += new System.EventHandler(this.ClickBtnSrvcStart);
			// 
			// btnSrvcInstall
			// 
			this.btnSrvcInstall.Location = new System.Drawing.Point(47, 105);
			this.btnSrvcInstall.Name = "btnSrvcInstall";
			this.btnSrvcInstall.Size = new System.Drawing.Size(179, 23);
			this.btnSrvcInstall.TabIndex = 0;
			this.btnSrvcInstall.Text = "INSTALL  SERVICE";
			this.btnSrvcInstall.UseVisualStyleBackColor = true;
			this.btnSrvcInstall.Click += new System.EventHandler(this.ClickBtnSrvcInstall);
			// 
			// folderMysql
			// 
			this.folderMysql.Description = "Select the MySQL Folder (which has the \"bin\" subdirectory)";
			this.folderMysql.ShowNewFolderButton = false;
			// 
			// srvcMysql
			// 
			// 
			// FrmEntSrvrMgr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(694, 428);
			this.Controls.Add(this.tabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(702, 462);
			this.MinimumSize = new System.Drawing.Size(702, 462);
			this.Name = "FrmEntSrvrMgr";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " COMPUTAX  Setup  Software";
			this.tabControl.ResumeLayout(false);
			this.tpSrvcInstall.ResumeLayout(false);
			this.tpSrvcInstall.PerformLayout();
			this.gbxIpAddresses.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}
