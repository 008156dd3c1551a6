/*
 * Lets the user edit the list of persons whose income is clubbed with the current client, then
 * saves that list as one module. ShownFrmAnxMinor calls RetrieveData, which loads the persons into
 * mChildren; mBindChildren wraps that list and feeds cmbChildNames. Picking a person sets
 * CurrentChild, whose setter unbinds the previous person and binds the new one: NameItem goes to
 * the form controls through mBindingForm, and copies of its Incomes go to the grid. Two flags
 * drive saving. ControlsChanged means the bound person has unsaved edits, and SaveCurrentMinor
 * writes those edits back into the list. FormChanged means the list differs from what was last
 * sent, and DoSave sends the whole list through MinorSave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    // *******************************************************************
    // *******************************************************************
    #region class FrmAnxMinor

    /// <summary>
    /// Collect information on the income of persons to be clubbed.
    /// </summary>
    internal partial class FrmAnxMinor : Form
    {
        #region Form events

        /// <summary>
        /// Set by any person edit, save or delete that has not yet been sent by DoSave; it enables
        /// Save Module and triggers the prompt in FrmClosing.
        /// </summary>
        private bool mFormChanged = false;
        /// <summary>
        /// True while the bound person's controls or grid hold edits that SaveCurrentMinor has not
        /// yet copied back into the MinorChild.
        /// </summary>
        private bool mControlsChanged = false;

        #endregion // Form events ..........................................

        #region DI properties and annexures

        /// <summary>
        /// Supplies the ITax data manager, the exception display and the RepManager used after a
        /// module save.
        /// </summary>
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;

        private Parameter[] mParams = null;

        #endregion // DI properties and annexures .........................

        #region ComboBox events

        /// <summary>
        /// Lets ResetCmbChildSelToCurrentChild move the combo selection without SicCmbChildNames
        /// treating the move as a new pick.
        /// </summary>
        private bool mFireSicCmbCoSelEvent = true;

        #endregion // ComboBox events ......................................

        #region Business layer data

        /// <summary>
        /// Binds NameItem fields to the form controls; while a person is bound, its Changed event
        /// feeds ControlsChangedHandler.
        /// </summary>
        private FormBinding<Anx_Misc_Prm> mBindingForm = null;

        /// <summary>
        /// Set when RetrieveData fails, so that ShownFrmAnxMinor closes the form instead of leaving
        /// it empty.
        /// </summary>
        private bool mCloseThisForm = false;

        #endregion // Business layer data ..................................

        #region Data-bindable-lists

        /// <summary>
        /// mBindChildren wraps this same list rather than copying it, so Add and RemoveAt on
        /// mChildren appear in the combo after ResetBindings, and combo indices match list indices.
        /// </summary>
        private List<MinorChild>      mChildren = new List<MinorChild>();
        private BindingList<MinorChild> mBindChildren = null;

        /// <summary>
        /// Holds the items that CopyArrayItemClonesToList makes from CurrentChild.Incomes; grid
        /// edits reach the MinorChild only when SaveCurrentMinor copies this list back.
        /// </summary>
        private List<Anx_Misc_Prm> mCurrentChildDetails = new List<Anx_Misc_Prm>();
        private BindingList<Anx_Misc_Prm> mCurrentChildBindingDetails = null;

        /// <summary>
        /// Created in RetrieveData; BindChild uses it to look up a client by id, and
        /// LeaveTbMinorCustCd uses it to pick a client by file code.
        /// </summary>
        private FrmFileNoList mFrmFileNoList = null;

        #endregion // Data-bindable-lists ..................................


        #region === Constructor ===

        /// <summary>Constructor ..........................................</summary>
        public FrmAnxMinor(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            // The data manager is taken from the interface before any control exists;
            // InitializeComponent must run before CustomInitialize, because CustomInitialize
            // configures the controls it creates.
            mDataMngr = mClientInterface.ITax;

            InitializeComponent();
            this.CustomInitialize();
            this.RetrieveParams();
        }


        /// <summary>Initialize GUI controls ..............................</summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();

            mBindingForm = new FormBinding<Anx_Misc_Prm>(this);

            // With auto-generation off, only the four designer columns appear, each matched to a
            // property through its DataPropertyName.
            dgvMinor.AutoGenerateColumns = false;

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnNew, Messages.Gui_ToolTip_BtnClear,
                false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnDelete, Messages.FrmAnxMinor_TTipDelete,
                false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnSaveMinor, Messages.FrmAnxMinor_TTipSaveMinor,
                false, ConstBttn.KlrSaveCtr, "btnSaveCtr", Cursors.Hand);

            ToolTip toolTip = new ToolTip();

            toolTip.SetToolTip(cmbChildNames, "Select the MINOR to work with . . .");
            toolTip.SetToolTip(btnLoadMinorData, "Load Total Amounts for each Annexure from the given Minor's FILE #  . . .");

            // Fills the relation list with pairs built from iClubDtls.sClubg and iClubDtls.iClubg.
            ListControlItem.AssignListToListControl(cmbM_Type,
                UtilsApp.StringPairs(iClubDtls.sClubg, iClubDtls.iClubg, false));

            this.ResumeLayout(false);
        }

        private void RetrieveParams()
        {
            mParams = MasterParams.Instance["071", 5];
        }

        #endregion // === Constructor ===


        #region === Business Layer Data Management ===


        /// <summary>Retrieve and populate the persons' data .........</summary>
        private void RetrieveData()
        {
            try
            {
                // The file list is created before the persons are bound, because BindChild looks
                // up each person's linked file in it.
                mFrmFileNoList = new FrmFileNoList(mClientInterface, false);

                MinorInfo minorInfo = mDataMngr.MinorRetrieve();

                // With no stored persons, a blank MinorChild is bound so the user can start
                // typing; otherwise CurrentChild is driven by the combo's selection handler.
                if (minorInfo.Children.Length > 0)
                {
                    mChildren.AddRange(minorInfo.Children);
                }
                else
                {
                    this.CurrentChild = new MinorChild();
                }

                mBindChildren = new BindingList<MinorChild>(mChildren);

                cmbChildNames.DataSource = mBindChildren;
                cmbChildNames.DisplayMember = "Name";

                // Binding fills the controls, so both the flag and the Save Module button are
                // reset to show that nothing has been edited yet.
                this.ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception exc)
            {
                // Any failure, including one from MinorRetrieve, marks the form for closing after
                // the error is shown.
                mCloseThisForm = true;
                mClientInterface.DisplayException(exc);
            }
        }


        #endregion // === Business Layer Data Management ================


        #region === ComboBox event handlers ===

        private void SicCmbChildNames(object sender, EventArgs e)
        {
            // Ignores selections made by ResetCmbChildSelToCurrentChild, and the cleared index -1
            // that follows save, new and delete.
            if (mFireSicCmbCoSelEvent)
            {
                if (cmbChildNames.SelectedIndex != -1)
                {
                    // No ValueMember is set, so SelectedValue is the MinorChild object itself.
                    CurrentChild = (MinorChild)cmbChildNames.SelectedValue;
                }
            }
        }

        #endregion // === ComboBox event handlers =========================


        #region === Object Binding ===

        /// <summary>Get or Set current child ..............</summary>
        public MinorChild CurrentChild
        {
            get { return mCurrentChild; }
            set
            {
                // Assigning the person already bound does nothing, so the prompt below appears
                // only on a real switch.
                if (mCurrentChild != value)
                {
                    bool resetIndex = true;

                    // When the bound person has unsaved edits, the user is asked, with No as the
                    // default; Yes discards those edits without saving and switches, and No keeps
                    // the current person.
                    if (this.ControlsChanged)
                    {
                        DialogResult result = MessageBox.Show(Messages.Gen_DataNotSaved, 
                            Messages.Gen_HdgWarning,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, 
                            MessageBoxDefaultButton.Button2 );
                        resetIndex = result == DialogResult.Yes;
                    }

                    if (resetIndex)
                    {
                        // Unbinding first detaches the change handlers and clears the grid list,
                        // so refilling controls and grid for the new person is not counted as an
                        // edit.
                        UnbindChild();
                        mCurrentChild = value;
                        BindChild();
                    }
                    else
                    {
                        // The combo already shows the new pick, so its selection is moved back to
                        // the person who stays bound.
                        this.ResetCmbChildSelToCurrentChild();
                    }
                }
            }
        }

        /// <summary>
        /// Fills controls and grid from mCurrentChild, resets the edit flag, and only then attaches
        /// the change handlers; UnbindChild must run first, since this method neither clears the
        /// detail list nor removes handlers.
        /// </summary>
        private void BindChild()
        {
            if (mCurrentChild != null)
            {
                mBindingForm.Bind(mCurrentChild.NameItem);


                UtilsGeneral.CopyArrayItemClonesToList(mCurrentChildDetails, mCurrentChild.Incomes);

                mCurrentChildBindingDetails = new BindingList<Anx_Misc_Prm>(mCurrentChildDetails);
                // The grid may edit existing income rows but cannot add or remove any, so the row
                // set always matches the person's Incomes.
                mCurrentChildBindingDetails.AllowNew = false;
                mCurrentChildBindingDetails.AllowRemove = false;

                dgvMinor.DataSource = mCurrentChildBindingDetails;

                // An MCust_Id of -1 means no linked file; a linked id that the file list cannot
                // find is reset to -1 in place, and the code box is cleared.
                if ( mCurrentChild.NameItem.MCust_Id != -1L )
                {
                    Mst_Cly_Off clubClient = mFrmFileNoList[mCurrentChild.NameItem.MCust_Id];
                    if (clubClient != null)
                    {
                        tbMinorCustCd.Text = clubClient.Cust_Cd;
                    }
                    else
                    {
                        tbMinorCustCd.Text = string.Empty;
                        mCurrentChild.NameItem.MCust_Id = -1L;
                    }
                }
                else
                {
                    tbMinorCustCd.Text = string.Empty;
                }
            }

            // Reset after the controls are filled and the link is checked, so these changes do not
            // count as user edits.
            this.ControlsChanged = false;

            tbM_Desc.Focus();

            // Attached last so that binding itself does not raise them; each attach is matched by
            // the detach in UnbindChild, which keeps one subscription per bound person.
            mBindingForm.Changed += new EventHandler(this.ControlsChangedHandler);
            dgvMinor.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvMinor);

        }

        private void UnbindChild()
        {
            // A newly created delegate removes the earlier one because delegates compare equal by
            // target and method.
            mBindingForm.Changed -= new EventHandler(this.ControlsChangedHandler);
            dgvMinor.CellValueChanged -= new DataGridViewCellEventHandler(this.CvcDgvMinor);

            if (mCurrentChild != null)
            {
                // The grid is detached before the list it shows, through
                // mCurrentChildBindingDetails, is cleared.
                dgvMinor.DataSource = null;
            }
            mCurrentChildDetails.Clear();
        }

        private void ResetCmbChildSelToCurrentChild()
        {
            mFireSicCmbCoSelEvent = false;
            // Gives -1 when the current person is a new, unsaved one not yet in mChildren, which
            // leaves the combo with no selection.
            cmbChildNames.SelectedIndex = mChildren.IndexOf(this.CurrentChild);
            mFireSicCmbCoSelEvent = true;

            tbM_Desc.Focus();
        }

        #endregion // === Object Binding ==================================



        #region === Form Events ===

        private MinorChild mCurrentChild = null;

        /// <summary>
        /// Setting true also enables Save Module and sets FormChanged; setting false touches
        /// neither, so a person saved into the list still waits for a module save.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                if (value)
                {
                    btnSave.Enabled = true;
                    FormChanged = true;
                }
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            FormChanged = true;
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Setting false does not disable the button, which stays enabled once any change has
        /// happened.
        /// </summary>
        private bool FormChanged
        {
            get { return mFormChanged; }
            set
            {
                if (value)
                {
                    btnSave.Enabled = true;
                }
                mFormChanged = value;
            }
        }

        /// <summary>
        /// Grid edits count as person edits, the same as control edits reported by mBindingForm.
        /// </summary>
        private void CvcDgvMinor(object sender, DataGridViewCellEventArgs e)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        #endregion // === Form Events =====================================


        #region === UI Events ===
        /// <summary>Handle 'DataError' events ...........................</summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }


        /// <summary>Process event 'SAVE CHILD' ..........................</summary>
        private void ClickBtnSaveMinor(object sender, EventArgs e)
        {
            // After a successful save the combo is refreshed to show a person that may have just
            // been added, then a blank person is bound; ControlsChanged is already false, so the
            // setter does not prompt.
            if (SaveCurrentMinor())
            {
                mBindChildren.ResetBindings();
                CurrentChild = new MinorChild();
                cmbChildNames.SelectedIndex = -1;
            }
        }


        /// <summary>Save entered minor ....... SaveCurrentMinor .........</summary>
        private bool SaveCurrentMinor()
        {
            bool isMinorSaved = false;

            // Writes the control values into NameItem and replaces Incomes with the edited grid
            // items; the Contains check stops a re-saved existing person from being added twice.
            if (this.IsDataEntryValid())
            {
                mBindingForm.WriteValue(this.CurrentChild.NameItem);

                this.CurrentChild.Incomes = mCurrentChildDetails.ToArray();

                // The person is now stored in the list, but the module still has to be saved.
                ControlsChanged = false;
                FormChanged = true;


                if (!mChildren.Contains(this.CurrentChild))
                {
                    mChildren.Add(this.CurrentChild);
                }
                isMinorSaved = true;
            }

            return isMinorSaved;
        }

        private bool IsDataEntryValid()
        {
            bool isEntryValid = true;

            System.Text.StringBuilder error = new StringBuilder();

            error.Append("Errors :");

            // The only required field is the name in tbM_Desc; the PAN box is checked separately
            // by tbPan_No_Validating.
            if (!UtilsString.HasContent(tbM_Desc.Text))
            {
                isEntryValid = false;
                error.Append("\nChild Name is Not Valid !!");
            }

            if (!isEntryValid)
            {
                MessageBox.Show(error.ToString());
            }

            return isEntryValid;
        }


        /// <summary>Handle event : 'CLEAR' ...............................</summary>
        private void ClickBtnNew(object sender, EventArgs e)
        {
            bool reset = true;

            // Here Yes saves the current person before clearing the form; if validation fails the
            // form is not cleared, and No keeps the current person bound.
            if (ControlsChanged)
            {
                string msg = Messages.FrmAnxSal_UnsavedInfo;
                DialogResult rslt = MessageBox.Show(msg, Messages.Gen_HdgWarning,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (rslt == DialogResult.Yes)
                {
                    reset = SaveCurrentMinor();
                    if (reset)
                    {
                        mBindChildren.ResetBindings();
                    }
                }
                else
                {
                    reset = false;
                }
            }

            if (reset)
            {
                // ControlsChanged is false on every path that reaches this line, so the
                // CurrentChild setter does not ask again.
                CurrentChild = new MinorChild();
                cmbChildNames.SelectedIndex = -1;
            }
        }


        /// <summary>Save changed (only) data in the form ...............</summary>
        private void ClickBtnSaveModule(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Returns true when nothing has changed; a pending person that fails validation stops the
        /// module save and makes the result false.
        /// </summary>
        private bool DoSave()
        {
            bool isSaveSuccessful = true;

            if (FormChanged)
            {
                bool isSaveSubFormSuccessful = true;

                if (ControlsChanged)
                {
                    isSaveSubFormSuccessful = this.SaveCurrentMinor();
                }

                if (isSaveSubFormSuccessful)
                {
                    try
                    {
                        // Runs before anything is built; an exception from here or any later step
                        // is caught, shown, and makes the result false.
                        mDataMngr.CheckReturnFinalised(true);

                        // The module is rebuilt from the whole in-memory list for the current
                        // client, so persons deleted locally are dropped from the saved data.
                        MinorInfo tmpMinorInfo = new MinorInfo();
                        tmpMinorInfo.CustId = mDataMngr.CurrentClient.Cust_Id;

                        tmpMinorInfo.Children = mChildren.ToArray();
                        tmpMinorInfo.SetNumbering(mClientInterface.ITax.CurrentClient.Cust_Id);


                        mDataMngr.MinorSave(tmpMinorInfo);


                        string custCode = mClientInterface.ITax.CurrentClient.Cust_Cd;

                        MessageBox.Show(
                            "MINOR Module for Client  '" + custCode + "'  Saved . . .",
                            Messages.Gen_HdgModuleSaved,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // These RepManager calls run only after MinorSave returns; if one throws,
                        // the flags below stay set and the save is reported as failed.
                        mClientInterface.RepManager.Hp(false, eModules.SelfOccupiedProperty);
                        mClientInterface.RepManager.Hp(false, eModules.OtherHouseProperty);
                        mClientInterface.RepManager.Bp(false);
                        mClientInterface.RepManager.BpSpf(false);
                        mClientInterface.RepManager.SpecIncm(false, 1);
                        mClientInterface.RepManager.Ifos(false);
                        mClientInterface.RepManager.Duc6a(false);

                        ControlsChanged = false;
                        FormChanged = false;
                    }
                    catch (Exception exc)
                    {
                        isSaveSuccessful = false;
                        mClientInterface.DisplayException(exc);
                    }
                }
                else
                {
                    isSaveSuccessful = false;
                }
            }

            return isSaveSuccessful;
        }

        /// <summary>Process event : 'DELETE MINOR' ......................</summary>
        private void ClickBtnDelMinor(object sender, EventArgs e)
        {
            if (cmbChildNames.SelectedIndex != -1)
            {
                String msg = "Delete Selected Company : ??? xtract co name\n\nAre You Sure  ??";
                if (DialogResult.Yes == MessageBox.Show(msg,
                    Messages.Gen_HdgWarning,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                {

                    // The combo is bound to a wrapper of mChildren, so its selected index is also
                    // the person's index in the list.
                    mChildren.RemoveAt(cmbChildNames.SelectedIndex);

                    mBindChildren.ResetBindings();
                    // ControlsChanged is cleared first so that moving to a blank person does not
                    // ask about the deleted person's edits; FormChanged makes the removal part of
                    // the next module save.
                    ControlsChanged = false;
                    FormChanged = true;
                    CurrentChild = new MinorChild();
                    cmbChildNames.SelectedIndex = -1;
                }
            }
            else
            {
                MessageBox.Show(Messages.Gen_InvalidSelection,
                    Messages.Gen_HdgInvalidSelection,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>Handle 'FORM CLOSING' event ..........................</summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes, a failed or throwing DoSave cancels the close; on No, the form closes and
            // the changes are lost.
            if (FormChanged)
            {
                DialogResult res = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (res.Equals(DialogResult.Yes))
                {
                    try
                    {
                        if (!DoSave())
                        {
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }


        /// <summary>Handle event 'AFTER SHOWN' ...........................</summary>
        private void ShownFrmAnxMinor(object sender, EventArgs e)
        {
            // Data is loaded once the form is on screen; after a failed load the form closes, and
            // after a good one the edit flag is cleared again.
            this.RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            ControlsChanged = false;
        }

        #endregion  // === UI Events ===



        #region === Additional UI Events ===


        private void tbPan_No_Validating(object sender, CancelEventArgs e)
        {
            string strPan = tbP_Sections.Text;

            // An empty PAN is accepted; a non-empty invalid one cancels validation, which keeps
            // focus in the box.
            if (UtilsString.HasContent(strPan) && !UtilsValidation.IsPanNoValid(strPan))
            {
                MessageBox.Show(Messages.Wrong_PanNo,
                    Messages.Gui_HdgValidationError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Handle Leave event on tbMinorCustCd .......
        /// </summary>
        private void LeaveTbMinorCustCd(object sender, EventArgs e)
        {
            string sFileNo     = tbMinorCustCd.Text;

            // Opens the file-number dialog with the typed code and replaces the text with the
            // chosen client's code, or clears it if none was chosen; SelectedClient remains for
            // ClickBtnLoadMinorData.
            if (UtilsString.HasContent(sFileNo))
            {
                mFrmFileNoList.ShowDialog(sFileNo);
                if (mFrmFileNoList.SelectedClient != null)
                {
                    tbMinorCustCd.Text = mFrmFileNoList.SelectedClient.Cust_Cd;
                }
                else
                {
                    tbMinorCustCd.Text = string.Empty;
                }
            }
        }


        /// <summary>
        /// Handle Click event on 'btnLoadMinorData' ......
        /// </summary>
        private void ClickBtnLoadMinorData(object sender, EventArgs e)
        {

            // Loads only when the box still holds the code of the client last chosen in the
            // dialog; the box uppercases input, and the comparison is case-sensitive.
            if ( UtilsString.HasContent(tbMinorCustCd.Text)
              && mFrmFileNoList.SelectedClient != null 
              && mFrmFileNoList.SelectedClient.Cust_Cd.Equals(tbMinorCustCd.Text ))
            {
                // A name the user has already typed is kept; the client's full name fills only an
                // empty box.
                if (!UtilsString.HasContent(tbM_Desc.Text))
                {
                    tbM_Desc.Text     = mFrmFileNoList.SelectedClient.FullName;
                }

                try
                {
                    long   custId     = mFrmFileNoList.SelectedClient.Cust_Id;

                    Anx_Fnl_Vals[] clubberFinalIncomes = mDataMngr.FnlValsRetrieve(custId);


                    // Values are keyed by Kiy; if a key appears more than once, the last value
                    // wins.
                    Dictionary<string, double> finalIncomes = new Dictionary<string, double>();
                    foreach (Anx_Fnl_Vals aFnlVal in clubberFinalIncomes)
                    {
                        finalIncomes[aFnlVal.Kiy] = aFnlVal.Amt;
                    }


                    // Fills only rows whose amount is still zero, so amounts the user entered are
                    // kept; rows with other P_Fix_Cd values are left unchanged.
                    foreach (Anx_Misc_Prm aDetail in mCurrentChildDetails)
                    {
                        double amt    = 0d;
                        double xmptn  = 0d;
                        switch ( aDetail.P_Fix_Cd)
                        {
                            case "071_SOP"  : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_HpS", out amt))    { aDetail.M_Amt1 = amt; }  break;
                            case "071_OHP"  : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_HpO", out amt))    { aDetail.M_Amt1 = amt; }  break;
                            case "071_BP"   : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_BP", out amt))      { aDetail.M_Amt1 = amt; }  break;
                            case "071_SP"   : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_BpSPF", out amt))   { aDetail.M_Amt1 = amt; }  break;
                            case "071_SI"   : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_SI", out amt))      { aDetail.M_Amt1 = amt; }  break;
                            case "071_STG10": if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("ST_10pcTot", out amt))     { aDetail.M_Amt1 = amt; }  break;
                            case "071_STG"  : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("ST_NrmlTot", out amt))     { aDetail.M_Amt1 = amt; }  break;
                            case "071_IFOS" : if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_OS", out amt))      { aDetail.M_Amt1 = amt; }  break;
                            // The deduction is looked up whatever the row's amount; if 80C_Total
                            // is missing, xmptn stays 0. For example, FnlOrg_D6A 150000 with
                            // 80C_Total 100000 gives 50000, and with no 80C_Total it gives 150000.
                            case "071_VIA"  : finalIncomes.TryGetValue("80C_Total", out xmptn);
                                              if (aDetail.M_Amt1 == 0 && finalIncomes.TryGetValue("FnlOrg_D6A", out amt)) { aDetail.M_Amt1 = amt - xmptn;} break;
                        }
                    }
                    // The rows were changed directly, so the bindings are reset to make the grid
                    // redraw the new amounts.
                    mCurrentChildBindingDetails.ResetBindings();



                    // Links the person to the source file and marks the person as edited, so the
                    // link and the loaded amounts are kept only after Save Person or Save Module.
                    CurrentChild.NameItem.MCust_Id = custId;
                    ControlsChanged = true;
                }
                catch (Exception exc)
                {
                    mClientInterface.DisplayException(exc);
                }
            }
        }

        #endregion // ===  Additional UI Events ===

    }   // === END class FrmAnxMinor ====================================


    #endregion  // class FrmAnxMinor
}   // namespace BrileNex.ITax0809.Forms
