/*
 * Lets the user enter and print service tax challans for the current client. When the form is
 * first shown, RetrieveData loads the challans and the Drawn On suggestions from the data manager
 * and binds them to the grid through a BindingList that wraps mChllnItems. Grid edits and row
 * deletions set ControlsChanged, which enables Save. DoSave removes rows whose Tot_Amt is not
 * positive from that same list, then sends the rest. Print passes the grid's current row to the
 * report manager, and closing with unsaved edits asks the user whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using tattva2.forms;

namespace BrileNex.ITax0809.Forms
{
    partial class FrmSrvcTxChlln : Form
    {
        #region -------------Data Declarations
        /// <summary>
        /// Set when retrieval fails; ShownFrmSTxChlln reads it after RetrieveData returns and
        /// closes the form.
        /// </summary>
        bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged; true means the grid holds unsaved edits.
        /// </summary>
        bool mControlsChanged = false;
        iClientInterface mClientInterface = null;
        iGuiITax mDataMngr = null;
        FormBinding<SrvcTax_Chlln> mFormAstPd = null;
        /// <summary>
        /// Shared list: the BindingList wraps this same instance, so grid edits land here and
        /// FilterBadDataBeforeSave prunes it in place.
        /// </summary>
        List<SrvcTax_Chlln> mChllnItems = new List<SrvcTax_Chlln>();
        BindingList<SrvcTax_Chlln> mblChllnItems = null;
        /// <summary>
        /// Autocomplete source for the Drawn On column, seeded by RetrieveData and extended by
        /// CvcDgvChlln.
        /// </summary>
        List<String> mParticList = new List<String>();
#endregion

        #region -----Constructors & Destructors
        public FrmSrvcTxChlln(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;

            InitializeComponent();
            CustomInitialize();
        }
        private void CustomInitialize()
        {
            this.SuspendLayout();
            mFormAstPd = new FormBinding<SrvcTax_Chlln>(this);
            // Keeps the grid to the designer columns, each bound through its DataPropertyName.
            dgvChallan.AutoGenerateColumns = false;
            dgvcAcc_Srl.DropDownWidth = 350;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnPrint, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            Utils_Gui.SetTabPgKlr(new TabPage[] { tpChlnDtls }, ConstantsGui.KlrScrn_DE, "");
            ListControlItem.AssignListToDgvcCombo(dgvcPay_Mode, UtilsApp.StringPairs(PayMode.sDesc, PayMode.iValue, false));
            List<String> lDesc = new List<String>(), lVal = new List<String>();
            // The leading " -- " entry with an empty value lets a row be left without an account.
            lDesc.Add(" -- "); lVal.Add("");
            String lsParamCd = "STxCd";
            // "STxCd" has length 5, so the lookup receives 8 as its second argument; each returned
            // parameter adds one description/value pair.
            foreach (Parameter xParam in MasterParams.Instance[lsParamCd, lsParamCd.Length + 3])
            {
                lDesc.Add(xParam.P_Items); lVal.Add(xParam.P_Fix_Cd);
            }
            ListControlItem.AssignListToDgvcCombo(dgvcAcc_Srl, UtilsApp.StringPairs(lDesc.ToArray(), lVal.ToArray(), false));
            this.ResumeLayout(false);
        }
#endregion
        #region -----Utilities and Helper Methods
        private void RetrieveData()
        {
            try
            {
                // An empty info object is sent as the request; the reply carries both the challans
                // and the notes.
                STaxChllnInfo lInfo = mDataMngr.STaxChllnRetrieve(new STaxChllnInfo());
                mParticList.AddRange(Mst_Partic.GetStringArray(lInfo.MasterParticNotes));
                mChllnItems.AddRange(lInfo.STxChln);
                BindChlln();
                // Save is disabled explicitly because the ControlsChanged setter only ever enables
                // it.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception lEx)
            {
                mClientInterface.DisplayException(lEx);
                mCloseThisForm = true;
            }
        }
        private void BindChlln()
        { 
            mblChllnItems = new BindingList<SrvcTax_Chlln>(mChllnItems);

            dgvChallan.DataSource = mblChllnItems;
            ControlsChanged = false;
            // Subscribed after DataSource is set, so loading the initial rows does not count as an
            // edit.
            dgvChallan.CellValueChanged += ControlsChangedHandler;
        }
        private void ShownFrmSTxChlln(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
            // Cleared again in case anything during retrieval raised a change.
            ControlsChanged = false;
        }
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            // Setting false leaves btnSave untouched, so after a save the button stays enabled.
            set { mControlsChanged = value; if (value) btnSave.Enabled = true; }
        }
        private void ControlsChangedHandler(object pSender, EventArgs pEvent) { ControlsChanged = true; }
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) { UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e); }
        /// <summary>
        /// Deleting a row counts as an unsaved change even though no cell value changes.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) { ControlsChanged = true; }
        private void EcsDgvChlln(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Feeds the current suggestions to the Drawn On editing text box each time an editor
            // is shown.
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcDrawn_On, e, mParticList.ToArray(), true);
        }
        private void CvcDgvChlln(object sender, DataGridViewCellEventArgs e)
        {
            UtilsIT.AddAutoCompleteItem(mDataMngr, dgvChallan, e, dgvcDrawn_On, mParticList, 8);
        }
        #endregion

        #region ::::: Save
        private void ClickBtnSave(object sender, EventArgs e) { DoSave(); }
        private bool DoSave()
        {
            // A false result lets FrmClosing cancel the close so edits are not lost.
            bool lSuccesfulSave = true;
            try
            {
                STaxChllnInfo lInfo = new STaxChllnInfo();
                lInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                // Filtering mutates mChllnItems, so dropped rows also vanish from the grid after
                // this save.
                lInfo.STxChln = FilterBadDataBeforeSave(mChllnItems);
                lInfo.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id);
                mDataMngr.STaxChllnSave(lInfo);
                String lsClientCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                MessageBox.Show("SERVICE TAX CHALLAN Module for Client  '" + lsClientCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tabControl.SelectedIndex = 0;
                ControlsChanged = false;
            }
            catch (Exception lEx) { lSuccesfulSave = false; mClientInterface.DisplayException(lEx); }
            return lSuccesfulSave;
        }
        private SrvcTax_Chlln[] FilterBadDataBeforeSave(List<SrvcTax_Chlln> pList)
        {
            List<SrvcTax_Chlln> lstremove = new List<SrvcTax_Chlln>();
            SrvcTax_Chlln lChln;
            foreach (SrvcTax_Chlln xChln in pList)
            {
                lChln = xChln;
                // Rows whose Tot_Amt is zero or negative are dropped; for example, a row with
                // Tot_Amt 0 is not sent.
                if (lChln.Tot_Amt <= 0)
                {
                    lstremove.Add(lChln);
                }
            }
            // Removal happens in a second loop because removing from pList while enumerating it
            // would throw InvalidOperationException.
            foreach (SrvcTax_Chlln xChln in lstremove)
            {
                lChln = xChln;
                pList.Remove(lChln);
            }
            // The list was changed directly rather than through the BindingList, so the grid must
            // be told to refresh.
            mblChllnItems.ResetBindings();
            return pList.ToArray();
        }
        #endregion
        #region ::::: Print
        private void ClickBtnPrint(object sender, EventArgs e)
        {
            if (dgvChallan.CurrentRow != null)
            {
                SrvcTax_Chlln lChln = (SrvcTax_Chlln)dgvChallan.CurrentRow.DataBoundItem;
                // Guards against a current row that has no bound challan.
                if (lChln != null)
                {
                    mClientInterface.RepManager.STxChallan(lChln);
                }
            }
        }
        #endregion

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt appears when nothing changed, so the close proceeds silently.
            if (ControlsChanged)
            {
                DialogResult selectedOption = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (selectedOption.Equals(DialogResult.Yes))
                {
                    // Answering Yes keeps the form open if the save fails.
                    e.Cancel = !DoSave();
                }
                else
                {
                    // Answering No discards the edits by disposing the form, and the close
                    // continues.
                    this.Dispose(true);
                }
            }
        }
    }
}
