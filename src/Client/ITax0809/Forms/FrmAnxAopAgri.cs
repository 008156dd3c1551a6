/*
 * A fixed-size dialog that shows and edits three amounts for the current client: agriculture
 * income, AOP income and Chapter VII income. The constructor takes the data manager from the
 * client interface and builds the controls. When the form is shown, RetrieveData fetches an
 * AgrAopInfo and binds each text box's Text to M_Amt1 on its amount object. Any edit sets the
 * shared change flag and enables Save. DoSave runs from the Save button, or from FrmClosing when
 * the user answers Yes; it writes the bindings back, sends the non-zero amounts to AgrAopSave,
 * clears the flag and closes the form.
 */
using System;
using System.Windows.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Forms
{
    internal class FrmAnxAopAgri : Form
    {		
		/// <summary>
		/// Set only when retrieval fails; the Shown handler reads it to close the form straight
		/// away.
		/// </summary>
		private bool        mCloseThisForm   = false;
		/// <summary>
		/// Set by any edit in the three boxes and cleared after loading and after a successful
		/// save; it decides both whether closing asks to save and whether DoSave does any work.
		/// </summary>
		private bool        mControlsChanged = false;
		private iClientInterface mClientInterface = null;
        private iGuiITax          mDataMngr       = null;
		
		/// <summary>
		/// These are the binding sources, one per text box; they stay null until RetrieveData
		/// succeeds.
		/// </summary>
		private Anx_Misc_Prm mAgrIncm ;
		private Anx_Misc_Prm mAopIncm ;
		private Anx_Misc_Prm mChp7Incm;

		#region components

		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbAopIncm;
		private System.Windows.Forms.TextBox tbAgrIncm;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Label lblAgrIncm;
		private System.Windows.Forms.Label lblAopIncm;
		private System.Windows.Forms.TabPage tpAgrAop;
		private System.Windows.Forms.TextBox tbChp7Incm;
		private System.Windows.Forms.Label lblChp7Incm;
		private System.ComponentModel.IContainer components = null;

		#endregion components

		#region constructor
		public FrmAnxAopAgri(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}
		private void CustomInitialize()
		{
			this.SuspendLayout();

			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetTabPgKlr(new TabPage[]{tpAgrAop},ConstantsGui.KlrScrn_DE,"");

		
			// Hooked after InitializeComponent so the designer's setup of the boxes does not count
			// as a user change.
			this.tbAgrIncm.TextChanged += new System.EventHandler(this.ControlsChangedHandler);
			this.tbAopIncm.TextChanged += new System.EventHandler(this.ControlsChangedHandler);
			this.tbChp7Incm.TextChanged += new System.EventHandler(this.ControlsChangedHandler);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Adds the data bindings, so it must run only once per form.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				AgrAopInfo reqInfo  = new AgrAopInfo();
				AgrAopInfo earn = mDataMngr.AgrAopRetrieve(reqInfo);
		
				mAgrIncm = earn.AgrIncm;
				mAopIncm = earn.AopIncm;
				mChp7Incm = earn.Chp7Incm;
				
				tbAopIncm.DataBindings.Add("Text",mAopIncm,"M_Amt1");
				tbAgrIncm.DataBindings.Add("Text",mAgrIncm,"M_Amt1");
				tbChp7Incm.DataBindings.Add("Text",mChp7Incm,"M_Amt1");


				// Adding the bindings fills the boxes and raises TextChanged, which enables Save,
				// so both the flag and the button are reset here.
				ControlsChanged = false;
				this.btnSave.Enabled = false;

				
			}
			catch(Exception ERetrieve)
			{
				// The flag set next makes the Shown handler close the form instead of leaving
				// empty, unbound boxes.
				mClientInterface.DisplayException(ERetrieve);
				mCloseThisForm = true;
			}
		}
		/// <summary>
		/// Loading here, after the form is shown, lets a failed retrieval close it.
		/// </summary>
		private void ShownFrmAnxAgriAop(object sender, System.EventArgs e)
		{

			RetrieveData();
			if (mCloseThisForm) 
				Close();

			// Clears any change flagged by the binding filling the boxes.
			mControlsChanged = false;
		}
		#endregion constructor
		#region properties
		private bool ControlsChanged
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
		#endregion properties
		#region eventhandlers
		/// <summary>
		/// Shared TextChanged handler for all three amount boxes.
		/// </summary>
		private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
		{

			ControlsChanged = true;
			btnSave.Enabled = true;
		}
		/// <summary>
		/// A Yes answer that fails to save keeps the form open, so the typed values are not lost.
		/// </summary>
		private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			
			// With no edits there is no prompt, and the close goes ahead without saving.
			if (ControlsChanged)
			{
				DialogResult vDlg = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
				if (vDlg.Equals(DialogResult.Yes))
					e.Cancel = !DoSave();
				else 
					this.Dispose(true);
	
			}
		
		}
		/// <summary>
		/// Cancelling keeps focus in the box until its text passes the numeric check.
		/// </summary>
		private void ValidtgInteger(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Control vCtrl = (Control)sender;
			// Valid text is rewritten by GiveIntAsStr; if the formatted string differs, that
			// raises TextChanged and marks the form changed.
			if (! CommonLib.ValidatingNumeric(vCtrl.Text))
				e.Cancel = true;

			else
				vCtrl.Text = FormatHelper.GiveIntAsStr(vCtrl.Text);

		}
		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			// The result is ignored here; after a failed save the form stays open with the error
			// shown.
			DoSave();
		}
		#endregion
		#region savedata
		/// <summary>
		/// Returns true when nothing changed, so closing without edits is never blocked; FrmClosing
		/// cancels the close only when this returns false.
		/// </summary>
		private bool DoSave()
		{
			// Example: if the form opens and closes with no edits, this returns true without
			// calling the data manager.
			bool retVal = true;
			if (ControlsChanged)
			{
				try
				{
					// Runs before anything is written back, so a failure here leaves the bound
					// objects holding their retrieved amounts.
					mDataMngr.CheckReturnFinalised(true);
					// Pushes the textbox text into M_Amt1 now, because the amounts below are read
					// from the objects and not from the controls.
					foreach(System.Object it in new System.Object[]{mAopIncm,mAgrIncm,mChp7Incm})
						foreach(System.Windows.Forms.Binding b in this.BindingContext[it].Bindings)
							b.WriteValue();
						
					AgrAopInfo earnings = new AgrAopInfo();
					earnings.CustId = mDataMngr.CurrentClient.Cust_Id;
					// A zero amount is not attached to earnings, so only non-zero incomes are
					// passed to AgrAopSave.
					if (mAgrIncm.M_Amt1 != 0.00)
						earnings.AgrIncm = mAgrIncm;
					if (mAopIncm.M_Amt1 != 0.00)
						earnings.AopIncm = mAopIncm;
					if (mChp7Incm.M_Amt1 != 0.00)
						earnings.Chp7Incm = mChp7Incm;

					earnings.SetCustIdModule(this.mClientInterface.ITax.CurrentClient.Cust_Id);
					mDataMngr.AgrAopSave(earnings);

					string strCust   = this.mClientInterface.ITax.CurrentClient.Cust_Cd; 
					string strDetail = "Module for Client  '" + strCust + "'  Saved . . ." ; 

					MessageBox.Show(strDetail,Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					// Cleared before Close so the FormClosing handler does not ask to save a
					// second time.
					ControlsChanged = false;
					mClientInterface.RepManager.AgrIncm(false);
					this.Close();
				}
				catch (Exception ESave)
				{
					// The change flag stays true, so Save remains enabled and a later close asks
					// again.
					retVal = false;
					mClientInterface.DisplayException(ESave);
				}
			}
			return retVal;
	
		}
		#endregion savedata
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose
		#region Windows Form Designer generated code

		/// <summary>
		/// Each amount box allows at most 15 characters and is validated by ValidtgInteger; the
		/// Shown and FormClosing handlers are hooked here, and equal minimum and maximum sizes keep
		/// the form from being resized.
		/// </summary>
		private void InitializeComponent()
		{
			this.tpAgrAop = new System.Windows.Forms.TabPage();
			this.tbChp7Incm = new System.Windows.Forms.TextBox();
			this.lblChp7Incm = new System.Windows.Forms.Label();
			this.tbAopIncm = new System.Windows.Forms.TextBox();
			this.lblAopIncm = new System.Windows.Forms.Label();
			this.tbAgrIncm = new System.Windows.Forms.TextBox();
			this.lblAgrIncm = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.btnSave = new System.Windows.Forms.Button();
			this.tpAgrAop.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tpAgrAop
			// 
			this.tpAgrAop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tpAgrAop.Controls.Add(this.tbChp7Incm);
			this.tpAgrAop.Controls.Add(this.lblChp7Incm);
			this.tpAgrAop.Controls.Add(this.tbAopIncm);
			this.tpAgrAop.Controls.Add(this.lblAopIncm);
			this.tpAgrAop.Controls.Add(this.tbAgrIncm);
			this.tpAgrAop.Controls.Add(this.lblAgrIncm);
			this.tpAgrAop.Cursor = System.Windows.Forms.Cursors.Default;
			this.tpAgrAop.Location = new System.Drawing.Point(4, 25);
			this.tpAgrAop.Name = "tpAgrAop";
			this.tpAgrAop.Size = new System.Drawing.Size(765, 366);
			this.tpAgrAop.TabIndex = 0;
			this.tpAgrAop.Text = "Miscellaneous";
			this.tpAgrAop.ToolTipText = "Agriculture Income  &   AOP Income";
			this.tpAgrAop.UseVisualStyleBackColor = true;
			// 
			// tbChp7Incm
			// 
			this.tbChp7Incm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.tbChp7Incm.Location = new System.Drawing.Point(402, 249);
			this.tbChp7Incm.MaxLength = 15;
			this.tbChp7Incm.Name = "tbChp7Incm";
			this.tbChp7Incm.Size = new System.Drawing.Size(100, 21);
			this.tbChp7Incm.TabIndex = 5;
			this.tbChp7Incm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbChp7Incm.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblChp7Incm
			// 
			this.lblChp7Incm.Location = new System.Drawing.Point(213, 252);
			this.lblChp7Incm.Name = "lblChp7Incm";
			this.lblChp7Incm.Size = new System.Drawing.Size(185, 13);
			this.lblChp7Incm.TabIndex = 4;
			this.lblChp7Incm.Text = "Any  Chapter VII  Income";
			this.lblChp7Incm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbAopIncm
			// 
			this.tbAopIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.tbAopIncm.Location = new System.Drawing.Point(402, 192);
			this.tbAopIncm.MaxLength = 15;
			this.tbAopIncm.Name = "tbAopIncm";
			this.tbAopIncm.Size = new System.Drawing.Size(100, 21);
			this.tbAopIncm.TabIndex = 3;
			this.tbAopIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAopIncm.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblAopIncm
			// 
			this.lblAopIncm.Location = new System.Drawing.Point(296, 195);
			this.lblAopIncm.Name = "lblAopIncm";
			this.lblAopIncm.Size = new System.Drawing.Size(102, 13);
			this.lblAopIncm.TabIndex = 2;
			this.lblAopIncm.Text = "A O P   Income";
			this.lblAopIncm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbAgrIncm
			// 
			this.tbAgrIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.tbAgrIncm.Location = new System.Drawing.Point(402, 136);
			this.tbAgrIncm.MaxLength = 15;
			this.tbAgrIncm.Name = "tbAgrIncm";
			this.tbAgrIncm.Size = new System.Drawing.Size(100, 21);
			this.tbAgrIncm.TabIndex = 1;
			this.tbAgrIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAgrIncm.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblAgrIncm
			// 
			this.lblAgrIncm.Location = new System.Drawing.Point(261, 139);
			this.lblAgrIncm.Name = "lblAgrIncm";
			this.lblAgrIncm.Size = new System.Drawing.Size(137, 14);
			this.lblAgrIncm.TabIndex = 0;
			this.lblAgrIncm.Text = "Agriculture  Income";
			this.lblAgrIncm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpAgrAop);
			this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(695, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// FrmAnxAopAgri
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxAopAgri";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Agriculture ,  AOP   &  Chapter VII Income";
			this.Shown += new System.EventHandler(this.ShownFrmAnxAgriAop);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tpAgrAop.ResumeLayout(false);
			this.tpAgrAop.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
