/*
 * Edits a client's general-information items, grouped into categories listed in a list box, in a
 * grid whose columns are built for the chosen category. When first shown, the form fetches the
 * client's stored items into mRetrievedGiList. Choosing a category moves the previous category's
 * edited rows back into that list, after validation and renumbering, and copies the new category's
 * rows into mCurrentGiList, which the grid shows through a BindingList. Saving flushes the open
 * category the same way, sends the whole retrieved list to the data manager and closes the form.
 * Closing with unsaved changes asks whether to save first.
 */
namespace BrileNex.ITax0809.Forms
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Reflection;
	using tattva2.forms;
	using BrileNex.ITax0809.Data;
	using BrileNex.ITax0809.Library;
	using BrileNex.Apps0809.Library;
	using BrileNex.Apps0809.Forms;
	using BrileNex.Apps0809.Data;

	internal class FrmMstClyGenInfo : Form
	{
		private iClientInterface mClientInterface;
		/// <summary>
		/// mFormChanged decides whether saving or closing does any work; mCloseThisForm is set when
		/// retrieval fails so the form closes as soon as it is shown.
		/// </summary>
		private bool mFormChanged = false, mCloseThisForm = false;
		/// <summary>
		/// Set when grid cells are edited or cleared; DoSave flushes the open category's grid rows
		/// only while this is true.
		/// </summary>
		private bool mControlsChanged = false;
		private Button btnSave;
		private Button btnClear;
		private Label lblMstGi;
		private ListBox lbxMstGi;
		private DataGridView dgvClyGi;

		// This is what has been retrieved .
		private MstClyGiColl mRetrievedGiList = new MstClyGiColl();

		// This is the current Gi Items that have been shown to the user . 
		// They have a few added variables that are updated as the user fiddles
		// around with the controls .
		private MstClyGiColl mCurrentGiList = new MstClyGiColl();

		// This is the list that accepts displays the gi items to the user . 
		private BindingList<Mst_Cly_Gi> mblClientGiList = null;

		/// <summary>
		/// mDataMngr must be set before CustomInitialize, which reads the current client, and
		/// InitializeComponent must run first so the controls it configures exist.
		/// </summary>
		public FrmMstClyGenInfo(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}


		#region Initialisation and data reading functions .

		private void CustomInitialize()
		{
			SuspendLayout();
			lblMstGi.Text = "General Informations For  :  " + mClientInterface.ITax.CurrentClient.FullName;
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			// The BindingList wraps mCurrentGiList rather than copying it, so clearing or filling
			// that list and then calling ResetBindings is how the grid's rows are changed.
			mblClientGiList = new BindingList<Mst_Cly_Gi>((IList<Mst_Cly_Gi>)mCurrentGiList);
			// Columns are not generated from the item type because LoadCurrentGi builds a
			// different column set for each category.
			dgvClyGi.AutoGenerateColumns = false;
			dgvClyGi.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			ResumeLayout(false);
		}

		/// <summary>
		/// Resets the control-change flag after loading, so any cell events raised while the data
		/// were loaded do not count as user edits.
		/// </summary>
		private void ShownFrmAnxClyGi(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm) Close();
			mControlsChanged = false;
		}

		private void RetrieveData()
		{
			try
			{
				GiClyInfo thisReq = new GiClyInfo();
				GiClyInfo thisRsp = mDataMngr.GenInfoRetrieve(thisReq);
				mRetrievedGiList.AddRange(thisRsp.GiMn);
				// The handler ignores index -1, so the reset on the next lines leaves no category
				// loaded until the user picks one.
				lbxMstGi.SelectedIndexChanged += new EventHandler(SicLbxMstGi);
				List<ListControlItem> thisList = new List<ListControlItem>();
				foreach (Mst_Gen_Info thisGi in Mst_Gen_Info.MasterData)
					thisList.Add(new ListControlItem(thisGi.Gi_Desc, thisGi));
				ListControlItem.AssignListToListControl((ListControl)(lbxMstGi), (IList)thisList);
				lbxMstGi.SelectedIndex = -1;
			}
			catch (Exception exception)
			{
				mClientInterface.DisplayException(exception);
				mCloseThisForm = true;
			}
		} // RetrieveData ()

		#endregion

		#region Managing Changes in the screen .

		private bool ControlsChanged
		{
			// Setting true enables Save; setting false never disables it again.
			set
			{
				mControlsChanged = value;
				if (value)
				{
					btnSave.Enabled = true;
				}
			}
			get { return mControlsChanged; }
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			FormChanged = true;
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		private bool FormChanged
		{
			get { return mFormChanged; }
			set { mFormChanged = value; }
		}


		#endregion

		#region BtnSave and BtnClear clicks .

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		private bool DoSave()
		{
			bool retVal = true;
			// With nothing changed this returns true without contacting the data manager, so a
			// close goes ahead unhindered.
			if (mFormChanged)
			{
				bool thisSaveMnOk = true;
				// Folds the grid's rows for the open category into mRetrievedGiList, because only
				// that list is sent.
				if (ControlsChanged) thisSaveMnOk = SaveCurrentGi();
				if (thisSaveMnOk)
				{
					try
					{
						GiClyInfo thisReq = new GiClyInfo();
						thisReq.CustId = mDataMngr.CurrentClient.Cust_Id;
						thisReq.GiMn = new List<Mst_Cly_Gi>(mRetrievedGiList).ToArray();
						mDataMngr.GenInfoSave(thisReq);
						string thisClient = mClientInterface.ITax.CurrentClient.Cust_Cd;
						MessageBox.Show("GENERAL INFORMATION Module for Client  '" + thisClient + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// Flags are cleared before Close so FrmClosing does not prompt to save a
						// second time.
						ControlsChanged = false;
						FormChanged = false;
						Close();
					}
					catch (Exception exception)
					{
						// A failed save returns false, which FrmClosing uses to cancel the close
						// and keep the user's edits on screen.
						retVal = false;
						mClientInterface.DisplayException(exception);
					}
				}
			}
			return retVal;
		} // DoSave ()

		private void ClickBtnClear(object sender, EventArgs e)
		{
			if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Detaching the grid first stops it from reading the list while it and the columns
				// are cleared. LoadCurrentGi(false) then rebuilds the columns without the stored
				// rows, leaving only blank padding rows.
				dgvClyGi.DataSource = null;
				mCurrentGiList.Clear();
				dgvClyGi.Columns.Clear();
				LoadCurrentGi(false);
				ControlsChanged = true;
				FormChanged = true;
			}
		}

		#endregion

		#region Miscellaneous Eventhandlers .

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (FormChanged)
			{
				DialogResult thisYesNo = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (thisYesNo.Equals(DialogResult.Yes))
				{
					// Cancels the close only when the save reports failure.
					e.Cancel = !DoSave();
				}
				else
					Dispose(true);
			}
		}

		/// <summary>
		/// For bank rows ("BK") that have both Str1 and Str4 filled, missing Str3 and Str5 become
		/// "1", which LoadCurrentGi's lists show as "Savings" and "No". Rows that lack either key
		/// field are left as they are.
		/// </summary>
		private void SetDefaultVals(List<BrileNex.ITax0809.Data.Mst_Cly_Gi> pList)
		{
			switch (CurrentGenInfo.Gi_Code)
			{
				case "BK":
					foreach (Mst_Cly_Gi thisItem in pList)
					{
						if (UtilsString.HasContent(thisItem.Str1) && UtilsString.HasContent(thisItem.Str4))
						{
							if (!UtilsString.HasContent(thisItem.Str3)) thisItem.Str3 = "1";
							if (!UtilsString.HasContent(thisItem.Str5)) thisItem.Str5 = "1";
						}
					}
					break;
			}
		} // SetDefaultVals ()

		private bool SaveCurrentGi()
		{
			dgvClyGi.DataSource = null;
			// Drops the category's previously stored items so the validated grid rows below
			// replace them rather than add to them.
			foreach (BrileNex.ITax0809.Data.Mst_Cly_Gi thisItem in mRetrievedGiList[CurrentGenInfo.Gi_Code]) mRetrievedGiList.Remove(thisItem);
			Mst_Cly_Gi[] validCurrentGenInfList = new Mst_Cly_Gi[0];
			SetDefaultVals(mCurrentGiList);
			// Both lists call the same validator and differ only in its flag. A code in neither
			// list leaves the array empty, so that category keeps no rows.
			switch (CurrentGenInfo.Gi_Code)
			{
				case "BK":
				case "NA":
				case "MA":
				case "PMD":
				case "PBO":
				case "ACC":
				case "PE":
				case "AIR":
				case "TX10":
					validCurrentGenInfList = FormsUtils.ValidateGridViewData(mCurrentGiList, CurrentGenInfo.Gi_Code, true);
					break;
				case "MBP":
				case "ON":
				case "BRO":
				case "RRA":
				case "TRP":
				case "44AB":
				case "NCO":
				case "HS":
					validCurrentGenInfList = FormsUtils.ValidateGridViewData(mCurrentGiList, CurrentGenInfo.Gi_Code, false);
					break;
			}
			int thisCtr = 0;
			foreach (Mst_Cly_Gi validItem in validCurrentGenInfList)
			{
				validItem.Cust_Id = mDataMngr.CurrentClient.Cust_Id;
				validItem.Gi_Code = CurrentGenInfo.Gi_Code;
				// Rows are renumbered from 1 in grid order, for example three valid rows get Ctr
				// 1, 2 and 3, whatever their earlier numbers were.
				validItem.Ctr = ++thisCtr;
				mRetrievedGiList.Add(validItem); // Load recd list with valid list.
			}
			mCurrentGiList.Clear();
			dgvClyGi.Columns.Clear();
			// Always returns true, so DoSave always goes on to send the data.
			mblClientGiList.ResetBindings();
			return true;
		} // SaveCurrentGi ()

		#endregion


		#region Loading the currentGi

		private void LoadCurrentGi(bool pFillRtrvdItems)
		{
			// Maps a column name to the list of display and value pairs its cells offer for the
			// current category. Gi_State gets the state list in every category.
			Dictionary<string, object> thisReplMap = new Dictionary<string, object>();
			int thisRsltsRowCount;
			switch (CurrentGenInfo.Gi_Code)
			{
				case "AIR":
					thisReplMap["Str1"] = AIR_Codes.Names();
					break;
				case "44AB":
					thisReplMap["Num1YesNo"] = UtilsApp.YesNoList(true);
					break;
				case "HS":
					thisReplMap["Str1"] = UtilsApp.StringPairs(
						new string[] { "Holding", "Subsidiary", "Both", "Neither" },
						new string[] { "1", "2", "3", "4" }, false);
					break;
				case "BK":
					thisReplMap["Str3"] = UtilsApp.StringPairs(
						new string[] { "Savings", "Current" },
						new string[] { "1", "2" }, false); // default bank-type Code is '1' = Savngs
					thisReplMap["Str5"] = UtilsApp.StringPairs(
						new string[] { "No", "Yes" },
						new string[] { "1", "2" }, false); // default Code is '1' = No
					break;
				case "NA":
					thisReplMap["Str3"] = UtilsApp.StringPairs(
						new string[] { "Residence", "Office" },
						new string[] { "1", "2" }, false);
					break;
				case "NCO":
					thisReplMap["Str1"] = iYesNo.ListYesNo(true);
					thisReplMap["Str2"] = iYesNo.ListYesNo(true);
					thisReplMap["Str3"] = iYesNo.ListYesNo(true);
					thisReplMap["Str4"] = iYesNo.ListYesNo(true);
					thisReplMap["Str5"] = iYesNo.ListYesNo(true);
					thisReplMap["Str6"] = iYesNo.ListYesNo(true);
					thisReplMap["Str7"] = iYesNo.ListYesNo(true);
					break;
			}
			thisReplMap["Gi_State"] = States.Names();
			dgvClyGi.Columns.AddRange(FormsUtils.CreateGridViewColumns(typeof(Mst_Cly_Gi), CurrentGenInfo.Gi_Code, thisReplMap,"ListDisplay","ListValue"));
			
			if (pFillRtrvdItems) mCurrentGiList.AddRange(mRetrievedGiList[CurrentGenInfo.Gi_Code]);
			thisRsltsRowCount = mCurrentGiList.Count;
			// A nonzero MaxRowCount fixes the grid size. For example, with MaxRowCount 4 and one
			// stored item, AddNew appends three blank rows and adding rows is switched off. More
			// stored items than the maximum are kept, not trimmed. Zero lets the user add rows
			// freely.
			if (CurrentGenInfo.MaxRowCount != 0)
			{
				while (thisRsltsRowCount < CurrentGenInfo.MaxRowCount)
				{
					mblClientGiList.AddNew();
					++thisRsltsRowCount;
				}
				dgvClyGi.AllowUserToAddRows = false;
			}
			else
				dgvClyGi.AllowUserToAddRows = true;
			dgvClyGi.DataSource = mblClientGiList;
			mblClientGiList.ResetBindings();
		} // LoadCurrentGi ()

		#endregion


		private iGuiITax mDataMngr = null;

		private Mst_Gen_Info mCurrentGenInfo = null;

		/// <summary>
		/// The setter must flush the old category before replacing the field, because SaveCurrentGi
		/// reads the code from CurrentGenInfo.
		/// </summary>
		private Mst_Gen_Info CurrentGenInfo
		{
			set
			{
				if (mCurrentGenInfo != null) SaveCurrentGi();
				mCurrentGenInfo = value;
				if (mCurrentGenInfo != null)
				{
					LoadCurrentGi(true);
				}
			}
			get
			{
				return mCurrentGenInfo;
			}
		}

		private void SicLbxMstGi(object sender, EventArgs e)
		{
			// A selected value that is not a Mst_Gen_Info raises the cast exception before the
			// setter runs, so the current category stays loaded.
			if (lbxMstGi.SelectedIndex != -1)
			{
				try
				{
					CurrentGenInfo = (Mst_Gen_Info)lbxMstGi.SelectedValue;
				}
				catch (InvalidCastException)
				{
				}
			}
		} // SicLbxMstGi ()

		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Grid conversion errors are passed to the shared handler instead of the grid's
			// default error dialog.
			UtilsErrors.DgvDataErrorEvent((DataGridView) sender , e) ;
		}

		#region Form controls code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls at a fixed window size and wires the Shown, FormClosing, button
		/// and grid error events. Save starts disabled until an edit enables it.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbxMstGi = new System.Windows.Forms.ListBox();
			this.lblMstGi = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.dgvClyGi = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgvClyGi)).BeginInit();
			this.SuspendLayout();
			// 
			// lbxMstGi
			// 
			this.lbxMstGi.BackColor = System.Drawing.SystemColors.Info;
			this.lbxMstGi.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbxMstGi.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxMstGi.ItemHeight = 14;
			this.lbxMstGi.Location = new System.Drawing.Point(24, 25);
			this.lbxMstGi.Name = "lbxMstGi";
			this.lbxMstGi.Size = new System.Drawing.Size(728, 158);
			this.lbxMstGi.TabIndex = 0;
			// 
			// lblMstGi
			// 
			this.lblMstGi.BackColor = System.Drawing.Color.Tan;
			this.lblMstGi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMstGi.Location = new System.Drawing.Point(24, 9);
			this.lblMstGi.Name = "lblMstGi";
			this.lblMstGi.Size = new System.Drawing.Size(728, 15);
			this.lblMstGi.TabIndex = 1;
			this.lblMstGi.Text = "General Informations For :";
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(674, 405);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 26);
			this.btnClear.TabIndex = 4;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.btnSave.Location = new System.Drawing.Point(564, 405);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 26);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// dgvClyGi
			// 
			this.dgvClyGi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvClyGi.Location = new System.Drawing.Point(25, 189);
			this.dgvClyGi.Name = "dgvClyGi";
			this.dgvClyGi.RowHeadersWidth = 25;
			this.dgvClyGi.Size = new System.Drawing.Size(728, 212);
			this.dgvClyGi.TabIndex = 5;
			this.dgvClyGi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// FrmMstClyGenInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.dgvClyGi);
			this.Controls.Add(this.lbxMstGi);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lblMstGi);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmMstClyGenInfo";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Genereal  Informations";
			this.Shown += new System.EventHandler(this.ShownFrmAnxClyGi);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgvClyGi)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

		#endregion
	}
}
