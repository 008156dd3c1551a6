/*
 * Shows deductee records of one kind in a grid bound to a BindingList over mItems, so cell edits,
 * added rows and removed rows change that list directly. Loading waits for the form to be shown
 * and first checks that the deductor master belongs to the current client. Removed rows that
 * already have an id are queued in mDeletedItems. Saving validates codes and names, stamps every
 * row with the client and kind, deletes the queued rows, and then stores the whole list, or only
 * the single prefilled row when pMaster is false. ControlsChanged tracks unsaved edits and drives
 * both the Save button and the prompt on closing.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using BrileNex.eTds0809.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Deductee master of the current client (Ddee_Of TdsDdctee_Of.Tds; the employee master is
    /// FrmTds_MstEmplyee). Opened from the menu (pMaster true) it edits every deductee; opened from
    /// an entry grid (pMaster false) it adds the one deductee of code pDdcteeCd, and SavedAndClosed
    /// tells the caller that it was stored.
    /// </summary>
    internal class FrmTds_MstDdctee : Form
    {
        protected DataGridView dgvMst;
        protected Button btnSave;
        protected Label lblHdg;
        protected iClientInterface mClientInterface = null;
        protected iGuiTds mTdsDataMngr = null;
        /// <summary>
        /// Chooses between editing all stored rows (true) and adding one row (false). It governs
        /// grid add and delete, the Save button, the save call used and the closing prompt.
        /// </summary>
        protected bool mMaster = true;
        /// <summary>
        /// The kind of deductee that is read and stamped on saved rows; the constructor overwrites
        /// it with pDdeeOf.
        /// </summary>
        protected int mDdeeOf = TdsDdctee_Of.Tds;
        protected string mDdcteeCd = "";
        private bool mSavedAndClosed = false;
        private bool mControlsChanged = false;
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing list of the grid; mblItems wraps this same list, so ValidData and DoSave see the
        /// grid's rows without copying them back.
        /// </summary>
        private List<Tds_MstDdctee> mItems = new List<Tds_MstDdctee>();
        /// <summary>
        /// Removed rows with a stored id, deleted on the next full-master save; only RetrieveData
        /// empties it.
        /// </summary>
        private List<Tds_MstDdctee> mDeletedItems = new List<Tds_MstDdctee>();
        private BindingList<Tds_MstDdctee> mblItems = null;

        public FrmTds_MstDdctee(iClientInterface pClientInterface, bool pMaster, string pDdcteeCd, int pDdeeOf)
        {
            mClientInterface = pClientInterface;
            mTdsDataMngr = mClientInterface.Tds;
            mMaster = pMaster;
            mDdcteeCd = pDdcteeCd == null ? "" : pDdcteeCd;
            mDdeeOf = pDdeeOf;
            InitializeComponent();
            // Must run after InitializeComponent, because it adds columns to dgvMst and reads the
            // overridable MasterName.
            CustomInitialize();
        }

        public bool SavedAndClosed
        {
            get { return mSavedAndClosed; }
        }

        /// <summary>Caption of the master.</summary>
        protected virtual string MasterName
        {
            get { return "Deductee"; }
        }

        /// <summary>Grid columns of the master, bound by DataPropertyName.</summary>
        protected virtual void AddColumns()
        {
            AddTextColumn("Ddee_Cd", "Code", 10, 80);
            AddTextColumn("De_Name", "Name of Deductee", 75, 220);
            AddTextColumn("De_PAN", "PAN", 10, 95);
            AddComboColumn("De_Type", "Type", UtilsApp.StringPairs(DdcteeType.sDesc, DdcteeType.iValue, false), 90);
            AddComboColumn("De_Status", "Status", UtilsApp.StringPairs(DdcteeStatus.sDesc, DdcteeStatus.iValue, false), 140);
            AddTextColumn("De_Addrs1", "Address", 40, 160);
            AddTextColumn("De_Addrs2", "Address (2)", 40, 120);
            AddTextColumn("De_City", "City", 30, 100);
            AddTextColumn("De_Pin", "Pin", 6, 60);
        }

        protected DataGridViewTextBoxColumn AddTextColumn(string pProperty, string pHeader, int pMaxLen, int pWidth)
        {
            DataGridViewTextBoxColumn lCol = new DataGridViewTextBoxColumn();
            lCol.DataPropertyName = pProperty;
            // The column name is the property with a dgvc prefix, for example dgvcDe_PAN; binding
            // uses DataPropertyName, not this name.
            lCol.Name = "dgvc" + pProperty;
            lCol.HeaderText = pHeader;
            lCol.MaxInputLength = pMaxLen;
            lCol.Width = pWidth;
            dgvMst.Columns.Add(lCol);
            return lCol;
        }

        protected DataGridViewComboBoxColumn AddComboColumn(string pProperty, string pHeader, System.Collections.IList pList, int pWidth)
        {
            DataGridViewComboBoxColumn lCol = new DataGridViewComboBoxColumn();
            lCol.DataPropertyName = pProperty;
            lCol.Name = "dgvc" + pProperty;
            lCol.HeaderText = pHeader;
            lCol.Width = pWidth;
            dgvMst.Columns.Add(lCol);
            ListControlItem.AssignListToDgvcCombo(lCol, pList);
            return lCol;
        }

        private void CustomInitialize()
        {
            SuspendLayout();
            // Turned off before columns are added and before RetrieveData sets DataSource, so the
            // grid shows only the AddColumns columns and not one column per public property.
            dgvMst.AutoGenerateColumns = false;
            AddColumns();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Text = " " + MasterName + "   M a s t e r";
            lblHdg.Text = mMaster ? MasterName + "  Master  Entries" : "New  " + MasterName;
            // When pMaster is false the grid keeps exactly its single row: there is no new-row
            // line and no deleting.
            dgvMst.AllowUserToAddRows = mMaster;
            dgvMst.AllowUserToDeleteRows = mMaster;
            ResumeLayout(false);
        }

        private long CustId
        {
            get { return mClientInterface.ITax.CurrentClient.Cust_Id; }
        }

        private void RetrieveData()
        {
            try
            {
                // A blank deductor (no Cust_Id) comes back while the deductor master is empty.
                if (mTdsDataMngr.TdsMstDdctrRetrieve(new Tds_MstDdctrInfo()).MstDedctr.Cust_Id != CustId)
                {
                    MessageBox.Show("DEDUCTOR Master is Empty  !!\n\nFillup DEDUCTOR MASTER & come Back  . . .",
                        "Empty DEDUCTOR Master !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mCloseThisForm = true;
                    return;
                }
                // Both lists are emptied so a reload starts with no rows and no pending deletions.
                mItems.Clear();
                mDeletedItems.Clear();
                if (mMaster)
                {
                    Tds_MstDdcteesInfo lInfo = new Tds_MstDdcteesInfo();
                    lInfo.CustId = CustId;
                    lInfo.Dedctee_Of = mDdeeOf;
                    mItems.AddRange(mTdsDataMngr.TdsMstDdcteesRetrieve(lInfo));
                }
                else
                {
                    // The new row carries only the code; DoSave stamps Cust_Id and Ddee_Of on it.
                    Tds_MstDdctee lNew = new Tds_MstDdctee();
                    lNew.Ddee_Cd = mDdcteeCd;
                    mItems.Add(lNew);
                }
                mblItems = new BindingList<Tds_MstDdctee>(mItems);
                // Attached before binding, so rows added through the grid come from
                // AddingNewDdctee and already carry the client and kind.
                mblItems.AddingNew += new AddingNewEventHandler(AddingNewDdctee);
                dgvMst.DataSource = mblItems;
                // True when pMaster is false, so the prefilled row counts as unsaved and can be
                // saved without edits. False after a full load, so Save stays disabled until a
                // cell changes or a row is deleted.
                ControlsChanged = !mMaster;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }

        private void AddingNewDdctee(object sender, AddingNewEventArgs e)
        {
            Tds_MstDdctee lNew = new Tds_MstDdctee();
            lNew.Cust_Id = CustId;
            lNew.Ddee_Of = mDdeeOf;
            e.NewObject = lNew;
        }

        /// <summary>
        /// Every row needs a code and a name, and no code may repeat.
        /// </summary>
        private bool ValidData()
        {
            // Codes are compared in capitals, so "ab1" and "AB1" count as the same code. The first
            // failing row stops the check with its message; an empty list passes.
            List<string> lCodes = new List<string>();
            foreach (Tds_MstDdctee lDdctee in mItems)
            {
                if (!UtilsString.HasContent(lDdctee.Ddee_Cd) || !UtilsString.HasContent(lDdctee.De_Name))
                {
                    MessageBox.Show("Every " + MasterName + " needs a Code and a Name.", Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (lCodes.Contains(lDdctee.Ddee_Cd.ToUpper()))
                {
                    MessageBox.Show("The Code " + lDdctee.Ddee_Cd + " is given more than once.", Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                lCodes.Add(lDdctee.Ddee_Cd.ToUpper());
            }
            return true;
        }

        private bool DoSave(bool bShowMsg)
        {
            // Commits a cell still in edit, so its value reaches mItems and its CellValueChanged
            // sets ControlsChanged before the check below.
            dgvMst.EndEdit();
            if (!ControlsChanged)
            {
                if (bShowMsg)
                    MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            if (!ValidData())
                return false;
            try
            {
                foreach (Tds_MstDdctee lDdctee in mItems)
                {
                    lDdctee.Cust_Id = CustId;
                    lDdctee.Ddee_Of = mDdeeOf;
                }
                if (mMaster)
                {
                    // Queued deletions are sent before the remaining list is saved.
                    foreach (Tds_MstDdctee lDel in mDeletedItems)
                    {
                        Tds_MstDdcteeInfo lDelInfo = new Tds_MstDdcteeInfo();
                        lDelInfo.CustId = CustId;
                        lDelInfo.MstDedctee = lDel;
                        mTdsDataMngr.TdsMstDdcteeDelete(lDelInfo);
                    }
                    Tds_MstDdcteeInfo lInfo = new Tds_MstDdcteeInfo();
                    lInfo.CustId = CustId;
                    lInfo.Dedctee_Of = mDdeeOf;
                    lInfo.MstDedcteeAll = mItems.ToArray();
                    mTdsDataMngr.TdsMstDdcteesSave(lInfo);
                    MessageBox.Show(MasterName.ToUpper() + " MASTER Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Only the single prefilled row exists in this mode, and it goes through the
                    // one-record save.
                    mTdsDataMngr.TdsMstDdcteeSave(mItems[0]);
                }
                // Cleared before Close so FrmClosing does not ask again about the changes just
                // stored.
                ControlsChanged = false;
                mSavedAndClosed = true;
                Close();
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                // On failure the flags keep their values and the form stays open; FrmClosing turns
                // this false into a cancelled close.
                return false;
            }
            return true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave(true);
        }

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's new-row line has no bound deductee and is skipped.
            Tds_MstDdctee lDdctee = e.Row == null ? null : e.Row.DataBoundItem as Tds_MstDdctee;
            if (lDdctee == null)
                return;
            // A row with a stored id needs confirmation, with No as the default; a row whose
            // Ddee_Id is -1 is removed without asking and is not queued for deletion.
            if (lDdctee.Ddee_Id != -1 && !MessageBox.Show("Delete the " + MasterName + " " + lDdctee.Ddee_Cd + " ?", Messages.Gen_HdgWarning,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
            {
                e.Cancel = true;
                return;
            }
            if (lDdctee.Ddee_Id != -1)
                mDeletedItems.Add(lDdctee);
            ControlsChanged = true;
        }

        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // Only the full master asks. Answering No closes without saving, and Yes closes only
            // when DoSave succeeds.
            if (ControlsChanged && mMaster)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave(false);
                }
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void EditingControlShowingDgv(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Codes and PANs are kept in capitals.
            TextBox lTb = e.Control as TextBox;
            if (lTb != null && dgvMst.CurrentCell != null)
            {
                // The grid reuses its editing TextBox across columns, so casing is set on every
                // edit: upper for code and PAN, normal elsewhere.
                string lProp = dgvMst.Columns[dgvMst.CurrentCell.ColumnIndex].DataPropertyName;
                lTb.CharacterCasing = (lProp == "Ddee_Cd" || lProp == "De_PAN") ? CharacterCasing.Upper : CharacterCasing.Normal;
            }
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            // When pMaster is false, Save stays enabled whatever the value; in the full master it
            // follows the unsaved-changes flag.
            set { mControlsChanged = value; btnSave.Enabled = value || !mMaster; }
        }

        private void InitializeComponent()
        {
            this.lblHdg = new Label();
            this.dgvMst = new DataGridView();
            this.btnSave = new Button();
            ((ISupportInitialize)this.dgvMst).BeginInit();
            this.SuspendLayout();
            this.lblHdg.BackColor = Color.Tan;
            this.lblHdg.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHdg.Location = new Point(15, 12);
            this.lblHdg.Name = "lblHdg";
            this.lblHdg.Size = new Size(860, 16);
            this.lblHdg.TextAlign = ContentAlignment.MiddleCenter;
            this.dgvMst.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMst.Location = new Point(15, 32);
            this.dgvMst.Name = "dgvMst";
            this.dgvMst.RowHeadersWidth = 25;
            this.dgvMst.Size = new Size(860, 360);
            this.dgvMst.TabIndex = 0;
            this.dgvMst.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvMst.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
            this.dgvMst.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvMst.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvMst.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EditingControlShowingDgv);
            this.btnSave.Location = new Point(788, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.ClientSize = new Size(890, 436);
            this.Controls.Add(this.lblHdg);
            this.Controls.Add(this.dgvMst);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "FrmTds_MstDdctee";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)this.dgvMst).EndInit();
            this.ResumeLayout(false);
        }
    }
}
