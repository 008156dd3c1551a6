/*
 * Edits particular master records in a grid. When the form is first shown, it merges pending
 * in-memory items from the data manager with the stored items it retrieves, and it highlights the
 * leading rows that have a Row_Id of -1. Edits are tracked in mModifiedItems and deletions in
 * mDeletedItems. Save sends both lists in one call, clears the pending items and closes the form.
 * Closing with unsaved changes asks whether to save, and the close is cancelled if that save
 * fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
namespace BrileNex.ITax0809.Forms
{
    class FrmMstPartic : Form
    {
        private Button btnSave;
        private CheckBox cbxMstPSort;
        private DataGridView dgvMstPartic;
        private DataGridViewComboBoxColumn dgvcModul_Categ;
        private DataGridViewTextBoxColumn dgvcPartic_Desc;
        /// <summary>
        /// Backs ControlsChanged, which enables Save when it is set to true but never disables it.
        /// </summary>
        private bool mControlsChanged                    = false;
        private bool mCloseThisForm                      = false;
        private iClientInterface mClientInterface        = null;
        private iGuiITax         mDataMngr               = null;
        private BindingList<Mst_Partic> mListItems       = null;
        /// <summary>
        /// Holds only deleted rows whose Row_Id is not -1, so rows that were never stored are not
        /// sent for deletion.
        /// </summary>
        private List<Mst_Partic> mDeletedItems           = new List<Mst_Partic>();
        /// <summary>
        /// Starts with every pending item and then gains each edited row once; a deleted row is
        /// removed from it.
        /// </summary>
        private List<Mst_Partic> mModifiedItems          = new List<Mst_Partic>();
        private IContainer components                    = null;

        public FrmMstPartic(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr        = this.mClientInterface.ITax;          
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            ListControlItem.AssignListToDgvcCombo(this.dgvcModul_Categ, UtilsApp.StringPairs(CategPartic.sCategPartic, CategPartic.iCategPartic, false));
            // With generation off, only the two designer columns appear, bound through their
            // DataPropertyName values.
            this.dgvMstPartic.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Retrieval runs after the form is visible; if it failed, the form closes at once.
        /// </summary>
        private void ShownFrmMstPartic(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
        }

        private void RetrieveData()
        {
            try
            {
                MstParticList mxList = new MstParticList();
                // Pending items with an empty description are left out of the grid, yet the next
                // step still adds every pending item to mModifiedItems.
                foreach (Mst_Partic item in mDataMngr.NewParticItemsList)
                {
                    if (UtilsString.HasContent(item.Partic_Desc))
                    {
                        mxList.Add(item);
                    }
                }
                mModifiedItems.AddRange(mDataMngr.NewParticItemsList);
                MstParticInfo prmListDb = mDataMngr.MstParticRetrieve(new MstParticInfo());                
                // Stored rows are appended after the pending ones, so rows with Row_Id -1 come
                // first in the grid.
                mxList.AddRange(new List<Mst_Partic>(prmListDb.MstPartic_Data));
                this.mListItems = new BindingList<Mst_Partic>(mxList);
                this.dgvMstPartic.DataSource = this.mListItems;                
                // Colours leading rows and stops at the first stored row. For example, with 2
                // pending items and 5 stored ones, rows 0 and 1 turn aqua and the loop breaks at
                // row 2. A row with no bound item, such as the new-row placeholder, is skipped.
                foreach (DataGridViewRow dgvr in this.dgvMstPartic.Rows)
                {
                    Mst_Partic Mx  = (Mst_Partic)dgvr.DataBoundItem;
                    if (Mx == null)
                    {
                        continue;
                    }
                    if (Mx.Row_Id == -1)
                    {
                        dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                        continue;
                    }
                    break;
                }
                // Subscribed only after the grid is filled and coloured, so the initial load does
                // not set the change flag.
                this.dgvMstPartic.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            }
            catch (Exception exc)
            {
                mClientInterface.DisplayException(exc);
                mCloseThisForm = true;
            }
        }

        private bool ControlsChanged
        {
            get { return this.mControlsChanged; }
            set { 
                this.mControlsChanged = value;
                if (value)
                {
                    this.btnSave.Enabled = true;
                }
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Runs before the row leaves the grid. It queues the item for deletion if it was stored
        /// and drops it from the save list so it is not saved again.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            this.ControlsChanged = true;
            Mst_Partic mpartic     = (Mst_Partic)e.Row.DataBoundItem;
            if (mpartic.Row_Id != -1)
            {
                this.mDeletedItems.Add(mpartic);
            }
            if (this.mModifiedItems.Contains(mpartic))
            {
                this.mModifiedItems.Remove(mpartic);
            }
        }

        private void CvcDgvMstPartic(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no bound item.
            if (e.RowIndex != -1)
            {
                Mst_Partic mpartic = (Mst_Partic)this.dgvMstPartic.Rows[e.RowIndex].DataBoundItem;
                if (!this.mModifiedItems.Contains(mpartic))
                {
                    this.mModifiedItems.Add(mpartic);
                }
            }
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave(true);
        }

        /// <summary>
        /// Returns false only when the save call throws. With nothing recorded, it returns true and
        /// shows a notice only if bShowMsg is set.
        /// </summary>
        private bool DoSave(bool bShowMsg)
        {
            bool bRslt = true;
            if (mModifiedItems.Count != 0 || mDeletedItems.Count != 0)
            {
                try
                {
                    MstParticInfo paramList = new MstParticInfo();
                    paramList.MstPartic_Del  = mDeletedItems.ToArray();
                    paramList.MstPartic_Data = mModifiedItems.ToArray();
                    this.mDataMngr.MstParticSave(paramList);
                    MessageBox.Show("STANDARD PARTICULARS Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Cleared before Close so that FrmClosing does not prompt a second time.
                    this.ControlsChanged = false;
                    this.mDataMngr.NewParticItemsList.Clear();
                    this.Close();
                }
                catch (Exception exc)
                {
                    bRslt = false;
                    mClientInterface.DisplayException(exc);
                }
            }
            else if (bShowMsg)
            {
                System.Windows.Forms.MessageBox.Show("No modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return bRslt;
        }

        /// <summary>
        /// Answering Yes saves without the no-changes notice and keeps the form open if the save
        /// fails; answering No discards the edits and disposes the form.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged)
            {
                DialogResult dlgrslt = System.Windows.Forms.MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dlgrslt.Equals(DialogResult.Yes))
                {
                    e.Cancel = !this.DoSave(false);
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbxMstPSort      = new System.Windows.Forms.CheckBox();
            this.btnSave          = new System.Windows.Forms.Button();
            this.dgvMstPartic     = new System.Windows.Forms.DataGridView();
            this.dgvcModul_Categ  = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPartic_Desc  = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstPartic)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxMstPSort
            // 
            this.cbxMstPSort.BackColor = System.Drawing.SystemColors.Info;
            this.cbxMstPSort.Cursor    = System.Windows.Forms.Cursors.Hand;
            this.cbxMstPSort.Font      = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxMstPSort.Location  = new System.Drawing.Point(660, 200);
            this.cbxMstPSort.Name      = "cbxMstPSort";
            this.cbxMstPSort.Size      = new System.Drawing.Size(72, 15);
            this.cbxMstPSort.TabIndex  = 3;
            this.cbxMstPSort.Text      = "S O R T";
            this.cbxMstPSort.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.ForeColor          = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location           = new System.Drawing.Point(656, 376);
            this.btnSave.Name               = "btnSave";
            this.btnSave.Size               = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex           = 1;
            this.btnSave.Text               = "Save";
            this.btnSave.Click             += new EventHandler(this.ClickBtnSave);
            // 
            // dgvMstPartic
            // 
            this.dgvMstPartic.ColumnHeadersHeightSizeMode  = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstPartic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[2] { this.dgvcModul_Categ, this.dgvcPartic_Desc });
            this.dgvMstPartic.Location                     = new System.Drawing.Point(16, 18);
            this.dgvMstPartic.Name                         = "dgvMstPartic";
            this.dgvMstPartic.Size                         = new System.Drawing.Size(587, 404);
            this.dgvMstPartic.TabIndex                     = 4;
            this.dgvMstPartic.UserDeletingRow             += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvMstPartic.CellValueChanged            += new DataGridViewCellEventHandler(this.CvcDgvMstPartic);
            this.dgvMstPartic.DataError                   += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcModul_Categ
            // 
            this.dgvcModul_Categ.DataPropertyName          = "Modul_Categ";
            this.dgvcModul_Categ.DefaultCellStyle          = new System.Windows.Forms.DataGridViewCellStyle() { Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))};
            this.dgvcModul_Categ.HeaderText                = "Module";
            this.dgvcModul_Categ.Name                      = "dgvcModul_Categ";
            this.dgvcModul_Categ.Resizable                 = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModul_Categ.SortMode                  = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcModul_Categ.Width                     = 125;
            // 
            // dgvcPartic_Desc
            // 
            this.dgvcPartic_Desc.DataPropertyName          = "Partic_Desc";
            this.dgvcPartic_Desc.DefaultCellStyle          = new System.Windows.Forms.DataGridViewCellStyle() { Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))};
            this.dgvcPartic_Desc.HeaderText                = "Particulars  /  Scripts";
            this.dgvcPartic_Desc.Name                      = "dgvcPartic_Desc";
            this.dgvcPartic_Desc.Width                     = 400;
            // 
            // FrmMstPartic
            // 
            this.AutoScaleDimensions  = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode        = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize           = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvMstPartic);
            this.Controls.Add(this.cbxMstPSort);
            this.Controls.Add(this.btnSave);
            this.Font                 = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton           = true;
            this.MaximizeBox          = false;
            this.MaximumSize          = new System.Drawing.Size(787, 468);
            this.MinimizeBox          = false;
            this.MinimumSize          = new System.Drawing.Size(787, 468);
            this.Name                 = "FrmMstPartic";
            this.ShowIcon             = false;
            this.StartPosition        = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text                 = "Particular  Master  Maintenance";
            this.Shown               += new EventHandler(this.ShownFrmMstPartic);
            this.FormClosing         += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstPartic)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
