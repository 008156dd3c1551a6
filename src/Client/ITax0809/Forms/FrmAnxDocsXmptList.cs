/*
 * Edits the per-client miscellaneous return details: a set of document counts on one tab and three
 * free-text annexure notes on the others. When the form is first shown, RetrieveData loads a
 * DocsInfo through the ITax data manager. It binds the count record through FormBinding, fills the
 * note boxes and lists the master annexure notes. Any binding change or note edit raises the
 * ControlsChanged flag and enables Save. DoSave writes the same objects back through DocsSave.
 * FrmClosing asks to save while the flag is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using tattva2.forms;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Forms
{
	internal class FrmAnxDocsXmptList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox tbForm_10;
		private System.Windows.Forms.Label lblAudit_44AB;
		private System.Windows.Forms.TabPage tpDocsAttchd;
		private System.Windows.Forms.Label lblSecn_11;
		private System.Windows.Forms.TextBox tbAnx_NoteDoc;
		private System.Windows.Forms.TextBox tbSecn_11;
		private System.Windows.Forms.TextBox tbAudit_10BB;
		private System.Windows.Forms.TextBox tbTds_Crtfct;
		private System.Windows.Forms.Label lblAudit_10BB;
		private System.Windows.Forms.TabPage tpNoOfDocs;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox tbAudit_10B;
		private System.Windows.Forms.TextBox tbAudit_44AB;
		private System.Windows.Forms.TextBox tbAnx_NoteXmpt;
		private System.Windows.Forms.Label lblTds_Crtfct;
		private System.Windows.Forms.Label lblForm_10;
		private System.Windows.Forms.TextBox tbOthers;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblAudit_10B;
		private System.Windows.Forms.TabPage tpXmptList;
		private System.Windows.Forms.Label lblOthers;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tpSofI;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.TextBox tbAnx_NoteSi;
		private System.Windows.Forms.TextBox tbForm_10DB;
		private System.Windows.Forms.Label lblForm_10DB;
		private System.Windows.Forms.TextBox tbIe_Bs;
		private System.Windows.Forms.Label lblIe_Bs;

		/// <summary>
		/// Set only when retrieval throws; the Shown handler then closes the form instead of
		/// showing empty data.
		/// </summary>
		private bool mCloseThisForm = false;
		/// <summary>
		/// Unsaved-edit flag read through ControlsChanged; it decides whether DoSave writes
		/// anything and whether closing prompts.
		/// </summary>
		bool mControlsChanged = false;
		private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;
		/// <summary>
		/// The count record and the three note objects are kept from load until save, so DoSave
		/// writes into the very objects retrieved or created here.
		/// </summary>
		private FormBinding<Anx_Doc_Nos> mFormDocNo = null;
		private Anx_Doc_Nos mDocNos = null;
		Anx_Notes mAnxNoteDoc = null;
		Anx_Notes mAnxNoteXmpt = null;
		Anx_Notes mAnxNoteSi = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The data manager is taken before InitializeComponent, and CustomInitialize runs after it
		/// because it styles and hooks controls the designer creates.
		/// </summary>
		public FrmAnxDocsXmptList( BrileNex.Apps0809.Forms.iClientInterface pClientInterface )
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		///<summary>
		/// Provide to set
		/// Properties recieved from client , Designer
		/// For next code to be into effect after client
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();

			// FormBinding
			mFormDocNo = new FormBinding<Anx_Doc_Nos>(this);

			// Appearance
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);			
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			
			Utils_Gui.SetTabPgKlr( new TabPage[] { tpDocsAttchd, tpNoOfDocs, tpXmptList, tpSofI }, ConstantsGui.KlrScrn_DE, "" );
			Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);	

			// Counts report edits through the binding's Changed event; the note boxes are not
			// bound, so their TextChanged is hooked directly.
			mFormDocNo.Changed += new EventHandler(ControlsChangedHandler);

			this.tbAnx_NoteDoc.TextChanged += new EventHandler(ControlsChangedHandler);
			this.tbAnx_NoteXmpt.TextChanged += new EventHandler(ControlsChangedHandler);
			this.tbAnx_NoteSi.TextChanged += new EventHandler(ControlsChangedHandler);

			this.ResumeLayout(false);
		}

		/// <summary>
		/// To initialize form
		/// </summary> 
		private void RetrieveData()
		{
			try
			{
				// An empty DocsInfo is passed as the request; the returned object supplies every
				// value used below.
				DocsInfo xDI = mDataMngr.DocsRetrieve( new DocsInfo() );
				
				mDocNos = xDI.DocNos;
				mAnxNoteDoc = xDI.AnxNoteDoc;
				mAnxNoteXmpt = xDI.AnxNoteXmpt;
				mAnxNoteSi = xDI.AnxNoteSi;
				// A missing note becomes an empty Anx_Notes so the Text assignments here and the
				// writes in DoSave never dereference null.
				if ( mAnxNoteDoc == null ) { mAnxNoteDoc = new Anx_Notes(); }
				if ( mAnxNoteXmpt == null ) { mAnxNoteXmpt = new Anx_Notes(); }
				if ( mAnxNoteSi == null ) { mAnxNoteSi = new Anx_Notes(); }

				this.tbAnx_NoteDoc.Text = mAnxNoteDoc.Anx_Note;
				this.tbAnx_NoteXmpt.Text = mAnxNoteXmpt.Anx_Note;
				this.tbAnx_NoteSi.Text = mAnxNoteSi.Anx_Note;

				mFormDocNo.Bind(mDocNos);

				// To put Select Annex Notes fr CheckList kyas
				lbxAnnexList.DataSource = xDI.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";

				// Filling the note boxes above fired TextChanged and set the flag, so it is
				// cleared and Save disabled to show an unmodified form.
				ControlsChanged = false;
				btnSave.Enabled = false;

			}
			catch( Exception exc )
			{
				mClientInterface.DisplayException( exc );
				mCloseThisForm = true;
			}
		}

		#region EventHandlers
		/// <summary>
		/// Displays the Form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ShownFrmAnxDocs(object sender, System.EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages( tabControl );
			RetrieveData();
			// Close is requested only after the failed load has been reported by DisplayException.
			if ( mCloseThisForm ) Close();
			// Cleared again after loading so that no change raised while the data loaded counts as
			// a user edit.
			ControlsChanged = false;
		}

		private void ClickBtnAnnexList(object sender, System.EventArgs e)
		{
			// The list and its label start as small hidden controls below the tabs; each click
			// moves them over the tab area and flips their visibility, so a second click hides
			// them.
			lbxAnnexList.Location = new Point(190,47);
			lbxAnnexList.Size = new Size(572,304);
			lblAnnexList.Location = new Point(390,32);
			lblAnnexList.Size = new Size(237,16);
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		/// <summary>
		/// Focusing any note box hides the picker so it does not cover the text being edited.
		/// </summary>
		private void EnterTbAnnexNote(object sender, System.EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		/// <summary>
		/// The target box follows the selected tab; on the counts tab no branch matches and the
		/// double-click does nothing.
		/// </summary>
		private void DblClickLbxAnnexList(object sender, System.EventArgs e)
		{
			if (tabControl.SelectedTab == tpDocsAttchd)
			{
				tbAnx_NoteDoc.Text = Utils_Gui.AddAnexNotes(tbAnx_NoteDoc, lbxAnnexList);
			}
			else if (tabControl.SelectedTab == tpXmptList)
			{
				tbAnx_NoteXmpt.Text = Utils_Gui.AddAnexNotes(tbAnx_NoteXmpt, lbxAnnexList);
			}
			else if (tabControl.SelectedTab == tpSofI)
			{
				tbAnx_NoteSi.Text = Utils_Gui.AddAnexNotes(tbAnx_NoteSi, lbxAnnexList);
			}
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		}
		
		/// <summary>
		/// EventHandler for any control on the Form has Changed
		/// </summary>
		/// <param name="pSender">the object whose event has occurred</param>
		/// <param name="pEvent">The event itself</param>
		private void ControlsChangedHandler( object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		/// <summary>
		/// Cancelling Validating keeps focus in the count box until CommonLib.ValidatingNumeric
		/// accepts its text; accepted text is rewritten by FormatHelper.GiveIntAsStr.
		/// </summary>
		private void ValidtgInteger(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Control control = (Control)sender;
			if(CommonLib.ValidatingNumeric(control.Text) == false)
			{
				e.Cancel = true;
			}		

			else
			{
				control.Text = FormatHelper.GiveIntAsStr(control.Text);
			}
		}

		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when there is nothing to save or the save succeeded, and false after any
		/// exception, which FrmClosing uses to keep the form open.
		/// </summary>
		private bool DoSave()
		{			
			bool retVal = true;

			if( ControlsChanged )
			{
				try
				{
					// Check if Final Returns have sbeen filled
					mDataMngr.CheckReturnFinalised( true );

					mAnxNoteDoc.Anx_Note = tbAnx_NoteDoc.Text;
					mAnxNoteXmpt.Anx_Note = tbAnx_NoteXmpt.Text;
					mAnxNoteSi.Anx_Note = tbAnx_NoteSi.Text;

					DocsInfo xDI = new DocsInfo();
					xDI.CustId = mDataMngr.CurrentClient.Cust_Id;

					// Copies the bound control values into mDocNos before that record is attached
					// to the request.
					mFormDocNo.WriteValue( mDocNos );
					
					xDI.DocNos = mDocNos;
					xDI.AnxNoteDoc = mAnxNoteDoc;
					xDI.AnxNoteXmpt = mAnxNoteXmpt;
					xDI.AnxNoteSi = mAnxNoteSi;
					xDI.SetCustId_Module( mClientInterface.ITax.CurrentClient.Cust_Id );
					mDataMngr.DocsSave( xDI );
					String ClientCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
					MessageBox.Show ( "Module for Client  '"+ClientCode+"'  Saved . . .", 
						BrileNex.Apps0809.Library.Messages.Gen_HdgModuleSaved, 
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Cleared before Close so FrmClosing does not prompt a second time.
					ControlsChanged = false;
					Close();
				}
				catch( Exception exc )
				{
					retVal = false;
					mClientInterface.DisplayException(exc);
				}
			}
			return retVal;
		}

		/// <summary>
		/// On Yes, closing is cancelled when DoSave fails so the edits are not lost; on No, the
		/// form is disposed with its edits discarded.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if(ControlsChanged)
			{
				DialogResult xResult = MessageBox.Show(Messages.Gui_MsgSaveChanges , Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				
				if(xResult.Equals(DialogResult.Yes))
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
		/// The counts tab is the first page and is selected at start, and the picker button is
		/// hidden by the designer. The button therefore appears only once a note tab is chosen, and
		/// switching back to the counts tab hides the picker again.
		/// </summary>
		private void sicTabControl(object sender, System.EventArgs e)
		{
			if (tabControl.SelectedTab == tpNoOfDocs)
			{
				btnAnnexList.Visible = false;
				lbxAnnexList.Visible = false;
				lblAnnexList.Visible = false;

			}
			else
			{
				btnAnnexList.Location = new Point(649,356);
				btnAnnexList.Visible = true;
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the controls are disposed by the base
			// Form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpNoOfDocs = new System.Windows.Forms.TabPage();
			this.tbIe_Bs = new System.Windows.Forms.TextBox();
			this.lblIe_Bs = new System.Windows.Forms.Label();
			this.tbForm_10DB = new System.Windows.Forms.TextBox();
			this.lblForm_10DB = new System.Windows.Forms.Label();
			this.tbSecn_11 = new System.Windows.Forms.TextBox();
			this.lblSecn_11 = new System.Windows.Forms.Label();
			this.tbAudit_44AB = new System.Windows.Forms.TextBox();
			this.lblAudit_44AB = new System.Windows.Forms.Label();
			this.tbOthers = new System.Windows.Forms.TextBox();
			this.lblOthers = new System.Windows.Forms.Label();
			this.tbTds_Crtfct = new System.Windows.Forms.TextBox();
			this.lblTds_Crtfct = new System.Windows.Forms.Label();
			this.tbAudit_10BB = new System.Windows.Forms.TextBox();
			this.lblAudit_10BB = new System.Windows.Forms.Label();
			this.tbAudit_10B = new System.Windows.Forms.TextBox();
			this.lblAudit_10B = new System.Windows.Forms.Label();
			this.tbForm_10 = new System.Windows.Forms.TextBox();
			this.lblForm_10 = new System.Windows.Forms.Label();
			this.tpDocsAttchd = new System.Windows.Forms.TabPage();
			this.tbAnx_NoteDoc = new System.Windows.Forms.TextBox();
			this.tpXmptList = new System.Windows.Forms.TabPage();
			this.tbAnx_NoteXmpt = new System.Windows.Forms.TextBox();
			this.tpSofI = new System.Windows.Forms.TabPage();
			this.tbAnx_NoteSi = new System.Windows.Forms.TextBox();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tpNoOfDocs.SuspendLayout();
			this.tpDocsAttchd.SuspendLayout();
			this.tpXmptList.SuspendLayout();
			this.tpSofI.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpNoOfDocs);
			this.tabControl.Controls.Add(this.tpDocsAttchd);
			this.tabControl.Controls.Add(this.tpXmptList);
			this.tabControl.Controls.Add(this.tpSofI);
			this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabControl);
			// 
			// tpNoOfDocs
			// 
			this.tpNoOfDocs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpNoOfDocs.Controls.Add(this.tbIe_Bs);
			this.tpNoOfDocs.Controls.Add(this.lblIe_Bs);
			this.tpNoOfDocs.Controls.Add(this.tbForm_10DB);
			this.tpNoOfDocs.Controls.Add(this.lblForm_10DB);
			this.tpNoOfDocs.Controls.Add(this.tbSecn_11);
			this.tpNoOfDocs.Controls.Add(this.lblSecn_11);
			this.tpNoOfDocs.Controls.Add(this.tbAudit_44AB);
			this.tpNoOfDocs.Controls.Add(this.lblAudit_44AB);
			this.tpNoOfDocs.Controls.Add(this.tbOthers);
			this.tpNoOfDocs.Controls.Add(this.lblOthers);
			this.tpNoOfDocs.Controls.Add(this.tbTds_Crtfct);
			this.tpNoOfDocs.Controls.Add(this.lblTds_Crtfct);
			this.tpNoOfDocs.Controls.Add(this.tbAudit_10BB);
			this.tpNoOfDocs.Controls.Add(this.lblAudit_10BB);
			this.tpNoOfDocs.Controls.Add(this.tbAudit_10B);
			this.tpNoOfDocs.Controls.Add(this.lblAudit_10B);
			this.tpNoOfDocs.Controls.Add(this.tbForm_10);
			this.tpNoOfDocs.Controls.Add(this.lblForm_10);
			this.tpNoOfDocs.Location = new System.Drawing.Point(4, 25);
			this.tpNoOfDocs.Name = "tpNoOfDocs";
			this.tpNoOfDocs.Size = new System.Drawing.Size(765, 366);
			this.tpNoOfDocs.TabIndex = 2;
			this.tpNoOfDocs.Text = "No. of Docs";
			this.tpNoOfDocs.ToolTipText = "To get Printed these Details in RETURN Forms";
			this.tpNoOfDocs.UseVisualStyleBackColor = true;
			// 
			// tbIe_Bs
			// 
			this.tbIe_Bs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbIe_Bs.Location = new System.Drawing.Point(394, 273);
			this.tbIe_Bs.MaxLength = 2;
			this.tbIe_Bs.Name = "tbIe_Bs";
			this.tbIe_Bs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbIe_Bs.Size = new System.Drawing.Size(40, 21);
			this.tbIe_Bs.TabIndex = 16;
			this.tbIe_Bs.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblIe_Bs
			// 
			this.lblIe_Bs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIe_Bs.Location = new System.Drawing.Point(183, 276);
			this.lblIe_Bs.Name = "lblIe_Bs";
			this.lblIe_Bs.Size = new System.Drawing.Size(207, 16);
			this.lblIe_Bs.TabIndex = 15;
			this.lblIe_Bs.Text = "Income Expenditure / B-Sheet";
			this.lblIe_Bs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbForm_10DB
			// 
			this.tbForm_10DB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbForm_10DB.Location = new System.Drawing.Point(394, 238);
			this.tbForm_10DB.MaxLength = 2;
			this.tbForm_10DB.Name = "tbForm_10DB";
			this.tbForm_10DB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbForm_10DB.Size = new System.Drawing.Size(40, 21);
			this.tbForm_10DB.TabIndex = 14;
			this.tbForm_10DB.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblForm_10DB
			// 
			this.lblForm_10DB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblForm_10DB.Location = new System.Drawing.Point(298, 240);
			this.lblForm_10DB.Name = "lblForm_10DB";
			this.lblForm_10DB.Size = new System.Drawing.Size(92, 16);
			this.lblForm_10DB.TabIndex = 13;
			this.lblForm_10DB.Text = "Form # 10DB";
			this.lblForm_10DB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSecn_11
			// 
			this.tbSecn_11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbSecn_11.Location = new System.Drawing.Point(394, 203);
			this.tbSecn_11.MaxLength = 2;
			this.tbSecn_11.Name = "tbSecn_11";
			this.tbSecn_11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbSecn_11.Size = new System.Drawing.Size(40, 21);
			this.tbSecn_11.TabIndex = 12;
			this.tbSecn_11.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblSecn_11
			// 
			this.lblSecn_11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSecn_11.Location = new System.Drawing.Point(243, 206);
			this.lblSecn_11.Name = "lblSecn_11";
			this.lblSecn_11.Size = new System.Drawing.Size(148, 17);
			this.lblSecn_11.TabIndex = 11;
			this.lblSecn_11.Text = "Application u/s 11(1)";
			this.lblSecn_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAudit_44AB
			// 
			this.tbAudit_44AB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAudit_44AB.Location = new System.Drawing.Point(394, 133);
			this.tbAudit_44AB.MaxLength = 2;
			this.tbAudit_44AB.Name = "tbAudit_44AB";
			this.tbAudit_44AB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbAudit_44AB.Size = new System.Drawing.Size(40, 21);
			this.tbAudit_44AB.TabIndex = 8;
			this.tbAudit_44AB.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblAudit_44AB
			// 
			this.lblAudit_44AB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAudit_44AB.Location = new System.Drawing.Point(236, 136);
			this.lblAudit_44AB.Name = "lblAudit_44AB";
			this.lblAudit_44AB.Size = new System.Drawing.Size(153, 16);
			this.lblAudit_44AB.TabIndex = 7;
			this.lblAudit_44AB.Text = "Audit Report u/s 44AB";
			this.lblAudit_44AB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOthers
			// 
			this.tbOthers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbOthers.Location = new System.Drawing.Point(394, 308);
			this.tbOthers.MaxLength = 2;
			this.tbOthers.Name = "tbOthers";
			this.tbOthers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbOthers.Size = new System.Drawing.Size(40, 21);
			this.tbOthers.TabIndex = 18;
			this.tbOthers.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblOthers
			// 
			this.lblOthers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOthers.Location = new System.Drawing.Point(341, 310);
			this.lblOthers.Name = "lblOthers";
			this.lblOthers.Size = new System.Drawing.Size(51, 16);
			this.lblOthers.TabIndex = 17;
			this.lblOthers.Text = "Others";
			this.lblOthers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTds_Crtfct
			// 
			this.tbTds_Crtfct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbTds_Crtfct.Location = new System.Drawing.Point(394, 28);
			this.tbTds_Crtfct.MaxLength = 2;
			this.tbTds_Crtfct.Name = "tbTds_Crtfct";
			this.tbTds_Crtfct.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbTds_Crtfct.Size = new System.Drawing.Size(40, 21);
			this.tbTds_Crtfct.TabIndex = 2;
			this.tbTds_Crtfct.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblTds_Crtfct
			// 
			this.lblTds_Crtfct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTds_Crtfct.Location = new System.Drawing.Point(278, 31);
			this.lblTds_Crtfct.Name = "lblTds_Crtfct";
			this.lblTds_Crtfct.Size = new System.Drawing.Size(112, 15);
			this.lblTds_Crtfct.TabIndex = 1;
			this.lblTds_Crtfct.Text = "TDS Certificates";
			this.lblTds_Crtfct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAudit_10BB
			// 
			this.tbAudit_10BB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAudit_10BB.Location = new System.Drawing.Point(394, 98);
			this.tbAudit_10BB.MaxLength = 2;
			this.tbAudit_10BB.Name = "tbAudit_10BB";
			this.tbAudit_10BB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbAudit_10BB.Size = new System.Drawing.Size(40, 21);
			this.tbAudit_10BB.TabIndex = 6;
			this.tbAudit_10BB.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblAudit_10BB
			// 
			this.lblAudit_10BB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAudit_10BB.Location = new System.Drawing.Point(203, 104);
			this.lblAudit_10BB.Name = "lblAudit_10BB";
			this.lblAudit_10BB.Size = new System.Drawing.Size(186, 13);
			this.lblAudit_10BB.TabIndex = 5;
			this.lblAudit_10BB.Text = "Audit Report - Form # 10BB";
			this.lblAudit_10BB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAudit_10B
			// 
			this.tbAudit_10B.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAudit_10B.Location = new System.Drawing.Point(394, 63);
			this.tbAudit_10B.MaxLength = 2;
			this.tbAudit_10B.Name = "tbAudit_10B";
			this.tbAudit_10B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbAudit_10B.Size = new System.Drawing.Size(40, 21);
			this.tbAudit_10B.TabIndex = 4;
			this.tbAudit_10B.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblAudit_10B
			// 
			this.lblAudit_10B.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAudit_10B.Location = new System.Drawing.Point(211, 66);
			this.lblAudit_10B.Name = "lblAudit_10B";
			this.lblAudit_10B.Size = new System.Drawing.Size(179, 16);
			this.lblAudit_10B.TabIndex = 3;
			this.lblAudit_10B.Text = "Audit Report - Form # 10B ";
			this.lblAudit_10B.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbForm_10
			// 
			this.tbForm_10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbForm_10.Location = new System.Drawing.Point(394, 168);
			this.tbForm_10.MaxLength = 2;
			this.tbForm_10.Name = "tbForm_10";
			this.tbForm_10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tbForm_10.Size = new System.Drawing.Size(40, 21);
			this.tbForm_10.TabIndex = 10;
			this.tbForm_10.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblForm_10
			// 
			this.lblForm_10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblForm_10.Location = new System.Drawing.Point(249, 170);
			this.lblForm_10.Name = "lblForm_10";
			this.lblForm_10.Size = new System.Drawing.Size(142, 16);
			this.lblForm_10.TabIndex = 9;
			this.lblForm_10.Text = "Form # 10 u/s 11(2)";
			this.lblForm_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpDocsAttchd
			// 
			this.tpDocsAttchd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpDocsAttchd.Controls.Add(this.tbAnx_NoteDoc);
			this.tpDocsAttchd.Location = new System.Drawing.Point(4, 25);
			this.tpDocsAttchd.Name = "tpDocsAttchd";
			this.tpDocsAttchd.Size = new System.Drawing.Size(765, 366);
			this.tpDocsAttchd.TabIndex = 0;
			this.tpDocsAttchd.Text = "Documents Attached";
			this.tpDocsAttchd.ToolTipText = "Documents Attached  to get Printed in RETURN Forms";
			this.tpDocsAttchd.UseVisualStyleBackColor = true;
			// 
			// tbAnx_NoteDoc
			// 
			this.tbAnx_NoteDoc.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAnx_NoteDoc.Location = new System.Drawing.Point(8, 8);
			this.tbAnx_NoteDoc.Multiline = true;
			this.tbAnx_NoteDoc.Name = "tbAnx_NoteDoc";
			this.tbAnx_NoteDoc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_NoteDoc.Size = new System.Drawing.Size(610, 352);
			this.tbAnx_NoteDoc.TabIndex = 0;
			this.tbAnx_NoteDoc.Enter += new System.EventHandler(this.EnterTbAnnexNote);
			// 
			// tpXmptList
			// 
			this.tpXmptList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpXmptList.Controls.Add(this.tbAnx_NoteXmpt);
			this.tpXmptList.Location = new System.Drawing.Point(4, 25);
			this.tpXmptList.Name = "tpXmptList";
			this.tpXmptList.Size = new System.Drawing.Size(765, 366);
			this.tpXmptList.TabIndex = 1;
			this.tpXmptList.Text = "Exempt Income List";
			this.tpXmptList.ToolTipText = "Exempt Income List to get Printed in RETURN Forms";
			this.tpXmptList.UseVisualStyleBackColor = true;
			// 
			// tbAnx_NoteXmpt
			// 
			this.tbAnx_NoteXmpt.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAnx_NoteXmpt.Location = new System.Drawing.Point(8, 8);
			this.tbAnx_NoteXmpt.Multiline = true;
			this.tbAnx_NoteXmpt.Name = "tbAnx_NoteXmpt";
			this.tbAnx_NoteXmpt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_NoteXmpt.Size = new System.Drawing.Size(610, 352);
			this.tbAnx_NoteXmpt.TabIndex = 0;
			this.tbAnx_NoteXmpt.Enter += new System.EventHandler(this.EnterTbAnnexNote);
			// 
			// tpSofI
			// 
			this.tpSofI.Controls.Add(this.tbAnx_NoteSi);
			this.tpSofI.Location = new System.Drawing.Point(4, 25);
			this.tpSofI.Name = "tpSofI";
			this.tpSofI.Size = new System.Drawing.Size(765, 366);
			this.tpSofI.TabIndex = 3;
			this.tpSofI.Text = "S of I Notes";
			this.tpSofI.UseVisualStyleBackColor = true;
			// 
			// tbAnx_NoteSi
			// 
			this.tbAnx_NoteSi.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAnx_NoteSi.Location = new System.Drawing.Point(8, 8);
			this.tbAnx_NoteSi.Multiline = true;
			this.tbAnx_NoteSi.Name = "tbAnx_NoteSi";
			this.tbAnx_NoteSi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_NoteSi.Size = new System.Drawing.Size(610, 352);
			this.tbAnx_NoteSi.TabIndex = 4;
			this.tbAnx_NoteSi.Enter += new System.EventHandler(this.EnterTbAnnexNote);
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(4, 408);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(237, 16);
			this.lblAnnexList.TabIndex = 7;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			this.lblAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAnnexList.Location = new System.Drawing.Point(576, 401);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(115, 34);
			this.btnAnnexList.TabIndex = 6;
			this.btnAnnexList.Text = "        Select Anex Notes";
			this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAnnexList.Visible = false;
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.ItemHeight = 12;
			this.lbxAnnexList.Location = new System.Drawing.Point(248, 403);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(140, 28);
			this.lbxAnnexList.TabIndex = 5;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(697, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new System.Drawing.Point(625, 362);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(112, 29);
			this.button2.TabIndex = 2;
			this.button2.Text = "        Select From List";
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FrmAnxDocsXmptList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.lbxAnnexList);
			this.Controls.Add(this.lblAnnexList);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnAnnexList);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxDocsXmptList";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "M i s c e l l a n e o u s";
			this.Shown += new System.EventHandler(this.ShownFrmAnxDocs);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tabControl.ResumeLayout(false);
			this.tpNoOfDocs.ResumeLayout(false);
			this.tpNoOfDocs.PerformLayout();
			this.tpDocsAttchd.ResumeLayout(false);
			this.tpDocsAttchd.PerformLayout();
			this.tpXmptList.ResumeLayout(false);
			this.tpXmptList.PerformLayout();
			this.tpSofI.ResumeLayout(false);
			this.tpSofI.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
