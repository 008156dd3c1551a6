/*
 * Loads the current client's partner or beneficiary rows when the form is first shown, binds them
 * to the grid, tracks edits and saves them back through the ITax data manager. RetrieveData
 * fetches the rows, fills each row's file number from the file-number list by customer id, and
 * BindPbd wraps mPbdData in a BindingList, so grid edits change that list directly. Editing a File
 * # cell opens the file-number dialog and copies the chosen client's name, PAN and address into
 * the row. DoSave checks that profit shares total 100, validates PANs, drops invalid rows, maps
 * file numbers back to ids and sends the result. FrmClosing offers to save unsaved edits and
 * cancels the close when that save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Forms;

namespace BrileNex.ITax0809.Forms
{
    using Library = BrileNex.Apps0809.Library;
    /// Displays form for Partner / Beneficiary details of a Firm or Trust (Client)
    
    internal partial class FrmAnxBpPtnrBenf : Form
    {
        #region Variables and Constants

        /// <summary>
        /// Dirty flag, set only through the ControlsChanged property, which also enables the Save
        /// button.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set when retrieval fails, so ShownFrmAnxPB closes the form after the error is shown.
        /// </summary>
        private bool mCloseThisForm = false;

        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        /// <summary>
        /// Serves as a lookup by customer id (RetrieveData) and by file code
        /// (FilterBadDataBeforeSave), and as the picker dialog in CvcDgvPartDetails.
        /// </summary>
        private FrmFileNoList mFrmFileNoList = null;

        /// <summary>
        /// Backing list for the grid; mblPbdData wraps this same list, so rows added or deleted in
        /// the grid and rows removed before saving all act on it.
        /// </summary>
        private List<Anx_Ptnr_Benf_Mn> mPbdData = new List<Anx_Ptnr_Benf_Mn>();
        private BindingList<Anx_Ptnr_Benf_Mn> mblPbdData = null;

        #endregion

        #region Construct / Destruct / Enumerations

        public FrmAnxBpPtnrBenf(iClientInterface pClientInterface)
        {
            // Created before InitializeComponent so the lookup is ready by the time the Shown
            // event triggers RetrieveData.
            mFrmFileNoList = new FrmFileNoList(pClientInterface, false);
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;

            InitializeComponent();
            CustomInitialize();
        }

        #endregion     // Constructors

        #region Events
        #region Intial Settings

        private void CustomInitialize()
        {
            SuspendLayout();

            // Only the designer columns are used; each binds to a row property through its
            // DataPropertyName.
            this.dgvPDetails.AutoGenerateColumns = false;

            Library.Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Library.Utils_Gui.SetButtonProperties(
                btnSave, Library.Messages.Gui_ToolTip_BtnSave, false, Library.ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            // Ptnr_State values are shown through this list of state names; a value outside it
            // raises the grid's DataError, which DataErrDgvPtnrDtl passes on.
            BrileNex.Apps0809.Data.ListControlItem.AssignListToDgvcCombo(
                dgvcPtnr_State, Library.States.Names());

            // When the client's status appears in "DEW", the form switches to the beneficiary
            // layout: interest and salary columns are hidden, the narrower grid is moved right,
            // and profit headers are renamed to share headers.
            if (("DEW").IndexOf(mDataMngr.CurrentClient.Status) != -1)
            {
                Text = "Beneficiary  Details";

                dgvcInt_Amt.Visible = false;
                dgvcInt_Pc.Visible = false;
                dgvcSal_Rem_Amt.Visible = false;
                dgvcSal_Rem_Pc.Visible = false;

                dgvPDetails.Location = new Point(95, 56);
                dgvPDetails.Size = new Size(593, 277);

                dgvcPCtr.Width = 75;
                dgvcPCust_Cd.Width = 75;

                dgvcPName.HeaderText = "Beneficiary Name";

                dgvcProf_Pc.Width = 90;

                dgvcProf_Pc.HeaderText = "Share %";
                dgvcProf_Amt.HeaderText = "Share Amount";
                dgvcProf_Amt.Width = 125;

            }

            ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                var ptnrB = mDataMngr.PtnrBRetrieve(new PtnrBInfo());

                Mst_Cly_Off fileNoData;

                // Retrieved rows carry only PCust_Id; the matching file code is looked up for
                // display, and rows whose id is not found keep whatever PCust_Cd they already had.
                foreach (Anx_Ptnr_Benf_Mn entity in ptnrB.PbdMn )     // Cust Cd needed on display
                {
                    fileNoData = mFrmFileNoList[entity.PCust_Id];

                    if (fileNoData != null)
                    {
                        entity.PCust_Cd = fileNoData.Cust_Cd;
                    }

                }

                mPbdData.AddRange(ptnrB.PbdMn);
                BindPbd();
                // The setter only ever enables Save, so the button is disabled explicitly after a
                // fresh load.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }

            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
                mCloseThisForm = true;
            }

        }

        private void BindPbd()
        {
            mblPbdData = new BindingList<Anx_Ptnr_Benf_Mn>(mPbdData);
            dgvPDetails.DataSource = mblPbdData;
            ControlsChanged = false;
            // Attached after DataSource is set, so filling the grid does not mark the form as
            // changed; any later cell edit does.
            this.dgvPDetails.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        #endregion

        #region Events
              
        private void ShownFrmAnxPB(object sender, EventArgs e)
        {
            RetrieveData();

            // Closing here runs FrmClosing, but no prompt appears because the dirty flag is still
            // false.
            if (mCloseThisForm)
            {
                Close();
            }

            ControlsChanged = false;
        }

        /// <summary>
        /// Setting true enables Save; setting false leaves the button as it is, which is why
        /// RetrieveData disables it itself.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value;
                  if (value) { btnSave.Enabled = true; } }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns false when the user picks Retry, validation fails or the save throws, and true otherwise.
        /// FrmClosing uses this result to decide whether to cancel the close.
        /// </summary>
        private bool DoSave()
        {
            var y_n = true;

            double dblPrfTtl = CalProfitPercent(mPbdData);

            // Defaults to Cancel so that a total of exactly 100 falls straight through to the save
            // branch.
            var prcInvalid = DialogResult.Cancel;

            // Example: rows at 60 and 30 give 90, so the warning shows; Retry returns focus to the
            // grid without saving, while Cancel continues to save as if the total were fine.
            if (dblPrfTtl != 100.00)
            {
                prcInvalid = MessageBox.Show("Profit Sharing Percentage is Not 100% !!" + "\n\n" + "Click Cancel to Ignore . . .",
                                   "Profit Sharing Ratio = " + dblPrfTtl + "%  !!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
            }

            if (prcInvalid.Equals(DialogResult.Retry))
            {
                this.dgvPDetails.Select();
                y_n = false;
            }

            else if (ControlsChanged)
            {
                try
                {
                    if (ValidateForm(mPbdData))
                    {
                        // Any exception from here onward is caught below, shown to the user, and
                        // makes DoSave return false.
                        mDataMngr.CheckReturnFinalised(true);
                        var saveData = new PtnrBInfo();

                        saveData.CustId = mDataMngr.CurrentClient.Cust_Id;
                        // This removes invalid rows from mPbdData itself, so they also disappear
                        // from the grid, not just from the saved data.
                        saveData.PbdMn = FilterBadDataBeforeSave(mPbdData);

                        saveData.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id);

                        mDataMngr.PtnrBSave(saveData);

                        var custCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

                        MessageBox.Show( "Partner/Beneficiary Details Module for Client  '" + custCd + "'  Saved . . .",
                                         Library.Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Clearing the flag lets a later close go ahead without the save prompt.
                        ControlsChanged = false;
                    }
                    else
                    {
                        y_n = false;
                    }

                }

                catch (Exception ex)
                {
                    y_n = false;
                    mClientInterface.DisplayException(ex);
                }
            }

            return y_n;
        }

        private bool ValidateForm(List<Anx_Ptnr_Benf_Mn> pList)
        {
            var retStat = true;

            foreach (Anx_Ptnr_Benf_Mn entity in pList)
            {
                // Blank PANs are accepted; only filled-in ones must pass the format check. One
                // message is shown however many rows fail.
                if (Library.UtilsString.HasContent(entity.Ptnr_Pan) &&
                    !Library.UtilsValidation.IsPanNoValid(entity.Ptnr_Pan))
                {
                    retStat = false;
                }
            }

            if (!retStat)
            {
                MessageBox.Show(
                    Library.Messages.Wrong_PanNo,
                    Library.Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return retStat;
        }

        private Anx_Ptnr_Benf_Mn[] FilterBadDataBeforeSave(List<Anx_Ptnr_Benf_Mn> pList)
        {
            var badData = new List<Anx_Ptnr_Benf_Mn>();
            Anx_Ptnr_Benf_Mn entity;

            // Valid rows get PCust_Id from their file code, or -1 when the code is not found.
            // Invalid rows are collected first and removed in a second loop, because removing
            // items from a List while enumerating it with foreach throws.
            foreach (Anx_Ptnr_Benf_Mn badEntity in pList)
            {
                entity = badEntity;

                if (!entity.IsValidEntry)
                {
                    badData.Add(entity);
                }
                else
                {
                    var fileNoData = mFrmFileNoList[entity.PCust_Cd];

                    if (fileNoData != null)
                    {                                                           // Retrieved data can be overwritten, so set, even if same
                        entity.PCust_Id = fileNoData.Cust_Id;
                    }
                    else
                    {
                        entity.PCust_Id = -1;
                    }
                }
            }

            foreach (Anx_Ptnr_Benf_Mn badEntity in badData)
            {
                entity = badEntity;
                pList.Remove(entity);
            }

            // Refreshes the grid so the removed rows vanish from view.
            mblPbdData.ResetBindings();
            return pList.ToArray();
        }

        /// <summary>
        /// Sums Prof_Pc over every row, including rows that FilterBadDataBeforeSave later drops;
        /// for example, 50, 30 and 20 total 100.
        /// </summary>
        private double CalProfitPercent(List<Anx_Ptnr_Benf_Mn> pList)
        {
            double dblPrcTtl = 0.00d;

            foreach (Anx_Ptnr_Benf_Mn entity in pList)
            {
                dblPrcTtl = dblPrcTtl + entity.Prof_Pc;
            }

            return dblPrcTtl;
        }

        /// <summary>
        /// Yes saves and keeps the form open if that save fails; No disposes the form and lets the
        /// close proceed; without edits no prompt appears.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult saveOrNot = MessageBox.Show(
                Library.Messages.Gui_MsgSaveChanges,
                Library.Messages.Gui_HdgSaveChanges,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);


                if (saveOrNot.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Acts only on the File # column of a real data row. A non-empty code opens the picker
        /// filtered by the upper-cased code; a picked client fills name, PAN and address, with
        /// Corr_Addrs of 2 choosing the residential address and any other value the office address.
        /// Closing the picker with no selection clears the code.
        /// </summary>
        private void CvcDgvPartDetails(object sender, DataGridViewCellEventArgs e)
        {
            var rowIndex = e.RowIndex;
            var columnIndex = e.ColumnIndex;

            if ((rowIndex >= 0) && (columnIndex >= 0))
            {
                var dgvColumn = dgvPDetails.Columns[columnIndex];

                if (dgvColumn == dgvcPCust_Cd)
                {
                    if (rowIndex < dgvPDetails.Rows.Count)
                    {
                        var myRow = dgvPDetails.Rows[rowIndex];
                        var listItem = (Anx_Ptnr_Benf_Mn)myRow.DataBoundItem;

                        if (Library.UtilsString.HasContent(listItem.PCust_Cd))
                        {
                            mFrmFileNoList.ShowDialog(listItem.PCust_Cd.ToUpper());

                            if (mFrmFileNoList.SelectedClient != null)
                            {
                                listItem.PCust_Cd = mFrmFileNoList.SelectedClient.Cust_Cd;
                                listItem.PName = mFrmFileNoList.SelectedClient.FullName;
                                listItem.Ptnr_Pan = mFrmFileNoList.SelectedClient.Pan_No;

                                var corrAdd = mFrmFileNoList.SelectedClient.ClyPersonal.Corr_Addrs;
                                var cliPsnl = mFrmFileNoList.SelectedClient.ClyPersonal;
                                var cliOffc = mFrmFileNoList.SelectedClient;

                                listItem.Ptnr_Addrs = (corrAdd == 2) ? cliPsnl.Res_Addrs : cliOffc.Off_Addrs;
                                listItem.Ptnr_City  = (corrAdd == 2) ? cliPsnl.Res_City  : cliOffc.Off_City;
                                listItem.Ptnr_State = (corrAdd == 2) ? cliPsnl.Res_State : cliOffc.Off_State;
                                listItem.Ptnr_Pin   = (corrAdd == 2) ? cliPsnl.Res_Pin   : cliOffc.Off_Pin;
                            }
                            else
                            {
                                listItem.PCust_Cd = string.Empty;
                            }

                            // The item was changed directly rather than through the cells, so the
                            // bindings are reset to show the new values.
                            mblPbdData.ResetBindings();
                        }
                    }
                }
            }
        }

        private void DataErrDgvPtnrDtl(object sender, DataGridViewDataErrorEventArgs e)
        {
            Library.UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Deletions do not raise CellValueChanged, so this handler marks the form dirty itself.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }

        #endregion        // Form Events
        #endregion

        #region DLL Functions

        /// <summary>
        /// Releases the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
