/*
 * Edits a client's challans for one challan mode on four quarter tabs. Each tab is a grid bound
 * through a BindingList to a List<Tds_Challan> that holds the data itself. CustomInitialize
 * adjusts titles, section columns and combo lists for the mode. The first Shown event runs
 * RetrieveData, which loads the quarters, the bank master, the deductor and the last challan
 * counter, then binds the grids. Edits, deletions and imports set the dirty flag, and a BSR code
 * edit is checked against the bank master. Save validates all quarters, drops empty rows, sends
 * the rest with the next counter, then reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace BrileNex.eTds0809.Forms {
    using Apps0809;
    using Apps0809.Data;
    using Apps0809.Forms;
    using Apps0809.Library;

    using ITax0809.Forms;
    using ITax0809.Library;

    using eTds0809.Data;
    using eTds0809.Forms;
    using eTds0809.Library;
    using eTds0809.Reports;

    using tattva2;
    using tattva2.csv;
    using tattva2.forms;

    /// <summary>
    /// Each quarter owns a grid, a column set, a List and a BindingList. Q1's use the unsuffixed
    /// names dgvTdsChallan and dgvc*, and Q2 to Q4 carry the quarter number.
    /// </summary>
    internal class FrmTds_ChllnAdv:Form {
        #region ..Declarations..
        private DataGridView dgvTdsChallan;
        private Button btnPrint;
        private Button btnSave;
        private TabControl tabControl;
        private TabPage tpQ1;
        private TabPage tpQ2;
        private TabPage tpQ3;
        private TabPage tpQ4;
        private DataGridView dgvTdsChallanQ2;
        private DataGridView dgvTdsChallanQ3;
        private DataGridView dgvTdsChallanQ4;
        /// <summary>
        /// Filtered to .csv files in the designer; ClickBtnImport reads the chosen file.
        /// </summary>
        private OpenFileDialog ofdCsvImport;
        private Button btnImportCsv;
        /// <summary>
        /// Q1's section combo. Salary mode removes it and its Q2 to Q4 twins. With the BSR code,
        /// serial and deposit date columns it is frozen, so these stay visible while the amounts
        /// scroll.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcTds_Sectn;
        /// <summary>
        /// Q1's BSR code column, limited to 7 characters in the designer. An edit here starts the
        /// bank lookup in dgv_CVC.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcChln_SrlNo;
        private DataGridViewTextBoxColumn dgvcTaxPd_toCG_Dt_Str;
        private DataGridViewTextBoxColumn dgvcAmt_Tax;
        private DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private DataGridViewTextBoxColumn dgvcAmt_ECss;
        private DataGridViewTextBoxColumn dgvcAmt_Int;
        private DataGridViewTextBoxColumn dgvcAmt_Penalty;
        private DataGridViewTextBoxColumn dgvcAmt_Others;
        private DataGridViewComboBoxColumn dgvcBuk_Ntry;
        private DataGridViewComboBoxColumn dgvcCo_NonCo;
        private DataGridViewTextBoxColumn dgvcChqDD_No;
        private DataGridViewTextBoxColumn dgvcChqDD_Dt_Str;
        private DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private DataGridViewTextBoxColumn dgvcDrawn_On;
        private DataGridViewTextBoxColumn dgvcRcvg_Bank;
        private DataGridViewTextBoxColumn dgvcRcvg_Branch;
        private DataGridViewComboBoxColumn dgvcQ2Tds_Sectn;
        private DataGridViewTextBoxColumn dgvcQ2Bnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcQ2Chln_SrlNo;
        private DataGridViewTextBoxColumn dgvcQ2TaxPd_toCG_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ2Amt_Tax;
        private DataGridViewTextBoxColumn dgvcQ2Amt_Surchrg;
        private DataGridViewTextBoxColumn dgvcQ2Amt_ECss;
        private DataGridViewTextBoxColumn dgvcQ2Amt_Int;
        private DataGridViewTextBoxColumn dgvcQ2Amt_Penalty;
        private DataGridViewTextBoxColumn dgvcQ2Amt_Others;
        private DataGridViewComboBoxColumn dgvcQ2Buk_Ntry;
        private DataGridViewComboBoxColumn dgvcQ2Co_NonCo;
        private DataGridViewTextBoxColumn dgvcQ2ChqDD_No;
        private DataGridViewTextBoxColumn dgvcQ2ChqDD_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ2Chln_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ2Drawn_On;
        private DataGridViewTextBoxColumn dgvcQ2Rcvg_Bank;
        private DataGridViewTextBoxColumn dgvcQ2Rcvg_Branch;
        private DataGridViewComboBoxColumn dgvcQ3Tds_Sectn;
        private DataGridViewTextBoxColumn dgvcQ3Bnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcQ3Chln_SrlNo;
        private DataGridViewTextBoxColumn dgvcQ3TaxPd_toCG_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ3Amt_Tax;
        private DataGridViewTextBoxColumn dgvcQ3Amt_Surchrg;
        private DataGridViewTextBoxColumn dgvcQ3Amt_ECss;
        private DataGridViewTextBoxColumn dgvcQ3Amt_Int;
        private DataGridViewTextBoxColumn dgvcQ3Amt_Penalty;
        private DataGridViewTextBoxColumn dgvcQ3Amt_Others;
        private DataGridViewComboBoxColumn dgvcQ3Buk_Ntry;
        private DataGridViewComboBoxColumn dgvcQ3Co_NonCo;
        private DataGridViewTextBoxColumn dgvcQ3ChqDD_No;
        private DataGridViewTextBoxColumn dgvcQ3ChqDD_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ3Chln_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ3Drawn_On;
        private DataGridViewTextBoxColumn dgvcQ3Rcvg_Bank;
        private DataGridViewTextBoxColumn dgvcQ3Rcvg_Branch;
        private DataGridViewComboBoxColumn dgvcQ4Tds_Sectn;
        private DataGridViewTextBoxColumn dgvcQ4Bnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcQ4Chln_SrlNo;
        private DataGridViewTextBoxColumn dgvcQ4TaxPd_toCG_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ4Amt_Tax;
        private DataGridViewTextBoxColumn dgvcQ4Amt_Surchrg;
        private DataGridViewTextBoxColumn dgvcQ4Amt_ECss;
        private DataGridViewTextBoxColumn dgvcQ4Amt_Int;
        private DataGridViewTextBoxColumn dgvcQ4Amt_Penalty;
        private DataGridViewTextBoxColumn dgvcQ4Amt_Others;
        private DataGridViewComboBoxColumn dgvcQ4Buk_Ntry;
        private DataGridViewComboBoxColumn dgvcQ4Co_NonCo;
        private DataGridViewTextBoxColumn dgvcQ4ChqDD_No;
        private DataGridViewTextBoxColumn dgvcQ4ChqDD_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ4Chln_Dt_Str;
        private DataGridViewTextBoxColumn dgvcQ4Drawn_On;
        private DataGridViewTextBoxColumn dgvcQ4Rcvg_Bank;
        private DataGridViewTextBoxColumn dgvcQ4Rcvg_Branch;


        /// <summary>
        /// Set by RetrieveData when loading throws; ShownFrmEtdsChlln then closes the form.
        /// </summary>
        private bool mCloseThisForm         = false;
        /// <summary>
        /// Backs ControlsChanged. FrmClosing asks to save only while it is true.
        /// </summary>
        private bool mControlsChanged       = false;

        /// <summary>
        /// Replaced by the constructor argument. RefineData looks sections up under this form
        /// number, and CheckQrtr skips the section check only when it is 1.
        /// </summary>
        private int mFormNo                 = 4;
        /// <summary>
        /// Replaced by the constructor argument. It picks the title and section handling in
        /// CustomInitialize, is sent as Chln_Module on load and save, and makes
        /// FilterBadDataBeforeSave set salary sections.
        /// </summary>
        private int mChllnMode              = 1;
        /// <summary>
        /// Holds one past the last stored challan counter.
        /// </summary>
        private int mLastChllnCtr           = 0;

        /// <summary>
        /// The data managers and the report manager all come from the client interface in the
        /// constructor.
        /// </summary>
        private iClientInterface mClientInterface       = null;
        private iGuiITax mDataMngr                      = null;
        private iGuiTds mTdsDataMngr                    = null;
        private iTdsReportManager mTdsRepoMngr          = null;

        /// <summary>
        /// Only Ddctr_Type is read here, to choose the salary section code.
        /// </summary>
        private Tds_MstDdctr mMstDedctr = new Tds_MstDdctr();
        
        /// <summary>
        /// One bank list form is reused for every lookup until NewBank replaces it.
        /// </summary>
        private FrmTds_BankList mFrmBankList = null;
        /// <summary>
        /// Holds only the codes, for the quick Contains test in dgv_CVC. mRtrvdBnks holds the full
        /// records that CheckQrtr needs, and both are refilled together on load and after a new
        /// bank is added.
        /// </summary>
        private List<String> mLstMstBnkCds = new List<string>();
        private Tds_MstBank[] mRtrvdBnks = null;
        private FormBinding<Tds_Challan> mFormAstPd = null;

        /// <summary>
        /// The List objects live as long as the form. Reloads clear and refill them, and BindChlln
        /// wraps them in new BindingLists.
        /// </summary>
        private List<Tds_Challan> mLstChllnItemsQ1 = new List<Tds_Challan>();
        /// <summary>
        /// The Ctrl+Alt+R copy adds rows through these BindingLists, and FilterBadDataBeforeSave
        /// and the import use them to refresh the grids.
        /// </summary>
        private BindingList<Tds_Challan> mblChllnItemsQ1 = null;
        private List<Tds_Challan> mLstChllnItemsQ2 = new List<Tds_Challan>();
        private BindingList<Tds_Challan> mblChllnItemsQ2 = null;
        private List<Tds_Challan> mLstChllnItemsQ3 = new List<Tds_Challan>();
        private BindingList<Tds_Challan> mblChllnItemsQ3 = null;
        private List<Tds_Challan> mLstChllnItemsQ4 = new List<Tds_Challan>();
        private BindingList<Tds_Challan> mblChllnItemsQ4 = null;

        private List<String> mParticList = new List<String>();
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
	    private System.ComponentModel.IContainer components = null;
        #endregion

        #region ..Constructor..
        /// <summary>
        /// Building the bank list form here already runs its bank master retrieve, before this form
        /// has loaded anything.
        /// </summary>
        public FrmTds_ChllnAdv(iClientInterface pClientInterface, Int32 pChllnMode, Int32 pFormNo){
            mClientInterface = pClientInterface;
            // mDataMngr supplies the current client's Cust_Id for the save request.
            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;
            // The mode and the form number stay fixed for the life of the form.
            mChllnMode = pChllnMode;
            mFormNo = pFormNo;
            mFrmBankList = new FrmTds_BankList(mClientInterface);
            mTdsRepoMngr = mClientInterface.TdsRepManager;
            InitializeComponent();

            // CustomInitialize edits the designer's columns and buttons, so it must follow
            // InitializeComponent.
            CustomInitialize();
        }
        #endregion

        /// <summary>
        /// With AutoGenerateColumns off, the bound grids show only the designer columns, not every
        /// property of Tds_Challan.
        /// </summary>
        private void CustomInitialize(){
            // Layout is suspended while columns are removed and lists assigned, and resumed at the
            // end.
            this.SuspendLayout();
            mFormAstPd = new FormBinding<Tds_Challan>(this);
            
            dgvTdsChallan.AutoGenerateColumns = false;
            // The section drop-down opens 300 pixels wide, wider than its 80-pixel column.
            dgvcTds_Sectn.DropDownWidth = 300;
            dgvTdsChallanQ2.AutoGenerateColumns = false;
            dgvcQ2Tds_Sectn.DropDownWidth = 300;
            dgvTdsChallanQ3.AutoGenerateColumns = false;
            dgvcQ3Tds_Sectn.DropDownWidth = 300;
            dgvTdsChallanQ4.AutoGenerateColumns = false;
            dgvcQ4Tds_Sectn.DropDownWidth = 300;

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            // Save, Print and Import get the shared button look, tooltip and hand cursor.
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                                                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnPrint, Messages.Gui_ToolTip_BtnReport,
                                                false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnImportCsv, Messages.Tds_FrmImportCsv,
                                                false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

            // Any mode not matched below keeps the designer title for TDS advance payment and all
            // its columns.
            if (mChllnMode == (Int32)eChllnMode.eTdsRaw) {
                this.Text = "  TDS  Challan  Entries   (Raw Data)";
            } else if (mChllnMode == (Int32)eChllnMode.eSalary) {
                this.Text = "  TDS  Challan  Entries  for Salary (Raw Data)";
                // Salary mode removes the section column because FilterBadDataBeforeSave sets the
                // section itself.
                dgvTdsChallan.Columns.Remove(dgvcTds_Sectn);
                dgvTdsChallanQ2.Columns.Remove(dgvcQ2Tds_Sectn);
                dgvTdsChallanQ3.Columns.Remove(dgvcQ3Tds_Sectn);
                dgvTdsChallanQ4.Columns.Remove(dgvcQ4Tds_Sectn);
            } else if (mChllnMode == (Int32)eChllnMode.eTcsAdv) {
                this.Text = "  TCS  Challan  Entries   (Advance  Payment)";
                // The non-breaking space keeps the two-word header from wrapping onto two lines.
                dgvcTds_Sectn.HeaderText = "Tcs\u00A0Sectn";
                dgvcQ2Tds_Sectn.HeaderText = "Tcs\u00A0Sectn";
                dgvcQ3Tds_Sectn.HeaderText = "Tcs\u00A0Sectn";
                dgvcQ4Tds_Sectn.HeaderText = "Tcs\u00A0Sectn";
            } else if (mChllnMode == (Int32)eChllnMode.eTcsRaw) {
                this.Text = "  TCS  Challan  Entries   (Raw Data)";
                dgvcTds_Sectn.HeaderText = "Tcs\u00A0Sectn";
                dgvcQ2Tds_Sectn.HeaderText = "Tcs\u00A0Sectn";
                dgvcQ3Tds_Sectn.HeaderText = "Tcs\u00A0Sectn";
                dgvcQ4Tds_Sectn.HeaderText = "Tcs\u00A0Sectn";
            }

            TabPage[] lTabs = new TabPage[4];
            lTabs[0] = tpQ1;
            lTabs[1] = tpQ2;
            lTabs[2] = tpQ3;
            lTabs[3] = tpQ4;
            // Gives all four quarter tabs the data-entry screen color.
            Utils_Gui.SetTabPgKlr(lTabs, ConstantsGui.KlrScrn_DE, "");

            // The section lists use form 8 for both TCS modes and form 4 for the rest. Salary and
            // ePanLink get no section list.
            Int32 lFormNo = 4;
            if (mChllnMode == (Int32)eChllnMode.eTcsAdv || mChllnMode == (Int32)eChllnMode.eTcsRaw) {
                lFormNo = 8;
            }
            if (mChllnMode != (Int32)eChllnMode.eSalary && mChllnMode != (Int32)eChllnMode.ePanLink) {
                // Each quarter's combo gets its own list from a separate MasterSectionsCmbAssign
                // call.
                ListControlItem.AssignListToDgvcCombo(dgvcTds_Sectn, TdsUtils.MasterSectionsCmbAssign(lFormNo));
                ListControlItem.AssignListToDgvcCombo(dgvcQ2Tds_Sectn, TdsUtils.MasterSectionsCmbAssign(lFormNo));
                ListControlItem.AssignListToDgvcCombo(dgvcQ3Tds_Sectn, TdsUtils.MasterSectionsCmbAssign(lFormNo));
                ListControlItem.AssignListToDgvcCombo(dgvcQ4Tds_Sectn, TdsUtils.MasterSectionsCmbAssign(lFormNo));
            }
            // The book-entry and challan-type combos get the same lists in every mode. They are
            // filled here, before the grids are bound on Shown, so the bound values can be
            // matched.
            ListControlItem.AssignListToDgvcCombo(dgvcBuk_Ntry, UtilsApp.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(dgvcCo_NonCo, (IList)UtilsApp.StringPairs(TdsChllnType.sDesc, TdsChllnType.iValue, false));
            ListControlItem.AssignListToDgvcCombo(dgvcQ2Buk_Ntry, UtilsApp.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(dgvcQ2Co_NonCo, (IList)UtilsApp.StringPairs(TdsChllnType.sDesc, TdsChllnType.iValue, false));
            ListControlItem.AssignListToDgvcCombo(dgvcQ3Buk_Ntry, UtilsApp.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(dgvcQ3Co_NonCo, (IList)UtilsApp.StringPairs(TdsChllnType.sDesc, TdsChllnType.iValue, false));
            ListControlItem.AssignListToDgvcCombo(dgvcQ4Buk_Ntry, UtilsApp.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(dgvcQ4Co_NonCo, (IList)UtilsApp.StringPairs(TdsChllnType.sDesc, TdsChllnType.iValue, false));

            this.ResumeLayout(false);
        }

        #region ..Functions..
        /// <summary>
        /// Rebuilds the list of BSR codes used by the new-code check. pBanks must not be null.
        /// </summary>
        private void StoreBankCds(Tds_MstBank[] pBanks) {
            // Clearing first means the list always matches the last bank array given, with no
            // codes left from earlier loads.
            mLstMstBnkCds.Clear();
            foreach (Tds_MstBank lBank in pBanks) {
                mLstMstBnkCds.Add(lBank.Bnk_BSR_Cd);
            }
        }

        /// <summary>
        /// Clears and reloads all four quarters and the bank master. On any exception the form is
        /// flagged to close, and ShownFrmEtdsChlln acts on that flag.
        /// </summary>
        private void RetrieveData() {
            try {
                // The lists are emptied in place. Until BindChlln rebuilds them, the old
                // BindingLists still wrap these same objects.
                mLstChllnItemsQ1.Clear();
                mLstChllnItemsQ2.Clear();
                mLstChllnItemsQ3.Clear();
                mLstChllnItemsQ4.Clear();

                // The mode goes both to the constructor and to Chln_Module, which names the module
                // the data manager loads.
                Tds_ChllnInfo lChllnInfo = new Tds_ChllnInfo(mChllnMode);
                lChllnInfo.Chln_Module = mChllnMode;

                // The reply replaces the request, so every field read below comes from the data
                // manager.
                lChllnInfo = mTdsDataMngr.TdsChllnsRetrieve(lChllnInfo);
                // mMstDedctr is read from the retrieve result; with no deductor master it keeps
                // the default deductor.
                mMstDedctr = lChllnInfo.MstDedctr ?? mMstDedctr;
                // The next free counter is kept for SetCustId_Ctr on save. A stored value of 41
                // gives 42.
                mLastChllnCtr = lChllnInfo.LastChllnCtr + 1;

                // The quarter arrays are copied into the existing lists, so the grids edit these
                // lists and not the reply's arrays.
                mLstChllnItemsQ1.AddRange(lChllnInfo.TdsChlnsQ1);
                mLstChllnItemsQ2.AddRange(lChllnInfo.TdsChlnsQ2);
                mLstChllnItemsQ3.AddRange(lChllnInfo.TdsChlnsQ3);
                mLstChllnItemsQ4.AddRange(lChllnInfo.TdsChlnsQ4);
                mRtrvdBnks = lChllnInfo.TdsBanks;
                StoreBankCds(lChllnInfo.TdsBanks);
                // The banks must be stored before binding, because the BSR handler checks
                // mLstMstBnkCds as soon as a cell changes.
                BindChlln();

                ControlsChanged = false;
                btnSave.Enabled = false;
            } catch (Exception e) {
                // The error is shown here. The close itself waits until the Shown handler checks
                // the flag.
                mClientInterface.DisplayException(e);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// The binding lists wrap the mLstChllnItems lists without copying them. Grid edits, added
        /// rows and deleted rows therefore land in the lists that DoSave and CheckQrtr read.
        /// </summary>
        private void BindChlln() {
            // Each load makes new BindingLists over the same Lists, and setting DataSource swaps
            // each grid onto them.
            mblChllnItemsQ1 = new BindingList<Tds_Challan>(mLstChllnItemsQ1);
            dgvTdsChallan.DataSource = mblChllnItemsQ1;
            mblChllnItemsQ2 = new BindingList<Tds_Challan>(mLstChllnItemsQ2);
            dgvTdsChallanQ2.DataSource = mblChllnItemsQ2;
            mblChllnItemsQ3 = new BindingList<Tds_Challan>(mLstChllnItemsQ3);
            dgvTdsChallanQ3.DataSource = mblChllnItemsQ3;
            mblChllnItemsQ4 = new BindingList<Tds_Challan>(mLstChllnItemsQ4);
            dgvTdsChallanQ4.DataSource = mblChllnItemsQ4;

            // The flag is cleared before the change handlers are hooked, so binding the grids does
            // not enable Save.
            ControlsChanged = false;
            // The designer already attaches dgv_CVC to CellValueChanged, and these lines add the
            // dirty-flag handler beside it. They run on every load, so each reload adds one more
            // subscription. The handler only sets a flag, so extra calls have the same effect as
            // one.
            dgvTdsChallan.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            dgvTdsChallanQ2.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            dgvTdsChallanQ3.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            dgvTdsChallanQ4.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        /// <summary>
        /// Loading runs once the form is shown. A failed load closes the form straight away.
        /// </summary>
        private void ShownFrmEtdsChlln(object sender, System.EventArgs e) {
            RetrieveData();
            if (mCloseThisForm == true) {
                this.Close();
            }
            ControlsChanged = false;
        }

        /// <summary>
        /// The setter only ever enables Save; it never disables it. Code that clears the flag must
        /// also disable btnSave itself.
        /// </summary>
        private Boolean ControlsChanged {
            get { return mControlsChanged; }
            set {
                mControlsChanged = value;
                if (value ) {
                    btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shared by the four grids' CellValueChanged, and called directly by the import after rows
        /// are added.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, System.EventArgs pEvent) {
            ControlsChanged = true;
        }

        /// <summary>
        /// Rejects a challan date only when it parses and falls before 1 April of
        /// ConstantsYears.EYr. A text that parses to DateBad passes, and any exception is swallowed
        /// so editing is never blocked by this check.
        /// </summary>
        private void CllVldtgDgv(object sender, DataGridViewCellValidatingEventArgs e) {
            String lCell = (String)e.FormattedValue;
            DataGridViewRow lRow = dgvTdsChallan.Rows[e.RowIndex];
            DataGridViewColumn lColumn = dgvTdsChallan.Columns[e.ColumnIndex];

            if(lRow != null && lRow.DataBoundItem != null) {
                Tds_Challan lChln = (Tds_Challan)lRow.DataBoundItem;

                Boolean lValid = true;
                String lVldtnMsg = String.Empty;

                if(lColumn == dgvcChln_Dt_Str) {
                    try {
                        DateTime lDt = UtilsDate.StringToDate((String)e.FormattedValue);
                        // For example, when EYr is 2008, 31/03/2008 is refused and 01/04/2008 is
                        // accepted.
                        DateTime lErlstDt = new DateTime(ConstantsYears.EYr, 4, 1);
                        if(lDt != UtilsDate.DateBad && lDt < lErlstDt) {
                            lVldtnMsg = "Wrong Challan Date !!\n\nShould be After " + lErlstDt.ToString("dd/MM/yyyy") + "  . . .";
                            lValid = false;
                        }
                        if(lValid == false) {
                            MessageBox.Show(lVldtnMsg, Messages.Gen_HdgInvalidDate,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        /// All four grids send their data errors here, and UtilsErrors handles each one with the
        /// grid that raised it.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Deleting a row also removes its challan from the underlying list through the
        /// BindingList, so the next save no longer sends it.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
            ControlsChanged = true;
        }

        private void ClickBtnSave(object sender, EventArgs e) {
            // The result is not used here; failure messages come from CheckQrtr or the exception
            // display.
            DoSave();
        }

        /// <summary>
        /// Returns true only when the data is valid and the save call raised no exception.
        /// FrmClosing uses this result to decide whether the form may close.
        /// </summary>
        private Boolean DoSave() {
            // Starts false, so a failed validation returns false after CheckQrtr has shown its
            // errors.
            Boolean lSavedAndClosed = false;
            // IsValidData also overwrites bank and branch on matched rows, so those values go into
            // the save even though no cell event fired.
            if (IsValidData() == true) {
                try {
                    // A new request is built for each save, carrying the client's Cust_Id, the
                    // mode and the four filtered quarters.
                    Tds_ChllnInfo lChllnInfo = new Tds_ChllnInfo(mChllnMode);
                    ((ReqSsnKey)lChllnInfo).CustId = mDataMngr.CurrentClient.Cust_Id;
                    lChllnInfo.Chln_Module = mChllnMode;
                    // IsValidData has already run on the unfiltered lists, so rows dropped here
                    // were still checked for section and BSR code.
                    lChllnInfo.TdsChlnsQ1 = FilterBadDataBeforeSave(mLstChllnItemsQ1);
                    lChllnInfo.TdsChlnsQ2 = FilterBadDataBeforeSave(mLstChllnItemsQ2);
                    lChllnInfo.TdsChlnsQ3 = FilterBadDataBeforeSave(mLstChllnItemsQ3);
                    lChllnInfo.TdsChlnsQ4 = FilterBadDataBeforeSave(mLstChllnItemsQ4);

                    // mLastChllnCtr is one past the counter returned by the last retrieve. If the
                    // stored counter was 41, this passes 42.
                    lChllnInfo.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id, mChllnMode, mLastChllnCtr);
                    mTdsDataMngr.TdsChllnsSave(lChllnInfo);
                    String lCustomer = mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("TDS CHALLAN Module for DEDUCTOR  '" + lCustomer + "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Reloading after the save shows the stored state and clears the dirty flag.
                    RetrieveData();
                    // RetrieveData clears these itself only when it succeeds. Clearing them here
                    // also covers a reload that failed after the save went through.
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                    lSavedAndClosed = true;
                } catch (Exception e) {
                    // After an exception nothing is reloaded. The grids keep the user's edits
                    // minus any rows the filter removed, and the flag stays set.
                    lSavedAndClosed = false;
                    mClientInterface.DisplayException(e);
                }
            }
            return lSavedAndClosed;
        }

        /// <summary>
        /// Returns the rows of pList that are worth saving. It removes the rest from pList itself,
        /// and pList is the list behind a grid, so dropped rows also leave the screen.
        /// </summary>
        private Tds_Challan[] FilterBadDataBeforeSave(List<Tds_Challan> pList) {
            List<Tds_Challan> lDeleteLst = new List<Tds_Challan>();
            Tds_Challan lChln;

            // In salary mode the section is written into each row object in place, so the grids
            // show it after the ResetBindings below.
            foreach (Tds_Challan lChlnx in pList) {
                lChln = lChlnx;
                // In salary mode there is no section column, so the section is set here: "92A"
                // when Ddctr_Type is 1 and "92B" for any other value. This runs before the drop
                // check, so dropped rows are changed too.
                if (mChllnMode == (Int32)eChllnMode.eSalary) {
                    lChln.Tds_SectnCd = mMstDedctr.Ddctr_Type == 1 ? "92A" : "92B";
                }
                // A row is dropped only when it has no deposit date and its total deposited is
                // zero or less. A row with either a date or a positive total is kept and saved.
                if(UtilsDate.HasDate(lChln.TaxPd_toCG_Dt) == false && lChln.Tot_TaxDepostd <= 0) {
                    lDeleteLst.Add(lChln);
                }
            }
            // Removal happens in a second pass because removing from a List<T> while a foreach
            // runs over it throws InvalidOperationException.
            foreach (Tds_Challan lChlny in lDeleteLst) {
                lChln = lChlny;
                pList.Remove(lChln);
            }
            // All four binding lists are reset because this method does not know which quarter's
            // list it was given.
            mblChllnItemsQ1.ResetBindings();
            mblChllnItemsQ2.ResetBindings();
            mblChllnItemsQ3.ResetBindings();
            mblChllnItemsQ4.ResetBindings();

            // A new array of the kept rows; the row objects themselves are still shared with the
            // grids.
            return pList.ToArray();
        }

        /// <summary>
        /// Prints the current row of the selected tab's grid. If no tab matches, it falls back to
        /// the Q1 grid, and with no current row nothing is printed.
        /// </summary>
        private void ClickBtnPrint(object sender, System.EventArgs e) {
            // The row printed follows the visible tab, so Print acts on what the user sees.
            TabPage lTabPage = tabControl.SelectedTab;
            // Q1's grid is the default, used when the selected tab is tpQ1 or none of the others.
            DataGridView lDgvCl = dgvTdsChallan;
            if (lTabPage == tpQ2)
                lDgvCl = dgvTdsChallanQ2;
            else if (lTabPage == tpQ3)
                lDgvCl = dgvTdsChallanQ3;
            else if (lTabPage == tpQ4)
                lDgvCl = dgvTdsChallanQ4;
            if (lDgvCl.CurrentRow != null) {
                Tds_Challan lSelChln = (Tds_Challan)lDgvCl.CurrentRow.DataBoundItem;
                // The grid's blank new-row line has no bound item, so printing with it current
                // does nothing.
                if (lSelChln != null) {
                    mTdsRepoMngr.TdsChallan(lSelChln);
                }
            }
        }

        /// <summary>
        /// Prompts only when something changed. Yes keeps the form open if validation or the save
        /// fails. No disposes without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e) {
            if(ControlsChanged == true) {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(lResult.Equals(DialogResult.Yes)) {
                    e.Cancel = !DoSave();
                } else {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Runs on every cell change in any quarter grid, but acts only on the BSR code column and
        /// only when the code has content. Clearing the code therefore never opens a dialog.
        /// </summary>
        private void dgv_CVC(object sender, DataGridViewCellEventArgs e) {
            DataGridView lGrid = (DataGridView)sender;
            Int32 lRow = e.RowIndex;
            Int32 lCol = e.ColumnIndex;

            // Header cells report index -1. These checks keep the handler to real cells within the
            // grid's rows.
            if (lRow >= 0 && lCol >= 0 && lRow < lGrid.Rows.Count) {
                DataGridViewRow lDgvRow = lGrid.Rows[lRow];
                // The row's Tds_Challan is read and written directly; the grid cell itself is not
                // touched.
                Tds_Challan lChln = (Tds_Challan)lDgvRow.DataBoundItem;

                DataGridViewColumn lColumn = lGrid.Columns[e.ColumnIndex];
                // Columns are compared as objects, which lets one handler serve all four grids.
                if ((lColumn == dgvcBnk_BSR_Cd || lColumn == dgvcQ2Bnk_BSR_Cd || lColumn == dgvcQ3Bnk_BSR_Cd || lColumn == dgvcQ4Bnk_BSR_Cd) && UtilsString.HasContent(lChln.Bnk_BSR_Cd)) {
                    Boolean lNew = false;
                    // The add-new prompt appears only for a code that is both missing from the
                    // master and passes IsBsrCdValid. A known code, or one that fails the check,
                    // goes straight to the bank list. The prompt defaults to No, which also opens
                    // the list.
                    if (mLstMstBnkCds.Contains(lChln.Bnk_BSR_Cd) == false && UtilsValidation.IsBsrCdValid(lChln.Bnk_BSR_Cd)) {
                        DialogResult lRslt = MessageBox.Show("BSR Code Not Found in Master !!!\n\nClick <YES> for NEW Addition, <NO> for Master HELP", "New BSR Code  ??",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                        lNew = lRslt == DialogResult.Yes;
                    }
                    if (lNew) {
                        Tds_MstBank lNewBank = NewBank(lChln.Bnk_BSR_Cd);
                        lChln.Bnk_BSR_Cd = lNewBank.Bnk_BSR_Cd;
                        lChln.Rcvg_Bank = lNewBank.Bnk_Name;
                        lChln.Rcvg_Branch = lNewBank.Bnk_Branch;
                    } else {
                        // Closing the list without a selection blanks the code, bank and branch,
                        // so no unmatched code stays in the row.
                        mFrmBankList.ShowDialog(lChln.Bnk_BSR_Cd);
                        // When the code is in the master, ShowDialog returns at once without
                        // showing the list. A known code therefore just refreshes bank and branch
                        // from the master record.
                        if (mFrmBankList.SelectedBank != null) {
                            lChln.Bnk_BSR_Cd = mFrmBankList.SelectedBank.Bnk_BSR_Cd;
                            lChln.Rcvg_Bank = mFrmBankList.SelectedBank.Bnk_Name;
                            lChln.Rcvg_Branch = mFrmBankList.SelectedBank.Bnk_Branch;
                        } else {
                            lChln.Bnk_BSR_Cd = String.Empty;
                            lChln.Rcvg_Bank = String.Empty;
                            lChln.Rcvg_Branch = String.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty Tds_MstBank when the quick form is not saved, or when the saved master
        /// does not contain pBsrCd. The caller then writes that bank's unset fields into the row.
        /// </summary>
        private Tds_MstBank NewBank(String pBsrCd) {
            Tds_MstBank lNewBank = new Tds_MstBank();
            // The quick form opens with the typed code. Its SavedAndClosed flag is the only result
            // read from it.
            FrmTds_MstBnkQuick lFrmBnkQ = new FrmTds_MstBnkQuick(mClientInterface, pBsrCd);
            lFrmBnkQ.ShowDialog();
            // After an addition the master and the code list are reloaded, so the next BSR check
            // and CheckQrtr both see the new bank.
            if (lFrmBnkQ.SavedAndClosed) {
                Tds_MstBankInfo lgBankInfo = new Tds_MstBankInfo();
                // The whole master is fetched again rather than one bank being appended, so both
                // bank lists match the stored master.
                lgBankInfo = mTdsDataMngr.TdsMstBankRetrieve(lgBankInfo);
                mRtrvdBnks = lgBankInfo.MstBnk_Data;
                StoreBankCds(mRtrvdBnks);
                // If several master entries share the code, the first one found is used.
                foreach (Tds_MstBank lbnk in mRtrvdBnks) {
                    // The code must match exactly, including case, for the new bank's name and
                    // branch to reach the row.
                    if (lbnk.Bnk_BSR_Cd.Equals(pBsrCd)) {
                        lNewBank = lbnk;
                        break;
                    }
                }
                // A new bank list form is built after the master changes. Later lookups then use a
                // form created after the addition.
                mFrmBankList = new FrmTds_BankList(mClientInterface);
            }
            return lNewBank;
        }

        /// <summary>
        /// Ctrl+Alt+R copies the current row with Ctr and every amount set to zero. Amt_ECssSH is
        /// zeroed as well, although it has no column here.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e) {
            // A key already marked handled is skipped, and Ctrl, Alt and R must all be down.
            if (e.Handled == false && e.Alt && e.Control && e.KeyCode == Keys.R) {
                DataGridView lGrid = (DataGridView)sender;
                DataGridViewRow lRow = lGrid.CurrentRow;
                if (lRow != null) {
                    Tds_Challan lChln = (Tds_Challan)lRow.DataBoundItem;
                    // Nothing happens on the blank new row, which has no bound item.
                    if (lChln != null) {
                        Tds_Challan lNewChln = (Tds_Challan)lChln.Clone();
                        lNewChln.Ctr = 0;
                        lNewChln.Amt_Tax = 0;
                        lNewChln.Amt_Surchrg = 0;
                        lNewChln.Amt_ECss = 0;
                        lNewChln.Amt_ECssSH = 0;
                        lNewChln.Amt_Int = 0;
                        lNewChln.Amt_Penalty = 0;
                        lNewChln.Amt_Others = 0;
                        // The copy goes to the quarter named by its Quartr, not necessarily the
                        // grid that has focus. A Quartr outside 1 to 4 adds nothing.
                        if (lNewChln.Quartr == 1) {
                            // Adding through the BindingList updates the grid and also puts the
                            // copy into the quarter's List, so the next save sends it.
                            mblChllnItemsQ1.Add(lNewChln);
                        } else if (lNewChln.Quartr == 2) {
                            mblChllnItemsQ2.Add(lNewChln);
                        } else if (lNewChln.Quartr == 3) {
                            mblChllnItemsQ3.Add(lNewChln);
                        } else if (lNewChln.Quartr == 4) {
                            mblChllnItemsQ4.Add(lNewChln);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Imported rows go into the quarter of the selected tab, whatever Quartr the file gives
        /// them.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e) {
            if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
                // Declared outside the try so that finally can close it.
                FileStream lFileStrm = null;
                try {
                    // FileShare.ReadWrite lets the file open even while another program holds it
                    // open for writing.
                    lFileStrm = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    // The serializer turns the file's rows into Tds_Challan objects, and any open
                    // or parse error lands in the catch below with nothing added.
                    CsvSerializer<Tds_Challan> lSrlTdsChallan= new CsvSerializer<Tds_Challan>();
                    Tds_Challan[] lImportedRows = lSrlTdsChallan.DeSerialize(lFileStrm);
                    // The count shown is taken before RefineData runs.
                    Int32 lRowCnt = lImportedRows.Length;
                    MessageBox.Show("FOUND Entries : " + lRowCnt, "Imported Entries . . .",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Tds_Challan[] lIncludedRecords = RefineData(lImportedRows);
                    // RefineData keeps every row, so the rejected branch is reached only when the
                    // file holds no entries.
                    if (lIncludedRecords.Length > 0) {
                        // The shared handler ignores its arguments and is called here only to mark
                        // the form dirty.
                        ControlsChangedHandler(sender, e);
                        if (tabControl.SelectedTab == tpQ1) {
                            mLstChllnItemsQ1.AddRange(lIncludedRecords);
                            // Appending to the List bypasses the BindingList, so ResetBindings is
                            // needed for the grid to show the new rows.
                            mblChllnItemsQ1.ResetBindings();
                        } else if (tabControl.SelectedTab == tpQ2) {
                            mLstChllnItemsQ2.AddRange(lIncludedRecords);
                            mblChllnItemsQ2.ResetBindings();
                        } else if (tabControl.SelectedTab == tpQ3) {
                            mLstChllnItemsQ3.AddRange(lIncludedRecords);
                            mblChllnItemsQ3.ResetBindings();
                        } else if (tabControl.SelectedTab == tpQ4) {
                            mLstChllnItemsQ4.AddRange(lIncludedRecords);
                            mblChllnItemsQ4.ResetBindings();
                        }
                    } else {
                        MessageBox.Show("Please Recheck all .csv File Entries . . .  [Entries Rejected # " +
                            lRowCnt + "]", "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                } catch (Exception lExcptn) {
                    mClientInterface.DisplayException(lExcptn);
                } finally {
                    // The stream is closed in finally even after a failed parse. An error while
                    // closing is ignored so it cannot hide the first exception.
                    if (lFileStrm != null) {
                        try {
                            lFileStrm.Close();
                        } catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Normalizes imported rows without excluding any. A book-entry value other than eNotBook
        /// becomes eBook, and any challan type other than eCTds becomes eNonCTds.
        /// </summary>
        private Tds_Challan[] RefineData(Tds_Challan[] pImportedRows) {
            // A new list is built, though each row object is modified in place before it is added.
            List<Tds_Challan> lIncludedLst = new List<Tds_Challan>();
            Tds_Challan lChln;
            Tds_MstSectn lTdsMstScn;
            foreach (Tds_Challan lChlnx in pImportedRows) {
                lChln = lChlnx;
                if (lChln.Buk_Ntry != (Int32)eBukNtryType.eNotBook) {
                    lChln.Buk_Ntry = (Int32)eBukNtryType.eBook;
                }
                if (lChln.Co_NonCo != (Int32)eTdsChllnType.eCTds) {
                    lChln.Co_NonCo = (Int32)eTdsChllnType.eNonCTds;
                }
                // A section not found for mFormNo is blanked rather than kept, and CheckQrtr then
                // reports it at save time.
                lTdsMstScn = new Tds_MstSectn().GetBySectnCdFormNo(lChln.Tds_SectnCd, mFormNo);
                if (lTdsMstScn == null) {
                    // With mFormNo 1 the blanked section passes CheckQrtr unreported.
                    lChln.Tds_SectnCd = "";
                }
                lIncludedLst.Add(lChln);
            }
            return lIncludedLst.ToArray();
        }

        /// <summary>
        /// Stops at the first quarter that fails, so the user sees at most one error box per save
        /// attempt.
        /// </summary>
        private Boolean IsValidData() {
            Boolean lValid = CheckQrtr(1, mLstChllnItemsQ1);
            if(lValid == true) {
                lValid = CheckQrtr(2, mLstChllnItemsQ2);
            }
            if(lValid == true) {
                lValid = CheckQrtr(3, mLstChllnItemsQ3);
            }
            if(lValid == true) {
                lValid = CheckQrtr(4, mLstChllnItemsQ4);
            }
            return lValid;
        }

        /// <summary>
        /// Checks one quarter and shows all of its errors in one message box. As a side effect,
        /// Rcvg_Bank and Rcvg_Branch are overwritten from the bank master for every row whose code
        /// is found.
        /// </summary>
        private Boolean CheckQrtr(Int32 pQrtr, List<Tds_Challan> pImportedRows) {
            Boolean lValid = true;
            // The header carries the quarter being checked, so a failure in quarter 2 opens with
            // "Validation Errors : [#2]".
            StringBuilder lErrMsgs = new StringBuilder("Validation Errors : [#" + pQrtr + "]\n\n");

            // The lookup is rebuilt from mRtrvdBnks on every call, so banks added through NewBank
            // are included. When a code appears twice, the later entry wins.
            Dictionary<String, Tds_MstBank> lBnkCds = new Dictionary<String,Tds_MstBank>();
            // mRtrvdBnks is filled by the first load. CheckQrtr runs only from IsValidData, after
            // the form has loaded.
            foreach (Tds_MstBank lbnk in mRtrvdBnks) {
                lBnkCds[lbnk.Bnk_BSR_Cd] = lbnk;
            }

            List<Tds_Challan> lDeleteLst = new List<Tds_Challan>();
            // Every row is checked, and each failing row adds its own line. Two unknown codes in
            // one quarter give two lines in a single box.
            foreach (Tds_Challan lChln in pImportedRows) {
                // A section is required unless mFormNo is 1. RefineData clears unknown imported
                // sections, so they are reported here.
                if(mFormNo != 1 && lChln.Tds_SectnCd.Equals("") == true) {
                    lErrMsgs.Append("Empty TDS SECTION Found for Deposit Date  [" + lChln.TaxPd_toCG_Dt_Str + "]\n");
                    lValid = false;
                }
                Tds_MstBank lBank = null;
                // The code lookup is exact and case-sensitive.
                if (lBnkCds.TryGetValue(lChln.Bnk_BSR_Cd, out lBank) == true) {
                    lChln.Rcvg_Bank = lBank.Bnk_Name;
                    lChln.Rcvg_Branch = lBank.Bnk_Branch;
                } else {
                    // The quarter in the message comes from the row's own Quartr, not from pQrtr.
                    lErrMsgs.Append("BSR CODE NOT FOUND in Bank Master with Code [" + lChln.Bnk_BSR_Cd + "] in Q" + lChln.Quartr + "  !!!\n");
                    lValid = false;
                }
            }
            // The closing line and the message box appear only when at least one row failed.
            if (lValid == false) {
                lErrMsgs.Append("\nPlease CORRECT the ERRORS & come back . . .");
                MessageBox.Show(lErrMsgs.ToString(), "Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lValid;
        }

        #endregion

        #region ..Designer Generated Code..
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing){
            if(disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            this.dgvTdsChallan = new System.Windows.Forms.DataGridView();
            this.dgvcTds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBuk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCo_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpQ1 = new System.Windows.Forms.TabPage();
            this.tpQ2 = new System.Windows.Forms.TabPage();
            this.dgvTdsChallanQ2 = new System.Windows.Forms.DataGridView();
            this.dgvcQ2Tds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ2Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Buk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ2Co_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ2ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Chln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Drawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Rcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ2Rcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpQ3 = new System.Windows.Forms.TabPage();
            this.dgvTdsChallanQ3 = new System.Windows.Forms.DataGridView();
            this.dgvcQ3Tds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ3Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Buk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ3Co_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ3ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Chln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Drawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Rcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ3Rcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpQ4 = new System.Windows.Forms.TabPage();
            this.dgvTdsChallanQ4 = new System.Windows.Forms.DataGridView();
            this.dgvcQ4Tds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ4Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Buk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ4Co_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQ4ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Chln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Drawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Rcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQ4Rcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.btnImportCsv = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallan)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpQ1.SuspendLayout();
            this.tpQ2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ2)).BeginInit();
            this.tpQ3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ3)).BeginInit();
            this.tpQ4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ4)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTdsChallan
            // 
            this.dgvTdsChallan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTdsChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTdsChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTds_Sectn,
            this.dgvcBnk_BSR_Cd,
            this.dgvcChln_SrlNo,
            this.dgvcTaxPd_toCG_Dt_Str,
            this.dgvcAmt_Tax,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcAmt_Int,
            this.dgvcAmt_Penalty,
            this.dgvcAmt_Others,
            this.dgvcBuk_Ntry,
            this.dgvcCo_NonCo,
            this.dgvcChqDD_No,
            this.dgvcChqDD_Dt_Str,
            this.dgvcChln_Dt_Str,
            this.dgvcDrawn_On,
            this.dgvcRcvg_Bank,
            this.dgvcRcvg_Branch});
            this.dgvTdsChallan.Location = new System.Drawing.Point(6, 6);
            this.dgvTdsChallan.Name = "dgvTdsChallan";
            this.dgvTdsChallan.RowHeadersWidth = 25;
            this.dgvTdsChallan.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTdsChallan.Size = new System.Drawing.Size(753, 347);
            this.dgvTdsChallan.TabIndex = 13;
            this.dgvTdsChallan.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTdsChallan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
            this.dgvTdsChallan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvTdsChallan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcTds_Sectn
            // 
            this.dgvcTds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcTds_Sectn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcTds_Sectn.Frozen = true;
            this.dgvcTds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcTds_Sectn.Name = "dgvcTds_Sectn";
            this.dgvcTds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTds_Sectn.Width = 80;
            // 
            // dgvcBnk_BSR_Cd
            // 
            this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.Frozen = true;
            this.dgvcBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBnk_BSR_Cd.Width = 80;
            // 
            // dgvcChln_SrlNo
            // 
            this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcChln_SrlNo.Frozen = true;
            this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcChln_SrlNo.MaxInputLength = 5;
            this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
            this.dgvcChln_SrlNo.Width = 75;
            // 
            // dgvcTaxPd_toCG_Dt_Str
            // 
            this.dgvcTaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle1.Format = "dd/mm/yyyy";
            this.dgvcTaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcTaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcTaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
            this.dgvcTaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcTaxPd_toCG_Dt_Str.Name = "dgvcTaxPd_toCG_Dt_Str";
            this.dgvcTaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
            this.dgvcTaxPd_toCG_Dt_Str.Width = 90;
            // 
            // dgvcAmt_Tax
            // 
            this.dgvcAmt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcAmt_Tax.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAmt_Tax.HeaderText = "T a x";
            this.dgvcAmt_Tax.MaxInputLength = 12;
            this.dgvcAmt_Tax.Name = "dgvcAmt_Tax";
            this.dgvcAmt_Tax.Width = 80;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 9;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.Width = 80;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAmt_ECss.HeaderText = "Educ.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 9;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.Width = 80;
            // 
            // dgvcAmt_Int
            // 
            this.dgvcAmt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAmt_Int.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAmt_Int.HeaderText = "Interest";
            this.dgvcAmt_Int.MaxInputLength = 9;
            this.dgvcAmt_Int.Name = "dgvcAmt_Int";
            this.dgvcAmt_Int.Width = 65;
            // 
            // dgvcAmt_Penalty
            // 
            this.dgvcAmt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcAmt_Penalty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_Penalty.HeaderText = "Penalty";
            this.dgvcAmt_Penalty.MaxInputLength = 9;
            this.dgvcAmt_Penalty.Name = "dgvcAmt_Penalty";
            this.dgvcAmt_Penalty.Width = 65;
            // 
            // dgvcAmt_Others
            // 
            this.dgvcAmt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcAmt_Others.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAmt_Others.HeaderText = "Others";
            this.dgvcAmt_Others.MaxInputLength = 9;
            this.dgvcAmt_Others.Name = "dgvcAmt_Others";
            this.dgvcAmt_Others.Width = 65;
            // 
            // dgvcBuk_Ntry
            // 
            this.dgvcBuk_Ntry.DataPropertyName = "Buk_Ntry";
            this.dgvcBuk_Ntry.DisplayStyleForCurrentCellOnly = true;
            this.dgvcBuk_Ntry.HeaderText = "Book Entry";
            this.dgvcBuk_Ntry.Name = "dgvcBuk_Ntry";
            // 
            // dgvcCo_NonCo
            // 
            this.dgvcCo_NonCo.DataPropertyName = "Co_NonCo";
            this.dgvcCo_NonCo.DisplayStyleForCurrentCellOnly = true;
            this.dgvcCo_NonCo.HeaderText = "For";
            this.dgvcCo_NonCo.Name = "dgvcCo_NonCo";
            this.dgvcCo_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCo_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcChqDD_No
            // 
            this.dgvcChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcChqDD_No.HeaderText = "Cheque.#";
            this.dgvcChqDD_No.MaxInputLength = 7;
            this.dgvcChqDD_No.Name = "dgvcChqDD_No";
            this.dgvcChqDD_No.Width = 75;
            // 
            // dgvcChqDD_Dt_Str
            // 
            this.dgvcChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle8.Format = "dd/mm/yyyy";
            this.dgvcChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcChqDD_Dt_Str.Name = "dgvcChqDD_Dt_Str";
            this.dgvcChqDD_Dt_Str.Width = 85;
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcDrawn_On
            // 
            this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
            this.dgvcDrawn_On.MaxInputLength = 50;
            this.dgvcDrawn_On.Name = "dgvcDrawn_On";
            this.dgvcDrawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
            this.dgvcDrawn_On.Width = 200;
            // 
            // dgvcRcvg_Bank
            // 
            this.dgvcRcvg_Bank.DataPropertyName = "Rcvg_Bank";
            this.dgvcRcvg_Bank.HeaderText = "Payment Receiving Bank";
            this.dgvcRcvg_Bank.MaxInputLength = 25;
            this.dgvcRcvg_Bank.Name = "dgvcRcvg_Bank";
            this.dgvcRcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcRcvg_Bank.Width = 150;
            // 
            // dgvcRcvg_Branch
            // 
            this.dgvcRcvg_Branch.DataPropertyName = "Rcvg_Branch";
            this.dgvcRcvg_Branch.HeaderText = "Payment Receiving Branch";
            this.dgvcRcvg_Branch.MaxInputLength = 25;
            this.dgvcRcvg_Branch.Name = "dgvcRcvg_Branch";
            this.dgvcRcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
            this.dgvcRcvg_Branch.Width = 150;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(681, 395);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(562, 395);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpQ1);
            this.tabControl.Controls.Add(this.tpQ2);
            this.tabControl.Controls.Add(this.tpQ3);
            this.tabControl.Controls.Add(this.tpQ4);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(772, 388);
            this.tabControl.TabIndex = 17;
            // 
            // tpQ1
            // 
            this.tpQ1.Controls.Add(this.dgvTdsChallan);
            this.tpQ1.Location = new System.Drawing.Point(4, 25);
            this.tpQ1.Name = "tpQ1";
            this.tpQ1.Padding = new System.Windows.Forms.Padding(3);
            this.tpQ1.Size = new System.Drawing.Size(764, 359);
            this.tpQ1.TabIndex = 0;
            this.tpQ1.Text = "Quarter 1";
            this.tpQ1.UseVisualStyleBackColor = true;
            // 
            // tpQ2
            // 
            this.tpQ2.Controls.Add(this.dgvTdsChallanQ2);
            this.tpQ2.Location = new System.Drawing.Point(4, 25);
            this.tpQ2.Name = "tpQ2";
            this.tpQ2.Padding = new System.Windows.Forms.Padding(3);
            this.tpQ2.Size = new System.Drawing.Size(764, 359);
            this.tpQ2.TabIndex = 1;
            this.tpQ2.Text = "Quarter 2";
            this.tpQ2.UseVisualStyleBackColor = true;
            // 
            // dgvTdsChallanQ2
            // 
            this.dgvTdsChallanQ2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTdsChallanQ2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTdsChallanQ2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcQ2Tds_Sectn,
            this.dgvcQ2Bnk_BSR_Cd,
            this.dgvcQ2Chln_SrlNo,
            this.dgvcQ2TaxPd_toCG_Dt_Str,
            this.dgvcQ2Amt_Tax,
            this.dgvcQ2Amt_Surchrg,
            this.dgvcQ2Amt_ECss,
            this.dgvcQ2Amt_Int,
            this.dgvcQ2Amt_Penalty,
            this.dgvcQ2Amt_Others,
            this.dgvcQ2Buk_Ntry,
            this.dgvcQ2Co_NonCo,
            this.dgvcQ2ChqDD_No,
            this.dgvcQ2ChqDD_Dt_Str,
            this.dgvcQ2Chln_Dt_Str,
            this.dgvcQ2Drawn_On,
            this.dgvcQ2Rcvg_Bank,
            this.dgvcQ2Rcvg_Branch});
            this.dgvTdsChallanQ2.Location = new System.Drawing.Point(6, 6);
            this.dgvTdsChallanQ2.Name = "dgvTdsChallanQ2";
            this.dgvTdsChallanQ2.RowHeadersWidth = 25;
            this.dgvTdsChallanQ2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTdsChallanQ2.Size = new System.Drawing.Size(753, 347);
            this.dgvTdsChallanQ2.TabIndex = 15;
            this.dgvTdsChallanQ2.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTdsChallanQ2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
            this.dgvTdsChallanQ2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvTdsChallanQ2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcQ2Tds_Sectn
            // 
            this.dgvcQ2Tds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcQ2Tds_Sectn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ2Tds_Sectn.Frozen = true;
            this.dgvcQ2Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcQ2Tds_Sectn.Name = "dgvcQ2Tds_Sectn";
            this.dgvcQ2Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ2Tds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcQ2Tds_Sectn.Width = 80;
            // 
            // dgvcQ2Bnk_BSR_Cd
            // 
            this.dgvcQ2Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcQ2Bnk_BSR_Cd.Frozen = true;
            this.dgvcQ2Bnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcQ2Bnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcQ2Bnk_BSR_Cd.Name = "dgvcQ2Bnk_BSR_Cd";
            this.dgvcQ2Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ2Bnk_BSR_Cd.Width = 80;
            // 
            // dgvcQ2Chln_SrlNo
            // 
            this.dgvcQ2Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcQ2Chln_SrlNo.Frozen = true;
            this.dgvcQ2Chln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcQ2Chln_SrlNo.MaxInputLength = 5;
            this.dgvcQ2Chln_SrlNo.Name = "dgvcQ2Chln_SrlNo";
            this.dgvcQ2Chln_SrlNo.Width = 75;
            // 
            // dgvcQ2TaxPd_toCG_Dt_Str
            // 
            this.dgvcQ2TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle9.Format = "dd/mm/yyyy";
            this.dgvcQ2TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcQ2TaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcQ2TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
            this.dgvcQ2TaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcQ2TaxPd_toCG_Dt_Str.Name = "dgvcQ2TaxPd_toCG_Dt_Str";
            this.dgvcQ2TaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
            this.dgvcQ2TaxPd_toCG_Dt_Str.Width = 90;
            // 
            // dgvcQ2Amt_Tax
            // 
            this.dgvcQ2Amt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcQ2Amt_Tax.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcQ2Amt_Tax.HeaderText = "T a x";
            this.dgvcQ2Amt_Tax.MaxInputLength = 12;
            this.dgvcQ2Amt_Tax.Name = "dgvcQ2Amt_Tax";
            this.dgvcQ2Amt_Tax.Width = 80;
            // 
            // dgvcQ2Amt_Surchrg
            // 
            this.dgvcQ2Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcQ2Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcQ2Amt_Surchrg.HeaderText = "Surcharge";
            this.dgvcQ2Amt_Surchrg.MaxInputLength = 9;
            this.dgvcQ2Amt_Surchrg.Name = "dgvcQ2Amt_Surchrg";
            this.dgvcQ2Amt_Surchrg.Width = 80;
            // 
            // dgvcQ2Amt_ECss
            // 
            this.dgvcQ2Amt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.dgvcQ2Amt_ECss.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcQ2Amt_ECss.HeaderText = "Educ.Cess";
            this.dgvcQ2Amt_ECss.MaxInputLength = 9;
            this.dgvcQ2Amt_ECss.Name = "dgvcQ2Amt_ECss";
            this.dgvcQ2Amt_ECss.Width = 80;
            // 
            // dgvcQ2Amt_Int
            // 
            this.dgvcQ2Amt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dgvcQ2Amt_Int.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcQ2Amt_Int.HeaderText = "Interest";
            this.dgvcQ2Amt_Int.MaxInputLength = 9;
            this.dgvcQ2Amt_Int.Name = "dgvcQ2Amt_Int";
            this.dgvcQ2Amt_Int.Width = 65;
            // 
            // dgvcQ2Amt_Penalty
            // 
            this.dgvcQ2Amt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.dgvcQ2Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcQ2Amt_Penalty.HeaderText = "Penalty";
            this.dgvcQ2Amt_Penalty.MaxInputLength = 9;
            this.dgvcQ2Amt_Penalty.Name = "dgvcQ2Amt_Penalty";
            this.dgvcQ2Amt_Penalty.Width = 65;
            // 
            // dgvcQ2Amt_Others
            // 
            this.dgvcQ2Amt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.dgvcQ2Amt_Others.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcQ2Amt_Others.HeaderText = "Others";
            this.dgvcQ2Amt_Others.MaxInputLength = 9;
            this.dgvcQ2Amt_Others.Name = "dgvcQ2Amt_Others";
            this.dgvcQ2Amt_Others.Width = 65;
            // 
            // dgvcQ2Buk_Ntry
            // 
            this.dgvcQ2Buk_Ntry.DataPropertyName = "Buk_Ntry";
            this.dgvcQ2Buk_Ntry.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ2Buk_Ntry.HeaderText = "Book Entry";
            this.dgvcQ2Buk_Ntry.Name = "dgvcQ2Buk_Ntry";
            // 
            // dgvcQ2Co_NonCo
            // 
            this.dgvcQ2Co_NonCo.DataPropertyName = "Co_NonCo";
            this.dgvcQ2Co_NonCo.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ2Co_NonCo.HeaderText = "For";
            this.dgvcQ2Co_NonCo.Name = "dgvcQ2Co_NonCo";
            this.dgvcQ2Co_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ2Co_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcQ2ChqDD_No
            // 
            this.dgvcQ2ChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcQ2ChqDD_No.HeaderText = "Cheque.#";
            this.dgvcQ2ChqDD_No.MaxInputLength = 7;
            this.dgvcQ2ChqDD_No.Name = "dgvcQ2ChqDD_No";
            this.dgvcQ2ChqDD_No.Width = 75;
            // 
            // dgvcQ2ChqDD_Dt_Str
            // 
            this.dgvcQ2ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle16.Format = "dd/mm/yyyy";
            this.dgvcQ2ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcQ2ChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcQ2ChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcQ2ChqDD_Dt_Str.Name = "dgvcQ2ChqDD_Dt_Str";
            this.dgvcQ2ChqDD_Dt_Str.Width = 85;
            // 
            // dgvcQ2Chln_Dt_Str
            // 
            this.dgvcQ2Chln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcQ2Chln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcQ2Chln_Dt_Str.MaxInputLength = 11;
            this.dgvcQ2Chln_Dt_Str.Name = "dgvcQ2Chln_Dt_Str";
            this.dgvcQ2Chln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
            this.dgvcQ2Chln_Dt_Str.Width = 85;
            // 
            // dgvcQ2Drawn_On
            // 
            this.dgvcQ2Drawn_On.DataPropertyName = "Drawn_On";
            this.dgvcQ2Drawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
            this.dgvcQ2Drawn_On.MaxInputLength = 50;
            this.dgvcQ2Drawn_On.Name = "dgvcQ2Drawn_On";
            this.dgvcQ2Drawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
            this.dgvcQ2Drawn_On.Width = 200;
            // 
            // dgvcQ2Rcvg_Bank
            // 
            this.dgvcQ2Rcvg_Bank.DataPropertyName = "Rcvg_Bank";
            this.dgvcQ2Rcvg_Bank.HeaderText = "Payment Receiving Bank";
            this.dgvcQ2Rcvg_Bank.MaxInputLength = 25;
            this.dgvcQ2Rcvg_Bank.Name = "dgvcQ2Rcvg_Bank";
            this.dgvcQ2Rcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcQ2Rcvg_Bank.Width = 150;
            // 
            // dgvcQ2Rcvg_Branch
            // 
            this.dgvcQ2Rcvg_Branch.DataPropertyName = "Rcvg_Branch";
            this.dgvcQ2Rcvg_Branch.HeaderText = "Payment Receiving Branch";
            this.dgvcQ2Rcvg_Branch.MaxInputLength = 25;
            this.dgvcQ2Rcvg_Branch.Name = "dgvcQ2Rcvg_Branch";
            this.dgvcQ2Rcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
            this.dgvcQ2Rcvg_Branch.Width = 150;
            // 
            // tpQ3
            // 
            this.tpQ3.Controls.Add(this.dgvTdsChallanQ3);
            this.tpQ3.Location = new System.Drawing.Point(4, 25);
            this.tpQ3.Name = "tpQ3";
            this.tpQ3.Size = new System.Drawing.Size(764, 359);
            this.tpQ3.TabIndex = 2;
            this.tpQ3.Text = "Quarter 3";
            this.tpQ3.UseVisualStyleBackColor = true;
            // 
            // dgvTdsChallanQ3
            // 
            this.dgvTdsChallanQ3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTdsChallanQ3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTdsChallanQ3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcQ3Tds_Sectn,
            this.dgvcQ3Bnk_BSR_Cd,
            this.dgvcQ3Chln_SrlNo,
            this.dgvcQ3TaxPd_toCG_Dt_Str,
            this.dgvcQ3Amt_Tax,
            this.dgvcQ3Amt_Surchrg,
            this.dgvcQ3Amt_ECss,
            this.dgvcQ3Amt_Int,
            this.dgvcQ3Amt_Penalty,
            this.dgvcQ3Amt_Others,
            this.dgvcQ3Buk_Ntry,
            this.dgvcQ3Co_NonCo,
            this.dgvcQ3ChqDD_No,
            this.dgvcQ3ChqDD_Dt_Str,
            this.dgvcQ3Chln_Dt_Str,
            this.dgvcQ3Drawn_On,
            this.dgvcQ3Rcvg_Bank,
            this.dgvcQ3Rcvg_Branch});
            this.dgvTdsChallanQ3.Location = new System.Drawing.Point(6, 6);
            this.dgvTdsChallanQ3.Name = "dgvTdsChallanQ3";
            this.dgvTdsChallanQ3.RowHeadersWidth = 25;
            this.dgvTdsChallanQ3.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTdsChallanQ3.Size = new System.Drawing.Size(753, 354);
            this.dgvTdsChallanQ3.TabIndex = 17;
            this.dgvTdsChallanQ3.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTdsChallanQ3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
            this.dgvTdsChallanQ3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvTdsChallanQ3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcQ3Tds_Sectn
            // 
            this.dgvcQ3Tds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcQ3Tds_Sectn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ3Tds_Sectn.Frozen = true;
            this.dgvcQ3Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcQ3Tds_Sectn.Name = "dgvcQ3Tds_Sectn";
            this.dgvcQ3Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ3Tds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcQ3Tds_Sectn.Width = 80;
            // 
            // dgvcQ3Bnk_BSR_Cd
            // 
            this.dgvcQ3Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcQ3Bnk_BSR_Cd.Frozen = true;
            this.dgvcQ3Bnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcQ3Bnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcQ3Bnk_BSR_Cd.Name = "dgvcQ3Bnk_BSR_Cd";
            this.dgvcQ3Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ3Bnk_BSR_Cd.Width = 80;
            // 
            // dgvcQ3Chln_SrlNo
            // 
            this.dgvcQ3Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcQ3Chln_SrlNo.Frozen = true;
            this.dgvcQ3Chln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcQ3Chln_SrlNo.MaxInputLength = 5;
            this.dgvcQ3Chln_SrlNo.Name = "dgvcQ3Chln_SrlNo";
            this.dgvcQ3Chln_SrlNo.Width = 75;
            // 
            // dgvcQ3TaxPd_toCG_Dt_Str
            // 
            this.dgvcQ3TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle17.Format = "dd/mm/yyyy";
            this.dgvcQ3TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcQ3TaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcQ3TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
            this.dgvcQ3TaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcQ3TaxPd_toCG_Dt_Str.Name = "dgvcQ3TaxPd_toCG_Dt_Str";
            this.dgvcQ3TaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
            this.dgvcQ3TaxPd_toCG_Dt_Str.Width = 90;
            // 
            // dgvcQ3Amt_Tax
            // 
            this.dgvcQ3Amt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.dgvcQ3Amt_Tax.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcQ3Amt_Tax.HeaderText = "T a x";
            this.dgvcQ3Amt_Tax.MaxInputLength = 12;
            this.dgvcQ3Amt_Tax.Name = "dgvcQ3Amt_Tax";
            this.dgvcQ3Amt_Tax.Width = 80;
            // 
            // dgvcQ3Amt_Surchrg
            // 
            this.dgvcQ3Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.dgvcQ3Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcQ3Amt_Surchrg.HeaderText = "Surcharge";
            this.dgvcQ3Amt_Surchrg.MaxInputLength = 9;
            this.dgvcQ3Amt_Surchrg.Name = "dgvcQ3Amt_Surchrg";
            this.dgvcQ3Amt_Surchrg.Width = 80;
            // 
            // dgvcQ3Amt_ECss
            // 
            this.dgvcQ3Amt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.dgvcQ3Amt_ECss.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcQ3Amt_ECss.HeaderText = "Educ.Cess";
            this.dgvcQ3Amt_ECss.MaxInputLength = 9;
            this.dgvcQ3Amt_ECss.Name = "dgvcQ3Amt_ECss";
            this.dgvcQ3Amt_ECss.Width = 80;
            // 
            // dgvcQ3Amt_Int
            // 
            this.dgvcQ3Amt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.dgvcQ3Amt_Int.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcQ3Amt_Int.HeaderText = "Interest";
            this.dgvcQ3Amt_Int.MaxInputLength = 9;
            this.dgvcQ3Amt_Int.Name = "dgvcQ3Amt_Int";
            this.dgvcQ3Amt_Int.Width = 65;
            // 
            // dgvcQ3Amt_Penalty
            // 
            this.dgvcQ3Amt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.dgvcQ3Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcQ3Amt_Penalty.HeaderText = "Penalty";
            this.dgvcQ3Amt_Penalty.MaxInputLength = 9;
            this.dgvcQ3Amt_Penalty.Name = "dgvcQ3Amt_Penalty";
            this.dgvcQ3Amt_Penalty.Width = 65;
            // 
            // dgvcQ3Amt_Others
            // 
            this.dgvcQ3Amt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.dgvcQ3Amt_Others.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcQ3Amt_Others.HeaderText = "Others";
            this.dgvcQ3Amt_Others.MaxInputLength = 9;
            this.dgvcQ3Amt_Others.Name = "dgvcQ3Amt_Others";
            this.dgvcQ3Amt_Others.Width = 65;
            // 
            // dgvcQ3Buk_Ntry
            // 
            this.dgvcQ3Buk_Ntry.DataPropertyName = "Buk_Ntry";
            this.dgvcQ3Buk_Ntry.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ3Buk_Ntry.HeaderText = "Book Entry";
            this.dgvcQ3Buk_Ntry.Name = "dgvcQ3Buk_Ntry";
            // 
            // dgvcQ3Co_NonCo
            // 
            this.dgvcQ3Co_NonCo.DataPropertyName = "Co_NonCo";
            this.dgvcQ3Co_NonCo.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ3Co_NonCo.HeaderText = "For";
            this.dgvcQ3Co_NonCo.Name = "dgvcQ3Co_NonCo";
            this.dgvcQ3Co_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ3Co_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcQ3ChqDD_No
            // 
            this.dgvcQ3ChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcQ3ChqDD_No.HeaderText = "Cheque.#";
            this.dgvcQ3ChqDD_No.MaxInputLength = 7;
            this.dgvcQ3ChqDD_No.Name = "dgvcQ3ChqDD_No";
            this.dgvcQ3ChqDD_No.Width = 75;
            // 
            // dgvcQ3ChqDD_Dt_Str
            // 
            this.dgvcQ3ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle24.Format = "dd/mm/yyyy";
            this.dgvcQ3ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcQ3ChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcQ3ChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcQ3ChqDD_Dt_Str.Name = "dgvcQ3ChqDD_Dt_Str";
            this.dgvcQ3ChqDD_Dt_Str.Width = 85;
            // 
            // dgvcQ3Chln_Dt_Str
            // 
            this.dgvcQ3Chln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcQ3Chln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcQ3Chln_Dt_Str.MaxInputLength = 11;
            this.dgvcQ3Chln_Dt_Str.Name = "dgvcQ3Chln_Dt_Str";
            this.dgvcQ3Chln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
            this.dgvcQ3Chln_Dt_Str.Width = 85;
            // 
            // dgvcQ3Drawn_On
            // 
            this.dgvcQ3Drawn_On.DataPropertyName = "Drawn_On";
            this.dgvcQ3Drawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
            this.dgvcQ3Drawn_On.MaxInputLength = 50;
            this.dgvcQ3Drawn_On.Name = "dgvcQ3Drawn_On";
            this.dgvcQ3Drawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
            this.dgvcQ3Drawn_On.Width = 200;
            // 
            // dgvcQ3Rcvg_Bank
            // 
            this.dgvcQ3Rcvg_Bank.DataPropertyName = "Rcvg_Bank";
            this.dgvcQ3Rcvg_Bank.HeaderText = "Payment Receiving Bank";
            this.dgvcQ3Rcvg_Bank.MaxInputLength = 25;
            this.dgvcQ3Rcvg_Bank.Name = "dgvcQ3Rcvg_Bank";
            this.dgvcQ3Rcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcQ3Rcvg_Bank.Width = 150;
            // 
            // dgvcQ3Rcvg_Branch
            // 
            this.dgvcQ3Rcvg_Branch.DataPropertyName = "Rcvg_Branch";
            this.dgvcQ3Rcvg_Branch.HeaderText = "Payment Receiving Branch";
            this.dgvcQ3Rcvg_Branch.MaxInputLength = 25;
            this.dgvcQ3Rcvg_Branch.Name = "dgvcQ3Rcvg_Branch";
            this.dgvcQ3Rcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
            this.dgvcQ3Rcvg_Branch.Width = 150;
            // 
            // tpQ4
            // 
            this.tpQ4.Controls.Add(this.dgvTdsChallanQ4);
            this.tpQ4.Location = new System.Drawing.Point(4, 25);
            this.tpQ4.Name = "tpQ4";
            this.tpQ4.Size = new System.Drawing.Size(764, 359);
            this.tpQ4.TabIndex = 3;
            this.tpQ4.Text = "Quarter 4";
            this.tpQ4.UseVisualStyleBackColor = true;
            // 
            // dgvTdsChallanQ4
            // 
            this.dgvTdsChallanQ4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTdsChallanQ4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTdsChallanQ4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcQ4Tds_Sectn,
            this.dgvcQ4Bnk_BSR_Cd,
            this.dgvcQ4Chln_SrlNo,
            this.dgvcQ4TaxPd_toCG_Dt_Str,
            this.dgvcQ4Amt_Tax,
            this.dgvcQ4Amt_Surchrg,
            this.dgvcQ4Amt_ECss,
            this.dgvcQ4Amt_Int,
            this.dgvcQ4Amt_Penalty,
            this.dgvcQ4Amt_Others,
            this.dgvcQ4Buk_Ntry,
            this.dgvcQ4Co_NonCo,
            this.dgvcQ4ChqDD_No,
            this.dgvcQ4ChqDD_Dt_Str,
            this.dgvcQ4Chln_Dt_Str,
            this.dgvcQ4Drawn_On,
            this.dgvcQ4Rcvg_Bank,
            this.dgvcQ4Rcvg_Branch});
            this.dgvTdsChallanQ4.Location = new System.Drawing.Point(6, 6);
            this.dgvTdsChallanQ4.Name = "dgvTdsChallanQ4";
            this.dgvTdsChallanQ4.RowHeadersWidth = 25;
            this.dgvTdsChallanQ4.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTdsChallanQ4.Size = new System.Drawing.Size(753, 354);
            this.dgvTdsChallanQ4.TabIndex = 19;
            this.dgvTdsChallanQ4.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTdsChallanQ4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
            this.dgvTdsChallanQ4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvTdsChallanQ4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcQ4Tds_Sectn
            // 
            this.dgvcQ4Tds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcQ4Tds_Sectn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ4Tds_Sectn.Frozen = true;
            this.dgvcQ4Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcQ4Tds_Sectn.Name = "dgvcQ4Tds_Sectn";
            this.dgvcQ4Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ4Tds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcQ4Tds_Sectn.Width = 80;
            // 
            // dgvcQ4Bnk_BSR_Cd
            // 
            this.dgvcQ4Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcQ4Bnk_BSR_Cd.Frozen = true;
            this.dgvcQ4Bnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcQ4Bnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcQ4Bnk_BSR_Cd.Name = "dgvcQ4Bnk_BSR_Cd";
            this.dgvcQ4Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ4Bnk_BSR_Cd.Width = 80;
            // 
            // dgvcQ4Chln_SrlNo
            // 
            this.dgvcQ4Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcQ4Chln_SrlNo.Frozen = true;
            this.dgvcQ4Chln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcQ4Chln_SrlNo.MaxInputLength = 5;
            this.dgvcQ4Chln_SrlNo.Name = "dgvcQ4Chln_SrlNo";
            this.dgvcQ4Chln_SrlNo.Width = 75;
            // 
            // dgvcQ4TaxPd_toCG_Dt_Str
            // 
            this.dgvcQ4TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle25.Format = "dd/mm/yyyy";
            this.dgvcQ4TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcQ4TaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcQ4TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
            this.dgvcQ4TaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcQ4TaxPd_toCG_Dt_Str.Name = "dgvcQ4TaxPd_toCG_Dt_Str";
            this.dgvcQ4TaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
            this.dgvcQ4TaxPd_toCG_Dt_Str.Width = 90;
            // 
            // dgvcQ4Amt_Tax
            // 
            this.dgvcQ4Amt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.Format = "N0";
            dataGridViewCellStyle26.NullValue = null;
            this.dgvcQ4Amt_Tax.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcQ4Amt_Tax.HeaderText = "T a x";
            this.dgvcQ4Amt_Tax.MaxInputLength = 12;
            this.dgvcQ4Amt_Tax.Name = "dgvcQ4Amt_Tax";
            this.dgvcQ4Amt_Tax.Width = 80;
            // 
            // dgvcQ4Amt_Surchrg
            // 
            this.dgvcQ4Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.Format = "N0";
            dataGridViewCellStyle27.NullValue = null;
            this.dgvcQ4Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcQ4Amt_Surchrg.HeaderText = "Surcharge";
            this.dgvcQ4Amt_Surchrg.MaxInputLength = 9;
            this.dgvcQ4Amt_Surchrg.Name = "dgvcQ4Amt_Surchrg";
            this.dgvcQ4Amt_Surchrg.Width = 80;
            // 
            // dgvcQ4Amt_ECss
            // 
            this.dgvcQ4Amt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.dgvcQ4Amt_ECss.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcQ4Amt_ECss.HeaderText = "Educ.Cess";
            this.dgvcQ4Amt_ECss.MaxInputLength = 9;
            this.dgvcQ4Amt_ECss.Name = "dgvcQ4Amt_ECss";
            this.dgvcQ4Amt_ECss.Width = 80;
            // 
            // dgvcQ4Amt_Int
            // 
            this.dgvcQ4Amt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.Format = "N0";
            dataGridViewCellStyle29.NullValue = null;
            this.dgvcQ4Amt_Int.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcQ4Amt_Int.HeaderText = "Interest";
            this.dgvcQ4Amt_Int.MaxInputLength = 9;
            this.dgvcQ4Amt_Int.Name = "dgvcQ4Amt_Int";
            this.dgvcQ4Amt_Int.Width = 65;
            // 
            // dgvcQ4Amt_Penalty
            // 
            this.dgvcQ4Amt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.dgvcQ4Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcQ4Amt_Penalty.HeaderText = "Penalty";
            this.dgvcQ4Amt_Penalty.MaxInputLength = 9;
            this.dgvcQ4Amt_Penalty.Name = "dgvcQ4Amt_Penalty";
            this.dgvcQ4Amt_Penalty.Width = 65;
            // 
            // dgvcQ4Amt_Others
            // 
            this.dgvcQ4Amt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = null;
            this.dgvcQ4Amt_Others.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcQ4Amt_Others.HeaderText = "Others";
            this.dgvcQ4Amt_Others.MaxInputLength = 9;
            this.dgvcQ4Amt_Others.Name = "dgvcQ4Amt_Others";
            this.dgvcQ4Amt_Others.Width = 65;
            // 
            // dgvcQ4Buk_Ntry
            // 
            this.dgvcQ4Buk_Ntry.DataPropertyName = "Buk_Ntry";
            this.dgvcQ4Buk_Ntry.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ4Buk_Ntry.HeaderText = "Book Entry";
            this.dgvcQ4Buk_Ntry.Name = "dgvcQ4Buk_Ntry";
            // 
            // dgvcQ4Co_NonCo
            // 
            this.dgvcQ4Co_NonCo.DataPropertyName = "Co_NonCo";
            this.dgvcQ4Co_NonCo.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQ4Co_NonCo.HeaderText = "For";
            this.dgvcQ4Co_NonCo.Name = "dgvcQ4Co_NonCo";
            this.dgvcQ4Co_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcQ4Co_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcQ4ChqDD_No
            // 
            this.dgvcQ4ChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcQ4ChqDD_No.HeaderText = "Cheque.#";
            this.dgvcQ4ChqDD_No.MaxInputLength = 7;
            this.dgvcQ4ChqDD_No.Name = "dgvcQ4ChqDD_No";
            this.dgvcQ4ChqDD_No.Width = 75;
            // 
            // dgvcQ4ChqDD_Dt_Str
            // 
            this.dgvcQ4ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle32.Format = "dd/mm/yyyy";
            this.dgvcQ4ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcQ4ChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcQ4ChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcQ4ChqDD_Dt_Str.Name = "dgvcQ4ChqDD_Dt_Str";
            this.dgvcQ4ChqDD_Dt_Str.Width = 85;
            // 
            // dgvcQ4Chln_Dt_Str
            // 
            this.dgvcQ4Chln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcQ4Chln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcQ4Chln_Dt_Str.MaxInputLength = 11;
            this.dgvcQ4Chln_Dt_Str.Name = "dgvcQ4Chln_Dt_Str";
            this.dgvcQ4Chln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
            this.dgvcQ4Chln_Dt_Str.Width = 85;
            // 
            // dgvcQ4Drawn_On
            // 
            this.dgvcQ4Drawn_On.DataPropertyName = "Drawn_On";
            this.dgvcQ4Drawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
            this.dgvcQ4Drawn_On.MaxInputLength = 50;
            this.dgvcQ4Drawn_On.Name = "dgvcQ4Drawn_On";
            this.dgvcQ4Drawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
            this.dgvcQ4Drawn_On.Width = 200;
            // 
            // dgvcQ4Rcvg_Bank
            // 
            this.dgvcQ4Rcvg_Bank.DataPropertyName = "Rcvg_Bank";
            this.dgvcQ4Rcvg_Bank.HeaderText = "Payment Receiving Bank";
            this.dgvcQ4Rcvg_Bank.MaxInputLength = 25;
            this.dgvcQ4Rcvg_Bank.Name = "dgvcQ4Rcvg_Bank";
            this.dgvcQ4Rcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcQ4Rcvg_Bank.Width = 150;
            // 
            // dgvcQ4Rcvg_Branch
            // 
            this.dgvcQ4Rcvg_Branch.DataPropertyName = "Rcvg_Branch";
            this.dgvcQ4Rcvg_Branch.HeaderText = "Payment Receiving Branch";
            this.dgvcQ4Rcvg_Branch.MaxInputLength = 25;
            this.dgvcQ4Rcvg_Branch.Name = "dgvcQ4Rcvg_Branch";
            this.dgvcQ4Rcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
            this.dgvcQ4Rcvg_Branch.Width = 150;
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsv.Location = new System.Drawing.Point(7, 394);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsv.TabIndex = 18;
            this.btnImportCsv.Text = "Import  \'*.csv\'";
            this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
            // 
            // FrmTds_ChllnAdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnImportCsv);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_ChllnAdv";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  TDS  Challan  Entries   (Advance  Payment)";
            this.Shown += new System.EventHandler(this.ShownFrmEtdsChlln);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallan)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpQ1.ResumeLayout(false);
            this.tpQ2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ2)).EndInit();
            this.tpQ3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ3)).EndInit();
            this.tpQ4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
