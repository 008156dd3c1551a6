/*
 * An administrator form with two tabs: one renumbers or deletes a client's file number, the other
 * sets a client's password and finalised status. The Shown event builds a file-number list from
 * the client interface, and every handler looks clients up in that list by code; the indexer
 * returns null for an unknown code. Validating handlers turn the file-number boxes into pickers
 * that open the list, and they check a new number against the format rule and against the list.
 * Each button looks the code up again, calls ChangeFileNo, LockFileNo or ClientDelete on the ITax
 * data manager, then rebuilds the list with RetrieveData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Apps0809.Forms {
    class FrmAdminUtils : System.Windows.Forms.Form {
        #region Initialization

        /// <summary>
        /// Supplies the ITax data manager and DisplayException, which reports errors from loading
        /// the list and from deleting.
        /// </summary>
        iClientInterface mClientInterface = null;

        private BrileNex.ITax0809.Forms.iGuiITax mDataMngr = null;
        /// <summary>
        /// Rebuilt from the list's Clients and Groups each time the list is rebuilt, so the two
        /// stay in step.
        /// </summary>
        private ClientGroupHelper mClyGrpHelper = null;
        /// <summary>
        /// Null until the first RetrieveData succeeds. It serves both as the picker dialog in
        /// VldtgCustCd and as the code-to-client lookup in every button handler.
        /// </summary>
        private FrmFileNoList mFrmFileNo = null;

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpChangeFileNo;
        private System.Windows.Forms.TabPage tpLockFileNo;
        private System.Windows.Forms.TextBox tbChangeFileNoNew;
        private System.Windows.Forms.Button btnChangeFileNo;
        private System.Windows.Forms.TextBox tbChangeFileNoOld;
        private System.Windows.Forms.TextBox tbLockFileNo;
        private System.Windows.Forms.CheckBox cbxLockFileNoRetFnl;
        private System.Windows.Forms.TextBox tbLockFileNoPwd;
        private System.Windows.Forms.Button btnLockFileNo;
        private System.Windows.Forms.Label lblChangeFileNoNew;
        private System.Windows.Forms.Label lblChangeFileNoOld;
        private System.Windows.Forms.Label lblLockFileNoPwd;
        private System.Windows.Forms.Label lblLockFileNo;
        private System.Windows.Forms.Button btnDeleteFileNo;

        /// <summary>
        /// The order matters: mDataMngr is set before the designer controls are built, and
        /// CustomInitialize styles controls that InitializeComponent has just created.
        /// </summary>
        public FrmAdminUtils(iClientInterface pClientInterface) {
            mClientInterface = pClientInterface;
            // The data manager is taken from the client interface before the controls exist; the
            // handlers depend on it.
            mDataMngr = mClientInterface.ITax;
            InitializeComponent();
            CustomInitialize();
        }

        #region Custom Members

        void CustomInitialize() {
            // Layout is suspended while the form, buttons and tab pages are styled, then resumed
            // once.
            this.SuspendLayout();

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(this.btnChangeFileNo, "Change the Selected FILE # " +
                "with the new FILE # . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(this.btnLockFileNo, "Set the Password / Return Finalised " +
                "Status for the Selected FILE # . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(this.btnDeleteFileNo, "Delete the Selected FILE # " +
                "along with the Related DATA . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);

            Utils_Gui.SetTabPgKlr(new TabPage[] { this.tpChangeFileNo, this.tpLockFileNo },
                ConstantsGui.KlrScrn_DE, "");
            // Mono validates every box as a form closes; leaving this form saves nothing, so a refused box does not keep it open.
            this.FormClosing += delegate(object pSender, FormClosingEventArgs pE) { pE.Cancel = false; };

            this.ResumeLayout(false);
        }

        #endregion  Custom Members

        #region EventHandling

        /// <summary>
        /// Data is loaded on Shown rather than in the constructor, so a load error is shown over a
        /// visible form.
        /// </summary>
        private void ShownFrmAdminUtils(object sender, EventArgs e) {
            RetrieveData();
        }

        
        /// <summary>
        /// Errors are shown and swallowed, so callers carry on after a failed refresh. If the
        /// FrmFileNoList constructor throws, mFrmFileNo keeps its earlier value, which is null on
        /// the first call.
        /// </summary>
        void RetrieveData() {
            try {
                // A fresh list is built on every call, so lookups by file number see the changes
                // just saved. Every successful change calls this again.
                this.mFrmFileNo = new FrmFileNoList(mClientInterface, false);
                mClyGrpHelper = new ClientGroupHelper(mFrmFileNo.Clients, mFrmFileNo.Groups);
            } catch (Exception ex) {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// Shared Validating handler for the old-file box and the lock box. It opens the file list
        /// filtered by the typed text and replaces the text with the chosen client's code, so the
        /// box only ever holds a listed code or nothing.
        /// </summary>
        private void VldtgCustCd(object sender, CancelEventArgs e) {
            // The cast holds because this handler is attached only to tbChangeFileNoOld and
            // tbLockFileNo.
            TextBox mTextBox = (TextBox)sender;
            if (this.mFrmFileNo == null) return;	// Mono validates the focused box as the form is shown, before the list is read

            this.mFrmFileNo.ShowDialog(mTextBox.Text);

            if (this.mFrmFileNo.SelectedClient != null) {
                mTextBox.Text = this.mFrmFileNo.SelectedClient.Cust_Cd;
                // Only the lock tab also loads the client's password and finalised status into its
                // fields, so saving unchanged fields writes back what was already stored.
                if (mTextBox == this.tbLockFileNo) {
                    this.tbLockFileNoPwd.Text = this.mFrmFileNo.SelectedClient.RVak;
                    this.cbxLockFileNoRetFnl.Checked = this.mFrmFileNo.SelectedClient.ReturnIsFinalised;
                }
            }
            else {
                // If no client was picked, the box and the lock fields are cleared so a half-typed
                // number is never acted on.
                mTextBox.Text = string.Empty;
                if (mTextBox == this.tbLockFileNo) {
                    this.tbLockFileNoPwd.Text = string.Empty;
                    this.cbxLockFileNoRetFnl.Checked = false;
                }
            }
        }


        /// <summary>
        /// Button CausesValidation is true by default, so a focused new-number box runs
        /// VlgTbChangeFileNoNew first. If that handler cancels, this Click does not fire.
        /// </summary>
        private void ClickBtnChangeFileNo(object sender, EventArgs e) {
            if (!UtilsString.HasContent(this.tbChangeFileNoOld.Text)) {
                MessageBox.Show("No FILE # Selected for Modification . . .", "Empty FILE #  ??",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!UtilsString.HasContent(this.tbChangeFileNoNew.Text)) {
                MessageBox.Show("FILE # Can Not be Empty !!" + 
                    "\n\n" + "Please Assign a NEW FILE # & Continue . . .",
                                        "Empty FILE #  ??", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                // The indexer returns null when no client has this number, so the number is looked
                // up again at click time.
                Mst_Cly_Off oldCy = this.mFrmFileNo[this.tbChangeFileNoOld.Text];
                if (oldCy == null) {
                    MessageBox.Show("No FILE # Selected for Modification . . .", "Empty FILE #  ??",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The list is refreshed only when the change reports success; a false result shows
                // no message.
                bool modified = this.mDataMngr.ChangeFileNo(oldCy.Cust_Id, this.tbChangeFileNoNew.Text);
                if(modified) {
                    MessageBox.Show("FILE # was Successfully Modified !!",
                        "Successfully Updated !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RetrieveData();
                } 
            }
        }

        /// <summary>
        /// Cancelling Validating keeps focus in the box until the new number passes the format
        /// check and is not already in the list.
        /// </summary>
        private void VlgTbChangeFileNoNew(object sender, CancelEventArgs e) {
            // Both code boxes force upper case, so typed "ab12" is tested as "AB12" against
            // rgxCustCd.
            if (!FormatHelper.rgxCustCd.IsMatch(this.tbChangeFileNoNew.Text)) {
                e.Cancel = true;
                MessageBox.Show("Invalid Characters in FILE #  !!" + "\n\n" +
                        "[ Allowed only A-Z & 0-9 ],   Please Correct & Proceed  . . .",
                        "Invalid File # !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (this.mFrmFileNo[this.tbChangeFileNoNew.Text] != null) {
                e.Cancel = true;
                MessageBox.Show("This New File # is Already assigned to another Client !!",
                    "Duplicate File # !!  S o r r y . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// No format check runs here. The code is accepted only if the list's indexer finds a
        /// client for it, which VldtgCustCd normally ensures.
        /// </summary>
        private void ClickBtnLockFileNo(object sender, EventArgs e) {
            if (!UtilsString.HasContent(this.tbLockFileNo.Text)) {
                MessageBox.Show("FILE # can Not be Empty !!", "Select FILE # . . .", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                Mst_Cly_Off tmpCy = mFrmFileNo[this.tbLockFileNo.Text];
                if (tmpCy != null) {
                    // The client record taken from the list is changed in place and then passed
                    // whole to LockFileNo. An empty password box writes an empty RVak.
                    tmpCy.RVak = this.tbLockFileNoPwd.Text;
                    // The finalised flag is stored as a number, not a bool: a ticked box writes 2
                    // and an unticked one writes 1.
                    tmpCy.Ret_Fynlsd_YN = this.cbxLockFileNoRetFnl.Checked ? 2 : 1;

                    this.mDataMngr.LockFileNo(tmpCy);

                    // The list is refreshed before the message so later lookups see the new
                    // password and status.
                    RetrieveData();
                    MessageBox.Show("File # '" + this.tbLockFileNo.Text + "' Updated . . .", "Successfully Updated !!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else {
                    MessageBox.Show("Select a Valid FILE # & Continue . . .", "Invalid FILE # . . .",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// No emptiness check comes first. An empty or unknown code makes the indexer return null
        /// and falls to the error message below.
        /// </summary>
        private void btnClientDelete_Click(object sender, EventArgs e) {
            // Delete acts on the old-number box of the Alter tab, not on a box of its own.
            string fileNo = this.tbChangeFileNoOld.Text;
            Mst_Cly_Off mCy = mFrmFileNo[fileNo];
            if (mCy != null) {
                // The dialog caption names the file number and the client's Cust_Nm, so the user
                // can confirm which client will go.
                DialogResult  result = MessageBox.Show("The selected File # along with the related DATA will be DELETED permanently . . ." +
                    "\n\n" +
                    "Are you SURE about the Action  ??",
                    " Delete selected File # '" + fileNo + "'-(" + mCy.Cust_Nm + ") and all Related DATA  ! ! !",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer but Yes leaves the data and the box untouched.
                if(result == DialogResult.Yes) {
                    try {
                        // A delete failure is reported through DisplayException. The box is then
                        // not cleared and the list not rebuilt, so the code can be retried.
                        mDataMngr.ClientDelete(mCy);
                        // The deleted number is cleared so it cannot be acted on a second time.
                        this.tbChangeFileNoOld.Text = "";
                        RetrieveData();
                    }
                    catch(Exception ex) {
                        mClientInterface.DisplayException(ex);
                    }
                }
            }
            else {
                MessageBox.Show("No FILE # Selected for Deletion . . .", "Empty FILE #  ??",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion EventHandling

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent here never assigns components, so the real release of the tab
        /// control and its children happens in base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing){
            if(disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null; no designer component is added to it in this form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-generated layout and wiring. Code boxes allow 7 characters and force upper
        /// case, while the password box allows 20 and masks input with '*'. On the Alter tab the
        /// new-number box has TabIndex 1, ahead of the old-number box at 3. On the Lock tab the
        /// order is file box, password, checkbox, then button. The Validating handlers and the
        /// Shown handler are attached here, so the form loads no data until it is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpChangeFileNo = new System.Windows.Forms.TabPage();
            this.btnDeleteFileNo = new System.Windows.Forms.Button();
            this.lblChangeFileNoNew = new System.Windows.Forms.Label();
            this.lblChangeFileNoOld = new System.Windows.Forms.Label();
            this.tbChangeFileNoOld = new System.Windows.Forms.TextBox();
            this.btnChangeFileNo = new System.Windows.Forms.Button();
            this.tbChangeFileNoNew = new System.Windows.Forms.TextBox();
            this.tpLockFileNo = new System.Windows.Forms.TabPage();
            this.lblLockFileNoPwd = new System.Windows.Forms.Label();
            this.lblLockFileNo = new System.Windows.Forms.Label();
            this.btnLockFileNo = new System.Windows.Forms.Button();
            this.cbxLockFileNoRetFnl = new System.Windows.Forms.CheckBox();
            this.tbLockFileNoPwd = new System.Windows.Forms.TextBox();
            this.tbLockFileNo = new System.Windows.Forms.TextBox();
            this.tabControl.SuspendLayout();
            this.tpChangeFileNo.SuspendLayout();
            this.tpLockFileNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "bk";
            this.openFileDialog.Filter = "iTax Backup|*.bk";
            this.openFileDialog.Title = "Select Backup File for Restore";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "bk";
            this.saveFileDialog.Title = "Save Backup File As";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpChangeFileNo);
            this.tabControl.Controls.Add(this.tpLockFileNo);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(14, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(489, 248);
            this.tabControl.TabIndex = 1;
            // 
            // tpChangeFileNo
            // 
            this.tpChangeFileNo.Controls.Add(this.btnDeleteFileNo);
            this.tpChangeFileNo.Controls.Add(this.lblChangeFileNoNew);
            this.tpChangeFileNo.Controls.Add(this.lblChangeFileNoOld);
            this.tpChangeFileNo.Controls.Add(this.tbChangeFileNoOld);
            this.tpChangeFileNo.Controls.Add(this.btnChangeFileNo);
            this.tpChangeFileNo.Controls.Add(this.tbChangeFileNoNew);
            this.tpChangeFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpChangeFileNo.Location = new System.Drawing.Point(4, 22);
            this.tpChangeFileNo.Name = "tpChangeFileNo";
            this.tpChangeFileNo.Padding = new System.Windows.Forms.Padding(3);
            this.tpChangeFileNo.Size = new System.Drawing.Size(481, 222);
            this.tpChangeFileNo.TabIndex = 0;
            this.tpChangeFileNo.Text = "Alter File #";
            this.tpChangeFileNo.UseVisualStyleBackColor = true;
            // 
            // btnDeleteFileNo
            // 
            this.btnDeleteFileNo.Location = new System.Drawing.Point(294, 173);
            this.btnDeleteFileNo.Name = "btnDeleteFileNo";
            this.btnDeleteFileNo.Size = new System.Drawing.Size(141, 25);
            this.btnDeleteFileNo.TabIndex = 6;
            this.btnDeleteFileNo.Text = "Delete  File #";
            this.btnDeleteFileNo.UseVisualStyleBackColor = true;
            this.btnDeleteFileNo.Click += new System.EventHandler(this.btnClientDelete_Click);
            // 
            // lblChangeFileNoNew
            // 
            this.lblChangeFileNoNew.AutoSize = true;
            this.lblChangeFileNoNew.Location = new System.Drawing.Point(47, 87);
            this.lblChangeFileNoNew.Name = "lblChangeFileNoNew";
            this.lblChangeFileNoNew.Size = new System.Drawing.Size(75, 13);
            this.lblChangeFileNoNew.TabIndex = 5;
            this.lblChangeFileNoNew.Text = "New File #";
            // 
            // lblChangeFileNoOld
            // 
            this.lblChangeFileNoOld.AutoSize = true;
            this.lblChangeFileNoOld.Location = new System.Drawing.Point(52, 41);
            this.lblChangeFileNoOld.Name = "lblChangeFileNoOld";
            this.lblChangeFileNoOld.Size = new System.Drawing.Size(69, 13);
            this.lblChangeFileNoOld.TabIndex = 4;
            this.lblChangeFileNoOld.Text = "Old File #";
            // 
            // tbChangeFileNoOld
            // 
            this.tbChangeFileNoOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbChangeFileNoOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChangeFileNoOld.Location = new System.Drawing.Point(140, 37);
            this.tbChangeFileNoOld.MaxLength = 7;
            this.tbChangeFileNoOld.Name = "tbChangeFileNoOld";
            this.tbChangeFileNoOld.Size = new System.Drawing.Size(230, 20);
            this.tbChangeFileNoOld.TabIndex = 3;
            this.tbChangeFileNoOld.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // btnChangeFileNo
            // 
            this.btnChangeFileNo.Location = new System.Drawing.Point(50, 172);
            this.btnChangeFileNo.Name = "btnChangeFileNo";
            this.btnChangeFileNo.Size = new System.Drawing.Size(141, 25);
            this.btnChangeFileNo.TabIndex = 2;
            this.btnChangeFileNo.Text = "Change  File #";
            this.btnChangeFileNo.UseVisualStyleBackColor = true;
            this.btnChangeFileNo.Click += new System.EventHandler(this.ClickBtnChangeFileNo);
            // 
            // tbChangeFileNoNew
            // 
            this.tbChangeFileNoNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbChangeFileNoNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChangeFileNoNew.Location = new System.Drawing.Point(140, 83);
            this.tbChangeFileNoNew.MaxLength = 7;
            this.tbChangeFileNoNew.Name = "tbChangeFileNoNew";
            this.tbChangeFileNoNew.Size = new System.Drawing.Size(230, 20);
            this.tbChangeFileNoNew.TabIndex = 1;
            this.tbChangeFileNoNew.Validating += new System.ComponentModel.CancelEventHandler(this.VlgTbChangeFileNoNew);
            // 
            // tpLockFileNo
            // 
            this.tpLockFileNo.Controls.Add(this.lblLockFileNoPwd);
            this.tpLockFileNo.Controls.Add(this.lblLockFileNo);
            this.tpLockFileNo.Controls.Add(this.btnLockFileNo);
            this.tpLockFileNo.Controls.Add(this.cbxLockFileNoRetFnl);
            this.tpLockFileNo.Controls.Add(this.tbLockFileNoPwd);
            this.tpLockFileNo.Controls.Add(this.tbLockFileNo);
            this.tpLockFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpLockFileNo.Location = new System.Drawing.Point(4, 22);
            this.tpLockFileNo.Name = "tpLockFileNo";
            this.tpLockFileNo.Padding = new System.Windows.Forms.Padding(3);
            this.tpLockFileNo.Size = new System.Drawing.Size(481, 222);
            this.tpLockFileNo.TabIndex = 1;
            this.tpLockFileNo.Text = "Lock File #";
            this.tpLockFileNo.UseVisualStyleBackColor = true;
            // 
            // lblLockFileNoPwd
            // 
            this.lblLockFileNoPwd.AutoSize = true;
            this.lblLockFileNoPwd.Location = new System.Drawing.Point(37, 78);
            this.lblLockFileNoPwd.Name = "lblLockFileNoPwd";
            this.lblLockFileNoPwd.Size = new System.Drawing.Size(69, 13);
            this.lblLockFileNoPwd.TabIndex = 5;
            this.lblLockFileNoPwd.Text = "Password";
            // 
            // lblLockFileNo
            // 
            this.lblLockFileNo.AutoSize = true;
            this.lblLockFileNo.Location = new System.Drawing.Point(68, 38);
            this.lblLockFileNo.Name = "lblLockFileNo";
            this.lblLockFileNo.Size = new System.Drawing.Size(44, 13);
            this.lblLockFileNo.TabIndex = 4;
            this.lblLockFileNo.Text = "File #";
            // 
            // btnLockFileNo
            // 
            this.btnLockFileNo.Location = new System.Drawing.Point(169, 151);
            this.btnLockFileNo.Name = "btnLockFileNo";
            this.btnLockFileNo.Size = new System.Drawing.Size(142, 23);
            this.btnLockFileNo.TabIndex = 3;
            this.btnLockFileNo.Text = "Lock File #";
            this.btnLockFileNo.UseVisualStyleBackColor = true;
            this.btnLockFileNo.Click += new System.EventHandler(this.ClickBtnLockFileNo);
            // 
            // cbxLockFileNoRetFnl
            // 
            this.cbxLockFileNoRetFnl.AutoSize = true;
            this.cbxLockFileNoRetFnl.Location = new System.Drawing.Point(122, 117);
            this.cbxLockFileNoRetFnl.Name = "cbxLockFileNoRetFnl";
            this.cbxLockFileNoRetFnl.Size = new System.Drawing.Size(136, 17);
            this.cbxLockFileNoRetFnl.TabIndex = 2;
            this.cbxLockFileNoRetFnl.Text = "Return  Finalised";
            this.cbxLockFileNoRetFnl.UseVisualStyleBackColor = true;
            // 
            // tbLockFileNoPwd
            // 
            this.tbLockFileNoPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLockFileNoPwd.Location = new System.Drawing.Point(122, 75);
            this.tbLockFileNoPwd.MaxLength = 20;
            this.tbLockFileNoPwd.Name = "tbLockFileNoPwd";
            this.tbLockFileNoPwd.PasswordChar = '*';
            this.tbLockFileNoPwd.Size = new System.Drawing.Size(217, 20);
            this.tbLockFileNoPwd.TabIndex = 1;
            // 
            // tbLockFileNo
            // 
            this.tbLockFileNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLockFileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLockFileNo.Location = new System.Drawing.Point(122, 35);
            this.tbLockFileNo.MaxLength = 7;
            this.tbLockFileNo.Name = "tbLockFileNo";
            this.tbLockFileNo.Size = new System.Drawing.Size(217, 20);
            this.tbLockFileNo.TabIndex = 0;
            this.tbLockFileNo.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // FrmAdminUtils
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 272);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdminUtils";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Administrator Utilities";
            this.Shown += new System.EventHandler(this.ShownFrmAdminUtils);
            this.tabControl.ResumeLayout(false);
            this.tpChangeFileNo.ResumeLayout(false);
            this.tpChangeFileNo.PerformLayout();
            this.tpLockFileNo.ResumeLayout(false);
            this.tpLockFileNo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
