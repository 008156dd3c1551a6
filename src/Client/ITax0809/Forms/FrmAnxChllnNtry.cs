/*
 * Edits and prints a list of Anx_Tax_Pd_Ast challan records in one grid. The constructor stores
 * the client interface and mode, and CustomInitialize fills the combo columns: mode 2 uses the IT
 * type values and keeps the Tds.Code column, while any other mode uses the FBT values and removes
 * that column. Data is loaded only when the form is shown: RetrieveData fills mChllnItems, and
 * BindChlln wraps it in a BindingList for the grid. Grid events then check dates and TDS codes,
 * switch the Tds.Code column's read-only state to fit the current row's type, and mark unsaved
 * changes, which enables Save. Saving validates the list, drops empty rows and hands the rest to
 * the data manager; closing with unsaved changes offers to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using tattva2.forms;

using log4net;


using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    internal partial class FrmAnxChllnNtry : Form
    {

        /// <summary>
        /// Set only when retrieval fails; ShownFrmAnxChlln checks it and closes the form.
        /// </summary>
        bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged; read by FrmClosing to decide whether to prompt.
        /// </summary>
        bool mControlsChanged = false;

        /// <summary>
        /// Any value other than 2 takes the FBT branch in CustomInitialize and is also passed to
        /// ChllnInfo on load and save.
        /// </summary>
        int mChllnMode = 2; // 2 = TDS-Return

        // Data Manager object.
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        private FormBinding<Anx_Tax_Pd_Ast> mFormAstPd = null;

        /// <summary>
        /// The grid's real data store: the binding list wraps this same list, and
        /// FilterBadDataBeforeSave removes items from it directly before calling ResetBindings.
        /// </summary>
        private List<Anx_Tax_Pd_Ast> mChllnItems = new List<Anx_Tax_Pd_Ast>();
        /// <summary>
        /// Created in BindChlln; used only to refresh the grid after the underlying list or an item
        /// changes outside the grid.
        /// </summary>
        private BindingList<Anx_Tax_Pd_Ast> mblChllnItems = null;

        /// <summary>
        /// Auto-complete source for the two bank-name columns; filled from the retrieved master
        /// notes and extended by CvcDgv as new text is entered.
        /// </summary>
        private List<string> mParticList = new List<string>();

        /// <summary>
        /// mChllnMode must be set before CustomInitialize, which branches on it; no data is fetched
        /// here.
        /// </summary>
        public FrmAnxChllnNtry(iClientInterface pClientInterface, int pChllnMode)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = this.mClientInterface.ITax;
            this.mChllnMode = pChllnMode;

            this.InitializeComponent();
            this.CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            this.mFormAstPd = new FormBinding<Anx_Tax_Pd_Ast>(this);

            // Only the designer columns appear, each bound to its property through
            // DataPropertyName.
            this.dgvChallan.AutoGenerateColumns = false;

            this.dgvcTds_Code.DropDownWidth = 300;
            this.dgvcP_Fix_Cd.DropDownWidth = 200;

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false ,
                    ConstBttn.KlrSave , "btnSave", System.Windows.Forms.Cursors.Hand);
            Utils_Gui.SetButtonProperties(this.btnPrint, Messages.Gui_ToolTip_BtnReport, false ,
                    ConstBttn.KlrReport , "btnReport", System.Windows.Forms.Cursors.Hand);
            Utils_Gui.SetTabPgKlr(new TabPage[] { this.tpChlnDtls } ,
                ConstantsGui.KlrScrn_DE , string.Empty );

            ListControlItem.AssignListToDgvcCombo(this.dgvcCo_NonCo, UtilsApp.StringPairs(
                ChllnType.sDesc,
                ChllnType.iValue, false));

            // Mode 2 keeps the Tds.Code column; the else branch retitles the form, loads the FBT
            // type values and removes that column from the grid.
            if (this.mChllnMode == 2)
            {
                ListControlItem.AssignListToDgvcCombo(this.dgvcP_Fix_Cd, 
                    UtilsApp.StringPairs(
                    ChllnTypes.sItShowVals,
                 ChllnTypes.sItSaveVals, false));
            }
            else
            {
                this.Text = " FBT  Challan  Entry  &  Printing" ;
                ListControlItem.AssignListToDgvcCombo(this.dgvcP_Fix_Cd, 
                    UtilsApp.StringPairs(
                    ChllnTypes.sFbtShowVals ,
                 ChllnTypes.sFbtSaveVals, false)); 
                this.dgvChallan.Columns.Remove(this.dgvcTds_Code);
            }

            List<string> lTdsVals = new List<string>();
            List<string> lTdsSaveState = new List<string>();

            // Each returned parameter supplies one Tds.Code entry: P_Items is the shown text and
            // P_Status the value stored on the record.
            Parameter[] lArrPrm = ((ParamColl)MasterParams.Instance)["TdsCd", "TdsCd".Length + 3];
            foreach (Parameter lParam in lArrPrm)
            {
                lTdsVals.Add(lParam.P_Items);
                lTdsSaveState.Add(lParam.P_Status);
            }
            ListControlItem.AssignListToDgvcCombo(this.dgvcTds_Code, 
                UtilsApp.StringPairs(
                lTdsVals.ToArray(), lTdsSaveState.ToArray(), true));
            // Pairs with SuspendLayout at the start of this method.
            this.ResumeLayout(false);
        }
        /// <summary>
        /// ChllnInfo is built for the current mode and the data manager returns it filled; the
        /// master notes and challan records are appended to the form's lists. On failure the error
        /// is shown and mCloseThisForm set. The ControlsChanged setter never disables Save, so Save
        /// is disabled here explicitly.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                ChllnInfo pChlln = new ChllnInfo(mChllnMode);

                pChlln = mDataMngr.ChllnRetrieve(pChlln);

                this.mParticList.AddRange(Mst_Partic.GetStringArray(pChlln.MasterParticNotes));
                this.mChllnItems.AddRange(pChlln.TxChln);
                this.BindChlln();

                this.ControlsChanged = false;
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                this.mClientInterface.DisplayException(ex);
                this.mCloseThisForm = true;
            }
        }
        /// <summary>
        /// RowEnter and the extra CellValueChanged handler are attached here, after DataSource is
        /// set, not in the designer. ControlsChanged is cleared so the load itself does not count
        /// as an edit.
        /// </summary>
        private void BindChlln()
        {
            this.mblChllnItems = new BindingList<Anx_Tax_Pd_Ast>(this.mChllnItems);
            this.dgvChallan.DataSource = this.mblChllnItems;
            this.ControlsChanged = false;
            this.dgvChallan.RowEnter += new DataGridViewCellEventHandler(this.RwEntDgvChallan);
            this.dgvChallan.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        #region EVENT_HANDLING

        #region FORM_EVENTS
        /// <summary>
        /// Loading runs only once the form is visible. After a failed load Close is called;
        /// ControlsChanged is then false, so FrmClosing shows no prompt.
        /// </summary>
        private void ShownFrmAnxChlln(object sender, EventArgs e)
        {
            this.RetrieveData();
            if (this.mCloseThisForm)
            {
                this.Close();
            }
            this.ControlsChanged = false;
        }
        #endregion // FORM_EVENTS

        #region CONTROLS_EVENTS
        /// <summary>
        /// Setting true enables Save; setting false only clears the flag, so callers that want Save
        /// disabled do so themselves.
        /// </summary>
        private bool ControlsChanged
        {
            get
            {
                return this.mControlsChanged;
            }
            set
            {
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
        #endregion // CONTROLS_EVENTS

        #region DATAGRID_EVENTS
        /// <summary>
        /// Whenever an editor opens, cells of the bank-name and receiving-bank columns get
        /// auto-complete entries from mParticList.
        /// </summary>
        private void EcsDgv(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Utils_Gui.SetAutoCompleteItemsInTextBox(
                new DataGridViewColumn[] { this.dgvcDrawn_On, this.dgvcPymnt_Rcvd_Bnk },
                e, this.mParticList.ToArray(), true);
        }
        /// <summary>
        /// After any cell change, UtilsIT is given the chance to add the new text from either of
        /// the two bank columns to mParticList, each under its own ParticularsType.
        /// </summary>
        private void CvcDgv(object sender, DataGridViewCellEventArgs e)
        {
            UtilsIT.AddAutoCompleteItem(
                this.mDataMngr, this.dgvChallan, e, 
                this.dgvcDrawn_On , this.mParticList , ParticularsType.Ch_DrnOn);
            UtilsIT.AddAutoCompleteItem(
                this.mDataMngr, this.dgvChallan, e,
                this.dgvcPymnt_Rcvd_Bnk, this.mParticList, ParticularsType.Ch_RcvBnk);
        }
        /// <summary>
        /// Date cells are checked only on rows typed "009Chln_AdvNxt": a parsed date outside the
        /// next financial year shows the allowed range and cancels, keeping focus in the cell. Text
        /// that parses to DateBad passes, and any exception is swallowed so the edit is accepted.
        /// On TDS-type rows a Tds.Code of "-" is refused.
        /// </summary>
        private void CllVldtgDgv(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string lDgvCllVal = (string)e.FormattedValue;

            DataGridViewRow lDgvRow = this.dgvChallan.Rows[e.RowIndex];
            DataGridViewColumn lDgvColumn = this.dgvChallan.Columns[e.ColumnIndex];

            if (lDgvRow != null && lDgvRow.DataBoundItem != null)
            {
                Anx_Tax_Pd_Ast lChllnPd = (Anx_Tax_Pd_Ast)lDgvRow.DataBoundItem;
                bool lRcftDateIsValid = true; 
                string lErrorMsrssage = string.Empty;

                if (lDgvColumn == this.dgvcChln_Dt_Str)
                {
                    try
                    {
                        if (lChllnPd.P_Fix_Cd.Equals("009Chln_AdvNxt"))
                        {
                            DateTime lChllnDate = UtilsDate.StringToDate((string)e.FormattedValue);
                            if (!lChllnDate.Equals(UtilsDate.DateBad) && !UtilsDate.DateInFinYearRange(lChllnDate, iYearMode.Next))
                            {
                                lErrorMsrssage =
                                        "Wrong Challan Date !!" + "\n" + "\n" +
                                        "Should be between  ["
                                        + UtilsDate.NextFinStart.ToString("dd/MM/yyyy")
                                        + "  &  " + UtilsDate.NextFinEnd.ToString("dd/MM/yyyy")
                                        + "]  . . .";
                                lRcftDateIsValid = false;
                            }
                        }
                        if (!lRcftDateIsValid)
                        {
                            MessageBox.Show(
                                lErrorMsrssage,
                                Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (lDgvColumn == this.dgvcTds_Code && (lChllnPd.P_Fix_Cd == "009Chln_TdsCur" || lChllnPd.P_Fix_Cd == "009Chln_TdsNxt"))
                {
                    if (lDgvCllVal.Equals("-"))
                    {
                        lErrorMsrssage = "TDS Challan Entry cannot be without TDS Code !!" + "\n" + "\n" + "Please Recheck . . .";
                        e.Cancel = true;
                        MessageBox.Show(lErrorMsrssage,
                            Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// After the Type cell is committed, Tds.Code becomes read-only unless the row is a TDS
        /// type. A code left on a non-TDS row is cleared, and ResetBindings redraws the grid.
        /// ReadOnly applies to the whole column, so RwEntDgvChallan re-applies it on each row
        /// entry.
        /// </summary>
        private void CllVldtdDgv(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow lDgvRow = this.dgvChallan.Rows[e.RowIndex];
            DataGridViewColumn lDgvColumn = dgvChallan.Columns[e.ColumnIndex];

            if (lDgvRow != null && lDgvRow.DataBoundItem != null)
            {
                Anx_Tax_Pd_Ast lChllnPd = (Anx_Tax_Pd_Ast)lDgvRow.DataBoundItem;
                if (lDgvColumn == this.dgvcP_Fix_Cd)
                {
                    this.dgvcTds_Code.ReadOnly = ((lChllnPd.P_Fix_Cd != "009Chln_TdsCur" && 
                        lChllnPd.P_Fix_Cd != "009Chln_TdsNxt"));
                    if (this.dgvcTds_Code.ReadOnly)
                    {
                        if (UtilsString.HasContent( lChllnPd.Tds_Code))
                        {
                            lChllnPd.Tds_Code = string.Empty;
                            this.mblChllnItems.ResetBindings();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Grid data errors go to the shared UtilsErrors handler.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
        /// <summary>
        /// The deletion is not cancelled; it only marks the form as changed.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            this.ControlsChanged = true;
        }
        #endregion // DATAGRID_EVENTS

        #region PROC
        #region BUTTON_PROC
        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave();
        }
        /// <summary>
        /// Returns true only when validation passes and the data manager saves without an
        /// exception; FrmClosing uses this result. RowValidating is detached before items are
        /// filtered and rebound, and re-attached as the last step of the try block.
        /// </summary>
        private bool DoSave()
        {
            Utils_Gui.WARNLOGGER.Debug("CHALLAN ENTRY ~ SAVE");
            bool lDoSaveSuccess = false;

            if (this.DataEntryIsValid())
            {
                try
                {
                    this.mDataMngr.CheckReturnFinalised(true);
                    this.dgvChallan.RowValidating -= this.RwVlgDgvChallan;

                    ChllnInfo lUpdBlnc = new ChllnInfo(this.mChllnMode);
                    lUpdBlnc.CustId = this.mDataMngr.CurrentClient.Cust_Id;
                    // FilterBadDataBeforeSave edits mChllnItems in place, so discarded rows also
                    // leave the grid.
                    lUpdBlnc.TxChln = FilterBadDataBeforeSave(this.mChllnItems); 
                    lUpdBlnc.SetCustId_Ctr( this.mClientInterface.ITax.CurrentClient.Cust_Id , this.mChllnMode);

                    this.mDataMngr.ChllnSave(lUpdBlnc);
                    string lCurrentClnt = this.mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("CHALLAN Module for Client  '" +
                            lCurrentClnt +
                            "'  Saved . . .",
                            Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Shows the first tab and clears the changed state after a successful save.
                    this.tabControl.SelectedIndex = 0;
                    this.ControlsChanged = false;
                    this.btnSave.Enabled = false;
                    lDoSaveSuccess = true;
                    this.dgvChallan.RowValidating += new DataGridViewCellCancelEventHandler(this.RwVlgDgvChallan);
                }
                catch (Exception ex)
                {
                    lDoSaveSuccess = false;
                    this.mClientInterface.DisplayException(ex);
                }
            }
            return lDoSaveSuccess;
        }
        /// <summary>
        /// Stops at the first record with an empty type and shows a single message; an empty list
        /// is valid.
        /// </summary>
        private bool DataEntryIsValid()
        {
            bool lInpIsValid = true;
            foreach (Anx_Tax_Pd_Ast lCh in this.mChllnItems)
            {
                if (lCh.P_Fix_Cd.Equals(string.Empty))
                {
                    MessageBox.Show("Challan Type Cannot be Blank !!" + "  Please Correct . . .",
                        Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lInpIsValid = false;
                    break;
                }
            }
            return lInpIsValid;
        }
        /// <summary>
        /// Drops records that have no Drawn_On text and a Tot_Amt of zero or less. For example,
        /// blank bank and amount 0 is removed, but blank bank and amount 500 is kept. Removal is a
        /// second pass because removing items from a List inside its own foreach throws.
        /// </summary>
        private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList)
        {
            List<Anx_Tax_Pd_Ast> lChllnsToRemove = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast lAst in pList)
            {
                if ( (!UtilsString.HasContent(lAst.Drawn_On)) && (lAst.Tot_Amt <= 0.0) )
                {
                    lChllnsToRemove.Add(lAst);
                }
            }
            foreach (Anx_Tax_Pd_Ast lAst in lChllnsToRemove)
            {
                pList.Remove(lAst);
            }
            this.mblChllnItems.ResetBindings();
            return (pList.ToArray());
        }
        /// <summary>
        /// Prints only the challan in the grid's current row; nothing happens if there is no
        /// current row or it has no bound record.
        /// </summary>
        private void ClickBtnPrint(object sender, EventArgs e)
        {
            if (this.dgvChallan.CurrentRow != null)
            {
                Anx_Tax_Pd_Ast lChllnPd = (Anx_Tax_Pd_Ast)this.dgvChallan.CurrentRow.DataBoundItem;
                if (lChllnPd != null)
                {
                    this.mClientInterface.RepManager.Challan(lChllnPd);
                }
            }
        }
        /// <summary>
        /// Prompts only when there are unsaved changes. Yes saves and cancels the close if the save
        /// fails; No disposes the form.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged)
            {
                DialogResult lDiagRslt = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges , Messages.Gui_HdgSaveChanges ,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (lDiagRslt.Equals(DialogResult.Yes))
                {
                    e.Cancel = !this.DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion // BUTTON_PROC

        /// <summary>
        /// Sets the shared Tds.Code column's ReadOnly to fit the entered row: editable only for TDS
        /// types, and editable when the row has no bound record. The property is written only when
        /// the value differs.
        /// </summary>
        private void RwEntDgvChallan(object sender, DataGridViewCellEventArgs e)
        {
            if (Utils_Gui.IsValidDgvColumnIndex(dgvChallan, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvChallan, e.RowIndex))
            {
                Anx_Tax_Pd_Ast lChllnPd = (Anx_Tax_Pd_Ast)dgvChallan.Rows[e.RowIndex].DataBoundItem;
                if (lChllnPd != null)
                {
                    bool lIsReadOnly = (lChllnPd.P_Fix_Cd != "009Chln_TdsCur" && lChllnPd.P_Fix_Cd != "009Chln_TdsNxt");
                    if (this.dgvcTds_Code.ReadOnly != lIsReadOnly)
                    {
                        this.dgvcTds_Code.ReadOnly = lIsReadOnly;
                    }
                }
                else
                {
                    this.dgvcTds_Code.ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// A row-level check that catches TDS-type rows whose Tds.Code cell was never edited and so
        /// is still empty, which the cell-level "-" check cannot see; cancelling keeps the user on
        /// the row.
        /// </summary>
        private void RwVlgDgvChallan(object sender, DataGridViewCellCancelEventArgs e)
        {
            Utils_Gui.WARNLOGGER.Debug("CHALLAN ENTRY - DGV ROW VALIDATING CALLED:\r\n" +
                                    "Col Index: " + e.ColumnIndex + " ~ Row Index: " + e.RowIndex +
                                    "Row Count: " + dgvChallan.Rows.Count +
                                    " ~ List Count: " + mChllnItems.Count
                                    );
            if (Utils_Gui.IsValidDgvColumnIndex(dgvChallan, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvChallan, e.RowIndex))
            {
                Anx_Tax_Pd_Ast lChllnPd = (Anx_Tax_Pd_Ast)dgvChallan.Rows[e.RowIndex].DataBoundItem;
                if (lChllnPd != null)
                {
                        //Check If Empty.
                        if ((lChllnPd.P_Fix_Cd.Equals("009Chln_TdsCur") || (lChllnPd.P_Fix_Cd.Equals("009Chln_TdsNxt"))) && lChllnPd.Tds_Code.Equals(string.Empty))
                        {
                            string lErrorMsrssage = "TDS Challan Entry cannot be without TDS Code !!" + "\n" + "\n" + "Please Recheck . . .";
                            e.Cancel = true;
                            MessageBox.Show(lErrorMsrssage,
                                Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                }
            }
        }
        #endregion // PROC
        #endregion // EVENT_HANDLING
    }
}
