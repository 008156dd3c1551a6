/*
 * Loads one client's distributed-profit rows into an editable grid when the form is shown, tracks
 * edits, and writes the non-empty rows back on Save or on a confirmed close. RetrieveData fills
 * mRows, which the grid binds to. Cell edits and deleted rows set ControlsChanged, which enables
 * Save. DoSave copies the kept rows into a new DstrbtProfInfo and passes it to CoDstrbtdProfSave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Profits distributed by a company (tax u/s 115-O): one row per dividend declared or paid,
	/// with the additional income tax, surcharge, cess and interest on it. The return forms read
	/// these rows.
	/// </summary>
	internal partial class FrmAnxCoDstrbtdProfit : Form
	{
		private static readonly log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxCoDstrbtdProfit).FullName);
		private bool mCloseThisForm = false;
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;
		/// <summary>
		/// Grid data source. Rows the user adds or edits live here until DoSave copies the kept
		/// ones out.
		/// </summary>
		private BindingList<Anx_Tax_Pd_Ast> mRows = new BindingList<Anx_Tax_Pd_Ast>();

		public FrmAnxCoDstrbtdProfit(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
		}

		private void RetrieveData()
		{
			try
			{
				DstrbtProfInfo info = mDataMngr.CoDstrbtdProfRetrieve(new DstrbtProfInfo());
				foreach (Anx_Tax_Pd_Ast lRow in info.TxDP)
				{
					mRows.Add(lRow);
				}
				dgvDP.DataSource = mRows;
			}
			catch (Exception exp)
			{
				mClientInterface.DisplayException(exp);
				// The form is not closed inside the catch. ShownFrmAnxCoDstrbtdProfit reads this
				// flag after RetrieveData returns and closes it then.
				mCloseThisForm = true;
			}
		}

		private void ShownFrmAnxCoDstrbtdProfit(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
			// Cleared after loading so that filling the grid does not count as an edit.
			ControlsChanged = false;
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set
			{
				mControlsChanged = value;
				if (value)
				{
					btnSave.Enabled = true;
				}
			}
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when nothing changed or the save succeeded, and false when any step threw.
		/// ControlsChanged stays set after a failure, so closing still prompts.
		/// </summary>
		private bool DoSave()
		{
			bool retVal = true;
			if (ControlsChanged)
			{
				try
				{
					mDataMngr.CheckReturnFinalised(true);
					// Commits the cell being edited to its bound row before mRows is read, so the
					// last typed value is included in the save.
					dgvDP.EndEdit();
					DstrbtProfInfo info = new DstrbtProfInfo();
					info.CustId = mDataMngr.CurrentClient.Cust_Id;
					List<Anx_Tax_Pd_Ast> lRows = new List<Anx_Tax_Pd_Ast>();
					foreach (Anx_Tax_Pd_Ast lRow in mRows)
					{
						// A row with no dividend and no tax is not saved.
						if (lRow.Amt_Pd_Rcvd == 0 && lRow.Rs_Tax == 0) continue;
						lRows.Add(lRow);
					}
					info.TxDP = lRows.ToArray();
					info.SetCustId_Ctr(info.CustId);
					mDataMngr.CoDstrbtdProfSave(info);
					MessageBox.Show(
						"DISTRIBUTED PROFITS Module for Client  '" + mDataMngr.CurrentClient.Cust_Cd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ControlsChanged = false;
				}
				catch (Exception exp)
				{
					retVal = false;
					mClientInterface.DisplayException(exp);
				}
			}
			return retVal;
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result.Equals(DialogResult.Yes))
				{
					// Closing is cancelled only if the chosen save fails. Answering No closes
					// without saving.
					e.Cancel = !DoSave();
				}
			}
		}

		#region designer
		private DataGridView dgvDP;
		private Button btnSave;

		private void InitializeComponent()
		{
			this.dgvDP = AnxGridCols.Grid("dgvDP");
			AnxGridCols.Text(dgvDP, "Chq_Dt_Str", "Date of Declaration", 100);
			AnxGridCols.Combo(dgvDP, "Tds_Code", "Interim / Final", 90, UtilsApp.StringPairs(new string[] { "Interim", "Final" }, new string[] { "I", "F" }, false));
			AnxGridCols.Amount(dgvDP, "Tax_Rate", "Rate of Dividend %", 90);
			AnxGridCols.Amount(dgvDP, "Amt_Pd_Rcvd", "Dividend Declared / Paid", 130);
			AnxGridCols.Amount(dgvDP, "Rs_Tax", "Addl. Income Tax", 110);
			AnxGridCols.Amount(dgvDP, "Rs_SurC", "Surcharge", 90);
			AnxGridCols.Amount(dgvDP, "Rs_EduCss", "Education Cess", 90);
			AnxGridCols.Amount(dgvDP, "Rs_Int", "Interest u/s 115P", 100);
			this.dgvDP.CellValueChanged += new DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a) { ControlsChanged = true; });
			this.dgvDP.UserDeletedRow += new DataGridViewRowEventHandler(delegate(object s, DataGridViewRowEventArgs a) { ControlsChanged = true; });

			Panel lPnlBtns = new Panel();
			lPnlBtns.Dock = DockStyle.Bottom;
			lPnlBtns.Height = 40;
			this.btnSave = AnxGridCols.Button("btnSave", "&Save", 10);
			this.btnSave.Click += new EventHandler(ClickBtnSave);
			lPnlBtns.Controls.Add(btnSave);

			this.Controls.Add(dgvDP);
			this.Controls.Add(lPnlBtns);
			this.Name = "FrmAnxCoDstrbtdProfit";
			this.Text = "Profits Distributed (Tax u/s 115-O)";
			this.ClientSize = new System.Drawing.Size(900, 420);
			this.Shown += new EventHandler(ShownFrmAnxCoDstrbtdProfit);
			this.FormClosing += new FormClosingEventHandler(FrmClosing);
		}
		#endregion designer
	}
}
