/*
 * On first show, loads the current client's challans and bill/payment entries in one challan
 * retrieve, then fills each entry's deductee code and name from the deductee master. Only entries
 * of the current DE mode are kept, in mLstNtrys, which backs the editable grid; the challan grid
 * is read-only. Changing a link marks the form dirty and enables Save. DoSave sends the whole
 * challan array with every kept entry to the bulk update. Closing with pending changes asks
 * whether to save, and a failed save keeps the form open.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using BrileNex.eTds0809.Library;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adjusts the bill/payment entries against the challans: lists the advance and computed
    /// challans of the form (26Q, or 27EQ for DE mode 5) and the entries of its data module, and
    /// links each entry to a challan through its Chlln_Link (0 for none).
    /// </summary>
    internal class FrmTds_BpChllnAdj : Form
    {
        private Label lblChllns;
        private Label lblNtrys;
        private DataGridView dgvChllns;
        private DataGridView dgvNtrys;
        private DataGridViewComboBoxColumn dgvcChlln_Link;
        private Button btnSave;
        private iClientInterface mClientInterface = null;
        private iGuiTds mTdsDataMngr = null;
        /// <summary>
        /// Set once in the constructor to either 26Q or 27EQ mode. It picks the challan module, the
        /// CalAdv_Raw value and which entries are kept.
        /// </summary>
        private int mDeMode = TdsDeMode.Data26Q;
        /// <summary>
        /// Read and written only through ControlsChanged, which mirrors it into btnSave.Enabled.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set when loading fails, so ShownFrm closes the form after the error is shown.
        /// </summary>
        private bool mCloseThisForm = false;
        private Tds_ChllnInfo mChllnInfo = null;
        /// <summary>
        /// Holds the same entry objects that the grid edits and DoSave sends. It is cleared and
        /// refilled on each load.
        /// </summary>
        private List<Tds_DataNtry> mLstNtrys = new List<Tds_DataNtry>();

        public FrmTds_BpChllnAdj(iClientInterface pClientInterface, int pDeMode)
        {
            mClientInterface = pClientInterface;
            mTdsDataMngr = mClientInterface.Tds;
            // Mode 5 (27EQ data) is the collection variant; every other mode works on 26Q data.
            mDeMode = (pDeMode == TdsDeMode.Data27EQ) ? TdsDeMode.Data27EQ : TdsDeMode.Data26Q;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();
            dgvChllns.AutoGenerateColumns = false;
            dgvNtrys.AutoGenerateColumns = false;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            if (mDeMode == TdsDeMode.Data27EQ)
            {
                Text = "  TCS  Challans  and  Bill / Receipt  entries  (27EQ)";
            }
            // The columns are built in code because both grids have AutoGenerateColumns off and
            // the designer adds none.
            AddColumn(dgvChllns, "Ctr", "Challan", 60);
            AddColumn(dgvChllns, "Tds_SectnCd", "Section", 70);
            AddColumn(dgvChllns, "Bnk_BSR_Cd", "BSR-Code", 80);
            AddColumn(dgvChllns, "Chln_SrlNo", "Challan No.", 80);
            AddColumn(dgvChllns, "TaxPd_toCG_Dt_Str", "Paid On", 85);
            AddColumn(dgvChllns, "Tot_TaxDepostd", "Tax Paid", 100);
            // The link column is a combo bound to Chlln_Link. Its value list comes from
            // RetrieveData, with each challan's Ctr as the value.
            dgvcChlln_Link = new DataGridViewComboBoxColumn();
            dgvcChlln_Link.DataPropertyName = "Chlln_Link";
            dgvcChlln_Link.Name = "dgvcChlln_Link";
            dgvcChlln_Link.HeaderText = "Challan";
            dgvcChlln_Link.Width = 140;
            dgvNtrys.Columns.Add(dgvcChlln_Link);
            // Every other entry column is read-only, so the challan link is the only value a user
            // can change.
            AddColumn(dgvNtrys, "Ddee_Cd", "Code", 70).ReadOnly = true;
            AddColumn(dgvNtrys, "De_Name", "Name", 180).ReadOnly = true;
            AddColumn(dgvNtrys, "Tds_SectnCd", "Section", 65).ReadOnly = true;
            AddColumn(dgvNtrys, "Cr_Pay_Date_Str", "Date", 85).ReadOnly = true;
            AddColumn(dgvNtrys, "Cr_Pay_Amt", "Amount", 95).ReadOnly = true;
            AddColumn(dgvNtrys, "Tot_FnlTax_Ddctd", "Tax", 90).ReadOnly = true;
            ResumeLayout(false);
        }

        private static DataGridViewTextBoxColumn AddColumn(DataGridView pDgv, string pProperty, string pHeader, int pWidth)
        {
            DataGridViewTextBoxColumn lCol = new DataGridViewTextBoxColumn();
            lCol.DataPropertyName = pProperty;
            // The column Name is the property name with a "dgvc" prefix, so Tds_SectnCd becomes
            // dgvcTds_SectnCd in both grids.
            lCol.Name = "dgvc" + pProperty;
            lCol.HeaderText = pHeader;
            lCol.Width = pWidth;
            pDgv.Columns.Add(lCol);
            return lCol;
        }

        private void RetrieveData()
        {
            try
            {
                Tds_ChllnInfo lInfo = new Tds_ChllnInfo();
                lInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                // The computed challan module with the entries mode (CalAdv_Raw 1 or 3) reads the
                // advance and computed challans of the form and its entries.
                lInfo.Chln_Module = (mDeMode == TdsDeMode.Data27EQ) ? TdsChllnMode.Calcu27EQ : TdsChllnMode.Calcu26Q;
                lInfo.CalAdv_Raw = (mDeMode == TdsDeMode.Data27EQ) ? 3 : 1;
                mChllnInfo = mTdsDataMngr.TdsChllnsRetrieve(lInfo);

                ArrayList lLinks = new ArrayList();
                // The dash item with value 0 gives unlinked entries a valid combo value. A cell
                // value missing from the combo list would raise the grid's DataError instead.
                lLinks.Add(new ListControlItem(" - ", 0));
                foreach (Tds_Challan lChln in mChllnInfo.TdsChlnsAll4Modu)
                {
                    // The display text joins counter, section code and serial number with two
                    // spaces, while the stored value is the Ctr alone.
                    lLinks.Add(new ListControlItem(lChln.Ctr + "  " + lChln.Tds_SectnCd + "  " + lChln.Chln_SrlNo, lChln.Ctr));
                }
                Tds_MstDdcteesInfo lDdInfo = new Tds_MstDdcteesInfo();
                lDdInfo.CustId = lInfo.CustId;
                Tds_MstDdctee[] lDdctees = mTdsDataMngr.TdsMstDdcteesRetrieve(lDdInfo);
                // Clearing first keeps a second load from duplicating entries.
                mLstNtrys.Clear();
                foreach (Tds_DataNtry lNtry in mChllnInfo.Ntrys)
                {
                    if (lNtry.DE_Module == mDeMode)
                    {
                        // The code and name of the entry's deductee, from the deductee master.
                        Tds_MstDdctee lDdctee = Tds_MstDdctee.GetDedctee(lDdctees, lNtry.Ddee_Id);
                        // An entry whose deductee is not in the master keeps the code and name it
                        // came with.
                        if (lDdctee != null) { lNtry.Ddee_Cd = lDdctee.Ddee_Cd; lNtry.De_Name = lDdctee.De_Name; }
                        // An entry linked to a challan of another module shows as unlinked.
                        if (!ChllnExists(lNtry.Chlln_Link)) { lNtry.Chlln_Link = 0; }
                        mLstNtrys.Add(lNtry);
                    }
                }
                // The combo list is assigned before the entries are bound, so each Chlln_Link
                // value finds its display text.
                ListControlItem.AssignListToDgvcCombo(dgvcChlln_Link, lLinks);
                // The challans are copied into a new list because that grid only displays them.
                // The array that is saved is still mChllnInfo.TdsChlnsAll4Modu.
                dgvChllns.DataSource = new BindingList<Tds_Challan>(new List<Tds_Challan>(mChllnInfo.TdsChlnsAll4Modu));
                dgvNtrys.DataSource = new BindingList<Tds_DataNtry>(mLstNtrys);
                // Clearing after binding leaves a freshly loaded form clean and Save disabled.
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Linear search by Ctr over the challans of the current load. It is used to reset links
        /// that point outside them.
        /// </summary>
        private bool ChllnExists(int pCtr)
        {
            foreach (Tds_Challan lChln in mChllnInfo.TdsChlnsAll4Modu)
            {
                if (lChln.Ctr == pCtr) { return true; }
            }
            return false;
        }

        private bool DoSave(bool bShowMsg)
        {
            // EndEdit commits a combo choice that is still being edited. That fires
            // CellValueChanged and sets the flag before it is tested.
            dgvNtrys.EndEdit();
            if (!ControlsChanged)
            {
                if (bShowMsg)
                    MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Returning true with nothing to save lets a close go ahead.
                return true;
            }
            try
            {
                Tds_ChllnInfo lInfo = new Tds_ChllnInfo();
                lInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                // The challan array goes back as loaded. Every kept entry is sent, not only the
                // ones whose link changed.
                lInfo.TdsChlnsAll4Modu = mChllnInfo.TdsChlnsAll4Modu;
                lInfo.Ntrys = mLstNtrys.ToArray();
                mTdsDataMngr.TdsChllnsBpUpdate(lInfo);
                MessageBox.Show("CHALLAN ADJUSTMENTS Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                // On failure the flag stays set and false is returned, so FrmClosing cancels the
                // close.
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
            // Loading runs when the form is first shown, and after a failed load the form closes
            // at once.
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
                    // A failed save cancels the close. Answering No lets the form close without
                    // saving.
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

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            // Setting the flag also sets btnSave.Enabled, so Save is enabled exactly while changes
            // are pending.
            set { mControlsChanged = value; btnSave.Enabled = value; }
        }

        private void InitializeComponent()
        {
            this.lblChllns = new Label();
            this.lblNtrys = new Label();
            this.dgvChllns = new DataGridView();
            this.dgvNtrys = new DataGridView();
            this.btnSave = new Button();
            ((ISupportInitialize)this.dgvChllns).BeginInit();
            ((ISupportInitialize)this.dgvNtrys).BeginInit();
            this.SuspendLayout();
            this.lblChllns.BackColor = Color.Tan;
            this.lblChllns.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblChllns.Location = new Point(15, 10);
            this.lblChllns.Size = new Size(760, 16);
            this.lblChllns.Text = "Challans";
            this.lblChllns.TextAlign = ContentAlignment.MiddleCenter;
            this.dgvChllns.AllowUserToAddRows = false;
            this.dgvChllns.AllowUserToDeleteRows = false;
            this.dgvChllns.ReadOnly = true;
            this.dgvChllns.Location = new Point(15, 30);
            this.dgvChllns.Name = "dgvChllns";
            this.dgvChllns.RowHeadersWidth = 25;
            this.dgvChllns.Size = new Size(760, 150);
            this.dgvChllns.TabIndex = 0;
            this.lblNtrys.BackColor = Color.Tan;
            this.lblNtrys.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNtrys.Location = new Point(15, 190);
            this.lblNtrys.Size = new Size(760, 16);
            this.lblNtrys.Text = "Bill / Payment  entries  and  their  Challans";
            this.lblNtrys.TextAlign = ContentAlignment.MiddleCenter;
            this.dgvNtrys.AllowUserToAddRows = false;
            this.dgvNtrys.AllowUserToDeleteRows = false;
            this.dgvNtrys.Location = new Point(15, 210);
            this.dgvNtrys.Name = "dgvNtrys";
            this.dgvNtrys.RowHeadersWidth = 25;
            this.dgvNtrys.Size = new Size(760, 250);
            this.dgvNtrys.TabIndex = 1;
            this.dgvNtrys.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
            this.dgvNtrys.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.btnSave.Location = new Point(688, 468);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.ClientSize = new Size(790, 505);
            this.Controls.Add(this.lblChllns);
            this.Controls.Add(this.dgvChllns);
            this.Controls.Add(this.lblNtrys);
            this.Controls.Add(this.dgvNtrys);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.Name = "FrmTds_BpChllnAdj";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "  TDS  Challans  and  Bill / Payment  entries  (26Q)";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)this.dgvChllns).EndInit();
            ((ISupportInitialize)this.dgvNtrys).EndInit();
            this.ResumeLayout(false);
        }
    }
}
