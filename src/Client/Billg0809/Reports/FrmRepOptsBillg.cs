/*
 * Report-options dialog for the billing reports. The constructor records which report module is
 * running and the options object, then CustomInitialize shows only that module's tab page, fills
 * its firm, group and serial combos, tags its radio buttons with enum values and binds the options
 * through FormBinding<T>. Radio handlers keep each page's client-code box and group combo shown,
 * placed and enabled to match the chosen order and the All / Particular choice. The group and
 * serial combos and the client lookup write straight into the options object as they change. On
 * Ok, DataEntryValid checks dates and codes, then the module's radio and firm choices and the
 * output format are copied into the options, the binding writes back and DialogResult becomes OK;
 * any other exit leaves it Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;
using eRepAllPartic = BrileNex.eTds0809.Library.eRepAllPartic;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
using tattva2.forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Forms;

namespace BrileNex.Billg0809.Reports
{
    internal partial class FrmRepOptsBillg<T> : Form
                                                where T : ReportOptionsBasic
    {
        #region Declarations & Constructor
        #region -- Declarations --
        #region -- Private Variables --
        /// <summary>
        /// Every switch in this class keys on this value: it picks the tab page, the combos to
        /// fill, the checks in DataEntryValid and the fields ClickBtnOk copies. A module with no
        /// case gets tpDefault and only the output format.
        /// </summary>
        private eModules mModule = eModules.Base;
        /// <summary>
        /// Shared with the caller. Handlers and ClickBtnOk cast it to the concrete Ro type for
        /// mModule, so the caller must pass the options type that matches the module or the casts
        /// throw InvalidCastException.
        /// </summary>
        private ReportOptionsBasic mRepOptions = null;
        /// <summary>
        /// Created in CustomInitialize. It binds the options to the controls before the form shows
        /// and writes them back in ClickBtnOk.
        /// </summary>
        private FormBinding<T> mBindingForm = null;
        private iClientInterface mClientInterface = null;      //--> We are passing this to FrmFileNoList, if you notice !!
        #endregion -- Private Variables --
        #region -- Other declarations --
        /// <summary>
        /// Client lookup dialog. It exists only when a client interface is given. Its Clients and
        /// Groups feed every ClientGroupHelper built in PreBindingCustomInit, and VldtgCustCd shows
        /// it modally, so any module that uses either needs the three-argument constructor with a
        /// non-null interface.
        /// </summary>
        private FrmFileNoList mFrmFileNoList = null;
        #endregion -- Other declarations --
        #endregion -- Declarations --
        #region -- Constructor --
        /// <summary>
        /// Passes no client interface, so no lookup dialog is built. This suits only modules whose
        /// setup never reads mFrmFileNoList: the bill letter and line pages, the two service-tax
        /// pages and the category page.
        /// </summary>
        public FrmRepOptsBillg(eModules pModule, ReportOptionsBasic pOptions)
        : this(pModule, pOptions, null)
        {
        }
        //
        public FrmRepOptsBillg(eModules pModule, ReportOptionsBasic pOptions, iClientInterface pClientInterface)
        {
            mModule = pModule;
            mRepOptions = pOptions;

            if (pClientInterface != null)
            {
                mFrmFileNoList = new FrmFileNoList(pClientInterface, false);
                mClientInterface = pClientInterface;
            }
            
            // Preset to Cancel so that closing the window by any route other than Ok reports
            // Cancel to the caller. Only ClickBtnOk sets OK.
            this.DialogResult = DialogResult.Cancel;
            // The controls must exist before CustomInitialize fills, tags and binds them.
            InitializeComponent();
            //--
            CustomInitialize();
        }
        #endregion -- Constructor --
        #endregion -- Declarations & Constructor --
        #region Custom Code
        #region -- Companywise Initialization --
        /// <summary>
        /// Runs once, from the constructor, and the order of its steps matters.
        /// PreBindingCustomInit picks the page and loads the combo lists first, so Bind and
        /// SetDataAttributes act on filled controls. PostBindingCustomInit then sets the output
        /// format and the firm selections over whatever the binding chose.
        /// </summary>
        private void CustomInitialize()
        {
            mBindingForm = new FormBinding<T>(this);
            //--
            ToolTip vToolTip = new ToolTip();
            // One ToolTip instance serves all four output-format controls.
            vToolTip.SetToolTip(rbOutputFormatText, "Prepares the REPORT in TEXT format " +
                " &  is suitable for Dot-Matrix Printers . . .");
            vToolTip.SetToolTip(cbxPrintSpecialCharacters, "Keeping this Ticked, will " +
                "take care of PAGE alignments like Condensed, Semicondensed etc. in " +
                "TEXT Printing . . .");
            vToolTip.SetToolTip(rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' " +
                "format  &  is suitable for EXCEL like Spreadsheets . . .");
            vToolTip.SetToolTip(rbOutputFormatTX, "Prepares the REPORT in DOCUMENT " +
                "format  &  is suitable for LASER / INKJET Printers . . .");
            //--
            if (mClientInterface != null)
            {
                // All eleven pages are passed here, before PreBindingCustomInit removes all but
                // one, so the call covers whichever page remains.
                TabPage[] vPages = { tpDefault, tpBYLRCT, tpBylClyNotByld, tpByldCatgry, 
                                   tpBylFeesRmndr, tpBylPndgReg, tpBylRcptReg, tpBylRctAdj, 
                                   tpBylReg, tpBylSTxChrgd, tpBylSTxColld };
                Utils_Gui.SetTabPgKlr(vPages, ConstantsGui.KlrScrn_DE, "");
            }
            //--
            PreBindingCustomInit();
            // The cast assumes the options object is a T. A mismatch throws here, before any
            // control is bound.
            mBindingForm.Bind((T)mRepOptions);
            mBindingForm.SetDataAttributes();
            PostBindingCustomInit();
        }//end of CustomInitialize
        //
        private void cmbBYR_SrlCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            StackTrace vST = new StackTrace(true);
            MessageBox.Show(vST.ToString());
        }
        //
        private void PostBindingCustomInit()
        {
            // Text output is the default every time this runs, whatever the binding set.
            this.rbOutputFormatText.Checked = true;
            switch (this.mModule)
            {
                case eModules.ByProceedsRegister:
                    // AssignSerialsToCmb always puts "All" first, so index 0 preselects all
                    // serials.
                    if (this.cmbBYR_SrlCode.Items.Count > 0)
                        this.cmbBYR_SrlCode.SelectedIndex = 0;
                    // Index 1 is the first company after the "All Companies" entry that
                    // AssignCoCtrToCmb adds when blank is true. Companies A and B give [All
                    // Companies, A, B], so A is preselected, not All. With no companies the list
                    // holds only All Companies, and index 1 is out of range.
                    this.cmbBYR_FirmNo.SelectedIndex = 1;
                    break;
                case eModules.PendingRegister:
                    // The same index-1 rule applies: this selects the first real company, past All
                    // Companies.
                    this.cmbBlPR_CoCtr.SelectedIndex = 1;
                    break;
                case eModules.FeesRminderLetters:
                    this.cmbBlFRL_CoCtr.SelectedIndex = 1;
                    break;
                case eModules.ServiceTaxBilled:
                    this.cmbBlSTB_CoCtr.SelectedIndex = 1;
                    break;
                case eModules.ByldPlusCatgry:
                    this.cmbB4C_FirmNo.SelectedIndex = 1;
                    break;
                case eModules.ReceiptRegister:
                    this.cmbBlRR_CoCtr.SelectedIndex = 1;
                    break;
                case eModules.ServiceTaxRcvd:
                    this.cmbBlSTR_CoCtr.SelectedIndex = 1;
                    break;
                case eModules.ByldRctAdjmts:
                    // Index 0 here, because this page's firm list is built without the All
                    // Companies entry.
                    this.cmbAdj_CoCtr.SelectedIndex = 0;
                    break;
                default: break;
            }
        }
        //
        private void PreBindingCustomInit()
        {
            // Modules without a case keep this page. Its only control is the label saying that no
            // more options are available.
            TabPage vTabPage = tpDefault;

            switch (this.mModule)
            {
                case eModules.ByProceedsLetter:
                case eModules.ByProceedsLine:
                    vTabPage = tpBYLRCT;
                    // The bill-line variant shares the letter page but hides the dues and year
                    // checkboxes.
                    if (this.mModule.Equals(eModules.ByProceedsLine))
                    {
                        this.cbxBillDues.Visible = false;
                        this.cbxBillYrPrint.Visible = false;
                    }
                    else
                    {
                        RoBill vReport = (RoBill)this.mRepOptions;
                        // HalfPage is true only when the user parameter UpBl_Pg_FH holds exactly
                        // "H". Both values are set on the options before Bind runs.
                        vReport.HalfPage = this.mRepOptions.UserParams["UpBl_Pg_FH"].U_Value.Equals("H");
                        // Year printing is on only when UpBl_FinYrOnBill equals "Y". The
                        // comparison is case-sensitive, so "y" or any other value leaves it off.
                        vReport.BillYrPrint = 
                            this.mRepOptions.UserParams.GetValueByPFixCd(
                            "UpBl_FinYrOnBill").Equals(
                            "Y");
                    }
                    break;

                case eModules.ByProceedsRegister:
                    vTabPage = tpBylReg;

                    RoBillReg vRepOptionsReg = (RoBillReg)this.mRepOptions;
                    // This reads mFrmFileNoList, so the bill register needs a client interface.
                    vRepOptionsReg.ClientGroupHelper = new ClientGroupHelper(this.mFrmFileNoList.Clients, this.mFrmFileNoList.Groups); 
                    AssignCoCtrToCmb(vRepOptionsReg.BylCoColl.ToArray(), this.cmbBYR_FirmNo, true);
                    // With a single company there is nothing to choose, so the label and combo are
                    // hidden. PostBindingCustomInit's index 1 still selects that one company.
                    if (vRepOptionsReg.BylCoColl.Count == 1)
                    {
                        this.lblBYR_FirmNo.Visible = false;
                        this.cmbBYR_FirmNo.Visible = false; 
                    }
                    //--
                    AssignGroupsToCmb(vRepOptionsReg.ClientGroupHelper.Groups, this.cmbBYR_GroupId, true);
                    // Fills the serial combo with the distinct serials from this register's bills,
                    // headed by All.
                    AssignSerialsToCmb(vRepOptionsReg.BillInfo.BylMn, this.cmbBYR_SrlCode);
                    //--
                    FormsUtils.AssignRadioTags(this, "BYR_Order", 
                        Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    // Each prefix names one radio group. ClickBtnOk reads the same prefixes back
                    // with GetCheckedRadioValue and the same enum names, so a prefix or enum
                    // change must be made in both places.
                    FormsUtils.AssignRadioTags(this, "BYR_ClyGrp", 
                        Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    FormsUtils.AssignRadioTags(this, "BYR_Srl", 
                        Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    break;

                case eModules.PendingRegister:
                    vTabPage = tpBylPndgReg;

                    RoPndgReg vRepOptionsPnd = (RoPndgReg)this.mRepOptions;
                    // The helper is built from the lookup dialog's lists, so this module also
                    // needs a client interface.
                    vRepOptionsPnd.ClientGroupHelper = new ClientGroupHelper(this.mFrmFileNoList.Clients, this.mFrmFileNoList.Groups); 
                    AssignCoCtrToCmb(vRepOptionsPnd.BylCoColl.ToArray(), this.cmbBlPR_CoCtr, true);
                    if (vRepOptionsPnd.BylCoColl.Count == 1)
                    {
                        this.lblBlPR_CoCtr.Visible = false;
                        this.cmbBlPR_CoCtr.Visible = false; 
                    }
                    //--
                    AssignGroupsToCmb(vRepOptionsPnd.ClientGroupHelper.Groups, this.cmbBlPR_GroupId, true);
                    AssignSerialsToCmb(vRepOptionsPnd.BillInfo.BylMn, this.cmbBlPR_Srl);
                    //--
                    FormsUtils.AssignRadioTags(this, "BlPR_Order", 
                        Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    FormsUtils.AssignRadioTags(this, "BlPR_ClyGrp", 
                        Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    FormsUtils.AssignRadioTags(this, "BlPR_Srl", 
                        Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    break;

                case eModules.FeesRminderLetters:
                    vTabPage = tpBylFeesRmndr;

                    RoRmndrLttr vRepOptionsRmndrLttr = (RoRmndrLttr)this.mRepOptions;
                    vRepOptionsRmndrLttr.ClientGroupHelper = new ClientGroupHelper(this.mFrmFileNoList.Clients, this.mFrmFileNoList.Groups); 
                    //--
                    if (vRepOptionsRmndrLttr.ClyOffInfo != null)
                    {
                        // A preset client, when supplied, fills the code box and ClientId up
                        // front, so the reminder can run without a lookup.
                        this.tbBlFRL_CustCd.Text = vRepOptionsRmndrLttr.ClyOffInfo.Cust_Cd;
                        vRepOptionsRmndrLttr.ClientId = vRepOptionsRmndrLttr.ClyOffInfo.Cust_Id;
                    }
                    AssignCoCtrToCmb(vRepOptionsRmndrLttr.BylCoColl.ToArray(), this.cmbBlFRL_CoCtr, true);
                    if (vRepOptionsRmndrLttr.BylCoColl.Count == 1)
                    {
                        this.lblBlFRL_CoCtr.Visible = false;
                        this.cmbBlFRL_CoCtr.Visible = false; 
                    }
                    //--
                    AssignGroupsToCmb(vRepOptionsRmndrLttr.ClientGroupHelper.Groups, this.cmbBlFRL_GrpCd, true);
                    //--
                    FormsUtils.AssignRadioTags(this, "BlFRL_Order", 
                        Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    FormsUtils.AssignRadioTags(this, "BlFRL_Page", 
                        Enum.GetNames(typeof(eRepPage)), Enum.GetValues(typeof(eRepPage)));
                    break;

                case eModules.ClientNotBilled:
                    vTabPage = tpBylClyNotByld;

                    RoClyNotByld vRepOptionsCNB = (RoClyNotByld)this.mRepOptions;
                    vRepOptionsCNB.ClientGroupHelper = new ClientGroupHelper(this.mFrmFileNoList.Clients, this.mFrmFileNoList.Groups); 
                    // This page has no firm combo: only the group list and the order and
                    // filed-status radios.
                    AssignGroupsToCmb(vRepOptionsCNB.ClientGroupHelper.Groups, this.cmbBlNBL_GrpCd, true);
                    //--
                    FormsUtils.AssignRadioTags(this, "BlNBL_Order", 
                        Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    FormsUtils.AssignRadioTags(this, "BlNBL_RetFiledStat", 
                        Enum.GetNames(typeof(eRepBillRetFiledStat)), Enum.GetValues(typeof(eRepBillRetFiledStat)));
                    break;

                case eModules.ServiceTaxBilled:
                    vTabPage = tpBylSTxChrgd;

                    RoSrvcTxChgd vRepOptsSrvcTaxChrgd = (RoSrvcTxChgd)this.mRepOptions;
                    // The service-tax pages have no client or group choice, so they build no
                    // ClientGroupHelper and need no lookup dialog.
                    AssignCoCtrToCmb(vRepOptsSrvcTaxChrgd.BylCoColl.ToArray(), this.cmbBlSTB_CoCtr, true);
                    if (vRepOptsSrvcTaxChrgd.BylCoColl.Count == 1)
                    {
                        this.lblBlSTB_CoCtr.Visible = false;
                        this.cmbBlSTB_CoCtr.Visible = false; 
                    }
                    break;

                case eModules.ByldPlusCatgry:
                    vTabPage = tpByldCatgry;

                    RoBill4Categ vRepOptsBill4Categ = (RoBill4Categ)this.mRepOptions;
                    // The category page fills only its firm list. ClickBtnOk has no case for this
                    // module, so it copies no firm here.
                    AssignCoCtrToCmb(vRepOptsBill4Categ.BylCoColl.ToArray(), this.cmbB4C_FirmNo, true);
                    if (vRepOptsBill4Categ.BylCoColl.Count == 1)
                    {
                        this.lblB4C_FirmNo.Visible = false;
                        this.cmbB4C_FirmNo.Visible = false; 
                    }
                    break;

                case eModules.ReceiptRegister:
                    vTabPage = tpBylRcptReg;

                    RoRcptReg vRepOptionsRR = (RoRcptReg)this.mRepOptions;
                    vRepOptionsRR.ClientGroupHelper = new ClientGroupHelper(this.mFrmFileNoList.Clients, this.mFrmFileNoList.Groups); 
                    AssignCoCtrToCmb(vRepOptionsRR.BylCoColl.ToArray(), this.cmbBlRR_CoCtr, true);
                    if (vRepOptionsRR.BylCoColl.Count == 1)
                    {
                        this.lblBlRR_CoCtr.Visible = false;
                        this.cmbBlRR_CoCtr.Visible = false; 
                    }
                    //--
                    AssignGroupsToCmb(vRepOptionsRR.ClientGroupHelper.Groups, this.cmbBlRR_GrpCd, true);
                    //--
                    FormsUtils.AssignRadioTags(this, "BlRR_Order", 
                        Enum.GetNames(typeof(eRepBillOrder)), Enum.GetValues(typeof(eRepBillOrder)));
                    // Only the order radios are tagged. ClickBtnOk copies just the firm for this
                    // module; the group and client were already written by SicCmbGroup and
                    // VldtgCustCd.
                    break;

                case eModules.ServiceTaxRcvd:
                    vTabPage = tpBylSTxColld;

                    RoSrvcTxColld vRepOptsSrvcTaxRcvd = (RoSrvcTxColld)this.mRepOptions;
                    AssignCoCtrToCmb(vRepOptsSrvcTaxRcvd.BylCoColl.ToArray(), this.cmbBlSTR_CoCtr, true);
                    if (vRepOptsSrvcTaxRcvd.BylCoColl.Count == 1)
                    {
                        this.lblBlSTR_CoCtr.Visible = false;
                        this.cmbBlSTR_CoCtr.Visible = false; 
                    }
                    break;

                case eModules.ByldRctAdjmts:
                    vTabPage = tpBylRctAdj;
                    //--
                    RoBylRcptAdj vRepOptsRcptAdj = (RoBylRcptAdj)this.mRepOptions;
                    vRepOptsRcptAdj.ClientGroupHelper = new ClientGroupHelper(this.mFrmFileNoList.Clients, this.mFrmFileNoList.Groups); 
                    // Built without the All Companies entry, so a real company is always selected
                    // (index 0 in PostBindingCustomInit).
                    AssignCoCtrToCmb(vRepOptsRcptAdj.BylCoColl.ToArray(), this.cmbAdj_CoCtr, false);
                    if (vRepOptsRcptAdj.BylCoColl.Count == 1)
                    {
                        this.lblAdj_CoCtr.Visible = false;
                        this.cmbAdj_CoCtr.Visible = false; 
                    }
                    AssignSerialsToCmb(vRepOptsRcptAdj.BillInfo.BylMn, this.cmbAdj_Srl);
                    FormsUtils.AssignRadioTags(this, 
                        "Adj_Srl", 
                        Enum.GetNames(typeof(eRepAllPartic)), 
                        Enum.GetValues(typeof(eRepAllPartic)));
                    break;

                default:
                    break;
            }//end of inner-switch
            //--
            this.tabControl.TabPages.Clear();
            // Pages are cleared first so the dialog shows only this module's page; the controls on
            // removed pages still exist. The output-format radios sit outside the tabs and are
            // tagged for every module.
            this.tabControl.TabPages.Add(vTabPage);
            //--
            FormsUtils.AssignRadioTags(this, 
                "OutputFormat", 
                Enum.GetNames(typeof(eReportOutputFormat)), 
                Enum.GetValues(typeof(eReportOutputFormat)));
        }//end of PreBindingCustomInit
        //
        private void AssignCoCtrToCmb(Mst_Byl_Co[] lCompanies, ListControl lControl, bool blank)
        {
            // The optional blank entry carries -1, read as all companies. ClickBtnOk unboxes
            // SelectedValue as long, so every value placed here must be a long.
            List<ListControlItem> vItems = new List<ListControlItem>();

            if (blank == true)
                vItems.Add(new ListControlItem("All Companies", -1L));

            foreach (Mst_Byl_Co vCo in lCompanies)
                vItems.Add(new ListControlItem(vCo.Co_Name, vCo.Co_Ctr));

            ListControlItem.AssignListToListControl(lControl, vItems);        
        }//end of AssignCoCtrToCmb
        //
        private void AssignGroupsToCmb(Mst_Cly_Group[] pGroups, ListControl pControl, bool blank)
        {
            // Same layout as AssignCoCtrToCmb: an optional "All Groups" entry valued -1, then one
            // entry per group by code name and id. DataEntryValid rejects only a value of 0, and
            // SicCmbGroup stores -1 like any other id.
            List<ListControlItem> vItems = new List<ListControlItem>();
            //--
            if (blank == true)
                vItems.Add(new ListControlItem("All Groups", -1L));
            //--
            foreach (Mst_Cly_Group vGroup in pGroups)
                vItems.Add(new ListControlItem(vGroup.CodeName, vGroup.Grp_Id));
            //--
            ListControlItem.AssignListToListControl(pControl, vItems);
        }//end of AssignGroupsToCmb
        //
        private void AssignSerialsToCmb(Bill_Mn[] pSrls, ListControl pControl)
        {
            // Keying by serial code drops duplicates. Bills with serials B, A, B give the keys B
            // and A.
            Dictionary<string, string> vDist = new Dictionary<string, string>();
            foreach (Bill_Mn vSrl in pSrls)
                    vDist[vSrl.Bl_Srl] = vSrl.Bl_Srl;
            //--
            List<ListControlItem> vItems = new List<ListControlItem>();
            // Dictionary keys come out in no guaranteed order, so a list of two or more is sorted,
            // giving A, B. "All", with an empty-string value, is then inserted first, giving [All,
            // A, B]. With no bills the list holds only All.
            foreach (string vKey in vDist.Keys)
                    vItems.Add(new ListControlItem(vKey, vKey));
            //--
            if (vItems.Count > 1)
                vItems.Sort();
            //--
            vItems.Insert(0, new ListControlItem("All", String.Empty));
            //--
            ListControlItem.AssignListToListControl(pControl, vItems);        
        }//end of AssignSerialsToCmb
        #endregion -- Companywise Initialization --
        #region -- Button Behaviours --
        #region -- OK --
        /// <summary>
        /// When validation fails nothing is copied, the dialog stays open and DialogResult remains
        /// Cancel.
        /// </summary>
        private void ClickBtnOk(object sender, EventArgs e)
        {
            if (this.DataEntryValid())
            {
                switch (this.mModule)
                {
                    case eModules.ByProceedsRegister:
                        RoBillReg vOptionsBylReg = (RoBillReg)this.mRepOptions;
                        // Each group's checked radio is read back as its enum value, using the
                        // prefix tagged in PreBindingCustomInit.
                        vOptionsBylReg.BYR_Order = FormsUtils.GetCheckedRadioValue<eRepBillOrder>(this, "BYR_Order", Enum.GetNames(typeof(eRepBillOrder)));
                        vOptionsBylReg.BYR_ClyGrp = FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BYR_ClyGrp", Enum.GetNames(typeof(eRepAllPartic)));
                        vOptionsBylReg.BYR_Srl = FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BYR_Srl", Enum.GetNames(typeof(eRepAllPartic)));
                        // A value of -1 here means All Companies.
                        vOptionsBylReg.BYR_FirmNo = (long)this.cmbBYR_FirmNo.SelectedValue;
                        break;

                    case eModules.PendingRegister:
                        RoPndgReg vOptionsPR = (RoPndgReg)this.mRepOptions;
                        vOptionsPR.BlPR_Order = FormsUtils.GetCheckedRadioValue<eRepBillOrder>(this, "BlPR_Order", Enum.GetNames(typeof(eRepBillOrder)));
                        vOptionsPR.BlPR_ClyGrp = FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BlPR_ClyGrp", Enum.GetNames(typeof(eRepAllPartic)));
                        vOptionsPR.BlPR_Srl = FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BlPR_Srl", Enum.GetNames(typeof(eRepAllPartic)));
                        vOptionsPR.BlPR_CoCtr = (long)this.cmbBlPR_CoCtr.SelectedValue;
                        break;

                    case eModules.FeesRminderLetters:
                        RoRmndrLttr vOptsRmndrLtr = (RoRmndrLttr)this.mRepOptions;
                        vOptsRmndrLtr.BlFRL_Order = FormsUtils.GetCheckedRadioValue<eRepBillOrder>(this, "BlFRL_Order", Enum.GetNames(typeof(eRepBillOrder)));
                        vOptsRmndrLtr.BlFRL_CoCtr = (long)this.cmbBlFRL_CoCtr.SelectedValue;
                        vOptsRmndrLtr.BlFRL_Page = FormsUtils.GetCheckedRadioValue<eRepPage>(this, "BlFRL_Page", Enum.GetNames(typeof(eRepPage)));
                        // The letter-pad starting line is parsed from the text box by
                        // FormatHelper.GiveInt.
                        vOptsRmndrLtr.LetterPadLines = FormatHelper.GiveInt(this.tbBlFRL_LetterPadLines.Text);
                        break;

                    case eModules.ReceiptRegister:
                        RoRcptReg vOptionsRR = (RoRcptReg)this.mRepOptions;
                        vOptionsRR.BlRR_CoCtr = (long)this.cmbBlRR_CoCtr.SelectedValue;
                        // Only the firm is copied. The group and client were already stored by
                        // SicCmbGroup and VldtgCustCd as the user chose them.
                        break;

                    case eModules.ServiceTaxRcvd:
                        RoSrvcTxColld vOptsSvcTaxRcvd = (RoSrvcTxColld)this.mRepOptions;
                        vOptsSvcTaxRcvd.BlSTR_CoCtr = (long)this.cmbBlSTR_CoCtr.SelectedValue;
                        break;

                    case eModules.ServiceTaxBilled:
                        RoSrvcTxChgd vOptsSvcTaxChgd = (RoSrvcTxChgd)this.mRepOptions;
                        vOptsSvcTaxChgd.BlSTB_CoCtr = (long)this.cmbBlSTB_CoCtr.SelectedValue;
                        break;

                    case eModules.ByldRctAdjmts:
                        RoBylRcptAdj vOptionsRA = (RoBylRcptAdj)this.mRepOptions;
                        vOptionsRA.Adj_CoCtr = (long)this.cmbAdj_CoCtr.SelectedValue;
                        break;

                    case eModules.ClientNotBilled:
                        RoClyNotByld vOptionsCNB = (RoClyNotByld)this.mRepOptions;
                        vOptionsCNB.BlNBL_Order = FormsUtils.GetCheckedRadioValue<eRepBillOrder>(this, "BlNBL_Order", Enum.GetNames(typeof(eRepBillOrder)));
                        vOptionsCNB.BlNBL_RetFiledStat = FormsUtils.GetCheckedRadioValue<eRepBillRetFiledStat>(this, "BlNBL_RetFiledStat", Enum.GetNames(typeof(eRepBillRetFiledStat)));
                        break;
                }//End of Switch
                //--
                this.mRepOptions.OutputFormat = FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));
                // The output format is copied for every module first. OK is then set before
                // WriteValue and Close. Modules without a case, such as the category page, get
                // only the format and the binding write-back.
                this.DialogResult = DialogResult.OK;
                this.mBindingForm.WriteValue((T)this.mRepOptions);
                this.Close();
            }

        }//end of ClickBtnOk
        //
        private bool DataEntryValid()
        {
            // The result starts out valid, and each later check can only turn it false. A bad date
            // range and an empty code can therefore both show their messages, and both keep the
            // result false.
            bool vValid = true;

            switch (this.mModule)
            {
                case eModules.ByProceedsRegister:
                    vValid = ValidFromToDates(this.tbBYR_DtFrom_Str.Text, this.tbBYR_DtTo_Str.Text);
                    // Focus moves to the From date whatever the outcome.
                    this.tbBYR_DtFrom_Str.Focus();
                    // Codes are checked only under Particular. With All, or with Bill # or Bill
                    // Date order, no code is required.
                    if (this.rbBYR_ClyGrpPartic.Checked)
                    {
                        // Client order needs a non-empty code box. Group order needs a group value
                        // other than 0.
                        if ((this.rbBYR_OrderClient.Checked && 
                            !UtilsString.HasContent(this.tbBlBR_CustCd.Text)) || 
                            (this.rbBYR_OrderGroup.Checked && 
                            (long)this.cmbBYR_GroupId.SelectedValue == 0))
                        {
                            MessageBox.Show("Client / Group - Codes cannot be Empty !!", "Empty Client / Group . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            vValid = false;
                        }
                    }
                    break;

                case eModules.PendingRegister:
                    vValid = ValidFromToDates(this.tbBlPR_DtFrom_Str.Text, this.tbBlPR_DtTo_Str.Text);
                    this.tbBlPR_DtFrom_Str.Focus();
                    if (this.rbBlPR_ClyGrpPartic.Checked)
                    {
                        if ((this.rbBlPR_OrderClient.Checked && !UtilsString.HasContent(this.tbBlPR_CustCd.Text)) || 
                            (this.rbBlPR_OrderGroup.Checked && (long)this.cmbBlPR_GroupId.SelectedValue == 0))
                        {
                            MessageBox.Show("Client / Group - Codes cannot be Empty !!", "Empty Client / Group . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            vValid = false;
                        }
                    }
                    break;

                case eModules.FeesRminderLetters:
                    // The letters always go to a particular client or group: this page has no
                    // All / Particular choice.
                    if ((this.rbBlFRL_OrderClient.Checked && 
                        !UtilsString.HasContent(this.tbBlFRL_CustCd.Text)) || 
                        (this.rbBlFRL_OrderGroup.Checked && 
                        (long)this.cmbBlFRL_GrpCd.SelectedValue == 0))
                    {
                        MessageBox.Show("Client / Group - Codes cannot be Empty !!", 
                            "Empty Client / Group . . .", 
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Stop);
                        vValid = false;
                    }
                    break;

                case eModules.ClientNotBilled:
                    // Only group order needs a choice; All Clients passes.
                    if (this.rbBlNBL_OrderGroup.Checked && 
                        (long)this.cmbBlNBL_GrpCd.SelectedValue == 0)
                    {
                        MessageBox.Show("GROUP Not Selected  !!", "Empty Group . . .", 
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        vValid = false;
                    }
                    break;

                case eModules.ServiceTaxBilled:
                    // Both service-tax pages check only their date range.
                    vValid = ValidFromToDates(this.tbBlSTB_DtFrom_Str.Text, this.tbBlSTB_DtTo_Str.Text);
                    this.tbBlSTB_DtFrom_Str.Focus();
                    break;

                case eModules.ServiceTaxRcvd:
                    vValid = ValidFromToDates(this.tbBlSTR_DtFrom_Str.Text, this.tbBlSTR_DtTo_Str.Text);
                    this.tbBlSTR_DtFrom_Str.Focus();
                    break;

                case eModules.ByldRctAdjmts:
                    vValid = ValidFromToDates(this.tbAdj_DtFrom_Str.Text, this.tbAdj_DtTo_Str.Text);
                    this.tbAdj_DtFrom_Str.Focus();
                    break;
            }//End of Switch
            // Modules without a case, such as the receipt register and category pages, pass with
            // no checks here.
            return vValid;
        }//end of DataEntryValid
        //
        private bool ValidFromToDates(string sFrom, string sTo)
        {
            bool vValid = true;

            // The designer's "dd/mm/yyyy" placeholder counts as an empty date. Any other text is
            // parsed by UtilsDate.StringToDate.
            if (sFrom.Equals("dd/mm/yyyy") || 
                sTo.Equals("dd/mm/yyyy"))
            {
                MessageBox.Show("From / To - Dates cannot be Empty !!", "Empty Dates . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                vValid = false;
            }
            else if (UtilsDate.StringToDate(sTo) < UtilsDate.StringToDate(sFrom))
            {
                // Equal dates pass. A To date one day before the From date ends up here.
                MessageBox.Show("To Date should be >= From Date !!\n\nPlease correct & Proceed . . .", "Invalid Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                vValid = false;
            }
            return vValid;
        }//end of ValidFromToDates
        #endregion -- OK --
        #region -- Cancel --
        #endregion -- Cancel --
        #endregion -- Button Behaviours --
        #region -- Events --
        #region -- OK --
        #endregion -- OK --
        #region -- Cancel --
        #endregion -- Cancel --
        #region -- Miscellaneous --
        #region -- Validating Date --
        /// <summary>
        /// Shared by the date boxes that wire it. The Enter and Leave handlers below delegate to
        /// UtilsDate in the same way.
        /// </summary>
        private void VldtngDate(object sender, CancelEventArgs e) { UtilsDate.ValidatingDate(sender, e); }
        #endregion -- Validating Date --
        #region -- Enter Date --
        private void EnterDate(object sender, EventArgs e) { UtilsDate.EnterDate(sender, e); }
        #endregion -- Enter Date --
        #region -- Leave Date --
        private void LeaveDate(object sender, EventArgs e) { UtilsDate.LeaveDate(sender, e); }
        #endregion -- Leave Date --
        #region -- CustCd field Validating --
        /// <summary>
        /// Runs each time a client-code box is validated, which includes leaving the box.
        /// </summary>
        private void VldtgCustCd(object sender, CancelEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox vTBox = (TextBox)sender;
                // Opens the lookup modally, seeded with the typed text. This needs mFrmFileNoList,
                // so it requires a constructor call with a client interface.
                this.mFrmFileNoList.ShowDialog(vTBox.Text);
                // With no client chosen the box is cleared, and DataEntryValid then reports an
                // empty code. e.Cancel is never set, so focus always moves on.
                if (this.mFrmFileNoList.SelectedClient != null)
                {
                    // The box is overwritten with the chosen client's own code, replacing whatever
                    // partial text was typed.
                    vTBox.Text = this.mFrmFileNoList.SelectedClient.Cust_Cd;
                    // For modules without a case, the code is shown but no ClientId is stored.
                    switch (this.mModule)
                    {
                        case eModules.ByProceedsRegister:
                            ((RoBillReg)this.mRepOptions).ClientId = this.mFrmFileNoList.SelectedClient.Cust_Id;
                            break;
                        case eModules.PendingRegister:
                            ((RoPndgReg)this.mRepOptions).ClientId = this.mFrmFileNoList.SelectedClient.Cust_Id;
                            break;
                        case eModules.ReceiptRegister:
                            ((RoRcptReg)this.mRepOptions).ClientId = this.mFrmFileNoList.SelectedClient.Cust_Id;
                            break;
                        case eModules.FeesRminderLetters:
                            ((RoRmndrLttr)this.mRepOptions).ClientId = this.mFrmFileNoList.SelectedClient.Cust_Id;
                            break;
                    }//End of Switch
                } else vTBox.Text = String.Empty;
            }
        }//end of CustCd_Validating
        #endregion -- CustCd field Validating --
        #region -- ccBYR_Order_ClyGrpBNoBDt --
        private void ccBYR_Order_ClyGrpBNoBDt(object sender, EventArgs e)
        {
            // The Entries box applies only to Client and Group order. Bill # and Bill Date order
            // disable it and leave its inner controls as they were.
            this.gbxBYR_ClyGrp.Enabled = this.rbBYR_OrderClient.Checked || 
                this.rbBYR_OrderGroup.Checked;
            //--
            if (this.rbBYR_OrderClient.Checked)
            {
                this.tbBlBR_CustCd.Visible = true;
                // The code box is usable only when Particular is also chosen. With All it is shown
                // but disabled.
                this.tbBlBR_CustCd.Enabled = this.rbBYR_ClyGrpPartic.Checked;
                this.cmbBYR_GroupId.Visible = false;
            }
            else if (this.rbBYR_OrderGroup.Checked)
            {
                this.tbBlBR_CustCd.Visible = false;
                // The designer places the group combo small and hidden near the top. Here it is
                // moved onto the code box's spot at (5, 73) and given the same size, so the two
                // take turns in one place.
                this.cmbBYR_GroupId.Visible = true;
                this.cmbBYR_GroupId.Enabled = this.rbBYR_ClyGrpPartic.Checked;
                //--
                this.cmbBYR_GroupId.Location = new Point(5, 73);
                this.cmbBYR_GroupId.Size = new Size(110, 22);
            }
        }//end of ccBYR_Order_ClyGrpBNoBDt
        #endregion -- ccBYR_Order_ClyGrpBNoBDt --
        #region -- ccBYR_ClyGrp --
        private void ccBYR_ClyGrp(object sender, EventArgs e)
        {
            // Each input is enabled only when Particular and its own order are both chosen. Under
            // Bill # or Bill Date order both stay disabled.
            this.tbBlBR_CustCd.Enabled = this.rbBYR_ClyGrpPartic.Checked && 
                this.rbBYR_OrderClient.Checked;
            this.cmbBYR_GroupId.Enabled = this.rbBYR_ClyGrpPartic.Checked && 
                this.rbBYR_OrderGroup.Checked;
        }//end of ccBYR_ClyGrp
        #endregion -- ccBYR_ClyGrp --
        #region -- ccBYR_SrlNo --
        private void ccBYR_SrlNo(object sender, EventArgs e)
        {
            // The serial list is usable only for Particular. With All, the preselected All entry
            // applies.
            this.cmbBYR_SrlCode.Enabled = this.rbBYR_SrlPartic.Checked;
        }//end of ccBYR_SrlNo
        #endregion -- ccBYR_SrlNo --
        #region -- ChkChngd_BlPR_Order --
        private void ChkChngd_BlPR_Order(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio turning off as well as the one turning on, so
            // each sender updates only its own control.
            Control vC = (Control)sender;
            if (vC.Equals(this.rbBlPR_OrderClient))
            {
                this.tbBlPR_CustCd.Visible = this.rbBlPR_OrderClient.Checked;
            }
            else if (vC.Equals(this.rbBlPR_OrderGroup))
            {
                if (this.rbBlPR_OrderGroup.Checked)
                {
                    this.cmbBlPR_GroupId.Visible = true;
                    // Here the combo is enabled regardless of the All / Particular choice.
                    // ChkChngd_BlPR_ClyGrp ties it back to Particular when that choice next
                    // changes.
                    this.cmbBlPR_GroupId.Enabled = true;
                    //--
                    this.cmbBlPR_GroupId.Location = new Point(5, 73);
                    this.cmbBlPR_GroupId.Size = new Size(110, 22);
                }
                else this.cmbBlPR_GroupId.Visible = false;
            }
        }//end of ChkChngd_BlPR_Order
        #endregion -- ChkChngd_BlPR_Order --
        #region -- ChkChngd_BlPR_ClyGrp --
        private void ChkChngd_BlPR_ClyGrp(object sender, EventArgs e)
        {
            // The same rule as ccBYR_ClyGrp, applied to the pending-register controls.
            this.tbBlPR_CustCd.Enabled = this.rbBlPR_ClyGrpPartic.Checked && this.rbBlPR_OrderClient.Checked;
            this.cmbBlPR_GroupId.Enabled = this.rbBlPR_ClyGrpPartic.Checked && this.rbBlPR_OrderGroup.Checked;
        }//end of ChkChngd_BlPR_ClyGrp
        #endregion -- ChkChngd_BlPR_ClyGrp --
        #region -- ChkChngdBlPR_SrlNo --
        private void ChkChngdBlPR_SrlNo(object sender, EventArgs e)
        {
            this.cmbBlPR_Srl.Enabled = this.rbBlPR_SrlPartic.Checked;
        }//end of ChkChngdBlPR_SrlNo
        #endregion -- ChkChngdBlPR_SrlNo --
        #region -- ChkChngd_BlFRL_Order --
        private void ChkChngd_BlFRL_Order(object sender, EventArgs e)
        {
            Control vC = (Control)sender;
            // The code box's visibility follows Client order on every call. Only the group radio's
            // own event shows, moves or hides the combo.
            this.tbBlFRL_CustCd.Visible = this.rbBlFRL_OrderClient.Checked;
            if (vC.Equals(this.rbBlFRL_OrderGroup))
            {
                if (this.rbBlFRL_OrderGroup.Checked)
                {
                    // The combo takes the code box's place at (9, 88) with width 131. On this page
                    // it is never disabled, as there is no All choice.
                    this.cmbBlFRL_GrpCd.Visible = true;
                    //--
                    this.cmbBlFRL_GrpCd.Location = new Point(9, 88);
                    this.cmbBlFRL_GrpCd.Size = new Size(131, 22);
                }
                else this.cmbBlFRL_GrpCd.Visible = false;
            }
        }//end of ChkChngd_BlFRL_Order
        #endregion -- ChkChngd_BlFRL_Order --
        #region -- ChkChngd_BlFRL_Page --
        private void ChkChngd_BlFRL_Page(object sender, EventArgs e)
        {            
        }//end of ChkChngd_BlFRL_Page
        #endregion -- ChkChngd_BlFRL_Page --
        #region -- ChkChngd_BlNBL_Order --
        private void ChkChngd_BlNBL_Order(object sender, EventArgs e)
        {
            // The group list is usable only for group order. DataEntryValid then requires a group
            // in that case.
            this.cmbBlNBL_GrpCd.Enabled = this.rbBlNBL_OrderGroup.Checked;
        }//end of ChkChngd_BlNBL_Order
        #endregion -- ChkChngd_BlNBL_Order --
        #region -- ChkChngd_BlRR_Order --
        private void ChkChngd_BlRR_Order(object sender, EventArgs e)
        {
            // Under All order both the code box and the group list are disabled.
            this.tbBlRR_CustCd.Enabled = this.rbBlRR_OrderClient.Checked;
            this.cmbBlRR_GrpCd.Enabled = this.rbBlRR_OrderGroup.Checked;
        }//end of ChkChngd_BlRR_Order
        #endregion -- ChkChngd_BlRR_Order --
        #region -- ChkChngd_Adj_SrlNo --
        private void ChkChngd_Adj_SrlNo(object sender, EventArgs e)
        {
            // The serial list is usable only for Particular.
            this.cmbAdj_Srl.Enabled = this.rbAdj_SrlPartic.Checked;
        }//end of ChkChngd_Adj_SrlNo
        #endregion -- ChkChngd_Adj_SrlNo --
        #region -- SicCmbGroup --
        private void SicCmbGroup(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox vC = (ComboBox)sender;
                // Skips any value that is not a boxed long, such as null while nothing is
                // selected. "All Groups" passes through as -1.
                if (vC.SelectedValue is long)
                {
                    long vGroup = (long)vC.SelectedValue;
                    // Each module keeps its group id in a differently named property. Modules
                    // without a case ignore the change.
                    switch (this.mModule)
                    {
                        case eModules.ByProceedsRegister:
                            ((RoBillReg)this.mRepOptions).BYR_GroupId = vGroup;
                            break;
                        case eModules.PendingRegister:
                            ((RoPndgReg)this.mRepOptions).BlPR_GroupId = vGroup;
                            break;
                        case eModules.ClientNotBilled:
                            ((RoClyNotByld)this.mRepOptions).GroupId = vGroup;
                            break;
                        case eModules.ReceiptRegister:
                            ((RoRcptReg)this.mRepOptions).GroupId = vGroup;
                            break;
                        case eModules.FeesRminderLetters:
                            ((RoRmndrLttr)this.mRepOptions).GroupId = vGroup;
                            break;
                    }//End of Switch
                }//End of SVO_Is_Long
            }//End of Sender_Is_ComboBox
        }//end of SicCmbGroup
        #endregion -- SicCmbGroup --
        #region -- SicCmbSrl --
        private void SicCmbSrl(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox vC = (ComboBox)sender;
                // The All entry's value is the empty string, so choosing All stores an empty
                // Srl_Code.
                if (vC.SelectedValue is string)
                {
                    string vSrl = (string)vC.SelectedValue;
                    // Only the pending register stores its serial this way. Its combo is the only
                    // one wired to this handler.
                    switch (this.mModule)
                    {
                        case eModules.PendingRegister:
                            ((RoPndgReg)this.mRepOptions).Srl_Code = vSrl;
                            break;
                    }//End of Switch
                }//End of SVO_Is_String
            }//End of Sender_Is_ComboBox
        }//end of SicCmbSrl
        #endregion -- SicCmbSrl --
        #region -- FrmRepOptsBill_Shown --
        private void FrmRepOptsBillg_Shown(object sender, EventArgs e)
        {
            // Reapplies the Text output format and the default firm selections once the form is
            // visible. This overrides any selection made between construction and showing.
            PostBindingCustomInit();
        }//end of FrmRepOptsBill_Shown
        #endregion -- FrmRepOptsBill_Shown --
        #endregion -- Miscellaneous --
        #endregion -- Events --
        #endregion Custom Code
    }// end of FRmRepOptsBillg class
}// end of namespace
