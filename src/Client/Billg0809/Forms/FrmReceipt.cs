/*
 * Lists the receipts of one company and financial year in a grid, reloading whenever the company
 * changes or the year box is left, after offering to save pending edits. A client picker form,
 * created on the first load and kept for the form's life, serves as the file number lookup, the
 * picker dialog and the source of client details. Edits set a dirty flag that enables Save; saving
 * checks every row, numbers new receipts after the highest number known and sends the whole list.
 * Printing saves pending edits first, then prints the ticked receipts, which are tracked in a list
 * of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Billg0809.Forms
{
    /// <summary>
    /// Receipts of a billing company for a financial year: new receipts get the next receipt
    /// number, the client is picked by file number, and the ticked receipts can be printed.
    /// </summary>
    internal class FrmReceipt : Form
    {
        bool mCloseThisForm = false;
        bool mControlsChanged = false;
        iClientInterface mClientInterface = null;
        iGuiBylg mBylDataMgr = null;
        FrmFileNoList mFrmFileNoList = null;
        Mst_Byl_Co[] mMstCos = new Mst_Byl_Co[0];
        List<Rcpt_Mn> mRcpts = new List<Rcpt_Mn>();
        /// <summary>
        /// Receipts ticked in the unbound Print column; emptied on each reload because the loaded
        /// records are replaced.
        /// </summary>
        List<Rcpt_Mn> mPrintRcpts = new List<Rcpt_Mn>();
        private Label lblCo_Ctr;
        private ComboBox cmbCo_Ctr;
        private Label lblRFin_Yr;
        private TextBox tbRFin_Yr;
        private DataGridView dgvRcpts;
        private DataGridViewCheckBoxColumn dgvcPrint;
        private DataGridViewTextBoxColumn dgvcCust_Cd;
        private DataGridViewComboBoxColumn dgvcBnk_Cd;
        private Button btnSave;
        private Button btnPrint;

        public FrmReceipt(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mBylDataMgr = mClientInterface.Bylg;
            InitializeComponent();
            dgvRcpts.AutoGenerateColumns = false;
            tbRFin_Yr.Text = ConstantsYears.SYr.ToString();
            dgvcBnk_Cd.Visible = mClientInterface.AccessMgmt.Info.License.IsModuleLicensed(BrileNex.License.Data.LicenseModule.Bill2Fa);
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnPrint, "Print all the Selected Receipts . . .", false, ConstBttn.KlrPrint, "btnPrint", Cursors.Hand);
        }

        private long CoCtr
        {
            // -1 when no company is selected, such as before the company list is bound.
            get { return cmbCo_Ctr.SelectedValue == null ? -1 : (long)cmbCo_Ctr.SelectedValue; }
        }

        private int FinYr
        {
            // Falls back to ConstantsYears.SYr, the value the box starts with, when the text isn't
            // a number; typing 20a, for example, loads that year.
            get { int lYr; return int.TryParse(tbRFin_Yr.Text, out lYr) ? lYr : ConstantsYears.SYr; }
        }

        private void RetrieveData()
        {
            try
            {
                // Runs once: the picker and the company list are loaded only on the first call.
                if (mFrmFileNoList == null)
                {
                    mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
                    RcptInfo lCoInfo = mBylDataMgr.RcptRetrieve(new RcptInfo());
                    mMstCos = lCoInfo.MasterBillCo;
                    // Detached while the combo is bound, since setting DataSource and ValueMember
                    // changes the selection and would otherwise re-enter this method.
                    cmbCo_Ctr.SelectedIndexChanged -= Sic_Reload;
                    cmbCo_Ctr.DataSource = mMstCos;
                    cmbCo_Ctr.DisplayMember = "Co_Name";
                    cmbCo_Ctr.ValueMember = "Co_Ctr";
                    cmbCo_Ctr.SelectedIndexChanged += Sic_Reload;
                }
                // The bank a cheque went to is one of the firm's bank accounts in its books (Billing To FA).
                if (dgvcBnk_Cd.Visible)
                {
                    DataTable lBanks = mBylDataMgr.BankAccounts(1, CoCtr);
                    // A blank first entry with code -1 lets a receipt carry no bank account.
                    DataRow lNone = lBanks.NewRow();
                    lNone["Acc_Code"] = -1L;
                    lNone["Acc_Name"] = string.Empty;
                    lBanks.Rows.InsertAt(lNone, 0);
                    dgvcBnk_Cd.DataSource = lBanks;
                }
                RcptInfo lInfo = new RcptInfo();
                lInfo.CoCtr = CoCtr;
                lInfo.RcptYr = FinYr;
                lInfo = mBylDataMgr.RcptRetrieve(lInfo);
                mRcpts.Clear();
                mRcpts.AddRange(lInfo.RcptMn);
                mRcpts.Sort(delegate(Rcpt_Mn pOne, Rcpt_Mn pTwo) { return pOne.Rcpt_No.CompareTo(pTwo.Rcpt_No); });
                Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(mFrmFileNoList.DicClients, mRcpts.ToArray());
                mPrintRcpts.Clear();
                BindingList<Rcpt_Mn> lblRcpts = new BindingList<Rcpt_Mn>(mRcpts);
                // Hooked before the list is bound so every row the user adds already carries the
                // shown company and year.
                lblRcpts.AddingNew += new AddingNewEventHandler(AddingNewRcpt);
                dgvRcpts.DataSource = lblRcpts;
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Supplies the record behind a row the user starts in the grid, stamped with the company
        /// and year shown.
        /// </summary>
        private void AddingNewRcpt(object sender, AddingNewEventArgs e)
        {
            Rcpt_Mn lRcpt = new Rcpt_Mn();
            lRcpt.Co_Ctr = CoCtr;
            lRcpt.RFin_Yr = FinYr;
            e.NewObject = lRcpt;
        }

        /// <summary>
        /// Every receipt needs a client and an amount. Receipts without a number are numbered after
        /// the highest stored number of the company and year.
        /// </summary>
        private bool DoSave(bool bShowMsg)
        {
            // Commits the cell in edit so its value reaches the record before the checks.
            dgvRcpts.EndEdit();
            if (!ControlsChanged)
            {
                if (bShowMsg)
                    MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // True lets a close, a reload or a print go ahead when there is nothing to save.
                return true;
            }
            foreach (Rcpt_Mn lRcpt in mRcpts)
            {
                // Any one bad row stops the save before the numbering below touches a record.
                if (lRcpt.Cust_Id == -1 || lRcpt.Rcpt_Amt <= 0)
                {
                    MessageBox.Show("Every Receipt needs the File Number of the client and an Amount.", Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            try
            {
                // Starts from the highest number stored for the company and year, then rises to
                // any higher number already in the grid, so new numbers never clash with either.
                int lMaxNo = mBylDataMgr.RcptMaxNo(new MaxRcptNoOpts(CoCtr, FinYr));
                foreach (Rcpt_Mn lRcpt in mRcpts)
                {
                    lMaxNo = Math.Max(lMaxNo, lRcpt.Rcpt_No);
                }
                foreach (Rcpt_Mn lRcpt in mRcpts)
                {
                    // Every row is restamped with the shown company and year before sending.
                    lRcpt.Co_Ctr = CoCtr;
                    lRcpt.RFin_Yr = FinYr;
                    // Only unnumbered receipts get a number, in grid order: with 12 the highest
                    // known and two new rows at 0, they become 13 and 14.
                    if (lRcpt.Rcpt_No <= 0) { lRcpt.Rcpt_No = ++lMaxNo; }
                }
                RcptInfo lInfo = new RcptInfo();
                lInfo.CoCtr = CoCtr;
                lInfo.RcptYr = FinYr;
                lInfo.RcptMn = mRcpts.ToArray();
                mBylDataMgr.RcptSave(lInfo);
                MessageBox.Show("RECEIPTS Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ControlsChanged = false;
                // Repaints so the numbers set on the records show.
                dgvRcpts.Refresh();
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

        private void ClickBtnPrint(object sender, EventArgs e)
        {
            dgvRcpts.EndEdit();
            if (mPrintRcpts.Count == 0)
            {
                MessageBox.Show("No RECEIPTS Selected For Printing !!!", Messages.Gen_HdgInvalidSelection, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Saves first so the ticked receipts print with their numbers and stored values; a
            // failed save cancels the print.
            if (ControlsChanged && !DoSave(false))
                return;
            mClientInterface.BylgRepManager.Receipt(true, mPrintRcpts.ToArray(), CoCtr);
        }

        /// <summary>
        /// A file number typed in the grid is looked up; an unknown one opens the client picker.
        /// </summary>
        private void CellEndEditDgv(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvcCust_Cd.Index)
                return;
            Rcpt_Mn lRcpt = dgvRcpts.Rows[e.RowIndex].DataBoundItem as Rcpt_Mn;
            if (lRcpt == null)
                return;
            // Looks up the typed file number; an unknown one opens the picker with the typed text.
            Mst_Cly_Off lCly = mFrmFileNoList[lRcpt.Cust_Cd];
            if (lCly == null)
            {
                mFrmFileNoList.ShowDialog(lRcpt.Cust_Cd);
                lCly = mFrmFileNoList.SelectedClient;
            }
            if (lCly != null)
            {
                lRcpt.Cust_Id = lCly.Cust_Id;
                lRcpt.Cust_Cd = lCly.Cust_Cd;
                lRcpt.Cust_Nm = lCly.Cust_Nm;
            }
            else
            {
                // Nothing was chosen in the picker, so the file number and name are blanked.
                lRcpt.Cust_Cd = string.Empty;
                lRcpt.Cust_Nm = string.Empty;
            }
            // Repaints the row, since its values were set on the record and not through the grid.
            dgvRcpts.InvalidateRow(e.RowIndex);
        }

        private void CellValueChangedDgv(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            Rcpt_Mn lRcpt = dgvRcpts.Rows[e.RowIndex].DataBoundItem as Rcpt_Mn;
            // The Print column has no bound property, so a tick only updates the print list and
            // doesn't count as an edit.
            if (e.ColumnIndex == dgvcPrint.Index)
            {
                bool lTicked = Convert.ToBoolean(dgvRcpts.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (lRcpt != null && lTicked && !mPrintRcpts.Contains(lRcpt)) { mPrintRcpts.Add(lRcpt); }
                if (lRcpt != null && !lTicked) { mPrintRcpts.Remove(lRcpt); }
                return;
            }
            ControlsChanged = true;
        }

        private void CurrentCellDirtyStateChangedDgv(object sender, EventArgs e)
        {
            // A check box cell doesn't commit until it leaves edit; committing at once makes
            // CellValueChanged fire on each click.
            if (dgvRcpts.CurrentCell != null && dgvRcpts.CurrentCell.ColumnIndex == dgvcPrint.Index && dgvRcpts.IsCurrentCellDirty)
                dgvRcpts.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Shared by the company combo and the year box's Leave; if the user chose to save and it
        /// failed, the reload is skipped and the edits stay.
        /// </summary>
        private void Sic_Reload(object sender, EventArgs e)
        {
            if (AskToSave()) { RetrieveData(); }
        }

        private bool AskToSave()
        {
            if (ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                    return DoSave(false);
            }
            return true;
        }

        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when the user chose to save and the save failed.
            e.Cancel = !AskToSave();
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid conversion errors, such as text that won't convert to a bound property's type,
            // go to the shared handler.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; btnSave.Enabled = value; }
        }

        /// <summary>
        /// Adds a text column bound to the named property and named dgvc plus that property; a
        /// length of 0 keeps the grid's default input limit. The column is returned so the caller
        /// can make it read-only or keep it, as with dgvcCust_Cd.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string pProperty, string pHeader, int pMaxLen, int pWidth)
        {
            DataGridViewTextBoxColumn lCol = new DataGridViewTextBoxColumn();
            lCol.DataPropertyName = pProperty;
            lCol.Name = "dgvc" + pProperty;
            lCol.HeaderText = pHeader;
            if (pMaxLen > 0) { lCol.MaxInputLength = pMaxLen; }
            lCol.Width = pWidth;
            dgvRcpts.Columns.Add(lCol);
            return lCol;
        }

        /// <summary>
        /// Builds the header controls and the receipt grid column by column through AddColumn,
        /// turns off row deletion in the grid, and wires the grid, button, year box and form events
        /// used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCo_Ctr = new Label();
            this.cmbCo_Ctr = new ComboBox();
            this.lblRFin_Yr = new Label();
            this.tbRFin_Yr = new TextBox();
            this.dgvRcpts = new DataGridView();
            this.dgvcPrint = new DataGridViewCheckBoxColumn();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            ((ISupportInitialize)this.dgvRcpts).BeginInit();
            this.SuspendLayout();
            this.lblCo_Ctr.Location = new Point(15, 15);
            this.lblCo_Ctr.Size = new Size(80, 20);
            this.lblCo_Ctr.Text = "Company";
            this.cmbCo_Ctr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCo_Ctr.Location = new Point(100, 12);
            this.cmbCo_Ctr.Name = "cmbCo_Ctr";
            this.cmbCo_Ctr.Size = new Size(320, 21);
            this.cmbCo_Ctr.TabIndex = 0;
            this.lblRFin_Yr.Location = new Point(450, 15);
            this.lblRFin_Yr.Size = new Size(100, 20);
            this.lblRFin_Yr.Text = "Financial Year";
            this.tbRFin_Yr.Location = new Point(555, 12);
            this.tbRFin_Yr.MaxLength = 4;
            this.tbRFin_Yr.Name = "tbRFin_Yr";
            this.tbRFin_Yr.Size = new Size(60, 21);
            this.tbRFin_Yr.TabIndex = 1;
            this.tbRFin_Yr.Leave += new EventHandler(this.Sic_Reload);
            this.dgvcPrint.HeaderText = "Print";
            this.dgvcPrint.Name = "dgvcPrint";
            this.dgvcPrint.TrueValue = true;
            this.dgvcPrint.FalseValue = false;
            this.dgvcPrint.Width = 40;
            this.dgvRcpts.Columns.Add(this.dgvcPrint);
            AddColumn("Rcpt_No", "Rcpt No.", 0, 60).ReadOnly = true;
            AddColumn("Rcpt_Dt_Str", "Date", 10, 85);
            this.dgvcCust_Cd = AddColumn("Cust_Cd", "File No.", 7, 75);
            AddColumn("Cust_Nm", "Name", 0, 180).ReadOnly = true;
            AddColumn("Rcpt_Amt", "Amount", 0, 95);
            DataGridViewCheckBoxColumn lChq = new DataGridViewCheckBoxColumn();
            lChq.DataPropertyName = "PayModeChq";
            lChq.Name = "dgvcPayModeChq";
            lChq.HeaderText = "Cheque";
            lChq.Width = 55;
            this.dgvRcpts.Columns.Add(lChq);
            AddColumn("Chq_No", "Chq No.", 7, 70);
            AddColumn("Chq_Dt_Str", "Chq Date", 10, 85);
            AddColumn("Bnk_Nm", "Drawn On", 40, 140);
            this.dgvcBnk_Cd = new DataGridViewComboBoxColumn();
            this.dgvcBnk_Cd.DataPropertyName = "Bnk_Cd";
            this.dgvcBnk_Cd.Name = "dgvcBnk_Cd";
            this.dgvcBnk_Cd.HeaderText = "Bank A/c";
            this.dgvcBnk_Cd.ValueMember = "Acc_Code";
            this.dgvcBnk_Cd.DisplayMember = "Acc_Name";
            this.dgvcBnk_Cd.Width = 140;
            this.dgvRcpts.Columns.Add(this.dgvcBnk_Cd);
            AddColumn("Remarks", "Remarks", 140, 160);
            this.dgvRcpts.AllowUserToDeleteRows = false;
            this.dgvRcpts.Location = new Point(15, 42);
            this.dgvRcpts.Name = "dgvRcpts";
            this.dgvRcpts.RowHeadersWidth = 25;
            this.dgvRcpts.Size = new Size(1000, 380);
            this.dgvRcpts.TabIndex = 2;
            this.dgvRcpts.CellEndEdit += new DataGridViewCellEventHandler(this.CellEndEditDgv);
            this.dgvRcpts.CellValueChanged += new DataGridViewCellEventHandler(this.CellValueChangedDgv);
            this.dgvRcpts.CurrentCellDirtyStateChanged += new EventHandler(this.CurrentCellDirtyStateChangedDgv);
            this.dgvRcpts.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.btnPrint.Location = new Point(835, 430);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(87, 26);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new EventHandler(this.ClickBtnPrint);
            this.btnSave.Location = new Point(928, 430);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.ClientSize = new Size(1030, 466);
            this.Controls.Add(this.lblCo_Ctr);
            this.Controls.Add(this.cmbCo_Ctr);
            this.Controls.Add(this.lblRFin_Yr);
            this.Controls.Add(this.tbRFin_Yr);
            this.Controls.Add(this.dgvRcpts);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.Name = "FrmReceipt";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " R e c e i p t s";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)this.dgvRcpts).EndInit();
            this.ResumeLayout(false);
        }
    }
}
