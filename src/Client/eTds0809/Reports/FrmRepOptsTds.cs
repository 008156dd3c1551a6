/*
 * A modal options dialog for one report module. The constructor keeps only that module's tab,
 * fills its combos and radio tags, binds the options object through FormBinding<T>, and defaults
 * the output to Text. The cc handlers keep each code box and section combo visible and enabled in
 * step with the radios. VldtgDdcteeCd looks deductees up and stores their Id straight into the
 * options. On Ok, DataEntryValid gates everything; then per-module values are copied from the
 * controls, the binding writes back, the output format is read, and DialogResult becomes OK. The
 * caller reads results from the same options object.
 */
using System;
using System.Windows.Forms;
using BrileNex.Apps0809.Data ;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Forms ;
using tattva2.forms;
using tattva2.lists;


namespace BrileNex.eTds0809.Reports
{
	/// <summary>
	/// Options dialog for one report module. The options object passed in must really be a T,
	/// because it is cast to T for binding and for writing back. A failed cast throws
	/// InvalidCastException.
	/// </summary>
	internal class FrmRepOptsTds <T> : Form where T: ReportOptionsBasic
	{
        private TabPage tpDefault;
        private TabControl tabControl;
        private Button btnOk;
        private Label lblNoOptions;
        private Button btnCancel;
        private GroupBox gbxOutputFormat;
        private RadioButton rbOutputFormatExcel_Csv;
        private RadioButton rbOutputFormatText;
        private RadioButton rbOutputFormatTX;
        private CheckBox cbxPrintSpecialCharacters;
        private TabPage tpTdsCalcuRep;
        /// <summary>
        /// Shared by the TDS and TCS computation modules, since both use tpTdsCalcuRep.
        /// </summary>
        private ComboBox cmbTdsC_Mnth;
        private Label lblTdsC_Mnth;
        private GroupBox gbxBYR_ClyGrp;
        private ComboBox cmbBYR_GroupId;
        /// <summary>
        /// The deductee-code box of the computation tab. It shares the VldtgDdcteeCd handler with
        /// the other code boxes.
        /// </summary>
        private TextBox tbBlBR_CustCd;
        private RadioButton rbBYR_ClyGrpPartic;
        private RadioButton rbBYR_ClyGrpAll;
        private GroupBox gbxBYR_Order;
        private RadioButton rbBYR_OrderGroup;
        private RadioButton rbBYR_OrderClient;
        private TabPage tpF27a;
        private GroupBox gbxR27a_Qrtr;
        private RadioButton rbR27a_QrtrQ4;
        private RadioButton rbR27a_QrtrQ3;
        private RadioButton rbR27a_QrtrQ2;
        private RadioButton rbR27a_QrtrQ1;
        private TabPage tpChllnReg;
        private TextBox tbeCR_DtTo_Str;
        private Label lbleCR_DtTo_Str;
        private TextBox tbeCR_DtFrom_Str;
        private Label lbleCR_DtFrom_Str;
        private TabPage tpChllnBpLnk;
        private ComboBox cmbCBL_Mnth;
        private Label lblCBL_Mnth;
        private Label lblCBL_Mssg;
        private Label lblTdsC_ErrMssg;
        private TabPage tpTdsCalcuSmmry;
        private Label lblTCS_ErrMssg;
        private GroupBox gbxTCS_DdeeSectn;
        private ComboBox cmbTCS_SectnCd;
        private TextBox tbTCS_Ddee_Cd;
        private RadioButton rbTCS_DdeeSectnPartic;
        private RadioButton rbTCS_DdeeSectnAll;
        private GroupBox gbxTCS_Order;
        private RadioButton rbTCS_OrderSection;
        private RadioButton rbTCS_OrderDeductee;
        private ComboBox cmbTCS_Mnth;
        private Label lblTCS_Mnth;
        private TabPage tpDdctdNotPd;
        private Label lblTDN_ErrMssg;
        private GroupBox gbxTDN_DdeeSectn;
        private ComboBox cmbTDN_SectnCd;
        private TextBox tbTDN_Ddee_Cd;
        private RadioButton rbTDN_DdeeSectnPartic;
        private RadioButton rbTDN_DdeeSectnAll;
        private GroupBox gbxTDN_Order;
        private RadioButton rbTDN_OrderSection;
        private RadioButton rbTDN_OrderDeductee;
        private ComboBox cmbTDN_Mnth;
        private Label lblTDN_Mnth;
        private TabPage tp16aReg;
        private Label lblR16a_ErrMssg;
        private GroupBox gbxR16a_DdeeSectn;
        private TextBox tbR16a_Ddee_Cd;
        private RadioButton rbR16a_DdeeSectnPartic;
        private RadioButton rbR16a_DdeeSectnAll;
        private ComboBox cmbR16a_Mnth;
        private Label lblR16a_Mnth;
        private TabPage tpLedger;
        private Label lblLDG_ErrMssg;
        private GroupBox gbxLDG_DdeeSectn;
        private TextBox tbLDG_Ddee_Cd;
        private RadioButton rbLDG_DdeeSectnPartic;
        private RadioButton rbLDG_DdeeSectnAll;
        private ComboBox cmbLDG_Mnth;
        private Label lblLDG_Mnth;
        private TabPage tpRet26Q;
        private GroupBox gbxR26Q_Qrtr;
        private RadioButton rbR26Q_QrtrQ4;
        private RadioButton rbR26Q_QrtrQ3;
        private RadioButton rbR26Q_QrtrQ2;
        private RadioButton rbR26Q_QrtrQ1;
        private TabPage tpDisallw40a;
        private Label lblDA_ErrMssg;
        private GroupBox gbxDA_DdeeSectn;
        private ComboBox cmbDA_SectnCd;
        private TextBox tbDA_Ddee_Cd;
        private RadioButton rbDA_DdeeSectnPartic;
        private RadioButton rbDA_DdeeSectnAll;
        private GroupBox gbxDA_Order;
        private RadioButton rbDA_OrderSection;
        private RadioButton rbDA_OrderDeductee;
        private ComboBox cmbDA_Mnth;
        private Label lblDA_Mnth;
        private GroupBox gbxR27EQ_Qrtr;
        private RadioButton rbR27EQ_QrtrQ4;
        private RadioButton rbR27EQ_QrtrQ3;
        private RadioButton rbR27EQ_QrtrQ2;
        private RadioButton rbR27EQ_QrtrQ1;
        private TabPage tpIntCalcu;
        private GroupBox gbxInt_Ddee;
        private TextBox tbInt_Ddee_Cd;
        private RadioButton rbInt_DdeePartic;
        private RadioButton rbInt_DdeeAll;
        private TextBox tbInt_Rate;
        private Label lblInt_Rate;
        private TextBox tbInt_DtTo_Str;
        private Label lblInt_DtTo_Str;
        private TextBox tbInt_DtFrom_Str;
        private Label lblInt_DtFrom_Str;
        private CheckBox checkBox1;
        private CheckBox cbxInt_RoundOff;
        private TabPage tpRet27EQ;
        private TabPage tpRet24Q;
        private GroupBox gbxR24Q_Qrtr;
        private RadioButton rbR24Q_QrtrQ4;
        private RadioButton rbR24Q_QrtrQ3;
        private RadioButton rbR24Q_QrtrQ2;
        private RadioButton rbR24Q_QrtrQ1;

        /// <summary>
        /// Chooses the tab in PreBindingCustomInit and the read-back in ClickBtnOk and
        /// DataEntryValid. VldtgDdcteeCd switches on mRepOptions.ReportModule instead.
        /// </summary>
        private eModules mModule;
        /// <summary>
        /// Held as the base type and cast to the module's own options class where it is read or
        /// written. A mismatched module and object throws InvalidCastException at that cast.
        /// </summary>
        private ReportOptionsBasic mRepOptions = null;
        /// <summary>
        /// Created in CustomInitialize. Bind runs when the dialog opens and WriteValue runs only on
        /// a valid Ok.
        /// </summary>
        private FormBinding<T> mBindingForm = null;
        private iClientInterface mClientInterface = null;
        /// <summary>
        /// Built once and reused for every code box. It stays null without a client interface, and
        /// then VldtgDdcteeCd does nothing.
        /// </summary>
        private FrmTds_DdcteeList mFrmFileNoList = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The deductee lookup list and the client interface are kept only when pClientInterface is
        /// not null. The tab colouring in CustomInitialize depends on the same test.
        /// </summary>
        public FrmRepOptsTds(eModules pModule, ReportOptionsBasic  pOptions, iClientInterface  pClientInterface ,  int pMstDdeeOf  )
		{
			mModule = pModule  ;
            mRepOptions  = pOptions;
            if (pClientInterface != null)
            {
                // The same list object is shown again on each lookup, seeded each time with the
                // box's current text.
                mFrmFileNoList = new FrmTds_DdcteeList(pClientInterface, pMstDdeeOf, false);
                mClientInterface = pClientInterface;
            }

			// Cancel is the default result, so closing by any route other than a valid Ok reports
			// Cancel.
			DialogResult = DialogResult.Cancel;
			// Must run before CustomInitialize, which uses the controls created here.
			InitializeComponent();

			CustomInitialize();
		}

        /// <summary>
        /// The order is fixed. Combo lists and radio tags are filled first, then the options are
        /// bound, then PostBindingCustomInit runs. Its Text default therefore overrides whatever
        /// the binding put on the output-format radios.
        /// </summary>
        void CustomInitialize()
		{
			// Created before the tabs are prepared, but Bind is called only after
			// PreBindingCustomInit.
			mBindingForm  = new FormBinding<T>(this);

            ToolTip  mToolTip  = new ToolTip();
            mToolTip.SetToolTip(this.rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . .");
            mToolTip.SetToolTip(this.rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' format  &  is suitable for EXCEL like Spreadsheets . . .");
            mToolTip.SetToolTip(this.rbOutputFormatTX, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . .");
            mToolTip.SetToolTip(this.cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like Condensed, Semicondensed etc. in TEXT Printing . . .");
			
            // The Ok button's click is wired in InitializeComponent; this call only styles it and
            // sets its tooltip.
            Utils_Gui.SetButtonProperties(btnOk, "Proceed for Reporting with the Selected Options . . .", false, ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnCancel, "Cancel Reporting . . .", false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);

            if (mClientInterface != null)
            {
                // Tab colouring is applied only when a client interface was given.
                Utils_Gui.SetTabPgKlr(new TabPage[] { tpDefault, tp16aReg, tpChllnBpLnk, tpChllnReg, tpDdctdNotPd, tpLedger,
											      tpTdsCalcuRep, tpTdsCalcuSmmry, tpF27a, tpDisallw40a, tpRet26Q, tpRet27EQ, tpIntCalcu }, ConstantsGui.KlrScrn_DE , "");
            }

			// Removes every tab page except the module's one before binding, so only that page is
			// shown when Bind runs.
			PreBindingCustomInit();
			mBindingForm.Bind((T)mRepOptions );
			mBindingForm.SetDataAttributes();
			// Runs after Bind, so the dialog always opens with Text output, whatever the options
			// held.
			PostBindingCustomInit();
		}

        /// <summary>
        /// Calls EnableDocument(false), which leaves only Text and Csv selectable.
        /// </summary>
        public void DisableDocument()
        {
            EnableDocument(false);
        }

        /// <summary>
        /// Calls EnableDocument(true), which forces Document output.
        /// </summary>
        public void DisableText()
        {
            EnableDocument(true);
        }

        /// <summary>
        /// true makes Document the only choice. It becomes checked and enabled, and Text, Csv and
        /// the special-characters box are disabled. false disables and unchecks Document and
        /// re-enables the others.
        /// </summary>
        void EnableDocument(bool pEnable)
        {
            // The chained assignment gives Document both Enabled and Checked equal to pEnable.
            rbOutputFormatTX .Enabled = this.rbOutputFormatTX.Checked = pEnable ;
            this.rbOutputFormatText.Enabled =this.rbOutputFormatExcel_Csv.Enabled= this.cbxPrintSpecialCharacters.Enabled = !pEnable ;
        }

        /// <summary>
        /// Each case keeps one page and prepares only the controls on it. F27a and F27b share the
        /// 27A quarter page. Chln_Report needs no lists because its dates are plain text boxes. Any
        /// module not listed falls to tpDefault, which has no inputs.
        /// </summary>
        void PreBindingCustomInit()
		{
			// Modules not handled below keep tpDefault, which only says that no more options
			// exist.
			TabPage  mTabPgToAdd = tpDefault ;
            switch (mModule )
			{
                case eModules.TdsCalN_Report:
                case eModules.TcsCalN_Report: mTabPgToAdd = tpTdsCalcuRep ;
                    ListControlItem.AssignListToListControl(this.cmbTdsC_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
                    // The section list is built from a different nature code. TdsCalN_Report uses
                    // deductee, TcsCalN_Report uses particular.
                    int mttrNatCder = mModule == eModules.TdsCalN_Report ? (int)eCalcuNosNatCde.deductee : (int)eCalcuNosNatCde.particular;
                    ListControlItem.AssignListToListControl(this.cmbBYR_GroupId, TdsUtils.MasterSectionsCmbAssign(mttrNatCder, true));

                    // Each prefix and enum pair given here is used again in ClickBtnOk to read the
                    // checked radio back. Both places must name the same prefix and enum.
                    tattva2.forms.FormsUtils.AssignRadioTags(this, "BYR_Order", Enum.GetNames(typeof(eTdsOrder)), Enum.GetValues(typeof(eTdsOrder)));
                    tattva2.forms.FormsUtils.AssignRadioTags(this, "BYR_ClyGrp", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    if (mModule == eModules.TcsCalN_Report)
                    {
                        // TCS reuses the TDS computation tab. Only its caption changes.
                        tpTdsCalcuRep.Text = "TCS Computation";
                    }

                    break; 
				// The summary, not-paid and 40a pages always build their section list from the
				// deductee nature code.
				case eModules.TdsCalS_Report: mTabPgToAdd = tpTdsCalcuSmmry  ;
                    ListControlItem.AssignListToListControl(this.cmbTCS_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
                    ListControlItem.AssignListToListControl(this.cmbTCS_SectnCd, TdsUtils.MasterSectionsCmbAssign((int)eCalcuNosNatCde.deductee, true));
                    tattva2.forms.FormsUtils.AssignRadioTags(this, "TCS_Order", Enum.GetNames(typeof(eTdsOrder)), Enum.GetValues(typeof(eTdsOrder)));
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"TCS_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
					break ;
				case eModules.TdsDDP_Report: mTabPgToAdd = tpDdctdNotPd  ;
                    ListControlItem.AssignListToListControl(this.cmbTDN_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
                    ListControlItem.AssignListToListControl(this.cmbTDN_SectnCd, TdsUtils.MasterSectionsCmbAssign((int)eCalcuNosNatCde.deductee, true));
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"TDN_Order", Enum.GetNames(typeof(eTdsOrder)), Enum.GetValues(typeof(eTdsOrder)));
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"TDN_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
					break;
                case eModules.F27aReport:
                case eModules.F27bReport: mTabPgToAdd = tpF27a;
                    // ClickBtnOk has no case for any quarter module. There, nothing copies the
                    // checked quarter by hand, and only WriteValue touches the options.
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"R27a_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
                    break;
                case eModules.Ret26QReport: mTabPgToAdd = tpRet26Q;
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"R26Q_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
                    break;
                case eModules.Ret27EQReport: mTabPgToAdd = tpRet27EQ;
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"R27EQ_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
                    break;
                case eModules.Ret24QReport: mTabPgToAdd = tpRet24Q;
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"R24Q_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
                    break;
				// ClickBtnOk has no case for Chln_Report either. Only DataEntryValid reads its two
				// date boxes.
				case  eModules.Chln_Report : mTabPgToAdd = tpChllnReg  ;
					break;
                case eModules.ChlnBp_Report: mTabPgToAdd = tpChllnBpLnk;
                    ListControlItem.AssignListToListControl(this.cmbCBL_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
                    break;
                case eModules.R16a_Report: mTabPgToAdd = tp16aReg;
                    ListControlItem.AssignListToListControl(this.cmbR16a_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
					tattva2.forms.FormsUtils.AssignRadioTags(this,"R16a_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
					break;
                case eModules.Ledger_Report: mTabPgToAdd = tpLedger;
                    ListControlItem.AssignListToListControl(this.cmbLDG_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"LDG_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
					break;
                case eModules.DisAllw40a_Report : mTabPgToAdd = tpDisallw40a;
                    ListControlItem.AssignListToListControl(this.cmbDA_Mnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
                    ListControlItem.AssignListToListControl(this.cmbDA_SectnCd, TdsUtils.MasterSectionsCmbAssign((int)eCalcuNosNatCde.deductee, true));
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"DA_Order", Enum.GetNames(typeof(eTdsOrder)), Enum.GetValues(typeof(eTdsOrder)));
                    tattva2.forms.FormsUtils.AssignRadioTags(this, "DA_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    break;
                // Only the deductee radios need tags here. ClickBtnOk reads the rate and round-off
                // by hand.
                case eModules.IntCalu_Report : mTabPgToAdd = tpIntCalcu;
                    tattva2.forms.FormsUtils.AssignRadioTags(this,"Int_Ddee", Enum.GetNames(typeof(eRepAllPartic)), Enum.GetValues(typeof(eRepAllPartic)));
                    break;
            }
            // All pages are removed and only the chosen one is added back, so the user sees
            // exactly one options tab.
            tabControl.TabPages.Clear();
            // Being the only page, it is also the selected one, whatever the designer's
            // SelectedIndex was.
            tabControl.TabPages.Add(mTabPgToAdd);

            // Output-format tags are set for every module, outside the switch, because the output
            // group sits on the form itself.
            tattva2.forms.FormsUtils.AssignRadioTags(gbxOutputFormat, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), Enum.GetValues(typeof(eReportOutputFormat)));
		}

        /// <summary>
        /// DisableDocument and DisableText are public and can only be called after the constructor,
        /// so they override this Text default.
        /// </summary>
        void PostBindingCustomInit()
        {
            this.rbOutputFormatText.Checked = true ;
        }
             
        /// <summary>
        /// Ok does nothing while DataEntryValid fails, so the dialog stays open and nothing is
        /// written. On success, the per-module fields are set by hand, then WriteValue runs, then
        /// OutputFormat is read from the radios. OutputFormat comes last, so the radio choice is
        /// the value left on the options.
        /// </summary>
        void ClickBtnOk(object sender, EventArgs e)
        {
            // Any failure returns without setting DialogResult, so Cancel from the constructor
            // still stands if the user then closes.
            if (DataEntryValid())
            {
                switch (mModule )
                {
                    case eModules.TdsCalN_Report: 
                    case eModules.TcsCalN_Report: 
                        // TDS and TCS computation share this branch, so both must pass RoTdsCalRep
                        // options.
                        RoTdsCalRep mRO_CalCutnRep  = (RoTdsCalRep)mRepOptions  ;
                        // Taken even when All is chosen. Validation only checks it for Particular
                        // with Section order.
                        mRO_CalCutnRep.BYR_GroupId = (string)this.cmbBYR_GroupId.SelectedValue;
                        // The month list's -1 entry is stored as 0. The tab's hint says a blank
                        // month means the whole year. For example, -1 becomes 0 and 5 stays 5. The
                        // same mapping is used for every month combo below.
                        mRO_CalCutnRep.Tds_Mnth = (int)cmbTdsC_Mnth .SelectedValue == -1 ? 0 : (int)cmbTdsC_Mnth.SelectedValue;
                        // These reads must use the same prefixes and enums given to
                        // AssignRadioTags in PreBindingCustomInit.
                        mRO_CalCutnRep.BYR_Order = tattva2.forms.FormsUtils.GetCheckedRadioValue<eTdsOrder>(this, "BYR_Order", Enum.GetNames(typeof(eTdsOrder)));
                        mRO_CalCutnRep.BYR_ClyGrp = tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "BYR_ClyGrp", Enum.GetNames(typeof(eRepAllPartic)));
                        break;
                    case eModules.TdsCalS_Report: 
                        RoTdsCalSmry mRO_TdsCalSmry  = (RoTdsCalSmry)mRepOptions  ;
                        // As with BYR_GroupId, the section code is copied whether All or
                        // Particular is chosen.
                        mRO_TdsCalSmry.TCS_SectnCd = (string)this.cmbTCS_SectnCd.SelectedValue;
                        mRO_TdsCalSmry.TCS_Mnth = (int)cmbTCS_Mnth.SelectedValue == -1 ? 0 : (int)cmbTCS_Mnth.SelectedValue;
                        mRO_TdsCalSmry.TCS_Order = tattva2.forms.FormsUtils.GetCheckedRadioValue<eTdsOrder>(this, "TCS_Order", Enum.GetNames(typeof(eTdsOrder)));
                        mRO_TdsCalSmry.TCS_DdeeSectn =tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this,"TCS_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)));
                        break ;
                    case eModules.TdsDDP_Report: RoTdsDdctdNotPd mRO_TdsDdctdNotPd  = (RoTdsDdctdNotPd)mRepOptions  ;
                        mRO_TdsDdctdNotPd.TDN_SectnCd = (string)this.cmbTDN_SectnCd .SelectedValue;
                        mRO_TdsDdctdNotPd.TDN_Mnth = (int)cmbTDN_Mnth.SelectedValue == -1 ? 0 : (int)cmbTDN_Mnth.SelectedValue;
                        mRO_TdsDdctdNotPd.TDN_Order = tattva2.forms.FormsUtils.GetCheckedRadioValue<eTdsOrder>(this, "TDN_Order", Enum.GetNames(typeof(eTdsOrder)));
                        mRO_TdsDdctdNotPd.TDN_DdeeSectn = tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this,"TDN_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)));
						break;
                    // This module has only a month. Its tab has no deductee or section choice.
                    case eModules.ChlnBp_Report: 
                        RoTds_ChllnBpDetls mRO_Tds_ChllnBpDetls  = (RoTds_ChllnBpDetls)mRepOptions  ;
                        mRO_Tds_ChllnBpDetls.CBL_Mnth = (int)cmbCBL_Mnth.SelectedValue == -1 ? 0 : (int)cmbCBL_Mnth.SelectedValue;
						break;
                    case eModules.R16a_Report: 
                        RoTds16aReg mRO_Tds16aReg  = (RoTds16aReg )mRepOptions  ;
                        // The 16A register has no order radios. Only the month and the All or
                        // Particular choice are read.
                        mRO_Tds16aReg.R16a_Mnth = (int)cmbR16a_Mnth .SelectedValue == -1 ? 0 : (int)cmbR16a_Mnth.SelectedValue;
                        mRO_Tds16aReg.R16a_DdeeSectn =tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this,"R16a_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)));
						break;
                    case eModules.Ledger_Report: 
                        RoTds_Ledger mRO_Tds_Ledger  = (RoTds_Ledger)mRepOptions  ;
                        mRO_Tds_Ledger.LDG_Mnth = (int)cmbLDG_Mnth .SelectedValue == -1 ? 0 : (int)cmbLDG_Mnth .SelectedValue ;
                        mRO_Tds_Ledger.LDG_DdeeSectn = tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this,"LDG_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)));
						break;
                    case eModules.DisAllw40a_Report : 
                        RoTdsDisAllwd40a mRO_TdsDisAllwd40a  = (RoTdsDisAllwd40a)mRepOptions  ;
                        mRO_TdsDisAllwd40a.DA_SectnCd = (string)cmbDA_SectnCd .SelectedValue;
                        mRO_TdsDisAllwd40a.DA_Mnth = (int)cmbDA_Mnth.SelectedValue == -1 ? 0 : (int)cmbDA_Mnth.SelectedValue;
                        mRO_TdsDisAllwd40a.DA_Order = tattva2.forms.FormsUtils.GetCheckedRadioValue<eTdsOrder>(this, "DA_Order", Enum.GetNames(typeof(eTdsOrder)));
                        mRO_TdsDisAllwd40a.DA_DdeeSectn = tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "DA_DdeeSectn", Enum.GetNames(typeof(eRepAllPartic)));
                        break ;
                    case eModules.IntCalu_Report :
                        // The deductee Id for this module comes from VldtgDdcteeCd, not from this
                        // branch.
                        RoTdsIntCalRep mRO_TdsIntCalRep = (RoTdsIntCalRep)mRepOptions;
                        mRO_TdsIntCalRep.Int_Ddee = tattva2.forms.FormsUtils.GetCheckedRadioValue<eRepAllPartic>(this, "Int_Ddee", Enum.GetNames(typeof(eRepAllPartic)));
                        // VldtgNumeric has already rewritten this text through
                        // GiveDouble(...).ToString() when the box lost focus. This conversion
                        // therefore reads a number written by double.ToString in the same culture.
                        mRO_TdsIntCalRep.Int_Rate= System.Convert.ToDouble(this.tbInt_Rate.Text);
                        mRO_TdsIntCalRep.Int_RoundOff = this.cbxInt_RoundOff.Checked;
                        break;
                }
                // Set before Close so that ShowDialog returns OK. Every other way out keeps the
                // Cancel set in the constructor.
                DialogResult = DialogResult.OK;
                // Writing back after the manual copies means any options property that is also
                // bound ends with the bound value.
                mBindingForm.WriteValue((T)mRepOptions);
                mRepOptions.OutputFormat = tattva2.forms.FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this.gbxOutputFormat, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));
                Close();
            }
		}
		
        /// <summary>
        /// Checks only the modules listed. The quarter returns and Challan-Deductee register always
        /// pass. Each failure shows its own message and returns false.
        /// </summary>
        bool DataEntryValid()
		{
            // Starts true, so modules without a case, and the cases whose checks pass, return true
            // without any message.
            bool mValid = true;
            switch (mModule)
            {
                case eModules.TdsCalN_Report:
                case eModules.TcsCalN_Report:
                    // All skips every check. For example, Particular with Section order and the
                    // combo on its "" entry shows the message and returns false.
                    if (this.rbBYR_ClyGrpPartic.Checked)
                    {
                        // With Particular chosen, the order picks which code is required. Deductee
                        // order needs text in the code box. Section order needs a combo value
                        // other than "".
                        if ((this.rbBYR_OrderClient.Checked && UtilsString.HasContent(tbBlBR_CustCd.Text) == false) || (this.rbBYR_OrderGroup.Checked && (string)cmbBYR_GroupId.SelectedValue == ""))
                        { 
                            System.Windows.Forms.MessageBox.Show("DEDUCTEE / SECTION - Codes cannot be Empty !!", "Empty DEDUCTEE / SECTION . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            mValid = false; 
                        }

                    }
                    break;
                case eModules.TdsCalS_Report:
                    if (this.rbTCS_DdeeSectnPartic.Checked)
                    {
                        // Same rule as the computation tab, applied to the summary tab's controls.
                        if ((this.rbTCS_OrderDeductee.Checked && UtilsString.HasContent(tbTCS_Ddee_Cd.Text) == false) || (this.rbTCS_OrderSection.Checked && (string)cmbTCS_SectnCd.SelectedValue == ""))
                        { 
                            System.Windows.Forms.MessageBox.Show("DEDUCTEE / SECTION - Codes cannot be Empty !!", "Empty DEDUCTEE / SECTION . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            mValid = false; 
                        }

                    }
                    break;
                case eModules.TdsDDP_Report :
                    if (this.rbTDN_DdeeSectnPartic.Checked)
                    {
                        // Same rule again, for the not-paid tab.
                        if ((this.rbTDN_OrderDeductee.Checked && UtilsString.HasContent(tbTDN_Ddee_Cd.Text) == false) || (this.rbTDN_OrderSection.Checked && (string)cmbTDN_SectnCd.SelectedValue == ""))
                        { 
                            System.Windows.Forms.MessageBox.Show("DEDUCTEE / SECTION - Codes cannot be Empty !!", "Empty DEDUCTEE / SECTION . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            mValid = false; 
                        }

                    }
					break;
                case eModules.Chln_Report :
                    // Focus goes back to the From date whether the dates passed or not.
                    mValid = ValidFromToDates(this.tbeCR_DtFrom_Str.Text, this.tbeCR_DtTo_Str.Text);
                    tbeCR_DtFrom_Str.Focus();
                    break;
                case eModules.R16a_Report:
                    // Ledger and the 16A register have no order choice, so only the code box is
                    // checked.
                    if (this.rbR16a_DdeeSectnPartic.Checked && UtilsString.HasContent(tbR16a_Ddee_Cd.Text) == false )
                    {
                        System.Windows.Forms.MessageBox.Show("DEDUCTEE Code cannot be Empty !!", "Empty DEDUCTEE  . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        mValid = false; 
                    }
                    break;
                case eModules.Ledger_Report:
                    if (this.rbLDG_DdeeSectnPartic.Checked && UtilsString.HasContent(tbLDG_Ddee_Cd.Text) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("DEDUCTEE Code cannot be Empty !!", "Empty DEDUCTEE  . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        mValid = false; 
                    }
                    break;
                case eModules.DisAllw40a_Report:
                    if (this.rbDA_DdeeSectnPartic.Checked)
                    {
                        // Same two-part rule, for the 40a tab.
                        if ((this.rbDA_OrderDeductee.Checked && UtilsString.HasContent(tbDA_Ddee_Cd.Text) == false) || (this.rbDA_OrderSection.Checked && (string)cmbDA_SectnCd.SelectedValue == ""))
                        {
                            System.Windows.Forms.MessageBox.Show("DEDUCTEE / SECTION - Codes cannot be Empty !!", "Empty DEDUCTEE / SECTION . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            mValid = false; 
                        }

                    }
                    break;
                case eModules.IntCalu_Report :
                    // Interest has no order choice either. Its dates and rate are not checked
                    // here.
                    if (this.rbInt_DdeePartic.Checked && UtilsString.HasContent(tbInt_Ddee_Cd.Text) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("DEDUCTEE Code cannot be Empty !!", "Empty DEDUCTEE  . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        mValid = false; 
                    }
					break ;
            }
			return mValid ;
        }

        /// <summary>
        /// The designer's placeholder "dd/mm/yyyy" counts as empty, and the match is exact. Equal
        /// dates pass; only a To date strictly earlier than From fails. For example, From
        /// 01/04/2008 and To 01/04/2008 is accepted.
        /// </summary>
        bool ValidFromToDates(string sFrom, string sTo)
        {
            bool mValid = true;
            // Both boxes are checked before any parse, so a box left at its placeholder never
            // reaches StringToDate.
            if (sFrom.Equals("dd/mm/yyyy") || sTo.Equals("dd/mm/yyyy"))
            {
                System.Windows.Forms.MessageBox.Show("From / To - Dates cannot be Empty !!", "Empty Dates . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                mValid = false;
            }
            else
            {
                // For example, a To date one day before From shows the message and returns false.
                if (UtilsDate.StringToDate(sTo) < UtilsDate.StringToDate(sFrom))
                {
                    System.Windows.Forms.MessageBox.Show("To Date should be >= From Date !!\n\nPlease correct & Proceed . . .", "Invalid Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mValid = false;
                }
            }
            return mValid;
        }

        /// <summary>
        /// Checks only for the placeholder. No order against a From date is checked.
        /// </summary>
        bool ValidToDates( string sTo  )
        {
            bool mValid = true;
            // Any text other than the exact placeholder passes here, including an empty string.
            if (sTo.Equals("dd/mm/yyyy"))
            {
                System.Windows.Forms.MessageBox.Show("Upto - Date cannot be Empty !!", "Empty Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                mValid = false;
            }
            return mValid;
        }

        void EnterDate(object sender, EventArgs e)
        {
            // Wired to the Enter and Leave events of all four date boxes. The handling itself
            // lives in UtilsDate.
            UtilsDate.EnterDate(sender, e);
        }

        void LeaveDate(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Replaces the text with GiveDouble's result printed back. If GiveDouble yields 12.5 for
        /// "12.50", the box then shows "12.5". It never cancels, so focus always leaves.
        /// </summary>
        void VldtgNumeric(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox mTbx = (TextBox)sender;
            // Wired only to tbInt_Rate. A value printed back from GiveDouble here is what
            // ClickBtnOk later converts.
            mTbx.Text = UtilsDouble.GiveDouble(mTbx.Text).ToString();
        }

        /// <summary>
        /// Shared Validating handler for every deductee-code box. It opens the deductee list seeded
        /// with the typed text. A pick writes the code into the box and the Id into the module's
        /// options at once, so the Id is already stored even if the dialog is later cancelled.
        /// e.Cancel is never set, so focus always moves on.
        /// </summary>
        void VldtgDdcteeCd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on Validating only when a lookup list exists. Without one, typed codes are left
            // as they are and no Id is stored.
            if (sender is System.Windows.Forms.TextBox && mFrmFileNoList != null)
            {
                System.Windows.Forms.TextBox mTbxPtyCd = (System.Windows.Forms.TextBox)sender;
                // Modal: the lookup opens each time a code box loses focus, seeded with its text,
                // even if that text is unchanged.
                mFrmFileNoList.ShowDialog(mTbxPtyCd.Text);
                if (mFrmFileNoList.SelectedParty != null)
                {
                    // The box shows the chosen party's code. The Id goes into the options through
                    // the switch below.
                    mTbxPtyCd.Text = mFrmFileNoList.SelectedParty.Ddee_Cd ;
                    // Switches on the options' own ReportModule, not on mModule. Chln_Report and
                    // ChlnBp_Report have no deductee Id to store.
                    switch(mRepOptions.ReportModule) {
                        case eModules.TdsCalN_Report :
                        case eModules.TcsCalN_Report :
                            ((RoTdsCalRep)mRepOptions).ClientId = mFrmFileNoList.SelectedParty.Ddee_Id;
                            break;
                        case eModules.TdsCalS_Report :
                            ((RoTdsCalSmry)mRepOptions).TCS_Ddee_Id = mFrmFileNoList.SelectedParty.Ddee_Id;
                            break;
                        case eModules.TdsDDP_Report:
                            ((RoTdsDdctdNotPd)mRepOptions).TDN_Ddee_Id = mFrmFileNoList.SelectedParty.Ddee_Id;
							break;
                        case eModules.R16a_Report:
                            ((RoTds16aReg)mRepOptions).R16a_Ddee_Id = mFrmFileNoList.SelectedParty.Ddee_Id;
							break;
                        case eModules.Ledger_Report:
                            ((RoTds_Ledger)mRepOptions).LDG_Ddee_Id = mFrmFileNoList.SelectedParty.Ddee_Id;
							break;
                        case eModules.DisAllw40a_Report :
                            ((RoTdsDisAllwd40a)mRepOptions).DA_Ddee_Id = mFrmFileNoList.SelectedParty.Ddee_Id;
                            break ;
                        case eModules.IntCalu_Report:
                            ((RoTdsIntCalRep)mRepOptions).Int_Ddee_Id = mFrmFileNoList.SelectedParty.Ddee_Id ;
                            break;
                        case eModules.Chln_Report:
							break;
                        case eModules.ChlnBp_Report:
							break;
                    }
                }
				else
				{
					// No pick clears the box. With Particular chosen, the empty box then fails
					// DataEntryValid when Ok is pressed.
					mTbxPtyCd.Text = string.Empty;
				}
            }
        }

        /// <summary>
        /// The deductee box is enabled only while Particular is checked. There is no order choice
        /// on this tab.
        /// </summary>
        void ccLDG_DdeeSectn(object sender, EventArgs e)
        {
            // Wired to both radios of the ledger group, so either change re-evaluates the box.
            tbLDG_Ddee_Cd.Enabled = rbLDG_DdeeSectnPartic.Checked;
        }

        /// <summary>
        /// Handler for both order radios. The entries group is usable once either one is checked.
        /// Deductee order shows the code box. Section order shows the section combo instead, with
        /// the enabled state following Particular.
        /// </summary>
        void ccBYR_Order_ClyGrpBNoBDt(object sender, EventArgs e)
        {
            Control mControl = (Control)sender;
            // Wired to both order radios. The entries group is enabled when either one is checked.
            gbxBYR_ClyGrp.Enabled = (this.rbBYR_OrderClient.Checked || this.rbBYR_OrderGroup.Checked) ;
            if (this.rbBYR_OrderClient.Checked)
            {
                tbBlBR_CustCd.Visible = true;
                // Enabled also needs Particular, matching the rule in ccBYR_ClyGrp, so switching
                // the order keeps that rule.
                tbBlBR_CustCd.Enabled = rbBYR_ClyGrpPartic.Checked;
                cmbBYR_GroupId.Visible = false;
            }
            else if (this.rbBYR_OrderGroup.Checked)
            {
                tbBlBR_CustCd.Visible = false;
                cmbBYR_GroupId.Visible = true;
                cmbBYR_GroupId.Enabled = rbBYR_ClyGrpPartic.Checked;
                // The designer places the combo at (68,17) with width 35. This moves it onto the
                // code box's spot and size, 5,73 and 110x22, so the two swap in place.
                cmbBYR_GroupId.Location = new System.Drawing.Point(5, 73);
                cmbBYR_GroupId.Size = new System.Drawing.Size(110, 22);
            }
        }

        /// <summary>
        /// The code box or combo is enabled only when Particular is chosen and the matching order
        /// is checked.
        /// </summary>
        void ccBYR_ClyGrp(object sender, EventArgs e)
        {
            // Wired to both the All and Particular radios. It enables at most one of the two
            // inputs, the one matching the checked order.
            tbBlBR_CustCd.Enabled = rbBYR_ClyGrpPartic.Checked && this.rbBYR_OrderClient.Checked;
            cmbBYR_GroupId.Enabled = rbBYR_ClyGrpPartic.Checked && this.rbBYR_OrderGroup.Checked;
        }

        /// <summary>
        /// Same show and swap logic as the BYR order handler, for the summary tab.
        /// </summary>
        void ccTCS_Order_DdeeSectn(object sender, EventArgs e)
        {
            Control mControl = (Control)sender;
            gbxTCS_DdeeSectn.Enabled = rbTCS_OrderDeductee.Checked || rbTCS_OrderSection.Checked;
            if (rbTCS_OrderDeductee.Checked)
            {
                tbTCS_Ddee_Cd.Visible = true;
                tbTCS_Ddee_Cd.Enabled = rbTCS_DdeeSectnPartic.Checked;
                cmbTCS_SectnCd.Visible = false;
            }
            else if (rbTCS_OrderSection.Checked)
            {
                tbTCS_Ddee_Cd.Visible = false;
                cmbTCS_SectnCd.Visible = true;
                cmbTCS_SectnCd.Enabled = rbTCS_DdeeSectnPartic.Checked;
                // Same move as the computation tab: the combo takes the code box's position and
                // size, 5,73 and 110x22.
                cmbTCS_SectnCd.Location = new System.Drawing.Point(5, 73);
                cmbTCS_SectnCd.Size = new System.Drawing.Size(110, 22);
            }
        }

        /// <summary>
        /// Same enabling rule as ccBYR_ClyGrp, for the summary tab.
        /// </summary>
        void ccTCS_DdeeSectn(object sender, EventArgs e)
        {
            // For example, Particular with Section order enables only the combo, and All disables
            // both inputs.
            tbTCS_Ddee_Cd.Enabled = rbTCS_DdeeSectnPartic.Checked && rbTCS_OrderDeductee .Checked;
            cmbTCS_SectnCd.Enabled = rbTCS_DdeeSectnPartic.Checked && rbTCS_OrderSection.Checked;
        }

        /// <summary>
        /// Same show and swap logic as the BYR order handler, for the deducted-not-paid tab.
        /// </summary>
        void ccTDN_Order_DdeeSectn(object sender, EventArgs e)
        {
            Control mControl = (Control)sender;
            gbxTDN_DdeeSectn.Enabled = rbTDN_OrderDeductee.Checked || rbTDN_OrderSection.Checked;
            if (rbTDN_OrderDeductee.Checked)
            {
                tbTDN_Ddee_Cd.Visible = true;
                tbTDN_Ddee_Cd.Enabled = rbTDN_DdeeSectnPartic.Checked;
                cmbTDN_SectnCd.Visible = false;
            }
            else if (rbTDN_OrderSection.Checked)
            {
                tbTDN_Ddee_Cd.Visible = false;
                cmbTDN_SectnCd.Visible = true;
                cmbTDN_SectnCd.Enabled = rbTDN_DdeeSectnPartic.Checked;
                // The same position and size swap, for the not-paid tab's section combo.
                cmbTDN_SectnCd.Location = new System.Drawing.Point(5, 73);
                cmbTDN_SectnCd.Size = new System.Drawing.Size(110, 22);
            }
        }

        /// <summary>
        /// Same enabling rule as ccBYR_ClyGrp, for the deducted-not-paid tab.
        /// </summary>
        void ccTDN_DdeeSectn(object sender, EventArgs e)
        {

            // Wired to both entries radios on the not-paid tab.
            tbTDN_Ddee_Cd.Enabled = rbTDN_DdeeSectnPartic.Checked && rbTDN_OrderDeductee.Checked;
            cmbTDN_SectnCd.Enabled = rbTDN_DdeeSectnPartic.Checked && rbTDN_OrderSection.Checked;
        }

        /// <summary>
        /// Same show and swap logic as the BYR order handler, for the 40a tab.
        /// </summary>
        void ccDA_Order_DdeeSectn(object sender, EventArgs e)
        {
            Control mControl = (Control)sender;
            gbxDA_DdeeSectn.Enabled = rbDA_OrderDeductee.Checked || rbDA_OrderSection.Checked;
            if (rbDA_OrderDeductee.Checked)
            {
                tbDA_Ddee_Cd.Visible = true;
                tbDA_Ddee_Cd.Enabled = rbDA_DdeeSectnPartic.Checked;
                cmbDA_SectnCd.Visible = false;
            }
            else if (rbDA_OrderSection.Checked)
            {
                tbDA_Ddee_Cd.Visible = false;
                cmbDA_SectnCd.Visible = true;
                cmbDA_SectnCd.Enabled = rbDA_DdeeSectnPartic.Checked;
                // The same position and size swap, for the 40a tab's section combo.
                cmbDA_SectnCd.Location = new System.Drawing.Point(5, 73);
                cmbDA_SectnCd.Size = new System.Drawing.Size(110, 22);
            }
        }

        /// <summary>
        /// Same enabling rule as ccBYR_ClyGrp, for the 40a tab.
        /// </summary>
        void ccDA_DdeeSectn(object sender, EventArgs e)
        {
            // Wired to both entries radios on the 40a tab.
            tbDA_Ddee_Cd.Enabled = rbDA_DdeeSectnPartic.Checked && rbDA_OrderDeductee.Checked;
            cmbDA_SectnCd.Enabled = rbDA_DdeeSectnPartic.Checked && rbDA_OrderSection.Checked;
        }

        /// <summary>
        /// The deductee box is enabled only while Particular is checked.
        /// </summary>
        void ccR16a_DdeeSectn(object sender, EventArgs e)
        {
            tbR16a_Ddee_Cd.Enabled = rbR16a_DdeeSectnPartic.Checked;
        }

        /// <summary>
        /// The deductee box is enabled only while Particular is checked.
        /// </summary>
        void ccInt_Ddee(object sender, EventArgs e)
        {
            tbInt_Ddee_Cd.Enabled = rbInt_DdeePartic.Checked;
        }

    	protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is disposed only when it is not null, and the form's own disposal
				// always follows.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Designer layout. Every tab page is added here and PreBindingCustomInit later keeps one.
        /// Defaults: All and Deductee radios checked, code boxes disabled, section combos hidden at
        /// 68,17 and 35 wide, Quarter 1 checked, date boxes holding the dd/mm/yyyy placeholder,
        /// rate "0", round-off ticked, Text output checked. Cancel's DialogResult closes the dialog
        /// without going through ClickBtnOk.
        /// </summary>
        void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNoOptions = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpDefault = new System.Windows.Forms.TabPage();
            this.tpTdsCalcuRep = new System.Windows.Forms.TabPage();
            this.lblTdsC_ErrMssg = new System.Windows.Forms.Label();
            this.gbxBYR_ClyGrp = new System.Windows.Forms.GroupBox();
            this.cmbBYR_GroupId = new System.Windows.Forms.ComboBox();
            this.tbBlBR_CustCd = new System.Windows.Forms.TextBox();
            this.rbBYR_ClyGrpPartic = new System.Windows.Forms.RadioButton();
            this.rbBYR_ClyGrpAll = new System.Windows.Forms.RadioButton();
            this.gbxBYR_Order = new System.Windows.Forms.GroupBox();
            this.rbBYR_OrderGroup = new System.Windows.Forms.RadioButton();
            this.rbBYR_OrderClient = new System.Windows.Forms.RadioButton();
            this.cmbTdsC_Mnth = new System.Windows.Forms.ComboBox();
            this.lblTdsC_Mnth = new System.Windows.Forms.Label();
            this.tp16aReg = new System.Windows.Forms.TabPage();
            this.lblR16a_ErrMssg = new System.Windows.Forms.Label();
            this.gbxR16a_DdeeSectn = new System.Windows.Forms.GroupBox();
            this.tbR16a_Ddee_Cd = new System.Windows.Forms.TextBox();
            this.rbR16a_DdeeSectnPartic = new System.Windows.Forms.RadioButton();
            this.rbR16a_DdeeSectnAll = new System.Windows.Forms.RadioButton();
            this.cmbR16a_Mnth = new System.Windows.Forms.ComboBox();
            this.lblR16a_Mnth = new System.Windows.Forms.Label();
            this.tpDisallw40a = new System.Windows.Forms.TabPage();
            this.lblDA_ErrMssg = new System.Windows.Forms.Label();
            this.gbxDA_DdeeSectn = new System.Windows.Forms.GroupBox();
            this.cmbDA_SectnCd = new System.Windows.Forms.ComboBox();
            this.tbDA_Ddee_Cd = new System.Windows.Forms.TextBox();
            this.rbDA_DdeeSectnPartic = new System.Windows.Forms.RadioButton();
            this.rbDA_DdeeSectnAll = new System.Windows.Forms.RadioButton();
            this.gbxDA_Order = new System.Windows.Forms.GroupBox();
            this.rbDA_OrderSection = new System.Windows.Forms.RadioButton();
            this.rbDA_OrderDeductee = new System.Windows.Forms.RadioButton();
            this.cmbDA_Mnth = new System.Windows.Forms.ComboBox();
            this.lblDA_Mnth = new System.Windows.Forms.Label();
            this.tpLedger = new System.Windows.Forms.TabPage();
            this.lblLDG_ErrMssg = new System.Windows.Forms.Label();
            this.gbxLDG_DdeeSectn = new System.Windows.Forms.GroupBox();
            this.tbLDG_Ddee_Cd = new System.Windows.Forms.TextBox();
            this.rbLDG_DdeeSectnPartic = new System.Windows.Forms.RadioButton();
            this.rbLDG_DdeeSectnAll = new System.Windows.Forms.RadioButton();
            this.cmbLDG_Mnth = new System.Windows.Forms.ComboBox();
            this.lblLDG_Mnth = new System.Windows.Forms.Label();
            this.tpTdsCalcuSmmry = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblTCS_ErrMssg = new System.Windows.Forms.Label();
            this.gbxTCS_DdeeSectn = new System.Windows.Forms.GroupBox();
            this.cmbTCS_SectnCd = new System.Windows.Forms.ComboBox();
            this.tbTCS_Ddee_Cd = new System.Windows.Forms.TextBox();
            this.rbTCS_DdeeSectnPartic = new System.Windows.Forms.RadioButton();
            this.rbTCS_DdeeSectnAll = new System.Windows.Forms.RadioButton();
            this.gbxTCS_Order = new System.Windows.Forms.GroupBox();
            this.rbTCS_OrderSection = new System.Windows.Forms.RadioButton();
            this.rbTCS_OrderDeductee = new System.Windows.Forms.RadioButton();
            this.cmbTCS_Mnth = new System.Windows.Forms.ComboBox();
            this.lblTCS_Mnth = new System.Windows.Forms.Label();
            this.tpIntCalcu = new System.Windows.Forms.TabPage();
            this.cbxInt_RoundOff = new System.Windows.Forms.CheckBox();
            this.tbInt_Rate = new System.Windows.Forms.TextBox();
            this.lblInt_Rate = new System.Windows.Forms.Label();
            this.tbInt_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lblInt_DtTo_Str = new System.Windows.Forms.Label();
            this.tbInt_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.lblInt_DtFrom_Str = new System.Windows.Forms.Label();
            this.gbxInt_Ddee = new System.Windows.Forms.GroupBox();
            this.tbInt_Ddee_Cd = new System.Windows.Forms.TextBox();
            this.rbInt_DdeePartic = new System.Windows.Forms.RadioButton();
            this.rbInt_DdeeAll = new System.Windows.Forms.RadioButton();
            this.tpDdctdNotPd = new System.Windows.Forms.TabPage();
            this.lblTDN_ErrMssg = new System.Windows.Forms.Label();
            this.gbxTDN_DdeeSectn = new System.Windows.Forms.GroupBox();
            this.cmbTDN_SectnCd = new System.Windows.Forms.ComboBox();
            this.tbTDN_Ddee_Cd = new System.Windows.Forms.TextBox();
            this.rbTDN_DdeeSectnPartic = new System.Windows.Forms.RadioButton();
            this.rbTDN_DdeeSectnAll = new System.Windows.Forms.RadioButton();
            this.gbxTDN_Order = new System.Windows.Forms.GroupBox();
            this.rbTDN_OrderSection = new System.Windows.Forms.RadioButton();
            this.rbTDN_OrderDeductee = new System.Windows.Forms.RadioButton();
            this.cmbTDN_Mnth = new System.Windows.Forms.ComboBox();
            this.lblTDN_Mnth = new System.Windows.Forms.Label();
            this.tpChllnReg = new System.Windows.Forms.TabPage();
            this.tbeCR_DtTo_Str = new System.Windows.Forms.TextBox();
            this.lbleCR_DtTo_Str = new System.Windows.Forms.Label();
            this.tbeCR_DtFrom_Str = new System.Windows.Forms.TextBox();
            this.lbleCR_DtFrom_Str = new System.Windows.Forms.Label();
            this.tpChllnBpLnk = new System.Windows.Forms.TabPage();
            this.lblCBL_Mssg = new System.Windows.Forms.Label();
            this.cmbCBL_Mnth = new System.Windows.Forms.ComboBox();
            this.lblCBL_Mnth = new System.Windows.Forms.Label();
            this.tpF27a = new System.Windows.Forms.TabPage();
            this.gbxR27a_Qrtr = new System.Windows.Forms.GroupBox();
            this.rbR27a_QrtrQ4 = new System.Windows.Forms.RadioButton();
            this.rbR27a_QrtrQ3 = new System.Windows.Forms.RadioButton();
            this.rbR27a_QrtrQ2 = new System.Windows.Forms.RadioButton();
            this.rbR27a_QrtrQ1 = new System.Windows.Forms.RadioButton();
            this.tpRet26Q = new System.Windows.Forms.TabPage();
            this.gbxR26Q_Qrtr = new System.Windows.Forms.GroupBox();
            this.rbR26Q_QrtrQ4 = new System.Windows.Forms.RadioButton();
            this.rbR26Q_QrtrQ3 = new System.Windows.Forms.RadioButton();
            this.rbR26Q_QrtrQ2 = new System.Windows.Forms.RadioButton();
            this.rbR26Q_QrtrQ1 = new System.Windows.Forms.RadioButton();
            this.tpRet27EQ = new System.Windows.Forms.TabPage();
            this.gbxR27EQ_Qrtr = new System.Windows.Forms.GroupBox();
            this.rbR27EQ_QrtrQ4 = new System.Windows.Forms.RadioButton();
            this.rbR27EQ_QrtrQ3 = new System.Windows.Forms.RadioButton();
            this.rbR27EQ_QrtrQ2 = new System.Windows.Forms.RadioButton();
            this.rbR27EQ_QrtrQ1 = new System.Windows.Forms.RadioButton();
            this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
            this.rbOutputFormatExcel_Csv = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatTX = new System.Windows.Forms.RadioButton();
            this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
            this.tpRet24Q = new System.Windows.Forms.TabPage();
            this.gbxR24Q_Qrtr = new System.Windows.Forms.GroupBox();
            this.rbR24Q_QrtrQ4 = new System.Windows.Forms.RadioButton();
            this.rbR24Q_QrtrQ3 = new System.Windows.Forms.RadioButton();
            this.rbR24Q_QrtrQ2 = new System.Windows.Forms.RadioButton();
            this.rbR24Q_QrtrQ1 = new System.Windows.Forms.RadioButton();
            this.tabControl.SuspendLayout();
            this.tpDefault.SuspendLayout();
            this.tpTdsCalcuRep.SuspendLayout();
            this.gbxBYR_ClyGrp.SuspendLayout();
            this.gbxBYR_Order.SuspendLayout();
            this.tp16aReg.SuspendLayout();
            this.gbxR16a_DdeeSectn.SuspendLayout();
            this.tpDisallw40a.SuspendLayout();
            this.gbxDA_DdeeSectn.SuspendLayout();
            this.gbxDA_Order.SuspendLayout();
            this.tpLedger.SuspendLayout();
            this.gbxLDG_DdeeSectn.SuspendLayout();
            this.tpTdsCalcuSmmry.SuspendLayout();
            this.gbxTCS_DdeeSectn.SuspendLayout();
            this.gbxTCS_Order.SuspendLayout();
            this.tpIntCalcu.SuspendLayout();
            this.gbxInt_Ddee.SuspendLayout();
            this.tpDdctdNotPd.SuspendLayout();
            this.gbxTDN_DdeeSectn.SuspendLayout();
            this.gbxTDN_Order.SuspendLayout();
            this.tpChllnReg.SuspendLayout();
            this.tpChllnBpLnk.SuspendLayout();
            this.tpF27a.SuspendLayout();
            this.gbxR27a_Qrtr.SuspendLayout();
            this.tpRet26Q.SuspendLayout();
            this.gbxR26Q_Qrtr.SuspendLayout();
            this.tpRet27EQ.SuspendLayout();
            this.gbxR27EQ_Qrtr.SuspendLayout();
            this.gbxOutputFormat.SuspendLayout();
            this.tpRet24Q.SuspendLayout();
            this.gbxR24Q_Qrtr.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(434, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // lblNoOptions
            // 
            this.lblNoOptions.Location = new System.Drawing.Point(96, 216);
            this.lblNoOptions.Name = "lblNoOptions";
            this.lblNoOptions.Size = new System.Drawing.Size(168, 29);
            this.lblNoOptions.TabIndex = 1;
            this.lblNoOptions.Text = "No more Options available for this Report";
            this.lblNoOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(434, 208);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpDefault);
            this.tabControl.Controls.Add(this.tpTdsCalcuRep);
            this.tabControl.Controls.Add(this.tp16aReg);
            this.tabControl.Controls.Add(this.tpDisallw40a);
            this.tabControl.Controls.Add(this.tpLedger);
            this.tabControl.Controls.Add(this.tpTdsCalcuSmmry);
            this.tabControl.Controls.Add(this.tpIntCalcu);
            this.tabControl.Controls.Add(this.tpDdctdNotPd);
            this.tabControl.Controls.Add(this.tpChllnReg);
            this.tabControl.Controls.Add(this.tpChllnBpLnk);
            this.tabControl.Controls.Add(this.tpF27a);
            this.tabControl.Controls.Add(this.tpRet26Q);
            this.tabControl.Controls.Add(this.tpRet27EQ);
            this.tabControl.Controls.Add(this.tpRet24Q);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(7, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(397, 308);
            this.tabControl.TabIndex = 0;
            // 
            // tpDefault
            // 
            this.tpDefault.AutoScroll = true;
            this.tpDefault.Controls.Add(this.lblNoOptions);
            this.tpDefault.Location = new System.Drawing.Point(4, 22);
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Size = new System.Drawing.Size(389, 282);
            this.tpDefault.TabIndex = 1;
            this.tpDefault.UseVisualStyleBackColor = true;
            // 
            // tpTdsCalcuRep
            // 
            this.tpTdsCalcuRep.Controls.Add(this.lblTdsC_ErrMssg);
            this.tpTdsCalcuRep.Controls.Add(this.gbxBYR_ClyGrp);
            this.tpTdsCalcuRep.Controls.Add(this.gbxBYR_Order);
            this.tpTdsCalcuRep.Controls.Add(this.cmbTdsC_Mnth);
            this.tpTdsCalcuRep.Controls.Add(this.lblTdsC_Mnth);
            this.tpTdsCalcuRep.Location = new System.Drawing.Point(4, 22);
            this.tpTdsCalcuRep.Name = "tpTdsCalcuRep";
            this.tpTdsCalcuRep.Size = new System.Drawing.Size(389, 282);
            this.tpTdsCalcuRep.TabIndex = 2;
            this.tpTdsCalcuRep.Text = "TDS  Computation";
            this.tpTdsCalcuRep.UseVisualStyleBackColor = true;
            // 
            // lblTdsC_ErrMssg
            // 
            this.lblTdsC_ErrMssg.AutoSize = true;
            this.lblTdsC_ErrMssg.Location = new System.Drawing.Point(160, 109);
            this.lblTdsC_ErrMssg.Name = "lblTdsC_ErrMssg";
            this.lblTdsC_ErrMssg.Size = new System.Drawing.Size(217, 13);
            this.lblTdsC_ErrMssg.TabIndex = 54;
            this.lblTdsC_ErrMssg.Text = "Select BLANK for the entire Year";
            // 
            // gbxBYR_ClyGrp
            // 
            this.gbxBYR_ClyGrp.BackColor = System.Drawing.SystemColors.Info;
            this.gbxBYR_ClyGrp.Controls.Add(this.cmbBYR_GroupId);
            this.gbxBYR_ClyGrp.Controls.Add(this.tbBlBR_CustCd);
            this.gbxBYR_ClyGrp.Controls.Add(this.rbBYR_ClyGrpPartic);
            this.gbxBYR_ClyGrp.Controls.Add(this.rbBYR_ClyGrpAll);
            this.gbxBYR_ClyGrp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxBYR_ClyGrp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxBYR_ClyGrp.Location = new System.Drawing.Point(20, 154);
            this.gbxBYR_ClyGrp.Name = "gbxBYR_ClyGrp";
            this.gbxBYR_ClyGrp.Size = new System.Drawing.Size(122, 103);
            this.gbxBYR_ClyGrp.TabIndex = 52;
            this.gbxBYR_ClyGrp.TabStop = false;
            this.gbxBYR_ClyGrp.Text = "Entries ?";
            // 
            // cmbBYR_GroupId
            // 
            this.cmbBYR_GroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBYR_GroupId.DropDownWidth = 250;
            this.cmbBYR_GroupId.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBYR_GroupId.Location = new System.Drawing.Point(68, 17);
            this.cmbBYR_GroupId.Name = "cmbBYR_GroupId";
            this.cmbBYR_GroupId.Size = new System.Drawing.Size(35, 23);
            this.cmbBYR_GroupId.TabIndex = 3;
            this.cmbBYR_GroupId.Visible = false;
            // 
            // tbBlBR_CustCd
            // 
            this.tbBlBR_CustCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBlBR_CustCd.Enabled = false;
            this.tbBlBR_CustCd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbBlBR_CustCd.Location = new System.Drawing.Point(5, 73);
            this.tbBlBR_CustCd.Name = "tbBlBR_CustCd";
            this.tbBlBR_CustCd.Size = new System.Drawing.Size(110, 22);
            this.tbBlBR_CustCd.TabIndex = 2;
            this.tbBlBR_CustCd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbBYR_ClyGrpPartic
            // 
            this.rbBYR_ClyGrpPartic.AutoSize = true;
            this.rbBYR_ClyGrpPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbBYR_ClyGrpPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbBYR_ClyGrpPartic.Location = new System.Drawing.Point(9, 48);
            this.rbBYR_ClyGrpPartic.Name = "rbBYR_ClyGrpPartic";
            this.rbBYR_ClyGrpPartic.Size = new System.Drawing.Size(89, 17);
            this.rbBYR_ClyGrpPartic.TabIndex = 1;
            this.rbBYR_ClyGrpPartic.Text = "Particular";
            this.rbBYR_ClyGrpPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBYR_ClyGrpPartic.CheckedChanged += new System.EventHandler(this.ccBYR_ClyGrp);
            // 
            // rbBYR_ClyGrpAll
            // 
            this.rbBYR_ClyGrpAll.AutoSize = true;
            this.rbBYR_ClyGrpAll.Checked = true;
            this.rbBYR_ClyGrpAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbBYR_ClyGrpAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbBYR_ClyGrpAll.Location = new System.Drawing.Point(9, 25);
            this.rbBYR_ClyGrpAll.Name = "rbBYR_ClyGrpAll";
            this.rbBYR_ClyGrpAll.Size = new System.Drawing.Size(50, 17);
            this.rbBYR_ClyGrpAll.TabIndex = 0;
            this.rbBYR_ClyGrpAll.TabStop = true;
            this.rbBYR_ClyGrpAll.Text = "A l l";
            this.rbBYR_ClyGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBYR_ClyGrpAll.CheckedChanged += new System.EventHandler(this.ccBYR_ClyGrp);
            // 
            // gbxBYR_Order
            // 
            this.gbxBYR_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxBYR_Order.Controls.Add(this.rbBYR_OrderGroup);
            this.gbxBYR_Order.Controls.Add(this.rbBYR_OrderClient);
            this.gbxBYR_Order.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxBYR_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxBYR_Order.Location = new System.Drawing.Point(20, 25);
            this.gbxBYR_Order.Name = "gbxBYR_Order";
            this.gbxBYR_Order.Size = new System.Drawing.Size(122, 97);
            this.gbxBYR_Order.TabIndex = 51;
            this.gbxBYR_Order.TabStop = false;
            this.gbxBYR_Order.Text = "Order-wise ?";
            // 
            // rbBYR_OrderGroup
            // 
            this.rbBYR_OrderGroup.AutoSize = true;
            this.rbBYR_OrderGroup.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbBYR_OrderGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbBYR_OrderGroup.Location = new System.Drawing.Point(9, 68);
            this.rbBYR_OrderGroup.Name = "rbBYR_OrderGroup";
            this.rbBYR_OrderGroup.Size = new System.Drawing.Size(74, 18);
            this.rbBYR_OrderGroup.TabIndex = 1;
            this.rbBYR_OrderGroup.Text = "Section";
            this.rbBYR_OrderGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBYR_OrderGroup.CheckedChanged += new System.EventHandler(this.ccBYR_Order_ClyGrpBNoBDt);
            // 
            // rbBYR_OrderClient
            // 
            this.rbBYR_OrderClient.AutoSize = true;
            this.rbBYR_OrderClient.Checked = true;
            this.rbBYR_OrderClient.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbBYR_OrderClient.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbBYR_OrderClient.Location = new System.Drawing.Point(9, 38);
            this.rbBYR_OrderClient.Name = "rbBYR_OrderClient";
            this.rbBYR_OrderClient.Size = new System.Drawing.Size(87, 18);
            this.rbBYR_OrderClient.TabIndex = 0;
            this.rbBYR_OrderClient.TabStop = true;
            this.rbBYR_OrderClient.Text = "Deductee";
            this.rbBYR_OrderClient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBYR_OrderClient.CheckedChanged += new System.EventHandler(this.ccBYR_Order_ClyGrpBNoBDt);
            // 
            // cmbTdsC_Mnth
            // 
            this.cmbTdsC_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTdsC_Mnth.FormattingEnabled = true; 
            this.cmbTdsC_Mnth.Location = new System.Drawing.Point(215, 75);
            this.cmbTdsC_Mnth.Name = "cmbTdsC_Mnth";
            this.cmbTdsC_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbTdsC_Mnth.TabIndex = 50;
            // 
            // lblTdsC_Mnth
            // 
            this.lblTdsC_Mnth.AutoSize = true;
            this.lblTdsC_Mnth.Location = new System.Drawing.Point(213, 54);
            this.lblTdsC_Mnth.Name = "lblTdsC_Mnth";
            this.lblTdsC_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblTdsC_Mnth.TabIndex = 49;
            this.lblTdsC_Mnth.Text = "For  which  Month ?";
            // 
            // tp16aReg
            // 
            this.tp16aReg.Controls.Add(this.lblR16a_ErrMssg);
            this.tp16aReg.Controls.Add(this.gbxR16a_DdeeSectn);
            this.tp16aReg.Controls.Add(this.cmbR16a_Mnth);
            this.tp16aReg.Controls.Add(this.lblR16a_Mnth);
            this.tp16aReg.Location = new System.Drawing.Point(4, 22);
            this.tp16aReg.Name = "tp16aReg";
            this.tp16aReg.Size = new System.Drawing.Size(389, 282);
            this.tp16aReg.TabIndex = 8;
            this.tp16aReg.Text = "16A Register";
            this.tp16aReg.UseVisualStyleBackColor = true;
            // 
            // lblR16a_ErrMssg
            // 
            this.lblR16a_ErrMssg.AutoSize = true;
            this.lblR16a_ErrMssg.Location = new System.Drawing.Point(102, 224);
            this.lblR16a_ErrMssg.Name = "lblR16a_ErrMssg";
            this.lblR16a_ErrMssg.Size = new System.Drawing.Size(217, 13);
            this.lblR16a_ErrMssg.TabIndex = 73;
            this.lblR16a_ErrMssg.Text = "Select BLANK for the entire Year";
            // 
            // gbxR16a_DdeeSectn
            // 
            this.gbxR16a_DdeeSectn.BackColor = System.Drawing.SystemColors.Info;
            this.gbxR16a_DdeeSectn.Controls.Add(this.tbR16a_Ddee_Cd);
            this.gbxR16a_DdeeSectn.Controls.Add(this.rbR16a_DdeeSectnPartic);
            this.gbxR16a_DdeeSectn.Controls.Add(this.rbR16a_DdeeSectnAll);
            this.gbxR16a_DdeeSectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxR16a_DdeeSectn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxR16a_DdeeSectn.Location = new System.Drawing.Point(137, 31);
            this.gbxR16a_DdeeSectn.Name = "gbxR16a_DdeeSectn";
            this.gbxR16a_DdeeSectn.Size = new System.Drawing.Size(151, 103);
            this.gbxR16a_DdeeSectn.TabIndex = 72;
            this.gbxR16a_DdeeSectn.TabStop = false;
            this.gbxR16a_DdeeSectn.Text = "Deductee Entries ?";
            // 
            // tbR16a_Ddee_Cd
            // 
            this.tbR16a_Ddee_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbR16a_Ddee_Cd.Enabled = false;
            this.tbR16a_Ddee_Cd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbR16a_Ddee_Cd.Location = new System.Drawing.Point(11, 73);
            this.tbR16a_Ddee_Cd.Name = "tbR16a_Ddee_Cd";
            this.tbR16a_Ddee_Cd.Size = new System.Drawing.Size(129, 22);
            this.tbR16a_Ddee_Cd.TabIndex = 2;
            this.tbR16a_Ddee_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbR16a_DdeeSectnPartic
            // 
            this.rbR16a_DdeeSectnPartic.AutoSize = true;
            this.rbR16a_DdeeSectnPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbR16a_DdeeSectnPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR16a_DdeeSectnPartic.Location = new System.Drawing.Point(13, 48);
            this.rbR16a_DdeeSectnPartic.Name = "rbR16a_DdeeSectnPartic";
            this.rbR16a_DdeeSectnPartic.Size = new System.Drawing.Size(89, 17);
            this.rbR16a_DdeeSectnPartic.TabIndex = 1;
            this.rbR16a_DdeeSectnPartic.Text = "Particular";
            this.rbR16a_DdeeSectnPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbR16a_DdeeSectnPartic.CheckedChanged += new System.EventHandler(this.ccR16a_DdeeSectn);
            // 
            // rbR16a_DdeeSectnAll
            // 
            this.rbR16a_DdeeSectnAll.AutoSize = true;
            this.rbR16a_DdeeSectnAll.Checked = true;
            this.rbR16a_DdeeSectnAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbR16a_DdeeSectnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR16a_DdeeSectnAll.Location = new System.Drawing.Point(13, 25);
            this.rbR16a_DdeeSectnAll.Name = "rbR16a_DdeeSectnAll";
            this.rbR16a_DdeeSectnAll.Size = new System.Drawing.Size(50, 17);
            this.rbR16a_DdeeSectnAll.TabIndex = 0;
            this.rbR16a_DdeeSectnAll.TabStop = true;
            this.rbR16a_DdeeSectnAll.Text = "A l l";
            this.rbR16a_DdeeSectnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbR16a_DdeeSectnAll.CheckedChanged += new System.EventHandler(this.ccR16a_DdeeSectn);
            // 
            // cmbR16a_Mnth
            // 
            this.cmbR16a_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR16a_Mnth.FormattingEnabled = true;
            this.cmbR16a_Mnth.Location = new System.Drawing.Point(150, 192);
            this.cmbR16a_Mnth.Name = "cmbR16a_Mnth";
            this.cmbR16a_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbR16a_Mnth.TabIndex = 71;
            // 
            // lblR16a_Mnth
            // 
            this.lblR16a_Mnth.AutoSize = true;
            this.lblR16a_Mnth.Location = new System.Drawing.Point(148, 171);
            this.lblR16a_Mnth.Name = "lblR16a_Mnth";
            this.lblR16a_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblR16a_Mnth.TabIndex = 70;
            this.lblR16a_Mnth.Text = "For  which  Month ?";
            // 
            // tpDisallw40a
            // 
            this.tpDisallw40a.Controls.Add(this.lblDA_ErrMssg);
            this.tpDisallw40a.Controls.Add(this.gbxDA_DdeeSectn);
            this.tpDisallw40a.Controls.Add(this.gbxDA_Order);
            this.tpDisallw40a.Controls.Add(this.cmbDA_Mnth);
            this.tpDisallw40a.Controls.Add(this.lblDA_Mnth);
            this.tpDisallw40a.Location = new System.Drawing.Point(4, 22);
            this.tpDisallw40a.Name = "tpDisallw40a";
            this.tpDisallw40a.Size = new System.Drawing.Size(389, 282);
            this.tpDisallw40a.TabIndex = 11;
            this.tpDisallw40a.Text = "Disallowance u/s 40a";
            this.tpDisallw40a.UseVisualStyleBackColor = true;
            // 
            // lblDA_ErrMssg
            // 
            this.lblDA_ErrMssg.AutoSize = true;
            this.lblDA_ErrMssg.Location = new System.Drawing.Point(157, 107);
            this.lblDA_ErrMssg.Name = "lblDA_ErrMssg";
            this.lblDA_ErrMssg.Size = new System.Drawing.Size(217, 13);
            this.lblDA_ErrMssg.TabIndex = 74;
            this.lblDA_ErrMssg.Text = "Select BLANK for the entire Year";
            // 
            // gbxDA_DdeeSectn
            // 
            this.gbxDA_DdeeSectn.BackColor = System.Drawing.SystemColors.Info;
            this.gbxDA_DdeeSectn.Controls.Add(this.cmbDA_SectnCd);
            this.gbxDA_DdeeSectn.Controls.Add(this.tbDA_Ddee_Cd);
            this.gbxDA_DdeeSectn.Controls.Add(this.rbDA_DdeeSectnPartic);
            this.gbxDA_DdeeSectn.Controls.Add(this.rbDA_DdeeSectnAll);
            this.gbxDA_DdeeSectn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxDA_DdeeSectn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxDA_DdeeSectn.Location = new System.Drawing.Point(15, 154);
            this.gbxDA_DdeeSectn.Name = "gbxDA_DdeeSectn";
            this.gbxDA_DdeeSectn.Size = new System.Drawing.Size(122, 103);
            this.gbxDA_DdeeSectn.TabIndex = 73;
            this.gbxDA_DdeeSectn.TabStop = false;
            this.gbxDA_DdeeSectn.Text = "Entries ?";
            // 
            // cmbDA_SectnCd
            // 
            this.cmbDA_SectnCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDA_SectnCd.DropDownWidth = 250;
            this.cmbDA_SectnCd.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDA_SectnCd.Location = new System.Drawing.Point(68, 17);
            this.cmbDA_SectnCd.Name = "cmbDA_SectnCd";
            this.cmbDA_SectnCd.Size = new System.Drawing.Size(35, 23);
            this.cmbDA_SectnCd.TabIndex = 3;
            this.cmbDA_SectnCd.Visible = false;
            // 
            // tbDA_Ddee_Cd
            // 
            this.tbDA_Ddee_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDA_Ddee_Cd.Enabled = false;
            this.tbDA_Ddee_Cd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbDA_Ddee_Cd.Location = new System.Drawing.Point(5, 73);
            this.tbDA_Ddee_Cd.Name = "tbDA_Ddee_Cd";
            this.tbDA_Ddee_Cd.Size = new System.Drawing.Size(110, 22);
            this.tbDA_Ddee_Cd.TabIndex = 2;
            this.tbDA_Ddee_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbDA_DdeeSectnPartic
            // 
            this.rbDA_DdeeSectnPartic.AutoSize = true;
            this.rbDA_DdeeSectnPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbDA_DdeeSectnPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDA_DdeeSectnPartic.Location = new System.Drawing.Point(9, 48);
            this.rbDA_DdeeSectnPartic.Name = "rbDA_DdeeSectnPartic";
            this.rbDA_DdeeSectnPartic.Size = new System.Drawing.Size(89, 17);
            this.rbDA_DdeeSectnPartic.TabIndex = 1;
            this.rbDA_DdeeSectnPartic.Text = "Particular";
            this.rbDA_DdeeSectnPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDA_DdeeSectnPartic.CheckedChanged += new System.EventHandler(this.ccDA_DdeeSectn);
            // 
            // rbDA_DdeeSectnAll
            // 
            this.rbDA_DdeeSectnAll.AutoSize = true;
            this.rbDA_DdeeSectnAll.Checked = true;
            this.rbDA_DdeeSectnAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbDA_DdeeSectnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDA_DdeeSectnAll.Location = new System.Drawing.Point(9, 25);
            this.rbDA_DdeeSectnAll.Name = "rbDA_DdeeSectnAll";
            this.rbDA_DdeeSectnAll.Size = new System.Drawing.Size(50, 17);
            this.rbDA_DdeeSectnAll.TabIndex = 0;
            this.rbDA_DdeeSectnAll.TabStop = true;
            this.rbDA_DdeeSectnAll.Text = "A l l";
            this.rbDA_DdeeSectnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDA_DdeeSectnAll.CheckedChanged += new System.EventHandler(this.ccDA_DdeeSectn);
            // 
            // gbxDA_Order
            // 
            this.gbxDA_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxDA_Order.Controls.Add(this.rbDA_OrderSection);
            this.gbxDA_Order.Controls.Add(this.rbDA_OrderDeductee);
            this.gbxDA_Order.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxDA_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxDA_Order.Location = new System.Drawing.Point(15, 25);
            this.gbxDA_Order.Name = "gbxDA_Order";
            this.gbxDA_Order.Size = new System.Drawing.Size(122, 97);
            this.gbxDA_Order.TabIndex = 72;
            this.gbxDA_Order.TabStop = false;
            this.gbxDA_Order.Text = "Order-wise ?";
            // 
            // rbDA_OrderSection
            // 
            this.rbDA_OrderSection.AutoSize = true;
            this.rbDA_OrderSection.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbDA_OrderSection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDA_OrderSection.Location = new System.Drawing.Point(9, 68);
            this.rbDA_OrderSection.Name = "rbDA_OrderSection";
            this.rbDA_OrderSection.Size = new System.Drawing.Size(74, 18);
            this.rbDA_OrderSection.TabIndex = 1;
            this.rbDA_OrderSection.Text = "Section";
            this.rbDA_OrderSection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDA_OrderSection.CheckedChanged += new System.EventHandler(this.ccDA_Order_DdeeSectn);
            // 
            // rbDA_OrderDeductee
            // 
            this.rbDA_OrderDeductee.AutoSize = true;
            this.rbDA_OrderDeductee.Checked = true;
            this.rbDA_OrderDeductee.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbDA_OrderDeductee.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDA_OrderDeductee.Location = new System.Drawing.Point(9, 38);
            this.rbDA_OrderDeductee.Name = "rbDA_OrderDeductee";
            this.rbDA_OrderDeductee.Size = new System.Drawing.Size(87, 18);
            this.rbDA_OrderDeductee.TabIndex = 0;
            this.rbDA_OrderDeductee.TabStop = true;
            this.rbDA_OrderDeductee.Text = "Deductee";
            this.rbDA_OrderDeductee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDA_OrderDeductee.CheckedChanged += new System.EventHandler(this.ccDA_Order_DdeeSectn);
            // 
            // cmbDA_Mnth
            // 
            this.cmbDA_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDA_Mnth.FormattingEnabled = true;
            this.cmbDA_Mnth.Location = new System.Drawing.Point(210, 75);
            this.cmbDA_Mnth.Name = "cmbDA_Mnth";
            this.cmbDA_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbDA_Mnth.TabIndex = 71;
            // 
            // lblDA_Mnth
            // 
            this.lblDA_Mnth.AutoSize = true;
            this.lblDA_Mnth.Location = new System.Drawing.Point(208, 54);
            this.lblDA_Mnth.Name = "lblDA_Mnth";
            this.lblDA_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblDA_Mnth.TabIndex = 70;
            this.lblDA_Mnth.Text = "For  which  Month ?";
            // 
            // tpLedger
            // 
            this.tpLedger.Controls.Add(this.lblLDG_ErrMssg);
            this.tpLedger.Controls.Add(this.gbxLDG_DdeeSectn);
            this.tpLedger.Controls.Add(this.cmbLDG_Mnth);
            this.tpLedger.Controls.Add(this.lblLDG_Mnth);
            this.tpLedger.Location = new System.Drawing.Point(4, 22);
            this.tpLedger.Name = "tpLedger";
            this.tpLedger.Size = new System.Drawing.Size(389, 282);
            this.tpLedger.TabIndex = 9;
            this.tpLedger.Text = "Ledger";
            this.tpLedger.UseVisualStyleBackColor = true;
            // 
            // lblLDG_ErrMssg
            // 
            this.lblLDG_ErrMssg.AutoSize = true;
            this.lblLDG_ErrMssg.Location = new System.Drawing.Point(86, 231);
            this.lblLDG_ErrMssg.Name = "lblLDG_ErrMssg";
            this.lblLDG_ErrMssg.Size = new System.Drawing.Size(217, 13);
            this.lblLDG_ErrMssg.TabIndex = 81;
            this.lblLDG_ErrMssg.Text = "Select BLANK for the entire Year";
            // 
            // gbxLDG_DdeeSectn
            // 
            this.gbxLDG_DdeeSectn.BackColor = System.Drawing.SystemColors.Info;
            this.gbxLDG_DdeeSectn.Controls.Add(this.tbLDG_Ddee_Cd);
            this.gbxLDG_DdeeSectn.Controls.Add(this.rbLDG_DdeeSectnPartic);
            this.gbxLDG_DdeeSectn.Controls.Add(this.rbLDG_DdeeSectnAll);
            this.gbxLDG_DdeeSectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxLDG_DdeeSectn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxLDG_DdeeSectn.Location = new System.Drawing.Point(121, 38);
            this.gbxLDG_DdeeSectn.Name = "gbxLDG_DdeeSectn";
            this.gbxLDG_DdeeSectn.Size = new System.Drawing.Size(151, 103);
            this.gbxLDG_DdeeSectn.TabIndex = 80;
            this.gbxLDG_DdeeSectn.TabStop = false;
            this.gbxLDG_DdeeSectn.Text = "Deductee Entries ?";
            // 
            // tbLDG_Ddee_Cd
            // 
            this.tbLDG_Ddee_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLDG_Ddee_Cd.Enabled = false;
            this.tbLDG_Ddee_Cd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbLDG_Ddee_Cd.Location = new System.Drawing.Point(11, 73);
            this.tbLDG_Ddee_Cd.Name = "tbLDG_Ddee_Cd";
            this.tbLDG_Ddee_Cd.Size = new System.Drawing.Size(129, 22);
            this.tbLDG_Ddee_Cd.TabIndex = 2;
            this.tbLDG_Ddee_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbLDG_DdeeSectnPartic
            // 
            this.rbLDG_DdeeSectnPartic.AutoSize = true;
            this.rbLDG_DdeeSectnPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbLDG_DdeeSectnPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbLDG_DdeeSectnPartic.Location = new System.Drawing.Point(13, 48);
            this.rbLDG_DdeeSectnPartic.Name = "rbLDG_DdeeSectnPartic";
            this.rbLDG_DdeeSectnPartic.Size = new System.Drawing.Size(89, 17);
            this.rbLDG_DdeeSectnPartic.TabIndex = 1;
            this.rbLDG_DdeeSectnPartic.Text = "Particular";
            this.rbLDG_DdeeSectnPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbLDG_DdeeSectnPartic.CheckedChanged += new System.EventHandler(this.ccLDG_DdeeSectn);
            // 
            // rbLDG_DdeeSectnAll
            // 
            this.rbLDG_DdeeSectnAll.AutoSize = true;
            this.rbLDG_DdeeSectnAll.Checked = true;
            this.rbLDG_DdeeSectnAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbLDG_DdeeSectnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbLDG_DdeeSectnAll.Location = new System.Drawing.Point(13, 25);
            this.rbLDG_DdeeSectnAll.Name = "rbLDG_DdeeSectnAll";
            this.rbLDG_DdeeSectnAll.Size = new System.Drawing.Size(50, 17);
            this.rbLDG_DdeeSectnAll.TabIndex = 0;
            this.rbLDG_DdeeSectnAll.TabStop = true;
            this.rbLDG_DdeeSectnAll.Text = "A l l";
            this.rbLDG_DdeeSectnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbLDG_DdeeSectnAll.CheckedChanged += new System.EventHandler(this.ccLDG_DdeeSectn);
            // 
            // cmbLDG_Mnth
            // 
            this.cmbLDG_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLDG_Mnth.FormattingEnabled = true;
            this.cmbLDG_Mnth.Location = new System.Drawing.Point(134, 199);
            this.cmbLDG_Mnth.Name = "cmbLDG_Mnth";
            this.cmbLDG_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbLDG_Mnth.TabIndex = 79;
            // 
            // lblLDG_Mnth
            // 
            this.lblLDG_Mnth.AutoSize = true;
            this.lblLDG_Mnth.Location = new System.Drawing.Point(132, 178);
            this.lblLDG_Mnth.Name = "lblLDG_Mnth";
            this.lblLDG_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblLDG_Mnth.TabIndex = 78;
            this.lblLDG_Mnth.Text = "For  which  Month ?";
            // 
            // tpTdsCalcuSmmry
            // 
            this.tpTdsCalcuSmmry.Controls.Add(this.checkBox1);
            this.tpTdsCalcuSmmry.Controls.Add(this.lblTCS_ErrMssg);
            this.tpTdsCalcuSmmry.Controls.Add(this.gbxTCS_DdeeSectn);
            this.tpTdsCalcuSmmry.Controls.Add(this.gbxTCS_Order);
            this.tpTdsCalcuSmmry.Controls.Add(this.cmbTCS_Mnth);
            this.tpTdsCalcuSmmry.Controls.Add(this.lblTCS_Mnth);
            this.tpTdsCalcuSmmry.Location = new System.Drawing.Point(4, 22);
            this.tpTdsCalcuSmmry.Name = "tpTdsCalcuSmmry";
            this.tpTdsCalcuSmmry.Size = new System.Drawing.Size(389, 282);
            this.tpTdsCalcuSmmry.TabIndex = 6;
            this.tpTdsCalcuSmmry.Text = "TDS Summary";
            this.tpTdsCalcuSmmry.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(15, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 17);
            this.checkBox1.TabIndex = 65;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblTCS_ErrMssg
            // 
            this.lblTCS_ErrMssg.AutoSize = true;
            this.lblTCS_ErrMssg.Location = new System.Drawing.Point(158, 107);
            this.lblTCS_ErrMssg.Name = "lblTCS_ErrMssg";
            this.lblTCS_ErrMssg.Size = new System.Drawing.Size(217, 13);
            this.lblTCS_ErrMssg.TabIndex = 64;
            this.lblTCS_ErrMssg.Text = "Select BLANK for the entire Year";
            // 
            // gbxTCS_DdeeSectn
            // 
            this.gbxTCS_DdeeSectn.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTCS_DdeeSectn.Controls.Add(this.cmbTCS_SectnCd);
            this.gbxTCS_DdeeSectn.Controls.Add(this.tbTCS_Ddee_Cd);
            this.gbxTCS_DdeeSectn.Controls.Add(this.rbTCS_DdeeSectnPartic);
            this.gbxTCS_DdeeSectn.Controls.Add(this.rbTCS_DdeeSectnAll);
            this.gbxTCS_DdeeSectn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxTCS_DdeeSectn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTCS_DdeeSectn.Location = new System.Drawing.Point(16, 154);
            this.gbxTCS_DdeeSectn.Name = "gbxTCS_DdeeSectn";
            this.gbxTCS_DdeeSectn.Size = new System.Drawing.Size(122, 103);
            this.gbxTCS_DdeeSectn.TabIndex = 63;
            this.gbxTCS_DdeeSectn.TabStop = false;
            this.gbxTCS_DdeeSectn.Text = "Entries ?";
            // 
            // cmbTCS_SectnCd
            // 
            this.cmbTCS_SectnCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTCS_SectnCd.DropDownWidth = 250;
            this.cmbTCS_SectnCd.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTCS_SectnCd.Location = new System.Drawing.Point(68, 17);
            this.cmbTCS_SectnCd.Name = "cmbTCS_SectnCd";
            this.cmbTCS_SectnCd.Size = new System.Drawing.Size(35, 23);
            this.cmbTCS_SectnCd.TabIndex = 3;
            this.cmbTCS_SectnCd.Visible = false;
            // 
            // tbTCS_Ddee_Cd
            // 
            this.tbTCS_Ddee_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTCS_Ddee_Cd.Enabled = false;
            this.tbTCS_Ddee_Cd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbTCS_Ddee_Cd.Location = new System.Drawing.Point(5, 73);
            this.tbTCS_Ddee_Cd.Name = "tbTCS_Ddee_Cd";
            this.tbTCS_Ddee_Cd.Size = new System.Drawing.Size(110, 22);
            this.tbTCS_Ddee_Cd.TabIndex = 2;
            this.tbTCS_Ddee_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbTCS_DdeeSectnPartic
            // 
            this.rbTCS_DdeeSectnPartic.AutoSize = true;
            this.rbTCS_DdeeSectnPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTCS_DdeeSectnPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTCS_DdeeSectnPartic.Location = new System.Drawing.Point(9, 48);
            this.rbTCS_DdeeSectnPartic.Name = "rbTCS_DdeeSectnPartic";
            this.rbTCS_DdeeSectnPartic.Size = new System.Drawing.Size(89, 17);
            this.rbTCS_DdeeSectnPartic.TabIndex = 1;
            this.rbTCS_DdeeSectnPartic.Text = "Particular";
            this.rbTCS_DdeeSectnPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTCS_DdeeSectnPartic.CheckedChanged += new System.EventHandler(this.ccTCS_DdeeSectn);
            // 
            // rbTCS_DdeeSectnAll
            // 
            this.rbTCS_DdeeSectnAll.AutoSize = true;
            this.rbTCS_DdeeSectnAll.Checked = true;
            this.rbTCS_DdeeSectnAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTCS_DdeeSectnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTCS_DdeeSectnAll.Location = new System.Drawing.Point(9, 25);
            this.rbTCS_DdeeSectnAll.Name = "rbTCS_DdeeSectnAll";
            this.rbTCS_DdeeSectnAll.Size = new System.Drawing.Size(50, 17);
            this.rbTCS_DdeeSectnAll.TabIndex = 0;
            this.rbTCS_DdeeSectnAll.TabStop = true;
            this.rbTCS_DdeeSectnAll.Text = "A l l";
            this.rbTCS_DdeeSectnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTCS_DdeeSectnAll.CheckedChanged += new System.EventHandler(this.ccTCS_DdeeSectn);
            // 
            // gbxTCS_Order
            // 
            this.gbxTCS_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTCS_Order.Controls.Add(this.rbTCS_OrderSection);
            this.gbxTCS_Order.Controls.Add(this.rbTCS_OrderDeductee);
            this.gbxTCS_Order.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxTCS_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTCS_Order.Location = new System.Drawing.Point(16, 25);
            this.gbxTCS_Order.Name = "gbxTCS_Order";
            this.gbxTCS_Order.Size = new System.Drawing.Size(122, 97);
            this.gbxTCS_Order.TabIndex = 62;
            this.gbxTCS_Order.TabStop = false;
            this.gbxTCS_Order.Text = "Order-wise ?";
            // 
            // rbTCS_OrderSection
            // 
            this.rbTCS_OrderSection.AutoSize = true;
            this.rbTCS_OrderSection.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbTCS_OrderSection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTCS_OrderSection.Location = new System.Drawing.Point(9, 68);
            this.rbTCS_OrderSection.Name = "rbTCS_OrderSection";
            this.rbTCS_OrderSection.Size = new System.Drawing.Size(74, 18);
            this.rbTCS_OrderSection.TabIndex = 1;
            this.rbTCS_OrderSection.Text = "Section";
            this.rbTCS_OrderSection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTCS_OrderSection.CheckedChanged += new System.EventHandler(this.ccTCS_Order_DdeeSectn);
            // 
            // rbTCS_OrderDeductee
            // 
            this.rbTCS_OrderDeductee.AutoSize = true;
            this.rbTCS_OrderDeductee.Checked = true;
            this.rbTCS_OrderDeductee.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbTCS_OrderDeductee.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTCS_OrderDeductee.Location = new System.Drawing.Point(9, 38);
            this.rbTCS_OrderDeductee.Name = "rbTCS_OrderDeductee";
            this.rbTCS_OrderDeductee.Size = new System.Drawing.Size(87, 18);
            this.rbTCS_OrderDeductee.TabIndex = 0;
            this.rbTCS_OrderDeductee.TabStop = true;
            this.rbTCS_OrderDeductee.Text = "Deductee";
            this.rbTCS_OrderDeductee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTCS_OrderDeductee.CheckedChanged += new System.EventHandler(this.ccTCS_Order_DdeeSectn);
            // 
            // cmbTCS_Mnth
            // 
            this.cmbTCS_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTCS_Mnth.FormattingEnabled = true;
            this.cmbTCS_Mnth.Location = new System.Drawing.Point(211, 75);
            this.cmbTCS_Mnth.Name = "cmbTCS_Mnth";
            this.cmbTCS_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbTCS_Mnth.TabIndex = 61;
            // 
            // lblTCS_Mnth
            // 
            this.lblTCS_Mnth.AutoSize = true;
            this.lblTCS_Mnth.Location = new System.Drawing.Point(209, 54);
            this.lblTCS_Mnth.Name = "lblTCS_Mnth";
            this.lblTCS_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblTCS_Mnth.TabIndex = 60;
            this.lblTCS_Mnth.Text = "For  which  Month ?";
            // 
            // tpIntCalcu
            // 
            this.tpIntCalcu.Controls.Add(this.cbxInt_RoundOff);
            this.tpIntCalcu.Controls.Add(this.tbInt_Rate);
            this.tpIntCalcu.Controls.Add(this.lblInt_Rate);
            this.tpIntCalcu.Controls.Add(this.tbInt_DtTo_Str);
            this.tpIntCalcu.Controls.Add(this.lblInt_DtTo_Str);
            this.tpIntCalcu.Controls.Add(this.tbInt_DtFrom_Str);
            this.tpIntCalcu.Controls.Add(this.lblInt_DtFrom_Str);
            this.tpIntCalcu.Controls.Add(this.gbxInt_Ddee);
            this.tpIntCalcu.Location = new System.Drawing.Point(4, 22);
            this.tpIntCalcu.Name = "tpIntCalcu";
            this.tpIntCalcu.Size = new System.Drawing.Size(389, 282);
            this.tpIntCalcu.TabIndex = 13;
            this.tpIntCalcu.Text = "Interest Calculation";
            this.tpIntCalcu.UseVisualStyleBackColor = true;
            // 
            // cbxInt_RoundOff
            // 
            this.cbxInt_RoundOff.AutoSize = true;
            this.cbxInt_RoundOff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxInt_RoundOff.Checked = true;
            this.cbxInt_RoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxInt_RoundOff.Location = new System.Drawing.Point(129, 233);
            this.cbxInt_RoundOff.Name = "cbxInt_RoundOff";
            this.cbxInt_RoundOff.Size = new System.Drawing.Size(215, 17);
            this.cbxInt_RoundOff.TabIndex = 97;
            this.cbxInt_RoundOff.Text = "Round Off Interest Amount ? ";
            this.cbxInt_RoundOff.UseVisualStyleBackColor = true;
            // 
            // tbInt_Rate
            // 
            this.tbInt_Rate.Location = new System.Drawing.Point(245, 186);
            this.tbInt_Rate.Name = "tbInt_Rate";
            this.tbInt_Rate.Size = new System.Drawing.Size(100, 21);
            this.tbInt_Rate.TabIndex = 96;
            this.tbInt_Rate.Text = "0";
            this.tbInt_Rate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInt_Rate.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgNumeric);
            // 
            // lblInt_Rate
            // 
            this.lblInt_Rate.AutoSize = true;
            this.lblInt_Rate.Location = new System.Drawing.Point(242, 170);
            this.lblInt_Rate.Name = "lblInt_Rate";
            this.lblInt_Rate.Size = new System.Drawing.Size(111, 13);
            this.lblInt_Rate.TabIndex = 95;
            this.lblInt_Rate.Text = "Interest Rate %";
            // 
            // tbInt_DtTo_Str
            // 
            this.tbInt_DtTo_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInt_DtTo_Str.Location = new System.Drawing.Point(245, 123);
            this.tbInt_DtTo_Str.MaxLength = 12;
            this.tbInt_DtTo_Str.Name = "tbInt_DtTo_Str";
            this.tbInt_DtTo_Str.Size = new System.Drawing.Size(100, 21);
            this.tbInt_DtTo_Str.TabIndex = 94;
            this.tbInt_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbInt_DtTo_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbInt_DtTo_Str.Leave += new System.EventHandler(this.LeaveDate);
            // 
            // lblInt_DtTo_Str
            // 
            this.lblInt_DtTo_Str.Location = new System.Drawing.Point(242, 108);
            this.lblInt_DtTo_Str.Name = "lblInt_DtTo_Str";
            this.lblInt_DtTo_Str.Size = new System.Drawing.Size(88, 14);
            this.lblInt_DtTo_Str.TabIndex = 92;
            this.lblInt_DtTo_Str.Text = "Period  To ?";
            this.lblInt_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbInt_DtFrom_Str
            // 
            this.tbInt_DtFrom_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInt_DtFrom_Str.Location = new System.Drawing.Point(245, 56);
            this.tbInt_DtFrom_Str.MaxLength = 12;
            this.tbInt_DtFrom_Str.Name = "tbInt_DtFrom_Str";
            this.tbInt_DtFrom_Str.Size = new System.Drawing.Size(100, 21);
            this.tbInt_DtFrom_Str.TabIndex = 93;
            this.tbInt_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbInt_DtFrom_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbInt_DtFrom_Str.Leave += new System.EventHandler(this.LeaveDate);
            // 
            // lblInt_DtFrom_Str
            // 
            this.lblInt_DtFrom_Str.Location = new System.Drawing.Point(242, 42);
            this.lblInt_DtFrom_Str.Name = "lblInt_DtFrom_Str";
            this.lblInt_DtFrom_Str.Size = new System.Drawing.Size(106, 13);
            this.lblInt_DtFrom_Str.TabIndex = 91;
            this.lblInt_DtFrom_Str.Text = "Period  From ?";
            this.lblInt_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxInt_Ddee
            // 
            this.gbxInt_Ddee.BackColor = System.Drawing.SystemColors.Info;
            this.gbxInt_Ddee.Controls.Add(this.tbInt_Ddee_Cd);
            this.gbxInt_Ddee.Controls.Add(this.rbInt_DdeePartic);
            this.gbxInt_Ddee.Controls.Add(this.rbInt_DdeeAll);
            this.gbxInt_Ddee.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInt_Ddee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxInt_Ddee.Location = new System.Drawing.Point(20, 88);
            this.gbxInt_Ddee.Name = "gbxInt_Ddee";
            this.gbxInt_Ddee.Size = new System.Drawing.Size(151, 103);
            this.gbxInt_Ddee.TabIndex = 74;
            this.gbxInt_Ddee.TabStop = false;
            this.gbxInt_Ddee.Text = "Deductee Entries ?";
            // 
            // tbInt_Ddee_Cd
            // 
            this.tbInt_Ddee_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbInt_Ddee_Cd.Enabled = false;
            this.tbInt_Ddee_Cd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbInt_Ddee_Cd.Location = new System.Drawing.Point(11, 73);
            this.tbInt_Ddee_Cd.Name = "tbInt_Ddee_Cd";
            this.tbInt_Ddee_Cd.Size = new System.Drawing.Size(129, 22);
            this.tbInt_Ddee_Cd.TabIndex = 2;
            this.tbInt_Ddee_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbInt_DdeePartic
            // 
            this.rbInt_DdeePartic.AutoSize = true;
            this.rbInt_DdeePartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbInt_DdeePartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbInt_DdeePartic.Location = new System.Drawing.Point(13, 48);
            this.rbInt_DdeePartic.Name = "rbInt_DdeePartic";
            this.rbInt_DdeePartic.Size = new System.Drawing.Size(89, 17);
            this.rbInt_DdeePartic.TabIndex = 1;
            this.rbInt_DdeePartic.Text = "Particular";
            this.rbInt_DdeePartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbInt_DdeePartic.CheckedChanged += new System.EventHandler(this.ccInt_Ddee);
            // 
            // rbInt_DdeeAll
            // 
            this.rbInt_DdeeAll.AutoSize = true;
            this.rbInt_DdeeAll.Checked = true;
            this.rbInt_DdeeAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbInt_DdeeAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbInt_DdeeAll.Location = new System.Drawing.Point(13, 25);
            this.rbInt_DdeeAll.Name = "rbInt_DdeeAll";
            this.rbInt_DdeeAll.Size = new System.Drawing.Size(50, 17);
            this.rbInt_DdeeAll.TabIndex = 0;
            this.rbInt_DdeeAll.TabStop = true;
            this.rbInt_DdeeAll.Text = "A l l";
            this.rbInt_DdeeAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbInt_DdeeAll.CheckedChanged += new System.EventHandler(this.ccInt_Ddee);
            // 
            // tpDdctdNotPd
            // 
            this.tpDdctdNotPd.Controls.Add(this.lblTDN_ErrMssg);
            this.tpDdctdNotPd.Controls.Add(this.gbxTDN_DdeeSectn);
            this.tpDdctdNotPd.Controls.Add(this.gbxTDN_Order);
            this.tpDdctdNotPd.Controls.Add(this.cmbTDN_Mnth);
            this.tpDdctdNotPd.Controls.Add(this.lblTDN_Mnth);
            this.tpDdctdNotPd.Location = new System.Drawing.Point(4, 22);
            this.tpDdctdNotPd.Name = "tpDdctdNotPd";
            this.tpDdctdNotPd.Size = new System.Drawing.Size(389, 282);
            this.tpDdctdNotPd.TabIndex = 7;
            this.tpDdctdNotPd.Text = "TDS Deducted & Not Paid";
            this.tpDdctdNotPd.UseVisualStyleBackColor = true;
            // 
            // lblTDN_ErrMssg
            // 
            this.lblTDN_ErrMssg.AutoSize = true;
            this.lblTDN_ErrMssg.Location = new System.Drawing.Point(157, 107);
            this.lblTDN_ErrMssg.Name = "lblTDN_ErrMssg";
            this.lblTDN_ErrMssg.Size = new System.Drawing.Size(217, 13);
            this.lblTDN_ErrMssg.TabIndex = 74;
            this.lblTDN_ErrMssg.Text = "Select BLANK for the entire Year";
            // 
            // gbxTDN_DdeeSectn
            // 
            this.gbxTDN_DdeeSectn.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTDN_DdeeSectn.Controls.Add(this.cmbTDN_SectnCd);
            this.gbxTDN_DdeeSectn.Controls.Add(this.tbTDN_Ddee_Cd);
            this.gbxTDN_DdeeSectn.Controls.Add(this.rbTDN_DdeeSectnPartic);
            this.gbxTDN_DdeeSectn.Controls.Add(this.rbTDN_DdeeSectnAll);
            this.gbxTDN_DdeeSectn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxTDN_DdeeSectn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTDN_DdeeSectn.Location = new System.Drawing.Point(15, 154);
            this.gbxTDN_DdeeSectn.Name = "gbxTDN_DdeeSectn";
            this.gbxTDN_DdeeSectn.Size = new System.Drawing.Size(122, 103);
            this.gbxTDN_DdeeSectn.TabIndex = 73;
            this.gbxTDN_DdeeSectn.TabStop = false;
            this.gbxTDN_DdeeSectn.Text = "Entries ?";
            // 
            // cmbTDN_SectnCd
            // 
            this.cmbTDN_SectnCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTDN_SectnCd.DropDownWidth = 250;
            this.cmbTDN_SectnCd.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTDN_SectnCd.Location = new System.Drawing.Point(68, 17);
            this.cmbTDN_SectnCd.Name = "cmbTDN_SectnCd";
            this.cmbTDN_SectnCd.Size = new System.Drawing.Size(35, 23);
            this.cmbTDN_SectnCd.TabIndex = 3;
            this.cmbTDN_SectnCd.Visible = false;
            // 
            // tbTDN_Ddee_Cd
            // 
            this.tbTDN_Ddee_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTDN_Ddee_Cd.Enabled = false;
            this.tbTDN_Ddee_Cd.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbTDN_Ddee_Cd.Location = new System.Drawing.Point(5, 73);
            this.tbTDN_Ddee_Cd.Name = "tbTDN_Ddee_Cd";
            this.tbTDN_Ddee_Cd.Size = new System.Drawing.Size(110, 22);
            this.tbTDN_Ddee_Cd.TabIndex = 2;
            this.tbTDN_Ddee_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // rbTDN_DdeeSectnPartic
            // 
            this.rbTDN_DdeeSectnPartic.AutoSize = true;
            this.rbTDN_DdeeSectnPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTDN_DdeeSectnPartic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTDN_DdeeSectnPartic.Location = new System.Drawing.Point(9, 48);
            this.rbTDN_DdeeSectnPartic.Name = "rbTDN_DdeeSectnPartic";
            this.rbTDN_DdeeSectnPartic.Size = new System.Drawing.Size(89, 17);
            this.rbTDN_DdeeSectnPartic.TabIndex = 1;
            this.rbTDN_DdeeSectnPartic.Text = "Particular";
            this.rbTDN_DdeeSectnPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTDN_DdeeSectnPartic.CheckedChanged += new System.EventHandler(this.ccTDN_DdeeSectn);
            // 
            // rbTDN_DdeeSectnAll
            // 
            this.rbTDN_DdeeSectnAll.AutoSize = true;
            this.rbTDN_DdeeSectnAll.Checked = true;
            this.rbTDN_DdeeSectnAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbTDN_DdeeSectnAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTDN_DdeeSectnAll.Location = new System.Drawing.Point(9, 25);
            this.rbTDN_DdeeSectnAll.Name = "rbTDN_DdeeSectnAll";
            this.rbTDN_DdeeSectnAll.Size = new System.Drawing.Size(50, 17);
            this.rbTDN_DdeeSectnAll.TabIndex = 0;
            this.rbTDN_DdeeSectnAll.TabStop = true;
            this.rbTDN_DdeeSectnAll.Text = "A l l";
            this.rbTDN_DdeeSectnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTDN_DdeeSectnAll.CheckedChanged += new System.EventHandler(this.ccTDN_DdeeSectn);
            // 
            // gbxTDN_Order
            // 
            this.gbxTDN_Order.BackColor = System.Drawing.SystemColors.Info;
            this.gbxTDN_Order.Controls.Add(this.rbTDN_OrderSection);
            this.gbxTDN_Order.Controls.Add(this.rbTDN_OrderDeductee);
            this.gbxTDN_Order.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxTDN_Order.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxTDN_Order.Location = new System.Drawing.Point(15, 25);
            this.gbxTDN_Order.Name = "gbxTDN_Order";
            this.gbxTDN_Order.Size = new System.Drawing.Size(122, 97);
            this.gbxTDN_Order.TabIndex = 72;
            this.gbxTDN_Order.TabStop = false;
            this.gbxTDN_Order.Text = "Order-wise ?";
            // 
            // rbTDN_OrderSection
            // 
            this.rbTDN_OrderSection.AutoSize = true;
            this.rbTDN_OrderSection.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbTDN_OrderSection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTDN_OrderSection.Location = new System.Drawing.Point(9, 68);
            this.rbTDN_OrderSection.Name = "rbTDN_OrderSection";
            this.rbTDN_OrderSection.Size = new System.Drawing.Size(74, 18);
            this.rbTDN_OrderSection.TabIndex = 1;
            this.rbTDN_OrderSection.Text = "Section";
            this.rbTDN_OrderSection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTDN_OrderSection.CheckedChanged += new System.EventHandler(this.ccTDN_Order_DdeeSectn);
            // 
            // rbTDN_OrderDeductee
            // 
            this.rbTDN_OrderDeductee.AutoSize = true;
            this.rbTDN_OrderDeductee.Checked = true;
            this.rbTDN_OrderDeductee.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbTDN_OrderDeductee.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbTDN_OrderDeductee.Location = new System.Drawing.Point(9, 38);
            this.rbTDN_OrderDeductee.Name = "rbTDN_OrderDeductee";
            this.rbTDN_OrderDeductee.Size = new System.Drawing.Size(87, 18);
            this.rbTDN_OrderDeductee.TabIndex = 0;
            this.rbTDN_OrderDeductee.TabStop = true;
            this.rbTDN_OrderDeductee.Text = "Deductee";
            this.rbTDN_OrderDeductee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTDN_OrderDeductee.CheckedChanged += new System.EventHandler(this.ccTDN_Order_DdeeSectn);
            // 
            // cmbTDN_Mnth
            // 
            this.cmbTDN_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTDN_Mnth.FormattingEnabled = true;
            this.cmbTDN_Mnth.Location = new System.Drawing.Point(210, 75);
            this.cmbTDN_Mnth.Name = "cmbTDN_Mnth";
            this.cmbTDN_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbTDN_Mnth.TabIndex = 71;
            // 
            // lblTDN_Mnth
            // 
            this.lblTDN_Mnth.AutoSize = true;
            this.lblTDN_Mnth.Location = new System.Drawing.Point(208, 54);
            this.lblTDN_Mnth.Name = "lblTDN_Mnth";
            this.lblTDN_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblTDN_Mnth.TabIndex = 70;
            this.lblTDN_Mnth.Text = "For  which  Month ?";
            // 
            // tpChllnReg
            // 
            this.tpChllnReg.Controls.Add(this.tbeCR_DtTo_Str);
            this.tpChllnReg.Controls.Add(this.lbleCR_DtTo_Str);
            this.tpChllnReg.Controls.Add(this.tbeCR_DtFrom_Str);
            this.tpChllnReg.Controls.Add(this.lbleCR_DtFrom_Str);
            this.tpChllnReg.Location = new System.Drawing.Point(4, 22);
            this.tpChllnReg.Name = "tpChllnReg";
            this.tpChllnReg.Size = new System.Drawing.Size(389, 282);
            this.tpChllnReg.TabIndex = 4;
            this.tpChllnReg.Text = "Challan Register";
            this.tpChllnReg.UseVisualStyleBackColor = true;
            // 
            // tbeCR_DtTo_Str
            // 
            this.tbeCR_DtTo_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbeCR_DtTo_Str.Location = new System.Drawing.Point(199, 147);
            this.tbeCR_DtTo_Str.MaxLength = 12;
            this.tbeCR_DtTo_Str.Name = "tbeCR_DtTo_Str";
            this.tbeCR_DtTo_Str.Size = new System.Drawing.Size(88, 21);
            this.tbeCR_DtTo_Str.TabIndex = 86;
            this.tbeCR_DtTo_Str.Text = "dd/mm/yyyy";
            this.tbeCR_DtTo_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbeCR_DtTo_Str.Leave += new System.EventHandler(this.LeaveDate);
            // 
            // lbleCR_DtTo_Str
            // 
            this.lbleCR_DtTo_Str.Location = new System.Drawing.Point(110, 151);
            this.lbleCR_DtTo_Str.Name = "lbleCR_DtTo_Str";
            this.lbleCR_DtTo_Str.Size = new System.Drawing.Size(88, 14);
            this.lbleCR_DtTo_Str.TabIndex = 84;
            this.lbleCR_DtTo_Str.Text = "Period  To ?";
            this.lbleCR_DtTo_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbeCR_DtFrom_Str
            // 
            this.tbeCR_DtFrom_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbeCR_DtFrom_Str.Location = new System.Drawing.Point(199, 115);
            this.tbeCR_DtFrom_Str.MaxLength = 12;
            this.tbeCR_DtFrom_Str.Name = "tbeCR_DtFrom_Str";
            this.tbeCR_DtFrom_Str.Size = new System.Drawing.Size(88, 21);
            this.tbeCR_DtFrom_Str.TabIndex = 85;
            this.tbeCR_DtFrom_Str.Text = "dd/mm/yyyy";
            this.tbeCR_DtFrom_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbeCR_DtFrom_Str.Leave += new System.EventHandler(this.LeaveDate);
            // 
            // lbleCR_DtFrom_Str
            // 
            this.lbleCR_DtFrom_Str.Location = new System.Drawing.Point(91, 119);
            this.lbleCR_DtFrom_Str.Name = "lbleCR_DtFrom_Str";
            this.lbleCR_DtFrom_Str.Size = new System.Drawing.Size(106, 13);
            this.lbleCR_DtFrom_Str.TabIndex = 83;
            this.lbleCR_DtFrom_Str.Text = "Period  From ?";
            this.lbleCR_DtFrom_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpChllnBpLnk
            // 
            this.tpChllnBpLnk.Controls.Add(this.lblCBL_Mssg);
            this.tpChllnBpLnk.Controls.Add(this.cmbCBL_Mnth);
            this.tpChllnBpLnk.Controls.Add(this.lblCBL_Mnth);
            this.tpChllnBpLnk.Location = new System.Drawing.Point(4, 22);
            this.tpChllnBpLnk.Name = "tpChllnBpLnk";
            this.tpChllnBpLnk.Size = new System.Drawing.Size(389, 282);
            this.tpChllnBpLnk.TabIndex = 5;
            this.tpChllnBpLnk.Text = "Challan - Deductee Register";
            this.tpChllnBpLnk.UseVisualStyleBackColor = true;
            // 
            // lblCBL_Mssg
            // 
            this.lblCBL_Mssg.AutoSize = true;
            this.lblCBL_Mssg.Location = new System.Drawing.Point(96, 220);
            this.lblCBL_Mssg.Name = "lblCBL_Mssg";
            this.lblCBL_Mssg.Size = new System.Drawing.Size(217, 13);
            this.lblCBL_Mssg.TabIndex = 53;
            this.lblCBL_Mssg.Text = "Select BLANK for the entire Year";
            // 
            // cmbCBL_Mnth
            // 
            this.cmbCBL_Mnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCBL_Mnth.FormattingEnabled = true;
            this.cmbCBL_Mnth.Location = new System.Drawing.Point(130, 141);
            this.cmbCBL_Mnth.Name = "cmbCBL_Mnth";
            this.cmbCBL_Mnth.Size = new System.Drawing.Size(126, 21);
            this.cmbCBL_Mnth.TabIndex = 52;
            // 
            // lblCBL_Mnth
            // 
            this.lblCBL_Mnth.AutoSize = true;
            this.lblCBL_Mnth.Location = new System.Drawing.Point(128, 120);
            this.lblCBL_Mnth.Name = "lblCBL_Mnth";
            this.lblCBL_Mnth.Size = new System.Drawing.Size(132, 13);
            this.lblCBL_Mnth.TabIndex = 51;
            this.lblCBL_Mnth.Text = "For  which  Month ?";
            // 
            // tpF27a
            // 
            this.tpF27a.Controls.Add(this.gbxR27a_Qrtr);
            this.tpF27a.Location = new System.Drawing.Point(4, 22);
            this.tpF27a.Name = "tpF27a";
            this.tpF27a.Size = new System.Drawing.Size(389, 282);
            this.tpF27a.TabIndex = 3;
            this.tpF27a.Text = "Form 27A";
            this.tpF27a.UseVisualStyleBackColor = true;
            // 
            // gbxR27a_Qrtr
            // 
            this.gbxR27a_Qrtr.BackColor = System.Drawing.SystemColors.Info;
            this.gbxR27a_Qrtr.Controls.Add(this.rbR27a_QrtrQ4);
            this.gbxR27a_Qrtr.Controls.Add(this.rbR27a_QrtrQ3);
            this.gbxR27a_Qrtr.Controls.Add(this.rbR27a_QrtrQ2);
            this.gbxR27a_Qrtr.Controls.Add(this.rbR27a_QrtrQ1);
            this.gbxR27a_Qrtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxR27a_Qrtr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxR27a_Qrtr.Location = new System.Drawing.Point(136, 26);
            this.gbxR27a_Qrtr.Name = "gbxR27a_Qrtr";
            this.gbxR27a_Qrtr.Size = new System.Drawing.Size(122, 160);
            this.gbxR27a_Qrtr.TabIndex = 53;
            this.gbxR27a_Qrtr.TabStop = false;
            this.gbxR27a_Qrtr.Text = "For Quarter ?";
            // 
            // rbR27a_QrtrQ4
            // 
            this.rbR27a_QrtrQ4.AutoSize = true;
            this.rbR27a_QrtrQ4.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27a_QrtrQ4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27a_QrtrQ4.Location = new System.Drawing.Point(9, 128);
            this.rbR27a_QrtrQ4.Name = "rbR27a_QrtrQ4";
            this.rbR27a_QrtrQ4.Size = new System.Drawing.Size(100, 18);
            this.rbR27a_QrtrQ4.TabIndex = 3;
            this.rbR27a_QrtrQ4.Text = "Quarter - 4";
            this.rbR27a_QrtrQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR27a_QrtrQ3
            // 
            this.rbR27a_QrtrQ3.AutoSize = true;
            this.rbR27a_QrtrQ3.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27a_QrtrQ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27a_QrtrQ3.Location = new System.Drawing.Point(9, 98);
            this.rbR27a_QrtrQ3.Name = "rbR27a_QrtrQ3";
            this.rbR27a_QrtrQ3.Size = new System.Drawing.Size(100, 18);
            this.rbR27a_QrtrQ3.TabIndex = 2;
            this.rbR27a_QrtrQ3.Text = "Quarter - 3";
            this.rbR27a_QrtrQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR27a_QrtrQ2
            // 
            this.rbR27a_QrtrQ2.AutoSize = true;
            this.rbR27a_QrtrQ2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27a_QrtrQ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27a_QrtrQ2.Location = new System.Drawing.Point(9, 68);
            this.rbR27a_QrtrQ2.Name = "rbR27a_QrtrQ2";
            this.rbR27a_QrtrQ2.Size = new System.Drawing.Size(100, 18);
            this.rbR27a_QrtrQ2.TabIndex = 1;
            this.rbR27a_QrtrQ2.Text = "Quarter - 2";
            this.rbR27a_QrtrQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR27a_QrtrQ1
            // 
            this.rbR27a_QrtrQ1.AutoSize = true;
            this.rbR27a_QrtrQ1.Checked = true;
            this.rbR27a_QrtrQ1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27a_QrtrQ1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27a_QrtrQ1.Location = new System.Drawing.Point(9, 38);
            this.rbR27a_QrtrQ1.Name = "rbR27a_QrtrQ1";
            this.rbR27a_QrtrQ1.Size = new System.Drawing.Size(100, 18);
            this.rbR27a_QrtrQ1.TabIndex = 0;
            this.rbR27a_QrtrQ1.TabStop = true;
            this.rbR27a_QrtrQ1.Text = "Quarter - 1";
            this.rbR27a_QrtrQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpRet26Q
            // 
            this.tpRet26Q.Controls.Add(this.gbxR26Q_Qrtr);
            this.tpRet26Q.Location = new System.Drawing.Point(4, 22);
            this.tpRet26Q.Name = "tpRet26Q";
            this.tpRet26Q.Size = new System.Drawing.Size(389, 282);
            this.tpRet26Q.TabIndex = 10;
            this.tpRet26Q.Text = "Return  26Q";
            this.tpRet26Q.UseVisualStyleBackColor = true;
            // 
            // gbxR26Q_Qrtr
            // 
            this.gbxR26Q_Qrtr.BackColor = System.Drawing.SystemColors.Info;
            this.gbxR26Q_Qrtr.Controls.Add(this.rbR26Q_QrtrQ4);
            this.gbxR26Q_Qrtr.Controls.Add(this.rbR26Q_QrtrQ3);
            this.gbxR26Q_Qrtr.Controls.Add(this.rbR26Q_QrtrQ2);
            this.gbxR26Q_Qrtr.Controls.Add(this.rbR26Q_QrtrQ1);
            this.gbxR26Q_Qrtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxR26Q_Qrtr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxR26Q_Qrtr.Location = new System.Drawing.Point(133, 61);
            this.gbxR26Q_Qrtr.Name = "gbxR26Q_Qrtr";
            this.gbxR26Q_Qrtr.Size = new System.Drawing.Size(122, 160);
            this.gbxR26Q_Qrtr.TabIndex = 55;
            this.gbxR26Q_Qrtr.TabStop = false;
            this.gbxR26Q_Qrtr.Text = "For Quarter ?";
            // 
            // rbR26Q_QrtrQ4
            // 
            this.rbR26Q_QrtrQ4.AutoSize = true;
            this.rbR26Q_QrtrQ4.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR26Q_QrtrQ4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR26Q_QrtrQ4.Location = new System.Drawing.Point(9, 128);
            this.rbR26Q_QrtrQ4.Name = "rbR26Q_QrtrQ4";
            this.rbR26Q_QrtrQ4.Size = new System.Drawing.Size(100, 18);
            this.rbR26Q_QrtrQ4.TabIndex = 3;
            this.rbR26Q_QrtrQ4.Text = "Quarter - 4";
            this.rbR26Q_QrtrQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR26Q_QrtrQ3
            // 
            this.rbR26Q_QrtrQ3.AutoSize = true;
            this.rbR26Q_QrtrQ3.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR26Q_QrtrQ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR26Q_QrtrQ3.Location = new System.Drawing.Point(9, 98);
            this.rbR26Q_QrtrQ3.Name = "rbR26Q_QrtrQ3";
            this.rbR26Q_QrtrQ3.Size = new System.Drawing.Size(100, 18);
            this.rbR26Q_QrtrQ3.TabIndex = 2;
            this.rbR26Q_QrtrQ3.Text = "Quarter - 3";
            this.rbR26Q_QrtrQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR26Q_QrtrQ2
            // 
            this.rbR26Q_QrtrQ2.AutoSize = true;
            this.rbR26Q_QrtrQ2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR26Q_QrtrQ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR26Q_QrtrQ2.Location = new System.Drawing.Point(9, 68);
            this.rbR26Q_QrtrQ2.Name = "rbR26Q_QrtrQ2";
            this.rbR26Q_QrtrQ2.Size = new System.Drawing.Size(100, 18);
            this.rbR26Q_QrtrQ2.TabIndex = 1;
            this.rbR26Q_QrtrQ2.Text = "Quarter - 2";
            this.rbR26Q_QrtrQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR26Q_QrtrQ1
            // 
            this.rbR26Q_QrtrQ1.AutoSize = true;
            this.rbR26Q_QrtrQ1.Checked = true;
            this.rbR26Q_QrtrQ1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR26Q_QrtrQ1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR26Q_QrtrQ1.Location = new System.Drawing.Point(9, 38);
            this.rbR26Q_QrtrQ1.Name = "rbR26Q_QrtrQ1";
            this.rbR26Q_QrtrQ1.Size = new System.Drawing.Size(100, 18);
            this.rbR26Q_QrtrQ1.TabIndex = 0;
            this.rbR26Q_QrtrQ1.TabStop = true;
            this.rbR26Q_QrtrQ1.Text = "Quarter - 1";
            this.rbR26Q_QrtrQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpRet27EQ
            // 
            this.tpRet27EQ.Controls.Add(this.gbxR27EQ_Qrtr);
            this.tpRet27EQ.Location = new System.Drawing.Point(4, 22);
            this.tpRet27EQ.Name = "tpRet27EQ";
            this.tpRet27EQ.Size = new System.Drawing.Size(389, 282);
            this.tpRet27EQ.TabIndex = 12;
            this.tpRet27EQ.Text = "Return  27EQ";
            this.tpRet27EQ.UseVisualStyleBackColor = true;
            // 
            // gbxR27EQ_Qrtr
            // 
            this.gbxR27EQ_Qrtr.BackColor = System.Drawing.SystemColors.Info;
            this.gbxR27EQ_Qrtr.Controls.Add(this.rbR27EQ_QrtrQ4);
            this.gbxR27EQ_Qrtr.Controls.Add(this.rbR27EQ_QrtrQ3);
            this.gbxR27EQ_Qrtr.Controls.Add(this.rbR27EQ_QrtrQ2);
            this.gbxR27EQ_Qrtr.Controls.Add(this.rbR27EQ_QrtrQ1);
            this.gbxR27EQ_Qrtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxR27EQ_Qrtr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxR27EQ_Qrtr.Location = new System.Drawing.Point(133, 61);
            this.gbxR27EQ_Qrtr.Name = "gbxR27EQ_Qrtr";
            this.gbxR27EQ_Qrtr.Size = new System.Drawing.Size(122, 160);
            this.gbxR27EQ_Qrtr.TabIndex = 56;
            this.gbxR27EQ_Qrtr.TabStop = false;
            this.gbxR27EQ_Qrtr.Text = "For Quarter ?";
            // 
            // rbR27EQ_QrtrQ4
            // 
            this.rbR27EQ_QrtrQ4.AutoSize = true;
            this.rbR27EQ_QrtrQ4.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27EQ_QrtrQ4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27EQ_QrtrQ4.Location = new System.Drawing.Point(9, 128);
            this.rbR27EQ_QrtrQ4.Name = "rbR27EQ_QrtrQ4";
            this.rbR27EQ_QrtrQ4.Size = new System.Drawing.Size(100, 18);
            this.rbR27EQ_QrtrQ4.TabIndex = 3;
            this.rbR27EQ_QrtrQ4.Text = "Quarter - 4";
            this.rbR27EQ_QrtrQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR27EQ_QrtrQ3
            // 
            this.rbR27EQ_QrtrQ3.AutoSize = true;
            this.rbR27EQ_QrtrQ3.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27EQ_QrtrQ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27EQ_QrtrQ3.Location = new System.Drawing.Point(9, 98);
            this.rbR27EQ_QrtrQ3.Name = "rbR27EQ_QrtrQ3";
            this.rbR27EQ_QrtrQ3.Size = new System.Drawing.Size(100, 18);
            this.rbR27EQ_QrtrQ3.TabIndex = 2;
            this.rbR27EQ_QrtrQ3.Text = "Quarter - 3";
            this.rbR27EQ_QrtrQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR27EQ_QrtrQ2
            // 
            this.rbR27EQ_QrtrQ2.AutoSize = true;
            this.rbR27EQ_QrtrQ2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27EQ_QrtrQ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27EQ_QrtrQ2.Location = new System.Drawing.Point(9, 68);
            this.rbR27EQ_QrtrQ2.Name = "rbR27EQ_QrtrQ2";
            this.rbR27EQ_QrtrQ2.Size = new System.Drawing.Size(100, 18);
            this.rbR27EQ_QrtrQ2.TabIndex = 1;
            this.rbR27EQ_QrtrQ2.Text = "Quarter - 2";
            this.rbR27EQ_QrtrQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR27EQ_QrtrQ1
            // 
            this.rbR27EQ_QrtrQ1.AutoSize = true;
            this.rbR27EQ_QrtrQ1.Checked = true;
            this.rbR27EQ_QrtrQ1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR27EQ_QrtrQ1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR27EQ_QrtrQ1.Location = new System.Drawing.Point(9, 38);
            this.rbR27EQ_QrtrQ1.Name = "rbR27EQ_QrtrQ1";
            this.rbR27EQ_QrtrQ1.Size = new System.Drawing.Size(100, 18);
            this.rbR27EQ_QrtrQ1.TabIndex = 0;
            this.rbR27EQ_QrtrQ1.TabStop = true;
            this.rbR27EQ_QrtrQ1.Text = "Quarter - 1";
            this.rbR27EQ_QrtrQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxOutputFormat
            // 
            this.gbxOutputFormat.BackColor = System.Drawing.Color.Aqua;
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatTX);
            this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
            this.gbxOutputFormat.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxOutputFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxOutputFormat.Location = new System.Drawing.Point(411, 26);
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new System.Drawing.Size(126, 153);
            this.gbxOutputFormat.TabIndex = 16;
            this.gbxOutputFormat.TabStop = false;
            this.gbxOutputFormat.Text = "Report Type";
            // 
            // rbOutputFormatExcel_Csv
            // 
            this.rbOutputFormatExcel_Csv.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.rbOutputFormatExcel_Csv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatExcel_Csv.Location = new System.Drawing.Point(8, 58);
            this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
            this.rbOutputFormatExcel_Csv.Size = new System.Drawing.Size(116, 18);
            this.rbOutputFormatExcel_Csv.TabIndex = 8;
            this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
            // 
            // rbOutputFormatText
            // 
            this.rbOutputFormatText.Checked = true;
            this.rbOutputFormatText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.rbOutputFormatText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatText.Location = new System.Drawing.Point(8, 84);
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new System.Drawing.Size(57, 17);
            this.rbOutputFormatText.TabIndex = 1;
            this.rbOutputFormatText.TabStop = true;
            this.rbOutputFormatText.Text = "Text";
            // 
            // rbOutputFormatTX
            // 
            this.rbOutputFormatTX.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.rbOutputFormatTX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatTX.Location = new System.Drawing.Point(8, 33);
            this.rbOutputFormatTX.Name = "rbOutputFormatTX";
            this.rbOutputFormatTX.Size = new System.Drawing.Size(94, 17);
            this.rbOutputFormatTX.TabIndex = 0;
            this.rbOutputFormatTX.Text = "Document";
            // 
            // cbxPrintSpecialCharacters
            // 
            this.cbxPrintSpecialCharacters.BackColor = System.Drawing.Color.LightBlue;
            this.cbxPrintSpecialCharacters.Checked = true;
            this.cbxPrintSpecialCharacters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxPrintSpecialCharacters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxPrintSpecialCharacters.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPrintSpecialCharacters.Location = new System.Drawing.Point(5, 106);
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new System.Drawing.Size(115, 42);
            this.cbxPrintSpecialCharacters.TabIndex = 7;
            this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
            this.cbxPrintSpecialCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
            // 
            // tpRet24Q
            // 
            this.tpRet24Q.Controls.Add(this.gbxR24Q_Qrtr);
            this.tpRet24Q.Location = new System.Drawing.Point(4, 22);
            this.tpRet24Q.Name = "tpRet24Q";
            this.tpRet24Q.Size = new System.Drawing.Size(389, 282);
            this.tpRet24Q.TabIndex = 14;
            this.tpRet24Q.Text = "Return  24Q";
            this.tpRet24Q.UseVisualStyleBackColor = true;
            // 
            // gbxR24Q_Qrtr
            // 
            this.gbxR24Q_Qrtr.BackColor = System.Drawing.SystemColors.Info;
            this.gbxR24Q_Qrtr.Controls.Add(this.rbR24Q_QrtrQ4);
            this.gbxR24Q_Qrtr.Controls.Add(this.rbR24Q_QrtrQ3);
            this.gbxR24Q_Qrtr.Controls.Add(this.rbR24Q_QrtrQ2);
            this.gbxR24Q_Qrtr.Controls.Add(this.rbR24Q_QrtrQ1);
            this.gbxR24Q_Qrtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.gbxR24Q_Qrtr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxR24Q_Qrtr.Location = new System.Drawing.Point(133, 61);
            this.gbxR24Q_Qrtr.Name = "gbxR24Q_Qrtr";
            this.gbxR24Q_Qrtr.Size = new System.Drawing.Size(122, 160);
            this.gbxR24Q_Qrtr.TabIndex = 56;
            this.gbxR24Q_Qrtr.TabStop = false;
            this.gbxR24Q_Qrtr.Text = "For Quarter ?";
            // 
            // rbR24Q_QrtrQ4
            // 
            this.rbR24Q_QrtrQ4.AutoSize = true;
            this.rbR24Q_QrtrQ4.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR24Q_QrtrQ4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR24Q_QrtrQ4.Location = new System.Drawing.Point(9, 128);
            this.rbR24Q_QrtrQ4.Name = "rbR24Q_QrtrQ4";
            this.rbR24Q_QrtrQ4.Size = new System.Drawing.Size(100, 18);
            this.rbR24Q_QrtrQ4.TabIndex = 3;
            this.rbR24Q_QrtrQ4.Text = "Quarter - 4";
            this.rbR24Q_QrtrQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR24Q_QrtrQ3
            // 
            this.rbR24Q_QrtrQ3.AutoSize = true;
            this.rbR24Q_QrtrQ3.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR24Q_QrtrQ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR24Q_QrtrQ3.Location = new System.Drawing.Point(9, 98);
            this.rbR24Q_QrtrQ3.Name = "rbR24Q_QrtrQ3";
            this.rbR24Q_QrtrQ3.Size = new System.Drawing.Size(100, 18);
            this.rbR24Q_QrtrQ3.TabIndex = 2;
            this.rbR24Q_QrtrQ3.Text = "Quarter - 3";
            this.rbR24Q_QrtrQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR24Q_QrtrQ2
            // 
            this.rbR24Q_QrtrQ2.AutoSize = true;
            this.rbR24Q_QrtrQ2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR24Q_QrtrQ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR24Q_QrtrQ2.Location = new System.Drawing.Point(9, 68);
            this.rbR24Q_QrtrQ2.Name = "rbR24Q_QrtrQ2";
            this.rbR24Q_QrtrQ2.Size = new System.Drawing.Size(100, 18);
            this.rbR24Q_QrtrQ2.TabIndex = 1;
            this.rbR24Q_QrtrQ2.Text = "Quarter - 2";
            this.rbR24Q_QrtrQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbR24Q_QrtrQ1
            // 
            this.rbR24Q_QrtrQ1.AutoSize = true;
            this.rbR24Q_QrtrQ1.Checked = true;
            this.rbR24Q_QrtrQ1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbR24Q_QrtrQ1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbR24Q_QrtrQ1.Location = new System.Drawing.Point(9, 38);
            this.rbR24Q_QrtrQ1.Name = "rbR24Q_QrtrQ1";
            this.rbR24Q_QrtrQ1.Size = new System.Drawing.Size(100, 18);
            this.rbR24Q_QrtrQ1.TabIndex = 0;
            this.rbR24Q_QrtrQ1.TabStop = true;
            this.rbR24Q_QrtrQ1.Text = "Quarter - 1";
            this.rbR24Q_QrtrQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmRepOptsTds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ClientSize = new System.Drawing.Size(545, 318);
            this.Controls.Add(this.gbxOutputFormat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepOptsTds";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Report  Options";
            this.tabControl.ResumeLayout(false);
            this.tpDefault.ResumeLayout(false);
            this.tpTdsCalcuRep.ResumeLayout(false);
            this.tpTdsCalcuRep.PerformLayout();
            this.gbxBYR_ClyGrp.ResumeLayout(false);
            this.gbxBYR_ClyGrp.PerformLayout();
            this.gbxBYR_Order.ResumeLayout(false);
            this.gbxBYR_Order.PerformLayout();
            this.tp16aReg.ResumeLayout(false);
            this.tp16aReg.PerformLayout();
            this.gbxR16a_DdeeSectn.ResumeLayout(false);
            this.gbxR16a_DdeeSectn.PerformLayout();
            this.tpDisallw40a.ResumeLayout(false);
            this.tpDisallw40a.PerformLayout();
            this.gbxDA_DdeeSectn.ResumeLayout(false);
            this.gbxDA_DdeeSectn.PerformLayout();
            this.gbxDA_Order.ResumeLayout(false);
            this.gbxDA_Order.PerformLayout();
            this.tpLedger.ResumeLayout(false);
            this.tpLedger.PerformLayout();
            this.gbxLDG_DdeeSectn.ResumeLayout(false);
            this.gbxLDG_DdeeSectn.PerformLayout();
            this.tpTdsCalcuSmmry.ResumeLayout(false);
            this.tpTdsCalcuSmmry.PerformLayout();
            this.gbxTCS_DdeeSectn.ResumeLayout(false);
            this.gbxTCS_DdeeSectn.PerformLayout();
            this.gbxTCS_Order.ResumeLayout(false);
            this.gbxTCS_Order.PerformLayout();
            this.tpIntCalcu.ResumeLayout(false);
            this.tpIntCalcu.PerformLayout();
            this.gbxInt_Ddee.ResumeLayout(false);
            this.gbxInt_Ddee.PerformLayout();
            this.tpDdctdNotPd.ResumeLayout(false);
            this.tpDdctdNotPd.PerformLayout();
            this.gbxTDN_DdeeSectn.ResumeLayout(false);
            this.gbxTDN_DdeeSectn.PerformLayout();
            this.gbxTDN_Order.ResumeLayout(false);
            this.gbxTDN_Order.PerformLayout();
            this.tpChllnReg.ResumeLayout(false);
            this.tpChllnReg.PerformLayout();
            this.tpChllnBpLnk.ResumeLayout(false);
            this.tpChllnBpLnk.PerformLayout();
            this.tpF27a.ResumeLayout(false);
            this.gbxR27a_Qrtr.ResumeLayout(false);
            this.gbxR27a_Qrtr.PerformLayout();
            this.tpRet26Q.ResumeLayout(false);
            this.gbxR26Q_Qrtr.ResumeLayout(false);
            this.gbxR26Q_Qrtr.PerformLayout();
            this.tpRet27EQ.ResumeLayout(false);
            this.gbxR27EQ_Qrtr.ResumeLayout(false);
            this.gbxR27EQ_Qrtr.PerformLayout();
            this.gbxOutputFormat.ResumeLayout(false);
            this.tpRet24Q.ResumeLayout(false);
            this.gbxR24Q_Qrtr.ResumeLayout(false);
            this.gbxR24Q_Qrtr.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
