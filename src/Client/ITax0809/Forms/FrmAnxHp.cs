/*
 * Edits the current client's house property annexure, either self-occupied or let-out according to
 * the module passed to the constructor. When the form is first shown, RetrieveData fills a bound
 * grid with the property rows and copies each row's deductions into mDicOthr. As the current grid
 * row changes, SelectHouse points the parameter control at that row's list, after committing the
 * entries of the property being left. Any grid, parameter or note edit sets ControlsChanged, which
 * enables Save. DoSave writes the lists back onto the rows and sends every named property to the
 * data manager, and closing the form offers the same save.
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
	/// House property annexure, self-occupied (ANX_SOP) or let out (ANX_OHP): one row per property,
	/// and for the property selected the deductions u/s 24 entered through the house parameters.
	/// </summary>
	internal partial class FrmAnxHp : Form
	{
		private static readonly log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxHp).FullName);
		/// <summary>
		/// Set when loading fails, so the Shown handler closes the form instead of leaving it
		/// empty.
		/// </summary>
		private bool mCloseThisForm = false;
		/// <summary>
		/// Backing field of ControlsChanged; true while there are edits that have not been saved.
		/// </summary>
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;

		/// <summary>
		/// Loaded once in CustomInitialize; SelectHouse refills their amounts from whichever
		/// property is selected.
		/// </summary>
		private Parameter[] mParams = null;
		/// <summary>
		/// Data source of the grid, so rows the user adds or deletes in the grid are added to or
		/// removed from this list.
		/// </summary>
		private BindingList<Anx_Hp_Mn> mHpMn = new BindingList<Anx_Hp_Mn>();
		/// <summary>
		/// The allowance, perquisite and deduction rows of each employer.
		/// </summary>
		private Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>> mDicOthr = new Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>>();
		/// <summary>
		/// Property whose deductions the parameter control currently shows; null when the grid has
		/// no rows.
		/// </summary>
		private Anx_Hp_Mn mCurrMn = null;
		/// <summary>
		/// The same list object held in mDicOthr for mCurrMn, so the helper's edits land in the
		/// dictionary directly; an unattached empty list while nothing is selected.
		/// </summary>
		private List<Anx_Hp_Othr> mCurrOthr = new List<Anx_Hp_Othr>();
		private Anx_Notes mAnxNotes = null;
		private ParamControlHelper<Anx_Hp_Othr> mHelper = null;

		/// <summary>
		/// ANX_SOP for the self-occupied properties, ANX_OHP for the other ones.
		/// </summary>
		private bool mSop = true;

		public FrmAnxHp(iClientInterface pClientInterface, eModules pModule)
		{
			// Every module other than ANX_OHP opens the form in self-occupied mode.
			mSop = pModule != eModules.ANX_OHP;
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			// Must run before CustomInitialize, which wires events on prmHp and styles btnSave and
			// btnReport, both created here.
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			SuspendLayout();
			mParams = MasterParams.Instance[mSop ? "02S" : "02O", 6];
			Text = mSop ? "House Property - Self Occupied" : "House Property - Let Out / Other";

			prmHp.DataMgr = mDataMngr;
			prmHp.CurrentClientStatus = mDataMngr.CurrentClient.Status;
			// The helper moves values between the parameter grid and mCurrOthr: PrmRowChangedHp
			// loads, PrmRowChangingHp saves.
			mHelper = new ParamControlHelper<Anx_Hp_Othr>(prmHp);
			prmHp.ParamRowChanged += new ParamRowChangedEventHandler(PrmRowChangedHp);
			prmHp.ParamRowChanging += new ParamRowChangedEventHandler(PrmRowChangingHp);
			prmHp.ParamControlChanged += new EventHandler(ControlsChangedHandler);

			Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				// The same 1 or 2 is given to HpInfo again in DoSave, so loading and saving use
				// the same kind.
				HpInfo info = mSop ? mDataMngr.HpSop_Retrieve(new HpInfo(1)) : mDataMngr.HpOhp_Retrieve(new HpInfo(2));
				foreach (Anx_Hp_Mn lMn in info.HpsMn)
				{
					// Each row's OthersDedn array is copied into an editable list; the row's own
					// array is replaced only in DoSave.
					mDicOthr[lMn] = new List<Anx_Hp_Othr>(lMn.OthersDedn);
					mHpMn.Add(lMn);
				}
				// A client without notes gets a fresh Anx_Notes, so DoSave always has an object to
				// write the note text into.
				mAnxNotes = info.AnxNotes ?? new Anx_Notes();
				tbAnx_Note.Text = mAnxNotes.Anx_Note;
				dgvHpMn.DataSource = mHpMn;
				// The parameters are bound before the first selection, which sets their amounts
				// and resets the grid.
				prmHp.Bind(mParams);
				// An empty annexure selects null, which disables the parameter control.
				SelectHouse(mHpMn.Count > 0 ? mHpMn[0] : null);
			}
			catch (Exception exp)
			{
				mClientInterface.DisplayException(exp);
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Keeps what was entered for the property left, and shows the deductions of the one
		/// entered.
		/// </summary>
		private void SelectHouse(Anx_Hp_Mn pMn)
		{
			// The pending entries are committed while mCurrOthr still refers to the outgoing
			// property's list, so whatever PrmRowChangingHp saves lands there; reassigning first
			// would file them under the new property.
			if (mCurrMn != null && prmHp.CurrentData != null)
			{
				prmHp.OnParamRowChanging();
			}
			mCurrMn = pMn;
			if (pMn == null)
			{
				mCurrOthr = new List<Anx_Hp_Othr>();
				prmHp.Enabled = false;
			}
			else
			{
				// Rows added in the grid after loading have no list until they are first selected.
				if (!mDicOthr.ContainsKey(pMn))
				{
					mDicOthr[pMn] = new List<Anx_Hp_Othr>();
				}
				mCurrOthr = mDicOthr[pMn];
				prmHp.Enabled = true;
				lblHouse.Text = "Deductions u/s 24 of : " + pMn.Hp_Name;
			}
			// Runs in both branches, so the parameter amounts always follow mCurrOthr, including
			// the empty list used when nothing is selected.
			Parameter.SetAmounts(mParams, mCurrOthr);
			if (mParams.Length > 0)
			{
				prmHp.ResetParamGrid();
			}
		}

		private void PrmRowChangedHp(object sender, ParamRowChangedEventArgs e)
		{
			mHelper.LoadData(mCurrOthr, e);
		}

		private void PrmRowChangingHp(object sender, ParamRowChangedEventArgs e)
		{
			mHelper.SaveData(mCurrOthr, e);
		}

		private void RowEnterDgvSalMn(object sender, DataGridViewCellEventArgs e)
		{
			// Skips the header row (-1), any row past the end of mHpMn such as the new-row
			// placeholder, and re-entry into the row already selected.
			if (e.RowIndex >= 0 && e.RowIndex < mHpMn.Count && mHpMn[e.RowIndex] != mCurrMn)
			{
				SelectHouse(mHpMn[e.RowIndex]);
			}
		}

		private void ShownFrmAnxHp(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
			// Filling the grid and the note text during loading raises the change events; this
			// clears the flag they set.
			ControlsChanged = false;
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			// Setting false leaves btnSave as it is; only true changes the button.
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
			// With no edits nothing is written and true is returned, so closing goes ahead.
			if (ControlsChanged)
			{
				try
				{
					// Any exception from this check ends the save in the catch below before
					// anything is written.
					mDataMngr.CheckReturnFinalised(true);
					// Commits a cell still in edit so its value reaches the bound Anx_Hp_Mn.
					dgvHpMn.EndEdit();
					// Commits the selected property's parameter entries; a false result cancels
					// the save and leaves ControlsChanged set.
					if (mCurrMn != null && prmHp.CurrentData != null && !prmHp.OnParamRowChanging())
					{
						return false;
					}
					HpInfo info = new HpInfo(mSop ? 1 : 2);
					info.CustId = mDataMngr.CurrentClient.Cust_Id;
					List<Anx_Hp_Mn> lMns = new List<Anx_Hp_Mn>();
					foreach (Anx_Hp_Mn lMn in mHpMn)
					{
						// A property without a name or address is not saved.
						if (!UtilsString.HasContent(lMn.Hp_Name) && !UtilsString.HasContent(lMn.Hp_Addrs)) continue;
						// A property never selected after being added has no list and is saved
						// with an empty deduction array.
						lMn.OthersDedn = mDicOthr.ContainsKey(lMn) ? mDicOthr[lMn].ToArray() : new Anx_Hp_Othr[0];
						lMns.Add(lMn);
					}
					info.HpsMn = lMns.ToArray();
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					info.AnxNotes = mAnxNotes;
					// Numbers the properties and copies their keys into the deduction rows.
					info.SetNumbering(info.CustId);

					if (mSop)
						mDataMngr.HpSop_Save(info);
					else
						mDataMngr.HpOhp_Save(info);
					MessageBox.Show(
						(mSop ? "SOP" : "OHP") + " Module for Client  '" + mDataMngr.CurrentClient.Cust_Cd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// RepManager.Hp gets false after a save and true from the Report button.
					ControlsChanged = false;
					mClientInterface.RepManager.Hp(false, mSop ? eModules.SelfOccupiedProperty : eModules.OtherHouseProperty);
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
			mClientInterface.RepManager.Hp(true, mSop ? eModules.SelfOccupiedProperty : eModules.OtherHouseProperty);
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result.Equals(DialogResult.Yes))
				{
					// A failed save keeps the form open; answering No lets it close without
					// saving.
					e.Cancel = !DoSave();
				}
			}
		}

		#region designer
		private DataGridView dgvHpMn;
		private ParamControl prmHp;
		private Label lblHouse;
		private TextBox tbAnx_Note;
		private Button btnSave;
		private Button btnReport;

		/// <summary>
		/// Grid columns bind to Anx_Hp_Mn by property name; cell edits and row deletions mark the
		/// form as changed.
		/// </summary>
		private void InitializeComponent()
		{
			this.dgvHpMn = AnxGridCols.Grid("dgvHpMn");
			AnxGridCols.Text(dgvHpMn, "Hp_Name", "Property", 140);
			AnxGridCols.Text(dgvHpMn, "Hp_Addrs", "Address", 180);
			AnxGridCols.Text(dgvHpMn, "Hp_City", "City", 90);
			AnxGridCols.Combo(dgvHpMn, "Hp_State", "State", 110, States.Names());
			AnxGridCols.Text(dgvHpMn, "Hp_Pin", "Pincode", 60);
			AnxGridCols.Text(dgvHpMn, "Tenant_Nm", "Tenant", 120);
			AnxGridCols.Text(dgvHpMn, "Tenant_PAN", "Tenant PAN", 90);
			AnxGridCols.Amount(dgvHpMn, "Hp_NRV", "Annual Value / Rent", 110);
			AnxGridCols.Amount(dgvHpMn, "Hp_MuncplTax", "Municipal Tax", 90);
			AnxGridCols.Amount(dgvHpMn, "Rent_UnRealised", "Rent Unrealised", 90);
			AnxGridCols.Amount(dgvHpMn, "Tds", "TDS", 80);
			AnxGridCols.Amount(dgvHpMn, "Hp_Arr_25A", "Arrears 25A", 80);
			AnxGridCols.Amount(dgvHpMn, "Hp_Arr_25B", "Arrears 25B", 80);
			this.dgvHpMn.RowEnter += new DataGridViewCellEventHandler(RowEnterDgvSalMn);
			this.dgvHpMn.CellValueChanged += new DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a) { ControlsChanged = true; });
			this.dgvHpMn.UserDeletedRow += new DataGridViewRowEventHandler(delegate(object s, DataGridViewRowEventArgs a) { ControlsChanged = true; });

			this.prmHp = new ParamControl();
			this.prmHp.Name = "prmHp";
			this.prmHp.Dock = DockStyle.Fill;
			this.lblHouse = new Label();
			this.lblHouse.Dock = DockStyle.Top;
			this.lblHouse.Height = 20;
			this.tbAnx_Note = new TextBox();
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Dock = DockStyle.Bottom;
			this.tbAnx_Note.Height = 50;
			this.tbAnx_Note.TextChanged += new EventHandler(ControlsChangedHandler);

			SplitContainer lSplit = new SplitContainer();
			lSplit.Dock = DockStyle.Fill;
			lSplit.Orientation = Orientation.Horizontal;
			lSplit.SplitterDistance = 160;
			lSplit.Panel1.Controls.Add(dgvHpMn);
			lSplit.Panel2.Controls.Add(prmHp);
			lSplit.Panel2.Controls.Add(lblHouse);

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
			this.Name = "FrmAnxHp";
			this.Text = "House Property";
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Shown += new EventHandler(ShownFrmAnxHp);
			this.FormClosing += new FormClosingEventHandler(FrmClosing);
		}
		#endregion designer
	}
}
