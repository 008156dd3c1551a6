/*
 * A Windows Forms dialog for entering salary TDS rows: it loads them from the data manager into a
 * grid, lets the user edit, copy, clear or import them from CSV, and saves the filtered list back.
 * The constructor builds and styles the controls, and rows are fetched only when the form is first
 * shown. Every row lives in mCurrTdsS, which a BindingList wraps as the grid's data source. Edits,
 * imports, copies and clears set ControlsChanged and enable Save. DoSave drops rows with a
 * non-positive total, sends the rest and closes the form, and closing with unsaved changes first
 * asks whether to save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using BrileNex.ITax0809.Data;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using tattva2.csv;

namespace BrileNex.ITax0809.Forms {
	
	internal class FrmAnxTdsSal : Form {
		
/////	Fields
//	-	Native
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set when retrieval fails, so that ShownFormTdsS closes the form straight after loading.
		/// </summary>
		bool mCloseThisForm = false;
		/// <summary>
		/// True after any edit, delete, clear, copy or import, and false after loading or a
		/// successful save. It decides whether DoSave sends anything and whether closing asks to
		/// save.
		/// </summary>
		bool mControlsChanged = false;

		iClientInterface	mClientInterface = null;
		/// <summary>
		/// Taken from the client interface's ITax in the constructor and used for retrieving,
		/// checking and saving.
		/// </summary>
		iGuiITax			mDataMngr = null;
        /// <summary>
        /// Starts empty. Retrieval appends to it, and the grid, import and save all work on this
        /// one list.
        /// </summary>
        List<Anx_Tax_Pd_Ast> mCurrTdsS = new List<Anx_Tax_Pd_Ast>();		
		/// <summary>
		/// Stays null until BindTdsS runs, so Clear and the row-copy key rely on retrieval having
		/// succeeded.
		/// </summary>
		BindingList<Anx_Tax_Pd_Ast> mblCurrTdsS = null;

		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tpTdsS;
		private System.Windows.Forms.DataGridView dgvTdsS;
		private System.Windows.Forms.Button btnImportCsvTcs;
		private System.Windows.Forms.OpenFileDialog ofdCsvImport;
		private DataGridViewTextBoxColumn dgvcDedctr_Name;
		private DataGridViewTextBoxColumn dgvcDedctr_Addrs;
		private DataGridViewTextBoxColumn dgvcDedctr_City;
		private DataGridViewComboBoxColumn dgvcDedctr_State;
		private DataGridViewTextBoxColumn dgvcDedctr_Pin;
		private DataGridViewTextBoxColumn dgvcTds_Acc_No;
		private DataGridViewTextBoxColumn dgvcRs_Int;
		private DataGridViewTextBoxColumn dgvcTax_Rate;
		private DataGridViewTextBoxColumn dgvcRs_SurC;
		private DataGridViewTextBoxColumn dgvcAmt_Pd_Rcvd;
		private DataGridViewTextBoxColumn dgvcAmt_Allwd_Cr;

		
/////	Constructors
//	-	Initial / Default
		public FrmAnxTdsSal( iClientInterface pClientInterface ) {
			// pClientInterface is dereferenced at once, so it must not be null. CustomInitialize
			// must follow InitializeComponent because it styles controls created there.
			mClientInterface = pClientInterface; mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region "Windows Form Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpTdsS = new System.Windows.Forms.TabPage();
			this.btnImportCsvTcs = new System.Windows.Forms.Button();
			this.dgvTdsS = new System.Windows.Forms.DataGridView();
			this.dgvcDedctr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDedctr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDedctr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDedctr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcDedctr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTds_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTax_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAmt_Pd_Rcvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAmt_Allwd_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
			this.tabControl.SuspendLayout();
			this.tpTdsS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvTdsS)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(592, 403);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 26);
			this.btnClear.TabIndex = 5;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(694, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpTdsS);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.ItemSize = new System.Drawing.Size(48, 21);
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpTdsS
			// 
			this.tpTdsS.Controls.Add(this.btnImportCsvTcs);
			this.tpTdsS.Controls.Add(this.dgvTdsS);
			this.tpTdsS.Location = new System.Drawing.Point(4, 25);
			this.tpTdsS.Name = "tpTdsS";
			this.tpTdsS.Padding = new System.Windows.Forms.Padding(3);
			this.tpTdsS.Size = new System.Drawing.Size(765, 366);
			this.tpTdsS.TabIndex = 0;
			this.tpTdsS.Text = "Salary Tds";
			this.tpTdsS.UseVisualStyleBackColor = true;
			// 
			// btnImportCsvTcs
			// 
			this.btnImportCsvTcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnImportCsvTcs.Location = new System.Drawing.Point(7, 330);
			this.btnImportCsvTcs.Name = "btnImportCsvTcs";
			this.btnImportCsvTcs.Size = new System.Drawing.Size(120, 26);
			this.btnImportCsvTcs.TabIndex = 18;
			this.btnImportCsvTcs.Text = "Import  \'*.csv\'";
			this.btnImportCsvTcs.Click += new System.EventHandler(this.ClickBtnImportTdsSal);
			// 
			// dgvTdsS
			// 
			this.dgvTdsS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTdsS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDedctr_Name,
            this.dgvcDedctr_Addrs,
            this.dgvcDedctr_City,
            this.dgvcDedctr_State,
            this.dgvcDedctr_Pin,
            this.dgvcTds_Acc_No,
            this.dgvcRs_Int,
            this.dgvcTax_Rate,
            this.dgvcRs_SurC,
            this.dgvcAmt_Pd_Rcvd,
            this.dgvcAmt_Allwd_Cr});
			this.dgvTdsS.Location = new System.Drawing.Point(7, 49);
			this.dgvTdsS.Name = "dgvTdsS";
			this.dgvTdsS.RowHeadersWidth = 30;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvTdsS.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvTdsS.RowTemplate.Height = 18;
			this.dgvTdsS.Size = new System.Drawing.Size(751, 268);
			this.dgvTdsS.TabIndex = 14;
			this.dgvTdsS.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvTdsS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
			this.dgvTdsS.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgv);
			this.dgvTdsS.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcDedctr_Name
			// 
			this.dgvcDedctr_Name.DataPropertyName = "Dedctr_Name";
			this.dgvcDedctr_Name.Frozen = true;
			this.dgvcDedctr_Name.HeaderText = "Employer Name";
			this.dgvcDedctr_Name.MaxInputLength = 50;
			this.dgvcDedctr_Name.Name = "dgvcDedctr_Name";
			this.dgvcDedctr_Name.Width = 150;
			// 
			// dgvcDedctr_Addrs
			// 
			this.dgvcDedctr_Addrs.DataPropertyName = "Dedctr_Addrs";
			this.dgvcDedctr_Addrs.HeaderText = "Employer\'s\u00A0Address";
			this.dgvcDedctr_Addrs.MaxInputLength = 100;
			this.dgvcDedctr_Addrs.Name = "dgvcDedctr_Addrs";
			this.dgvcDedctr_Addrs.Width = 150;
			// 
			// dgvcDedctr_City
			// 
			this.dgvcDedctr_City.DataPropertyName = "Dedctr_City";
			this.dgvcDedctr_City.HeaderText = "City";
			this.dgvcDedctr_City.MaxInputLength = 25;
			this.dgvcDedctr_City.Name = "dgvcDedctr_City";
			// 
			// dgvcDedctr_State
			// 
			this.dgvcDedctr_State.DataPropertyName = "Dedctr_State";
			this.dgvcDedctr_State.DisplayStyleForCurrentCellOnly = true;
			this.dgvcDedctr_State.HeaderText = "State";
			this.dgvcDedctr_State.Name = "dgvcDedctr_State";
			// 
			// dgvcDedctr_Pin
			// 
			this.dgvcDedctr_Pin.DataPropertyName = "Dedctr_Pin";
			this.dgvcDedctr_Pin.HeaderText = "Pin";
			this.dgvcDedctr_Pin.MaxInputLength = 6;
			this.dgvcDedctr_Pin.Name = "dgvcDedctr_Pin";
			this.dgvcDedctr_Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcDedctr_Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcTds_Acc_No
			// 
			this.dgvcTds_Acc_No.DataPropertyName = "Tds_Acc_No";
			this.dgvcTds_Acc_No.HeaderText = "TDS\u00A0A/c\u00A0No.";
			this.dgvcTds_Acc_No.MaxInputLength = 10;
			this.dgvcTds_Acc_No.Name = "dgvcTds_Acc_No";
			// 
			// dgvcRs_Int
			// 
			this.dgvcRs_Int.DataPropertyName = "Rs_Int";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcRs_Int.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcRs_Int.HeaderText = "Salary";
			this.dgvcRs_Int.MaxInputLength = 12;
			this.dgvcRs_Int.Name = "dgvcRs_Int";
			this.dgvcRs_Int.Width = 80;
			// 
			// dgvcTax_Rate
			// 
			this.dgvcTax_Rate.DataPropertyName = "Tax_Rate";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcTax_Rate.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcTax_Rate.HeaderText = "Dedn. u/VI-A";
			this.dgvcTax_Rate.MaxInputLength = 12;
			this.dgvcTax_Rate.Name = "dgvcTax_Rate";
			this.dgvcTax_Rate.Width = 70;
			// 
			// dgvcRs_SurC
			// 
			this.dgvcRs_SurC.DataPropertyName = "Rs_SurC";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcRs_SurC.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcRs_SurC.HeaderText = "Tax Payable";
			this.dgvcRs_SurC.MaxInputLength = 12;
			this.dgvcRs_SurC.Name = "dgvcRs_SurC";
			this.dgvcRs_SurC.Width = 70;
			// 
			// dgvcAmt_Pd_Rcvd
			// 
			this.dgvcAmt_Pd_Rcvd.DataPropertyName = "Amt_Pd_Rcvd";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcAmt_Pd_Rcvd.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcAmt_Pd_Rcvd.HeaderText = "Tax Deposited";
			this.dgvcAmt_Pd_Rcvd.MaxInputLength = 12;
			this.dgvcAmt_Pd_Rcvd.Name = "dgvcAmt_Pd_Rcvd";
			this.dgvcAmt_Pd_Rcvd.Width = 80;
			// 
			// dgvcAmt_Allwd_Cr
			// 
			this.dgvcAmt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.Format = "N0";
			this.dgvcAmt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcAmt_Allwd_Cr.HeaderText = "Tax Pybl/Rfndbl";
			this.dgvcAmt_Allwd_Cr.MaxInputLength = 12;
			this.dgvcAmt_Allwd_Cr.Name = "dgvcAmt_Allwd_Cr";
			// 
			// ofdCsvImport
			// 
			this.ofdCsvImport.Filter = "CSV Files|*.csv";
			this.ofdCsvImport.Title = "Import CSV File";
			// 
			// FrmAnxTdsSal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxTdsSal";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tds  from  Salary  for  Return  Forms";
			this.Shown += new System.EventHandler(this.ShownFormTdsS);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tabControl.ResumeLayout(false);
			this.tpTdsS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvTdsS)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


/////	Properties
//	-	All

		private bool ControlsChanged {
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		}		//	END ----->>> Properties - All



/////	Methods
//	-	Form Level
//	-	Custom Methods : complex logic

		void CustomInitialize() {
			this.SuspendLayout();
			// Applies the shared colour scheme to the form and the three buttons, each of which
			// starts disabled.
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(this.btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			Utils_Gui.SetButtonProperties(this.btnImportCsvTcs, Messages.FrmAnxTdsS_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

			// A State value that is not in this list raises DataError, which DataErrDgv handles.
			ListControlItem.AssignListToDgvcCombo(dgvcDedctr_State, States.Names());
			Utils_Gui.SetTabPgKlr(new TabPage[] { tpTdsS }, ConstantsGui.KlrScrn_DE, "");
			// Without this, binding would add a column for every public property of
			// Anx_Tax_Pd_Ast. The designer columns map to properties by DataPropertyName.
			dgvTdsS.AutoGenerateColumns = false;
			this.ResumeLayout(false);
		}		//	END ----->>> CustomInitialize()

		/// <summary>
		/// Fills the grid once, when the form is shown.
		/// </summary>
		void RetrieveData() {
			try {
				TdsSalInfo info = new TdsSalInfo();
				info.TaxModu = 6;
				// The returned object replaces the request, and its TxTdsS array supplies the
				// rows.
				info = mDataMngr.TdsSal_Retrieve(info);
				// Rows are appended, not substituted. A null TxTdsS makes AddRange throw, which is
				// caught below and closes the form.
				mCurrTdsS.AddRange(info.TxTdsS);

				BindTdsS();
				// Save stays off until the user changes something.
				btnSave.Enabled = false;
				ControlsChanged = false;
			} catch (Exception eX) {
				mClientInterface.DisplayException(eX);
				mCloseThisForm = true;
			}
		}		//	END ----->>> RetrieveData()

		void BindTdsS() {
			// The BindingList wraps mCurrTdsS itself, so grid edits, the Ctrl+Alt+R copies and
			// Clear all act on the same list that DoSave filters and saves.
			mblCurrTdsS = new BindingList<Anx_Tax_Pd_Ast>(mCurrTdsS);
			dgvTdsS.DataSource = mblCurrTdsS;

			ControlsChanged = false;
			tabControl.SelectedTab = tpTdsS;
			// Subscribed only after DataSource is set, so filling the grid from the binding does
			// not count as a change and Save stays disabled until the user edits a cell.
			dgvTdsS.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
		}

		#region	"CUSTOM : EVENT HANDLERS"

		private void ShownFormTdsS(object sender, EventArgs e) {
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();

			// Retrieval runs on Shown rather than in the constructor, so a failure closes the form
			// here instead of leaving an empty grid.
			if(mCloseThisForm) {
				Close();
			}
		}		//	END ----->>> ShownFormTdsS()

		/// <summary>
		/// Also called directly by Clear, import and the row-copy key, because those changes raise
		/// no CellValueChanged.
		/// </summary>
		void ControlsChangedHandler(object pSender, EventArgs pEvent) {
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		#endregion	//	"	CUSTOM : EVENT HANDLERS

		/// <summary>
		/// Marks the form changed so that closing asks to save. The Save button's state is left as
		/// it is here.
		/// </summary>
		void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
			ControlsChanged = true;
		}		//	END ----->>> UsrDeletgRowDgv()

		void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
			// Grid conversion and formatting errors, such as a State value missing from the combo
			// list, go to the shared handler.
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}		//	END ----->>> DataErrDgv()

		
		/// <summary>
		/// The prompt appears only when ControlsChanged is true, so closing an unchanged form
		/// passes straight through.
		/// </summary>
		void FrmClosing(object sender, FormClosingEventArgs e) {
			if (ControlsChanged) {
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (result.Equals(DialogResult.Yes)) {
                    // Cancelling the close when the save fails keeps the form open with the user's
                    // edits still in place.
                    e.Cancel = !DoSave();
				} else {
					Dispose(true);
				}
			}
		}		//	END ----->>> FrmClosing()

		void ClickBtnSave(object sender, EventArgs e) {
            // The result is ignored here. On success DoSave closes the form itself.
            DoSave();
		}		//	END ----->>> ClickBtnSave()

		/// <summary>
		/// Returns false only when the save throws. With nothing changed it shows a message and
		/// returns true.
		/// </summary>
		bool DoSave() {
			bool saveSucessFul = true;

			if (ControlsChanged) {
				try {
					// This runs before the data is built, so an exception here goes to the catch
					// block and nothing is saved.
					mDataMngr.CheckReturnFinalised(true);
					TdsSalInfo info = new TdsSalInfo();
					((ReqSsnKey)info).CustId = mDataMngr.CurrentClient.Cust_Id;
					info.TxTdsS = FilterBadDataBeforeSave(mCurrTdsS, dgvTdsS);
					info.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id);
					mDataMngr.TdsSal_Save(info);
					
					// Makes the grid drop the rows that FilterBadDataBeforeSave removed from the
					// list.
					mblCurrTdsS.ResetBindings();
					string changedForClient = mClientInterface.ITax.CurrentClient.Cust_Cd;
					MessageBox.Show("Salary TDS Module for Client  '" + changedForClient + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					// Cleared before Close, so that FrmClosing sees no changes and does not ask
					// again.
					ControlsChanged = false;
					Close();
				} catch (Exception eX) {
					saveSucessFul = false;
					mClientInterface.DisplayException(eX);
				}
			} else {
				MessageBox.Show("No more changes to Save . . .");
			}

			return saveSucessFul;
		}		//	END ----->>> DoSave()
		
		/// <summary>
		/// Rows with Tot_Amt zero or below are removed from pList itself, which is mCurrTdsS, so
		/// they also leave the grid. For example, totals of 500, 0 and -20 keep only the 500 row.
		/// </summary>
		Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList, DataGridView dgv ) {
			List<Anx_Tax_Pd_Ast> badRows = new List<Anx_Tax_Pd_Ast>();

			Anx_Tax_Pd_Ast obj;
			foreach ( Anx_Tax_Pd_Ast obj_Loopvar in pList ) {
				obj = obj_Loopvar;
				if (obj.Tot_Amt <= 0.00) {
					badRows.Add(obj);
				}
			}
		
			// The removals happen in a second loop because removing from a List while a foreach
			// runs over it throws InvalidOperationException.
			foreach ( Anx_Tax_Pd_Ast obj_Loopvar in badRows) {
				obj = obj_Loopvar;
				pList.Remove(obj);
			}

			// Only repaints the grid. The binding learns of the removed rows from the
			// ResetBindings call in DoSave.
			dgv.Refresh();

			// The server gets a copy of the remaining rows as an array, while the list stays bound
			// to the grid.
			return pList.ToArray();
		}		//	END ----->>> FilterBadDataBeforeSave()
		
		void ClickBtnClear(object sender, EventArgs e) {
			// The default button is No, so pressing Enter does not wipe the rows.
			DialogResult result = MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

			if (result.Equals(DialogResult.Yes)) {
				// Clearing the BindingList also empties mCurrTdsS, which it wraps.
				mblCurrTdsS.Clear();
				ControlsChangedHandler(sender, e);
				tabControl.SelectedIndex = 0;
			}
		}		//	END ----->>> ClickBtnClear()

		void ClickBtnImportTdsSal(object sender, EventArgs e) {
			// Nothing happens if the dialog is cancelled.
			if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
				FileStream csvFile = null;
				try {
					// FileShare.ReadWrite lets a file that another program still holds open for
					// writing be read.
					csvFile = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					CsvSerializer<Anx_Tax_Pd_Ast> obj = new CsvSerializer<Anx_Tax_Pd_Ast>();
					Anx_Tax_Pd_Ast[] rows = obj.DeSerialize(csvFile, "CSV-TdsSal");

					// The count is taken before RefineData, so it can be higher than the number of
					// rows added.
					MessageBox.Show("FOUND Entries : " + rows.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Anx_Tax_Pd_Ast[] validRows = RefineData(rows); 
					if (validRows.Length > 0) {
						foreach (Anx_Tax_Pd_Ast row in validRows) {
							// Every imported row gets the same P_Fix_Cd before it joins the list.
							row.P_Fix_Cd = "081_Others";
						}
						// Adding rows to the list raises no CellValueChanged, so the form is
						// marked changed here by hand, which also enables Save.
						ControlsChangedHandler(sender, e);
						mCurrTdsS.AddRange(validRows);
						// mCurrTdsS was changed directly, bypassing the BindingList, so the grid
						// is only told about the new rows by this reset.
						mblCurrTdsS.ResetBindings();
					} else {
						MessageBox.Show(Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				} catch (Exception excpn) {
					mClientInterface.DisplayException(excpn);
				} finally {
					if (csvFile != null) {
						// An error while closing the file is ignored so that it cannot escape the
						// click handler.
						try { csvFile.Close(); } catch { }
					}
				}
			}
		}		//	END ----->>> ClickBtnImportTdsSal()

		/// <summary>
		/// Builds a new array and leaves pImportedRows unchanged.
		/// </summary>
		Anx_Tax_Pd_Ast[] RefineData( Anx_Tax_Pd_Ast[] pImportedRows ) {
			List<Anx_Tax_Pd_Ast> list = new List<Anx_Tax_Pd_Ast>();

			foreach (Anx_Tax_Pd_Ast row in pImportedRows) {
				// Only rows with a zero Amt_Pd_Rcvd are dropped, and negative amounts are kept. An
				// empty file gives an empty array and leads to the "no data" message.
				if (row.Amt_Pd_Rcvd != 0.00) {
					list.Add(row);
				}
			}

			return list.ToArray();
		}		//	END ----->>> RefineData()


		/// <summary>
		/// Ctrl+Alt+R appends a copy of the current row at the end of the grid.
		/// </summary>
		private void dgv_KeyDown(object sender, KeyEventArgs e) {
			if (!e.Handled && e.Alt && e.Control && e.KeyCode == Keys.R) {
				DataGridView dgv = (DataGridView)sender;
				DataGridViewRow row = dgv.CurrentRow;
				// CurrentRow is null when no cell is selected, and then the key does nothing.
				if (row != null) {
					object obj = row.DataBoundItem;
					// The "is" check also returns false for null. Only items that can be cloned
					// are copied, and the copy goes through the BindingList so the grid shows it
					// at once.
					if (obj != null && obj is ICloneable) {
						object clonedObj = ((ICloneable)obj).Clone();
						mblCurrTdsS.Add((Anx_Tax_Pd_Ast)clonedObj);
						ControlsChangedHandler(sender, e);
					}
				}
			}
		}

		void CllVldtgDgv(object sender, DataGridViewCellValidatingEventArgs e) {
			string txVal = (string)e.FormattedValue;
			DataGridView dgv = (DataGridView)sender;
			// The new-row placeholder has no DataBoundItem, so the check below skips validation
			// for it.
			DataGridViewRow dgvRow = dgv.Rows[e.RowIndex];
			DataGridViewColumn dgvCol = dgv.Columns[e.ColumnIndex];

			if (dgvRow != null && dgvRow.DataBoundItem != null) {
				// Only the TDS account number and Pin columns are validated, and every other
				// column passes unchecked.
				if (dgvCol == dgvcTds_Acc_No) {
					// An empty value is accepted. A non-empty one must pass the check, or e.Cancel
					// keeps the focus in the cell.
					if (UtilsString.HasContent(txVal) && !UtilsValidation.IsTanNoValid(txVal)) {
						Utils_Gui.WrongMssg(Messages.Wrong_TanNo);
						e.Cancel = true;
					}
				} else if (dgvCol == dgvcDedctr_Pin){
					txVal = (string)e.FormattedValue;
					// Same rule as the account number: an empty Pin passes, and a non-empty one
					// must pass the check or the cell keeps the focus.
					if (UtilsString.HasContent(txVal) && !UtilsValidation.IsPinCdValid(txVal)) {
						Utils_Gui.WrongMssg(Messages.Wrong_PinCd);
						e.Cancel = true;
					}
				}
			}
		}		//	END ----->>> CllVldtgDgv()



	}		//	END ----->>> class FrmAnxTdsSal
}		//	END ----->>> namespace BrileNex.ITax0809.Forms
