/*
 * Edits a client's brought-forward unabsorbed losses, and the amounts disallowed from them, in two
 * tabbed grids that share one row type. When the form is shown, both sets are fetched from the
 * data manager, turned into grid rows and wrapped in binding lists that the grids edit in place.
 * Any cell change sets a shared dirty flag and enables Save. Saving filters both lists down to
 * years with losses and sends them back together, while Clear zeroes every shown amount and marks
 * the form dirty. Closing with unsaved changes asks the user to save, and a failed save cancels
 * the close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;

namespace BrileNex.ITax0809.Forms
{
	internal class FrmAnxUnAbsLoss : Form
	{
		// The .NET Windows Form Designer requires that this class
		// name matches exactly the file name..follow convention.
		private Button btnClear;
		private Button btnReport;
		private Button btnSave;
		private DataGridView dgvUnAbsLoss;
		private Label lblUnAbsLoss;
		/// <summary>
		/// Dirty flag shared by the cell handler, Clear, DoSave and FrmClosing, read and written
		/// through ControlsChanged.
		/// </summary>
		private bool mControlsChanged = false;
		/// <summary>
		/// Set by RetrieveData when loading fails, so ShownFrmAnxUaLoss can close the form right
		/// after it appears.
		/// </summary>
		private bool mCloseThisForm = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;
		/// <summary>
		/// Row storage for the first tab; the binding list below wraps this same list, so grid
		/// edits change these items directly.
		/// </summary>
		private List<Anx_UAL_Mn> mUnaLoss = new List<Anx_UAL_Mn>();
		private BindingList<Anx_UAL_Mn> mblUnaLoss = null;
		/// <summary>
		/// Row storage for the Disallowed tab, wrapped the same way by mblDisAllwd.
		/// </summary>
		private List<Anx_UAL_Mn> mDisAllwd = new List<Anx_UAL_Mn>();
		private BindingList<Anx_UAL_Mn> mblDisAllwd = null;
		private DataGridViewTextBoxColumn dgvcAss_Yr2;
		private DataGridViewTextBoxColumn dgvcRtrn_Filed_Dt_Str;
		private DataGridViewTextBoxColumn dgvcHp_L;
		private DataGridViewTextBoxColumn dgvcSpec_L;
		private DataGridViewTextBoxColumn dgvcBusns_L;
		private DataGridViewTextBoxColumn dgvcDprctn_L;
		private DataGridViewTextBoxColumn dgvcS_Term_L;
		private DataGridViewTextBoxColumn dgvcL_Term_L;
		private DataGridViewTextBoxColumn dgvcIfos_L;
		private DataGridViewTextBoxColumn dgvcMat_Cr;
		private DataGridViewTextBoxColumn dgvcRtrn_Due_Dt_Str;
		private TabControl tabControl;
		private TabPage tpUaLoss;
		private TabPage tpDisAllwd;
		private Label lblDisAllwd;
		private DataGridView dgvDisAllwd;

		private DataGridViewTextBoxColumn dgvcDaAss_Yr2;
		private DataGridViewTextBoxColumn dgvcDaHp_L;
		private DataGridViewTextBoxColumn dgvcDaSpec_L;
		private DataGridViewTextBoxColumn dgvcDaBusns_L;
		private DataGridViewTextBoxColumn dgvcDaDprctn_L;
		private DataGridViewTextBoxColumn dgvcDaS_Term_L;
		private DataGridViewTextBoxColumn dgvcDaL_Term_L;
		private DataGridViewTextBoxColumn dgvcDaIfos_L;
		private DataGridViewTextBoxColumn dgvcDaMat_Cr;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor for the class FrmAnxUaLoss.
		/// </summary>
		/// <param name="pClientInterface">Value for Client Interface</param>
		public FrmAnxUnAbsLoss(iClientInterface pClientInterface)
		{
			// ITax is stored before CustomInitialize runs, since that method reads the current
			// client's status through it.
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Perform custom initialization routines.
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();
			// With auto-generation off, only the designer columns, matched to row properties by
			// DataPropertyName, appear in the grids.
			dgvUnAbsLoss.AutoGenerateColumns = false;
			dgvDisAllwd.AutoGenerateColumns = false;
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(this.btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			Utils_Gui.SetButtonProperties(this.btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

			// The MAT credit columns are kept only when the client's status is found within "LTO";
			// otherwise both grids drop them, so those values can be neither seen nor edited.
			if ("LTO".IndexOf(mDataMngr.CurrentClient.Status) == -1)
			{
				dgvUnAbsLoss.Columns.Remove(dgvcMat_Cr);
				dgvDisAllwd.Columns.Remove(dgvcDaMat_Cr);
			}
			ResumeLayout(false);
		}

		/// <summary>
		/// Retrieve data to initialise the list
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				// Loading happens on Shown rather than in the constructor, so a failure can be
				// reported and the form closed once it is visible.
				UalInfo lInfo = new UalInfo();
				lInfo = mDataMngr.UnaLossRetrieve(lInfo);

				// Server rows become grid rows; the second argument is 1 for the unabsorbed set
				// and 2 for the disallowed set.
				Anx_UAL_Mn[] lUalMn = Anx_UAL_Mn.ConstructGridDisplayData(lInfo.UalMn, 1);
				mUnaLoss.AddRange(lUalMn);

				lUalMn = Anx_UAL_Mn.ConstructGridDisplayData(lInfo.UalDisallwd, 2);
				mDisAllwd.AddRange(lUalMn);

				// Create binding/s to list & assign bound-list/s to datagrid.
				BindUnaL();

				// Prevent the data-bound list from triggering this handler on start-up.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception pExcep)
			{
				// NOTE: Executed on Retrieval of this dialogue data failed.
				// Allow end-user to exit from this dialogue.
				mClientInterface.DisplayException(pExcep);
				// Only records the failure; ShownFrmAnxUaLoss does the closing.
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Shown
		/// </summary>
		/// <param name="sender">The sender instance</param>
		/// <param name="e">EventArgs for this Event</param>
		private void ShownFrmAnxUaLoss(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm) this.Close();
			// Cleared again after loading, so merely opening the form never counts as a change.
			mControlsChanged = false;
		}

		/// <summary>
		/// Create BindingList and assign it to the datagridview
		/// Create the event handlers that will handle the cell changes.
		/// These event handlers will in turn call the main event handler ControlsChangedHandler
		/// </summary>
		private void BindUnaL()
		{
			// Un-Absorbed Losses
			mblUnaLoss = new BindingList<Anx_UAL_Mn>(mUnaLoss);
			// Rows come only from the server, so the user can neither add nor delete assessment
			// years.
			mblUnaLoss.AllowNew = false;
			mblUnaLoss.AllowRemove = false;

			dgvUnAbsLoss.DataSource = mblUnaLoss;

			// Disallowed Losses
			mblDisAllwd = new BindingList<Anx_UAL_Mn>(mDisAllwd);
			mblDisAllwd.AllowNew = false;
			mblDisAllwd.AllowRemove = false;

			dgvDisAllwd.DataSource = mblDisAllwd;

			// These handlers are attached only after DataSource is set, so filling the grids does
			// not mark the form dirty.
			dgvUnAbsLoss.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
			dgvDisAllwd.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
		}

		/// <summary>
		/// Flag indicating that the controls have been changed.
		/// </summary>
		/// <value>boolean indicating whether controls have been changed</value>
		private bool ControlsChanged
		{
			set { this.mControlsChanged = value; }
			get { return this.mControlsChanged; }
		}

		/// <summary>
		/// ControlsChangedHandler is the event handler method that is called whenever
		/// a control on the form that was changed from its original value.
		/// Modified values will trigger the handler when it loses focus.
		/// </summary>
		/// <param name="pSender">Instance of the sender sending the event</param>
		/// <param name="pEvent">EventArgs class holding the details of the event</param>
		private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
		{
			// This event is fired on a CellValueChanged event. It simply sets a flag to say
			// some value has been changed. It is checked in the FormClosing event
			// and allows the save to go ahead
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		/// <summary>
		/// Handles click on the save button.
		/// </summary>
		/// <param name="sender">Instance of the sender sending the event</param>
		/// <param name="e">EventArgs class holding the details of the event</param>
		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Saves the amended data in the database
		/// </summary>
		private bool DoSave()
		{
			// Starts true, so a close with nothing pending goes ahead; only an exception during
			// the save turns it false.
			bool lDidSave = true;
			if (ControlsChanged)
			{
				// Any exception below, including one from CheckReturnFinalised, is shown to the
				// user and leaves the dirty flag and Save button unchanged.
				try
				{
					// Can not save when Return Filed.
					mDataMngr.CheckReturnFinalised(true);

					UalInfo lInfo = new UalInfo();
					((ReqSsnKey)lInfo).CustId = mDataMngr.CurrentClient.Cust_Id;

					// Select only those tax-year lines which contain losses.
					lInfo.UalMn = FilterBadDataBeforeSave(new List<Anx_UAL_Mn>(mblUnaLoss));
					// The new lists hold the binding lists' current items, so the filter works on
					// the same row objects the grids display.
					lInfo.UalDisallwd = FilterBadDataBeforeSave(new List<Anx_UAL_Mn>(mblDisAllwd));
					lInfo.SetCustId_AssYr(mClientInterface.ITax.CurrentClient.Cust_Id);

					mDataMngr.UnaLossSave(lInfo);

					string lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
					MessageBox.Show
					(
						"UNABSORBED LOSS Module for Client  '" + lCustCd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation
					);

					// Reset only after a successful save, so a failed save still triggers the
					// prompt on closing.
					ControlsChanged = false;
					btnSave.Enabled = false;
					mClientInterface.RepManager.UaLoss(false);
				}

				catch (Exception x)
				{
					lDidSave = false;
					mClientInterface.DisplayException(x);
				}
			}
			return lDidSave;
		}

		/// <summary>
		/// Filter off inaccurate and empty rows.
		/// </summary>
		/// <param name="pList">List of input UAL</param>
		/// <returns>Clean list of UAL, no bad data</returns>
		private Anx_UAL_Mn[] FilterBadDataBeforeSave(List<Anx_UAL_Mn> pList)
		{
			int lSystemYear = 2004;			       // Speculation & Race-Horse data-items only in A.Year 2004 & onwards.
			List<Anx_UAL_Mn> lResultList = new List<Anx_UAL_Mn>();

			foreach (Anx_UAL_Mn lItem in pList)
			{
				// Example: a 2003 row with Spec_L 5000 is sent with Spec_L 0, while a 2004 row
				// keeps its value. Because the row objects are shared, the grid row is zeroed too.
				if (lItem.Ass_Yr < lSystemYear)
				{
					// Exclude earlier Speculation & Race-Horse losses
					lItem.Spec_L = 0;
					lItem.R_Horse_L = 0;
				}
				// Rows whose YearHasLosses is false are left out of the saved arrays, so empty
				// years are not stored.
				if (lItem.YearHasLosses)
				{
					lResultList.Add(lItem);
				}
			}
			return lResultList.ToArray();
		}

		/// <summary>
		/// Handles the Click event on the Clear button.
		/// </summary>
		/// <param name="sender">Instance of the sender sending the event</param>
		/// <param name="e">EventArgs class holding the details of the event</param>
		private void ClickBtnClear(object sender, EventArgs e)
		{
			DialogResult lDialogResult;
			// The default button is No, so pressing Enter does not wipe the data.
			lDialogResult = MessageBox.Show
			(
				Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
				MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2
			);

			if (lDialogResult == DialogResult.Yes)
			{
				// Un-Absorbed Losses
				foreach (Anx_UAL_Mn lItem in mblUnaLoss)
				{
					// All eight amount columns are zeroed, including Mat_Cr even when its column
					// was removed for this client.
					Anx_UAL_Mn lRow = (Anx_UAL_Mn)lItem;
					lRow.Hp_L = 0;
					lRow.Spec_L = 0;
					lRow.Busns_L = 0;
					lRow.Dprctn_L = 0;
					lRow.S_Term_L = 0;
					lRow.L_Term_L = 0;
					lRow.Ifos_L = 0;
					lRow.Mat_Cr = 0;
				}

				// Disallowed
				foreach (Anx_UAL_Mn lItem in mblDisAllwd)
				{
					Anx_UAL_Mn lRow = (Anx_UAL_Mn)lItem;
					lRow.Hp_L = 0;
					lRow.Spec_L = 0;
					lRow.Busns_L = 0;
					lRow.Dprctn_L = 0;
					lRow.S_Term_L = 0;
					lRow.L_Term_L = 0;
					lRow.Ifos_L = 0;
					lRow.Mat_Cr = 0;
				}

				// Values were set on the items directly, so ResetBindings makes both grids reread
				// every row.
				mblUnaLoss.ResetBindings();
				mblDisAllwd.ResetBindings();
				// Marked dirty here rather than relying on the cell handler, so the cleared values
				// can be saved.
				ControlsChanged = true;
				btnSave.Enabled = true;
			}
		}

		/// <summary>
		/// Handles the FormClosing event raised when the form is closing.
		/// If a value has been changed and not yet saves it prompts the user
		/// to see if they want to save the data.
		/// </summary>
		/// <param name="sender">Instance of the sender sending the event</param>
		/// <param name="e">FormCloseEventArgs class holding the details of the event</param>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// Nothing is asked when no change is pending.
			if (ControlsChanged)
			{
				DialogResult lDialogResult;
				lDialogResult = MessageBox.Show
				(
					Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
				);
				if (lDialogResult.Equals(DialogResult.Yes))
				{
					// A failed save cancels the close, so the user keeps the edits on screen.
					e.Cancel = !(DoSave());
				}
				else
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Handles the Click event for the btnReport button.
		/// </summary>
		/// <param name="sender">Instance of the sender sending the event</param>
		/// <param name="e">EventArgs class holding the details of the event</param>
		private void ClickBtnReport(object sender, EventArgs e)
		{
			// Also called after each successful save, there with false.
			mClientInterface.RepManager.UaLoss(true);
		}

		/// <summary>
		/// Display any datagrid errors that occur in the MessageBox.
		/// </summary>
		/// <param name="sender">Instance of the sender sending the event</param>
		/// <param name="e">EventArgs class holding the details of the event</param>
		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Both grids send cell errors here, such as text typed into a numeric cell, instead of
			// showing the grid's default error dialog.
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initialise upon loading the form
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.dgvUnAbsLoss = new System.Windows.Forms.DataGridView();
			this.dgvcAss_Yr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRtrn_Filed_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcHp_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSpec_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBusns_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDprctn_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcS_Term_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcL_Term_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIfos_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMat_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRtrn_Due_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblUnAbsLoss = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpUaLoss = new System.Windows.Forms.TabPage();
			this.tpDisAllwd = new System.Windows.Forms.TabPage();
			this.lblDisAllwd = new System.Windows.Forms.Label();
			this.dgvDisAllwd = new System.Windows.Forms.DataGridView();
			this.dgvcDaAss_Yr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaHp_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaSpec_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaBusns_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaDprctn_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaS_Term_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaL_Term_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaIfos_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDaMat_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvUnAbsLoss)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tpUaLoss.SuspendLayout();
			this.tpDisAllwd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDisAllwd)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(594, 402);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 26);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(695, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 4;
			this.btnReport.Text = "Reports";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(488, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// dgvUnAbsLoss
			// 
			this.dgvUnAbsLoss.AllowUserToDeleteRows = false;
			this.dgvUnAbsLoss.AllowUserToOrderColumns = true;
			this.dgvUnAbsLoss.AllowUserToResizeColumns = false;
			this.dgvUnAbsLoss.AllowUserToResizeRows = false;
			this.dgvUnAbsLoss.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvUnAbsLoss.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAss_Yr2,
            this.dgvcRtrn_Filed_Dt_Str,
            this.dgvcHp_L,
            this.dgvcSpec_L,
            this.dgvcBusns_L,
            this.dgvcDprctn_L,
            this.dgvcS_Term_L,
            this.dgvcL_Term_L,
            this.dgvcIfos_L,
            this.dgvcMat_Cr,
            this.dgvcRtrn_Due_Dt_Str});
			this.dgvUnAbsLoss.Location = new System.Drawing.Point(2, 66);
			this.dgvUnAbsLoss.Name = "dgvUnAbsLoss";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvUnAbsLoss.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvUnAbsLoss.RowHeadersVisible = false;
			this.dgvUnAbsLoss.Size = new System.Drawing.Size(765, 217);
			this.dgvUnAbsLoss.StandardTab = true;
			this.dgvUnAbsLoss.TabIndex = 1;
			this.dgvUnAbsLoss.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcAss_Yr2
			// 
			this.dgvcAss_Yr2.DataPropertyName = "Ass_Yr2";
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcAss_Yr2.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcAss_Yr2.Frozen = true;
			this.dgvcAss_Yr2.HeaderText = "Ass.Year";
			this.dgvcAss_Yr2.MaxInputLength = 7;
			this.dgvcAss_Yr2.Name = "dgvcAss_Yr2";
			this.dgvcAss_Yr2.Width = 70;
			// 
			// dgvcRtrn_Filed_Dt_Str
			// 
			this.dgvcRtrn_Filed_Dt_Str.DataPropertyName = "Rtrn_Filed_Dt_Str";
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle18.Format = "d";
			dataGridViewCellStyle18.NullValue = "dd/mm/yyyy";
			this.dgvcRtrn_Filed_Dt_Str.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcRtrn_Filed_Dt_Str.Frozen = true;
			this.dgvcRtrn_Filed_Dt_Str.HeaderText = "Ret.Filing.Dt";
			this.dgvcRtrn_Filed_Dt_Str.Name = "dgvcRtrn_Filed_Dt_Str";
			this.dgvcRtrn_Filed_Dt_Str.Width = 90;
			// 
			// dgvcHp_L
			// 
			this.dgvcHp_L.DataPropertyName = "Hp_L";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.Format = "N0";
			dataGridViewCellStyle19.NullValue = null;
			this.dgvcHp_L.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcHp_L.HeaderText = "U/s\u00A024";
			this.dgvcHp_L.MaxInputLength = 10;
			this.dgvcHp_L.Name = "dgvcHp_L";
			this.dgvcHp_L.Width = 70;
			// 
			// dgvcSpec_L
			// 
			this.dgvcSpec_L.DataPropertyName = "Spec_L";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle21.Format = "N0";
			dataGridViewCellStyle21.NullValue = null;
			this.dgvcSpec_L.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvcSpec_L.HeaderText = "Speculation";
			this.dgvcSpec_L.MaxInputLength = 11;
			this.dgvcSpec_L.Name = "dgvcSpec_L";
			this.dgvcSpec_L.Width = 90;
			// 
			// dgvcBusns_L
			// 
			this.dgvcBusns_L.DataPropertyName = "Busns_L";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.Format = "N0";
			dataGridViewCellStyle7.NullValue = null;
			this.dgvcBusns_L.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcBusns_L.HeaderText = "Business";
			this.dgvcBusns_L.MaxInputLength = 11;
			this.dgvcBusns_L.Name = "dgvcBusns_L";
			// 
			// dgvcDprctn_L
			// 
			this.dgvcDprctn_L.DataPropertyName = "Dprctn_L";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.Format = "N0";
			dataGridViewCellStyle9.NullValue = null;
			this.dgvcDprctn_L.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcDprctn_L.HeaderText = "Depreciation";
			this.dgvcDprctn_L.MaxInputLength = 11;
			this.dgvcDprctn_L.Name = "dgvcDprctn_L";
			this.dgvcDprctn_L.Width = 95;
			// 
			// dgvcS_Term_L
			// 
			this.dgvcS_Term_L.DataPropertyName = "S_Term_L";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.Format = "N0";
			dataGridViewCellStyle11.NullValue = null;
			this.dgvcS_Term_L.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcS_Term_L.HeaderText = "Short-Term";
			this.dgvcS_Term_L.MaxInputLength = 11;
			this.dgvcS_Term_L.Name = "dgvcS_Term_L";
			this.dgvcS_Term_L.Width = 90;
			// 
			// dgvcL_Term_L
			// 
			this.dgvcL_Term_L.DataPropertyName = "L_Term_L";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.Format = "N0";
			dataGridViewCellStyle13.NullValue = null;
			this.dgvcL_Term_L.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcL_Term_L.HeaderText = "Long-Term";
			this.dgvcL_Term_L.MaxInputLength = 11;
			this.dgvcL_Term_L.Name = "dgvcL_Term_L";
			this.dgvcL_Term_L.Width = 90;
			// 
			// dgvcIfos_L
			// 
			this.dgvcIfos_L.DataPropertyName = "Ifos_L";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.Format = "N0";
			dataGridViewCellStyle15.NullValue = null;
			this.dgvcIfos_L.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcIfos_L.HeaderText = "Other-Source";
			this.dgvcIfos_L.MaxInputLength = 11;
			this.dgvcIfos_L.Name = "dgvcIfos_L";
			// 
			// dgvcMat_Cr
			// 
			this.dgvcMat_Cr.DataPropertyName = "Mat_Cr";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			this.dgvcMat_Cr.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcMat_Cr.HeaderText = "MAT\u00A0Credit";
			this.dgvcMat_Cr.MaxInputLength = 11;
			this.dgvcMat_Cr.Name = "dgvcMat_Cr";
			// 
			// dgvcRtrn_Due_Dt_Str
			// 
			this.dgvcRtrn_Due_Dt_Str.DataPropertyName = "Rtrn_Due_Dt_Str";
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.Format = "d";
			dataGridViewCellStyle14.NullValue = "dd/mm/yyyy";
			this.dgvcRtrn_Due_Dt_Str.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcRtrn_Due_Dt_Str.HeaderText = "Ret.Due.Dt";
			this.dgvcRtrn_Due_Dt_Str.Name = "dgvcRtrn_Due_Dt_Str";
			this.dgvcRtrn_Due_Dt_Str.Width = 90;
			// 
			// lblUnAbsLoss
			// 
			this.lblUnAbsLoss.BackColor = System.Drawing.Color.Tan;
			this.lblUnAbsLoss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnAbsLoss.Location = new System.Drawing.Point(1, 43);
			this.lblUnAbsLoss.Name = "lblUnAbsLoss";
			this.lblUnAbsLoss.Size = new System.Drawing.Size(766, 21);
			this.lblUnAbsLoss.TabIndex = 0;
			this.lblUnAbsLoss.Text = "Unabsorbed  Losses  B/fd  From  Previous  8  Assessment  Years";
			this.lblUnAbsLoss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpUaLoss);
			this.tabControl.Controls.Add(this.tpDisAllwd);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 5;
			this.tabControl.TabStop = false;
			// 
			// tpUaLoss
			// 
			this.tpUaLoss.Controls.Add(this.lblUnAbsLoss);
			this.tpUaLoss.Controls.Add(this.dgvUnAbsLoss);
			this.tpUaLoss.Location = new System.Drawing.Point(4, 25);
			this.tpUaLoss.Name = "tpUaLoss";
			this.tpUaLoss.Padding = new System.Windows.Forms.Padding(3);
			this.tpUaLoss.Size = new System.Drawing.Size(765, 366);
			this.tpUaLoss.TabIndex = 0;
			this.tpUaLoss.Text = "Unabsorbed Loss";
			this.tpUaLoss.UseVisualStyleBackColor = true;
			// 
			// tpDisAllwd
			// 
			this.tpDisAllwd.Controls.Add(this.lblDisAllwd);
			this.tpDisAllwd.Controls.Add(this.dgvDisAllwd);
			this.tpDisAllwd.Location = new System.Drawing.Point(4, 25);
			this.tpDisAllwd.Name = "tpDisAllwd";
			this.tpDisAllwd.Padding = new System.Windows.Forms.Padding(3);
			this.tpDisAllwd.Size = new System.Drawing.Size(765, 366);
			this.tpDisAllwd.TabIndex = 1;
			this.tpDisAllwd.Text = "Disallowed";
			this.tpDisAllwd.UseVisualStyleBackColor = true;
			// 
			// lblDisAllwd
			// 
			this.lblDisAllwd.BackColor = System.Drawing.Color.Tan;
			this.lblDisAllwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisAllwd.Location = new System.Drawing.Point(27, 52);
			this.lblDisAllwd.Name = "lblDisAllwd";
			this.lblDisAllwd.Size = new System.Drawing.Size(712, 21);
			this.lblDisAllwd.TabIndex = 4;
			this.lblDisAllwd.Text = "Amount to be Disallowed from Unabsorbed  Losses  B/fd";
			this.lblDisAllwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvDisAllwd
			// 
			this.dgvDisAllwd.AllowUserToDeleteRows = false;
			this.dgvDisAllwd.AllowUserToOrderColumns = true;
			this.dgvDisAllwd.AllowUserToResizeColumns = false;
			this.dgvDisAllwd.AllowUserToResizeRows = false;
			this.dgvDisAllwd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDisAllwd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDaAss_Yr2,
            this.dgvcDaHp_L,
            this.dgvcDaSpec_L,
            this.dgvcDaBusns_L,
            this.dgvcDaDprctn_L,
            this.dgvcDaS_Term_L,
            this.dgvcDaL_Term_L,
            this.dgvcDaIfos_L,
            this.dgvcDaMat_Cr});
			this.dgvDisAllwd.Location = new System.Drawing.Point(29, 75);
			this.dgvDisAllwd.Name = "dgvDisAllwd";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvDisAllwd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvDisAllwd.RowHeadersVisible = false;
			this.dgvDisAllwd.Size = new System.Drawing.Size(709, 217);
			this.dgvDisAllwd.StandardTab = true;
			this.dgvDisAllwd.TabIndex = 5;
			this.dgvDisAllwd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcDaAss_Yr2
			// 
			this.dgvcDaAss_Yr2.DataPropertyName = "Ass_Yr2";
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcDaAss_Yr2.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvcDaAss_Yr2.Frozen = true;
			this.dgvcDaAss_Yr2.HeaderText = "Ass.Year";
			this.dgvcDaAss_Yr2.MaxInputLength = 7;
			this.dgvcDaAss_Yr2.Name = "dgvcDaAss_Yr2";
			this.dgvcDaAss_Yr2.Width = 70;
			// 
			// dgvcDaHp_L
			// 
			this.dgvcDaHp_L.DataPropertyName = "Hp_L";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.Format = "N0";
			dataGridViewCellStyle10.NullValue = null;
			this.dgvcDaHp_L.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcDaHp_L.HeaderText = "U/s\u00A024";
			this.dgvcDaHp_L.MaxInputLength = 10;
			this.dgvcDaHp_L.Name = "dgvcDaHp_L";
			this.dgvcDaHp_L.Width = 70;
			// 
			// dgvcDaSpec_L
			// 
			this.dgvcDaSpec_L.DataPropertyName = "Spec_L";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.Format = "N0";
			dataGridViewCellStyle12.NullValue = null;
			this.dgvcDaSpec_L.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcDaSpec_L.HeaderText = "Speculation";
			this.dgvcDaSpec_L.MaxInputLength = 11;
			this.dgvcDaSpec_L.Name = "dgvcDaSpec_L";
			this.dgvcDaSpec_L.Width = 90;
			// 
			// dgvcDaBusns_L
			// 
			this.dgvcDaBusns_L.DataPropertyName = "Busns_L";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle16.Format = "N0";
			dataGridViewCellStyle16.NullValue = null;
			this.dgvcDaBusns_L.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcDaBusns_L.HeaderText = "Business";
			this.dgvcDaBusns_L.MaxInputLength = 11;
			this.dgvcDaBusns_L.Name = "dgvcDaBusns_L";
			// 
			// dgvcDaDprctn_L
			// 
			this.dgvcDaDprctn_L.DataPropertyName = "Dprctn_L";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = null;
			this.dgvcDaDprctn_L.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcDaDprctn_L.HeaderText = "Depreciation";
			this.dgvcDaDprctn_L.MaxInputLength = 11;
			this.dgvcDaDprctn_L.Name = "dgvcDaDprctn_L";
			this.dgvcDaDprctn_L.Width = 95;
			// 
			// dgvcDaS_Term_L
			// 
			this.dgvcDaS_Term_L.DataPropertyName = "S_Term_L";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = null;
			this.dgvcDaS_Term_L.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcDaS_Term_L.HeaderText = "Short-Term";
			this.dgvcDaS_Term_L.MaxInputLength = 11;
			this.dgvcDaS_Term_L.Name = "dgvcDaS_Term_L";
			this.dgvcDaS_Term_L.Width = 90;
			// 
			// dgvcDaL_Term_L
			// 
			this.dgvcDaL_Term_L.DataPropertyName = "L_Term_L";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle22.Format = "N0";
			dataGridViewCellStyle22.NullValue = null;
			this.dgvcDaL_Term_L.DefaultCellStyle = dataGridViewCellStyle22;
			this.dgvcDaL_Term_L.HeaderText = "Long-Term";
			this.dgvcDaL_Term_L.MaxInputLength = 11;
			this.dgvcDaL_Term_L.Name = "dgvcDaL_Term_L";
			this.dgvcDaL_Term_L.Width = 90;
			// 
			// dgvcDaIfos_L
			// 
			this.dgvcDaIfos_L.DataPropertyName = "Ifos_L";
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle23.Format = "N0";
			dataGridViewCellStyle23.NullValue = null;
			this.dgvcDaIfos_L.DefaultCellStyle = dataGridViewCellStyle23;
			this.dgvcDaIfos_L.HeaderText = "Other-Source";
			this.dgvcDaIfos_L.MaxInputLength = 11;
			this.dgvcDaIfos_L.Name = "dgvcDaIfos_L";
			// 
			// dgvcDaMat_Cr
			// 
			this.dgvcDaMat_Cr.DataPropertyName = "Mat_Cr";
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle24.Format = "N0";
			this.dgvcDaMat_Cr.DefaultCellStyle = dataGridViewCellStyle24;
			this.dgvcDaMat_Cr.HeaderText = "MAT\u00A0Credit";
			this.dgvcDaMat_Cr.MaxInputLength = 11;
			this.dgvcDaMat_Cr.Name = "dgvcDaMat_Cr";
			// 
			// FrmAnxUnAbsLoss
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Cyan;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnSave);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAnxUnAbsLoss";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Unabsorbed  Losses";
			this.Shown += new System.EventHandler(this.ShownFrmAnxUaLoss);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgvUnAbsLoss)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tpUaLoss.ResumeLayout(false);
			this.tpDisAllwd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDisAllwd)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
