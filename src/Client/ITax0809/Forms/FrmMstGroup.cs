/*
 * Maintains client groups on one tab and the assignment of clients to the selected group on
 * another. The constructor takes the data manager from the client interface, builds the controls
 * and binds the grid to mGroups. When the form is shown, RetrieveData loads the client list once
 * and reloads the groups. Picking a grid row sets CurrentGroup, which rebinds the edit controls
 * and tracks edits. An edit locks the grid until Save, Cancel or Delete unlocks it. The category
 * tab checks the clients already assigned to the current saved group, and its Save sends the full
 * checked set for that group.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;                                                    // Events
using System.Collections.Generic;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using tattva2.forms;

namespace BrileNex.ITax0809.Forms
{
    using Library = BrileNex.Apps0809.Library;
    internal partial class FrmMstGroup : Form
    {
        #region Variables
        
        private bool mCloseThisForm = false;
        /// <summary>
        /// Dirty flag for the edit controls; set by ControlsChangedHandler and cleared after a
        /// rebind, save, delete or cancel.
        /// </summary>
        private bool mControlsChanged = false;

        private iClientInterface            mClientInterface = null;
        private iGuiITax                    mDataMngr        = null;

        private Groups mGroups                              = new Groups();
        private Mst_Cly_Group       mCurrentGroup           = null;
        private FormBinding<Mst_Cly_Group> mBindingData     = null;

        /// <summary>
        /// Client list cache, filled once by RetrieveData and used as the checked list's data
        /// source.
        /// </summary>
        private Mst_Cly_Off[]       mClients                = null;

        #endregion

        #region Constructors

        public FrmMstGroup(
            iClientInterface pClientInterface)
        { 
            mClientInterface = pClientInterface;
            mDataMngr       = mClientInterface.ITax;

            // Controls must exist before CustomInitialize styles them, and Binding needs the
            // mBindingData that CustomInitialize creates, so this order is required.
            InitializeComponent();
            CustomInitialize();

            Binding();
        }
        
        #endregion
        #region State variables

        Mst_Cly_Group CurrentGroup
        {
            set
            {
                if (value != mCurrentGroup)
                {
                    // The Changed handler is detached before Bind and reattached afterwards, and
                    // the dirty flag is reset in between, so a newly bound group starts clean.
                    // Detaching first also keeps at most one subscription. Assigning the group
                    // that is already current does nothing.
                    mBindingData.Changed -= ControlsChangedHandler;

                    mCurrentGroup       = value;
                    mBindingData.Bind(mCurrentGroup);
                    mControlsChanged    = false;

                    // Always re-enabled here; ClickBtnNew turns it off again after this setter
                    // runs.
                    btnDelete.Enabled   = true;
                    mBindingData.Changed += ControlsChangedHandler;
                    tbGrp_Code.Focus();

                }
            }
            get
            {
                return mCurrentGroup;
            }
        }
        #endregion

        #region Custom initialization and destruction

        private void CustomInitialize()
        {
            mBindingData = new FormBinding<Mst_Cly_Group>(this);

            Library.Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            Library.Utils_Gui.SetButtonProperties(
                btnNew, Messages.Gui_ToolTip_BtnNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Library.Utils_Gui.SetButtonProperties( 
                btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Library.Utils_Gui.SetButtonProperties( 
                btnDelete, Messages.FrmMstGroup_TTipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Library.Utils_Gui.SetButtonProperties( 
                btnCancel, Messages.Gui_ToolTip_BtnCancel, false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);

            Library.Utils_Gui.SetTabPgKlr(
                new TabPage[] {tpMaster, tpCategory}, ConstantsGui.KlrScrn_DE, "");

            // The grid only displays groups; all changes go through the detail controls and the
            // data manager.
            mGroups.AllowEdit   = false;
            mGroups.AllowNew    = false;
            mGroups.AllowRemove = false;

            // Set before Binding assigns the data source, so the grid shows only the designer
            // columns, which map to properties through DataPropertyName.
            dgvGroupsList.AutoGenerateColumns       = false;
        }
        #endregion

        #region Event Handlers
        #region Form events

        private void ShownFrmAnxMstGrp(object sender, EventArgs e)
        {
            BrileNex.Apps0809.Library.Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();

            if (mCloseThisForm)
            {
                this.Close();
            }

            // Cleared after loading so that nothing the load does leaves the form marked as
            // edited.
            mControlsChanged = false;
        }

        private void  RetrieveData()
        {
            // Clients are fetched and sorted only on the first call; later calls reload only the
            // groups.
            if (mClients == null)
            {
                ClientColl clientColl = new ClientColl(mDataMngr.ClientsRetrieve());
                clientColl.SortByCustCd();
                mClients        = clientColl.ToArray();

                ListControl lc      = clbxCategories;
                lc.DataSource       = mClients;
                lc.DisplayMember    = "CodeName";
            }
            
            // The group list is cleared and refilled, then ResetBindings refreshes the grid with
            // the new rows.
            mGroups.Clear();
            foreach (Mst_Cly_Group category in mDataMngr.GroupsRetrieve().Groups)
            {
                mGroups.Add(category);
            }
            mGroups.ResetBindings();
        }

        #region Binding setup

        private void Binding()
        {
            dgvGroupsList.DataSource            = mGroups;
            
            mBindingData.SetDataAttributes();
        }
        private bool ControlsChanged
        {
            set { mControlsChanged     = value; }
            get { return mControlsChanged; }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged          = true;
            btnSave.Enabled          = true;
            // The grid is locked while edits are pending, so the user cannot move to another group
            // without saving or cancelling.
            dgvGroupsList.Enabled    = false;
        }


        #endregion

        #endregion

        #region Form Validation

        /// <summary>
        /// Stops at the first failure, checking the code before the name. It shows one message and
        /// moves focus to the field that failed.
        /// </summary>
        private bool ValidateForm()
        {
            bool blnVldted = true;

            if (blnVldted && !FormatHelper.hasContent(tbGrp_Code))
            {
                blnVldted = false;
                MessageBox.Show(Library.Messages.Gen_Msg_CodeIsEmpty,
                    Library.Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                tbGrp_Code.Focus();
            }

            if (blnVldted && !FormatHelper.hasContent(tbGrp_Name))
            {
                blnVldted = false;
                MessageBox.Show(Library.Messages.Gen_Msg_NameIsEmpty,
                    Library.Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                tbGrp_Name.Focus();
            }



            return blnVldted;
        }

        

        #endregion

        #region Form input Events

        #region Validating

        private void VldtngTbGrp_Code(object sender, CancelEventArgs e)
        {
            string tbGrp_CodeText = tbGrp_Code.Text;
            // Looks up a group by its code text. The casts to object make these reference
            // comparisons. Retyping the current group's own code finds that same object and
            // passes. Typing a code held by another group cancels validation, which keeps focus in
            // the box.
            Mst_Cly_Group existingGroup = mGroups[tbGrp_CodeText];
            if ((object)existingGroup != null && (object)existingGroup != (object)CurrentGroup)
            {
                e.Cancel = true;
                MessageBox.Show(Library.Messages.FrmMstGroup_GroupCodeExists,
                    Library.Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        #endregion

        private void CccDgvGroupsList(object sender, EventArgs e)
        {
            if (dgvGroupsList.CurrentRow != null)
            {
                CurrentGroup = (Mst_Cly_Group)dgvGroupsList.CurrentRow.DataBoundItem;
            }
        }


        private void ClickBtnNew(object sender, EventArgs e)
        {
            // Binds a fresh group object. Delete is disabled after the setter because that setter
            // always enables it.
            CurrentGroup = new Mst_Cly_Group();
            btnDelete.Enabled = false;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Does nothing and returns true when no edit is pending. vldtd becomes false only when the
        /// write or the save throws. FrmClosing uses that result to decide whether to cancel
        /// closing.
        /// </summary>
        private bool DoSave()
        {
            bool vldtd = true;
            if (ControlsChanged)
            {
                if (ValidateForm())
                {
                    try
                    {
                        // Copies the control values into CurrentGroup before it is sent.
                        // RetrieveData then rebuilds the grid from the saved data.
                        mBindingData.WriteValue( CurrentGroup);
                        mDataMngr.GroupSave(new ReqGroup { Groups = new[] {CurrentGroup } });
                        RetrieveData();

                        ControlsChanged = false;
                        btnSave.Enabled = false;
                        dgvGroupsList.Enabled = true;
                    }
                    catch (Exception exc)
                    {
                        vldtd = false;
                        mClientInterface.DisplayException(exc);
                    }
                }
            }
            return vldtd;
        }

        private void ClickBtnDelete(object sender, EventArgs e)
        {
            DialogResult dlgRsltClearLieuFa = 
                MessageBox.Show(Library.Messages.FrmMstGroup_MsgGrpCdDelete, 
                                Library.Messages.FrmMstGroup_HdgGrpCdDelete, 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1);
            if (dlgRsltClearLieuFa.Equals(DialogResult.Yes))
            {
                try
                {
                    // Deletes the current group, then unlocks the grid and reloads the list.
                    mDataMngr.GroupDelete(new ReqGroup { Groups = new[] { CurrentGroup } });
                    ControlsChanged = false;
                    dgvGroupsList.Enabled = true;
                    RetrieveData();
                }
                catch (Exception exc)
                {
                    mClientInterface.DisplayException(exc);
                }
            }
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult dlgRsltSaveChanges =
                    MessageBox.Show(Library.Messages.Gui_MsgSaveChanges,
                        Library.Messages.Gui_HdgSaveChanges,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);
                // Yes saves and keeps the form open if DoSave returns false; No disposes the form.
                if (dlgRsltSaveChanges.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        #endregion
        private void sltdTabControl(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tpCategory)
            {
                // Categories can be edited only for a group that already has an id; -1 marks a
                // group that has not been saved. Otherwise the user is sent back to the master
                // tab. That reselection raises Selected again, but for tpMaster, which this
                // handler ignores.
                if (CurrentGroup != null && CurrentGroup.Grp_Id != -1L)
                {
                    try
                    {
                        lblSelectedGrp.Text = "Selected  Group --> " + CurrentGroup.Grp_Name;
                        Mst_Cly_Category[] catArrayForGrp = mDataMngr.ClyCategoryRetrieveByGroup(CurrentGroup.Grp_Id);

                        // Keyed by client id, so a repeated client keeps only the last category.
                        // For example, if clients 5 and 9 are assigned and the list holds 3, 5 and
                        // 9, the second and third items are checked.
                        Dictionary<long, Mst_Cly_Category> assignedList = new Dictionary<long,Mst_Cly_Category>();
                        foreach(Mst_Cly_Category category in catArrayForGrp)
                        {
                            assignedList[category.Cust_Id] = category;
                        }

                        Mst_Cly_Category vldtn                      = null;
                        for (int idxItm = 0; idxItm < clbxCategories.Items.Count; idxItm++)
                        {
                            long cust_Id = ((Mst_Cly_Off)clbxCategories.Items[idxItm]).Cust_Id;
                            clbxCategories.SetItemChecked(idxItm, assignedList.TryGetValue(cust_Id, out vldtn));

                        }
                    }
                    catch (Exception exc)
                    {
                        mClientInterface.DisplayException(exc);
                        tabControl.SelectedTab  = tpMaster;
                    }
                }
                else
                {
                    MessageBox.Show("Editing Categories for Saved Groups Only . . .",
                        "NEW GROUP yet to be Saved !!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl.SelectedTab  = tpMaster;
                }

            }
        }

        private void ClickBtnSaveCateg(object sender, EventArgs e)
        {
            try
            {
                List<Mst_Cly_Category> mstCatList = new List<Mst_Cly_Category>();
                foreach (Mst_Cly_Off clnt in clbxCategories.CheckedItems)
                {
                    // Builds one category record per checked client for the current group. The
                    // request carries the group id together with the full checked set.
                    mstCatList.Add(new Mst_Cly_Category(clnt.Cust_Id, CurrentGroup.Grp_Id));
                }
                
                mDataMngr.ClyCategorySave(new ReqGroup(CurrentGroup.Grp_Id, mstCatList.ToArray()));
                MessageBox.Show("CATEGORIES Saved  . . .",
                        "Saved Successfully !!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                mClientInterface.DisplayException(exc);
                tabControl.SelectedTab = tpMaster;
            }

            
        }

        private void RwVlgDgvGroupsList(object sender, DataGridViewCellCancelEventArgs e)
        {
            // When edits are pending, leaving the row needs confirmation, and No is the default.
            // Unless the user answers Yes, the row change is cancelled and focus returns to the
            // code box. With Yes, the new row's group is bound and the dirty flag is cleared.
            if (ControlsChanged)
            {
                DialogResult dlgRsltControlsChanged =
                    MessageBox.Show(Library.Messages.Gen_DataNotSaved,
                        Library.Messages.Gen_HdgWarningUnSaved,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2);
                if (dlgRsltControlsChanged != DialogResult.Yes)
                {
                    e.Cancel = true;
                    tbGrp_Code.Focus();
                }
            }
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            // Reloads the controls from CurrentGroup. The flag is cleared afterwards, so it ends
            // false whatever the reload raises.
            mBindingData.ReadValue(CurrentGroup);
            mControlsChanged = false;
            tbGrp_Code.Focus();
            dgvGroupsList.Enabled    = true;

        }

        #endregion


    }
}
