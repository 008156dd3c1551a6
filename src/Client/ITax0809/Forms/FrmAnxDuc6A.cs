/*
 * Loads the deductions, relief rows and annexure notes for the current client when the form is
 * first shown, edits them, and saves them. The constructor runs InitializeComponent and then
 * CustomInitialize, which styles controls, hides the VIII-A notes tab and wires change events. The
 * Shown handler calls RetrieveData, which fills two NewPrmCtrl controls, two relief grids and the
 * notes text box. Any edit sets ControlsChanged, which enables Save. DoSave drops rows whose two
 * amounts are both zero, sends a D6aInfo to D6aSave and refreshes the report. Closing with unsaved
 * edits asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;
using tattva2.forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Form provides facilities to store data relating to Annexure VI-A Section 80C/80D etc.
    /// </summary>
    internal partial class FrmAnxDuc6A : Form
    {
        #region Variables . .
        /// <summary>
        /// Backing field for ControlsChanged, the form's dirty flag.
        /// </summary>
        bool mControlsChanged = false;
        /// <summary>
        /// Set by RetrieveData when loading fails, so that ShownFrmAnxD6a closes the form.
        /// </summary>
        bool mCloseThisForm = false;
        iClientInterface mClientInterface = null;
        iGuiITax mDataMngr = null;

        /// <summary>
        /// Parameter arrays for the two NewPrmCtrl controls, keyed "062" and "061" in MasterParams;
        /// ClickBtnClear uses them to reset amounts.
        /// </summary>
        Parameter[] mParams = null;
        Parameter[] mParams80C = null;

        /// <summary>
        /// Filled from the retrieved info; DoSave reads its rows back from npc80C and npc6a, not
        /// from these lists.
        /// </summary>
        List<Anx_D6a_Mn> m80cData = new List<Anx_D6a_Mn>();
        List<Anx_D6a_Mn> mD6aData = new List<Anx_D6a_Mn>();

        /// <summary>
        /// Backing list for the 89 grid. mblRlf89 wraps this same list, so grid edits land here and
        /// DoSave filters this list.
        /// </summary>
        List<Anx_D6a_Mn> mRlf89 = new List<Anx_D6a_Mn>();
        BindingList<Anx_D6a_Mn> mblRlf89 = null;

        List<Anx_D6a_Mn> mRlf90 = new List<Anx_D6a_Mn>();
        BindingList<Anx_D6a_Mn> mblRlf90 = null;

        /// <summary>
        /// Binds an Anx_Notes object to the form; its Changed event marks the form dirty.
        /// </summary>
        FormBinding<Anx_Notes> mFormAnxNotes = null;
        Anx_Notes mAnxNotes = null;

        ILog sLogger = LogManager.GetLogger(typeof(FrmAnxDuc6A));

        /// <summary>
        /// Shared validation helper; npc6a_ValidateData hands it the events from both parameter
        /// controls.
        /// </summary>
        NpcDucHelper npch_6a = new NpcDucHelper();
        #endregion
        #region Constructors . .
        /// <summary>Constructor</summary>
        public FrmAnxDuc6A(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            InitializeComponent();
            // Runs after InitializeComponent because it configures the controls that call creates.
            CustomInitialize();
        }
        #endregion
        private void CustomInitialize()
        {
            this.SuspendLayout();

            mFormAnxNotes = new FormBinding<Anx_Notes>(this);
            // Only the designer columns are shown; they bind by DataPropertyName to D_Desc1 and
            // D_Amt1.
            dgv89.AutoGenerateColumns = false;
            dgv90.AutoGenerateColumns = false;


            npc80C.ParamDescCol.Width = 330;
            npc80C.Splitter.SplitterDistance = 180;
            npc6a.ParamDescCol.Width = 330;
            npc6a.Splitter.SplitterDistance = 210;
           
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, @"btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, @"btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, @"btnAxNotes", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, @"btnReport", Cursors.Hand);

            Utils_Gui.SetButtonProperties(btnFaImport, Messages.FrmAnxIfos_TTipLoadFa, false, ConstBttn.KlrLoadFa, @"btnLoad", Cursors.Hand);
            Utils_Gui.SetTabPgKlr(new TabPage[] { tp80C, tpNewParam, tpSec89, tpSec90, tp6aAnxNote }, ConstantsGui.KlrScrn_DE, "");
            
            // The VIII-A notes tab stays created but is taken out of the tab control, so it never
            // shows; it is also left out of the colour list above.
            tabControl.Controls.Remove(tp8aAnxNote);

            mFormAnxNotes.Changed += new EventHandler(ControlsChangedHandler);

            RetrieveParams();
            npc80C.NpcChanged += new EventHandler(this.ControlsChangedHandler);
            npc6a.NpcChanged += new EventHandler(this.ControlsChangedHandler);

            this.ResumeLayout(false);
        }

        /// <summary>Retrieve the static-param arrays</summary>
        private void RetrieveParams()
        {
            mParams80C = MasterParams.Instance["061", 5];
            mParams = MasterParams.Instance["062", 5];
        }

        private void RetrieveData()
        {
            try
            {
                 // Asks the data manager for all module data, passing an empty D6aInfo.
                 D6aInfo mInfo = mDataMngr.D6aRetrieve(new D6aInfo());

                // The same particulars array feeds the drop-down items of both parameter controls.
                string[] mParts = Mst_Partic.GetStringArray(mInfo.MasterParticNotes);
                this.npc6a.ParticItems.AddRange(mParts);
                this.npc80C.ParticItems.AddRange(mParts);

                m80cData.AddRange(mInfo.D80cMn);
                mD6aData.AddRange(mInfo.D6aMn);

                this.mRlf89.AddRange(mInfo.Rlf89);
                this.mRlf90.AddRange(mInfo.Rlf90);


                // The hidden list of master notes; a double-click copies the chosen note into
                // tbAnx_Note.
                this.lbxAnnexList.DataSource = mInfo.MasterAnxNotes;
                this.lbxAnnexList.DisplayMember = "Anx_Note";
                this.lbxAnnexList.ValueMember = "Anx_Note";

                BindD6a(mInfo);

                this.mAnxNotes = mInfo.AnxNotes; 
                // With no stored notes, an empty Anx_Notes is bound instead, so DoSave always has
                // an object to write Anx_Note into.
                if (this.mAnxNotes == null)
                {
                    this.mAnxNotes= new Anx_Notes();
                }
                this.mFormAnxNotes.Bind(mAnxNotes);

                // Binding can raise change events, so the flag is cleared afterwards and Save is
                // disabled directly, because the setter never disables it.
                ControlsChanged = false;
                btnSave.Enabled = false;

            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
                // The form is not closed here; ShownFrmAnxD6a checks this flag after the call
                // returns.
                mCloseThisForm = true;
            }
        }

        private void BindD6a(D6aInfo pInfo)
        {

            this.mblRlf89 = new BindingList<Anx_D6a_Mn>(this.mRlf89);
            this.dgv89.DataSource = this.mblRlf89;

            mblRlf90 = new BindingList<Anx_D6a_Mn>(this.mRlf90);
            this.dgv90.DataSource = this.mblRlf90;

            // Each control gets the saved rows plus a fresh lookup of the same parameter keys that
            // RetrieveParams uses.
            npc80C.Bind(this.mClientInterface, pInfo.D80cMn, MasterParams.Instance["061", 5]);

            npc6a.Bind(this.mClientInterface, pInfo.D6aMn, MasterParams.Instance["062", 5]);
           
            // Subscribed only after DataSource is set, so loading the grids does not mark the form
            // dirty.
            dgv89.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
            dgv90.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);

            ControlsChanged = false;
        }


        #region Form Event Handling
        private void ShownFrmAnxD6a(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);

            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
           
            // Clears any dirty state raised while loading.
            ControlsChanged = false;
        }

        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            // The list and its header label are toggled together; both start hidden.
            this.lbxAnnexList.Visible = !this.lbxAnnexList.Visible;
            this.lblAnnexList.Visible = !this.lblAnnexList.Visible;
        }
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            // Moving into the note text box hides the picker list again.
            this.lbxAnnexList.Visible = false;
            this.lblAnnexList.Visible = false;
        }
        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }
        #endregion


        #region Flags and Handling Changes in Controls on Form
        /// <summary>
        /// Setting true enables Save. Setting false leaves the button as it is, so callers disable
        /// it themselves when needed.
        /// </summary>
        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
                if (value)
                {          
                    btnSave.Enabled = true;
                }
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// Sends grid parse errors, such as text typed into an Amount column, to the shared handler
        /// instead of the default error dialog.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        #endregion

        #region Handling OnClick Button Events . .
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when nothing changed or the save succeeded. If any step throws, it returns
        /// false and the form stays dirty, which lets FrmClosing cancel the close.
        /// </summary>
        private bool DoSave()
        {
            bool retval = true ;
            if ((ControlsChanged))
            {
                try
                {
                    mDataMngr.CheckReturnFinalised(true);
                    // The note text is copied by hand from tbAnx_Note before saving.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;

                    D6aInfo  DataInfo = new D6aInfo();
                    DataInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                    DataInfo.D80cMn = this.FilterBadDataBeforeSaveMn(npc80C.Data<Anx_D6a_Mn>());
                    DataInfo.D6aMn = this.FilterBadDataBeforeSaveMn(npc6a.Data<Anx_D6a_Mn>());
                    DataInfo.Rlf89 = this.FilterBadDataBeforeSaveMn(mRlf89);
                    DataInfo.Rlf90 = this.FilterBadDataBeforeSaveMn(mRlf90);
                    DataInfo.AnxNotes = this.mAnxNotes;

                    // Called after all arrays are assigned, so the customer id reaches every row
                    // set.
                    DataInfo.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id);

                    // The filter removed items from mRlf89 and mRlf90 directly, bypassing the
                    // BindingLists, which then raise no change events; resetting makes the grids
                    // redraw.
                    this.mblRlf89.ResetBindings();
                    this.mblRlf90.ResetBindings();

                    mDataMngr.D6aSave(DataInfo); 
                    string CustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("Duc VI-A Module for Client  '" + CustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;
                    // The same report call as the Report button, but with false instead of true.
                    mClientInterface.RepManager.Duc6a(false);
                }
                catch (Exception ex)
                {
                    retval = false;
                    mClientInterface.DisplayException(ex);
                }
            }
            return retval;
        }

        /// <summary>
        /// Removes, in place, every row whose D_Amt1 and D_Amt2 are both zero, and returns what is
        /// left. Removal happens in a second loop because a List can't be changed while foreach
        /// walks it. For example, rows with amounts (0,0), (500,0) and (0,0) leave only the 500
        /// row, both in the array and in pList.
        /// </summary>
        private Anx_D6a_Mn[] FilterBadDataBeforeSaveMn( List<Anx_D6a_Mn> pList)
        {

            List<Anx_D6a_Mn> mToRemove = new List<Anx_D6a_Mn>();
            foreach (var mMn in pList)
            { 
                if((mMn.D_Amt1 == 0 && mMn.D_Amt2 == 0) )
                {
                    mToRemove.Add(mMn);
                }
            }
            foreach (var mMn in mToRemove)
            { 
                pList.Remove( mMn );
            }
            return pList.ToArray();
        }

        private void ClickBtnClear(object sender, EventArgs e)
        {
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
               MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                 MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Resets amounts in the parameter controls and empties both grids through their
                // BindingLists. Nothing is saved; the form is only marked dirty.
                npc80C.ClearParamAmounts(mParams80C);
                npc6a.ClearParamAmounts(mParams);
                mblRlf89.Clear();
                mblRlf90.Clear();
                ControlsChanged = true;
            }
        }
       
        /// <summary>
        /// A form with no unsaved changes closes without a prompt. Yes saves and cancels the close
        /// if DoSave fails; No disposes the form and lets it close.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult d = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button1);
                if (d.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.Duc6a(true);
        }
        #endregion

        /// <summary>
        /// The designer wires both parameter controls to this handler. It logs each current row,
        /// then passes the event to the shared helper.
        /// </summary>
        private void npc6a_ValidateData(NewPrmCtrlEventArgs pEvent)
        {

            foreach (Anx_D6a_Mn pMn in pEvent.CurrData<Anx_D6a_Mn>())
            {
                sLogger.Debug("D6A:" + pMn.Cust_Id + ":" + pMn.P_Fix_Cd + ":" + pMn.D_Ctr + ":" + pMn.D_Amt1);
            }
            this.npch_6a.HandleValidateDataEvent(pEvent);


        }

        /// <summary>
        /// Handles row deletion for both relief grids. It only marks the form dirty and never
        /// cancels the delete.
        /// </summary>
        private void dgv89_UDlgR(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }
    }
}
