/*
 * Loads a client's deemed-income rows and annexure note through the ITax data manager, shows the
 * rows in a grid and the note in a text box, and saves both back as one CgDiInfo. Loading runs in
 * the Shown handler: RetrieveData fills mDiData, BindCgDi wraps it for the grid, and the note
 * object is bound through FormBinding. Grid edits, row deletions and note changes all set
 * ControlsChanged, which enables Save and makes closing ask whether to save. DoSave first checks
 * the return is not finalised, then drops invalid rows, sends the data and refreshes the report. A
 * load failure is shown to the user and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


using tattva2.forms;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;


namespace BrileNex.ITax0809.Forms {
    //================================================================================
    // FrmAnxCgDeemdI
    //================================================================================
    internal class FrmAnxCgDeemdI : Form  {
        //---------------------------------------------------------------------
        #region << Variables - Instance >> 

        private bool mControlsChanged = false;
        /// <summary>
        /// Set when loading fails, and checked once on Shown to close the form.
        /// </summary>
        private bool mCloseThisForm   = false;

        // References
        private iClientInterface mClientInterface = null;
        /// <summary>
        /// Taken once from the client interface in the constructor; every retrieve, finalised check
        /// and save in this form goes through it.
        /// </summary>
        private iGuiITax mDataMngr                = null;

        // Data
        private List<Anx_CG_Deem> mDiData = new List<Anx_CG_Deem>();       BindingList<Anx_CG_Deem>   mblDiData = null;
        /// <summary>
        /// Its Changed event is wired to ControlsChangedHandler in CustomInitialize; mAnxNotes is
        /// the object it binds and the one DoSave fills and sends.
        /// </summary>
        private FormBinding<Anx_Notes> mFormAnxNotes = null;                 Anx_Notes                  mAnxNotes = null;
        private List<string> mParticList = new List<string>();

        #endregion
        //---------------------------------------------------------------------------
        #region << Constructors  >> 

        public FrmAnxCgDeemdI(iClientInterface pClientInterface) {
            // The next line dereferences this interface, so a null argument throws
            // NullReferenceException before any control exists.
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;

            // InitializeComponent must run first, because CustomInitialize sets properties on
            // controls that only exist once it has run.
            InitializeComponent();
            CustomInitialize();
        }

        //---------------------------
        // CustomInitialize
        //---------------------------
        private void CustomInitialize() {
            // Paired with ResumeLayout(false) at the end, so the property changes below cause no
            // layout passes, and none is forced on resume.
            SuspendLayout();
            // data 
            mFormAnxNotes = new FormBinding<Anx_Notes>(this);

            // Grids
            dgvDeemdIncm.AutoGenerateColumns = false;

            // Appearance
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", System.Windows.Forms.Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", System.Windows.Forms.Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", System.Windows.Forms.Cursors.Hand);

            // The tooltip only covers btnReLoad, which the designer code leaves hidden.
            ToolTip lToolTip = new ToolTip();

            lToolTip.SetToolTip(this.btnReLoad, "Pick up All unpicked DATA from Depreciation Module");


            // Both tab pages get the same colour from the helper.
            TabPage[] lTabs = { tpDeemdIncm, tpAnxNote };
            Utils_Gui.SetTabPgKlr(lTabs ,ConstantsGui.KlrScrn_DE, "");

            // Events
            mFormAnxNotes.Changed += new System.EventHandler(this.ControlsChangedHandler);

            ResumeLayout(false);
        }
        //----------------------------
        //   DataIO
        //----------------------------
        private void RetrieveData() {
            // Any exception in retrieval or binding lands in the catch below, which sets the flag
            // ShownFrmAnxDi checks straight after this call.
            try {
                // Retrieve Data
                CgDiInfo lDiInfo = mDataMngr.CgDiRetrieve();

                // Deemed Income
                mDiData.AddRange( lDiInfo.DiMn );
                // The grid is bound only after the retrieved rows are in mDiData, because the
                // BindingList wraps that same list.
                BindCgDi();

                // Annex-Notes-List
                lbxAnnexList.DataSource    = lDiInfo.MasterAnxNotes;
                // Display and value members both use the Anx_Note property, so each item shows its
                // note text, and that list is what DblClickLbxAnnexList passes to the helper.
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember   = "Anx_Note";

                //Annex-Notes For this form
                mAnxNotes = lDiInfo.AnxNotes;
                // An empty instance is supplied when the client has no notes yet, so Bind and
                // DoSave always have an object to write to.
                if (mAnxNotes == null) { mAnxNotes = new Anx_Notes(); }
                mFormAnxNotes.Bind(mAnxNotes);


                // Controls
                ControlsChanged = false;
                // Needed because the ControlsChanged setter never disables the button.
                btnSave.Enabled = false;
            }
            catch (Exception pE) {
                mClientInterface.DisplayException(pE);
                mCloseThisForm = true;
            }
        }

        //---------------------
        // BindCgDi
        //---------------------
        private void BindCgDi() {
            // Binding List
            mblDiData = new BindingList<Anx_CG_Deem>(mDiData);
            // With AutoGenerateColumns off, only the designer's five columns appear, each filled
            // from the Anx_CG_Deem property named in its DataPropertyName.
            dgvDeemdIncm.DataSource = mblDiData;

            ControlsChanged = false;
            // This triggers tab-pg validation.. so it comes after..
            tabControl.SelectedTab = tpDeemdIncm;
            // The handler is attached only after the data source is set and the tab is selected,
            // so neither step can mark the form as changed.
            dgvDeemdIncm.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        #endregion
        //--------------------------------------------------------------------
        #region << Event Handlers >>

        private void ShownFrmAnxDi(object sender, EventArgs e) {
            Utils_Gui.CycleThroughTabPages(tabControl);
            // Data loads on Shown rather than in the constructor, so a failed load can close a
            // form that is already open.
            RetrieveData();

            if (mCloseThisForm) {
                this.Close();
            }
            // Loading and binding may raise change events, so the flag is cleared once everything
            // is in place.
            ControlsChanged = false;
        }


        private void ClickBtnAnnexList(object sender, EventArgs e) {
            // The list and its label start hidden and are toggled together, so they stay in step.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }


        private void EnterTbAnnexNotes(object sender, EventArgs e) {
            // Typing in the note box hides the picker list so it does not cover the text.
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }


        private void DblClickLbxAnnexList(object sender, EventArgs e) {
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }


        //--Data Aware Controls
        private bool ControlsChanged {
            get { return mControlsChanged; }
            // Nothing here sets btnSave.Enabled to false, so once enabled, Save stays enabled
            // until code disables it directly.
            set {
                mControlsChanged = value;
                // Setting this to false leaves Save enabled, so any path that needs Save disabled
                // must also do it directly.
                if (value) { btnSave.Enabled = true; }
            }
        }
  
        //---------------------
        // ControlChanged
        //---------------------
        private void ControlsChangedHandler(object pSender, System.EventArgs pEvent) {
            // Shared by the note binding's Changed event and the grid's CellValueChanged; the
            // grid's DataGridViewCellEventHandler accepts it because C# delegate variance lets an
            // EventArgs parameter take DataGridViewCellEventArgs.
            ControlsChanged = true;
        }
        //---------------------
        // DataErrDgv
        //---------------------
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
            // DataError fires when a cell value cannot be converted, for example letters typed
            // into one of the N0 amount columns, and handling is left to the shared helper.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
        //---------------------
        // User-Deletes Row in Dgv
        //---------------------
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
            // A row deletion does not raise CellValueChanged, so it has to mark the form as
            // changed here.
            this.ControlsChanged = true;
        }
        
        private void ClickBtnSave(object sender, EventArgs e) {
            DoSave();  
        }



        //-------------------------------------------
        // SaveData
        //-------------------------------------------
        private bool DoSave() {
            // Returns true when nothing changed, so a close with no edits goes ahead without
            // saving.
            bool lRetVal = true;
            // ----- Collect Data ....
            if (ControlsChanged) {
                // Any exception here, including one from the finalised-return check, leaves
                // ControlsChanged true and returns false, so the edits are kept for another
                // attempt.
                try {
                    // Check Annual Return is Finalised...
                    mDataMngr.CheckReturnFinalised(true);

                    // The note text is copied from the text box here, so whatever is on screen at
                    // save time is what gets sent, whatever the binding has already written.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;
                    // A new packet is built each save; the customer id is set twice below, through
                    // the ReqSsnKey cast and through SetCustId_Ctr, both from the current client's
                    // Cust_Id.
                    CgDiInfo lDiInfo = new CgDiInfo();
                    ((ReqSsnKey)lDiInfo).CustId = mClientInterface.ITax.CurrentClient.Cust_Id;

                    // Rows that fail IsValidEntry are removed from mDiData itself, not only from
                    // the saved array, so after a save they are gone from the grid as well.
                    lDiInfo.DiMn = FilterBadDataBeforeSave(mDiData);             
                    lDiInfo.AnxNotes = mAnxNotes;
                    lDiInfo.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id);

                    // SaveData
                    mDataMngr.CgDiSave(lDiInfo);

                    // Used only in the confirmation message.
                    string lClntCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

                    System.Windows.Forms.MessageBox.Show("DEEMED INCOME Module for Client  '" + lClntCd + "'  Saved . . ."
                                        , Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Cleared only after a successful save, so the close prompt does not ask again
                    // for data already saved.
                    ControlsChanged = false;
                    // What is displayed...
                    tabControl.SelectedIndex = 0;
                    // Called with false after a save, while the Reports button calls it with true.
                    mClientInterface.RepManager.CgDeemIncm(false);
                }
                catch (Exception pE) {
                    // The catch sets no flag, so ControlsChanged keeps its earlier value and the
                    // form can still prompt on close.
                    lRetVal = false;
                    mClientInterface.DisplayException(pE);
                }
            }
            // True when nothing changed or the save completed, false only when an exception was
            // caught.
            return lRetVal;
        }

        //-------------------------
        // FilterBadData
        //-------------------------
        private Anx_CG_Deem[] FilterBadDataBeforeSave(List<Anx_CG_Deem> pList) {
            // Invalid rows are collected first and removed afterwards, because removing from a
            // List while foreach is enumerating it throws InvalidOperationException.
            List<Anx_CG_Deem> lRemoveThis = new List<Anx_CG_Deem>();

            // Filter bad data
            foreach (Anx_CG_Deem l in pList) {
                // Example: three rows with only the middle one invalid leaves one entry here, so
                // pList ends with two rows and a two-element array is returned for saving.
                if (!l.IsValidEntry) { lRemoveThis.Add(l); }
            }

            // Remove bad data
            foreach (Anx_CG_Deem l in lRemoveThis) { pList.Remove(l); }
            // Rows were removed from the underlying list directly, which raises no list-change
            // events, so the grid keeps showing them until the bindings are reset.
            mblDiData.ResetBindings();

            // Convert to Array
            return pList.ToArray();
        }


        //---------------------
        // FormClosing
        //---------------------
        private void FrmClosing(object sender, FormClosingEventArgs e) {
            // With no edits the close goes ahead without a prompt.
            if (ControlsChanged) {
                // Yes is the default button, so pressing Enter saves.
                DialogResult lRes = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // DoSave here always takes its save path, because ControlsChanged was just checked
                // as true.
                if (lRes.Equals(DialogResult.Yes)) {
                    // A failed save cancels the close, so the user's entries stay on screen.
                    e.Cancel = !DoSave();
                }
                else {
                    Dispose(true);
                }
            }
        }

        private void ClickBtnReport(object sender, EventArgs e) {
            // Passes true, unlike the false passed after a successful save.
            mClientInterface.RepManager.CgDeemIncm(true);
        }

        private void ClickBtnReloadDprctn(object sender, EventArgs e) {
            MessageBox.Show(String.Format( "Alex - To Implement"));
        }



        #endregion
        //---------------------------------------------------------------------
        #region << Dispose >>

        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        //---------------------------------------------------------------------
        #region << Designer Code >>

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpDeemdIncm = new System.Windows.Forms.TabPage();
            this.btnReLoad = new System.Windows.Forms.Button();
            this.dgvDeemdIncm = new System.Windows.Forms.DataGridView();
            this.dgvcDi_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDi_SV_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDi_WDV_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDi_Purchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDi_Expense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpDeemdIncm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeemdIncm)).BeginInit();
            this.tpAnxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpDeemdIncm);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpDeemdIncm
            // 
            this.tpDeemdIncm.Controls.Add(this.btnReLoad);
            this.tpDeemdIncm.Controls.Add(this.dgvDeemdIncm);
            this.tpDeemdIncm.Cursor = System.Windows.Forms.Cursors.Default;
            this.tpDeemdIncm.Location = new System.Drawing.Point(4, 25);
            this.tpDeemdIncm.Name = "tpDeemdIncm";
            this.tpDeemdIncm.Size = new System.Drawing.Size(765, 366);
            this.tpDeemdIncm.TabIndex = 0;
            this.tpDeemdIncm.Text = "Deemed Income";
            // 
            // btnReLoad
            // 
            this.btnReLoad.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnReLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReLoad.Location = new System.Drawing.Point(134, 288);
            this.btnReLoad.Name = "btnReLoad";
            this.btnReLoad.Size = new System.Drawing.Size(152, 34);
            this.btnReLoad.TabIndex = 1;
            this.btnReLoad.Text = "ReLoad Depreciation Values";
            this.btnReLoad.UseVisualStyleBackColor = false;
            this.btnReLoad.Visible = false;
            this.btnReLoad.Click += new System.EventHandler(this.ClickBtnReloadDprctn);
            // 
            // dgvDeemdIncm
            // 
            this.dgvDeemdIncm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeemdIncm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDi_Desc,
            this.dgvcDi_SV_Amt,
            this.dgvcDi_WDV_Amt,
            this.dgvcDi_Purchase,
            this.dgvcDi_Expense});
            this.dgvDeemdIncm.Location = new System.Drawing.Point(29, 32);
            this.dgvDeemdIncm.Name = "dgvDeemdIncm";
            this.dgvDeemdIncm.Size = new System.Drawing.Size(709, 239);
            this.dgvDeemdIncm.TabIndex = 2;
            this.dgvDeemdIncm.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvDeemdIncm.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcDi_Desc
            // 
            this.dgvcDi_Desc.DataPropertyName = "Di_Desc";
            this.dgvcDi_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcDi_Desc.MaxInputLength = 50;
            this.dgvcDi_Desc.Name = "dgvcDi_Desc";
            this.dgvcDi_Desc.Width = 250;
            // 
            // dgvcDi_SV_Amt
            // 
            this.dgvcDi_SV_Amt.DataPropertyName = "Di_SV_Amt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcDi_SV_Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcDi_SV_Amt.HeaderText = "Sale-Amount";
            this.dgvcDi_SV_Amt.MaxInputLength = 10;
            this.dgvcDi_SV_Amt.Name = "dgvcDi_SV_Amt";
            // 
            // dgvcDi_WDV_Amt
            // 
            this.dgvcDi_WDV_Amt.DataPropertyName = "Di_WDV_Amt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcDi_WDV_Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDi_WDV_Amt.HeaderText = "WDV-Amount";
            this.dgvcDi_WDV_Amt.MaxInputLength = 10;
            this.dgvcDi_WDV_Amt.Name = "dgvcDi_WDV_Amt";
            // 
            // dgvcDi_Purchase
            // 
            this.dgvcDi_Purchase.DataPropertyName = "Di_Purchase";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            this.dgvcDi_Purchase.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcDi_Purchase.HeaderText = "Purchase";
            this.dgvcDi_Purchase.MaxInputLength = 10;
            this.dgvcDi_Purchase.Name = "dgvcDi_Purchase";
            // 
            // dgvcDi_Expense
            // 
            this.dgvcDi_Expense.DataPropertyName = "Di_Expense";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            this.dgvcDi_Expense.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDi_Expense.HeaderText = "Expenses";
            this.dgvcDi_Expense.MaxInputLength = 10;
            this.dgvcDi_Expense.Name = "dgvcDi_Expense";
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 2;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes for this Module";
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(328, 5);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(304, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new System.Drawing.Point(645, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(581, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(8, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(623, 355);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(605, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save ";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(697, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Reports";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // FrmAnxCgDeemdI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxCgDeemdI";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deemed  Income  u/s  50";
            this.Shown += new System.EventHandler(this.ShownFrmAnxDi);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpDeemdIncm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeemdIncm)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; CustomInitialize and the handlers rely on them
        /// existing from construction on.
        /// </summary>
        private System.Windows.Forms.TabPage tpAnxNote;
        private System.Windows.Forms.ListBox lbxAnnexList;
        private System.Windows.Forms.TabPage tpDeemdIncm;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.TextBox tbAnx_Note;
        private System.Windows.Forms.Button btnAnnexList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblAnnexList;
        private System.Windows.Forms.Button btnReLoad;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.DataGridView dgvDeemdIncm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_SV_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_WDV_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_Purchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_Expense;

        /// <summary>
        /// Left null here; the Dispose override checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
