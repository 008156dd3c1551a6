/*
 * Edits the shared bank master list in a grid. When the form is first shown it fetches all rows
 * through the Tds manager and binds them. On Save it sends the edited and deleted rows back in one
 * Tds_MstBankInfo. The list mModifiedItems is both the grid's backing store, through mblBnks, and
 * the save payload, while mDeletedItems collects rows the user removes. The ControlsChanged flag
 * enables the Save button and drives the save prompt on closing, and a failed retrieval closes the
 * form at once.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class FrmTds_MstBank : Form
    {
        private Button btnSave;
        private IContainer components;
        private DataGridViewTextBoxColumn dgvcBnk_Branch;
        private DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcBnk_Name;
        private DataGridViewTextBoxColumn dgvcMICR_Code;
        private DataGridView dgvMstBnk;
        private iClientInterface mClientInterface;
        private iGuiTds mDataTdsMngr;
        /// <summary>
        /// Rows removed from the grid, sent as MstBnk_Del on save; every accepted deletion appends
        /// here.
        /// </summary>
        private List<BrileNex.eTds0809.Data.Tds_MstBank> mDeletedItems;
        /// <summary>
        /// Set when retrieval fails so that the Shown handler closes the form right after it
        /// appears.
        /// </summary>
        private bool mCloseThisForm;
        private bool mControlsChanged;
        /// <summary>
        /// Wraps mModifiedItems rather than copying it, so rows the user adds or deletes in the
        /// grid change that list directly.
        /// </summary>
        private BindingList<BrileNex.eTds0809.Data.Tds_MstBank> mblBnks;
        /// <summary>
        /// Starts with every retrieved row and also receives rows added or edited in the grid; the
        /// whole list becomes MstBnk_Data on save, so it is not limited to edited rows.
        /// </summary>
        private List<BrileNex.eTds0809.Data.Tds_MstBank> mModifiedItems;
        private Label lblChallan;

        public FrmTds_MstBank(iClientInterface pClientInterface)
        {
            this.mDeletedItems = new List<BrileNex.eTds0809.Data.Tds_MstBank>();
            this.mControlsChanged = false;
            this.mCloseThisForm = false;
            this.mClientInterface = null;
            this.mDataTdsMngr = null;
            this.mblBnks = null;
            this.mModifiedItems = new List<BrileNex.eTds0809.Data.Tds_MstBank>();
            this.components = null;
            this.mClientInterface = pClientInterface;
            // The same Tds manager serves both retrieval and save.
            this.mDataTdsMngr = this.mClientInterface.Tds;
            this.InitializeComponent();
            this.CustomInitialize();
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave(true);
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
        }

        private void CustomInitialize()
        {
            // Columns bind only through their DataPropertyName, so properties of Tds_MstBank
            // without a column stay hidden.
            this.dgvMstBnk.AutoGenerateColumns = false;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
        }

        private void CvcDgvMst(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no bound item.
            if (e.RowIndex != -1)
            {
                BrileNex.eTds0809.Data.Tds_MstBank dataBoundItem = (BrileNex.eTds0809.Data.Tds_MstBank) this.dgvMstBnk.Rows[e.RowIndex].DataBoundItem;
                // Contains keeps each item in the list once, however many of its cells are edited.
                if (!this.mModifiedItems.Contains(dataBoundItem))
                {
                    this.mModifiedItems.Add(dataBoundItem);
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // When nothing has changed, the form closes without prompting.
            if (this.ControlsChanged)
            {
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result.Equals(DialogResult.Yes))
                {
                    // A failed save cancels the close so the edits stay on screen; a successful
                    // save has already cleared the flag and called Close, so the nested closing
                    // does not prompt again.
                    e.Cancel = !this.DoSave(false);
                }
                else
                {
                    // Declining discards the edits and disposes the form.
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The grid columns cap input at 7, 50, 30 and 10 characters, equal minimum and maximum
        /// sizes fix the window, and the grid and form events are wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChallan = new Label();
            this.dgvMstBnk = new DataGridView();
            this.btnSave = new Button();
            this.dgvcBnk_BSR_Cd = new DataGridViewTextBoxColumn();
            this.dgvcBnk_Name = new DataGridViewTextBoxColumn();
            this.dgvcBnk_Branch = new DataGridViewTextBoxColumn();
            this.dgvcMICR_Code = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dgvMstBnk).BeginInit();
            base.SuspendLayout();
            this.lblChallan.BackColor = Color.Tan;
            this.lblChallan.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblChallan.Location = new Point(15, 0x1a);
            this.lblChallan.Name = "lblChallan";
            this.lblChallan.Size = new Size(0x2ef, 0x10);
            this.lblChallan.TabIndex = 14;
            this.lblChallan.Text = "Bank  Master  Entries";
            this.lblChallan.TextAlign = ContentAlignment.MiddleCenter;
            this.dgvMstBnk.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstBnk.Columns.AddRange(new DataGridViewColumn[] { this.dgvcBnk_BSR_Cd, this.dgvcBnk_Name, this.dgvcBnk_Branch, this.dgvcMICR_Code });
            this.dgvMstBnk.Location = new Point(15, 0x2b);
            this.dgvMstBnk.Name = "dgvMstBnk";
            this.dgvMstBnk.RowHeadersWidth = 0x19;
            this.dgvMstBnk.RowTemplate.DefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvMstBnk.Size = new Size(0x2ef, 0x15d);
            this.dgvMstBnk.TabIndex = 13;
            this.dgvMstBnk.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvMstBnk.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvMst);
            this.dgvMstBnk.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.btnSave.Location = new Point(680, 0x191);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x57, 0x1a);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
            this.dgvcBnk_Name.DataPropertyName = "Bnk_Name";
            this.dgvcBnk_Name.HeaderText = "Name of Bank";
            this.dgvcBnk_Name.MaxInputLength = 50;
            this.dgvcBnk_Name.Name = "dgvcBnk_Name";
            this.dgvcBnk_Name.Width = 300;
            this.dgvcBnk_Branch.DataPropertyName = "Bnk_Branch";
            this.dgvcBnk_Branch.HeaderText = "Bank Branch";
            this.dgvcBnk_Branch.MaxInputLength = 30;
            this.dgvcBnk_Branch.Name = "dgvcBnk_Branch";
            this.dgvcBnk_Branch.Width = 210;
            this.dgvcMICR_Code.DataPropertyName = "MICR_Code";
            this.dgvcMICR_Code.HeaderText = "MICR Code";
            this.dgvcMICR_Code.MaxInputLength = 10;
            this.dgvcMICR_Code.Name = "dgvcMICR_Code";
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30b, 0x1b2);
            base.Controls.Add(this.lblChallan);
            base.Controls.Add(this.dgvMstBnk);
            base.Controls.Add(this.btnSave);
            base.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x313, 0x1d4);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x313, 0x1d4);
            base.Name = "FrmTds_MstBank";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " B a n k    M a s t e r";
            base.Shown += new EventHandler(this.ShownFrmMst);
            base.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize) this.dgvMstBnk).EndInit();
            base.ResumeLayout(false);
        }

        private void RemoveDeletedRows()
        {
            // A deleted row may still be in mModifiedItems; removing it there keeps one row from
            // being sent both as data and as a deletion.
            foreach (BrileNex.eTds0809.Data.Tds_MstBank item in this.mDeletedItems)
            {
                if (this.mModifiedItems.Contains(item))
                {
                    this.mModifiedItems.Remove(item);
                }
            }
        }

        private void RetrieveData()
        {
            try
            {
                // An empty Tds_MstBankInfo serves as the request; the returned MstBnk_Data fills
                // the list the grid then binds to.
                Tds_MstBankInfo tds_mstBankInfo = this.mDataTdsMngr.TdsMstBankRetrieve(new Tds_MstBankInfo());
                this.mModifiedItems.AddRange(tds_mstBankInfo.MstBnk_Data);
                this.BindBnk();
            }
            catch (Exception exception)
            {
                this.mClientInterface.DisplayException(exception);
                this.mCloseThisForm = true;
            }
        }

        private bool DoSave(bool bShowMsg)
        {
            bool flag = true;
            // Because mModifiedItems holds every retrieved row, this branch runs whenever the
            // master has any row; the no-changes message appears only for an empty list with no
            // deletions.
            if ((this.mModifiedItems.Count != 0) || (this.mDeletedItems.Count != 0))
            {
                try
                {
                    // Must run before the arrays are built so that deleted rows are excluded from
                    // MstBnk_Data.
                    this.RemoveDeletedRows();
                    Tds_MstBankInfo tds_mstBankInfo = new Tds_MstBankInfo();
                    tds_mstBankInfo.MstBnk_Del = this.mDeletedItems.ToArray();
                    // Sorting a copy leaves the grid's bound list in its displayed order.
                    List<BrileNex.eTds0809.Data.Tds_MstBank> list = new List<BrileNex.eTds0809.Data.Tds_MstBank>(this.mModifiedItems);
                    list.Sort(new Comparison<BrileNex.eTds0809.Data.Tds_MstBank>(this.SortByBsrCd));
                    tds_mstBankInfo.MstBnk_Data = list.ToArray();
                    this.mDataTdsMngr.TdsMstBankSave(tds_mstBankInfo);
                    MessageBox.Show("BANK MASTER Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Clearing the flag before Close stops FrmClosing from asking to save a second
                    // time.
                    this.ControlsChanged = false;
                    base.Close();
                }
                catch (Exception exception)
                {
                    flag = false;
                    this.mClientInterface.DisplayException(exception);
                }
            }
            else if (bShowMsg)
            {
                MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // True when there was nothing to save or the save succeeded; false only when the save
            // threw.
            return flag;
        }

        private int SortByBsrCd(BrileNex.eTds0809.Data.Tds_MstBank lOne, BrileNex.eTds0809.Data.Tds_MstBank lTwo)
        {
            // Orders rows ascending by Bnk_BSR_Cd, using that value's own CompareTo.
            return lOne.Bnk_BSR_Cd.CompareTo(lTwo.Bnk_BSR_Cd);
        }

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            bool flag = false;
            DataGridViewRow row = e.Row;
            // A row without a bound item records nothing.
            if ((row != null) && (row.DataBoundItem != null))
            {
                BrileNex.eTds0809.Data.Tds_MstBank dataBoundItem = (BrileNex.eTds0809.Data.Tds_MstBank) e.Row.DataBoundItem;
                // Rows whose Bank_Id is -1 are removed without asking; any other id needs
                // confirmation, because the warning says entries of all deductors using that BSR
                // code become blank.
                if (dataBoundItem.Bank_Id != -1L)
                {
                    DialogResult result = MessageBox.Show("DELETE a MASTER BANK ENTRY Common for All Deductors  ! ! !\n\nBy Deleting this Entry, All Entries of All Deductors \nusing this BSR CODE, will be marked as BLANK.\n\nContinue with DELETION  ? ? ?", " DELETE a COMMON BANK MASTER Entry ???", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (result.Equals(DialogResult.Yes))
                    {
                        flag = true;
                    }
                    else
                    {
                        // Cancelling keeps the row in the grid and out of mDeletedItems.
                        e.Cancel = true;
                    }
                }
                else
                {
                    flag = true;
                }
                if (flag)
                {
                    this.ControlsChanged = true;
                    this.mDeletedItems.Add(dataBoundItem);
                }
            }
        }

        private void BindBnk()
        {
            this.mblBnks = new BindingList<BrileNex.eTds0809.Data.Tds_MstBank>(this.mModifiedItems);
            this.dgvMstBnk.DataSource = this.mblBnks;
            // The flag is reset after binding and the change handler is attached only afterwards,
            // so loading the data does not mark the form as changed.
            this.ControlsChanged = false;
            this.dgvMstBnk.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
        }

        private void ShownFrmMst(object sender, EventArgs e)
        {
            this.RetrieveData();
            // If retrieval failed, the form closes right after appearing; the flag is still false,
            // so no save prompt is shown.
            if (this.mCloseThisForm)
            {
                base.Close();
            }
        }

        private bool ControlsChanged
        {
            get
            {
                return this.mControlsChanged;
            }
            set
            {
                this.mControlsChanged = value;
                // Only true enables Save; setting false leaves the button as it was.
                if (value)
                {
                    this.btnSave.Enabled = true;
                }
            }
        }
    }
}
