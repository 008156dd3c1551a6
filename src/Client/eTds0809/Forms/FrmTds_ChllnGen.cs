// FrmTds_ChllnGen.cs  ~  160803  :  170102  ~  181129

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrileNex.eTds0809.Forms {
    /// _____________________________________________
    /// Class   : FrmTds_ChllnGen
    /// Project : BrileNex.eTds0809
    /// Summary : Gui - Form for TDS's Deposit CHALLAN Generation
    /// Date    : 210416
    /// _____________________________________________
    internal class FrmTds_ChllnGen: Form {
        /// <summary>
        /// Source of the data manager read in the constructor, and passed to each child form this
        /// class opens: the bank list and the quick bank form.
        /// </summary>
        private BrileNex.Apps0809.Forms.iClientInterface mClientInterface= null;
        /// <summary>
        /// Taken from mClientInterface.Tds in the constructor and used only by NewBank to reload
        /// the bank master after a quick add.
        /// </summary>
        private iGuiTds mTdsDataMngr= null;
        /// __ Stores the Challan records . . .
        private BindingList<Data.Tds_Challan> mLstChllnGen= null;
        /// __ Will store current deduction mode :  TDS | TCS . . .
        private int mDeMode= 1;
        /// __ The Reference to the Form that shows Bank List . . .
        private FrmTds_BankList mFrmBankList= null;
        /// __ The container of Master Banks' BSR Codes . . .
        private List<string> mLstMstBnkCds= new List<string>();
        /// __ The Master Banks retrieved . . .
        private Data.Tds_MstBank[] mRtrvdBnks= null;
        /// __ Set when the records are to be saved . . .
        public bool IsToSave= false;
        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components= null;


        /// <summary>
        /// pRtrvdBnks must not be null, because StoreBankCds walks it with foreach during
        /// construction and a null array throws there.
        /// </summary>
        public FrmTds_ChllnGen(BrileNex.Apps0809.Forms.iClientInterface pClientInterface
            , Data.Tds_MstBank[] pRtrvdBnks
            , BindingList<Data.Tds_Challan> pLstChllnGen
            , int pDeMode, EventHandler pControlsChanged) {
            mClientInterface= pClientInterface;
            mRtrvdBnks=  pRtrvdBnks;
            mLstChllnGen= pLstChllnGen;
            mDeMode=  pDeMode;
            // Reads through pClientInterface, so a null client interface fails here before any
            // control exists.
            mTdsDataMngr=  mClientInterface.Tds;
            // One list form is kept and reused for every lookup until a new bank is added.
            mFrmBankList =  new FrmTds_BankList (mClientInterface);
            // Creates the grid and its columns, so it must run before PostInitialisation sets
            // their properties and binds the list.
            InitializeComponent ();
            // Runs after the fields are set, because it binds mLstChllnGen and loads codes from
            // mRtrvdBnks.
            PostInitialisation ();
            /// The Event is passed from Main Form so that the State could be set . . .
            dgvChllnGen.CellValueChanged +=  new DataGridViewCellEventHandler (pControlsChanged);
            dgvChllnGen.UserDeletedRow +=  new DataGridViewRowEventHandler (pControlsChanged);
        }

        /// <summary>
        /// Initial Basic of the Form . . .
        /// </summary>
        private void PostInitialisation() {
            // The caller owns the record set; the user can neither add nor remove rows here.
            dgvChllnGen.AllowUserToAddRows=  false;
            dgvChllnGen.AllowUserToDeleteRows=  false;
            // Only the designer's columns are shown, each bound by its DataPropertyName.
            dgvChllnGen.AutoGenerateColumns= false;
            // Grid edits go straight into the caller's list. Closing without Save leaves them
            // there; only IsToSave stays false.
            dgvChllnGen.DataSource=  mLstChllnGen;
            // Styles the Save button through the shared helper with its tooltip, colour constant
            // and hand cursor; its Click is wired to ClickBtnSaveChlln in InitializeComponent.
            Apps0809.Library.Utils_Gui.SetButtonProperties (btnSaveChlln, Apps0809.Library.Messages.Gui_ToolTip_BtnSave, false
                , Apps0809.Library.ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            // The Book Entry combo gets a Yes/No list; a bound Buk_Ntry value matching no item
            // raises DataError, which DataErrDgv handles.
            Apps0809.Data.ListControlItem.AssignListToDgvcCombo (dgvcBuk_Ntry
                , Apps0809.Library.UtilsApp.YesNoList (false));
            // The Quarter combo lists TdsQuarter descriptions against their values, so the cell
            // shows a description while Quartr holds the number.
            Apps0809.Data.ListControlItem.AssignListToDgvcCombo (dgvcQuartr
                , Apps0809.Library.UtilsApp.StringPairs (eTds0809.Library.TdsQuarter.sDesc
                , eTds0809.Library.TdsQuarter.iValue, true));
             // Only mode 5 retitles the form for TCS; any other value keeps the TDS text.
             if (mDeMode == 5) {
                Text =  " TCS  Challan  Generation" ;
                lblChllnGen.Text =  "eTCS  Generated  Challan  Entry";
                // The non-breaking space keeps the wrapping header on one line.
                dgvcTds_Sectn.HeaderText =  "Tcs\u00A0Sectn";
            }
            // Loads the known BSR codes that dgvChllnGen_CVC uses to tell a master code from a new
            // one.
            StoreBankCds (mRtrvdBnks);
        }

        /// Will store BSR Codes in collection . . .
        private void  StoreBankCds(Data.Tds_MstBank[] pBanks) {
            // Cleared first so a reload replaces the old codes instead of adding to them.
            mLstMstBnkCds.Clear ();
            // Each code is added as it stands, so duplicates are kept and Contains later matches
            // by exact string equality.
            foreach (Data.Tds_MstBank aBnk in pBanks) {
                mLstMstBnkCds.Add (aBnk.Bnk_BSR_Cd);
            }
        }


        /// ______________________________________________
        /// Evt Hdlr : Clicked X(Close) . . .  170102, 181129
        private void FrmClsgFrmGen(object sender, FormClosingEventArgs e) {
            // Releases the form and its controls as it closes; IsToSave is a plain field, so the
            // caller can still read it afterwards.
            Dispose (true);
        }

        /// ____________________________________________
        /// Evt Hdlr : VST's DataError . . .  191104
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
            // A handled DataError stops the grid's own error dialog; bad input goes to the shared
            // handler.
            Apps0809.Library.UtilsErrors.DgvDataErrorEvent ((DataGridView)sender, e);
        }
        /// ___________________________________________
        /// Evt Hdlr : Save CHALLAN Records . . .  201102
        private void ClickBtnSaveChlln(object sender, System.EventArgs e) {
            // Pushes the value still being typed in the current cell into its record, so
            // validation sees it.
            dgvChllnGen.CommitEdit (DataGridViewDataErrorContexts.LeaveControl);
            // Validation sees the committed values, because CommitEdit ran first.
            if (ValidateChlln ()) {
                // Set only on a valid save; closing with X leaves it false.
                IsToSave= true;
                // Closes the form (the closing handler disposes it; a dispose here would leave
                // the other windows disabled under Mono); the caller reads IsToSave afterwards to
                // decide whether to keep the list.
                Close ();
             }
        }

        /// <summary>
        /// Validate the CHALLAN Records having obvious errors . . .
        /// </summary>
        /// <returns></returns>
        private bool ValidateChlln() {
            // Does not stop at the first bad record. Each record can raise two messages, so three
            // bad records can show six boxes. An empty list passes.
            bool isValid= true;
            // Walks the caller's list, which already holds every grid edit through the binding.
            foreach (Data.Tds_Challan aChln in mLstChllnGen) {
                // A blank or unset challan date fails here.
                if (!Apps0809.Library.UtilsDate.HasDate (aChln.Chln_Dt)) {
                    isValid=  false;
                    MessageBox.Show ("CHALLAN Date is Blank  !!" 
                        + "\n\nPlease Feed the Date & SAVE again . . ."
                        , " Blank CHALLAN Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // A Quartr of 0 means no quarter was picked in the combo.
                if (aChln.Quartr == 0 ) {
                    isValid=  false;
                    MessageBox.Show ("CHALLAN Quarter is Blank  !!" 
                    + "\n\nPlease Select the QUARTER & SAVE again . . ."
                    , " CHALLAN of which QUARTER  ? ?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // True only when no record failed either check.
            return isValid;
        }

        /// _________________________________________________
        /// <summary>
        /// Validate the Cell Contents if found
        /// Missing Bank BSR Code . . .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChllnGen_CVC(object sender, DataGridViewCellEventArgs e) {
            // The row and column of the changed cell, -1 for header cells.
            int rowI=  e.RowIndex;
            int colI=  e.ColumnIndex;
            // Header cells report index -1 and are skipped.
            if (rowI >= 0 && colI >= 0 && rowI < dgvChllnGen.Rows.Count) {
                // Rows.Count is checked above, so this index is in range.
                DataGridViewRow dgvRow=  dgvChllnGen.Rows[rowI];
                // Each row comes from the bound list, so its DataBoundItem is a Tds_Challan.
                Data.Tds_Challan aChallan=  (Data.Tds_Challan)dgvRow.DataBoundItem;
                // Compared by reference with the designer's BSR column below.
                DataGridViewColumn aColumn=  dgvChllnGen.Columns[e.ColumnIndex];

                // Only a non-blank code in the BSR column is looked up; other columns and cleared
                // codes pass through.
                if (aColumn == dgvcBnk_BSR_Cd 
                    && Apps0809.Library.UtilsString.HasContent (aChallan.Bnk_BSR_Cd))
                    {
                    // Decides between the quick add form and the master list below.
                    bool isNewAdd=  false;
                    // This nested if has no else. A code already in the master, or one that fails
                    // the format check, leaves isNewAdd false and goes to the master list below.
                    if (! mLstMstBnkCds.Contains (aChallan.Bnk_BSR_Cd))
                        if (Apps0809.Library.UtilsValidation.IsBsrCdValid (aChallan.Bnk_BSR_Cd)) {
                            // Shown only for a code that is missing from the master and passes the
                            // format check; No is the default button, so Enter opens the master
                            // list.
                            DialogResult aDlgRslt=  MessageBox.Show ("BSR Code Not Found in Master !!!" 
                                + "\n\nClick <YES> for NEW Addition, <NO> for Master HELP"
                                , "New BSR Code  ??"
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation
                                , MessageBoxDefaultButton.Button2);
                            // Example: a typed code that is absent from mLstMstBnkCds and valid
                            // gives Yes, which adds a new bank; No sends it to the bank list
                            // instead.
                            isNewAdd=  (aDlgRslt == DialogResult.Yes);
                        }
                    if (isNewAdd) {
                        // If the quick form is cancelled, or the code is not found after
                        // reloading, this is a blank Tds_MstBank and its empty fields are copied
                        // onto the row.
                        Data.Tds_MstBank aBnkNew = NewBank (aChallan.Bnk_BSR_Cd);
                        // Writes the saved bank's code, name and branch onto the challan row.
                        aChallan.Bnk_BSR_Cd=  aBnkNew.Bnk_BSR_Cd;
                        aChallan.Rcvg_Bank=  aBnkNew.Bnk_Name;
                        aChallan.Rcvg_Branch=  aBnkNew.Bnk_Branch;
                    } 
                    else {
                        // Opens the reused list with the typed code; a code already in the master
                        // also lands here, so the user confirms or picks the bank.
                        mFrmBankList.ShowDialog (aChallan.Bnk_BSR_Cd);
                        // SelectedBank is null when the user closes the list without choosing.
                        if (mFrmBankList.SelectedBank != null) {
                            // The code from the chosen bank replaces whatever was typed.
                            aChallan.Bnk_BSR_Cd=  mFrmBankList.SelectedBank.Bnk_BSR_Cd;
                            aChallan.Rcvg_Bank=  mFrmBankList.SelectedBank.Bnk_Name;
                            aChallan.Rcvg_Branch=  mFrmBankList.SelectedBank.Bnk_Branch;
                        }
                        else {
                            // With no bank chosen, the code and names are cleared so an unmatched
                            // code is not kept on the row.
                            aChallan.Bnk_BSR_Cd=  string.Empty;
                            aChallan.Rcvg_Bank=  string.Empty;
                            aChallan.Rcvg_Branch=  string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Will Open the Form to add a new Bank with given BSR Code . . .
        /// </summary>
        /// <param name="pBsrCd">BSR Code)</param>
        private Data.Tds_MstBank NewBank(string pBsrCd) {
            // Blank bank returned unless the quick form saves and the code is found in the
            // reloaded master.
            Data.Tds_MstBank aMBnk= new Data.Tds_MstBank ();
            // The quick form gets the typed BSR code.
            FrmTds_MstBnkQuick nFrmMBnk= new FrmTds_MstBnkQuick (mClientInterface, pBsrCd);
            nFrmMBnk.ShowDialog ();
            // A quick form that was cancelled or closed without saving skips the reload and
            // returns the blank bank.
            if (nFrmMBnk.SavedAndClosed) {
                Data.Tds_MstBankInfo aBnkInfo= new Data.Tds_MstBankInfo ();
                // Fetches the full master through an empty info object; its MstBnk_Data replaces
                // the array the constructor received.
                aBnkInfo= mTdsDataMngr.TdsMstBankRetrieve (aBnkInfo);
                // Reloads the master after a save so the new code joins mLstMstBnkCds and later
                // edits with it are not prompted again.
                mRtrvdBnks=  aBnkInfo.MstBnk_Data;
                // Rebuilds the code list from the fresh master, so the new code now counts as
                // known.
                StoreBankCds (mRtrvdBnks);
                // Finds the record just saved by its code to fill the row's bank and branch.
                foreach (Data.Tds_MstBank aBnk in mRtrvdBnks) {
                    // Exact, case-sensitive match against the code the user typed.
                    if (aBnk.Bnk_BSR_Cd.Equals (pBsrCd)) {
                        aMBnk=  aBnk;
                        // The first match wins if the master holds the code twice.
                        break;
                    }
                }
                // A new list form replaces the old one now that the master has changed.
                mFrmBankList =  new FrmTds_BankList (mClientInterface);
            }
            // Either the matched master record or the blank one created at the start.
            return aMBnk;
        }


        #region _____Disposal_Component_Designer_Code_____

        private System.Windows.Forms.Label lblChllnGen;
        private System.Windows.Forms.DataGridView dgvChllnGen;
        private System.Windows.Forms.Button btnSaveChlln;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_SrlNo;
        /// <summary>
        /// The column that dgvChllnGen_CVC compares by reference; it takes at most 7 characters.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTaxPd_toCG_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChqDD_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChqDD_Dt_Str;
        /// <summary>
        /// Combo bound to Quartr; its items are set in PostInitialisation.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcQuartr;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcBuk_Ntry;
        /// <summary>
        /// Read-only; PostInitialisation renames its header for TCS mode 5.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Sectn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Penalty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Others;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcvg_Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcvg_Branch;

        ///<summary> 
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            // Releases designer components only on an explicit dispose, such as the call from
            // FrmClsgFrmGen.
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            // Lets the base Form dispose its controls and window handle.
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        ///<summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblChllnGen = new System.Windows.Forms.Label();
            this.dgvChllnGen = new System.Windows.Forms.DataGridView();
            this.btnSaveChlln = new System.Windows.Forms.Button();
            this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQuartr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcBuk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTds_Sectn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllnGen)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChllnGen
            // 
            this.lblChllnGen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChllnGen.BackColor = System.Drawing.Color.Tan;
            this.lblChllnGen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChllnGen.Location = new System.Drawing.Point(14, 26);
            this.lblChllnGen.Name = "lblChllnGen";
            this.lblChllnGen.Size = new System.Drawing.Size(751, 16);
            this.lblChllnGen.TabIndex = 16;
            this.lblChllnGen.Text = "eTds  Generated  Challan  Entry";
            this.lblChllnGen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvChllnGen
            // 
            this.dgvChllnGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChllnGen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChllnGen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChllnGen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcChln_SrlNo,
            this.dgvcBnk_BSR_Cd,
            this.dgvcTaxPd_toCG_Dt_Str,
            this.dgvcChln_Dt_Str,
            this.dgvcChqDD_No,
            this.dgvcChqDD_Dt_Str,
            this.dgvcQuartr,
            this.dgvcBuk_Ntry,
            this.dgvcTds_Sectn,
            this.dgvcAmt_Tax,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcAmt_Int,
            this.dgvcAmt_Penalty,
            this.dgvcAmt_Others,
            this.dgvcDrawn_On,
            this.dgvcRcvg_Bank,
            this.dgvcRcvg_Branch});
            this.dgvChllnGen.Location = new System.Drawing.Point(15, 43);
            this.dgvChllnGen.Name = "dgvChllnGen";
            this.dgvChllnGen.RowHeadersWidth = 25;
            this.dgvChllnGen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvChllnGen.Size = new System.Drawing.Size(750, 342);
            this.dgvChllnGen.TabIndex = 15;
            this.dgvChllnGen.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChllnGen_CVC);
            this.dgvChllnGen.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnSaveChlln
            // 
            this.btnSaveChlln.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveChlln.Location = new System.Drawing.Point(688, 394);
            this.btnSaveChlln.Name = "btnSaveChlln";
            this.btnSaveChlln.Size = new System.Drawing.Size(75, 24);
            this.btnSaveChlln.TabIndex = 17;
            this.btnSaveChlln.Text = "Save";
            this.btnSaveChlln.UseVisualStyleBackColor = true;
            this.btnSaveChlln.Click += new System.EventHandler(this.ClickBtnSaveChlln);
            // 
            // dgvcChln_SrlNo
            // 
            this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcChln_SrlNo.Frozen = true;
            this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcChln_SrlNo.MaxInputLength = 12;
            this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
            this.dgvcChln_SrlNo.Width = 75;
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
            // dgvcTaxPd_toCG_Dt_Str
            // 
            this.dgvcTaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle2.Format = "dd/mm/yyyy";
            this.dgvcTaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcTaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcTaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date (Bank Seal)";
            this.dgvcTaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcTaxPd_toCG_Dt_Str.Name = "dgvcTaxPd_toCG_Dt_Str";
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.Frozen = true;
            this.dgvcChln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcChqDD_No
            // 
            this.dgvcChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcChqDD_No.Frozen = true;
            this.dgvcChqDD_No.HeaderText = "Cheque.#";
            this.dgvcChqDD_No.MaxInputLength = 7;
            this.dgvcChqDD_No.Name = "dgvcChqDD_No";
            this.dgvcChqDD_No.Width = 75;
            // 
            // dgvcChqDD_Dt_Str
            // 
            this.dgvcChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle3.Format = "dd/mm/yyyy";
            this.dgvcChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcChqDD_Dt_Str.Frozen = true;
            this.dgvcChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcChqDD_Dt_Str.Name = "dgvcChqDD_Dt_Str";
            this.dgvcChqDD_Dt_Str.Width = 85;
            // 
            // dgvcQuartr
            // 
            this.dgvcQuartr.DataPropertyName = "Quartr";
            this.dgvcQuartr.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQuartr.Frozen = true;
            this.dgvcQuartr.HeaderText = "Quarter";
            this.dgvcQuartr.Name = "dgvcQuartr";
            // 
            // dgvcBuk_Ntry
            // 
            this.dgvcBuk_Ntry.DataPropertyName = "Buk_Ntry";
            this.dgvcBuk_Ntry.DisplayStyleForCurrentCellOnly = true;
            this.dgvcBuk_Ntry.HeaderText = "Book Entry";
            this.dgvcBuk_Ntry.Name = "dgvcBuk_Ntry";
            // 
            // dgvcTds_Sectn
            // 
            this.dgvcTds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcTds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcTds_Sectn.Name = "dgvcTds_Sectn";
            this.dgvcTds_Sectn.ReadOnly = true;
            this.dgvcTds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Sectn.Width = 80;
            // 
            // dgvcAmt_Tax
            // 
            this.dgvcAmt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAmt_Tax.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAmt_Tax.HeaderText = "T a x";
            this.dgvcAmt_Tax.MaxInputLength = 12;
            this.dgvcAmt_Tax.Name = "dgvcAmt_Tax";
            this.dgvcAmt_Tax.ReadOnly = true;
            this.dgvcAmt_Tax.Width = 80;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 9;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.ReadOnly = true;
            this.dgvcAmt_Surchrg.Width = 70;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_ECss.HeaderText = "Educ.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 9;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.ReadOnly = true;
            this.dgvcAmt_ECss.Width = 65;
            // 
            // dgvcAmt_Int
            // 
            this.dgvcAmt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcAmt_Int.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAmt_Int.HeaderText = "Interest";
            this.dgvcAmt_Int.MaxInputLength = 9;
            this.dgvcAmt_Int.Name = "dgvcAmt_Int";
            this.dgvcAmt_Int.Width = 65;
            // 
            // dgvcAmt_Penalty
            // 
            this.dgvcAmt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcAmt_Penalty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAmt_Penalty.HeaderText = "Penalty";
            this.dgvcAmt_Penalty.MaxInputLength = 9;
            this.dgvcAmt_Penalty.Name = "dgvcAmt_Penalty";
            this.dgvcAmt_Penalty.Width = 65;
            // 
            // dgvcAmt_Others
            // 
            this.dgvcAmt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcAmt_Others.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAmt_Others.HeaderText = "Others";
            this.dgvcAmt_Others.MaxInputLength = 9;
            this.dgvcAmt_Others.Name = "dgvcAmt_Others";
            this.dgvcAmt_Others.Width = 65;
            // 
            // dgvcDrawn_On
            // 
            this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
            this.dgvcDrawn_On.MaxInputLength = 50;
            this.dgvcDrawn_On.Name = "dgvcDrawn_On";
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
            // FrmTds_ChllnGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 426);
            this.Controls.Add(this.btnSaveChlln);
            this.Controls.Add(this.lblChllnGen);
            this.Controls.Add(this.dgvChllnGen);
            this.MinimumSize = new System.Drawing.Size(787, 460);
            this.Name = "FrmTds_ChllnGen";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " TDS  Challan  Generation";
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllnGen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
