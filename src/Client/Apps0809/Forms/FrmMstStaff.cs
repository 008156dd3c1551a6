/*
 * Edits staff records and their permission bitmask through the access-management service. When the
 * form is shown, RetrieveData loads every staff into mblStaffs, which feeds the selector combo.
 * Choosing an entry sets CurrentStaff, which binds the text fields through FormBinding and unpacks
 * Axes_Area into the permission checkboxes. Any bound edit or checkbox toggle sets ControlsChanged
 * and enables Save. Save validates, writes the fields back, packs the checkboxes into Axes_Area,
 * sends the record and reloads. The ControlsChanged flag drives the prompts shown when switching
 * records or closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Forms
{
    partial class FrmMstStaff : Form
    {
        #region Variables
        /// <summary>
        /// Set when RetrieveData fails, so that ShownFrmMstStaff closes the form.
        /// </summary>
        private Boolean mCloseThisForm              =   false;
        /// <summary>
        /// Unsaved-edit flag. It is set by ControlsChangedHandler and cleared after a load, save or
        /// delete, or when the user discards edits at the close prompt.
        /// </summary>
        private Boolean mControlsChanged            =   false;

        private iGuiAccessMgmt mAccessMgmt          =   null;
        private iClientInterface mClientMgr         =   null;

        /// <summary>
        /// The record being shown. It may be a fresh Mst_Staff from New that is not in mblStaffs.
        /// </summary>
        private Mst_Staff mCurrStaff                                =   null;
        /// <summary>
        /// Data source for cmbSelectUsr. RetrieveData clears and refills it.
        /// </summary>
        private BindingList<Mst_Staff> mblStaffs                    =   new BindingList<Mst_Staff>();

        private FormBinding<Mst_Staff> mFormBindMstStaff            =   null;

        private System.ComponentModel.IContainer components        =   null;
        #endregion


        #region COnstructor
        /// <summary>
        /// AccessMgmt is taken from the client manager first. InitializeComponent must then run
        /// before PostInit, because PostInit hooks events on the controls it creates.
        /// </summary>
        public FrmMstStaff(iClientInterface pClientMgr)
        {
            this.mClientMgr         =   pClientMgr;
            this.mAccessMgmt        =   mClientMgr.AccessMgmt;

            this.InitializeComponent();
            PostInit();
        }

        private void PostInit()
        {
            this.SuspendLayout();

            mFormBindMstStaff       =   new FormBinding<Mst_Staff>(this);
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);


            Utils_Gui.SetButtonProperties(
                btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave",
                Cursors.Hand);

            Utils_Gui.SetButtonProperties(
                btnDelete, Messages.Gui_ToolTip_BtnDel, false, ConstBttn.KlrDelete, "btnDelete",
                Cursors.Hand);

            Utils_Gui.SetButtonProperties(
                btnNew, Messages.Gui_ToolTip_BtnNew, false, ConstBttn.KlrClear, "btnClear",
                Cursors.Hand);

            // Hooks every permission checkbox that can be found into the change flag. A member
            // with no matching checkbox gets a null lookup and is skipped.
            foreach (eAccessMngmnt lAxsMgt in Enum.GetValues(typeof(eAccessMngmnt)))
            {
                CheckBox lCbx = (CheckBox)tattva2.forms.FormsUtils.FindControl("cbx" + lAxsMgt.ToString(), this);
                if (lCbx != null) lCbx.CheckedChanged += this.ControlsChangedHandler;
            }

            this.ResumeLayout(false);
        }
        #endregion

        #region Property Accessors
        public Mst_Staff CurrentStaff
        {
            get { return mCurrStaff; }
            // Assigning the same instance does nothing. If there are unsaved edits, the user is
            // asked first; answering No restores the combo to the current record instead of
            // switching.
            set
            {
                if (mCurrStaff != value)
                {
                    Boolean lbChngCntn      =   true;

                    if (mCurrStaff != null && ControlsChanged)
                    {
                        DialogResult lDlgResult =   MessageBox.Show(
                            Messages.Gen_DataNotSaved, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        // Yes means discard the edits and switch. The default button is No.
                        lbChngCntn          =   lDlgResult == DialogResult.Yes ? true : false;
                    }

                    if (lbChngCntn)
                    {
                        // The binding's Changed event is detached before rebinding so that loading
                        // new values does not count as an edit. It is reattached afterwards, which
                        // keeps exactly one subscription.
                        if (mCurrStaff != null) mFormBindMstStaff.Changed -= new EventHandler(ControlsChangedHandler);

                        mCurrStaff          =   value;
                        mFormBindMstStaff.Bind(mCurrStaff);
                        LoadCurrentStaffPerms();
                        mFormBindMstStaff.Changed += new EventHandler(ControlsChangedHandler);

                        // Delete is enabled only when the record is found in the loaded list.
                        this.btnDelete.Enabled      =   mblStaffs.Contains(this.mCurrStaff) ? true : false;
                        // Save and the flag are reset here because LoadCurrentStaffPerms changes
                        // checkboxes whose CheckedChanged handlers are still attached, which
                        // raises the flag and enables Save.
                        this.btnSave.Enabled        =   false;

                        mControlsChanged            =   false;

                        this.tbStaff_Cd.Focus();
                    }
                    else ResetCmbStaffSelToCurrentCo();
                }
            }
        }

        /// <summary>
        /// Checks a box only when all bits of its enum value are set in Axes_Area. Example: with
        /// Axes_Area 13 (binary 1101), a member worth 4 is checked (13 &amp; 4 = 4), and a member
        /// worth 2 is not (13 &amp; 2 = 0).
        /// </summary>
        private void LoadCurrentStaffPerms()
        {
            long           llAxesArea   =   CurrentStaff.Axes_Area;

            foreach (eAccessMngmnt lAccessMngmnt in Enum.GetValues(typeof(eAccessMngmnt)))
            {
                CheckBox loCbx          =   (CheckBox)FormsUtils.FindControl("cbx" + lAccessMngmnt.ToString(), this);

                if (loCbx != null)
                {
                    long llPotencyValue =   (long)lAccessMngmnt;
                    loCbx.Checked       =   (llPotencyValue & llAxesArea) == llPotencyValue ? true : false;
                }
            }

            this.cbxList.Checked            =   true;
        }

        private void ResetCmbStaffSelToCurrentCo()
        {
            // If CurrentStaff is not in the list, IndexOf gives -1 and the selection is cleared.
            // Re-selecting the same record makes the setter a no-op.
            cmbSelectUsr.SelectedIndex      =   mblStaffs.IndexOf(CurrentStaff);

            this.tbStaff_Cd.Focus();
        }
        #endregion

        #region Form Control Event Handling
        private void RetrieveData()
        {
            try
            {
                // The combo is detached before the list is cleared and refilled, and reattached
                // afterwards.
                cmbSelectUsr.DataSource     =   null;
                mblStaffs.Clear();

                ResUserMgmt lResUserMgmt    =   mAccessMgmt.StaffRetrieve();

                foreach (Mst_Staff loStaff in lResUserMgmt.Staffs) mblStaffs.Add(loStaff);

                // With no staff to select, the form shows a blank new record.
                if (mblStaffs.Count == 0) CurrentStaff = new Mst_Staff();

                cmbSelectUsr.DataSource     =   mblStaffs;
                cmbSelectUsr.DisplayMember  =   "StaffCodeAndName";

                // The flags are reset last because binding and selection above can raise change
                // events.
                mFormBindMstStaff.SetDataAttributes();
                ControlsChanged             =   false;
                btnSave.Enabled             =   false;
            }
            catch (Exception loExp)
            {
                // Any failure during loading is reported, and the form is flagged to close.
                mClientMgr.DisplayException(loExp);

                mCloseThisForm              =   true;
            }
        }

        /// <summary>
        /// Loads the data once the form is visible, then closes the form if loading failed.
        /// </summary>
        private void ShownFrmMstStaff(Object sender, EventArgs e)
        {
            RetrieveData();

            if (mCloseThisForm) Close();

            mControlsChanged        =   false;
        }


        private Boolean ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged        =   value;
            }
        }

        /// <summary>
        /// Shared by the binding's Changed event and every permission checkbox.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged         =   true;
            btnSave.Enabled         =   true;
        }

        /// <summary>
        /// Applies the shared date handling from UtilsDate to both date boxes.
        /// </summary>
        private void ValidatingDate(object sender, CancelEventArgs e)
        {
            UtilsDate.ValidatingDate(sender, e);
        }

        private void EnterDate(object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDate(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Checks the code first, then the name. It stops at the first empty field, shows a message
        /// and focuses that field.
        /// </summary>
        private Boolean ValidateForm()
        {
            Boolean lbValid     =   true;

            if (!this.tbStaff_Cd.hasContent())
            {
                lbValid         =   false;
                MessageBox.Show(
                    Messages.Gen_Msg_CodeIsEmpty, Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);

                this.tbStaff_Cd.Focus();
            }

            if (lbValid && !this.tbStaff_Nm.hasContent())
            {
                lbValid         =   false;
                MessageBox.Show(
                    Messages.Gen_Msg_NameIsEmpty, Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);

                this.tbStaff_Nm.Focus();
            }

            return lbValid;
        }
        #endregion

        #region Button Click Event Handling
        private void ClickBtnNew(object sender, EventArgs e)
        {
            // Setting the index to -1 clears the combo without loading a record, because
            // SicCmbSelectUser ignores -1. The setter below may then prompt about unsaved edits.
            cmbSelectUsr.SelectedIndex      =   -1;
            CurrentStaff                    =   new Mst_Staff();
            btnDelete.Enabled               =   false;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when nothing changed. Returns false on a validation failure or an
        /// exception; FrmClosing uses this result to cancel the close.
        /// </summary>
        private Boolean DoSave()
        {
            Boolean lbSaved     =   true;

            if (ControlsChanged)
            {
                try
                {
                    if (ValidateForm())
                    {
                        // Fields are copied first. Axes_Area is then overwritten from the
                        // checkboxes, so it never comes from the bound controls.
                        mFormBindMstStaff.WriteValue(CurrentStaff);

                        CurrentStaff.Axes_Area      =   GetAssignedPermissions();
 
                        mAccessMgmt.StaffSave(new ReqUserMgmt() { Staffs = new Mst_Staff[]{
                            CurrentStaff} } );

                        ControlsChanged             =   false;
                        btnSave.Enabled             =   false;

                        // Reloads so that the list and combo reflect the saved data.
                        RetrieveData();
                    }
                    else lbSaved                    =   false;
                }
                catch (Exception loExp)
                {
                    lbSaved                         =   false;
                    mClientMgr.DisplayException(loExp);
                }
            }

            return lbSaved;
        }

        /// <summary>
        /// Adds up the values of the checked members. Example: boxes worth 1, 4 and 8 give 13,
        /// which LoadCurrentStaffPerms unpacks back. The sum equals a bitwise OR only while the
        /// members share no bits.
        /// </summary>
        private long GetAssignedPermissions()
        {
            long            llAxesArea  =   0;

            foreach (eAccessMngmnt lAccessMngmnt in Enum.GetValues(typeof(eAccessMngmnt)))
            {
                CheckBox loCbx          =   (CheckBox)FormsUtils.FindControl("cbx" + lAccessMngmnt.ToString(), this);

                if (loCbx != null)
                {
                    if (loCbx.Checked) llAxesArea    +=   (long)lAccessMngmnt;
                }
            }

            return llAxesArea;
        }

        private void ClickBtnDelete(object sender, EventArgs e)
        {
            // Asks for confirmation, with Yes as the default. On Yes, it deletes CurrentStaff and
            // reloads.
            DialogResult lResult = MessageBox.Show(
                Messages.FrmMstStaff_MsgCdDelete, Messages.FrmMstStaff_HdgCdDelete, 
                MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (lResult.Equals(DialogResult.Yes))
            {
                try
                {
                    mAccessMgmt.StaffDelete(new ReqUserMgmt(){ Staffs = 
                        new Mst_Staff[] {this.CurrentStaff} 
                    });

                    ControlsChanged     =   false;

                    RetrieveData();
                }
                catch (Exception loExp)
                {
                    mClientMgr.DisplayException(loExp);
                }
            }
        }
        #endregion

        #region Form close event handling
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lResult    =   MessageBox.Show(
                    Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (lResult.Equals(DialogResult.Yes))
                {
                    // Keeps the form open when the save fails or validation rejects the data.
                    e.Cancel        =   !DoSave();
                }
                else ControlsChanged = false;
            }
        }
        #endregion

        private void SicCmbSelectUser(object sender, EventArgs e)
        {
            // An index of -1, set by New or by resetting the selection, is ignored here.
            if (cmbSelectUsr.SelectedIndex != -1) 
                CurrentStaff    =   (Mst_Staff)cmbSelectUsr.SelectedValue;
        }

        /// <summary>
        /// Rejects a code that matches another loaded staff's code, using an exact string
        /// comparison. Cancelling keeps focus in the code box.
        /// </summary>
        private void VlgTbStaffCd(object sender, CancelEventArgs e)
        {
            foreach (Mst_Staff lStaff in mblStaffs)
            {
                if (lStaff != CurrentStaff && lStaff.Staff_Cd.Equals(this.tbStaff_Cd.Text))
                {
                    e.Cancel        =   true;
                    MessageBox.Show("DUPLICATE USER CODE");
                    break;
                }
            }
        }

        #region IDisposable
        /// <summary>
        /// Releases components and then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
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
