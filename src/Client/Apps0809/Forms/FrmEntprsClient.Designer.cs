#pragma warning disable 1591
namespace BrileNex.Apps0809.Forms
{
    partial class FrmEntprsClient
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntprsClient));
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.mniLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileNo = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstClients = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstClyGenInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.particilarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstAnexNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.userParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnnexures = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_Hp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxHpSop = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxHpOhp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_Bp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpSpecIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpPtnrBenf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpPi = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpSpf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_Cg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxCgCurr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxCgDeemdIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxCgNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxIfos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxDuc6A = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAnxSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAnx_MiscIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMiXmptIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMiXmpt_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxAopAgri = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMinorIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxTaxPd_TAS = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_MiscOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoChllnNtry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoList = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoAdvTxCal = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxTdsSal = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoCoDstrbtdProf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxUnAbsLoss = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAnxSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAnx_ItFa = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepSofI = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRet = new System.Windows.Forms.ToolStripMenuItem();
            this.mniForm1Xml = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF_Anx = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepOtherForms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRepClyInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlInOut = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlAppntmt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUtlSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniUtOpFileM = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlMailLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlSingleFileBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUtlSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniUtlKillMySsn = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlFileRevise = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlPickClient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUtlSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniUtlLink = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlLinkHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_Fbt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFbtEntries = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFbtNextYrEntries = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFbtChllns = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFbtSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniFbtRetFiledReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFbtReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_Billing = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillRcptAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepBylReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepPndgReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepPrmntRmndr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepSrvcTxByld = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepClyNotByld = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepCatgryWise = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mniBylRepRcptReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepSrvcTxCollctd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mniBylRepAdjstmnts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBylgSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniMstByCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstBylItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstBylCo = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_ServiceTax = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSrvcTxChallan = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSrvcTxReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSrvcTxMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_Fa = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyAccs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyMisc = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyDprctn = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepTrialBal = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepPL = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mniFaRepGenLdgr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepCostCntrSumry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepAccSumry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepStFrmgAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaBankReco = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFa2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniFaMstGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaMstAccs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaMstNrrtns = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsQrtrNo = new System.Windows.Forms.ToolStripComboBox();
            this.mniETdsNSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTdsDe26Q = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_DeBylsPys = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_DeCompute = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_ChllnGenrtn = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_IntCalcu = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds26Q_ChllnPayAdv = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_BpAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds26Q_RawChlln = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_RawDdctees = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds26Q_TxtFvu = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_TxtFvuRvsd = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_Form27A = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_FormRet = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds26Q_Form16a = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsDe27EQ = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_DeBylsPys = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_DeCompute = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_ChllnGenrtn = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds27EQ_ChllnPayAdv = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_BpAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds27EQ_RawChlln = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_RawDdctees = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds27EQ_TxtFvu = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_Form27A = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_FormRet = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds27EQ_Form27D = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsDe24Q = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds24Q_ChllnPayRaw = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds24Q_RawDdctees = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds24Q_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTds24Q_TxtFvu = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds24Q_Form27A = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds24Q_FormRet = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds24QForm16 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniETdsNSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mni_eTdsMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsMstDdctr = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsMstDdctee = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsMstEmplyee = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsMstBank = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRepo = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRepChllnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRepChllnDdcteeReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRepTdsSmmry = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRepDdctdNotPd = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRep16aReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTdsRepDisall40aReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_eTds_TEST = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAboutSw = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAboutLcnsAgrmnt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_CsUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_Utils = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_SessionMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_SingleFileRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAdmnSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAdmin_eTds = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_LicenseReq = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsTax = new System.Windows.Forms.ToolStrip();
            this.tsBtnCalcy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCalendr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRef = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSPad = new System.Windows.Forms.ToolStripButton();
            this.statusSTax = new System.Windows.Forms.StatusStrip();
            this.ssiUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssiFileNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssiStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dtpCalendar = new System.Windows.Forms.DateTimePicker();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.pnlSplashScreen = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCsEmail = new System.Windows.Forms.LinkLabel();
            this.lblCS = new System.Windows.Forms.Label();
            this.lblComputax = new System.Windows.Forms.Label();
            this.lblLicensedTo = new System.Windows.Forms.Label();
            this.pbxCsLogo = new System.Windows.Forms.PictureBox();
            this.mnsMain.SuspendLayout();
            this.tlsTax.SuspendLayout();
            this.statusSTax.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.pnlSplashScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCsLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniLogin,
            this.mniFileNo,
            this.mniMasters,
            this.mniAnnexures,
            this.mniReports,
            this.mniUtility,
            this.mni_Fbt,
            this.mni_Billing,
            this.mni_ServiceTax,
            this.mni_Fa,
            this.mni_eTds,
            this.mniHelp,
            this.mniAbout,
            this.mniAdmin});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.mnsMain.ShowItemToolTips = true;
            this.mnsMain.Size = new System.Drawing.Size(792, 24);
            this.mnsMain.TabIndex = 1;
            this.mnsMain.Text = "Tax Main Menu";
            // 
            // mniLogin
            // 
            this.mniLogin.Name = "mniLogin";
            this.mniLogin.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniLogin.Size = new System.Drawing.Size(45, 20);
            this.mniLogin.Text = "&Login";
            this.mniLogin.ToolTipText = "Identify  the User . . .";
            this.mniLogin.Click += new System.EventHandler(this.ClickMniLogin);
            // 
            // mniFileNo
            // 
            this.mniFileNo.Name = "mniFileNo";
            this.mniFileNo.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniFileNo.Size = new System.Drawing.Size(46, 20);
            this.mniFileNo.Text = "F&ile #";
            this.mniFileNo.ToolTipText = "Select  the  Client  to work  with . . .";
            this.mniFileNo.Click += new System.EventHandler(this.ClickMniFileNo);
            // 
            // mniMasters
            // 
            this.mniMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniMstGroups,
            this.mniMstClients,
            this.mniMstClyGenInfo,
            this.toolStripSeparator1,
            this.particilarsToolStripMenuItem,
            this.mniMstAnexNotes,
            this.toolStripSeparator4,
            this.userParametersToolStripMenuItem});
            this.mniMasters.Name = "mniMasters";
            this.mniMasters.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniMasters.Size = new System.Drawing.Size(61, 20);
            this.mniMasters.Text = "&Masters";
            this.mniMasters.ToolTipText = "Maintenance of All Masters . . .";
            // 
            // mniMstGroups
            // 
            this.mniMstGroups.Name = "mniMstGroups";
            this.mniMstGroups.Size = new System.Drawing.Size(230, 22);
            this.mniMstGroups.Text = "Groups";
            this.mniMstGroups.Click += new System.EventHandler(this.ClickMniMstGroups);
            // 
            // mniMstClients
            // 
            this.mniMstClients.Name = "mniMstClients";
            this.mniMstClients.Size = new System.Drawing.Size(230, 22);
            this.mniMstClients.Text = "C l i e n t s";
            this.mniMstClients.Click += new System.EventHandler(this.ClickMniMstClients);
            // 
            // mniMstClyGenInfo
            // 
            this.mniMstClyGenInfo.Name = "mniMstClyGenInfo";
            this.mniMstClyGenInfo.Size = new System.Drawing.Size(230, 22);
            this.mniMstClyGenInfo.Text = "General Informations";
            this.mniMstClyGenInfo.Click += new System.EventHandler(this.ClickMniMstClyGenInfo);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // particilarsToolStripMenuItem
            // 
            this.particilarsToolStripMenuItem.Name = "particilarsToolStripMenuItem";
            this.particilarsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.particilarsToolStripMenuItem.Text = "Standard Particulars";
            this.particilarsToolStripMenuItem.Click += new System.EventHandler(this.ClickMniMstPartic);
            // 
            // mniMstAnexNotes
            // 
            this.mniMstAnexNotes.Name = "mniMstAnexNotes";
            this.mniMstAnexNotes.Size = new System.Drawing.Size(230, 22);
            this.mniMstAnexNotes.Text = "Standard Annexure Notes";
            this.mniMstAnexNotes.Click += new System.EventHandler(this.ClickMniMstAnxNotes);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // userParametersToolStripMenuItem
            // 
            this.userParametersToolStripMenuItem.Name = "userParametersToolStripMenuItem";
            this.userParametersToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.userParametersToolStripMenuItem.Text = "User Parameters";
            this.userParametersToolStripMenuItem.Click += new System.EventHandler(this.ClickMniMstUserPara);
            // 
            // mniAnnexures
            // 
            this.mniAnnexures.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxSalary,
            this.mniAnx_Hp,
            this.mniAnx_Bp,
            this.mniAnx_Cg,
            this.mniAnxIfos,
            this.mniAnxDuc6A,
            this.tsAnxSeparator1,
            this.mniAnx_MiscIncm,
            this.mniAnxTaxPd_TAS,
            this.mniAnx_MiscOther,
            this.mniAnxUnAbsLoss,
            this.tsAnxSeparator2,
            this.mniAnx_ItFa});
            this.mniAnnexures.Name = "mniAnnexures";
            this.mniAnnexures.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniAnnexures.Size = new System.Drawing.Size(76, 20);
            this.mniAnnexures.Text = "Anne&xures";
            this.mniAnnexures.ToolTipText = "Income Tax Data Entry . . .";
            // 
            // mniAnxSalary
            // 
            this.mniAnxSalary.Name = "mniAnxSalary";
            this.mniAnxSalary.Size = new System.Drawing.Size(270, 22);
            this.mniAnxSalary.Text = "Salary";
            this.mniAnxSalary.Click += new System.EventHandler(this.ClickMniAnxSalary);
            // 
            // mniAnx_Hp
            // 
            this.mniAnx_Hp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxHpSop,
            this.mniAnxHpOhp});
            this.mniAnx_Hp.Name = "mniAnx_Hp";
            this.mniAnx_Hp.Size = new System.Drawing.Size(270, 22);
            this.mniAnx_Hp.Text = "House Property";
            // 
            // mniAnxHpSop
            // 
            this.mniAnxHpSop.Name = "mniAnxHpSop";
            this.mniAnxHpSop.Size = new System.Drawing.Size(213, 22);
            this.mniAnxHpSop.Text = "Self Occupied Property";
            this.mniAnxHpSop.Click += new System.EventHandler(this.ClickMniAnxSop);
            // 
            // mniAnxHpOhp
            // 
            this.mniAnxHpOhp.Name = "mniAnxHpOhp";
            this.mniAnxHpOhp.Size = new System.Drawing.Size(213, 22);
            this.mniAnxHpOhp.Text = "Other House Property";
            this.mniAnxHpOhp.Click += new System.EventHandler(this.ClickMniAnxOhp);
            // 
            // mniAnx_Bp
            // 
            this.mniAnx_Bp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxBp,
            this.mniAnxBpSpecIncm,
            this.mniAnxBpPtnrBenf,
            this.mniAnxBpPi,
            this.mniAnxBpSpf});
            this.mniAnx_Bp.Name = "mniAnx_Bp";
            this.mniAnx_Bp.Size = new System.Drawing.Size(270, 22);
            this.mniAnx_Bp.Text = "Business / Profession";
            // 
            // mniAnxBp
            // 
            this.mniAnxBp.Name = "mniAnxBp";
            this.mniAnxBp.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBp.Text = "Business && Profession";
            this.mniAnxBp.Click += new System.EventHandler(this.ClickMniAnxBp);
            // 
            // mniAnxBpSpecIncm
            // 
            this.mniAnxBpSpecIncm.Name = "mniAnxBpSpecIncm";
            this.mniAnxBpSpecIncm.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpSpecIncm.Text = "Speculation Income";
            this.mniAnxBpSpecIncm.Click += new System.EventHandler(this.ClickMniAnxBpSpecIncm);
            // 
            // mniAnxBpPtnrBenf
            // 
            this.mniAnxBpPtnrBenf.Name = "mniAnxBpPtnrBenf";
            this.mniAnxBpPtnrBenf.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpPtnrBenf.Text = "Partners / Beneficiary  Details";
            this.mniAnxBpPtnrBenf.Click += new System.EventHandler(this.ClickMniAnxBpPtnrBenf);
            // 
            // mniAnxBpPi
            // 
            this.mniAnxBpPi.Name = "mniAnxBpPi";
            this.mniAnxBpPi.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpPi.Text = "Presumptive  Income";
            this.mniAnxBpPi.Click += new System.EventHandler(this.ClickMniAnxBpPi);
            // 
            // mniAnxBpSpf
            // 
            this.mniAnxBpSpf.Name = "mniAnxBpSpf";
            this.mniAnxBpSpf.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpSpf.Text = "Share  Profit  of  Firms";
            this.mniAnxBpSpf.Click += new System.EventHandler(this.ClickMniAnxBpSpf);
            // 
            // mniAnx_Cg
            // 
            this.mniAnx_Cg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxCgCurr,
            this.mniAnxCgDeemdIncm,
            this.mniAnxCgNext});
            this.mniAnx_Cg.Name = "mniAnx_Cg";
            this.mniAnx_Cg.Size = new System.Drawing.Size(270, 22);
            this.mniAnx_Cg.Text = "Capital Gains";
            // 
            // mniAnxCgCurr
            // 
            this.mniAnxCgCurr.Name = "mniAnxCgCurr";
            this.mniAnxCgCurr.Size = new System.Drawing.Size(227, 22);
            this.mniAnxCgCurr.Text = "Gains  (Current Ass.Year)";
            this.mniAnxCgCurr.Click += new System.EventHandler(this.ClickMniAnxCgCurr);
            // 
            // mniAnxCgDeemdIncm
            // 
            this.mniAnxCgDeemdIncm.Name = "mniAnxCgDeemdIncm";
            this.mniAnxCgDeemdIncm.Size = new System.Drawing.Size(227, 22);
            this.mniAnxCgDeemdIncm.Text = "Deemed Income";
            this.mniAnxCgDeemdIncm.Click += new System.EventHandler(this.ClickMniAnxCgDmdIncm);
            // 
            // mniAnxCgNext
            // 
            this.mniAnxCgNext.Name = "mniAnxCgNext";
            this.mniAnxCgNext.Size = new System.Drawing.Size(227, 22);
            this.mniAnxCgNext.Text = "Gains  (Next Ass.Year)";
            this.mniAnxCgNext.Click += new System.EventHandler(this.ClickMniAnxCgNextYr);
            // 
            // mniAnxIfos
            // 
            this.mniAnxIfos.Name = "mniAnxIfos";
            this.mniAnxIfos.Size = new System.Drawing.Size(270, 22);
            this.mniAnxIfos.Text = "Income From Other Sources";
            this.mniAnxIfos.Click += new System.EventHandler(this.ClickMniAnxIfos);
            // 
            // mniAnxDuc6A
            // 
            this.mniAnxDuc6A.Name = "mniAnxDuc6A";
            this.mniAnxDuc6A.Size = new System.Drawing.Size(270, 22);
            this.mniAnxDuc6A.Text = "Deductions  u/c  VIA / VIIIA";
            this.mniAnxDuc6A.Click += new System.EventHandler(this.ClickMniAnxDuc6A);
            // 
            // tsAnxSeparator1
            // 
            this.tsAnxSeparator1.Name = "tsAnxSeparator1";
            this.tsAnxSeparator1.Size = new System.Drawing.Size(267, 6);
            // 
            // mniAnx_MiscIncm
            // 
            this.mniAnx_MiscIncm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxMiXmptIncm,
            this.mniAnxMiXmpt_11,
            this.mniAnxAopAgri,
            this.mniAnxMinorIncm});
            this.mniAnx_MiscIncm.Name = "mniAnx_MiscIncm";
            this.mniAnx_MiscIncm.Size = new System.Drawing.Size(270, 22);
            this.mniAnx_MiscIncm.Text = "Miscellaneous  Income";
            // 
            // mniAnxMiXmptIncm
            // 
            this.mniAnxMiXmptIncm.Name = "mniAnxMiXmptIncm";
            this.mniAnxMiXmptIncm.Size = new System.Drawing.Size(314, 22);
            this.mniAnxMiXmptIncm.Text = "Income Claimed Exempt";
            this.mniAnxMiXmptIncm.Click += new System.EventHandler(this.ClickMniAnxXmptIncm);
            // 
            // mniAnxMiXmpt_11
            // 
            this.mniAnxMiXmpt_11.Name = "mniAnxMiXmpt_11";
            this.mniAnxMiXmpt_11.Size = new System.Drawing.Size(314, 22);
            this.mniAnxMiXmpt_11.Text = "Exempt && Deemed Income  u/s  11   (CT)";
            this.mniAnxMiXmpt_11.Click += new System.EventHandler(this.ClickMniAnxXmpt_11);
            // 
            // mniAnxAopAgri
            // 
            this.mniAnxAopAgri.Name = "mniAnxAopAgri";
            this.mniAnxAopAgri.Size = new System.Drawing.Size(314, 22);
            this.mniAnxAopAgri.Text = "Aop / Agriculture / Chapter  VII";
            this.mniAnxAopAgri.Click += new System.EventHandler(this.ClickMniAnxAopAgri);
            // 
            // mniAnxMinorIncm
            // 
            this.mniAnxMinorIncm.Name = "mniAnxMinorIncm";
            this.mniAnxMinorIncm.Size = new System.Drawing.Size(314, 22);
            this.mniAnxMinorIncm.Text = "Income of Minor, Spouse etc.";
            this.mniAnxMinorIncm.Click += new System.EventHandler(this.ClickMniAnxMinorIncm);
            // 
            // mniAnxTaxPd_TAS
            // 
            this.mniAnxTaxPd_TAS.Name = "mniAnxTaxPd_TAS";
            this.mniAnxTaxPd_TAS.Size = new System.Drawing.Size(270, 22);
            this.mniAnxTaxPd_TAS.Text = "Tax  Paid   [ TDS / AT / SA / TCS ]";
            this.mniAnxTaxPd_TAS.Click += new System.EventHandler(this.ClickMniAnxTaxPd_AST);
            // 
            // mniAnx_MiscOther
            // 
            this.mniAnx_MiscOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxMoChllnNtry,
            this.mniAnxMoList,
            this.mniAnxMoAdvTxCal,
            this.mniAnxTdsSal,
            this.mniAnxMoCoDstrbtdProf});
            this.mniAnx_MiscOther.Name = "mniAnx_MiscOther";
            this.mniAnx_MiscOther.Size = new System.Drawing.Size(270, 22);
            this.mniAnx_MiscOther.Text = "Miscellaneous   [ Others ]";
            // 
            // mniAnxMoChllnNtry
            // 
            this.mniAnxMoChllnNtry.Name = "mniAnxMoChllnNtry";
            this.mniAnxMoChllnNtry.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoChllnNtry.Text = "Challan  Entry  &&  Printing";
            this.mniAnxMoChllnNtry.Click += new System.EventHandler(this.ClickMniAnxChllnNtry);
            // 
            // mniAnxMoList
            // 
            this.mniAnxMoList.Name = "mniAnxMoList";
            this.mniAnxMoList.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoList.Text = "List of Docs. Attached, Exempt  Income, S of I Notes";
            this.mniAnxMoList.Click += new System.EventHandler(this.ClickMniAnxDocXmptList);
            // 
            // mniAnxMoAdvTxCal
            // 
            this.mniAnxMoAdvTxCal.Name = "mniAnxMoAdvTxCal";
            this.mniAnxMoAdvTxCal.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoAdvTxCal.Text = "Advance  Tax  Calculation";
            this.mniAnxMoAdvTxCal.Click += new System.EventHandler(this.ClickMniAnxAdvTxCal);
            // 
            // mniAnxTdsSal
            // 
            this.mniAnxTdsSal.Name = "mniAnxTdsSal";
            this.mniAnxTdsSal.Size = new System.Drawing.Size(375, 22);
            this.mniAnxTdsSal.Text = "Tds  From  Salary";
            this.mniAnxTdsSal.Click += new System.EventHandler(this.ClickMniAnxTdsSalary);
            // 
            // mniAnxMoCoDstrbtdProf
            // 
            this.mniAnxMoCoDstrbtdProf.Name = "mniAnxMoCoDstrbtdProf";
            this.mniAnxMoCoDstrbtdProf.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoCoDstrbtdProf.Text = "Distributed  Profits  of  Domestic Company";
            this.mniAnxMoCoDstrbtdProf.Click += new System.EventHandler(this.ClickMniAnxCoDstrbtdProf);
            // 
            // mniAnxUnAbsLoss
            // 
            this.mniAnxUnAbsLoss.Name = "mniAnxUnAbsLoss";
            this.mniAnxUnAbsLoss.Size = new System.Drawing.Size(270, 22);
            this.mniAnxUnAbsLoss.Text = "Unabsorbed Losses";
            this.mniAnxUnAbsLoss.Click += new System.EventHandler(this.ClickMniAnxUnAbsLoss);
            // 
            // tsAnxSeparator2
            // 
            this.tsAnxSeparator2.Name = "tsAnxSeparator2";
            this.tsAnxSeparator2.Size = new System.Drawing.Size(267, 6);
            // 
            // mniAnx_ItFa
            // 
            this.mniAnx_ItFa.Name = "mniAnx_ItFa";
            this.mniAnx_ItFa.Size = new System.Drawing.Size(270, 22);
            this.mniAnx_ItFa.Text = "FA   [ Feeding  in  IT  Format ]";
            this.mniAnx_ItFa.Click += new System.EventHandler(this.ClickMniAnx_ItFa);
            // 
            // mniReports
            // 
            this.mniReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRepSofI,
            this.mniRepRet,
            this.mniRepOtherForms,
            this.toolStripSeparator9,
            this.mniRepClyInfos});
            this.mniReports.Name = "mniReports";
            this.mniReports.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniReports.Size = new System.Drawing.Size(60, 20);
            this.mniReports.Text = "&Reports";
            this.mniReports.ToolTipText = "Income Tax Reports  (S of I, Return Forms, Other Forms, MIS etc.) . . .";
            // 
            // mniRepSofI
            // 
            this.mniRepSofI.Name = "mniRepSofI";
            this.mniRepSofI.Size = new System.Drawing.Size(206, 22);
            this.mniRepSofI.Text = "Statement of Income";
            this.mniRepSofI.Click += new System.EventHandler(this.ClickMniRepSofI);
            // 
            // mniRepRet
            // 
            this.mniRepRet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniForm1Xml,
            this.mniRepRetFe2,
            this.mniRepRetFe3,
            this.mniRepRetFe4,
            this.mniRepRetFe5,
            this.mniRepRetFe6,
            this.mniRepRetFe7,
            this.mniRepRetF_Anx});
            this.mniRepRet.Name = "mniRepRet";
            this.mniRepRet.Size = new System.Drawing.Size(206, 22);
            this.mniRepRet.Text = "Return Forms";
            // 
            // mniForm1Xml
            // 
            this.mniForm1Xml.Name = "mniForm1Xml";
            this.mniForm1Xml.Size = new System.Drawing.Size(218, 22);
            this.mniForm1Xml.Text = "Form # 1";
            this.mniForm1Xml.Click += new System.EventHandler(this.ClickMniRepRetFe1);
            // 
            // mniRepRetFe2
            // 
            this.mniRepRetFe2.Name = "mniRepRetFe2";
            this.mniRepRetFe2.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetFe2.Text = "Form # 2";
            this.mniRepRetFe2.Click += new System.EventHandler(this.ClickMniRepRetFe2);
            // 
            // mniRepRetFe3
            // 
            this.mniRepRetFe3.Name = "mniRepRetFe3";
            this.mniRepRetFe3.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetFe3.Text = "Form # 3";
            this.mniRepRetFe3.Click += new System.EventHandler(this.ClickMniRepRetFe3);
            // 
            // mniRepRetFe4
            // 
            this.mniRepRetFe4.Name = "mniRepRetFe4";
            this.mniRepRetFe4.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetFe4.Text = "Form # 4";
            this.mniRepRetFe4.Click += new System.EventHandler(this.ClickMniRepRetFe4);
            // 
            // mniRepRetFe5
            // 
            this.mniRepRetFe5.Name = "mniRepRetFe5";
            this.mniRepRetFe5.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetFe5.Text = "Form # 5";
            this.mniRepRetFe5.Click += new System.EventHandler(this.ClickMniRepRetFe5);
            // 
            // mniRepRetFe6
            // 
            this.mniRepRetFe6.Name = "mniRepRetFe6";
            this.mniRepRetFe6.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetFe6.Text = "Form # 6";
            this.mniRepRetFe6.Click += new System.EventHandler(this.ClickMniRepRetFe6);
            // 
            // mniRepRetFe7
            // 
            this.mniRepRetFe7.Name = "mniRepRetFe7";
            this.mniRepRetFe7.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetFe7.Text = "Form # 7";
            this.mniRepRetFe7.Click += new System.EventHandler(this.ClickMniRepRetFe7);
            // 
            // mniRepRetF_Anx
            // 
            this.mniRepRetF_Anx.Name = "mniRepRetF_Anx";
            this.mniRepRetF_Anx.Size = new System.Drawing.Size(218, 22);
            this.mniRepRetF_Anx.Text = "Annexure To ITR Forms";
            this.mniRepRetF_Anx.Click += new System.EventHandler(this.ClickMniRepRetF_Anx);
            // 
            // mniRepOtherForms
            // 
            this.mniRepOtherForms.Name = "mniRepOtherForms";
            this.mniRepOtherForms.Size = new System.Drawing.Size(206, 22);
            this.mniRepOtherForms.Text = "Other Forms";
            this.mniRepOtherForms.Click += new System.EventHandler(this.ClickMniRepOtherForms);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(203, 6);
            // 
            // mniRepClyInfos
            // 
            this.mniRepClyInfos.Name = "mniRepClyInfos";
            this.mniRepClyInfos.Size = new System.Drawing.Size(206, 22);
            this.mniRepClyInfos.Text = "Client\'s Informations";
            this.mniRepClyInfos.Click += new System.EventHandler(this.ClickMniRepClyInfo);
            // 
            // mniUtility
            // 
            this.mniUtility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniUtlInOut,
            this.mniUtlAppntmt,
            this.mniUtlLibrary,
            this.tsUtlSeparator1,
            this.mniUtOpFileM,
            this.mniUtlMailLabel,
            this.mniUtlBackup,
            this.mniUtlSingleFileBackup,
            this.tsUtlSeparator2,
            this.mniUtlKillMySsn,
            this.mniUtlFileRevise,
            this.mniUtlPickClient,
            this.tsUtlSeparator3,
            this.mniUtlLink,
            this.mniUtlLinkHelp});
            this.mniUtility.Name = "mniUtility";
            this.mniUtility.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniUtility.Size = new System.Drawing.Size(58, 20);
            this.mniUtility.Text = "&Utilities";
            this.mniUtility.ToolTipText = "Inward/Outward Entries, Backups, Icon Creation etc.  . . .";
            // 
            // mniUtlInOut
            // 
            this.mniUtlInOut.Name = "mniUtlInOut";
            this.mniUtlInOut.Size = new System.Drawing.Size(274, 22);
            this.mniUtlInOut.Text = "Inward / Outward Entries";
            this.mniUtlInOut.Click += new System.EventHandler(this.ClickMniUtlInOut);
            // 
            // mniUtlAppntmt
            // 
            this.mniUtlAppntmt.Name = "mniUtlAppntmt";
            this.mniUtlAppntmt.Size = new System.Drawing.Size(274, 22);
            this.mniUtlAppntmt.Text = "Appointments";
            this.mniUtlAppntmt.Click += new System.EventHandler(this.ClickMniUtlAppntmt);
            // 
            // mniUtlLibrary
            // 
            this.mniUtlLibrary.Name = "mniUtlLibrary";
            this.mniUtlLibrary.Size = new System.Drawing.Size(274, 22);
            this.mniUtlLibrary.Text = "Library";
            this.mniUtlLibrary.Click += new System.EventHandler(this.ClickMniUtlLibrry);
            // 
            // tsUtlSeparator1
            // 
            this.tsUtlSeparator1.Name = "tsUtlSeparator1";
            this.tsUtlSeparator1.Size = new System.Drawing.Size(271, 6);
            // 
            // mniUtOpFileM
            // 
            this.mniUtOpFileM.Name = "mniUtOpFileM";
            this.mniUtOpFileM.Size = new System.Drawing.Size(274, 22);
            this.mniUtOpFileM.Text = "O/p File Maintenance";
            this.mniUtOpFileM.Click += new System.EventHandler(this.ClickMniUtlOpMntnc);
            // 
            // mniUtlMailLabel
            // 
            this.mniUtlMailLabel.Name = "mniUtlMailLabel";
            this.mniUtlMailLabel.Size = new System.Drawing.Size(274, 22);
            this.mniUtlMailLabel.Text = "Mailing - Labelling - eMail";
            this.mniUtlMailLabel.Click += new System.EventHandler(this.ClickMniUtlMailLbl);
            // 
            // mniUtlBackup
            // 
            this.mniUtlBackup.Name = "mniUtlBackup";
            this.mniUtlBackup.Size = new System.Drawing.Size(274, 22);
            this.mniUtlBackup.Text = "Backup All  [IT, Fa, Bill, O/p]";
            this.mniUtlBackup.Click += new System.EventHandler(this.ClickMniBackup);
            // 
            // mniUtlSingleFileBackup
            // 
            this.mniUtlSingleFileBackup.Name = "mniUtlSingleFileBackup";
            this.mniUtlSingleFileBackup.Size = new System.Drawing.Size(274, 22);
            this.mniUtlSingleFileBackup.Text = "Backup Single  FILE #";
            this.mniUtlSingleFileBackup.Click += new System.EventHandler(this.Click_MniSingleFileBackup);
            // 
            // tsUtlSeparator2
            // 
            this.tsUtlSeparator2.Name = "tsUtlSeparator2";
            this.tsUtlSeparator2.Size = new System.Drawing.Size(271, 6);
            // 
            // mniUtlKillMySsn
            // 
            this.mniUtlKillMySsn.Name = "mniUtlKillMySsn";
            this.mniUtlKillMySsn.Size = new System.Drawing.Size(274, 22);
            this.mniUtlKillMySsn.Text = "Kill My Extra Sessions";
            this.mniUtlKillMySsn.Click += new System.EventHandler(this.ClickMniKillMySsns);
            // 
            // mniUtlFileRevise
            // 
            this.mniUtlFileRevise.Name = "mniUtlFileRevise";
            this.mniUtlFileRevise.Size = new System.Drawing.Size(274, 22);
            this.mniUtlFileRevise.Text = "Copy FILE # to New FILE #";
            this.mniUtlFileRevise.Click += new System.EventHandler(this.ClickMniUtlFileRevise);
            // 
            // mniUtlPickClient
            // 
            this.mniUtlPickClient.Name = "mniUtlPickClient";
            this.mniUtlPickClient.Size = new System.Drawing.Size(274, 22);
            this.mniUtlPickClient.Text = "Pick up a Client   [From Last Year]";
            this.mniUtlPickClient.Click += new System.EventHandler(this.clickmniUtlPickClient);
            // 
            // tsUtlSeparator3
            // 
            this.tsUtlSeparator3.Name = "tsUtlSeparator3";
            this.tsUtlSeparator3.Size = new System.Drawing.Size(271, 6);
            // 
            // mniUtlLink
            // 
            this.mniUtlLink.Name = "mniUtlLink";
            this.mniUtlLink.Size = new System.Drawing.Size(274, 22);
            this.mniUtlLink.Text = "Create Desktop Shortcut";
            this.mniUtlLink.Click += new System.EventHandler(this.ClickMniUtlLink);
            // 
            // mniUtlLinkHelp
            // 
            this.mniUtlLinkHelp.Name = "mniUtlLinkHelp";
            this.mniUtlLinkHelp.Size = new System.Drawing.Size(274, 22);
            this.mniUtlLinkHelp.Text = "Create Desktop Shortcut   [Help]";
            this.mniUtlLinkHelp.Click += new System.EventHandler(this.ClickMniUtlLinkHelp);
            // 
            // mni_Fbt
            // 
            this.mni_Fbt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFbtEntries,
            this.mniFbtChllns,
            this.mniFbtReturn,
            this.mniFbtNextYrEntries,
            this.tsFbtSeparator1,
            this.mniFbtRetFiledReg});
            this.mni_Fbt.Name = "mni_Fbt";
            this.mni_Fbt.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mni_Fbt.Size = new System.Drawing.Size(35, 20);
            this.mni_Fbt.Text = "&FBT";
            this.mni_Fbt.ToolTipText = "Fringe Benefit Tax";
            // 
            // mniFbtEntries
            // 
            this.mniFbtEntries.Name = "mniFbtEntries";
            this.mniFbtEntries.Size = new System.Drawing.Size(216, 22);
            this.mniFbtEntries.Text = "Fbt Entries";
            this.mniFbtEntries.Click += new System.EventHandler(this.ClickMniFbtEntries);
            // 
            // mniFbtNextYrEntries
            // 
            this.mniFbtNextYrEntries.Name = "mniFbtNextYrEntries";
            this.mniFbtNextYrEntries.Size = new System.Drawing.Size(216, 22);
            this.mniFbtNextYrEntries.Text = "Fbt Entries  [Next Year]";
            this.mniFbtNextYrEntries.Click += new System.EventHandler(this.ClickMniFbtNxtYrEntries);
            // 
            // mniFbtChllns
            // 
            this.mniFbtChllns.Name = "mniFbtChllns";
            this.mniFbtChllns.Size = new System.Drawing.Size(216, 22);
            this.mniFbtChllns.Text = "Fbt Challans";
            this.mniFbtChllns.Click += new System.EventHandler(this.ClickMniFbtChllns);
            // 
            // tsFbtSeparator1
            // 
            this.tsFbtSeparator1.Name = "tsFbtSeparator1";
            this.tsFbtSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // mniFbtRetFiledReg
            // 
            this.mniFbtRetFiledReg.Name = "mniFbtRetFiledReg";
            this.mniFbtRetFiledReg.Size = new System.Drawing.Size(216, 22);
            this.mniFbtRetFiledReg.Text = "Return Filed Register";
            this.mniFbtRetFiledReg.Click += new System.EventHandler(this.ClickMniFbtRetFiledReg);
            // 
            // mniFbtReturn
            // 
            this.mniFbtReturn.Name = "mniFbtReturn";
            this.mniFbtReturn.Size = new System.Drawing.Size(216, 22);
            this.mniFbtReturn.Text = "Fbt Return";
            this.mniFbtReturn.Click += new System.EventHandler(this.ClickMniFbtRet);
            // 
            // mni_Billing
            // 
            this.mni_Billing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBillg,
            this.mniReceipt,
            this.mniBillRcptAdj,
            this.mniBillReports,
            this.tsBylgSeparator1,
            this.mniMstByCategory,
            this.mniMstBylItems,
            this.mniMstBylCo});
            this.mni_Billing.Name = "mni_Billing";
            this.mni_Billing.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mni_Billing.Size = new System.Drawing.Size(48, 20);
            this.mni_Billing.Text = "&Billing";
            this.mni_Billing.ToolTipText = "Billing, Receipts, Adjustments, Reports etc.  . . .";
            // 
            // mniBillg
            // 
            this.mniBillg.Name = "mniBillg";
            this.mniBillg.Size = new System.Drawing.Size(235, 22);
            this.mniBillg.Text = "Billing";
            this.mniBillg.Click += new System.EventHandler(this.ClickMniBillg);
            // 
            // mniReceipt
            // 
            this.mniReceipt.Name = "mniReceipt";
            this.mniReceipt.Size = new System.Drawing.Size(235, 22);
            this.mniReceipt.Text = "Receipts";
            this.mniReceipt.Click += new System.EventHandler(this.ClickMniReceipt);
            // 
            // mniBillRcptAdj
            // 
            this.mniBillRcptAdj.Name = "mniBillRcptAdj";
            this.mniBillRcptAdj.Size = new System.Drawing.Size(235, 22);
            this.mniBillRcptAdj.Text = "Bill && Receipt Adjustments";
            this.mniBillRcptAdj.Click += new System.EventHandler(this.ClickMniBillRcptAdj);
            // 
            // mniBillReports
            // 
            this.mniBillReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBylRepBylReg,
            this.mniBylRepPndgReg,
            this.mniBylRepPrmntRmndr,
            this.mniBylRepSrvcTxByld,
            this.mniBylRepClyNotByld,
            this.mniBylRepCatgryWise,
            this.toolStripSeparator10,
            this.mniBylRepRcptReg,
            this.mniBylRepSrvcTxCollctd,
            this.toolStripSeparator11,
            this.mniBylRepAdjstmnts});
            this.mniBillReports.Name = "mniBillReports";
            this.mniBillReports.Size = new System.Drawing.Size(235, 22);
            this.mniBillReports.Text = "Billing Reports";
            // 
            // mniBylRepBylReg
            // 
            this.mniBylRepBylReg.Name = "mniBylRepBylReg";
            this.mniBylRepBylReg.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepBylReg.Text = "1. Bill Register";
            this.mniBylRepBylReg.Click += new System.EventHandler(this.ClickMniBylRepBylReg);
            // 
            // mniBylRepPndgReg
            // 
            this.mniBylRepPndgReg.Name = "mniBylRepPndgReg";
            this.mniBylRepPndgReg.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepPndgReg.Text = "2. Pending Bill Register";
            this.mniBylRepPndgReg.Click += new System.EventHandler(this.ClickMniBylRepPndgBylReg);
            // 
            // mniBylRepPrmntRmndr
            // 
            this.mniBylRepPrmntRmndr.Name = "mniBylRepPrmntRmndr";
            this.mniBylRepPrmntRmndr.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepPrmntRmndr.Text = "3. Payment Reminders";
            this.mniBylRepPrmntRmndr.Click += new System.EventHandler(this.ClickMniBylRepRmndrLttr);
            // 
            // mniBylRepSrvcTxByld
            // 
            this.mniBylRepSrvcTxByld.Name = "mniBylRepSrvcTxByld";
            this.mniBylRepSrvcTxByld.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepSrvcTxByld.Text = "4. Service Tax Billed";
            this.mniBylRepSrvcTxByld.Click += new System.EventHandler(this.ClickMniBylRepSrvcTaxChrgd);
            // 
            // mniBylRepClyNotByld
            // 
            this.mniBylRepClyNotByld.Name = "mniBylRepClyNotByld";
            this.mniBylRepClyNotByld.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepClyNotByld.Text = "5. Client\'s Not Billed List";
            this.mniBylRepClyNotByld.Click += new System.EventHandler(this.ClickMniBylRepClyNotByld);
            // 
            // mniBylRepCatgryWise
            // 
            this.mniBylRepCatgryWise.Name = "mniBylRepCatgryWise";
            this.mniBylRepCatgryWise.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepCatgryWise.Text = "6. Category-wise Billing Summary";
            this.mniBylRepCatgryWise.Click += new System.EventHandler(this.ClickMniBylRepCatgryWise);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(271, 6);
            // 
            // mniBylRepRcptReg
            // 
            this.mniBylRepRcptReg.Name = "mniBylRepRcptReg";
            this.mniBylRepRcptReg.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepRcptReg.Text = "7. Receipt Register";
            this.mniBylRepRcptReg.Click += new System.EventHandler(this.ClickMniBylRepRcptReg);
            // 
            // mniBylRepSrvcTxCollctd
            // 
            this.mniBylRepSrvcTxCollctd.Name = "mniBylRepSrvcTxCollctd";
            this.mniBylRepSrvcTxCollctd.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepSrvcTxCollctd.Text = "8. Service Tax Collected";
            this.mniBylRepSrvcTxCollctd.Click += new System.EventHandler(this.ClickMniBylRepSrvcTaxCollctd);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(271, 6);
            // 
            // mniBylRepAdjstmnts
            // 
            this.mniBylRepAdjstmnts.Name = "mniBylRepAdjstmnts";
            this.mniBylRepAdjstmnts.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepAdjstmnts.Text = "9. Bill && Receipt Adjustments";
            this.mniBylRepAdjstmnts.Click += new System.EventHandler(this.ClickMniBylRepAdjReg);
            // 
            // tsBylgSeparator1
            // 
            this.tsBylgSeparator1.Name = "tsBylgSeparator1";
            this.tsBylgSeparator1.Size = new System.Drawing.Size(232, 6);
            // 
            // mniMstByCategory
            // 
            this.mniMstByCategory.Name = "mniMstByCategory";
            this.mniMstByCategory.Size = new System.Drawing.Size(235, 22);
            this.mniMstByCategory.Text = "Master - Bill Categories";
            this.mniMstByCategory.Click += new System.EventHandler(this.ClickMniMstBylCtgry);
            // 
            // mniMstBylItems
            // 
            this.mniMstBylItems.Name = "mniMstBylItems";
            this.mniMstBylItems.Size = new System.Drawing.Size(235, 22);
            this.mniMstBylItems.Text = "Master - Bill Items";
            this.mniMstBylItems.Click += new System.EventHandler(this.ClickMniMstBylItems);
            // 
            // mniMstBylCo
            // 
            this.mniMstBylCo.Name = "mniMstBylCo";
            this.mniMstBylCo.Size = new System.Drawing.Size(235, 22);
            this.mniMstBylCo.Text = "Master - Companies";
            this.mniMstBylCo.Click += new System.EventHandler(this.ClickMniMstBylCo);
            // 
            // mni_ServiceTax
            // 
            this.mni_ServiceTax.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSrvcTxChallan,
            this.mniSrvcTxReturn,
            this.toolStripSeparator3,
            this.mniSrvcTxMst});
            this.mni_ServiceTax.Name = "mni_ServiceTax";
            this.mni_ServiceTax.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mni_ServiceTax.Size = new System.Drawing.Size(81, 20);
            this.mni_ServiceTax.Text = "&Service Tax";
            this.mni_ServiceTax.ToolTipText = "Master, Challans, Returns . . .";
            // 
            // mniSrvcTxChallan
            // 
            this.mniSrvcTxChallan.Name = "mniSrvcTxChallan";
            this.mniSrvcTxChallan.Size = new System.Drawing.Size(195, 22);
            this.mniSrvcTxChallan.Text = "Service Tax Challan";
            this.mniSrvcTxChallan.Click += new System.EventHandler(this.ClickMniSrvcTxChallan);
            // 
            // mniSrvcTxReturn
            // 
            this.mniSrvcTxReturn.Name = "mniSrvcTxReturn";
            this.mniSrvcTxReturn.Size = new System.Drawing.Size(195, 22);
            this.mniSrvcTxReturn.Text = "Service Tax Return";
            this.mniSrvcTxReturn.Click += new System.EventHandler(this.ClickMniSrvcTxReturn);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(192, 6);
            // 
            // mniSrvcTxMst
            // 
            this.mniSrvcTxMst.Name = "mniSrvcTxMst";
            this.mniSrvcTxMst.Size = new System.Drawing.Size(195, 22);
            this.mniSrvcTxMst.Text = "Service Tax Master";
            this.mniSrvcTxMst.Click += new System.EventHandler(this.ClickMniSrvcTxMst);
            // 
            // mni_Fa
            // 
            this.mni_Fa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFaClyGroup,
            this.mniFaClyAccs,
            this.mniFaClyTrans,
            this.mniFaClyMisc,
            this.mniFaClyDprctn,
            this.mniFaClyReports,
            this.mniFaBankReco,
            this.toolStripSeparatorFa2,
            this.mniFaMstGroup,
            this.mniFaMstAccs,
            this.mniFaMstNrrtns});
            this.mni_Fa.Name = "mni_Fa";
            this.mni_Fa.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mni_Fa.Size = new System.Drawing.Size(28, 20);
            this.mni_Fa.Text = "F&a";
            this.mni_Fa.ToolTipText = "Financial Accounting";
            // 
            // mniFaClyGroup
            // 
            this.mniFaClyGroup.Name = "mniFaClyGroup";
            this.mniFaClyGroup.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyGroup.Text = "Client Groups";
            this.mniFaClyGroup.Click += new System.EventHandler(this.ClickMniFaClyGroup);
            // 
            // mniFaClyAccs
            // 
            this.mniFaClyAccs.Name = "mniFaClyAccs";
            this.mniFaClyAccs.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyAccs.Text = "Client Accounts";
            this.mniFaClyAccs.Click += new System.EventHandler(this.ClickMniFaClyAccs);
            // 
            // mniFaClyTrans
            // 
            this.mniFaClyTrans.Name = "mniFaClyTrans";
            this.mniFaClyTrans.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyTrans.Text = "Client Transactions";
            this.mniFaClyTrans.Click += new System.EventHandler(this.ClickMniFaClyTrans);
            // 
            // mniFaClyMisc
            // 
            this.mniFaClyMisc.Name = "mniFaClyMisc";
            this.mniFaClyMisc.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyMisc.Text = "Client Miscellaneous";
            this.mniFaClyMisc.Click += new System.EventHandler(this.ClickMniFaClyMisc);
            // 
            // mniFaClyDprctn
            // 
            this.mniFaClyDprctn.Name = "mniFaClyDprctn";
            this.mniFaClyDprctn.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyDprctn.Text = "Client Fixed Assets  (Depreciation)";
            this.mniFaClyDprctn.Click += new System.EventHandler(this.ClickMniFaClyDprctn);
            // 
            // mniFaClyReports
            // 
            this.mniFaClyReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFaRepTrialBal,
            this.mniFaRepPL,
            this.mniFaRepBalSheet,
            this.toolStripSeparator12,
            this.mniFaRepGenLdgr,
            this.mniFaRepCostCntrSumry,
            this.mniFaRepAccSumry,
            this.mniFaRepStFrmgAcc});
            this.mniFaClyReports.Name = "mniFaClyReports";
            this.mniFaClyReports.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyReports.Text = "Client Reports";
            // 
            // mniFaRepTrialBal
            // 
            this.mniFaRepTrialBal.Name = "mniFaRepTrialBal";
            this.mniFaRepTrialBal.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepTrialBal.Text = "Trial  Balance";
            this.mniFaRepTrialBal.Click += new System.EventHandler(this.ClickMniFaRepTrialBal);
            // 
            // mniFaRepPL
            // 
            this.mniFaRepPL.Name = "mniFaRepPL";
            this.mniFaRepPL.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepPL.Text = "Profit && Loss  A/c";
            this.mniFaRepPL.Click += new System.EventHandler(this.ClickMniFaRepProfitLoss);
            // 
            // mniFaRepBalSheet
            // 
            this.mniFaRepBalSheet.Name = "mniFaRepBalSheet";
            this.mniFaRepBalSheet.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepBalSheet.Text = "Balance  Sheet";
            this.mniFaRepBalSheet.Click += new System.EventHandler(this.ClickMniFaRepBalSheet);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(266, 6);
            // 
            // mniFaRepGenLdgr
            // 
            this.mniFaRepGenLdgr.Name = "mniFaRepGenLdgr";
            this.mniFaRepGenLdgr.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepGenLdgr.Text = "General  Ledger";
            this.mniFaRepGenLdgr.Click += new System.EventHandler(this.ClickMniFaRepGenLedger);
            // 
            // mniFaRepCostCntrSumry
            // 
            this.mniFaRepCostCntrSumry.Name = "mniFaRepCostCntrSumry";
            this.mniFaRepCostCntrSumry.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepCostCntrSumry.Text = "Cost  Centre  Summary";
            this.mniFaRepCostCntrSumry.Click += new System.EventHandler(this.ClickMniFaRepCostCntrSmmry);
            // 
            // mniFaRepAccSumry
            // 
            this.mniFaRepAccSumry.Name = "mniFaRepAccSumry";
            this.mniFaRepAccSumry.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepAccSumry.Text = "A/c  Summary";
            this.mniFaRepAccSumry.Click += new System.EventHandler(this.ClickMniFaRepAccSummry);
            // 
            // mniFaRepStFrmgAcc
            // 
            this.mniFaRepStFrmgAcc.Name = "mniFaRepStFrmgAcc";
            this.mniFaRepStFrmgAcc.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepStFrmgAcc.Text = "Statement  forming  part  of  A/c";
            this.mniFaRepStFrmgAcc.Click += new System.EventHandler(this.ClickMniFaRepStFrmgAcc);
            // 
            // mniFaBankReco
            // 
            this.mniFaBankReco.Name = "mniFaBankReco";
            this.mniFaBankReco.Size = new System.Drawing.Size(279, 22);
            this.mniFaBankReco.Text = "*Bank Reconciliation";
            this.mniFaBankReco.Click += new System.EventHandler(this.ClickMniFaBankReco);
            // 
            // toolStripSeparatorFa2
            // 
            this.toolStripSeparatorFa2.Name = "toolStripSeparatorFa2";
            this.toolStripSeparatorFa2.Size = new System.Drawing.Size(276, 6);
            // 
            // mniFaMstGroup
            // 
            this.mniFaMstGroup.Name = "mniFaMstGroup";
            this.mniFaMstGroup.Size = new System.Drawing.Size(279, 22);
            this.mniFaMstGroup.Text = "Master Groups";
            this.mniFaMstGroup.Click += new System.EventHandler(this.ClickMniFaMstGroup);
            // 
            // mniFaMstAccs
            // 
            this.mniFaMstAccs.Name = "mniFaMstAccs";
            this.mniFaMstAccs.Size = new System.Drawing.Size(279, 22);
            this.mniFaMstAccs.Text = "Master Accounts";
            this.mniFaMstAccs.Click += new System.EventHandler(this.ClickMniFaMstAccs);
            // 
            // mniFaMstNrrtns
            // 
            this.mniFaMstNrrtns.Name = "mniFaMstNrrtns";
            this.mniFaMstNrrtns.Size = new System.Drawing.Size(279, 22);
            this.mniFaMstNrrtns.Text = "Master Narrations";
            this.mniFaMstNrrtns.Click += new System.EventHandler(this.ClickMniFaMstNrrtns);
            // 
            // mni_eTds
            // 
            this.mni_eTds.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mni_eTdsQrtrNo,
            this.mniETdsNSep1,
            this.mni_eTdsDe26Q,
            this.mni_eTdsDe27EQ,
            this.mni_eTdsDe24Q,
            this.mniETdsNSep2,
            this.mni_eTdsMst,
            this.mni_eTdsRepo,
            this.mni_eTds_TEST});
            this.mni_eTds.Name = "mni_eTds";
            this.mni_eTds.Size = new System.Drawing.Size(46, 20);
            this.mni_eTds.Text = "&eTds";
            // 
            // mni_eTdsQrtrNo
            // 
            this.mni_eTdsQrtrNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mni_eTdsQrtrNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mni_eTdsQrtrNo.Items.AddRange(new object[] {
            "Quarter 1",
            "Quarter 2",
            "Quarter 3",
            "Quarter 4"});
            this.mni_eTdsQrtrNo.Name = "mni_eTdsQrtrNo";
            this.mni_eTdsQrtrNo.Size = new System.Drawing.Size(121, 21);
            // 
            // mniETdsNSep1
            // 
            this.mniETdsNSep1.Name = "mniETdsNSep1";
            this.mniETdsNSep1.Size = new System.Drawing.Size(178, 6);
            // 
            // mni_eTdsDe26Q
            // 
            this.mni_eTdsDe26Q.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mni_eTds26Q_DeBylsPys,
            this.mni_eTds26Q_DeCompute,
            this.mni_eTds26Q_ChllnGenrtn,
            this.mni_eTds26Q_IntCalcu,
            this.mni_eTds26Q_Sep1,
            this.mni_eTds26Q_ChllnPayAdv,
            this.mni_eTds26Q_BpAdj,
            this.mni_eTds26Q_Sep2,
            this.mni_eTds26Q_RawChlln,
            this.mni_eTds26Q_RawDdctees,
            this.mni_eTds26Q_Sep3,
            this.mni_eTds26Q_TxtFvu,
            this.mni_eTds26Q_TxtFvuRvsd,
            this.mni_eTds26Q_Form27A,
            this.mni_eTds26Q_FormRet,
            this.mni_eTds26Q_Form16a});
            this.mni_eTdsDe26Q.Name = "mni_eTdsDe26Q";
            this.mni_eTdsDe26Q.Size = new System.Drawing.Size(181, 22);
            this.mni_eTdsDe26Q.Text = "26Q";
            // 
            // mni_eTds26Q_DeBylsPys
            // 
            this.mni_eTds26Q_DeBylsPys.Name = "mni_eTds26Q_DeBylsPys";
            this.mni_eTds26Q_DeBylsPys.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_DeBylsPys.Text = "Bills / Payments";
            this.mni_eTds26Q_DeBylsPys.Click += new System.EventHandler(this.ClickMni_Tds26q_BylPay);
            // 
            // mni_eTds26Q_DeCompute
            // 
            this.mni_eTds26Q_DeCompute.Name = "mni_eTds26Q_DeCompute";
            this.mni_eTds26Q_DeCompute.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_DeCompute.Text = "TDS  Computation";
            this.mni_eTds26Q_DeCompute.Click += new System.EventHandler(this.ClickMni_Tds26q_Compute);
            // 
            // mni_eTds26Q_ChllnGenrtn
            // 
            this.mni_eTds26Q_ChllnGenrtn.Name = "mni_eTds26Q_ChllnGenrtn";
            this.mni_eTds26Q_ChllnGenrtn.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_ChllnGenrtn.Text = "Challan  Generation";
            this.mni_eTds26Q_ChllnGenrtn.Click += new System.EventHandler(this.ClickMni_Tds26q_ChllnGenrtn);
            // 
            // mni_eTds26Q_IntCalcu
            // 
            this.mni_eTds26Q_IntCalcu.Name = "mni_eTds26Q_IntCalcu";
            this.mni_eTds26Q_IntCalcu.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_IntCalcu.Text = "Interest  Calculation";
            this.mni_eTds26Q_IntCalcu.Click += new System.EventHandler(this.ClickMni_Tds26q_IntCal);
            // 
            // mni_eTds26Q_Sep1
            // 
            this.mni_eTds26Q_Sep1.Name = "mni_eTds26Q_Sep1";
            this.mni_eTds26Q_Sep1.Size = new System.Drawing.Size(266, 6);
            // 
            // mni_eTds26Q_ChllnPayAdv
            // 
            this.mni_eTds26Q_ChllnPayAdv.Name = "mni_eTds26Q_ChllnPayAdv";
            this.mni_eTds26Q_ChllnPayAdv.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_ChllnPayAdv.Text = "Challan Payment   [Advance]";
            this.mni_eTds26Q_ChllnPayAdv.Click += new System.EventHandler(this.ClickMni_Tds26q_ChllnAdv);
            // 
            // mni_eTds26Q_BpAdj
            // 
            this.mni_eTds26Q_BpAdj.Name = "mni_eTds26Q_BpAdj";
            this.mni_eTds26Q_BpAdj.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_BpAdj.Text = "Bill / Payment Adjustments";
            this.mni_eTds26Q_BpAdj.Click += new System.EventHandler(this.ClickMni_Tds26q_ChllnBylAdj);
            // 
            // mni_eTds26Q_Sep2
            // 
            this.mni_eTds26Q_Sep2.Name = "mni_eTds26Q_Sep2";
            this.mni_eTds26Q_Sep2.Size = new System.Drawing.Size(266, 6);
            // 
            // mni_eTds26Q_RawChlln
            // 
            this.mni_eTds26Q_RawChlln.Name = "mni_eTds26Q_RawChlln";
            this.mni_eTds26Q_RawChlln.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_RawChlln.Text = "Challan Payment   [Raw Data]";
            this.mni_eTds26Q_RawChlln.Click += new System.EventHandler(this.ClickMni_Tds26q_ChllnRaw);
            // 
            // mni_eTds26Q_RawDdctees
            // 
            this.mni_eTds26Q_RawDdctees.Name = "mni_eTds26Q_RawDdctees";
            this.mni_eTds26Q_RawDdctees.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_RawDdctees.Text = "Deductees   [Raw Data]";
            this.mni_eTds26Q_RawDdctees.Click += new System.EventHandler(this.ClickMni_Tds26q_DataRaw);
            // 
            // mni_eTds26Q_Sep3
            // 
            this.mni_eTds26Q_Sep3.Name = "mni_eTds26Q_Sep3";
            this.mni_eTds26Q_Sep3.Size = new System.Drawing.Size(266, 6);
            // 
            // mni_eTds26Q_TxtFvu
            // 
            this.mni_eTds26Q_TxtFvu.Name = "mni_eTds26Q_TxtFvu";
            this.mni_eTds26Q_TxtFvu.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_TxtFvu.Text = "Generate  Txt  &&  FVU";
            this.mni_eTds26Q_TxtFvu.Click += new System.EventHandler(this.ClickMni_Tds26q_TxtFvu);
            // 
            // mni_eTds26Q_TxtFvuRvsd
            // 
            this.mni_eTds26Q_TxtFvuRvsd.Name = "mni_eTds26Q_TxtFvuRvsd";
            this.mni_eTds26Q_TxtFvuRvsd.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_TxtFvuRvsd.Text = "Generate  Txt  &&  FVU   [Revised]";
            this.mni_eTds26Q_TxtFvuRvsd.Visible = false;
            // 
            // mni_eTds26Q_Form27A
            // 
            this.mni_eTds26Q_Form27A.Name = "mni_eTds26Q_Form27A";
            this.mni_eTds26Q_Form27A.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_Form27A.Text = "Form  27A";
            this.mni_eTds26Q_Form27A.Click += new System.EventHandler(this.ClickMni_Tds26q_F27A);
            // 
            // mni_eTds26Q_FormRet
            // 
            this.mni_eTds26Q_FormRet.Name = "mni_eTds26Q_FormRet";
            this.mni_eTds26Q_FormRet.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_FormRet.Text = "Form  26Q";
            this.mni_eTds26Q_FormRet.Click += new System.EventHandler(this.ClickMni_Tds26q_Ret);
            // 
            // mni_eTds26Q_Form16a
            // 
            this.mni_eTds26Q_Form16a.Name = "mni_eTds26Q_Form16a";
            this.mni_eTds26Q_Form16a.Size = new System.Drawing.Size(269, 22);
            this.mni_eTds26Q_Form16a.Text = "Form  16A";
            this.mni_eTds26Q_Form16a.Click += new System.EventHandler(this.ClickMni_Tds26q_F16a);
            // 
            // mni_eTdsDe27EQ
            // 
            this.mni_eTdsDe27EQ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mni_eTds27EQ_DeBylsPys,
            this.mni_eTds27EQ_DeCompute,
            this.mni_eTds27EQ_ChllnGenrtn,
            this.mni_eTds27EQ_Sep1,
            this.mni_eTds27EQ_ChllnPayAdv,
            this.mni_eTds27EQ_BpAdj,
            this.mni_eTds27EQ_Sep2,
            this.mni_eTds27EQ_RawChlln,
            this.mni_eTds27EQ_RawDdctees,
            this.mni_eTds27EQ_Sep3,
            this.mni_eTds27EQ_TxtFvu,
            this.mni_eTds27EQ_Form27A,
            this.mni_eTds27EQ_FormRet,
            this.mni_eTds27EQ_Form27D});
            this.mni_eTdsDe27EQ.Name = "mni_eTdsDe27EQ";
            this.mni_eTdsDe27EQ.Size = new System.Drawing.Size(181, 22);
            this.mni_eTdsDe27EQ.Text = "27EQ";
            // 
            // mni_eTds27EQ_DeBylsPys
            // 
            this.mni_eTds27EQ_DeBylsPys.Name = "mni_eTds27EQ_DeBylsPys";
            this.mni_eTds27EQ_DeBylsPys.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_DeBylsPys.Text = "Bills / Receipts";
            this.mni_eTds27EQ_DeBylsPys.Click += new System.EventHandler(this.ClickMni_Tcs27eq_BylPay);
            // 
            // mni_eTds27EQ_DeCompute
            // 
            this.mni_eTds27EQ_DeCompute.Name = "mni_eTds27EQ_DeCompute";
            this.mni_eTds27EQ_DeCompute.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_DeCompute.Text = "TCS  Computation";
            this.mni_eTds27EQ_DeCompute.Click += new System.EventHandler(this.ClickMni_Tcs27eq_Compute);
            // 
            // mni_eTds27EQ_ChllnGenrtn
            // 
            this.mni_eTds27EQ_ChllnGenrtn.Name = "mni_eTds27EQ_ChllnGenrtn";
            this.mni_eTds27EQ_ChllnGenrtn.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_ChllnGenrtn.Text = "Challan  Generation";
            this.mni_eTds27EQ_ChllnGenrtn.Click += new System.EventHandler(this.ClickMni_Tcs27eq_ChllnGenrtn);
            // 
            // mni_eTds27EQ_Sep1
            // 
            this.mni_eTds27EQ_Sep1.Name = "mni_eTds27EQ_Sep1";
            this.mni_eTds27EQ_Sep1.Size = new System.Drawing.Size(250, 6);
            // 
            // mni_eTds27EQ_ChllnPayAdv
            // 
            this.mni_eTds27EQ_ChllnPayAdv.Name = "mni_eTds27EQ_ChllnPayAdv";
            this.mni_eTds27EQ_ChllnPayAdv.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_ChllnPayAdv.Text = "Challan  Payment   [Advance]";
            this.mni_eTds27EQ_ChllnPayAdv.Click += new System.EventHandler(this.ClickMni_Tcs27eq_ChllnAdv);
            // 
            // mni_eTds27EQ_BpAdj
            // 
            this.mni_eTds27EQ_BpAdj.Name = "mni_eTds27EQ_BpAdj";
            this.mni_eTds27EQ_BpAdj.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_BpAdj.Text = "Bill / Receipt  Adjustments";
            this.mni_eTds27EQ_BpAdj.Click += new System.EventHandler(this.ClickMni_Tcs27eq_ChllnBylAdj);
            // 
            // mni_eTds27EQ_Sep2
            // 
            this.mni_eTds27EQ_Sep2.Name = "mni_eTds27EQ_Sep2";
            this.mni_eTds27EQ_Sep2.Size = new System.Drawing.Size(250, 6);
            // 
            // mni_eTds27EQ_RawChlln
            // 
            this.mni_eTds27EQ_RawChlln.Name = "mni_eTds27EQ_RawChlln";
            this.mni_eTds27EQ_RawChlln.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_RawChlln.Text = "Challan Payment   [Raw Data]";
            this.mni_eTds27EQ_RawChlln.Click += new System.EventHandler(this.ClickMni_Tcs27eq_ChllnRaw);
            // 
            // mni_eTds27EQ_RawDdctees
            // 
            this.mni_eTds27EQ_RawDdctees.Name = "mni_eTds27EQ_RawDdctees";
            this.mni_eTds27EQ_RawDdctees.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_RawDdctees.Text = "Deductees   [Raw Data]";
            this.mni_eTds27EQ_RawDdctees.Click += new System.EventHandler(this.ClickMni_Tcs27eq_DataRaw);
            // 
            // mni_eTds27EQ_Sep3
            // 
            this.mni_eTds27EQ_Sep3.Name = "mni_eTds27EQ_Sep3";
            this.mni_eTds27EQ_Sep3.Size = new System.Drawing.Size(250, 6);
            // 
            // mni_eTds27EQ_TxtFvu
            // 
            this.mni_eTds27EQ_TxtFvu.Name = "mni_eTds27EQ_TxtFvu";
            this.mni_eTds27EQ_TxtFvu.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_TxtFvu.Text = "Generate  Txt  &&  FVU";
            this.mni_eTds27EQ_TxtFvu.Click += new System.EventHandler(this.ClickMni_Tcs27eq_TxtFvu);
            // 
            // mni_eTds27EQ_Form27A
            // 
            this.mni_eTds27EQ_Form27A.Name = "mni_eTds27EQ_Form27A";
            this.mni_eTds27EQ_Form27A.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_Form27A.Text = "Form  27A";
            this.mni_eTds27EQ_Form27A.Click += new System.EventHandler(this.ClickMni_Tcs27eq_F27A);
            // 
            // mni_eTds27EQ_FormRet
            // 
            this.mni_eTds27EQ_FormRet.Name = "mni_eTds27EQ_FormRet";
            this.mni_eTds27EQ_FormRet.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_FormRet.Text = "Form  27EQ";
            this.mni_eTds27EQ_FormRet.Click += new System.EventHandler(this.ClickMni_Tcs27eq_Ret);
            // 
            // mni_eTds27EQ_Form27D
            // 
            this.mni_eTds27EQ_Form27D.Name = "mni_eTds27EQ_Form27D";
            this.mni_eTds27EQ_Form27D.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds27EQ_Form27D.Text = "Form  27D";
            this.mni_eTds27EQ_Form27D.Click += new System.EventHandler(this.ClickMni_Tcs27eq_F27D);
            // 
            // mni_eTdsDe24Q
            // 
            this.mni_eTdsDe24Q.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mni_eTds24Q_ChllnPayRaw,
            this.mni_eTds24Q_RawDdctees,
            this.mni_eTds24Q_Sep1,
            this.mni_eTds24Q_TxtFvu,
            this.mni_eTds24Q_Form27A,
            this.mni_eTds24Q_FormRet,
            this.mni_eTds24QForm16});
            this.mni_eTdsDe24Q.Name = "mni_eTdsDe24Q";
            this.mni_eTdsDe24Q.Size = new System.Drawing.Size(181, 22);
            this.mni_eTdsDe24Q.Text = "24Q";
            // 
            // mni_eTds24Q_ChllnPayRaw
            // 
            this.mni_eTds24Q_ChllnPayRaw.Name = "mni_eTds24Q_ChllnPayRaw";
            this.mni_eTds24Q_ChllnPayRaw.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds24Q_ChllnPayRaw.Text = "Challan Payment   [Raw Data]";
            this.mni_eTds24Q_ChllnPayRaw.Click += new System.EventHandler(this.ClickMni_Tds24q_ChllnRaw);
            // 
            // mni_eTds24Q_RawDdctees
            // 
            this.mni_eTds24Q_RawDdctees.Name = "mni_eTds24Q_RawDdctees";
            this.mni_eTds24Q_RawDdctees.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds24Q_RawDdctees.Text = "Deductees   [Raw Data]";
            this.mni_eTds24Q_RawDdctees.Click += new System.EventHandler(this.ClickMni_Tds24q_DataRaw);
            // 
            // mni_eTds24Q_Sep1
            // 
            this.mni_eTds24Q_Sep1.Name = "mni_eTds24Q_Sep1";
            this.mni_eTds24Q_Sep1.Size = new System.Drawing.Size(250, 6);
            // 
            // mni_eTds24Q_TxtFvu
            // 
            this.mni_eTds24Q_TxtFvu.Name = "mni_eTds24Q_TxtFvu";
            this.mni_eTds24Q_TxtFvu.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds24Q_TxtFvu.Text = "Generate  Txt  &&  FVU";
            this.mni_eTds24Q_TxtFvu.Click += new System.EventHandler(this.ClickMni_Tds24q_TxtFvu);
            // 
            // mni_eTds24Q_Form27A
            // 
            this.mni_eTds24Q_Form27A.Name = "mni_eTds24Q_Form27A";
            this.mni_eTds24Q_Form27A.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds24Q_Form27A.Text = "Form  27A";
            this.mni_eTds24Q_Form27A.Click += new System.EventHandler(this.ClickMni_Tds24q_F27A);
            // 
            // mni_eTds24Q_FormRet
            // 
            this.mni_eTds24Q_FormRet.Name = "mni_eTds24Q_FormRet";
            this.mni_eTds24Q_FormRet.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds24Q_FormRet.Text = "Form  24Q";
            this.mni_eTds24Q_FormRet.Click += new System.EventHandler(this.ClickMni_Tds24q_Ret);
            // 
            // mni_eTds24QForm16
            // 
            this.mni_eTds24QForm16.Name = "mni_eTds24QForm16";
            this.mni_eTds24QForm16.Size = new System.Drawing.Size(253, 22);
            this.mni_eTds24QForm16.Text = "Form  16";
            this.mni_eTds24QForm16.Click += new System.EventHandler(this.ClickMni_Tds24q_F16);
            // 
            // mniETdsNSep2
            // 
            this.mniETdsNSep2.Name = "mniETdsNSep2";
            this.mniETdsNSep2.Size = new System.Drawing.Size(178, 6);
            // 
            // mni_eTdsMst
            // 
            this.mni_eTdsMst.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mni_eTdsMstDdctr,
            this.mni_eTdsMstDdctee,
            this.mni_eTdsMstEmplyee,
            this.mni_eTdsMstBank});
            this.mni_eTdsMst.Name = "mni_eTdsMst";
            this.mni_eTdsMst.Size = new System.Drawing.Size(181, 22);
            this.mni_eTdsMst.Text = "Masters";
            // 
            // mni_eTdsMstDdctr
            // 
            this.mni_eTdsMstDdctr.Name = "mni_eTdsMstDdctr";
            this.mni_eTdsMstDdctr.Size = new System.Drawing.Size(140, 22);
            this.mni_eTdsMstDdctr.Text = "Deductor";
            this.mni_eTdsMstDdctr.Click += new System.EventHandler(this.ClickMni_TdsMstDdctr);
            // 
            // mni_eTdsMstDdctee
            // 
            this.mni_eTdsMstDdctee.Name = "mni_eTdsMstDdctee";
            this.mni_eTdsMstDdctee.Size = new System.Drawing.Size(140, 22);
            this.mni_eTdsMstDdctee.Text = "Deductee";
            this.mni_eTdsMstDdctee.Click += new System.EventHandler(this.ClickMni_TdsMstDdctee);
            // 
            // mni_eTdsMstEmplyee
            // 
            this.mni_eTdsMstEmplyee.Name = "mni_eTdsMstEmplyee";
            this.mni_eTdsMstEmplyee.Size = new System.Drawing.Size(140, 22);
            this.mni_eTdsMstEmplyee.Text = "Employee";
            this.mni_eTdsMstEmplyee.Click += new System.EventHandler(this.ClickMni_TdsMstEmplyee);
            // 
            // mni_eTdsMstBank
            // 
            this.mni_eTdsMstBank.Name = "mni_eTdsMstBank";
            this.mni_eTdsMstBank.Size = new System.Drawing.Size(140, 22);
            this.mni_eTdsMstBank.Text = "Banks";
            this.mni_eTdsMstBank.Click += new System.EventHandler(this.ClickMni_TdsMstBank);
            // 
            // mni_eTdsRepo
            // 
            this.mni_eTdsRepo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mni_eTdsRepChllnReg,
            this.mni_eTdsRepChllnDdcteeReg,
            this.mni_eTdsRepTdsSmmry,
            this.mni_eTdsRepDdctdNotPd,
            this.mni_eTdsRep16aReg,
            this.mni_eTdsRepDisall40aReg});
            this.mni_eTdsRepo.Name = "mni_eTdsRepo";
            this.mni_eTdsRepo.Size = new System.Drawing.Size(181, 22);
            this.mni_eTdsRepo.Text = "Reports";
            // 
            // mni_eTdsRepChllnReg
            // 
            this.mni_eTdsRepChllnReg.Name = "mni_eTdsRepChllnReg";
            this.mni_eTdsRepChllnReg.Size = new System.Drawing.Size(234, 22);
            this.mni_eTdsRepChllnReg.Text = "Challan Register";
            this.mni_eTdsRepChllnReg.Click += new System.EventHandler(this.ClickMni_TdsRepChllnReg);
            // 
            // mni_eTdsRepChllnDdcteeReg
            // 
            this.mni_eTdsRepChllnDdcteeReg.Name = "mni_eTdsRepChllnDdcteeReg";
            this.mni_eTdsRepChllnDdcteeReg.Size = new System.Drawing.Size(234, 22);
            this.mni_eTdsRepChllnDdcteeReg.Text = "Challan Deductee Register";
            this.mni_eTdsRepChllnDdcteeReg.Click += new System.EventHandler(this.ClickMni_TdsRepChllnDdcteeReg);
            // 
            // mni_eTdsRepTdsSmmry
            // 
            this.mni_eTdsRepTdsSmmry.Name = "mni_eTdsRepTdsSmmry";
            this.mni_eTdsRepTdsSmmry.Size = new System.Drawing.Size(234, 22);
            this.mni_eTdsRepTdsSmmry.Text = "TDS Summary Report";
            this.mni_eTdsRepTdsSmmry.Click += new System.EventHandler(this.ClickMni_TdsRepSmmryReg);
            // 
            // mni_eTdsRepDdctdNotPd
            // 
            this.mni_eTdsRepDdctdNotPd.Name = "mni_eTdsRepDdctdNotPd";
            this.mni_eTdsRepDdctdNotPd.Size = new System.Drawing.Size(234, 22);
            this.mni_eTdsRepDdctdNotPd.Text = "TDS Deducted && Not Paid";
            this.mni_eTdsRepDdctdNotPd.Click += new System.EventHandler(this.ClickMni_TdsRepDdctdNotPd);
            // 
            // mni_eTdsRep16aReg
            // 
            this.mni_eTdsRep16aReg.Name = "mni_eTdsRep16aReg";
            this.mni_eTdsRep16aReg.Size = new System.Drawing.Size(234, 22);
            this.mni_eTdsRep16aReg.Text = "16A / 27D / 16 - Register";
            this.mni_eTdsRep16aReg.Click += new System.EventHandler(this.ClickMni_TdsRep16aReg);
            // 
            // mni_eTdsRepDisall40aReg
            // 
            this.mni_eTdsRepDisall40aReg.Name = "mni_eTdsRepDisall40aReg";
            this.mni_eTdsRepDisall40aReg.Size = new System.Drawing.Size(234, 22);
            this.mni_eTdsRepDisall40aReg.Text = "Disallowance u/s 40(a)";
            this.mni_eTdsRepDisall40aReg.Click += new System.EventHandler(this.ClickMni_TdsRepDisallw40aReg);
            // 
            // mni_eTds_TEST
            // 
            this.mni_eTds_TEST.Name = "mni_eTds_TEST";
            this.mni_eTds_TEST.Size = new System.Drawing.Size(181, 22);
            this.mni_eTds_TEST.Text = "test";
            this.mni_eTds_TEST.Visible = false;
            this.mni_eTds_TEST.Click += new System.EventHandler(this.ClickMni_Tds_26QChllnDe);
            // 
            // mniHelp
            // 
            this.mniHelp.Name = "mniHelp";
            this.mniHelp.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniHelp.Size = new System.Drawing.Size(40, 20);
            this.mniHelp.Text = "&Help";
            this.mniHelp.ToolTipText = "Help for Software Modules . . .";
            this.mniHelp.Click += new System.EventHandler(this.ClickMniHelp);
            // 
            // mniAbout
            // 
            this.mniAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAboutSw,
            this.mniAboutLcnsAgrmnt});
            this.mniAbout.Name = "mniAbout";
            this.mniAbout.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniAbout.Size = new System.Drawing.Size(49, 20);
            this.mniAbout.Text = "A&bout";
            this.mniAbout.ToolTipText = "About the Software  &  License Agreement . . .";
            // 
            // mniAboutSw
            // 
            this.mniAboutSw.Name = "mniAboutSw";
            this.mniAboutSw.Size = new System.Drawing.Size(194, 22);
            this.mniAboutSw.Text = "Software";
            this.mniAboutSw.Click += new System.EventHandler(this.ClickMniAboutSw);
            // 
            // mniAboutLcnsAgrmnt
            // 
            this.mniAboutLcnsAgrmnt.Name = "mniAboutLcnsAgrmnt";
            this.mniAboutLcnsAgrmnt.Size = new System.Drawing.Size(194, 22);
            this.mniAboutLcnsAgrmnt.Text = "License Agreement";
            this.mniAboutLcnsAgrmnt.Click += new System.EventHandler(this.ClickMniAboutLcnsAgrmnt);
            // 
            // mniAdmin
            // 
            this.mniAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAdmin_CsUsers,
            this.mniAdmin_Utils,
            this.mniAdmin_SessionMonitoring,
            this.mniAdmin_Restore,
            this.mniAdmin_SingleFileRestore,
            this.tsAdmnSeparator1,
            this.mniAdmin_eTds,
            this.mniAdmin_LicenseReq});
            this.mniAdmin.Name = "mniAdmin";
            this.mniAdmin.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mniAdmin.Size = new System.Drawing.Size(53, 20);
            this.mniAdmin.Text = "ADMI&N";
            this.mniAdmin.ToolTipText = "All  ADMINISTRATOR  Utilities . . .";
            // 
            // mniAdmin_CsUsers
            // 
            this.mniAdmin_CsUsers.Name = "mniAdmin_CsUsers";
            this.mniAdmin_CsUsers.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_CsUsers.Text = "CompuTax Users";
            this.mniAdmin_CsUsers.Click += new System.EventHandler(this.ClickMniAdmMstStaff);
            // 
            // mniAdmin_Utils
            // 
            this.mniAdmin_Utils.Name = "mniAdmin_Utils";
            this.mniAdmin_Utils.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_Utils.Text = "Utilities";
            this.mniAdmin_Utils.Click += new System.EventHandler(this.ClickMniAdmUtils);
            // 
            // mniAdmin_SessionMonitoring
            // 
            this.mniAdmin_SessionMonitoring.Name = "mniAdmin_SessionMonitoring";
            this.mniAdmin_SessionMonitoring.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_SessionMonitoring.Text = "Session Monitoring";
            this.mniAdmin_SessionMonitoring.Click += new System.EventHandler(this.ClickMniAdmMonitor);
            // 
            // mniAdmin_Restore
            // 
            this.mniAdmin_Restore.Name = "mniAdmin_Restore";
            this.mniAdmin_Restore.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_Restore.Text = "Restore Backed-up Data";
            this.mniAdmin_Restore.Click += new System.EventHandler(this.ClickMniAdmnRestore);
            // 
            // mniAdmin_SingleFileRestore
            // 
            this.mniAdmin_SingleFileRestore.Name = "mniAdmin_SingleFileRestore";
            this.mniAdmin_SingleFileRestore.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_SingleFileRestore.Text = "Restore Single FILE #";
            this.mniAdmin_SingleFileRestore.Click += new System.EventHandler(this.Click_MniSingleFileRestore);
            // 
            // tsAdmnSeparator1
            // 
            this.tsAdmnSeparator1.Name = "tsAdmnSeparator1";
            this.tsAdmnSeparator1.Size = new System.Drawing.Size(220, 6);
            // 
            // mniAdmin_eTds
            // 
            this.mniAdmin_eTds.Name = "mniAdmin_eTds";
            this.mniAdmin_eTds.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_eTds.Text = "eTds";
            this.mniAdmin_eTds.Click += new System.EventHandler(this.ClickMniAdmin_eTds);
            // 
            // mniAdmin_LicenseReq
            // 
            this.mniAdmin_LicenseReq.Name = "mniAdmin_LicenseReq";
            this.mniAdmin_LicenseReq.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_LicenseReq.Text = "License Request";
            this.mniAdmin_LicenseReq.Click += new System.EventHandler(this.ClickMniLicenseReq);
            // 
            // tlsTax
            // 
            this.tlsTax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tlsTax.GripMargin = new System.Windows.Forms.Padding(3);
            this.tlsTax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnCalcy,
            this.toolStripSeparator13,
            this.tsBtnCalendr,
            this.toolStripSeparator14,
            this.tsBtnRef,
            this.toolStripSeparator15,
            this.tsBtnSPad});
            this.tlsTax.Location = new System.Drawing.Point(0, 24);
            this.tlsTax.Name = "tlsTax";
            this.tlsTax.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsTax.Size = new System.Drawing.Size(792, 25);
            this.tlsTax.TabIndex = 3;
            this.tlsTax.Text = "Tax Tools";
            // 
            // tsBtnCalcy
            // 
            this.tsBtnCalcy.BackColor = System.Drawing.Color.Pink;
            this.tsBtnCalcy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCalcy.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCalcy.Image")));
            this.tsBtnCalcy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCalcy.Name = "tsBtnCalcy";
            this.tsBtnCalcy.Size = new System.Drawing.Size(23, 22);
            this.tsBtnCalcy.Text = "Calcy";
            this.tsBtnCalcy.ToolTipText = "Calculator";
            this.tsBtnCalcy.Click += new System.EventHandler(this.ClickBtnCalcy);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnCalendr
            // 
            this.tsBtnCalendr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCalendr.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCalendr.Image")));
            this.tsBtnCalendr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCalendr.Name = "tsBtnCalendr";
            this.tsBtnCalendr.Size = new System.Drawing.Size(23, 22);
            this.tsBtnCalendr.ToolTipText = "Calendar";
            this.tsBtnCalendr.Click += new System.EventHandler(this.ClickBtnCalendar);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnRef
            // 
            this.tsBtnRef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRef.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRef.Image")));
            this.tsBtnRef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRef.Name = "tsBtnRef";
            this.tsBtnRef.Size = new System.Drawing.Size(23, 22);
            this.tsBtnRef.ToolTipText = "References . . .";
            this.tsBtnRef.Click += new System.EventHandler(this.ClickBtnRef);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnSPad
            // 
            this.tsBtnSPad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSPad.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSPad.Image")));
            this.tsBtnSPad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSPad.Name = "tsBtnSPad";
            this.tsBtnSPad.Size = new System.Drawing.Size(23, 22);
            this.tsBtnSPad.Text = "Pad";
            this.tsBtnSPad.ToolTipText = "Scribbling Pad . . .";
            this.tsBtnSPad.Click += new System.EventHandler(this.ClickBtnSPad);
            // 
            // statusSTax
            // 
            this.statusSTax.AutoSize = false;
            this.statusSTax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssiUser,
            this.ssiFileNo,
            this.ssiStatus});
            this.statusSTax.Location = new System.Drawing.Point(0, 521);
            this.statusSTax.Name = "statusSTax";
            this.statusSTax.Size = new System.Drawing.Size(792, 22);
            this.statusSTax.TabIndex = 5;
            this.statusSTax.Text = "Tax Status";
            // 
            // ssiUser
            // 
            this.ssiUser.AutoSize = false;
            this.ssiUser.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.ssiUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssiUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ssiUser.Image = ((System.Drawing.Image)(resources.GetObject("ssiUser.Image")));
            this.ssiUser.Name = "ssiUser";
            this.ssiUser.Size = new System.Drawing.Size(200, 17);
            this.ssiUser.Text = "User :";
            this.ssiUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ssiUser.ToolTipText = "Current USER Logged-in . . .";
            // 
            // ssiFileNo
            // 
            this.ssiFileNo.AutoSize = false;
            this.ssiFileNo.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.ssiFileNo.Name = "ssiFileNo";
            this.ssiFileNo.Size = new System.Drawing.Size(300, 17);
            this.ssiFileNo.Text = "File :";
            this.ssiFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ssiFileNo.ToolTipText = "Current working FILE # . . .";
            // 
            // ssiStatus
            // 
            this.ssiStatus.AutoSize = false;
            this.ssiStatus.Name = "ssiStatus";
            this.ssiStatus.Size = new System.Drawing.Size(150, 17);
            this.ssiStatus.Text = "Status :";
            this.ssiStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpCalendar
            // 
            this.dtpCalendar.Location = new System.Drawing.Point(3, 3);
            this.dtpCalendar.Name = "dtpCalendar";
            this.dtpCalendar.Size = new System.Drawing.Size(200, 20);
            this.dtpCalendar.TabIndex = 7;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.dtpCalendar);
            this.pnlCalendar.Location = new System.Drawing.Point(42, 52);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(207, 187);
            this.pnlCalendar.TabIndex = 8;
            this.pnlCalendar.Visible = false;
            // 
            // pnlSplashScreen
            // 
            this.pnlSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSplashScreen.BackColor = System.Drawing.Color.White;
            this.pnlSplashScreen.Controls.Add(this.lblVersion);
            this.pnlSplashScreen.Controls.Add(this.lblCsEmail);
            this.pnlSplashScreen.Controls.Add(this.lblCS);
            this.pnlSplashScreen.Controls.Add(this.lblComputax);
            this.pnlSplashScreen.Controls.Add(this.lblLicensedTo);
            this.pnlSplashScreen.Controls.Add(this.pbxCsLogo);
            this.pnlSplashScreen.Location = new System.Drawing.Point(213, 143);
            this.pnlSplashScreen.Name = "pnlSplashScreen";
            this.pnlSplashScreen.Size = new System.Drawing.Size(393, 279);
            this.pnlSplashScreen.TabIndex = 10;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(16, 256);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(361, 14);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Client Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCsEmail
            // 
            this.lblCsEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCsEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCsEmail.Location = new System.Drawing.Point(180, 72);
            this.lblCsEmail.Name = "lblCsEmail";
            this.lblCsEmail.Size = new System.Drawing.Size(124, 16);
            this.lblCsEmail.TabIndex = 4;
            this.lblCsEmail.TabStop = true;
            this.lblCsEmail.Text = "mail@contosolabs.example";
            // 
            // lblCS
            // 
            this.lblCS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCS.Font = new System.Drawing.Font("Andale Mono", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCS.Location = new System.Drawing.Point(132, 50);
            this.lblCS.Name = "lblCS";
            this.lblCS.Size = new System.Drawing.Size(239, 16);
            this.lblCS.TabIndex = 3;
            this.lblCS.Text = "C o n t o s o   L a b s";
            // 
            // lblComputax
            // 
            this.lblComputax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComputax.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputax.Location = new System.Drawing.Point(106, 6);
            this.lblComputax.Name = "lblComputax";
            this.lblComputax.Size = new System.Drawing.Size(280, 39);
            this.lblComputax.TabIndex = 2;
            this.lblComputax.Text = "C O M P U T A X";
            this.lblComputax.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLicensedTo.BackColor = System.Drawing.SystemColors.Info;
            this.lblLicensedTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLicensedTo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensedTo.Location = new System.Drawing.Point(16, 96);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(361, 152);
            this.lblLicensedTo.TabIndex = 1;
            // 
            // pbxCsLogo
            // 
            this.pbxCsLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxCsLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxCsLogo.Location = new System.Drawing.Point(10, 8);
            this.pbxCsLogo.Name = "pbxCsLogo";
            this.pbxCsLogo.Size = new System.Drawing.Size(92, 80);
            this.pbxCsLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCsLogo.TabIndex = 0;
            this.pbxCsLogo.TabStop = false;
            // 
            // FrmEntprsClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 543);
            this.Controls.Add(this.pnlSplashScreen);
            this.Controls.Add(this.pnlCalendar);
            this.Controls.Add(this.statusSTax);
            this.Controls.Add(this.tlsTax);
            this.Controls.Add(this.mnsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnsMain;
            this.Name = "FrmEntprsClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CompuTax   |";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.tlsTax.ResumeLayout(false);
            this.tlsTax.PerformLayout();
            this.statusSTax.ResumeLayout(false);
            this.statusSTax.PerformLayout();
            this.pnlCalendar.ResumeLayout(false);
            this.pnlSplashScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxCsLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
