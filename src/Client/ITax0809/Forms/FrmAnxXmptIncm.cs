/*
 * Lets the user view and edit one client's exempt-income annexure: a parameter grid of income
 * rows, and a free-text notes page that can pull in stock notes from a master list. The
 * constructor loads no data; the Shown event fetches everything through
 * mDataMngr.XmptIncmRetrieve, binds the grid and the notes, then clears the change flag. Edits on
 * either page raise events that set ControlsChanged and enable Save. DoSave copies the note text
 * back, strips zero-amount rows, sends both to XmptIncmSave and refreshes the report. FormClosing
 * calls DoSave when the user agrees to save pending edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tattva2.forms;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
	internal class FrmAnxXmptIncm : Form
	{
		#region Data Members

		/// <summary>
		/// Unsaved-edit flag read by DoSave and FrmClosing; accessed through the ControlsChanged
		/// property.
		/// </summary>
		private bool mControlsChanged = false;
		/// <summary>
		/// Set by RetrieveData when loading throws; the Shown handler reads it to close the form.
		/// </summary>
		private bool mCloseThisForm = false;
		private	iClientInterface mClientInterface = null;
		private	iGuiITax mDataMngr = null;
		/// <summary>
		/// Parameter set that the Clear button passes to the grid when resetting amounts.
		/// </summary>
		private	Parameter[] mParams = null;
		private	List<Anx_Misc_Prm> mXmptIData = new List<Anx_Misc_Prm>();
		/// <summary>
		/// Binds mAnxNotes to this form's controls; its Changed event marks the form dirty.
		/// </summary>
		private	FormBinding<Anx_Notes> mFormAnxNotes = null;
		/// <summary>
		/// Notes record that is sent on save; the text box contents are copied into its Anx_Note
		/// just before saving.
		/// </summary>
		private	Anx_Notes mAnxNotes = null;
		private	List<string> mParticList = new List<string>();
		/// <summary>
		/// Handles the grid's ValidateData events on behalf of the form.
		/// </summary>
		private	NewPrmCtrlHelper<Anx_Misc_Prm> npch_Xi = new NewPrmCtrlHelper<Anx_Misc_Prm>();

		private	System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.TabPage tpXmptIncm;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Label lblXmptIncm;
		private NewPrmCtrl npcXmptIncm;
		private System.ComponentModel.IContainer components = null;

		#endregion Data Members


		#region		Constructor etc...

		/// <summary>
		/// mDataMngr is taken from the client interface before the controls are built.
		/// InitializeComponent must run before CustomInitialize, which configures npcXmptIncm and
		/// the buttons.
		/// </summary>
		public FrmAnxXmptIncm(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;

			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Handlers are attached here, but data is loaded later, on Shown. If binding raises change
		/// events, they reach these handlers, which is why the flag is cleared after loading.
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();

			mFormAnxNotes = new FormBinding<Anx_Notes>(this);

			#region NewPrmCtrl Stuff
			npcXmptIncm.ParamDescCol.Width = 300;
			npcXmptIncm.Splitter.SplitterDistance = 135;
			#endregion NewPrmCtrl Stuff

			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(
				btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(
				btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			Utils_Gui.SetButtonProperties(
				btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

			Utils_Gui.SetTabPgKlr(new TabPage[]{ tpXmptIncm, tpAnxNote }, ConstantsGui.KlrScrn_DE, string.Empty);

			mFormAnxNotes.Changed += new EventHandler(ControlsChangedHandler);
			RetrieveParams();
			npcXmptIncm.NpcChanged += new EventHandler(ControlsChangedHandler);

			this.ResumeLayout(false);
		}

		private void RetrieveParams()
		{
			// Clear resets amounts using these parameters, so they should match the ones bound in
			// BindXmptIncm.
			mParams =
				((ParamColl)MasterParams.Instance)[
				"072", 5];
		}

		private void RetrieveData()
		{
			try
			{
				// The result carries the grid rows, the particulars and notes master lists, and
				// the client's saved notes.
				XmptIncmInfo lInfo = mDataMngr.XmptIncmRetrieve(new XmptIncmInfo());

				string[] lArrPartic = Mst_Partic.GetStringArray(lInfo.MasterParticNotes);
				// The particulars drop-down is filled before the grid is bound.
				npcXmptIncm.ParticItems.AddRange(lArrPartic);

				mXmptIData.AddRange(lInfo.XmptIMn);
				
				// Display and value both use the master note's Anx_Note property, so the list
				// shows and yields the note text.
				lbxAnnexList.DataSource = lInfo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";

				BindXmptIncm(lInfo);

				mAnxNotes = lInfo.AnxNotes;
				// A client with no notes yet gets an empty record, so binding and saving have an
				// object to work with.
				if (mAnxNotes == null) mAnxNotes = new Anx_Notes();
				mFormAnxNotes.Bind(mAnxNotes);

				// The loaded values are the baseline, so Save stays disabled until the user edits.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception exc) {
				mClientInterface.DisplayException(exc);
				mCloseThisForm = true ; 
			}
		}
		private void BindXmptIncm(XmptIncmInfo pInfo)
		{
			// Rows come from the retrieved data; the parameter definitions come from the same
			// master lookup that RetrieveParams stores in mParams.
			npcXmptIncm.Bind<Anx_Misc_Prm>(mClientInterface, pInfo.XmptIMn,
				((ParamColl)MasterParams.Instance)["072", 5]);
			ControlsChanged = false;
			tabControl.SelectedTab = tpXmptIncm;

		}
		private void ShownFrmAnxXmptIncm(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			// Closes when loading failed, since the form has no data to edit.
			if (mCloseThisForm) Close();
			// Loading the data must not count as an unsaved edit.
			ControlsChanged = false;

		}

		/// <summary>
		/// Validation of grid entries is delegated to npch_Xi; this handler is wired to the grid's
		/// ValidateData event in InitializeComponent.
		/// </summary>
		private void npc_ValidateData(NewPrmCtrlEventArgs pEvent)
		{
			npch_Xi.HandleValidateDataEvent(pEvent);
		}

		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			// The list and its caption start hidden and are always toggled together, so they stay
			// in step.
			lbxAnnexList.Visible = ! lbxAnnexList.Visible;
			lblAnnexList.Visible = ! lblAnnexList.Visible;
		}

		private void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			// Typing in the notes hides the picker so it does not cover the text box.
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		private void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			AddAnexNotes();
		}
		private void AddAnexNotes()
		{
			// The helper builds the new text from the text box and the list; its result replaces
			// the whole contents of the box.
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		#endregion	Constructor etc...


		#region		Utility functions

		/// <summary>
		/// Setting this does not touch btnSave, so each caller sets Enabled separately.
		/// </summary>
		private bool ControlsChanged
		{
			get { return mControlsChanged ; }
			set	{ mControlsChanged = value;
			}
		}


		/// <summary>
		/// Any edit in the grid or the notes enables Save. It stays enabled until the data is
		/// reloaded.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		#endregion	Utility functions

		private void ClickBtnSave(object sender, EventArgs e)
		{
			// DoSave already shows any error, so its result is not needed here.
			DoSave();
		}

		/// <summary>
		/// Returns true when nothing has changed, so closing goes ahead. Any exception, including a
		/// finalised return, is shown and gives false; nothing is saved and the flag stays set.
		/// </summary>
		private bool DoSave()
		{
			// Starts as true so that an unchanged form reports success without calling the server.
			bool flgOK = true;
			if (ControlsChanged)
			{
				try
				{
					//Early catch of this exception at client level
					mDataMngr.CheckReturnFinalised( true ) ;
					
					// Relies on mAnxNotes never being null, which RetrieveData ensures.
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					XmptIncmInfo lInfo = new XmptIncmInfo();
					((ReqSsnKey)lInfo).CustId = mDataMngr.CurrentClient.Cust_Id;
					lInfo.AnxNotes = mAnxNotes;
					// Rows with a zero amount are dropped here and never reach the save call.
					lInfo.XmptIMn = FilterBadDataBeforeSaveMn( npcXmptIncm.Data<Anx_Misc_Prm>() ) ;
					lInfo.SetCustIdModule(mClientInterface.ITax.CurrentClient.Cust_Id);

					mDataMngr.XmptIncmSave(lInfo);
					string lStrCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

					MessageBox.Show("Exempt Income Module for Client  '" + lStrCustCd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Cleared only after a successful save, so a failed save still prompts on
					// close.
					ControlsChanged = false;
					// Returns to the first tab, the exempt income grid.
					tabControl.SelectedIndex = 0;
					//Refresh report
					mClientInterface.RepManager.XmptIncm(false);
				}
				catch (Exception lExc)
				{
					flgOK = false;
					mClientInterface.DisplayException(lExc);
				}
			}
			return flgOK;
		}

		/// <summary>
		/// Changes the passed list in place and returns its remaining rows. Amounts 0, 500, 0 leave
		/// one row. An empty list gives an empty array.
		/// </summary>
		private Anx_Misc_Prm[] FilterBadDataBeforeSaveMn( List< Anx_Misc_Prm > pList )
		{
			// Remove all of the rows whcih ahve a Zero value
			List< Anx_Misc_Prm > lRemoveMe = new List<Anx_Misc_Prm>() ;
			// Zero rows are collected first and removed afterwards, because removing from a List
			// while looping over it with foreach throws.
			foreach( Anx_Misc_Prm lMn in pList ) {
				// Only M_Amt1 is checked: a row whose M_Amt1 is zero is dropped whatever its other
				// fields hold.
				if ( lMn.M_Amt1 == 0 ) lRemoveMe.Add( lMn ) ;
			}
			foreach( Anx_Misc_Prm lDel in lRemoveMe ) pList.Remove( lDel ) ;
			return pList.ToArray( ) ;

		}

		private void ClickBtnClear(object sender, EventArgs e)
		{
			// Marking the form dirty directly means Save is enabled even if clearing raises no
			// change event from the grid.
			npcXmptIncm.ClearParamAmounts(mParams);
			ControlsChangedHandler(sender, e);
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// With no pending edits, closing goes ahead without a prompt.
			if (ControlsChanged)
			{
				DialogResult lResult =
				MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (lResult.Equals(DialogResult.Yes))
				{
					// Keeps the form open when the save fails, so the edits are not lost.
					e.Cancel = ! DoSave();
				}
				else this.Dispose(true);
			}
		}

		private void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.XmptIncm(true); 
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Releases the designer's component container when disposing is true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds both tab pages and the buttons, and wires every event handler: grid validation,
		/// button clicks, list double-click, text box enter, Shown and FormClosing. The form's
		/// minimum and maximum sizes are equal, so it cannot be resized.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpXmptIncm = new System.Windows.Forms.TabPage();
			this.npcXmptIncm = new NewPrmCtrl();
			this.lblXmptIncm = new System.Windows.Forms.Label();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tpXmptIncm.SuspendLayout();
			this.tpAnxNote.SuspendLayout();
			this.SuspendLayout();

			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tpXmptIncm,
				this.tpAnxNote});
			this.tabControl.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;

			this.tpXmptIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpXmptIncm.Controls.Add(npcXmptIncm);
			this.tpXmptIncm.Controls.Add(this.lblXmptIncm);
			this.tpXmptIncm.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tpXmptIncm.Location = new System.Drawing.Point(4, 25);
			this.tpXmptIncm.Name = "tpXmptIncm";
			this.tpXmptIncm.Size = new System.Drawing.Size(765, 366);
			this.tpXmptIncm.TabIndex = 0;
			this.tpXmptIncm.Text = "Exempt Income";
			this.tpXmptIncm.ToolTipText= "All the Incomes Claimed as Exempt";

			this.npcXmptIncm.Location = new System.Drawing.Point(149, 8);
			this.npcXmptIncm.MinimumSize = new System.Drawing.Size(350, 200);
			this.npcXmptIncm.Name = "npcXmptIncm";
			this.npcXmptIncm.ParticConfig = 1;
			this.npcXmptIncm.SectionsColumnVisible = true;
			this.npcXmptIncm.Size = new System.Drawing.Size(482, 344);
			this.npcXmptIncm.TabIndex = 5;
			this.npcXmptIncm.ValidateData += new NewPrmCtrlEventHandler(npc_ValidateData);

			this.lblXmptIncm.BackColor = System.Drawing.Color.Tan;
			this.lblXmptIncm.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblXmptIncm.Location = new System.Drawing.Point(8, 6);
			this.lblXmptIncm.Name = "lblXmptIncm";
			this.lblXmptIncm.Size = new System.Drawing.Size(532, 0);
			this.lblXmptIncm.TabIndex = 4;
			this.lblXmptIncm.Text = "Income  Claimed  To  Be  Exempt ";
			this.lblXmptIncm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.tpAnxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 1;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText= "Notes FED in here will be Printed below this Annexure";

			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAnnexList.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAnnexList.Location = new System.Drawing.Point(349, 4);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(265, 16);
			this.lblAnnexList.TabIndex = 3;
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.Visible = false;

			this.btnAnnexList.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAnnexList.Location = new System.Drawing.Point(644, 327);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select         Anex  Notes" ;
			this.btnAnnexList.Click += new System.EventHandler(ClickBtnAnnexList);

			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 20);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(578, 303);
			this.lbxAnnexList.TabIndex = 1;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(DblClickLbxAnnexList);

			this.tbAnx_Note.Font = new System.Drawing.Font ("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAnx_Note.Location = new System.Drawing.Point(7, 6);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(606, 353);
			this.tbAnx_Note.TabIndex = 0;
			this.tbAnx_Note.Enter += new System.EventHandler(EnterTbAnnexNotes);

			this.btnSave.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(588, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.Click += new System.EventHandler(ClickBtnSave);

			this.btnClear.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClear.Location = new System.Drawing.Point(484, 402);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 26);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear";
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClear.Click += new System.EventHandler(ClickBtnClear);

			this.btnReport.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReport.Location = new System.Drawing.Point(693, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 2;
			this.btnReport.Text = "Report";
			this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnReport.Click += new System.EventHandler(ClickBtnReport);

			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font ("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxXmptIncm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Income  Claimed  Exempt  U/s 10";

			this.Shown += new System.EventHandler(ShownFrmAnxXmptIncm);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmClosing);

			this.tabControl.ResumeLayout(false);
			this.tpXmptIncm.ResumeLayout(false);
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
