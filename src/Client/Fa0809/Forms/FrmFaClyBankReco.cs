/*
 * Runs a fixed-size bank reconciliation dialog over ledger data fetched from the Fa data manager.
 * When the form is first shown, RetrieveData loads the transactions and accounts for the year code
 * from GetYearCN and fills the bank combo with accounts whose Acc_Type is 3. If no accounts come
 * back or the load throws, the form flags itself and closes. The From and To date boxes share
 * handlers that reject typed dates outside an April-to-March window. A dirty flag is tied to the
 * Save button through ControlsChanged, and closing with the flag set asks the user whether to save
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Forms;
using BrileNex.Fa0809.Data;

using ConstBttn = BrileNex.Apps0809.Library.ConstBttn;
using ConstantsYears = BrileNex.Apps0809.Library.ConstantsYears;
using ConstantsGui = BrileNex.Apps0809.Forms.ConstantsGui;

namespace BrileNex.Fa0809.Forms
{
    /// <summary>
    /// Fa Cly Ledger -- Bank Reconciliation 
    /// </summary>
    internal class FrmFaClyBankReco : Form
    {
        #region Private Fields
        /// <summary>
        /// Dirty flag behind the ControlsChanged property, whose setter keeps btnSave.Enabled in
        /// step with it; ShownFrmBnkReco writes this field directly and then disables Save itself.
        /// </summary>
        private bool mControlsChanged = false;                                  // 20090110
        /// <summary>
        /// Set by RetrieveData when the load returns no accounts or throws; ShownFrmBnkReco reads
        /// it right after loading and closes the form when it is true.
        /// </summary>
        private bool mCloseThisForm = false;                                    // 20090305
        /// <summary>
        /// Year code, 1 or 2 depending on cbxNextYear, using the same rule as GetYearCN.
        /// </summary>
        private int mYear_CN = 1;                                               // 20090305

        /// <summary>
        /// Supplies both data managers below and is the channel for showing exceptions to the user.
        /// </summary>
        private iClientInterface mClientInterface = null;                       // 20080823 ---
        private iGuiITax mDataMngr = null;                                      // 20080823 ---
        /// <summary>
        /// Fa manager whose FaTranRetrieve provides all the data this form loads.
        /// </summary>
        private iGuiFa mFaDataMngr = null;                                      // 20080823 ---

        /// <summary>
        /// RetrieveData appends to this collection and to mTransColl with AddRange and never clears
        /// them, so each successful load adds to what was already held.
        /// </summary>
        private FaClyAccColl mAccColl = new FaClyAccColl();                     // 20080823 ---
        /// <summary>
        /// Rebuilt from scratch on every load; it is the data source handed to cmbFBR_BankAcc.
        /// </summary>
        private List<ListControlItem> mBnkList = new List<ListControlItem>();  // 20080822 ---
        private FaClyTransColl mTransColl = new FaClyTransColl();               // 20080822 ---
       
        #endregion

        private Button btnReport;
        private Label lblFBR_FromDt;
        private Button btnSave;
        private ColumnHeader lvcNarration;
        private TextBox tbFBR_FromDt;
        private ColumnHeader lvcVchrAmt;
        private Label lblBankAcc;
        private ListView lvBankReco;
        private CheckBox cbxNextYear;
        private Label lblFBR_ToDt;
        private ColumnHeader lvcVchrDt;
        private TextBox tbFBR_ToDt;
        private ColumnHeader lvcAccNme;
        private ComboBox cmbFBR_BankAcc;
        private ColumnHeader lvcVchrNo;
        private ColumnHeader lvcDrCr;
        private GroupBox gbxBankReco;
        private System.ComponentModel.IContainer components = null;

        private ColumnHeader lvcRecoDate;
        private DataGridView dgvBankReco;
        private DataGridViewTextBoxColumn dgvcVchr_No;
        private DataGridViewTextBoxColumn dgvcVchr_Date_Str;
        private DataGridViewTextBoxColumn dgvcAcc_Name;
        private DataGridViewTextBoxColumn dgvcReco_Date_Str;
        private DataGridViewTextBoxColumn dgvcAmount;
        private DataGridViewTextBoxColumn dgvcAcc_Notes;
        
        #region Constructor -- Form Initialization
        // ********************************************************** 
        /// <summary>
        /// Form Constructor
        /// </summary>
        /// <param name="pClientInterface">the Fa Client Gui Interface</param>
        public FrmFaClyBankReco(iClientInterface pClientInterface)
        {
        
            // ------------------------------------------------------
            mClientInterface = pClientInterface;                    // 20080823 ---
            // The managers are read from the interface before any control exists, so a null
            // interface fails here, before InitializeComponent.
            mDataMngr = mClientInterface.ITax;                      // 20080823 ---
            mFaDataMngr = mClientInterface.Fa;                      // 20080823 ---
            // ------------------------------------------------------
            this.InitializeComponent();
            // Must follow InitializeComponent, because it sets properties and tooltips on the
            // controls the designer code creates.
            this.CustomInitialize();                                // 20080830 ---

        }
        // ********************************************************** 
        /// <summary>
        /// Own Initialization
        /// </summary>
        private void CustomInitialize()
        {
            // ------------------------
            this.SuspendLayout();   // 20080906
            // ------------------------
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);    // 20080830 ---
            // Styles Save and Report from shared constants and gives each a tooltip and a hand
            // cursor.
            Utils_Gui.SetButtonProperties(this.btnSave,                             //
                FaMessages.FrmClyTran_TipSave, false,                               //
                ConstBttn.KlrSave, "btnSave", Cursors.Hand);                        //
            Utils_Gui.SetButtonProperties(this.btnReport,                           //
                FaMessages.FrmClyMisc_TipReport, false,                            //
                ConstBttn.KlrReport, "btnReport", Cursors.Hand);                   //
            // ---
            ToolTip toolTip = new ToolTip();                                        //
            // ---
            string vTooltipMsg = "To work for Ass.Year (" +                         //
                ConstantsYears.YearAssNext + ") . . .";                             //
            // The checkbox tooltip names the next assessment year from ConstantsYears.YearAssNext.
            toolTip.SetToolTip(this.cbxNextYear, vTooltipMsg);           //
            // ---
            toolTip.SetToolTip(this.lvBankReco, FaMessages.FrmClyMisc_TipEnterRecoDates);       //
            toolTip.SetToolTip(this.cmbFBR_BankAcc, FaMessages.FrmClyMisc_TipSelectBank);             //
            // ---
            this.tbFBR_FromDt.Text = "01/04/" + ConstantsYears.PYr;                 // 20090110
            this.tbFBR_ToDt.Text = "31/03/" + 2008;    // 20090116
            // ---
            this.gbxBankReco.BackColor = ConstantsGui.KlrScrn_DE;                   // 20080830 ---
            // ---
            // ------------------------
            this.ResumeLayout(false);   // 20080905
            // ------------------------
        }
        // ***********************************************
        /// <summary>
        /// Retrieve Data from Database
        /// </summary>
        private void RetrieveData()
        {
            // Loads data for the year code GetYearCN gives at the time of the call, 1 or 2.
            try
            {
                // 2009-03-05 ---
                TranInfo vTranInfo = mFaDataMngr.FaTranRetrieve(this.GetYearCN());     //
                // ---
                if (vTranInfo.MstClyAcc != null && vTranInfo.MstClyAcc.Length > 0)
                {
                    // -----------
                    mTransColl.AddRange(vTranInfo.TranMns);                             //
                    // Transactions and accounts are added only when MstClyAcc is non-null and
                    // non-empty; otherwise nothing is added.
                    mAccColl.AddRange(vTranInfo.MstClyAcc);                             //
                    // -----------                                                      // 20080822
                    this.mBnkList.Clear();                                              //
                    // -----------
                    foreach (Fa_Cly_Acc vFaClyAcc in vTranInfo.MstClyAcc)                // 20080822
                    {                                                                   //
                        // Only accounts with Acc_Type equal to 3 enter the combo, shown by
                        // Acc_Name and keyed by Acc_Code.
                        if (vFaClyAcc.Acc_Type == 3)                                    // ---
                        {                                                               //
                            mBnkList.Add(new ListControlItem(vFaClyAcc.Acc_Name,              //
                                vFaClyAcc.Acc_Code));                                   //
                        }                                                               // ---
                    }                                                                   //
                    // -----------
                    ListControlItem.AssignListToListControl(this.cmbFBR_BankAcc, this.mBnkList);   //
                    // Filling the combo is not a user edit, so the dirty flag is cleared; the
                    // setter also disables Save.
                    ControlsChanged = false;
                    this.btnSave.Enabled = false;               // 20090305
                }
                // 20090305 ---
                else
                {
                    // A null or empty account array counts as nothing to reconcile: the user is
                    // warned and the form is marked to close.
                    MessageBox.Show("No Transactions Available for Reconciliation !!", "Empty Transactions !!",     // 20090110
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);                                  // ---
                    mCloseThisForm = true;                                          // ---
                }
                // ---
            }
            catch (Exception vException)
            {
                // Any failure, including one in FaTranRetrieve or in filling the combo, is
                // reported through the client interface and also marks the form to close.
                this.mClientInterface.DisplayException(vException);                 // 20080823 ---
                mCloseThisForm = true;                                          // ---20090110
            }
        }

        /// <summary>
        /// Handles Shown, so the load runs with the form already on screen. Any warning box
        /// therefore appears over it, and Close acts on a visible form.
        /// </summary>
        private void ShownFrmBnkReco(object sender, EventArgs e)
        {
            this.RetrieveData();                                                // ---
            if (mCloseThisForm)             // 20090110
            {                               // ---
                this.Close();               // ---
            }                               // ---
            // These two steps still run after Close was requested and leave the form clean, so
            // closing triggers no save prompt.
            mControlsChanged = false;                                           // ---20090110
            this.btnSave.Enabled = false;                                       // ---20090110
        }
        // ***********************************************
        #endregion

        // ***********************************************
        private bool ControlsChanged    // 20080910 ---
        {
            // Reads the dirty flag; FrmClosing uses it to decide whether to prompt, and DoSave
            // uses it to decide whether to try saving.
            get
            {
                return mControlsChanged;
            }
            set
            {
                // The flag and btnSave.Enabled are always set together here, so Save is enabled
                // exactly when the form is dirty.
                mControlsChanged = value;                                       // ---
                this.btnSave.Enabled = value;                                       // ---
            }
        }
        // ***********************************************
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)      // 20080910 ---
        {
            // Any event routed here marks the form dirty and so enables Save.
            ControlsChanged = true;                                             // ---
            this.btnSave.Enabled = true;                                        // ---20090110
        }
        // ***********************************************
        private void EnterDate(object sender, EventArgs e)  // 20080828 ---
        {
            // Enter and Leave formatting for both date boxes is delegated to UtilsDate.
            UtilsDate.EnterDate(sender, e);                 // ---
        }
        // ***********************************************
        private void LeaveDate(object sender, EventArgs e)  // 20080828 ---
        {
            UtilsDate.LeaveDate(sender, e);
        }
        // ***********************************************
        private void VldtngDate(object sender, CancelEventArgs e)          // 20090110
        {
            // Nothing more is checked when FormatHelper.hasContent reports no content.
            if (!FormatHelper.hasContent(e))
            {
                return;
            }
            // ---
            int vTYear = (cbxNextYear.Checked) ? 2008 : ConstantsYears.PYr;     //2009-1-16 ---2008
            DateTime vFromDate = new DateTime(vTYear, 4, 1);                   // ---
            DateTime vToDate = new DateTime(vTYear + 1, 3, 31);                // ----
            // ---
            String vDateStr = ((TextBox)sender).Text;                           // ---
            // The untouched placeholder text passes, so leaving a box empty is allowed.
            if (vDateStr.Equals("dd/mm/yyyy"))                                  // ---
            {                                                                   // ---
                return;                                                         // ---
            }                                                                   // ---
            // UtilsDate checks the text first and may set e.Cancel. Parsing only goes ahead if it
            // accepts, so DateTime.Parse, which follows the current culture, receives text that
            // has already been checked.
            UtilsDate.ValidatingDate(sender, e);                                // ---
            if (e.Cancel)                                                       // ---
            {                                                                   // ---
                return;                                                         // ---
            }                                                                   // ---
            DateTime vDateVal = DateTime.Parse(vDateStr);                       // ---
            // Before-window and after-window dates show the same message and cancel Validating,
            // which keeps focus in the box; e.g. 15/03/2008 against a 2008 window falls before
            // 01/04/2008 and is refused.
            if (vDateVal < vFromDate)     // 20090110                           // ---
            {                                                                   // ---
                MessageBox.Show("Reconciliation Dates should be between  ("      // ---
                    + vFromDate.ToString("dd/MM/yyyy") + "  &  " + vToDate.ToString("dd/MM/yyyy") + ")",   // ---
                    "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);          // ---
                e.Cancel = true;                                                // ---20090110
            }
            else if (vDateVal > vToDate) // 20090110
            {                                                                   // ---
                MessageBox.Show("Reconciliation Dates should be between  ("      // ---
                    + vFromDate.ToString("dd/MM/yyyy") + "  &  " + vToDate.ToString("dd/MM/yyyy") + ")",   // ---
                "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);              // ---
                e.Cancel = true;                                                // ---
            }
        }
        // ***********************************************
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)   // 20080828 ---
        {
            // Grid data errors are handed to UtilsErrors, so a bad cell value goes there instead
            // of the grid's own error dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);             // ---
        }
        // ***********************************************
        private int GetYearCN()     //20090110 ---
        {
            // The value RetrieveData passes to FaTranRetrieve: 2 when cbxNextYear is ticked,
            // otherwise 1.
            return (cbxNextYear.Checked) ? 2 : 1;
        }
        // ***********************************************
        private void ChkChngdYear(object sender, EventArgs e)  //20090110 --
        {
            // Stores the year code and reloads for it; RetrieveData rebuilds the combo but adds to
            // the transaction and account collections.
            this.mYear_CN = (cbxNextYear.Checked) ? 2 : 1;
            this.RetrieveData();
        }
        // ***********************************************
        // ***********************************************
        private void ClickBtnSave(object sender, EventArgs e)
        {
            // The result of DoSave is ignored here; only FrmClosing acts on it.
            this.DoSave();                          // 20080901
        }
        // ***********************************************
        private bool DoSave()
        {
            // Returns true only when the form is dirty and the try block completes; a clean form
            // gives false, and so does an exception, which is also shown to the user.
            bool X_Saved = true;
            // -----------
            if (ControlsChanged)
            {
                try
                {
                }
                catch (Exception vException)
                {
                    X_Saved = false;                                        // 20080905 ---
                    this.mClientInterface.DisplayException(vException);     // 20080905 ---
                }
            }
            else
            {
                // Nothing to save counts as not saved.
                X_Saved = false;
            }
            return X_Saved;
        }
        // ***********************************************
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the dirty flag is set; a clean form closes with no
            // question.
            if (ControlsChanged)
            {
                DialogResult userResponse = MessageBox.Show(Messages.Gui_MsgSaveChanges,                                                    //
                    Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);     //
                switch (userResponse)                                                                                                       //
                {                                                                                                                           //
                    // Yes cancels the close when DoSave returns false, keeping the form open.
                    case DialogResult.Yes:                                                                                                  //
                        e.Cancel = ! this.DoSave();                                                                                         //
                        break;                                                                                                              //
                    // No disposes the form and lets the close go ahead; YesNo offers no third
                    // choice.
                    case DialogResult.No:                                                                                                   //
                        this.Dispose(true);                                                                                                 //
                        break;                                                                                                              //
                }
            }
        }
        // ***********************************************
        private void ccCbxNextYr(object sender, EventArgs e)   // 20090110 ---
        {
            // Ticking the box shows a message and unticks it. Unticking raises CheckedChanged
            // again, but the check is then false, so the handler does not loop.
            if (this.cbxNextYear.Checked)
            {
                MessageBox.Show("Coming soon ...");
                this.cbxNextYear.Checked = false;
            }
        }
        // ***********************************************
        private void sicBankChngd(object sender, EventArgs e)   // 20090110 ---
        {

        }
        // ***********************************************
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if the
            // designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds every control. Both date boxes share the Enter, Leave and Validating handlers,
        /// and their starting text is the same placeholder that VldtngDate lets through. The grid
        /// columns bind by DataPropertyName (Vchr_No, Vchr_Date_Str, Acc_Name, Reco_Date_Str,
        /// Amount, Acc_Notes), and Shown and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lvcDrCr = new System.Windows.Forms.ColumnHeader();
            this.lvcVchrNo = new System.Windows.Forms.ColumnHeader();
            this.cmbFBR_BankAcc = new System.Windows.Forms.ComboBox();
            this.lvcAccNme = new System.Windows.Forms.ColumnHeader();
            this.tbFBR_ToDt = new System.Windows.Forms.TextBox();
            this.lvcVchrDt = new System.Windows.Forms.ColumnHeader();
            this.lblFBR_ToDt = new System.Windows.Forms.Label();
            this.cbxNextYear = new System.Windows.Forms.CheckBox();
            this.lvBankReco = new System.Windows.Forms.ListView();
            this.lvcRecoDate = new System.Windows.Forms.ColumnHeader();
            this.lvcVchrAmt = new System.Windows.Forms.ColumnHeader();
            this.lvcNarration = new System.Windows.Forms.ColumnHeader();
            this.lblBankAcc = new System.Windows.Forms.Label();
            this.tbFBR_FromDt = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblFBR_FromDt = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.gbxBankReco = new System.Windows.Forms.GroupBox();
            this.dgvBankReco = new System.Windows.Forms.DataGridView();
            this.dgvcVchr_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVchr_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReco_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxBankReco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankReco)).BeginInit();
            this.SuspendLayout();
            // 
            // lvcDrCr
            // 
            this.lvcDrCr.Text = "D/C";
            this.lvcDrCr.Width = 44;
            // 
            // lvcVchrNo
            // 
            this.lvcVchrNo.Text = "Vchr #";
            this.lvcVchrNo.Width = 55;
            // 
            // cmbFBR_BankAcc
            // 
            this.cmbFBR_BankAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFBR_BankAcc.Location = new System.Drawing.Point(113, 355);
            this.cmbFBR_BankAcc.Name = "cmbFBR_BankAcc";
            this.cmbFBR_BankAcc.Size = new System.Drawing.Size(168, 21);
            this.cmbFBR_BankAcc.TabIndex = 5;
            this.cmbFBR_BankAcc.SelectedIndexChanged += new System.EventHandler(this.sicBankChngd);
            // 
            // lvcAccNme
            // 
            this.lvcAccNme.Text = "Account Name";
            this.lvcAccNme.Width = 214;
            // 
            // tbFBR_ToDt
            // 
            this.tbFBR_ToDt.Location = new System.Drawing.Point(391, 387);
            this.tbFBR_ToDt.Name = "tbFBR_ToDt";
            this.tbFBR_ToDt.Size = new System.Drawing.Size(88, 21);
            this.tbFBR_ToDt.TabIndex = 9;
            this.tbFBR_ToDt.Text = "dd/mm/yyyy";
            this.tbFBR_ToDt.Enter += new System.EventHandler(this.EnterDate);
            this.tbFBR_ToDt.Leave += new System.EventHandler(this.LeaveDate);
            this.tbFBR_ToDt.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // lvcVchrDt
            // 
            this.lvcVchrDt.Text = "Vchr.Date";
            this.lvcVchrDt.Width = 82;
            // 
            // lblFBR_ToDt
            // 
            this.lblFBR_ToDt.BackColor = System.Drawing.Color.Transparent;
            this.lblFBR_ToDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFBR_ToDt.Location = new System.Drawing.Point(321, 391);
            this.lblFBR_ToDt.Name = "lblFBR_ToDt";
            this.lblFBR_ToDt.Size = new System.Drawing.Size(62, 16);
            this.lblFBR_ToDt.TabIndex = 11;
            this.lblFBR_ToDt.Text = "To Date :";
            this.lblFBR_ToDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxNextYear
            // 
            this.cbxNextYear.BackColor = System.Drawing.Color.Transparent;
            this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxNextYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxNextYear.Location = new System.Drawing.Point(11, 389);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new System.Drawing.Size(221, 16);
            this.cbxNextYear.TabIndex = 7;
            this.cbxNextYear.Text = "Reconciliation  For  Next Year  ";
            this.cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxNextYear.UseVisualStyleBackColor = false;
            this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ccCbxNextYr);
            // 
            // lvBankReco
            // 
            this.lvBankReco.BackColor = System.Drawing.SystemColors.Info;
            this.lvBankReco.CheckBoxes = true;
            this.lvBankReco.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcVchrNo,
            this.lvcVchrDt,
            this.lvcAccNme,
            this.lvcRecoDate,
            this.lvcVchrAmt,
            this.lvcDrCr,
            this.lvcNarration});
            this.lvBankReco.FullRowSelect = true;
            this.lvBankReco.GridLines = true;
            this.lvBankReco.Location = new System.Drawing.Point(501, 355);
            this.lvBankReco.Name = "lvBankReco";
            this.lvBankReco.Size = new System.Drawing.Size(37, 45);
            this.lvBankReco.TabIndex = 0;
            this.lvBankReco.UseCompatibleStateImageBehavior = false;
            this.lvBankReco.View = System.Windows.Forms.View.Details;
            // 
            // lvcRecoDate
            // 
            this.lvcRecoDate.Text = "Reco.Date";
            this.lvcRecoDate.Width = 75;
            // 
            // lvcVchrAmt
            // 
            this.lvcVchrAmt.Text = "Amount (Rs)";
            this.lvcVchrAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcVchrAmt.Width = 91;
            // 
            // lvcNarration
            // 
            this.lvcNarration.Text = "Narration";
            this.lvcNarration.Width = 200;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblBankAcc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankAcc.Location = new System.Drawing.Point(10, 360);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(96, 15);
            this.lblBankAcc.TabIndex = 6;
            this.lblBankAcc.Text = "Select a Bank :";
            this.lblBankAcc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFBR_FromDt
            // 
            this.tbFBR_FromDt.Location = new System.Drawing.Point(391, 355);
            this.tbFBR_FromDt.Name = "tbFBR_FromDt";
            this.tbFBR_FromDt.Size = new System.Drawing.Size(88, 21);
            this.tbFBR_FromDt.TabIndex = 8;
            this.tbFBR_FromDt.Text = "dd/mm/yyyy";
            this.tbFBR_FromDt.Enter += new System.EventHandler(this.EnterDate);
            this.tbFBR_FromDt.Leave += new System.EventHandler(this.LeaveDate);
            this.tbFBR_FromDt.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(574, 383);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            // 
            // lblFBR_FromDt
            // 
            this.lblFBR_FromDt.BackColor = System.Drawing.Color.Transparent;
            this.lblFBR_FromDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFBR_FromDt.Location = new System.Drawing.Point(303, 360);
            this.lblFBR_FromDt.Name = "lblFBR_FromDt";
            this.lblFBR_FromDt.Size = new System.Drawing.Size(80, 15);
            this.lblFBR_FromDt.TabIndex = 10;
            this.lblFBR_FromDt.Text = "From Date :";
            this.lblFBR_FromDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(666, 383);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Report";
            // 
            // gbxBankReco
            // 
            this.gbxBankReco.Controls.Add(this.dgvBankReco);
            this.gbxBankReco.Controls.Add(this.lvBankReco);
            this.gbxBankReco.Controls.Add(this.lblFBR_ToDt);
            this.gbxBankReco.Controls.Add(this.tbFBR_ToDt);
            this.gbxBankReco.Controls.Add(this.lblFBR_FromDt);
            this.gbxBankReco.Controls.Add(this.btnReport);
            this.gbxBankReco.Controls.Add(this.tbFBR_FromDt);
            this.gbxBankReco.Controls.Add(this.btnSave);
            this.gbxBankReco.Controls.Add(this.cbxNextYear);
            this.gbxBankReco.Controls.Add(this.cmbFBR_BankAcc);
            this.gbxBankReco.Controls.Add(this.lblBankAcc);
            this.gbxBankReco.Location = new System.Drawing.Point(12, 6);
            this.gbxBankReco.Name = "gbxBankReco";
            this.gbxBankReco.Size = new System.Drawing.Size(755, 416);
            this.gbxBankReco.TabIndex = 12;
            this.gbxBankReco.TabStop = false;
            // 
            // dgvBankReco
            // 
            this.dgvBankReco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBankReco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcVchr_No,
            this.dgvcVchr_Date_Str,
            this.dgvcAcc_Name,
            this.dgvcReco_Date_Str,
            this.dgvcAmount,
            this.dgvcAcc_Notes});
            this.dgvBankReco.Location = new System.Drawing.Point(14, 20);
            this.dgvBankReco.Name = "dgvBankReco";
            this.dgvBankReco.RowHeadersWidth = 25;
            this.dgvBankReco.Size = new System.Drawing.Size(727, 329);
            this.dgvBankReco.TabIndex = 12;
            this.dgvBankReco.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcVchr_No
            // 
            this.dgvcVchr_No.DataPropertyName = "Vchr_No";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcVchr_No.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcVchr_No.HeaderText = "Voucher\u00A0#";
            this.dgvcVchr_No.Name = "dgvcVchr_No";
            this.dgvcVchr_No.Width = 70;
            // 
            // dgvcVchr_Date_Str
            // 
            this.dgvcVchr_Date_Str.DataPropertyName = "Vchr_Date_Str";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
            this.dgvcVchr_Date_Str.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcVchr_Date_Str.HeaderText = "Voucher\u00A0Date";
            this.dgvcVchr_Date_Str.Name = "dgvcVchr_Date_Str";
            // 
            // dgvcAcc_Name
            // 
            this.dgvcAcc_Name.DataPropertyName = "Acc_Name";
            this.dgvcAcc_Name.HeaderText = "Account\u00A0 Name";
            this.dgvcAcc_Name.Name = "dgvcAcc_Name";
            this.dgvcAcc_Name.Width = 190;
            // 
            // dgvcReco_Date_Str
            // 
            this.dgvcReco_Date_Str.DataPropertyName = "Reco_Date_Str";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
            this.dgvcReco_Date_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcReco_Date_Str.HeaderText = "Reco\u00A0Date";
            this.dgvcReco_Date_Str.Name = "dgvcReco_Date_Str";
            this.dgvcReco_Date_Str.Width = 90;
            // 
            // dgvcAmount
            // 
            this.dgvcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle4.Format = "N2";
            this.dgvcAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAmount.HeaderText = "Amount\u00A0(Rs)";
            this.dgvcAmount.Name = "dgvcAmount";
            this.dgvcAmount.Width = 90;
            // 
            // dgvcAcc_Notes
            // 
            this.dgvcAcc_Notes.DataPropertyName = "Acc_Notes";
            this.dgvcAcc_Notes.HeaderText = "Narration";
            this.dgvcAcc_Notes.Name = "dgvcAcc_Notes";
            this.dgvcAcc_Notes.Width = 160;
            // 
            // FrmFaClyBankReco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxBankReco);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaClyBankReco";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank  Reconciliation";
            this.Shown += new System.EventHandler(this.ShownFrmBnkReco);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxBankReco.ResumeLayout(false);
            this.gbxBankReco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankReco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
