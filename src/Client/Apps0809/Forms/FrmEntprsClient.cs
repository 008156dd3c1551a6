/*
 * Main MDI window of the client program. It takes the menus, toolbar and status bar made in
 * InitializeComponent and groups them into lists on an MdiGuiManagerData object. That object goes
 * to an MdiManager held in mServices, which every handler here goes through. The constructor runs
 * InitializeComponent, then PostInit, then EnablePickMnuItem. PostInit creates the manager,
 * subscribes to its login and new-client events, sets titles and images, builds the menu lists and
 * loads the saved client properties. Menu handlers pass an access check through OpenForm and then
 * give a new child form to mServices.LoadAForm. Closing the window logs out and saves the
 * properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Forms;
namespace BrileNex.Apps0809.Forms {
	internal partial class FrmEntprsClient : Form {
		#region Controls
		/// <summary>
		/// Controls built by InitializeComponent. SetGuiManager refers to many of these menu items
		/// by name to sort them into login, client, admin and license groups, so renaming or
		/// removing one means updating those lists too.
		/// </summary>
		private MenuStrip mnsMain;
		private ToolStripMenuItem mniFileNo;
		private ToolStripMenuItem mniMasters;
		private ToolStripMenuItem mniAnnexures;
		private ToolStripMenuItem mniMstGroups;
		private ToolStripMenuItem mniMstClients;
		private ToolStrip tlsTax;
		private ToolStripMenuItem mniAnxSalary;
		private ToolStripMenuItem mniAnxIfos;
		private ToolStripMenuItem particilarsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem mniMstAnexNotes;
		private ToolStripMenuItem mniBillg;
		private ToolStripMenuItem mniReceipt;
		private ToolStripMenuItem mniBillRcptAdj;
		private ToolStripMenuItem mniMstBylItems;
		private ToolStripMenuItem mniMstByCategory;
		private ToolStripMenuItem mniMstBylCo;
		private ToolStripMenuItem mniAnx_Hp;
		private ToolStripMenuItem mniAnxHpSop;
		private ToolStripMenuItem mniAnxHpOhp;
		private ToolStripMenuItem mniAnx_Cg;
		private ToolStripMenuItem mniAnxCgCurr;
		private ToolStripMenuItem mniAnxCgDeemdIncm;
		private ToolStripMenuItem mniAnxCgNext;
		private ToolStripMenuItem mniAnxUnAbsLoss;
		private ToolStripMenuItem mniAnxTaxPd_TAS;
		private ToolStripMenuItem mniAnxDuc6A;
		private ToolStripMenuItem mniAnx_MiscIncm;
		private ToolStripMenuItem mniAnxMiXmptIncm;
		private ToolStripMenuItem mniAnxMiXmpt_11;
		private ToolStripMenuItem mniAnxMinorIncm;
		private ToolStripMenuItem mniAnxAopAgri;
		private ToolStripMenuItem mniAnx_MiscOther;
		private ToolStripMenuItem mniAnxMoList;
		private ToolStripMenuItem mniAnxMoChllnNtry;
		private ToolStripMenuItem mniAnxMoAdvTxCal;
		private ToolStripMenuItem mniAnx_Bp;
		private ToolStripMenuItem mniAnxBp;
		private ToolStripMenuItem mniAnxBpSpf;
		private ToolStripMenuItem mniAnxBpPi;
		private ToolStripMenuItem mniAnxBpPtnrBenf;
		private ToolStripMenuItem mniAnxBpSpecIncm;
		private ToolStripSeparator tsBylgSeparator1;
		private ToolStripMenuItem mniMstClyGenInfo;
		private ToolStripMenuItem mniFaClyGroup;
		private ToolStripMenuItem mniFaMstGroup;
		private ToolStripMenuItem mniFaMstAccs;
		private ToolStripMenuItem mniFaMstNrrtns;
		private StatusStrip statusSTax;
		private ToolStripStatusLabel ssiUser;
		private ToolStripStatusLabel ssiFileNo;
		private ToolStripStatusLabel ssiStatus;
		private ToolStripMenuItem mniFaClyAccs;
		private ToolStripMenuItem mniFaClyTrans;
		private ToolStripMenuItem mniLogin;
		private ToolStripMenuItem mniReports;
		private ToolStripMenuItem mniUtility;
		private ToolStripMenuItem mniHelp;
		private ToolStripMenuItem mniAbout;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem userParametersToolStripMenuItem;
		private ToolStripSeparator tsAnxSeparator1;
		private ToolStripMenuItem mniFaClyMisc;
		private ToolStripMenuItem mniFaClyReports;
		private ToolStripMenuItem mniFaBankReco;
		private ToolStripSeparator toolStripSeparatorFa2;
		private ToolStripMenuItem mniBillReports;
		private ToolStripMenuItem mniBylRepBylReg;
		private ToolStripMenuItem mniSrvcTxChallan;
		private ToolStripMenuItem mniUtlAppntmt;
		private ToolStripMenuItem mniUtlInOut;
		private ToolStripMenuItem mniSrvcTxMst;
		private ToolStripMenuItem mniAdmin;
		private ToolStripMenuItem mniAdmin_CsUsers;
		private ToolStripMenuItem mniFaRepTrialBal;
		private ToolStripMenuItem mniAdmin_Utils;
		private ToolStripMenuItem mniAdmin_SessionMonitoring;
		private ToolStripMenuItem mniAboutSw;
		private ToolStripMenuItem mniAboutLcnsAgrmnt;
		private ToolStripMenuItem mniUtOpFileM;
		private ToolStripMenuItem mniUtlLibrary;
		private ToolStripSeparator tsUtlSeparator1;
		private ToolStripMenuItem mniUtlMailLabel;
		private ToolStripMenuItem mniRepSofI;
		private ToolStripMenuItem mniRepRet;
		private ToolStripMenuItem mniRepOtherForms;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem mniRepClyInfos;
		private ToolStripMenuItem mniBylRepPndgReg;
		private ToolStripMenuItem mniBylRepPrmntRmndr;
		private ToolStripMenuItem mniBylRepSrvcTxByld;
		private ToolStripMenuItem mniBylRepClyNotByld;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem mniBylRepRcptReg;
		private ToolStripMenuItem mniBylRepSrvcTxCollctd;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem mniBylRepAdjstmnts;
		private ToolStripMenuItem mniFaRepPL;
		private ToolStripMenuItem mniFaRepBalSheet;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem mniFaRepGenLdgr;
		private ToolStripMenuItem mniFaRepCostCntrSumry;
		private ToolStripMenuItem mniFaRepAccSumry;
		private ToolStripMenuItem mniAdmin_LicenseReq;
		private ToolStripMenuItem mniFbtEntries;
		private ToolStripMenuItem mniFbtReturn;
		private ToolStripMenuItem mniSrvcTxReturn;
		private ToolStripMenuItem mni_Billing;
		private ToolStripMenuItem mni_ServiceTax;
		private ToolStripMenuItem mni_Fa;
		private ToolStripMenuItem mni_Fbt;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton tsBtnCalcy;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripButton tsBtnCalendr;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripButton tsBtnRef;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripButton tsBtnSPad;
		private DateTimePicker dtpCalendar;
		private Panel pnlCalendar;
		private ToolStripMenuItem mniUtlBackup;
		private ToolStripMenuItem mniUtlKillMySsn;
		private ToolStripSeparator tsUtlSeparator2;
		private ToolStripSeparator tsAdmnSeparator1;
		private Panel pnlSplashScreen;
		private PictureBox pbxCsLogo;
		private Label lblComputax;
		private Label lblLicensedTo;
		private LinkLabel lblCsEmail;
		private Label lblCS;
		private ToolStripMenuItem mniUtlLink;
		private ToolStripSeparator tsUtlSeparator3;
		private ToolStripMenuItem mniAdmin_Restore;
		private Label lblVersion;
		private ToolStripMenuItem mniFaRepStFrmgAcc;
		private ToolStripMenuItem mniUtlSingleFileBackup;
		private ToolStripMenuItem mniAdmin_SingleFileRestore;
		private ToolStripMenuItem mniBylRepCatgryWise;
		private ToolStripMenuItem mniFaClyDprctn;
		private ToolStripMenuItem mniForm1Xml;
		private ToolStripMenuItem mniRepRetFe2;
		private ToolStripMenuItem mniRepRetFe3;
		private ToolStripMenuItem mniFbtNextYrEntries;
		private ToolStripMenuItem mniFbtChllns;
		private ToolStripMenuItem mniUtlPickClient;
		private ToolStripSeparator tsAnxSeparator2;
		private ToolStripMenuItem mniAnx_ItFa;
		private ToolStripSeparator tsFbtSeparator1;
		private ToolStripMenuItem mniFbtRetFiledReg;
		private ToolStripMenuItem mniAnxMoCoDstrbtdProf;
		private ToolStripMenuItem mniUtlLinkHelp;
		private ToolStripMenuItem mniAnxTdsSal;
		private ToolStripMenuItem mniRepRetFe4;
		private ToolStripMenuItem mniRepRetFe5;
		private ToolStripMenuItem mniRepRetFe6;
		private ToolStripMenuItem mniRepRetF_Anx;
		private ToolStripMenuItem mniRepRetFe7;
		private ToolStripMenuItem mniUtlFileRevise;
		private ToolStripMenuItem mniAdmin_eTds;
		private ToolStripMenuItem mni_eTds;
		private ToolStripComboBox mni_eTdsQrtrNo;
		private ToolStripSeparator mniETdsNSep1;
		private ToolStripMenuItem mni_eTdsDe26Q;
		private ToolStripMenuItem mni_eTdsDe27EQ;
		private ToolStripMenuItem mni_eTdsDe24Q;
		private ToolStripSeparator mniETdsNSep2;
		private ToolStripMenuItem mni_eTdsMst;
		private ToolStripMenuItem mni_eTdsRepo;
		private ToolStripMenuItem mni_eTds26Q_TxtFvu;
		private ToolStripMenuItem mni_eTds26Q_DeBylsPys;
		private ToolStripMenuItem mni_eTds26Q_DeCompute;
		private ToolStripMenuItem mni_eTds26Q_ChllnGenrtn;
		private ToolStripMenuItem mni_eTds26Q_IntCalcu;
		private ToolStripMenuItem mni_eTds26Q_ChllnPayAdv;
		private ToolStripMenuItem mni_eTds26Q_BpAdj;
		private ToolStripMenuItem mni_eTds26Q_Form27A;
		private ToolStripMenuItem mni_eTds26Q_FormRet;
		private ToolStripMenuItem mni_eTds26Q_Form16a;
		private ToolStripSeparator mni_eTds26Q_Sep1;
		private ToolStripSeparator mni_eTds26Q_Sep2;
		private ToolStripSeparator mni_eTds26Q_Sep3;
		private ToolStripMenuItem mni_eTds26Q_RawChlln;
		private ToolStripMenuItem mni_eTds27EQ_DeBylsPys;
		private ToolStripMenuItem mni_eTds27EQ_DeCompute;
		private ToolStripMenuItem mni_eTds27EQ_ChllnGenrtn;
		private ToolStripMenuItem mni_eTds27EQ_ChllnPayAdv;
		private ToolStripMenuItem mni_eTds27EQ_BpAdj;
		private ToolStripMenuItem mni_eTds27EQ_Form27A;
		private ToolStripSeparator mni_eTds27EQ_Sep1;
		private ToolStripSeparator mni_eTds27EQ_Sep2;
		private ToolStripSeparator mni_eTds27EQ_Sep3;
		private ToolStripMenuItem mni_eTds27EQ_TxtFvu;
		private ToolStripMenuItem mni_eTds27EQ_FormRet;
		private ToolStripMenuItem mni_eTds27EQ_Form27D;
		private ToolStripMenuItem mni_eTds27EQ_RawChlln;
		private ToolStripMenuItem mni_eTds24Q_Form27A;
		private ToolStripMenuItem mni_eTds24Q_FormRet;
		private ToolStripMenuItem mni_eTds24QForm16;
		private ToolStripMenuItem mni_eTds24Q_ChllnPayRaw;
		private ToolStripSeparator mni_eTds24Q_Sep1;
		private ToolStripMenuItem mni_eTds24Q_TxtFvu;
		private ToolStripMenuItem mni_eTdsMstDdctr;
		private ToolStripMenuItem mni_eTdsMstDdctee;
		private ToolStripMenuItem mni_eTdsMstEmplyee;
		private ToolStripMenuItem mni_eTdsMstBank;
		private ToolStripMenuItem mni_eTdsRepChllnReg;
		private ToolStripMenuItem mni_eTdsRepChllnDdcteeReg;
		private ToolStripMenuItem mni_eTdsRepTdsSmmry;
		private ToolStripMenuItem mni_eTdsRepDdctdNotPd;
		private ToolStripMenuItem mni_eTdsRep16aReg;
		private ToolStripMenuItem mni_eTdsRepDisall40aReg;
		private ToolStripMenuItem mni_eTds26Q_RawDdctees;
		private ToolStripMenuItem mni_eTds27EQ_RawDdctees;
		private ToolStripMenuItem mni_eTds24Q_RawDdctees;
		private ToolStripMenuItem mni_eTds26Q_TxtFvuRvsd;
		private ToolStripMenuItem mni_eTds_TEST;
		/// <summary>
		/// These start as empty arrays rather than null, so they are safe to read before
		/// SetGuiManager replaces them with the real lists.
		/// </summary>
		private ToolStripMenuItem[] mMenusRequireLogin = new ToolStripMenuItem[] { };
		private ToolStripMenuItem[] mMenusRequireClient = new ToolStripMenuItem[] { };
		#endregion Control Variables
		// Variables
		private MdiManager mServices = null;
		private System.ComponentModel.IContainer components = null;
		#region Constructor

		/// <summary>
		/// The order matters: controls must exist before PostInit wires them to the manager and
		/// loads settings.
		/// </summary>
		public FrmEntprsClient() {
			InitializeComponent();
			PostInit();
			EnablePickMnuItem();
		}
		/// <summary>
		/// Builds the shared mServices manager and sets the startup state of the GUI. The manager
		/// must exist before SetGuiManager assigns its MgrData and before saved properties are
		/// loaded into it.
		/// </summary>
		private void PostInit() {
			// The client's own folders (an empty Temp among them) are made before anything uses them.
			UtilsApp.CreatePathsClient();
			// Selects the first quarter entry of the eTDS quarter combo box. This relies on the
			// designer having filled the combo, because an index of 0 on an empty list throws.
			mni_eTdsQrtrNo.SelectedIndex = 0;
			// The particulars-master opener is passed as a delegate, so the manager can open that
			// form itself.
			mServices = new MdiManager(this, pnlSplashScreen, new SimpleMethod(OpenMstParticForm));
			// Login success refreshes the licence text. A new client refreshes the menu items that
			// depend on the client's status.
			mServices.AccessMgmt.LoginSuccess += new EventHandler(AccessMgmt_LoginSuccess);
			mServices.ITax.NewClient += new EventHandler(ITax_NewClient);
			// Base title with the assessment year. SetLicensedTo later rebuilds it with the firm
			// name appended.
			this.Text = " Compu Tax   |   Ass-Yr. " + ConstantsYears.YearAss + "   (8.0.1.2)    |   ";
			this.lblCsEmail.Text = "mail@vendor.example";
			BackgroundImage = (Image)UtilsApp.GetBitmap("csBgImgC");
			this.pbxCsLogo.Image = (Image)UtilsApp.GetBitmap("csLogo");
			// The vendor text shows until a login with a valid licence replaces it.
			SetDemoLicense();
			this.lblVersion.Text = "Version : 8.0.1.2";
			pnlSplashScreen.SendToBack();
			// Runs after mServices is assigned, because SetGuiManager stores its menu lists on
			// mServices.MgrData.
			SetGuiManager();
			try {
				// Saved properties are read back. A null result is replaced by a fresh
				// ClientProps, so Props is never left null.
				mServices.Props = UtilsApp.CpDeserialize();
				if (mServices.Props == null) {mServices.Props = new BrileNex.Apps0809.Data.ClientProps();}
				// Only the first saved IP address is used for the connection. With an empty array,
				// the connection address is left as it is.
				if (mServices.Props.IpAddresses.Length > 0) {
					mServices.Connection.IpAddress = mServices.Props.IpAddresses[0];
				}
			} catch (Exception e) {
				// Any failure while loading, including a failure reading the loaded object, is
				// shown to the user, and default properties take its place so startup continues.
				mServices.DisplayException(e);
				mServices.Props = new ClientProps();
			}
			// Startup ends by calling LoginFailure, so the window begins in the same state as
			// after a failed login.
			this.mServices.LoginFailure();
		}
		/// <summary>
		/// Raised by the manager's ITax part when a client is picked. Only the status-dependent
		/// annexure items are adjusted here.
		/// </summary>
		private void ITax_NewClient(object sender, System.EventArgs e) {
			SetMenuOnStatus(this.mServices.ITax);
		}
		/// <summary>
		/// After a successful login, the splash label and title show the licence holder.
		/// </summary>
		private void AccessMgmt_LoginSuccess(object sender, EventArgs e) {
			SetLicensedTo();
		}
		private void EnablePickMnuItem() {
		}
		#endregion Constructor
		#region Methods
		#region Tax
		private void SetMenuOnStatus(iGuiITax pDataMgr) {
			// The client counts as a company taxpayer when its Status occurs anywhere in "LTO", so
			// single codes L, T or O all match. With no client (reset to none) the menus stay as
			// SetClientMenus left them. The two menu items below are always left in opposite states.
			if (this.mServices.ITax.CurrentClient == null) return;
			// A Status of "T" gives IndexOf 1, so isCoTxPayr is true and only the
			// company-distributed-profit item is enabled. A Status of "I" gives -1, so only the
			// TDS-salary item is enabled.
			bool isCoTxPayr = "LTO".IndexOf(this.mServices.ITax.CurrentClient.Status) != -1;
			this.mniAnxMoCoDstrbtdProf.Enabled = isCoTxPayr;
			this.mniAnxTdsSal.Enabled = !isCoTxPayr;
		}
		#endregion
		#region IGui
		#region SetGui
		/// <summary>
		/// Reads licence details from the manager's login info. A valid licence produces a
		/// multi-line splash label. Otherwise the vendor text is restored. In both cases the title
		/// is rebuilt with the licence's firm name appended.
		/// </summary>
		private void SetLicensedTo() {
			LoginInfo lInfo = this.mServices.AccessMgmt.Info;
			if (lInfo.License.Valid) {
				// A Label treats a single & as a mnemonic marker and hides it. Doubling it makes
				// "A & B" show as written ("A && B" is displayed as "A & B").
				string firmName = lInfo.License.FirmName.Replace("&", "&&");
				// The agent line is added only when the licence has agent text. Otherwise that
				// part of the label is empty.
				string agent = UtilsString.HasContent(lInfo.License.Agent) ? "Agent : " + lInfo.License.Agent : "";
				this.lblLicensedTo.Text = "Licensed To :\n\n" + firmName + "\n" +
					lInfo.License.ProprietorName + "\n" + lInfo.License.Address + 
					"\nPhone : " + lInfo.License.Phone +
					"\neMail : " + lInfo.License.PrimaryEmail +
					"\n\n" + agent;
			} else {
				SetDemoLicense();
			}
			// This runs for valid and invalid licences alike, so the title always ends with
			// whatever FirmName holds.
			this.Text = " Compu Tax   |   Ass-Yr. " + ConstantsYears.YearAss + "   (8.0.1.2)    |   " + lInfo.License.FirmName;
		}
		/// <summary>
		/// Fixed vendor text for the splash label, used at startup, on logout and when the licence
		/// is not valid.
		/// </summary>
		private void SetDemoLicense() {
			this.lblLicensedTo.Text = "\nBy : SAMPLE SOFTWARE HOUSE\n1, Example Building,\nSample Junction,\nSample Town - 000 000.\n\nPhone : (000) 00000000\neMail : mail@vendor.example\nSite  : www.vendor.example"; 
		}
		/// <summary>
		/// Collects menu items into named groups on MdiGuiManagerData. The status labels, login
		/// item and splash panel go with them, and the whole object is handed to the manager, which
		/// works from these lists rather than from the controls directly.
		/// </summary>
		private void SetGuiManager() {
			// The top-level menus listed under login. Logging in and out goes through the separate
			// mniLogin item, which is not in this list.
			this.mMenusRequireLogin = new ToolStripMenuItem[] { this.mniFileNo, this.mniMasters, this.mniUtility, this.mni_Billing, this.mni_Fa, this.mni_eTds, this.mniAdmin };
			// The inline comments group these items by module: income tax, FBT and service tax,
			// billing, eTDS and accounts.
			this.mMenusRequireClient = new ToolStripMenuItem[] { 
				this.mniMstClyGenInfo, this.mniAnnexures, this.mniReports, this.mniUtlInOut, // ITax
				this.mni_Fbt, this.mni_ServiceTax, // FBT & Sr.Tx.
				this.mniBillRcptAdj, this.mniBylRepPrmntRmndr, // Billng
				this.mni_eTdsMstDdctr, this.mni_eTdsMstDdctee, this.mni_eTdsMstEmplyee, this.mni_eTdsDe26Q, this.mni_eTdsDe27EQ, this.mni_eTdsDe24Q, this.mni_eTdsRepo, this.mniAdmin_eTds,
				this.mniFaClyGroup, this.mniFaClyAccs, this.mniFaClyTrans, this.mniFaClyMisc, this.mniFaClyDprctn, this.mniFaClyReports, this.mniFaBankReco,
				};
			MdiGuiManagerData dataGui = new MdiGuiManagerData();
			dataGui.MdiParent = this;
			dataGui.MenusRequireLogin = this.mMenusRequireLogin;
			dataGui.MenusRequireClient = this.mMenusRequireClient;
			dataGui.MenusRequireAdmin = new ToolStripMenuItem[] { this.mniAdmin };
			dataGui.MenusRequireLicenseBasic = new ToolStripMenuItem[] { this.mniAdmin_Restore };
			dataGui.MenusRequireLicenseFa = new ToolStripMenuItem[] { this.mni_Fa };
			dataGui.MenusRequireLicenseEtds = new ToolStripMenuItem[] { this.mni_eTds, this.mniAdmin_eTds };
			// Set to an empty array rather than left null, so code reading this list gets no items
			// instead of a null.
			dataGui.MenusRequireLicenseEtdsPart = new ToolStripMenuItem[] { };
			dataGui.MenusRequireLicenseBillg = new ToolStripMenuItem[] { this.mni_Billing };
			dataGui.MenusRequireLicenseSrvTx = new ToolStripMenuItem[] { this.mni_ServiceTax };
			dataGui.MultiClyMenus = new ToolStripMenuItem[] { this.mniAdmin_SingleFileRestore };
			dataGui.MenusNotCompleted = new ToolStripMenuItem[] { this.mniFaClyDprctn, this.mniFaBankReco };
			dataGui.LoginMenuItem = this.mniLogin;
			dataGui.GenStatus = this.ssiStatus;
			dataGui.FileStatus = this.ssiFileNo;
			dataGui.UserStatus = this.ssiUser;
			dataGui.SplashScreen = this.pnlSplashScreen;
			// Assigned only after every property is filled, so the manager receives the complete
			// set in one step.
			mServices.MgrData = dataGui;

			this.BackgroundImage = (Image)UtilsApp.GetBitmap("csBgImgC");
			this.tsBtnCalcy.Image = (Image)UtilsApp.GetIconAsImage("btnCalcy");
			this.tsBtnRef.Image = (Image)UtilsApp.GetIconAsImage("btnRef");
			this.tsBtnSPad.Image = (Image)UtilsApp.GetIconAsImage("btnSPad");
			this.ssiUser.Image = (Image)UtilsApp.GetIconAsImage("btnUser");
		}
		#endregion SetGui

		/// <summary>
		/// Asks whether new particulars entered during the session should be saved. Yes cancels the
		/// pending event through e.Cancel and opens the particulars master so the items can be
		/// saved there. No empties the manager's list of new particulars.
		/// </summary>
		private void AskAndSavePartic(System.ComponentModel.CancelEventArgs e) {
			DialogResult dRslt = MessageBox.Show("New PARTICULARS Found during the Data Entry Session ! ! !\n\n" +
				"Would you like to SAVE these Items in the PARTICULAR MASTER  ??",
				"Save New Particulars in Master ??", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
			if (dRslt == DialogResult.Yes) {
				e.Cancel = true;
				this.OpenMstParticForm();
			} else {
				this.mServices.ITax.NewParticItemsList.Clear();
			}
		}
		/// <summary>
		/// Starts the system calculator. Any failure to start it is swallowed, so the button then
		/// does nothing.
		/// </summary>
		private void ClickBtnCalcy(Object sender, EventArgs e) {
			try {
				System.Diagnostics.Process.Start(@"calc.exe");
			} catch {}
		}
		/// <summary>
		/// Each click flips the calendar panel between shown and hidden.
		/// </summary>
		private void ClickBtnCalendar(Object sender, EventArgs e) {
			this.pnlCalendar.Visible = !this.pnlCalendar.Visible;
		}
		/// <summary>
		/// Gets the notepad form through GetInstance and shows it modally, so the main window waits
		/// until it is closed.
		/// </summary>
		private void ClickBtnSPad(Object sender, EventArgs e) {
			FrmNotePad frm = FrmNotePad.GetInstance();
			frm.ShowDialog();
		}
		/// <summary>
		/// Opens the references form without blocking, and brings it in front of any open child
		/// windows.
		/// </summary>
		private void ClickBtnRef(Object sender, EventArgs e) {
			FrmReferences frm = FrmReferences.Form(this.mServices);
			frm.Show();
			frm.BringToFront();
		}
		/// <summary>
		/// The same menu item toggles between logging in and logging out. After a logout the demo
		/// text is put back, because SetLicensedTo only runs on login success.
		/// </summary>
		private void ClickMniLogin(object sender, System.EventArgs e) {
			if (!mServices.AccessMgmt.IsLoggedIn) {
				mServices.Login();
			} else {
				mServices.Logout();
				SetDemoLicense();
			}
		}
		/// <summary>
		/// Opens the file-number list through the manager. Unlike the master forms, no OpenForm
		/// access check comes first.
		/// </summary>
		private void ClickMniFileNo(object sender, System.EventArgs e) {
			Form frmToOpen = new FrmFileNoList(mServices);
			mServices.LoadAForm(frmToOpen);
		}
		/// <summary>
		/// Logs out first if a session is open, then saves the current window size with the other
		/// properties. Save errors are swallowed so closing is never blocked.
		/// </summary>
		private void FrmClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			if (mServices.AccessMgmt.IsLoggedIn) {
				mServices.Logout();
			}
			try {
				mServices.Props.LastFormSize = this.Size;
				UtilsApp.CpSerialize(mServices.Props);
			} catch { }
		}
		/// <summary>
		/// The About window opens only when mServices.CloseForms() returns true. It is shown
		/// without blocking and brought to the front.
		/// </summary>
		private void ClickMniAboutSw(object sender, EventArgs e) {
			if (mServices.CloseForms()) {
				FrmAboutSw frm = FrmAboutSw.Form(false);
				frm.Show();
				frm.BringToFront();
			}
		}
		/// <summary>
		/// Same pattern as the About handler: the licence agreement form is shown only when
		/// CloseForms returns true.
		/// </summary>
		private void ClickMniAboutLcnsAgrmnt(object sender, EventArgs e) {
			if (mServices.CloseForms()) {
				FrmLcnsAgrmnt frm = FrmLcnsAgrmnt.Form(false);
				frm.Show();
				frm.BringToFront();
			}
		}
		#endregion IGui
		#region Tax
		/// <summary>
		/// Opens the help file at ConstantsPath.PathHelp, with this form as the parent.
		/// </summary>
		private void ClickMniHelp(object sender, System.EventArgs e) {
			Help.ShowHelp(this, ConstantsPath.PathHelp);
		}
		#endregion Tax
		#region Masters
		/// <summary>
		/// Master forms follow one pattern: OpenForm is called with the access area, true and the
		/// module. The form is created and loaded only when it returns true.
		/// </summary>
		private void ClickMniMstGroups(object sender, System.EventArgs e) {
			if (this.OpenForm(eAccessMngmnt.Group, true, eModules.MGrp)) {
				Form frmToOpen = new FrmMstGroup(this.mServices);
				mServices.LoadAForm(frmToOpen);
			}
		}
		private void ClickMniMstClients(object sender, System.EventArgs e) {
			if (this.OpenForm(eAccessMngmnt.Client, true, eModules.MCly)) {
				Form frmToOpen = new FrmMstCly(this.mServices);
				mServices.LoadAForm(frmToOpen);
			}
		}
		private void ClickMniMstClyGenInfo(object sender, System.EventArgs e) {
			if (this.OpenForm(eAccessMngmnt.GenInfo, true, eModules.MGi)) {
				Form frmToOpen = new FrmMstClyGenInfo(mServices);
				mServices.LoadAForm(frmToOpen);
			}
		}
		private void ClickMniMstPartic(object sender, System.EventArgs e) {
			this.OpenMstParticForm();
		}
		/// <summary>
		/// This single opener is used by the menu handler, by the delegate given to MdiManager in
		/// PostInit, and by AskAndSavePartic, so all three go through the same access check.
		/// </summary>
		private void OpenMstParticForm() {
			if (this.OpenForm(eAccessMngmnt.Partic, true, eModules.MP)) {
				Form frmToOpen = new FrmMstPartic(mServices);
				mServices.LoadAForm(frmToOpen);
			}
		}
		#endregion Masters
		#endregion
	}
}
