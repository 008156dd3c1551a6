/*
 * Edits the current client's salary annexure: one grid row per employer, plus the allowance,
 * perquisite and deduction entries of the selected employer in a parameter control. When the form
 * is first shown, RetrieveData merges each employer's three arrays into a single list in mDicOthr.
 * SelectEmployer then switches the parameter control between those lists as the current grid row
 * changes. DoSave numbers the named employers in order, stamps each entry with its employer's
 * number and hands everything to SalaryInfo, which splits the entries back into the three kinds.
 * Edits enable Save through ControlsChanged, and closing the form offers to save.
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
	/// Salary annexure: one row per employer, and for the employer selected the allowances,
	/// perquisites and deductions entered through the salary parameters.
	/// </summary>
	internal partial class FrmAnxSalary : Form
	{
		private static readonly log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxSalary).FullName);
		/// <summary>
		/// Set when loading fails; the Shown handler then closes the form.
		/// </summary>
		private bool mCloseThisForm = false;
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;

		/// <summary>
		/// The allowance, perquisite and deduction parameter sets joined in that order, so one
		/// control shows all three.
		/// </summary>
		private Parameter[] mParams = null;
		private BindingList<Anx_Sal_Mn> mSalMn = new BindingList<Anx_Sal_Mn>();
		/// <summary>
		/// The allowance, perquisite and deduction rows of each employer.
		/// </summary>
		private Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>> mDicOthr = new Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>>();
		/// <summary>
		/// Employer shown in the parameter control; null when the grid is empty.
		/// </summary>
		private Anx_Sal_Mn mCurrMn = null;
		/// <summary>
		/// The same list object held in mDicOthr for mCurrMn, so edits made through the helper
		/// update the dictionary directly.
		/// </summary>
		private List<Anx_Sal_Othr> mCurrOthr = new List<Anx_Sal_Othr>();
		private Anx_Notes mAnxNotes = null;
		private ParamControlHelperSalary mHelper = null;

		public FrmAnxSalary(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			SuspendLayout();
			List<Parameter> lParams = new List<Parameter>();
			lParams.AddRange(MasterParams.Instance["01Al", 6]);
			lParams.AddRange(MasterParams.Instance["01Pq", 6]);
			lParams.AddRange(MasterParams.Instance["01Dn", 6]);
			mParams = lParams.ToArray();

			prmSal.DataMgr = mDataMngr;
			prmSal.CurrentClientStatus = mDataMngr.CurrentClient.Status;
			// The helper copies values between the parameter grid and mCurrOthr: PrmRowChangedSal
			// loads, PrmRowChangingSal saves.
			mHelper = new ParamControlHelperSalary(prmSal);
			prmSal.ParamRowChanged += new ParamRowChangedEventHandler(PrmRowChangedSal);
			prmSal.ParamRowChanging += new ParamRowChangedEventHandler(PrmRowChangingSal);
			prmSal.ParamControlChanged += new EventHandler(ControlsChangedHandler);

			Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				SalaryInfo info = mDataMngr.SalaryRetrieve(new SalaryInfo());
				foreach (Anx_Sal_Mn lMn in info.SalariesMn)
				{
					// The three arrays are flattened into one editable list; DoSave relies on
					// AddSalariesOthr to separate them again.
					List<Anx_Sal_Othr> lOthr = new List<Anx_Sal_Othr>();
					lOthr.AddRange(lMn.OthersAllc);
					lOthr.AddRange(lMn.OthersPrqs);
					lOthr.AddRange(lMn.OthersDedn);
					mDicOthr[lMn] = lOthr;
					mSalMn.Add(lMn);
				}
				// RetrieveData runs once per form, so the particulars list is filled only once.
				prmSal.ParticItems.AddRange(Mst_Partic.GetStringArray(info.MasterParticNotes));
				mAnxNotes = info.AnxNotes ?? new Anx_Notes();
				tbAnx_Note.Text = mAnxNotes.Anx_Note;
				dgvSalMn.DataSource = mSalMn;
				prmSal.Bind(mParams);
				// Parameters are bound before the first selection sets their amounts; an empty
				// annexure selects null and disables the control.
				SelectEmployer(mSalMn.Count > 0 ? mSalMn[0] : null);
			}
			catch (Exception exp)
			{
				mClientInterface.DisplayException(exp);
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Keeps what was entered for the employer left, and shows the parameters of the one
		/// entered.
		/// </summary>
		private void SelectEmployer(Anx_Sal_Mn pMn)
		{
			// The outgoing employer's entries are committed while mCurrOthr still refers to its
			// list, so they are saved under that employer and not the new one.
			if (mCurrMn != null && prmSal.CurrentData != null)
			{
				prmSal.OnParamRowChanging();
			}
			mCurrMn = pMn;
			if (pMn == null)
			{
				mCurrOthr = new List<Anx_Sal_Othr>();
				prmSal.Enabled = false;
			}
			else
			{
				// Employers added in the grid get their list on first selection.
				if (!mDicOthr.ContainsKey(pMn))
				{
					mDicOthr[pMn] = new List<Anx_Sal_Othr>();
				}
				mCurrOthr = mDicOthr[pMn];
				prmSal.Enabled = true;
				lblEmplyr.Text = "Allowances, Perquisites & Deductions of : " + pMn.Co_Name;
			}
			// Runs for null as well, so the parameters then reflect an empty list.
			Parameter.SetAmounts(mParams, mCurrOthr);
			if (mParams.Length > 0)
			{
				prmSal.ResetParamGrid();
			}
		}

		private void PrmRowChangedSal(object sender, ParamRowChangedEventArgs e)
		{
			mHelper.LoadData(mCurrOthr, e);
		}

		private void PrmRowChangingSal(object sender, ParamRowChangedEventArgs e)
		{
			mHelper.SaveData(mCurrOthr, e);
		}

		private void RowEnterDgvSalMn(object sender, DataGridViewCellEventArgs e)
		{
			// Ignores the header row, the new-row placeholder past the end of mSalMn, and the
			// employer already selected.
			if (e.RowIndex >= 0 && e.RowIndex < mSalMn.Count && mSalMn[e.RowIndex] != mCurrMn)
			{
				SelectEmployer(mSalMn[e.RowIndex]);
			}
		}

		private void ShownFrmAnxSalary(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
			// Clears the flag raised by the change events while the grid and note were filled.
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

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		private bool DoSave()
		{
			bool retVal = true;
			if (ControlsChanged)
			{
				try
				{
					mDataMngr.CheckReturnFinalised(true);
					dgvSalMn.EndEdit();
					// A false result from committing the current parameter entries aborts the save
					// with ControlsChanged still set.
					if (mCurrMn != null && prmSal.CurrentData != null && !prmSal.OnParamRowChanging())
					{
						return false;
					}
					SalaryInfo info = new SalaryInfo();
					info.CustId = mDataMngr.CurrentClient.Cust_Id;
					List<Anx_Sal_Mn> lMns = new List<Anx_Sal_Mn>();
					List<Anx_Sal_Othr> lOthrs = new List<Anx_Sal_Othr>();
					// Counters are reassigned on every save so they stay consecutive: with
					// employers A, an unnamed one and B, A gets 1, B gets 2, and the unnamed one
					// and its entries are left out.
					int lCoCtr = 1;
					foreach (Anx_Sal_Mn lMn in mSalMn)
					{
						// An employer without a name is not saved.
						if (!UtilsString.HasContent(lMn.Co_Name)) continue;
						lMn.Co_Ctr = lCoCtr++;
						// Employers never selected after being added have no list and contribute
						// no entries.
						if (mDicOthr.ContainsKey(lMn))
						{
							foreach (Anx_Sal_Othr lOthr in mDicOthr[lMn])
							{
								// Each entry takes its employer's new counter, which links the
								// flattened entries back to their employer.
								lOthr.Co_Ctr = lMn.Co_Ctr;
								lOthrs.Add(lOthr);
							}
						}
						lMns.Add(lMn);
					}
					info.SalariesMn = lMns.ToArray();
					// The rows are split back into allowances, perquisites and deductions by code.
					info.AddSalariesOthr(lOthrs.ToArray());
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					info.AnxNotes = mAnxNotes;
					// Numbering is done after the employers and entries are set on info.
					info.SetNumbering(info.CustId);

					mDataMngr.SalarySave(info);
					MessageBox.Show(
						"SALARY Module for Client  '" + mDataMngr.CurrentClient.Cust_Cd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ControlsChanged = false;
					// Salary(false) follows a save; the Report button calls Salary(true).
					mClientInterface.RepManager.Salary(false);
				}
				catch (Exception exp)
				{
					retVal = false;
					mClientInterface.DisplayException(exp);
				}
			}
			return retVal;
		}

		private void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.Salary(true);
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result.Equals(DialogResult.Yes))
				{
					// A failed save cancels the close; answering No closes the form without
					// saving.
					e.Cancel = !DoSave();
				}
			}
		}

		#region designer
		private DataGridView dgvSalMn;
		private ParamControl prmSal;
		private Label lblEmplyr;
		private TextBox tbAnx_Note;
		private Button btnSave;
		private Button btnReport;

		/// <summary>
		/// Grid columns bind to Anx_Sal_Mn by property name; the category and director columns are
		/// combos built from code and value pairs.
		/// </summary>
		private void InitializeComponent()
		{
			this.dgvSalMn = AnxGridCols.Grid("dgvSalMn");
			AnxGridCols.Text(dgvSalMn, "Co_Name", "Employer", 200);
			AnxGridCols.Combo(dgvSalMn, "Catgory", "Category", 100, UtilsApp.StringPairs(iSalCoCategory.sCateg, Array.ConvertAll<int, object>(iSalCoCategory.iCateg, x => x), false));
			AnxGridCols.Combo(dgvSalMn, "Drctor_YN", "Director ?", 70, UtilsApp.StringPairs(iYesNo.sNoYes, new object[] { iYesNo.No, iYesNo.Yes }, false));
			AnxGridCols.Text(dgvSalMn, "Co_Addrs", "Address", 180);
			AnxGridCols.Text(dgvSalMn, "Co_City", "City", 90);
			AnxGridCols.Combo(dgvSalMn, "Co_State", "State", 110, States.Names());
			AnxGridCols.Text(dgvSalMn, "Co_Pin", "Pincode", 60);
			AnxGridCols.Text(dgvSalMn, "Emplyr_PAN", "TAN / PAN", 90);
			AnxGridCols.Text(dgvSalMn, "Mnths_Wrkd", "Months", 50);
			AnxGridCols.Amount(dgvSalMn, "Sal_Amt", "Salary", 90);
			AnxGridCols.Amount(dgvSalMn, "Prof_Tax", "Prof. Tax", 80);
			AnxGridCols.Amount(dgvSalMn, "TDS", "TDS", 80);
			this.dgvSalMn.RowEnter += new DataGridViewCellEventHandler(RowEnterDgvSalMn);
			this.dgvSalMn.CellValueChanged += new DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a) { ControlsChanged = true; });
			this.dgvSalMn.UserDeletedRow += new DataGridViewRowEventHandler(delegate(object s, DataGridViewRowEventArgs a) { ControlsChanged = true; });

			this.prmSal = new ParamControl();
			this.prmSal.Name = "prmSal";
			this.prmSal.Dock = DockStyle.Fill;
			this.lblEmplyr = new Label();
			this.lblEmplyr.Dock = DockStyle.Top;
			this.lblEmplyr.Height = 20;
			this.tbAnx_Note = new TextBox();
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Dock = DockStyle.Bottom;
			this.tbAnx_Note.Height = 50;
			this.tbAnx_Note.TextChanged += new EventHandler(ControlsChangedHandler);

			SplitContainer lSplit = new SplitContainer();
			lSplit.Dock = DockStyle.Fill;
			lSplit.Orientation = Orientation.Horizontal;
			lSplit.SplitterDistance = 160;
			lSplit.Panel1.Controls.Add(dgvSalMn);
			lSplit.Panel2.Controls.Add(prmSal);
			lSplit.Panel2.Controls.Add(lblEmplyr);

			Panel lPnlBtns = new Panel();
			lPnlBtns.Dock = DockStyle.Bottom;
			lPnlBtns.Height = 40;
			this.btnSave = AnxGridCols.Button("btnSave", "&Save", 10);
			this.btnSave.Click += new EventHandler(ClickBtnSave);
			this.btnReport = AnxGridCols.Button("btnReport", "&Report", 110);
			this.btnReport.Click += new EventHandler(ClickBtnReport);
			lPnlBtns.Controls.Add(btnSave);
			lPnlBtns.Controls.Add(btnReport);

			this.Controls.Add(lSplit);
			this.Controls.Add(tbAnx_Note);
			this.Controls.Add(lPnlBtns);
			this.Name = "FrmAnxSalary";
			this.Text = "Salary";
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Shown += new EventHandler(ShownFrmAnxSalary);
			this.FormClosing += new FormClosingEventHandler(FrmClosing);
		}
		#endregion designer
	}
}
