/*
 * Loads and edits 26Q and 27EQ entries and challans: the entries tabs keep the entries whose
 * section code matches the chosen one, and the challan tabs join all quarters of a module into one
 * list. RetrieveData and RetrieveDataChllns replace the shared lists, rebind the grid through a
 * BindingList over the same list, and clear the change flag. Deleting or delinking a challan
 * clears the link on its entries and queues them in mLstBpNtryAll, while deleted challans go to
 * mLstChllns2Delete. A challan save sends both queues and the current challan list in one update
 * call. Tab switches, checkbox toggles and section picks each start a fresh retrieval, and any
 * failure is shown through the client interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Forms;

namespace BrileNex.eTds0809.Forms
{
    internal partial class FrmTds_Intlz : Form
    {
        /// <summary>
        /// Set by grid cell edits and challan row deletions, and cleared after every load, bind and
        /// save; it is read and written only through ControlsChanged.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Raised when a retrieval throws; ShownFrm is the only place that checks it, closing the
        /// form after the first load fails.
        /// </summary>
        private bool mCloseThisForm = false;
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        private iGuiTds mTdsDataMngr = null;
        /// <summary>
        /// Result of the last RetrieveData call, holding every entry of the module before section
        /// filtering.
        /// </summary>
        private Tds_DataNtryInfo mTdsInfo = null;
        private FrmTds_DdcteeList mFrmFileNoList = null;
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmTds_BpChllnAdj).FullName);
        /// <summary>
        /// Entries whose challan link was cleared by IntlzChllnLnkdData since the last challan
        /// load; sent as Ntrys on a challan save and emptied by RetrieveDataChllns.
        /// </summary>
        private List<Tds_DataNtry> mLstBpNtryAll = new List<Tds_DataNtry>();
        /// <summary>
        /// Entries of the loaded module whose section code equals the chosen one; both entry saves
        /// send exactly this list, so entries of other sections are not in the request.
        /// </summary>
        private List<Tds_DataNtry> mLstFilteredBps = new List<Tds_DataNtry>();
        /// <summary>
        /// Wraps mLstFilteredBps rather than copying it, so grid edits change the same entry
        /// objects that the save sends.
        /// </summary>
        private BindingList<Tds_DataNtry> mblWrkgNtrys = null;
        /// <summary>
        /// Q1 to Q4 challans of the last retrieval, in that order; deleting a grid row removes the
        /// challan from this list through mblWrkgChllns, so it no longer appears in
        /// TdsChlnsAll4Modu.
        /// </summary>
        private List<Tds_Challan> mLstFilteredChllns = new List<Tds_Challan>();
        /// <summary>
        /// Challans removed in a grid, queued for TdsChlnsBpUpdate and dropped on every challan
        /// reload, including one caused by a checkbox toggle or tab switch before saving.
        /// </summary>
        private List<Tds_Challan> mLstChllns2Delete = new List<Tds_Challan>();
        private BindingList<Tds_Challan> mblWrkgChllns = null;
        /// <summary>
        /// Last challan retrieval result; its Ntrys are the entries searched and edited when a
        /// challan is deleted or delinked, so a challan retrieval must run before either action.
        /// </summary>
        private Tds_ChllnInfo mChllnInfo = null;

        /// <summary>
        /// The data managers are taken from the client interface before the designer code runs,
        /// because the first retrieval in ShownFrm calls mTdsDataMngr.
        /// </summary>
        public FrmTds_Intlz(iClientInterface pClientInterface, Int32 pMstDdeeOf)
        {
            mFrmFileNoList = new FrmTds_DdcteeList(pClientInterface, pMstDdeeOf, false);
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;
            InitializeComponent();
            CustomInitialize();
        }
        /// <summary>
        /// Turns off column auto-generation so only the designer columns, bound by
        /// DataPropertyName, appear, and fills the section combos and the grid combo columns with
        /// their value lists.
        /// </summary>
        private void CustomInitialize()
        {
            SuspendLayout();
            dgvBp26Q.AutoGenerateColumns = false;
            dgvBp26Q.AllowUserToAddRows = false;
            dgvChllns26Q.AutoGenerateColumns = false;
            dgvChllns26Q.AllowUserToAddRows = false;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnUpdateBp26Q, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnUpdateChlln26Q, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetTabPgKlr(new[] { tpBl_Py26Q, tpChllns26Q, tpBl_Py27EQ, tpChllns27EQ }, ConstantsGui.KlrScrn_DE, "");
            // The 26Q and 27EQ section combos are filled from MasterSectionsCmbAssign with
            // different arguments, so each tab lists its own sections.
            ListControlItem.AssignListToListControl(cmbSelctdSectnBp26Q, TdsUtils.MasterSectionsCmbAssign(4));
            ListControlItem.AssignListToDgvcCombo(dgvc26Q_Ntry_Type, UtilsApp.StringPairs(TdsNtryType.sDesc, TdsNtryType.iValue, false));
            ListControlItem.AssignListToDgvcCombo(dgvc26Q_Lowr_Dedn_Reason, UtilsApp.StringPairs(TdsLowrReason.sDesc, TdsLowrReason.iValue, false));
            ListControlItem.AssignListToListControl(cmbSelctdSectnBp27EQ, TdsUtils.MasterSectionsCmbAssign(8));
            // The 27EQ type column shows the sDescTcs descriptions against the same iValue codes
            // that the 26Q column uses.
            ListControlItem.AssignListToDgvcCombo(dgvc27EQ_Ntry_Type, UtilsApp.StringPairs(TdsNtryType.sDescTcs, TdsNtryType.iValue, false));
            ListControlItem.AssignListToDgvcCombo(dgvc27EQ_Lowr_Dedn_Reason, UtilsApp.StringPairs(TdsLowrReason.sDesc, TdsLowrReason.iValue, false));
            ResumeLayout(false);
        }
        /// <summary>
        /// Loads every entry for pBpMode and keeps those whose Tds_SectnCd equals pSectnCd exactly.
        /// Example: ShownFrm passes String.Empty, so only entries with an empty section code are
        /// listed until a section is picked, and a null SelectedValue matches only entries whose
        /// code is null.
        /// </summary>
        private void RetrieveData(Int32 pBpMode, String pSectnCd)
        {
            try
            {
                // Removing a freshly created delegate works because delegates compare equal by
                // target and method; the handler is attached again once binding finishes.
                cmbSelctdSectnBp26Q.SelectedIndexChanged -= new EventHandler(sic_Sectn);
                mLstFilteredBps.Clear();
                var lTdsInfo = new Tds_DataNtryInfo { DE_Module = pBpMode };
                // The manager returns a new info object, so the reference is replaced rather than
                // the request object being filled in.
                lTdsInfo = mTdsDataMngr.TdsDataNtryRetrieve(lTdsInfo);
                mTdsInfo = lTdsInfo;
                foreach (var lTdsNtry in lTdsInfo.TdsNtrys)
                {
                    // Ordinal string equality, so case or trailing spaces make an entry drop out
                    // of the filter.
                    if (lTdsNtry.Tds_SectnCd == pSectnCd)
                    {
                        mLstFilteredBps.Add(lTdsNtry);
                    }
                }
                BindBpNtries(pBpMode);
                ControlsChanged = false;
                cmbSelctdSectnBp26Q.SelectedIndexChanged += new EventHandler(sic_Sectn);
            }
            catch (Exception lException)
            {
                // The flag set here takes effect only during the first load in ShownFrm; later
                // failures leave the form open with the previous binding.
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }
        /// <summary>
        /// Empties the pending deletions and delinked entries before loading, so any delete or
        /// delink not yet saved is discarded whenever this runs.
        /// </summary>
        private void RetrieveDataChllns(Int32 pChllnMode, Int32 pRaw_Othrs)
        {
            try
            {
                mLstFilteredChllns.Clear();
                mLstChllns2Delete.Clear();
                mLstBpNtryAll.Clear();
                var lChllnInfo = new Tds_ChllnInfo();
                // pChllnMode selects the module and pRaw_Othrs goes into CalAdv_Raw; the callers
                // pass a raw or an entries mode there, depending on the checkboxes.
                lChllnInfo.Chln_Module = pChllnMode;
                lChllnInfo.CalAdv_Raw = pRaw_Othrs;
                lChllnInfo = mTdsDataMngr.TdsChllnsRetrieve(lChllnInfo);
                // The four quarters are appended in order, so grid rows list Q1 challans first and
                // Q4 challans last.
                mLstFilteredChllns.AddRange(lChllnInfo.TdsChlnsQ1);
                mLstFilteredChllns.AddRange(lChllnInfo.TdsChlnsQ2);
                mLstFilteredChllns.AddRange(lChllnInfo.TdsChlnsQ3);
                mLstFilteredChllns.AddRange(lChllnInfo.TdsChlnsQ4);
                mChllnInfo = lChllnInfo;
                BindChllns(pChllnMode);
                ControlsChanged = false;
            }
            catch (Exception pException)
            {
                mClientInterface.DisplayException(pException);
                mCloseThisForm = true;
            }
        }
        /// <summary>
        /// For ArFwReg26 a new BindingList is built over mLstFilteredChllns and bound to the 26Q
        /// challan grid, so edits and deletions there act on that list.
        /// </summary>
        private void BindChllns(Int32 pChllnModu)
        {
            if (pChllnModu == (Int32)Tds_Challan_Modu.ArFwReg26)
            {
                mblWrkgChllns = new BindingList<Tds_Challan>(mLstFilteredChllns);
                dgvChllns26Q.DataSource = mblWrkgChllns;
                dgvChllns26Q.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            }
            ControlsChanged = false;
        }
        private void BindBpNtries(Int32 pBpMode)
        {
            // Either the Ntries26 or the EdtBP_26 mode binds the 26Q entries grid through a new
            // BindingList over mLstFilteredBps.
            if ((pBpMode == Tds_Ntries_Modu.Ntries26.ToInt32()) || (pBpMode == Tds_Ntries_Modu.EdtBP_26.ToInt32()))
            {
                mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
                dgvBp26Q.DataSource = mblWrkgNtrys;
                dgvBp26Q.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            }
            ControlsChanged = false;
        }
        /// <summary>
        /// The first load runs on Shown with the EdtBP_26 mode and an empty section code; if it
        /// threw, the form closes at once.
        /// </summary>
        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData(Tds_Ntries_Modu.EdtBP_26.ToInt32(), String.Empty);
            if (mCloseThisForm) { Close(); }
            ControlsChanged = false;
        }
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            Dispose(true);
        }
        private Boolean ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }
        /// <summary>
        /// Shared CellValueChanged handler for the grids; any edited cell marks the form changed.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        #region BP.Chllns.26Q
        /// <summary>
        /// The two boxes are kept opposite. Clicking Entries off sets Raw on, whose handler leaves
        /// Entries unchanged, so no further event fires, and retrieves Raw26; this handler then
        /// retrieves Raw26 again, giving two loads for one click.
        /// </summary>
        private void ChkChngd_ChllnNtrys26Q(object sender, EventArgs e)
        {
            cbxChllnRaw26Q.Checked = !cbxChllnNtrys26Q.Checked;
            // Module is always ArFwReg26; Raw26 is chosen when the raw box is checked, otherwise
            // Ntries26.
            RetrieveDataChllns((Int32)Tds_Challan_Modu.ArFwReg26,
               (cbxChllnRaw26Q.Checked ? (Int32)Tds_Challan_Modu.Raw26 : (Int32)Tds_Challan_Modu.Ntries26));
        }
        private void ChkChngd_ChllnRaw26Q(object sender, EventArgs e)
        {
            cbxChllnNtrys26Q.Checked = !cbxChllnRaw26Q.Checked;
            RetrieveDataChllns((Int32)Tds_Challan_Modu.ArFwReg26,
               (cbxChllnNtrys26Q.Checked ? (Int32)Tds_Challan_Modu.Ntries26 : (Int32)Tds_Challan_Modu.Raw26));
        }
        /// <summary>
        /// Runs before the grid removes a row. A linked challan needs OK, which delinks its entries
        /// and queues it for deletion; Cancel sets e.Cancel so the row stays. An unlinked challan
        /// is queued without asking, and a row with no bound item is removed without anything being
        /// queued.
        /// </summary>
        private void UsrDeletgRow_dgvChllns26Q(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewRow lRow = e.Row;
            if( (lRow != null) && (lRow.DataBoundItem != null) )
            { 
                var lChln = (Tds_Challan)lRow.DataBoundItem;
                // Links are found by matching the challan Ctr against Chlln_Link on the entries of
                // the last challan retrieval.
                if (AnyChllnLnkdData(lChln.Ctr))
                {
                    DialogResult lRes = MessageBox.Show(
                        "\nSelected CHALLAN is LINKED with Bill/Payment Entries   !!!" +
                        "\n\nDELINK the respective Entries & DELETE the CHALLAN  ??" +
                        "\n\n\nClick <OK> to Proceed with DELETION,  <Cancel> to Abort  . . .",
                         " DELETE Linked Challan  ? ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (lRes.Equals(DialogResult.OK))
                    {
                        IntlzChllnLnkdData(lChln.Ctr);
                        mLstChllns2Delete.Add(lChln);
                        ControlsChanged = true;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else 
                {
                    mLstChllns2Delete.Add(lChln); 
                    ControlsChanged = true;
                }
            }
        }
        /// <summary>
        /// Requires at least one selected row, but delinks the current row's challan; the challan
        /// stays in the grid and is not queued for deletion.
        /// </summary>
        private void ClickBtnDelinkChlln26Q(object sender, EventArgs e)
        {
            if (dgvChllns26Q.SelectedRows.Count > 0)
            {
                var lChlln = (Tds_Challan)dgvChllns26Q.CurrentRow.DataBoundItem;
                if (lChlln != null)
                {
                    IntlzChllnLnkdData(lChlln.Ctr);
                    ControlsChanged = true;
                }
            }
            else
            {
                MessageBox.Show(
                   "No CHALLAN selected to DELINK Bill/Payment Entries   ! ! !" +
                   "\n\nPlease Select a CHALLAN  &  come back . . .",
                   "CHALLAN  Not  Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ClickBtnUpdateChlln26Q(object sender, EventArgs e)
        {
            DoSaveChlln26Q();
        }
        /// <summary>
        /// Sends the delinked entries, the queued deletions and the whole current challan list,
        /// edits included, in one TdsChllnsBpUpdate call, then reloads with the checkbox mode,
        /// which empties both queues. Returns false if any step throws, leaving the queues
        /// untouched for another attempt.
        /// </summary>
        private Boolean DoSaveChlln26Q()
        {
            Boolean lStatus = true;
            try
            {
                var lChlRst = new Tds_ChllnInfo();
                lChlRst.CustId = mDataMngr.CurrentClient.Cust_Id;
                lChlRst.Ntrys = mLstBpNtryAll.ToArray();
                lChlRst.TdsChlns2Delete = mLstChllns2Delete.ToArray();
                lChlRst.TdsChlnsAll4Modu = mLstFilteredChllns.ToArray();
                // Logs the sizes of the full and delete lists; e.g. 12 loaded with 1 row deleted
                // gives "sz:11, dele:1".
                sLogger.Debug("26Q chlln sz:" + lChlRst.TdsChlnsAll4Modu.Length + ", dele:" + lChlRst.TdsChlns2Delete.Length);
                mTdsDataMngr.TdsChllnsBpUpdate(lChlRst);
                String lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                MessageBox.Show("Challan & Bill / Payment entries for DEDUCTOR  '" + lCustCd + "'  Updated . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RetrieveDataChllns((Int32)Tds_Challan_Modu.ArFwReg26,
                   (cbxChllnRaw26Q.Checked ? (Int32)Tds_Challan_Modu.Raw26 : (Int32)Tds_Challan_Modu.Ntries26));
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                lStatus = false;
                mClientInterface.DisplayException(lException);
            }
            return lStatus;
        }
        #endregion
        #region Tds.Ntrys.26Q
        /// <summary>
        /// Checked Entries selects EdtBP_26, otherwise Ntries26, filtered by the current section;
        /// the paired boxes cause a second retrieval, as on the challan tab.
        /// </summary>
        private void ChkChngd_BpNtrys26Q(object sender, EventArgs e)
        {
            cbxBpRaw26Q.Checked = !cbxBpData26Q.Checked;
            RetrieveData(cbxBpData26Q.Checked ? Tds_Ntries_Modu.EdtBP_26.ToInt32() : Tds_Ntries_Modu.Ntries26.ToInt32(), (String)cmbSelctdSectnBp26Q.SelectedValue);
        }
        private void ChkChngd_BpRaw26Q(object sender, EventArgs e)
        {
            cbxBpData26Q.Checked = !cbxBpRaw26Q.Checked;
            RetrieveData(cbxBpData26Q.Checked ? Tds_Ntries_Modu.EdtBP_26.ToInt32() : Tds_Ntries_Modu.Ntries26.ToInt32(), (String)cmbSelctdSectnBp26Q.SelectedValue);
        }
        private void ClickBtnUpdateBp26Q(object sender, EventArgs e)
        {
            DoSaveBp26Q();
        }
        /// <summary>
        /// Saves only mLstFilteredBps, then reloads with EdtBP_26 and an empty section whatever the
        /// checkboxes and combo show, and returns to the first tab. Changing SelectedIndex fires
        /// sicTabControl only when the index actually changes.
        /// </summary>
        private Boolean DoSaveBp26Q()
        {
            Boolean lStatus = true;
            try
            {
                var lInfoTds = new Tds_DataNtryInfo();
                lInfoTds.CustId = mDataMngr.CurrentClient.Cust_Id;
                lInfoTds.TdsNtrys = mLstFilteredBps.ToArray();
                mTdsDataMngr.TdsDataNtryUpdate(lInfoTds);
                String lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                MessageBox.Show("Bill / Payment Entries for DEDUCTOR  '" + lCustCd + "'  Updated . . .", 
                    Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RetrieveData(Tds_Ntries_Modu.EdtBP_26.ToInt32(), String.Empty);
                ControlsChanged = false;
                tabControl.SelectedIndex = 0;
            }
            catch (Exception lException)
            {
                lStatus = false;
                mClientInterface.DisplayException(lException);
            }
            return lStatus;
        }
        #endregion

        #region BP.Chllns.27EQ
        /// <summary>
        /// Same paired-checkbox logic as the 26Q challan tab, with module Reg27EQ and modes Raw27EQ
        /// or Ntries27EQ.
        /// </summary>
        private void ChkChngd_ChllnNtrys27EQ(object sender, EventArgs e)
        {
            cbxChllnRaw27EQ.Checked = !cbxChllnNtrys27EQ.Checked;
            RetrieveDataChllns((Int32)Tds_Challan_Modu.Reg27EQ,
               (cbxChllnRaw27EQ.Checked ? (Int32)Tds_Challan_Modu.Raw27EQ : (Int32)Tds_Challan_Modu.Ntries27EQ));
        }
        private void ChkChngd_ChllnRaw27EQ(object sender, EventArgs e)
        {
            cbxChllnNtrys27EQ.Checked = !cbxChllnRaw27EQ.Checked;
            RetrieveDataChllns((Int32)Tds_Challan_Modu.Reg27EQ,
               (cbxChllnNtrys27EQ.Checked ? (Int32)Tds_Challan_Modu.Ntries27EQ : (Int32)Tds_Challan_Modu.Raw27EQ));
        }
        /// <summary>
        /// Same flow as the 26Q handler, sharing mChllnInfo, mLstChllns2Delete and mLstBpNtryAll
        /// with it; only the prompt wording differs.
        /// </summary>
        private void UsrDeletgRow_dgvChllns27EQ(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewRow lRow = e.Row;
            if ((lRow != null) && (lRow.DataBoundItem != null))
            {
                var lChln = (Tds_Challan)lRow.DataBoundItem;
                if (AnyChllnLnkdData(lChln.Ctr))
                {
                    DialogResult lRes = MessageBox.Show(
                        "\nSelected CHALLAN is LINKED with Bill/Receipt Entries   !!!" +
                        "\n\nDELINK the respective Entries & DELETE the CHALLAN  ??" +
                        "\n\n\nClick <OK> to Proceed with DELETION,  <Cancel> to Abort  . . .",
                         " DELETE Linked Challan  ? ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (lRes.Equals(DialogResult.OK))
                    {
                        IntlzChllnLnkdData(lChln.Ctr);
                        mLstChllns2Delete.Add(lChln);
                        ControlsChanged = true;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    mLstChllns2Delete.Add(lChln);
                    ControlsChanged = true;
                }
            }
        }
        /// <summary>
        /// Like the 26Q delink: needs a selected row, acts on the current row, and only clears
        /// links in memory until a save.
        /// </summary>
        private void ClickBtnDelinkChlln27EQ(object sender, EventArgs e)
        {
            if (dgvChllns27EQ.SelectedRows.Count > 0)
            {
                var lChlln = (Tds_Challan)dgvChllns27EQ.CurrentRow.DataBoundItem;
                if (lChlln != null)
                {
                    IntlzChllnLnkdData(lChlln.Ctr);
                    ControlsChanged = true;
                }
            }
            else
            {
                MessageBox.Show(
                   "No CHALLAN selected to DELINK Bill/Receipt Entries   ! ! !" +
                   "\n\nPlease Select a CHALLAN  &  come back . . .",
                   "CHALLAN  Not  Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ClickBtnUpdateChlln27EQ(object sender, EventArgs e)
        {
            DoSaveChlln27EQ();
        }
        /// <summary>
        /// Same request as DoSaveChlln26Q; mLstFilteredChllns holds whichever module was retrieved
        /// last, and the reload uses the 27EQ checkbox mode.
        /// </summary>
        private Boolean DoSaveChlln27EQ()
        {
            Boolean lStatus = true;
            try
            {
                var lChlRst = new Tds_ChllnInfo();
                lChlRst.CustId = mDataMngr.CurrentClient.Cust_Id;
                lChlRst.Ntrys = mLstBpNtryAll.ToArray();
                lChlRst.TdsChlns2Delete = mLstChllns2Delete.ToArray();
                lChlRst.TdsChlnsAll4Modu = mLstFilteredChllns.ToArray();
                sLogger.Debug("27eq chlln sz:" + lChlRst.TdsChlnsAll4Modu.Length + ", dele:" + lChlRst.TdsChlns2Delete.Length);
                mTdsDataMngr.TdsChllnsBpUpdate(lChlRst);
                String lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                MessageBox.Show("Challan & Bill / Receipt entries for DEDUCTOR  '" + lCustCd + "'  Updated . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RetrieveDataChllns((Int32)Tds_Challan_Modu.Reg27EQ,
                   (cbxChllnRaw27EQ.Checked ? (Int32)Tds_Challan_Modu.Raw27EQ : (Int32)Tds_Challan_Modu.Ntries27EQ));
                ControlsChanged = false;
            }
            catch (Exception lException)
            {
                lStatus = false;
                mClientInterface.DisplayException(lException);
            }
            return lStatus;
        }
        #endregion
        #region Tds.Ntrys.27EQ
        /// <summary>
        /// Checked Entries selects EdtBp27EQ, otherwise Raw27EQ, with the section taken from the
        /// 27EQ combo.
        /// </summary>
        private void ChkChngd_BpNtrys27EQ(object sender, EventArgs e)
        {
            cbxBpRaw27EQ.Checked = !cbxBpData27EQ.Checked;
            RetrieveData(cbxBpData27EQ.Checked ? Tds_Ntries_Modu.EdtBp27EQ.ToInt32() : Tds_Ntries_Modu.Raw27EQ.ToInt32(), (String)cmbSelctdSectnBp27EQ.SelectedValue);
        }
        private void ChkChngd_BpRaw27EQ(object sender, EventArgs e)
        {
            cbxBpData27EQ.Checked = !cbxBpRaw27EQ.Checked;
            RetrieveData(cbxBpData27EQ.Checked ? Tds_Ntries_Modu.EdtBp27EQ.ToInt32() : Tds_Ntries_Modu.Raw27EQ.ToInt32(), (String)cmbSelctdSectnBp27EQ.SelectedValue);
        }
        private void ClickBtnUpdateBp27EQ(object sender, EventArgs e)
        {
            DoSaveBp27EQ();
        }
        /// <summary>
        /// Sends mLstFilteredBps, then reloads with EdtBp27EQ and an empty section and returns to
        /// the first tab.
        /// </summary>
        private Boolean DoSaveBp27EQ()
        {
            Boolean lStatus = true;
            try
            {
                var lInfoTds = new Tds_DataNtryInfo();
                lInfoTds.CustId = mDataMngr.CurrentClient.Cust_Id;
                lInfoTds.TdsNtrys = mLstFilteredBps.ToArray();
                mTdsDataMngr.TdsDataNtryUpdate(lInfoTds);
                String lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                MessageBox.Show("Bill / Receipt Entries for DEDUCTOR  '" + lCustCd + "'  Updated . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RetrieveData(Tds_Ntries_Modu.EdtBp27EQ.ToInt32(), String.Empty);
                ControlsChanged = false;
                tabControl.SelectedIndex = 0;
            }
            catch (Exception lException)
            {
                lStatus = false;
                mClientInterface.DisplayException(lException);
            }
            return lStatus;
        }
        #endregion
        /// <summary>
        /// All four grids send DataError here; the utility receives the grid through sender.
        /// </summary>
        private void DataErrDgv(Object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
        /// <summary>
        /// Both section combos share this handler; the selected tab decides which checkbox and
        /// combo supply the mode and section. On any other tab, mode 0 and an empty section are
        /// passed. Example: on the 26Q entries tab with Entries checked, EdtBP_26 and the chosen
        /// section are used.
        /// </summary>
        private void sic_Sectn(object sender, EventArgs e)
        {
            Int32 lBpMode = 0;
            String lSectnCd = String.Empty;
            if (tabControl.SelectedTab == tpBl_Py26Q)
            {
                lBpMode = cbxBpData26Q.Checked ? Tds_Ntries_Modu.EdtBP_26.ToInt32() : Tds_Ntries_Modu.Ntries26.ToInt32();
                lSectnCd = (String)cmbSelctdSectnBp26Q.SelectedValue;
            }
            else if (tabControl.SelectedTab == tpBl_Py27EQ)
            {
                lBpMode = cbxBpData27EQ.Checked ? Tds_Ntries_Modu.EdtBp27EQ.ToInt32() : Tds_Ntries_Modu.Raw27EQ.ToInt32();
                lSectnCd = (String)cmbSelctdSectnBp27EQ.SelectedValue;            
            }
           RetrieveData(lBpMode, lSectnCd);
        }
        /// <summary>
        /// Linear scan that stops at the first entry linked to pChllnCtr; it reads mChllnInfo, so a
        /// challan retrieval must have set it first.
        /// </summary>
        private Boolean AnyChllnLnkdData(Int32 pChllnCtr)
        {
            Boolean lLinked = false;
            foreach (Tds_DataNtry lNtry in mChllnInfo.Ntrys)
            {
                if (lNtry.Chlln_Link == pChllnCtr)
                {
                    lLinked = true;
                    break;
                }
            }
            return lLinked;
        }
        /// <summary>
        /// Sets Chlln_Link and RetFiled_No to 0 in place on every entry linked to pChllnCtr and
        /// queues them for the next challan save. Delinking the same challan twice adds nothing the
        /// second time, because those links are already 0.
        /// </summary>
        private void IntlzChllnLnkdData(Int32 pChllnCtr)
        { 
            var lLinkedNtries = new List<Tds_DataNtry>();
            foreach (Tds_DataNtry lNtry in mChllnInfo.Ntrys)
            {
                if (lNtry.Chlln_Link == pChllnCtr)
                {
                    lNtry.Chlln_Link = 0;
                    lNtry.RetFiled_No = 0;
                    lLinkedNtries.Add(lNtry);                   
                }
            }
            mLstBpNtryAll.AddRange(lLinkedNtries.ToArray());        
        }

        /// <summary>
        /// Clears the change flag first, so unsaved edits on the tab being left are dropped without
        /// a prompt, then reloads the newly selected tab using its checkbox and combo state.
        /// </summary>
        private void sicTabControl(object sender, EventArgs e)
        {
            ControlsChanged = false;
            Int32 lMode = 0;
            if (tabControl.SelectedTab == tpChllns26Q)
            {
                // The 26Q challan tab loads Raw26 when its raw box is checked, otherwise Ntries26,
                // under module ArFwReg26.
                lMode = cbxChllnRaw26Q.Checked ? Tds_Challan_Modu.Raw26.ToInt32() : Tds_Challan_Modu.Ntries26.ToInt32();
                RetrieveDataChllns(Tds_Challan_Modu.ArFwReg26.ToInt32(), lMode);
            }
            else if (tabControl.SelectedTab == tpBl_Py26Q)
            {
                lMode = cbxBpData26Q.Checked ? Tds_Ntries_Modu.EdtBP_26.ToInt32() : Tds_Ntries_Modu.Ntries26.ToInt32();
                RetrieveData(lMode, (String)cmbSelctdSectnBp26Q.SelectedValue);
            }
            else if (tabControl.SelectedTab == tpChllns27EQ)
            {
                lMode = cbxChllnRaw27EQ.Checked ? Tds_Challan_Modu.Raw27EQ.ToInt32() : Tds_Challan_Modu.Ntries27EQ.ToInt32();
                RetrieveDataChllns(Tds_Challan_Modu.Reg27EQ.ToInt32(), lMode);
            }
            else if (tabControl.SelectedTab == tpBl_Py27EQ)
            { }
        }
    }
}
