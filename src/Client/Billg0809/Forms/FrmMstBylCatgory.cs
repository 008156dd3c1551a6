/*
 * Edits the billing category list in a grid bound to an in-memory list that is loaded when the
 * form is first shown and sent back whole on save. Grid edits set a dirty flag that also enables
 * Save. The Save button and closing with unsaved edits both run the same validating save, and a
 * failed load closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Forms
{
    /// <summary>
    /// Master of the billing categories (code and description) that the standard particulars refer
    /// to. The whole list is saved at once, numbered 1, 2, 3 ... in grid order.
    /// </summary>
    internal class FrmMstBylCatgory : Form
    {
        bool mCloseThisForm = false;
        bool mControlsChanged = false;
        iClientInterface mClientInterface = null;
        iGuiBylg mBylDataMgr = null;
        /// <summary>
        /// The BindingList set in RetrieveData wraps this list rather than copying it, so grid
        /// edits, new rows and deletions land here, where DoSave reads them.
        /// </summary>
        List<Mst_Byl_Catgory> mCatgs = new List<Mst_Byl_Catgory>();
        private Label lblHdg;
        private DataGridView dgvMstCatgry;
        private Button btnSave;

        public FrmMstBylCatgory(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mBylDataMgr = mClientInterface.Bylg;
            InitializeComponent();
            dgvMstCatgry.AutoGenerateColumns = false;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
        }

        private void RetrieveData()
        {
            try
            {
                MstCategInfo lInfo = mBylDataMgr.MstBylCatgryRetrieve(new MstCategInfo());
                mCatgs.Clear();
                mCatgs.AddRange(lInfo.MstCtgMn);
                // Sorted by Ctr so the grid opens in the order the list was last saved in.
                mCatgs.Sort(delegate(Mst_Byl_Catgory pOne, Mst_Byl_Catgory pTwo) { return pOne.Ctr.CompareTo(pTwo.Ctr); });
                dgvMstCatgry.DataSource = new BindingList<Mst_Byl_Catgory>(mCatgs);
                // Cleared after binding so a fresh load starts clean, with Save disabled.
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Blank rows are dropped; every other row needs a code and a description, and no code may
        /// repeat.
        /// </summary>
        private bool DoSave(bool bShowMsg)
        {
            // Commits the cell still in edit to its record; without it the last typed value would
            // miss both the checks and the save.
            dgvMstCatgry.EndEdit();
            if (!ControlsChanged)
            {
                if (bShowMsg)
                    MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            List<Mst_Byl_Catgory> lCatgs = new List<Mst_Byl_Catgory>();
            List<string> lCodes = new List<string>();
            foreach (Mst_Byl_Catgory lCatg in mCatgs)
            {
                // A row emptied of both values is skipped and so drops out of the saved list.
                if (!UtilsString.HasContent(lCatg.Catgory_Code) && !UtilsString.HasContent(lCatg.Catgory_Desc))
                    continue;
                // Codes are compared in upper case, so with AB kept a later ab counts as a
                // duplicate; the first bad row stops the save before anything is sent.
                if (!UtilsString.HasContent(lCatg.Catgory_Code) || !UtilsString.HasContent(lCatg.Catgory_Desc)
                    || lCodes.Contains(lCatg.Catgory_Code.ToUpper()))
                {
                    MessageBox.Show("Every Category needs its own Code and a Description.", Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                lCodes.Add(lCatg.Catgory_Code.ToUpper());
                lCatgs.Add(lCatg);
            }
            try
            {
                MstCategInfo lInfo = new MstCategInfo();
                lInfo.MstCtgMn = lCatgs.ToArray();
                lInfo.SetCtr();
                mBylDataMgr.MstBylCatgrySave(lInfo);
                MessageBox.Show("CATEGORY MASTER Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Cleared only once the service call returns; after an exception the edits stay
                // pending and are offered again on close.
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                return false;
            }
            return true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave(true);
        }

        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    // A failed check or save cancels the close so the edits aren't lost; answering
                    // No closes without saving.
                    e.Cancel = !DoSave(false);
                }
            }
        }

        /// <summary>
        /// Wired to CellValueChanged and UserDeletedRow, so typing in a cell and deleting a row
        /// both count as edits.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void EditingControlShowingDgv(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one text box editor for its text cells, so casing is reset each
            // time: upper in the Code column at index 0, normal in Description.
            TextBox lTb = e.Control as TextBox;
            if (lTb != null && dgvMstCatgry.CurrentCell != null)
                lTb.CharacterCasing = dgvMstCatgry.CurrentCell.ColumnIndex == 0 ? CharacterCasing.Upper : CharacterCasing.Normal;
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; btnSave.Enabled = value; }
        }

        private void InitializeComponent()
        {
            this.lblHdg = new Label();
            this.dgvMstCatgry = new DataGridView();
            this.btnSave = new Button();
            DataGridViewTextBoxColumn dgvcCatgory_Code = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvcCatgory_Desc = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvMstCatgry).BeginInit();
            this.SuspendLayout();
            this.lblHdg.BackColor = Color.Tan;
            this.lblHdg.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHdg.Location = new Point(15, 12);
            this.lblHdg.Size = new Size(430, 16);
            this.lblHdg.Text = "Billing  Categories";
            this.lblHdg.TextAlign = ContentAlignment.MiddleCenter;
            dgvcCatgory_Code.DataPropertyName = "Catgory_Code";
            dgvcCatgory_Code.Name = "dgvcCatgory_Code";
            dgvcCatgory_Code.HeaderText = "Code";
            dgvcCatgory_Code.MaxInputLength = 10;
            dgvcCatgory_Code.Width = 100;
            dgvcCatgory_Desc.DataPropertyName = "Catgory_Desc";
            dgvcCatgory_Desc.Name = "dgvcCatgory_Desc";
            dgvcCatgory_Desc.HeaderText = "Description";
            dgvcCatgory_Desc.MaxInputLength = 50;
            dgvcCatgory_Desc.Width = 280;
            this.dgvMstCatgry.Columns.AddRange(new DataGridViewColumn[] { dgvcCatgory_Code, dgvcCatgory_Desc });
            this.dgvMstCatgry.Location = new Point(15, 32);
            this.dgvMstCatgry.Name = "dgvMstCatgry";
            this.dgvMstCatgry.RowHeadersWidth = 25;
            this.dgvMstCatgry.Size = new Size(430, 300);
            this.dgvMstCatgry.TabIndex = 0;
            this.dgvMstCatgry.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
            this.dgvMstCatgry.UserDeletedRow += new DataGridViewRowEventHandler(this.ControlsChangedHandler);
            this.dgvMstCatgry.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EditingControlShowingDgv);
            this.btnSave.Location = new Point(358, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.ClientSize = new Size(460, 376);
            this.Controls.Add(this.lblHdg);
            this.Controls.Add(this.dgvMstCatgry);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.Name = "FrmMstBylCatgory";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Billing  Category  Master";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)this.dgvMstCatgry).EndInit();
            this.ResumeLayout(false);
        }
    }
}
