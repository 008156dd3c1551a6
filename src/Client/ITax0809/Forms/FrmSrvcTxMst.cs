/*
 * Loads the current client's service-tax premises when the form is first shown, lets the user pick
 * one in a combo, edit its fields, add blank ones or remove them, and saves them all in one call.
 * The CurrentPremise setter connects the parts: it writes back and unbinds the previous premise,
 * then binds the next one to the controls through a FormBinding and subscribes to its Changed
 * event. ControlsChangedHandler sets the form-wide and per-premise dirty flags and enables Save.
 * DoSave, reached from the Save button or from closing, flushes the bound premise by setting it to
 * null, then sends mPremiseColl and mDeletedPremises. RetrieveData must run before the combo or
 * any binding is used, because it sets the combo's data source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using tattva2.collections;
using tattva2.controls;
using tattva2.forms;
using BrileNex.ITax0809.Data;


namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Form for the service-tax premises of the current client; edits stay in memory until DoSave
    /// sends the full list and the deletions to the back end.
    /// </summary>
    class FrmSrvcTxMst : Form
	{
        #region CONTROLS

        Label lblAssee_CodeNo;
        Label lblRange;
        TabControl tabControl;
        TextBox tbBank_Name;
        TextBox tbAssee_Tel1;
        TextBox tbDvsn_CodeNo;
        Label lblDvsn_CodeNo;
        Label lblAssee_Name;
        Label lblAccg_CodeNo;
        Label lblAssee_Tel1;
        TextBox tbAssee_Addrs;
        Label lblCmmssnerate;
        TextBox tbBank_Branch;
        Label lblRange_CodeNo;
        Button btnSave;
        TextBox tbAccg_Collctrte;
        TextBox tbRange;
        TextBox tbCmmssnerate;
        TextBox tbBank_CodeNo;
        Label lblBank_CodeNo;
        Label lblAssee_Addrs;
        TextBox tbAssee_CodeNo;
        TextBox tbAccg_CodeNo;
        Label lblDivision;
        TextBox tbRange_CodeNo;
        Label lblAccg_Collctrte;
        TabPage tpMstSTxDtls;
        Label lblBank_Name;
        TextBox tbAssee_Name;
        Label lblBank_Branch;
        TextBox tbDivision;
        Label lblRegNo_Premise;
        TextBox tbRegNo_Premise;
        Button btnNew;
        ComboBox cmbPremise_Ctr;
        Label lblPremise_Ctr;
        Button btnDelete;
        TextBox tbAssee_Pin;
        Label lblAssee_Pin;
        TextBox tbCmmssnerate_Cd;
        Label lblCmmssnerate_Cd;
        TextBox tbSTC_No;
        Label lblSTC_No;

        #endregion CONTROLS
		
        #region FIELDS
		
        /// <summary>
        /// Set only when retrieval throws; ShownFrmStMst checks it right after RetrieveData and
        /// closes the form.
        /// </summary>
        bool mCloseThisForm = false;
        /// <summary>
        /// Form-wide dirty flag; it stays true across premise switches until a save succeeds, and
        /// decides whether DoSave sends anything and whether closing asks to save.
        /// </summary>
        bool mControlsChanged = false;
        /// <summary>
        /// Dirty flag for the bound premise only; it is reset on each bind, and UnbindPremise
        /// writes back only when it is set.
        /// </summary>
        bool mPremiseChanged = false;
        iClientInterface mClientInterface = null;
        iGuiITax mDataMngr = null;
        FormBinding<SrvcTax_Mst> mFormSTxMst = null;
        /// <summary>
        /// Premises sent on save; filled by RetrieveData and grown by UnbindPremise.
        /// </summary>
        SrvcTaxPremiseColl mPremiseColl = new SrvcTaxPremiseColl();
        BindingList<SrvcTax_Mst> mblPremiseColl = null;
        /// <summary>
        /// Removed premises whose Premise_Ctr is non-zero; sent on save as DelStxMstMn.
        /// </summary>
        SrvcTaxPremiseColl mDeletedPremises = new SrvcTaxPremiseColl();
        /// <summary>
        /// Backing field for CurrentPremise; it is null after DoSave starts flushing until another
        /// premise is bound.
        /// </summary>
        SrvcTax_Mst mCurrentPremise = null;
        System.ComponentModel.IContainer components = null;

        #endregion FIELDS
	
        #region TATTVA
		
        /// <summary>
        /// Takes the ITax data manager before the controls are built; no data is loaded until the
        /// form is shown.
        /// </summary>
        public FrmSrvcTxMst(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

        /// <summary>
        /// Must run after InitializeComponent, because it styles and wraps the controls created
        /// there.
        /// </summary>
        void CustomInitialize()
        {
            SuspendLayout();
            // The binding is created unattached; it is attached to a premise only in BindPremise.
            mFormSTxMst = new FormBinding<SrvcTax_Mst>(this);
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm);
            Utils_Gui.SetTabPgKlr(new TabPage[] { tpMstSTxDtls }, ConstantsGui.KlrScrn_DE);
           
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnDelete, Messages.Gui_ToolTip_BtnDel, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnNew, Messages.Gui_ToolTip_BtnNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(cmbPremise_Ctr, "Select the Premises to work with . . .");
            // The BindingList wraps mPremiseColl rather than copying it, so premises added to
            // mPremiseColl later still show in the combo, though the combo is not notified of
            // those changes.
            mblPremiseColl = new BindingList<SrvcTax_Mst>(mPremiseColl);
            ResumeLayout(false);
        }



        /// <summary>
        /// Sends an empty STaxMstInfo as the request and appends the returned array to
        /// mPremiseColl, so any premises already held stay in front.
        /// </summary>
        void RetrieveData()
        {
            try
            {
                STaxMstInfo sTaxMstInfo = mDataMngr.STaxMstRetrieve(new STaxMstInfo());
                mPremiseColl.AddRange(sTaxMstInfo.STxMstMn);

                cmbPremise_Ctr.DataSource = mblPremiseColl;
                cmbPremise_Ctr.DisplayMember = "Assee_Name";
                // SelectionChangeCommitted fires only when the user picks an item, not when code
                // sets SelectedIndex, so code that changes the selection must also set
                // CurrentPremise itself.
                cmbPremise_Ctr.SelectionChangeCommitted += new EventHandler(SccCmbPremise);

                // With no premises retrieved, the form opens on a blank premise.
                if (sTaxMstInfo.STxMstMn.Length == 0)
                {
                    NewPremise();
                }
                else
                {
                    this.cmbPremise_Ctr.SelectedIndex = 0;
                    this.CurrentPremise = (SrvcTax_Mst)this.cmbPremise_Ctr.SelectedValue;
                }


                // Cleared after binding so that loading the first record does not count as an
                // edit.
                ControlsChanged = false;
                // Save stays disabled until ControlsChangedHandler reports an edit.
                btnSave.Enabled = false;
            }
            catch (System.Exception ex)
            {
                mClientInterface.DisplayException(ex);
                // ShownFrmStMst closes the form when this flag is set.
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Handles a premise the user picked; assigning CurrentPremise first writes back the one
        /// being left. Index -1 means nothing is selected and is ignored.
        /// </summary>
        private void SccCmbPremise(object sender, EventArgs e) 
        {
            if (!(this.cmbPremise_Ctr.SelectedIndex == -1))
            {
                this.CurrentPremise = (SrvcTax_Mst) this.cmbPremise_Ctr.SelectedValue;
            }
        }

        /// <summary>
        /// Handles Shown, so retrieval happens once the form is on screen, after
        /// CycleThroughTabPages has run.
        /// </summary>
        private void ShownFrmStMst(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm) Close();
            ControlsChanged = false;
        }

        //==================================  ITAX RECORDS - BEGIN =============

        public SrvcTax_Mst CurrentPremise
        {
            get
            {
                return mCurrentPremise;
            }
            // Order matters: the old premise is written back and unbound before the field changes,
            // and only then is the new one bound.
            set
            {
                UnbindPremise();
                mCurrentPremise = value;
                BindPremise();
            }
        }

        /// <summary>
        /// Null is skipped, so assigning null leaves the controls unattached. The handler is
        /// subscribed after Bind, so values that Bind places in the controls are not reported
        /// through it, and the premise starts clean.
        /// </summary>
        void BindPremise()
        {
            if (CurrentPremise != null)
            {
                mFormSTxMst.Bind(CurrentPremise);
                mFormSTxMst.Changed += ControlsChangedHandler;
                mPremiseChanged = false;
            }
        }

        void UnbindPremise()
        {
            // Control values are copied back only when something changed; a new premise joins
            // mPremiseColl only here, when it is left with edits.
            if ((CurrentPremise != null) && (mPremiseChanged))
            {
                mFormSTxMst.WriteValue(CurrentPremise);
                // The Contains check keeps a retrieved or already added premise from appearing
                // twice in the array sent on save.
                if (!mPremiseColl.Contains(CurrentPremise)) mPremiseColl.Add(CurrentPremise);
                mFormSTxMst.Changed -= ControlsChangedHandler;
                mFormSTxMst.Unbind();
            }
        }
        #endregion CURRENTRECORD
		
        #region GUI
        /// <summary>
        /// Plain wrapper over mControlsChanged; setting it to false does not disable btnSave, which
        /// RetrieveData does separately.
        /// </summary>
        bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
            }
        }

        /// <summary>
        /// Marks both the form and the bound premise as edited and enables Save; ClickBtnDelete
        /// also calls it directly to record a deletion.
        /// </summary>
        void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            mPremiseChanged = true;
            btnSave.Enabled = true;
        }
		
        /// <summary>
        /// Closes only after a successful save or when nothing was pending; in both cases
        /// ControlsChanged is already false, so FrmClosing does not ask again.
        /// </summary>
        void ClickBtnSave(object sender, EventArgs e)
        {
            if (DoSave()) this.Close();
        }

        /// <summary>
        /// Returns false only when an exception is caught, and ControlsChanged then stays true, so
        /// a later close asks again. Example: with two premises retrieved, one edited and the other
        /// deleted with Premise_Ctr 5, the request carries one premise in STxMstMn and one in
        /// DelStxMstMn.
        /// </summary>
        bool DoSave()
        {
            bool lSuccess = true;
            // With no pending changes nothing is sent and the result is true.
            if (ControlsChanged)
            {
                try
                {
                    // Setting this to null flushes the edited controls into the current premise
                    // and the collection before the arrays below are taken.
                    CurrentPremise = null;
                    STaxMstInfo sTaxMstInfo = new STaxMstInfo();

                    sTaxMstInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                    sTaxMstInfo.STxMstMn = mPremiseColl.ToArray();
                    sTaxMstInfo.DelStxMstMn = mDeletedPremises.ToArray();

                    sTaxMstInfo.SetCustId(mClientInterface.ITax.CurrentClient.Cust_Id);
                    mDataMngr.STaxMstSave(sTaxMstInfo);
                    string lShortName = mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("SERVICE TAX MASTER Module for Client  '" + lShortName + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlsChanged = false;
                }
                catch (Exception exc)
                {
                    lSuccess = false;
                    mClientInterface.DisplayException(exc);
                }
            }
            return lSuccess;
        }
		
        /// <summary>
        /// Asks only when ControlsChanged is true. Answering Yes cancels the close if DoSave fails,
        /// so the form and its edits stay open; answering No disposes the form without saving.
        /// </summary>
        void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }


        /// <summary>
        /// Does nothing when no premise is bound.
        /// </summary>
        void ClickBtnDelete(object sender, EventArgs e)
        {
            if ((CurrentPremise != null) )
            {
                mPremiseColl.Remove(CurrentPremise);
                // A premise with Premise_Ctr 0 is only dropped from the list; others are queued in
                // mDeletedPremises for the back end and mark the form changed.
                if (CurrentPremise.Premise_Ctr != 0)
                {
                    mDeletedPremises.Add(CurrentPremise);
                    ControlsChangedHandler(sender, e);
                }

               // Clearing the flag before NewPremise means the setter's UnbindPremise call skips
               // the removed premise, so it is neither written back nor added to mPremiseColl
               // again.
               mPremiseChanged = false;
               NewPremise();
            }
        }

        /// <summary>
        /// Any edits to the premise being left are written back by the CurrentPremise setter inside
        /// NewPremise.
        /// </summary>
        void ClickBtnNew(object sender, EventArgs e)
        {
            NewPremise();
        }

        /// <summary>
        /// Called when retrieval returns no premises, from New and after Delete; ends with a blank
        /// SrvcTax_Mst bound to the controls.
        /// </summary>
        private void NewPremise()
        {
            // mPremiseColl may have changed directly without notifying the wrapping list, so the
            // combo is refreshed here.
            mblPremiseColl.ResetBindings();
            // The blank premise is not in the list until it is left with edits, so the combo shows
            // no selection.
            this.cmbPremise_Ctr.SelectedIndex = -1;
            this.CurrentPremise = new SrvcTax_Mst();
        }
        
        #endregion  GUI

        #region FORM

        /// <summary>
        /// Releases the components container when disposing, then the base form; FrmClosing calls
        /// this directly when the user declines to save.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the text boxes on the single tab page and places the combo and buttons below it.
        /// It wires the Click, Shown and FormClosing handlers, but the combo's
        /// SelectionChangeCommitted is wired later in RetrieveData. Equal minimum and maximum sizes
        /// fix the window size.
        /// </summary>
        void InitializeComponent()
        {
            this.tbDivision = new System.Windows.Forms.TextBox();
            this.lblBank_Branch = new System.Windows.Forms.Label();
            this.tbAssee_Name = new System.Windows.Forms.TextBox();
            this.lblBank_Name = new System.Windows.Forms.Label();
            this.tpMstSTxDtls = new System.Windows.Forms.TabPage();
            this.tbSTC_No = new System.Windows.Forms.TextBox();
            this.lblSTC_No = new System.Windows.Forms.Label();
            this.tbCmmssnerate_Cd = new System.Windows.Forms.TextBox();
            this.lblCmmssnerate_Cd = new System.Windows.Forms.Label();
            this.tbAssee_Pin = new System.Windows.Forms.TextBox();
            this.lblAssee_Pin = new System.Windows.Forms.Label();
            this.lblRegNo_Premise = new System.Windows.Forms.Label();
            this.tbRegNo_Premise = new System.Windows.Forms.TextBox();
            this.lblBank_CodeNo = new System.Windows.Forms.Label();
            this.tbBank_CodeNo = new System.Windows.Forms.TextBox();
            this.tbBank_Branch = new System.Windows.Forms.TextBox();
            this.tbBank_Name = new System.Windows.Forms.TextBox();
            this.lblAccg_CodeNo = new System.Windows.Forms.Label();
            this.tbAccg_CodeNo = new System.Windows.Forms.TextBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.tbRange = new System.Windows.Forms.TextBox();
            this.lblDvsn_CodeNo = new System.Windows.Forms.Label();
            this.tbDvsn_CodeNo = new System.Windows.Forms.TextBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblRange_CodeNo = new System.Windows.Forms.Label();
            this.tbRange_CodeNo = new System.Windows.Forms.TextBox();
            this.lblAccg_Collctrte = new System.Windows.Forms.Label();
            this.tbAccg_Collctrte = new System.Windows.Forms.TextBox();
            this.lblCmmssnerate = new System.Windows.Forms.Label();
            this.tbCmmssnerate = new System.Windows.Forms.TextBox();
            this.lblAssee_CodeNo = new System.Windows.Forms.Label();
            this.tbAssee_CodeNo = new System.Windows.Forms.TextBox();
            this.lblAssee_Tel1 = new System.Windows.Forms.Label();
            this.tbAssee_Tel1 = new System.Windows.Forms.TextBox();
            this.lblAssee_Name = new System.Windows.Forms.Label();
            this.lblAssee_Addrs = new System.Windows.Forms.Label();
            this.tbAssee_Addrs = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.btnNew = new System.Windows.Forms.Button();
            this.cmbPremise_Ctr = new System.Windows.Forms.ComboBox();
            this.lblPremise_Ctr = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.tpMstSTxDtls.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDivision
            // 
            this.tbDivision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDivision.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDivision.Location = new System.Drawing.Point(129, 301);
            this.tbDivision.MaxLength = 20;
            this.tbDivision.Name = "tbDivision";
            this.tbDivision.Size = new System.Drawing.Size(184, 21);
            this.tbDivision.TabIndex = 29;
            // 
            // lblBank_Branch
            // 
            this.lblBank_Branch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBank_Branch.Location = new System.Drawing.Point(402, 82);
            this.lblBank_Branch.Name = "lblBank_Branch";
            this.lblBank_Branch.Size = new System.Drawing.Size(88, 13);
            this.lblBank_Branch.TabIndex = 12;
            this.lblBank_Branch.Text = "Bank Branch";
            this.lblBank_Branch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAssee_Name
            // 
            this.tbAssee_Name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAssee_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAssee_Name.Location = new System.Drawing.Point(82, 12);
            this.tbAssee_Name.MaxLength = 40;
            this.tbAssee_Name.Name = "tbAssee_Name";
            this.tbAssee_Name.Size = new System.Drawing.Size(232, 21);
            this.tbAssee_Name.TabIndex = 1;
            // 
            // lblBank_Name
            // 
            this.lblBank_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBank_Name.Location = new System.Drawing.Point(406, 51);
            this.lblBank_Name.Name = "lblBank_Name";
            this.lblBank_Name.Size = new System.Drawing.Size(82, 13);
            this.lblBank_Name.TabIndex = 10;
            this.lblBank_Name.Text = "Bank Name";
            this.lblBank_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpMstSTxDtls
            // 
            this.tpMstSTxDtls.Controls.Add(this.tbSTC_No);
            this.tpMstSTxDtls.Controls.Add(this.lblSTC_No);
            this.tpMstSTxDtls.Controls.Add(this.tbCmmssnerate_Cd);
            this.tpMstSTxDtls.Controls.Add(this.lblCmmssnerate_Cd);
            this.tpMstSTxDtls.Controls.Add(this.tbAssee_Pin);
            this.tpMstSTxDtls.Controls.Add(this.lblAssee_Pin);
            this.tpMstSTxDtls.Controls.Add(this.lblRegNo_Premise);
            this.tpMstSTxDtls.Controls.Add(this.tbRegNo_Premise);
            this.tpMstSTxDtls.Controls.Add(this.lblBank_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.tbBank_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.lblBank_Branch);
            this.tpMstSTxDtls.Controls.Add(this.tbBank_Branch);
            this.tpMstSTxDtls.Controls.Add(this.lblBank_Name);
            this.tpMstSTxDtls.Controls.Add(this.tbBank_Name);
            this.tpMstSTxDtls.Controls.Add(this.lblAccg_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.tbAccg_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.lblRange);
            this.tpMstSTxDtls.Controls.Add(this.tbRange);
            this.tpMstSTxDtls.Controls.Add(this.lblDvsn_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.tbDvsn_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.lblDivision);
            this.tpMstSTxDtls.Controls.Add(this.tbDivision);
            this.tpMstSTxDtls.Controls.Add(this.lblRange_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.tbRange_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.lblAccg_Collctrte);
            this.tpMstSTxDtls.Controls.Add(this.tbAccg_Collctrte);
            this.tpMstSTxDtls.Controls.Add(this.lblCmmssnerate);
            this.tpMstSTxDtls.Controls.Add(this.tbCmmssnerate);
            this.tpMstSTxDtls.Controls.Add(this.lblAssee_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.tbAssee_CodeNo);
            this.tpMstSTxDtls.Controls.Add(this.lblAssee_Tel1);
            this.tpMstSTxDtls.Controls.Add(this.tbAssee_Tel1);
            this.tpMstSTxDtls.Controls.Add(this.tbAssee_Name);
            this.tpMstSTxDtls.Controls.Add(this.lblAssee_Name);
            this.tpMstSTxDtls.Controls.Add(this.lblAssee_Addrs);
            this.tpMstSTxDtls.Controls.Add(this.tbAssee_Addrs);
            this.tpMstSTxDtls.Location = new System.Drawing.Point(4, 25);
            this.tpMstSTxDtls.Name = "tpMstSTxDtls";
            this.tpMstSTxDtls.Size = new System.Drawing.Size(765, 366);
            this.tpMstSTxDtls.TabIndex = 0;
            this.tpMstSTxDtls.Text = "Master  Details";
            this.tpMstSTxDtls.ToolTipText = "Feed All Permanent Details appearing in Challans, Returns etc.";
            // 
            // tbSTC_No
            // 
            this.tbSTC_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSTC_No.Location = new System.Drawing.Point(498, 203);
            this.tbSTC_No.MaxLength = 15;
            this.tbSTC_No.Name = "tbSTC_No";
            this.tbSTC_No.Size = new System.Drawing.Size(232, 21);
            this.tbSTC_No.TabIndex = 19;
            // 
            // lblSTC_No
            // 
            this.lblSTC_No.Location = new System.Drawing.Point(436, 207);
            this.lblSTC_No.Name = "lblSTC_No";
            this.lblSTC_No.Size = new System.Drawing.Size(57, 14);
            this.lblSTC_No.TabIndex = 18;
            this.lblSTC_No.Text = "S T C  #";
            // 
            // tbCmmssnerate_Cd
            // 
            this.tbCmmssnerate_Cd.Location = new System.Drawing.Point(497, 237);
            this.tbCmmssnerate_Cd.Name = "tbCmmssnerate_Cd";
            this.tbCmmssnerate_Cd.Size = new System.Drawing.Size(232, 21);
            this.tbCmmssnerate_Cd.TabIndex = 23;
            // 
            // lblCmmssnerate_Cd
            // 
            this.lblCmmssnerate_Cd.Location = new System.Drawing.Point(370, 234);
            this.lblCmmssnerate_Cd.Name = "lblCmmssnerate_Cd";
            this.lblCmmssnerate_Cd.Size = new System.Drawing.Size(121, 27);
            this.lblCmmssnerate_Cd.TabIndex = 22;
            this.lblCmmssnerate_Cd.Text = "Commissionerate Code";
            this.lblCmmssnerate_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAssee_Pin
            // 
            this.tbAssee_Pin.Location = new System.Drawing.Point(129, 138);
            this.tbAssee_Pin.Name = "tbAssee_Pin";
            this.tbAssee_Pin.Size = new System.Drawing.Size(184, 21);
            this.tbAssee_Pin.TabIndex = 7;
            // 
            // lblAssee_Pin
            // 
            this.lblAssee_Pin.Location = new System.Drawing.Point(11, 143);
            this.lblAssee_Pin.Name = "lblAssee_Pin";
            this.lblAssee_Pin.Size = new System.Drawing.Size(69, 14);
            this.lblAssee_Pin.TabIndex = 6;
            this.lblAssee_Pin.Text = "PIN Code";
            // 
            // lblRegNo_Premise
            // 
            this.lblRegNo_Premise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegNo_Premise.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblRegNo_Premise.Location = new System.Drawing.Point(331, 17);
            this.lblRegNo_Premise.Name = "lblRegNo_Premise";
            this.lblRegNo_Premise.Size = new System.Drawing.Size(158, 13);
            this.lblRegNo_Premise.TabIndex = 2;
            this.lblRegNo_Premise.Text = "Premise Registration #";
            this.lblRegNo_Premise.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRegNo_Premise
            // 
            this.tbRegNo_Premise.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRegNo_Premise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRegNo_Premise.Location = new System.Drawing.Point(496, 12);
            this.tbRegNo_Premise.MaxLength = 25;
            this.tbRegNo_Premise.Name = "tbRegNo_Premise";
            this.tbRegNo_Premise.Size = new System.Drawing.Size(232, 21);
            this.tbRegNo_Premise.TabIndex = 3;
            // 
            // lblBank_CodeNo
            // 
            this.lblBank_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBank_CodeNo.Location = new System.Drawing.Point(402, 114);
            this.lblBank_CodeNo.Name = "lblBank_CodeNo";
            this.lblBank_CodeNo.Size = new System.Drawing.Size(88, 13);
            this.lblBank_CodeNo.TabIndex = 14;
            this.lblBank_CodeNo.Text = "Bank Code #";
            this.lblBank_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBank_CodeNo
            // 
            this.tbBank_CodeNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBank_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBank_CodeNo.Location = new System.Drawing.Point(496, 110);
            this.tbBank_CodeNo.MaxLength = 20;
            this.tbBank_CodeNo.Name = "tbBank_CodeNo";
            this.tbBank_CodeNo.Size = new System.Drawing.Size(232, 21);
            this.tbBank_CodeNo.TabIndex = 15;
            // 
            // tbBank_Branch
            // 
            this.tbBank_Branch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBank_Branch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBank_Branch.Location = new System.Drawing.Point(496, 78);
            this.tbBank_Branch.MaxLength = 30;
            this.tbBank_Branch.Name = "tbBank_Branch";
            this.tbBank_Branch.Size = new System.Drawing.Size(232, 21);
            this.tbBank_Branch.TabIndex = 13;
            // 
            // tbBank_Name
            // 
            this.tbBank_Name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBank_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBank_Name.Location = new System.Drawing.Point(496, 46);
            this.tbBank_Name.MaxLength = 40;
            this.tbBank_Name.Name = "tbBank_Name";
            this.tbBank_Name.Size = new System.Drawing.Size(232, 21);
            this.tbBank_Name.TabIndex = 11;
            // 
            // lblAccg_CodeNo
            // 
            this.lblAccg_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccg_CodeNo.Location = new System.Drawing.Point(360, 275);
            this.lblAccg_CodeNo.Name = "lblAccg_CodeNo";
            this.lblAccg_CodeNo.Size = new System.Drawing.Size(132, 13);
            this.lblAccg_CodeNo.TabIndex = 26;
            this.lblAccg_CodeNo.Text = "Accounting  Code #";
            this.lblAccg_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAccg_CodeNo
            // 
            this.tbAccg_CodeNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAccg_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAccg_CodeNo.Location = new System.Drawing.Point(497, 269);
            this.tbAccg_CodeNo.MaxLength = 20;
            this.tbAccg_CodeNo.Name = "tbAccg_CodeNo";
            this.tbAccg_CodeNo.Size = new System.Drawing.Size(232, 21);
            this.tbAccg_CodeNo.TabIndex = 27;
            // 
            // lblRange
            // 
            this.lblRange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange.Location = new System.Drawing.Point(9, 338);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(50, 15);
            this.lblRange.TabIndex = 32;
            this.lblRange.Text = "Range";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRange
            // 
            this.tbRange.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRange.Location = new System.Drawing.Point(129, 333);
            this.tbRange.MaxLength = 20;
            this.tbRange.Name = "tbRange";
            this.tbRange.Size = new System.Drawing.Size(184, 21);
            this.tbRange.TabIndex = 33;
            // 
            // lblDvsn_CodeNo
            // 
            this.lblDvsn_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDvsn_CodeNo.Location = new System.Drawing.Point(384, 307);
            this.lblDvsn_CodeNo.Name = "lblDvsn_CodeNo";
            this.lblDvsn_CodeNo.Size = new System.Drawing.Size(109, 13);
            this.lblDvsn_CodeNo.TabIndex = 30;
            this.lblDvsn_CodeNo.Text = "Division Code #";
            this.lblDvsn_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDvsn_CodeNo
            // 
            this.tbDvsn_CodeNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDvsn_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDvsn_CodeNo.Location = new System.Drawing.Point(497, 301);
            this.tbDvsn_CodeNo.MaxLength = 20;
            this.tbDvsn_CodeNo.Name = "tbDvsn_CodeNo";
            this.tbDvsn_CodeNo.Size = new System.Drawing.Size(232, 21);
            this.tbDvsn_CodeNo.TabIndex = 31;
            // 
            // lblDivision
            // 
            this.lblDivision.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivision.Location = new System.Drawing.Point(9, 308);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(62, 13);
            this.lblDivision.TabIndex = 28;
            this.lblDivision.Text = "Division";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange_CodeNo
            // 
            this.lblRange_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange_CodeNo.Location = new System.Drawing.Point(396, 336);
            this.lblRange_CodeNo.Name = "lblRange_CodeNo";
            this.lblRange_CodeNo.Size = new System.Drawing.Size(97, 13);
            this.lblRange_CodeNo.TabIndex = 34;
            this.lblRange_CodeNo.Text = "Range Code #";
            this.lblRange_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRange_CodeNo
            // 
            this.tbRange_CodeNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRange_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRange_CodeNo.Location = new System.Drawing.Point(497, 333);
            this.tbRange_CodeNo.MaxLength = 20;
            this.tbRange_CodeNo.Name = "tbRange_CodeNo";
            this.tbRange_CodeNo.Size = new System.Drawing.Size(232, 21);
            this.tbRange_CodeNo.TabIndex = 35;
            // 
            // lblAccg_Collctrte
            // 
            this.lblAccg_Collctrte.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccg_Collctrte.Location = new System.Drawing.Point(9, 268);
            this.lblAccg_Collctrte.Name = "lblAccg_Collctrte";
            this.lblAccg_Collctrte.Size = new System.Drawing.Size(89, 28);
            this.lblAccg_Collctrte.TabIndex = 24;
            this.lblAccg_Collctrte.Text = "Accounting Collectorate";
            this.lblAccg_Collctrte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAccg_Collctrte
            // 
            this.tbAccg_Collctrte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAccg_Collctrte.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAccg_Collctrte.Location = new System.Drawing.Point(129, 269);
            this.tbAccg_Collctrte.MaxLength = 20;
            this.tbAccg_Collctrte.Name = "tbAccg_Collctrte";
            this.tbAccg_Collctrte.Size = new System.Drawing.Size(184, 21);
            this.tbAccg_Collctrte.TabIndex = 25;
            // 
            // lblCmmssnerate
            // 
            this.lblCmmssnerate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmmssnerate.Location = new System.Drawing.Point(6, 234);
            this.lblCmmssnerate.Name = "lblCmmssnerate";
            this.lblCmmssnerate.Size = new System.Drawing.Size(120, 28);
            this.lblCmmssnerate.TabIndex = 20;
            this.lblCmmssnerate.Text = "Commissionerate Name";
            this.lblCmmssnerate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCmmssnerate
            // 
            this.tbCmmssnerate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCmmssnerate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCmmssnerate.Location = new System.Drawing.Point(129, 237);
            this.tbCmmssnerate.MaxLength = 25;
            this.tbCmmssnerate.Name = "tbCmmssnerate";
            this.tbCmmssnerate.Size = new System.Drawing.Size(184, 21);
            this.tbCmmssnerate.TabIndex = 21;
            // 
            // lblAssee_CodeNo
            // 
            this.lblAssee_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssee_CodeNo.Location = new System.Drawing.Point(7, 206);
            this.lblAssee_CodeNo.Name = "lblAssee_CodeNo";
            this.lblAssee_CodeNo.Size = new System.Drawing.Size(118, 14);
            this.lblAssee_CodeNo.TabIndex = 16;
            this.lblAssee_CodeNo.Text = "Assessee Code #";
            this.lblAssee_CodeNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAssee_CodeNo
            // 
            this.tbAssee_CodeNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAssee_CodeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAssee_CodeNo.Location = new System.Drawing.Point(129, 203);
            this.tbAssee_CodeNo.MaxLength = 15;
            this.tbAssee_CodeNo.Name = "tbAssee_CodeNo";
            this.tbAssee_CodeNo.Size = new System.Drawing.Size(184, 21);
            this.tbAssee_CodeNo.TabIndex = 17;
            // 
            // lblAssee_Tel1
            // 
            this.lblAssee_Tel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssee_Tel1.Location = new System.Drawing.Point(9, 175);
            this.lblAssee_Tel1.Name = "lblAssee_Tel1";
            this.lblAssee_Tel1.Size = new System.Drawing.Size(90, 14);
            this.lblAssee_Tel1.TabIndex = 8;
            this.lblAssee_Tel1.Text = "Telephone #";
            this.lblAssee_Tel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAssee_Tel1
            // 
            this.tbAssee_Tel1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAssee_Tel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAssee_Tel1.Location = new System.Drawing.Point(129, 171);
            this.tbAssee_Tel1.MaxLength = 15;
            this.tbAssee_Tel1.Name = "tbAssee_Tel1";
            this.tbAssee_Tel1.Size = new System.Drawing.Size(184, 21);
            this.tbAssee_Tel1.TabIndex = 9;
            // 
            // lblAssee_Name
            // 
            this.lblAssee_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssee_Name.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblAssee_Name.Location = new System.Drawing.Point(9, 9);
            this.lblAssee_Name.Name = "lblAssee_Name";
            this.lblAssee_Name.Size = new System.Drawing.Size(69, 26);
            this.lblAssee_Name.TabIndex = 0;
            this.lblAssee_Name.Text = "Assessee  Name";
            this.lblAssee_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAssee_Addrs
            // 
            this.lblAssee_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssee_Addrs.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAssee_Addrs.Location = new System.Drawing.Point(17, 51);
            this.lblAssee_Addrs.Name = "lblAssee_Addrs";
            this.lblAssee_Addrs.Size = new System.Drawing.Size(60, 26);
            this.lblAssee_Addrs.TabIndex = 4;
            this.lblAssee_Addrs.Text = "Office Address";
            this.lblAssee_Addrs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAssee_Addrs
            // 
            this.tbAssee_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAssee_Addrs.Location = new System.Drawing.Point(82, 46);
            this.tbAssee_Addrs.MaxLength = 140;
            this.tbAssee_Addrs.Multiline = true;
            this.tbAssee_Addrs.Name = "tbAssee_Addrs";
            this.tbAssee_Addrs.Size = new System.Drawing.Size(232, 80);
            this.tbAssee_Addrs.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(505, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpMstSTxDtls);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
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
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(603, 403);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 37;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // cmbPremise_Ctr
            // 
            this.cmbPremise_Ctr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPremise_Ctr.FormattingEnabled = true;
            this.cmbPremise_Ctr.Location = new System.Drawing.Point(136, 402);
            this.cmbPremise_Ctr.Name = "cmbPremise_Ctr";
            this.cmbPremise_Ctr.Size = new System.Drawing.Size(184, 21);
            this.cmbPremise_Ctr.TabIndex = 40;
            // 
            // lblPremise_Ctr
            // 
            this.lblPremise_Ctr.BackColor = System.Drawing.Color.Transparent;
            this.lblPremise_Ctr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPremise_Ctr.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblPremise_Ctr.Location = new System.Drawing.Point(7, 404);
            this.lblPremise_Ctr.Name = "lblPremise_Ctr";
            this.lblPremise_Ctr.Size = new System.Drawing.Size(117, 19);
            this.lblPremise_Ctr.TabIndex = 39;
            this.lblPremise_Ctr.Text = "Select  Premises";
            this.lblPremise_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(699, 403);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 38;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // FrmSrvcTxMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblPremise_Ctr);
            this.Controls.Add(this.cmbPremise_Ctr);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmSrvcTxMst";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Master Details For Service Tax";
            this.Shown += new System.EventHandler(this.ShownFrmStMst);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tpMstSTxDtls.ResumeLayout(false);
            this.tpMstSTxDtls.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion FORM

    }
}
