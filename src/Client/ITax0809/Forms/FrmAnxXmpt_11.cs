/*
 * A Windows Forms dialog that loads, edits and saves the current client's exempt and deemed income
 * rows and an annexure note. When the form is first shown it fetches all data in one call, fills
 * two parameter grids (master sets "073" and "074") and binds the note text. Edits in either grid
 * or in the note binding go through one handler, which sets a dirty flag and enables Save. Saving
 * drops zero-amount rows, sends both grids and the note back through the data manager, then runs
 * the report. Closing the form asks whether to save only while the dirty flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using tattva2.forms;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// <u> <b> Exempt Claimend u/s 11  [ Form for Charitable Trust / Institution ] </b> </u>
    /// </summary>
    internal class FrmAnxXmpt_11 : Form
    {
        //data members
        private bool mControlsChanged = false;   // for checking whether child controls have changed or not
        /// <summary>
        /// Set only when RetrieveData fails; the Shown handler then closes the form instead of
        /// showing empty grids.
        /// </summary>
        private bool mCloseThisForm = false;     // for checking whether form data load is fine or not

        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;       // GuiITax object cached to avoid repetitive calls to ClientInterface

        /// <summary>
        /// Master parameter set for the exempt grid, loaded once in CustomInitialize and reused by
        /// Clear; BindXmpt11 looks the same set up again.
        /// </summary>
        private Parameter[] mParams = null;

        /// <summary>
        /// Collects the rows fetched in RetrieveData; saving reads its rows from the grids, not
        /// from these lists.
        /// </summary>
        private List<BrileNex.ITax0809.Data.Anx_Misc_Prm> mXmptData = new List<BrileNex.ITax0809.Data.Anx_Misc_Prm>();
        private List<BrileNex.ITax0809.Data.Anx_Misc_Prm> mXmptDmdI = new List<BrileNex.ITax0809.Data.Anx_Misc_Prm>();

        /// <summary>
        /// Ties the Anx_Notes object to this form's controls; its Changed event marks the form
        /// dirty.
        /// </summary>
        private FormBinding<Anx_Notes> mFormAnxNotes = null;
        private Anx_Notes mAnxNotes = null;

        private List<string> mParticList = new List<string>();
        /// <summary>
        /// Handles the ValidateData events of both grids, since both are wired to npc_ValidateData.
        /// </summary>
        private NewPrmCtrlHelper<Anx_Misc_Prm> npch_Xi11 = new NewPrmCtrlHelper<Anx_Misc_Prm>();

        //user defined methods
        /// <summary>
        /// Constructor.  Initializes form of <u><b> Exempt Claimend u/s 11  [ Form for Charitable Trust / Institution ] </b></u>
        /// </summary>
        /// <param name="pClientInterface"></param>
        public FrmAnxXmpt_11(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;

            // Must run before CustomInitialize, which sets widths, colours and handlers on the
            // controls created here.
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            mFormAnxNotes = new FormBinding<Anx_Notes>(this as Control);   //initialize Anx_Notes binding

            npcXI_11.ParamDescCol.Width = 365;                  // to display more descriptive text in Parameter Description column
            npcXI_11.Splitter.SplitterDistance = 180;           // to display more descriptive text in Parameter Description column
            npcXI_DmdI.ParamDescCol.Width = 370;                // to display more descriptive text in Parameter Description column
            npcXI_DmdI.Splitter.SplitterDistance = 110;// to display more descriptive text in Parameter Description column

            //form and tab page headings with color and fonts setting
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            //button properties with color and fonts setting
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            Utils_Gui.SetTabPgKlr(new TabPage[] { tpXmptIncm, tpDmdIncm, tpAnxNote }, ConstantsGui.KlrScrn_DE, "");

            // Handlers are hooked here, but data is bound only later in the Shown handler, so that
            // binding can raise change events; RetrieveData and BindXmpt11 reset the flag
            // afterwards.
            mFormAnxNotes.Changed += new EventHandler(ControlsChangedHandler);      // Handle Anx_Notes binding changed event

            RetrievParams();
            npcXI_11.NpcChanged += new EventHandler(ControlsChangedHandler);
            npcXI_DmdI.NpcChanged += new EventHandler(ControlsChangedHandler);

            this.ResumeLayout(false);
        }

        private void RetrievParams()
        {
            // Master set "073" at level 6 describes the exempt grid's rows; the deemed income grid
            // uses "074".
            mParams = MasterParams.Instance["073", 6];
        }

        /// <summary>
        /// Form showing event handler for <u><b> Exempt Claimend u/s 11  [ Form for Charitable Trust / Institution ] </b></u>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShownFrmAnxXmpt11(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);     // to display every page of the tab

            // RetrieveData catches its own errors and sets mCloseThisForm, so the check must
            // follow it directly.
            RetrieveData();
            if (mCloseThisForm) Close();
            // Reset once more so the form opens unchanged even if binding raised change events.
            ControlsChanged = false;
        }

        private void RetrieveData()
        {
            try
            {
                // One call returns everything the form needs: particulars, both row lists, the
                // annexure note master list and the saved note.
                Xmpt11Info lInfo = mDataMngr.Xmpt11Retrieve(new Xmpt11Info());

                //particulars
                string[] lResult = Mst_Partic.GetStringArray(lInfo.MasterParticNotes);
                // Particulars are added to the exempt grid only; the deemed income grid gets none.
                npcXI_11.ParticItems.AddRange(lResult);

                //Outgoings
                mXmptData.AddRange(lInfo.XmptMn);
                mXmptDmdI.AddRange(lInfo.DmdIncm);

                // Binding Mst_AnexNote
                lbxAnnexList.DataSource = lInfo.MasterAnxNotes;
                // Display and value both use the Anx_Note member, so a picked item yields the note
                // text itself.
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                //Outgoings...
                BindXmpt11(lInfo);

                // other binding ...
                mAnxNotes = lInfo.AnxNotes;
                // A client with no saved note gets an empty one, so DoSave can always assign
                // Anx_Note.
                if (mAnxNotes == null) mAnxNotes = new Anx_Notes();

                mFormAnxNotes.Bind(mAnxNotes);

                ControlsChanged = false;
                // Save stays disabled until ControlsChangedHandler runs.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
                // The form is closed by ShownFrmAnxXmpt11 after this returns, not here.
                mCloseThisForm = true;
            }
        }

        private void BindXmpt11(Xmpt11Info pInfo)
        {
            // Each grid gets its own rows and master set; the grids then hold the data that DoSave
            // reads back.
            npcXI_11.Bind<Anx_Misc_Prm>(mClientInterface, pInfo.XmptMn, MasterParams.Instance["073", 6]);
            npcXI_DmdI.Bind<Anx_Misc_Prm>(mClientInterface, pInfo.DmdIncm, MasterParams.Instance["074", 6]);

            ControlsChanged = false;

            // Always opens on the first tab, whichever tab CycleThroughTabPages left selected.
            tabControl.SelectedTab = tpXmptIncm;
        }

        private void npc_ValidateData(NewPrmCtrlEventArgs pEvent)
        {
            npch_Xi11.HandleValidateDataEvent(pEvent);
        }

        /// <summary>
        /// Event handler for to show Anex Notes list box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            // Label and list start hidden in the designer and are toggled together, so they stay
            // in step.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Event handler when cursor enters the ANX_Notes textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            // Typing in the note hides the pick list so it does not cover the text box.
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        /// <summary>
        /// Event handler for when a list item on the annexlist listbox is double clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            AddAnexNotes();
        }

        private void AddAnexNotes()
        {
            // The helper builds the new text from the text box and the list box, and the result
            // replaces the whole text.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            // Shared by the two grids, the note binding and the Clear button.
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Event handler for Save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            // Stays true when nothing changed, so a close with no edits goes ahead without saving.
            bool lValid = true;

            //start saving esle return to control as nothing saved
            if (ControlsChanged)
            {
                try
                {
                    //check whether return finalized
                    mDataMngr.CheckReturnFinalised(true);

                    // Copies the text box into the bound note; mAnxNotes is never null after
                    // RetrieveData succeeds.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;

                    Xmpt11Info lInfo = new Xmpt11Info();
                    ((ReqSsnKey)lInfo).CustId = mDataMngr.CurrentClient.Cust_Id;
                    lInfo.AnxNotes = mAnxNotes;
                    // Both grids pass through the same filter, so zero-amount rows are never sent.
                    lInfo.XmptMn = FilterBadDataBeforeSaveMn(npcXI_11.Data<Anx_Misc_Prm>());
                    lInfo.DmdIncm = FilterBadDataBeforeSaveMn(npcXI_DmdI.Data<Anx_Misc_Prm>());

                    lInfo.SetCustIdModule(mClientInterface.ITax.CurrentClient.Cust_Id);

                    mDataMngr.Xmpt11Save(lInfo);

                    string lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("Exempt Income  u/s 11 Module for Client  '" + lCustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Cleared only after a successful save; on failure the flag stays set and
                    // closing asks again.
                    ControlsChanged = false;

                    //get back to first tab so that subsequent Exit does not pop up the save message again
                    tabControl.SelectedIndex = 0;

                    //Generate report with newly saved data
                    mClientInterface.RepManager.Xmpt_11(false);
                }
                catch (Exception ex)
                {
                    // A false result makes FrmClosing cancel the close, so the user's edits are
                    // not lost.
                    lValid = false;
                    mClientInterface.DisplayException(ex);
                }
            }
            return lValid;
        }

        private Anx_Misc_Prm[] FilterBadDataBeforeSaveMn(List<BrileNex.ITax0809.Data.Anx_Misc_Prm> pList)
        {
            List<BrileNex.ITax0809.Data.Anx_Misc_Prm> lFilteredList = new List<BrileNex.ITax0809.Data.Anx_Misc_Prm>();
            foreach (BrileNex.ITax0809.Data.Anx_Misc_Prm lMrec in pList)
            {
                // Rows with M_Amt1 of zero are dropped: amounts 5000, 0, 1200 give a two-row
                // array; the passed list itself is also changed.
                if (lMrec.M_Amt1 == 0)
                    lFilteredList.Add(lMrec);
            }

            // Rows are collected first and removed in a second loop, because removing from a List
            // during its own foreach throws InvalidOperationException.
            foreach (BrileNex.ITax0809.Data.Anx_Misc_Prm lMrec in lFilteredList)
            {
                pList.Remove(lMrec);
            }

            return pList.ToArray();
        }

        /// <summary>
        /// Event handler for Clear button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnClear(object sender, EventArgs e)
        {
            // The exempt grid is cleared with the cached set and the deemed grid with a fresh
            // "074" lookup.
            npcXI_11.ClearParamAmounts(mParams);
            npcXI_DmdI.ClearParamAmounts(MasterParams.Instance["074", 6]);
            // Called directly so that Save is enabled and the close prompt appears even if
            // clearing raised no change event.
            ControlsChangedHandler(sender, e);
        }


        /// <summary>
        /// Event handler for pressing close form button.
        /// Through it user is asked whether he wants to save the data or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // With no changes the form closes without any prompt.
            if (ControlsChanged)
            {
                //ask user to pick Yes-No choice first
                DialogResult lResult = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                if (lResult.Equals(DialogResult.Yes))
                {
                    // The close is cancelled only when DoSave reports failure.
                    e.Cancel = !DoSave();
                }
                else
                {
                    // Choosing No discards the edits, disposes the form and lets the close go on.
                    Dispose(true);
                }
            } // if (ControlsChanged)
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            // Same report call as after a save, but with true instead of false.
            mClientInterface.RepManager.Xmpt_11(true);
        }

        // overridden for freeing our custom components
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is freed here; the base call disposes the form and its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpXmptIncm = new System.Windows.Forms.TabPage();
            this.npcXI_11 = new NewPrmCtrl();
            this.lblXI_11 = new System.Windows.Forms.Label();
            this.tpDmdIncm = new System.Windows.Forms.TabPage();
            this.lblXI_DmdI = new System.Windows.Forms.Label();
            this.npcXI_DmdI = new NewPrmCtrl();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpXmptIncm.SuspendLayout();
            this.tpDmdIncm.SuspendLayout();
            this.tpAnxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpXmptIncm);
            this.tabControl.Controls.Add(this.tpDmdIncm);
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
            // tpXmptIncm
            // 
            this.tpXmptIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpXmptIncm.Controls.Add(this.npcXI_11);
            this.tpXmptIncm.Controls.Add(this.lblXI_11);
            this.tpXmptIncm.Location = new System.Drawing.Point(4, 25);
            this.tpXmptIncm.Name = "tpXmptIncm";
            this.tpXmptIncm.Size = new System.Drawing.Size(765, 366);
            this.tpXmptIncm.TabIndex = 0;
            this.tpXmptIncm.Text = "Exempt u/s 11";
            this.tpXmptIncm.UseVisualStyleBackColor = true;
            // 
            // npcXI_11
            // 
            this.npcXI_11.Location = new System.Drawing.Point(134, 32);
            this.npcXI_11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npcXI_11.MinimumSize = new System.Drawing.Size(400, 200);
            this.npcXI_11.Name = "npcXI_11";
            this.npcXI_11.ParticConfig = 1;
            this.npcXI_11.SectionsColumnVisible = false;
            this.npcXI_11.Size = new System.Drawing.Size(495, 316);
            this.npcXI_11.TabIndex = 3;
            this.npcXI_11.ValidateData += new NewPrmCtrlEventHandler(this.npc_ValidateData);
            // 
            // lblXI_11
            // 
            this.lblXI_11.BackColor = System.Drawing.Color.Tan;
            this.lblXI_11.Location = new System.Drawing.Point(138, 15);
            this.lblXI_11.Name = "lblXI_11";
            this.lblXI_11.Size = new System.Drawing.Size(487, 17);
            this.lblXI_11.TabIndex = 2;
            this.lblXI_11.Text = "Exempt  Claimed  u/s  11";
            this.lblXI_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpDmdIncm
            // 
            this.tpDmdIncm.Controls.Add(this.lblXI_DmdI);
            this.tpDmdIncm.Controls.Add(this.npcXI_DmdI);
            this.tpDmdIncm.Location = new System.Drawing.Point(4, 25);
            this.tpDmdIncm.Name = "tpDmdIncm";
            this.tpDmdIncm.Size = new System.Drawing.Size(765, 366);
            this.tpDmdIncm.TabIndex = 2;
            this.tpDmdIncm.Text = "Deemed Income u/s 11";
            this.tpDmdIncm.UseVisualStyleBackColor = true;
            // 
            // lblXI_DmdI
            // 
            this.lblXI_DmdI.BackColor = System.Drawing.Color.Tan;
            this.lblXI_DmdI.Location = new System.Drawing.Point(145, 15);
            this.lblXI_DmdI.Name = "lblXI_DmdI";
            this.lblXI_DmdI.Size = new System.Drawing.Size(475, 17);
            this.lblXI_DmdI.TabIndex = 3;
            this.lblXI_DmdI.Text = "Deemed Income  u/s  11";
            this.lblXI_DmdI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // npcXI_DmdI
            // 
            this.npcXI_DmdI.Location = new System.Drawing.Point(142, 31);
            this.npcXI_DmdI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npcXI_DmdI.MinimumSize = new System.Drawing.Size(400, 200);
            this.npcXI_DmdI.Name = "npcXI_DmdI";
            this.npcXI_DmdI.ParticConfig = 1;
            this.npcXI_DmdI.SectionsColumnVisible = false;
            this.npcXI_DmdI.Size = new System.Drawing.Size(482, 316);
            this.npcXI_DmdI.TabIndex = 0;
            this.npcXI_DmdI.ValidateData += new NewPrmCtrlEventHandler(this.npc_ValidateData);
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 1;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes for this Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(336, 4);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(280, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.ItemHeight = 12;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 20);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(575, 304);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new System.Drawing.Point(641, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(7, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(609, 354);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(606, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(515, 403);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnReport
            // 
            this.btnReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.Location = new System.Drawing.Point(699, 403);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Report";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // FrmAnxXmpt_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxXmpt_11";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exempt  Claimed  U/s  11   [Charitable Trust]";
            this.Shown += new System.EventHandler(this.ShownFrmAnxXmpt11);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpXmptIncm.ResumeLayout(false);
            this.tpDmdIncm.ResumeLayout(false);
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabPage tpAnxNote;
        private System.Windows.Forms.ListBox lbxAnnexList;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.TextBox tbAnx_Note;
        private System.Windows.Forms.TabPage tpXmptIncm;
        private System.Windows.Forms.Button btnAnnexList;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblAnnexList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblXI_11;
        private NewPrmCtrl npcXI_11;
        private System.Windows.Forms.TabPage tpDmdIncm;
        private NewPrmCtrl npcXI_DmdI;
        private System.Windows.Forms.Label lblXI_DmdI;
    }
}
