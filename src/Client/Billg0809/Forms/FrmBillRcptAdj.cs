/*
 * Shows a client's receipts, bills and receipt-to-bill adjustments for one company, and lets the
 * user edit and save those adjustments. On Shown, RetrieveData binds the company combo and calls
 * RefreshData. RefreshData fetches bills, receipts and adjustments through the billing data
 * manager, fills each bill's TotalSetoff, rebuilds the year list and loads the receipts grid.
 * Double-clicking a receipt loads bills and that receipt's adjustments with per-row limits, and
 * double-clicking a bill finds or adds the matching adjustment. RwVlgDgvAdj checks receipt and
 * bill limits, while ControlsChanged locks the filters until Save, Refresh or closing settles the
 * pending edits.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Billg0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Billg0809.Forms
{
    #region ========== CLASS BillReceiptAdj ==========
    //====================================================================================================
    class FrmBillRcptAdj : Form
    {
        #region ***** Properties  &  Data Members *****
        //------------------------------------------------------------------------------------------------
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged. True means there are adjustment edits not yet saved,
        /// and FrmClosing, ClickBtnRefresh and SicCmbFinYr read it to decide whether to prompt or
        /// to ignore a filter change.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Source of the tax and billing data managers and the current client, and the place where
        /// every caught exception in this form is shown.
        /// </summary>
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        /// <summary>
        /// Billing data manager that serves the company list, the adjustment retrieval and the
        /// adjustment save in this form.
        /// </summary>
        private iGuiBylg mBillDataMngr = null;
        /// <summary>
        /// Replaced on every RefreshData. Only its DicClients dictionary is read, to attach
        /// customer code and name to bills and receipts.
        /// </summary>
        private FrmFileNoList mFrmFileNoList = null;
        //
        private Bill_Mn[] mRetrievedBills = new Bill_Mn[0];
        /// <summary>
        /// Holds the full result of the last AdjRetrieve, with bills in the field above and
        /// receipts here. loadBills and loadReceipts copy a year-filtered subset into the lists
        /// below and leave these arrays unchanged.
        /// </summary>
        private Rcpt_Mn[] mRetrievedRcpts = new Rcpt_Mn[0];
        /// <summary>
        /// Must stay the same instance for the form's lifetime, because mblFilteredBills wraps this
        /// exact list. Assigning a new list would leave the grid bound to the old one.
        /// </summary>
        private List<Bill_Mn> mFilteredBills = new List<Bill_Mn>();
        private BindingList<Bill_Mn> mblFilteredBills = null;
        /// <summary>
        /// Wrapped by mblFilteredRcpts in the same way as the bills list, so it is cleared and
        /// refilled, never replaced.
        /// </summary>
        private List<Rcpt_Mn> mFilteredRcpts = new List<Rcpt_Mn>();
        private BindingList<Rcpt_Mn> mblFilteredRcpts = null;
        /// <summary>
        /// All adjustments from the last retrieval. Its indexer, given a bill or a receipt, returns
        /// the matching subset as a new AdjColl, which the grids then copy.
        /// </summary>
        private AdjColl mRetrievedAdjs = new AdjColl();
        /// <summary>
        /// Adjustments of the receipt now shown in dgvAdj. RwVlgDgvAdj checks its RcptsTotal
        /// against the receipt amount, and DoSave sends its ValidAdjs.
        /// </summary>
        private AdjColl mFilteredAdjs = new AdjColl();
        private BindingList<BylRcpt_Adj> mblFilteredAdjs = null;
        //
        private List<FinYears> mFinYears = new List<FinYears>();
        /// <summary>
        /// Bound to cmbFin_Yr. FinYears.Add receives both this BindingList and the list it wraps,
        /// mFinYears.
        /// </summary>
        private BindingList<FinYears> mblFinYears = null;
        //
        private bool mDgvReceiptsDoubleClicked = false;
        /// <summary>
        /// Set by receipt row enter and by receipt double-click. RwVlgDgvAdj reads its Rcpt_Amt,
        /// and DoSave sends it as the single receipt of the save.
        /// </summary>
        private Rcpt_Mn mCurrentRcpt = null;
        /// <summary>
        /// Last bill double-clicked in dgvBills.
        /// </summary>
        private Bill_Mn mCurrentBill = null;
        //------------------------------------------------------------------------------------------------
        #endregion
        #region ***** Constructor  &  Destructor *****
        //------------------------------------------------------------------------------------------------
        public FrmBillRcptAdj(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mBillDataMngr = mClientInterface.Bylg;
            // Each BindingList wraps its list. Code changes the inner list and then calls
            // ResetBindings to refresh the grid.
            mblFilteredAdjs = new BindingList<BylRcpt_Adj>(mFilteredAdjs);
            // With AllowNew off, the adjustment grid shows no blank new row, so rows come only
            // from retrieval or from DblClickDgvBills. AllowEdit keeps its default, so bound
            // amount cells can still be edited.
            mblFilteredAdjs.AllowNew = false;
            mblFilteredBills = new BindingList<Bill_Mn>(mFilteredBills);
            // The bill list is display-only, so no new, edit or remove operation reaches it
            // through the grid.
            mblFilteredBills.AllowNew = mblFilteredBills.AllowEdit = mblFilteredBills.AllowRemove = false;
            mblFilteredRcpts = new BindingList<Rcpt_Mn>(mFilteredRcpts);
            mblFilteredRcpts.AllowNew = mblFilteredRcpts.AllowEdit = mblFilteredRcpts.AllowRemove = false;
            // The year list keeps its defaults, and the combo is a DropDownList, so it offers no
            // typed entries.
            mblFinYears = new BindingList<FinYears>(mFinYears);
            // InitializeComponent must run first, because CustomInitialize and the BindingList
            // assignments below it use the controls it creates.
            InitializeComponent();
            CustomInitialize();
        }
        //------------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Follows the designer dispose pattern, where the component container is released only
            // on explicit disposal and not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //------------------------------------------------------------------------------------------------
        #endregion

        #region ***** Methods  --  Initialization *****
        //------------------------------------------------------------------------------------------------
        private void CustomInitialize()
        {
            // Layout is suspended while properties and data sources are set, and
            // ResumeLayout(false) ends it without forcing an immediate layout pass.
            SuspendLayout();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            // A single local ToolTip holds the hint text for all four controls.
            ToolTip aDesc = new ToolTip();
            aDesc.SetToolTip(this.cmbCo_Ctr, "Select RECEIPTS for which Firm ??");
            aDesc.SetToolTip(this.cmbFin_Yr, "Select RECEIPTS for which Financial-Year ??");
            aDesc.SetToolTip(this.dgvReceipts, "Select the RECEIPT for which Adjustment is to be made . . .");
            aDesc.SetToolTip(this.cbxGroup, "Select All BILLS for Selected Receipt's GROUP Files . . .");
            // Only the designer's columns are shown. Generated columns would add every property of
            // the bound types.
            dgvReceipts.AutoGenerateColumns = dgvBills.AutoGenerateColumns = dgvAdj.AutoGenerateColumns = false;
            // dgvAdj stays editable, and row-level ReadOnly controls which adjustments can change.
            dgvReceipts.ReadOnly = dgvBills.ReadOnly = true;
            // Data sources are assigned only after AutoGenerateColumns is off, so binding adds no
            // extra columns for the bound types' properties.
            dgvBills.DataSource = mblFilteredBills;
            dgvReceipts.DataSource = mblFilteredRcpts;
            dgvAdj.DataSource = mblFilteredAdjs;
            // DisplayMember and ValueMember follow the DataSource, so SelectedValue yields the
            // Year member that GetSelectedFinYear unboxes.
            cmbFin_Yr.DataSource = mblFinYears;
            cmbFin_Yr.DisplayMember = "YearStr";
            cmbFin_Yr.ValueMember = "Year";
            ResumeLayout(false);
        }
        //------------------------------------------------------------------------------------------------
        private void RetrieveData()
        {
            try
            {
                // A fresh MstBylCoInfo is sent as the request, and the returned object's MstCo
                // array fills the company combo.
                MstBylCoInfo aInfo = mBillDataMngr.MstBylCoRetrieve(new MstBylCoInfo());
                // No ValueMember is set, so the combo's SelectedValue is the bound Mst_Byl_Co item
                // itself, which GetCoCtr casts.
                cmbCo_Ctr.DataSource = aInfo.MstCo;
                cmbCo_Ctr.DisplayMember = "Co_Name";
                // With only one company there is nothing to choose, so the selector is hidden.
                if (aInfo.MstCo.Length == 1)
                {
                    // The label and the combo are hidden together, and the bound combo still
                    // selects its one company, so GetCoCtr has a value.
                    lblCo_Ctr.Visible = cmbCo_Ctr.Visible = false;
                }
                // Loads bills, receipts, adjustments and years for the company now selected.
                RefreshData();
                // Subscribed only after the first load. Assigning DataSource above would otherwise
                // raise SelectedIndexChanged and load the data a second time.
                cmbCo_Ctr.SelectedIndexChanged += SicCmbCoCtr;
                ControlsChanged = false;
                // Save starts disabled and is enabled only when an edit, a Clear or a new
                // adjustment sets ControlsChanged.
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                // The exception is shown first, and the flag below asks ShownFrmAdj to close the
                // form.
                mClientInterface.DisplayException(e);
                // The form is closed by ShownFrmAdj, after Shown has fired, and not from here.
                mCloseThisForm = true;
            }
        }
        //------------------------------------------------------------------------------------------------
        private void ShownFrmAdj(object sender, EventArgs e)
        {
            RetrieveData();
            // Retrieval runs on Shown, so a failure closes a form that is already visible.
            if (mCloseThisForm)
            {
                Close();
            }
            // Cleared once loading is done, so the form starts with no pending edits and closing
            // asks nothing until something changes.
            ControlsChanged = false;
        }
        //------------------------------------------------------------------------------------------------
        private void RefreshData()
        {
            // ClearForm runs before anything else, so earlier bills and adjustments disappear even
            // when no company is selected or the retrieval fails.
            ClearForm();
            // A result of -1 skips the whole load and leaves the cleared grids empty.
            long aCoCtr = GetCoCtr();
            if (aCoCtr != -1)
            {
                try
                {
                    // A new list is built on every refresh, and its DicClients supplies customer
                    // details for both bills and receipts.
                    mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
                    // The request object carries company, client and group flag, and the object
                    // AdjRetrieve returns replaces it.
                    AdjInfo aRetrieved = new AdjInfo();
                    aRetrieved.CoCtr = aCoCtr;
                    aRetrieved.AdjClient = mClientInterface.ITax.CurrentClient;
                    // The group checkbox changes what is retrieved, which is why toggling it
                    // reloads everything.
                    aRetrieved.GroupWise = cbxGroup.Checked;
                    aRetrieved.MoreConditions = true;
                    // The returned AdjInfo supplies the Bills, Rcpts and AdjMn arrays used below.
                    aRetrieved = mBillDataMngr.AdjRetrieve(aRetrieved);
                    mRetrievedBills = aRetrieved.Bills;
                    mRetrievedRcpts = aRetrieved.Rcpts;
                    // The existing AdjColl is cleared and refilled rather than replaced, so other
                    // references to mRetrievedAdjs stay valid.
                    mRetrievedAdjs.Clear();
                    mRetrievedAdjs.AddRange(aRetrieved.AdjMn);
                    // . . . . .  Calculate Sum of Adjustments for each Bill  . . . . .
                    foreach (Bill_Mn aMn in mRetrievedBills)
                    {
                        // The indexer yields this bill's adjustments. TotalSetoff must be filled
                        // before the bills are shown.
                        aMn.TotalSetoff = mRetrievedAdjs[aMn].BillsTotal;
                    }
                    // . . . . .  Set Available Financial Years  . . . . .
                    cmbFin_Yr.SelectedIndexChanged -= SicCmbFinYr;
                    // The handler is detached just above, so clearing and refilling the year list
                    // cannot run SicCmbFinYr on a half-built list.
                    mFinYears.Clear();
                    // Year 0 is the "all years" entry that GetSelectedFinYear maps to no filter.
                    FinYears.Add(mblFinYears, mFinYears, 0);
                    // Years come only from receipts, not from bills, so a bill year that has no
                    // receipt gets no entry in the combo.
                    foreach (Rcpt_Mn aRcpt in mRetrievedRcpts)
                    {
                        FinYears.Add(mblFinYears, mFinYears, aRcpt.RFin_Yr);
                    }
                    // The handler is reattached before the reset below, so any selection change
                    // caused by that reset does reach SicCmbFinYr.
                    cmbFin_Yr.SelectedIndexChanged += SicCmbFinYr;
                    // The BindingList wraps mFinYears. Direct changes to that list reach the combo
                    // only through this reset.
                    mblFinYears.ResetBindings();
                    // . . . . .  Assign CustRegn objects to Receipts  & Bills . . . .
                    Dictionary<long, Mst_Cly_Off> aCustomers = mFrmFileNoList.DicClients;
                    // Customer details are attached before the receipts are loaded into the grid.
                    Mst_Cly_Off.AssignCustDetails<Bill_Mn>(aCustomers, mRetrievedBills);
                    // Receipts get customer details from the same dictionary as bills, so the File
                    // # and File Name columns of both grids come from DicClients.
                    Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(aCustomers, mRetrievedRcpts);
                    //! Load Receipts
                    loadReceipts();
                }
                catch (Exception e)
                {
                    // On failure the grids stay as ClearForm left them, and the year list and
                    // receipts may hold partial data from this attempt.
                    mClientInterface.DisplayException(e);
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void loadReceipts()
        {
            // The inner list is changed directly, and the grid sees the new contents only after
            // the ResetBindings call below.
            mFilteredRcpts.Clear();
            // With the selector empty or on its "all years" entry this returns 0.
            int aFinYear = GetSelectedFinYear();
            // 0 means all years, so every retrieved receipt is shown.
            if (aFinYear == 0)
            {
                mFilteredRcpts.AddRange(mRetrievedRcpts);
            }
            else
            {
                foreach (Rcpt_Mn aRcpt in mRetrievedRcpts)
                {
                    if (aRcpt.RFin_Yr == aFinYear)
                    {
                        mFilteredRcpts.Add(aRcpt);
                    }
                }
            }
            // Rebinds the receipts grid to the refilled list. Without it, dgvReceipts would keep
            // showing the rows from the last reset.
            mblFilteredRcpts.ResetBindings();
        }
        //------------------------------------------------------------------------------------------------
        private void loadBills()
        {
            // The filter is by year only. It does not narrow the bills to the double-clicked
            // receipt, so the grid shows every retrieved bill of that year.
            mFilteredBills.Clear();
            // Bills follow the same financial-year selection as receipts, compared against the
            // bill's own year.
            int aFinYear = GetSelectedFinYear();
            if (aFinYear == 0)
            {
                // For year 0 every bill from the last AdjRetrieve is listed, in retrieval order.
                mFilteredBills.AddRange(mRetrievedBills);
            }
            else
            {
                foreach (Bill_Mn aMn in mRetrievedBills)
                {
                    if (aMn.Bl_Fin_Yr == aFinYear)
                    {
                        mFilteredBills.Add(aMn);
                    }
                }
            }
            // Rebinds dgvBills so it shows the refilled list.
            mblFilteredBills.ResetBindings();
        }
        //------------------------------------------------------------------------------------------------
        #endregion
        #region ***** Methods *****
        //------------------------------------------------------------------------------------------------
        private long GetCoCtr()
        {
            // -1 means no company is selected, and RefreshData then loads nothing.
            long aCoCtr = -1;
            // SelectedIndex is -1 when the combo has no items, for example when no company was
            // returned.
            if (cmbCo_Ctr.SelectedIndex != -1)
            {
                // Works because the combo is bound to Mst_Byl_Co items with no ValueMember, so
                // SelectedValue is the item itself.
                aCoCtr = ((Mst_Byl_Co)cmbCo_Ctr.SelectedValue).Co_Ctr;
            }
            return aCoCtr;
        }
        //------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns selected "RECEIPT Financial Year" & 0 for "ALL YEARS"
        /// </summary>
        /// <returns></returns>
        private int GetSelectedFinYear()
        {
            // 0 is the default, so an empty year combo and the "all years" entry both mean no year
            // filter.
            int aFinYear = 0;
            if (cmbFin_Yr.SelectedIndex != -1)
            {
                // SelectedValue is boxed, so the comparison to 0 and the cast below both need the
                // Year member to be an int.
                if (!cmbFin_Yr.SelectedValue.Equals(0))
                {
                    // The unboxing cast holds only while the Year member bound as ValueMember is
                    // an int.
                    aFinYear = (int)cmbFin_Yr.SelectedValue;
                }
            }
            return aFinYear;
        }
        //------------------------------------------------------------------------------------------------
        private void ClearForm()
        {
            // Resetting the flag stops VldDgvReceipts from disabling the receipts grid until the
            // next receipt double-click.
            mDgvReceiptsDoubleClicked = false;
            // Unlocks the filters that the ControlsChanged setter locks while edits are pending.
            cmbCo_Ctr.Enabled = cmbFin_Yr.Enabled = cbxGroup.Enabled = true;
            btnSave.Enabled = false;
            // Re-enables the receipts grid that VldDgvReceipts disabled after a double-click.
            dgvReceipts.Enabled = true;
            // Clearing through the BindingList also empties the wrapped mFilteredBills and
            // mFilteredAdjs. The receipts list is left as it is.
            mblFilteredBills.Clear();
            // The receipts list is kept, so the user can pick a different receipt without a
            // reload.
            mblFilteredAdjs.Clear();
        }
        //------------------------------------------------------------------------------------------------
        #endregion
        #region ***** Event Handlers *****
        //------------------------------------------------------------------------------------------------
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                // Setting false does not re-enable the filters or disable Save. Only ClearForm
                // restores them.
                mControlsChanged = value;
                if (value)
                {
                    // Save becomes available as soon as anything marks the form dirty.
                    btnSave.Enabled = true;
                    // The company, year and group filters stay locked while edits are pending, so
                    // a reload cannot silently drop them.
                    cmbCo_Ctr.Enabled = cmbFin_Yr.Enabled = cbxGroup.Enabled = false; 
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            // Sets the same dirty state as CvcDgvAdj, enabling Save and locking the filters.
            ControlsChanged = true;
            btnSave.Enabled = true;
        }
        //------------------------------------------------------------------------------------------------
        private void ClickBtnSave(object sender, EventArgs e)
        {
            // The result of DoSave is ignored here. On failure the exception has already been
            // shown and the edits stay on screen.
            DoSave();
        }
        //------------------------------------------------------------------------------------------------
        private bool DoSave()
        {
            // Stays true unless AdjSave, the message or the reload throws.
            bool aSaved = true;
            try
            {
                // The save request is built fresh with only receipts and adjustments, and no
                // company or group setting is filled in.
                AdjInfo aInfo = new AdjInfo();
                // Only the current receipt and the adjustments that pass ValidAdjs are sent.
                aInfo.Rcpts = new Rcpt_Mn[] { mCurrentRcpt };
                aInfo.AdjMn = mFilteredAdjs.ValidAdjs;
                // If AdjSave throws, control jumps to the catch before the message and the reload,
                // so the pending edits and locked filters remain.
                mBillDataMngr.AdjSave(aInfo);
                MessageBox.Show("BILL / RECEIPT ADJUSTMENT Module  Saved . . .",
                    Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Reloading recomputes TotalSetoff and balances from what was saved, and ClearForm
                // inside unlocks the filters.
                RefreshData();
                // Clears the dirty flag after the reload. The filters were already unlocked by
                // ClearForm inside RefreshData.
                ControlsChanged = false;
            }
            catch (Exception e)
            {
                aSaved = false;
                // The failure is shown and reported through the false return value.
                mClientInterface.DisplayException(e);
            }
            // FrmClosing uses this result to keep the form open when the save failed.
            return aSaved;
        }
        //------------------------------------------------------------------------------------------------
        private void ClickBtnClear(object sender, EventArgs e)
        {
            // Empties the current receipt's adjustments on screen only, and nothing is sent to the
            // data manager until Save.
            mFilteredAdjs.Clear();
            // Clearing counts as a change, which enables Save and keeps the filters locked.
            ControlsChanged = true;
            // Needed because the list was cleared directly and not through the BindingList.
            mblFilteredAdjs.ResetBindings();
        }
        //------------------------------------------------------------------------------------------------
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // With no pending edits the form closes with no prompt.
            if (ControlsChanged)
            {
                DialogResult aRes = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // With Yes, closing depends on DoSave, whose false result cancels it.
                if (aRes.Equals(DialogResult.Yes))
                {
                    // Closing is cancelled when the save fails, so the edits stay on screen.
                    e.Cancel = !DoSave();
                }
                else
                {
                    // With No, the edits are dropped and the form is disposed here, while e.Cancel
                    // stays false so closing continues.
                    Dispose(true);
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void SicCmbCoCtr(object sender, EventArgs e)
        {
            // The company combo is disabled while edits are pending, so this reload runs only when
            // there is nothing to lose.
            RefreshData();
        }
        //------------------------------------------------------------------------------------------------
        private void SicCmbFinYr(object sender, EventArgs e)
        {
            // The year change is ignored while edits are pending, so the receipt list does not
            // change under them.
            if (!ControlsChanged)
            {
                // Bills and adjustments are cleared because they belonged to a receipt that the
                // new year may filter out.
                ClearForm();
                loadReceipts();
            }
        }
        //------------------------------------------------------------------------------------------------
        private void DblClickDgvReceipts(object sender, EventArgs e)
        {
            // ClearForm runs first so the bill and adjustment grids reflect only this receipt.
            // Bills are loaded only on double-click, not on row enter.
            ClearForm();
            // CurrentRow is null when the receipts grid has no rows, and then only the ClearForm
            // above takes effect.
            if (dgvReceipts.CurrentRow != null)
            {
                // The bound item is the Rcpt_Mn object from mFilteredRcpts, so changes to it are
                // seen by every list that holds it.
                Rcpt_Mn aMn = (Rcpt_Mn)dgvReceipts.CurrentRow.DataBoundItem;
                mCurrentRcpt = aMn;
                if (aMn != null)
                {
                    // Bills are filtered by the selected year only. The receipt itself does not
                    // narrow them.
                    loadBills();
                    mFilteredAdjs.Clear();
                    // The indexer returns this receipt's adjustments from the full retrieved set,
                    // and they are copied into the on-screen collection.
                    mFilteredAdjs.AddRange(mRetrievedAdjs[aMn]);
                    mblFilteredAdjs.ResetBindings();
                    // The loop runs after ResetBindings, so the grid rows already exist for the
                    // adjustments just added.
                    foreach (DataGridViewRow aRw in dgvAdj.Rows)
                    {
                        BylRcpt_Adj aAdj = (BylRcpt_Adj)aRw.DataBoundItem;
                        if (aAdj != null)
                        {
                            // -1 stays when the adjustment's bill is not in mFilteredBills, so row
                            // validation then rejects any BillsTotal above -1.
                            aAdj.AllowedBillsTotal = -1;
                            // A bill outside the selected year is not in mFilteredBills, so its
                            // adjustment keeps the -1 limit.
                            foreach (Bill_Mn aBill in mFilteredBills)
                            {
                                // The first bill that matches sets the limit, and break stops the
                                // search.
                                if (aAdj.BelongsTo(aBill))
                                {
                                    // The bill's own total in this adjustment is added back to its
                                    // Balance to get the limit. For example, Balance 4,000 with
                                    // 1,000 already in this adjustment gives a limit of 5,000.
                                    aAdj.AllowedBillsTotal = aAdj.BillsTotal + aBill.Balance;
                                    break;
                                }
                            }
                            // Rows that may not be edited are locked and shaded like the row
                            // headers.
                            if (!aAdj.AllowedEditing)
                            {
                                // Read-only rows are skipped by RwVlgDgvAdj, so their limits are
                                // never checked.
                                aRw.ReadOnly = true;
                                aRw.DefaultCellStyle.BackColor = dgvAdj.RowHeadersDefaultCellStyle.BackColor;
                            }
                        }
                    }
                    // After this flag is set, leaving the receipts grid disables it and fixes the
                    // chosen receipt until ClearForm.
                    mDgvReceiptsDoubleClicked = true;
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void RwEntDgvReceipts(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter can report an index outside the current rows, for example while bindings
            // reset.
            if (e.RowIndex >= 0 && e.RowIndex < dgvReceipts.Rows.Count)
            {
                Rcpt_Mn aMn = (Rcpt_Mn)dgvReceipts.Rows[e.RowIndex].DataBoundItem;
                // The current receipt follows the highlighted row, even after a double-click fixed
                // the bills shown for another receipt.
                mCurrentRcpt = aMn;
                if (aMn != null)
                {
                    // mFilteredBills is not reloaded on row enter. Limits use whatever the last
                    // double-click or ClearForm left, and an empty list makes every limit -1.
                    mFilteredAdjs.Clear();
                    // Same copy as in DblClickDgvReceipts, so the adjustment grid follows the
                    // highlighted receipt.
                    mFilteredAdjs.AddRange(mRetrievedAdjs[aMn]);
                    mblFilteredAdjs.ResetBindings();
                    foreach (DataGridViewRow aRw in dgvAdj.Rows)
                    {
                        BylRcpt_Adj aAdj = (BylRcpt_Adj)aRw.DataBoundItem;
                        if (aAdj != null)
                        {
                            // Reset for each row, so a limit from an earlier receipt cannot carry
                            // over.
                            aAdj.AllowedBillsTotal = -1;
                            foreach (Bill_Mn aBill in mFilteredBills)
                            {
                                if (aAdj.BelongsTo(aBill))
                                {
                                    // Same formula as the double-click path: this adjustment's
                                    // BillsTotal plus the bill's remaining Balance.
                                    aAdj.AllowedBillsTotal = aAdj.BillsTotal + aBill.Balance;
                                    break;
                                }
                            }
                            // Unlike the double-click path, this sets only the read-only state and
                            // leaves the row colour unchanged.
                            aRw.ReadOnly = !aAdj.AllowedEditing;
                        }
                    }
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void DblClickDgvBills(object sender, EventArgs e)
        {
            // Both grids need a current row. The receipt is taken from dgvReceipts and not from
            // mCurrentRcpt.
            if (dgvBills.CurrentRow != null && dgvReceipts.CurrentRow != null)
            {
                BylRcpt_Adj aBylRcptAdj = null;
                Bill_Mn aBill = (Bill_Mn)dgvBills.CurrentRow.DataBoundItem;
                Rcpt_Mn aRcpt = (Rcpt_Mn)dgvReceipts.CurrentRow.DataBoundItem;
                if (aRcpt != null && aBill != null)
                {
                    mCurrentBill = aBill;
                    // mFilteredAdjs holds only the current receipt's adjustments, so indexing by
                    // bill gives those for this receipt and bill pair.
                    AdjColl aRetrieved = mFilteredAdjs[aBill];
                    // An existing adjustment is reused only when exactly one matches this bill.
                    // With none or several, a new one is added.
                    if (aRetrieved.Count == 1)
                    {
                        aBylRcptAdj = aRetrieved[0];
                    }
                    // Null here means no single match was found, either none or more than one.
                    if (aBylRcptAdj == null)        // ! "i.e. Entered First Time"
                    {
                        aBylRcptAdj = new BylRcpt_Adj();
                        // The new adjustment is filled from the bill first and then from the
                        // receipt.
                        aBylRcptAdj.SetValues(aBill);
                        aBylRcptAdj.SetValues(aRcpt);
                        // A new adjustment holds nothing of this bill yet, so its limit is the
                        // bill's whole Balance.
                        aBylRcptAdj.AllowedBillsTotal = aBill.Balance;
                        // The new adjustment exists only in mFilteredAdjs. mRetrievedAdjs holds it
                        // only after a save and the reload that follows.
                        mFilteredAdjs.Add(aBylRcptAdj);
                        // Adding a row counts as an edit, which enables Save and locks the
                        // filters.
                        ControlsChanged = true;
                        // The grid must be rebound before the search below, or the new adjustment
                        // would have no row to select.
                        mblFilteredAdjs.ResetBindings();
                    }
                    // Runs for both new and reused adjustments, so the grid always moves to the
                    // row of the bill just double-clicked.
                    for (int aRwNo = 0; aRwNo < dgvAdj.Rows.Count; aRwNo++)
                    {
                        DataGridViewRow aRw = dgvAdj.Rows[aRwNo];
                        // Reference comparison finds the grid row bound to this adjustment object,
                        // so focus lands on it.
                        if (aBylRcptAdj == aRw.DataBoundItem)
                        {
                            // Column 0 is used only to make that row current.
                            dgvAdj.CurrentCell = dgvAdj[0, aRwNo];
                            break;
                        }
                    }
                    
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void RwVlgDgvAdj(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Read-only rows skip both checks.
            if (dgvAdj.CurrentRow != null && !dgvAdj.CurrentRow.ReadOnly)
            {
                // The bound item of the row being left, whose limit was set when the adjustments
                // were loaded or created.
                BylRcpt_Adj aAdj = (BylRcpt_Adj)dgvAdj.CurrentRow.DataBoundItem;
                if (aAdj != null)
                {
                    // The receipt-level check runs first and covers every adjustment of the
                    // receipt. For example, a receipt of 10,000 with adjustments of 6,000 and
                    // 5,000 totals 11,000 and is rejected. Cancelling keeps the user on the row.
                    if (mFilteredAdjs.RcptsTotal > mCurrentRcpt.Rcpt_Amt)
                    {
                        // Setting Cancel keeps focus on the row until the amounts fit.
                        e.Cancel = true;
                        // The message shows both totals, so the user can see how much to reduce.
                        string aMsg = "Adjustment Total exceeds Receipt Total !!\n\n" +
                            "[All Adjustment Total : " + mFilteredAdjs.RcptsTotal +
                            "/- &  Receipt Total : " + mCurrentRcpt.Rcpt_Amt + "/-]";
                        MessageBox.Show(aMsg, "Validation Error . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The bill-level limit is checked only once the receipt total passes, so
                        // at most one message is shown per validation.
                        if (aAdj.BillsTotal > aAdj.AllowedBillsTotal)
                        {
                            // A limit of -1 rejects any BillsTotal of 0 or more, so such rows
                            // cannot be left until the bill is listed with a real limit.
                            e.Cancel = true;
                            // Shows the row's total and its limit side by side.
                            string aMsg = "Total exceeds allowable Adjustment Limit : " +
                                aAdj.BillsTotal + "/- & " + aAdj.AllowedBillsTotal + "/-";
                            MessageBox.Show(aMsg, "Validation Error . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }
        //------------------------------------------------------------------------------------------------
        private void CvcDgvAdj(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell value change marks the form dirty, which locks the filters.
            ControlsChanged = true;
        }
        //------------------------------------------------------------------------------------------------
        private void ClickBtnRefresh(object sender, EventArgs e)
        {
            // With no pending edits, Refresh just reloads without asking.
            if (ControlsChanged)
            {
                DialogResult aRes = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Refresh runs whatever the answer or the save result, so edits are dropped after
                // a No or a failed save.
                if (aRes.Equals(DialogResult.Yes))
                {
                    // On success DoSave already reloads, and the RefreshData below then runs a
                    // second time.
                    DoSave();
                }
                RefreshData();
                // Cleared whatever the answer was, because the reload has dropped any unsaved
                // edits.
                ControlsChanged = false;
            }
            else
            {
                RefreshData();
            }
        }
        //------------------------------------------------------------------------------------------------
        private void VldDgvReceipts(object sender, EventArgs e)
        {
            // Disabled only after a double-click, so single clicks still let the user browse
            // receipts.
            if (mDgvReceiptsDoubleClicked)
            {
                // Validated fires when focus leaves the grid, so moving to the bills grid after a
                // double-click fixes the chosen receipt.
                dgvReceipts.Enabled = false;
            }
        }
        //------------------------------------------------------------------------------------------------
        private void ChkChngdGroup(object sender, EventArgs e)
        {
            // The checkbox is disabled while edits are pending, so this reload drops no unsaved
            // work.
            RefreshData();
        }
        //------------------------------------------------------------------------------------------------
        #endregion
        #region ***** Windows Form Designer generated code *****
        //------------------------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Header label over the receipts grid.
        /// </summary>
        private System.Windows.Forms.Label lblLvReceipts;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// The designer wires no handler to this combo, and RetrieveData attaches SicCmbCoCtr after
        /// the first load.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCo_Ctr;
        /// <summary>
        /// SicCmbFinYr is wired in the designer, and RefreshData detaches and reattaches it around
        /// the year list rebuild.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbFin_Yr;
        private System.Windows.Forms.Label lblLvBills;
        private System.Windows.Forms.Label lblFin_Yr;
        /// <summary>
        /// Its CheckedChanged runs ChkChngdGroup, which reloads with the new group setting.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxGroup;
        private System.Windows.Forms.Label lblCo_Ctr;
        /// <summary>
        /// Runs ClickBtnClear, which empties the current receipt's adjustments on screen.
        /// </summary>
        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// The one editable grid. RowValidating runs RwVlgDgvAdj, and CellValueChanged runs
        /// CvcDgvAdj to mark edits.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvAdj;
        private System.Windows.Forms.Label lblAdj;
        /// <summary>
        /// Its DoubleClick picks the receipt, and Validated disables the grid after that pick.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvReceipts;
        /// <summary>
        /// Its DoubleClick runs DblClickDgvBills to find or add the adjustment for the chosen bill.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvBills;
        /// <summary>
        /// Runs ClickBtnRefresh, which offers to save pending edits before reloading.
        /// </summary>
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcpt_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcpt_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcpt_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Nm;
        /// <summary>
        /// Shows the adjustment bill's year through the Bl_Fin_Yr_Str property.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjBl_Fin_Yr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjBl_Srl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjBl_No;
        /// <summary>
        /// Setoff amounts accept up to 10 characters, while the other amount columns of dgvAdj
        /// allow 8, and all use the N0 format.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjSetoff_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjAdjstd_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjTds_Dedctd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjS_Tx_Collctd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjEduCs_Collctd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjEduCsHghr_Collctd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Fin_Yr_Str;
        /// <summary>
        /// The generically named bill columns bind Bl_Srl and Bl_No.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTot_Net;
        /// <summary>
        /// Shows TotalSetoff, which RefreshData fills for each bill from the retrieved adjustments
        /// before the bills are shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalSetoff;
        /// <summary>
        /// Shows Balance, which the adjustment limits are based on.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcServiceTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEducCess;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEducCessHghr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Dt_Str;
        /// <summary>
        /// The last two bill columns show Cust_Cd and Cust_Nm, filled by AssignCustDetails from
        /// DicClients.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        //------------------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblCo_Ctr = new System.Windows.Forms.Label();
            this.cbxGroup = new System.Windows.Forms.CheckBox();
            this.lblFin_Yr = new System.Windows.Forms.Label();
            this.lblLvBills = new System.Windows.Forms.Label();
            this.cmbFin_Yr = new System.Windows.Forms.ComboBox();
            this.cmbCo_Ctr = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblLvReceipts = new System.Windows.Forms.Label();
            this.dgvAdj = new System.Windows.Forms.DataGridView();
            this.dgvcAdjBl_Fin_Yr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjBl_Srl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjBl_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjSetoff_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjAdjstd_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjTds_Dedctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjS_Tx_Collctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjEduCs_Collctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjEduCsHghr_Collctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdj = new System.Windows.Forms.Label();
            this.dgvReceipts = new System.Windows.Forms.DataGridView();
            this.dgvcRcpt_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcpt_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcpt_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBills = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dgvcBl_Fin_Yr_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTot_Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalSetoff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcServiceTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEducCess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEducCessHghr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(696, 360);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.TabIndex = 57;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // lblCo_Ctr
            // 
            this.lblCo_Ctr.BackColor = System.Drawing.Color.Transparent;
            this.lblCo_Ctr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Ctr.Location = new System.Drawing.Point(3, 8);
            this.lblCo_Ctr.Name = "lblCo_Ctr";
            this.lblCo_Ctr.Size = new System.Drawing.Size(67, 15);
            this.lblCo_Ctr.TabIndex = 5;
            this.lblCo_Ctr.Text = "Company";
            this.lblCo_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxGroup
            // 
            this.cbxGroup.BackColor = System.Drawing.Color.Transparent;
            this.cbxGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxGroup.Location = new System.Drawing.Point(457, 7);
            this.cbxGroup.Name = "cbxGroup";
            this.cbxGroup.Size = new System.Drawing.Size(192, 18);
            this.cbxGroup.TabIndex = 54;
            this.cbxGroup.Text = "Group-wise  Adjustments";
            this.cbxGroup.UseVisualStyleBackColor = false;
            this.cbxGroup.CheckedChanged += new System.EventHandler(this.ChkChngdGroup);
            // 
            // lblFin_Yr
            // 
            this.lblFin_Yr.BackColor = System.Drawing.Color.Transparent;
            this.lblFin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFin_Yr.Location = new System.Drawing.Point(192, 8);
            this.lblFin_Yr.Name = "lblFin_Yr";
            this.lblFin_Yr.Size = new System.Drawing.Size(100, 14);
            this.lblFin_Yr.TabIndex = 7;
            this.lblFin_Yr.Text = "Financial Year";
            this.lblFin_Yr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLvBills
            // 
            this.lblLvBills.BackColor = System.Drawing.Color.Tan;
            this.lblLvBills.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLvBills.Location = new System.Drawing.Point(385, 31);
            this.lblLvBills.Name = "lblLvBills";
            this.lblLvBills.Size = new System.Drawing.Size(391, 13);
            this.lblLvBills.TabIndex = 61;
            this.lblLvBills.Text = "All Bills for Selected Receipt's  File # / Group";
            // 
            // cmbFin_Yr
            // 
            this.cmbFin_Yr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbFin_Yr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbFin_Yr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFin_Yr.Location = new System.Drawing.Point(294, 4);
            this.cmbFin_Yr.Name = "cmbFin_Yr";
            this.cmbFin_Yr.Size = new System.Drawing.Size(97, 21);
            this.cmbFin_Yr.TabIndex = 8;
            this.cmbFin_Yr.SelectedIndexChanged += new System.EventHandler(this.SicCmbFinYr);
            // 
            // cmbCo_Ctr
            // 
            this.cmbCo_Ctr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbCo_Ctr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbCo_Ctr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCo_Ctr.DropDownWidth = 200;
            this.cmbCo_Ctr.Location = new System.Drawing.Point(71, 4);
            this.cmbCo_Ctr.Name = "cmbCo_Ctr";
            this.cmbCo_Ctr.Size = new System.Drawing.Size(112, 21);
            this.cmbCo_Ctr.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(696, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 58;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // lblLvReceipts
            // 
            this.lblLvReceipts.BackColor = System.Drawing.Color.Tan;
            this.lblLvReceipts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLvReceipts.Location = new System.Drawing.Point(3, 31);
            this.lblLvReceipts.Name = "lblLvReceipts";
            this.lblLvReceipts.Size = new System.Drawing.Size(376, 13);
            this.lblLvReceipts.TabIndex = 60;
            this.lblLvReceipts.Text = "Receipts  from  Current  Client";
            this.lblLvReceipts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvAdj
            // 
            this.dgvAdj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAdjBl_Fin_Yr,
            this.dgvcAdjBl_Srl,
            this.dgvcAdjBl_No,
            this.dgvcAdjSetoff_Amt,
            this.dgvcAdjAdjstd_Amt,
            this.dgvcAdjTds_Dedctd,
            this.dgvcAdjS_Tx_Collctd,
            this.dgvcAdjEduCs_Collctd,
            this.dgvcAdjEduCsHghr_Collctd});
            this.dgvAdj.Location = new System.Drawing.Point(4, 310);
            this.dgvAdj.Name = "dgvAdj";
            this.dgvAdj.RowHeadersWidth = 25;
            this.dgvAdj.Size = new System.Drawing.Size(684, 122);
            this.dgvAdj.TabIndex = 62;
            this.dgvAdj.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvAdj);
            this.dgvAdj.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvAdj);
            // 
            // dgvcAdjBl_Fin_Yr
            // 
            this.dgvcAdjBl_Fin_Yr.DataPropertyName = "Bl_Fin_Yr_Str";
            this.dgvcAdjBl_Fin_Yr.HeaderText = "Bill F-Yr.";
            this.dgvcAdjBl_Fin_Yr.Name = "dgvcAdjBl_Fin_Yr";
            this.dgvcAdjBl_Fin_Yr.Width = 60;
            // 
            // dgvcAdjBl_Srl
            // 
            this.dgvcAdjBl_Srl.DataPropertyName = "Bl_Srl";
            this.dgvcAdjBl_Srl.HeaderText = "Srl.#";
            this.dgvcAdjBl_Srl.Name = "dgvcAdjBl_Srl";
            this.dgvcAdjBl_Srl.Width = 40;
            // 
            // dgvcAdjBl_No
            // 
            this.dgvcAdjBl_No.DataPropertyName = "Bl_No";
            this.dgvcAdjBl_No.HeaderText = "Bill\u00A0#";
            this.dgvcAdjBl_No.Name = "dgvcAdjBl_No";
            this.dgvcAdjBl_No.Width = 60;
            // 
            // dgvcAdjSetoff_Amt
            // 
            this.dgvcAdjSetoff_Amt.DataPropertyName = "Setoff_Amt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcAdjSetoff_Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcAdjSetoff_Amt.HeaderText = "Setoff Amount";
            this.dgvcAdjSetoff_Amt.MaxInputLength = 10;
            this.dgvcAdjSetoff_Amt.Name = "dgvcAdjSetoff_Amt";
            this.dgvcAdjSetoff_Amt.Width = 80;
            // 
            // dgvcAdjAdjstd_Amt
            // 
            this.dgvcAdjAdjstd_Amt.DataPropertyName = "Adjstd_Amt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcAdjAdjstd_Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAdjAdjstd_Amt.HeaderText = "Adjusted Amount";
            this.dgvcAdjAdjstd_Amt.MaxInputLength = 8;
            this.dgvcAdjAdjstd_Amt.Name = "dgvcAdjAdjstd_Amt";
            this.dgvcAdjAdjstd_Amt.Width = 80;
            // 
            // dgvcAdjTds_Dedctd
            // 
            this.dgvcAdjTds_Dedctd.DataPropertyName = "Tds_Dedctd";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcAdjTds_Dedctd.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAdjTds_Dedctd.HeaderText = "Tds Deducted";
            this.dgvcAdjTds_Dedctd.MaxInputLength = 8;
            this.dgvcAdjTds_Dedctd.Name = "dgvcAdjTds_Dedctd";
            this.dgvcAdjTds_Dedctd.Width = 80;
            // 
            // dgvcAdjS_Tx_Collctd
            // 
            this.dgvcAdjS_Tx_Collctd.DataPropertyName = "S_Tx_Collctd";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAdjS_Tx_Collctd.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAdjS_Tx_Collctd.HeaderText = "Srvc.Tax Collected";
            this.dgvcAdjS_Tx_Collctd.MaxInputLength = 8;
            this.dgvcAdjS_Tx_Collctd.Name = "dgvcAdjS_Tx_Collctd";
            this.dgvcAdjS_Tx_Collctd.Width = 80;
            // 
            // dgvcAdjEduCs_Collctd
            // 
            this.dgvcAdjEduCs_Collctd.DataPropertyName = "EduCs_Collctd";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAdjEduCs_Collctd.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAdjEduCs_Collctd.HeaderText = "E.Cess Collected";
            this.dgvcAdjEduCs_Collctd.MaxInputLength = 8;
            this.dgvcAdjEduCs_Collctd.Name = "dgvcAdjEduCs_Collctd";
            this.dgvcAdjEduCs_Collctd.Width = 80;
            // 
            // dgvcAdjEduCsHghr_Collctd
            // 
            this.dgvcAdjEduCsHghr_Collctd.DataPropertyName = "EduCsHghr_Collctd";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            this.dgvcAdjEduCsHghr_Collctd.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAdjEduCsHghr_Collctd.HeaderText = "H&S\u00A0E.Cess Collected";
            this.dgvcAdjEduCsHghr_Collctd.MaxInputLength = 8;
            this.dgvcAdjEduCsHghr_Collctd.Name = "dgvcAdjEduCsHghr_Collctd";
            this.dgvcAdjEduCsHghr_Collctd.Width = 80;
            // 
            // lblAdj
            // 
            this.lblAdj.BackColor = System.Drawing.Color.Tan;
            this.lblAdj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdj.Location = new System.Drawing.Point(3, 294);
            this.lblAdj.Name = "lblAdj";
            this.lblAdj.Size = new System.Drawing.Size(683, 15);
            this.lblAdj.TabIndex = 63;
            this.lblAdj.Text = "Adjustments  for  Selected  Receipt  with  related  Client's  BILLS  /  GROUP";
            this.lblAdj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvReceipts
            // 
            this.dgvReceipts.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvReceipts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRcpt_No,
            this.dgvcRcpt_Dt_Str,
            this.dgvcRcpt_Amt,
            this.dgvcCust_Cd,
            this.dgvcCust_Nm});
            this.dgvReceipts.Location = new System.Drawing.Point(4, 45);
            this.dgvReceipts.Name = "dgvReceipts";
            this.dgvReceipts.ReadOnly = true;
            this.dgvReceipts.RowHeadersVisible = false;
            this.dgvReceipts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceipts.Size = new System.Drawing.Size(375, 243);
            this.dgvReceipts.TabIndex = 64;
            this.dgvReceipts.Validated += new System.EventHandler(this.VldDgvReceipts);
            this.dgvReceipts.DoubleClick += new System.EventHandler(this.DblClickDgvReceipts);
            // 
            // dgvcRcpt_No
            // 
            this.dgvcRcpt_No.DataPropertyName = "Rcpt_No";
            this.dgvcRcpt_No.Frozen = true;
            this.dgvcRcpt_No.HeaderText = "No.";
            this.dgvcRcpt_No.Name = "dgvcRcpt_No";
            this.dgvcRcpt_No.ReadOnly = true;
            this.dgvcRcpt_No.Width = 50;
            // 
            // dgvcRcpt_Dt_Str
            // 
            this.dgvcRcpt_Dt_Str.DataPropertyName = "Rcpt_Dt_Str";
            this.dgvcRcpt_Dt_Str.Frozen = true;
            this.dgvcRcpt_Dt_Str.HeaderText = "Date";
            this.dgvcRcpt_Dt_Str.Name = "dgvcRcpt_Dt_Str";
            this.dgvcRcpt_Dt_Str.ReadOnly = true;
            this.dgvcRcpt_Dt_Str.Width = 80;
            // 
            // dgvcRcpt_Amt
            // 
            this.dgvcRcpt_Amt.DataPropertyName = "Rcpt_Amt";
            this.dgvcRcpt_Amt.Frozen = true;
            this.dgvcRcpt_Amt.HeaderText = "Rcpt.Amt.";
            this.dgvcRcpt_Amt.Name = "dgvcRcpt_Amt";
            this.dgvcRcpt_Amt.ReadOnly = true;
            this.dgvcRcpt_Amt.Width = 80;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.Frozen = true;
            this.dgvcCust_Cd.HeaderText = "File\u00A0#";
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            this.dgvcCust_Cd.ReadOnly = true;
            this.dgvcCust_Cd.Width = 60;
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcCust_Nm.HeaderText = "File Name";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.ReadOnly = true;
            this.dgvcCust_Nm.Width = 200;
            // 
            // dgvBills
            // 
            this.dgvBills.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgvBills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBl_Fin_Yr_Str,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dgvcTot_Net,
            this.dgvcTotalSetoff,
            this.dgvcBalance,
            this.dgvcServiceTax,
            this.dgvcEducCess,
            this.dgvcEducCessHghr,
            this.dgvcBl_Dt_Str,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvBills.Location = new System.Drawing.Point(385, 45);
            this.dgvBills.Name = "dgvBills";
            this.dgvBills.ReadOnly = true;
            this.dgvBills.RowHeadersVisible = false;
            this.dgvBills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBills.Size = new System.Drawing.Size(391, 242);
            this.dgvBills.TabIndex = 65;
            this.dgvBills.DoubleClick += new System.EventHandler(this.DblClickDgvBills);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(696, 319);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 26);
            this.btnRefresh.TabIndex = 66;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.ClickBtnRefresh);
            // 
            // dgvcBl_Fin_Yr_Str
            // 
            this.dgvcBl_Fin_Yr_Str.DataPropertyName = "Bl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.Frozen = true;
            this.dgvcBl_Fin_Yr_Str.HeaderText = "Fin-Year";
            this.dgvcBl_Fin_Yr_Str.Name = "dgvcBl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.ReadOnly = true;
            this.dgvcBl_Fin_Yr_Str.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Bl_Srl";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Srl";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Bl_No";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Bill\u00A0#";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 45;
            // 
            // dgvcTot_Net
            // 
            this.dgvcTot_Net.DataPropertyName = "Tot_Net";
            this.dgvcTot_Net.Frozen = true;
            this.dgvcTot_Net.HeaderText = "Net\u00A0Total";
            this.dgvcTot_Net.Name = "dgvcTot_Net";
            this.dgvcTot_Net.ReadOnly = true;
            this.dgvcTot_Net.Width = 75;
            // 
            // dgvcTotalSetoff
            // 
            this.dgvcTotalSetoff.DataPropertyName = "TotalSetoff";
            this.dgvcTotalSetoff.HeaderText = "Total SetOff";
            this.dgvcTotalSetoff.Name = "dgvcTotalSetoff";
            this.dgvcTotalSetoff.ReadOnly = true;
            this.dgvcTotalSetoff.Width = 75;
            // 
            // dgvcBalance
            // 
            this.dgvcBalance.DataPropertyName = "Balance";
            this.dgvcBalance.HeaderText = "Balance";
            this.dgvcBalance.Name = "dgvcBalance";
            this.dgvcBalance.ReadOnly = true;
            this.dgvcBalance.Width = 75;
            // 
            // dgvcServiceTax
            // 
            this.dgvcServiceTax.DataPropertyName = "ServiceTax";
            this.dgvcServiceTax.HeaderText = "S.Tax Charged";
            this.dgvcServiceTax.Name = "dgvcServiceTax";
            this.dgvcServiceTax.ReadOnly = true;
            this.dgvcServiceTax.Width = 60;
            // 
            // dgvcEducCess
            // 
            this.dgvcEducCess.DataPropertyName = "EducCess";
            this.dgvcEducCess.HeaderText = "Ed.Cess Charged";
            this.dgvcEducCess.Name = "dgvcEducCess";
            this.dgvcEducCess.ReadOnly = true;
            this.dgvcEducCess.Width = 60;
            // 
            // dgvcEducCessHghr
            // 
            this.dgvcEducCessHghr.DataPropertyName = "EducCessHghr";
            this.dgvcEducCessHghr.HeaderText = "H&S\u00A0E.Cess Charged";
            this.dgvcEducCessHghr.Name = "dgvcEducCessHghr";
            this.dgvcEducCessHghr.ReadOnly = true;
            this.dgvcEducCessHghr.Width = 80;
            // 
            // dgvcBl_Dt_Str
            // 
            this.dgvcBl_Dt_Str.DataPropertyName = "Bl_Dt_Str";
            this.dgvcBl_Dt_Str.HeaderText = "Bill\u00A0Date";
            this.dgvcBl_Dt_Str.Name = "dgvcBl_Dt_Str";
            this.dgvcBl_Dt_Str.ReadOnly = true;
            this.dgvcBl_Dt_Str.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Cust_Cd";
            this.dataGridViewTextBoxColumn3.HeaderText = "File\u00A0#";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Cust_Nm";
            this.dataGridViewTextBoxColumn4.HeaderText = "File Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // FrmBillRcptAdj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cyan;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgvBills);
            this.Controls.Add(this.dgvReceipts);
            this.Controls.Add(this.lblAdj);
            this.Controls.Add(this.dgvAdj);
            this.Controls.Add(this.lblLvBills);
            this.Controls.Add(this.lblLvReceipts);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cbxGroup);
            this.Controls.Add(this.lblCo_Ctr);
            this.Controls.Add(this.lblFin_Yr);
            this.Controls.Add(this.cmbCo_Ctr);
            this.Controls.Add(this.cmbFin_Yr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmBillRcptAdj";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BILLS  &  RECEIPTS  ADJUSTMENTS";
            this.Shown += new System.EventHandler(this.ShownFrmAdj);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).EndInit();
            this.ResumeLayout(false);
        }
        //------------------------------------------------------------------------------------------------
        #endregion
    }
    //====================================================================================================
    #endregion
}
